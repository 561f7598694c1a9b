/*
 * Requests arena season data from the server and stores only its season end time in the held
 * ArenaEntity. The reply handler is bound in Init. Sweep clears the base state and then the
 * entity.
 */
using Acme.Protoes;
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Server.Common.Err;

using Acme.Client.Net;
using Acme.Client.Net.SuperSocket;

namespace Acme.Svc
{
    class ArenaSvc : SvcBase<ArenaSvc>
    {
        //data members
        ArenaEntity mArena;

        //construction functions
        public ArenaSvc()
        {
            // Created once, so the Arena property returns the same object that Sweep clears and
            // the reply handler writes.
            mArena = new ArenaEntity();
        }

        public override void Init()
        {
            // add protocalCmd's packProcFunc
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Arena_GetSeasonData>((int)CMD_Arena.CMD_SC_Arena_GetSeasonData, RespGetSeasonData));
        }

        public override void Sweep()
        {
            base.Sweep();
            mArena.Sweep();
        }

        //properties
        public ArenaEntity Arena { get { return mArena; } }

        public void ReqGetSeasonData()
        {
            CS_Arena_GetSeasonData csArenaGetSeasonData = new CS_Arena_GetSeasonData();
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Arena.CMD_CS_Arena_GetSeasonData, csArenaGetSeasonData);
        }

        void RespGetSeasonData(SocketSvc session, string cmdId, SC_Arena_GetSeasonData pb)
        {
            // No error-code check is made; the end time from the reply is copied as it stands.
            Arena.EndSeasonTime = pb.EndSeasonTime;
        }
    }
}

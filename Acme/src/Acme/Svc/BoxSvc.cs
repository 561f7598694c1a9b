/*
 * Sends a request to open the box with a given entity id and forwards the server's reply to
 * OpenBoxEvent subscribers. A failing error code is also raised through the system event service,
 * but the reply event fires in both cases.
 */
using System;

using Acme.Protoes;
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Server.Common.Err;

using Acme.Client.Net;
using Acme.Client.Net.SuperSocket;

namespace Acme.Svc
{
    class BoxSvc : SvcBase<BoxSvc>
    {
        public BoxSvc()
        {
        }

        public override void Init()
        {
            // add protocalCmd's packProcFunc
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Box_OpenBox>((int)CMD_Box.CMD_SC_Box_OpenBox, RespOpenBox));
        }

        public override void Sweep()
        {
            // Holds no state of its own, so only the base sweep runs.
            base.Sweep();
        }

        public event Action<SC_Box_OpenBox> OpenBoxEvent;
        void RaiseOpenBoxEvent(SC_Box_OpenBox pb)
        {
            if (OpenBoxEvent != null)
                OpenBoxEvent(pb);
        }

        public void ReqOpenBox(long eid)
        {
            CS_Box_OpenBox data = new CS_Box_OpenBox();
            data.Eid = eid;
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Box.CMD_CS_Box_OpenBox, data);
        }

        void RespOpenBox(SocketSvc session, string cmdId, SC_Box_OpenBox pb)
        {
            if (!ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(pb.ErrCode);
            }

            // Raised even after a failure, so handlers need to check pb.ErrCode before using any
            // other field.
            RaiseOpenBoxEvent(pb);
        }
    }
}

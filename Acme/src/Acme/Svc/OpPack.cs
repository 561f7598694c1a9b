/*
 * Pairs a command id with its received protocol payload, plus a slot for caller data and an
 * integer step counter that callers can advance.
 */
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using ProtoBuf;
using Acme.Server.CardMagic.Fight;

namespace Acme.Svc
{
    public class OpPack
    {
        public OpPack(string cmdId, object pbData)
        {
            CmdId = cmdId;
            ProtoData = pbData;
        }
        public string CmdId = string.Empty;
        public object ProtoData;
        public object UserData;

        //流程控制
        public int FuncStep;
    }
}

/*
 * Announces itself, then hands each opposing character that has ChaCabala_Sword or ChaCabala_Bow a
 * new cabala built from its own data, with the id moved up by 1000000.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 纹仪
    /// </summary>
    internal class ChaCabala_WenYi: ChaCabalaBase
    {
        public ChaCabala_WenYi(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
        }

        public override void Run(CtxBase ctx)
        {
            this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(Cha, this, 0));
            var oppsummoner = this.Game.GetOppSummoner(this.Summoner);
            var chalist = oppsummoner.GetChaList(x => x.GetChaCabala<ChaCabala_Sword>()!=null || x.GetChaCabala<ChaCabala_Bow>() !=null);
            var val1 = this.CabalaRef.GetPara("ValPer_Att");
            var val2 = this.CabalaRef.GetPara("Val_Duration");
            foreach (var cha in chalist)
            {
                // A separate CabalaRefData is built for each target, so each queued gain gets its
                // own object.
                var nc = new CabalaRefData(this.CabalaRef);
                // e.g. an id of 2001 reaches the targets as 1002001.
                nc.CabalaId += 1000000;
                this.Game.CacheOp(new ChaGainCabalaOp(cha, nc, string.Empty));
            }
        }
    }
}

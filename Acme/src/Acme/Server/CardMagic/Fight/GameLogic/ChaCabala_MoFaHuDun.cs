/*
 * Shrinks an incoming magic attack in place to ValPer percent of AttNum, truncated, e.g. 7 at 50
 * becomes 3; other attack types pass through, and ctx must be a Ctx_Att.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    internal class ChaCabala_MoFaHuDun : ChaCabalaBase
    {
        public ChaCabala_MoFaHuDun(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
        }

        public override void Run(CtxBase ctx)
        {
            var ctx1 = ctx as Ctx_Att;
            if (ctx1.AttType == AttackType.Magic)
            {
                float per = CabalaRef.GetPara("ValPer").GetTotalVal();
                ctx1.AttNum = (int)((float)ctx1.AttNum * (per / 100f));
            }
        }
    }
}

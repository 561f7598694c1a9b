/*
 * Shrinks an incoming bow or sword attack in place to ValPer percent of AttNum, truncated, e.g. 10
 * at 75 becomes 7; magic and other types pass untouched.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    internal class ChaCabala_WuLiHuDun : ChaCabalaBase
    {
        public ChaCabala_WuLiHuDun(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
        }

        public override void Run(CtxBase ctx)
        {
            var ctx1 = ctx as Ctx_Att;
            if (ctx1.AttType == AttackType.Bow || ctx1.AttType == AttackType.Sword)
            {
                float per = CabalaRef.GetPara("ValPer").GetTotalVal();
                ctx1.AttNum = (int)((float)ctx1.AttNum * (per / 100f));
            }
        }
    }
}

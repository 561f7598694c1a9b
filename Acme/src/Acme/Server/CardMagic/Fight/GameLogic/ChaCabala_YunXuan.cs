/*
 * On a sword attack, rolls the ValPer chance. On success, it queues an operation that gives the
 * attacked character a derived cabala whose id is this one's plus 1000000.
 */
using System.Collections.Generic;
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 附带效果几率
    /// </summary>
    class ChaCabala_YunXuan : ChaCabalaBase
    {
        private List<EChaPos> mAttPosList;

        public ChaCabala_YunXuan(ChaEntity cha, CabalaRefData refInfo) :
            base(cha, refInfo)
        {
            var attPosList = new List<EChaPos>();
            attPosList.Add(EChaPos.F_L);
            attPosList.Add(EChaPos.F_C);
            attPosList.Add(EChaPos.F_R);
            attPosList.Add(EChaPos.B_L);
            attPosList.Add(EChaPos.B_R);
            mAttPosList = attPosList;
        }

        public override void Run(CtxBase ctx)
        {
            // Any context other than Ctx_Att, including null, does nothing.
            var ctxAtt = ctx as Ctx_Att;
            if (ctxAtt == null)
            {
                return;
            }

            if (ctxAtt.AttType != AttackType.Sword)
            {
                return;
            }


            if (CheckTrigger(CabalaRef.GetPara("ValPer").GetTotalVal()))
            {
                // Works on a copy so this cabala's own ref stays unchanged. For example, id 3005
                // becomes 1003005 on the copy.
                var gainRef = new CabalaRefData(CabalaRef);
                gainRef.CabalaId += 1000000;
                // The gained cabala carries an empty source tag.
                this.Game.CacheOp(new ChaGainCabalaOp(ctxAtt.BeAtter, gainRef, string.Empty));
            }
        }
    }
}

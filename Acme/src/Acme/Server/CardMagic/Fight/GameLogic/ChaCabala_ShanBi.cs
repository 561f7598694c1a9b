/*
 * Lets this character dodge bow attacks: with a ValPer chance it queues a trigger notice and marks
 * the attack as missed. Other contexts and attack types are ignored.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using System.Collections.Generic;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 闪避
    /// </summary>
    internal class ChaCabala_ShanBi : ChaCabalaBase
    {
        List<EChaPos> mAttPosList;
        public ChaCabala_ShanBi(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
            mAttPosList = new List<EChaPos> { EChaPos.F_L, EChaPos.F_C, EChaPos.F_R, EChaPos.B_L, EChaPos.B_R };
        }

        public override void Run(CtxBase ctx)
        {
            var ctx1 = ctx as Ctx_Att;
            if (ctx1 == null)
            { return; }
            if (ctx1.AttType != AttackType.Bow)
            { return; }
            float shanbiPer = CabalaRef.GetPara("ValPer").GetTotalVal();
            int rd = Game.Rd.Next(0, 100);
            // rd runs 0 to 99 and the test includes equality, so ValPer 30 dodges on 31 of 100
            // draws, 0 still dodges on a draw of 0, and 99 or more always dodges.
            if (rd <= shanbiPer)
            {
                this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(Cha, this, 0.5f));
                ctx1.IsHitted = false;//没有击中
            }
        }
    }
}

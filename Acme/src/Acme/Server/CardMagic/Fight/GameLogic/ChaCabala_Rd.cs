/*
 * Random attack: picks any living opposing character with equal chance, whatever its position, and
 * queues an attack of type Rd on it.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 随机攻击
    /// </summary>
    internal class ChaCabala_Rd : ChaCabalaBase
    {
        List<EChaPos> mAttPosList;
        public ChaCabala_Rd(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
            mAttPosList = new List<EChaPos> { EChaPos.F_L, EChaPos.F_C, EChaPos.F_R, EChaPos.B_L, EChaPos.B_R };
        }

        public override void Run(CtxBase ctx)
        {
            var oppsummoner = this.Game.GetOppSummoner(this.Summoner);
            var charlist = oppsummoner.GetChaList(x => x.Hp > 0);
            ChaEntity rdCha = null;
            // With no living opponent, no attack is queued.
            if (charlist.Count > 0)
            {
                // Next(0, Count) excludes Count, so every index is reachable.
                var rd = Game.Rd.Next(0, charlist.Count);
                rdCha = charlist[rd];
            }
            
            var attVal = GetValOfInt("Val");
            if (rdCha != null)
            {
                // Integer halving floored at 1, e.g. Val 7 gives 3 and Val 1 stays 1.
                if (rdCha.ChaPos== EChaPos.B_C)
                {
                    attVal =System.Math.Max(1, attVal / 2); //目标在B_C 则伤害减半
                }
                Ctx_Att attCtx = new Ctx_Att();
                this.Game.CacheOp(new ChaAttBeganOp(Cha, rdCha, AttackType.Rd, attVal, attCtx));
            }
            else
            {
                attVal = System.Math.Max(1, attVal / 2);//攻击不到伤害减半
            }
            
        }
    }
}

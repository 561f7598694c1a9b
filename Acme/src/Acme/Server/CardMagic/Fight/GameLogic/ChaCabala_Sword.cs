/*
 * Sword attack from the front row only: it hits the character from GetRdChaWithChaoFengSkill if
 * there is one, else the first living opposing character on its position's list. The value is
 * halved from the flanks unless ChaCabala_QuanLiYiFu is held.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 剑击
    /// </summary>
    internal class ChaCabala_Sword : ChaCabalaBase
    {
        /// <summary>
        /// Front-row positions only; each list gives opposing positions in order, starting in the
        /// same column.
        /// </summary>
        Dictionary<EChaPos, List<EChaPos>> mAttPosDict;
        List<EChaPos> mHalfAttPosList;
        public ChaCabala_Sword(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
            mAttPosDict = new Dictionary<EChaPos, List<EChaPos>>
            {
                { EChaPos.F_L,new List<EChaPos>{ EChaPos.F_L, EChaPos.B_L,EChaPos.F_C, EChaPos.B_C} },
                { EChaPos.F_C,new List<EChaPos>{ EChaPos.F_C, EChaPos.B_C} },
                { EChaPos.F_R,new List<EChaPos>{ EChaPos.F_R, EChaPos.B_R,EChaPos.F_C, EChaPos.B_C } },
            };
            mHalfAttPosList = new List<EChaPos> { EChaPos.F_L, EChaPos.F_R };
        }

        public override void Run(CtxBase ctx)
        {
            var sp = Cha.ChaPos;
            // Back-row characters never strike, even with QuanLiYiFu, unlike the magic attack.
            if (!mAttPosDict.ContainsKey(sp))
            {
                //无法攻击 
                return;
            }

            bool qly = Cha.GetChaCabala<ChaCabala_QuanLiYiFu>() != null;
            var oppsummoner = this.Game.GetOppSummoner(this.Summoner);
            var attPosList = mAttPosDict[sp];
            ChaEntity attCha = null;
            // This pick, when not null, overrides the position list and its order.
            attCha= oppsummoner.GetRdChaWithChaoFengSkill();
            if (attCha==null)
            {
                // e.g. from F_L the order is F_L, B_L, F_C, B_C; empty slots and dead characters
                // are skipped, and if all fail, nothing is queued.
                foreach (var pos in attPosList)
                {
                    var tcha = oppsummoner.GetCha(pos, false);
                    if (tcha != null && tcha.Hp > 0)
                    {
                        attCha = tcha;
                        break;
                    }
                }
            }
           
            var attVal = GetValOfInt("Val");

            if (!qly && mHalfAttPosList.Contains(Cha.ChaPos))
            {   //强力以赴以后无论在什么站位，都按完整攻击
                // Integer halving floored at 1, e.g. Val 9 gives 4.
                attVal = System.Math.Max(1, attVal / 2);
            }
            if (attCha != null)
            {
                Ctx_Att attCtx = new Ctx_Att();
                this.Game.CacheOp(new ChaAttBeganOp(Cha, attCha, AttackType.Sword, attVal, attCtx));
            }
            else
            {
                // 攻击不到本回合作废
            }
        }
    }
}

/*
 * Magic attack: queues a magic attack on the first living opposing character along a target list
 * chosen by this character's position, at half value from F_C. Silence stops it, and
 * ChaCabala_QuanLiYiFu lifts both the position limit and the halving.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using System.Collections.Generic;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 魔法
    /// </summary>
    internal class ChaCabala_Magic : ChaCabalaBase
    {
        /// <summary>
        /// Keys are the positions that may cast; each list gives opposing positions in priority
        /// order.
        /// </summary>
        Dictionary<EChaPos, List<EChaPos>> mAttPosDict;
        List<EChaPos> mHalfAttPosList;
        public ChaCabala_Magic(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
            mAttPosDict = new Dictionary<EChaPos, List<EChaPos>>
            {
                { EChaPos.B_L,new List<EChaPos>{ EChaPos.F_L, EChaPos.B_L,EChaPos.F_C, EChaPos.B_C} },
                { EChaPos.F_C,new List<EChaPos>{ EChaPos.F_C, EChaPos.B_C} },
                { EChaPos.B_R,new List<EChaPos>{ EChaPos.F_R, EChaPos.B_R,EChaPos.F_C, EChaPos.B_C } },
            };
            mHalfAttPosList = new List<EChaPos> { EChaPos.F_C };
        }

        public override void Run(CtxBase ctx)
        {
            if (Cha.GetChaCabala<ChaBuf_ChenMo>() != null)
            {
                //沉默状态下无法发生
                return;
            }
           
            bool qly = Cha.GetChaCabala<ChaCabala_QuanLiYiFu>()!=null;
            if (!qly && !mAttPosDict.ContainsKey(Cha.ChaPos))
            {
                //未激活强力以赴，且站位不符，则不能发动武术
                return;
            }
            var oppsummoner = this.Game.GetOppSummoner(this.Summoner);
            List<EChaPos> attPosList;
            // A position without a key only gets here when QuanLiYiFu is held, and it then borrows
            // its column's list through ColumnKey.
            if (!mAttPosDict.TryGetValue(Cha.ChaPos, out attPosList))
            {
                attPosList = mAttPosDict[ColumnKey(Cha.ChaPos)];
            }
            ChaEntity attCha = null;
            // Empty slots and characters at zero HP are skipped; if every slot fails, no attack is
            // queued.
            foreach (var pos in attPosList)
            {
                var tcha = oppsummoner.GetCha(pos, false);
                if (tcha != null && tcha.Hp > 0)
                {
                    attCha = tcha;
                    break;
                }
            }
            var attVal = GetValOfInt("Val");
            if (!qly && mHalfAttPosList.Contains(Cha.ChaPos))
            {   //强力以赴以后无论在什么站位，都按完整攻击
                // Integer halving floored at 1, e.g. Val 5 gives 2 and Val 1 stays 1.
                attVal = System.Math.Max(1, attVal / 2);
            }
            if (attCha != null)
            {
                Ctx_Att attCtx = new Ctx_Att();
                this.Game.CacheOp(new ChaAttBeganOp(Cha, attCha, AttackType.Magic, attVal, attCtx));
            }
            else
            {
                // 攻击不到本回合作废
            }
        }

        /// <summary>
        /// Maps F_L to B_L and F_R to B_R, and sends B_C or any other position to F_C, so B_C
        /// attacks along F_C, B_C.
        /// </summary>
        private static EChaPos ColumnKey(EChaPos pos)
        {
            switch (pos)
            {
                case EChaPos.F_L: return EChaPos.B_L;
                case EChaPos.F_R: return EChaPos.B_R;
                default: return EChaPos.F_C;
            }
        }
    }
}

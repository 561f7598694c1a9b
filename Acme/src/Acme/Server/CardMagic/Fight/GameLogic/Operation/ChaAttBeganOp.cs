/*
 * Starts an attack. The constructor fills one Ctx_Att. If the attacker may act and has a target,
 * Run puts a ChaAttingOp and a ChaAttEndedOp that share that context at the head of the looper's
 * cache list, ahead of anything already cached.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using UnityEngine;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 发起攻击
    /// </summary>
    class ChaAttBeganOp : ChaOpBase
    {
        protected ChaEntity mBeAtter;
        protected AttackType mAttType = AttackType.Sword;
        protected Ctx_Att mCtx;
        public ChaAttBeganOp(ChaEntity cha, ChaEntity beAtter, AttackType attType, int attNum, Ctx_Att ctx = null)
            : base(cha)
        {
            mBeAtter = beAtter;
            mAttType = attType;

            mCtx = ctx;
            // A missing ctx is created here. IsHitted starts true, so the attack counts as a hit
            // unless a later step clears it.
            if (mCtx == null) { mCtx = new Ctx_Att(); }
            mCtx.Atter = Cha;
            mCtx.BeAtter = beAtter;
            mCtx.AttType = mAttType;
            mCtx.AttNum = attNum;
            mCtx.IsHitted = true;
        }

        public override void Run()
        {
            if (!CanBeginAttack()) { return; }

            var beAtter = this.mBeAtter;
            if (beAtter == null) { return; }

          
            Game.ExeLooper.InsertToCacheOpList(
                new ChaAttingOp(Cha, mCtx),
                new ChaAttEndedOp(Cha, mCtx)
            );
        }


        /// <summary>
        /// 能否发起攻击
        /// 如果攻击者已死，则不能攻击
        /// </summary>
        /// <returns></returns>
        protected bool CanBeginAttack()
        {
            if (Cha.Hp == 0)
            {
                // A dead attacker is stopped only for AttackType values at or below PoisonDebuf;
                // higher types still go ahead at Hp 0.
                if (mAttType <= AttackType.PoisonDebuf) //因为中毒死了，还继续攻击吗
                {
                    return false;
                }
            }
            return true;
        }
    }
}

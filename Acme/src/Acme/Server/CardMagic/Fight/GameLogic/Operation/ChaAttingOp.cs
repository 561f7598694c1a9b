/*
 * Runs one attack as a resumable state machine. Each Run enters the first block whose threshold
 * mStep is below, raises mStep past it and usually re-caches itself, so the cabalas that block
 * queued on the shared Ctx_Att act before the next phase. The order is pre-attack, client event
 * and hit check, hurt-other, damage calculation, HP change, post-hurt reactions, then ids 71 and
 * 42.
 */
using System;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Svc;


namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 攻击过程
    /// </summary>
    class ChaAttingOp : ChaOpBase
    {
        protected Ctx_Att mAttCtx;
        /// <summary>
        /// 0 means not started; 10 to 70 mark the last block entered.
        /// </summary>
        private int mStep = 0;
        public ChaAttingOp(ChaEntity cha,
            Ctx_Att attCtx)
            : base(cha)
        {
            mAttCtx = attCtx;
        }

        public override void Run()
        {
            var atter = this.Cha;
            var beAtter = this.mAttCtx.BeAtter;

            #region 攻击者 抛出攻击词缀
            if (mStep < 10)
            {
                mStep = 10;
                beAtter.CacheCabalas(SpecCabalaIdRef.PreBeAttacked, mAttCtx);

                Game.CacheOp(this);
                return;
            }
            #endregion

            #region 攻击者 抛出后攻击词缀
            if (mStep < 20)
            {
                mStep = 20;

                RaiseChaAttEvent4Client(atter, mAttCtx);

                // A miss raises cabala ids 42 and 71, the same two the hit path raises at its end,
                // and returns without re-caching, so no damage step runs.
                if (!mAttCtx.IsHitted)
                {
                    atter.CacheCabalas(42, mAttCtx);
                    beAtter.CacheCabalas(71, mAttCtx);
                    return;
                }
            }
            #endregion

            #region 扣血
            if (mStep < 30)
            {
                mStep = 30;
                atter.CacheCabalas(SpecCabalaIdRef.HurtOther, mAttCtx);

                Game.CacheOp(this);
                return;
            }

            if (mStep < 35)
            {
                mStep = 35;

                // With AttNum 0 or less, this block and the next fall through in the same Run to
                // step 50, with no HP change.
                if (mAttCtx.AttNum > 0)
                {
                    // HurtHpNum starts equal to AttNum, e.g. 5, and HurtValCalculated cabalas may
                    // lower it before step 40 reads it.
                    mAttCtx.HurtHpNum = mAttCtx.AttNum;

                    beAtter.CacheCabalas(SpecCabalaIdRef.HurtValCalculated, mAttCtx); //计算护盾

                    Game.CacheOp(this);
                    return;
                }
            }

            if (mStep < 40)
            {
                mStep = 40;

                if (mAttCtx.AttNum > 0)
                {
                    // The HP op is cached ahead of this op. Its negated HurtHpNum, e.g. -5, lowers
                    // the target's Hp, which is clamped at 0.
                    Game.CacheOp(new ChangeChaHpOp(beAtter, -mAttCtx.HurtHpNum, String.Empty));
                    Game.CacheOp(this);
                    return;
                }
            }

            if (mStep < 50)
            {
                mStep = 50;

                beAtter.CacheCabalas(SpecCabalaIdRef.BeHurted, mAttCtx); //受到伤害后的反击，如怒火狂烧
                Game.CacheOp(this);
                return;
            }
            #endregion

            #region A抛出事件[被攻击后]           
            if (mStep < 60)
            {
                mStep = 60;
                beAtter.CacheCabalas(71, mAttCtx);
                Game.CacheOp(this);
                return;
            }
            #endregion

            if (mStep < 70)
            {
                // Last step: nothing is re-cached, so the op ends here, and any later Run matches
                // no block.
                mStep = 70;
                atter.CacheCabalas(42, mAttCtx);
            }
        }        
                                   
        private void RaiseChaAttEvent4Client(ChaEntity atter, Ctx_Att attCtx)
        {
            atter.RaiseChaAttEvent(attCtx);
        }
    }
}

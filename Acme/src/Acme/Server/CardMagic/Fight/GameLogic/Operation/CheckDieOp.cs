/*
 * Finishes an attack on Cha. When its Hp is 0 or below, it caches a ChaDieOp and raises the
 * attacker's Kill cabalas with the same context.
 */
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    class CheckDieOp : ChaOpBase
    {
        protected Ctx_Att mAttCtx;
        public CheckDieOp(ChaEntity cha, Ctx_Att attCtx)
            : base(cha)
        {
            this.mAttCtx = attCtx;
        }

        public override void Run()
        {
            if (Cha.Hp<= 0)
            {
                Game.CacheOp(new ChaDieOp(Cha));

                // The context itself must be non-null here; only its Atter may be missing.
                if (mAttCtx.Atter != null)
                {
                    //击杀者的动画
                    mAttCtx.Atter.CacheCabalas(SpecCabalaIdRef.Kill, mAttCtx);
                }
            }
        }
    }
}

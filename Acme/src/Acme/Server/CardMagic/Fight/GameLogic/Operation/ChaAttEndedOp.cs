/*
 * Closes an attack by running a CheckDieOp on the target at once rather than caching it, passing
 * the shared attack context so a kill can be credited to its Atter.
 */
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Svc;


namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 攻击结束
    /// </summary>
    class ChaAttEndedOp : ChaOpBase
    {        
        protected Ctx_Att mAttCtx;
        public ChaAttEndedOp(ChaEntity cha,
             Ctx_Att attCtx)
            : base(cha)
        {         
            this.mAttCtx = attCtx;
        }

        public override void Run()
        {
            new CheckDieOp(mAttCtx.BeAtter, mAttCtx).Run();
        }              
    }
}

/*
 * Defers running one cabala. Run hands the stored context to the cabala's own Run, and the
 * inherited IsSkipRun drops the op if Cha dies before its turn.
 */
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Configs.CardMagic;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 触发词缀
    /// </summary>
    class ChaTriggerCabalaOp : ChaOpBase
    {
        ChaCabalaBase mCaba;        
        CtxBase mCtx;

        public ChaTriggerCabalaOp(ChaEntity cha, 
            ChaCabalaBase caba,
            CtxBase ctx)
            : base(cha)
        {
            this.mCaba = caba;
            this.mCtx = ctx;
        }       

        public override void Run()
        {                        
            mCaba.Run(mCtx);          
        }
    }
}

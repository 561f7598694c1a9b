/*
 * Defers granting one cabala. Run passes the stored CabalaRefData and source tag to AddChaCabala
 * on Cha, and the op is skipped when Cha has already died, through ChaOpBase's IsSkipRun.
 */
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Configs.CardMagic;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 获得词缀
    /// </summary>
    class ChaGainCabalaOp : ChaOpBase
    {
        CabalaRefData mCabaRef;        
        string mSrcTag = string.Empty;
        public ChaGainCabalaOp(ChaEntity cha,                
            CabalaRefData cabaRef,
            string srcTag)
            : base(cha)
        {
            this.mCabaRef = cabaRef;            
            this.mSrcTag = srcTag;
        }

        public override void Run()
        {
            mCha.AddChaCabala(mCabaRef, mSrcTag);
        }
    }
}

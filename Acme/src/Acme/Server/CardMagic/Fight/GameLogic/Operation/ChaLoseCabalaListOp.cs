/*
 * Removes a given set of cabalas from Cha, then raises its cabala-changed event with a null
 * argument.
 */
using System.Collections.Generic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Configs.CardMagic;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    ///  失去词缀
    /// </summary>
    class ChaLoseCabalaListOp : ChaOpBase
    {
        List<ChaCabalaBase> mCabaList = new List<ChaCabalaBase>();
        public ChaLoseCabalaListOp(ChaEntity cha, 
            List<ChaCabalaBase> cabaList)
            : base(cha)
        {            
            // Copies the references, so later edits to the caller's list don't change what Run
            // removes.
            this.mCabaList.AddRange(cabaList);
        }

        public override void Run()
        {
            mCha.RmChaCabalaList(this.mCabaList);
            mCha.RaiseCabalaChangedEvent(null);
        }
    }
}

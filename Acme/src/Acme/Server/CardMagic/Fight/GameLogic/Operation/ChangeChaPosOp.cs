/*
 * Moves Cha to mToPos through SetChaAtPos. It raises the position-changed event on Cha and on the
 * entity that call returns as the slot's earlier occupant.
 */
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 改变 Cha的 位置
    /// </summary>
    class ChangeChaPosOp : ChaOpBase
    {
        protected EChaPos mToPos;
        public ChangeChaPosOp(ChaEntity cha, EChaPos toPos)
            : base(cha)
        {
            this.mToPos = toPos;
        }

        public override void Run()
        {
            var lastInPosCha = Summoner.SetChaAtPos(mToPos, Cha);

            //------通知        
            Cha.RaiseChaPosChangedEvent();
            // Null when the slot was empty, so only Cha is notified.
            if (lastInPosCha != null)
            {
                lastInPosCha.RaiseChaPosChangedEvent();
            }
        }
    }
}

/*
 * Kills Cha. It removes Cha from its summoner and raises its BeKilled cabalas and the summoner's
 * die event. If Cha stood at B_C, the game is stopped.
 */
using Acme.Server.CardMagic.Fight.Blocks;

using Acme.Svc;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    class ChaDieOp : ChaOpBase
    {
        public ChaDieOp(ChaEntity cha)
            : base(cha)
        {

        }

        public override void Run()
        {
            // Set first, so IsSkipRun makes every later ChaOpBase op for this Cha skip.
            Cha.IsDie = true;
            Summoner.RemoveCha(Cha);
            this.Cha.CacheCabalas(SpecCabalaIdRef.BeKilled, new CtxBase()); // A抛出事件[被杀死后]

            OnAfterDie();
        }

        private void OnAfterDie()
        {
            Summoner.RaiseChaDieEvent(Cha);

            if (Cha.ChaPos == EChaPos.B_C)
            {
                Game.Stop();
                return;// 死了就别再往下走了                
            }
        }
    }
}

/*
 * Sacrificing a card gives its summoner one fee point, removes the card from that summoner, then
 * raises a delete-card event for it through the fight service singleton.
 */
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.Common;
using Acme.Svc;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    class SacrificeCardOp : SummonerOpBase
    {
        CardBaseEntity mCard;

        public SacrificeCardOp(SummonerEntity summoner, CardBaseEntity card)
            : base(summoner)
        {
            this.mCard = card;
        }


        public override void Run()
        {           
            //1 法力值
            Summoner.AddFeeVal(1);  
            Summoner.RemoveCard(mCard);
            // The event fires only after the summoner has already dropped the card.
            Singleton<FightSvc>.Instance.RaiseDeleteCardEvent(mCard);
        }               
    }
}

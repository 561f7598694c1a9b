/*
 * AI class chosen for AILevel_Simple and for unknown levels; it adds nothing to AIBase.
 */
namespace Acme.Server.CardMagic.Fight.GameLogic.AIs
{
    internal class AI_S : AIBase
    {
        public AI_S(SummonerEntity summoner)
            : base(summoner)
        {
        }
    }
}

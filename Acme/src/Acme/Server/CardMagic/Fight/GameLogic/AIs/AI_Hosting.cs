/*
 * AI class chosen for AILevel_Host; it only forwards the summoner and keeps the base no-op Run.
 */
namespace Acme.Server.CardMagic.Fight.GameLogic.AIs
{
    internal class AI_Hosting : AIBase
    {
        public AI_Hosting(SummonerEntity summoner)
            : base(summoner)
        {
        }
    }
}

/*
 * Base for ops acting for one summoner. It takes the Game from that summoner, so a null summoner
 * throws in the constructor.
 */
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 召唤师 Op
    /// </summary>
    abstract class SummonerOpBase : OpBase
    {
        protected SummonerEntity mSummoner;                
        public SummonerOpBase(SummonerEntity summoner)
            : base(summoner.Game)
        {
            this.mSummoner = summoner;
        }

        public SummonerEntity Summoner
        {
            get { return this.mSummoner; }
        }

        
    }
}

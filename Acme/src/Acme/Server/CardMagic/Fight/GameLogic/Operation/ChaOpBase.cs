/*
 * Base for ops tied to one ChaEntity. It passes the entity's summoner up to SummonerOpBase and
 * reports skip once the entity is dead.
 */
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 卡牌 Op
    /// </summary>
    abstract class ChaOpBase : SummonerOpBase
    {        
        protected ChaEntity mCha;             
        /// <summary>
        /// A null cha throws at cha.Summoner before any field is set.
        /// </summary>
        public ChaOpBase(ChaEntity cha)
            : base(cha.Summoner)
        {
            mCha = cha;  
        }

        public ChaEntity Cha
        {
            get { return this.mCha; }
        }

        public override bool IsSkipRun
        {
            get
            {
                return this.mCha.IsDie;
            }
        }
    }
}

/*
 * Collects per-summoner fight statistics. FightAnalysis creates one SummonerAnalysis per summoner
 * id up front, game code records each monster card use on the matching entry, and ToPbData copies
 * the recorded uses into an Ana_Summoner protobuf message.
 */
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;
using System.Collections.Generic;

namespace Acme.Server.CardMagic.Fight.GameLogic.Analysis
{
    internal class FightAnalysis
    {
        //进入僵直阶段的回合
        int mGGRoundCnt = 0;
        public int GGRoundCnt { get { return mGGRoundCnt; } set { mGGRoundCnt = value; } }

        private Dictionary<int, SummonerAnalysis> mFAnaData = new Dictionary<int, SummonerAnalysis>();

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the id list holds the same id twice.
        /// </summary>
        public FightAnalysis(List<int> summonerIdList)
        {
            foreach (var id in summonerIdList)
            {
                mFAnaData.Add(id, new SummonerAnalysis(id));
            }
        }

        public SummonerAnalysis GetSummonerAnalysis(int summonerId)
        {
            // Only ids passed to the constructor exist; any other id throws KeyNotFoundException.
            return mFAnaData[summonerId];
        }
    }

    internal class SummonerAnalysis
    {
        private int mSummonerId;

        #region Ana Data
        //用怪的情况
        private List<Ana_Summoner.AnaElem_UsedCard> mAnaData_UseMonsterCard = new List<Ana_Summoner.AnaElem_UsedCard>();

        #endregion
        public SummonerAnalysis(int summonerId)
        {
            mSummonerId = summonerId;
        }

        public int SummonerId { get { return mSummonerId; } }

        public List<Ana_Summoner.AnaElem_UsedCard> AnaData_UseMonsterCard { get { return mAnaData_UseMonsterCard; } }
        public void IncAna_UseMonsterCard(MonsterCardEntity card)
        {
            // Each use appends a new entry, so playing the same card twice records it twice, in
            // play order.
            mAnaData_UseMonsterCard.Add(new Ana_Summoner.AnaElem_UsedCard() { CardId = card.Info.Tid, CardLevel = card.LvInfo.Level });
        }

        internal Ana_Summoner ToPbData()
        {
            var pbdata = new Ana_Summoner();
            {
                pbdata.AnaData_UseMonsterCard.AddRange(this.AnaData_UseMonsterCard);
            }
            return pbdata;
        }
    }
}

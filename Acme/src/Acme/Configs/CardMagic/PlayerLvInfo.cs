/*
 * Describes one player level: its experience range, friend and case-slot limits, a king level, and
 * the items it grants. An instance starts empty or is filled from a JSON row at construction.
 * GetId reports Level as the row id.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class PlayerLvInfo : InfoBase 
    {
        private int mLevel;
        private int mMinExp;
        private int mMaxExp;
        private int mMaxFriendCnt;
        /// <summary>
        /// These starting values last only until Deserialize runs, because it reads both fields
        /// from the row and overwrites them.
        /// </summary>
        private int mMaxCaseSlotCnt = 5;
        private int mKingLv = 1;
        protected List<TidCnt> mGainItemList = new List<TidCnt>();

        public PlayerLvInfo() : base()
        { }

        public PlayerLvInfo(JObject rawData) : this()
        {
            Deserialize(rawData);
        }

        #region properties
        public int Level { get { return mLevel; } }
        public int MinExp { get { return mMinExp; } }
        public int MaxExp { get { return mMaxExp; } }
        public int MaxFriendCnt { get { return mMaxFriendCnt; } }
        public int MaxCaseSlotCnt { get { return mMaxCaseSlotCnt; } }
        public int KingLv { get { return mKingLv; } }
        public List<TidCnt> GainItemList { get { return mGainItemList; } }
        public override int GetId()
        {
            return Level;
        }
        #endregion

        #region ao

        public override void Deserialize(JObject rawData)
        {
            mLevel = rawData["Level"].Value<int>();
            mMinExp = rawData["MinExp"].Value<int>();
            mMaxExp = rawData["MaxExp"].Value<int>();
            mMaxFriendCnt = rawData["MaxFriendCnt"].Value<int>();
            mMaxCaseSlotCnt = rawData["MaxCaseSlotCnt"].Value<int>();
            mKingLv = rawData["KingLv"].Value<int>();

            // The list is cleared first, so deserializing the same instance again replaces its
            // items instead of doubling them.
            GainItemList.Clear();
            JArray gainItems = rawData["GainItemList"].Value<JArray>();
            // The foreach casts each element to JObject, so every GainItemList entry must be a
            // JSON object. Each one becomes a TidCnt.
            foreach (JObject gainItem in gainItems)
            {
                GainItemList.Add(new TidCnt(gainItem));
            }
        }
        #endregion
    }
}

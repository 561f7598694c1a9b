using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    /// <summary>
    /// A card template: fee, quality, the level cap and the costs to compose and to upgrade.
    /// </summary>
    public class CardItemInfo : ItemInfo
    {
        protected List<TidCnt> mCompNeeds = new List<TidCnt>();
        protected Dictionary<int, List<TidCnt>> mLvUpgradeNeedsMap = new Dictionary<int, List<TidCnt>>();

        public CardItemInfo()
            : base()
        {
        }

        public int Fee { get; set; }
        public EQuality Quality { get; set; }
        public int MaxLv { get; set; }
        public List<TidCnt> CompNeeds { get { return mCompNeeds; } }

        /// <summary>
        /// The cost of going from level to level + 1; empty past the table.
        /// </summary>
        public List<TidCnt> GetUpgradeNeeds(int level)
        {
            List<TidCnt> needs;
            if (mLvUpgradeNeedsMap.TryGetValue(level, out needs))
            {
                return needs;
            }
            return new List<TidCnt>();
        }

        /// <summary>
        /// UpgradeNeeds holds one cost list per level from 1, the last repeating up to MaxLv.
        /// </summary>
        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);
            Fee = rawData["Fee"].Value<int>();
            Quality = (EQuality)rawData["Quality"].Value<int>();
            MaxLv = rawData["MaxLv"].Value<int>();
            mCompNeeds.Clear();
            foreach (JObject tc in rawData.Value<JArray>("CompNeeds") ?? new JArray())
            {
                mCompNeeds.Add(new TidCnt(tc));
            }
            mLvUpgradeNeedsMap.Clear();
            FillLvXxxMap<JArray>(MaxLv, rawData.Value<JArray>("UpgradeNeeds") ?? new JArray(), (level, arr) =>
            {
                var needs = new List<TidCnt>();
                if (arr != null)
                {
                    foreach (JObject tc in arr)
                    {
                        needs.Add(new TidCnt(tc));
                    }
                }
                mLvUpgradeNeedsMap[level] = needs;
            });
        }
    }

    public class MonsterCardItemInfo : CardItemInfo
    {
        public MonsterCardItemInfo()
            : base()
        {
            this.mClassName = "MonsterCardItemEntity";
        }
    }

    public class ComsumeCardItemInfo : CardItemInfo
    {
        public ComsumeCardItemInfo()
            : base()
        {
            this.mClassName = "ComsumeCardItemEntity";
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    /// <summary>
    /// Item templates from ItemCfg keyed by Tid, with one index per ItemType. The row's ItemType
    /// picks the row class: Box, MonsterCard and ComsumeCard get their own, the rest ItemInfo.
    /// </summary>
    public class ItemCfgCollection : CfgCollectionBase<ItemCfgCollection, ItemInfo>
    {
        private Dictionary<ItemType, Dictionary<int, ItemInfo>> mTypeInfoMap = new Dictionary<ItemType, Dictionary<int, ItemInfo>>();

        public ItemCfgCollection()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            mRepo = repo;
            foreach (JObject rowObj in this.ReadCfg("ItemCfg"))
            {
                ItemInfo row;
                switch ((ItemType)Enum.Parse(typeof(ItemType), rowObj["ItemType"].Value<string>()))
                {
                    case ItemType.Box: row = new BoxItemInfo(); break;
                    case ItemType.MonsterCard: row = new MonsterCardItemInfo(); break;
                    case ItemType.ComsumeCard: row = new ComsumeCardItemInfo(); break;
                    default: row = new ItemInfo(); break;
                }
                row.Deserialize(rowObj);
                this.mDataMap.Add(row.GetId(), row);
                GetItemCfgByItemType(row.ItemType).Add(row.Tid, row);
            }
        }

        /// <summary>
        /// Null for an unknown tid.
        /// </summary>
        public ItemInfo GetItemInfo(int tid)
        {
            return GetCfgRow(tid);
        }

        /// <summary>
        /// Null for an unknown tid or a row of another class.
        /// </summary>
        public T GetItemInfo<T>(int tid) where T : ItemInfo
        {
            return GetCfgRow(tid) as T;
        }

        /// <summary>
        /// The live index of one type (empty when the table has none).
        /// </summary>
        public Dictionary<int, ItemInfo> GetItemCfgByItemType(ItemType itemType)
        {
            Dictionary<int, ItemInfo> map;
            if (!mTypeInfoMap.TryGetValue(itemType, out map))
            {
                map = new Dictionary<int, ItemInfo>();
                mTypeInfoMap.Add(itemType, map);
            }
            return map;
        }

        /// <summary>
        /// Rows of the given types that are T and pass filter (null passes all), in table order.
        /// </summary>
        public List<T> GetItemInfoList<T>(List<ItemType> itemTypes, Func<T, bool> filter) where T : ItemInfo
        {
            return mDataMap.Values
                .Where(x => itemTypes.Contains(x.ItemType))
                .OfType<T>()
                .Where(x => filter == null || filter(x))
                .ToList();
        }
    }
}

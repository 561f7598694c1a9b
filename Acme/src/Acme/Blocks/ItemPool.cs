/*
 * Inventory of items indexed twice, by Eid in one map and by item type in per-type sub-maps, which
 * AddItem and DeleteItem keep in step. Adding an Eid that already exists merges counts into the
 * stored item instead of storing a second one. Sweep empties both indexes and then adds a
 * zero-count entry for each resource item in config, so resource lookups find an item after a
 * reset. The CheckNeedList overloads turn required Tid or Eid counts into check patterns and pass
 * only if every item exists and passes.
 */
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Blocks
{
    class ItemPool : ISweep
    {
        protected Dictionary<long, ItemEntity> mEidItemMap = new Dictionary<long, ItemEntity>();
        /// <summary>
        /// Each item in the Eid map is also in the sub-map for its ItemType under the same Eid.
        /// </summary>
        protected Dictionary<ItemType, Dictionary<long, ItemEntity>> mTypeSubPoolMap = new Dictionary<ItemType, Dictionary<long, ItemEntity>>();
        
        public ItemPool()
        { }

        public void Sweep()
        {
            mEidItemMap.Clear();
            mTypeSubPoolMap.Clear();
            // Refilling runs after clearing, so resource entries exist with count 0 rather than
            // being absent.
            FillDefaultItems();
        }

        public List<ItemEntity> GetAllItems()
        {
            return mEidItemMap.Values.ToList();
        }
        public ItemEntity GetItem(long eid)
        {
            ItemEntity item = null;
            mEidItemMap.TryGetValue(eid, out item);
            return item;
        }
        public T GetItem<T>(long eid)
            where T : ItemEntity
        {
            var baseItem = GetItem(eid);
            var item = baseItem as T;
            return item;
        }

        public Dictionary<long, ItemEntity> GetItemMap(ItemType itemType)
        {
            Dictionary<long, ItemEntity> typePool = null;
            mTypeSubPoolMap.TryGetValue(itemType, out typePool);
            // A missing sub-map is created and stored, so this never returns null, and even a read
            // adds an empty entry for the type.
            if (typePool == null)
            {
                typePool = new Dictionary<long, ItemEntity>();
                mTypeSubPoolMap.Add(itemType, typePool);
            }
            return typePool;
        }

        public int GetItemCntByTid(int tid)
        {
            // The sub-map key is derived from the Tid, and the counts of all items in it with that
            // Tid are summed; an empty sub-map gives 0.
            var itemType = ItemInfo.GetItemSmallTypeFromTid(tid);
            var items = GetItemMap(itemType).Values.ToList();
            var tidItems = items.Where(x => x.Tid == tid);
            return tidItems.Sum(x => x.Cnt);
        }
        public class ItemCntCheckPattern : CntCheckPattern<long>
        {
        }
        public void AddItem(ItemEntity item)
        {
            var oldItem = GetItem(item.Eid);
            if (oldItem == null)
            {
                mEidItemMap.Add(item.Eid, item);

                var itemType = item.ItemType;
                var typePool = GetItemMap(itemType);
                typePool.Add(item.Eid, item);
            }
            else
            {
                // Example: stored Cnt 3 and incoming Cnt 2 give 5, and the incoming object itself
                // is not stored.
                oldItem.Cnt += item.Cnt;
            }
        }

        public void DeleteItem(long eid)
        {
            var item = GetItem(eid);
            if (item == null)
            {
                return;
            }

            var itemType = item.ItemType;
            var typePool = GetItemMap(itemType);

            mEidItemMap.Remove(eid);
            typePool.Remove(eid);
        }

        public List<T> GetItemList<T>(Func<ItemEntity, bool> filter)
            where T : ItemEntity
        {
            if (filter == null)
            {
                // Items not of type T appear as null entries in the result.
                return mEidItemMap.Values.Select(x => x as T).ToList();
            }
            var target = new List<T>();
            foreach (var elem in mEidItemMap)
            {
                if (filter(elem.Value))
                {
                    target.Add(elem.Value as T);
                }
            }
            return target;
        }

        public List<T> GetItemList<T>(List<ItemType> itemTypes, Func<T, bool> filter)
            where T : ItemEntity
        {
            var itemList = new List<T>();

            foreach (var itemType in itemTypes)
            {
                var typePool = GetItemMap(itemType);
                if (filter == null)
                {
                    itemList.AddRange(typePool.Values.Select(x => x as T));
                }
                else
                {
                    foreach (var elem in typePool)
                    {
                        var item = elem.Value as T;
                        if (filter(item))
                        {
                            itemList.Add(item);
                        }
                    }
                }
            }

            return itemList;
        }

        public T GetFirstItem<T>(ItemType itemType, Func<T, bool> filter)
           where T : ItemEntity
        {
            T target = null;

            var typePool = GetItemMap(itemType);
            foreach (var elem in typePool)
            {
                var item = elem.Value as T;
                // Returns the first match in dictionary enumeration order, or null when none
                // matches or the sub-map is empty.
                if (filter == null || filter(item))
                {
                    target = item;
                    break;
                }
            }
            return target;
        }
        protected virtual void FillDefaultItems()
        {
            var itemInfos = Singleton<ItemCfgCollection>.Instance.GetItemCfgByItemType(ItemType.Res);
            foreach (var pair in itemInfos)
            {
                // Only Tids with no item at their base Eid get a default, so existing counts are
                // kept.
                var item = GetItem(ItemInfo.GetBaseEid(pair.Value.Tid));
                if (item == null)
                {
                    var defaultItem = ItemFactory.CreateItem<ItemEntity>(pair.Value.Tid);
                    defaultItem.Cnt = 0;
                    AddItem(defaultItem);
                }
            }
        }

        public bool CheckNeedList(List<TidCnt> tcList)
        {
            // Each Tid maps to its base Eid, so only the item stored under that Eid is counted.
            return CheckNeedList(tcList.Select(x => new EidCnt { Eid = ItemInfo.GetBaseEid(x.Tid), Cnt = x.Cnt }).ToList());
        }

        public bool CheckNeedList(List<EidCnt> ecList)
        {
            // Each requirement becomes a ">=" pattern checked against the held count for that Eid.
            var patternList = ecList.Select(ec => new ItemCntCheckPattern { Id = ec.Eid, Cnt = ec.Cnt, Pattern = ">=" });
            return CheckItemCnts(patternList);
        }

        public bool CheckItemCnts(IEnumerable<ItemCntCheckPattern> patternList)
        {
            foreach (var pattern in patternList)
            {
                ItemEntity item = GetItem(pattern.Id);

                // The first missing item or failed check returns false; an empty list returns
                // true.
                if (item == null)
                {
                    return false;
                }

                if (!pattern.Check(item.Cnt))
                {
                    return false;
                }
            }

            return true;
        }
    }
}

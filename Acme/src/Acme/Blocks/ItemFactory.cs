using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using System;

namespace Acme.Blocks
{
    /// <summary>
    /// Builds item entities; the entity class is the one the item's config names (ClassName),
    /// made through its (info) constructor, as CabalaFactory does for cabalas.
    /// </summary>
    static class ItemFactory
    {
        /// <summary>
        /// The entity carries the base Eid of the Tid.
        /// </summary>
        public static T CreateItem<T>(ItemInfo info) where T : ItemEntity
        {
            string entityClassCompleteName = typeof(ItemEntity).FullName.Replace("ItemEntity", info.ClassName);
            var type = Type.GetType(entityClassCompleteName);
            return ClassHelper.Instantiat<T>(type, new Type[] { info.GetType() }, new object[] { info });
        }

        public static T CreateItem<T>(int tid) where T : ItemEntity
        {
            var info = Singleton<ItemCfgCollection>.Instance.GetCfgRow(tid);
            return CreateItem<T>(info);
        }

        /// <summary>
        /// The entity keeps the given Eid, so the cards of one Tid stay apart in the pool.
        /// </summary>
        public static T CreateItem<T>(long eid) where T : ItemEntity
        {
            T item = CreateItem<T>(ItemInfo.GetTidFromEid(eid));
            item.Eid = eid;
            return item;
        }
    }
}

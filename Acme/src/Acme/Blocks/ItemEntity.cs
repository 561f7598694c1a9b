/*
 * Base item wrapping its config ItemInfo: Tid, type, use and overlay flags come from that config,
 * while Eid and count belong to the instance. The Eid starts as the base Eid derived from the Tid,
 * and subclasses override SetExtendData to read extra state.
 */
using Acme.Configs.CardMagic;
using Acme.Server.Common.Extend;

namespace Acme.Blocks
{
    class ItemEntity
    {
        protected long mEid;
        protected ItemInfo mItemInfo;
        /// <summary>
        /// A new item counts as one until Cnt is set.
        /// </summary>
        protected int mCnt = 1;

        public ItemEntity(ItemInfo info)
        {
            mItemInfo = info;
            Eid = ItemInfo.GetBaseEid(mItemInfo.Tid);
        }
        #region 字段
        public int Tid
        {
            get { return mItemInfo.Tid; }
        }
        public ItemType ItemType
        {
            get { return mItemInfo.ItemType; }
        }
        public long Eid
        {
            get { return mEid; }
            set { mEid = value; }
        }
        public int Cnt
        {
            get { return mCnt; }
            set { mCnt = value; }
        }
        public bool CanUse
        {
            get
            {
                var info = GetItemInfo();
                return info.CanUse;
            }
        }
        public bool CanOverlay
        {
            get
            {
                var info = GetItemInfo();
                return info.CanOverlay;
            }
        }
        #endregion
        public ItemInfo GetItemInfo()
        {
            return mItemInfo;
        }
        public TItemInfo GetItemInfo<TItemInfo>()
            where TItemInfo : ItemInfo
        {
            var baseInfo = GetItemInfo();
            // Returns null when the config is not of the requested type.
            return baseInfo as TItemInfo;
        }

        public virtual void SetExtendData(string extendData)
        {
            // Base items carry no extend data, so the string is ignored.
            ;
        }
    }
}

/*
 * Keeps the client's item inventory in ItemPool in step with the server. Init binds the server
 * replies to their handlers. A full-list reply rebuilds the pool segment by segment, while update
 * and single-item replies go through UpdateItem, which creates, changes or removes one entity.
 * Update replies also sort the changed ids by item type, copy the cup count to the player, and
 * raise one event for each non-empty category after the pool has been written.
 */
using System;
using System.Collections.Generic;
using Acme.Protoes;
using Acme.Svc;
using Acme.Client.Net;
using Acme.Server.Common;
using Acme.Configs.CardMagic;
using Acme.Blocks;
using UnityEngine;
using Acme.Server.Common.Err;

namespace Acme.Svc
{
    /// <summary>
    /// @Description: ItemSvc
    /// </summary>	
    class ItemSvc : SvcBase<ItemSvc>
    {
        public ItemSvc()
        {

        }
        /// <summary>
        /// The inventory this service owns. The handlers change it, and the ItemPool property hands
        /// out this same instance.
        /// </summary>
        private ItemPool mItemPool = new ItemPool();

        public override void Init()
        {
            #region Register Resp Proc
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Item_GetAllItems>(CMD_Item.CMD_SC_Item_GetAllItems, this.RespGetAllItems));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Item_GetItemsByType>(CMD_Item.CMD_SC_Item_GetItemsByType, this.RespGetItemsByType));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Item_UpdateItems>(CMD_Item.CMD_SC_Item_UpdateItems, this.RespUpdateItems));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Item_GetItem>(CMD_Item.CMD_SC_Item_GetItem, this.RespGetItem));
            #endregion
        }

        /// <summary>
        /// Clears the base state, then empties the inventory.
        /// </summary>
        public override void Sweep()
        {
            base.Sweep();
            this.mItemPool.Sweep();
        }

        /**************get-set****************/
        public ItemPool ItemPool { get { return this.mItemPool; } }

        /***********ReqGetAllItems**************/
        public void ReqGetAllItems()
        {
            var protoData = new CS_Item_GetAllItems();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Item.CMD_CS_Item_GetAllItems, protoData);
        }
        private void RespGetAllItems(SocketSvc socketSvc, string cmdId, SC_Item_GetAllItems protoData)
        {
            // On failure the error event fires and the pool keeps its current contents.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
                return;
            }

            #region CardValueChange
            // Segment 1 empties the pool so that the list replaces the old inventory; later
            // segments only add to it.
            if (protoData.CurSeg == 1)
            {
                this.mItemPool.Sweep();
            }

            foreach (var item in protoData.ItemCntDataList)
            {
                // Each entry becomes a new entity built by the factory from its Eid, then receives
                // its count and its extra data from JStr.
                ItemEntity itemEntity = ItemFactory.CreateItem<ItemEntity>(item.Eid);

                itemEntity.Cnt = item.Cnt;
                itemEntity.SetExtendData(item.JStr);
                this.mItemPool.AddItem(itemEntity);
            }
            #endregion
        }

        /***********ReqGetItemsByType**************/
        public void ReqGetItemsByType()
        {
            var protoData = new CS_Item_GetItemsByType();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Item.CMD_CS_Item_GetItemsByType, protoData);
        }
        private void RespGetItemsByType(SocketSvc socketSvc, string cmdId, SC_Item_GetItemsByType protoData)
        {
            throw new Exception("Depressed of RespGetItemsByType");
        }

        /**********ReqUpdateItems************/
        public event Action<List<long>> ResValueChangedEvent;
        public event Action<List<long>> BoxValueChangedEvent;
        public event Action<List<long>> CardValueChangedEvent;

        private void RespUpdateItems(SocketSvc socketSvc, string cmdId, SC_Item_UpdateItems protoData)
        {
            // One id list per category. Items whose type is none of Res, Box, MonsterCard or
            // ComsumeCard are still written to the pool but fall into no list.
            List<long> upd_ResItemEid = new List<long>();
            List<long> upd_BoxItemEid = new List<long>();
            List<long> upd_CardItemEid = new List<long>();

            foreach (var item in protoData.ItemCntDataList)
            {
                // UpdateItem has already written the pool here, so event subscribers read the new
                // values.
                var oItem = UpdateItem(item);

                // Classifies by the entity returned even when UpdateItem removed it from the pool.
                if (oItem.ItemType == Configs.CardMagic.ItemType.Res)
                {
                    upd_ResItemEid.Add(oItem.Eid);
                }
                else if (oItem.ItemType == Configs.CardMagic.ItemType.Box)
                {
                    upd_BoxItemEid.Add(oItem.Eid);
                }
                else if (oItem.ItemType == Configs.CardMagic.ItemType.MonsterCard || oItem.ItemType == Configs.CardMagic.ItemType.ComsumeCard)
                {
                    upd_CardItemEid.Add(oItem.Eid);
                }
            }

            if (upd_ResItemEid.Count > 0)
            {
                // The cup count is copied to the player before the resource event fires, so
                // resource subscribers see a matching player value.
                if (upd_ResItemEid.Contains(CertainItemEid.Cup))
                {
                    var cupItem = this.ItemPool.GetItem(CertainItemEid.Cup);
                    Singleton<PlayerSvc>.Instance.Player.SetCup(cupItem.Cnt);
                }
                // Events fire in the order resources, boxes, cards, and only for categories that
                // changed.
                this.RaiseResValueChangedEvent(upd_ResItemEid);
            }

            if (upd_BoxItemEid.Count > 0)
            {
                this.RaiseBoxValueChangedEvent(upd_BoxItemEid);
            }

            if (upd_CardItemEid.Count > 0)
            {
                this.RaiseCardValueChangedEvent(upd_CardItemEid);
            }
        }

        /********************ReqGetItem************************/
        public void ReqGetItem()
        {
            var protoData = new CS_Item_GetItem();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Item.CMD_CS_Item_GetItem, protoData);
        }
        private void RespGetItem(SocketSvc socketSvc, string cmdId, SC_Item_GetItem protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
                return;
            }

            // A single-item reply updates the pool but raises none of the value-changed events.
            UpdateItem(protoData.ItemData);
        }

        /// <summary>
        /// Creates, updates or removes one pool entry from a server count record and returns the
        /// entity it handled.
        /// </summary>
        private ItemEntity UpdateItem(ECJ ecj)
        {
            var oItem = this.mItemPool.GetItem(ecj.Eid);

            // An unknown Eid is created and added first, so the count rule below applies to new
            // and existing items alike.
            if (oItem == null)
            {
                oItem = ItemFactory.CreateItem<ItemEntity>(ecj.Eid);
                this.mItemPool.AddItem(oItem);

            }

            // A count of 0 removes an item only when CanOverlay is false; an item with CanOverlay
            // stays in the pool with count 0.
            if (ecj.Cnt == 0 && !oItem.CanOverlay)
            {
                this.mItemPool.DeleteItem(oItem.Eid);
            }
            else
            {
                // The count and extra data are overwritten with the server values, not added to
                // the old ones.
                oItem.Cnt = ecj.Cnt;
                oItem.SetExtendData(ecj.JStr);
            }

            return oItem;
        }

        /// <summary>
        /// These three helpers invoke their event only when it has subscribers and pass the same id
        /// list to each one.
        /// </summary>
        private void RaiseResValueChangedEvent(List<long> eidList)
        {
            if (this.ResValueChangedEvent != null)
            {
                this.ResValueChangedEvent(eidList);
            }
        }
        private void RaiseBoxValueChangedEvent(List<long> eidList)
        {
            if (this.BoxValueChangedEvent != null)
            {
                this.BoxValueChangedEvent(eidList);
            }
        }
        private void RaiseCardValueChangedEvent(List<long> eidList)
        {
            if (this.CardValueChangedEvent != null)
            {
                this.CardValueChangedEvent(eidList);
            }
        }
    }
}

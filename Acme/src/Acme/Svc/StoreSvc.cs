/*
 * Runs the client side of the store. Init registers the reply handlers on the shared socket
 * service, and each Req method only sends a request and returns; results reach callers later,
 * through the event raised when the server's reply arrives. Every reply handler follows the same
 * path: a failed ErrCode is passed to the global error event, then the whole reply goes to
 * subscribers. Only the common goods list is kept between calls, rebuilt as GoodsEntity objects
 * from each successful reply and emptied by Sweep.
 */
namespace Acme.Svc
{
    using Acme.Blocks;
    using Acme.Client.Net;
    using Acme.Client.Net.SuperSocket;
    using Acme.Protoes;
    using Acme.Server.Common;
    using Acme.Server.Common.Err;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 商店服务
    /// </summary>
    class StoreSvc : SvcBase<StoreSvc>
    {
        /// <summary>
        /// Written only by a successful RespGetCommonGoodsList and emptied by Sweep; callers read
        /// it through the copies made by GetCommonGoodsList.
        /// </summary>
        List<GoodsEntity> mCommonGoodsList = new List<GoodsEntity>();

        public StoreSvc()
        {
        }
        public override void Init()
        {
            // Each registration ties a server command id to its reply type and handler, so replies
            // reach this class only after Init has run.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Store_GetCommonGoodsList>(CMD_Store.CMD_SC_Store_GetCommonGoodsList, RespGetCommonGoodsList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Store_GetRefreshedGoodsList>(CMD_Store.CMD_SC_Store_GetRefreshedGoodsList, RespGetRefreshedGoodsList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Store_Buy>(CMD_Store.CMD_SC_Store_Buy, RespBuy));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Store_GetOrderId>(CMD_Store.CMD_SC_Store_GetOrderId, RespGetOrderId));
        }

        public override void Sweep()
        {
            base.Sweep();
            // After a sweep, GetCommonGoodsList returns an empty list until the next successful
            // common-goods reply.
            this.mCommonGoodsList.Clear();
        }

        /// <summary>
        /// Returns a new list, so callers may change it freely; a null filter returns every item.
        /// </summary>
        public List<GoodsEntity> GetCommonGoodsList(Func<GoodsEntity, bool> filter)
        {
            // Items keep cache order; for example, with three cached goods, a filter that passes
            // only the second returns a one-element list.
            var list = new List<GoodsEntity>();
            foreach (var item in this.mCommonGoodsList)
            {
                if (filter == null || filter(item))
                {
                    list.Add(item);
                }                
            }
            return list;
        }

        public event Action<SC_Store_GetCommonGoodsList> GetCommonGoodsListEvent;
        void RaiseGetCommonGoodsListEvent(SC_Store_GetCommonGoodsList pb)
        {
            // The null check lets a reply arrive with no subscribers without throwing.
            if (this.GetCommonGoodsListEvent != null)
            {
                this.GetCommonGoodsListEvent(pb);
            }
        }
        public void ReqGetCommonGoodsList()
        {
            var req = new CS_Store_GetCommonGoodsList();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_GetCommonGoodsList,
                req);
        }
        void RespGetCommonGoodsList(SocketSvc session, string cmdId, SC_Store_GetCommonGoodsList pb)
        {
            // On failure the cached goods list is left unchanged, yet listeners still get the
            // reply and must check ErrCode themselves.
            if (!ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(pb.ErrCode);
            }
            else
            {
                // Clearing first makes a reply replace the cache rather than append to it, so a
                // successful reply with no goods leaves the cache empty.
                this.mCommonGoodsList.Clear();
                foreach (var item in pb.GoodsList)
                {
                    this.mCommonGoodsList.Add(new GoodsEntity(item));
                }
            }
            // This fires on success and on failure alike, after any error event has been raised.
            RaiseGetCommonGoodsListEvent(pb);
        }

        public event Action<SC_Store_GetRefreshedGoodsList> GetRefreshedGoodsListEvent;
        void RaiseGetRefreshedGoodsListEvent(SC_Store_GetRefreshedGoodsList pb)
        {
            if (this.GetRefreshedGoodsListEvent != null)
            {
                this.GetRefreshedGoodsListEvent(pb);
            }
        }
        public void ReqGetRefreshedGoodsList()
        {
            var req = new CS_Store_GetRefreshedGoodsList();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_GetRefreshedGoodsList,
                req);
        }
        void RespGetRefreshedGoodsList(SocketSvc session, string cmdId, SC_Store_GetRefreshedGoodsList pb)
        {
            // Same pattern as the common list: the error event fires first, then subscribers get
            // the reply with its ErrCode.
            if (!ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(pb.ErrCode);
            }
            // Refreshed goods are not cached; only the event carries them.
            RaiseGetRefreshedGoodsListEvent(pb);
        }

        public event Action<SC_Store_Buy> BuyEvent;
        void RaiseBuyEvent(SC_Store_Buy pb)
        {
            if (this.BuyEvent != null)
            {
                this.BuyEvent(pb);
            }
        }
        /// <summary>
        /// The goodsId is sent as given, without a check against the cached goods.
        /// </summary>
        public void ReqBuy(int goodsId)
        {
            // Each request buys exactly one unit.
            var req = new CS_Store_Buy { GoodsId = goodsId, Cnt = 1 };
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_Buy,
                req);
        }
        void RespBuy(SocketSvc session, string cmdId, SC_Store_Buy pb)
        {
            if (!ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(pb.ErrCode);
            }
            // Subscribers get failed purchases too and must read ErrCode to tell them from
            // successful ones.
            RaiseBuyEvent(pb);
        }

        private void RespGetOrderId(SocketSvc session, string cmdId, SC_Store_GetOrderId commandInfo)
        {
        }

    }
}

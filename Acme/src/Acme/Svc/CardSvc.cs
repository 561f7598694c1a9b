/*
 * Wraps the card requests to the server. Init registers reply handlers for compose, decompose and
 * upgrade on the shared socket service. Each Req method builds a request message and sends it
 * under its command id, and each Resp handler raises the error event on a failed ErrCode before
 * passing the reply to a public event. The read request has no reply handler; ReqReadCard updates
 * the card and fires its event itself. Init must run before any request whose reply is expected,
 * or that reply has no handler.
 */
using System;

using Acme.Protoes;
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Server.Common.Err;

using Acme.Client.Net;
using Acme.Client.Net.SuperSocket;

namespace Acme.Svc
{
    /// <summary>
    /// Sends card requests; results go out through events and the service keeps no state.
    /// </summary>
    class CardSvc : SvcBase<CardSvc>
    {
        public CardSvc()
        {
        }

        /// <summary>
        /// Only three replies are registered; nothing is added for the read command, because
        /// ReqReadCard raises its own event.
        /// </summary>
        public override void Init()
        {
            // add protocalCmd's packProcFunc
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Card_CompCard>((int)CMD_Card.CMD_SC_Card_CompCard, RespCompCard));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Card_DecompCard>((int)CMD_Card.CMD_SC_Card_DecompCard, RespDecompCard));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Card_UpgradeCard>((int)CMD_Card.CMD_SC_Card_UpgradeCard, RespUpgradeCard));
        }

        /// <summary>
        /// Only the base state is cleared, since this service holds no data of its own.
        /// </summary>
        public override void Sweep()
        {
            base.Sweep();
        }

        #region ReadCard

        /// <summary>
        /// Listeners receive the Eid of the card that was marked read.
        /// </summary>
        public event Action<long> CardBeReadedEvent;        //由于服务器不知道客户端已经读过此卡，故服务器不再发送ReadCard通知

        /// <summary>
        /// Marks the card read and raises the event locally at once, because the server sends no
        /// reply to this request.
        /// </summary>
        public void ReqReadCard(CardItemEntity cardItem)
        {
            // The flag is cleared before the event fires, so listeners already see IsNew as false.
            cardItem.IsNew = false;

            CS_Card_ReadCard data = new CS_Card_ReadCard();
            data.Eid = cardItem.Eid;
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Card.CMD_CS_Card_ReadCard, data);

            if(CardBeReadedEvent != null)
                CardBeReadedEvent(cardItem.Eid);
        }

        #endregion ReadCard

        #region CompCard
        public event Action<SC_Card_CompCard> CompCardEvent;
        /// <summary>
        /// The null check lets a reply arrive safely when no listener has subscribed.
        /// </summary>
        void RaiseCompMonsterCardEvent(SC_Card_CompCard pb)
        {
            if (CompCardEvent != null)
                CompCardEvent(pb);
        }

        /// <summary>
        /// Compose takes a template id (Tid), while decompose and upgrade take the Eid of an owned
        /// card.
        /// </summary>
        public void ReqCompCard(int cardTid)
        {
            CS_Card_CompCard data = new CS_Card_CompCard();
            data.CardTid = cardTid;
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Card.CMD_CS_Card_CompCard, data);
        }

        /// <summary>
        /// On error this returns before the event, unlike decompose and upgrade, whose listeners
        /// also receive failed replies.
        /// </summary>
        void RespCompCard(SocketSvc socketSvc, string cmdId, SC_Card_CompCard protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
                return;
            }

            RaiseCompMonsterCardEvent(protoData);
        }

        #endregion CompCard
        
        #region DecompCard
        public event Action<SC_Card_DecompCard> DecompCardEvent;
        void RaiseDecompMonsterCardEvent(SC_Card_DecompCard pb)
        {
            if (DecompCardEvent != null)
                DecompCardEvent(pb);
        }

        /// <summary>
        /// The Eid is sent unchecked; the server reports any failure through the reply's ErrCode.
        /// </summary>
        public void ReqDecompCard(long cardEid)
        {
            CS_Card_DecompCard data = new CS_Card_DecompCard();
            data.CardEid = cardEid;

            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Card.CMD_CS_Card_DecompCard, data);
        }

        /// <summary>
        /// Listeners get the reply even on failure, so they must check ErrCode.
        /// </summary>
        void RespDecompCard(SocketSvc session, string cmdId, SC_Card_DecompCard pb)
        {
            if (!ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(pb.ErrCode);
            }

            RaiseDecompMonsterCardEvent(pb);
        }

        #endregion DecompCard

        #region UpgradeCard
        
        public event Action<SC_Card_UpgradeCard> UpgradeCardEvent;
        void RaiseUpgradeMonsterCardEvent(SC_Card_UpgradeCard pb)
        {
            if (UpgradeCardEvent != null)
                UpgradeCardEvent(pb);
        }

        public void ReqUpgradeCard(long cardEid)
        {
            CS_Card_UpgradeCard data = new CS_Card_UpgradeCard();
            data.CardEid = cardEid;

            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Card.CMD_CS_Card_UpgradeCard, data);
        }

        /// <summary>
        /// As with decompose, the error event is raised first and the reply then reaches listeners
        /// either way, so they must check ErrCode.
        /// </summary>
        void RespUpgradeCard(SocketSvc session, string cmdId, SC_Card_UpgradeCard pb)
        {
            if (!ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(pb.ErrCode);
            }

            RaiseUpgradeMonsterCardEvent(pb);
        }

        #endregion UpgradeCard

        /// <summary>
        /// No server reply raises this; callers fire it through RaiseCardFilterChangedEvent when
        /// the filter changes.
        /// </summary>
        public event Action CardFilterChangedEvent;
        public void RaiseCardFilterChangedEvent()
        {
            if (CardFilterChangedEvent != null)
                CardFilterChangedEvent();
        }
    }
}

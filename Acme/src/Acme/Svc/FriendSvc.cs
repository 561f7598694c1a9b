/*
 * Keeps the client's friend list and friend PK invitations in step with the server. Init binds
 * each server reply or push command to a private Resp handler. The public Req methods only build
 * and send a request, and the answer arrives later on the matching handler. Handlers write the
 * shared FriendPool (add, delete, status update) before they raise the public events, so
 * subscribers already see the changed pool, and several handlers also refresh the friend red
 * point. Sweep empties the pool, and a first-segment friend list reply empties it again before
 * refilling it.
 */
using System;
using Acme.Protoes;
using Acme.Svc;
using Acme.Client.Net;
using Acme.Server.Common;
using Acme.Configs.CardMagic;
using Acme.Blocks;
using Acme.Server.Common.Err;
using UnityEngine;

namespace Acme.Svc
{
    /// <summary>
    /// @Description: FriendSvc
    /// </summary>	
    class FriendSvc : SvcBase<FriendSvc>
    {
        public FriendSvc()
        {

        }

        /// <summary>
        /// The one pool this service owns. The handlers change it, and the FriendPool property
        /// hands out this same instance, so outside readers see every change.
        /// </summary>
        private FriendPool mFriendPool = new FriendPool();
        /// <summary>
        /// Starts one day in the past, so the first ReqGetFriendsStatus call always gets past the
        /// 5-second throttle.
        /// </summary>
        private DateTime mLastTime_ReqGetFriendsStatus = DateTime.Now.AddDays(-1);

        /// <summary>
        /// Replies to the Req methods below reach their handlers only once this has bound them.
        /// Each command id is paired with its proto type and handler.
        /// </summary>
        public override void Init()
        {
            #region Register Resp Proc
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_GetFriendList>(CMD_Friend.CMD_SC_Friend_GetFriendList, this.RespGetFriendList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_GetFriend>(CMD_Friend.CMD_SC_Friend_GetFriend, this.RespGetFriend));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_RemoveFriendByDoubleSide>(CMD_Friend.CMD_SC_Friend_RemoveFriendByDoubleSide, this.RespRemoveFriendByDoubleSide));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_ApplyFriend>(CMD_Friend.CMD_SC_Friend_ApplyFriend, this.RespApplyFriend));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_ApproveApply>(CMD_Friend.CMD_SC_Friend_ApproveApply, this.RespApproveApply));
            // BeApproved, BeRefused, RcvInvition, InvitionIsRefused and GetFriend have no Req
            // method in this class; they are bound here alongside the replies.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_BeApproved>(CMD_Friend.CMD_SC_Friend_BeApproved, this.RespBeApproved));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_RefuseApply>(CMD_Friend.CMD_SC_Friend_RefuseApply, this.RespRefuseApply));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_BeRefused>(CMD_Friend.CMD_SC_Friend_BeRefused, this.RespBeRefused));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_GetFriendsStatus>(CMD_Friend.CMD_SC_Friend_GetFriendsStatus, this.RespGetFriendsStatus));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_InviteFriendPK>(CMD_Friend.CMD_SC_Friend_InviteFriendPK, this.RespInviteFriendPK));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_RcvInvition>(CMD_Friend.CMD_SC_Friend_RcvInvition, this.RespRcvInvition));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_ApproveInvition>(CMD_Friend.CMD_SC_Friend_ApproveInvition, this.RespApproveInvition));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_RefuseInvition>(CMD_Friend.CMD_SC_Friend_RefuseInvition, this.RespRefuseInvition));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_InvitionIsRefused>(CMD_Friend.CMD_SC_Friend_InvitionIsRefused, this.RespInvitionIsRefused));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_CancleInvite>(CMD_Friend.CMD_SC_Friend_CancleInvite, this.RespCancleInvite));
            #endregion
        }

        /// <summary>
        /// Clears the base state first, then empties the friend pool.
        /// </summary>
        public override void Sweep()
        {
            base.Sweep();
            mFriendPool.Sweep();
        }

        /**************get-set****************/
        public Acme.Blocks.FriendPool FriendPool { get { return this.mFriendPool; } }

        /***********ReqGetFriendList**************/
        public void ReqGetFriendList()
        {
            var protoData = new CS_Friend_GetFriendList();
            // The reply may arrive in several segments, and each one is handled by
            // RespGetFriendList.
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_GetFriendList, protoData);
        }
        private void RespGetFriendList(SocketSvc socketSvc, string cmdId, SC_Friend_GetFriendList protoData)
        {
            // Segment 1 starts a fresh list, so the pool is emptied and no entries from an earlier
            // list stay behind; later segments only append. Example: segments 1, 2 and 3 with 50
            // friends each leave 150 entries, and the next segment 1 starts over from zero.
            if (protoData.CurSeg == 1)
            {
                this.FriendPool.Sweep();
            }
            foreach (var friendData in protoData.FirendDataList)
            {
                this.FriendPool.AddFriend(friendData);
            }
        }

        /***********ReqGetFriend**************/
        public event Action<FriendEntity> GetFriendEvent;
        /// <summary>
        /// Adds a single friend entry to the pool before GetFriendEvent fires, so subscribers can
        /// read it back from the pool.
        /// </summary>
        private void RespGetFriend(SocketSvc socketSvc, string cmdId, SC_Friend_GetFriend protoData)
        {
            // A failed reply is dropped quietly: no error event is raised, the pool is not changed
            // and the red point is not refreshed.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                return;
            }

            // AddFriend returns the entity it stored, and that entity is what the event carries.
            var friend = this.FriendPool.AddFriend(protoData.FirendData);

            if (this.GetFriendEvent != null)
            {
                this.GetFriendEvent(friend);
            }

            //对于ReqGetFriend  红点状态改变的视角位于被请求好友身上，
            //所以被请求好友的pool会增加一个这个人
            Singleton<RedPointSvc>.Instance.RefreshRedPoint_Friend();
        }

        /***********ReqRemoveFriendByDoubleSide**************/
        public event Action<string> RemoveFriendByDoubleSideEvent;
        public void ReqRemoveFriendByDoubleSide(string friendId)
        {
            var protoData = new CS_Friend_RemoveFriendByDoubleSide { FriendId = friendId };
            // The pool is not touched here; the friend is removed only when the server confirms in
            // RespRemoveFriendByDoubleSide.
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_RemoveFriendByDoubleSide, protoData);
        }
        private void RespRemoveFriendByDoubleSide(SocketSvc socketSvc, string cmdId, SC_Friend_RemoveFriendByDoubleSide protoData)
        {
            // On failure the error goes to the global error event, and both the pool and
            // RemoveFriendByDoubleSideEvent are left alone.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
                return;
            }

            // Deletes by the id echoed back in the reply, not by the id that was sent.
            this.FriendPool.DeleteFriend(protoData.FriendId);

            if (this.RemoveFriendByDoubleSideEvent != null)
            {
                this.RemoveFriendByDoubleSideEvent(protoData.FriendId);
            }
        }

        /***********ReqApplyFriend**************/
        public event Action<SC_Friend_ApplyFriend> ApplyFriendCbEvent;
        public void ReqApplyFriend(string friendId)
        {
            var protoData = new CS_Friend_ApplyFriend { FriendId = friendId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_ApplyFriend, protoData);
        }
        /// <summary>
        /// A failed reply raises the error event and still reaches ApplyFriendCbEvent afterwards,
        /// so subscribers must check ErrCode themselves.
        /// </summary>
        private void RespApplyFriend(SocketSvc socketSvc, string cmdId, SC_Friend_ApplyFriend protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
            }

            if (this.ApplyFriendCbEvent != null)
            {
                this.ApplyFriendCbEvent(protoData);
            }
        }

        /***********ReqApproveApply**************/
        public event Action<SC_Friend_ApproveApply> ApplyApproveApplyCbEvent;
        public void ReqApproveApply(string friendId)
        {
            var protoData = new CS_Friend_ApproveApply { FriendId = friendId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_ApproveApply, protoData);
        }
        /// <summary>
        /// As in RespApplyFriend, the callback fires on both success and failure, and the red point
        /// below is refreshed either way.
        /// </summary>
        private void RespApproveApply(SocketSvc socketSvc, string cmdId, SC_Friend_ApproveApply protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
            }

            if (this.ApplyApproveApplyCbEvent != null)
            {
                this.ApplyApproveApplyCbEvent(protoData);
            }

            //对于ReqApproveApply 红点状态改变的视角位于被请求好友身上，
            //所以被请求好友的pool会增加一个这个人
            Singleton<RedPointSvc>.Instance.RefreshRedPoint_Friend();
        }

        /***********RespBeApproved**************/
        private void RespBeApproved(SocketSvc socketSvc, string cmdId, SC_Friend_BeApproved protoData)
        {

        }

        /***********ReqRefuseApply**************/
        public event Action<SC_Friend_RefuseApply> RefuseApplyCbEvent;
        public void ReqRefuseApply(string friendId)
        {
            var protoData = new CS_Friend_RefuseApply { FriendId = friendId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_RefuseApply, protoData);
        }
        /// <summary>
        /// The pool deletion happens only on success, while the callback and the red point refresh
        /// run for every reply.
        /// </summary>
        private void RespRefuseApply(SocketSvc socketSvc, string cmdId, SC_Friend_RefuseApply protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
            }
            else
            {
                //对于ReqRefuseApply 红点状态改变的视角位于请求的发起人一方，
                //所以如果ReqRefuse成功 请求好友的Pool必然就有了这个人（好友Req时刚刚写入），此时删除这个好友
                this.FriendPool.DeleteFriend(protoData.FriendId);
            }

            if (this.RefuseApplyCbEvent != null)
            {
                this.RefuseApplyCbEvent(protoData);
            }

            Singleton<RedPointSvc>.Instance.RefreshRedPoint_Friend();
        }

        /***********RespBeRefuse**************/
        private void RespBeRefused(SocketSvc socketSvc, string cmdId, SC_Friend_BeRefused protoData)
        {
            // Deletes by the pushed FriendId without checking any error code.
            this.FriendPool.DeleteFriend(protoData.FriendId);
        }


        /***********ReqGetFriendsStatus**************/
        public void ReqGetFriendsStatus(bool forceReq = false)
        {
            // Lets status polling be called often, for example from UI refreshes, without flooding
            // the server.
            var now = DateTime.Now;
            // Without forceReq, a call made less than 5 seconds after the last sent request is
            // dropped. Example: a request sent at t=0s, a call at t=3s returns here, and a call at
            // t=6s sends.
            if (!forceReq && now - mLastTime_ReqGetFriendsStatus < TimeSpan.FromSeconds(5))
            {
                return;
            }
            // Updated only when a request is actually sent, so dropped calls don't push the window
            // forward.
            mLastTime_ReqGetFriendsStatus = now;

            var protoData = new CS_Friend_GetFriendsStatus();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_GetFriendsStatus, protoData);
        }
        private void RespGetFriendsStatus(SocketSvc socketSvc, string cmdId, SC_Friend_GetFriendsStatus protoData)
        {
            // Both lists go to the pool unchanged; how ids are matched with statuses is left to
            // UpdFriendsStatus.
            this.FriendPool.UpdFriendsStatus(protoData.FriendIdList, protoData.StatusList);
        }

        /***********ReqInviteFriendPK**************/
        public event Action<SC_Friend_InviteFriendPK> InviteFriendPKCbEvent;
        public void ReqInviteFriendPK(string friendId)
        {
            var protoData = new CS_Friend_InviteFriendPK { ToFriendId = friendId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_InviteFriendPK, protoData);
        }
        private void RespInviteFriendPK(SocketSvc socketSvc, string cmdId, SC_Friend_InviteFriendPK protoData)
        {
            // On failure only the error event fires; no page opens and InviteFriendPKCbEvent is
            // not raised.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
                return;
            }

            // Looks up the invited friend in the local pool by the echoed ToFriendId and opens the
            // inviting page with that entity before the callback fires.
            var friend = this.mFriendPool.GetFriend(protoData.ToFriendId);
            PageMgr.Instance.ShowPage<FriendPKInvitingPageScript>(friend);

            if (this.InviteFriendPKCbEvent != null)
            {
                this.InviteFriendPKCbEvent(protoData);
            }
        }

        /****************RespRcvInvition***************/
        public event Action<SC_Friend_RcvInvition> RcvInvitionEvent;
        /// <summary>
        /// Handles an incoming invitation from another player; it is only forwarded to subscribers,
        /// and neither the pool nor the error event is touched.
        /// </summary>
        private void RespRcvInvition(SocketSvc socketSvc, string cmdId, SC_Friend_RcvInvition protoData)
        {
            if (this.RcvInvitionEvent != null)
            {
                this.RcvInvitionEvent(protoData);
            }
        }

        /************ReqApproveInvition**************/
        public event Action<SC_Friend_ApproveInvition> ApproveInvitionCbEvent;
        public void ReqApproveInvition(string friendId)
        {
            var protoData = new CS_Friend_ApproveInvition { FromFriendId = friendId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_ApproveInvition, protoData);
        }
        /// <summary>
        /// This handler and the remaining invitation handlers forward the reply without checking
        /// ErrCode, so subscribers must handle failures.
        /// </summary>
        private void RespApproveInvition(SocketSvc socketSvc, string cmdId, SC_Friend_ApproveInvition protoData)
        {
            if (this.ApproveInvitionCbEvent != null)
            {
                this.ApproveInvitionCbEvent(protoData);
            }
        }

        /************ReqRefuseInvition**************/
        public event Action<SC_Friend_RefuseInvition> RefuseInvitionCbEvent;
        public void ReqRefuseInvition(string friendId)
        {
            var protoData = new CS_Friend_RefuseInvition { FromFriendId = friendId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_RefuseInvition, protoData);
        }
        private void RespRefuseInvition(SocketSvc socketSvc, string cmdId, SC_Friend_RefuseInvition protoData)
        {
            if (this.RefuseInvitionCbEvent != null)
            {
                this.RefuseInvitionCbEvent(protoData);
            }
        }

        /*************RespInvitionIsRefused**************/
        public event Action<SC_Friend_InvitionIsRefused> InvitionIsRefusedEvent;
        private void RespInvitionIsRefused(SocketSvc socketSvc, string cmdId, SC_Friend_InvitionIsRefused protoData)
        {
            if (this.InvitionIsRefusedEvent != null)
            {
                this.InvitionIsRefusedEvent(protoData);
            }
        }

        /*************ReqCancleInvite**************/
        public event Action<SC_Friend_CancleInvite> CancleInviteCbEvent;
        /// <summary>
        /// The request carries no friend id, unlike the other invitation requests.
        /// </summary>
        public void ReqCancleInvite()
        {
            var protoData = new CS_Friend_CancleInvite();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_CancleInvite, protoData);
        }
        private void RespCancleInvite(SocketSvc socketSvc, string cmdId, SC_Friend_CancleInvite protoData)
        {
            if (this.CancleInviteCbEvent != null)
            {
                this.CancleInviteCbEvent(protoData);
            }
        }
    }
}

/*
 * Client-side service for daily quests: it sends empty requests over the shared socket service and
 * handles the three server replies bound in Init. The get reply feeds the held DailyQuestEntity.
 * The finish and manual-refresh replies raise a failing error code through the system event
 * service, then pass the reply to subscribers whatever the outcome. Init has to run before replies
 * arrive, because the handlers are bound only there. Sweep clears the base state first and then
 * the quest entity.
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
    class ActivitySvc : SvcBase<ActivitySvc>
    {
        //data members
        DailyQuestEntity mDailyQuest;

        public ActivitySvc()
        {
            // Built once here and never reassigned in this class, so DailyQuest keeps returning
            // the same entity, which Sweep clears in place.
            mDailyQuest = new DailyQuestEntity();
        }

        public override void Init()
        {
            // add protocalCmd's packProcFunc
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Activity_GetDailyQuest>((int)CMD_Activity.CMD_SC_Activity_GetDailyQuest, RespGetDailyQuest));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Activity_FinishDailyQuest>((int)CMD_Activity.CMD_SC_Activity_FinishDailyQuest, RespFinishDailyQuest));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Activity_MatualRefreshDailyQuest>((int)CMD_Activity.CMD_SC_Activity_MatualRefreshDailyQuest, RespMatualRefreshDailyQuest));
        }

        public override void Sweep()
        {
            base.Sweep();
            mDailyQuest.Sweep();
        }

        //properties
        public DailyQuestEntity DailyQuest { get { return mDailyQuest; } }

        /// <summary>
        /// 获取每日任务数据
        /// </summary>
        public void ReqGetDailyQuest()
        {
            // The request carries no fields; the command id alone tells the server what is wanted.
            CS_Activity_GetDailyQuest data = new CS_Activity_GetDailyQuest(); 
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Activity.CMD_CS_Activity_GetDailyQuest, data);
        }

        void RespGetDailyQuest(SocketSvc session, string cmdId, SC_Activity_GetDailyQuest pb)
        {
            // This reply gets no error-code check; its content goes straight into the entity.
            mDailyQuest.ParseFromPb(pb);
        }

        /// <summary>
        /// 完成每日任务
        /// </summary>
        public event Action<SC_Activity_FinishDailyQuest> FinishDailyQuestEvent;

        public void ReqFinishDailyQuest()
        {
            CS_Activity_FinishDailyQuest data = new CS_Activity_FinishDailyQuest();
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Activity.CMD_CS_Activity_FinishDailyQuest, data);
        }

        void RespFinishDailyQuest(SocketSvc session, string cmdId, SC_Activity_FinishDailyQuest pb)
        {
            if (!ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(pb.ErrCode);
            }
            else
            {
                // The toast is shown only on success; the error path relies on the system event
                // service instead.
                AppEnv.Instance.ShowToastByLangKey("Pub_CollectSuccess");
            }

            // Subscribers are called on both success and failure, so they must read pb.ErrCode
            // themselves.
            if (FinishDailyQuestEvent != null)
                FinishDailyQuestEvent(pb);
        }

        /// <summary>
        /// 手动刷新每日任务
        /// </summary>
        public event Action<SC_Activity_MatualRefreshDailyQuest> MatualRefreshDailyQuestEvent;

        public void ReqMatualRefreshDailyQuest()
        {
            CS_Activity_MatualRefreshDailyQuest data = new CS_Activity_MatualRefreshDailyQuest();
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Activity.CMD_CS_Activity_MatualRefreshDailyQuest, data);
        }

        void RespMatualRefreshDailyQuest(SocketSvc session, string cmdId, SC_Activity_MatualRefreshDailyQuest pb)
        {
            if (!ErrInfo.CheckIsSucc(pb.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(pb.ErrCode);
            }

            // As with finishing, the event fires even after an error, with the unchanged reply.
            if (MatualRefreshDailyQuestEvent != null)
                MatualRefreshDailyQuestEvent(pb);
        }
    }
}

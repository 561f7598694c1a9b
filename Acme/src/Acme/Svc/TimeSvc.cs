/*
 * Keeps a server-to-local clock offset and wraps a schedule manager. Init registers the handler
 * for the server-time reply and makes ReqServerTime the socket heartbeat callback. Each heartbeat
 * therefore sends a time request, and each reply overwrites both stored timestamps. The two
 * conversion methods shift a tick value by the difference between those stamps. Scheduled tasks
 * are created under a caller-given id or a fresh GUID, and can be stopped and closed by id.
 */
using Acme.Client.Net;
using Acme.Client.Net.SuperSocket;
using Acme.Protoes;
using Acme.Server.Common.ScheduleTask;
using System;
using System.Threading;

namespace Acme.Svc {
    internal class TimeSvc : SvcBase<TimeSvc> {

        private DateTime mSyncTimeStamp_Server;
        private DateTime mSyncTimeStamp_Local;
        private ScheduleMgr mScheduleMgr = new ScheduleMgr();

        public TimeSvc() {
        }

        public override void Init() {
            // 心跳请求;
            NetSvc.SocketSvcInstance.AddCommand(
                new Command<SC_Misc_GetServerTime>(
                    CMD_Misc.CMD_SC_Misc_GetServerTime, 
                    RespServerTime
                )
            );
            // 设置心跳回调;
            NetSvc.SocketSvcInstance.SetHeartbeatCb(ReqServerTime);
        }

        /// <summary>
        /// 通过服务器时间, 获取本机的相应时间;
        /// </summary>
        public long GetLocalTimeByServerTime(long serverTime) {
            // With a server stamp of 1000 ticks and a local stamp of 400, server time 1500 maps to
            // 400 + (1500 - 1000) = 900. Before any reply arrives, both stamps are default
            // DateTime values with 0 ticks, so the input comes back unchanged.
            return mSyncTimeStamp_Local.Ticks + (serverTime - mSyncTimeStamp_Server.Ticks);
        }

        /// <summary>
        /// 通过本机时间, 获取服务器的相应时间;
        /// </summary>
        public long GetServerTimeByLocalTime(long localTime) {
            return mSyncTimeStamp_Server.Ticks + (localTime - mSyncTimeStamp_Local.Ticks);
        }

        public void ReqServerTime() {
            var reqData = new CS_Misc_GetServerTime();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Misc.CMD_CS_Misc_GetServerTime, reqData);
        }

        private void RespServerTime(SocketSvc socketSvc, string cmdId, SC_Misc_GetServerTime protoData) {
            this.mSyncTimeStamp_Server = new DateTime(protoData.Ticks);
            // The local stamp is taken when the reply is handled, not when the request was sent.
            this.mSyncTimeStamp_Local = DateTime.Now;
        }

        public ScheduleTask CreateSchedule(ISchedule schedule, TimerCallback cb, string id = "") {
            // A null or empty id gets a new GUID. A given id first stops and closes any task
            // already under it, so the new task replaces it.
            if (string.IsNullOrEmpty(id)) {
                id = Guid.NewGuid().ToString();
            }
            else {
                CloseScheduleTask(id);
            }

            var ret = mScheduleMgr.CreateTask(id, cb, schedule, null);
            return ret;
        }

        public void CloseScheduleTask(string tskId) {
            // An unknown id finds nothing and the call does nothing.
            var tsk = mScheduleMgr.Find(tskId);
            if (null != tsk) {
                tsk.Stop();
                tsk.Close();
            }
        }
    }
}

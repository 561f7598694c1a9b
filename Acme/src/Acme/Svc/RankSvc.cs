/*
 * Keeps the client's copy of the cup leaderboard, which the server sends in numbered segments. The
 * response handler clears the list on segment 1, appends each segment's entries in arrival order,
 * and treats the list as complete only when CurSeg reaches MaxSeg. On completion it renumbers
 * ranks, records the next refresh time, raises GetCupRankEvent for the UI, and schedules a
 * one-shot request at that time. Each completed list therefore schedules the next fetch.
 */
namespace Acme.Svc
{
    using Acme.Blocks;
    using Acme.Client.Net;
    using Acme.Client.Net.SuperSocket;
    using Acme.Protoes;
    using Acme.Server.Common;
    using Acme.Server.Common.ScheduleTask;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    class RankSvc : SvcBase<RankSvc>
    {
        /// <summary>
        /// 奖杯排行榜
        /// </summary>
        List<RankElem> mCupRankElemList = new List<RankElem>();
        /// <summary>
        /// Local-clock time of the next server refresh; holds DateTime.Now until a complete list
        /// has arrived.
        /// </summary>
        DateTime mLocalTime_CupRankRefresh = DateTime.Now;

        public RankSvc()
        {
        }

        public override void Init()
        {
            // Routes CMD_SC_Rank_GetCupRankList replies to RespGetCupRankList; without this
            // registration the replies are not routed to this service.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Rank_GetCupRankList>(CMD_Rank.CMD_SC_Rank_GetCupRankList, RespGetCupRankList));
        }

        public override void Sweep()
        {
            base.Sweep();
            this.mCupRankElemList.Clear();
            this.mLocalTime_CupRankRefresh = DateTime.Now;
        }

        #region 获取奖杯排行榜

        public DateTime LocalTime_CupRankRefresh
        {
            get { return mLocalTime_CupRankRefresh; }
        }

        public List<RankElem> CupRankElemList
        {
            get { return mCupRankElemList; }
        }

        public RankElem GetMyCupRankElem()
        {
            var playerId = Singleton<PlayerSvc>.Instance.Player.PlayerId;
            // Returns null when the local player is not in the received list.
            return mCupRankElemList.FirstOrDefault(x => x.PlayerId == playerId);
        }

        public event Action GetCupRankEvent;
        /// <summary>
        /// The state argument is ignored; the signature lets the method be passed as the scheduled
        /// callback in RespGetCupRankList.
        /// </summary>
        public void ReqGetCupRankList(object state)
        {
            var req = new CS_Rank_GetCupRankList();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Rank.CMD_CS_Rank_GetCupRankList, 
                req);
        }
        
        void RespGetCupRankList(SocketSvc session, string cmdId, SC_Rank_GetCupRankList pb)
        {
            if (pb.CurSeg == 1)
            {
                mCupRankElemList.Clear();
            }
            mCupRankElemList.AddRange(pb.RankElemList);
            // Earlier segments only accumulate entries; nothing is published until the last one.
            if (pb.CurSeg == pb.MaxSeg)
            {
                //刷新数量
                this.mLocalTime_CupRankRefresh = new DateTime(
                    Singleton<TimeSvc>.Instance.GetLocalTimeByServerTime(pb.NextRefreshTime));
                //在data里也知道自己的名次，但是为了保险在local自己算一遍
                for (int i = 0; i < this.mCupRankElemList.Count; i++)
                {
                    // Ranks follow list position, 1-based: the third received entry gets Ranking
                    // 3, whatever the server sent.
                    this.mCupRankElemList[i].Ranking = i + 1;
                }
                if (this.GetCupRankEvent != null)
                {
                    //抛出可以显示的事件
                    this.GetCupRankEvent();
                }

                // One-shot schedule at the refresh time, so the leaderboard refetches itself
                // without a UI request.
                var schedule = new ExecutionOnceSchedule(this.mLocalTime_CupRankRefresh);
                var task = Singleton<TimeSvc>.Instance.CreateSchedule(
                    schedule,
                    ReqGetCupRankList,
                    "RankSvc_CupRank");
                task.Start(null);
            }
        }
        #endregion

    }
}

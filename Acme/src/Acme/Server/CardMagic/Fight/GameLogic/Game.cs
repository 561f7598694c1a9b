/*
 * Runs one fight's clock and shared state. Init builds the summoners from the initialization
 * message, seeds the shared random source and registers a 0.1-second repeating task, which Start
 * launches. Each tick first uses up the start countdown, then advances the game speed time, adds
 * fee for every summoner, advances every character's speed time, and runs the speed cabala of each
 * character whose remaining time has run out. When the server's speed time is more than two ahead,
 * ticks are replayed at once to catch up.
 */
using Acme.Blocks;
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using Acme.Server.Common.ScheduleTask;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    internal class Game : ISweep
    {
        private string mId = string.Empty;
        private List<SummonerEntity> mSummonerList = new List<SummonerEntity>();
        private SummonerEntity mSelfSummoner;
        private OpsExeLooper mExeLooper = new OpsExeLooper();
        private TimeMgr mTimeMgr = new TimeMgr();
        private bool mIsCfmStarted;
        public int mAutoId;
        private int mGSpeedTime;
        private int mMax_GSpeedTime = 4800;
        private int mGSpeedTimeOnServer;
        private int mStartTime = 10;
        private float mPassTimeDuration = 0.1f;
        private ScheduleTask mSchTsk_SpeedTime;
        private ManagedRandom mRd;

        public Game()
        {
        }

        public void Init(FC_Fight_Initialize protoData)
        {
            mId = protoData.GameData.Id;
            mRd = new ManagedRandom(protoData.GameData.RandomData);
            mSummonerList.Clear();
            foreach (var summonerData in protoData.SummonerDataList)
            {
                mSummonerList.Add(new SummonerEntity(this, summonerData));
            }
            // First throws InvalidOperationException if no summoner has SelfSeatId, so the message
            // must contain that seat.
            mSelfSummoner = mSummonerList.First(x => x.SeatId == protoData.SelfSeatId);
            mGSpeedTime = protoData.GameData.GSpeedTime;
            mMax_GSpeedTime = protoData.GameData.MaxGSpeedTime;
            mStartTime = protoData.GameData.StartTime;
            // The timer task is only created here, and both Start and Stop use it, so Init must
            // run before either.
            RegisterPassSpeedTime();
        }

        public void Dispose()
        {
            mTimeMgr.TerminateAllTask();
        }

        public void Sweep()
        {
            Stop();
            Dispose();
        }

        public string Id { get { return mId; } }

        public List<SummonerEntity> SummonerList { get { return mSummonerList; } }

        public SummonerEntity SelfSummoner { get { return mSelfSummoner; } }

        public OpsExeLooper ExeLooper { get { return mExeLooper; } }

        public SummonerEntity GetSummoner(int seaterId)
        {
            return mSummonerList.FirstOrDefault(x => x.SeatId == seaterId);
        }

        public SummonerEntity GetOppSummoner(SummonerEntity summoner)
        {
            foreach (var s in mSummonerList)
            {
                // Uses reference comparison and returns the first summoner other than the given
                // one, which with two seats is the other seat; gives null when there is no other.
                if (summoner != s)
                    return s;
            }
            return null;
        }

        public ChaEntity GetCha(int chaId, int seaterId = 0)
        {
            ChaEntity cha = null;
            // A positive seat id searches only that seat and gives null for an unknown seat; zero
            // or less searches the self summoner first, so an id held on both sides resolves to
            // the self side.
            if (seaterId > 0)
            {
                var summoner = GetSummoner(seaterId);
                if (summoner != null)
                    cha = summoner.GetCha(chaId);
            }
            else
            {
                cha = mSelfSummoner.GetCha(chaId);
                if (cha == null)
                {
                    var opp = GetOppSummoner(mSelfSummoner);
                    cha = opp.GetCha(chaId);
                }
            }
            return cha;
        }

        public bool IsCfmStarted { get { return mIsCfmStarted; } }

        public void Start()
        {
            // Repeated calls are ignored, so the timer task is started at most once.
            if (mIsCfmStarted)
                return;
            mIsCfmStarted = true;
            if (mSchTsk_SpeedTime != null)
                mSchTsk_SpeedTime.Start(null);
        }

        public void Stop()
        {
            mSchTsk_SpeedTime.Stop();
            mSchTsk_SpeedTime.Close();
            mExeLooper.Stop();
        }

        public void CacheOp(OpBase op)
        {
            mExeLooper.AddToCacheOpList(new OpBase[] { op });
        }

        /// <summary>
        /// Advances the counter and returns the new value.
        /// </summary>
        public int GenAutoId()
        {
            // Pre-increment: starting from 0, the first id handed out is 1.
            return ++mAutoId;
        }

        public ScheduleTask CreateSchedule(ISchedule schedule, TimerCallback cb, string id = "")
        {
            return mTimeMgr.CreateSchedule(schedule, cb, id);
        }

        public void CloseScheduleTask(string tskId)
        {
            mTimeMgr.CloseScheduleTask(tskId);
        }

        public int GSpeedTime { get { return mGSpeedTime; } }

        public int Max_GSpeedTime { get { return mMax_GSpeedTime; } }

        public int GSpeedTimeOnServer { get { return mGSpeedTimeOnServer; } set { mGSpeedTimeOnServer = value; } }

        public int StartTime { get { return mStartTime; } }

        public float PassTimeDuration { get { return mPassTimeDuration; } }

        private void RegisterPassSpeedTime()
        {
            // The 0.1-second period matches PassTimeDuration, which SummonerEntity uses to scale
            // the fee gained per tick.
            var interval = TimeSpan.FromSeconds(0.1);
            var schedule = new ExecutionCycSchedule(interval, interval);
            mSchTsk_SpeedTime = CreateSchedule(schedule, OnPassSpeedTime, GetType().Name + ".PassSpeedTime");
        }

        private void OnPassSpeedTime(object state)
        {
            // The first mStartTime ticks only count down; with a StartTime of 10, the speed clock
            // begins on the eleventh tick, one second after Start.
            if (mStartTime > 0)
            {
                mStartTime--;
                return;
            }
            mGSpeedTime++;
            // At the cap the counter still increments, but no fee or character time is processed
            // and no catch-up happens.
            if (mGSpeedTime >= mMax_GSpeedTime)
                return;

            List<ChaEntity> chaList = new List<ChaEntity>();
            foreach (var summoner in SummonerList)
            {
                summoner.PassSpeedTime();
                // Characters that are not born yet are included, so their speed time advances too.
                chaList.AddRange(summoner.GetChaList(true));
            }
            foreach (var cha in chaList)
            {
                cha.PassSpeedTime(mGSpeedTime);
            }
            // OrderBy buffers every ready character before the loop gets the first one, so
            // resetting speed times inside the loop does not change who acts this tick; the most
            // overdue (most negative) character acts first.
            var readyList = chaList.Where(x => x.RemainSpeedTime <= 0).OrderBy(x => x.RemainSpeedTime);
            foreach (var cha in readyList)
            {
                cha.SpeedCabala.ResetSpeedTime();
                cha.SpeedCabala.Run(null);
            }
            // Catch-up: replays ticks until the local count is within two of the server's.
            // Example: at local 100 with the server at 105, it recurses to 101, 102 and 103, then
            // stops because 103 + 2 is not below 105.
            if (GSpeedTime + 2 < GSpeedTimeOnServer)
                OnPassSpeedTime(null);
        }

        public ManagedRandom Rd { get { return mRd; } }
    }
}

/*
 * Keeps the current daily quest state received from the server and tells listeners through
 * DataChangedEvent whenever a server message is parsed. Setting the properties directly raises no
 * event; only ParseFromPb does, after all four fields are written. Sweep first drops every
 * subscriber and then zeroes the fields, so a reset raises nothing.
 */
using Acme.Protoes;
using Acme.Server.Common;
using System;
using UnityEngine;

namespace Acme.Blocks
{
    class DailyQuestEntity : ISweep
    {
        int mCurQuestId;
        int mCurProgressCnt;
        int mRemainQuestCnt;
        int mManualRefreshTimes;

        public event Action<DailyQuestEntity> DataChangedEvent;

        public DailyQuestEntity()
        { }

        public void Sweep()
        {
            // Subscribers are removed before the fields are zeroed, so listeners attached before
            // the reset do not stay attached.
            SweepDataChangedEvent();
            mCurQuestId = 0;
            mCurProgressCnt = 0;
            mRemainQuestCnt = 0;
            mManualRefreshTimes = 0;
        }
        public int CurQuestId
        {
            get
            {
                return mCurQuestId;
            }
            set
            {
                mCurQuestId = value;
            }
        }
        public int CurProgressCnt
        {
            get
            {
                return mCurProgressCnt;
            }
            set
            {
                mCurProgressCnt = value;

            }
        }
        public int RemainQuestCnt
        {
            get
            {
                return mRemainQuestCnt;
            }
            set
            {
                mRemainQuestCnt = value;
            }
        }
        public int ManualRefreshTimes
        {
            get
            {
                return mManualRefreshTimes;
            }
            set
            {
                mManualRefreshTimes = value;
            }
        }
        public void ParseFromPb(SC_Activity_GetDailyQuest pbData)
        {
            mCurQuestId = pbData.CurQuestId;
            mCurProgressCnt = pbData.CurProgressCnt;
            mRemainQuestCnt = pbData.RemainQuestCnt;
            mManualRefreshTimes = pbData.ManualRefreshTimes;

            // Raised once after all four fields are updated, so a handler sees them together.
            if (DataChangedEvent != null)
            {
                DataChangedEvent(this);
            }
        }
        void SweepDataChangedEvent()
        {
            if (DataChangedEvent != null)
            {
                // GetInvocationList returns a copy, so removing handlers inside the loop does not
                // disturb the iteration.
                foreach (var item in DataChangedEvent.GetInvocationList())
                {
                    DataChangedEvent -= (Action<DailyQuestEntity>)item;
                }
            }
        }
    }
}

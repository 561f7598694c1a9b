using System;
using System.Threading;

namespace Acme.Server.Common.ScheduleTask
{
	/// <summary>
	/// A callback run on a thread-pool timer by its schedule. The timer is re-armed only after a
	/// run returns, so two runs of one task never overlap; the next run keeps to the schedule
	/// (runs late by a slow run follow at once).
	/// </summary>
	public class ScheduleTask
	{
		private readonly object mLock = new object();
		private ScheduleMgr mMgr;
		private TimerCallback mCb;
		private ISchedule mSchedule;
		private object mState;
		private Timer mTimer;
		private bool mIsRunning = false;
		private bool mInCallback = false;
		private DateTime mNextTime;

		internal ScheduleTask(ScheduleMgr mgr, string id, TimerCallback cb, ISchedule schedule, object state)
		{
			mMgr = mgr;
			Id = id;
			mCb = cb;
			mSchedule = schedule;
			mState = state;
		}

		public string Id { get; private set; }

		/// <summary>
		/// A non-null state replaces the one given at creation.
		/// </summary>
		public void Start(object state)
		{
			lock (mLock)
			{
				if (mIsRunning)
				{
					return;
				}
				if (state != null)
				{
					mState = state;
				}
				mIsRunning = true;
				var now = DateTime.Now;
				var due = mSchedule.GetDueTime(now);
				mNextTime = now + due;
				if (mTimer == null)
				{
					mTimer = new Timer(OnTimer, null, Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
				}
				mTimer.Change(due, Timeout.InfiniteTimeSpan);
			}
		}

		public void Stop()
		{
			lock (mLock)
			{
				mIsRunning = false;
				if (mTimer != null)
				{
					mTimer.Change(Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
				}
			}
		}

		/// <summary>
		/// Stops the task for good and drops it from its manager.
		/// </summary>
		public void Close()
		{
			lock (mLock)
			{
				mIsRunning = false;
				if (mTimer != null)
				{
					mTimer.Dispose();
					mTimer = null;
				}
			}
			mMgr.Remove(this);
		}

		private void OnTimer(object unused)
		{
			object state;
			lock (mLock)
			{
				// A run still going (after a Stop and Start) re-arms the timer itself when it ends.
				if (!mIsRunning || mInCallback)
				{
					return;
				}
				mInCallback = true;
				state = mState;
			}

			try
			{
				mCb(state);
			}
			finally
			{
				lock (mLock)
				{
					mInCallback = false;
				}
			}

			lock (mLock)
			{
				if (!mIsRunning || mTimer == null)
				{
					return;
				}
				var period = mSchedule.Period;
				if (period == Timeout.InfiniteTimeSpan)
				{
					mIsRunning = false;
					return;
				}
				mNextTime += period;
				var due = mNextTime - DateTime.Now;
				if (due < TimeSpan.Zero)
				{
					due = TimeSpan.Zero;
				}
				mTimer.Change(due, Timeout.InfiniteTimeSpan);
			}
		}
	}
}

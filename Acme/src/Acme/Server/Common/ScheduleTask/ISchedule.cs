using System;
using System.Threading;

namespace Acme.Server.Common.ScheduleTask
{
	/// <summary>
	/// When a task first runs and how often it repeats.
	/// </summary>
	public interface ISchedule
	{
		/// <summary>
		/// Time from now to the first run; never negative.
		/// </summary>
		TimeSpan GetDueTime(DateTime now);

		/// <summary>
		/// Time between runs, or Timeout.InfiniteTimeSpan for a single run.
		/// </summary>
		TimeSpan Period { get; }
	}

	/// <summary>
	/// Runs once at a local time; a time already past runs at once.
	/// </summary>
	public class ExecutionOnceSchedule : ISchedule
	{
		private DateTime mExeTime;

		public ExecutionOnceSchedule(DateTime exeTime)
		{
			mExeTime = exeTime;
		}

		public TimeSpan GetDueTime(DateTime now)
		{
			return mExeTime > now ? mExeTime - now : TimeSpan.Zero;
		}

		public TimeSpan Period
		{
			get { return Timeout.InfiniteTimeSpan; }
		}
	}

	/// <summary>
	/// Runs after dueTime, then every period.
	/// </summary>
	public class ExecutionCycSchedule : ISchedule
	{
		private TimeSpan mDueTime;
		private TimeSpan mPeriod;

		public ExecutionCycSchedule(TimeSpan dueTime, TimeSpan period)
		{
			mDueTime = dueTime;
			mPeriod = period;
		}

		public TimeSpan GetDueTime(DateTime now)
		{
			return mDueTime;
		}

		public TimeSpan Period
		{
			get { return mPeriod; }
		}
	}
}

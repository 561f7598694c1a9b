using System.Collections.Generic;
using System.Threading;

namespace Acme.Server.Common.ScheduleTask
{
	/// <summary>
	/// Holds the tasks by id until they are closed.
	/// </summary>
	public class ScheduleMgr
	{
		private readonly object mLock = new object();
		private Dictionary<string, ScheduleTask> mTaskMap = new Dictionary<string, ScheduleTask>();

		/// <summary>
		/// The task is created stopped; an id already in use throws.
		/// </summary>
		public ScheduleTask CreateTask(string id, TimerCallback cb, ISchedule schedule, object state = null)
		{
			var tsk = new ScheduleTask(this, id, cb, schedule, state);
			lock (mLock)
			{
				mTaskMap.Add(id, tsk);
			}
			return tsk;
		}

		/// <summary>
		/// Null when no open task has that id.
		/// </summary>
		public ScheduleTask Find(string id)
		{
			lock (mLock)
			{
				ScheduleTask tsk;
				mTaskMap.TryGetValue(id, out tsk);
				return tsk;
			}
		}

		public void TerminateAllTask()
		{
			List<ScheduleTask> tasks;
			lock (mLock)
			{
				tasks = new List<ScheduleTask>(mTaskMap.Values);
			}
			foreach (var tsk in tasks)
			{
				tsk.Close();
			}
		}

		internal void Remove(ScheduleTask tsk)
		{
			lock (mLock)
			{
				ScheduleTask cur;
				if (mTaskMap.TryGetValue(tsk.Id, out cur) && cur == tsk)
				{
					mTaskMap.Remove(tsk.Id);
				}
			}
		}
	}
}

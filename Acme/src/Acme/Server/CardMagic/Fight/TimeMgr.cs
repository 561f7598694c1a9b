/*
 * Wraps a ScheduleMgr so each scheduled task is known by a string id, and reusing an id replaces
 * the older task.
 */
using Acme.Server.Common.ScheduleTask;
using Acme.Server.CardMagic.GameErr;
using System;
using System.Threading;

namespace Acme.Server.CardMagic.Fight
{
    public class TimeMgr
    {
        private ScheduleMgr mScheduleMgr = new ScheduleMgr();
        public TimeMgr()
        {            
             
        }

        /// <summary>
        /// 创建计划任务
        /// </summary>
        /// <param name="schedule"></param>
        /// <param name="cb"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public ScheduleTask CreateSchedule(ISchedule schedule, TimerCallback cb, string id = "")
        {
            //构建id
            if (string.IsNullOrEmpty(id)) { id = Guid.NewGuid().ToString(); }
            else { this.CloseScheduleTask(id); }

            // An empty id gets a fresh GUID, so it can't collide with an existing task. A given id
            // first stops and closes any task already under it.
            var tsk = mScheduleMgr.CreateTask(id, cb, schedule);
            return tsk;
        }

        public void CloseScheduleTask(string tskId)
        {
            var tsk = mScheduleMgr.Find(tskId);
            // An id with no task is ignored.
            if (tsk != null)
            {
                tsk.Stop();
                tsk.Close();
            }
        }

        /// <summary>
        /// Ends every task through the ScheduleMgr in one call.
        /// </summary>
        public void TerminateAllTask()
        {
            mScheduleMgr.TerminateAllTask();
        }
    }
}

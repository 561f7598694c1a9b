// Stand-in for the "Loom" threading plug-in for Unity (compiled into the game's scripts, as in a Unity project).
// Work handed to DispatchToMainThread from any thread is queued and run, in order, on the thread that runs the frame
// loop: the Loom behaviour's Update drains the queue each frame (UnityEngine.PlayerLoop.RunFrame). The behaviour is
// made, on its own GameObject "Loom", by the first call (AppEnv.Init calls StartSingleThread to set it up).
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

public class Loom : MonoBehaviour
{
	private sealed class Job
	{
		public Action Call;
		public bool Safe;
		public ManualResetEventSlim Done;
	}

	private static readonly ConcurrentQueue<Job> sQueue = new ConcurrentQueue<Job>();
	private static readonly object sLock = new object();
	private static Loom sCurrent;
	private static Thread sMainThread;

	public static Thread StartSingleThread(ThreadStart targetMethod, ThreadPriority priority, bool autoStartThread)
	{
		Initialize();
		var thread = new Thread(targetMethod) { Priority = priority, IsBackground = true };
		if (autoStartThread) {
			thread.Start();
		}
		return thread;
	}

	// With waitForExecution the caller blocks until the call has run (on the frame thread itself the queue is run at
	// once); with safeMode an exception of the call is logged instead of thrown.
	public static void DispatchToMainThread(Action dispatchCall, bool waitForExecution, bool safeMode)
	{
		Initialize();
		var job = new Job { Call = dispatchCall, Safe = safeMode, Done = waitForExecution ? new ManualResetEventSlim() : null };
		sQueue.Enqueue(job);
		if (!waitForExecution) {
			return;
		}
		if (Thread.CurrentThread == sMainThread) {
			RunQueue();
		} else {
			job.Done.Wait();
		}
	}

	private static void Initialize()
	{
		lock (sLock) {
			if (sCurrent == null) {
				if (sMainThread == null) {
					sMainThread = Thread.CurrentThread;
				}
				var go = new GameObject("Loom");
				DontDestroyOnLoad(go);
				sCurrent = go.AddComponent<Loom>();
			}
		}
	}

	private void Update()
	{
		sMainThread = Thread.CurrentThread;
		RunQueue();
	}

	private static void RunQueue()
	{
		Job job;
		while (sQueue.TryDequeue(out job)) {
			try {
				job.Call();
			} catch (Exception e) {
				if (!job.Safe) {
					throw;
				}
				Debug.LogError(e.ToString());
			} finally {
				if (job.Done != null) {
					job.Done.Set();
				}
			}
		}
	}
}

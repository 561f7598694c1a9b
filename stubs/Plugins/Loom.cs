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
	private static readonly ConcurrentQueue<Action> sQueue = new ConcurrentQueue<Action>();
	private static readonly object sLock = new object();
	private static Loom sCurrent;

	public static Thread StartSingleThread(ThreadStart targetMethod, ThreadPriority priority, bool autoStartThread)
	{
		Initialize();
		var thread = new Thread(targetMethod) { Priority = priority, IsBackground = true };
		if (autoStartThread) {
			thread.Start();
		}
		return thread;
	}

	// Every caller queues without waiting (waitForExecution false) and in safe mode (safeMode true): an exception of
	// the call is logged.
	public static void DispatchToMainThread(Action dispatchCall, bool waitForExecution, bool safeMode)
	{
		Initialize();
		sQueue.Enqueue(dispatchCall);
	}

	private static void Initialize()
	{
		lock (sLock) {
			if (sCurrent == null) {
				var go = new GameObject("Loom");
				DontDestroyOnLoad(go);
				sCurrent = go.AddComponent<Loom>();
			}
		}
	}

	private void Update()
	{
		Action call;
		while (sQueue.TryDequeue(out call)) {
			try {
				call();
			} catch (Exception e) {
				Debug.LogError(e.ToString());
			}
		}
	}
}

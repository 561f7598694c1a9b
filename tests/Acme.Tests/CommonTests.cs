/*
 * Checks shared-library behaviour in isolation: the Singleton base under concurrent first access,
 * the success test for error codes, string-to-int parsing, ScheduleMgr task lifetimes and weighted
 * draws from a seeded RandomPool. None of these tests goes through the services or ServiceHarness.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acme.Server.CardMagic.GameErr;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Server.Common.Extend;
using Acme.Server.Common.ScheduleTask;
using Xunit;

namespace Acme.Tests
{
	// Rules of the project's shared library (Acme.Server.Common).
	public class CommonTests
	{
		public class InitCounter : Singleton<InitCounter>
		{
			public static int InitCnt;
			/// <summary>
			/// The sleep holds the first Init open for 20 ms, so the other tasks reach Instance
			/// while it is still running.
			/// </summary>
			public override void Init() { Interlocked.Increment(ref InitCnt); Thread.Sleep(20); }
		}

		[Fact]
		public void Singleton_CreatesOnce_AndRunsInitOnce_FromManyThreads()
		{
			// Eight tasks ask for Instance at once; every result must be the same object as Ins,
			// and Init must have run once.
			var all = Enumerable.Range(0, 8).Select(_ => Task.Run(() => InitCounter.Instance)).Select(t => t.Result).ToList();
			Assert.All(all, x => Assert.Same(InitCounter.Ins, x));
			Assert.Equal(1, InitCounter.InitCnt);
		}

		[Fact]
		public void ErrInfo_SuccessIsZeroOrACodeWithoutTheErrorBit()
		{
			Assert.True(ErrInfo.CheckIsSucc(0));
			// A named success code counts as success just as 0 does; the two error codes do not.
			Assert.True(ErrInfo.CheckIsSucc(GameErrCode.Item_Succ_Sell));
			Assert.False(ErrInfo.CheckIsSucc(GameErrCode.Player_MultiNickName));
			Assert.False(ErrInfo.CheckIsSucc(GameErrCode.Fight_FeeIsNotEnough));
		}

		[Fact]
		public void ParseToInt32_ReadsDecimalAndHex()
		{
			Assert.Equal(42, "42".ParseToInt32());
			// A 0x prefix switches to hex.
			Assert.Equal(0x01000004, "0x01000004".ParseToInt32());
		}

		[Fact]
		public void ScheduleMgr_OnceRunsOnce_CyclicRepeatsWithoutOverlap_UntilClosed()
		{
			var mgr = new ScheduleMgr();
			int onceCnt = 0;
			mgr.CreateTask("once", _ => Interlocked.Increment(ref onceCnt), new ExecutionOnceSchedule(DateTime.Now)).Start(null);

			int cycCnt = 0, running = 0, maxRunning = 0;
			var threeRuns = new ManualResetEventSlim();
			var cyc = mgr.CreateTask("cyc", _ => {
				var now = Interlocked.Increment(ref running);
				maxRunning = Math.Max(maxRunning, now);
				Thread.Sleep(15); // longer than the period
				Interlocked.Decrement(ref running);
				if (Interlocked.Increment(ref cycCnt) == 3) threeRuns.Set();
			}, new ExecutionCycSchedule(TimeSpan.FromMilliseconds(5), TimeSpan.FromMilliseconds(5)));
			cyc.Start(null);
			// Gives the cyclic task up to 5 s for three runs before the test fails.
			Assert.True(threeRuns.Wait(5000));
			Assert.Same(cyc, mgr.Find("cyc"));
			cyc.Stop();
			cyc.Close();
			Assert.Null(mgr.Find("cyc"));
			// The first sleep lets a run that was under way at Close finish; the count is then
			// taken and must not move over the next 50 ms.
			Thread.Sleep(50);
			var afterClose = cycCnt;
			Thread.Sleep(50);

			Assert.Equal(afterClose, cycCnt);
			// Each run sleeps 15 ms against a 5 ms period, so a peak of 1 shows that a new run
			// waits for the last one to end.
			Assert.Equal(1, maxRunning);
			Assert.Equal(1, onceCnt);
			// Unlike cyc, the once task is not closed by hand; TerminateAllTask takes it out.
			mgr.TerminateAllTask();
			Assert.Null(mgr.Find("once"));
		}

		/// <summary>
		/// Weighted element for RandomPool; GetElem returns the element itself.
		/// </summary>
		public class Elem : IWeightElem
		{
			public string Name;
			public int Weight { get; set; }
			public object GetElem() { return this; }
		}

		[Fact]
		public void RandomPool_DrawsByWeight_RepeatablyForASeed()
		{
			Func<RandomPool<Elem>> make = () => {
				var pool = new RandomPool<Elem>(new MyRandom(7));
				pool.Add(new Elem { Name = "a", Weight = 1 });
				// Weight 0 stays in the pool but must never be drawn.
				pool.Add(new Elem { Name = "none", Weight = 0 });
				pool.Add(new Elem { Name = "b", Weight = 3 });
				return pool;
			};
			var p1 = make();
			var p2 = make();
			var draws = Enumerable.Range(0, 4000).Select(_ => p1.Random().Name).ToList();
			Assert.Equal(draws, Enumerable.Range(0, 4000).Select(_ => p2.Random().Name));
			Assert.DoesNotContain("none", draws);
			// b holds 3 of the total weight 4, so about 0.75 of 4000 draws (about 3000), with 0.72
			// to 0.78 allowed.
			Assert.InRange(draws.Count(x => x == "b") / 4000.0, 0.72, 0.78);
		}
	}
}

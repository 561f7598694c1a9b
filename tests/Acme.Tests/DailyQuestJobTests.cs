/*
 * Claims the daily quest twice after one fresh login: the first claim must pay the configured
 * award, and the second must come back refused.
 */
using System.Collections.Generic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.CardMagic.GameErr;
using Acme.Server.Common;
using Acme.Svc;
using Xunit;

namespace Acme.Tests
{
	// DailyQuestView's claim: a new player's first quest starts finished; the next one does not.
	[Collection("Unity")]
	public class DailyQuestJobTests
	{
		[Fact]
		public void DailyQuest_FinishedClaimGivesTheAward_UnfinishedClaimRefused()
		{
			ServiceHarness.EnterGame();
			var svc = ActivitySvc.Instance;
			var items = ItemSvc.Instance.ItemPool;
			// Only the first award of the current quest's config row is checked.
			var award = Singleton<DailyQuestCfgCollection>.Instance.GetCfgRow(svc.DailyQuest.CurQuestId).Awards[0];
			int before = items.GetItemCntByTid(award.Tid);

			var claim = ServiceHarness.Await<SC_Activity_FinishDailyQuest>(h => svc.FinishDailyQuestEvent += h, h => svc.FinishDailyQuestEvent -= h, svc.ReqFinishDailyQuest);
			Assert.Equal(0, claim.ErrCode);
			// Pumped rather than read at once, since the award may reach the pool after the reply.
			Assert.True(ServiceHarness.Pump(() => items.GetItemCntByTid(award.Tid) == before + award.Cnt));

			var errs = new List<int>();
			// The refusal shows up twice: as the reply's ErrCode and as the one code in errs.
			var refused = ServiceHarness.Await<SC_Activity_FinishDailyQuest>(h => svc.FinishDailyQuestEvent += h, h => svc.FinishDailyQuestEvent -= h, svc.ReqFinishDailyQuest, errs);
			Assert.Equal(GameErrCode.Activity_DailyQuestIsNotFinished, refused.ErrCode);
			Assert.Equal(new[] { GameErrCode.Activity_DailyQuestIsNotFinished }, errs);
		}
	}
}

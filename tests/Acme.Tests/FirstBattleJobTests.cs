using System;
using Acme.Protoes;
using Acme.Svc;
using Xunit;

namespace Acme.Tests
{
	// DashTabScript_PK.OnBattleBtnClicked: the first battle goes to a Guide desk under the first-battle key, whose start
	// waits for the client's confirm (the guide page or BattlePage sends it; FightJobTests.EnterArena checks it); later
	// battles go to an Arena desk, which the server starts.
	[Collection("Unity")]
	public class FirstBattleJobTests
	{
		// MatchingPage: LobbySvc.ReqEnterLobby, until FC_Fight_Initialize has built FightSvc's Game (the match takes a while).
		[Fact]
		public void LaterBattle_ArenaDeskStartsWithoutTheConfirm()
		{
			ServiceHarness.EnterGame();
			FC_Fight_Initialize init = null;
			Action<FC_Fight_Initialize> onInit = m => init = m;
			FightSvc.Instance.EndInitEvent += onInit;
			try {
				LobbySvc.Instance.ReqEnterLobby(Lobby_LobbyPattern.Arena, string.Empty);
				Assert.True(ServiceHarness.Pump(() => init != null));
				var arena = FightSvc.Instance.Game;
				Assert.True(arena.IsCfmStarted);
				// The server's clock runs past the countdown with no confirm sent.
				Assert.True(ServiceHarness.Pump(() => arena.GSpeedTimeOnServer > 0));
			}
			finally {
				FightSvc.Instance.EndInitEvent -= onInit;
				FightSvc.Instance.Clear();
			}
		}
	}
}

using System;
using Acme.Blocks;
using Acme.Protoes;
using Acme.Svc;
using Xunit;

namespace Acme.Tests
{
	// DashTabScript_PK.OnBattleBtnClicked: the first battle goes to a Guide desk under the first-battle key, whose start
	// waits for the client's confirm (the guide page or BattlePage sends it); later battles go to an Arena desk, which
	// the server starts.
	[Collection("Unity")]
	public class FirstBattleJobTests
	{
		// MatchingPage: LobbySvc.ReqEnterLobby, until FC_Fight_Initialize has built FightSvc's Game (the match takes a while).
		static Acme.Server.CardMagic.Fight.GameLogic.Game Enter(Lobby_LobbyPattern pattern, string extData)
		{
			ServiceHarness.EnterGame();
			FC_Fight_Initialize init = null;
			Action<FC_Fight_Initialize> onInit = m => init = m;
			FightSvc.Instance.EndInitEvent += onInit;
			LobbySvc.Instance.ReqEnterLobby(pattern, extData);
			ServiceHarness.Pump(() => init != null);
			FightSvc.Instance.EndInitEvent -= onInit;
			Assert.NotNull(init);
			return FightSvc.Instance.Game;
		}

		[Fact]
		public void FirstBattle_GuideDeskWaitsForTheConfirm_ArenaDeskStartsWithoutOne()
		{
			try {
				Assert.False(Enter(Lobby_LobbyPattern.Guide, RemoteStorageEntity.KEY_第1场战斗).IsCfmStarted);

				var arena = Enter(Lobby_LobbyPattern.Arena, string.Empty);
				Assert.True(arena.IsCfmStarted);
				// The server's clock runs past the countdown with no confirm sent.
				Assert.True(ServiceHarness.Pump(() => arena.GSpeedTimeOnServer > 0));
			}
			finally {
				FightSvc.Instance.Clear();
			}
		}
	}
}

/*
 * Enters the arena lobby through LobbySvc, leaves it with ReqExitLobby before any match is made,
 * and checks that FightSvc never begins initializing a fight.
 */
using System;
using Acme.Protoes;
using Acme.Svc;
using Xunit;

namespace Acme.Tests
{
	// MatchingPage: EnterLobby, and its Cancel (ExitLobby) before the stand-in makes the match.
	[Collection("Unity")]
	public class MatchingJobTests
	{
		[Fact]
		public void Matching_CancelledBeforeTheMatch_NoFightStarts()
		{
			ServiceHarness.EnterGame();
			var lobby = LobbySvc.Instance;
			bool began = false;
			Action<FC_Fight_Initialize> onBegin = x => began = true;
			FightSvc.Instance.BeginInitEvent += onBegin;
			try
			{
				var entered = ServiceHarness.Await<SC_Lobby_EnterLobby>(h => lobby.EnterLobbyEvent += h, h => lobby.EnterLobbyEvent -= h,
					() => lobby.ReqEnterLobby(Lobby_LobbyPattern.Arena, string.Empty));
				Assert.Equal(0, entered.ErrCode);
				var exited = ServiceHarness.Await<SC_Lobby_ExitLobby>(h => lobby.ExitLobbyEvent += h, h => lobby.ExitLobbyEvent -= h, lobby.ReqExitLobby);
				Assert.Equal(0, exited.ErrCode);
				// The result is ignored: this only gives a late fight start up to 3000 ms to show
				// up; the assertion after the finally decides.
				ServiceHarness.Pump(() => began, 3000);
			}
			finally
			{
				FightSvc.Instance.BeginInitEvent -= onBegin;
			}
			Assert.False(began);
		}
	}
}

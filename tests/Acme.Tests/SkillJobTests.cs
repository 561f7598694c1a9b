using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Svc;
using Xunit;

namespace Acme.Tests
{
	// Skills in a fight through the stand-in: each character comes from its card's MonsterCardLvCfg row (MaxHp and
	// skills), and a skill of the row runs in the FightSvc's Game and reaches the battle view's listener.
	[Collection("Unity")]
	public class SkillJobTests
	{
		[Fact]
		public void Fight_TheKingIsItsCardRow_ASkillOfTheRowTriggersAtItsFirstAction()
		{
			ServiceHarness.EnterGame();
			ServiceHarness.Await<FC_Fight_Initialize>(h => FightSvc.Instance.EndInitEvent += h, h => FightSvc.Instance.EndInitEvent -= h,
				() => LobbySvc.Instance.ReqEnterLobby(Lobby_LobbyPattern.Arena, ""));
			var game = FightSvc.Instance.Game;
			var king = game.SelfSummoner.GetCha(EChaPos.B_C, true);
			var row = king.MonsterCard.LvInfo;
			Assert.Equal(row.MaxHp, king.MaxHp);

			// ChaViewScript listens to TriggerCabalaEvent.
			ChaCabalaBase triggered = null;
			king.TriggerCabalaEvent += (caba, delay) => triggered = caba;
			Assert.True(FightJobTests.PumpFight(() => triggered != null));
			Assert.Contains(triggered.Info.Id, row.CabalaRefDict.Keys);
			FightJobTests.LeaveFight();
		}
	}
}

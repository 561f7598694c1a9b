using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Acme.Blocks;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using Acme.Server.CardMagic.GameErr;
using Acme.Svc;
using Xunit;

namespace Acme.Tests
{
	// Arena matching into the fight, and the fight: FightSvc's Game built from FC_Fight_Initialize, ticking through its
	// ScheduleMgr task, its queued operations run by OpsExeLooper as BattlePage.Update does. The rule tests drive the tick
	// (Game.OnPassSpeedTime) directly so that they do not depend on wall time.
	[Collection("Unity")]
	public class FightJobTests
	{
		const int Speed = 1000005, Sword = 1000001, Bow = 1000002, Magic = 1000003, Heal = 2000001, Shield = 2000002, Stun = 2000003,
			WenYi = 2000006, QuanLiYiFu = 2000010;
		static readonly MethodInfo sTick = typeof(Game).GetMethod("OnPassSpeedTime", BindingFlags.NonPublic | BindingFlags.Instance);

		static Fight_CabalaData Caba(int id, string extend, params (string name, float val)[] paras)
		{
			var d = new Fight_CabalaData { CabalaId = id, SrcTag = "", Extend = extend };
			foreach (var p in paras)
				d.OrgExObjList.Add(new Fight_CabaValOrgExObj { ParaName = p.name, OrgVal = p.val });
			return d;
		}

		static Fight_ChaData Cha(int id, EChaPos pos, float speedSecs, params Fight_CabalaData[] cabas)
		{
			var d = new Fight_ChaData { ChaId = id, ChaPos = (int)pos, Hp = 100, MaxHp = 100, IsBorn = true };
			d.CabalaDataList.Add(Caba(Speed, "{}", ("Val", speedSecs)));
			d.CabalaDataList.AddRange(cabas);
			return d;
		}

		// Each character's card (a monster card of the shipped config) is in its summoner's pool; the king (B_C) does not attack.
		static Fight_SummonerData Side(int seat, Fight_ChaData cha, params Fight_CabalaData[] kingCabas)
		{
			var d = new Fight_SummonerData { SeaterId = seat, FeeData = new Fight_FeeData { FeeVal = 5 } };
			foreach (var c in new[] { cha, Cha(seat * 100, EChaPos.B_C, 100, kingCabas) })
			{
				d.OrgCardsInPool.Add(new Fight_CardData { AutoId = c.ChaId, Tid = 0x02010100, Extend = "{\"Lv\":1}" });
				d.ChaList.Add(c);
			}
			return d;
		}

		static Game NewGame(FC_Fight_Initialize init)
		{
			ServiceHarness.Start();
			var g = new Game();
			g.Init(init);
			return g;
		}

		static Game NewGame(Fight_SummonerData self, Fight_SummonerData opp)
		{
			var init = new FC_Fight_Initialize
			{
				SelfSeatId = self.SeaterId,
				GameData = new Fight_GameData { Id = "t", RandomData = new Fight_ManagedRandom { SampleCnt = 100, RdSeed = 1 }, MaxGSpeedTime = 4800 },
			};
			init.SummonerDataList.Add(self);
			init.SummonerDataList.Add(opp);
			return NewGame(init);
		}

		// One tick of the game clock, then the operations it queued, run to the end.
		static void Tick(Game g)
		{
			sTick.Invoke(g, new object[] { null });
			g.ExeLooper.Update();
		}

		// Each character's Hp after ticks 1..n (index 0 = before the first tick).
		static List<int>[] HpByTick(Game g, int n, params ChaEntity[] chas)
		{
			var hp = chas.Select(c => new List<int> { c.Hp }).ToArray();
			for (int t = 1; t <= n; t++)
			{
				Tick(g);
				for (int i = 0; i < chas.Length; i++)
					hp[i].Add(chas[i].Hp);
			}
			return hp;
		}

		static List<int> TicksOfHit(List<int> hp)
		{
			return Enumerable.Range(1, hp.Count - 1).Where(t => hp[t] < hp[t - 1]).ToList();
		}

		// DashTabScript_PK.OnBattleBtnClicked (a card in the case; the first battle saves its flag and names its key), then
		// MatchingPageScript.EnterPage: LobbySvc.ReqEnterLobby, until FC_Fight_Initialize has built FightSvc's Game; then
		// the battle page's confirm (the first-battle guide sends it on its last step).
		static FC_Fight_Initialize EnterArena()
		{
			ServiceHarness.EnterGame();
			Assert.Equal(1, PlayerSvc.Instance.Player.GetArenaLvInfo().Level);
			Assert.True(CardCaseSvc.Instance.CardCase.HaveCardInCase());
			var first = RemoteStorageSvc.Instance.RemoteStorage.GetRemoteElem(RemoteStorageEntity.KEY_第1场战斗);
			Assert.Equal("0", first.Val);
			first.Val = "1";
			RemoteStorageSvc.Instance.ReqSaveElem(first);

			SC_Lobby_EnterLobby entered = null;
			FC_Fight_Initialize begun = null, init = null;
			Action<SC_Lobby_EnterLobby> onEnter = m => entered = m;
			Action<FC_Fight_Initialize> onBegin = m => begun = m, onEnd = m => init = m;
			LobbySvc.Instance.EnterLobbyEvent += onEnter;
			FightSvc.Instance.BeginInitEvent += onBegin;
			FightSvc.Instance.EndInitEvent += onEnd;
			LobbySvc.Instance.ReqEnterLobby(Lobby_LobbyPattern.Guide, RemoteStorageEntity.KEY_第1场战斗);
			ServiceHarness.Pump(() => init != null);
			LobbySvc.Instance.EnterLobbyEvent -= onEnter;
			FightSvc.Instance.BeginInitEvent -= onBegin;
			FightSvc.Instance.EndInitEvent -= onEnd;
			Assert.Equal(0, entered.ErrCode);
			Assert.Same(begun, init);
			Assert.False(FightSvc.Instance.Game.IsCfmStarted);
			FightSvc.Instance.ReqCfmStartFight();
			Assert.True(ServiceHarness.Pump(() => FightSvc.Instance.Game.IsCfmStarted));
			return init;
		}

		// BattlePage.Update runs the looper each frame; here each pumped frame does.
		internal static bool PumpFight(Func<bool> until)
		{
			return ServiceHarness.Pump(() => { FightSvc.Instance.Game.ExeLooper.Update(); return until(); });
		}

		// ChaSlotViewScript.OnDrop: the first hand card, playable with the fee there is, dropped on an own slot.
		static ChaEntity PlaceCard(EChaPos pos)
		{
			var self = FightSvc.Instance.Game.SelfSummoner;
			var card = self.GetHandCardList()[0];
			Assert.True(self.CanUse(card));
			ChaEntity born = null;
			Action<ChaEntity> onBorn = c => born = c;
			FightSvc.Instance.BornChaEvent += onBorn;
			FightSvc.Instance.ReqUseMonsterCard(card.AutoId, (int)pos);
			PumpFight(() => born != null);
			FightSvc.Instance.BornChaEvent -= onBorn;
			Assert.Equal(card.AutoId, born.Id);
			Assert.Same(born, self.GetCha(pos, true));
			Assert.DoesNotContain(card, self.GetHandCardList());
			return born;
		}

		internal static void LeaveFight()
		{
			LobbySvc.Instance.ReqExitLobby();
			FightSvc.Instance.Clear();
		}

		// Every character's Hp after each tick, from the start until a king (B_C) dies; the opponent king's Hp apart.
		static List<string> Replay(FC_Fight_Initialize init, FC_Fight_UseMonsterCard useCard, List<int> oppKingHp)
		{
			var g = NewGame(init);
			var oppKing = g.GetOppSummoner(g.SelfSummoner).GetCha(EChaPos.B_C, true);
			g.ExeLooper.AddToWaitingOpList(new UseMonsterCardOp(g.GetSummoner(useCard.SeaterId), useCard));
			var log = new List<string>();
			for (int t = 0; t < 3000 && g.SummonerList.All(x => x.GetCha(EChaPos.B_C, true) != null); t++)
			{
				Tick(g);
				log.Add(string.Join(",", g.SummonerList.SelectMany(x => x.GetChaList(true)).Select(c => c.Id + ":" + c.Hp)));
				oppKingHp.Add(oppKing.Hp);
			}
			Assert.NotNull(g.SelfSummoner.GetCha(EChaPos.B_C, true));
			Assert.True(oppKing.IsDie);
			g.Sweep();
			return log;
		}

		[Fact]
		public void Arena_MatchingGetsTheDeskAndFightInitialize_GameTicksUntilTheServerEndsIt()
		{
			// A fight of 2 s on the server's clock, then SC_Lobby_FightGG_Arena.
			ServiceHarness.Start();
			int ticks = ServiceHarness.Game.FightTicks;
			ServiceHarness.Game.FightTicks = 20;
			SC_Lobby_FightGG_Arena over = null;
			Action<SC_Lobby_FightGG_Arena> onOver = m => over = m;
			FightSvc.Instance.FightGG4ArenaEvent += onOver;
			try
			{
				var init = EnterArena();
				var game = FightSvc.Instance.Game;
				Assert.Equal(PlayerStatus.Fighting, PlayerSvc.Instance.Player.PlayerStatus);
				Assert.Equal(init.SelfSeatId, LobbySvc.Instance.Desk.SelfSeater.SeaterId);
				Assert.Equal(RemoteStorageEntity.KEY_第1场战斗, LobbySvc.Instance.Desk.SelfSeater.ExtData);
				Assert.Equal(init.GameData.Id, game.Id);
				Assert.Equal(init.SelfSeatId, game.SelfSummoner.SeatId);
				Assert.Equal(4, game.SelfSummoner.GetHandCardList().Count);
				Assert.All(game.SummonerList, x => Assert.NotNull(x.GetCha(EChaPos.B_C, true)));
				// Once confirmed, the ScheduleMgr task ticks past the countdown, up to the server's end.
				Assert.True(PumpFight(() => game.GSpeedTime > 0));
				Assert.True(PumpFight(() => over != null));
				Assert.Equal(new[] { 1, 2 }, over.FResultList.Select(x => x.SeaterId));
			}
			finally
			{
				FightSvc.Instance.FightGG4ArenaEvent -= onOver;
				ServiceHarness.Game.FightTicks = ticks;
				LeaveFight();
			}
		}

		[Fact]
		public void Fight_CardPlayedThroughFightSvc_SameOpsReplayToTheSameKill()
		{
			var init = EnterArena();
			var fight = FightSvc.Instance;
			// The server's reply reaches FightSvc as before; a copy is kept for the replay.
			var seen = new List<FC_Fight_UseMonsterCard>();
			var resp = typeof(FightSvc).GetMethod("RespUseMonsterCard", BindingFlags.Instance | BindingFlags.NonPublic);
			NetSvc.SocketSvcInstance.AddCommand(new Command<FC_Fight_UseMonsterCard>(CMD_Fight.CMD_FC_Fight_UseMonsterCard,
				(s, id, m) => { seen.Add(m); resp.Invoke(fight, new object[] { s, id, m }); }));
			try
			{
				var cha = PlaceCard(EChaPos.F_C);
				Assert.True(PumpFight(() => cha.IsBorn));

				// The same card again: the server refuses it and the hand view is told.
				int err = 0;
				FC_Fight_UseMonsterCard refused = null;
				Action<int> onErr = e => err = e;
				Action<FC_Fight_UseMonsterCard> onRefused = m => refused = m;
				SysEventSvc.Instance.ErrEvent += onErr;
				fight.ErrForUseMonsterCardEvent += onRefused;
				fight.ReqUseMonsterCard(cha.Id, (int)EChaPos.F_L);
				PumpFight(() => refused != null);
				SysEventSvc.Instance.ErrEvent -= onErr;
				fight.ErrForUseMonsterCardEvent -= onRefused;
				Assert.Equal(GameErrCode.Item_ItemNotExist, err);
				Assert.Null(fight.Game.SelfSummoner.GetCha(EChaPos.F_L, true));
			}
			finally
			{
				fight.Init();
				LeaveFight();
			}

			// Two games from the same initialize and the same card play: the sword (20) and the king's random attack (10 on
			// a king) bring the opponent's king down, the same way both times.
			var kingHp1 = new List<int>();
			var fight1 = Replay(init, seen[0], kingHp1);
			var fight2 = Replay(init, seen[0], new List<int>());
			Assert.Equal(fight1, fight2);
			var drops = kingHp1.Zip(kingHp1.Skip(1), (a, b) => a - b).Where(x => x > 0).ToList();
			Assert.Subset(new HashSet<int> { 10, 20, 30 }, drops.ToHashSet());
			Assert.Contains(drops, x => x >= 20);
			Assert.Equal(0, kingHp1.Last());
		}

		[Fact]
		public void Sacrifice_MarkedAtTheServerTick_TheCharacterDies_TheKingIsRefused()
		{
			EnterArena();
			var fight = FightSvc.Instance;
			var self = fight.Game.SelfSummoner;
			// A hand card sacrificed for energy leaves the hand.
			var card = self.GetHandCardList()[0];
			new SacrificeCardOp(self, card).Run();
			Assert.DoesNotContain(card, self.GetHandCardList());
			var cha = PlaceCard(EChaPos.F_L);

			// ChaDetailPageScript hides the button for the king; the server refuses it too.
			int err = 0;
			Action<int> onErr = e => err = e;
			SysEventSvc.Instance.ErrEvent += onErr;
			fight.ReqSacrificeCha(self.GetCha(EChaPos.B_C, true).Id);
			PumpFight(() => err != 0);
			SysEventSvc.Instance.ErrEvent -= onErr;
			Assert.Equal(GameErrCode.Fight_CantFindCha, err);

			bool marked = false;
			cha.ChaSacrificingEvent += () => marked = true;
			fight.ReqSacrificeCha(cha.Id);
			Assert.True(PumpFight(() => cha.IsDie));
			Assert.True(marked);
			Assert.True(cha.SacrificeTime > 0 && fight.Game.GSpeedTime >= cha.SacrificeTime);
			Assert.Null(self.GetCha(EChaPos.F_L, true));
			Assert.NotNull(self.GetCha(EChaPos.B_C, true));
			LeaveFight();
		}

		[Fact]
		public void Skills_ShieldHalvesTheSwordHit_HealRestoresEveryInterval()
		{
			// A (F_C) strikes every 1 s = 10 ticks for 20; D holds a 50% physical shield; D's king heals the most hurt ally by 3
			// every 1.5 s = 15 ticks.
			var g = NewGame(
				Side(1, Cha(11, EChaPos.F_C, 1, Caba(Sword, "{}", ("Val", 20)))),
				Side(2, Cha(21, EChaPos.F_C, 100, Caba(Shield, "{}", ("ValPer", 50))),
					Caba(Heal, "{\"RemainSpassTime\":15}", ("Val_Interval", 1.5f), ("Val_Hp", 3))));
			var hp = HpByTick(g, 30, g.GetCha(21))[0];
			Assert.Equal(new[] { 90, 93, 83, 76 }, new[] { hp[10], hp[15], hp[20], hp[30] });
			// The heal taken off the king heals no more: 66 after the hit at 40, still 66 at 45.
			var king = g.GetCha(200);
			new ChaLoseCabalaListOp(king, new List<ChaCabalaBase> { king.GetChaCabala<ChaCabala_ZhiLiao>() }).Run();
			Assert.Equal(66, HpByTick(g, 15, g.GetCha(21))[0][15]);
			g.Sweep();
		}

		[Fact]
		public void Skills_SpeedSetsTheTurn_StunSkipsTurnsUntilItWearsOff()
		{
			// A acts every 2 s = 20 ticks and its sword hit always stuns for 1 s = 10 ticks; D acts every 0.5 s = 5 ticks.
			var g = NewGame(
				Side(1, Cha(11, EChaPos.F_C, 2, Caba(Sword, "{}", ("Val", 1)), Caba(Stun, "{}", ("ValPer", 100), ("Val_Duration", 1)))),
				Side(2, Cha(21, EChaPos.F_C, 0.5f, Caba(Sword, "{}", ("Val", 1)))));
			var hp = HpByTick(g, 50, g.GetCha(11), g.GetCha(21));
			Assert.Equal(new[] { 20, 40 }, TicksOfHit(hp[1]));
			// D still acts on the tick it is stunned (its turn was queued first), then misses 25 and 45 while stunned.
			Assert.Equal(new[] { 5, 10, 15, 20, 30, 35, 40, 50 }, TicksOfHit(hp[0]));
			g.Sweep();
		}

		[Fact]
		public void Skills_QuanLiYiFu_MagicStrikesWholeFromAnyPosition_BowInTheCentreColumnHoldsFire()
		{
			// A (F_L) casts for 20 every 1 s, down its column and then the centre; D (F_C) shoots for 20 every 1 s.
			var g = NewGame(
				Side(1, Cha(11, EChaPos.F_L, 1, Caba(Magic, "{}", ("Val", 20)), Caba(QuanLiYiFu, "{}"))),
				Side(2, Cha(21, EChaPos.F_C, 1, Caba(Bow, "{}", ("Val", 20)), Caba(QuanLiYiFu, "{}"))));
			var hp = HpByTick(g, 10, g.GetCha(11), g.GetCha(21));
			Assert.Equal(new[] { 100, 80 }, new[] { hp[0][10], hp[1][10] });
			g.Sweep();
		}

		[Fact]
		public void Skills_PlagueCutsTheSwordByItsPercent_ASavedTurnResumes()
		{
			// D acts every 0.5 s = 5 ticks and plagues A's sword (40) by 25%. A acts every 1 s = 10 ticks, with 4 ticks left
			// in its saved turn.
			var a = Cha(11, EChaPos.F_C, 1, Caba(Sword, "{}", ("Val", 40)));
			a.CabalaDataList[0].Extend = "{\"RemainSpeedTime\":4}";
			var g = NewGame(Side(1, a), Side(2, Cha(21, EChaPos.F_C, 0.5f, Caba(WenYi, "{}", ("ValPer", 25), ("Val_Duration", 10)))));
			var hp = HpByTick(g, 14, g.GetCha(21))[0];
			Assert.Equal(new[] { 4, 14 }, TicksOfHit(hp));
			Assert.Equal(new[] { 60, 30 }, new[] { hp[4], hp[14] });
			g.Sweep();
		}
	}
}

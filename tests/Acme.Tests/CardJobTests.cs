/*
 * Drives card, deck, box, store and daily quest requests through the service singletons after
 * ServiceHarness.EnterGame, with each reply awaited through its event, then checks ItemPool,
 * CalcCaseStrength and SummonerEntity directly. The job tests read the shared pool again after a
 * reply instead of trusting an entity they already held. The rule tests build their own ItemPool,
 * TLP list or summoner, so their numbers come from the code alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.CardMagic.GameErr;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Acme.Tests
{
	// Card, deck, box, store and daily quest jobs through the services against the game-server stand-in, then the
	// rules they rest on: ItemPool need checks and merging, the deck strength and the fight's fee cap.
	[Collection("Unity")]
	public class CardJobTests
	{
		const int Sword = 0x02010100, Mage = 0x02010300, Heal = 0x02020100, Box = 0x08000600;

		/// <summary>
		/// Builds a loose entity for the rule tests; jStr, when given, is the extend JSON that card
		/// entities read Level and IsNew from, as the merge test's level check shows.
		/// </summary>
		static ItemEntity Item(long eid, int cnt, string jStr = null)
		{
			var item = ItemFactory.CreateItem<ItemEntity>(eid);
			item.Cnt = cnt;
			if (jStr != null) item.SetExtendData(jStr);
			return item;
		}

		static ItemPool Pool { get { return ItemSvc.Instance.ItemPool; } }

		static CardItemEntity FirstCard(int tid)
		{
			return Pool.GetFirstItem<CardItemEntity>(ItemType.MonsterCard, x => x.Tid == tid);
		}

		// --- jobs ---

		[Fact]
		public void UpgradeCard_NeedsMet_LevelComesWithTheItemUpdate()
		{
			ServiceHarness.EnterGame();
			var card = FirstCard(Sword);
			var svc = CardSvc.Instance;
			// CardUpgradePage.OnUpgradeBtnClicked: the needs of the current level gate the request.
			Assert.True(Pool.CheckNeedList(card.GetItemInfo<CardItemInfo>().GetUpgradeNeeds(card.Level)));
			// Await is given the subscribe and unsubscribe of the reply event and the call that
			// sends the request, and it returns the reply.
			var rep = ServiceHarness.Await<SC_Card_UpgradeCard>(h => svc.UpgradeCardEvent += h, h => svc.UpgradeCardEvent -= h, () => svc.ReqUpgradeCard(card.Eid));

			Assert.Equal(0, rep.ErrCode);
			Assert.Equal(card.Eid, rep.CardEid);
			// Read again by eid rather than through card; the test counts on the start card being
			// level 1, so 2 shows the upgrade reached the pool.
			Assert.Equal(2, Pool.GetItem<CardItemEntity>(card.Eid).Level);
		}

		// MyCollView's card click: read at once (the server sends no reply), and still read when the items are fetched
		// again from the server.
		[Fact]
		public void ReadCard_StaysReadWhenThePoolIsFetchedAgain()
		{
			ServiceHarness.EnterGame();
			var card = Pool.GetFirstItem<CardItemEntity>(ItemType.MonsterCard, x => x.IsNew);
			// No pump comes between the request and the check, so IsNew must be cleared on the
			// local entity at once.
			CardSvc.Instance.ReqReadCard(card);
			Assert.False(card.IsNew);

			ItemSvc.Instance.ReqGetAllItems();
			// Waits until the pool holds a different object under the same eid, so the next line
			// reads the refetched entity and not the one cleared locally.
			Assert.True(ServiceHarness.Pump(() => Pool.GetItem(card.Eid) != card));
			Assert.False(Pool.GetItem<CardItemEntity>(card.Eid).IsNew);
		}

		[Fact]
		public void CompCard_AddsACardOfTheTid_DecompCard_RemovesIt()
		{
			ServiceHarness.EnterGame();
			var svc = CardSvc.Instance;
			// Counted first because the pool may already hold Mage cards; the checks compare with
			// this number, not with zero.
			int before = Pool.GetItemCntByTid(Mage);

			var comp = ServiceHarness.Await<SC_Card_CompCard>(h => svc.CompCardEvent += h, h => svc.CompCardEvent -= h, () => svc.ReqCompCard(Mage));
			Assert.Equal(before + 1, Pool.GetItemCntByTid(Mage));
			Assert.True(Pool.GetItem<CardItemEntity>(comp.CardEid).IsNew);

			var decomp = ServiceHarness.Await<SC_Card_DecompCard>(h => svc.DecompCardEvent += h, h => svc.DecompCardEvent -= h, () => svc.ReqDecompCard(comp.CardEid));
			Assert.Equal(0, decomp.ErrCode);
			Assert.Null(Pool.GetItem(comp.CardEid));
			Assert.Equal(before, Pool.GetItemCntByTid(Mage));
		}

		[Fact]
		public void CardCase_DownThenUpIntoTheFirstEmptySlot_StrengthFollows()
		{
			ServiceHarness.EnterGame();
			var svc = CardCaseSvc.Instance;
			var cardCase = svc.CardCase;
			var strengths = new List<int>();
			Action onStrength = () => strengths.Add(svc.CalcCaseStrength(cardCase.GetCaseData()));
			cardCase.CaseStrengthChangedEvent += onStrength;
			// The stand-in's start deck: four level-1 cards of quality 1, 1, 2, 3 in slots 1-4.
			long eid = cardCase.DataDict[4];
			// By the formula in CalcCaseStrength_AddsBaseQualityAndLevelPerCard, quality 1 at
			// level 1 is 80 + 25 + 25 = 130, quality 2 is 160 and quality 3 is 190, so 610 in all.
			Assert.Equal(130 + 130 + 160 + 190, svc.CalcCaseStrength(cardCase.GetCaseData()));

			// CardDetailPage: OnDnCaseBtnClicked, then OnUpCaseBtnClicked into GetEmptyPos.
			var dn = ServiceHarness.Await<SC_CardCase_DnCase>(h => svc.DnCaseEvent += h, h => svc.DnCaseEvent -= h, () => svc.ReqDnCase(cardCase.GetPosByCardEid(eid)));
			Assert.Equal(eid, dn.DnCaseEid);
			Assert.False(svc.IsContainCard(Pool.GetItem<CardItemEntity>(eid)));
			// Slots 1 to 3 stay filled, so the slot just emptied is the first empty one and the
			// card goes back where it was.
			Assert.Equal(4, cardCase.GetEmptyPos());
			ServiceHarness.Await<SC_CardCase_UpCase>(h => svc.UpCaseEvent += h, h => svc.UpCaseEvent -= h, () => svc.ReqUpCase(eid, cardCase.GetEmptyPos()));
			cardCase.CaseStrengthChangedEvent -= onStrength;

			Assert.Equal(eid, cardCase.DataDict[4]);
			// One event per move: 610 - 190 = 420 after the quality-3 card goes down, then 610
			// again once it is back.
			Assert.Equal(new[] { 420, 610 }, strengths);
		}

		[Fact]
		public void OpenBox_RewardsArrive_BoxCountDrops()
		{
			ServiceHarness.EnterGame();
			var box = Pool.GetItem(Box);
			int boxes = box.Cnt, coins = Pool.GetItem(CertainItemEid.Coin).Cnt;
			Assert.Equal(ItemType.Box, box.ItemType); // ItemDetailPage.OnUseBtnClicked opens boxes only
			var svc = BoxSvc.Instance;

			var rep = ServiceHarness.Await<SC_Box_OpenBox>(h => svc.OpenBoxEvent += h, h => svc.OpenBoxEvent -= h, () => svc.ReqOpenBox(box.Eid));

			Assert.Equal(0, rep.ErrCode);
			Assert.Equal(CertainItemTid.Coin, rep.TCJList.Single().Tid);
			Assert.Equal(boxes - 1, Pool.GetItem(Box).Cnt);
			Assert.Equal(coins + rep.TCJList[0].Cnt, Pool.GetItem(CertainItemEid.Coin).Cnt);
		}

		[Fact]
		public void BuyGoods_ShopListsCardPacks_BuySucceeds()
		{
			ServiceHarness.EnterGame();
			var svc = StoreSvc.Instance;
			// DashTabScript_Shop lists the pushed goods of the CARD_PACK category; GoodsDetailPage buys one.
			var goods = svc.GetCommonGoodsList(x => x.GetGoodsInfo().GoodsCat == "CARD_PACK").Single();
			var errs = new List<int>();

			// errs collects the error codes reported while the request runs; empty means the
			// purchase raised none.
			var rep = ServiceHarness.Await<SC_Store_Buy>(h => svc.BuyEvent += h, h => svc.BuyEvent -= h, () => svc.ReqBuy(goods.GoodsData.GoodsId), errs);

			Assert.Equal(0, rep.ErrCode);
			Assert.Empty(errs);
		}

		[Fact]
		public void DailyQuest_ClaimAndRefresh_UpdateTheQuest_RefreshBeyondTheLimitIsAnError()
		{
			ServiceHarness.EnterGame();
			var svc = ActivitySvc.Instance;
			var quest = svc.DailyQuest;
			int remain = quest.RemainQuestCnt, refreshes = quest.ManualRefreshTimes;
			Assert.True(refreshes > 0);

			var claim = ServiceHarness.Await<SC_Activity_FinishDailyQuest>(h => svc.FinishDailyQuestEvent += h, h => svc.FinishDailyQuestEvent -= h, svc.ReqFinishDailyQuest);
			Assert.Equal(0, claim.ErrCode);
			Assert.Equal(remain - 1, quest.RemainQuestCnt);

			var errs = new List<int>();
			// Runs refreshes + 1 times: with 3 refreshes, three succeed and bring the count to 0,
			// and the fourth is refused, giving one error code.
			for (int i = 0; i <= refreshes; i++)
				ServiceHarness.Await<SC_Activity_MatualRefreshDailyQuest>(h => svc.MatualRefreshDailyQuestEvent += h, h => svc.MatualRefreshDailyQuestEvent -= h, svc.ReqMatualRefreshDailyQuest, errs);
			Assert.Equal(0, quest.ManualRefreshTimes);
			Assert.Equal(new[] { GameErrCode.Activity_ManualRefreshTimesIsNotEnough }, errs);
		}

		// --- rules ---

		[Fact]
		public void ItemPool_MergesStacksOfOneTid_KeepsCardsApartByEid()
		{
			ServiceHarness.Start();
			var pool = new ItemPool();
			// After Sweep the coin entry still answers GetItem, at 0, and the adds below count
			// from there.
			pool.Sweep();
			Assert.Equal(0, pool.GetItem(CertainItemEid.Coin).Cnt);

			pool.AddItem(Item(CertainItemEid.Coin, 30));
			pool.AddItem(Item(CertainItemEid.Coin, 40));
			// The two card eids share the low 32 bits taken from Sword but differ above them: they
			// count under one tid yet stay two entities with their own levels, while the two coin
			// adds merge into 70.
			pool.AddItem(Item((1L << 32) | (uint)Sword, 1, "{\"Level\":1,\"IsNew\":true}"));
			pool.AddItem(Item((2L << 32) | (uint)Sword, 1, "{\"Level\":2,\"IsNew\":false}"));

			Assert.Equal(70, pool.GetItem(CertainItemEid.Coin).Cnt);
			Assert.Equal(2, pool.GetItemCntByTid(Sword));
			Assert.Equal(new[] { 1, 2 }, pool.GetItemList<CardItemEntity>(x => x.Tid == Sword).Select(x => x.Level).OrderBy(x => x));
		}

		[Fact]
		public void ItemPool_CheckNeedList_FailsOnAShortOrMissingNeed()
		{
			ServiceHarness.Start();
			var pool = new ItemPool();
			pool.Sweep();
			var needs = Singleton<ItemCfgCollection>.Instance.GetItemInfo<CardItemInfo>(Sword).GetUpgradeNeeds(1); // 10 frags, 100 coins
			pool.AddItem(Item(CertainItemEid.MonsterFrag, 10));
			// One coin short of the 100 needed; the next add merges into 100 and the check passes,
			// so a need is met at equality.
			pool.AddItem(Item(CertainItemEid.Coin, 99));

			Assert.False(pool.CheckNeedList(needs));
			pool.AddItem(Item(CertainItemEid.Coin, 1));
			Assert.True(pool.CheckNeedList(needs));
			// A need for an item the pool has none of fails; an empty need list passes.
			Assert.False(pool.CheckNeedList(new List<TidCnt> { new TidCnt { Tid = Box, Cnt = 1 } }));
			Assert.True(pool.CheckNeedList(new List<TidCnt>()));
		}

		[Fact]
		public void CalcCaseStrength_AddsBaseQualityAndLevelPerCard()
		{
			ServiceHarness.Start();
			var svc = Singleton<CardCaseSvc>.Instance;
			// 80 + (25 + (Quality-1)*30) + (25 + (Level-1)*30): mage Q2 Lv2 = 190, heal (a consume card) Q1 Lv3 = 190.
			var tlps = new List<TLP> { new TLP { Tid = Mage, Level = 2, Position = 1 }, new TLP { Tid = Heal, Level = 3, Position = 2 } };

			Assert.Equal(380, svc.CalcCaseStrength(tlps));
			// No cards means no base: an empty deck is 0, not 80.
			Assert.Equal(0, svc.CalcCaseStrength(new List<TLP>()));
		}

		[Fact]
		public void Summoner_FeeGrowsPerTickUpToTen_AndHasNoFloor()
		{
			var data = new Fight_SummonerData { SeaterId = 1, FeeData = new Fight_FeeData { FeeVal = 9.9f } };
			var summoner = new SummonerEntity(new Game(), data);

			summoner.PassSpeedTime(); // +0.1 s * 0.4 per tick
			// One tick from 9.9 gives 9.9 + 0.1 * 0.4 = 9.94, compared to three decimals.
			Assert.Equal(9.94f, summoner.FeeVal, 3);
			for (int i = 0; i < 5; i++) summoner.PassSpeedTime();
			// Five more ticks would give 10.14, but the value stops at 10.
			Assert.Equal(10f, summoner.FeeVal);

			summoner.AddFeeVal(-12f);
			// 10 - 12 = -2: spending is not clamped at zero.
			Assert.Equal(-2f, summoner.FeeVal);
		}
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Xunit;

namespace Acme.Tests
{
	// The config job: CfgRepo loads every table of the shipped CfgJson folder through the reader, and each
	// collection a job uses answers its lookup.
	[Collection("Unity")]
	public class ConfigTests
	{
		internal static string CfgJsonDir([CallerFilePath] string here = "")
		{
			return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", "Acme", "Resources", "CfgJson"));
		}

		[Fact]
		public void LoadRepo_ReadsEveryShippedTable_AndEachJobLookupAnswers()
		{
			// The collections are process-wide singletons that AppEnv loads once (the harness's scene); the tables a
			// load reads are named by a load of its own, in a fresh copy of the assembly.
			var names = new List<string>();
			var acme = new AssemblyLoadContext(null, true).LoadFromAssemblyPath(typeof(CfgRepo).Assembly.Location);
			var cfg = Activator.CreateInstance(acme.GetType(typeof(CfgRepo.CfgRepoCfg).FullName));
			cfg.GetType().GetProperty("CfgReader").SetValue(cfg, (Func<string, byte[]>)(name => {
				names.Add(name);
				return File.ReadAllBytes(Path.Combine(CfgJsonDir(), name + ".json"));
			}));
			var repo = acme.GetType(typeof(CfgRepo).FullName);
			repo.GetMethod("LoadRepo").Invoke(Activator.CreateInstance(repo), new[] { cfg });
			var shipped = Directory.GetFiles(CfgJsonDir(), "*.json").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x);
			Assert.Equal(shipped, names.Distinct().OrderBy(x => x));

			ServiceHarness.Start();
			// Items: the fixed resource items, and a card with its upgrade needs and level rows.
			var items = Singleton<ItemCfgCollection>.Instance;
			Assert.Equal(10, items.GetItemCfgByItemType(ItemType.Res).Count);
			Assert.Equal(ItemType.Res, items.GetItemInfo(CertainItemTid.Coin).ItemType);
			var card = items.GetItemInfo<CardItemInfo>(0x02010100);
			Assert.IsType<MonsterCardItemInfo>(card);
			Assert.Equal(new[] { (CertainItemTid.MonsterFrag, 10), (CertainItemTid.Coin, 100) }, card.GetUpgradeNeeds(1).Select(x => (x.Tid, x.Cnt)));
			var lv2 = MonsterCardLvCfgCollection.Ins.GetLvInfo(card.Tid, 2);
			Assert.Equal(120, lv2.MaxHp);
			Assert.Equal(2.8f, lv2.GetCabalaRefInfo(CertainCabalaId.Speed).GetPara("Val").GetTotalVal());
			Assert.Equal("ChaCabala_Sword", lv2.GetCabalaRefInfo(CertainCabalaId.Sword).GetInfo().ClassName);
			Assert.NotNull(Singleton<ComsumeCardLvCfgCollection>.Instance.GetLvInfo(0x02020100, 3));
			Assert.Equal(BoxItemInfo.VirtualBoxId_Task, items.GetItemInfo<BoxItemInfo>(BoxItemInfo.VirtualBoxId_Task).Tid);

			// Arena tiers are half-open; player level by exp, past the table the top level.
			var arena = Singleton<ArenaLvCfgCollection>.Instance;
			Assert.Equal(1, arena.GetArenaLvInfoByCupCnt(399).Level);
			Assert.Equal(2, arena.GetArenaLvInfoByCupCnt(400).Level);
			var playerLv = Singleton<PlayerLvCfgCollection>.Instance;
			Assert.Equal(2, playerLv.GetPlayerLvInfoByExp(100).Level);
			Assert.Equal(5, playerLv.GetPlayerLvInfoByExp(99999).Level);
			Assert.Equal(3, playerLv.GetUnlockCaseSlotLevel(7));

			// Texts: a language key in zh and en, an error code's text, a global value.
			var st = LangCfgCollection.Instance.GetLangByKey("Pub_St");
			Assert.Equal("战力：", st.GetContent("zh"));
			Assert.Equal("Strength: ", st.GetContent("en"));
			var err = ErrCodeCfgCollection.Instance.GetCfgRow(Acme.Server.CardMagic.GameErr.GameErrCode.Account_PasswordIsWrong);
			Assert.Equal("Wrong password", err.GetDescByLangId("en"));
			Assert.Equal(50, Singleton<GlobalCfgCollection>.Instance.GetInfoByKey("Mail_MaxMail").GetVal<int>());

			// Nick names, daily quests, goods.
			Assert.False(string.IsNullOrEmpty(Singleton<NickNameCfgCollection>.Instance.RdNickName()));
			Assert.Equal(CertainItemTid.Coin, Singleton<DailyQuestCfgCollection>.Instance.GetCfgRow(1).Awards[0].Tid);
			Assert.Equal("CARD_PACK", RdStoreCfgCollection.Instance.GetGoodsInfo(1).GoodsCat);
		}
	}
}

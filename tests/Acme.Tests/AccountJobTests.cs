using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Acme.Client.Net;
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Server.CardMagic.GameErr;
using Acme.Server.Common.Err;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Acme.Tests
{
	// The account and session jobs through the services as SvcLoader joins them, against the stand-ins on loopback:
	// sign-in, register, version check, server list, entering the game, profile, nickname/head, rank, language,
	// log-out; then TimeSvc's server/local time conversion.
	[Collection("Unity")]
	public class AccountJobTests
	{
		static string NewId()
		{
			// The "N" format is 32 hex digits with no hyphens; taking 8 of them gives a
			// 12-character id such as "acc_" plus eight digits, fresh for each test, so
			// registering it never collides with an earlier run.
			return "acc_" + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		[Fact]
		public void Login_RegisteredAccount_KeepsToken_WrongPasswordRefused()
		{
			ServiceHarness.Start();
			// Clearing first makes the Null check on LoginRst below reflect the refused sign-in
			// rather than a sign-in left over from another test.
			AccountSvc.Instance.Clear();
			string id = NewId();
			Assert.True(ServiceHarness.Register(id, "secret"));

			Assert.False(ServiceHarness.Login(id, "wrong"));
			Assert.Null(AccountSvc.Instance.LoginRst);

			Assert.True(ServiceHarness.Login(" " + id + " ", "secret ")); // the page's input is trimmed
			Assert.True(AccountSvc.Instance.LoginRst.isSuc);
			Assert.False(string.IsNullOrEmpty(AccountSvc.Instance.Token));
			Assert.True(AccountSvc.Instance.Uid > 0);
		}

		[Fact]
		public void Register_NewId_Succeeds_TakenIdRaisesAccountIsExist()
		{
			ServiceHarness.Start();
			string id = NewId();
			Assert.True(ServiceHarness.Register(id, "pwd"));

			// A nullable flag, so Assert.False fails if the event never fired, and not just when
			// it reports failure.
			bool? ok = null;
			Action<bool, Newtonsoft.Json.Linq.JObject> cb = (s, d) => ok = s;
			var errs = new List<int>();
			// The harness collects the error codes raised while it waits; the repeated id must
			// produce exactly one, AccountIsExist.
			ServiceHarness.Await<object>(h => AccountSvc.Instance.SelfRegisterFinishedEvent += cb, h => AccountSvc.Instance.SelfRegisterFinishedEvent -= cb,
				() => AppEnv.Instance.StartCoroutine(AccountSvc.Instance.ReqRegister(id, "other")), errs);
			Assert.False(ok);
			Assert.Equal(new[] { GameErrCode.Account_AccountIsExist }, errs);
		}

		[Fact]
		public void CheckVersion_AsThePageAsks_UpToDate_Channel0ShowsGuestButton()
		{
			ServiceHarness.Start();
			var pkg = SysSvc.Instance.PkgInfo;
			SysSvc.VerionCheckResult rst = null;
			bool done = false;
			Action<SysSvc.VerionCheckResult> cb = r => { rst = r; done = true; };
			SysSvc.Instance.CheckVersionFinishedEvent += cb;
			AppEnv.Instance.StartCoroutine(SysSvc.Instance.ReqCheckVersion(pkg.AppId, pkg.VersionCode, pkg.VersionName, pkg.ChannelId));
			ServiceHarness.Pump(() => done);
			SysSvc.Instance.CheckVersionFinishedEvent -= cb;

			Assert.NotNull(rst);
			Assert.Equal(0, rst.ErrCode);
			Assert.False(rst.NeedUpdate);
			Assert.True(SysSvc.Instance.Display_YKLoginBtn);
		}

		[Fact]
		public void ServerList_FromTheExtendUrl_NamesTheGameServer()
		{
			ServiceHarness.Start();
			// Null means no reply yet, so the pump waits for an answer whether it is true or
			// false.
			bool? listed = null;
			Action<bool> cb = ok => listed = ok;
			ServerListSvc.Instance.GetServerListEvent += cb;
			AppEnv.Instance.StartCoroutine(ServerListSvc.Instance.ReqGetServerList());
			ServiceHarness.Pump(() => listed != null);
			ServerListSvc.Instance.GetServerListEvent -= cb;

			Assert.True(listed);
			var server = Assert.Single(ServerListSvc.Instance.ServerList);
			Assert.Equal("127.0.0.1", server.Ip);
			Assert.Equal(ServiceHarness.Game.Port, server.Port);
			Assert.Equal(0, server.Status);
		}

		// The harness enters with a new account (create); entering again selects the player, as ReconnectLayer does
		// after sweeping, and the pushes fill the pools before GetAllDataFinishedEvent.
		[Fact]
		public void EnterGame_ValidateAndSelect_PushesFillPoolsBeforeAllDataFinished()
		{
			ServiceHarness.EnterGame();
			string playerId = PlayerSvc.Instance.Player.PlayerId;
			// Dropping the socket and sweeping empties the pools, so the counts taken at
			// GetAllDataFinishedEvent hold only what this second entry pushed.
			NetSvc.SocketSvcInstance.DistablishSocket();
			SvcLoader.Instance.Sweep();

			string alias = null;
			var server = ServerListSvc.Instance.CurServer;
			NetSvc.SocketSvcInstance.EstablishSocket(server.Ip, server.Port, 0x10000);
			NetSvc.SocketSvcInstance.ConnectAsync((s, a) => alias = a, 20);
			Assert.True(ServiceHarness.Pump(() => alias != null));
			Assert.Equal("connected", alias);

			SC_User_ValidateToken validated = null;
			SC_Player_SelectPlayer selected = null;
			// -1 marks "event not yet fired"; the pump below waits until the mail count is zero or
			// more.
			int mailsAtFinish = -1, friendsAtFinish = -1;
			Action onDone = () => {
				mailsAtFinish = MailSvc.Instance.MailPool.GetMailCnt();
				friendsAtFinish = FriendSvc.Instance.FriendPool.GetFriendList().Count;
			};
			PlayerSvc.Instance.GetAllDataFinishedEvent += onDone;
			// Select is sent from inside the validate reply, using the first player listed there,
			// so the two requests reach the server in that order.
			UserSvc.Instance.ReqValidateToken(v => {
				validated = v;
				PlayerSvc.Instance.ReqSelectPlayer(v.PlayerInfoList[0].PlayerId, r => selected = r);
			});
			ServiceHarness.Pump(() => mailsAtFinish >= 0);
			PlayerSvc.Instance.GetAllDataFinishedEvent -= onDone;

			Assert.Equal(playerId, Assert.Single(validated.PlayerInfoList).PlayerId);
			Assert.True(ErrInfo.CheckIsSucc(selected.ErrCode));
			// One mail and one friend must already be in the pools when the finish event fires,
			// which shows the pushes arrived before it.
			Assert.Equal(1, mailsAtFinish);
			Assert.Equal(1, friendsAtFinish);
			Assert.Equal(playerId, PlayerSvc.Instance.Player.PlayerId);
			Assert.Equal(10000, ItemSvc.Instance.ItemPool.GetItem(CertainItemEid.Coin).Cnt);
			Assert.True(CardCaseSvc.Instance.CardCase.HaveCardInCase());
		}

		[Fact]
		public void Profile_OtherPlayerById_ReachesListeners_SelfUnchanged_UnknownIdRaisesError()
		{
			ServiceHarness.EnterGame();
			string self = PlayerSvc.Instance.Player.PlayerId;
			SC_Player_GetPlayer got = null;
			Action<SC_Player_GetPlayer> cb = r => got = r;
			PlayerSvc.Instance.GetPlayerEvent += cb;
			PlayerSvc.Instance.ReqGetPlayer("20001");
			ServiceHarness.Pump(() => got != null);
			var errs = new List<int>();
			// No-op subscribe hooks: Await is used here only to run the request and collect the
			// error it raises.
			ServiceHarness.Await<SC_Player_GetPlayer>(h => { }, h => { }, () => PlayerSvc.Instance.ReqGetPlayer("nobody"), errs);
			PlayerSvc.Instance.GetPlayerEvent -= cb;

			Assert.False(got.IsSelf);
			Assert.Equal("Npc1", got.PlayerData.NickName);
			Assert.Equal(self, PlayerSvc.Instance.Player.PlayerId);
			Assert.Equal(new[] { GameErrCode.Player_NotFindPlayer }, errs);
		}

		[Fact]
		public void NickNameAndHead_ChangedFromTheReply_EmptyNameRefused()
		{
			ServiceHarness.EnterGame();
			string name = null;
			// Head starts at 0, so the pump can tell when the reply setting it to 7 has arrived.
			int head = 0;
			Action<string> onName = n => name = n;
			Action<int> onHead = h => head = h;
			PlayerSvc.Instance.ModiNickNameEvent += onName;
			PlayerSvc.Instance.ModiHeadIdEvent += onHead;
			PlayerSvc.Instance.ReqModiNickName("Neo");
			PlayerSvc.Instance.ReqModiHeadId(7);
			ServiceHarness.Pump(() => name != null && head != 0);
			var errs = new List<int>();
			ServiceHarness.Await<string>(h => { }, h => { }, () => PlayerSvc.Instance.ReqModiNickName(""), errs);
			PlayerSvc.Instance.ModiNickNameEvent -= onName;
			PlayerSvc.Instance.ModiHeadIdEvent -= onHead;

			Assert.Equal("Neo", name);
			Assert.Equal("Neo", PlayerSvc.Instance.Player.NickName);
			Assert.Equal(7, PlayerSvc.Instance.Player.HeadId);
			Assert.Equal(new[] { GameErrCode.Player_NickNameIsNotValide }, errs);
		}

		// The page requests nothing: the list is pushed on entering; ranks follow list order.
		[Fact]
		public void RankList_Pushed_RanksByOrder_FindsSelf_RefreshAhead()
		{
			ServiceHarness.EnterGame();
			var list = RankSvc.Instance.CupRankElemList;

			Assert.True(list.Count >= 4);
			// Ranks must be exactly 1, 2, … Count in list order, with no gaps or repeats.
			Assert.Equal(Enumerable.Range(1, list.Count), list.Select(x => x.Ranking));
			Assert.Equal(PlayerSvc.Instance.Player.PlayerId, RankSvc.Instance.GetMyCupRankElem().PlayerId);
			Assert.True(RankSvc.Instance.LocalTime_CupRankRefresh > DateTime.Now.AddMinutes(5));
		}

		[Fact]
		public void LangCode_SavedThroughPlayerPrefs_ReadBack_ChangesLookups()
		{
			ServiceHarness.Start();
			// PlayerPrefs lives in memory for the whole process, so the finally block puts "zh"
			// back; otherwise later tests would get English lookups.
			try {
				AppEnv.Instance.SaveLangCode("en");
				Assert.Equal("en", PlayerPrefs.GetString("LangCode", null));
				AppEnv.Instance.LoadLangCode();
				Assert.Equal("en", AppEnv.Instance.LangCode);
				Assert.Equal("Loading the server list", AppEnv.Instance.GetLangContent("Pub_LoadServerList"));
			}
			finally {
				AppEnv.Instance.SaveLangCode("zh");
			}
			Assert.Equal("正在加载服务器列表", AppEnv.Instance.GetLangContent("Pub_LoadServerList"));
		}

		// SettingsPage's music and sound buttons: SysSvc saves each flag and mutes the AudioMgr; a restart's SysSvc reads
		// the saved flags back.
		[Fact]
		public void MusicAndSound_PageButtonsMuteTheAudioMgr_SavedSettingsReadBack()
		{
			ServiceHarness.Start();
			var page = TalreRiaTests.Go("SettingsPage", null, false).AddComponent<SettingsPageScript>();
			// Sets each named field on the page by name, since nothing else fills the page's
			// fields here.
			foreach (var f in new[] { "Lbl_MusicBtn", "Lbl_AudioEffBtn" }) TalreRiaTests.Set(page, f, page.gameObject.AddComponent<Text>());
			foreach (var f in new[] { "Img_MusicHigh", "Img_AudioEffHigh" }) TalreRiaTests.Set(page, f, TalreRiaTests.Go(f));
			var audio = AppEnv.Instance.AudioMgr;
			// The effect source is kept so the test can check that the sound button mutes effects
			// already playing, not only new ones.
			var sfx = audio.PlaySFX("click", true);

			page.OnMusicBtnClicked();
			page.OnAudioEffBtnClicked();
			Assert.True(audio.GetComponent<AudioSource>().mute);
			Assert.True(sfx.mute);
			var restarted = new SysSvc();
			restarted.Init();
			Assert.False(restarted.IsMusicOn);
			Assert.False(restarted.IsSFXOn);

			// Clicking a second time turns both back on, which leaves sound enabled for later
			// tests; StopAllSFX then ends the effect this test started.
			page.OnMusicBtnClicked();
			page.OnAudioEffBtnClicked();
			Assert.False(audio.GetComponent<AudioSource>().mute);
			Assert.False(sfx.mute);
			audio.StopAllSFX();
		}

		// What AppEnv does on log-out: drop the socket, sweep SvcLoader's services, clear the account.
		[Fact]
		public void Logout_Sweep_EmptiesPlayerItemsMailsFriends()
		{
			ServiceHarness.EnterGame();
			Assert.True(MailSvc.Instance.MailPool.GetMailCnt() > 0);

			NetSvc.SocketSvcInstance.DistablishSocket();
			SvcLoader.Instance.Sweep();
			AccountSvc.Instance.Clear();

			Assert.Equal(string.Empty, PlayerSvc.Instance.Player.PlayerId);
			Assert.All(ItemSvc.Instance.ItemPool.GetAllItems(), x => Assert.Equal(0, x.Cnt)); // default resource rows only
			Assert.Equal(0, MailSvc.Instance.MailPool.GetMailCnt());
			Assert.Empty(FriendSvc.Instance.FriendPool.GetFriendList());
			Assert.Empty(FriendSvc.Instance.FriendPool.GetApplyingList());
			Assert.Empty(RankSvc.Instance.CupRankElemList);
			Assert.False(CardCaseSvc.Instance.CardCase.HaveCardInCase());
			Assert.Equal(string.Empty, AccountSvc.Instance.Token);
		}

		// TimeSvc keeps the server/local pair of the last heartbeat reply and converts by their offset. The reply comes
		// through the command TimeSvc registered, from a server whose clock is an hour behind.
		[Fact]
		public void TimeSvc_ConvertsByTheLastServerTimeOffset_BothWays()
		{
			ServiceHarness.Start();
			var sock = NetSvc.SocketSvcInstance;
			// Reflection reads SocketSvc's private command table to get the handler that TimeSvc
			// registered. The table is keyed by the low 16 bits of the command id.
			var cmds = (Dictionary<int, ICommand>)typeof(SocketSvc).GetField("mCommands", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sock);
			var cmd = cmds[(int)CMD_Misc.CMD_SC_Misc_GetServerTime & 0xFFFF];
			// The id handed to Execute is the full command number in decimal.
			string id = ((int)CMD_Misc.CMD_SC_Misc_GetServerTime).ToString();
			var time = TimeSvc.Instance;
			try {
				// Before and after bracket the moment the reply is handled, so the local time
				// mapped from the server tick must fall between them.
				long before = DateTime.Now.Ticks;
				long server = DateTime.Now.AddHours(-1).Ticks;
				cmd.Execute(sock, id, new SC_Misc_GetServerTime { Ticks = server });
				long after = DateTime.Now.Ticks;

				long local = time.GetLocalTimeByServerTime(server);
				Assert.InRange(local, before, after);
				long tenMin = TimeSpan.FromMinutes(10).Ticks;
				// Because conversion uses one fixed offset, adding ten minutes on either side adds
				// exactly ten minutes on the other.
				Assert.Equal(local + tenMin, time.GetLocalTimeByServerTime(server + tenMin));
				Assert.Equal(server + tenMin, time.GetServerTimeByLocalTime(local + tenMin));
			}
			finally {
				// A reply with the server time equal to now brings the offset back to about zero,
				// so later tests see no hour shift.
				cmd.Execute(sock, id, new SC_Misc_GetServerTime { Ticks = DateTime.Now.Ticks });
			}
		}
	}
}

using System;
using Acme.Blocks;
using Acme.Svc;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Acme.Tests
{
	// UgLoginPage's quick play: AccountSvc.ReqAutoRegister registers a guest; its reply's login is saved and logs in again.
	[Collection("Unity")]
	public class QuickPlayJobTests
	{
		static JObject AutoRegister()
		{
			bool? ok = null;
			JObject data = null;
			Action<bool, JObject> cb = (o, d) => { ok = o; data = d; };
			AccountSvc.Instance.SelfLoginFinishedEvent += cb;
			AppEnv.Instance.StartCoroutine(AccountSvc.Instance.ReqAutoRegister());
			ServiceHarness.Pump(() => ok != null);
			AccountSvc.Instance.SelfLoginFinishedEvent -= cb;
			Assert.True(ok);
			return data;
		}

		[Fact]
		public void QuickPlay_TwiceGivesTwoGuests_KeepsAPlayersGuestName_SavedLoginLogsIn()
		{
			ServiceHarness.Start();
			var first = AutoRegister();
			string firstId = first.Value<string>("loginId");
			// A player registers the guest name two ahead (registering takes the next number itself).
			string taken = "guest" + (int.Parse(firstId.Substring(5)) + 2);
			Assert.True(ServiceHarness.Register(taken, "pwd"));

			var second = AutoRegister();
			Assert.DoesNotContain(second.Value<string>("loginId"), new[] { firstId, taken });
			Assert.True(ServiceHarness.Login(taken, "pwd"));
			// UgLoginPage.OnSelfLoginFinished saves the reply's login; the next quick play logs in with it.
			LocalSvc.Instance.SetSelfLogin(new SelfLoginEntity { LoginId = firstId, LoginPwd = first.Value<string>("loginPwd") });
			var saved = LocalSvc.Instance.GetSelfLogin();
			Assert.True(ServiceHarness.Login(saved.LoginId, saved.LoginPwd));
		}
	}
}

using Acme.Protoes;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using Xunit;

namespace Acme.Tests
{
	// The start job: the example's game scene (ExampleScene.Load, through the harness) run for a few frames.
	[Collection("Unity")]
	public class StartTests
	{
		[Fact]
		public void GameScene_Started_SetsSingletons_LoadsConfigs_RegistersServices()
		{
			ServiceHarness.Start();
			for (int i = 0; i < 5; i++) PlayerLoop.RunFrame(0.02f);

			Assert.NotNull(AppEnv.Instance);
			Assert.NotNull(PageMgr.Instance);
			Assert.NotNull(SceneBaseScript.S_CurScene);
			Assert.Equal(0, SysSvc.Instance.PkgInfo.ChannelId);
			Assert.False(string.IsNullOrEmpty(AppEnv.Instance.GetLangContent("Pub_LoadServerList")));

			// UserSvc registered its reply handler when SvcLoader made it.
			SC_User_ValidateToken reply = null;
			string alias = null;
			NetSvc.SocketSvcInstance.DistablishSocket();
			NetSvc.SocketSvcInstance.EstablishSocket("127.0.0.1", ServiceHarness.Game.Port, 0x10000);
			NetSvc.SocketSvcInstance.ConnectAsync((s, a) => alias = a, 20);
			Assert.True(ServiceHarness.Pump(() => alias != null));
			Assert.Equal("connected", alias);
			UserSvc.Instance.ReqValidateToken(r => reply = r);
			Assert.True(ServiceHarness.Pump(() => reply != null));
		}
	}
}

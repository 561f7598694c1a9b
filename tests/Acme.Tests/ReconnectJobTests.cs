using System;
using Acme.Client.Net;
using Acme.Svc;
using UnityEngine;
using Xunit;

namespace Acme.Tests
{
	// Reconnect: AppEnv shows the scene's ReconnectLayer when the socket is lost on a page in the game.
	[Collection("Unity")]
	public class ReconnectJobTests
	{
		// The stand-in drops the connection: the layer shows its retry segment, connects again, validates the token,
		// selects the player again (its data pushed anew) and hides.
		[Fact]
		public void ConnectionDropped_LayerRetries_ValidatesAndSelectsAgain_Hides()
		{
			ServiceHarness.EnterGame();
			ProfileJobTests.AddPage<TrPageB>();
			PageMgr.Instance.ShowPage<TrPageB>(); // a page in the game, such as DashPage
			var layer = AppEnv.Instance.TopGUI.ReconnectLayer.gameObject;
			var retry = layer.transform.FindChild("Seg_1").gameObject;
			var failed = layer.transform.FindChild("Seg_2").gameObject;
			bool selected = false;
			Action onSelected = () => selected = true;
			PlayerSvc.Instance.GetAllDataFinishedEvent += onSelected;
			try {
				ServiceHarness.Game.DropClients();
				Assert.True(ServiceHarness.Pump(() => layer.activeSelf && retry.activeSelf && !failed.activeSelf));
				Assert.False(NetSvc.SocketSvcInstance.IsConnected);

				Assert.True(ServiceHarness.Pump(() => selected));
				Assert.False(layer.activeSelf);
				Assert.True(NetSvc.SocketSvcInstance.IsConnected);
			}
			finally {
				PlayerSvc.Instance.GetAllDataFinishedEvent -= onSelected;
				PageMgr.Instance.ClearAllPages(false);
			}
		}

		// Dropped before the player is created: the token check finds no player to select, and the layer hides.
		[Fact]
		public void ConnectionDroppedOnCreateRole_LayerValidatesAndHides()
		{
			ServiceHarness.EnterGame(false);
			ProfileJobTests.AddPage<TrPageB>();
			PageMgr.Instance.ShowPage<TrPageB>(); // CreateRolePage
			var layer = AppEnv.Instance.TopGUI.ReconnectLayer.gameObject;
			try {
				NetSvc.SocketSvcInstance.Close(); // the stand-in drops only the players in the game
				Assert.True(ServiceHarness.Pump(() => layer.activeSelf));
				Assert.True(ServiceHarness.Pump(() => !layer.activeSelf));
				Assert.True(NetSvc.SocketSvcInstance.IsConnected);
			}
			finally {
				PageMgr.Instance.ClearAllPages(false);
			}
		}
	}
}

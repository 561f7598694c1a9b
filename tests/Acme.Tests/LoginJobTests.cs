using System;
using Acme.Svc;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Acme.Tests
{
	// Log-in as UgLoginPage does it, under the scene's loading layer.
	[Collection("Unity")]
	public class LoginJobTests
	{
		// UgLoginPage.ReqLogin shows the loading layer, then logs in; its OnSelfLoginFinished hides the layer.
		[Fact]
		public void Login_UnderTheLoadingLayer_HiddenWhenTheResultArrives()
		{
			ServiceHarness.Start();
			AccountSvc.Instance.Clear();
			string id = "ld_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			Assert.True(ServiceHarness.Register(id, "pwd"));
			var layer = AppEnv.Instance.TopGUI.LoadingLayer.gameObject;
			Action<bool, JObject> onDone = (ok, data) => AppEnv.Instance.HideLoading();
			AccountSvc.Instance.SelfLoginFinishedEvent += onDone;
			try {
				AppEnv.Instance.ShowLoading(string.Empty);
				Assert.True(layer.activeSelf);
				Assert.True(ServiceHarness.Login(id, "pwd"));
				Assert.False(layer.activeSelf);
			}
			finally {
				AccountSvc.Instance.SelfLoginFinishedEvent -= onDone;
			}
		}
	}
}

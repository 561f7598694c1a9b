using System.Collections.Generic;
using System.Reflection;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Acme.Tests
{
	// The profile pages on the scene's PageMgr, with page prefabs made here as TalreRiaTests makes its pages.
	[Collection("Unity")]
	public class ProfileJobTests
	{
		// A page prefab in PageMgr's table: each serialized field of the page holds an object of its type under the
		// prefab, which stays inactive (nothing under it wakes; a page made from it is entered, not woken).
		internal static void AddPage<T>() where T : PageBaseScript
		{
			var go = TalreRiaTests.Go(typeof(T).Name, null, false);
			var page = go.AddComponent<T>();
			foreach (var f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				if (!f.IsDefined(typeof(SerializeField), false)) continue;
				var child = TalreRiaTests.Go(f.Name, go.transform);
				f.SetValue(page, f.FieldType == typeof(GameObject) ? child : f.FieldType == typeof(RectTransform) ? child.transform : (object)child.AddComponent(f.FieldType));
			}
			var table = typeof(CtlCompBaseScript).GetField("mRefCompDict", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(PageMgr.Instance);
			((Dictionary<string, CtlCompBaseScript>)table)[typeof(T).Name] = page;
		}

		static T Field<T>(object page, string name)
		{
			return (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
		}

		// Some page > PlayerDetailPage (own profile) > ModiNickNamePage: OK sends the name and goes back; the reply
		// updates the profile, which stays open.
		[Fact]
		public void NickName_ChangedFromTheProfile_TheProfileStaysOpen()
		{
			ServiceHarness.EnterGame();
			AddPage<TrPageA>();
			AddPage<PlayerDetailPageScript>();
			AddPage<ModiNickNamePageScript>();
			var pages = PageMgr.Instance;
			try {
				pages.ShowPage<TrPageA>();
				pages.ShowPage<PlayerDetailPageScript>(new PlayerDetailPageScript.Para { Player = PlayerSvc.Instance.Player });
				var detail = pages.GetCurPage();
				pages.ShowPage<ModiNickNamePageScript>();
				Field<InputField>(pages.GetCurPage(), "mInput_NickName").text = " Neo ";
				((ModiNickNamePageScript)pages.GetCurPage()).OnOKBtnClicked();

				Assert.True(ServiceHarness.Pump(() => PlayerSvc.Instance.Player.NickName == "Neo"));
				Assert.True(pages.IsPageOf(nameof(PlayerDetailPageScript)));
				Assert.Equal("Neo", Field<Text>(detail, "mLbl_NickName").text);
			}
			finally {
				pages.ClearAllPages(false);
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Server.CardMagic.GameErr;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Acme.Tests
{
	// Mail and friend jobs through MailSvc, FriendSvc and PlayerSvc against the game-server stand-in, in the order the
	// Social tab's pages call them; then the error paths and the status throttle they rest on. The stand-in gives each
	// new player one unread mail with 100 coins attached, friend 20001 and a pending application from 20002.
	[Collection("Unity")]
	public class SocialJobTests
	{
		const string Friend = "20001", Applicant = "20002", Stranger = "20003";

		static MailSvc Mail { get { return MailSvc.Instance; } }
		static FriendSvc Friends { get { return FriendSvc.Instance; } }

		// --- jobs ---

		[Fact]
		public void Mail_ReadExtractRemove_PoolFollowsTheReplies()
		{
			ServiceHarness.EnterGame();
			var mail = Assert.Single(Mail.MailPool.GetMailList());
			Assert.Equal(Mail_MailStatus.Status_UnRead, mail.MailStatus);
			Assert.Equal(CertainItemTid.Coin, Assert.Single(mail.TCList).Tid);
			var items = ItemSvc.Instance.ItemPool;
			int coins = items.GetItemCntByTid(CertainItemTid.Coin);

			// MailList row click: marked read at once, before any reply.
			Mail.ReqReaded(mail.MailId);
			Assert.Equal(Mail_MailStatus.Status_Readed, mail.MailStatus);

			// MailDetail extract: the attachment goes, the coins come with the item update.
			var errs = new List<int>();
			var ex = ServiceHarness.Await<SC_Mail_ExtractAttachment>(h => Mail.ExtractAttachmentEvent += h, h => Mail.ExtractAttachmentEvent -= h,
				() => Mail.ReqExtractAttachment(mail.MailId), errs);
			Assert.Equal(0, ex.ErrCode);
			Assert.Empty(errs);
			Assert.Empty(mail.TCList);
			Assert.True(ServiceHarness.Pump(() => items.GetItemCntByTid(CertainItemTid.Coin) == coins + 100));

			// MailDetail delete (allowed now the attachment is gone): the pool drops it on the reply.
			var removed = ServiceHarness.Await<List<string>>(h => Mail.MailPool.RemoveMailsEvent += h, h => Mail.MailPool.RemoveMailsEvent -= h,
				() => Mail.ReqRemoveMails(new List<string> { mail.MailId }));
			Assert.Equal(new[] { mail.MailId }, removed);
			Assert.Equal(0, Mail.MailPool.GetMailCnt());
		}

		[Fact]
		public void Mail_SendToFriend_Succeeds()
		{
			ServiceHarness.EnterGame();
			// Friend menu "write mail" -> MailWritePage send.
			var rep = ServiceHarness.Await<SC_Mail_SendMail>(h => Mail.SendMailEvent += h, h => Mail.SendMailEvent -= h,
				() => Mail.ReqSendMail(Friends.FriendPool.GetFriend(Friend).Player.PlayerId, "hello"));
			Assert.Equal(0, rep.ErrCode);
		}

		[Fact]
		public void Friend_SearchThenApply_FindsPlayerAndSendsApplication()
		{
			ServiceHarness.EnterGame();
			// AddFriendPage: search by id, then add the player found.
			var player = ServiceHarness.Await<PlayerEntity>(h => PlayerSvc.Instance.SearchPlayerCbEvent += h, h => PlayerSvc.Instance.SearchPlayerCbEvent -= h,
				() => PlayerSvc.Instance.ReqSearchPlayer(Stranger));
			Assert.Equal(Stranger, player.PlayerId);
			Assert.Same(player, PlayerSvc.Instance.PlayerPool.GetPlayer(Stranger));

			var errs = new List<int>();
			var rep = ServiceHarness.Await<SC_Friend_ApplyFriend>(h => Friends.ApplyFriendCbEvent += h, h => Friends.ApplyFriendCbEvent -= h,
				() => Friends.ReqApplyFriend(player.PlayerId), errs);
			Assert.Equal(0, rep.ErrCode);
			Assert.Empty(errs);
		}

		[Fact]
		public void Friend_ApproveApply_ApplicantJoinsTheFriendList()
		{
			ServiceHarness.EnterGame();
			// ApplyFriendListPage lists the applying group; approve on its row.
			var applying = Assert.Single(Friends.FriendPool.GetApplyingList());
			Assert.Equal(Applicant, applying.PlayerId);

			var rep = ServiceHarness.Await<SC_Friend_ApproveApply>(h => Friends.ApplyApproveApplyCbEvent += h, h => Friends.ApplyApproveApplyCbEvent -= h,
				() => Friends.ReqApproveApply(applying.Player.PlayerId));
			Assert.Equal(0, rep.ErrCode);
			Assert.Equal(Applicant, rep.FriendId);
			// The new friend arrives as a pushed SC_Friend_GetFriend.
			Assert.True(ServiceHarness.Pump(() => Friends.FriendPool.GetFriendList().Any(f => f.PlayerId == Applicant)));
			Assert.Empty(Friends.FriendPool.GetApplyingList());
		}

		[Fact]
		public void Friend_RefuseApply_ApplicantLeavesThePool()
		{
			ServiceHarness.EnterGame();
			var rep = ServiceHarness.Await<SC_Friend_RefuseApply>(h => Friends.RefuseApplyCbEvent += h, h => Friends.RefuseApplyCbEvent -= h,
				() => Friends.ReqRefuseApply(Applicant));
			Assert.Equal(0, rep.ErrCode);
			Assert.Null(Friends.FriendPool.GetFriend(Applicant));
			Assert.Empty(Friends.FriendPool.GetApplyingList());
		}

		[Fact]
		public void Friend_Remove_FriendLeavesThePool()
		{
			ServiceHarness.EnterGame();
			FriendEntity deleted = null;
			Action<FriendEntity> onDel = f => deleted = f;
			Friends.FriendPool.DeleteFriendEvent += onDel;
			// Friend menu remove, after the Confirm page answers true.
			var id = ServiceHarness.Await<string>(h => Friends.RemoveFriendByDoubleSideEvent += h, h => Friends.RemoveFriendByDoubleSideEvent -= h,
				() => Friends.ReqRemoveFriendByDoubleSide(Friend));
			Friends.FriendPool.DeleteFriendEvent -= onDel;
			Assert.Equal(Friend, id);
			Assert.Equal(Friend, deleted?.PlayerId);
			Assert.Empty(Friends.FriendPool.GetFriendList());
		}

		[Fact]
		public void Friend_Status_UpdatesFriendsThenThrottlesForFiveSeconds()
		{
			ServiceHarness.EnterGame();
			// As a fresh service: the last request a day ago (another test may have asked within 5 s).
			typeof(FriendSvc).GetField("mLastTime_ReqGetFriendsStatus", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Friends, DateTime.Now.AddDays(-1));
			var friend = Friends.FriendPool.GetFriend(Friend).Player;
			friend.PlayerStatus = PlayerStatus.Fighting;
			int updates = 0;
			Action onUpd = () => updates++;
			Friends.FriendPool.UpdFriendsStatusEvent += onUpd;

			// Social tab entered: the reply's status lands on the friend's player.
			Friends.ReqGetFriendsStatus(false);
			Assert.True(ServiceHarness.Pump(() => updates == 1));
			Assert.Equal(PlayerStatus.OutLobby, friend.PlayerStatus);

			// Entered again within 5 s: nothing is sent; a forced request goes through.
			Friends.ReqGetFriendsStatus(false);
			Friends.ReqGetFriendsStatus(true);
			Assert.True(ServiceHarness.Pump(() => updates == 2));
			ServiceHarness.Pump(() => updates > 2, 500);
			Friends.FriendPool.UpdFriendsStatusEvent -= onUpd;
			Assert.Equal(2, updates);
		}

		[Fact]
		public void Friend_InvitePK_ThenCancel()
		{
			ServiceHarness.EnterGame();
			// Friend menu PK: the reply opens the inviting page (no prefab here) and raises the callback.
			var errs = new List<int>();
			var rep = ServiceHarness.Await<SC_Friend_InviteFriendPK>(h => Friends.InviteFriendPKCbEvent += h, h => Friends.InviteFriendPKCbEvent -= h,
				() => Friends.ReqInviteFriendPK(Friend), errs);
			Assert.Equal(0, rep.ErrCode);
			Assert.Equal(Friend, rep.ToFriendId);
			Assert.Empty(errs);

			// FriendPKInvitingPage cancel.
			ServiceHarness.Await<SC_Friend_CancleInvite>(h => Friends.CancleInviteCbEvent += h, h => Friends.CancleInviteCbEvent -= h,
				() => Friends.ReqCancleInvite());
		}

		// --- error paths ---

		[Fact]
		public void Errors_RaiseErrEventAndLeavePoolsAlone()
		{
			ServiceHarness.EnterGame();
			// Refusing someone who did not apply: the pool keeps the friend.
			var refused = new List<int>();
			ServiceHarness.Await<SC_Friend_RefuseApply>(h => Friends.RefuseApplyCbEvent += h, h => Friends.RefuseApplyCbEvent -= h,
				() => Friends.ReqRefuseApply(Friend), refused);
			Assert.Equal(new[] { GameErrCode.Friend_IsNotApplied }, refused);
			Assert.NotNull(Friends.FriendPool.GetFriend(Friend));

			// Inviting a non-friend: an error, no callback.
			var errs = new List<int>();
			Assert.Null(ServiceHarness.Await<SC_Friend_InviteFriendPK>(h => Friends.InviteFriendPKCbEvent += h, h => Friends.InviteFriendPKCbEvent -= h,
				() => Friends.ReqInviteFriendPK(Stranger), errs));
			Assert.Equal(new[] { GameErrCode.Friend_NotFind }, errs);

			// Removing an unknown mail: the pool keeps its mail.
			errs.Clear();
			ServiceHarness.Await<object>(h => { }, h => { }, () => Mail.ReqRemoveMails(new List<string> { "nope" }), errs);
			Assert.Equal(new[] { GameErrCode.Mail_NoFoundMail }, errs);
			Assert.Equal(1, Mail.MailPool.GetMailCnt());

			// Searching an unknown id answers null.
			var found = new List<PlayerEntity>();
			Action<PlayerEntity> onFound = p => found.Add(p);
			PlayerSvc.Instance.SearchPlayerCbEvent += onFound;
			PlayerSvc.Instance.ReqSearchPlayer("99999");
			Assert.True(ServiceHarness.Pump(() => found.Count == 1));
			PlayerSvc.Instance.SearchPlayerCbEvent -= onFound;
			Assert.Null(found[0]);
		}
	}
}

using System;
using System.Linq;
using System.Threading;
using Acme.Blocks;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Svc;
using Xunit;

namespace Acme.Tests
{
	// Jobs between two players on one game-server stand-in: the player in the game through the services (ServiceHarness),
	// and another player on a second connection of the project's network library.
	[Collection("Unity")]
	public class BetweenPlayersJobTests
	{
		// The other player: connected with its own token, its player created.
		sealed class Other
		{
			static int sUid = 900000;
			public readonly SocketSvc Sock = new SocketSvc();
			public readonly string Id;

			public Other()
			{
				int uid = Interlocked.Increment(ref sUid);
				Id = uid.ToString();
				string token = ServiceHarness.Game.IssueToken(uid), alias = null;
				Sock.EstablishSocket("127.0.0.1", ServiceHarness.Game.Port, 0x10000);
				Sock.ConnectAsync((s, a) => alias = a, 5);
				Assert.True(ServiceHarness.Pump(() => alias != null) && Sock.IsConnected);
				Sock.SendProtoData(CMD_User.CMD_CS_User_ValidateToken, new CS_User_ValidateToken { Token = token, UId = uid });
				Get<SC_Player_GetAllData>(CMD_Player.CMD_SC_Player_GetAllData,
					() => Sock.SendProtoData(CMD_Player.CMD_CS_Player_CreatePlayer, new CS_Player_CreatePlayer { Token = token, UId = uid, NickName = "" }));
			}

			// Runs the request, then frames until a message of the command reaches this connection.
			public T Get<T>(Enum cmdId, Action request) where T : class, ProtoBuf.IExtensible
			{
				T got = null;
				Sock.AddCommand(new Command<T>(cmdId, (s, id, m) => got = m));
				request();
				Assert.True(ServiceHarness.Pump(() => got != null));
				return got;
			}
		}

		static FriendSvc Friends { get { return FriendSvc.Instance; } }

		// The other player applies; the application lands in the Applying group (ApplyFriendListPage), the approval reaches it.
		static void BecomeFriends(Other other, string self)
		{
			ServiceHarness.Await<FriendEntity>(h => Friends.GetFriendEvent += h, h => Friends.GetFriendEvent -= h,
				() => other.Sock.SendProtoData(CMD_Friend.CMD_CS_Friend_ApplyFriend, new CS_Friend_ApplyFriend { FriendId = self }));
			Assert.Contains(Friends.FriendPool.GetApplyingList(), f => f.PlayerId == other.Id);
			var approved = other.Get<SC_Friend_BeApproved>(CMD_Friend.CMD_SC_Friend_BeApproved, () => Friends.ReqApproveApply(other.Id));
			Assert.Equal(self, approved.FriendId);
			Assert.True(ServiceHarness.Pump(() => Friends.FriendPool.GetFriendList().Any(f => f.PlayerId == other.Id)));
		}

		[Fact]
		public void MailAndFriendApplication_ReachTheOtherPlayer()
		{
			ServiceHarness.EnterGame();
			string self = PlayerSvc.Instance.Player.PlayerId;
			var other = new Other();
			try
			{
				var rcv = ServiceHarness.Await<SC_Mail_RcvNewMails>(h => MailSvc.Instance.RcvNewMailEvent += h, h => MailSvc.Instance.RcvNewMailEvent -= h,
					() => other.Sock.SendProtoData(CMD_Mail.CMD_CS_Mail_SendMail, new CS_Mail_SendMail { ToPlayerId = self, Title = "none", Content = "hello" }));
				var mail = MailSvc.Instance.MailPool.GetMail(Assert.Single(rcv.MailDataList).MailId);
				Assert.Equal(other.Id, mail.SenderId);
				Assert.Equal("hello", mail.Content);

				BecomeFriends(other, self);
			}
			finally
			{
				other.Sock.Close();
			}
		}

		[Fact]
		public void FriendPK_InviteRefusedThenApproved_BothSeatsGetTheFriendPKDesk()
		{
			ServiceHarness.EnterGame();
			string self = PlayerSvc.Instance.Player.PlayerId;
			var other = new Other();
			Action invite = () => other.Sock.SendProtoData(CMD_Friend.CMD_CS_Friend_InviteFriendPK, new CS_Friend_InviteFriendPK { ToFriendId = self });
			try
			{
				BecomeFriends(other, self);
				// The invitation opens FriendPKApproveOrRefusePage (AppEnv); refused there, the inviter is told.
				var rcv = ServiceHarness.Await<SC_Friend_RcvInvition>(h => Friends.RcvInvitionEvent += h, h => Friends.RcvInvitionEvent -= h, invite);
				Assert.Equal(other.Id, rcv.FromFriendId);
				var refused = other.Get<SC_Friend_InvitionIsRefused>(CMD_Friend.CMD_SC_Friend_InvitionIsRefused, () => Friends.ReqRefuseInvition(other.Id));
				Assert.Equal(self, refused.ToFriendId);

				// Invited again and approved: one FriendPK desk, both seats initialized.
				ServiceHarness.Await<SC_Friend_RcvInvition>(h => Friends.RcvInvitionEvent += h, h => Friends.RcvInvitionEvent -= h, invite);
				FC_Fight_Initialize mine = null;
				Action<FC_Fight_Initialize> onInit = x => mine = x;
				FightSvc.Instance.EndInitEvent += onInit;
				var theirs = other.Get<FC_Fight_Initialize>(CMD_Fight.CMD_FC_Fight_Initialize, () => Friends.ReqApproveInvition(other.Id));
				ServiceHarness.Pump(() => mine != null);
				FightSvc.Instance.EndInitEvent -= onInit;
				Assert.Equal(theirs.GameData.Id, mine?.GameData.Id);
				Assert.Equal(new[] { 1, 2 }, new[] { theirs.SelfSeatId, mine.SelfSeatId });
				Assert.Equal(Lobby_LobbyPattern.FriendPK, LobbySvc.Instance.Desk.Pattern);
				Assert.Equal(other.Id, LobbySvc.Instance.Desk.OppSeater.Player.PlayerId);

				// A face (FacePageScript) comes back to BattlePageScript's BroadcastEvent with this player's seat, and reaches the friend with it.
				SC_Lobby_BroadcastMsg face = null;
				var theirFace = other.Get<SC_Lobby_BroadcastMsg>(CMD_Lobby.CMD_SC_Lobby_BroadcastMsg, () => face = ServiceHarness.Await<SC_Lobby_BroadcastMsg>(
					h => LobbySvc.Instance.BroadcastEvent += h, h => LobbySvc.Instance.BroadcastEvent -= h, () => LobbySvc.Instance.ReqBroadcastMsg("3")));
				Assert.Equal(new[] { "3", "3" }, new[] { face.Msg, theirFace.Msg });
				Assert.Equal(new[] { 2, 2 }, new[] { face.SeaterId, theirFace.SeaterId });
			}
			finally
			{
				other.Sock.Close();
				FightSvc.Instance.Clear();
			}
		}
	}
}

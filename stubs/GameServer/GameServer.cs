// Stand-in for the game server. One TCP listener on 127.0.0.1 speaking the client's frame, all integers big-endian:
//   [int32 N = 4 + body length][int32 command id][N - 4 bytes protobuf body, may be empty]
// with the project's AcmeProtoes messages through protobuf-net's attribute model. Requests are matched on id & 0xFFFF; a reply goes
// out under the request's id with the route byte's nibbles swapped (CS 0x06xxxx -> SC 0x60xxxx, CF 0x09xxxx -> FC 0x90xxxx).
// It keeps one player per account in memory and answers plainly: echoes, ErrCode 0, or an error code where the request is
// plainly wrong (GameErrCode values). What one player sends to another (mail, friend applications, friend PK invitations,
// plays on a FriendPK desk) is stored on the other player and pushed to its session while it is connected. No game rules.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Acme.Protoes;

namespace GameServerStub
{
	public class GameServer
	{
		// Ids handed to the client: rows of the client's shipped config (CfgJson).
		static readonly int[] CardTids = { 0x02010100, 0x02010200, 0x02010300, 0x02010400 };
		// Each character is built from its card's MonsterCardLvCfg row for its tid and level. The king (B_C) is a level-1 Rd card.
		static readonly JsonElement[] CardLvRows = Rows("MonsterCardLvCfg");
		// The cards that can be composed: ItemCfg rows with CompNeeds.
		static readonly int[] CompTids = Rows("ItemCfg").Where(r => r.TryGetProperty("CompNeeds", out var c) && c.GetArrayLength() > 0).Select(r => Tid(r.GetProperty("Tid"))).ToArray();
		static readonly JsonElement[] QuestRows = Rows("DailyQuestCfg");
		const int BoxTid = 0x08000600, MaxCaseCount = 8, StartTime = 10, MatchMs = 2000;
		const int Exp = 0x01000001, Currency = 0x01000003, Coin = 0x01000004, MonsterFrag = 0x01000011, ComsumeFrag = 0x01000012, Cup = 0x01000017,
			NickNameCard = 0x01000018;
		// The stand-in's goods: id, the item paid and the price, the item given and its count.
		static readonly (int Id, int PayTid, int Price, int Tid, int Cnt)[] GoodsList = { (1, Currency, 100, CardTids[0], 1), (2, Currency, 50, Coin, 1000), (3, Coin, 500, MonsterFrag, 10) };
		// GameErrCode values.
		const int ErrPlayerExists = 0x00110002, ErrNotFindPlayer = 0x00110003, ErrNickName = 0x00110006, ErrToken = 0x00210006,
			ErrNotEnough = 0x01010001, ErrItemNotExist = 0x01010002, ErrCasePos = 0x01110001, ErrInCase = 0x01110004, ErrNotInCase = 0x01110005,
			ErrAlreadyInDesk = 0x01410003, ErrNoDesk = 0x01410005, ErrInFight = 0x01410010, ErrPosTaken = 0x01410014, ErrNoBox = 0x02110001,
			ErrNoGoods = 0x02210001, ErrNoMail = 0x02510001, ErrNoFriend = 0x02710002, ErrFriendExists = 0x02710003, ErrNotApplied = 0x02710005,
			ErrAddSelf = 0x02710006, ErrNoInvition = 0x02710010, ErrQuestNotDone = 0x02810004, ErrQuestEmpty = 0x02810005, ErrNoRefresh = 0x02810006,
			ErrNoCha = 0x03210001;

		/// <summary>MaxGSpeedTime of a fight in 0.1 s ticks; the end-of-fight message goes out when the clock reaches it.</summary>
		public int FightTicks = 4800;
		public int Port { get; private set; }

		readonly Dictionary<int, Tuple<Type, Action<Session, object>>> mHandlers = new Dictionary<int, Tuple<Type, Action<Session, object>>>();
		readonly Dictionary<int, string> mTokens = new Dictionary<int, string>();
		readonly Dictionary<int, Player> mPlayers = new Dictionary<int, Player>();
		readonly List<Player> mOthers = new List<Player>();
		// The session of each connected player, by player id.
		readonly Dictionary<string, Session> mOnline = new Dictionary<string, Session>();
		// Handlers and timers, and so every send and every use of the players, run under this one lock: a handler may change
		// another player's state or push to its session.
		readonly object mLock = new object();
		TcpListener mListener;

		public GameServer()
		{
			for (int i = 1; i <= 3; i++)
				mOthers.Add(new Player(20000 + i, "Npc" + i, 1));
			Register();
		}

		public void Start(int port)
		{
			mListener = Listen(port, client => Serve(new Session(client)));
			Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
		}

		/// <summary>A listener on 127.0.0.1 that serves each accepted connection on its own task.</summary>
		internal static TcpListener Listen(int port, Action<TcpClient> serve)
		{
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Task.Run(async () =>
			{
				while (true)
				{
					TcpClient client;
					try { client = await listener.AcceptTcpClientAsync(); } catch { return; }
					_ = Task.Run(() => serve(client));
				}
			});
			return listener;
		}

		public void Stop()
		{
			mListener.Stop();
		}

		/// <summary>Closes the connection of every player in the game, as a server that drops its clients.</summary>
		public void DropClients()
		{
			lock (mLock) foreach (var s in mOnline.Values.ToList()) s.Client.Close();
		}

		/// <summary>A token for the account, as the sign-in server hands it out; ValidateToken checks it.</summary>
		public string IssueToken(int uid)
		{
			lock (mTokens) return mTokens[uid] = Guid.NewGuid().ToString("N");
		}

		void Serve(Session s)
		{
			try
			{
				var head = new byte[8];
				while (true)
				{
					s.Stream.ReadExactly(head, 0, 8);
					int n = ReadInt32(head, 0), id = ReadInt32(head, 4);
					var body = new byte[n - 4];
					s.Stream.ReadExactly(body, 0, body.Length);
					Tuple<Type, Action<Session, object>> h;
					if (!mHandlers.TryGetValue(id & 0xFFFF, out h))
					{
						Console.WriteLine("no handler for " + id);
						continue;
					}
					var msg = ProtoBuf.Serializer.NonGeneric.Deserialize(h.Item1, new MemoryStream(body));
					lock (mLock)
					{
						s.CurId = id;
						h.Item2(s, msg);
					}
				}
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is EndOfStreamException)
			{
			}
			finally
			{
				lock (mLock)
				{
					EndFight(s, false);
					s.Match?.Dispose();
					Session o;
					if (s.P != null && mOnline.TryGetValue(s.P.Id, out o) && o == s) mOnline.Remove(s.P.Id);
				}
				s.Client.Close();
			}
		}

		void On<T>(Enum cmdId, Action<Session, T> handler)
		{
			mHandlers[Convert.ToInt32(cmdId) & 0xFFFF] = Tuple.Create(typeof(T), (Action<Session, object>)((s, m) => handler(s, (T)m)));
		}

		void Register()
		{
			// User / Player
			On<CS_User_ValidateToken>(CMD_User.CMD_CS_User_ValidateToken, (s, m) =>
			{
				string token;
				lock (mTokens) mTokens.TryGetValue(m.UId, out token);
				if (token == null || token != m.Token) { s.Reply(new SC_User_ValidateToken { ErrCode = ErrToken }); return; }
				s.UId = m.UId;
				var rep = new SC_User_ValidateToken { RecommondNickName = "Player" + m.UId };
				var p = FindPlayer(m.UId);
				if (p != null)
					rep.PlayerInfoList.Add(new User_PlayerInfo { PlayerId = p.Id, HeadId = p.Head, NickName = p.Nick, LastValidateTime = DateTime.Now.Ticks });
				s.Reply(rep);
			});
			On<CS_Player_CreatePlayer>(CMD_Player.CMD_CS_Player_CreatePlayer, (s, m) =>
			{
				if (s.UId == 0 || s.UId != m.UId) { s.Reply(new SC_Player_CreatePlayer { ErrCode = ErrToken }); return; }
				if (FindPlayer(m.UId) != null) { s.Reply(new SC_Player_CreatePlayer { ErrCode = ErrPlayerExists }); return; }
				var p = new Player(m.UId, string.IsNullOrEmpty(m.NickName) ? "Player" + m.UId : m.NickName, m.HeadId == 0 ? 1 : m.HeadId);
				p.GiveStartItems();
				mPlayers[m.UId] = p;
				s.P = p;
				mOnline[p.Id] = s;
				s.Reply(new SC_Player_CreatePlayer());
				PushAll(s);
			});
			On<CS_Player_SelectPlayer>(CMD_Player.CMD_CS_Player_SelectPlayer, (s, m) =>
			{
				if (s.UId == 0 || s.UId != m.UId) { s.Reply(new SC_Player_SelectPlayer { ErrCode = ErrToken }); return; }
				var p = FindPlayer(m.UId);
				if (p == null || p.Id != m.PlayerId) { s.Reply(new SC_Player_SelectPlayer { ErrCode = ErrNotFindPlayer }); return; }
				s.P = p;
				mOnline[p.Id] = s;
				s.Reply(new SC_Player_SelectPlayer());
				PushAll(s);
			});
			On<CS_Player_GetAllData>(CMD_Player.CMD_CS_Player_GetAllData, (s, m) => s.Reply(new SC_Player_GetAllData()));
			On<CS_Player_GetPlayer>(CMD_Player.CMD_CS_Player_GetPlayer, (s, m) =>
			{
				var p = Known(m.PlayerId);
				s.Reply(p == null ? new SC_Player_GetPlayer { ErrCode = ErrNotFindPlayer } : new SC_Player_GetPlayer { PlayerData = p.Data(), IsSelf = p == s.P });
			});
			On<CS_Player_SearchPlayer>(CMD_Player.CMD_CS_Player_SearchPlayer, (s, m) =>
			{
				var p = Known(m.PlayerId);
				s.Reply(p == null ? new SC_Player_SearchPlayer { ErrCode = ErrNotFindPlayer } : new SC_Player_SearchPlayer { PlayerData = p.Data() });
			});
			On<CS_Player_GetPlayerStatus>(CMD_Player.CMD_CS_Player_GetPlayerStatus, (s, m) =>
				s.Reply(new SC_Player_GetPlayerStatus { PlayerStatus = (int)s.P.Status }));
			On<CS_Player_ModiNickName>(CMD_Player.CMD_CS_Player_ModiNickName, (s, m) =>
			{
				if (string.IsNullOrWhiteSpace(m.NewName)) { s.Reply(new SC_Player_ModiNickName { ErrCode = ErrNickName }); return; }
				s.P.Nick = m.NewName;
				s.Reply(new SC_Player_ModiNickName { NewName = m.NewName });
			});
			On<CS_Player_ModiHeadId>(CMD_Player.CMD_CS_Player_ModiHeadId, (s, m) =>
			{
				s.P.Head = m.NewHeadId;
				s.Reply(new SC_Player_ModiHeadId { NewHeadId = m.NewHeadId });
			});
			On<CS_Misc_GetServerTime>(CMD_Misc.CMD_CS_Misc_GetServerTime, (s, m) => s.Reply(new SC_Misc_GetServerTime { Ticks = DateTime.Now.Ticks }));

			// Items, cards, card case, box, store
			On<CS_Item_GetAllItems>(CMD_Item.CMD_CS_Item_GetAllItems, (s, m) => s.Reply(AllItems(s.P)));
			On<CS_Item_GetItem>(CMD_Item.CMD_CS_Item_GetItem, (s, m) =>
			{
				ECJ item;
				s.P.Items.TryGetValue(m.Eid, out item);
				s.Reply(item == null ? new SC_Item_GetItem { ErrCode = ErrItemNotExist } : new SC_Item_GetItem { ItemData = item });
			});
			On<CS_CardCase_GetCardCase>(CMD_CardCase.CMD_CS_CardCase_GetCardCase, (s, m) => s.Reply(CardCase(s.P)));
			On<CS_CardCase_UpCase>(CMD_CardCase.CMD_CS_CardCase_UpCase, (s, m) =>
			{
				var p = s.P;
				int err = !p.CardLv.ContainsKey(m.Elem.CardEid) ? ErrItemNotExist : m.Elem.Pos < 1 || m.Elem.Pos > MaxCaseCount ? ErrCasePos
					: p.Case.ContainsValue(m.Elem.CardEid) ? ErrInCase : 0;
				if (err != 0) { s.Reply(new SC_CardCase_UpCase { ErrCode = err }); return; }
				long dn;
				p.Case.TryGetValue(m.Elem.Pos, out dn);
				p.Case[m.Elem.Pos] = m.Elem.CardEid;
				s.Reply(new SC_CardCase_UpCase { Elem = m.Elem, DnCaseEid = dn });
			});
			On<CS_CardCase_DnCase>(CMD_CardCase.CMD_CS_CardCase_DnCase, (s, m) =>
			{
				long dn;
				if (!s.P.Case.TryGetValue(m.Pos, out dn)) { s.Reply(new SC_CardCase_DnCase { ErrCode = ErrNotInCase }); return; }
				s.P.Case.Remove(m.Pos);
				s.Reply(new SC_CardCase_DnCase { Pos = m.Pos, DnCaseEid = dn });
			});
			On<CS_Card_ReadCard>(CMD_Card.CMD_CS_Card_ReadCard, (s, m) =>
			{
				if (s.P.CardLv.ContainsKey(m.Eid))
					s.P.SetCard(m.Eid, s.P.CardLv[m.Eid], false);
			});
			On<CS_Card_CompCard>(CMD_Card.CMD_CS_Card_CompCard, (s, m) =>
			{
				if (!CompTids.Contains(m.CardTid)) { s.Reply(new SC_Card_CompCard { ErrCode = ErrItemNotExist }); return; }
				long eid = s.P.NewCard(m.CardTid);
				UpdateItems(s, eid);
				s.Reply(new SC_Card_CompCard { CardEid = eid });
			});
			On<CS_Card_DecompCard>(CMD_Card.CMD_CS_Card_DecompCard, (s, m) =>
			{
				var p = s.P;
				if (!p.CardLv.ContainsKey(m.CardEid)) { s.Reply(new SC_Card_DecompCard { ErrCode = ErrItemNotExist }); return; }
				p.Items[m.CardEid].Cnt = 0;
				UpdateItems(s, m.CardEid);
				p.Items.Remove(m.CardEid);
				p.CardLv.Remove(m.CardEid);
				foreach (var pos in p.Case.Where(x => x.Value == m.CardEid).Select(x => x.Key).ToList())
					p.Case.Remove(pos);
				s.Reply(new SC_Card_DecompCard { CardEid = m.CardEid });
			});
			On<CS_Card_UpgradeCard>(CMD_Card.CMD_CS_Card_UpgradeCard, (s, m) =>
			{
				if (!s.P.CardLv.ContainsKey(m.CardEid)) { s.Reply(new SC_Card_UpgradeCard { ErrCode = ErrItemNotExist }); return; }
				s.P.SetCard(m.CardEid, s.P.CardLv[m.CardEid] + 1, false);
				UpdateItems(s, m.CardEid);
				s.Reply(new SC_Card_UpgradeCard { CardEid = m.CardEid });
			});
			On<CS_Box_OpenBox>(CMD_Box.CMD_CS_Box_OpenBox, (s, m) =>
			{
				ECJ box;
				if (!s.P.Items.TryGetValue(m.Eid, out box) || (int)(m.Eid & 0xFFFFFFFF) != BoxTid || box.Cnt < 1) { s.Reply(new SC_Box_OpenBox { ErrCode = ErrNoBox }); return; }
				box.Cnt--;
				s.P.Add(Coin, 100);
				UpdateItems(s, m.Eid, Coin);
				s.Reply(new SC_Box_OpenBox { TCJList = { new TCJ { Tid = Coin, Cnt = 100, JStr = "" } } });
			});
			On<CS_Store_GetCommonGoodsList>(CMD_Store.CMD_CS_Store_GetCommonGoodsList, (s, m) => s.Reply(Goods()));
			On<CS_Store_GetRefreshedGoodsList>(CMD_Store.CMD_CS_Store_GetRefreshedGoodsList, (s, m) => s.Reply(new SC_Store_GetRefreshedGoodsList()));
			On<CS_Store_Buy>(CMD_Store.CMD_CS_Store_Buy, (s, m) =>
			{
				var g = GoodsList.FirstOrDefault(x => x.Id == m.GoodsId);
				ECJ pay;
				int err = g.Id == 0 ? ErrNoGoods : !s.P.Items.TryGetValue(g.PayTid, out pay) || pay.Cnt < g.Price * m.Cnt ? ErrNotEnough : 0;
				if (err != 0) { s.Reply(new SC_Store_Buy { ErrCode = err, GoodsId = m.GoodsId }); return; }
				s.P.Add(g.PayTid, -g.Price * m.Cnt);
				var eids = new List<long> { g.PayTid };
				if (CompTids.Contains(g.Tid))
					for (int i = 0; i < g.Cnt * m.Cnt; i++) eids.Add(s.P.NewCard(g.Tid));
				else
				{
					s.P.Add(g.Tid, g.Cnt * m.Cnt);
					eids.Add(g.Tid);
				}
				UpdateItems(s, eids.ToArray());
				s.Reply(new SC_Store_Buy { GoodsId = m.GoodsId, Cnt = m.Cnt });
			});

			// Remote storage, rank, arena, daily quest
			On<CS_RemoteStorage_GetList>(CMD_RemoteStorage.CMD_CS_RemoteStorage_GetList, (s, m) => s.Reply(Remote(s.P)));
			On<CS_RemoteStorage_GetElem>(CMD_RemoteStorage.CMD_CS_RemoteStorage_GetElem, (s, m) =>
			{
				string val;
				s.P.Remote.TryGetValue(m.Key, out val);
				s.Reply(new SC_RemoteStorage_GetElem { Elem = new KeyVal { Key = m.Key, Val = val } });
			});
			On<CS_RemoteStorage_SaveElem>(CMD_RemoteStorage.CMD_CS_RemoteStorage_SaveElem, (s, m) =>
			{
				s.P.Remote[m.Elem.Key] = m.Elem.Val;
				s.Reply(new SC_RemoteStorage_SaveElem { Elem = m.Elem });
			});
			On<CS_Rank_GetCupRankList>(CMD_Rank.CMD_CS_Rank_GetCupRankList, (s, m) => s.Reply(Rank()));
			On<CS_Arena_GetSeasonData>(CMD_Arena.CMD_CS_Arena_GetSeasonData, (s, m) => s.Reply(Season()));
			On<CS_Activity_GetDailyQuest>(CMD_Activity.CMD_CS_Activity_GetDailyQuest, (s, m) => s.Reply(Quest(s.P)));
			On<CS_Activity_FinishDailyQuest>(CMD_Activity.CMD_CS_Activity_FinishDailyQuest, (s, m) =>
			{
				if (s.P.QuestRemain < 1) { s.Reply(new SC_Activity_FinishDailyQuest { ErrCode = ErrQuestEmpty }); return; }
				var quest = QuestRows[s.P.Quest];
				if (s.P.QuestDone < NeedCnt(quest)) { s.Reply(new SC_Activity_FinishDailyQuest { ErrCode = ErrQuestNotDone }); return; }
				var awards = quest.GetProperty("Awards").EnumerateArray().ToList();
				foreach (var a in awards) s.P.Add(Tid(a.GetProperty("Tid")), a.GetProperty("Cnt").GetInt32());
				UpdateItems(s, awards.Select(a => (long)Tid(a.GetProperty("Tid"))).ToArray());
				s.P.QuestRemain--;
				s.P.NextQuest();
				s.Push(CMD_Activity.CMD_SC_Activity_GetDailyQuest, Quest(s.P));
				s.Reply(new SC_Activity_FinishDailyQuest());
			});
			On<CS_Activity_MatualRefreshDailyQuest>(CMD_Activity.CMD_CS_Activity_MatualRefreshDailyQuest, (s, m) =>
			{
				if (s.P.QuestRefresh < 1) { s.Reply(new SC_Activity_MatualRefreshDailyQuest { ErrCode = ErrNoRefresh }); return; }
				s.P.QuestRefresh--;
				s.P.NextQuest();
				s.Push(CMD_Activity.CMD_SC_Activity_GetDailyQuest, Quest(s.P));
				s.Reply(new SC_Activity_MatualRefreshDailyQuest());
			});

			// Mail
			On<CS_Mail_GetMailList>(CMD_Mail.CMD_CS_Mail_GetMailList, (s, m) => s.Reply(Mails(s.P)));
			On<CS_Mail_GetMailData>(CMD_Mail.CMD_CS_Mail_GetMailData, (s, m) =>
			{
				var mail = s.P.Mails.FirstOrDefault(x => x.MailId == m.MailId);
				s.Reply(mail == null ? new SC_Mail_GetMailData { ErrCode = ErrNoMail } : new SC_Mail_GetMailData { MailData = mail });
			});
			On<CS_Mail_Readed>(CMD_Mail.CMD_CS_Mail_Readed, (s, m) =>
			{
				var mail = s.P.Mails.FirstOrDefault(x => x.MailId == m.MailId);
				if (mail != null) mail.MailStatus = Mail_MailStatus.Status_Readed;
			});
			On<CS_Mail_GetUnReadMailCnt>(CMD_Mail.CMD_CS_Mail_GetUnReadMailCnt, (s, m) =>
				s.Reply(new SC_Mail_GetUnReadMailCnt { Cnt = s.P.Mails.Count(x => x.MailStatus == Mail_MailStatus.Status_UnRead) }));
			On<CS_Mail_RemoveMails>(CMD_Mail.CMD_CS_Mail_RemoveMails, (s, m) =>
			{
				if (m.MailIdList.Any(id => !s.P.Mails.Any(x => x.MailId == id))) { s.Reply(new SC_Mail_RemoveMails { ErrCode = ErrNoMail }); return; }
				s.P.Mails.RemoveAll(x => m.MailIdList.Contains(x.MailId));
				var rep = new SC_Mail_RemoveMails();
				rep.MailIdList.AddRange(m.MailIdList);
				s.Reply(rep);
			});
			On<CS_Mail_SendMail>(CMD_Mail.CMD_CS_Mail_SendMail, (s, m) =>
			{
				var to = Known(m.ToPlayerId);
				if (to == null) { s.Reply(new SC_Mail_SendMail { ErrCode = ErrNotFindPlayer }); return; }
				var mail = new Mail_MailData
				{
					MailId = "M" + to.NextSerial(), SenderId = s.P.Id, SenderName = s.P.Nick, RcvTimestamp = DateTime.Now.Ticks, MailType = Mail_MailType.MailType_Friend,
					Title = m.Title, MailStatus = Mail_MailStatus.Status_UnRead, Content = m.Content
				};
				to.Mails.Add(mail);
				PushTo(to.Id, CMD_Mail.CMD_SC_Mail_RcvNewMails, new SC_Mail_RcvNewMails { MailDataList = { mail } });
				s.Reply(new SC_Mail_SendMail { MailId = mail.MailId });
			});
			On<CS_Mail_ExtractAttachment>(CMD_Mail.CMD_CS_Mail_ExtractAttachment, (s, m) =>
			{
				var mail = s.P.Mails.FirstOrDefault(x => x.MailId == m.MailId);
				if (mail == null) { s.Reply(new SC_Mail_ExtractAttachment { ErrCode = ErrNoMail }); return; }
				foreach (var tc in mail.TCList) s.P.Add(tc.Tid, tc.Cnt);
				UpdateItems(s, mail.TCList.Select(tc => (long)tc.Tid).ToArray());
				mail.TCList.Clear();
				mail.MailStatus = Mail_MailStatus.Status_Readed;
				s.Reply(new SC_Mail_ExtractAttachment { MailId = m.MailId });
			});

			// Friends
			On<CS_Friend_GetFriendList>(CMD_Friend.CMD_CS_Friend_GetFriendList, (s, m) => s.Reply(Friends(s.P)));
			On<CS_Friend_GetFriend>(CMD_Friend.CMD_CS_Friend_GetFriend, (s, m) =>
				s.Reply(s.P.Friends.ContainsKey(m.FriendId) ? new SC_Friend_GetFriend { FirendData = FriendData(m.FriendId, s.P.Friends[m.FriendId]) } : new SC_Friend_GetFriend { ErrCode = ErrNoFriend }));
			On<CS_Friend_ApplyFriend>(CMD_Friend.CMD_CS_Friend_ApplyFriend, (s, m) =>
			{
				int err = m.FriendId == s.P.Id ? ErrAddSelf : Known(m.FriendId) == null ? ErrNoFriend : s.P.Friends.ContainsKey(m.FriendId) ? ErrFriendExists : 0;
				if (err == 0)
				{
					// The application is on the target, in its Applying group.
					Known(m.FriendId).Friends[s.P.Id] = Friend_FriendGroup.Applying;
					PushTo(m.FriendId, CMD_Friend.CMD_SC_Friend_GetFriend, new SC_Friend_GetFriend { FirendData = FriendData(s.P.Id, Friend_FriendGroup.Applying) });
				}
				s.Reply(new SC_Friend_ApplyFriend { ErrCode = err, FriendId = m.FriendId });
			});
			On<CS_Friend_ApproveApply>(CMD_Friend.CMD_CS_Friend_ApproveApply, (s, m) =>
			{
				bool applied = IsFriend(s, m.FriendId, Friend_FriendGroup.Applying);
				if (applied)
				{
					s.P.Friends[m.FriendId] = Friend_FriendGroup.Approved;
					Known(m.FriendId).Friends[s.P.Id] = Friend_FriendGroup.Approved;
					// The new friend reaches each list as a pushed SC_Friend_GetFriend.
					s.Push(CMD_Friend.CMD_SC_Friend_GetFriend, new SC_Friend_GetFriend { FirendData = FriendData(m.FriendId, Friend_FriendGroup.Approved) });
					PushTo(m.FriendId, CMD_Friend.CMD_SC_Friend_BeApproved, new SC_Friend_BeApproved { FriendId = s.P.Id });
					PushTo(m.FriendId, CMD_Friend.CMD_SC_Friend_GetFriend, new SC_Friend_GetFriend { FirendData = FriendData(s.P.Id, Friend_FriendGroup.Approved) });
				}
				s.Reply(new SC_Friend_ApproveApply { ErrCode = applied ? 0 : ErrNotApplied, FriendId = m.FriendId });
			});
			On<CS_Friend_RefuseApply>(CMD_Friend.CMD_CS_Friend_RefuseApply, (s, m) =>
			{
				bool applied = IsFriend(s, m.FriendId, Friend_FriendGroup.Applying);
				if (applied)
				{
					s.P.Friends.Remove(m.FriendId);
					PushTo(m.FriendId, CMD_Friend.CMD_SC_Friend_BeRefused, new SC_Friend_BeRefused { FriendId = s.P.Id });
				}
				s.Reply(new SC_Friend_RefuseApply { ErrCode = applied ? 0 : ErrNotApplied, FriendId = m.FriendId });
			});
			On<CS_Friend_RemoveFriendByDoubleSide>(CMD_Friend.CMD_CS_Friend_RemoveFriendByDoubleSide, (s, m) =>
			{
				bool ok = IsFriend(s, m.FriendId, Friend_FriendGroup.Approved);
				if (ok)
				{
					s.P.Friends.Remove(m.FriendId);
					Known(m.FriendId).Friends.Remove(s.P.Id);
					PushTo(m.FriendId, CMD_Friend.CMD_SC_Friend_RemoveFriendByDoubleSide, new SC_Friend_RemoveFriendByDoubleSide { FriendId = s.P.Id });
				}
				s.Reply(new SC_Friend_RemoveFriendByDoubleSide { ErrCode = ok ? 0 : ErrNoFriend, FriendId = m.FriendId });
			});
			On<CS_Friend_GetFriendsStatus>(CMD_Friend.CMD_CS_Friend_GetFriendsStatus, (s, m) =>
			{
				var rep = new SC_Friend_GetFriendsStatus();
				foreach (var id in s.P.Friends.Where(x => x.Value == Friend_FriendGroup.Approved).Select(x => x.Key))
				{
					rep.FriendIdList.Add(id);
					rep.StatusList.Add(StatusOf(Known(id)));
				}
				s.Reply(rep);
			});
			// A pending invitation is the inviter's PKTo.
			On<CS_Friend_InviteFriendPK>(CMD_Friend.CMD_CS_Friend_InviteFriendPK, (s, m) =>
			{
				bool ok = IsFriend(s, m.ToFriendId, Friend_FriendGroup.Approved);
				if (ok)
				{
					s.P.PKTo = m.ToFriendId;
					PushTo(m.ToFriendId, CMD_Friend.CMD_SC_Friend_RcvInvition, new SC_Friend_RcvInvition { FromFriendId = s.P.Id });
				}
				s.Reply(new SC_Friend_InviteFriendPK { ErrCode = ok ? 0 : ErrNoFriend, ToFriendId = m.ToFriendId });
			});
			On<CS_Friend_ApproveInvition>(CMD_Friend.CMD_CS_Friend_ApproveInvition, (s, m) =>
			{
				Session from;
				mOnline.TryGetValue(m.FromFriendId, out from);
				int err = !IsFriend(s, m.FromFriendId, Friend_FriendGroup.Approved) ? ErrNoFriend : from == null || from.P.PKTo != s.P.Id ? ErrNoInvition : 0;
				s.Reply(new SC_Friend_ApproveInvition { ErrCode = err });
				if (err != 0) return;
				from.P.PKTo = null;
				StartFight(Lobby_LobbyPattern.FriendPK, from, "", s);
			});
			On<CS_Friend_RefuseInvition>(CMD_Friend.CMD_CS_Friend_RefuseInvition, (s, m) =>
			{
				bool ok = IsFriend(s, m.FromFriendId, Friend_FriendGroup.Approved);
				if (ok)
				{
					Known(m.FromFriendId).PKTo = null;
					PushTo(m.FromFriendId, CMD_Friend.CMD_SC_Friend_InvitionIsRefused, new SC_Friend_InvitionIsRefused { ToFriendId = s.P.Id });
				}
				s.Reply(new SC_Friend_RefuseInvition { ErrCode = ok ? 0 : ErrNoFriend });
			});
			On<CS_Friend_CancleInvite>(CMD_Friend.CMD_CS_Friend_CancleInvite, (s, m) =>
			{
				if (s.P.PKTo != null) PushTo(s.P.PKTo, CMD_Friend.CMD_SC_Friend_CancleInvite, new SC_Friend_CancleInvite());
				s.P.PKTo = null;
				s.Reply(new SC_Friend_CancleInvite());
			});

			// Lobby and fight
			On<CS_Lobby_EnterLobby>(CMD_Lobby.CMD_CS_Lobby_EnterLobby, (s, m) =>
			{
				if (s.F != null || s.Match != null) { s.Reply(new SC_Lobby_EnterLobby { ErrCode = ErrAlreadyInDesk, LobbyPattern = m.LobbyPattern }); return; }
				s.P.Status = PlayerStatus.InLobby;
				s.Reply(new SC_Lobby_EnterLobby { LobbyPattern = m.LobbyPattern });
				// The match is made after MatchMs; ExitLobby before then cancels it.
				Timer t = null;
				s.Match = t = new Timer(_ =>
				{
					lock (mLock)
					{
						t.Dispose();
						if (s.Match != t) return;
						s.Match = null;
						StartFight(m.LobbyPattern, s, m.ExtData);
					}
				}, null, MatchMs, Timeout.Infinite);
			});
			On<CS_Lobby_ExitLobby>(CMD_Lobby.CMD_CS_Lobby_ExitLobby, (s, m) =>
			{
				if (s.F != null) { s.Reply(new SC_Lobby_ExitLobby { ErrCode = ErrInFight }); return; }
				s.Match?.Dispose();
				s.Match = null;
				s.P.Status = PlayerStatus.OutLobby;
				s.Reply(new SC_Lobby_ExitLobby());
			});
			On<CS_Lobby_GetDeskData>(CMD_Lobby.CMD_CS_Lobby_GetDeskData, (s, m) =>
			{
				if (s.F != null) s.F.Desk.SelfSeatId = s.F.SeatOf(s);
				s.Reply(s.F == null ? new SC_Lobby_GetDeskData { ErrCode = ErrNoDesk } : s.F.Desk);
			});
			On<CS_Lobby_BroadcastMsg>(CMD_Lobby.CMD_CS_Lobby_BroadcastMsg, (s, m) =>
			{
				// A face: to every seat on the sender's desk, with the sender's seat.
				if (s.F == null) s.Reply(new SC_Lobby_BroadcastMsg { Msg = m.Msg, SeaterId = 1 });
				else s.F.Send(CMD_Lobby.CMD_SC_Lobby_BroadcastMsg, new SC_Lobby_BroadcastMsg { Msg = m.Msg, SeaterId = s.F.SeatOf(s) });
			});
			On<CF_Fight_CfmStartFight>(CMD_Fight.CMD_CF_Fight_CfmStartFight, (s, m) =>
			{
				if (s.F == null) { s.Reply(new FC_Fight_CfmStartFight { ErrCode = ErrNoDesk }); return; }
				if (s.F.Clock == null) s.F.Clock = Stopwatch.StartNew();
				s.Reply(new FC_Fight_CfmStartFight());
			});
			On<CF_Fight_UseMonsterCard>(CMD_Fight.CMD_CF_Fight_UseMonsterCard, (s, m) =>
			{
				var f = s.F;
				int seat = f == null ? 0 : f.SeatOf(s);
				// A seat plays its own hand cards (auto ids seat * 100 + i) that have a MonsterCardLvCfg row, on a position where it has no character.
				int err = f == null ? ErrNoDesk : m.MonsterCardAutoId / 100 != seat || !f.Hand.Contains(m.MonsterCardAutoId) || f.Row(m.MonsterCardAutoId).ValueKind == JsonValueKind.Undefined ? ErrItemNotExist
					: f.Pos.Any(x => x.Key / 100 == seat && x.Value == m.ChaPos) ? ErrPosTaken : 0;
				if (err != 0) { s.Reply(new FC_Fight_UseMonsterCard { ErrCode = err, MonsterCardAutoId = m.MonsterCardAutoId, ChaPos = m.ChaPos, SeaterId = seat }); return; }
				f.Hand.Remove(m.MonsterCardAutoId);
				f.Chas.Add(m.MonsterCardAutoId);
				f.Pos[m.MonsterCardAutoId] = m.ChaPos;
				f.Send(CMD_Fight.CMD_FC_Fight_UseMonsterCard, new FC_Fight_UseMonsterCard
				{
					MonsterCardAutoId = m.MonsterCardAutoId, ChaPos = m.ChaPos, SeaterId = seat,
					ChaData = f.Cha(m.MonsterCardAutoId, m.ChaPos, f.Now + 5, false)
				});
			});
			On<CF_Fight_SacrificeCha>(CMD_Fight.CMD_CF_Fight_SacrificeCha, (s, m) =>
			{
				var f = s.F;
				int seat = f == null ? 0 : f.SeatOf(s);
				if (f == null || m.ChaId / 100 != seat || !f.Chas.Remove(m.ChaId)) { s.Reply(new FC_Fight_SacrificeCha { ErrCode = ErrNoCha, SeaterId = seat, ChaId = m.ChaId }); return; }
				f.Pos.Remove(m.ChaId);
				f.Send(CMD_Fight.CMD_FC_Fight_SacrificeCha, new FC_Fight_SacrificeCha { SeaterId = seat, ChaId = m.ChaId, SacrificeTime = f.Now + 5 });
			});
			On<CG_Sys_Heartbeat>(CMD_CG.CMD_CG_Sys_Heartbeat, (s, m) => { });
		}

		/// <summary>After select/create: the player's data, ending with SC_Player_GetAllData.</summary>
		void PushAll(Session s)
		{
			var p = s.P;
			s.Push(CMD_Player.CMD_SC_Player_GetPlayer, new SC_Player_GetPlayer { PlayerData = p.Data(), IsSelf = true });
			s.Push(CMD_Item.CMD_SC_Item_GetAllItems, AllItems(p));
			s.Push(CMD_CardCase.CMD_SC_CardCase_GetCardCase, CardCase(p));
			s.Push(CMD_RemoteStorage.CMD_SC_RemoteStorage_GetList, Remote(p));
			s.Push(CMD_Store.CMD_SC_Store_GetCommonGoodsList, Goods());
			s.Push(CMD_Activity.CMD_SC_Activity_GetDailyQuest, Quest(p));
			s.Push(CMD_Arena.CMD_SC_Arena_GetSeasonData, Season());
			s.Push(CMD_Rank.CMD_SC_Rank_GetCupRankList, Rank());
			s.Push(CMD_Mail.CMD_SC_Mail_GetMailList, Mails(p));
			s.Push(CMD_Friend.CMD_SC_Friend_GetFriendList, Friends(p));
			s.Push(CMD_Player.CMD_SC_Player_GetAllData, new SC_Player_GetAllData());
		}

		/// <summary>Desk data and FC_Fight_Initialize to each seat's session: seat 1 is s1, seat 2 the friend s2 of a FriendPK desk,
		/// else an NPC that holds s1's cards and does not play.</summary>
		void StartFight(Lobby_LobbyPattern pattern, Session s1, string extData, Session s2 = null)
		{
			var f = new Fight { Pattern = pattern };
			f.Seats[1] = s1;
			f.Seats[2] = s2;
			var owners = new[] { null, s1.P, s2 == null ? s1.P : s2.P };
			f.Desk = new SC_Lobby_GetDeskData
			{
				DeskData = new Lobby_DeskData
				{
					DeskId = 1, LobbyPattern = pattern,
					SeaterDataList = { new Lobby_SeaterInfo { SeatId = 1, PlayerData = s1.P.Data(), ExtData = extData }, new Lobby_SeaterInfo { SeatId = 2, PlayerData = (s2 == null ? mOthers[0] : s2.P).Data(), ExtData = "" } }
				}
			};
			// The client confirms the start itself only for the first battle's Guide desk (BattlePageScript.Start, or the guide's
			// last step); Arena and FriendPK desks are started by the server.
			bool started = pattern != Lobby_LobbyPattern.Guide;
			if (started) f.Clock = Stopwatch.StartNew();
			var init = new FC_Fight_Initialize
			{
				GameData = new Fight_GameData
				{
					Id = Guid.NewGuid().ToString("N"), RandomData = new Fight_ManagedRandom { SampleCnt = 1000, RdSeed = Environment.TickCount & 0xFFFF },
					StartTime = StartTime, MaxGSpeedTime = FightTicks, IsCfmStarted = started
				}
			};
			for (int seat = 1; seat <= 2; seat++)
			{
				var p = owners[seat];
				var cards = p.Case.OrderBy(x => x.Key).Select(x => x.Value).ToList();
				var sd = new Fight_SummonerData { SeaterId = seat, FeeData = new Fight_FeeData { FeeVal = 5 } };
				for (int i = 0; i < cards.Count; i++)
				{
					int autoId = seat * 100 + i + 1;
					sd.OrgCardsInPool.Add(new Fight_CardData { AutoId = autoId, Tid = (int)(cards[i] & 0xFFFFFFFF), Extend = "{\"Lv\":" + p.CardLv[cards[i]] + "}" });
					sd.CurCardAutoIdList.Add(autoId);
					f.Tids[autoId] = (int)(cards[i] & 0xFFFFFFFF);
					f.Lvs[autoId] = p.CardLv[cards[i]];
					f.Hand.Add(autoId);
				}
				// The king: a card of its own (auto id seat * 100), on the board at B_C from the start.
				sd.OrgCardsInPool.Add(new Fight_CardData { AutoId = seat * 100, Tid = CardTids[3], Extend = "{\"Lv\":1}" });
				f.Tids[seat * 100] = CardTids[3];
				f.Lvs[seat * 100] = 1;
				f.Pos[seat * 100] = 22;
				sd.ChaList.Add(f.Cha(seat * 100, 22, 0, true));
				init.SummonerDataList.Add(sd);
			}
			foreach (var s in new[] { s1, s2 }.Where(x => x != null))
			{
				s.F = f;
				s.P.Status = PlayerStatus.Fighting;
				f.Desk.SelfSeatId = init.SelfSeatId = f.SeatOf(s);
				s.Push(CMD_Lobby.CMD_SC_Lobby_GetDeskData, f.Desk);
				s.Push(CMD_Fight.CMD_FC_Fight_Initialize, init);
			}
			f.Timer = new Timer(_ =>
			{
				lock (mLock)
				{
					if (s1.F != f) return;
					f.Send(CMD_Fight.CMD_FC_Fight_HeatBeat, new FC_Fight_HeatBeat { GSpeedTime = f.Now });
					if (f.Now >= FightTicks) EndFight(s1, true);
				}
			}, null, 1000, 1000);
		}

		void EndFight(Session s, bool timeUp)
		{
			var f = s.F;
			if (f == null) return;
			f.Timer?.Dispose();
			foreach (var x in f.Seats.Where(x => x != null))
			{
				x.F = null;
				x.P.Status = PlayerStatus.OutLobby;
			}
			// Time ran out, or a FriendPK seat's connection dropped: a draw for both seats, sent to the seats still there.
			if (!timeUp && f.Pattern != Lobby_LobbyPattern.FriendPK) return;
			if (!timeUp) f.Seats[f.SeatOf(s)] = null;
			var results = new[] { 1, 2 }.Select(id => new SeaterFResult { SeaterId = id, OverState = 0, SummonerAna = new Ana_Summoner() });
			if (f.Pattern == Lobby_LobbyPattern.FriendPK)
			{
				var r = new SC_Lobby_FightGG_FriendPK();
				r.FResultList.AddRange(results);
				f.Send(CMD_Lobby.CMD_SC_Lobby_FightGG_FriendPK, r);
			}
			else
			{
				var r = new SC_Lobby_FightGG_Arena();
				r.FResultList.AddRange(results);
				f.Send(CMD_Lobby.CMD_SC_Lobby_FightGG_Arena, r);
			}
		}

		Player FindPlayer(int uid)
		{
			Player p;
			mPlayers.TryGetValue(uid, out p);
			return p;
		}

		Player Known(string playerId)
		{
			return mOthers.Concat(mPlayers.Values).FirstOrDefault(x => x.Id == playerId);
		}

		bool IsFriend(Session s, string id, Friend_FriendGroup group)
		{
			Friend_FriendGroup g;
			return s.P.Friends.TryGetValue(id, out g) && g == group;
		}

		Friend_FriendData FriendData(string id, Friend_FriendGroup group)
		{
			var p = Known(id);
			var d = p.Data();
			d.PlayerStatus = StatusOf(p);
			return new Friend_FriendData { PlayerData = d, FriendGroup = group };
		}

		/// <summary>A player's status; a player (not an NPC) that is not connected is Offline.</summary>
		PlayerStatus StatusOf(Player p)
		{
			return mOthers.Contains(p) || mOnline.ContainsKey(p.Id) ? p.Status : PlayerStatus.Offline;
		}

		/// <summary>Pushes to the player's session while it is connected.</summary>
		void PushTo(string playerId, Enum cmdId, object msg)
		{
			Session o;
			if (mOnline.TryGetValue(playerId, out o)) o.Push(cmdId, msg);
		}

		void UpdateItems(Session s, params long[] eids)
		{
			var rep = new SC_Item_UpdateItems();
			rep.ItemCntDataList.AddRange(eids.Select(e => s.P.Items[e]));
			s.Push(CMD_Item.CMD_SC_Item_UpdateItems, rep);
		}

		static SC_Item_GetAllItems AllItems(Player p)
		{
			var rep = new SC_Item_GetAllItems { CurSeg = 1, MaxSeg = 1 };
			rep.ItemCntDataList.AddRange(p.Items.Values);
			return rep;
		}

		static SC_CardCase_GetCardCase CardCase(Player p)
		{
			var rep = new SC_CardCase_GetCardCase { MaxCount = MaxCaseCount };
			rep.ElemList.AddRange(p.Case.Select(x => new CardCase_CardCaseElem { Pos = x.Key, CardEid = x.Value }));
			return rep;
		}

		static SC_RemoteStorage_GetList Remote(Player p)
		{
			var rep = new SC_RemoteStorage_GetList();
			rep.ElemList.AddRange(p.Remote.Select(x => new KeyVal { Key = x.Key, Val = x.Value }));
			return rep;
		}

		static SC_Store_GetCommonGoodsList Goods()
		{
			var rep = new SC_Store_GetCommonGoodsList();
			rep.GoodsList.AddRange(GoodsList.Select(g => new Store_GoodsData { GoodsId = g.Id }));
			return rep;
		}

		static SC_Activity_GetDailyQuest Quest(Player p)
		{
			// RemainQuestCnt: the claims left after the current quest's.
			return new SC_Activity_GetDailyQuest
			{
				CurQuestId = p.QuestRemain > 0 ? QuestRows[p.Quest].GetProperty("Id").GetInt32() : 0, CurProgressCnt = p.QuestDone,
				RemainQuestCnt = Math.Max(0, p.QuestRemain - 1), ManualRefreshTimes = p.QuestRefresh
			};
		}

		static int NeedCnt(JsonElement quest)
		{
			return quest.GetProperty("QuestFuncDescription").GetProperty("NeedCnt").GetInt32();
		}

		static SC_Arena_GetSeasonData Season()
		{
			return new SC_Arena_GetSeasonData { EndSeasonTime = DateTime.Now.AddDays(30).Ticks };
		}

		SC_Rank_GetCupRankList Rank()
		{
			var rep = new SC_Rank_GetCupRankList { CurSeg = 1, MaxSeg = 1, NextRefreshTime = DateTime.Now.AddMinutes(10).Ticks };
			int i = 0;
			foreach (var x in mOthers.Concat(mPlayers.Values).OrderByDescending(x => x.Cup))
				rep.RankElemList.Add(new RankElem { PlayerId = x.Id, PlayerName = x.Nick, PlayerHead = x.Head, Ranking = ++i, Val = x.Cup });
			return rep;
		}

		static SC_Mail_GetMailList Mails(Player p)
		{
			var rep = new SC_Mail_GetMailList { CurSeg = 1, MaxSeg = 1 };
			rep.MailDataList.AddRange(p.Mails);
			return rep;
		}

		SC_Friend_GetFriendList Friends(Player p)
		{
			var rep = new SC_Friend_GetFriendList { CurSeg = 1, MaxSeg = 1 };
			rep.FirendDataList.AddRange(p.Friends.Select(x => FriendData(x.Key, x.Value)));
			return rep;
		}

		/// <summary>The rows of a table of the client's shipped config (Acme/Resources/CfgJson, copied beside the program).</summary>
		internal static JsonElement[] Rows(string table)
		{
			using (var doc = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "CfgJson", table + ".json"))))
				return doc.RootElement.EnumerateArray().Select(e => e.Clone()).ToArray();
		}

		/// <summary>A tid as the config writes it ("0x02010100").</summary>
		internal static int Tid(JsonElement e)
		{
			return Convert.ToInt32(e.GetString(), 16);
		}

		static int ReadInt32(byte[] b, int i)
		{
			return (b[i] << 24) | (b[i + 1] << 16) | (b[i + 2] << 8) | b[i + 3];
		}

		static void WriteInt32(byte[] b, int i, int v)
		{
			b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v;
		}

		class Fight
		{
			public Lobby_LobbyPattern Pattern;
			public SC_Lobby_GetDeskData Desk;
			/// <summary>The session at each seat (index = seat id); null for an NPC seat.</summary>
			public readonly Session[] Seats = new Session[3];
			public readonly HashSet<int> Hand = new HashSet<int>(), Chas = new HashSet<int>();
			/// <summary>The position of every character on the board, born or not, by its id.</summary>
			public readonly Dictionary<int, int> Pos = new Dictionary<int, int>();
			public readonly Dictionary<int, int> Tids = new Dictionary<int, int>(), Lvs = new Dictionary<int, int>();
			int mCabaId;
			public Stopwatch Clock;
			public Timer Timer;
			/// <summary>The game clock in 0.1 s ticks, behind the countdown of StartTime ticks.</summary>
			public int Now { get { return Clock == null ? 0 : Math.Max(0, (int)(Clock.ElapsedMilliseconds / 100) - StartTime); } }

			public int SeatOf(Session s) { return Array.IndexOf(Seats, s); }

			/// <summary>To every seat's session.</summary>
			public void Send(Enum cmdId, object msg)
			{
				foreach (var s in Seats) s?.Push(cmdId, msg);
			}

			/// <summary>The card's MonsterCardLvCfg row; Undefined for a card that has none, such as a consume card.</summary>
			public JsonElement Row(int cardAutoId)
			{
				return CardLvRows.FirstOrDefault(r => Tid(r.GetProperty("CardItemTid")) == Tids[cardAutoId] && r.GetProperty("Level").GetInt32() == Lvs[cardAutoId]);
			}

			public Fight_ChaData Cha(int cardAutoId, int pos, int bornTime, bool isBorn)
			{
				var row = Row(cardAutoId);
				int hp = row.GetProperty("MaxHp").GetInt32();
				var d = new Fight_ChaData { ChaId = cardAutoId, ChaPos = pos, Hp = hp, MaxHp = hp, BornTime = bornTime, IsBorn = isBorn };
				foreach (var r in row.GetProperty("CabalaRefList").EnumerateArray())
				{
					var c = new Fight_CabalaData { AutoId = ++mCabaId, CabalaId = r.GetProperty("CabalaId").GetInt32(), SrcTag = "", Extend = "{}" };
					foreach (var para in r.GetProperty("Paras").EnumerateObject())
						c.OrgExObjList.Add(new Fight_CabaValOrgExObj { ParaName = para.Name, OrgVal = para.Value.GetSingle() });
					d.CabalaDataList.Add(c);
				}
				return d;
			}
		}

		class Session
		{
			public readonly TcpClient Client;
			public readonly NetworkStream Stream;
			public int CurId, UId;
			public Player P;
			public Fight F;
			/// <summary>The pending match of EnterLobby.</summary>
			public Timer Match;

			public Session(TcpClient client)
			{
				Client = client;
				Client.NoDelay = true;
				Stream = client.GetStream();
			}

			public void Reply(object msg)
			{
				int route = (CurId >> 16) & 0xFF;
				Send(((route & 0x0F) << 20) | ((route & 0xF0) << 12) | (CurId & 0xFFFF), msg);
			}

			public void Push(Enum cmdId, object msg)
			{
				Send(Convert.ToInt32(cmdId), msg);
			}

			void Send(int cmdId, object msg)
			{
				var ms = new MemoryStream();
				ms.Write(new byte[8], 0, 8); // the head, filled below; an empty body still leaves the 8 bytes
				ProtoBuf.Serializer.NonGeneric.Serialize(ms, msg);
				var frame = ms.ToArray();
				WriteInt32(frame, 0, frame.Length - 4);
				WriteInt32(frame, 4, cmdId);
				try { Stream.Write(frame, 0, frame.Length); } catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
			}
		}

		class Player
		{
			public readonly string Id;
			public string Nick;
			/// <summary>Quest: the current row of DailyQuestCfg; QuestDone: its progress.</summary>
			public int Head, Cup, Quest, QuestDone, QuestRemain = 3, QuestRefresh = 1;
			/// <summary>The friend this player invited to a FriendPK desk, while the invitation is pending.</summary>
			public string PKTo;
			public PlayerStatus Status = PlayerStatus.OutLobby;
			public readonly Dictionary<long, ECJ> Items = new Dictionary<long, ECJ>();
			public readonly Dictionary<long, int> CardLv = new Dictionary<long, int>();
			public readonly Dictionary<int, long> Case = new Dictionary<int, long>();
			public readonly Dictionary<string, string> Remote = new Dictionary<string, string>();
			public readonly List<Mail_MailData> Mails = new List<Mail_MailData>();
			public readonly Dictionary<string, Friend_FriendGroup> Friends = new Dictionary<string, Friend_FriendGroup>();
			long mSerial;

			public Player(int uid, string nick, int head)
			{
				Id = uid.ToString();
				Nick = nick;
				Head = head;
			}

			public void GiveStartItems()
			{
				Add(Exp, 0); Add(Currency, 1000); Add(Coin, 10000); Add(MonsterFrag, 500); Add(ComsumeFrag, 500); Add(GameServer.Cup, 0); Add(BoxTid, 2); Add(NickNameCard, 1);
				foreach (var tid in CardTids)
				{
					long eid = NewCard(tid);
					if (Case.Count < 4) Case[Case.Count + 1] = eid;
				}
				// RemoteElemEntity JSON; "0" = the first battle is still to come.
				Remote["第1场战斗"] = "{\"Key\":\"第1场战斗\",\"Val\":\"0\",\"Order\":0,\"RefPageId\":null,\"Memo\":null}";
				Mails.Add(new Mail_MailData
				{
					MailId = "M" + NextSerial(), SenderId = "0", SenderName = "GM", RcvTimestamp = DateTime.Now.Ticks, MailType = Mail_MailType.MailType_GM,
					Title = "Welcome", MailStatus = Mail_MailStatus.Status_UnRead, Content = "Welcome", TCList = { new TC { Tid = Coin, Cnt = 100 } }
				});
				Friends["20001"] = Friend_FriendGroup.Approved;
				Friends["20002"] = Friend_FriendGroup.Applying;
				// The first quest starts finished, so that it can be claimed.
				QuestDone = NeedCnt(QuestRows[0]);
			}

			/// <summary>The next row of DailyQuestCfg, not yet started.</summary>
			public void NextQuest()
			{
				Quest = (Quest + 1) % QuestRows.Length;
				QuestDone = 0;
			}

			public long NextSerial() { return ++mSerial; }

			/// <summary>A card instance: eid = (serial &lt;&lt; 32) | tid.</summary>
			public long NewCard(int tid)
			{
				long eid = (NextSerial() << 32) | (uint)tid;
				SetCard(eid, 1, true);
				return eid;
			}

			public void SetCard(long eid, int lv, bool isNew)
			{
				CardLv[eid] = lv;
				Items[eid] = new ECJ { Eid = eid, Cnt = 1, JStr = "{\"Level\":" + lv + ",\"IsNew\":" + (isNew ? "true" : "false") + "}" };
			}

			/// <summary>Stackable items: eid = tid.</summary>
			public void Add(int tid, int cnt)
			{
				ECJ e;
				if (!Items.TryGetValue(tid, out e)) Items[tid] = e = new ECJ { Eid = tid, JStr = "" };
				e.Cnt += cnt;
			}

			public Player_PlayerData Data()
			{
				var d = new Player_PlayerData { PlayerId = Id, HeadId = Head, NickName = Nick, PlayerLv = 1, Cup = Cup, PlayerStatus = Status };
				d.CardCaseData.AddRange(Case.Select(x => new TLP { Tid = (int)(x.Value & 0xFFFFFFFF), Level = CardLv[x.Value], Position = x.Key }));
				return d;
			}
		}
	}
}

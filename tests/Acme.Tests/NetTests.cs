extern alias gs; // the game-server stand-in, which compiles its own copy of the 002 messages

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Acme.Client.Net;
using Acme.Protoes;
using Xunit;

namespace Acme.Tests
{
	[Collection("Unity")]
	public class NetTests
	{
		// Handlers run on the frame loop's thread (through Loom), so the test runs frames while it waits.
		static bool Pump(Func<bool> done, int ms = 5000)
		{
			var sw = Stopwatch.StartNew();
			while (!done() && sw.ElapsedMilliseconds < ms)
			{
				UnityEngine.PlayerLoop.RunFrame();
				Thread.Sleep(5);
			}
			return done();
		}

		static string Connect(SocketSvc sock, int port, int timeoutSeconds = 5)
		{
			string alias = null, status = null;
			sock.SocketStatusChangedEvent += (s, a) => status = a;
			sock.EstablishSocket("127.0.0.1", port, 0x10000);
			sock.ConnectAsync((s, a) => alias = a, timeoutSeconds);
			Pump(() => status != null, (timeoutSeconds + 5) * 1000);
			Assert.Equal(alias, status);
			return alias;
		}

		static void Record<T>(SocketSvc sock, Enum cmdId, List<string> log) where T : class, ProtoBuf.IExtensible
		{
			sock.AddCommand(new Command<T>(cmdId, (s, id, m) => log.Add(typeof(T).Name)));
		}

		[Fact]
		public void EnterGame_ValidateAndSelect_PushesEndWithGetAllData()
		{
			var server = new gs::GameServerStub.GameServer();
			server.Start(0);
			string token = server.IssueToken(4242);
			var sock = new SocketSvc();
			var log = new List<string>();
			SC_User_ValidateToken validated = null;
			sock.AddCommand(new Command<SC_User_ValidateToken>(CMD_User.CMD_SC_User_ValidateToken, (s, id, m) => validated = m));
			Record<SC_Player_CreatePlayer>(sock, CMD_Player.CMD_SC_Player_CreatePlayer, log);
			Record<SC_Player_SelectPlayer>(sock, CMD_Player.CMD_SC_Player_SelectPlayer, log);
			Record<SC_Player_GetPlayer>(sock, CMD_Player.CMD_SC_Player_GetPlayer, log);
			Record<SC_Item_GetAllItems>(sock, CMD_Item.CMD_SC_Item_GetAllItems, log);
			Record<SC_CardCase_GetCardCase>(sock, CMD_CardCase.CMD_SC_CardCase_GetCardCase, log);
			Record<SC_RemoteStorage_GetList>(sock, CMD_RemoteStorage.CMD_SC_RemoteStorage_GetList, log);
			Record<SC_Mail_GetMailList>(sock, CMD_Mail.CMD_SC_Mail_GetMailList, log);
			Record<SC_Friend_GetFriendList>(sock, CMD_Friend.CMD_SC_Friend_GetFriendList, log);
			Record<SC_Player_GetAllData>(sock, CMD_Player.CMD_SC_Player_GetAllData, log);
			Assert.Equal("connected", Connect(sock, server.Port));
			Assert.True(sock.IsConnected);

			// A new account has no player: create one, as SelectServerPage does.
			sock.SendProtoData(CMD_User.CMD_CS_User_ValidateToken, new CS_User_ValidateToken { Token = token, UId = 4242 });
			Assert.True(Pump(() => validated != null));
			Assert.Empty(validated.PlayerInfoList);
			sock.SendProtoData((int)CMD_Player.CMD_CS_Player_CreatePlayer, new CS_Player_CreatePlayer { Token = token, UId = 4242, NickName = "" });
			Assert.True(Pump(() => log.Contains("SC_Player_GetAllData")));

			validated = null;
			log.Clear();
			sock.SendProtoData(CMD_User.CMD_CS_User_ValidateToken, new CS_User_ValidateToken { Token = token, UId = 4242 });
			Assert.True(Pump(() => validated != null));
			sock.SendProtoData((int)CMD_Player.CMD_CS_Player_SelectPlayer,
				new CS_Player_SelectPlayer { Token = token, UId = 4242, PlayerId = validated.PlayerInfoList[0].PlayerId });
			Assert.True(Pump(() => log.Contains("SC_Player_GetAllData")));
			Assert.Equal(new[] { "SC_Player_SelectPlayer", "SC_Player_GetPlayer", "SC_Item_GetAllItems", "SC_CardCase_GetCardCase",
				"SC_RemoteStorage_GetList", "SC_Mail_GetMailList", "SC_Friend_GetFriendList", "SC_Player_GetAllData" }, log);

			// A reply reaches a command registered under its request's id, with the reply's id as text.
			string replyId = null;
			sock.AddCommand(new Command<SC_Misc_GetServerTime>(CMD_Misc.CMD_CS_Misc_GetServerTime, (s, id, m) => replyId = id));
			sock.SendProtoData(CMD_Misc.CMD_CS_Misc_GetServerTime, new CS_Misc_GetServerTime());
			Assert.True(Pump(() => replyId != null));
			Assert.Equal(((int)CMD_Misc.CMD_SC_Misc_GetServerTime).ToString(), replyId);

			string closed = null;
			sock.SocketStatusChangedEvent += (s, a) => closed = a;
			sock.Close();
			Assert.True(Pump(() => closed != null));
			Assert.Equal("closed", closed);
			server.Stop();
		}

		[Fact]
		public void Connect_RefusedIsError_UnansweredIsTimeout()
		{
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			Assert.Equal("error", Connect(new SocketSvc(), port));

			// A listener whose accept queue is full drops further connection attempts unanswered.
			var full = new TcpListener(IPAddress.Loopback, 0);
			full.Start(0);
			port = ((IPEndPoint)full.LocalEndpoint).Port;
			var fillers = new List<TcpClient>();
			for (int i = 0; i < 3; i++)
			{
				var c = new TcpClient();
				c.ConnectAsync(IPAddress.Loopback, port).Wait(500);
				fillers.Add(c);
			}
			Assert.Equal("timeout", Connect(new SocketSvc(), port, 1));
			fillers.ForEach(c => c.Dispose());
			full.Stop();
		}

		[Fact]
		public void Frames_MergedAndSplit_AreAllDispatched()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var sock = new SocketSvc();
			var ticks = new List<long>();
			sock.AddCommand(new Command<SC_Misc_GetServerTime>(CMD_Misc.CMD_SC_Misc_GetServerTime, (s, id, m) => ticks.Add(m.Ticks)));
			var accept = listener.AcceptTcpClientAsync();
			Assert.Equal("connected", Connect(sock, ((IPEndPoint)listener.LocalEndpoint).Port));
			using (var peer = accept.Result)
			{
				peer.NoDelay = true;
				var stream = peer.GetStream();
				var two = new MemoryStream();
				two.Write(Frame(1));
				two.Write(Frame(2));
				stream.Write(two.ToArray());
				var third = Frame(3);
				stream.Write(third, 0, 6);
				Thread.Sleep(100);
				stream.Write(third, 6, third.Length - 6);
				Assert.True(Pump(() => ticks.Count == 3));
			}
			Assert.Equal(new long[] { 1, 2, 3 }, ticks);
			sock.DistablishSocket();
			listener.Stop();
		}

		// [int32 N][int32 cmdId][body], big-endian, N = 4 + body length.
		static byte[] Frame(long ticks)
		{
			var body = new MemoryStream();
			new Acme.Client.PbSerializer().Serialize(body, new SC_Misc_GetServerTime { Ticks = ticks });
			var frame = new byte[8 + body.Length];
			BitConverter.GetBytes(IPAddress.HostToNetworkOrder(4 + (int)body.Length)).CopyTo(frame, 0);
			BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)CMD_Misc.CMD_SC_Misc_GetServerTime)).CopyTo(frame, 4);
			body.ToArray().CopyTo(frame, 8);
			return frame;
		}
	}
}

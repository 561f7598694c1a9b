// Stand-in for the sign-in (U8SDK user server) and version/server-list HTTP server the client names as
// game-server.example:9993. A minimal HTTP/1.1 responder on 127.0.0.1: one request per connection, JSON answers.
//   POST /user/login, /user/register, /user/AutoRegister, /VerMgr/CheckVersion (form-urlencoded)
//   GET  /ServerList/GetList (the server list: this machine's game server), /Announcement/Get
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace GameServerStub
{
	public class SignInServer
	{
		// GameErrCode values, sent as "state".
		const int AccountNotExist = 0x00210001, PasswordIsWrong = 0x00210002, AccountNameIsEmpty = 0x00210003, AccountIsExist = 0x00210004;

		readonly GameServer mGame;
		readonly Dictionary<string, Tuple<string, int>> mAccounts = new Dictionary<string, Tuple<string, int>>(); // loginId -> (pwd, userID)
		int mNextUserId = 10000;
		TcpListener mListener;

		public int Port { get; private set; }

		public SignInServer(GameServer game)
		{
			mGame = game;
		}

		public void Start(int port)
		{
			mListener = GameServer.Listen(port, Serve);
			Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
		}

		void Serve(TcpClient client)
		{
			using (client)
			try
			{
				var stream = client.GetStream();
				var reader = new StreamReader(stream, Encoding.UTF8);
				var line = reader.ReadLine();
				if (line == null) return;
				var target = line.Split(' ')[1];
				int len = 0;
				string h;
				while (!string.IsNullOrEmpty(h = reader.ReadLine()))
					if (h.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
						len = int.Parse(h.Substring(15).Trim());
				var body = new char[len];
				for (int read = 0; read < len;)
				{
					int n = reader.Read(body, read, len - read);
					if (n <= 0) break;
					read += n;
				}
				int q = target.IndexOf('?');
				var path = q < 0 ? target : target.Substring(0, q);
				var form = Parse(new string(body));
				foreach (var kv in Parse(q < 0 ? "" : target.Substring(q + 1))) form[kv.Key] = kv.Value;
				var json = JsonSerializer.Serialize(Answer(path, form));
				var bytes = Encoding.UTF8.GetBytes(json);
				var head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(head, 0, head.Length);
				stream.Write(bytes, 0, bytes.Length);
			}
			catch (IOException)
			{
			}
		}

		object Answer(string path, Dictionary<string, string> form)
		{
			string id, pwd;
			form.TryGetValue("loginid", out id);
			form.TryGetValue("loginpwd", out pwd);
			lock (mAccounts)
			{
				switch (path)
				{
					case "/user/register":
						if (string.IsNullOrEmpty(id)) return new { state = AccountNameIsEmpty };
						if (mAccounts.ContainsKey(id)) return new { state = AccountIsExist };
						mAccounts[id] = Tuple.Create(pwd ?? "", ++mNextUserId);
						return new { state = 0, data = new { loginId = id, loginPwd = pwd ?? "" } };
					case "/user/AutoRegister":
						// A guest id that no account holds.
						do id = "guest" + ++mNextUserId; while (mAccounts.ContainsKey(id));
						pwd = Guid.NewGuid().ToString("N").Substring(0, 8);
						mAccounts[id] = Tuple.Create(pwd, mNextUserId);
						return Login(id, pwd);
					case "/user/login":
						return Login(id ?? "", pwd ?? "");
					case "/VerMgr/CheckVersion":
						return new { ErrCode = 0, ErrMsg = "", NeedUpdate = false, NewVersionCode = 0, NewVersion = "", DownloadUrl = "", VersionDesc = "", AppEnvVars = "{}" };
					case "/ServerList/GetList":
						return new[] { new { Id = 1, Order = 1, ServerName = "Local", Ip = "127.0.0.1", Port = mGame.Port, AppId = "3", SerId = "1", Mode = "", Status = 0, Flag = 0, MinVer = "", Desc = "" } };
					case "/Announcement/Get":
						string serId;
						form.TryGetValue("serId", out serId);
						return new { Id = 1, AppId = "3", SerId = serId ?? "", Content = "Welcome", Content_EN = "Welcome", ModiTimestamp = DateTime.Now.Ticks };
					default:
						return new { state = -1 };
				}
			}
		}

		object Login(string id, string pwd)
		{
			Tuple<string, int> acc;
			if (!mAccounts.TryGetValue(id, out acc)) return new { state = AccountNotExist };
			if (acc.Item1 != pwd.Trim()) return new { state = PasswordIsWrong };
			return new { state = 0, data = new { loginId = id, loginPwd = acc.Item1, userID = acc.Item2.ToString(), token = mGame.IssueToken(acc.Item2) } };
		}

		static Dictionary<string, string> Parse(string s)
		{
			return s.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2))
				.GroupBy(p => WebUtility.UrlDecode(p[0])).ToDictionary(g => g.Key, g => g.Last().Length > 1 ? WebUtility.UrlDecode(g.Last()[1]) : "");
		}
	}
}

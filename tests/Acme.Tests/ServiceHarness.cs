extern alias gs; // the game-server stand-in, which compiles its own copy of the AcmeProtoes messages

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Acme.Protoes;
using Acme.Server.Common.Err;
using Acme.Svc;
using Example;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Acme.Tests
{
	// The service tests' ground: the game-server and sign-in stand-ins on free loopback ports, and the example's game
	// scene (AppEnv started: services registered, configs loaded), made once per test run. The helpers call the
	// services in the order the pages do. Users join [Collection("Unity")].
	internal static class ServiceHarness
	{
		static readonly object sLock = new object();
		static int sAccounts;

		public static gs::GameServerStub.GameServer Game { get; private set; }
		public static gs::GameServerStub.SignInServer SignIn { get; private set; }

		public static void Start()
		{
			lock (sLock) {
				if (Game != null) return;
				Game = new gs::GameServerStub.GameServer();
				Game.Start(0);
				SignIn = new gs::GameServerStub.SignInServer(Game);
				SignIn.Start(0);

				ExampleScene.Load(Path.GetDirectoryName(ConfigTests.CfgJsonDir()));
				PlayerLoop.RunFrame(0.02f); // Start: AppEnv.Init

				// The client names the sign-in host game-server.example:9993 (SysSvc, U8SDK's U8_EXTEND); here the
				// stand-in's port is free, so both settings get it.
				string port = ":" + SignIn.Port;
				typeof(SysSvc).GetField("mHost_U8", BindingFlags.Instance | BindingFlags.NonPublic)
					.SetValue(SysSvc.Instance, "game-server.example" + port);
				SysSvc.Instance.PkgInfo.U8_EXTEND = SysSvc.Instance.PkgInfo.U8_EXTEND.Replace(":9993", port);
			}
		}

		// Runs frames (handlers and coroutines run on the frame loop) until the condition holds or ms pass.
		public static bool Pump(Func<bool> until, int ms = 10000)
		{
			var sw = Stopwatch.StartNew();
			while (!until() && sw.ElapsedMilliseconds < ms) {
				PlayerLoop.RunFrame();
				Thread.Sleep(5);
			}
			return until();
		}

		// UgRegisterPage: AccountSvc.ReqRegister. True on success.
		public static bool Register(string loginId, string pwd)
		{
			bool? rst = null;
			Action<bool, JObject> cb = (ok, data) => rst = ok;
			AccountSvc.Instance.SelfRegisterFinishedEvent += cb;
			AppEnv.Instance.StartCoroutine(AccountSvc.Instance.ReqRegister(loginId, pwd));
			Pump(() => rst != null);
			AccountSvc.Instance.SelfRegisterFinishedEvent -= cb;
			return rst == true;
		}

		// UgLoginPage: AccountSvc.ReqLogin; on success the reply goes to the SDK callback, and LoginPage keeps the
		// SDK's result as AccountSvc.LoginRst. True on success.
		public static bool Login(string loginId, string pwd)
		{
			bool? rst = null;
			Action<bool, JObject> cb = (ok, data) => {
				rst = ok;
				if (!ok) return;
				data.Add("isSuc", true);
				Action<U8LoginResult> onSuc = r => AccountSvc.Instance.LoginRst = r;
				U8SDKInterface.Instance.LoginSucCbEvent += onSuc;
				U8SDKCallback.Instance.OnLoginSuc(data.ToString());
				U8SDKInterface.Instance.LoginSucCbEvent -= onSuc;
			};
			AccountSvc.Instance.SelfLoginFinishedEvent += cb;
			AppEnv.Instance.StartCoroutine(AccountSvc.Instance.ReqLogin(loginId, pwd));
			Pump(() => rst != null);
			AccountSvc.Instance.SelfLoginFinishedEvent -= cb;
			return rst == true;
		}

		// A new account, logged in and in the game: what AppEnv does on log-out (drop the socket, sweep the services,
		// clear the account), then log-in, SelectServerPage's server list, connect, token check and create (a new
		// account has no player) until GetAllDataFinishedEvent. Leaves the socket connected and the player's data
		// pushed (PlayerSvc.Instance.Player, the pools). Returns the login id (password "pwd"). Without create, it stops at
		// the token check, where CreateRolePage would open.
		public static string EnterGame(bool create = true)
		{
			Start();
			NetSvc.SocketSvcInstance.DistablishSocket();
			SvcLoader.Instance.Sweep();
			AccountSvc.Instance.Clear();

			string loginId = "user" + Interlocked.Increment(ref sAccounts) + "_" + Guid.NewGuid().ToString("N").Substring(0, 6);
			Check(Register(loginId, "pwd") && Login(loginId, "pwd"), "log-in");

			bool? listed = null;
			Action<bool> onList = ok => listed = ok;
			ServerListSvc.Instance.GetServerListEvent += onList;
			AppEnv.Instance.StartCoroutine(ServerListSvc.Instance.ReqGetServerList());
			Pump(() => listed != null);
			ServerListSvc.Instance.GetServerListEvent -= onList;
			Check(listed == true, "server list");
			var server = ServerListSvc.Instance.ServerList[0];
			ServerListSvc.Instance.CurServer = server;

			string alias = null;
			NetSvc.SocketSvcInstance.EstablishSocket(server.Ip, server.Port, 0x10000);
			NetSvc.SocketSvcInstance.ConnectAsync((sock, a) => alias = a, 20);
			Check(Pump(() => alias != null) && NetSvc.SocketSvcInstance.IsConnected, "connect: " + alias);

			bool done = false;
			Action onDone = () => done = true;
			PlayerSvc.Instance.GetAllDataFinishedEvent += onDone;
			int err = -1;
			UserSvc.Instance.ReqValidateToken(v => {
				err = v.ErrCode;
				if (!ErrInfo.CheckIsSucc(v.ErrCode)) return;
				if (v.PlayerInfoList.Count == 0 && !create) done = true;
				else if (v.PlayerInfoList.Count == 0) PlayerSvc.Instance.ReqCreatePlayer(0, string.Empty, r => err = r.ErrCode);
				else PlayerSvc.Instance.ReqSelectPlayer(v.PlayerInfoList[0].PlayerId, r => err = r.ErrCode);
			});
			Pump(() => done || (err != -1 && !ErrInfo.CheckIsSucc(err)));
			PlayerSvc.Instance.GetAllDataFinishedEvent -= onDone;
			Check(done, "enter game: " + err);
			return loginId;
		}

		// Runs until the reply reaches the listener (handlers run on the frame loop) or an error code is raised (a failed
		// request may reach only the error event); the reply (null when none came) and, in errs, the error codes.
		public static T Await<T>(Action<Action<T>> subscribe, Action<Action<T>> unsubscribe, Action request, List<int> errs = null) where T : class
		{
			T rst = null;
			bool erred = false;
			Action<T> onRst = x => rst = x;
			Action<int> onErr = e => { erred = true; errs?.Add(e); };
			subscribe(onRst);
			SysEventSvc.Instance.ErrEvent += onErr;
			request();
			Pump(() => rst != null || erred);
			SysEventSvc.Instance.ErrEvent -= onErr;
			unsubscribe(onRst);
			Assert.True(rst != null || erred && errs != null);
			return rst;
		}

		static void Check(bool ok, string step)
		{
			if (!ok) throw new InvalidOperationException("ServiceHarness: " + step + " failed");
		}
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ProtoBuf;
using Acme.Client.Net.SuperSocket;

namespace Acme.Client.Net
{
	/// <summary>
	/// The client's one TCP connection to the game server. Bodies are protobuf (Acme.Client.PbSerializer);
	/// the frame is described in FrameTcpSession: [int32 N][int32 cmdId][N-4 bytes body], big-endian.
	/// Received messages are dispatched on the low 16 bits of their id (a reply shares them with its
	/// request). Handlers, connect callbacks and status events run on the frame loop's thread: they are
	/// handed to Loom.DispatchToMainThread, which the frame loop drains.
	/// Status aliases: "connected", "closed", "error", "timeout".
	/// </summary>
	public class SocketSvc
	{
		private const int HeartbeatPeriodMs = 5000;

		private readonly Dictionary<int, ICommand> mCommands = new Dictionary<int, ICommand>();
		private readonly PbSerializer mSerializer = new PbSerializer();
		private readonly object mLock = new object();

		private string mIp;
		private int mPort;
		private int mBufferSize;
		private FrameTcpSession mSession;
		private bool mConnected;
		private Timer mTimeoutTimer;
		private Timer mHeartbeatTimer;
		private Action mHeartbeatCb;

		public event Action<SocketSvc, string> SocketStatusChangedEvent;

		public bool IsConnected
		{
			get { lock (mLock) return mConnected && mSession != null && mSession.IsConnected; }
		}

		public void AddCommand(ICommand cmd)
		{
			lock (mCommands) mCommands[cmd.CmdId & 0xFFFF] = cmd;
		}

		public void SetHeartbeatCb(Action cb)
		{
			mHeartbeatCb = cb;
		}

		public void EstablishSocket(string ip, int port, int bufferSize)
		{
			mIp = ip;
			mPort = port;
			mBufferSize = bufferSize;
		}

		/// <summary>Drops the current session without raising "closed".</summary>
		public void DistablishSocket()
		{
			lock (mLock) Drop();
		}

		/// <summary>Closes the current session and raises "closed".</summary>
		public void Close()
		{
			lock (mLock) Drop();
			Post(() => RaiseStatus("closed"));
		}

		public void ConnectAsync(Action<SocketSvc, string> cb, int timeoutSeconds)
		{
			FrameTcpSession session;
			lock (mLock)
			{
				Drop();
				session = mSession = new FrameTcpSession(mBufferSize);
				mTimeoutTimer = new Timer(_ =>
				{
					lock (mLock)
					{
						if (mSession != session || mConnected) return;
						Drop();
					}
					Report(cb, "timeout");
				}, null, timeoutSeconds * 1000, Timeout.Infinite);
			}

			session.Connected += () =>
			{
				lock (mLock)
				{
					if (mSession != session) return;
					mConnected = true;
					StopTimer(ref mTimeoutTimer);
					mHeartbeatTimer = new Timer(_ => Post(() => { if (mHeartbeatCb != null) mHeartbeatCb(); }),
						null, HeartbeatPeriodMs, HeartbeatPeriodMs);
				}
				Report(cb, "connected");
			};
			session.Error += e =>
			{
				// After the connection is made an error is followed by Closed, which reports it.
				lock (mLock)
				{
					if (mSession != session || mConnected) return;
					Drop();
				}
				Report(cb, "error");
			};
			session.Closed += () =>
			{
				lock (mLock)
				{
					if (mSession != session || !mConnected) return;
					Drop();
				}
				Post(() => RaiseStatus("closed"));
			};
			session.FrameReceived += OnFrame;
			session.Connect(mIp, mPort);
		}

		public void SendProtoData(Enum cmdId, IExtensible pbData)
		{
			SendProtoData(Convert.ToInt32(cmdId), pbData);
		}

		public void SendProtoData(int cmdId, IExtensible pbData)
		{
			var ms = new MemoryStream();
			mSerializer.Serialize(ms, pbData);
			FrameTcpSession session;
			lock (mLock) session = mConnected ? mSession : null;
			if (session != null)
				session.Send(cmdId, ms.ToArray());
		}

		private void OnFrame(int cmdId, byte[] body)
		{
			ICommand cmd;
			lock (mCommands) mCommands.TryGetValue(cmdId & 0xFFFF, out cmd);
			if (cmd == null)
				return;
			object data = mSerializer.Deserialize(new MemoryStream(body), null, cmd.ProtoType);
			string key = cmdId.ToString();
			Post(() => cmd.Execute(this, key, data));
		}

		// Caller holds mLock.
		private void Drop()
		{
			StopTimer(ref mTimeoutTimer);
			StopTimer(ref mHeartbeatTimer);
			mConnected = false;
			var session = mSession;
			mSession = null;
			if (session != null)
				session.Close();
		}

		private static void StopTimer(ref Timer timer)
		{
			if (timer != null)
			{
				timer.Dispose();
				timer = null;
			}
		}

		private void Report(Action<SocketSvc, string> cb, string alias)
		{
			Post(() =>
			{
				if (cb != null) cb(this, alias);
				RaiseStatus(alias);
			});
		}

		private void RaiseStatus(string alias)
		{
			if (SocketStatusChangedEvent != null)
				SocketStatusChangedEvent(this, alias);
		}

		private static void Post(Action action)
		{
			Loom.DispatchToMainThread(action, false, true);
		}
	}
}

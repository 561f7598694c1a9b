using System;
using System.Net;
using System.Net.Sockets;
using SuperSocket.ClientEngine;

namespace Acme.Client.Net.SuperSocket
{
	/// <summary>
	/// An AsyncTcpSession that cuts the byte stream into frames. One frame, both directions, all
	/// integers big-endian (network order):
	///   [int32 N = 4 + body length][int32 command id][N - 4 bytes protobuf body, may be empty]
	/// TCP splits and merges frames, so received bytes are gathered until a whole frame is there.
	/// </summary>
	public class FrameTcpSession
	{
		private readonly AsyncTcpSession mSession = new TcpSession();
		private byte[] mBuffer = new byte[1024];
		private int mCount;

		public event Action Connected;
		public event Action Closed;
		public event Action<Exception> Error;
		public event Action<int, byte[]> FrameReceived;

		public FrameTcpSession(int receiveBufferSize)
		{
			if (receiveBufferSize > 0)
				mSession.ReceiveBufferSize = receiveBufferSize;
			mSession.NoDelay = true;
			mSession.Connected += (s, e) => { if (Connected != null) Connected(); };
			mSession.Closed += (s, e) => { if (Closed != null) Closed(); };
			mSession.Error += (s, e) => { if (Error != null) Error(e.Exception); };
			mSession.DataReceived += (s, e) => OnData(e.Data, e.Offset, e.Length);
		}

		public bool IsConnected { get { return mSession.IsConnected; } }

		public void Connect(string host, int port)
		{
			IPAddress addr;
			mSession.Connect(IPAddress.TryParse(host, out addr) ? new IPEndPoint(addr, port) : (EndPoint)new DnsEndPoint(host, port));
		}

		public void Close()
		{
			mSession.Close();
		}

		public void Send(int cmdId, byte[] body)
		{
			var frame = new byte[8 + body.Length];
			WriteInt32(frame, 0, 4 + body.Length);
			WriteInt32(frame, 4, cmdId);
			Buffer.BlockCopy(body, 0, frame, 8, body.Length);
			mSession.Send(frame, 0, frame.Length);
		}

		private void OnData(byte[] data, int offset, int length)
		{
			if (mCount + length > mBuffer.Length)
				Array.Resize(ref mBuffer, Math.Max(mBuffer.Length * 2, mCount + length));
			Buffer.BlockCopy(data, offset, mBuffer, mCount, length);
			mCount += length;

			int pos = 0;
			while (mCount - pos >= 8)
			{
				int n = ReadInt32(mBuffer, pos);
				if (mCount - pos < 4 + n)
					break;
				int cmdId = ReadInt32(mBuffer, pos + 4);
				var body = new byte[n - 4];
				Buffer.BlockCopy(mBuffer, pos + 8, body, 0, body.Length);
				pos += 4 + n;
				if (FrameReceived != null)
					FrameReceived(cmdId, body);
			}
			Buffer.BlockCopy(mBuffer, pos, mBuffer, 0, mCount - pos);
			mCount -= pos;
		}

		private static int ReadInt32(byte[] b, int i)
		{
			return (b[i] << 24) | (b[i + 1] << 16) | (b[i + 2] << 8) | b[i + 3];
		}

		private static void WriteInt32(byte[] b, int i, int v)
		{
			b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v;
		}

		/// <summary>
		/// AsyncTcpSession 0.9.0 loses a connect that completes at once (it ignores Socket.ConnectAsync
		/// returning false, so neither Connected nor Error is raised); here both ends reach ProcessConnect.
		/// </summary>
		private class TcpSession : AsyncTcpSession
		{
			public override void Connect(EndPoint remoteEndPoint)
			{
				var e = new SocketAsyncEventArgs { RemoteEndPoint = remoteEndPoint };
				EventHandler<SocketAsyncEventArgs> done = null;
				done = (s, a) =>
				{
					a.Completed -= done;
					ProcessConnect(a.ConnectSocket, null, a, null);
				};
				e.Completed += done;
				if (!Socket.ConnectAsync(SocketType.Stream, ProtocolType.Tcp, e))
					done(null, e);
			}
		}
	}
}

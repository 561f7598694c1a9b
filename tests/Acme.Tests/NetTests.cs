/*
 * Tests SocketSvc against loopback TcpListeners. Connect drives one connect attempt and returns
 * its outcome string. One test checks that a refused port gives "error" and an unanswered one
 * "timeout". The other checks that frames arriving merged in one write, or split across writes,
 * each reach their Command handler in order. Frame builds those frames.
 */
using System;
using System.Collections.Generic;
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
		static string Connect(SocketSvc sock, int port, int timeoutSeconds = 5)
		{
			string alias = null, status = null;
			sock.SocketStatusChangedEvent += (s, a) => status = a;
			sock.EstablishSocket("127.0.0.1", port, 0x10000);
			sock.ConnectAsync((s, a) => alias = a, timeoutSeconds);
			// The pump outlasts SocketSvc's own timeout by 5 s so the socket decides the outcome
			// (1 s gives 6000 ms); the callback's alias and the status event must then agree.
			ServiceHarness.Pump(() => status != null, (timeoutSeconds + 5) * 1000);
			Assert.Equal(alias, status);
			return alias;
		}

		[Fact]
		public void Connect_RefusedIsError_UnansweredIsTimeout()
		{
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			// The port was just free and is now closed, so the connect is refused.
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
				// Wait(500) bounds each filler, since once the queue is full an attempt may never
				// complete.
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
				// Only the first 6 of the third frame's 8 header bytes go first, then a pause, so
				// the reader must hold a partial header until the rest arrives.
				stream.Write(third, 0, 6);
				Thread.Sleep(100);
				stream.Write(third, 6, third.Length - 6);
				Assert.True(ServiceHarness.Pump(() => ticks.Count == 3));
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

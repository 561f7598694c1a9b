// Stand-in for the game server and the sign-in/version HTTP server that the client talks to.
// Usage: GameServer <gamePort> [httpPort]   (both listen on 127.0.0.1 only)
using System;
using System.Threading;

namespace GameServerStub
{
	static class Program
	{
		static void Main(string[] args)
		{
			var game = new GameServer();
			game.Start(int.Parse(args[0]));
			Console.WriteLine("game server on 127.0.0.1:" + game.Port);
			if (args.Length > 1)
			{
				var http = new SignInServer(game);
				http.Start(int.Parse(args[1]));
				Console.WriteLine("sign-in/version server on 127.0.0.1:" + http.Port);
			}
			Thread.Sleep(Timeout.Infinite);
		}
	}
}

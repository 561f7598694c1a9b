// Runs the game scene (see ExampleScene) on the Unity stand-in's frame loop at a fixed rate, until Ctrl-C or for the
// number of frames given as the first argument. The resources folder is Acme/Resources found above the program's
// folder.
using System;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Example
{
	static class Program
	{
		const int FrameMs = 33;

		static int Main(string[] args)
		{
			int frames = args.Length > 0 ? int.Parse(args[0]) : -1;
			bool stop = false;
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop = true; };

			ExampleScene.Load(FindResources());
			for (int i = 0; !stop && i != frames; i++) {
				PlayerLoop.RunFrame();
				Thread.Sleep(FrameMs);
			}
			Debug.Log("stopped");
			return 0;
		}

		static string FindResources()
		{
			for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent) {
				var path = Path.Combine(dir.FullName, "Acme", "Resources");
				if (Directory.Exists(path)) return path;
			}
			throw new DirectoryNotFoundException("Acme/Resources");
		}
	}
}

// Starts the game as the Unity engine would: dotnet run --project host -- [--frames N] [--keys FILE] [--data DIR] [--touch] [--seed N]
using System;
using System.IO;

namespace Host
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int frames = 600;
			string keys = null, data = "data";
			bool touch = false;
			for (int i = 0; i < args.Length; i++)
			{
				switch (args[i])
				{
					case "--frames": frames = int.Parse(args[++i]); break;
					case "--keys": keys = args[++i]; break;
					case "--data": data = args[++i]; break;
					case "--touch": touch = true; break;
					// The engine seeds its random numbers from the clock; a seed makes a keys file replay the same run.
					case "--seed": UnityEngine.Random.InitState(int.Parse(args[++i])); break;
					default:
						Console.Error.WriteLine("usage: host [--frames N] [--keys FILE] [--data DIR] [--touch] [--seed N]");
						return 2;
				}
			}
			GameHost host = new GameHost(data, touch, Console.Out);
			host.Run(frames, keys == null ? null : new KeyScript(File.ReadAllText(keys)));
			Console.Out.WriteLine("stopped at frame " + host.frame + (UnityEngine.Application.quitRequested ? " (quit)" : ""));
			return 0;
		}
	}
}

using System;
using System.IO;
using Host;
using Ralvelia;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralvelia.Tests
{
	/// <summary>
	/// Starts the game through the host's scene and frame loop, with a data folder of its own.
	/// </summary>
	public static class Play
	{
		public static GameHost Start(bool touch = false, string data = null)
		{
			data = data ?? Path.Combine(Path.GetTempPath(), "ralvelia-" + Guid.NewGuid().ToString("N"));
			return new GameHost(data, touch, TextWriter.Null);
		}

		/// <summary>
		/// Runs frames until the condition holds; fails after max frames.
		/// </summary>
		public static void Until(GameHost host, Func<RGame, bool> done, int max = 600)
		{
			for (int i = 0; i < max; i++)
			{
				if (host.game != null && done(host.game))
					return;
				host.Frame();
			}
			Assert.Fail("condition not reached in " + max + " frames: " + host.StateLine());
		}

		public static void Frames(GameHost host, int n)
		{
			for (int i = 0; i < n; i++)
				host.Frame();
		}

		/// <summary>
		/// Presses a key on one frame and lets two more frames pass (release, then idle).
		/// </summary>
		public static void Tap(GameHost host, KeyCode key)
		{
			host.Press(key);
			Frames(host, 3);
		}

		public static GameHost AtMainMenu(bool touch = false, string data = null)
		{
			GameHost host = Start(touch, data);
			Until(host, g => g.game_state == GameState.GS_MAIN_MENU && g.ui_manager.TypeExists(UIElementType.MAIN_MENU));
			return host;
		}
	}
}

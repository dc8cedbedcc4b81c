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
	/// Starts the game through the host's scene and frame loop, with a data folder of its own, and
	/// drives it the way the tests share.
	/// </summary>
	public static class Play
	{
		/// <summary>
		/// A new, empty data folder; with prefs ("KEY type value" lines, spaces for tabs) its
		/// playerprefs.txt.
		/// </summary>
		public static string NewData(string prefs = null)
		{
			string data = Path.Combine(Path.GetTempPath(), "ralvelia-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(data);
			if (prefs != null)
				File.WriteAllText(Path.Combine(data, "playerprefs.txt"), prefs.Replace(' ', '\t'));
			return data;
		}

		public static GameHost Start(bool touch = false, string data = null)
		{
			data = data ?? NewData();
			// The same enemy moves every run.
			UnityEngine.Random.InitState(1);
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

		/// <summary>
		/// Runs frames until the game is in the state, past its set-up (sub state 1), with the UI
		/// element shown if one is named; fails after max frames.
		/// </summary>
		public static void InState(GameHost host, GameState gs, UIElementType? ui = null, int max = 300)
		{
			Until(host, g => g.game_state == gs && g.sub_state == 1 && (ui == null || g.ui_manager.TypeExists(ui.Value)), max);
		}

		public static void Frames(GameHost host, int n)
		{
			for (int i = 0; i < n; i++)
				host.Frame();
		}

		/// <summary>
		/// Presses a key on one frame and lets two more frames pass (release, then idle): the
		/// controller needs both before the same key counts as pressed again.
		/// </summary>
		public static void Tap(GameHost host, KeyCode key)
		{
			host.Press(key);
			Frames(host, 3);
		}

		/// <summary>
		/// Holds a key down for the given frames and runs them.
		/// </summary>
		public static void Hold(GameHost host, KeyCode key, int frames)
		{
			host.Press(key, frames);
			Frames(host, frames);
		}

		/// <summary>
		/// Holds the keys, one frame at a time, until the condition holds; fails after max frames.
		/// </summary>
		public static void HoldUntil(GameHost host, Func<RGame, bool> done, int max, params KeyCode[] keys)
		{
			for (int i = 0; i < max; i++)
			{
				if (done(host.game))
					return;
				foreach (KeyCode k in keys)
					host.Press(k);
				host.Frame();
			}
			Assert.Fail(string.Join("+", keys) + " held " + max + " frames: " + host.StateLine());
		}

		/// <summary>
		/// Holds the mouse button (with touch, a finger) at a UI point for hold frames, then lets
		/// rest more frames pass (with touch the first of them lifts the finger). UI points run
		/// right and down from the screen centre; the host's screen is 1136x640 with its origin
		/// bottom left.
		/// </summary>
		public static void Click(GameHost host, float x, float y, bool touch = false, int hold = 1, int rest = 2)
		{
			host.Point(568 + x, 320 - y, hold, touch);
			Frames(host, hold + rest);
		}

		/// <summary>
		/// Starts the game and waits for the main menu's input. The game is made by the first
		/// frame's Start.
		/// </summary>
		public static GameHost AtMainMenu(bool touch = false, string data = null)
		{
			GameHost host = Start(touch, data);
			InState(host, GameState.GS_MAIN_MENU, UIElementType.MAIN_MENU, 600);
			return host;
		}

		/// <summary>
		/// Main menu → quests → quest 1 (or 2) → difficulty diff → empty slot, all by keys, up to
		/// the intro movie (quest 1) or straight into room 0 (quest 2, which has no movies).
		/// </summary>
		public static GameHost ToNewGame(bool quest2 = false, int diff = 1, string data = null, GameHost host = null)
		{
			host = host ?? AtMainMenu(false, data);
			// Quest 2 is unlocked by finishing quest 1; here the saved flag is already set.
			host.game.q2_unlocked = quest2;
			// On the desktop no entry is highlighted at first: the first Down selects entry 0.
			for (int i = 0; i < 5 && host.game.menu_selection != 1; i++)
				Tap(host, KeyCode.DownArrow);
			Assert.Equal(1, host.game.menu_selection);
			host.Press(KeyCode.Return);
			Until(host, g => g.ui_manager.TypeExists(UIElementType.QUEST_SELECT));
			if (quest2)
				Tap(host, KeyCode.DownArrow);
			host.Press(KeyCode.Return);
			Until(host, g => g.ui_manager.TypeExists(UIElementType.DIFFICULTY_SELECT) && g.sub_state == 1);
			// The highlight starts on the quest's difficulty, normal.
			while (host.game.menu_selection != diff)
				Tap(host, diff < host.game.menu_selection ? KeyCode.UpArrow : KeyCode.DownArrow);
			host.Press(KeyCode.Return);
			Until(host, g => g.ui_manager.TypeExists(UIElementType.SAVE_SLOT_SELECT));
			host.Press(KeyCode.Return);
			return host;
		}

		/// <summary>
		/// A new game in slot 0, room 0, the intro skipped (quest 1) or the quest 2 intro message
		/// dismissed.
		/// </summary>
		public static GameHost NewGame(bool quest2 = false, int diff = 1, string data = null, GameHost host = null)
		{
			host = ToNewGame(quest2, diff, data, host);
			if (!quest2)
			{
				Until(host, g => g.game_state == GameState.GS_MOVIE && g.sub_state == 1);
				Tap(host, KeyCode.Return);
				Tap(host, KeyCode.Return);
			}
			else
			{
				Until(host, g => g.game_state == GameState.GS_GAMEPLAY && g.sub_state == (int)GameSubState.MESSAGE_WAIT && g.state_timer > 1);
				Tap(host, KeyCode.Return);
			}
			Until(host, g => g.game_state == GameState.GS_GAMEPLAY && g.sub_state == (int)GameSubState.GAMEPLAY);
			return host;
		}

		/// <summary>
		/// What the game writes to standard output (Debug.Log) while a runs.
		/// </summary>
		public static string Logged(Action a)
		{
			TextWriter old = Console.Out;
			StringWriter log = new StringWriter();
			Console.SetOut(log);
			try { a(); }
			finally { Console.SetOut(old); }
			return log.ToString();
		}

		public static bool Shown(RGame g, UIElementType t)
		{
			return g.ui_manager.TypeExists(t);
		}
	}
}

/*
 * Drives the game's menus end to end through a GameHost. Each test reaches a screen with
 * Play.AtMainMenu, AtOptions or AtSettings, feeds key taps, pointer moves and clicks, then checks
 * game_state, the open UI element, menu_selection, option values or the log. The navigation
 * helpers rely on fixed positions: options is item 2 of the main menu, and in the options hub help
 * is 0, settings 1, achievements 2 and credits 6. Hover and Play.Click take UI points measured
 * from the screen centre with y up. LocalServer acts as the server behind the "more games"
 * request: it answers, refuses the connection, or stays silent.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Host;
using UnityEngine;
using Xunit;

namespace Ralvelia.Tests
{
	/// <summary>
	/// The main menu, quit confirm, options hub, settings, achievements, help, credits, "more games"
	/// and the privacy-policy web view, driven by keys and the mouse on the desktop (touch where said).
	/// </summary>
	public class MenuTests
	{
		// The mouse moved to a UI point (as Play.Click takes them) without a press.
		static void Hover(GameHost h, float x, float y)
		{
			// UI point to screen pixel: x is shifted by 568 and y is flipped around 320, so UI (0,
			// 144) becomes (568, 176). Two frames then run, so a selection read afterwards
			// reflects the move.
			h.Point(568 + x, 320 - y, 0);
			Play.Frames(h, 2);
		}

		// Main menu items as DrawMainMenu places them.
		const float NEW_GAME_Y = 144, OPTIONS_Y = 256, LINKS_Y = 296, PRIVACY_X = -408, MORE_X = 408;

		static GameHost AtOptions()
		{
			GameHost h = Play.AtMainMenu();
			// From no selection (-1) the first DownArrow picks 0, so three presses reach item 2,
			// the options entry.
			while (h.game.menu_selection != 2)
				Play.Tap(h, KeyCode.DownArrow);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_OPTIONS, UIElementType.PC_OPTIONS_MENU);
			return h;
		}

		static GameHost AtSettings()
		{
			GameHost h = AtOptions();
			// The hub opens on item 0 (help), so one DownArrow selects item 1, settings.
			Play.Tap(h, KeyCode.DownArrow);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_SETTINGS, UIElementType.PC_SETTINGS_MENU);
			return h;
		}

		[Fact]
		public void KeysMoveThroughTheMainMenuAndReturnStartsANewGame()
		{
			GameHost h = Play.AtMainMenu();
			// A fresh main menu selects nothing. Two presses give 0 and then 1, the same item that
			// hovering NEW_GAME_Y selects.
			Assert.Equal(-1, h.game.menu_selection);
			Play.Tap(h, KeyCode.DownArrow);
			Play.Tap(h, KeyCode.DownArrow);
			Assert.Equal(1, h.game.menu_selection);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_QUEST_SELECT, UIElementType.QUEST_SELECT);
			// A new game started from the menu uses difficulty 1 and leaves quest2 unset.
			Assert.Equal(1, h.game.diff_level);
			Assert.False(h.game.quest2);
		}

		[Fact]
		public void TheMouseHoversAndClicksTheDrawnItems()
		{
			GameHost h = Play.AtMainMenu();
			Hover(h, 0, NEW_GAME_Y);
			Assert.Equal(1, h.game.menu_selection);
			// Hovering a point with no item under it clears the selection back to -1.
			Hover(h, 0, 0);
			Assert.Equal(-1, h.game.menu_selection);
			Play.Click(h, 0, OPTIONS_Y);
			Play.InState(h, GameState.GS_OPTIONS, UIElementType.PC_OPTIONS_MENU);
			// Opening the options hub also removes the main menu element, not only hides it.
			Assert.False(h.game.ui_manager.TypeExists(UIElementType.MAIN_MENU));
		}

		[Fact]
		public void EscapeAndYesQuitTheProgram()
		{
			GameHost h = Play.AtMainMenu();
			Play.Tap(h, KeyCode.Escape);
			Play.InState(h, GameState.GS_QUIT_CONFIRM, UIElementType.QUIT_CONFIRM);
			// The confirm opens with item 0 (yes) selected, so Return quits.
			Assert.Equal(0, h.game.menu_selection);
			Play.Tap(h, KeyCode.Return);
			// The run is capped 100 frames ahead. The frame count ending below that cap shows the
			// run stopped once quit was requested.
			int limit = h.frame + 100;
			h.Run(limit, null);
			Assert.True(Application.quitRequested);
			Assert.True(h.frame < limit);
		}

		[Theory]
		[InlineData(KeyCode.DownArrow, KeyCode.Return)]
		[InlineData(KeyCode.None, KeyCode.Escape)]
		public void NoOrBackInTheQuitConfirmReturnsToTheMainMenu(KeyCode move, KeyCode choose)
		{
			GameHost h = Play.AtMainMenu();
			Play.Tap(h, KeyCode.Escape);
			Play.InState(h, GameState.GS_QUIT_CONFIRM, UIElementType.QUIT_CONFIRM);
			// In the first case DownArrow moves to item 1 (no) and Return chooses it. The None
			// case skips the move and backs out with Escape.
			if (move != KeyCode.None)
				Play.Tap(h, move);
			Play.Tap(h, choose);
			Play.InState(h, GameState.GS_MAIN_MENU, UIElementType.MAIN_MENU);
			Assert.False(Application.quitRequested);
			Assert.False(h.game.ui_manager.TypeExists(UIElementType.QUIT_CONFIRM));
		}

		[Fact]
		public void TheOptionsHubOpensAndClosesBackToTheMainMenu()
		{
			GameHost h = AtOptions();
			// NUM_MENU_OPTIONS holds the item count of the open screen: 7 here, 5 in the PC
			// settings and 8 in the mobile ones.
			Assert.Equal(7, RGame.NUM_MENU_OPTIONS);
			Play.Tap(h, KeyCode.Escape);
			Play.InState(h, GameState.GS_MAIN_MENU, UIElementType.MAIN_MENU);
			Assert.False(h.game.ui_manager.TypeExists(UIElementType.PC_OPTIONS_MENU));
		}

		[Fact]
		public void SettingsChangeStyleVolumesAndLanguageAndGoBack()
		{
			GameHost h = AtSettings();
			RGame g = h.game;
			bool classic = g.opt_classic;
			int sfx = g.opt_volume_sfx, music = g.opt_volume_music;

			// Each Return acts on the selected item. Settings start on item 0, where Return flips
			// the style.
			Play.Tap(h, KeyCode.Return);                 // 0 style
			Assert.Equal(!classic, g.opt_classic);
			Play.Tap(h, KeyCode.DownArrow);
			Play.Tap(h, KeyCode.Return);                 // 1 sound volume
			// Volumes step modulo 5, so sfx 4 goes to 0. The audio modifier is read from v_sfx at
			// the new step.
			Assert.Equal((sfx + 1) % 5, g.opt_volume_sfx);
			Assert.Equal(g.v_sfx[g.opt_volume_sfx], g.audio.SOUND_VOLUME_MODIFIER);
			Play.Tap(h, KeyCode.DownArrow);
			Play.Tap(h, KeyCode.Return);                 // 2 music volume
			Assert.Equal((music + 1) % 5, g.opt_volume_music);
			Assert.Equal(g.v_music[g.opt_volume_music], g.audio.MUSIC_VOLUME_MODIFIER);
			Play.Tap(h, KeyCode.DownArrow);
			Play.Tap(h, KeyCode.Return);                 // 3 language
			// The first language step moves 0 to 1, and the renderer at url[15] switches to the
			// texture named for Spanish.
			Assert.Equal(1, g.opt_language);
			Assert.Equal("title_spanish", g.url[15].renderer.material.mainTexture.name);

			Play.Tap(h, KeyCode.Escape);
			Play.InState(h, GameState.GS_OPTIONS, UIElementType.PC_OPTIONS_MENU);
		}

		[Fact]
		public void TheAchievementsScreenListsProgressAndGoesBack()
		{
			GameHost h = AtOptions();
			// Three boxes broken, as Prop.Destroy counts them.
			for (int i = 0; i < 3; i++)
				h.game.achieve_manager.AchieveAdd(6);
			// Two presses from help (0) reach item 2, achievements; Return there goes back to the
			// hub.
			Play.Tap(h, KeyCode.DownArrow);
			Play.Tap(h, KeyCode.DownArrow);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_ACHIEVEMENTS, UIElementType.ACHIEVEMENTS_MENU);
			Assert.Equal(3, h.game.achieve_manager.achieve_value[6]);
			Assert.Equal("Destroy 100 boxes.", h.game.achieve_manager.achieve_desc[6]);
			Assert.Equal(0, h.game.achieve_manager.GetAchievementCount());
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_OPTIONS, UIElementType.PC_OPTIONS_MENU);
		}

		[Theory]
		[InlineData(KeyCode.Return)]
		[InlineData(KeyCode.Escape)]
		public void TheHelpMenuGoesBackToTheOptions(KeyCode back)
		{
			GameHost h = AtOptions();
			// Return on a fresh hub opens item 0, help.
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_HELP, UIElementType.HELP_MENU);
			Play.Tap(h, back);
			Play.InState(h, GameState.GS_OPTIONS, UIElementType.PC_OPTIONS_MENU);
		}

		[Fact]
		public void TheCreditsShowTwoPagesThenReturnToTheOptions()
		{
			GameHost h = AtOptions();
			Play.Tap(h, KeyCode.UpArrow);               // wraps from help (0) to credits (6)
			Assert.Equal(6, h.game.menu_selection);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_CREDITS, UIElementType.CREDITS_MENU);
			// Credits start at stage 0. The first Return only advances to stage 1; the second
			// leaves for the hub.
			Assert.Equal(0, h.game.credits_stage);
			Play.Tap(h, KeyCode.Return);
			Assert.Equal(1, h.game.credits_stage);
			Assert.Equal(GameState.GS_CREDITS, h.game.game_state);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_OPTIONS, UIElementType.PC_OPTIONS_MENU);
		}

		[Fact]
		public void ThePrivacyPolicyOpensTheWebViewAndEscapeClosesIt()
		{
			GameHost h = Play.AtMainMenu();
			UniWebView web = h.game.game_manager.web_view;
			Play.Click(h, PRIVACY_X, LINKS_Y);
			Assert.True(web.shown);
			Assert.Equal("http://www.publisher.example/mobileapp/app_privacy.html", web.url);
			Assert.False(web.backButtonEnable);
			// The view covers the game: its back key closes it and the game does not see it.
			Play.Tap(h, KeyCode.Escape);
			Assert.False(web.shown);
			Assert.Equal(GameState.GS_MAIN_MENU, h.game.game_state);
			Assert.Equal(1, h.game.sub_state);
			// Opened again, the toolbar's Done button hides it too; the view is kept.
			Play.Click(h, PRIVACY_X, LINKS_Y);
			Assert.True(web.shown);
			// Called directly, as the toolbar's Done button would call it.
			web.WebViewDone();
			Assert.False(web.shown);
		}

		// ---- rules the jobs rest on ----

		[Fact]
		public void MenuKeysWrapAtBothEnds()
		{
			GameHost h = Play.AtMainMenu();
			Play.Tap(h, KeyCode.UpArrow);                // from no selection the first press picks 0
			Assert.Equal(0, h.game.menu_selection);
			Play.Tap(h, KeyCode.UpArrow);
			// UpArrow from 0 wraps to the last item, and DownArrow from the last wraps back to 0.
			Assert.Equal(RGame.NUM_MENU_OPTIONS - 1, h.game.menu_selection);
			Play.Tap(h, KeyCode.DownArrow);
			Assert.Equal(0, h.game.menu_selection);

			// The same rule in ControllerMenu, in the options hub.
			h = AtOptions();
			Play.Tap(h, KeyCode.UpArrow);
			// With 7 hub items, UpArrow from 0 gives 6.
			Assert.Equal(6, h.game.menu_selection);
			Play.Tap(h, KeyCode.DownArrow);
			Assert.Equal(0, h.game.menu_selection);
		}

		/// <summary>
		/// The return value reports whether opt changed. Without med, 0 in 0..2 steps to 1 and 2
		/// wraps to 0. With med, 2 in 0..2 gives 1, while 1 in 0..1 stays unchanged. The
		/// single-value range 0..0 never changes.
		/// </summary>
		[Theory]
		[InlineData(0, 0, 2, false, 1, true)]
		[InlineData(2, 0, 2, false, 0, true)]
		[InlineData(2, 0, 2, true, 1, true)]
		[InlineData(1, 0, 1, true, 1, false)]
		[InlineData(0, 0, 0, false, 0, false)]
		public void CycleLimitOptionWrapsWithinItsRange(int opt, int min, int max, bool med, int expect, bool changed)
		{
			GameHost h = Play.Start();
			h.Frame();
			Assert.Equal(changed, h.game.CycleLimitOption(ref opt, min, max, med));
			Assert.Equal(expect, opt);
		}

		[Fact]
		public void VolumesCycleOverFiveStepsAndWrapToSilence()
		{
			GameHost h = AtSettings();
			RGame g = h.game;
			// Item 1 is the sound volume.
			Play.Tap(h, KeyCode.DownArrow);
			int start = g.opt_volume_sfx;
			bool silent = false;
			// Five presses walk all five steps, so the value ends where it began, and one of the
			// steps must be silent (modifier 0).
			for (int i = 0; i < 5; i++)
			{
				Play.Tap(h, KeyCode.Return);
				Assert.InRange(g.opt_volume_sfx, 0, 4);
				Assert.Equal(g.v_sfx[g.opt_volume_sfx], g.audio.SOUND_VOLUME_MODIFIER);
				silent |= g.audio.SOUND_VOLUME_MODIFIER == 0;
			}
			Assert.True(silent);
			Assert.Equal(start, g.opt_volume_sfx);
		}

		[Fact]
		public void ALanguageWithoutDataKeepsTheStringsAndSaysSo()
		{
			GameHost h = AtSettings();
			RGame g = h.game;
			// Three presses reach item 3, language.
			for (int i = 0; i < 3; i++)
				Play.Tap(h, KeyCode.DownArrow);
			string back = g.LS("MENU_BACK");
			// The press selects language 1 (spanish), which has no data here. The localizer stays
			// on english, logs that, and the strings are unchanged.
			string log = Play.Logged(() => Play.Tap(h, KeyCode.Return));
			Assert.Contains("LANGUAGE NOT FOUND: spanish, keeping english", log);
			Assert.Equal("english", g.localizer.language);
			Assert.Equal(back, g.LS("MENU_BACK"));
			Assert.NotEqual("MENU_BACK", back);

			// Round the ten languages back to English, whose data loads again.
			for (int i = 1; i < 10; i++)
				Play.Tap(h, KeyCode.Return);
			Assert.Equal(0, g.opt_language);
			Assert.Equal("title_english", g.url[15].renderer.material.mainTexture.name);
			Assert.Equal(back, g.LS("MENU_BACK"));
		}

		[Fact]
		public void ASavedLanguageWithoutDataStartsInEnglish()
		{
			// The saved OLG value 2 is the language the log names as french. Lacking its data, the
			// game starts with the English strings, so MENU_BACK reads "Back".
			GameHost h = Play.Start(false, Play.NewData("OLG int 2\n"));
			string log = Play.Logged(() => h.Frame());
			Assert.Contains("LANGUAGE NOT FOUND: french, keeping english", log);
			Assert.Equal("Back", h.game.LS("MENU_BACK"));
		}

		[Fact]
		public void EachAchievementShowsItsOwnText()
		{
			GameHost h = Play.Start();
			h.Frame();
			AchievementManager a = h.game.achieve_manager;
			string[] names = { "Up, Up and Away", "Down the Drain", "Sister Act", "All Together", "City Hero",
				"The End", "Box Breaker", "Robot Wrecker", "Dash Brawler", "Weapon Master", "Fully Charged",
				"Explorer", "Boosted", "Full Power", "Full Health", "Collector", "Clean Sweep", "Hard Core",
				"Quest Master" };
			// Nineteen achievements. Every description must resolve to text rather than a raw
			// _DESC key.
			Assert.Equal(names.Length, a.achieve_names.Length);
			for (int i = 0; i < names.Length; i++)
			{
				Assert.Equal(names[i], a.achieve_names[i]);
				Assert.DoesNotContain("_DESC", a.achieve_desc[i]);
			}
			Assert.Equal("Destroy 10 robots with each weapon.", a.achieve_desc[9]);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void DesktopAndTabletOpenTheirOwnOptionScreens(bool touch)
		{
			GameHost h = Play.AtMainMenu(touch);
			Assert.Equal(touch, h.game.use_touch);
			Assert.Equal(touch, h.game.controller.use_touch);
			// The touch flag is seen alike by the game, its controller and UnityManager.tablet.
			Assert.Equal(touch, UnityManager.tablet);
			Play.Click(h, 0, OPTIONS_Y, touch);
			Play.InState(h, GameState.GS_OPTIONS, touch ? UIElementType.OPTIONS_MENU : UIElementType.PC_OPTIONS_MENU);
			// Settings: item 1 on the right of the PC layout, item 2 on the left of the mobile one.
			Play.Click(h, touch ? -250 : 250, touch ? 60 : -28, touch);
			Play.InState(h, GameState.GS_SETTINGS, touch ? UIElementType.SETTINGS_MENU : UIElementType.PC_SETTINGS_MENU);
			Assert.Equal(touch ? 8 : 5, RGame.NUM_MENU_OPTIONS);
		}

		/// <summary>
		/// A one-connection HTTP server on 127.0.0.1 that answers 200, never answers, or is closed
		/// (the port then refuses).
		/// </summary>
		sealed class LocalServer : IDisposable
		{
			/// <summary>
			/// Port 0 lets the system pick a free port, which is read back from LocalEndpoint when
			/// the url is built.
			/// </summary>
			readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			public string request, url;
			TcpClient client;

			public LocalServer(string mode)
			{
				listener.Start();
				url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
				bool answer = mode == "answer";
				// Stopping the listener at once makes any connection to the port fail.
				if (mode == "refused")
					listener.Stop();
				else listener.AcceptTcpClientAsync().ContinueWith(t =>
				{
					client = t.Result;
					NetworkStream s = client.GetStream();
					byte[] buf = new byte[4096];
					// Only one read, of up to 4096 bytes, is kept as the request text.
					request = Encoding.ASCII.GetString(buf, 0, s.Read(buf, 0, buf.Length));
					// In silent mode the request is read but no reply is sent, and the connection
					// stays open until Dispose.
					if (answer)
					{
						// A minimal reply with a two-byte body "ok", after which the connection is
						// closed.
						byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\nok");
						s.Write(reply, 0, reply.Length);
						client.Close();
					}
				});
			}

			/// <summary>
			/// The client is null when nothing connected, hence the null check.
			/// </summary>
			public void Dispose() { client?.Close(); listener.Stop(); }
		}

		[Theory]
		[InlineData("answer", false, "WWW done")]
		[InlineData("refused", true, "WWW error: ")]
		[InlineData("silent", true, "Could not complete connection in 4 seconds")]
		public void MoreGamesShowsTheErrorOnlyWhenTheRequestFails(string server, bool popup, string logged)
		{
			using (LocalServer local = new LocalServer(server))
			{
				GameHost h = Play.AtMainMenu();
				h.game.test_url = local.url;
				string log = Play.Logged(() =>
				{
					Play.Click(h, MORE_X, LINKS_Y);
					// Frames are not paced by the clock: the reply is waited for, as the game's
					// four seconds would give it time to come.
					if (server != "silent")
						SpinWait.SpinUntil(() => h.game.www.isDone, 5000);
					// Up to 300 frames run until the game sets check_done, then two more run so
					// any popup is created.
					Play.Until(h, g => g.check_done, 300);
					Play.Frames(h, 2);
				});
				Assert.Contains(logged, log);
				// A popup must appear exactly when a failure is logged: a refused connection or
				// the four-second timeout.
				Assert.Equal(popup, log.Contains("WWW error") || log.Contains("Could not complete"));
				Assert.Equal(popup, h.game.ui_manager.TypeExists(UIElementType.POPUP_MESSAGE_MINOR));
				if (server == "answer")
					Assert.StartsWith("GET /?p=", local.request);
			}
		}
	}
}

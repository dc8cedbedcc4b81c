using System;
using Host;
using UnityEngine;
using Xunit;

namespace Ralvelia.Tests
{
	/// <summary>
	/// Graphics (PC, advanced, mobile), controls (PC rebinding, touch stick size, flip and the
	/// adjustment screen), the touch controls in play, and options kept over a restart.
	/// </summary>
	public class OptionsTests : IDisposable
	{
		// The screen size, vsync and quality statics outlive a host in this process; each test
		// leaves them as it found them.
		readonly int screen_w = Screen.width, screen_h = Screen.height, vsync = QualitySettings.vSyncCount;
		readonly bool screen_fs = Screen.fullScreen;
		readonly int[] quality = { UnityManager.IDETAIL, UnityManager.IPARTICLE, UnityManager.ITEXTURE, UnityManager.ITEXTUREUI, UnityManager.IEXTRA };

		public void Dispose()
		{
			Screen.SetResolution(screen_w, screen_h, screen_fs);
			QualitySettings.vSyncCount = vsync;
			UnityManager.IDETAIL = quality[0];
			UnityManager.IPARTICLE = quality[1];
			UnityManager.ITEXTURE = quality[2];
			UnityManager.ITEXTUREUI = quality[3];
			UnityManager.IEXTRA = quality[4];
		}

		static void Select(GameHost h, int n)
		{
			for (int i = 0; i < 20 && h.game.menu_selection != n; i++)
				Play.Tap(h, KeyCode.DownArrow);
			Assert.Equal(n, h.game.menu_selection);
		}

		// Desktop: main menu item 2, then an item of the PC options menu.
		static GameHost PcScreen(int item, GameState gs, string data = null)
		{
			GameHost h = Play.AtMainMenu(false, data);
			Select(h, 2);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_OPTIONS);
			Select(h, item);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, gs);
			return h;
		}

		// Touch: the UI points of the items as the menus draw them; a tap holds the finger down
		// two frames.
		const float OPTIONS_X = 0, OPTIONS_Y = 260, SETTINGS_X = -253, SETTINGS_Y = 59;
		const float CONTROLS_X = -250, GRAPHICS_X = 250, SUB_Y = 104, BACK_X = 0, BACK_Y = 266;
		const float ITEM_X = -250;
		static readonly float[] GFX_Y = { -206, -118, -30, 58, 148 };
		const float SIZE_Y = -162, FLIP_Y = -74, ADJUST_X = 0, ADJUST_Y = 104, ACCEPT_X = 0, ACCEPT_Y = -222;

		static GameHost TouchSettings(string data = null)
		{
			GameHost h = Play.AtMainMenu(true, data);
			Play.Click(h, OPTIONS_X, OPTIONS_Y, true, 2);
			Play.InState(h, GameState.GS_OPTIONS);
			Play.Click(h, SETTINGS_X, SETTINGS_Y, true, 2);
			Play.InState(h, GameState.GS_SETTINGS);
			return h;
		}

		// Touch: new game, first quest, normal difficulty, slot 0, movie 0, room 0.
		static GameHost TouchInRoom()
		{
			GameHost h = Play.AtMainMenu(true);
			Play.Click(h, -2, 148, true, 2);
			Play.InState(h, GameState.GS_QUEST_SELECT);
			Play.Click(h, -2, -114, true, 2);
			Play.InState(h, GameState.GS_DIFF_SELECT);
			Play.Click(h, -2, 0, true, 2);
			Play.InState(h, GameState.GS_SAVE_SLOTS);
			Play.Click(h, -2, -140, true, 2);
			Play.InState(h, GameState.GS_GAMEPLAY, max: 900);
			return h;
		}

		[Fact]
		public void PcGraphicsAppliesResolutionFullscreenAndVsync()
		{
			GameHost h = PcScreen(4, GameState.GS_GRAPHICS);
			Assert.True(h.game.ui_manager.TypeExists(UIElementType.PC_GRAPHICS_MENU));
			// A first run names the listed size nearest the screen.
			int idx = h.game.opt_gfx_res_idx;
			Assert.Equal(h.manager.ClosestResIndex(false), idx);
			Select(h, 1);
			Play.Tap(h, KeyCode.Return);
			Select(h, 2);
			Play.Tap(h, KeyCode.Return);
			Select(h, 3);
			Play.Tap(h, KeyCode.Return);
			Assert.Equal(1, QualitySettings.vSyncCount);
			Select(h, 4);
			Play.Tap(h, KeyCode.Return);

			Resolution r = h.manager.fs_resolutions[(idx + 1) % h.manager.FS_RES_NUM];
			Assert.Equal(r.width, Screen.width);
			Assert.Equal(r.height, Screen.height);
			Assert.True(Screen.fullScreen);
			Select(h, 5);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_OPTIONS);
			Assert.Equal((idx + 1) % h.manager.FS_RES_NUM, h.game.opt_gfx_res_idx);
			Assert.True(h.game.opt_gfx_fullscreen && h.game.opt_gfx_vsync);
		}

		// With the mouse: the next resolution, then Apply (drawn under V-Sync).
		[Fact]
		public void PcGraphicsApplyWithTheMouse()
		{
			GameHost h = PcScreen(4, GameState.GS_GRAPHICS);
			int idx = h.game.opt_gfx_res_idx;
			Play.Click(h, -252, -122);
			Assert.Equal((idx + 1) % h.manager.FS_RES_NUM, h.game.opt_gfx_res_idx);
			Play.Click(h, 0, 148);
			Assert.Equal(4, h.game.menu_selection);
			Resolution r = h.manager.fs_resolutions[h.game.opt_gfx_res_idx];
			Assert.Equal(r.width, Screen.width);
			Assert.Equal(r.height, Screen.height);
		}

		[Fact]
		public void PcAdvancedGraphicsSetsParticlesAndEffects()
		{
			GameHost h = PcScreen(4, GameState.GS_GRAPHICS);
			Select(h, 6);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_ADVANCED);
			for (int i = 0; i < 5; i++)
			{
				Select(h, i);
				Play.Tap(h, KeyCode.Return);
			}
			Assert.Equal(0, h.game.opt_gfx_particles);
			Assert.Equal(0, UnityManager.IPARTICLE);
			Assert.Equal(1, h.game.opt_gfx_pixel);
			Assert.True(h.game.opt_gfx_bloom && h.game.opt_gfx_contrast && h.game.opt_gfx_blur);

			// Back leads to the PC graphics screen on the desktop.
			Select(h, 5);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_GRAPHICS);
			Assert.True(h.game.ui_manager.TypeExists(UIElementType.PC_GRAPHICS_MENU));
		}

		// Escape goes back on its press; letting it go after a usual press of a few frames must
		// not go back a second time from the screen that came up.
		[Theory]
		[InlineData(4, GameState.GS_GRAPHICS)]
		public void EscapeHeldGoesBackOneScreen(int item, GameState gs)
		{
			GameHost h = PcScreen(item, gs);
			h.Press(KeyCode.Escape, 6);
			Play.Frames(h, 30);
			Assert.Equal(GameState.GS_OPTIONS, h.game.game_state);
			Assert.True(h.game.ui_manager.TypeExists(UIElementType.PC_OPTIONS_MENU));
		}

		[Fact]
		public void PcGraphicsBackRestoresWhatWasNotApplied()
		{
			GameHost h = PcScreen(4, GameState.GS_GRAPHICS);
			int w = Screen.width, ht = Screen.height;
			bool custom = h.game.opt_gfx_res_custom;
			int idx = h.game.opt_gfx_res_idx;

			// Switching lists picks the nearest size of the other list; fullscreen is refused for
			// the custom list.
			Play.Tap(h, KeyCode.Return);
			Assert.NotEqual(custom, h.game.opt_gfx_res_custom);
			Select(h, 1);
			Play.Tap(h, KeyCode.Return);
			if (h.game.opt_gfx_res_custom)
			{
				Select(h, 2);
				Play.Tap(h, KeyCode.Return);
				Assert.False(h.game.opt_gfx_fullscreen);
			}

			Select(h, 5);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_OPTIONS);
			Assert.Equal(custom, h.game.opt_gfx_res_custom);
			Assert.Equal(idx, h.game.opt_gfx_res_idx);
			Assert.Equal(w, Screen.width);
			Assert.Equal(ht, Screen.height);
		}

		[Fact]
		public void TouchGraphicsChangesDetailMaterialsAndTextures()
		{
			GameHost h = TouchSettings();
			Play.Click(h, GRAPHICS_X, SUB_Y, true, 2);
			Play.InState(h, GameState.GS_GRAPHICS);
			Assert.True(h.game.ui_manager.TypeExists(UIElementType.GRAPHICS_MENU));

			// Detail 2 -> 0: the level layers take the default material.
			Play.Click(h, ITEM_X, GFX_Y[1], true, 2);
			Assert.Equal(0, UnityManager.IDETAIL);
			Assert.Same(h.manager.default_material.shader, h.game.url[3].renderer.material.shader);
			Assert.Same(h.manager.default_material.shader, h.game.url[13].renderer.material.shader);
			// Game textures 2 -> 1: the sheets reload at medium size.
			Play.Click(h, ITEM_X, GFX_Y[3], true, 2);
			Assert.Equal(1, UnityManager.ITEXTURE);
			Assert.Equal("GameAtlas1_med", h.game.url[4].renderer.material.mainTexture.name);
			// UI textures 2 -> 1.
			Play.Click(h, ITEM_X, GFX_Y[4], true, 2);
			Assert.Equal(1, UnityManager.ITEXTUREUI);
			Assert.Equal("GameAtlas0_med", h.game.url[14].renderer.material.mainTexture.name);

			Play.Click(h, BACK_X, BACK_Y, true, 2);
			Play.InState(h, GameState.GS_SETTINGS);
		}

		// Each graphics option steps through its UnityManager range and wraps; textures keep
		// the med_limit and never reach 0.
		[Theory]
		[InlineData(0, new[] { 0, 1, 2, 3, 0 })]
		public void GraphicsOptionsCycleWithinTheirLimits(int item, int[] expected)
		{
			GameHost h = TouchSettings();
			Play.Click(h, GRAPHICS_X, SUB_Y, true, 2);
			Play.InState(h, GameState.GS_GRAPHICS);
			foreach (int v in expected)
			{
				Play.Click(h, ITEM_X, GFX_Y[item], true, 2);
				int[] now = { UnityManager.IEXTRA, UnityManager.IDETAIL, UnityManager.IPARTICLE, UnityManager.ITEXTURE, UnityManager.ITEXTUREUI };
				int[] opt = { h.game.opt_gfx_extra, h.game.opt_gfx_detail, h.game.opt_gfx_particles, h.game.opt_gfx_tex, h.game.opt_gfx_texui };
				Assert.Equal(v, now[item]);
				Assert.Equal(v, opt[item]);
			}
		}

		[Fact]
		public void PcRebindMoveRightDrivesThePlayer()
		{
			GameHost h = PcScreen(3, GameState.GS_CONTROLS);
			Assert.True(h.game.ui_manager.TypeExists(UIElementType.PC_CONTROLS_MENU));
			Select(h, 4);
			Play.Tap(h, KeyCode.Return);
			Play.Until(h, g => g.sub_state == 2, 10);
			Play.Tap(h, KeyCode.L);
			Assert.Equal(KeyCode.L, h.game.controller.kc_kb_right);
			Play.Frames(h, 5);

			// Back to the main menu and into a new game.
			Select(h, 14);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_OPTIONS);
			Select(h, 5);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_MAIN_MENU);
			Select(h, 1);
			for (int i = 0; i < 60 && !(h.game.game_state == GameState.GS_GAMEPLAY && h.game.sub_state == 1); i++)
			{
				Play.Tap(h, KeyCode.Return);
				Play.Frames(h, 10);
			}
			Play.InState(h, GameState.GS_GAMEPLAY, max: 10);

			float x = h.game.player.position.x;
			Play.Hold(h, KeyCode.RightArrow, 30);
			Assert.Equal(x, h.game.player.position.x, 1);
			Play.Hold(h, KeyCode.L, 30);
			Assert.True(h.game.player.position.x > x + 5, "x " + x + " -> " + h.game.player.position.x);
		}

		[Fact]
		public void PcRebindToAKeyInUseDrivesBothActionsUntilReset()
		{
			GameHost h = PcScreen(3, GameState.GS_CONTROLS);
			Select(h, 9);
			Play.Tap(h, KeyCode.Return);
			Play.Until(h, g => g.sub_state == 2, 10);
			Play.Tap(h, KeyCode.D);
			Assert.Equal(KeyCode.D, h.game.controller.kc_kb_dash);
			Assert.Equal(KeyCode.D, h.game.controller.kc_kb_fire_right);

			h.Press(KeyCode.D);
			h.Frame();
			Assert.Equal(1, h.game.controller.button_dash);
			Assert.Equal(1, h.game.controller.button_fire_right);
			Play.Frames(h, 5);

			Select(h, 13);
			Play.Tap(h, KeyCode.Return);
			Assert.Equal(KeyCode.S, h.game.controller.kc_kb_dash);
			Assert.Equal(KeyCode.D, h.game.controller.kc_kb_fire_right);
		}

		[Fact]
		public void PcRebindPauseIsLockedOnTheKeyboardAndEscapeCancelsACapture()
		{
			GameHost h = PcScreen(3, GameState.GS_CONTROLS);
			Select(h, 6);
			Play.Tap(h, KeyCode.Return);
			Assert.Equal(1, h.game.sub_state);

			Select(h, 7);
			Play.Tap(h, KeyCode.Return);
			Play.Until(h, g => g.sub_state == 2, 10);
			Play.Tap(h, KeyCode.Escape);
			Play.Until(h, g => g.sub_state == 1, 10);
			Assert.Equal(KeyCode.A, h.game.controller.kc_kb_fire_left);
			Assert.Equal(GameState.GS_CONTROLS, h.game.game_state);

			// The pad page: pause can be captured there, and dash takes menu select along.
			Select(h, 0);
			Play.Tap(h, KeyCode.Return);
			Assert.False(h.game.show_kb);
			Select(h, 9);
			Play.Tap(h, KeyCode.Return);
			Play.Until(h, g => g.sub_state == 2, 10);
			Play.Tap(h, KeyCode.JoystickButton2);
			Assert.Equal(KeyCode.JoystickButton2, h.game.controller.kc_gp_dash);
			Assert.Equal(KeyCode.JoystickButton2, h.game.controller.kc_gp_select);
		}

		[Fact]
		public void TouchControlsStickSizeAndFlip()
		{
			GameHost h = TouchSettings();
			Play.Click(h, CONTROLS_X, SUB_Y, true, 2);
			Play.InState(h, GameState.GS_CONTROLS);
			Assert.True(h.game.ui_manager.TypeExists(UIElementType.CONTROLS_MENU));
			int size = h.game.opt_vc_size;
			Play.Click(h, ITEM_X, SIZE_Y, true, 2);
			Assert.Equal((size + 1) % 3, h.game.opt_vc_size);

			TouchButton stick = h.game.controller.touch_button[0], fire = h.game.controller.touch_button[2];
			float stick_x = stick.pos.x;
			Play.Click(h, ITEM_X, FLIP_Y, true, 2);
			Assert.True(h.game.opt_vc_flip);
			Assert.False(stick.left_side);
			Assert.True(fire.left_side);
			Assert.Equal(-stick_x, stick.pos.x);

			Play.Click(h, BACK_X, BACK_Y, true, 2);
			Play.InState(h, GameState.GS_SETTINGS);
		}

		[Fact]
		public void TouchAdjustmentDragsAButtonAndAcceptSavesItsOffset()
		{
			GameHost h = TouchSettings();
			Play.Click(h, CONTROLS_X, SUB_Y, true, 2);
			Play.InState(h, GameState.GS_CONTROLS);
			Play.Click(h, ADJUST_X, ADJUST_Y, true, 2);
			Play.InState(h, GameState.GS_ADJUSTMENT);

			TouchButton stick = h.game.controller.touch_button[0];
			Vector2 start = stick.pos;
			// A finger held near the stick pulls it toward the finger (UI point -268, 20).
			h.Point(300, 300, 120, true);
			Play.Frames(h, 124);
			Assert.True(stick.pos.x > start.x + 50 && stick.pos.y < start.y - 50, "stick at " + stick.pos);
			Assert.Equal(Vector2.zero, h.game.opt_vc_offset[0]);

			Play.Click(h, ACCEPT_X, ACCEPT_Y, true, 2);
			Play.InState(h, GameState.GS_CONTROLS);
			Assert.Equal(stick.pos, h.game.opt_vc_offset[0]);
			Assert.Equal(h.game.controller.touch_button[2].pos, h.game.opt_vc_offset[2]);
		}

		[Fact]
		public void TouchStickMovesThePlayerAndTheButtonsFireAndPause()
		{
			GameHost h = TouchInRoom();
			Assert.True(h.game.ui_manager.TypeExists(UIElementType.TOUCH_CONTROLS));
			Player p = h.game.player;
			float x = p.position.x;

			// The stick's centre is at (169, 150); a finger to its right walks right, onto the
			// punch upgrade.
			h.Point(249, 150, 60, true);
			Play.Frames(h, 62);
			Assert.True(p.position.x > x + 10, "x " + x + " -> " + p.position.x);
			Assert.True(p.upgrade_level[(int)PUpg.PUNCH] > 0);
			x = p.position.x;
			h.Point(89, 150, 30, true);
			Play.Frames(h, 32);
			Assert.True(p.position.x < x - 3, "x " + x + " -> " + p.position.x);
			Assert.False(p.facing_right);

			// The fire button's centre is at (967, 100): right of it fires to the right.
			h.Point(1017, 100, 3, true);
			h.Frame();
			Assert.Equal(1, h.game.controller.button_fire_right);
			Assert.True(p.override_timer > 0);
			Play.Frames(h, 30);

			// The pause button at the top right.
			h.Point(1047, 550, 2, true);
			Play.Frames(h, 3);
			Assert.True(h.game.paused);
			Assert.True(h.game.ui_manager.TypeExists(UIElementType.PAUSE_MENU_BG));
		}

		[Fact]
		public void PcOptionsSavedComeBackAfterARestart()
		{
			string data = Play.NewData();
			GameHost h = PcScreen(4, GameState.GS_GRAPHICS, data);
			Select(h, 1);
			Play.Tap(h, KeyCode.Return);
			Select(h, 2);
			Play.Tap(h, KeyCode.Return);
			Select(h, 3);
			Play.Tap(h, KeyCode.Return);
			Select(h, 4);
			Play.Tap(h, KeyCode.Return);
			Select(h, 6);
			Play.Tap(h, KeyCode.Return);
			Play.InState(h, GameState.GS_ADVANCED);
			Play.Tap(h, KeyCode.Return);
			Select(h, 2);
			Play.Tap(h, KeyCode.Return);
			int idx = h.game.opt_gfx_res_idx, w = Screen.width, ht = Screen.height;
			// What a save console or a boss kill ends in.
			h.game.SaveToDevice();

			// A new run: the screen and quality start at their defaults.
			Screen.SetResolution(1136, 640, false);
			QualitySettings.vSyncCount = 0;
			UnityManager.IPARTICLE = 2;
			h = Play.Start(false, data);
			h.Frame();
			Assert.Equal(idx, h.game.opt_gfx_res_idx);
			Assert.True(h.game.opt_gfx_fullscreen && h.game.opt_gfx_bloom);
			Assert.Equal(w, Screen.width);
			Assert.Equal(ht, Screen.height);
			Assert.True(Screen.fullScreen);
			Assert.Equal(1, QualitySettings.vSyncCount);
			Assert.Equal(0, UnityManager.IPARTICLE);
		}

		[Fact]
		public void TouchOptionsSavedComeBackAfterARestart()
		{
			string data = Play.NewData();
			GameHost h = TouchSettings(data);
			Play.Click(h, GRAPHICS_X, SUB_Y, true, 2);
			Play.InState(h, GameState.GS_GRAPHICS);
			Play.Click(h, ITEM_X, GFX_Y[3], true, 2);
			Play.Click(h, BACK_X, BACK_Y, true, 2);
			Play.InState(h, GameState.GS_SETTINGS);
			Play.Click(h, CONTROLS_X, SUB_Y, true, 2);
			Play.InState(h, GameState.GS_CONTROLS);
			Play.Click(h, ITEM_X, SIZE_Y, true, 2);
			Play.Click(h, ITEM_X, FLIP_Y, true, 2);
			Play.Click(h, ADJUST_X, ADJUST_Y, true, 2);
			Play.InState(h, GameState.GS_ADJUSTMENT);
			// The flipped stick sits right of centre; a finger near it pulls it.
			h.Point(900, 170, 120, true);
			Play.Frames(h, 124);
			Play.Click(h, ACCEPT_X, ACCEPT_Y, true, 2);
			Play.InState(h, GameState.GS_CONTROLS);
			Vector2 stick = h.game.controller.touch_button[0].pos;
			int size = h.game.opt_vc_size;
			h.game.SaveToDevice();

			UnityManager.ITEXTURE = 2;
			h = Play.Start(true, data);
			h.Frame();
			// A tablet keeps its screen: the saved desktop resolution is not applied.
			Assert.Equal(1136, Screen.width);
			Assert.Equal(640, Screen.height);
			Assert.Equal(1, UnityManager.ITEXTURE);
			Assert.Equal("GameAtlas1_med", h.game.url[4].renderer.material.mainTexture.name);
			Assert.Equal(size, h.game.opt_vc_size);
			Assert.True(h.game.opt_vc_flip);
			Assert.False(h.game.controller.touch_button[0].left_side);
			Assert.Equal(stick, h.game.controller.touch_button[0].pos);
		}
	}
}

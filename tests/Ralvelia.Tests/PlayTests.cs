using System;
using System.IO;
using Host;
using UnityEngine;
using Xunit;

namespace Ralvelia.Tests
{
	/// <summary>
	/// A new game into room 0 and what the player does there: walking, flying, punching, firing,
	/// weapon and girl switches, dash and bash, pickups and boosters.
	/// </summary>
	public class PlayTests
	{
		// With facing 1 (right) or -1 (left), only shots that fly level that way count.
		static int CountProjs(RGame g, ProjectileType type, int facing = 0)
		{
			int n = 0;
			foreach (Projectile p in g.proj_manager.proj)
				if (p.alive && p.type == type && (facing == 0 || p.body.LinearVelocity.X * facing > 3 * Mathf.Abs(p.body.LinearVelocity.Y)))
					n++;
			return n;
		}

		// ---- J4 / J6: new game and the intro movie ----

		[Fact]
		public void NewGameSkipsTheIntroIntoRoom0()
		{
			GameHost host = Play.ToNewGame();
			RGame g = host.game;
			Play.Until(host, g0 => g0.game_state == GameState.GS_MOVIE && g0.sub_state == 1, 100);
			Assert.True(g.draw_animatic);
			Assert.Equal(0, g.movie_num);
			Play.Tap(host, KeyCode.Return);
			Assert.True(g.ui_manager.TypeExists(UIElementType.SKIP));
			Assert.Equal(GameState.GS_MOVIE, g.game_state);
			Play.Tap(host, KeyCode.Return);
			Play.Until(host, g0 => g0.game_state == GameState.GS_GAMEPLAY, 10);
			Assert.False(g.draw_animatic);
			Assert.False(g.quest2);
			Assert.Equal(1, g.diff_level);
			Assert.Equal(0, g.cur_slot);
			Assert.Equal(0, g.room_num);
			Assert.True(g.map_room[0].visited);
			Assert.Equal(new Vector2(-150, 90), g.player.position);
			Assert.Equal(PPGWeapon.NONE, g.player.weapon_current);
			Assert.Equal(100, g.player.hit_points);
		}

		[Fact]
		public void ASecondNewGameStartsWithoutTheFirstGamesUpgrades()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			// The first game has taken the flight upgrade.
			g.player.upgrade_level[(int)PUpg.JETPACK] = 1;
			// Pause, quit, yes.
			host.Press(KeyCode.Escape);
			Play.Frames(host, 30);
			Play.Tap(host, KeyCode.Home);
			Play.Tap(host, KeyCode.DownArrow);
			host.Press(KeyCode.Return);
			Play.Until(host, g0 => g0.game_state == GameState.GS_MAIN_MENU && g0.sub_state == 1, 120);

			Play.NewGame(host: host);
			Assert.All(g.player.upgrade_level, u => Assert.Equal(0, u));
			// Room 0's four health and power pickups fall to the floor for a player who cannot fly.
			int pickups = 0;
			foreach (Item i in g.item_manager.item)
				if (i.alive && (i.type == ItemType.HEALTH_UP || i.type == ItemType.POWER_UP) && !i.stationary)
					pickups++;
			Assert.Equal(4, pickups);
		}

		[Fact]
		public void IntroMoviePlaysToItsEndAndStartsRoom0()
		{
			GameHost host = Play.ToNewGame();
			RGame g = host.game;
			Play.Until(host, g0 => g0.game_state == GameState.GS_MOVIE && g0.sub_state == 1, 100);
			int scenes = 0, last = g.cur_scene;
			for (int i = 0; i < 600 && g.game_state == GameState.GS_MOVIE; i++)
			{
				host.Frame();
				if (g.cur_scene != last) { scenes++; last = g.cur_scene; }
			}
			Assert.Equal(GameState.GS_GAMEPLAY, g.game_state);
			Assert.True(scenes > 0);
			Assert.False(g.ui_manager.TypeExists(UIElementType.SKIP));
			Assert.Equal(0, g.room_num);
			Assert.True(g.item_manager.num_items > 0);
		}

		// ---- J8: walking, flying, camera ----

		[Fact]
		public void WalkingMovesThePlayerAndTheCameraFollows()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Player p = g.player;
			Assert.False(p.CanFly());
			Assert.Equal(Player.GRAVITY_WALK, p.body.GravityScale);
			Play.Frames(host, 30);
			float floor_y = p.position.y;
			Play.Hold(host, KeyCode.RightArrow, 60);
			Assert.True(p.position.x > -140);
			Assert.True(p.facing_right);
			Assert.Equal(floor_y, p.position.y, 1);
			Play.Frames(host, 60);
			Assert.Equal(p.position.x, g.game_camera.screen_center.x, 0);
			Transform cam = g.game_manager.camera_script.transform;
			Assert.Equal(g.game_camera.screen_center.x, cam.position.x, 3);
			// Unity's y axis points up, the game's down.
			Assert.Equal(-g.game_camera.screen_center.y, cam.position.y, 3);
			float x = p.position.x;
			Play.Hold(host, KeyCode.LeftArrow, 30);
			Assert.False(p.facing_right);
			Assert.True(p.position.x < x);
			// Up does not lift a walker.
			Play.Hold(host, KeyCode.UpArrow, 30);
			Assert.Equal(floor_y, p.position.y, 1);
		}

		[Fact]
		public void FlightUpgradeLetsHerFlyAndTheCameraRises()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Player p = g.player;
			// The flight upgrade lies on the floor at x = 0.
			Play.HoldUntil(host, g0 => g0.player.CanFly(), 450, KeyCode.RightArrow);
			Assert.Equal(0f, p.body.GravityScale);
			Assert.True(g.ui_manager.TypeExists(UIElementType.GOT_UPGRADE));
			float cam_y = g.game_camera.screen_center.y;
			Play.Hold(host, KeyCode.UpArrow, 90);
			Assert.True(p.position.y < 60);
			Play.Frames(host, 30);
			Assert.True(g.game_camera.screen_center.y < cam_y - 20);
			// Flying, she stays in the air.
			float y = p.position.y;
			Play.Frames(host, 60);
			Assert.InRange(p.position.y, y - 1, y + 1);
		}

		// ---- J9: punching, firing, weapon switch, charged special ----

		[Fact]
		public void PunchUpgradePickupThenPunchingPushesTheBarrel()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Player p = g.player;
			// No punch yet: A does nothing to the barrel.
			Assert.False(p.CanAttack());
			Play.HoldUntil(host, g0 => g0.player.upgrade_level[(int)PUpg.PUNCH] > 0, 200, KeyCode.RightArrow);
			Assert.True(p.CanAttack());
			Assert.True(g.ui_manager.TypeExists(UIElementType.GOT_UPGRADE));
			Play.HoldUntil(host, g0 => g0.player.position.x < -162, 300, KeyCode.LeftArrow);
			Play.Frames(host, 40);
			Prop barrel = g.prop_manager.prop[1];
			Assert.Equal(PropType.BARREL, barrel.type);
			float hp = barrel.hit_points, x = barrel.position.x;
			Play.Tap(host, KeyCode.A);
			Assert.Equal(hp - p.punch_dmg[1], barrel.hit_points, 3);
			Play.Frames(host, 20);
			Assert.True(barrel.position.x < x - 1);
			Assert.Equal(0, g.proj_manager.num_projs);
		}

		[Fact]
		public void FiringEachWeaponAndSwitchingWithSpace()
		{
			GameHost host = Play.NewGame(true);
			RGame g = host.game;
			Player p = g.player;
			Assert.Equal(PPGirl.BLOSSOM, p.girl);
			Assert.Equal(PPGWeapon.ENERGY_BLAST, p.weapon_current);
			float pp = p.power_points;

			Play.Tap(host, KeyCode.D);
			Assert.Equal(1, CountProjs(g, ProjectileType.PLAYER_BLAST, 1));
			Assert.Equal(pp - p.weapon_power_use[0] * g.d_power_usage[g.diff_level], p.power_points, 4);
			Play.Frames(host, 40);

			// The switch happens when Space is let go.
			host.Press(KeyCode.Space, 5);
			Play.Frames(host, 3);
			Assert.Equal(PPGWeapon.ENERGY_BLAST, p.weapon_current);
			Play.Frames(host, 5);
			Assert.Equal(PPGWeapon.EYE_LASER, p.weapon_current);
			pp = p.power_points;
			Play.Tap(host, KeyCode.D);
			Assert.Equal(1, CountProjs(g, ProjectileType.PLAYER_LASER, 1));
			Assert.True(p.power_points < pp);
			Play.Frames(host, 40);

			Play.Tap(host, KeyCode.Space);
			Assert.Equal(PPGWeapon.GIRL_FIREBALL, p.weapon_current);
			pp = p.power_points;
			// One-button mode (the default): either key fires the way the player faces.
			Play.Tap(host, KeyCode.A);
			Assert.Equal(2, CountProjs(g, ProjectileType.PLAYER_FIREBALL, 1));
			Assert.Equal(pp - p.weapon_power_use[2] * g.d_power_usage[g.diff_level], p.power_points, 4);
			Play.Frames(host, 40);

			Play.Tap(host, KeyCode.Space);
			Assert.Equal(PPGWeapon.ENERGY_BLAST, p.weapon_current);
		}

		[Fact]
		public void HoldingFireChargesAndReleaseStartsTheSpecial()
		{
			GameHost host = Play.NewGame(true);
			RGame g = host.game;
			Player p = g.player;
			Assert.True(p.CanCharge());
			host.Press(KeyCode.D, 230);
			Play.Frames(host, 100);
			Assert.True(p.charge_beam > 0.2f && p.charge_beam < 1f);
			Play.Frames(host, 129);
			Assert.Equal(1f, p.charge_beam);
			float pp = p.power_points;
			Play.Frames(host, 3);
			Assert.Equal(0f, p.charge_beam);
			Assert.True(p.special_timer > 0);
			Assert.True(p.power_points < pp);
			// A full charge gives achievement 10.
			Assert.True(g.achieve_manager.achieve_complete[10]);
			Play.Frames(host, 30);
			Assert.True(g.proj_manager.num_projs > 0);
		}

		// ---- J10: dash and bash ----

		[Fact]
		public void DashIsFasterAndBashesIntoTheWall()
		{
			GameHost host = Play.NewGame(true);
			Player p = host.game.player;
			Assert.True(p.CanDash());
			Play.Hold(host, KeyCode.LeftArrow, 20);
			float fly_speed = Mathf.Abs(p.body.LinearVelocity.X);
			host.Press(KeyCode.LeftArrow, 60);
			host.Press(KeyCode.S, 60);
			Play.Frames(host, 2);
			Assert.True(p.dashing);
			Play.Frames(host, 8);
			Assert.True(Mathf.Abs(p.body.LinearVelocity.X) > fly_speed + 10);
			Assert.True(p.bash_dash);
			// Into the left wall at x = -200: the bash throws her back.
			Play.Until(host, g => g.player.bash_timer > 0, 60);
			Assert.False(p.bash_dash);
			Assert.True(p.position.x < -190);
			Play.Frames(host, 2);
			Assert.True(p.body.LinearVelocity.X > 0);
		}

		// ---- J11: switching girls ----

		[Fact]
		public void QAndESwitchGirlsAndTheGirlWeaponFollows()
		{
			GameHost host = Play.NewGame(true);
			Player p = host.game.player;
			Play.Tap(host, KeyCode.Space);
			Play.Tap(host, KeyCode.Space);
			Assert.Equal(PPGWeapon.GIRL_FIREBALL, p.weapon_current);
			Play.Tap(host, KeyCode.E);
			Assert.Equal(PPGirl.BUBBLES, p.girl);
			Assert.Equal(PPGWeapon.GIRL_FREEZE, p.weapon_current);
			Play.Tap(host, KeyCode.E);
			Assert.Equal(PPGirl.BUTTERCUP, p.girl);
			Assert.Equal(PPGWeapon.GIRL_WAVE, p.weapon_current);
			Play.Tap(host, KeyCode.Q);
			Assert.Equal(PPGirl.BUBBLES, p.girl);
			Play.Tap(host, KeyCode.Q);
			Assert.Equal(PPGirl.BLOSSOM, p.girl);
			Play.Tap(host, KeyCode.D);
			Assert.Equal(2, CountProjs(host.game, ProjectileType.PLAYER_FIREBALL));
		}

		// ---- J14 / J13: pickups and boosters ----

		[Fact]
		public void BoosterPickupThenTogglingItInThePauseMenu()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Player p = g.player;
			// The booster (damage protection) lies just left of the start.
			Play.HoldUntil(host, g0 => g0.player.booster_got[0], 120, KeyCode.LeftArrow);
			Assert.True(p.booster_active[0]);
			Assert.True(g.ui_manager.TypeExists(UIElementType.GOT_BOOSTER));
			Assert.True(g.IsRoomObjectUsed(11));

			OpenBoostersTab(host);
			Assert.True(g.paused);
			Assert.True(g.ui_manager.TypeExists(UIElementType.PAUSE_BOOSTS));
			Assert.Equal(10, g.menu_selection);
			Vector2 pos = p.position;

			Play.Tap(host, KeyCode.Return);
			Assert.False(p.booster_active[0]);
			Play.Tap(host, KeyCode.Return);
			Assert.True(p.booster_active[0]);
			// Booster 1 is not owned: it cannot be switched on.
			Play.Tap(host, KeyCode.DownArrow);
			Assert.Equal(11, g.menu_selection);
			Play.Tap(host, KeyCode.Return);
			Assert.False(p.booster_active[1]);
			// The world stands still while paused.
			Assert.Equal(pos, p.position);

			Play.Tap(host, KeyCode.Escape);
			Assert.False(g.paused);
			Assert.False(g.ui_manager.TypeExists(UIElementType.PAUSE_BOOSTS));
			Assert.True(p.booster_active[0]);
		}

		[Theory]
		// Stopped after the small power item: health 20+10+10+50, power 0+1+1.
		[InlineData(20f, 0f, 5, 90f, 2f)]
		// After the large power item too: both capped at their maximum (100, 5).
		[InlineData(60f, 3f, 4, 100f, 5f)]
		public void HealthAndPowerPickupsAddUpToTheirMaximum(float hp0, float pp0, int items_left, float hp, float pp)
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Player p = g.player;
			Assert.Equal(9, g.item_manager.num_items);
			p.hit_points = hp0;
			p.power_points = pp0;
			// Walking right: punch upgrade (+10 HP, +1 PP), small and large health, small and
			// large power.
			Play.HoldUntil(host, g0 => g0.item_manager.num_items == items_left, 300, KeyCode.RightArrow);
			Play.Frames(host, 1);
			Assert.Equal(hp, p.hit_points, 3);
			Assert.Equal(pp, p.power_points, 3);
			Assert.Equal(100f, p.hp_max);
			Assert.Equal(5f, p.pp_max);
		}

		[Theory]
		// The first of four: counted, a minor popup, no new level.
		[InlineData(0, 1, 0, 5f, UIElementType.GOT_COLLECTIBLE)]
		// The fourth: one more power level (max 5 + 1.25), counter back to 0, the major popup.
		[InlineData(3, 0, 1, 6.25f, UIElementType.GOT_COLLECTIBLE_MAJOR)]
		public void FourPowerCollectiblesGiveOneUpgradeLevel(int before, int after, int level, float pp_max, UIElementType popup)
		{
			GameHost host = Play.NewGame(true);
			RGame g = host.game;
			Player p = g.player;
			p.coll_power = before;
			p.power_points = 1;
			// The collectible floats high up at (-180, -80); quest 2 flies, so the player is put there.
			p.body.Position = new Microsoft.Xna.Framework.FVector2(-180, -76);
			Play.Until(host, g0 => g0.player.coll_power != before || g0.player.upgrade_level[(int)PUpg.HP] > 0, 20);
			Assert.Equal(after, p.coll_power);
			Assert.Equal(level, p.upgrade_level[(int)PUpg.HP]);
			Assert.Equal(pp_max, p.pp_max);
			Assert.Equal(pp_max, p.power_points);
			Assert.True(g.ui_manager.TypeExists(popup));
			Assert.True(g.IsRoomObjectUsed(10));
		}

		// ---- rules the jobs rest on ----

		[Theory]
		// Laser and girl weapons locked: blast stays blast.
		[InlineData(0, 0, PPGirl.BLOSSOM, new[] { PPGWeapon.ENERGY_BLAST, PPGWeapon.ENERGY_BLAST })]
		// Laser only: blast → laser → blast.
		[InlineData(1, 0, PPGirl.BLOSSOM, new[] { PPGWeapon.EYE_LASER, PPGWeapon.ENERGY_BLAST, PPGWeapon.EYE_LASER })]
		// Everything, per girl: blast → laser → her own weapon → blast.
		[InlineData(1, 1, PPGirl.BLOSSOM, new[] { PPGWeapon.EYE_LASER, PPGWeapon.GIRL_FIREBALL, PPGWeapon.ENERGY_BLAST })]
		[InlineData(1, 1, PPGirl.BUBBLES, new[] { PPGWeapon.EYE_LASER, PPGWeapon.GIRL_FREEZE, PPGWeapon.ENERGY_BLAST })]
		[InlineData(1, 1, PPGirl.BUTTERCUP, new[] { PPGWeapon.EYE_LASER, PPGWeapon.GIRL_WAVE, PPGWeapon.ENERGY_BLAST })]
		public void WeaponSwitchOrder(int laser, int girl_weapons, PPGirl girl, PPGWeapon[] order)
		{
			GameHost host = Play.NewGame(true);
			Player p = host.game.player;
			p.weapon_level[(int)PPGWeapon.EYE_LASER] = laser;
			for (int w = (int)PPGWeapon.GIRL_FIREBALL; w < (int)PPGWeapon.NUM_WEAPONS; w++)
				p.weapon_level[w] = girl_weapons;
			p.girl = girl;
			foreach (PPGWeapon w in order)
			{
				Play.Tap(host, KeyCode.Space);
				Assert.Equal(w, p.weapon_current);
			}
		}

		// Less power than one shot costs: a punch only, no projectile, no power used.
		[Fact]
		public void AShotNeedsItsPower()
		{
			GameHost host = Play.NewGame(true);
			RGame g = host.game;
			Player p = g.player;
			p.weapon_current = PPGWeapon.ENERGY_BLAST;
			p.power_points = 0.01f;
			Assert.True(p.CanShoot());
			Play.Tap(host, KeyCode.D);
			Assert.Equal(0, g.proj_manager.num_projs);
			Assert.Equal(0.01f, p.power_points, 4);
			// The punch goes out either way.
			Assert.InRange(p.anim_current, PlayerAnim.FLY_PUNCH, PlayerAnim.FLY_PUNCH3);
		}

		[Theory]
		// One active slot: a second owned booster stays off until the first is switched off.
		[InlineData(1, false)]
		// Two slots (ten booster collectibles): both can be on.
		[InlineData(2, true)]
		public void NoMoreBoostersOnThanSlots(int slots, bool second_on)
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Player p = g.player;
			p.booster_max = slots;
			p.booster_got[0] = p.booster_got[1] = true;
			p.booster_active[0] = true;
			OpenBoostersTab(host);
			Play.Tap(host, KeyCode.DownArrow);
			Play.Tap(host, KeyCode.Return);
			Assert.Equal(second_on, p.booster_active[1]);
			Assert.True(p.booster_active[0]);
			Assert.Equal(second_on ? 2 : 1, p.BoostersActive());
			// Switching the first off frees its slot for the second.
			Play.Tap(host, KeyCode.UpArrow);
			Play.Tap(host, KeyCode.Return);
			Assert.False(p.booster_active[0]);
			Play.Tap(host, KeyCode.DownArrow);
			if (!second_on)
				Play.Tap(host, KeyCode.Return);
			Assert.True(p.booster_active[1]);
			Assert.Equal(1, p.BoostersActive());
		}

		[Fact]
		public void WithoutTheUpgradesDashAndGirlSwitchDoNothing()
		{
			GameHost host = Play.NewGame();
			Player p = host.game.player;
			Play.HoldUntil(host, g0 => g0.player.upgrade_level[(int)PUpg.PUNCH] > 0, 200, KeyCode.RightArrow);
			Play.Frames(host, 60);
			Assert.False(p.CanDash());
			host.Press(KeyCode.S, 20);
			Play.Frames(host, 5);
			Assert.False(p.dashing);
			Play.Tap(host, KeyCode.E);
			Play.Tap(host, KeyCode.Q);
			Assert.Equal(PPGirl.BUTTERCUP, p.girl);
			// Space with no weapon keeps none.
			Play.Tap(host, KeyCode.Space);
			Assert.Equal(PPGWeapon.NONE, p.weapon_current);
			Play.Tap(host, KeyCode.D);
			Assert.Equal(0, host.game.proj_manager.num_projs);
		}

		[Fact]
		public void LevelParserReadsAShortFile()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", "Levels", "PPG_Level_97.txt");
			File.WriteAllText(file, string.Join("\n", new[] {
				"2", "-1", "-1", "-1", "-50", "50", "-120", "120",
				"2",
				"1", "-100", "40", "0", "0", "0", "5",
				"1", "20", "40", "0", "0", "1", "7",
				"1", "0", "0", "1", "2", "0", "0",
				"1", "-120", "45", "120", "45", "False" }));
			try
			{
				g.ClearLevel();
				g.room_num = 97;
				g.LoadLevel("PPG_Level_97");
			}
			finally
			{
				File.Delete(file);
			}
			Assert.Equal(2, g.room_world);
			Assert.Equal(-60, g.lvl_border_top);
			Assert.Equal(60, g.lvl_border_bottom);
			Assert.Equal(-130, g.lvl_border_left);
			Assert.Equal(130, g.lvl_border_right);
			// The player start only places the player; the health item stays.
			Assert.Equal(1, g.item_manager.num_items);
			Assert.Equal(new Vector2(-100, 40), g.player.position);
			Assert.Equal(0, g.enemy_manager.num_enemies);
			Assert.Equal(1, g.tile_lf_manager.num_tiles);
			Assert.Equal(1, g.line_manager.num_lines);
			Assert.True(g.line_manager.line[0].alive);
		}

		[Fact]
		public void LoadingAMissingRoomLogsAndLeavesItEmpty()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			g.ClearLevel();
			string log = Play.Logged(() => g.LoadLevel("PPG_Level_77"));
			Assert.Contains("LEVEL NOT FOUND: PPG_Level_77", log);
			Assert.Equal(0, g.item_manager.num_items);
			Assert.Equal(0, g.enemy_manager.num_enemies);
			Assert.Equal(0, g.prop_manager.num_props);
			Assert.Equal(0, g.line_manager.num_lines);
		}

		/// <summary>
		/// Escape pauses (map tab), E twice reaches the boosters tab.
		/// </summary>
		// Escape pauses; E (the right bumper) twice: map → status → boosters.
		static void OpenBoostersTab(GameHost host)
		{
			Play.Tap(host, KeyCode.Escape);
			Play.Frames(host, 20);
			Play.Tap(host, KeyCode.E);
			Play.Frames(host, 20);
			Play.Tap(host, KeyCode.E);
			Play.Until(host, g0 => g0.pause_submenu == 2, 30);
		}

		[Fact]
		public void ClickingBoostersInThePauseMenuTogglesThem()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Player p = g.player;
			p.booster_got[0] = p.booster_got[1] = true;
			p.booster_active[0] = true;
			OpenBoostersTab(host);
			Play.Frames(host, 30);
			// The boosters are listed 80 pixels apart, the first 160 above the screen's middle,
			// 200 left of it; a click counts when the button is let go.
			host.Point(368, 480, 3);
			Play.Frames(host, 2);
			Assert.Equal(10, g.menu_selection);
			Assert.True(p.booster_active[0]);
			Play.Frames(host, 5);
			Assert.False(p.booster_active[0]);
			host.Point(368, 400, 3);
			Play.Frames(host, 8);
			Assert.Equal(11, g.menu_selection);
			Assert.True(p.booster_active[1]);
			Assert.True(g.paused);
		}
	}
}

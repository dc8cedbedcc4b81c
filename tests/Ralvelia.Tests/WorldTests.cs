using System;
using System.IO;
using Host;
using Microsoft.Xna.Framework;
using UnityEngine;
using Xunit;

namespace Ralvelia.Tests
{
	/// <summary>
	/// The world of quest 1 (rooms 0-3 of src/Resources/Levels): doors, enemies, the trap room, props,
	/// the boss and its movie, the pause menu with its map and the death menu.
	/// </summary>
	public class WorldTests
	{
		/// <summary>
		/// Walks right onto the punch upgrade of room 0.
		/// </summary>
		static void GetPunch(GameHost host)
		{
			Play.HoldUntil(host, g => g.player.upgrade_level[(int)PUpg.PUNCH] > 0, 120, KeyCode.RightArrow);
		}

		/// <summary>
		/// Goes to the room by the path a door takes: PrepareForNextRoom, then the door fades of the
		/// in-room loop and ToNextRoom.
		/// </summary>
		static void Enter(GameHost host, int room)
		{
			host.game.PrepareForNextRoom(room);
			Play.Until(host, g => g.room_num == room && g.sub_state == (int)GameSubState.GAMEPLAY && !g.room_goto_next, 300);
		}

		/// <summary>
		/// Taps the key every few frames until the condition holds; fails after max frames.
		/// </summary>
		static void Repeat(GameHost host, KeyCode key, Func<RGame, bool> done, int max, KeyCode hold = KeyCode.None)
		{
			for (int i = 0; i < max; i++)
			{
				if (done(host.game))
					return;
				if (i % 8 == 0) host.Press(key);
				if (hold != KeyCode.None) host.Press(hold);
				host.Frame();
			}
			Assert.Fail("condition not reached tapping " + key + ": " + host.StateLine());
		}

		static Prop FindProp(RGame g, PropType t)
		{
			foreach (Prop p in g.prop_manager.prop)
				if (p.alive && p.type == t)
					return p;
			return null;
		}

		static Enemy FindEnemy(RGame g, EnemyType t)
		{
			foreach (Enemy e in g.enemy_manager.enemy)
				if (e.alive && e.type == t)
					return e;
			return null;
		}

		// ---- Jobs ----

		[Fact]
		public void DoorsTakeThePlayerToTheNextRoomAndBack()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Enter(host, 1);
			Assert.Equal(-239.5f, g.player.position.x, 1);

			// Room 1's left door leads back to room 0, whose door to room 1 is at x 197.
			Play.HoldUntil(host, x => x.room_num == 0 && x.sub_state == (int)GameSubState.DOOR_OUT, 200, KeyCode.LeftArrow);
			Assert.Equal(1, g.room_prev);
			Assert.Equal(197f - 7.5f, g.player.position.x, 1);
			Play.Until(host, x => x.sub_state == (int)GameSubState.GAMEPLAY, 100);
			Assert.True(g.player.facing_right == false && g.door_face_right == false);
			Assert.True(g.map_room[0].visited && g.map_room[1].visited);
			Assert.Equal(2, g.map_visit_count);

			Play.HoldUntil(host, x => x.room_num == 1 && x.sub_state == (int)GameSubState.DOOR_OUT, 200, KeyCode.RightArrow);
			Assert.Equal(0, g.room_prev);
			Assert.Equal(-239.5f, g.player.position.x, 1);
			Assert.Equal(2, g.map_revisit_count);
		}

		[Fact]
		public void EnemiesAttackAndDieToPunchesInTheLockedTrapRoom()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			GetPunch(host);
			Enter(host, 1);
			Enter(host, 2);
			Assert.True(g.room_locked);
			Assert.True(Play.Shown(g, UIElementType.TRAP_START));
			Assert.Equal(4, g.enemy_manager.num_enemies);

			// The hopper and the bouncer come at the player, who walks at them punching, until one
			// of them is destroyed and the player has been hit.
			for (int i = 0; i < 900 && (g.enemy_manager.num_enemies > 3 || g.player.hit_points >= g.player.hp_max); i++)
			{
				if (i % 8 == 0) host.Press(KeyCode.D);
				if (i > 60 && g.player.position.x < -100) host.Press(KeyCode.RightArrow);
				host.Frame();
			}
			Assert.Equal(3, g.enemy_manager.num_enemies);
			Assert.Equal(1, g.robots_destroyed);
			Assert.True(FindEnemy(g, EnemyType.ROLLING_HOPPER) == null || FindEnemy(g, EnemyType.BOUNCER) == null);
			Assert.Equal(2, Array.FindAll(g.enemy_manager.enemy, e => e.alive && e.type == EnemyType.AIR_BLASTER).Length);
			Assert.True(g.player.hit_points < g.player.hp_max);
			Assert.True(g.room_locked);
			Assert.False(g.map_room[2].cleared);
		}

		[Fact]
		public void BarrelExplosionHurtsThePlayerAndPunchesBreakTheCrate()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			GetPunch(host);
			Prop crate = FindProp(g, PropType.CRATE);
			Prop barrel = FindProp(g, PropType.BARREL);
			float hp = g.player.hit_points;

			Repeat(host, KeyCode.A, x => !barrel.alive, 400, KeyCode.LeftArrow);
			Play.Frames(host, 10);
			Assert.True(g.player.hit_points < hp);

			Repeat(host, KeyCode.A, x => !crate.alive, 400, KeyCode.LeftArrow);
			Assert.Equal(0, g.prop_manager.num_props);
			Assert.Equal(1, g.achieve_manager.achieve_value[6]);
		}

		[Fact]
		public void BlastSwitchOpensTheSteelDoor()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			GetPunch(host);
			Enter(host, 1);
			Prop door = FindProp(g, PropType.STEEL_DOOR);
			Prop blast = FindProp(g, PropType.BLAST_SWITCH);
			Assert.False(door.was_triggered);

			Repeat(host, KeyCode.D, x => !blast.alive, 300, KeyCode.RightArrow);
			Assert.True(door.was_triggered);
			Play.Frames(host, 120);
			Assert.Equal(90f - 17f, door.position.y, 1);
			Assert.True(g.IsRoomObjectUsed(blast.room_id) && g.IsRoomObjectUsed(door.room_id));

			// Back in the room later, the switch is gone and the door stays up.
			Enter(host, 0);
			Enter(host, 1);
			Assert.Null(FindProp(g, PropType.BLAST_SWITCH));
			Assert.Equal(90f - 17f, FindProp(g, PropType.STEEL_DOOR).position.y, 1);
		}

		[Fact]
		public void PunchesBreakTheLightBlock()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			GetPunch(host);
			Enter(host, 1);
			Prop block = FindProp(g, PropType.LIGHT_BLOCK);
			Repeat(host, KeyCode.D, x => !block.alive, 600, KeyCode.RightArrow);
			Assert.True(g.IsRoomObjectUsed(block.room_id));
		}

		// The heavy block of quest 2's room 1 takes no harm from punches; a dash into it breaks it.
		[Fact]
		public void OnlyADashBashBreaksTheHeavyBlock()
		{
			GameHost host = Play.NewGame(true);
			RGame g = host.game;
			Enter(host, 1);
			Prop block = FindProp(g, PropType.HEAVY_BLOCK);
			// Down to the floor, right up to the block.
			Play.HoldUntil(host, x => x.player.position.x > block.position.x - 20, 600, KeyCode.RightArrow, KeyCode.DownArrow);
			for (int i = 0; i < 5; i++)
				Play.Tap(host, KeyCode.D);
			Assert.True(block.alive);
			host.Press(KeyCode.S, 30);
			Play.HoldUntil(host, x => !block.alive, 30, KeyCode.RightArrow);
		}

		// A spawn sub-type of 9 gives a flashing laser sub-type 4, past the timing tables' end.
		[Fact]
		public void AFlashingLaserOfSubType4SwitchesOnAndOff()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Prop laser = g.prop_manager.prop[g.prop_manager.CreateProp(new Vector2(-60f, 60f), PropType.AUTOLASER_FLASHING, 9)];
			Assert.Equal(15f, laser.size_tall);
			bool on = laser.flash_on;
			Play.Until(host, x => laser.flash_on != on, 200);
			Play.Until(host, x => laser.flash_on == on, 200);
		}

		[Fact]
		public void PauseMenuSwitchesTabsPansTheMapAndCloses()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			host.Press(KeyCode.Escape);
			Play.Frames(host, 30);
			Assert.True(g.paused);
			Assert.True(Play.Shown(g, UIElementType.PAUSE_MENU_BG));
			Assert.Equal(0, g.pause_submenu);

			Vector2 map = g.map_center;
			host.Press(KeyCode.RightArrow, 20);
			Play.Frames(host, 21);
			Assert.True(g.map_center.x < map.x);
			Assert.Equal(map.y, g.map_center.y);
			Assert.Equal(-150f, g.player.position.x, 1);

			host.Press(KeyCode.E);
			Play.Frames(host, 30);
			Assert.Equal(1, g.pause_submenu);
			Assert.True(Play.Shown(g, UIElementType.PAUSE_STATUS));
			host.Press(KeyCode.E);
			Play.Frames(host, 30);
			Assert.Equal(2, g.pause_submenu);
			Assert.True(Play.Shown(g, UIElementType.PAUSE_BOOSTS) && !Play.Shown(g, UIElementType.PAUSE_STATUS));
			host.Press(KeyCode.Q);
			Play.Frames(host, 30);
			Assert.Equal(1, g.pause_submenu);

			host.Press(KeyCode.Escape);
			Play.Frames(host, 3);
			Assert.False(g.paused);
			Assert.False(Play.Shown(g, UIElementType.PAUSE_MENU_BG) || Play.Shown(g, UIElementType.PAUSE_STATUS));
			Assert.Equal((int)GameSubState.GAMEPLAY, g.sub_state);
		}

		[Theory]
		[InlineData(false, false)]   // Home (exit key), then no
		[InlineData(true, true)]     // the X icon, then yes
		public void PauseQuitAsksFirst(bool mouse, bool yes)
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			host.Press(KeyCode.Escape);
			Play.Frames(host, 30);
			if (mouse)
			{
				// The X sits at the right end of the tab bar.
				Play.Click(host, RGame.UI_RIGHT - UIElement.CN_ITEM_H, -280, hold: 3, rest: 7);
				Assert.True(Play.Shown(g, UIElementType.PAUSE_CONFIRM));
				// Yes is in the middle of the screen, no below it.
				Play.Click(host, 0, yes ? 0 : 100, hold: 3, rest: 7);
			}
			else
			{
				host.Press(KeyCode.Home);
				Play.Frames(host, 3);
				Assert.True(Play.Shown(g, UIElementType.PAUSE_CONFIRM));
				Assert.Equal(98, g.menu_selection);
				if (yes)
					Play.Tap(host, KeyCode.DownArrow);
				host.Press(KeyCode.Return);
			}
			Play.Frames(host, 60);
			if (yes)
			{
				Assert.Equal(GameState.GS_MAIN_MENU, g.game_state);
				Assert.Equal(-1, g.room_num);
				Assert.True(Play.Shown(g, UIElementType.MAIN_MENU));
			}
			else
			{
				Assert.Equal(GameState.GS_GAMEPLAY, g.game_state);
				Assert.True(g.paused && Play.Shown(g, UIElementType.PAUSE_MENU_BG));
				Assert.False(Play.Shown(g, UIElementType.PAUSE_CONFIRM));
			}
		}

		[Fact]
		public void DyingThenLastSaveReloadsTheConsoleSave()
		{
			string data = Play.NewData();
			GameHost host = Play.NewGame(data: data);
			RGame g = host.game;
			GetPunch(host);
			Enter(host, 1);
			// Through the blast switch to the console at x -150, which saves the game into slot 0.
			Repeat(host, KeyCode.D, x => x.num_saves == 1, 500, KeyCode.RightArrow);
			Play.Frames(host, 60);
			Enter(host, 0);

			g.player.ApplyDamage(g.player.hit_points + 1);
			Assert.True(g.player.dead);
			Play.Until(host, x => x.sub_state == (int)GameSubState.DIED_MENU && x.pause_state == 1, 200);
			Assert.True(Play.Shown(g, UIElementType.DEATH_MENU));
			Assert.Equal(0, g.menu_selection);
			host.Press(KeyCode.Return);
			Play.Until(host, x => x.sub_state == (int)GameSubState.GAMEPLAY, 200);
			Assert.Equal(1, g.room_num);
			Assert.Equal(-150f, g.player.position.x, 1);
			Assert.False(g.player.dead);
			Assert.Equal(g.player.hp_max, g.player.hit_points);
			Assert.False(Play.Shown(g, UIElementType.DEATH_MENU));
		}

		[Fact]
		public void DyingThenMainMenuLeavesTheGame()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			g.player.ApplyDamage(g.player.hit_points + 1);
			Play.Until(host, x => x.sub_state == (int)GameSubState.DIED_MENU && x.pause_state == 1, 200);
			Play.Tap(host, KeyCode.DownArrow);
			Assert.Equal(1, g.menu_selection);
			host.Press(KeyCode.Return);
			Play.Until(host, x => x.game_state == GameState.GS_MAIN_MENU && Play.Shown(x, UIElementType.MAIN_MENU), 200);
			Assert.Equal(-1, g.room_num);
			Assert.Equal(0, g.item_manager.num_items);
		}

		[Fact]
		public void BossDeathSavesPlaysItsMovieAndReturnsWithTheUpgrade()
		{
			string data = Play.NewData();
			GameHost host = Play.NewGame(data: data);
			RGame g = host.game;
			Enter(host, 3);
			Enemy boss = FindEnemy(g, EnemyType.BOSS1);
			Assert.True(Play.Shown(g, UIElementType.BOSS_METER));
			Assert.Equal(1f, g.boss_pct);
			Assert.True(g.room_locked && g.map_room[3].boss);

			boss.ApplyDamage(boss.hit_points + 1, FVector2.Zero);
			Play.Until(host, x => x.sub_state == (int)GameSubState.BOSS_DEATH, 600);
			Assert.Equal(1, g.movie_num);
			Assert.True(g.map_room[3].cleared);
			Assert.False(g.room_locked);
			Assert.True(g.player.blossom_unlocked);
			Assert.Equal(1, g.num_saves);
			Assert.Contains("S0NS", File.ReadAllText(Directory.GetFiles(data)[0]));

			Play.Until(host, x => x.game_state == GameState.GS_MOVIE && x.sub_state == 1, 400);
			Assert.True(g.draw_animatic);
			Play.Tap(host, KeyCode.Return);
			Play.Tap(host, KeyCode.Return);
			Play.Until(host, x => x.game_state == GameState.GS_GAMEPLAY && x.sub_state == (int)GameSubState.GAMEPLAY, 200);
			Assert.False(g.draw_animatic);
			Assert.Equal(3, g.room_num);
			Assert.Equal(-1, g.room_prev);
			Assert.Null(FindEnemy(g, EnemyType.BOSS1));
			Assert.True(Play.Shown(g, UIElementType.GOT_UPGRADE));
			Assert.True(g.player.blossom_unlocked);
		}

		// Room 95 (the final boss's, past room 4) plays movie 4 on the first entry; BOSS3B hands
		// over to BOSS3A, whose death plays movie 5, which unlocks quest 2. The unlock is written
		// when the program ends, so quest 2 can be chosen after a restart.
		[Fact]
		public void FinalBossMovieUnlocksQuest2()
		{
			string data = Play.NewData();
			GameHost host = Play.NewGame(data: data);
			RGame g = host.game;
			Enter(host, 4);
			g.PrepareForNextRoom(95);
			Play.Until(host, x => x.game_state == GameState.GS_MOVIE && x.sub_state == 1 && x.movie_num == 4, 300);
			Play.Tap(host, KeyCode.Return);
			Play.Tap(host, KeyCode.Return);
			Play.Until(host, x => x.room_num == 95 && x.game_state == GameState.GS_GAMEPLAY && x.sub_state == (int)GameSubState.GAMEPLAY, 300);
			Enemy boss = FindEnemy(g, EnemyType.BOSS3B);
			boss.ApplyDamage(boss.hit_points + 1, FVector2.Zero);
			Play.Until(host, x => FindEnemy(x, EnemyType.BOSS3A) != null, 300);
			boss = FindEnemy(g, EnemyType.BOSS3A);
			// It can be hit only between its attacks.
			Play.Until(host, x => !boss.invulnerable, 1200);
			boss.ApplyDamage(boss.hit_points + 1, FVector2.Zero);
			Play.Until(host, x => x.sub_state == (int)GameSubState.BOSS_DEATH, 600);
			Assert.Equal(5, g.movie_num);
			Assert.False(g.q2_unlocked);

			Play.Until(host, x => x.game_state == GameState.GS_MOVIE && x.sub_state == 1, 400);
			Play.Tap(host, KeyCode.Return);
			Play.Tap(host, KeyCode.Return);
			Play.Until(host, x => x.game_state == GameState.GS_MAIN_MENU, 200);
			Assert.True(g.q2_unlocked);
			Assert.True(Play.Shown(g, UIElementType.QUEST2_MESSAGE));
			host.Run(host.frame, null);

			host = Play.AtMainMenu(false, data);
			Assert.True(host.game.q2_unlocked);
			Play.ToNewGame(true, host: host);
			Assert.True(host.game.quest2);
		}

		// ---- Rules ----

		[Theory]
		[InlineData(0, 2f, false, 100f)]     // 2 or less is ignored
		[InlineData(0, 10f, false, 90f)]
		[InlineData(1, 10f, true, 92f)]      // the toughness booster takes a fifth off
		public void DamageRules(int diff, float damage, bool tough, float hp)
		{
			GameHost host = Play.NewGame(diff: diff);
			RGame g = host.game;
			Player p = g.player;
			p.booster_active[(int)PPGBooster.TOUGHNESS] = tough;
			p.ApplyDamage(damage);
			Assert.Equal(hp, p.hit_points, 3);
			if (damage > 2)
			{
				Assert.True(p.invulnerable);
				Assert.Equal((0.75f + damage * Player.PPPROJ) * g.d_player_flash[diff], p.invuln_timer, 4);
				// While invulnerable a second hit does nothing.
				p.ApplyDamage(50);
				Assert.Equal(hp, p.hit_points, 3);
			}
		}

		[Theory]
		[InlineData(0f, false)]      // exactly 0 survives
		[InlineData(-0.5f, true)]
		public void DeathNeedsHitPointsBelowZero(float left, bool dies)
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			g.player.ApplyDamage(g.player.hit_points - left);
			Assert.Equal(dies, g.player.dead);
			Play.Frames(host, 150);
			Assert.Equal(dies, Play.Shown(g, UIElementType.DEATH_MENU));
			Assert.Equal(dies ? (int)GameSubState.DIED_MENU : (int)GameSubState.GAMEPLAY, g.sub_state);
		}

		[Fact]
		public void TrapRoomUnlocksOnTheLastEnemyAndStaysOpen()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Enter(host, 1);
			Enter(host, 2);
			int clears = g.map_clear_count;
			Enemy[] enemies = Array.FindAll(g.enemy_manager.enemy, e => e.alive);
			Assert.Equal(4, enemies.Length);
			for (int i = 0; i < enemies.Length; i++)
			{
				Assert.True(g.room_locked);
				enemies[i].ApplyDamage(1000, FVector2.Zero);
				Play.Until(host, x => !enemies[i].alive, 400);
			}
			Assert.False(g.room_locked);
			Assert.True(Play.Shown(g, UIElementType.TRAP_END));
			Assert.True(g.map_room[2].cleared);
			Assert.Equal(clears + 1, g.map_clear_count);
			Assert.Null(g.item_manager.GetItemByType(ItemType.TRAP));

			// The beaten trap is used: the room neither locks nor holds enemies again.
			Enter(host, 1);
			Enter(host, 2);
			Assert.False(g.room_locked);
			Assert.False(Play.Shown(g, UIElementType.TRAP_START));
			Assert.Equal(0, g.enemy_manager.num_enemies);
		}

		[Fact]
		public void ClearingAnOpenRoomMovesItsBoosterToTheMarker()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Enter(host, 1);
			Assert.False(g.room_locked);
			Item cb = g.item_manager.GetItemByType(ItemType.COLLECTIBLE_BOOSTER);
			Assert.Equal(new Vector2(230, -80), cb.position);
			foreach (Enemy e in Array.FindAll(g.enemy_manager.enemy, e => e.alive))
			{
				Assert.False(g.map_room[1].cleared);
				e.ApplyDamage(1000, FVector2.Zero);
				Play.Until(host, x => !e.alive, 400);
			}
			Assert.True(g.map_room[1].cleared);
			Assert.True(Play.Shown(g, UIElementType.BONUS_BOOSTER));
			Assert.Equal(new Vector2(0, 60), cb.position);
			Assert.Equal(cb.position.x, cb.body.Position.X);
		}

		[Theory]
		[InlineData(0, 2)]   // a plain door takes the player through
		[InlineData(1, 1)]   // a one-way door stays shut from this side
		public void DoorKindDecidesWhetherItLetsThePlayerThrough(int kind, int room)
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Enter(host, 1);
			// A door to room 2 in front of the blast switch that stops the player, made as LoadLevel
			// makes a file's door.
			g.item_manager.CreateItem(new Vector2(-222, 85), ItemType.DOOR, 15, kind, 2);
			for (int i = 0; i < 150 && g.room_num == 1; i++)
			{
				host.Press(KeyCode.RightArrow);
				host.Frame();
			}
			Play.Until(host, x => x.sub_state == (int)GameSubState.GAMEPLAY, 200);
			Assert.Equal(room, g.room_num);
			Assert.Equal(room == 2 ? 1 : 0, g.room_prev);
		}

		[Fact]
		public void ArrivalUsesTheDoorThatLeadsBackAndPrefersTheSameKind()
		{
			GameHost host = Play.NewGame();
			RGame g = host.game;
			Enter(host, 1);
			ItemManager im = g.item_manager;
			Assert.Equal(-247f, im.GetDoorConnectedToRoom(0, false).position.x);
			Assert.Equal(247f, im.GetDoorConnectedToRoom(2, false).position.x);
			// With no alternate door, an alternate arrival takes the plain one.
			Assert.Equal(-247f, im.GetDoorConnectedToRoom(0, true).position.x);
			Assert.Null(im.GetDoorConnectedToRoom(5, false));

			int alt = im.CreateItem(new Vector2(-247, -60), ItemType.DOOR, 15, 2, 0);
			Assert.Same(im.item[alt], im.GetDoorConnectedToRoom(0, true));
			Assert.Equal(-247f, im.GetDoorConnectedToRoom(0, false).position.x);

			// A player coming from room 0 through an alternate door arrives beside that door.
			g.room_prev = 0;
			g.alt_door = true;
			Vector2 spawn = g.GetDoorPosition();
			Assert.Equal(-247f, spawn.x);
			// A player that cannot fly arrives at the foot of the door.
			Assert.Equal(-60f + 15f - 2f * g.player.size, spawn.y, 2);
			g.room_prev = 5;
			Assert.Equal(Vector2.zero, g.GetDoorPosition());
		}
	}
}

using System.IO;
using System.Linq;
using System.Text;
using Host;
using UnityEngine;
using Xunit;

namespace Ralvelia.Tests
{
	/// <summary>
	/// Saving at a console and loading after a restart, help popups, the new-area banner,
	/// achievements, quest 2 keys and the music of each state.
	/// </summary>
	public class SaveTests
	{
		/// <summary>
		/// Starts the game on data, skips the splash with Return (so the menus take the keyboard)
		/// and waits for the main menu's input.
		/// </summary>
		static GameHost MainMenu(string data)
		{
			GameHost host = Play.Start(false, data);
			Play.Frames(host, 5);
			Play.Tap(host, KeyCode.Return);
			Play.Until(host, g => g.game_state == GameState.GS_MAIN_MENU && g.sub_state == 1);
			return host;
		}

		/// <summary>
		/// A menu key, after the wait a player takes to read the screen.
		/// </summary>
		static void Key(GameHost host, KeyCode k)
		{
			Play.Frames(host, 20);
			Play.Tap(host, k);
		}

		/// <summary>
		/// From the main menu: new game, quest (0 or 1), normal difficulty, slot 0, into room 0.
		/// </summary>
		static void NewGame(GameHost host, int quest)
		{
			Key(host, KeyCode.DownArrow);
			Key(host, KeyCode.Return);
			Play.InState(host, GameState.GS_QUEST_SELECT);
			if (quest == 1) Key(host, KeyCode.DownArrow);
			Key(host, KeyCode.Return);
			Play.InState(host, GameState.GS_DIFF_SELECT);
			Key(host, KeyCode.Return);
			Play.InState(host, GameState.GS_SAVE_SLOTS);
			Key(host, KeyCode.Return);
			if (quest == 0)
			{
				// the intro movie, skipped once its skip button shows
				Play.Until(host, g => g.game_state == GameState.GS_GAMEPLAY || (g.game_state == GameState.GS_MOVIE && Play.Shown(g, UIElementType.SKIP)));
				if (host.game.game_state == GameState.GS_MOVIE) Play.Tap(host, KeyCode.Return);
			}
			Play.Until(host, g => g.game_state == GameState.GS_GAMEPLAY && g.room_num == 0, 300);
		}

		/// <summary>
		/// From the main menu: load game, the slot (0..2).
		/// </summary>
		static void LoadSlot(GameHost host, int slot)
		{
			Key(host, KeyCode.Return);
			Play.InState(host, GameState.GS_LOAD_SLOTS);
			for (int i = 0; i < slot; i++) Key(host, KeyCode.DownArrow);
			Key(host, KeyCode.Return);
		}

		/// <summary>
		/// What a save keeps of the live game, as one line to compare.
		/// </summary>
		static string Progress(RGame g)
		{
			StringBuilder sb = new StringBuilder();
			Player p = g.player;
			sb.Append("room=").Append(g.room_num).Append(" saves=").Append(g.num_saves).Append(" diff=").Append(g.diff_level)
				.Append(" q2=").Append(g.quest2).Append(" keys=").Append(g.num_keys).Append(" robots=").Append(g.robots_destroyed)
				.Append(" upg=").Append(string.Join(",", p.upgrade_level)).Append(" wpn=").Append(string.Join(",", p.weapon_level))
				.Append(" cur=").Append(p.weapon_current).Append(" girl=").Append(p.girl)
				.Append(" boost=").Append(string.Join(",", p.booster_got)).Append("/").Append(string.Join(",", p.booster_active))
				.Append(" coll=").Append(p.coll_booster).Append(",").Append(p.coll_health).Append(",").Append(p.coll_power).Append(",").Append(p.booster_max)
				.Append(" hp_max=").Append(p.hp_max).Append(" pp_max=").Append(p.pp_max)
				.Append(" help=").Append(string.Join(",", g.help_done))
				.Append(" ach=").Append(string.Join(",", g.achieve_manager.achieve_complete)).Append("/").Append(string.Join(",", g.achieve_manager.achieve_value));
			for (int r = 0; r < 5; r++)
			{
				MapRoom m = g.map_room[r];
				sb.Append(" r").Append(r).Append("=").Append(m.visited).Append(",").Append(m.cleared).Append(",").Append(m.has_items);
				UsablesData u = g.room_usables[r];
				for (int k = 0; k < UsablesData.NUM_USABLES; k++)
					if (u.usable_object[k] != -1 && u.usable_used[k]) sb.Append(",u").Append(u.usable_object[k]);
			}
			return sb.ToString();
		}

		static string Prefs(string data)
		{
			return File.ReadAllText(Path.Combine(data, "playerprefs.txt"));
		}

		// J18, J5, J23, J24: the flight upgrade shows its help and unlocks an achievement; the
		// console of room 1 saves; after a restart the slot loads into the same game.
		[Fact]
		public void ConsoleSaveLoadsBackAfterRestart()
		{
			string data = Play.NewData();
			GameHost host = MainMenu(data);
			NewGame(host, 0);
			Play.HoldUntil(host, g => Play.Shown(g, UIElementType.HELP_POPUP), 600, KeyCode.RightArrow);
			Assert.True(host.game.help_done[(int)HelpPopup.HELP_FLIGHT]);
			Assert.True(Play.Shown(host.game, UIElementType.ACHIEVEMENT_ADD));
			Assert.True(host.game.achieve_manager.achieve_complete[0]);
			Assert.Equal(1, host.game.player.upgrade_level[(int)PPGUpgrade.FLIGHT]);

			// room 1 is entered at its left door, right of which stands the console
			Play.HoldUntil(host, g => g.room_num == 1 && g.sub_state == 1, 600, KeyCode.RightArrow);
			Play.HoldUntil(host, g => Play.Shown(g, UIElementType.SAVED_GAME), 300, KeyCode.RightArrow);
			Assert.Equal(1, host.game.num_saves);
			Assert.Contains("S0NS\tint\t1\n", Prefs(data));
			Assert.Contains("S0RN\tint\t1\n", Prefs(data));
			string saved = Progress(host.game);

			host = MainMenu(data);
			Assert.True(host.game.any_slots_used);
			Assert.True(host.game.achieve_manager.achieve_complete[0]);
			LoadSlot(host, 0);
			Play.Until(host, g => g.game_state == GameState.GS_GAMEPLAY && g.sub_state == 1, 200);
			Assert.Equal(0, host.game.cur_slot);
			Assert.Equal(new Vector2(-150, 90), host.game.player.position);
			Assert.Equal(saved, Progress(host.game));
			Assert.False(Play.Shown(host.game, UIElementType.ACHIEVEMENT_ADD));
		}

		// slot 0 saved at the console of room 3 after its boss: the trap (object 1) is used
		const string SAVED_IN_ROOM_3 = "S0NS int 1\nS0RN int 3\nS0DL int 1\nS0R0F int 3\nS0R1F int 3\nS0R2F int 3\nS0R3F int 11\nS0R3U0 int 1\n";

		// J23, J24: the first entry into world 2 (room 4, through the right door of room 3) shows
		// the new-area banner and unlocks the sewers achievement; a second entry shows neither.
		[Fact]
		public void FirstEntryIntoTheSewersShowsTheNewAreaBannerOnce()
		{
			GameHost host = MainMenu(Play.NewData(SAVED_IN_ROOM_3));
			LoadSlot(host, 0);
			Play.Until(host, g => g.game_state == GameState.GS_GAMEPLAY && g.sub_state == 1, 200);
			Assert.Equal(3, host.game.room_num);
			Assert.Equal(0, host.game.enemy_manager.num_enemies);
			Play.Until(host, g => g.audio.current_track == 0, 90);

			Play.HoldUntil(host, g => g.room_num == 4, 1300, KeyCode.RightArrow);
			Play.Until(host, g => Play.Shown(g, UIElementType.NEW_AREA), 60);
			Assert.Equal(2, host.game.room_world);
			Assert.True(host.game.visited_sewer);
			Assert.True(Play.Shown(host.game, UIElementType.ACHIEVEMENT_ADD));
			Assert.True(host.game.achieve_manager.achieve_complete[(int)AchieveType.PROG_SEWERS]);
			// the gameplay track follows the world: 0 in the caves, 1 in the sewers
			Play.Until(host, g => g.audio.current_track == 1, 90);

			Play.Until(host, g => g.sub_state == 1 && !Play.Shown(g, UIElementType.NEW_AREA) && !Play.Shown(g, UIElementType.ACHIEVEMENT_ADD), 400);
			Play.HoldUntil(host, g => g.room_num == 3 && g.sub_state == 1, 300, KeyCode.LeftArrow);
			Play.HoldUntil(host, g => g.room_num == 4 && g.sub_state == 1, 300, KeyCode.RightArrow);
			Assert.False(Play.Shown(host.game, UIElementType.NEW_AREA));
			Assert.False(Play.Shown(host.game, UIElementType.ACHIEVEMENT_ADD));
		}

		// J31, J34: quest 2 (unlocked in the save file) starts from the quest select; the key in
		// room 1 counts, opens the key door of room 2, and the boss of room 3 starts the boss music.
		[Fact]
		public void Quest2KeyOpensTheKeyDoorToTheBoss()
		{
			GameHost host = MainMenu(Play.NewData("Q2U bool True\n"));
			Assert.True(host.game.q2_unlocked);
			NewGame(host, 1);
			Assert.True(host.game.quest2);
			Assert.Equal(1, host.game.diff_level);
			// the intro takes a select after a second
			Play.Until(host, g => Play.Shown(g, UIElementType.QUEST2_INTRO) && g.sub_state == 8 && g.state_timer > 1, 120);
			Play.Tap(host, KeyCode.Return);
			Play.Until(host, g => g.sub_state == 1, 120);
			Assert.Equal(0, host.game.audio.current_track);

			Play.HoldUntil(host, g => g.room_num == 1 && g.sub_state == 1, 900, KeyCode.RightArrow);
			// the key floats at (-60, 60), 30 units above the floor
			Play.HoldUntil(host, g => g.player.position.x > -75, 400, KeyCode.RightArrow);
			Play.HoldUntil(host, g => g.player.position.y < 61, 200, KeyCode.UpArrow);
			Play.HoldUntil(host, g => g.num_keys == 1, 60, KeyCode.RightArrow);
			Assert.True(Play.Shown(host.game, UIElementType.GOT_KEY));
			Assert.Null(host.game.item_manager.GetItemByType(ItemType.QUEST2_KEY));

			// over the steel door, then down to the right door
			Play.HoldUntil(host, g => g.player.position.x > 215, 600, KeyCode.RightArrow);
			Play.HoldUntil(host, g => g.room_num == 2 && g.sub_state == 1, 300, KeyCode.RightArrow, KeyCode.DownArrow);
			Play.HoldUntil(host, g => g.room_num == 3 && g.sub_state == 1, 1200, KeyCode.RightArrow, KeyCode.DownArrow);
			Assert.True(Play.Shown(host.game, UIElementType.BOSS_METER));
			Play.Until(host, g => g.audio.current_track == 4, 120);
		}

		// J34: the main menu plays track 6 and the options track 7; a change waits for the old
		// track to fade out.
		[Fact]
		public void MenuAndOptionsPlayTheirOwnTracks()
		{
			GameHost host = MainMenu(Play.NewData());
			Assert.Equal(6, host.game.audio.current_track);
			Key(host, KeyCode.DownArrow);
			Key(host, KeyCode.DownArrow);
			Key(host, KeyCode.Return);
			Play.InState(host, GameState.GS_OPTIONS);
			Assert.Equal(6, host.game.audio.current_track);
			Play.Until(host, g => g.audio.current_track == 7, 90);
			Key(host, KeyCode.Escape);
			Play.InState(host, GameState.GS_MAIN_MENU);
			Play.Until(host, g => g.audio.current_track == 6, 90);
		}

		// Help rule: every second revisit reminds a player who has the map (but not its second
		// level) where to find it. Loaded in room 1 (first revisit), then room 0 (second).
		[Theory]
		[InlineData(0, false)]
		[InlineData(1, true)]
		public void SecondRevisitRemindsOfTheMap(int map_level, bool reminded)
		{
			GameHost host = MainMenu(Play.NewData("S0NS int 1\nS0RN int 1\nS0R0F int 7\nS0R1F int 5\nS0PU5 int 1\nS0PU4 int " + map_level + "\n"));
			LoadSlot(host, 0);
			Play.Until(host, g => g.game_state == GameState.GS_GAMEPLAY && g.sub_state == 1, 200);
			Assert.Equal(1, host.game.map_revisit_count);
			Assert.Equal(map_level, host.game.player.upgrade_level[(int)PPGUpgrade.MAP]);
			// up over the switch, then left to the door
			Play.HoldUntil(host, g => g.player.position.y < 84, 100, KeyCode.UpArrow);
			Play.HoldUntil(host, g => g.map_revisit_count == 2, 400, KeyCode.LeftArrow);
			Assert.Equal(0, host.game.room_num);
			Assert.Equal(reminded, Play.Shown(host.game, UIElementType.HELP_POPUP));
		}

		// Save rules: a slot's room flags (visited, cleared, has items, used objects), boosters,
		// upgrades and quest 2 keys go to the file and come back into the game after a restart.
		[Theory]
		[InlineData(0, true, false, false, 0)]
		[InlineData(2, true, true, true, 8)]
		public void SlotRoundTripsRoomFlagsAndUsables(int slot, bool visited, bool cleared, bool has_items, int used)
		{
			string data = Play.NewData();
			RGame g = MainMenu(data).game;
			g.cur_slot = slot;
			g.quest2 = slot == 1;
			g.num_keys = slot + 2;
			g.map_room[7].visited = visited;
			g.map_room[7].cleared = cleared;
			g.map_room[7].has_items = has_items;
			for (int k = 0; k < used; k++)
			{
				g.room_usables[7].usable_object[k] = 10 + k;
				g.room_usables[7].usable_used[k] = true;
			}
			g.player.booster_got[slot] = true;
			g.player.booster_active[slot] = slot == 2;
			g.player.upgrade_level[slot + 1] = 2;
			g.SaveGameToCurrentSlot(true);
			int flags = (visited ? 1 : 0) + (cleared ? 2 : 0) + (has_items ? 4 : 0) + used * 8;
			Assert.Contains("S" + slot + "R7F\tint\t" + flags + "\n", Prefs(data));

			g = MainMenu(data).game;
			for (int s = 0; s < 3; s++)
				Assert.Equal(s == slot, g.SlotUsed(s));
			SaveRoomData rd = g.save_slots[slot].room_data[7];
			Assert.Equal((visited, cleared, has_items, used), (rd.visited, rd.cleared, rd.has_items, rd.num_usables));
			g.save_slots[slot].LoadFromSlotToCurrentGame();
			Assert.Equal((visited, cleared, has_items), (g.map_room[7].visited, g.map_room[7].cleared, g.map_room[7].has_items));
			Assert.Equal(Enumerable.Range(10, used), g.room_usables[7].usable_object.Take(used));
			Assert.Equal(Enumerable.Range(0, UsablesData.NUM_USABLES).Select(k => k < used), g.room_usables[7].usable_used);
			Assert.Equal((slot == 1, slot + 2), (g.quest2, g.num_keys));
			Assert.Equal((true, slot == 2, 2), (g.player.booster_got[slot], g.player.booster_active[slot], g.player.upgrade_level[slot + 1]));
			Assert.Equal(1, g.player.booster_got.Count(b => b));
			Assert.Equal(visited ? 1 : 0, g.map_visit_count);
		}

		// Slot rules: an empty slot cannot be loaded (the menu stays), a used one loads.
		[Fact]
		public void EmptySlotIsRefusedAndAUsedOneLoads()
		{
			GameHost host = MainMenu(Play.NewData("S1NS int 2\nS1RN int 0\nS1R0F int 1\n"));
			Assert.True(host.game.any_slots_used);
			LoadSlot(host, 0);
			Play.Frames(host, 30);
			Assert.Equal(GameState.GS_LOAD_SLOTS, host.game.game_state);
			Assert.Equal(1, host.game.sub_state);
			Assert.True(Play.Shown(host.game, UIElementType.LOAD_SLOT_SELECT));
			Assert.Equal(-1, host.game.room_num);

			Key(host, KeyCode.DownArrow);
			Key(host, KeyCode.Return);
			Play.Until(host, g => g.game_state == GameState.GS_GAMEPLAY, 60);
			Assert.Equal(1, host.game.cur_slot);
			Assert.Equal(0, host.game.room_num);
			Assert.Equal(2, host.game.num_saves);
		}

		// Achievement rules: AchieveAdd unlocks when the count reaches the goal, with one banner;
		// in quest 2 only the quest 2 achievements count.
		[Theory]
		[InlineData(true, AchieveType.VAR_DESTROY_X_BOXES, 100)]
		[InlineData(true, AchieveType.PROG_FLYING, 0)]
		public void AchieveAddUnlocksOnceAtTheGoal(bool quest2, AchieveType type, long counted)
		{
			RGame g = MainMenu(Play.NewData()).game;
			AchievementManager am = g.achieve_manager;
			int t = (int)type;
			g.quest2 = quest2;
			long goal = am.achieve_goal[t];
			for (long i = 1; i < goal; i++)
				Assert.False(am.AchieveAdd(t));
			Assert.False(am.achieve_complete[t]);
			Assert.False(Play.Shown(g, UIElementType.ACHIEVEMENT_ADD));
			Assert.Equal(counted > 0, am.AchieveAdd(t));
			Assert.False(am.AchieveAdd(t));
			Assert.Equal(counted > 0, am.achieve_complete[t]);
			Assert.Equal(counted > 0 ? goal + 1 : 0, am.achieve_value[t]);
			Assert.Equal(counted > 0 ? 1 : 0, g.ui_manager.ui_element.Count(e => e != null && e.alive && e.type == UIElementType.ACHIEVEMENT_ADD));
		}

		// Help rules: a help popup shows once when marked done, again when not, never in quest 2.
		[Theory]
		[InlineData(false, true, 1)]
		[InlineData(false, false, 2)]
		[InlineData(true, true, 0)]
		public void HelpPopupShowsOncePerHelp(bool quest2, bool done, int shown)
		{
			RGame g = MainMenu(Play.NewData()).game;
			g.quest2 = quest2;
			g.DoHelpPopup(HelpPopup.HELP_DASH, done);
			g.DoHelpPopup(HelpPopup.HELP_DASH, done);
			Assert.Equal(shown, g.ui_manager.ui_element.Count(e => e != null && e.alive && e.type == UIElementType.HELP_POPUP));
			Assert.Equal(!quest2 && done, g.help_done[(int)HelpPopup.HELP_DASH]);
		}

		// Quest 2 key rule: the tenth key ends the quest (ending message, achievement, then the
		// main menu).
		[Fact]
		public void TenthQuest2KeyEndsTheQuest()
		{
			GameHost host = MainMenu(Play.NewData("Q2U bool True\n"));
			NewGame(host, 1);
			Play.Until(host, g => g.sub_state == 8 && g.state_timer > 1, 120);
			Play.Tap(host, KeyCode.Return);
			Play.Until(host, g => g.sub_state == 1, 120);
			RGame game = host.game;
			game.num_keys = 9;
			game.item_manager.CreateItem(game.player.position, ItemType.QUEST2_KEY, 0, 0);
			Play.Until(host, g => g.num_keys == 10, 30);
			Assert.Equal(8, game.sub_state);
			Assert.True(Play.Shown(game, UIElementType.QUEST2_ENDING));
			Assert.True(game.achieve_manager.achieve_complete[(int)AchieveType.MST_QUEST2_COMPLETE]);
			Play.Until(host, g => g.state_timer > 1, 70);
			Play.Tap(host, KeyCode.Return);
			Play.Until(host, g => g.game_state == GameState.GS_MAIN_MENU, 120);
		}
	}
}

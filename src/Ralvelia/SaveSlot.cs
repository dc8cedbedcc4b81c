using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// A snapshot of one game in progress, as kept in PlayerPrefs under the S&lt;slot&gt; keys
	/// (RGame.LoadFromDevice / SaveToDevice). SaveCurrentGameToSlot takes it from the live game,
	/// LoadFromSlotToCurrentGame puts it back.
	/// </summary>
	public class SaveSlot {
		public const int NUM_UPGRADES = (int)PPGUpgrade.NUM_UPGRADES;
		public const int NUM_BOOSTERS = (int)PPGBooster.NUM_BOOSTERS;
		// area_progress bits: story flags that are not tied to a room
		public const int AP_SEWER = 1, AP_CITY = 2, AP_FACTORY = 4, AP_MOJO = 8, AP_PRE_MOJO = 16;

		public RGame game;
		public int version;
		public int num_saves;		// 0 means the slot is empty
		public int area_progress;
		public int robots_destroyed;
		public int diff_level;
		public int room_num;
		public bool quest2;
		public int num_keys;
		public SaveRoomData[] room_data;

		// player
		public bool pw_energy, pw_laser, pw_girl;	// weapons unlocked: blast, eye laser, girl weapons
		public int p_girl_current;
		public int p_girl_max;		// girls unlocked: 1 Buttercup, 2 + Blossom, 3 + Bubbles
		public int p_weapon_current;
		public int p_coll_booster, p_coll_health, p_coll_power;
		public int p_booster_max;
		public int[] p_upgrades;
		public int[] p_boosters;	// per booster: 0 not found, 1 found, 2 found and equipped

		// computed from room_data by UpdateStats, for the slot menus
		public int rooms_visited, rooms_cleared;

		public SaveSlot(RGame g) {
			game = g;
			diff_level = 1;
			p_girl_max = 1;
			p_weapon_current = (int)PPGWeapon.NONE;
			p_booster_max = 1;
			p_upgrades = new int[NUM_UPGRADES];
			p_boosters = new int[NUM_BOOSTERS];
			room_data = new SaveRoomData[RGame.MAX_ROOMS];
			for (int i = 0; i < RGame.MAX_ROOMS; i++) room_data[i] = new SaveRoomData();
		}

		public void UpdateStats() {
			rooms_visited = 0;
			rooms_cleared = 0;
			for (int i = 0; i < RGame.MAX_ROOMS; i++) {
				if (room_data[i].visited) rooms_visited++;
				if (room_data[i].cleared) rooms_cleared++;
			}
		}

		public void CopyFrom(SaveSlot s) {
			version = s.version;
			num_saves = s.num_saves;
			area_progress = s.area_progress;
			robots_destroyed = s.robots_destroyed;
			diff_level = s.diff_level;
			room_num = s.room_num;
			quest2 = s.quest2;
			num_keys = s.num_keys;
			for (int i = 0; i < RGame.MAX_ROOMS; i++) room_data[i].CopyFrom(s.room_data[i]);
			pw_energy = s.pw_energy;
			pw_laser = s.pw_laser;
			pw_girl = s.pw_girl;
			p_girl_current = s.p_girl_current;
			p_girl_max = s.p_girl_max;
			p_weapon_current = s.p_weapon_current;
			p_coll_booster = s.p_coll_booster;
			p_coll_health = s.p_coll_health;
			p_coll_power = s.p_coll_power;
			p_booster_max = s.p_booster_max;
			s.p_upgrades.CopyTo(p_upgrades, 0);
			s.p_boosters.CopyTo(p_boosters, 0);
			UpdateStats();
		}

		public void SaveCurrentGameToSlot() {
			version = game.save_version;
			num_saves = game.num_saves;
			area_progress = (game.visited_sewer ? AP_SEWER : 0) | (game.visited_city ? AP_CITY : 0)
				| (game.visited_factory ? AP_FACTORY : 0) | (game.beat_mojo ? AP_MOJO : 0)
				| (game.played_pre_mojo ? AP_PRE_MOJO : 0);
			robots_destroyed = game.robots_destroyed;
			diff_level = game.diff_level;
			room_num = game.room_num;
			quest2 = game.quest2;
			num_keys = game.num_keys;

			for (int i = 0; i < RGame.MAX_ROOMS; i++) {
				SaveRoomData rd = room_data[i];
				MapRoom mr = game.map_room[i];
				rd.visited = mr.visited;
				rd.cleared = mr.cleared;
				rd.has_items = mr.has_items;
				rd.num_usables = 0;
				UsablesData ud = game.room_usables[i];
				for (int k = 0; k < SaveRoomData.MAX_USABLES; k++) {
					if (ud.usable_object[k] != -1 && ud.usable_used[k])
						rd.usable_objects[rd.num_usables++] = ud.usable_object[k];
				}
			}

			Player p = game.player;
			pw_energy = p.weapon_level[(int)PPGWeapon.ENERGY_BLAST] > 0;
			pw_laser = p.weapon_level[(int)PPGWeapon.EYE_LASER] > 0;
			pw_girl = p.weapon_level[(int)PPGWeapon.GIRL_WAVE] > 0;
			p_girl_current = (int)p.girl;
			p_girl_max = p.bubbles_unlocked ? 3 : (p.blossom_unlocked ? 2 : 1);
			p_weapon_current = (int)p.weapon_current;
			p_coll_booster = p.coll_booster;
			p_coll_health = p.coll_health;
			p_coll_power = p.coll_power;
			p_booster_max = p.booster_max;
			for (int i = 0; i < NUM_UPGRADES; i++) p_upgrades[i] = p.upgrade_level[i];
			for (int i = 0; i < NUM_BOOSTERS; i++)
				p_boosters[i] = p.booster_got[i] ? (p.booster_active[i] ? 2 : 1) : 0;
		}

		/// <summary>
		/// The caller then rebuilds the maps and loads the saved room with from_save set, so the
		/// player keeps these upgrades and is placed at the room's console (room_prev -1: no entry
		/// door).
		/// </summary>
		public void LoadFromSlotToCurrentGame() {
			game.num_saves = num_saves;
			game.visited_sewer = (area_progress & AP_SEWER) != 0;
			game.visited_city = (area_progress & AP_CITY) != 0;
			game.visited_factory = (area_progress & AP_FACTORY) != 0;
			game.beat_mojo = (area_progress & AP_MOJO) != 0;
			game.played_pre_mojo = (area_progress & AP_PRE_MOJO) != 0;
			game.robots_destroyed = robots_destroyed;
			game.diff_level = diff_level;
			game.room_num = room_num;
			game.room_prev = -1;
			game.quest2 = quest2;
			game.num_keys = num_keys;

			for (int i = 0; i < RGame.MAX_ROOMS; i++) {
				SaveRoomData rd = room_data[i];
				MapRoom mr = game.map_room[i];
				mr.visited = rd.visited;
				mr.cleared = rd.cleared;
				mr.has_items = rd.has_items;
				UsablesData ud = game.room_usables[i];
				for (int k = 0; k < SaveRoomData.MAX_USABLES; k++) {
					ud.usable_object[k] = (k < rd.num_usables) ? rd.usable_objects[k] : -1;
					ud.usable_used[k] = k < rd.num_usables;
				}
			}
			UpdateStats();
			game.map_visit_count = rooms_visited;
			game.map_clear_count = rooms_cleared;

			Player p = game.player;
			p.weapon_level[(int)PPGWeapon.ENERGY_BLAST] = pw_energy ? 1 : 0;
			p.weapon_level[(int)PPGWeapon.EYE_LASER] = pw_laser ? 1 : 0;
			p.weapon_level[(int)PPGWeapon.GIRL_FIREBALL] = pw_girl ? 1 : 0;
			p.weapon_level[(int)PPGWeapon.GIRL_WAVE] = pw_girl ? 1 : 0;
			p.weapon_level[(int)PPGWeapon.GIRL_FREEZE] = pw_girl ? 1 : 0;
			p.girl = (PPGirl)p_girl_current;
			p.blossom_unlocked = p_girl_max >= 2;
			p.bubbles_unlocked = p_girl_max >= 3;
			p.weapon_current = (PPGWeapon)p_weapon_current;
			p.coll_booster = p_coll_booster;
			p.coll_health = p_coll_health;
			p.coll_power = p_coll_power;
			p.booster_max = p_booster_max;
			for (int i = 0; i < NUM_UPGRADES; i++) p.upgrade_level[i] = p_upgrades[i];
			for (int i = 0; i < NUM_BOOSTERS; i++) {
				p.booster_got[i] = p_boosters[i] > 0;
				p.booster_active[i] = p_boosters[i] > 1;
			}
		}
	}

	/// <summary>
	/// What a save keeps of one room: visited / cleared / has_items and the objects used up in it
	/// (room_usables), packed by EncodeFlags into the int stored as S&lt;slot&gt;R&lt;room&gt;F; the used
	/// object ids are stored one key each (S&lt;slot&gt;R&lt;room&gt;U&lt;k&gt;, k &lt; num_usables).
	/// </summary>
	public class SaveRoomData {
		public const int MAX_USABLES = 8;

		public int flags;
		public bool visited, cleared, has_items;
		public int num_usables;
		public int[] usable_objects = new int[MAX_USABLES];

		// bit 0 visited, bit 1 cleared, bit 2 has_items, bits 3 and up num_usables
		public void EncodeFlags() {
			flags = (visited ? 1 : 0) | (cleared ? 2 : 0) | (has_items ? 4 : 0) | (num_usables << 3);
		}

		public void DecodeFlags() {
			visited = (flags & 1) != 0;
			cleared = (flags & 2) != 0;
			has_items = (flags & 4) != 0;
			num_usables = Mathf.Clamp(flags >> 3, 0, MAX_USABLES);
		}

		public void CopyFrom(SaveRoomData d) {
			flags = d.flags;
			visited = d.visited;
			cleared = d.cleared;
			has_items = d.has_items;
			num_usables = d.num_usables;
			d.usable_objects.CopyTo(usable_objects, 0);
		}
	}
}

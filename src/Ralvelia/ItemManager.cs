using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// Fixed pool of MAX_ITEMS slots (pickups, doors, consoles, traps, markers); a slot is in use
	/// while its item is alive. Items are drawn by RGame.DrawItems.
	/// </summary>
	public class ItemManager {
		public const int MAX_ITEMS = 50;
		public int num_items;
		public int next_item;
		public Item[] item;
		public RGame game;

		public ItemManager(RGame g) {
			game = g;
			item = new Item[MAX_ITEMS];
			for (int i = 0; i<MAX_ITEMS; i++) {
				item[i] = new Item(game, i);
			}
		}

		public void DestroyAll() {
			for (int i = 0; i<MAX_ITEMS; i++) {
				if (item[i].alive)
					item[i].Destroy(true);
			}
			num_items = 0;
		}

		/// <summary>
		/// rot is the angle, or for a door its half-height; count is used only by doors, as the room
		/// the door leads to. Returns the slot, or -1 when the pool is full. A PLAYER_START only
		/// places the player and leaves its slot dead, so it is not counted.
		/// </summary>
		public int CreateItem(Vector2 pos, ItemType it, float rot, int st, int count = 0) {
			if (num_items < MAX_ITEMS-1) {
				int res = next_item;
				item[res].Create(pos, it, rot, st, count);
				if (item[res].alive)
					num_items++;
				FindNextItem();
				return res;
			}
			return -1;
		}

		public void FindNextItem() {
			if (num_items < MAX_ITEMS) {
				for (int i = 0; i<MAX_ITEMS; i++) {
					if (!item[i].alive) {
						next_item = i;
						return;
					}
				}
			}
			else
				next_item = -1;
		}

		public void Update() {
			for (int i = 0; i<MAX_ITEMS; i++) {
				if (item[i].alive)
					item[i].Update();
			}
		}

		/// <summary>
		/// First live item of the type, or null.
		/// </summary>
		public Item GetItemByType(ItemType t) {
			for (int i = 0; i<MAX_ITEMS; i++) {
				if (item[i].alive && item[i].type == t)
					return item[i];
			}
			return null;
		}

		/// <summary>
		/// The door of this room that leads to room r. A door with the same alternate flag as the
		/// door the player came through is preferred, so an alternate entrance brings the player
		/// back to its paired door; otherwise any door to r is taken. Null when there is none.
		/// </summary>
		public Item GetDoorConnectedToRoom(int r, bool alt) {
			Item found = null;
			for (int i = 0; i<MAX_ITEMS; i++) {
				if (item[i].alive && item[i].type == ItemType.DOOR && item[i].exit_to == r) {
					if (item[i].door_alt == alt)
						return item[i];
					if (found == null)
						found = item[i];
				}
			}
			return found;
		}

		/// <summary>
		/// Where the room's bonus booster goes when the room is cleared: the CB_POSSIBLE marker
		/// nearest the player. Without markers the booster stays where it is (or, with no booster,
		/// the player's position is given).
		/// </summary>
		public Vector2 GetBestCBPosition() {
			Vector2 p = game.player.position;
			Vector2 best = p;
			float best_dist = -1f;
			float d;
			for (int i = 0; i<MAX_ITEMS; i++) {
				if (item[i].alive && item[i].type == ItemType.CB_POSSIBLE) {
					d = (item[i].position - p).sqrMagnitude;
					if (best_dist < 0f || d < best_dist) {
						best_dist = d;
						best = item[i].position;
					}
				}
			}
			if (best_dist < 0f) {
				Item cb = GetItemByType(ItemType.COLLECTIBLE_BOOSTER);
				if (cb != null)
					best = cb.position;
			}
			return best;
		}

		/// <summary>
		/// The player starts on this room's console (new game or load), so it must not fire its
		/// restore effect until the room is entered again.
		/// </summary>
		public void MarkConsoleUsed() {
			for (int i = 0; i<MAX_ITEMS; i++) {
				if (item[i].alive && item[i].type == ItemType.CONSOLE)
					item[i].console_used = true;
			}
		}

		/// <summary>
		/// The room's trap has been beaten: it is recorded as used, so the room does not lock again
		/// on the next visit, and removed.
		/// </summary>
		public void MarkTrapComplete() {
			for (int i = 0; i<MAX_ITEMS; i++) {
				if (item[i].alive && item[i].type == ItemType.TRAP) {
					game.MarkObjectUsed(item[i].room_id);
					item[i].Destroy(true);
				}
			}
		}
	}
}

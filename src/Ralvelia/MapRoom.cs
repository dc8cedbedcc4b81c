using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// One room of the map screen: its place and size (from LoadLevelMap / CreateMapRoom), its doors
	/// and what the player has done there. RGame.map_room holds one per room number.
	/// </summary>
	public class MapRoom {
		public const int MAX_DOORS = 16;
		public bool alive;			// placed on the map (reachable from room 0)
		public bool visited, cleared;
		public bool save, boss, has_items;
		public int world;
		public int width, height;
		public Vector2 center;
		public int num_doors;
		public int[] door_id;		// room each door leads to, -1 for none
		public int[] door_keys;		// keys the door needs (quest 2)
		public bool[] door_warp;
		public Vector2[] door_offset;	// door position relative to center, on the left or right wall

		public MapRoom() {
			door_id = new int[MAX_DOORS];
			door_keys = new int[MAX_DOORS];
			door_warp = new bool[MAX_DOORS];
			door_offset = new Vector2[MAX_DOORS];
			for (int i = 0; i<MAX_DOORS; i++) {
				door_id[i] = -1;
			}
		}
	}
}

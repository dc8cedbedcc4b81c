using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// One sprite sheet: the pixel rectangles filled by the generated InitAtlasN code, and the
	/// per-entry values the draw code reads, computed from them by InitAtlasInfo.
	/// </summary>
	public class GameAtlas {
		// Atlas numbers (indices into RGame.atlas) of the girls' sheets. The classic sheets 6 to 8
		// share their entry order with 2 to 4, so rel_scale compares them entry by entry; atlas 5
		// (enemies) lies between the two sets.
		public const int BLOSSOM = 2;
		public const int BUBBLES = 3;
		public const int BUTTERCUP = 4;
		public const int OBSOLETE_JUNE = 5;
		public const int CLASSIC_BLOSSOM = 6;
		public const int CLASSIC_BUBBLES = 7;
		public const int CLASSIC_BUTTERCUP = 8;

		public int width;
		public int height;
		public int num_entries;
		public AtlasCoord[] coordinates;
		public string[] names;
		// UVs of each entry (Unity's V grows upward, so left_top.y > right_bottom.y).
		public Vector2[] left_top;
		public Vector2[] right_bottom;
		// Size of each entry in sheet pixels; draw calls give half extents in multiples of it.
		public Vector2[] sprite_size;
		// Offset of the rotation point as a fraction of the half extents; (0,0) is the centre.
		public Vector2[] pivot;
		// This sheet's sprite size relative to Blossom's at the same index (1 until set).
		public Vector2[] rel_scale;

		public void InitAtlasInfo() {
			num_entries = coordinates.Length;
			names = new string[num_entries];
			left_top = new Vector2[num_entries];
			right_bottom = new Vector2[num_entries];
			sprite_size = new Vector2[num_entries];
			pivot = new Vector2[num_entries];
			rel_scale = new Vector2[num_entries];
			for (int i = 0; i < num_entries; i++) {
				AtlasCoord c = coordinates[i];
				left_top[i] = new Vector2((float)c.left / width, 1f - (float)c.top / height);
				right_bottom[i] = new Vector2((float)(c.left + c.width) / width, 1f - (float)(c.top + c.height) / height);
				sprite_size[i] = new Vector2(c.width, c.height);
				rel_scale[i] = Vector2.one;
			}
		}

		/// <summary>
		/// Reads the pivots of sheet n from Anims/GameAtlas{n}_Pivot (two lines per entry, x then
		/// y). Without that file every entry keeps the centre pivot (0,0), which is what the
		/// draw code gives a part that has no pivot of its own.
		/// </summary>
		public void LoadPivotData(int n) {
			TextAsset text_asset = (TextAsset)Resources.Load("Anims/GameAtlas" + n + "_Pivot", typeof(TextAsset));
			if (text_asset == null) return;
			System.IO.StringReader sr = new System.IO.StringReader(text_asset.text);
			for (int i = 0; i < num_entries; i++) {
				string x = sr.ReadLine();
				string y = sr.ReadLine();
				if (y == null) break;
				pivot[i] = new Vector2(float.Parse(x), float.Parse(y));
			}
			sr.Close();
		}

		/// <summary>
		/// Index of the entry with this (lower-case enum) name, or -1 with a log line.
		/// </summary>
		public int GetAtlasIndexFromName(string name) {
			string key = name.Trim().ToLower();
			for (int i = 0; i < num_entries; i++) {
				if (names[i] == key) return i;
			}
			Debug.Log("ATLAS ENTRY NOT FOUND: " + name);
			return -1;
		}
	}
}

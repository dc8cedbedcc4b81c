using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// One tile read from a level or layer file: grid cell (px, py), cell on the tile sheet
	/// (tx, ty), quarter turns and flip.
	/// </summary>
	public class Tile {
		public bool alive;
		public float px;
		public float py;
		public float tx;
		public float ty;
		public int rot;
		public int flip;
	}

	/// <summary>
	/// Fixed pool of MAX_TILES tiles for one tile layer (-1 BG2, 0 BG, 1 level back, 2 level,
	/// 3 FG) and that layer's tile sheet. atlas_index is the sheet (world) the loaded file asks
	/// for; atlas_old the sheet on the layer's material now (-1 forces a reload).
	/// </summary>
	public class TileManager {
		// Render layer that draws each tile layer, indexed by layer + 1.
		static readonly int[] RENDER_LAYER = {
			(int)LayerOrder.BACK_PATTERN,
			(int)LayerOrder.BACK,
			(int)LayerOrder.LEVEL_BACK,
			(int)LayerOrder.LEVEL,
			(int)LayerOrder.FRONT_PATTERN
		};

		public int MAX_TILES = 1024;
		public Tile[] tiles;
		public int num_tiles;
		public int atlas_index;
		public int atlas_old = -1;
		public RGame game;
		int layer;

		public TileManager(RGame g, int l) {
			game = g;
			layer = l;
			tiles = new Tile[MAX_TILES];
			for (int i = 0; i < MAX_TILES; i++) {
				tiles[i] = new Tile();
			}
		}

		public void DestroyAll() {
			for (int i = 0; i < MAX_TILES; i++) {
				tiles[i].alive = false;
			}
			num_tiles = 0;
		}

		/// <summary>
		/// Puts the sheet Tiles/tiles_{layer}_{atlas_index} on the layer's material, unless it is
		/// already there. A missing sheet only logs.
		/// </summary>
		public void LoadTexture() {
			if (atlas_index == atlas_old) return;
			string name = "Tiles/tiles_" + layer + "_" + atlas_index;
			Texture2D tex = (Texture2D)Resources.Load(name, typeof(Texture2D));
			if (tex == null) {
				Debug.Log("TILE TEXTURE NOT FOUND: " + name);
				return;
			}
			game.url[RENDER_LAYER[layer + 1]].renderer.material.mainTexture = tex;
			atlas_old = atlas_index;
		}

		/// <summary>
		/// Reloads the current sheet even if it is marked as loaded (e.g. after the layer's
		/// material or the texture set changed).
		/// </summary>
		public void LoadTextureWWW() {
			atlas_old = -1;
			LoadTexture();
		}
	}
}

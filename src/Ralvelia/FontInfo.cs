using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// One bitmap font: the glyph table the generated InitCharInfoN code fills (pixels on the
	/// font's own sheet), and the per-character values the string drawing reads, indexed by
	/// UTF-16 code unit. Sizes are in units of the draw scale, where one unit is half the line
	/// height (char_height), as quads everywhere take half extents.
	/// </summary>
	public class FontInfo {
		const int NUM_CHARS = 65536;

		public int char_res_w;
		public int char_res_h;
		public int char_height;
		public int char_base;
		public CharacterInfo[] char_infos = new CharacterInfo[NUM_CHARS];

		public Vector2[] text_offset = new Vector2[NUM_CHARS];
		public Vector2[] text_width_height = new Vector2[NUM_CHARS];
		public Vector2[] text_left_top = new Vector2[NUM_CHARS];
		public Vector2[] text_right_bottom = new Vector2[NUM_CHARS];
		public float[] text_advance = new float[NUM_CHARS];

		/// <summary>
		/// Computes the text_ arrays from char_infos. The font sheet is entry n of atlas (atlas 0
		/// holds the glyph sheets), so glyph pixels are mapped into that rectangle and then into
		/// the atlas's UVs.
		/// </summary>
		public void InitTextUVs(GameAtlas atlas, int n) {
			AtlasCoord r = atlas.coordinates[n];
			float sx = (float)r.width / char_res_w;
			float sy = (float)r.height / char_res_h;
			float unit = 2f / char_height;
			for (int i = 0; i < NUM_CHARS; i++) {
				CharacterInfo ci = char_infos[i];
				float left = r.left + ci.x * sx;
				float top = r.top + ci.y * sy;
				text_left_top[i] = new Vector2(left / atlas.width, 1f - top / atlas.height);
				text_right_bottom[i] = new Vector2((left + ci.width * sx) / atlas.width, 1f - (top + ci.height * sy) / atlas.height);
				text_offset[i] = new Vector2(ci.xoffset * unit, ci.yoffset * unit);
				text_width_height[i] = new Vector2(ci.width * unit, ci.height * unit);
				text_advance[i] = ci.xadvance * unit;
			}
		}
	}
}

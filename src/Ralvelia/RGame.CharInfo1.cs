/*
 * Fills a FontInfo with fixed per-character metrics for one font whose char_res_w and char_res_h
 * are both 368, and returns nothing. It first sets four font-wide values, then zeroes all 0x10000
 * char_infos records, then writes seven fields for a fixed set of codes in ascending order: 0x20
 * through 0x60, 0x7b and 0x7d, and a selection between 0xa1 and 0xee. Nothing is computed or read
 * back, so calling it twice on the same object gives the same state. The caller owns font_info and
 * must supply a char_infos with at least 0x10000 entries.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{

		/// <summary>
		/// Writes into the caller's object rather than building a new one, so font_info must be
		/// non-null and char_infos must already hold indexes 0 through 0xffff. If the elements are
		/// a reference type, each of them must also be non-null. Any values already in the assigned
		/// fields are replaced, and the clearing loop runs before the table is written. The xoffset
		/// and yoffset fields must accept negative numbers, because entries such as 0x20, 0x2f and
		/// 0xc5 store -1 or -2. Nothing here depends on the order in which these four font-wide
		/// fields are set.
		/// </summary>
		public void InitCharInfo1( FontInfo font_info )
		{
			// Width and height share the value 368. In the entries traced below, x plus width and
			// y plus height stay inside it: 0xc6 gives 319 + 48 = 367 and 0x2a gives 339 + 24 =
			// 363.
			font_info.char_res_w = 368;
			font_info.char_res_h = 368;
			// char_height (62) and char_base (49) are set once for the whole font and are not used
			// anywhere in this method. For comparison, the common case of yoffset 13 with height
			// 37 ends at 50, and yoffset 12 with height 39 ends at 51.
			font_info.char_height = 62;
			font_info.char_base = 49;
		
			// Clears every record from 0 through 0xffff before any entry is written. Codes that
			// are never assigned below, such as 0x61 through 0x7a or 0x7c, therefore read as all
			// zero, even if font_info held another font's data beforehand. The upper bound is a
			// hard-coded 0x10000, so a shorter char_infos fails here with an index error before
			// any glyph is written.
			for ( int i = 0; i < 0x10000; ++i )
			{
				// Setting each field in place relies on char_infos being an array, where the
				// indexer reaches the stored element itself. All seven fields are reset, so a
				// stale value cannot survive in one field while the others are cleared.
				font_info.char_infos[i].x = 0;
				font_info.char_infos[i].y = 0;
				font_info.char_infos[i].width = 0;
				font_info.char_infos[i].height = 0;
				font_info.char_infos[i].xoffset = 0;
				font_info.char_infos[i].yoffset = 0;
				font_info.char_infos[i].xadvance = 0;
			}
		
			// The entry for 0x20 has a 3 by 3 rectangle but an xadvance of 11, so it moves the pen
			// much further than its drawn width. Its xoffset of -1 is the first negative value in
			// the table.
			font_info.char_infos[0x20].x = 362;
			font_info.char_infos[0x20].y = 0;
			font_info.char_infos[0x20].width = 3;
			font_info.char_infos[0x20].height = 3;
			font_info.char_infos[0x20].xoffset = -1;
			font_info.char_infos[0x20].yoffset = 48;
			font_info.char_infos[0x20].xadvance = 11;

			// From here on, each entry assigns all seven fields, in the same order as the clearing
			// loop. 0x21 shows the typical pattern: yoffset 13 plus height 37 ends at 50, and the
			// xadvance of 13 is two more than the width of 11.
			font_info.char_infos[0x21].x = 234;
			font_info.char_infos[0x21].y = 299;
			font_info.char_infos[0x21].width = 11;
			font_info.char_infos[0x21].height = 37;
			font_info.char_infos[0x21].xoffset = 1;
			font_info.char_infos[0x21].yoffset = 13;
			font_info.char_infos[0x21].xadvance = 13;

			font_info.char_infos[0x22].x = 65;
			font_info.char_infos[0x22].y = 339;
			font_info.char_infos[0x22].width = 20;
			font_info.char_infos[0x22].height = 17;
			font_info.char_infos[0x22].xoffset = 1;
			font_info.char_infos[0x22].yoffset = 13;
			font_info.char_infos[0x22].xadvance = 21;

			font_info.char_infos[0x23].x = 149;
			font_info.char_infos[0x23].y = 300;
			font_info.char_infos[0x23].width = 29;
			font_info.char_infos[0x23].height = 37;
			font_info.char_infos[0x23].xoffset = 0;
			font_info.char_infos[0x23].yoffset = 13;
			font_info.char_infos[0x23].xadvance = 29;

			// 0x24 is one of the taller entries. Its yoffset of 7 plus height 50 ends at 57,
			// further down than the 50 reached by most entries nearby.
			font_info.char_infos[0x24].x = 93;
			font_info.char_infos[0x24].y = 51;
			font_info.char_infos[0x24].width = 27;
			font_info.char_infos[0x24].height = 50;
			font_info.char_infos[0x24].xoffset = 1;
			font_info.char_infos[0x24].yoffset = 7;
			font_info.char_infos[0x24].xadvance = 29;

			// For 0x25, xadvance is one more than width (45 against 44), and the rectangle starts
			// at x 0, y 150.
			font_info.char_infos[0x25].x = 0;
			font_info.char_infos[0x25].y = 150;
			font_info.char_infos[0x25].width = 44;
			font_info.char_infos[0x25].height = 39;
			font_info.char_infos[0x25].xoffset = 0;
			font_info.char_infos[0x25].yoffset = 12;
			font_info.char_infos[0x25].xadvance = 45;

			font_info.char_infos[0x26].x = 241;
			font_info.char_infos[0x26].y = 146;
			font_info.char_infos[0x26].width = 34;
			font_info.char_infos[0x26].height = 39;
			font_info.char_infos[0x26].xoffset = 0;
			font_info.char_infos[0x26].yoffset = 12;
			font_info.char_infos[0x26].xadvance = 34;

			font_info.char_infos[0x27].x = 85;
			font_info.char_infos[0x27].y = 339;
			font_info.char_infos[0x27].width = 10;
			font_info.char_infos[0x27].height = 17;
			font_info.char_infos[0x27].xoffset = 1;
			font_info.char_infos[0x27].yoffset = 13;
			font_info.char_infos[0x27].xadvance = 12;

			// 0x28 and 0x29 have identical size, offsets and advance (20 by 50, yoffset 11,
			// xadvance 20) and differ only in x and y. The same mirror-pair pattern appears for
			// 0x3c/0x3e, 0x5b/0x5d and 0x7b/0x7d.
			font_info.char_infos[0x28].x = 342;
			font_info.char_infos[0x28].y = 0;
			font_info.char_infos[0x28].width = 20;
			font_info.char_infos[0x28].height = 50;
			font_info.char_infos[0x28].xoffset = 0;
			font_info.char_infos[0x28].yoffset = 11;
			font_info.char_infos[0x28].xadvance = 20;

			font_info.char_infos[0x29].x = 120;
			font_info.char_infos[0x29].y = 51;
			font_info.char_infos[0x29].width = 20;
			font_info.char_infos[0x29].height = 50;
			font_info.char_infos[0x29].xoffset = 0;
			font_info.char_infos[0x29].yoffset = 11;
			font_info.char_infos[0x29].xadvance = 20;

			// 0x2a has a yoffset of 13 and a height of 24, so it ends at 37. That places it high
			// compared with 0x2c and 0x2e, whose yoffset is 40.
			font_info.char_infos[0x2a].x = 0;
			font_info.char_infos[0x2a].y = 339;
			font_info.char_infos[0x2a].width = 25;
			font_info.char_infos[0x2a].height = 24;
			font_info.char_infos[0x2a].xoffset = 2;
			font_info.char_infos[0x2a].yoffset = 13;
			font_info.char_infos[0x2a].xadvance = 29;

			font_info.char_infos[0x2b].x = 330;
			font_info.char_infos[0x2b].y = 297;
			font_info.char_infos[0x2b].width = 29;
			font_info.char_infos[0x2b].height = 28;
			font_info.char_infos[0x2b].xoffset = 0;
			font_info.char_infos[0x2b].yoffset = 17;
			font_info.char_infos[0x2b].xadvance = 29;

			// 0x2c and 0x2e both start at yoffset 40 and share an xadvance of 12. Their heights
			// are 18 and 10, so they end at 58 and 50.
			font_info.char_infos[0x2c].x = 25;
			font_info.char_infos[0x2c].y = 339;
			font_info.char_infos[0x2c].width = 11;
			font_info.char_infos[0x2c].height = 18;
			font_info.char_infos[0x2c].xoffset = 1;
			font_info.char_infos[0x2c].yoffset = 40;
			font_info.char_infos[0x2c].xadvance = 12;

			// 0x2d has an xoffset of -1 and an xadvance of 13, which is smaller than its width of
			// 16. The rectangle therefore overlaps the next character's start by 16 - 1 - 13 = 2
			// units.
			font_info.char_infos[0x2d].x = 169;
			font_info.char_infos[0x2d].y = 337;
			font_info.char_infos[0x2d].width = 16;
			font_info.char_infos[0x2d].height = 10;
			font_info.char_infos[0x2d].xoffset = -1;
			font_info.char_infos[0x2d].yoffset = 28;
			font_info.char_infos[0x2d].xadvance = 13;

			font_info.char_infos[0x2e].x = 185;
			font_info.char_infos[0x2e].y = 337;
			font_info.char_infos[0x2e].width = 11;
			font_info.char_infos[0x2e].height = 10;
			font_info.char_infos[0x2e].xoffset = 1;
			font_info.char_infos[0x2e].yoffset = 40;
			font_info.char_infos[0x2e].xadvance = 12;

			// 0x2f and 0x5c share the same 25 by 48 size, xoffset -2, yoffset 12 and xadvance 24,
			// and differ only in x and y. Their xadvance is smaller than their width.
			font_info.char_infos[0x2f].x = 195;
			font_info.char_infos[0x2f].y = 100;
			font_info.char_infos[0x2f].width = 25;
			font_info.char_infos[0x2f].height = 48;
			font_info.char_infos[0x2f].xoffset = -2;
			font_info.char_infos[0x2f].yoffset = 12;
			font_info.char_infos[0x2f].xadvance = 24;

			// All ten entries from 0x30 to 0x39 have an xadvance of 29, while their widths vary
			// from 19 (0x31) to 32 (0x34). For example, any three of these codes in a row advance
			// 3 × 29 = 87, whichever digits they are.
			font_info.char_infos[0x30].x = 335;
			font_info.char_infos[0x30].y = 140;
			font_info.char_infos[0x30].width = 28;
			font_info.char_infos[0x30].height = 39;
			font_info.char_infos[0x30].xoffset = 1;
			font_info.char_infos[0x30].yoffset = 12;
			font_info.char_infos[0x30].xadvance = 29;

			// 0x31 is 19 wide, so an xoffset of 5 is needed to place it inside its 29 advance: 5 +
			// 19 = 24, which leaves 5 on the right.
			font_info.char_infos[0x31].x = 346;
			font_info.char_infos[0x31].y = 258;
			font_info.char_infos[0x31].width = 19;
			font_info.char_infos[0x31].height = 37;
			font_info.char_infos[0x31].xoffset = 5;
			font_info.char_infos[0x31].yoffset = 13;
			font_info.char_infos[0x31].xadvance = 29;

			font_info.char_infos[0x32].x = 238;
			font_info.char_infos[0x32].y = 187;
			font_info.char_infos[0x32].width = 27;
			font_info.char_infos[0x32].height = 38;
			font_info.char_infos[0x32].xoffset = 1;
			font_info.char_infos[0x32].yoffset = 12;
			font_info.char_infos[0x32].xadvance = 29;

			font_info.char_infos[0x33].x = 307;
			font_info.char_infos[0x33].y = 145;
			font_info.char_infos[0x33].width = 28;
			font_info.char_infos[0x33].height = 39;
			font_info.char_infos[0x33].xoffset = 0;
			font_info.char_infos[0x33].yoffset = 12;
			font_info.char_infos[0x33].xadvance = 29;

			// 0x34 is the widest of the ten digit entries at 32. With xoffset -1 its right edge is
			// at -1 + 32 = 31, which extends 2 past its 29 advance.
			font_info.char_infos[0x34].x = 251;
			font_info.char_infos[0x34].y = 262;
			font_info.char_infos[0x34].width = 32;
			font_info.char_infos[0x34].height = 37;
			font_info.char_infos[0x34].xoffset = -1;
			font_info.char_infos[0x34].yoffset = 13;
			font_info.char_infos[0x34].xadvance = 29;

			font_info.char_infos[0x35].x = 180;
			font_info.char_infos[0x35].y = 188;
			font_info.char_infos[0x35].width = 29;
			font_info.char_infos[0x35].height = 38;
			font_info.char_infos[0x35].xoffset = 0;
			font_info.char_infos[0x35].yoffset = 13;
			font_info.char_infos[0x35].xadvance = 29;

			font_info.char_infos[0x36].x = 90;
			font_info.char_infos[0x36].y = 188;
			font_info.char_infos[0x36].width = 30;
			font_info.char_infos[0x36].height = 38;
			font_info.char_infos[0x36].xoffset = 0;
			font_info.char_infos[0x36].yoffset = 13;
			font_info.char_infos[0x36].xadvance = 29;

			font_info.char_infos[0x37].x = 178;
			font_info.char_infos[0x37].y = 300;
			font_info.char_infos[0x37].width = 27;
			font_info.char_infos[0x37].height = 37;
			font_info.char_infos[0x37].xoffset = 1;
			font_info.char_infos[0x37].yoffset = 13;
			font_info.char_infos[0x37].xadvance = 29;

			font_info.char_infos[0x38].x = 0;
			font_info.char_infos[0x38].y = 189;
			font_info.char_infos[0x38].width = 28;
			font_info.char_infos[0x38].height = 39;
			font_info.char_infos[0x38].xoffset = 1;
			font_info.char_infos[0x38].yoffset = 12;
			font_info.char_infos[0x38].xadvance = 29;

			font_info.char_infos[0x39].x = 120;
			font_info.char_infos[0x39].y = 188;
			font_info.char_infos[0x39].width = 30;
			font_info.char_infos[0x39].height = 38;
			font_info.char_infos[0x39].xoffset = 0;
			font_info.char_infos[0x39].yoffset = 12;
			font_info.char_infos[0x39].xadvance = 29;

			// 0x3a and 0x3b share x width 11, yoffset 18 and xadvance 12. Their heights are 29 and
			// 37, so they end at 47 and 55.
			font_info.char_infos[0x3a].x = 319;
			font_info.char_infos[0x3a].y = 297;
			font_info.char_infos[0x3a].width = 11;
			font_info.char_infos[0x3a].height = 29;
			font_info.char_infos[0x3a].xoffset = 1;
			font_info.char_infos[0x3a].yoffset = 18;
			font_info.char_infos[0x3a].xadvance = 12;

			font_info.char_infos[0x3b].x = 223;
			font_info.char_infos[0x3b].y = 299;
			font_info.char_infos[0x3b].width = 11;
			font_info.char_infos[0x3b].height = 37;
			font_info.char_infos[0x3b].xoffset = 1;
			font_info.char_infos[0x3b].yoffset = 18;
			font_info.char_infos[0x3b].xadvance = 12;

			// 0x3c and 0x3e are both 24 by 33 with xoffset 2, yoffset 16 and xadvance 28, and
			// differ only in x. The same is true of 0x2b and 0x3d, which share width 29 and
			// xadvance 29 but have different heights.
			font_info.char_infos[0x3c].x = 295;
			font_info.char_infos[0x3c].y = 299;
			font_info.char_infos[0x3c].width = 24;
			font_info.char_infos[0x3c].height = 33;
			font_info.char_infos[0x3c].xoffset = 2;
			font_info.char_infos[0x3c].yoffset = 16;
			font_info.char_infos[0x3c].xadvance = 28;

			font_info.char_infos[0x3d].x = 36;
			font_info.char_infos[0x3d].y = 339;
			font_info.char_infos[0x3d].width = 29;
			font_info.char_infos[0x3d].height = 17;
			font_info.char_infos[0x3d].xoffset = 0;
			font_info.char_infos[0x3d].yoffset = 23;
			font_info.char_infos[0x3d].xadvance = 29;

			font_info.char_infos[0x3e].x = 271;
			font_info.char_infos[0x3e].y = 299;
			font_info.char_infos[0x3e].width = 24;
			font_info.char_infos[0x3e].height = 33;
			font_info.char_infos[0x3e].xoffset = 2;
			font_info.char_infos[0x3e].yoffset = 16;
			font_info.char_infos[0x3e].xadvance = 28;

			font_info.char_infos[0x3f].x = 292;
			font_info.char_infos[0x3f].y = 184;
			font_info.char_infos[0x3f].width = 27;
			font_info.char_infos[0x3f].height = 38;
			font_info.char_infos[0x3f].xoffset = 0;
			font_info.char_infos[0x3f].yoffset = 12;
			font_info.char_infos[0x3f].xadvance = 26;

			// 0x40 is 40 wide with xadvance 40. It starts at the same y of 149 as 0x43, 0x4f and
			// 0x51, which lie beside it in the 368 space.
			font_info.char_infos[0x40].x = 86;
			font_info.char_infos[0x40].y = 149;
			font_info.char_infos[0x40].width = 40;
			font_info.char_infos[0x40].height = 39;
			font_info.char_infos[0x40].xoffset = 0;
			font_info.char_infos[0x40].yoffset = 12;
			font_info.char_infos[0x40].xadvance = 40;

			// 0x41 through 0x5a fill the uppercase range. Most use yoffset 13 with height 37, or
			// yoffset 12 with height 39, so their bottoms fall at 50 or 51. 0x41 has an xoffset of
			// -1 and an xadvance of 37, which is narrower than its width of 39.
			font_info.char_infos[0x41].x = 210;
			font_info.char_infos[0x41].y = 225;
			font_info.char_infos[0x41].width = 39;
			font_info.char_infos[0x41].height = 37;
			font_info.char_infos[0x41].xoffset = -1;
			font_info.char_infos[0x41].yoffset = 13;
			font_info.char_infos[0x41].xadvance = 37;

			font_info.char_infos[0x42].x = 315;
			font_info.char_infos[0x42].y = 260;
			font_info.char_infos[0x42].width = 31;
			font_info.char_infos[0x42].height = 37;
			font_info.char_infos[0x42].xoffset = 0;
			font_info.char_infos[0x42].yoffset = 13;
			font_info.char_infos[0x42].xadvance = 30;

			font_info.char_infos[0x43].x = 165;
			font_info.char_infos[0x43].y = 149;
			font_info.char_infos[0x43].width = 38;
			font_info.char_infos[0x43].height = 39;
			font_info.char_infos[0x43].xoffset = 0;
			font_info.char_infos[0x43].yoffset = 12;
			font_info.char_infos[0x43].xadvance = 37;

			font_info.char_infos[0x44].x = 37;
			font_info.char_infos[0x44].y = 265;
			font_info.char_infos[0x44].width = 37;
			font_info.char_infos[0x44].height = 37;
			font_info.char_infos[0x44].xoffset = 0;
			font_info.char_infos[0x44].yoffset = 13;
			font_info.char_infos[0x44].xadvance = 37;

			font_info.char_infos[0x45].x = 91;
			font_info.char_infos[0x45].y = 300;
			font_info.char_infos[0x45].width = 29;
			font_info.char_infos[0x45].height = 37;
			font_info.char_infos[0x45].xoffset = 0;
			font_info.char_infos[0x45].yoffset = 13;
			font_info.char_infos[0x45].xadvance = 29;

			font_info.char_infos[0x46].x = 31;
			font_info.char_infos[0x46].y = 302;
			font_info.char_infos[0x46].width = 30;
			font_info.char_infos[0x46].height = 37;
			font_info.char_infos[0x46].xoffset = 0;
			font_info.char_infos[0x46].yoffset = 13;
			font_info.char_infos[0x46].xadvance = 29;

			font_info.char_infos[0x47].x = 203;
			font_info.char_infos[0x47].y = 148;
			font_info.char_infos[0x47].width = 38;
			font_info.char_infos[0x47].height = 39;
			font_info.char_infos[0x47].xoffset = 0;
			font_info.char_infos[0x47].yoffset = 12;
			font_info.char_infos[0x47].xadvance = 38;

			font_info.char_infos[0x48].x = 326;
			font_info.char_infos[0x48].y = 221;
			font_info.char_infos[0x48].width = 38;
			font_info.char_infos[0x48].height = 37;
			font_info.char_infos[0x48].xoffset = 0;
			font_info.char_infos[0x48].yoffset = 13;
			font_info.char_infos[0x48].xadvance = 38;

			font_info.char_infos[0x49].x = 205;
			font_info.char_infos[0x49].y = 300;
			font_info.char_infos[0x49].width = 18;
			font_info.char_infos[0x49].height = 37;
			font_info.char_infos[0x49].xoffset = 0;
			font_info.char_infos[0x49].yoffset = 13;
			font_info.char_infos[0x49].xadvance = 19;

			font_info.char_infos[0x4a].x = 209;
			font_info.char_infos[0x4a].y = 187;
			font_info.char_infos[0x4a].width = 29;
			font_info.char_infos[0x4a].height = 38;
			font_info.char_infos[0x4a].xoffset = -1;
			font_info.char_infos[0x4a].yoffset = 13;
			font_info.char_infos[0x4a].xadvance = 28;

			font_info.char_infos[0x4b].x = 74;
			font_info.char_infos[0x4b].y = 263;
			font_info.char_infos[0x4b].width = 37;
			font_info.char_infos[0x4b].height = 37;
			font_info.char_infos[0x4b].xoffset = 0;
			font_info.char_infos[0x4b].yoffset = 13;
			font_info.char_infos[0x4b].xadvance = 35;

			font_info.char_infos[0x4c].x = 61;
			font_info.char_infos[0x4c].y = 302;
			font_info.char_infos[0x4c].width = 30;
			font_info.char_infos[0x4c].height = 37;
			font_info.char_infos[0x4c].xoffset = 0;
			font_info.char_infos[0x4c].yoffset = 13;
			font_info.char_infos[0x4c].xadvance = 29;

			// 0x4d and 0x57 have the largest advances in this range. 0x4d is 47 wide and advances
			// 48, while 0x57 is 51 wide with xoffset -1 and also advances 48, so it overlaps the
			// next entry by -1 + 51 - 48 = 2.
			font_info.char_infos[0x4d].x = 163;
			font_info.char_infos[0x4d].y = 226;
			font_info.char_infos[0x4d].width = 47;
			font_info.char_infos[0x4d].height = 37;
			font_info.char_infos[0x4d].xoffset = 0;
			font_info.char_infos[0x4d].yoffset = 13;
			font_info.char_infos[0x4d].xadvance = 48;

			font_info.char_infos[0x4e].x = 249;
			font_info.char_infos[0x4e].y = 225;
			font_info.char_infos[0x4e].width = 39;
			font_info.char_infos[0x4e].height = 37;
			font_info.char_infos[0x4e].xoffset = 0;
			font_info.char_infos[0x4e].yoffset = 13;
			font_info.char_infos[0x4e].xadvance = 39;

			font_info.char_infos[0x4f].x = 126;
			font_info.char_infos[0x4f].y = 149;
			font_info.char_infos[0x4f].width = 39;
			font_info.char_infos[0x4f].height = 39;
			font_info.char_infos[0x4f].xoffset = 0;
			font_info.char_infos[0x4f].yoffset = 12;
			font_info.char_infos[0x4f].xadvance = 39;

			font_info.char_infos[0x50].x = 0;
			font_info.char_infos[0x50].y = 302;
			font_info.char_infos[0x50].width = 31;
			font_info.char_infos[0x50].height = 37;
			font_info.char_infos[0x50].xoffset = 0;
			font_info.char_infos[0x50].yoffset = 13;
			font_info.char_infos[0x50].xadvance = 30;

			font_info.char_infos[0x51].x = 44;
			font_info.char_infos[0x51].y = 149;
			font_info.char_infos[0x51].width = 42;
			font_info.char_infos[0x51].height = 39;
			font_info.char_infos[0x51].xoffset = 0;
			font_info.char_infos[0x51].yoffset = 12;
			font_info.char_infos[0x51].xadvance = 43;

			font_info.char_infos[0x52].x = 218;
			font_info.char_infos[0x52].y = 262;
			font_info.char_infos[0x52].width = 33;
			font_info.char_infos[0x52].height = 37;
			font_info.char_infos[0x52].xoffset = 0;
			font_info.char_infos[0x52].yoffset = 13;
			font_info.char_infos[0x52].xadvance = 33;

			font_info.char_infos[0x53].x = 28;
			font_info.char_infos[0x53].y = 189;
			font_info.char_infos[0x53].width = 27;
			font_info.char_infos[0x53].height = 39;
			font_info.char_infos[0x53].xoffset = 0;
			font_info.char_infos[0x53].yoffset = 12;
			font_info.char_infos[0x53].xadvance = 26;

			font_info.char_infos[0x54].x = 283;
			font_info.char_infos[0x54].y = 262;
			font_info.char_infos[0x54].width = 32;
			font_info.char_infos[0x54].height = 37;
			font_info.char_infos[0x54].xoffset = -1;
			font_info.char_infos[0x54].yoffset = 13;
			font_info.char_infos[0x54].xadvance = 29;

			font_info.char_infos[0x55].x = 55;
			font_info.char_infos[0x55].y = 188;
			font_info.char_infos[0x55].width = 35;
			font_info.char_infos[0x55].height = 38;
			font_info.char_infos[0x55].xoffset = 0;
			font_info.char_infos[0x55].yoffset = 13;
			font_info.char_infos[0x55].xadvance = 35;

			font_info.char_infos[0x56].x = 148;
			font_info.char_infos[0x56].y = 263;
			font_info.char_infos[0x56].width = 36;
			font_info.char_infos[0x56].height = 37;
			font_info.char_infos[0x56].xoffset = -1;
			font_info.char_infos[0x56].yoffset = 13;
			font_info.char_infos[0x56].xadvance = 33;

			// Several entries in this range start at xoffset -1 and advance less than their width,
			// so the next character begins inside their rectangle. 0x56 is 36 wide and advances
			// 33, 0x58 is 38 and advances 34, and 0x59 is 34 and advances 31.
			font_info.char_infos[0x57].x = 112;
			font_info.char_infos[0x57].y = 226;
			font_info.char_infos[0x57].width = 51;
			font_info.char_infos[0x57].height = 37;
			font_info.char_infos[0x57].xoffset = -1;
			font_info.char_infos[0x57].yoffset = 13;
			font_info.char_infos[0x57].xadvance = 48;

			font_info.char_infos[0x58].x = 288;
			font_info.char_infos[0x58].y = 223;
			font_info.char_infos[0x58].width = 38;
			font_info.char_infos[0x58].height = 37;
			font_info.char_infos[0x58].xoffset = -1;
			font_info.char_infos[0x58].yoffset = 13;
			font_info.char_infos[0x58].xadvance = 34;

			font_info.char_infos[0x59].x = 184;
			font_info.char_infos[0x59].y = 263;
			font_info.char_infos[0x59].width = 34;
			font_info.char_infos[0x59].height = 37;
			font_info.char_infos[0x59].xoffset = -1;
			font_info.char_infos[0x59].yoffset = 13;
			font_info.char_infos[0x59].xadvance = 31;

			font_info.char_infos[0x5a].x = 120;
			font_info.char_infos[0x5a].y = 300;
			font_info.char_infos[0x5a].width = 29;
			font_info.char_infos[0x5a].height = 37;
			font_info.char_infos[0x5a].xoffset = 0;
			font_info.char_infos[0x5a].yoffset = 13;
			font_info.char_infos[0x5a].xadvance = 29;

			// 0x5b and 0x5d are both 19 by 46 with yoffset 13 and xadvance 20. Only their xoffset
			// differs (1 against 0), along with their x position.
			font_info.char_infos[0x5b].x = 298;
			font_info.char_infos[0x5b].y = 99;
			font_info.char_infos[0x5b].width = 19;
			font_info.char_infos[0x5b].height = 46;
			font_info.char_infos[0x5b].xoffset = 1;
			font_info.char_infos[0x5b].yoffset = 13;
			font_info.char_infos[0x5b].xadvance = 20;

			font_info.char_infos[0x5c].x = 170;
			font_info.char_infos[0x5c].y = 101;
			font_info.char_infos[0x5c].width = 25;
			font_info.char_infos[0x5c].height = 48;
			font_info.char_infos[0x5c].xoffset = -2;
			font_info.char_infos[0x5c].yoffset = 12;
			font_info.char_infos[0x5c].xadvance = 24;

			font_info.char_infos[0x5d].x = 279;
			font_info.char_infos[0x5d].y = 99;
			font_info.char_infos[0x5d].width = 19;
			font_info.char_infos[0x5d].height = 46;
			font_info.char_infos[0x5d].xoffset = 0;
			font_info.char_infos[0x5d].yoffset = 13;
			font_info.char_infos[0x5d].xadvance = 20;

			// 0x5e sits high and small: yoffset 7 with height 11 ends at 18. An xoffset of 5
			// places its 24 width inside an xadvance of 34.
			font_info.char_infos[0x5e].x = 112;
			font_info.char_infos[0x5e].y = 337;
			font_info.char_infos[0x5e].width = 24;
			font_info.char_infos[0x5e].height = 11;
			font_info.char_infos[0x5e].xoffset = 5;
			font_info.char_infos[0x5e].yoffset = 7;
			font_info.char_infos[0x5e].xadvance = 34;

			// 0x5f has the largest yoffset in the table at 50, and its height of 8 ends at 58. It
			// is 29 wide with xoffset -1 but advances only 26.
			font_info.char_infos[0x5f].x = 196;
			font_info.char_infos[0x5f].y = 337;
			font_info.char_infos[0x5f].width = 29;
			font_info.char_infos[0x5f].height = 8;
			font_info.char_infos[0x5f].xoffset = -1;
			font_info.char_infos[0x5f].yoffset = 50;
			font_info.char_infos[0x5f].xadvance = 26;

			font_info.char_infos[0x60].x = 95;
			font_info.char_infos[0x60].y = 337;
			font_info.char_infos[0x60].width = 17;
			font_info.char_infos[0x60].height = 14;
			font_info.char_infos[0x60].xoffset = 3;
			font_info.char_infos[0x60].yoffset = 8;
			font_info.char_infos[0x60].xadvance = 26;

			// The next assignment after 0x60 is 0x7b, so 0x61 through 0x7a keep the zeros from the
			// clearing loop, as do 0x7c and 0x7e. 0x7b and 0x7d share a 20 by 46 size, yoffset 4
			// and xadvance 20, and differ only in xoffset and position.
			font_info.char_infos[0x7b].x = 259;
			font_info.char_infos[0x7b].y = 99;
			font_info.char_infos[0x7b].width = 20;
			font_info.char_infos[0x7b].height = 46;
			font_info.char_infos[0x7b].xoffset = -1;
			font_info.char_infos[0x7b].yoffset = 4;
			font_info.char_infos[0x7b].xadvance = 20;

			font_info.char_infos[0x7d].x = 239;
			font_info.char_infos[0x7d].y = 100;
			font_info.char_infos[0x7d].width = 20;
			font_info.char_infos[0x7d].height = 46;
			font_info.char_infos[0x7d].xoffset = 1;
			font_info.char_infos[0x7d].yoffset = 4;
			font_info.char_infos[0x7d].xadvance = 20;

			// The entries from 0xa1 onward are set individually, not as a range. Codes such as
			// 0xa4, 0xa6 to 0xbe, 0xd0, 0xd7, 0xdd, 0xde and 0xe0 to 0xea are skipped and stay
			// zero.
			font_info.char_infos[0xa1].x = 356;
			font_info.char_infos[0xa1].y = 99;
			font_info.char_infos[0xa1].width = 11;
			font_info.char_infos[0xa1].height = 37;
			font_info.char_infos[0xa1].xoffset = 1;
			font_info.char_infos[0xa1].yoffset = 13;
			font_info.char_infos[0xa1].xadvance = 13;

			font_info.char_infos[0xa2].x = 245;
			font_info.char_infos[0xa2].y = 299;
			font_info.char_infos[0xa2].width = 26;
			font_info.char_infos[0xa2].height = 35;
			font_info.char_infos[0xa2].xoffset = 1;
			font_info.char_infos[0xa2].yoffset = 14;
			font_info.char_infos[0xa2].xadvance = 29;

			font_info.char_infos[0xa3].x = 150;
			font_info.char_infos[0xa3].y = 188;
			font_info.char_infos[0xa3].width = 30;
			font_info.char_infos[0xa3].height = 38;
			font_info.char_infos[0xa3].xoffset = 0;
			font_info.char_infos[0xa3].yoffset = 12;
			font_info.char_infos[0xa3].xadvance = 29;

			// 0xa5 is 33 by 10 at yoffset 40 with xadvance 34. These are the values stored for
			// this code, taken as given.
			font_info.char_infos[0xa5].x = 136;
			font_info.char_infos[0xa5].y = 337;
			font_info.char_infos[0xa5].width = 33;
			font_info.char_infos[0xa5].height = 10;
			font_info.char_infos[0xa5].xoffset = 1;
			font_info.char_infos[0xa5].yoffset = 40;
			font_info.char_infos[0xa5].xadvance = 34;

			font_info.char_infos[0xbf].x = 265;
			font_info.char_infos[0xbf].y = 185;
			font_info.char_infos[0xbf].width = 27;
			font_info.char_infos[0xbf].height = 38;
			font_info.char_infos[0xbf].xoffset = 0;
			font_info.char_infos[0xbf].yoffset = 12;
			font_info.char_infos[0xbf].xadvance = 26;

			// 0xc0 to 0xc5 all use width 39, xoffset -1 and xadvance 35, and differ in height and
			// yoffset. For example, 0xc0 has yoffset 0 with height 50, 0xc3 has yoffset 2 with
			// height 48, and 0xc5 has yoffset -1 with height 51. Each of these ends at 50.
			font_info.char_infos[0xc0].x = 225;
			font_info.char_infos[0xc0].y = 0;
			font_info.char_infos[0xc0].width = 39;
			font_info.char_infos[0xc0].height = 50;
			font_info.char_infos[0xc0].xoffset = -1;
			font_info.char_infos[0xc0].yoffset = 0;
			font_info.char_infos[0xc0].xadvance = 35;

			font_info.char_infos[0xc1].x = 303;
			font_info.char_infos[0xc1].y = 0;
			font_info.char_infos[0xc1].width = 39;
			font_info.char_infos[0xc1].height = 50;
			font_info.char_infos[0xc1].xoffset = -1;
			font_info.char_infos[0xc1].yoffset = 0;
			font_info.char_infos[0xc1].xadvance = 35;

			font_info.char_infos[0xc2].x = 180;
			font_info.char_infos[0xc2].y = 51;
			font_info.char_infos[0xc2].width = 39;
			font_info.char_infos[0xc2].height = 49;
			font_info.char_infos[0xc2].xoffset = -1;
			font_info.char_infos[0xc2].yoffset = 1;
			font_info.char_infos[0xc2].xadvance = 35;

			font_info.char_infos[0xc3].x = 63;
			font_info.char_infos[0xc3].y = 101;
			font_info.char_infos[0xc3].width = 39;
			font_info.char_infos[0xc3].height = 48;
			font_info.char_infos[0xc3].xoffset = -1;
			font_info.char_infos[0xc3].yoffset = 2;
			font_info.char_infos[0xc3].xadvance = 35;

			font_info.char_infos[0xc4].x = 24;
			font_info.char_infos[0xc4].y = 101;
			font_info.char_infos[0xc4].width = 39;
			font_info.char_infos[0xc4].height = 48;
			font_info.char_infos[0xc4].xoffset = -1;
			font_info.char_infos[0xc4].yoffset = 2;
			font_info.char_infos[0xc4].xadvance = 35;

			// 0xc5 is the only entry here with a negative yoffset (-1). It starts at x 0, y 0, the
			// same corner used by the clearing values, but its non-zero width and height set it
			// apart from a cleared record.
			font_info.char_infos[0xc5].x = 0;
			font_info.char_infos[0xc5].y = 0;
			font_info.char_infos[0xc5].width = 39;
			font_info.char_infos[0xc5].height = 51;
			font_info.char_infos[0xc5].xoffset = -1;
			font_info.char_infos[0xc5].yoffset = -1;
			font_info.char_infos[0xc5].xadvance = 35;

			// 0xc6 is 48 wide with xoffset -2 and xadvance 46, and its right edge in the 368 space
			// is 319 + 48 = 367.
			font_info.char_infos[0xc6].x = 319;
			font_info.char_infos[0xc6].y = 184;
			font_info.char_infos[0xc6].width = 48;
			font_info.char_infos[0xc6].height = 37;
			font_info.char_infos[0xc6].xoffset = -2;
			font_info.char_infos[0xc6].yoffset = 13;
			font_info.char_infos[0xc6].xadvance = 46;

			// 0xc7 uses yoffset 12 with height 51, so it ends at 63. This goes one past
			// char_height (62), and the tallest shape in this table extends below the others.
			font_info.char_infos[0xc7].x = 117;
			font_info.char_infos[0xc7].y = 0;
			font_info.char_infos[0xc7].width = 38;
			font_info.char_infos[0xc7].height = 51;
			font_info.char_infos[0xc7].xoffset = 0;
			font_info.char_infos[0xc7].yoffset = 12;
			font_info.char_infos[0xc7].xadvance = 37;

			// 0xc8 through 0xcb share width 29 and xadvance 29. 0xcc through 0xcf share xadvance
			// 19 but differ in width (20, 20, 24, 19) and xoffset (-1, 0, -2, 0).
			font_info.char_infos[0xc8].x = 64;
			font_info.char_infos[0xc8].y = 51;
			font_info.char_infos[0xc8].width = 29;
			font_info.char_infos[0xc8].height = 50;
			font_info.char_infos[0xc8].xoffset = 0;
			font_info.char_infos[0xc8].yoffset = 0;
			font_info.char_infos[0xc8].xadvance = 29;

			font_info.char_infos[0xc9].x = 35;
			font_info.char_infos[0xc9].y = 51;
			font_info.char_infos[0xc9].width = 29;
			font_info.char_infos[0xc9].height = 50;
			font_info.char_infos[0xc9].xoffset = 0;
			font_info.char_infos[0xc9].yoffset = 0;
			font_info.char_infos[0xc9].xadvance = 29;

			font_info.char_infos[0xca].x = 332;
			font_info.char_infos[0xca].y = 50;
			font_info.char_infos[0xca].width = 29;
			font_info.char_infos[0xca].height = 49;
			font_info.char_infos[0xca].xoffset = 0;
			font_info.char_infos[0xca].yoffset = 1;
			font_info.char_infos[0xca].xadvance = 29;

			font_info.char_infos[0xcb].x = 141;
			font_info.char_infos[0xcb].y = 101;
			font_info.char_infos[0xcb].width = 29;
			font_info.char_infos[0xcb].height = 48;
			font_info.char_infos[0xcb].xoffset = 0;
			font_info.char_infos[0xcb].yoffset = 2;
			font_info.char_infos[0xcb].xadvance = 29;

			font_info.char_infos[0xcc].x = 160;
			font_info.char_infos[0xcc].y = 51;
			font_info.char_infos[0xcc].width = 20;
			font_info.char_infos[0xcc].height = 50;
			font_info.char_infos[0xcc].xoffset = -1;
			font_info.char_infos[0xcc].yoffset = 0;
			font_info.char_infos[0xcc].xadvance = 19;

			font_info.char_infos[0xcd].x = 140;
			font_info.char_infos[0xcd].y = 51;
			font_info.char_infos[0xcd].width = 20;
			font_info.char_infos[0xcd].height = 50;
			font_info.char_infos[0xcd].xoffset = 0;
			font_info.char_infos[0xcd].yoffset = 0;
			font_info.char_infos[0xcd].xadvance = 19;

			font_info.char_infos[0xce].x = 0;
			font_info.char_infos[0xce].y = 101;
			font_info.char_infos[0xce].width = 24;
			font_info.char_infos[0xce].height = 49;
			font_info.char_infos[0xce].xoffset = -2;
			font_info.char_infos[0xce].yoffset = 1;
			font_info.char_infos[0xce].xadvance = 19;

			font_info.char_infos[0xcf].x = 220;
			font_info.char_infos[0xcf].y = 100;
			font_info.char_infos[0xcf].width = 19;
			font_info.char_infos[0xcf].height = 48;
			font_info.char_infos[0xcf].xoffset = 0;
			font_info.char_infos[0xcf].yoffset = 2;
			font_info.char_infos[0xcf].xadvance = 19;

			// 0xd1 through 0xd6 all have width 39 and xadvance 39 with xoffset 0. Their yoffset
			// and height pairs all end at 50 or 51: for example, 0xd2 has 0 + 51 = 51 and 0xd5 has
			// 2 + 49 = 51.
			font_info.char_infos[0xd1].x = 102;
			font_info.char_infos[0xd1].y = 101;
			font_info.char_infos[0xd1].width = 39;
			font_info.char_infos[0xd1].height = 48;
			font_info.char_infos[0xd1].xoffset = 0;
			font_info.char_infos[0xd1].yoffset = 2;
			font_info.char_infos[0xd1].xadvance = 39;

			font_info.char_infos[0xd2].x = 39;
			font_info.char_infos[0xd2].y = 0;
			font_info.char_infos[0xd2].width = 39;
			font_info.char_infos[0xd2].height = 51;
			font_info.char_infos[0xd2].xoffset = 0;
			font_info.char_infos[0xd2].yoffset = 0;
			font_info.char_infos[0xd2].xadvance = 39;

			font_info.char_infos[0xd3].x = 78;
			font_info.char_infos[0xd3].y = 0;
			font_info.char_infos[0xd3].width = 39;
			font_info.char_infos[0xd3].height = 51;
			font_info.char_infos[0xd3].xoffset = 0;
			font_info.char_infos[0xd3].yoffset = 0;
			font_info.char_infos[0xd3].xadvance = 39;

			font_info.char_infos[0xd4].x = 264;
			font_info.char_infos[0xd4].y = 0;
			font_info.char_infos[0xd4].width = 39;
			font_info.char_infos[0xd4].height = 50;
			font_info.char_infos[0xd4].xoffset = 0;
			font_info.char_infos[0xd4].yoffset = 1;
			font_info.char_infos[0xd4].xadvance = 39;

			font_info.char_infos[0xd5].x = 258;
			font_info.char_infos[0xd5].y = 50;
			font_info.char_infos[0xd5].width = 39;
			font_info.char_infos[0xd5].height = 49;
			font_info.char_infos[0xd5].xoffset = 0;
			font_info.char_infos[0xd5].yoffset = 2;
			font_info.char_infos[0xd5].xadvance = 39;

			font_info.char_infos[0xd6].x = 219;
			font_info.char_infos[0xd6].y = 51;
			font_info.char_infos[0xd6].width = 39;
			font_info.char_infos[0xd6].height = 49;
			font_info.char_infos[0xd6].xoffset = 0;
			font_info.char_infos[0xd6].yoffset = 2;
			font_info.char_infos[0xd6].xadvance = 39;

			// 0xd8 is 39 by 41 with yoffset 11, so it ends at 52 and is slightly taller than the
			// 39 height of 0x4f.
			font_info.char_infos[0xd8].x = 317;
			font_info.char_infos[0xd8].y = 99;
			font_info.char_infos[0xd8].width = 39;
			font_info.char_infos[0xd8].height = 41;
			font_info.char_infos[0xd8].xoffset = 0;
			font_info.char_infos[0xd8].yoffset = 11;
			font_info.char_infos[0xd8].xadvance = 39;

			// 0xd9 through 0xdc share width 35, xoffset 0 and xadvance 35. They differ only in
			// where they start vertically: yoffset 0, 0, 1 and 2, with heights of 51, 51, 50 and
			// 49.
			font_info.char_infos[0xd9].x = 155;
			font_info.char_infos[0xd9].y = 0;
			font_info.char_infos[0xd9].width = 35;
			font_info.char_infos[0xd9].height = 51;
			font_info.char_infos[0xd9].xoffset = 0;
			font_info.char_infos[0xd9].yoffset = 0;
			font_info.char_infos[0xd9].xadvance = 35;

			font_info.char_infos[0xda].x = 190;
			font_info.char_infos[0xda].y = 0;
			font_info.char_infos[0xda].width = 35;
			font_info.char_infos[0xda].height = 51;
			font_info.char_infos[0xda].xoffset = 0;
			font_info.char_infos[0xda].yoffset = 0;
			font_info.char_infos[0xda].xadvance = 35;

			font_info.char_infos[0xdb].x = 0;
			font_info.char_infos[0xdb].y = 51;
			font_info.char_infos[0xdb].width = 35;
			font_info.char_infos[0xdb].height = 50;
			font_info.char_infos[0xdb].xoffset = 0;
			font_info.char_infos[0xdb].yoffset = 1;
			font_info.char_infos[0xdb].xadvance = 35;

			font_info.char_infos[0xdc].x = 297;
			font_info.char_infos[0xdc].y = 50;
			font_info.char_infos[0xdc].width = 35;
			font_info.char_infos[0xdc].height = 49;
			font_info.char_infos[0xdc].xoffset = 0;
			font_info.char_infos[0xdc].yoffset = 2;
			font_info.char_infos[0xdc].xadvance = 35;

			font_info.char_infos[0xdf].x = 275;
			font_info.char_infos[0xdf].y = 145;
			font_info.char_infos[0xdf].width = 32;
			font_info.char_infos[0xdf].height = 39;
			font_info.char_infos[0xdf].xoffset = 0;
			font_info.char_infos[0xdf].yoffset = 12;
			font_info.char_infos[0xdf].xadvance = 32;

			// The last four entries, 0xeb to 0xee, are all 37 high with yoffset 13 and xoffset -1,
			// and are the widest records in the table. 0xeb is 54 wide and advances 53, while 0xec
			// and 0xed are 37 wide and advance 33.
			font_info.char_infos[0xeb].x = 58;
			font_info.char_infos[0xeb].y = 226;
			font_info.char_infos[0xeb].width = 54;
			font_info.char_infos[0xeb].height = 37;
			font_info.char_infos[0xeb].xoffset = -1;
			font_info.char_infos[0xeb].yoffset = 13;
			font_info.char_infos[0xeb].xadvance = 53;

			font_info.char_infos[0xec].x = 0;
			font_info.char_infos[0xec].y = 265;
			font_info.char_infos[0xec].width = 37;
			font_info.char_infos[0xec].height = 37;
			font_info.char_infos[0xec].xoffset = -1;
			font_info.char_infos[0xec].yoffset = 13;
			font_info.char_infos[0xec].xadvance = 33;

			font_info.char_infos[0xed].x = 111;
			font_info.char_infos[0xed].y = 263;
			font_info.char_infos[0xed].width = 37;
			font_info.char_infos[0xed].height = 37;
			font_info.char_infos[0xed].xoffset = -1;
			font_info.char_infos[0xed].yoffset = 13;
			font_info.char_infos[0xed].xadvance = 33;

			// 0xee is the widest record at 58, with xadvance 55. It is the final assignment, so
			// nothing after it changes font_info, and every code above 0xee keeps the zeros from
			// the clearing loop.
			font_info.char_infos[0xee].x = 0;
			font_info.char_infos[0xee].y = 228;
			font_info.char_infos[0xee].width = 58;
			font_info.char_infos[0xee].height = 37;
			font_info.char_infos[0xee].xoffset = -1;
			font_info.char_infos[0xee].yoffset = 13;
			font_info.char_infos[0xee].xadvance = 55;
		}
	}
}

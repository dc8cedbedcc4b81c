/*
 * Fills a GameAtlas with one of two fixed sprite layouts for a 1024 by 512 pixel texture. Each
 * method sets the texture size, replaces the coordinate array with a new 48-entry array and writes
 * a left, top, width and height for every index. Both tables use the same index order. Entries 0
 * through 13 have identical sizes in each table, so for those indices only the position changes
 * between layouts. Neither method reads what the atlas held before, so calling one after the other
 * leaves only the last layout in place.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		#region public

		/// <summary>
		/// Writes the first layout into the given atlas. Nothing is validated: a null atlas throws
		/// on the first assignment, and every rectangle is an exact pixel constant, not scaled to
		/// the stored width and height.
		/// </summary>
		public void InitAtlas3(GameAtlas atlas)
		{
			// These sizes are stored beside the rectangles as the bounds the layout is packed
			// into. For example, reading width and height as extents, entry 0 covers x 509 to 624
			// and y 378 to 397.
			atlas.width = 1024;
			atlas.height = 512;
			// A fresh array replaces any earlier one, so any existing reference to the old array
			// keeps the old rectangles. Fields are written straight into the new elements, which
			// requires AtlasCoord to be a value type; with a reference type, each slot would still
			// be null here.
			atlas.coordinates = new AtlasCoord[48];
			// Each entry takes four consecutive assignments in the order left, top, width, height,
			// with left and top measured from the texture's top-left pixel.
			atlas.coordinates[0].left= 509;
			atlas.coordinates[0].top= 378;
			atlas.coordinates[0].width= 116;
			atlas.coordinates[0].height= 20;
			atlas.coordinates[1].left= 65;
			atlas.coordinates[1].top= 362;
			atlas.coordinates[1].width= 113;
			atlas.coordinates[1].height= 23;
			atlas.coordinates[2].left= 389;
			atlas.coordinates[2].top= 349;
			atlas.coordinates[2].width= 118;
			atlas.coordinates[2].height= 28;
			atlas.coordinates[3].left= 857;
			atlas.coordinates[3].top= 147;
			atlas.coordinates[3].width= 92;
			atlas.coordinates[3].height= 29;
			atlas.coordinates[4].left= 306;
			atlas.coordinates[4].top= 352;
			atlas.coordinates[4].width= 80;
			atlas.coordinates[4].height= 23;
			atlas.coordinates[5].left= 925;
			atlas.coordinates[5].top= 346;
			atlas.coordinates[5].width= 74;
			atlas.coordinates[5].height= 27;
			atlas.coordinates[6].left= 151;
			atlas.coordinates[6].top= 331;
			atlas.coordinates[6].width= 65;
			atlas.coordinates[6].height= 29;
			atlas.coordinates[7].left= 925;
			atlas.coordinates[7].top= 312;
			atlas.coordinates[7].width= 53;
			atlas.coordinates[7].height= 32;
			atlas.coordinates[8].left= 150;
			atlas.coordinates[8].top= 293;
			atlas.coordinates[8].width= 49;
			atlas.coordinates[8].height= 36;
			atlas.coordinates[9].left= 1;
			atlas.coordinates[9].top= 298;
			atlas.coordinates[9].width= 65;
			atlas.coordinates[9].height= 34;
			atlas.coordinates[10].left= 1;
			atlas.coordinates[10].top= 254;
			atlas.coordinates[10].width= 79;
			atlas.coordinates[10].height= 42;
			atlas.coordinates[11].left= 106;
			atlas.coordinates[11].top= 241;
			atlas.coordinates[11].width= 85;
			atlas.coordinates[11].height= 50;
			atlas.coordinates[12].left= 106;
			atlas.coordinates[12].top= 185;
			atlas.coordinates[12].width= 72;
			atlas.coordinates[12].height= 54;
			atlas.coordinates[13].left= 925;
			atlas.coordinates[13].top= 218;
			atlas.coordinates[13].width= 63;
			atlas.coordinates[13].height= 54;
			// Entries 14 through 21 are the large rectangles of this layout, 169 to 272 pixels
			// wide. Unlike entries 0 through 13, their sizes differ from the same indices in
			// InitAtlas4.
			atlas.coordinates[14].left= 218;
			atlas.coordinates[14].top= 1;
			atlas.coordinates[14].width= 213;
			atlas.coordinates[14].height= 177;
			atlas.coordinates[15].left= 645;
			atlas.coordinates[15].top= 1;
			atlas.coordinates[15].width= 210;
			atlas.coordinates[15].height= 177;
			// Entry 16 starts at (1, 1) and ends at x 215, and entry 14 begins at x 218, leaving a
			// 2-pixel gap between neighbours. The same spacing recurs: entry 14 ends at x 430 and
			// entry 21 starts at 433.
			atlas.coordinates[16].left= 1;
			atlas.coordinates[16].top= 1;
			atlas.coordinates[16].width= 215;
			atlas.coordinates[16].height= 182;
			atlas.coordinates[17].left= 218;
			atlas.coordinates[17].top= 180;
			atlas.coordinates[17].width= 169;
			atlas.coordinates[17].height= 170;
			atlas.coordinates[18].left= 389;
			atlas.coordinates[18].top= 180;
			atlas.coordinates[18].width= 272;
			atlas.coordinates[18].height= 167;
			// Entries 19 and 20 share left 663 and a size of 260 by 160, stacked vertically: 180 +
			// 160 = 340, and entry 20 starts at 342, again after a 2-pixel gap.
			atlas.coordinates[19].left= 663;
			atlas.coordinates[19].top= 180;
			atlas.coordinates[19].width= 260;
			atlas.coordinates[19].height= 160;
			atlas.coordinates[20].left= 663;
			atlas.coordinates[20].top= 342;
			atlas.coordinates[20].width= 260;
			atlas.coordinates[20].height= 160;
			atlas.coordinates[21].left= 433;
			atlas.coordinates[21].top= 1;
			atlas.coordinates[21].width= 210;
			atlas.coordinates[21].height= 177;
			// Entries 22 through 36 are small again, at most 98 pixels wide and 29 tall.
			atlas.coordinates[22].left= 1;
			atlas.coordinates[22].top= 387;
			atlas.coordinates[22].width= 98;
			atlas.coordinates[22].height= 19;
			atlas.coordinates[23].left= 477;
			atlas.coordinates[23].top= 400;
			atlas.coordinates[23].width= 89;
			atlas.coordinates[23].height= 17;
			atlas.coordinates[24].left= 384;
			atlas.coordinates[24].top= 379;
			atlas.coordinates[24].width= 91;
			atlas.coordinates[24].height= 20;
			atlas.coordinates[25].left= 218;
			atlas.coordinates[25].top= 352;
			atlas.coordinates[25].width= 86;
			atlas.coordinates[25].height= 24;
			atlas.coordinates[26].left= 68;
			atlas.coordinates[26].top= 331;
			atlas.coordinates[26].width= 81;
			atlas.coordinates[26].height= 29;
			atlas.coordinates[27].left= 1;
			atlas.coordinates[27].top= 334;
			atlas.coordinates[27].width= 62;
			atlas.coordinates[27].height= 28;
			atlas.coordinates[28].left= 581;
			atlas.coordinates[28].top= 349;
			atlas.coordinates[28].width= 52;
			atlas.coordinates[28].height= 27;
			atlas.coordinates[29].left= 101;
			atlas.coordinates[29].top= 387;
			atlas.coordinates[29].width= 77;
			atlas.coordinates[29].height= 17;
			atlas.coordinates[30].left= 568;
			atlas.coordinates[30].top= 400;
			atlas.coordinates[30].width= 67;
			atlas.coordinates[30].height= 17;
			atlas.coordinates[31].left= 180;
			atlas.coordinates[31].top= 378;
			atlas.coordinates[31].width= 66;
			atlas.coordinates[31].height= 23;
			atlas.coordinates[32].left= 306;
			atlas.coordinates[32].top= 377;
			atlas.coordinates[32].width= 76;
			atlas.coordinates[32].height= 23;
			atlas.coordinates[33].left= 925;
			atlas.coordinates[33].top= 375;
			atlas.coordinates[33].width= 77;
			atlas.coordinates[33].height= 23;
			atlas.coordinates[34].left= 509;
			atlas.coordinates[34].top= 349;
			atlas.coordinates[34].width= 70;
			atlas.coordinates[34].height= 27;
			// Entry 35 reaches x 1019, just inside the 1024-pixel width. No bound is enforced in
			// this method, so keeping each rectangle inside the texture depends on these constants
			// alone.
			atlas.coordinates[35].left= 980;
			atlas.coordinates[35].top= 312;
			atlas.coordinates[35].width= 40;
			atlas.coordinates[35].height= 29;
			atlas.coordinates[36].left= 180;
			atlas.coordinates[36].top= 185;
			atlas.coordinates[36].width= 35;
			atlas.coordinates[36].height= 27;
			atlas.coordinates[37].left= 925;
			atlas.coordinates[37].top= 274;
			atlas.coordinates[37].width= 66;
			atlas.coordinates[37].height= 36;
			atlas.coordinates[38].left= 82;
			atlas.coordinates[38].top= 293;
			atlas.coordinates[38].width= 66;
			atlas.coordinates[38].height= 36;
			atlas.coordinates[39].left= 53;
			atlas.coordinates[39].top= 185;
			atlas.coordinates[39].width= 51;
			atlas.coordinates[39].height= 56;
			// Entries 40 through 47 are tall cells, 48 to 51 wide and 67 to 71 high, laid out in a
			// grid with the same gutter. For example, entry 40 at (910, 1) covers rows 1 to 71,
			// and entry 47 starts at (910, 74).
			atlas.coordinates[40].left= 910;
			atlas.coordinates[40].top= 1;
			atlas.coordinates[40].width= 51;
			atlas.coordinates[40].height= 71;
			atlas.coordinates[41].left= 960;
			atlas.coordinates[41].top= 146;
			atlas.coordinates[41].width= 51;
			atlas.coordinates[41].height= 70;
			atlas.coordinates[42].left= 960;
			atlas.coordinates[42].top= 74;
			atlas.coordinates[42].width= 51;
			atlas.coordinates[42].height= 70;
			atlas.coordinates[43].left= 857;
			atlas.coordinates[43].top= 1;
			atlas.coordinates[43].width= 51;
			atlas.coordinates[43].height= 71;
			atlas.coordinates[44].left= 857;
			atlas.coordinates[44].top= 74;
			atlas.coordinates[44].width= 51;
			atlas.coordinates[44].height= 71;
			atlas.coordinates[45].left= 963;
			atlas.coordinates[45].top= 1;
			atlas.coordinates[45].width= 51;
			atlas.coordinates[45].height= 71;
			atlas.coordinates[46].left= 1;
			atlas.coordinates[46].top= 185;
			atlas.coordinates[46].width= 50;
			atlas.coordinates[46].height= 67;
			// Entry 47 is the last index the array can hold; writing index 48 would throw, so
			// adding an entry also means enlarging the array above.
			atlas.coordinates[47].left= 910;
			atlas.coordinates[47].top= 74;
			atlas.coordinates[47].width= 48;
			atlas.coordinates[47].height= 71;
		}

		/// <summary>
		/// Writes the second layout in the same shape as InitAtlas3, with the same texture size and
		/// 48 indices, but with the rectangles moved. The large entries 14 to 21 are also shorter
		/// here: 148 to 158 pixels tall, against 160 to 182 in the first layout.
		/// </summary>
		public void InitAtlas4(GameAtlas atlas)
		{
			atlas.width = 1024;
			atlas.height = 512;
			// As in InitAtlas3, a new array replaces the old one rather than updating it in place.
			atlas.coordinates = new AtlasCoord[48];
			// Entry 0 keeps its 116 by 20 size from InitAtlas3 but sits at (212, 342), spanning x
			// 212 to 327.
			atlas.coordinates[0].left= 212;
			atlas.coordinates[0].top= 342;
			atlas.coordinates[0].width= 116;
			atlas.coordinates[0].height= 20;
			atlas.coordinates[1].left= 685;
			atlas.coordinates[1].top= 338;
			atlas.coordinates[1].width= 113;
			atlas.coordinates[1].height= 23;
			atlas.coordinates[2].left= 257;
			atlas.coordinates[2].top= 312;
			atlas.coordinates[2].width= 118;
			atlas.coordinates[2].height= 28;
			atlas.coordinates[3].left= 685;
			atlas.coordinates[3].top= 307;
			atlas.coordinates[3].width= 92;
			atlas.coordinates[3].height= 29;
			atlas.coordinates[4].left= 934;
			atlas.coordinates[4].top= 331;
			atlas.coordinates[4].width= 80;
			atlas.coordinates[4].height= 23;
			atlas.coordinates[5].left= 65;
			atlas.coordinates[5].top= 313;
			atlas.coordinates[5].width= 74;
			atlas.coordinates[5].height= 27;
			atlas.coordinates[6].left= 779;
			atlas.coordinates[6].top= 307;
			atlas.coordinates[6].width= 65;
			atlas.coordinates[6].height= 29;
			atlas.coordinates[7].left= 471;
			atlas.coordinates[7].top= 272;
			atlas.coordinates[7].width= 53;
			atlas.coordinates[7].height= 32;
			atlas.coordinates[8].left= 471;
			atlas.coordinates[8].top= 218;
			atlas.coordinates[8].width= 49;
			atlas.coordinates[8].height= 36;
			atlas.coordinates[9].left= 946;
			atlas.coordinates[9].top= 295;
			atlas.coordinates[9].width= 65;
			atlas.coordinates[9].height= 34;
			atlas.coordinates[10].left= 865;
			atlas.coordinates[10].top= 271;
			atlas.coordinates[10].width= 79;
			atlas.coordinates[10].height= 42;
			atlas.coordinates[11].left= 865;
			atlas.coordinates[11].top= 219;
			atlas.coordinates[11].width= 85;
			atlas.coordinates[11].height= 50;
			atlas.coordinates[12].left= 524;
			atlas.coordinates[12].top= 160;
			atlas.coordinates[12].width= 72;
			atlas.coordinates[12].height= 54;
			atlas.coordinates[13].left= 524;
			atlas.coordinates[13].top= 216;
			atlas.coordinates[13].width= 63;
			atlas.coordinates[13].height= 54;
			// Entries 14 and 16 both start at top 1 and are 158 tall. Entry 16 runs from x 1 to
			// 215, and entry 14 starts at 218 after the usual 2-pixel gap.
			atlas.coordinates[14].left= 218;
			atlas.coordinates[14].top= 1;
			atlas.coordinates[14].width= 212;
			atlas.coordinates[14].height= 158;
			atlas.coordinates[15].left= 471;
			atlas.coordinates[15].top= 307;
			atlas.coordinates[15].width= 212;
			atlas.coordinates[15].height= 148;
			atlas.coordinates[16].left= 1;
			atlas.coordinates[16].top= 1;
			atlas.coordinates[16].width= 215;
			atlas.coordinates[16].height= 158;
			atlas.coordinates[17].left= 432;
			atlas.coordinates[17].top= 1;
			atlas.coordinates[17].width= 175;
			atlas.coordinates[17].height= 157;
			// Entry 18 sits directly below entry 16: 1 + 158 = 159, and entry 18 starts at row
			// 161.
			atlas.coordinates[18].left= 1;
			atlas.coordinates[18].top= 161;
			atlas.coordinates[18].width= 254;
			atlas.coordinates[18].height= 150;
			atlas.coordinates[19].left= 609;
			atlas.coordinates[19].top= 154;
			atlas.coordinates[19].width= 254;
			atlas.coordinates[19].height= 151;
			// Entries 20 and 19 share left 609 and width 254, stacked vertically: entry 20 covers
			// rows 1 to 151, and entry 19 starts at 154.
			atlas.coordinates[20].left= 609;
			atlas.coordinates[20].top= 1;
			atlas.coordinates[20].width= 254;
			atlas.coordinates[20].height= 151;
			atlas.coordinates[21].left= 257;
			atlas.coordinates[21].top= 161;
			atlas.coordinates[21].width= 212;
			atlas.coordinates[21].height= 149;
			// As in the first layout, entries 22 through 36 are the small strips, here at most 97
			// wide and 30 tall.
			atlas.coordinates[22].left= 878;
			atlas.coordinates[22].top= 356;
			atlas.coordinates[22].width= 97;
			atlas.coordinates[22].height= 19;
			atlas.coordinates[23].left= 685;
			atlas.coordinates[23].top= 363;
			atlas.coordinates[23].width= 90;
			atlas.coordinates[23].height= 18;
			atlas.coordinates[24].left= 330;
			atlas.coordinates[24].top= 342;
			atlas.coordinates[24].width= 90;
			atlas.coordinates[24].height= 20;
			atlas.coordinates[25].left= 846;
			atlas.coordinates[25].top= 315;
			atlas.coordinates[25].width= 86;
			atlas.coordinates[25].height= 24;
			atlas.coordinates[26].left= 526;
			atlas.coordinates[26].top= 272;
			atlas.coordinates[26].width= 81;
			atlas.coordinates[26].height= 29;
			atlas.coordinates[27].left= 1;
			atlas.coordinates[27].top= 313;
			atlas.coordinates[27].width= 62;
			atlas.coordinates[27].height= 28;
			atlas.coordinates[28].left= 141;
			atlas.coordinates[28].top= 313;
			atlas.coordinates[28].width= 53;
			atlas.coordinates[28].height= 27;
			atlas.coordinates[29].left= 212;
			atlas.coordinates[29].top= 364;
			atlas.coordinates[29].width= 77;
			atlas.coordinates[29].height= 18;
			atlas.coordinates[30].left= 291;
			atlas.coordinates[30].top= 364;
			atlas.coordinates[30].width= 67;
			atlas.coordinates[30].height= 18;
			atlas.coordinates[31].left= 143;
			atlas.coordinates[31].top= 342;
			atlas.coordinates[31].width= 67;
			atlas.coordinates[31].height= 23;
			atlas.coordinates[32].left= 65;
			atlas.coordinates[32].top= 342;
			atlas.coordinates[32].width= 76;
			atlas.coordinates[32].height= 23;
			atlas.coordinates[33].left= 800;
			atlas.coordinates[33].top= 341;
			atlas.coordinates[33].width= 76;
			atlas.coordinates[33].height= 23;
			atlas.coordinates[34].left= 377;
			atlas.coordinates[34].top= 312;
			atlas.coordinates[34].width= 71;
			atlas.coordinates[34].height= 28;
			// Entries 35 and 36 share left 865 and are stacked: 148 + 30 = 178, and entry 36
			// starts at 180.
			atlas.coordinates[35].left= 865;
			atlas.coordinates[35].top= 148;
			atlas.coordinates[35].width= 41;
			atlas.coordinates[35].height= 30;
			atlas.coordinates[36].left= 865;
			atlas.coordinates[36].top= 180;
			atlas.coordinates[36].width= 34;
			atlas.coordinates[36].height= 28;
			atlas.coordinates[37].left= 952;
			atlas.coordinates[37].top= 219;
			atlas.coordinates[37].width= 66;
			atlas.coordinates[37].height= 36;
			atlas.coordinates[38].left= 952;
			atlas.coordinates[38].top= 257;
			atlas.coordinates[38].width= 66;
			atlas.coordinates[38].height= 36;
			atlas.coordinates[39].left= 471;
			atlas.coordinates[39].top= 160;
			atlas.coordinates[39].width= 51;
			atlas.coordinates[39].height= 56;
			// Entries 40 and 43 share left 971 and end at x 1021, inside the 1024-pixel width.
			// Entry 43 begins at row 74, two rows below entry 40's last row at 71.
			atlas.coordinates[40].left= 971;
			atlas.coordinates[40].top= 1;
			atlas.coordinates[40].width= 51;
			atlas.coordinates[40].height= 71;
			atlas.coordinates[41].left= 914;
			atlas.coordinates[41].top= 147;
			atlas.coordinates[41].width= 51;
			atlas.coordinates[41].height= 70;
			atlas.coordinates[42].left= 914;
			atlas.coordinates[42].top= 75;
			atlas.coordinates[42].width= 51;
			atlas.coordinates[42].height= 70;
			atlas.coordinates[43].left= 971;
			atlas.coordinates[43].top= 74;
			atlas.coordinates[43].width= 51;
			atlas.coordinates[43].height= 71;
			// Entries 44 and 45 are 72 tall, one more than any tall cell in InitAtlas3, and sit
			// side by side: 865 + 51 = 916, and entry 45 starts at 918.
			atlas.coordinates[44].left= 865;
			atlas.coordinates[44].top= 1;
			atlas.coordinates[44].width= 51;
			atlas.coordinates[44].height= 72;
			atlas.coordinates[45].left= 918;
			atlas.coordinates[45].top= 1;
			atlas.coordinates[45].width= 51;
			atlas.coordinates[45].height= 72;
			atlas.coordinates[46].left= 967;
			atlas.coordinates[46].top= 147;
			atlas.coordinates[46].width= 50;
			atlas.coordinates[46].height= 67;
			// Entry 47 is the final index again. It shares left 865 with entries 44, 35 and 36,
			// and its top of 75 leaves two clear rows after entry 44, which covers rows 1 to 72.
			atlas.coordinates[47].left= 865;
			atlas.coordinates[47].top= 75;
			atlas.coordinates[47].width= 47;
			atlas.coordinates[47].height= 71;
		}

		#endregion
	}
}

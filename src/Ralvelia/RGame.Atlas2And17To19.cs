/*
 * Fills GameAtlas objects with fixed rectangle tables, one method per sheet layout. Each method
 * sets the sheet's pixel size, replaces the coordinates array with a new one of a set length, and
 * writes a left, top, width and height into every slot exactly once. The methods share no state
 * and read nothing but their argument, so they can run in any order or be repeated. A later call
 * on the same atlas discards the array an earlier call built. Nothing here checks the values, so a
 * rectangle that ran past the sheet or overlapped another would go through as written.
 */
using UnityEngine;

namespace Ralvelia {
	public partial class RGame  {

		/* ----- Atlas Init ----- */

		
		public void InitAtlas17(GameAtlas atlas) {
			// The sheet is 2048 by 1024, and every rectangle below stays inside it. For example,
			// slot 36 ends at 1969 + 77 = 2046 across, and slot 31 ends at 888 + 56 = 944 down. A
			// null atlas fails here with a NullReferenceException before anything is written.
			atlas.width = 2048;
			atlas.height = 1024;

			// Allocating a new array drops whatever coordinates the atlas held, so this call fully
			// replaces a layout set by any of the other methods. Slots are written in place
			// through the array index, which works only if AtlasCoord is a value type; if it were
			// a class, all 48 elements would start as null.
			atlas.coordinates = new AtlasCoord[48];

			// Each line fills one slot with a rectangle in the same pixel units as the sheet size.
			// The index names the region, not its place on the sheet: slot 0 sits at left 552
			// while slot 15 starts at 1, so slots are not stored in layout order.
			atlas.coordinates[0].left = 552;		atlas.coordinates[0].top = 888;		atlas.coordinates[0].width = 239;		atlas.coordinates[0].height = 50;
			atlas.coordinates[1].left = 315;		atlas.coordinates[1].top = 888;		atlas.coordinates[1].width = 235;		atlas.coordinates[1].height = 52;
			atlas.coordinates[2].left = 1093;		atlas.coordinates[2].top = 713;		atlas.coordinates[2].width = 243;		atlas.coordinates[2].height = 66;
			atlas.coordinates[3].left = 1338;		atlas.coordinates[3].top = 773;		atlas.coordinates[3].width = 191;		atlas.coordinates[3].height = 64;
			atlas.coordinates[4].left = 1395;		atlas.coordinates[4].top = 839;		atlas.coordinates[4].width = 169;		atlas.coordinates[4].height = 56;
			atlas.coordinates[5].left = 1812;		atlas.coordinates[5].top = 831;		atlas.coordinates[5].width = 157;		atlas.coordinates[5].height = 62;
			atlas.coordinates[6].left = 1531;		atlas.coordinates[6].top = 773;		atlas.coordinates[6].width = 139;		atlas.coordinates[6].height = 64;
			atlas.coordinates[7].left = 1816;		atlas.coordinates[7].top = 689;		atlas.coordinates[7].width = 115;		atlas.coordinates[7].height = 72;
			atlas.coordinates[8].left = 1566;		atlas.coordinates[8].top = 687;		atlas.coordinates[8].width = 107;		atlas.coordinates[8].height = 82;
			atlas.coordinates[9].left = 1675;		atlas.coordinates[9].top = 689;		atlas.coordinates[9].width = 139;		atlas.coordinates[9].height = 76;
			atlas.coordinates[10].left = 1566;		atlas.coordinates[10].top = 593;	atlas.coordinates[10].width = 165;		atlas.coordinates[10].height = 92;
			atlas.coordinates[11].left = 1387;		atlas.coordinates[11].top = 593;	atlas.coordinates[11].width = 177;		atlas.coordinates[11].height = 108;
			atlas.coordinates[12].left = 1093;		atlas.coordinates[12].top = 593;	atlas.coordinates[12].width = 153;		atlas.coordinates[12].height = 118;
			atlas.coordinates[13].left = 1248;		atlas.coordinates[13].top = 593;	atlas.coordinates[13].width = 137;		atlas.coordinates[13].height = 116;
			// Slots 14 to 21 are the large tiles, 293 or 295 high. They sit on a packed grid with
			// a one-pixel border and a two-pixel gutter. Slot 15 covers columns 1 to 545, which
			// leaves 546 and 547 empty before slot 14 starts at 548.
			atlas.coordinates[14].left = 548;		atlas.coordinates[14].top = 593;	atlas.coordinates[14].width = 543;		atlas.coordinates[14].height = 293;
			atlas.coordinates[15].left = 1;			atlas.coordinates[15].top = 593;	atlas.coordinates[15].width = 545;		atlas.coordinates[15].height = 293;
			atlas.coordinates[16].left = 1173;		atlas.coordinates[16].top = 298;	atlas.coordinates[16].width = 545;		atlas.coordinates[16].height = 293;
			// Slot 17 is narrower than the other large tiles, at 451 against 543 to 585. Its last
			// column is 1175 + 451 − 1 = 1625, and slot 40 begins at 1628 after the usual
			// two-column gap.
			atlas.coordinates[17].left = 1175;		atlas.coordinates[17].top = 1;		atlas.coordinates[17].width = 451;		atlas.coordinates[17].height = 295;
			atlas.coordinates[18].left = 588;		atlas.coordinates[18].top = 1;		atlas.coordinates[18].width = 585;		atlas.coordinates[18].height = 295;
			// Starting at 1 rather than 0 keeps a one-pixel border around the sheet. This tile
			// spans rows 1 to 295, so rows 296 and 297 stay empty before slot 20 begins at 298.
			atlas.coordinates[19].left = 1;			atlas.coordinates[19].top = 1;		atlas.coordinates[19].width = 585;		atlas.coordinates[19].height = 295;
			atlas.coordinates[20].left = 1;			atlas.coordinates[20].top = 298;	atlas.coordinates[20].width = 585;		atlas.coordinates[20].height = 293;
			atlas.coordinates[21].left = 588;		atlas.coordinates[21].top = 298;	atlas.coordinates[21].width = 583;		atlas.coordinates[21].height = 293;
			atlas.coordinates[22].left = 986;		atlas.coordinates[22].top = 888;	atlas.coordinates[22].width = 205;		atlas.coordinates[22].height = 46;
			atlas.coordinates[23].left = 1731;		atlas.coordinates[23].top = 895;	atlas.coordinates[23].width = 191;		atlas.coordinates[23].height = 44;
			atlas.coordinates[24].left = 793;		atlas.coordinates[24].top = 888;	atlas.coordinates[24].width = 191;		atlas.coordinates[24].height = 48;
			atlas.coordinates[25].left = 1210;		atlas.coordinates[25].top = 839;	atlas.coordinates[25].width = 183;		atlas.coordinates[25].height = 56;
			atlas.coordinates[26].left = 1387;		atlas.coordinates[26].top = 703;	atlas.coordinates[26].width = 173;		atlas.coordinates[26].height = 68;
			atlas.coordinates[27].left = 1675;		atlas.coordinates[27].top = 767;	atlas.coordinates[27].width = 135;		atlas.coordinates[27].height = 66;
			atlas.coordinates[28].left = 1093;		atlas.coordinates[28].top = 781;	atlas.coordinates[28].width = 115;		atlas.coordinates[28].height = 64;
			atlas.coordinates[29].left = 1193;		atlas.coordinates[29].top = 897;	atlas.coordinates[29].width = 163;		atlas.coordinates[29].height = 44;
			atlas.coordinates[30].left = 1358;		atlas.coordinates[30].top = 897;	atlas.coordinates[30].width = 143;		atlas.coordinates[30].height = 44;
			atlas.coordinates[31].left = 1;			atlas.coordinates[31].top = 888;	atlas.coordinates[31].width = 145;		atlas.coordinates[31].height = 56;
			atlas.coordinates[32].left = 148;		atlas.coordinates[32].top = 888;	atlas.coordinates[32].width = 165;		atlas.coordinates[32].height = 54;
			atlas.coordinates[33].left = 1566;		atlas.coordinates[33].top = 839;	atlas.coordinates[33].width = 163;		atlas.coordinates[33].height = 56;
			atlas.coordinates[34].left = 1816;		atlas.coordinates[34].top = 763;	atlas.coordinates[34].width = 153;		atlas.coordinates[34].height = 66;
			// Slots 35 and 36 come close to the right edge: 1944 + 91 = 2035 and 1969 + 77 = 2046,
			// both within the 2048 width.
			atlas.coordinates[35].left = 1944;		atlas.coordinates[35].top = 460;	atlas.coordinates[35].width = 91;		atlas.coordinates[35].height = 70;
			atlas.coordinates[36].left = 1969;		atlas.coordinates[36].top = 156;	atlas.coordinates[36].width = 77;		atlas.coordinates[36].height = 66;
			atlas.coordinates[37].left = 1876;		atlas.coordinates[37].top = 605;	atlas.coordinates[37].width = 139;		atlas.coordinates[37].height = 82;
			atlas.coordinates[38].left = 1733;		atlas.coordinates[38].top = 605;	atlas.coordinates[38].width = 141;		atlas.coordinates[38].height = 82;
			// Slots 39 to 47 are tall, narrow regions, 103 to 117 wide and 121 to 155 high, packed
			// into columns on the right side of the sheet. Slot 40 spans rows 1 to 155, and slot
			// 39 starts at 158, keeping the two-row gutter.
			atlas.coordinates[39].left = 1628;		atlas.coordinates[39].top = 158;	atlas.coordinates[39].width = 113;		atlas.coordinates[39].height = 121;
			atlas.coordinates[40].left = 1628;		atlas.coordinates[40].top = 1;		atlas.coordinates[40].width = 113;		atlas.coordinates[40].height = 155;
			atlas.coordinates[41].left = 1856;		atlas.coordinates[41].top = 309;	atlas.coordinates[41].width = 111;		atlas.coordinates[41].height = 149;
			atlas.coordinates[42].left = 1856;		atlas.coordinates[42].top = 156;	atlas.coordinates[42].width = 111;		atlas.coordinates[42].height = 151;
			atlas.coordinates[43].left = 1858;		atlas.coordinates[43].top = 1;		atlas.coordinates[43].width = 111;		atlas.coordinates[43].height = 153;
			atlas.coordinates[44].left = 1743;		atlas.coordinates[44].top = 1;		atlas.coordinates[44].width = 113;		atlas.coordinates[44].height = 153;
			atlas.coordinates[45].left = 1743;		atlas.coordinates[45].top = 156;	atlas.coordinates[45].width = 111;		atlas.coordinates[45].height = 153;
			atlas.coordinates[46].left = 1825;		atlas.coordinates[46].top = 460;	atlas.coordinates[46].width = 117;		atlas.coordinates[46].height = 143;
			// Slot 47 ends at column 1720 + 103 − 1 = 1822, two columns short of slot 46 at 1825.
			atlas.coordinates[47].left = 1720;		atlas.coordinates[47].top = 311;	atlas.coordinates[47].width = 103;		atlas.coordinates[47].height = 149;
		}

		/// <summary>
		/// This layout has 48 slots on a sheet of the same size as InitAtlas17, with its own
		/// placements. The two tables agree on width and height for slots 0 to 13 and 22 to 38
		/// (slot 0 is 239 by 50 in each). They differ for slots 14 to 21 and for several of slots
		/// 39 to 47.
		/// </summary>
		public void InitAtlas18(GameAtlas atlas) {
			// The sheet is 2048 by 1024, as in InitAtlas17. The lowest edge used here is 761 + 44
			// = 805, reached by slots 23 and 29, so this layout fills less of the height.
			atlas.width = 2048;
			atlas.height = 1024;

			// A new 48-slot array replaces any earlier one on this atlas, just as in InitAtlas17.
			atlas.coordinates = new AtlasCoord[48];

			atlas.coordinates[0].left = 1244;		atlas.coordinates[0].top = 743;		atlas.coordinates[0].width = 239;		atlas.coordinates[0].height = 50;
			atlas.coordinates[1].left = 315;		atlas.coordinates[1].top = 738;		atlas.coordinates[1].width = 235;		atlas.coordinates[1].height = 52;
			atlas.coordinates[2].left = 1695;		atlas.coordinates[2].top = 620;		atlas.coordinates[2].width = 243;		atlas.coordinates[2].height = 66;
			atlas.coordinates[3].left = 1270;		atlas.coordinates[3].top = 677;		atlas.coordinates[3].width = 191;		atlas.coordinates[3].height = 64;
			atlas.coordinates[4].left = 924;		atlas.coordinates[4].top = 703;		atlas.coordinates[4].width = 169;		atlas.coordinates[4].height = 56;
			atlas.coordinates[5].left = 1691;		atlas.coordinates[5].top = 688;		atlas.coordinates[5].width = 157;		atlas.coordinates[5].height = 62;
			atlas.coordinates[6].left = 1103;		atlas.coordinates[6].top = 687;		atlas.coordinates[6].width = 139;		atlas.coordinates[6].height = 64;
			atlas.coordinates[7].left = 1;			atlas.coordinates[7].top = 595;		atlas.coordinates[7].width = 115;		atlas.coordinates[7].height = 72;
			atlas.coordinates[8].left = 1937;		atlas.coordinates[8].top = 464;		atlas.coordinates[8].width = 107;		atlas.coordinates[8].height = 82;
			atlas.coordinates[9].left = 1554;		atlas.coordinates[9].top = 593;		atlas.coordinates[9].width = 139;		atlas.coordinates[9].height = 76;
			atlas.coordinates[10].left = 1103;		atlas.coordinates[10].top = 593;	atlas.coordinates[10].width = 165;		atlas.coordinates[10].height = 92;
			atlas.coordinates[11].left = 924;		atlas.coordinates[11].top = 593;	atlas.coordinates[11].width = 177;		atlas.coordinates[11].height = 108;
			atlas.coordinates[12].left = 630;		atlas.coordinates[12].top = 593;	atlas.coordinates[12].width = 153;		atlas.coordinates[12].height = 118;
			atlas.coordinates[13].left = 785;		atlas.coordinates[13].top = 593;	atlas.coordinates[13].width = 137;		atlas.coordinates[13].height = 116;
			// Here slots 14 to 16 are each 435 wide and lie side by side on one row. 400 + 435 =
			// 835 leaves columns 835 and 836 empty before slot 16 at 837, and 837 + 435 = 1272
			// does the same before slot 15 at 1274.
			atlas.coordinates[14].left = 400;		atlas.coordinates[14].top = 298;	atlas.coordinates[14].width = 435;		atlas.coordinates[14].height = 293;
			atlas.coordinates[15].left = 1274;		atlas.coordinates[15].top = 298;	atlas.coordinates[15].width = 435;		atlas.coordinates[15].height = 293;
			atlas.coordinates[16].left = 837;		atlas.coordinates[16].top = 298;	atlas.coordinates[16].width = 435;		atlas.coordinates[16].height = 293;
			atlas.coordinates[17].left = 1;			atlas.coordinates[17].top = 298;	atlas.coordinates[17].width = 397;		atlas.coordinates[17].height = 295;
			// The top row runs slots 19, 18, 20 and 21 from the left. Their ends are 1 + 489 =
			// 490, 492 + 487 = 979 and 981 + 487 = 1468, and slot 21 ends at 1470 + 437 = 1907,
			// two columns before slot 44 at 1909.
			atlas.coordinates[18].left = 492;		atlas.coordinates[18].top = 1;		atlas.coordinates[18].width = 487;		atlas.coordinates[18].height = 295;
			atlas.coordinates[19].left = 1;			atlas.coordinates[19].top = 1;		atlas.coordinates[19].width = 489;		atlas.coordinates[19].height = 295;
			atlas.coordinates[20].left = 981;		atlas.coordinates[20].top = 1;		atlas.coordinates[20].width = 487;		atlas.coordinates[20].height = 295;
			atlas.coordinates[21].left = 1470;		atlas.coordinates[21].top = 1;		atlas.coordinates[21].width = 437;		atlas.coordinates[21].height = 295;
			atlas.coordinates[22].left = 1678;		atlas.coordinates[22].top = 752;	atlas.coordinates[22].width = 205;		atlas.coordinates[22].height = 46;
			atlas.coordinates[23].left = 795;		atlas.coordinates[23].top = 761;	atlas.coordinates[23].width = 191;		atlas.coordinates[23].height = 44;
			atlas.coordinates[24].left = 1485;		atlas.coordinates[24].top = 739;	atlas.coordinates[24].width = 191;		atlas.coordinates[24].height = 48;
			atlas.coordinates[25].left = 1850;		atlas.coordinates[25].top = 688;	atlas.coordinates[25].width = 183;		atlas.coordinates[25].height = 56;
			atlas.coordinates[26].left = 118;		atlas.coordinates[26].top = 595;	atlas.coordinates[26].width = 173;		atlas.coordinates[26].height = 68;
			atlas.coordinates[27].left = 1554;		atlas.coordinates[27].top = 671;	atlas.coordinates[27].width = 135;		atlas.coordinates[27].height = 66;
			atlas.coordinates[28].left = 273;		atlas.coordinates[28].top = 665;	atlas.coordinates[28].width = 115;		atlas.coordinates[28].height = 64;
			atlas.coordinates[29].left = 988;		atlas.coordinates[29].top = 761;	atlas.coordinates[29].width = 163;		atlas.coordinates[29].height = 44;
			atlas.coordinates[30].left = 1885;		atlas.coordinates[30].top = 746;	atlas.coordinates[30].width = 143;		atlas.coordinates[30].height = 44;
			atlas.coordinates[31].left = 1;			atlas.coordinates[31].top = 733;	atlas.coordinates[31].width = 145;		atlas.coordinates[31].height = 56;
			atlas.coordinates[32].left = 148;		atlas.coordinates[32].top = 733;	atlas.coordinates[32].width = 165;		atlas.coordinates[32].height = 54;
			atlas.coordinates[33].left = 630;		atlas.coordinates[33].top = 713;	atlas.coordinates[33].width = 163;		atlas.coordinates[33].height = 56;
			atlas.coordinates[34].left = 118;		atlas.coordinates[34].top = 665;	atlas.coordinates[34].width = 153;		atlas.coordinates[34].height = 66;
			// Slot 35 sits directly under slot 8 in the column at left 1937. Slot 8 covers rows
			// 464 to 545, and slot 35 starts at 548.
			atlas.coordinates[35].left = 1937;		atlas.coordinates[35].top = 548;	atlas.coordinates[35].width = 91; 		atlas.coordinates[35].height = 70;
			atlas.coordinates[36].left = 293;		atlas.coordinates[36].top = 595;	atlas.coordinates[36].width = 77; 		atlas.coordinates[36].height = 66;
			atlas.coordinates[37].left = 1413;		atlas.coordinates[37].top = 593;	atlas.coordinates[37].width = 139;		atlas.coordinates[37].height = 82;
			atlas.coordinates[38].left = 1270;		atlas.coordinates[38].top = 593;	atlas.coordinates[38].width = 141;		atlas.coordinates[38].height = 82;
			atlas.coordinates[39].left = 517; 		atlas.coordinates[39].top = 593;	atlas.coordinates[39].width = 111;		atlas.coordinates[39].height = 121;
			// Slots 40 and 41 stack in the column at left 1711, just right of slot 15, which ends
			// at 1274 + 435 = 1709. Slot 40 covers rows 298 to 450, and slot 41 starts at 453.
			atlas.coordinates[40].left = 1711;		atlas.coordinates[40].top = 298;	atlas.coordinates[40].width = 111;		atlas.coordinates[40].height = 153;
			atlas.coordinates[41].left = 1711;		atlas.coordinates[41].top = 453;	atlas.coordinates[41].width = 111;		atlas.coordinates[41].height = 151;
			atlas.coordinates[42].left = 1824;		atlas.coordinates[42].top = 311;	atlas.coordinates[42].width = 111;		atlas.coordinates[42].height = 151;
			atlas.coordinates[43].left = 1824;		atlas.coordinates[43].top = 464;	atlas.coordinates[43].width = 111;		atlas.coordinates[43].height = 151;
			atlas.coordinates[44].left = 1909;		atlas.coordinates[44].top = 1;		atlas.coordinates[44].width = 113;		atlas.coordinates[44].height = 153;
			atlas.coordinates[45].left = 1909;		atlas.coordinates[45].top = 156;	atlas.coordinates[45].width = 111;		atlas.coordinates[45].height = 153;
			atlas.coordinates[46].left = 400;		atlas.coordinates[46].top = 593;	atlas.coordinates[46].width = 115;		atlas.coordinates[46].height = 143;
			// Slot 47 reaches 1937 + 103 = 2040 across, inside the 2048 width. Its rows 311 to 461
			// end two rows above slot 8 at 464.
			atlas.coordinates[47].left = 1937;		atlas.coordinates[47].top = 311;	atlas.coordinates[47].width = 103;		atlas.coordinates[47].height = 151;
		}

		/// <summary>
		/// This sheet is square and far less regular than the two above. Its 19 slots range from
		/// the 1160 by 866 region in slot 9 down to the 256 by 8 strip in slot 6.
		/// </summary>
		public void InitAtlas19(GameAtlas atlas) {
			atlas.width = 2048;
			// The sheet is 2048 by 2048. Slot 0 reaches the lowest edge used, at 1601 + 370 =
			// 1971.
			atlas.height = 2048;

			// There are only 19 slots here, so reading an index from 19 upward, which is valid on
			// the 48-slot sheets, throws IndexOutOfRangeException on this array.
			atlas.coordinates = new AtlasCoord[19];

			atlas.coordinates[0].left = 803;		atlas.coordinates[0].top = 1601;	atlas.coordinates[0].width = 481;		atlas.coordinates[0].height = 370;
			atlas.coordinates[1].left = 1790;		atlas.coordinates[1].top = 1063;	atlas.coordinates[1].width = 175;		atlas.coordinates[1].height = 175;
			atlas.coordinates[2].left = 1790;		atlas.coordinates[2].top = 869;		atlas.coordinates[2].width = 192;		atlas.coordinates[2].height = 192;
			// Slot 3 covers columns 1 to 855 and rows 1 to 921. Slot 9 starts beside it at column
			// 858, and slots 12 and 18 start below it at row 924.
			atlas.coordinates[3].left = 1;			atlas.coordinates[3].top = 1;		atlas.coordinates[3].width = 855;		atlas.coordinates[3].height = 921;
			atlas.coordinates[4].left = 858;		atlas.coordinates[4].top = 869;		atlas.coordinates[4].width = 768;		atlas.coordinates[4].height = 730;
			atlas.coordinates[5].left = 543;		atlas.coordinates[5].top = 1118;	atlas.coordinates[5].width = 140;		atlas.coordinates[5].height = 132;
			// Slot 6 is a strip 256 wide and 8 high. It starts two rows below slot 11, whose last
			// row is 1240 + 128 − 1 = 1367.
			atlas.coordinates[6].left = 1628;		atlas.coordinates[6].top = 1370;	atlas.coordinates[6].width = 256;		atlas.coordinates[6].height = 8;
			atlas.coordinates[7].left = 1;			atlas.coordinates[7].top = 1438;	atlas.coordinates[7].width = 800;		atlas.coordinates[7].height = 462;
			// Slot 8 is the narrowest region on this sheet. It sits at the right end of the row
			// that starts at 869 and reaches 1984 + 53 = 2037.
			atlas.coordinates[8].left = 1984;		atlas.coordinates[8].top = 869;		atlas.coordinates[8].width = 53;		atlas.coordinates[8].height = 50;
			atlas.coordinates[9].left = 858;		atlas.coordinates[9].top = 1;		atlas.coordinates[9].width = 1160;		atlas.coordinates[9].height = 866;
			// Slots 10, 11, 13, 14, 15 and 16 are all 128 by 128. Slots 2 and 12 are both 192 by
			// 192, and slot 1 is 175 square.
			atlas.coordinates[10].left = 685;		atlas.coordinates[10].top = 1248;	atlas.coordinates[10].width = 128;		atlas.coordinates[10].height = 128;
			atlas.coordinates[11].left = 1758;		atlas.coordinates[11].top = 1240;	atlas.coordinates[11].width = 128;		atlas.coordinates[11].height = 128;
			atlas.coordinates[12].left = 543;		atlas.coordinates[12].top = 924;	atlas.coordinates[12].width = 192;		atlas.coordinates[12].height = 192;
			atlas.coordinates[13].left = 543;		atlas.coordinates[13].top = 1252;	atlas.coordinates[13].width = 128;		atlas.coordinates[13].height = 128;
			atlas.coordinates[14].left = 1888;		atlas.coordinates[14].top = 1240;	atlas.coordinates[14].width = 128;		atlas.coordinates[14].height = 128;
			atlas.coordinates[15].left = 685;		atlas.coordinates[15].top = 1118;	atlas.coordinates[15].width = 128;		atlas.coordinates[15].height = 128;
			atlas.coordinates[16].left = 1628;		atlas.coordinates[16].top = 1149;	atlas.coordinates[16].width = 128;		atlas.coordinates[16].height = 128;
			atlas.coordinates[17].left = 1628;		atlas.coordinates[17].top = 869;	atlas.coordinates[17].width = 160;		atlas.coordinates[17].height = 278;
			// Slot 18 fills the space below slot 3, covering columns 1 to 540 and rows 924 to
			// 1435. Slot 7 starts under it at row 1438.
			atlas.coordinates[18].left = 1;			atlas.coordinates[18].top = 924;	atlas.coordinates[18].width = 540;		atlas.coordinates[18].height = 512;
		}

		/// <summary>
		/// This is the smallest sheet, yet it has the most slots. Here slots 14 to 21 form the
		/// biggest block of regions, 182 to 212 wide and 140 to 151 high.
		/// </summary>
		public void InitAtlas2(GameAtlas atlas) {
			// The sheet is 1024 by 512. The furthest extents used are 829 + 190 = 1019 across
			// (slot 16) and 436 + 21 = 457 down (slot 24).
			atlas.width = 1024;
			atlas.height = 512;

			// There are 54 slots, six more than in the 48-slot layouts, so slots 48 to 53 exist
			// only in this table.
			atlas.coordinates = new AtlasCoord[54];

			// The spacing matches the larger sheets. Slot 24 covers columns 1 to 91, slot 0 runs
			// from 94 to 209, and slot 23 starts at 212.
			atlas.coordinates[0].left = 94;			atlas.coordinates[0].top = 436;			atlas.coordinates[0].width = 116;		atlas.coordinates[0].height = 20;
			atlas.coordinates[1].left = 88;			atlas.coordinates[1].top = 411;			atlas.coordinates[1].width = 113;		atlas.coordinates[1].height = 23;
			atlas.coordinates[2].left = 587;		atlas.coordinates[2].top = 379;			atlas.coordinates[2].width = 118;		atlas.coordinates[2].height = 28;
			atlas.coordinates[3].left = 362;		atlas.coordinates[3].top = 379;			atlas.coordinates[3].width = 92;		atlas.coordinates[3].height = 29;
			atlas.coordinates[4].left = 779;		atlas.coordinates[4].top = 412;			atlas.coordinates[4].width = 80;		atlas.coordinates[4].height = 23;
			atlas.coordinates[5].left = 278;		atlas.coordinates[5].top = 407;			atlas.coordinates[5].width = 74;		atlas.coordinates[5].height = 27;
			atlas.coordinates[6].left = 456;		atlas.coordinates[6].top = 379;			atlas.coordinates[6].width = 65;		atlas.coordinates[6].height = 29;
			atlas.coordinates[7].left = 223;		atlas.coordinates[7].top = 375;			atlas.coordinates[7].width = 53;		atlas.coordinates[7].height = 32;
			atlas.coordinates[8].left = 847;		atlas.coordinates[8].top = 374;			atlas.coordinates[8].width = 49;		atlas.coordinates[8].height = 36;
			atlas.coordinates[9].left = 156;		atlas.coordinates[9].top = 375;			atlas.coordinates[9].width = 65;		atlas.coordinates[9].height = 34;
			atlas.coordinates[10].left = 900;		atlas.coordinates[10].top = 373;		atlas.coordinates[10].width = 79;		atlas.coordinates[10].height = 42;
			atlas.coordinates[11].left = 1;			atlas.coordinates[11].top = 369;		atlas.coordinates[11].width = 85;		atlas.coordinates[11].height = 50;
			atlas.coordinates[12].left = 719;		atlas.coordinates[12].top = 312;		atlas.coordinates[12].width = 72;		atlas.coordinates[12].height = 54;
			atlas.coordinates[13].left = 54;		atlas.coordinates[13].top = 313;		atlas.coordinates[13].width = 63;		atlas.coordinates[13].height = 54;
			atlas.coordinates[14].left = 829;		atlas.coordinates[14].top = 152;		atlas.coordinates[14].width = 183;		atlas.coordinates[14].height = 148;
			atlas.coordinates[15].left = 372;		atlas.coordinates[15].top = 154;		atlas.coordinates[15].width = 184;		atlas.coordinates[15].height = 141;
			atlas.coordinates[16].left = 829;		atlas.coordinates[16].top = 1;			atlas.coordinates[16].width = 190;		atlas.coordinates[16].height = 149;
			atlas.coordinates[17].left = 188;		atlas.coordinates[17].top = 154;		atlas.coordinates[17].width = 182;		atlas.coordinates[17].height = 146;
			// The top row runs slots 52, 51, 19, 20, 18 and 16 from left to right, each two
			// columns apart. For example, 188 + 212 = 400 leaves 400 and 401 empty before slot 20
			// at 402, and the row ends with slot 16 at 1019.
			atlas.coordinates[18].left = 616;		atlas.coordinates[18].top = 1;			atlas.coordinates[18].width = 211;		atlas.coordinates[18].height = 151;
			atlas.coordinates[19].left = 188;		atlas.coordinates[19].top = 1;			atlas.coordinates[19].width = 212;		atlas.coordinates[19].height = 151;
			atlas.coordinates[20].left = 402;		atlas.coordinates[20].top = 1;			atlas.coordinates[20].width = 212;		atlas.coordinates[20].height = 151;
			atlas.coordinates[21].left = 558;		atlas.coordinates[21].top = 154;		atlas.coordinates[21].width = 183;		atlas.coordinates[21].height = 140;
			atlas.coordinates[22].left = 861;		atlas.coordinates[22].top = 417;		atlas.coordinates[22].width = 99;		atlas.coordinates[22].height = 21;
			atlas.coordinates[23].left = 212;		atlas.coordinates[23].top = 436;		atlas.coordinates[23].width = 90;		atlas.coordinates[23].height = 19;
			atlas.coordinates[24].left = 1;			atlas.coordinates[24].top = 436;		atlas.coordinates[24].width = 91;		atlas.coordinates[24].height = 21;
			atlas.coordinates[25].left = 587;		atlas.coordinates[25].top = 409;		atlas.coordinates[25].width = 86;		atlas.coordinates[25].height = 25;
			atlas.coordinates[26].left = 278;		atlas.coordinates[26].top = 375;		atlas.coordinates[26].width = 82;		atlas.coordinates[26].height = 30;
			atlas.coordinates[27].left = 523;		atlas.coordinates[27].top = 379;		atlas.coordinates[27].width = 62;		atlas.coordinates[27].height = 29;
			atlas.coordinates[28].left = 787;		atlas.coordinates[28].top = 375;		atlas.coordinates[28].width = 52;		atlas.coordinates[28].height = 28;
			atlas.coordinates[29].left = 432;		atlas.coordinates[29].top = 436;		atlas.coordinates[29].width = 77;		atlas.coordinates[29].height = 18;
			atlas.coordinates[30].left = 203;		atlas.coordinates[30].top = 411;		atlas.coordinates[30].width = 66;		atlas.coordinates[30].height = 19;
			atlas.coordinates[31].left = 510;		atlas.coordinates[31].top = 410;		atlas.coordinates[31].width = 66;		atlas.coordinates[31].height = 23;
			atlas.coordinates[32].left = 354;		atlas.coordinates[32].top = 410;		atlas.coordinates[32].width = 76;		atlas.coordinates[32].height = 25;
			atlas.coordinates[33].left = 432;		atlas.coordinates[33].top = 410;		atlas.coordinates[33].width = 76;		atlas.coordinates[33].height = 24;
			atlas.coordinates[34].left = 707;		atlas.coordinates[34].top = 406;		atlas.coordinates[34].width = 70;		atlas.coordinates[34].height = 28;
			atlas.coordinates[35].left = 325;		atlas.coordinates[35].top = 302;		atlas.coordinates[35].width = 40;		atlas.coordinates[35].height = 30;
			atlas.coordinates[36].left = 119;		atlas.coordinates[36].top = 313;		atlas.coordinates[36].width = 35;		atlas.coordinates[36].height = 28;
			atlas.coordinates[37].left = 88;		atlas.coordinates[37].top = 369;		atlas.coordinates[37].width = 66;		atlas.coordinates[37].height = 36;
			atlas.coordinates[38].left = 719;		atlas.coordinates[38].top = 368;		atlas.coordinates[38].width = 66;		atlas.coordinates[38].height = 36;
			atlas.coordinates[39].left = 1;			atlas.coordinates[39].top = 311;		atlas.coordinates[39].width = 51;		atlas.coordinates[39].height = 56;
			atlas.coordinates[40].left = 166;		atlas.coordinates[40].top = 302;		atlas.coordinates[40].width = 51;		atlas.coordinates[40].height = 71;
			atlas.coordinates[41].left = 847;		atlas.coordinates[41].top = 302;		atlas.coordinates[41].width = 51;		atlas.coordinates[41].height = 70;
			atlas.coordinates[42].left = 900;		atlas.coordinates[42].top = 302;		atlas.coordinates[42].width = 51;		atlas.coordinates[42].height = 69;
			atlas.coordinates[43].left = 219;		atlas.coordinates[43].top = 302;		atlas.coordinates[43].width = 51;		atlas.coordinates[43].height = 71;
			atlas.coordinates[44].left = 743;		atlas.coordinates[44].top = 238;		atlas.coordinates[44].width = 52;		atlas.coordinates[44].height = 72;
			atlas.coordinates[45].left = 272;		atlas.coordinates[45].top = 302;		atlas.coordinates[45].width = 51;		atlas.coordinates[45].height = 71;
			atlas.coordinates[46].left = 953;		atlas.coordinates[46].top = 302;		atlas.coordinates[46].width = 50;		atlas.coordinates[46].height = 67;
			atlas.coordinates[47].left = 797;		atlas.coordinates[47].top = 302;		atlas.coordinates[47].width = 48;		atlas.coordinates[47].height = 71;
			// Slots 48 to 50 sit under the tall slots 51 and 52, which cover rows 1 to 224 and 1
			// to 225. Slot 48 therefore starts at row 227 and slot 50 at row 228.
			atlas.coordinates[48].left = 76;		atlas.coordinates[48].top = 227;		atlas.coordinates[48].width = 88;		atlas.coordinates[48].height = 84;
			atlas.coordinates[49].left = 743;		atlas.coordinates[49].top = 154;		atlas.coordinates[49].width = 63;		atlas.coordinates[49].height = 82;
			atlas.coordinates[50].left = 1;			atlas.coordinates[50].top = 228;		atlas.coordinates[50].width = 41;		atlas.coordinates[50].height = 81;
			atlas.coordinates[51].left = 76;		atlas.coordinates[51].top = 1;			atlas.coordinates[51].width = 110;		atlas.coordinates[51].height = 224;
			atlas.coordinates[52].left = 1;			atlas.coordinates[52].top = 1;			atlas.coordinates[52].width = 73;		atlas.coordinates[52].height = 225;
			// Slot 53 is the widest region on this sheet, 345 by 80. It spans columns 372 to 716
			// and rows 297 to 376, two rows below slot 15 (154 + 141 = 295) and two rows above
			// slot 3 at 379.
			atlas.coordinates[53].left = 372;		atlas.coordinates[53].top = 297;		atlas.coordinates[53].width = 345;		atlas.coordinates[53].height = 80;
		}
	}
}

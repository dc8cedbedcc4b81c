/*
 * Fills a GameAtlas with pixel rectangles for one of three 2048 by 1024 sprite sheets, one method
 * per sheet. Each method sets the sheet size, allocates a fresh coordinates array sized by its
 * local image count, then writes left, top, width and height for each index in turn. The same
 * index refers to a matching image across the three sheets: indices 0 to 13 have identical sizes
 * everywhere, while the larger images at 14 to 21 differ from sheet to sheet. The third-sheet
 * method fills 54 entries, and the other two fill 48.
 */
using UnityEngine;

namespace Ralvelia
{
public partial class RGame
{
	/// <summary>
	/// Lays out the sheet with 54 entries, the only one of the three that defines indices 48 to 53.
	/// Everything already held in atlas.coordinates is discarded, so calling it twice gives the
	/// same result as calling it once.
	/// </summary>
	public void InitAtlas12(GameAtlas atlas)
	{
		// Sets the array length, so it must stay greater than the highest index written below;
		// adding an entry at index 54 without raising it throws IndexOutOfRangeException at the
		// assignment.
		int NUM_IMAGES = 54;

		// dimensioning
		atlas.width = 2048;
		// Rectangles below are pixel positions on a sheet of this size; for example image 8 ends
		// at 1948 + 99 = 2047, just inside the 2048-pixel width.
		atlas.height = 1024;
		// Allocation must come before any index is written. The elements start zeroed and are then
		// filled field by field in place, which works only while AtlasCoord is a value type; with
		// a class element each slot would be null and the first field write would throw. Any index
		// skipped below keeps a zero-size rectangle.
		atlas.coordinates = new AtlasCoord[NUM_IMAGES];

		// Image 0 is 233 by 40 on all three sheets, as are the sizes of each index up to 13; only
		// left and top change between sheets.
		atlas.coordinates[0].left = 1467;
		atlas.coordinates[0].top = 854;
		atlas.coordinates[0].width = 233;
		atlas.coordinates[0].height = 40;

		atlas.coordinates[1].left = 702;
		atlas.coordinates[1].top = 810;
		atlas.coordinates[1].width = 227;
		atlas.coordinates[1].height = 46;

		atlas.coordinates[2].left = 978;
		atlas.coordinates[2].top = 750;
		atlas.coordinates[2].width = 237;
		atlas.coordinates[2].height = 56;

		atlas.coordinates[3].left = 1566;
		atlas.coordinates[3].top = 743;
		atlas.coordinates[3].width = 185;
		atlas.coordinates[3].height = 58;

		atlas.coordinates[4].left = 174;
		atlas.coordinates[4].top = 812;
		atlas.coordinates[4].width = 161;
		atlas.coordinates[4].height = 46;

		atlas.coordinates[5].left = 551;
		atlas.coordinates[5].top = 803;
		atlas.coordinates[5].width = 149;
		atlas.coordinates[5].height = 54;

		atlas.coordinates[6].left = 718;
		atlas.coordinates[6].top = 750;
		atlas.coordinates[6].width = 131;
		atlas.coordinates[6].height = 58;

		atlas.coordinates[7].left = 442;
		atlas.coordinates[7].top = 742;
		atlas.coordinates[7].width = 107;
		atlas.coordinates[7].height = 64;

		atlas.coordinates[8].left = 1948;
		atlas.coordinates[8].top = 735;
		atlas.coordinates[8].width = 99;
		atlas.coordinates[8].height = 72;

		atlas.coordinates[9].left = 309;
		atlas.coordinates[9].top = 742;
		atlas.coordinates[9].width = 131;
		atlas.coordinates[9].height = 68;

		atlas.coordinates[10].left = 1787;
		atlas.coordinates[10].top = 739;
		atlas.coordinates[10].width = 159;
		// Images 10 and 11 are 20 and 36 pixels taller than image 7 on every sheet.
		atlas.coordinates[10].height = 84;

		atlas.coordinates[11].left = 1;
		atlas.coordinates[11].top = 732;
		atlas.coordinates[11].width = 171;
		atlas.coordinates[11].height = 100;

		atlas.coordinates[12].left = 1431;
		atlas.coordinates[12].top = 615;
		atlas.coordinates[12].width = 145;
		atlas.coordinates[12].height = 108;

		atlas.coordinates[13].left = 106;
		atlas.coordinates[13].top = 622;
		atlas.coordinates[13].width = 127;
		atlas.coordinates[13].height = 108;

		// Indices 14 to 21 hold the large images, whose sizes differ per sheet (14 is 365 by 296
		// here, 427 by 355 and 425 by 317 on the other two), so code that assumes a fixed size for
		// them will be off on at least two sheets.
		atlas.coordinates[14].left = 1648;
		atlas.coordinates[14].top = 301;
		atlas.coordinates[14].width = 365;
		atlas.coordinates[14].height = 296;

		atlas.coordinates[15].left = 738;
		atlas.coordinates[15].top = 304;
		atlas.coordinates[15].width = 367;
		atlas.coordinates[15].height = 282;

		// Image 16 sits directly above image 14 in the same column: it spans rows 1 to 298, and
		// image 14 starts at row 301, leaving a two-pixel gap.
		atlas.coordinates[16].left = 1648;
		atlas.coordinates[16].top = 1;
		atlas.coordinates[16].width = 379;
		atlas.coordinates[16].height = 298;

		atlas.coordinates[17].left = 373;
		atlas.coordinates[17].top = 304;
		atlas.coordinates[17].width = 363;
		atlas.coordinates[17].height = 292;

		// Images 18, 19 and 20 are all 423 by 301 and sit side by side along the top row; 373 +
		// 423 = 796 and the next starts at 798, the same two-pixel spacing used between neighbours
		// elsewhere on the sheet.
		atlas.coordinates[18].left = 373;
		atlas.coordinates[18].top = 1;
		atlas.coordinates[18].width = 423;
		atlas.coordinates[18].height = 301;

		atlas.coordinates[19].left = 798;
		atlas.coordinates[19].top = 1;
		atlas.coordinates[19].width = 423;
		atlas.coordinates[19].height = 301;

		atlas.coordinates[20].left = 1223;
		atlas.coordinates[20].top = 1;
		atlas.coordinates[20].width = 423;
		atlas.coordinates[20].height = 301;

		atlas.coordinates[21].left = 1107;
		atlas.coordinates[21].top = 304;
		atlas.coordinates[21].width = 367;
		atlas.coordinates[21].height = 280;

		// Indices 22 to 36 are small strips whose sizes drift by a couple of pixels between
		// sheets; image 22 is 197 by 41 here, 197 by 39 in InitAtlas13 and 195 by 39 in
		// InitAtlas14.
		atlas.coordinates[22].left = 337;
		atlas.coordinates[22].top = 812;
		atlas.coordinates[22].width = 197;
		atlas.coordinates[22].height = 41;

		atlas.coordinates[23].left = 337;
		atlas.coordinates[23].top = 855;
		atlas.coordinates[23].width = 181;
		atlas.coordinates[23].height = 37;

		atlas.coordinates[24].left = 1777;
		atlas.coordinates[24].top = 825;
		atlas.coordinates[24].width = 183;
		atlas.coordinates[24].height = 41;

		atlas.coordinates[25].left = 1467;
		atlas.coordinates[25].top = 803;
		atlas.coordinates[25].width = 173;
		atlas.coordinates[25].height = 49;

		// Image 26 is 165 wide on this sheet and 163 on the other two.
		atlas.coordinates[26].left = 551;
		atlas.coordinates[26].top = 742;
		atlas.coordinates[26].width = 165;
		atlas.coordinates[26].height = 59;

		atlas.coordinates[27].left = 851;
		atlas.coordinates[27].top = 750;
		atlas.coordinates[27].width = 125;
		atlas.coordinates[27].height = 57;

		atlas.coordinates[28].left = 1360;
		atlas.coordinates[28].top = 799;
		atlas.coordinates[28].width = 105;
		atlas.coordinates[28].height = 55;

		atlas.coordinates[29].left = 1288;
		atlas.coordinates[29].top = 856;
		atlas.coordinates[29].width = 155;
		atlas.coordinates[29].height = 35;

		atlas.coordinates[30].left = 1;
		atlas.coordinates[30].top = 834;
		atlas.coordinates[30].width = 133;
		atlas.coordinates[30].height = 37;

		// Image 31 is 45 high here but 47 on the other sheets.
		atlas.coordinates[31].left = 1642;
		atlas.coordinates[31].top = 803;
		atlas.coordinates[31].width = 133;
		atlas.coordinates[31].height = 45;

		atlas.coordinates[32].left = 978;
		atlas.coordinates[32].top = 808;
		atlas.coordinates[32].width = 153;
		atlas.coordinates[32].height = 49;

		atlas.coordinates[33].left = 1133;
		atlas.coordinates[33].top = 808;
		atlas.coordinates[33].width = 153;
		atlas.coordinates[33].height = 47;

		atlas.coordinates[34].left = 1217;
		atlas.coordinates[34].top = 750;
		atlas.coordinates[34].width = 141;
		atlas.coordinates[34].height = 55;

		atlas.coordinates[35].left = 644;
		atlas.coordinates[35].top = 598;
		atlas.coordinates[35].width = 81;
		atlas.coordinates[35].height = 59;

		atlas.coordinates[36].left = 235;
		atlas.coordinates[36].top = 622;
		atlas.coordinates[36].width = 71;
		atlas.coordinates[36].height = 55;

		atlas.coordinates[37].left = 174;
		atlas.coordinates[37].top = 732;
		atlas.coordinates[37].width = 133;
		// Images 37 and 38 are 72 high on this sheet but 73 on the other two, so their heights are
		// not identical across sheets even though the widths match.
		atlas.coordinates[37].height = 72;

		// Image 38 has the same 133 by 72 size as image 37 but its own position, so both must be
		// edited together if their size changes.
		atlas.coordinates[38].left = 1431;
		atlas.coordinates[38].top = 725;
		atlas.coordinates[38].width = 133;
		atlas.coordinates[38].height = 72;

		// Indices 39 to 47 are tall pieces mostly 103 wide; on this sheet most heights are one
		// pixel short of the other sheets, for example image 40 is 142 here and 143 in both other
		// methods.
		atlas.coordinates[39].left = 1;
		atlas.coordinates[39].top = 615;
		atlas.coordinates[39].width = 103;
		atlas.coordinates[39].height = 112;

		atlas.coordinates[40].left = 329;
		atlas.coordinates[40].top = 598;
		atlas.coordinates[40].width = 103;
		atlas.coordinates[40].height = 142;

		atlas.coordinates[41].left = 1682;
		atlas.coordinates[41].top = 599;
		atlas.coordinates[41].width = 103;
		atlas.coordinates[41].height = 140;

		atlas.coordinates[42].left = 1787;
		atlas.coordinates[42].top = 599;
		atlas.coordinates[42].width = 103;
		atlas.coordinates[42].height = 138;

		atlas.coordinates[43].left = 434;
		atlas.coordinates[43].top = 598;
		atlas.coordinates[43].width = 103;
		atlas.coordinates[43].height = 142;

		// Image 44 is 105 wide here and 103 on the other two sheets.
		atlas.coordinates[44].left = 1476;
		atlas.coordinates[44].top = 469;
		atlas.coordinates[44].width = 105;
		atlas.coordinates[44].height = 144;

		atlas.coordinates[45].left = 539;
		atlas.coordinates[45].top = 598;
		atlas.coordinates[45].width = 103;
		atlas.coordinates[45].height = 142;

		atlas.coordinates[46].left = 1892;
		atlas.coordinates[46].top = 599;
		atlas.coordinates[46].width = 101;
		atlas.coordinates[46].height = 134;

		atlas.coordinates[47].left = 1583;
		atlas.coordinates[47].top = 599;
		atlas.coordinates[47].width = 97;
		atlas.coordinates[47].height = 142;

		// Indices 48 to 53 exist only on this sheet; reading them from an atlas filled by
		// InitAtlas13 or InitAtlas14 indexes past its 48-element array and throws.
		atlas.coordinates[48].left = 150;
		atlas.coordinates[48].top = 451;
		atlas.coordinates[48].width = 177;
		atlas.coordinates[48].height = 169;

		atlas.coordinates[49].left = 1476;
		atlas.coordinates[49].top = 304;
		atlas.coordinates[49].width = 127;
		atlas.coordinates[49].height = 163;

		atlas.coordinates[50].left = 1;
		atlas.coordinates[50].top = 452;
		atlas.coordinates[50].width = 83;
		atlas.coordinates[50].height = 161;

		// Image 51 spans columns 150 to 370 and rows 1 to 448; image 48 begins at row 451 under it
		// and image 18 at column 373 beside it, each two pixels away.
		atlas.coordinates[51].left = 150;
		atlas.coordinates[51].top = 1;
		atlas.coordinates[51].width = 221;
		atlas.coordinates[51].height = 448;

		atlas.coordinates[52].left = 1;
		atlas.coordinates[52].top = 1;
		atlas.coordinates[52].width = 147;
		atlas.coordinates[52].height = 449;

		// Image 53 is the widest rectangle on this sheet, ending at 738 + 691 = 1429, two pixels
		// before images 12 and 38 start at column 1431.
		atlas.coordinates[53].left = 738;
		atlas.coordinates[53].top = 588;
		atlas.coordinates[53].width = 691;
		atlas.coordinates[53].height = 160;
	}

	/// <summary>
	/// Lays out a 48-entry sheet with the same size and array handling as InitAtlas12, replacing
	/// any coordinates the atlas already holds.
	/// </summary>
	public void InitAtlas13(GameAtlas atlas)
	{
		// With 48 entries the valid indices are 0 to 47; the count must match InitAtlas14's if
		// callers treat the two sheets alike.
		int NUM_IMAGES = 48;

		// dimensioning
		atlas.width = 2048;
		atlas.height = 1024;
		// Same in-place filling as InitAtlas12: each slot starts as a zeroed rectangle until its
		// fields are written.
		atlas.coordinates = new AtlasCoord[NUM_IMAGES];

		// Indices 0 to 13 keep the sizes used on the other sheets, for example 233 by 40 here.
		atlas.coordinates[0].left = 950;
		atlas.coordinates[0].top = 744;
		atlas.coordinates[0].width = 233;
		atlas.coordinates[0].height = 40;

		atlas.coordinates[1].left = 406;
		atlas.coordinates[1].top = 701;
		atlas.coordinates[1].width = 227;
		atlas.coordinates[1].height = 46;

		atlas.coordinates[2].left = 1760;
		atlas.coordinates[2].top = 669;
		atlas.coordinates[2].width = 237;
		atlas.coordinates[2].height = 56;

		atlas.coordinates[3].left = 1760;
		atlas.coordinates[3].top = 609;
		atlas.coordinates[3].width = 185;
		atlas.coordinates[3].height = 58;

		atlas.coordinates[4].left = 1760;
		atlas.coordinates[4].top = 727;
		atlas.coordinates[4].width = 161;
		atlas.coordinates[4].height = 46;

		atlas.coordinates[5].left = 144;
		atlas.coordinates[5].top = 679;
		atlas.coordinates[5].width = 149;
		atlas.coordinates[5].height = 54;

		atlas.coordinates[6].left = 166;
		atlas.coordinates[6].top = 619;
		atlas.coordinates[6].width = 131;
		atlas.coordinates[6].height = 58;

		atlas.coordinates[7].left = 267;
		atlas.coordinates[7].top = 553;
		atlas.coordinates[7].width = 107;
		atlas.coordinates[7].height = 64;

		atlas.coordinates[8].left = 1933;
		atlas.coordinates[8].top = 432;
		atlas.coordinates[8].width = 99;
		atlas.coordinates[8].height = 72;

		atlas.coordinates[9].left = 1895;
		atlas.coordinates[9].top = 534;
		atlas.coordinates[9].width = 131;
		atlas.coordinates[9].height = 68;

		atlas.coordinates[10].left = 106;
		atlas.coordinates[10].top = 478;
		atlas.coordinates[10].width = 159;
		atlas.coordinates[10].height = 84;

		atlas.coordinates[11].left = 1760;
		atlas.coordinates[11].top = 432;
		atlas.coordinates[11].width = 171;
		atlas.coordinates[11].height = 100;

		atlas.coordinates[12].left = 106;
		atlas.coordinates[12].top = 368;
		atlas.coordinates[12].width = 145;
		atlas.coordinates[12].height = 108;

		atlas.coordinates[13].left = 253;
		atlas.coordinates[13].top = 368;
		atlas.coordinates[13].width = 127;
		atlas.coordinates[13].height = 108;

		// The top row runs image 16 (columns 1 to 431), 14 (from 434), 21 (from 863) and 15 (from
		// 1286), each starting two pixels after the previous right edge, e.g. 434 + 427 = 861 and
		// 21 starts at 863.
		atlas.coordinates[14].left = 434;
		atlas.coordinates[14].top = 1;
		atlas.coordinates[14].width = 427;
		atlas.coordinates[14].height = 355;

		atlas.coordinates[15].left = 1286;
		atlas.coordinates[15].top = 1;
		atlas.coordinates[15].width = 421;
		atlas.coordinates[15].height = 355;

		atlas.coordinates[16].left = 1;
		atlas.coordinates[16].top = 1;
		atlas.coordinates[16].width = 431;
		atlas.coordinates[16].height = 365;

		atlas.coordinates[17].left = 434;
		atlas.coordinates[17].top = 358;
		atlas.coordinates[17].width = 339;
		atlas.coordinates[17].height = 341;

		// Unlike the other two sheets, image 18 here is 545 by 335, while 19 and 20 are both 436
		// by 268.
		atlas.coordinates[18].left = 775;
		atlas.coordinates[18].top = 358;
		atlas.coordinates[18].width = 545;
		atlas.coordinates[18].height = 335;

		// Image 19 sits under image 20 in the same column: 358 + 268 = 626, and 19 starts at row
		// 628.
		atlas.coordinates[19].left = 1322;
		atlas.coordinates[19].top = 628;
		atlas.coordinates[19].width = 436;
		atlas.coordinates[19].height = 268;

		atlas.coordinates[20].left = 1322;
		atlas.coordinates[20].top = 358;
		atlas.coordinates[20].width = 436;
		atlas.coordinates[20].height = 268;

		atlas.coordinates[21].left = 863;
		atlas.coordinates[21].top = 1;
		atlas.coordinates[21].width = 421;
		atlas.coordinates[21].height = 355;

		// Image 22 is 39 high here, two less than on the InitAtlas12 sheet.
		atlas.coordinates[22].left = 186;
		atlas.coordinates[22].top = 735;
		atlas.coordinates[22].width = 197;
		atlas.coordinates[22].height = 39;

		atlas.coordinates[23].left = 635;
		atlas.coordinates[23].top = 746;
		atlas.coordinates[23].width = 179;
		atlas.coordinates[23].height = 35;

		atlas.coordinates[24].left = 1;
		atlas.coordinates[24].top = 735;
		atlas.coordinates[24].width = 183;
		atlas.coordinates[24].height = 41;

		atlas.coordinates[25].left = 775;
		atlas.coordinates[25].top = 695;
		atlas.coordinates[25].width = 173;
		atlas.coordinates[25].height = 49;

		atlas.coordinates[26].left = 1;
		atlas.coordinates[26].top = 564;
		atlas.coordinates[26].width = 163;
		atlas.coordinates[26].height = 59;

		atlas.coordinates[27].left = 299;
		atlas.coordinates[27].top = 619;
		atlas.coordinates[27].width = 125;
		atlas.coordinates[27].height = 57;

		atlas.coordinates[28].left = 299;
		atlas.coordinates[28].top = 678;
		atlas.coordinates[28].width = 105;
		atlas.coordinates[28].height = 55;

		atlas.coordinates[29].left = 385;
		atlas.coordinates[29].top = 749;
		atlas.coordinates[29].width = 155;
		atlas.coordinates[29].height = 35;

		// Image 30 is 135 by 35 here, against 133 by 37 and 135 by 37 on the other sheets.
		atlas.coordinates[30].left = 635;
		atlas.coordinates[30].top = 701;
		atlas.coordinates[30].width = 135;
		atlas.coordinates[30].height = 35;

		atlas.coordinates[31].left = 1;
		atlas.coordinates[31].top = 682;
		atlas.coordinates[31].width = 133;
		atlas.coordinates[31].height = 47;

		atlas.coordinates[32].left = 1107;
		atlas.coordinates[32].top = 695;
		atlas.coordinates[32].width = 153;
		atlas.coordinates[32].height = 47;

		// Image 33 is 155 wide here but 153 on the other two sheets.
		atlas.coordinates[33].left = 950;
		atlas.coordinates[33].top = 695;
		atlas.coordinates[33].width = 155;
		atlas.coordinates[33].height = 47;

		atlas.coordinates[34].left = 1;
		atlas.coordinates[34].top = 625;
		atlas.coordinates[34].width = 141;
		atlas.coordinates[34].height = 55;

		atlas.coordinates[35].left = 1;
		atlas.coordinates[35].top = 483;
		atlas.coordinates[35].width = 81;
		atlas.coordinates[35].height = 59;

		atlas.coordinates[36].left = 1947;
		atlas.coordinates[36].top = 604;
		atlas.coordinates[36].width = 71;
		atlas.coordinates[36].height = 55;

		atlas.coordinates[37].left = 267;
		atlas.coordinates[37].top = 478;
		atlas.coordinates[37].width = 133;
		// This 73 matches InitAtlas14 but not InitAtlas12's 72; changing it alters the height of
		// images 37 and 38 on this sheet only.
		atlas.coordinates[37].height = 73;

		atlas.coordinates[38].left = 1760;
		atlas.coordinates[38].top = 534;
		atlas.coordinates[38].width = 133;
		atlas.coordinates[38].height = 73;

		// Heights of indices 39 to 47 here run one pixel over InitAtlas12's values, for example
		// image 39 is 113 against 112.
		atlas.coordinates[39].left = 1;
		atlas.coordinates[39].top = 368;
		atlas.coordinates[39].width = 103;
		atlas.coordinates[39].height = 113;

		atlas.coordinates[40].left = 1709;
		atlas.coordinates[40].top = 1;
		atlas.coordinates[40].width = 103;
		atlas.coordinates[40].height = 143;

		atlas.coordinates[41].left = 1913;
		atlas.coordinates[41].top = 146;
		atlas.coordinates[41].width = 103;
		atlas.coordinates[41].height = 141;

		// Images 41 and 42 share column 1913 and are stacked: 146 + 141 = 287, and 42 starts at
		// row 289.
		atlas.coordinates[42].left = 1913;
		atlas.coordinates[42].top = 289;
		atlas.coordinates[42].width = 103;
		atlas.coordinates[42].height = 141;

		atlas.coordinates[43].left = 1919;
		atlas.coordinates[43].top = 1;
		atlas.coordinates[43].width = 103;
		atlas.coordinates[43].height = 143;

		atlas.coordinates[44].left = 1709;
		atlas.coordinates[44].top = 146;
		atlas.coordinates[44].width = 103;
		atlas.coordinates[44].height = 143;

		atlas.coordinates[45].left = 1814;
		atlas.coordinates[45].top = 1;
		atlas.coordinates[45].width = 103;
		atlas.coordinates[45].height = 143;

		atlas.coordinates[46].left = 1760;
		atlas.coordinates[46].top = 291;
		atlas.coordinates[46].width = 101;
		atlas.coordinates[46].height = 135;

		atlas.coordinates[47].left = 1814;
		atlas.coordinates[47].top = 146;
		atlas.coordinates[47].width = 97;
		atlas.coordinates[47].height = 143;
	}

	/// <summary>
	/// Lays out the third 48-entry sheet in the same way as InitAtlas13; indices 0 to 13 keep their
	/// shared sizes, while most of the larger and smaller images are placed and sized differently.
	/// </summary>
	public void InitAtlas14(GameAtlas atlas)
	{
		// The count is the same as in InitAtlas13, so both sheets expose indices 0 to 47.
		int NUM_IMAGES = 48;

		// dimensioning
		atlas.width = 2048;
		atlas.height = 1024;
		// Replaces any earlier array; slots start zeroed until written below.
		atlas.coordinates = new AtlasCoord[NUM_IMAGES];

		atlas.coordinates[0].left = 652;
		atlas.coordinates[0].top = 680;
		atlas.coordinates[0].width = 233;
		atlas.coordinates[0].height = 40;

		atlas.coordinates[1].left = 240;
		atlas.coordinates[1].top = 674;
		atlas.coordinates[1].width = 227;
		atlas.coordinates[1].height = 46;

		atlas.coordinates[2].left = 1;
		atlas.coordinates[2].top = 623;
		atlas.coordinates[2].width = 237;
		atlas.coordinates[2].height = 56;

		atlas.coordinates[3].left = 1366;
		atlas.coordinates[3].top = 607;
		atlas.coordinates[3].width = 185;
		atlas.coordinates[3].height = 58;

		atlas.coordinates[4].left = 1658;
		atlas.coordinates[4].top = 678;
		atlas.coordinates[4].width = 161;
		atlas.coordinates[4].height = 46;

		atlas.coordinates[5].left = 1686;
		atlas.coordinates[5].top = 622;
		atlas.coordinates[5].width = 149;
		atlas.coordinates[5].height = 54;

		atlas.coordinates[6].left = 1553;
		atlas.coordinates[6].top = 607;
		atlas.coordinates[6].width = 131;
		atlas.coordinates[6].height = 58;

		atlas.coordinates[7].left = 939;
		atlas.coordinates[7].top = 538;
		atlas.coordinates[7].width = 107;
		atlas.coordinates[7].height = 64;

		atlas.coordinates[8].left = 939;
		atlas.coordinates[8].top = 433;
		atlas.coordinates[8].width = 99;
		atlas.coordinates[8].height = 72;

		atlas.coordinates[9].left = 1886;
		atlas.coordinates[9].top = 584;
		atlas.coordinates[9].width = 131;
		atlas.coordinates[9].height = 68;

		atlas.coordinates[10].left = 1725;
		atlas.coordinates[10].top = 536;
		atlas.coordinates[10].width = 159;
		atlas.coordinates[10].height = 84;

		atlas.coordinates[11].left = 1725;
		atlas.coordinates[11].top = 434;
		atlas.coordinates[11].width = 171;
		atlas.coordinates[11].height = 100;

		atlas.coordinates[12].left = 1044;
		atlas.coordinates[12].top = 318;
		atlas.coordinates[12].width = 145;
		atlas.coordinates[12].height = 108;

		atlas.coordinates[13].left = 1044;
		atlas.coordinates[13].top = 428;
		atlas.coordinates[13].width = 127;
		atlas.coordinates[13].height = 108;

		// Images 16, 14 and 17 form the top row at columns 1, 434 and 861; 434 + 425 = 859, so 17
		// starts two pixels later.
		atlas.coordinates[14].left = 434;
		atlas.coordinates[14].top = 1;
		atlas.coordinates[14].width = 425;
		atlas.coordinates[14].height = 317;

		atlas.coordinates[15].left = 939;
		atlas.coordinates[15].top = 607;
		atlas.coordinates[15].width = 425;
		atlas.coordinates[15].height = 297;

		atlas.coordinates[16].left = 1;
		atlas.coordinates[16].top = 1;
		atlas.coordinates[16].width = 431;
		atlas.coordinates[16].height = 317;

		atlas.coordinates[17].left = 861;
		atlas.coordinates[17].top = 1;
		atlas.coordinates[17].width = 351;
		atlas.coordinates[17].height = 315;

		// Images 18, 19 and 20 are each 509 by 301 here; 20 and 19 are stacked at column 1214,
		// with 1 + 301 = 302 and 19 starting at row 304.
		atlas.coordinates[18].left = 1;
		atlas.coordinates[18].top = 320;
		atlas.coordinates[18].width = 509;
		atlas.coordinates[18].height = 301;

		atlas.coordinates[19].left = 1214;
		atlas.coordinates[19].top = 304;
		atlas.coordinates[19].width = 509;
		atlas.coordinates[19].height = 301;

		atlas.coordinates[20].left = 1214;
		atlas.coordinates[20].top = 1;
		atlas.coordinates[20].width = 509;
		atlas.coordinates[20].height = 301;

		atlas.coordinates[21].left = 512;
		atlas.coordinates[21].top = 320;
		atlas.coordinates[21].width = 425;
		atlas.coordinates[21].height = 299;

		atlas.coordinates[22].left = 1;
		atlas.coordinates[22].top = 681;
		atlas.coordinates[22].width = 195;
		atlas.coordinates[22].height = 39;

		atlas.coordinates[23].left = 1821;
		atlas.coordinates[23].top = 703;
		atlas.coordinates[23].width = 181;
		atlas.coordinates[23].height = 37;

		atlas.coordinates[24].left = 469;
		atlas.coordinates[24].top = 680;
		atlas.coordinates[24].width = 181;
		atlas.coordinates[24].height = 41;

		atlas.coordinates[25].left = 240;
		atlas.coordinates[25].top = 623;
		atlas.coordinates[25].width = 173;
		atlas.coordinates[25].height = 49;

		atlas.coordinates[26].left = 1048;
		atlas.coordinates[26].top = 538;
		atlas.coordinates[26].width = 163;
		atlas.coordinates[26].height = 59;

		atlas.coordinates[27].left = 657;
		atlas.coordinates[27].top = 621;
		atlas.coordinates[27].width = 125;
		atlas.coordinates[27].height = 57;

		// Image 28 is 107 wide here and 105 on the other sheets.
		atlas.coordinates[28].left = 784;
		atlas.coordinates[28].top = 621;
		atlas.coordinates[28].width = 107;
		atlas.coordinates[28].height = 55;

		atlas.coordinates[29].left = 1366;
		atlas.coordinates[29].top = 716;
		atlas.coordinates[29].width = 155;
		atlas.coordinates[29].height = 37;

		atlas.coordinates[30].left = 1;
		atlas.coordinates[30].top = 722;
		atlas.coordinates[30].width = 135;
		atlas.coordinates[30].height = 37;

		atlas.coordinates[31].left = 1521;
		atlas.coordinates[31].top = 667;
		atlas.coordinates[31].width = 135;
		atlas.coordinates[31].height = 47;

		atlas.coordinates[32].left = 1366;
		atlas.coordinates[32].top = 667;
		atlas.coordinates[32].width = 153;
		atlas.coordinates[32].height = 47;

		atlas.coordinates[33].left = 1837;
		atlas.coordinates[33].top = 654;
		atlas.coordinates[33].width = 153;
		atlas.coordinates[33].height = 47;

		// Image 34 is 143 by 57 here, against 141 by 55 on the other two sheets.
		atlas.coordinates[34].left = 512;
		atlas.coordinates[34].top = 621;
		atlas.coordinates[34].width = 143;
		atlas.coordinates[34].height = 57;

		// Images 35 and 36 are two pixels larger or smaller than on the other sheets: 35 is 83 by
		// 61 instead of 81 by 59, and 36 is 69 by 57 instead of 71 by 55.
		atlas.coordinates[35].left = 1725;
		atlas.coordinates[35].top = 293;
		atlas.coordinates[35].width = 83;
		atlas.coordinates[35].height = 61;

		atlas.coordinates[36].left = 1725;
		atlas.coordinates[36].top = 356;
		atlas.coordinates[36].width = 69;
		atlas.coordinates[36].height = 57;

		// Images 37 and 38 share column 1898 and are stacked: 434 + 73 = 507, and 38 starts at row
		// 509.
		atlas.coordinates[37].left = 1898;
		atlas.coordinates[37].top = 434;
		atlas.coordinates[37].width = 133;
		atlas.coordinates[37].height = 73;

		atlas.coordinates[38].left = 1898;
		atlas.coordinates[38].top = 509;
		atlas.coordinates[38].width = 133;
		atlas.coordinates[38].height = 73;

		atlas.coordinates[39].left = 939;
		atlas.coordinates[39].top = 318;
		atlas.coordinates[39].width = 103;
		atlas.coordinates[39].height = 113;

		atlas.coordinates[40].left = 1935;
		atlas.coordinates[40].top = 1;
		atlas.coordinates[40].width = 103;
		atlas.coordinates[40].height = 143;

		atlas.coordinates[41].left = 1822;
		atlas.coordinates[41].top = 148;
		atlas.coordinates[41].width = 103;
		atlas.coordinates[41].height = 141;

		atlas.coordinates[42].left = 1822;
		atlas.coordinates[42].top = 291;
		atlas.coordinates[42].width = 103;
		atlas.coordinates[42].height = 141;

		atlas.coordinates[43].left = 1935;
		atlas.coordinates[43].top = 146;
		atlas.coordinates[43].width = 103;
		atlas.coordinates[43].height = 143;

		// Images 44 and 45 are 145 high here, two more than in InitAtlas13.
		atlas.coordinates[44].left = 1830;
		atlas.coordinates[44].top = 1;
		atlas.coordinates[44].width = 103;
		atlas.coordinates[44].height = 145;

		atlas.coordinates[45].left = 1725;
		atlas.coordinates[45].top = 1;
		atlas.coordinates[45].width = 103;
		atlas.coordinates[45].height = 145;

		atlas.coordinates[46].left = 1927;
		atlas.coordinates[46].top = 291;
		atlas.coordinates[46].width = 101;
		atlas.coordinates[46].height = 135;

		// Image 47 is 95 wide here and 97 on the other two sheets; 1725 + 95 = 1820, leaving the
		// two-pixel gap before images 41 and 42 at column 1822.
		atlas.coordinates[47].left = 1725;
		atlas.coordinates[47].top = 148;
		atlas.coordinates[47].width = 95;
		atlas.coordinates[47].height = 143;
	}

}


}

/*
 * Fills GameAtlas objects with fixed rectangle data. Each method sets an atlas's overall width and
 * height, allocates a new AtlasCoord array, and writes a left, top, width and height into every
 * slot by index. Nothing is computed or read back; only literal values are assigned, so calling a
 * method again rebuilds identical data in a fresh array. The two methods share no state and need
 * no call order, and each works only on the atlas passed in. An entry is identified solely by its
 * array position, so its index is its identity for any code that reads these arrays.
 */
namespace Ralvelia {

    public partial class RGame {
	
	/// <summary>
	/// Builds the 2048 by 1024 layout with 117 rectangles, indices 0 through 116, each assigned
	/// explicitly. The atlas argument must not be null, because the first member assignment would
	/// throw NullReferenceException. Whatever array atlas.coordinates held before is replaced, not
	/// edited, so a reference to the old array kept elsewhere keeps its old values.
	/// </summary>
	public void InitAtlas5(GameAtlas atlas) {
		
		// The data keeps every rectangle inside these bounds. The largest right edge is 2047
		// (entry 24: 1946 + 101, and entry 32: 1941 + 106), one short of this width, so widening
		// either entry by two would run past the atlas.
		atlas.width = 2048;
		atlas.height = 1024;
		
		// The length fixes the valid indices at 0 to 116, and a write to index 117 would throw
		// IndexOutOfRangeException. The writes below go straight into the array's elements, which
		// works on a freshly allocated array only when AtlasCoord is a value type; with a
		// reference type each element would start null. Any slot left unassigned keeps its default
		// value.
		atlas.coordinates = new AtlasCoord[117];
		
		// The entries with top 1 form one row laid out left to right, each starting at the
		// previous left + width + 2. Entry 110 starts at 1 (1 + 231 + 2 = 234), then come 104 at
		// 234, 102 at 449, 98 at 588, 103 at 791, 95 at 880, 96 at 1079, 101 at 1320, 109 at 1515,
		// this entry at 1710, 100 at 1904 (1710 + 192 + 2), and 46 at 1977, which ends at 2025.
		atlas.coordinates[0].left = 1710;
		atlas.coordinates[0].top = 1;
		atlas.coordinates[0].width = 192;
		atlas.coordinates[0].height = 192;
		// Array order and placement are unrelated. Index 1 sits at 576,679 while index 2 sits at
		// 261,472, so an entry's index can't be derived from where it lies in the atlas, and the
		// order of these blocks only affects which slot receives which rectangle.
		atlas.coordinates[1].left = 576;
		atlas.coordinates[1].top = 679;
		atlas.coordinates[1].width = 97;
		atlas.coordinates[1].height = 97;
		atlas.coordinates[2].left = 261;
		atlas.coordinates[2].top = 472;
		atlas.coordinates[2].width = 109;
		atlas.coordinates[2].height = 109;
		atlas.coordinates[3].left = 576;
		atlas.coordinates[3].top = 583;
		atlas.coordinates[3].width = 33;
		atlas.coordinates[3].height = 33;
		atlas.coordinates[4].left = 1407;
		atlas.coordinates[4].top = 687;
		atlas.coordinates[4].width = 65;
		atlas.coordinates[4].height = 65;
		atlas.coordinates[5].left = 1154;
		atlas.coordinates[5].top = 688;
		atlas.coordinates[5].width = 65;
		atlas.coordinates[5].height = 65;
		// Entries 6 and 9 share top 335 and the +2 step: 579 + 128 + 2 = 709. Entry 14 continues
		// the step horizontally (709 + 128 + 2 = 839) but at top 342, so a left value matching the
		// step does not imply the same row.
		atlas.coordinates[6].left = 579;
		atlas.coordinates[6].top = 335;
		atlas.coordinates[6].width = 128;
		atlas.coordinates[6].height = 128;
		atlas.coordinates[7].left = 1;
		atlas.coordinates[7].top = 590;
		atlas.coordinates[7].width = 97;
		atlas.coordinates[7].height = 97;
		atlas.coordinates[8].left = 1055;
		atlas.coordinates[8].top = 596;
		atlas.coordinates[8].width = 97;
		atlas.coordinates[8].height = 97;
		atlas.coordinates[9].left = 709;
		atlas.coordinates[9].top = 335;
		atlas.coordinates[9].width = 128;
		atlas.coordinates[9].height = 128;
		atlas.coordinates[10].left = 1901;
		atlas.coordinates[10].top = 323;
		atlas.coordinates[10].width = 128;
		atlas.coordinates[10].height = 128;
		atlas.coordinates[11].left = 449;
		atlas.coordinates[11].top = 212;
		atlas.coordinates[11].width = 128;
		atlas.coordinates[11].height = 128;
		atlas.coordinates[12].left = 234;
		atlas.coordinates[12].top = 216;
		atlas.coordinates[12].width = 128;
		atlas.coordinates[12].height = 128;
		atlas.coordinates[13].left = 1;
		atlas.coordinates[13].top = 234;
		atlas.coordinates[13].width = 128;
		atlas.coordinates[13].height = 128;
		atlas.coordinates[14].left = 839;
		atlas.coordinates[14].top = 342;
		atlas.coordinates[14].width = 128;
		atlas.coordinates[14].height = 128;
		atlas.coordinates[15].left = 131;
		atlas.coordinates[15].top = 346;
		atlas.coordinates[15].width = 128;
		atlas.coordinates[15].height = 128;
		atlas.coordinates[16].left = 1449;
		atlas.coordinates[16].top = 348;
		atlas.coordinates[16].width = 128;
		atlas.coordinates[16].height = 128;
		atlas.coordinates[17].left = 1579;
		atlas.coordinates[17].top = 348;
		atlas.coordinates[17].width = 128;
		atlas.coordinates[17].height = 128;
		atlas.coordinates[18].left = 364;
		atlas.coordinates[18].top = 342;
		atlas.coordinates[18].width = 128;
		atlas.coordinates[18].height = 128;
		atlas.coordinates[19].left = 873;
		atlas.coordinates[19].top = 682;
		atlas.coordinates[19].width = 60;
		atlas.coordinates[19].height = 60;
		atlas.coordinates[20].left = 1688;
		atlas.coordinates[20].top = 603;
		atlas.coordinates[20].width = 97;
		atlas.coordinates[20].height = 97;
		atlas.coordinates[21].left = 100;
		atlas.coordinates[21].top = 685;
		atlas.coordinates[21].width = 97;
		atlas.coordinates[21].height = 97;
		// Entries 12, 61 and this one share top 216 and follow the +2 step: 234 + 128 + 2 = 364
		// for entry 61, then 364 + 48 + 2 = 414 here. Width and height are set separately for
		// every entry, and this one is 32 wide and 96 tall.
		atlas.coordinates[22].left = 414;
		atlas.coordinates[22].top = 216;
		atlas.coordinates[22].width = 32;
		atlas.coordinates[22].height = 96;
		atlas.coordinates[23].left = 1369;
		atlas.coordinates[23].top = 478;
		atlas.coordinates[23].width = 108;
		atlas.coordinates[23].height = 108;
		atlas.coordinates[24].left = 1946;
		atlas.coordinates[24].top = 453;
		atlas.coordinates[24].width = 101;
		atlas.coordinates[24].height = 101;
		atlas.coordinates[25].left = 1076;
		atlas.coordinates[25].top = 371;
		atlas.coordinates[25].width = 117;
		atlas.coordinates[25].height = 117;
		atlas.coordinates[26].left = 494;
		atlas.coordinates[26].top = 465;
		atlas.coordinates[26].width = 116;
		atlas.coordinates[26].height = 116;
		atlas.coordinates[27].left = 774;
		atlas.coordinates[27].top = 682;
		atlas.coordinates[27].width = 97;
		atlas.coordinates[27].height = 97;
		atlas.coordinates[28].left = 1828;
		atlas.coordinates[28].top = 453;
		atlas.coordinates[28].width = 116;
		atlas.coordinates[28].height = 116;
		atlas.coordinates[29].left = 675;
		atlas.coordinates[29].top = 682;
		atlas.coordinates[29].width = 97;
		atlas.coordinates[29].height = 97;
		atlas.coordinates[30].left = 1589;
		atlas.coordinates[30].top = 587;
		atlas.coordinates[30].width = 97;
		atlas.coordinates[30].height = 97;
		// This run keeps height 97 but varies the width (114, 106, 105, 122), so no entry's width
		// can be inferred from its height even where most entries in the array are square.
		atlas.coordinates[31].left = 230;
		atlas.coordinates[31].top = 583;
		atlas.coordinates[31].width = 114;
		atlas.coordinates[31].height = 97;
		atlas.coordinates[32].left = 1941;
		atlas.coordinates[32].top = 571;
		atlas.coordinates[32].width = 106;
		atlas.coordinates[32].height = 97;
		atlas.coordinates[33].left = 731;
		atlas.coordinates[33].top = 583;
		atlas.coordinates[33].width = 105;
		atlas.coordinates[33].height = 97;
		atlas.coordinates[34].left = 1698;
		atlas.coordinates[34].top = 504;
		atlas.coordinates[34].width = 122;
		atlas.coordinates[34].height = 97;
		atlas.coordinates[35].left = 1405;
		atlas.coordinates[35].top = 588;
		atlas.coordinates[35].width = 97;
		atlas.coordinates[35].height = 97;
		atlas.coordinates[36].left = 1164;
		atlas.coordinates[36].top = 589;
		atlas.coordinates[36].width = 97;
		atlas.coordinates[36].height = 97;
		atlas.coordinates[37].left = 405;
		atlas.coordinates[37].top = 682;
		atlas.coordinates[37].width = 97;
		atlas.coordinates[37].height = 97;
		atlas.coordinates[38].left = 794;
		atlas.coordinates[38].top = 202;
		atlas.coordinates[38].width = 56;
		atlas.coordinates[38].height = 112;
		atlas.coordinates[39].left = 1828;
		atlas.coordinates[39].top = 385;
		atlas.coordinates[39].width = 65;
		atlas.coordinates[39].height = 65;
		atlas.coordinates[40].left = 372;
		atlas.coordinates[40].top = 472;
		atlas.coordinates[40].width = 109;
		atlas.coordinates[40].height = 109;
		atlas.coordinates[41].left = 1;
		atlas.coordinates[41].top = 484;
		atlas.coordinates[41].width = 105;
		atlas.coordinates[41].height = 104;
		atlas.coordinates[42].left = 1306;
		atlas.coordinates[42].top = 588;
		atlas.coordinates[42].width = 97;
		atlas.coordinates[42].height = 97;
		atlas.coordinates[43].left = 306;
		atlas.coordinates[43].top = 682;
		atlas.coordinates[43].width = 97;
		atlas.coordinates[43].height = 97;
		atlas.coordinates[44].left = 1195;
		atlas.coordinates[44].top = 371;
		atlas.coordinates[44].width = 48;
		atlas.coordinates[44].height = 88;
		atlas.coordinates[45].left = 182;
		atlas.coordinates[45].top = 234;
		atlas.coordinates[45].width = 48;
		atlas.coordinates[45].height = 96;
		atlas.coordinates[46].left = 1977;
		atlas.coordinates[46].top = 1;
		atlas.coordinates[46].width = 48;
		atlas.coordinates[46].height = 128;
		atlas.coordinates[47].left = 1985;
		atlas.coordinates[47].top = 670;
		atlas.coordinates[47].width = 48;
		atlas.coordinates[47].height = 64;
		atlas.coordinates[48].left = 1195;
		atlas.coordinates[48].top = 482;
		atlas.coordinates[48].width = 109;
		atlas.coordinates[48].height = 105;
		atlas.coordinates[49].left = 837;
		atlas.coordinates[49].top = 472;
		atlas.coordinates[49].width = 109;
		atlas.coordinates[49].height = 109;
		atlas.coordinates[50].left = 1;
		atlas.coordinates[50].top = 364;
		atlas.coordinates[50].width = 117;
		atlas.coordinates[50].height = 118;
		atlas.coordinates[51].left = 207;
		atlas.coordinates[51].top = 682;
		atlas.coordinates[51].width = 97;
		atlas.coordinates[51].height = 97;
		atlas.coordinates[52].left = 1677;
		atlas.coordinates[52].top = 748;
		atlas.coordinates[52].width = 80;
		atlas.coordinates[52].height = 32;
		atlas.coordinates[53].left = 1709;
		atlas.coordinates[53].top = 385;
		atlas.coordinates[53].width = 117;
		atlas.coordinates[53].height = 117;
		atlas.coordinates[54].left = 1787;
		atlas.coordinates[54].top = 670;
		atlas.coordinates[54].width = 97;
		atlas.coordinates[54].height = 97;
		atlas.coordinates[55].left = 1306;
		atlas.coordinates[55].top = 482;
		atlas.coordinates[55].width = 48;
		atlas.coordinates[55].height = 88;
		atlas.coordinates[56].left = 1886;
		atlas.coordinates[56].top = 670;
		atlas.coordinates[56].width = 97;
		atlas.coordinates[56].height = 97;
		atlas.coordinates[57].left = 1263;
		atlas.coordinates[57].top = 687;
		atlas.coordinates[57].width = 73;
		atlas.coordinates[57].height = 73;
		atlas.coordinates[58].left = 1058;
		atlas.coordinates[58].top = 490;
		atlas.coordinates[58].width = 104;
		atlas.coordinates[58].height = 104;
		atlas.coordinates[59].left = 612;
		atlas.coordinates[59].top = 465;
		atlas.coordinates[59].width = 113;
		atlas.coordinates[59].height = 113;
		atlas.coordinates[60].left = 937;
		atlas.coordinates[60].top = 681;
		atlas.coordinates[60].width = 97;
		atlas.coordinates[60].height = 97;
		atlas.coordinates[61].left = 364;
		atlas.coordinates[61].top = 216;
		atlas.coordinates[61].width = 48;
		atlas.coordinates[61].height = 112;
		atlas.coordinates[62].left = 1369;
		atlas.coordinates[62].top = 359;
		atlas.coordinates[62].width = 56;
		atlas.coordinates[62].height = 88;
		atlas.coordinates[63].left = 1677;
		atlas.coordinates[63].top = 702;
		atlas.coordinates[63].width = 44;
		atlas.coordinates[63].height = 44;
		atlas.coordinates[64].left = 120;
		atlas.coordinates[64].top = 476;
		atlas.coordinates[64].width = 108;
		atlas.coordinates[64].height = 108;
		atlas.coordinates[65].left = 948;
		atlas.coordinates[65].top = 472;
		atlas.coordinates[65].width = 108;
		atlas.coordinates[65].height = 108;
		atlas.coordinates[66].left = 1989;
		atlas.coordinates[66].top = 258;
		atlas.coordinates[66].width = 52;
		atlas.coordinates[66].height = 52;
		atlas.coordinates[67].left = 727;
		atlas.coordinates[67].top = 465;
		atlas.coordinates[67].width = 108;
		atlas.coordinates[67].height = 110;
		atlas.coordinates[68].left = 346;
		atlas.coordinates[68].top = 583;
		atlas.coordinates[68].width = 113;
		atlas.coordinates[68].height = 97;
		atlas.coordinates[69].left = 131;
		atlas.coordinates[69].top = 234;
		atlas.coordinates[69].width = 49;
		atlas.coordinates[69].height = 105;
		atlas.coordinates[70].left = 1589;
		atlas.coordinates[70].top = 478;
		atlas.coordinates[70].width = 107;
		atlas.coordinates[70].height = 107;
		atlas.coordinates[71].left = 1;
		atlas.coordinates[71].top = 746;
		atlas.coordinates[71].width = 91;
		atlas.coordinates[71].height = 43;
		atlas.coordinates[72].left = 1479;
		atlas.coordinates[72].top = 478;
		atlas.coordinates[72].width = 108;
		atlas.coordinates[72].height = 108;
		atlas.coordinates[73].left = 1504;
		atlas.coordinates[73].top = 588;
		atlas.coordinates[73].width = 80;
		atlas.coordinates[73].height = 96;
		// Entry 74 is among the lowest-lying strips: 115 wide but only 27 tall, ending at 756 + 27
		// = 783.
		atlas.coordinates[74].left = 1338;
		atlas.coordinates[74].top = 756;
		atlas.coordinates[74].width = 115;
		atlas.coordinates[74].height = 27;
		atlas.coordinates[75].left = 1822;
		atlas.coordinates[75].top = 571;
		atlas.coordinates[75].width = 117;
		atlas.coordinates[75].height = 97;
		atlas.coordinates[76].left = 1036;
		atlas.coordinates[76].top = 756;
		atlas.coordinates[76].width = 119;
		atlas.coordinates[76].height = 39;
		atlas.coordinates[77].left = 319;
		atlas.coordinates[77].top = 346;
		atlas.coordinates[77].width = 35;
		atlas.coordinates[77].height = 91;
		// Entry 78 has the lowest bottom edge in this atlas, 769 + 27 = 796. No rectangle covers
		// rows 796 to 1023, so this atlas's height is larger than the data here needs.
		atlas.coordinates[78].left = 1759;
		atlas.coordinates[78].top = 769;
		atlas.coordinates[78].width = 107;
		atlas.coordinates[78].height = 27;
		atlas.coordinates[79].left = 948;
		atlas.coordinates[79].top = 582;
		atlas.coordinates[79].width = 105;
		atlas.coordinates[79].height = 97;
		atlas.coordinates[80].left = 1036;
		atlas.coordinates[80].top = 695;
		atlas.coordinates[80].width = 107;
		atlas.coordinates[80].height = 59;
		atlas.coordinates[81].left = 612;
		atlas.coordinates[81].top = 580;
		atlas.coordinates[81].width = 117;
		atlas.coordinates[81].height = 97;
		atlas.coordinates[82].left = 838;
		atlas.coordinates[82].top = 583;
		atlas.coordinates[82].width = 97;
		atlas.coordinates[82].height = 97;
		atlas.coordinates[83].left = 261;
		atlas.coordinates[83].top = 346;
		atlas.coordinates[83].width = 56;
		atlas.coordinates[83].height = 104;
		atlas.coordinates[84].left = 1263;
		atlas.coordinates[84].top = 589;
		atlas.coordinates[84].width = 40;
		atlas.coordinates[84].height = 88;
		atlas.coordinates[85].left = 1020;
		atlas.coordinates[85].top = 200;
		atlas.coordinates[85].width = 56;
		atlas.coordinates[85].height = 112;
		atlas.coordinates[86].left = 461;
		atlas.coordinates[86].top = 583;
		atlas.coordinates[86].width = 113;
		atlas.coordinates[86].height = 97;
		atlas.coordinates[87].left = 1338;
		atlas.coordinates[87].top = 687;
		atlas.coordinates[87].width = 67;
		atlas.coordinates[87].height = 67;
		atlas.coordinates[88].left = 494;
		atlas.coordinates[88].top = 342;
		atlas.coordinates[88].width = 56;
		atlas.coordinates[88].height = 104;
		atlas.coordinates[89].left = 108;
		atlas.coordinates[89].top = 586;
		atlas.coordinates[89].width = 97;
		atlas.coordinates[89].height = 97;
		atlas.coordinates[90].left = 1598;
		atlas.coordinates[90].top = 686;
		atlas.coordinates[90].width = 77;
		atlas.coordinates[90].height = 77;
		atlas.coordinates[91].left = 504;
		atlas.coordinates[91].top = 682;
		atlas.coordinates[91].width = 67;
		atlas.coordinates[91].height = 83;
		atlas.coordinates[92].left = 1157;
		atlas.coordinates[92].top = 762;
		atlas.coordinates[92].width = 175;
		atlas.coordinates[92].height = 32;
		atlas.coordinates[93].left = 1254;
		atlas.coordinates[93].top = 196;
		atlas.coordinates[93].width = 193;
		atlas.coordinates[93].height = 161;
		atlas.coordinates[94].left = 588;
		atlas.coordinates[94].top = 204;
		atlas.coordinates[94].width = 105;
		atlas.coordinates[94].height = 129;
		atlas.coordinates[95].left = 880;
		atlas.coordinates[95].top = 1;
		atlas.coordinates[95].width = 197;
		atlas.coordinates[95].height = 197;
		atlas.coordinates[96].left = 1079;
		atlas.coordinates[96].top = 1;
		atlas.coordinates[96].width = 239;
		atlas.coordinates[96].height = 193;
		// Entries with top 196 form another row on the same step: entry 97 spans from 1079 across
		// 173, then 93 at 1079 + 173 + 2 = 1254, 113 at 1254 + 193 + 2 = 1449 and 112 at 1449 +
		// 120 + 2 = 1571. Changing one width without moving the later lefts would make neighbours
		// overlap.
		atlas.coordinates[97].left = 1079;
		atlas.coordinates[97].top = 196;
		atlas.coordinates[97].width = 173;
		atlas.coordinates[97].height = 173;
		atlas.coordinates[98].left = 588;
		atlas.coordinates[98].top = 1;
		atlas.coordinates[98].width = 201;
		atlas.coordinates[98].height = 201;
		atlas.coordinates[99].left = 695;
		atlas.coordinates[99].top = 204;
		atlas.coordinates[99].width = 97;
		atlas.coordinates[99].height = 129;
		atlas.coordinates[100].left = 1904;
		atlas.coordinates[100].top = 1;
		atlas.coordinates[100].width = 71;
		atlas.coordinates[100].height = 167;
		atlas.coordinates[101].left = 1320;
		atlas.coordinates[101].top = 1;
		atlas.coordinates[101].width = 193;
		atlas.coordinates[101].height = 193;
		atlas.coordinates[102].left = 449;
		atlas.coordinates[102].top = 1;
		atlas.coordinates[102].width = 137;
		atlas.coordinates[102].height = 209;
		atlas.coordinates[103].left = 791;
		atlas.coordinates[103].top = 1;
		atlas.coordinates[103].width = 87;
		atlas.coordinates[103].height = 199;
		atlas.coordinates[104].left = 234;
		atlas.coordinates[104].top = 1;
		atlas.coordinates[104].width = 213;
		atlas.coordinates[104].height = 213;
		atlas.coordinates[105].left = 1254;
		atlas.coordinates[105].top = 359;
		atlas.coordinates[105].width = 113;
		atlas.coordinates[105].height = 121;
		atlas.coordinates[106].left = 969;
		atlas.coordinates[106].top = 342;
		atlas.coordinates[106].width = 105;
		atlas.coordinates[106].height = 125;
		atlas.coordinates[107].left = 1;
		atlas.coordinates[107].top = 689;
		atlas.coordinates[107].width = 83;
		atlas.coordinates[107].height = 55;
		atlas.coordinates[108].left = 1710;
		atlas.coordinates[108].top = 195;
		atlas.coordinates[108].width = 189;
		atlas.coordinates[108].height = 188;
		atlas.coordinates[109].left = 1515;
		atlas.coordinates[109].top = 1;
		atlas.coordinates[109].width = 193;
		atlas.coordinates[109].height = 193;
		// No entry starts at 0 on either axis. The leftmost column starts at left 1 and stacks
		// downward on the same +2 step: 110 at top 1, 13 at 1 + 231 + 2 = 234, 50 at 234 + 128 + 2
		// = 364, 41 at 364 + 118 + 2 = 484, 7 at 484 + 104 + 2 = 590, 107 at 590 + 97 + 2 = 689,
		// and 71 at 689 + 55 + 2 = 746.
		atlas.coordinates[110].left = 1;
		atlas.coordinates[110].top = 1;
		atlas.coordinates[110].width = 231;
		atlas.coordinates[110].height = 231;
		atlas.coordinates[111].left = 1904;
		atlas.coordinates[111].top = 170;
		atlas.coordinates[111].width = 83;
		atlas.coordinates[111].height = 151;
		atlas.coordinates[112].left = 1571;
		atlas.coordinates[112].top = 196;
		atlas.coordinates[112].width = 107;
		atlas.coordinates[112].height = 150;
		atlas.coordinates[113].left = 1449;
		atlas.coordinates[113].top = 196;
		atlas.coordinates[113].width = 120;
		atlas.coordinates[113].height = 150;
		atlas.coordinates[114].left = 1989;
		atlas.coordinates[114].top = 131;
		atlas.coordinates[114].width = 53;
		atlas.coordinates[114].height = 125;
		atlas.coordinates[115].left = 880;
		atlas.coordinates[115].top = 200;
		atlas.coordinates[115].width = 138;
		atlas.coordinates[115].height = 140;
		// Index 116 is the last slot the 117-length array allows, so every index from 0 up has now
		// been written once and no slot keeps its default.
		atlas.coordinates[116].left = 1504;
		atlas.coordinates[116].top = 686;
		atlas.coordinates[116].width = 92;
		atlas.coordinates[116].height = 92;
				
	}
	
	/// <summary>
	/// Builds the 1024 by 512 layout with 54 rectangles, indices 0 through 53. The same rules as
	/// InitAtlas5 hold: a null atlas throws on the first assignment, and the previous coordinates
	/// array is replaced rather than edited.
	/// </summary>
	public void InitAtlas6(GameAtlas atlas) {
		
		// The largest right edge is 1021 (entry 12: 945 + 76) and the largest bottom edge is 483
		// (entries 29 and 30: 461 + 22), so every rectangle below fits inside these bounds.
		atlas.width = 1024;
		atlas.height = 512;
		
		// Valid indices are 0 to 53; writing 54 would throw IndexOutOfRangeException. As in
		// InitAtlas5, the indexed field writes rely on the new array's elements already existing.
		atlas.coordinates = new AtlasCoord[54];
		
		// Entries 0 to 11 and 22 to 34 are wide, low rectangles, 22 to 54 tall, placed at tops
		// from 373 to 461. Entries 12 and 13, at tops 79 and 339, fall outside that band.
		atlas.coordinates[0].left = 792;
		atlas.coordinates[0].top = 452;
		atlas.coordinates[0].width = 119;
		atlas.coordinates[0].height = 25;
		atlas.coordinates[1].left = 323;
		atlas.coordinates[1].top = 436;
		atlas.coordinates[1].width = 117;
		atlas.coordinates[1].height = 26;
		atlas.coordinates[2].left = 470;
		atlas.coordinates[2].top = 400;
		atlas.coordinates[2].width = 121;
		atlas.coordinates[2].height = 33;
		atlas.coordinates[3].left = 819;
		atlas.coordinates[3].top = 418;
		atlas.coordinates[3].width = 95;
		atlas.coordinates[3].height = 32;
		atlas.coordinates[4].left = 916;
		atlas.coordinates[4].top = 432;
		atlas.coordinates[4].width = 84;
		atlas.coordinates[4].height = 28;
		atlas.coordinates[5].left = 150;
		atlas.coordinates[5].top = 423;
		atlas.coordinates[5].width = 78;
		atlas.coordinates[5].height = 31;
		atlas.coordinates[6].left = 662;
		atlas.coordinates[6].top = 400;
		atlas.coordinates[6].width = 69;
		atlas.coordinates[6].height = 32;
		atlas.coordinates[7].left = 917;
		atlas.coordinates[7].top = 394;
		atlas.coordinates[7].width = 57;
		atlas.coordinates[7].height = 36;
		atlas.coordinates[8].left = 862;
		atlas.coordinates[8].top = 375;
		atlas.coordinates[8].width = 53;
		atlas.coordinates[8].height = 41;
		atlas.coordinates[9].left = 1;
		atlas.coordinates[9].top = 389;
		atlas.coordinates[9].width = 69;
		atlas.coordinates[9].height = 38;
		atlas.coordinates[10].left = 154;
		atlas.coordinates[10].top = 375;
		atlas.coordinates[10].width = 82;
		atlas.coordinates[10].height = 46;
		atlas.coordinates[11].left = 292;
		atlas.coordinates[11].top = 373;
		atlas.coordinates[11].width = 88;
		atlas.coordinates[11].height = 54;
		atlas.coordinates[12].left = 945;
		atlas.coordinates[12].top = 79;
		atlas.coordinates[12].width = 76;
		atlas.coordinates[12].height = 59;
		atlas.coordinates[13].left = 84;
		atlas.coordinates[13].top = 339;
		atlas.coordinates[13].width = 68;
		atlas.coordinates[13].height = 58;
		// Entry 17 starts a row at top 150, and entries 14, 15 and 16 follow on the +2 step: 229 +
		// 165 + 2 = 396, then 396 + 177 + 2 = 575 and 575 + 177 + 2 = 754. Entries 14 to 16 share
		// their size and differ only in left.
		atlas.coordinates[14].left = 396;
		atlas.coordinates[14].top = 150;
		atlas.coordinates[14].width = 177;
		atlas.coordinates[14].height = 146;
		atlas.coordinates[15].left = 575;
		atlas.coordinates[15].top = 150;
		atlas.coordinates[15].width = 177;
		atlas.coordinates[15].height = 146;
		atlas.coordinates[16].left = 754;
		atlas.coordinates[16].top = 150;
		atlas.coordinates[16].width = 177;
		atlas.coordinates[16].height = 146;
		atlas.coordinates[17].left = 229;
		atlas.coordinates[17].top = 150;
		atlas.coordinates[17].width = 165;
		atlas.coordinates[17].height = 147;
		// The top row starts at left 1 with entry 51 and steps the same way: 52 at 1 + 144 + 2 =
		// 147, then 18 at 147 + 80 + 2 = 229, 19 at 408, 20 at 587, 21 at 766, and 44 at 766 + 177
		// + 2 = 945.
		atlas.coordinates[18].left = 229;
		atlas.coordinates[18].top = 1;
		atlas.coordinates[18].width = 177;
		atlas.coordinates[18].height = 147;
		atlas.coordinates[19].left = 408;
		atlas.coordinates[19].top = 1;
		atlas.coordinates[19].width = 177;
		atlas.coordinates[19].height = 147;
		atlas.coordinates[20].left = 587;
		atlas.coordinates[20].top = 1;
		atlas.coordinates[20].width = 177;
		atlas.coordinates[20].height = 147;
		atlas.coordinates[21].left = 766;
		atlas.coordinates[21].top = 1;
		atlas.coordinates[21].width = 177;
		atlas.coordinates[21].height = 147;
		atlas.coordinates[22].left = 84;
		atlas.coordinates[22].top = 456;
		atlas.coordinates[22].width = 102;
		atlas.coordinates[22].height = 23;
		atlas.coordinates[23].left = 188;
		atlas.coordinates[23].top = 459;
		atlas.coordinates[23].width = 95;
		atlas.coordinates[23].height = 22;
		atlas.coordinates[24].left = 628;
		atlas.coordinates[24].top = 435;
		atlas.coordinates[24].width = 95;
		atlas.coordinates[24].height = 24;
		atlas.coordinates[25].left = 230;
		atlas.coordinates[25].top = 429;
		atlas.coordinates[25].width = 91;
		atlas.coordinates[25].height = 28;
		atlas.coordinates[26].left = 382;
		atlas.coordinates[26].top = 400;
		atlas.coordinates[26].width = 86;
		atlas.coordinates[26].height = 34;
		atlas.coordinates[27].left = 593;
		atlas.coordinates[27].top = 400;
		atlas.coordinates[27].width = 67;
		atlas.coordinates[27].height = 33;
		atlas.coordinates[28].left = 733;
		atlas.coordinates[28].top = 419;
		atlas.coordinates[28].width = 57;
		atlas.coordinates[28].height = 32;
		atlas.coordinates[29].left = 628;
		atlas.coordinates[29].top = 461;
		atlas.coordinates[29].width = 81;
		atlas.coordinates[29].height = 22;
		atlas.coordinates[30].left = 711;
		atlas.coordinates[30].top = 461;
		atlas.coordinates[30].width = 71;
		atlas.coordinates[30].height = 22;
		atlas.coordinates[31].left = 470;
		atlas.coordinates[31].top = 435;
		atlas.coordinates[31].width = 72;
		atlas.coordinates[31].height = 28;
		atlas.coordinates[32].left = 544;
		atlas.coordinates[32].top = 435;
		atlas.coordinates[32].width = 82;
		atlas.coordinates[32].height = 27;
		atlas.coordinates[33].left = 1;
		atlas.coordinates[33].top = 434;
		atlas.coordinates[33].width = 81;
		atlas.coordinates[33].height = 28;
		atlas.coordinates[34].left = 72;
		atlas.coordinates[34].top = 399;
		atlas.coordinates[34].width = 76;
		atlas.coordinates[34].height = 33;
		atlas.coordinates[35].left = 182;
		atlas.coordinates[35].top = 230;
		atlas.coordinates[35].width = 45;
		atlas.coordinates[35].height = 35;
		atlas.coordinates[36].left = 352;
		atlas.coordinates[36].top = 299;
		atlas.coordinates[36].width = 38;
		atlas.coordinates[36].height = 33;
		atlas.coordinates[37].left = 748;
		atlas.coordinates[37].top = 376;
		atlas.coordinates[37].width = 69;
		atlas.coordinates[37].height = 41;
		atlas.coordinates[38].left = 1;
		atlas.coordinates[38].top = 346;
		atlas.coordinates[38].width = 70;
		atlas.coordinates[38].height = 41;
		atlas.coordinates[39].left = 919;
		atlas.coordinates[39].top = 333;
		atlas.coordinates[39].width = 56;
		atlas.coordinates[39].height = 59;
		// Entries 43, 40 and 42 share top 298 and step by 57 (55 + 2): 748, 805, 862. Their
		// heights differ slightly (76, 76, 75), so each must be read from its own slot, not
		// assumed from a neighbour.
		atlas.coordinates[40].left = 805;
		atlas.coordinates[40].top = 298;
		atlas.coordinates[40].width = 55;
		atlas.coordinates[40].height = 76;
		atlas.coordinates[41].left = 182;
		atlas.coordinates[41].top = 299;
		atlas.coordinates[41].width = 55;
		atlas.coordinates[41].height = 74;
		atlas.coordinates[42].left = 862;
		atlas.coordinates[42].top = 298;
		atlas.coordinates[42].width = 55;
		atlas.coordinates[42].height = 75;
		atlas.coordinates[43].left = 748;
		atlas.coordinates[43].top = 298;
		atlas.coordinates[43].width = 55;
		atlas.coordinates[43].height = 76;
		atlas.coordinates[44].left = 945;
		atlas.coordinates[44].top = 1;
		atlas.coordinates[44].width = 56;
		atlas.coordinates[44].height = 76;
		atlas.coordinates[45].left = 933;
		atlas.coordinates[45].top = 255;
		atlas.coordinates[45].width = 56;
		atlas.coordinates[45].height = 76;
		atlas.coordinates[46].left = 292;
		atlas.coordinates[46].top = 299;
		atlas.coordinates[46].width = 58;
		atlas.coordinates[46].height = 72;
		atlas.coordinates[47].left = 239;
		atlas.coordinates[47].top = 299;
		atlas.coordinates[47].width = 51;
		atlas.coordinates[47].height = 74;
		atlas.coordinates[48].left = 84;
		atlas.coordinates[48].top = 245;
		atlas.coordinates[48].width = 96;
		atlas.coordinates[48].height = 92;
		atlas.coordinates[49].left = 933;
		atlas.coordinates[49].top = 150;
		atlas.coordinates[49].width = 82;
		atlas.coordinates[49].height = 103;
		// Entry 50 sits directly under entry 51 in the left column: 1 + 242 + 2 = 245. Entry 48
		// sits beside it at the same top, 1 + 81 + 2 = 84.
		atlas.coordinates[50].left = 1;
		atlas.coordinates[50].top = 245;
		atlas.coordinates[50].width = 81;
		atlas.coordinates[50].height = 99;
		atlas.coordinates[51].left = 1;
		atlas.coordinates[51].top = 1;
		atlas.coordinates[51].width = 144;
		atlas.coordinates[51].height = 242;
		atlas.coordinates[52].left = 147;
		atlas.coordinates[52].top = 1;
		atlas.coordinates[52].width = 80;
		atlas.coordinates[52].height = 227;
		// Entry 53, the last slot, is the widest in this atlas at 350. It ends at 396 + 350 = 746,
		// and entry 43 starts at 746 + 2 = 748 on the same top 298.
		atlas.coordinates[53].left = 396;
		atlas.coordinates[53].top = 298;
		atlas.coordinates[53].width = 350;
		atlas.coordinates[53].height = 100;
		
	}
	
    }
}

/*
 * Fills a caller-supplied GameAtlas with a fixed sheet layout. It sets the sheet size to 2048 by
 * 1024, swaps in a new table of 125 rectangles and writes a left, top, width and height into each
 * slot from index 0 to 124. Every value is a literal and nothing is computed or read from
 * elsewhere, so the slot index is the only key a reader can use to find a region. The method
 * touches no state except the atlas it is given, and calling it again on the same atlas rebuilds
 * an identical table. Many rectangles are packed in rows and columns with a two-unit gap between
 * neighbours.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class RGame
    {
        /// <summary>
        /// Takes the atlas to fill rather than returning a new one, so any holder of a reference to
        /// that object sees the new size and table once this returns. A null argument fails on the
        /// first assignment with a NullReferenceException.
        /// </summary>
        public void InitAtlas1(GameAtlas atlas)
        {
            // The sheet dimensions are set apart from the rectangles, which are written against
            // this 2048 by 1024 space. Changing these two numbers without moving the rectangles
            // leaves them at the same coordinates in a differently sized sheet. For example, entry
            // 36 covers a quarter of this width (512 of 2048) and half the height (512 of 1024);
            // at another size those fractions would shift.
            atlas.width = 2048;
            atlas.height = 1024;
            // A fresh array of exactly 125 slots replaces whatever the field held, so no entry
            // from an earlier layout survives. The length must track the highest index written
            // below: writing index 125 without raising this count throws IndexOutOfRangeException,
            // and a slot left unwritten keeps its default value.
            atlas.coordinates = new AtlasCoord[125];

            // Each entry is written field by field straight through the array index, so the
            // element stored in the table is the one that changes. Left and top give the corner,
            // and the far edges are left + width and top + height; entry 0, for example, runs from
            // x 802 to 930 and from y 326 to 454.
            atlas.coordinates[0].left = 802;
            atlas.coordinates[0].top = 326;
            atlas.coordinates[0].width = 128;
            atlas.coordinates[0].height = 128;
            atlas.coordinates[1].left = 1408;
            atlas.coordinates[1].top = 394;
            atlas.coordinates[1].width = 128;
            atlas.coordinates[1].height = 128;
            // Entries 9, 7 and 2 share the column at left 1994 and stack downward with a two-unit
            // gap. Entry 9 covers y 1 to 129, entry 7 starts at 131 and ends at 259, and entry 2
            // starts at 261. Making one of them taller than 128 runs it into the next unless the
            // later tops move too.
            atlas.coordinates[2].left = 1994;
            atlas.coordinates[2].top = 261;
            atlas.coordinates[2].width = 32;
            atlas.coordinates[2].height = 128;
            atlas.coordinates[3].left = 1492;
            atlas.coordinates[3].top = 678;
            atlas.coordinates[3].width = 128;
            atlas.coordinates[3].height = 32;
            // Entries 3 to 6 are 128 by 32 strips. Entries 4 and 6 share the row at top 679: 4
            // ends at x 672 (544 + 128) and 6 starts at 674.
            atlas.coordinates[4].left = 544;
            atlas.coordinates[4].top = 679;
            atlas.coordinates[4].width = 128;
            atlas.coordinates[4].height = 32;
            atlas.coordinates[5].left = 1124;
            atlas.coordinates[5].top = 680;
            atlas.coordinates[5].width = 128;
            atlas.coordinates[5].height = 32;
            atlas.coordinates[6].left = 674;
            atlas.coordinates[6].top = 679;
            atlas.coordinates[6].width = 128;
            atlas.coordinates[6].height = 32;
            atlas.coordinates[7].left = 1994;
            atlas.coordinates[7].top = 131;
            atlas.coordinates[7].width = 32;
            atlas.coordinates[7].height = 128;
            atlas.coordinates[8].left = 1997;
            atlas.coordinates[8].top = 391;
            atlas.coordinates[8].width = 32;
            atlas.coordinates[8].height = 128;
            atlas.coordinates[9].left = 1994;
            atlas.coordinates[9].top = 1;
            atlas.coordinates[9].width = 32;
            atlas.coordinates[9].height = 128;
            // Entries 10 and 8 share top 391 in neighbouring columns. Entry 10 spans x 1963 to
            // 1995 and entry 8 begins at 1997, again leaving two units between them.
            atlas.coordinates[10].left = 1963;
            atlas.coordinates[10].top = 391;
            atlas.coordinates[10].width = 32;
            atlas.coordinates[10].height = 128;
            atlas.coordinates[11].left = 1538;
            atlas.coordinates[11].top = 394;
            atlas.coordinates[11].width = 128;
            atlas.coordinates[11].height = 128;
            atlas.coordinates[12].left = 1062;
            atlas.coordinates[12].top = 427;
            atlas.coordinates[12].width = 128;
            atlas.coordinates[12].height = 128;
            atlas.coordinates[13].left = 932;
            atlas.coordinates[13].top = 427;
            atlas.coordinates[13].width = 128;
            atlas.coordinates[13].height = 128;
            atlas.coordinates[14].left = 1213;
            atlas.coordinates[14].top = 397;
            atlas.coordinates[14].width = 128;
            atlas.coordinates[14].height = 128;
            atlas.coordinates[15].left = 515;
            atlas.coordinates[15].top = 331;
            atlas.coordinates[15].width = 128;
            atlas.coordinates[15].height = 128;
            // Entry 16, 192 by 192, belongs to the row along top 1 that runs from entry 36 at left
            // 1 to entry 100, which ends at x 2041. Entry 36 ends at 513 and entry 113 starts at
            // 515, and the following entries keep the same two-unit gap, such as 16 ending at 1014
            // and 26 starting at 1016. Widening an entry in this row needs the later left values
            // moved, or two regions overlap.
            atlas.coordinates[16].left = 822;
            atlas.coordinates[16].top = 1;
            atlas.coordinates[16].width = 192;
            atlas.coordinates[16].height = 192;
            atlas.coordinates[17].left = 132;
            atlas.coordinates[17].top = 671;
            atlas.coordinates[17].width = 32;
            atlas.coordinates[17].height = 32;
            atlas.coordinates[18].left = 646;
            atlas.coordinates[18].top = 327;
            atlas.coordinates[18].width = 128;
            atlas.coordinates[18].height = 128;
            atlas.coordinates[19].left = 1829;
            atlas.coordinates[19].top = 393;
            atlas.coordinates[19].width = 128;
            atlas.coordinates[19].height = 128;
            atlas.coordinates[20].left = 1699;
            atlas.coordinates[20].top = 393;
            atlas.coordinates[20].width = 128;
            atlas.coordinates[20].height = 128;
            // Entries 21 and 22 are 49 by 49 and stack in the column at left 953, just right of
            // entry 48, which ends at x 951 (822 + 129). Entry 21 covers y 195 to 244, entry 22
            // runs from 246 to 295, and entry 44 starts at 297.
            atlas.coordinates[21].left = 953;
            atlas.coordinates[21].top = 195;
            atlas.coordinates[21].width = 49;
            atlas.coordinates[21].height = 49;
            atlas.coordinates[22].left = 953;
            atlas.coordinates[22].top = 246;
            atlas.coordinates[22].width = 49;
            atlas.coordinates[22].height = 49;
            // Entries 23, 30 and 31 continue the column at left 1 below entries 36 and 29. Entry
            // 29 ends at y 630 (515 + 115), 23 takes 632 to 681, 30 takes 683 to 707 and 31 takes
            // 709 to 733. Entry 23 is 129 wide but only 49 tall, so width and height must not be
            // swapped when an entry is copied.
            atlas.coordinates[23].left = 1;
            atlas.coordinates[23].top = 632;
            atlas.coordinates[23].width = 129;
            atlas.coordinates[23].height = 49;
            atlas.coordinates[24].left = 1492;
            atlas.coordinates[24].top = 627;
            atlas.coordinates[24].width = 129;
            atlas.coordinates[24].height = 49;
            atlas.coordinates[25].left = 1137;
            atlas.coordinates[25].top = 629;
            atlas.coordinates[25].width = 129;
            atlas.coordinates[25].height = 49;
            atlas.coordinates[26].left = 1016;
            atlas.coordinates[26].top = 1;
            atlas.coordinates[26].width = 164;
            atlas.coordinates[26].height = 163;
            atlas.coordinates[27].left = 1182;
            atlas.coordinates[27].top = 1;
            atlas.coordinates[27].width = 124;
            atlas.coordinates[27].height = 152;
            atlas.coordinates[28].left = 118;
            atlas.coordinates[28].top = 515;
            atlas.coordinates[28].width = 115;
            atlas.coordinates[28].height = 115;
            atlas.coordinates[29].left = 1;
            atlas.coordinates[29].top = 515;
            atlas.coordinates[29].width = 115;
            atlas.coordinates[29].height = 115;
            atlas.coordinates[30].left = 1;
            atlas.coordinates[30].top = 683;
            atlas.coordinates[30].width = 113;
            atlas.coordinates[30].height = 24;
            atlas.coordinates[31].left = 1;
            atlas.coordinates[31].top = 709;
            atlas.coordinates[31].width = 113;
            atlas.coordinates[31].height = 24;
            atlas.coordinates[32].left = 116;
            atlas.coordinates[32].top = 705;
            atlas.coordinates[32].width = 113;
            atlas.coordinates[32].height = 24;
            atlas.coordinates[33].left = 1278;
            atlas.coordinates[33].top = 267;
            atlas.coordinates[33].width = 128;
            atlas.coordinates[33].height = 128;
            atlas.coordinates[34].left = 1569;
            atlas.coordinates[34].top = 264;
            atlas.coordinates[34].width = 128;
            atlas.coordinates[34].height = 128;
            atlas.coordinates[35].left = 1439;
            atlas.coordinates[35].top = 264;
            atlas.coordinates[35].width = 128;
            atlas.coordinates[35].height = 128;
            // Entry 36 is the largest rectangle in the table, 512 by 512 at 1,1. Both the row at
            // top 1 and the column at left 1 pick up just past its edges at 515.
            atlas.coordinates[36].left = 1;
            atlas.coordinates[36].top = 1;
            atlas.coordinates[36].width = 512;
            atlas.coordinates[36].height = 512;
            atlas.coordinates[37].left = 1863;
            atlas.coordinates[37].top = 1;
            atlas.coordinates[37].width = 129;
            atlas.coordinates[37].height = 129;
            atlas.coordinates[38].left = 1732;
            atlas.coordinates[38].top = 132;
            atlas.coordinates[38].width = 129;
            atlas.coordinates[38].height = 129;
            atlas.coordinates[39].left = 1294;
            atlas.coordinates[39].top = 627;
            atlas.coordinates[39].width = 97;
            atlas.coordinates[39].height = 97;
            atlas.coordinates[40].left = 776;
            atlas.coordinates[40].top = 456;
            atlas.coordinates[40].width = 53;
            atlas.coordinates[40].height = 121;
            atlas.coordinates[41].left = 829;
            atlas.coordinates[41].top = 659;
            atlas.coordinates[41].width = 256;
            atlas.coordinates[41].height = 64;
            atlas.coordinates[42].left = 1705;
            atlas.coordinates[42].top = 263;
            atlas.coordinates[42].width = 256;
            atlas.coordinates[42].height = 128;
            // Entry 43 sits directly under entry 37 in the column at left 1863. Entry 37 spans y 1
            // to 130 (1 + 129), and entry 43 starts at 132.
            atlas.coordinates[43].left = 1863;
            atlas.coordinates[43].top = 132;
            atlas.coordinates[43].width = 129;
            atlas.coordinates[43].height = 129;
            atlas.coordinates[44].left = 953;
            atlas.coordinates[44].top = 297;
            atlas.coordinates[44].width = 128;
            atlas.coordinates[44].height = 128;
            atlas.coordinates[45].left = 1732;
            atlas.coordinates[45].top = 1;
            atlas.coordinates[45].width = 129;
            atlas.coordinates[45].height = 129;
            atlas.coordinates[46].left = 671;
            atlas.coordinates[46].top = 196;
            atlas.coordinates[46].width = 129;
            atlas.coordinates[46].height = 129;
            atlas.coordinates[47].left = 515;
            atlas.coordinates[47].top = 200;
            atlas.coordinates[47].width = 129;
            atlas.coordinates[47].height = 129;
            atlas.coordinates[48].left = 822;
            atlas.coordinates[48].top = 195;
            atlas.coordinates[48].width = 129;
            atlas.coordinates[48].height = 129;
            atlas.coordinates[49].left = 1574;
            atlas.coordinates[49].top = 133;
            atlas.coordinates[49].width = 129;
            atlas.coordinates[49].height = 129;
            atlas.coordinates[50].left = 1083;
            atlas.coordinates[50].top = 297;
            atlas.coordinates[50].width = 128;
            atlas.coordinates[50].height = 128;
            atlas.coordinates[51].left = 1443;
            atlas.coordinates[51].top = 133;
            atlas.coordinates[51].width = 129;
            atlas.coordinates[51].height = 129;
            atlas.coordinates[52].left = 1308;
            atlas.coordinates[52].top = 136;
            atlas.coordinates[52].width = 129;
            atlas.coordinates[52].height = 129;
            // Entry 53 is one of seven 97 by 97 squares: 39, 53, 57, 58, 66, 70 and 124. At left
            // 1949 it reaches x 2046, two units inside the 2048 sheet width.
            atlas.coordinates[53].left = 1949;
            atlas.coordinates[53].top = 626;
            atlas.coordinates[53].width = 97;
            atlas.coordinates[53].height = 97;
            atlas.coordinates[54].left = 1549;
            atlas.coordinates[54].top = 524;
            atlas.coordinates[54].width = 101;
            atlas.coordinates[54].height = 101;
            atlas.coordinates[55].left = 1874;
            atlas.coordinates[55].top = 523;
            atlas.coordinates[55].width = 101;
            atlas.coordinates[55].height = 101;
            atlas.coordinates[56].left = 340;
            atlas.coordinates[56].top = 515;
            atlas.coordinates[56].width = 101;
            atlas.coordinates[56].height = 101;
            atlas.coordinates[57].left = 1652;
            atlas.coordinates[57].top = 626;
            atlas.coordinates[57].width = 97;
            atlas.coordinates[57].height = 97;
            atlas.coordinates[58].left = 1751;
            atlas.coordinates[58].top = 626;
            atlas.coordinates[58].width = 97;
            atlas.coordinates[58].height = 97;
            atlas.coordinates[59].left = 515;
            atlas.coordinates[59].top = 461;
            atlas.coordinates[59].width = 116;
            atlas.coordinates[59].height = 116;
            atlas.coordinates[60].left = 754;
            atlas.coordinates[60].top = 1;
            atlas.coordinates[60].width = 66;
            atlas.coordinates[60].height = 193;
            atlas.coordinates[61].left = 671;
            atlas.coordinates[61].top = 1;
            atlas.coordinates[61].width = 81;
            atlas.coordinates[61].height = 193;
            // Entries 62 to 65 are 99 by 17 strips, matching entries 120 to 123 near the end.
            // Entries 121, 62 and 65 stack at left 441 with tops 680, 699 and 718, each 17 tall
            // plus a two-unit gap, so the last ends at y 735.
            atlas.coordinates[62].left = 441;
            atlas.coordinates[62].top = 699;
            atlas.coordinates[62].width = 99;
            atlas.coordinates[62].height = 17;
            atlas.coordinates[63].left = 1087;
            atlas.coordinates[63].top = 714;
            atlas.coordinates[63].width = 99;
            atlas.coordinates[63].height = 17;
            atlas.coordinates[64].left = 643;
            atlas.coordinates[64].top = 713;
            atlas.coordinates[64].width = 99;
            atlas.coordinates[64].height = 17;
            atlas.coordinates[65].left = 441;
            atlas.coordinates[65].top = 718;
            atlas.coordinates[65].width = 99;
            atlas.coordinates[65].height = 17;
            atlas.coordinates[66].left = 1393;
            atlas.coordinates[66].top = 627;
            atlas.coordinates[66].width = 97;
            atlas.coordinates[66].height = 97;
            // Entries 67 and 83 are narrow pieces at left 1705, between entry 49 (1574 + 129 =
            // 1703) and the column at 1732. Entry 67 spans y 133 to 209 and entry 83 runs from 211
            // to 252, above entry 42, which starts at 263.
            atlas.coordinates[67].left = 1705;
            atlas.coordinates[67].top = 133;
            atlas.coordinates[67].width = 23;
            atlas.coordinates[67].height = 76;
            atlas.coordinates[68].left = 1707;
            atlas.coordinates[68].top = 1;
            atlas.coordinates[68].width = 23;
            atlas.coordinates[68].height = 130;
            atlas.coordinates[69].left = 1443;
            atlas.coordinates[69].top = 1;
            atlas.coordinates[69].width = 130;
            atlas.coordinates[69].height = 130;
            atlas.coordinates[70].left = 235;
            atlas.coordinates[70].top = 620;
            atlas.coordinates[70].width = 97;
            atlas.coordinates[70].height = 97;
            atlas.coordinates[71].left = 1575;
            atlas.coordinates[71].top = 1;
            atlas.coordinates[71].width = 130;
            atlas.coordinates[71].height = 130;
            atlas.coordinates[72].left = 1977;
            atlas.coordinates[72].top = 521;
            atlas.coordinates[72].width = 66;
            atlas.coordinates[72].height = 66;
            atlas.coordinates[73].left = 1308;
            atlas.coordinates[73].top = 1;
            atlas.coordinates[73].width = 133;
            atlas.coordinates[73].height = 133;
            atlas.coordinates[74].left = 1016;
            atlas.coordinates[74].top = 166;
            atlas.coordinates[74].width = 129;
            atlas.coordinates[74].height = 129;
            atlas.coordinates[75].left = 1147;
            atlas.coordinates[75].top = 166;
            atlas.coordinates[75].width = 129;
            atlas.coordinates[75].height = 129;
            atlas.coordinates[76].left = 1035;
            atlas.coordinates[76].top = 557;
            atlas.coordinates[76].width = 100;
            atlas.coordinates[76].height = 100;
            atlas.coordinates[77].left = 633;
            atlas.coordinates[77].top = 577;
            atlas.coordinates[77].width = 100;
            atlas.coordinates[77].height = 100;
            atlas.coordinates[78].left = 933;
            atlas.coordinates[78].top = 557;
            atlas.coordinates[78].width = 100;
            atlas.coordinates[78].height = 100;
            atlas.coordinates[79].left = 1192;
            atlas.coordinates[79].top = 527;
            atlas.coordinates[79].width = 100;
            atlas.coordinates[79].height = 100;
            // Entries 80, 78 and 76 are 100 by 100 squares on the row at top 557. Entry 80 ends at
            // x 931, 78 runs from 933 to 1033, 76 runs from 1035 to 1135, and entry 98 follows at
            // 1137.
            atlas.coordinates[80].left = 831;
            atlas.coordinates[80].top = 557;
            atlas.coordinates[80].width = 100;
            atlas.coordinates[80].height = 100;
            atlas.coordinates[81].left = 1771;
            atlas.coordinates[81].top = 523;
            atlas.coordinates[81].width = 101;
            atlas.coordinates[81].height = 101;
            // Entry 82 opens a row of 101 by 101 squares at top 524. It ends at x 1444, entry 116
            // runs from 1446 to 1547, and entry 54 starts at 1549. Entries 118, 81 and 55 sit one
            // unit higher, at top 523.
            atlas.coordinates[82].left = 1343;
            atlas.coordinates[82].top = 524;
            atlas.coordinates[82].width = 101;
            atlas.coordinates[82].height = 101;
            atlas.coordinates[83].left = 1705;
            atlas.coordinates[83].top = 211;
            atlas.coordinates[83].width = 25;
            atlas.coordinates[83].height = 41;
            atlas.coordinates[84].left = 179;
            atlas.coordinates[84].top = 632;
            atlas.coordinates[84].width = 37;
            atlas.coordinates[84].height = 37;
            atlas.coordinates[85].left = 482;
            atlas.coordinates[85].top = 515;
            atlas.coordinates[85].width = 31;
            atlas.coordinates[85].height = 39;
            // Entries 84 to 98 are small rectangles, most of them not square, so each width and
            // height pair belongs to its own entry. Entry 86 at left 132 covers y 632 to 669, and
            // entry 17 in the same column starts at 671.
            atlas.coordinates[86].left = 132;
            atlas.coordinates[86].top = 632;
            atlas.coordinates[86].width = 45;
            atlas.coordinates[86].height = 37;
            atlas.coordinates[87].left = 1977;
            atlas.coordinates[87].top = 589;
            atlas.coordinates[87].width = 41;
            atlas.coordinates[87].height = 35;
            atlas.coordinates[88].left = 443;
            atlas.coordinates[88].top = 515;
            atlas.coordinates[88].width = 37;
            atlas.coordinates[88].height = 43;
            atlas.coordinates[89].left = 1294;
            atlas.coordinates[89].top = 570;
            atlas.coordinates[89].width = 43;
            atlas.coordinates[89].height = 39;
            atlas.coordinates[90].left = 1213;
            atlas.coordinates[90].top = 297;
            atlas.coordinates[90].width = 45;
            atlas.coordinates[90].height = 43;
            atlas.coordinates[91].left = 1294;
            atlas.coordinates[91].top = 527;
            atlas.coordinates[91].width = 35;
            atlas.coordinates[91].height = 41;
            atlas.coordinates[92].left = 544;
            atlas.coordinates[92].top = 579;
            atlas.coordinates[92].width = 43;
            atlas.coordinates[92].height = 39;
            atlas.coordinates[93].left = 1213;
            atlas.coordinates[93].top = 342;
            atlas.coordinates[93].width = 43;
            atlas.coordinates[93].height = 43;
            atlas.coordinates[94].left = 589;
            atlas.coordinates[94].top = 579;
            atlas.coordinates[94].width = 41;
            atlas.coordinates[94].height = 39;
            atlas.coordinates[95].left = 1087;
            atlas.coordinates[95].top = 659;
            atlas.coordinates[95].width = 35;
            atlas.coordinates[95].height = 35;
            atlas.coordinates[96].left = 585;
            atlas.coordinates[96].top = 620;
            atlas.coordinates[96].width = 37;
            atlas.coordinates[96].height = 38;
            atlas.coordinates[97].left = 544;
            atlas.coordinates[97].top = 620;
            atlas.coordinates[97].width = 39;
            atlas.coordinates[97].height = 38;
            atlas.coordinates[98].left = 1137;
            atlas.coordinates[98].top = 557;
            atlas.coordinates[98].width = 44;
            atlas.coordinates[98].height = 40;
            // Entries 99 to 108 are narrow pieces 20 or 21 wide and 40 to 42 tall, stacked in
            // short columns. Entries 99 and 107 at left 1278 cover y 155 to 197 and 199 to 241,
            // directly under entry 27, which ends at 153 (1 + 152).
            atlas.coordinates[99].left = 1278;
            atlas.coordinates[99].top = 155;
            atlas.coordinates[99].width = 20;
            atlas.coordinates[99].height = 42;
            atlas.coordinates[100].left = 2028;
            atlas.coordinates[100].top = 1;
            atlas.coordinates[100].width = 13;
            atlas.coordinates[100].height = 40;
            // At left 646, entries 102, 101 and 106 run from y 198 to 240, 242 to 283 and 285 to
            // 325, so entry 18 just below starts at 327.
            atlas.coordinates[101].left = 646;
            atlas.coordinates[101].top = 242;
            atlas.coordinates[101].width = 21;
            atlas.coordinates[101].height = 41;
            atlas.coordinates[102].left = 646;
            atlas.coordinates[102].top = 198;
            atlas.coordinates[102].width = 20;
            atlas.coordinates[102].height = 42;
            // Entries 105 and 103 share the column at left 1408, covering y 267 to 308 and 310 to
            // 350, above entry 1 at 394.
            atlas.coordinates[103].left = 1408;
            atlas.coordinates[103].top = 310;
            atlas.coordinates[103].width = 21;
            atlas.coordinates[103].height = 40;
            atlas.coordinates[104].left = 1963;
            atlas.coordinates[104].top = 263;
            atlas.coordinates[104].width = 20;
            atlas.coordinates[104].height = 41;
            atlas.coordinates[105].left = 1408;
            atlas.coordinates[105].top = 267;
            atlas.coordinates[105].width = 20;
            atlas.coordinates[105].height = 41;
            atlas.coordinates[106].left = 646;
            atlas.coordinates[106].top = 285;
            atlas.coordinates[106].width = 21;
            atlas.coordinates[106].height = 40;
            atlas.coordinates[107].left = 1278;
            atlas.coordinates[107].top = 199;
            atlas.coordinates[107].width = 20;
            atlas.coordinates[107].height = 42;
            // Entries 104 and 108 at left 1963 cover y 263 to 304 and 306 to 347. The column then
            // continues with entry 10 at 391.
            atlas.coordinates[108].left = 1963;
            atlas.coordinates[108].top = 306;
            atlas.coordinates[108].width = 20;
            atlas.coordinates[108].height = 41;
            atlas.coordinates[109].left = 735;
            atlas.coordinates[109].top = 579;
            atlas.coordinates[109].width = 92;
            atlas.coordinates[109].height = 92;
            atlas.coordinates[110].left = 1343;
            atlas.coordinates[110].top = 397;
            atlas.coordinates[110].width = 53;
            atlas.coordinates[110].height = 124;
            atlas.coordinates[111].left = 340;
            atlas.coordinates[111].top = 618;
            atlas.coordinates[111].width = 99;
            atlas.coordinates[111].height = 99;
            atlas.coordinates[112].left = 602;
            atlas.coordinates[112].top = 1;
            atlas.coordinates[112].width = 67;
            atlas.coordinates[112].height = 195;
            atlas.coordinates[113].left = 515;
            atlas.coordinates[113].top = 1;
            atlas.coordinates[113].width = 85;
            atlas.coordinates[113].height = 197;
            // Entry 114, 99 by 99 at 831,456, ends at y 555, two units above entry 80 in the same
            // column at 557.
            atlas.coordinates[114].left = 831;
            atlas.coordinates[114].top = 456;
            atlas.coordinates[114].width = 99;
            atlas.coordinates[114].height = 99;
            atlas.coordinates[115].left = 443;
            atlas.coordinates[115].top = 579;
            atlas.coordinates[115].width = 99;
            atlas.coordinates[115].height = 99;
            atlas.coordinates[116].left = 1446;
            atlas.coordinates[116].top = 524;
            atlas.coordinates[116].width = 101;
            atlas.coordinates[116].height = 101;
            atlas.coordinates[117].left = 235;
            atlas.coordinates[117].top = 515;
            atlas.coordinates[117].width = 103;
            atlas.coordinates[117].height = 103;
            atlas.coordinates[118].left = 1668;
            atlas.coordinates[118].top = 523;
            atlas.coordinates[118].width = 101;
            atlas.coordinates[118].height = 101;
            atlas.coordinates[119].left = 645;
            atlas.coordinates[119].top = 457;
            atlas.coordinates[119].width = 118;
            atlas.coordinates[119].height = 118;
            // Entry 120 shares the row at top 714 with entry 63. Entry 63 starts at 1087 and ends
            // at x 1186, and entry 120 begins at 1188 with the usual gap.
            atlas.coordinates[120].left = 1188;
            atlas.coordinates[120].top = 714;
            atlas.coordinates[120].width = 99;
            atlas.coordinates[120].height = 17;
            atlas.coordinates[121].left = 441;
            atlas.coordinates[121].top = 680;
            atlas.coordinates[121].width = 99;
            atlas.coordinates[121].height = 17;
            atlas.coordinates[122].left = 542;
            atlas.coordinates[122].top = 713;
            atlas.coordinates[122].width = 99;
            atlas.coordinates[122].height = 17;
            atlas.coordinates[123].left = 1492;
            atlas.coordinates[123].top = 712;
            atlas.coordinates[123].width = 99;
            atlas.coordinates[123].height = 17;
            // Entry 124, the last slot of the 125-entry table, is the seventh 97 by 97 square. At
            // left 1850 it ends at x 1947, two units before entry 53 at 1949 on the same top of
            // 626.
            atlas.coordinates[124].left = 1850;
            atlas.coordinates[124].top = 626;
            atlas.coordinates[124].width = 97;
            atlas.coordinates[124].height = 97;
        }
    }
}

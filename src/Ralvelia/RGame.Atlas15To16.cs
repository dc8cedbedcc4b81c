/*
 * Fills two sprite atlas descriptors with fixed pixel rectangles, one method per atlas, as part of
 * the partial RGame class. Each method takes an existing GameAtlas, sets its size to 2048 by 1024,
 * replaces its coordinates array with a newly allocated one, and writes left, top, width and
 * height into each slot by index. The two methods share no state and read nothing beyond their
 * argument, so they can run in any order. Calling one again rebuilds the same table from scratch.
 * Rectangles are stored only by array index, so the order of the assignments matters while their
 * placement on the texture does not.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class RGame
    {
        /// <summary>
        /// Builds the 117-slot table for atlas 15 into the given atlas, overwriting whatever size
        /// and coordinates it held before. Every index from 0 to 116 is assigned exactly once, in
        /// ascending order, so no slot is left at its default value.
        /// </summary>
        public void    InitAtlas15(GameAtlas atlas)
        {   
            // The size is written as constants rather than read from a texture, and every
            // rectangle below fits inside it. For example, the furthest right edge is 1999 + 44 =
            // 2043 (entries 63 and 88), and the lowest bottom edge is 766 + 59 = 825 (entry 80).
            atlas.width  = 2048;
            atlas.height = 1024;
            // A new array replaces any earlier one, so entries from a previous call never survive.
            // The length must equal the highest index assigned plus one: 116 + 1 = 117 here. A
            // shorter array makes the later assignments throw IndexOutOfRangeException, and a
            // longer one leaves trailing slots with every field at zero.
            atlas.coordinates     = new AtlasCoord[117]; 
            // Fields are written in place on the newly allocated elements with no constructor
            // call, which relies on AtlasCoord being a struct, since a new array of a class type
            // holds nulls. Entry 0 covers columns 1291 to 1482 and rows 196 to 387 (1291 + 192 - 1
            // and 196 + 192 - 1).
            atlas.coordinates[0].left=1291;atlas.coordinates[0].top=196;atlas.coordinates[0].width=192;atlas.coordinates[0].height=192;
            // Entries 8, 7 and 1 lie side by side in one row at top 681, each 97 pixels wide. 430
            // + 97 = 527 and entry 7 starts at 529; 529 + 97 = 626 and entry 1 starts at 628. The
            // index order therefore does not follow the left-to-right order on the texture.
            atlas.coordinates[1].left=628;atlas.coordinates[1].top=681;atlas.coordinates[1].width=97;atlas.coordinates[1].height=97;
            atlas.coordinates[2].left=1606;atlas.coordinates[2].top=500;atlas.coordinates[2].width=109;atlas.coordinates[2].height=109;
            atlas.coordinates[3].left=355;atlas.coordinates[3].top=474;atlas.coordinates[3].width=33;atlas.coordinates[3].height=33;
            atlas.coordinates[4].left=828;atlas.coordinates[4].top=687;atlas.coordinates[4].width=65;atlas.coordinates[4].height=65;
            atlas.coordinates[5].left=1174;atlas.coordinates[5].top=720;atlas.coordinates[5].width=65;atlas.coordinates[5].height=65;
            // Entries 6 and 9 to 18 all share the 128 by 128 size. Neighbours in this table are
            // commonly two pixels apart: entry 12 ends at 455 + 128 = 583, and entry 14 starts at
            // 585, leaving columns 583 and 584 empty.
            atlas.coordinates[6].left=215;atlas.coordinates[6].top=214;atlas.coordinates[6].width=128;atlas.coordinates[6].height=128;
            atlas.coordinates[7].left=529;atlas.coordinates[7].top=681;atlas.coordinates[7].width=97;atlas.coordinates[7].height=97;
            atlas.coordinates[8].left=430;atlas.coordinates[8].top=681;atlas.coordinates[8].width=97;atlas.coordinates[8].height=97;
            atlas.coordinates[9].left=131;atlas.coordinates[9].top=344;atlas.coordinates[9].width=128;atlas.coordinates[9].height=128;
            // Entries 11 and 10 stack in the first column. Entry 11 spans rows 215 to 342, and
            // entry 10 starts at row 345, with the same two-pixel gap used between horizontal
            // neighbours.
            atlas.coordinates[10].left=1;atlas.coordinates[10].top=345;atlas.coordinates[10].width=128;atlas.coordinates[10].height=128;
            atlas.coordinates[11].left=1;atlas.coordinates[11].top=215;atlas.coordinates[11].width=128;atlas.coordinates[11].height=128;
            atlas.coordinates[12].left=455;atlas.coordinates[12].top=337;atlas.coordinates[12].width=128;atlas.coordinates[12].height=128;
            atlas.coordinates[13].left=261;atlas.coordinates[13].top=344;atlas.coordinates[13].width=128;atlas.coordinates[13].height=128;
            atlas.coordinates[14].left=585;atlas.coordinates[14].top=337;atlas.coordinates[14].width=128;atlas.coordinates[14].height=128;
            atlas.coordinates[15].left=715;atlas.coordinates[15].top=337;atlas.coordinates[15].width=128;atlas.coordinates[15].height=128;
            atlas.coordinates[16].left=845;atlas.coordinates[16].top=343;atlas.coordinates[16].width=128;atlas.coordinates[16].height=128;
            atlas.coordinates[17].left=1856;atlas.coordinates[17].top=315;atlas.coordinates[17].width=128;atlas.coordinates[17].height=128;
            atlas.coordinates[18].left=1053;atlas.coordinates[18].top=332;atlas.coordinates[18].width=128;atlas.coordinates[18].height=128;
            atlas.coordinates[19].left=1717;atlas.coordinates[19].top=500;atlas.coordinates[19].width=60;atlas.coordinates[19].height=60;
            // Width and height are stored separately and can differ by as little as one pixel, as
            // in entry 20 (100 by 101). Reading only one side would therefore give the wrong size
            // for such entries.
            atlas.coordinates[20].left=944;atlas.coordinates[20].top=579;atlas.coordinates[20].width=100;atlas.coordinates[20].height=101;
            atlas.coordinates[21].left=1717;atlas.coordinates[21].top=564;atlas.coordinates[21].width=101;atlas.coordinates[21].height=101;
            atlas.coordinates[22].left=1248;atlas.coordinates[22].top=198;atlas.coordinates[22].width=35;atlas.coordinates[22].height=101;
            atlas.coordinates[23].left=391;atlas.coordinates[23].top=467;atlas.coordinates[23].width=111;atlas.coordinates[23].height=111;
            atlas.coordinates[24].left=1092;atlas.coordinates[24].top=510;atlas.coordinates[24].width=107;atlas.coordinates[24].height=107;
            atlas.coordinates[25].left=1794;atlas.coordinates[25].top=445;atlas.coordinates[25].width=117;atlas.coordinates[25].height=117;
            atlas.coordinates[26].left=1303;atlas.coordinates[26].top=390;atlas.coordinates[26].width=118;atlas.coordinates[26].height=118;
            atlas.coordinates[27].left=727;atlas.coordinates[27].top=687;atlas.coordinates[27].width=99;atlas.coordinates[27].height=91;
            atlas.coordinates[28].left=1183;atlas.coordinates[28].top=390;atlas.coordinates[28].width=118;atlas.coordinates[28].height=118;
            atlas.coordinates[29].left=214;atlas.coordinates[29].top=586;atlas.coordinates[29].width=99;atlas.coordinates[29].height=99;
            atlas.coordinates[30].left=694;atlas.coordinates[30].top=580;atlas.coordinates[30].width=99;atlas.coordinates[30].height=99;
            atlas.coordinates[31].left=1905;atlas.coordinates[31].top=669;atlas.coordinates[31].width=114;atlas.coordinates[31].height=97;
            atlas.coordinates[32].left=997;atlas.coordinates[32].top=720;atlas.coordinates[32].width=106;atlas.coordinates[32].height=72;
            atlas.coordinates[33].left=1248;atlas.coordinates[33].top=717;atlas.coordinates[33].width=107;atlas.coordinates[33].height=76;
            atlas.coordinates[34].left=1635;atlas.coordinates[34].top=667;atlas.coordinates[34].width=122;atlas.coordinates[34].height=97;
            atlas.coordinates[35].left=196;atlas.coordinates[35].top=687;atlas.coordinates[35].width=99;atlas.coordinates[35].height=91;
            atlas.coordinates[36].left=1820;atlas.coordinates[36].top=564;atlas.coordinates[36].width=91;atlas.coordinates[36].height=99;
            atlas.coordinates[37].left=795;atlas.coordinates[37].top=586;atlas.coordinates[37].width=99;atlas.coordinates[37].height=99;
            atlas.coordinates[38].left=455;atlas.coordinates[38].top=208;atlas.coordinates[38].width=57;atlas.coordinates[38].height=115;
            atlas.coordinates[39].left=1105;atlas.coordinates[39].top=720;atlas.coordinates[39].width=67;atlas.coordinates[39].height=67;
            atlas.coordinates[40].left=243;atlas.coordinates[40].top=474;atlas.coordinates[40].width=110;atlas.coordinates[40].height=110;
            atlas.coordinates[41].left=1201;atlas.coordinates[41].top=510;atlas.coordinates[41].width=107;atlas.coordinates[41].height=107;
            atlas.coordinates[42].left=1046;atlas.coordinates[42].top=619;atlas.coordinates[42].width=99;atlas.coordinates[42].height=99;
            atlas.coordinates[43].left=1310;atlas.coordinates[43].top=616;atlas.coordinates[43].width=99;atlas.coordinates[43].height=99;
            atlas.coordinates[44].left=1606;atlas.coordinates[44].top=386;atlas.coordinates[44].width=51;atlas.coordinates[44].height=91;
            atlas.coordinates[45].left=975;atlas.coordinates[45].top=339;atlas.coordinates[45].width=49;atlas.coordinates[45].height=98;
            atlas.coordinates[46].left=1195;atlas.coordinates[46].top=198;atlas.coordinates[46].width=51;atlas.coordinates[46].height=131;
            atlas.coordinates[47].left=1794;atlas.coordinates[47].top=375;atlas.coordinates[47].width=49;atlas.coordinates[47].height=65;
            atlas.coordinates[48].left=1310;atlas.coordinates[48].top=510;atlas.coordinates[48].width=107;atlas.coordinates[48].height=104;
            atlas.coordinates[49].left=1;atlas.coordinates[49].top=475;atlas.coordinates[49].width=110;atlas.coordinates[49].height=110;
            atlas.coordinates[50].left=1913;atlas.coordinates[50].top=445;atlas.coordinates[50].width=119;atlas.coordinates[50].height=116;
            atlas.coordinates[51].left=1147;atlas.coordinates[51].top=619;atlas.coordinates[51].width=99;atlas.coordinates[51].height=99;
            atlas.coordinates[52].left=1092;atlas.coordinates[52].top=462;atlas.coordinates[52].width=81;atlas.coordinates[52].height=33;
            atlas.coordinates[53].left=1485;atlas.coordinates[53].top=386;atlas.coordinates[53].width=119;atlas.coordinates[53].height=119;
            atlas.coordinates[54].left=896;atlas.coordinates[54].top=682;atlas.coordinates[54].width=99;atlas.coordinates[54].height=95;
            atlas.coordinates[55].left=1423;atlas.coordinates[55].top=390;atlas.coordinates[55].width=51;atlas.coordinates[55].height=91;
            atlas.coordinates[56].left=1411;atlas.coordinates[56].top=618;atlas.coordinates[56].width=99;atlas.coordinates[56].height=99;
            atlas.coordinates[57].left=1357;atlas.coordinates[57].top=719;atlas.coordinates[57].width=73;atlas.coordinates[57].height=73;
            atlas.coordinates[58].left=131;atlas.coordinates[58].top=474;atlas.coordinates[58].width=110;atlas.coordinates[58].height=110;
            atlas.coordinates[59].left=975;atlas.coordinates[59].top=462;atlas.coordinates[59].width=115;atlas.coordinates[59].height=115;
            atlas.coordinates[60].left=113;atlas.coordinates[60].top=586;atlas.coordinates[60].width=99;atlas.coordinates[60].height=99;
            atlas.coordinates[61].left=801;atlas.coordinates[61].top=202;atlas.coordinates[61].width=49;atlas.coordinates[61].height=113;
            atlas.coordinates[62].left=1248;atlas.coordinates[62].top=619;atlas.coordinates[62].width=57;atlas.coordinates[62].height=89;
            // Entry 63 sits near the right side: 1999 + 44 = 2043, leaving columns 2043 to 2047
            // unused. Entry 88, at the same left edge, ends at row 154 + 107 = 261, two rows above
            // entry 63's top of 263.
            atlas.coordinates[63].left=1999;atlas.coordinates[63].top=263;atlas.coordinates[63].width=44;atlas.coordinates[63].height=44;
            atlas.coordinates[64].left=504;atlas.coordinates[64].top=467;atlas.coordinates[64].width=109;atlas.coordinates[64].height=111;
            atlas.coordinates[65].left=726;atlas.coordinates[65].top=467;atlas.coordinates[65].width=108;atlas.coordinates[65].height=111;
            atlas.coordinates[66].left=1635;atlas.coordinates[66].top=611;atlas.coordinates[66].width=53;atlas.coordinates[66].height=53;
            atlas.coordinates[67].left=836;atlas.coordinates[67].top=473;atlas.coordinates[67].width=106;atlas.coordinates[67].height=111;
            atlas.coordinates[68].left=315;atlas.coordinates[68].top=681;atlas.coordinates[68].width=113;atlas.coordinates[68].height=97;
            atlas.coordinates[69].left=391;atlas.coordinates[69].top=339;atlas.coordinates[69].width=49;atlas.coordinates[69].height=105;
            atlas.coordinates[70].left=1423;atlas.coordinates[70].top=507;atlas.coordinates[70].width=109;atlas.coordinates[70].height=109;
            atlas.coordinates[71].left=1700;atlas.coordinates[71].top=766;atlas.coordinates[71].width=91;atlas.coordinates[71].height=43;
            atlas.coordinates[72].left=615;atlas.coordinates[72].top=467;atlas.coordinates[72].width=109;atlas.coordinates[72].height=111;
            atlas.coordinates[73].left=1820;atlas.coordinates[73].top=665;atlas.coordinates[73].width=83;atlas.coordinates[73].height=99;
            atlas.coordinates[74].left=1914;atlas.coordinates[74].top=768;atlas.coordinates[74].width=115;atlas.coordinates[74].height=27;
            atlas.coordinates[75].left=1913;atlas.coordinates[75].top=563;atlas.coordinates[75].width=113;atlas.coordinates[75].height=104;
            atlas.coordinates[76].left=1793;atlas.coordinates[76].top=768;atlas.coordinates[76].width=119;atlas.coordinates[76].height=39;
            atlas.coordinates[77].left=1534;atlas.coordinates[77].top=507;atlas.coordinates[77].width=35;atlas.coordinates[77].height=91;
            atlas.coordinates[78].left=828;atlas.coordinates[78].top=779;atlas.coordinates[78].width=107;atlas.coordinates[78].height=27;
            atlas.coordinates[79].left=587;atlas.coordinates[79].top=580;atlas.coordinates[79].width=105;atlas.coordinates[79].height=99;
            // Entry 80 has the lowest bottom edge in this table, 766 + 59 = 825, so rows 825 to
            // 1023 of the declared 1024-pixel height contain no rectangle.
            atlas.coordinates[80].left=1591;atlas.coordinates[80].top=766;atlas.coordinates[80].width=107;atlas.coordinates[80].height=59;
            atlas.coordinates[81].left=355;atlas.coordinates[81].top=580;atlas.coordinates[81].width=115;atlas.coordinates[81].height=99;
            atlas.coordinates[82].left=1;atlas.coordinates[82].top=587;atlas.coordinates[82].width=99;atlas.coordinates[82].height=99;
            atlas.coordinates[83].left=1986;atlas.coordinates[83].top=315;atlas.coordinates[83].width=57;atlas.coordinates[83].height=107;
            atlas.coordinates[84].left=514;atlas.coordinates[84].top=208;atlas.coordinates[84].width=45;atlas.coordinates[84].height=93;
            atlas.coordinates[85].left=131;atlas.coordinates[85].top=215;atlas.coordinates[85].width=57;atlas.coordinates[85].height=115;
            atlas.coordinates[86].left=472;atlas.coordinates[86].top=580;atlas.coordinates[86].width=113;atlas.coordinates[86].height=99;
            atlas.coordinates[87].left=1432;atlas.coordinates[87].top=719;atlas.coordinates[87].width=67;atlas.coordinates[87].height=67;
            atlas.coordinates[88].left=1999;atlas.coordinates[88].top=154;atlas.coordinates[88].width=44;atlas.coordinates[88].height=107;
            atlas.coordinates[89].left=1534;atlas.coordinates[89].top=611;atlas.coordinates[89].width=99;atlas.coordinates[89].height=99;
            atlas.coordinates[90].left=1512;atlas.coordinates[90].top=712;atlas.coordinates[90].width=77;atlas.coordinates[90].height=77;
            atlas.coordinates[91].left=1;atlas.coordinates[91].top=688;atlas.coordinates[91].width=67;atlas.coordinates[91].height=83;
            atlas.coordinates[92].left=196;atlas.coordinates[92].top=780;atlas.coordinates[92].width=175;atlas.coordinates[92].height=32;
            // Many of entries 93 to 115 are larger images whose top is 1. Entry 93 spans rows 1 to
            // 193, and entry 0, which shares its left edge of 1291, begins at row 196 directly
            // below it.
            atlas.coordinates[93].left=1291;atlas.coordinates[93].top=1;atlas.coordinates[93].width=193;atlas.coordinates[93].height=193;
            atlas.coordinates[94].left=694;atlas.coordinates[94].top=206;atlas.coordinates[94].width=105;atlas.coordinates[94].height=129;
            atlas.coordinates[95].left=1681;atlas.coordinates[95].top=1;atlas.coordinates[95].width=193;atlas.coordinates[95].height=193;
            // Entry 96 is the widest rectangle in this table at 235 pixels. Entry 101 starts at
            // 857 + 235 + 2 = 1094, right after it.
            atlas.coordinates[96].left=857;atlas.coordinates[96].top=1;atlas.coordinates[96].width=235;atlas.coordinates[96].height=195;
            atlas.coordinates[97].left=1677;atlas.coordinates[97].top=196;atlas.coordinates[97].width=177;atlas.coordinates[97].height=177;
            atlas.coordinates[98].left=563;atlas.coordinates[98].top=1;atlas.coordinates[98].width=203;atlas.coordinates[98].height=203;
            atlas.coordinates[99].left=356;atlas.coordinates[99].top=208;atlas.coordinates[99].width=97;atlas.coordinates[99].height=129;
            atlas.coordinates[100].left=1876;atlas.coordinates[100].top=1;atlas.coordinates[100].width=71;atlas.coordinates[100].height=167;
            atlas.coordinates[101].left=1094;atlas.coordinates[101].top=1;atlas.coordinates[101].width=195;atlas.coordinates[101].height=195;
            atlas.coordinates[102].left=215;atlas.coordinates[102].top=1;atlas.coordinates[102].width=139;atlas.coordinates[102].height=211;
            atlas.coordinates[103].left=768;atlas.coordinates[103].top=1;atlas.coordinates[103].width=87;atlas.coordinates[103].height=199;
            atlas.coordinates[104].left=356;atlas.coordinates[104].top=1;atlas.coordinates[104].width=205;atlas.coordinates[104].height=205;
            atlas.coordinates[105].left=1677;atlas.coordinates[105].top=375;atlas.coordinates[105].width=115;atlas.coordinates[105].height=123;
            atlas.coordinates[106].left=563;atlas.coordinates[106].top=206;atlas.coordinates[106].width=129;atlas.coordinates[106].height=129;
            atlas.coordinates[107].left=1195;atlas.coordinates[107].top=331;atlas.coordinates[107].width=83;atlas.coordinates[107].height=55;
            atlas.coordinates[108].left=1485;atlas.coordinates[108].top=196;atlas.coordinates[108].width=190;atlas.coordinates[108].height=188;
            atlas.coordinates[109].left=1486;atlas.coordinates[109].top=1;atlas.coordinates[109].width=193;atlas.coordinates[109].height=193;
            // Entry 110 is the largest square in this table (212 by 212) and occupies the top-left
            // corner from column 1 and row 1. Like the other entries placed at left 1 or top 1, it
            // leaves column 0 and row 0 unused.
            atlas.coordinates[110].left=1;atlas.coordinates[110].top=1;atlas.coordinates[110].width=212;atlas.coordinates[110].height=212;
            atlas.coordinates[111].left=1949;atlas.coordinates[111].top=1;atlas.coordinates[111].width=83;atlas.coordinates[111].height=151;
            atlas.coordinates[112].left=857;atlas.coordinates[112].top=198;atlas.coordinates[112].width=112;atlas.coordinates[112].height=143;
            atlas.coordinates[113].left=1876;atlas.coordinates[113].top=170;atlas.coordinates[113].width=121;atlas.coordinates[113].height=143;
            atlas.coordinates[114].left=971;atlas.coordinates[114].top=198;atlas.coordinates[114].width=80;atlas.coordinates[114].height=139;
            atlas.coordinates[115].left=1053;atlas.coordinates[115].top=198;atlas.coordinates[115].width=140;atlas.coordinates[115].height=132;
            // Entry 116 is the last slot. Adding a rectangle after it also requires raising the
            // length in the new AtlasCoord[117] expression, or the assignment throws.
            atlas.coordinates[116].left=102;atlas.coordinates[116].top=687;atlas.coordinates[116].width=92;atlas.coordinates[116].height=92;

       }


        /// <summary>
        /// Builds the 54-slot table for atlas 16 into the given atlas, overwriting its previous
        /// size and coordinates. Compared with InitAtlas15, its rectangles are fewer and much
        /// larger, reaching 701 pixels wide (entry 53) and 484 high (entry 51).
        /// </summary>
        public void    InitAtlas16(GameAtlas atlas)
        {   
            // The same fixed 2048 by 1024 size as the other table is written here, although the
            // rectangles differ entirely.
            atlas.width  = 2048;
            atlas.height = 1024;
            // The length 54 is the final index 53 plus one. Changing the number of assignments
            // below without changing this length either throws IndexOutOfRangeException or leaves
            // zeroed slots at the end.
            atlas.coordinates     = new AtlasCoord[54]; 
            // Entry 0 ends at row 883 + 50 = 933, the lowest bottom edge in this table, so rows
            // 933 to 1023 contain no rectangle. The first entries are wide, short strips such as
            // this 239 by 50 one.
            atlas.coordinates[0].left=1;atlas.coordinates[0].top=883;atlas.coordinates[0].width=239;atlas.coordinates[0].height=50;
            atlas.coordinates[1].left=607;atlas.coordinates[1].top=863;atlas.coordinates[1].width=235;atlas.coordinates[1].height=52;
            atlas.coordinates[2].left=949;atlas.coordinates[2].top=793;atlas.coordinates[2].width=243;atlas.coordinates[2].height=66;
            atlas.coordinates[3].left=1486;atlas.coordinates[3].top=821;atlas.coordinates[3].width=191;atlas.coordinates[3].height=64;
            atlas.coordinates[4].left=1796;atlas.coordinates[4].top=827;atlas.coordinates[4].width=169;atlas.coordinates[4].height=56;
            atlas.coordinates[5].left=448;atlas.coordinates[5].top=823;atlas.coordinates[5].width=157;atlas.coordinates[5].height=62;
            atlas.coordinates[6].left=621;atlas.coordinates[6].top=797;atlas.coordinates[6].width=139;atlas.coordinates[6].height=64;
            atlas.coordinates[7].left=1;atlas.coordinates[7].top=791;atlas.coordinates[7].width=115;atlas.coordinates[7].height=72;
            atlas.coordinates[8].left=512;atlas.coordinates[8].top=739;atlas.coordinates[8].width=107;atlas.coordinates[8].height=82;
            atlas.coordinates[9].left=1604;atlas.coordinates[9].top=743;atlas.coordinates[9].width=139;atlas.coordinates[9].height=76;
            atlas.coordinates[10].left=140;atlas.coordinates[10].top=731;atlas.coordinates[10].width=165;atlas.coordinates[10].height=92;
            atlas.coordinates[11].left=1830;atlas.coordinates[11].top=717;atlas.coordinates[11].width=177;atlas.coordinates[11].height=108;
            atlas.coordinates[12].left=631;atlas.coordinates[12].top=593;atlas.coordinates[12].width=153;atlas.coordinates[12].height=118;
            atlas.coordinates[13].left=1;atlas.coordinates[13].top=673;atlas.coordinates[13].width=137;atlas.coordinates[13].height=116;
            // Entries 14 to 21 are panels about 355 by 293 pixels, except entry 17, which is 331
            // wide. In this row, entry 14 ends at 788 + 355 = 1143 and entry 15 starts at 1145,
            // the same two-pixel gap seen in the other table.
            atlas.coordinates[14].left=788;atlas.coordinates[14].top=297;atlas.coordinates[14].width=355;atlas.coordinates[14].height=292;
            atlas.coordinates[15].left=1145;atlas.coordinates[15].top=297;atlas.coordinates[15].width=355;atlas.coordinates[15].height=292;
            atlas.coordinates[16].left=1502;atlas.coordinates[16].top=297;atlas.coordinates[16].width=355;atlas.coordinates[16].height=292;
            atlas.coordinates[17].left=455;atlas.coordinates[17].top=297;atlas.coordinates[17].width=331;atlas.coordinates[17].height=294;
            // Entry 18 spans rows 1 to 294, so the row holding entries 14 to 17 begins at 297,
            // below it after a two-row gap. Entry 21 ends at column 1526 + 355 = 1881, and entries
            // 49 and 50 start at 1883 beside it.
            atlas.coordinates[18].left=455;atlas.coordinates[18].top=1;atlas.coordinates[18].width=355;atlas.coordinates[18].height=294;
            atlas.coordinates[19].left=812;atlas.coordinates[19].top=1;atlas.coordinates[19].width=355;atlas.coordinates[19].height=294;
            atlas.coordinates[20].left=1169;atlas.coordinates[20].top=1;atlas.coordinates[20].width=355;atlas.coordinates[20].height=294;
            atlas.coordinates[21].left=1526;atlas.coordinates[21].top=1;atlas.coordinates[21].width=355;atlas.coordinates[21].height=294;
            atlas.coordinates[22].left=1796;atlas.coordinates[22].top=885;atlas.coordinates[22].width=205;atlas.coordinates[22].height=46;
            atlas.coordinates[23].left=1428;atlas.coordinates[23].top=887;atlas.coordinates[23].width=191;atlas.coordinates[23].height=44;
            atlas.coordinates[24].left=242;atlas.coordinates[24].top=883;atlas.coordinates[24].width=191;atlas.coordinates[24].height=48;
            atlas.coordinates[25].left=118;atlas.coordinates[25].top=825;atlas.coordinates[25].width=183;atlas.coordinates[25].height=56;
            atlas.coordinates[26].left=774;atlas.coordinates[26].top=793;atlas.coordinates[26].width=173;atlas.coordinates[26].height=68;
            atlas.coordinates[27].left=1349;atlas.coordinates[27].top=793;atlas.coordinates[27].width=135;atlas.coordinates[27].height=66;
            atlas.coordinates[28].left=1679;atlas.coordinates[28].top=821;atlas.coordinates[28].width=115;atlas.coordinates[28].height=64;
            atlas.coordinates[29].left=435;atlas.coordinates[29].top=887;atlas.coordinates[29].width=163;atlas.coordinates[29].height=44;
            atlas.coordinates[30].left=303;atlas.coordinates[30].top=827;atlas.coordinates[30].width=143;atlas.coordinates[30].height=44;
            atlas.coordinates[31].left=1114;atlas.coordinates[31].top=861;atlas.coordinates[31].width=145;atlas.coordinates[31].height=56;
            atlas.coordinates[32].left=1261;atlas.coordinates[32].top=861;atlas.coordinates[32].width=165;atlas.coordinates[32].height=54;
            atlas.coordinates[33].left=949;atlas.coordinates[33].top=861;atlas.coordinates[33].width=163;atlas.coordinates[33].height=56;
            atlas.coordinates[34].left=1194;atlas.coordinates[34].top=793;atlas.coordinates[34].width=153;atlas.coordinates[34].height=66;
            atlas.coordinates[35].left=196;atlas.coordinates[35].top=487;atlas.coordinates[35].width=91;atlas.coordinates[35].height=70;
            atlas.coordinates[36].left=311;atlas.coordinates[36].top=611;atlas.coordinates[36].width=77;atlas.coordinates[36].height=66;
            atlas.coordinates[37].left=307;atlas.coordinates[37].top=743;atlas.coordinates[37].width=139;atlas.coordinates[37].height=82;
            atlas.coordinates[38].left=631;atlas.coordinates[38].top=713;atlas.coordinates[38].width=141;atlas.coordinates[38].height=82;
            atlas.coordinates[39].left=196;atlas.coordinates[39].top=611;atlas.coordinates[39].width=113;atlas.coordinates[39].height=118;
            // Entries 40 to 45 are 111 to 113 wide and 148 to 152 high. Entry 40 starts at column
            // 1491, just past entry 53, which ends at 788 + 701 = 1489.
            atlas.coordinates[40].left=1491;atlas.coordinates[40].top=591;atlas.coordinates[40].width=111;atlas.coordinates[40].height=152;
            atlas.coordinates[41].left=1717;atlas.coordinates[41].top=591;atlas.coordinates[41].width=111;atlas.coordinates[41].height=148;
            atlas.coordinates[42].left=1604;atlas.coordinates[42].top=591;atlas.coordinates[42].width=111;atlas.coordinates[42].height=150;
            atlas.coordinates[43].left=1859;atlas.coordinates[43].top=563;atlas.coordinates[43].width=111;atlas.coordinates[43].height=152;
            atlas.coordinates[44].left=1859;atlas.coordinates[44].top=409;atlas.coordinates[44].width=113;atlas.coordinates[44].height=152;
            atlas.coordinates[45].left=292;atlas.coordinates[45].top=457;atlas.coordinates[45].width=113;atlas.coordinates[45].height=152;
            atlas.coordinates[46].left=512;atlas.coordinates[46].top=593;atlas.coordinates[46].width=117;atlas.coordinates[46].height=144;
            atlas.coordinates[47].left=407;atlas.coordinates[47].top=593;atlas.coordinates[47].width=103;atlas.coordinates[47].height=148;
            atlas.coordinates[48].left=1;atlas.coordinates[48].top=487;atlas.coordinates[48].width=193;atlas.coordinates[48].height=184;
            // Entry 49 comes closest to the right edge: 1883 + 164 = 2047, which is the last
            // column of the 2048-pixel width.
            atlas.coordinates[49].left=1883;atlas.coordinates[49].top=1;atlas.coordinates[49].width=164;atlas.coordinates[49].height=206;
            atlas.coordinates[50].left=1883;atlas.coordinates[50].top=209;atlas.coordinates[50].width=163;atlas.coordinates[50].height=198;
            // Entry 51 is the tallest rectangle in either table at 484 pixels, spanning rows 1 to
            // 484. Entry 48, in the same first column, starts below it at row 487.
            atlas.coordinates[51].left=1;atlas.coordinates[51].top=1;atlas.coordinates[51].width=289;atlas.coordinates[51].height=484;
            atlas.coordinates[52].left=292;atlas.coordinates[52].top=1;atlas.coordinates[52].width=161;atlas.coordinates[52].height=454;
            // Entry 53 is the last slot and the widest in either table at 701 by 200. It starts at
            // column 788, the same left edge as entry 14, whose bottom edge is 297 + 292 = 589,
            // two rows above entry 53's top of 591.
            atlas.coordinates[53].left=788;atlas.coordinates[53].top=591;atlas.coordinates[53].width=701;atlas.coordinates[53].height=200;
        }
    }
}

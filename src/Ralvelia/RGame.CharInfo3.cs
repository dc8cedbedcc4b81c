/*
 * Loads the glyph table for one bitmap font atlas, 756 pixels wide and 682 tall. It sets the atlas
 * size and line metrics on the given FontInfo, clears all 65536 per-character records, then writes
 * the atlas rectangle, offsets and advance for a fixed set of characters. The table is indexed
 * directly by UTF-16 code unit, so a character's value is its slot and no lookup map is needed.
 * The set covers the digits, all 26 capitals, the lowercase letters a, e, i, l, m, p and t, some
 * ASCII punctuation, curly double quotes, the ideographic comma and full stop, several hundred CJK
 * ideographs from 19968 to 40635, and a few fullwidth punctuation marks. Every character not
 * written keeps the cleared record. The clearing pass must come first; after it each slot is
 * written once, in ascending order, so the per-character blocks do not depend on one another's
 * order.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class RGame
    {
        /// <summary>
        /// Takes a FontInfo whose char_infos table must already exist and hold at least 65536
        /// entries whose fields can be assigned in place. The method allocates nothing, so a null
        /// font_info or a shorter table fails inside the clearing loop before any glyph is written.
        /// Everything the table held before is overwritten, so calling it twice on the same object
        /// gives the same result.
        /// </summary>
        public void InitCharInfo3(FontInfo font_info)
        {
            // Atlas width in pixels, the bound that the note on 'W' below refers to. Glyphs are
            // packed into rows that run right up to this edge. In the top row '(' (x 740, width
            // 11) has its right edge at 751, and 'i' (x 751, width 5) has its right edge at
            // exactly 756. Neither can widen or move right without repacking its neighbours.
            font_info.char_res_w = 756;
            font_info.char_res_h = 682;
            font_info.char_height = 38;
            font_info.char_base = 30;

            for(int i = 0; i < 65536; i++)
            {
                font_info.char_infos[i].x = 0;
                font_info.char_infos[i].y = 0;
                font_info.char_infos[i].width = 0;
                font_info.char_infos[i].height = 0;
                font_info.char_infos[i].xoffset = 0;
                font_info.char_infos[i].yoffset = 0;
                font_info.char_infos[i].xadvance = 0;
            }

            // Slot 13 (carriage return) is given a tiny 3 x 3 rectangle and a non-zero advance, so
            // a stray '\r' in text moves the pen instead of being dropped.
            font_info.char_infos[13].x = 751;
            font_info.char_infos[13].y = 26;
            font_info.char_infos[13].width = 3;
            font_info.char_infos[13].height = 3;
            font_info.char_infos[13].xoffset = -1;
            font_info.char_infos[13].yoffset = 29;
            font_info.char_infos[13].xadvance = 16;

            font_info.char_infos[32].x = 741;
            font_info.char_infos[32].y = 56;
            font_info.char_infos[32].width = 3;
            font_info.char_infos[32].height = 3;
            font_info.char_infos[32].xoffset = -1;
            font_info.char_infos[32].yoffset = 29;
            font_info.char_infos[32].xadvance = 8;

            font_info.char_infos[33].x = 750;
            font_info.char_infos[33].y = 434;
            font_info.char_infos[33].width = 6;
            font_info.char_infos[33].height = 25;
            font_info.char_infos[33].xoffset = 2;
            font_info.char_infos[33].yoffset = 6;
            font_info.char_infos[33].xadvance = 9;

            font_info.char_infos[37].x = 50;
            font_info.char_infos[37].y = 632;
            font_info.char_infos[37].width = 26;
            font_info.char_infos[37].height = 25;
            font_info.char_infos[37].xoffset = 0;
            font_info.char_infos[37].yoffset = 6;
            font_info.char_infos[37].xadvance = 26;

            font_info.char_infos[40].x = 740;
            font_info.char_infos[40].y = 0;
            font_info.char_infos[40].width = 11;
            font_info.char_infos[40].height = 30;
            font_info.char_infos[40].xoffset = 1;
            font_info.char_infos[40].yoffset = 6;
            font_info.char_infos[40].xadvance = 10;

            font_info.char_infos[41].x = 172;
            font_info.char_infos[41].y = 30;
            font_info.char_infos[41].width = 10;
            font_info.char_infos[41].height = 30;
            font_info.char_infos[41].xoffset = -2;
            font_info.char_infos[41].yoffset = 6;
            font_info.char_infos[41].xadvance = 10;

            font_info.char_infos[44].x = 744;
            font_info.char_infos[44].y = 627;
            font_info.char_infos[44].width = 8;
            font_info.char_infos[44].height = 10;
            font_info.char_infos[44].xoffset = -1;
            font_info.char_infos[44].yoffset = 25;
            font_info.char_infos[44].xadvance = 7;

            font_info.char_infos[45].x = 91;
            font_info.char_infos[45].y = 657;
            font_info.char_infos[45].width = 11;
            font_info.char_infos[45].height = 4;
            font_info.char_infos[45].xoffset = 1;
            font_info.char_infos[45].yoffset = 19;
            font_info.char_infos[45].xadvance = 13;

            font_info.char_infos[46].x = 43;
            font_info.char_infos[46].y = 657;
            font_info.char_infos[46].width = 5;
            font_info.char_infos[46].height = 5;
            font_info.char_infos[46].xoffset = 1;
            font_info.char_infos[46].yoffset = 26;
            font_info.char_infos[46].xadvance = 7;

            font_info.char_infos[47].x = 359;
            font_info.char_infos[47].y = 575;
            font_info.char_infos[47].width = 17;
            font_info.char_infos[47].height = 28;
            font_info.char_infos[47].xoffset = -2;
            font_info.char_infos[47].yoffset = 6;
            font_info.char_infos[47].xadvance = 13;

            font_info.char_infos[48].x = 438;
            font_info.char_infos[48].y = 628;
            font_info.char_infos[48].width = 16;
            font_info.char_infos[48].height = 25;
            font_info.char_infos[48].xoffset = 0;
            font_info.char_infos[48].yoffset = 6;
            font_info.char_infos[48].xadvance = 17;

            font_info.char_infos[49].x = 574;
            font_info.char_infos[49].y = 628;
            font_info.char_infos[49].width = 14;
            font_info.char_infos[49].height = 25;
            font_info.char_infos[49].xoffset = 2;
            font_info.char_infos[49].yoffset = 6;
            font_info.char_infos[49].xadvance = 17;

            font_info.char_infos[50].x = 484;
            font_info.char_infos[50].y = 628;
            font_info.char_infos[50].width = 15;
            font_info.char_infos[50].height = 25;
            font_info.char_infos[50].xoffset = 1;
            font_info.char_infos[50].yoffset = 6;
            font_info.char_infos[50].xadvance = 17;

            font_info.char_infos[51].x = 514;
            font_info.char_infos[51].y = 628;
            font_info.char_infos[51].width = 15;
            font_info.char_infos[51].height = 25;
            font_info.char_infos[51].xoffset = 1;
            font_info.char_infos[51].yoffset = 6;
            font_info.char_infos[51].xadvance = 17;

            font_info.char_infos[52].x = 349;
            font_info.char_infos[52].y = 630;
            font_info.char_infos[52].width = 18;
            font_info.char_infos[52].height = 25;
            font_info.char_infos[52].xoffset = -1;
            font_info.char_infos[52].yoffset = 6;
            font_info.char_infos[52].xadvance = 17;

            font_info.char_infos[53].x = 616;
            font_info.char_infos[53].y = 628;
            font_info.char_infos[53].width = 14;
            font_info.char_infos[53].height = 25;
            font_info.char_infos[53].xoffset = 1;
            font_info.char_infos[53].yoffset = 6;
            font_info.char_infos[53].xadvance = 17;

            font_info.char_infos[54].x = 559;
            font_info.char_infos[54].y = 628;
            font_info.char_infos[54].width = 15;
            font_info.char_infos[54].height = 25;
            font_info.char_infos[54].xoffset = 1;
            font_info.char_infos[54].yoffset = 6;
            font_info.char_infos[54].xadvance = 17;

            font_info.char_infos[55].x = 421;
            font_info.char_infos[55].y = 628;
            font_info.char_infos[55].width = 17;
            font_info.char_infos[55].height = 25;
            font_info.char_infos[55].xoffset = 0;
            font_info.char_infos[55].yoffset = 6;
            font_info.char_infos[55].xadvance = 17;

            font_info.char_infos[56].x = 544;
            font_info.char_infos[56].y = 628;
            font_info.char_infos[56].width = 15;
            font_info.char_infos[56].height = 25;
            font_info.char_infos[56].xoffset = 1;
            font_info.char_infos[56].yoffset = 6;
            font_info.char_infos[56].xadvance = 17;

            font_info.char_infos[57].x = 469;
            font_info.char_infos[57].y = 628;
            font_info.char_infos[57].width = 15;
            font_info.char_infos[57].height = 25;
            font_info.char_infos[57].xoffset = 1;
            font_info.char_infos[57].yoffset = 6;
            font_info.char_infos[57].xadvance = 17;

            font_info.char_infos[58].x = 734;
            font_info.char_infos[58].y = 627;
            font_info.char_infos[58].width = 5;
            font_info.char_infos[58].height = 19;
            font_info.char_infos[58].xoffset = 1;
            font_info.char_infos[58].yoffset = 12;
            font_info.char_infos[58].xadvance = 7;

            font_info.char_infos[63].x = 643;
            font_info.char_infos[63].y = 627;
            font_info.char_infos[63].width = 13;
            font_info.char_infos[63].height = 25;
            font_info.char_infos[63].xoffset = 1;
            font_info.char_infos[63].yoffset = 6;
            font_info.char_infos[63].xadvance = 15;

            font_info.char_infos[65].x = 101;
            font_info.char_infos[65].y = 631;
            font_info.char_infos[65].width = 25;
            font_info.char_infos[65].height = 25;
            font_info.char_infos[65].xoffset = -2;
            font_info.char_infos[65].yoffset = 6;
            font_info.char_infos[65].xadvance = 21;

            font_info.char_infos[66].x = 529;
            font_info.char_infos[66].y = 628;
            font_info.char_infos[66].width = 15;
            font_info.char_infos[66].height = 25;
            font_info.char_infos[66].xoffset = 2;
            font_info.char_infos[66].yoffset = 6;
            font_info.char_infos[66].xadvance = 18;

            font_info.char_infos[67].x = 385;
            font_info.char_infos[67].y = 630;
            font_info.char_infos[67].width = 18;
            font_info.char_infos[67].height = 25;
            font_info.char_infos[67].xoffset = 1;
            font_info.char_infos[67].yoffset = 6;
            font_info.char_infos[67].xadvance = 20;

            font_info.char_infos[68].x = 236;
            font_info.char_infos[68].y = 631;
            font_info.char_infos[68].width = 20;
            font_info.char_infos[68].height = 25;
            font_info.char_infos[68].xoffset = 2;
            font_info.char_infos[68].yoffset = 6;
            font_info.char_infos[68].xadvance = 23;

            font_info.char_infos[69].x = 588;
            font_info.char_infos[69].y = 628;
            font_info.char_infos[69].width = 14;
            font_info.char_infos[69].height = 25;
            font_info.char_infos[69].xoffset = 2;
            font_info.char_infos[69].yoffset = 6;
            font_info.char_infos[69].xadvance = 16;

            font_info.char_infos[70].x = 630;
            font_info.char_infos[70].y = 628;
            font_info.char_infos[70].width = 13;
            font_info.char_infos[70].height = 25;
            font_info.char_infos[70].xoffset = 2;
            font_info.char_infos[70].yoffset = 6;
            font_info.char_infos[70].xadvance = 16;

            font_info.char_infos[71].x = 275;
            font_info.char_infos[71].y = 631;
            font_info.char_infos[71].width = 19;
            font_info.char_infos[71].height = 25;
            font_info.char_infos[71].xoffset = 1;
            font_info.char_infos[71].yoffset = 6;
            font_info.char_infos[71].xadvance = 22;

            font_info.char_infos[72].x = 367;
            font_info.char_infos[72].y = 630;
            font_info.char_infos[72].width = 18;
            font_info.char_infos[72].height = 25;
            font_info.char_infos[72].xoffset = 2;
            font_info.char_infos[72].yoffset = 6;
            font_info.char_infos[72].xadvance = 23;

            font_info.char_infos[73].x = 745;
            font_info.char_infos[73].y = 546;
            font_info.char_infos[73].width = 8;
            font_info.char_infos[73].height = 25;
            font_info.char_infos[73].xoffset = 0;
            font_info.char_infos[73].yoffset = 6;
            font_info.char_infos[73].xadvance = 9;

            font_info.char_infos[74].x = 745;
            font_info.char_infos[74].y = 30;
            font_info.char_infos[74].width = 10;
            font_info.char_infos[74].height = 25;
            font_info.char_infos[74].xoffset = -1;
            font_info.char_infos[74].yoffset = 6;
            font_info.char_infos[74].xadvance = 11;

            font_info.char_infos[75].x = 256;
            font_info.char_infos[75].y = 631;
            font_info.char_infos[75].width = 19;
            font_info.char_infos[75].height = 25;
            font_info.char_infos[75].xoffset = 2;
            font_info.char_infos[75].yoffset = 6;
            font_info.char_infos[75].xadvance = 19;

            font_info.char_infos[76].x = 602;
            font_info.char_infos[76].y = 628;
            font_info.char_infos[76].width = 14;
            font_info.char_infos[76].height = 25;
            font_info.char_infos[76].xoffset = 2;
            font_info.char_infos[76].yoffset = 6;
            font_info.char_infos[76].xadvance = 15;

            font_info.char_infos[77].x = 76;
            font_info.char_infos[77].y = 632;
            font_info.char_infos[77].width = 25;
            font_info.char_infos[77].height = 25;
            font_info.char_infos[77].xoffset = 2;
            font_info.char_infos[77].yoffset = 6;
            font_info.char_infos[77].xadvance = 29;

            font_info.char_infos[78].x = 216;
            font_info.char_infos[78].y = 631;
            font_info.char_infos[78].width = 20;
            font_info.char_infos[78].height = 25;
            font_info.char_infos[78].xoffset = 2;
            font_info.char_infos[78].yoffset = 6;
            font_info.char_infos[78].xadvance = 24;

            font_info.char_infos[79].x = 150;
            font_info.char_infos[79].y = 631;
            font_info.char_infos[79].width = 22;
            font_info.char_infos[79].height = 25;
            font_info.char_infos[79].xoffset = 1;
            font_info.char_infos[79].yoffset = 6;
            font_info.char_infos[79].xadvance = 24;

            font_info.char_infos[80].x = 454;
            font_info.char_infos[80].y = 628;
            font_info.char_infos[80].width = 15;
            font_info.char_infos[80].height = 25;
            font_info.char_infos[80].xoffset = 2;
            font_info.char_infos[80].yoffset = 6;
            font_info.char_infos[80].xadvance = 18;

            font_info.char_infos[81].x = 113;
            font_info.char_infos[81].y = 0;
            font_info.char_infos[81].width = 24;
            font_info.char_infos[81].height = 31;
            font_info.char_infos[81].xoffset = 1;
            font_info.char_infos[81].yoffset = 6;
            font_info.char_infos[81].xadvance = 24;

            font_info.char_infos[82].x = 294;
            font_info.char_infos[82].y = 631;
            font_info.char_infos[82].width = 19;
            font_info.char_infos[82].height = 25;
            font_info.char_infos[82].xoffset = 2;
            font_info.char_infos[82].yoffset = 6;
            font_info.char_infos[82].xadvance = 19;

            font_info.char_infos[83].x = 499;
            font_info.char_infos[83].y = 628;
            font_info.char_infos[83].width = 15;
            font_info.char_infos[83].height = 25;
            font_info.char_infos[83].xoffset = 1;
            font_info.char_infos[83].yoffset = 6;
            font_info.char_infos[83].xadvance = 17;

            font_info.char_infos[84].x = 331;
            font_info.char_infos[84].y = 630;
            font_info.char_infos[84].width = 18;
            font_info.char_infos[84].height = 25;
            font_info.char_infos[84].xoffset = -1;
            font_info.char_infos[84].yoffset = 6;
            font_info.char_infos[84].xadvance = 17;

            font_info.char_infos[85].x = 313;
            font_info.char_infos[85].y = 630;
            font_info.char_infos[85].width = 18;
            font_info.char_infos[85].height = 25;
            font_info.char_infos[85].xoffset = 2;
            font_info.char_infos[85].yoffset = 6;
            font_info.char_infos[85].xadvance = 22;

            font_info.char_infos[86].x = 126;
            font_info.char_infos[86].y = 631;
            font_info.char_infos[86].width = 24;
            font_info.char_infos[86].height = 25;
            font_info.char_infos[86].xoffset = -2;
            font_info.char_infos[86].yoffset = 6;
            font_info.char_infos[86].xadvance = 20;

            // With width 34, 'W' must keep x at or below 722 to stay inside the 756-pixel atlas.
            font_info.char_infos[87].x = 16;
            font_info.char_infos[87].y = 632;
            font_info.char_infos[87].width = 34;
            font_info.char_infos[87].height = 25;
            font_info.char_infos[87].xoffset = -2;
            font_info.char_infos[87].yoffset = 6;
            font_info.char_infos[87].xadvance = 30;

            font_info.char_infos[88].x = 172;
            font_info.char_infos[88].y = 631;
            font_info.char_infos[88].width = 22;
            font_info.char_infos[88].height = 25;
            font_info.char_infos[88].xoffset = -2;
            font_info.char_infos[88].yoffset = 6;
            font_info.char_infos[88].xadvance = 19;

            font_info.char_infos[89].x = 194;
            font_info.char_infos[89].y = 631;
            font_info.char_infos[89].width = 22;
            font_info.char_infos[89].height = 25;
            font_info.char_infos[89].xoffset = -2;
            font_info.char_infos[89].yoffset = 6;
            font_info.char_infos[89].xadvance = 18;

            font_info.char_infos[90].x = 403;
            font_info.char_infos[90].y = 628;
            font_info.char_infos[90].width = 18;
            font_info.char_infos[90].height = 25;
            font_info.char_infos[90].xoffset = 0;
            font_info.char_infos[90].yoffset = 6;
            font_info.char_infos[90].xadvance = 18;

            font_info.char_infos[91].x = 192;
            font_info.char_infos[91].y = 30;
            font_info.char_infos[91].width = 8;
            font_info.char_infos[91].height = 30;
            font_info.char_infos[91].xoffset = 2;
            font_info.char_infos[91].yoffset = 6;
            font_info.char_infos[91].xadvance = 10;

            font_info.char_infos[93].x = 200;
            font_info.char_infos[93].y = 30;
            font_info.char_infos[93].width = 8;
            font_info.char_infos[93].height = 30;
            font_info.char_infos[93].xoffset = 0;
            font_info.char_infos[93].yoffset = 6;
            font_info.char_infos[93].xadvance = 10;

            font_info.char_infos[95].x = 76;
            font_info.char_infos[95].y = 657;
            font_info.char_infos[95].width = 15;
            font_info.char_infos[95].height = 4;
            font_info.char_infos[95].xoffset = -1;
            font_info.char_infos[95].yoffset = 32;
            font_info.char_infos[95].xadvance = 13;

            font_info.char_infos[97].x = 720;
            font_info.char_infos[97].y = 627;
            font_info.char_infos[97].width = 14;
            font_info.char_infos[97].height = 19;
            font_info.char_infos[97].xoffset = 0;
            font_info.char_infos[97].yoffset = 12;
            font_info.char_infos[97].xadvance = 16;

            font_info.char_infos[101].x = 705;
            font_info.char_infos[101].y = 627;
            font_info.char_infos[101].width = 15;
            font_info.char_infos[101].height = 19;
            font_info.char_infos[101].xoffset = 1;
            font_info.char_infos[101].yoffset = 12;
            font_info.char_infos[101].xadvance = 17;

            font_info.char_infos[105].x = 751;
            font_info.char_infos[105].y = 0;
            font_info.char_infos[105].width = 5;
            font_info.char_infos[105].height = 26;
            font_info.char_infos[105].xoffset = 1;
            font_info.char_infos[105].yoffset = 5;
            font_info.char_infos[105].xadvance = 8;

            font_info.char_infos[108].x = 741;
            font_info.char_infos[108].y = 30;
            font_info.char_infos[108].width = 4;
            font_info.char_infos[108].height = 26;
            font_info.char_infos[108].xoffset = 2;
            font_info.char_infos[108].yoffset = 5;
            font_info.char_infos[108].xadvance = 8;

            font_info.char_infos[109].x = 681;
            font_info.char_infos[109].y = 627;
            font_info.char_infos[109].width = 24;
            font_info.char_infos[109].height = 19;
            font_info.char_infos[109].xoffset = 2;
            font_info.char_infos[109].yoffset = 12;
            font_info.char_infos[109].xadvance = 28;

            font_info.char_infos[112].x = 0;
            font_info.char_infos[112].y = 632;
            font_info.char_infos[112].width = 16;
            font_info.char_infos[112].height = 26;
            font_info.char_infos[112].xoffset = 2;
            font_info.char_infos[112].yoffset = 12;
            font_info.char_infos[112].xadvance = 19;

            font_info.char_infos[116].x = 669;
            font_info.char_infos[116].y = 627;
            font_info.char_infos[116].width = 12;
            font_info.char_infos[116].height = 24;
            font_info.char_infos[116].xoffset = -1;
            font_info.char_infos[116].yoffset = 7;
            font_info.char_infos[116].xadvance = 11;

            font_info.char_infos[8220].x = 0;
            font_info.char_infos[8220].y = 658;
            font_info.char_infos[8220].width = 11;
            font_info.char_infos[8220].height = 9;
            font_info.char_infos[8220].xoffset = 18;
            font_info.char_infos[8220].yoffset = 6;
            font_info.char_infos[8220].xadvance = 30;

            font_info.char_infos[8221].x = 11;
            font_info.char_infos[8221].y = 658;
            font_info.char_infos[8221].width = 11;
            font_info.char_infos[8221].height = 9;
            font_info.char_infos[8221].xoffset = 1;
            font_info.char_infos[8221].yoffset = 6;
            font_info.char_infos[8221].xadvance = 30;

            font_info.char_infos[12289].x = 30;
            font_info.char_infos[12289].y = 657;
            font_info.char_infos[12289].width = 8;
            font_info.char_infos[12289].height = 7;
            font_info.char_infos[12289].xoffset = 11;
            font_info.char_infos[12289].yoffset = 15;
            font_info.char_infos[12289].xadvance = 30;

            font_info.char_infos[12290].x = 22;
            font_info.char_infos[12290].y = 657;
            font_info.char_infos[12290].width = 8;
            font_info.char_infos[12290].height = 8;
            font_info.char_infos[12290].xoffset = 11;
            font_info.char_infos[12290].yoffset = 14;
            font_info.char_infos[12290].xadvance = 30;

            font_info.char_infos[19968].x = 48;
            font_info.char_infos[19968].y = 657;
            font_info.char_infos[19968].width = 28;
            font_info.char_infos[19968].height = 4;
            font_info.char_infos[19968].xoffset = 1;
            font_info.char_infos[19968].yoffset = 16;
            font_info.char_infos[19968].xadvance = 30;

            font_info.char_infos[19969].x = 364;
            font_info.char_infos[19969].y = 462;
            font_info.char_infos[19969].width = 28;
            font_info.char_infos[19969].height = 28;
            font_info.char_infos[19969].xoffset = 1;
            font_info.char_infos[19969].yoffset = 5;
            font_info.char_infos[19969].xadvance = 30;

            font_info.char_infos[19977].x = 308;
            font_info.char_infos[19977].y = 603;
            font_info.char_infos[19977].width = 28;
            font_info.char_infos[19977].height = 27;
            font_info.char_infos[19977].xoffset = 1;
            font_info.char_infos[19977].yoffset = 5;
            font_info.char_infos[19977].xadvance = 30;

            font_info.char_infos[19978].x = 392;
            font_info.char_infos[19978].y = 462;
            font_info.char_infos[19978].width = 28;
            font_info.char_infos[19978].height = 28;
            font_info.char_infos[19978].xoffset = 1;
            font_info.char_infos[19978].yoffset = 4;
            font_info.char_infos[19978].xadvance = 30;

            font_info.char_infos[19979].x = 420;
            font_info.char_infos[19979].y = 462;
            font_info.char_infos[19979].width = 28;
            font_info.char_infos[19979].height = 28;
            font_info.char_infos[19979].xoffset = 1;
            font_info.char_infos[19979].yoffset = 5;
            font_info.char_infos[19979].xadvance = 30;

            font_info.char_infos[19981].x = 295;
            font_info.char_infos[19981].y = 379;
            font_info.char_infos[19981].width = 30;
            font_info.char_infos[19981].height = 28;
            font_info.char_infos[19981].xoffset = 1;
            font_info.char_infos[19981].yoffset = 5;
            font_info.char_infos[19981].xadvance = 30;

            font_info.char_infos[19990].x = 377;
            font_info.char_infos[19990].y = 406;
            font_info.char_infos[19990].width = 29;
            font_info.char_infos[19990].height = 28;
            font_info.char_infos[19990].xoffset = 0;
            font_info.char_infos[19990].yoffset = 4;
            font_info.char_infos[19990].xadvance = 30;

            font_info.char_infos[19994].x = 308;
            font_info.char_infos[19994].y = 463;
            font_info.char_infos[19994].width = 28;
            font_info.char_infos[19994].height = 28;
            font_info.char_infos[19994].xoffset = 1;
            font_info.char_infos[19994].yoffset = 4;
            font_info.char_infos[19994].xadvance = 30;

            font_info.char_infos[20004].x = 116;
            font_info.char_infos[20004].y = 436;
            font_info.char_infos[20004].width = 29;
            font_info.char_infos[20004].height = 28;
            font_info.char_infos[20004].xoffset = 1;
            font_info.char_infos[20004].yoffset = 5;
            font_info.char_infos[20004].xadvance = 30;

            font_info.char_infos[20005].x = 280;
            font_info.char_infos[20005].y = 463;
            font_info.char_infos[20005].width = 28;
            font_info.char_infos[20005].height = 28;
            font_info.char_infos[20005].xoffset = 1;
            font_info.char_infos[20005].yoffset = 5;
            font_info.char_infos[20005].xadvance = 30;

            font_info.char_infos[20010].x = 551;
            font_info.char_infos[20010].y = 59;
            font_info.char_infos[20010].width = 29;
            font_info.char_infos[20010].height = 29;
            font_info.char_infos[20010].xoffset = 0;
            font_info.char_infos[20010].yoffset = 4;
            font_info.char_infos[20010].xadvance = 30;

            font_info.char_infos[20013].x = 288;
            font_info.char_infos[20013].y = 575;
            font_info.char_infos[20013].width = 25;
            font_info.char_infos[20013].height = 28;
            font_info.char_infos[20013].xoffset = 3;
            font_info.char_infos[20013].yoffset = 5;
            font_info.char_infos[20013].xadvance = 30;

            font_info.char_infos[20016].x = 364;
            font_info.char_infos[20016].y = 262;
            font_info.char_infos[20016].width = 28;
            font_info.char_infos[20016].height = 29;
            font_info.char_infos[20016].xoffset = 1;
            font_info.char_infos[20016].yoffset = 4;
            font_info.char_infos[20016].xadvance = 30;

            font_info.char_infos[20026].x = 437;
            font_info.char_infos[20026].y = 349;
            font_info.char_infos[20026].width = 27;
            font_info.char_infos[20026].height = 29;
            font_info.char_infos[20026].xoffset = 1;
            font_info.char_infos[20026].yoffset = 4;
            font_info.char_infos[20026].xadvance = 30;

            font_info.char_infos[20027].x = 252;
            font_info.char_infos[20027].y = 464;
            font_info.char_infos[20027].width = 28;
            font_info.char_infos[20027].height = 28;
            font_info.char_infos[20027].xoffset = 1;
            font_info.char_infos[20027].yoffset = 4;
            font_info.char_infos[20027].xadvance = 30;

            font_info.char_infos[20040].x = 410;
            font_info.char_infos[20040].y = 349;
            font_info.char_infos[20040].width = 27;
            font_info.char_infos[20040].height = 29;
            font_info.char_infos[20040].xoffset = 2;
            font_info.char_infos[20040].yoffset = 4;
            font_info.char_infos[20040].xadvance = 30;

            font_info.char_infos[20043].x = 551;
            font_info.char_infos[20043].y = 434;
            font_info.char_infos[20043].width = 29;
            font_info.char_infos[20043].height = 28;
            font_info.char_infos[20043].xoffset = 1;
            font_info.char_infos[20043].yoffset = 4;
            font_info.char_infos[20043].xadvance = 30;

            font_info.char_infos[20046].x = 696;
            font_info.char_infos[20046].y = 59;
            font_info.char_infos[20046].width = 29;
            font_info.char_infos[20046].height = 29;
            font_info.char_infos[20046].xoffset = 0;
            font_info.char_infos[20046].yoffset = 4;
            font_info.char_infos[20046].xadvance = 30;

            font_info.char_infos[20048].x = 392;
            font_info.char_infos[20048].y = 262;
            font_info.char_infos[20048].width = 28;
            font_info.char_infos[20048].height = 29;
            font_info.char_infos[20048].xoffset = 1;
            font_info.char_infos[20048].yoffset = 4;
            font_info.char_infos[20048].xadvance = 30;

            font_info.char_infos[20063].x = 58;
            font_info.char_infos[20063].y = 61;
            font_info.char_infos[20063].width = 29;
            font_info.char_infos[20063].height = 29;
            font_info.char_infos[20063].xoffset = 1;
            font_info.char_infos[20063].yoffset = 4;
            font_info.char_infos[20063].xadvance = 30;

            font_info.char_infos[20102].x = 107;
            font_info.char_infos[20102].y = 576;
            font_info.char_infos[20102].width = 26;
            font_info.char_infos[20102].height = 28;
            font_info.char_infos[20102].xoffset = 2;
            font_info.char_infos[20102].yoffset = 5;
            font_info.char_infos[20102].xadvance = 30;

            font_info.char_infos[20107].x = 420;
            font_info.char_infos[20107].y = 262;
            font_info.char_infos[20107].width = 28;
            font_info.char_infos[20107].height = 29;
            font_info.char_infos[20107].xoffset = 1;
            font_info.char_infos[20107].yoffset = 4;
            font_info.char_infos[20107].xadvance = 30;

            font_info.char_infos[20110].x = 28;
            font_info.char_infos[20110].y = 465;
            font_info.char_infos[20110].width = 28;
            font_info.char_infos[20110].height = 28;
            font_info.char_infos[20110].xoffset = 1;
            font_info.char_infos[20110].yoffset = 5;
            font_info.char_infos[20110].xadvance = 30;

            font_info.char_infos[20111].x = 116;
            font_info.char_infos[20111].y = 90;
            font_info.char_infos[20111].width = 29;
            font_info.char_infos[20111].height = 29;
            font_info.char_infos[20111].xoffset = 0;
            font_info.char_infos[20111].yoffset = 5;
            font_info.char_infos[20111].xadvance = 30;

            font_info.char_infos[20113].x = 174;
            font_info.char_infos[20113].y = 408;
            font_info.char_infos[20113].width = 29;
            font_info.char_infos[20113].height = 28;
            font_info.char_infos[20113].xoffset = 1;
            font_info.char_infos[20113].yoffset = 5;
            font_info.char_infos[20113].xadvance = 30;

            font_info.char_infos[20123].x = 84;
            font_info.char_infos[20123].y = 604;
            font_info.char_infos[20123].width = 28;
            font_info.char_infos[20123].height = 27;
            font_info.char_infos[20123].xoffset = 1;
            font_info.char_infos[20123].yoffset = 5;
            font_info.char_infos[20123].xadvance = 30;

            font_info.char_infos[20135].x = 448;
            font_info.char_infos[20135].y = 262;
            font_info.char_infos[20135].width = 28;
            font_info.char_infos[20135].height = 29;
            font_info.char_infos[20135].xoffset = 1;
            font_info.char_infos[20135].yoffset = 4;
            font_info.char_infos[20135].xadvance = 30;

            font_info.char_infos[20154].x = 0;
            font_info.char_infos[20154].y = 465;
            font_info.char_infos[20154].width = 28;
            font_info.char_infos[20154].height = 28;
            font_info.char_infos[20154].xoffset = 1;
            font_info.char_infos[20154].yoffset = 4;
            font_info.char_infos[20154].xadvance = 30;

            font_info.char_infos[20160].x = 261;
            font_info.char_infos[20160].y = 88;
            font_info.char_infos[20160].width = 29;
            font_info.char_infos[20160].height = 29;
            font_info.char_infos[20160].xoffset = 0;
            font_info.char_infos[20160].yoffset = 4;
            font_info.char_infos[20160].xadvance = 30;

            font_info.char_infos[20165].x = 290;
            font_info.char_infos[20165].y = 88;
            font_info.char_infos[20165].width = 29;
            font_info.char_infos[20165].height = 29;
            font_info.char_infos[20165].xoffset = 1;
            font_info.char_infos[20165].yoffset = 4;
            font_info.char_infos[20165].xadvance = 30;

            font_info.char_infos[20173].x = 476;
            font_info.char_infos[20173].y = 262;
            font_info.char_infos[20173].width = 28;
            font_info.char_infos[20173].height = 29;
            font_info.char_infos[20173].xoffset = 1;
            font_info.char_infos[20173].yoffset = 4;
            font_info.char_infos[20173].xadvance = 30;

            font_info.char_infos[20182].x = 319;
            font_info.char_infos[20182].y = 88;
            font_info.char_infos[20182].width = 29;
            font_info.char_infos[20182].height = 29;
            font_info.char_infos[20182].xoffset = 1;
            font_info.char_infos[20182].yoffset = 4;
            font_info.char_infos[20182].xadvance = 30;

            font_info.char_infos[20195].x = 722;
            font_info.char_infos[20195].y = 434;
            font_info.char_infos[20195].width = 28;
            font_info.char_infos[20195].height = 28;
            font_info.char_infos[20195].xoffset = 1;
            font_info.char_infos[20195].yoffset = 5;
            font_info.char_infos[20195].xadvance = 30;

            font_info.char_infos[20197].x = 504;
            font_info.char_infos[20197].y = 262;
            font_info.char_infos[20197].width = 28;
            font_info.char_infos[20197].height = 29;
            font_info.char_infos[20197].xoffset = 1;
            font_info.char_infos[20197].yoffset = 4;
            font_info.char_infos[20197].xadvance = 30;

            font_info.char_infos[20204].x = 532;
            font_info.char_infos[20204].y = 262;
            font_info.char_infos[20204].width = 28;
            font_info.char_infos[20204].height = 29;
            font_info.char_infos[20204].xoffset = 1;
            font_info.char_infos[20204].yoffset = 4;
            font_info.char_infos[20204].xadvance = 30;

            font_info.char_infos[20219].x = 560;
            font_info.char_infos[20219].y = 262;
            font_info.char_infos[20219].width = 28;
            font_info.char_infos[20219].height = 29;
            font_info.char_infos[20219].xoffset = 1;
            font_info.char_infos[20219].yoffset = 4;
            font_info.char_infos[20219].xadvance = 30;

            font_info.char_infos[20250].x = 167;
            font_info.char_infos[20250].y = 0;
            font_info.char_infos[20250].width = 29;
            font_info.char_infos[20250].height = 30;
            font_info.char_infos[20250].xoffset = 1;
            font_info.char_infos[20250].yoffset = 4;
            font_info.char_infos[20250].xadvance = 30;

            font_info.char_infos[20260].x = 588;
            font_info.char_infos[20260].y = 262;
            font_info.char_infos[20260].width = 28;
            font_info.char_infos[20260].height = 29;
            font_info.char_infos[20260].xoffset = 1;
            font_info.char_infos[20260].yoffset = 4;
            font_info.char_infos[20260].xadvance = 30;

            font_info.char_infos[20271].x = 616;
            font_info.char_infos[20271].y = 262;
            font_info.char_infos[20271].width = 28;
            font_info.char_infos[20271].height = 29;
            font_info.char_infos[20271].xoffset = 1;
            font_info.char_infos[20271].yoffset = 4;
            font_info.char_infos[20271].xadvance = 30;

            font_info.char_infos[20284].x = 551;
            font_info.char_infos[20284].y = 88;
            font_info.char_infos[20284].width = 29;
            font_info.char_infos[20284].height = 29;
            font_info.char_infos[20284].xoffset = 1;
            font_info.char_infos[20284].yoffset = 4;
            font_info.char_infos[20284].xadvance = 30;

            font_info.char_infos[20294].x = 644;
            font_info.char_infos[20294].y = 262;
            font_info.char_infos[20294].width = 28;
            font_info.char_infos[20294].height = 29;
            font_info.char_infos[20294].xoffset = 1;
            font_info.char_infos[20294].yoffset = 4;
            font_info.char_infos[20294].xadvance = 30;

            font_info.char_infos[20301].x = 672;
            font_info.char_infos[20301].y = 262;
            font_info.char_infos[20301].width = 28;
            font_info.char_infos[20301].height = 29;
            font_info.char_infos[20301].xoffset = 1;
            font_info.char_infos[20301].yoffset = 4;
            font_info.char_infos[20301].xadvance = 30;

            font_info.char_infos[20302].x = 638;
            font_info.char_infos[20302].y = 88;
            font_info.char_infos[20302].width = 29;
            font_info.char_infos[20302].height = 29;
            font_info.char_infos[20302].xoffset = 1;
            font_info.char_infos[20302].yoffset = 4;
            font_info.char_infos[20302].xadvance = 30;

            font_info.char_infos[20303].x = 667;
            font_info.char_infos[20303].y = 88;
            font_info.char_infos[20303].width = 29;
            font_info.char_infos[20303].height = 29;
            font_info.char_infos[20303].xoffset = 0;
            font_info.char_infos[20303].yoffset = 4;
            font_info.char_infos[20303].xadvance = 30;

            font_info.char_infos[20307].x = 696;
            font_info.char_infos[20307].y = 88;
            font_info.char_infos[20307].width = 29;
            font_info.char_infos[20307].height = 29;
            font_info.char_infos[20307].xoffset = 1;
            font_info.char_infos[20307].yoffset = 4;
            font_info.char_infos[20307].xadvance = 30;

            font_info.char_infos[20309].x = 515;
            font_info.char_infos[20309].y = 0;
            font_info.char_infos[20309].width = 29;
            font_info.char_infos[20309].height = 30;
            font_info.char_infos[20309].xoffset = 1;
            font_info.char_infos[20309].yoffset = 3;
            font_info.char_infos[20309].xadvance = 30;

            font_info.char_infos[20316].x = 666;
            font_info.char_infos[20316].y = 434;
            font_info.char_infos[20316].width = 28;
            font_info.char_infos[20316].height = 28;
            font_info.char_infos[20316].xoffset = 1;
            font_info.char_infos[20316].yoffset = 4;
            font_info.char_infos[20316].xadvance = 30;

            font_info.char_infos[20320].x = 700;
            font_info.char_infos[20320].y = 262;
            font_info.char_infos[20320].width = 28;
            font_info.char_infos[20320].height = 29;
            font_info.char_infos[20320].xoffset = 1;
            font_info.char_infos[20320].yoffset = 4;
            font_info.char_infos[20320].xadvance = 30;

            font_info.char_infos[20332].x = 728;
            font_info.char_infos[20332].y = 262;
            font_info.char_infos[20332].width = 28;
            font_info.char_infos[20332].height = 29;
            font_info.char_infos[20332].xoffset = 1;
            font_info.char_infos[20332].yoffset = 4;
            font_info.char_infos[20332].xadvance = 30;

            font_info.char_infos[20351].x = 420;
            font_info.char_infos[20351].y = 546;
            font_info.char_infos[20351].width = 28;
            font_info.char_infos[20351].height = 28;
            font_info.char_infos[20351].xoffset = 1;
            font_info.char_infos[20351].yoffset = 5;
            font_info.char_infos[20351].xadvance = 30;

            font_info.char_infos[20363].x = 0;
            font_info.char_infos[20363].y = 293;
            font_info.char_infos[20363].width = 28;
            font_info.char_infos[20363].height = 29;
            font_info.char_infos[20363].xoffset = 1;
            font_info.char_infos[20363].yoffset = 4;
            font_info.char_infos[20363].xadvance = 30;

            font_info.char_infos[20420].x = 238;
            font_info.char_infos[20420].y = 30;
            font_info.char_infos[20420].width = 30;
            font_info.char_infos[20420].height = 29;
            font_info.char_infos[20420].xoffset = 0;
            font_info.char_infos[20420].yoffset = 4;
            font_info.char_infos[20420].xadvance = 30;

            font_info.char_infos[20445].x = 442;
            font_info.char_infos[20445].y = 378;
            font_info.char_infos[20445].width = 29;
            font_info.char_infos[20445].height = 28;
            font_info.char_infos[20445].xoffset = 1;
            font_info.char_infos[20445].yoffset = 4;
            font_info.char_infos[20445].xadvance = 30;

            font_info.char_infos[20493].x = 203;
            font_info.char_infos[20493].y = 118;
            font_info.char_infos[20493].width = 29;
            font_info.char_infos[20493].height = 29;
            font_info.char_infos[20493].xoffset = 1;
            font_info.char_infos[20493].yoffset = 4;
            font_info.char_infos[20493].xadvance = 30;

            font_info.char_infos[20498].x = 28;
            font_info.char_infos[20498].y = 293;
            font_info.char_infos[20498].width = 28;
            font_info.char_infos[20498].height = 29;
            font_info.char_infos[20498].xoffset = 1;
            font_info.char_infos[20498].yoffset = 4;
            font_info.char_infos[20498].xadvance = 30;

            font_info.char_infos[20540].x = 261;
            font_info.char_infos[20540].y = 117;
            font_info.char_infos[20540].width = 29;
            font_info.char_infos[20540].height = 29;
            font_info.char_infos[20540].xoffset = 1;
            font_info.char_infos[20540].yoffset = 4;
            font_info.char_infos[20540].xadvance = 30;

            font_info.char_infos[20559].x = 56;
            font_info.char_infos[20559].y = 293;
            font_info.char_infos[20559].width = 28;
            font_info.char_infos[20559].height = 29;
            font_info.char_infos[20559].xoffset = 0;
            font_info.char_infos[20559].yoffset = 4;
            font_info.char_infos[20559].xadvance = 30;

            font_info.char_infos[20570].x = 500;
            font_info.char_infos[20570].y = 378;
            font_info.char_infos[20570].width = 29;
            font_info.char_infos[20570].height = 28;
            font_info.char_infos[20570].xoffset = 1;
            font_info.char_infos[20570].yoffset = 4;
            font_info.char_infos[20570].xadvance = 30;

            font_info.char_infos[20572].x = 348;
            font_info.char_infos[20572].y = 117;
            font_info.char_infos[20572].width = 29;
            font_info.char_infos[20572].height = 29;
            font_info.char_infos[20572].xoffset = 1;
            font_info.char_infos[20572].yoffset = 4;
            font_info.char_infos[20572].xadvance = 30;

            font_info.char_infos[20648].x = 377;
            font_info.char_infos[20648].y = 117;
            font_info.char_infos[20648].width = 29;
            font_info.char_infos[20648].height = 29;
            font_info.char_infos[20648].xoffset = 1;
            font_info.char_infos[20648].yoffset = 4;
            font_info.char_infos[20648].xadvance = 30;

            font_info.char_infos[20658].x = 84;
            font_info.char_infos[20658].y = 293;
            font_info.char_infos[20658].width = 28;
            font_info.char_infos[20658].height = 29;
            font_info.char_infos[20658].xoffset = 1;
            font_info.char_infos[20658].yoffset = 4;
            font_info.char_infos[20658].xadvance = 30;

            font_info.char_infos[20687].x = 435;
            font_info.char_infos[20687].y = 117;
            font_info.char_infos[20687].width = 29;
            font_info.char_infos[20687].height = 29;
            font_info.char_infos[20687].xoffset = 1;
            font_info.char_infos[20687].yoffset = 4;
            font_info.char_infos[20687].xadvance = 30;

            font_info.char_infos[20799].x = 112;
            font_info.char_infos[20799].y = 293;
            font_info.char_infos[20799].width = 28;
            font_info.char_infos[20799].height = 29;
            font_info.char_infos[20799].xoffset = 1;
            font_info.char_infos[20799].yoffset = 4;
            font_info.char_infos[20799].xadvance = 30;

            font_info.char_infos[20805].x = 392;
            font_info.char_infos[20805].y = 546;
            font_info.char_infos[20805].width = 28;
            font_info.char_infos[20805].height = 28;
            font_info.char_infos[20805].xoffset = 1;
            font_info.char_infos[20805].yoffset = 5;
            font_info.char_infos[20805].xadvance = 30;

            font_info.char_infos[20808].x = 522;
            font_info.char_infos[20808].y = 117;
            font_info.char_infos[20808].width = 29;
            font_info.char_infos[20808].height = 29;
            font_info.char_infos[20808].xoffset = 1;
            font_info.char_infos[20808].yoffset = 4;
            font_info.char_infos[20808].xadvance = 30;

            font_info.char_infos[20809].x = 140;
            font_info.char_infos[20809].y = 293;
            font_info.char_infos[20809].width = 28;
            font_info.char_infos[20809].height = 29;
            font_info.char_infos[20809].xoffset = 1;
            font_info.char_infos[20809].yoffset = 4;
            font_info.char_infos[20809].xadvance = 30;

            font_info.char_infos[20811].x = 529;
            font_info.char_infos[20811].y = 378;
            font_info.char_infos[20811].width = 29;
            font_info.char_infos[20811].height = 28;
            font_info.char_infos[20811].xoffset = 1;
            font_info.char_infos[20811].yoffset = 5;
            font_info.char_infos[20811].xadvance = 30;

            font_info.char_infos[20837].x = 558;
            font_info.char_infos[20837].y = 378;
            font_info.char_infos[20837].width = 29;
            font_info.char_infos[20837].height = 28;
            font_info.char_infos[20837].xoffset = 1;
            font_info.char_infos[20837].yoffset = 5;
            font_info.char_infos[20837].xadvance = 30;

            font_info.char_infos[20840].x = 667;
            font_info.char_infos[20840].y = 574;
            font_info.char_infos[20840].width = 29;
            font_info.char_infos[20840].height = 27;
            font_info.char_infos[20840].xoffset = 1;
            font_info.char_infos[20840].yoffset = 5;
            font_info.char_infos[20840].xadvance = 30;

            font_info.char_infos[20851].x = 168;
            font_info.char_infos[20851].y = 293;
            font_info.char_infos[20851].width = 28;
            font_info.char_infos[20851].height = 29;
            font_info.char_infos[20851].xoffset = 1;
            font_info.char_infos[20851].yoffset = 4;
            font_info.char_infos[20851].xadvance = 30;

            font_info.char_infos[20852].x = 196;
            font_info.char_infos[20852].y = 292;
            font_info.char_infos[20852].width = 28;
            font_info.char_infos[20852].height = 29;
            font_info.char_infos[20852].xoffset = 1;
            font_info.char_infos[20852].yoffset = 4;
            font_info.char_infos[20852].xadvance = 30;

            font_info.char_infos[20854].x = 587;
            font_info.char_infos[20854].y = 378;
            font_info.char_infos[20854].width = 29;
            font_info.char_infos[20854].height = 28;
            font_info.char_infos[20854].xoffset = 1;
            font_info.char_infos[20854].yoffset = 5;
            font_info.char_infos[20854].xadvance = 30;

            font_info.char_infos[20855].x = 645;
            font_info.char_infos[20855].y = 378;
            font_info.char_infos[20855].width = 29;
            font_info.char_infos[20855].height = 28;
            font_info.char_infos[20855].xoffset = 1;
            font_info.char_infos[20855].yoffset = 5;
            font_info.char_infos[20855].xadvance = 30;

            font_info.char_infos[20856].x = 29;
            font_info.char_infos[20856].y = 148;
            font_info.char_infos[20856].width = 29;
            font_info.char_infos[20856].height = 29;
            font_info.char_infos[20856].xoffset = 1;
            font_info.char_infos[20856].yoffset = 4;
            font_info.char_infos[20856].xadvance = 30;

            font_info.char_infos[20877].x = 336;
            font_info.char_infos[20877].y = 547;
            font_info.char_infos[20877].width = 28;
            font_info.char_infos[20877].height = 28;
            font_info.char_infos[20877].xoffset = 1;
            font_info.char_infos[20877].yoffset = 5;
            font_info.char_infos[20877].xadvance = 30;

            font_info.char_infos[20882].x = 159;
            font_info.char_infos[20882].y = 576;
            font_info.char_infos[20882].width = 26;
            font_info.char_infos[20882].height = 28;
            font_info.char_infos[20882].xoffset = 2;
            font_info.char_infos[20882].yoffset = 5;
            font_info.char_infos[20882].xadvance = 30;

            font_info.char_infos[20889].x = 29;
            font_info.char_infos[20889].y = 408;
            font_info.char_infos[20889].width = 29;
            font_info.char_infos[20889].height = 28;
            font_info.char_infos[20889].xoffset = 1;
            font_info.char_infos[20889].yoffset = 5;
            font_info.char_infos[20889].xadvance = 30;

            font_info.char_infos[20912].x = 145;
            font_info.char_infos[20912].y = 408;
            font_info.char_infos[20912].width = 29;
            font_info.char_infos[20912].height = 28;
            font_info.char_infos[20912].xoffset = 1;
            font_info.char_infos[20912].yoffset = 5;
            font_info.char_infos[20912].xadvance = 30;

            font_info.char_infos[20914].x = 224;
            font_info.char_infos[20914].y = 548;
            font_info.char_infos[20914].width = 28;
            font_info.char_infos[20914].height = 28;
            font_info.char_infos[20914].xoffset = 1;
            font_info.char_infos[20914].yoffset = 5;
            font_info.char_infos[20914].xadvance = 30;

            font_info.char_infos[20915].x = 196;
            font_info.char_infos[20915].y = 548;
            font_info.char_infos[20915].width = 28;
            font_info.char_infos[20915].height = 28;
            font_info.char_infos[20915].xoffset = 1;
            font_info.char_infos[20915].yoffset = 5;
            font_info.char_infos[20915].xadvance = 30;

            font_info.char_infos[20917].x = 203;
            font_info.char_infos[20917].y = 408;
            font_info.char_infos[20917].width = 29;
            font_info.char_infos[20917].height = 28;
            font_info.char_infos[20917].xoffset = 1;
            font_info.char_infos[20917].yoffset = 5;
            font_info.char_infos[20917].xadvance = 30;

            font_info.char_infos[20919].x = 224;
            font_info.char_infos[20919].y = 292;
            font_info.char_infos[20919].width = 28;
            font_info.char_infos[20919].height = 29;
            font_info.char_infos[20919].xoffset = 1;
            font_info.char_infos[20919].yoffset = 4;
            font_info.char_infos[20919].xadvance = 30;

            font_info.char_infos[20934].x = 261;
            font_info.char_infos[20934].y = 407;
            font_info.char_infos[20934].width = 29;
            font_info.char_infos[20934].height = 28;
            font_info.char_infos[20934].xoffset = 0;
            font_info.char_infos[20934].yoffset = 4;
            font_info.char_infos[20934].xadvance = 30;

            font_info.char_infos[20943].x = 252;
            font_info.char_infos[20943].y = 292;
            font_info.char_infos[20943].width = 28;
            font_info.char_infos[20943].height = 29;
            font_info.char_infos[20943].xoffset = 1;
            font_info.char_infos[20943].yoffset = 4;
            font_info.char_infos[20943].xadvance = 30;

            font_info.char_infos[20986].x = 263;
            font_info.char_infos[20986].y = 576;
            font_info.char_infos[20986].width = 25;
            font_info.char_infos[20986].height = 28;
            font_info.char_infos[20986].xoffset = 3;
            font_info.char_infos[20986].yoffset = 4;
            font_info.char_infos[20986].xadvance = 30;

            font_info.char_infos[20987].x = 58;
            font_info.char_infos[20987].y = 436;
            font_info.char_infos[20987].width = 29;
            font_info.char_infos[20987].height = 28;
            font_info.char_infos[20987].xoffset = 1;
            font_info.char_infos[20987].yoffset = 5;
            font_info.char_infos[20987].xadvance = 30;

            font_info.char_infos[20998].x = 145;
            font_info.char_infos[20998].y = 436;
            font_info.char_infos[20998].width = 29;
            font_info.char_infos[20998].height = 28;
            font_info.char_infos[20998].xoffset = 1;
            font_info.char_infos[20998].yoffset = 5;
            font_info.char_infos[20998].xadvance = 30;

            font_info.char_infos[21015].x = 280;
            font_info.char_infos[21015].y = 291;
            font_info.char_infos[21015].width = 28;
            font_info.char_infos[21015].height = 29;
            font_info.char_infos[21015].xoffset = 1;
            font_info.char_infos[21015].yoffset = 4;
            font_info.char_infos[21015].xadvance = 30;

            font_info.char_infos[21033].x = 308;
            font_info.char_infos[21033].y = 291;
            font_info.char_infos[21033].width = 28;
            font_info.char_infos[21033].height = 29;
            font_info.char_infos[21033].xoffset = 1;
            font_info.char_infos[21033].yoffset = 4;
            font_info.char_infos[21033].xadvance = 30;

            font_info.char_infos[21035].x = 336;
            font_info.char_infos[21035].y = 291;
            font_info.char_infos[21035].width = 28;
            font_info.char_infos[21035].height = 29;
            font_info.char_infos[21035].xoffset = 1;
            font_info.char_infos[21035].yoffset = 4;
            font_info.char_infos[21035].xadvance = 30;

            font_info.char_infos[21040].x = 522;
            font_info.char_infos[21040].y = 146;
            font_info.char_infos[21040].width = 29;
            font_info.char_infos[21040].height = 29;
            font_info.char_infos[21040].xoffset = 0;
            font_info.char_infos[21040].yoffset = 4;
            font_info.char_infos[21040].xadvance = 30;

            font_info.char_infos[21046].x = 364;
            font_info.char_infos[21046].y = 291;
            font_info.char_infos[21046].width = 28;
            font_info.char_infos[21046].height = 29;
            font_info.char_infos[21046].xoffset = 1;
            font_info.char_infos[21046].yoffset = 4;
            font_info.char_infos[21046].xadvance = 30;

            font_info.char_infos[21051].x = 392;
            font_info.char_infos[21051].y = 291;
            font_info.char_infos[21051].width = 28;
            font_info.char_infos[21051].height = 29;
            font_info.char_infos[21051].xoffset = 1;
            font_info.char_infos[21051].yoffset = 4;
            font_info.char_infos[21051].xadvance = 30;

            font_info.char_infos[21069].x = 420;
            font_info.char_infos[21069].y = 291;
            font_info.char_infos[21069].width = 28;
            font_info.char_infos[21069].height = 29;
            font_info.char_infos[21069].xoffset = 1;
            font_info.char_infos[21069].yoffset = 4;
            font_info.char_infos[21069].xadvance = 30;

            font_info.char_infos[21147].x = 583;
            font_info.char_infos[21147].y = 546;
            font_info.char_infos[21147].width = 27;
            font_info.char_infos[21147].height = 28;
            font_info.char_infos[21147].xoffset = 1;
            font_info.char_infos[21147].yoffset = 5;
            font_info.char_infos[21147].xadvance = 30;

            font_info.char_infos[21151].x = 28;
            font_info.char_infos[21151].y = 549;
            font_info.char_infos[21151].width = 28;
            font_info.char_infos[21151].height = 28;
            font_info.char_infos[21151].xoffset = 1;
            font_info.char_infos[21151].yoffset = 5;
            font_info.char_infos[21151].xadvance = 30;

            font_info.char_infos[21152].x = 448;
            font_info.char_infos[21152].y = 291;
            font_info.char_infos[21152].width = 28;
            font_info.char_infos[21152].height = 29;
            font_info.char_infos[21152].xoffset = 1;
            font_info.char_infos[21152].yoffset = 4;
            font_info.char_infos[21152].xadvance = 30;

            font_info.char_infos[21153].x = 476;
            font_info.char_infos[21153].y = 291;
            font_info.char_infos[21153].width = 28;
            font_info.char_infos[21153].height = 29;
            font_info.char_infos[21153].xoffset = 1;
            font_info.char_infos[21153].yoffset = 4;
            font_info.char_infos[21153].xadvance = 30;

            font_info.char_infos[21160].x = 0;
            font_info.char_infos[21160].y = 549;
            font_info.char_infos[21160].width = 28;
            font_info.char_infos[21160].height = 28;
            font_info.char_infos[21160].xoffset = 1;
            font_info.char_infos[21160].yoffset = 5;
            font_info.char_infos[21160].xadvance = 30;

            font_info.char_infos[21161].x = 491;
            font_info.char_infos[21161].y = 349;
            font_info.char_infos[21161].width = 27;
            font_info.char_infos[21161].height = 29;
            font_info.char_infos[21161].xoffset = 1;
            font_info.char_infos[21161].yoffset = 4;
            font_info.char_infos[21161].xadvance = 30;

            font_info.char_infos[21162].x = 0;
            font_info.char_infos[21162].y = 90;
            font_info.char_infos[21162].width = 29;
            font_info.char_infos[21162].height = 29;
            font_info.char_infos[21162].xoffset = 0;
            font_info.char_infos[21162].yoffset = 4;
            font_info.char_infos[21162].xadvance = 30;

            font_info.char_infos[21169].x = 504;
            font_info.char_infos[21169].y = 291;
            font_info.char_infos[21169].width = 28;
            font_info.char_infos[21169].height = 29;
            font_info.char_infos[21169].xoffset = 1;
            font_info.char_infos[21169].yoffset = 4;
            font_info.char_infos[21169].xadvance = 30;

            font_info.char_infos[21183].x = 616;
            font_info.char_infos[21183].y = 518;
            font_info.char_infos[21183].width = 28;
            font_info.char_infos[21183].height = 28;
            font_info.char_infos[21183].xoffset = 1;
            font_info.char_infos[21183].yoffset = 5;
            font_info.char_infos[21183].xadvance = 30;

            font_info.char_infos[21270].x = 145;
            font_info.char_infos[21270].y = 176;
            font_info.char_infos[21270].width = 29;
            font_info.char_infos[21270].height = 29;
            font_info.char_infos[21270].xoffset = 1;
            font_info.char_infos[21270].yoffset = 4;
            font_info.char_infos[21270].xadvance = 30;

            font_info.char_infos[21273].x = 532;
            font_info.char_infos[21273].y = 291;
            font_info.char_infos[21273].width = 28;
            font_info.char_infos[21273].height = 29;
            font_info.char_infos[21273].xoffset = 1;
            font_info.char_infos[21273].yoffset = 4;
            font_info.char_infos[21273].xadvance = 30;

            font_info.char_infos[21306].x = 560;
            font_info.char_infos[21306].y = 601;
            font_info.char_infos[21306].width = 28;
            font_info.char_infos[21306].height = 27;
            font_info.char_infos[21306].xoffset = 1;
            font_info.char_infos[21306].yoffset = 5;
            font_info.char_infos[21306].xadvance = 30;

            font_info.char_infos[21319].x = 232;
            font_info.char_infos[21319].y = 175;
            font_info.char_infos[21319].width = 29;
            font_info.char_infos[21319].height = 29;
            font_info.char_infos[21319].xoffset = 1;
            font_info.char_infos[21319].yoffset = 4;
            font_info.char_infos[21319].xadvance = 30;

            font_info.char_infos[21320].x = 261;
            font_info.char_infos[21320].y = 175;
            font_info.char_infos[21320].width = 29;
            font_info.char_infos[21320].height = 29;
            font_info.char_infos[21320].xoffset = 0;
            font_info.char_infos[21320].yoffset = 4;
            font_info.char_infos[21320].xadvance = 30;

            font_info.char_infos[21322].x = 560;
            font_info.char_infos[21322].y = 291;
            font_info.char_infos[21322].width = 28;
            font_info.char_infos[21322].height = 29;
            font_info.char_infos[21322].xoffset = 1;
            font_info.char_infos[21322].yoffset = 4;
            font_info.char_infos[21322].xadvance = 30;

            font_info.char_infos[21333].x = 84;
            font_info.char_infos[21333].y = 31;
            font_info.char_infos[21333].width = 28;
            font_info.char_infos[21333].height = 30;
            font_info.char_infos[21333].xoffset = 1;
            font_info.char_infos[21333].yoffset = 4;
            font_info.char_infos[21333].xadvance = 30;

            font_info.char_infos[21335].x = 588;
            font_info.char_infos[21335].y = 291;
            font_info.char_infos[21335].width = 28;
            font_info.char_infos[21335].height = 29;
            font_info.char_infos[21335].xoffset = 1;
            font_info.char_infos[21335].yoffset = 4;
            font_info.char_infos[21335].xadvance = 30;

            font_info.char_infos[21345].x = 616;
            font_info.char_infos[21345].y = 291;
            font_info.char_infos[21345].width = 28;
            font_info.char_infos[21345].height = 29;
            font_info.char_infos[21345].xoffset = 1;
            font_info.char_infos[21345].yoffset = 4;
            font_info.char_infos[21345].xadvance = 30;

            font_info.char_infos[21355].x = 725;
            font_info.char_infos[21355].y = 574;
            font_info.char_infos[21355].width = 29;
            font_info.char_infos[21355].height = 27;
            font_info.char_infos[21355].xoffset = 1;
            font_info.char_infos[21355].yoffset = 5;
            font_info.char_infos[21355].xadvance = 30;

            font_info.char_infos[21363].x = 502;
            font_info.char_infos[21363].y = 546;
            font_info.char_infos[21363].width = 27;
            font_info.char_infos[21363].height = 28;
            font_info.char_infos[21363].xoffset = 2;
            font_info.char_infos[21363].yoffset = 5;
            font_info.char_infos[21363].xadvance = 30;

            font_info.char_infos[21378].x = 638;
            font_info.char_infos[21378].y = 406;
            font_info.char_infos[21378].width = 29;
            font_info.char_infos[21378].height = 28;
            font_info.char_infos[21378].xoffset = 1;
            font_info.char_infos[21378].yoffset = 5;
            font_info.char_infos[21378].xadvance = 30;

            font_info.char_infos[21385].x = 644;
            font_info.char_infos[21385].y = 291;
            font_info.char_infos[21385].width = 28;
            font_info.char_infos[21385].height = 29;
            font_info.char_infos[21385].xoffset = 1;
            font_info.char_infos[21385].yoffset = 5;
            font_info.char_infos[21385].xadvance = 30;

            font_info.char_infos[21435].x = 560;
            font_info.char_infos[21435].y = 518;
            font_info.char_infos[21435].width = 28;
            font_info.char_infos[21435].height = 28;
            font_info.char_infos[21435].xoffset = 1;
            font_info.char_infos[21435].yoffset = 4;
            font_info.char_infos[21435].xadvance = 30;

            font_info.char_infos[21448].x = 58;
            font_info.char_infos[21448].y = 408;
            font_info.char_infos[21448].width = 29;
            font_info.char_infos[21448].height = 28;
            font_info.char_infos[21448].xoffset = 1;
            font_info.char_infos[21448].yoffset = 5;
            font_info.char_infos[21448].xadvance = 30;

            font_info.char_infos[21453].x = 504;
            font_info.char_infos[21453].y = 518;
            font_info.char_infos[21453].width = 28;
            font_info.char_infos[21453].height = 28;
            font_info.char_infos[21453].xoffset = 1;
            font_info.char_infos[21453].yoffset = 5;
            font_info.char_infos[21453].xadvance = 30;

            font_info.char_infos[21457].x = 672;
            font_info.char_infos[21457].y = 291;
            font_info.char_infos[21457].width = 28;
            font_info.char_infos[21457].height = 29;
            font_info.char_infos[21457].xoffset = 1;
            font_info.char_infos[21457].yoffset = 4;
            font_info.char_infos[21457].xadvance = 30;

            font_info.char_infos[21464].x = 700;
            font_info.char_infos[21464].y = 291;
            font_info.char_infos[21464].width = 28;
            font_info.char_infos[21464].height = 29;
            font_info.char_infos[21464].xoffset = 1;
            font_info.char_infos[21464].yoffset = 4;
            font_info.char_infos[21464].xadvance = 30;

            font_info.char_infos[21475].x = 727;
            font_info.char_infos[21475].y = 601;
            font_info.char_infos[21475].width = 23;
            font_info.char_infos[21475].height = 26;
            font_info.char_infos[21475].xoffset = 4;
            font_info.char_infos[21475].yoffset = 6;
            font_info.char_infos[21475].xadvance = 30;

            font_info.char_infos[21478].x = 448;
            font_info.char_infos[21478].y = 518;
            font_info.char_infos[21478].width = 28;
            font_info.char_infos[21478].height = 28;
            font_info.char_infos[21478].xoffset = 0;
            font_info.char_infos[21478].yoffset = 5;
            font_info.char_infos[21478].xadvance = 30;

            font_info.char_infos[21482].x = 420;
            font_info.char_infos[21482].y = 518;
            font_info.char_infos[21482].width = 28;
            font_info.char_infos[21482].height = 28;
            font_info.char_infos[21482].xoffset = 1;
            font_info.char_infos[21482].yoffset = 5;
            font_info.char_infos[21482].xadvance = 30;

            font_info.char_infos[21487].x = 392;
            font_info.char_infos[21487].y = 518;
            font_info.char_infos[21487].width = 28;
            font_info.char_infos[21487].height = 28;
            font_info.char_infos[21487].xoffset = 1;
            font_info.char_infos[21487].yoffset = 5;
            font_info.char_infos[21487].xadvance = 30;

            font_info.char_infos[21491].x = 205;
            font_info.char_infos[21491].y = 380;
            font_info.char_infos[21491].width = 30;
            font_info.char_infos[21491].height = 28;
            font_info.char_infos[21491].xoffset = 0;
            font_info.char_infos[21491].yoffset = 5;
            font_info.char_infos[21491].xadvance = 30;

            font_info.char_infos[21507].x = 728;
            font_info.char_infos[21507].y = 291;
            font_info.char_infos[21507].width = 28;
            font_info.char_infos[21507].height = 29;
            font_info.char_infos[21507].xoffset = 2;
            font_info.char_infos[21507].yoffset = 4;
            font_info.char_infos[21507].xadvance = 30;

            font_info.char_infos[21508].x = 0;
            font_info.char_infos[21508].y = 322;
            font_info.char_infos[21508].width = 28;
            font_info.char_infos[21508].height = 29;
            font_info.char_infos[21508].xoffset = 1;
            font_info.char_infos[21508].yoffset = 4;
            font_info.char_infos[21508].xadvance = 30;

            font_info.char_infos[21512].x = 464;
            font_info.char_infos[21512].y = 88;
            font_info.char_infos[21512].width = 29;
            font_info.char_infos[21512].height = 29;
            font_info.char_infos[21512].xoffset = 1;
            font_info.char_infos[21512].yoffset = 4;
            font_info.char_infos[21512].xadvance = 30;

            font_info.char_infos[21516].x = 313;
            font_info.char_infos[21516].y = 575;
            font_info.char_infos[21516].width = 25;
            font_info.char_infos[21516].height = 28;
            font_info.char_infos[21516].xoffset = 3;
            font_info.char_infos[21516].yoffset = 5;
            font_info.char_infos[21516].xadvance = 30;

            font_info.char_infos[21518].x = 448;
            font_info.char_infos[21518].y = 30;
            font_info.char_infos[21518].width = 30;
            font_info.char_infos[21518].height = 29;
            font_info.char_infos[21518].xoffset = 1;
            font_info.char_infos[21518].yoffset = 4;
            font_info.char_infos[21518].xadvance = 30;

            font_info.char_infos[21521].x = 728;
            font_info.char_infos[21521].y = 349;
            font_info.char_infos[21521].width = 26;
            font_info.char_infos[21521].height = 29;
            font_info.char_infos[21521].xoffset = 2;
            font_info.char_infos[21521].yoffset = 4;
            font_info.char_infos[21521].xadvance = 30;

            font_info.char_infos[21527].x = 475;
            font_info.char_infos[21527].y = 546;
            font_info.char_infos[21527].width = 27;
            font_info.char_infos[21527].height = 28;
            font_info.char_infos[21527].xoffset = 2;
            font_info.char_infos[21527].yoffset = 5;
            font_info.char_infos[21527].xadvance = 30;

            font_info.char_infos[21542].x = 0;
            font_info.char_infos[21542].y = 437;
            font_info.char_infos[21542].width = 29;
            font_info.char_infos[21542].height = 28;
            font_info.char_infos[21542].xoffset = 1;
            font_info.char_infos[21542].yoffset = 5;
            font_info.char_infos[21542].xadvance = 30;

            font_info.char_infos[21543].x = 308;
            font_info.char_infos[21543].y = 519;
            font_info.char_infos[21543].width = 28;
            font_info.char_infos[21543].height = 28;
            font_info.char_infos[21543].xoffset = 2;
            font_info.char_infos[21543].yoffset = 5;
            font_info.char_infos[21543].xadvance = 30;

            font_info.char_infos[21548].x = 28;
            font_info.char_infos[21548].y = 322;
            font_info.char_infos[21548].width = 28;
            font_info.char_infos[21548].height = 29;
            font_info.char_infos[21548].xoffset = 2;
            font_info.char_infos[21548].yoffset = 4;
            font_info.char_infos[21548].xadvance = 30;

            font_info.char_infos[21608].x = 556;
            font_info.char_infos[21608].y = 546;
            font_info.char_infos[21608].width = 27;
            font_info.char_infos[21608].height = 28;
            font_info.char_infos[21608].xoffset = 1;
            font_info.char_infos[21608].yoffset = 5;
            font_info.char_infos[21608].xadvance = 30;

            font_info.char_infos[21629].x = 232;
            font_info.char_infos[21629].y = 117;
            font_info.char_infos[21629].width = 29;
            font_info.char_infos[21629].height = 29;
            font_info.char_infos[21629].xoffset = 1;
            font_info.char_infos[21629].yoffset = 4;
            font_info.char_infos[21629].xadvance = 30;

            font_info.char_infos[21644].x = 56;
            font_info.char_infos[21644].y = 322;
            font_info.char_infos[21644].width = 28;
            font_info.char_infos[21644].height = 29;
            font_info.char_infos[21644].xoffset = 1;
            font_info.char_infos[21644].yoffset = 4;
            font_info.char_infos[21644].xadvance = 30;

            font_info.char_infos[21703].x = 637;
            font_info.char_infos[21703].y = 546;
            font_info.char_infos[21703].width = 27;
            font_info.char_infos[21703].height = 28;
            font_info.char_infos[21703].xoffset = 2;
            font_info.char_infos[21703].yoffset = 4;
            font_info.char_infos[21703].xadvance = 30;

            font_info.char_infos[21704].x = 280;
            font_info.char_infos[21704].y = 519;
            font_info.char_infos[21704].width = 28;
            font_info.char_infos[21704].height = 28;
            font_info.char_infos[21704].xoffset = 2;
            font_info.char_infos[21704].yoffset = 5;
            font_info.char_infos[21704].xadvance = 30;

            font_info.char_infos[21734].x = 112;
            font_info.char_infos[21734].y = 31;
            font_info.char_infos[21734].width = 27;
            font_info.char_infos[21734].height = 30;
            font_info.char_infos[21734].xoffset = 2;
            font_info.char_infos[21734].yoffset = 3;
            font_info.char_infos[21734].xadvance = 30;

            font_info.char_infos[21834].x = 336;
            font_info.char_infos[21834].y = 463;
            font_info.char_infos[21834].width = 28;
            font_info.char_infos[21834].height = 28;
            font_info.char_infos[21834].xoffset = 2;
            font_info.char_infos[21834].yoffset = 5;
            font_info.char_infos[21834].xadvance = 30;

            font_info.char_infos[21886].x = 194;
            font_info.char_infos[21886].y = 351;
            font_info.char_infos[21886].width = 27;
            font_info.char_infos[21886].height = 29;
            font_info.char_infos[21886].xoffset = 2;
            font_info.char_infos[21886].yoffset = 4;
            font_info.char_infos[21886].xadvance = 30;

            font_info.char_infos[21916].x = 319;
            font_info.char_infos[21916].y = 146;
            font_info.char_infos[21916].width = 29;
            font_info.char_infos[21916].height = 29;
            font_info.char_infos[21916].xoffset = 1;
            font_info.char_infos[21916].yoffset = 4;
            font_info.char_infos[21916].xadvance = 30;

            font_info.char_infos[21999].x = 718;
            font_info.char_infos[21999].y = 546;
            font_info.char_infos[21999].width = 27;
            font_info.char_infos[21999].height = 28;
            font_info.char_infos[21999].xoffset = 2;
            font_info.char_infos[21999].yoffset = 5;
            font_info.char_infos[21999].xadvance = 30;

            font_info.char_infos[22068].x = 84;
            font_info.char_infos[22068].y = 322;
            font_info.char_infos[22068].width = 28;
            font_info.char_infos[22068].height = 29;
            font_info.char_infos[22068].xoffset = 2;
            font_info.char_infos[22068].yoffset = 4;
            font_info.char_infos[22068].xadvance = 30;

            font_info.char_infos[22120].x = 87;
            font_info.char_infos[22120].y = 436;
            font_info.char_infos[22120].width = 29;
            font_info.char_infos[22120].height = 28;
            font_info.char_infos[22120].xoffset = 1;
            font_info.char_infos[22120].yoffset = 5;
            font_info.char_infos[22120].xadvance = 30;

            font_info.char_infos[22122].x = 0;
            font_info.char_infos[22122].y = 577;
            font_info.char_infos[22122].width = 27;
            font_info.char_infos[22122].height = 28;
            font_info.char_infos[22122].xoffset = 2;
            font_info.char_infos[22122].yoffset = 5;
            font_info.char_infos[22122].xadvance = 30;

            font_info.char_infos[22238].x = 133;
            font_info.char_infos[22238].y = 576;
            font_info.char_infos[22238].width = 26;
            font_info.char_infos[22238].height = 28;
            font_info.char_infos[22238].xoffset = 2;
            font_info.char_infos[22238].yoffset = 5;
            font_info.char_infos[22238].xadvance = 30;

            font_info.char_infos[22240].x = 237;
            font_info.char_infos[22240].y = 576;
            font_info.char_infos[22240].width = 26;
            font_info.char_infos[22240].height = 28;
            font_info.char_infos[22240].xoffset = 2;
            font_info.char_infos[22240].yoffset = 5;
            font_info.char_infos[22240].xadvance = 30;

            font_info.char_infos[22270].x = 211;
            font_info.char_infos[22270].y = 576;
            font_info.char_infos[22270].width = 26;
            font_info.char_infos[22270].height = 28;
            font_info.char_infos[22270].xoffset = 2;
            font_info.char_infos[22270].yoffset = 5;
            font_info.char_infos[22270].xadvance = 30;

            font_info.char_infos[22303].x = 504;
            font_info.char_infos[22303].y = 490;
            font_info.char_infos[22303].width = 28;
            font_info.char_infos[22303].height = 28;
            font_info.char_infos[22303].xoffset = 1;
            font_info.char_infos[22303].yoffset = 4;
            font_info.char_infos[22303].xadvance = 30;

            font_info.char_infos[22312].x = 476;
            font_info.char_infos[22312].y = 490;
            font_info.char_infos[22312].width = 28;
            font_info.char_infos[22312].height = 28;
            font_info.char_infos[22312].xoffset = 1;
            font_info.char_infos[22312].yoffset = 5;
            font_info.char_infos[22312].xadvance = 30;

            font_info.char_infos[22320].x = 464;
            font_info.char_infos[22320].y = 406;
            font_info.char_infos[22320].width = 29;
            font_info.char_infos[22320].height = 28;
            font_info.char_infos[22320].xoffset = 1;
            font_info.char_infos[22320].yoffset = 4;
            font_info.char_infos[22320].xadvance = 30;

            font_info.char_infos[22351].x = 464;
            font_info.char_infos[22351].y = 175;
            font_info.char_infos[22351].width = 29;
            font_info.char_infos[22351].height = 29;
            font_info.char_infos[22351].xoffset = 1;
            font_info.char_infos[22351].yoffset = 4;
            font_info.char_infos[22351].xadvance = 30;

            font_info.char_infos[22359].x = 392;
            font_info.char_infos[22359].y = 490;
            font_info.char_infos[22359].width = 28;
            font_info.char_infos[22359].height = 28;
            font_info.char_infos[22359].xoffset = 1;
            font_info.char_infos[22359].yoffset = 5;
            font_info.char_infos[22359].xadvance = 30;

            font_info.char_infos[22402].x = 610;
            font_info.char_infos[22402].y = 546;
            font_info.char_infos[22402].width = 27;
            font_info.char_infos[22402].height = 28;
            font_info.char_infos[22402].xoffset = 2;
            font_info.char_infos[22402].yoffset = 4;
            font_info.char_infos[22402].xadvance = 30;

            font_info.char_infos[22411].x = 168;
            font_info.char_infos[22411].y = 492;
            font_info.char_infos[22411].width = 28;
            font_info.char_infos[22411].height = 28;
            font_info.char_infos[22411].xoffset = 1;
            font_info.char_infos[22411].yoffset = 4;
            font_info.char_infos[22411].xadvance = 30;

            font_info.char_infos[22478].x = 538;
            font_info.char_infos[22478].y = 30;
            font_info.char_infos[22478].width = 29;
            font_info.char_infos[22478].height = 29;
            font_info.char_infos[22478].xoffset = 0;
            font_info.char_infos[22478].yoffset = 4;
            font_info.char_infos[22478].xadvance = 30;

            font_info.char_infos[22495].x = 140;
            font_info.char_infos[22495].y = 492;
            font_info.char_infos[22495].width = 28;
            font_info.char_infos[22495].height = 28;
            font_info.char_infos[22495].xoffset = 1;
            font_info.char_infos[22495].yoffset = 5;
            font_info.char_infos[22495].xadvance = 30;

            font_info.char_infos[22681].x = 348;
            font_info.char_infos[22681].y = 406;
            font_info.char_infos[22681].width = 29;
            font_info.char_infos[22681].height = 28;
            font_info.char_infos[22681].xoffset = 1;
            font_info.char_infos[22681].yoffset = 5;
            font_info.char_infos[22681].xadvance = 30;

            font_info.char_infos[22686].x = 112;
            font_info.char_infos[22686].y = 322;
            font_info.char_infos[22686].width = 28;
            font_info.char_infos[22686].height = 29;
            font_info.char_infos[22686].xoffset = 1;
            font_info.char_infos[22686].yoffset = 4;
            font_info.char_infos[22686].xadvance = 30;

            font_info.char_infos[22721].x = 56;
            font_info.char_infos[22721].y = 492;
            font_info.char_infos[22721].width = 28;
            font_info.char_infos[22721].height = 28;
            font_info.char_infos[22721].xoffset = 1;
            font_info.char_infos[22721].yoffset = 4;
            font_info.char_infos[22721].xadvance = 30;

            font_info.char_infos[22763].x = 28;
            font_info.char_infos[22763].y = 493;
            font_info.char_infos[22763].width = 28;
            font_info.char_infos[22763].height = 28;
            font_info.char_infos[22763].xoffset = 1;
            font_info.char_infos[22763].yoffset = 4;
            font_info.char_infos[22763].xadvance = 30;

            font_info.char_infos[22791].x = 140;
            font_info.char_infos[22791].y = 322;
            font_info.char_infos[22791].width = 28;
            font_info.char_infos[22791].height = 29;
            font_info.char_infos[22791].xoffset = 1;
            font_info.char_infos[22791].yoffset = 4;
            font_info.char_infos[22791].xadvance = 30;

            font_info.char_infos[22797].x = 0;
            font_info.char_infos[22797].y = 61;
            font_info.char_infos[22797].width = 29;
            font_info.char_infos[22797].height = 29;
            font_info.char_infos[22797].xoffset = 0;
            font_info.char_infos[22797].yoffset = 4;
            font_info.char_infos[22797].xadvance = 30;

            font_info.char_infos[22806].x = 29;
            font_info.char_infos[22806].y = 61;
            font_info.char_infos[22806].width = 29;
            font_info.char_infos[22806].height = 29;
            font_info.char_infos[22806].xoffset = 1;
            font_info.char_infos[22806].yoffset = 4;
            font_info.char_infos[22806].xadvance = 30;

            font_info.char_infos[22810].x = 168;
            font_info.char_infos[22810].y = 322;
            font_info.char_infos[22810].width = 28;
            font_info.char_infos[22810].height = 29;
            font_info.char_infos[22810].xoffset = 1;
            font_info.char_infos[22810].yoffset = 4;
            font_info.char_infos[22810].xadvance = 30;

            font_info.char_infos[22815].x = 656;
            font_info.char_infos[22815].y = 0;
            font_info.char_infos[22815].width = 28;
            font_info.char_infos[22815].height = 30;
            font_info.char_infos[22815].xoffset = 1;
            font_info.char_infos[22815].yoffset = 4;
            font_info.char_infos[22815].xadvance = 30;

            font_info.char_infos[22823].x = 87;
            font_info.char_infos[22823].y = 61;
            font_info.char_infos[22823].width = 29;
            font_info.char_infos[22823].height = 29;
            font_info.char_infos[22823].xoffset = 1;
            font_info.char_infos[22823].yoffset = 4;
            font_info.char_infos[22823].xadvance = 30;

            font_info.char_infos[22825].x = 464;
            font_info.char_infos[22825].y = 434;
            font_info.char_infos[22825].width = 29;
            font_info.char_infos[22825].height = 28;
            font_info.char_infos[22825].xoffset = 1;
            font_info.char_infos[22825].yoffset = 5;
            font_info.char_infos[22825].xadvance = 30;

            font_info.char_infos[22826].x = 261;
            font_info.char_infos[22826].y = 435;
            font_info.char_infos[22826].width = 29;
            font_info.char_infos[22826].height = 28;
            font_info.char_infos[22826].xoffset = 1;
            font_info.char_infos[22826].yoffset = 5;
            font_info.char_infos[22826].xadvance = 30;

            font_info.char_infos[22833].x = 174;
            font_info.char_infos[22833].y = 60;
            font_info.char_infos[22833].width = 29;
            font_info.char_infos[22833].height = 29;
            font_info.char_infos[22833].xoffset = 1;
            font_info.char_infos[22833].yoffset = 4;
            font_info.char_infos[22833].xadvance = 30;

            font_info.char_infos[22836].x = 667;
            font_info.char_infos[22836].y = 406;
            font_info.char_infos[22836].width = 29;
            font_info.char_infos[22836].height = 28;
            font_info.char_infos[22836].xoffset = 1;
            font_info.char_infos[22836].yoffset = 5;
            font_info.char_infos[22836].xadvance = 30;

            font_info.char_infos[22859].x = 203;
            font_info.char_infos[22859].y = 60;
            font_info.char_infos[22859].width = 29;
            font_info.char_infos[22859].height = 29;
            font_info.char_infos[22859].xoffset = 1;
            font_info.char_infos[22859].yoffset = 4;
            font_info.char_infos[22859].xadvance = 30;

            font_info.char_infos[22870].x = 560;
            font_info.char_infos[22870].y = 462;
            font_info.char_infos[22870].width = 28;
            font_info.char_infos[22870].height = 28;
            font_info.char_infos[22870].xoffset = 1;
            font_info.char_infos[22870].yoffset = 5;
            font_info.char_infos[22870].xadvance = 30;

            font_info.char_infos[22899].x = 196;
            font_info.char_infos[22899].y = 321;
            font_info.char_infos[22899].width = 28;
            font_info.char_infos[22899].height = 29;
            font_info.char_infos[22899].xoffset = 1;
            font_info.char_infos[22899].yoffset = 4;
            font_info.char_infos[22899].xadvance = 30;

            font_info.char_infos[22905].x = 370;
            font_info.char_infos[22905].y = 0;
            font_info.char_infos[22905].width = 29;
            font_info.char_infos[22905].height = 30;
            font_info.char_infos[22905].xoffset = 1;
            font_info.char_infos[22905].yoffset = 4;
            font_info.char_infos[22905].xadvance = 30;

            font_info.char_infos[22909].x = 224;
            font_info.char_infos[22909].y = 321;
            font_info.char_infos[22909].width = 28;
            font_info.char_infos[22909].height = 29;
            font_info.char_infos[22909].xoffset = 1;
            font_info.char_infos[22909].yoffset = 4;
            font_info.char_infos[22909].xadvance = 30;

            font_info.char_infos[22914].x = 252;
            font_info.char_infos[22914].y = 321;
            font_info.char_infos[22914].width = 28;
            font_info.char_infos[22914].height = 29;
            font_info.char_infos[22914].xoffset = 0;
            font_info.char_infos[22914].yoffset = 4;
            font_info.char_infos[22914].xadvance = 30;

            font_info.char_infos[22987].x = 580;
            font_info.char_infos[22987].y = 406;
            font_info.char_infos[22987].width = 29;
            font_info.char_infos[22987].height = 28;
            font_info.char_infos[22987].xoffset = 0;
            font_info.char_infos[22987].yoffset = 5;
            font_info.char_infos[22987].xadvance = 30;

            font_info.char_infos[22993].x = 418;
            font_info.char_infos[22993].y = 30;
            font_info.char_infos[22993].width = 30;
            font_info.char_infos[22993].height = 29;
            font_info.char_infos[22993].xoffset = 0;
            font_info.char_infos[22993].yoffset = 4;
            font_info.char_infos[22993].xadvance = 30;

            font_info.char_infos[23041].x = 504;
            font_info.char_infos[23041].y = 462;
            font_info.char_infos[23041].width = 28;
            font_info.char_infos[23041].height = 28;
            font_info.char_infos[23041].xoffset = 1;
            font_info.char_infos[23041].yoffset = 4;
            font_info.char_infos[23041].xadvance = 30;

            font_info.char_infos[23064].x = 572;
            font_info.char_infos[23064].y = 0;
            font_info.char_infos[23064].width = 28;
            font_info.char_infos[23064].height = 30;
            font_info.char_infos[23064].xoffset = 1;
            font_info.char_infos[23064].yoffset = 4;
            font_info.char_infos[23064].xadvance = 30;

            font_info.char_infos[23376].x = 476;
            font_info.char_infos[23376].y = 462;
            font_info.char_infos[23376].width = 28;
            font_info.char_infos[23376].height = 28;
            font_info.char_infos[23376].xoffset = 1;
            font_info.char_infos[23376].yoffset = 5;
            font_info.char_infos[23376].xadvance = 30;

            font_info.char_infos[23384].x = 280;
            font_info.char_infos[23384].y = 320;
            font_info.char_infos[23384].width = 28;
            font_info.char_infos[23384].height = 29;
            font_info.char_infos[23384].xoffset = 1;
            font_info.char_infos[23384].yoffset = 4;
            font_info.char_infos[23384].xadvance = 30;

            font_info.char_infos[23401].x = 308;
            font_info.char_infos[23401].y = 320;
            font_info.char_infos[23401].width = 28;
            font_info.char_infos[23401].height = 29;
            font_info.char_infos[23401].xoffset = 1;
            font_info.char_infos[23401].yoffset = 4;
            font_info.char_infos[23401].xadvance = 30;

            font_info.char_infos[23427].x = 702;
            font_info.char_infos[23427].y = 349;
            font_info.char_infos[23427].width = 26;
            font_info.char_infos[23427].height = 29;
            font_info.char_infos[23427].xoffset = 2;
            font_info.char_infos[23427].yoffset = 4;
            font_info.char_infos[23427].xadvance = 30;

            font_info.char_infos[23433].x = 493;
            font_info.char_infos[23433].y = 59;
            font_info.char_infos[23433].width = 29;
            font_info.char_infos[23433].height = 29;
            font_info.char_infos[23433].xoffset = 1;
            font_info.char_infos[23433].yoffset = 4;
            font_info.char_infos[23433].xadvance = 30;

            font_info.char_infos[23436].x = 609;
            font_info.char_infos[23436].y = 59;
            font_info.char_infos[23436].width = 29;
            font_info.char_infos[23436].height = 29;
            font_info.char_infos[23436].xoffset = 1;
            font_info.char_infos[23436].yoffset = 4;
            font_info.char_infos[23436].xadvance = 30;

            font_info.char_infos[23448].x = 248;
            font_info.char_infos[23448].y = 350;
            font_info.char_infos[23448].width = 27;
            font_info.char_infos[23448].height = 29;
            font_info.char_infos[23448].xoffset = 2;
            font_info.char_infos[23448].yoffset = 4;
            font_info.char_infos[23448].xadvance = 30;

            font_info.char_infos[23450].x = 58;
            font_info.char_infos[23450].y = 90;
            font_info.char_infos[23450].width = 29;
            font_info.char_infos[23450].height = 29;
            font_info.char_infos[23450].xoffset = 1;
            font_info.char_infos[23450].yoffset = 4;
            font_info.char_infos[23450].xadvance = 30;

            font_info.char_infos[23454].x = 203;
            font_info.char_infos[23454].y = 89;
            font_info.char_infos[23454].width = 29;
            font_info.char_infos[23454].height = 29;
            font_info.char_infos[23454].xoffset = 1;
            font_info.char_infos[23454].yoffset = 4;
            font_info.char_infos[23454].xadvance = 30;

            font_info.char_infos[23460].x = 168;
            font_info.char_infos[23460].y = 548;
            font_info.char_infos[23460].width = 28;
            font_info.char_infos[23460].height = 28;
            font_info.char_infos[23460].xoffset = 1;
            font_info.char_infos[23460].yoffset = 4;
            font_info.char_infos[23460].xadvance = 30;

            font_info.char_infos[23475].x = 336;
            font_info.char_infos[23475].y = 320;
            font_info.char_infos[23475].width = 28;
            font_info.char_infos[23475].height = 29;
            font_info.char_infos[23475].xoffset = 1;
            font_info.char_infos[23475].yoffset = 4;
            font_info.char_infos[23475].xadvance = 30;

            font_info.char_infos[23478].x = 712;
            font_info.char_infos[23478].y = 0;
            font_info.char_infos[23478].width = 28;
            font_info.char_infos[23478].height = 30;
            font_info.char_infos[23478].xoffset = 1;
            font_info.char_infos[23478].yoffset = 3;
            font_info.char_infos[23478].xadvance = 30;

            font_info.char_infos[23545].x = 588;
            font_info.char_infos[23545].y = 518;
            font_info.char_infos[23545].width = 28;
            font_info.char_infos[23545].height = 28;
            font_info.char_infos[23545].xoffset = 1;
            font_info.char_infos[23545].yoffset = 5;
            font_info.char_infos[23545].xadvance = 30;

            font_info.char_infos[23548].x = 252;
            font_info.char_infos[23548].y = 520;
            font_info.char_infos[23548].width = 28;
            font_info.char_infos[23548].height = 28;
            font_info.char_infos[23548].xoffset = 1;
            font_info.char_infos[23548].yoffset = 5;
            font_info.char_infos[23548].xadvance = 30;

            font_info.char_infos[23556].x = 522;
            font_info.char_infos[23556].y = 88;
            font_info.char_infos[23556].width = 29;
            font_info.char_infos[23556].height = 29;
            font_info.char_infos[23556].xoffset = 1;
            font_info.char_infos[23556].yoffset = 4;
            font_info.char_infos[23556].xadvance = 30;

            font_info.char_infos[23558].x = 580;
            font_info.char_infos[23558].y = 88;
            font_info.char_infos[23558].width = 29;
            font_info.char_infos[23558].height = 29;
            font_info.char_infos[23558].xoffset = 0;
            font_info.char_infos[23558].yoffset = 4;
            font_info.char_infos[23558].xadvance = 30;

            font_info.char_infos[23567].x = 364;
            font_info.char_infos[23567].y = 320;
            font_info.char_infos[23567].width = 28;
            font_info.char_infos[23567].height = 29;
            font_info.char_infos[23567].xoffset = 1;
            font_info.char_infos[23567].yoffset = 4;
            font_info.char_infos[23567].xadvance = 30;

            font_info.char_infos[23569].x = 392;
            font_info.char_infos[23569].y = 320;
            font_info.char_infos[23569].width = 28;
            font_info.char_infos[23569].height = 29;
            font_info.char_infos[23569].xoffset = 1;
            font_info.char_infos[23569].yoffset = 4;
            font_info.char_infos[23569].xadvance = 30;

            font_info.char_infos[23578].x = 731;
            font_info.char_infos[23578].y = 204;
            font_info.char_infos[23578].width = 25;
            font_info.char_infos[23578].height = 29;
            font_info.char_infos[23578].xoffset = 3;
            font_info.char_infos[23578].yoffset = 4;
            font_info.char_infos[23578].xadvance = 30;

            font_info.char_infos[23581].x = 312;
            font_info.char_infos[23581].y = 0;
            font_info.char_infos[23581].width = 29;
            font_info.char_infos[23581].height = 30;
            font_info.char_infos[23581].xoffset = 1;
            font_info.char_infos[23581].yoffset = 4;
            font_info.char_infos[23581].xadvance = 30;

            font_info.char_infos[23601].x = 0;
            font_info.char_infos[23601].y = 0;
            font_info.char_infos[23601].width = 29;
            font_info.char_infos[23601].height = 31;
            font_info.char_infos[23601].xoffset = 1;
            font_info.char_infos[23601].yoffset = 3;
            font_info.char_infos[23601].xadvance = 30;

            font_info.char_infos[23631].x = 290;
            font_info.char_infos[23631].y = 435;
            font_info.char_infos[23631].width = 29;
            font_info.char_infos[23631].height = 28;
            font_info.char_infos[23631].xoffset = 1;
            font_info.char_infos[23631].yoffset = 5;
            font_info.char_infos[23631].xadvance = 30;

            font_info.char_infos[23646].x = 28;
            font_info.char_infos[23646].y = 521;
            font_info.char_infos[23646].width = 28;
            font_info.char_infos[23646].height = 28;
            font_info.char_infos[23646].xoffset = 1;
            font_info.char_infos[23646].yoffset = 5;
            font_info.char_infos[23646].xadvance = 30;

            font_info.char_infos[23721].x = 420;
            font_info.char_infos[23721].y = 320;
            font_info.char_infos[23721].width = 28;
            font_info.char_infos[23721].height = 29;
            font_info.char_infos[23721].xoffset = 1;
            font_info.char_infos[23721].yoffset = 4;
            font_info.char_infos[23721].xadvance = 30;

            font_info.char_infos[24037].x = 672;
            font_info.char_infos[24037].y = 601;
            font_info.char_infos[24037].width = 28;
            font_info.char_infos[24037].height = 26;
            font_info.char_infos[24037].xoffset = 1;
            font_info.char_infos[24037].yoffset = 6;
            font_info.char_infos[24037].xadvance = 30;

            font_info.char_infos[24038].x = 700;
            font_info.char_infos[24038].y = 490;
            font_info.char_infos[24038].width = 28;
            font_info.char_infos[24038].height = 28;
            font_info.char_infos[24038].xoffset = 1;
            font_info.char_infos[24038].yoffset = 4;
            font_info.char_infos[24038].xadvance = 30;

            font_info.char_infos[24049].x = 280;
            font_info.char_infos[24049].y = 604;
            font_info.char_infos[24049].width = 28;
            font_info.char_infos[24049].height = 27;
            font_info.char_infos[24049].xoffset = 1;
            font_info.char_infos[24049].yoffset = 5;
            font_info.char_infos[24049].xadvance = 30;

            font_info.char_infos[24050].x = 616;
            font_info.char_infos[24050].y = 601;
            font_info.char_infos[24050].width = 27;
            font_info.char_infos[24050].height = 27;
            font_info.char_infos[24050].xoffset = 2;
            font_info.char_infos[24050].yoffset = 5;
            font_info.char_infos[24050].xadvance = 30;

            font_info.char_infos[24066].x = 448;
            font_info.char_infos[24066].y = 320;
            font_info.char_infos[24066].width = 28;
            font_info.char_infos[24066].height = 29;
            font_info.char_infos[24066].xoffset = 1;
            font_info.char_infos[24066].yoffset = 4;
            font_info.char_infos[24066].xadvance = 30;

            font_info.char_infos[24110].x = 435;
            font_info.char_infos[24110].y = 146;
            font_info.char_infos[24110].width = 29;
            font_info.char_infos[24110].height = 29;
            font_info.char_infos[24110].xoffset = 1;
            font_info.char_infos[24110].yoffset = 4;
            font_info.char_infos[24110].xadvance = 30;

            font_info.char_infos[24120].x = 185;
            font_info.char_infos[24120].y = 576;
            font_info.char_infos[24120].width = 26;
            font_info.char_infos[24120].height = 28;
            font_info.char_infos[24120].xoffset = 2;
            font_info.char_infos[24120].yoffset = 5;
            font_info.char_infos[24120].xadvance = 30;

            font_info.char_infos[24149].x = 476;
            font_info.char_infos[24149].y = 320;
            font_info.char_infos[24149].width = 28;
            font_info.char_infos[24149].height = 29;
            font_info.char_infos[24149].xoffset = 1;
            font_info.char_infos[24149].yoffset = 4;
            font_info.char_infos[24149].xadvance = 30;

            font_info.char_infos[24178].x = 336;
            font_info.char_infos[24178].y = 491;
            font_info.char_infos[24178].width = 28;
            font_info.char_infos[24178].height = 28;
            font_info.char_infos[24178].xoffset = 1;
            font_info.char_infos[24178].yoffset = 5;
            font_info.char_infos[24178].xadvance = 30;

            font_info.char_infos[24179].x = 308;
            font_info.char_infos[24179].y = 491;
            font_info.char_infos[24179].width = 28;
            font_info.char_infos[24179].height = 28;
            font_info.char_infos[24179].xoffset = 1;
            font_info.char_infos[24179].yoffset = 5;
            font_info.char_infos[24179].xadvance = 30;

            font_info.char_infos[24212].x = 504;
            font_info.char_infos[24212].y = 320;
            font_info.char_infos[24212].width = 28;
            font_info.char_infos[24212].height = 29;
            font_info.char_infos[24212].xoffset = 1;
            font_info.char_infos[24212].yoffset = 4;
            font_info.char_infos[24212].xadvance = 30;

            font_info.char_infos[24213].x = 532;
            font_info.char_infos[24213].y = 320;
            font_info.char_infos[24213].width = 28;
            font_info.char_infos[24213].height = 29;
            font_info.char_infos[24213].xoffset = 1;
            font_info.char_infos[24213].yoffset = 4;
            font_info.char_infos[24213].xadvance = 30;

            font_info.char_infos[24230].x = 725;
            font_info.char_infos[24230].y = 146;
            font_info.char_infos[24230].width = 29;
            font_info.char_infos[24230].height = 29;
            font_info.char_infos[24230].xoffset = 1;
            font_info.char_infos[24230].yoffset = 4;
            font_info.char_infos[24230].xadvance = 30;

            font_info.char_infos[24314].x = 560;
            font_info.char_infos[24314].y = 320;
            font_info.char_infos[24314].width = 28;
            font_info.char_infos[24314].height = 29;
            font_info.char_infos[24314].xoffset = 1;
            font_info.char_infos[24314].yoffset = 4;
            font_info.char_infos[24314].xadvance = 30;

            font_info.char_infos[24320].x = 280;
            font_info.char_infos[24320].y = 491;
            font_info.char_infos[24320].width = 28;
            font_info.char_infos[24320].height = 28;
            font_info.char_infos[24320].xoffset = 1;
            font_info.char_infos[24320].yoffset = 5;
            font_info.char_infos[24320].xadvance = 30;

            font_info.char_infos[24335].x = 221;
            font_info.char_infos[24335].y = 350;
            font_info.char_infos[24335].width = 27;
            font_info.char_infos[24335].height = 29;
            font_info.char_infos[24335].xoffset = 2;
            font_info.char_infos[24335].yoffset = 4;
            font_info.char_infos[24335].xadvance = 30;

            font_info.char_infos[24377].x = 588;
            font_info.char_infos[24377].y = 320;
            font_info.char_infos[24377].width = 28;
            font_info.char_infos[24377].height = 29;
            font_info.char_infos[24377].xoffset = 1;
            font_info.char_infos[24377].yoffset = 4;
            font_info.char_infos[24377].xadvance = 30;

            font_info.char_infos[24378].x = 56;
            font_info.char_infos[24378].y = 605;
            font_info.char_infos[24378].width = 28;
            font_info.char_infos[24378].height = 27;
            font_info.char_infos[24378].xoffset = 1;
            font_info.char_infos[24378].yoffset = 5;
            font_info.char_infos[24378].xadvance = 30;

            font_info.char_infos[24403].x = 0;
            font_info.char_infos[24403].y = 380;
            font_info.char_infos[24403].width = 25;
            font_info.char_infos[24403].height = 29;
            font_info.char_infos[24403].xoffset = 3;
            font_info.char_infos[24403].yoffset = 4;
            font_info.char_infos[24403].xadvance = 30;

            font_info.char_infos[24443].x = 616;
            font_info.char_infos[24443].y = 320;
            font_info.char_infos[24443].width = 28;
            font_info.char_infos[24443].height = 29;
            font_info.char_infos[24443].xoffset = 1;
            font_info.char_infos[24443].yoffset = 4;
            font_info.char_infos[24443].xadvance = 30;

            font_info.char_infos[24444].x = 728;
            font_info.char_infos[24444].y = 462;
            font_info.char_infos[24444].width = 28;
            font_info.char_infos[24444].height = 28;
            font_info.char_infos[24444].xoffset = 1;
            font_info.char_infos[24444].yoffset = 5;
            font_info.char_infos[24444].xadvance = 30;

            font_info.char_infos[24456].x = 58;
            font_info.char_infos[24456].y = 206;
            font_info.char_infos[24456].width = 29;
            font_info.char_infos[24456].height = 29;
            font_info.char_infos[24456].xoffset = 0;
            font_info.char_infos[24456].yoffset = 4;
            font_info.char_infos[24456].xadvance = 30;

            font_info.char_infos[24471].x = 406;
            font_info.char_infos[24471].y = 88;
            font_info.char_infos[24471].width = 29;
            font_info.char_infos[24471].height = 29;
            font_info.char_infos[24471].xoffset = 1;
            font_info.char_infos[24471].yoffset = 4;
            font_info.char_infos[24471].xadvance = 30;

            font_info.char_infos[24503].x = 116;
            font_info.char_infos[24503].y = 119;
            font_info.char_infos[24503].width = 29;
            font_info.char_infos[24503].height = 29;
            font_info.char_infos[24503].xoffset = 0;
            font_info.char_infos[24503].yoffset = 4;
            font_info.char_infos[24503].xadvance = 30;

            font_info.char_infos[24515].x = 532;
            font_info.char_infos[24515].y = 462;
            font_info.char_infos[24515].width = 28;
            font_info.char_infos[24515].height = 28;
            font_info.char_infos[24515].xoffset = 1;
            font_info.char_infos[24515].yoffset = 5;
            font_info.char_infos[24515].xadvance = 30;

            font_info.char_infos[24518].x = 696;
            font_info.char_infos[24518].y = 146;
            font_info.char_infos[24518].width = 29;
            font_info.char_infos[24518].height = 29;
            font_info.char_infos[24518].xoffset = 1;
            font_info.char_infos[24518].yoffset = 4;
            font_info.char_infos[24518].xadvance = 30;

            font_info.char_infos[24536].x = 644;
            font_info.char_infos[24536].y = 320;
            font_info.char_infos[24536].width = 28;
            font_info.char_infos[24536].height = 29;
            font_info.char_infos[24536].xoffset = 1;
            font_info.char_infos[24536].yoffset = 4;
            font_info.char_infos[24536].xadvance = 30;

            font_info.char_infos[24537].x = 551;
            font_info.char_infos[24537].y = 406;
            font_info.char_infos[24537].width = 29;
            font_info.char_infos[24537].height = 28;
            font_info.char_infos[24537].xoffset = 1;
            font_info.char_infos[24537].yoffset = 5;
            font_info.char_infos[24537].xadvance = 30;

            font_info.char_infos[24555].x = 298;
            font_info.char_infos[24555].y = 30;
            font_info.char_infos[24555].width = 30;
            font_info.char_infos[24555].height = 29;
            font_info.char_infos[24555].xoffset = -1;
            font_info.char_infos[24555].yoffset = 4;
            font_info.char_infos[24555].xadvance = 30;

            font_info.char_infos[24577].x = 672;
            font_info.char_infos[24577].y = 320;
            font_info.char_infos[24577].width = 28;
            font_info.char_infos[24577].height = 29;
            font_info.char_infos[24577].xoffset = 1;
            font_info.char_infos[24577].yoffset = 4;
            font_info.char_infos[24577].xadvance = 30;

            font_info.char_infos[24590].x = 700;
            font_info.char_infos[24590].y = 320;
            font_info.char_infos[24590].width = 28;
            font_info.char_infos[24590].height = 29;
            font_info.char_infos[24590].xoffset = 1;
            font_info.char_infos[24590].yoffset = 4;
            font_info.char_infos[24590].xadvance = 30;

            font_info.char_infos[24674].x = 28;
            font_info.char_infos[24674].y = 605;
            font_info.char_infos[24674].width = 28;
            font_info.char_infos[24674].height = 27;
            font_info.char_infos[24674].xoffset = 1;
            font_info.char_infos[24674].yoffset = 5;
            font_info.char_infos[24674].xadvance = 30;

            font_info.char_infos[24685].x = 435;
            font_info.char_infos[24685].y = 59;
            font_info.char_infos[24685].width = 29;
            font_info.char_infos[24685].height = 29;
            font_info.char_infos[24685].xoffset = 0;
            font_info.char_infos[24685].yoffset = 4;
            font_info.char_infos[24685].xadvance = 30;

            font_info.char_infos[24744].x = 145;
            font_info.char_infos[24744].y = 380;
            font_info.char_infos[24744].width = 30;
            font_info.char_infos[24744].height = 28;
            font_info.char_infos[24744].xoffset = 0;
            font_info.char_infos[24744].yoffset = 5;
            font_info.char_infos[24744].xadvance = 30;

            font_info.char_infos[24773].x = 384;
            font_info.char_infos[24773].y = 378;
            font_info.char_infos[24773].width = 29;
            font_info.char_infos[24773].height = 28;
            font_info.char_infos[24773].xoffset = 1;
            font_info.char_infos[24773].yoffset = 5;
            font_info.char_infos[24773].xadvance = 30;

            font_info.char_infos[24819].x = 728;
            font_info.char_infos[24819].y = 320;
            font_info.char_infos[24819].width = 28;
            font_info.char_infos[24819].height = 29;
            font_info.char_infos[24819].xoffset = 1;
            font_info.char_infos[24819].yoffset = 4;
            font_info.char_infos[24819].xadvance = 30;

            font_info.char_infos[24825].x = 112;
            font_info.char_infos[24825].y = 548;
            font_info.char_infos[24825].width = 28;
            font_info.char_infos[24825].height = 28;
            font_info.char_infos[24825].xoffset = 1;
            font_info.char_infos[24825].yoffset = 4;
            font_info.char_infos[24825].xadvance = 30;

            font_info.char_infos[24847].x = 0;
            font_info.char_infos[24847].y = 31;
            font_info.char_infos[24847].width = 28;
            font_info.char_infos[24847].height = 30;
            font_info.char_infos[24847].xoffset = 1;
            font_info.char_infos[24847].yoffset = 3;
            font_info.char_infos[24847].xadvance = 30;

            font_info.char_infos[24863].x = 341;
            font_info.char_infos[24863].y = 0;
            font_info.char_infos[24863].width = 29;
            font_info.char_infos[24863].height = 30;
            font_info.char_infos[24863].xoffset = 1;
            font_info.char_infos[24863].yoffset = 3;
            font_info.char_infos[24863].xadvance = 30;

            font_info.char_infos[24930].x = 493;
            font_info.char_infos[24930].y = 146;
            font_info.char_infos[24930].width = 29;
            font_info.char_infos[24930].height = 29;
            font_info.char_infos[24930].xoffset = 1;
            font_info.char_infos[24930].yoffset = 4;
            font_info.char_infos[24930].xadvance = 30;

            font_info.char_infos[25022].x = 609;
            font_info.char_infos[25022].y = 146;
            font_info.char_infos[25022].width = 29;
            font_info.char_infos[25022].height = 29;
            font_info.char_infos[25022].xoffset = 1;
            font_info.char_infos[25022].yoffset = 4;
            font_info.char_infos[25022].xadvance = 30;

            font_info.char_infos[25103].x = 0;
            font_info.char_infos[25103].y = 351;
            font_info.char_infos[25103].width = 28;
            font_info.char_infos[25103].height = 29;
            font_info.char_infos[25103].xoffset = 1;
            font_info.char_infos[25103].yoffset = 4;
            font_info.char_infos[25103].xadvance = 30;

            font_info.char_infos[25104].x = 87;
            font_info.char_infos[25104].y = 177;
            font_info.char_infos[25104].width = 29;
            font_info.char_infos[25104].height = 29;
            font_info.char_infos[25104].xoffset = 1;
            font_info.char_infos[25104].yoffset = 4;
            font_info.char_infos[25104].xadvance = 30;

            font_info.char_infos[25105].x = 532;
            font_info.char_infos[25105].y = 518;
            font_info.char_infos[25105].width = 28;
            font_info.char_infos[25105].height = 28;
            font_info.char_infos[25105].xoffset = 1;
            font_info.char_infos[25105].yoffset = 5;
            font_info.char_infos[25105].xadvance = 30;

            font_info.char_infos[25110].x = 28;
            font_info.char_infos[25110].y = 351;
            font_info.char_infos[25110].width = 28;
            font_info.char_infos[25110].height = 29;
            font_info.char_infos[25110].xoffset = 1;
            font_info.char_infos[25110].yoffset = 4;
            font_info.char_infos[25110].xadvance = 30;

            font_info.char_infos[25112].x = 27;
            font_info.char_infos[25112].y = 577;
            font_info.char_infos[25112].width = 27;
            font_info.char_infos[25112].height = 28;
            font_info.char_infos[25112].xoffset = 2;
            font_info.char_infos[25112].yoffset = 5;
            font_info.char_infos[25112].xadvance = 30;

            font_info.char_infos[25143].x = 545;
            font_info.char_infos[25143].y = 349;
            font_info.char_infos[25143].width = 27;
            font_info.char_infos[25143].height = 29;
            font_info.char_infos[25143].xoffset = 1;
            font_info.char_infos[25143].yoffset = 4;
            font_info.char_infos[25143].xadvance = 30;

            font_info.char_infos[25151].x = 290;
            font_info.char_infos[25151].y = 59;
            font_info.char_infos[25151].width = 29;
            font_info.char_infos[25151].height = 29;
            font_info.char_infos[25151].xoffset = 1;
            font_info.char_infos[25151].yoffset = 4;
            font_info.char_infos[25151].xadvance = 30;

            font_info.char_infos[25152].x = 609;
            font_info.char_infos[25152].y = 88;
            font_info.char_infos[25152].width = 29;
            font_info.char_infos[25152].height = 29;
            font_info.char_infos[25152].xoffset = 1;
            font_info.char_infos[25152].yoffset = 4;
            font_info.char_infos[25152].xadvance = 30;

            font_info.char_infos[25163].x = 28;
            font_info.char_infos[25163].y = 31;
            font_info.char_infos[25163].width = 28;
            font_info.char_infos[25163].height = 30;
            font_info.char_infos[25163].xoffset = 1;
            font_info.char_infos[25163].yoffset = 3;
            font_info.char_infos[25163].xadvance = 30;

            font_info.char_infos[25171].x = 56;
            font_info.char_infos[25171].y = 351;
            font_info.char_infos[25171].width = 28;
            font_info.char_infos[25171].height = 29;
            font_info.char_infos[25171].xoffset = 1;
            font_info.char_infos[25171].yoffset = 4;
            font_info.char_infos[25171].xadvance = 30;

            font_info.char_infos[25214].x = 84;
            font_info.char_infos[25214].y = 351;
            font_info.char_infos[25214].width = 28;
            font_info.char_infos[25214].height = 29;
            font_info.char_infos[25214].xoffset = 1;
            font_info.char_infos[25214].yoffset = 4;
            font_info.char_infos[25214].xadvance = 30;

            font_info.char_infos[25226].x = 112;
            font_info.char_infos[25226].y = 351;
            font_info.char_infos[25226].width = 28;
            font_info.char_infos[25226].height = 29;
            font_info.char_infos[25226].xoffset = 1;
            font_info.char_infos[25226].yoffset = 4;
            font_info.char_infos[25226].xadvance = 30;

            font_info.char_infos[25237].x = 609;
            font_info.char_infos[25237].y = 175;
            font_info.char_infos[25237].width = 29;
            font_info.char_infos[25237].height = 29;
            font_info.char_infos[25237].xoffset = 1;
            font_info.char_infos[25237].yoffset = 4;
            font_info.char_infos[25237].xadvance = 30;

            font_info.char_infos[25252].x = 87;
            font_info.char_infos[25252].y = 206;
            font_info.char_infos[25252].width = 28;
            font_info.char_infos[25252].height = 29;
            font_info.char_infos[25252].xoffset = 1;
            font_info.char_infos[25252].yoffset = 4;
            font_info.char_infos[25252].xadvance = 30;

            font_info.char_infos[25286].x = 115;
            font_info.char_infos[25286].y = 206;
            font_info.char_infos[25286].width = 28;
            font_info.char_infos[25286].height = 29;
            font_info.char_infos[25286].xoffset = 2;
            font_info.char_infos[25286].yoffset = 4;
            font_info.char_infos[25286].xadvance = 30;

            font_info.char_infos[25289].x = 261;
            font_info.char_infos[25289].y = 59;
            font_info.char_infos[25289].width = 29;
            font_info.char_infos[25289].height = 29;
            font_info.char_infos[25289].xoffset = 0;
            font_info.char_infos[25289].yoffset = 4;
            font_info.char_infos[25289].xadvance = 30;

            font_info.char_infos[25311].x = 625;
            font_info.char_infos[25311].y = 30;
            font_info.char_infos[25311].width = 29;
            font_info.char_infos[25311].height = 29;
            font_info.char_infos[25311].xoffset = 1;
            font_info.char_infos[25311].yoffset = 4;
            font_info.char_infos[25311].xadvance = 30;

            font_info.char_infos[25321].x = 143;
            font_info.char_infos[25321].y = 206;
            font_info.char_infos[25321].width = 28;
            font_info.char_infos[25321].height = 29;
            font_info.char_infos[25321].xoffset = 1;
            font_info.char_infos[25321].yoffset = 4;
            font_info.char_infos[25321].xadvance = 30;

            font_info.char_infos[25327].x = 171;
            font_info.char_infos[25327].y = 205;
            font_info.char_infos[25327].width = 28;
            font_info.char_infos[25327].height = 29;
            font_info.char_infos[25327].xoffset = 1;
            font_info.char_infos[25327].yoffset = 4;
            font_info.char_infos[25327].xadvance = 30;

            font_info.char_infos[25331].x = 199;
            font_info.char_infos[25331].y = 205;
            font_info.char_infos[25331].width = 28;
            font_info.char_infos[25331].height = 29;
            font_info.char_infos[25331].xoffset = 1;
            font_info.char_infos[25331].yoffset = 4;
            font_info.char_infos[25331].xadvance = 30;

            font_info.char_infos[25343].x = 522;
            font_info.char_infos[25343].y = 406;
            font_info.char_infos[25343].width = 29;
            font_info.char_infos[25343].height = 28;
            font_info.char_infos[25343].xoffset = 1;
            font_info.char_infos[25343].yoffset = 5;
            font_info.char_infos[25343].xadvance = 30;

            font_info.char_infos[25345].x = 227;
            font_info.char_infos[25345].y = 205;
            font_info.char_infos[25345].width = 28;
            font_info.char_infos[25345].height = 29;
            font_info.char_infos[25345].xoffset = 1;
            font_info.char_infos[25345].yoffset = 4;
            font_info.char_infos[25345].xadvance = 30;

            font_info.char_infos[25351].x = 348;
            font_info.char_infos[25351].y = 175;
            font_info.char_infos[25351].width = 29;
            font_info.char_infos[25351].height = 29;
            font_info.char_infos[25351].xoffset = 1;
            font_info.char_infos[25351].yoffset = 4;
            font_info.char_infos[25351].xadvance = 30;

            font_info.char_infos[25353].x = 29;
            font_info.char_infos[25353].y = 119;
            font_info.char_infos[25353].width = 29;
            font_info.char_infos[25353].height = 29;
            font_info.char_infos[25353].xoffset = 1;
            font_info.char_infos[25353].yoffset = 4;
            font_info.char_infos[25353].xadvance = 30;

            font_info.char_infos[25381].x = 377;
            font_info.char_infos[25381].y = 88;
            font_info.char_infos[25381].width = 29;
            font_info.char_infos[25381].height = 29;
            font_info.char_infos[25381].xoffset = 1;
            font_info.char_infos[25381].yoffset = 4;
            font_info.char_infos[25381].xadvance = 30;

            font_info.char_infos[25439].x = 428;
            font_info.char_infos[25439].y = 0;
            font_info.char_infos[25439].width = 29;
            font_info.char_infos[25439].height = 30;
            font_info.char_infos[25439].xoffset = 1;
            font_info.char_infos[25439].yoffset = 4;
            font_info.char_infos[25439].xadvance = 30;

            font_info.char_infos[25442].x = 319;
            font_info.char_infos[25442].y = 59;
            font_info.char_infos[25442].width = 29;
            font_info.char_infos[25442].height = 29;
            font_info.char_infos[25442].xoffset = 1;
            font_info.char_infos[25442].yoffset = 4;
            font_info.char_infos[25442].xadvance = 30;

            font_info.char_infos[25481].x = 712;
            font_info.char_infos[25481].y = 30;
            font_info.char_infos[25481].width = 29;
            font_info.char_infos[25481].height = 29;
            font_info.char_infos[25481].xoffset = 1;
            font_info.char_infos[25481].yoffset = 4;
            font_info.char_infos[25481].xadvance = 30;

            font_info.char_infos[25506].x = 464;
            font_info.char_infos[25506].y = 117;
            font_info.char_infos[25506].width = 29;
            font_info.char_infos[25506].height = 29;
            font_info.char_infos[25506].xoffset = 1;
            font_info.char_infos[25506].yoffset = 4;
            font_info.char_infos[25506].xadvance = 30;

            font_info.char_infos[25511].x = 255;
            font_info.char_infos[25511].y = 204;
            font_info.char_infos[25511].width = 28;
            font_info.char_infos[25511].height = 29;
            font_info.char_infos[25511].xoffset = 1;
            font_info.char_infos[25511].yoffset = 4;
            font_info.char_infos[25511].xadvance = 30;

            font_info.char_infos[25527].x = 29;
            font_info.char_infos[25527].y = 0;
            font_info.char_infos[25527].width = 28;
            font_info.char_infos[25527].height = 31;
            font_info.char_infos[25527].xoffset = 1;
            font_info.char_infos[25527].yoffset = 4;
            font_info.char_infos[25527].xadvance = 30;

            font_info.char_infos[25552].x = 493;
            font_info.char_infos[25552].y = 175;
            font_info.char_infos[25552].width = 29;
            font_info.char_infos[25552].height = 29;
            font_info.char_infos[25552].xoffset = 1;
            font_info.char_infos[25552].yoffset = 4;
            font_info.char_infos[25552].xadvance = 30;

            font_info.char_infos[25630].x = 254;
            font_info.char_infos[25630].y = 0;
            font_info.char_infos[25630].width = 29;
            font_info.char_infos[25630].height = 30;
            font_info.char_infos[25630].xoffset = 1;
            font_info.char_infos[25630].yoffset = 4;
            font_info.char_infos[25630].xadvance = 30;

            font_info.char_infos[25758].x = 290;
            font_info.char_infos[25758].y = 175;
            font_info.char_infos[25758].width = 29;
            font_info.char_infos[25758].height = 29;
            font_info.char_infos[25758].xoffset = 1;
            font_info.char_infos[25758].yoffset = 4;
            font_info.char_infos[25758].xadvance = 30;

            font_info.char_infos[25776].x = 196;
            font_info.char_infos[25776].y = 492;
            font_info.char_infos[25776].width = 28;
            font_info.char_infos[25776].height = 28;
            font_info.char_infos[25776].xoffset = 1;
            font_info.char_infos[25776].yoffset = 4;
            font_info.char_infos[25776].xadvance = 30;

            font_info.char_infos[25910].x = 174;
            font_info.char_infos[25910].y = 176;
            font_info.char_infos[25910].width = 29;
            font_info.char_infos[25910].height = 29;
            font_info.char_infos[25910].xoffset = 1;
            font_info.char_infos[25910].yoffset = 4;
            font_info.char_infos[25910].xadvance = 30;

            font_info.char_infos[25915].x = 580;
            font_info.char_infos[25915].y = 146;
            font_info.char_infos[25915].width = 29;
            font_info.char_infos[25915].height = 29;
            font_info.char_infos[25915].xoffset = 1;
            font_info.char_infos[25915].yoffset = 4;
            font_info.char_infos[25915].xadvance = 30;

            font_info.char_infos[25918].x = 551;
            font_info.char_infos[25918].y = 146;
            font_info.char_infos[25918].width = 29;
            font_info.char_infos[25918].height = 29;
            font_info.char_infos[25918].xoffset = 1;
            font_info.char_infos[25918].yoffset = 4;
            font_info.char_infos[25918].xadvance = 30;

            font_info.char_infos[25919].x = 464;
            font_info.char_infos[25919].y = 146;
            font_info.char_infos[25919].width = 29;
            font_info.char_infos[25919].height = 29;
            font_info.char_infos[25919].xoffset = 1;
            font_info.char_infos[25919].yoffset = 4;
            font_info.char_infos[25919].xadvance = 30;

            font_info.char_infos[25928].x = 261;
            font_info.char_infos[25928].y = 146;
            font_info.char_infos[25928].width = 29;
            font_info.char_infos[25928].height = 29;
            font_info.char_infos[25928].xoffset = 1;
            font_info.char_infos[25928].yoffset = 4;
            font_info.char_infos[25928].xadvance = 30;

            font_info.char_infos[25932].x = 696;
            font_info.char_infos[25932].y = 117;
            font_info.char_infos[25932].width = 29;
            font_info.char_infos[25932].height = 29;
            font_info.char_infos[25932].xoffset = 1;
            font_info.char_infos[25932].yoffset = 4;
            font_info.char_infos[25932].xadvance = 30;

            font_info.char_infos[25935].x = 667;
            font_info.char_infos[25935].y = 117;
            font_info.char_infos[25935].width = 29;
            font_info.char_infos[25935].height = 29;
            font_info.char_infos[25935].xoffset = 1;
            font_info.char_infos[25935].yoffset = 4;
            font_info.char_infos[25935].xadvance = 30;

            font_info.char_infos[25937].x = 551;
            font_info.char_infos[25937].y = 117;
            font_info.char_infos[25937].width = 29;
            font_info.char_infos[25937].height = 29;
            font_info.char_infos[25937].xoffset = 1;
            font_info.char_infos[25937].yoffset = 4;
            font_info.char_infos[25937].xadvance = 30;

            font_info.char_infos[25954].x = 406;
            font_info.char_infos[25954].y = 117;
            font_info.char_infos[25954].width = 29;
            font_info.char_infos[25954].height = 29;
            font_info.char_infos[25954].xoffset = 1;
            font_info.char_infos[25954].yoffset = 4;
            font_info.char_infos[25954].xadvance = 30;

            font_info.char_infos[25968].x = 112;
            font_info.char_infos[25968].y = 520;
            font_info.char_infos[25968].width = 28;
            font_info.char_infos[25968].height = 28;
            font_info.char_infos[25968].xoffset = 1;
            font_info.char_infos[25968].yoffset = 5;
            font_info.char_infos[25968].xadvance = 30;

            font_info.char_infos[25972].x = 168;
            font_info.char_infos[25972].y = 520;
            font_info.char_infos[25972].width = 28;
            font_info.char_infos[25972].height = 28;
            font_info.char_infos[25972].xoffset = 1;
            font_info.char_infos[25972].yoffset = 4;
            font_info.char_infos[25972].xadvance = 30;

            font_info.char_infos[25991].x = 290;
            font_info.char_infos[25991].y = 117;
            font_info.char_infos[25991].width = 29;
            font_info.char_infos[25991].height = 29;
            font_info.char_infos[25991].xoffset = 1;
            font_info.char_infos[25991].yoffset = 4;
            font_info.char_infos[25991].xadvance = 30;

            font_info.char_infos[26007].x = 58;
            font_info.char_infos[26007].y = 119;
            font_info.char_infos[26007].width = 29;
            font_info.char_infos[26007].height = 29;
            font_info.char_infos[26007].xoffset = 1;
            font_info.char_infos[26007].yoffset = 4;
            font_info.char_infos[26007].xadvance = 30;

            font_info.char_infos[26012].x = 196;
            font_info.char_infos[26012].y = 0;
            font_info.char_infos[26012].width = 29;
            font_info.char_infos[26012].height = 30;
            font_info.char_infos[26012].xoffset = 1;
            font_info.char_infos[26012].yoffset = 4;
            font_info.char_infos[26012].xadvance = 30;

            font_info.char_infos[26032].x = 283;
            font_info.char_infos[26032].y = 204;
            font_info.char_infos[26032].width = 28;
            font_info.char_infos[26032].height = 29;
            font_info.char_infos[26032].xoffset = 1;
            font_info.char_infos[26032].yoffset = 4;
            font_info.char_infos[26032].xadvance = 30;

            font_info.char_infos[26041].x = 311;
            font_info.char_infos[26041].y = 204;
            font_info.char_infos[26041].width = 28;
            font_info.char_infos[26041].height = 29;
            font_info.char_infos[26041].xoffset = 1;
            font_info.char_infos[26041].yoffset = 4;
            font_info.char_infos[26041].xadvance = 30;

            font_info.char_infos[26085].x = 338;
            font_info.char_infos[26085].y = 575;
            font_info.char_infos[26085].width = 21;
            font_info.char_infos[26085].height = 28;
            font_info.char_infos[26085].xoffset = 5;
            font_info.char_infos[26085].yoffset = 5;
            font_info.char_infos[26085].xadvance = 30;

            font_info.char_infos[26102].x = 275;
            font_info.char_infos[26102].y = 350;
            font_info.char_infos[26102].width = 27;
            font_info.char_infos[26102].height = 29;
            font_info.char_infos[26102].xoffset = 2;
            font_info.char_infos[26102].yoffset = 4;
            font_info.char_infos[26102].xadvance = 30;

            font_info.char_infos[26126].x = 329;
            font_info.char_infos[26126].y = 349;
            font_info.char_infos[26126].width = 27;
            font_info.char_infos[26126].height = 29;
            font_info.char_infos[26126].xoffset = 2;
            font_info.char_infos[26126].yoffset = 5;
            font_info.char_infos[26126].xadvance = 30;

            font_info.char_infos[26143].x = 336;
            font_info.char_infos[26143].y = 603;
            font_info.char_infos[26143].width = 28;
            font_info.char_infos[26143].height = 27;
            font_info.char_infos[26143].xoffset = 1;
            font_info.char_infos[26143].yoffset = 5;
            font_info.char_infos[26143].xadvance = 30;

            font_info.char_infos[26159].x = 580;
            font_info.char_infos[26159].y = 574;
            font_info.char_infos[26159].width = 29;
            font_info.char_infos[26159].height = 27;
            font_info.char_infos[26159].xoffset = 1;
            font_info.char_infos[26159].yoffset = 5;
            font_info.char_infos[26159].xadvance = 30;

            font_info.char_infos[26222].x = 339;
            font_info.char_infos[26222].y = 204;
            font_info.char_infos[26222].width = 28;
            font_info.char_infos[26222].height = 29;
            font_info.char_infos[26222].xoffset = 1;
            font_info.char_infos[26222].yoffset = 4;
            font_info.char_infos[26222].xadvance = 30;

            font_info.char_infos[26223].x = 580;
            font_info.char_infos[26223].y = 434;
            font_info.char_infos[26223].width = 29;
            font_info.char_infos[26223].height = 28;
            font_info.char_infos[26223].xoffset = 1;
            font_info.char_infos[26223].yoffset = 5;
            font_info.char_infos[26223].xadvance = 30;

            font_info.char_infos[26242].x = 435;
            font_info.char_infos[26242].y = 88;
            font_info.char_infos[26242].width = 29;
            font_info.char_infos[26242].height = 29;
            font_info.char_infos[26242].xoffset = 1;
            font_info.char_infos[26242].yoffset = 4;
            font_info.char_infos[26242].xadvance = 30;

            font_info.char_infos[26356].x = 609;
            font_info.char_infos[26356].y = 406;
            font_info.char_infos[26356].width = 29;
            font_info.char_infos[26356].height = 28;
            font_info.char_infos[26356].xoffset = 1;
            font_info.char_infos[26356].yoffset = 5;
            font_info.char_infos[26356].xadvance = 30;

            font_info.char_infos[26368].x = 115;
            font_info.char_infos[26368].y = 380;
            font_info.char_infos[26368].width = 30;
            font_info.char_infos[26368].height = 28;
            font_info.char_infos[26368].xoffset = 0;
            font_info.char_infos[26368].yoffset = 5;
            font_info.char_infos[26368].xadvance = 30;

            font_info.char_infos[26377].x = 84;
            font_info.char_infos[26377].y = 548;
            font_info.char_infos[26377].width = 28;
            font_info.char_infos[26377].height = 28;
            font_info.char_infos[26377].xoffset = 1;
            font_info.char_infos[26377].yoffset = 4;
            font_info.char_infos[26377].xadvance = 30;

            font_info.char_infos[26381].x = 493;
            font_info.char_infos[26381].y = 406;
            font_info.char_infos[26381].width = 29;
            font_info.char_infos[26381].height = 28;
            font_info.char_infos[26381].xoffset = 1;
            font_info.char_infos[26381].yoffset = 5;
            font_info.char_infos[26381].xadvance = 30;

            font_info.char_infos[26410].x = 367;
            font_info.char_infos[26410].y = 204;
            font_info.char_infos[26410].width = 28;
            font_info.char_infos[26410].height = 29;
            font_info.char_infos[26410].xoffset = 1;
            font_info.char_infos[26410].yoffset = 4;
            font_info.char_infos[26410].xadvance = 30;

            font_info.char_infos[26412].x = 478;
            font_info.char_infos[26412].y = 30;
            font_info.char_infos[26412].width = 30;
            font_info.char_infos[26412].height = 29;
            font_info.char_infos[26412].xoffset = 0;
            font_info.char_infos[26412].yoffset = 4;
            font_info.char_infos[26412].xadvance = 30;

            font_info.char_infos[26421].x = 224;
            font_info.char_infos[26421].y = 520;
            font_info.char_infos[26421].width = 28;
            font_info.char_infos[26421].height = 28;
            font_info.char_infos[26421].xoffset = 1;
            font_info.char_infos[26421].yoffset = 5;
            font_info.char_infos[26421].xadvance = 30;

            font_info.char_infos[26426].x = 725;
            font_info.char_infos[26426].y = 59;
            font_info.char_infos[26426].width = 29;
            font_info.char_infos[26426].height = 29;
            font_info.char_infos[26426].xoffset = 1;
            font_info.char_infos[26426].yoffset = 4;
            font_info.char_infos[26426].xadvance = 30;

            font_info.char_infos[26449].x = 0;
            font_info.char_infos[26449].y = 409;
            font_info.char_infos[26449].width = 29;
            font_info.char_infos[26449].height = 28;
            font_info.char_infos[26449].xoffset = 0;
            font_info.char_infos[26449].yoffset = 4;
            font_info.char_infos[26449].xadvance = 30;

            font_info.char_infos[26463].x = 674;
            font_info.char_infos[26463].y = 378;
            font_info.char_infos[26463].width = 29;
            font_info.char_infos[26463].height = 28;
            font_info.char_infos[26463].xoffset = 0;
            font_info.char_infos[26463].yoffset = 4;
            font_info.char_infos[26463].xadvance = 30;

            font_info.char_infos[26465].x = 420;
            font_info.char_infos[26465].y = 601;
            font_info.char_infos[26465].width = 28;
            font_info.char_infos[26465].height = 27;
            font_info.char_infos[26465].xoffset = 1;
            font_info.char_infos[26465].yoffset = 5;
            font_info.char_infos[26465].xadvance = 30;

            font_info.char_infos[26469].x = 55;
            font_info.char_infos[26469].y = 380;
            font_info.char_infos[26469].width = 30;
            font_info.char_infos[26469].height = 28;
            font_info.char_infos[26469].xoffset = 0;
            font_info.char_infos[26469].yoffset = 5;
            font_info.char_infos[26469].xadvance = 30;

            font_info.char_infos[26497].x = 395;
            font_info.char_infos[26497].y = 204;
            font_info.char_infos[26497].width = 28;
            font_info.char_infos[26497].height = 29;
            font_info.char_infos[26497].xoffset = 1;
            font_info.char_infos[26497].yoffset = 4;
            font_info.char_infos[26497].xadvance = 30;

            font_info.char_infos[26524].x = 406;
            font_info.char_infos[26524].y = 574;
            font_info.char_infos[26524].width = 29;
            font_info.char_infos[26524].height = 27;
            font_info.char_infos[26524].xoffset = 1;
            font_info.char_infos[26524].yoffset = 5;
            font_info.char_infos[26524].xadvance = 30;

            font_info.char_infos[26564].x = 423;
            font_info.char_infos[26564].y = 204;
            font_info.char_infos[26564].width = 28;
            font_info.char_infos[26564].height = 29;
            font_info.char_infos[26564].xoffset = 1;
            font_info.char_infos[26564].yoffset = 4;
            font_info.char_infos[26564].xadvance = 30;

            font_info.char_infos[26580].x = 529;
            font_info.char_infos[26580].y = 546;
            font_info.char_infos[26580].width = 27;
            font_info.char_infos[26580].height = 28;
            font_info.char_infos[26580].xoffset = 2;
            font_info.char_infos[26580].yoffset = 5;
            font_info.char_infos[26580].xadvance = 30;

            font_info.char_infos[26597].x = 348;
            font_info.char_infos[26597].y = 434;
            font_info.char_infos[26597].width = 29;
            font_info.char_infos[26597].height = 28;
            font_info.char_infos[26597].xoffset = 1;
            font_info.char_infos[26597].yoffset = 4;
            font_info.char_infos[26597].xadvance = 30;

            font_info.char_infos[26631].x = 464;
            font_info.char_infos[26631].y = 59;
            font_info.char_infos[26631].width = 29;
            font_info.char_infos[26631].height = 29;
            font_info.char_infos[26631].xoffset = 1;
            font_info.char_infos[26631].yoffset = 4;
            font_info.char_infos[26631].xadvance = 30;

            font_info.char_infos[26679].x = 448;
            font_info.char_infos[26679].y = 462;
            font_info.char_infos[26679].width = 28;
            font_info.char_infos[26679].height = 28;
            font_info.char_infos[26679].xoffset = 1;
            font_info.char_infos[26679].yoffset = 4;
            font_info.char_infos[26679].xadvance = 30;

            font_info.char_infos[26680].x = 406;
            font_info.char_infos[26680].y = 59;
            font_info.char_infos[26680].width = 29;
            font_info.char_infos[26680].height = 29;
            font_info.char_infos[26680].xoffset = 1;
            font_info.char_infos[26680].yoffset = 4;
            font_info.char_infos[26680].xadvance = 30;

            font_info.char_infos[26684].x = 451;
            font_info.char_infos[26684].y = 204;
            font_info.char_infos[26684].width = 28;
            font_info.char_infos[26684].height = 29;
            font_info.char_infos[26684].xoffset = 1;
            font_info.char_infos[26684].yoffset = 4;
            font_info.char_infos[26684].xadvance = 30;

            font_info.char_infos[26723].x = 377;
            font_info.char_infos[26723].y = 59;
            font_info.char_infos[26723].width = 29;
            font_info.char_infos[26723].height = 29;
            font_info.char_infos[26723].xoffset = 0;
            font_info.char_infos[26723].yoffset = 4;
            font_info.char_infos[26723].xadvance = 30;

            font_info.char_infos[26816].x = 479;
            font_info.char_infos[26816].y = 204;
            font_info.char_infos[26816].width = 28;
            font_info.char_infos[26816].height = 29;
            font_info.char_infos[26816].xoffset = 1;
            font_info.char_infos[26816].yoffset = 4;
            font_info.char_infos[26816].xadvance = 30;

            font_info.char_infos[26834].x = 348;
            font_info.char_infos[26834].y = 59;
            font_info.char_infos[26834].width = 29;
            font_info.char_infos[26834].height = 29;
            font_info.char_infos[26834].xoffset = 1;
            font_info.char_infos[26834].yoffset = 3;
            font_info.char_infos[26834].xadvance = 30;

            font_info.char_infos[27060].x = 507;
            font_info.char_infos[27060].y = 204;
            font_info.char_infos[27060].width = 28;
            font_info.char_infos[27060].height = 29;
            font_info.char_infos[27060].xoffset = 1;
            font_info.char_infos[27060].yoffset = 4;
            font_info.char_infos[27060].xadvance = 30;

            font_info.char_infos[27133].x = 232;
            font_info.char_infos[27133].y = 59;
            font_info.char_infos[27133].width = 29;
            font_info.char_infos[27133].height = 29;
            font_info.char_infos[27133].xoffset = 1;
            font_info.char_infos[27133].yoffset = 4;
            font_info.char_infos[27133].xadvance = 30;

            font_info.char_infos[27169].x = 137;
            font_info.char_infos[27169].y = 0;
            font_info.char_infos[27169].width = 30;
            font_info.char_infos[27169].height = 30;
            font_info.char_infos[27169].xoffset = 0;
            font_info.char_infos[27169].yoffset = 3;
            font_info.char_infos[27169].xadvance = 30;

            font_info.char_infos[27425].x = 588;
            font_info.char_infos[27425].y = 462;
            font_info.char_infos[27425].width = 28;
            font_info.char_infos[27425].height = 28;
            font_info.char_infos[27425].xoffset = 1;
            font_info.char_infos[27425].yoffset = 4;
            font_info.char_infos[27425].xadvance = 30;

            font_info.char_infos[27426].x = 85;
            font_info.char_infos[27426].y = 380;
            font_info.char_infos[27426].width = 30;
            font_info.char_infos[27426].height = 28;
            font_info.char_infos[27426].xoffset = 0;
            font_info.char_infos[27426].yoffset = 5;
            font_info.char_infos[27426].xadvance = 30;

            font_info.char_infos[27431].x = 616;
            font_info.char_infos[27431].y = 462;
            font_info.char_infos[27431].width = 28;
            font_info.char_infos[27431].height = 28;
            font_info.char_infos[27431].xoffset = 1;
            font_info.char_infos[27431].yoffset = 5;
            font_info.char_infos[27431].xadvance = 30;

            font_info.char_infos[27454].x = 29;
            font_info.char_infos[27454].y = 436;
            font_info.char_infos[27454].width = 29;
            font_info.char_infos[27454].height = 28;
            font_info.char_infos[27454].xoffset = 1;
            font_info.char_infos[27454].yoffset = 4;
            font_info.char_infos[27454].xadvance = 30;

            font_info.char_infos[27490].x = 54;
            font_info.char_infos[27490].y = 577;
            font_info.char_infos[27490].width = 27;
            font_info.char_infos[27490].height = 28;
            font_info.char_infos[27490].xoffset = 2;
            font_info.char_infos[27490].yoffset = 4;
            font_info.char_infos[27490].xadvance = 30;

            font_info.char_infos[27491].x = 700;
            font_info.char_infos[27491].y = 601;
            font_info.char_infos[27491].width = 27;
            font_info.char_infos[27491].height = 26;
            font_info.char_infos[27491].xoffset = 2;
            font_info.char_infos[27491].yoffset = 6;
            font_info.char_infos[27491].xadvance = 30;

            font_info.char_infos[27492].x = 644;
            font_info.char_infos[27492].y = 462;
            font_info.char_infos[27492].width = 28;
            font_info.char_infos[27492].height = 28;
            font_info.char_infos[27492].xoffset = 1;
            font_info.char_infos[27492].yoffset = 4;
            font_info.char_infos[27492].xadvance = 30;

            font_info.char_infos[27493].x = 638;
            font_info.char_infos[27493].y = 434;
            font_info.char_infos[27493].width = 28;
            font_info.char_infos[27493].height = 28;
            font_info.char_infos[27493].xoffset = 1;
            font_info.char_infos[27493].yoffset = 4;
            font_info.char_infos[27493].xadvance = 30;

            font_info.char_infos[27494].x = 672;
            font_info.char_infos[27494].y = 462;
            font_info.char_infos[27494].width = 28;
            font_info.char_infos[27494].height = 28;
            font_info.char_infos[27494].xoffset = 1;
            font_info.char_infos[27494].yoffset = 4;
            font_info.char_infos[27494].xadvance = 30;

            font_info.char_infos[27515].x = 196;
            font_info.char_infos[27515].y = 604;
            font_info.char_infos[27515].width = 28;
            font_info.char_infos[27515].height = 27;
            font_info.char_infos[27515].xoffset = 1;
            font_info.char_infos[27515].yoffset = 5;
            font_info.char_infos[27515].xadvance = 30;

            font_info.char_infos[27530].x = 643;
            font_info.char_infos[27530].y = 601;
            font_info.char_infos[27530].width = 29;
            font_info.char_infos[27530].height = 26;
            font_info.char_infos[27530].xoffset = 0;
            font_info.char_infos[27530].yoffset = 6;
            font_info.char_infos[27530].xadvance = 30;

            font_info.char_infos[27585].x = 145;
            font_info.char_infos[27585].y = 60;
            font_info.char_infos[27585].width = 29;
            font_info.char_infos[27585].height = 29;
            font_info.char_infos[27585].xoffset = 1;
            font_info.char_infos[27585].yoffset = 4;
            font_info.char_infos[27585].xadvance = 30;

            font_info.char_infos[27599].x = 700;
            font_info.char_infos[27599].y = 462;
            font_info.char_infos[27599].width = 28;
            font_info.char_infos[27599].height = 28;
            font_info.char_infos[27599].xoffset = 1;
            font_info.char_infos[27599].yoffset = 4;
            font_info.char_infos[27599].xadvance = 30;

            font_info.char_infos[27604].x = 518;
            font_info.char_infos[27604].y = 349;
            font_info.char_infos[27604].width = 27;
            font_info.char_infos[27604].height = 29;
            font_info.char_infos[27604].xoffset = 2;
            font_info.char_infos[27604].yoffset = 4;
            font_info.char_infos[27604].xadvance = 30;

            font_info.char_infos[27611].x = 235;
            font_info.char_infos[27611].y = 379;
            font_info.char_infos[27611].width = 30;
            font_info.char_infos[27611].height = 28;
            font_info.char_infos[27611].xoffset = 0;
            font_info.char_infos[27611].yoffset = 4;
            font_info.char_infos[27611].xadvance = 30;

            font_info.char_infos[27700].x = 168;
            font_info.char_infos[27700].y = 604;
            font_info.char_infos[27700].width = 28;
            font_info.char_infos[27700].height = 27;
            font_info.char_infos[27700].xoffset = 2;
            font_info.char_infos[27700].yoffset = 5;
            font_info.char_infos[27700].xadvance = 30;

            font_info.char_infos[27704].x = 406;
            font_info.char_infos[27704].y = 434;
            font_info.char_infos[27704].width = 29;
            font_info.char_infos[27704].height = 28;
            font_info.char_infos[27704].xoffset = 1;
            font_info.char_infos[27704].yoffset = 4;
            font_info.char_infos[27704].xadvance = 30;

            font_info.char_infos[27745].x = 638;
            font_info.char_infos[27745].y = 574;
            font_info.char_infos[27745].width = 29;
            font_info.char_infos[27745].height = 27;
            font_info.char_infos[27745].xoffset = 1;
            font_info.char_infos[27745].yoffset = 5;
            font_info.char_infos[27745].xadvance = 30;

            font_info.char_infos[27788].x = 116;
            font_info.char_infos[27788].y = 61;
            font_info.char_infos[27788].width = 29;
            font_info.char_infos[27788].height = 29;
            font_info.char_infos[27788].xoffset = 1;
            font_info.char_infos[27788].yoffset = 4;
            font_info.char_infos[27788].xadvance = 30;

            font_info.char_infos[27809].x = 535;
            font_info.char_infos[27809].y = 204;
            font_info.char_infos[27809].width = 28;
            font_info.char_infos[27809].height = 29;
            font_info.char_infos[27809].xoffset = 1;
            font_info.char_infos[27809].yoffset = 4;
            font_info.char_infos[27809].xadvance = 30;

            font_info.char_infos[27835].x = 563;
            font_info.char_infos[27835].y = 204;
            font_info.char_infos[27835].width = 28;
            font_info.char_infos[27835].height = 29;
            font_info.char_infos[27835].xoffset = 1;
            font_info.char_infos[27835].yoffset = 4;
            font_info.char_infos[27835].xadvance = 30;

            font_info.char_infos[27861].x = 591;
            font_info.char_infos[27861].y = 204;
            font_info.char_infos[27861].width = 28;
            font_info.char_infos[27861].height = 29;
            font_info.char_infos[27861].xoffset = 1;
            font_info.char_infos[27861].yoffset = 4;
            font_info.char_infos[27861].xadvance = 30;

            font_info.char_infos[27873].x = 0;
            font_info.char_infos[27873].y = 493;
            font_info.char_infos[27873].width = 28;
            font_info.char_infos[27873].height = 28;
            font_info.char_infos[27873].xoffset = 1;
            font_info.char_infos[27873].yoffset = 4;
            font_info.char_infos[27873].xadvance = 30;

            font_info.char_infos[27874].x = 609;
            font_info.char_infos[27874].y = 434;
            font_info.char_infos[27874].width = 29;
            font_info.char_infos[27874].height = 28;
            font_info.char_infos[27874].xoffset = 1;
            font_info.char_infos[27874].yoffset = 4;
            font_info.char_infos[27874].xadvance = 30;

            font_info.char_infos[27934].x = 619;
            font_info.char_infos[27934].y = 204;
            font_info.char_infos[27934].width = 28;
            font_info.char_infos[27934].height = 29;
            font_info.char_infos[27934].xoffset = 1;
            font_info.char_infos[27934].yoffset = 4;
            font_info.char_infos[27934].xadvance = 30;

            font_info.char_infos[27954].x = 167;
            font_info.char_infos[27954].y = 351;
            font_info.char_infos[27954].width = 27;
            font_info.char_infos[27954].height = 29;
            font_info.char_infos[27954].xoffset = 1;
            font_info.char_infos[27954].yoffset = 4;
            font_info.char_infos[27954].xadvance = 30;

            font_info.char_infos[27966].x = 683;
            font_info.char_infos[27966].y = 30;
            font_info.char_infos[27966].width = 29;
            font_info.char_infos[27966].height = 29;
            font_info.char_infos[27966].xoffset = 1;
            font_info.char_infos[27966].yoffset = 4;
            font_info.char_infos[27966].xadvance = 30;

            font_info.char_infos[28040].x = 647;
            font_info.char_infos[28040].y = 204;
            font_info.char_infos[28040].width = 28;
            font_info.char_infos[28040].height = 29;
            font_info.char_infos[28040].xoffset = 1;
            font_info.char_infos[28040].yoffset = 4;
            font_info.char_infos[28040].xadvance = 30;

            font_info.char_infos[28145].x = 654;
            font_info.char_infos[28145].y = 30;
            font_info.char_infos[28145].width = 29;
            font_info.char_infos[28145].height = 29;
            font_info.char_infos[28145].xoffset = 1;
            font_info.char_infos[28145].yoffset = 4;
            font_info.char_infos[28145].xadvance = 30;

            font_info.char_infos[28151].x = 596;
            font_info.char_infos[28151].y = 30;
            font_info.char_infos[28151].width = 29;
            font_info.char_infos[28151].height = 29;
            font_info.char_infos[28151].xoffset = 1;
            font_info.char_infos[28151].yoffset = 4;
            font_info.char_infos[28151].xadvance = 30;

            font_info.char_infos[28165].x = 84;
            font_info.char_infos[28165].y = 492;
            font_info.char_infos[28165].width = 28;
            font_info.char_infos[28165].height = 28;
            font_info.char_infos[28165].xoffset = 1;
            font_info.char_infos[28165].yoffset = 4;
            font_info.char_infos[28165].xadvance = 30;

            font_info.char_infos[28216].x = 112;
            font_info.char_infos[28216].y = 492;
            font_info.char_infos[28216].width = 28;
            font_info.char_infos[28216].height = 28;
            font_info.char_infos[28216].xoffset = 1;
            font_info.char_infos[28216].yoffset = 4;
            font_info.char_infos[28216].xadvance = 30;

            font_info.char_infos[28291].x = 567;
            font_info.char_infos[28291].y = 30;
            font_info.char_infos[28291].width = 29;
            font_info.char_infos[28291].height = 29;
            font_info.char_infos[28291].xoffset = 1;
            font_info.char_infos[28291].yoffset = 4;
            font_info.char_infos[28291].xadvance = 30;

            font_info.char_infos[28385].x = 29;
            font_info.char_infos[28385].y = 206;
            font_info.char_infos[28385].width = 29;
            font_info.char_infos[28385].height = 29;
            font_info.char_infos[28385].xoffset = 1;
            font_info.char_infos[28385].yoffset = 4;
            font_info.char_infos[28385].xadvance = 30;

            font_info.char_infos[28608].x = 696;
            font_info.char_infos[28608].y = 175;
            font_info.char_infos[28608].width = 29;
            font_info.char_infos[28608].height = 29;
            font_info.char_infos[28608].xoffset = 1;
            font_info.char_infos[28608].yoffset = 4;
            font_info.char_infos[28608].xadvance = 30;

            font_info.char_infos[28779].x = 675;
            font_info.char_infos[28779].y = 204;
            font_info.char_infos[28779].width = 28;
            font_info.char_infos[28779].height = 29;
            font_info.char_infos[28779].xoffset = 1;
            font_info.char_infos[28779].yoffset = 4;
            font_info.char_infos[28779].xadvance = 30;

            font_info.char_infos[28781].x = 224;
            font_info.char_infos[28781].y = 492;
            font_info.char_infos[28781].width = 28;
            font_info.char_infos[28781].height = 28;
            font_info.char_infos[28781].xoffset = 1;
            font_info.char_infos[28781].yoffset = 5;
            font_info.char_infos[28781].xadvance = 30;

            font_info.char_infos[28856].x = 252;
            font_info.char_infos[28856].y = 492;
            font_info.char_infos[28856].width = 28;
            font_info.char_infos[28856].height = 28;
            font_info.char_infos[28856].xoffset = 1;
            font_info.char_infos[28856].yoffset = 4;
            font_info.char_infos[28856].xadvance = 30;

            font_info.char_infos[28857].x = 703;
            font_info.char_infos[28857].y = 204;
            font_info.char_infos[28857].width = 28;
            font_info.char_infos[28857].height = 29;
            font_info.char_infos[28857].xoffset = 1;
            font_info.char_infos[28857].yoffset = 4;
            font_info.char_infos[28857].xadvance = 30;

            font_info.char_infos[28866].x = 0;
            font_info.char_infos[28866].y = 235;
            font_info.char_infos[28866].width = 28;
            font_info.char_infos[28866].height = 29;
            font_info.char_infos[28866].xoffset = 1;
            font_info.char_infos[28866].yoffset = 4;
            font_info.char_infos[28866].xadvance = 30;

            font_info.char_infos[28872].x = 28;
            font_info.char_infos[28872].y = 235;
            font_info.char_infos[28872].width = 28;
            font_info.char_infos[28872].height = 29;
            font_info.char_infos[28872].xoffset = 1;
            font_info.char_infos[28872].yoffset = 4;
            font_info.char_infos[28872].xadvance = 30;

            font_info.char_infos[28902].x = 56;
            font_info.char_infos[28902].y = 235;
            font_info.char_infos[28902].width = 28;
            font_info.char_infos[28902].height = 29;
            font_info.char_infos[28902].xoffset = 1;
            font_info.char_infos[28902].yoffset = 4;
            font_info.char_infos[28902].xadvance = 30;

            font_info.char_infos[28909].x = 476;
            font_info.char_infos[28909].y = 601;
            font_info.char_infos[28909].width = 28;
            font_info.char_infos[28909].height = 27;
            font_info.char_infos[28909].xoffset = 1;
            font_info.char_infos[28909].yoffset = 5;
            font_info.char_infos[28909].xadvance = 30;

            font_info.char_infos[28982].x = 364;
            font_info.char_infos[28982].y = 490;
            font_info.char_infos[28982].width = 28;
            font_info.char_infos[28982].height = 28;
            font_info.char_infos[28982].xoffset = 1;
            font_info.char_infos[28982].yoffset = 4;
            font_info.char_infos[28982].xadvance = 30;

            font_info.char_infos[29190].x = 638;
            font_info.char_infos[29190].y = 175;
            font_info.char_infos[29190].width = 29;
            font_info.char_infos[29190].height = 29;
            font_info.char_infos[29190].xoffset = 1;
            font_info.char_infos[29190].yoffset = 4;
            font_info.char_infos[29190].xadvance = 30;

            font_info.char_infos[29233].x = 377;
            font_info.char_infos[29233].y = 175;
            font_info.char_infos[29233].width = 29;
            font_info.char_infos[29233].height = 29;
            font_info.char_infos[29233].xoffset = 1;
            font_info.char_infos[29233].yoffset = 4;
            font_info.char_infos[29233].xadvance = 30;

            font_info.char_infos[29273].x = 420;
            font_info.char_infos[29273].y = 490;
            font_info.char_infos[29273].width = 28;
            font_info.char_infos[29273].height = 28;
            font_info.char_infos[29273].xoffset = 1;
            font_info.char_infos[29273].yoffset = 5;
            font_info.char_infos[29273].xadvance = 30;

            font_info.char_infos[29305].x = 448;
            font_info.char_infos[29305].y = 490;
            font_info.char_infos[29305].width = 28;
            font_info.char_infos[29305].height = 28;
            font_info.char_infos[29305].xoffset = 1;
            font_info.char_infos[29305].yoffset = 5;
            font_info.char_infos[29305].xadvance = 30;

            font_info.char_infos[29366].x = 84;
            font_info.char_infos[29366].y = 235;
            font_info.char_infos[29366].width = 28;
            font_info.char_infos[29366].height = 29;
            font_info.char_infos[29366].xoffset = 1;
            font_info.char_infos[29366].yoffset = 4;
            font_info.char_infos[29366].xadvance = 30;

            font_info.char_infos[29467].x = 328;
            font_info.char_infos[29467].y = 30;
            font_info.char_infos[29467].width = 30;
            font_info.char_infos[29467].height = 29;
            font_info.char_infos[29467].xoffset = 0;
            font_info.char_infos[29467].yoffset = 4;
            font_info.char_infos[29467].xadvance = 30;

            font_info.char_infos[29492].x = 57;
            font_info.char_infos[29492].y = 0;
            font_info.char_infos[29492].width = 28;
            font_info.char_infos[29492].height = 31;
            font_info.char_infos[29492].xoffset = 1;
            font_info.char_infos[29492].yoffset = 3;
            font_info.char_infos[29492].xadvance = 30;

            font_info.char_infos[29575].x = 532;
            font_info.char_infos[29575].y = 490;
            font_info.char_infos[29575].width = 28;
            font_info.char_infos[29575].height = 28;
            font_info.char_infos[29575].xoffset = 2;
            font_info.char_infos[29575].yoffset = 4;
            font_info.char_infos[29575].xadvance = 30;

            font_info.char_infos[29616].x = 174;
            font_info.char_infos[29616].y = 436;
            font_info.char_infos[29616].width = 29;
            font_info.char_infos[29616].height = 28;
            font_info.char_infos[29616].xoffset = 1;
            font_info.char_infos[29616].yoffset = 5;
            font_info.char_infos[29616].xadvance = 30;

            font_info.char_infos[29677].x = 560;
            font_info.char_infos[29677].y = 490;
            font_info.char_infos[29677].width = 28;
            font_info.char_infos[29677].height = 28;
            font_info.char_infos[29677].xoffset = 1;
            font_info.char_infos[29677].yoffset = 5;
            font_info.char_infos[29677].xadvance = 30;

            font_info.char_infos[29699].x = 522;
            font_info.char_infos[29699].y = 434;
            font_info.char_infos[29699].width = 29;
            font_info.char_infos[29699].height = 28;
            font_info.char_infos[29699].xoffset = 1;
            font_info.char_infos[29699].yoffset = 4;
            font_info.char_infos[29699].xadvance = 30;

            font_info.char_infos[29702].x = 112;
            font_info.char_infos[29702].y = 604;
            font_info.char_infos[29702].width = 28;
            font_info.char_infos[29702].height = 27;
            font_info.char_infos[29702].xoffset = 1;
            font_info.char_infos[29702].yoffset = 5;
            font_info.char_infos[29702].xadvance = 30;

            font_info.char_infos[29983].x = 588;
            font_info.char_infos[29983].y = 490;
            font_info.char_infos[29983].width = 28;
            font_info.char_infos[29983].height = 28;
            font_info.char_infos[29983].xoffset = 1;
            font_info.char_infos[29983].yoffset = 4;
            font_info.char_infos[29983].xadvance = 30;

            font_info.char_infos[29992].x = 664;
            font_info.char_infos[29992].y = 546;
            font_info.char_infos[29992].width = 27;
            font_info.char_infos[29992].height = 28;
            font_info.char_infos[29992].xoffset = 1;
            font_info.char_infos[29992].yoffset = 5;
            font_info.char_infos[29992].xadvance = 30;

            font_info.char_infos[30005].x = 616;
            font_info.char_infos[30005].y = 490;
            font_info.char_infos[30005].width = 28;
            font_info.char_infos[30005].height = 28;
            font_info.char_infos[30005].xoffset = 2;
            font_info.char_infos[30005].yoffset = 5;
            font_info.char_infos[30005].xadvance = 30;

            font_info.char_infos[30011].x = 644;
            font_info.char_infos[30011].y = 490;
            font_info.char_infos[30011].width = 28;
            font_info.char_infos[30011].height = 28;
            font_info.char_infos[30011].xoffset = 1;
            font_info.char_infos[30011].yoffset = 5;
            font_info.char_infos[30011].xadvance = 30;

            font_info.char_infos[30028].x = 406;
            font_info.char_infos[30028].y = 406;
            font_info.char_infos[30028].width = 29;
            font_info.char_infos[30028].height = 28;
            font_info.char_infos[30028].xoffset = 1;
            font_info.char_infos[30028].yoffset = 5;
            font_info.char_infos[30028].xadvance = 30;

            font_info.char_infos[30149].x = 112;
            font_info.char_infos[30149].y = 235;
            font_info.char_infos[30149].width = 28;
            font_info.char_infos[30149].height = 29;
            font_info.char_infos[30149].xoffset = 1;
            font_info.char_infos[30149].yoffset = 4;
            font_info.char_infos[30149].xadvance = 30;

            font_info.char_infos[30340].x = 383;
            font_info.char_infos[30340].y = 349;
            font_info.char_infos[30340].width = 27;
            font_info.char_infos[30340].height = 29;
            font_info.char_infos[30340].xoffset = 2;
            font_info.char_infos[30340].yoffset = 4;
            font_info.char_infos[30340].xadvance = 30;

            font_info.char_infos[30382].x = 319;
            font_info.char_infos[30382].y = 175;
            font_info.char_infos[30382].width = 29;
            font_info.char_infos[30382].height = 29;
            font_info.char_infos[30382].xoffset = 1;
            font_info.char_infos[30382].yoffset = 4;
            font_info.char_infos[30382].xadvance = 30;

            font_info.char_infos[30422].x = 725;
            font_info.char_infos[30422].y = 406;
            font_info.char_infos[30422].width = 29;
            font_info.char_infos[30422].height = 28;
            font_info.char_infos[30422].xoffset = 1;
            font_info.char_infos[30422].yoffset = 4;
            font_info.char_infos[30422].xadvance = 30;

            font_info.char_infos[30424].x = 203;
            font_info.char_infos[30424].y = 176;
            font_info.char_infos[30424].width = 29;
            font_info.char_infos[30424].height = 29;
            font_info.char_infos[30424].xoffset = 1;
            font_info.char_infos[30424].yoffset = 4;
            font_info.char_infos[30424].xadvance = 30;

            font_info.char_infos[30427].x = 672;
            font_info.char_infos[30427].y = 490;
            font_info.char_infos[30427].width = 28;
            font_info.char_infos[30427].height = 28;
            font_info.char_infos[30427].xoffset = 1;
            font_info.char_infos[30427].yoffset = 4;
            font_info.char_infos[30427].xadvance = 30;

            font_info.char_infos[30446].x = 732;
            font_info.char_infos[30446].y = 378;
            font_info.char_infos[30446].width = 21;
            font_info.char_infos[30446].height = 28;
            font_info.char_infos[30446].xoffset = 5;
            font_info.char_infos[30446].yoffset = 5;
            font_info.char_infos[30446].xadvance = 30;

            font_info.char_infos[30452].x = 691;
            font_info.char_infos[30452].y = 546;
            font_info.char_infos[30452].width = 27;
            font_info.char_infos[30452].height = 28;
            font_info.char_infos[30452].xoffset = 2;
            font_info.char_infos[30452].yoffset = 4;
            font_info.char_infos[30452].xadvance = 30;

            font_info.char_infos[30462].x = 116;
            font_info.char_infos[30462].y = 177;
            font_info.char_infos[30462].width = 29;
            font_info.char_infos[30462].height = 29;
            font_info.char_infos[30462].xoffset = 1;
            font_info.char_infos[30462].yoffset = 4;
            font_info.char_infos[30462].xadvance = 30;

            font_info.char_infos[30475].x = 140;
            font_info.char_infos[30475].y = 235;
            font_info.char_infos[30475].width = 28;
            font_info.char_infos[30475].height = 29;
            font_info.char_infos[30475].xoffset = 1;
            font_info.char_infos[30475].yoffset = 4;
            font_info.char_infos[30475].xadvance = 30;

            font_info.char_infos[30495].x = 29;
            font_info.char_infos[30495].y = 177;
            font_info.char_infos[30495].width = 29;
            font_info.char_infos[30495].height = 29;
            font_info.char_infos[30495].xoffset = 1;
            font_info.char_infos[30495].yoffset = 4;
            font_info.char_infos[30495].xadvance = 30;

            font_info.char_infos[30524].x = 728;
            font_info.char_infos[30524].y = 490;
            font_info.char_infos[30524].width = 28;
            font_info.char_infos[30524].height = 28;
            font_info.char_infos[30524].xoffset = 2;
            font_info.char_infos[30524].yoffset = 5;
            font_info.char_infos[30524].xadvance = 30;

            font_info.char_infos[30528].x = 168;
            font_info.char_infos[30528].y = 235;
            font_info.char_infos[30528].width = 28;
            font_info.char_infos[30528].height = 29;
            font_info.char_infos[30528].xoffset = 1;
            font_info.char_infos[30528].yoffset = 4;
            font_info.char_infos[30528].xadvance = 30;

            font_info.char_infos[30561].x = 0;
            font_info.char_infos[30561].y = 521;
            font_info.char_infos[30561].width = 28;
            font_info.char_infos[30561].height = 28;
            font_info.char_infos[30561].xoffset = 2;
            font_info.char_infos[30561].yoffset = 4;
            font_info.char_infos[30561].xadvance = 30;

            font_info.char_infos[30693].x = 196;
            font_info.char_infos[30693].y = 234;
            font_info.char_infos[30693].width = 28;
            font_info.char_infos[30693].height = 29;
            font_info.char_infos[30693].xoffset = 1;
            font_info.char_infos[30693].yoffset = 4;
            font_info.char_infos[30693].xadvance = 30;

            font_info.char_infos[30721].x = 56;
            font_info.char_infos[30721].y = 520;
            font_info.char_infos[30721].width = 28;
            font_info.char_infos[30721].height = 28;
            font_info.char_infos[30721].xoffset = 1;
            font_info.char_infos[30721].yoffset = 5;
            font_info.char_infos[30721].xadvance = 30;

            font_info.char_infos[30772].x = 522;
            font_info.char_infos[30772].y = 574;
            font_info.char_infos[30772].width = 29;
            font_info.char_infos[30772].height = 27;
            font_info.char_infos[30772].xoffset = 1;
            font_info.char_infos[30772].yoffset = 5;
            font_info.char_infos[30772].xadvance = 30;

            font_info.char_infos[30828].x = 435;
            font_info.char_infos[30828].y = 574;
            font_info.char_infos[30828].width = 29;
            font_info.char_infos[30828].height = 27;
            font_info.char_infos[30828].xoffset = 1;
            font_info.char_infos[30828].yoffset = 5;
            font_info.char_infos[30828].xadvance = 30;

            font_info.char_infos[30830].x = 544;
            font_info.char_infos[30830].y = 0;
            font_info.char_infos[30830].width = 28;
            font_info.char_infos[30830].height = 30;
            font_info.char_infos[30830].xoffset = 1;
            font_info.char_infos[30830].yoffset = 4;
            font_info.char_infos[30830].xadvance = 30;

            font_info.char_infos[30862].x = 667;
            font_info.char_infos[30862].y = 146;
            font_info.char_infos[30862].width = 29;
            font_info.char_infos[30862].height = 29;
            font_info.char_infos[30862].xoffset = 0;
            font_info.char_infos[30862].yoffset = 4;
            font_info.char_infos[30862].xadvance = 30;

            font_info.char_infos[30896].x = 696;
            font_info.char_infos[30896].y = 406;
            font_info.char_infos[30896].width = 29;
            font_info.char_infos[30896].height = 28;
            font_info.char_infos[30896].xoffset = 1;
            font_info.char_infos[30896].yoffset = 4;
            font_info.char_infos[30896].xadvance = 30;

            font_info.char_infos[31169].x = 84;
            font_info.char_infos[31169].y = 520;
            font_info.char_infos[31169].width = 28;
            font_info.char_infos[31169].height = 28;
            font_info.char_infos[31169].xoffset = 1;
            font_info.char_infos[31169].yoffset = 4;
            font_info.char_infos[31169].xadvance = 30;

            font_info.char_infos[31181].x = 224;
            font_info.char_infos[31181].y = 234;
            font_info.char_infos[31181].width = 28;
            font_info.char_infos[31181].height = 29;
            font_info.char_infos[31181].xoffset = 1;
            font_info.char_infos[31181].yoffset = 4;
            font_info.char_infos[31181].xadvance = 30;

            font_info.char_infos[31215].x = 140;
            font_info.char_infos[31215].y = 520;
            font_info.char_infos[31215].width = 28;
            font_info.char_infos[31215].height = 28;
            font_info.char_infos[31215].xoffset = 1;
            font_info.char_infos[31215].yoffset = 4;
            font_info.char_infos[31215].xadvance = 30;

            font_info.char_infos[31227].x = 252;
            font_info.char_infos[31227].y = 234;
            font_info.char_infos[31227].width = 28;
            font_info.char_infos[31227].height = 29;
            font_info.char_infos[31227].xoffset = 1;
            font_info.char_infos[31227].yoffset = 4;
            font_info.char_infos[31227].xadvance = 30;

            font_info.char_infos[31245].x = 280;
            font_info.char_infos[31245].y = 233;
            font_info.char_infos[31245].width = 28;
            font_info.char_infos[31245].height = 29;
            font_info.char_infos[31245].xoffset = 1;
            font_info.char_infos[31245].yoffset = 4;
            font_info.char_infos[31245].xadvance = 30;

            font_info.char_infos[31354].x = 196;
            font_info.char_infos[31354].y = 520;
            font_info.char_infos[31354].width = 28;
            font_info.char_infos[31354].height = 28;
            font_info.char_infos[31354].xoffset = 1;
            font_info.char_infos[31354].yoffset = 4;
            font_info.char_infos[31354].xadvance = 30;

            font_info.char_infos[31359].x = 308;
            font_info.char_infos[31359].y = 233;
            font_info.char_infos[31359].width = 28;
            font_info.char_infos[31359].height = 29;
            font_info.char_infos[31359].xoffset = 1;
            font_info.char_infos[31359].yoffset = 4;
            font_info.char_infos[31359].xadvance = 30;

            font_info.char_infos[31361].x = 725;
            font_info.char_infos[31361].y = 117;
            font_info.char_infos[31361].width = 29;
            font_info.char_infos[31361].height = 29;
            font_info.char_infos[31361].xoffset = 1;
            font_info.char_infos[31361].yoffset = 4;
            font_info.char_infos[31361].xadvance = 30;

            font_info.char_infos[31435].x = 252;
            font_info.char_infos[31435].y = 548;
            font_info.char_infos[31435].width = 28;
            font_info.char_infos[31435].height = 28;
            font_info.char_infos[31435].xoffset = 1;
            font_info.char_infos[31435].yoffset = 4;
            font_info.char_infos[31435].xadvance = 30;

            font_info.char_infos[31471].x = 336;
            font_info.char_infos[31471].y = 233;
            font_info.char_infos[31471].width = 28;
            font_info.char_infos[31471].height = 29;
            font_info.char_infos[31471].xoffset = 1;
            font_info.char_infos[31471].yoffset = 4;
            font_info.char_infos[31471].xadvance = 30;

            font_info.char_infos[31561].x = 364;
            font_info.char_infos[31561].y = 233;
            font_info.char_infos[31561].width = 28;
            font_info.char_infos[31561].height = 29;
            font_info.char_infos[31561].xoffset = 1;
            font_info.char_infos[31561].yoffset = 4;
            font_info.char_infos[31561].xadvance = 30;

            font_info.char_infos[31569].x = 638;
            font_info.char_infos[31569].y = 117;
            font_info.char_infos[31569].width = 29;
            font_info.char_infos[31569].height = 29;
            font_info.char_infos[31569].xoffset = 1;
            font_info.char_infos[31569].yoffset = 4;
            font_info.char_infos[31569].xadvance = 30;

            font_info.char_infos[31574].x = 580;
            font_info.char_infos[31574].y = 117;
            font_info.char_infos[31574].width = 29;
            font_info.char_infos[31574].height = 29;
            font_info.char_infos[31574].xoffset = 1;
            font_info.char_infos[31574].yoffset = 4;
            font_info.char_infos[31574].xadvance = 30;

            font_info.char_infos[31616].x = 145;
            font_info.char_infos[31616].y = 118;
            font_info.char_infos[31616].width = 29;
            font_info.char_infos[31616].height = 29;
            font_info.char_infos[31616].xoffset = 1;
            font_info.char_infos[31616].yoffset = 4;
            font_info.char_infos[31616].xadvance = 30;

            font_info.char_infos[31867].x = 392;
            font_info.char_infos[31867].y = 233;
            font_info.char_infos[31867].width = 28;
            font_info.char_infos[31867].height = 29;
            font_info.char_infos[31867].xoffset = 1;
            font_info.char_infos[31867].yoffset = 4;
            font_info.char_infos[31867].xadvance = 30;

            font_info.char_infos[31881].x = 504;
            font_info.char_infos[31881].y = 601;
            font_info.char_infos[31881].width = 28;
            font_info.char_infos[31881].height = 27;
            font_info.char_infos[31881].xoffset = 1;
            font_info.char_infos[31881].yoffset = 5;
            font_info.char_infos[31881].xadvance = 30;

            font_info.char_infos[31890].x = 420;
            font_info.char_infos[31890].y = 233;
            font_info.char_infos[31890].width = 28;
            font_info.char_infos[31890].height = 29;
            font_info.char_infos[31890].xoffset = 1;
            font_info.char_infos[31890].yoffset = 4;
            font_info.char_infos[31890].xadvance = 30;

            font_info.char_infos[31946].x = 600;
            font_info.char_infos[31946].y = 0;
            font_info.char_infos[31946].width = 28;
            font_info.char_infos[31946].height = 30;
            font_info.char_infos[31946].xoffset = 1;
            font_info.char_infos[31946].yoffset = 4;
            font_info.char_infos[31946].xadvance = 30;

            font_info.char_infos[31995].x = 302;
            font_info.char_infos[31995].y = 349;
            font_info.char_infos[31995].width = 27;
            font_info.char_infos[31995].height = 29;
            font_info.char_infos[31995].xoffset = 2;
            font_info.char_infos[31995].yoffset = 4;
            font_info.char_infos[31995].xadvance = 30;

            font_info.char_infos[32032].x = 448;
            font_info.char_infos[32032].y = 233;
            font_info.char_infos[32032].width = 28;
            font_info.char_infos[32032].height = 29;
            font_info.char_infos[32032].xoffset = 1;
            font_info.char_infos[32032].yoffset = 4;
            font_info.char_infos[32032].xadvance = 30;

            font_info.char_infos[32321].x = 0;
            font_info.char_infos[32321].y = 119;
            font_info.char_infos[32321].width = 29;
            font_info.char_infos[32321].height = 29;
            font_info.char_infos[32321].xoffset = 0;
            font_info.char_infos[32321].yoffset = 4;
            font_info.char_infos[32321].xadvance = 30;

            font_info.char_infos[32422].x = 725;
            font_info.char_infos[32422].y = 88;
            font_info.char_infos[32422].width = 29;
            font_info.char_infos[32422].height = 29;
            font_info.char_infos[32422].xoffset = 0;
            font_info.char_infos[32422].yoffset = 4;
            font_info.char_infos[32422].xadvance = 30;

            font_info.char_infos[32423].x = 358;
            font_info.char_infos[32423].y = 30;
            font_info.char_infos[32423].width = 30;
            font_info.char_infos[32423].height = 29;
            font_info.char_infos[32423].xoffset = 0;
            font_info.char_infos[32423].yoffset = 4;
            font_info.char_infos[32423].xadvance = 30;

            font_info.char_infos[32441].x = 493;
            font_info.char_infos[32441].y = 88;
            font_info.char_infos[32441].width = 29;
            font_info.char_infos[32441].height = 29;
            font_info.char_infos[32441].xoffset = 0;
            font_info.char_infos[32441].yoffset = 4;
            font_info.char_infos[32441].xadvance = 30;

            font_info.char_infos[32452].x = 435;
            font_info.char_infos[32452].y = 406;
            font_info.char_infos[32452].width = 29;
            font_info.char_infos[32452].height = 28;
            font_info.char_infos[32452].xoffset = 0;
            font_info.char_infos[32452].yoffset = 4;
            font_info.char_infos[32452].xadvance = 30;

            font_info.char_infos[32454].x = 336;
            font_info.char_infos[32454].y = 519;
            font_info.char_infos[32454].width = 28;
            font_info.char_infos[32454].height = 28;
            font_info.char_infos[32454].xoffset = 1;
            font_info.char_infos[32454].yoffset = 4;
            font_info.char_infos[32454].xadvance = 30;

            font_info.char_infos[32456].x = 508;
            font_info.char_infos[32456].y = 30;
            font_info.char_infos[32456].width = 30;
            font_info.char_infos[32456].height = 29;
            font_info.char_infos[32456].xoffset = 0;
            font_info.char_infos[32456].yoffset = 4;
            font_info.char_infos[32456].xadvance = 30;

            font_info.char_infos[32463].x = 471;
            font_info.char_infos[32463].y = 378;
            font_info.char_infos[32463].width = 29;
            font_info.char_infos[32463].height = 28;
            font_info.char_infos[32463].xoffset = 0;
            font_info.char_infos[32463].yoffset = 4;
            font_info.char_infos[32463].xadvance = 30;

            font_info.char_infos[32467].x = 364;
            font_info.char_infos[32467].y = 518;
            font_info.char_infos[32467].width = 28;
            font_info.char_infos[32467].height = 28;
            font_info.char_infos[32467].xoffset = 1;
            font_info.char_infos[32467].yoffset = 4;
            font_info.char_infos[32467].xadvance = 30;

            font_info.char_infos[32473].x = 25;
            font_info.char_infos[32473].y = 380;
            font_info.char_infos[32473].width = 30;
            font_info.char_infos[32473].height = 28;
            font_info.char_infos[32473].xoffset = 0;
            font_info.char_infos[32473].yoffset = 4;
            font_info.char_infos[32473].xadvance = 30;

            font_info.char_infos[32487].x = 0;
            font_info.char_infos[32487].y = 206;
            font_info.char_infos[32487].width = 29;
            font_info.char_infos[32487].height = 29;
            font_info.char_infos[32487].xoffset = 0;
            font_info.char_infos[32487].yoffset = 3;
            font_info.char_infos[32487].xadvance = 30;

            font_info.char_infos[32493].x = 725;
            font_info.char_infos[32493].y = 175;
            font_info.char_infos[32493].width = 29;
            font_info.char_infos[32493].height = 29;
            font_info.char_infos[32493].xoffset = 1;
            font_info.char_infos[32493].yoffset = 4;
            font_info.char_infos[32493].xadvance = 30;

            font_info.char_infos[32531].x = 325;
            font_info.char_infos[32531].y = 378;
            font_info.char_infos[32531].width = 30;
            font_info.char_infos[32531].height = 28;
            font_info.char_infos[32531].xoffset = 0;
            font_info.char_infos[32531].yoffset = 4;
            font_info.char_infos[32531].xadvance = 30;

            font_info.char_infos[32534].x = 225;
            font_info.char_infos[32534].y = 0;
            font_info.char_infos[32534].width = 29;
            font_info.char_infos[32534].height = 30;
            font_info.char_infos[32534].xoffset = 0;
            font_info.char_infos[32534].yoffset = 4;
            font_info.char_infos[32534].xadvance = 30;

            font_info.char_infos[32592].x = 667;
            font_info.char_infos[32592].y = 175;
            font_info.char_infos[32592].width = 29;
            font_info.char_infos[32592].height = 29;
            font_info.char_infos[32592].xoffset = 1;
            font_info.char_infos[32592].yoffset = 4;
            font_info.char_infos[32592].xadvance = 30;

            font_info.char_infos[32622].x = 252;
            font_info.char_infos[32622].y = 604;
            font_info.char_infos[32622].width = 28;
            font_info.char_infos[32622].height = 27;
            font_info.char_infos[32622].xoffset = 2;
            font_info.char_infos[32622].yoffset = 5;
            font_info.char_infos[32622].xadvance = 30;

            font_info.char_infos[32654].x = 476;
            font_info.char_infos[32654].y = 233;
            font_info.char_infos[32654].width = 28;
            font_info.char_infos[32654].height = 29;
            font_info.char_infos[32654].xoffset = 1;
            font_info.char_infos[32654].yoffset = 4;
            font_info.char_infos[32654].xadvance = 30;

            font_info.char_infos[32724].x = 504;
            font_info.char_infos[32724].y = 233;
            font_info.char_infos[32724].width = 28;
            font_info.char_infos[32724].height = 29;
            font_info.char_infos[32724].xoffset = 1;
            font_info.char_infos[32724].yoffset = 4;
            font_info.char_infos[32724].xadvance = 30;

            font_info.char_infos[32780].x = 476;
            font_info.char_infos[32780].y = 518;
            font_info.char_infos[32780].width = 28;
            font_info.char_infos[32780].height = 28;
            font_info.char_infos[32780].xoffset = 1;
            font_info.char_infos[32780].yoffset = 5;
            font_info.char_infos[32780].xadvance = 30;

            font_info.char_infos[32791].x = 580;
            font_info.char_infos[32791].y = 175;
            font_info.char_infos[32791].width = 29;
            font_info.char_infos[32791].height = 29;
            font_info.char_infos[32791].xoffset = 1;
            font_info.char_infos[32791].yoffset = 4;
            font_info.char_infos[32791].xadvance = 30;

            font_info.char_infos[32819].x = 448;
            font_info.char_infos[32819].y = 546;
            font_info.char_infos[32819].width = 27;
            font_info.char_infos[32819].height = 28;
            font_info.char_infos[32819].xoffset = 2;
            font_info.char_infos[32819].yoffset = 5;
            font_info.char_infos[32819].xadvance = 30;

            font_info.char_infos[32961].x = 551;
            font_info.char_infos[32961].y = 175;
            font_info.char_infos[32961].width = 29;
            font_info.char_infos[32961].height = 29;
            font_info.char_infos[32961].xoffset = 1;
            font_info.char_infos[32961].yoffset = 4;
            font_info.char_infos[32961].xadvance = 30;

            font_info.char_infos[32963].x = 81;
            font_info.char_infos[32963].y = 576;
            font_info.char_infos[32963].width = 26;
            font_info.char_infos[32963].height = 28;
            font_info.char_infos[32963].xoffset = 2;
            font_info.char_infos[32963].yoffset = 5;
            font_info.char_infos[32963].xadvance = 30;

            font_info.char_infos[32972].x = 532;
            font_info.char_infos[32972].y = 233;
            font_info.char_infos[32972].width = 28;
            font_info.char_infos[32972].height = 29;
            font_info.char_infos[32972].xoffset = 1;
            font_info.char_infos[32972].yoffset = 4;
            font_info.char_infos[32972].xadvance = 30;

            font_info.char_infos[32988].x = 560;
            font_info.char_infos[32988].y = 233;
            font_info.char_infos[32988].width = 28;
            font_info.char_infos[32988].height = 29;
            font_info.char_infos[32988].xoffset = 1;
            font_info.char_infos[32988].yoffset = 4;
            font_info.char_infos[32988].xadvance = 30;

            font_info.char_infos[33021].x = 522;
            font_info.char_infos[33021].y = 175;
            font_info.char_infos[33021].width = 29;
            font_info.char_infos[33021].height = 29;
            font_info.char_infos[33021].xoffset = 1;
            font_info.char_infos[33021].yoffset = 4;
            font_info.char_infos[33021].xadvance = 30;

            font_info.char_infos[33041].x = 588;
            font_info.char_infos[33041].y = 233;
            font_info.char_infos[33041].width = 28;
            font_info.char_infos[33041].height = 29;
            font_info.char_infos[33041].xoffset = 1;
            font_info.char_infos[33041].yoffset = 4;
            font_info.char_infos[33041].xadvance = 30;

            font_info.char_infos[33258].x = 139;
            font_info.char_infos[33258].y = 30;
            font_info.char_infos[33258].width = 23;
            font_info.char_infos[33258].height = 30;
            font_info.char_infos[33258].xoffset = 4;
            font_info.char_infos[33258].yoffset = 3;
            font_info.char_infos[33258].xadvance = 30;

            font_info.char_infos[33261].x = 435;
            font_info.char_infos[33261].y = 175;
            font_info.char_infos[33261].width = 29;
            font_info.char_infos[33261].height = 29;
            font_info.char_infos[33261].xoffset = 1;
            font_info.char_infos[33261].yoffset = 4;
            font_info.char_infos[33261].xadvance = 30;

            font_info.char_infos[33267].x = 532;
            font_info.char_infos[33267].y = 601;
            font_info.char_infos[33267].width = 28;
            font_info.char_infos[33267].height = 27;
            font_info.char_infos[33267].xoffset = 1;
            font_info.char_infos[33267].yoffset = 5;
            font_info.char_infos[33267].xadvance = 30;

            font_info.char_infos[33410].x = 290;
            font_info.char_infos[33410].y = 407;
            font_info.char_infos[33410].width = 29;
            font_info.char_infos[33410].height = 28;
            font_info.char_infos[33410].xoffset = 1;
            font_info.char_infos[33410].yoffset = 5;
            font_info.char_infos[33410].xadvance = 30;

            font_info.char_infos[33457].x = 406;
            font_info.char_infos[33457].y = 175;
            font_info.char_infos[33457].width = 29;
            font_info.char_infos[33457].height = 29;
            font_info.char_infos[33457].xoffset = 1;
            font_info.char_infos[33457].yoffset = 4;
            font_info.char_infos[33457].xadvance = 30;

            font_info.char_infos[33521].x = 616;
            font_info.char_infos[33521].y = 233;
            font_info.char_infos[33521].width = 28;
            font_info.char_infos[33521].height = 29;
            font_info.char_infos[33521].xoffset = 1;
            font_info.char_infos[33521].yoffset = 4;
            font_info.char_infos[33521].xadvance = 30;

            font_info.char_infos[33719].x = 85;
            font_info.char_infos[33719].y = 0;
            font_info.char_infos[33719].width = 28;
            font_info.char_infos[33719].height = 31;
            font_info.char_infos[33719].xoffset = 1;
            font_info.char_infos[33719].yoffset = 4;
            font_info.char_infos[33719].xadvance = 30;

            font_info.char_infos[33756].x = 588;
            font_info.char_infos[33756].y = 601;
            font_info.char_infos[33756].width = 28;
            font_info.char_infos[33756].height = 27;
            font_info.char_infos[33756].xoffset = 1;
            font_info.char_infos[33756].yoffset = 5;
            font_info.char_infos[33756].xadvance = 30;

            font_info.char_infos[33796].x = 56;
            font_info.char_infos[33796].y = 31;
            font_info.char_infos[33796].width = 28;
            font_info.char_infos[33796].height = 30;
            font_info.char_infos[33796].xoffset = 1;
            font_info.char_infos[33796].yoffset = 4;
            font_info.char_infos[33796].xadvance = 30;

            font_info.char_infos[33889].x = 232;
            font_info.char_infos[33889].y = 408;
            font_info.char_infos[33889].width = 29;
            font_info.char_infos[33889].height = 28;
            font_info.char_infos[33889].xoffset = 1;
            font_info.char_infos[33889].yoffset = 4;
            font_info.char_infos[33889].xadvance = 30;

            font_info.char_infos[33988].x = 644;
            font_info.char_infos[33988].y = 233;
            font_info.char_infos[33988].width = 28;
            font_info.char_infos[33988].height = 29;
            font_info.char_infos[33988].xoffset = 1;
            font_info.char_infos[33988].yoffset = 4;
            font_info.char_infos[33988].xadvance = 30;

            font_info.char_infos[34394].x = 644;
            font_info.char_infos[34394].y = 518;
            font_info.char_infos[34394].width = 28;
            font_info.char_infos[34394].height = 28;
            font_info.char_infos[34394].xoffset = 1;
            font_info.char_infos[34394].yoffset = 4;
            font_info.char_infos[34394].xadvance = 30;

            font_info.char_infos[34429].x = 672;
            font_info.char_infos[34429].y = 518;
            font_info.char_infos[34429].width = 28;
            font_info.char_infos[34429].height = 28;
            font_info.char_infos[34429].xoffset = 1;
            font_info.char_infos[34429].yoffset = 5;
            font_info.char_infos[34429].xadvance = 30;

            font_info.char_infos[34892].x = 140;
            font_info.char_infos[34892].y = 604;
            font_info.char_infos[34892].width = 28;
            font_info.char_infos[34892].height = 27;
            font_info.char_infos[34892].xoffset = 1;
            font_info.char_infos[34892].yoffset = 5;
            font_info.char_infos[34892].xadvance = 30;

            font_info.char_infos[34920].x = 493;
            font_info.char_infos[34920].y = 434;
            font_info.char_infos[34920].width = 29;
            font_info.char_infos[34920].height = 28;
            font_info.char_infos[34920].xoffset = 1;
            font_info.char_infos[34920].yoffset = 4;
            font_info.char_infos[34920].xadvance = 30;

            font_info.char_infos[34966].x = 700;
            font_info.char_infos[34966].y = 518;
            font_info.char_infos[34966].width = 28;
            font_info.char_infos[34966].height = 28;
            font_info.char_infos[34966].xoffset = 1;
            font_info.char_infos[34966].yoffset = 4;
            font_info.char_infos[34966].xadvance = 30;

            font_info.char_infos[35013].x = 265;
            font_info.char_infos[35013].y = 379;
            font_info.char_infos[35013].width = 30;
            font_info.char_infos[35013].height = 28;
            font_info.char_infos[35013].xoffset = 0;
            font_info.char_infos[35013].yoffset = 5;
            font_info.char_infos[35013].xadvance = 30;

            font_info.char_infos[35199].x = 728;
            font_info.char_infos[35199].y = 518;
            font_info.char_infos[35199].width = 28;
            font_info.char_infos[35199].height = 28;
            font_info.char_infos[35199].xoffset = 1;
            font_info.char_infos[35199].yoffset = 5;
            font_info.char_infos[35199].xadvance = 30;

            font_info.char_infos[35201].x = 377;
            font_info.char_infos[35201].y = 434;
            font_info.char_infos[35201].width = 29;
            font_info.char_infos[35201].height = 28;
            font_info.char_infos[35201].xoffset = 1;
            font_info.char_infos[35201].yoffset = 5;
            font_info.char_infos[35201].xadvance = 30;

            font_info.char_infos[35206].x = 696;
            font_info.char_infos[35206].y = 574;
            font_info.char_infos[35206].width = 29;
            font_info.char_infos[35206].height = 27;
            font_info.char_infos[35206].xoffset = 1;
            font_info.char_infos[35206].yoffset = 5;
            font_info.char_infos[35206].xadvance = 30;

            font_info.char_infos[35266].x = 58;
            font_info.char_infos[35266].y = 177;
            font_info.char_infos[35266].width = 29;
            font_info.char_infos[35266].height = 29;
            font_info.char_infos[35266].xoffset = 1;
            font_info.char_infos[35266].yoffset = 5;
            font_info.char_infos[35266].xadvance = 30;

            font_info.char_infos[35270].x = 283;
            font_info.char_infos[35270].y = 0;
            font_info.char_infos[35270].width = 29;
            font_info.char_infos[35270].height = 30;
            font_info.char_infos[35270].xoffset = 1;
            font_info.char_infos[35270].yoffset = 4;
            font_info.char_infos[35270].xadvance = 30;

            font_info.char_infos[35273].x = 0;
            font_info.char_infos[35273].y = 177;
            font_info.char_infos[35273].width = 29;
            font_info.char_infos[35273].height = 29;
            font_info.char_infos[35273].xoffset = 1;
            font_info.char_infos[35273].yoffset = 4;
            font_info.char_infos[35273].xadvance = 30;

            font_info.char_infos[35299].x = 203;
            font_info.char_infos[35299].y = 436;
            font_info.char_infos[35299].width = 29;
            font_info.char_infos[35299].height = 28;
            font_info.char_infos[35299].xoffset = 1;
            font_info.char_infos[35299].yoffset = 4;
            font_info.char_infos[35299].xadvance = 30;

            font_info.char_infos[35328].x = 388;
            font_info.char_infos[35328].y = 30;
            font_info.char_infos[35328].width = 30;
            font_info.char_infos[35328].height = 29;
            font_info.char_infos[35328].xoffset = 0;
            font_info.char_infos[35328].yoffset = 3;
            font_info.char_infos[35328].xadvance = 30;

            font_info.char_infos[35686].x = 638;
            font_info.char_infos[35686].y = 146;
            font_info.char_infos[35686].width = 29;
            font_info.char_infos[35686].height = 29;
            font_info.char_infos[35686].xoffset = 1;
            font_info.char_infos[35686].yoffset = 4;
            font_info.char_infos[35686].xadvance = 30;

            font_info.char_infos[35745].x = 224;
            font_info.char_infos[35745].y = 604;
            font_info.char_infos[35745].width = 28;
            font_info.char_infos[35745].height = 27;
            font_info.char_infos[35745].xoffset = 1;
            font_info.char_infos[35745].yoffset = 5;
            font_info.char_infos[35745].xadvance = 30;

            font_info.char_infos[35753].x = 56;
            font_info.char_infos[35753].y = 548;
            font_info.char_infos[35753].width = 28;
            font_info.char_infos[35753].height = 28;
            font_info.char_infos[35753].xoffset = 1;
            font_info.char_infos[35753].yoffset = 4;
            font_info.char_infos[35753].xadvance = 30;

            font_info.char_infos[35760].x = 406;
            font_info.char_infos[35760].y = 146;
            font_info.char_infos[35760].width = 29;
            font_info.char_infos[35760].height = 29;
            font_info.char_infos[35760].xoffset = 1;
            font_info.char_infos[35760].yoffset = 4;
            font_info.char_infos[35760].xadvance = 30;

            font_info.char_infos[35768].x = 672;
            font_info.char_infos[35768].y = 233;
            font_info.char_infos[35768].width = 28;
            font_info.char_infos[35768].height = 29;
            font_info.char_infos[35768].xoffset = 1;
            font_info.char_infos[35768].yoffset = 4;
            font_info.char_infos[35768].xadvance = 30;

            font_info.char_infos[35774].x = 700;
            font_info.char_infos[35774].y = 233;
            font_info.char_infos[35774].width = 28;
            font_info.char_infos[35774].height = 29;
            font_info.char_infos[35774].xoffset = 1;
            font_info.char_infos[35774].yoffset = 4;
            font_info.char_infos[35774].xadvance = 30;

            font_info.char_infos[35780].x = 377;
            font_info.char_infos[35780].y = 146;
            font_info.char_infos[35780].width = 29;
            font_info.char_infos[35780].height = 29;
            font_info.char_infos[35780].xoffset = 1;
            font_info.char_infos[35780].yoffset = 4;
            font_info.char_infos[35780].xadvance = 30;

            font_info.char_infos[35797].x = 728;
            font_info.char_infos[35797].y = 233;
            font_info.char_infos[35797].width = 28;
            font_info.char_infos[35797].height = 29;
            font_info.char_infos[35797].xoffset = 1;
            font_info.char_infos[35797].yoffset = 4;
            font_info.char_infos[35797].xadvance = 30;

            font_info.char_infos[35813].x = 0;
            font_info.char_infos[35813].y = 264;
            font_info.char_infos[35813].width = 28;
            font_info.char_infos[35813].height = 29;
            font_info.char_infos[35813].xoffset = 1;
            font_info.char_infos[35813].yoffset = 4;
            font_info.char_infos[35813].xadvance = 30;

            font_info.char_infos[35821].x = 348;
            font_info.char_infos[35821].y = 146;
            font_info.char_infos[35821].width = 29;
            font_info.char_infos[35821].height = 29;
            font_info.char_infos[35821].xoffset = 1;
            font_info.char_infos[35821].yoffset = 4;
            font_info.char_infos[35821].xadvance = 30;

            font_info.char_infos[35831].x = 140;
            font_info.char_infos[35831].y = 548;
            font_info.char_infos[35831].width = 28;
            font_info.char_infos[35831].height = 28;
            font_info.char_infos[35831].xoffset = 1;
            font_info.char_infos[35831].yoffset = 5;
            font_info.char_infos[35831].xadvance = 30;

            font_info.char_infos[35841].x = 364;
            font_info.char_infos[35841].y = 603;
            font_info.char_infos[35841].width = 28;
            font_info.char_infos[35841].height = 27;
            font_info.char_infos[35841].xoffset = 1;
            font_info.char_infos[35841].yoffset = 5;
            font_info.char_infos[35841].xadvance = 30;

            font_info.char_infos[35843].x = 28;
            font_info.char_infos[35843].y = 264;
            font_info.char_infos[35843].width = 28;
            font_info.char_infos[35843].height = 29;
            font_info.char_infos[35843].xoffset = 1;
            font_info.char_infos[35843].yoffset = 4;
            font_info.char_infos[35843].xadvance = 30;

            font_info.char_infos[35874].x = 290;
            font_info.char_infos[35874].y = 146;
            font_info.char_infos[35874].width = 29;
            font_info.char_infos[35874].height = 29;
            font_info.char_infos[35874].xoffset = 1;
            font_info.char_infos[35874].yoffset = 4;
            font_info.char_infos[35874].xadvance = 30;

            font_info.char_infos[36127].x = 232;
            font_info.char_infos[36127].y = 146;
            font_info.char_infos[36127].width = 29;
            font_info.char_infos[36127].height = 29;
            font_info.char_infos[36127].xoffset = 1;
            font_info.char_infos[36127].yoffset = 4;
            font_info.char_infos[36127].xadvance = 30;

            font_info.char_infos[36133].x = 203;
            font_info.char_infos[36133].y = 147;
            font_info.char_infos[36133].width = 29;
            font_info.char_infos[36133].height = 29;
            font_info.char_infos[36133].xoffset = 1;
            font_info.char_infos[36133].yoffset = 4;
            font_info.char_infos[36133].xadvance = 30;

            font_info.char_infos[36136].x = 174;
            font_info.char_infos[36136].y = 147;
            font_info.char_infos[36136].width = 29;
            font_info.char_infos[36136].height = 29;
            font_info.char_infos[36136].xoffset = 1;
            font_info.char_infos[36136].yoffset = 4;
            font_info.char_infos[36136].xadvance = 30;

            font_info.char_infos[36153].x = 208;
            font_info.char_infos[36153].y = 30;
            font_info.char_infos[36153].width = 30;
            font_info.char_infos[36153].height = 29;
            font_info.char_infos[36153].xoffset = 0;
            font_info.char_infos[36153].yoffset = 4;
            font_info.char_infos[36153].xadvance = 30;

            font_info.char_infos[36208].x = 56;
            font_info.char_infos[36208].y = 264;
            font_info.char_infos[36208].width = 28;
            font_info.char_infos[36208].height = 29;
            font_info.char_infos[36208].xoffset = 1;
            font_info.char_infos[36208].yoffset = 4;
            font_info.char_infos[36208].xadvance = 30;

            font_info.char_infos[36215].x = 376;
            font_info.char_infos[36215].y = 574;
            font_info.char_infos[36215].width = 30;
            font_info.char_infos[36215].height = 27;
            font_info.char_infos[36215].xoffset = 1;
            font_info.char_infos[36215].yoffset = 5;
            font_info.char_infos[36215].xadvance = 30;

            font_info.char_infos[36229].x = 145;
            font_info.char_infos[36229].y = 147;
            font_info.char_infos[36229].width = 29;
            font_info.char_infos[36229].height = 29;
            font_info.char_infos[36229].xoffset = 1;
            font_info.char_infos[36229].yoffset = 4;
            font_info.char_infos[36229].xadvance = 30;

            font_info.char_infos[36234].x = 116;
            font_info.char_infos[36234].y = 408;
            font_info.char_infos[36234].width = 29;
            font_info.char_infos[36234].height = 28;
            font_info.char_infos[36234].xoffset = 1;
            font_info.char_infos[36234].yoffset = 4;
            font_info.char_infos[36234].xadvance = 30;

            font_info.char_infos[36339].x = 87;
            font_info.char_infos[36339].y = 408;
            font_info.char_infos[36339].width = 29;
            font_info.char_infos[36339].height = 28;
            font_info.char_infos[36339].xoffset = 1;
            font_info.char_infos[36339].yoffset = 4;
            font_info.char_infos[36339].xadvance = 30;

            font_info.char_infos[36716].x = 280;
            font_info.char_infos[36716].y = 547;
            font_info.char_infos[36716].width = 28;
            font_info.char_infos[36716].height = 28;
            font_info.char_infos[36716].xoffset = 1;
            font_info.char_infos[36716].yoffset = 4;
            font_info.char_infos[36716].xadvance = 30;

            font_info.char_infos[36733].x = 84;
            font_info.char_infos[36733].y = 264;
            font_info.char_infos[36733].width = 28;
            font_info.char_infos[36733].height = 29;
            font_info.char_infos[36733].xoffset = 1;
            font_info.char_infos[36733].yoffset = 4;
            font_info.char_infos[36733].xadvance = 30;

            font_info.char_infos[36776].x = 308;
            font_info.char_infos[36776].y = 547;
            font_info.char_infos[36776].width = 28;
            font_info.char_infos[36776].height = 28;
            font_info.char_infos[36776].xoffset = 1;
            font_info.char_infos[36776].yoffset = 4;
            font_info.char_infos[36776].xadvance = 30;

            font_info.char_infos[36793].x = 116;
            font_info.char_infos[36793].y = 148;
            font_info.char_infos[36793].width = 29;
            font_info.char_infos[36793].height = 29;
            font_info.char_infos[36793].xoffset = 1;
            font_info.char_infos[36793].yoffset = 4;
            font_info.char_infos[36793].xadvance = 30;

            font_info.char_infos[36807].x = 112;
            font_info.char_infos[36807].y = 264;
            font_info.char_infos[36807].width = 28;
            font_info.char_infos[36807].height = 29;
            font_info.char_infos[36807].xoffset = 1;
            font_info.char_infos[36807].yoffset = 4;
            font_info.char_infos[36807].xadvance = 30;

            font_info.char_infos[36817].x = 319;
            font_info.char_infos[36817].y = 407;
            font_info.char_infos[36817].width = 29;
            font_info.char_infos[36817].height = 28;
            font_info.char_infos[36817].xoffset = 1;
            font_info.char_infos[36817].yoffset = 4;
            font_info.char_infos[36817].xadvance = 30;

            font_info.char_infos[36820].x = 392;
            font_info.char_infos[36820].y = 601;
            font_info.char_infos[36820].width = 28;
            font_info.char_infos[36820].height = 27;
            font_info.char_infos[36820].xoffset = 1;
            font_info.char_infos[36820].yoffset = 5;
            font_info.char_infos[36820].xadvance = 30;

            font_info.char_infos[36824].x = 140;
            font_info.char_infos[36824].y = 264;
            font_info.char_infos[36824].width = 28;
            font_info.char_infos[36824].height = 29;
            font_info.char_infos[36824].xoffset = 1;
            font_info.char_infos[36824].yoffset = 4;
            font_info.char_infos[36824].xadvance = 30;

            font_info.char_infos[36825].x = 168;
            font_info.char_infos[36825].y = 264;
            font_info.char_infos[36825].width = 28;
            font_info.char_infos[36825].height = 29;
            font_info.char_infos[36825].xoffset = 1;
            font_info.char_infos[36825].yoffset = 4;
            font_info.char_infos[36825].xadvance = 30;

            font_info.char_infos[36827].x = 87;
            font_info.char_infos[36827].y = 148;
            font_info.char_infos[36827].width = 29;
            font_info.char_infos[36827].height = 29;
            font_info.char_infos[36827].xoffset = 1;
            font_info.char_infos[36827].yoffset = 5;
            font_info.char_infos[36827].xadvance = 30;

            font_info.char_infos[36828].x = 58;
            font_info.char_infos[36828].y = 148;
            font_info.char_infos[36828].width = 29;
            font_info.char_infos[36828].height = 29;
            font_info.char_infos[36828].xoffset = 1;
            font_info.char_infos[36828].yoffset = 4;
            font_info.char_infos[36828].xadvance = 30;

            font_info.char_infos[36830].x = 0;
            font_info.char_infos[36830].y = 148;
            font_info.char_infos[36830].width = 29;
            font_info.char_infos[36830].height = 29;
            font_info.char_infos[36830].xoffset = 1;
            font_info.char_infos[36830].yoffset = 4;
            font_info.char_infos[36830].xadvance = 30;

            font_info.char_infos[36864].x = 616;
            font_info.char_infos[36864].y = 378;
            font_info.char_infos[36864].width = 29;
            font_info.char_infos[36864].height = 28;
            font_info.char_infos[36864].xoffset = 1;
            font_info.char_infos[36864].yoffset = 5;
            font_info.char_infos[36864].xadvance = 30;

            font_info.char_infos[36865].x = 364;
            font_info.char_infos[36865].y = 546;
            font_info.char_infos[36865].width = 28;
            font_info.char_infos[36865].height = 28;
            font_info.char_infos[36865].xoffset = 1;
            font_info.char_infos[36865].yoffset = 5;
            font_info.char_infos[36865].xadvance = 30;

            font_info.char_infos[36873].x = 684;
            font_info.char_infos[36873].y = 0;
            font_info.char_infos[36873].width = 28;
            font_info.char_infos[36873].height = 30;
            font_info.char_infos[36873].xoffset = 1;
            font_info.char_infos[36873].yoffset = 4;
            font_info.char_infos[36873].xadvance = 30;

            font_info.char_infos[36874].x = 399;
            font_info.char_infos[36874].y = 0;
            font_info.char_infos[36874].width = 29;
            font_info.char_infos[36874].height = 30;
            font_info.char_infos[36874].xoffset = 1;
            font_info.char_infos[36874].yoffset = 4;
            font_info.char_infos[36874].xadvance = 30;

            font_info.char_infos[36882].x = 609;
            font_info.char_infos[36882].y = 117;
            font_info.char_infos[36882].width = 29;
            font_info.char_infos[36882].height = 29;
            font_info.char_infos[36882].xoffset = 1;
            font_info.char_infos[36882].yoffset = 5;
            font_info.char_infos[36882].xadvance = 30;

            font_info.char_infos[36890].x = 268;
            font_info.char_infos[36890].y = 30;
            font_info.char_infos[36890].width = 30;
            font_info.char_infos[36890].height = 29;
            font_info.char_infos[36890].xoffset = 1;
            font_info.char_infos[36890].yoffset = 4;
            font_info.char_infos[36890].xadvance = 30;

            font_info.char_infos[36895].x = 493;
            font_info.char_infos[36895].y = 117;
            font_info.char_infos[36895].width = 29;
            font_info.char_infos[36895].height = 29;
            font_info.char_infos[36895].xoffset = 1;
            font_info.char_infos[36895].yoffset = 4;
            font_info.char_infos[36895].xadvance = 30;

            font_info.char_infos[36896].x = 319;
            font_info.char_infos[36896].y = 117;
            font_info.char_infos[36896].width = 29;
            font_info.char_infos[36896].height = 29;
            font_info.char_infos[36896].xoffset = 1;
            font_info.char_infos[36896].yoffset = 4;
            font_info.char_infos[36896].xadvance = 30;

            font_info.char_infos[36935].x = 174;
            font_info.char_infos[36935].y = 118;
            font_info.char_infos[36935].width = 29;
            font_info.char_infos[36935].height = 29;
            font_info.char_infos[36935].xoffset = 1;
            font_info.char_infos[36935].yoffset = 4;
            font_info.char_infos[36935].xadvance = 30;

            font_info.char_infos[36947].x = 87;
            font_info.char_infos[36947].y = 119;
            font_info.char_infos[36947].width = 29;
            font_info.char_infos[36947].height = 29;
            font_info.char_infos[36947].xoffset = 1;
            font_info.char_infos[36947].yoffset = 4;
            font_info.char_infos[36947].xadvance = 30;

            font_info.char_infos[36951].x = 486;
            font_info.char_infos[36951].y = 0;
            font_info.char_infos[36951].width = 29;
            font_info.char_infos[36951].height = 30;
            font_info.char_infos[36951].xoffset = 1;
            font_info.char_infos[36951].yoffset = 4;
            font_info.char_infos[36951].xadvance = 30;

            font_info.char_infos[37027].x = 694;
            font_info.char_infos[37027].y = 434;
            font_info.char_infos[37027].width = 28;
            font_info.char_infos[37027].height = 28;
            font_info.char_infos[37027].xoffset = 1;
            font_info.char_infos[37027].yoffset = 5;
            font_info.char_infos[37027].xadvance = 30;

            font_info.char_infos[37096].x = 348;
            font_info.char_infos[37096].y = 88;
            font_info.char_infos[37096].width = 29;
            font_info.char_infos[37096].height = 29;
            font_info.char_infos[37096].xoffset = 1;
            font_info.char_infos[37096].yoffset = 4;
            font_info.char_infos[37096].xadvance = 30;

            font_info.char_infos[37117].x = 232;
            font_info.char_infos[37117].y = 88;
            font_info.char_infos[37117].width = 29;
            font_info.char_infos[37117].height = 29;
            font_info.char_infos[37117].xoffset = 1;
            font_info.char_infos[37117].yoffset = 4;
            font_info.char_infos[37117].xadvance = 30;

            font_info.char_infos[37197].x = 493;
            font_info.char_infos[37197].y = 574;
            font_info.char_infos[37197].width = 29;
            font_info.char_infos[37197].height = 27;
            font_info.char_infos[37197].xoffset = 1;
            font_info.char_infos[37197].yoffset = 5;
            font_info.char_infos[37197].xadvance = 30;

            font_info.char_infos[37239].x = 174;
            font_info.char_infos[37239].y = 89;
            font_info.char_infos[37239].width = 29;
            font_info.char_infos[37239].height = 29;
            font_info.char_infos[37239].xoffset = 1;
            font_info.char_infos[37239].yoffset = 4;
            font_info.char_infos[37239].xadvance = 30;

            font_info.char_infos[37266].x = 551;
            font_info.char_infos[37266].y = 574;
            font_info.char_infos[37266].width = 29;
            font_info.char_infos[37266].height = 27;
            font_info.char_infos[37266].xoffset = 0;
            font_info.char_infos[37266].yoffset = 5;
            font_info.char_infos[37266].xadvance = 30;

            font_info.char_infos[37322].x = 196;
            font_info.char_infos[37322].y = 263;
            font_info.char_infos[37322].width = 28;
            font_info.char_infos[37322].height = 29;
            font_info.char_infos[37322].xoffset = 1;
            font_info.char_infos[37322].yoffset = 4;
            font_info.char_infos[37322].xadvance = 30;

            font_info.char_infos[37324].x = 0;
            font_info.char_infos[37324].y = 605;
            font_info.char_infos[37324].width = 28;
            font_info.char_infos[37324].height = 27;
            font_info.char_infos[37324].xoffset = 1;
            font_info.char_infos[37324].yoffset = 5;
            font_info.char_infos[37324].xadvance = 30;

            font_info.char_infos[37325].x = 413;
            font_info.char_infos[37325].y = 378;
            font_info.char_infos[37325].width = 29;
            font_info.char_infos[37325].height = 28;
            font_info.char_infos[37325].xoffset = 1;
            font_info.char_infos[37325].yoffset = 4;
            font_info.char_infos[37325].xadvance = 30;

            font_info.char_infos[37327].x = 464;
            font_info.char_infos[37327].y = 574;
            font_info.char_infos[37327].width = 29;
            font_info.char_infos[37327].height = 27;
            font_info.char_infos[37327].xoffset = 1;
            font_info.char_infos[37327].yoffset = 5;
            font_info.char_infos[37327].xadvance = 30;

            font_info.char_infos[37329].x = 703;
            font_info.char_infos[37329].y = 378;
            font_info.char_infos[37329].width = 29;
            font_info.char_infos[37329].height = 28;
            font_info.char_infos[37329].xoffset = 0;
            font_info.char_infos[37329].yoffset = 4;
            font_info.char_infos[37329].xadvance = 30;

            font_info.char_infos[38053].x = 224;
            font_info.char_infos[38053].y = 263;
            font_info.char_infos[38053].width = 28;
            font_info.char_infos[38053].height = 29;
            font_info.char_infos[38053].xoffset = 1;
            font_info.char_infos[38053].yoffset = 4;
            font_info.char_infos[38053].xadvance = 30;

            font_info.char_infos[38081].x = 145;
            font_info.char_infos[38081].y = 89;
            font_info.char_infos[38081].width = 29;
            font_info.char_infos[38081].height = 29;
            font_info.char_infos[38081].xoffset = 1;
            font_info.char_infos[38081].yoffset = 4;
            font_info.char_infos[38081].xadvance = 30;

            font_info.char_infos[38145].x = 252;
            font_info.char_infos[38145].y = 263;
            font_info.char_infos[38145].width = 28;
            font_info.char_infos[38145].height = 29;
            font_info.char_infos[38145].xoffset = 1;
            font_info.char_infos[38145].yoffset = 4;
            font_info.char_infos[38145].xadvance = 30;

            font_info.char_infos[38169].x = 355;
            font_info.char_infos[38169].y = 378;
            font_info.char_infos[38169].width = 29;
            font_info.char_infos[38169].height = 28;
            font_info.char_infos[38169].xoffset = 1;
            font_info.char_infos[38169].yoffset = 4;
            font_info.char_infos[38169].xadvance = 30;

            font_info.char_infos[38190].x = 87;
            font_info.char_infos[38190].y = 90;
            font_info.char_infos[38190].width = 29;
            font_info.char_infos[38190].height = 29;
            font_info.char_infos[38190].xoffset = 1;
            font_info.char_infos[38190].yoffset = 4;
            font_info.char_infos[38190].xadvance = 30;

            font_info.char_infos[38215].x = 29;
            font_info.char_infos[38215].y = 90;
            font_info.char_infos[38215].width = 29;
            font_info.char_infos[38215].height = 29;
            font_info.char_infos[38215].xoffset = 1;
            font_info.char_infos[38215].yoffset = 4;
            font_info.char_infos[38215].xadvance = 30;

            font_info.char_infos[38271].x = 56;
            font_info.char_infos[38271].y = 464;
            font_info.char_infos[38271].width = 28;
            font_info.char_infos[38271].height = 28;
            font_info.char_infos[38271].xoffset = 2;
            font_info.char_infos[38271].yoffset = 4;
            font_info.char_infos[38271].xadvance = 30;

            font_info.char_infos[38376].x = 572;
            font_info.char_infos[38376].y = 349;
            font_info.char_infos[38376].width = 26;
            font_info.char_infos[38376].height = 29;
            font_info.char_infos[38376].xoffset = 2;
            font_info.char_infos[38376].yoffset = 4;
            font_info.char_infos[38376].xadvance = 30;

            font_info.char_infos[38381].x = 598;
            font_info.char_infos[38381].y = 349;
            font_info.char_infos[38381].width = 26;
            font_info.char_infos[38381].height = 29;
            font_info.char_infos[38381].xoffset = 2;
            font_info.char_infos[38381].yoffset = 4;
            font_info.char_infos[38381].xadvance = 30;

            font_info.char_infos[38382].x = 624;
            font_info.char_infos[38382].y = 349;
            font_info.char_infos[38382].width = 26;
            font_info.char_infos[38382].height = 29;
            font_info.char_infos[38382].xoffset = 2;
            font_info.char_infos[38382].yoffset = 4;
            font_info.char_infos[38382].xadvance = 30;

            font_info.char_infos[38388].x = 676;
            font_info.char_infos[38388].y = 349;
            font_info.char_infos[38388].width = 26;
            font_info.char_infos[38388].height = 29;
            font_info.char_infos[38388].xoffset = 2;
            font_info.char_infos[38388].yoffset = 4;
            font_info.char_infos[38388].xadvance = 30;

            font_info.char_infos[38393].x = 650;
            font_info.char_infos[38393].y = 349;
            font_info.char_infos[38393].width = 26;
            font_info.char_infos[38393].height = 29;
            font_info.char_infos[38393].xoffset = 2;
            font_info.char_infos[38393].yoffset = 4;
            font_info.char_infos[38393].xadvance = 30;

            font_info.char_infos[38463].x = 448;
            font_info.char_infos[38463].y = 601;
            font_info.char_infos[38463].width = 28;
            font_info.char_infos[38463].height = 27;
            font_info.char_infos[38463].xoffset = 2;
            font_info.char_infos[38463].yoffset = 5;
            font_info.char_infos[38463].xadvance = 30;

            font_info.char_infos[38468].x = 84;
            font_info.char_infos[38468].y = 464;
            font_info.char_infos[38468].width = 28;
            font_info.char_infos[38468].height = 28;
            font_info.char_infos[38468].xoffset = 2;
            font_info.char_infos[38468].yoffset = 4;
            font_info.char_infos[38468].xadvance = 30;

            font_info.char_infos[38505].x = 464;
            font_info.char_infos[38505].y = 349;
            font_info.char_infos[38505].width = 27;
            font_info.char_infos[38505].height = 29;
            font_info.char_infos[38505].xoffset = 2;
            font_info.char_infos[38505].yoffset = 4;
            font_info.char_infos[38505].xadvance = 30;

            font_info.char_infos[38543].x = 628;
            font_info.char_infos[38543].y = 0;
            font_info.char_infos[38543].width = 28;
            font_info.char_infos[38543].height = 30;
            font_info.char_infos[38543].xoffset = 2;
            font_info.char_infos[38543].yoffset = 4;
            font_info.char_infos[38543].xadvance = 30;

            font_info.char_infos[38544].x = 356;
            font_info.char_infos[38544].y = 349;
            font_info.char_infos[38544].width = 27;
            font_info.char_infos[38544].height = 29;
            font_info.char_infos[38544].xoffset = 2;
            font_info.char_infos[38544].yoffset = 4;
            font_info.char_infos[38544].xadvance = 30;

            font_info.char_infos[38590].x = 175;
            font_info.char_infos[38590].y = 380;
            font_info.char_infos[38590].width = 30;
            font_info.char_infos[38590].height = 28;
            font_info.char_infos[38590].xoffset = 0;
            font_info.char_infos[38590].yoffset = 4;
            font_info.char_infos[38590].xadvance = 30;

            font_info.char_infos[38598].x = 112;
            font_info.char_infos[38598].y = 464;
            font_info.char_infos[38598].width = 28;
            font_info.char_infos[38598].height = 28;
            font_info.char_infos[38598].xoffset = 1;
            font_info.char_infos[38598].yoffset = 4;
            font_info.char_infos[38598].xadvance = 30;

            font_info.char_infos[38656].x = 609;
            font_info.char_infos[38656].y = 574;
            font_info.char_infos[38656].width = 29;
            font_info.char_infos[38656].height = 27;
            font_info.char_infos[38656].xoffset = 1;
            font_info.char_infos[38656].yoffset = 5;
            font_info.char_infos[38656].xadvance = 30;

            font_info.char_infos[38750].x = 280;
            font_info.char_infos[38750].y = 262;
            font_info.char_infos[38750].width = 28;
            font_info.char_infos[38750].height = 29;
            font_info.char_infos[38750].xoffset = 1;
            font_info.char_infos[38750].yoffset = 4;
            font_info.char_infos[38750].xadvance = 30;

            font_info.char_infos[38899].x = 140;
            font_info.char_infos[38899].y = 464;
            font_info.char_infos[38899].width = 28;
            font_info.char_infos[38899].height = 28;
            font_info.char_infos[38899].xoffset = 1;
            font_info.char_infos[38899].yoffset = 4;
            font_info.char_infos[38899].xadvance = 30;

            font_info.char_infos[39033].x = 435;
            font_info.char_infos[39033].y = 434;
            font_info.char_infos[39033].width = 29;
            font_info.char_infos[39033].height = 28;
            font_info.char_infos[39033].xoffset = 1;
            font_info.char_infos[39033].yoffset = 5;
            font_info.char_infos[39033].xadvance = 30;

            font_info.char_infos[39039].x = 308;
            font_info.char_infos[39039].y = 262;
            font_info.char_infos[39039].width = 28;
            font_info.char_infos[39039].height = 29;
            font_info.char_infos[39039].xoffset = 1;
            font_info.char_infos[39039].yoffset = 4;
            font_info.char_infos[39039].xadvance = 30;

            font_info.char_infos[39046].x = 336;
            font_info.char_infos[39046].y = 262;
            font_info.char_infos[39046].width = 28;
            font_info.char_infos[39046].height = 29;
            font_info.char_infos[39046].xoffset = 1;
            font_info.char_infos[39046].yoffset = 4;
            font_info.char_infos[39046].xadvance = 30;

            font_info.char_infos[39057].x = 667;
            font_info.char_infos[39057].y = 59;
            font_info.char_infos[39057].width = 29;
            font_info.char_infos[39057].height = 29;
            font_info.char_infos[39057].xoffset = 0;
            font_info.char_infos[39057].yoffset = 4;
            font_info.char_infos[39057].xadvance = 30;

            font_info.char_infos[39063].x = 168;
            font_info.char_infos[39063].y = 464;
            font_info.char_infos[39063].width = 28;
            font_info.char_infos[39063].height = 28;
            font_info.char_infos[39063].xoffset = 1;
            font_info.char_infos[39063].yoffset = 5;
            font_info.char_infos[39063].xadvance = 30;

            font_info.char_infos[39064].x = 196;
            font_info.char_infos[39064].y = 464;
            font_info.char_infos[39064].width = 28;
            font_info.char_infos[39064].height = 28;
            font_info.char_infos[39064].xoffset = 1;
            font_info.char_infos[39064].yoffset = 5;
            font_info.char_infos[39064].xadvance = 30;

            font_info.char_infos[39069].x = 319;
            font_info.char_infos[39069].y = 435;
            font_info.char_infos[39069].width = 29;
            font_info.char_infos[39069].height = 28;
            font_info.char_infos[39069].xoffset = 0;
            font_info.char_infos[39069].yoffset = 4;
            font_info.char_infos[39069].xadvance = 30;

            font_info.char_infos[39134].x = 224;
            font_info.char_infos[39134].y = 464;
            font_info.char_infos[39134].width = 28;
            font_info.char_infos[39134].height = 28;
            font_info.char_infos[39134].xoffset = 1;
            font_info.char_infos[39134].yoffset = 5;
            font_info.char_infos[39134].xadvance = 30;

            font_info.char_infos[39184].x = 638;
            font_info.char_infos[39184].y = 59;
            font_info.char_infos[39184].width = 29;
            font_info.char_infos[39184].height = 29;
            font_info.char_infos[39184].xoffset = 0;
            font_info.char_infos[39184].yoffset = 4;
            font_info.char_infos[39184].xadvance = 30;

            font_info.char_infos[39556].x = 457;
            font_info.char_infos[39556].y = 0;
            font_info.char_infos[39556].width = 29;
            font_info.char_infos[39556].height = 30;
            font_info.char_infos[39556].xoffset = 1;
            font_info.char_infos[39556].yoffset = 4;
            font_info.char_infos[39556].xadvance = 30;

            font_info.char_infos[39564].x = 580;
            font_info.char_infos[39564].y = 59;
            font_info.char_infos[39564].width = 29;
            font_info.char_infos[39564].height = 29;
            font_info.char_infos[39564].xoffset = 1;
            font_info.char_infos[39564].yoffset = 4;
            font_info.char_infos[39564].xadvance = 30;

            font_info.char_infos[39640].x = 140;
            font_info.char_infos[39640].y = 351;
            font_info.char_infos[39640].width = 27;
            font_info.char_infos[39640].height = 29;
            font_info.char_infos[39640].xoffset = 2;
            font_info.char_infos[39640].yoffset = 4;
            font_info.char_infos[39640].xadvance = 30;

            font_info.char_infos[39764].x = 232;
            font_info.char_infos[39764].y = 436;
            font_info.char_infos[39764].width = 29;
            font_info.char_infos[39764].height = 28;
            font_info.char_infos[39764].xoffset = 1;
            font_info.char_infos[39764].yoffset = 4;
            font_info.char_infos[39764].xadvance = 30;

            font_info.char_infos[40635].x = 522;
            font_info.char_infos[40635].y = 59;
            font_info.char_infos[40635].width = 29;
            font_info.char_infos[40635].height = 29;
            font_info.char_infos[40635].xoffset = 1;
            font_info.char_infos[40635].yoffset = 4;
            font_info.char_infos[40635].xadvance = 30;

            font_info.char_infos[65281].x = 750;
            font_info.char_infos[65281].y = 601;
            font_info.char_infos[65281].width = 5;
            font_info.char_infos[65281].height = 25;
            font_info.char_infos[65281].xoffset = 12;
            font_info.char_infos[65281].yoffset = 6;
            font_info.char_infos[65281].xadvance = 30;

            font_info.char_infos[65288].x = 182;
            font_info.char_infos[65288].y = 30;
            font_info.char_infos[65288].width = 10;
            font_info.char_infos[65288].height = 30;
            font_info.char_infos[65288].xoffset = 11;
            font_info.char_infos[65288].yoffset = 6;
            font_info.char_infos[65288].xadvance = 30;

            font_info.char_infos[65289].x = 162;
            font_info.char_infos[65289].y = 30;
            font_info.char_infos[65289].width = 10;
            font_info.char_infos[65289].height = 30;
            font_info.char_infos[65289].xoffset = 9;
            font_info.char_infos[65289].yoffset = 6;
            font_info.char_infos[65289].xadvance = 30;

            font_info.char_infos[65292].x = 38;
            font_info.char_infos[65292].y = 657;
            font_info.char_infos[65292].width = 5;
            font_info.char_infos[65292].height = 7;
            font_info.char_infos[65292].xoffset = 13;
            font_info.char_infos[65292].yoffset = 17;
            font_info.char_infos[65292].xadvance = 30;

            font_info.char_infos[65306].x = 739;
            font_info.char_infos[65306].y = 627;
            font_info.char_infos[65306].width = 5;
            font_info.char_infos[65306].height = 19;
            font_info.char_infos[65306].xoffset = 12;
            font_info.char_infos[65306].yoffset = 12;
            font_info.char_infos[65306].xadvance = 30;

            font_info.char_infos[65311].x = 656;
            font_info.char_infos[65311].y = 627;
            font_info.char_infos[65311].width = 13;
            font_info.char_infos[65311].height = 25;
            font_info.char_infos[65311].xoffset = 9;
            font_info.char_infos[65311].yoffset = 6;
            font_info.char_infos[65311].xadvance = 30;
        }
    }
}

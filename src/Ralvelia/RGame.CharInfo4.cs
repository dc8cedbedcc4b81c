/*
 * Loads one fixed set of character metrics into the FontInfo it is given. It writes an overall
 * size of 720×682, a char_height of 34 and a char_base of 30. It then gives each listed character
 * an x, y, width, height, xoffset, yoffset and xadvance. Every one of the 65536 table entries is
 * zeroed first, so a character this method never names reads back as a zero-size entry with
 * xadvance 0. Entries are indexed by the character's UTF-16 value: a literal such as 'A' and a
 * bare integer such as 12353 both become the same kind of int subscript. The method reads and
 * writes no RGame state; its only effect is on font_info.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Needs a non-null font_info, or the first assignment throws NullReferenceException before
		/// anything is written. Needs char_infos to accept every index from 0 to 65535, or the
		/// reset loop throws partway through and leaves the table half cleared. Because the method
		/// clears the table before filling it, a second call rebuilds the same contents and does
		/// not stack on the first.
		/// </summary>
		public void InitCharInfo4(FontInfo font_info)
		{
			// Every rectangle below fits inside this width. For example, '(' starts at x 709 with
			// width 11 and ends at exactly 720, so moving any right-hand entry outward needs this
			// value raised too.
			font_info.char_res_w = 720;
			// The integer-indexed entry 12456 starts at y 660 with height 22, so its bottom edge
			// is exactly 682. Entries 12483 and 'e' also end near this limit, at 682 and 681.
			font_info.char_res_h = 682;
			
			// For most upright letters, yoffset + height stays below this value. 'A' gives 4 + 28
			// = 32. Some entries reach or pass it: 'J' gives 4 + 30 = 34, and '_' gives 30 + 5 =
			// 35.
			font_info.char_height = 34;
			// '_' has a yoffset equal to this value (30), and entry 12388 has yoffset + height = 7
			// + 23 = 30. The two meet this number from opposite sides.
			font_info.char_base = 30;

			// The counter is declared outside the loop. It holds 65536 once the loop ends, and
			// nothing after the loop reads it.
			int i=0;
			// This covers 0 to 65535, every value a C# char can hold, so every index used below is
			// wiped before it is filled. The loop has to come first: if it ran after the
			// assignments, it would erase them all.
			for(i=0;i<65536;i++)
			{
				// Each of the seven fields is zeroed one at a time. A character that is never
				// assigned below ends up with a 0×0 rectangle at the origin.
				font_info.char_infos[i].x = 0;
				font_info.char_infos[i].y = 0;
				font_info.char_infos[i].width = 0;
				font_info.char_infos[i].height = 0;
				font_info.char_infos[i].xoffset = 0;
				font_info.char_infos[i].yoffset = 0;
				// A zero xadvance means that summing xadvance over a string gives nothing for
				// characters missing from this table. For example, a missing character between two
				// 17-wide digits leaves the total at 34.
				font_info.char_infos[i].xadvance = 0;
			}

			// The space still gets a real 3×3 rectangle, spanning 711–714 across and 30–33 down.
			// Its xoffset of -1 puts its right side at 2, while its xadvance of 11 is far wider;
			// the all-zero entry is kept only for characters the table leaves out.
			font_info.char_infos[' '].x = 711;
			font_info.char_infos[' '].y = 30;
			font_info.char_infos[' '].width = 3;
			font_info.char_infos[' '].height = 3;
			font_info.char_infos[' '].xoffset = -1;
			font_info.char_infos[' '].yoffset = 29;
			font_info.char_infos[' '].xadvance = 11;

			// This rectangle spans 706–713 across and 312–342 down. With xoffset 1 and width 7 the
			// right side lands at 8, one short of the xadvance of 9. The 'I' entry begins at 713
			// on the same y.
			font_info.char_infos['!'].x = 706;
			font_info.char_infos['!'].y = 312;
			font_info.char_infos['!'].width = 7;
			font_info.char_infos['!'].height = 30;
			font_info.char_infos['!'].xoffset = 1;
			font_info.char_infos['!'].yoffset = 3;
			font_info.char_infos['!'].xadvance = 9;

			// This entry spans 700–718 across. Its yoffset + height is 1 + 34 = 35, one more than
			// char_height.
			font_info.char_infos['%'].x = 700;
			font_info.char_infos['%'].y = 244;
			font_info.char_infos['%'].width = 18;
			font_info.char_infos['%'].height = 34;
			font_info.char_infos['%'].xoffset = 0;
			font_info.char_infos['%'].yoffset = 1;
			font_info.char_infos['%'].xadvance = 17;

			// The right edge of this entry is 709 + 11 = 720, which matches char_res_w exactly.
			// Its yoffset + height is 2 + 31 = 33.
			font_info.char_infos['('].x = 709;
			font_info.char_infos['('].y = 71;
			font_info.char_infos['('].width = 11;
			font_info.char_infos['('].height = 31;
			font_info.char_infos['('].xoffset = 0;
			font_info.char_infos['('].yoffset = 2;
			font_info.char_infos['('].xadvance = 11;

			// The closing bracket mirrors '(' in width and xadvance, both 11. It sits one row
			// lower, with yoffset 3 and height 30 for a total of 33 instead of 2 + 31.
			font_info.char_infos[')'].x = 705;
			font_info.char_infos[')'].y = 176;
			font_info.char_infos[')'].width = 11;
			font_info.char_infos[')'].height = 30;
			font_info.char_infos[')'].xoffset = 0;
			font_info.char_infos[')'].yoffset = 3;
			font_info.char_infos[')'].xadvance = 11;

			// The xadvance of 6 is one less than the width of 7. Its yoffset + height is 25 + 10 =
			// 35, below char_height.
			font_info.char_infos[','].x = 332;
			font_info.char_infos[','].y = 657;
			font_info.char_infos[','].width = 7;
			font_info.char_infos[','].height = 10;
			font_info.char_infos[','].xoffset = 0;
			font_info.char_infos[','].yoffset = 25;
			font_info.char_infos[','].xadvance = 6;

			// This entry spans 381–399 across on row 656. The entry 12540 on the same row ends at
			// 381, and 19968 starts at 399. Width 18 exceeds the xadvance of 17 by one.
			font_info.char_infos['-'].x = 381;
			font_info.char_infos['-'].y = 656;
			font_info.char_infos['-'].width = 18;
			font_info.char_infos['-'].height = 6;
			font_info.char_infos['-'].xoffset = 0;
			font_info.char_infos['-'].yoffset = 14;
			font_info.char_infos['-'].xadvance = 17;

			// With yoffset 26 and height 7 this entry ends at 33. Like ',' its xadvance of 6 is
			// one below its width of 7.
			font_info.char_infos['.'].x = 346;
			font_info.char_infos['.'].y = 657;
			font_info.char_infos['.'].width = 7;
			font_info.char_infos['.'].height = 7;
			font_info.char_infos['.'].xoffset = 0;
			font_info.char_infos['.'].yoffset = 26;
			font_info.char_infos['.'].xadvance = 6;

			// The xoffset of -1 puts the left side at -1, and the right side at 18, one past the
			// xadvance of 17.
			font_info.char_infos['/'].x = 279;
			font_info.char_infos['/'].y = 513;
			font_info.char_infos['/'].width = 19;
			font_info.char_infos['/'].height = 32;
			font_info.char_infos['/'].xoffset = -1;
			font_info.char_infos['/'].yoffset = 2;
			font_info.char_infos['/'].xadvance = 17;

			// Each of the ten digit entries has xadvance 17, even though widths run from 10 ('1')
			// to 19 ('4' and '8'). So the xadvance sum for "100" is 17 × 3 = 51 whichever digits
			// are used. This rectangle spans 504–521 across.
			font_info.char_infos['0'].x = 504;
			font_info.char_infos['0'].y = 574;
			font_info.char_infos['0'].width = 17;
			font_info.char_infos['0'].height = 29;
			font_info.char_infos['0'].xoffset = 0;
			font_info.char_infos['0'].yoffset = 3;
			font_info.char_infos['0'].xadvance = 17;

			// The narrowest digit: xoffset 2 and width 10 end at 12, leaving 5 of its 17 xadvance
			// unused. It spans 709–719 across.
			font_info.char_infos['1'].x = 709;
			font_info.char_infos['1'].y = 444;
			font_info.char_infos['1'].width = 10;
			font_info.char_infos['1'].height = 29;
			font_info.char_infos['1'].xoffset = 2;
			font_info.char_infos['1'].yoffset = 3;
			font_info.char_infos['1'].xadvance = 17;

			// This entry spans 489–506 across and 603–631 down. Its yoffset + height is 3 + 28 =
			// 31, one shorter than '0' at 3 + 29 = 32.
			font_info.char_infos['2'].x = 489;
			font_info.char_infos['2'].y = 603;
			font_info.char_infos['2'].width = 17;
			font_info.char_infos['2'].height = 28;
			font_info.char_infos['2'].xoffset = 0;
			font_info.char_infos['2'].yoffset = 3;
			font_info.char_infos['2'].xadvance = 17;

			// This entry spans 487–504 on row 574. Its right edge meets the left edge of '0' at
			// 504, and its left edge meets the end of '9' at 487.
			font_info.char_infos['3'].x = 487;
			font_info.char_infos['3'].y = 574;
			font_info.char_infos['3'].width = 17;
			font_info.char_infos['3'].height = 29;
			font_info.char_infos['3'].xoffset = 0;
			font_info.char_infos['3'].yoffset = 3;
			font_info.char_infos['3'].xadvance = 17;

			// The xoffset of -1 and width 19 span -1 to 18 against an xadvance of 17. The
			// rectangle runs 434–453 across, and '6' starts at 453.
			font_info.char_infos['4'].x = 434;
			font_info.char_infos['4'].y = 575;
			font_info.char_infos['4'].width = 19;
			font_info.char_infos['4'].height = 29;
			font_info.char_infos['4'].xoffset = -1;
			font_info.char_infos['4'].yoffset = 3;
			font_info.char_infos['4'].xadvance = 17;

			// This entry spans 523–540 across and 603–631 down. The yoffset of 4 is one lower than
			// most digits, and 4 + 28 gives 32.
			font_info.char_infos['5'].x = 523;
			font_info.char_infos['5'].y = 603;
			font_info.char_infos['5'].width = 17;
			font_info.char_infos['5'].height = 28;
			font_info.char_infos['5'].xoffset = 0;
			font_info.char_infos['5'].yoffset = 4;
			font_info.char_infos['5'].xadvance = 17;

			// This entry spans 453–470 on row 574. '9' begins at 470, right where this one ends.
			font_info.char_infos['6'].x = 453;
			font_info.char_infos['6'].y = 574;
			font_info.char_infos['6'].width = 17;
			font_info.char_infos['6'].height = 29;
			font_info.char_infos['6'].xoffset = 0;
			font_info.char_infos['6'].yoffset = 3;
			font_info.char_infos['6'].xadvance = 17;

			// The xoffset of 1 and width 16 end at 17, which equals the xadvance exactly. The
			// rectangle runs 556–572 across.
			font_info.char_infos['7'].x = 556;
			font_info.char_infos['7'].y = 602;
			font_info.char_infos['7'].width = 16;
			font_info.char_infos['7'].height = 28;
			font_info.char_infos['7'].xoffset = 1;
			font_info.char_infos['7'].yoffset = 4;
			font_info.char_infos['7'].xadvance = 17;

			// Same size and offsets as '4' (width 19, xoffset -1). It spans 415–434 across, and
			// '4' starts at 434.
			font_info.char_infos['8'].x = 415;
			font_info.char_infos['8'].y = 575;
			font_info.char_infos['8'].width = 19;
			font_info.char_infos['8'].height = 29;
			font_info.char_infos['8'].xoffset = -1;
			font_info.char_infos['8'].yoffset = 3;
			font_info.char_infos['8'].xadvance = 17;

			// This entry spans 470–487 across. It sits between '6' (ending at 470) and '3'
			// (starting at 487) on row 574.
			font_info.char_infos['9'].x = 470;
			font_info.char_infos['9'].y = 574;
			font_info.char_infos['9'].width = 17;
			font_info.char_infos['9'].height = 29;
			font_info.char_infos['9'].xoffset = 0;
			font_info.char_infos['9'].yoffset = 3;
			font_info.char_infos['9'].xadvance = 17;

			// yoffset 9 + height 20 = 29. The xadvance of 6 is less than the width of 7. It spans
			// 224–231 across, and entry 65306 starts at 231 on the same row.
			font_info.char_infos[':'].x = 224;
			font_info.char_infos[':'].y = 658;
			font_info.char_infos[':'].width = 7;
			font_info.char_infos[':'].height = 20;
			font_info.char_infos[':'].xoffset = 0;
			font_info.char_infos[':'].yoffset = 9;
			font_info.char_infos[':'].xadvance = 6;

			// The xoffset of -1 and width 19 span -1 to 18. The rectangle runs 396–415 across, and
			// '8' starts at 415.
			font_info.char_infos['?'].x = 396;
			font_info.char_infos['?'].y = 575;
			font_info.char_infos['?'].width = 19;
			font_info.char_infos['?'].height = 29;
			font_info.char_infos['?'].xoffset = -1;
			font_info.char_infos['?'].yoffset = 4;
			font_info.char_infos['?'].xadvance = 17;

			// The xoffset of -1 and width 22 end at 21, exactly the xadvance. The rectangle runs
			// 200–222, next to 'C' (ending at 200) and 'V' (starting at 222).
			font_info.char_infos['A'].x = 200;
			font_info.char_infos['A'].y = 605;
			font_info.char_infos['A'].width = 22;
			font_info.char_infos['A'].height = 28;
			font_info.char_infos['A'].xoffset = -1;
			font_info.char_infos['A'].yoffset = 4;
			font_info.char_infos['A'].xadvance = 21;

			// The xoffset of 1 and width 20 end at 21, equal to the xadvance. The rectangle runs
			// 243–263, and 'S' begins at 263.
			font_info.char_infos['B'].x = 243;
			font_info.char_infos['B'].y = 605;
			font_info.char_infos['B'].width = 20;
			font_info.char_infos['B'].height = 28;
			font_info.char_infos['B'].xoffset = 1;
			font_info.char_infos['B'].yoffset = 4;
			font_info.char_infos['B'].xadvance = 21;

			// The xoffset of 1 and width 22 end at 23, equal to the xadvance. The rectangle runs
			// 178–200; 'X' ends at 178 and 'A' starts at 200.
			font_info.char_infos['C'].x = 178;
			font_info.char_infos['C'].y = 605;
			font_info.char_infos['C'].width = 22;
			font_info.char_infos['C'].height = 28;
			font_info.char_infos['C'].xoffset = 1;
			font_info.char_infos['C'].yoffset = 4;
			font_info.char_infos['C'].xadvance = 23;

			// This entry spans 699–720, so its right edge reaches char_res_w exactly. The integer
			// entry 12475 ends at 699 on the same y.
			font_info.char_infos['D'].x = 699;
			font_info.char_infos['D'].y = 573;
			font_info.char_infos['D'].width = 21;
			font_info.char_infos['D'].height = 28;
			font_info.char_infos['D'].xoffset = 0;
			font_info.char_infos['D'].yoffset = 4;
			font_info.char_infos['D'].xadvance = 21;

			// This entry spans 435–453 on row 604. Its width of 18 leaves one of its 19 xadvance
			// spare. 'Y' ends at 435.
			font_info.char_infos['E'].x = 435;
			font_info.char_infos['E'].y = 604;
			font_info.char_infos['E'].width = 18;
			font_info.char_infos['E'].height = 28;
			font_info.char_infos['E'].xoffset = 0;
			font_info.char_infos['E'].yoffset = 4;
			font_info.char_infos['E'].xadvance = 19;

			// Same size as 'E', but on row 603. It spans 453–471, and 'Z' begins at 471.
			font_info.char_infos['F'].x = 453;
			font_info.char_infos['F'].y = 603;
			font_info.char_infos['F'].width = 18;
			font_info.char_infos['F'].height = 28;
			font_info.char_infos['F'].xoffset = 0;
			font_info.char_infos['F'].yoffset = 4;
			font_info.char_infos['F'].xadvance = 19;

			// This entry spans 374–396 across. yoffset 3 + height 29 = 32, the same bottom as 'A'
			// (4 + 28).
			font_info.char_infos['G'].x = 374;
			font_info.char_infos['G'].y = 575;
			font_info.char_infos['G'].width = 22;
			font_info.char_infos['G'].height = 29;
			font_info.char_infos['G'].xoffset = 0;
			font_info.char_infos['G'].yoffset = 3;
			font_info.char_infos['G'].xadvance = 23;

			// The xoffset of 1 and width 19 end at 20, against an xadvance of 21. The rectangle
			// runs 378–397.
			font_info.char_infos['H'].x = 378;
			font_info.char_infos['H'].y = 604;
			font_info.char_infos['H'].width = 19;
			font_info.char_infos['H'].height = 28;
			font_info.char_infos['H'].xoffset = 1;
			font_info.char_infos['H'].yoffset = 4;
			font_info.char_infos['H'].xadvance = 21;

			// This entry spans 713–719 across and 312–340 down, beside '!'. The xoffset of 1 and
			// width 6 end at 7, leaving 2 of its xadvance of 9.
			font_info.char_infos['I'].x = 713;
			font_info.char_infos['I'].y = 312;
			font_info.char_infos['I'].width = 6;
			font_info.char_infos['I'].height = 28;
			font_info.char_infos['I'].xoffset = 1;
			font_info.char_infos['I'].yoffset = 4;
			font_info.char_infos['I'].xadvance = 9;

			// yoffset 4 + height 30 = 34, equal to char_height. The rectangle runs 702–718 across
			// and 414–444 down.
			font_info.char_infos['J'].x = 702;
			font_info.char_infos['J'].y = 414;
			font_info.char_infos['J'].width = 16;
			font_info.char_infos['J'].height = 30;
			font_info.char_infos['J'].xoffset = 1;
			font_info.char_infos['J'].yoffset = 4;
			font_info.char_infos['J'].xadvance = 19;

			// This entry spans 397–416 across. 'H' ends at 397 and 'Y' starts at 416 on row 604.
			font_info.char_infos['K'].x = 397;
			font_info.char_infos['K'].y = 604;
			font_info.char_infos['K'].width = 19;
			font_info.char_infos['K'].height = 28;
			font_info.char_infos['K'].xoffset = 1;
			font_info.char_infos['K'].yoffset = 4;
			font_info.char_infos['K'].xadvance = 21;

			// The xoffset of 1 and width 17 end at 18, one short of the xadvance of 19. The
			// rectangle runs 506–523.
			font_info.char_infos['L'].x = 506;
			font_info.char_infos['L'].y = 603;
			font_info.char_infos['L'].width = 17;
			font_info.char_infos['L'].height = 28;
			font_info.char_infos['L'].xoffset = 1;
			font_info.char_infos['L'].yoffset = 4;
			font_info.char_infos['L'].xadvance = 19;

			// The xoffset of 1 and width 23 end at 24, leaving 2 of its xadvance of 26. The
			// rectangle runs 109–132; 'O' ends at 109 and 'W' starts at 132.
			font_info.char_infos['M'].x = 109;
			font_info.char_infos['M'].y = 605;
			font_info.char_infos['M'].width = 23;
			font_info.char_infos['M'].height = 28;
			font_info.char_infos['M'].xoffset = 1;
			font_info.char_infos['M'].yoffset = 4;
			font_info.char_infos['M'].xadvance = 26;

			// This entry spans 321–340 on row 605, right after 'P' (302–321).
			font_info.char_infos['N'].x = 321;
			font_info.char_infos['N'].y = 605;
			font_info.char_infos['N'].width = 19;
			font_info.char_infos['N'].height = 28;
			font_info.char_infos['N'].xoffset = 1;
			font_info.char_infos['N'].yoffset = 4;
			font_info.char_infos['N'].xadvance = 21;

			// This entry spans 86–109 on row 606, one row below its neighbours at 605. The
			// xadvance equals the width of 23.
			font_info.char_infos['O'].x = 86;
			font_info.char_infos['O'].y = 606;
			font_info.char_infos['O'].width = 23;
			font_info.char_infos['O'].height = 28;
			font_info.char_infos['O'].xoffset = 0;
			font_info.char_infos['O'].yoffset = 4;
			font_info.char_infos['O'].xadvance = 23;

			// This entry spans 302–321; 'T' ends at 302 and 'N' starts at 321.
			font_info.char_infos['P'].x = 302;
			font_info.char_infos['P'].y = 605;
			font_info.char_infos['P'].width = 19;
			font_info.char_infos['P'].height = 28;
			font_info.char_infos['P'].xoffset = 1;
			font_info.char_infos['P'].yoffset = 4;
			font_info.char_infos['P'].xadvance = 21;

			// Same width as 'G'. yoffset 4 + height 29 = 33, one lower than 'O' (4 + 28 = 32).
			font_info.char_infos['Q'].x = 352;
			font_info.char_infos['Q'].y = 575;
			font_info.char_infos['Q'].width = 22;
			font_info.char_infos['Q'].height = 29;
			font_info.char_infos['Q'].xoffset = 0;
			font_info.char_infos['Q'].yoffset = 4;
			font_info.char_infos['Q'].xadvance = 23;

			// This entry spans 340–359 on row 604, followed by 'U' at 359.
			font_info.char_infos['R'].x = 340;
			font_info.char_infos['R'].y = 604;
			font_info.char_infos['R'].width = 19;
			font_info.char_infos['R'].height = 28;
			font_info.char_infos['R'].xoffset = 1;
			font_info.char_infos['R'].yoffset = 4;
			font_info.char_infos['R'].xadvance = 21;

			// This entry spans 263–283 across. Width 20 is one below the xadvance of 21, with
			// xoffset 0.
			font_info.char_infos['S'].x = 263;
			font_info.char_infos['S'].y = 605;
			font_info.char_infos['S'].width = 20;
			font_info.char_infos['S'].height = 28;
			font_info.char_infos['S'].xoffset = 0;
			font_info.char_infos['S'].yoffset = 4;
			font_info.char_infos['S'].xadvance = 21;

			// This entry spans 283–302 across. Width and xadvance are both 19.
			font_info.char_infos['T'].x = 283;
			font_info.char_infos['T'].y = 605;
			font_info.char_infos['T'].width = 19;
			font_info.char_infos['T'].height = 28;
			font_info.char_infos['T'].xoffset = 0;
			font_info.char_infos['T'].yoffset = 4;
			font_info.char_infos['T'].xadvance = 19;

			// This entry spans 359–378, and 'H' begins at 378.
			font_info.char_infos['U'].x = 359;
			font_info.char_infos['U'].y = 604;
			font_info.char_infos['U'].width = 19;
			font_info.char_infos['U'].height = 28;
			font_info.char_infos['U'].xoffset = 1;
			font_info.char_infos['U'].yoffset = 4;
			font_info.char_infos['U'].xadvance = 21;

			// This entry spans 222–243; 'A' ends at 222 and 'B' begins at 243.
			font_info.char_infos['V'].x = 222;
			font_info.char_infos['V'].y = 605;
			font_info.char_infos['V'].width = 21;
			font_info.char_infos['V'].height = 28;
			font_info.char_infos['V'].xoffset = 0;
			font_info.char_infos['V'].yoffset = 4;
			font_info.char_infos['V'].xadvance = 21;

			// This entry spans 132–155. Width and xadvance are both 23.
			font_info.char_infos['W'].x = 132;
			font_info.char_infos['W'].y = 605;
			font_info.char_infos['W'].width = 23;
			font_info.char_infos['W'].height = 28;
			font_info.char_infos['W'].xoffset = 0;
			font_info.char_infos['W'].yoffset = 4;
			font_info.char_infos['W'].xadvance = 23;

			// The xoffset of -1 and width 23 end at 22, one past the xadvance of 21. The rectangle
			// runs 155–178.
			font_info.char_infos['X'].x = 155;
			font_info.char_infos['X'].y = 605;
			font_info.char_infos['X'].width = 23;
			font_info.char_infos['X'].height = 28;
			font_info.char_infos['X'].xoffset = -1;
			font_info.char_infos['X'].yoffset = 4;
			font_info.char_infos['X'].xadvance = 21;

			// This entry spans 416–435 across. Width and xadvance are both 19.
			font_info.char_infos['Y'].x = 416;
			font_info.char_infos['Y'].y = 604;
			font_info.char_infos['Y'].width = 19;
			font_info.char_infos['Y'].height = 28;
			font_info.char_infos['Y'].xoffset = 0;
			font_info.char_infos['Y'].yoffset = 4;
			font_info.char_infos['Y'].xadvance = 19;

			// This entry spans 471–489 across, and '2' begins at 489 on row 603.
			font_info.char_infos['Z'].x = 471;
			font_info.char_infos['Z'].y = 603;
			font_info.char_infos['Z'].width = 18;
			font_info.char_infos['Z'].height = 28;
			font_info.char_infos['Z'].xoffset = 0;
			font_info.char_infos['Z'].yoffset = 4;
			font_info.char_infos['Z'].xadvance = 19;

			// yoffset 30 equals char_base, and adding height 5 gives 35. The rectangle runs
			// 458–471; '…' ends at 458.
			font_info.char_infos['_'].x = 458;
			font_info.char_infos['_'].y = 655;
			font_info.char_infos['_'].width = 13;
			font_info.char_infos['_'].height = 5;
			font_info.char_infos['_'].xoffset = -1;
			font_info.char_infos['_'].yoffset = 30;
			font_info.char_infos['_'].xadvance = 11;

			// The only letters entered among the lowercase ones are d, e, i, l, o, p, t and u;
			// every other lowercase index keeps the zero entry. This rectangle spans 540–556.
			font_info.char_infos['d'].x = 540;
			font_info.char_infos['d'].y = 602;
			font_info.char_infos['d'].width = 16;
			font_info.char_infos['d'].height = 28;
			font_info.char_infos['d'].xoffset = 0;
			font_info.char_infos['d'].yoffset = 4;
			font_info.char_infos['d'].xadvance = 17;

			// yoffset 11 + height 21 = 32. The xoffset of -1 and width 18 end at 17, equal to the
			// xadvance.
			font_info.char_infos['e'].x = 107;
			font_info.char_infos['e'].y = 660;
			font_info.char_infos['e'].width = 18;
			font_info.char_infos['e'].height = 21;
			font_info.char_infos['e'].xoffset = -1;
			font_info.char_infos['e'].yoffset = 11;
			font_info.char_infos['e'].xadvance = 17;

			// This entry spans 714–720 across, touching char_res_w. Width and xadvance are both 6.
			font_info.char_infos['i'].x = 714;
			font_info.char_infos['i'].y = 102;
			font_info.char_infos['i'].width = 6;
			font_info.char_infos['i'].height = 28;
			font_info.char_infos['i'].xoffset = 0;
			font_info.char_infos['i'].yoffset = 4;
			font_info.char_infos['i'].xadvance = 6;

			// Same size and offsets as 'i', but stored at 711–717 across and 511–539 down.
			font_info.char_infos['l'].x = 711;
			font_info.char_infos['l'].y = 511;
			font_info.char_infos['l'].width = 6;
			font_info.char_infos['l'].height = 28;
			font_info.char_infos['l'].xoffset = 0;
			font_info.char_infos['l'].yoffset = 4;
			font_info.char_infos['l'].xadvance = 6;

			// This entry spans 125–143 across, between 'e' (ending at 125) and 'u' (starting at
			// 143).
			font_info.char_infos['o'].x = 125;
			font_info.char_infos['o'].y = 659;
			font_info.char_infos['o'].width = 18;
			font_info.char_infos['o'].height = 21;
			font_info.char_infos['o'].xoffset = 0;
			font_info.char_infos['o'].yoffset = 11;
			font_info.char_infos['o'].xadvance = 17;

			// yoffset 11 + height 24 = 35, which runs past char_height by one. The rectangle runs
			// 400–416 across.
			font_info.char_infos['p'].x = 400;
			font_info.char_infos['p'].y = 632;
			font_info.char_infos['p'].width = 16;
			font_info.char_infos['p'].height = 24;
			font_info.char_infos['p'].xoffset = 1;
			font_info.char_infos['p'].yoffset = 11;
			font_info.char_infos['p'].xadvance = 17;

			// This entry spans 521–534 on row 574. Width and xadvance are both 13.
			font_info.char_infos['t'].x = 521;
			font_info.char_infos['t'].y = 574;
			font_info.char_infos['t'].width = 13;
			font_info.char_infos['t'].height = 29;
			font_info.char_infos['t'].xoffset = 0;
			font_info.char_infos['t'].yoffset = 3;
			font_info.char_infos['t'].xadvance = 13;

			// The xoffset of 1 and width 16 end at 17, matching the xadvance. The rectangle runs
			// 143–159.
			font_info.char_infos['u'].x = 143;
			font_info.char_infos['u'].y = 659;
			font_info.char_infos['u'].width = 16;
			font_info.char_infos['u'].height = 21;
			font_info.char_infos['u'].xoffset = 1;
			font_info.char_infos['u'].yoffset = 11;
			font_info.char_infos['u'].xadvance = 17;

			// The xoffset of 3 and width 27 end at 30 within an xadvance of 34. yoffset 15 +
			// height 5 = 20, the same as '-' (14 + 6).
			font_info.char_infos['…'].x = 431;
			font_info.char_infos['…'].y = 655;
			font_info.char_infos['…'].width = 27;
			font_info.char_infos['…'].height = 5;
			font_info.char_infos['…'].xoffset = 3;
			font_info.char_infos['…'].yoffset = 15;
			font_info.char_infos['…'].xadvance = 34;

			// The xoffset of 2 and width 11 end at 13, while the xadvance is 23. The rectangle
			// runs 310–321, right before '。'.
			font_info.char_infos['、'].x = 310;
			font_info.char_infos['、'].y = 658;
			font_info.char_infos['、'].width = 11;
			font_info.char_infos['、'].height = 11;
			font_info.char_infos['、'].xoffset = 2;
			font_info.char_infos['、'].yoffset = 23;
			font_info.char_infos['、'].xadvance = 23;

			// The xoffset of 1 and width 11 end at 12, with the same xadvance of 23 as '、'.
			// yoffset 24 + height 10 = 34.
			font_info.char_infos['。'].x = 321;
			font_info.char_infos['。'].y = 657;
			font_info.char_infos['。'].width = 11;
			font_info.char_infos['。'].height = 10;
			font_info.char_infos['。'].xoffset = 1;
			font_info.char_infos['。'].yoffset = 24;
			font_info.char_infos['。'].xadvance = 23;

			// yoffset 1 + height 23 = 24. The rectangle runs 575–588 across.
			font_info.char_infos['「'].x = 575;
			font_info.char_infos['「'].y = 629;
			font_info.char_infos['「'].width = 13;
			font_info.char_infos['「'].height = 23;
			font_info.char_infos['「'].xoffset = 3;
			font_info.char_infos['「'].yoffset = 1;
			font_info.char_infos['「'].xadvance = 17;

			// Same size as '「', but yoffset 12 + height 23 = 35, so the pair's vertical spans are
			// 1–24 and 12–35. This rectangle begins at 588, where '「' ends.
			font_info.char_infos['」'].x = 588;
			font_info.char_infos['」'].y = 629;
			font_info.char_infos['」'].width = 13;
			font_info.char_infos['」'].height = 23;
			font_info.char_infos['」'].xoffset = 1;
			font_info.char_infos['」'].yoffset = 12;
			font_info.char_infos['」'].xadvance = 17;

			// From here on the subscripts are integers rather than char literals; both convert to
			// the same int index. This rectangle spans 232–255, and yoffset 8 + height 25 = 33.
			font_info.char_infos[12353].x = 232;
			font_info.char_infos[12353].y = 633;
			font_info.char_infos[12353].width = 23;
			font_info.char_infos[12353].height = 25;
			font_info.char_infos[12353].xoffset = 2;
			font_info.char_infos[12353].yoffset = 8;
			font_info.char_infos[12353].xadvance = 26;

			// The xoffset of 1 and width 30 end at 31, against an xadvance of 32. Index 12355 is
			// never assigned and keeps the reset value.
			font_info.char_infos[12354].x = 636;
			font_info.char_infos[12354].y = 480;
			font_info.char_infos[12354].width = 30;
			font_info.char_infos[12354].height = 32;
			font_info.char_infos[12354].xoffset = 1;
			font_info.char_infos[12354].yoffset = 2;
			font_info.char_infos[12354].xadvance = 32;

			// yoffset 5 + height 26 = 31. The rectangle runs 90–121 across on row 634.
			font_info.char_infos[12356].x = 90;
			font_info.char_infos[12356].y = 634;
			font_info.char_infos[12356].width = 31;
			font_info.char_infos[12356].height = 26;
			font_info.char_infos[12356].xoffset = 1;
			font_info.char_infos[12356].yoffset = 5;
			font_info.char_infos[12356].xadvance = 32;

			// yoffset 1 + height 34 = 35. Width and xadvance are both 23. Index 12357 keeps zeros.
			font_info.char_infos[12358].x = 693;
			font_info.char_infos[12358].y = 278;
			font_info.char_infos[12358].width = 23;
			font_info.char_infos[12358].height = 34;
			font_info.char_infos[12358].xoffset = 0;
			font_info.char_infos[12358].yoffset = 1;
			font_info.char_infos[12358].xadvance = 23;

			// This entry spans 255–278 on row 633, right after 12353 (232–255).
			font_info.char_infos[12359].x = 255;
			font_info.char_infos[12359].y = 633;
			font_info.char_infos[12359].width = 23;
			font_info.char_infos[12359].height = 25;
			font_info.char_infos[12359].xoffset = 1;
			font_info.char_infos[12359].yoffset = 9;
			font_info.char_infos[12359].xadvance = 26;

			// This entry spans 60–90 across. Width and xadvance are both 30.
			font_info.char_infos[12360].x = 60;
			font_info.char_infos[12360].y = 513;
			font_info.char_infos[12360].width = 30;
			font_info.char_infos[12360].height = 32;
			font_info.char_infos[12360].xoffset = 0;
			font_info.char_infos[12360].yoffset = 1;
			font_info.char_infos[12360].xadvance = 30;

			// This entry spans 527–558 across. Index 12361 keeps zeros.
			font_info.char_infos[12362].x = 527;
			font_info.char_infos[12362].y = 513;
			font_info.char_infos[12362].width = 31;
			font_info.char_infos[12362].height = 31;
			font_info.char_infos[12362].xoffset = 1;
			font_info.char_infos[12362].yoffset = 2;
			font_info.char_infos[12362].xadvance = 32;

			// The xoffset of 1 and width 33 end at 34, exactly the xadvance. The rectangle runs
			// 483–516.
			font_info.char_infos[12363].x = 483;
			font_info.char_infos[12363].y = 544;
			font_info.char_infos[12363].width = 33;
			font_info.char_infos[12363].height = 30;
			font_info.char_infos[12363].xoffset = 1;
			font_info.char_infos[12363].yoffset = 2;
			font_info.char_infos[12363].xadvance = 34;

			// The xoffset of 1 and width 34 end at 35, one past the xadvance of 34. This rectangle
			// ends at 483, where 12363 begins.
			font_info.char_infos[12364].x = 449;
			font_info.char_infos[12364].y = 544;
			font_info.char_infos[12364].width = 34;
			font_info.char_infos[12364].height = 30;
			font_info.char_infos[12364].xoffset = 1;
			font_info.char_infos[12364].yoffset = 2;
			font_info.char_infos[12364].xadvance = 34;

			// The xoffset of 2 and width 27 end at 29 of a 30 xadvance.
			font_info.char_infos[12365].x = 174;
			font_info.char_infos[12365].y = 513;
			font_info.char_infos[12365].width = 27;
			font_info.char_infos[12365].height = 32;
			font_info.char_infos[12365].xoffset = 2;
			font_info.char_infos[12365].yoffset = 1;
			font_info.char_infos[12365].xadvance = 30;

			// yoffset 0 + height 33 = 33. The rectangle runs 407–437 across.
			font_info.char_infos[12366].x = 407;
			font_info.char_infos[12366].y = 448;
			font_info.char_infos[12366].width = 30;
			font_info.char_infos[12366].height = 33;
			font_info.char_infos[12366].xoffset = 1;
			font_info.char_infos[12366].yoffset = 0;
			font_info.char_infos[12366].xadvance = 30;

			// Width 20 exceeds the xadvance of 19 by one. The rectangle runs 653–673 across.
			font_info.char_infos[12367].x = 653;
			font_info.char_infos[12367].y = 447;
			font_info.char_infos[12367].width = 20;
			font_info.char_infos[12367].height = 33;
			font_info.char_infos[12367].xoffset = 0;
			font_info.char_infos[12367].yoffset = 1;
			font_info.char_infos[12367].xadvance = 19;

			// The xoffset of 2 and width 25 end at 27, one short of the xadvance of 28.
			font_info.char_infos[12368].x = 585;
			font_info.char_infos[12368].y = 447;
			font_info.char_infos[12368].width = 25;
			font_info.char_infos[12368].height = 33;
			font_info.char_infos[12368].xoffset = 2;
			font_info.char_infos[12368].yoffset = 1;
			font_info.char_infos[12368].xadvance = 28;

			// This entry spans 666–696 across on row 480, right after 12354 (636–666).
			font_info.char_infos[12369].x = 666;
			font_info.char_infos[12369].y = 480;
			font_info.char_infos[12369].width = 30;
			font_info.char_infos[12369].height = 32;
			font_info.char_infos[12369].xoffset = 1;
			font_info.char_infos[12369].yoffset = 2;
			font_info.char_infos[12369].xadvance = 32;

			// This entry spans 121–146, after 12356 which ends at 121. Index 12370 keeps zeros.
			font_info.char_infos[12371].x = 121;
			font_info.char_infos[12371].y = 633;
			font_info.char_infos[12371].width = 25;
			font_info.char_infos[12371].height = 26;
			font_info.char_infos[12371].xoffset = 1;
			font_info.char_infos[12371].yoffset = 5;
			font_info.char_infos[12371].xadvance = 28;

			// This entry spans 636–665 across and 543–573 down.
			font_info.char_infos[12372].x = 636;
			font_info.char_infos[12372].y = 543;
			font_info.char_infos[12372].width = 29;
			font_info.char_infos[12372].height = 30;
			font_info.char_infos[12372].xoffset = 1;
			font_info.char_infos[12372].yoffset = 1;
			font_info.char_infos[12372].xadvance = 30;

			// This entry spans 312–337 across, followed by 12376 at 337.
			font_info.char_infos[12373].x = 312;
			font_info.char_infos[12373].y = 544;
			font_info.char_infos[12373].width = 25;
			font_info.char_infos[12373].height = 31;
			font_info.char_infos[12373].xoffset = 0;
			font_info.char_infos[12373].yoffset = 2;
			font_info.char_infos[12373].xadvance = 26;

			// This entry spans 347–377 across and 448–481 down. yoffset is 0.
			font_info.char_infos[12374].x = 347;
			font_info.char_infos[12374].y = 448;
			font_info.char_infos[12374].width = 30;
			font_info.char_infos[12374].height = 33;
			font_info.char_infos[12374].xoffset = 1;
			font_info.char_infos[12374].yoffset = 0;
			font_info.char_infos[12374].xadvance = 30;

			// The xoffset of 2 and width 24 end at 26, equal to the xadvance.
			font_info.char_infos[12375].x = 362;
			font_info.char_infos[12375].y = 544;
			font_info.char_infos[12375].width = 24;
			font_info.char_infos[12375].height = 31;
			font_info.char_infos[12375].xoffset = 2;
			font_info.char_infos[12375].yoffset = 2;
			font_info.char_infos[12375].xadvance = 26;

			// This entry spans 337–362, between 12373 and 12375 on row 544.
			font_info.char_infos[12376].x = 337;
			font_info.char_infos[12376].y = 544;
			font_info.char_infos[12376].width = 25;
			font_info.char_infos[12376].height = 31;
			font_info.char_infos[12376].xoffset = 1;
			font_info.char_infos[12376].yoffset = 2;
			font_info.char_infos[12376].xadvance = 26;

			// yoffset 1 + height 34 = 35. Width 31 leaves 1 spare of the 32 xadvance.
			font_info.char_infos[12377].x = 352;
			font_info.char_infos[12377].y = 348;
			font_info.char_infos[12377].width = 31;
			font_info.char_infos[12377].height = 34;
			font_info.char_infos[12377].xoffset = 0;
			font_info.char_infos[12377].yoffset = 1;
			font_info.char_infos[12377].xadvance = 32;

			// Height 35 with yoffset 0 also ends at 35. The rectangle runs 347–381 across.
			font_info.char_infos[12378].x = 347;
			font_info.char_infos[12378].y = 142;
			font_info.char_infos[12378].width = 34;
			font_info.char_infos[12378].height = 35;
			font_info.char_infos[12378].xoffset = 1;
			font_info.char_infos[12378].yoffset = 0;
			font_info.char_infos[12378].xadvance = 34;

			// This entry spans 602–635 across and 573–601 down.
			font_info.char_infos[12379].x = 602;
			font_info.char_infos[12379].y = 573;
			font_info.char_infos[12379].width = 33;
			font_info.char_infos[12379].height = 28;
			font_info.char_infos[12379].xoffset = 0;
			font_info.char_infos[12379].yoffset = 3;
			font_info.char_infos[12379].xadvance = 34;

			// With xoffset 0, width 35 runs one past the xadvance of 34.
			font_info.char_infos[12380].x = 298;
			font_info.char_infos[12380].y = 513;
			font_info.char_infos[12380].width = 35;
			font_info.char_infos[12380].height = 31;
			font_info.char_infos[12380].xoffset = 0;
			font_info.char_infos[12380].yoffset = 0;
			font_info.char_infos[12380].xadvance = 34;

			// This entry spans 651–681 across on row 512.
			font_info.char_infos[12381].x = 651;
			font_info.char_infos[12381].y = 512;
			font_info.char_infos[12381].width = 30;
			font_info.char_infos[12381].height = 31;
			font_info.char_infos[12381].xoffset = 1;
			font_info.char_infos[12381].yoffset = 2;
			font_info.char_infos[12381].xadvance = 32;

			// This entry spans 378–411 across and 481–513 down.
			font_info.char_infos[12382].x = 378;
			font_info.char_infos[12382].y = 481;
			font_info.char_infos[12382].width = 33;
			font_info.char_infos[12382].height = 32;
			font_info.char_infos[12382].xoffset = 0;
			font_info.char_infos[12382].yoffset = 1;
			font_info.char_infos[12382].xadvance = 32;

			// The xoffset of 2 and width 29 end at 31, one short of 32. The rectangle runs
			// 150–179.
			font_info.char_infos[12383].x = 150;
			font_info.char_infos[12383].y = 545;
			font_info.char_infos[12383].width = 29;
			font_info.char_infos[12383].height = 31;
			font_info.char_infos[12383].xoffset = 2;
			font_info.char_infos[12383].yoffset = 2;
			font_info.char_infos[12383].xadvance = 32;

			// The xoffset of 2 and width 30 end at 32, equal to the xadvance. The rectangle runs
			// 120–150, just before 12383.
			font_info.char_infos[12384].x = 120;
			font_info.char_infos[12384].y = 545;
			font_info.char_infos[12384].width = 30;
			font_info.char_infos[12384].height = 31;
			font_info.char_infos[12384].xoffset = 2;
			font_info.char_infos[12384].yoffset = 2;
			font_info.char_infos[12384].xadvance = 32;

			// This entry spans 147–174 across and 513–545 down.
			font_info.char_infos[12385].x = 147;
			font_info.char_infos[12385].y = 513;
			font_info.char_infos[12385].width = 27;
			font_info.char_infos[12385].height = 32;
			font_info.char_infos[12385].xoffset = 1;
			font_info.char_infos[12385].yoffset = 1;
			font_info.char_infos[12385].xadvance = 30;

			// yoffset 16 + height 18 = 34, equal to char_height. Index 12386 keeps zeros.
			font_info.char_infos[12387].x = 238;
			font_info.char_infos[12387].y = 658;
			font_info.char_infos[12387].width = 24;
			font_info.char_infos[12387].height = 18;
			font_info.char_infos[12387].xoffset = 2;
			font_info.char_infos[12387].yoffset = 16;
			font_info.char_infos[12387].xadvance = 28;

			// yoffset 7 + height 23 = 30, equal to char_base. The rectangle runs 448–478.
			font_info.char_infos[12388].x = 448;
			font_info.char_infos[12388].y = 632;
			font_info.char_infos[12388].width = 30;
			font_info.char_infos[12388].height = 23;
			font_info.char_infos[12388].xoffset = 1;
			font_info.char_infos[12388].yoffset = 7;
			font_info.char_infos[12388].xadvance = 32;

			// This entry spans 134–164 across. Index 12389 keeps zeros.
			font_info.char_infos[12390].x = 134;
			font_info.char_infos[12390].y = 576;
			font_info.char_infos[12390].width = 30;
			font_info.char_infos[12390].height = 29;
			font_info.char_infos[12390].xoffset = 0;
			font_info.char_infos[12390].yoffset = 4;
			font_info.char_infos[12390].xadvance = 30;

			// With xoffset 0, width 31 exceeds the xadvance of 30. This rectangle ends at 134,
			// where 12390 starts.
			font_info.char_infos[12391].x = 103;
			font_info.char_infos[12391].y = 576;
			font_info.char_infos[12391].width = 31;
			font_info.char_infos[12391].height = 29;
			font_info.char_infos[12391].xoffset = 0;
			font_info.char_infos[12391].yoffset = 4;
			font_info.char_infos[12391].xadvance = 30;

			// The xoffset of 1 and width 24 end at 25 of a 26 xadvance.
			font_info.char_infos[12392].x = 304;
			font_info.char_infos[12392].y = 576;
			font_info.char_infos[12392].width = 24;
			font_info.char_infos[12392].height = 29;
			font_info.char_infos[12392].xoffset = 1;
			font_info.char_infos[12392].yoffset = 3;
			font_info.char_infos[12392].xadvance = 26;

			// This entry spans 578–607 across, followed by 12395 at 607.
			font_info.char_infos[12393].x = 578;
			font_info.char_infos[12393].y = 543;
			font_info.char_infos[12393].width = 29;
			font_info.char_infos[12393].height = 30;
			font_info.char_infos[12393].xoffset = 1;
			font_info.char_infos[12393].yoffset = 2;
			font_info.char_infos[12393].xadvance = 30;

			// This entry spans 90–120 across and 545–576 down.
			font_info.char_infos[12394].x = 90;
			font_info.char_infos[12394].y = 545;
			font_info.char_infos[12394].width = 30;
			font_info.char_infos[12394].height = 31;
			font_info.char_infos[12394].xoffset = 0;
			font_info.char_infos[12394].yoffset = 2;
			font_info.char_infos[12394].xadvance = 30;

			// yoffset 3 + height 30 = 33. The rectangle runs 607–636.
			font_info.char_infos[12395].x = 607;
			font_info.char_infos[12395].y = 543;
			font_info.char_infos[12395].width = 29;
			font_info.char_infos[12395].height = 30;
			font_info.char_infos[12395].xoffset = 2;
			font_info.char_infos[12395].yoffset = 3;
			font_info.char_infos[12395].xadvance = 32;

			// With xoffset 0, width 34 equals the xadvance. Index 12396 keeps zeros.
			font_info.char_infos[12397].x = 208;
			font_info.char_infos[12397].y = 481;
			font_info.char_infos[12397].width = 34;
			font_info.char_infos[12397].height = 32;
			font_info.char_infos[12397].xoffset = 0;
			font_info.char_infos[12397].yoffset = 2;
			font_info.char_infos[12397].xadvance = 34;

			// The xoffset of 2 and width 31 end at 33 of 34.
			font_info.char_infos[12398].x = 606;
			font_info.char_infos[12398].y = 601;
			font_info.char_infos[12398].width = 31;
			font_info.char_infos[12398].height = 27;
			font_info.char_infos[12398].xoffset = 2;
			font_info.char_infos[12398].yoffset = 5;
			font_info.char_infos[12398].xadvance = 34;

			// This entry spans 516–547 across, after 12363 which ends at 516.
			font_info.char_infos[12399].x = 516;
			font_info.char_infos[12399].y = 544;
			font_info.char_infos[12399].width = 31;
			font_info.char_infos[12399].height = 30;
			font_info.char_infos[12399].xoffset = 2;
			font_info.char_infos[12399].yoffset = 3;
			font_info.char_infos[12399].xadvance = 34;

			// The xoffset of 2 and width 33 end at 35, one past 34.
			font_info.char_infos[12400].x = 604;
			font_info.char_infos[12400].y = 414;
			font_info.char_infos[12400].width = 33;
			font_info.char_infos[12400].height = 33;
			font_info.char_infos[12400].xoffset = 2;
			font_info.char_infos[12400].yoffset = 0;
			font_info.char_infos[12400].xadvance = 34;

			// Indices 12401 and 12402 keep zeros. The xoffset of 0 and width 33 pass the xadvance
			// of 32 by one.
			font_info.char_infos[12403].x = 637;
			font_info.char_infos[12403].y = 414;
			font_info.char_infos[12403].width = 33;
			font_info.char_infos[12403].height = 33;
			font_info.char_infos[12403].xoffset = 0;
			font_info.char_infos[12403].yoffset = 0;
			font_info.char_infos[12403].xadvance = 32;

			// The xoffset of 1 and width 34 end at 35. Indices 12404, 12405 and 12407 are left
			// zero.
			font_info.char_infos[12406].x = 310;
			font_info.char_infos[12406].y = 481;
			font_info.char_infos[12406].width = 34;
			font_info.char_infos[12406].height = 32;
			font_info.char_infos[12406].xoffset = 1;
			font_info.char_infos[12406].yoffset = 1;
			font_info.char_infos[12406].xadvance = 34;

			// yoffset 8 + height 20 = 28. The rectangle runs 159–192.
			font_info.char_infos[12408].x = 159;
			font_info.char_infos[12408].y = 658;
			font_info.char_infos[12408].width = 33;
			font_info.char_infos[12408].height = 20;
			font_info.char_infos[12408].xoffset = 1;
			font_info.char_infos[12408].yoffset = 8;
			font_info.char_infos[12408].xadvance = 34;

			// yoffset 2 + height 26 also ends at 28. The rectangle runs 57–90.
			font_info.char_infos[12409].x = 57;
			font_info.char_infos[12409].y = 634;
			font_info.char_infos[12409].width = 33;
			font_info.char_infos[12409].height = 26;
			font_info.char_infos[12409].xoffset = 1;
			font_info.char_infos[12409].yoffset = 2;
			font_info.char_infos[12409].xadvance = 34;

			// yoffset 6 + height 22 = 28 again, the same bottom as the two entries before.
			font_info.char_infos[12410].x = 635;
			font_info.char_infos[12410].y = 628;
			font_info.char_infos[12410].width = 33;
			font_info.char_infos[12410].height = 22;
			font_info.char_infos[12410].xoffset = 1;
			font_info.char_infos[12410].yoffset = 6;
			font_info.char_infos[12410].xadvance = 34;

			// The xoffset of 2 and width 33 end at 35. Index 12411 keeps zeros.
			font_info.char_infos[12412].x = 444;
			font_info.char_infos[12412].y = 481;
			font_info.char_infos[12412].width = 33;
			font_info.char_infos[12412].height = 32;
			font_info.char_infos[12412].xoffset = 2;
			font_info.char_infos[12412].yoffset = 1;
			font_info.char_infos[12412].xadvance = 34;

			// The xoffset of 2 and width 26 end at 28 of 30. Index 12413 keeps zeros.
			font_info.char_infos[12414].x = 228;
			font_info.char_infos[12414].y = 513;
			font_info.char_infos[12414].width = 26;
			font_info.char_infos[12414].height = 32;
			font_info.char_infos[12414].xoffset = 2;
			font_info.char_infos[12414].yoffset = 2;
			font_info.char_infos[12414].xadvance = 30;

			// yoffset 3 + height 31 = 34. The rectangle runs 333–366.
			font_info.char_infos[12415].x = 333;
			font_info.char_infos[12415].y = 513;
			font_info.char_infos[12415].width = 33;
			font_info.char_infos[12415].height = 31;
			font_info.char_infos[12415].xoffset = 1;
			font_info.char_infos[12415].yoffset = 3;
			font_info.char_infos[12415].xadvance = 34;

			// This entry spans 399–431 across on row 513.
			font_info.char_infos[12416].x = 399;
			font_info.char_infos[12416].y = 513;
			font_info.char_infos[12416].width = 32;
			font_info.char_infos[12416].height = 31;
			font_info.char_infos[12416].xoffset = 1;
			font_info.char_infos[12416].yoffset = 2;
			font_info.char_infos[12416].xadvance = 34;

			// This entry spans 547–578 across and 544–574 down.
			font_info.char_infos[12417].x = 547;
			font_info.char_infos[12417].y = 544;
			font_info.char_infos[12417].width = 31;
			font_info.char_infos[12417].height = 30;
			font_info.char_infos[12417].xoffset = 1;
			font_info.char_infos[12417].yoffset = 3;
			font_info.char_infos[12417].xadvance = 34;

			// This entry spans 233–260 across. Width 27 is one less than the xadvance of 28.
			font_info.char_infos[12418].x = 233;
			font_info.char_infos[12418].y = 545;
			font_info.char_infos[12418].width = 27;
			font_info.char_infos[12418].height = 31;
			font_info.char_infos[12418].xoffset = 0;
			font_info.char_infos[12418].yoffset = 2;
			font_info.char_infos[12418].xadvance = 28;

			// yoffset 11 + height 23 = 34. The rectangle runs 478–503.
			font_info.char_infos[12419].x = 478;
			font_info.char_infos[12419].y = 631;
			font_info.char_infos[12419].width = 25;
			font_info.char_infos[12419].height = 23;
			font_info.char_infos[12419].xoffset = 2;
			font_info.char_infos[12419].yoffset = 11;
			font_info.char_infos[12419].xadvance = 30;

			// This entry spans 366–399, between 12415 and 12416.
			font_info.char_infos[12420].x = 366;
			font_info.char_infos[12420].y = 513;
			font_info.char_infos[12420].width = 33;
			font_info.char_infos[12420].height = 31;
			font_info.char_infos[12420].xoffset = 0;
			font_info.char_infos[12420].yoffset = 3;
			font_info.char_infos[12420].xadvance = 34;

			// The xoffset of 2 and width 31 end at 33. Index 12421 keeps zeros.
			font_info.char_infos[12422].x = 574;
			font_info.char_infos[12422].y = 480;
			font_info.char_infos[12422].width = 31;
			font_info.char_infos[12422].height = 32;
			font_info.char_infos[12422].xoffset = 2;
			font_info.char_infos[12422].yoffset = 2;
			font_info.char_infos[12422].xadvance = 34;

			// yoffset 10 + height 24 = 34. The rectangle runs 378–400.
			font_info.char_infos[12423].x = 378;
			font_info.char_infos[12423].y = 632;
			font_info.char_infos[12423].width = 22;
			font_info.char_infos[12423].height = 24;
			font_info.char_infos[12423].xoffset = 2;
			font_info.char_infos[12423].yoffset = 10;
			font_info.char_infos[12423].xadvance = 26;

			// This entry spans 179–206 across, right after 12383.
			font_info.char_infos[12424].x = 179;
			font_info.char_infos[12424].y = 545;
			font_info.char_infos[12424].width = 27;
			font_info.char_infos[12424].height = 31;
			font_info.char_infos[12424].xoffset = 2;
			font_info.char_infos[12424].yoffset = 2;
			font_info.char_infos[12424].xadvance = 30;

			// This entry spans 254–279 across and 513–545 down.
			font_info.char_infos[12425].x = 254;
			font_info.char_infos[12425].y = 513;
			font_info.char_infos[12425].width = 25;
			font_info.char_infos[12425].height = 32;
			font_info.char_infos[12425].xoffset = 2;
			font_info.char_infos[12425].yoffset = 1;
			font_info.char_infos[12425].xadvance = 28;

			// The xoffset of 2 and width 21 end at 23, leaving 3 of the 26 xadvance.
			font_info.char_infos[12426].x = 632;
			font_info.char_infos[12426].y = 447;
			font_info.char_infos[12426].width = 21;
			font_info.char_infos[12426].height = 33;
			font_info.char_infos[12426].xoffset = 2;
			font_info.char_infos[12426].yoffset = 2;
			font_info.char_infos[12426].xadvance = 26;

			// The rectangle starts at x 0, the left edge of the 720-wide area, and runs to 28.
			font_info.char_infos[12427].x = 0;
			font_info.char_infos[12427].y = 576;
			font_info.char_infos[12427].width = 28;
			font_info.char_infos[12427].height = 30;
			font_info.char_infos[12427].xoffset = 1;
			font_info.char_infos[12427].yoffset = 3;
			font_info.char_infos[12427].xadvance = 30;

			// With xoffset 0, width 35 is one past the xadvance of 34. The rectangle runs 36–71.
			font_info.char_infos[12428].x = 36;
			font_info.char_infos[12428].y = 481;
			font_info.char_infos[12428].width = 35;
			font_info.char_infos[12428].height = 32;
			font_info.char_infos[12428].xoffset = 0;
			font_info.char_infos[12428].yoffset = 2;
			font_info.char_infos[12428].xadvance = 34;

			// This entry spans 665–693 across and 543–573 down.
			font_info.char_infos[12429].x = 665;
			font_info.char_infos[12429].y = 543;
			font_info.char_infos[12429].width = 28;
			font_info.char_infos[12429].height = 30;
			font_info.char_infos[12429].xoffset = 1;
			font_info.char_infos[12429].yoffset = 3;
			font_info.char_infos[12429].xadvance = 30;

			// This entry spans 477–510, after 12412 which ends at 477. Index 12430 keeps zeros.
			font_info.char_infos[12431].x = 477;
			font_info.char_infos[12431].y = 481;
			font_info.char_infos[12431].width = 33;
			font_info.char_infos[12431].height = 32;
			font_info.char_infos[12431].xoffset = 0;
			font_info.char_infos[12431].yoffset = 2;
			font_info.char_infos[12431].xadvance = 34;

			// Indices 12432 and 12433 keep zeros. This rectangle spans 90–119 across.
			font_info.char_infos[12434].x = 90;
			font_info.char_infos[12434].y = 513;
			font_info.char_infos[12434].width = 29;
			font_info.char_infos[12434].height = 32;
			font_info.char_infos[12434].xoffset = 1;
			font_info.char_infos[12434].yoffset = 1;
			font_info.char_infos[12434].xadvance = 30;

			// This entry spans 495–527 across and 513–544 down.
			font_info.char_infos[12435].x = 495;
			font_info.char_infos[12435].y = 513;
			font_info.char_infos[12435].width = 32;
			font_info.char_infos[12435].height = 31;
			font_info.char_infos[12435].xoffset = 0;
			font_info.char_infos[12435].yoffset = 2;
			font_info.char_infos[12435].xadvance = 32;

			// The 13 indices from 12436 to 12448 keep the reset zeros. yoffset 12 + height 23 =
			// 35.
			font_info.char_infos[12449].x = 552;
			font_info.char_infos[12449].y = 630;
			font_info.char_infos[12449].width = 23;
			font_info.char_infos[12449].height = 23;
			font_info.char_infos[12449].xoffset = 2;
			font_info.char_infos[12449].yoffset = 12;
			font_info.char_infos[12449].xadvance = 26;

			// yoffset 5 + height 29 = 34. The rectangle runs 164–194.
			font_info.char_infos[12450].x = 164;
			font_info.char_infos[12450].y = 576;
			font_info.char_infos[12450].width = 30;
			font_info.char_infos[12450].height = 29;
			font_info.char_infos[12450].xoffset = 1;
			font_info.char_infos[12450].yoffset = 5;
			font_info.char_infos[12450].xadvance = 30;

			// Width and xadvance are both 21. The rectangle runs 299–320.
			font_info.char_infos[12451].x = 299;
			font_info.char_infos[12451].y = 633;
			font_info.char_infos[12451].width = 21;
			font_info.char_infos[12451].height = 25;
			font_info.char_infos[12451].xoffset = 0;
			font_info.char_infos[12451].yoffset = 9;
			font_info.char_infos[12451].xadvance = 21;

			// This entry spans 206–233 across. 12424 ends at 206 and 12418 begins at 233.
			font_info.char_infos[12452].x = 206;
			font_info.char_infos[12452].y = 545;
			font_info.char_infos[12452].width = 27;
			font_info.char_infos[12452].height = 31;
			font_info.char_infos[12452].xoffset = 0;
			font_info.char_infos[12452].yoffset = 2;
			font_info.char_infos[12452].xadvance = 28;

			// The xoffset of 3 and width 21 end at 24 of 26. The rectangle runs 278–299.
			font_info.char_infos[12453].x = 278;
			font_info.char_infos[12453].y = 633;
			font_info.char_infos[12453].width = 21;
			font_info.char_infos[12453].height = 25;
			font_info.char_infos[12453].xoffset = 3;
			font_info.char_infos[12453].yoffset = 10;
			font_info.char_infos[12453].xadvance = 26;

			// The xoffset of 3 and width 27 end at 30, two short of 32.
			font_info.char_infos[12454].x = 201;
			font_info.char_infos[12454].y = 513;
			font_info.char_infos[12454].width = 27;
			font_info.char_infos[12454].height = 32;
			font_info.char_infos[12454].xoffset = 3;
			font_info.char_infos[12454].yoffset = 2;
			font_info.char_infos[12454].xadvance = 32;

			// yoffset 14 + height 17 = 31. The rectangle runs 286–310.
			font_info.char_infos[12455].x = 286;
			font_info.char_infos[12455].y = 658;
			font_info.char_infos[12455].width = 24;
			font_info.char_infos[12455].height = 17;
			font_info.char_infos[12455].xoffset = 1;
			font_info.char_infos[12455].yoffset = 14;
			font_info.char_infos[12455].xadvance = 26;

			// The bottom edge is 660 + 22 = 682, equal to char_res_h.
			font_info.char_infos[12456].x = 23;
			font_info.char_infos[12456].y = 660;
			font_info.char_infos[12456].width = 30;
			font_info.char_infos[12456].height = 22;
			font_info.char_infos[12456].xoffset = 0;
			font_info.char_infos[12456].yoffset = 7;
			font_info.char_infos[12456].xadvance = 30;

			// This entry spans 558–589 across. Index 12457 keeps zeros.
			font_info.char_infos[12458].x = 558;
			font_info.char_infos[12458].y = 512;
			font_info.char_infos[12458].width = 31;
			font_info.char_infos[12458].height = 31;
			font_info.char_infos[12458].xoffset = 0;
			font_info.char_infos[12458].yoffset = 2;
			font_info.char_infos[12458].xadvance = 32;

			// This entry spans 119–147 across. Width and xadvance are both 28.
			font_info.char_infos[12459].x = 119;
			font_info.char_infos[12459].y = 513;
			font_info.char_infos[12459].width = 28;
			font_info.char_infos[12459].height = 32;
			font_info.char_infos[12459].xoffset = 0;
			font_info.char_infos[12459].yoffset = 2;
			font_info.char_infos[12459].xadvance = 28;

			// This entry spans 64–96 across and 448–481 down.
			font_info.char_infos[12460].x = 64;
			font_info.char_infos[12460].y = 448;
			font_info.char_infos[12460].width = 32;
			font_info.char_infos[12460].height = 33;
			font_info.char_infos[12460].xoffset = 1;
			font_info.char_infos[12460].yoffset = 1;
			font_info.char_infos[12460].xadvance = 32;

			// This entry spans 30–60 across on row 545.
			font_info.char_infos[12461].x = 30;
			font_info.char_infos[12461].y = 545;
			font_info.char_infos[12461].width = 30;
			font_info.char_infos[12461].height = 31;
			font_info.char_infos[12461].xoffset = 1;
			font_info.char_infos[12461].yoffset = 3;
			font_info.char_infos[12461].xadvance = 32;

			// yoffset 0 + height 34 = 34. Width 33 exceeds the xadvance of 32.
			font_info.char_infos[12462].x = 475;
			font_info.char_infos[12462].y = 314;
			font_info.char_infos[12462].width = 33;
			font_info.char_infos[12462].height = 34;
			font_info.char_infos[12462].xoffset = 0;
			font_info.char_infos[12462].yoffset = 0;
			font_info.char_infos[12462].xadvance = 32;

			// This entry spans 286–312 across, followed by 12373 at 312.
			font_info.char_infos[12463].x = 286;
			font_info.char_infos[12463].y = 545;
			font_info.char_infos[12463].width = 26;
			font_info.char_infos[12463].height = 31;
			font_info.char_infos[12463].xoffset = 1;
			font_info.char_infos[12463].yoffset = 3;
			font_info.char_infos[12463].xadvance = 28;

			// This entry spans 66–98 across. 12480 begins at 98.
			font_info.char_infos[12464].x = 66;
			font_info.char_infos[12464].y = 348;
			font_info.char_infos[12464].width = 32;
			font_info.char_infos[12464].height = 34;
			font_info.char_infos[12464].xoffset = 1;
			font_info.char_infos[12464].yoffset = 0;
			font_info.char_infos[12464].xadvance = 32;

			// Index 12465 keeps zeros. Width 33 runs one past the xadvance of 32.
			font_info.char_infos[12466].x = 505;
			font_info.char_infos[12466].y = 414;
			font_info.char_infos[12466].width = 33;
			font_info.char_infos[12466].height = 33;
			font_info.char_infos[12466].xoffset = 0;
			font_info.char_infos[12466].yoffset = 0;
			font_info.char_infos[12466].xadvance = 32;

			// yoffset 8 + height 23 = 31. The rectangle runs 528–552.
			font_info.char_infos[12467].x = 528;
			font_info.char_infos[12467].y = 631;
			font_info.char_infos[12467].width = 24;
			font_info.char_infos[12467].height = 23;
			font_info.char_infos[12467].xoffset = 2;
			font_info.char_infos[12467].yoffset = 8;
			font_info.char_infos[12467].xadvance = 28;

			// yoffset 0 + height 31 = 31. Width 31 exceeds the xadvance of 30.
			font_info.char_infos[12468].x = 620;
			font_info.char_infos[12468].y = 512;
			font_info.char_infos[12468].width = 31;
			font_info.char_infos[12468].height = 31;
			font_info.char_infos[12468].xoffset = 0;
			font_info.char_infos[12468].yoffset = 0;
			font_info.char_infos[12468].xadvance = 30;

			// This entry spans 463–495 across. The xoffset of 1 and width 32 end at 33.
			font_info.char_infos[12469].x = 463;
			font_info.char_infos[12469].y = 513;
			font_info.char_infos[12469].width = 32;
			font_info.char_infos[12469].height = 31;
			font_info.char_infos[12469].xoffset = 1;
			font_info.char_infos[12469].yoffset = 3;
			font_info.char_infos[12469].xadvance = 34;

			// The xoffset of 1 and width 34 end at 35, one past 34.
			font_info.char_infos[12470].x = 625;
			font_info.char_infos[12470].y = 280;
			font_info.char_infos[12470].width = 34;
			font_info.char_infos[12470].height = 34;
			font_info.char_infos[12470].xoffset = 1;
			font_info.char_infos[12470].yoffset = 0;
			font_info.char_infos[12470].xadvance = 34;

			// This entry spans 60–90 across, directly after 12461.
			font_info.char_infos[12471].x = 60;
			font_info.char_infos[12471].y = 545;
			font_info.char_infos[12471].width = 30;
			font_info.char_infos[12471].height = 31;
			font_info.char_infos[12471].xoffset = 0;
			font_info.char_infos[12471].yoffset = 2;
			font_info.char_infos[12471].xadvance = 30;

			// The rectangle starts at x 0 and spans 0–30. Width and xadvance are both 30.
			font_info.char_infos[12472].x = 0;
			font_info.char_infos[12472].y = 513;
			font_info.char_infos[12472].width = 30;
			font_info.char_infos[12472].height = 32;
			font_info.char_infos[12472].xoffset = 0;
			font_info.char_infos[12472].yoffset = 1;
			font_info.char_infos[12472].xadvance = 30;

			// yoffset 6 + height 27 = 33. The rectangle runs 637–667.
			font_info.char_infos[12473].x = 637;
			font_info.char_infos[12473].y = 601;
			font_info.char_infos[12473].width = 30;
			font_info.char_infos[12473].height = 27;
			font_info.char_infos[12473].xoffset = 0;
			font_info.char_infos[12473].yoffset = 6;
			font_info.char_infos[12473].xadvance = 30;

			// This entry spans 571–604, and 12400 begins at 604.
			font_info.char_infos[12474].x = 571;
			font_info.char_infos[12474].y = 414;
			font_info.char_infos[12474].width = 33;
			font_info.char_infos[12474].height = 33;
			font_info.char_infos[12474].xoffset = 0;
			font_info.char_infos[12474].yoffset = 0;
			font_info.char_infos[12474].xadvance = 32;

			// This entry spans 667–699, and 'D' starts at 699 on the same row.
			font_info.char_infos[12475].x = 667;
			font_info.char_infos[12475].y = 573;
			font_info.char_infos[12475].width = 32;
			font_info.char_infos[12475].height = 28;
			font_info.char_infos[12475].xoffset = 0;
			font_info.char_infos[12475].yoffset = 3;
			font_info.char_infos[12475].xadvance = 32;

			// Index 12476 keeps zeros. The rectangle runs 60–86, and 'O' starts at 86.
			font_info.char_infos[12477].x = 60;
			font_info.char_infos[12477].y = 606;
			font_info.char_infos[12477].width = 26;
			font_info.char_infos[12477].height = 28;
			font_info.char_infos[12477].xoffset = 1;
			font_info.char_infos[12477].yoffset = 5;
			font_info.char_infos[12477].xadvance = 28;

			// Index 12478 keeps zeros. The rectangle spans 260–286.
			font_info.char_infos[12479].x = 260;
			font_info.char_infos[12479].y = 545;
			font_info.char_infos[12479].width = 26;
			font_info.char_infos[12479].height = 31;
			font_info.char_infos[12479].xoffset = 0;
			font_info.char_infos[12479].yoffset = 3;
			font_info.char_infos[12479].xadvance = 26;

			// This entry spans 98–130 across, right after 12464.
			font_info.char_infos[12480].x = 98;
			font_info.char_infos[12480].y = 348;
			font_info.char_infos[12480].width = 32;
			font_info.char_infos[12480].height = 34;
			font_info.char_infos[12480].xoffset = 1;
			font_info.char_infos[12480].yoffset = 0;
			font_info.char_infos[12480].xadvance = 32;

			// This entry spans 589–620 across on row 512.
			font_info.char_infos[12481].x = 589;
			font_info.char_infos[12481].y = 512;
			font_info.char_infos[12481].width = 31;
			font_info.char_infos[12481].height = 31;
			font_info.char_infos[12481].xoffset = 0;
			font_info.char_infos[12481].yoffset = 2;
			font_info.char_infos[12481].xadvance = 32;

			// The bottom is 660 + 22 = 682, equal to char_res_h. Index 12482 keeps zeros.
			font_info.char_infos[12483].x = 53;
			font_info.char_infos[12483].y = 660;
			font_info.char_infos[12483].width = 24;
			font_info.char_infos[12483].height = 22;
			font_info.char_infos[12483].xoffset = 1;
			font_info.char_infos[12483].yoffset = 13;
			font_info.char_infos[12483].xadvance = 26;

			// The rectangle starts at x 0 on row 606, and 12486 begins at 30.
			font_info.char_infos[12484].x = 0;
			font_info.char_infos[12484].y = 606;
			font_info.char_infos[12484].width = 30;
			font_info.char_infos[12484].height = 28;
			font_info.char_infos[12484].xoffset = 0;
			font_info.char_infos[12484].yoffset = 5;
			font_info.char_infos[12484].xadvance = 30;

			// Index 12485 keeps zeros. The rectangle spans 30–60 across.
			font_info.char_infos[12486].x = 30;
			font_info.char_infos[12486].y = 606;
			font_info.char_infos[12486].width = 30;
			font_info.char_infos[12486].height = 28;
			font_info.char_infos[12486].xoffset = 0;
			font_info.char_infos[12486].yoffset = 5;
			font_info.char_infos[12486].xadvance = 30;

			// This entry spans 340–373 across and 415–448 down.
			font_info.char_infos[12487].x = 340;
			font_info.char_infos[12487].y = 415;
			font_info.char_infos[12487].width = 33;
			font_info.char_infos[12487].height = 33;
			font_info.char_infos[12487].xoffset = 0;
			font_info.char_infos[12487].yoffset = 0;
			font_info.char_infos[12487].xadvance = 32;

			// The xoffset of 2 and width 19 end at 21, equal to the xadvance.
			font_info.char_infos[12488].x = 430;
			font_info.char_infos[12488].y = 544;
			font_info.char_infos[12488].width = 19;
			font_info.char_infos[12488].height = 31;
			font_info.char_infos[12488].xoffset = 2;
			font_info.char_infos[12488].yoffset = 2;
			font_info.char_infos[12488].xadvance = 21;

			// The xoffset of 1 and width 24 end at 25, two past the xadvance of 23.
			font_info.char_infos[12489].x = 386;
			font_info.char_infos[12489].y = 544;
			font_info.char_infos[12489].width = 24;
			font_info.char_infos[12489].height = 31;
			font_info.char_infos[12489].xoffset = 1;
			font_info.char_infos[12489].yoffset = 2;
			font_info.char_infos[12489].xadvance = 23;

			// This entry spans 194–224 across on row 576.
			font_info.char_infos[12490].x = 194;
			font_info.char_infos[12490].y = 576;
			font_info.char_infos[12490].width = 30;
			font_info.char_infos[12490].height = 29;
			font_info.char_infos[12490].xoffset = 1;
			font_info.char_infos[12490].yoffset = 3;
			font_info.char_infos[12490].xadvance = 32;

			// yoffset 7 + height 22 = 29. The rectangle runs 668–698.
			font_info.char_infos[12491].x = 668;
			font_info.char_infos[12491].y = 628;
			font_info.char_infos[12491].width = 30;
			font_info.char_infos[12491].height = 22;
			font_info.char_infos[12491].xoffset = 1;
			font_info.char_infos[12491].yoffset = 7;
			font_info.char_infos[12491].xadvance = 32;

			// Index 12492 keeps zeros. The rectangle spans 681–711.
			font_info.char_infos[12493].x = 681;
			font_info.char_infos[12493].y = 512;
			font_info.char_infos[12493].width = 30;
			font_info.char_infos[12493].height = 31;
			font_info.char_infos[12493].xoffset = 1;
			font_info.char_infos[12493].yoffset = 2;
			font_info.char_infos[12493].xadvance = 32;

			// The xoffset of -1 and width 25 end at 24, one past the xadvance of 23.
			font_info.char_infos[12494].x = 279;
			font_info.char_infos[12494].y = 576;
			font_info.char_infos[12494].width = 25;
			font_info.char_infos[12494].height = 29;
			font_info.char_infos[12494].xoffset = -1;
			font_info.char_infos[12494].yoffset = 4;
			font_info.char_infos[12494].xadvance = 23;

			// With xoffset 0, width 34 equals the xadvance. The rectangle runs 601–635.
			font_info.char_infos[12495].x = 601;
			font_info.char_infos[12495].y = 629;
			font_info.char_infos[12495].width = 34;
			font_info.char_infos[12495].height = 22;
			font_info.char_infos[12495].xoffset = 0;
			font_info.char_infos[12495].yoffset = 8;
			font_info.char_infos[12495].xadvance = 34;

			// This entry spans 568–602 across and 574–602 down.
			font_info.char_infos[12496].x = 568;
			font_info.char_infos[12496].y = 574;
			font_info.char_infos[12496].width = 34;
			font_info.char_infos[12496].height = 28;
			font_info.char_infos[12496].xoffset = 0;
			font_info.char_infos[12496].yoffset = 2;
			font_info.char_infos[12496].xadvance = 34;

			// This entry spans 23–57 across, and 12409 begins at 57.
			font_info.char_infos[12497].x = 23;
			font_info.char_infos[12497].y = 634;
			font_info.char_infos[12497].width = 34;
			font_info.char_infos[12497].height = 26;
			font_info.char_infos[12497].xoffset = 0;
			font_info.char_infos[12497].yoffset = 4;
			font_info.char_infos[12497].xadvance = 34;

			// Index 12498 keeps zeros. The rectangle spans 28–56.
			font_info.char_infos[12499].x = 28;
			font_info.char_infos[12499].y = 576;
			font_info.char_infos[12499].width = 28;
			font_info.char_infos[12499].height = 30;
			font_info.char_infos[12499].xoffset = 2;
			font_info.char_infos[12499].yoffset = 1;
			font_info.char_infos[12499].xadvance = 30;

			// This entry spans 252–279 across, and 12494 begins at 279.
			font_info.char_infos[12500].x = 252;
			font_info.char_infos[12500].y = 576;
			font_info.char_infos[12500].width = 27;
			font_info.char_infos[12500].height = 29;
			font_info.char_infos[12500].xoffset = 2;
			font_info.char_infos[12500].yoffset = 2;
			font_info.char_infos[12500].xadvance = 30;

			// yoffset 7 + height 25 = 32. The rectangle runs 205–232.
			font_info.char_infos[12501].x = 205;
			font_info.char_infos[12501].y = 633;
			font_info.char_infos[12501].width = 27;
			font_info.char_infos[12501].height = 25;
			font_info.char_infos[12501].xoffset = 1;
			font_info.char_infos[12501].yoffset = 7;
			font_info.char_infos[12501].xadvance = 28;

			// yoffset 0 + height 32 = 32. Width 31 exceeds the xadvance of 30.
			font_info.char_infos[12502].x = 605;
			font_info.char_infos[12502].y = 480;
			font_info.char_infos[12502].width = 31;
			font_info.char_infos[12502].height = 32;
			font_info.char_infos[12502].xoffset = 0;
			font_info.char_infos[12502].yoffset = 0;
			font_info.char_infos[12502].xadvance = 30;

			// The rectangle starts at x 0 on row 545 and spans 0–30.
			font_info.char_infos[12503].x = 0;
			font_info.char_infos[12503].y = 545;
			font_info.char_infos[12503].width = 30;
			font_info.char_infos[12503].height = 31;
			font_info.char_infos[12503].xoffset = 0;
			font_info.char_infos[12503].yoffset = 1;
			font_info.char_infos[12503].xadvance = 30;

			// yoffset 7 + height 20 = 27. The rectangle runs 192–224.
			font_info.char_infos[12504].x = 192;
			font_info.char_infos[12504].y = 658;
			font_info.char_infos[12504].width = 32;
			font_info.char_infos[12504].height = 20;
			font_info.char_infos[12504].xoffset = 0;
			font_info.char_infos[12504].yoffset = 7;
			font_info.char_infos[12504].xadvance = 32;

			// yoffset 3 + height 24 also ends at 27. The rectangle runs 320–352.
			font_info.char_infos[12505].x = 320;
			font_info.char_infos[12505].y = 633;
			font_info.char_infos[12505].width = 32;
			font_info.char_infos[12505].height = 24;
			font_info.char_infos[12505].xoffset = 0;
			font_info.char_infos[12505].yoffset = 3;
			font_info.char_infos[12505].xadvance = 32;

			// yoffset 4 + height 23 = 27, the same bottom as the two entries before.
			font_info.char_infos[12506].x = 416;
			font_info.char_infos[12506].y = 632;
			font_info.char_infos[12506].width = 32;
			font_info.char_infos[12506].height = 23;
			font_info.char_infos[12506].xoffset = 0;
			font_info.char_infos[12506].yoffset = 4;
			font_info.char_infos[12506].xadvance = 32;

			// Index 12507 keeps zeros. The rectangle spans 542–574.
			font_info.char_infos[12508].x = 542;
			font_info.char_infos[12508].y = 480;
			font_info.char_infos[12508].width = 32;
			font_info.char_infos[12508].height = 32;
			font_info.char_infos[12508].xoffset = 1;
			font_info.char_infos[12508].yoffset = 1;
			font_info.char_infos[12508].xadvance = 32;

			// This entry spans 431–463, and 12469 begins at 463.
			font_info.char_infos[12509].x = 431;
			font_info.char_infos[12509].y = 513;
			font_info.char_infos[12509].width = 32;
			font_info.char_infos[12509].height = 31;
			font_info.char_infos[12509].xoffset = 1;
			font_info.char_infos[12509].yoffset = 2;
			font_info.char_infos[12509].xadvance = 32;

			// This entry spans 176–205, and 12501 begins at 205.
			font_info.char_infos[12510].x = 176;
			font_info.char_infos[12510].y = 633;
			font_info.char_infos[12510].width = 29;
			font_info.char_infos[12510].height = 25;
			font_info.char_infos[12510].xoffset = 1;
			font_info.char_infos[12510].yoffset = 7;
			font_info.char_infos[12510].xadvance = 30;

			// Width 24 exceeds the xadvance of 23. The rectangle runs 328–352.
			font_info.char_infos[12511].x = 328;
			font_info.char_infos[12511].y = 575;
			font_info.char_infos[12511].width = 24;
			font_info.char_infos[12511].height = 29;
			font_info.char_infos[12511].xoffset = 0;
			font_info.char_infos[12511].yoffset = 4;
			font_info.char_infos[12511].xadvance = 23;

			// The xoffset of 1 and width 32 end at 33 of 34.
			font_info.char_infos[12512].x = 635;
			font_info.char_infos[12512].y = 573;
			font_info.char_infos[12512].width = 32;
			font_info.char_infos[12512].height = 28;
			font_info.char_infos[12512].xoffset = 1;
			font_info.char_infos[12512].yoffset = 3;
			font_info.char_infos[12512].xadvance = 34;

			// This entry spans 56–81 across, and 26085 begins at 81.
			font_info.char_infos[12513].x = 56;
			font_info.char_infos[12513].y = 576;
			font_info.char_infos[12513].width = 25;
			font_info.char_infos[12513].height = 30;
			font_info.char_infos[12513].xoffset = 1;
			font_info.char_infos[12513].yoffset = 4;
			font_info.char_infos[12513].xadvance = 26;

			// yoffset 6 + height 25 = 31. The rectangle runs 146–176.
			font_info.char_infos[12514].x = 146;
			font_info.char_infos[12514].y = 633;
			font_info.char_infos[12514].width = 30;
			font_info.char_infos[12514].height = 25;
			font_info.char_infos[12514].xoffset = 0;
			font_info.char_infos[12514].yoffset = 6;
			font_info.char_infos[12514].xadvance = 30;

			// yoffset 10 + height 23 = 33. The rectangle runs 503–528.
			font_info.char_infos[12515].x = 503;
			font_info.char_infos[12515].y = 631;
			font_info.char_infos[12515].width = 25;
			font_info.char_infos[12515].height = 23;
			font_info.char_infos[12515].xoffset = 1;
			font_info.char_infos[12515].yoffset = 10;
			font_info.char_infos[12515].xadvance = 28;

			// Index 12516 keeps zeros. yoffset 14 + height 17 = 31.
			font_info.char_infos[12517].x = 262;
			font_info.char_infos[12517].y = 658;
			font_info.char_infos[12517].width = 24;
			font_info.char_infos[12517].height = 17;
			font_info.char_infos[12517].xoffset = 2;
			font_info.char_infos[12517].yoffset = 14;
			font_info.char_infos[12517].xadvance = 28;

			// This entry spans 77–107 across, and 'e' begins at 107.
			font_info.char_infos[12518].x = 77;
			font_info.char_infos[12518].y = 660;
			font_info.char_infos[12518].width = 30;
			font_info.char_infos[12518].height = 21;
			font_info.char_infos[12518].xoffset = 1;
			font_info.char_infos[12518].yoffset = 8;
			font_info.char_infos[12518].xadvance = 32;

			// yoffset 12 + height 21 = 33. The rectangle runs 698–716.
			font_info.char_infos[12519].x = 698;
			font_info.char_infos[12519].y = 628;
			font_info.char_infos[12519].width = 18;
			font_info.char_infos[12519].height = 21;
			font_info.char_infos[12519].xoffset = 2;
			font_info.char_infos[12519].yoffset = 12;
			font_info.char_infos[12519].xadvance = 21;

			// The rectangle starts at x 0 on row 634, and 12497 begins at 23.
			font_info.char_infos[12520].x = 0;
			font_info.char_infos[12520].y = 634;
			font_info.char_infos[12520].width = 23;
			font_info.char_infos[12520].height = 27;
			font_info.char_infos[12520].xoffset = 1;
			font_info.char_infos[12520].yoffset = 6;
			font_info.char_infos[12520].xadvance = 26;

			// The right edge is 693 + 27 = 720, equal to char_res_w.
			font_info.char_infos[12521].x = 693;
			font_info.char_infos[12521].y = 543;
			font_info.char_infos[12521].width = 27;
			font_info.char_infos[12521].height = 30;
			font_info.char_infos[12521].xoffset = 1;
			font_info.char_infos[12521].yoffset = 4;
			font_info.char_infos[12521].xadvance = 28;

			// The xoffset of 3 and width 20 end at 23 of 26.
			font_info.char_infos[12522].x = 696;
			font_info.char_infos[12522].y = 479;
			font_info.char_infos[12522].width = 20;
			font_info.char_infos[12522].height = 32;
			font_info.char_infos[12522].xoffset = 3;
			font_info.char_infos[12522].yoffset = 2;
			font_info.char_infos[12522].xadvance = 26;

			// With xoffset 0, width 34 equals the xadvance. The rectangle runs 572–606.
			font_info.char_infos[12523].x = 572;
			font_info.char_infos[12523].y = 602;
			font_info.char_infos[12523].width = 34;
			font_info.char_infos[12523].height = 27;
			font_info.char_infos[12523].xoffset = 0;
			font_info.char_infos[12523].yoffset = 5;
			font_info.char_infos[12523].xadvance = 34;

			// The xoffset of 3 and width 25 end at 28 of 30. The rectangle runs 694–719.
			font_info.char_infos[12524].x = 694;
			font_info.char_infos[12524].y = 601;
			font_info.char_infos[12524].width = 25;
			font_info.char_infos[12524].height = 27;
			font_info.char_infos[12524].xoffset = 3;
			font_info.char_infos[12524].yoffset = 5;
			font_info.char_infos[12524].xadvance = 30;

			// This entry spans 352–378 across on row 632.
			font_info.char_infos[12525].x = 352;
			font_info.char_infos[12525].y = 632;
			font_info.char_infos[12525].width = 26;
			font_info.char_infos[12525].height = 24;
			font_info.char_infos[12525].xoffset = 2;
			font_info.char_infos[12525].yoffset = 7;
			font_info.char_infos[12525].xadvance = 30;

			// Index 12526 keeps zeros. The rectangle spans 667–694, and 12524 begins at 694.
			font_info.char_infos[12527].x = 667;
			font_info.char_infos[12527].y = 601;
			font_info.char_infos[12527].width = 27;
			font_info.char_infos[12527].height = 27;
			font_info.char_infos[12527].xoffset = 3;
			font_info.char_infos[12527].yoffset = 6;
			font_info.char_infos[12527].xadvance = 32;

			// Indices 12528 to 12530 keep zeros. The rectangle spans 224–252.
			font_info.char_infos[12531].x = 224;
			font_info.char_infos[12531].y = 576;
			font_info.char_infos[12531].width = 28;
			font_info.char_infos[12531].height = 29;
			font_info.char_infos[12531].xoffset = 1;
			font_info.char_infos[12531].yoffset = 4;
			font_info.char_infos[12531].xadvance = 30;

			// yoffset 0 + height 34 = 34. The xoffset of 2 and width 31 end at 33.
			font_info.char_infos[12532].x = 290;
			font_info.char_infos[12532].y = 348;
			font_info.char_infos[12532].width = 31;
			font_info.char_infos[12532].height = 34;
			font_info.char_infos[12532].xoffset = 2;
			font_info.char_infos[12532].yoffset = 0;
			font_info.char_infos[12532].xadvance = 32;

			// The six indices 12533 to 12538 keep zeros. The xoffset of 5 and width 7 end at 12,
			// leaving 5 of the 17 xadvance.
			font_info.char_infos[12539].x = 339;
			font_info.char_infos[12539].y = 657;
			font_info.char_infos[12539].width = 7;
			font_info.char_infos[12539].height = 8;
			font_info.char_infos[12539].xoffset = 5;
			font_info.char_infos[12539].yoffset = 13;
			font_info.char_infos[12539].xadvance = 17;

			// yoffset 15 + height 6 = 21. The rectangle runs 353–381, and '-' begins at 381.
			font_info.char_infos[12540].x = 353;
			font_info.char_infos[12540].y = 656;
			font_info.char_infos[12540].width = 28;
			font_info.char_infos[12540].height = 6;
			font_info.char_infos[12540].xoffset = 2;
			font_info.char_infos[12540].yoffset = 15;
			font_info.char_infos[12540].xadvance = 32;

			// The jump from 12540 to 19968 leaves every index in between at zero. This rectangle
			// spans 399–431, after '-'.
			font_info.char_infos[19968].x = 399;
			font_info.char_infos[19968].y = 656;
			font_info.char_infos[19968].width = 32;
			font_info.char_infos[19968].height = 5;
			font_info.char_infos[19968].xoffset = 1;
			font_info.char_infos[19968].yoffset = 15;
			font_info.char_infos[19968].xadvance = 34;

			// yoffset 0 + height 35 = 35. The rectangle runs 305–338.
			font_info.char_infos[19976].x = 305;
			font_info.char_infos[19976].y = 177;
			font_info.char_infos[19976].width = 33;
			font_info.char_infos[19976].height = 35;
			font_info.char_infos[19976].xoffset = 1;
			font_info.char_infos[19976].yoffset = 0;
			font_info.char_infos[19976].xadvance = 34;

			// The xoffset of 2 and width 32 end at 34, equal to the xadvance.
			font_info.char_infos[19978].x = 128;
			font_info.char_infos[19978].y = 448;
			font_info.char_infos[19978].width = 32;
			font_info.char_infos[19978].height = 33;
			font_info.char_infos[19978].xoffset = 2;
			font_info.char_infos[19978].yoffset = 1;
			font_info.char_infos[19978].xadvance = 34;

			// yoffset 2 + height 33 = 35. The rectangle runs 670–702.
			font_info.char_infos[19979].x = 670;
			font_info.char_infos[19979].y = 414;
			font_info.char_infos[19979].width = 32;
			font_info.char_infos[19979].height = 33;
			font_info.char_infos[19979].xoffset = 2;
			font_info.char_infos[19979].yoffset = 2;
			font_info.char_infos[19979].xadvance = 34;

			// This entry spans 245–279 across, and 27963 begins at 279.
			font_info.char_infos[19982].x = 245;
			font_info.char_infos[19982].y = 142;
			font_info.char_infos[19982].width = 34;
			font_info.char_infos[19982].height = 35;
			font_info.char_infos[19982].xoffset = 0;
			font_info.char_infos[19982].yoffset = 0;
			font_info.char_infos[19982].xadvance = 34;

			// This entry spans 589–623 across and 381–414 down.
			font_info.char_infos[19990].x = 589;
			font_info.char_infos[19990].y = 381;
			font_info.char_infos[19990].width = 34;
			font_info.char_infos[19990].height = 33;
			font_info.char_infos[19990].xoffset = 0;
			font_info.char_infos[19990].yoffset = 1;
			font_info.char_infos[19990].xadvance = 34;

			// The xoffset of 3 and width 28 end at 31, leaving 3 of 34.
			font_info.char_infos[20013].x = 441;
			font_info.char_infos[20013].y = 348;
			font_info.char_infos[20013].width = 28;
			font_info.char_infos[20013].height = 34;
			font_info.char_infos[20013].xoffset = 3;
			font_info.char_infos[20013].yoffset = 1;
			font_info.char_infos[20013].xadvance = 34;

			// This entry spans 557–585 across, and 12368 begins at 585.
			font_info.char_infos[20102].x = 557;
			font_info.char_infos[20102].y = 447;
			font_info.char_infos[20102].width = 28;
			font_info.char_infos[20102].height = 33;
			font_info.char_infos[20102].xoffset = 1;
			font_info.char_infos[20102].yoffset = 2;
			font_info.char_infos[20102].xadvance = 34;

			// This entry spans 276–310 across. Width and xadvance are both 34.
			font_info.char_infos[20114].x = 276;
			font_info.char_infos[20114].y = 481;
			font_info.char_infos[20114].width = 34;
			font_info.char_infos[20114].height = 32;
			font_info.char_infos[20114].xoffset = 0;
			font_info.char_infos[20114].yoffset = 2;
			font_info.char_infos[20114].xadvance = 34;

			// The xoffset of -1 and width 36 end at 35, one past the xadvance. The rectangle runs
			// 216–252.
			font_info.char_infos[20154].x = 216;
			font_info.char_infos[20154].y = 72;
			font_info.char_infos[20154].width = 36;
			font_info.char_infos[20154].height = 35;
			font_info.char_infos[20154].xoffset = -1;
			font_info.char_infos[20154].yoffset = 0;
			font_info.char_infos[20154].xadvance = 34;

			// This entry spans 252–288 across, right after 20154 on row 72.
			font_info.char_infos[20170].x = 252;
			font_info.char_infos[20170].y = 72;
			font_info.char_infos[20170].width = 36;
			font_info.char_infos[20170].height = 35;
			font_info.char_infos[20170].xoffset = -1;
			font_info.char_infos[20170].yoffset = 0;
			font_info.char_infos[20170].xadvance = 34;

			// This entry spans 288–324, and 38598 begins at 324.
			font_info.char_infos[20196].x = 288;
			font_info.char_infos[20196].y = 72;
			font_info.char_infos[20196].width = 36;
			font_info.char_infos[20196].height = 35;
			font_info.char_infos[20196].xoffset = -1;
			font_info.char_infos[20196].yoffset = 0;
			font_info.char_infos[20196].xadvance = 34;

			// The xoffset of 1 and width 34 end at 35. The rectangle runs 585–619.
			font_info.char_infos[20197].x = 585;
			font_info.char_infos[20197].y = 142;
			font_info.char_infos[20197].width = 34;
			font_info.char_infos[20197].height = 35;
			font_info.char_infos[20197].xoffset = 1;
			font_info.char_infos[20197].yoffset = 0;
			font_info.char_infos[20197].xadvance = 34;

			// This entry spans 385–420 across and 246–280 down.
			font_info.char_infos[20302].x = 385;
			font_info.char_infos[20302].y = 246;
			font_info.char_infos[20302].width = 35;
			font_info.char_infos[20302].height = 34;
			font_info.char_infos[20302].xoffset = -1;
			font_info.char_infos[20302].yoffset = 0;
			font_info.char_infos[20302].xadvance = 34;

			// yoffset 1 + height 34 = 35. The rectangle runs 525–560.
			font_info.char_infos[20307].x = 525;
			font_info.char_infos[20307].y = 246;
			font_info.char_infos[20307].width = 35;
			font_info.char_infos[20307].height = 34;
			font_info.char_infos[20307].xoffset = -1;
			font_info.char_infos[20307].yoffset = 1;
			font_info.char_infos[20307].xadvance = 34;

			// This entry spans 246–281 across and 382–415 down.
			font_info.char_infos[20309].x = 246;
			font_info.char_infos[20309].y = 382;
			font_info.char_infos[20309].width = 35;
			font_info.char_infos[20309].height = 33;
			font_info.char_infos[20309].xoffset = -1;
			font_info.char_infos[20309].yoffset = 2;
			font_info.char_infos[20309].xadvance = 34;

			// This entry spans 350–385, and 20351 begins at 385.
			font_info.char_infos[20316].x = 350;
			font_info.char_infos[20316].y = 107;
			font_info.char_infos[20316].width = 35;
			font_info.char_infos[20316].height = 35;
			font_info.char_infos[20316].xoffset = -1;
			font_info.char_infos[20316].yoffset = 0;
			font_info.char_infos[20316].xadvance = 34;

			// This entry spans 385–420 on row 107, followed by 24230.
			font_info.char_infos[20351].x = 385;
			font_info.char_infos[20351].y = 107;
			font_info.char_infos[20351].width = 35;
			font_info.char_infos[20351].height = 35;
			font_info.char_infos[20351].xoffset = -1;
			font_info.char_infos[20351].yoffset = 0;
			font_info.char_infos[20351].xadvance = 34;

			// This entry spans 106–141 across, and 36049 begins at 141.
			font_info.char_infos[20385].x = 106;
			font_info.char_infos[20385].y = 382;
			font_info.char_infos[20385].width = 35;
			font_info.char_infos[20385].height = 33;
			font_info.char_infos[20385].xoffset = -1;
			font_info.char_infos[20385].yoffset = 2;
			font_info.char_infos[20385].xadvance = 34;

			// The xoffset of -1 and width 34 end at 33, one short of 34.
			font_info.char_infos[20491].x = 487;
			font_info.char_infos[20491].y = 381;
			font_info.char_infos[20491].width = 34;
			font_info.char_infos[20491].height = 33;
			font_info.char_infos[20491].xoffset = -1;
			font_info.char_infos[20491].yoffset = 2;
			font_info.char_infos[20491].xadvance = 34;

			// This entry spans 313–347 across, and 12378 begins at 347.
			font_info.char_infos[20498].x = 313;
			font_info.char_infos[20498].y = 142;
			font_info.char_infos[20498].width = 34;
			font_info.char_infos[20498].height = 35;
			font_info.char_infos[20498].xoffset = -1;
			font_info.char_infos[20498].yoffset = 0;
			font_info.char_infos[20498].xadvance = 34;

			// yoffset 1 + height 33 = 34. The rectangle runs 176–211.
			font_info.char_infos[20516].x = 176;
			font_info.char_infos[20516].y = 382;
			font_info.char_infos[20516].width = 35;
			font_info.char_infos[20516].height = 33;
			font_info.char_infos[20516].xoffset = -1;
			font_info.char_infos[20516].yoffset = 1;
			font_info.char_infos[20516].xadvance = 34;

			// This entry spans 541–574 across, and 21152 begins at 574.
			font_info.char_infos[20572].x = 541;
			font_info.char_infos[20572].y = 314;
			font_info.char_infos[20572].width = 33;
			font_info.char_infos[20572].height = 34;
			font_info.char_infos[20572].xoffset = -1;
			font_info.char_infos[20572].yoffset = 1;
			font_info.char_infos[20572].xadvance = 34;

			// This entry spans 630–665 across on row 246.
			font_info.char_infos[20633].x = 630;
			font_info.char_infos[20633].y = 246;
			font_info.char_infos[20633].width = 35;
			font_info.char_infos[20633].height = 34;
			font_info.char_infos[20633].xoffset = -1;
			font_info.char_infos[20633].yoffset = 1;
			font_info.char_infos[20633].xadvance = 34;

			// yoffset -1 makes the vertical span run from -1 to 35. The rectangle sits at 288–324
			// on the top row, y 0.
			font_info.char_infos[20687].x = 288;
			font_info.char_infos[20687].y = 0;
			font_info.char_infos[20687].width = 36;
			font_info.char_infos[20687].height = 36;
			font_info.char_infos[20687].xoffset = -1;
			font_info.char_infos[20687].yoffset = -1;
			font_info.char_infos[20687].xadvance = 34;

			// This entry spans 204–238 across, followed by 20877.
			font_info.char_infos[20803].x = 204;
			font_info.char_infos[20803].y = 415;
			font_info.char_infos[20803].width = 34;
			font_info.char_infos[20803].height = 33;
			font_info.char_infos[20803].xoffset = 0;
			font_info.char_infos[20803].yoffset = 2;
			font_info.char_infos[20803].xadvance = 34;

			// This entry spans 633–669, and 20840 begins at 669.
			font_info.char_infos[20837].x = 633;
			font_info.char_infos[20837].y = 176;
			font_info.char_infos[20837].width = 36;
			font_info.char_infos[20837].height = 34;
			font_info.char_infos[20837].xoffset = -1;
			font_info.char_infos[20837].yoffset = 1;
			font_info.char_infos[20837].xadvance = 34;

			// yoffset 0 + height 34 = 34, equal to char_height. The rectangle runs 669–705.
			font_info.char_infos[20840].x = 669;
			font_info.char_infos[20840].y = 176;
			font_info.char_infos[20840].width = 36;
			font_info.char_infos[20840].height = 34;
			font_info.char_infos[20840].xoffset = -1;
			font_info.char_infos[20840].yoffset = 0;
			font_info.char_infos[20840].xadvance = 34;

			// This entry spans 238–272 across, right after 20803.
			font_info.char_infos[20877].x = 238;
			font_info.char_infos[20877].y = 415;
			font_info.char_infos[20877].width = 34;
			font_info.char_infos[20877].height = 33;
			font_info.char_infos[20877].xoffset = 0;
			font_info.char_infos[20877].yoffset = 2;
			font_info.char_infos[20877].xadvance = 34;

			// This entry spans 582–618 across, and 23478 begins at 618.
			font_info.char_infos[20966].x = 582;
			font_info.char_infos[20966].y = 36;
			font_info.char_infos[20966].width = 36;
			font_info.char_infos[20966].height = 35;
			font_info.char_infos[20966].xoffset = -1;
			font_info.char_infos[20966].yoffset = 0;
			font_info.char_infos[20966].xadvance = 34;

			// The xoffset of 3 and width 29 end at 32. The rectangle runs 412–441, and 20013
			// begins at 441.
			font_info.char_infos[20986].x = 412;
			font_info.char_infos[20986].y = 348;
			font_info.char_infos[20986].width = 29;
			font_info.char_infos[20986].height = 34;
			font_info.char_infos[20986].xoffset = 3;
			font_info.char_infos[20986].yoffset = 1;
			font_info.char_infos[20986].xadvance = 34;

			// This entry spans 210–245 across, and 21462 begins at 245.
			font_info.char_infos[20998].x = 210;
			font_info.char_infos[20998].y = 246;
			font_info.char_infos[20998].width = 35;
			font_info.char_infos[20998].height = 34;
			font_info.char_infos[20998].xoffset = -1;
			font_info.char_infos[20998].yoffset = 1;
			font_info.char_infos[20998].xadvance = 34;

			// The right edge is 673 + 33 = 706 on row 314.
			font_info.char_infos[20999].x = 673;
			font_info.char_infos[20999].y = 314;
			font_info.char_infos[20999].width = 33;
			font_info.char_infos[20999].height = 34;
			font_info.char_infos[20999].xoffset = -1;
			font_info.char_infos[20999].yoffset = 1;
			font_info.char_infos[20999].xadvance = 34;

			// The rectangle starts at x 0 on row 348, and 38957 begins at 33.
			font_info.char_infos[21021].x = 0;
			font_info.char_infos[21021].y = 348;
			font_info.char_infos[21021].width = 33;
			font_info.char_infos[21021].height = 34;
			font_info.char_infos[21021].xoffset = -1;
			font_info.char_infos[21021].yoffset = 1;
			font_info.char_infos[21021].xadvance = 34;

			// This entry spans 136–170 across, and 25506 begins at 170.
			font_info.char_infos[21029].x = 136;
			font_info.char_infos[21029].y = 314;
			font_info.char_infos[21029].width = 34;
			font_info.char_infos[21029].height = 34;
			font_info.char_infos[21029].xoffset = -1;
			font_info.char_infos[21029].yoffset = 1;
			font_info.char_infos[21029].xadvance = 34;

			// This entry spans 371–404, and 21147 begins at 404.
			font_info.char_infos[21033].x = 371;
			font_info.char_infos[21033].y = 177;
			font_info.char_infos[21033].width = 33;
			font_info.char_infos[21033].height = 35;
			font_info.char_infos[21033].xoffset = -1;
			font_info.char_infos[21033].yoffset = 0;
			font_info.char_infos[21033].xadvance = 34;

			// This entry spans 102–136, and 22730 begins at 136.
			font_info.char_infos[21051].x = 102;
			font_info.char_infos[21051].y = 177;
			font_info.char_infos[21051].width = 34;
			font_info.char_infos[21051].height = 35;
			font_info.char_infos[21051].xoffset = -1;
			font_info.char_infos[21051].yoffset = 0;
			font_info.char_infos[21051].xadvance = 34;

			// The xoffset of 1 and width 32 end at 33 of 34.
			font_info.char_infos[21069].x = 536;
			font_info.char_infos[21069].y = 177;
			font_info.char_infos[21069].width = 32;
			font_info.char_infos[21069].height = 35;
			font_info.char_infos[21069].xoffset = 1;
			font_info.char_infos[21069].yoffset = 0;
			font_info.char_infos[21069].xadvance = 34;

			// This entry spans 404–437, and 32004 begins at 437.
			font_info.char_infos[21147].x = 404;
			font_info.char_infos[21147].y = 177;
			font_info.char_infos[21147].width = 33;
			font_info.char_infos[21147].height = 35;
			font_info.char_infos[21147].xoffset = 0;
			font_info.char_infos[21147].yoffset = 0;
			font_info.char_infos[21147].xadvance = 34;

			// This entry spans 574–607 across, and 24382 begins at 607.
			font_info.char_infos[21152].x = 574;
			font_info.char_infos[21152].y = 314;
			font_info.char_infos[21152].width = 33;
			font_info.char_infos[21152].height = 34;
			font_info.char_infos[21152].xoffset = -1;
			font_info.char_infos[21152].yoffset = 1;
			font_info.char_infos[21152].xadvance = 34;

			// This entry spans 170–204 across, and 28310 begins at 204.
			font_info.char_infos[21177].x = 170;
			font_info.char_infos[21177].y = 177;
			font_info.char_infos[21177].width = 34;
			font_info.char_infos[21177].height = 35;
			font_info.char_infos[21177].xoffset = -1;
			font_info.char_infos[21177].yoffset = 0;
			font_info.char_infos[21177].xadvance = 34;

			// yoffset -1 + height 36 = 35. The rectangle runs 415–448.
			font_info.char_infos[21205].x = 415;
			font_info.char_infos[21205].y = 36;
			font_info.char_infos[21205].width = 33;
			font_info.char_infos[21205].height = 36;
			font_info.char_infos[21205].xoffset = 0;
			font_info.char_infos[21205].yoffset = -1;
			font_info.char_infos[21205].xadvance = 34;

			// This entry spans 238–272 across, and 27934 begins at 272.
			font_info.char_infos[21213].x = 238;
			font_info.char_infos[21213].y = 177;
			font_info.char_infos[21213].width = 34;
			font_info.char_infos[21213].height = 35;
			font_info.char_infos[21213].xoffset = -1;
			font_info.char_infos[21213].yoffset = 0;
			font_info.char_infos[21213].xadvance = 34;

			// Width 37 with xoffset -1 runs to 36, two past the xadvance of 34.
			font_info.char_infos[21270].x = 469;
			font_info.char_infos[21270].y = 348;
			font_info.char_infos[21270].width = 37;
			font_info.char_infos[21270].height = 33;
			font_info.char_infos[21270].xoffset = -1;
			font_info.char_infos[21270].yoffset = 1;
			font_info.char_infos[21270].xadvance = 34;

			// This entry spans 503–536 across, and 21069 begins at 536.
			font_info.char_infos[21332].x = 503;
			font_info.char_infos[21332].y = 177;
			font_info.char_infos[21332].width = 33;
			font_info.char_infos[21332].height = 35;
			font_info.char_infos[21332].xoffset = 0;
			font_info.char_infos[21332].yoffset = 0;
			font_info.char_infos[21332].xadvance = 34;

			// The xoffset of 1 and width 33 end at 34. The rectangle runs 640–673.
			font_info.char_infos[21336].x = 640;
			font_info.char_infos[21336].y = 314;
			font_info.char_infos[21336].width = 33;
			font_info.char_infos[21336].height = 34;
			font_info.char_infos[21336].xoffset = 1;
			font_info.char_infos[21336].yoffset = 1;
			font_info.char_infos[21336].xadvance = 34;

			// This entry spans 560–595, and 32972 begins at 595.
			font_info.char_infos[21453].x = 560;
			font_info.char_infos[21453].y = 246;
			font_info.char_infos[21453].width = 35;
			font_info.char_infos[21453].height = 34;
			font_info.char_infos[21453].xoffset = -1;
			font_info.char_infos[21453].yoffset = 1;
			font_info.char_infos[21453].xadvance = 34;

			// The xoffset of 0 and width 35 end one past the xadvance.
			font_info.char_infos[21454].x = 359;
			font_info.char_infos[21454].y = 72;
			font_info.char_infos[21454].width = 35;
			font_info.char_infos[21454].height = 35;
			font_info.char_infos[21454].xoffset = 0;
			font_info.char_infos[21454].yoffset = 0;
			font_info.char_infos[21454].xadvance = 34;

			// This entry spans 245–280 across with xoffset 0.
			font_info.char_infos[21462].x = 245;
			font_info.char_infos[21462].y = 246;
			font_info.char_infos[21462].width = 35;
			font_info.char_infos[21462].height = 34;
			font_info.char_infos[21462].xoffset = 0;
			font_info.char_infos[21462].yoffset = 1;
			font_info.char_infos[21462].xadvance = 34;

			// yoffset -1 + height 36 = 35. The rectangle runs 536–571.
			font_info.char_infos[21463].x = 536;
			font_info.char_infos[21463].y = 0;
			font_info.char_infos[21463].width = 35;
			font_info.char_infos[21463].height = 36;
			font_info.char_infos[21463].xoffset = -1;
			font_info.char_infos[21463].yoffset = -1;
			font_info.char_infos[21463].xadvance = 34;

			// This entry spans 351–385 across, and 35413 begins at 385.
			font_info.char_infos[21487].x = 351;
			font_info.char_infos[21487].y = 382;
			font_info.char_infos[21487].width = 34;
			font_info.char_infos[21487].height = 33;
			font_info.char_infos[21487].xoffset = 0;
			font_info.char_infos[21487].yoffset = 2;
			font_info.char_infos[21487].xadvance = 34;

			// The rectangle starts at x 0 on row 280 and spans 0–35.
			font_info.char_infos[21491].x = 0;
			font_info.char_infos[21491].y = 280;
			font_info.char_infos[21491].width = 35;
			font_info.char_infos[21491].height = 34;
			font_info.char_infos[21491].xoffset = -1;
			font_info.char_infos[21491].yoffset = 0;
			font_info.char_infos[21491].xadvance = 34;

			// This entry spans 286–317 across, and 38283 begins at 317.
			font_info.char_infos[21496].x = 286;
			font_info.char_infos[21496].y = 448;
			font_info.char_infos[21496].width = 31;
			font_info.char_infos[21496].height = 33;
			font_info.char_infos[21496].xoffset = 0;
			font_info.char_infos[21496].yoffset = 2;
			font_info.char_infos[21496].xadvance = 34;

			// This entry spans 36–72 across, and 23450 begins at 72.
			font_info.char_infos[21512].x = 36;
			font_info.char_infos[21512].y = 212;
			font_info.char_infos[21512].width = 36;
			font_info.char_infos[21512].height = 34;
			font_info.char_infos[21512].xoffset = -1;
			font_info.char_infos[21512].yoffset = 0;
			font_info.char_infos[21512].xadvance = 34;

			// The xoffset of 2 and width 30 end at 32 of 34.
			font_info.char_infos[21516].x = 437;
			font_info.char_infos[21516].y = 448;
			font_info.char_infos[21516].width = 30;
			font_info.char_infos[21516].height = 33;
			font_info.char_infos[21516].xoffset = 2;
			font_info.char_infos[21516].yoffset = 2;
			font_info.char_infos[21516].xadvance = 34;

			// The right edge is 690 + 30 = 720, equal to char_res_w.
			font_info.char_infos[21521].x = 690;
			font_info.char_infos[21521].y = 36;
			font_info.char_infos[21521].width = 30;
			font_info.char_infos[21521].height = 35;
			font_info.char_infos[21521].xoffset = 2;
			font_info.char_infos[21521].yoffset = 0;
			font_info.char_infos[21521].xadvance = 34;

			// The xoffset of 2 and width 33 end at 35, one past 34.
			font_info.char_infos[21610].x = 411;
			font_info.char_infos[21610].y = 481;
			font_info.char_infos[21610].width = 33;
			font_info.char_infos[21610].height = 32;
			font_info.char_infos[21610].xoffset = 2;
			font_info.char_infos[21610].yoffset = 2;
			font_info.char_infos[21610].xadvance = 34;

			// The xoffset of 3 and width 32 end at 35. The rectangle runs 162–194.
			font_info.char_infos[21619].x = 162;
			font_info.char_infos[21619].y = 348;
			font_info.char_infos[21619].width = 32;
			font_info.char_infos[21619].height = 34;
			font_info.char_infos[21619].xoffset = 3;
			font_info.char_infos[21619].yoffset = 1;
			font_info.char_infos[21619].xadvance = 34;

			// This entry spans 470–503, and 21332 begins at 503.
			font_info.char_infos[21644].x = 470;
			font_info.char_infos[21644].y = 177;
			font_info.char_infos[21644].width = 33;
			font_info.char_infos[21644].height = 35;
			font_info.char_infos[21644].xoffset = -1;
			font_info.char_infos[21644].yoffset = 0;
			font_info.char_infos[21644].xadvance = 34;

			// The xoffset of 2 and width 30 end at 32. The rectangle runs 30–60.
			font_info.char_infos[21697].x = 30;
			font_info.char_infos[21697].y = 513;
			font_info.char_infos[21697].width = 30;
			font_info.char_infos[21697].height = 32;
			font_info.char_infos[21697].xoffset = 2;
			font_info.char_infos[21697].yoffset = 2;
			font_info.char_infos[21697].xadvance = 34;

			// This entry spans 442–475, and 12462 begins at 475.
			font_info.char_infos[22040].x = 442;
			font_info.char_infos[22040].y = 314;
			font_info.char_infos[22040].width = 33;
			font_info.char_infos[22040].height = 34;
			font_info.char_infos[22040].xoffset = 1;
			font_info.char_infos[22040].yoffset = 1;
			font_info.char_infos[22040].xadvance = 34;

			// This entry spans 71–106, and 23627 begins at 106.
			font_info.char_infos[22120].x = 71;
			font_info.char_infos[22120].y = 481;
			font_info.char_infos[22120].width = 35;
			font_info.char_infos[22120].height = 32;
			font_info.char_infos[22120].xoffset = -1;
			font_info.char_infos[22120].yoffset = 2;
			font_info.char_infos[22120].xadvance = 34;

			// This entry spans 377–407 across, and 12366 begins at 407.
			font_info.char_infos[22238].x = 377;
			font_info.char_infos[22238].y = 448;
			font_info.char_infos[22238].width = 30;
			font_info.char_infos[22238].height = 33;
			font_info.char_infos[22238].xoffset = 2;
			font_info.char_infos[22238].yoffset = 2;
			font_info.char_infos[22238].xadvance = 34;

			// This entry spans 497–527, and 22269 begins at 527.
			font_info.char_infos[22256].x = 497;
			font_info.char_infos[22256].y = 448;
			font_info.char_infos[22256].width = 30;
			font_info.char_infos[22256].height = 33;
			font_info.char_infos[22256].xoffset = 2;
			font_info.char_infos[22256].yoffset = 2;
			font_info.char_infos[22256].xadvance = 34;

			// This entry spans 527–557 across, one row up at 447.
			font_info.char_infos[22269].x = 527;
			font_info.char_infos[22269].y = 447;
			font_info.char_infos[22269].width = 30;
			font_info.char_infos[22269].height = 33;
			font_info.char_infos[22269].xoffset = 2;
			font_info.char_infos[22269].yoffset = 2;
			font_info.char_infos[22269].xadvance = 34;

			// yoffset 0 + height 34 = 34. The rectangle runs 238–272.
			font_info.char_infos[22402].x = 238;
			font_info.char_infos[22402].y = 314;
			font_info.char_infos[22402].width = 34;
			font_info.char_infos[22402].height = 34;
			font_info.char_infos[22402].xoffset = 0;
			font_info.char_infos[22402].yoffset = 0;
			font_info.char_infos[22402].xadvance = 34;

			// This entry spans 242–276 across, and 20114 begins at 276.
			font_info.char_infos[22411].x = 242;
			font_info.char_infos[22411].y = 481;
			font_info.char_infos[22411].width = 34;
			font_info.char_infos[22411].height = 32;
			font_info.char_infos[22411].xoffset = 0;
			font_info.char_infos[22411].yoffset = 2;
			font_info.char_infos[22411].xadvance = 34;

			// This entry spans 272–306 across, and 37197 begins at 306.
			font_info.char_infos[22580].x = 272;
			font_info.char_infos[22580].y = 415;
			font_info.char_infos[22580].width = 34;
			font_info.char_infos[22580].height = 33;
			font_info.char_infos[22580].xoffset = 0;
			font_info.char_infos[22580].yoffset = 2;
			font_info.char_infos[22580].xadvance = 34;

			// This entry spans 160–192, and 26089 begins at 192.
			font_info.char_infos[22679].x = 160;
			font_info.char_infos[22679].y = 448;
			font_info.char_infos[22679].width = 32;
			font_info.char_infos[22679].height = 33;
			font_info.char_infos[22679].xoffset = 0;
			font_info.char_infos[22679].yoffset = 1;
			font_info.char_infos[22679].xadvance = 34;

			// This entry spans 36–71 across, and 24540 begins at 71.
			font_info.char_infos[22721].x = 36;
			font_info.char_infos[22721].y = 382;
			font_info.char_infos[22721].width = 35;
			font_info.char_infos[22721].height = 33;
			font_info.char_infos[22721].xoffset = -1;
			font_info.char_infos[22721].yoffset = 1;
			font_info.char_infos[22721].xadvance = 34;

			// This entry spans 136–170 with xoffset 0.
			font_info.char_infos[22730].x = 136;
			font_info.char_infos[22730].y = 177;
			font_info.char_infos[22730].width = 34;
			font_info.char_infos[22730].height = 35;
			font_info.char_infos[22730].xoffset = 0;
			font_info.char_infos[22730].yoffset = 0;
			font_info.char_infos[22730].xadvance = 34;

			// This entry spans 175–210 across on row 142, after 22823.
			font_info.char_infos[22793].x = 175;
			font_info.char_infos[22793].y = 142;
			font_info.char_infos[22793].width = 35;
			font_info.char_infos[22793].height = 35;
			font_info.char_infos[22793].xoffset = -1;
			font_info.char_infos[22793].yoffset = 0;
			font_info.char_infos[22793].xadvance = 34;

			// This entry spans 140–175 across, between 22827 and 22793.
			font_info.char_infos[22823].x = 140;
			font_info.char_infos[22823].y = 142;
			font_info.char_infos[22823].width = 35;
			font_info.char_infos[22823].height = 35;
			font_info.char_infos[22823].xoffset = -1;
			font_info.char_infos[22823].yoffset = 0;
			font_info.char_infos[22823].xadvance = 34;

			// This entry spans 105–140 across, after 22833.
			font_info.char_infos[22827].x = 105;
			font_info.char_infos[22827].y = 142;
			font_info.char_infos[22827].width = 35;
			font_info.char_infos[22827].height = 35;
			font_info.char_infos[22827].xoffset = -1;
			font_info.char_infos[22827].yoffset = 0;
			font_info.char_infos[22827].xadvance = 34;

			// This entry spans 70–105, and the four entries from here back to 22793 fill 70–210 on
			// row 142.
			font_info.char_infos[22833].x = 70;
			font_info.char_infos[22833].y = 142;
			font_info.char_infos[22833].width = 35;
			font_info.char_infos[22833].height = 35;
			font_info.char_infos[22833].xoffset = -1;
			font_info.char_infos[22833].yoffset = 0;
			font_info.char_infos[22833].xadvance = 34;

			// The xoffset of 1 and width 33 end at 34. yoffset -1 + height 36 = 35.
			font_info.char_infos[22899].x = 448;
			font_info.char_infos[22899].y = 36;
			font_info.char_infos[22899].width = 33;
			font_info.char_infos[22899].height = 36;
			font_info.char_infos[22899].xoffset = 1;
			font_info.char_infos[22899].yoffset = -1;
			font_info.char_infos[22899].xadvance = 34;

			// This entry spans 501–536, and 21463 begins at 536.
			font_info.char_infos[22909].x = 501;
			font_info.char_infos[22909].y = 0;
			font_info.char_infos[22909].width = 35;
			font_info.char_infos[22909].height = 36;
			font_info.char_infos[22909].xoffset = -1;
			font_info.char_infos[22909].yoffset = -1;
			font_info.char_infos[22909].xadvance = 34;

			// This entry spans 313–347 across, and 37782 begins at 347.
			font_info.char_infos[22987].x = 313;
			font_info.char_infos[22987].y = 36;
			font_info.char_infos[22987].width = 34;
			font_info.char_infos[22987].height = 36;
			font_info.char_infos[22987].xoffset = -1;
			font_info.char_infos[22987].yoffset = -1;
			font_info.char_infos[22987].xadvance = 34;

			// This entry spans 453–487, and 20491 begins at 487.
			font_info.char_infos[23376].x = 453;
			font_info.char_infos[23376].y = 382;
			font_info.char_infos[23376].width = 34;
			font_info.char_infos[23376].height = 33;
			font_info.char_infos[23376].xoffset = 0;
			font_info.char_infos[23376].yoffset = 2;
			font_info.char_infos[23376].xadvance = 34;

			// This entry spans 102–136 across, and 21029 begins at 136.
			font_info.char_infos[23432].x = 102;
			font_info.char_infos[23432].y = 314;
			font_info.char_infos[23432].width = 34;
			font_info.char_infos[23432].height = 34;
			font_info.char_infos[23432].xoffset = 0;
			font_info.char_infos[23432].yoffset = 1;
			font_info.char_infos[23432].xadvance = 34;

			// This entry spans 34–68 across, and 35501 begins at 68.
			font_info.char_infos[23436].x = 34;
			font_info.char_infos[23436].y = 314;
			font_info.char_infos[23436].width = 34;
			font_info.char_infos[23436].height = 34;
			font_info.char_infos[23436].xoffset = 0;
			font_info.char_infos[23436].yoffset = 1;
			font_info.char_infos[23436].xadvance = 34;

			// yoffset 1 + height 33 = 34. The rectangle runs 373–406.
			font_info.char_infos[23448].x = 373;
			font_info.char_infos[23448].y = 415;
			font_info.char_infos[23448].width = 33;
			font_info.char_infos[23448].height = 33;
			font_info.char_infos[23448].xoffset = 1;
			font_info.char_infos[23448].yoffset = 1;
			font_info.char_infos[23448].xadvance = 34;

			// This entry spans 72–108 across, and 23888 begins at 108.
			font_info.char_infos[23450].x = 72;
			font_info.char_infos[23450].y = 212;
			font_info.char_infos[23450].width = 36;
			font_info.char_infos[23450].height = 34;
			font_info.char_infos[23450].xoffset = -1;
			font_info.char_infos[23450].yoffset = 1;
			font_info.char_infos[23450].xadvance = 34;

			// This entry spans 136–170 across, and 38899 begins at 170.
			font_info.char_infos[23475].x = 136;
			font_info.char_infos[23475].y = 415;
			font_info.char_infos[23475].width = 34;
			font_info.char_infos[23475].height = 33;
			font_info.char_infos[23475].xoffset = 0;
			font_info.char_infos[23475].yoffset = 1;
			font_info.char_infos[23475].xadvance = 34;

			// This entry spans 618–654, and 36367 begins at 654.
			font_info.char_infos[23478].x = 618;
			font_info.char_infos[23478].y = 36;
			font_info.char_infos[23478].width = 36;
			font_info.char_infos[23478].height = 35;
			font_info.char_infos[23478].xoffset = -1;
			font_info.char_infos[23478].yoffset = 0;
			font_info.char_infos[23478].xadvance = 34;

			// The rectangle starts at x 0 on row 314, and 23436 begins at 34.
			font_info.char_infos[23492].x = 0;
			font_info.char_infos[23492].y = 314;
			font_info.char_infos[23492].width = 34;
			font_info.char_infos[23492].height = 34;
			font_info.char_infos[23492].xoffset = 0;
			font_info.char_infos[23492].yoffset = 1;
			font_info.char_infos[23492].xadvance = 34;

			// This entry spans 525–560, and 31361 begins at 560.
			font_info.char_infos[23517].x = 525;
			font_info.char_infos[23517].y = 107;
			font_info.char_infos[23517].width = 35;
			font_info.char_infos[23517].height = 35;
			font_info.char_infos[23517].xoffset = -1;
			font_info.char_infos[23517].yoffset = 0;
			font_info.char_infos[23517].xadvance = 34;

			// This entry spans 35–70 across, and 23567 begins at 70.
			font_info.char_infos[23550].x = 35;
			font_info.char_infos[23550].y = 280;
			font_info.char_infos[23550].width = 35;
			font_info.char_infos[23550].height = 34;
			font_info.char_infos[23550].xoffset = -1;
			font_info.char_infos[23550].yoffset = 1;
			font_info.char_infos[23550].xadvance = 34;

			// This entry spans 490–525 across, and 23517 begins at 525.
			font_info.char_infos[23556].x = 490;
			font_info.char_infos[23556].y = 107;
			font_info.char_infos[23556].width = 35;
			font_info.char_infos[23556].height = 35;
			font_info.char_infos[23556].xoffset = -1;
			font_info.char_infos[23556].yoffset = 0;
			font_info.char_infos[23556].xadvance = 34;

			// This entry spans 70–105, and 27161 begins at 105.
			font_info.char_infos[23567].x = 70;
			font_info.char_infos[23567].y = 280;
			font_info.char_infos[23567].width = 35;
			font_info.char_infos[23567].height = 34;
			font_info.char_infos[23567].xoffset = -1;
			font_info.char_infos[23567].yoffset = 1;
			font_info.char_infos[23567].xadvance = 34;

			// This entry spans 455–490, and 23556 begins at 490.
			font_info.char_infos[23569].x = 455;
			font_info.char_infos[23569].y = 107;
			font_info.char_infos[23569].width = 35;
			font_info.char_infos[23569].height = 35;
			font_info.char_infos[23569].xoffset = -1;
			font_info.char_infos[23569].yoffset = 0;
			font_info.char_infos[23569].xadvance = 34;

			// This entry spans 106–140, and 26395 begins at 140.
			font_info.char_infos[23627].x = 106;
			font_info.char_infos[23627].y = 481;
			font_info.char_infos[23627].width = 34;
			font_info.char_infos[23627].height = 32;
			font_info.char_infos[23627].xoffset = -1;
			font_info.char_infos[23627].yoffset = 2;
			font_info.char_infos[23627].xadvance = 34;

			// The xoffset of -1 and width 33 end at 32. The rectangle runs 406–439.
			font_info.char_infos[23646].x = 406;
			font_info.char_infos[23646].y = 415;
			font_info.char_infos[23646].width = 33;
			font_info.char_infos[23646].height = 33;
			font_info.char_infos[23646].xoffset = -1;
			font_info.char_infos[23646].yoffset = 2;
			font_info.char_infos[23646].xadvance = 34;

			// This entry spans 108–144 across, and 24907 begins at 144.
			font_info.char_infos[23888].x = 108;
			font_info.char_infos[23888].y = 212;
			font_info.char_infos[23888].width = 36;
			font_info.char_infos[23888].height = 34;
			font_info.char_infos[23888].xoffset = -1;
			font_info.char_infos[23888].yoffset = 1;
			font_info.char_infos[23888].xadvance = 34;

			// yoffset 4 + height 28 = 32, shorter than most of the nearby entries. The rectangle
			// runs 534–568.
			font_info.char_infos[24037].x = 534;
			font_info.char_infos[24037].y = 574;
			font_info.char_infos[24037].width = 34;
			font_info.char_infos[24037].height = 28;
			font_info.char_infos[24037].xoffset = 0;
			font_info.char_infos[24037].yoffset = 4;
			font_info.char_infos[24037].xadvance = 34;

			// The right edge is 686 + 34 = 720, equal to char_res_w.
			font_info.char_infos[24038].x = 686;
			font_info.char_infos[24038].y = 348;
			font_info.char_infos[24038].width = 34;
			font_info.char_infos[24038].height = 33;
			font_info.char_infos[24038].xoffset = -1;
			font_info.char_infos[24038].yoffset = 1;
			font_info.char_infos[24038].xadvance = 34;

			// This entry spans 455–489 across, and 27494 begins at 489.
			font_info.char_infos[24066].x = 455;
			font_info.char_infos[24066].y = 280;
			font_info.char_infos[24066].width = 34;
			font_info.char_infos[24066].height = 34;
			font_info.char_infos[24066].xoffset = 0;
			font_info.char_infos[24066].yoffset = 1;
			font_info.char_infos[24066].xadvance = 34;

			// This entry spans 439–472, and 35519 begins at 472.
			font_info.char_infos[24179].x = 439;
			font_info.char_infos[24179].y = 415;
			font_info.char_infos[24179].width = 33;
			font_info.char_infos[24179].height = 33;
			font_info.char_infos[24179].xoffset = 1;
			font_info.char_infos[24179].yoffset = 2;
			font_info.char_infos[24179].xadvance = 34;

			// This entry spans 420–455 across, and 23569 begins at 455.
			font_info.char_infos[24230].x = 420;
			font_info.char_infos[24230].y = 107;
			font_info.char_infos[24230].width = 35;
			font_info.char_infos[24230].height = 35;
			font_info.char_infos[24230].xoffset = -1;
			font_info.char_infos[24230].yoffset = 0;
			font_info.char_infos[24230].xadvance = 34;

			// The xoffset of 2 and width 29 end at 31. The rectangle runs 383–412.
			font_info.char_infos[24341].x = 383;
			font_info.char_infos[24341].y = 348;
			font_info.char_infos[24341].width = 29;
			font_info.char_infos[24341].height = 34;
			font_info.char_infos[24341].xoffset = 2;
			font_info.char_infos[24341].yoffset = 1;
			font_info.char_infos[24341].xadvance = 34;

			// This entry spans 255–286 across, and 21496 begins at 286.
			font_info.char_infos[24369].x = 255;
			font_info.char_infos[24369].y = 448;
			font_info.char_infos[24369].width = 31;
			font_info.char_infos[24369].height = 33;
			font_info.char_infos[24369].xoffset = 1;
			font_info.char_infos[24369].yoffset = 2;
			font_info.char_infos[24369].xadvance = 34;

			// This entry spans 481–514, and 30693 begins at 514.
			font_info.char_infos[24375].x = 481;
			font_info.char_infos[24375].y = 36;
			font_info.char_infos[24375].width = 33;
			font_info.char_infos[24375].height = 36;
			font_info.char_infos[24375].xoffset = 1;
			font_info.char_infos[24375].yoffset = -1;
			font_info.char_infos[24375].xadvance = 34;

			// This entry spans 607–640 across, and 21336 begins at 640.
			font_info.char_infos[24382].x = 607;
			font_info.char_infos[24382].y = 314;
			font_info.char_infos[24382].width = 33;
			font_info.char_infos[24382].height = 34;
			font_info.char_infos[24382].xoffset = 1;
			font_info.char_infos[24382].yoffset = 1;
			font_info.char_infos[24382].xadvance = 34;

			// The right edge is 691 + 29 = 720, and xoffset 3 brings the right side to 32.
			font_info.char_infos[24403].x = 691;
			font_info.char_infos[24403].y = 381;
			font_info.char_infos[24403].width = 29;
			font_info.char_infos[24403].height = 33;
			font_info.char_infos[24403].xoffset = 3;
			font_info.char_infos[24403].yoffset = 1;
			font_info.char_infos[24403].xadvance = 34;

			// This entry spans 280–315 across, and 35299 begins at 315.
			font_info.char_infos[24453].x = 280;
			font_info.char_infos[24453].y = 107;
			font_info.char_infos[24453].width = 35;
			font_info.char_infos[24453].height = 35;
			font_info.char_infos[24453].xoffset = -1;
			font_info.char_infos[24453].yoffset = 0;
			font_info.char_infos[24453].xadvance = 34;

			// This entry spans 180–216 across on the top row, and 29554 begins at 216.
			font_info.char_infos[24460].x = 180;
			font_info.char_infos[24460].y = 0;
			font_info.char_infos[24460].width = 36;
			font_info.char_infos[24460].height = 36;
			font_info.char_infos[24460].xoffset = -1;
			font_info.char_infos[24460].yoffset = -1;
			font_info.char_infos[24460].xadvance = 34;

			// This entry spans 105–140 across, and 26032 begins at 140.
			font_info.char_infos[24471].x = 105;
			font_info.char_infos[24471].y = 107;
			font_info.char_infos[24471].width = 35;
			font_info.char_infos[24471].height = 35;
			font_info.char_infos[24471].xoffset = -1;
			font_info.char_infos[24471].yoffset = 0;
			font_info.char_infos[24471].xadvance = 34;

			// This entry spans 676–711, and 65281 begins at 711.
			font_info.char_infos[24489].x = 676;
			font_info.char_infos[24489].y = 0;
			font_info.char_infos[24489].width = 35;
			font_info.char_infos[24489].height = 36;
			font_info.char_infos[24489].xoffset = -1;
			font_info.char_infos[24489].yoffset = -1;
			font_info.char_infos[24489].xadvance = 34;

			// The rectangle starts at x 0 on row 212, and 21512 begins at 36.
			font_info.char_infos[24517].x = 0;
			font_info.char_infos[24517].y = 212;
			font_info.char_infos[24517].width = 36;
			font_info.char_infos[24517].height = 34;
			font_info.char_infos[24517].xoffset = -1;
			font_info.char_infos[24517].yoffset = 0;
			font_info.char_infos[24517].xadvance = 34;

			// This entry spans 542–578, and 24847 begins at 578.
			font_info.char_infos[24536].x = 542;
			font_info.char_infos[24536].y = 348;
			font_info.char_infos[24536].width = 36;
			font_info.char_infos[24536].height = 33;
			font_info.char_infos[24536].xoffset = -1;
			font_info.char_infos[24536].yoffset = 1;
			font_info.char_infos[24536].xadvance = 34;

			// This entry spans 71–106, and 20385 begins at 106.
			font_info.char_infos[24540].x = 71;
			font_info.char_infos[24540].y = 382;
			font_info.char_infos[24540].width = 35;
			font_info.char_infos[24540].height = 33;
			font_info.char_infos[24540].xoffset = -1;
			font_info.char_infos[24540].yoffset = 1;
			font_info.char_infos[24540].xadvance = 34;

			// This entry spans 35–70 across, and 34892 begins at 70.
			font_info.char_infos[24555].x = 35;
			font_info.char_infos[24555].y = 107;
			font_info.char_infos[24555].width = 35;
			font_info.char_infos[24555].height = 35;
			font_info.char_infos[24555].xoffset = -1;
			font_info.char_infos[24555].yoffset = 0;
			font_info.char_infos[24555].xadvance = 34;

			// This entry spans 506–542, and 24536 begins at 542.
			font_info.char_infos[24594].x = 506;
			font_info.char_infos[24594].y = 348;
			font_info.char_infos[24594].width = 36;
			font_info.char_infos[24594].height = 33;
			font_info.char_infos[24594].xoffset = -1;
			font_info.char_infos[24594].yoffset = 1;
			font_info.char_infos[24594].xadvance = 34;

			// The rectangle starts at x 0 on row 481, and 12428 begins at 36.
			font_info.char_infos[24605].x = 0;
			font_info.char_infos[24605].y = 481;
			font_info.char_infos[24605].width = 36;
			font_info.char_infos[24605].height = 32;
			font_info.char_infos[24605].xoffset = -1;
			font_info.char_infos[24605].yoffset = 2;
			font_info.char_infos[24605].xadvance = 34;

			// This entry spans 673–709 across and 447–479 down.
			font_info.char_infos[24746].x = 673;
			font_info.char_infos[24746].y = 447;
			font_info.char_infos[24746].width = 36;
			font_info.char_infos[24746].height = 32;
			font_info.char_infos[24746].xoffset = -1;
			font_info.char_infos[24746].yoffset = 2;
			font_info.char_infos[24746].xadvance = 34;

			// This entry spans 180–216 across, and 20154 begins at 216.
			font_info.char_infos[24841].x = 180;
			font_info.char_infos[24841].y = 72;
			font_info.char_infos[24841].width = 36;
			font_info.char_infos[24841].height = 35;
			font_info.char_infos[24841].xoffset = -1;
			font_info.char_infos[24841].yoffset = 0;
			font_info.char_infos[24841].xadvance = 34;

			// This entry spans 578–614 across, and 30330 begins at 614.
			font_info.char_infos[24847].x = 578;
			font_info.char_infos[24847].y = 348;
			font_info.char_infos[24847].width = 36;
			font_info.char_infos[24847].height = 33;
			font_info.char_infos[24847].xoffset = -1;
			font_info.char_infos[24847].yoffset = 1;
			font_info.char_infos[24847].xadvance = 34;

			// The rectangle starts at x 0 on row 36. yoffset -1 + height 36 = 35.
			font_info.char_infos[24859].x = 0;
			font_info.char_infos[24859].y = 36;
			font_info.char_infos[24859].width = 35;
			font_info.char_infos[24859].height = 36;
			font_info.char_infos[24859].xoffset = -1;
			font_info.char_infos[24859].yoffset = -1;
			font_info.char_infos[24859].xadvance = 34;

			// yoffset 0 + height 34 = 34. The rectangle runs 144–180.
			font_info.char_infos[24907].x = 144;
			font_info.char_infos[24907].y = 212;
			font_info.char_infos[24907].width = 36;
			font_info.char_infos[24907].height = 34;
			font_info.char_infos[24907].xoffset = -1;
			font_info.char_infos[24907].yoffset = 0;
			font_info.char_infos[24907].xadvance = 34;

			// Same size as 24907, but yoffset 1 + height 34 = 35. The rectangle runs 180–216.
			font_info.char_infos[24930].x = 180;
			font_info.char_infos[24930].y = 212;
			font_info.char_infos[24930].width = 36;
			font_info.char_infos[24930].height = 34;
			font_info.char_infos[24930].xoffset = -1;
			font_info.char_infos[24930].yoffset = 1;
			font_info.char_infos[24930].xadvance = 34;

			// This entry spans 216–252 across, and 26463 begins at 252.
			font_info.char_infos[25104].x = 216;
			font_info.char_infos[25104].y = 212;
			font_info.char_infos[25104].width = 36;
			font_info.char_infos[25104].height = 34;
			font_info.char_infos[25104].xoffset = -1;
			font_info.char_infos[25104].yoffset = 1;
			font_info.char_infos[25104].xadvance = 34;

			// The xoffset of -1 and width 32 end at 31, three short of 34.
			font_info.char_infos[25147].x = 96;
			font_info.char_infos[25147].y = 448;
			font_info.char_infos[25147].width = 32;
			font_info.char_infos[25147].height = 33;
			font_info.char_infos[25147].xoffset = -1;
			font_info.char_infos[25147].yoffset = 2;
			font_info.char_infos[25147].xadvance = 34;

			// This entry spans 639–674, and 33521 begins at 674.
			font_info.char_infos[25152].x = 639;
			font_info.char_infos[25152].y = 71;
			font_info.char_infos[25152].width = 35;
			font_info.char_infos[25152].height = 35;
			font_info.char_infos[25152].xoffset = -1;
			font_info.char_infos[25152].yoffset = 0;
			font_info.char_infos[25152].xadvance = 34;

			// This entry spans 34–68 across, and 29366 begins at 68.
			font_info.char_infos[25163].x = 34;
			font_info.char_infos[25163].y = 177;
			font_info.char_infos[25163].width = 34;
			font_info.char_infos[25163].height = 35;
			font_info.char_infos[25163].xoffset = 0;
			font_info.char_infos[25163].yoffset = 0;
			font_info.char_infos[25163].xadvance = 34;

			// This entry spans 272–306 across, and 36890 begins at 306.
			font_info.char_infos[25171].x = 272;
			font_info.char_infos[25171].y = 314;
			font_info.char_infos[25171].width = 34;
			font_info.char_infos[25171].height = 34;
			font_info.char_infos[25171].xoffset = 0;
			font_info.char_infos[25171].yoffset = 1;
			font_info.char_infos[25171].xadvance = 34;

			// With xoffset 0, width 35 runs one past the xadvance.
			font_info.char_infos[25244].x = 604;
			font_info.char_infos[25244].y = 71;
			font_info.char_infos[25244].width = 35;
			font_info.char_infos[25244].height = 35;
			font_info.char_infos[25244].xoffset = 0;
			font_info.char_infos[25244].yoffset = 0;
			font_info.char_infos[25244].xadvance = 34;

			// This entry spans 420–455 with xoffset 0.
			font_info.char_infos[25246].x = 420;
			font_info.char_infos[25246].y = 280;
			font_info.char_infos[25246].width = 35;
			font_info.char_infos[25246].height = 34;
			font_info.char_infos[25246].xoffset = 0;
			font_info.char_infos[25246].yoffset = 1;
			font_info.char_infos[25246].xadvance = 34;

			// This entry spans 130–162 across, and 21619 begins at 162.
			font_info.char_infos[25276].x = 130;
			font_info.char_infos[25276].y = 348;
			font_info.char_infos[25276].width = 32;
			font_info.char_infos[25276].height = 34;
			font_info.char_infos[25276].xoffset = 0;
			font_info.char_infos[25276].yoffset = 1;
			font_info.char_infos[25276].xadvance = 34;

			// This entry spans 204–238 across, and 22402 begins at 238.
			font_info.char_infos[25331].x = 204;
			font_info.char_infos[25331].y = 314;
			font_info.char_infos[25331].width = 34;
			font_info.char_infos[25331].height = 34;
			font_info.char_infos[25331].xoffset = 0;
			font_info.char_infos[25331].yoffset = 1;
			font_info.char_infos[25331].xadvance = 34;

			// This entry spans 653–687 across on row 141.
			font_info.char_infos[25431].x = 653;
			font_info.char_infos[25431].y = 141;
			font_info.char_infos[25431].width = 34;
			font_info.char_infos[25431].height = 35;
			font_info.char_infos[25431].xoffset = 0;
			font_info.char_infos[25431].yoffset = 0;
			font_info.char_infos[25431].xadvance = 34;

			// This entry spans 170–204 across, and 25331 begins at 204.
			font_info.char_infos[25506].x = 170;
			font_info.char_infos[25506].y = 314;
			font_info.char_infos[25506].width = 34;
			font_info.char_infos[25506].height = 34;
			font_info.char_infos[25506].xoffset = 0;
			font_info.char_infos[25506].yoffset = 1;
			font_info.char_infos[25506].xadvance = 34;

			// This entry spans 551–585, and 20197 begins at 585.
			font_info.char_infos[25509].x = 551;
			font_info.char_infos[25509].y = 142;
			font_info.char_infos[25509].width = 34;
			font_info.char_infos[25509].height = 35;
			font_info.char_infos[25509].xoffset = 0;
			font_info.char_infos[25509].yoffset = 0;
			font_info.char_infos[25509].xadvance = 34;

			// This entry spans 508–541 across, and 20572 begins at 541.
			font_info.char_infos[25511].x = 508;
			font_info.char_infos[25511].y = 314;
			font_info.char_infos[25511].width = 33;
			font_info.char_infos[25511].height = 34;
			font_info.char_infos[25511].xoffset = 0;
			font_info.char_infos[25511].yoffset = 1;
			font_info.char_infos[25511].xadvance = 34;

			// This entry spans 517–551 across, and 25509 begins at 551.
			font_info.char_infos[25563].x = 517;
			font_info.char_infos[25563].y = 142;
			font_info.char_infos[25563].width = 34;
			font_info.char_infos[25563].height = 35;
			font_info.char_infos[25563].xoffset = 0;
			font_info.char_infos[25563].yoffset = 0;
			font_info.char_infos[25563].xadvance = 34;

			// This entry spans 683–718 across and 210–244 down.
			font_info.char_infos[25731].x = 683;
			font_info.char_infos[25731].y = 210;
			font_info.char_infos[25731].width = 35;
			font_info.char_infos[25731].height = 34;
			font_info.char_infos[25731].xoffset = 0;
			font_info.char_infos[25731].yoffset = 1;
			font_info.char_infos[25731].xadvance = 34;

			// This entry spans 175–210 across, and 25918 begins at 210.
			font_info.char_infos[25915].x = 175;
			font_info.char_infos[25915].y = 36;
			font_info.char_infos[25915].width = 35;
			font_info.char_infos[25915].height = 36;
			font_info.char_infos[25915].xoffset = -1;
			font_info.char_infos[25915].yoffset = -1;
			font_info.char_infos[25915].xadvance = 34;

			// This entry spans 210–245, and 38627 begins at 245.
			font_info.char_infos[25918].x = 210;
			font_info.char_infos[25918].y = 36;
			font_info.char_infos[25918].width = 35;
			font_info.char_infos[25918].height = 36;
			font_info.char_infos[25918].xoffset = -1;
			font_info.char_infos[25918].yoffset = -1;
			font_info.char_infos[25918].xadvance = 34;

			// This entry spans 431–466, and 25943 begins at 466.
			font_info.char_infos[25937].x = 431;
			font_info.char_infos[25937].y = 0;
			font_info.char_infos[25937].width = 35;
			font_info.char_infos[25937].height = 36;
			font_info.char_infos[25937].xoffset = -1;
			font_info.char_infos[25937].yoffset = -1;
			font_info.char_infos[25937].xadvance = 34;

			// This entry spans 466–501, and 22909 begins at 501.
			font_info.char_infos[25943].x = 466;
			font_info.char_infos[25943].y = 0;
			font_info.char_infos[25943].width = 35;
			font_info.char_infos[25943].height = 36;
			font_info.char_infos[25943].xoffset = -1;
			font_info.char_infos[25943].yoffset = -1;
			font_info.char_infos[25943].xadvance = 34;

			// This entry spans 70–105, and 33145 begins at 105.
			font_info.char_infos[25968].x = 70;
			font_info.char_infos[25968].y = 36;
			font_info.char_infos[25968].width = 35;
			font_info.char_infos[25968].height = 36;
			font_info.char_infos[25968].xoffset = -1;
			font_info.char_infos[25968].yoffset = -1;
			font_info.char_infos[25968].xadvance = 34;

			// The rectangle starts at x 0 on row 246. yoffset is 0.
			font_info.char_infos[25972].x = 0;
			font_info.char_infos[25972].y = 246;
			font_info.char_infos[25972].width = 35;
			font_info.char_infos[25972].height = 34;
			font_info.char_infos[25972].xoffset = -1;
			font_info.char_infos[25972].yoffset = 0;
			font_info.char_infos[25972].xadvance = 34;

			// With xoffset 0, width 34 equals the xadvance. The rectangle runs 279–313.
			font_info.char_infos[25973].x = 279;
			font_info.char_infos[25973].y = 36;
			font_info.char_infos[25973].width = 34;
			font_info.char_infos[25973].height = 36;
			font_info.char_infos[25973].xoffset = 0;
			font_info.char_infos[25973].yoffset = -1;
			font_info.char_infos[25973].xadvance = 34;

			// This entry spans 464–499, and 31777 begins at 499.
			font_info.char_infos[25993].x = 464;
			font_info.char_infos[25993].y = 72;
			font_info.char_infos[25993].width = 35;
			font_info.char_infos[25993].height = 35;
			font_info.char_infos[25993].xoffset = -1;
			font_info.char_infos[25993].yoffset = 0;
			font_info.char_infos[25993].xadvance = 34;

			// This entry spans 140–175 across, and 30906 begins at 175.
			font_info.char_infos[26032].x = 140;
			font_info.char_infos[26032].y = 107;
			font_info.char_infos[26032].width = 35;
			font_info.char_infos[26032].height = 35;
			font_info.char_infos[26032].xoffset = -1;
			font_info.char_infos[26032].yoffset = 0;
			font_info.char_infos[26032].xadvance = 34;

			// This entry spans 70–105 across, and 36820 begins at 105.
			font_info.char_infos[26041].x = 70;
			font_info.char_infos[26041].y = 246;
			font_info.char_infos[26041].width = 35;
			font_info.char_infos[26041].height = 34;
			font_info.char_infos[26041].xoffset = -1;
			font_info.char_infos[26041].yoffset = 1;
			font_info.char_infos[26041].xadvance = 34;

			// The xoffset of 6 and width 22 end at 28, leaving 6 on each side of the 34 xadvance.
			font_info.char_infos[26085].x = 81;
			font_info.char_infos[26085].y = 576;
			font_info.char_infos[26085].width = 22;
			font_info.char_infos[26085].height = 30;
			font_info.char_infos[26085].xoffset = 6;
			font_info.char_infos[26085].yoffset = 3;
			font_info.char_infos[26085].xadvance = 34;

			// This entry spans 192–224 across, and 30452 begins at 224.
			font_info.char_infos[26089].x = 192;
			font_info.char_infos[26089].y = 448;
			font_info.char_infos[26089].width = 32;
			font_info.char_infos[26089].height = 33;
			font_info.char_infos[26089].xoffset = 1;
			font_info.char_infos[26089].yoffset = 2;
			font_info.char_infos[26089].xadvance = 34;

			// This entry spans 657–691, and 24403 begins at 691.
			font_info.char_infos[26119].x = 657;
			font_info.char_infos[26119].y = 381;
			font_info.char_infos[26119].width = 34;
			font_info.char_infos[26119].height = 33;
			font_info.char_infos[26119].xoffset = 0;
			font_info.char_infos[26119].yoffset = 2;
			font_info.char_infos[26119].xadvance = 34;

			// This entry spans 321–352 across, and 12377 begins at 352.
			font_info.char_infos[26131].x = 321;
			font_info.char_infos[26131].y = 348;
			font_info.char_infos[26131].width = 31;
			font_info.char_infos[26131].height = 34;
			font_info.char_infos[26131].xoffset = 0;
			font_info.char_infos[26131].yoffset = 1;
			font_info.char_infos[26131].xadvance = 34;

			// This entry spans 344–378, and 12382 begins at 378.
			font_info.char_infos[26172].x = 344;
			font_info.char_infos[26172].y = 481;
			font_info.char_infos[26172].width = 34;
			font_info.char_infos[26172].height = 32;
			font_info.char_infos[26172].xoffset = 0;
			font_info.char_infos[26172].yoffset = 2;
			font_info.char_infos[26172].xadvance = 34;

			// The xoffset of 2 and width 32 end at 34. The rectangle runs 226–258.
			font_info.char_infos[26178].x = 226;
			font_info.char_infos[26178].y = 348;
			font_info.char_infos[26178].width = 32;
			font_info.char_infos[26178].height = 34;
			font_info.char_infos[26178].xoffset = 2;
			font_info.char_infos[26178].yoffset = 1;
			font_info.char_infos[26178].xadvance = 34;

			// This entry spans 281–316, and 35469 begins at 316.
			font_info.char_infos[26223].x = 281;
			font_info.char_infos[26223].y = 382;
			font_info.char_infos[26223].width = 35;
			font_info.char_infos[26223].height = 33;
			font_info.char_infos[26223].xoffset = -1;
			font_info.char_infos[26223].yoffset = 2;
			font_info.char_infos[26223].xadvance = 34;

			// This entry spans 194–226, directly before 26178.
			font_info.char_infos[26228].x = 194;
			font_info.char_infos[26228].y = 348;
			font_info.char_infos[26228].width = 32;
			font_info.char_infos[26228].height = 34;
			font_info.char_infos[26228].xoffset = 2;
			font_info.char_infos[26228].yoffset = 1;
			font_info.char_infos[26228].xadvance = 34;

			// This entry spans 68–102 across, and 38263 begins at 102.
			font_info.char_infos[26360].x = 68;
			font_info.char_infos[26360].y = 415;
			font_info.char_infos[26360].width = 34;
			font_info.char_infos[26360].height = 33;
			font_info.char_infos[26360].xoffset = 0;
			font_info.char_infos[26360].yoffset = 1;
			font_info.char_infos[26360].xadvance = 34;

			// This entry spans 211–246 across, and 20309 begins at 246.
			font_info.char_infos[26367].x = 211;
			font_info.char_infos[26367].y = 382;
			font_info.char_infos[26367].width = 35;
			font_info.char_infos[26367].height = 33;
			font_info.char_infos[26367].xoffset = -1;
			font_info.char_infos[26367].yoffset = 1;
			font_info.char_infos[26367].xadvance = 34;

			// This entry spans 419–453, and 23376 begins at 453.
			font_info.char_infos[26368].x = 419;
			font_info.char_infos[26368].y = 382;
			font_info.char_infos[26368].width = 34;
			font_info.char_infos[26368].height = 33;
			font_info.char_infos[26368].xoffset = 0;
			font_info.char_infos[26368].yoffset = 2;
			font_info.char_infos[26368].xadvance = 34;

			// This entry spans 140–174, and 35211 begins at 174.
			font_info.char_infos[26395].x = 140;
			font_info.char_infos[26395].y = 481;
			font_info.char_infos[26395].width = 34;
			font_info.char_infos[26395].height = 32;
			font_info.char_infos[26395].xoffset = 0;
			font_info.char_infos[26395].yoffset = 2;
			font_info.char_infos[26395].xadvance = 34;

			// This entry spans 338–371 across, and 21033 begins at 371.
			font_info.char_infos[26399].x = 338;
			font_info.char_infos[26399].y = 177;
			font_info.char_infos[26399].width = 33;
			font_info.char_infos[26399].height = 35;
			font_info.char_infos[26399].xoffset = -1;
			font_info.char_infos[26399].yoffset = 0;
			font_info.char_infos[26399].xadvance = 34;

			// This entry spans 315–350, and 29305 begins at 350.
			font_info.char_infos[26410].x = 315;
			font_info.char_infos[26410].y = 246;
			font_info.char_infos[26410].width = 35;
			font_info.char_infos[26410].height = 34;
			font_info.char_infos[26410].xoffset = -1;
			font_info.char_infos[26410].yoffset = 1;
			font_info.char_infos[26410].xadvance = 34;

			// This entry spans 140–175 across, and 31649 begins at 175.
			font_info.char_infos[26412].x = 140;
			font_info.char_infos[26412].y = 280;
			font_info.char_infos[26412].width = 35;
			font_info.char_infos[26412].height = 34;
			font_info.char_infos[26412].xoffset = -1;
			font_info.char_infos[26412].yoffset = 1;
			font_info.char_infos[26412].xadvance = 34;

			// This entry spans 252–288, and 27700 begins at 288.
			font_info.char_infos[26463].x = 252;
			font_info.char_infos[26463].y = 212;
			font_info.char_infos[26463].width = 36;
			font_info.char_infos[26463].height = 34;
			font_info.char_infos[26463].xoffset = -1;
			font_info.char_infos[26463].yoffset = 1;
			font_info.char_infos[26463].xadvance = 34;

			// This entry spans 420–455, and 33391 begins at 455.
			font_info.char_infos[26469].x = 420;
			font_info.char_infos[26469].y = 246;
			font_info.char_infos[26469].width = 35;
			font_info.char_infos[26469].height = 34;
			font_info.char_infos[26469].xoffset = -1;
			font_info.char_infos[26469].yoffset = 1;
			font_info.char_infos[26469].xadvance = 34;

			// This entry spans 360–396 across on the top row, and 39443 begins at 396.
			font_info.char_infos[26908].x = 360;
			font_info.char_infos[26908].y = 0;
			font_info.char_infos[26908].width = 36;
			font_info.char_infos[26908].height = 36;
			font_info.char_infos[26908].xoffset = -1;
			font_info.char_infos[26908].yoffset = -1;
			font_info.char_infos[26908].xadvance = 34;

			// Width 37 with xoffset -1 ends at 36, two past the xadvance. The rectangle runs
			// 545–582.
			font_info.char_infos[27005].x = 545;
			font_info.char_infos[27005].y = 36;
			font_info.char_infos[27005].width = 37;
			font_info.char_infos[27005].height = 35;
			font_info.char_infos[27005].xoffset = -1;
			font_info.char_infos[27005].yoffset = 0;
			font_info.char_infos[27005].xadvance = 34;

			// This entry spans 557–591, and 36321 begins at 591.
			font_info.char_infos[27060].x = 557;
			font_info.char_infos[27060].y = 280;
			font_info.char_infos[27060].width = 34;
			font_info.char_infos[27060].height = 34;
			font_info.char_infos[27060].xoffset = -1;
			font_info.char_infos[27060].yoffset = 1;
			font_info.char_infos[27060].xadvance = 34;

			// The rectangle starts at x 0 on row 107, and 24555 begins at 35.
			font_info.char_infos[27096].x = 0;
			font_info.char_infos[27096].y = 107;
			font_info.char_infos[27096].width = 35;
			font_info.char_infos[27096].height = 35;
			font_info.char_infos[27096].xoffset = -1;
			font_info.char_infos[27096].yoffset = 0;
			font_info.char_infos[27096].xadvance = 34;

			// This entry spans 105–140, and 26412 begins at 140.
			font_info.char_infos[27161].x = 105;
			font_info.char_infos[27161].y = 280;
			font_info.char_infos[27161].width = 35;
			font_info.char_infos[27161].height = 34;
			font_info.char_infos[27161].xoffset = -1;
			font_info.char_infos[27161].yoffset = 1;
			font_info.char_infos[27161].xadvance = 34;

			// This entry spans 36–72 across on the top row, and 39135 begins at 72.
			font_info.char_infos[27425].x = 36;
			font_info.char_infos[27425].y = 0;
			font_info.char_infos[27425].width = 36;
			font_info.char_infos[27425].height = 36;
			font_info.char_infos[27425].xoffset = -1;
			font_info.char_infos[27425].yoffset = -1;
			font_info.char_infos[27425].xadvance = 34;

			// This entry spans 521–555 across, and 35486 begins at 555.
			font_info.char_infos[27490].x = 521;
			font_info.char_infos[27490].y = 381;
			font_info.char_infos[27490].width = 34;
			font_info.char_infos[27490].height = 33;
			font_info.char_infos[27490].xoffset = 0;
			font_info.char_infos[27490].yoffset = 1;
			font_info.char_infos[27490].xadvance = 34;

			// This entry spans 489–523, and 35370 begins at 523.
			font_info.char_infos[27494].x = 489;
			font_info.char_infos[27494].y = 280;
			font_info.char_infos[27494].width = 34;
			font_info.char_infos[27494].height = 34;
			font_info.char_infos[27494].xoffset = 0;
			font_info.char_infos[27494].yoffset = 1;
			font_info.char_infos[27494].xadvance = 34;

			// This entry spans 144–180, and 24841 begins at 180.
			font_info.char_infos[27671].x = 144;
			font_info.char_infos[27671].y = 72;
			font_info.char_infos[27671].width = 36;
			font_info.char_infos[27671].height = 35;
			font_info.char_infos[27671].xoffset = -1;
			font_info.char_infos[27671].yoffset = 0;
			font_info.char_infos[27671].xadvance = 34;

			// This entry spans 288–324 across, and 28508 begins at 324.
			font_info.char_infos[27700].x = 288;
			font_info.char_infos[27700].y = 212;
			font_info.char_infos[27700].width = 36;
			font_info.char_infos[27700].height = 34;
			font_info.char_infos[27700].xoffset = -1;
			font_info.char_infos[27700].yoffset = 1;
			font_info.char_infos[27700].xadvance = 34;

			// yoffset 0 + height 34 = 34. The rectangle runs 648–683.
			font_info.char_infos[27841].x = 648;
			font_info.char_infos[27841].y = 210;
			font_info.char_infos[27841].width = 35;
			font_info.char_infos[27841].height = 34;
			font_info.char_infos[27841].xoffset = 0;
			font_info.char_infos[27841].yoffset = 0;
			font_info.char_infos[27841].xadvance = 34;

			// With xoffset 0 and width 34 the right side equals the xadvance. The rectangle runs
			// 381–415.
			font_info.char_infos[27861].x = 381;
			font_info.char_infos[27861].y = 36;
			font_info.char_infos[27861].width = 34;
			font_info.char_infos[27861].height = 36;
			font_info.char_infos[27861].xoffset = 0;
			font_info.char_infos[27861].yoffset = -1;
			font_info.char_infos[27861].xadvance = 34;

			// This entry spans 408–442, and 22040 begins at 442.
			font_info.char_infos[27880].x = 408;
			font_info.char_infos[27880].y = 314;
			font_info.char_infos[27880].width = 34;
			font_info.char_infos[27880].height = 34;
			font_info.char_infos[27880].xoffset = 0;
			font_info.char_infos[27880].yoffset = 0;
			font_info.char_infos[27880].xadvance = 34;

			// This entry spans 272–305, and 19976 begins at 305.
			font_info.char_infos[27934].x = 272;
			font_info.char_infos[27934].y = 177;
			font_info.char_infos[27934].width = 33;
			font_info.char_infos[27934].height = 35;
			font_info.char_infos[27934].xoffset = -1;
			font_info.char_infos[27934].yoffset = 0;
			font_info.char_infos[27934].xadvance = 34;

			// This entry spans 279–313, and 20498 begins at 313.
			font_info.char_infos[27963].x = 279;
			font_info.char_infos[27963].y = 142;
			font_info.char_infos[27963].width = 34;
			font_info.char_infos[27963].height = 35;
			font_info.char_infos[27963].xoffset = 0;
			font_info.char_infos[27963].yoffset = 0;
			font_info.char_infos[27963].xadvance = 34;

			// This entry spans 429–464, and 25993 begins at 464.
			font_info.char_infos[28145].x = 429;
			font_info.char_infos[28145].y = 72;
			font_info.char_infos[28145].width = 35;
			font_info.char_infos[28145].height = 35;
			font_info.char_infos[28145].xoffset = -1;
			font_info.char_infos[28145].yoffset = 0;
			font_info.char_infos[28145].xadvance = 34;

			// This entry spans 394–429 across, and 28145 begins at 429.
			font_info.char_infos[28187].x = 394;
			font_info.char_infos[28187].y = 72;
			font_info.char_infos[28187].width = 35;
			font_info.char_infos[28187].height = 35;
			font_info.char_infos[28187].xoffset = -1;
			font_info.char_infos[28187].yoffset = 0;
			font_info.char_infos[28187].xadvance = 34;

			// This entry spans 204–238 across, and 21213 begins at 238.
			font_info.char_infos[28310].x = 204;
			font_info.char_infos[28310].y = 177;
			font_info.char_infos[28310].width = 34;
			font_info.char_infos[28310].height = 35;
			font_info.char_infos[28310].xoffset = 0;
			font_info.char_infos[28310].yoffset = 0;
			font_info.char_infos[28310].xadvance = 34;

			// This entry spans 665–700, and '%' begins at 700.
			font_info.char_infos[28322].x = 665;
			font_info.char_infos[28322].y = 244;
			font_info.char_infos[28322].width = 35;
			font_info.char_infos[28322].height = 34;
			font_info.char_infos[28322].xoffset = -1;
			font_info.char_infos[28322].yoffset = 0;
			font_info.char_infos[28322].xadvance = 34;

			// This entry spans 35–70, and 22833 begins at 70.
			font_info.char_infos[28357].x = 35;
			font_info.char_infos[28357].y = 142;
			font_info.char_infos[28357].width = 35;
			font_info.char_infos[28357].height = 35;
			font_info.char_infos[28357].xoffset = -1;
			font_info.char_infos[28357].yoffset = 0;
			font_info.char_infos[28357].xadvance = 34;

			// This entry spans 324–360 across, and 30028 begins at 360.
			font_info.char_infos[28508].x = 324;
			font_info.char_infos[28508].y = 212;
			font_info.char_infos[28508].width = 36;
			font_info.char_infos[28508].height = 34;
			font_info.char_infos[28508].xoffset = -1;
			font_info.char_infos[28508].yoffset = 0;
			font_info.char_infos[28508].xadvance = 34;

			// This rectangle sits at the origin, spanning 0–36 in both directions. yoffset -1
			// gives a vertical span of -1 to 35.
			font_info.char_infos[28961].x = 0;
			font_info.char_infos[28961].y = 0;
			font_info.char_infos[28961].width = 36;
			font_info.char_infos[28961].height = 36;
			font_info.char_infos[28961].xoffset = -1;
			font_info.char_infos[28961].yoffset = -1;
			font_info.char_infos[28961].xadvance = 34;

			// This entry spans 108–144 on the top row, and 31227 begins at 144.
			font_info.char_infos[28982].x = 108;
			font_info.char_infos[28982].y = 0;
			font_info.char_infos[28982].width = 36;
			font_info.char_infos[28982].height = 36;
			font_info.char_infos[28982].xoffset = -1;
			font_info.char_infos[28982].yoffset = -1;
			font_info.char_infos[28982].xadvance = 34;

			// This entry spans 490–525 across, and 20307 begins at 525.
			font_info.char_infos[29190].x = 490;
			font_info.char_infos[29190].y = 246;
			font_info.char_infos[29190].width = 35;
			font_info.char_infos[29190].height = 34;
			font_info.char_infos[29190].xoffset = -1;
			font_info.char_infos[29190].yoffset = 1;
			font_info.char_infos[29190].xadvance = 34;

			// The xoffset of -1 and width 34 end at 33. The rectangle runs 619–653.
			font_info.char_infos[29289].x = 619;
			font_info.char_infos[29289].y = 141;
			font_info.char_infos[29289].width = 34;
			font_info.char_infos[29289].height = 35;
			font_info.char_infos[29289].xoffset = -1;
			font_info.char_infos[29289].yoffset = 0;
			font_info.char_infos[29289].xadvance = 34;

			// This entry spans 350–385 across, and 20302 begins at 385.
			font_info.char_infos[29305].x = 350;
			font_info.char_infos[29305].y = 246;
			font_info.char_infos[29305].width = 35;
			font_info.char_infos[29305].height = 34;
			font_info.char_infos[29305].xoffset = -1;
			font_info.char_infos[29305].yoffset = 1;
			font_info.char_infos[29305].xadvance = 34;

			// This entry spans 68–102, and 21051 begins at 102.
			font_info.char_infos[29366].x = 68;
			font_info.char_infos[29366].y = 177;
			font_info.char_infos[29366].width = 34;
			font_info.char_infos[29366].height = 35;
			font_info.char_infos[29366].xoffset = 0;
			font_info.char_infos[29366].yoffset = 0;
			font_info.char_infos[29366].xadvance = 34;

			// This entry spans 641–676, and 24489 begins at 676.
			font_info.char_infos[29421].x = 641;
			font_info.char_infos[29421].y = 0;
			font_info.char_infos[29421].width = 35;
			font_info.char_infos[29421].height = 36;
			font_info.char_infos[29421].xoffset = -1;
			font_info.char_infos[29421].yoffset = -1;
			font_info.char_infos[29421].xadvance = 34;

			// This entry spans 216–252, and 31169 begins at 252.
			font_info.char_infos[29554].x = 216;
			font_info.char_infos[29554].y = 0;
			font_info.char_infos[29554].width = 36;
			font_info.char_infos[29554].height = 36;
			font_info.char_infos[29554].xoffset = -1;
			font_info.char_infos[29554].yoffset = -1;
			font_info.char_infos[29554].xadvance = 34;

			// This entry spans 374–408, and 27880 begins at 408.
			font_info.char_infos[29575].x = 374;
			font_info.char_infos[29575].y = 314;
			font_info.char_infos[29575].width = 34;
			font_info.char_infos[29575].height = 34;
			font_info.char_infos[29575].xoffset = 0;
			font_info.char_infos[29575].yoffset = 1;
			font_info.char_infos[29575].xadvance = 34;

			// The xoffset of -1 and width 32 end at 31. The rectangle runs 32–64.
			font_info.char_infos[29992].x = 32;
			font_info.char_infos[29992].y = 448;
			font_info.char_infos[29992].width = 32;
			font_info.char_infos[29992].height = 33;
			font_info.char_infos[29992].xoffset = -1;
			font_info.char_infos[29992].yoffset = 2;
			font_info.char_infos[29992].xadvance = 34;

			// This entry spans 360–396 across, and 32032 begins at 396.
			font_info.char_infos[30028].x = 360;
			font_info.char_infos[30028].y = 212;
			font_info.char_infos[30028].width = 36;
			font_info.char_infos[30028].height = 34;
			font_info.char_infos[30028].xoffset = -1;
			font_info.char_infos[30028].yoffset = 1;
			font_info.char_infos[30028].xadvance = 34;

			// This entry spans 140–175, and 35226 begins at 175.
			font_info.char_infos[30058].x = 140;
			font_info.char_infos[30058].y = 246;
			font_info.char_infos[30058].width = 35;
			font_info.char_infos[30058].height = 34;
			font_info.char_infos[30058].xoffset = -1;
			font_info.char_infos[30058].yoffset = 0;
			font_info.char_infos[30058].xadvance = 34;

			// This entry spans 614–650, and 38911 begins at 650.
			font_info.char_infos[30330].x = 614;
			font_info.char_infos[30330].y = 348;
			font_info.char_infos[30330].width = 36;
			font_info.char_infos[30330].height = 33;
			font_info.char_infos[30330].xoffset = -1;
			font_info.char_infos[30330].yoffset = 1;
			font_info.char_infos[30330].xadvance = 34;

			// The xoffset of 2 and width 30 end at 32. yoffset 0 + height 35 = 35.
			font_info.char_infos[30340].x = 568;
			font_info.char_infos[30340].y = 177;
			font_info.char_infos[30340].width = 30;
			font_info.char_infos[30340].height = 35;
			font_info.char_infos[30340].xoffset = 2;
			font_info.char_infos[30340].yoffset = 0;
			font_info.char_infos[30340].xadvance = 34;

			// The xoffset of 6 and width 22 end at 28, leaving 6 on each side, the same layout as
			// 26085.
			font_info.char_infos[30446].x = 610;
			font_info.char_infos[30446].y = 447;
			font_info.char_infos[30446].width = 22;
			font_info.char_infos[30446].height = 33;
			font_info.char_infos[30446].xoffset = 6;
			font_info.char_infos[30446].yoffset = 2;
			font_info.char_infos[30446].xadvance = 34;

			// The xoffset of 3 and width 31 end at 34, equal to the xadvance.
			font_info.char_infos[30452].x = 224;
			font_info.char_infos[30452].y = 448;
			font_info.char_infos[30452].width = 31;
			font_info.char_infos[30452].height = 33;
			font_info.char_infos[30452].xoffset = 3;
			font_info.char_infos[30452].yoffset = 1;
			font_info.char_infos[30452].xadvance = 34;

			// The rectangle starts at x 0 on row 448. The xoffset of 2 and width 32 end at 34.
			font_info.char_infos[30496].x = 0;
			font_info.char_infos[30496].y = 448;
			font_info.char_infos[30496].width = 32;
			font_info.char_infos[30496].height = 33;
			font_info.char_infos[30496].xoffset = 2;
			font_info.char_infos[30496].yoffset = 2;
			font_info.char_infos[30496].xadvance = 34;

			// With xoffset 0 and width 31 the right side is 31. yoffset -1 + height 36 = 35.
			font_info.char_infos[30693].x = 514;
			font_info.char_infos[30693].y = 36;
			font_info.char_infos[30693].width = 31;
			font_info.char_infos[30693].height = 36;
			font_info.char_infos[30693].xoffset = 0;
			font_info.char_infos[30693].yoffset = -1;
			font_info.char_infos[30693].xadvance = 34;

			// This entry spans 72–108, and 32076 begins at 108.
			font_info.char_infos[30772].x = 72;
			font_info.char_infos[30772].y = 72;
			font_info.char_infos[30772].width = 36;
			font_info.char_infos[30772].height = 35;
			font_info.char_infos[30772].xoffset = -1;
			font_info.char_infos[30772].yoffset = 0;
			font_info.char_infos[30772].xadvance = 34;

			// This entry spans 175–210, and 34899 begins at 210.
			font_info.char_infos[30906].x = 175;
			font_info.char_infos[30906].y = 107;
			font_info.char_infos[30906].width = 35;
			font_info.char_infos[30906].height = 35;
			font_info.char_infos[30906].xoffset = -1;
			font_info.char_infos[30906].yoffset = 0;
			font_info.char_infos[30906].xadvance = 34;

			// This entry spans 252–288 on the top row, and 20687 begins at 288.
			font_info.char_infos[31169].x = 252;
			font_info.char_infos[31169].y = 0;
			font_info.char_infos[31169].width = 36;
			font_info.char_infos[31169].height = 36;
			font_info.char_infos[31169].xoffset = -1;
			font_info.char_infos[31169].yoffset = -1;
			font_info.char_infos[31169].xadvance = 34;

			// This entry spans 144–180, and 24460 begins at 180.
			font_info.char_infos[31227].x = 144;
			font_info.char_infos[31227].y = 0;
			font_info.char_infos[31227].width = 36;
			font_info.char_infos[31227].height = 36;
			font_info.char_infos[31227].xoffset = -1;
			font_info.char_infos[31227].yoffset = -1;
			font_info.char_infos[31227].xadvance = 34;

			// This entry spans 623–657 across, and 26119 begins at 657.
			font_info.char_infos[31354].x = 623;
			font_info.char_infos[31354].y = 381;
			font_info.char_infos[31354].width = 34;
			font_info.char_infos[31354].height = 33;
			font_info.char_infos[31354].xoffset = 0;
			font_info.char_infos[31354].yoffset = 1;
			font_info.char_infos[31354].xadvance = 34;

			// This entry spans 560–595, and 35703 begins at 595.
			font_info.char_infos[31361].x = 560;
			font_info.char_infos[31361].y = 107;
			font_info.char_infos[31361].width = 35;
			font_info.char_infos[31361].height = 35;
			font_info.char_infos[31361].xoffset = -1;
			font_info.char_infos[31361].yoffset = 0;
			font_info.char_infos[31361].xadvance = 34;

			// The rectangle starts at x 0 on row 415. The xoffset of -1 and width 34 end at 33.
			font_info.char_infos[31391].x = 0;
			font_info.char_infos[31391].y = 415;
			font_info.char_infos[31391].width = 34;
			font_info.char_infos[31391].height = 33;
			font_info.char_infos[31391].xoffset = -1;
			font_info.char_infos[31391].yoffset = 1;
			font_info.char_infos[31391].xadvance = 34;

			// This entry spans 34–68, and 26360 begins at 68.
			font_info.char_infos[31435].x = 34;
			font_info.char_infos[31435].y = 415;
			font_info.char_infos[31435].width = 34;
			font_info.char_infos[31435].height = 33;
			font_info.char_infos[31435].xoffset = 0;
			font_info.char_infos[31435].yoffset = 1;
			font_info.char_infos[31435].xadvance = 34;

			// This entry spans 175–210, and 37096 begins at 210.
			font_info.char_infos[31649].x = 175;
			font_info.char_infos[31649].y = 280;
			font_info.char_infos[31649].width = 35;
			font_info.char_infos[31649].height = 34;
			font_info.char_infos[31649].xoffset = -1;
			font_info.char_infos[31649].yoffset = 0;
			font_info.char_infos[31649].xadvance = 34;

			// This entry spans 210–245 across, and 19982 begins at 245.
			font_info.char_infos[31665].x = 210;
			font_info.char_infos[31665].y = 142;
			font_info.char_infos[31665].width = 35;
			font_info.char_infos[31665].height = 35;
			font_info.char_infos[31665].xoffset = -1;
			font_info.char_infos[31665].yoffset = 0;
			font_info.char_infos[31665].xadvance = 34;

			// This entry spans 499–534, and 32080 begins at 534.
			font_info.char_infos[31777].x = 499;
			font_info.char_infos[31777].y = 72;
			font_info.char_infos[31777].width = 35;
			font_info.char_infos[31777].height = 35;
			font_info.char_infos[31777].xoffset = -1;
			font_info.char_infos[31777].yoffset = 0;
			font_info.char_infos[31777].xadvance = 34;

			// This entry spans 437–470, and 21644 begins at 470.
			font_info.char_infos[32004].x = 437;
			font_info.char_infos[32004].y = 177;
			font_info.char_infos[32004].width = 33;
			font_info.char_infos[32004].height = 35;
			font_info.char_infos[32004].xoffset = -1;
			font_info.char_infos[32004].yoffset = 0;
			font_info.char_infos[32004].xadvance = 34;

			// This entry spans 396–432, and 33073 begins at 432.
			font_info.char_infos[32032].x = 396;
			font_info.char_infos[32032].y = 212;
			font_info.char_infos[32032].width = 36;
			font_info.char_infos[32032].height = 34;
			font_info.char_infos[32032].xoffset = -1;
			font_info.char_infos[32032].yoffset = 1;
			font_info.char_infos[32032].xadvance = 34;

			// The rectangle starts at x 0 on row 177, and 25163 begins at 34.
			font_info.char_infos[32048].x = 0;
			font_info.char_infos[32048].y = 177;
			font_info.char_infos[32048].width = 34;
			font_info.char_infos[32048].height = 35;
			font_info.char_infos[32048].xoffset = -1;
			font_info.char_infos[32048].yoffset = 0;
			font_info.char_infos[32048].xadvance = 34;

			// This entry spans 324–360 on the top row, and 26908 begins at 360.
			font_info.char_infos[32066].x = 324;
			font_info.char_infos[32066].y = 0;
			font_info.char_infos[32066].width = 36;
			font_info.char_infos[32066].height = 36;
			font_info.char_infos[32066].xoffset = -1;
			font_info.char_infos[32066].yoffset = -1;
			font_info.char_infos[32066].xadvance = 34;

			// This entry spans 108–144, and 27671 begins at 144.
			font_info.char_infos[32076].x = 108;
			font_info.char_infos[32076].y = 72;
			font_info.char_infos[32076].width = 36;
			font_info.char_infos[32076].height = 35;
			font_info.char_infos[32076].xoffset = -1;
			font_info.char_infos[32076].yoffset = 0;
			font_info.char_infos[32076].xadvance = 34;

			// This entry spans 534–569, and 32154 begins at 569.
			font_info.char_infos[32080].x = 534;
			font_info.char_infos[32080].y = 72;
			font_info.char_infos[32080].width = 35;
			font_info.char_infos[32080].height = 35;
			font_info.char_infos[32080].xoffset = -1;
			font_info.char_infos[32080].yoffset = 0;
			font_info.char_infos[32080].xadvance = 34;

			// This entry spans 36–72 across, and 30772 begins at 72.
			font_info.char_infos[32118].x = 36;
			font_info.char_infos[32118].y = 72;
			font_info.char_infos[32118].width = 36;
			font_info.char_infos[32118].height = 35;
			font_info.char_infos[32118].xoffset = -1;
			font_info.char_infos[32118].yoffset = 0;
			font_info.char_infos[32118].xadvance = 34;

			// This entry spans 569–604 on row 71, and 25244 begins at 604.
			font_info.char_infos[32154].x = 569;
			font_info.char_infos[32154].y = 71;
			font_info.char_infos[32154].width = 35;
			font_info.char_infos[32154].height = 35;
			font_info.char_infos[32154].xoffset = -1;
			font_info.char_infos[32154].yoffset = 0;
			font_info.char_infos[32154].xadvance = 34;

			// This entry spans 140–175, and 25915 begins at 175.
			font_info.char_infos[32654].x = 140;
			font_info.char_infos[32654].y = 36;
			font_info.char_infos[32654].width = 35;
			font_info.char_infos[32654].height = 36;
			font_info.char_infos[32654].xoffset = -1;
			font_info.char_infos[32654].yoffset = -1;
			font_info.char_infos[32654].xadvance = 34;

			// The xoffset of 1 and width 33 end at 34. yoffset 1 + height 33 = 34.
			font_info.char_infos[32773].x = 538;
			font_info.char_infos[32773].y = 414;
			font_info.char_infos[32773].width = 33;
			font_info.char_infos[32773].height = 33;
			font_info.char_infos[32773].xoffset = 1;
			font_info.char_infos[32773].yoffset = 1;
			font_info.char_infos[32773].xadvance = 34;

			// This entry spans 595–630 across, and 20633 begins at 630.
			font_info.char_infos[32972].x = 595;
			font_info.char_infos[32972].y = 246;
			font_info.char_infos[32972].width = 35;
			font_info.char_infos[32972].height = 34;
			font_info.char_infos[32972].xoffset = 0;
			font_info.char_infos[32972].yoffset = 1;
			font_info.char_infos[32972].xadvance = 34;

			// This entry spans 432–468, and 36215 begins at 468.
			font_info.char_infos[33073].x = 432;
			font_info.char_infos[33073].y = 212;
			font_info.char_infos[33073].width = 36;
			font_info.char_infos[33073].height = 34;
			font_info.char_infos[33073].xoffset = -1;
			font_info.char_infos[33073].yoffset = 1;
			font_info.char_infos[33073].xadvance = 34;

			// This entry spans 105–140, and 32654 begins at 140.
			font_info.char_infos[33145].x = 105;
			font_info.char_infos[33145].y = 36;
			font_info.char_infos[33145].width = 35;
			font_info.char_infos[33145].height = 36;
			font_info.char_infos[33145].xoffset = -1;
			font_info.char_infos[33145].yoffset = -1;
			font_info.char_infos[33145].xadvance = 34;

			// The xoffset of 6 and width 22 end at 28, leaving 6 on each side of 34, like 26085
			// and 30446.
			font_info.char_infos[33258].x = 598;
			font_info.char_infos[33258].y = 177;
			font_info.char_infos[33258].width = 22;
			font_info.char_infos[33258].height = 35;
			font_info.char_infos[33258].xoffset = 6;
			font_info.char_infos[33258].yoffset = 0;
			font_info.char_infos[33258].xadvance = 34;

			// This entry spans 35–70, and 25968 begins at 70.
			font_info.char_infos[33288].x = 35;
			font_info.char_infos[33288].y = 36;
			font_info.char_infos[33288].width = 35;
			font_info.char_infos[33288].height = 36;
			font_info.char_infos[33288].xoffset = -1;
			font_info.char_infos[33288].yoffset = -1;
			font_info.char_infos[33288].xadvance = 34;

			// This entry spans 455–490 across, and 29190 begins at 490.
			font_info.char_infos[33391].x = 455;
			font_info.char_infos[33391].y = 246;
			font_info.char_infos[33391].width = 35;
			font_info.char_infos[33391].height = 34;
			font_info.char_infos[33391].xoffset = 0;
			font_info.char_infos[33391].yoffset = 1;
			font_info.char_infos[33391].xadvance = 34;

			// This entry spans 674–709 across and 71–106 down.
			font_info.char_infos[33521].x = 674;
			font_info.char_infos[33521].y = 71;
			font_info.char_infos[33521].width = 35;
			font_info.char_infos[33521].height = 35;
			font_info.char_infos[33521].xoffset = -1;
			font_info.char_infos[33521].yoffset = 0;
			font_info.char_infos[33521].xadvance = 34;

			// This entry spans 70–105 across, and 24471 begins at 105.
			font_info.char_infos[34892].x = 70;
			font_info.char_infos[34892].y = 107;
			font_info.char_infos[34892].width = 35;
			font_info.char_infos[34892].height = 35;
			font_info.char_infos[34892].xoffset = -1;
			font_info.char_infos[34892].yoffset = 0;
			font_info.char_infos[34892].xadvance = 34;

			// This entry spans 210–245, and 35013 begins at 245.
			font_info.char_infos[34899].x = 210;
			font_info.char_infos[34899].y = 107;
			font_info.char_infos[34899].width = 35;
			font_info.char_infos[34899].height = 35;
			font_info.char_infos[34899].xoffset = -1;
			font_info.char_infos[34899].yoffset = 0;
			font_info.char_infos[34899].xadvance = 34;

			// This entry spans 606–641, and 29421 begins at 641.
			font_info.char_infos[34909].x = 606;
			font_info.char_infos[34909].y = 0;
			font_info.char_infos[34909].width = 35;
			font_info.char_infos[34909].height = 36;
			font_info.char_infos[34909].xoffset = -1;
			font_info.char_infos[34909].yoffset = -1;
			font_info.char_infos[34909].xadvance = 34;

			// This entry spans 245–280, and 24453 begins at 280.
			font_info.char_infos[35013].x = 245;
			font_info.char_infos[35013].y = 107;
			font_info.char_infos[35013].width = 35;
			font_info.char_infos[35013].height = 35;
			font_info.char_infos[35013].xoffset = -1;
			font_info.char_infos[35013].yoffset = 0;
			font_info.char_infos[35013].xadvance = 34;

			// This entry spans 659–693 across and 280–314 down.
			font_info.char_infos[35201].x = 659;
			font_info.char_infos[35201].y = 280;
			font_info.char_infos[35201].width = 34;
			font_info.char_infos[35201].height = 34;
			font_info.char_infos[35201].xoffset = 0;
			font_info.char_infos[35201].yoffset = 1;
			font_info.char_infos[35201].xadvance = 34;

			// This entry spans 174–208, and 12397 begins at 208.
			font_info.char_infos[35211].x = 174;
			font_info.char_infos[35211].y = 481;
			font_info.char_infos[35211].width = 34;
			font_info.char_infos[35211].height = 32;
			font_info.char_infos[35211].xoffset = -1;
			font_info.char_infos[35211].yoffset = 2;
			font_info.char_infos[35211].xadvance = 34;

			// The rectangle starts at x 0 on row 72, and 32118 begins at 36.
			font_info.char_infos[35215].x = 0;
			font_info.char_infos[35215].y = 72;
			font_info.char_infos[35215].width = 36;
			font_info.char_infos[35215].height = 35;
			font_info.char_infos[35215].xoffset = -1;
			font_info.char_infos[35215].yoffset = 0;
			font_info.char_infos[35215].xadvance = 34;

			// This entry spans 175–210 across, and 20998 begins at 210.
			font_info.char_infos[35226].x = 175;
			font_info.char_infos[35226].y = 246;
			font_info.char_infos[35226].width = 35;
			font_info.char_infos[35226].height = 34;
			font_info.char_infos[35226].xoffset = -1;
			font_info.char_infos[35226].yoffset = 0;
			font_info.char_infos[35226].xadvance = 34;

			// This entry spans 315–350, and 20316 begins at 350.
			font_info.char_infos[35299].x = 315;
			font_info.char_infos[35299].y = 107;
			font_info.char_infos[35299].width = 35;
			font_info.char_infos[35299].height = 35;
			font_info.char_infos[35299].xoffset = -1;
			font_info.char_infos[35299].yoffset = 0;
			font_info.char_infos[35299].xadvance = 34;

			// The xoffset of 1 and width 32 end at 33. The rectangle runs 510–542.
			font_info.char_infos[35328].x = 510;
			font_info.char_infos[35328].y = 481;
			font_info.char_infos[35328].width = 32;
			font_info.char_infos[35328].height = 32;
			font_info.char_infos[35328].xoffset = 1;
			font_info.char_infos[35328].yoffset = 2;
			font_info.char_infos[35328].xadvance = 34;

			// This entry spans 523–557, and 27060 begins at 557.
			font_info.char_infos[35370].x = 523;
			font_info.char_infos[35370].y = 280;
			font_info.char_infos[35370].width = 34;
			font_info.char_infos[35370].height = 34;
			font_info.char_infos[35370].xoffset = 0;
			font_info.char_infos[35370].yoffset = 1;
			font_info.char_infos[35370].xadvance = 34;

			// This entry spans 35–70 with xoffset 0.
			font_info.char_infos[35373].x = 35;
			font_info.char_infos[35373].y = 246;
			font_info.char_infos[35373].width = 35;
			font_info.char_infos[35373].height = 34;
			font_info.char_infos[35373].xoffset = 0;
			font_info.char_infos[35373].yoffset = 1;
			font_info.char_infos[35373].xadvance = 34;

			// This entry spans 385–419, and 26368 begins at 419.
			font_info.char_infos[35413].x = 385;
			font_info.char_infos[35413].y = 382;
			font_info.char_infos[35413].width = 34;
			font_info.char_infos[35413].height = 33;
			font_info.char_infos[35413].xoffset = 0;
			font_info.char_infos[35413].yoffset = 2;
			font_info.char_infos[35413].xadvance = 34;

			// This entry spans 483–517, and 25563 begins at 517.
			font_info.char_infos[35443].x = 483;
			font_info.char_infos[35443].y = 142;
			font_info.char_infos[35443].width = 34;
			font_info.char_infos[35443].height = 35;
			font_info.char_infos[35443].xoffset = 0;
			font_info.char_infos[35443].yoffset = 0;
			font_info.char_infos[35443].xadvance = 34;

			// With xoffset 0, width 35 runs one past the xadvance. The rectangle runs 316–351.
			font_info.char_infos[35469].x = 316;
			font_info.char_infos[35469].y = 382;
			font_info.char_infos[35469].width = 35;
			font_info.char_infos[35469].height = 33;
			font_info.char_infos[35469].xoffset = 0;
			font_info.char_infos[35469].yoffset = 2;
			font_info.char_infos[35469].xadvance = 34;

			// This entry spans 555–589, and 19990 begins at 589.
			font_info.char_infos[35486].x = 555;
			font_info.char_infos[35486].y = 381;
			font_info.char_infos[35486].width = 34;
			font_info.char_infos[35486].height = 33;
			font_info.char_infos[35486].xoffset = 0;
			font_info.char_infos[35486].yoffset = 2;
			font_info.char_infos[35486].xadvance = 34;

			// This entry spans 68–102, and 23432 begins at 102.
			font_info.char_infos[35501].x = 68;
			font_info.char_infos[35501].y = 314;
			font_info.char_infos[35501].width = 34;
			font_info.char_infos[35501].height = 34;
			font_info.char_infos[35501].xoffset = 0;
			font_info.char_infos[35501].yoffset = 1;
			font_info.char_infos[35501].xadvance = 34;

			// This entry spans 381–415 across, and 36947 begins at 415.
			font_info.char_infos[35504].x = 381;
			font_info.char_infos[35504].y = 142;
			font_info.char_infos[35504].width = 34;
			font_info.char_infos[35504].height = 35;
			font_info.char_infos[35504].xoffset = 0;
			font_info.char_infos[35504].yoffset = 0;
			font_info.char_infos[35504].xadvance = 34;

			// This entry spans 472–505, and 12466 begins at 505.
			font_info.char_infos[35519].x = 472;
			font_info.char_infos[35519].y = 415;
			font_info.char_infos[35519].width = 33;
			font_info.char_infos[35519].height = 33;
			font_info.char_infos[35519].xoffset = 0;
			font_info.char_infos[35519].yoffset = 2;
			font_info.char_infos[35519].xadvance = 34;

			// With xoffset 0, width 35 ends one past 34. The rectangle runs 595–630.
			font_info.char_infos[35703].x = 595;
			font_info.char_infos[35703].y = 106;
			font_info.char_infos[35703].width = 35;
			font_info.char_infos[35703].height = 35;
			font_info.char_infos[35703].xoffset = 0;
			font_info.char_infos[35703].yoffset = 0;
			font_info.char_infos[35703].xadvance = 34;

			// This entry spans 141–176, and 20516 begins at 176.
			font_info.char_infos[36049].x = 141;
			font_info.char_infos[36049].y = 382;
			font_info.char_infos[36049].width = 35;
			font_info.char_infos[36049].height = 33;
			font_info.char_infos[36049].xoffset = -1;
			font_info.char_infos[36049].yoffset = 2;
			font_info.char_infos[36049].xadvance = 34;

			// This entry spans 571–606, and 34909 begins at 606.
			font_info.char_infos[36074].x = 571;
			font_info.char_infos[36074].y = 0;
			font_info.char_infos[36074].width = 35;
			font_info.char_infos[36074].height = 36;
			font_info.char_infos[36074].xoffset = -1;
			font_info.char_infos[36074].yoffset = -1;
			font_info.char_infos[36074].xadvance = 34;

			// This entry spans 468–504, and 36229 begins at 504.
			font_info.char_infos[36215].x = 468;
			font_info.char_infos[36215].y = 212;
			font_info.char_infos[36215].width = 36;
			font_info.char_infos[36215].height = 34;
			font_info.char_infos[36215].xoffset = -1;
			font_info.char_infos[36215].yoffset = 1;
			font_info.char_infos[36215].xadvance = 34;

			// This entry spans 504–540, and 36796 begins at 540.
			font_info.char_infos[36229].x = 504;
			font_info.char_infos[36229].y = 212;
			font_info.char_infos[36229].width = 36;
			font_info.char_infos[36229].height = 34;
			font_info.char_infos[36229].xoffset = -1;
			font_info.char_infos[36229].yoffset = 1;
			font_info.char_infos[36229].xadvance = 34;

			// This entry spans 280–315 across, and 26410 begins at 315.
			font_info.char_infos[36275].x = 280;
			font_info.char_infos[36275].y = 246;
			font_info.char_infos[36275].width = 35;
			font_info.char_infos[36275].height = 34;
			font_info.char_infos[36275].xoffset = -1;
			font_info.char_infos[36275].yoffset = 1;
			font_info.char_infos[36275].xadvance = 34;

			// This entry spans 591–625, and 12470 begins at 625.
			font_info.char_infos[36321].x = 591;
			font_info.char_infos[36321].y = 280;
			font_info.char_infos[36321].width = 34;
			font_info.char_infos[36321].height = 34;
			font_info.char_infos[36321].xoffset = 0;
			font_info.char_infos[36321].yoffset = 1;
			font_info.char_infos[36321].xadvance = 34;

			// With xoffset 0, width 36 runs two past the xadvance. The rectangle runs 654–690.
			font_info.char_infos[36367].x = 654;
			font_info.char_infos[36367].y = 36;
			font_info.char_infos[36367].width = 36;
			font_info.char_infos[36367].height = 35;
			font_info.char_infos[36367].xoffset = 0;
			font_info.char_infos[36367].yoffset = 0;
			font_info.char_infos[36367].xadvance = 34;

			// This entry spans 540–576, and 37117 begins at 576.
			font_info.char_infos[36796].x = 540;
			font_info.char_infos[36796].y = 212;
			font_info.char_infos[36796].width = 36;
			font_info.char_infos[36796].height = 34;
			font_info.char_infos[36796].xoffset = -1;
			font_info.char_infos[36796].yoffset = 1;
			font_info.char_infos[36796].xadvance = 34;

			// This entry spans 630–665, and 36914 begins at 665.
			font_info.char_infos[36817].x = 630;
			font_info.char_infos[36817].y = 106;
			font_info.char_infos[36817].width = 35;
			font_info.char_infos[36817].height = 35;
			font_info.char_infos[36817].xoffset = -1;
			font_info.char_infos[36817].yoffset = 0;
			font_info.char_infos[36817].xadvance = 34;

			// This entry spans 105–140 across, and 30058 begins at 140.
			font_info.char_infos[36820].x = 105;
			font_info.char_infos[36820].y = 246;
			font_info.char_infos[36820].width = 35;
			font_info.char_infos[36820].height = 34;
			font_info.char_infos[36820].xoffset = -1;
			font_info.char_infos[36820].yoffset = 1;
			font_info.char_infos[36820].xadvance = 34;

			// This entry spans 449–483 across, and 35443 begins at 483.
			font_info.char_infos[36861].x = 449;
			font_info.char_infos[36861].y = 142;
			font_info.char_infos[36861].width = 34;
			font_info.char_infos[36861].height = 35;
			font_info.char_infos[36861].xoffset = -1;
			font_info.char_infos[36861].yoffset = 0;
			font_info.char_infos[36861].xadvance = 34;

			// This entry spans 306–340, and 39640 begins at 340.
			font_info.char_infos[36890].x = 306;
			font_info.char_infos[36890].y = 314;
			font_info.char_infos[36890].width = 34;
			font_info.char_infos[36890].height = 34;
			font_info.char_infos[36890].xoffset = -1;
			font_info.char_infos[36890].yoffset = 1;
			font_info.char_infos[36890].xadvance = 34;

			// This entry spans 385–420, and 25246 begins at 420.
			font_info.char_infos[36895].x = 385;
			font_info.char_infos[36895].y = 280;
			font_info.char_infos[36895].width = 35;
			font_info.char_infos[36895].height = 34;
			font_info.char_infos[36895].xoffset = -1;
			font_info.char_infos[36895].yoffset = 1;
			font_info.char_infos[36895].xadvance = 34;

			// This entry spans 350–385, and 36895 begins at 385.
			font_info.char_infos[36899].x = 350;
			font_info.char_infos[36899].y = 280;
			font_info.char_infos[36899].width = 35;
			font_info.char_infos[36899].height = 34;
			font_info.char_infos[36899].xoffset = -1;
			font_info.char_infos[36899].yoffset = 1;
			font_info.char_infos[36899].xadvance = 34;

			// This entry spans 665–700 across, and 65289 begins at 700.
			font_info.char_infos[36914].x = 665;
			font_info.char_infos[36914].y = 106;
			font_info.char_infos[36914].width = 35;
			font_info.char_infos[36914].height = 35;
			font_info.char_infos[36914].xoffset = -1;
			font_info.char_infos[36914].yoffset = 0;
			font_info.char_infos[36914].xadvance = 34;

			// The rectangle starts at x 0 on row 142, and 28357 begins at 35.
			font_info.char_infos[36938].x = 0;
			font_info.char_infos[36938].y = 142;
			font_info.char_infos[36938].width = 35;
			font_info.char_infos[36938].height = 35;
			font_info.char_infos[36938].xoffset = -1;
			font_info.char_infos[36938].yoffset = 0;
			font_info.char_infos[36938].xadvance = 34;

			// This entry spans 415–449 across, and 36861 begins at 449.
			font_info.char_infos[36947].x = 415;
			font_info.char_infos[36947].y = 142;
			font_info.char_infos[36947].width = 34;
			font_info.char_infos[36947].height = 35;
			font_info.char_infos[36947].xoffset = -1;
			font_info.char_infos[36947].yoffset = 0;
			font_info.char_infos[36947].xadvance = 34;

			// This entry spans 315–350 across, and 36899 begins at 350.
			font_info.char_infos[36948].x = 315;
			font_info.char_infos[36948].y = 280;
			font_info.char_infos[36948].width = 35;
			font_info.char_infos[36948].height = 34;
			font_info.char_infos[36948].xoffset = -1;
			font_info.char_infos[36948].yoffset = 1;
			font_info.char_infos[36948].xadvance = 34;

			// This entry spans 280–315, and 36948 begins at 315.
			font_info.char_infos[36969].x = 280;
			font_info.char_infos[36969].y = 280;
			font_info.char_infos[36969].width = 35;
			font_info.char_infos[36969].height = 34;
			font_info.char_infos[36969].xoffset = -1;
			font_info.char_infos[36969].yoffset = 1;
			font_info.char_infos[36969].xadvance = 34;

			// This entry spans 245–280, and 36969 begins at 280.
			font_info.char_infos[36984].x = 245;
			font_info.char_infos[36984].y = 280;
			font_info.char_infos[36984].width = 35;
			font_info.char_infos[36984].height = 34;
			font_info.char_infos[36984].xoffset = -1;
			font_info.char_infos[36984].yoffset = 1;
			font_info.char_infos[36984].xadvance = 34;

			// With xoffset 0, width 35 exceeds 34. The rectangle runs 210–245.
			font_info.char_infos[37096].x = 210;
			font_info.char_infos[37096].y = 280;
			font_info.char_infos[37096].width = 35;
			font_info.char_infos[37096].height = 34;
			font_info.char_infos[37096].xoffset = 0;
			font_info.char_infos[37096].yoffset = 1;
			font_info.char_infos[37096].xadvance = 34;

			// This entry spans 576–612, and 37329 begins at 612.
			font_info.char_infos[37117].x = 576;
			font_info.char_infos[37117].y = 212;
			font_info.char_infos[37117].width = 36;
			font_info.char_infos[37117].height = 34;
			font_info.char_infos[37117].xoffset = -1;
			font_info.char_infos[37117].yoffset = 1;
			font_info.char_infos[37117].xadvance = 34;

			// This entry spans 306–340 across, and 12487 begins at 340.
			font_info.char_infos[37197].x = 306;
			font_info.char_infos[37197].y = 415;
			font_info.char_infos[37197].width = 34;
			font_info.char_infos[37197].height = 33;
			font_info.char_infos[37197].xoffset = 0;
			font_info.char_infos[37197].yoffset = 2;
			font_info.char_infos[37197].xadvance = 34;

			// yoffset 0 + height 34 = 34. The rectangle runs 612–648.
			font_info.char_infos[37329].x = 612;
			font_info.char_infos[37329].y = 212;
			font_info.char_infos[37329].width = 36;
			font_info.char_infos[37329].height = 34;
			font_info.char_infos[37329].xoffset = -1;
			font_info.char_infos[37329].yoffset = 0;
			font_info.char_infos[37329].xadvance = 34;

			// This entry spans 347–381 across on row 36, and 27861 begins at 381.
			font_info.char_infos[37782].x = 347;
			font_info.char_infos[37782].y = 36;
			font_info.char_infos[37782].width = 34;
			font_info.char_infos[37782].height = 36;
			font_info.char_infos[37782].xoffset = -1;
			font_info.char_infos[37782].yoffset = -1;
			font_info.char_infos[37782].xadvance = 34;

			// This entry spans 102–136, and 23475 begins at 136.
			font_info.char_infos[38263].x = 102;
			font_info.char_infos[38263].y = 415;
			font_info.char_infos[38263].width = 34;
			font_info.char_infos[38263].height = 33;
			font_info.char_infos[38263].xoffset = 0;
			font_info.char_infos[38263].yoffset = 2;
			font_info.char_infos[38263].xadvance = 34;

			// The xoffset of 2 and width 30 end at 32. The rectangle runs 317–347.
			font_info.char_infos[38283].x = 317;
			font_info.char_infos[38283].y = 448;
			font_info.char_infos[38283].width = 30;
			font_info.char_infos[38283].height = 33;
			font_info.char_infos[38283].xoffset = 2;
			font_info.char_infos[38283].yoffset = 2;
			font_info.char_infos[38283].xadvance = 34;

			// Same size and offsets as 38283, stored at 467–497 across.
			font_info.char_infos[38291].x = 467;
			font_info.char_infos[38291].y = 448;
			font_info.char_infos[38291].width = 30;
			font_info.char_infos[38291].height = 33;
			font_info.char_infos[38291].xoffset = 2;
			font_info.char_infos[38291].yoffset = 2;
			font_info.char_infos[38291].xadvance = 34;

			// The right edge is 687 + 33 = 720, equal to char_res_w.
			font_info.char_infos[38500].x = 687;
			font_info.char_infos[38500].y = 141;
			font_info.char_infos[38500].width = 33;
			font_info.char_infos[38500].height = 35;
			font_info.char_infos[38500].xoffset = 2;
			font_info.char_infos[38500].yoffset = 0;
			font_info.char_infos[38500].xadvance = 34;

			// The xoffset of 2 and width 32 end at 34. The rectangle runs 258–290.
			font_info.char_infos[38556].x = 258;
			font_info.char_infos[38556].y = 348;
			font_info.char_infos[38556].width = 32;
			font_info.char_infos[38556].height = 34;
			font_info.char_infos[38556].xoffset = 2;
			font_info.char_infos[38556].yoffset = 1;
			font_info.char_infos[38556].xadvance = 34;

			// This entry spans 324–359, and 21454 begins at 359.
			font_info.char_infos[38598].x = 324;
			font_info.char_infos[38598].y = 72;
			font_info.char_infos[38598].width = 35;
			font_info.char_infos[38598].height = 35;
			font_info.char_infos[38598].xoffset = -1;
			font_info.char_infos[38598].yoffset = 0;
			font_info.char_infos[38598].xadvance = 34;

			// With xoffset 0, width 34 equals the xadvance. The rectangle runs 245–279.
			font_info.char_infos[38627].x = 245;
			font_info.char_infos[38627].y = 36;
			font_info.char_infos[38627].width = 34;
			font_info.char_infos[38627].height = 36;
			font_info.char_infos[38627].xoffset = 0;
			font_info.char_infos[38627].yoffset = -1;
			font_info.char_infos[38627].xadvance = 34;

			// This entry spans 170–204, and 20803 begins at 204.
			font_info.char_infos[38899].x = 170;
			font_info.char_infos[38899].y = 415;
			font_info.char_infos[38899].width = 34;
			font_info.char_infos[38899].height = 33;
			font_info.char_infos[38899].xoffset = 0;
			font_info.char_infos[38899].yoffset = 1;
			font_info.char_infos[38899].xadvance = 34;

			// This entry spans 650–686, and 24038 begins at 686.
			font_info.char_infos[38911].x = 650;
			font_info.char_infos[38911].y = 348;
			font_info.char_infos[38911].width = 36;
			font_info.char_infos[38911].height = 33;
			font_info.char_infos[38911].xoffset = -1;
			font_info.char_infos[38911].yoffset = 1;
			font_info.char_infos[38911].xadvance = 34;

			// The xoffset of 1 and width 33 end at 34. The rectangle runs 33–66.
			font_info.char_infos[38957].x = 33;
			font_info.char_infos[38957].y = 348;
			font_info.char_infos[38957].width = 33;
			font_info.char_infos[38957].height = 34;
			font_info.char_infos[38957].xoffset = 1;
			font_info.char_infos[38957].yoffset = 1;
			font_info.char_infos[38957].xadvance = 34;

			// The rectangle starts at x 0 on row 382, and 22721 begins at 36.
			font_info.char_infos[39131].x = 0;
			font_info.char_infos[39131].y = 382;
			font_info.char_infos[39131].width = 36;
			font_info.char_infos[39131].height = 33;
			font_info.char_infos[39131].xoffset = -1;
			font_info.char_infos[39131].yoffset = 2;
			font_info.char_infos[39131].xadvance = 34;

			// This entry spans 72–108 on the top row, and 28982 begins at 108.
			font_info.char_infos[39135].x = 72;
			font_info.char_infos[39135].y = 0;
			font_info.char_infos[39135].width = 36;
			font_info.char_infos[39135].height = 36;
			font_info.char_infos[39135].xoffset = -1;
			font_info.char_infos[39135].yoffset = -1;
			font_info.char_infos[39135].xadvance = 34;

			// With xoffset 0, width 35 passes the xadvance by one.
			font_info.char_infos[39443].x = 396;
			font_info.char_infos[39443].y = 0;
			font_info.char_infos[39443].width = 35;
			font_info.char_infos[39443].height = 36;
			font_info.char_infos[39443].xoffset = 0;
			font_info.char_infos[39443].yoffset = -1;
			font_info.char_infos[39443].xadvance = 34;

			// This entry spans 340–374 across, and 29575 begins at 374.
			font_info.char_infos[39640].x = 340;
			font_info.char_infos[39640].y = 314;
			font_info.char_infos[39640].width = 34;
			font_info.char_infos[39640].height = 34;
			font_info.char_infos[39640].xoffset = 0;
			font_info.char_infos[39640].yoffset = 1;
			font_info.char_infos[39640].xadvance = 34;

			// The jump from 39640 to 65281 leaves every index between them at zero. The xoffset of
			// 13 and width 8 end at 21, leaving 13 on each side of the 34 xadvance.
			font_info.char_infos[65281].x = 711;
			font_info.char_infos[65281].y = 0;
			font_info.char_infos[65281].width = 8;
			font_info.char_infos[65281].height = 30;
			font_info.char_infos[65281].xoffset = 13;
			font_info.char_infos[65281].yoffset = 3;
			font_info.char_infos[65281].xadvance = 34;

			// The xoffset of 2 and width 13 end at 15 of 17. yoffset 0 + height 35 = 35.
			font_info.char_infos[65288].x = 620;
			font_info.char_infos[65288].y = 176;
			font_info.char_infos[65288].width = 13;
			font_info.char_infos[65288].height = 35;
			font_info.char_infos[65288].xoffset = 2;
			font_info.char_infos[65288].yoffset = 0;
			font_info.char_infos[65288].xadvance = 17;

			// The xoffset of 1 and width 14 end at 15 of 17. The rectangle runs 700–714.
			font_info.char_infos[65289].x = 700;
			font_info.char_infos[65289].y = 106;
			font_info.char_infos[65289].width = 14;
			font_info.char_infos[65289].height = 35;
			font_info.char_infos[65289].xoffset = 1;
			font_info.char_infos[65289].yoffset = 0;
			font_info.char_infos[65289].xadvance = 17;

			// The xoffset of 5 and width 7 end at 12 of 17. ':' gets xadvance 6 instead.
			font_info.char_infos[65306].x = 231;
			font_info.char_infos[65306].y = 658;
			font_info.char_infos[65306].width = 7;
			font_info.char_infos[65306].height = 19;
			font_info.char_infos[65306].xoffset = 5;
			font_info.char_infos[65306].yoffset = 10;
			font_info.char_infos[65306].xadvance = 17;

			// The xoffset of 8 and width 20 end at 28, leaving 6 of the 34 xadvance. This is the
			// last entry written, and every index not assigned above keeps the zeros from the
			// reset loop.
			font_info.char_infos[65311].x = 410;
			font_info.char_infos[65311].y = 544;
			font_info.char_infos[65311].width = 20;
			font_info.char_infos[65311].height = 31;
			font_info.char_infos[65311].xoffset = 8;
			font_info.char_infos[65311].yoffset = 2;
			font_info.char_infos[65311].xadvance = 34;
		}
	}
}

/*
 * Fills a FontInfo object with fixed metrics for one bitmap font whose glyph rectangles lie in a
 * 420 by 420 pixel area; it draws no text and loads no texture. The single method first sets four
 * font-wide values, then zeroes the seven-field record of every one of the 65536 char codes. After
 * that it writes hand-entered x, y, width, height, xoffset, yoffset and xadvance values for a set
 * of characters: Latin letters, digits and punctuation, accented Latin letters, Cyrillic letters
 * and an em dash. The zeroing has to come before the per-character writes, since the loop would
 * otherwise erase them. All results live only in the object passed in, for whatever code later
 * reads it.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{

		/// <summary>
		/// Overwrites font_info in place and returns nothing; it needs a non-null font_info whose
		/// char_infos can be indexed from 0 to 65535, or the reset loop fails on the first bad
		/// access. Because every entry is cleared before any is set, calling it twice, or on a
		/// FontInfo filled earlier by another initializer, gives the same table each time. Each
		/// character's entry is found by casting the char literal to int, so a glyph's slot is its
		/// UTF-16 code, for example (int)'A' is 65 and (int)'—' is 8212.
		/// </summary>
		public void InitCharInfo5( FontInfo font_info )
		{
			// The size of the area the x and y values refer to. Some rectangles reach exactly to
			// its edge: 'P' at x 390 with width 30 ends at 420, and 'z' at y 392 with height 28
			// also ends at 420. If the glyph image is rebuilt at another size, these two numbers
			// and every x and y below must change together.
			font_info.char_res_w = 420;
			font_info.char_res_h = 420;
			// Font-wide vertical values. 62 equals the lowest point any glyph here reaches,
			// measured as yoffset plus height: 'g' gives 22 + 40, 'y' gives 23 + 39, 'j' gives 11
			// + 51, and 'Ç', 'ğ' and 'Ş' also reach 62. Capitals mostly end at 51 or 52 (for
			// example 'A' at 12 + 40 = 52).
			font_info.char_height = 62;
			font_info.char_base = 50;
			
			// 65536 covers every value a C# char can hold, so any character cast to int lands on a
			// valid slot. Running this first leaves every character not listed below with all-zero
			// metrics (no size and no advance), and it also wipes values a previous call may have
			// left in a reused FontInfo.
			for(int i = 0; i < 65536; i++)
			{
				// Every field that the per-character blocks set is cleared here. If a field is
				// ever added to the entry type, it must be reset here as well, or values from an
				// earlier font would remain in unlisted slots.
				font_info.char_infos[i].x = 0;
				font_info.char_infos[i].y = 0;
				font_info.char_infos[i].width = 0;
				font_info.char_infos[i].height = 0;
				font_info.char_infos[i].xoffset = 0;
				font_info.char_infos[i].yoffset = 0;
				font_info.char_infos[i].xadvance = 0;
			}
			// The space glyph has a tiny 3 by 3 rectangle at x 416, y 0, placed at yoffset 49,
			// while its xadvance of 11 supplies the gap between words. Its offset of -1 plus width
			// 3 reaches only 2, far short of the advance.
			font_info.char_infos[(int)' '].x = 416;
			font_info.char_infos[(int)' '].y = 0;
			font_info.char_infos[(int)' '].width = 3;
			font_info.char_infos[(int)' '].height = 3;
			font_info.char_infos[(int)' '].xoffset = -1;
			font_info.char_infos[(int)' '].yoffset = 49;
			font_info.char_infos[(int)' '].xadvance = 11;

			// Each block sets the same seven fields for one character: x and y are the top-left
			// corner of its rectangle in the 420 by 420 area, width and height its size, xoffset
			// and yoffset its placement relative to the pen, and xadvance how far the pen moves
			// on. '!' takes columns 396 to 406 and rows 126 to 165, and 'I' below starts at column
			// 407 in the same row.
			font_info.char_infos[(int)'!'].x = 396;
			font_info.char_infos[(int)'!'].y = 126;
			font_info.char_infos[(int)'!'].width = 11;
			font_info.char_infos[(int)'!'].height = 40;
			font_info.char_infos[(int)'!'].xoffset = 2;
			font_info.char_infos[(int)'!'].yoffset = 12;
			font_info.char_infos[(int)'!'].xadvance = 15;

			// Blocks follow character order, but atlas positions do not: '%' sits at 233, 172
			// while '!' is at 396, 126. A new or moved glyph therefore has to be read from the
			// image layout, not worked out from its neighbours. '%' is 42 wide with offset 1 and
			// advances 44, one spare column.
			font_info.char_infos[(int)'%'].x = 233;
			font_info.char_infos[(int)'%'].y = 172;
			font_info.char_infos[(int)'%'].width = 42;
			font_info.char_infos[(int)'%'].height = 39;
			font_info.char_infos[(int)'%'].xoffset = 1;
			font_info.char_infos[(int)'%'].yoffset = 13;
			font_info.char_infos[(int)'%'].xadvance = 44;

			// The single quote needs the escaped literal '\'', whose code is 39. Row 387 holds
			// several small marks side by side: ',' spans 188 to 199, this quote 200 to 209, and
			// '.' starts at 210, so widening one of them would run into its neighbour.
			font_info.char_infos[(int)'\''].x = 200;
			font_info.char_infos[(int)'\''].y = 387;
			font_info.char_infos[(int)'\''].width = 10;
			font_info.char_infos[(int)'\''].height = 16;
			font_info.char_infos[(int)'\''].xoffset = 1;
			font_info.char_infos[(int)'\''].yoffset = 12;
			font_info.char_infos[(int)'\''].xadvance = 11;

			// The parentheses are among the tallest glyphs, 51 high from yoffset 10, so they reach
			// row 61. ')' is one pixel wider than '(' (17 against 16) with offset 0 against 1, yet
			// both advance 17, keeping a pair evenly spaced. ')' occupies columns 178 to 194 and
			// '(' begins at 195.
			font_info.char_infos[(int)'('].x = 195;
			font_info.char_infos[(int)'('].y = 0;
			font_info.char_infos[(int)'('].width = 16;
			font_info.char_infos[(int)'('].height = 51;
			font_info.char_infos[(int)'('].xoffset = 1;
			font_info.char_infos[(int)'('].yoffset = 10;
			font_info.char_infos[(int)'('].xadvance = 17;

			font_info.char_infos[(int)')'].x = 178;
			font_info.char_infos[(int)')'].y = 0;
			font_info.char_infos[(int)')'].width = 17;
			font_info.char_infos[(int)')'].height = 51;
			font_info.char_infos[(int)')'].xoffset = 0;
			font_info.char_infos[(int)')'].yoffset = 10;
			font_info.char_infos[(int)')'].xadvance = 17;

			// Comma and full stop share yoffset 41, offset 2 and advance 16, so they take the same
			// horizontal space. The comma is 18 high and ends at 41 + 18 = 59, below the full
			// stop, which is 11 high and ends at 52.
			font_info.char_infos[(int)','].x = 188;
			font_info.char_infos[(int)','].y = 387;
			font_info.char_infos[(int)','].width = 12;
			font_info.char_infos[(int)','].height = 18;
			font_info.char_infos[(int)','].xoffset = 2;
			font_info.char_infos[(int)','].yoffset = 41;
			font_info.char_infos[(int)','].xadvance = 16;

			// The hyphen is a thin 19 by 8 bar at yoffset 32, covering rows 32 to 39 below the
			// top; the em dash at the end uses the same yoffset and height, so both dashes sit at
			// one height.
			font_info.char_infos[(int)'-'].x = 276;
			font_info.char_infos[(int)'-'].y = 382;
			font_info.char_infos[(int)'-'].width = 19;
			font_info.char_infos[(int)'-'].height = 8;
			font_info.char_infos[(int)'-'].xoffset = 1;
			font_info.char_infos[(int)'-'].yoffset = 32;
			font_info.char_infos[(int)'-'].xadvance = 20;

			font_info.char_infos[(int)'.'].x = 210;
			font_info.char_infos[(int)'.'].y = 387;
			font_info.char_infos[(int)'.'].width = 12;
			font_info.char_infos[(int)'.'].height = 11;
			font_info.char_infos[(int)'.'].xoffset = 2;
			font_info.char_infos[(int)'.'].yoffset = 41;
			font_info.char_infos[(int)'.'].xadvance = 16;

			// The slash is 23 by 44 starting at yoffset 11, so it ends at 55, below the 51 or 52
			// where capitals end.
			font_info.char_infos[(int)'/'].x = 35;
			font_info.char_infos[(int)'/'].y = 52;
			font_info.char_infos[(int)'/'].width = 23;
			font_info.char_infos[(int)'/'].height = 44;
			font_info.char_infos[(int)'/'].xoffset = 1;
			font_info.char_infos[(int)'/'].yoffset = 11;
			font_info.char_infos[(int)'/'].xadvance = 25;

			// Digits do not share one advance: '1' moves 21, '2' 28, '3' and '5' 29, '0' and '4'
			// 32. Numbers with the same count of digits can therefore differ in drawn width, for
			// example "11" advances 42 and "00" advances 64.
			font_info.char_infos[(int)'0'].x = 60;
			font_info.char_infos[(int)'0'].y = 257;
			font_info.char_infos[(int)'0'].width = 30;
			font_info.char_infos[(int)'0'].height = 39;
			font_info.char_infos[(int)'0'].xoffset = 1;
			font_info.char_infos[(int)'0'].yoffset = 13;
			font_info.char_infos[(int)'0'].xadvance = 32;

			// '1' and '4' start at yoffset 12 while the other digits start at 13; '1' is 19 wide
			// with offset 1, leaving 21 - 1 - 19 = 1 spare column.
			font_info.char_infos[(int)'1'].x = 399;
			font_info.char_infos[(int)'1'].y = 208;
			font_info.char_infos[(int)'1'].width = 19;
			font_info.char_infos[(int)'1'].height = 39;
			font_info.char_infos[(int)'1'].xoffset = 1;
			font_info.char_infos[(int)'1'].yoffset = 12;
			font_info.char_infos[(int)'1'].xadvance = 21;

			font_info.char_infos[(int)'2'].x = 104;
			font_info.char_infos[(int)'2'].y = 296;
			font_info.char_infos[(int)'2'].width = 26;
			font_info.char_infos[(int)'2'].height = 38;
			font_info.char_infos[(int)'2'].xoffset = 1;
			font_info.char_infos[(int)'2'].yoffset = 13;
			font_info.char_infos[(int)'2'].xadvance = 28;

			// '3' and '5' have identical size, offsets and advance and differ only in atlas x (262
			// and 290), as they sit side by side in the row at y 250. Each still needs its own
			// block because each char code has its own slot.
			font_info.char_infos[(int)'3'].x = 262;
			font_info.char_infos[(int)'3'].y = 250;
			font_info.char_infos[(int)'3'].width = 28;
			font_info.char_infos[(int)'3'].height = 39;
			font_info.char_infos[(int)'3'].xoffset = 0;
			font_info.char_infos[(int)'3'].yoffset = 13;
			font_info.char_infos[(int)'3'].xadvance = 29;

			font_info.char_infos[(int)'4'].x = 368;
			font_info.char_infos[(int)'4'].y = 208;
			font_info.char_infos[(int)'4'].width = 31;
			font_info.char_infos[(int)'4'].height = 39;
			font_info.char_infos[(int)'4'].xoffset = 0;
			font_info.char_infos[(int)'4'].yoffset = 12;
			font_info.char_infos[(int)'4'].xadvance = 32;

			font_info.char_infos[(int)'5'].x = 290;
			font_info.char_infos[(int)'5'].y = 250;
			font_info.char_infos[(int)'5'].width = 28;
			font_info.char_infos[(int)'5'].height = 39;
			font_info.char_infos[(int)'5'].xoffset = 0;
			font_info.char_infos[(int)'5'].yoffset = 13;
			font_info.char_infos[(int)'5'].xadvance = 29;

			font_info.char_infos[(int)'6'].x = 318;
			font_info.char_infos[(int)'6'].y = 250;
			font_info.char_infos[(int)'6'].width = 28;
			font_info.char_infos[(int)'6'].height = 39;
			font_info.char_infos[(int)'6'].xoffset = 1;
			font_info.char_infos[(int)'6'].yoffset = 13;
			font_info.char_infos[(int)'6'].xadvance = 30;

			font_info.char_infos[(int)'7'].x = 77;
			font_info.char_infos[(int)'7'].y = 296;
			font_info.char_infos[(int)'7'].width = 27;
			font_info.char_infos[(int)'7'].height = 38;
			font_info.char_infos[(int)'7'].xoffset = 1;
			font_info.char_infos[(int)'7'].yoffset = 13;
			font_info.char_infos[(int)'7'].xadvance = 29;

			font_info.char_infos[(int)'8'].x = 178;
			font_info.char_infos[(int)'8'].y = 251;
			font_info.char_infos[(int)'8'].width = 28;
			font_info.char_infos[(int)'8'].height = 39;
			font_info.char_infos[(int)'8'].xoffset = 1;
			font_info.char_infos[(int)'8'].yoffset = 13;
			font_info.char_infos[(int)'8'].xadvance = 30;

			font_info.char_infos[(int)'9'].x = 346;
			font_info.char_infos[(int)'9'].y = 249;
			font_info.char_infos[(int)'9'].width = 28;
			font_info.char_infos[(int)'9'].height = 39;
			font_info.char_infos[(int)'9'].xoffset = 1;
			font_info.char_infos[(int)'9'].yoffset = 13;
			font_info.char_infos[(int)'9'].xadvance = 30;

			// The colon spans yoffset 24 to 24 + 28 = 52, ending with the letters; its offset 2
			// and advance 16 match ',' and '.'.
			font_info.char_infos[(int)':'].x = 402;
			font_info.char_infos[(int)':'].y = 286;
			font_info.char_infos[(int)':'].width = 12;
			font_info.char_infos[(int)':'].height = 28;
			font_info.char_infos[(int)':'].xoffset = 2;
			font_info.char_infos[(int)':'].yoffset = 24;
			font_info.char_infos[(int)':'].xadvance = 16;

			// '?' has offset 0 and advance 26 equal to its width 26, so it uses its full rectangle
			// with no spare column.
			font_info.char_infos[(int)'?'].x = 110;
			font_info.char_infos[(int)'?'].y = 175;
			font_info.char_infos[(int)'?'].width = 26;
			font_info.char_infos[(int)'?'].height = 40;
			font_info.char_infos[(int)'?'].xoffset = 0;
			font_info.char_infos[(int)'?'].yoffset = 12;
			font_info.char_infos[(int)'?'].xadvance = 26;

			// Latin capitals mostly start at yoffset 12 with height 39 or 40, ending at 51 or 52.
			// 'A' here spans columns 124 to 159; the Cyrillic 'А' set further down is a separate
			// entry at 88 to 123, just left of it.
			font_info.char_infos[(int)'A'].x = 124;
			font_info.char_infos[(int)'A'].y = 93;
			font_info.char_infos[(int)'A'].width = 36;
			font_info.char_infos[(int)'A'].height = 40;
			font_info.char_infos[(int)'A'].xoffset = 0;
			font_info.char_infos[(int)'A'].yoffset = 12;
			font_info.char_infos[(int)'A'].xadvance = 35;

			font_info.char_infos[(int)'B'].x = 364;
			font_info.char_infos[(int)'B'].y = 89;
			font_info.char_infos[(int)'B'].width = 32;
			font_info.char_infos[(int)'B'].height = 40;
			font_info.char_infos[(int)'B'].xoffset = 0;
			font_info.char_infos[(int)'B'].yoffset = 12;
			font_info.char_infos[(int)'B'].xadvance = 32;

			font_info.char_infos[(int)'C'].x = 128;
			font_info.char_infos[(int)'C'].y = 133;
			font_info.char_infos[(int)'C'].width = 32;
			font_info.char_infos[(int)'C'].height = 40;
			font_info.char_infos[(int)'C'].xoffset = 1;
			font_info.char_infos[(int)'C'].yoffset = 12;
			font_info.char_infos[(int)'C'].xadvance = 33;

			font_info.char_infos[(int)'D'].x = 105;
			font_info.char_infos[(int)'D'].y = 216;
			font_info.char_infos[(int)'D'].width = 34;
			font_info.char_infos[(int)'D'].height = 39;
			font_info.char_infos[(int)'D'].xoffset = 0;
			font_info.char_infos[(int)'D'].yoffset = 12;
			font_info.char_infos[(int)'D'].xadvance = 35;

			// 'E' is 28 by 39 with advance 29; the Cyrillic 'Е' below has exactly these numbers at
			// another atlas spot (234, 250), which can help check an edit to either.
			font_info.char_infos[(int)'E'].x = 374;
			font_info.char_infos[(int)'E'].y = 247;
			font_info.char_infos[(int)'E'].width = 28;
			font_info.char_infos[(int)'E'].height = 39;
			font_info.char_infos[(int)'E'].xoffset = 0;
			font_info.char_infos[(int)'E'].yoffset = 12;
			font_info.char_infos[(int)'E'].xadvance = 29;
			
			font_info.char_infos[(int)'F'].x = 0;
			font_info.char_infos[(int)'F'].y = 296;
			font_info.char_infos[(int)'F'].width = 28;
			font_info.char_infos[(int)'F'].height = 39;
			font_info.char_infos[(int)'F'].xoffset = 0;
			font_info.char_infos[(int)'F'].yoffset = 12;
			font_info.char_infos[(int)'F'].xadvance = 28;

			font_info.char_infos[(int)'G'].x = 296;
			font_info.char_infos[(int)'G'].y = 91;
			font_info.char_infos[(int)'G'].width = 34;
			font_info.char_infos[(int)'G'].height = 40;
			font_info.char_infos[(int)'G'].xoffset = 1;
			font_info.char_infos[(int)'G'].yoffset = 12;
			font_info.char_infos[(int)'G'].xadvance = 36;

			// 'H' and the Cyrillic 'Н' are both 33 by 39 with offset 2 and advance 36, the same as
			// 'П' and, apart from advance, 'И'.
			font_info.char_infos[(int)'H'].x = 205;
			font_info.char_infos[(int)'H'].y = 211;
			font_info.char_infos[(int)'H'].width = 33;
			font_info.char_infos[(int)'H'].height = 39;
			font_info.char_infos[(int)'H'].xoffset = 2;
			font_info.char_infos[(int)'H'].yoffset = 12;
			font_info.char_infos[(int)'H'].xadvance = 36;

			// 'I' is 11 wide with offset 2 and advance 15, giving 15 - 2 - 11 = 2 spare columns;
			// its rectangle starts at 407, right after '!' ends at 406.
			font_info.char_infos[(int)'I'].x = 407;
			font_info.char_infos[(int)'I'].y = 126;
			font_info.char_infos[(int)'I'].width = 11;
			font_info.char_infos[(int)'I'].height = 39;
			font_info.char_infos[(int)'I'].xoffset = 2;
			font_info.char_infos[(int)'I'].yoffset = 12;
			font_info.char_infos[(int)'I'].xadvance = 15;

			font_info.char_infos[(int)'J'].x = 396;
			font_info.char_infos[(int)'J'].y = 86;
			font_info.char_infos[(int)'J'].width = 23;
			font_info.char_infos[(int)'J'].height = 40;
			font_info.char_infos[(int)'J'].xoffset = 0;
			font_info.char_infos[(int)'J'].yoffset = 12;
			font_info.char_infos[(int)'J'].xadvance = 25;

			font_info.char_infos[(int)'K'].x = 160;
			font_info.char_infos[(int)'K'].y = 92;
			font_info.char_infos[(int)'K'].width = 34;
			font_info.char_infos[(int)'K'].height = 40;
			font_info.char_infos[(int)'K'].xoffset = 2;
			font_info.char_infos[(int)'K'].yoffset = 12;
			font_info.char_infos[(int)'K'].xadvance = 34;

			font_info.char_infos[(int)'L'].x = 28;
			font_info.char_infos[(int)'L'].y = 296;
			font_info.char_infos[(int)'L'].width = 27;
			font_info.char_infos[(int)'L'].height = 39;
			font_info.char_infos[(int)'L'].xoffset = 2;
			font_info.char_infos[(int)'L'].yoffset = 12;
			font_info.char_infos[(int)'L'].xadvance = 28;

			// 'M' is 39 wide with offset 2 and advance 44, leaving 44 - 2 - 39 = 3 spare columns;
			// Cyrillic 'М' repeats the same size, offsets and advance.
			font_info.char_infos[(int)'M'].x = 275;
			font_info.char_infos[(int)'M'].y = 172;
			font_info.char_infos[(int)'M'].width = 39;
			font_info.char_infos[(int)'M'].height = 39;
			font_info.char_infos[(int)'M'].xoffset = 2;
			font_info.char_infos[(int)'M'].yoffset = 12;
			font_info.char_infos[(int)'M'].xadvance = 44;

			font_info.char_infos[(int)'N'].x = 71;
			font_info.char_infos[(int)'N'].y = 218;
			font_info.char_infos[(int)'N'].width = 34;
			font_info.char_infos[(int)'N'].height = 39;
			font_info.char_infos[(int)'N'].xoffset = 2;
			font_info.char_infos[(int)'N'].yoffset = 12;
			font_info.char_infos[(int)'N'].xadvance = 38;

			font_info.char_infos[(int)'O'].x = 228;
			font_info.char_infos[(int)'O'].y = 92;
			font_info.char_infos[(int)'O'].width = 34;
			font_info.char_infos[(int)'O'].height = 40;
			font_info.char_infos[(int)'O'].xoffset = 1;
			font_info.char_infos[(int)'O'].yoffset = 12;
			font_info.char_infos[(int)'O'].xadvance = 36;

			font_info.char_infos[(int)'P'].x = 390;
			font_info.char_infos[(int)'P'].y = 169;
			font_info.char_infos[(int)'P'].width = 30;
			font_info.char_infos[(int)'P'].height = 39;
			font_info.char_infos[(int)'P'].xoffset = 0;
			font_info.char_infos[(int)'P'].yoffset = 12;
			font_info.char_infos[(int)'P'].xadvance = 31;

			// 'Q' is 43 high from yoffset 12, so it reaches row 55, three rows below the other
			// round capitals such as 'O' (12 + 40 = 52).
			font_info.char_infos[(int)'Q'].x = 58;
			font_info.char_infos[(int)'Q'].y = 52;
			font_info.char_infos[(int)'Q'].width = 34;
			font_info.char_infos[(int)'Q'].height = 43;
			font_info.char_infos[(int)'Q'].xoffset = 1;
			font_info.char_infos[(int)'Q'].yoffset = 12;
			font_info.char_infos[(int)'Q'].xadvance = 36;

			// 'R' starts one column left with offset -1 and advances 31 while its rectangle is 32
			// wide, so offset plus width reaches 31, exactly the advance.
			font_info.char_infos[(int)'R'].x = 0;
			font_info.char_infos[(int)'R'].y = 138;
			font_info.char_infos[(int)'R'].width = 32;
			font_info.char_infos[(int)'R'].height = 40;
			font_info.char_infos[(int)'R'].xoffset = -1;
			font_info.char_infos[(int)'R'].yoffset = 12;
			font_info.char_infos[(int)'R'].xadvance = 31;

			font_info.char_infos[(int)'S'].x = 222;
			font_info.char_infos[(int)'S'].y = 132;
			font_info.char_infos[(int)'S'].width = 30;
			font_info.char_infos[(int)'S'].height = 40;
			font_info.char_infos[(int)'S'].xoffset = 0;
			font_info.char_infos[(int)'S'].yoffset = 12;
			font_info.char_infos[(int)'S'].xadvance = 31;

			font_info.char_infos[(int)'T'].x = 139;
			font_info.char_infos[(int)'T'].y = 213;
			font_info.char_infos[(int)'T'].width = 33;
			font_info.char_infos[(int)'T'].height = 39;
			font_info.char_infos[(int)'T'].xoffset = 0;
			font_info.char_infos[(int)'T'].yoffset = 12;
			font_info.char_infos[(int)'T'].xadvance = 32;

			font_info.char_infos[(int)'U'].x = 191;
			font_info.char_infos[(int)'U'].y = 132;
			font_info.char_infos[(int)'U'].width = 31;
			font_info.char_infos[(int)'U'].height = 40;
			font_info.char_infos[(int)'U'].xoffset = 2;
			font_info.char_infos[(int)'U'].yoffset = 12;
			font_info.char_infos[(int)'U'].xadvance = 35;

			font_info.char_infos[(int)'V'].x = 353;
			font_info.char_infos[(int)'V'].y = 169;
			font_info.char_infos[(int)'V'].width = 37;
			font_info.char_infos[(int)'V'].height = 39;
			font_info.char_infos[(int)'V'].xoffset = 0;
			font_info.char_infos[(int)'V'].yoffset = 12;
			font_info.char_infos[(int)'V'].xadvance = 37;

			// 'W' is the widest Latin letter at 50, and its advance is also 50; with offset 1 its
			// rectangle reaches 51, one past the advance.
			font_info.char_infos[(int)'W'].x = 365;
			font_info.char_infos[(int)'W'].y = 46;
			font_info.char_infos[(int)'W'].width = 50;
			font_info.char_infos[(int)'W'].height = 40;
			font_info.char_infos[(int)'W'].xoffset = 1;
			font_info.char_infos[(int)'W'].yoffset = 12;
			font_info.char_infos[(int)'W'].xadvance = 50;

			font_info.char_infos[(int)'X'].x = 168;
			font_info.char_infos[(int)'X'].y = 51;
			font_info.char_infos[(int)'X'].width = 35;
			font_info.char_infos[(int)'X'].height = 41;
			font_info.char_infos[(int)'X'].xoffset = 0;
			font_info.char_infos[(int)'X'].yoffset = 12;
			font_info.char_infos[(int)'X'].xadvance = 35;

			font_info.char_infos[(int)'Y'].x = 36;
			font_info.char_infos[(int)'Y'].y = 218;
			font_info.char_infos[(int)'Y'].width = 35;
			font_info.char_infos[(int)'Y'].height = 39;
			font_info.char_infos[(int)'Y'].xoffset = 0;
			font_info.char_infos[(int)'Y'].yoffset = 12;
			font_info.char_infos[(int)'Y'].xadvance = 35;

			font_info.char_infos[(int)'Z'].x = 337;
			font_info.char_infos[(int)'Z'].y = 210;
			font_info.char_infos[(int)'Z'].width = 31;
			font_info.char_infos[(int)'Z'].height = 39;
			font_info.char_infos[(int)'Z'].xoffset = 1;
			font_info.char_infos[(int)'Z'].yoffset = 12;
			font_info.char_infos[(int)'Z'].xadvance = 32;
			
			// '[' is 50 high and ']' 49, both from yoffset 11, ending at 61 and 60; both advance
			// 17 like the parentheses.
			font_info.char_infos[(int)'['].x = 274;
			font_info.char_infos[(int)'['].y = 0;
			font_info.char_infos[(int)'['].width = 15;
			font_info.char_infos[(int)'['].height = 50;
			font_info.char_infos[(int)'['].xoffset = 2;
			font_info.char_infos[(int)'['].yoffset = 11;
			font_info.char_infos[(int)'['].xadvance = 17;

			font_info.char_infos[(int)']'].x = 300;
			font_info.char_infos[(int)']'].y = 0;
			font_info.char_infos[(int)']'].width = 15;
			font_info.char_infos[(int)']'].height = 49;
			font_info.char_infos[(int)']'].xoffset = 0;
			font_info.char_infos[(int)']'].yoffset = 11;
			font_info.char_infos[(int)']'].xadvance = 17;

			// The underscore starts at yoffset 52, where capitals end, and is 7 high, ending at
			// 59. Its rectangle is 29 wide from offset -1 while it advances only 25, so its right
			// end at 28 passes the advance by 3 columns.
			font_info.char_infos[(int)'_'].x = 295;
			font_info.char_infos[(int)'_'].y = 376;
			font_info.char_infos[(int)'_'].width = 29;
			font_info.char_infos[(int)'_'].height = 7;
			font_info.char_infos[(int)'_'].xoffset = -1;
			font_info.char_infos[(int)'_'].yoffset = 52;
			font_info.char_infos[(int)'_'].xadvance = 25;

			// Short lowercase letters start at yoffset 22 or 23 with heights 28 to 30 and end at
			// 51 or 52, lining up with the capitals' end. 'a' is at 0, 335 and the Cyrillic 'а'
			// set below sits at 27, 335 with the same size and metrics.
			font_info.char_infos[(int)'a'].x = 0;
			font_info.char_infos[(int)'a'].y = 335;
			font_info.char_infos[(int)'a'].width = 27;
			font_info.char_infos[(int)'a'].height = 30;
			font_info.char_infos[(int)'a'].xoffset = 1;
			font_info.char_infos[(int)'a'].yoffset = 22;
			font_info.char_infos[(int)'a'].xadvance = 29;

			font_info.char_infos[(int)'b'].x = 252;
			font_info.char_infos[(int)'b'].y = 132;
			font_info.char_infos[(int)'b'].width = 29;
			font_info.char_infos[(int)'b'].height = 40;
			font_info.char_infos[(int)'b'].xoffset = 0;
			font_info.char_infos[(int)'b'].yoffset = 12;
			font_info.char_infos[(int)'b'].xadvance = 29;

			font_info.char_infos[(int)'c'].x = 155;
			font_info.char_infos[(int)'c'].y = 329;
			font_info.char_infos[(int)'c'].width = 25;
			font_info.char_infos[(int)'c'].height = 30;
			font_info.char_infos[(int)'c'].xoffset = 1;
			font_info.char_infos[(int)'c'].yoffset = 22;
			font_info.char_infos[(int)'c'].xadvance = 26;

			font_info.char_infos[(int)'d'].x = 56;
			font_info.char_infos[(int)'d'].y = 178;
			font_info.char_infos[(int)'d'].width = 27;
			font_info.char_infos[(int)'d'].height = 40;
			font_info.char_infos[(int)'d'].xoffset = 1;
			font_info.char_infos[(int)'d'].yoffset = 12;
			font_info.char_infos[(int)'d'].xadvance = 29;

			font_info.char_infos[(int)'e'].x = 180;
			font_info.char_infos[(int)'e'].y = 329;
			font_info.char_infos[(int)'e'].width = 25;
			font_info.char_infos[(int)'e'].height = 30;
			font_info.char_infos[(int)'e'].xoffset = 1;
			font_info.char_infos[(int)'e'].yoffset = 22;
			font_info.char_infos[(int)'e'].xadvance = 27;

			// 'f' is 22 wide from offset -1 and advances only 19, so offset plus width is 21, two
			// columns past the advance.
			font_info.char_infos[(int)'f'].x = 55;
			font_info.char_infos[(int)'f'].y = 296;
			font_info.char_infos[(int)'f'].width = 22;
			font_info.char_infos[(int)'f'].height = 39;
			font_info.char_infos[(int)'f'].xoffset = -1;
			font_info.char_infos[(int)'f'].yoffset = 12;
			font_info.char_infos[(int)'f'].xadvance = 19;

			// 'g' starts at the short-letter yoffset 22 but is 40 high, so it reaches 62, the
			// value set as char_height; 'p', 'y' and 'j' reach the same row.
			font_info.char_infos[(int)'g'].x = 83;
			font_info.char_infos[(int)'g'].y = 176;
			font_info.char_infos[(int)'g'].width = 27;
			font_info.char_infos[(int)'g'].height = 40;
			font_info.char_infos[(int)'g'].xoffset = 1;
			font_info.char_infos[(int)'g'].yoffset = 22;
			font_info.char_infos[(int)'g'].xadvance = 30;

			font_info.char_infos[(int)'h'].x = 150;
			font_info.char_infos[(int)'h'].y = 252;
			font_info.char_infos[(int)'h'].width = 28;
			font_info.char_infos[(int)'h'].height = 39;
			font_info.char_infos[(int)'h'].xoffset = 0;
			font_info.char_infos[(int)'h'].yoffset = 12;
			font_info.char_infos[(int)'h'].xadvance = 30;

			// 'i' starts at yoffset 11, one row above the capitals, and is 40 high, so its
			// rectangle ends at 51.
			font_info.char_infos[(int)'i'].x = 405;
			font_info.char_infos[(int)'i'].y = 0;
			font_info.char_infos[(int)'i'].width = 11;
			font_info.char_infos[(int)'i'].height = 40;
			font_info.char_infos[(int)'i'].xoffset = 2;
			font_info.char_infos[(int)'i'].yoffset = 11;
			font_info.char_infos[(int)'i'].xadvance = 14;

			// 'j' has offset -6, the most negative xoffset in this table; its 19 wide rectangle
			// from -6 ends at 13, one short of its advance of 14, and it also descends to 11 + 51
			// = 62.
			font_info.char_infos[(int)'j'].x = 159;
			font_info.char_infos[(int)'j'].y = 0;
			font_info.char_infos[(int)'j'].width = 19;
			font_info.char_infos[(int)'j'].height = 51;
			font_info.char_infos[(int)'j'].xoffset = -6;
			font_info.char_infos[(int)'j'].yoffset = 11;
			font_info.char_infos[(int)'j'].xadvance = 14;

			font_info.char_infos[(int)'k'].x = 368;
			font_info.char_infos[(int)'k'].y = 129;
			font_info.char_infos[(int)'k'].width = 28;
			font_info.char_infos[(int)'k'].height = 40;
			font_info.char_infos[(int)'k'].xoffset = 0;
			font_info.char_infos[(int)'k'].yoffset = 12;
			font_info.char_infos[(int)'k'].xadvance = 27;

			font_info.char_infos[(int)'l'].x = 402;
			font_info.char_infos[(int)'l'].y = 247;
			font_info.char_infos[(int)'l'].width = 15;
			font_info.char_infos[(int)'l'].height = 39;
			font_info.char_infos[(int)'l'].xoffset = 2;
			font_info.char_infos[(int)'l'].yoffset = 12;
			font_info.char_infos[(int)'l'].xadvance = 16;

			// 'm' is 41 wide with offset 1 and advances 44, the same advance as 'M' and '%'.
			font_info.char_infos[(int)'m'].x = 322;
			font_info.char_infos[(int)'m'].y = 319;
			font_info.char_infos[(int)'m'].width = 41;
			font_info.char_infos[(int)'m'].height = 29;
			font_info.char_infos[(int)'m'].xoffset = 1;
			font_info.char_infos[(int)'m'].yoffset = 22;
			font_info.char_infos[(int)'m'].xadvance = 44;

			font_info.char_infos[(int)'n'].x = 0;
			font_info.char_infos[(int)'n'].y = 365;
			font_info.char_infos[(int)'n'].width = 27;
			font_info.char_infos[(int)'n'].height = 29;
			font_info.char_infos[(int)'n'].xoffset = 1;
			font_info.char_infos[(int)'n'].yoffset = 22;
			font_info.char_infos[(int)'n'].xadvance = 30;

			font_info.char_infos[(int)'o'].x = 374;
			font_info.char_infos[(int)'o'].y = 286;
			font_info.char_infos[(int)'o'].width = 28;
			font_info.char_infos[(int)'o'].height = 30;
			font_info.char_infos[(int)'o'].xoffset = 1;
			font_info.char_infos[(int)'o'].yoffset = 22;
			font_info.char_infos[(int)'o'].xadvance = 29;

			// 'p' at 0, 178 and the Cyrillic 'р' at 28, 178 have identical size, offsets and
			// advance and sit next to each other.
			font_info.char_infos[(int)'p'].x = 0;
			font_info.char_infos[(int)'p'].y = 178;
			font_info.char_infos[(int)'p'].width = 28;
			font_info.char_infos[(int)'p'].height = 40;
			font_info.char_infos[(int)'p'].xoffset = 1;
			font_info.char_infos[(int)'p'].yoffset = 22;
			font_info.char_infos[(int)'p'].xadvance = 30;

			font_info.char_infos[(int)'r'].x = 399;
			font_info.char_infos[(int)'r'].y = 316;
			font_info.char_infos[(int)'r'].width = 20;
			font_info.char_infos[(int)'r'].height = 29;
			font_info.char_infos[(int)'r'].xoffset = 1;
			font_info.char_infos[(int)'r'].yoffset = 22;
			font_info.char_infos[(int)'r'].xadvance = 21;

			font_info.char_infos[(int)'s'].x = 130;
			font_info.char_infos[(int)'s'].y = 330;
			font_info.char_infos[(int)'s'].width = 25;
			font_info.char_infos[(int)'s'].height = 30;
			font_info.char_infos[(int)'s'].xoffset = -1;
			font_info.char_infos[(int)'s'].yoffset = 22;
			font_info.char_infos[(int)'s'].xadvance = 25;

			// 't' starts lower than tall letters, at yoffset 15, and with height 36 ends at 51;
			// its offset -1 plus width 19 reaches 18, inside the advance of 19.
			font_info.char_infos[(int)'t'].x = 130;
			font_info.char_infos[(int)'t'].y = 294;
			font_info.char_infos[(int)'t'].width = 19;
			font_info.char_infos[(int)'t'].height = 36;
			font_info.char_infos[(int)'t'].xoffset = -1;
			font_info.char_infos[(int)'t'].yoffset = 15;
			font_info.char_infos[(int)'t'].xadvance = 19;

			font_info.char_infos[(int)'u'].x = 27;
			font_info.char_infos[(int)'u'].y = 365;
			font_info.char_infos[(int)'u'].width = 27;
			font_info.char_infos[(int)'u'].height = 29;
			font_info.char_infos[(int)'u'].xoffset = 2;
			font_info.char_infos[(int)'u'].yoffset = 23;
			font_info.char_infos[(int)'u'].xadvance = 30;

			font_info.char_infos[(int)'v'].x = 287;
			font_info.char_infos[(int)'v'].y = 289;
			font_info.char_infos[(int)'v'].width = 30;
			font_info.char_infos[(int)'v'].height = 30;
			font_info.char_infos[(int)'v'].xoffset = -1;
			font_info.char_infos[(int)'v'].yoffset = 23;
			font_info.char_infos[(int)'v'].xadvance = 29;

			font_info.char_infos[(int)'w'].x = 105;
			font_info.char_infos[(int)'w'].y = 364;
			font_info.char_infos[(int)'w'].width = 41;
			font_info.char_infos[(int)'w'].height = 28;
			font_info.char_infos[(int)'w'].xoffset = 0;
			font_info.char_infos[(int)'w'].yoffset = 23;
			font_info.char_infos[(int)'w'].xadvance = 40;

			// 'y' reaches 23 + 39 = 62; the Cyrillic 'у' below has the same 30 by 39 size, yoffset
			// 23 and advance 28 at atlas position 120, 255.
			font_info.char_infos[(int)'y'].x = 0;
			font_info.char_infos[(int)'y'].y = 257;
			font_info.char_infos[(int)'y'].width = 30;
			font_info.char_infos[(int)'y'].height = 39;
			font_info.char_infos[(int)'y'].xoffset = 0;
			font_info.char_infos[(int)'y'].yoffset = 23;
			font_info.char_infos[(int)'y'].xadvance = 28;

			// 'z' reaches the bottom edge of the 420 high area: y 392 plus height 28 is 420.
			font_info.char_infos[(int)'z'].x = 131;
			font_info.char_infos[(int)'z'].y = 392;
			font_info.char_infos[(int)'z'].width = 24;
			font_info.char_infos[(int)'z'].height = 28;
			font_info.char_infos[(int)'z'].xoffset = 1;
			font_info.char_infos[(int)'z'].yoffset = 23;
			font_info.char_infos[(int)'z'].xadvance = 26;


			//specials

			font_info.char_infos[(int)'«'].x = 217;
			font_info.char_infos[(int)'«'].y = 355;
			font_info.char_infos[(int)'«'].width = 31;
			font_info.char_infos[(int)'«'].height = 28;
			font_info.char_infos[(int)'«'].xoffset = 0;
			font_info.char_infos[(int)'«'].yoffset = 23;
			font_info.char_infos[(int)'«'].xadvance = 32;

			// The guillemets '«' (code 171) and '»' (code 187) are both 31 by 28 at yoffset 23 and
			// advance 32, differing only in atlas spot and xoffset (0 and 1). Literals like these
			// and the letters below are read by the compiler from the saved source text, so the
			// file must keep an encoding that decodes them to the same chars, or their slots move.
			font_info.char_infos[(int)'»'].x = 248;
			font_info.char_infos[(int)'»'].y = 354;
			font_info.char_infos[(int)'»'].width = 31;
			font_info.char_infos[(int)'»'].height = 28;
			font_info.char_infos[(int)'»'].xoffset = 1;
			font_info.char_infos[(int)'»'].yoffset = 23;
			font_info.char_infos[(int)'»'].xadvance = 32;

			// 'Ç' (199) is 50 high from yoffset 12, so its lower mark reaches 62; the small 'ç'
			// likewise reaches 22 + 40 = 62.
			font_info.char_infos[(int)'Ç'].x = 211;
			font_info.char_infos[(int)'Ç'].y = 0;
			font_info.char_infos[(int)'Ç'].width = 33;
			font_info.char_infos[(int)'Ç'].height = 50;
			font_info.char_infos[(int)'Ç'].xoffset = 1;
			font_info.char_infos[(int)'Ç'].yoffset = 12;
			font_info.char_infos[(int)'Ç'].xadvance = 33;

			// Capitals with marks above start near the top: 'Ö' and 'Ü' use yoffset 1 with height
			// 51 and end at 52, like plain capitals.
			font_info.char_infos[(int)'Ö'].x = 61;
			font_info.char_infos[(int)'Ö'].y = 0;
			font_info.char_infos[(int)'Ö'].width = 34;
			font_info.char_infos[(int)'Ö'].height = 51;
			font_info.char_infos[(int)'Ö'].xoffset = 1;
			font_info.char_infos[(int)'Ö'].yoffset = 1;
			font_info.char_infos[(int)'Ö'].xadvance = 36;

			font_info.char_infos[(int)'Ü'].x = 128;
			font_info.char_infos[(int)'Ü'].y = 0;
			font_info.char_infos[(int)'Ü'].width = 31;
			font_info.char_infos[(int)'Ü'].height = 51;
			font_info.char_infos[(int)'Ü'].xoffset = 2;
			font_info.char_infos[(int)'Ü'].yoffset = 1;
			font_info.char_infos[(int)'Ü'].xadvance = 35;

			font_info.char_infos[(int)'ç'].x = 161;
			font_info.char_infos[(int)'ç'].y = 172;
			font_info.char_infos[(int)'ç'].width = 25;
			font_info.char_infos[(int)'ç'].height = 40;
			font_info.char_infos[(int)'ç'].xoffset = 1;
			font_info.char_infos[(int)'ç'].yoffset = 22;
			font_info.char_infos[(int)'ç'].xadvance = 26;

			// 'ö' (246) and 'ü' (252) start at yoffset 11 and are 41 high, ending at 52 with the
			// other short letters.
			font_info.char_infos[(int)'ö'].x = 203;
			font_info.char_infos[(int)'ö'].y = 51;
			font_info.char_infos[(int)'ö'].width = 28;
			font_info.char_infos[(int)'ö'].height = 41;
			font_info.char_infos[(int)'ö'].xoffset = 1;
			font_info.char_infos[(int)'ö'].yoffset = 11;
			font_info.char_infos[(int)'ö'].xadvance = 29;

			font_info.char_infos[(int)'ü'].x = 259;
			font_info.char_infos[(int)'ü'].y = 50;
			font_info.char_infos[(int)'ü'].width = 27;
			font_info.char_infos[(int)'ü'].height = 41;
			font_info.char_infos[(int)'ü'].xoffset = 2;
			font_info.char_infos[(int)'ü'].yoffset = 11;
			font_info.char_infos[(int)'ü'].xadvance = 30;

			// 'Ğ' (286) sits at the atlas origin 0, 0 and uses yoffset 0, shared here only with
			// 'Й'; with height 52 it ends at 52.
			font_info.char_infos[(int)'Ğ'].x = 0;
			font_info.char_infos[(int)'Ğ'].y = 0;
			font_info.char_infos[(int)'Ğ'].width = 34;
			font_info.char_infos[(int)'Ğ'].height = 52;
			font_info.char_infos[(int)'Ğ'].xoffset = 1;
			font_info.char_infos[(int)'Ğ'].yoffset = 0;
			font_info.char_infos[(int)'Ğ'].xadvance = 36;

			// 'ğ' (287) is 52 high from yoffset 10 and reaches 62, the deepest row in this table.
			font_info.char_infos[(int)'ğ'].x = 34;
			font_info.char_infos[(int)'ğ'].y = 0;
			font_info.char_infos[(int)'ğ'].width = 27;
			font_info.char_infos[(int)'ğ'].height = 52;
			font_info.char_infos[(int)'ğ'].xoffset = 1;
			font_info.char_infos[(int)'ğ'].yoffset = 10;
			font_info.char_infos[(int)'ğ'].xadvance = 30;

			// 'İ' (304) and 'ı' (305) are char codes separate from 'I' (73) and 'i' (105), so each
			// needs its own entry. 'İ' is 50 high from yoffset 1; 'ı' is a short 10 by 28 glyph
			// from yoffset 23, both ending at 51 and advancing 14.
			font_info.char_infos[(int)'İ'].x = 289;
			font_info.char_infos[(int)'İ'].y = 0;
			font_info.char_infos[(int)'İ'].width = 11;
			font_info.char_infos[(int)'İ'].height = 50;
			font_info.char_infos[(int)'İ'].xoffset = 2;
			font_info.char_infos[(int)'İ'].yoffset = 1;
			font_info.char_infos[(int)'İ'].xadvance = 14;

			font_info.char_infos[(int)'ı'].x = 178;
			font_info.char_infos[(int)'ı'].y = 388;
			font_info.char_infos[(int)'ı'].width = 10;
			font_info.char_infos[(int)'ı'].height = 28;
			font_info.char_infos[(int)'ı'].xoffset = 2;
			font_info.char_infos[(int)'ı'].yoffset = 23;
			font_info.char_infos[(int)'ı'].xadvance = 14;

			// 'Ş' (350) and 'ş' (351) both reach 62: 12 + 50 and 22 + 40. 'ş' is 25 wide from
			// offset -1 with advance 25, like 's'.
			font_info.char_infos[(int)'Ş'].x = 244;
			font_info.char_infos[(int)'Ş'].y = 0;
			font_info.char_infos[(int)'Ş'].width = 30;
			font_info.char_infos[(int)'Ş'].height = 50;
			font_info.char_infos[(int)'Ş'].xoffset = 0;
			font_info.char_infos[(int)'Ş'].yoffset = 12;
			font_info.char_infos[(int)'Ş'].xadvance = 31;

			font_info.char_infos[(int)'ş'].x = 136;
			font_info.char_infos[(int)'ş'].y = 173;
			font_info.char_infos[(int)'ş'].width = 25;
			font_info.char_infos[(int)'ş'].height = 40;
			font_info.char_infos[(int)'ş'].xoffset = -1;
			font_info.char_infos[(int)'ş'].yoffset = 22;
			font_info.char_infos[(int)'ş'].xadvance = 25;
			
			//cyrillic

			//cyrillic capital
			font_info.char_infos[(int)'А'].x = 88;
			font_info.char_infos[(int)'А'].y = 95;
			font_info.char_infos[(int)'А'].width = 36;
			font_info.char_infos[(int)'А'].height = 40;
			font_info.char_infos[(int)'А'].xoffset = 0;
			font_info.char_infos[(int)'А'].yoffset = 12;
			font_info.char_infos[(int)'А'].xadvance = 35;

			// Cyrillic capitals have codes 1040 to 1071. Several look the same in source as Latin
			// letters but are different chars with their own slots; many share the Latin metrics,
			// for example 'Б' 31 by 40 here, while 'В' and 'B' are both 32 by 40 with advance 32.
			// When editing, check the code of the literal, not its look.
			font_info.char_infos[(int)'Б'].x = 160;
			font_info.char_infos[(int)'Б'].y = 132;
			font_info.char_infos[(int)'Б'].width = 31;
			font_info.char_infos[(int)'Б'].height = 40;
			font_info.char_infos[(int)'Б'].xoffset = 0;
			font_info.char_infos[(int)'Б'].yoffset = 12;
			font_info.char_infos[(int)'Б'].xadvance = 32;

			font_info.char_infos[(int)'В'].x = 96;
			font_info.char_infos[(int)'В'].y = 135;
			font_info.char_infos[(int)'В'].width = 32;
			font_info.char_infos[(int)'В'].height = 40;
			font_info.char_infos[(int)'В'].xoffset = 0;
			font_info.char_infos[(int)'В'].yoffset = 12;
			font_info.char_infos[(int)'В'].xadvance = 32;

			font_info.char_infos[(int)'Г'].x = 206;
			font_info.char_infos[(int)'Г'].y = 250;
			font_info.char_infos[(int)'Г'].width = 28;
			font_info.char_infos[(int)'Г'].height = 39;
			font_info.char_infos[(int)'Г'].xoffset = 0;
			font_info.char_infos[(int)'Г'].yoffset = 12;
			font_info.char_infos[(int)'Г'].xadvance = 27;

			// 'Д' is 46 high from yoffset 12 and ends at 58, like 'Ц' and 'Щ'; the small 'д', 'ц'
			// and 'щ' also end at 23 + 35 = 58.
			font_info.char_infos[(int)'Д'].x = 366;
			font_info.char_infos[(int)'Д'].y = 0;
			font_info.char_infos[(int)'Д'].width = 39;
			font_info.char_infos[(int)'Д'].height = 46;
			font_info.char_infos[(int)'Д'].xoffset = 0;
			font_info.char_infos[(int)'Д'].yoffset = 12;
			font_info.char_infos[(int)'Д'].xadvance = 38;

			font_info.char_infos[(int)'Е'].x = 234;
			font_info.char_infos[(int)'Е'].y = 250;
			font_info.char_infos[(int)'Е'].width = 28;
			font_info.char_infos[(int)'Е'].height = 39;
			font_info.char_infos[(int)'Е'].xoffset = 0;
			font_info.char_infos[(int)'Е'].yoffset = 12;
			font_info.char_infos[(int)'Е'].xadvance = 29;

			// 'Ж' is the widest letter, 53 wide from offset -1 with advance 52, so offset plus
			// width equals the advance.
			font_info.char_infos[(int)'Ж'].x = 312;
			font_info.char_infos[(int)'Ж'].y = 49;
			font_info.char_infos[(int)'Ж'].width = 53;
			font_info.char_infos[(int)'Ж'].height = 40;
			font_info.char_infos[(int)'Ж'].xoffset = -1;
			font_info.char_infos[(int)'Ж'].yoffset = 12;
			font_info.char_infos[(int)'Ж'].xadvance = 52;

			font_info.char_infos[(int)'З'].x = 310;
			font_info.char_infos[(int)'З'].y = 131;
			font_info.char_infos[(int)'З'].width = 29;
			font_info.char_infos[(int)'З'].height = 40;
			font_info.char_infos[(int)'З'].xoffset = 0;
			font_info.char_infos[(int)'З'].yoffset = 12;
			font_info.char_infos[(int)'З'].xadvance = 30;

			font_info.char_infos[(int)'И'].x = 172;
			font_info.char_infos[(int)'И'].y = 212;
			font_info.char_infos[(int)'И'].width = 33;
			font_info.char_infos[(int)'И'].height = 39;
			font_info.char_infos[(int)'И'].xoffset = 2;
			font_info.char_infos[(int)'И'].yoffset = 12;
			font_info.char_infos[(int)'И'].xadvance = 38;

			// 'Й' uses yoffset 0 and height 51, ending at 51 like 'И', which is the same 33 wide
			// with offset 2 and advance 38.
			font_info.char_infos[(int)'Й'].x = 95;
			font_info.char_infos[(int)'Й'].y = 0;
			font_info.char_infos[(int)'Й'].width = 33;
			font_info.char_infos[(int)'Й'].height = 51;
			font_info.char_infos[(int)'Й'].xoffset = 2;
			font_info.char_infos[(int)'Й'].yoffset = 0;
			font_info.char_infos[(int)'Й'].xadvance = 38;

			font_info.char_infos[(int)'К'].x = 330;
			font_info.char_infos[(int)'К'].y = 89;
			font_info.char_infos[(int)'К'].width = 34;
			font_info.char_infos[(int)'К'].height = 40;
			font_info.char_infos[(int)'К'].xoffset = 2;
			font_info.char_infos[(int)'К'].yoffset = 12;
			font_info.char_infos[(int)'К'].xadvance = 34;

			font_info.char_infos[(int)'Л'].x = 0;
			font_info.char_infos[(int)'Л'].y = 218;
			font_info.char_infos[(int)'Л'].width = 36;
			font_info.char_infos[(int)'Л'].height = 39;
			font_info.char_infos[(int)'Л'].xoffset = -1;
			font_info.char_infos[(int)'Л'].yoffset = 12;
			font_info.char_infos[(int)'Л'].xadvance = 36;

			font_info.char_infos[(int)'М'].x = 314;
			font_info.char_infos[(int)'М'].y = 171;
			font_info.char_infos[(int)'М'].width = 39;
			font_info.char_infos[(int)'М'].height = 39;
			font_info.char_infos[(int)'М'].xoffset = 2;
			font_info.char_infos[(int)'М'].yoffset = 12;
			font_info.char_infos[(int)'М'].xadvance = 44;

			font_info.char_infos[(int)'Н'].x = 238;
			font_info.char_infos[(int)'Н'].y = 211;
			font_info.char_infos[(int)'Н'].width = 33;
			font_info.char_infos[(int)'Н'].height = 39;
			font_info.char_infos[(int)'Н'].xoffset = 2;
			font_info.char_infos[(int)'Н'].yoffset = 12;
			font_info.char_infos[(int)'Н'].xadvance = 36;

			// 'О' matches the Latin 'O' in size, offsets and advance (34 by 40, offset 1, advance
			// 36), one row apart in the atlas at y 91 and 92.
			font_info.char_infos[(int)'О'].x = 262;
			font_info.char_infos[(int)'О'].y = 91;
			font_info.char_infos[(int)'О'].width = 34;
			font_info.char_infos[(int)'О'].height = 40;
			font_info.char_infos[(int)'О'].xoffset = 1;
			font_info.char_infos[(int)'О'].yoffset = 12;
			font_info.char_infos[(int)'О'].xadvance = 36;

			font_info.char_infos[(int)'П'].x = 271;
			font_info.char_infos[(int)'П'].y = 211;
			font_info.char_infos[(int)'П'].width = 33;
			font_info.char_infos[(int)'П'].height = 39;
			font_info.char_infos[(int)'П'].xoffset = 2;
			font_info.char_infos[(int)'П'].yoffset = 12;
			font_info.char_infos[(int)'П'].xadvance = 36;

			font_info.char_infos[(int)'Р'].x = 90;
			font_info.char_infos[(int)'Р'].y = 257;
			font_info.char_infos[(int)'Р'].width = 30;
			font_info.char_infos[(int)'Р'].height = 39;
			font_info.char_infos[(int)'Р'].xoffset = 0;
			font_info.char_infos[(int)'Р'].yoffset = 12;
			font_info.char_infos[(int)'Р'].xadvance = 31;

			font_info.char_infos[(int)'С'].x = 32;
			font_info.char_infos[(int)'С'].y = 138;
			font_info.char_infos[(int)'С'].width = 32;
			font_info.char_infos[(int)'С'].height = 40;
			font_info.char_infos[(int)'С'].xoffset = 1;
			font_info.char_infos[(int)'С'].yoffset = 12;
			font_info.char_infos[(int)'С'].xadvance = 33;

			font_info.char_infos[(int)'Т'].x = 304;
			font_info.char_infos[(int)'Т'].y = 211;
			font_info.char_infos[(int)'Т'].width = 33;
			font_info.char_infos[(int)'Т'].height = 39;
			font_info.char_infos[(int)'Т'].xoffset = 0;
			font_info.char_infos[(int)'Т'].yoffset = 12;
			font_info.char_infos[(int)'Т'].xadvance = 32;

			font_info.char_infos[(int)'У'].x = 194;
			font_info.char_infos[(int)'У'].y = 92;
			font_info.char_infos[(int)'У'].width = 34;
			font_info.char_infos[(int)'У'].height = 40;
			font_info.char_infos[(int)'У'].xoffset = 1;
			font_info.char_infos[(int)'У'].yoffset = 12;
			font_info.char_infos[(int)'У'].xadvance = 34;

			// 'Ф' is 42 high from yoffset 10 and ends at 52; it is 41 wide with offset 1 and
			// advances 43.
			font_info.char_infos[(int)'Ф'].x = 92;
			font_info.char_infos[(int)'Ф'].y = 51;
			font_info.char_infos[(int)'Ф'].width = 41;
			font_info.char_infos[(int)'Ф'].height = 42;
			font_info.char_infos[(int)'Ф'].xoffset = 1;
			font_info.char_infos[(int)'Ф'].yoffset = 10;
			font_info.char_infos[(int)'Ф'].xadvance = 43;

			// 'Х' spans columns 133 to 167 and the Latin 'X' starts at 168; both are 35 by 41 and
			// advance 35.
			font_info.char_infos[(int)'Х'].x = 133;
			font_info.char_infos[(int)'Х'].y = 51;
			font_info.char_infos[(int)'Х'].width = 35;
			font_info.char_infos[(int)'Х'].height = 41;
			font_info.char_infos[(int)'Х'].xoffset = 0;
			font_info.char_infos[(int)'Х'].yoffset = 12;
			font_info.char_infos[(int)'Х'].xadvance = 35;

			// 'Ц' has xoffset 3, the largest positive offset in this table, and 3 + 35 = 38 equals
			// its advance.
			font_info.char_infos[(int)'Ц'].x = 0;
			font_info.char_infos[(int)'Ц'].y = 52;
			font_info.char_infos[(int)'Ц'].width = 35;
			font_info.char_infos[(int)'Ц'].height = 46;
			font_info.char_infos[(int)'Ц'].xoffset = 3;
			font_info.char_infos[(int)'Ц'].yoffset = 12;
			font_info.char_infos[(int)'Ц'].xadvance = 38;

			font_info.char_infos[(int)'Ч'].x = 30;
			font_info.char_infos[(int)'Ч'].y = 257;
			font_info.char_infos[(int)'Ч'].width = 30;
			font_info.char_infos[(int)'Ч'].height = 39;
			font_info.char_infos[(int)'Ч'].xoffset = 2;
			font_info.char_infos[(int)'Ч'].yoffset = 12;
			font_info.char_infos[(int)'Ч'].xadvance = 33;

			font_info.char_infos[(int)'Ш'].x = 186;
			font_info.char_infos[(int)'Ш'].y = 172;
			font_info.char_infos[(int)'Ш'].width = 47;
			font_info.char_infos[(int)'Ш'].height = 39;
			font_info.char_infos[(int)'Ш'].xoffset = 2;
			font_info.char_infos[(int)'Ш'].yoffset = 12;
			font_info.char_infos[(int)'Ш'].xadvance = 51;

			font_info.char_infos[(int)'Щ'].x = 315;
			font_info.char_infos[(int)'Щ'].y = 0;
			font_info.char_infos[(int)'Щ'].width = 51;
			font_info.char_infos[(int)'Щ'].height = 46;
			font_info.char_infos[(int)'Щ'].xoffset = 2;
			font_info.char_infos[(int)'Щ'].yoffset = 12;
			font_info.char_infos[(int)'Щ'].xadvance = 52;

			 
			// 'Ы' is 41 wide from offset 2 and advances 45, leaving 2 spare columns.
			font_info.char_infos[(int)'Ы'].x = 47;
			font_info.char_infos[(int)'Ы'].y = 96;
			font_info.char_infos[(int)'Ы'].width = 41;
			font_info.char_infos[(int)'Ы'].height = 40;
			font_info.char_infos[(int)'Ы'].xoffset = 2;
			font_info.char_infos[(int)'Ы'].yoffset = 12;
			font_info.char_infos[(int)'Ы'].xadvance = 45;

			font_info.char_infos[(int)'Ь'].x = 281;
			font_info.char_infos[(int)'Ь'].y = 131;
			font_info.char_infos[(int)'Ь'].width = 29;
			font_info.char_infos[(int)'Ь'].height = 40;
			font_info.char_infos[(int)'Ь'].xoffset = 2;
			font_info.char_infos[(int)'Ь'].yoffset = 12;
			font_info.char_infos[(int)'Ь'].xadvance = 31;

			font_info.char_infos[(int)'Э'].x = 64;
			font_info.char_infos[(int)'Э'].y = 136;
			font_info.char_infos[(int)'Э'].width = 32;
			font_info.char_infos[(int)'Э'].height = 40;
			font_info.char_infos[(int)'Э'].xoffset = 0;
			font_info.char_infos[(int)'Э'].yoffset = 12;
			font_info.char_infos[(int)'Э'].xadvance = 33;

			// 'Ю' is 47 wide at the left edge of the atlas (x 0) and advances 50.
			font_info.char_infos[(int)'Ю'].x = 0;
			font_info.char_infos[(int)'Ю'].y = 98;
			font_info.char_infos[(int)'Ю'].width = 47;
			font_info.char_infos[(int)'Ю'].height = 40;
			font_info.char_infos[(int)'Ю'].xoffset = 2;
			font_info.char_infos[(int)'Ю'].yoffset = 12;
			font_info.char_infos[(int)'Ю'].xadvance = 50;

			font_info.char_infos[(int)'Я'].x = 339;
			font_info.char_infos[(int)'Я'].y = 129;
			font_info.char_infos[(int)'Я'].width = 29;
			font_info.char_infos[(int)'Я'].height = 40;
			font_info.char_infos[(int)'Я'].xoffset = 0;
			font_info.char_infos[(int)'Я'].yoffset = 12;
			font_info.char_infos[(int)'Я'].xadvance = 32;


			//cyrillic small
			font_info.char_infos[(int)'а'].x = 27;
			font_info.char_infos[(int)'а'].y = 335;
			font_info.char_infos[(int)'а'].width = 27;
			font_info.char_infos[(int)'а'].height = 30;
			font_info.char_infos[(int)'а'].xoffset = 1;
			font_info.char_infos[(int)'а'].yoffset = 22;
			font_info.char_infos[(int)'а'].xadvance = 29;

			// Cyrillic small letters have codes 1072 to 1103. 'б' is taller than most of them, 41
			// high from yoffset 11, ending at 52.
			font_info.char_infos[(int)'б'].x = 231;
			font_info.char_infos[(int)'б'].y = 50;
			font_info.char_infos[(int)'б'].width = 28;
			font_info.char_infos[(int)'б'].height = 41;
			font_info.char_infos[(int)'б'].xoffset = 1;
			font_info.char_infos[(int)'б'].yoffset = 11;
			font_info.char_infos[(int)'б'].xadvance = 30;

			font_info.char_infos[(int)'в'].x = 54;
			font_info.char_infos[(int)'в'].y = 365;
			font_info.char_infos[(int)'в'].width = 26;
			font_info.char_infos[(int)'в'].height = 29;
			font_info.char_infos[(int)'в'].xoffset = 1;
			font_info.char_infos[(int)'в'].yoffset = 22;
			font_info.char_infos[(int)'в'].xadvance = 27;

			font_info.char_infos[(int)'г'].x = 155;
			font_info.char_infos[(int)'г'].y = 388;
			font_info.char_infos[(int)'г'].width = 23;
			font_info.char_infos[(int)'г'].height = 28;
			font_info.char_infos[(int)'г'].xoffset = 0;
			font_info.char_infos[(int)'г'].yoffset = 23;
			font_info.char_infos[(int)'г'].xadvance = 23;

			font_info.char_infos[(int)'д'].x = 189;
			font_info.char_infos[(int)'д'].y = 290;
			font_info.char_infos[(int)'д'].width = 30;
			font_info.char_infos[(int)'д'].height = 35;
			font_info.char_infos[(int)'д'].xoffset = 0;
			font_info.char_infos[(int)'д'].yoffset = 23;
			font_info.char_infos[(int)'д'].xadvance = 30;

			font_info.char_infos[(int)'е'].x = 105;
			font_info.char_infos[(int)'е'].y = 334;
			font_info.char_infos[(int)'е'].width = 25;
			font_info.char_infos[(int)'е'].height = 30;
			font_info.char_infos[(int)'е'].xoffset = 1;
			font_info.char_infos[(int)'е'].yoffset = 22;
			font_info.char_infos[(int)'е'].xadvance = 27;

			// 'ж' starts two columns left with offset -2 and is 43 wide, so it reaches 41, exactly
			// its advance.
			font_info.char_infos[(int)'ж'].x = 279;
			font_info.char_infos[(int)'ж'].y = 319;
			font_info.char_infos[(int)'ж'].width = 43;
			font_info.char_infos[(int)'ж'].height = 29;
			font_info.char_infos[(int)'ж'].xoffset = -2;
			font_info.char_infos[(int)'ж'].yoffset = 23;
			font_info.char_infos[(int)'ж'].xadvance = 41;

			font_info.char_infos[(int)'з'].x = 255;
			font_info.char_infos[(int)'з'].y = 319;
			font_info.char_infos[(int)'з'].width = 24;
			font_info.char_infos[(int)'з'].height = 30;
			font_info.char_infos[(int)'з'].xoffset = 0;
			font_info.char_infos[(int)'з'].yoffset = 22;
			font_info.char_infos[(int)'з'].xadvance = 25;

			// 'и' and 'й' share width 26, offset 2 and advance 30; 'й' starts at yoffset 10 and is
			// 41 high, ending at 51 like 'и' at 23 + 28.
			font_info.char_infos[(int)'и'].x = 105;
			font_info.char_infos[(int)'и'].y = 392;
			font_info.char_infos[(int)'и'].width = 26;
			font_info.char_infos[(int)'и'].height = 28;
			font_info.char_infos[(int)'и'].xoffset = 2;
			font_info.char_infos[(int)'и'].yoffset = 23;
			font_info.char_infos[(int)'и'].xadvance = 30;

			font_info.char_infos[(int)'й'].x = 286;
			font_info.char_infos[(int)'й'].y = 50;
			font_info.char_infos[(int)'й'].width = 26;
			font_info.char_infos[(int)'й'].height = 41;
			font_info.char_infos[(int)'й'].xoffset = 2;
			font_info.char_infos[(int)'й'].yoffset = 10;
			font_info.char_infos[(int)'й'].xadvance = 30;

			font_info.char_infos[(int)'к'].x = 54;
			font_info.char_infos[(int)'к'].y = 335;
			font_info.char_infos[(int)'к'].width = 26;
			font_info.char_infos[(int)'к'].height = 30;
			font_info.char_infos[(int)'к'].xoffset = 2;
			font_info.char_infos[(int)'к'].yoffset = 22;
			font_info.char_infos[(int)'к'].xadvance = 27;

			// 'л' starts at offset -1 and is 30 wide, reaching 29 within its advance of 30.
			font_info.char_infos[(int)'л'].x = 279;
			font_info.char_infos[(int)'л'].y = 348;
			font_info.char_infos[(int)'л'].width = 30;
			font_info.char_infos[(int)'л'].height = 28;
			font_info.char_infos[(int)'л'].xoffset = -1;
			font_info.char_infos[(int)'л'].yoffset = 23;
			font_info.char_infos[(int)'л'].xadvance = 30;

			font_info.char_infos[(int)'м'].x = 185;
			font_info.char_infos[(int)'м'].y = 359;
			font_info.char_infos[(int)'м'].width = 32;
			font_info.char_infos[(int)'м'].height = 28;
			font_info.char_infos[(int)'м'].xoffset = 2;
			font_info.char_infos[(int)'м'].yoffset = 23;
			font_info.char_infos[(int)'м'].xadvance = 35;

			font_info.char_infos[(int)'н'].x = 309;
			font_info.char_infos[(int)'н'].y = 348;
			font_info.char_infos[(int)'н'].width = 28;
			font_info.char_infos[(int)'н'].height = 28;
			font_info.char_infos[(int)'н'].xoffset = 1;
			font_info.char_infos[(int)'н'].yoffset = 23;
			font_info.char_infos[(int)'н'].xadvance = 30;

			font_info.char_infos[(int)'о'].x = 346;
			font_info.char_infos[(int)'о'].y = 288;
			font_info.char_infos[(int)'о'].width = 28;
			font_info.char_infos[(int)'о'].height = 30;
			font_info.char_infos[(int)'о'].xoffset = 1;
			font_info.char_infos[(int)'о'].yoffset = 22;
			font_info.char_infos[(int)'о'].xadvance = 29;

			font_info.char_infos[(int)'п'].x = 337;
			font_info.char_infos[(int)'п'].y = 348;
			font_info.char_infos[(int)'п'].width = 28;
			font_info.char_infos[(int)'п'].height = 28;
			font_info.char_infos[(int)'п'].xoffset = 1;
			font_info.char_infos[(int)'п'].yoffset = 23;
			font_info.char_infos[(int)'п'].xadvance = 30;

			// 'р' copies the Latin 'p' metrics (28 by 40, offsets 1 and 22, advance 30) and sits
			// right after it at x 28.
			font_info.char_infos[(int)'р'].x = 28;
			font_info.char_infos[(int)'р'].y = 178;
			font_info.char_infos[(int)'р'].width = 28;
			font_info.char_infos[(int)'р'].height = 40;
			font_info.char_infos[(int)'р'].xoffset = 1;
			font_info.char_infos[(int)'р'].yoffset = 22;
			font_info.char_infos[(int)'р'].xadvance = 30;

			font_info.char_infos[(int)'с'].x = 80;
			font_info.char_infos[(int)'с'].y = 334;
			font_info.char_infos[(int)'с'].width = 25;
			font_info.char_infos[(int)'с'].height = 30;
			font_info.char_infos[(int)'с'].xoffset = 1;
			font_info.char_infos[(int)'с'].yoffset = 22;
			font_info.char_infos[(int)'с'].xadvance = 26;

			// 'т' has offset -1 with width 27 and advance 25, reaching 26, one column past its
			// advance.
			font_info.char_infos[(int)'т'].x = 365;
			font_info.char_infos[(int)'т'].y = 347;
			font_info.char_infos[(int)'т'].width = 27;
			font_info.char_infos[(int)'т'].height = 28;
			font_info.char_infos[(int)'т'].xoffset = -1;
			font_info.char_infos[(int)'т'].yoffset = 23;
			font_info.char_infos[(int)'т'].xadvance = 25;

			font_info.char_infos[(int)'у'].x = 120;
			font_info.char_infos[(int)'у'].y = 255;
			font_info.char_infos[(int)'у'].width = 30;
			font_info.char_infos[(int)'у'].height = 39;
			font_info.char_infos[(int)'у'].xoffset = 0;
			font_info.char_infos[(int)'у'].yoffset = 23;
			font_info.char_infos[(int)'у'].xadvance = 28;

			font_info.char_infos[(int)'х'].x = 317;
			font_info.char_infos[(int)'х'].y = 289;
			font_info.char_infos[(int)'х'].width = 29;
			font_info.char_infos[(int)'х'].height = 30;
			font_info.char_infos[(int)'х'].xoffset = 0;
			font_info.char_infos[(int)'х'].yoffset = 22;
			font_info.char_infos[(int)'х'].xadvance = 29;

			font_info.char_infos[(int)'ц'].x = 219;
			font_info.char_infos[(int)'ц'].y = 289;
			font_info.char_infos[(int)'ц'].width = 29;
			font_info.char_infos[(int)'ц'].height = 35;
			font_info.char_infos[(int)'ц'].xoffset = 1;
			font_info.char_infos[(int)'ц'].yoffset = 23;
			font_info.char_infos[(int)'ц'].xadvance = 30;

			font_info.char_infos[(int)'ч'].x = 392;
			font_info.char_infos[(int)'ч'].y = 347;
			font_info.char_infos[(int)'ч'].width = 26;
			font_info.char_infos[(int)'ч'].height = 28;
			font_info.char_infos[(int)'ч'].xoffset = 1;
			font_info.char_infos[(int)'ч'].yoffset = 23;
			font_info.char_infos[(int)'ч'].xadvance = 28;

			// 'ш' is 39 by 28 and advances 41, while 'щ' is 40 by 35 and advances 42, ending at 58
			// as noted for 'д'.
			font_info.char_infos[(int)'ш'].x = 146;
			font_info.char_infos[(int)'ш'].y = 360;
			font_info.char_infos[(int)'ш'].width = 39;
			font_info.char_infos[(int)'ш'].height = 28;
			font_info.char_infos[(int)'ш'].xoffset = 1;
			font_info.char_infos[(int)'ш'].yoffset = 23;
			font_info.char_infos[(int)'ш'].xadvance = 41;

			font_info.char_infos[(int)'щ'].x = 149;
			font_info.char_infos[(int)'щ'].y = 294;
			font_info.char_infos[(int)'щ'].width = 40;
			font_info.char_infos[(int)'щ'].height = 35;
			font_info.char_infos[(int)'щ'].xoffset = 1;
			font_info.char_infos[(int)'щ'].yoffset = 23;
			font_info.char_infos[(int)'щ'].xadvance = 42;

			 
			// 'ы' is 36 wide with offset 1 and advances 38.
			font_info.char_infos[(int)'ы'].x = 363;
			font_info.char_infos[(int)'ы'].y = 318;
			font_info.char_infos[(int)'ы'].width = 36;
			font_info.char_infos[(int)'ы'].height = 29;
			font_info.char_infos[(int)'ы'].xoffset = 1;
			font_info.char_infos[(int)'ы'].yoffset = 23;
			font_info.char_infos[(int)'ы'].xadvance = 38;

			font_info.char_infos[(int)'ь'].x = 80;
			font_info.char_infos[(int)'ь'].y = 364;
			font_info.char_infos[(int)'ь'].width = 25;
			font_info.char_infos[(int)'ь'].height = 29;
			font_info.char_infos[(int)'ь'].xoffset = 1;
			font_info.char_infos[(int)'ь'].yoffset = 23;
			font_info.char_infos[(int)'ь'].xadvance = 26;

			font_info.char_infos[(int)'э'].x = 205;
			font_info.char_infos[(int)'э'].y = 325;
			font_info.char_infos[(int)'э'].width = 25;
			font_info.char_infos[(int)'э'].height = 30;
			font_info.char_infos[(int)'э'].xoffset = 0;
			font_info.char_infos[(int)'э'].yoffset = 22;
			font_info.char_infos[(int)'э'].xadvance = 25;

			font_info.char_infos[(int)'ю'].x = 248;
			font_info.char_infos[(int)'ю'].y = 289;
			font_info.char_infos[(int)'ю'].width = 39;
			font_info.char_infos[(int)'ю'].height = 30;
			font_info.char_infos[(int)'ю'].xoffset = 1;
			font_info.char_infos[(int)'ю'].yoffset = 22;
			font_info.char_infos[(int)'ю'].xadvance = 41;

			// 'я' (code 1103) is the last Cyrillic entry here; it is 25 by 30 with offset 0 and
			// advance 27, ending at 52.
			font_info.char_infos[(int)'я'].x = 230;
			font_info.char_infos[(int)'я'].y = 324;
			font_info.char_infos[(int)'я'].width = 25;
			font_info.char_infos[(int)'я'].height = 30;
			font_info.char_infos[(int)'я'].xoffset = 0;
			font_info.char_infos[(int)'я'].yoffset = 22;
			font_info.char_infos[(int)'я'].xadvance = 27;
			
			//non language chars

			font_info.char_infos[(int)'—'].x = 222;
			// The em dash, set just above, uses code 8212; at 54 wide it is the widest glyph in
			// the table, covering columns 222 to 275 in the row at y 383.
			font_info.char_infos[(int)'—'].y = 383;
			font_info.char_infos[(int)'—'].width = 54;
			font_info.char_infos[(int)'—'].height = 8;
			font_info.char_infos[(int)'—'].xoffset = -1;
			font_info.char_infos[(int)'—'].yoffset = 32;
			// Its offset -1 plus width 54 reaches 53, two columns past the advance of 51. It
			// shares yoffset 32 and height 8 with '-', so both dashes cover rows 32 to 39.
			font_info.char_infos[(int)'—'].xadvance = 51;

		}
	}
}

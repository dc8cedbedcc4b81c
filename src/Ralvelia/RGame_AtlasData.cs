/*
 * Fills the sprite rectangle tables of three texture atlases and drives drawing across 17 render
 * layers in the partial RGame class. InitAtlas7, InitAtlas8 and InitAtlas9 each size a GameAtlas
 * and write one left, top, width and height rectangle per sprite enum value, in pixels of that
 * atlas texture. InitDrawing fills the url array that every other method here indexes, ties each
 * slot to the matching game_manager render layer script, and sets its material, quad sizing and
 * atlas index. Draw then chooses DrawGame or DrawMovie, and both walk the layers in a fixed order,
 * wrapping each in StartDrawing and EndDrawing. UpdateDetailShaders and DisableAllFSEffects change
 * layer materials and camera effects to follow the graphics options.
 */
using UnityEngine;

namespace Ralvelia {
	public partial class RGame {

		/// <summary>
		/// Sets up a 1024 by 512 atlas whose slots are indexed by casting an AtlasSprite value to
		/// int. The method writes 48 rectangles, one for each of the 48 array slots, provided the
		/// AtlasSprite values used fall in 0 to 47. AtlasCoord has to be a value type for these
		/// writes to work: the elements are written field by field right after the array is
		/// created, with no element constructed, and as a class each element would be null.
		/// </summary>
		public void InitAtlas7 (GameAtlas atlas) {
			atlas.width = 1024;
			atlas.height = 512;
			// The coordinates array is replaced outright, so calling this again resets every
			// rectangle. Any AtlasSprite value of 48 or more would throw IndexOutOfRangeException
			// on its first write.
			atlas.coordinates = new AtlasCoord [48];
			// The row at top 446 is packed left to right with 2-pixel gaps. text_pts runs from 1
			// to 73, text_total_enemies from 75 to 157, text_chapter_location from 159 to 276,
			// this sprite from 278 to 397, text_bubbles4 from 399 to 494 and text_character4 from
			// 496 to 598.
			atlas.coordinates [(int)(AtlasSprite.text_act_location)].left = 278;
			atlas.coordinates [(int)(AtlasSprite.text_act_location)].top = 446;
			atlas.coordinates [(int)(AtlasSprite.text_act_location)].width = 119;
			atlas.coordinates [(int)(AtlasSprite.text_act_location)].height = 25;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_location)].left = 159;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_location)].top = 446;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_location)].width = 117;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_location)].height = 26;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_the_end)].left = 548;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_the_end)].top = 359;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_the_end)].width = 121;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_the_end)].height = 33;
			// text_tap_tuto ends at 671 + 95 = 766, and text_hold_tuto starts at 768 in the same
			// row at top 390.
			atlas.coordinates [(int)(AtlasSprite.text_tap_tuto)].left = 671;
			atlas.coordinates [(int)(AtlasSprite.text_tap_tuto)].top = 390;
			atlas.coordinates [(int)(AtlasSprite.text_tap_tuto)].width = 95;
			atlas.coordinates [(int)(AtlasSprite.text_tap_tuto)].height = 32;
			atlas.coordinates [(int)(AtlasSprite.text_swipe_tuto)].left = 700;
			atlas.coordinates [(int)(AtlasSprite.text_swipe_tuto)].top = 424;
			atlas.coordinates [(int)(AtlasSprite.text_swipe_tuto)].width = 84;
			atlas.coordinates [(int)(AtlasSprite.text_swipe_tuto)].height = 28;
			atlas.coordinates [(int)(AtlasSprite.text_directions)].left = 910;
			atlas.coordinates [(int)(AtlasSprite.text_directions)].top = 421;
			atlas.coordinates [(int)(AtlasSprite.text_directions)].width = 78;
			atlas.coordinates [(int)(AtlasSprite.text_directions)].height = 31;
			atlas.coordinates [(int)(AtlasSprite.text_hold_tuto)].left = 768;
			atlas.coordinates [(int)(AtlasSprite.text_hold_tuto)].top = 390;
			atlas.coordinates [(int)(AtlasSprite.text_hold_tuto)].width = 69;
			atlas.coordinates [(int)(AtlasSprite.text_hold_tuto)].height = 32;
			atlas.coordinates [(int)(AtlasSprite.text_pause)].left = 912;
			atlas.coordinates [(int)(AtlasSprite.text_pause)].top = 348;
			atlas.coordinates [(int)(AtlasSprite.text_pause)].width = 57;
			atlas.coordinates [(int)(AtlasSprite.text_pause)].height = 36;
			atlas.coordinates [(int)(AtlasSprite.text_jump)].left = 786;
			atlas.coordinates [(int)(AtlasSprite.text_jump)].top = 346;
			atlas.coordinates [(int)(AtlasSprite.text_jump)].width = 53;
			atlas.coordinates [(int)(AtlasSprite.text_jump)].height = 41;
			atlas.coordinates [(int)(AtlasSprite.text_items)].left = 841;
			atlas.coordinates [(int)(AtlasSprite.text_items)].top = 348;
			atlas.coordinates [(int)(AtlasSprite.text_items)].width = 69;
			atlas.coordinates [(int)(AtlasSprite.text_items)].height = 38;
			atlas.coordinates [(int)(AtlasSprite.text_tutorial)].left = 786;
			atlas.coordinates [(int)(AtlasSprite.text_tutorial)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_tutorial)].width = 82;
			atlas.coordinates [(int)(AtlasSprite.text_tutorial)].height = 46;
			atlas.coordinates [(int)(AtlasSprite.text_magic)].left = 696;
			atlas.coordinates [(int)(AtlasSprite.text_magic)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_magic)].width = 88;
			atlas.coordinates [(int)(AtlasSprite.text_magic)].height = 54;
			atlas.coordinates [(int)(AtlasSprite.text_power_letters)].left = 548;
			atlas.coordinates [(int)(AtlasSprite.text_power_letters)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_power_letters)].width = 76;
			atlas.coordinates [(int)(AtlasSprite.text_power_letters)].height = 59;
			atlas.coordinates [(int)(AtlasSprite.text_blossom)].left = 626;
			atlas.coordinates [(int)(AtlasSprite.text_blossom)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_blossom)].width = 68;
			atlas.coordinates [(int)(AtlasSprite.text_blossom)].height = 58;
			// The large title rectangles in this row share top 298 and height 146, so the row ends
			// at 444 and the small text row below starts at 446. Across the row, text_bubbles
			// spans 1 to 273, and this one starts at 275 and reaches 546, just left of
			// text_power_letters at 548.
			atlas.coordinates [(int)(AtlasSprite.text_buttercup)].left = 275;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup)].width = 271;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup)].height = 146;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles)].left = 1;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles)].width = 272;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles)].height = 146;
			// The numbered 2 and 3 variants fill the two upper rows. A rectangle at top 1 with
			// height 147 ends at 148, and the next row starts at top 150.
			atlas.coordinates [(int)(AtlasSprite.text_blossom2)].left = 588;
			atlas.coordinates [(int)(AtlasSprite.text_blossom2)].top = 150;
			atlas.coordinates [(int)(AtlasSprite.text_blossom2)].width = 272;
			atlas.coordinates [(int)(AtlasSprite.text_blossom2)].height = 146;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup2)].left = 589;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup2)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup2)].width = 225;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup2)].height = 147;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles2)].left = 295;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles2)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles2)].width = 292;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles2)].height = 147;
			atlas.coordinates [(int)(AtlasSprite.text_blossom3)].left = 1;
			atlas.coordinates [(int)(AtlasSprite.text_blossom3)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.text_blossom3)].width = 292;
			atlas.coordinates [(int)(AtlasSprite.text_blossom3)].height = 147;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup3)].left = 1;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup3)].top = 150;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup3)].width = 292;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup3)].height = 146;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles3)].left = 295;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles3)].top = 150;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles3)].width = 291;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles3)].height = 146;
			// text_character4 ends at 496 + 102 = 598, and text_blossom4 starts at 600.
			// text_blossom4 is set 8 pixels lower, at top 454.
			atlas.coordinates [(int)(AtlasSprite.text_character4)].left = 496;
			atlas.coordinates [(int)(AtlasSprite.text_character4)].top = 446;
			atlas.coordinates [(int)(AtlasSprite.text_character4)].width = 102;
			atlas.coordinates [(int)(AtlasSprite.text_character4)].height = 23;
			atlas.coordinates [(int)(AtlasSprite.text_blossom4)].left = 600;
			atlas.coordinates [(int)(AtlasSprite.text_blossom4)].top = 454;
			atlas.coordinates [(int)(AtlasSprite.text_blossom4)].width = 95;
			atlas.coordinates [(int)(AtlasSprite.text_blossom4)].height = 22;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles4)].left = 399;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles4)].top = 446;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles4)].width = 95;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles4)].height = 24;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup4)].left = 607;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup4)].top = 424;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup4)].width = 91;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup4)].height = 28;
			atlas.coordinates [(int)(AtlasSprite.text_tell_an_ending)].left = 696;
			atlas.coordinates [(int)(AtlasSprite.text_tell_an_ending)].top = 354;
			atlas.coordinates [(int)(AtlasSprite.text_tell_an_ending)].width = 86;
			atlas.coordinates [(int)(AtlasSprite.text_tell_an_ending)].height = 34;
			atlas.coordinates [(int)(AtlasSprite.text_heart)].left = 841;
			atlas.coordinates [(int)(AtlasSprite.text_heart)].top = 388;
			atlas.coordinates [(int)(AtlasSprite.text_heart)].width = 67;
			atlas.coordinates [(int)(AtlasSprite.text_heart)].height = 33;
			atlas.coordinates [(int)(AtlasSprite.text_accept)].left = 548;
			atlas.coordinates [(int)(AtlasSprite.text_accept)].top = 394;
			atlas.coordinates [(int)(AtlasSprite.text_accept)].width = 57;
			atlas.coordinates [(int)(AtlasSprite.text_accept)].height = 32;
			// text_tha_end spans 697 to 778, and text_ok follows at 780 on the same top of 454.
			atlas.coordinates [(int)(AtlasSprite.text_tha_end)].left = 697;
			atlas.coordinates [(int)(AtlasSprite.text_tha_end)].top = 454;
			atlas.coordinates [(int)(AtlasSprite.text_tha_end)].width = 81;
			atlas.coordinates [(int)(AtlasSprite.text_tha_end)].height = 22;
			atlas.coordinates [(int)(AtlasSprite.text_ok)].left = 780;
			atlas.coordinates [(int)(AtlasSprite.text_ok)].top = 454;
			atlas.coordinates [(int)(AtlasSprite.text_ok)].width = 71;
			atlas.coordinates [(int)(AtlasSprite.text_ok)].height = 22;
			atlas.coordinates [(int)(AtlasSprite.text_pts)].left = 1;
			atlas.coordinates [(int)(AtlasSprite.text_pts)].top = 446;
			atlas.coordinates [(int)(AtlasSprite.text_pts)].width = 72;
			atlas.coordinates [(int)(AtlasSprite.text_pts)].height = 28;
			atlas.coordinates [(int)(AtlasSprite.text_total_enemies)].left = 75;
			atlas.coordinates [(int)(AtlasSprite.text_total_enemies)].top = 446;
			atlas.coordinates [(int)(AtlasSprite.text_total_enemies)].width = 82;
			atlas.coordinates [(int)(AtlasSprite.text_total_enemies)].height = 27;
			atlas.coordinates [(int)(AtlasSprite.text_more_time)].left = 786;
			atlas.coordinates [(int)(AtlasSprite.text_more_time)].top = 424;
			atlas.coordinates [(int)(AtlasSprite.text_more_time)].width = 81;
			atlas.coordinates [(int)(AtlasSprite.text_more_time)].height = 28;
			atlas.coordinates [(int)(AtlasSprite.text_symbol_script)].left = 912;
			atlas.coordinates [(int)(AtlasSprite.text_symbol_script)].top = 386;
			atlas.coordinates [(int)(AtlasSprite.text_symbol_script)].width = 76;
			atlas.coordinates [(int)(AtlasSprite.text_symbol_script)].height = 33;
			// The icon and item sprites from here on sit in the right-hand columns. life1 reaches
			// 975 + 45 = 1020, inside the 1024-pixel width.
			atlas.coordinates [(int)(AtlasSprite.life1)].left = 975;
			atlas.coordinates [(int)(AtlasSprite.life1)].top = 232;
			atlas.coordinates [(int)(AtlasSprite.life1)].width = 45;
			atlas.coordinates [(int)(AtlasSprite.life1)].height = 35;
			atlas.coordinates [(int)(AtlasSprite.clock)].left = 862;
			atlas.coordinates [(int)(AtlasSprite.clock)].top = 233;
			atlas.coordinates [(int)(AtlasSprite.clock)].width = 38;
			atlas.coordinates [(int)(AtlasSprite.clock)].height = 33;
			atlas.coordinates [(int)(AtlasSprite.costume_blue)].left = 942;
			atlas.coordinates [(int)(AtlasSprite.costume_blue)].top = 305;
			atlas.coordinates [(int)(AtlasSprite.costume_blue)].width = 69;
			atlas.coordinates [(int)(AtlasSprite.costume_blue)].height = 41;
			atlas.coordinates [(int)(AtlasSprite.costume_red)].left = 870;
			atlas.coordinates [(int)(AtlasSprite.costume_red)].top = 305;
			atlas.coordinates [(int)(AtlasSprite.costume_red)].width = 70;
			atlas.coordinates [(int)(AtlasSprite.costume_red)].height = 41;
			// gate is stacked under toy_02 in the column at left 816. toy_02 ends at 1 + 77 = 78,
			// and gate starts at 80.
			atlas.coordinates [(int)(AtlasSprite.gate)].left = 816;
			atlas.coordinates [(int)(AtlasSprite.gate)].top = 80;
			atlas.coordinates [(int)(AtlasSprite.gate)].width = 56;
			atlas.coordinates [(int)(AtlasSprite.gate)].height = 60;
			atlas.coordinates [(int)(AtlasSprite.toy_02)].left = 816;
			atlas.coordinates [(int)(AtlasSprite.toy_02)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.toy_02)].width = 56;
			atlas.coordinates [(int)(AtlasSprite.toy_02)].height = 77;
			// item_coin sits under toy_03 in the column at left 931. toy_03 ends at 79 + 75 = 154,
			// and item_coin starts at 156.
			atlas.coordinates [(int)(AtlasSprite.item_coin)].left = 931;
			atlas.coordinates [(int)(AtlasSprite.item_coin)].top = 156;
			atlas.coordinates [(int)(AtlasSprite.item_coin)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.item_coin)].height = 74;
			atlas.coordinates [(int)(AtlasSprite.toy_03)].left = 931;
			atlas.coordinates [(int)(AtlasSprite.toy_03)].top = 79;
			atlas.coordinates [(int)(AtlasSprite.toy_03)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.toy_03)].height = 75;
			atlas.coordinates [(int)(AtlasSprite.toy_05)].left = 932;
			atlas.coordinates [(int)(AtlasSprite.toy_05)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.toy_05)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.toy_05)].height = 76;
			atlas.coordinates [(int)(AtlasSprite.toy_06)].left = 874;
			atlas.coordinates [(int)(AtlasSprite.toy_06)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.toy_06)].width = 56;
			atlas.coordinates [(int)(AtlasSprite.toy_06)].height = 76;
			atlas.coordinates [(int)(AtlasSprite.toy_01)].left = 874;
			atlas.coordinates [(int)(AtlasSprite.toy_01)].top = 79;
			atlas.coordinates [(int)(AtlasSprite.toy_01)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.toy_01)].height = 76;
			atlas.coordinates [(int)(AtlasSprite.key)].left = 915;
			atlas.coordinates [(int)(AtlasSprite.key)].top = 232;
			atlas.coordinates [(int)(AtlasSprite.key)].width = 58;
			atlas.coordinates [(int)(AtlasSprite.key)].height = 71;
			// tv sits above clock in the column at left 862. tv ends at 157 + 74 = 231, and clock
			// starts at 233.
			atlas.coordinates [(int)(AtlasSprite.tv)].left = 862;
			atlas.coordinates [(int)(AtlasSprite.tv)].top = 157;
			atlas.coordinates [(int)(AtlasSprite.tv)].width = 51;
			atlas.coordinates [(int)(AtlasSprite.tv)].height = 74;
		}

		/// <summary>
		/// Uses the same 1024 by 512 size, 48-slot array and AtlasSprite indexing as InitAtlas7,
		/// but places every sprite in a different packing. A sprite's rectangle therefore depends
		/// on which of the two methods filled the atlas. Many small text sizes are the same in
		/// both, while the large title rectangles are narrower here. This method also writes 48
		/// rectangles.
		/// </summary>
		public void InitAtlas8 (GameAtlas atlas) {
			atlas.width = 1024;
			atlas.height = 512;
			atlas.coordinates = new AtlasCoord [48];
			// text_act_location ends at 635 + 119 = 754, and text_character4 starts at 756, two
			// pixels lower at top 377.
			atlas.coordinates [(int)(AtlasSprite.text_act_location)].left = 635;
			atlas.coordinates [(int)(AtlasSprite.text_act_location)].top = 375;
			atlas.coordinates [(int)(AtlasSprite.text_act_location)].width = 119;
			atlas.coordinates [(int)(AtlasSprite.text_act_location)].height = 25;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_location)].left = 72;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_location)].top = 372;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_location)].width = 117;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_location)].height = 26;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_the_end)].left = 72;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_the_end)].top = 337;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_the_end)].width = 121;
			atlas.coordinates [(int)(AtlasSprite.text_chapter_the_end)].height = 33;
			atlas.coordinates [(int)(AtlasSprite.text_tap_tuto)].left = 639;
			atlas.coordinates [(int)(AtlasSprite.text_tap_tuto)].top = 341;
			atlas.coordinates [(int)(AtlasSprite.text_tap_tuto)].width = 95;
			atlas.coordinates [(int)(AtlasSprite.text_tap_tuto)].height = 32;
			atlas.coordinates [(int)(AtlasSprite.text_swipe_tuto)].left = 795;
			atlas.coordinates [(int)(AtlasSprite.text_swipe_tuto)].top = 347;
			atlas.coordinates [(int)(AtlasSprite.text_swipe_tuto)].width = 84;
			atlas.coordinates [(int)(AtlasSprite.text_swipe_tuto)].height = 28;
			atlas.coordinates [(int)(AtlasSprite.text_directions)].left = 555;
			atlas.coordinates [(int)(AtlasSprite.text_directions)].top = 346;
			atlas.coordinates [(int)(AtlasSprite.text_directions)].width = 78;
			atlas.coordinates [(int)(AtlasSprite.text_directions)].height = 31;
			atlas.coordinates [(int)(AtlasSprite.text_hold_tuto)].left = 1;
			atlas.coordinates [(int)(AtlasSprite.text_hold_tuto)].top = 339;
			atlas.coordinates [(int)(AtlasSprite.text_hold_tuto)].width = 69;
			atlas.coordinates [(int)(AtlasSprite.text_hold_tuto)].height = 32;
			atlas.coordinates [(int)(AtlasSprite.text_pause)].left = 72;
			atlas.coordinates [(int)(AtlasSprite.text_pause)].top = 299;
			atlas.coordinates [(int)(AtlasSprite.text_pause)].width = 57;
			atlas.coordinates [(int)(AtlasSprite.text_pause)].height = 36;
			atlas.coordinates [(int)(AtlasSprite.text_jump)].left = 782;
			atlas.coordinates [(int)(AtlasSprite.text_jump)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_jump)].width = 53;
			atlas.coordinates [(int)(AtlasSprite.text_jump)].height = 41;
			atlas.coordinates [(int)(AtlasSprite.text_items)].left = 1;
			atlas.coordinates [(int)(AtlasSprite.text_items)].top = 299;
			atlas.coordinates [(int)(AtlasSprite.text_items)].width = 69;
			atlas.coordinates [(int)(AtlasSprite.text_items)].height = 38;
			atlas.coordinates [(int)(AtlasSprite.text_tutorial)].left = 555;
			atlas.coordinates [(int)(AtlasSprite.text_tutorial)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_tutorial)].width = 82;
			atlas.coordinates [(int)(AtlasSprite.text_tutorial)].height = 46;
			atlas.coordinates [(int)(AtlasSprite.text_magic)].left = 465;
			atlas.coordinates [(int)(AtlasSprite.text_magic)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_magic)].width = 88;
			atlas.coordinates [(int)(AtlasSprite.text_magic)].height = 54;
			atlas.coordinates [(int)(AtlasSprite.text_power_letters)].left = 317;
			atlas.coordinates [(int)(AtlasSprite.text_power_letters)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_power_letters)].width = 76;
			atlas.coordinates [(int)(AtlasSprite.text_power_letters)].height = 59;
			atlas.coordinates [(int)(AtlasSprite.text_blossom)].left = 395;
			atlas.coordinates [(int)(AtlasSprite.text_blossom)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.text_blossom)].width = 68;
			atlas.coordinates [(int)(AtlasSprite.text_blossom)].height = 58;
			// The eight large title rectangles in this layout are 198 to 244 pixels wide, against
			// 225 to 292 in InitAtlas7. In the row at top 150, text_buttercup2 spans 1 to 199,
			// this sprite 201 to 418, text_blossom2 420 to 637 and text_bubbles 639 to 856.
			atlas.coordinates [(int)(AtlasSprite.text_buttercup)].left = 201;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup)].top = 150;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup)].width = 217;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup)].height = 146;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles)].left = 639;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles)].top = 150;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles)].width = 217;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles)].height = 146;
			atlas.coordinates [(int)(AtlasSprite.text_blossom2)].left = 420;
			atlas.coordinates [(int)(AtlasSprite.text_blossom2)].top = 150;
			atlas.coordinates [(int)(AtlasSprite.text_blossom2)].width = 217;
			atlas.coordinates [(int)(AtlasSprite.text_blossom2)].height = 146;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup2)].left = 1;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup2)].top = 150;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup2)].width = 198;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup2)].height = 147;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles2)].left = 247;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles2)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles2)].width = 243;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles2)].height = 147;
			atlas.coordinates [(int)(AtlasSprite.text_blossom3)].left = 1;
			atlas.coordinates [(int)(AtlasSprite.text_blossom3)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.text_blossom3)].width = 244;
			atlas.coordinates [(int)(AtlasSprite.text_blossom3)].height = 147;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup3)].left = 492;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup3)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup3)].width = 243;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup3)].height = 147;
			// text_bubbles3 ends at 737 + 218 = 955, and toy_06 starts at 957 in the top row.
			atlas.coordinates [(int)(AtlasSprite.text_bubbles3)].left = 737;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles3)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles3)].width = 218;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles3)].height = 147;
			atlas.coordinates [(int)(AtlasSprite.text_character4)].left = 756;
			atlas.coordinates [(int)(AtlasSprite.text_character4)].top = 377;
			atlas.coordinates [(int)(AtlasSprite.text_character4)].width = 102;
			atlas.coordinates [(int)(AtlasSprite.text_character4)].height = 23;
			atlas.coordinates [(int)(AtlasSprite.text_blossom4)].left = 391;
			atlas.coordinates [(int)(AtlasSprite.text_blossom4)].top = 384;
			atlas.coordinates [(int)(AtlasSprite.text_blossom4)].width = 95;
			atlas.coordinates [(int)(AtlasSprite.text_blossom4)].height = 22;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles4)].left = 881;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles4)].top = 376;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles4)].width = 95;
			atlas.coordinates [(int)(AtlasSprite.text_bubbles4)].height = 24;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup4)].left = 925;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup4)].top = 346;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup4)].width = 91;
			atlas.coordinates [(int)(AtlasSprite.text_buttercup4)].height = 28;
			atlas.coordinates [(int)(AtlasSprite.text_tell_an_ending)].left = 837;
			atlas.coordinates [(int)(AtlasSprite.text_tell_an_ending)].top = 311;
			atlas.coordinates [(int)(AtlasSprite.text_tell_an_ending)].width = 86;
			atlas.coordinates [(int)(AtlasSprite.text_tell_an_ending)].height = 34;
			atlas.coordinates [(int)(AtlasSprite.text_heart)].left = 131;
			atlas.coordinates [(int)(AtlasSprite.text_heart)].top = 299;
			atlas.coordinates [(int)(AtlasSprite.text_heart)].width = 67;
			atlas.coordinates [(int)(AtlasSprite.text_heart)].height = 33;
			atlas.coordinates [(int)(AtlasSprite.text_accept)].left = 736;
			atlas.coordinates [(int)(AtlasSprite.text_accept)].top = 341;
			atlas.coordinates [(int)(AtlasSprite.text_accept)].width = 57;
			atlas.coordinates [(int)(AtlasSprite.text_accept)].height = 32;
			atlas.coordinates [(int)(AtlasSprite.text_tha_end)].left = 548;
			atlas.coordinates [(int)(AtlasSprite.text_tha_end)].top = 379;
			atlas.coordinates [(int)(AtlasSprite.text_tha_end)].width = 81;
			atlas.coordinates [(int)(AtlasSprite.text_tha_end)].height = 22;
			atlas.coordinates [(int)(AtlasSprite.text_ok)].left = 391;
			atlas.coordinates [(int)(AtlasSprite.text_ok)].top = 359;
			atlas.coordinates [(int)(AtlasSprite.text_ok)].width = 71;
			atlas.coordinates [(int)(AtlasSprite.text_ok)].height = 22;
			atlas.coordinates [(int)(AtlasSprite.text_pts)].left = 317;
			atlas.coordinates [(int)(AtlasSprite.text_pts)].top = 359;
			atlas.coordinates [(int)(AtlasSprite.text_pts)].width = 72;
			atlas.coordinates [(int)(AtlasSprite.text_pts)].height = 28;
			atlas.coordinates [(int)(AtlasSprite.text_total_enemies)].left = 195;
			atlas.coordinates [(int)(AtlasSprite.text_total_enemies)].top = 371;
			atlas.coordinates [(int)(AtlasSprite.text_total_enemies)].width = 82;
			atlas.coordinates [(int)(AtlasSprite.text_total_enemies)].height = 27;
			atlas.coordinates [(int)(AtlasSprite.text_more_time)].left = 465;
			atlas.coordinates [(int)(AtlasSprite.text_more_time)].top = 354;
			atlas.coordinates [(int)(AtlasSprite.text_more_time)].width = 81;
			atlas.coordinates [(int)(AtlasSprite.text_more_time)].height = 28;
			atlas.coordinates [(int)(AtlasSprite.text_symbol_script)].left = 925;
			atlas.coordinates [(int)(AtlasSprite.text_symbol_script)].top = 311;
			atlas.coordinates [(int)(AtlasSprite.text_symbol_script)].width = 76;
			atlas.coordinates [(int)(AtlasSprite.text_symbol_script)].height = 33;
			// life1 and clock share the column at left 972. life1 ends at 234 + 35 = 269, and
			// clock starts at 271.
			atlas.coordinates [(int)(AtlasSprite.life1)].left = 972;
			atlas.coordinates [(int)(AtlasSprite.life1)].top = 234;
			atlas.coordinates [(int)(AtlasSprite.life1)].width = 45;
			atlas.coordinates [(int)(AtlasSprite.life1)].height = 35;
			atlas.coordinates [(int)(AtlasSprite.clock)].left = 972;
			atlas.coordinates [(int)(AtlasSprite.clock)].top = 271;
			atlas.coordinates [(int)(AtlasSprite.clock)].width = 38;
			atlas.coordinates [(int)(AtlasSprite.clock)].height = 33;
			atlas.coordinates [(int)(AtlasSprite.costume_blue)].left = 711;
			atlas.coordinates [(int)(AtlasSprite.costume_blue)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.costume_blue)].width = 69;
			atlas.coordinates [(int)(AtlasSprite.costume_blue)].height = 41;
			atlas.coordinates [(int)(AtlasSprite.costume_red)].left = 639;
			atlas.coordinates [(int)(AtlasSprite.costume_red)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.costume_red)].width = 70;
			atlas.coordinates [(int)(AtlasSprite.costume_red)].height = 41;
			atlas.coordinates [(int)(AtlasSprite.gate)].left = 260;
			atlas.coordinates [(int)(AtlasSprite.gate)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.gate)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.gate)].height = 60;
			// item_coin is stacked under toy_02 in the column at left 858. toy_02 ends at 150 + 76
			// = 226, and item_coin starts at 228.
			atlas.coordinates [(int)(AtlasSprite.toy_02)].left = 858;
			atlas.coordinates [(int)(AtlasSprite.toy_02)].top = 150;
			atlas.coordinates [(int)(AtlasSprite.toy_02)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.toy_02)].height = 76;
			atlas.coordinates [(int)(AtlasSprite.item_coin)].left = 858;
			atlas.coordinates [(int)(AtlasSprite.item_coin)].top = 228;
			atlas.coordinates [(int)(AtlasSprite.item_coin)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.item_coin)].height = 75;
			atlas.coordinates [(int)(AtlasSprite.toy_03)].left = 915;
			atlas.coordinates [(int)(AtlasSprite.toy_03)].top = 157;
			atlas.coordinates [(int)(AtlasSprite.toy_03)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.toy_03)].height = 75;
			atlas.coordinates [(int)(AtlasSprite.toy_05)].left = 915;
			atlas.coordinates [(int)(AtlasSprite.toy_05)].top = 234;
			atlas.coordinates [(int)(AtlasSprite.toy_05)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.toy_05)].height = 75;
			atlas.coordinates [(int)(AtlasSprite.toy_06)].left = 957;
			atlas.coordinates [(int)(AtlasSprite.toy_06)].top = 1;
			atlas.coordinates [(int)(AtlasSprite.toy_06)].width = 56;
			atlas.coordinates [(int)(AtlasSprite.toy_06)].height = 76;
			atlas.coordinates [(int)(AtlasSprite.toy_01)].left = 957;
			atlas.coordinates [(int)(AtlasSprite.toy_01)].top = 79;
			atlas.coordinates [(int)(AtlasSprite.toy_01)].width = 55;
			atlas.coordinates [(int)(AtlasSprite.toy_01)].height = 76;
			// The row at top 298 runs key from 201 to 258, gate from 260 to 315,
			// text_power_letters from 317 to 393, text_blossom from 395 to 463, text_magic from
			// 465 to 553, text_tutorial from 555 to 637, costume_red from 639 to 709, costume_blue
			// from 711 to 780 and text_jump from 782.
			atlas.coordinates [(int)(AtlasSprite.key)].left = 201;
			atlas.coordinates [(int)(AtlasSprite.key)].top = 298;
			atlas.coordinates [(int)(AtlasSprite.key)].width = 57;
			atlas.coordinates [(int)(AtlasSprite.key)].height = 71;
			// tv reaches 972 + 51 = 1023, the rightmost edge in this layout and still inside the
			// 1024-pixel width. tv ends at 157 + 75 = 232, just above life1 at 234.
			atlas.coordinates [(int)(AtlasSprite.tv)].left = 972;
			atlas.coordinates [(int)(AtlasSprite.tv)].top = 157;
			atlas.coordinates [(int)(AtlasSprite.tv)].width = 51;
			atlas.coordinates [(int)(AtlasSprite.tv)].height = 75;
		}

		/// <summary>
		/// Fills a separate 2048 by 2048 atlas with 19 slots, indexed by AtlasSprite9 instead of
		/// AtlasSprite, and writes 19 rectangles. Indices from the two enums address different
		/// tables: an AtlasSprite value of 19 or more used on this array would go out of range.
		/// </summary>
		public void InitAtlas9 (GameAtlas atlas) {
			atlas.width = 2048;
			atlas.height = 2048;
			atlas.coordinates = new AtlasCoord [19];
			atlas.coordinates [(int)(AtlasSprite9.BOSS_5)].left = 803;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_5)].top = 1692;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_5)].width = 523;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_5)].height = 339;
			atlas.coordinates [(int)(AtlasSprite9.PUPINHA_LAMP)].left = 1739;
			atlas.coordinates [(int)(AtlasSprite9.PUPINHA_LAMP)].top = 1065;
			atlas.coordinates [(int)(AtlasSprite9.PUPINHA_LAMP)].width = 172;
			atlas.coordinates [(int)(AtlasSprite9.PUPINHA_LAMP)].height = 177;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BIRD)].left = 515;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BIRD)].top = 903;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BIRD)].width = 192;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BIRD)].height = 191;
			// HOLLY_BOSS_0 takes the top-left corner, spanning 1 to 837 across and 1 to 901 down.
			// BOSS_1 begins at left 839, and HOLLY_PNG_0 and HOLLY_BIRD begin at top 903, keeping
			// the same 2-pixel spacing as the smaller atlases.
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOSS_0)].left = 1;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOSS_0)].top = 1;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOSS_0)].width = 836;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOSS_0)].height = 900;
			atlas.coordinates [(int)(AtlasSprite9.FOREST_CREATURE)].left = 839;
			atlas.coordinates [(int)(AtlasSprite9.FOREST_CREATURE)].top = 871;
			atlas.coordinates [(int)(AtlasSprite9.FOREST_CREATURE)].width = 768;
			atlas.coordinates [(int)(AtlasSprite9.FOREST_CREATURE)].height = 819;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BULLET)].left = 709;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BULLET)].top = 903;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BULLET)].width = 128;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BULLET)].height = 140;
			atlas.coordinates [(int)(AtlasSprite9.FRANKIE)].left = 1609;
			atlas.coordinates [(int)(AtlasSprite9.FRANKIE)].top = 1303;
			atlas.coordinates [(int)(AtlasSprite9.FRANKIE)].width = 256;
			atlas.coordinates [(int)(AtlasSprite9.FRANKIE)].height = 8;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_2)].left = 1;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_2)].top = 1465;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_2)].width = 800;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_2)].height = 489;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOSS_MOUSE)].left = 1933;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOSS_MOUSE)].top = 871;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOSS_MOUSE)].width = 90;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOSS_MOUSE)].height = 45;
			// BOSS_1 reaches 839 + 1160 = 1999 across and ends at 869 down. FOREST_CREATURE,
			// BOSS_3 and BOSS_4 start below it at top 871.
			atlas.coordinates [(int)(AtlasSprite9.BOSS_1)].left = 839;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_1)].top = 1;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_1)].width = 1160;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_1)].height = 868;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_MEMORY)].left = 645;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_MEMORY)].top = 1175;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_MEMORY)].width = 128;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_MEMORY)].height = 128;
			// HOLLY_BOOMERANG sits under HOLLY_BIRD at left 515. The bird ends at 903 + 191 =
			// 1094, and the boomerang starts at 1096.
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOOMERANG)].left = 515;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOOMERANG)].top = 1096;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOOMERANG)].width = 128;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BOOMERANG)].height = 128;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_3)].left = 1739;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_3)].top = 871;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_3)].width = 192;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_3)].height = 192;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_MEMORY_BIRD)].left = 1913;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_MEMORY_BIRD)].top = 1195;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_MEMORY_BIRD)].width = 128;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_MEMORY_BIRD)].height = 128;
			// The column at left 1609 stacks three rectangles. BOSS_4 spans 871 to 1171, this
			// sprite spans 1173 to 1301, and FRANKIE starts at 1303.
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BULLET_MOUSE)].left = 1609;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BULLET_MOUSE)].top = 1173;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BULLET_MOUSE)].width = 128;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_BULLET_MOUSE)].height = 128;
			atlas.coordinates [(int)(AtlasSprite9.DREAM_ARRW_2)].left = 709;
			atlas.coordinates [(int)(AtlasSprite9.DREAM_ARRW_2)].top = 1045;
			atlas.coordinates [(int)(AtlasSprite9.DREAM_ARRW_2)].width = 128;
			atlas.coordinates [(int)(AtlasSprite9.DREAM_ARRW_2)].height = 128;
			atlas.coordinates [(int)(AtlasSprite9.DREAM_ARRW_1)].left = 1913;
			atlas.coordinates [(int)(AtlasSprite9.DREAM_ARRW_1)].top = 1065;
			atlas.coordinates [(int)(AtlasSprite9.DREAM_ARRW_1)].width = 128;
			atlas.coordinates [(int)(AtlasSprite9.DREAM_ARRW_1)].height = 128;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_4)].left = 1609;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_4)].top = 871;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_4)].width = 128;
			atlas.coordinates [(int)(AtlasSprite9.BOSS_4)].height = 300;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_PNG_0)].left = 1;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_PNG_0)].top = 903;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_PNG_0)].width = 512;
			atlas.coordinates [(int)(AtlasSprite9.HOLLY_PNG_0)].height = 560;
		}

		////////////////

		public void InitDrawing() {
			// Creates the 17-slot url array that the draw and detail methods index, either through
			// LayerOrder casts or by direct number. The loop bound below uses the same count.
			url = new UnityRenderLayer [17];

			for (int i = 0; i < 17; i++) {
				// Slot i takes the i-th entry of game_manager.render_layer_script, so that array
				// needs at least 17 entries or this line throws.
				url [i] = game_manager.render_layer_script [i];
				// Every layer starts on default_material. UpdateDetailShaders later swaps the
				// materials of layers 2, 3, 5 and 13 according to the detail level.
				url [i].material = game_manager.default_material;
				url [i].X_QUADS_MIN = 16;
				url [i].X_QUADS_STEP = 16;
				url [i].X_STEPS = 1;
				// The switch has a case for every index from 0 to 16, and each case sets
				// atlas_index. Every layer therefore leaves with an explicit atlas choice, and -1
				// is used for layers 0, 1, 2, 3, 5, 13 and 15.
				switch (i) {
				case 0:
					// Layer 0 has the smallest setup: 2 quads as the minimum and the step, with
					// one step. It shares the SetSky2Layer setup with layer 1.
					url [i].X_QUADS_MIN = 2;
					url [i].X_QUADS_STEP = 2;
					url [i].X_STEPS = 1;
					url [i].atlas_index = -1;
					url [i].SetSky2Layer ();
					break;
				case 1:
				case 2:
				case 13:
					// Layers that draw full arcs are sized in steps of 64 quads. Layers 1 and 2
					// grow in 4 steps and layer 13 in 2.
					url [i].X_QUADS_MIN = 64;
					url [i].X_QUADS_STEP = 64;
					url [i].atlas_index = -1;
					// Layers 1 and 2 differ only in which Set call they get: SetSky2Layer for 1
					// and SetSkyLayer for 2.
					if (i == 1) {
						url [i].SetSky2Layer ();
						url [i].X_STEPS = 4;
					} else if (i == 2) {
						url [i].SetSkyLayer ();
						url [i].X_STEPS = 4;
					} else {
						// Layer 13 is the only layer given SetOverlay2Layer; layers 14 and 15 use
						// SetOverlayLayer.
						url [i].SetOverlay2Layer ();
						url [i].X_STEPS = 2;
					}
					break;
				case 3:
				case 5:
					// Layers 3 and 5 share one setup: 5 steps of 64 quads, no atlas and
					// SetMain2Layer. UpdateDetailShaders also treats them as a pair and always
					// gives both the same material.
					url [i].X_QUADS_MIN = 64;
					url [i].X_QUADS_STEP = 64;
					url [i].X_STEPS = 5;
					url [i].atlas_index = -1;
					url [i].SetMain2Layer ();
					break;
				case 4:
					// Layer 4 also uses SetMain2Layer, but it reads atlas 1 and grows in 2 steps
					// of 16 quads.
					url [i].X_QUADS_MIN = 16;
					url [i].X_QUADS_STEP = 16;
					url [i].X_STEPS = 2;
					url [i].atlas_index = 1;
					url [i].SetMain2Layer ();
					break;
				case 6:
				case 11:
					// These layers use 128 quads as both the minimum and the step, so their
					// capacity grows in whole multiples of 128.
					url [i].X_QUADS_MIN = 128;
					url [i].X_QUADS_STEP = 128;
					// Layers 6 and 11 take ten steps. Layers 6 to 12 get no Set…Layer call, unlike
					// layers 0 to 5 and 13 to 16.
					url [i].X_STEPS = 10;
					url [i].atlas_index = 1;
					break;
				case 8:
				case 9:
				case 10:
					url [i].X_QUADS_MIN = 32;
					url [i].X_QUADS_STEP = 32;
					url [i].X_STEPS = 1;
					// Maps layers 8, 9 and 10 to atlases 2, 3 and 4. For i = 9 this gives 2 + (9 -
					// 8) = 3.
					url [i].atlas_index = 2 + (i-8);
					break;
				case 12: 
					url [i].X_QUADS_MIN = 16;
					url [i].X_QUADS_STEP = 16;
					url [i].X_STEPS = 1;
					url [i].atlas_index = 9;
					break;	
				case 7:
					// Layer 7 is listed after layer 12, but the order of case labels has no effect
					// in a C# switch. It reads atlas 5 with 8 steps of 128 quads.
					url [i].X_QUADS_MIN = 128;
					url [i].X_QUADS_STEP = 128;
					url [i].X_STEPS = 8;
					url [i].atlas_index = 5;
					break;

				case 14:
					// Layers 14 and 16 both take 16 steps of 128 quads from atlas 0. They differ
					// only in SetOverlayLayer against SetMapLayer.
					url [i].X_QUADS_MIN = 128;
					url [i].X_QUADS_STEP = 128;
					url [i].X_STEPS = 16;
					url [i].atlas_index = 0;
					url [i].SetOverlayLayer ();
					break;
				case 15:
					// Layer 15 keeps the 2-quad minimum and step of layer 0 but takes 2 steps. It
					// has no atlas and uses the overlay setup.
					url [i].X_QUADS_MIN = 2;
					url [i].X_QUADS_STEP = 2;
					url [i].X_STEPS = 2;
					url [i].atlas_index = -1;
					url [i].SetOverlayLayer ();
					break;
				case 16:
					url [i].X_QUADS_MIN = 128;
					url [i].X_QUADS_STEP = 128;
					url [i].X_STEPS = 16;
					url [i].atlas_index = 0;
					url [i].SetMapLayer ();
					break;
				}

				// InitRenderLayer runs last for each slot, after its material, sizes, atlas_index
				// and any Set…Layer call are in place. It therefore sees the values chosen in the
				// switch rather than the ones assigned at the top of the loop, and it receives the
				// slot index i.
				url[i].InitRenderLayer (i);
			}
		}

		/// <summary>
		/// Swaps the materials of layers 2, 3, 5 and 13 to match UnityManager.IDETAIL, then calls
		/// SetBGColor. At detail 0 all four use default_material. At detail 1, layers 3 and 5 get
		/// level_material, layer 2 stays on default_material and layer 13 gets levelui_material.
		/// Any other value, such as 2 or a negative number, takes the default branch, which also
		/// moves layer 2 to levelui_material.
		/// </summary>
		public void UpdateDetailShaders () {

			// level_full_reload is set on every call, whatever the detail level, including when
			// the four materials end up as they were.
			level_full_reload = true;

			int DETAIL = UnityManager.IDETAIL;
			switch (DETAIL) {
			// low
			case 0:
				url [3].SetNewMaterial (game_manager.default_material);
				url [5].SetNewMaterial(game_manager.default_material);
				url[2].SetNewMaterial(game_manager.default_material);	
				url[13].SetNewMaterial(game_manager.default_material);
				break;
			// medium
			case 1:
				url [3].SetNewMaterial (game_manager.level_material);
				url [5].SetNewMaterial(game_manager.level_material);
				url[2].SetNewMaterial(game_manager.default_material);	
				url[13].SetNewMaterial(game_manager.levelui_material);
				break;
			// high
			default:
				url [3].SetNewMaterial (game_manager.level_material);
				url [5].SetNewMaterial(game_manager.level_material);
				url[2].SetNewMaterial(game_manager.levelui_material);	
				url[13].SetNewMaterial(game_manager.levelui_material);
				break;
			}

			// SetBGColor runs on every path through the switch, after the materials have been
			// swapped.
			SetBGColor ();
		}

		/// <summary>
		/// Turns off blur, bloom, contrast, classic mode and pixelation on the camera script. It
		/// then clears the matching opt_ flags for classic, bloom, blur and contrast, so the stored
		/// options agree with the camera afterwards.
		/// </summary>
		public void DisableAllFSEffects () {
			game_manager.camera_script.DisableBlur ();
			game_manager.camera_script.DisableBloom ();
			game_manager.camera_script.DisableContrast ();
			game_manager.camera_script.SetClassic (false);
			game_manager.camera_script.SetPixelate (0, false);
		
			opt_classic = false;
			opt_gfx_bloom = false;
			opt_gfx_blur = false;
			opt_gfx_contrast = false;
		}

		/// <summary>
		/// All the work happens in UpdateDetailShaders, so this call also sets level_full_reload
		/// and reapplies the background colour.
		/// </summary>
		public void EnableFullscreenEffects (bool classic = false) {
			// update the detail profile
			UpdateDetailShaders ();
		}

		/////////////////////////////////////

		public void Draw () {
			// When draw_animatic is set, DrawMovie renders every layer and DrawGame is skipped.
			// Each call therefore fills the layers through exactly one of the two paths.
			if (draw_animatic) {
				DrawMovie ();
				return;
			}

			DrawGame ();
		}

		/// <summary>
		/// Renders gameplay by visiting each LayerOrder slot in a fixed order. Each slot is opened
		/// with StartDrawing, filled by the Draw… helpers and closed with EndDrawing before the
		/// next slot opens. Every slot is opened and closed even when its content is switched off,
		/// so the Start and End pairs stay balanced and each layer is visited once per call.
		/// </summary>
		public void DrawGame () {

			// The bracket keys toggle hide_bg and hide_most_ui only while draw_debug is on.
			// GetKeyDown is true only on the frame a key goes down, so holding a key flips its
			// flag once.
			if (draw_debug) {
				if (Input.GetKeyDown (KeyCode.LeftBracket)) {
					hide_bg = !hide_bg;
				} 
				if (Input.GetKeyDown (KeyCode.RightBracket)) {
					hide_most_ui = !hide_most_ui;
				}
			}

			StartDrawing (url [(int)(LayerOrder.BACK_GRADIENT)]);
			// A draw_rg value above zero replaces the gradient entirely: DrawRG runs, and none of
			// the gradient conditions are checked.
			if (draw_rg > 0) {
				DrawRG ();
			} else {
				// The gradient needs three things: the background not hidden, a room_num of 0 or
				// more, and opt_gfx_extra of at least 3. At opt_gfx_extra 2 the back and front
				// pattern layers still draw but the gradient does not. At 0, none of the three
				// draw.
				if (!hide_bg && room_num > -1 && opt_gfx_extra > 2) {
					DrawBGGradient ();
				}
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.BACK_PATTERN)]);
			// Unlike the gradient, the back pattern ignores room_num. It already appears at
			// opt_gfx_extra 1.
			if (!hide_bg && opt_gfx_extra > 0 ) {
				DrawBG2LayerTiles ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.BACK)]);
			// The plain back tiles depend only on hide_bg, so they still draw when room_num is
			// below 0. The level-back and level tiles below also require room_num > -1.
			if (!hide_bg) {
				DrawBGLayerTiles ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.LEVEL_BACK)]);
			if (!hide_bg && room_num > -1) {
				DrawLevelBackTiles ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.DOORS)]);
			// Doors are drawn whatever the values of hide_bg and room_num.
			DrawDoors ();
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.LEVEL)]);
			if (!hide_bg && room_num > -1) {
				DrawLevelTiles ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.FRONT)]);
			// font[1] becomes current before the front layer, so any text drawn by particles,
			// items or props uses it. The UI layer later switches back to font[0].
			cur_font = font [1];
			DrawParticlesBack ();
			DrawItems ();
			DrawProps ();
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.ENEMY)]);
			DrawEnemyParts ();
			EndDrawing ();

			// Exactly one of the three player layers receives DrawPlayer, chosen by player.girl.
			// BUTTERCUP draws into PLAYER3, BLOSSOM into PLAYER and BUBBLES into PLAYER2. Any
			// other girl value draws the player into none of them, though all three layers are
			// still opened and closed.
			StartDrawing (url [(int)(LayerOrder.PLAYER3)]);
			if (player.girl == PPGirl.BUTTERCUP) {
				DrawPlayer ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.PLAYER)]);
			if (player.girl == PPGirl.BLOSSOM) {
				DrawPlayer ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.PLAYER2)]);
			if (player.girl == PPGirl.BUBBLES) {
				DrawPlayer ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.PLAYER4)]);
			// The player overlay, front particles and projectiles share PLAYER4, whichever girl is
			// active.
			DrawPlayerOverlay ();
			DrawParticlesFront ();
			DrawProjectiles ();
			EndDrawing ();

			// OLA is opened and closed with nothing drawn during gameplay. DrawMovie uses the same
			// layer for movie props and foreground effects.
			StartDrawing (url [(int)(LayerOrder.OLA)]);
			EndDrawing ();

			// level
			StartDrawing (url [(int)(LayerOrder.FRONT_PATTERN)]);
			// Foreground tiles need opt_gfx_extra of 2 or more. Unlike the background layers, they
			// do not check hide_bg or room_num.
			if (opt_gfx_extra > 1) {
				DrawFGLayerTiles ();
			}
			EndDrawing ();

			// gui layers

			StartDrawing (url [(int)(LayerOrder.LEVEL_UI)]);
			cur_font = font [0];

			// The full-screen black 640 by 480 quad goes into the UI layer only while fs_fade is
			// positive. It is emitted before DrawUI and the debug output in the same layer.
			if (fs_fade > 0) {
				DrawQuadUI (Vector2.zero, 640f, 480f, C_black, fs_fade, 0);
			}

			DrawUI ();

			if (draw_debug) {
				DrawDebug ();
			}
			EndDrawing ();

			// Title and map get their own layers after the UI. The map layer sets font[0] again
			// itself, so it does not depend on what DrawUI or DrawTitle left in cur_font.
			StartDrawing (url [(int)(LayerOrder.TITLE)]);
			DrawTitle ();
			EndDrawing ();

			StartDrawing (url[(int)(LayerOrder.MAP)]);
			cur_font = font[0];
			DrawMap ();
			EndDrawing ();
		}

		/// <summary>
		/// Renders one scene of the movie using the same kind of layer walk as DrawGame. Background
		/// tiles depend on scenes[cur_scene].bg_level being 0 or more rather than on the graphics
		/// options. Doors, enemies, PLAYER4 and the map stay empty, and all three player frames are
		/// drawn. scenes[cur_scene] is read on every call, so cur_scene must be a valid index into
		/// scenes.
		/// </summary>
		public void DrawMovie () {

			// background layers
			StartDrawing (url [(int)(LayerOrder.BACK_GRADIENT)]);
			// Only the gradient also checks hide_bg and room_num. The other background tile layers
			// below follow bg_level alone, so a scene with bg_level -1 has no background at all.
			if (!hide_bg && scenes[cur_scene].bg_level > -1 && room_num > -1) {
				DrawBGGradient ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.BACK_PATTERN)]);
			if (scenes[cur_scene].bg_level > -1) {
				DrawBG2LayerTiles ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.BACK)]);
			if (scenes[cur_scene].bg_level > -1) {
				DrawBGLayerTiles ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.LEVEL_BACK)]);
			if (scenes[cur_scene].bg_level > -1) {
				DrawLevelBackTiles ();
			}
			EndDrawing ();

			// The doors, enemy and PLAYER4 layers are opened and closed empty, so each slot is
			// still visited once.
			StartDrawing (url [(int)(LayerOrder.DOORS)]);
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.LEVEL)]);
			if (scenes[cur_scene].bg_level > -1) {
				DrawLevelTiles ();
			}
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.FRONT)]);
			// DrawMovieBGEffect runs before the font switch, so only calls made after it in this
			// frame see font[1].
			DrawMovieBGEffect ();
			cur_font = font [1];
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.ENEMY)]);
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.PLAYER4)]);
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.PLAYER)]);
			// Each player layer gets a fixed frame index: 0 for PLAYER, 1 for PLAYER2 and 2 for
			// PLAYER3. All three are drawn whatever player.girl is, unlike in DrawGame.
			DrawPlayerFrame (0);
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.PLAYER2)]);
			DrawPlayerFrame (1);
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.PLAYER3)]);
			DrawPlayerFrame (2);
			EndDrawing ();

			StartDrawing (url [(int)(LayerOrder.OLA)]);
			// Movie props are emitted before the foreground effect, within the OLA layer.
			DrawMovieProps ();
			DrawMovieFGEffect ();
			EndDrawing ();

			// level
			StartDrawing (url [(int)(LayerOrder.FRONT_PATTERN)]);
			// During movies the foreground tiles follow bg_level only, with no opt_gfx_extra
			// threshold.
			if (scenes[cur_scene].bg_level > -1) {
				DrawFGLayerTiles ();
			}
			EndDrawing ();

			// gui layers

			StartDrawing (url [(int)(LayerOrder.LEVEL_UI)]);
			cur_font = font [0];

			// The overlay effect goes in first. Next come two black 640 by 120 bars at (0, 400)
			// and (0, -400), and then the movie lines, so the lines are emitted after the bars.
			DrawMovieOverlayEffect ();
			DrawQuadUI (400 * Vector2.up, 640f, 120, C_black, 1, 0);
			DrawQuadUI (-400 * Vector2.up, 640f, 120, C_black, 1, 0);
			DrawMovieLines ();

			// The fade quad follows the bars and lines, as in DrawGame.
			if (fs_fade > 0) {
				DrawQuadUI (Vector2.zero, 640f, 480f, C_black, fs_fade, 0);
			}

			// DrawUI and the debug output still run during movies, in the same UI layer.
			DrawUI ();

			if (draw_debug) {
				DrawDebug ();
			}
			EndDrawing ();
				
			StartDrawing (url [(int)(LayerOrder.TITLE)]);
			DrawTitle ();
			EndDrawing ();

			// The map layer is opened and closed with nothing drawn during movies.
			StartDrawing (url[(int)(LayerOrder.MAP)]);
			EndDrawing ();
		}
	}
}

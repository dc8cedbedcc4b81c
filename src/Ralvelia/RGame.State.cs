/*
 * Holds the shared state of the game object as one part of a partial class: static constants for
 * tile size, frame timing and screen geometry, a large fixed palette of colors, UI and option
 * settings, three-column difficulty tuning tables, and references to every manager. The
 * constructor builds each manager by handing it this game instance, so all of them reach one
 * another through these fields. It then runs room, movie, global and language setup in that order.
 * NewAchievement queues an on-screen popup and staggers back-to-back popups by pushing
 * achieve_timer forward, and InitAnims allocates the animation sets and loads the player's frames.
 */
using System;

using UnityEngine;




namespace Ralvelia
	{
		// The game
		public partial class RGame
			{
				/// <summary>
				/// Static, so every RGame instance and every manager reads the same value; PX_TL
				/// and PX_BR below are computed from it once, when the class is initialized, and do
				/// not follow later changes to TILE_SZ.
				/// </summary>
				public static float TILE_SZ				= 0.250f;
				/// <summary>
				/// Both work out to one 256th of a tile: 0.25 / 256 = 0.0009765625. They are
				/// separate fields, so either can be changed on its own.
				/// </summary>
				public static float PX_TL = TILE_SZ / 256.0f, PX_BR = TILE_SZ / 256.0f;

				/// <summary>
				/// One thirty-second of a full turn in radians: 2π / 32 ≈ 0.19635, or 11.25
				/// degrees, so stepping by it 32 times closes a circle.
				/// </summary>
				public static float ARC_SEGMENT = (float)( Math.PI * 2.0 / 32.0 );

				/// <summary>
				/// No initializers, so all three start at 0 until something writes them.
				/// </summary>
				public static float FRAMETIME_RATIO, FRAMETIME_ACTUAL, FRAMETIME_DRAW;
				public static Vector2 SCREEN_CENTER = Vector2.zero;
				/// <summary>
				/// Unlike SCREEN_CENTER, which starts at zero, this starts at a fixed world point
				/// of (1080, 1080).
				/// </summary>
				public static Vector2 ARENA_CENTER = new Vector2( 1080.0f, 1080.0f ); // screen center in the world

				public static string DIR_SEP = @"/";

				/// <summary>
				/// Works out to (0, 1000), a single shared position for objects that must not be
				/// seen.
				/// </summary>
				public static Vector2 OFFSCREEN = Vector2.up * 1000.0f;

				public static float UI_TOUCH_BUFFER = 10.0f;
				public static float UI_SELECT_BUFFER = 10.0f;

				public static int NUM_MENU_OPTIONS = 1;

				/// <summary>
				/// Eleven grays, stepping brightness down by 0.1 from 1.0 to 0.0 with hue and
				/// saturation at 0, so index i has brightness 1 − 0.1·i. For example, index 3 gives
				/// 0.7 and index 10 gives black. Valid indices are 0–10.
				/// </summary>
				Color[] C_darken = new Color[] { HSBColor.ConvertToColor( 0.0f, 0, 1.0f ), HSBColor.ConvertToColor( 0.0f, 0, 0.9f ), HSBColor.ConvertToColor( 0.0f, 0, 0.8f ), HSBColor.ConvertToColor( 0.0f, 0, 0.7f ), HSBColor.ConvertToColor( 0.0f, 0, 0.6f ), HSBColor.ConvertToColor( 0.0f, 0, 0.5f ), HSBColor.ConvertToColor( 0.0f, 0, 0.4f ), HSBColor.ConvertToColor( 0.0f, 0, 0.3f ), HSBColor.ConvertToColor( 0.0f, 0, 0.2f ), HSBColor.ConvertToColor( 0.0f, 0, 0.1f ), HSBColor.ConvertToColor( 0.0f, 0, 0.0f ) };

				/// <summary>
				/// All three start empty rather than null, so they can be drawn or appended to
				/// before anything sets them.
				/// </summary>
				string debug_text1 = string.Empty, debug_text2 = string.Empty, debug_text3 = string.Empty;

				public float draw_rg = 3.5f;

				// ui
				public Vector2 title_pos = Vector2.zero;
				/// <summary>
				/// Declared next to title_pos and title_tex, which both start at Vector2.zero.
				/// </summary>
				public float title_scl = 0.5f;
				public Vector2 title_tex = Vector2.zero;

				public Vector2 line_posbg = new Vector2( 0.0f, 0.0f );
				public Vector2 line_pos1 = new Vector2( 0.0f, 0.0f );
				public float line_scl1 = 16f;
				public Vector2 line_pos2 = new Vector2( 0.0f, 0.0f );
				public float line_scl2 = 16f;

				// intro
				public float bgg_size = 250.0f, bgg_alpha = 0.5f;

				public Color C_bgg = Color.black;

				public Color C_door1 = HSBColor.ConvertToColor( 0.07f, 0.35f, 0.35f );

				public Vector2 d_pivot = Vector2.zero;

				// player skin

				public Color C_player_skin = HSBColor.ConvertToColor( 0.12f, 0.15f, 0.875f );

				// color world map:

				public Color[] C_map = new Color[ 5 ];

				/// <summary>
				/// The five-slot C_map array above holds default Color values with all components
				/// zero until something fills it. The four named map colors here are separate
				/// fields. The factory color's saturation is 0.1 / 10 = 0.01, so it is close to
				/// gray.
				/// </summary>
				public Color C_map_cave =	HSBColor.ConvertToColor( 0.05f,	5.0f / 10.0f, 4.0f / 10.0f ),
					C_map_sewer =			HSBColor.ConvertToColor( 0.12f,	3.0f / 10.0f, 5.5f / 10.0f ),
					C_map_city =			HSBColor.ConvertToColor( 0.6f,	5.0f / 10.0f, 4.0f / 10.0f ),
					C_map_factory =			HSBColor.ConvertToColor( 0.9f,	0.1f / 10.0f, 5.5f / 10.0f );

				// player limited by the arena
				public float arena_width = 2000.0f, arena_height = 2000.0f;

				/// <summary>
				/// These bounds match arena_width and arena_height (right − left = 2000, bottom −
				/// top = 2000), but they are independent fields, so changing the width or height
				/// does not move them.
				/// </summary>
				public float arena_top = -1000.0f, arena_bottom = 1000.0f, arena_left = -1000.0f, arena_right = 1000.0f;

#region colors
				/// <summary>
				/// Every palette color is an instance field built once in the field initializers,
				/// before the constructor body runs. Each RGame therefore holds its own copies, and
				/// changing one at runtime affects only that instance.
				/// </summary>
				public Color C_red =			HSBColor.ConvertToColor( 0.0f,	1.0f, 1.0f ),
					C_orange =					HSBColor.ConvertToColor( 0.08f,	1.0f, 1.0f ),
					C_yellow =					HSBColor.ConvertToColor( 0.16f, 1.0f, 1.0f ),
					C_green =					HSBColor.ConvertToColor( 0.31f, 0.8f, 1.0f ),
					C_aqua =					HSBColor.ConvertToColor( 0.5f,	1.0f, 1.0f ),
					C_blue =					HSBColor.ConvertToColor( 0.66f, 1.0f, 1.0f ),
					C_purple =					HSBColor.ConvertToColor( 0.83f, 1.0f, 1.0f ),
					C_pink =					HSBColor.ConvertToColor( 0.92f, 0.9f, 1.0f ),
					C_blue_light =				HSBColor.ConvertToColor( 0.63f, 0.2f, 1.0f );

				/// <summary>
				/// Each dark color repeats its base color's arguments with brightness cut to 0.5,
				/// except green. Green's base uses hue 0.31 and saturation 0.8, while the dark one
				/// uses 0.33 and 1.0.
				/// </summary>
				public Color C_red_dark =		HSBColor.ConvertToColor( 0.0f,	1.0f, 0.5f ),
					C_orange_dark =				HSBColor.ConvertToColor( 0.08f,	1.0f, 0.5f ),
					C_yellow_dark =				HSBColor.ConvertToColor( 0.16f, 1.0f, 0.5f ),
					C_green_dark =				HSBColor.ConvertToColor( 0.33f, 1.0f, 0.5f ),
					C_aqua_dark =				HSBColor.ConvertToColor( 0.5f,	1.0f, 0.5f ),
					C_blue_dark =				HSBColor.ConvertToColor( 0.66f, 1.0f, 0.5f ),
					C_purple_dark =				HSBColor.ConvertToColor( 0.83f, 1.0f, 0.5f ),
					C_pink_dark =				HSBColor.ConvertToColor( 0.92f, 0.9f, 0.5f );

				/// <summary>
				/// C_gray here and C_gray5 below are built from identical arguments (0, 0, 0.5), so
				/// they hold the same value.
				/// </summary>
				public Color C_white =			HSBColor.ConvertToColor( 0.0f,	0.0f, 1.0f ),
					C_gray_light =				HSBColor.ConvertToColor( 0.0f,	0.0f, 0.75f ),
					C_gray =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.5f ),
					C_gray_dark =				HSBColor.ConvertToColor( 0.0f,	0.0f, 0.25f );

				public Color C_gray9 =			HSBColor.ConvertToColor( 0.0f,	0.0f, 0.9f ),
					C_gray8 =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.8f ),
					C_gray7 =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.7f ),
					C_gray6 =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.6f ),
					C_gray5 =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.5f ),
					C_gray4 =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.4f ),
					C_gray3 =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.3f ),
					C_gray2 =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.2f ),
					C_gray1 =					HSBColor.ConvertToColor( 0.0f,	0.0f, 0.1f );

				public Color C_black =			HSBColor.ConvertToColor( 0.0f,	0.0f, 0.0f );

				/// <summary>
				/// Each numbered ramp from here to C_bad9 has brightness that never decreases as
				/// the index rises; fire, for example, goes 0.4, 0.72, 0.93, 0.97, 1.00. Index 0 is
				/// the darkest member of its set.
				/// </summary>
				public Color C_fire0 =			HSBColor.ConvertToColor( 0.0f,	0.9f, 0.4f ),
					C_fire1 =					HSBColor.ConvertToColor( 0.02f,	0.9f, 0.72f ),
					C_fire2 =					HSBColor.ConvertToColor( 0.09f,	0.9f, 0.93f ),
					C_fire3 =					HSBColor.ConvertToColor( 0.12f,	0.9f, 0.97f ),
					C_fire4 =					HSBColor.ConvertToColor( 0.15f,	0.9f, 1.00f );

				public Color C_laser0 =			HSBColor.ConvertToColor( 0.8f,	0.9f, 0.7f ),
					C_laser1 =					HSBColor.ConvertToColor( 0.9f,	0.85f, 0.85f ),
					C_laser2 =					HSBColor.ConvertToColor( 0.00f,	0.70f, 0.95f ),
					C_laser3 =					HSBColor.ConvertToColor( 0.1f,	0.65f, 0.97f ),
					C_laser4 =					HSBColor.ConvertToColor( 0.2f,	0.60f, 1.00f );

				public Color C_wave0 =			HSBColor.ConvertToColor( 0.4f,	0.9f, 0.8f ),
					C_wave1 =					HSBColor.ConvertToColor( 0.32f,	0.8f, 0.88f ),
					C_wave2 =					HSBColor.ConvertToColor( 0.24f,	0.7f, 0.92f ),
					C_wave3 =					HSBColor.ConvertToColor( 0.20f, 0.6f, 0.96f ),
					C_wave4 =					HSBColor.ConvertToColor( 0.16f,	0.5f, 1.00f );

				/// <summary>
				/// The hue climbs 0.8, 0.9, 0.97 and then wraps past 1.0 to 0.05 and 0.11. The ramp
				/// therefore moves continuously through the top of the hue range instead of jumping
				/// back.
				/// </summary>
				public Color C_nrg0 =			HSBColor.ConvertToColor( 0.8f,	0.9f, 0.8f ),
					C_nrg1 =					HSBColor.ConvertToColor( 0.9f,	0.8f, 0.88f ),
					C_nrg2 =					HSBColor.ConvertToColor( 0.97f,	0.7f, 0.92f ),
					C_nrg3 =					HSBColor.ConvertToColor( 0.05f, 0.6f, 0.96f ),
					C_nrg4 =					HSBColor.ConvertToColor( 0.11f,	0.5f, 1.00f );

				public Color C_ice0 =			HSBColor.ConvertToColor( 0.68f,	0.6f, 0.86f ),
					C_ice1 =					HSBColor.ConvertToColor( 0.66f,	0.5f, 0.91f ),
					C_ice2 =					HSBColor.ConvertToColor( 0.64f,	0.4f, 0.95f ),
					C_ice3 =					HSBColor.ConvertToColor( 0.62f, 0.25f, 0.98f ),
					C_ice4 =					HSBColor.ConvertToColor( 0.60f,	0.1f, 1.00f );

				/// <summary>
				/// Once brightness reaches 1.00 at index 4, indices 5 and 6 keep hue 0.12 and only
				/// drop saturation, 0.6 to 0.4 to 0.2. The lightning set below ends the same way.
				/// </summary>
				public Color C_heart0 =			HSBColor.ConvertToColor( 0.74f,	0.8f, 0.9f ),
					C_heart1 =					HSBColor.ConvertToColor( 0.88f,	0.8f, 0.95f ),
					C_heart2 =					HSBColor.ConvertToColor( 0.00f,	0.8f, 0.97f ),
					C_heart3 =					HSBColor.ConvertToColor( 0.08f,	0.75f, 0.99f ),
					C_heart4 =					HSBColor.ConvertToColor( 0.12f,	0.6f, 1.00f ),
					C_heart5 =					HSBColor.ConvertToColor( 0.12f, 0.4f, 1.00f ),
					C_heart6 =					HSBColor.ConvertToColor( 0.12f,	0.2f, 1.00f );

				public Color C_lightning0 =		HSBColor.ConvertToColor( 0.1f,	0.9f, 0.7f ),
					C_lightning1 =				HSBColor.ConvertToColor( 0.12f,	0.85f, 0.85f ),
					C_lightning2 =				HSBColor.ConvertToColor( 0.14f, 0.8f, 0.95f ),
					C_lightning3 =				HSBColor.ConvertToColor( 0.16f,	0.75f, 1.00f ),
					C_lightning4 =				HSBColor.ConvertToColor( 0.18f,	0.6f, 1.00f ),
					C_lightning5 =				HSBColor.ConvertToColor( 0.18f, 0.4f, 1.00f ),
					C_lightning6 =				HSBColor.ConvertToColor( 0.18f,	0.2f, 1.00f );

				public Color C_warp0 =			HSBColor.ConvertToColor( 0.56f,	0.95f, 0.8f ),
					C_warp1 =					HSBColor.ConvertToColor( 0.58f,	0.85f, 0.88f ),
					C_warp2 =					HSBColor.ConvertToColor( 0.59f,	0.75f, 0.95f ),
					C_warp3 =					HSBColor.ConvertToColor( 0.6f,	0.6f, 1.00f ),
					C_warp4 =					HSBColor.ConvertToColor( 0.6f,	0.4f, 1.00f ),
					C_warp5 =					HSBColor.ConvertToColor( 0.6f,	0.1f, 1.00f );

				public Color C_upgrade0 =		HSBColor.ConvertToColor( 0.620f, 0.9f, 0.7f ),
					C_upgrade1 =				HSBColor.ConvertToColor( 0.580f, 0.85f, 0.85f ),
					C_upgrade2 =				HSBColor.ConvertToColor( 0.540f, 0.8f, 0.95f ),
					C_upgrade3 =				HSBColor.ConvertToColor( 0.520f, 0.75f, 1.00f ),
					C_upgrade4 =				HSBColor.ConvertToColor( 0.500f, 0.6f, 1.00f ),
					C_upgrade5 =				HSBColor.ConvertToColor( 0.500f, 0.4f, 1.00f );

				/// <summary>
				/// Brightness here rises from 0.8 to 1.00 and then stays there. Entries 5 to 9
				/// differ only in hue and saturation, so bad5 and bad6 share saturation 0.5 but sit
				/// at hues 0.9 and 0.0.
				/// </summary>
				public Color C_bad0 =			HSBColor.ConvertToColor( 0.6f,	0.9f, 0.8f ),
					C_bad1 =					HSBColor.ConvertToColor( 0.7f,	0.9f, 0.9f ),
					C_bad2 =					HSBColor.ConvertToColor( 0.8f,	0.9f, 0.95f ),
					C_bad3 =					HSBColor.ConvertToColor( 0.9f,	0.9f, 0.99f ),
					C_bad4 =					HSBColor.ConvertToColor( 0.0f,	0.9f, 1.00f ),
					C_bad5 =					HSBColor.ConvertToColor( 0.9f,	0.5f, 1.00f ),
					C_bad6 =					HSBColor.ConvertToColor( 0.0f,	0.5f, 1.00f ),
					C_bad7 =					HSBColor.ConvertToColor( 0.05f,	0.9f, 1.00f ),
					C_bad8 =					HSBColor.ConvertToColor( 0.1f,	0.9f, 1.00f ),
					C_bad9 =					HSBColor.ConvertToColor( 0.15f,	0.9f, 1.00f );

				/// <summary>
				/// The three enemy rows use the same hue for the same number and differ only in
				/// brightness: 1.00 here, 0.75 for the b row and 0.55 for the c row. For example,
				/// enemy6, enemy6b and enemy6c all have hue 0.0.
				/// </summary>
				public Color C_enemy1 =			HSBColor.ConvertToColor( 0.6f,	0.25f, 1.00f ),
					C_enemy2 =					HSBColor.ConvertToColor( 0.65f,	0.25f, 1.00f ),
					C_enemy3 =					HSBColor.ConvertToColor( 0.7f,	0.25f, 1.00f ),
					C_enemy4 =					HSBColor.ConvertToColor( 0.8f,	0.25f, 1.00f ),
					C_enemy5 =					HSBColor.ConvertToColor( 0.9f,	0.25f, 1.00f ),
					C_enemy6 =					HSBColor.ConvertToColor( 0.0f,	0.25f, 1.00f ),
					C_enemy7 =					HSBColor.ConvertToColor( 0.05f,	0.25f, 1.00f ),
					C_enemy8 =					HSBColor.ConvertToColor( 0.1f,	0.25f, 1.00f ),
					C_enemy9 =					HSBColor.ConvertToColor( 0.15f,	0.25f, 1.00f );

				public Color C_enemy1b =		HSBColor.ConvertToColor( 0.6f,	0.25f, 0.75f ),
					C_enemy2b =					HSBColor.ConvertToColor( 0.65f,	0.25f, 0.75f ),
					C_enemy3b =					HSBColor.ConvertToColor( 0.7f,	0.25f, 0.75f ),
					C_enemy4b =					HSBColor.ConvertToColor( 0.8f,	0.25f, 0.75f ),
					C_enemy5b =					HSBColor.ConvertToColor( 0.9f,	0.25f, 0.75f ),
					C_enemy6b =					HSBColor.ConvertToColor( 0.0f,	0.25f, 0.75f ),
					C_enemy7b =					HSBColor.ConvertToColor( 0.05f,	0.25f, 0.75f ),
					C_enemy8b =					HSBColor.ConvertToColor( 0.1f,	0.25f, 0.75f ),
					C_enemy9b =					HSBColor.ConvertToColor( 0.15f,	0.25f, 0.75f );

				public Color C_enemy1c =		HSBColor.ConvertToColor( 0.6f,	0.25f, 0.55f ),
					C_enemy2c =					HSBColor.ConvertToColor( 0.65f,	0.25f, 0.55f ),
					C_enemy3c =					HSBColor.ConvertToColor( 0.7f,	0.25f, 0.55f ),
					C_enemy4c =					HSBColor.ConvertToColor( 0.8f,	0.25f, 0.55f ),
					C_enemy5c =					HSBColor.ConvertToColor( 0.9f,	0.25f, 0.55f ),
					C_enemy6c =					HSBColor.ConvertToColor( 0.0f,	0.25f, 0.55f ),
					C_enemy7c =					HSBColor.ConvertToColor( 0.05f,	0.25f, 0.55f ),
					C_enemy8c =					HSBColor.ConvertToColor( 0.1f,	0.25f, 0.55f ),
					C_enemy9c =					HSBColor.ConvertToColor( 0.15f,	0.25f, 0.55f );

				/// <summary>
				/// Ordered from bg0e through bg0a to bg0 and then up to bg5. Along that order,
				/// brightness rises from 0.4 to 1.00 and saturation falls from 0.67 to 0.38, all at
				/// hue 0.975.
				/// </summary>
				public Color C_ui_bg0e =		HSBColor.ConvertToColor( 0.975f,0.67f, 0.4f ),
					C_ui_bg0d =					HSBColor.ConvertToColor( 0.975f,0.65f, 0.5f ),
					C_ui_bg0c =					HSBColor.ConvertToColor( 0.975f,0.63f, 0.6f ),
					C_ui_bg0b =					HSBColor.ConvertToColor( 0.975f,0.61f, 0.7f ),
					C_ui_bg0a =					HSBColor.ConvertToColor( 0.975f,0.6f, 0.76f ),
					C_ui_bg0 =					HSBColor.ConvertToColor( 0.975f,0.59f, 0.8f ),
					C_ui_bg1 =					HSBColor.ConvertToColor( 0.975f,0.55f, 0.9f ),
					C_ui_bg2 =					HSBColor.ConvertToColor( 0.975f,0.52f, 0.95f ),
					C_ui_bg3 =					HSBColor.ConvertToColor( 0.975f,0.5f, 0.99f ),
					C_ui_bg4 =					HSBColor.ConvertToColor( 0.975f,0.45f, 1.00f ),
					C_ui_bg5 =					HSBColor.ConvertToColor( 0.975f,0.38f, 1.00f );

				/// <summary>
				/// Hue is fixed at 0.58. Brightness rises 0.5 to 1.0 by index 5 and stays there for
				/// fg6, which only lowers saturation to 0.15.
				/// </summary>
				public Color C_ui_fg0 =			HSBColor.ConvertToColor( 0.58f,	0.45f, 0.5f ),
					C_ui_fg1 =					HSBColor.ConvertToColor( 0.58f,	0.43f, 0.6f ),
					C_ui_fg2 =					HSBColor.ConvertToColor( 0.58f,	0.41f, 0.7f ),
					C_ui_fg3 =					HSBColor.ConvertToColor( 0.58f,	0.4f , 0.8f ),
					C_ui_fg4 =					HSBColor.ConvertToColor( 0.58f,	0.35f , 0.9f ),
					C_ui_fg5 =					HSBColor.ConvertToColor( 0.58f, 0.3f , 1.0f ),
					C_ui_fg6 =					HSBColor.ConvertToColor( 0.58f, 0.15f , 1.0f );

				/// <summary>
				/// Saturation falls by 0.1 per index to 0.0, so hi4 at brightness 1.0 has no tint
				/// left.
				/// </summary>
				public Color C_ui_hi0 =			HSBColor.ConvertToColor( 0.975f,0.4f, 0.6f ),
					C_ui_hi1 =					HSBColor.ConvertToColor( 0.975f,0.3f, 0.75f ),
					C_ui_hi2 =					HSBColor.ConvertToColor( 0.975f,0.2f, 0.9f ),
					C_ui_hi3 =					HSBColor.ConvertToColor( 0.975f,0.1f, 1.0f ),
					C_ui_hi4 =					HSBColor.ConvertToColor( 0.975f,0.0f, 1.0f );

				public Color C_ui_alt0 =		HSBColor.ConvertToColor( 0.08f, 0.9f, 0.6f ),
					C_ui_alt1 =					HSBColor.ConvertToColor( 0.085f,0.9f, 0.75f ),
					C_ui_alt2 =					HSBColor.ConvertToColor( 0.09f, 0.9f, 0.9f ),
					C_ui_alt3 =					HSBColor.ConvertToColor( 0.095f,0.9f, 1.0f ),
					C_ui_alt4 =					HSBColor.ConvertToColor( 0.1f,  0.7f, 1.0f ); 
#endregion

				// misc support elements
				public int opt_volume_sfx = 3, opt_volume_music = 2, opt_language = -1;

				/// <summary>
				/// Like the other option flags, this starts true; all option fields here start from
				/// fixed literals set at construction.
				/// </summary>
				public bool opt_flash_allowed = true;

				public bool opt_one_button = true;

				public int   opt_vc_size = 1;

				public bool opt_allow_gamepad = true;

				/// <summary>
				/// Four offsets, each starting at Vector2.zero because array slots default to zero.
				/// </summary>
				public Vector2[] opt_vc_offset = new Vector2[ 4 ];

				public int opt_gfx_particles = 2,
					opt_gfx_detail = 2,
					opt_gfx_tex = 2,
					opt_gfx_texui = 2,
					opt_gfx_extra = 3;

				public bool mouse_controls = true;

				/// <summary>
				/// Starts at -1, which lies outside any valid array index.
				/// </summary>
				public int mouse_menu_selection = -1;

				// managers
				public UIManager ui_manager;
				public ItemManager item_manager;

				public PropManager prop_manager;
				public EnemyManager enemy_manager;
				public ProjectileManager proj_manager;

				public Localizer localizer;

				// particle managers
				public ParticleManager pm_back, pm_front;
				public RingManager pm_ring;

				// game entities
				public Player player;
				public GameCamera game_camera;
				public AchievementManager achieve_manager;
				public LineManager line_manager;

				// tile managers
				public TileManager tile_bg2_manager, tile_bg_manager, tile_lb_manager, tile_lf_manager, tile_fg_manager;

				// for checking button input
				public Controller controller;

				/// <summary>
				/// Both start at -1, so no real room number matches them before a room is set.
				/// </summary>
				public int room_num = -1, room_prev = -1;

				/// <summary>
				/// Each difficulty table below has three entries, so a level must stay in 0–2. The
				/// default of 1 picks the middle column, for instance 0.90 from d1_enemy_hp and
				/// "DIFF_NORMAL" from diff_string.
				/// </summary>
				public int diff_level = 1;

				public string[] diff_string = new string[] { "DIFF_EASY", "DIFF_NORMAL", "DIFF_HARD" };

#region diff
				// difficulty settings (global player variables):
				public float[] d1_player_flash = new float[] { 2.00f, 1.20f, 0.90f }; // player flash time after hit

				// enemy damage
				public float[] d1_enemy_hp = new float[] { 0.65f, 0.90f, 1.20f }; // 1.00 default – base health of enemies
				public float[] d1_boss_hp = new float[] { 0.70f, 1.20f, 1.65f }; // 1.00 default - base health of bosses

				// enemy AI:
				public float[] d1_enemy_move = new float[] { 0.70f, 1.00f, 1.35f }; // 1.00 default – base movement speed of enemies
				public float[] d1_enemy_turn = new float[] { 0.75f, 1.00f, 1.30f }; // 1.00 default – base turn speed of enemy shooters
				public float[] d1_enemy_refire = new float[] { 0.75f, 1.00f, 1.25f }; // 1.00 default – base firing delay of enemy shooters
				public float[] d1_enemy_shots = new float[] { 0.70f, 1.00f, 1.25f }; // 1.00 default – base firing rate of enemy shooters
				public float[] d1_enemy_shot_dmg = new float[] { 0.80f, 1.00f, 1.20f }; // 1.00 default – base damage of enemy projectiles

				public float[] d1_enemy_coll_dmg = new float[] { 0.80f, 1.00f, 1.20f }; // collision damage to player from Enemy
				/// <summary>
				/// Along with the drop tables, this column order runs the other way from most
				/// multipliers: the values fall from 1.20 to 0.90 as the index rises, while damage
				/// and speed rise.
				/// </summary>
				public float[] d1_enemy_push = new float[] { 1.20f, 1.00f, 0.90f }; // collision recoil from Enemy
				public float[] d1_enemy_homing = new float[] { 0.60f, 1.00f, 1.10f }; // how well enemy projectiles track the player
				public float[] d1_enemy_stun = new float[] { 0.70f, 1.00f, 1.05f }; // how long enemies fail to move from hit flash, i.e. to allow the player to chase them in places
				public int[] d1_enemy_mine = new int[] { 8, 10, 12 }; // mines added to the arena "from hell" per round

				public float[] d1_explosion = new float[] { 0.75f, 1.00f, 1.20f }; // bomb radius and damage
				/// <summary>
				/// Each step doubles the value: 0.25, 0.50, 1.00.
				/// </summary>
				public float[] d1_laser_damage = new float[] { 0.25f, 0.50f, 1.00f }; // how much energy lasers use up per second

				public float[] d1_drop_health = new float[] { 0.35f, 0.30f, 0.275f }; // general health drop frequency adjustment
				public float[] d1_drop_power = new float[] { 0.225f, 0.20f, 0.175f }; // general power drop frequency adjustment

				/// <summary>
				/// The last two columns are both 1.00, so index 1 and index 2 give the same firing
				/// cost.
				/// </summary>
				public float[] d1_power_usage = new float[] { 0.70f, 1.00f, 1.00f }; // general firing cost for the player
				// end difficulty set 1

				// difficulty settings (global player variables):
				public float[] d2_player_flash = new float[] { 1.5f, 1.10f, 0.90f }; // player flash time after hit

				// enemy damage
				public float[] d2_enemy_hp = new float[] { 0.75f, 1.05f, 1.30f }; // 1.00 default – base health of enemies
				/// <summary>
				/// Set 2 is not a copy of set 1. For example, the middle-column movement multiplier
				/// is 1.30 here against 1.00 in set 1, so the set in use changes the normal
				/// difficulty as well.
				/// </summary>
				public float[] d2_boss_hp = new float[] { 0.75f, 1.35f, 1.70f }; // 1.00 default - base health of bosses

				// enemy AI:
				public float[] d2_enemy_move = new float[] { 0.75f, 1.30f, 1.55f }; // 1.00 default – base movement speed of enemies
				public float[] d2_enemy_turn = new float[] { 0.80f, 1.30f, 1.60f }; // 1.00 default – base turn speed of enemy shooters
				public float[] d2_enemy_refire = new float[] { 0.80f, 1.15f, 1.45f }; // 1.00 default – base firing delay of enemy shooters
				public float[] d2_enemy_shots = new float[] { 0.80f, 1.15f, 1.45f }; // 1.00 default – base firing rate of enemy shooters
				public float[] d2_enemy_shot_dmg = new float[] { 0.80f, 1.00f, 1.20f }; // base damage of enemy projectiles

				public float[] d2_enemy_coll_dmg = new float[] { 0.80f, 1.00f, 1.20f }; // collision damage to player from Enemy
				public float[] d2_enemy_push = new float[] { 1.20f, 1.00f, 0.90f }; // collision recoil from Enemy
				public float[] d2_enemy_homing = new float[] { 0.65f, 1.05f, 1.15f }; // how well enemy projectiles track the player
				public float[] d2_enemy_stun = new float[] { 0.75f, 1.00f, 1.05f }; // how long enemies fail to move from hit flash, i.e. to allow the player to chase them in places
				/// <summary>
				/// The mine counts and the auto timer values below are identical in both sets, so
				/// switching sets does not change them.
				/// </summary>
				public int[] d2_enemy_mine = new int[] { 8, 10, 12 }; // mines added to the arena "from hell" per round

				public float[] d2_explosion = new float[] { 0.80f, 1.00f, 1.20f }; // bomb radius and damage
				public float[] d2_laser_damage = new float[] { 0.25f, 0.50f, 1.00f }; // how much energy lasers use up per second

				public float[] d2_drop_health = new float[] { 0.35f, 0.30f, 0.275f }; // general health drop frequency adjustment
				public float[] d2_drop_power = new float[] { 0.225f, 0.20f, 0.175f }; // general power drop frequency adjustment

				public float[] d2_power_usage = new float[] { 0.70f, 1.00f, 1.00f }; // general firing cost for the player
				// end difficulty set 2

				public float[] d1_auto_timer = new float[] { 0.70f, 0.90f, 1.00f };
				public float[] d2_auto_timer = new float[] { 0.70f, 0.90f, 1.00f };
#endregion

				/// <summary>
				/// Both start at -1, so neither matches a real track index until one is assigned.
				/// </summary>
				public int music_cur_track = -1, music_next_track = -1;

				public float music_pause_fade = 1.0f;

				public bool using_360 = true;

				/// <summary>
				/// Twelve flags that all start false.
				/// </summary>
				public bool[] help_done = new bool[ 12 ];

				// touch interface
				public bool use_touch = true;

				public bool alternate_frame = true;

				// menu mouse detect flag
				public bool menu_use_mouse = true;

				public float time_attack_timer;

				// volumes
				public float[] v_sfx   = new float[] { 0.0f, 0.25f, 0.55f, 0.80f, 1.05f };
				/// <summary>
				/// Index 0 is silent in both tables, and the values rise with the index. The top
				/// sfx entry, 1.05, goes past 1.0, while the top music entry stops at 0.95.
				/// </summary>
				public float[] v_music = new float[] { 0.0f, 0.20f, 0.45f, 0.70f, 0.95f };

				public string test_url = @"http://google.com/";

				// constructor
				public RGame( UnityManager gm )
					{
						// Runs before game_manager is set and before any manager exists. Its body
						// is empty here, but anything added to it cannot rely on those fields.
						PlatformAchievementsInit();

						// Must come before the audio assignment below, which reads
						// game_manager.audio_layer_script; if gm were null, that line would throw.
						game_manager = gm;

						// Back and front are separate instances, so the two particle layers never
						// share a pool. Each gets 500 as its second argument, and the ring manager
						// gets 50.
						pm_back = new ParticleManager( this, 500 );
						pm_front = new ParticleManager( this, 500 );

						pm_ring = new RingManager( this, 50 );

						ui_manager = new UIManager( this );
						player = new Player( this );

						item_manager = new ItemManager( this );
						prop_manager = new PropManager( this );
						enemy_manager = new EnemyManager( this );
						proj_manager = new ProjectileManager( this );

						localizer = new Localizer( this );

						game_camera = new GameCamera( this );

						achieve_manager = new AchievementManager( this );

						line_manager = new LineManager( this );

						// Five tile managers that differ only in the integer they receive, which
						// runs from -1 to 3 in the order bg2, bg, lb, lf, fg.
						tile_bg2_manager = new TileManager( this, -1 );
						tile_bg_manager = new TileManager( this, 0 );
						tile_lb_manager = new TileManager( this, 1 );
						tile_lf_manager = new TileManager( this, 2 );
						tile_fg_manager = new TileManager( this, 3 );

						controller = new Controller( this );

						popup_web = new PopupWebView( this );

						audio = game_manager.audio_layer_script;

						// These setup calls come after every manager and the controller have been
						// created, so they can use any of them; the default language is looked up
						// last.
						InitRooms();
						InitMovie();
						InitializeGlobals();
						GetDefaultLanguage();
					}

				// achievements
				int old_world_num = -1;

				/// <summary>
				/// Together with bottom_right, this marks a box 1850 units wide (-1650 to 200) and
				/// 700 tall (-50 to 650).
				/// </summary>
				Vector2 top_left = new Vector2( -1650.0f, -50.0f );

				Vector2 bottom_right = new Vector2( 200.0f, 650.0f );

				/// <summary>
				/// Ints, as the level files are read with int.Parse. A value of -1 means no index has
				/// been set yet.
				/// </summary>
				public int level_bg2_idx = -1, level_bg_idx = -1, level_fg_idx = -1; // start background "drift" index (to allow wraparound free parallax)
				/// <summary>
				/// Also start at -1, so the first comparison against a new index cannot match by
				/// accident.
				/// </summary>
				public int level_bg2_old = -1, level_bg_old = -1, level_fg_old = -1; // start background "drift" index (to allow wraparound free parallax)

				/// <summary>
				/// The size of 19 is written into the declaration, so the compiler rejects the line
				/// if the number of initializers differs. Adding an id means raising the size as
				/// well.
				/// </summary>
				public string[] ach_ids = new string[ 19 ] { "PPGDOT_takeoff", "PPGDOT_sewers", "PPGDOT_blossom", "PPGDOT_bubbles", "PPGDOT_mayor", "PPGDOT_beatgame", "PPGDOT_boxblaster", "PPGDOT_100robots", "PPGDOT_bash10", "PPGDOT_10by5", "PPGDOT_charge", "PPGDOT_explorer", "PPGDOT_allboosters", "PPGDOT_maxpower", "PPGDOT_maxhealth", "PPGDOT_tripleboost", "PPGDOT_clearall", "PPGDOT_hardcore", "PPGDOT_keyquest" };

#region platform_achievements
				// platform achievements
				public bool PlatformAchievementsActive()
					{
						// Always returns false, so any caller that branches on it takes the
						// inactive path.
						return false;
					}
				public void PlatformAchievementsInit()
					{
					}
				/// <summary>
				/// Like PlatformAchievementsInit, this does nothing here, so calling it has no
				/// effect.
				/// </summary>
				public void ForcePreviousAchievements()
					{
					}

				/// <summary>
				/// The id indexes both achieve_names and achieve_desc, so it must be valid in both;
				/// an out-of-range id throws before any popup is made. The popup sits at
				/// SCREEN_CENTER, shifted along Vector2.up by UI_TOP + 80.
				/// </summary>
				public void NewAchievement(int id)
					{
						string ach_name = achieve_manager.achieve_names[id];
						string ach_desc = achieve_manager.achieve_desc[id];
						int idx = ui_manager.CreateUIElement(SCREEN_CENTER + Vector2.up * (UI_TOP + 80.0f), 7990, UIElementType.ACHIEVEMENT_ADD, ach_name, ach_desc);
						// A negative result means no element was created; in that case neither the
						// popup fields nor achieve_timer change.
						if(idx > -1)
							{
								ui_manager.ui_element[idx].flash = true;
								ui_manager.ui_element[idx].death_timer = 5.0f;
								// Successive achievements queue up. If achieve_timer is 0, the
								// first popup gets delay 0 and the timer becomes 5.5; a second
								// call then gets 5.5, and the timer becomes 11.
								ui_manager.ui_element[idx].anim_state3 = achieve_timer; // delay timer
								achieve_timer += 5.5f;
							}
					}
#endregion

				// sprite animations

				public void InitAnims()
					{
						// Each call replaces the whole array with three new sets, dropping any
						// earlier ones. Only set 0 gets frames loaded here.
						anim_sets = new AnimSet[ 3 ];

						for ( int i = 0; i < 3; ++i )
							{
								anim_sets[ i ] = new AnimSet( this );
							}

						// Frames are loaded before InitFramesPlayer runs on the same set, so that
						// call can see them.
						anim_sets[ 0 ].LoadAnimFrames( 2, 0 ); // player default animation
						anim_sets[ 0 ].InitFramesPlayer();
					}
			}
	}

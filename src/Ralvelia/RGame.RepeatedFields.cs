using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Render layers indexed by number; LoadLanguageTexture writes the title texture into entry
		/// 15, so the array needs at least 16 entries.
		/// </summary>
		public UnityRenderLayer[] url;
		
		public bool	draw_debug;
		public string debug_text1;
		
		public Vector2 title_tex;
		
		public const float MENU_MINI_DELAY = 0.25f;
		
		public bool opt_classic;
		public int opt_volume_sfx;
		public int opt_volume_music;
		public int opt_language;
		public int opt_vc_size;
		public bool opt_vc_flip;
		public bool opt_allow_gamepad;
		public int opt_gfx_particles;
		public int opt_gfx_detail;
		public int opt_gfx_tex;
		public int opt_gfx_texui;
		public int opt_gfx_extra;
		public int opt_gfx_pixel;
		/// <summary>
		/// Index into either the custom or the fullscreen resolution list, chosen by
		/// opt_gfx_res_custom; the same number means different sizes in each list.
		/// </summary>
		public int opt_gfx_res_idx;
		
		public bool steam_version;
		
		private const int NUM_ATLASES = 20;
		
		public bool opt_gfx_blur;
		public bool opt_gfx_bloom;
		public bool opt_gfx_contrast;
		public bool opt_gfx_vsync;
		public bool opt_gfx_res_custom;
		public bool opt_gfx_fullscreen;

		public const float TAIL_CORNER_MIN_SQ = 0.8f; // just remember this magic number

		
		public const float LINE_FADE = 0.2f;
		
		public const int NUM_ROOMS = 93;
		
		public bool q2_unlocked;
		public bool quest2;
		public int menu_selection;
		public int diff_level;
		
		public bool show_kb;
		
		// class references
		public UIManager ui_manager;
		public Controller controller;
		public Localizer localizer;
		public PopupWebView popup_web;

		// Graphics for opt
		public bool gfx_first_time;
		/// <summary>
		/// Set once Apply is pressed on the PC graphics screen; while gfx_first_time is true, Back
		/// is refused until this is true.
		/// </summary>
		public bool gfx_applied;
		
		// Menu slection method
		public bool menu_use_mouse;
		
		// states
		public GameState return_game_state;
		/// <summary>
		/// Sub-state restored with return_game_state after a detour such as the credits movie.
		/// </summary>
		public int return_sub_state;
		
		// next state after transition
		public GameState next_game_state;
		
		// current state
		public GameState game_state;
		
		// sub-state of current state
		public int sub_state;
		
		// movie number
		public int movie_num;
		
		// used by menu to auto-transition soon
		public float state_timer;
		
		// menu volume presets
		public float[] v_sfx;
		/// <summary>
		/// Volume tables indexed by opt_volume_sfx and opt_volume_music, which cycle 0 to 4, so
		/// each needs at least five entries.
		/// </summary>
		public float[] v_music;
		
		public bool old_custom;
		public int old_idx;
		/// <summary>
		/// Snapshot of the resolution settings taken on entry to the PC graphics screen and after
		/// Apply; Back restores from it, dropping unapplied changes.
		/// </summary>
		public bool old_fs;
		
		// audio
		public UnityAudioLayer audio;
		
		// reference to parent
		public UnityManager game_manager;
		
		// text formatting
		public bool just_right;
		
		// capture details for re-assigning button
		public int capture_selection;
		
		// url checking
		public WWW www;
		public string test_url;
		public bool check_url;
		public bool check_done;
		public float check_timer;
		
		// copyright/privacy screens
		public static float POPUP_Y1;
		
		// if level is new, we know to fully reload level
		public bool level_full_reload;
		
		/// <summary>
		/// Seconds for the current frame; every menu adds it to state_timer for its delays and
		/// timeouts.
		/// </summary>
		public static float FRAMETIME_ACTUAL;
		
		// center of our screen (in coordinates)
		public static Vector2 SCREEN_CENTER;
		
		// menu range of options in subroutines
		public static int NUM_MENU_OPTIONS;
	}
}

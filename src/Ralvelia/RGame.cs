using UnityEngine;
using System;
using FarseerPhysics.Dynamics;

namespace Ralvelia
{
	public partial class RGame
	{
        #region ENUM
        #endregion

        #region CONST
        public const float
            UI_FADE = 0.75f,
            MENU_DELAY = 0.5f,
            MENU_MINI_DELAY = 0.25f,
            DOOR_FADE = 0.30f,
            MOVIE_FADE = 0.30f,
            LINE_FADE = 0.2f,
            BG2_SCL = 8f,
            BG2_ALPHA = 0.35f,
            BG_SCL = 8f,
            FG_SCL = 16f,
            DOOR_THICK = 0.3f,
            GRID_SZ = 10f,
            GRID_SZH = GRID_SZ * 0.5f,
            MAP_SCALE = 0.75f,
            MAP_ICON_SZ = 21f,
            LEGEND_W = 150f;

        private const float STRING_OFFSET = 1.5f;

        private const int
            NUM_ATLASES = 20,
            NUM_FONTS = 3;

        public const int
            ARC360_SEGMENTS = 32,
            ARC360_SEGMENTS2 = 64,
            ARC90_SEGMENTS = 8;

        public const float
            DEGREES_ARC360 = (float)Math.PI * 2f / ARC360_SEGMENTS,
            DEGREES_ARC3602 = (float)Math.PI * 2f / ARC360_SEGMENTS2,
            DEGREES_ARC90 = (float)Math.PI / (ARC90_SEGMENTS << 1),
            TAIL_CORNER_MIN_SQ = 0.8f,
            FRAMETIME_IDEAL = 1f / 60f,
            FRAMETIME_MINIMUM = 1f / 30f,
            FRAMETIME_TOO_SLOW = 0.025f,
            ARENA_MAX_WIDTH = 2160f,
            ARENA_MAX_HEIGHT = 2160f;
		#if UNITY_ANDROID || UNITY_IOS || UNITY_TIZEN || UNITY_BB10 || UNITY_WP8 || UNITY_WINRT
		public const int NUM_QUEST_KEYS = 6;
		#else
		public const int NUM_QUEST_KEYS = 10;
		#endif

        public const int
            NUM_ROOMS = 93,
            NUM_ROOMS2 = 77,
            NUM_LANGUAGES = 10,
            MAX_ROOMS = 128,
            USABLES_PER_ROOM = 8,
            NUM_SLOTS = 3;

        public const long LONG_MULTIPLIER = 2000000000L;

		public const int MAX_SCENES = 16;
        #endregion

        #region VAR_ROOM
        public float
            achieve_timer;

        public bool
            used_other_save,
            game_center;

        public AnimSet[] anim_sets;
        public UnityRenderLayer[] url;
        #endregion

        #region VAR_DRAW
        public bool
            draw_debug;

        public bool
            draw_animatic;

        // variables for fullscreen map colors...
        public float fs_fade;

        // variables for bg & light sliding in
        public bool
            hide_bg,
            hide_most_ui;

        // group vars for title_text
        public bool title_draw;

        // group vars for door
        public float d_rot;

        // vars used to switch invuln lit palette
        public bool invuln_alt;

        // stuff for map glitter...
        public Vector2 map_center;
        public float map_slide, map_pulse;
        public Color C_legend_clear;
        #endregion

        #region VAR_DRAW_RENDER
        public GameAtlas[] atlas;
        public GameAtlas cur_atlas;
	    public FontInfo[] font;
	    public FontInfo cur_font;
        public Vector3[] vertices;
        public Vector2[] UVs;
        public Color[] colors;
        public int numTotalQuads, quadIndex;
        public float z_offset;
        private UnityRenderLayer url_drawing;
        #endregion

        #region VAR_ARENA
        public bool slow_frametime;
        #endregion

        #region VAR_COLOR
        public Color
		    C_trail;
        #endregion

        #region VAR_PULSE
        public float pulse, pulse2, pulse4, pulse16, pulse64;
        public float pulse_out, pulse_out2, pulse_out4, pulse_out16, pulse_out64;
        #endregion

        #region VAR_PAUSE
        // debugger toggle for disabling enemy ai, etc.
        public bool
            debug_ai_off;
        public float boss_pct;
        public bool
		    paused;
        public float pause_timer;
        public int pause_state;
        #endregion

        #region VAR_OPTION
        public bool opt_classic;
        public bool
            opt_icloud;
        public bool
            opt_vc_flip;
        public int opt_gfx_pixel;
        public int opt_gfx_res_idx;

        public bool steam_version;
        public bool
            opt_gfx_blur, opt_gfx_bloom, opt_gfx_contrast, opt_gfx_vsync, opt_gfx_res_custom, opt_gfx_fullscreen;
        #endregion

        #region VAR_QUEST
        public bool
		    q2_unlocked,
		    quest2;
		public int num_keys;
        #endregion

        #region VAR_MOUSE
        public Vector2 mouse_position_ui, mouse_position_level;
        public RaycastHit raycast_hit;
        public int menu_selection;
        #endregion

        #region VAR_DIFF
        public bool
            room_goto_next,
            highlight_boost;

        // VAR_DIFF_MODE0
        public float[]
            d_player_flash,
            d_enemy_hp,
		    d_boss_hp,
		    d_enemy_move,
			d_enemy_turn,
            d_enemy_refire,
            d_enemy_shots,
            d_enemy_shot_dmg,
            d_enemy_coll_dmg,
            d_enemy_push,
            d_enemy_homing,
		    d_enemy_stun;
        public int[] d_enemy_mine;
        public float[]
            d_explosion,
		    d_laser_damage,
		    d_drop_health,
		    d_drop_power,
		    d_power_usage,
            d_auto_timer;
        #endregion

        #region VAR_AUDIO
        public int sound_generic_counter;
        public float music_fade_amt;
        public bool
            music_fade_out,
            music_fade_in,
            music_fade_wait,
            music_out_with_screen;
        #endregion

        #region VAR_EFFECT
        public float death_filter;
        #endregion

        #region VAR_HELP
        public bool show_kb;
        public bool has_seen_map;
        #endregion

        #region VAR_INPUT
        public Vector2 mouse_pos;
        public int mouse_frames;
        public bool mouse_up;
        public Vector2 touch_pos;
        public int touch_frames, touch_frames_old;
        public bool touch_up;
        #endregion

        #region VAR_PHYSICS
        public PopupWebView popup_web;
        public World phys_world;
        #endregion

        #region VAR_OTHER
        public GameState
		    next_game_state,
		    game_state;
        public int sub_state;
        public float state_timer;
        public UnityAudioLayer audio;
        public UnityManager game_manager;

        public static float UI_LEFT, UI_RIGHT, UI_TOP, UI_BOTTOM, UI_WIDTH, UI_HEIGHT;
        public static float BG_LEFT, BG_RIGHT, FG_LEFT, FG_RIGHT;
        public static float POPUP_Y1, POPUP_Y2, POPUP_Y3;
		#endregion

        #region VAR_CONTROLMENU
        public bool second_frame;
        public bool
            gfx_first_time,
            gfx_applied;
        public int
		    disable_count,
		    debug_count;

        public GameState return_game_state;
        public int return_sub_state;
        public int movie_num;
        public bool skip_ready;
        #endregion

        #region VAR_OPTIONMENU
        public bool
            old_custom,
            old_fs;
        public int old_idx;
        public bool just_right;
        public KeyCode captured_input;
        #endregion
        #region VAR_QUESTMENU
        public int capture_selection;
        #endregion

        #region VAR_VERSION
        public WWW www;
        public bool
			check_url,
			check_done;
		public float check_timer;
		#endregion

		#region VAR_CREDITS
		public int credits_stage;
        #endregion

        #region VAR_SAVE
        public float save_timer;
        public float screen_transition_fade;
        public int
            frame_counter_2,
            frame_counter_3,
            frame_counter_4,
            frame_counter_10,
			frame_counter_20;
        #endregion

        #region VAR_PAUSEMENU
        public int pause_submenu, pause_next_submenu, sub_selection;
        #endregion

        #region VAR_MAP
        public MapRoom[] map_room;
        public UsablesData[] room_usables;
        public bool room_locked;
        public int room_world;
        public bool cb_possible, cb_completed;
        public Vector2 cb_position;
        #endregion

        #region VAR_ROOM_LVL
        public int num_saves;
        public bool room_sky;
        #endregion

        #region VAR_ROOM_BG
        public int
		    dc_booster,
		    dc_health,
		    dc_power,
		    dc_rooms,
		    dc_with_enemy;
        #endregion

        #region VAR_ROOM_LVL
        public int
            lvl_border_top,
            lvl_border_bottom,
            lvl_border_left,
            lvl_border_right,
            lvl_mid_x,
            lvl_mid_y,
            lvl_width_half,
            lvl_height_half;

        public bool level_full_reload;
        // used for offseting backgrounds when loading levels
        public int
            level_fg_offset,
            level_bg_offset,
            level_bg2_offset;

        public bool door_face_right;
        #endregion

        #region VAR_ROOM_LVL_MAP
        public bool
            visited_sewer,
            visited_city,
            visited_factory,
            beat_mojo;
        public int
		    map_visit_count,
			map_revisit_count,
			map_clear_count,
			robots_destroyed;

        // debugger toggle for alternate door design...
        public bool
            alt_door,
            played_pre_mojo;
        #endregion

        #region VAR_MANAGE_ASSET
        public int
            bg_left,
            bg_right,
            bg_width,
            fg_left,
            fg_right,
            fg_width;
        #endregion

        #region VAR_MANAGE_SAVE
        public SaveSlot[] save_slots, cloud_slots;
        public bool
            delete_save,
            any_slots_used;
        public int
            save_version,
            cur_slot;
        #endregion

        #region VAR_MANAGE_MOVIE
        public MovieScene[] scenes;
        public int num_scenes, cur_scene;
	    public float scene_timer;
        #endregion
    }
}

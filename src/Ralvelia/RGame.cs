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
        public string[] ach_ids;
        public float
            achieve_timer;

        public bool
            used_other_save,
            game_center;

        public AnimSet[] anim_sets;
        public UnityRenderLayer[] url;
        #endregion

        #region VAR_DRAW
        public Color[] C_darken;
        public bool
            draw_debug;
        public string
            debug_text1,
            debug_text2,
            debug_text3;

        public bool
            draw_animatic;

        // variables for fullscreen map colors...
        public float fs_fade;

        // variables for bg & light sliding in
        public bool
            hide_bg,
            hide_most_ui;
        public float draw_rg;

        // group vars for title_text
        public Vector2 title_pos, title_tex;
        public float title_scl;
        public bool title_draw;

        // group vars for bgline
        public Vector2 line_posbg, line_pos1, line_pos2;
        public float line_scl1, line_scl2;

        // group vars for bg_grid
        public float
            bgg_size,
            bgg_alpha;
        public Color C_bgg;

        // group vars for door
        public Color C_door1;
        public Vector2 d_pivot;
        public float d_rot;

        // vars used to switch invuln lit palette
        public bool invuln_alt;
        public Color C_player_skin;

        // stuff for map glitter...
        public Vector2 map_center;
        public float map_slide, map_pulse;
        public Color[] C_map;
        public Color C_map_cave, C_map_sewer, C_map_city, C_map_factory, C_legend_clear;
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

        // group vars for arena
        public float
            arena_width, arena_height,
            arena_top, arena_bottom,
            arena_left, arena_right;
        #endregion

        #region VAR_COLOR
        public Color
		    C_red, C_orange, C_yellow, C_green, C_aqua, C_blue, C_purple, C_pink,
		    C_blue_light, C_red_dark, C_orange_dark, C_yellow_dark, C_green_dark, C_aqua_dark,
		    C_blue_dark, C_purple_dark, C_pink_dark,
		    C_white, C_gray_light, C_gray, C_gray_dark, C_gray9, C_gray8, C_gray7, C_gray6, C_gray5,
		    C_gray4, C_gray3, C_gray2, C_gray1, C_black;

        public Color
		    C_trail,
		    C_fire0, C_fire1, C_fire2, C_fire3, C_fire4,
		    C_laser0, C_laser1, C_laser2, C_laser3, C_laser4,
		    C_wave0, C_wave1, C_wave2, C_wave3, C_wave4,
		    C_nrg0, C_nrg1, C_nrg2, C_nrg3, C_nrg4,
		    C_ice0, C_ice1, C_ice2, C_ice3, C_ice4,
			C_heart0, C_heart1, C_heart2, C_heart3, C_heart4, C_heart5, C_heart6,
			C_lightning0, C_lightning1, C_lightning2, C_lightning3, C_lightning4, C_lightning5, C_lightning6,
			C_warp0, C_warp1, C_warp2, C_warp3, C_warp4, C_warp5,
			C_upgrade0, C_upgrade1, C_upgrade2, C_upgrade3, C_upgrade4, C_upgrade5,
			C_bad0, C_bad1, C_bad2, C_bad3, C_bad4, C_bad5, C_bad6, C_bad7, C_bad8, C_bad9;

        public Color
		    C_enemy1, C_enemy2, C_enemy3, C_enemy4, C_enemy5, C_enemy6, C_enemy7, C_enemy8, C_enemy9,
		    C_enemy1b, C_enemy2b, C_enemy3b, C_enemy4b, C_enemy5b, C_enemy6b, C_enemy7b, C_enemy8b, C_enemy9b,
		    C_enemy1c, C_enemy2c, C_enemy3c, C_enemy4c, C_enemy5c, C_enemy6c, C_enemy7c, C_enemy8c, C_enemy9c;

        public Color
		    C_ui_bg0e, C_ui_bg0d, C_ui_bg0c, C_ui_bg0b, C_ui_bg0a, C_ui_bg0, C_ui_bg1, C_ui_bg2, C_ui_bg3, C_ui_bg4, C_ui_bg5,
		    C_ui_fg0, C_ui_fg1, C_ui_fg2, C_ui_fg3, C_ui_fg4, C_ui_fg5, C_ui_fg6,
		    C_ui_hi0, C_ui_hi1, C_ui_hi2, C_ui_hi3, C_ui_hi4,
		    C_ui_alt0, C_ui_alt1, C_ui_alt2, C_ui_alt3, C_ui_alt4;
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
		public int
		    opt_volume_sfx,
		    opt_volume_music,
		    opt_language;
        public bool
            opt_icloud,
            opt_flash_allowed,
            opt_one_button;
        public int opt_vc_size;
        public bool
            opt_vc_flip,
            opt_allow_gamepad;
        public Vector2[] opt_vc_offset;
        public int opt_gfx_particles, opt_gfx_detail, opt_gfx_tex, opt_gfx_texui, opt_gfx_extra, opt_gfx_pixel;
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
        public bool mouse_controls;
        public Vector2 mouse_position_ui, mouse_position_level;
        public RaycastHit raycast_hit;
        public int menu_selection, mouse_menu_selection;
        #endregion

        #region VAR_DIFF
        public int
            room_num,
            room_prev;
        public bool
            room_goto_next,
            highlight_boost;
        public int diff_level;
        public string[] diff_string;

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

        // VAR_DIFF_MODE1
        public float[]
            d1_player_flash,
            d1_enemy_hp,
		    d1_boss_hp,
		    d1_enemy_move,
			d1_enemy_turn,
            d1_enemy_refire,
            d1_enemy_shots,
            d1_enemy_shot_dmg,
            d1_enemy_coll_dmg,
            d1_enemy_push,
            d1_enemy_homing,
		    d1_enemy_stun;
        public int[] d1_enemy_mine;
        public float[]
            d1_explosion,
		    d1_laser_damage,
		    d1_drop_health,
		    d1_drop_power,
		    d1_power_usage,
            d1_auto_timer;

        // VAR_DIFF_MODE2
        public float[]
            d2_player_flash,
            d2_enemy_hp,
		    d2_boss_hp,
		    d2_enemy_move,
			d2_enemy_turn,
            d2_enemy_refire,
            d2_enemy_shots,
            d2_enemy_shot_dmg,
            d2_enemy_coll_dmg,
            d2_enemy_push,
            d2_enemy_homing,
		    d2_enemy_stun;
        public int[] d2_enemy_mine;
        public float[]
            d2_explosion,
		    d2_laser_damage,
		    d2_drop_health,
		    d2_drop_power,
		    d2_power_usage,
            d2_auto_timer;
        #endregion

        #region VAR_AUDIO
        public int sound_generic_counter;
        public int music_cur_track, music_next_track;
        public float music_fade_amt;
        public bool
            music_fade_out,
            music_fade_in,
            music_fade_wait,
            music_out_with_screen;
        public float music_pause_fade;
        #endregion

        #region VAR_EFFECT
        public float death_filter;
        #endregion

        #region VAR_HELP
        public bool show_kb, using_360;
        public bool[] help_done;
        public bool has_seen_map;
        #endregion

        #region VAR_INPUT
        public Vector2 mouse_pos;
        public int mouse_frames;
        public bool mouse_up;
        public Vector2 touch_pos;
        public int touch_frames, touch_frames_old;
        public bool touch_up;
        public bool use_touch;
        #endregion

        #region VAR_ENTITY
        public ParticleManager pm_back, pm_front;
        public RingManager pm_ring;
        public UIManager ui_manager;
        public Player player;
        public ItemManager item_manager;
        public PropManager prop_manager;
        public EnemyManager enemy_manager;
        public ProjectileManager proj_manager;
        public GameCamera game_camera;
        public AchievementManager achieve_manager;
        #endregion

        #region VAR_LINE
        public LineManager line_manager;
        #endregion

        #region VAR_TILE
        public TileManager tile_lf_manager;
        public TileManager tile_lb_manager;
        public TileManager tile_bg2_manager;
        public TileManager tile_bg_manager;
        public TileManager tile_fg_manager;
        #endregion

        #region VAR_CONTROLLER
        public Controller controller;
        #endregion

        #region VAR_STRING
        public Localizer localizer;
        #endregion

        #region VAR_PHYSICS
        public PopupWebView popup_web;
        public World phys_world;
        #endregion

        #region VAR_OTHER
        public bool alternate_frame;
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

        public bool menu_use_mouse;
        public GameState return_game_state;
        public int return_sub_state;
        public int movie_num;
        public bool skip_ready;
        public float[]
            v_sfx,
            v_music;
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
		public string test_url;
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
        private int old_world_num;

        public Vector2
            top_left,
            bottom_right;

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

        public int
            level_bg2_idx,
            level_bg_idx,
            level_fg_idx;
        public int
            level_bg2_old,
            level_bg_old,
            level_fg_old;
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

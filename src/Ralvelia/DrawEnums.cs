namespace Ralvelia {
	/// <summary>
	/// The 17 render layers, back to front. Each value is the index into RGame.url (and
	/// UnityManager.render_layer_script) that InitDrawing sets up for that layer.
	/// </summary>
	public enum LayerOrder {
		BACK_GRADIENT,	// 0  sky2 camera, no atlas
		BACK_PATTERN,	// 1  sky2, BG2 tiles
		BACK,			// 2  sky, BG tiles
		LEVEL_BACK,		// 3  main2, level back tiles
		DOORS,			// 4  main2, atlas 1
		LEVEL,			// 5  main2, level tiles
		FRONT,			// 6  atlas 1: items, props, back particles
		ENEMY,			// 7  atlas 5
		PLAYER,			// 8  Blossom, atlas 2
		PLAYER2,		// 9  Bubbles, atlas 3
		PLAYER3,		// 10 Buttercup, atlas 4
		PLAYER4,		// 11 atlas 1: player overlay, front particles, projectiles
		OLA,			// 12 movie props, atlas 9
		FRONT_PATTERN,	// 13 overlay2, FG tiles
		LEVEL_UI,		// 14 overlay, atlas 0
		TITLE,			// 15 overlay, title texture
		MAP				// 16 map camera, atlas 0
	}

	/// <summary>
	/// Depth given to UIManager.CreateUIElement, on the same scale as the literal depths of the
	/// other popups (1500 area banners, 4000 pickups and upgrades, 5000 messages, 7000 dialogs).
	/// </summary>
	public enum DepthIndex {
		DIALOG_GIRL = 4000,
		DIALOG_HELP_DQUEST = 5000
	}

	/// <summary>
	/// Entry indices of the 48-entry sheets filled by InitAtlas7 and InitAtlas8 (0 to 47, in the
	/// order InitAtlas7 lists them).
	/// </summary>
	public enum AtlasSprite {
		text_act_location,
		text_chapter_location,
		text_chapter_the_end,
		text_tap_tuto,
		text_swipe_tuto,
		text_directions,
		text_hold_tuto,
		text_pause,
		text_jump,
		text_items,
		text_tutorial,
		text_magic,
		text_power_letters,
		text_blossom,
		text_buttercup,
		text_bubbles,
		text_blossom2,
		text_buttercup2,
		text_bubbles2,
		text_blossom3,
		text_buttercup3,
		text_bubbles3,
		text_character4,
		text_blossom4,
		text_bubbles4,
		text_buttercup4,
		text_tell_an_ending,
		text_heart,
		text_accept,
		text_tha_end,
		text_ok,
		text_pts,
		text_total_enemies,
		text_more_time,
		text_symbol_script,
		life1,
		clock,
		costume_blue,
		costume_red,
		gate,
		toy_02,
		item_coin,
		toy_03,
		toy_05,
		toy_06,
		toy_01,
		key,
		tv
	}

	/// <summary>
	/// Entry indices of the 19-entry sheet filled by InitAtlas9 (0 to 18). Each name takes the
	/// index of the AtlasIndex19 entry with the matching place and size on the 2048x2048 sheet
	/// (InitAtlas19), e.g. BOSS_1 is the 1160-wide rectangle at index 9.
	/// </summary>
	public enum AtlasSprite9 {
		BOSS_5,
		PUPINHA_LAMP,
		BOSS_3,
		HOLLY_BOSS_0,
		FOREST_CREATURE,
		HOLLY_BULLET,
		FRANKIE,
		BOSS_2,
		HOLLY_BOSS_MOUSE,
		BOSS_1,
		HOLLY_MEMORY,
		DREAM_ARRW_1,
		HOLLY_BIRD,
		HOLLY_BOOMERANG,
		HOLLY_MEMORY_BIRD,
		DREAM_ARRW_2,
		HOLLY_BULLET_MOUSE,
		BOSS_4,
		HOLLY_PNG_0
	}
}

/// <summary>
/// Every sound slot, indexed as UnityAudioLayer's per-effect arrays and as the raw cue numbers the
/// game plays. The lower-cased name is the clip file under Resources/SoundFX (sfx_NNN are slots
/// with no named clip). Global, because UnityAudioLayer.cs has no namespace.
/// Layout: 0-96 effects; 97 (haha) and above are voices for KillAllVoices; 97-189 the girls'
/// voices in GirlVoice order (attack 5 variants, hurt-big 5, 10 taunts, hurt 5, oh-no 3, power
/// attack 3) for Blossom 97, Bubbles 128, Buttercup 159; 190-236 other spoken lines.
/// </summary>
public enum SoundEffect
{
	chicksound = 0,		// 0  achievement banner
	eat_apple, eat2, getitem, dollarfalls,		// 1-4 health, power, booster, upgrade pickups
	switch1,		// 5  menu style change, boss destroyed
	fire,			// 6  burning wreck
	bomb1,			// 7  big explosion
	coin, purina, moneywhip, pickup,		// 8-11 collectibles: power, health, booster; quest key
	step, bump, whip1,		// 12-14 walk, land, punch swing
	switch2,		// 15 weapon switch
	digger,			// 16 boss charge
	switch3,		// 17 girl switch
	jet_engine, traffic1, chains, bounce,		// 18-21 dash start, dash loop, bash loop, dash end
	closing_line,	// 22 game over
	receptionist,	// 23 collectible moves
	warning,		// 24 trap start
	thunder,		// 25 explosion rumble
	sewer, sewer2,	// 26-27 enemy destroyed
	sewer3, bigsewer, bigsewer2, sewerclose1, sewerclose2, cover1, cover2,	// 28-34 enemy attacks
	cover3,			// 35 mine buzz
	crash,			// 36 mine blast
	gross,			// 37 enemy spawned
	trash,			// 38 small explosion
	bigpunch,		// 39 crate/block hit
	rinse3,			// 40 enemy shell explodes
	splash1,		// 41 player shell explodes
	sfx_042 = 42, sfx_043, sfx_044, sfx_045, sfx_046, sfx_047, sfx_048, sfx_049, sfx_050, sfx_051,	// player shots (raw slots)
	key2 = 52,		// 52 projectile deflected
	sfx_053, sfx_054, sfx_055,		// 53-55 punch impact, 3 variants (raw slots)
	water,			// 56 ice block hit
	pulley1,		// 57 door opens
	sfx_058, sfx_059,	// 59 warp door (raw slot)
	brokengate = 60, sfx_061, sfx_062, sfx_063, sfx_064,	// 60-64 crate breaks, 5 variants
	sfx_065,		// 65 door locks
	missingcoins,	// 66 door is locked
	bloop,			// 67 rammed
	sfx_068,
	punch,			// 69 shot hits
	clink,			// 70 shot hits armour
	stone = 71, sfx_072, sfx_073,	// 71-73 door shuts, 3 variants
	water2,			// 74 fire rumble
	waterfill,		// 75 save console charging
	footsteps,		// 76 steel door moves
	sfx_077, sfx_078, sfx_079,	// 77-79 energy door, laser breaks, laser shuts
	gettingchick,	// 80 boss beaten fanfare
	sfx_081, sfx_082, sfx_083,	// 81 laser zap
	tv_static = 84,	// 84 menu selection moved
	tv_on,			// 85 debug toggle
	sfx_086,
	splash3,		// 87 rejected / error
	sfx_088,
	enter,			// 89 new area, trap over, minor bonus
	water3,			// 90 bonus booster
	sfx_091,
	tv_off,			// 92 accept
	sfx_093,		// 93 option toggled
	sfx_094, sfx_095, sfx_096,		// 94-96 Buttercup, Blossom, Bubbles defeated

	// Blossom voice
	haha = 97, sfx_098, sfx_099, sfx_100, sfx_101,
	explosion_popcorn = 102, sfx_103, sfx_104, sfx_105, sfx_106,
	sfx_107, sfx_108, sfx_109, sfx_110, sfx_111, sfx_112, sfx_113, sfx_114, sfx_115, sfx_116,
	cop = 117, sfx_118, sfx_119, sfx_120, sfx_121,
	moustache = 122, sfx_123, sfx_124,
	robotbirth = 125, sfx_126, sfx_127,
	// Bubbles voice
	weird = 128, sfx_129, sfx_130, sfx_131, sfx_132,
	bridgegone = 133, sfx_134, sfx_135, sfx_136, sfx_137,
	sfx_138, sfx_139, sfx_140, sfx_141, sfx_142, sfx_143, sfx_144, sfx_145, sfx_146, sfx_147,
	door = 148, sfx_149, sfx_150, sfx_151, sfx_152,
	scifidoor = 153, sfx_154, sfx_155,
	bigsteam = 156, sfx_157, sfx_158,
	// Buttercup voice
	badassdoor = 159, sfx_160, sfx_161, sfx_162, sfx_163,
	sciencecar = 164, sfx_165, sfx_166, sfx_167, sfx_168,
	sfx_169, sfx_170, sfx_171, sfx_172, sfx_173, sfx_174, sfx_175, sfx_176, sfx_177, sfx_178,
	cop2 = 179, sfx_180, sfx_181, sfx_182, sfx_183,
	sbk = 184, sfx_185, sfx_186,
	policecar = 187, sfx_188, sfx_189,
	// 190-196 upgrade lines; 200 and 228-236 boss lines
	sfx_190 = 190, sfx_191, sfx_192, sfx_193, sfx_194, sfx_195, sfx_196, sfx_197, sfx_198, sfx_199,
	sfx_200, sfx_201, sfx_202, sfx_203, sfx_204, sfx_205, sfx_206, sfx_207, sfx_208, sfx_209,
	sfx_210, sfx_211, sfx_212, sfx_213, sfx_214, sfx_215, sfx_216, sfx_217, sfx_218, sfx_219,
	sfx_220, sfx_221, sfx_222, sfx_223, sfx_224, sfx_225, sfx_226, sfx_227, sfx_228, sfx_229,
	sfx_230, sfx_231, sfx_232, sfx_233, sfx_234, sfx_235, sfx_236,
	total
}

namespace Ralvelia
{
	/// <summary>
	/// Player cues (player.cs), as SoundEffect slots.
	/// </summary>
	public enum SCue
	{
		P_WALK = (int)SoundEffect.step,
		P_TOUCH_DOWN = (int)SoundEffect.bump,
		P_PUNCH_AIR = (int)SoundEffect.whip1,
		P_PUNCH_IMPACT = (int)SoundEffect.sfx_053,
		P_WEAPON_SWITCH = (int)SoundEffect.switch2,
		P_GIRL_SWITCH = (int)SoundEffect.switch3,
		P_DASH_START = (int)SoundEffect.jet_engine,
		P_DASH_RUN = (int)SoundEffect.traffic1,
		P_BASH_RUN = (int)SoundEffect.chains,
		P_DASH_END = (int)SoundEffect.bounce,
		P_SHOOT_BLAST = (int)SoundEffect.sfx_042,
		P_SHOOT_SPECIAL = (int)SoundEffect.sfx_043,
		P_SHOOT_LASER = (int)SoundEffect.sfx_044,
		P_SHOOT_CHARGE = (int)SoundEffect.sfx_045,
		P_SHOOT_FIRE = (int)SoundEffect.sfx_047,
		P_SHOOT_ICE = (int)SoundEffect.sfx_049,
		P_DIE_BUTTERCUP = (int)SoundEffect.sfx_094,
		P_DIE_BLOSSOM = (int)SoundEffect.sfx_095,
		P_DIE_BUBBLES = (int)SoundEffect.sfx_096,
		DING = (int)SoundEffect.key2,
		EXPLODE_SMALL = (int)SoundEffect.trash,
		GAME_OVER = (int)SoundEffect.closing_line,
		MENU_ACCEPT = (int)SoundEffect.tv_off,
		MENU_ERROR = (int)SoundEffect.splash3,
	}

	/// <summary>
	/// Prop cues (Prop.cs), as SoundEffect slots.
	/// </summary>
	public enum CueType
	{
		PROP_BREAK = (int)SoundEffect.brokengate,
		PROP_DENT = (int)SoundEffect.clink,
		HIT_LIGHT = (int)SoundEffect.punch,
		HIT_MEDIUM = (int)SoundEffect.bigpunch,
		HIT_ICE = (int)SoundEffect.water,
		EXPLOSION_BOMB = (int)SoundEffect.bomb1,
		EXPLOSION_CONN = (int)SoundEffect.thunder,
		DOOR_CLOSE = (int)SoundEffect.footsteps,
		DOOR_ENERG = (int)SoundEffect.sfx_077,
		AUTOLZR_OUT = (int)SoundEffect.sfx_078,
		AUTOLZR_SHUT = (int)SoundEffect.sfx_079,
		LASER_ZAP = (int)SoundEffect.sfx_081,
	}

	/// <summary>
	/// Item cues (Item.cs), as SoundEffect slots. The PRINCESS_ lines are voices.
	/// </summary>
	public enum AudioClipName
	{
		ITEM_HEALTHUP = (int)SoundEffect.eat_apple,
		ITEM_POWERUP = (int)SoundEffect.eat2,
		ITEM_BOOSTER = (int)SoundEffect.getitem,
		ITEM_UPGRADE = (int)SoundEffect.dollarfalls,
		ITEM_COLLECTIBLE_POWER = (int)SoundEffect.coin,
		ITEM_COLLECTIBLE_HEALTH = (int)SoundEffect.purina,
		ITEM_COLLECTIBLE_BOOSTER = (int)SoundEffect.moneywhip,
		PICKUP2_COLLECT = (int)SoundEffect.pickup,
		BLASTBOARD_FLY = (int)SoundEffect.receptionist,
		SPECIAL_TRAPSTART = (int)SoundEffect.warning,
		BAZONGA = (int)SoundEffect.waterfill,
		DOOR_OPEN = (int)SoundEffect.pulley1,
		DOOR_SHUT = (int)SoundEffect.stone,
		DOOR_LOCK = (int)SoundEffect.sfx_065,
		DOOR_LOCKED = (int)SoundEffect.missingcoins,
		Q2_FORCEFIELD3 = (int)SoundEffect.sfx_059,
		PRINCESS_PUNCH = (int)SoundEffect.sfx_190,
		PRINCESS_JET = (int)SoundEffect.sfx_191,
		PRINCESS_DASH = (int)SoundEffect.sfx_192,
		PRINCESS_BASH = (int)SoundEffect.sfx_193,
		PRINCESS_LASER = (int)SoundEffect.sfx_194,
		PRINCESS_PUNCH2 = (int)SoundEffect.sfx_195,
		PRINCESS_SUPPORT = (int)SoundEffect.sfx_196,
	}

	/// <summary>
	/// Indices into Player.upgrade_level[], numbered as PPGUpgrade and Item.GiveUpgrade. HP holds
	/// the power-meter level and POWER the health-meter level, as their uses in player.cs read them.
	/// </summary>
	public enum PUpg
	{
		PUNCH = (int)PPGUpgrade.PUNCH_ATTACK,
		CHARGE = (int)PPGUpgrade.CHARGE_ATTACK,
		HP = (int)PPGUpgrade.POWER_METER,
		POWER = (int)PPGUpgrade.HEALTH_METER,
		JETPACK = (int)PPGUpgrade.FLIGHT,
		DASH = (int)PPGUpgrade.DASH,
		DASH_BASH = (int)PPGUpgrade.WALL_BASH,
		DASH_PROJ = (int)PPGUpgrade.DASH_DEFLECT,
		NUKE = (int)PPGUpgrade.PUNCH_DEFLECT,
	}

	/// <summary>
	/// Particle and ring textures the player uses: frames of atlas 1, where particles are drawn.
	/// </summary>
	public enum PartFX
	{
		C_RING4 = (int)AtlasIndex1.BOX_GRADIENT_UPDOWN3,
		C_RING1_FADE = (int)AtlasIndex1.CIRCLE_GRADIENT4,
		PLAIN_FADE_CIRCLE = (int)AtlasIndex1.CIRCLE_GRADIENT4,
		DOT_FADE = (int)AtlasIndex1.CIRCLE_GRADIENT6,
		TRI_CIRCLE_FADE = (int)AtlasIndex1.RING_GRADIENT2,
	}

	/// <summary>
	/// Indices into Controller.touch_button[]: 1 weapon, 2 fire, 3 dash, 5 girl switch.
	/// </summary>
	public enum EightAxis
	{
		LEFT_BUTTON = 1,
		RIGHT_BUTTON = 2,
		BOTTOM_BUTTON = 3,
		TOPRIGHT_BUTTON = 5,
	}

	/// <summary>
	/// PhysicsUserData.obj_type values.
	/// </summary>
	public enum ObjTypes
	{
		PROP = (int)ObjectType.PROP,
		ENEMY = (int)ObjectType.ENEMY,
		PLAYER = (int)ObjectType.PLAYER,
	}

	/// <summary>
	/// Booster item sub types, numbered as PPGBooster (GetBoosterTexture0/1).
	/// </summary>
	public enum QuestSubType
	{
		QUEST_BOOSTER_DAMAGE = (int)PPGBooster.DAMAGE_PROTECTION,
		QUEST_BOOSTER_SPEED = (int)PPGBooster.FASTER_FLIGHT,
		QUEST_TYPE2 = (int)PPGBooster.ATTACK_BOOST,
		QUEST_BOOSTER_RELOAD = (int)PPGBooster.CHARGE_BOOST,
		QUEST_BOOSTER_POWER = (int)PPGBooster.POWER_RECHARGE,
	}

	/// <summary>
	/// Achievement ids (AchieveType values) as plain ints for AchievementManager.
	/// </summary>
	public static class Achievement
	{
		public const int ACH_FLAG_SEWERS = (int)AchieveType.PROG_SEWERS;
		public const int GIRL_BLOSSOM = (int)AchieveType.PROG_BLOSSOM;
		public const int GIRL_BUBBLES = (int)AchieveType.PROG_BUBBLES;
		public const int EYES_UPGRADE = (int)AchieveType.PROG_MAYOR;
		public const int ACH_FLAG_EXPLORE = (int)AchieveType.VAR_VISIT_ALL_ROOMS;
		public const int ACH_FLAG_CLEAR = (int)AchieveType.MST_CLEAR_ALL_ROOMS;
	}

	/// <summary>
	/// The girl the player starts as, who speaks the upgrade lines.
	/// </summary>
	public static class PlayerGirl
	{
		public const PPGirl PRINCESS = PPGirl.BUTTERCUP;
	}
}

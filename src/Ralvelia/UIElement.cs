/*
 * Represents one on-screen interface element, such as a menu, popup, HUD bar, touch overlay or
 * backdrop, whose kind comes from its type and whose drawing all goes through the shared RGame
 * object. Create stores the position, ids and strings, then calls Initialize, which resets the
 * animation state and sets the fade speed, start delay and lifetime for each type. Each frame
 * Update advances alpha, the eleven staggered slide values in af and ai, and the countdown that
 * ends in FadeAndDie. Draw then dispatches on type to one of the Draw methods, which read af and
 * ai as Update last computed them. Those methods build their layouts from shared helpers for slant
 * bars, shadowed strings and selectable items. The Select variants also hit-test the pointer and
 * write game.mouse_menu_selection, and most text placement switches to a mirrored arrangement when
 * game.just_right is set.
 */
using System;
using UnityEngine;

namespace Ralvelia
{
public class UIElement
{
	/// <summary>
	/// HELP_SZ is the sideways shift of help callout labels in DrawHelpWords and the width argument
	/// of upgrade labels in DrawUpgradeLabel.
	/// </summary>
	public const float HELP_SZ = 124;
	/// <summary>
	/// VOL_SPC and VOL_HI size the four volume bars in DrawVolumeOption: VOL_SPC is each bar's
	/// width argument and VOL_HI the height step, giving heights of 5.5, 11, 16.5 and 22.
	/// </summary>
	public const float VOL_SPC = 4; // 4
	public const float VOL_HI = 5.5f;
	/// <summary>
	/// CN_ITEM_H is the hit-test half-height of large menu items and also serves as a plain 40-unit
	/// offset in many layouts; CN_ITEM_W is the icon offset in DrawCNItem and a general 200-unit
	/// offset.
	/// </summary>
	public const float CN_ITEM_W = 200; // 200
	public const float CN_ITEM_H = 40; // 40
	public const float CN_ITEM_W2 = 190; // 190
	public const float CN_ITEM_H2 = 18; // 18
	/// <summary>
	/// BOSS_METER_SZ (240) is used beyond the boss meter: it is the hit-test half-width of every
	/// large menu item and the centre gap of wide and small items.
	/// </summary>
	public const float BOSS_METER_SZ = 240; // 240
	/// <summary>
	/// Alpha given to the second, smaller line of a two-line menu item in DrawCNItem.
	/// </summary>
	public const float CMBA = 0.5f;
	public const float BC_W = 32;
	public const float COL_WIDTH = 320;

	/// <summary>
	/// CP_DOWN is the step on y between a key cap and its label in command prompts; it is also the
	/// first-row offset of the option grids and the size of booster icons.
	/// </summary>
	public const float CP_DOWN = 28;
	/// <summary>
	/// TRAIL_W is the width argument of popup backdrops and main-menu streaks; TRAIL_H is the
	/// per-character lengthening of key caps in DrawKeyButton and a common bar height.
	/// </summary>
	public const float TRAIL_W = 600;
	public const float TRAIL_H = 13;
	public const float TRAIL_X = 605;
	public const float POWER_SZ = 144;
	public const float HEART_SZ = 0.22f;
	public const float HEART_SZ2 = 0.22f;

	public const float HEART_SPC = 50f;
	public const float POPUP_LEFT1 = 244f;
	public const float POPUP_LEFT2 = 300f;

	/// <summary>
	/// Base glyph heights that callers multiply by a scale, so SMALL_STRING at scale 0.8 gives text
	/// 12 high.
	/// </summary>
	public const float LARGE_STRING = 25f;
	public const float SMALL_STRING = 15f;
	/// <summary>
	/// LARGE_OFFSET is the y nudge per unit of scale for large strings. SHADOW_DIST moves the
	/// shadow and the main text by that amount in opposite diagonal directions, so the two end up
	/// 2.6 apart on each axis.
	/// </summary>
	public const float LARGE_OFFSET = 8.7f;
	public const float SMALL_OFFSET = 5f;
	public const float SHADOW_DIST = 1.3f;

	/// <summary>
	/// Shared game object: every draw call, colour, option and piece of game state this element
	/// uses is read from or sent to it.
	/// </summary>
	RGame game;
	public int element_num;
	public UIElementType type;
	public int sort;
	public bool alive;
	public bool menu;
	public Vector2 position;
	public float rotation;
	/// <summary>
	/// Overall visibility from 0 to 1. Draw does nothing at 0 or below, and Update moves the value
	/// toward 1 or 0.
	/// </summary>
	public float alpha;
	public int owner;
	/// <summary>
	/// fade_in drives alpha upward. fade_die is set only by FadeAndDie and clears alive once alpha
	/// has reached 0.
	/// </summary>
	public bool fade_in, fade_die;
	/// <summary>
	/// Alpha change per second. The default of 4/3 makes a full fade take 0.75 s.
	/// </summary>
	public float fade_speed;
	/// <summary>
	/// General-purpose animation values whose meaning depends on type. For DIALOG_POPUP, anim_state
	/// is elapsed time and anim_state2 and anim_state3 are the times at which the second line
	/// switches.
	/// </summary>
	public float anim_state;
	public float anim_state2, anim_state3;
	public float anim_state4, anim_state5, anim_state6;
	/// <summary>
	/// Text shown by the element. The base Create resets all four to empty before the overloads
	/// fill them.
	/// </summary>
	public string display_string, display_string2, display_string3, display_string4;
	public bool unlocked;
	/// <summary>
	/// A death_timer of -1 means no timeout; any other value counts down in Update. delay_timer
	/// holds back the fade-in until it runs out.
	/// </summary>
	public float death_timer, delay_timer;
	/// <summary>
	/// For ACHIEVEMENT_ADD, a pending request to play a sound cue once alpha passes 0.5.
	/// </summary>
	public bool flash;
	public int open_panel;
	/// <summary>
	/// Texture index drawn as the icon of a GOT_BOOSTER popup.
	/// </summary>
	public int tex_index;
	public bool special1, special2;
	/// <summary>
	/// counter1 selects the action shown by COMMAND_PROMPT and is also the icon texture of the
	/// collectible popups.
	/// </summary>
	public int counter1, counter2;
	/// <summary>
	/// Static, so every element shares one screen width, height and slide distance; the slide
	/// offsets in the draw methods are scaled from them.
	/// </summary>
	public static float SCR_W, SCR_H, SCR_SLIDE;
	/// <summary>
	/// Eleven staggered fade values computed by Update. af rises with alpha and ai is its
	/// complement; the draw methods square or cube ai to ease their slide offsets.
	/// </summary>
	public float[] af, ai;
	/// <summary>
	/// Names listed on the second credits page, split into two columns.
	/// </summary>
	public string[] cn_names;
	/// <summary>
	/// Per-instance item sizes that the Select helpers pass to TestMouseInRect as hit-test
	/// half-extents. TC_ALPHA is the base opacity of touch buttons.
	/// </summary>
	public float TEXT_ITEM_W, TEXT_ITEM_H;
	public float SMALL_ITEM_W, SMALL_ITEM_H;
	public float BOOSTER_ITEM_W;
	public float WIDE_ITEM_W, WIDE_ITEM_H;
	public float TC_ALPHA;

	/// <summary>
	/// Builds an inactive element: alive stays false until Create is called, and af and ai get the
	/// eleven slots that the loop in Update fills.
	/// </summary>
	public UIElement (RGame g){
		cn_names = new string[]{"AVERY BLAKE","BRYN CALLOWAY","CORA DELANEY","DEVIN ELLSWORTH","EMMA FAIRCHILD","FINN GARROWAY","GWEN HOLLIS","HARPER IVES","IAN JESSUP","JUNE KEATING","KAI LANGFORD","LENA MARLOWE","MILES NORWOOD","NINA OSGOOD","OWEN PRESCOTT","PIPER QUINLAN","QUINN RADCLIFFE","RILEY SUTTON","SAGE THORNTON","TESS UPTON","UMA VANCE","VERA WHITLOCK","WADE YARBOROUGH","ZOE ABERNATHY"};

		TEXT_ITEM_W = 120; TEXT_ITEM_H = SMALL_STRING;
		SMALL_ITEM_W = 150; SMALL_ITEM_H = BC_W;
		BOOSTER_ITEM_W = 280 + 120;
		WIDE_ITEM_W = 640; WIDE_ITEM_H = 30; // 30
		TC_ALPHA = 0.14f;
		open_panel = -1;
		af = new float[11];
		ai = new float[11];
		game = g;
		alive = false;
	}

	/// <summary>
	/// Each overload calls the base Create first because that call clears every display string; the
	/// strings are assigned afterwards so they are kept.
	/// </summary>
	public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1){
		Create(pos, e_num, s, ut, o);
		display_string = s1;
	}

	public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2){
		Create(pos, e_num, s, ut, o);
		display_string = s1;
		display_string2 = s2;
	}

	public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2, string s3){
		Create(pos, e_num, s, ut, o);
		display_string = s1;
		display_string2 = s2;
		display_string3 = s3;
	}

	/// <summary>
	/// counter1 is assigned after the base Create because Initialize zeroes it; doing it the other
	/// way round would lose the value.
	/// </summary>
	public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2, int c){
		Create(pos, e_num, s, ut, o);
		display_string = s1;
		display_string2 = s2;
		counter1 = c;
	}

	/// <summary>
	/// Stores the placement, the type and the e_num, s and o values as given, empties the strings
	/// and calls Initialize. Initialize reads type, so type must be set before the call.
	/// </summary>
	public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o){
		position = pos;
		type = ut;
		element_num = e_num;
		sort = s;
		display_string = string.Empty;
		display_string2 = string.Empty;
		display_string3 = string.Empty;
		display_string4 = string.Empty;
		owner = o;
		Initialize();
	}

	/// <summary>
	/// Resets all per-use state so the same object can be created again, then applies the settings
	/// for the current type.
	/// </summary>
	public void Initialize(){
		alive = true;
		menu = false;
		unlocked = true;
		alpha = 0;
		fade_in = true;
		fade_die = false;
		flash = false;
		special1 = false;
		special2 = false;
		counter1 = 0;
		counter2 = 0;
		fade_speed = 4f / 3f;
		anim_state = 0;
		anim_state2 = 0;
		anim_state3 = 0;
		anim_state4 = 0;
		anim_state5 = 0;
		anim_state6 = 0;
		rotation = 0;
		// -1 turns the timeout off; only the types listed below get a lifetime, given in seconds.
		death_timer = -1;
		open_panel = -1;

		// Menus fade at 20 per second, reaching full in 0.05 s. Popups get lifetimes, and
		// PLAYER_STATUS and TOUCH_CONTROLS wait before they start to fade in.
		switch(type){
		case UIElementType.SKIP:
			death_timer = 5;
			break;
		case UIElementType.OPTIONS_MENU:
		case UIElementType.CREDITS_MENU:
		case UIElementType.SETTINGS_MENU:
		case UIElementType.GRAPHICS_MENU:
		case UIElementType.CONTROLS_MENU:
		case UIElementType.PC_OPTIONS_MENU:
		case UIElementType.PC_SETTINGS_MENU:
		case UIElementType.PC_GRAPHICS_MENU:
		case UIElementType.PC_ADVANCED_MENU:
		case UIElementType.PC_CONTROLS_MENU:
		case UIElementType.ADJUSTMENT_MENU:
		case UIElementType.ACHIEVEMENTS_MENU:
		case UIElementType.HELP_MENU:
			fade_speed = 20f;
			break;
		case UIElementType.PLAYER_STATUS:
			delay_timer = 0.75f;
			break;
		case UIElementType.GOT_UPGRADE:
			death_timer = 6;
			break;
		case UIElementType.GOT_BOOSTER:
			death_timer = 7;
			break;
		case UIElementType.GOT_COLLECTIBLE:
			death_timer = 5;
			break;
		case UIElementType.GOT_KEY:
			death_timer = 5;
			break;
		case UIElementType.QUEST2_MESSAGE:
			death_timer = 7;
			break;
		case UIElementType.GOT_COLLECTIBLE_MAJOR:
			death_timer = 6;
			break;
		case UIElementType.SAVED_GAME:
			death_timer = 3;
			break;
		case UIElementType.NEW_AREA:
			death_timer = 3;
			break;
		case UIElementType.TRAP_START:
		case UIElementType.TRAP_END:
		case UIElementType.BONUS_BOOSTER_MINOR:
			death_timer = 3;
			break;
		case UIElementType.COMMAND_PROMPT:
			death_timer = 5;
			break;
		case UIElementType.BONUS_BOOSTER:
			death_timer = 5;
			break;
		// HELP_POPUP stays transparent for 6 s while its 15 s lifetime is already counting. It
		// reaches full alpha at 6.75 s and holds it for about 8.25 s before fading out.
		case UIElementType.HELP_POPUP:
			death_timer = 15;
			delay_timer = 6f;
			break;
		case UIElementType.POPUP_MESSAGE_MINOR:
			death_timer = 4;
			break;
		// DIALOG_POPUP fades at 5 per second (0.2 s) and has no lifetime unless death_timer is set
		// after Create.
		case UIElementType.DIALOG_POPUP:
			fade_speed = 5;
			break;
		case UIElementType.TOUCH_CONTROLS:
			delay_timer = 1.0f;
			break;
		}
	}

	/// <summary>
	/// Runs once per frame before Draw: first the fade, then the staged values, then the timers for
	/// each type.
	/// </summary>
	public void Update(){
		// fade in and out
		if(fade_in){
			if(alpha < 1){
				// The delay has to run out before alpha moves, so a delayed element stays
				// invisible and Draw skips it.
				if(delay_timer > 0){
					delay_timer -= RGame.FRAMETIME_ACTUAL;
				}else{
					// Alpha gains fade_speed per second of frame time and is clamped at 1.
					alpha = Mathf.Min(1, alpha + fade_speed * RGame.FRAMETIME_ACTUAL);
				}
			}
		}else if(alpha > 0){
			alpha = Mathf.Max(0, alpha - fade_speed * RGame.FRAMETIME_ACTUAL);
		}else if(fade_die){
			if(alive) { alive = false; }
		}

		// update animation state
		for(int a=0; a<11; a++){
			af[a] = Mathf.Clamp01(alpha * 2.0f - 0.1f * (float)a);
			ai[a] = 1f - af[a];
		}

		// element update
		switch(type){
		// Every type without its own case counts down death_timer here. Once the timer reaches 0,
		// FadeAndDie runs every frame, which only sets the same two flags again.
		default:
			if(death_timer > -1){
				death_timer = Mathf.Max(0, death_timer - RGame.FRAMETIME_ACTUAL);
				if(death_timer == 0) { FadeAndDie(); }
			}
			break;
		case UIElementType.MAIN_BG:

			// Three phases a third apart, each looping from 0 to 1 every 12.5 s (0.08 per second);
			// DrawMainBG grows and fades one square per phase.
			anim_state = (anim_state + RGame.FRAMETIME_ACTUAL * 0.08f) % 1;
			anim_state2 = (anim_state + 0.3333f) % 1;
			anim_state3 = (anim_state + 0.6667f) % 1;

			// anim_state4 scales the square alpha. It rises over 0.5 s once the element is fully
			// faded in and falls twice as fast otherwise.
			if(alpha >= 1){
				anim_state4 = Mathf.Min(1, anim_state4 + RGame.FRAMETIME_ACTUAL * 2);
			}else{
				anim_state4 = Mathf.Max(0, anim_state4 - RGame.FRAMETIME_ACTUAL * 4);
			}

			break;
		case UIElementType.DIALOG_POPUP:
			// Accumulates the seconds shown; DrawDialogPopup compares this with anim_state2 and
			// anim_state3 to choose the second line.
			anim_state += RGame.FRAMETIME_ACTUAL;
			if(death_timer > -1){
				death_timer = Mathf.Max(0, death_timer - RGame.FRAMETIME_ACTUAL);
				if(death_timer == 0) { FadeAndDie(); }
			}
			break;
		case UIElementType.ACHIEVEMENT_ADD:
			// anim_state3 acts as a pre-delay in seconds. Alpha is forced back to 0 after the fade
			// step above, so the popup is not drawn and its lifetime does not run until the delay
			// has ended.
			if(anim_state3 > 0){
				// will not be drawn or timed out yet
				alpha = 0;
				anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL);
			}else{
				// Plays the cue once, halfway through the fade-in, and clears flash so it cannot
				// play again.
				if(flash && alpha > 0.5f){
					flash = false;
					game.audio.PlayCue(0, 1, 0, false);
				}
				// Unlike the default case, this only counts down a positive timer. Initialize
				// leaves death_timer at -1 for this type, so the popup times out only if
				// death_timer is set above 0 after Create.
				if(death_timer > 0){
					death_timer = Mathf.Max(0f, death_timer - RGame.FRAMETIME_ACTUAL);
					if(death_timer <= 0){ FadeAndDie(); }
				}
			}

			break;
		case UIElementType.PAUSE_MENU_BG:
			// anim_state runs through one sine period in about 126 frame-ratio units (2π / 0.05).
			// anim_state2 maps it to the range 0 to 1 for the bobbing tab arrows in
			// DrawSmallItemTab.
			anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
			anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
			break;
		}
	}

	/// <summary>
	/// Only sets flags: Update then fades alpha out at fade_speed and clears alive at 0. If called
	/// during a fade-in, it reverses the fade from the current alpha.
	/// </summary>
	public void FadeAndDie(){
		fade_die = true;
		fade_in = false;
	}

	/// <summary>
	/// Dispatches on type. Nothing is drawn while alpha is 0 or below, which includes the time
	/// spent in a start delay, and a type with no case here draws nothing.
	/// </summary>
	public void Draw(){

		if(alpha <= 0) { return; }

		switch(type){
		case UIElementType.PLAYER_STATUS:
			DrawPlayerStatus();
			break;
		case UIElementType.GOT_UPGRADE:
			DrawGotUpgrade();
			break;
		case UIElementType.GOT_BOOSTER:
			DrawGotBooster();
			break;
		case UIElementType.GOT_COLLECTIBLE:
			DrawGotCollectible();
			break;
		case UIElementType.GOT_COLLECTIBLE_MAJOR:
			DrawGotCollectibleMajor();
			break;
		case UIElementType.GOT_KEY:
			DrawGotKey();
			break;
		case UIElementType.QUEST2_MESSAGE:
			DrawQuest2Message();
			break;
		case UIElementType.QUEST2_INTRO:
			DrawQuest2Intro();
			break;
		case UIElementType.QUEST2_ENDING:
			DrawQuest2Ending();
			break;
		case UIElementType.MAIN_MENU:
			DrawMainMenu();
			break;
		case UIElementType.DIFFICULTY_SELECT:
			DrawDifficultySelect();
			break;
		case UIElementType.SAVE_SLOT_SELECT:
			DrawSaveSlotSelect();
			break;
		case UIElementType.QUEST_SELECT:
			DrawQuestSelect();
			break;
		case UIElementType.CONFLICT_SLOT_SELECT:
			DrawConflictSlotSelect();
			break;
		case UIElementType.LOAD_SLOT_SELECT:
			DrawLoadSlotSelect();
			break;
		case UIElementType.MAIN_BG:
			DrawMainBG();
			break;
		case UIElementType.SAVED_GAME:
			DrawSavedGame();
			break;
		case UIElementType.POPUP_MESSAGE_MINOR:
			DrawPopupMessageMinor();
			break;
		case UIElementType.TRAP_START:
			DrawTrapStart();
			break;
		case UIElementType.TRAP_END:
			DrawTrapEnd();
			break;
		case UIElementType.BONUS_BOOSTER:
			DrawBonusBooster();
			break;
		case UIElementType.BONUS_BOOSTER_MINOR:
			DrawBonusBoosterMinor();
			break;
		case UIElementType.TOUCH_CONTROLS:
			DrawTouchControls();
			break;
		case UIElementType.PAUSE_MENU_BG:
			DrawPauseMenuBG();
			break;
		case UIElementType.PAUSE_BOOSTS:
			DrawPauseBoosts();
			break;
		case UIElementType.PAUSE_CONFIRM:
			DrawPauseConfirm();
			break;
		case UIElementType.QUIT_CONFIRM:
			DrawQuitConfirm();
			break;
		case UIElementType.PAUSE_STATUS:
			DrawPauseStatus();
			break;
		case UIElementType.DEATH_MENU:
			DrawDeathMenu();
			break;
		case UIElementType.SAVE_SLOT_CONFIRM:
			DrawSaveSlotConfirm();
			break;
		case UIElementType.ACHIEVEMENT_ADD:
			DrawAchievementAdd();
			break;
		case UIElementType.HELP_POPUP:
			DrawHelpPopup();
			break;
		case UIElementType.DIALOG_POPUP:
			DrawDialogPopup();
			break;
		case UIElementType.NEW_AREA:
			DrawNewArea();
			break;
		case UIElementType.BOSS_METER:
			DrawBossMeter();
			break;
		case UIElementType.OPTIONS_MENU:
			DrawOptionsMenu();
			break;
		case UIElementType.ACHIEVEMENTS_MENU:
			DrawAchievementsMenu();
			break;
		case UIElementType.SETTINGS_MENU:
			DrawSettingsMenu();
			break;
		case UIElementType.CONTROLS_MENU:
			DrawControlsMenu();
			break;
		case UIElementType.GRAPHICS_MENU:
			DrawGraphicsMenu();
			break;
		case UIElementType.CREDITS_MENU:
			DrawCreditsMenu();
			break;
		case UIElementType.HELP_MENU:
			DrawHelpMenu();
			break;
		case UIElementType.ADJUSTMENT_MENU:
			DrawAdjustmentMenu();
			break;
		case UIElementType.SKIP:
			DrawSkip();
			break;
		case UIElementType.PC_OPTIONS_MENU:
			DrawPCOptionsMenu();
			break;
		case UIElementType.PC_SETTINGS_MENU:
			DrawPCSettingsMenu();
			break;
		case UIElementType.PC_CONTROLS_MENU:
			DrawPCControlsMenu();
			break;
		case UIElementType.PC_GRAPHICS_MENU:
			DrawPCGraphicsMenu();
			break;
		case UIElementType.PC_ADVANCED_MENU:
			DrawPCAdvancedMenu();
			break;
		case UIElementType.COMMAND_PROMPT:
			DrawCommandPrompt();
			break;
		}
	}

	/// <summary>
	/// Adjustment screen: draws the touch buttons in preview mode so they can be placed, plus a
	/// marker under the finger.
	/// </summary>
	public void DrawAdjustmentMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);
		game.DrawFrameCenter(pos, CN_ITEM_H, CN_ITEM_H, RGame.UI_WIDTH - 90f, RGame.UI_HEIGHT - 90f, game.C_ui_bg0, 54);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_ADJUST_POS"));

		// true selects the preview path in DrawTouchControls. The buttons are then drawn even with
		// a gamepad and more opaque, the upgrade checks are skipped, and the pause and girl
		// buttons are left out.
		DrawTouchControls(true);
		// The marker is drawn only when no menu item is selected and exactly one touch is down.
		// Its alpha is re-rolled between 0.5 and 1 every frame, so it flickers.
		if(game.menu_selection < 0 && game.controller.touch_frames_any > 0 && Input.touchCount == 1){
			game.DrawQuadUI(game.controller.unity_touch_pos[0], 55, 55, game.C_ui_bg1, UnityEngine.Random.Range(0.5f, 1f), 65);
		}

		// Back is selection 0 and Reset is selection 1, placed 88 apart.
		pos.y = position.y - 220;
		SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 0, false);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_RESET"), -1, pos, 1, false);
	}

	/// <summary>
	/// Draws one of two pages chosen by game.credits_stage: stage 0 shows headings with a name
	/// under each, and stage 1 shows the two-column name list. From stage 1 on, the bottom button
	/// uses the done text instead of next.
	/// </summary>
	public void DrawCreditsMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_CREDITS"));

		switch(game.credits_stage){
		case 0:
			pos.y += 44;
			DrawMajorCNTitle(pos, "RALVELIA");
			pos.y += 94;
			DrawMinorCNTitle(pos, game.LS("CR_CODE_ETC"));
			pos.y += 36;
			DrawCNLine(pos, "ROWAN HAYES");
			pos.y += 54;
			DrawMinorCNTitle(pos, game.LS("CR_ANIMATION"));
			pos.y += 36;
			DrawCNLine(pos, "NICO ESTRADA");
			pos.y += 54;
			DrawMinorCNTitle(pos, game.LS("CR_MUSIC_AND_SOUND"));
			pos.y += 36;
			DrawCNLine(pos, "ROWAN HAYES");
			pos.y += 54;
			DrawMinorCNTitle(pos, game.LS("CR_SPECIAL_THANKS"));
			pos.y += 36;
			DrawCNLine(pos, "ELLA, MAYA, AND IRIS");
			break;
		case 1:
			pos.y += 44;
			DrawMajorCNTitle(pos, "BRIGHTWAVE STUDIOS");
			pos.y += 64;
			
			// The list is cut in half: row i shows entry i on the left and entry i + len on the
			// right, 440 apart. The 24 entries give 12 rows, 33 apart.
			int len = cn_names.Length / 2;
			for(int i=0;i<len;i++)
			{
				DrawCNLine(pos - Vector2.right * 220, cn_names[i]);
				DrawCNLine(pos + Vector2.right * 220, cn_names[i + len]);
				
				pos.y += 33;
			}
			
			break;
		}
		// x is reset because the loop only moved y; the button sits at position.y + 266 on both
		// pages.
		pos.x = position.x;
		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.credits_stage < 1 ? game.LS("CR_NEXT") : game.LS("CR_DONE"), -1, pos, 0, false);

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Help screen: a picture sprite inside a frame, with callouts. Each callout is a dot at a
	/// fixed offset from the centre plus a chain that DrawHelpWords draws toward the side its xoff
	/// points to.
	/// </summary>
	public void DrawHelpMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_HELP"));

		pos.y = position.y;
		game.DrawFrameCenter(pos, SMALL_STRING, SMALL_STRING, 580, 380, game.C_ui_bg2, 54);

		game.DrawSpriteUI(pos, 0.5f, 0.5f, game.C_white, 1, 86);
		Vector2 ofs = Vector2.zero;

		ofs.x = -210;
		ofs.y = 121;
		DrawHelpDot(pos + ofs);
		DrawHelpWords(pos+ofs, -12, 6, game.LS("AX_MOVE"));

		ofs.x = -247;
		ofs.y = 16;
		DrawHelpDot(pos + ofs);
		DrawHelpWords(pos+ofs, -12, 0, game.LS("AX_WEAPON"), game.LS("AX_GIRL_HOLD"));

		ofs.x = 211;
		ofs.y = 147;
		DrawHelpDot(pos + ofs);
		DrawHelpWords(pos+ofs, 12, 6, game.LS("AX_PUNCH_SHORT"), game.LS("AX_CHARGE"));

		ofs.x = 242;
		ofs.y = 57;
		DrawHelpDot(pos + ofs);
		DrawHelpWords(pos+ofs, 12, 0, game.LS("AX_DASH"));

		ofs.x = 253;
		ofs.y = -153;
		DrawHelpDot(pos + ofs);
		DrawHelpWords(pos+ofs, 12, -6, game.LS("AX_PAUSE"));

		ofs.x = -235;
		ofs.y = -186;
		DrawHelpDot(pos + ofs);
		DrawHelpWords(pos+ofs, -12, -6, game.LS("AX_HEALTH"));

		ofs.x = -235;
		ofs.y = -165;
		DrawHelpDot(pos + ofs);
		DrawHelpWords(pos+ofs, -12, 0, game.LS("AX_POWER"));

		// Two wide text bars at y +40 and +74 from the centre.
		DrawHelpLine(pos + Vector2.up * CN_ITEM_H, game.LS("AX_LOST"));
		DrawHelpLine(pos + Vector2.up * 74, game.LS("AX_LOST2"));

		pos.x = position.x;
		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 0, false);

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// A dot is two concentric quads, 10 and 6 in size.
	/// </summary>
	public void DrawHelpDot(Vector2 pos){

		game.DrawQuadUI(pos, 10, 10, game.C_ui_bg2, 1, 3);
		game.DrawQuadUI(pos, 6, 6, game.C_ui_hi3, 1, 3);
	}

	/// <summary>
	/// Walks from pos along (xoff, yoff): a 0.4 step, two dots one full step apart, a 1.8 step,
	/// then HELP_SZ sideways. For (-12, 6) the label lands 174.4 left of the dot and 25.2 along y.
	/// A zero xoff gets no sideways shift.
	/// </summary>
	public void DrawHelpWords(Vector2 pos, float xoff, float yoff, string s, string s2 = ""){

		pos.x += xoff * 0.4f;
		pos.y += yoff * 0.4f;

		for(int i=0;i<2;i++){
			pos.x += xoff;
			pos.y += yoff;
			game.DrawQuadUI(pos, 6, 6, game.C_ui_bg3, 1, 3);
		}

		pos.x += xoff * 1.8f;
		pos.y += yoff * 1.8f;

		if(xoff > 0){
			pos.x += HELP_SZ;
		}else if(xoff < 0){
			pos.x -= HELP_SZ;
		}
		game.DrawQuadBarHorizontal(pos, SMALL_STRING, SMALL_STRING, 248, game.C_ui_bg3, 53);
		game.DrawQuadBarHorizontal(pos, 12, 12, 248, game.C_ui_bg0, 53);
		DrawStringSmall(s, pos - Vector2.up * 2, 0.7f, StringOffset.CENTER, game.C_ui_hi3, 268);

		// A non-empty s2 adds a second bar 34 further along y.
		if(s2 != string.Empty){

			pos.y += 34;
			game.DrawQuadBarHorizontal(pos, SMALL_STRING, SMALL_STRING, 248, game.C_ui_bg3, 53);
			game.DrawQuadBarHorizontal(pos, 12, 12, 248, game.C_ui_bg0, 53);
			DrawStringSmall(s2, pos - Vector2.up * 2, 0.7f, StringOffset.CENTER, game.C_ui_hi3, 268);
		}
	}

	/// <summary>
	/// Same bar style as a callout label but wider, 372 instead of 248.
	/// </summary>
	public void DrawHelpLine(Vector2 pos, string s){

		game.DrawQuadBarHorizontal(pos, SMALL_STRING, SMALL_STRING, 372, game.C_ui_bg3, 53);
		game.DrawQuadBarHorizontal(pos, 12, 12, 372, game.C_ui_bg0, 53);
		DrawStringSmall(s, pos - Vector2.up * 2, 0.7f, StringOffset.CENTER, game.C_ui_hi3, 392);
	}

	/// <summary>
	/// Nineteen achievement rows, 25 apart, start 42 after the title on y; the rows are drawn
	/// before their frame.
	/// </summary>
	public void DrawAchievementsMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("ACHIEVEMENTS"));

		pos.y += 42;
		for(int i=0;i<19;i++){
			DrawAchievementLine(pos, i);
			pos.y += LARGE_STRING;
		}

		// After the loop pos.y is position.y + 227 (−290 + 42 + 19 × 25), so subtracting 250
		// centres the frame at position.y − 23.
		game.DrawFrameCenter(pos - Vector2.up * 250, SMALL_STRING, SMALL_STRING, 1000, 450, game.C_ui_bg5, 54);

		pos.y = position.y + 266;
		// When game.steam_version is set, back moves left and a second button, selection 1, takes
		// the right side; otherwise back is centred on its own.
		if(game.steam_version){
			pos.x = position.x - 250;
			SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 0, false);
			pos.x = position.x + 250;
			SelectAndDrawCNItem(game.LS("MENU_STEAM_ACHIEVEMENTS"), -1, pos, 1, false);
		}else{
			pos.x = position.x;
			SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 0, false);
		}

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Each row puts the description at x −500 and the status at x +500. Both use the flip offsets,
	/// so they swap sides in mirrored layout.
	/// </summary>
	public void DrawAchievementLine(Vector2 pos, int i){
		bool done = game.achieve_manager.achieve_complete[i];

		// Completed rows get a solid bar. The status shows the completion text when the goal is 1
		// or achieve_c_stat is false, and the current value otherwise.
		if(done){

			if(i % 2 == 0){
				game.DrawQuadBarHorizontal(pos, 11.5f, 11.5f, 1004, game.C_ui_bg4, 0);
			}else{
				game.DrawQuadBarHorizontal(pos, 11.5f, 11.5f, 1004, game.C_ui_bg4, 0);
			}
			pos.x -= 500;
			DrawStringSmall(game.achieve_manager.achieve_desc[i].ToUpper(), pos - Vector2.up * 1.5f, 0.7f, StringOffset.LEFT_FLIP, game.C_ui_bg0, 800);
			pos.x += 1000;
			if(game.achieve_manager.achieve_goal[i] == 1 || !game.achieve_manager.achieve_c_stat[i]){
				DrawStringSmall(game.LS("ACH_COMPLETE"), pos - Vector2.up * 1.5f, 0.7f, StringOffset.RIGHT_FLIP, game.C_ui_bg0);
			}else{
				DrawStringSmall(I2S(game.achieve_manager.achieve_value[i]), pos - Vector2.up * 1.5f, 0.7f, StringOffset.RIGHT_FLIP, game.C_ui_bg0);
			}
		}else{ 

			// Only even incomplete rows get a half-alpha stripe, which shades alternate rows.
			if(i % 2 == 0){
				Color c = game.C_ui_bg0b;
				c.a = 0.5f;
				game.DrawQuadBarHorizontal(pos, 12.5f, 12.5f, 1002, c, 0);
			}			
			pos.x -= 500;
			DrawStringSmall(game.achieve_manager.achieve_desc[i].ToUpper(), pos - Vector2.up * 1.5f, 0.7f, StringOffset.LEFT_FLIP, game.C_ui_bg4, 800);
			pos.x += 1000;
			// A goal of 1 shows the not-yet text, row 9 shows its value over a fixed 5, and every
			// other row shows value over goal, for example 3 / 10.
			if(game.achieve_manager.achieve_goal[i] == 1){
				DrawStringSmall(game.LS("ACH_NOT_YET"), pos - Vector2.up * 1.5f, 0.7f, StringOffset.RIGHT_FLIP, game.C_ui_bg4);
			}else if(i == 9){
				DrawStringSmall(I2S(game.achieve_manager.achieve_value[i]) + " / 5", pos - Vector2.up * 1.5f, 0.7f, StringOffset.RIGHT_FLIP, game.C_ui_bg4);
			}else{
				DrawStringSmall(I2S(game.achieve_manager.achieve_value[i]) + " / " + I2S(game.achieve_manager.achieve_goal[i]), pos - Vector2.up * 1.5f, 0.7f, StringOffset.RIGHT_FLIP, game.C_ui_bg4);
			}
		}
	}

	/// <summary>
	/// The CN title and line helpers draw a horizontal bar and then centred text over it; they
	/// differ only in bar width, colours and text scale.
	/// </summary>
	public void DrawCNLine(Vector2 pos, string s){
		DrawStringSmall(s, pos - Vector2.up * 2, 0.85f, StringOffset.CENTER, game.C_ui_bg3);
	}
	
	public void DrawMinorCNTitle(Vector2 pos, string s){
		game.DrawQuadBarHorizontal(pos, 20, 20, 400, game.C_ui_bg1, 53);

		DrawStringSmall(s, pos - Vector2.up * 2, 0.85f, StringOffset.CENTER, game.C_ui_bg0b, 400);
	}

	public void DrawMajorCNTitle(Vector2 pos, string s){
		game.DrawQuadBarHorizontal(pos, 20, 20, 500, game.C_ui_bg3, 53);

		DrawStringSmall(s, pos - Vector2.up * 2, 1, StringOffset.CENTER, game.C_ui_hi3, 500);
	}

	public void DrawSmallCNTitle(Vector2 pos, string s){
		game.DrawQuadBarHorizontal(pos, 20, 20, POPUP_LEFT2, game.C_ui_bg0, 53);

		DrawStringSmall(s, pos - Vector2.up * 2, 1, StringOffset.CENTER, game.C_ui_bg2, POPUP_LEFT2);
	}

	public void DrawLargeCNTitle(Vector2 pos, string s){
		game.DrawQuadBarHorizontal(pos, 20, 20, 500, game.C_ui_bg0, 53);

		DrawStringSmall(s, pos - Vector2.up * 2, 1, StringOffset.CENTER, game.C_ui_bg2, 500);
	}

	/// <summary>
	/// Rebinding screen. Selection 0 toggles between the keyboard and gamepad views. Options 1 to
	/// 12 go odd in the left column and even in the right, so neighbouring numbers sit side by
	/// side. 13 resets and 14 goes back.
	/// </summary>
	public void DrawPCControlsMenu(){
		
		// setup general menu
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_CONTROLS"));

		pos.y = position.y - 242;
		SelectAndDrawCNFlat(game.LS("MENU_SHOW_KB_GP"), pos - Vector2.right * 212, 0, false);
		DrawSimpleOptionFlat(pos + Vector2.right * 212, game.ShowKBGPName(), game.menu_selection == 0);

		// The row spacing of 73 and the first-row offset of 64 come from CN_ITEM_W (200 × 0.365
		// and 200 × 0.32).
		float dist = CN_ITEM_W * 0.365f;

		pos.x = position.x - 250;
		pos.y += CN_ITEM_W * 0.32f;
		// First column
		if(game.show_kb)
		{ 
			// Keyboard bindings pass kb as true to get the keyboard key-cap textures. Pause (6) is
			// passed locked, so it is dimmed and cannot be picked with the pointer.
			DrawControlOption(pos, game.LS("AX_MOVE_UP"), 1, game.controller.kc_kb_up, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_MOVE_LEFT"), 3, game.controller.kc_kb_left, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_EXIT"), 5, game.controller.kc_kb_exit, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_PUNCH_LEFT"), 7, game.controller.kc_kb_fire_left, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_DASH"), 9, game.controller.kc_kb_dash, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_GIRL_PREV"), 11, game.controller.kc_kb_girl_prev, false, true);
			
			// beginning of 2nd column
			pos.y = position.y - 242;
			pos.x = position.x + 250;
			pos.y += CN_ITEM_W * 0.32f;
			DrawControlOption(pos, game.LS("AX_MOVE_DOWN"), 2, game.controller.kc_kb_down, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_MOVE_RIGHT"), 4, game.controller.kc_kb_right, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_PAUSE"), 6, game.controller.kc_kb_pause, true, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_PUNCH_RIGHT"), 8, game.controller.kc_kb_fire_right, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_WEAPON"), 10, game.controller.kc_kb_weapon, false, true);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_GIRL_NEXT"), 12, game.controller.kc_kb_girl_next, false, true);
		}
		else
		{
			DrawControlOption(pos, game.LS("AX_MOVE_UP"), 1, game.controller.kc_gp_up);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_MOVE_LEFT"), 3, game.controller.kc_gp_left);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_EXIT"), 5, game.controller.kc_gp_exit);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_PUNCH_LEFT"), 7, game.controller.kc_gp_fire_left);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_DASH"), 9, game.controller.kc_gp_dash);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_GIRL_PREV"), 11, game.controller.kc_gp_girl_prev);

			// beginning of 2nd column
			pos.y = position.y - 242;
			pos.x = position.x + 250;
			pos.y += CN_ITEM_W * 0.32f;
			DrawControlOption(pos, game.LS("AX_MOVE_DOWN"), 2, game.controller.kc_gp_down);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_MOVE_RIGHT"), 4, game.controller.kc_gp_right);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_PAUSE"), 6, game.controller.kc_gp_pause);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_PUNCH_RIGHT"), 8, game.controller.kc_gp_fire_right);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_WEAPON"), 10, game.controller.kc_gp_weapon);
			pos.y += dist;
			DrawControlOption(pos, game.LS("AX_GIRL_NEXT"), 12, game.controller.kc_gp_girl_next);
		}

		pos.x = position.x;
		pos.y = position.y + CN_ITEM_H + 252;
		SelectAndDrawCNFlat(game.LS("MENU_BACK"), pos, 14, false);
		pos.y -= 44;
		SelectAndDrawCNFlat(game.LS("MENU_RESET"), pos, 13, false);

		// waiting for key pressed
		if(game.sub_state > 1){
			game.DrawQuadUI(position, 640, 480, game.C_ui_bg0c, 0.8f, 0);
			int quad_last = game.quadIndex;
			DrawLargeCNTitle(position, game.LS("MENU_PRESS_BUTTON"));
			game.PreviousQuadsScale(quad_last, position, 1.5f);
		}

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Draws the binding bar 15 along y from pos and the label button 32 back from there, so the
	/// label ends up 17 before pos. Only the label is hit-tested.
	/// </summary>
	public void DrawControlOption(Vector2 pos, string label, int selection, KeyCode kc, bool locked = false, bool kb = false){
		// Background item
		pos.y += SMALL_STRING;

		bool selected = (selection == game.menu_selection);
		Color selection_color = selected ? game.C_ui_bg3 : game.C_ui_bg1;
		game.DrawQuadBarHorizontal(pos, 19, 19, 370.5f, selection_color, 54);
		DrawKeyButton(pos, kc, kb);
		pos.y -= 32;
		// Label
		SelectAndDrawCNFlat(label, pos, selection, locked);		
	}

	/// <summary>
	/// Draws a key cap whose length grows with the key name: border = (len − 1) × 13, so a
	/// five-character name gives 52. The method returns SMALL_STRING + border / 2, here 41. A
	/// one-character name gets a square cap, and "-" is drawn as text only.
	/// </summary>
	public float DrawKeyButton(Vector2 pos, KeyCode kc, bool kb, bool backdrop = false){
		// Mirroring is turned off and the font set to font[1] for the cap text; both are put back
		// at the end.
		bool jrswap = game.just_right;
		game.just_right = false;

		FontInfo font = game.cur_font;
		game.cur_font = game.font[1];

		string display = game.KeyCodeName(kc);
		float len = display.Length;
		// Keyboard and gamepad caps use different texture pairs. tex2 is the backdrop, drawn only
		// when backdrop is true.
		int tex1 = (kb) ? 75 : 76;
		int tex2 = (kb) ? 78 : 77;	// does not like switches in parameter calls for some reason
		float border = 0.0f;
		if(len > 1){
			border = (len - 1) * TRAIL_H;
			if(backdrop){
				game.DrawQuadBarHorizontal(pos, SMALL_STRING, SMALL_STRING, border, game.C_ui_bg0, tex2);
			}
			game.DrawQuadBarHorizontal(pos, TRAIL_H, TRAIL_H, border, game.C_ui_hi2, tex1);
			DrawStringSmall(display, pos - Vector2.up * 2, 0.55f, StringOffset.CENTER, game.C_ui_hi3);
		}else if(display != "-"){
			if(backdrop){
				game.DrawQuadUI(pos, SMALL_STRING, SMALL_STRING, game.C_ui_bg0, 1, tex2);
			}
			game.DrawQuadUI(pos, TRAIL_H, TRAIL_H, game.C_ui_hi2, 1, tex1);
			DrawStringSmall(display, pos - Vector2.up * 2, 0.6f, StringOffset.CENTER, game.C_ui_hi2);
		}else{
			if(backdrop) { return 0; }
			DrawStringSmall(display, pos - Vector2.up * 2, 0.6f, StringOffset.CENTER, game.C_ui_hi3);
		}
		
		
		game.cur_font = font;
		game.just_right = jrswap;
		return SMALL_STRING + border * 0.5f;
	}

	/// <summary>
	/// Touch controls menu: three option rows with their values 500 to the right, the
	/// adjust-position button (3) centred, and back (4) at the bottom.
	/// </summary>
	public void DrawControlsMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_CONTROLS"));

		pos.x = position.x - 250;
		pos.y = position.y - 204;
		pos.y += 44;
		SelectAndDrawCNItem(game.LS("MENU_VC_SENSITIVITY"), -1, pos, 0, false);
		DrawSimpleOption(pos + Vector2.right * 500, game.LS(game.StickSizeName(-1)), game.menu_selection == 0);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_CONTROL_FLIP"), -1, pos, 1, false);
		DrawSimpleOption(pos + Vector2.right * 500, (game.opt_vc_flip) ? game.LS("MENU_ON") : game.LS("MENU_OFF"), game.menu_selection == 1);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_CONTROL_GAMEPAD"), -1, pos, 2, false);
		DrawSimpleOption(pos + Vector2.right * 500, (game.opt_allow_gamepad) ? game.LS("MENU_ON") : game.LS("MENU_OFF"), game.menu_selection == 2);
		pos.y += 88;

		pos.x = position.x;
		SelectAndDrawCNItem(game.LS("MENU_ADJUST_POS"), -1, pos, 3, false);

		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 4, false);

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// A graphics row is faded, and so cannot be picked with the pointer, when its UnityManager
	/// minimum equals its maximum, which leaves a single possible value.
	/// </summary>
	public void DrawGraphicsMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_GRAPHICS"));

		pos.x = position.x - 250;
		pos.y = position.y - 204;
		SelectAndDrawCNItem(game.LS("MENU_EXTRAS").ToUpper(), -1, pos, 0, UnityManager.EXTRA_MIN == UnityManager.EXTRA_MAX);
		DrawSimpleOption(pos + Vector2.right * 500, game.ExtraName(game.opt_gfx_extra), game.menu_selection == 0);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_DETAIL_TEXTURES"), -1, pos, 1, UnityManager.DETAIL_MIN == UnityManager.DETAIL_MAX);
		DrawSimpleOption(pos + Vector2.right * 500, game.HMO(game.opt_gfx_detail), game.menu_selection == 1);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_PARTICLES"), -1, pos, 2, UnityManager.PARTICLE_MIN == UnityManager.PARTICLE_MAX);
		DrawSimpleOption(pos + Vector2.right * 500, game.HML(game.opt_gfx_particles), game.menu_selection == 2);
		pos.y += 88;

		SelectAndDrawCNItem(game.LS("MENU_GAME_TEXTURES"), -1, pos, 3, UnityManager.TEX_MIN == UnityManager.TEX_MAX);
		DrawSimpleOption(pos + Vector2.right * 500, game.HML(game.opt_gfx_tex), game.menu_selection == 3);

		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_UI_TEXTURES"), -1, pos, 4, UnityManager.TEXUI_MIN == UnityManager.TEXUI_MAX);
		DrawSimpleOption(pos + Vector2.right * 500, game.HML(game.opt_gfx_texui), game.menu_selection == 4);

		pos.x = position.x;
		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 5, false);

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Desktop graphics page: fullscreen is faded while a custom resolution is on. Apply (4) is
	/// centred, advanced (6) is at the bottom right, and back or close (5) is at the bottom left.
	/// </summary>
	public void DrawPCGraphicsMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_GRAPHICS"));

		pos.x = position.x - 250;
		pos.y = position.y - 204;
		SelectAndDrawCNItem(game.LS("GFX_CUSTOM_LIST"), -1, pos, 0, false);
		DrawSimpleOption(pos + Vector2.right * 500, game.GFXCustomName(), game.menu_selection == 0);
		
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("GFX_RESOLUTION"), -1, pos, 1, false);
		DrawSimpleOption(pos + Vector2.right * 500, game.GFXResolutionName(), game.menu_selection == 1);

		pos.y += 88;
		SelectAndDrawCNItem(game.LS("GFX_FULLSCREEN"), -1, pos, 2, game.opt_gfx_res_custom);
		DrawSimpleOption(pos + Vector2.right * 500, (game.opt_gfx_fullscreen) ? game.LS("MENU_ON") : game.LS("MENU_OFF"), game.menu_selection == 2);

		pos.y += 88;
		SelectAndDrawCNItem(game.LS("GFX_VSYNC"), -1, pos, 3, false);
		DrawSimpleOption(pos + Vector2.right * 500, (game.opt_gfx_vsync) ? game.LS("MENU_ON") : game.LS("MENU_OFF"), game.menu_selection == 3);

		pos.x = position.x;
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("GFX_APPLY"), -1, pos, 4, false);

		pos.x = position.x + 250;
		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("GFX_ADVANCED"), -1, pos, 6, false);

		pos.x = position.x - 250;
		// On the first visit the button uses the close text and stays faded until game.gfx_applied
		// is set.
		if(game.gfx_first_time){
			SelectAndDrawCNItem(game.LS("MENU_CLOSE"), -1, pos, 5, !game.gfx_applied);
		}else{
			SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 5, false);
		}
		
		
		game.cur_font = game.font[0];
	}

	/// <summary>
	/// The optional last argument of SelectAndDrawCNItem adds a smaller half-alpha subtitle to
	/// three of the rows.
	/// </summary>
	public void DrawPCAdvancedMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawLargeCNTitle(pos, game.LS("GFX_ADVANCED"));

		pos.x = position.x - 250;
		pos.y = position.y - 204;
		SelectAndDrawCNItem(game.LS("MENU_PARTICLES"), -1, pos, 0, false);
		DrawSimpleOption(pos + Vector2.right * 500, game.HML(game.opt_gfx_particles), game.menu_selection == 0);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("GFX_PIXELATE"), -1, pos, 1, false, game.LS("GFX_CLASSIC_ONLY"));
		DrawSimpleOption(pos + Vector2.right * 500, game.HMO(game.opt_gfx_pixel), game.menu_selection == 1);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("GFX_BLOOM"), -1, pos, 2, false, game.LS("GFX_MODERN_ONLY"));
		DrawSimpleOption(pos + Vector2.right * 500, (game.opt_gfx_bloom) ? game.LS("MENU_ON") : game.LS("MENU_OFF"), game.menu_selection == 2);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("GFX_CONTRAST"), -1, pos, 3, false);
		DrawSimpleOption(pos + Vector2.right * 500, (game.opt_gfx_contrast) ? game.LS("MENU_ON") : game.LS("MENU_OFF"), game.menu_selection == 3);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("GFX_BLUR"), -1, pos, 4, false, game.LS("GFX_MODERN_ONLY"));
		DrawSimpleOption(pos + Vector2.right * 500, (game.opt_gfx_blur) ? game.LS("MENU_ON") : game.LS("MENU_OFF"), game.menu_selection == 4);

		pos.x = position.x;
		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 5, false);

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Touch-device settings. The two volume rows share one line, with labels at x −250 and +250
	/// and each bar box 200 to the right of its label. Selection 4 is not used, so the numbers run
	/// 0 to 3 and then 5 to 7.
	/// </summary>
	public void DrawSettingsMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_SETTINGS"));

		pos.x = position.x - 250;
		pos.y = position.y - 204;
		SelectAndDrawCNItem(game.LS("OPT_SFX"), -1, pos, 0, false);
		DrawVolumeOption(pos, game.opt_volume_sfx, game.menu_selection == 0);
		SelectAndDrawCNItem(game.LS("OPT_MUSIC"), -1, pos + Vector2.right * 500, 1, false);
		DrawVolumeOption(pos + Vector2.right * 500, game.opt_volume_music, game.menu_selection == 1);
		pos.y += 88;

		SelectAndDrawCNItem(game.LS("OPT_STYLE"), -1, pos, 2, false);
		DrawSimpleOption(pos + Vector2.right * 500, game.VisualStyle(), game.menu_selection == 2);
		pos.y += 88;

		SelectAndDrawCNItem(game.LS("OPT_LANGUAGE"), -1, pos, 3, false);
		DrawSimpleOption(pos + Vector2.right * 500, game.LS(game.LanguageName(-1)), game.menu_selection == 3);
		// The two steps add up to 132, leaving an empty half-row before the controls and graphics
		// buttons.
		pos.y += 44;
		
		pos.y += 88;

		pos.x = position.x - 250;
		SelectAndDrawCNItem(game.LS("MENU_CONTROLS"), -1, pos, 5, false);
		pos.x = position.x + 250;
		SelectAndDrawCNItem(game.LS("MENU_GRAPHICS"), -1, pos, 6, false);

		pos.x = position.x;
		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 7, false);
		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Desktop settings: four option rows 88 apart with their values 500 to the right, and back as
	/// selection 4.
	/// </summary>
	public void DrawPCSettingsMenu(){
		// setup general menu
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);

		game.cur_font = game.font[1];
		pos.y -= 290;
		DrawSmallCNTitle(pos, game.LS("MENU_SETTINGS"));
		
		pos.x = position.x - 250;
		pos.y = position.y - 204;
		
		pos.y += 44;
		SelectAndDrawCNItem(game.LS("OPT_STYLE"), -1, pos, 0, false);
		DrawSimpleOption(pos + Vector2.right * 500, game.VisualStyle(), game.menu_selection == 0);
		
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("OPT_SFX"), -1, pos, 1, false);
		DrawVolumeOption(pos + Vector2.right * 500, game.opt_volume_sfx, game.menu_selection == 1);
		
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("OPT_MUSIC"), -1, pos, 2, false);
		DrawVolumeOption(pos + Vector2.right * 500, game.opt_volume_music, game.menu_selection == 2);
		
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("OPT_LANGUAGE"), -1, pos, 3, false);
		DrawSimpleOption(pos + Vector2.right * 500, game.LS(game.LanguageName(-1)), game.menu_selection == 3);

		pos.x = position.x;

		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("MENU_BACK"), -1, pos, 4, false);

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Value box for a menu row: it turns bg3 when highlighted, and its text is centred and limited
	/// to a width of 400.
	/// </summary>
	public void DrawSimpleOption(Vector2 pos, string s, bool highlight){
		Color c = game.C_ui_bg1;
		Color c2 = game.C_ui_bg2;
		Color c3 = game.C_ui_hi3;
		game.DrawQuadBarHorizontal(pos, 41, 41, 400, highlight ? game.C_ui_bg3 : c, 54);

		DrawStringSmall(s, pos - Vector2.up * 2, 0.8f, StringOffset.CENTER, c3, 400);
	}
	
	/// <summary>
	/// Thinner variant (bar height 17, width 380) used beside the flat buttons of the controls
	/// page.
	/// </summary>
	public void DrawSimpleOptionFlat(Vector2 pos, string s, bool highlight){
		Color c = game.C_ui_bg1;
		Color c3 = game.C_ui_hi3;
		game.DrawQuadBarHorizontal(pos, 17, 17, 380, highlight ? game.C_ui_bg3 : c, 54);

		DrawStringSmall(s, pos - Vector2.up * 2, 0.8f, StringOffset.CENTER, c3, 400);
	}

	/// <summary>
	/// Puts the box 200 right of pos, then four bars starting 18 left of the box and 12 apart. A
	/// bar lights when vol is greater than its index, so vol 2 lights the two shortest bars and vol
	/// 4 lights all of them.
	/// </summary>
	public void DrawVolumeOption(Vector2 pos, int vol, bool highlight){
		Color c = game.C_ui_bg2;
		Color b = game.C_ui_bg1;
		Color o = game.C_ui_hi3;
		pos.x += CN_ITEM_W;

		game.DrawQuadUI(pos, 29, 29, highlight ? game.C_ui_bg3 : game.C_ui_bg0, 1, 52);
		pos.x -= CN_ITEM_H2;

		for(int i=0;i<4;i++){
			// The offset (3 − i) × VOL_HI plus the height VOL_HI × (i + 1) is 22 for every bar,
			// which lines the bars up along one edge.
			game.DrawQuadUI(pos + Vector2.up * ((3-i) * VOL_HI), VOL_SPC, (float)VOL_HI * (i + 1), vol > i ? o : b, 1, 0);
			pos.x += 12;
		}
	}

	/// <summary>
	/// Desktop options hub: a title request, a corner sprite, a two-by-two grid of icon buttons
	/// with graphics below it, close as 5 and credits as 6.
	/// </summary>
	public void DrawPCOptionsMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);
		pos.y -= 198;
		DrawTitleSimple(pos, 0.725f);

		// The corner sprite is placed from the fixed UI edges rather than from position.
		pos.x = RGame.UI_LEFT + 115;
		pos.y = RGame.UI_TOP + 70;
		game.DrawSpriteUI(pos, 0.35f, 0.35f, game.C_white, 1, 46);

		game.cur_font = game.font[1];

		pos.x = position.x - 250;
		pos.y = position.y - CP_DOWN;
		SelectAndDrawCNItem(game.LS("MENU_HELP"), 50, pos, 0, false);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("ACHIEVEMENTS"), 51, pos, 2, false);

		pos.x = position.x + 250;
		pos.y = position.y - CP_DOWN;
		SelectAndDrawCNItem(game.LS("MENU_SETTINGS"), 49, pos, 1, false);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_CONTROLS"), 47, pos, 3, false);

		pos.x = position.x;
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_GRAPHICS"), 74, pos, 4, false);

		pos.x = position.x;
		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("MENU_CLOSE"), -1, pos, 5, false);
		pos.x += 408;
		SelectAndDrawTextItem(game.LS("MENU_CREDITS"), pos, 6, false, -1, POPUP_LEFT2);

		pos.x = position.x - 408;
		// The literal text at x −408 is drawn only when the layout is not mirrored. The off label
		// is drawn 35 before it on y when flashing is not allowed.
		if(!game.just_right){
			DrawStringSmall("1.0.3", pos, 0.8f, StringOffset.CENTER, game.C_ui_bg1);
		}
		if(!game.opt_flash_allowed){
			pos.y -= 35;
			DrawStringSmall(game.LS("MENU_OFF"), pos, 0.8f, StringOffset.CENTER, game.C_ui_bg1);
		}

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Touch-device options hub with the same layout as the desktop one but different buttons.
	/// Credits is 8, and the two text links are 6 and 7, 40 apart.
	/// </summary>
	public void DrawOptionsMenu(){
		Vector2 pos = position;
		game.DrawQuadUI(pos, 640, 480, game.C_ui_bg0a, 1, 0);
		pos.y -= 198;
		DrawTitleSimple(pos, 0.725f);

		pos.x = RGame.UI_LEFT + 115;
		pos.y = RGame.UI_TOP + 70;
		game.DrawSpriteUI(pos, 0.35f, 0.35f, game.C_white, 1, 46);

		game.cur_font = game.font[1];

		pos.x = position.x - 250;
		pos.y = position.y - CP_DOWN;
		SelectAndDrawCNItem(game.LS("MENU_HELP"), 50, pos, 0, false);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("MENU_SETTINGS"), 49, pos, 2, false);

		pos.x = position.x + 250;
		pos.y = position.y - CP_DOWN;
		SelectAndDrawCNItem(game.LS("MORE_CN"), 47, pos, 1, false);
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("RATE_GAME"), 48, pos, 3, false);

		pos.x = position.x;
		pos.y += 88;
		SelectAndDrawCNItem(game.LS("ACHIEVEMENTS"), 51, pos, 4, false);

		pos.y = position.y + 266;
		SelectAndDrawCNItem(game.LS("MENU_CLOSE"), -1, pos, 5, false);
		pos.x += 408;
		SelectAndDrawTextItem(game.LS("MENU_CREDITS"), pos, 8, false, -1, POPUP_LEFT2);

		pos.x = position.x - 408;
		pos.y -= 20;
		SelectAndDrawTextItem(game.LS("TERMS_OF_USE"), pos, 6, false, -1, POPUP_LEFT2);
		pos.y += CN_ITEM_H;
		SelectAndDrawTextItem(game.LS("PRIVACY_POLICY"), pos, 7, false, -1, POPUP_LEFT2);

		game.cur_font = game.font[0];
	}

	/// <summary>
	/// Large menu button. It hit-tests the pointer over a 240 × 40 half-extent box unless the
	/// element is fading out or the item is faded, and it highlights only when the item is selected
	/// and not faded. A faded item's quads are dimmed to 0.5 alpha if it is the selection and to
	/// 0.3 otherwise.
	/// </summary>
	public void SelectAndDrawCNItem(string s, int tex, Vector2 pos, int selection, bool fade = false, string s2 = ""){
		if(!fade_die && !fade){
			TestMouseInRect(pos, BOSS_METER_SZ, CN_ITEM_H, selection);
		}

		bool highlight = (game.menu_selection == selection && !fade);
		// Recording the quad index before drawing lets PreviousQuadsAlpha reach only this item's
		// quads.
		int quad_last = game.quadIndex;

		DrawCNItem(s, tex, pos, highlight, s2);

		if(fade){ game.PreviousQuadsAlpha(quad_last, (game.menu_selection == selection) ? 0.5f : 0.3f); }
	}

	/// <summary>
	/// Same as SelectAndDrawCNItem, but with a flatter 208 × 18 hit box and the flat item look.
	/// </summary>
	public void SelectAndDrawCNFlat(string s, Vector2 pos, int selection, bool fade = false){
		if(!fade_die && !fade){
			TestMouseInRect(pos, 208, CN_ITEM_H2, selection);
		}

		bool highlight = (game.menu_selection == selection && !fade);
		int quad_last = game.quadIndex;

		DrawCNFlat(s, pos, highlight);

		if(fade){ game.PreviousQuadsAlpha(quad_last, (game.menu_selection == selection) ? 0.5f : 0.3f); }
	}

	/// <summary>
	/// The colours invert when highlighted, so a bright face gets dark text and the reverse. A tex
	/// of −1 means text only; otherwise an icon sits 200 left of the centre.
	/// </summary>
	public void DrawCNItem(string s, int tex, Vector2 pos, bool highlight, string s2 = ""){
		Color c, bg, c2;
		if(highlight){
			c = game.C_ui_hi3;
			bg = game.C_ui_hi4;
			c2 = game.C_ui_bg2;
		}else{
			c = game.C_ui_bg1;
			bg = game.C_ui_bg2;
			c2 = game.C_ui_hi3;
		}
		game.DrawQuadBarHorizontal(pos, CN_ITEM_H, CN_ITEM_H, 400, bg, 53);
		game.DrawQuadBarHorizontal(pos, 41, 41, 400, c, 54);

		if(tex == -1){
			// SPECIAL CASE 
			if(s2 != string.Empty){
				DrawStringSmall(s, pos - Vector2.up * 16, 0.8f, StringOffset.CENTER, c2, 400);
				c2.a = CMBA;
				DrawStringSmall(s2, pos + Vector2.up * 16, 0.6f, StringOffset.CENTER, c2, 400);
			}else{
				DrawStringSmall(s, pos - Vector2.up * 2, 0.8f, StringOffset.CENTER, c2, 400);
			}
		}else{
			game.DrawSpriteUI(pos - Vector2.right * CN_ITEM_W, 0.22f, 0.22f, c2, 1, tex);
			// Mirrored layout centres the text 22 right of centre. Normal layout left-aligns it
			// 156 left of centre, next to the icon.
			if(game.just_right){
				DrawStringSmall(s, pos + Vector2.right * 22 - Vector2.up * 2, 0.8f, StringOffset.CENTER, c2, 350);
			}else{
				DrawStringSmall(s, pos - Vector2.right * (CN_ITEM_H + 116) - Vector2.up * 2, 0.8f, StringOffset.LEFT, c2, 350);
			}
		}
	}

	/// <summary>
	/// Flat bar variant: 380 wide, layers 18 and 19 high, and text limited to 375.
	/// </summary>
	public void DrawCNFlat(string s, Vector2 pos, bool highlight){
		Color c, bg, c2;
		if(highlight){
			c = game.C_ui_hi3;
			bg = game.C_ui_hi4;
			c2 = game.C_ui_bg2;
		}else{
			c = game.C_ui_bg1;
			bg = game.C_ui_bg2;
			c2 = game.C_ui_hi3;
		}
		game.DrawQuadBarHorizontal(pos, CN_ITEM_H2, CN_ITEM_H2, 200 * 1.9f, bg, 53);
		game.DrawQuadBarHorizontal(pos, 19, 19, 200 * 1.9f, c, 54);

		DrawStringSmall(s, pos - Vector2.up * 2, 0.8f, StringOffset.CENTER, c2, 375);
	}

	/// <summary>
	/// Skip button: an icon button with a backdrop, selection 0, at x +430 and y −280 from the
	/// centre.
	/// </summary>
	public void DrawSkip(){
		Vector2 pos = position;
		pos.y -= 280;
		pos.x += 430;
		SelectAndDrawSmallItemIcon(16, pos, 0, false, 1, true);
	}

	/// <summary>
	/// Boss health bar at the right edge. The outline slides in with ai[6] and the fill with ai[8],
	/// each by the squared value times the screen width.
	/// </summary>
	public void DrawBossMeter(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		pos.x = RGame.UI_RIGHT - 110;
		off.x = ai[6] * ai[6] * SCR_W;

		float w = 120;
		Color c = game.C_ui_fg2;
		// The fill colour is re-rolled between two colours every frame, so it flickers.
		Color c2 = Color.Lerp(game.C_ui_fg2, game.C_ui_fg4, UnityEngine.Random.Range(0f, 1f));
		DrawSlantBarOutline(pos + off, w * 2, TRAIL_H, c, 1, 27);

		off.x = ai[8] * ai[8] * SCR_W;
		// The fill width scales with game.boss_pct: at 0.5 the bar gets 120 × 0.5 × 2 − 1 = 119.
		w *= game.boss_pct;
		DrawSlantBar(pos + off, w * 2 - 1, 8, c2, 1, 28);
		DrawSlantBar(pos + off + Vector2.right * 60, 60, TRAIL_H, c, 1, 28);
		DrawStringSmall(game.LS("BOSS_METER"), pos + off + Vector2.right * HEART_SPC - Vector2.up, 0.75f, StringOffset.CENTER, game.C_ui_fg0);
	}

	/// <summary>
	/// Dialog line: a strip at game.line_posbg, the first string drawn twice with a 2-unit offset
	/// as a shadow, and a second line chosen by elapsed time.
	/// </summary>
	public void DrawDialogPopup(){
		float a = alpha;
		int quad_last = game.quadIndex;

		game.DrawQuadUI(game.line_posbg, 640, 23, game.C_ui_bg0d, 1, 0);
		game.DrawQuadUI(game.line_posbg, 640, 21, game.C_ui_bg0b, 1, 0);
		game.DrawStringAlignLeft(display_string, game.line_pos1 + Vector2.one * 2, game.line_scl1, game.C_ui_fg0, -1, 0.8f);
		game.DrawStringAlignLeft(display_string, game.line_pos1, game.line_scl1, game.C_ui_hi3, -1, 0.8f);

		string line = display_string2;
		// anim_state3 is checked first, so display_string4 wins once both times have passed. If
		// both are still 0 from Initialize, the fourth string shows from the first frame.
		if(anim_state3 < anim_state){
			line = display_string4;
		}else if(anim_state2 < anim_state){
			line = display_string3;
		}
		game.DrawStringAlignLeft(line, game.line_pos2, game.line_scl2, game.C_ui_hi3, -1, 0.8f);

		// While fading in, everything drawn since quad_last moves by (1 − a)² × −110 on y, for
		// example −27.5 at a = 0.5, easing it into place.
		if(a < 1){
			game.PreviousQuadsOffset(quad_last, Vector2.up * ((1 - a) * (1 - a) * -110));
		}
	}

	/// <summary>
	/// Hit box only, nothing is drawn: a 640 × 80 half-extent.
	/// </summary>
	public void SelectInvisButton(Vector2 pos, int selection){
		if(!fade_die){
			TestMouseInRect(pos, 640, 80, selection);
		}
	}

	/// <summary>
	/// Square icon button. Its highlight depends only on the selection, so a faded item still
	/// highlights.
	/// </summary>
	public void SelectAndDrawXItem(int tex, Vector2 pos, int selection, bool fade, int a_idx){
		if(!fade && !fade_die){
			TestMouseInRect(pos, 45, 45, selection);
		}
		bool highlight = (game.menu_selection == selection);

		DrawXItem(tex, pos, highlight, fade, a_idx);
	}

	/// <summary>
	/// Slides with ai[a_idx]. In classic style the icon's shadow copy is black at half alpha
	/// instead of the background colour.
	/// </summary>
	public void DrawXItem(int tex, Vector2 pos, bool highlight, bool fade, int a_idx){
		Vector2 off = Vector2.zero;
		off.x = ai[a_idx] * ai[a_idx] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off, 30, 30, game.C_ui_bg2, 1, 2);
		Color c, bg;
		if(fade){
			c = game.C_ui_fg1;
			bg = game.C_ui_fg0;
		}else if(highlight){
			c = Color.Lerp(game.C_ui_hi2, game.C_ui_hi3, UnityEngine.Random.Range(0.5f,1f));
			bg = game.C_ui_bg3;
		}else{
			c = game.C_ui_fg3;
			bg = game.C_ui_fg1;
		}

		game.DrawQuadUI(pos + off, 27, 27, game.C_ui_fg0, 1, 2);
		game.DrawQuadUI(pos + Vector2.one + off, 22, 22, (game.opt_classic) ? game.C_black : bg, (game.opt_classic) ? 0.5f : 1, tex);
		game.DrawQuadUI(pos - Vector2.one + off, 22, 22, c, 1, tex);
	}

	/// <summary>
	/// An a_idx of −1 turns off the slide in DrawTextItem; the small text links use this.
	/// </summary>
	public void SelectAndDrawTextItem(string s, Vector2 pos, int selection, bool fade, int a_idx, float width_limit = -1){
		if(!fade && !fade_die){
			TestMouseInRect(pos, TEXT_ITEM_W, TEXT_ITEM_H, selection);
		}
		bool highlight = (game.menu_selection == selection);

		DrawTextItem(s, pos, highlight, fade, a_idx, width_limit);
	}

	/// <summary>
	/// The highlighted text colour is re-rolled between hi2 and hi3 every frame, which gives a
	/// shimmer.
	/// </summary>
	public void DrawTextItem(string s, Vector2 pos, bool highlight, bool fade, int a_idx, float width_limit){
		Vector2 off = Vector2.zero;
		if(a_idx > -1){
			off.x = ai[a_idx] * ai[a_idx] * -SCR_SLIDE;
		}
		Color c;
		if(fade){
			c = game.C_ui_fg1;
		}else if(highlight){
			c = Color.Lerp(game.C_ui_hi2, game.C_ui_hi3, UnityEngine.Random.Range(0.5f,1f));
		}else{
			c = game.C_ui_bg3;
		}

		DrawStringSmall(s, pos + off, 0.65f, StringOffset.CENTER, c, width_limit);
	}

	/// <summary>
	/// The hit box is a 188 × 32 half-extent (SMALL_ITEM_W + 38 by SMALL_ITEM_H).
	/// </summary>
	public void SelectAndDrawSmallItem(string s, Vector2 pos, int selection, bool fade, int a_idx, bool outline = false){
		if(!fade && !fade_die){
			TestMouseInRect(pos, SMALL_ITEM_W + 38, SMALL_ITEM_H, selection);
		}

		bool highlight = (game.menu_selection == selection);

		DrawSmallItem(s, pos, highlight, fade, a_idx, outline);
	}

	/// <summary>
	/// Reads ai[a_idx] and ai[a_idx + 1], so a_idx must be 0 to 9. The backdrop slides with the
	/// first entry and the body with the next one, which finishes later.
	/// </summary>
	public void DrawSmallItem(string s, Vector2 pos, bool highlight, bool fade, int a_idx, bool outline){
		Vector2 off = Vector2.zero;
		off.x = ai[a_idx] * ai[a_idx] * -SCR_SLIDE;

		// draw behind options
		DrawSlantBorder(pos + off, CN_ITEM_W - 12, BC_W, 4, game.C_ui_fg0, game.C_ui_fg1, 1, 7);

		// need inner fill so that menu option selection isn't overbleeding
		Color c;
		// outline adds a flickering ring; the quest screen uses it to mark the chosen style.
		if(outline){
			c = Color.Lerp(game.C_ui_hi2, game.C_ui_hi3, UnityEngine.Random.Range(0.5f,1f));
			DrawSlantBarOutline(pos + off, CN_ITEM_W2, 42, c, 1, 22);
		}

		off.x = ai[a_idx + 1] * ai[a_idx + 1] * -SCR_SLIDE;
		// Two 8-wide side pieces around a 164 gap frame the centre text, which is limited to
		// 262.4.
		float HLF = BOSS_METER_SZ - 76;
		float PAD = 8;
		Color fill, sl, string_c;
		if(fade){
			c = game.C_ui_fg1;
			fill = game.C_ui_fg0;
			sl = c;
		}else if(highlight){
			c = Color.Lerp(game.C_ui_hi2, game.C_ui_hi3, UnityEngine.Random.Range(0.5f,1f));
			sl = outline ? Color.Lerp(game.C_ui_hi3, game.C_ui_hi4, UnityEngine.Random.Range(0.5f,1f)) : c;
			fill = game.C_ui_bg3;
		}else{
			c = game.C_ui_fg3;
			sl = outline ? game.C_ui_fg5 : c;
			fill = game.C_ui_fg1;
		}
		DrawSlantSplit(pos + off, HLF, PAD, PAD, BC_W - 4, c, 1, 7);
		DrawSlantBarOutline(pos + off, HLF - 44, BC_W - 4, c, 1, 22);
		DrawStringSmallShadow(s, pos + off, 1, StringOffset.CENTER, sl, fill, HLF * 1.6f);
	}

	/// <summary>
	/// Icon variant with a 150 × 32 hit box. bg adds a backdrop that slides with ai[a_idx], and the
	/// icon always uses ai[a_idx + 1], so a_idx must be 0 to 9.
	/// </summary>
	public void SelectAndDrawSmallItemIcon(int tex_index, Vector2 pos, int selection, bool fade, int a_idx, bool bg = false){
		if(!fade && !fade_die){
			TestMouseInRect(pos, SMALL_ITEM_W, SMALL_ITEM_H, selection);
		}
		bool highlight = (game.menu_selection == selection);

		DrawSmallItemIcon(tex_index, pos, highlight, fade, a_idx, bg);
	}

	/// <summary>
	/// Pause tab. Its highlight follows game.pause_submenu, offset by one because tab selections
	/// start at 1; menu_selection only adds a hover shimmer.
	/// </summary>
	public void SelectAndDrawSmallItemTab(int tex_index, Vector2 pos, int selection, bool fade, int a_idx, bool choice = false){
		if(!fade && !fade_die){
			TestMouseInRect(pos, SMALL_ITEM_W, SMALL_ITEM_H, selection);
		}

		bool highlight = (game.pause_submenu == selection - 1);
		bool m_hi = (game.menu_selection == selection);

		DrawSmallItemTab(tex_index, pos, highlight, fade, a_idx, choice, m_hi);
	}

	/// <summary>
	/// choice marks the tab that will open next: it gets taller bars and two arrows ARR to each
	/// side, which bob by up to 3 with anim_state2, from 144 to 147 away.
	/// </summary>
	public void DrawSmallItemTab(int tex_index, Vector2 pos, bool highlight, bool fade, int a_idx, bool choice, bool mouse_hi){
		Vector2 off = Vector2.zero;
		off.x = ai[a_idx] * ai[a_idx] * -SCR_SLIDE;

		float HLF = 76;
		float PAD = 8;
		Color c, bg;
		if(fade){
			c = game.C_ui_fg1;
			bg = game.C_ui_fg0;
		}else if(highlight){
			c = game.C_ui_hi2;
			bg = game.C_ui_bg3;
		}else{
			c = mouse_hi ? Color.Lerp(game.C_ui_hi2, game.C_ui_hi3, UnityEngine.Random.Range(0.5f,1f)) : game.C_ui_fg3;
			bg = game.C_ui_fg1;
		}

		if(choice){ // highlight choice!
			DrawSlantBar(pos + off + Vector2.up * 4, HLF + PAD + 16, CN_ITEM_H, game.C_ui_hi3, 1, 25);
			DrawSlantBar(pos + off + Vector2.up * 6, HLF + PAD + 14, 38, game.C_ui_bg1, 1, 25);
			float ARR = POWER_SZ;
			ARR += anim_state2 * 3;
			game.DrawQuadUI(pos + off + Vector2.right * ARR, 8, 16, game.C_ui_fg1, 1, 44);
			game.DrawQuadUIRotated(pos + off - Vector2.right * ARR, 8, 16, Mathf.PI, game.C_ui_fg1, 1, 44);
		}else{
			DrawSlantBar(pos + off, HLF + PAD + 16, 36, game.C_ui_fg2, 1, 25);
		}
		DrawSlantSplitTab(pos + off, HLF, PAD, PAD, BC_W - 4, c, 1);

		DrawSlantBarOutline(pos + off, HLF - 44, BC_W - 4, c, 1, 22);
		float SZ = 0.45f;
		// A tab that is chosen but not open gets hi2 over a dark shadow colour so it stands out.
		if(choice && !highlight){
			c = game.C_ui_hi2;
			bg = game.C_ui_bg0;
		}
		game.DrawSpriteUI(pos + off + Vector2.one, SZ, SZ, (game.opt_classic) ? game.C_black : bg, (game.opt_classic) ? 0.5f : 1, tex_index);
		game.DrawSpriteUI(pos + off - Vector2.one, SZ, SZ, c, 1, tex_index);
	}


	/// <summary>
	/// Same body as DrawSmallItem without text: two side pieces, an outline, and the icon drawn
	/// twice 1 unit apart on each axis as shadow and face.
	/// </summary>
	public void DrawSmallItemIcon(int tex_index, Vector2 pos, bool highlight, bool fade, int a_idx, bool bg){
		Vector2 off = Vector2.zero;

		if(bg) {
			off.x = ai[a_idx] * ai[a_idx] * -SCR_SLIDE;
			// draw behind options
			DrawSlantBorder(pos + off, CN_ITEM_W - 100, BC_W, 4, game.C_ui_fg0, game.C_ui_fg1, 1, 7);
		}

		off.x = ai[a_idx + 1] * ai[a_idx + 1] * -SCR_SLIDE;

		float HLF = 76;
		float PAD = 8;
		Color c, fill;
		if(fade){
			c = game.C_ui_fg1;
			fill = game.C_ui_fg0;
		}else if(highlight){
			c = Color.Lerp(game.C_ui_hi2, game.C_ui_hi3, UnityEngine.Random.Range(0.5f,1f));
			fill = game.C_ui_bg3;
		}else{
			c = game.C_ui_fg3;
			fill = game.C_ui_fg1;
		}
		DrawSlantSplit(pos + off, HLF, PAD, PAD, BC_W - 4, c, 1, 7);

		DrawSlantBarOutline(pos + off, HLF - 44, BC_W - 4, c, 1, 22);
		float SZ = 0.45f;

		game.DrawSpriteUI(pos + off + Vector2.one, SZ, SZ, (game.opt_classic) ? game.C_black : fill, (game.opt_classic) ? 0.5f : 1, tex_index);
		game.DrawSpriteUI(pos + off - Vector2.one, SZ, SZ, c, 1, tex_index);
	}	

	/// <summary>
	/// Returns whether the item is the current selection, so DrawBoosterSelectItem can colour its
	/// icon and text to match. It is hit-tested unless the element is fading out.
	/// </summary>
	public bool SelectAndDrawBoosterItem(Vector2 pos, int selection, int a_idx, bool active){
		if(!fade_die){
			TestMouseInRect(pos, BOOSTER_ITEM_W, WIDE_ITEM_H, selection);
		}
		bool highlight = (game.menu_selection == selection);

		DrawBoosterItem(pos, highlight, a_idx, active);

		return highlight;
	}

	/// <summary>
	/// Wide item with a 640 × 30 half-extent hit box.
	/// </summary>
	public void SelectAndDrawWideItem(string s, Vector2 pos, int selection, bool fade, int a_idx){
		if(!fade && !fade_die){
			TestMouseInRect(pos, WIDE_ITEM_W, WIDE_ITEM_H, selection);
		}
		bool highlight = (game.menu_selection == selection);

		DrawWideItem(s, pos, highlight, fade, a_idx);
	}

	/// <summary>
	/// The backdrop spans the screen width. The body is a 240 gap with side pieces (SCR_W − 240) /
	/// 2 wide each, so on a 640-wide screen each piece is 200.
	/// </summary>
	public void DrawWideItem(string s, Vector2 pos, bool highlight, bool fade, int a_idx){
		Vector2 off = Vector2.right * (ai[a_idx] * ai[a_idx] * -SCR_SLIDE);

		// draw behind options
		DrawSlantBorder(pos + off, SCR_W, BC_W, 4, game.C_ui_fg0, game.C_ui_fg1, 1, 7);

		off.x = ai[a_idx + 1] * ai[a_idx + 1] * -SCR_SLIDE;

		// need inner fill so that menu option selection isn't overbleeding
		float HLF = BOSS_METER_SZ;
		float CNT = (SCR_W - HLF) * 0.5f;
		Color c, fill;
		if(fade){
			// A faded item can still be the selection; it then gets the dimmer hi1 and bg2 instead
			// of the shimmer.
			c = highlight ? game.C_ui_hi1 : game.C_ui_fg1;
			fill = highlight ? game.C_ui_bg2 : game.C_ui_fg0;
		}else if(highlight){
			c = Color.Lerp(game.C_ui_hi2, game.C_ui_hi3, UnityEngine.Random.Range(0.5f,1f));
			fill = game.C_ui_bg3;
		}else{
			c = game.C_ui_fg3;
			fill = game.C_ui_fg1;
		}
		DrawSlantSplit(pos + off, HLF, CNT, CNT, BC_W - 4, c, 1, 7);
		DrawSlantBarOutline(pos + off, HLF - 44, BC_W - 4, c, 1, 22);
		DrawStringSmallShadow(s, pos + off, 1.2f, StringOffset.CENTER, c, fill, HLF * 1.7f);
	}

	/// <summary>
	/// Active boosters get brighter border colours. A highlighted booster gets a shimmering colour
	/// for its left tab and right outline.
	/// </summary>
	public void DrawBoosterItem(Vector2 pos, bool highlight, int a_idx, bool active){
		Vector2 off = Vector2.right * (ai[a_idx] * ai[a_idx] * -SCR_SLIDE);

		Color c;
		// need inner fill so that menu option selection isn't overbleeding
		if(highlight){
			c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0.5f,1f));
		}else{
			c = active ? game.C_ui_fg4 : game.C_ui_fg3;
		}

		DrawSlantBorder(pos + off, BOOSTER_ITEM_W, BC_W, 4, active ? game.C_ui_fg3 : game.C_ui_fg0, active ? game.C_ui_hi3 : game.C_ui_fg1, 1, 7);

		off.x = ai[a_idx + 1] * ai[a_idx + 1] * -SCR_SLIDE;
		float HLF = BOSS_METER_SZ;
		float CNT = (SCR_W - HLF) * 0.5f;
		DrawSlantBar(pos + off - Vector2.right * POPUP_LEFT2, 96, BC_W - 4, c, 1, 7);
		DrawSlantBarOutline(pos + off + Vector2.right * 152, POPUP_LEFT1, BC_W - 4, c, 1, 22);
	}

	/// <summary>
	/// Draws the six on-screen buttons from game.controller.touch_button. Nothing is drawn while a
	/// gamepad is in use, unless this is the adjustment preview.
	/// </summary>
	public void DrawTouchControls(bool not_pause = false){
		if(game.controller.use_gamepad && !not_pause){
			// Gamepad is actively being used
			return;
		}
		Color c;
		TouchButton tb;
		for(int i=0;i<6;i++){
			tb = game.controller.touch_button[i];
			c = Color.Lerp(game.C_ui_bg2, game.C_ui_bg3, tb.flash);
			// Base opacity is 0.14 plus 0.1 per unit of flash, times the element alpha. Preview
			// mode adds 0.1 and doubles it, so 0.14 becomes 0.38 at full alpha.
			c.a = (TC_ALPHA + 0.1f * tb.flash) * alpha;
			if(not_pause) { c.a = 0.1f * alpha + c.a * 2f; }
			
			if(i == 2){
				// Buttons 2, 3 and 1 appear only once the matching upgrade or weapon level is
				// above 0, and button 5 only when blossom_unlocked is set. Preview skips those
				// checks but hides buttons 4 and 5.
				if(game.player.upgrade_level[0] <= 0 && !not_pause) { continue; }

				// While now_active is above 0 the button gets an extra alpha pulse; now_active is
				// reduced by the frame time here, in the draw pass.
				if(tb.now_active > 0 && c.a > 0 && !not_pause){
					tb.now_active -= RGame.FRAMETIME_ACTUAL;
					c.a += game.pulse_out * 0.4f * alpha;
				}

				// The two-arrow layout replaces the single button when one-button mode is off and
				// upgrade 5 is owned, and always in preview.
				if(!game.opt_one_button && (game.player.upgrade_level[5] > 0 || not_pause) ){
					// Special fly button
					game.DrawQuadBarHorizontal(tb.pos, tb.y_clip - SMALL_STRING, tb.y_clip - SMALL_STRING, 100, c, 65);
					
					game.DrawQuadUIRotated(tb.pos + Vector2.right * HEART_SPC, 35, 35, 0, c, c.a, 64);
					game.DrawQuadUIRotated(tb.pos - Vector2.right * HEART_SPC, 35, 35, Mathf.PI, c, c.a, 64);
				}else{
					// Main fly button
					game.DrawQuadUI(tb.pos, 55, 55, c, c.a, 65);
					// Dashing Button
					game.DrawQuadUIRotated(tb.pos, 35, 35, 0, c, c.a, 64);
				}
			}else if(i == 0){
				// Main Movement Touchpad
				game.DrawQuadUI(tb.pos, 95, 95, c, c.a, tb.tex_index);
				// The knob sits at the virtual stick position times 30, at 0.35 of the pad's
				// alpha.
				game.DrawQuadUI(tb.pos + game.controller.vj_pos * 30, 30, 30, c, c.a * 0.35f, 2);
			}else if(i == 3){
				if(game.player.upgrade_level[6] <= 0 && !not_pause) { continue; }
				
				if(tb.now_active > 0 && c.a > 0 && !not_pause){
					tb.now_active -= RGame.FRAMETIME_ACTUAL;
					c.a += game.pulse_out * 0.4f * alpha;
				}

				// Jump button
				game.DrawQuadUI(tb.pos, tb.size - SMALL_STRING, tb.size - SMALL_STRING, c, c.a, tb.tex_index);
			}else if(i == 4){
				// Pause button
				if(not_pause) { continue; }
				game.DrawQuadUI(tb.pos, tb.size - SMALL_STRING, tb.size - SMALL_STRING, c, c.a, tb.tex_index);
				game.DrawQuadUI(tb.pos, 35, 35, c, c.a, 63);
			}else if(i == 1){
				if(game.player.weapon_level[1] <= 0 && !not_pause) { continue; }
				
				if(tb.now_active > 0 && c.a > 0 && !not_pause){
					tb.now_active -= RGame.FRAMETIME_ACTUAL;
					c.a += game.pulse_out * 0.4f * alpha;
				}

				// Weapon Fire
				game.DrawQuadUI(tb.pos, tb.size - SMALL_STRING, tb.size - SMALL_STRING, c, c.a, tb.tex_index);
				// Special Fire Symbol
				game.DrawQuadUI(tb.pos, 35, 35, c, c.a, 62);
			}else if(i == 5){
				// Girl button
				if(!game.player.blossom_unlocked || not_pause) { continue; }
				if(tb.now_active > 0 && c.a > 0 && !not_pause){
					tb.now_active -= RGame.FRAMETIME_ACTUAL;
					c.a += game.pulse_out * 0.4f * alpha;
				}
				game.DrawQuadUI(tb.pos, tb.size - SMALL_STRING, tb.size - SMALL_STRING, c, c.a, tb.tex_index);
				// The icon comes from game.NextGirlIcon and is drawn more opaque than the pad:
				// twice its alpha plus 0.4 × the element alpha.
				game.DrawSpriteUI(tb.pos, 0.25f, 0.25f, game.C_white, c.a * 2.0f + 0.4f * alpha, game.NextGirlIcon());
			}
		}
	}

	/// <summary>
	/// Layered horizontal bands for the pause backdrop: bars at y −280 and +280, dark fills beyond
	/// them, and a main band with height argument 236 around the centre. Each layer slides in by
	/// ai³ × SCR_SLIDE, and later layers use higher indices.
	/// </summary>
	public void DrawPauseBG(){
		Vector2 position = this.position;
		Vector2 off = Vector2.zero;
		position.y -= 280;

		// yellow - outline
		int i;
		float h = CN_ITEM_H;

		i = 2;
		// The extra coloured layers are drawn only while fading in, and the final layer covers
		// them. At full alpha every ai is 0, so the final layer moving from ai[4] to ai[3] does
		// not change its position.
		if(alpha < 1){
			off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
			game.DrawQuadUI(position + off, SCR_W, h, game.C_ui_bg0, 1, 0);
			i++;

			off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
			game.DrawQuadUI(position + off, SCR_W, h, game.C_ui_bg1, 1, 0);
		}
		i++;

		// black - middle
		off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
		game.DrawQuadUI(position + off, SCR_W, h, game.C_ui_bg2, 1, 0);

		position.y = this.position.y - 420;
		// Dark fill at y −420 with alpha 0.9 × alpha.
		game.DrawQuadUI(position + off, SCR_W, 100, game.C_black, alpha * 0.9f, 0);

		// blue?/pink? - outline
		position.y = this.position.y + 280;

		i = 2;
		if(alpha < 1){
			off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
			game.DrawQuadUI(position + off, SCR_W, h, game.C_ui_bg0, 1, 0);
			i++;

			off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
			game.DrawQuadUI(position + off, SCR_W, h, game.C_ui_bg1, 1, 0);
		}
		i++;

		// black - middle
		off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
		game.DrawQuadUI(position + off, SCR_W, h, game.C_ui_bg2, 1, 0);

		position.y = this.position.y + 420;
		game.DrawQuadUI(position + off, SCR_W, 100, game.C_black, alpha * 0.9f, 0);

		position.y = this.position.y;

		i = 0;
		h = POPUP_LEFT1 - 8;	// 236

		// white
		if(alpha < 1){
			off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
			game.DrawQuadUI(position + off, SCR_W, h + 4, game.C_ui_bg2, 1, 0);
			i += 2;

			off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
			game.DrawQuadUI(position + off, SCR_W, h + 4, game.C_ui_bg1, 1, 0);
		}
		i += 2;

		// massive base
		off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
		game.DrawQuadUI(position + off, SCR_W, h, game.C_ui_bg0, 1, 0);
		// Thin highlight lines just outside the band, at ±(h + 2).
		game.DrawQuadUI(position + off - Vector2.up * (h + 2), SCR_W, 2, game.C_ui_hi3, 1, 0);
		game.DrawQuadUI(position + off + Vector2.up * (h + 2), SCR_W, 2, game.C_ui_hi3, 1, 0);
	}

	/// <summary>
	/// Exit confirmation showing the time from game.save_timer beside an icon. Yes and no are
	/// selections 99 and 98 and slide with ai[6] and ai[7].
	/// </summary>
	public void DrawPauseConfirm(){
		Vector2 pos = position;
		Vector2 off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);

		pos.y -= 100;

		// draw behind options
		DrawSlantBarOutline(pos + off, 154, BC_W - 4, game.C_ui_bg3, 1, 22);

		DrawStringSmall(game.LS("PAUSE_EXIT"), pos + off - Vector2.up, 1, StringOffset.CENTER, game.C_ui_bg3, POPUP_LEFT2);
		game.DrawQuadUI(pos + off + Vector2.right * CN_ITEM_W, CN_ITEM_H*0.45f, CN_ITEM_H*0.45f, game.C_ui_bg1, 1, 21);

		DrawStringSmall(RGlobal.ConvertFloatToTime(game.save_timer), pos + off + Vector2.right * 225, 0.8f, StringOffset.LEFT, game.C_ui_bg1);
		pos.y += 100;
		SelectAndDrawWideItem(game.LS("MENU_YES"), pos, 99, false, 6);
		pos.y += 100;
		SelectAndDrawWideItem(game.LS("MENU_NO"), pos, 98, false, 7);
	}

	/// <summary>
	/// Same layout without the timer; yes and no are selections 0 and 1.
	/// </summary>
	public void DrawQuitConfirm(){
		Vector2 pos = position;
		Vector2 off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);

		pos.y -= 100;

		// draw behind options
		DrawSlantBarOutline(pos + off, 154, BC_W - 4, game.C_ui_bg3, 1, 22);

		DrawStringSmall(game.LS("MENU_EXIT_CONFIRM"), pos + off - Vector2.up, 1, StringOffset.CENTER, game.C_ui_bg3, POPUP_LEFT2);
		pos.y += 100;
		SelectAndDrawWideItem(game.LS("MENU_YES"), pos, 0, false, 6);
		pos.y += 100;
		SelectAndDrawWideItem(game.LS("MENU_NO"), pos, 1, false, 7);
	}

	public void DrawSaveSlotConfirm(){
		Vector2 pos = position;
		Vector2 off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);

		pos.y -= 100;

		// draw behind options
		DrawSlantBarOutline(pos + off, 154, BC_W - 4, game.C_ui_bg3, 1, 22);

		DrawStringSmall(game.LS("SAVE_SLOT_CONFIRM"), pos + off - Vector2.up, 1, StringOffset.CENTER, game.C_ui_bg3, POPUP_LEFT2);
		pos.y += 100;
		SelectAndDrawWideItem(game.LS("MENU_YES"), pos, 0, false, 6);
		pos.y += 100;
		SelectAndDrawWideItem(game.LS("MENU_NO"), pos, 1, false, 7);
	}

	/// <summary>
	/// Draws its own band, height argument 160 (4 × CN_ITEM_H), behind the message and its two
	/// choices.
	/// </summary>
	public void DrawDeathMenu(){
		Vector2 position = this.position;
		Vector2 off = Vector2.zero;

		int i = 0;
		float h = CN_ITEM_H * 4;
		off.x = ai[i] * ai[i] * ai[i] * SCR_SLIDE;
		game.DrawQuadUI(position + off, SCR_W, h, game.C_ui_bg0, 1, 0);
		game.DrawQuadUI(position + off - Vector2.up * (h + 2), SCR_W, 2, game.C_ui_hi3, 1, 0);
		game.DrawQuadUI(position + off + Vector2.up * (h + 2), SCR_W, 2, game.C_ui_hi3, 1, 0);

		off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);

		position.y -= 100;

		// draw behind options
		DrawSlantBarOutline(position + off, 154, BC_W - 4, game.C_ui_bg3, 1, 22);

		DrawStringSmall(game.LS("YOU_DIED"), position + off - Vector2.up, 1, StringOffset.CENTER, game.C_ui_bg3, POPUP_LEFT2);
		position.y += 100;
		SelectAndDrawWideItem(game.LS("MENU_LAST_SAVE"), position, 0, false, 6);
		position.y += 100;
		SelectAndDrawWideItem(game.LS("MENU_GOTO_MAIN"), position, 1, false, 7);
	}	

	/// <summary>
	/// Booster page: a header showing booster_max, a bonus counter over a fixed 20, three capacity
	/// checks 64 apart on the right, and five booster rows 80 apart on the left.
	/// </summary>
	public void DrawPauseBoosts(){
		Vector2 pos = position;
		Vector2 off = Vector2.right * (ai[6] * ai[6] * SCR_SLIDE);

		pos.y -= 216;
		DrawStringSmallShadow(game.LS("BOOST_EQUIP1") + " " + game.player.booster_max + " " + game.LS("BOOST_EQUIP2"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi4, game.C_ui_bg2);

		off = Vector2.right * (ai[8] * ai[8] * SCR_SLIDE);
		pos.y = position.y - 156;
		pos.x = position.x + 400;
		game.DrawQuadUI(pos + off, CN_ITEM_H, CN_ITEM_H, game.C_ui_hi2, 1, 9);

		pos.y += CN_ITEM_H + 16;
		off = Vector2.right * (ai[8] * ai[8] * SCR_SLIDE);
		DrawStringSmall(game.LS("BOOSTER_BONUS_COUNT"), pos + off, 0.8f, StringOffset.CENTER, game.C_ui_hi2);

		pos.y += CN_ITEM_H + 4;
		off = Vector2.right * (ai[9] * ai[9] * SCR_SLIDE);
		DrawSlantBarOutline(pos + off, 56, 24, game.C_ui_bg2, 1, 22);
		DrawStringSmallShadow(I2S(game.player.BoosterCollected()) + " / " + I2S(20), pos + off - Vector2.up, 1.2f, StringOffset.CENTER, game.C_ui_hi4, game.C_ui_fg1);

		pos.y += 88;
		for(int i=0;i<3;i++){
			DrawBoosterCheck(pos, i);
			pos.y += 64;
		}

		pos.y = position.y - 160;
		pos.x = position.x - CN_ITEM_W;
		for(int i=0;i<5;i++){
			DrawBoosterSelectItem(pos, i);
			pos.y += CN_ITEM_H * 2;
		}
	}

	/// <summary>
	/// Check idx is lit while idx is less than booster_max; unlit checks show idx × 10, that is 0,
	/// 10 or 20. Each check slides with ai[8 − idx].
	/// </summary>
	public void DrawBoosterCheck(Vector2 pos, int idx){
		Vector2 off = Vector2.right * (ai[8 - idx] * ai[8 - idx] * SCR_SLIDE);

		game.DrawQuadBarHorizontal(pos + off, 30, 30, 64, game.C_ui_bg2, 6);

		Color border = game.C_ui_fg2;
		Color bg = game.C_ui_fg1;

		if(idx < game.player.booster_max){
			border = game.C_ui_hi2;
			bg = game.C_ui_hi4;
		}
		game.DrawQuadUI(pos + off - Vector2.right * BC_W, LARGE_STRING, LARGE_STRING, bg, 1, 2);
		game.DrawQuadUI(pos + off - Vector2.right * BC_W, 21, 21, border, 1, 29);
		DrawStringSmallShadow("x" + I2S(idx + 1), pos + off - Vector2.right * BC_W + Vector2.one * 7, 1, StringOffset.CENTER, game.C_ui_fg4, game.C_ui_fg0);
		game.DrawQuadUI(pos + off + Vector2.right * BC_W, LARGE_STRING, LARGE_STRING, bg, 1, 6);
		if(idx < game.player.booster_max){
			game.DrawQuadUI(pos + off + Vector2.right * BC_W, 21, 21, border, 1, 69);
			game.DrawQuadUI(pos + off + Vector2.right * BC_W, 20, 20, bg, 1, 24);
		}else{
			DrawStringSmallShadow(I2S(idx * 10), pos + off + Vector2.right * BC_W - Vector2.up, 1, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_bg2);
		}
	}

	/// <summary>
	/// Truncates the value to int before formatting.
	/// </summary>
	public string I2S(long idx){
		return I2S((int)idx);
	}

	/// <summary>
	/// In mirrored layout, numbers of two or more digits come back reversed, so 123 becomes "321".
	/// Values from 0 to 9 and all negative values are returned unchanged.
	/// </summary>
	public string I2S(int idx){
		string val = idx.ToString();
		if(game.just_right && idx > 9){
			char[] charArray = val.ToCharArray();
			Array.Reverse(charArray);
			return new string(charArray);
		}
		return val;
	}

	/// <summary>
	/// Status page: three portraits, a two-column upgrade list 39 apart, two collection counters
	/// and four progress counters, each sliding with its own mix of ai entries so they arrive one
	/// after another.
	/// </summary>
	public void DrawPauseStatus(){
		Vector2 pos = position;
		Vector2 off = Vector2.right * (ai[7] * ai[7] * -SCR_SLIDE);

		pos.x -= 420;
		pos.y -= 166;
		DrawGirlPortrait(pos + off, PPGirl.BUTTERCUP);

		pos.x += 150;
		off = Vector2.right * (ai[6] * ai[6] * -SCR_SLIDE);
		DrawGirlPortrait(pos + off, PPGirl.BLOSSOM);

		pos.x += 150;
		off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);
		DrawGirlPortrait(pos + off, PPGirl.BUBBLES);

		pos.y = position.y - 80;
		pos.x = position.x - 270;
		off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);

		DrawStringSmallShadow(game.LS("UPGRADE_HEADER"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_bg2);

		pos.x -= 137;
		pos.y += 38;

		float dist = 39;

		// LEFT COLUMN

		off = Vector2.right * (ai[5] * ai[6] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[0] > 0, UpgradeSubType.ABILITY_PUNCH);
		pos.y += dist;

		off = Vector2.right * (ai[6] * ai[6] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[4] > 0, UpgradeSubType.ABILITY_MAP);
		pos.y += dist;

		off = Vector2.right * (ai[6] * ai[7] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[5] > 0, UpgradeSubType.ABILITY_FLY);
		pos.y += dist;

		off = Vector2.right * (ai[7] * ai[7] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.weapon_level[0] > 0, UpgradeSubType.WEAPON_ENERGY);
		pos.y += dist;

		off = Vector2.right * (ai[7] * ai[8] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[6] > 0, UpgradeSubType.ABILITY_DASH);
		pos.y += dist;

		off = Vector2.right * (ai[8] * ai[8] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.weapon_level[1] > 0, UpgradeSubType.WEAPON_LASER);
		pos.y += dist;

		off = Vector2.right * (ai[8] * ai[9] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.weapon_level[3] > 0, UpgradeSubType.WEAPON_GIRL);

		// RIGHT COLUMN
		pos.x += 274;
		pos.y = position.y - 42;

		off = Vector2.right * (ai[4] * ai[5] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[1] > 0, UpgradeSubType.ABILITY_CHARGE);
		pos.y += dist;

		off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[7] > 0, UpgradeSubType.ABILITY_BASH);
		pos.y += dist;

		off = Vector2.right * (ai[5] * ai[6] * -SCR_SLIDE);
		// The second punch upgrade shows as owned when upgrade_level[0] is above 1, and the second
		// map when upgrade_level[4] is; the first levels only need a value above 0.
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[0] > 1, UpgradeSubType.ABILITY_PUNCH2);
		pos.y += dist;

		off = Vector2.right * (ai[6] * ai[6] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[9] > 0, UpgradeSubType.ABILITY_EXPLODE_ROBOTS);
		pos.y += dist;

		off = Vector2.right * (ai[6] * ai[7] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[4] > 1, UpgradeSubType.ABILITY_MAP2);
		pos.y += dist;

		off = Vector2.right * (ai[7] * ai[7] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[8] > 0, UpgradeSubType.ABILITY_DASH_DEFLECT);
		pos.y += dist;

		off = Vector2.right * (ai[7] * ai[8] * -SCR_SLIDE);
		DrawUpgradeLabel(pos + off, game.player.upgrade_level[10] > 0, UpgradeSubType.ABILITY_PUNCH_DEFLECT);

		pos.x = position.x + 182;
		pos.y = position.y - 180;

		off = Vector2.right * (ai[4] * ai[4] * SCR_SLIDE);
		DrawFragmentCounter(pos + off, game.player.HealthCollected(), 11);
		pos.x = position.x + 372;

		off = Vector2.right * (ai[5] * ai[5] * SCR_SLIDE);
		DrawFragmentCounter(pos + off, game.player.PowerCollected(), 10);

		pos.x = position.x + 52;
		pos.y = position.y - BC_W;

		off = Vector2.right * (ai[6] * ai[6] * SCR_SLIDE);
		DrawProgressCounter(pos + off, game.LS("STATUS_VISITED"), game.map_visit_count);
		pos.y += 72;

		off = Vector2.right * (ai[7] * ai[7] * SCR_SLIDE);
		DrawProgressCounter(pos + off, game.LS("STATUS_CLEARED"), game.map_clear_count);
		pos.y += 72;

		off = Vector2.right * (ai[8] * ai[8] * SCR_SLIDE);
		DrawProgressCounter(pos + off, game.LS("STATUS_DESTROYED"), game.robots_destroyed);
		pos.y += 72;

		off = Vector2.right * (ai[9] * ai[9] * SCR_SLIDE);
		// The count shown is num_saves − 1.
		DrawProgressCounter(pos + off, game.LS("STATUS_SAVES"), game.num_saves - 1);
	}

	/// <summary>
	/// Mirrored layout swaps the sides by hand: the label is right-aligned at x +460 and the count
	/// sits at +60. Normal layout left-aligns the label at pos and puts the count 400 to the right.
	/// </summary>
	public void DrawProgressCounter(Vector2 pos, string s, int count){
		DrawSlantBar(pos + Vector2.right * 232, 232, BC_W - 4, game.C_ui_bg0a, 1, 7);
		if(game.just_right){
			pos.x += 460;
			DrawStringSmallShadow(s, pos - Vector2.up, 1, StringOffset.RIGHT, game.C_ui_hi3, game.C_ui_bg1, 310);
			pos.x -= 400;
			DrawSlantBarOutline(pos, 56, 24, game.C_ui_bg2, 1, 22);
			DrawStringSmallShadow(I2S(count), pos - Vector2.up, 1, StringOffset.CENTER, game.C_ui_hi4, game.C_ui_fg1);
		}else{
			DrawStringSmallShadow(s, pos - Vector2.up, 1, StringOffset.LEFT, game.C_ui_hi3, game.C_ui_bg1, 310);
			pos.x += 400;
			DrawSlantBarOutline(pos, 56, 24, game.C_ui_bg2, 1, 22);
			DrawStringSmallShadow(I2S(count), pos - Vector2.up, 1, StringOffset.CENTER, game.C_ui_hi4, game.C_ui_fg1);
		}
	}

	/// <summary>
	/// Draws the icon, then a counter over a fixed 16 placed 72 further along y.
	/// </summary>
	public void DrawFragmentCounter(Vector2 pos, int count, int tex){
		game.DrawQuadUI(pos, CN_ITEM_H, CN_ITEM_H, game.C_ui_hi2, 1, tex);
		pos.y += 72;
		DrawSlantBarOutline(pos, 56, 24, game.C_ui_bg2, 1, 22);
		DrawStringSmallShadow("" + I2S(count) + " / " + I2S(16), pos - Vector2.up, 1.2f, StringOffset.CENTER, game.C_ui_hi4, game.C_ui_fg1);
	}

	/// <summary>
	/// Locked labels show placeholder text in dim colours; unlocked labels show game.UpgradeName
	/// with a shadow. The text starts 90 left of pos in normal layout, or ends 124 right of it in
	/// mirrored layout.
	/// </summary>
	public void DrawUpgradeLabel(Vector2 pos, bool unlocked, UpgradeSubType sub_type){
		float w = HELP_SZ;
		Color bc;
		Color fc;
		if(!unlocked){
			bc = game.C_ui_bg1;
			fc = game.C_ui_bg2;
		}else{
			bc = game.C_ui_fg2;
			fc = game.C_ui_fg5;
		}

		DrawSlantBorder(pos, w, BC_W - 16, 2, bc, fc, 1, 7);
		pos.x -= w - 12;

		if(!unlocked){
			game.DrawQuadUI(pos, BC_W - 18, BC_W - 18, game.C_ui_bg3, 1, 3);

			if(game.just_right){
				pos.x += w * 2 - 12;
				DrawStringSmall(game.LS("UPGRADE_BLANK"), pos, 0.8f, StringOffset.RIGHT, game.C_ui_bg3, 216);
			}else{
				pos.x += BC_W - 10;
				DrawStringSmall(game.LS("UPGRADE_BLANK"), pos, 0.8f, StringOffset.LEFT, game.C_ui_bg3, 216);
			}
		}else{
			game.DrawQuadUI(pos, BC_W - 18, BC_W - 18, game.C_ui_fg1, 1, 3);
			game.DrawQuadUI(pos, SMALL_STRING, SMALL_STRING, game.C_ui_fg4, 1, 8);

			if(game.just_right){
				pos.x += w * 2 - 12;
				DrawStringSmallShadow(game.UpgradeName(sub_type), pos, 0.8f, StringOffset.RIGHT, game.C_ui_hi4, game.C_ui_fg1, 216);
			}else{
				pos.x += BC_W - 10;
				DrawStringSmallShadow(game.UpgradeName(sub_type), pos, 0.8f, StringOffset.LEFT, game.C_ui_hi4, game.C_ui_fg1, 216);
			}
		}
	}

	/// <summary>
	/// Only BLOSSOM and BUBBLES can be locked, according to their unlock flags; any other girl is
	/// drawn as unlocked. A locked portrait draws its icon black at half alpha.
	/// </summary>
	public void DrawGirlPortrait(Vector2 pos, PPGirl girl){
		game.DrawQuadUI(pos, 64, 64, game.C_ui_bg1, 1, 5);

		bool is_locked = false;
		switch(girl){
		case PPGirl.BLOSSOM:
			is_locked = !game.player.blossom_unlocked;
			break;
		case PPGirl.BUBBLES:
			is_locked = !game.player.bubbles_unlocked;
			break;
		}

		game.DrawQuadUI(pos, 64, 64, is_locked ? game.C_ui_bg3 : game.C_ui_hi2, 1, 6);
		game.DrawSpriteUI(pos, 0.45f, 0.45f, is_locked ? game.C_black : game.C_white, is_locked ? 0.5f : 1, game.GirlIcon(girl));
	}

	/// <summary>
	/// Key count over a fixed 10. It goes through I2S, so mirrored layout reverses numbers with two
	/// or more digits.
	/// </summary>
	public string Quest2KeyCount(){
		return I2S(game.num_keys) + " / " + I2S(10);
	}

	/// <summary>
	/// Pause frame: the backdrop, a bottom strip with the back icon (9) and the submenu name, an
	/// optional key counter, and a top strip with three tabs (1 to 3). Quit (0) sits at the right
	/// edge, and invisible hit boxes at y ±400 also map to selection 0.
	/// </summary>
	public void DrawPauseMenuBG(){
		DrawPauseBG();

		Vector2 pos = position;
		Vector2 off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);

		pos.y += 280;
		DrawSlantBorder(pos + off, SCR_W, BC_W, 4, game.C_ui_fg0, game.C_ui_fg1, 1, 7);
		pos.x -= COL_WIDTH;

		SelectAndDrawSmallItemIcon(18, pos, 9, false, 8);
		pos.x = position.x;
		off.x = ai[7] * ai[7] * -SCR_SLIDE;
		DrawSlantBar(pos + off, 160, BC_W, game.C_ui_hi2, 1, 7);
		DrawSlantBarOutline(pos + off, 154, BC_W - 4, game.C_ui_bg3, 1, 22);
		DrawStringSmall(game.GetPauseSubMenuString(), pos + off, 1, StringOffset.CENTER, game.C_ui_bg3);

		if(game.quest2){
			off.x = ai[5] * ai[5] * -SCR_SLIDE;
			pos.x = position.x + COL_WIDTH;
			DrawSlantBorder(pos + off, 70, 25, 3, game.C_ui_fg2, game.C_ui_fg1, 1, 7);
			pos.x -= 50;
			game.DrawQuadUI(pos + off, 20, 20, game.C_lightning4, 1, 69);
			game.DrawQuadUI(pos + off, 17, 17, game.C_lightning0, 1, 79);
			pos.x += BC_W - 4;
			DrawStringSmallShadow(Quest2KeyCount(), pos + off - Vector2.up * 1, 1, StringOffset.LEFT, game.C_lightning4, game.C_lightning0);
		}

		pos.y = position.y - 280;
		pos.x = position.x;
		off = Vector2.right * (ai[5] * ai[5] * -SCR_SLIDE);
		DrawSlantBorder(pos + off, SCR_W, BC_W, 4, game.C_ui_fg0, game.C_ui_fg1, 1, 7);
		pos.x -= COL_WIDTH;
		SelectAndDrawSmallItemTab(14, pos, 1, false, 8, game.pause_next_submenu == 0);
		pos.x += COL_WIDTH;
		SelectAndDrawSmallItemTab(12, pos, 2, false, 7, game.pause_next_submenu == 1);
		pos.x += COL_WIDTH;
		SelectAndDrawSmallItemTab(13, pos, 3, false, 6, game.pause_next_submenu == 2);

		// The boost marker goes on the third tab, where pos was left. Its ring grows to 1.7 times
		// its size as map_pulse goes from 0 to 1, while its alpha falls as 1 − map_pulse².
		if(game.highlight_boost)
		{
			off = Vector2.right * (ai[6] * ai[6] * -SCR_SLIDE);
			game.DrawQuadUI(pos+off, 22, 22, game.C_ui_bg3, 1, 69);
			Color color3 = Color.Lerp(game.C_ui_hi2, game.C_ui_hi4, UnityEngine.Random.Range(0f, 1f));
			game.DrawQuadUI(pos+off, 20, 20, color3, 1.0f, 20);

			float size = 20 * (1 + game.map_pulse * 0.7f);
			game.DrawQuadUI(pos+off, size, size, color3, 1 - game.map_pulse * game.map_pulse, 6);
			 
		}

		// quit game
		pos.x = RGame.UI_RIGHT - CN_ITEM_H;
		SelectAndDrawXItem(68, pos, 0, false, 5);

		pos.x = position.x;
		pos.y = position.y - 400;
		SelectInvisButton(pos, 0);

		pos.y = position.y + 400;
		SelectInvisButton(pos, 0);
	}

	/// <summary>
	/// The selection is i + 10, so the boosters are 10 to 14. The item slides with ai[i] and ai[i +
	/// 1], and the icon with ai[i + 1].
	/// </summary>
	public void DrawBoosterSelectItem(Vector2 pos, int i){
		Vector2 off = Vector2.zero;
		Color iconbgcolor = game.C_ui_fg2;
		off.x = ai[i+1] * ai[i+1] * -SCR_SLIDE;
		bool highlight = SelectAndDrawBoosterItem(pos, i + 10, i, game.player.booster_active[i]);

		pos.x -= CN_ITEM_W * 0.74f;
		// A booster not yet found shows a blank icon and placeholder text, which move to the right
		// side in mirrored layout.
		if(!game.player.booster_got[i]){
			game.DrawQuadUI(pos + off, CP_DOWN, CP_DOWN, highlight ? game.C_ui_hi2 : game.C_ui_fg3, 1, 45);

			if(game.just_right){
				pos.x += 548;
				DrawStringSmall(game.LS("BOOSTER_BLANK"), pos + off, 1, StringOffset.RIGHT, highlight ? game.C_ui_hi2 : game.C_ui_fg2, 500);
			}else{
				pos.x += HEART_SPC;
				DrawStringSmall(game.LS("BOOSTER_BLANK"), pos + off, 1, StringOffset.LEFT, highlight ? game.C_ui_hi2 : game.C_ui_fg2, 500);
			}
		}else{
			if(game.player.booster_active[i]){
				if(highlight){
					iconbgcolor = Color.Lerp(game.C_ui_hi3, game.C_ui_hi4, UnityEngine.Random.Range(0f,1f));
				}else{
					iconbgcolor = Color.Lerp(game.C_ui_fg4, game.C_ui_fg5, UnityEngine.Random.Range(0f,1f));
				}
				// An active booster gets a backing square whose colour and size (34 to 36) are
				// re-rolled every frame, so it shimmers.
				float i_sz = UnityEngine.Random.Range(34f,36f);
				game.DrawQuadUI(pos + off, i_sz, i_sz, iconbgcolor, 1, 1);

				game.DrawQuadUI(pos + off, CP_DOWN, CP_DOWN, highlight ? game.C_ui_hi2 : game.C_ui_fg3, 1, 2);
				game.DrawQuadUI(pos + off, CP_DOWN, CP_DOWN, highlight ? game.C_ui_hi4 : game.C_ui_fg5, 1, game.GetBoosterTexture0(i));
			}else{
				game.DrawQuadUI(pos + off, CP_DOWN, CP_DOWN, highlight ? game.C_ui_hi3 : game.C_ui_fg4, 1, game.GetBoosterTexture0(i));
			}
			// The name sits at y −12 and the description at +11 from the row, limited to 500 and
			// 480. Mirrored layout right-aligns both 548 to the right.
			if(game.just_right){
				pos.x += 548;
				pos.y -= 12;
				if(game.player.booster_active[i]){
					DrawStringSmallShadow(game.BoosterName((PPGBooster)i), pos + off, 0.9f, StringOffset.RIGHT, highlight ? game.C_ui_hi4 : game.C_ui_fg5, game.C_ui_fg2, 500);
				}else{
					DrawStringSmallShadow(game.BoosterName((PPGBooster)i), pos + off, 0.9f, StringOffset.RIGHT, highlight ? game.C_ui_hi2 : game.C_ui_fg3, game.C_ui_fg1, 500);
				}
				pos.y += 23;
				pos.x -= 16;
				DrawStringSmall(game.BoosterDesc((PPGBooster)i), pos + off, 0.75f, StringOffset.RIGHT, highlight ? game.C_ui_hi2 : game.C_ui_fg2, 480);
			}else{
				pos.x += HEART_SPC;
				pos.y -= 12;
				if(game.player.booster_active[i]){
					DrawStringSmallShadow(game.BoosterName((PPGBooster)i), pos + off, 0.9f, StringOffset.LEFT, highlight ? game.C_ui_hi4 : game.C_ui_fg5, game.C_ui_fg2, 500);
				}else{
					DrawStringSmallShadow(game.BoosterName((PPGBooster)i), pos + off, 0.9f, StringOffset.LEFT, highlight ? game.C_ui_hi2 : game.C_ui_fg3, game.C_ui_fg1, 500);
				}
				pos.y += 23;
				pos.x += 16;
				DrawStringSmall(game.BoosterDesc((PPGBooster)i), pos + off, 0.75f, StringOffset.LEFT, highlight ? game.C_ui_hi2 : game.C_ui_fg2, 480);
			}
		}
	}

	/// <summary>
	/// Standard popup: the backdrop slides in from one side with ai[0], and from the other side the
	/// title slides in at y −18 with ai[4] and the body at +18 with ai[8]. The body width is
	/// limited to 1090.
	/// </summary>
	public void DrawPopup2Line(Vector2 pos, string s1, string s2){
		Vector2 off = Vector2.zero;

		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_ui_bg0, game.C_ui_bg2, 1, 7);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(s1, pos + off - Vector2.up * CN_ITEM_H2, 1.2f, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg1);

		off.x = ai[8] * ai[8] * SCR_SLIDE;
		DrawStringSmall(s2, pos + off + Vector2.up * CN_ITEM_H2, 1, StringOffset.CENTER, game.C_ui_hi3, 1090);
	}

	/// <summary>
	/// Same layout as DrawPopup2Line with the fg palette.
	/// </summary>
	public void DrawPopup2LineAlt(Vector2 pos, string s1, string s2){
		Vector2 off = Vector2.zero;

		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_ui_fg0, game.C_ui_fg2, 1, 7);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(s1, pos + off - Vector2.up * CN_ITEM_H2, 1.2f, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg1);

		off.x = ai[8] * ai[8] * SCR_SLIDE;
		DrawStringSmall(s2, pos + off + Vector2.up * CN_ITEM_H2, 1, StringOffset.CENTER, game.C_ui_fg4, 1090);
	}

	/// <summary>
	/// Highlighted variant. An outer outline grows with game.pulse4 (44 + 3 × pulse4) while its
	/// alpha falls as 1 − pulse4 / 2π, so if pulse4 runs from 0 to 2π the outline widens to about
	/// 62.8 as it reaches alpha 0. The colours flicker every frame.
	/// </summary>
	public void DrawPopup2LineFlashyYellow(Vector2 pos, string s1, string s2){
		Vector2 off = Vector2.zero;

		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		Color c = Color.Lerp(game.C_lightning3, game.C_lightning4, UnityEngine.Random.Range(0f, 1f));
		DrawSlantBarOutline(pos + off, TRAIL_W, 44 + game.pulse4 * 3, c, (1 - game.pulse4 / (Mathf.PI * 2f)), 22);
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_ui_bg0, c, 1, 7);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(s1, pos + off - Vector2.up * CN_ITEM_H2, 1.2f, StringOffset.CENTER, game.C_lightning5, game.C_lightning0);

		off.x = ai[8] * ai[8] * SCR_SLIDE;
		DrawStringSmall(s2, pos + off + Vector2.up * CN_ITEM_H2, 1, StringOffset.CENTER, game.C_lightning4, 1090);
	}

	/// <summary>
	/// Single-line popup; a non-empty s2 adds a caption at y −48.
	/// </summary>
	public void DrawPopup1Line(Vector2 pos, string s1, string s2 = ""){
		Vector2 off = Vector2.zero;

		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		DrawSlantBorder(pos + off, TRAIL_W, 26, 4, game.C_ui_bg0, game.C_ui_bg2, 1, 7);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(s1, pos + off, 1.2f, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_bg1);

		if(s2 != string.Empty){
			off.x = ai[1] * ai[1] * SCR_SLIDE;
			DrawStringSmallShadow(s2, pos + off - Vector2.up * 48, 1, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg0);
		}
	}

	/// <summary>
	/// Alternate palette; its backdrop and title slide in from the sides opposite to
	/// DrawPopup1Line.
	/// </summary>
	public void DrawPopup1LineAlt(Vector2 pos, string s1, string s2 = ""){
		Vector2 off = Vector2.zero;

		off.x = ai[0] * ai[0] * SCR_SLIDE;
		DrawSlantBorder(pos + off, TRAIL_W, 26, 4, game.C_ui_fg0, game.C_ui_fg2, 1, 7);

		off.x = ai[4] * ai[4] * -SCR_SLIDE;
		DrawStringSmallShadow(s1, pos + off, 1.2f, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_fg1);

		if(s2 != string.Empty){
			off.x = ai[1] * ai[1] * SCR_SLIDE;
			DrawStringSmallShadow(s2, pos + off - Vector2.up * 48, 1, StringOffset.CENTER, game.C_ui_fg4, game.C_ui_fg0);
		}
	}

	/// <summary>
	/// The bonus, trap, help, saved, message and new-area popups differ only in which popup layout
	/// they use and which strings they pass.
	/// </summary>
	public void DrawBonusBooster(){
		DrawPopup2LineFlashyYellow(position, game.LS("ENEMIES_CLEARED"), display_string);
	}

	public void DrawBonusBoosterMinor(){
		DrawPopup1Line(position, game.LS("ENEMIES_CLEARED"));
	}

	public void DrawTrapStart(){
		DrawPopup2Line(position, game.LS("TRAP_START_NAME"), game.LS("TRAP_START_DESC"));
	}

	public void DrawHelpPopup(){
		Vector2 pos = this.position;
		this.DrawPopup2LineAlt(this.position, this.display_string, this.display_string2);
	}

	public void DrawTrapEnd(){
		DrawPopup2Line(position, game.LS("TRAP_END_NAME"), game.LS("TRAP_END_DESC"));
	}

	public void DrawSavedGame(){
		DrawPopup1LineAlt(position, game.LS("GAME_SAVED"));
	}

	public void DrawPopupMessageMinor(){
		DrawPopup1Line(position, display_string);
	}

	public void DrawNewArea(){
		DrawPopup1Line(position, display_string, game.LS("AREA_NEW"));
	}

	/// <summary>
	/// Prompt for one action chosen by counter1: 0, 1, 3, 4 and 6 each show one action, while 2 and
	/// 5 show two labelled keys side by side and get a 220-wide backdrop instead of 110. Keys come
	/// from the keyboard or the gamepad set according to game.show_kb.
	/// </summary>
	public void DrawCommandPrompt(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		off.x = ai[2] * ai[2] * SCR_SLIDE;
		float w = (counter1 == 2 || counter1 == 5 ) ? 220 : 110;
		DrawSlantBorder(pos + off + Vector2.up * 14, w, 29, 3, game.C_ui_bg0, game.C_ui_bg2, 1, 7);

		KeyCode kc = KeyCode.None;
		KeyCode kc2 = KeyCode.None;
		string s = string.Empty;
		switch(counter1){
		case 0:
			kc = (game.show_kb) ? game.controller.kc_kb_dash : game.controller.kc_gp_dash;
			s = game.LS("AX_DASH");
			break;
		case 1:
			kc = (game.show_kb) ? game.controller.kc_kb_fire_left : game.controller.kc_gp_fire_left;
			kc2 = (game.show_kb) ? game.controller.kc_kb_fire_right : game.controller.kc_gp_fire_right;
			s = game.LS("AX_PUNCH_SHORT");
			break;
		case 3:
			kc = (game.show_kb) ? game.controller.kc_kb_fire_left : game.controller.kc_gp_fire_left;
			kc2 = (game.show_kb) ? game.controller.kc_kb_fire_right : game.controller.kc_gp_fire_right;
			s = game.LS("AX_CHARGE");
			break;
		// The first key and its label are drawn here, 100 left of centre; pos then moves 200 right
		// so the shared code below draws the second pair.
		case 2:
			pos.x -= 100;
			kc = (game.show_kb) ? game.controller.kc_kb_fire_left : game.controller.kc_gp_fire_left;
			s = game.LS("AX_PUNCH_LEFT");
			DrawKeyButton(pos + off, kc, game.show_kb);
			pos.y += CP_DOWN;
			DrawStringSmallShadow(s, pos + off, 0.8f, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_bg3, CN_ITEM_W2);
			pos.y -= CP_DOWN;
			pos.x += CN_ITEM_W;
			kc = (game.show_kb) ? game.controller.kc_kb_fire_right : game.controller.kc_gp_fire_right;
			s = game.LS("AX_PUNCH_RIGHT");
			break;
		case 4:
			kc = (game.show_kb) ? game.controller.kc_kb_weapon : game.controller.kc_gp_weapon;
			s = game.LS("AX_WEAPON");
			break;
		case 5:
			pos.x -= 100;
			kc = (game.show_kb) ? game.controller.kc_kb_girl_prev : game.controller.kc_gp_girl_prev;
			s = game.LS("AX_GIRL_PREV");
			DrawKeyButton(pos + off, kc, game.show_kb);
			pos.y += 24;
			DrawStringSmallShadow(s, pos + off, 0.8f, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_bg3, CN_ITEM_W2);
			pos.y -= CP_DOWN;
			pos.x += CN_ITEM_W;
			kc = (game.show_kb) ? game.controller.kc_kb_girl_next : game.controller.kc_gp_girl_next;
			s = game.LS("AX_GIRL_NEXT");
			break;
		case 6:
			kc = (game.show_kb) ? game.controller.kc_kb_pause : game.controller.kc_gp_pause;
			s = game.LS("AX_PAUSE");
			break;
		}

		// Two keys for one action sit 40 left and 40 right of centre.
		if(kc2 != KeyCode.None){
			DrawKeyButton(pos + off - Vector2.right * CN_ITEM_H, kc, game.show_kb);
			DrawKeyButton(pos + off + Vector2.right * CN_ITEM_H, kc2, game.show_kb);
		}else{
			DrawKeyButton(pos + off, kc, game.show_kb);
		}
		pos.y += CP_DOWN;
		DrawStringSmallShadow(s, pos + off, 0.8f, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_bg3, CN_ITEM_W2);
	}

	/// <summary>
	/// Achievement popup: a pulsing outline, a heading at y −62, and the name and description from
	/// display_string and display_string2, each sliding on its own ai entry.
	/// </summary>
	public void DrawAchievementAdd(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		Color c = Color.Lerp(game.C_ui_hi3, game.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));
		DrawSlantBarOutline(pos + off, TRAIL_W, 44 + game.pulse4 * 3, game.C_ui_hi3, (1 - game.pulse4 / (Mathf.PI * 2f)), 22);
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_ui_fg2, c, 1, 7);

		off.x = ai[1] * ai[1] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("GOT_ACHIEVEMENT"), pos + off - Vector2.up * 62, 1, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_bg0, 1080);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(display_string, pos + off - Vector2.up * CN_ITEM_H2, 1.2f, StringOffset.CENTER, game.C_ui_hi4, game.C_ui_fg0, 1080);

		off.x = ai[8] * ai[8] * SCR_SLIDE;
		DrawStringSmall(display_string2, pos + off + Vector2.up * CN_ITEM_H2, 1, StringOffset.CENTER, game.C_ui_fg5, 1080);
	}

	/// <summary>
	/// While fading in, two tinted full-screen layers slide in ahead of the final one (ai cubed).
	/// Classic style then draws two pulsing squares. Modern style draws three squares that grow
	/// with their phase up to 500 as their alpha falls, scaled by anim_state4.
	/// </summary>
	public void DrawMainBG(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		if(alpha < 1){
			off.x = ai[0] * ai[0] * ai[0] * SCR_SLIDE;
			game.DrawQuadUI(pos + off, SCR_W, SCR_H, game.C_ui_bg2, 1, 0);
			off.x = ai[2] * ai[2] * ai[2] * SCR_SLIDE;
			game.DrawQuadUI(pos + off, SCR_W, SCR_H, game.C_ui_bg1, 1, 0);
		}
		off.x = ai[4] * ai[4] * ai[4] * SCR_SLIDE;
		game.DrawQuadUI(pos + off, SCR_W, SCR_H, game.C_ui_bg0, 1, 0);
		if(anim_state4 >= 0){
			if(game.opt_classic){
				float sz = CN_ITEM_W + game.pulse_out * 20;
				float sz2 = 170 + game.pulse_out * 20;
				game.DrawQuadUI(pos + off, sz, sz, game.C_ui_bg0c, anim_state4, 61);
				game.DrawQuadUI(pos + off, sz2, sz2, game.C_ui_bg0, 1, 61);
			}else{
				float sz = anim_state * 500;
				float sz2 = anim_state2 * 500;
				float sz3 = anim_state3 * 500;
				game.DrawQuadUI(pos + off, sz, sz, game.C_ui_bg0b, (1f - anim_state) * anim_state4, 61);
				game.DrawQuadUI(pos + off, sz2, sz2, game.C_ui_bg0b, (1f - anim_state2) * anim_state4, 61);
				game.DrawQuadUI(pos + off, sz3, sz3, game.C_ui_bg0b, (1f - anim_state3) * anim_state4, 61);
			}
		}
	}

	/// <summary>
	/// Draws nothing itself: it passes the position and a scale of 0.33 × scl (0.725 gives about
	/// 0.239) to the game, which draws the title.
	/// </summary>
	public void DrawTitleSimple(Vector2 pos, float scl){
		game.title_pos = pos;
		game.title_scl = 0.33f * scl;
		game.title_draw = true;
	}

	/// <summary>
	/// Main menu: three coloured streaks with sprites, the title request, load (0, faded when no
	/// slot is used), new game (1), options (2) and two text links (4 and 5).
	/// </summary>
	public void DrawMainMenu(){
		int hover = game.mouse_menu_selection;

		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		pos.y -= 178;
		pos.x += 365;

		Color col;
		if(game.opt_classic){
			// RANDOM HOTPINK!
			off.x = ai[4] * ai[4] * -SCR_SLIDE;
			// Each streak colour is re-rolled every frame within a narrow hue, saturation and
			// brightness range, so it shimmers; HSBColor.ConvertToColor turns the three values
			// into a Color.
			col = HSBColor.ConvertToColor(UnityEngine.Random.Range(0.56f,0.58f), UnityEngine.Random.Range(0.65f,0.75f), UnityEngine.Random.Range(0.97f,1f));
			game.DrawQuadUI(pos + off - Vector2.right * TRAIL_X + Vector2.up * 7, TRAIL_W, TRAIL_H, col, 1, 73);
			game.DrawSpriteUI(pos + off, 0.3f, 0.3f, game.C_white, 1, 84);
			pos.y += HEART_SPC - 5;
			pos.x += 65;
			off.x = ai[2] * ai[2] * -SCR_SLIDE;
			col = HSBColor.ConvertToColor(UnityEngine.Random.Range(0.96f,0.97f), UnityEngine.Random.Range(0.58f,0.6f), UnityEngine.Random.Range(0.98f,1f));
			game.DrawQuadUI(pos + off - Vector2.right * TRAIL_X + Vector2.up * 16, TRAIL_W,  TRAIL_H, col, 1, 73);
			game.DrawSpriteUI(pos + off, 0.3f, 0.3f, game.C_white, 1, 83);

			pos.y += 61;
			pos.x -= 60;
			off.x = ai[6] * ai[6] * -SCR_SLIDE;
			col = HSBColor.ConvertToColor(UnityEngine.Random.Range(0.33f,0.35f), UnityEngine.Random.Range(0.55f,0.65f), UnityEngine.Random.Range(0.95f,1f));
			game.DrawQuadUI(pos + off - Vector2.right * TRAIL_X + Vector2.up * 6, TRAIL_W, TRAIL_H, col, 1, 73);
			game.DrawSpriteUI(pos + off, 0.3f, 0.3f, game.C_white, 1, 85);
		}else{
			// RANDOM SKYBLUE!
			off.x = ai[4] * ai[4] * -SCR_SLIDE;
			col = HSBColor.ConvertToColor(UnityEngine.Random.Range(0.63f,0.64f), UnityEngine.Random.Range(0.5f,0.6f), UnityEngine.Random.Range(0.97f,1f));
			game.DrawQuadUI(pos + off - Vector2.right * TRAIL_X + Vector2.up * SMALL_STRING, TRAIL_W, TRAIL_H, col, 1, 73);
			game.DrawSpriteUI(pos + off, 0.3f, 0.3f, game.C_white, 1, 72);
			pos.y += HEART_SPC - 5;
			pos.x += 75;
			off.x = ai[2] * ai[2] * -SCR_SLIDE;
			col = HSBColor.ConvertToColor(UnityEngine.Random.Range(0.96f,0.97f), UnityEngine.Random.Range(0.5f,0.55f), UnityEngine.Random.Range(0.95f,1f));
			game.DrawQuadUI(pos + off - Vector2.right * TRAIL_X + Vector2.up * 20, TRAIL_W,  TRAIL_H, col, 1, 73);
			game.DrawSpriteUI(pos + off, 0.3f, 0.3f, game.C_white, 1, 70);

			pos.y += 61;
			pos.x -= HEART_SPC;
			off.x = ai[6] * ai[6] * -SCR_SLIDE;
			col = HSBColor.ConvertToColor(UnityEngine.Random.Range(0.33f,0.34f), UnityEngine.Random.Range(0.4f,0.5f), UnityEngine.Random.Range(0.95f,1f));
			game.DrawQuadUI(pos + off - Vector2.right * TRAIL_X + Vector2.up * 9, TRAIL_W, TRAIL_H, col, 1, 73);
			game.DrawSpriteUI(pos + off, 0.3f, 0.3f, game.C_white, 1, 71);
		}

		pos.y = position.y - 160;
		pos.x = position.x;
		off.x = ai[3] * ai[3] * ai[3] * SCR_SLIDE;

		// The title is requested only while the integer value of the game state is below 11.
		if((int)game.game_state < 11){
			game.title_pos = pos + off;
			game.title_scl = 0.315f;
			game.title_draw = true;
		}

		off.x = ai[6] * ai[6] * ai[6] * SCR_SLIDE;

		pos.y += HEART_SPC - 5;
		pos.x = position.x;
		off.x = ai[2] * ai[2] * SCR_SLIDE;
		pos.y += 120;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y += 56;
		SelectAndDrawWideItem(game.LS("MENU_LOAD_GAME"), pos, 0, !game.any_slots_used, 4);
		pos.y += 88;
		SelectAndDrawWideItem(game.LS("MENU_NEW_GAME"), pos, 1, false, 5);
		
		pos.y += 56;
		off.x = ai[3] * ai[3] * SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);
		pos.y += 56;
		SelectAndDrawSmallItem(game.LS("MENU_OPTIONS"), pos, 2, false, 6, false);

		pos.y = RGame.UI_BOTTOM - 24;
		pos.x = RGame.UI_LEFT + 114;

		pos.x = position.x - 408;
		game.cur_font = game.font[1];
		SelectAndDrawTextItem(game.LS("PRIVACY_POLICY"), pos, 4, false, 8, POPUP_LEFT2);

		pos.x = position.x + 408;
		SelectAndDrawTextItem(game.LS("MORE_CN"), pos, 5, false, 4, POPUP_LEFT2);

		game.cur_font = game.font[0];

		// hover is the value from before this draw. Putting it back discards any hit-test changes
		// the items above made, once the state has left the main menu.
		if(game.game_state != GameState.GS_MAIN_MENU){
			// clear mouse selection if switching to game readiness window
			game.mouse_menu_selection = hover;
		}
	}

	/// <summary>
	/// Difficulty list: three wide items (0 to 2), the first faded during quest2, plus a back icon
	/// (3).
	/// </summary>
	public void DrawDifficultySelect(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		pos.y -= 188;
		off.x = ai[1] * ai[1] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("DIFF_SELECT_TITLE"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg2);
		off.x = ai[2] * ai[2] * SCR_SLIDE;
		pos.y += 44;

		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y += 56;
		SelectAndDrawWideItem(game.LS(game.diff_string[0]), pos, 0, game.quest2, 4);
		pos.y += 88;
		SelectAndDrawWideItem(game.LS(game.diff_string[1]), pos, 1, false, 5);
		pos.y += 88;
		SelectAndDrawWideItem(game.LS(game.diff_string[2]), pos, 2, false, 6);

		pos.y += 56;
		off.x = ai[3] * ai[3] * SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y = RGame.UI_BOTTOM - 44;
		pos.x = RGame.UI_LEFT + POWER_SZ;
		SelectAndDrawSmallItemIcon(18, pos, 3, false, 8, true);
	}

	/// <summary>
	/// Quest choice (0, and 1, which stays faded until quest 2 is unlocked) and style choice (2
	/// modern, 3 classic), where the outline marks the current style. Back is 4.
	/// </summary>
	public void DrawQuestSelect(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		pos.y -= 214;
		off.x = ai[1] * ai[1] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("QUEST_SELECT_TITLE"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg2);
		off.x = ai[2] * ai[2] * SCR_SLIDE;
		pos.y += CN_ITEM_H + 4;

		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y += 56;
		SelectAndDrawWideItem(game.LS("QUEST1_NAME"), pos, 0, false, 4);
		pos.y += 88;
		SelectAndDrawWideItem(game.LS("QUEST2_NAME"), pos, 1, !game.q2_unlocked, 5);
		pos.y += 56;
		off.x = ai[3] * ai[3] * SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		off.x = ai[2] * ai[2] * SCR_SLIDE;
		pos.y += CN_ITEM_H;
		DrawStringSmallShadow(game.LS("OPT_STYLE"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg2);
		pos.y += 76;
		SelectAndDrawSmallItem(game.LS("STYLE_MODERN"), pos - Vector2.right * 250, 2, false, 6, !game.opt_classic);
		SelectAndDrawSmallItem(game.LS("STYLE_CLASSIC"), pos + Vector2.right * 250, 3, false, 5, game.opt_classic);

		pos.y = RGame.UI_BOTTOM - 44;
		pos.x = RGame.UI_LEFT + POWER_SZ;
		SelectAndDrawSmallItemIcon(18, pos, 4, false, 8, true);
	}

	/// <summary>
	/// Three save slots 116 apart; back is 3.
	/// </summary>
	public void DrawSaveSlotSelect(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		pos.y -= BOSS_METER_SZ;
		off.x = ai[1] * ai[1] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("SAVE_SLOT_TITLE"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg2);
		off.x = ai[2] * ai[2] * SCR_SLIDE;
		pos.y += CN_ITEM_H + 4;

		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y += 56;
		DrawSaveSlot(pos, 0);
		pos.y += 116;
		DrawSaveSlot(pos, 1);
		pos.y += 116;
		DrawSaveSlot(pos, 2);

		pos.y += 96;
		off.x = ai[3] * ai[3] * SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y = RGame.UI_BOTTOM - 44;
		pos.x = RGame.UI_LEFT + POWER_SZ;
		SelectAndDrawSmallItemIcon(18, pos, 3, false, 8, true);
	}

	/// <summary>
	/// The slot button uses ai[slot + 4] and ai[slot + 5], and the info line uses ai[slot + 6]. The
	/// line shows area on the left, percent in the centre and difficulty on the right, or an empty
	/// marker, and its colour follows the selection.
	/// </summary>
	public void DrawSaveSlot(Vector2 pos, int slot){
		SelectAndDrawWideItem(game.LS("SAVE_SLOT_NAME") + " " + (slot + 1), pos, slot, false, slot + 4);

		pos.y += 54;

		Color c = (game.menu_selection == slot) ? game.C_ui_hi2 : game.C_ui_bg3;

		Vector2 off = Vector2.zero;
		off.x = ai[slot + 6] * ai[slot + 6] * -SCR_SLIDE;

		DrawSlantBarOutline(pos + off + Vector2.up, 412, 15.5f, game.C_ui_bg1, 1, 23);

		if(game.SlotUsed(slot, false)){
			DrawStringSmall(game.GetSaveSlotArea(slot), pos + off - Vector2.right * 400, 0.88f, StringOffset.LEFT, c, 340);

			// Only the percent is drawn with game.just_right cleared; the flag is put back before
			// the difficulty, which still uses mirrored placement.
			bool jrswap = game.just_right;
			game.just_right = false;
			DrawStringSmall(game.GetSaveSlotPercent(slot, false), pos + off, 0.88f, StringOffset.CENTER, c);
			game.just_right = jrswap;
			DrawStringSmall(game.GetSaveSlotDifficulty(slot, false), pos + off + Vector2.right * 400, 0.88f, StringOffset.RIGHT, c, 340);
		}else{
			DrawStringSmall(game.LS("SAVE_EMPTY"), pos + off, 0.88f, StringOffset.CENTER, c);
		}
	}

	public void DrawLoadSlotSelect(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		pos.y -= BOSS_METER_SZ;
		off.x = ai[1] * ai[1] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("LOAD_SLOT_TITLE"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg2);
		off.x = ai[2] * ai[2] * SCR_SLIDE;
		pos.y += CN_ITEM_H + 4;

		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y += 56;
		DrawLoadSlot(pos, 0);
		pos.y += 116;
		DrawLoadSlot(pos, 1);
		pos.y += 116;
		DrawLoadSlot(pos, 2);

		pos.y += 96;
		off.x = ai[3] * ai[3] * SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y = RGame.UI_BOTTOM - 44;
		pos.x = RGame.UI_LEFT + POWER_SZ;
		SelectAndDrawSmallItemIcon(18, pos, 3, false, 8, true);
	}

	/// <summary>
	/// Same as DrawSaveSlot, except that empty slots are faded, which also keeps them from being
	/// hit-tested.
	/// </summary>
	public void DrawLoadSlot(Vector2 pos, int slot)
	{
		SelectAndDrawWideItem(game.LS("SAVE_SLOT_NAME") + " " + (slot + 1), pos, slot, !game.SlotUsed(slot, false), slot + 4);

		pos.y += 54;

		Color c = (game.menu_selection == slot) ? game.C_ui_hi2 : game.C_ui_bg3;

		Vector2 off = Vector2.zero;
		off.x = ai[slot + 6] * ai[slot + 6] * -SCR_SLIDE;

		DrawSlantBarOutline(pos + off + Vector2.up, 412, 15.5f, game.C_ui_bg1, 1, 23);

		if(game.SlotUsed(slot, false)){
			DrawStringSmall(game.GetSaveSlotArea(slot), pos + off - Vector2.right * 400, 0.88f, StringOffset.LEFT, c, 340);

			bool jrswap = game.just_right;
			game.just_right = false;
			DrawStringSmall(game.GetSaveSlotPercent(slot, false), pos + off, 0.88f, StringOffset.CENTER, c);
			game.just_right = jrswap;
			DrawStringSmall(game.GetSaveSlotDifficulty(slot, false), pos + off + Vector2.right * 400, 0.88f, StringOffset.RIGHT, c, 340);
		}else{
			DrawStringSmall(game.LS("SAVE_EMPTY"), pos + off, 0.88f, StringOffset.CENTER, c);
		}
	}

	/// <summary>
	/// Conflict page. For each slot, the result of SlotUsed(…, false) is shown on the left and
	/// SlotUsed(…, true) on the right, with a choose button under each side (0 and 1).
	/// </summary>
	public void DrawConflictSlotSelect(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		pos.y -= BOSS_METER_SZ;
		off.x = ai[1] * ai[1] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("ICLOUD_CONFLICT_NAME"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2, game.C_ui_bg2);
		pos.y += 44;

		off.x = ai[2] * ai[2] * SCR_SLIDE;
		DrawStringSmall(game.LS("MENU_LOCAL"), pos - Vector2.right * 250 + off, 1, StringOffset.CENTER, game.C_ui_hi3);
		DrawStringSmall(game.LS("MENU_ICLOUD"), pos + Vector2.right * 250 + off, 1, StringOffset.CENTER, game.C_ui_hi3);
		pos.y += CN_ITEM_H;

		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y += 56;
		DrawConflictSlot(pos, 0);
		pos.y += 88;
		DrawConflictSlot(pos, 1);
		pos.y += 88;
		DrawConflictSlot(pos, 2);

		pos.y += 66;
		off.x = ai[3] * ai[3] * SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_ui_bg2, 1, 7);

		pos.y += 88;
		SelectAndDrawSmallItem(game.LS("MENU_CHOOSE"), pos - Vector2.right * 250, 0, false, 6);
		SelectAndDrawSmallItem(game.LS("MENU_CHOOSE"), pos + Vector2.right * 250, 1, false, 4);
	}

	/// <summary>
	/// The row slides with ai[slot]. Each side shows percent and difficulty with mirroring cleared,
	/// or the empty marker.
	/// </summary>
	public void DrawConflictSlot(Vector2 pos, int slot){
		Vector2 off = Vector2.zero;
		off.x = ai[slot] * ai[slot] * -SCR_SLIDE;

		pos.y += 20; 		// backdrop offset
		DrawSlantBar(pos + off, 640, 20, game.C_ui_bg0c, 1, 7);
		DrawStringSmallShadow(game.LS("SAVE_SLOT_NAME") + " " + (slot + 1), pos + off - Vector2.up * CN_ITEM_H, 0.88f, StringOffset.CENTER, game.C_ui_hi3, game.C_ui_bg1);
		pos.x -= 250;
		if(game.SlotUsed(slot, false)){
			bool jrswap = game.just_right;
			game.just_right = false;
			DrawStringSmall(game.GetSaveSlotPercent(slot, false) + " - " + game.GetSaveSlotDifficulty(slot, false), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2);
			game.just_right = jrswap;
		}else{
			DrawStringSmall(game.LS("SAVE_EMPTY"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2);
		}

		pos.x += 500;
		if(game.SlotUsed(slot, true)){
			bool jrswap = game.just_right;
			game.just_right = false;
			DrawStringSmall(game.GetSaveSlotPercent(slot, true) + " - " + game.GetSaveSlotDifficulty(slot, true), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2);
			game.just_right = jrswap;
		}else{
			DrawStringSmall(game.LS("SAVE_EMPTY"), pos + off, 1, StringOffset.CENTER, game.C_ui_hi2);
		}
	}

	/// <summary>
	/// HUD bars: health, power, an optional room-cleared line and a weapon line that shows while
	/// weapon_flash is active. Each slides in by ai² × SCR_W.
	/// </summary>
	public void DrawPlayerStatus()
	{
		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		pos.x = RGame.UI_LEFT + 44;
		off.x = ai[2] * ai[2] * -SCR_W;

		// The bar length grows with the upgrade as 72 × (level + 4) / 4, so level 0 gives 72 and
		// level 2 gives 108.
		float hp_base = 72 * ((game.player.upgrade_level[3] + 4) * 0.25f);
		float sz;
		Color c = game.C_ui_bg0;
		Color c2 = Color.Lerp(game.C_ui_bg3, game.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));
		if(game.player.health_flash > 0)
		{
			// A flash value of 0.2 or more gives a full flash bar; smaller values fade it in
			// proportion.
			sz = UnityEngine.Mathf.Clamp01(game.player.health_flash * 5);

			c = Color.Lerp(c, c2, sz);
			DrawSlantBar(pos + off, (hp_base * 2) + 1, 22, c2, sz * UnityEngine.Random.Range(0.7f, 1f), 7);
		}
		DrawSlantBarOutline(pos + off, hp_base * 2, 20, c, 1, 22);

		off.x = ai[4] * ai[4] * -SCR_W;
		// The fill is scaled by the hit-point fraction: at half health 72 becomes 36, and the
		// fill's centre moves from 71 to 35.
		hp_base *= game.player.hit_points / game.player.hp_max;

		c2 = Color.Lerp(game.C_ui_bg3, game.C_ui_hi2, UnityEngine.Random.Range(0.35f, 0.65f));
		DrawSlantBar(pos + off + Vector2.right * (hp_base - 1), hp_base, SMALL_STRING, c2, 1, 7);

		DrawSlantBar(pos + off - Vector2.right * 34, BC_W, 20, c, 1, 7);

		// health icon
		c = Color.Lerp(game.C_ui_bg2, game.C_ui_hi4, game.player.health_flash);
		game.DrawQuadUI(pos + off - Vector2.right * 16 - Vector2.up, 21, 21, c, 1, 59);
		game.DrawQuadUI(pos + off - Vector2.right * 16 - Vector2.up, 21, 21, game.C_ui_bg4, 1, 60);

		pos.y += CN_ITEM_H;
		off.x = ai[6] * ai[6] * -SCR_W;

		hp_base = 72 * ((game.player.upgrade_level[2] + 4) * 0.25f);
		c = game.C_lightning0;
		c2 = Color.Lerp(game.C_lightning1, game.C_lightning3, UnityEngine.Random.Range(0f, 1f));
		if(game.player.power_flash > 0)
		{
			sz = UnityEngine.Mathf.Clamp01(game.player.power_flash * 5);

			c = Color.Lerp(c, c2, sz);
			DrawSlantBar(pos + off, (hp_base * 2) + 1, SMALL_STRING, c2, sz * UnityEngine.Random.Range(0.5f, 1f), 7);
		}
		DrawSlantBarOutline(pos + off, hp_base * 2, TRAIL_H, c, 1, 23);

		off.x = ai[8] * ai[8] * -SCR_W;

		hp_base *= game.player.power_points / game.player.pp_max;

		c2 = Color.Lerp(game.C_lightning1, game.C_lightning3, UnityEngine.Random.Range(0.4f, 0.8f));
		DrawSlantBar(pos + off + Vector2.right * (hp_base - 1), hp_base, 8, c2, 1, 7);

		DrawSlantBar(pos + off - Vector2.right * 34, BC_W, TRAIL_H, c, 1, 7);

		// power icon
		c = Color.Lerp(game.C_lightning1, game.C_lightning5, game.player.power_flash);
		game.DrawQuadUI(pos + off - Vector2.right * 16, 13.5f, 13.5f, c, 1, 58);
		game.DrawQuadUI(pos + off - Vector2.right * 16, 13.5f, 13.5f, game.C_lightning2, 1, 57);

		// The lines below use a fixed length of 216.
		hp_base = 216;

		// area cleared line
		if(game.map_room[game.room_num].cleared){
			pos.y += BC_W;
			off.x = ai[6] * ai[6] * -SCR_W;
			c = game.C_ui_fg0;
			DrawSlantBarOutline(pos + off, hp_base, TRAIL_H, c, 1, 23);
			DrawSlantBar(pos + off - Vector2.right * 34, BC_W, TRAIL_H, c, 1, 7);

			game.DrawQuadUI(pos + off - Vector2.right * 16, 11.8f, 11.8f, game.C_ui_fg3, 1, 69);
			game.DrawQuadUI(pos + off - Vector2.right * 16, 11.5f, 11.5f, game.C_ui_fg1, 1, 24);
			DrawStringSmall(game.LS("ENEMIES_CLEARED"), pos + off + Vector2.right * 116 - Vector2.up, 0.7f, StringOffset.CENTER, game.C_ui_fg3, CN_ITEM_W);
		}

		// weapon status line
		if(game.player.weapon_flash > 0){
			// anim_state4 ramps at 5 per second inside Draw, so the line takes 0.2 s to slide in
			// or out and is skipped entirely at 0.
			anim_state4 = Mathf.Min(1, anim_state4 + RGame.FRAMETIME_ACTUAL * 5);
		}else{
			anim_state4 = Mathf.Max(0, anim_state4 - RGame.FRAMETIME_ACTUAL * 5);
		}
		if(anim_state4 > 0){
			pos.y += BC_W;
			off.x = (1f - anim_state4) * (1f - anim_state4) * -SCR_W;
			c = game.C_ui_bg0;
			DrawSlantBarOutline(pos + off, hp_base, TRAIL_H, c, 1, 23);
			DrawSlantBar(pos + off - Vector2.right * 34, BC_W, TRAIL_H, c, 1, 7);

			// The icon brightens only while weapon_flash is above 2.5, and is fully bright at 3.0.
			c = Color.Lerp(game.C_ui_bg3, game.C_ui_hi3, UnityEngine.Mathf.Max(0, game.player.weapon_flash - 2.5f) * 2f);
			game.DrawQuadUI(pos + off - Vector2.right * 16, 11.8f, 11.8f, c, 1, 69);
			game.DrawQuadUI(pos + off - Vector2.right * 16, 10.3f, 10.3f, game.C_ui_bg1, 1, game.GetWeaponIcon());

			DrawStringSmall(game.GetWeaponName(), pos + off + Vector2.right * 12 - Vector2.up, 0.7f, StringOffset.LEFT, c);
		}
	}

	/// <summary>
	/// Heart idx shows the part of hit_points / 25 beyond idx, clamped to 0 to 1: with 60 hit
	/// points heart 2 is 0.4 full and heart 3 is empty. The inner sprite scales with that fraction.
	/// </summary>
	public void DrawHeart(Vector2 pos, int idx)
	{
		float hearts = (game.player.hit_points / 25f);
		hearts = UnityEngine.Mathf.Clamp01(hearts - idx);
		Vector2 s = Vector2.one;

		if (hearts > 0)
		{
			game.DrawSpriteUI(pos + s, HEART_SZ, HEART_SZ, game.C_ui_bg1, 1, 7);
			game.DrawSpriteUI(pos - s, HEART_SZ, HEART_SZ, game.C_ui_bg3, 1, 7);

			Color c;
			// A partly filled first heart flickers over the full colour range instead of 0.2 to 1.
			if(idx == 0 && hearts < 0.99f){
				c = Color.Lerp(game.C_ui_bg3, game.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));
			}else{
				c = Color.Lerp(game.C_ui_bg3, game.C_ui_hi2, UnityEngine.Random.Range(0.2f, 1f));
			}
			
			game.DrawSpriteUI(pos - Vector2.up, HEART_SZ * hearts, HEART_SZ * hearts, c, 1, 7);
		}else{
			game.DrawSpriteUI(pos + s, HEART_SZ, HEART_SZ, game.C_ui_bg0, 1, 7);
			game.DrawSpriteUI(pos - s, HEART_SZ, HEART_SZ, game.C_ui_bg2, 1, 7);
		}
	}

	/// <summary>
	/// Upgrade popup: a pulsing outline, a small heading from display_string3 at y −57, the name
	/// and description 244 left of centre, and an icon at x −300, or +300 in mirrored layout.
	/// </summary>
	public void DrawGotUpgrade(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		Color c = Color.Lerp(game.C_upgrade2, game.C_upgrade4, UnityEngine.Random.Range(0f, 1f));
		off.x = ai[0] * ai[0] * -SCR_SLIDE;

		DrawSlantBarOutline(pos + off, TRAIL_W, 44 + game.pulse4 * 3, c, (1 - game.pulse4 / (Mathf.PI * 2f)), 22);
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_upgrade0, c, 1, 7);

		DrawStringSmallShadow(display_string3, pos - Vector2.up * 57 + off, 0.8f, StringOffset.CENTER, game.C_upgrade2, game.C_upgrade0, 800);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(display_string, pos + off - Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1.2f, StringOffset.LEFT_FLIP, game.C_upgrade3, game.C_upgrade1, 800);

		off.x = ai[7] * ai[7] * SCR_SLIDE;
		DrawStringSmall(display_string2, pos + off + Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1, StringOffset.LEFT_FLIP, c, 800);

		off.x = ai[8] * ai[8] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off - Vector2.right * ((game.just_right) ? -300 : POPUP_LEFT2), 36, 36, c, 1, 8);
	}

	/// <summary>
	/// Key popup with the key count and a two-layer icon; it follows the same placement rules as
	/// DrawGotUpgrade.
	/// </summary>
	public void DrawGotKey(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		Color c = Color.Lerp(game.C_lightning0, game.C_lightning1, UnityEngine.Random.Range(0f, 1f));
		off.x = ai[0] * ai[0] * -SCR_SLIDE;

		DrawSlantBarOutline(pos + off, TRAIL_W, 44 + game.pulse4 * 3, c, (1 - game.pulse4 / (Mathf.PI * 2f)));
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_lightning4, c, 1, 7);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("KEY_ACQUIRED"), pos + off - Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1.2f, StringOffset.LEFT_FLIP, game.C_lightning1, game.C_lightning3, 800);

		off.x = ai[7] * ai[7] * SCR_SLIDE;
		DrawStringSmall(Quest2KeyCount(), pos + off + Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1, StringOffset.LEFT_FLIP, c, 800);

		off.x = ai[8] * ai[8] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off - Vector2.right * ((game.just_right) ? -300 : POPUP_LEFT2), 34, 34, game.C_lightning1, 1, 5);
		game.DrawQuadUI(pos + off - Vector2.right * ((game.just_right) ? -300 : POPUP_LEFT2), 24, 24, c, 1, 79);
	}


	/// <summary>
	/// Full-screen dim at 0.8 × alpha, stacked bands, then the title, objective and three
	/// description lines, each sliding on its own ai entry.
	/// </summary>
	public void DrawQuest2Intro(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		Color c = Color.Lerp(game.C_lightning0, game.C_lightning1, UnityEngine.Random.Range(0f, 1f));

		game.DrawQuadUI(this.position, 640, 480, game.C_black, alpha * 0.8f, 0);

		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off, TRAIL_W, HELP_SZ, c, 1, 0);
		if(alpha < 1){
			off.x = ai[1] * ai[1] * -SCR_SLIDE;
			game.DrawQuadUI(pos + off, TRAIL_W, 120, game.C_lightning2, 1, 0);

			off.x = ai[2] * ai[2] * -SCR_SLIDE;
			game.DrawQuadUI(pos + off, TRAIL_W, 120, game.C_lightning3, 1, 0);
		}
		off.x = ai[3] * ai[3] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off, TRAIL_W, 120, game.C_lightning4, 1, 0);

		off.x = ai[2] * ai[2] * SCR_SLIDE;
		pos.y -= 100;
		DrawStringSmallShadow(game.LS("QUEST2_NAME"), pos + off, 1.2f, StringOffset.CENTER, game.C_lightning0, game.C_lightning2);
		pos.y += 44;
		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 22, game.C_lightning0, 1, 7);
		DrawStringSmall(game.LS("QUEST2_OBJECTIVE"), pos + off - Vector2.up * 1.5f, 1.2f, StringOffset.CENTER, game.C_lightning5, 1080);

		pos.y += 36;
		off.x = ai[5] * ai[5] * -SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_lightning2, 1, 7);

		
		c = game.C_lightning0;
		pos.x -= 400;
		pos.y += CP_DOWN;
		off.x = ai[6] * ai[6] * SCR_SLIDE;
		DrawStringSmall(game.LS("QUEST2_DESC1"), pos + off, 1, StringOffset.LEFT_FLIP, c, 940);
		pos.y += 36;
		off.x = ai[7] * ai[7] * SCR_SLIDE;
		DrawStringSmall(game.LS("QUEST2_DESC2"), pos + off, 1, StringOffset.LEFT_FLIP, c, 940);
		pos.y += 36;
		off.x = ai[8] * ai[8] * SCR_SLIDE;
		DrawStringSmall(game.LS("QUEST2_DESC3"), pos + off, 1, StringOffset.LEFT_FLIP, c, 940);
		pos.x = this.position.x;

		pos.y += CP_DOWN;
		off.x = ai[3] * ai[3] * -SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_lightning2, 1, 7);

		pos.y = position.y + 140;
		off.x = ai[1] * ai[1] * -SCR_SLIDE;
	}

	/// <summary>
	/// Same frame as DrawQuest2Intro, with the defeat line and a large congratulation string.
	/// </summary>
	public void DrawQuest2Ending(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		Color c = Color.Lerp(game.C_lightning0, game.C_lightning1, UnityEngine.Random.Range(0f, 1f));

		game.DrawQuadUI(this.position, 640, 480, game.C_black, alpha * 0.8f, 0);

		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off, TRAIL_W, HELP_SZ, c, 1, 0);
		if(alpha < 1){
			off.x = ai[1] * ai[1] * -SCR_SLIDE;
			game.DrawQuadUI(pos + off, TRAIL_W, 120, game.C_lightning2, 1, 0);

			off.x = ai[2] * ai[2] * -SCR_SLIDE;
			game.DrawQuadUI(pos + off, TRAIL_W, 120, game.C_lightning3, 1, 0);
		}
		off.x = ai[3] * ai[3] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off, TRAIL_W, 120, game.C_lightning4, 1, 0);

		off.x = ai[2] * ai[2] * SCR_SLIDE;
		pos.y -= 100;
		DrawStringSmallShadow(game.LS("QUEST2_NAME"), pos + off, 1.2f, StringOffset.CENTER, game.C_lightning0, game.C_lightning2);
		pos.y += 44;
		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 22, game.C_lightning0, 1, 7);
		DrawStringSmall(game.LS("QUEST2_DEFEATED"), pos + off - Vector2.up * 1.5f, 1.2f, StringOffset.CENTER, game.C_lightning5, 1080);

		pos.y += CN_ITEM_H;
		off.x = ai[5] * ai[5] * -SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_lightning2, 1, 7);

		pos.y += 58;
		DrawStringLargeShadow(game.LS("QUEST2_CONGRATS"), pos + off, 1.2f, StringOffset.CENTER, game.C_lightning0, game.C_lightning3, 1080);
		
		pos.x = this.position.x;
		pos.y += 60;
		off.x = ai[3] * ai[3] * -SCR_SLIDE;
		DrawSlantBar(pos + off, SCR_W, 4, game.C_lightning2, 1, 7);

		pos.y = position.y + 140;
		off.x = ai[1] * ai[1] * -SCR_SLIDE;
	}

	/// <summary>
	/// Quest message: the title at y −18 and display_string at +18, limited to 1080.
	/// </summary>
	public void DrawQuest2Message(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		Color c = Color.Lerp(game.C_lightning0, game.C_lightning1, UnityEngine.Random.Range(0f, 1f));
		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		DrawSlantBarOutline(pos + off, TRAIL_W, 44 + game.pulse4 * 3, c, (1 - game.pulse4 / (Mathf.PI * 2f)), 22);
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_lightning4, c, 1, 7);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("QUEST2_NAME"), pos + off - Vector2.up * CN_ITEM_H2, 1.2f, StringOffset.CENTER, game.C_lightning1, game.C_lightning3);

		off.x = ai[7] * ai[7] * SCR_SLIDE;
		DrawStringSmall(display_string, pos + off + Vector2.up * CN_ITEM_H2, 1, StringOffset.CENTER, c, 1080);
	}

	/// <summary>
	/// The icon texture comes from the tex_index field.
	/// </summary>
	public void DrawGotBooster(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		Color c = Color.Lerp(game.C_lightning2, game.C_lightning4, UnityEngine.Random.Range(0f, 1f));
		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		DrawSlantBarOutline(pos + off, TRAIL_W, 44 + game.pulse4 * 3, c, (1 - game.pulse4 / (Mathf.PI * 2f)), 22);
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_lightning0, c, 1, 7);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(game.LS("GOT_BOOSTER"), pos + off - Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1.2f, StringOffset.LEFT_FLIP, game.C_lightning3, game.C_lightning1, 800);

		off.x = ai[7] * ai[7] * SCR_SLIDE;
		DrawStringSmall(display_string, pos + off + Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1, StringOffset.LEFT_FLIP, c, 800);

		off.x = ai[8] * ai[8] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off - Vector2.right * ((game.just_right) ? -300 : POPUP_LEFT2), 36, 36, c, 1, tex_index);
	}

	/// <summary>
	/// The icon texture comes from counter1, which the Create overload with an int argument sets.
	/// </summary>
	public void DrawGotCollectible(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;

		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_ui_fg0, game.C_ui_fg2, 1, 7);

		off.x = ai[4] * ai[4] * SCR_SLIDE;
		DrawStringSmallShadow(display_string, pos + off - Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1.2f, StringOffset.LEFT_FLIP, game.C_ui_hi3, game.C_ui_fg1, 800);

		off.x = ai[7] * ai[7] * SCR_SLIDE;
		DrawStringSmall(display_string2, pos + off + Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1, StringOffset.LEFT_FLIP, game.C_ui_fg3, 800);

		off.x = ai[8] * ai[8] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off - Vector2.right * ((game.just_right) ? -300 : POPUP_LEFT2), 36, 36, game.C_ui_fg3, 1, counter1);
	}

	/// <summary>
	/// With an empty display_string, only display_string2 is shown, as a single line at y +2.
	/// </summary>
	public void DrawGotCollectibleMajor(){
		Vector2 pos = position;
		Vector2 off = Vector2.zero;
		Color c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));

		off.x = ai[0] * ai[0] * -SCR_SLIDE;
		DrawSlantBarOutline(pos + off, TRAIL_W, 44 + game.pulse4 * 3, c, (1 - game.pulse4 / (Mathf.PI * 2f)));
		DrawSlantBorder(pos + off, TRAIL_W, CN_ITEM_H, 4, game.C_ui_bg2, c, 1, 7);
		
		if(display_string == string.Empty){
			off.x = ai[4] * ai[4] * SCR_SLIDE;
			DrawStringSmallShadow(display_string2, pos + off + Vector2.up * 2 - Vector2.right * POPUP_LEFT1, 1.2f, StringOffset.LEFT_FLIP, game.C_ui_hi3, game.C_ui_fg1, 800);
		}else{
			off.x = ai[4] * ai[4] * SCR_SLIDE;
			DrawStringSmallShadow(display_string, pos + off - Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1.2f, StringOffset.LEFT_FLIP, game.C_ui_hi3, game.C_ui_fg1, 800);

			off.x = ai[7] * ai[7] * SCR_SLIDE;
			DrawStringSmall(display_string2, pos + off + Vector2.up * CN_ITEM_H2 - Vector2.right * POPUP_LEFT1, 1, StringOffset.LEFT_FLIP, c, 800);
		}

		off.x = ai[8] * ai[8] * -SCR_SLIDE;
		game.DrawQuadUI(pos + off - Vector2.right * ((game.just_right) ? -300 : POPUP_LEFT2), 36, 36, c, 1, counter1);
	}

	/// <summary>
	/// x and y are half-extents: after padding, the box spans pos ± (x, y). The current selection
	/// gets an extra UI_SELECT_BUFFER, so the pointer has to move further to leave it, and every
	/// box gets UI_TOUCH_BUFFER. Only the first touch position is tested.
	/// </summary>
	public void TestMouseInRect(Vector2 pos, float x, float y, int selection){
		if(selection == game.menu_selection){
			x += RGame.UI_SELECT_BUFFER;
			y += RGame.UI_SELECT_BUFFER;
		}
		x += RGame.UI_TOUCH_BUFFER;
		y += RGame.UI_TOUCH_BUFFER;
		Rect r = new Rect(pos.x - x, pos.y - y, x * 2, y * 2);
		if(r.Contains(game.controller.unity_touch_pos[0])){
			// A hit counts while a touch is down, or at any time when touch input is not in use.
			// The result goes to mouse_menu_selection, and when boxes overlap the last one tested
			// wins.
			if(game.controller.touch_frames_any > 0 || !game.controller.use_touch){
				game.mouse_menu_selection = selection;
			}
		}
	}
	
	/// <summary>
	/// The width is doubled, h is used for both height arguments, and a replaces the colour's
	/// alpha.
	/// </summary>
	public void DrawSlantBarOutline(Vector2 pos, float w, float h, Color c, float a, int tex = 22){
		c.a = a;
		game.DrawQuadBarHorizontal(pos, h, h, w * 2, c, tex);
	}

	public void DrawSlantBar(Vector2 pos, float w, float h, Color c, float a, int tex = 7){
		c.a = a;
		game.DrawQuadBarHorizontal(pos, h, h, w * 2, c, tex);
	}

	/// <summary>
	/// The outer c2 layer is oh taller and oh / 2 wider; it is drawn first so the inner c layer
	/// sits on top.
	/// </summary>
	public void DrawSlantBorder(Vector2 pos, float w, float h, float oh, Color c, Color c2, float a, int tex = 7){
		c2.a = a;
		game.DrawQuadBarHorizontal(pos, h + oh, h + oh, w * 2 + oh * 0.5f, c2, tex);
		c.a = a;
		game.DrawQuadBarHorizontal(pos, h, h, w * 2, c, tex);
	}

	/// <summary>
	/// Each piece is centred gap plus its own width away from pos, one on each side.
	/// </summary>
	public void DrawSlantSplit(Vector2 pos, float gap, float lw, float rw, float h, Color c, float a, int tex = 7){
		DrawSlantBar(pos - Vector2.right * (gap + lw), lw, h, c, a, tex);
		DrawSlantBar(pos + Vector2.right * (gap + rw), rw, h, c, a, tex);
	}

	// gap
	// lw = left width
	// rw = right width
	// h = height
	// c = color
	// a = alpha
	public void DrawSlantSplitTab(Vector2 pos, float gap, float lw, float rw, float h, Color c, float a){
		DrawSlantBar(pos - Vector2.right * (gap + lw), lw, h, c, a, 7);
		DrawSlantBar(pos + Vector2.right * (gap + rw), rw, h, c, a, 25);
	}

	/// <summary>
	/// Classic style forces a half-alpha black shadow. Text y is first nudged by 8.7 per unit of
	/// scale, and the shadow sits 2 further along y. The flip values have no case here, so they
	/// draw nothing.
	/// </summary>
	public void DrawStringLargeShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float width_limit = -1, float y_scale = 0.8f){
		pos.y += scale * LARGE_OFFSET;
		if(game.opt_classic){
			c2 = game.C_black;
			c2.a = 0.5f;
		}
		switch(so){
		case StringOffset.CENTER:
			game.DrawStringAlignCenter(s, pos + Vector2.up * 2, LARGE_STRING * scale, c2, width_limit, y_scale);
			game.DrawStringAlignCenter(s, pos, LARGE_STRING * scale, c1);
			break;
		case StringOffset.RIGHT:
			game.DrawStringAlignRight(s, pos + Vector2.up * 2, LARGE_STRING * scale, c2, width_limit, y_scale);
			game.DrawStringAlignRight(s, pos, LARGE_STRING * scale, c1);
			break;
		case StringOffset.LEFT:
			game.DrawStringAlignLeft(s, pos + Vector2.up * 2, LARGE_STRING * scale, c2, width_limit, y_scale);
			game.DrawStringAlignLeft(s, pos, LARGE_STRING * scale, c1);
			break;
		}
	}

	/// <summary>
	/// Plain large text, 25 × scale high. The flip values have no case, so they draw nothing.
	/// </summary>
	public void DrawStringLarge(string s, Vector2 pos, float scale, StringOffset so, Color c1, float width_limit = -1, float y_scale = 0.8f){
		pos.y += scale * LARGE_OFFSET;
		switch(so){
		case StringOffset.CENTER:
			game.DrawStringAlignCenter(s, pos, LARGE_STRING * scale, c1 , width_limit, y_scale);
			break;
		case StringOffset.RIGHT:
			game.DrawStringAlignRight(s, pos, LARGE_STRING * scale, c1, width_limit, y_scale);
			break;
		case StringOffset.LEFT:
			game.DrawStringAlignLeft(s, pos, LARGE_STRING * scale, c1, width_limit, y_scale);
			break;
		}
	}

	/// <summary>
	/// a replaces the colour's alpha. The flip values are not translated, so LEFT_FLIP and
	/// RIGHT_FLIP draw nothing here.
	/// </summary>
	public void DrawStringLargeAlpha(string s, Vector2 pos, float scale, StringOffset so, Color c1, float a){
		pos.y += scale * LARGE_OFFSET;
		c1.a = a;
		switch(so){
		case StringOffset.CENTER:
			game.DrawStringAlignCenter(s, pos, LARGE_STRING * scale, c1);
			break;
		case StringOffset.RIGHT:
			game.DrawStringAlignRight(s, pos, LARGE_STRING * scale, c1);
			break;
		case StringOffset.LEFT:
			game.DrawStringAlignLeft(s, pos, LARGE_STRING * scale, c1);
			break;
		}
	}

	/// <summary>
	/// Mirrored layout turns LEFT_FLIP into right-aligned text and RIGHT_FLIP into left-aligned
	/// text, negating x to mirror it about 0. Otherwise the flip values map to their plain
	/// alignment, and CENTER, LEFT and RIGHT are never mirrored.
	/// </summary>
	public void DrawStringSmall(string s, Vector2 pos, float scale, StringOffset so, Color c1, float width_limit = -1, float y_scale = 0.8f){
		// The y nudge is 5 per unit of scale, the same value as SMALL_OFFSET.
		pos.y += scale * 5;
		if(game.just_right){
			switch(so){
			case StringOffset.LEFT_FLIP:
				so = StringOffset.RIGHT;
				pos.x = -pos.x;
				break;
			case StringOffset.RIGHT_FLIP:
				so = StringOffset.LEFT;
				pos.x = -pos.x;
				break;
			}
		}else{
			switch(so){
			case StringOffset.LEFT_FLIP:
				so = StringOffset.LEFT;
				break;
			case StringOffset.RIGHT_FLIP:
				so = StringOffset.RIGHT;
				break;
			}
		}
		switch(so){
		case StringOffset.CENTER:
			game.DrawStringAlignCenter(s, pos, SMALL_STRING * scale, c1, width_limit, y_scale);
			break;
		case StringOffset.RIGHT:
			game.DrawStringAlignRight(s, pos, SMALL_STRING * scale, c1, width_limit, y_scale);
			break;
		case StringOffset.LEFT:
			game.DrawStringAlignLeft(s, pos, SMALL_STRING * scale, c1, width_limit, y_scale);
			break;
		}
	}

	/// <summary>
	/// a replaces the colour's alpha. The flip values are not translated, so they draw nothing.
	/// </summary>
	public void DrawStringSmallAlpha(string s, Vector2 pos, float scale, StringOffset so, Color c1, float a){
		pos.y += scale * 5;
		c1.a = a;
		switch(so){
		case StringOffset.CENTER:
			game.DrawStringAlignCenter(s, pos, SMALL_STRING * scale, c1);
			break;
		case StringOffset.RIGHT:
			game.DrawStringAlignRight(s, pos, SMALL_STRING * scale, c1);
			break;
		case StringOffset.LEFT:
			game.DrawStringAlignLeft(s, pos, SMALL_STRING * scale, c1);
			break;
		}
	}

	/// <summary>
	/// Uses the same flip rules as DrawStringSmall. The shadow is drawn first at +SHADOW_DIST on
	/// both axes and the text at −SHADOW_DIST, and classic style forces a half-alpha black shadow.
	/// </summary>
	public void DrawStringSmallShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float width_limit = -1, float y_scale = 0.8f){
		if(game.opt_classic){
			c2 = game.C_black;
			c2.a = 0.5f;
		}
		pos.y += scale * 5;
		if(game.just_right){
			switch(so){
			case StringOffset.LEFT_FLIP:
				so = StringOffset.RIGHT;
				pos.x = -pos.x;
				break;
			case StringOffset.RIGHT_FLIP:
				so = StringOffset.LEFT;
				pos.x = -pos.x;
				break;
			}
		}else{
			switch(so){
			case StringOffset.LEFT_FLIP:
				so = StringOffset.LEFT;
				break;
			case StringOffset.RIGHT_FLIP:
				so = StringOffset.RIGHT;
				break;
			}
		}
		switch(so){
		case StringOffset.CENTER:
			game.DrawStringAlignCenter(s, pos + Vector2.one * SHADOW_DIST, SMALL_STRING * scale, c2, width_limit, y_scale);
			game.DrawStringAlignCenter(s, pos - Vector2.one * SHADOW_DIST, SMALL_STRING * scale, c1, width_limit, y_scale);
			break;
		case StringOffset.RIGHT:
			game.DrawStringAlignRight(s, pos + Vector2.one * SHADOW_DIST, SMALL_STRING*scale, c2, width_limit, y_scale);
			game.DrawStringAlignRight(s, pos - Vector2.one * SHADOW_DIST, SMALL_STRING * scale, c1, width_limit, y_scale);
			break;
		case StringOffset.LEFT:
			game.DrawStringAlignLeft(s, pos + Vector2.one * SHADOW_DIST, SMALL_STRING * scale, c2, width_limit, y_scale);
			game.DrawStringAlignLeft(s, pos - Vector2.one * SHADOW_DIST, SMALL_STRING * scale, c1, width_limit, y_scale);
			break;
		}
	}
}
}

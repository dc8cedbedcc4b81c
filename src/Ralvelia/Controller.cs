/*
 * Turns keyboard, gamepad, mouse and touch input into per-frame counters and a movement vector
 * that the rest of the game reads from this object. Update picks the input path each frame from
 * use_touch, use_gamepad, use_icade and game.menu_use_mouse, and flips game.menu_use_mouse when
 * the other kind of input shows up. Most button counters follow one rule: a positive value counts
 * frames held, -1 marks the single frame after release, and 0 means idle. Touch and mouse
 * positions are raycast into a shared UI space, hit-tested against seven TouchButton regions and
 * turned into stick and button counters by ControllerVirtualJoystick. Rebinding works in two
 * steps: a Capture method stores the pressed KeyCode in game.captured_input, then an Assign method
 * copies it into the field picked by a menu index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// Holds the current bindings and the per-frame input state. touch_button is null until
	/// InitTouch runs, so that must happen before gameplay touch handling is reached.
	/// </summary>
	public class Controller {

		public RGame game;

		/// <summary>
		/// Movement vector with magnitude at most 1 after dead-zone and normalising; a held digital
		/// direction overrides one component to exactly -1 or 1, where -1 is up or left.
		/// </summary>
		public Vector2 stick_move;
		public Vector2 stick_look;

		/// <summary>
		/// Gamepad bindings. Several actions share a code, for example select and dash both use
		/// JoystickButton0, so one press raises both.
		/// </summary>
		public KeyCode kc_gp_select = KeyCode.JoystickButton0, kc_gp_back = KeyCode.JoystickButton1, kc_gp_lb = KeyCode.JoystickButton4, kc_gp_rb = KeyCode.JoystickButton5, kc_gp_exit = KeyCode.JoystickButton3, kc_gp_fire_left = KeyCode.JoystickButton2, kc_gp_fire_right = KeyCode.JoystickButton1, kc_gp_dash = KeyCode.JoystickButton0, kc_gp_weapon = KeyCode.JoystickButton3, kc_gp_girl_next = KeyCode.JoystickButton5, kc_gp_girl_prev = KeyCode.JoystickButton4, kc_gp_pause = KeyCode.JoystickButton7, kc_gp_up = KeyCode.JoystickButton4, kc_gp_down = KeyCode.JoystickButton6, kc_gp_left = KeyCode.JoystickButton7, kc_gp_right = KeyCode.JoystickButton5;

		/// <summary>
		/// Axis names are "Axis" followed by a number; the _num fields mirror them and are kept in
		/// step only by ConvertAxisToNum and ConvertNumToAxis.
		/// </summary>
		public string joy_x_axis = "Axis1";
		public string joy_y_axis = "Axis2";
		public int joy_x_axis_num = 1;
		public int joy_y_axis_num = 2;
		public int left_x_dir = 1;
		public int left_y_dir = 1;
		public bool show_360_names = true;
		public bool no_axis_conflict = true;

		/// <summary>
		/// Keyboard bindings. Escape serves both back and pause, and Q and E serve both the
		/// shoulder and girl-switch actions.
		/// </summary>
		public KeyCode kc_kb_up = KeyCode.UpArrow, kc_kb_down = KeyCode.DownArrow, kc_kb_left = KeyCode.LeftArrow, kc_kb_right = KeyCode.RightArrow, kc_kb_select = KeyCode.Return, kc_kb_back = KeyCode.Escape, kc_kb_lb = KeyCode.Q, kc_kb_rb = KeyCode.E, kc_kb_exit = KeyCode.Home, kc_kb_fire_left = KeyCode.A, kc_kb_fire_right = KeyCode.D, kc_kb_dash = KeyCode.S, kc_kb_weapon = KeyCode.Space, kc_kb_girl_prev = KeyCode.Q, kc_kb_girl_next = KeyCode.E, kc_kb_pause = KeyCode.Escape, kc_kb_menu_up = KeyCode.UpArrow, kc_kb_menu_down = KeyCode.DownArrow, kc_kb_menu_left = KeyCode.LeftArrow, kc_kb_menu_right = KeyCode.RightArrow, kc_ms_select = KeyCode.Mouse0;

		// Use this for initialization
		public Controller(RGame g) {
			game = g;

			// BUTTON_BUFFER is static, so this tablet value applies to every Controller, not just
			// this one.
			if (UnityManager.tablet) {
				BUTTON_BUFFER = 5;
			}

			use_touch = true;

			// Starts from the same layout that ResetGamepad uses when game.using_360 is set.
			iOSButtons();
		}

		public void ConvertAxisToNum() {
			joy_x_axis_num = ConvertToNum(joy_x_axis);
			joy_y_axis_num = ConvertToNum(joy_y_axis);
		}
		public void ConvertNumToAxis() {
			joy_x_axis = "Axis"+joy_x_axis_num.ToString();
			joy_y_axis = "Axis"+joy_y_axis_num.ToString();
		}
		/// <summary>
		/// Drops the first four characters and parses the rest, so "Axis3" becomes 3. A string
		/// shorter than four characters or with a non-numeric tail throws.
		/// </summary>
		public int ConvertToNum(string s) {
			string s2 = s;
			s2 = s2.Remove(0, 4);
			return int.Parse(s2);
		}

		/// <summary>
		/// Restores only gameplay keys; select, back, pause and the menu direction keys keep their
		/// current bindings. lb and rb are copied from girl prev and next so each pair stays on one
		/// key.
		/// </summary>
		public void ResetKeyboard() {
			kc_kb_up = KeyCode.UpArrow;
			kc_kb_down = KeyCode.DownArrow;
			kc_kb_left = KeyCode.LeftArrow;
			kc_kb_right = KeyCode.RightArrow;
			kc_kb_exit = KeyCode.Home;
			kc_kb_fire_left = KeyCode.A;
			kc_kb_fire_right = KeyCode.D;
			kc_kb_dash = KeyCode.S;
			kc_kb_weapon = KeyCode.Space;
			kc_kb_girl_prev = KeyCode.Q;
			kc_kb_lb = kc_kb_girl_prev;
			kc_kb_girl_next = KeyCode.E;
			kc_kb_rb = kc_kb_girl_next;
		}
		public void ResetGamepad() {
			// The d-pad buttons are cleared, so after a reset gamepad direction comes only from
			// the analog axes until they are rebound.
			kc_gp_up = KeyCode.None;
			kc_gp_down = KeyCode.None;
			kc_gp_left = KeyCode.None;
			kc_gp_right = KeyCode.None;
			if (game.using_360) {
				kc_gp_select = KeyCode.JoystickButton0;
				kc_gp_back = KeyCode.JoystickButton1;
				kc_gp_lb = KeyCode.JoystickButton4;
				kc_gp_rb = KeyCode.JoystickButton5;
				kc_gp_exit = KeyCode.JoystickButton3;
				kc_gp_fire_left = KeyCode.JoystickButton2;
				kc_gp_fire_right = KeyCode.JoystickButton1;
				kc_gp_dash = KeyCode.JoystickButton0;
				kc_gp_weapon = KeyCode.JoystickButton3;
				kc_gp_girl_next = KeyCode.JoystickButton5;
				kc_gp_girl_prev = KeyCode.JoystickButton4;
				kc_gp_pause = KeyCode.JoystickButton7;
			} else {
				kc_gp_select = KeyCode.JoystickButton1;
				kc_gp_back = KeyCode.JoystickButton2;
				kc_gp_lb = KeyCode.JoystickButton4;
				kc_gp_rb = KeyCode.JoystickButton5;
				kc_gp_exit = KeyCode.JoystickButton3;
				kc_gp_fire_left = KeyCode.JoystickButton0;
				kc_gp_fire_right = KeyCode.JoystickButton2;
				kc_gp_dash = KeyCode.JoystickButton1;
				kc_gp_weapon = KeyCode.JoystickButton3;
				kc_gp_girl_next = KeyCode.JoystickButton5;
				kc_gp_girl_prev = KeyCode.JoystickButton4;
				kc_gp_pause = KeyCode.JoystickButton9;
			}
		}
		/// <summary>
		/// Same buttons as the using_360 layout in ResetGamepad, but it leaves the d-pad bindings
		/// as they are.
		/// </summary>
		public void iOSButtons() {
			kc_gp_select = KeyCode.JoystickButton0;
			kc_gp_back = KeyCode.JoystickButton1;
			kc_gp_lb = KeyCode.JoystickButton4;
			kc_gp_rb = KeyCode.JoystickButton5;
			kc_gp_exit = KeyCode.JoystickButton3;
			kc_gp_fire_left = KeyCode.JoystickButton2;
			kc_gp_fire_right = KeyCode.JoystickButton1;
			kc_gp_dash = KeyCode.JoystickButton0;
			kc_gp_weapon = KeyCode.JoystickButton3;
			kc_gp_girl_next = KeyCode.JoystickButton5;
			kc_gp_girl_prev = KeyCode.JoystickButton4;
			kc_gp_pause = KeyCode.JoystickButton7;
		}
		/// <summary>
		/// Keys count on release (GetKeyUp), while touch or mouse counts on the first or second
		/// frame of a press, since touch_frames_any is 1 or 2 only then.
		/// </summary>
		public bool PushedSomething() {
			if (Input.GetKeyUp(kc_kb_back) || Input.GetKeyUp(kc_kb_select) || Input.GetKeyUp(kc_kb_dash) || Input.GetKeyUp(kc_kb_weapon) || Input.GetKeyUp(kc_kb_fire_right) || Input.GetKeyUp(kc_kb_fire_left) || Input.GetKeyUp(kc_gp_back) || Input.GetKeyUp(kc_gp_select) || Input.GetKeyUp(kc_gp_dash) || Input.GetKeyUp(kc_gp_weapon) || Input.GetKeyUp(kc_gp_fire_right) || Input.GetKeyUp(kc_gp_fire_left)) {
				return true;
			}
			if (touch_frames_any > 0 && touch_frames_any < 3) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// selection is the rebinding menu row, 1 to 12. Rows 8, 9, 11 and 12 also move the menu
		/// action tied to them, so that menu action and gameplay action stay on one button.
		/// </summary>
		public void AssignGamepad(int selection) {
			switch (selection) {
				case 1:
					kc_gp_up = game.captured_input;
					break;
				case 2:
					kc_gp_down = game.captured_input;
					break;
				case 3:
					kc_gp_left = game.captured_input;
					break;
				case 4:
					kc_gp_right = game.captured_input;
					break;
				case 5:
					kc_gp_exit = game.captured_input;
					break;
				case 6:
					kc_gp_pause = game.captured_input;
					break;
				case 7:
					kc_gp_fire_left = game.captured_input;
					break;
				case 8:
					kc_gp_fire_right = game.captured_input;
					kc_gp_back = kc_gp_fire_right;
					break;
				case 9:
					kc_gp_dash = game.captured_input;
					kc_gp_select = kc_gp_dash;
					break;
				case 10:
					kc_gp_weapon = game.captured_input;
					break;
				case 11:
					kc_gp_girl_prev = game.captured_input;
					kc_gp_lb = kc_gp_girl_prev;
					break;
				case 12:
					kc_gp_girl_next = game.captured_input;
					kc_gp_rb = kc_gp_girl_next;
					break;
			}

		}
		public bool CaptureGamepadInput() {
			// 330 to 349 are JoystickButton0 to JoystickButton19 in Unity's KeyCode enum. The
			// lowest pressed code wins and the scan stops there.
			for (int i = 330; i <= 349; i++) {
				if (Input.GetKeyDown((KeyCode)i)) {
					game.captured_input = (KeyCode)i;
					return true;
				}
			}
			return false;
		}
		public bool CaptureKeyboardInput() {
			// Starts at Backspace (8) and stops below the mouse-button codes (Mouse0 is 323), so
			// mouse and joystick buttons cannot be captured here.
			for (int i = 8; i <= 308; i++) {
				if (Input.GetKeyDown((KeyCode)i)) {
					game.captured_input = (KeyCode)i;
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Uses the same row numbers as AssignGamepad; rows with no case, including 6, leave every
		/// binding unchanged.
		/// </summary>
		public void AssignKeyboard(int selection) {
			switch (selection) {
				case 1:
					kc_kb_up = game.captured_input;
					break;
				case 2:
					kc_kb_down = game.captured_input;
					break;
				case 3:
					kc_kb_left = game.captured_input;
					break;
				case 4:
					kc_kb_right = game.captured_input;
					break;
				case 5:
					kc_kb_exit = game.captured_input;
					break;
				case 7:
					kc_kb_fire_left = game.captured_input;
					break;
				case 8:
					kc_kb_fire_right = game.captured_input;
					break;
				case 9:
					kc_kb_dash = game.captured_input;
					break;
				case 10:
					kc_kb_weapon = game.captured_input;
					break;
				case 11:
					kc_kb_girl_prev = game.captured_input;
					kc_kb_lb = kc_kb_girl_prev;
					break;
				case 12:
					kc_kb_girl_next = game.captured_input;
					kc_kb_rb = kc_kb_girl_next;
					break;
			}
		}
		// Update is called once per frame
		public void Update() {
			// In touch mode with a pad or iCade, control alternates between touch and pad: any pad
			// direction, select or pause hands over to the pad, and any touch hands back and
			// clears use_gamepad. In touch mode without one, select, pause or back turns on
			// use_gamepad. Otherwise the mouse is always polled and any menu key press leaves
			// mouse mode.
			if (use_touch) {
				if (use_gamepad || use_icade) {
					if (game.menu_use_mouse) {
						ControllerTouch();
						if (Input.GetKey(kc_gp_select) || Input.GetKey(kc_gp_up) || Input.GetKey(kc_gp_down) || Input.GetKey(kc_gp_pause)
							|| Input.GetKey(kc_gp_left) || Input.GetKey(kc_gp_right)) {
							game.menu_use_mouse = false;
						}
					} else {
						ControllerKeyboardOrJoystick();
						if (Input.touchCount > 0) {
							game.menu_use_mouse = true;
							use_gamepad = false;
						}
					}
				} else {
					ControllerTouch();

					if (Input.GetKey(kc_gp_select) || Input.GetKey(kc_gp_pause)
						|| Input.GetKey(kc_gp_back)) {
						game.menu_use_mouse = false;
						use_gamepad = true;
					}
				}
			} else {
				ControllerMouse();
				if (ControllerKeyboardOrJoystick()) {
					game.menu_use_mouse = false;
				}
			}
			// Editor-only shortcut: Shift+A grants achievements 0 and 1.
			if (Application.isEditor) {
				if (Input.GetKeyDown(KeyCode.A) && game.PressingShift()) {
					game.NewAchievement(0);
					game.NewAchievement(1);
				}
			}

		}
		/// <summary>
		/// Static and shared by all instances; the constructor lowers it to 5 on tablets.
		/// </summary>
		public static float BUTTON_BUFFER = 20;
		/// <summary>
		/// At most this many touches are read, and unity_touch_pos has one slot for each.
		/// </summary>
		public const int UNITY_TOUCHES = 4;
		/// <summary>
		/// Threshold on the raw axis for menu steps. It is set above the 0.2 stick dead zone, so a
		/// small tilt moves the player but does not scroll menus.
		/// </summary>
		public const float JOY_DIR_TOL = .45f;
		/// <summary>
		/// Index roles, going by ControllerVirtualJoystick: 0 stick, 1 weapon switch (hold for girl
		/// switch), 2 fire, 3 dash, 4 pause, 5 and 6 girl switch.
		/// </summary>
		public void InitTouch() {
			touch_button = new TouchButton[7];

			for (int i = 0; i < 7; i++) {
				touch_button[i] = new TouchButton();
			}
			InitTouchPositions();
		}
		public void InitTouchPositions() {
			//update when drawing buttons, need to do calc before hand if they are to be clicked these inits is needed
			touch_button[0].pos.x = RGame.UI_LEFT + 170;
			touch_button[0].pos.y = RGame.UI_BOTTOM - 150;
			touch_button[0].size = 120;
			touch_button[0].left_side = true;
			touch_button[0].tex_index = 66;
			touch_button[1].pos.x = RGame.UI_LEFT + 100;
			touch_button[1].pos.y = RGame.UI_BOTTOM - 350;
			touch_button[1].size = 70;
			touch_button[1].left_side = true;
			touch_button[1].tex_index = 65;
			touch_button[2].pos.x = RGame.UI_RIGHT - 170;
			touch_button[2].pos.y = RGame.UI_BOTTOM - 100;
			touch_button[2].size = 120;
			touch_button[2].y_clip = 70;
			touch_button[3].pos.x = RGame.UI_RIGHT - 110;
			touch_button[3].pos.y = RGame.UI_BOTTOM - 270;
			touch_button[3].size = 90;
			touch_button[3].tex_index = 67;
			// A non-zero saved offset replaces the default for buttons 0 to 3, and its x sign is
			// forced to match the button's side, because ControllerTouch treats negative x as the
			// left half. For example, a saved (200, 300) on left-side button 0 becomes (-200,
			// 300).
			for (int i = 0; i < 4; i++) {
				if (game.opt_vc_offset[i] != Vector2.zero) {
					touch_button[i].pos = game.opt_vc_offset[i];
					if (touch_button[i].pos.x > 0 && touch_button[i].left_side) {
						touch_button[i].pos.x *= -1;
					} else if (touch_button[i].pos.x < 0 && !touch_button[i].left_side) {
						touch_button[i].pos.x *= -1;
					}
				}
			}
			// The flip runs before buttons 4 to 6 are placed, so only the four adjustable buttons
			// are mirrored.
			if (game.opt_vc_flip) {
				FlipTouchButtons();
			}
			touch_button[4].pos.x = RGame.UI_RIGHT - 90;
			touch_button[4].pos.y = RGame.UI_TOP + 90;
			touch_button[4].size = 70;
			touch_button[4].limited_range = true;
			touch_button[4].tex_index = 65;
			// Buttons 5 and 6 sit at the same spot but on opposite sides, so a touch on either
			// half of the centre hits one of them.
			touch_button[5].pos.x = 0;
			touch_button[5].pos.y = RGame.UI_TOP + 45;
			touch_button[5].size = 50;
			touch_button[5].left_side = true;
			touch_button[5].tex_index = 65;
			touch_button[6].pos.x = 0;
			touch_button[6].pos.y = RGame.UI_TOP + 45;
			touch_button[6].size = 50;
			touch_button[6].tex_index = 65;

		}
		/// <summary>
		/// Mirrors buttons 0 to 3 horizontally and swaps their side; calling it twice restores the
		/// layout.
		/// </summary>
		public void FlipTouchButtons() {
			//swap all left/right
			for (int i = 0; i <= 3; i++) {
				touch_button[i].left_side = !touch_button[i].left_side;
				touch_button[i].pos.x *= -1;

			}

		}
		/// <summary>
		/// Keeps a moved button inside its own half with a 10-unit margin. Button 2 uses y_clip
		/// instead of size vertically. For example, left-side button 0 with size 120 is held to x
		/// from UI_LEFT+130 to -130.
		/// </summary>
		public void LimitTouchButton(int idx) {
			float side_clamp = idx == 2 ? touch_button[idx].y_clip : touch_button[idx].size;

			if (touch_button[idx].left_side) {
				touch_button[idx].pos.x = Mathf.Clamp(touch_button[idx].pos.x, RGame.UI_LEFT + touch_button[idx].size + 10, -10 - touch_button[idx].size);
				touch_button[idx].pos.y = Mathf.Clamp(touch_button[idx].pos.y, -120 + side_clamp, RGame.UI_BOTTOM - side_clamp - 10);
			} else {
				touch_button[idx].pos.x = Mathf.Clamp(touch_button[idx].pos.x, 10 + touch_button[idx].size, RGame.UI_RIGHT - touch_button[idx].size - 10);
				touch_button[idx].pos.y = Mathf.Clamp(touch_button[idx].pos.y, -120 + side_clamp, RGame.UI_BOTTOM - side_clamp - 10);
			}
		}
		public void ControllerMouse() {
			// Saved before slot 0 is updated, so last_touch_pos holds the previous frame's pointer
			// position.
			last_touch_pos = unity_touch_pos[0];

			raw_mouse_pos = Input.mousePosition;
			// Projects the pointer through the overlay camera onto the box collider and negates y,
			// putting mouse and touch in the same UI space. On a miss, slot 0 keeps its old value.
			if (game.game_manager.box.Raycast(game.game_manager.camera_script.overlay_camera.ScreenPointToRay(raw_mouse_pos), out game.raycast_hit, Mathf.Infinity)) {
				unity_touch_pos[0].x = game.raycast_hit.point.x;
				unity_touch_pos[0].y = -game.raycast_hit.point.y;
			}
			if (Input.GetMouseButton(0)) {
				game.menu_use_mouse = true;
				touch_frames_any++;

			} else {
				// Release: -1 for one frame and raise select_up, which PushedSelect consumes; on
				// the next idle frame -1 falls back to 0.
				if (touch_frames_any > 0) {
					touch_frames_any = -1;
					select_up = true;
				} else {
					touch_frames_any = 0;
				}
			}

			// Right or middle button only switches the menu to mouse mode and does not count as a
			// press.
			if (Input.GetMouseButton(1) || Input.GetMouseButton(2)) {
				game.menu_use_mouse = true;
			}
		}

		private Vector3 raw_mouse_pos;
		public Vector2 raw_touch_pos;
		/// <summary>
		/// Frames a touch has stayed on the left or right half of the UI; 0 when no touch is on
		/// that half.
		/// </summary>
		public int touch_framesL = 0, touch_framesR = 0;
		public int touch_frames_any = 0;
		public bool select_up = false;
		public Vector2 last_touch_pos;
		public int last_touch_count;
		/// <summary>
		/// Tracks one touch per screen half. On later frames it keeps the touch nearest to last
		/// frame's tracked point, so a second finger on the same half does not steal control.
		/// </summary>
		public void ControllerTouch() {
			last_touch_pos = unity_touch_pos[0];
			// Start far above any real squared distance so the first candidate always wins.
			float new_distance = 9999999, new_distance2 = 9999999;
			touch_lastL = touch_posL;
			touch_lastR = touch_posR;
			float dist;
			bool pressed_left = false, pressed_right = false;
			for (int i = 0; i < UNITY_TOUCHES; i++) {
				if (Input.touchCount > i) {
					Touch touch = Input.GetTouch(i);
					raw_touch_pos = touch.position;
					if (game.game_manager.box.Raycast(game.game_manager.camera_script.overlay_camera.ScreenPointToRay(raw_touch_pos), out game.raycast_hit, Mathf.Infinity)) {
						unity_touch_pos[i].x = game.raycast_hit.point.x;
						unity_touch_pos[i].y = -game.raycast_hit.point.y;
					}
					if (unity_touch_pos[i].x < 0) {
						//left side
						pressed_left = true;
						// On the first frame of contact every touch on that half overwrites the
						// position and the distance is zeroed. The last left touch in index order
						// is therefore chosen and none after it can beat distance 0.
						if (touch_framesL == 0) {
							touch_posL = unity_touch_pos[i];
							new_distance = 0;
						} else {
							dist = (touch_lastL - unity_touch_pos[i]).SqrMagnitude();
							if (dist < new_distance) {
								touch_posL = unity_touch_pos[i];
								new_distance = dist;
							}
						}
					} else {
						pressed_right = true;
						if (touch_framesR == 0) {
							touch_posR = unity_touch_pos[i];
							new_distance2 = 0;
						} else {
							dist = (touch_lastR - unity_touch_pos[i]).SqrMagnitude();
							if (dist < new_distance2) {
								touch_posR = unity_touch_pos[i];
								new_distance2 = dist;
							}
						}
					}
				}
			}
			int count = Input.touchCount;
			if (count > 0) {

				game.menu_use_mouse = true;
				// When the finger count changes, last_touch_pos is reset to the current first
				// touch, so the delta against unity_touch_pos[0] is zero this frame instead of a
				// jump between different fingers.
				if (count != last_touch_count) {
					last_touch_pos = unity_touch_pos[0];

				}
				touch_frames_any++;
			} else {
				if (touch_frames_any > 0) {
					touch_frames_any = -1;
					select_up = true;
				} else {
					touch_frames_any = 0;
				}
			}
			last_touch_count = count;
			{ //recheck collision
				// Outside gameplay or while paused, the side counters, button state and stick are
				// left exactly as they were.
				if (game.game_state == GameState.GS_GAMEPLAY) {
					if (!game.paused) {
						if (pressed_left) {
							touch_framesL++;
						} else {
							touch_framesL = 0;
						}
						if (pressed_right) {
							touch_framesR++;
						} else {
							touch_framesR = 0;
						}
						for (int i = 0; i < 7; i++) {
							bool hit = false;
							if (touch_button[i].left_side) {
								//left
								if (touch_framesL > 0) {
									//grab the same button in case another button gets in the way first pass, do second
									if (touch_button[i].last_pos == touch_lastL) {
										hit = true;
									} else if (touch_framesL < 3 && touch_button[i].Contains(touch_posL)) {
										hit = true; //weird bugs with left/right trying to swap, only allow a few frames
									} else if (i == 0 && touch_button[i].Contains(touch_posL) && touch_framesL >= 3
										&& touch_button[1].frames == 0) {
										touch_button[i].down_pos = touch_posL;
										hit = true;
									}

								}
								// down_pos records where the press started; a late grab of button
								// 0 records the position at that frame instead.
								if (hit) {
									if (touch_framesL == 1) {
										touch_button[i].down_pos = touch_posL;
									}

									touch_button[i].last_pos = touch_posL;
									touch_button[i].frames++;
									touch_button[i].flash = 1;
								} else {
									// On release flash fades by 0.1 a frame, so it disappears 10
									// frames after full brightness.
									touch_button[i].last_pos = Vector2.zero;
									touch_button[i].frames = 0;
									touch_button[i].flash = Mathf.Max(0, touch_button[i].flash - .1f);
								}
							} else {
								if (touch_framesR > 0) {
									if (touch_button[i].last_pos == touch_lastR) {
										// For a limited-range button (4), a held finger is dropped
										// as soon as it leaves the ContainsLimited area.
										if (touch_button[i].limited_range) {
											if (touch_button[i].ContainsLimited(touch_posR)) {
												hit = true;
											}
										} else {
											hit = true;
										}
									} else if (touch_framesR < 3 && touch_button[i].Contains(touch_posR)) {
										hit = true;
									} else if (i == 0 && touch_button[i].Contains(touch_posL) && touch_framesL >= 3
											&& touch_button[1].frames == 0) {
										touch_button[i].down_pos = touch_posL;
										hit = true;
									}
								}
								if (hit) {
									if (touch_framesR == 1) {
										touch_button[i].down_pos = touch_posR;
									}

									touch_button[i].last_pos = touch_posR;
									touch_button[i].frames++;
									touch_button[i].flash = 1;
								} else {
									touch_button[i].last_pos = Vector2.zero;
									touch_button[i].frames = 0;
									touch_button[i].flash = Mathf.Max(0, touch_button[i].flash - .1f);
								}
							}
						}
						// Button hits become action counters here unless a gamepad is active, in
						// which case the pad is read as well.
						if (use_gamepad) {
							ControllerKeyboardOrJoystick();
						} else {
							ControllerVirtualJoystick();
						}
					}
				}
			}


		}
		public bool PushedSelect(int back_selection = -1) {
			// Consumed on read, so one release or select press gives true only once.
			if (select_up) {
				select_up = false;
				return true;
			}
			// menu_back is -1 only on the frame the back key or button was released (see
			// ControllerKeyboardOrJoystick). Escape is checked directly, on its press, so its
			// release does not go back a second time. Both paths do nothing unless the caller
			// passes a back_selection of 0 or more.
			if (Input.GetKeyDown(KeyCode.Escape) || (menu_back == -1 && !Input.GetKeyUp(KeyCode.Escape))) {

				if (back_selection > -1) {
					menu_back = 0;
					game.menu_selection = back_selection;
					return true;
				}
			}
			return false;
		}
		public void ControllerGamepad() {
			stick_move = Vector2.zero;
			// Reads fixed axis names, not the joy_x_axis and joy_y_axis bindings. Below 0.1 the
			// stick is zeroed and above 1 it is scaled down, e.g. (0.9, 0.9) with magnitude 1.27
			// becomes about (0.707, 0.707).
			stick_move.x = Input.GetAxisRaw("Axis1");
			stick_move.y = Input.GetAxisRaw("Axis2");

			float mag = stick_move.magnitude;
			if (mag < .1f) { //less than
				stick_move = Vector2.zero;
			} else if (mag > 1) {
				stick_move.x /= mag;
				stick_move.y /= mag;
			}
			if (Input.GetKey(kc_gp_up)) {
				stick_move.y = -1;
			}
			if (Input.GetKey(kc_gp_down)) {
				stick_move.y = 1;
			}
			if (Input.GetKey(kc_gp_left)) {
				stick_move.x = -1;
			}
			if (Input.GetKey(kc_gp_right)) {
				stick_move.x = 1;
			}
		}
		/// <summary>
		/// Position of the drawn virtual stick; after release it shrinks by 5% a frame, to about
		/// 36% of its last value after 20 frames.
		/// </summary>
		public Vector2 vj_pos;
		/// <summary>
		/// Indexed by game.opt_vc_size, so that option must be 0, 1 or 2.
		/// </summary>
		public float[] stick_sens = { 3f, 1.65f, 1f };
		public void ControllerVirtualJoystick() {
			stick_move = Vector2.zero;
			if (touch_button[0].frames > 0) {
				stick_move.x = touch_button[0].GetX(stick_sens[game.opt_vc_size]);
				stick_move.y = touch_button[0].GetY(stick_sens[game.opt_vc_size]);

				float mag = stick_move.magnitude;
				if (mag < .1f) { //less than
					stick_move = Vector2.zero;
				} else if (mag > 1) {
					stick_move.x /= mag;
					stick_move.y /= mag;
				}
				vj_pos = stick_move;
			} else {
				vj_pos = vj_pos * .95f;
			}

			bool fire_left = false, fire_right = false;
			// Button 2 fires right or left depending on horizontal offset, with hysteresis: a new
			// press splits at 0, but once firing right the finger must pass -0.35 to switch. For
			// example, an x of 0.2 while already firing left stays left until it passes 0.35.
			if (touch_button[2].frames > 0) {
				if (button_fire_right > 0) {
					if (touch_button[2].GetX(1) > -.35f) {
						fire_right = true;
					} else {
						fire_left = true;
					}
				} else if (button_fire_left > 0) {
					if (touch_button[2].GetX(1) > .35f) {
						fire_right = true;
					} else {
						fire_left = true;
					}
				} else if (touch_button[2].GetX(1) > 0) {
					fire_right = true;
				} else {
					fire_left = true;
				}
			}
			// Same counter rule as the key path: held counts up, the first idle frame gives -1,
			// then 0.
			if (fire_right) {
				button_fire_right++;
			} else if (button_fire_right > 0) {
				button_fire_right = -1;
			} else {
				button_fire_right = 0;
			}
			if (fire_left) {
				button_fire_left++;
			} else if (button_fire_left > 0) {
				button_fire_left = -1;
			} else {
				button_fire_left = 0;
			}

			if (touch_button[3].frames > 0) {
				button_dash++;
			} else if (button_dash > 0) {
				button_dash = -1;
			} else {
				button_dash = 0;
			}
			if (touch_button[4].frames > 0) {
				button_pause++;
			} else if (button_pause > 0) {
				button_pause = -1;
			} else {
				button_pause = 0;
			}

			if (touch_button[1].frames > 0) {
				button_weapon_switch++;
			} else if (button_weapon_switch > 0) {
				button_weapon_switch = -1;
			} else {
				button_weapon_switch = 0;
			}
			// Holding button 1 for more than 20 frames, or pressing 5 or 6, drives girl_rev. With
			// blossom_unlocked the weapon counter is zeroed each such frame, so it is never above
			// 0 when the button is released and no weapon switch is produced.
			if (touch_button[1].frames > 20 || touch_button[5].frames > 0 || touch_button[6].frames > 0) {
				//hold down to move to defense
				button_girl_rev++;
				if (game.player.blossom_unlocked) {
					button_weapon_switch = 0;
				}
			} else if (button_girl_rev > 0) {
				button_girl_rev = -1;
			} else {
				button_girl_rev = 0;
			}
		}

		/// <summary>
		/// Clears only counters on their first held frame. A key still held reaches 1 again on the
		/// next frame, so this delays a new press by one frame rather than cancelling it, unless it
		/// is called again.
		/// </summary>
		public void BlockInput() {
			if (button_fire_left == 1) {
				button_fire_left = 0;
			}
			if (button_fire_right == 1) {
				button_fire_right = 0;
			}
			if (button_dash == 1) {
				button_dash = 0;
			}
			if (button_weapon_switch == 1) {
				button_weapon_switch = 0;
			}
			if (button_girl == 1) {
				button_girl = 0;
			}
		}
		/// <summary>
		/// Returns true when any menu input is held or just released: a direction, pause, select,
		/// back, lb, rb or exit. Fire, dash and weapon keys do not count.
		/// </summary>
		public bool ControllerKeyboardOrJoystick() {
			bool menu_change = false;

			stick_move.x = Input.GetAxisRaw(joy_x_axis);
			// y is negated so that up on the stick gives -1, matching the up key.
			stick_move.y = -Input.GetAxisRaw(joy_y_axis);
			float mag = stick_move.magnitude;
			if (mag < .2f) { //less than
				stick_move = Vector2.zero;
			} else if (mag > 1) {
				stick_move.x /= mag;
				stick_move.y /= mag;
			}
			// Keys override the axis per component, and left wins over right when both are held
			// (up over down likewise).
			if (Input.GetKey(kc_kb_left)) {
				stick_move.x = -1;
			} else if (Input.GetKey(kc_kb_right)) {
				stick_move.x = 1;
			}
			if (Input.GetKey(kc_kb_up)) {
				stick_move.y = -1;
			} else if (Input.GetKey(kc_kb_down)) {
				stick_move.y = 1;
			}
			// Menu steps use the raw axis, before the dead zone and normalising applied to
			// stick_move.
			float raw = Input.GetAxisRaw(joy_x_axis);

			if (Input.GetKey(kc_kb_menu_left) || raw < -JOY_DIR_TOL) {
				menu_change = true;
				menu_left++;
			} else {
				menu_left = 0;
			}
			if (Input.GetKey(kc_kb_menu_right) || raw > JOY_DIR_TOL) {
				menu_change = true;
				menu_right++;
			} else {
				menu_right = 0;
			}
			raw = -Input.GetAxisRaw(joy_y_axis);
			if (Input.GetKey(kc_kb_menu_up) || raw < -JOY_DIR_TOL) {
				menu_change = true;
				menu_up++;
			} else {
				menu_up = 0;
			}
			if (Input.GetKey(kc_kb_menu_down) || raw > JOY_DIR_TOL) {
				menu_change = true;
				menu_down++;
			} else {
				menu_down = 0;
			}
			if (Input.GetKey(kc_kb_fire_right) || Input.GetKey(kc_gp_fire_right)) {
				button_fire_right++;
			} else if (button_fire_right > 0) {
				button_fire_right = -1;
			} else {
				button_fire_right = 0;
			}
			if (Input.GetKey(kc_kb_fire_left) || Input.GetKey(kc_gp_fire_left)) {
				button_fire_left++;
			} else if (button_fire_left > 0) {
				button_fire_left = -1;
			} else {
				button_fire_left = 0;
			}
			if (Input.GetKey(kc_kb_dash) || Input.GetKey(kc_gp_dash)) {
				button_dash++;
			} else if (button_dash > 0) {
				button_dash = -1;
			} else {
				button_dash = 0;
			}
			if (Input.GetKey(kc_gp_dash) || Input.GetKey(kc_gp_fire_left) || Input.GetKey(kc_gp_fire_right)) {
				game.show_kb = false;
			}
			// The keyboard is checked after the pad, so if both are used in one frame show_kb ends
			// up true.
			if (Input.GetKey(kc_kb_dash) || Input.GetKey(kc_kb_fire_left) || Input.GetKey(kc_kb_fire_right)) {
				game.show_kb = true;
			}
			if (Input.GetKey(kc_kb_weapon) || Input.GetKey(kc_gp_weapon)) {
				button_weapon_switch++;
			} else if (button_weapon_switch > 0) {
				button_weapon_switch = -1;
			} else {
				button_weapon_switch = 0;
			}
			// Girl switching has no -1 release frame and drops straight to 0.
			if (Input.GetKey(kc_kb_girl_prev) || Input.GetKey(kc_gp_girl_prev)) {
				button_girl++;
			} else {
				button_girl = 0;
			}
			if (Input.GetKey(kc_kb_girl_next) || Input.GetKey(kc_gp_girl_next)) {
				button_girl_rev++;
			} else {
				button_girl_rev = 0;
			}
			if (Input.GetKey(kc_kb_pause) || Input.GetKey(kc_gp_pause)) {
				menu_change = true;
				button_pause++;
			} else if (button_pause > 0) {
				button_pause = -1;
			} else {
				button_pause = 0;
			}
			if (Input.GetKey(kc_kb_select) || Input.GetKey(kc_gp_select)) {
				menu_change = true;
				menu_select++;
				// select_up is raised on the first frame of the press, so keys select on press
				// while touch and mouse select on release.
				if (menu_select == 1)
					select_up = true;
			} else if (menu_select > 0) {
				menu_select = -1;
			} else {
				menu_select = 0;
			}
			if (Input.GetKey(kc_kb_back) || Input.GetKey(kc_gp_back)) {
				menu_change = true;
				menu_back++;
			} else if (menu_back > 0) {
				// This -1 release frame is what PushedSelect reads as a back press.
				menu_back = -1;
			} else {
				menu_back = 0;
			}
			if (Input.GetKey(kc_kb_lb) || Input.GetKey(kc_gp_lb)) {
				menu_change = true;
				menu_lb++;
			} else {
				menu_lb = 0;
			}
			if (Input.GetKey(kc_kb_rb) || Input.GetKey(kc_gp_rb)) {
				menu_change = true;
				menu_rb++;
			} else {
				menu_rb = 0;
			}
			if (Input.GetKey(kc_kb_exit) || Input.GetKey(kc_gp_exit)) {
				menu_change = true;
				menu_exit++;
			} else {
				menu_exit = 0;
			}
			return menu_change;
		}

		/// <summary>
		/// Frames each menu input has been held; only select and back also take -1 on their release
		/// frame.
		/// </summary>
		public int menu_up, menu_down, menu_left, menu_right, menu_lb, menu_rb, menu_select, menu_back, menu_exit;
	
		/// <summary>
		/// Start far outside the UI so nothing is tracked before the first touch.
		/// </summary>
		public Vector2 touch_posL = Vector2.up * -1000, touch_posR = Vector2.up * -1000, touch_lastL = Vector2.up * 1000, touch_lastR = Vector2.up * 1000;
		/// <summary>
		/// Slot i holds touch i in UI space with y flipped; slot 0 is also written by the mouse
		/// path. A slot keeps its last value when its touch ends.
		/// </summary>
		public Vector2[] unity_touch_pos = new Vector2[UNITY_TOUCHES];
		public TouchButton[] touch_button;
		/// <summary>
		/// Action counters read by gameplay: positive while held, -1 on the release frame, 0 idle;
		/// the key path gives button_girl no -1 frame.
		/// </summary>
		public int button_fire_left, button_fire_right, button_dash, button_pause, button_weapon_switch, button_girl, button_girl_rev;
		public bool use_touch = true, use_keyboard, use_gamepad, use_icade;
	}
}

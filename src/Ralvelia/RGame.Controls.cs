using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Localization key for the virtual stick size; -1 means the current setting, and values
		/// outside 0 to 2 show as low.
		/// </summary>
		public string StickSizeName(int i = -1)
		{
			if (i == -1)
				i = this.opt_vc_size;
			
			switch (i)
			{
				default:
				case 0:
					return "MENU_LOW";
					
				case 1:
					return "MENU_MEDIUM";
					
				case 2:
					return "MENU_HIGH";
			}
		}
		
		public void ControlsUpdate()
		{
			// if they moved the mouse, switch to mouse selection
			MouseSelectUpdate();
			
			// constants
			Vector2 v2Center = RGame.SCREEN_CENTER;
			
			
			// incrememnt state timer
			this.state_timer += FRAMETIME_ACTUAL;
			
			// state machine
			switch (this.sub_state)
			{
				// menu init
				case 0:
					this.ui_manager.CreateUIElement(v2Center, 5000,UIElementType.CONTROLS_MENU);
					
					
					// menu options
					// joystick, flip, gamepad, reassign, back
					RGame.NUM_MENU_OPTIONS = 5;
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
				break;
				
				// standard menu selection
				case 1:
					
					// process input
					ControllerMenu();
				
					if (this.controller.PushedSelect(4))
					{
						switch (this.menu_selection)
						{
							// joystick size
							case 0:
								// Stick size cycles 0, 1, 2 and back to 0.
								this.opt_vc_size = (this.opt_vc_size + 1) % 3;
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// flip
							case 1:
								this.opt_vc_flip = !this.opt_vc_flip;
								// Flips the touch buttons together with the flag so both stay in
								// step.
								this.controller.FlipTouchButtons();
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// enable gamepad
							case 2:
								this.opt_allow_gamepad = !this.opt_allow_gamepad;
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// reassign
							case 3:
								this.ui_manager.DestroyType(UIElementType.CONTROLS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_ADJUSTMENT;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
							
							// back
							case 4:
								this.ui_manager.DestroyType(UIElementType.CONTROLS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_SETTINGS;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
						}
					}
				break;
			}
			
			// update menu UIElements
			this.MenuUpdate();
		}
		
		public void ControlsPCUpdate()
		{
			// if they moved the mouse, switch to mouse selection
			MouseSelectUpdate();
			
			// constants
			Vector2 v2Center = RGame.SCREEN_CENTER;
			
			
			// incrememnt state timer
			this.state_timer += FRAMETIME_ACTUAL;
			
			// state machine
			switch (this.sub_state)
			{
				// menu init
				case 0:
					this.ui_manager.CreateUIElement(v2Center, 5000,UIElementType.PC_CONTROLS_MENU);
					
					
					// menu options
					// K/G, ml, mr, md, pu, pd, pj, pr, dr, dl, dd, dj, at, defaults, back
					RGame.NUM_MENU_OPTIONS = 15;
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
					// Refreshes the gamepad type before the bindings are shown.
					this.UpdateUsing360();
				break;
				
				// standard menu selection
				case 1:
					
					// process input
					ControllerMenu();
				
					if (this.controller.PushedSelect(RGame.NUM_MENU_OPTIONS - 1))
					{
						switch (this.menu_selection)
						{
							// K/G
							case 0:
								this.show_kb = !this.show_kb;
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// movement
							case 1:
							case 2:
							case 3:
							case 4:
							case 5:
							case 6:
							case 7:
							case 8:
							case 9:
							case 10:
							case 11:
							case 12:
								// Entry 6 cannot be rebound on the keyboard page, only on the
								// gamepad page.
								if (this.menu_selection != 6 || !this.show_kb)
								{
									this.capture_selection = this.menu_selection;
									// Goes to sub-state 3 first, not straight to capture, so the
									// select press that started it is not caught as the new
									// binding.
									this.sub_state = 3;
									this.state_timer = 0.0f;
									this.audio.PlayCue(93, 0.7f, -0.2f, false);
								}
								else
									this.audio.PlayCue(87, 1.0f, 0.0f, false);
							break;
							
							// defaults
							case 13:
								if (this.show_kb)
									this.controller.ResetKeyboard();
								else
									this.controller.ResetGamepad();
									
								this.audio.PlayCue(93, 0.9f, 0.1f, false);
							break;
							
							// back
							case 14:
								this.ui_manager.DestroyType(UIElementType.PC_CONTROLS_MENU);
								this.sub_state = 0;
								this.next_game_state = GameState.GS_OPTIONS;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
						}
					}
				break;
				
				// keyboard or gamepad capture
				case 2:
					// cancel capture with escape on PC
					if (UnityEngine.Input.GetKeyDown(KeyCode.Escape))
					{
						// Escape cancels and returns via the same short wait as a finished
						// capture.
						this.sub_state = 4;
						this.state_timer = 0.0f;
						this.audio.PlayCue(87, 1.0f, 0.0f, false);
					}
					else if (this.show_kb)
					{
						if (this.controller.CaptureKeyboardInput())
						{
							// The binding slot is the menu entry index taken when capture began.
							this.controller.AssignKeyboard(this.capture_selection);
							this.sub_state = 4;
							this.state_timer = 0.0f;
							this.audio.PlayCue(93, 0.9f, 0.1f, false);
						}
					}
					else
					{
						if (this.controller.CaptureGamepadInput())
						{
							this.controller.AssignGamepad(this.capture_selection);
							this.sub_state = 4;
							this.state_timer = 0.0f;
							this.audio.PlayCue(93, 0.9f, 0.1f, false);
						}
					}
				break;

				// wait for mouse drift
				case 3:
					// A 0.05 second wait before capture starts, and before menu input resumes
					// afterward, so a press or mouse drift is not read twice.
					if (state_timer > 0.05f)
						this.sub_state = 2;
				break;
				
				// wait for mouse drift
				case 4:
					if (state_timer > 0.05f)
						this.sub_state = 1;
				break;
			}
			
			// update menu UIElements
			this.MenuUpdate();
		}
	}
}

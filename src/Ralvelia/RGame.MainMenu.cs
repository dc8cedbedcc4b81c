/*
 * Runs the main menu as a per-frame state machine and polls a web request started from it.
 * MainMenuUpdate builds the background and menu on sub_state 0, reads navigation and select input
 * on sub_state 1, and sends each choice through a short timed sub-state (10, 11, 12 or 20) that
 * sets next_game_state once state_timer passes a delay. CheckMoreGames runs each frame while
 * sub_state is 1, but does nothing until the "more games" entry sets check_url and creates the
 * request.
 */
using System;
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// While check_url is set, adds the frame time to check_timer and waits on the request; on
		/// completion or after 4 seconds it clears check_url and sets check_done, so each request
		/// is handled once. A finished request only shows a popup when its error text is longer
		/// than two characters; one with no error ends without any message.
		/// </summary>
		public void CheckMoreGames()
		{
			// check to see if connection is established
			if (this.check_url)
			{
				this.check_timer += FRAMETIME_ACTUAL;
				
				if (this.www.isDone)
				{
					Debug.Log("WWW done");
					
					if (this.www.error != null && this.www.error.Length > 2)
					{
						Debug.Log("WWW error: " + this.www.error);
						
						this.audio.PlayCue(87, 0.8f, 0.2f, false);
						// Any minor popup already showing is removed first, so repeated failures
						// leave only one message on screen.
						this.ui_manager.DestroyType(UIElementType.POPUP_MESSAGE_MINOR);
						this.ui_manager.CreateUIElement(new Vector2(0,POPUP_Y1), 8000,UIElementType.POPUP_MESSAGE_MINOR, this.LS("CONNECTION_ERROR"));
					}
					
					this.check_done = true;
					this.check_url = false;
				}
				else if (this.check_timer > 4.0f) // timeout in 4 seconds
				{
					Debug.Log("Could not complete connection in 4 seconds");
					
					this.audio.PlayCue(87, 0.8f, 0.2f, false);
					this.check_url = false;
					this.check_done = true;
					
					this.ui_manager.DestroyType(UIElementType.POPUP_MESSAGE_MINOR);
					this.ui_manager.CreateUIElement(new Vector2(0,POPUP_Y1), 8000,UIElementType.POPUP_MESSAGE_MINOR, this.LS("CONNECTION_ERROR"));
				}
			}
		}
		#region main menu
		/// <summary>
		/// Called once per frame in the main menu state; sub_state 0 must run before sub_state 1 so
		/// the UI exists and the selection is reset before input is read.
		/// </summary>
		public void MainMenuUpdate()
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
					// if we don't already have a background
					if (!this.ui_manager.TypeExists(UIElementType.MAIN_BG))
					{
						// The background is kept if another menu left one behind, so coming back
						// here does not stack a second copy.
						this.ui_manager.CreateUIElement(v2Center, 4000, UIElementType.MAIN_BG);
					}
					this.ui_manager.CreateUIElement(v2Center, 4500,UIElementType.MAIN_MENU);
					
					this.PlayMusicMenu();
					
					// menu options
					// free play, quests, options
					this.sub_state = 1;
					this.menu_selection = MenuSelectDefault(0);
					this.iCadeActivateMaybe(); // can be called many times, only first time counts
					// Clearing check_url on entry stops a request from an earlier visit being
					// polled again.
					this.check_url = false;
					RGame.NUM_MENU_OPTIONS = 3;
				break;
				
				// standard menu selection
				case 1:
					
					this.CheckMoreGames();
					
					// A selection of -1 means nothing is picked by keyboard (mouse mode), so the
					// first up or down press only selects entry 0 and leaves mouse mode; later
					// presses wrap around the option count.
					if (this.controller.menu_down == 1)
					{
						if (this.menu_selection == -1)
						{
							this.menu_selection = 0;
							this.menu_use_mouse = false;
						}
						else
							this.menu_selection = (this.menu_selection + 1) % RGame.NUM_MENU_OPTIONS;
						this.audio.PlayCue(84, 1.0f, 0.0f, false);
					}
					else if (this.controller.menu_up == 1)
					{
						// Adding NUM_MENU_OPTIONS - 1 instead of subtracting 1 keeps the value
						// non-negative before the modulo: with 3 options, entry 0 moves to (0 + 2)
						// % 3 = 2.
						if (this.menu_selection == -1)
						{
							this.menu_selection = 0;
							this.menu_use_mouse = false;
						}
						else
							this.menu_selection = (this.menu_selection + RGame.NUM_MENU_OPTIONS - 1) % RGame.NUM_MENU_OPTIONS;
						this.audio.PlayCue(84, 1.0f, 0.0f, false);
					}
					
					// DEBUG - what is the movie number
					if (this.draw_debug)
					{
						// p = play credits
						if (Input.GetKeyDown(KeyCode.P))
						{
							this.ui_manager.DestroyType(UIElementType.MAIN_MENU);
							this.sub_state = 20;
							this.state_timer = 0.0f;
						}
						// o = next ending cycles type
						else if (Input.GetKeyDown(KeyCode.O))
						{
							// movie_num wraps through 0 to 5 and diff_level through 0 to 2, each
							// shown in debug_text1.
							this.movie_num = (this.movie_num + 1) % 6;
							this.debug_text1 = this.movie_num.ToString();
						}
						// d = quest difficulty
						else if (Input.GetKeyDown(KeyCode.D))
						{
							this.diff_level = (this.diff_level + 1) % 3;
							this.debug_text1 = this.diff_level.ToString();
						}
						// tab = quest 2 unlock toggle
						else if (Input.GetKeyDown(KeyCode.Tab))
						{
							this.q2_unlocked = !this.q2_unlocked;
						}
					}
					
					if (this.controller.PushedSelect(3))
					{
						switch (this.menu_selection)
						{
							// free play
							case 0:
								// The menu is removed now, but the state change waits for the 0.5
								// second fade in sub_state 11, which is why state_timer is reset
								// here.
								this.ui_manager.DestroyType(UIElementType.MAIN_MENU);
								this.sub_state = 11;
								this.state_timer = 0.0f;
								// Free play marks diff_level as -1, while quests set it to 1
								// before the quest select state.
								this.diff_level = -1;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
								PlayHavenManager.instance.ContentRequest("game_play");
							break;
							
							// quests
							case 1:
								this.ui_manager.DestroyType(UIElementType.MAIN_MENU);
								this.sub_state = 10;
								this.state_timer = 0.0f;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
								this.diff_level = 1;
								PlayHavenManager.instance.ContentRequest("game_play");
							break;
							
							// options
							case 2:
								this.next_game_state = GameState.GS_OPTIONS;
								this.sub_state = 0;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
								PlayHavenManager.instance.ContentRequest("game_menu");
							break;
							
							// quit
							case 3:
								this.ui_manager.DestroyType(UIElementType.MAIN_MENU);
								this.sub_state = 12;
								this.state_timer = 0.0f;
								this.diff_level = -1;
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
							
							// privacy
							case 4:
								this.popup_web.InitWebView();
								this.popup_web.OpenView("http://www.publisher.example/mobileapp/app_privacy.html");
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
							
							
							// more games
							case 5:
								this.check_url = true;
								this.check_done = false;
								this.check_timer = 0.0f;
								// The random query value makes each request URL differ from the
								// last.
								this.www = new WWW(this.test_url + "?p=" + UnityEngine.Random.Range(0,99999).ToString()); // random percent to avoid cache
								PlayHavenManager.Instance.ContentRequest("game_moregames");
								this.audio.PlayCue(92, 1.0f, 0.0f, false);
							break;
							
							default:
							break;
						}
					}
				break;
				
				// fade down, load quest
				case 10:
					if (this.state_timer > 0.5f)
					{
						this.next_game_state = GameState.GS_QUEST_SELECT;
						this.quest2 = false;
						this.sub_state = 0;
						this.state_timer = 0.0f;
					}
				break;
				
				// fade down, load slots
				case 11:
					if (this.state_timer > 0.5f)
					{
						// NeedToClarifySlots decides whether the player first goes to the slot
						// conflict screen or straight to the load slots screen.
						if (this.NeedToClarifySlots())
							this.next_game_state = GameState.GS_SLOT_CONFLICT;
						else
							this.next_game_state = GameState.GS_LOAD_SLOTS;
							
						this.sub_state = 0;
						this.state_timer = 0.0f;
					}
				break;
				
				// fade down, quit confirm
				case 12:
					if (this.state_timer > 0.5f)
					{
						this.next_game_state = GameState.GS_QUIT_CONFIRM;
						this.sub_state = 0;
						this.state_timer = 0.0f;
					}
				break;
				
				// fade down, run credits
				case 20:
					if (this.state_timer > RGame.MENU_MINI_DELAY)
					{
						// Unlike the other branches, this removes every UI element, background
						// included, before the movie starts.
						this.ui_manager.DestroyAll();
						this.next_game_state = GameState.GS_MOVIE;
						this.sub_state = 0;
						this.state_timer = 0.0f;
						// The movie state is given this state and sub_state 0 to return to, so the
						// menu is rebuilt from scratch afterwards.
						this.return_game_state = this.game_state;
						this.return_sub_state = 0;
						this.debug_text1 = string.Empty;
					}
				break;
			}
			
			// update menu UIElements
			this.MenuUpdate();
		}
		#endregion
	}
}

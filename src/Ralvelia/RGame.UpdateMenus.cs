/*
 * Samples mouse or touch input each frame and runs the menu state machine for this part of the
 * RGame class. UpdateInput turns the mouse or the first touch into press-frame counters, a release
 * flag and two positions found by raycasting through the overlay and level cameras; InputPressing,
 * InputPressed and InputPressComplete then read those values. Update copies next_game_state into
 * game_state, advances audio and timers, and calls one handler for the current state. Most menu
 * handlers share one sub_state pattern: create the UI element in 0, read selections in 1, and
 * after state_timer passes a short delay write next_game_state and reset sub_state to 0. Because
 * the copy happens at the top of Update, a state that a handler writes takes effect on the next
 * call.
 */
using UnityEngine;
using System;


using FarseerPhysics.Dynamics; 
using Microsoft.Xna.Framework; 

namespace Ralvelia
{
    public partial class RGame
    {
        #region Mouse/Touch
        /// <summary>
        /// Refreshes the press counters and pointer positions once per call. The mouse path and the
        /// touch path each keep their own counters, and use_touch picks which one runs.
        /// InputPressing and InputPressed read both counters, so the path that doesn't run keeps
        /// whatever values it last held.
        /// </summary>
        public void UpdateInput()
        {
			if(!use_touch)
            {
                // Cleared first, so mouse_up is true for exactly one call: the first call after
                // the button goes up.
                mouse_up = false;
                if (Input.GetMouseButton(0))
                {
                    // Counts consecutive calls with the left button held. A value of 1 marks the
                    // press call, which InputPressed relies on.
                    mouse_frames++;
                }
                else
                {
                    // A release is only reported when the button was held on the previous call, so
                    // idle calls never raise mouse_up.
                    if(mouse_frames > 0)
                    {
                        mouse_up = true;
                    }
                    mouse_frames = 0;
                }

                // Casts through the overlay camera onto game_manager.box. If the ray misses,
                // mouse_position_ui keeps its previous value.
                Ray ray_ui = game_manager.camera_script.overlay_camera.ScreenPointToRay(Input.mousePosition);
                if (game_manager.box.Raycast(ray_ui, out raycast_hit, Mathf.Infinity))
                {
                    //flip back to world "screen" coordinates
                    mouse_position_ui.x = raycast_hit.point.x;
                    // The y sign is flipped so that positions on the box become the
                    // downward-growing screen coordinates the rest of the game uses.
                    mouse_position_ui.y = -raycast_hit.point.y;

                }

                // A second ray through the level camera gives the pointer position in level space.
                // The same box is hit from a different camera, so the two positions differ.
                Ray ray_level = game_manager.camera_script.the_camera.ScreenPointToRay(Input.mousePosition);
                if (game_manager.box.Raycast(ray_level, out raycast_hit, Mathf.Infinity))
                {
                    mouse_position_level.x = raycast_hit.point.x;
                    mouse_position_level.y = -raycast_hit.point.y;

                }                 
                

            }
            else
            {
                // Like mouse_up, touch_up is true only on the call where the touch count falls to
                // zero.
                touch_up = false;

                if (Input.touchCount > 0)
                {
                    // Only the first touch counts here; any other fingers are ignored by this
                    // path.
                    Touch a_touch = Input.GetTouch(0);

                    touch_frames++;
                    touch_pos = a_touch.position;
                }
                else
                {
                    if (touch_frames > 0)
                    {
                        touch_up = true;
                        // Keeps the length of the finished press in frames, for code that needs it
                        // after touch_frames is reset. For example, a tap held for 6 calls leaves
                        // touch_frames_old at 6.
                        touch_frames_old = touch_frames;
                    }
                    touch_frames = 0;
                    // touch_pos is zeroed on release, but the raycast below is skipped when
                    // touch_frames is 0. The UI and level positions therefore still hold the last
                    // touched point on the release call.
                    touch_pos = Vector2.zero;
                }
                // Raycasts only while a finger is down, so a zeroed touch_pos is never projected
                // into a position.
                if (touch_frames > 0)
                {
					Ray ray_ui = game_manager.camera_script.overlay_camera.ScreenPointToRay((Vector3) touch_pos);
					if (game_manager.box.Raycast(ray_ui, out raycast_hit, Mathf.Infinity))
					{
						mouse_position_ui.x = raycast_hit.point.x;
						mouse_position_ui.y = -raycast_hit.point.y;

					}

					Ray ray_level = game_manager.camera_script.the_camera.ScreenPointToRay((Vector3) touch_pos);
					if (game_manager.box.Raycast(ray_level, out raycast_hit, Mathf.Infinity))
					{
						mouse_position_level.x = raycast_hit.point.x;
						mouse_position_level.y = -raycast_hit.point.y;

					}                 
                }
            }

            // Editor-only shortcut: Shift+A awards achievements 0 and 1.
            if (Application.isEditor && Input.GetKeyDown(KeyCode.A) && PressingShift())
            {
                NewAchievement(0);
                NewAchievement(1);
            }
        }        
        /// <summary>
        /// True on every call the pointer is held, from either the mouse or the touch counter.
        /// </summary>
        public bool InputPressing()
        {
            if (touch_frames > 0 || mouse_frames > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True only on the first held call, when a counter is exactly 1. A press lasting 5 calls
        /// reports true on call 1 alone.
        /// </summary>
        public bool InputPressed()
        {
            if (touch_frames == 1 || mouse_frames == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reports a completed press either as a pointer release or as a controller back action.
        /// The back case only counts when the caller passes a non-negative back_selection. It also
        /// writes that index into menu_selection, so the caller then handles it like a selected
        /// menu entry.
        /// </summary>
        public bool InputPressComplete(int back_selection = -1)
        {
            if (touch_up || mouse_up)
            {
                return true;
            }

            if (
                 (controller.menu_back == 1 || controller.menu_back == 2)
             )
            {
                // second_frame blocks the back shortcut. MouseSelectUpdate checks the same flag
                // before changing the selection.
                if (back_selection > -1 && !second_frame)
                {
                    menu_selection = back_selection;
             
                    return true;
                }
            }

            return false;
        }
        #endregion
        #region Controls
        /// <summary>
        /// These helpers treat the left and right variants of a modifier as the same key.
        /// </summary>
        public bool PressingShift()
        {
            if(Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift))
            {
                return true;
            }
            return false;
        }
        public bool PressingControl()
        {
            if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
            {
                return true;
            }
            return false;
        }
        public bool PressingAlt()
        {
            if (Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt))
            {
                return true;
            }
            return false;
        }
        public bool PressingSpace()
        {
            if (Input.GetKey(KeyCode.Space))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True only when none of Shift, Alt, Control or Space is held. Space counts as a modifier
        /// here.
        /// </summary>
        public bool PressingNothing()
        {
            if (!PressingShift() && !PressingAlt() && !PressingControl() && !PressingSpace())
            {
                return true;
            }
            return false;
        }
        #endregion
        #region System
        /// <summary>
        /// Sets up the startup state. Both the current state and the next state become GS_INIT, so
        /// the first Update runs the logo countdown directly instead of passing through GS_INIT0.
        /// </summary>
        public void Initialize()
        {
            //Load any data neccessary before showing the first screen
			next_game_state = game_state = GameState.GS_INIT;

            state_timer = 0;
            sub_state = 0; //init

            // Calculates the UI extents first, because InitUISizes also initializes the game
            // camera and the movie lines.
            InitAdditionalDrawing();

            // Creates the Farseer physics world with a gravity vector of (0, 8).
            phys_world = new FarseerPhysics.Dynamics.World(new FVector2(0, 8));

            screen_transition_fade = 1.06f;

            // Prepares the controller's touch handling before PlatformDifferences sets the touch
            // buffers.
            controller.InitTouch();

            PlatformDifferences();
        }

        /// <summary>
        /// On a tablet the touch buffer is 5; on any other platform it is 10. The select buffer is
        /// 10 in both cases.
        /// </summary>
        public void PlatformDifferences()
        {
			if(UnityManager.tablet)
            {
                UI_TOUCH_BUFFER = 5f;
            }
            else
            {
                UI_TOUCH_BUFFER = 10f;
            }

            
            UI_SELECT_BUFFER = 10f;
        }

        public void InitAdditionalDrawing()
        {
            InitUISizes();
        }
        /// <summary>
        /// Derives every UI bound from a half-height of 320 scaled by UnityCamera.ui_ratio, widened
        /// by UnityManager.ratio. With ui_ratio 1 and ratio 1.5: UI_TOP -320, UI_LEFT -480,
        /// UI_RIGHT 480, UI_BOTTOM 320, UI_WIDTH 960, UI_HEIGHT 640.
        /// </summary>
        public void InitUISizes()
        {
            //Main ratio

            UI_TOP = -320f * UnityCamera.ui_ratio;
            // The horizontal extent is the vertical extent multiplied by the ratio. Because UI_TOP
            // is negative, UI_LEFT comes out negative as well, and the bounds are symmetric about
            // zero.
            UI_LEFT = UI_TOP * UnityManager.ratio;
            UI_RIGHT = -UI_LEFT;
            UI_BOTTOM = -UI_TOP;

            UI_WIDTH = UI_RIGHT - UI_LEFT;
            UI_HEIGHT = UI_BOTTOM - UI_TOP;

            // The background bounds are the UI bounds divided by 8, with the left edge pushed out
            // by one GRID_SZ. The foreground bounds use FG_SCL in the same way.
            BG_LEFT = UI_LEFT / 8f - GRID_SZ;
            BG_RIGHT = UI_RIGHT / 8f;

            FG_LEFT = UI_LEFT / FG_SCL - GRID_SZ;
            FG_RIGHT = UI_RIGHT / FG_SCL;

            
            UIElement.SCR_H = 480;
			// The element screen width is half the UI width plus 40, and the slide distance is
			// twice that width. With UI_WIDTH 960 this gives SCR_W 520 and SCR_SLIDE 1040.
			UIElement.SCR_W = UI_WIDTH*.5f + 40;
			UIElement.SCR_SLIDE = UIElement.SCR_W * 2;


            // Three popup rows stacked upward from the bottom edge in steps of 96. With UI_BOTTOM
            // 320 the rows are at 268, 172 and 76.
            POPUP_Y1 = UI_BOTTOM - 52;
            POPUP_Y2 = POPUP_Y1 - 96f;
            POPUP_Y3 = POPUP_Y2 - 96f;

            // The camera is initialized only after the bounds are set, using SCREEN_CENTER.
            game_camera.InitializeCamera(SCREEN_CENTER);
            
            InitMovieLines();
        
        }
        /// <summary>
        /// Per-frame driver. It commits the pending state, updates timing and audio, runs the
        /// handler for the current state, and then checks the debug keys.
        /// </summary>
        public void Update()
        {
            // select_up is cleared before controller.Update runs, so it can only be true for the
            // frame in which the controller sets it.
            controller.select_up = false;
			// Any state change stops all playing voices before the new state's handler runs.
			if(game_state != next_game_state)
			{
                audio.KillAllVoices();
			}
            // Handlers write only next_game_state, so a transition they request becomes the
            // current state at the start of the next call.
            game_state = next_game_state;

            // FRAMETIME_ACTUAL is set to the ideal step, so timers advance by a fixed amount per
            // call and FRAMETIME_RATIO comes out as 1. Time.deltaTime is only used for the
            // slow_frametime flag.
            FRAMETIME_ACTUAL = FRAMETIME_IDEAL;
			
            // In 30 fps mode, the draw step is twice the update step.
            FRAMETIME_DRAW = UnityManager.fps30 ? FRAMETIME_ACTUAL*2 : FRAMETIME_ACTUAL;
			slow_frametime = UnityEngine.Time.deltaTime > FRAMETIME_TOO_SLOW;
            FRAMETIME_RATIO = FRAMETIME_ACTUAL / FRAMETIME_IDEAL;

            audio.AdjustMusicFilter(death_filter);

            // Eases music_pause_fade toward a target by keeping 95% of the old value each call.
            // The target is 0.015/0.05 = 0.3 while paused and 0.05/0.05 = 1 otherwise. Starting
            // from 1 when paused: 0.965, then about 0.932, approaching 0.3.
            if (paused)
            {
                music_pause_fade = music_pause_fade * 0.95f + ((1) * 0.015f);
            }
            else
            {
                music_pause_fade = music_pause_fade * 0.95f + ((1) * 0.05f);
            }
            audio.AdjustMusicVolume(music_pause_fade * music_fade_amt);

            controller.Update();

            // The cursor is locked whenever the menus aren't using the mouse.
            Screen.lockCursor = !menu_use_mouse;
            // Counts the achievement timer down by the fixed step and clamps it at 0.
            achieve_timer = Mathf.Max(0, achieve_timer - FRAMETIME_ACTUAL);

            switch (game_state)
            {
                case GameState.GS_INIT0:
                    next_game_state = GameState.GS_INIT;
                    break;
                case GameState.GS_INIT:
                    // The startup logo stays up until draw_rg runs out. Pressing select sets it to
                    // 0 and ends it at once.
                    draw_rg -= FRAMETIME_ACTUAL;
                    if (controller.PushedSelect() == true)
                    {
                        draw_rg = 0;
                    }

                    if (draw_rg <= 0)
                    {
                        Debug.Log("DONE WITH RG LOGO");

                        // Sends a content request keyed "game_launch" once, on the call that
                        // leaves the logo state.
                        PlayHavenManager.instance.ContentRequest("game_launch");

                        game_manager.SetGradientBar();
                        draw_rg = 0;

                        // Applies full-screen effects according to the current opt_classic setting
                        // before the main menu appears.
                        EnableFullscreenEffects(opt_classic);

                        next_game_state = GameState.GS_MAIN_MENU;
                        
                    }
                    break;
                case GameState.GS_MAIN_MENU:
                    MainMenuUpdate();
                    break;
                case GameState.GS_DIFF_SELECT:
                    DiffSelectUpdate();
                    break;
                case GameState.GS_QUEST_SELECT:
                    QuestSelectUpdate();
                    break;
                case GameState.GS_SAVE_SLOTS:
                    SaveSlotsUpdate();
                    break;
                case GameState.GS_LOAD_SLOTS:
                    LoadSlotsUpdate();
                    break;
                case GameState.GS_SLOT_CONFLICT:
                    SlotConflictUpdate();
                    break;
                case GameState.GS_HELP:
                    HelpUpdate();
                    break;
                case GameState.GS_OPTIONS:
                    OptionsUpdate();
                    break;
                case GameState.GS_SETTINGS:
                    // The settings, graphics and controls screens each have separate touch and PC
                    // handlers, chosen by use_touch on every call.
                    if (use_touch) SettingsUpdate(); else SettingsPCUpdate();
                    break;
                case GameState.GS_GRAPHICS:
                    if (use_touch) GraphicsUpdate(); else GraphicsPCUpdate();
                    break;
                case GameState.GS_ADVANCED:
                    GraphicsAdvancedUpdate();
                    break;
                case GameState.GS_ACHIEVEMENTS:
                    AchievementsUpdate();
                    break;
                case GameState.GS_CONTROLS:
                    if (use_touch) ControlsUpdate(); else ControlsPCUpdate();
                    break;
                case GameState.GS_ADJUSTMENT:
                    AdjustmentUpdate();
                    break;
                case GameState.GS_CREDITS:
                    CreditsUpdate();
                    break;
                case GameState.GS_QUIT_CONFIRM:
                    QuitConfirmUpdate();
                    break;
                case GameState.GS_GAMEPLAY:
                    GameplayUpdate();
                    break;
                case GameState.GS_MOVIE:
                    MovieUpdate();
                    break;

            }

            // Cleared after the handler has run. A hover index set before this point does not
            // carry over into the next call's MouseSelectUpdate.
            mouse_menu_selection = -1;

            if (Application.isEditor)
            {
                if (Input.GetKeyDown(KeyCode.F2))
                {
                    // Editor-only: F2 saves a screenshot at 3x size, named after the time since
                    // the level loaded; F3 deletes the save.
                    Application.CaptureScreenshot("SCREENSHOTS/PPG_"+ Time.timeSinceLevelLoad+".PNG", 3);
                }
                if (Input.GetKeyDown(KeyCode.F3))
                {
                    DeleteSave();
                }
            }
            // Holding Backspace for 120 consecutive Update calls turns off all full-screen effects
            // and restarts the count. Releasing the key earlier resets the count to 0.
            if (Input.GetKey(KeyCode.Backspace))
            {
                disable_count++;
                if (disable_count >= 120)
                {
                    Debug.Log("Disable FS Effects");
                    audio.PlayCue(87, 0.8f, -0.3f);
                    DisableAllFSEffects();
                    disable_count = 0;
                }
            }
            else
            {
                disable_count = 0;
            }
            
            // Editor-only: holding Equals for 120 consecutive calls toggles draw_debug. The cue's
            // third argument rises by 0.5 when debug drawing turns on.
            if (Application.isEditor)
            {
                if (Input.GetKey(KeyCode.Equals))
                {
                    debug_count++;
                    if (debug_count >= 120)
                    {
                        Debug.Log("Toggle Debug mode");
                        draw_debug = !draw_debug;

                        audio.PlayCue(85, 0.8f, -0.3f + (draw_debug ? 0.5f : 0));
                        debug_count = 0;
                    }
                }
                else
                {
                    debug_count = 0;
                }
            }
        }
        /// <summary>
        /// Moves menu_selection to the entry under the pointer. Returns true, and plays cue 84,
        /// only when the selection changes to a valid entry. For touch, the hovered entry is taken
        /// only during calls 1 to 3 of a press. Later in the press, dragging onto a different entry
        /// clears the selection to -1 instead.
        /// </summary>
        public bool MouseSelectUpdate()
        {
            if (menu_use_mouse)
			{
			    if(!second_frame)
			    {
                    // Runs for touch only when touch_frames_any is not negative. With the mouse it
                    // always runs.
                    if (controller.touch_frames_any > -1 || !controller.use_touch)
                    {
                        if (mouse_menu_selection != -1)
                        {
                            // Records the starting selection so that a selection that stays the
                            // same gives no cue and no true result.
                            int selection_start = menu_selection;
                            if ((controller.touch_frames_any > 0 && controller.touch_frames_any < 4) || (!controller.use_touch))
                            {
                                menu_selection = mouse_menu_selection;
                            }
                            else if (menu_selection != mouse_menu_selection)
                            {
                                menu_selection = -1;
                            }
                            if (selection_start != menu_selection && menu_selection > -1)
                            {
                                audio.PlayCue(84);
                                return true;
                            }
                        }
                        else
                        {
                            // When nothing is under the pointer, the selection is cleared. Because
                            // of this, pointer menus can't keep a highlighted entry once the
                            // pointer leaves it.
                            menu_selection = -1;

                        }
                    }
			    }
			}
            return false;
        }
        #endregion
        #region Music
        public void PlayMusicMenu()
        {
            PlayMusicTrack(6);
        }
        
		public void PlayMusicOptions()
        {
            PlayMusicTrack(7);
        }

		public void PlayMusicGameplay()
        {
            // The gameplay track is not fixed; WorldMusicOffset supplies it.
            PlayMusicTrack(WorldMusicOffset());
        }
        public void PlayMusicBoss()
        {
            PlayMusicTrack(4);
        }
        public void PlayMusicBossFinal()
        {
            PlayMusicTrack(5);
        }

        /// <summary>
        /// Movies 1, 2 and 3 share track 9. A movie_num outside 0 to 5 starts no track.
        /// </summary>
        public void PlayMusicMovie()
        {
            switch (movie_num)
            {
                case 0:
                    PlayMusicTrack(7);
                    break;
                case 1:
                    PlayMusicTrack(9);
                    break;
                case 2:
                    PlayMusicTrack(9);
                    break;
                case 3:
                    PlayMusicTrack(9);
                    break;
                case 4:
                    PlayMusicTrack(10);
                    break;
                case 5:
                    PlayMusicTrack(11);
                    break;
            }
        }
        #endregion
        #region Movie
        /// <summary>
        /// Plays a cutscene as a sequence of timed scenes. It then restores the saved return state
        /// and sets up the level that matches movie_num.
        /// </summary>
        public void MovieUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch(sub_state)
            {
                case 0:
                    // In quest 2 the movie is skipped, and sub_state jumps straight to the exit
                    // step, which still runs the movie_num logic.
                    if(quest2)
                    {
                        sub_state = 2;
                        state_timer = 0;
                    }
                    else
                    {
                        // Loads the high-detail character art. The exit step switches back to low
                        // detail.
                        game_manager.LoadGirlsHigh();

                        LoadMovieNumber(movie_num);
                        
                        SetScene(cur_scene);

                        PlayMusicMovie();

                        sub_state++;

                        // state_timer starts at -1 here, because the update at the top of the next
                        // call adds one frame step before anything reads it.
                        state_timer = -1;
                        draw_animatic = true;
                        skip_ready = false;
                    }
                    break;
                case 1:

                    // When the current scene's show_time has passed, the next scene starts. After
                    // the last scene, the movie ends. With num_scenes 4, the movie ends once scene
                    // 3 expires.
                    if(scene_timer >= scenes[cur_scene].show_time)
                    {
                        if (cur_scene < (num_scenes - 1))
                        {
                            cur_scene++;
                            SetScene(cur_scene);
                        }
                        else
                        {
                            sub_state = 2;
                            state_timer = 0;
                        }
                    }

                    // Fades in over the first fade_in units and out over the last fade_out units.
                    // With fade_in 2 and scene_timer 0.5, fs_fade is 0.75. With show_time 10,
                    // fade_out 2 and scene_timer 9, fs_fade is (9-8)/2 = 0.5.
                    if(scenes[cur_scene].fade_in > 0 && scene_timer < scenes[cur_scene].fade_in)
                    {
                        fs_fade = Mathf.Min(1,1 - (scene_timer / scenes[cur_scene].fade_in));
                    }
                    else if(scenes[cur_scene].fade_out > 0 && scene_timer > (scenes[cur_scene].show_time - scenes[cur_scene].fade_out))
                    {
                        fs_fade = Mathf.Min(1, ((scene_timer - (scenes[cur_scene].show_time - scenes[cur_scene].fade_out)) / scenes[cur_scene].fade_out));
                    }
                    else
                    {
                        fs_fade = 0;
                    }

                    UpdateMovie();
                    // Editor-only scene controls. R reloads the movie and re-enters cur_scene. F
                    // saves the scene index before the reload, so it re-enters the scene that was
                    // playing before LoadMovieNumber ran. G jumps one scene ahead, or ends the
                    // movie from the last scene.
                    if (Application.isEditor)
                    {
                        if (Input.GetKeyDown(KeyCode.R))
                        {
                            LoadMovieNumber(movie_num);
                            SetScene(cur_scene);
                        }
                        if (Input.GetKeyDown(KeyCode.F))
                        {
                            int scene = cur_scene;
                            LoadMovieNumber(movie_num);
                            SetScene(scene);
                        }
                        if (Input.GetKeyDown(KeyCode.G))
                        {
                            if (cur_scene < (num_scenes - 1))
                            {
                                int scene = cur_scene+1;
                                LoadMovieNumber(movie_num);
                                SetScene(scene);
                            }
                            else
                            {
                                sub_state = 2;
                                state_timer = 0;
                            }
                        }
                    }

                    // Skipping takes two presses. The first press creates the SKIP element and
                    // selects entry 0. A second press while that element exists, with entry 0
                    // selected, ends the movie with a full fade.
                    if (controller.PushedSelect() == true)
                    {
                        if (ui_manager.TypeExists(UIElementType.SKIP))
                        {
                            switch (menu_selection)
                            {
                                case 0://skip
                                    sub_state = 2;
                                    state_timer = 0;
                                    audio.PlayCue(92);                                    
                                    ui_manager.DestroyAll();
                                    fs_fade = 1;
                                    break;
                            }
                        }
                        else
                        {
                            ui_manager.CreateUIElement(Vector2.zero, 5000, UIElementType.SKIP);
                            menu_selection = MenuSelectDefault(0);
                        }
                    }
                    break;
                case 2:
                    // Exit step: restores the state and sub-state saved before the movie, then
                    // overrides them by movie number.
                    game_manager.LoadGirlsLow(false);
                    
                    next_game_state = return_game_state;
                    sub_state = return_sub_state;
                    state_timer = 0;
                    draw_animatic = false;
                    game_camera.scale = 1;
                    // Movie 5 always returns to the main menu. The first time it finishes, it sets
                    // q2_unlocked and shows the quest 2 message; later runs only return.
                    if (movie_num == 5)
                    {
                        next_game_state = GameState.GS_MAIN_MENU;
                        sub_state = 0;
                        state_timer = 0;

                        if(!q2_unlocked)
                        {
                            q2_unlocked = true;
                            Quest2Message(LS("QUEST2_UNLOCKED"), false);
                        }
                    }
                    else if (movie_num == 4)
                    {
                        room_num = 95;
                        
                        ClearLevel();
                        
                        LoadLevelShell(false);

                        player.SetGirlAtlas(player.girl);
					}
					else
					{
                        // Movies 1, 2 and 3 first post boss messages 1, 5 and 2 respectively.
                        switch(movie_num)
                        {
                            case 1:
                            GiveBossMessage(1);
                                break;
                            case 2:
                            GiveBossMessage(5);
                            break;
                            case 3:
                            GiveBossMessage(2);
                                break;
                        }
                        
                        // room_prev is reset to -1 before the level loads.
                        room_prev = -1;

						// Movie 0 starts a new game: it resets the world, builds the maps and
						// loads room 0. Any other movie reloads the current save slot into the
						// game before loading the level.
						if(movie_num == 0)
						{
                            room_num = 0;
							ResetWorld();
						    ClearLevel();
                            
						    CreateMaps();
						    LoadLevelShell(false);
						}
						else
						{
						    ClearLevel();
                            
							save_slots[cur_slot].LoadFromSlotToCurrentGame();
							LoadLevelShell(true);
						}

					}


                    break; 
            }
            ui_manager.Update();
            BackgroundUpdate();
        }
        #endregion
        #region Slot Conflict
        /// <summary>
        /// Lets the player choose between local and cloud slot data, then continues to the save or
        /// load slot screen.
        /// </summary>
        public void SlotConflictUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 4500, UIElementType.CONFLICT_SLOT_SELECT);
                    sub_state = 1;
                    menu_selection = MenuSelectDefault();
                    // Two entries: 0 picks local slots, 1 picks cloud slots.
                    NUM_MENU_OPTIONS = 2;
                    break;
                case 1:
                    ControllerMenu();
                    if (controller.PushedSelect() == true)
                    {
                        switch (menu_selection)
                        {
                            case 0://Local
                            case 1://Cloud
                                ui_manager.DestroyType(UIElementType.CONFLICT_SLOT_SELECT);
                                sub_state = 10;
                                state_timer = 0;
                                audio.PlayCue(92);

                                // The chosen source is applied right away. The screen change waits
                                // for the delay in sub_state 10.
                                if (menu_selection == 0)
                                {
                                    ChooseLocalSlots();
                                }
                                else
                                {
                                    ChooseCloudSlots();
                                }
                                break;
                        }
                    }
                    break;
                case 10:
                    if(state_timer > 0.5f)
                    {
                        // A negative diff_level sends the player to the load screen; any other
                        // value sends them to the save screen for a new game.
                        if (diff_level < 0)
                        {
                            next_game_state = GameState.GS_LOAD_SLOTS;
                        }
                        else
                        {
                            next_game_state = GameState.GS_SAVE_SLOTS;
                        }
                        sub_state = 0;
                        state_timer = 0;
                    }
                    break;
            }

            ui_manager.Update();
            BackgroundUpdate();
        }
        #endregion

        #region Diff Select
        /// <summary>
        /// Difficulty menu for a new game, with three levels and a Back entry at index 3.
        /// </summary>
        public void DiffSelectUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 4500, UIElementType.DIFFICULTY_SELECT);
                    sub_state = 1;
                    // Quest 2 raises diff_level to at least 1 before the default selection is
                    // taken from it, so the cursor never starts on level 0.
                    if(quest2)
                    {
                        diff_level = Mathf.Max(diff_level, 1);
                    }

                    LoadDiffSettings();


                    menu_selection = MenuSelectDefault(diff_level);

                    NUM_MENU_OPTIONS = 4;
                    break;
                case 1:
                    ControllerMenu();
                    if (controller.PushedSelect(3) == true)
                    {
                        switch (menu_selection)
                        {
                            case 0://Normal
                            case 1://Inticall
                            case 2://Incinerator
                                // Level 0 is rejected in quest 2 with cue 87. Any accepted level
                                // is stored in diff_level.
                                if(!quest2 || menu_selection > 0)
                                {
                                    ui_manager.DestroyType(UIElementType.DIFFICULTY_SELECT);
                                    diff_level = menu_selection;
                                    sub_state = 10;
                                    state_timer = 0;
                                    audio.PlayCue(92);
                                }
                                else
                                {
                                    audio.PlayCue(87);
                                }
                                break;
                            case 3://Back
                                ui_manager.DestroyType(UIElementType.DIFFICULTY_SELECT);
                                sub_state = 11;
                                state_timer = 0;
                                audio.PlayCue(92);
                                break;
                        }
                    }
                    break;
                case 10:
                    if (state_timer > 0.5f)
                    {
                        // After choosing a difficulty, the slot conflict screen comes first when
                        // NeedToClarifySlots reports a conflict.
                        if (NeedToClarifySlots())
                        {
                            next_game_state = GameState.GS_SLOT_CONFLICT;
                        }
                        else
                        {
                            next_game_state = GameState.GS_SAVE_SLOTS;
                        }
                        sub_state = 0;
                        state_timer = 0;
                    }
                    break;
                case 11:
                    if(state_timer > 0.5f)
                    {
                        sub_state = 0;
                        next_game_state = GameState.GS_QUEST_SELECT;
                        state_timer = 0;
                    }
                    break;
            }

            ui_manager.Update();
            BackgroundUpdate();
        }
        #endregion
        #region Quest Select
        /// <summary>
        /// Quest menu with five entries: quest 1, quest 2, two effect modes and Back.
        /// </summary>
        public void QuestSelectUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 4500, UIElementType.QUEST_SELECT);
                    sub_state = 1;

                    menu_selection = MenuSelectDefault();
                    
                    NUM_MENU_OPTIONS = 5;
                    break;
                case 1:
                    ControllerMenu();
                    if (controller.PushedSelect(NUM_MENU_OPTIONS - 1) == true)
                    {
                        switch (menu_selection)
                        {
                            case 0://Quest 1
                            case 1://Quest2
                                // Quest 2 can only be chosen once q2_unlocked is set; otherwise
                                // cue 87 plays and the menu stays open.
                                if (menu_selection != 1 || q2_unlocked)
                                {
                                    ui_manager.DestroyType(UIElementType.QUEST_SELECT);
                                    quest2 = menu_selection == 1;
                                    sub_state = 10;
                                    state_timer = 0;
                                    audio.PlayCue(92);
                                }
                                else
                                {
                                    audio.PlayCue(87);
                                }
                                break;
                            case 2://LOW FX
                                // Entries 2 and 3 set opt_classic to false and true respectively.
                                // They reload the low-detail character art and the full-screen
                                // effects only when the value actually changes. The cue plays on
                                // every press.
                                if (opt_classic)
                                {
                                    opt_classic = false;

                                    game_manager.LoadGirlsLow(true);

                                    EnableFullscreenEffects(opt_classic); 
                                }
                                audio.PlayCue(5, 0.9f, 0.1f);
                                break;
                            case 3://CLASSIC FX
                                if (!opt_classic)
                                {
                                    opt_classic = true;

                                    game_manager.LoadGirlsLow(true);

                                    EnableFullscreenEffects(opt_classic); 
                                }
                                audio.PlayCue(5, 0.9f, 0.1f);
                                break;
                            case 4://Back
                                ui_manager.DestroyType(UIElementType.QUEST_SELECT);
                                sub_state = 11;
                                state_timer = 0;
                                audio.PlayCue(92);
                                break;
                        }
                    }
                    break;
                case 10:
                    if (state_timer > 0.5f)
                    {
                        next_game_state = GameState.GS_DIFF_SELECT;
                        sub_state = 0;
                        state_timer = 0;
                    }
                    break;
                case 11:
                    if (state_timer > 0.5f)
                    {
                        sub_state = 0;
                        next_game_state = GameState.GS_MAIN_MENU;
                        state_timer = 0;
                    }
                    break;
            }

            ui_manager.Update();
            BackgroundUpdate();
        }
        #endregion
        #region Save Load
        /// <summary>
        /// Save slot menu for a new game. Entries 0 to 2 are slots and entry 3 is Back.
        /// </summary>
        public void SaveSlotsUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 4500, UIElementType.SAVE_SLOT_SELECT);
                    sub_state = 1;
                    menu_selection = MenuSelectDefault();

                    NUM_MENU_OPTIONS = 4;
                    break;
                case 1:
                    ControllerMenu();
                    if (controller.PushedSelect(3) == true)
                    {
                        switch (menu_selection)
                        {
                            case 0:
                            case 1:
                            case 2:
                                ui_manager.DestroyType(UIElementType.SAVE_SLOT_SELECT);
                                {
                                    cur_slot = menu_selection;
                                    // A used slot goes to the overwrite confirmation (sub_state
                                    // 2). An empty slot goes straight to starting the game
                                    // (sub_state 9).
                                    sub_state = SlotUsed(cur_slot) ? 2 : 9;
                                    state_timer = 0;
                                    audio.PlayCue(92);
                                }
                                break;
                            case 3: //back
                                ui_manager.DestroyType(UIElementType.SAVE_SLOT_SELECT);
                                sub_state = 11;
                                state_timer = 0;
                                audio.PlayCue(92);
                                break;
                        }
                    }
                    break;
                case 2:
                    // Waits MENU_MINI_DELAY after the slot menu closes before opening the
                    // confirmation.
                    if (state_timer > MENU_MINI_DELAY)
                    {
                        {
                            ui_manager.CreateUIElement(SCREEN_CENTER, 4500, UIElementType.SAVE_SLOT_CONFIRM);
                            sub_state = 3;
                            menu_selection = MenuSelectDefault();
                            NUM_MENU_OPTIONS = 2;
                        }
                    }
                    break;
                case 3:
                    ControllerMenu();
                    if (controller.PushedSelect(1) == true)
                    {
                        switch (menu_selection)
                        {
                            case 0://Overwrite
                                ui_manager.DestroyType(UIElementType.SAVE_SLOT_CONFIRM);
                                sub_state = 9;
                                state_timer = 0;
                                audio.PlayCue(92);
                                break;
                            case 1://Back
                                ui_manager.DestroyType(UIElementType.SAVE_SLOT_CONFIRM);
                                // Declining the overwrite goes through sub_state 4, which after
                                // 0.5 rebuilds the slot menu from sub_state 0.
                                sub_state = 4;
                                state_timer = 0;
                                audio.PlayCue(92);
                                break;
                        }
                    }
                    break;
                case 4:
                    if (state_timer > 0.5f)
                    {
                        sub_state = 0;
                        state_timer = 0;
                    }
                    break;
                case 9:
                    // Starts a new game by playing movie 0. The return state is set to gameplay
                    // sub_state 0, and movie 0's exit step builds the world.
                    if (state_timer > MENU_MINI_DELAY)
                    {
                        ui_manager.DestroyAll();
                        next_game_state = GameState.GS_MOVIE;
                        sub_state = 0;
                        movie_num = 0;
                        state_timer = 0;

                        return_game_state = GameState.GS_GAMEPLAY;
                        return_sub_state = 0;
                    }
                    break;
                case 10:
                    if (state_timer > MENU_MINI_DELAY)
                    {
                        ui_manager.DestroyAll();
                        next_game_state = GameState.GS_GAMEPLAY;
                        sub_state = 0;
                        state_timer = 0;
                    }
                    break;
                case 11:
                    if (state_timer > 0.5f)
                    {
                        sub_state = 0;
                        next_game_state = GameState.GS_DIFF_SELECT;
                        state_timer = 0;
                    }
                    break;
            }

            ui_manager.Update();
            BackgroundUpdate();
        }

        /// <summary>
        /// Load menu. Entries 0 to 2 are slots and entry 3 is Back. Only used slots can be loaded.
        /// </summary>
        public void LoadSlotsUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 4500, UIElementType.LOAD_SLOT_SELECT);
                    sub_state = 1;
                    menu_selection = MenuSelectDefault();

                    NUM_MENU_OPTIONS = 4;
                    break;
                case 1:
                    ControllerMenu();
                    if (controller.PushedSelect(3) == true)
                    {
                        switch (menu_selection)
                        {
                            case 0:
                            case 1:
                            case 2:
                                // An empty slot plays cue 87 and leaves the menu open.
                                if(SlotUsed(menu_selection))
                                {
                                ui_manager.DestroyType(UIElementType.LOAD_SLOT_SELECT);
                                {
                                    cur_slot = menu_selection;
                                    sub_state = 10;
                                    state_timer = 0;

                                    // The level is cleared and the world reset before the slot
                                    // data is copied in. The diff settings, maps and level shell
                                    // are then rebuilt in that order, all within this one call.
                                    ClearLevel();
                                    ResetWorld();
                                    save_slots[cur_slot].LoadFromSlotToCurrentGame();
                                    LoadDiffSettings();
                                    {
                                        
                                    CreateMaps();
                                    }
                                    LoadLevelShell(true);
                                    
                                    audio.PlayCue(92);
                                }
                                }
                                else
                                {
                                    audio.PlayCue(87);
                                }
                                break;
                            case 3: //back
                                ui_manager.DestroyType(UIElementType.LOAD_SLOT_SELECT);
                                sub_state = 11;
                                state_timer = 0;
                                audio.PlayCue(92);
                                break;
                        }
                    }
                    break;
                case 10:
                    // The game state changes only after MENU_MINI_DELAY, even though the load has
                    // already finished.
                    if(state_timer > MENU_MINI_DELAY)
                    {
                        ui_manager.DestroyAll();
                        next_game_state = GameState.GS_GAMEPLAY;
                        sub_state = 0;
                        state_timer = 0;
                    }
                    break;
                case 11:
                    if (state_timer > 0.5f)
                    {
                        sub_state =0;
                        next_game_state = GameState.GS_MAIN_MENU;
                        state_timer = 0;
                    }
                    break;
            }

            ui_manager.Update();
            BackgroundUpdate();
        }
        #endregion
        #region Quit
        public void iCadeActivateMaybe()
        {
        }
        /// <summary>
        /// Yes/No quit prompt. Yes quits the application 0.5 after the choice; No returns to the
        /// main menu after the same delay.
        /// </summary>
        public void QuitConfirmUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 4500, UIElementType.QUIT_CONFIRM);
                    sub_state = 1;
                    menu_selection = MenuSelectDefault();
                    NUM_MENU_OPTIONS = 2;
                    break;
                case 1:
                    ControllerMenu();
                    if (controller.PushedSelect(1) == true)
                    {
                            switch (menu_selection)
                            {
                                case 0://Yes
                                    ui_manager.DestroyType(UIElementType.QUIT_CONFIRM);
                                    sub_state = 10;
                                    state_timer = 0;
                                    audio.PlayCue(92);
                                    break;
                                case 1://No
                                    ui_manager.DestroyType(UIElementType.QUIT_CONFIRM);
                                    sub_state = 11;
                                    state_timer = 0;
                                    audio.PlayCue(92);
                                    break;
                            }
                    }
                    break;
                case 10:
                    if (state_timer > 0.5f)
                    {
                        Application.Quit();
                    }
                    break;
                case 11:
                    if (state_timer > 0.5f)
                    {
                        next_game_state = GameState.GS_MAIN_MENU;
                        sub_state = 0;
                        state_timer = 0;
                    }
                    break;
            }

            MenuUpdate();
        }
        /// <summary>
        /// Shared per-frame tail for menu screens. Unlike the other handlers' inline tail, it also
        /// updates the game camera.
        /// </summary>
        public void MenuUpdate()
        {


            ui_manager.Update();
            game_camera.Update();
            BackgroundUpdate();
        }
        #endregion
        #region Adjustment

        /// <summary>
        /// Screen for moving the on-screen touch buttons. A single finger drags the nearest button
        /// on the same side, and Accept stores the positions.
        /// </summary>
        public void AdjustmentUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 5000, UIElementType.ADJUSTMENT_MENU);
                    NUM_MENU_OPTIONS = 2;
                    sub_state = 1;
                    menu_selection = MenuSelectDefault();

                    break;
                case 1:

                    // Dragging only happens with exactly one touch, and only when no menu entry is
                    // selected. Touching a menu entry therefore doesn't move a button.
                    if (controller.touch_frames_any > 0 && UnityEngine.Input.touchCount == 1)
                    {
                        if (menu_selection < 0)
                        {

                            // The screen side is decided by whether the first touch's x is
                            // negative. The left-side buttons then follow touch_posL and the
                            // right-side buttons follow touch_posR.
                            if (controller.unity_touch_pos[0].x < 0)
                            {
                                // Among buttons 0 to 3 on that side, picks the one nearest to the
                                // touch that lies closer than 400 units. If none is that close,
                                // nothing moves.
                                float min = 400;
                                int min_i = -1;
                                for (int rep = 0; rep <= 3; rep++)
                                {
                                    if (controller.touch_button[rep].left_side)
                                    {
                                        float d = (controller.touch_button[rep].pos - controller.touch_posL).magnitude;
                                        if (d < min)
                                        {
                                            min_i = rep;
                                            min = d;
                                        }
                                    }
                                }
                                if (min_i > -1)
                                {
                                    // Each call moves the button 3% of the way toward the finger,
                                    // so it follows smoothly rather than jumping. With the button
                                    // at (0,0) and the finger at (100,0), the button is at (3,0)
                                    // after one call and about (5.9,0) after two. LimitTouchButton
                                    // is then applied to the new position.
                                    controller.touch_button[min_i].pos = controller.touch_button[min_i].pos * 0.97f + controller.touch_posL * 0.03f;
                                    controller.LimitTouchButton(min_i);
                                    controller.touch_button[min_i].flash = 1;
                                }
                            }
                            else
                            {
                                float min = 400;
                                int min_i = -1;
                                for (int rep = 0; rep <= 3; rep++)
                                {
                                    if (!controller.touch_button[rep].left_side)
                                    {
                                        float d = (controller.touch_button[rep].pos - controller.touch_posR).magnitude;
                                        if (d < min)
                                        {
                                            min_i = rep;
                                            min = d;
                                        }
                                    }
                                }
                                if (min_i > -1)
                                {
                                    controller.touch_button[min_i].pos = controller.touch_button[min_i].pos * 0.97f + controller.touch_posR * 0.03f;
                                    controller.LimitTouchButton(min_i);
                                    controller.touch_button[min_i].flash = 1;
                                }
                            }
                        }
                    }



                    // Each button's highlight drops by three times the frame step per call and is
                    // clamped at 0. A full highlight of 1 fades out once the steps total one
                    // third.
                    for (int rep = 0; rep <= 3; rep++)
                    {
                        controller.touch_button[rep].flash = Mathf.Max(0, controller.touch_button[rep].flash - (FRAMETIME_ACTUAL * 3));
                    }

                    ControllerMenu();
                    if (controller.PushedSelect(0) == true)
                    {
                        switch (menu_selection)
                        {
                            case 0://Accept
                                // Accept copies the current button positions into opt_vc_offset
                                // and returns to the controls screen. Unlike the other menus, it
                                // does this with no delay step.
                                SaveButtons();
                                ui_manager.DestroyType(UIElementType.ADJUSTMENT_MENU);
                                sub_state = 0;
                                next_game_state = GameState.GS_CONTROLS;
                                audio.PlayCue(92);
                                break;
                            case 1://Reset
                                // Reset zeroes all four stored offsets and then re-runs
                                // InitTouchPositions. The screen stays open.
                                for (int a = 0; a < 4; a++)
                                {
                                    opt_vc_offset[a] = Vector2.zero;
                                }
                                controller.InitTouchPositions();
                                audio.PlayCue(92);
                                break;
                        }
                    }
                    break;
            }

            MenuUpdate();
        }

        /// <summary>
        /// Stores the positions of touch buttons 0 to 3 in opt_vc_offset. The loop assumes both
        /// arrays hold at least four entries.
        /// </summary>
        public void SaveButtons()
        {
            for (int a = 0; a < 4; a++)
            {
                opt_vc_offset[a] = controller.touch_button[a].pos;
            }
        }
        #endregion
    }
}

using UnityEngine;

namespace Ralvelia
{
    public partial class RGame
    {
        #region Gameplay
        /// <summary>
        /// The in-room loop. sub_state holds a GameSubState: spawn and fade-in, play, the door
        /// fades, the boss death, leaving the game, the death menu and the quest 2 message wait.
        /// </summary>
        public void GameplayUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case (int)GameSubState.SPAWN:
                    // The room is already loaded by whoever started gameplay. The HUD is made
                    // here because a death or a movie destroys all UI.
                    if (!ui_manager.TypeExists(UIElementType.PLAYER_STATUS))
                    {
                        ui_manager.CreateUIElement(Vector2.up * (UI_TOP + 44), 3000, UIElementType.PLAYER_STATUS);
                    }
                    if (use_touch && !ui_manager.TypeExists(UIElementType.TOUCH_CONTROLS))
                    {
                        ui_manager.CreateUIElement(Vector2.zero, 2000, UIElementType.TOUCH_CONTROLS);
                    }
                    // A quest 2 game that has not been saved yet starts with its intro.
                    if (quest2 && num_saves == 0 && room_num == 0)
                    {
                        ui_manager.CreateUIElement(SCREEN_CENTER, 6000, UIElementType.QUEST2_INTRO);
                    }
                    paused = false;
                    death_filter = 0;
                    fs_fade = 1;
                    // A negative state timer blocks the player's input while the room fades in.
                    state_timer = -DOOR_FADE;
                    sub_state = (int)GameSubState.SPAWN_FADE_IN;
                    break;
                case (int)GameSubState.SPAWN_FADE_IN:
                    if (!UpdateWorld()) break;
                    fs_fade = Mathf.Max(0, fs_fade - FRAMETIME_ACTUAL / DOOR_FADE);
                    if (fs_fade <= 0)
                    {
                        state_timer = 0;
                        sub_state = ui_manager.TypeExists(UIElementType.QUEST2_INTRO) ? (int)GameSubState.MESSAGE_WAIT : (int)GameSubState.GAMEPLAY;
                    }
                    break;
                case (int)GameSubState.GAMEPLAY:
                    if (paused)
                    {
                        PauseUpdate();
                        break;
                    }
                    if (!UpdateWorld()) break;
                    save_timer += FRAMETIME_ACTUAL;
                    if (room_goto_next)
                    {
                        // A door called PrepareForNextRoom during this step.
                        sub_state = (int)GameSubState.DOOR_IN;
                        state_timer = 0;
                    }
                    else if (controller.button_pause == 1 && player.alive && !player.dead)
                    {
                        Pause();
                    }
                    break;
                case (int)GameSubState.DOOR_IN:
                    if (!UpdateWorld()) break;
                    fs_fade = Mathf.Min(1, fs_fade + FRAMETIME_ACTUAL / DOOR_FADE);
                    if (fs_fade >= 1)
                    {
                        room_goto_next = false;
                        ToNextRoom();
                        // ToNextRoom may start a movie instead, and then it sets the states itself.
                        if (next_game_state == GameState.GS_GAMEPLAY)
                        {
                            sub_state = (int)GameSubState.DOOR_OUT;
                            state_timer = 0;
                        }
                    }
                    break;
                case (int)GameSubState.DOOR_OUT:
                    if (!UpdateWorld()) break;
                    fs_fade = Mathf.Max(0, fs_fade - FRAMETIME_ACTUAL / DOOR_FADE);
                    if (fs_fade <= 0)
                    {
                        sub_state = (int)GameSubState.GAMEPLAY;
                    }
                    break;
                case (int)GameSubState.BOSS_DEATH:
                    // Enemy.Destroy chose movie_num and saved. The explosions play out for two
                    // and a half seconds, then the screen fades into the movie.
                    if (!UpdateWorld()) break;
                    if (state_timer > 2.5f)
                    {
                        fs_fade = Mathf.Min(1, (state_timer - 2.5f) / MOVIE_FADE);
                        if (fs_fade >= 1)
                        {
                            ui_manager.DestroyAll();
                            next_game_state = GameState.GS_MOVIE;
                            sub_state = 0;
                            state_timer = 0;
                            return_game_state = GameState.GS_GAMEPLAY;
                            return_sub_state = 0;
                        }
                    }
                    break;
                case (int)GameSubState.FINISH:
                    // Leaving the game: fade out, then go to the main menu.
                    fs_fade = Mathf.Max(fs_fade, Mathf.Min(1, state_timer / MENU_DELAY));
                    if (state_timer > MENU_DELAY)
                    {
                        LeaveGame();
                    }
                    break;
                case (int)GameSubState.DIED_MENU:
                    DeathMenuUpdate();
                    break;
                case (int)GameSubState.MESSAGE_WAIT:
                    // The quest 2 intro or ending covers the room until it is dismissed.
                    if ((state_timer > 1 && controller.PushedSelect()) || state_timer > 10)
                    {
                        audio.PlayCue(92);
                        state_timer = 0;
                        if (ui_manager.TypeExists(UIElementType.QUEST2_ENDING))
                        {
                            ui_manager.DestroyAll();
                            sub_state = (int)GameSubState.FINISH;
                        }
                        else
                        {
                            ui_manager.DestroyType(UIElementType.QUEST2_INTRO);
                            sub_state = (int)GameSubState.GAMEPLAY;
                        }
                    }
                    break;
            }

            // The UI, the camera (which also moves the audio listener) and the background.
            MenuUpdate();
        }

        /// <summary>
        /// One step of the room: the player, every object, physics and the music filter that
        /// follows the player's death. Returns false
        /// when something in the step changed sub_state (a death, a boss kill, the last key).
        /// </summary>
        public bool UpdateWorld()
        {
            int start_sub_state = sub_state;
            // UpdateDead marks the player not alive once the death menu is up.
            if (player.alive)
            {
                player.Update();
            }
            enemy_manager.Update();
            item_manager.Update();
            prop_manager.Update();
            proj_manager.Update();

            phys_world.Step(FRAMETIME_ACTUAL);

            death_filter = player.dead ? Mathf.Clamp01(fs_fade) : 0;
            return sub_state == start_sub_state;
        }

        public void DeathMenuUpdate()
        {
            // Player.UpdateDead made DEATH_MENU and set pause_state to 0.
            switch (pause_state)
            {
                case 0:
                    NUM_MENU_OPTIONS = 2;
                    menu_selection = MenuSelectDefault();
                    pause_state = 1;
                    break;
                case 1:
                    ControllerMenu();
                    if (controller.PushedSelect() == true)
                    {
                        switch (menu_selection)
                        {
                            case 0://Last save
                            case 1://Main menu
                                ui_manager.DestroyType(UIElementType.DEATH_MENU);
                                pause_state = (menu_selection == 0) ? 10 : 11;
                                state_timer = 0;
                                audio.PlayCue(92);
                                break;
                        }
                    }
                    break;
                case 10:
                    if (state_timer > MENU_MINI_DELAY)
                    {
                        // With no save yet in this game, the last save is the start of a new one.
                        bool saved = num_saves > 0 && SlotUsed(cur_slot);
                        ClearLevel();
                        ResetWorld();
                        if (saved)
                        {
                            save_slots[cur_slot].LoadFromSlotToCurrentGame();
                            LoadDiffSettings();
                            CreateMaps();
                            LoadLevelShell(true);
                        }
                        else
                        {
                            room_num = 0;
                            CreateMaps();
                            LoadLevelShell(false);
                        }
                        ui_manager.DestroyAll();
                        pause_state = 0;
                        sub_state = (int)GameSubState.SPAWN;
                        state_timer = 0;
                    }
                    break;
                case 11:
                    if (state_timer > MENU_MINI_DELAY)
                    {
                        sub_state = (int)GameSubState.FINISH;
                        state_timer = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// Back to the main menu from a game: the room and all UI go, nothing is saved.
        /// </summary>
        public void LeaveGame()
        {
            ui_manager.DestroyAll();
            ClearLevel();
            paused = false;
            pause_state = 0;
            death_filter = 0;
            fs_fade = 0;
            // No room is loaded any more, so no level is drawn behind the menus.
            room_num = -1;
            room_prev = -1;
            next_game_state = GameState.GS_MAIN_MENU;
            sub_state = 0;
            state_timer = 0;
        }
        #endregion
        #region Pause
        public void Pause()
        {
            paused = true;
            pause_state = 0;
            pause_timer = 0;
            // No tab is open yet; the map tab opens after the short delay in PauseUpdate.
            pause_submenu = -1;
            pause_next_submenu = 0;
            ui_manager.CreateUIElement(SCREEN_CENTER, 6000, UIElementType.PAUSE_MENU_BG);
            menu_selection = MenuSelectDefault(9);
            audio.PlayCue(92);
        }

        public void Unpause()
        {
            paused = false;
            ui_manager.DestroyType(UIElementType.PAUSE_MENU_BG);
            ui_manager.DestroyType(UIElementType.PAUSE_STATUS);
            ui_manager.DestroyType(UIElementType.PAUSE_BOOSTS);
            ui_manager.DestroyType(UIElementType.PAUSE_CONFIRM);
            audio.PlayCue(92);
        }

        /// <summary>
        /// The pause menu. Selections: 1-3 the map, status and boosters tabs, 9 back, 0 quit (then
        /// 99 yes / 98 no), 10-14 the boosters. pause_state: 0 waits for the key that opened the
        /// menu to be let go, 1 is the menu, 2 the quit confirmation.
        /// </summary>
        public void PauseUpdate()
        {
            pause_timer += FRAMETIME_ACTUAL;

            switch (pause_state)
            {
                case 0:
                    // Escape is both pause and back, so its release must not close the menu again.
                    if (controller.menu_back <= 0 && controller.touch_frames_any <= 0 && (use_touch || controller.button_pause <= 0))
                    {
                        pause_state = 1;
                    }
                    break;
                case 1:
                    if (pause_submenu != pause_next_submenu && pause_timer > MENU_MINI_DELAY)
                    {
                        PauseOpenTab();
                    }

                    // The stick pans the map. Touch input is not read while paused.
                    if (pause_submenu == 0 && (!use_touch || controller.use_gamepad))
                    {
                        map_center -= controller.stick_move * (480f * FRAMETIME_ACTUAL);
                        LimitMapCenter();
                    }
                    else if (pause_submenu == 2 && (controller.menu_up == 1 || controller.menu_down == 1))
                    {
                        // Up and down run through the five boosters, 10 to 14.
                        int b = (menu_selection >= 10 && menu_selection <= 14) ? menu_selection - 10 : -1;
                        b = (controller.menu_down == 1) ? (b + 1) % 5 : (b + 4) % 5;
                        menu_selection = 10 + b;
                        menu_use_mouse = false;
                        audio.PlayCue(84);
                    }

                    if (controller.menu_lb == 1)
                    {
                        PauseSwitchTab(pause_next_submenu - 1);
                    }
                    else if (controller.menu_rb == 1)
                    {
                        PauseSwitchTab(pause_next_submenu + 1);
                    }

                    bool pushed = controller.PushedSelect(9);
                    if (controller.menu_exit == 1)
                    {
                        pushed = true;
                        menu_selection = 0;
                    }
                    if (pushed)
                    {
                        switch (menu_selection)
                        {
                            case 0://Quit
                                ui_manager.CreateUIElement(SCREEN_CENTER, 6500, UIElementType.PAUSE_CONFIRM);
                                menu_selection = MenuSelectDefault(98);
                                pause_state = 2;
                                audio.PlayCue(92);
                                break;
                            case 1://Map
                            case 2://Status
                            case 3://Boosters
                                PauseSwitchTab(menu_selection - 1);
                                break;
                            case 9://Back
                                Unpause();
                                break;
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                                if (pause_submenu == 2)
                                {
                                    ToggleBooster(menu_selection - 10);
                                }
                                break;
                        }
                    }
                    else if (!use_touch && controller.button_pause == 1)
                    {
                        // The pad's start button closes the menu it opened.
                        Unpause();
                    }
                    break;
                case 2:
                    if (controller.menu_up == 1 || controller.menu_down == 1)
                    {
                        menu_selection = (menu_selection == 99) ? 98 : 99;
                        menu_use_mouse = false;
                        audio.PlayCue(84);
                    }
                    if (controller.PushedSelect(98) == true)
                    {
                        switch (menu_selection)
                        {
                            case 99://Yes
                                ui_manager.DestroyAll();
                                paused = false;
                                sub_state = (int)GameSubState.FINISH;
                                state_timer = 0;
                                audio.PlayCue(92);
                                break;
                            case 98://No
                                ui_manager.DestroyType(UIElementType.PAUSE_CONFIRM);
                                menu_selection = MenuSelectDefault(9);
                                pause_state = 0;
                                audio.PlayCue(92);
                                break;
                        }
                    }
                    break;
            }
        }

        public void PauseSwitchTab(int tab)
        {
            tab = (tab + 3) % 3;
            if (tab == pause_next_submenu)
            {
                return;
            }
            ui_manager.DestroyType(UIElementType.PAUSE_STATUS);
            ui_manager.DestroyType(UIElementType.PAUSE_BOOSTS);
            pause_next_submenu = tab;
            pause_timer = 0;
            audio.PlayCue(84);
        }

        public void PauseOpenTab()
        {
            pause_submenu = pause_next_submenu;
            switch (pause_submenu)
            {
                case 0:
                    // The map opens centred on the player's icon.
                    if (player.upgrade_level[(int)PPGUpgrade.MAP] > 0)
                    {
                        has_seen_map = true;
                    }
                    if (room_num > -1)
                    {
                        map_center = -(map_room[room_num].center + player.position) * MAP_SCALE;
                        LimitMapCenter();
                    }
                    menu_selection = MenuSelectDefault(9);
                    break;
                case 1:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 6100, UIElementType.PAUSE_STATUS);
                    menu_selection = MenuSelectDefault(9);
                    break;
                case 2:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 6100, UIElementType.PAUSE_BOOSTS);
                    highlight_boost = false;
                    menu_selection = MenuSelectDefault(10);
                    break;
            }
        }

        /// <summary>
        /// Turns an owned booster on or off; at most booster_max can be on, as in GiveBooster.
        /// </summary>
        public void ToggleBooster(int b)
        {
            if (!player.booster_got[b])
            {
                audio.PlayCue(87);
            }
            else if (player.booster_active[b])
            {
                player.booster_active[b] = false;
                audio.PlayCue(93);
            }
            else if (player.BoostersActive() < player.booster_max)
            {
                player.booster_active[b] = true;
                audio.PlayCue(93);
            }
            else
            {
                audio.PlayCue(87);
            }
        }
        #endregion
        #region Options
        public void OptionsUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    // The main menu leaves its panel up when it opens the options.
                    ui_manager.DestroyType(UIElementType.MAIN_MENU);
                    if (use_touch)
                    {
                        ui_manager.CreateUIElement(SCREEN_CENTER, 5000, UIElementType.OPTIONS_MENU);
                        // help, more games, settings, rate, achievements, close, terms, privacy, credits
                        NUM_MENU_OPTIONS = 9;
                    }
                    else
                    {
                        ui_manager.CreateUIElement(SCREEN_CENTER, 5000, UIElementType.PC_OPTIONS_MENU);
                        // help, settings, achievements, controls, graphics, close, credits
                        NUM_MENU_OPTIONS = 7;
                    }
                    PlayMusicOptions();
                    check_url = false;
                    menu_selection = MenuSelectDefault(0);
                    sub_state = 1;
                    break;
                case 1:
                    CheckMoreGames();
                    ControllerMenu();
                    if (controller.PushedSelect(5) == true)
                    {
                        if (use_touch)
                        {
                            OptionsSelect(menu_selection);
                        }
                        else
                        {
                            // The PC layout numbers its items differently; map them onto the
                            // mobile numbers.
                            switch (menu_selection)
                            {
                                case 0: OptionsSelect(0); break;
                                case 1: OptionsSelect(2); break;
                                case 2: OptionsSelect(4); break;
                                case 3: OptionsGoTo(GameState.GS_CONTROLS); break;
                                case 4: OptionsGoTo(GameState.GS_GRAPHICS); break;
                                case 5: OptionsSelect(5); break;
                                case 6: OptionsSelect(8); break;
                            }
                        }
                    }
                    break;
            }

            MenuUpdate();
        }

        /// <summary>
        /// An item of the mobile options layout (OPTIONS_MENU). Rate (3) and terms of use (6) name
        /// no store page or address anywhere in the game, so they do nothing.
        /// </summary>
        public void OptionsSelect(int selection)
        {
            switch (selection)
            {
                case 0://Help
                    OptionsGoTo(GameState.GS_HELP);
                    break;
                case 1://More games, as in the main menu
                    check_url = true;
                    check_done = false;
                    check_timer = 0;
                    www = new WWW(test_url + "?p=" + UnityEngine.Random.Range(0, 99999).ToString());
                    PlayHavenManager.instance.ContentRequest("game_moregames");
                    audio.PlayCue(92);
                    break;
                case 2://Settings
                    OptionsGoTo(GameState.GS_SETTINGS);
                    break;
                case 4://Achievements
                    OptionsGoTo(GameState.GS_ACHIEVEMENTS);
                    break;
                case 5://Close
                    OptionsGoTo(GameState.GS_MAIN_MENU);
                    break;
                case 7://Privacy
                    popup_web.InitWebView();
                    popup_web.OpenView("http://www.publisher.example/mobileapp/app_privacy.html");
                    audio.PlayCue(92);
                    break;
                case 8://Credits
                    OptionsGoTo(GameState.GS_CREDITS);
                    break;
            }
        }

        public void OptionsGoTo(GameState gs)
        {
            ui_manager.DestroyType(UIElementType.OPTIONS_MENU);
            ui_manager.DestroyType(UIElementType.PC_OPTIONS_MENU);
            sub_state = 0;
            next_game_state = gs;
            audio.PlayCue(92);
        }

        public void CreditsUpdate()
        {
            MouseSelectUpdate();

            state_timer += FRAMETIME_ACTUAL;

            switch (sub_state)
            {
                case 0:
                    ui_manager.CreateUIElement(SCREEN_CENTER, 5000, UIElementType.CREDITS_MENU);
                    credits_stage = 0;
                    NUM_MENU_OPTIONS = 1;
                    menu_selection = MenuSelectDefault(0);
                    sub_state = 1;
                    break;
                case 1:
                    ControllerMenu();
                    if (controller.PushedSelect(0) == true)
                    {
                        switch (menu_selection)
                        {
                            case 0://Next, then done
                                audio.PlayCue(92);
                                if (credits_stage < 1)
                                {
                                    credits_stage++;
                                }
                                else
                                {
                                    ui_manager.DestroyType(UIElementType.CREDITS_MENU);
                                    sub_state = 0;
                                    next_game_state = GameState.GS_OPTIONS;
                                }
                                break;
                        }
                    }
                    break;
            }

            MenuUpdate();
        }
        #endregion
        #region Menu helpers
        /// <summary>
        /// What runs every update behind every screen: the pulse phases and frame counters the
        /// drawing reads, the particles (held while paused) and queued music changes.
        /// </summary>
        public void BackgroundUpdate()
        {
            float turn = Mathf.PI * 2f;
            pulse = (pulse + FRAMETIME_ACTUAL * 2f) % turn;
            pulse2 = (pulse2 + FRAMETIME_ACTUAL * 4f) % turn;
            pulse4 = (pulse4 + FRAMETIME_ACTUAL * 8f) % turn;
            pulse_out = Mathf.Sin(pulse);
            pulse_out2 = Mathf.Sin(pulse2);
            pulse_out4 = Mathf.Sin(pulse4);

            frame_counter_2 = (frame_counter_2 + 1) % 2;
            frame_counter_3 = (frame_counter_3 + 1) % 3;
            frame_counter_4 = (frame_counter_4 + 1) % 4;
            frame_counter_10 = (frame_counter_10 + 1) % 10;
            frame_counter_20 = (frame_counter_20 + 1) % 20;

            if (!paused)
            {
                pm_back.Update();
                pm_front.Update();
                pm_ring.Update();
            }

            MaybePlayNextTrack();
        }

        /// <summary>
        /// Up and down move through options 0 to NUM_MENU_OPTIONS - 1 and wrap. From no selection
        /// (-1, after mouse or touch use) the first press selects option 0.
        /// </summary>
        public void ControllerMenu()
        {
            if (controller.menu_down == 1)
            {
                if (menu_selection == -1)
                {
                    menu_selection = 0;
                    menu_use_mouse = false;
                }
                else
                {
                    menu_selection = (menu_selection + 1) % NUM_MENU_OPTIONS;
                }
                audio.PlayCue(84);
            }
            else if (controller.menu_up == 1)
            {
                if (menu_selection == -1)
                {
                    menu_selection = 0;
                    menu_use_mouse = false;
                }
                else
                {
                    menu_selection = (menu_selection + NUM_MENU_OPTIONS - 1) % NUM_MENU_OPTIONS;
                }
                audio.PlayCue(84);
            }
        }

        public int MenuSelectDefault()
        {
            return MenuSelectDefault(0);
        }

        /// <summary>
        /// The first selection of a new menu: n with keys or a pad, none (-1) with a mouse or
        /// touch, where the pointer picks the option.
        /// </summary>
        public int MenuSelectDefault(int n)
        {
            return menu_use_mouse ? -1 : n;
        }
        #endregion
        #region Rooms
        public void InitRooms()
        {
            map_room = new MapRoom[MAX_ROOMS];
            room_usables = new UsablesData[MAX_ROOMS];
            for (int i = 0; i < MAX_ROOMS; i++)
            {
                map_room[i] = new MapRoom();
                room_usables[i] = new UsablesData();
            }
        }

        /// <summary>
        /// Forgets the progress of the world before a new game or a load: rooms (rebuilt by
        /// CreateMaps), used objects and the counters. room_num, quest2 and diff_level are chosen
        /// before this and stay.
        /// </summary>
        public void ResetWorld()
        {
            InitRooms();

            dc_booster = dc_health = dc_power = dc_rooms = dc_with_enemy = 0;
            map_visit_count = 0;
            map_revisit_count = 0;
            map_clear_count = 0;
            robots_destroyed = 0;
            num_saves = 0;
            num_keys = 0;
            save_timer = 0;

            visited_sewer = visited_city = visited_factory = false;
            beat_mojo = false;
            played_pre_mojo = false;
            highlight_boost = false;

            room_prev = -1;
            room_goto_next = false;
            room_locked = false;
            cb_possible = false;
            boss_pct = 0;
            paused = false;
            death_filter = 0;
            // A new game's items are made before player.Create resets the upgrades, and they ask
            // whether the player can fly; a loaded slot sets its upgrades after this.
            System.Array.Clear(player.upgrade_level, 0, player.upgrade_level.Length);
            // Every layer of the next room is loaded afresh.
            level_full_reload = true;
        }

        /// <summary>
        /// Removes everything the current room made: objects with their physics bodies, effects,
        /// lines, level tiles and the room's own popups.
        /// </summary>
        public void ClearLevel()
        {
            enemy_manager.DestroyAll();
            item_manager.DestroyAll();
            prop_manager.DestroyAll();
            proj_manager.DestroyAll();
            pm_back.DestroyAll();
            pm_front.DestroyAll();
            pm_ring.DestroyAll();
            line_manager.DestroyAll();
            tile_lf_manager.DestroyAll();

            // The player gets a new body when it spawns in the next room. Player.Destroy only
            // removes it while alive; a dead player's body is still in the world.
            if (player.alive)
            {
                player.Destroy(true);
            }
            else if (player.body != null)
            {
                phys_world.RemoveBody(player.body);
            }
            player.body = null;

            ui_manager.DestroyType(UIElementType.BOSS_METER);
            ui_manager.DestroyType(UIElementType.TRAP_START);

            boss_pct = 0;
            room_locked = false;
            room_goto_next = false;
        }

        /// <summary>
        /// The city (world 3) is outdoors: its rooms are open to the sky, so no ceiling border is
        /// drawn. Called before the room file is read, so the world comes from the map.
        /// </summary>
        public void SetRoomSky()
        {
            room_sky = room_num > -1 && map_room[room_num].world == 3;
        }

        /// <summary>
        /// The gameplay track of the room's world: worlds 1 to 4 play the first four tracks.
        /// </summary>
        public int WorldMusicOffset()
        {
            return (int)MusicTrack.exploration + Mathf.Clamp(room_world, 1, 4) - 1;
        }
        #endregion
    }
}

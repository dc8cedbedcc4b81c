/*
 * Shared helpers on the RGame partial class that read and write game-wide state: per-world palette
 * colours, difficulty tables, music fading, save-slot summaries, collider vertex shapes, area
 * damage, item drops, and localized labels for menus, popups and keys. Most methods branch on
 * fields such as room_world, diff_level, quest2, opt_classic and player, then return a Color, a
 * localized string from LS, an index, or make a call into the enemy, prop, item or UI managers.
 * LoadDiffSettings must run after quest2 is set, because the explosion and drop code indexes the
 * d_ tables it copies by diff_level. Music changes take two calls: PlayMusicTrack queues a track
 * and starts a fade, and MaybePlayNextTrack, called repeatedly, lowers the volume and switches
 * tracks once the volume reaches zero.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace Ralvelia
{
    public partial class RGame
    {
            /*******    World Color     *******/

        public Color WorldColorEquipment()
        {
            // Picks the equipment tint by room_world, with each channel written as a fraction over
            // 100 (7/100f is 0.07). Worlds 1 to 4 have their own values, and any other world falls
            // through to the world-1 values below.
            switch(room_world){
                case 1:
                    return HSBColor.ConvertToColor(7/100f, 15/100f, 75/100f);
                case 2:
                    return HSBColor.ConvertToColor(19/100f, 10/100f, 85/100f);
                case 3:
                    return HSBColor.ConvertToColor(65/100f, 10/100f, 85/100f);
                case 4:
                    return HSBColor.ConvertToColor(70/100f, 10/100f, 85/100f);
                }
            
            // Fallback for any room_world outside 1 to 4, matching case 1.
            return HSBColor.ConvertToColor(7/100f, 15/100f, 75/100f);
        }
        
        public Color WorldColorBlockLight()
        {
            // Worlds 1, 3 and 4 share one light-block colour, and only world 2 differs; 06/100f is
            // just 0.06, and 0.35f is the same as 35/100f.
            switch(room_world){
                case 1:
                    return HSBColor.ConvertToColor(06/100f, 40/100f, 65/100f);
                case 2:
                    return HSBColor.ConvertToColor(15/100f, 0.35f, 75/100f);
                case 3:
                    return HSBColor.ConvertToColor(6/100f, 40/100f, 65/100f);
                case 4:
                    return HSBColor.ConvertToColor(6/100f, 40/100f, 65/100f);
                }
            
            // Fallback for any room_world outside 1 to 4, matching case 1.
            return HSBColor.ConvertToColor(6/100f, 40/100f, 65/100f);
        }
        
        public Color WorldColorBlockHeavy()
        {
            // Heavy blocks use the same low-saturation colour in worlds 1, 3 and 4, and world 2
            // takes its own values.
            switch(room_world){
                case 1:
                    return HSBColor.ConvertToColor(00/100f, 10/100f, 0.35f);
                case 2:
                    return HSBColor.ConvertToColor(15/100f, 15/100f, 0.35f);
                case 3:
                    return HSBColor.ConvertToColor(00/100f, 10/100f, 0.35f);
                case 4:
                    return HSBColor.ConvertToColor(00/100f, 10/100f, 0.35f);
                }
            
            return HSBColor.ConvertToColor(00/100f, 10/100f, 0.35f);
        }
        
        /// <summary>
        /// Each of the four worlds has its own crate colour, and an unknown world reuses the
        /// world-1 colour.
        /// </summary>
        public Color WorldColorCrate()
        {
            switch(room_world){
                case 1:
                    return HSBColor.ConvertToColor(06/100f, 0.35f, 45/100f);
                case 2:
                    return HSBColor.ConvertToColor(13/100f, 30/100f, 65/100f);
                case 3:
                    return HSBColor.ConvertToColor(3/100f, 30/100f, 45/100f);
                case 4:
                    return HSBColor.ConvertToColor(70/100f, 5/100f, 85/100f);
                }
            
            return HSBColor.ConvertToColor(06/100f, 0.35f, 45/100f);
        }
                
        public void LoadDiffSettings()
        {
            // Points every active d_ table at either the quest-2 set (d2_) or the normal set
            // (d1_). Gameplay then reads them as d_xxx[diff_level], so this must be called again
            // whenever quest2 changes or the old set stays live.
            if(quest2)
            {
                d_player_flash = d2_player_flash;
                d_enemy_hp = d2_enemy_hp;
                d_boss_hp = d2_boss_hp;
                d_enemy_move = d2_enemy_move;
                d_enemy_turn = d2_enemy_turn;
                d_enemy_refire = d2_enemy_refire;
                d_enemy_shots = d2_enemy_shots;
                d_enemy_shot_dmg = d2_enemy_shot_dmg;
                d_enemy_coll_dmg = d2_enemy_coll_dmg;
                d_enemy_push = d2_enemy_push;
                d_enemy_homing = d2_enemy_homing;
                d_enemy_stun = d2_enemy_stun;
                d_enemy_mine = d2_enemy_mine;
                d_explosion = d2_explosion;
                d_laser_damage = d2_laser_damage;
                d_drop_health = d2_drop_health;
                d_drop_power = d2_drop_power;
                d_power_usage = d2_power_usage;
                d_auto_timer = d2_auto_timer;
            }
            else
            {
                d_player_flash = d1_player_flash;
                d_enemy_hp = d1_enemy_hp;
                d_boss_hp = d1_boss_hp;
                d_enemy_move = d1_enemy_move;
                d_enemy_turn = d1_enemy_turn;
                d_enemy_refire = d1_enemy_refire;
                d_enemy_shots = d1_enemy_shots;
                d_enemy_shot_dmg = d1_enemy_shot_dmg;
                d_enemy_coll_dmg = d1_enemy_coll_dmg;
                d_enemy_push = d1_enemy_push;
                d_enemy_homing = d1_enemy_homing;
                d_enemy_stun = d1_enemy_stun;
                d_enemy_mine = d1_enemy_mine;
                d_explosion = d1_explosion;
                d_laser_damage = d1_laser_damage;
                d_drop_health = d1_drop_health;
                d_drop_power = d1_drop_power;
                d_power_usage = d1_power_usage;
                d_auto_timer = d1_auto_timer;
            }
        }


            /*******    Audio     *******/
        public void PlayMusicTrack(int track)
        {
            // A different track while music is still audible (music_fade_amt above 0) is only
            // queued in music_next_track and faded out; MaybePlayNextTrack starts it later. Asking
            // for the current track, or any track once the fade has reached zero, goes to the else
            // branch and plays it right away at full volume.
            if(music_cur_track!=track && music_fade_amt>0){
                music_next_track = track;
                music_fade_out = true;
            }else{
                // Sets both the current and next track, so a MaybePlayNextTrack call afterwards
                // sees nothing pending, and clears any fade that was in progress.
                music_cur_track=track;
                music_next_track = music_cur_track;
                music_fade_amt=1;
                music_pause_fade=1;
                audio.AdjustMusicVolume(music_fade_amt);
                music_fade_out = false;
                audio.PlayMusic(track);
            }
        }

        public void MaybePlayNextTrack()
        {
            // Each call lowers music_fade_amt by FRAMETIME_ACTUAL, clamped at 0, so a full fade
            // from 1 takes about 1/FRAMETIME_ACTUAL calls. The applied volume is also scaled by
            // music_pause_fade.
            if(music_fade_out){
                music_fade_amt=Mathf.Max(0,music_fade_amt-FRAMETIME_ACTUAL);
                audio.AdjustMusicVolume(music_fade_amt*music_pause_fade);
            }

            // The switch waits while music_out_with_screen or music_fade_wait is set, even when
            // the volume has already reached zero. After that, the volume is restored to full
            // before the queued track starts.
            if(music_fade_amt<=0 && !music_out_with_screen && !music_fade_wait){
                music_fade_out = false;
                music_fade_amt = 1f;
                music_pause_fade = 1f;
                audio.AdjustMusicVolume(music_fade_amt*music_pause_fade);
                                
                music_cur_track=music_next_track;
                // A negative queued track leaves the music stopped after the fade, so passing -1
                // to PlayMusicTrack fades to silence.
                if(music_cur_track>-1 ){
                    audio.PlayMusic(music_cur_track);
                }
            }
        }
        
        public void ResetSoundCounts()
        {
            // Clears the shared counter held in sound_generic_counter.
            sound_generic_counter=0;
        }

        
        /*******    INITIALIZATION     *******/
        public void InitializeGlobals()
        {
            // The order matters: save/load is set up before the device data is read, slot stats
            // are rebuilt from that data, and the stored volume settings are applied last.
            InitSaveLoad();
            LoadFromDevice();
            UpdatePostLoad();
            UpdateVolumeSFX();
            UpdateVolumeMusic();
        }
        
        public string GetSaveSlotArea(int slot)
        {
            
            // Quest-2 slots show the quest name instead of a world. Other slots look up their
            // saved room in map_room to find its world, so room_num must be a valid map_room
            // index.
            if(save_slots[slot].quest2)
                return LS("QUEST2_NAME");
            
            int r_num = save_slots[slot].room_num;
            return WorldName(map_room[r_num].world);
        }
        
        public string WorldName(int w)
        {
            // Maps world numbers 1 to 4 to localization keys, and any other number falls back to
            // the cave name.
            switch(w){
                case 1:
                    return LS("WORLD_CAVE");
                case 2:
                    return LS("WORLD_SEWER");
                case 3:
                    return LS("WORLD_CITY");
                case 4:
                    return LS("WORLD_FACTORY");
                }
                
            return LS("WORLD_CAVE");
        }
        
        public string PixelateName(int n)
        {
            // Turns the pixelation option (0 to 2) into a localized label, and any out-of-range
            // value reads as off.
            switch(n){
                case 0: return LS("MENU_OFF");
                case 1: return LS("GFX_PIXEL_CLASSIC");
                case 2: return LS("GFX_PIXEL_BOTH");
                }
            return LS("MENU_OFF");
        }
        
        public string ExtraName(int n)
        {
            // Turns a 0 to 3 setting into off/low/medium/on labels, and out-of-range values read
            // as off.
            switch(n){
                case 0: return LS("MENU_OFF");
                case 1: return LS("MENU_LOW");
                case 2: return LS("MENU_MEDIUM");
                case 3: return LS("MENU_ON");
                }
                
            return LS("MENU_OFF");
        }
        
        public string HMO(int n)
        {
            // Turns a 0 to 3 setting into off/medium/high/highest, and anything else reads as off.
            switch(n){
                case 0: return LS("MENU_OFF");
                case 1: return LS("MENU_MEDIUM");
                case 2: return LS("MENU_HIGH");
                case 3: return LS("MENU_HIGHEST");
                }
            
            return LS("MENU_OFF");
        }
        
        public string HML(int n)
        {
            // Same 0 to 3 scale as HMO, but it starts at low instead of off, and out-of-range
            // values read as low.
            switch(n){
                case 0: return LS("MENU_LOW");
                case 1: return LS("MENU_MEDIUM");
                case 2: return LS("MENU_HIGH");
                case 3: return LS("MENU_HIGHEST");
                }
            return LS("MENU_LOW");
        }
        
        public string GetSaveSlotPercent(int slot, bool icloud=false)
        {
            // The local slot is always read first, even for a cloud request, so save_slots[slot]
            // must exist in both cases. Quest-2 saves are divided by NUM_ROOMS2 instead of
            // NUM_ROOMS.
            int div = (save_slots[slot].quest2)? NUM_ROOMS2 : NUM_ROOMS;
            float per_visited = (float)save_slots[slot].rooms_visited/div;
            float per_cleared = (float)save_slots[slot].rooms_cleared/div;
            
            // For a cloud slot, all three local values are overwritten with the cloud slot's
            // figures.
            if(icloud){
                div = (cloud_slots[slot].quest2)? NUM_ROOMS2 : NUM_ROOMS;
                per_visited = (float)cloud_slots[slot].rooms_visited/(float)div;
                per_cleared = (float)cloud_slots[slot].rooms_cleared/(float)div;
            }
            
            // The result is the average of the visited and cleared fractions as a percentage: with
            // 80 rooms, 40 visited and 20 cleared gives (0.5 + 0.25) × 50 = 37.5, shown by
            // RGlobal.ConvertFloatTo1Dec followed by "%".
            float p = (per_visited+per_cleared)*50f;
            return RGlobal.ConvertFloatTo1Dec(p, false)+"%";
        }
        
        public string GetSaveSlotDifficulty(int slot, bool icloud=false)
        {
            if(icloud){
                // diff_level indexes diff_string, which holds localization keys and not display
                // text, so the result is passed through LS.
                return LS(diff_string[cloud_slots[slot].diff_level]);
            }else{
                return LS(diff_string[save_slots[slot].diff_level]);
            }
        }
        
        public bool SlotUsed(int slot, bool icloud=false)
        {
            if(icloud){
                // A slot counts as used once it has been saved at least once (num_saves above 0).
                return cloud_slots[slot].num_saves>0;
            }else{
                return save_slots[slot].num_saves>0;
            }
        }
                
        public void UpdatePostLoad()
        {
            // Rebuilds stats for exactly three local slots, 0 to 2, so save_slots must hold at
            // least three entries.
            save_slots[0].UpdateStats();
            save_slots[1].UpdateStats();
            save_slots[2].UpdateStats();
        }        
        
        public void CheatUnlockEverything()
        {
        }
        
        public void SetCameraBGColor(Color c, float fade=1f)
        {
            // Moves the sky camera's background a fraction fade of the way toward c: fade 1 snaps
            // straight to c, and fade 0.1 closes 10% of the remaining gap on each call.
            Color new_c = Color.Lerp(game_manager.camera_script.sky2_camera.backgroundColor, c, fade);
            game_manager.camera_script.sky2_camera.backgroundColor = new_c;
        }

            /******    COLLIDER    ******/
        
        public void CVOctagonal(Vector2[] v, float size, float bevel)
        {
            // Fills eight vertices of a square with half-width size and corners cut by bevel,
            // going counter-clockwise from the lower left edge. With size 1 and bevel 0.25 the
            // first two points are (-1,-0.75) and (-0.75,-1). v must hold at least eight entries.
            v[0] = new Vector2(-size,-(size-bevel));
            v[1] = new Vector2(-(size-bevel),-size);
            v[2] = new Vector2((size-bevel),-size);
            v[3] = new Vector2(size,-(size-bevel));
            
            v[4] = new Vector2(size,(size-bevel));
            v[5] = new Vector2((size-bevel),size);
            v[6] = new Vector2(-(size-bevel),size);
            v[7] = new Vector2(-size,(size-bevel));
        }
        
        public void CVRectangle(Vector2[] v, float w, float h)
        {
            // w and h are half-extents, so the box is 2w by 2h, centred on the origin with its
            // corners in counter-clockwise order. v needs four entries.
            v[0] = new Vector2(-w,-h);
            v[1] = new Vector2(w,-h);
            v[2] = new Vector2(w,h);
            v[3] = new Vector2(-w,h);
        }

        public void CVDiamond(Vector2[] v, float w, float h)
        {
            // Puts the four points on the axes (left, bottom, right, top), counter-clockwise,
            // giving a diamond 2w wide and 2h tall.
            v[0] = new Vector2(-w,0);
            v[1] = new Vector2(0,-h);
            v[2] = new Vector2(w,0);
            v[3] = new Vector2(0,h);
        }

            /******    PHYSICS    ******/

        public bool ApplyDamageLaserPUD(PhysicsUserData pud, Vector2 pos)
        {
            // Sends a laser hit to the enemy, prop or player that the physics user data points at,
            // using obj_num to index the manager arrays. Other object types are ignored, and the
            // method returns true in every case.
            switch(pud.obj_type){
                case (int)ObjTypes.ENEMY:
                    enemy_manager.enemy[pud.obj_num].ApplyDamageLaser(pos);
                    break;
                case (int)ObjTypes.PLAYER:
                    player.ApplyDamageLaser(pos);
                    break;
                case (int)ObjTypes.PROP:
                    prop_manager.prop[pud.obj_num].ApplyDamageLaser(pos);
                    break;
                }
            return true;
        }

        public void TriggerNearest(Vector2 pos)
        {
            // Scans all live props that can be triggered and have not been triggered yet, and
            // triggers only the nearest one. Squared distance is enough for this comparison.
            int idx = -1;
            // Starting the best squared distance at 999999 means a prop about 1000 units or more
            // away is never picked.
            float best = 999999;
            
            for(int i=0; i<PropManager.MAX_PROPS; i++){
                if(prop_manager.prop[i].alive
                   && prop_manager.prop[i].can_be_triggered
                   && !prop_manager.prop[i].was_triggered)
                {
                    Prop p = prop_manager.prop[i];
                    Vector2 dist = p.position-pos;
                    float df = dist.sqrMagnitude;
                    if(df<best){
                        idx = i;
                        best = df;
                        }
                }
            }
            
            // If no prop qualifies, idx stays -1 and nothing is triggered.
            if(idx>-1)
                prop_manager.prop[idx].Trigger();
        }

        public void PlayerExplosion(Vector2 v, float range, float dmg, float min_dmg, float push)
        {
            // Damage and push fall off linearly from the centre to range. Only the player's
            // falloff is multiplied by d_explosion[diff_level], so the scaled factor can go above
            // 1 and then raise damage past the linear curve.
            Vector2 pos = player.position-v;
            float dist = pos.magnitude;
            if(dist<range && player.alive){
                // NOTE!! This is explosion SPECIAL (stronger) difficulty
                float this_pct = ((float)(range-dist)/range)*d_explosion[diff_level];
                pos.Normalize();
                // Blends from full dmg at the centre down to min_dmg at the edge: range 10,
                // distance 4, multiplier 1 gives 0.6, so dmg 50 with min 10 becomes (40 × 0.6) +
                // 10 = 34.
                dmg = Mathf.Max(0, (dmg-min_dmg)*this_pct + min_dmg);
                player.ApplyDamageExplosion(dmg, pos*(push*this_pct));
            }
        }
        
        public void EnemyExplosion(Vector2 v, float range, float dmg, float min_dmg, float push, bool weapon=true)
        {
            // Applies the same linear falloff as the player version to every live enemy inside
            // range, but with no difficulty multiplier; weapon is passed through to each enemy.
            for(int i=0; i<EnemyManager.MAX_ENEMIES; i++){
                if(enemy_manager.enemy[i].alive){
                    Enemy e = enemy_manager.enemy[i];
                    Vector2 pos = e.position-v;
                    float dist = pos.magnitude;
                    if(dist<range){
                        float this_pct = ((float)(range-dist)/range);
                        // Unity's Normalize gives a zero vector when the enemy sits exactly on the
                        // blast centre, so no push is applied then.
                        pos.Normalize();
                        float this_dmg = Mathf.Max(0, (dmg-min_dmg)*this_pct + min_dmg);
                        e.ApplyDamageExplosion(this_dmg, pos*(push*this_pct), weapon);
                        }
                    }
                }
        }

        public void PropExplosion(Vector2 v, float range, float dmg, float push)
        {
            // Props have no minimum damage, so both damage and push drop to zero at the edge of
            // range. The prop's own position is passed as the hit point.
            for(int i=0; i<PropManager.MAX_PROPS; i++){
                if(prop_manager.prop[i].alive){
                    Prop p = prop_manager.prop[i];
                    Vector2 pos = p.position-v;
                    float dist = pos.magnitude;
                    if(dist<range){
                        float this_pct = ((float)(range-dist)/range);
                        pos.Normalize();
                        p.ApplyDamageExplosion(dmg*this_pct, pos*(push*this_pct), p.position);
                        }
                    }
                }
        }
        
        public Vector2 ClosestEnemyPosition(Vector2 v, float range)
        {
            int e_idx = -1;
            // Starting best at range means only enemies strictly inside range are considered, and
            // the closest live one wins.
            float best = range;
            
            for(int i=0; i<EnemyManager.MAX_ENEMIES; i++){
                if(enemy_manager.enemy[i].alive){
                    Enemy e = enemy_manager.enemy[i];
                    Vector2 pos = e.position-v;
                    float dist = pos.magnitude;
                    if(dist<best){
                        best = dist;
                        e_idx = i;
                        }
                    }
                }
            
            if(e_idx>-1)
                return enemy_manager.enemy[e_idx].position;

            // When no live enemy is within range, the result is Vector2.zero.
            return Vector2.zero;
        }
        
        public bool CanFireAtPlayer()
        {
            // Enemies may fire only at a player who is alive and not invisible.
            if(!player.alive)
                return false;
            
            if(player.invisible)
                return false;
            return true;
        }
        
            /******    BUILDING DROPS      *******/
            
        public bool ItemDropMaybe(Vector2 pos)
        {
            // Base drop chances come from the active difficulty tables for the current diff_level.
            float h_prob = d_drop_health[diff_level];
            float p_prob = d_drop_power[diff_level];
            
            // Low health or empty power raises the chance by an amount that depends on difficulty:
            // at diff_level 0 health gains 0.2 and power 0.1, at level 2 nothing, and above 2 the
            // chance is lowered.
            if(player.hit_points<30)
                h_prob += (2-diff_level)*.1f;
            if(player.power_points<1)
                p_prob += (2-diff_level)*.05f;

            bool drop = false;
            
            // Health is checked first, and power is rolled only if the player is at full health or
            // the health roll fails. A passed health roll that then misses its 50% sub-roll ends
            // with no drop at all.
            if(player.hit_points<player.hp_max && Random.Range(0f, 1f)<h_prob){
                // At or below 40% of max health, a large pickup has a 25% chance. For example,
                // with hp_max 100 and 35 hit points, this branch is taken.
                if(player.hit_points<=player.hp_max*0.4f)
                {
                    if(Random.Range(0f,1f)<0.25f){ // super small chance of big pickup
                        item_manager.CreateItem(pos, ItemType.HEALTH_UP, 0, 1);
                    }else{
                        item_manager.CreateItem(pos, ItemType.HEALTH_UP, 0, 0);
                    }
                    drop = true;
                }
                else if(player.hit_points<=player.hp_max * 0.8f)
                {
                    if(Random.Range(0f,1f)<0.05f){ // super small chance of big pickup
                        item_manager.CreateItem(pos, ItemType.HEALTH_UP, 0, 1);
                    }else{
                        item_manager.CreateItem(pos, ItemType.HEALTH_UP, 0, 0);
                    }
                    drop = true;
                }
                else if(Random.Range(0f,1f)<0.5f){
                    item_manager.CreateItem(pos, ItemType.HEALTH_UP, 0, 0);
                    drop = true;
                    }
            }else if(player.power_points<player.pp_max && Random.Range(0f, 1f)<p_prob){
                // Power uses lower thresholds than health, 30% and 70% of pp_max, with the same
                // 25% and 5% large-pickup odds.
                if(player.power_points<player.pp_max * 0.3f) {
                    if(Random.Range(0f,1f)<0.25f) { // super small chance of big pickup
                        item_manager.CreateItem(pos, ItemType.POWER_UP, 0, 1);
                    }else{
                        item_manager.CreateItem(pos, ItemType.POWER_UP, 0, 0);
                    }
                    drop = true;
                }
                else if(player.power_points<player.pp_max * 0.7f) {
                    if(Random.Range(0f,1f)<0.05f) { // super small chance of big pickup
                        item_manager.CreateItem(pos, ItemType.POWER_UP, 0, 1);
                    }else{
                        item_manager.CreateItem(pos, ItemType.POWER_UP, 0, 0);
                    }
                    drop = true;
                }
                else if(Random.Range(0f,1f)<0.5f) {
                    item_manager.CreateItem(pos, ItemType.POWER_UP, 0, 0);
                    drop = true;
                    }
                }
            
            // True only when an item was actually created.
            return drop;
        }


        
            /******    UI Functions (Pause)    ******/

        public string GetPauseSubMenuString()
        {
            // Submenus 0 to 2 have their own titles, and any other value shows the general paused
            // label.
            switch(pause_submenu){
                case 0:
                    return LS("PAUSE_MAP");
                case 1:
                    return LS("PAUSE_STATUS");
                case 2:
                    return LS("PAUSE_BOOSTERS");
                }
            
            return LS("PAUSE_PAUSED");
        }

            /*******   LOCALIZATION   *******/
            
        public string LS(string s)
        {
            // Every localized string in this class goes through this call, so the keys built here
            // must exist in the localizer's table.
            return localizer.LocalizeString(s);
        }
        
        public void GameDialogPopup(int voice1, string label, string text1, float time1, string text2="", float time2=0f, string text3="", float time3=0f)
        {
            // CreateUIElement returns -1 when no element is made, and in that case the popup is
            // silently skipped.
            int ui_idx = ui_manager.CreateUIElement(Vector2.zero, 7000, UIElementType.DIALOG_POPUP, label, text1);
            
            if(ui_idx>-1){
                // Shows up to three texts in sequence: the second appears at time1 and the third
                // at time1+time2. The element dies after the sum of the durations of the texts
                // given, so times 3, 2 and 4 show text 2 at 3, text 3 at 5, and end at 9.
                float total_dur = time1;
                if(text2!=string.Empty){
                    ui_manager.ui_element[ui_idx].anim_state2 = (time1);    // new text appearance
                    ui_manager.ui_element[ui_idx].display_string3 = text2;  // new text
                    total_dur+=time2;
                }else{
                    ui_manager.ui_element[ui_idx].anim_state2 = 999;    // new text appearance
                }
                if(text3!=string.Empty){
                    ui_manager.ui_element[ui_idx].anim_state3 = time1+time2;    // new text appearance
                    ui_manager.ui_element[ui_idx].display_string4 = text3;  // new text
                    total_dur+=time3;
                }else{
                    ui_manager.ui_element[ui_idx].anim_state3 = 999;    // new text appearance
                }
                // Texts left empty add nothing to the lifetime.
                ui_manager.ui_element[ui_idx].death_timer = total_dur;
            }
        }
            
            /****    Player Girl System and Weapons - Atlas     ****/
        public int GetWeaponIcon()
        {
            // Returns a fixed atlas index for each weapon, and an unknown weapon gets the same
            // index as ENERGY_BLAST.
            switch(player.weapon_current){
                case PPGWeapon.ENERGY_BLAST:
                    return 40;
                case PPGWeapon.EYE_LASER:
                    return 38;
                case PPGWeapon.GIRL_WAVE:
                    return 39;
                case PPGWeapon.GIRL_FIREBALL:
                    return 37;
                case PPGWeapon.GIRL_FREEZE:
                    return 36;
                }
            return 40; // this is if we get a bug
        }
        
        public string GetWeaponName()
        {
            // The localization key numbers do not follow this case order: GIRL_WAVE reads WEAPON_3
            // and GIRL_FIREBALL reads WEAPON_2. Unknown weapons give an empty string.
            switch(player.weapon_current){
                case PPGWeapon.ENERGY_BLAST:
                    return LS("WEAPON_0");
                case PPGWeapon.EYE_LASER:
                    return LS("WEAPON_1");
                case PPGWeapon.GIRL_WAVE:
                    return LS("WEAPON_3");
                case PPGWeapon.GIRL_FIREBALL:
                    return LS("WEAPON_2");
                case PPGWeapon.GIRL_FREEZE:
                    return LS("WEAPON_4");
                }
            return string.Empty; // this is if we get a bug
        }
        
        public int GetBoosterTexture1(int sub_type)
        {
            // Pairs with GetBoosterTexture0 below, which covers the same sub types with its own
            // indices, so the two must be kept in step when a sub type is added. Unknown sub types
            // get 52.
            switch(sub_type){
                case (int)QuestSubType.QUEST_TYPE2:
                    return 77;
                case (int)QuestSubType.QUEST_BOOSTER_DAMAGE:
                    return 80;
                case (int)QuestSubType.QUEST_BOOSTER_SPEED:
                    return 76;
                case (int)QuestSubType.QUEST_BOOSTER_RELOAD:
                    return 79;
                case (int)QuestSubType.QUEST_BOOSTER_POWER:
                    return 78;
                }
            
            return 52;
        }

        public int GetBoosterTexture0(int sub_type)
        {
            // Same sub types as GetBoosterTexture1, with a separate index set and 30 as the
            // fallback.
            switch(sub_type){
                case (int)QuestSubType.QUEST_TYPE2:
                    return 32;
                case (int)QuestSubType.QUEST_BOOSTER_DAMAGE:
                    return 35;
                case (int)QuestSubType.QUEST_BOOSTER_SPEED:
                    return 31;
                case (int)QuestSubType.QUEST_BOOSTER_RELOAD:
                    return 34;
                case (int)QuestSubType.QUEST_BOOSTER_POWER:
                    return 33;
                }
            
            return 30;
        }
        
        public string BoosterName(PPGBooster pb)
        {
            // The key is built from the enum member's name, so DAMAGE_PROTECTION reads
            // DAMAGE_PROTECTION_NAME. Renaming a member changes its key, and members not listed
            // here read DEBUG_1.
            switch(pb){
                case PPGBooster.DAMAGE_PROTECTION:
                case PPGBooster.FASTER_FLIGHT:
                case PPGBooster.ATTACK_BOOST:
                case PPGBooster.CHARGE_BOOST:
                case PPGBooster.POWER_RECHARGE:
                    return LS(pb.ToString()+"_NAME");
                }
            
            return LS("DEBUG_1");
        }
        
        public string BoosterDesc(PPGBooster pb)
        {
            // Same key scheme as BoosterName, with a _DESC suffix.
            switch(pb){
                case PPGBooster.DAMAGE_PROTECTION:
                case PPGBooster.FASTER_FLIGHT:
                case PPGBooster.ATTACK_BOOST:
                case PPGBooster.CHARGE_BOOST:
                case PPGBooster.POWER_RECHARGE:
                    return LS(pb.ToString()+"_DESC");
                }
            
            return LS("DEBUG_1");
        }
        
        public string UpgradeName(UpgradeSubType st)
        {
            // Only the listed upgrade sub types get their own _NAME key, and any other value shows
            // DEBUG_1. A new sub type must be added here and in UpgradeDesc.
            switch(st){
                case UpgradeSubType.ABILITY_PUNCH:
                case UpgradeSubType.ABILITY_FLY:
                case UpgradeSubType.ABILITY_CHARGE:
                case UpgradeSubType.ABILITY_BASH:
                case UpgradeSubType.ABILITY_MAP:
                case UpgradeSubType.ABILITY_DASH:
                case UpgradeSubType.WEAPON_ENERGY:
                case UpgradeSubType.WEAPON_LASER:
                case UpgradeSubType.WEAPON_GIRL:
                case UpgradeSubType.GIRL_BUBBLES:
                case UpgradeSubType.GIRL_BLOSSOM:
                case UpgradeSubType.ABILITY_PUNCH2:
                case UpgradeSubType.ABILITY_MAP2:
                case UpgradeSubType.ABILITY_EXPLODE_ROBOTS:
                case UpgradeSubType.ABILITY_DASH_DEFLECT:
                case UpgradeSubType.ABILITY_PUNCH_DEFLECT:
                    return LS(st.ToString()+"_NAME");
                }
            
            return LS("DEBUG_1");
        }
        
        public string UpgradeDesc(UpgradeSubType st)
        {
            // Must list the same sub types as UpgradeName so that every named upgrade also has a
            // description.
            switch(st){
                case UpgradeSubType.ABILITY_PUNCH:
                case UpgradeSubType.ABILITY_FLY:
                case UpgradeSubType.ABILITY_CHARGE:
                case UpgradeSubType.ABILITY_BASH:
                case UpgradeSubType.ABILITY_MAP:
                case UpgradeSubType.ABILITY_DASH:
                case UpgradeSubType.WEAPON_ENERGY:
                case UpgradeSubType.WEAPON_LASER:
                case UpgradeSubType.WEAPON_GIRL:
                case UpgradeSubType.GIRL_BUBBLES:
                case UpgradeSubType.GIRL_BLOSSOM:
                case UpgradeSubType.ABILITY_PUNCH2:
                case UpgradeSubType.ABILITY_MAP2:
                case UpgradeSubType.ABILITY_EXPLODE_ROBOTS:
                case UpgradeSubType.ABILITY_DASH_DEFLECT:
                case UpgradeSubType.ABILITY_PUNCH_DEFLECT:
                    return LS(st.ToString()+"_DESC");
                }
            
            return LS("DEBUG_1");
        }


        /// Girl icons
        public int NextGirlIcon()
        {
            // Returns the icon of the girl a switch would go to. Comparing with GirlIcon, the
            // cycle is default girl, then Blossom, then Bubbles if unlocked, then back to the
            // default. The classic and non-classic options use separate index sets.
            if(opt_classic){
                switch (player.girl){
                    case PPGirl.BUBBLES:
                        return 82; // these are reset b/c can't switch to self
                    case PPGirl.BLOSSOM:
                        return (player.bubbles_unlocked)? 81 : 82;
                }
                return 80;
            }else{
                switch (player.girl){
                    case PPGirl.BUBBLES:
                        return 41; // these are reset b/c can't switch to self
                    case PPGirl.BLOSSOM:
                        return (player.bubbles_unlocked)? 42 : 41;
                }
                return 43;
            }
        }


        public int GirlIcon(PPGirl girl)
        {
            // The icon for a given girl is the inverse of NextGirlIcon's mapping. Any girl other
            // than Bubbles or Blossom uses the last index in each set.
            if(opt_classic){
                switch (girl){
                    case PPGirl.BUBBLES:
                        return 81;
                    case PPGirl.BLOSSOM:
                        return 80;
                }
                return 82;
            }else{
                switch (girl){
                    case PPGirl.BUBBLES:
                        return 42;
                    case PPGirl.BLOSSOM:
                        return 43;
                }
                return 41;
            }

        }
        
        public void GiveBossUpgrade(int b)
        {
            // Only bosses 1, 2 and 5 grant anything, and other boss numbers change nothing. Boss 2
            // raises the MAP upgrade level each time it is called.
            switch(b){
                case 1:
                    player.blossom_unlocked = true;
                    break;
                case 2:
                    player.upgrade_level[(int)PPGUpgrade.MAP]++;
                    break;
                case 5:
                    player.bubbles_unlocked = true;
                    break;
            }
        }

        /**** Pop Up Messages  ***/

        public void GiveBossMessage(int b)
        {
            // Unlisted boss numbers keep these defaults, so they show the ABILITY_BASH name and
            // description under the girl-upgrade label.
            string lbl = LS("GOT_UPGRADE_GIRL");
            UpgradeSubType st = UpgradeSubType.ABILITY_BASH;
            switch(b){
                case 1:
                    achieve_manager.AchieveAdd((int)Achievement.GIRL_BLOSSOM);
                    st = UpgradeSubType.GIRL_BLOSSOM;
                    DoCommandPrompt(CmdPrompt.GIRL);
                    DoHelpPopup(HelpPopup.HELP_GIRL);
                    break;
                case 2:
                    // The achievement requires a MAP level above 1, so this only fires when it
                    // runs after GiveBossUpgrade(2) has raised the level.
                    if(player.upgrade_level[(int)PPGUpgrade.MAP]>1){
                        achieve_manager.AchieveAdd((int)Achievement.EYES_UPGRADE);
                    }
                    lbl = LS("GOT_UPGRADE2");
                    st = UpgradeSubType.ABILITY_MAP2;
                    break;
                case 5:
                    Debug.Log("BUBBLES ACHIEVEMENT GET!");
                    achieve_manager.AchieveAdd((int)Achievement.GIRL_BUBBLES);
                    st = UpgradeSubType.GIRL_BUBBLES;
                    DoCommandPrompt(CmdPrompt.GIRL);
                    break;
            }
                    // add to dialog stack:
            ui_manager.CreateUIElement(Vector2.up* POPUP_Y1, 
                                       (int)DepthIndex.DIALOG_GIRL, 
                                       UIElementType.GOT_UPGRADE, UpgradeName(st), 
                                       UpgradeDesc(st), lbl);
        }

        public void Quest2Message(string s, bool center=false)
        {
            // center selects the POPUP_Y3 height instead of the usual POPUP_Y1.
            ui_manager.CreateUIElement(Vector2.up * (center? POPUP_Y3 : POPUP_Y1), 
                                       (int)DepthIndex.DIALOG_HELP_DQUEST, 
                                       UIElementType.QUEST2_MESSAGE,
                                       s);
        }

            /****    Resolution Choices    ****/
        public string GFXCustomName()
        {
            
            // Shows whether the custom resolution list or the fullscreen list is in use.
            if(opt_gfx_res_custom)
                return LS("GFX_CUSTOM_ON");
            
            return LS("GFX_CUSTOM_OFF");
        }
        
        public string GFXResolutionName()
        {
            // Reading the name also clamps the stored opt_gfx_res_idx to the last entry of the
            // active list. For example, with CUSTOM_RES_NUM 5, an index of 7 becomes 4. Only the
            // upper bound is clamped, so the index must not be negative.
            if(opt_gfx_res_custom){
                if(opt_gfx_res_idx>=game_manager.CUSTOM_RES_NUM)
                    opt_gfx_res_idx = game_manager.CUSTOM_RES_NUM-1;
                
                return game_manager.custom_resolutions[opt_gfx_res_idx].width.ToString()+" X "
                  +game_manager.custom_resolutions[opt_gfx_res_idx].height.ToString();
                    
                }
            
                // fullscreen res
            if(opt_gfx_res_idx>=game_manager.FS_RES_NUM)
                opt_gfx_res_idx = game_manager.FS_RES_NUM-1;
                
            
            return game_manager.fs_resolutions[opt_gfx_res_idx].width.ToString()+" X "
                +game_manager.fs_resolutions[opt_gfx_res_idx].height.ToString();
        }
        
            /****    360 VS keyboard    ****/
        public string ShowKBGPName()
        {
            // show_kb chooses which label the toggle shows, keyboard or gamepad.
            if(show_kb)
                return LS("MENU_SHOW_KEYBOARD");
            else
                return LS("MENU_SHOW_GAMEPAD");
        }

        public void UpdateUsing360()
        {
            // using_360 starts true and stays true when no joystick is present; in that case
            // show_kb is forced on as well.
            string[] strArrJoysticks = Input.GetJoystickNames();
            int jsCount=strArrJoysticks.Length;
            using_360 = true;
            
            if(jsCount>0)
            {
                bool have360 = false;
                for(int i=0; i<jsCount; i++)
                {
                    // A name containing "360", or an empty name, counts as the 360-style pad. One
                    // match anywhere in the list is enough.
                    if(strArrJoysticks[i].Contains("360") || strArrJoysticks[i]==string.Empty){
                        have360 = true;
                    }
                }
                using_360 = have360;
            }else{
                show_kb = true;
            }
        }
        
        public string KC360Name(KeyCode kc)
        {
            // Buttons 0 to 9 get pad labels, and higher buttons fall back to 1-based numbers, so
            // JoystickButton12 shows "13". This relies on the JoystickButton key codes being
            // consecutive.
            switch(kc){
                case KeyCode.JoystickButton0:
                    return "A";
                case KeyCode.JoystickButton1:
                    return "B";
                case KeyCode.JoystickButton2:
                    return "X";
                case KeyCode.JoystickButton3:
                    return "Y";
                case KeyCode.JoystickButton4:
                    return "LB";
                case KeyCode.JoystickButton5:
                    return "RB";
                case KeyCode.JoystickButton6:
                    return "BACK";
                case KeyCode.JoystickButton7:
                    return "START";
                case KeyCode.JoystickButton8:
                    return "L.CLICK";
                case KeyCode.JoystickButton9:
                    return "R.CLICK";
                default:
                    return ((int)kc - (int)KeyCode.JoystickButton0 + 1).ToString();
            }
        }
        
        public string KeyCodeName(KeyCode kc)
        {
            // Only the generic JoystickButton0 to 19 codes get pad handling. Without a 360 pad,
            // JoystickButton0 shows "1".
            switch(kc){
                case KeyCode.JoystickButton0:
                case KeyCode.JoystickButton1:
                case KeyCode.JoystickButton2:
                case KeyCode.JoystickButton3:
                case KeyCode.JoystickButton4:
                case KeyCode.JoystickButton5:
                case KeyCode.JoystickButton6:
                case KeyCode.JoystickButton7:
                case KeyCode.JoystickButton8:
                case KeyCode.JoystickButton9:
                case KeyCode.JoystickButton10:
                case KeyCode.JoystickButton11:
                case KeyCode.JoystickButton12:
                case KeyCode.JoystickButton13:
                case KeyCode.JoystickButton14:
                case KeyCode.JoystickButton15:
                case KeyCode.JoystickButton16:
                case KeyCode.JoystickButton17:
                case KeyCode.JoystickButton18:
                case KeyCode.JoystickButton19:
                    if(using_360)
                        return KC360Name(kc);
                    else
                        return ((int)kc - (int)KeyCode.JoystickButton0 + 1).ToString();
                case KeyCode.Escape:
                    return "ESC";
                case KeyCode.LeftShift:
                    return "L.SHIFT";
                case KeyCode.RightShift:
                    return "R.SHIFT";
                case KeyCode.Delete:
                    return "DEL";
                case KeyCode.Backspace:
                    return "BACK";
                case KeyCode.Space:
                    return "SPACE";
                case KeyCode.LeftControl:
                    return "L.CTRL";
                case KeyCode.RightControl:
                    return "R.CTRL";
                case KeyCode.None:
                    return "-";
                case KeyCode.RightArrow:
                    return "RIGHT";
                case KeyCode.LeftArrow:
                    return "LEFT";
                case KeyCode.UpArrow:
                    return "UP";
                case KeyCode.DownArrow:
                    return "DOWN";
            }
            
            // Any key not listed shows its enum name in upper case, so KeyCode.Return shows
            // "RETURN".
            return kc.ToString().ToUpper();
        }
    
            /***** In-Game Help Popup -> Controls and Upgrades *****/
        public void DoHelpPopup(HelpPopup hp, bool done=true)
        {
            // Each help popup appears once, and never in quest 2. Passing done=false leaves the
            // flag cleared, so the same popup can show again later.
            if(!help_done[(int)hp] && !quest2){
                ui_manager.CreateUIElement(Vector2.up*POPUP_Y1, (int)DepthIndex.DIALOG_GIRL, UIElementType.HELP_POPUP, HelpPopupName(hp), HelpPopupDesc(hp));
                help_done[(int)hp] = done;
            }
        }
        
        public string HelpPopupName(HelpPopup hp)
        {
            // Keys are the HelpPopup member name plus _NAME or _DESC, so renaming a member needs
            // matching localization entries.
            return LS(hp.ToString()+"_NAME");
        }

        public string HelpPopupDesc(HelpPopup hp)
        {
            return LS(hp.ToString()+"_DESC");
        }

    
            /******    Command Prompting  ******/
        public void DoCommandPrompt(CmdPrompt cp)
        {
        }
        
        public void MaybeShowMapReminder()
        {
            // Having the Blossom achievement counts as having seen the map, and that is the only
            // place here that sets has_seen_map.
            if(achieve_manager.achieve_complete[(int)Achievement.GIRL_BLOSSOM]){
                has_seen_map = true;
                return;
            }
            
            if(!has_seen_map){
                // The reminder needs both upgrade_level entries to equal exactly 1, and it is
                // created again on every call while they stay that way.
                if(player.upgrade_level[(int)PPGUpgrade.MAP]==1 && player.upgrade_level[(int)UpgradeSubType.ABILITY_MAP]==1){
                    int idx = ui_manager.CreateUIElement(Vector2.up*POPUP_Y2, (int)DepthIndex.DIALOG_GIRL, UIElementType.HELP_POPUP, LS("AX_LOST"), LS("AX_LOST2"));
                    // Moves the popup's delay and lifetime timers 6 and 7 seconds earlier than the
                    // values CreateUIElement gave it.
                    ui_manager.ui_element[idx].delay_timer-=6f;
                    ui_manager.ui_element[idx].death_timer-=7f;
                    
                    DoCommandPrompt(CmdPrompt.PAUSE);
                }
            }
        }

    }
}

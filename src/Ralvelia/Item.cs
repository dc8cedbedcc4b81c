/*
 * Runs one room object: a pickup, collectible, door, save console, trap or start marker, chosen by
 * type. An instance starts dead, and Create brings it to life by setting per-type fields. Unless
 * the object is non-interactive, Create then calls SetInitialPhysics to build a Farseer body whose
 * fixture calls back into CollisionPreReaction. Each frame Update copies position from that body
 * and runs the door animation or the periodic ring effects. When the player touches the object,
 * CollisionPreReaction grants the reward, calls Destroy, which plays the pickup effects and
 * decrements the game's item count, and then records the use with MarkObjectUsed.
 */
using System;
using Microsoft.Xna.Framework;
using UnityEngine;
using FarseerPhysics.Factories;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Collision;
using FarseerPhysics.Dynamics.Contacts;


namespace Ralvelia
{
    /// <summary>
    /// Fields such as position, size, body, fixture, alive and room_id are not declared here and
    /// come from PhysObj.
    /// </summary>
    public class Item : PhysObj
    {
        /// <summary>
        /// Rate for open_anim: each Update adds FRAMETIME_ACTUAL * 2, so a full swing from 0 to 1
        /// takes 0.5 of accumulated frame time.
        /// </summary>
        public const float DOOR_OPEN_SPEED = 2.0f;
        /// <summary>
        /// Rate for lock_anim: FRAMETIME_ACTUAL * 3 per Update, so the lock overlay goes from 0 to
        /// 1 in about 0.33 of accumulated frame time.
        /// </summary>
        public const float DOOR_LOCK_SPEED = 3.0f;
        /// <summary>
        /// A door stays in its opening branch while timer is below this value. Any contact sets
        /// timer back to 0, so a door closes 5 units of frame time after the last touch.
        /// </summary>
        public const float DOOR_STAY_OPEN_TIME = 5.0f;

        /// <summary>
        /// Chooses the branch in every switch of this class. Types without a case in a switch
        /// simply skip that behaviour.
        /// </summary>
        public ItemType type;
        /// <summary>
        /// Meaning depends on type. For doors it encodes keys, warp, one_way or door_alt. For
        /// HEALTH_UP and POWER_UP, 1 means the large version. For BOOSTER it is the booster index.
        /// For UPGRADE it is cast to UpgradeSubType. For CONSOLE it sets facing and boss hiding.
        /// </summary>
        public int sub_type;

        /// <summary>
        /// Slot index written into the fixture's PhysicsUserData, so a collision on the other side
        /// can find this item again.
        /// </summary>
        public int item_num;
        /// <summary>
        /// Assigned only for BOOSTER, from GetBoosterTexture1(sub_type), the same texture Destroy
        /// uses for its effect.
        /// </summary>
        public int tex_index;

        /// <summary>
        /// c1 and c2 are the two colours of the ambient ring flash that Update draws for
        /// collectibles, keys and consoles.
        /// </summary>
        public Color c1;            
        public Color c2;
        /// <summary>
        /// Size vector given to RadialStreaks2 when a HEALTH_UP is destroyed; 5% of it is passed as
        /// the second vector.
        /// </summary>
        private Vector2 streak = new Vector2(0.15f, 1.6f);
        /// <summary>
        /// Door timer: it counts up every Update and is reset to 0 by contact. It is compared with
        /// DOOR_STAY_OPEN_TIME.
        /// </summary>
        public float timer;
        public float timer_default;
        /// <summary>
        /// Countdown to the next ambient effect. Each type refills it with its own random interval
        /// after firing.
        /// </summary>
        public float ring_timer = 1.0f;

        /// <summary>
        /// Target room index. It indexes game.map_room in Create and is passed to
        /// PrepareForNextRoom.
        /// </summary>
        public int exit_to;
        /// <summary>
        /// On a door this blocks opening and makes the door lock. On a console it is reused as the
        /// flag that the first-use actions (trigger or save flag, MarkObjectUsed) have already run.
        /// </summary>
        public bool one_way;
        public bool door_alt;
        /// <summary>
        /// Set from the sign of the door's x position. It picks the direction of the 3-unit
        /// velocity nudge given to the player while the door opens.
        /// </summary>
        public bool facing_right;

        /// <summary>
        /// closed turns false only when open_anim reaches 1, and only then does touching the door
        /// move the player to exit_to. open_anim and lock_anim are both kept in 0..1.
        /// </summary>
        public bool closed;
        public float open_anim;
        public float lock_anim;
        /// <summary>
        /// True when the target room has a save point and is not an uncleared boss room.
        /// </summary>
        public bool save_door;
        /// <summary>
        /// Set for CB_POSSIBLE and TRAP. Such items get no body, Update skips them entirely, and
        /// Destroy does not remove a body.
        /// </summary>
        public bool non_interactive;
        /// <summary>
        /// When an item with this flag is destroyed with effects, Destroy calls UpdateRoomHasItems.
        /// </summary>
        public bool important_item;
        /// <summary>
        /// While true, the console draws no rings and ignores the player.
        /// </summary>
        public bool boss_hidden;

        /// <summary>
        /// Sound handle returned by PlayCue for the trap start cue, kept so UseInstant can stop
        /// that sound.
        /// </summary>
        private int popup_ui;
        /// <summary>
        /// Linear velocity captured at the start of every OnCollision callback.
        /// </summary>
        private FVector2 pre_velocity;

        /// <summary>
        /// Set by PlayMoveEffect and cleared by Create.
        /// </summary>
        public bool cb_moved;
        /// <summary>
        /// Keys needed to pass a quest2 door. The door locks whenever keys is greater than
        /// game.num_keys.
        /// </summary>
        public int keys;
        /// <summary>
        /// Quest2 door flag: while opening it emits warp particles every frame, and it plays an
        /// extra cue on passage.
        /// </summary>
        public bool warp;

        /// <summary>
        /// Set on the first valid player touch and cleared only by Create, so a console activates
        /// once per Create.
        /// </summary>
        public bool console_used;

        /// <summary>
        /// Stores the game and the slot number. The item stays dead (alive false) until Create is
        /// called.
        /// </summary>
        public Item(RGame g, int i_num)
        {
            game = g;
            item_num = i_num;
            alive = false;
        }

        /// <summary>
        /// Does nothing if the item is already dead, so repeated calls cannot decrement num_items
        /// twice. When quick is true, the effects and the UpdateRoomHasItems refresh are skipped;
        /// UseInstant uses this mode.
        /// </summary>
        public void Destroy(bool quick=false)
        {
            if (alive == true)
            {
                if (quick == false) 
                {
                    // Every effect below is placed at position and scaled by size, so Create's
                    // size choice also sets effect scale. Types without a case, such as DOOR,
                    // CONSOLE or TRAP, vanish with no effect.
                    switch (type)
                    {
                        case ItemType.HEALTH_UP:
                            // The streak count grows with sub_type: 20 for the small pickup and 35
                            // for the large one (sub_type 1).
                            game.pm_front.RadialStreaks2(33, position, 20 + sub_type * 15, 0.1f * size, 0.2f * size, 0.0f, 0.001f, streak, streak * 0.05f, game.C_heart1, game.C_heart3, 1.0f, 1.5f, 3.0f);
                            game.pm_ring.FullRingFlash(9, position, 0.15f * size, 0.1f * size, 1.0f, -0.04f, game.C_heart1, 1.2f, game.C_heart2, 1.0f, 1.5f);
                            // The large version adds a sprite and a second play of the same cue,
                            // with arguments 0.6 and -0.25, next to the normal play.
                            if (sub_type == 1)
                            {
                                game.pm_front.Single2(35, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size, Vector2.one * 0.1f, game.C_heart2, game.C_heart3, 1.0f, 3.5f, true);
                                game.audio.PlayCue((int)AudioClipName.ITEM_HEALTHUP, 0.6f, -0.25f, false);
                            }
                            game.audio.PlayCue((int)AudioClipName.ITEM_HEALTHUP, 1.0f, 0.0f, false);
                            break;
                        case ItemType.POWER_UP:
                            // The spark count is 30 for sub_type 0 and 50 for sub_type 1.
                            game.pm_front.RadialSparksOffset(35, position, 30 + sub_type * 20, 0.07f * size, 0.15f * size, 0.0012f, 0.2f, 0.35f, 0.005f, game.C_fire1, game.C_fire3, 1.0f, 1.5f, 2.2f, size * 1.0f, true);
                            game.pm_ring.FullRingFlash(9, position, 0.15f * size, 0.1f * size, 1.0f, -0.04f, game.C_fire1, 1.2f, game.C_fire2, 1.0f, 1.5f);
                            if (sub_type == 1)
                            {
                                game.pm_front.Single2(35, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size, Vector2.one * 0.1f, game.C_fire2, game.C_fire3, 1.0f, 3.5f, true);
                                game.audio.PlayCue((int)AudioClipName.ITEM_POWERUP, 0.6f, -0.25f, false);
                            }
                            game.audio.PlayCue((int)AudioClipName.ITEM_POWERUP, 1.0f, 0.0f, false);
                            break;
                        case ItemType.BOOSTER:
                            game.pm_ring.FullRingFlash(9, position, 0.3f * size, 0.08f * size, 0.8f, -0.04f, game.C_lightning1, 1.2f, game.C_lightning2, 1.0f, 2.0f);
                            game.pm_ring.FullRingFlash(9, position, 0.5f * size, 0.12f * size, 1.0f, -0.03f, game.C_lightning0, 1.2f, game.C_lightning1, 1.0f, 1.5f);
                            // Uses the booster texture for this sub_type, matching the tex_index
                            // chosen in Create.
                            game.pm_front.Single2(game.GetBoosterTexture1(sub_type), position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size * 0.9f, Vector2.one * 0.04f, game.C_lightning2, game.C_lightning3, 1.0f, 3.0f, false);
                            game.audio.PlayCue((int)AudioClipName.ITEM_BOOSTER, 1.0f, 0.0f, false);
                            break;
                        case ItemType.UPGRADE:
                            game.pm_ring.FullRingFlash(9, position, 0.3f * size, 0.08f * size, 0.8f, -0.04f, game.C_upgrade1, 1.2f, game.C_upgrade2, 1.0f, 2.0f);
                            game.pm_ring.FullRingFlash(9, position, 0.5f * size, 0.12f * size, 1.0f, -0.03f, game.C_upgrade0, 1.2f, game.C_upgrade1, 1.0f, 1.5f);
                            game.pm_front.Single2(45, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size * 0.8f, Vector2.one * 0.04f, game.C_upgrade2, game.C_upgrade4, 1.0f, 3.0f, false);
                            game.audio.PlayCue((int)AudioClipName.ITEM_UPGRADE, 1.0f, 0.0f, false);
                            break;
                        case ItemType.COLLECTIBLE_POWER:
                            game.pm_ring.FullRingFlash(9, position, 0.1f * size, 0.06f * size, 1.0f, -0.04f, game.C_fire2, 1.2f, game.C_fire1, 1.0f, 1.5f);
                            game.pm_ring.FullRingFlash(9, position, 0.5f * size, 0.1f * size, 0.8f, -0.03f, game.C_fire3, 1.2f, game.C_fire2, 1.0f, 0.5f);
                            game.pm_front.Single2(15, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size, Vector2.one * 0.1f, game.C_fire2, game.C_fire4, 1.0f, 3.0f, true);
                            game.pm_front.Single2(48, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size * 0.8f, Vector2.one * 0.03f, game.C_fire1, game.C_fire3, 1.0f, 2.5f, false);
                            game.audio.PlayCue((int)AudioClipName.ITEM_COLLECTIBLE_POWER, 1.0f, 0.0f, false);
                            break;
                        case ItemType.COLLECTIBLE_HEALTH:
                            game.pm_ring.FullRingFlash(9, position, 0.1f * size, 0.06f * size, 1.0f, -0.04f, game.C_heart2, 1.2f, game.C_heart1, 1.0f, 1.5f);
                            game.pm_ring.FullRingFlash(9, position, 0.5f * size, 0.1f * size, 0.8f, -0.03f, game.C_heart3, 1.2f, game.C_heart2, 1.0f, 0.5f);
                            game.pm_front.Single2(15, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size, Vector2.one * 0.1f, game.C_heart2, game.C_heart4, 1.0f, 3.0f, true);
                            game.pm_front.Single2(43, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size * 0.8f, Vector2.one * 0.03f, game.C_heart1, game.C_heart3, 1.0f, 2.5f, false);
                            game.audio.PlayCue((int)AudioClipName.ITEM_COLLECTIBLE_HEALTH, 1.0f, 0.0f, false);
                            break;
                        case ItemType.COLLECTIBLE_BOOSTER:
                            game.pm_ring.FullRingFlash(9, position, 0.1f * size, 0.06f * size, 1.0f, -0.04f, game.C_lightning2, 1.2f, game.C_lightning3, 1.0f, 1.5f);
                            game.pm_ring.FullRingFlash(9, position, 0.5f * size, 0.1f * size, 0.8f, -0.03f, game.C_lightning0, 1.2f, game.C_lightning1, 1.0f, 0.5f);
                            game.pm_front.Single2(15, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size, Vector2.one * 0.1f, game.C_lightning1, game.C_lightning3, 1.0f, 3.0f, true);
                            game.pm_front.Single2(52, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size * 0.8f, Vector2.one * 0.03f, game.C_lightning2, game.C_lightning4, 1.0f, 2.5f, false);
                            game.audio.PlayCue((int)AudioClipName.ITEM_COLLECTIBLE_BOOSTER, 1.0f, 0.0f, false);
                            break;
                        // The key pickup shares the lightning colours with the booster collectible
                        // but plays two cues together.
                        case ItemType.QUEST2_KEY:
                            game.pm_ring.FullRingFlash(9, position, 0.1f * size, 0.06f * size, 1.0f, -0.04f, game.C_lightning2, 1.2f, game.C_lightning3, 1.0f, 1.5f);
                            game.pm_ring.FullRingFlash(9, position, 0.5f * size, 0.1f * size, 0.8f, -0.03f, game.C_lightning3, 1.2f, game.C_lightning4, 1.0f, 0.5f);
                            game.pm_front.Single2(15, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size, Vector2.one * 0.1f, game.C_lightning1, game.C_lightning2, 1.0f, 3.0f, true);
                            game.pm_front.Single2(109, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size * 0.8f, Vector2.one * 0.04f, game.C_lightning0, game.C_lightning1, 1.0f, 2.5f, false);
                            game.audio.PlayCue((int)AudioClipName.ITEM_UPGRADE, 0.8f, 0.5f, false);
                            game.audio.PlayCue((int)AudioClipName.PICKUP2_COLLECT, 1.0f, -0.25f, false);
                            break;
                    } // switch (type)
                } // QUICK

                // The flag is cleared only after the effects, which still read position and size.
                alive = false;
                // Decremented for every destroy, quick or not, so the manager count follows the
                // number of live items.
                game.item_manager.num_items--;
                // Only a normal destroy of an important item refreshes the room's item flag; quick
                // removal through UseInstant leaves it alone.
                if (quick == false && important_item == true)
                {
                    game.UpdateRoomHasItems();
                }
                // Only interactive items got a body from SetInitialPhysics, so this guard keeps
                // non-interactive items away from RemoveBody.
                if (body != null && non_interactive == false)
                {
                    game.phys_world.RemoveBody(body);
                }
            } // QUIT
        }// END DESTROY

        /// <summary>
        /// Sets cb_moved and plays the positional fly cue with a wide lightning ring and a sprite
        /// at the current position; it does not move the item.
        /// </summary>
        public void PlayMoveEffect()
        {
            cb_moved = true;
            game.audio.PlayCuePos((int)AudioClipName.BLASTBOARD_FLY, position, 1.0f, 0.0f, false);
            game.pm_ring.FullRingFlash(9, position, 0.9f * size, 0.1f * size, 0.8f, -0.025f, game.C_lightning0, 1.2f, game.C_lightning1, 1.0f, 0.5f);
            game.pm_front.Single2(33, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * size, Vector2.one * 0.2f, game.C_lightning1, game.C_lightning3, 1.0f, 3.0f, true);
 
        }

        /// <summary>
        /// rot is the rotation for most types but the door height for DOOR. st becomes sub_type.
        /// count is read only by DOOR, as the exit room. Shared defaults are reset first, and each
        /// case then sets only its own fields.
        /// </summary>
        public void Create(Vector2 pos, ItemType it, float rot, int st, int count)
        {
            position = pos;

            type = it;
            alive = true;
            // CollisionReaction continues past its first check only while this is true.
            invulnerable = true;
            non_interactive = false;
            important_item = false;
            hit_points = 100.0f;
            rotation = rot;
            // Default size 2, static body, and hit_points 100. Cases below change size, which is
            // also the circle fixture radius base.
            size = 2.0f;
            friction = 0.1f;
            density = 0.5f;
            bounce = 0.8f;
            stationary = true;
            dmg_push = 1.0f;
            angular_damping = 0.1f;
            cb_moved = false;
            timer = 0.0f;

            debug_text1 = string.Empty;
            debug_text2 = string.Empty;
            debug_text3 = string.Empty;

            sub_type = st;

            // Stays null for every type except DOOR, which makes SetInitialPhysics attach a circle
            // instead of a polygon.
            Vector2[] coll_verts = null;

            switch (type)
            {
                case ItemType.DOOR:
                    // For doors the rot argument is the door height, so rotation is forced to 0
                    // and the four vertices are filled by CVRectangle from 1.0 and that size.
                    rotation = 0.0f;
                    size = rot;
                    coll_verts = new Vector2[4];
                    game.CVRectangle(coll_verts, 1.0f, size);
                    // In quest2, st above 10 marks a warp door needing st - 11 keys, and other
                    // values give a normal door needing st keys. For example, st 13 gives a warp
                    // door needing 2 keys, and st 3 a normal door needing 3.
                    if (game.quest2 == true)
                    {
                        if (st > 10)
                        {
                            warp = true;
                            keys = st - 11;
                        }
                        else
                        {
                            warp = false;
                            keys = st;
                        }
                        one_way = false;
                        door_alt = false;
                    }
                    else
                    {
                        // Outside quest2, st 1 gives a one-way door, st 2 sets door_alt, and any
                        // other value sets neither. keys is 0, so the key check in Update never
                        // locks these doors.
                        one_way = (st == 1) ? true : false;
                        door_alt = (st == 2) ? true : false;
                        keys = 0;
                    }
                    exit_to = count;
                    // A door at x < 0 faces right, so the opening nudge in CollisionPreReaction
                    // pushes the player toward +x.
                    facing_right = (position.x < 0.0f) ? true : false;
                    // Starting timer at the stay-open limit puts the door straight into Update's
                    // closing branch. Because closed is already true, no shut sound plays on the
                    // first frame.
                    timer = Item.DOOR_STAY_OPEN_TIME;
                    closed = true;
                    open_anim = 0.0f;
                    lock_anim = 0.0f;
                    // For example, a target room with save true, boss true and cleared false gives
                    // false; once that room is cleared it gives true.
                    save_door = (game.map_room[exit_to].save == true && (game.map_room[exit_to].boss == false || game.map_room[exit_to].cleared == true)) ? true : false;
               break;
                case ItemType.CONSOLE:
                    // Creating a console also moves the player onto it. st 0 or 2 faces the player
                    // right, and 1 or 3 faces left.
                    game.player.position = position;
                    game.player.facing_right = (st == 0 || st == 2) ? true : false;
                    // st 2 and above hide the console until the current room is cleared. For
                    // example, st 3 in an uncleared room gives a hidden console with the player
                    // facing left.
                    boss_hidden = (st > 1 && game.map_room[game.room_num].cleared == false) ? true : false;
                    console_used = false;
                    // With stationary still true, SetInitialPhysics makes the circle radius 6.4.
                    size = 6.0f;
                    c1 = game.C_lightning0;
                    c2 = game.C_lightning1;
                    Debug.Log("CONSOLE CREATED: " + position.ToString());
                    break;
                case ItemType.UPGRADE:
                    size = 3.75f;
                    important_item = true;
                    break;
                case ItemType.QUEST2_KEY:
                    size = 3.0f;
                    important_item = true;
                    c1 = game.C_lightning2;
                    c2 = game.C_lightning3;
                    break;
                case ItemType.HEALTH_UP:
                case ItemType.POWER_UP:
                    // Small pickups use size 2 and any other sub_type uses 2.75. If the player
                    // cannot fly, the pickup becomes a dynamic body with high friction, low bounce
                    // and gravity scale 2, so it falls and settles.
                    size = (sub_type == 0) ? 2.0f : 2.75f;
                    if (game.player.CanFly() == false)
                    {
                        friction = 0.8f;
                        bounce = 0.05f;
                        stationary = false;
                    }
                    break;
                case ItemType.BOOSTER:
                    tex_index = game.GetBoosterTexture1(sub_type);
                    important_item = true;
                    size = 3.0f;
                    break;
                // Only sets the game's flag. The item stays alive but has no body and no Update
                // work.
                case ItemType.CB_POSSIBLE:
                    non_interactive = true;
                    game.cb_possible = true;
                    break;
                case ItemType.COLLECTIBLE_BOOSTER:
                    important_item = true;
                    c1 = game.C_lightning0;
                    c2 = game.C_lightning2;
                    size = 3.25f; 
                    break;
                case ItemType.COLLECTIBLE_HEALTH:
                    important_item = true;
                    c1 = game.C_heart0;
                    c2 = game.C_heart1;
                    size = 3.25f;
                    break;
                case ItemType.COLLECTIBLE_POWER:
                    important_item = true;
                    c1 = game.C_fire0;
                    c2 = game.C_fire1;
                    size = 3.25f;
                    break;
                // Places the player and returns before SetInitialPhysics with alive false, so the
                // marker never gets a body and its slot stays free.
                case ItemType.PLAYER_START:
					game.player.position = position;
					alive = false;
                    return;
                case ItemType.TRAP:
                    // The room is locked in every case. The popup and the start cue appear only
                    // outside boss rooms, so in a boss room popup_ui keeps whatever it held
                    // before.
                    game.room_locked = true;
                    if (game.map_room[game.room_num].boss == false)
                    {
                        game.ui_manager.CreateUIElement(Vector2.up * RGame.POPUP_Y1, 5000, UIElementType.TRAP_START);
                        popup_ui = game.audio.PlayCue((int)AudioClipName.SPECIAL_TRAPSTART, 0.6f, 0.0f, false);
                    }
                    non_interactive = true;
                    break;
            }// switch (type)

			// Only interactive items get a body. Update and Destroy both depend on this same flag
			// to know whether body exists.
			if (non_interactive == false)
			{
				SetInitialPhysics(coll_verts);	
			}
            
        } // END CREATE

        /// <summary>
        /// Creates the body at position. The fixture is a polygon from coll_verts, or else a circle
        /// of radius size + 0.4 when stationary and size + 0.5 when dynamic. For example, a dynamic
        /// large pickup of size 2.75 gets radius 3.25.
        /// </summary>
        public void SetInitialPhysics(Vector2[] coll_verts)
        {
            body = BodyFactory.CreateBody(game.phys_world, position.ToFVec());
  
			if (coll_verts != null)
			{
				Vertices vs = new Vertices();
            
            	for (int i = 0; i < coll_verts.Length; i++)
            	{
                	vs.Add(coll_verts[i].ToFVec());
            	}
            
            	fixture = FixtureFactory.AttachPolygon(vs, density, body);	
			}
			else
			{
		        fixture = FixtureFactory.AttachCircle(size + (stationary == true ? 0.4f : 0.5f), density, body);
			}
            // OnCollision runs CollisionPreReaction, and its false return disables the contact in
            // Farseer. So players pass through items, and the handler acts as a trigger.
            fixture.AfterCollision += CollisionReaction;
            fixture.OnCollision += CollisionPreReaction;
            switch (type)
            {
                // Doors use their own category and collision mask. Every other item shares Cat5,
                // which collides with Cat1 and Cat3.
                case ItemType.DOOR:
                    fixture.CollisionCategories = FarseerPhysics.Dynamics.Category.Cat9;
                    fixture.CollidesWith = FarseerPhysics.Dynamics.Category.Cat3 | FarseerPhysics.Dynamics.Category.Cat6 | FarseerPhysics.Dynamics.Category.Cat10;
                    break;
                default:
                    fixture.CollisionCategories = FarseerPhysics.Dynamics.Category.Cat5;
                    fixture.CollidesWith = FarseerPhysics.Dynamics.Category.Cat1 | FarseerPhysics.Dynamics.Category.Cat3;
                    break;
            }

            // Static bodies never move. FixedRotation keeps dynamic pickups upright while they
            // fall.
            body.BodyType = (stationary == true) ? BodyType.Static : BodyType.Dynamic;
            body.Restitution = bounce;
            body.Friction = friction;
            body.AngularDamping = angular_damping;
            body.FixedRotation = true;
            if (stationary == false)
            {
                body.GravityScale = 2.0f;
            }

            {

                // Tags the fixture as an ITEM with this slot number, the same kind of
                // PhysicsUserData that CollisionPreReaction casts from the other fixture.
                PhysicsUserData blah = new PhysicsUserData();
                blah.Set(ObjectType.ITEM, item_num);
                fixture.UserData = blah;
            }
        }

        /// <summary>
        /// Non-interactive items are skipped entirely, including the hit_points check. For the
        /// others, body is assumed to exist because Create built it.
        /// </summary>
        public void Update()
        {
            if (non_interactive == false)
            {
                position = body.Position.ToUVec();
                rotation = body.Rotation;

                switch (type)
                {
                    case ItemType.DOOR:
                        // timer below the limit means a contact happened recently, so the door
                        // keeps opening. closed becomes false only once open_anim is clamped at 1.
                        if (timer < Item.DOOR_STAY_OPEN_TIME)
                        {
                            if (open_anim < 1.0f)
                            {
                                open_anim += RGame.FRAMETIME_ACTUAL * Item.DOOR_OPEN_SPEED;
                            }

                            if (open_anim >= 1.0f)
                            {
                                closed = false;
                                open_anim = 1.0f;
                            }

                            // Warp doors spawn one back-layer particle every frame of this branch,
                            // going up or down at random, 0.3 to 0.5 wide and 4 tall, with one
                            // parameter scaled by open_anim so it grows as the door opens.
                            if (warp == true)
                            {
                                Vector2 ss = Vector2.one;
                                ss.x *= UnityEngine.Random.Range(0.3f, 0.5f);
                                ss.y *= 4.0f;
                                ring_timer = 0.0f;
                                game.pm_back.Single2(15, position, Vector2.up * ((RGlobal.RandomBool() == true) ? 1.0f : -1.0f), UnityEngine.Random.Range(0.2f, 0.45f), 0.0f, 0.0f, 0.0f, 0.0f, ss, ss * -0.01f, game.C_warp1, game.C_warp4, 0.9f * open_anim, UnityEngine.Random.Range(1.5f, 2.0f), false);
                            }// WARP
                        }
                        else
                        {
                            // The shut cue plays only on the frame closed changes from false to
                            // true, not while an opening that never finished is cancelled.
                            if (closed == false)
                            {
                                game.audio.PlayCuePos((int)AudioClipName.DOOR_SHUT, position, 1.0f, 0.0f, false);
                            }
                            closed = true;
                            // The door first animates shut. On the frame it reaches 0 it plays the
                            // lock cue if it is one-way or the room is locked.
                            if (open_anim > 0.0f)
                            {
                                open_anim -= RGame.FRAMETIME_ACTUAL * Item.DOOR_OPEN_SPEED;
                                if (open_anim <= 0.0f)
                                {
                                    if (one_way == true || game.room_locked == true)
                                    {
                                        game.audio.PlayCuePos((int)AudioClipName.DOOR_LOCK, position, 1.0f, 0.0f, false);
                                    }
                                    open_anim = 0.0f;
                                }
                            }
                            else if (one_way == true || game.room_locked == true || keys > game.num_keys)
                            {
                                lock_anim = Mathf.Min(1.0f, lock_anim + RGame.FRAMETIME_ACTUAL * Item.DOOR_LOCK_SPEED);
                            }
                            else
                            {
                                // When no lock reason remains, the overlay decays to 0.
                                // CollisionPreReaction will not open the door until lock_anim
                                // reaches exactly 0.
                                if (lock_anim > 0.0f)
                                {
                                    lock_anim = Mathf.Max(0.0f, lock_anim - RGame.FRAMETIME_ACTUAL * Item.DOOR_LOCK_SPEED);
                                }
                            }
                        }

                        // Grows every frame with no upper bound; only contact resets it.
                        timer += RGame.FRAMETIME_ACTUAL;



                        break;
                    case ItemType.HEALTH_UP:
                        break;
                    case ItemType.POWER_UP:
                        break;
                    case ItemType.COLLECTIBLE_HEALTH:
                    case ItemType.COLLECTIBLE_POWER:
                        // Health and power collectibles flash a ring about every 0.9 to 1.1 units
                        // of frame time.
                        ring_timer -= RGame.FRAMETIME_ACTUAL;
                        if (ring_timer <= 0.0f)
                        {
                            game.pm_ring.FullRingFlash(9, position, 0.8f * size, 0.03f * size, 0.7f, -0.02f, c1, 1.5f, c2, 1.0f, 3.0f);
                            ring_timer = UnityEngine.Random.Range(0.9f, 1.1f);
                        }
                        break;
                    case ItemType.COLLECTIBLE_BOOSTER:
                        // The booster collectible and the key below use a shorter interval of 0.6
                        // to 0.7.
                        ring_timer -= RGame.FRAMETIME_ACTUAL;
                        if (ring_timer <= 0.0f)
                        {
                            game.pm_ring.FullRingFlash(9, position, 0.8f * size, 0.03f * size, 0.7f, -0.02f, c1, 1.5f, c2, 1.0f, 3.0f);
                            ring_timer = UnityEngine.Random.Range(0.6f, 0.7f);
                        }
                        break;
                    case ItemType.QUEST2_KEY:
                        ring_timer -= RGame.FRAMETIME_ACTUAL;
                        if (ring_timer <= 0.0f)
                        {
                            game.pm_ring.FullRingFlash(9, position, 0.8f * size, 0.03f * size, 0.7f, -0.02f, c1, 1.5f, c2, 1.0f, 3.0f);
                            ring_timer = UnityEngine.Random.Range(0.6f, 0.7f);
                        }
                            
                        break;
                    // Boosters and upgrades emit a back-layer sprite instead of a ring, every 0.7
                    // to 0.8.
                    case ItemType.BOOSTER:
                        ring_timer -= RGame.FRAMETIME_ACTUAL;
                        if (ring_timer <= 0.0f)
                        {
                            game.pm_back.Single2(16, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * 0.1f, Vector2.one * 0.07f, game.C_lightning0, game.C_lightning1, 3.0f, 4.0f, false);
                            ring_timer = UnityEngine.Random.Range(0.7f, 0.8f);
                        }
                        break;
                    case ItemType.UPGRADE:
                        ring_timer -= RGame.FRAMETIME_ACTUAL;
                        if (ring_timer <= 0.0f)
                        {
                            game.pm_back.Single2(16, position, Vector2.zero, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, Vector2.one * 0.2f, Vector2.one * 0.1f, game.C_upgrade0, game.C_upgrade1, 3.0f, 4.0f, false);
                            ring_timer = UnityEngine.Random.Range(0.7f, 0.8f);
                        }
                        break;
                    case ItemType.CONSOLE:
                        // A hidden console does nothing here. Once used, it counts down five times
                        // faster while the player's console_timer runs. After that the countdown
                        // is held at 1, so flashes stop. An unused console flashes every 1.5 to
                        // 1.6.
                        if (boss_hidden == false)
                        {
                            if (console_used == true && game.player.console_timer > 0.0f)
                            {
                                ring_timer -= RGame.FRAMETIME_ACTUAL * 5.0f;
                            }
                            else 
                            {
                                if (console_used == true)
                                {
                                    ring_timer = 1.0f;
                                }
                                else 
                                {
                                    ring_timer -= RGame.FRAMETIME_ACTUAL;
                                }
                            }
                            
                            if (ring_timer <= 0.0f)
                            {
                                game.pm_ring.FullRingFlash(9, position, 0.95f * size, 0.025f * size, 0.5f, -0.015f, c1, 1.5f, c2, 1.0f, 3.0f);
                                if (console_used == true)
                                {
                                    // The two cue arguments change with console_timer. For
                                    // example, console_timer 2 gives 0.1 and 0.0, and
                                    // console_timer 1 gives 0.55 and 0.25.
                                    game.audio.PlayCuePos((int)AudioClipName.BAZONGA, position, 1.0f - game.player.console_timer * 0.45f, +0.5f - game.player.console_timer * 0.25f, false);
                                }
                                ring_timer = UnityEngine.Random.Range(1.5f, 1.6f);
                            }
                        }

                        break;
                } // switch (type)


                // An interactive item whose hit_points drop below zero is destroyed with its
                // effects.
                if (hit_points < 0.0f && alive == true)
                {
                    Destroy(false);
                }
            }// NON_INTERACTIVE
        }

        /// <summary>
        /// f2 is the other fixture, and any non-null UserData on it is cast to PhysicsUserData.
        /// Every type with a case returns false, which cancels the contact. Fixtures without user
        /// data, and types without a case, return true and collide normally.
        /// </summary>
        public bool CollisionPreReaction(Fixture f1, Fixture f2, Contact contact)
        {
            pre_velocity = body.LinearVelocity;

            if (f2.UserData != null)
            {
                PhysicsUserData data = (PhysicsUserData)f2.UserData;

                switch (type)
                {
                    case ItemType.CONSOLE:
                        // Responds only to a living player, only while the console is not hidden,
                        // and only before console_used is set.
                        if (boss_hidden == false && data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false && console_used == false)
                        {
                            // one_way guards the first-use steps. Room 8 triggers the nearest
                            // object, while any other room sets used_other_save. UseInstant sets
                            // one_way beforehand to skip these steps.
                            if (one_way == false)
                            {
                                one_way = true;
                                if (game.room_num == 8)
                                {
                                    game.TriggerNearest(position);
                                }
                                else
                                {
                                    game.used_other_save = true;
                                }
                                game.MarkObjectUsed(room_id);
                            }

                            // Refills health and power and blocks input for 2. console_timer set
                            // to 2 also drives the fast ring flashes in Update.
                            console_used = true;

                            game.player.HealthRestore();
                            game.player.PowerRestore();                            
                            game.player.input_block_timer = 2.0f;
                            game.player.input_block_speed = 0.0f;
                            game.player.console_pos = position;
                            game.player.console_timer = 2.0f;
                        } 

                        return false;
                    case ItemType.DOOR:
                        // A door reacts only when the room is unlocked, the door is not one-way,
                        // and the lock overlay has fully decayed; otherwise it plays the locked
                        // cue at most once per 0.5.
                        if (game.room_locked == false && one_way == false && lock_anim <= 0.0f)
                        {
                            // A fully open door moves a living player to exit_to only in sub_state
                            // 1. Any tagged fixture touching it still resets timer, which holds
                            // the door open.
                            if (closed == false)
                            {
                                if (data.obj_type == (int)ObjectType.PLAYER)
                                {
                                    if (game.sub_state == 1 && game.player.dead == false)
                                    {
                                        game.PrepareForNextRoom(exit_to, door_alt);
                                        if (warp == true)
                                        {
                                            game.audio.PlayCue((int)AudioClipName.Q2_FORCEFIELD3, 1.0f, -0.3f, false);
                                        }
                                    }
                                }
                                timer = 0.0f;
                            }
                            else
                            {
                                // The open cue plays only when the door starts from fully shut.
                                // open_anim is exactly 0 only after the closing clamp or Create.
                                if (open_anim == 0.0f)
                                {
                                    game.audio.PlayCuePos((int)AudioClipName.DOOR_OPEN, position, 1.0f, 0.0f, false);
                                }

                                timer = 0.0f;

                                if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                                {
                                    // Pushes the player 3 units along x, away from the wall side
                                    // chosen by facing_right, while the door opens.
                                    game.player.body.LinearVelocity += (facing_right==true) ? (FVector2.UnitX * 3.0f) : (FVector2.UnitX * -3.0f);
                                }
                            }
                        }
                        else
                        {
                            if (game.audio.CanPlaySoundWithCooldown((int)AudioClipName.DOOR_LOCKED, 0.5f))
                            {
                                game.audio.PlayCuePos((int)AudioClipName.DOOR_LOCKED, position, 1.0f, 0.0f, false);
                            }
                        }
                        return false;
                    case ItemType.UPGRADE:
                        if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                        {
                            // The reward is given before Destroy; then MarkObjectUsed records the
                            // pickup under room_id.
                            GiveUpgrade();
                            Destroy(false);
                            game.MarkObjectUsed(room_id);
                        }
                        return false;
                    case ItemType.BOOSTER:
                        if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                        {
                            GiveBooster();
                            Destroy(false);       
                            game.MarkObjectUsed(room_id);
                            // The achievement receives the player's current BoosterTypes() value
                            // after the new booster is added.
                            game.achieve_manager.AchieveMax(12, game.player.BoosterTypes());
                        }
                        return false;
                    // NORMAL PICKUPS
                    case ItemType.HEALTH_UP:
                        if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                        {
                            // Normal pickups pass true to the player's pickup method for the large
                            // version. They are not recorded with MarkObjectUsed.
                            game.player.HealthPickup((sub_type==1)?true:false);
                            Destroy(false);
                        }
                        return false;
                    case ItemType.POWER_UP:
                        if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                        {
                            game.player.PowerPickup((sub_type == 1) ? true : false);
                            Destroy(false);
                            
                        }
                        return false;
                    case ItemType.COLLECTIBLE_HEALTH:
                        if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                        {
                            // Four pieces make one upgrade. For example, going from 3 to 4 pieces
                            // raises upgrade_level[3], updates the maximum, resets the count to 0
                            // and shows the major popup. Going from 1 to 2 shows a minor popup
                            // saying 2 remain. Health is restored either way.
                            game.player.coll_health++;
                            if (game.player.coll_health >= 4)
                            {
                                game.player.upgrade_level[3]++;
                                game.player.HealthUpdateMax();
                                game.player.coll_health = 0;
                                CollectibleMajor(string.Empty, game.LS("COLLECTIBLE_HEALTH_INC"));                                
                            }
                            else
                            {
                                CollectibleMinor(type, game.player.coll_health, 4);
                            }
                            game.player.HealthRestore();
                            Destroy(false);
                            game.MarkObjectUsed(room_id);
                            game.achieve_manager.AchieveMax(14, game.player.HealthCollected());
                        }
                        return false;
                    case ItemType.COLLECTIBLE_POWER:
                        if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                        {
                            // Same pattern for power, with four pieces raising upgrade_level[2];
                            // power is restored either way.
                            game.player.coll_power++;
                            if (game.player.coll_power >= 4)
                            {
                                game.player.upgrade_level[2]++;
                                game.player.PowerUpdateMax();
                                game.player.coll_power = 0;
                                CollectibleMajor(string.Empty, game.LS("COLLECTIBLE_POWER_INC"));
                            }
                            else
                            {
                                CollectibleMinor(type, game.player.coll_power, 4);
                            }
                            game.player.PowerRestore();
                            Destroy(false);
                            game.MarkObjectUsed(room_id);
                            game.achieve_manager.AchieveMax(13, game.player.PowerCollected());
                        }
                        return false;
                    case ItemType.COLLECTIBLE_BOOSTER:
                        if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                        {
                            // Ten pieces raise booster_max by one, highlight the booster UI and
                            // show a pause prompt. For example, the seventh piece shows a minor
                            // popup saying 3 remain.
                            game.player.coll_booster++;
                            if (game.player.coll_booster >= 10)
                            {
                                game.player.booster_max++;
                                game.player.coll_booster = 0;

                                game.highlight_boost = true;

                                CollectibleMajor(game.LS("COLLECTIBLE_BOOSTER_INC"), game.LS("COLL_MAJOR_A") + " " + game.player.booster_max.ToString() + " " + game.LS("COLL_MAJOR_B"));
                                
                                game.DoCommandPrompt(CmdPrompt.PAUSE);
                            }
                            else
                            {
                                CollectibleMinor(type, game.player.coll_booster, 10);
                            }
                            Destroy(false);
                            game.MarkObjectUsed(room_id);
                            game.achieve_manager.AchieveMax(15, game.player.BoosterCollected());
                        }
                        return false;
                    case ItemType.QUEST2_KEY:
                        if (data.obj_type == (int)ObjectType.PLAYER && game.player.dead == false)
                        {
                            // Each key restores health and power and unlocks a locked room. The
                            // tenth key switches to sub_state 8 with a reset state_timer and shows
                            // the ending UI.
                            game.num_keys++;

                            Destroy(false);
                            game.MarkObjectUsed(room_id);
                            game.ui_manager.CreateUIElement(Vector2.up * RGame.POPUP_Y1, 5100, UIElementType.GOT_KEY);
                            
                            game.player.HealthRestore();
                            game.player.PowerRestore();

                            if (game.room_locked == true)
                            {
                                game.UnlockRoom(false);
                            }

                            if (game.num_keys >= 10)
                            {
                                game.state_timer = 0.0f;
                                game.sub_state = 8;
                                game.ui_manager.CreateUIElement(Vector2.zero, 5000, UIElementType.QUEST2_ENDING);
                                game.achieve_manager.AchieveAdd(18);
                            }
                        }
                        return false;
                } // switch (type)
            }
            
            return true;
        }

        /// <summary>
        /// Removes any BONUS_BOOSTER popup first, so the collectible popup replaces it.
        /// </summary>
        public void CollectibleMajor(string s1, string s2)
        {
            game.ui_manager.DestroyType(UIElementType.BONUS_BOOSTER);
            game.ui_manager.CreateUIElement(Vector2.up * RGame.POPUP_Y1, 4000, UIElementType.GOT_COLLECTIBLE_MAJOR, s1, s2, BoosterIcon());
        }

        /// <summary>
        /// Builds the text from max - num. For example, num 7 and max 10 gives 3. An item type
        /// without a case leaves the suffix empty.
        /// </summary>
        public void CollectibleMinor(ItemType type, int num, int max)
        {
            game.ui_manager.DestroyType(UIElementType.BONUS_BOOSTER);

            string s = game.LS("COLL_MINOR_A") + " " + (max - num).ToString() + " ";
            switch (type)
            {
                case ItemType.COLLECTIBLE_HEALTH:
                    s += game.LS("COLL_MINOR_B1");
                    break;
                case ItemType.COLLECTIBLE_POWER:
                    s += game.LS("COLL_MINOR_B2");
                    break;
                case ItemType.COLLECTIBLE_BOOSTER:
                    s += game.LS("COLL_MINOR_B3");
                    break;
            }
            game.ui_manager.CreateUIElement(Vector2.up * RGame.POPUP_Y1, 4000, UIElementType.GOT_COLLECTIBLE, CollectibleName(type), s, BoosterIcon());
        }

        /// <summary>
        /// For the three collectible types, the localization key is the enum name itself; any other
        /// type gets the DEBUG_1 string.
        /// </summary>
        public string CollectibleName(ItemType it)
        {
            switch (it)
            {
                case ItemType.COLLECTIBLE_HEALTH:
                case ItemType.COLLECTIBLE_POWER:
                case ItemType.COLLECTIBLE_BOOSTER:
                    return game.LS(it.ToString());
                default:
                    return game.LS("DEBUG_1");
            }
        }

        /// <summary>
        /// Icon index passed to the collectible popups. Types other than the three collectibles
        /// give 0.
        /// </summary>
        public int BoosterIcon()
        {
            switch (type)
            {
                case ItemType.COLLECTIBLE_BOOSTER:
                    return 9;
                case ItemType.COLLECTIBLE_HEALTH:
                    return 11;
                case ItemType.COLLECTIBLE_POWER:
                    return 10;

            }
            return 0;
        }

        /// <summary>
        /// Shows the booster popup with this sub_type's name and texture and marks the booster as
        /// owned. Until help_done[0] is set, the first booster help and a pause prompt are shown
        /// instead of the second help.
        /// </summary>
        public void GiveBooster()
        {
            int blah = game.ui_manager.CreateUIElement(Vector2.up * RGame.POPUP_Y2, 4000, UIElementType.GOT_BOOSTER, game.BoosterName((PPGBooster)sub_type));
            game.ui_manager.ui_element[blah].tex_index = game.GetBoosterTexture0(sub_type);

            game.player.booster_got[sub_type] = true;
            if (game.help_done[0] == true)
            {
                game.DoHelpPopup(HelpPopup.HELP_BOOSTER2, game.achieve_manager.achieve_complete[5]);
            }
            else
            {
                game.DoHelpPopup(HelpPopup.HELP_BOOSTER, true);
                game.DoCommandPrompt(CmdPrompt.PAUSE);
            }

            // The new booster is switched on only if a free active slot exists. For example, with
            // 2 active and booster_max 2 it stays owned but inactive, and the booster UI is
            // highlighted.
            if (game.player.BoostersActive() < game.player.booster_max)
            {
                game.player.booster_active[sub_type] = true;
            }
            else
            {
                game.highlight_boost = true; // Tried to pick up booster but didn't have any more active booster slots.
            }

        }// GIVE_BOOSTER

        /// <summary>
        /// Every upgrade first gives a small health and power pickup. Each subtype then raises its
        /// level or unlocks its feature. The final popup shows for all subtypes, with the tutorial
        /// text from GOT_UPGRADE unless a map upgrade replaced it.
        /// </summary>
        public void GiveUpgrade()
        {
            game.player.HealthPickup(false);
            game.player.PowerPickup(false);

            string s_tutorial = game.LS("GOT_UPGRADE");


            UpgradeSubType blah = (UpgradeSubType)sub_type;
            switch (blah)
            {
                case UpgradeSubType.ABILITY_CHARGE:
                    game.player.upgrade_level[1]++;
                    game.DoHelpPopup(HelpPopup.HELP_CHARGE, true);
                    game.DoCommandPrompt(CmdPrompt.CHARGE);
                    break;
                case UpgradeSubType.ABILITY_BASH:
                    // The bash voice plays only for the PRINCESS girl; the other abilities with
                    // voices play them regardless.
                    if (game.player.girl == PlayerGirl.PRINCESS)
                    {
                        PlayOverrideVoice((int)AudioClipName.PRINCESS_BASH);
                    }
                    game.player.upgrade_level[7]++;
                    game.DoHelpPopup(HelpPopup.HELP_BASH, true);
                    game.DoCommandPrompt(CmdPrompt.DASH);
                    break;
                case UpgradeSubType.ABILITY_FLY:
                    PlayOverrideVoice((int)AudioClipName.PRINCESS_JET);
                    game.player.UpgradeToFlight();
                    game.achieve_manager.AchieveAdd(0);
                    game.DoHelpPopup(HelpPopup.HELP_FLIGHT, true);
                    game.DoCommandPrompt(CmdPrompt.PUNCH_BOTH);
                    break;
                case UpgradeSubType.ABILITY_PUNCH:
                case UpgradeSubType.ABILITY_PUNCH2:
                    // The voice, prompt and button highlight depend on the raw sub_type being 0,
                    // not on which of the two punch cases matched. The level is capped at 2, so a
                    // third punch upgrade leaves it at 2.
                    if (sub_type == 0)
                    {
                        PlayOverrideVoice((int)AudioClipName.PRINCESS_PUNCH);
                        game.DoCommandPrompt(CmdPrompt.PUNCH);
                        game.controller.touch_button[(int)EightAxis.RIGHT_BUTTON].now_active = 10.0f;
                    }
                    game.player.upgrade_level[0]++;
                    game.player.upgrade_level[0] = Mathf.Min(game.player.upgrade_level[0], 2);
                    break;
                case UpgradeSubType.ABILITY_MAP:
                case UpgradeSubType.ABILITY_MAP2:
                    s_tutorial = game.LS("GOT_UPGRADE2");
                    game.player.upgrade_level[4]++;
                    // The first map upgrade shows the map help, and any later one grants the
                    // achievement instead.
                    if (game.player.upgrade_level[4] > 1)
                    {
                        game.achieve_manager.AchieveAdd(4);                        
                    }
                    else
                    {
                        game.DoHelpPopup(HelpPopup.HELP_MAP, true);
                    }
                    break;
                case UpgradeSubType.ABILITY_DASH_DEFLECT:
                    // These three upgrades set their level to 1 instead of incrementing it, so
                    // repeats change nothing.
                    game.player.upgrade_level[8] = 1;
                    game.DoCommandPrompt(CmdPrompt.DASH);
                    break;
                case UpgradeSubType.ABILITY_EXPLODE_ROBOTS:
                    game.player.upgrade_level[9] = 1;
                    break;
                case UpgradeSubType.ABILITY_PUNCH_DEFLECT:
                    game.player.upgrade_level[10] = 1;
                    game.DoCommandPrompt(CmdPrompt.PUNCH);
                    break;
                // MANUAL
                case UpgradeSubType.ABILITY_DASH:
                    PlayOverrideVoice((int)AudioClipName.PRINCESS_DASH);
                    game.controller.touch_button[(int)EightAxis.BOTTOM_BUTTON].now_active = 10.0f;
                    game.player.upgrade_level[6]++;
                    game.DoHelpPopup(HelpPopup.HELP_DASH, true);
                    game.DoCommandPrompt(CmdPrompt.DASH);
                    break;

                // AUTO
                case UpgradeSubType.ABILITY_HEALTH:
                    game.player.upgrade_level[3]++;
                    break;
                case UpgradeSubType.ABILITY_POWER:
                    game.player.upgrade_level[2]++;
                    break;
                // GIRLS
                case UpgradeSubType.GIRL_BLOSSOM:
                    game.controller.touch_button[(int)EightAxis.TOPRIGHT_BUTTON].now_active = 10.0f;
                    game.player.blossom_unlocked = true;
                    game.achieve_manager.AchieveAdd(2);
                    game.DoCommandPrompt(CmdPrompt.GIRL);
                    game.DoHelpPopup(HelpPopup.HELP_GIRL, true);
                    break;
                case UpgradeSubType.GIRL_BUBBLES:
                    game.player.bubbles_unlocked = true;
                    game.achieve_manager.AchieveAdd(3);
                    game.DoCommandPrompt(CmdPrompt.GIRL);
                    break;
                // WEAPON
                case UpgradeSubType.WEAPON_ENERGY:
                    PlayOverrideVoice((int)AudioClipName.PRINCESS_LASER);
                    game.player.weapon_level[(int)PPGWeapon.ENERGY_BLAST]++;
                    // The energy weapon becomes the current weapon only if the player has none
                    // selected.
                    if (game.player.weapon_current == PPGWeapon.NONE)
                    {
                        game.player.weapon_current = PPGWeapon.ENERGY_BLAST;
                    }
                    game.DoHelpPopup(HelpPopup.HELP_ENERGY, true);
                    break;
                case UpgradeSubType.WEAPON_LASER:
                    PlayOverrideVoice((int)AudioClipName.PRINCESS_PUNCH2);
                    game.controller.touch_button[(int)EightAxis.LEFT_BUTTON].now_active = 10.0f;
                    game.player.weapon_level[(int)PPGWeapon.LASER_BEAM]++;
                    game.DoHelpPopup(HelpPopup.HELP_LASER, true);
                    game.DoCommandPrompt(CmdPrompt.WEAPON);
                    break;
                case UpgradeSubType.WEAPON_GIRL:
                    PlayOverrideVoice((int)AudioClipName.PRINCESS_SUPPORT);
                    game.DoCommandPrompt(CmdPrompt.WEAPON);
                    // One pickup raises all three of these weapon levels together.
                    game.player.weapon_level[(int)PPGWeapon.MISSILE]++;
                    game.player.weapon_level[(int)PPGWeapon.LIGHTNING_NODE]++;
                    game.player.weapon_level[(int)PPGWeapon.FLAMETHROWER]++;

                    break;
            }// UPGRADE

            game.ui_manager.CreateUIElement(Vector2.up * RGame.POPUP_Y1, 4000, UIElementType.GOT_UPGRADE, game.UpgradeName(blah), game.UpgradeDesc(blah), s_tutorial);
        }// GIVE_UPGRADE

        /// <summary>
        /// Stops other voices, plays the cue, and sets the player's voice_blocking to the clip
        /// length, so the voice blocks others for its full duration.
        /// </summary>
        public void PlayOverrideVoice(int effect)
        {
            game.audio.KillAllVoices();
            game.audio.PlayCue(effect, 1.0f, 0.0f, false);
            game.player.voice_blocking = game.audio.GetClip(effect).length;
        }

        /// <summary>
        /// Consoles are only marked as already set up, with no effects. Traps stop the start cue,
        /// unlock the room, remove the trap and boss meter popups, reset boss_pct and destroy
        /// quietly. Every other type is destroyed quietly through Destroy(true).
        /// </summary>
        public void UseInstant()
        {
            switch (type)
            {
                case ItemType.CONSOLE:
                    one_way = true;
                    break;
                case ItemType.TRAP:
                    game.audio.StopSound(popup_ui);
                    game.room_locked = false;
                    game.ui_manager.DestroyType(UIElementType.TRAP_START);
                    game.ui_manager.DestroyType(UIElementType.BOSS_METER);
                    game.boss_pct = 0.0f;
                    Destroy(true);
                    break;
                default:
                    Destroy(true);
                    break;
            }
        }

        /// <summary>
        /// Registered for AfterCollision in SetInitialPhysics. It returns at once unless
        /// invulnerable is true, which Create always sets.
        /// </summary>
        public void CollisionReaction(Fixture f1, Fixture f2, Contact contact)
        {
            if (invulnerable == false)
            {
                return;
            }

            if (f2.UserData != null)
            {
                PhysicsUserData my_data = (PhysicsUserData)f2.UserData;

                switch (type)
                {
                    default:
                        break;
                }

            }
        }

        public void ApplyDamage(float damage)
        {
        }
    }
}

/*
 * Runs one robot enemy from spawn to removal. Create sets it up for an EnemyType and builds its
 * Farseer physics body. Update runs each frame, and Destroy removes it with effects, item drops
 * and room bookkeeping. Update copies the body's position and angle back, counts down stun, then
 * calls UpdateMove for velocity nudges, UpdateFire for the refire timer and projectiles,
 * UpdateBoss for the stage machine, and UpdateRotation for the sprite part angles. The collision
 * callbacks registered in AttachFixture send hits into ApplyDamage, which turns the enemy into a
 * thrown wreck once its hit points go negative; a wreck flies until it stalls, times out or
 * strikes something, and then calls Destroy. State such as stage, stage_timer, refire_timer,
 * refire_count, move_timer and alternate_fire is shared between these methods, each of which reads
 * and rewrites it in turn.
 */
using System;

using UnityEngine;
using Microsoft.Xna.Framework;
using Color = UnityEngine.Color;

namespace Ralvelia
{
// Enemy class ........................................................................................
//
public class Enemy : PhysObj
{
    // reference type
    public EnemyType type;
    /// <summary>
    /// Slot number handed in by the constructor. It is stored in the fixture's user data so
    /// collision handlers can find this enemy. It also spreads per-frame work through enemy_num %
    /// 2, % 3 and % 20 checks against the game's frame counters, and offsets the move_pulse phase
    /// and speed of the BOSS3A and BOSS3B forms.
    /// </summary>
    public int enemy_num;

    // physics/body options
    public Vector2[] coll_hull;
    /// <summary>
    /// Create sets it to dir &lt; 2. The tank, jumper and hoppers pick their drive direction from
    /// it. BOSS2 uses it to choose which side of the arena to sweep toward, and AIR_TOSSER2 picks
    /// its horizontal firing angle from it.
    /// </summary>
    public bool facing_right;
    /// <summary>
    /// Copied into the body's GravityScale by SetInitialPhysics. Create defaults it to 0, so only
    /// types that set it (bouncers, jumper, hoppers, tank, BOSS1, dropper) fall under world
    /// gravity. Once thrown, SetThrownPhysics writes its own value straight to the body.
    /// </summary>
    public float gravity_scale;
    /// <summary>
    /// When true, AttachFixture removes Cat4, the category every enemy fixture is given, from this
    /// fixture's mask. Create resets it to false before the type switch runs.
    /// </summary>
    public bool no_enemy_collide;
    /// <summary>
    /// Copied to the body by SetInitialPhysics. ApplyPunch also reads it and skips the angular kick
    /// for fixed-rotation enemies unless they are already thrown, so cowards, blasters and similar
    /// types never start spinning from a punch.
    /// </summary>
    public bool fixed_rotation;
    public bool punchable;
    /// <summary>
    /// Set by SetThrownPhysics and reset only by Create. While it is true, Update skips all AI and
    /// runs the thrown branch instead, and the collision handlers treat the enemy as a breakable
    /// wreck rather than a fighter.
    /// </summary>
    public bool thrown;
    /// <summary>
    /// Seconds since SetThrownPhysics. A thrown boss is destroyed after 4 s and any other wreck
    /// after 15 s. A projectile hit destroys a thrown non-boss only once this exceeds a freshly
    /// rolled 0.2–1.5 s, so very young wrecks usually survive a stray shot.
    /// </summary>
    public float thrown_timer;
    /// <summary>
    /// Grows only while a thrown non-boss moves slower than 1 unit per second (squared length below
    /// 1). Past 1 s Update destroys the wreck, so a wreck that comes to rest is removed quickly
    /// instead of waiting out the 15 s limit.
    /// </summary>
    public float thrown_stuck_timer;
    /// <summary>
    /// Contact damage dealt to the player in CollisionPreReaction. When it is 0, touching the
    /// player neither hurts nor pushes; Create multiplies it by the difficulty table for non-bosses
    /// only.
    /// </summary>
    public float player_damage;
    /// <summary>
    /// Speed added to this enemy directly away from the player when they touch. Ordinary enemies
    /// get all of it, bosses only 20%.
    /// </summary>
    public float player_push;
    /// <summary>
    /// Scales the spark, streak and box particle counts and the camera shake of a normal death,
    /// plus the shake when a non-boss is thrown. With IPARTICLE 1 and explode_size 1.2 the death
    /// spark count is (15 + 5) * 1.2 = 24.
    /// </summary>
    public float explode_size;
    /// <summary>
    /// Per-type multiplier on movement forces. For touch-trigger hazards it is also the base fuse
    /// length used by ActivateTrigger, and BOSS3B rewrites it every frame of its stage 1 from
    /// refire_count.
    /// </summary>
    public float move_speed;
    /// <summary>
    /// Decays toward 0 at 2 per second in Update; Create resets it to 0.
    /// </summary>
    public float spawn_fx;
    /// <summary>
    /// Seven sprite slots allocated once in the constructor and refilled in place by SetPart.
    /// UpdateRotation writes each slot's angle, slot 4's colour seeds the debris colours, and the
    /// mine hazards resize slot 5 and swap its sprite index.
    /// </summary>
    public EnemyPart[] parts = new EnemyPart[7];
    /// <summary>
    /// Base streak size handed to the particle calls; boss effects multiply it by 1.3 or 1.5.
    /// </summary>
    Vector2 streak = new Vector2(0.15f, 1.6f);

    // debris colors
    public Color C_debris1;
    /// <summary>
    /// Debris tints derived in Create from slot 4's colour, each one darker than the one before;
    /// the death and throw debris particles blend between pairs of them.
    /// </summary>
    public Color C_debris2;
    public Color C_debris3;

    /// <summary>
    /// Marks the contact hazards AIR_MINE and CEILING_DROPPER. Any contact arms the fuse, touching
    /// the player detonates at once, and a hit of 3 or more damage arms it. Destroy gives these no
    /// item drops and no player taunt.
    /// </summary>
    public bool touch_trigger;
    /// <summary>
    /// Set once by ActivateTrigger; its check there stops later contacts from restarting the fuse
    /// or starting a second buzz.
    /// </summary>
    public bool mine_trigger;
    /// <summary>
    /// Fuse countdown after arming. UpdateMove destroys the hazard when it reaches 0, and
    /// UpdateRotation speeds up the blade spin and enlarges the face slot as it runs down.
    /// </summary>
    public float mine_timer;

    /// <summary>
    /// Marks stationary shooters. A killing blow dealt with bash true, as ApplyDamageExplosion
    /// does, destroys a turret outright instead of throwing it.
    /// </summary>
    public bool turret;

    /// <summary>
    /// 0 for ordinary enemies. Create sets 1 for BOSS1, 2 for BOSS2, 3 for BOSS3A, 4 for BOSS3B and
    /// 5 for BOSS4. Destroy, SetThrownPhysics, ApplyPunch and the music choice test these numbers
    /// rather than the type.
    /// </summary>
    public int boss;

    /// <summary>
    /// Boss phase index. UpdateBoss, UpdateMove, UpdateFire and UpdateRotation each read it
    /// differently for each boss type.
    /// </summary>
    public int stage;
    /// <summary>
    /// Seconds left in the current stage. UpdateBoss acts whenever it is 0 or less, and some BOSS2
    /// movement code shortens it early.
    /// </summary>
    public float stage_timer;

    /// <summary>
    /// Counts down by frame time times the difficulty refire factor. A shot happens once it is at
    /// or below 0 and the game allows firing. A value of 999 holds fire until some other step
    /// resets the timer.
    /// </summary>
    public float refire_timer;
    /// <summary>
    /// While above 0, Update skips movement, firing and boss logic but still updates rotation. It
    /// decays at a rate scaled by the difficulty stun table, and hits and player contact raise it.
    /// </summary>
    public float stun_timer;
    /// <summary>
    /// Scales how much projectile hits slow and stun this enemy, and how much of its velocity a
    /// punch removes. Bosses use 0.2–0.3, heavy robots 0.8, everything else 1.
    /// </summary>
    public float stun_modifier;

    /// <summary>
    /// Phase in radians. UpdateMove advances it by move_pulse_speed per second and wraps it into
    /// [0, 2π).
    /// </summary>
    public float move_pulse;
    /// <summary>
    /// Radians per second for move_pulse. The rolling hoppers also use it as the multiplier on
    /// their jump speed.
    /// </summary>
    public float move_pulse_speed;
    /// <summary>
    /// Sine of move_pulse for the current frame. The circular movers overwrite it with the cosine
    /// partway through their case to drive a second axis.
    /// </summary>
    public float move_pulse_out;
    /// <summary>
    /// World point of the strongest contact found by CollisionReaction.
    /// </summary>
    Vector2 impact_point = Vector2.zero;
    /// <summary>
    /// Copied from impact_point only when a bouncer accepts a bounce.
    /// </summary>
    Vector2 last_impact = Vector2.zero;

    // body part rotations
    public float rot_thruster;
    public float rot_body;
    public float rot_wheel;
    public float rot_blade;
    public float rot_fire;
    public float rot_special;

    public bool show_special;

    // brain/health options
    public float b_offset;
    public float b_ratio;
    public int b_tex;
    public bool b_mojo;
    /// <summary>
    /// Countdown in seconds before UpdateBoss plays the boss's opening voice cue; the cue fires
    /// once, on the frame it crosses 0.
    /// </summary>
    public float b_timer;
    public int face_variant;

    /// <summary>
    /// Hit points after the difficulty multiplier. It is used for boss_pct, the length of BOSS1's
    /// stage 2, and the AIR_BLADE check for having lost more than 5 hit points.
    /// </summary>
    public float max_hit_points;

    // misc state
    public bool upside_down;
    /// <summary>
    /// True while the body is in the physics world; Destroy checks it so RemoveBody runs only once
    /// per life.
    /// </summary>
    public bool body_alive;

    /// <summary>
    /// Speed of a thrown body this frame, used to set its quadratic damping.
    /// </summary>
    public float thrown_speed;
    /// <summary>
    /// Means something different per type: the drive window for the tank, the jumper and BOSS1, the
    /// jump charge or cooldown for the jumper and hoppers, and scratch space for BOSS2's vertical
    /// offset in stages 4 and 5.
    /// </summary>
    public float move_timer;
    /// <summary>
    /// Last computed aim angle. The smooth-aim helpers refresh it from the player position only on
    /// alternate frames and steer toward it on every frame.
    /// </summary>
    public float target_rot;
    /// <summary>
    /// Shots left in the current burst. Most burst types fire at short intervals while it is above
    /// 0 and reload with a longer delay when it runs out. BOSS3A and BOSS3B count it upward in
    /// stage 1 instead.
    /// </summary>
    public int refire_count;
    /// <summary>
    /// Toggle shared by several behaviours: which side a shot leaves from, which volley pattern
    /// comes next, which way quest2 AIR_BLASTER strafes, and which trail effect a thrown boss
    /// emits.
    /// </summary>
    public bool alternate_fire;

    /// <summary>
    /// Velocity captured at the start of every pre-collision callback.
    /// </summary>
    FVector2 pre_velocity;
    /// <summary>
    /// For the blades it pauses chasing after they touch the player. For the tank it adds up time
    /// without forward progress before the tank reverses.
    /// </summary>
    public float flip_timer;
    /// <summary>
    /// Audio handle returned when a hazard is armed, kept so Destroy can stop the buzz.
    /// </summary>
    public int sound_buzz;
    /// <summary>
    /// Impulse of the last bounce a bouncer accepted. A callback with exactly the same impulse is
    /// ignored, so one contact does not bounce it twice.
    /// </summary>
    float last_impulse;
    /// <summary>
    /// Largest absolute normal impulse among the manifold points of the latest contact.
    /// </summary>
    float max_impulse;
    /// <summary>
    /// Cooldown for reactive shots (AIR_BLADE3, BOSS4) and for quest2 AIR_BLASTER strafe flips.
    /// UpdateMove counts it down for those types.
    /// </summary>
    float react_timer;
    /// <summary>
    /// Hit flash strength. Damage raises it and Update decays it at 3 per second.
    /// </summary>
    public float damage_flash;
    /// <summary>
    /// ApplyDamage clears it, and ApplyDamageProjectile sets it after calling ApplyDamage, so it
    /// ends up true only after a freezing projectile hit.
    /// </summary>
    public bool damage_cold;

    /// <summary>
    /// Starts the enemy inactive until Create makes it alive. Each of the seven slots gets its own
    /// EnemyPart, which SetPart later fills in place.
    /// </summary>
    public Enemy(RGame g, int p_num)
    {
        game = g;
        enemy_num = p_num;
        alive = false;
        facing_right = false;

        for (int i = 0; i < 7; i++)
        {
            parts[i] = new EnemyPart();
        }
    }

    /// <summary>
    /// Create calls this before any SetPart, so a slot the new type does not set stays marked
    /// unused.
    /// </summary>
    public void ResetAllParts()
    {
        for (int i = 0; i < 7; i++)
        {
            parts[i].used = false;
        }
    }

    /// <summary>
    /// With quick true, only the enemy count and the physics body are handled; effects, drops, room
    /// unlock, counters and boss rewards are all skipped.
    /// </summary>
    public void Destroy(bool quick = false)
    {
        if (alive)
        {
            // Cleared before anything else, so a second Destroy call from any path finds alive
            // false and returns at once.
            alive = false;

            if (!quick)
            {                
                switch (type)
                {
                    case EnemyType.CEILING_DROPPER:
                    case EnemyType.AIR_MINE:
                        // An AIR_MINE always scatters balls, a CEILING_DROPPER only in quest2.
                        // Both get the ring flashes, blasts and sound below.
                        if (type == EnemyType.AIR_MINE || game.quest2)
                        {
                            // The ball count comes from d_enemy_mine for the difficulty, spread
                            // evenly from a random start angle. With 8 balls, each leaves 2π/8 =
                            // 45° after the one before.
                            float angle = UnityEngine.Random.Range(0, RGlobal.TWOPI);
                            float adiv = RGlobal.TWOPI / game.d_enemy_mine[game.diff_level];
                            for (int i = 0; i < game.d_enemy_mine[game.diff_level]; i++)
                            {
                                game.proj_manager.CreateProjectile(position, angle, ProjectileType.ENEMY_BALL, 2, 0f);
                                angle += adiv;
                            }
                        }

                        game.pm_ring.FullRingFlash(9, position, 0.25f, 0.35f, 1.1f, -0.03f, game.C_bad1, 1.4f, game.C_bad2, 1.2f, 2f);
                        game.pm_ring.FullRingFlash(9, position, 0.30f, 0.7f, 0.6f, -0.025f, game.C_bad3, 1f, game.C_bad4, 0.9f, 2.5f);
                        game.pm_front.RadialStreaks2(35, position, 15 + UnityManager.IPARTICLE*10, 0.5f, 0.8f, 0f, 0.002f, streak, Vector2.right * -0.002f, game.C_bad1, game.C_bad3, 1f, 0.8f, 1f);
                        // The blast pushes the player, other enemies and props around the hazard.
                        game.PlayerExplosion(position, 40f, 50, -30, 1000f);
                        game.EnemyExplosion(position, 40f, 50, -30, 600f);
                        game.PropExplosion(position, 45, 50, 1000f);
                        // Stops the fuse buzz that ActivateTrigger started.
                        game.audio.StopSound(sound_buzz);
                        game.audio.PlayCuePos(36, position, 1f, 0f);
                        break;

                    case EnemyType.BOSS3B:
                        // BOSS3B's death removes the meter and spawns BOSS3A in the same place.
                        // Because BOSS3B has boss 4, the boss != 4 block below neither clears the
                        // room nor gives rewards for it.
                        game.ui_manager.DestroyType(UIElementType.BOSS_METER);
                        game.enemy_manager.CreateEnemy(position, EnemyType.BOSS3A, 0, true);
                        if (!game.quest2)
                        {
                            game.audio.PlayCue(236);
                        }
                        break;

                    case EnemyType.BOSS1:
                        // Each boss death removes the meter and sets movie_num to the value for
                        // that boss.
                        game.ui_manager.DestroyType(UIElementType.BOSS_METER);
                        game.movie_num = 1;
                        break;

                    case EnemyType.BOSS2:
                        game.ui_manager.DestroyType(UIElementType.BOSS_METER);
                        game.movie_num = 3;
                        break;

                    case EnemyType.BOSS4:
                        game.ui_manager.DestroyType(UIElementType.BOSS_METER);
                        game.movie_num = 2;
                        break;

                    case EnemyType.BOSS3A:
                        game.ui_manager.DestroyType(UIElementType.BOSS_METER);
                        // Killing BOSS3A adds achievements and sets beat_mojo. The extra
                        // achievement also needs diff_level 2 and no more than 6 saves.
                        game.achieve_manager.AchieveAdd(5);
                        game.beat_mojo = true;
                        game.movie_num = 5;
                        if (game.num_saves <= 6 && game.diff_level == 2)
                        {
                            game.achieve_manager.AchieveAdd(17);
                        }
                        break;
                }

                // Decremented before the drop rolls, so the num_enemies == 0 test below picks out
                // the room's last enemy.
                game.enemy_manager.num_enemies--;

                // drop item chance
                if (!touch_trigger && boss == 0)
                {
                    // Hazards and bosses never roll drops. If the first roll fails, AIR_RINGER2 or
                    // the room's last enemy gets one more roll.
                    bool dropped = game.ItemDropMaybe(position);
                    if (!dropped)
                    {
                        // extra drop chance for ringer or last enemy in a room
                        if (type == EnemyType.AIR_RINGER2 || game.enemy_manager.num_enemies == 0)
                        {
                            game.ItemDropMaybe(position);
                        }
                    }
                }

                // unlock room if needed
                if (game.enemy_manager.num_enemies <= 0 && !quick)
                {
                    // With the last enemy gone, a locked room unlocks (not in quest2). An unlocked
                    // room instead lets the player taunt for ordinary kills outside boss rooms,
                    // and may drop a collectible.
                    if (game.room_locked)
                    {
                        if (!game.quest2)
                        {
                            game.UnlockRoom();
                        }
                    }
                    else
                    {
                        if (!touch_trigger && boss == 0 && !game.map_room[game.room_num].boss)
                        {
                            game.player.PlaySoundTaunt();
                        }
                        game.MaybeDropCollectible();
                    }
                }
                else if (!quick && !touch_trigger && boss == 0 && !game.map_room[game.room_num].boss)
                {
                    // Other ordinary kills outside boss rooms play the taunt with false as its
                    // argument.
                    game.player.PlaySoundTaunt(false);
                }
                
                if (boss > 0)
                {
                    // Boss deaths scatter more debris, faster and longer, than normal deaths.
                    // Debris only appears when IPARTICLE is at least 1.
                    if (UnityManager.IPARTICLE >= 1)
                    {
                        game.pm_back.RadialDebris(83, position, (int)(8f*size) + UnityManager.IPARTICLE*8, 0.3f, 0.5f + 0.1f*size, 0.1f, 0.002f, -0.02f, 0.02f, 0.8f, 1.2f, -0.02f, -0.015f, C_debris2, C_debris3, 1f, 0.75f*size);
                        game.pm_back.RadialDebris(83, position, (int)(5f*size) + UnityManager.IPARTICLE*5, 0.2f, 0.3f + 0.1f*size, 0.2f, 0.0025f, -0.03f, 0.03f, 1.5f, 2f, -0.025f, -0.015f, C_debris1, C_debris2, 1f, 0.5f*size);
                    }
                    game.pm_ring.FullRingFlash(9, position, 0.15f, 0.5f, 1.1f, -0.03f, game.C_fire1, 1.4f, game.C_fire2, 1.2f, 2f);
                    game.pm_ring.FullRingFlash(10, position, 0.9f*size, 0.7f, 0.8f*size, -0.025f*size, game.C_fire1, 1f, game.C_fire2, 0.9f, 1.5f);
                    game.pm_front.RadialStreaks2(35, position, 25 + UnityManager.IPARTICLE*10, 0.35f, 0.5f, 0f, 0.002f, streak * 1.5f, Vector2.right * -0.002f, game.C_fire1, game.C_fire3, 1f, 0.6f, 1f);
                    game.pm_front.RadialStreaks2(35, position, 35 + UnityManager.IPARTICLE*15, 0.5f, 0.9f, 0f, 0.002f, streak * 1.3f, Vector2.right * -0.002f, game.C_fire1, game.C_fire3, 1f, 0.5f, 0.8f);
                    game.pm_front.RadialSparksOffset(35, position, 30 + UnityManager.IPARTICLE * 10, 0.1f, 0.3f, 0.0015f, 0.2f, 0.25f, 0.015f, game.C_fire1, game.C_fire3, 1f, 1.3f, 2f, 0.9f * size);
                    game.pm_front.RadialSparksOffset(35, position, 30 + UnityManager.IPARTICLE*10, 0.3f, 0.4f, 0.0015f, 0.2f, 0.25f, 0.015f, game.C_fire1, game.C_fire4, 1f, 1.1f, 1.5f, 0.1f*size);

                    // Every boss except BOSS3B ends the fight here: remaining enemies
                    // self-destruct and the room is marked cleared. In quest2 a key drops;
                    // otherwise the boss upgrade is given, the game saved, and sub_state 4 begins
                    // with state_timer at -0.25.
                    if (boss != 4)
                    {
                        game.enemy_manager.SelfDestruct();
                        game.map_room[game.room_num].cleared = true;
                        if (game.quest2)
                        {
                            game.item_manager.CreateItem(position, ItemType.QUEST2_KEY, 0f, 0, 0);
                        }
                        else
                        {
                            game.GiveBossUpgrade(boss);
                            game.SaveGameToCurrentSlot();
                            game.audio.PlayCue(80, 0.6f, -0.25f);
                            game.audio.PlayCue(80, 1f, 0f);
                            game.sub_state = 4;
                            game.state_timer = -0.25f;
                        }
                    }

                    game.game_camera.PlayShake(CameraShakeType.LONG_1, 2f);
                    game.audio.PlayCuePos(26, position, 1f, -0.2f);
                    game.audio.PlayCuePos(5, position, 1f, -0.2f);
                    game.audio.PlayCuePos(27, position, 1f, -0.2f);
                }
                else
                {
                    // Normal deaths: debris, sparks, streaks and a flare scaled by size and
                    // explode_size, plus a shake scaled by explode_size.
                    if (UnityManager.IPARTICLE >= 1)
                    {
                        game.pm_back.RadialDebris(83, position, (int)(8f*size) + UnityManager.IPARTICLE*6, 0.15f, 0.3f + 0.1f*size, 0.1f, 0.002f, -0.02f, 0.02f, 0.5f, 0.8f, -0.02f, -0.015f, C_debris2, C_debris3, 1f, 0.75f*size);
                        game.pm_back.RadialDebris(83, position, (int)(5f*size) + UnityManager.IPARTICLE*4, 0.1f, 0.15f + 0.1f*size, 0.2f, 0.0025f, -0.03f, 0.03f, 1f, 1.5f, -0.025f, -0.015f, C_debris1, C_debris2, 1f, 0.5f*size);
                    }
                    game.pm_front.RadialSparksOffset(35, position, (int)((15 + UnityManager.IPARTICLE*5)*explode_size), 0.08f, 0.2f, 0.0015f, 0.12f, 0.15f, 0.015f, game.C_fire1, game.C_fire4, 1f, 1.3f, 2.3f, 0.5f*size);
                    game.pm_front.RadialStreaks2(35, position, (int)((10 + UnityManager.IPARTICLE*5)*explode_size), 0.3f, 0.5f, 0f, 0.002f, streak, Vector2.right * -0.005f, game.C_fire1, game.C_fire3, 1.1f, 0.9f, 1.5f);
                    game.pm_front.RandomBoxRangeDir(16, position, Vector2.zero, (int)(4f*explode_size), 0f, 0.6f * size, 0.6f * size, 0.15f * size, 0.3f * size, 0.02f*size, game.C_fire1, game.C_fire3, 1f, 1.5f, 2.5f, true);
                    game.game_camera.PlayShake(CameraShakeType.STEEP_3, 0.8f * explode_size);

                    // limit explosion sounds when many enemies explode at once
                    if (game.audio.CanPlaySoundWithCooldown(26, 0.02f))
                    {
                        // The volume and pitch offsets shift with size; a size 3 enemy plays the
                        // first cue at 0.9 volume and 0.15 offset.
                        game.audio.PlayCuePos(26, position, 0.6f + size*0.1f, 0.3f - size*0.05f);
                        game.audio.PlayCuePos(27, position, 0.8f + size*0.05f, 0.2f - size*0.05f);
                    }

                    // flares
                    game.pm_front.Single2(15, position, Vector2.zero, 0f, 0f, 0f, 0f, 0f, Vector2.one * size, Vector2.one * 0.05f, game.C_fire1, game.C_fire3, 0.9f, 3.5f);
                    // With upgrade_level[9] above 0, each normal kill adds a flash in the player's
                    // trail colours and a blast that also reaches nearby props and enemies.
                    if (game.player.upgrade_level[9] > 0)
                    {
                        game.pm_ring.FullRingFlash(9, position, 0.04f*size, 0.1f + 0.04f*size, 1f, -0.03f, game.player.C_trail2, 1.4f, game.player.C_trail1, 1.2f, 2.5f);
                        game.pm_front.RadialStreaks2(35, position, 10 + UnityManager.IPARTICLE*6, 0.1f*size, 0.15f*size, 0f, 0.002f, streak, Vector2.right * -0.002f, game.player.C_trail2, game.player.C_trail1*0.6f, 1f, 1f, 1.2f);
                        game.PropExplosion(position, 15f + size*2, 20, 700f);
                        game.EnemyExplosion(position, 20f + size*2, 100, 0f, 1200f);
                    }
                }
                
                // Both counters go up for every death that is not quick, boss or not.
                game.robots_destroyed++;
                game.achieve_manager.AchieveAdd(7);
            }
            else
            {
                // A quick removal still keeps the live-enemy count right, so later "last enemy"
                // checks stay valid.
                game.enemy_manager.num_enemies--;
            }

            // clear physics
            if (body != null)
            {
                // Takes the body out of the physics world once; body_alive stays false until the
                // next SetInitialPhysics.
                if (body_alive)
                {
                    game.phys_world.RemoveBody(body);
                    body_alive = false;
                }
            }
        }
    }

    /// <summary>
    /// dir is the wall side for AttachToGround (0 down, 1 left, 2 up, 3 right) and also sets
    /// facing_right. The steps run in order: shared defaults, type settings and parts, quest2 and
    /// difficulty scaling, physics body, then starting forces.
    /// </summary>
    public void Create(Vector2 pos, EnemyType et, int dir = 0)
    {
        position = pos;
        type = et;
        alive = true;
        invulnerable = false;
        rotation = 0f;
        facing_right = (dir < 2);
        hit_points = 50;

        // physics
        no_enemy_collide = false;
        fixed_rotation = false;

        spawn_fx = 0f;
        stun_modifier = 1f;

        // default values
        size = 3f;
        density = 1f;
        bounce = 0.4f;
        stationary = false;
        dmg_push = 1f;
        punch_push = 1f;
        angular_damping = 0.1f;
        damage_flash = 0f;
        gravity_scale = 0f;
        friction = 0.1f;
        mine_trigger = false;
        mine_timer = 0f;
        boss = 0;
        stage = 0;
        stage_timer = 0f;
        explode_size = 1f;
        move_speed = 1f;
        player_push = 20f;
        refire_timer = 0f;
        move_pulse = 0f;
        move_pulse_speed = 2f;
        // Gives each new enemy a random 0–0.2 s stun before its first move or shot.
        stun_timer = UnityEngine.Random.Range(0f, 0.2f);
        linear_damping = 0.5f;
        touch_trigger = false;
        player_damage = 0f;
        punchable = true;
        thrown = false;
        turret = false;
        rot_body = 0f;
        rot_wheel = 0f;
        rot_blade = 0f;
        rot_fire = 0f;
        rot_special = 0f;
        face_variant = 0;
        debug_text1 = string.Empty;
        debug_text2 = string.Empty;
        debug_text3 = string.Empty;
        b_offset = 0f;
        b_ratio = 0.375f;
        ResetAllParts();

        // Each case overrides the defaults above and fills slots with SetPart. SetPart multiplies
        // by the current size, so every case sets size before its SetPart calls.
        switch (type)
        {
            case EnemyType.AIR_BLADE:
            case EnemyType.AIR_BLADE2:
            case EnemyType.AIR_BLADE3:
            {
                bounce = 0.8f;
                player_damage = 7f;
                friction = 0.7f;
                angular_damping = 0.25f;
                density = 0.8f;
                
                // The three blade variants share bounce, friction, damage, damping and density;
                // each branch then sets its own size, health, pushes and look.
                if (type == EnemyType.AIR_BLADE)
                {
                    size = 2.5f;
                    hit_points = 50;
                    dmg_push = 1.2f;
                    punch_push = 1.3f;
                    linear_damping = 0.25f;
                    explode_size = 0.8f;
                    move_speed = 1f;
                    player_push = 20f;
                    SetPart(PartTypes.WHEEL, AtlasIndex5.BLADE_WHEEL1, 1.08f, game.C_enemy2);
                    SetPart(PartTypes.BLADE, AtlasIndex5.BLADE_BLADE1, 0.94f, game.C_enemy2);
                    SetPart(PartTypes.BODY, AtlasIndex5.BLADE_BODY1, 0.70f, game.C_enemy2);
                    SetPart(PartTypes.FACE, AtlasIndex5.RING_THICK, 0.40f, game.C_white);
                    face_variant = 3;
                }
                else if (type == EnemyType.AIR_BLADE2)
                {
                    size = 3.5f;
                    hit_points = 100;
                    dmg_push = 1.0f;
                    punch_push = 1.1f;
                    linear_damping = 0.3f;
                    bounce = 0.5f;
                    player_damage = 10f;
                    explode_size = 1.1f;
                    move_speed = 1.1f;
                    player_push = 30f;
                    SetPart(PartTypes.WHEEL, AtlasIndex5.BLADE_WHEEL1, 1.08f, game.C_enemy5);
                    SetPart(PartTypes.BLADE, AtlasIndex5.BLADE_BLADE1, 0.94f, game.C_enemy5);
                    SetPart(PartTypes.BODY, AtlasIndex5.BLADE_BODY1, 0.70f, game.C_enemy5);
                    SetPart(PartTypes.FACE, AtlasIndex5.RING_GRADIENT, 0.65f, game.C_white);
                    face_variant = -1;
                }
                else
                {
                    size = 3.2f;
                    hit_points = 70;
                    dmg_push = 1.1f;
                    punch_push = 1.2f;
                    linear_damping = 0.35f;
                    explode_size = 1.0f;
                    move_speed = 0.8f;
                    player_push = 25f;
                    friction = 0.3f;
                    bounce = 0.4f;
                    // Integer Random.Range leaves out its maximum, so this gives 1 or 2 shots.
                    refire_count = UnityEngine.Random.Range(1, 3);
                    refire_timer = UnityEngine.Random.Range(1.5f, 3.5f);
                    SetPart(PartTypes.WHEEL, AtlasIndex5.BLADE_WHEEL2, 1.15f, game.C_enemy3);
                    SetPart(PartTypes.BLADE, AtlasIndex5.BLADE_BLADE1, 0.92f, game.C_enemy3);
                    SetPart(PartTypes.BODY, AtlasIndex5.BLADE_BODY2, 0.70f, game.C_enemy3);
                    SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT5, 0.25f, game.C_white);
                    face_variant = 7;
                    angular_damping = 0.2f;
                }
            }
            break;

            case EnemyType.AIR_COWARD:
            case EnemyType.AIR_COWARD2:
            {
                if (type == EnemyType.AIR_COWARD)
                {
                    size =  3.25f;
                    // quest2 makes both cowards tougher, and AIR_COWARD2 also larger.
                    hit_points = (game.quest2 ? 110 : 80);
                    density = 1.1f;
                    linear_damping = 0.9f;
                    player_damage = 7.5f;
                    SetPart(PartTypes.THRUSTER, AtlasIndex5.COWARD_THRUSTER1, 1.05f, game.C_enemy4);
                    SetPart(PartTypes.BLADE, AtlasIndex5.RINGER_BLADE1, 1.1f, game.C_enemy4b);
                    SetPart(PartTypes.BODY, AtlasIndex5.COWARD_BODY1, 0.95f, game.C_enemy4b);
                    SetPart(PartTypes.FACE, AtlasIndex5.COWARD_EYES1, 0.65645f, game.C_white);
                    face_variant = 10;
                }
                else
                {
                    size = (game.quest2 ? 3.5f : 2.75f);
                    hit_points = (game.quest2 ? 130 : 60);
                    density = 1f;
                    linear_damping = 0.75f;
                    refire_timer = UnityEngine.Random.Range(0.5f, 0.7f);
                    refire_count = 5;
                    if (game.quest2)
                    {
                        SetPart(PartTypes.THRUSTER, AtlasIndex5.COWARD_THRUSTER1, 1.05f, game.C_enemy5b);
                        SetPart(PartTypes.BLADE, AtlasIndex5.HOPPER_BLADE2, 0.8f, game.C_enemy5b);
                        SetPart(PartTypes.BODY, AtlasIndex5.COWARD_BODY2, 0.925f, game.C_enemy5);
                        // opt_classic picks a smaller turret scale.
                        SetPart(PartTypes.TURRET, AtlasIndex5.COWARD_TURRET2, game.opt_classic ? 0.67f : 0.80f, game.C_enemy5c);
                        SetPart(PartTypes.FACE, AtlasIndex5.COWARD_EYES2, 0.639175f, game.C_white);
                    }
                    else
                    {
                        SetPart(PartTypes.THRUSTER, AtlasIndex5.COWARD_THRUSTER1, 1.05f, game.C_enemy1b);
                        SetPart(PartTypes.BLADE, AtlasIndex5.HOPPER_BLADE2, 0.8f, game.C_enemy1b);
                        SetPart(PartTypes.BODY, AtlasIndex5.COWARD_BODY2, 0.925f, game.C_enemy1);
                        SetPart(PartTypes.TURRET, AtlasIndex5.COWARD_TURRET2, game.opt_classic ? 0.67f : 0.80f, game.C_enemy1c);
                        SetPart(PartTypes.FACE, AtlasIndex5.COWARD_EYES2, 0.639175f, game.C_white);
                    }
                    // The turret starts at 3π/2. UpdateRotation then spins it in quest2, or holds
                    // it at π/2 otherwise.
                    rot_fire = RGlobal.HALFPI * 3f;
                    face_variant = game.quest2 ? 7 : 6;     
                    move_speed = UnityEngine.Random.Range(0.9f, 1.2f);               
                }
                // Cowards keep a fixed angle and slide with little bounce or friction. Each gets a
                // random pulse phase, and quest2 makes the pulse faster.
                fixed_rotation = true;
                bounce = 0.1f;
                friction = 0.025f;
                move_pulse_speed = (game.quest2 ? UnityEngine.Random.Range(2f, 2.5f) : UnityEngine.Random.Range(1f, 1.5f));
                move_pulse = UnityEngine.Random.Range(0f, RGlobal.TWOPI);
            }
            break;

            case EnemyType.BOUNCER:
            case EnemyType.BOUNCER2:
            {
                if (type == EnemyType.BOUNCER)
                {
                    // quest2 bouncers are larger, tougher and less damped.
                    size = (game.quest2 ? 3.5f : 3);
                    hit_points = (game.quest2 ? 80 : 30);
                    bounce = 0.6f;
                    dmg_push = 1.1f;
                    punch_push = 1.2f;
                    linear_damping = (game.quest2 ? 0.1f : 0.2f);
                    gravity_scale = 1.8f;
                    refire_timer = 0f;
                    SetPart(PartTypes.WHEEL, AtlasIndex5.BOUNCER_WHEEL1, 1.05f, game.C_enemy1);
                    SetPart(PartTypes.BLADE, AtlasIndex5.BOUNCER_BLADE1, 0.45f, game.C_enemy1);
                    SetPart(PartTypes.BODY, AtlasIndex5.BOUNCER_BODY2, 0.95f, game.C_enemy1);
                    SetPart(PartTypes.FACE, AtlasIndex5.BOUNCER_EYES1, 0.8265f, game.C_white);
                    face_variant = (game.quest2 ? 4 : 3);
                }
                else
                {
                    size = 4f;
                    hit_points = (game.quest2 ? 120 : 75);
                    bounce = 0.65f;
                    dmg_push = 1f;
                    punch_push = 1f;
                    linear_damping = 0.12f;
                    // quest2 takes gravity away from BOUNCER2 and JUMPER, which changes how their
                    // movement code behaves.
                    gravity_scale = (game.quest2 ? 0f : 2f);
                    SetPart(PartTypes.WHEEL, AtlasIndex5.BOUNCER_WHEEL1, 1.075f, game.C_enemy4);
                    SetPart(PartTypes.BLADE, AtlasIndex5.CANNON_BLADE1, 0.70f, game.C_enemy4b);
                    SetPart(PartTypes.BODY, AtlasIndex5.BOUNCER_BODY1, 0.95f, game.C_enemy4);
                    SetPart(PartTypes.FACE, AtlasIndex5.RING_GRADIENT2, 0.65f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.BOUNCER_TURRET1, 0.25f, game.C_enemy4);
                    face_variant = (game.quest2 ? 8 : 7);
                }
                friction = 0.8f;
                player_damage = 7.5f;
                // Random starting angle; spin and velocity are added after the body exists.
                rotation = UnityEngine.Random.Range(0f, RGlobal.TWOPI);
            }
            break;

            case EnemyType.ROLLING_TANK:
            {
                size = 4.5f;
                hit_points = 100;
                refire_timer = UnityEngine.Random.Range(0.5f, 2f);
                // Integer range: the first burst holds 4 or 5 shots.
                refire_count = UnityEngine.Random.Range(4, 6);
                dmg_push = 0.7f;
                punch_push = 0.8f;
                bounce = 0.4f;
                linear_damping = 0.6f;
                gravity_scale = 2f;
                friction = 0.5f;
                explode_size = 1.2f;
                stun_modifier = 0.8f;
                SetPart(PartTypes.WHEEL, AtlasIndex5.TANK_WHEEL1, 1.075f, game.C_enemy5);
                SetPart(PartTypes.BODY, AtlasIndex5.TANK_BODY1, 0.925f, game.C_enemy5);
                SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT6, 0.5f, game.C_white);
                SetPart(PartTypes.TURRET, AtlasIndex5.NEW_TURRET2, 0.425f, game.C_enemy5);
                face_variant = 8;
            }
            break;

            case EnemyType.JUMPER:
            {
                size = (game.quest2 ? 3.25f : 3);
                hit_points = (game.quest2 ? 105 : 85);
                bounce = 0.3f;
                dmg_push = 1.1f;
                punch_push = 1.2f;
                linear_damping = 0.3f;
                gravity_scale = (game.quest2 ? 0f : 2f);
                friction = 0.5f;
                player_damage = 10f;
                SetPart(PartTypes.WHEEL, AtlasIndex5.JUMPER_WHEEL1, 1.075f, game.C_enemy4);
                SetPart(PartTypes.BLADE, AtlasIndex5.JUMPER_BLADE1, 0.75f, game.C_enemy4);
                SetPart(PartTypes.BODY, AtlasIndex5.JUMPER_BODY1, 0.95f, game.C_enemy4);
                SetPart(PartTypes.FACE, AtlasIndex5.RING_GRADIENT, 0.35f, game.C_white);
                face_variant = (game.quest2 ? 8 : 9);
            }
            break;

            case EnemyType.ROLLING_HOPPER:
            case EnemyType.ROLLING_HOPPER2:
            {
                if (type == EnemyType.ROLLING_HOPPER)
                {
                    size = 3.5f;
                    hit_points = 35;
                    dmg_push = 1.2f;
                    punch_push = 1.3f;
                    move_speed = 1f;
                    move_pulse_speed = 1f;
                    SetPart(PartTypes.WHEEL, AtlasIndex5.HOPPER_WHEEL1, 1f, game.C_enemy7);
                    SetPart(PartTypes.BLADE, AtlasIndex5.HOPPER_BLADE2, 0.65f, game.C_enemy7b);
                    SetPart(PartTypes.BODY, AtlasIndex5.HOPPER_BODY3, 1.1f, game.C_enemy7b);
                    SetPart(PartTypes.FACE, AtlasIndex5.HOPPER_EYES1, 0.50380003f, game.C_white);
                    face_variant = -1;
                }
                else
                {
                    size = 4f;
                    hit_points = 165;
                    dmg_push = 1f;
                    punch_push = 0.9f;
                    refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                    move_speed = (game.quest2 ? 1.1f : 0.8f);
                    move_pulse_speed = 1.8f;
                    stun_modifier = 0.8f;
                    face_variant = 7;
                    SetPart(PartTypes.WHEEL, AtlasIndex5.HOPPER_WHEEL1, 1.06f, game.C_enemy3);
                    SetPart(PartTypes.BLADE, AtlasIndex5.HOPPER_BLADE1, 0.55f, game.C_enemy3);
                    SetPart(PartTypes.BODY, AtlasIndex5.HOPPER_BODY2, 0.9f, game.C_enemy3);
                    SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT6, 0.555f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.NEW_TURRET3, 0.48f, game.C_enemy3);
                }
                // Random delay of 0.5–2.5 s before the first jump, counted only while the hopper
                // is nearly still vertically.
                move_timer = UnityEngine.Random.Range(0.5f, 2.5f);
                bounce = 0.4f;
                linear_damping = 0.3f;
                gravity_scale = 2f;
                friction = 0.9f;
                player_damage = 7.5f;
                angular_damping = 0.3f;
            }
            break;

            case EnemyType.BOSS1:
            {
                stage = 0;
                // BOSS1 starts in stage 0, which lasts 15–20 s the first time.
                stage_timer = UnityEngine.Random.Range(15f, 20f);
                size = 12f;
                hit_points = 2400;
                bounce = 0.15f;
                linear_damping = 0.25f;
                gravity_scale = 2.2f;
                friction = 0.6f;
                dmg_push = 0.5f;
                punch_push = 0.07f;
                stun_modifier = 0.3f;
                refire_timer = UnityEngine.Random.Range(1f, 2f);
                // 3 to 6 grenades in the first burst, since the integer maximum is left out.
                refire_count = UnityEngine.Random.Range(3, 7);
                explode_size = 1.0f;
                player_push = 15f;
                player_damage = 10f;
                boss = 1;
                b_mojo = false;
                b_tex = 112;
                b_ratio = 0.3f;
                b_timer = 0.75f;
                SetPart(PartTypes.WHEEL, AtlasIndex5.BOSS_WHEEL1, 1.01f, game.C_enemy3b);
                SetPart(PartTypes.BLADE, AtlasIndex5.BOSS_BLADE1, 0.9f, game.C_enemy3b);
                if (game.opt_classic) SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY1, 0.99f, game.C_enemy3);
                else SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY1, 0.98f, game.C_enemy3);
                SetPart(PartTypes.FACE, AtlasIndex5.BOSS_EYES1, 0.36064002f, game.C_white);
                SetPart(PartTypes.TURRET, AtlasIndex5.BOSS_TURRET1, 0.475f, game.C_enemy3c);
                face_variant = 7;
            }
            break;

            case EnemyType.BOSS2:
            {
                facing_right = false;
                stage = 0;
                // BOSS2's stage 0 is brief; UpdateBoss then moves it through its stage graph.
                stage_timer = UnityEngine.Random.Range(3f, 4f);
                size = 13f;
                hit_points = 2800;
                bounce = 0.1f;
                linear_damping = 0.7f;
                friction = 0.3f;
                dmg_push = 0.2f;
                punch_push = 0.05f;
                player_push = 25f;
                stun_modifier = 0.3f;
                explode_size = 1.0f;
                move_pulse = 0f;
                move_pulse_speed = 1f;
                boss = 2;
                player_damage = 10f;
                fixed_rotation = true;
                b_mojo = false;
                b_tex = 114;
                b_timer = 0.5f;
                b_ratio = 0.375f;
                SetPart(PartTypes.THRUSTER, AtlasIndex5.BOSS_WHEEL2, 0.70f, game.C_enemy7b);
                if (game.opt_classic) SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY2, 1.01f, game.C_enemy7);
                else SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY2, 1.05f, game.C_enemy7);
                SetPart(PartTypes.FACE, AtlasIndex5.BOSS_EYES2, 0.42892498f, game.C_white);
                SetPart(PartTypes.TURRET, AtlasIndex5.BOSS_TURRET2, 0.60f, game.C_enemy7b);
                face_variant = 9;
            }
            break;

            case EnemyType.BOSS3A:
            {
                size = 7.5f;
                hit_points = 1600;
                bounce = 0.1f;
                linear_damping = 0.6f;
                friction = 0.1f;
                dmg_push = 0.3f;
                punch_push = 0.2f;
                stun_modifier = 0.2f;
                player_push = 15f;
                explode_size = 1.1f;
                // Phase and speed depend on enemy_num, so copies with different slots drift out of
                // step.
                move_pulse = enemy_num*1f;
                move_pulse_speed = 1.2f + enemy_num*0.05f;
                boss = 3;
                stage = 1;
                stage_timer = 8f;
                refire_timer = 3f;
                // Starts in stage 1 and invulnerable; UpdateBoss clears this when stage_timer runs
                // out and it moves to stage 2.
                invulnerable = true;
                player_damage = 10f;
                fixed_rotation = true;
                b_mojo = true;
                b_tex = 115;
                b_offset = 2.5f;
                b_ratio = 0.4f;
                SetPart(PartTypes.THRUSTER, AtlasIndex5.BOSS_WHEEL2, 0.76f, game.C_enemy4b);
                SetPart(PartTypes.WHEEL, AtlasIndex5.BLASTER_BLADE1, 1.10f, game.C_enemy4);
                SetPart(PartTypes.BLADE, AtlasIndex5.BOSS_BLADE1, 1.05f, game.C_enemy4);
                if (game.opt_classic) SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY3A, 1.17f, game.C_enemy4);
                else SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY3A, 0.95f, game.C_enemy4);
                SetPart(PartTypes.FACE, AtlasIndex5.BOSS_EYES3A, 0.7505f, game.C_white);
                face_variant = 8;
            }
            break;
            
            case EnemyType.BOSS3B:
            {
                stage = 0;
                stage_timer = 0f;
                size = 13f;
                hit_points = 2000;
                bounce = 0.15f;
                linear_damping = 0.8f;
                friction = 0.1f;
                dmg_push = 0.2f;
                punch_push = 0.1f;
                stun_modifier = 0.2f;
                player_push = 15f;
                explode_size = 1.5f;
                move_pulse = enemy_num*1f;
                move_pulse_speed = 1.2f + enemy_num*0.05f;
                stage_timer = UnityEngine.Random.Range(13f, 15f);
                // First burst of 80–99 balls, fired every 0.1–0.15 s once it starts.
                refire_count = UnityEngine.Random.Range(80, 100);
                refire_timer = UnityEngine.Random.Range(0.5f, 0.7f);
                boss = 4;
                player_damage = 10f;
                fixed_rotation = true;
                b_mojo = true;
                b_tex = 115;
                b_offset = 9.2f;
                b_ratio = 0.26f;
                if (game.opt_classic) SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY3B, 1.05f, game.C_enemy4);
                else SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY3B, 1.15f, game.C_enemy4);
                SetPart(PartTypes.WHEEL, AtlasIndex5.BOSS_WHEEL3B, 0.93f, game.C_enemy4);
                SetPart(PartTypes.BLADE, AtlasIndex5.BOSS_BLADE3B, 0.95f, game.C_enemy4b);
                SetPart(PartTypes.FACE, AtlasIndex5.BOSS_EYES3B, 0.41285f, game.C_white);
                face_variant = 10;
            }
            break;

            case EnemyType.BOSS4:
            {
                stage = 0;
                size = 10f;
                hit_points = 1600;
                stationary = true;
                // Snaps to a wall before the body is built; the angles that follow are rotation +
                // π.
                AttachToGround(dir);
                rot_body = (game.quest2 ? rotation + Mathf.PI : rotation + Mathf.PI);
                rot_thruster = rot_body;
                Debug.Log("Boss 4 rot: " + rot_body.ToString());
                dmg_push = 0.3f;
                punch_push = 0.2f;
                stun_modifier = 0.3f;
                explode_size = 1.0f;
                player_push = 15f;
                player_damage = 10f;
                stage_timer = 0f;
                refire_timer = 1f;
                // react_timer starts at 0, so once vulnerable, BOSS4 can shoot back at the first
                // hit.
                react_timer = 0f;
                boss = 5;
                // turret is set, so a killing explosion destroys BOSS4 at once instead of throwing
                // it.
                turret = true;
                b_mojo = false;
                b_tex = 113;
                b_timer = 0.75f;
                b_ratio = 0.375f;
                SetPart(PartTypes.BACK, AtlasIndex5.BOSS_BACK4, 1.26f, game.C_enemy6b);
                SetPart(PartTypes.BLADE, AtlasIndex5.BOSS_BLADE4, 0.92f, game.C_enemy6c);
                if (game.opt_classic) SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY4, 0.985f, game.C_enemy6);
                else SetPart(PartTypes.BODY, AtlasIndex5.BOSS_BODY4, 0.98f, game.C_enemy6);
                SetPart(PartTypes.FACE, AtlasIndex5.BOSS_EYES4, 0.88886005f, game.C_white);
                SetPart(PartTypes.TURRET, AtlasIndex5.BOSS_TURRET4, 0.520f, game.C_enemy6b);
                face_variant = 4;
            }
            break;

            case EnemyType.AIR_MINE:
            {
                size = 3.5f;
                hit_points = 120;
                density = 1.5f;
                dmg_push = 0.8f;
                punch_push = 0.8f;
                // A touch trigger; its move_speed of 2 gives a fuse of 2–2.5 s.
                touch_trigger = true;
                move_pulse = UnityEngine.Random.Range(0f, RGlobal.TWOPI);
                explode_size = 1.5f;
                move_speed = 2f;
                SetPart(PartTypes.BACK, AtlasIndex5.MINE_BACK1, 0.95f, game.C_enemy3);
                SetPart(PartTypes.WHEEL, AtlasIndex5.MINE_WHEEL1, 1.32f, game.C_enemy3);
                SetPart(PartTypes.BLADE, AtlasIndex5.MINE_BLADE1, 1.025f, game.C_enemy3);
                SetPart(PartTypes.BODY, AtlasIndex5.MINE_BODY1, 0.90f, game.C_enemy3);
                SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT0, 0.30f, game.C_white);
                face_variant = 2;
            }
            break;

            case EnemyType.CEILING_DROPPER:
            {
                size = 3f;
                hit_points = 100;
                // Starts as a static body fixed to a wall; UpdateMove releases it when the player
                // comes near.
                stationary = true;
                AttachToGround(dir);
                dmg_push = 0.7f;
                punch_push = 0.8f;
                gravity_scale = 3f;
                move_speed = 1f;
                // move_speed 1 gives a fuse of 1–1.5 s after arming.
                touch_trigger = true;
                explode_size = 1.2f;
                SetPart(PartTypes.BACK, AtlasIndex5.MINE_THRUSTER1, 1.2f, game.C_enemy6);
                SetPart(PartTypes.WHEEL, AtlasIndex5.MINE_BACK1, 0.85f, game.C_enemy6);
                SetPart(PartTypes.BLADE, AtlasIndex5.MINE_BODY1, 0.75f, game.C_enemy6);
                SetPart(PartTypes.BODY, AtlasIndex5.DROPPER_BODY1, 1.10f, game.C_enemy6);
                SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT0, 0.30f, game.C_white);
                face_variant = 3;
            }
            break;

            case EnemyType.GROUND_TOSSER:
            {
                size = 3f;
                hit_points = (game.quest2 ? 100 : 60);
                refire_timer = UnityEngine.Random.Range(1f, 2f);
                dmg_push = 0.5f;
                punch_push = 0.8f;
                stationary = true;
                turret = true;
                AttachToGround(dir);
                // 1 or 2 missiles per quest2 burst.
                refire_count = UnityEngine.Random.Range(1, 3);
                SetPart(PartTypes.BACK, AtlasIndex5.GROUND_BACK1, 1.22f, game.C_enemy2b);
                SetPart(PartTypes.BLADE, AtlasIndex5.BOMBER_BLADE1, 0.75f, game.C_enemy2);
                SetPart(PartTypes.BODY, AtlasIndex5.CIRCLE_SMALL, 0.10f, game.C_enemy2b);
                SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT6, 0.65f, game.C_white);
                SetPart(PartTypes.TURRET, AtlasIndex5.TANK_TURRET1, 0.50f, game.C_enemy2b);
                face_variant = (game.quest2 ? 7 : 6);
            }
            break;

            case EnemyType.GROUND_TURRET:
            case EnemyType.GROUND_TURRET2:
            {
                if (type == EnemyType.GROUND_TURRET)
                {
                    size = 3.5f;
                    hit_points = 90;
                    refire_timer = UnityEngine.Random.Range(1f, 2f);
                    // 3 to 6 shots in the first burst.
                    refire_count = UnityEngine.Random.Range(3, 7);
                    SetPart(PartTypes.BACK, AtlasIndex5.CANNON_BACK1, 1.01f, game.C_enemy4);
                    SetPart(PartTypes.BLADE, AtlasIndex5.CANNON_BLADE1, 0.85f, game.C_enemy4b);
                    SetPart(PartTypes.BODY, AtlasIndex5.CIRCLE_SMALL, 0.10f, game.C_enemy4b);
                    SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT5, 0.55f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.NEW_TURRET4, 0.70f, game.C_enemy4);
                    face_variant = 6;
                }
                else
                {
                    size = 4.25f;
                    hit_points = 120;
                    refire_timer = UnityEngine.Random.Range(1f, 2f);
                    refire_count = UnityEngine.Random.Range(3, 6);
                    SetPart(PartTypes.BACK, AtlasIndex5.GROUND_BACK2, 1.01f, game.C_enemy6b);
                    SetPart(PartTypes.BLADE, AtlasIndex5.BLADE_BODY1, 0.875f, game.C_enemy6);
                    SetPart(PartTypes.BODY, AtlasIndex5.CIRCLE_SMALL, 0.10f, game.C_enemy6b);
                    SetPart(PartTypes.FACE, AtlasIndex5.RING_GRADIENT2, 0.85f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.NEW_TURRET1, 0.45f, game.C_enemy6);
                    face_variant = 7;
                }
                dmg_push = 0.5f;
                punch_push = 0.8f;
                stationary = true;
                turret = true;
                AttachToGround(dir);
            }
            break;

            case EnemyType.GROUND_V_MISSILES:
            {
                size = (game.quest2 ? 3f : 2.5f);
                hit_points = (game.quest2 ? 110 : 50);
                refire_timer = UnityEngine.Random.Range(1f, 2f);
                dmg_push = 0.5f;
                punch_push = 0.8f;
                face_variant = (game.quest2 ? 2 : 0);
                stationary = true;
                turret = true;
                AttachToGround(dir);
                SetPart(PartTypes.BACK, AtlasIndex5.GROUND_BACK3, 1.25f, game.C_enemy5);
                SetPart(PartTypes.BLADE, AtlasIndex5.VMISSILE_BLADE1, 0.75f, game.C_enemy5);
                SetPart(PartTypes.BODY, AtlasIndex5.CIRCLE_SMALL, 0.10f, game.C_enemy5b);
                SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT6, 0.65f, game.C_white);
                SetPart(PartTypes.TURRET, AtlasIndex5.VMISSILE_TURRET1, 1.05f, game.C_enemy5);
                // Starts the barrel facing out of the wall. UpdateMove never aims this type, so
                // its shots keep this direction.
                rot_fire = rotation + Mathf.PI;
            }
            break;

            case EnemyType.AIR_BOMBER:
            {
                size = 4f;
                hit_points = 150;
                dmg_push = 0.9f;
                punch_push = 0.85f;
                // RandomBool decides which of the bomber's two forward spreads comes first.
                alternate_fire = RGlobal.RandomBool();
                refire_timer = UnityEngine.Random.Range(1f, 2f);
                fixed_rotation = true;
                explode_size = 1.2f;
                stun_modifier = 0.8f;
                move_pulse_speed = UnityEngine.Random.Range(2f, 3f);
                SetPart(PartTypes.WHEEL, AtlasIndex5.BOMBER_WHEEL1, 1f, game.C_enemy1);
                SetPart(PartTypes.BLADE, AtlasIndex5.RINGER_BLADE1, 0.7f, game.C_enemy1c);
                SetPart(PartTypes.BODY, AtlasIndex5.BOMBER_BODY1, 1.05f, game.C_enemy1);
                SetPart(PartTypes.FACE, AtlasIndex5.BOMBER_EYES1, 1.07f, game.C_white);
                face_variant = 9;
            }
            break;

            case EnemyType.AIR_TOSSER:
            case EnemyType.AIR_TOSSER2:
            {
                if (type == EnemyType.AIR_TOSSER)
                {
                    size = 3.5f;
                    hit_points = 125;
                    linear_damping = 0.8f;
                    refire_timer = UnityEngine.Random.Range(2f, 3f);
                    dmg_push = 1f;
                    punch_push = 1f;
                    move_pulse_speed = 1.5f;
                    move_pulse = UnityEngine.Random.Range(0f, RGlobal.TWOPI);
                    SetPart(PartTypes.THRUSTER, AtlasIndex5.TOSSER_THRUSTER1, 1f, game.C_enemy2);
                    SetPart(PartTypes.BODY, AtlasIndex5.TOSSER_BODY2, 1.025f, game.C_enemy2);
                    SetPart(PartTypes.FACE, AtlasIndex5.TOSSER_EYES1, 1.045f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.TOSSER_TURRET1, 0.55f, game.C_enemy2);
                    face_variant = 7;
                }
                else
                {
                    size = 3f;
                    hit_points = 140;
                    linear_damping = 0.7f;
                    refire_timer = UnityEngine.Random.Range(1f, 2f);
                    refire_count = UnityEngine.Random.Range(4, 8);
                    dmg_push = 1.1f;
                    punch_push = 1.1f;
                    move_pulse_speed = UnityEngine.Random.Range(2.5f, 3f);
                    move_pulse = UnityEngine.Random.Range(0f, RGlobal.TWOPI);
                    SetPart(PartTypes.THRUSTER, AtlasIndex5.TOSSER_THRUSTER1, 1f, game.C_enemy4b);
                    SetPart(PartTypes.BODY, AtlasIndex5.TOSSER_BODY1, 1.05f, game.C_enemy4);
                    SetPart(PartTypes.FACE, AtlasIndex5.TOSSER_EYES2, 0.37905f, game.C_white); 
                    SetPart(PartTypes.TURRET, AtlasIndex5.TOSSER_TURRET2, 0.55f, game.C_enemy4);
                    face_variant = 6;
                }
                fixed_rotation = true;
            }
            break;

            case EnemyType.AIR_RINGER:
            case EnemyType.AIR_RINGER2:
            {
                if (type == EnemyType.AIR_RINGER)
                {
                    size = (game.quest2 ? 3f : 2.75f);
                    hit_points = (game.quest2 ? 75 : 40);
                    dmg_push = 1.1f;
                    punch_push = 1.2f;
                    refire_timer = UnityEngine.Random.Range(4f, 5f);
                    move_pulse_speed = UnityEngine.Random.Range(1.5f, 2f);
                    explode_size = 0.8f;
                    SetPart(PartTypes.BLADE, AtlasIndex5.RINGER_BLADE1, 1.05f, game.C_enemy7);
                    SetPart(PartTypes.BODY, AtlasIndex5.RINGER_BODY1, 0.9f, game.C_enemy7);
                    SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT6, 0.35f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.RINGER_TURRET1, 0.5f, game.C_enemy7);
                    face_variant = (game.quest2 ? 9 : 7);
                }
                else
                {
                    size = 4.5f;
                    hit_points = 200;
                    dmg_push = 0.5f;
                    punch_push = 0.5f;
                    refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                    move_pulse_speed = UnityEngine.Random.Range(2f, 2.5f);
                    // A count of 0 makes the first shot close a run at once and flip
                    // alternate_fire.
                    refire_count = 0;
                    explode_size = 1.8f;
                    linear_damping = 1f;
                    SetPart(PartTypes.BLADE, AtlasIndex5.RINGER_BLADE1, 1.075f, game.C_enemy6c);
                    SetPart(PartTypes.BODY, AtlasIndex5.RINGER_BODY2, 1f, game.C_enemy6);
                    SetPart(PartTypes.FACE, AtlasIndex5.RINGER_EYES2, 1.018f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.RINGER_TURRET2, 0.575f, game.C_enemy6);
                    face_variant = 8;
                }
                move_pulse = UnityEngine.Random.Range(0f, RGlobal.TWOPI);
                fixed_rotation = true;
                player_damage = 5f;
            }
            break;

            case EnemyType.AIR_BLASTER:
            case EnemyType.AIR_BLASTER2:
            case EnemyType.AIR_BLASTER3:
            {
                if (type == EnemyType.AIR_BLASTER)
                {
                    size = 3.3f;
                    hit_points = (game.quest2 ? 100 : 60);
                    refire_timer = UnityEngine.Random.Range(2f, 3f);
                    dmg_push = 1.1f;
                    punch_push = 1f;
                    move_pulse_speed = 3f;
                    linear_damping = 0.75f;
                    explode_size = 0.9f;
                    SetPart(PartTypes.BLADE, AtlasIndex5.BLASTER_BLADE1, 1.075f, game.C_enemy2);
                    SetPart(PartTypes.BODY, AtlasIndex5.BLASTER_BODY2, 0.92f, game.C_enemy2);
                    SetPart(PartTypes.FACE, AtlasIndex5.BLASTER_EYES1, 0.93564f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.BLASTER_TURRET2, 0.5f, game.C_enemy2b);
                    face_variant = game.quest2 ? 8 : 10;
                }
                else if (type == EnemyType.AIR_BLASTER2)
                {
                    size = 3.75f;
                    hit_points = 160;
                    dmg_push = 0.9f;
                    punch_push = 1f;
                    refire_timer = UnityEngine.Random.Range(2f, 3f);
                    linear_damping = 0.7f;
                    refire_count = UnityEngine.Random.Range(3, 6);
                    SetPart(PartTypes.BLADE, AtlasIndex5.BLASTER_BLADE1, 1.075f, game.C_enemy4);
                    SetPart(PartTypes.BODY, AtlasIndex5.BLASTER_BODY1, 0.95f, game.C_enemy4);
                    SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_GRADIENT6, 0.62f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.BLASTER_TURRET1, 0.5f, game.C_enemy4);
                    face_variant = 7;
                }
                else
                {
                    size = 3.5f;
                    hit_points = 150;
                    dmg_push = 0.8f;
                    punch_push = 0.8f;
                    refire_timer = UnityEngine.Random.Range(1f, 2f);
                    linear_damping = 0.3f;
                    refire_count = UnityEngine.Random.Range(2, 4);
                    bounce = 0.6f;
                    SetPart(PartTypes.BLADE, AtlasIndex5.BOMBER_WHEEL1, 1.075f, game.C_enemy6);
                    SetPart(PartTypes.BODY, AtlasIndex5.BLASTER_BLADE1, 0.95f, game.C_enemy6b);
                    SetPart(PartTypes.FACE, AtlasIndex5.CIRCLE_MED, 0.525f, game.C_white);
                    SetPart(PartTypes.TURRET, AtlasIndex5.TANK_TURRET1, 0.50f, game.C_enemy6);
                    face_variant = 8;
                }
                move_pulse = UnityEngine.Random.Range(0f, RGlobal.TWOPI);
                fixed_rotation = true;
            }
            break;
        }

        // quest2 cuts the first shot delay to 40–70% for every type, bosses included.
        if (game.quest2)
        {
            refire_timer *= UnityEngine.Random.Range(0.4f, 0.7f);
        }

        // Multiplying a Unity Color by a float scales all four channels, alpha included. So the
        // three debris tints are 0.75, 0.45 and 0.18 times slot 4's colour.
        C_debris1 = parts[4].c * 0.75f;
        C_debris2 = C_debris1 * 0.6f;
        C_debris3 = C_debris2 * 0.4f;

        // difficulty mods
        if (boss == 0)
        {
            // Ordinary enemies scale health, contact damage and both push factors by difficulty
            // tables; a table value of 1.5 turns 100 hit points into 150.
            hit_points *= game.d_enemy_hp[game.diff_level];
            player_damage *= game.d_enemy_coll_dmg[game.diff_level];
            dmg_push *= game.d_enemy_push[game.diff_level];
            punch_push *= game.d_enemy_push[game.diff_level];
        }
        else
        {
            // Bosses scale only their health. quest2 swaps b_tex, and the meter and boss music
            // start only if this room has not been cleared yet.
            if (game.quest2)
            {
                b_tex = 116;
            }
            hit_points *= game.d_boss_hp[game.diff_level];
            if (!game.map_room[game.room_num].cleared)
            {
                game.boss_pct = 1f;
                game.ui_manager.CreateUIElement(Vector2.up * (RGame.UI_TOP + 20f), 7000, UIElementType.BOSS_METER);
                // boss 3 and 4 are the two BOSS3 forms, and they get the final boss music.
                if (boss == 3 || boss == 4)
                {
                    game.PlayMusicBossFinal();
                }
                else
                {
                    game.PlayMusicBoss();
                }
            }
        }
        // Captured after scaling, so boss_pct starts at exactly 1.
        max_hit_points = hit_points;

        // Must come after all the settings above and AttachToGround, since the body takes
        // position, rotation, size, density, bounce, friction, damping and gravity from them; the
        // starting forces below need the body to exist.
        SetInitialPhysics(coll_hull);

        // init starting forces
        switch (type)
        {
            // Bouncers start with a small random spin and a speed of 0.5–2 in a random direction.
            case EnemyType.BOUNCER:
            case EnemyType.BOUNCER2:
                body.AngularVelocity += UnityEngine.Random.Range(-0.1f, 0.1f);
                body.LinearVelocity = (RGlobal.RandomUnitVector() * UnityEngine.Random.Range(0.5f, 2f)).ToFVec();
                break;
        }
    }

    /// <summary>
    /// The slot index is the PartTypes value. Width is size * scl, and height is width times y_scl
    /// times the sprite's height-to-width ratio, from atlas 15 in classic mode or atlas 5
    /// otherwise. With size 3, scl 0.7 and a sprite twice as wide as tall, the slot is 2.1 by 1.05.
    /// </summary>
    public void SetPart(PartTypes pt, AtlasIndex5 idx, float scl, Color c, float y_scl = 1f)
    {
        scl = size * scl;
        if (game.opt_classic)
        {
            y_scl *= (game.atlas[15].sprite_size[(int)idx].y / game.atlas[15].sprite_size[(int)idx].x);
        } else
        {
            y_scl *= (game.atlas[5].sprite_size[(int)idx].y / game.atlas[5].sprite_size[(int)idx].x);
        }
        parts[(int)pt].Set((int)idx, scl, scl * y_scl, c);
    }

    public void AttachToGround(int dir)
    {
        // rotation is dir quarter turns. The position shifts by 5 - size along the chosen
        // direction, so a size 3 turret with dir 2 moves 2 units up; a size above 5 shifts it the
        // other way.
        rotation = RGlobal.HALFPI * dir;

        // align towards a wall position and rotation
        upside_down = false;
        switch (dir)
        {
            case 0: // down
                upside_down = true;
                position.y -= (5f - size);
                break;
            case 1: // left
                position.x += (5f - size);
                break;
            case 2: // up
                position.y += (5f - size);
                break;
            case 3: // right
                upside_down = true;
                position.x -= (5f - size);
                break;
        }

        // The barrel starts opposite the body rotation.
        rot_fire = rotation + Mathf.PI;
    }

    public void SetInitialPhysics(Vector2[] coll_verts)
    {
        // create body and fixture
        body = FarseerPhysics.Factories.BodyFactory.CreateBody(game.phys_world, position.ToFVec());
        // The fixture is attached first; the settings below apply to the whole body.
        AttachFixture(coll_verts);
        
        // parameters and misc settings
        body.BodyType = (stationary ? FarseerPhysics.Dynamics.BodyType.Static : FarseerPhysics.Dynamics.BodyType.Dynamic);
        // Stationary enemies become static bodies. CEILING_DROPPER makes itself dynamic when
        // released, and SetThrownPhysics does the same for any thrown enemy.
        body.Restitution = bounce;
        body.Friction = friction;
        body.AngularDamping = angular_damping;
        body.Rotation = rotation;
        body.LinearDamping = linear_damping;
        body.FixedRotation = fixed_rotation;
        body.GravityScale = gravity_scale;
        body_alive = true;
    }

    public void AttachFixture(Vector2[] coll_verts)
    {
        // The collision shape is a circle of radius size with the type's density.
        fixture = FarseerPhysics.Factories.FixtureFactory.AttachCircle(size, density, body);
        fixture.CollisionCategories = FarseerPhysics.Dynamics.Category.Cat4;
        // Cat5, Cat7, Cat8 and Cat11 are always taken out of the mask.
        fixture.CollidesWith = FarseerPhysics.Dynamics.Category.All & (no_enemy_collide ? ~FarseerPhysics.Dynamics.Category.Cat4 : FarseerPhysics.Dynamics.Category.All) & (~FarseerPhysics.Dynamics.Category.Cat5) &
            (~FarseerPhysics.Dynamics.Category.Cat7) & (~FarseerPhysics.Dynamics.Category.Cat8) & (~FarseerPhysics.Dynamics.Category.Cat11); // other enemies are skipped only when no_enemy_collide is set
        // In Farseer, OnCollision runs before the contact is solved and returning false from it
        // cancels the contact. AfterCollision runs after solving, so CollisionReaction can read
        // impulses.
        fixture.AfterCollision += CollisionReaction;
        fixture.OnCollision += CollisionPreReaction;
        // The user data holds ENEMY and the slot number, so handlers elsewhere can identify this
        // enemy.
        PhysicsUserData pu = new PhysicsUserData();
        pu.Set(ObjectType.ENEMY, enemy_num);
        fixture.UserData = pu;
    }

    public void SetThrownPhysics()
    {
        thrown_timer = 0f;
        thrown_stuck_timer = 0f;
        // Non-bosses are left with 10 hit points and bosses with 0, so Update's below-zero check
        // does not end the wreck at once; the thrown timers, stalls and impacts decide when it
        // goes.
        hit_points = (boss == 0 ? 10f : 0f);
        thrown = true;
        // A small random spin added to slot 6 every frame while thrown.
        rot_fire = UnityEngine.Random.Range(-0.03f, 0.03f);

        body.BodyType = FarseerPhysics.Dynamics.BodyType.Dynamic;
        // Wrecks move to Cat13 and collide only with Cat1, Cat2, Cat3, Cat4 and Cat12. Ordinary
        // wrecks get heavier gravity than bosses.
        fixture.CollisionCategories = FarseerPhysics.Dynamics.Category.Cat13;
        fixture.CollidesWith = FarseerPhysics.Dynamics.Category.Cat1 | FarseerPhysics.Dynamics.Category.Cat2 | FarseerPhysics.Dynamics.Category.Cat3 | FarseerPhysics.Dynamics.Category.Cat4 | FarseerPhysics.Dynamics.Category.Cat12;
        body.GravityScale = (boss == 0 ? 2.1f : 1f);
        body.LinearDamping = 0.2f;
        body.AngularDamping = 0.1f;

        if (boss > 0)
        {
            if (UnityManager.IPARTICLE >= 1)
            {
                game.pm_back.RadialDebris(83, position, (int)(6f * size) + UnityManager.IPARTICLE*10, 0.2f, 0.2f + 0.04f*size, 0.15f, 0.0025f, -0.02f, 0.02f, 1f, 1.5f, -0.02f, -0.015f, C_debris1, C_debris3, 1f, 0.8f*size);
            }
            game.pm_ring.FullRingFlash(10, position, 0.9f*size, 0.5f, 0.4f*size, -0.03f*size, game.C_fire1, 1f, game.C_fire2, 0.9f, 1.3f);
            game.pm_front.RadialStreaks2(35, position, 35 + UnityManager.IPARTICLE*15, 0.4f, 1f, 0f, 0.002f, streak * 1.5f, Vector2.right * -0.002f, game.C_fire1, game.C_fire3, 1f, 0.7f, 1f);
            game.game_camera.PlayShake(CameraShakeType.POWER_3, 2.5f);
            game.audio.PlayCuePos(7, position, 1f, -0.5f);
            game.audio.PlayCuePos(7, position, 1f, 0f);
            game.audio.PlayCuePos(25, position, 1f, -0.2f);
            // BOSS3B (boss 4) leaves the music running, since Destroy spawns BOSS3A after it.
            if (boss != 4)
            {
                game.audio.StopMusic();
            }
        }
        else
        {
            if (UnityManager.IPARTICLE >= 1)
            {
                game.pm_back.RadialDebris(83, position, (int)(5f * size) + UnityManager.IPARTICLE*5, 0.1f, 0.1f + 0.05f*size, 0.15f, 0.0025f, -0.02f, 0.02f, 0.5f, 0.9f, -0.02f, -0.015f, C_debris1, C_debris3, 1f, 0.5f*size);
            }
            game.audio.PlayCuePos(38, position, 1f, 0f);
            game.audio.PlayCuePos(25, position, 0.8f + size*0.05f, 0.2f - size*0.05f);
            game.audio.PlayCuePos(74, position, UnityEngine.Random.Range(0.3f, 0.7f), UnityEngine.Random.Range(0f, 0.2f) - size*0.05f);
            game.game_camera.PlayShake(CameraShakeType.STEEP_0, 0.5f * explode_size);
        }
    }

    public void Update()
    {
        // Reads the body first, so all logic this frame uses the simulated position and angle.
        position = body.Position.ToUVec();
        rotation = body.Rotation;

        damage_flash = Mathf.Max(0f, damage_flash - RGame.FRAMETIME_ACTUAL*3f);
        spawn_fx = Mathf.Max(0f, spawn_fx - RGame.FRAMETIME_ACTUAL*2f);
        if (!thrown)
        {
            // Stun decays at frame time times the difficulty stun factor. While it is above 0, or
            // when debug_ai_off is set, the enemy only updates its rotation.
            stun_timer = Mathf.Max(0f, stun_timer - RGame.FRAMETIME_ACTUAL*game.d_enemy_stun[game.diff_level]);
            if (stun_timer <= 0f && !game.debug_ai_off)
            {
                UpdateMove();
                UpdateFire();
                if (boss > 0)
                {
                    UpdateBoss();
                }
            }
            UpdateRotation();
        }
        else
        {
            thrown_timer += RGame.FRAMETIME_ACTUAL;
            // Non-bosses only: more than 1 s at a squared speed below 1 destroys the wreck.
            if (body.LinearVelocity.LengthSquared() < 1f && boss == 0)
            {
                thrown_stuck_timer += RGame.FRAMETIME_ACTUAL;
                if (thrown_stuck_timer > 1f) Destroy();
            }

            // body parts
            parts[0].rot = RGlobal.RotateTowards(parts[0].rot, rotation, 0.03f);
            // Thrown slots ease toward the body angle at different rates, with slots 2 and 3 aimed
            // at half and minus half of it. Slot 5 copies slot 4, slot 6 keeps spinning by
            // rot_fire, and rot_body follows slot 4.
            parts[1].rot = RGlobal.RotateTowards(parts[1].rot, rotation, 0.005f);
            parts[2].rot = RGlobal.RotateTowards(parts[2].rot, rotation * 0.5f, 0.015f);
            parts[3].rot = RGlobal.RotateTowards(parts[3].rot, rotation * -0.5f, 0.015f);
            parts[4].rot = RGlobal.RotateTowards(parts[4].rot, rotation, 0.015f);
            parts[5].rot = parts[4].rot;
            parts[6].rot += rot_fire;
            rot_body = parts[4].rot;

            thrown_speed = body.LinearVelocity.Length();
            // Damping is (0.016 * speed) squared: 0.64 at speed 50 and 2.56 at speed 100, so fast
            // wrecks lose speed much harder than slow ones.
            body.LinearDamping = thrown_speed*0.016f*(thrown_speed*0.016f);
            
            // misc fx
            if (boss > 0)
            {
                // Work is spread over frames by slot. A thrown boss alternates fire trails and
                // ring flashes on alternate frames, and once every 20 frames plays rumble sounds
                // and a shake that grow with thrown_timer.
                if (enemy_num % 2 == game.frame_counter_2)
                {
                    Vector2 temp = position + (RGlobal.RandomUnitVector() * (size * UnityEngine.Random.Range(0.2f, 0.7f)));
                    if (alternate_fire)
                    {
                        Vector2 pvel = body.LinearVelocity.ToUVec();
                        float plen = pvel.magnitude;
                        pvel.Normalize();
                        game.pm_front.Single2(16, temp, pvel, plen*UnityEngine.Random.Range(0.002f,0.006f), 0f, 0.002f, 0f, 0f, Vector2.one * (UnityEngine.Random.Range(0.15f, 0.25f) * size), Vector2.one * (0.01f*size), game.C_fire1, game.C_fire3, 1f, UnityEngine.Random.Range(2f, 3f));
                    }
                    else
                    {
                        game.pm_ring.FullRingFlash(9, temp, UnityEngine.Random.Range(0.4f, 0.8f), UnityEngine.Random.Range(0.2f, 0.3f), UnityEngine.Random.Range(0.5f, 0.8f), -0.025f, game.C_fire2, 0.8f, game.C_fire0, 0.6f, 1.5f);
                    }
                    alternate_fire = !alternate_fire;
                }
                if (enemy_num % 20 == game.frame_counter_20)
                {
                    game.audio.PlayCuePos(6, position, UnityEngine.Random.Range(0.8f, 1f), UnityEngine.Random.Range(-0.2f, 0) + thrown_timer * 0.1f);
                    game.audio.PlayCuePos(74, position, UnityEngine.Random.Range(0.5f, 0.7f), UnityEngine.Random.Range(-0.5f, -0.4f) + thrown_timer * 0.1f);
                    game.game_camera.PlayShake(CameraShakeType.STEEP_1, 0.1f + thrown_timer * 0.15f, true);
                    float dfm = 0.2f + thrown_timer*0.15f;
                    game.pm_ring.FullRingFlash(9, position, size, 0.1f + dfm * 0.5f, 0.5f + dfm, -0.04f, game.C_fire2, 0.8f, game.C_fire0, 0.6f, 1.5f - dfm);
                }
                game.pm_front.RadialSparksOffset(35, position, 1 + UnityManager.IPARTICLE, 0.03f, 0.12f, 0.0015f, 0.2f, 0.25f, 0.01f, game.C_fire1, game.C_fire4, 1f, 1.3f, 2f, size*UnityEngine.Random.Range(0.1f, 0.95f));

                if (thrown_timer > 4f)
                {
                    Destroy();
                }
            }
            else
            {
                // Ordinary wrecks make a trail puff one frame in three, and a single spark on the
                // other frames.
                if (enemy_num % 3 == game.frame_counter_3)
                {
                    Vector2 temp = position + (RGlobal.RandomUnitVector() * (size * UnityEngine.Random.Range(0.2f, 0.7f)));
                    Vector2 pvel = body.LinearVelocity.ToUVec();
                    float plen = pvel.magnitude;
                    pvel.Normalize();
                    game.pm_front.Single2(16, temp, pvel, plen*UnityEngine.Random.Range(0.001f,0.004f), 0f, 0.002f, 0f, 0f, Vector2.one * (UnityEngine.Random.Range(0.15f, 0.3f) * size), Vector2.one * (0.02f*size), game.C_fire1, game.C_fire4, 1f, UnityEngine.Random.Range(1.5f, 3f));
                }
                else
                {
                    game.pm_front.RadialSparksOffset(35, position, 1, 0.03f, 0.12f, 0.0015f, 0.15f, 0.2f, 0.01f, game.C_fire1, game.C_fire3, 1f, 1.3f, 2f, size*UnityEngine.Random.Range(0.3f, 0.8f));
                }
                
                if (thrown_timer > 15f)
                {
                    Destroy();
                }
            }
        }

        // Catches hit points pushed below zero by paths that do not call Destroy themselves.
        if (hit_points < 0f && alive)
        {
            Destroy();
        }
    }

    /// <summary>
    /// Called from Update only when the enemy is neither stunned nor thrown. It plays the opening
    /// voice once b_timer runs out, then, whenever stage_timer has expired, picks the next stage
    /// and resets that stage's timers.
    /// </summary>
    public void UpdateBoss()
    {
        if (b_timer > 0f)
        {
            b_timer -= RGame.FRAMETIME_ACTUAL;
            if (b_timer <= 0f)
            {
                if (!game.quest2)
                {
                    switch (type)
                    {
                        case EnemyType.BOSS1:
                            game.audio.PlayCue(228);
                            break;
                        case EnemyType.BOSS4:
                            if (game.player.girl == PPGirl.BLOSSOM)
                                game.audio.PlayCue(200);
                            else
                                game.audio.PlayCue(229);
                            break;
                        case EnemyType.BOSS2:
                            game.audio.PlayCue(231);
                            break;
                    }
                }
                else
                {
                    // quest2 picks one of three consecutive cues with a small pitch change;
                    // integer Random.Range leaves out the 3.
                    game.audio.PlayCue(233 + UnityEngine.Random.Range(0, 3), 1f, UnityEngine.Random.Range(-0.05f, 0.05f));
                }
            }
        }

        // update stages
        stage_timer -= RGame.FRAMETIME_ACTUAL;
        if (stage_timer <= 0f)
        {
            switch (type)
            {
                case EnemyType.BOSS1:
                    // BOSS1 cycles through stages 0, 1, 2 and back to 0.
                    stage = (stage + 1) % 3;
                    switch (stage)
                    {
                        case 0:
                            stage_timer = UnityEngine.Random.Range(20f, 25f);
                            // Stage 0 lasts 20–25 s with a burst of 5–8 grenades starting 0.2 s
                            // in.
                            refire_count = UnityEngine.Random.Range(5, 9);
                            refire_timer = 0.2f;
                            break;

                        case 1:
                            stage_timer = UnityEngine.Random.Range(7f, 10f);
                            refire_timer = 0.5f;
                            break;

                        case 2:
                            // Stage 2 lasts 2 s at full health and close to 4 s near death; at
                            // half health it is 2 + 2 * 0.5 = 3 s.
                            stage_timer = 2f + 2f * ((max_hit_points - hit_points) / max_hit_points);
                            refire_timer = 0.25f;
                            break;
                    }
                    break;

                case EnemyType.BOSS2:
                    // BOSS2's graph: 0 to 1; 1 to 6 (70%) or 7; 2 to 3, 4 or 0; 3 to 4 (55%) or 0;
                    // 4 to 5; 5 to 6 (70%) or 7; 6 to 7; 7 to 2. Unlisted stages take the default
                    // and step up by one.
                    switch (stage)
                    {
                        case 1: 
                            if (UnityEngine.Random.Range(0f, 1f) < 0.7f)
                            {
                                stage = 6;
                            }
                            else
                            {
                                stage = 7;
                            }
                            break;

                        case 2:
                            // The second roll is independent, so from stage 2 the odds are 40%
                            // stage 3, 0.6 * 0.55 = 33% stage 4 and 27% stage 0.
                            if (UnityEngine.Random.Range(0f, 1f) < 0.4f)
                            {
                                stage = 3;
                            }
                            else if (UnityEngine.Random.Range(0f, 1f) < 0.55f)
                            {
                                stage = 4;
                            }
                            else
                            {
                                stage = 0;
                            }
                            break;

                        case 3:
                            if (UnityEngine.Random.Range(0f, 1f) < 0.55f)
                            {
                                stage = 4;
                            }
                            else
                            {
                                stage = 0;
                            }
                            break;

                        case 5:
                            if (UnityEngine.Random.Range(0f, 1f) < 0.7f)
                            {
                                stage = 6; // spawn enemies
                            }
                            else
                            {
                                stage = 7;
                            }
                            break;

                        case 7:
                            stage = 2;
                            break;

                        default:
                            stage++;
                            break;
                    }
                    // Stages 2 and 3 are side sweeps: they flip facing_right and play the dash
                    // sounds. The other stages set their length and, where needed, the delay
                    // before their first shot.
                    switch (stage)
                    {
                        case 0:
                            stage_timer = UnityEngine.Random.Range(0.5f, 1f);
                            break;
                        case 1:
                            stage_timer = UnityEngine.Random.Range(8f, 9f);
                            refire_timer = 0.7f;
                            break;
                        case 2:
                        case 3:
                            facing_right = !facing_right;
                            stage_timer = UnityEngine.Random.Range(3.5f, 4f);
                            game.audio.PlayCuePos(40, position, 0.8f, -0.4f);
                            game.audio.PlayCuePos(16, position, 1f, -0.4f);
                            game.audio.PlayCuePos(16, position, 1f, -0.7f);
                            break;
                        case 4:
                            stage_timer = UnityEngine.Random.Range(4f, 5f);
                            refire_timer = 0.2f;
                            break;
                        case 5:
                            stage_timer = UnityEngine.Random.Range(5f, 6f);
                            refire_timer = 0.2f;
                            break;
                        case 6:
                            stage_timer = 1f;
                            refire_timer = 0.3f;
                            break;
                        case 7:
                            stage_timer = UnityEngine.Random.Range(1f, 2f);
                            break;
                    }
                    break;

                case EnemyType.BOSS3A:
                    // BOSS3A goes from stage 1 (invulnerable) to stage 2 (vulnerable, one helper
                    // spawned) to stage 0 (beam bursts). UpdateFire makes the switch from 0 to 1
                    // when a burst ends after stage_timer has expired, so in stage 0 the timer
                    // keeps falling below zero until then.
                    switch (stage)
                    {
                        case 0:
                            // stage change is handled in UpdateFire
                            break;
                        
                        case 1:
                            stage = 2;
                            stage_timer = UnityEngine.Random.Range(2f, 2.5f);
                            refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                            invulnerable = false;
                            break;
                        
                        case 2:
                            stage = 0;
                            stage_timer = UnityEngine.Random.Range(12f, 15f);
                            refire_count = UnityEngine.Random.Range(30, 40);
                            refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                            break;
                    }
                    break;

                case EnemyType.BOSS3B:
                    // BOSS3B alternates stage 0 ball bursts with stage 1 spinning double fire; as
                    // with BOSS3A, UpdateFire handles the switch from 0 to 1.
                    switch (stage)
                    {
                        case 0:
                            // stage change is handled in UpdateFire
                            break;
                        
                        case 1:
                            stage = 0;
                            stage_timer = UnityEngine.Random.Range(12f, 15f);
                            refire_count = UnityEngine.Random.Range(80, 100);
                            refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                            break;
                    }
                    break;

                case EnemyType.BOSS4:
                    // BOSS4's stage_timer starts at 0 and nothing raises it, so this runs every
                    // frame. BOSS4 stays invulnerable in stage 0 until it is the only enemy left,
                    // then stage 1 starts firing after 0.5 s.
                    if (game.enemy_manager.num_enemies == 1 && stage == 0)
                    {
                        stage = 1;
                        refire_timer = 0.5f;
                        refire_count = 1;
                    }
                    switch (stage)
                    {
                        case 0:
                            invulnerable = true;
                            break;
                        case 1:
                            invulnerable = false;
                            break;
                    }
                    break;
            }
        }
    }

    public void UpdateMove()
    {
        // The phase advances by move_pulse_speed per second and wraps into [0, 2π). If a frame
        // lasts 1/60 s, a speed of 2 adds about 0.033 rad per frame.
        move_pulse = (move_pulse + move_pulse_speed * RGame.FRAMETIME_ACTUAL) % RGlobal.TWOPI;
        move_pulse_out = Mathf.Sin(move_pulse);       
        // Each case nudges the body's velocity every frame, with most amounts scaled by
        // d_enemy_move or d_enemy_turn for the difficulty. Types with no case here do not move on
        // their own.
        switch (type)
        {
            case EnemyType.BOUNCER:
                // Bouncers steer only while the player is inside the box, which quest2 narrows to
                // 100 wide. quest2 also adds a chase and a constant push along +y.
                if (PlayerInBoxRange((game.quest2 ? 100f : 200f), 70f))
                {
                    if (game.quest2)
                    {
                        MaybeMoveTowardsPlayerAndSpin(0.05f * game.d_enemy_move[game.diff_level], 0.1f * game.d_enemy_move[game.diff_level], 10f, 40f, 0.25f, 0f);
                        body.LinearVelocity += (Vector2.up * 0.1f).ToFVec();
                    }
                    MoveLRTowardsPlayerWhenFar(0.03f * game.d_enemy_move[game.diff_level], 25f);
                    body.AngularVelocity += SpinTowardsPlayer(0.03f, 0.04f);
                }
                break;

            case EnemyType.BOUNCER2:
                if (PlayerInBoxRange((game.quest2 ? 100f : 200f), 80f))
                {
                    MoveLRTowardsPlayerWhenFar(0.05f * game.d_enemy_move[game.diff_level], 35f);
                    body.AngularVelocity += SpinTowardsPlayer(0.03f, 0.06f);
                    if (game.quest2)
                    {
                        FVector2 fvel = body.LinearVelocity;
                        fvel.Normalize();
                        // quest2 BOUNCER2 speeds up along whatever direction it is already moving.
                        body.LinearVelocity += fvel * (0.08f * game.d_enemy_move[game.diff_level]);
                    }
                }
                break;

            // Air Blimps
            case EnemyType.AIR_BOMBER:
                if (PlayerInBoxRange(100f, 80f))
                {
                    // quest2 bombers also sway sideways with the pulse and back away from a player
                    // within 30, before the shared side-tracking below.
                    if (game.quest2)
                    {
                        body.LinearVelocity += (Vector2.right * (move_pulse_out * 0.45f * game.d_enemy_move[game.diff_level])).ToFVec();
                        MaybeMoveAwayFromPlayer(0.05f * game.d_enemy_move[game.diff_level], 0.3f * game.d_enemy_move[game.diff_level], 30f, 0.45f);
                    }
                    MaybeMoveLRTowardsPlayerDodgeUp(0.3f * game.d_enemy_move[game.diff_level], 80f, 0.5f);
                }
                break;

            case EnemyType.AIR_COWARD2:
                if (PlayerInRange(80f))
                {
                    AvoidPlayerFrontY(60f, 15f, 0.05f * game.d_enemy_move[game.diff_level], 0.1f * game.d_enemy_move[game.diff_level]);
                    KeepPlayerInRange(0.2f * game.d_enemy_move[game.diff_level], 0.4f * game.d_enemy_move[game.diff_level], 20f, 80f, 0.75f);
                    if (game.quest2)
                    {
                        MaybeMoveTowardsPlayerAndSpin(0.1f * game.d_enemy_move[game.diff_level], 0.2f * game.d_enemy_move[game.diff_level], 10f, 40f, 0.75f, 0f);
                    }
                }
                break;

            case EnemyType.AIR_COWARD:
                // Out of range the coward only bobs. In range it slides out of the player's facing
                // line and closes in; quest2 adds a stronger bob.
                if (!PlayerInRange(70f))
                {
                    body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.05f)).ToFVec();
                }
                else
                {
                    if (game.quest2)
                    {
                        body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.3f * game.d_enemy_move[game.diff_level])).ToFVec();
                    }
                    AvoidPlayerFrontY(50f, 15f, 0.15f * game.d_enemy_move[game.diff_level], 0.35f * game.d_enemy_move[game.diff_level]);
                    MaybeMoveTowardsPlayerAndSpin(0.2f * game.d_enemy_move[game.diff_level], 0.45f * game.d_enemy_move[game.diff_level], 20f, 70f, 0.75f, 0f);
                }
                break;

            case EnemyType.AIR_BLADE:
            case EnemyType.AIR_BLADE2:
            case EnemyType.AIR_BLADE3:
                // Touching the player sets flip_timer, which pauses the chase for 0.2 s. Once a
                // blade has lost more than 5 hit points, the always flag makes it chase from any
                // distance at minimum speed.
                if (flip_timer <= 0f)
                {
                    MaybeMoveTowardsPlayerAndSpin(0.3f * move_speed * game.d_enemy_move[game.diff_level], 0.5f * move_speed * game.d_enemy_move[game.diff_level], 20f, 70f, 0.5f, 0.07f, (hit_points < max_hit_points - 5));
                    if (type == EnemyType.AIR_BLADE2)
                    {
                        // AIR_BLADE2 adds more speed when it is already moving faster than 15
                        // toward a player inside the box.
                        if (PlayerInBoxRange(80f, 50f))
                        {
                            if (body.LinearVelocity.X > 15f && game.player.position.x > position.x)
                            {
                                body.LinearVelocity += (Vector2.right * (0.4f * game.d_enemy_move[game.diff_level])).ToFVec();
                            }
                            else if (body.LinearVelocity.X < -15f && game.player.position.x < position.x)
                            {
                                body.LinearVelocity -= (Vector2.right * (0.4f * game.d_enemy_move[game.diff_level])).ToFVec();
                            }
                        }
                    }
                }
                else
                {
                    flip_timer -= RGame.FRAMETIME_ACTUAL;
                }

                if (type == EnemyType.AIR_BLADE3)
                {
                    // Only counts down the AIR_BLADE3 reactive-shot cooldown; the reactions happen
                    // in the collision and punch handlers.
                    react_timer -= RGame.FRAMETIME_ACTUAL;
                }
                break;

            case EnemyType.AIR_TOSSER:
                if (PlayerInRange(100f))
                {
                    // With range1 at 0 the push-away band is skipped, so the tosser is only pulled
                    // toward a distance of 47.5, the midpoint of 0 and 95.
                    KeepPlayerInRange(0.05f, 0.2f, 0, 95f, 0.35f);
                    MaybeMoveAwayFromPlayer(0.05f * game.d_enemy_move[game.diff_level], 0.2f * game.d_enemy_move[game.diff_level], 30f, 2.5f);
                }
                body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.15f)).ToFVec();
                // Random sideways jitter, scaled by the pulse.
                body.LinearVelocity += (Vector2.right * (UnityEngine.Random.Range(-0.4f, 0.4f) * move_pulse_out)).ToFVec();
                SmoothAimTowardsPlayer(0.25f * game.d_enemy_turn[game.diff_level], 0.05f);
                break;

            case EnemyType.AIR_TOSSER2:
                bool temp = facing_right;
                facing_right = game.player.position.x > position.x;
                // When the facing flips, the next shot waits at least 0.3 s, so one does not leave
                // toward the old side at once.
                if (facing_right != temp)
                {
                    refire_timer = Mathf.Max(refire_timer, 0.3f);
                }
                if (PlayerInRange(80f))
                {
                    KeepPlayerInRange(0.15f * game.d_enemy_move[game.diff_level], 0.4f * game.d_enemy_move[game.diff_level], 35f, 75f, 0.5f);
                    // Tracks the player's height at a fixed rate while within 80.
                    if (game.player.position.y > position.y)
                    {
                        body.LinearVelocity += (Vector2.up * (0.2f * game.d_enemy_move[game.diff_level])).ToFVec();
                    }
                    else
                    {
                        body.LinearVelocity -= (Vector2.up * (0.2f * game.d_enemy_move[game.diff_level])).ToFVec();
                    }
                }
                body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.2f)).ToFVec();
                break;
            
            case EnemyType.AIR_RINGER:
                // Sine on y and cosine on x move the ringer in a circle whose radius grows with
                // the difficulty move factor.
                body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.35f * game.d_enemy_move[game.diff_level])).ToFVec();
                move_pulse_out = Mathf.Cos(move_pulse);
                body.LinearVelocity += (Vector2.right * (move_pulse_out * 0.35f * game.d_enemy_move[game.diff_level])).ToFVec();
                KeepPlayerInRange(0.05f * game.d_enemy_move[game.diff_level], 0.2f * game.d_enemy_move[game.diff_level], 45f, 75f, 0.5f);
                break;

            case EnemyType.AIR_RINGER2:
                body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.4f * game.d_enemy_move[game.diff_level])).ToFVec();
                move_pulse_out = Mathf.Cos(move_pulse);
                body.LinearVelocity += (Vector2.right * (move_pulse_out * 0.4f * game.d_enemy_move[game.diff_level])).ToFVec();
                MaybeMoveTowardsPlayerAndSpin(0.2f * game.d_enemy_move[game.diff_level], 0.35f * game.d_enemy_move[game.diff_level], 20f, 70f, 0.8f, 0f);
                break;

            case EnemyType.AIR_BLASTER:
                SmoothAimTowardsPlayer(0.3f * game.d_enemy_turn[game.diff_level], 0.06f);
                MaybeMoveAwayFromPlayer(0.1f * game.d_enemy_move[game.diff_level], 0.2f * game.d_enemy_move[game.diff_level], 35f, 0.5f);
                if (game.quest2)
                {
                    // quest2 strafes across its aim within 80. alternate_fire picks the side, and
                    // CollisionReaction flips it on impact.
                    if (PlayerInRange(80f))
                    {
                        react_timer -= RGame.FRAMETIME_ACTUAL;
                        Vector2 fireDir = RGlobal.AngleToVector(rot_fire + Mathf.PI / 2);
                        body.LinearVelocity += fireDir.ToFVec() * ((alternate_fire ? 0.18f : -0.18f) * game.d_enemy_move[game.diff_level]);
                    }
                }
                body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.08f)).ToFVec();
                break;

            case EnemyType.AIR_BLASTER2:
                SmoothAimTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.05f);
                body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.05f)).ToFVec();
                if (PlayerInBoxRange(80f, 50f))
                {
                    KeepPlayerInRange(0.15f * game.d_enemy_move[game.diff_level], 0.3f * game.d_enemy_move[game.diff_level], 30f, 60f, 0.5f);
                }
                AvoidPlayerFrontY(60f, 10f, 0.05f * game.d_enemy_move[game.diff_level], 0.2f * game.d_enemy_move[game.diff_level]);
                break;

            case EnemyType.AIR_BLASTER3:
                SmoothAimTowardsPlayer(0.25f * game.d_enemy_turn[game.diff_level], 0.05f);
                if (PlayerInBoxRange(120f, 80f))
                {
                    KeepPlayerInRange(0.2f * game.d_enemy_move[game.diff_level], 0.5f * game.d_enemy_move[game.diff_level], 20f, 50f, 0.5f);
                }
                // keep moving sideways
                if (body.LinearVelocity.X > 5f)
                {
                    // Keeps pushing in whichever horizontal direction it is already moving faster
                    // than 5.
                    body.LinearVelocity += (Vector2.right * (0.25f * game.d_enemy_move[game.diff_level])).ToFVec();
                }
                else if (body.LinearVelocity.X < -5f)
                {
                    body.LinearVelocity -= (Vector2.right * (0.25f * game.d_enemy_move[game.diff_level])).ToFVec();
                }
                AvoidPlayerFrontY(50f, 15f, 0.05f * game.d_enemy_move[game.diff_level], 0.3f * game.d_enemy_move[game.diff_level]);
                break;

            // bosses
            case EnemyType.BOSS1:
                switch (stage)
                {
                    case 0:
                        // Stage 0 drives only while move_timer is above 0. The timer is refreshed
                        // to 0.1 s whenever vertical speed is within ±0.3, so driving stops 0.1 s
                        // after it starts rising or falling faster than that. A player within 30
                        // horizontally makes it roll away; otherwise it rolls toward them.
                        move_timer = Mathf.Max(0f, move_timer - RGame.FRAMETIME_ACTUAL);
                        facing_right = game.player.position.x > position.x;
                        if (PlayerInBoxRange(30f, 100f))
                        {
                            if (move_timer > 0f)
                            {
                                if (facing_right)
                                {
                                    body.LinearVelocity += (Vector2.right * (-0.08f - 0.05f * game.d_enemy_move[game.diff_level])).ToFVec();
                                    body.AngularVelocity = Mathf.Min(body.AngularVelocity + 0.06f, body.AngularVelocity);
                                }
                                else
                                {
                                    body.LinearVelocity += (Vector2.right * (0.08f + 0.05f * game.d_enemy_move[game.diff_level])).ToFVec();
                                    body.AngularVelocity = Mathf.Max(body.AngularVelocity - 0.06f, body.AngularVelocity);
                                }
                            }
                        }
                        else if (move_timer > 0f)
                        {
                            if (facing_right)
                            {
                                body.LinearVelocity += (Vector2.right * (0.1f + 0.05f * game.d_enemy_move[game.diff_level])).ToFVec();
                                body.AngularVelocity = Mathf.Max(body.AngularVelocity - 0.09f, body.AngularVelocity);
                            }
                            else
                            {
                                body.LinearVelocity += (Vector2.right * (-0.1f - 0.05f * game.d_enemy_move[game.diff_level])).ToFVec();
                                body.AngularVelocity = Mathf.Min(body.AngularVelocity + 0.09f, body.AngularVelocity);
                            }
                        }
                        if (body.LinearVelocity.Y < 0.3f)
                        {
                            if (body.LinearVelocity.Y > -0.3f)
                            {
                                move_timer = 0.1f;
                            }
                        }
                        SmoothAimTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.03f);
                        break;

                    case 1:
                        // Stage 1 pushes along -y while the player is below it, and turns the aim
                        // toward angle π.
                        if (game.player.position.y < position.y)
                        {
                            body.LinearVelocity += (Vector2.up * (-0.35f - 0.1f * game.d_enemy_move[game.diff_level])).ToFVec();
                        }
                        SmoothAimTowardsDirection(Mathf.PI, 0.3f, 0.05f);
                        break;
                }
                break;

            case EnemyType.BOSS2:
                // The target point keeps the current height, with x at -50 when facing right and
                // 50 otherwise. Stages 2, 3 and 6 move toward it with higher speeds.
                Vector2 nrole = position;
                nrole.x = (facing_right ? -50f : 50f);
                if (stage == 2 || stage == 3 || stage == 6)
                {
                    MoveTowardsPositionInvert(nrole, 0.25f * game.d_enemy_move[game.diff_level], 1.2f * game.d_enemy_move[game.diff_level], 0f, 70f, 1f);
                    SmoothAimTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.02f);
                    // speed up
                    if (facing_right)
                    {
                        // Once past the target x, each frame takes 0.1 s off stage_timer, so a
                        // sweep that arrives early ends sooner.
                        if (position.x < nrole.x)
                        {
                            stage_timer -= 0.1f;
                        }
                    }
                    else
                    {
                        if (position.x > nrole.x)
                        {
                            stage_timer -= 0.1f;
                        }
                    }
                }
                else
                {
                    MoveTowardsPositionInvert(nrole, 0.2f * game.d_enemy_move[game.diff_level], 1f * game.d_enemy_move[game.diff_level], 0f, 70f, 1f);
                    if (stage == 4)
                    {
                        // In stage 4, a player behind it makes the stage run out four times as
                        // fast.
                        if (PlayerBehind())
                        {
                            stage_timer -= RGame.FRAMETIME_ACTUAL * 3f;
                        }
                        move_timer = (game.player.position.y - position.y);
                        // The vertical chase is clamped to ±0.3; a player 20 above gives 0.6,
                        // clamped to 0.3.
                        body.LinearVelocity += (Vector2.up * Mathf.Clamp(move_timer * 0.03f, -0.3f, 0.3f)).ToFVec();
                        SmoothAimTowardsDirection((facing_right ? RGlobal.HALFPI : RGlobal.HALFPI * 3f), 0.2f * game.d_enemy_turn[game.diff_level], 0.02f);
                    }
                    else if (stage == 5)
                    {
                        move_timer = (game.player.position.y - position.y);
                        // Stage 5's tracking fades as the stage runs out; an offset of 10 with 5 s
                        // left gives 0.25.
                        body.LinearVelocity += (Vector2.up * Mathf.Clamp(move_timer * 0.005f * stage_timer, -0.3f, 0.3f)).ToFVec();
                        SmoothAimTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.02f);
                    }
                    else
                    {
                        if (stage == 1)
                        {
                            // Stage 1 aims sideways, flipped by π when alternate_fire is false, to
                            // match the fan UpdateFire fires.
                            SmoothAimTowardsDirection((facing_right ? RGlobal.HALFPI : RGlobal.HALFPI * 3f) + (!alternate_fire ? Mathf.PI : 0f), 0.5f, 0.1f);
                        }
                        else
                        {
                            SmoothAimTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.02f);
                        }
                        body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.4f * game.d_enemy_move[game.diff_level])).ToFVec();
                    }
                }
                break;

            case EnemyType.BOSS3A:
                switch (stage)
                {
                    case 0:
                        // Stage 0 holds the player between 35 and 115 away, matches their height,
                        // backs off within 35 and keeps clear of the top and bottom.
                        if (PlayerInRange(100f))
                        {
                            KeepPlayerInRange(0.05f * game.d_enemy_move[game.diff_level], 0.25f * game.d_enemy_move[game.diff_level], 35f, 115f, 1f);
                            if (game.player.position.y > position.y)
                            {
                                body.LinearVelocity += (Vector2.up * (0.25f * game.d_enemy_move[game.diff_level])).ToFVec();
                            }
                            else
                            {
                                body.LinearVelocity -= (Vector2.up * (0.25f * game.d_enemy_move[game.diff_level])).ToFVec();
                            }
                            MaybeMoveAwayFromPlayer(0.05f * game.d_enemy_move[game.diff_level], 0.35f * game.d_enemy_move[game.diff_level], 35f, 2f);
                        }
                        SmoothAimTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.04f);
                        AvoidCeilingAndFloor();
                        break;

                    case 1:
                        if (game.player.position.y > position.y)
                        {
                            body.LinearVelocity += (Vector2.up * (0.35f * game.d_enemy_move[game.diff_level])).ToFVec();
                        }
                        else
                        {
                            body.LinearVelocity -= (Vector2.up * (0.35f * game.d_enemy_move[game.diff_level])).ToFVec();
                        }
                        // Stage 1, the invulnerable phase, moves away horizontally within 40 while
                        // matching the player's height.
                        MaybeMoveAwayFromPlayerX(0.1f * game.d_enemy_move[game.diff_level], 0.65f * game.d_enemy_move[game.diff_level], 40f);
                        SmoothAimTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.04f);
                        break;

                    case 2:
                        // Stage 2 heads toward the player, faster the farther away they are,
                        // between 30 and 90.
                        MoveTowardsPositionInvert(game.player.position, 0.2f * game.d_enemy_move[game.diff_level], 0.6f * game.d_enemy_move[game.diff_level], 30f, 90f, 1f);
                        SmoothAimTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.04f);
                        AvoidCeilingAndFloor();
                        break;
                }
                break;

            case EnemyType.BOSS3B:
                switch (stage)
                {
                    case 0:
                        SmoothAimTowardsPlayer(0.15f * game.d_enemy_turn[game.diff_level], 0.03f);
                        // With min_speed 0, the pull stops entirely within 10 of the player.
                        MoveTowardsPositionInvert(game.player.position, 0f, 0.35f * game.d_enemy_move[game.diff_level], 10f, 80f, 2.5f);
                        MaybeMoveAwayFromPlayer(0.1f * game.d_enemy_move[game.diff_level], 0.5f * game.d_enemy_move[game.diff_level], 40f, 0.5f);
                        AvoidCeilingAndFloor();
                        break;

                    case 1:
                        // Stage 1 turns the aim faster as refire_count climbs. At 50 shots it
                        // turns 0.035 rad per frame, and move_speed 0.25 drives a circle from sine
                        // and cosine.
                        rot_fire += 0.02f + refire_count*0.0003f;
                        MoveTowardsPositionInvert(game.player.position, 0f, 0.25f * game.d_enemy_move[game.diff_level], 10f, 80f, 2f);
                        move_speed = 0.15f + refire_count*0.002f;
                        body.LinearVelocity += (Vector2.up * (move_pulse_out * move_speed)).ToFVec();
                        move_pulse_out = Mathf.Cos(move_pulse);
                        body.LinearVelocity += (Vector2.right * (move_pulse_out * move_speed)).ToFVec();
                        AvoidCeilingAndFloor();
                        break;
                }
                break;

            case EnemyType.BOSS4:
                SmoothAimTowardsPlayer(0.15f * game.d_enemy_turn[game.diff_level], 0.03f);
                react_timer -= RGame.FRAMETIME_ACTUAL;
                break;

            // other ground robots
            case EnemyType.JUMPER:
                // quest2 jumpers charge inside the box until move_timer passes 1, then jump and
                // reset it to -0.5 to -0.25, giving 1.25–1.5 s between jumps. Outside the box they
                // back off and the charge drains.
                if (game.quest2)
                {
                    if (PlayerInBoxRange(55f, 40f))
                    {
                        KeepPlayerInRange(0.05f * game.d_enemy_move[game.diff_level], 0.15f * game.d_enemy_move[game.diff_level], 15f, 60f, 0.75f);
                        move_timer += RGame.FRAMETIME_ACTUAL;
                        if (move_timer > 1f)
                        {
                            game.pm_back.Single2(44, position, Vector2.zero, 0f, 0f, 0f, 0f, 0f, 0.9f * size * Vector2.one, 0.1f * Vector2.one, game.C_bad1, game.C_bad3, 1f, 4f, false);
                            game.audio.PlayCuePos(32, position, 0.6f, UnityEngine.Random.Range(0.4f, 0.5f), false);
                            game.audio.PlayCuePos(34, position, 1f, UnityEngine.Random.Range(0.1f, 0.2f), false);
                            JumpTowardsPlayer(35f * game.d_enemy_move[game.diff_level], 40f * game.d_enemy_move[game.diff_level], 0f, 0.12f);
                            move_timer = UnityEngine.Random.Range(-0.5f, -0.25f);
                            rot_fire += 1f;
                        }
                    }
                    else
                    {
                        MaybeMoveAwayFromPlayer(0.05f * game.d_enemy_move[game.diff_level], 0.1f * game.d_enemy_move[game.diff_level], 50f, 0.75f);
                        move_timer = Mathf.Max(0f, move_timer - RGame.FRAMETIME_ACTUAL);
                    }
                }
                else
                {
                    facing_right = game.player.position.x > position.x;
                    if (PlayerInRange(40f))
                    {
                        body.LinearVelocity += (Vector2.up * 0.05f).ToFVec();
                        // Other jumpers need vertical speed within ±0.2 for 0.25 s in total before
                        // jumping at the player, with 10 subtracted from y.
                        if (body.LinearVelocity.Y < 0.2f)
                        {
                            if (body.LinearVelocity.Y > -0.2f)
                            {
                                move_timer += RGame.FRAMETIME_ACTUAL;
                                if (move_timer > 0.25f)
                                {
                                    game.pm_back.Single2(44, position, Vector2.zero, 0f, 0f, 0f, 0f, 0f, 0.9f * size * Vector2.one, 0.1f * Vector2.one, game.C_bad1, game.C_bad3, 1f, 4f, false);
                                    game.audio.PlayCuePos(32, position, 0.6f, UnityEngine.Random.Range(0.4f, 0.5f), false);
                                    game.audio.PlayCuePos(34, position, 1f, UnityEngine.Random.Range(0.1f, 0.2f), false);
                                    JumpTowardsPlayer(40f * game.d_enemy_move[game.diff_level], 45f * game.d_enemy_move[game.diff_level], 10f, 0.15f);
                                    move_timer = 0f;
                                    rot_fire += 1f;
                                }
                            }
                        }
                    }
                    else if (PlayerInBoxRange(100f, 80f))
                    {
                        // Farther out they roll toward the player only while move_timer is
                        // positive; it is refreshed to 0.1 while vertical speed stays small.
                        move_timer = Mathf.Max(0f, move_timer - RGame.FRAMETIME_ACTUAL);
                        if (move_timer > 0f)
                        {
                            if (facing_right)
                            {
                                body.LinearVelocity += (Vector2.right * (0.1f)).ToFVec();
                            }
                            else
                            {
                                body.LinearVelocity += (Vector2.right * (-0.1f)).ToFVec();
                            }
                        }
                        if (body.LinearVelocity.Y < 0.3f)
                        {
                            if (body.LinearVelocity.Y > -0.3f)
                            {
                                move_timer = 0.1f;
                            }
                        }
                    }
                }
                break;

            case EnemyType.ROLLING_HOPPER:
            case EnemyType.ROLLING_HOPPER2:
                facing_right = game.player.position.x > position.x;
                // Without quest2 hoppers always act; with quest2 only while the player is inside
                // the box.
                if (!game.quest2 || PlayerInBoxRange(100f, 60f))
                {
                    body.LinearVelocity += (Vector2.up * 0.025f).ToFVec();
                    if (body.LinearVelocity.Y < 0.3f)
                    {
                        if (body.LinearVelocity.Y > -0.3f)
                        {
                            // move_timer counts down only while vertical speed is within ±0.3.
                            move_timer -= RGame.FRAMETIME_ACTUAL;
                        }
                    }
                    if (move_timer < 0f)
                    {
                        // Jump speed is 25–30 times move_pulse_speed: 25–30 for ROLLING_HOPPER and
                        // 45–54 for ROLLING_HOPPER2.
                        body.LinearVelocity += (Vector2.up * (UnityEngine.Random.Range(25f, 30f) * move_pulse_speed)).ToFVec();
                        move_timer = UnityEngine.Random.Range(2.5f, 4.5f);
                    }
                    else
                    {
                        body.AngularVelocity += (facing_right ? 0.08f : -0.08f) * move_speed * game.d_enemy_move[game.diff_level];
                        body.LinearVelocity += (Vector2.right * (facing_right ? 0.07f : -0.07f) * move_speed * game.d_enemy_move[game.diff_level]).ToFVec();
                    }
                }
                break;

            case EnemyType.ROLLING_TANK:
                // Drives while move_timer is above 0; the timer is refreshed to 0.1 whenever
                // vertical velocity is below 0.5.
                move_timer = Mathf.Max(0f, move_timer - RGame.FRAMETIME_ACTUAL);
                if (move_timer > 0f)
                {
                    if (facing_right)
                    {
                        body.LinearVelocity += (Vector2.right * 0.2f * game.d_enemy_move[game.diff_level]).ToFVec();
                    }
                    else
                    {
                        body.LinearVelocity += (Vector2.right * -0.2f * game.d_enemy_move[game.diff_level]).ToFVec();
                    }
                }
                if (body.LinearVelocity.Y < 0.5f)
                {
                    move_timer = 0.1f;
                }
                // If it does not move at least 0.2 in its facing direction for more than 0.08 s,
                // the tank reverses; a bump into the player also reverses it, in the collision
                // handler.
                if ((facing_right) && (body.LinearVelocity.X <= 0.2f) ||
                    (!facing_right) && (body.LinearVelocity.X >= -0.2f))
                {
                    flip_timer += RGame.FRAMETIME_ACTUAL;
                }
                else
                {
                    flip_timer = 0f;
                }
                if (flip_timer > 0.08f)
                {
                    facing_right = !facing_right;
                    flip_timer = 0f;
                }
                SmoothAimTowardsPlayer(0.25f * game.d_enemy_turn[game.diff_level], 0.07f);
                break;

            // stationary hazards
            case EnemyType.AIR_MINE:
                // Armed mines count down to Destroy. All mines bob, and in quest2 they drift
                // slowly toward the player.
                if (mine_trigger)
                {
                    mine_timer -= RGame.FRAMETIME_ACTUAL;
                    if (mine_timer <= 0f)
                    {
                        Destroy();
                    }
                }
                body.LinearVelocity += (Vector2.up * (move_pulse_out * 0.02f)).ToFVec();
                if (game.quest2)
                {
                    MaybeMoveTowardsPlayerAndSpin(0.05f, 0.1f, 20f, 30f, 0.75f, 0f);
                }
                break;

            case EnemyType.CEILING_DROPPER:
                // Released when the player is within 20 horizontally and 100 vertically: it
                // becomes dynamic with a kick of 5 along +y, then gets a small +y push every frame
                // while loose.
                if (PlayerInBoxRange(20f, 100f) && stationary)
                {
                    stationary = false;
                    body.BodyType = FarseerPhysics.Dynamics.BodyType.Dynamic;
                    body.LinearVelocity += (Vector2.up * (5f * game.d_enemy_move[game.diff_level])).ToFVec();
                }
                else if (!stationary)
                {
                    body.LinearVelocity += (Vector2.up * (0.1f * game.d_enemy_turn[game.diff_level])).ToFVec();
                }

                if (mine_trigger)
                {
                    mine_timer -= RGame.FRAMETIME_ACTUAL;
                    if (mine_timer <= 0f)
                    {
                        Destroy();
                    }
                }
                break;

            // stationary enemies
            case EnemyType.GROUND_TURRET:
                // Ground turrets only turn their barrel here; UpdateFire does the shooting.
                SmoothAimTowardsPlayer(0.12f * game.d_enemy_turn[game.diff_level], 0.03f);
                break;

            case EnemyType.GROUND_TURRET2:
                SmoothAimTowardsPlayer(0.15f * game.d_enemy_turn[game.diff_level], 0.04f);
                break;
            
            case EnemyType.GROUND_TOSSER:
                SmoothAimTowardsPlayer(0.15f * game.d_enemy_turn[game.diff_level], 0.03f);
                break;

            case EnemyType.GROUND_V_MISSILES:
                break;
        }
    }

    public void AvoidCeilingAndFloor()
    {
        // avoid top of screen
        if (position.y > 45f)
        {
            // Above 45 it is pushed toward -y, harder above 60; below -45 it is pushed toward +y,
            // harder below -60.
            if (position.y > 60f)
            {
                body.LinearVelocity -= (Vector2.up * (0.35f * game.d_enemy_move[game.diff_level])).ToFVec();
            }
            else
            {
                body.LinearVelocity -= (Vector2.up * (0.25f * game.d_enemy_move[game.diff_level])).ToFVec();
            }
        }

        // avoid bottom of screen
        else if (position.y < -45f)
        {
            if (position.y < -60f)
            {
                body.LinearVelocity += (Vector2.up * (0.35f * game.d_enemy_move[game.diff_level])).ToFVec();
            }
            else
            {
                body.LinearVelocity += (Vector2.up * (0.25f * game.d_enemy_move[game.diff_level])).ToFVec();
            }
        }
    }

    /// <summary>
    /// Sets the rot_* angles for each type from body motion, timers or steady spins, then copies
    /// them into the seven slots at the end.
    /// </summary>
    public void UpdateRotation()
    {
        switch (type)
        {
            case EnemyType.BOUNCER:
                // A decaying sum: rot_body settles at 0.03 times horizontal velocity, since
                // 0.00225 / (1 - 0.925) = 0.03. At 10 units per second the body leans 0.3 rad.
                rot_body = (rot_body * 0.925f) + (body.LinearVelocity.X * 0.03f * 0.075f);
                rot_wheel = rotation;
                rot_blade = rotation * 2f;
                break;

            case EnemyType.BOUNCER2:
                rot_body = (rot_body * 0.925f) + (body.LinearVelocity.X * 0.03f * 0.075f);
                rot_wheel = rotation * 0.2f;
                rot_blade = rotation * 0.75f;
                break;

            case EnemyType.AIR_BOMBER:
                rot_body = rotation;
                rot_wheel += 0.05f;
                rot_blade += body.LinearVelocity.Length() * 0.005f;
                break;

            case EnemyType.AIR_COWARD2:
                // rot_thruster settles at 0.025 times horizontal velocity, and the body leans 60%
                // of that.
                rot_thruster = (rot_thruster * 0.95f) + (body.LinearVelocity.X * 0.025f * 0.05f);
                rot_body = rot_thruster * 0.6f;
                rot_blade += 0.06f;
                if (game.quest2)
                {
                    // quest2 turns the turret at move_speed rad/s; otherwise it is held at π/2.
                    rot_fire = (rot_fire + RGame.FRAMETIME_ACTUAL*move_speed) % RGlobal.TWOPI;
                }
                else
                {
                    rot_fire = RGlobal.HALFPI;
                }
                break;

            case EnemyType.AIR_COWARD:
                rot_thruster = (rot_thruster * 0.95f) + (body.LinearVelocity.X * 0.02f * 0.05f);
                rot_body = rot_thruster * 0.5f;
                rot_blade -= 0.05f;
                break;

            case EnemyType.AIR_BLADE:
            case EnemyType.AIR_BLADE2:
            case EnemyType.AIR_BLADE3:
                if (type == EnemyType.AIR_BLADE3)
                {
                    rot_wheel = rotation * -0.8f;
                    rot_blade = rotation * -0.3f;
                }
                else
                {
                    rot_wheel = rotation;
                    rot_blade = rotation * 0.35f;
                }
                rot_body = 0f;
                break;

            case EnemyType.AIR_TOSSER:
                rot_thruster = (rot_thruster * 0.95f) + (body.LinearVelocity.X * 0.02f * 0.05f);
                rot_body = rot_thruster * 0.3f;
                break;

            case EnemyType.AIR_TOSSER2:
                // Eases the turret 10% per frame toward π/2 or 3π/2, by facing.
                rot_fire = rot_fire * 0.9f + (facing_right ? RGlobal.HALFPI : RGlobal.HALFPI*3f) * 0.1f;
                rot_thruster = (rot_thruster * 0.95f) + (body.LinearVelocity.X * 0.025f * 0.05f);
                rot_body = rot_thruster * 0.5f;
                break;

            case EnemyType.AIR_RINGER:
                rot_blade += 0.07f;
                rot_body -= 0.02f;
                // Ringers point their turret along the pulse phase.
                rot_fire = move_pulse;
                break;

            case EnemyType.AIR_RINGER2:
                rot_blade -= 0.05f;
                rot_body = (rot_body * 0.925f) + (body.LinearVelocity.X * 0.02f * 0.075f);
                rot_fire = move_pulse;
                break;

            case EnemyType.AIR_BLASTER:
                rot_blade -= 0.04f;
                rot_body = (rot_body * 0.95f) + (body.LinearVelocity.X * 0.015f * 0.05f);
                break;

            case EnemyType.AIR_BLASTER2:
                rot_blade -= 0.06f;
                rot_body += 0.04f;
                break;

            case EnemyType.AIR_BLASTER3:
                rot_blade += 0.05f;
                rot_body += 0.02f;
                break;

            // bosses
            case EnemyType.BOSS1:
                switch (stage)
                {
                    case 0:
                        rot_wheel = rotation;
                        // In stage 0 BOSS1's blade spin drifts toward its facing side, limited to
                        // ±0.01 per frame.
                        rot_special = Mathf.Clamp((facing_right ? rot_special + 0.0005f : rot_special - 0.0005f), -0.01f, 0.01f);
                        rot_blade += rot_special;
                        rot_body = (rot_body * 0.97f) + (body.LinearVelocity.X * 0.015f * 0.03f);
                        break;

                    case 1:
                        // Stage 1 spins the blade up to 0.08 per frame and counter-turns the
                        // wheel; stage 2 lets both slow by 2% per frame.
                        rot_special = Mathf.Min(0.08f, rot_special + 0.004f);
                        rot_blade += rot_special;
                        rot_wheel += rot_special * -0.75f;
                        rot_body = (rot_body * 0.97f) + (body.LinearVelocity.X * 0.015f * 0.03f);
                        break;

                    case 2:
                        rot_special *= 0.98f;
                        rot_blade += rot_special;
                        rot_wheel += rot_special * -0.75f;
                        rot_body = (rot_body * 0.97f) + (body.LinearVelocity.X * 0.015f * 0.03f);
                        break;
                }
                break;

            case EnemyType.BOSS2:
                if (stage == 2 || stage == 3)
                {
                    if (facing_right)
                    {
                        // During sweeps the thruster turns to -π/2 or π/2 by facing; otherwise it
                        // returns to 0.
                        rot_thruster = RGlobal.RotateTowards(rot_thruster, -RGlobal.HALFPI, 0.05f);
                    }
                    else
                    {
                        rot_thruster = RGlobal.RotateTowards(rot_thruster, RGlobal.HALFPI, 0.05f);
                    }
                }
                else
                {
                    rot_thruster = RGlobal.RotateTowards(rot_thruster, 0f, 0.025f);
                }
                rot_body = (rot_body * 0.96f) + (body.LinearVelocity.X * 0.005f * 0.04f);
                break;

            case EnemyType.BOSS3A:
                rot_wheel += 0.03f;
                rot_blade -= 0.04f;
                rot_body = (rot_body * 0.96f) + (body.LinearVelocity.X * 0.01f * 0.04f);
                rot_thruster = rot_body * 1.5f;
                break;

            case EnemyType.BOSS3B:
                rot_wheel += 0.01f;
                rot_blade += 0.032f;
                rot_body = (rot_body * 0.97f) + (body.LinearVelocity.X * 0.008f * 0.03f);
                break;

            case EnemyType.BOSS4:
                switch (stage)
                {
                    case 0:
                        // BOSS4's stage 0 spins the blade steadily; stage 1 turns it toward
                        // -rot_fire.
                        rot_blade = (rot_blade + 0.04f) % RGlobal.TWOPI;
                        break;

                    case 1:
                        rot_blade = RGlobal.RotateTowards(rot_blade, -rot_fire, 0.1f);
                        break;
                }
                break;

            // other ground robots
            case EnemyType.JUMPER:
                facing_right = game.player.position.x > position.x;
                if (PlayerInRange(40f))
                {
                    // Blade spin eases toward 0.14 per frame near the player and 0.1 farther away
                    // (0.007 / 0.05 and 0.005 / 0.05). Each jump adds 1 to rot_fire, which then
                    // decays.
                    rot_fire = rot_fire * 0.95f + 0.007f;
                }
                else
                {
                    rot_fire = rot_fire * 0.95f + 0.005f;
                }
                if (game.quest2)
                {
                    SmoothAimBodyTowardsPlayer(0.2f * game.d_enemy_turn[game.diff_level], 0.05f);
                }
                else
                {
                    rot_body = rot_body * 0.95f + (facing_right ? 0.01f : (-0.01f));
                }
                rot_wheel = rotation;
                rot_blade += rot_fire;
                break;

            case EnemyType.ROLLING_HOPPER:
            case EnemyType.ROLLING_HOPPER2:
                rot_wheel = rotation;
                // Blade spin drifts toward the facing side, limited to ±0.05 per frame.
                rot_special = Mathf.Clamp((facing_right ? rot_special + 0.002f : rot_special - 0.002f), -0.05f, 0.05f);
                rot_blade += rot_special;
                rot_body = (rot_body * 0.95f) + (body.LinearVelocity.X * 0.01f * 0.05f);
                rot_fire = 0f;
                break;

            case EnemyType.ROLLING_TANK:
                rot_wheel = rotation;
                rot_body = (rot_body * 0.95f) + (facing_right ? 0.03f : -0.03f);
                break;

            // stationary hazards
            case EnemyType.AIR_MINE:
                if (mine_trigger)
                {
                    // When armed, the blade spins faster as the fuse runs down (at least 0.015,
                    // and 0.12 per frame at zero) and slot 5 jitters larger. Unarmed, it breathes
                    // with pulse_out2.
                    rot_blade += Mathf.Max(0.015f, (1.5f - mine_timer) * 0.08f);
                    parts[5].sx = parts[5].sy = Mathf.Max(1f, 2f - mine_timer) * UnityEngine.Random.Range(1.5f, 2.3f);
                    rot_body += UnityEngine.Random.Range(-0.01f, 0.02f) * Mathf.Max(0.5f, 2f - mine_timer);
                }
                else
                {
                    rot_blade += 0.005f;
                    parts[5].sx = parts[5].sy = 1.5f + game.pulse_out2*0.5f;
                    rot_body = 0f;
                }
                rot_wheel = rot_blade * 2.5f;
                break;

            case EnemyType.CEILING_DROPPER:
                rot_body = rotation + Mathf.PI;
                if (mine_trigger)
                {
                    rot_blade += Mathf.Max(0.015f, (1.5f - mine_timer) * 0.08f);
                    parts[5].sx = parts[5].sy = Mathf.Max(1f, 2f - mine_timer) * UnityEngine.Random.Range(1.5f, 2.3f);
                }
                else
                {
                    rot_blade += 0.005f;
                    parts[5].sx = parts[5].sy = 1.5f + game.pulse_out2*0.5f;
                }
                rot_wheel = rot_blade * 1.75f;
                break;

            // stationary enemies
            case EnemyType.GROUND_TURRET:
                // Wall turrets draw the body facing out of the wall, and the blade turns with the
                // barrel.
                rot_body = rotation + Mathf.PI;
                rot_blade = rot_fire * 2f;
                break;

            case EnemyType.GROUND_TURRET2:
                rot_body = rotation + Mathf.PI;
                rot_blade = rot_fire * 2f;
                break;

            case EnemyType.GROUND_TOSSER:
                rot_body = rotation + Mathf.PI;
                rot_blade = rot_fire * 4.5f;
                break;

            case EnemyType.GROUND_V_MISSILES:
                rot_body = rotation + Mathf.PI;
                rot_blade -= 0.02f;
                break;
        }

        // Slot mapping shared by all types; types that leave an angle alone keep its last value.
        parts[0].rot = rot_thruster;
        parts[1].rot = rot_body;
        parts[2].rot = rot_wheel;
        parts[3].rot = rot_blade;
        parts[4].rot = rot_body;
        parts[5].rot = rot_body;
        parts[6].rot = rot_fire;
    }

    /// <summary>
    /// True when the player is on the opposite side from facing_right.
    /// </summary>
    public bool PlayerBehind()
    {
        if (facing_right)
        {
            if (game.player.position.x < position.x)
            {
                return true;
            }
        }
        else
        {
            if (game.player.position.x > position.x)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// If the player faces this enemy and it is within x_range ahead, pushes it vertically away
    /// from the player's height: fastest when level, min_speed at y_range. With y_range 15, speeds
    /// 0.05–0.15 and the player 5 above, the push is 0.1 * 10/15 + 0.05 ≈ 0.117 along -y.
    /// </summary>
    public void AvoidPlayerFrontY(float x_range, float y_range, float min_speed, float max_speed)
    {
        bool infront = false;
        if (game.player.alive)
        {
            if (game.player.facing_right)
            {
                if (game.player.position.x < position.x && game.player.position.x + x_range > position.x)
                {
                    infront = true;
                }
            }
            else
            {
                if (game.player.position.x > position.x && game.player.position.x - x_range < position.x)
                {
                    infront = true;
                }
            }
        
            if (infront)
            {
                float dist = (game.player.position.y - position.y);
                float spd;
                if (dist > 0f && dist < y_range)
                {
                    spd = (max_speed - min_speed) * (y_range - dist) / y_range + min_speed;
                    body.LinearVelocity -= (Vector2.up * spd).ToFVec();
                }
                else if (dist < 0f && dist > -y_range)
                {
                    spd = (max_speed - min_speed) * (y_range + dist) / y_range + min_speed;
                    body.LinearVelocity += (Vector2.up * spd).ToFVec();
                }
            }
        }
    }

    public void JumpTowardsPlayer(float min_speed, float max_speed, float y_boost, float rot_range)
    {
        // Aims at the player with up to rot_range of random error, adds a random speed in that
        // direction, and subtracts y_boost from y.
        target_rot = RGlobal.VectorToAngle2(game.player.position - position);
        target_rot += UnityEngine.Random.Range(-rot_range, rot_range);
        FVector2 newvel = RGlobal.AngleToVector(target_rot).ToFVec();
        body.LinearVelocity += newvel * UnityEngine.Random.Range(min_speed, max_speed) - FVector2.UnitY * y_boost;
    }

    /// <summary>
    /// target_rot is refreshed on alternate frames. Each frame's turn is accel times the angle gap,
    /// capped at cap, both scaled by FRAMETIME_RATIO. With a 1 rad gap, accel 0.05 and ratio 1, the
    /// turn is 0.05, under a cap of 0.25.
    /// </summary>
    public void SmoothAimTowardsPlayer(float cap, float accel)
    {
        if (enemy_num % 2 == game.frame_counter_2)
        {
            target_rot = RGlobal.VectorToAngle2(game.player.position - position);
        }

        cap *= RGame.FRAMETIME_RATIO;
        float diff = RGlobal.AngleDiff(target_rot, rot_fire);
        diff = accel * diff * RGame.FRAMETIME_RATIO;
        if (diff < -cap)
        {
            diff = -cap;
        }
        else if (diff > cap)
        {
            diff = cap;
        }
        // C# % keeps the sign of the left operand, so rot_fire stays between -2π and 2π.
        rot_fire = (rot_fire - diff) % RGlobal.TWOPI;
    }

    /// <summary>
    /// Same easing as SmoothAimTowardsPlayer, but it turns rot_body; only the quest2 jumper calls
    /// it.
    /// </summary>
    public void SmoothAimBodyTowardsPlayer(float cap, float accel)
    {
        if (enemy_num % 2 == game.frame_counter_2)
        {
            target_rot = RGlobal.VectorToAngle2(game.player.position - position);
        }

        cap *= RGame.FRAMETIME_RATIO;
        float diff = RGlobal.AngleDiff(target_rot, rot_body);
        diff = accel * diff * RGame.FRAMETIME_RATIO;
        if (diff < -cap)
        {
            diff = -cap;
        }
        else if (diff > cap)
        {
            diff = cap;
        }
        rot_body = (rot_body - diff) % RGlobal.TWOPI;
    }

    /// <summary>
    /// Same capped easing, toward a fixed angle instead of the player.
    /// </summary>
    public void SmoothAimTowardsDirection(float angle, float cap, float accel)
    {
        target_rot = angle;
        cap *= RGame.FRAMETIME_RATIO;
        float diff = RGlobal.AngleDiff(target_rot, rot_fire);
        diff = accel * diff * RGame.FRAMETIME_RATIO;
        if (diff < -cap)
        {
            diff = -cap;
        }
        else if (diff > cap)
        {
            diff = cap;
        }
        rot_fire = (rot_fire - diff) % RGlobal.TWOPI;
    }

    /// <summary>
    /// Within range it pushes away from the player, from max_speed at contact down to min_speed at
    /// range, with the vertical part scaled by y_speed (values above 1 favour vertical escape).
    /// With range 30, speeds 0.05–0.3 and a distance of 10: 0.25 * 20/30 + 0.05 ≈ 0.217.
    /// </summary>
    public void MaybeMoveAwayFromPlayer(float min_speed, float max_speed, float range, float y_speed = 0.5f)
    {
        if (game.player.alive)
        {
            float spd, dist;
            Vector2 dvec = position - game.player.position;
            dist = dvec.magnitude;
            if (dist < range)
            {
                spd = (max_speed - min_speed) * ((range - dist) / range) + min_speed;
                dvec.Normalize();
                dvec.y *= y_speed;
                body.LinearVelocity += dvec.ToFVec() * spd;
            }
        }
    }

    /// <summary>
    /// Horizontal-only version; the sign follows which side of the player the enemy is on.
    /// </summary>
    public void MaybeMoveAwayFromPlayerX(float min_speed, float max_speed, float range)
    {
        if (game.player.alive)
        {        
            float spd = 0f;
            float dist = (position.x - game.player.position.x);
            if (Mathf.Abs(dist) < range)
            {
                if (dist > 0f)
                {
                    spd = (max_speed - min_speed) * ((range - dist) / range) + min_speed;
                }
                else
                {
                    spd = (max_speed - min_speed) * ((range + dist) / range) + min_speed;
                    spd *= -1f;
                }
                body.LinearVelocity += (Vector2.right * spd).ToFVec();
            }
        }
    }

    /// <summary>
    /// Three bands. Inside range1 it pushes away, max at contact and min at range1. From range1 to
    /// the midpoint range2 it pulls toward, rising from min to max. From there to range3 it pulls
    /// toward, falling back to min. Beyond range3 nothing happens. With 20 and 80, range2 is 50,
    /// and at 35 the pull is halfway between min and max.
    /// </summary>
    public void KeepPlayerInRange(float min_speed, float max_speed, float range1, float range3, float y_speed = 0.5f)
    {
        if (game.player.alive)
        {
            float range2 = (range1 + range3)*0.5f;
            Vector2 dvec = position - game.player.position;
            float dist = dvec.magnitude;
            if (dist < range3)
            {
                float spd = 0f;
                if (dist < range1)
                {
                    spd = (max_speed - min_speed) * ((range1 - dist) / range1) + min_speed;
                }
                else if (dist < range2)
                {
                    float rtemp = (range2 - range1);
                    spd = (max_speed - min_speed) * ((dist - range1) / rtemp) + min_speed;
                    spd *= -1f;
                }
                else
                {
                    float rtemp = (range3 - range2);
                    spd = (max_speed - min_speed) * ((range3 - dist) / rtemp) + min_speed;
                    spd *= -1f;
                }
                dvec.Normalize();
                dvec.y *= y_speed;
                body.LinearVelocity += dvec.ToFVec() * spd;
            }
        }
    }

    /// <summary>
    /// Vertical-only push away within range; the speed is (max_speed - min_speed) * (range - dist)
    /// + min_speed.
    /// </summary>
    public void MaybeMoveAwayFromPlayerY(float min_speed, float max_speed, float range)
    {
        if (game.player.alive)
        {
            float spd;
            Vector2 dvec = position - game.player.position;
            float dist = dvec.magnitude;
            if (dist < range)
            {
                spd = (max_speed - min_speed) * (range - dist) + min_speed;
                dvec.Normalize();
                dvec.x = 0f;
                body.LinearVelocity += dvec.ToFVec() * spd;    
            }
        }
    }

    /// <summary>
    /// Moves toward pos with speed rising with distance: min_speed at range1 or closer, max_speed
    /// at range2 or farther. It does not check whether the player is alive. With speeds 0.2–0.6
    /// over 30–90, a distance of 60 gives 0.4.
    /// </summary>
    public void MoveTowardsPositionInvert(Vector2 pos, float min_speed, float max_speed, float range1, float range2, float y_speed = 0.5f)
    {
        Vector2 dvec = pos - position;
        float dist = (float)Math.Sqrt((dvec.x*dvec.x) + (dvec.y*dvec.y));
        dist = Mathf.Max(dist, range1);
        dist = Mathf.Min(dist, range2);
        float rtemp = (range2 - range1);
        float spd = (float)max_speed - ((float)(max_speed - min_speed) * ((range2 - dist) / rtemp));
        dvec.Normalize();
        dvec.y *= y_speed;
        body.LinearVelocity += dvec.ToFVec() * spd;
    }

    /// <summary>
    /// Speed is highest up close: max at range_close or nearer, min at range_far. Beyond range_far
    /// nothing happens unless always is set, which clamps the distance so the pull stays at min.
    /// Spin adds spd times spin_speed.
    /// </summary>
    public void MaybeMoveTowardsPlayerAndSpin(float min_speed, float max_speed, float range_close, float range_far, float y_speed = 0.5f, float spin_speed = 0.1f, bool always = false)
    {
        if (game.player.alive)
        {
            Vector2 dvec = (game.player.position - position);
            float dist = dvec.magnitude;
            dist = Mathf.Max(dist, range_close);
            if (always) dist = Mathf.Min(dist, range_far);
            if (dist <= range_far)
            {
                float rtemp = (range_far - range_close);
                float spd = (max_speed - min_speed) * ((range_far - dist) / rtemp) + min_speed;
                dvec.Normalize();
                dvec.y *= y_speed;
                body.LinearVelocity += dvec.ToFVec() * spd;
                body.AngularVelocity += spd*spin_speed;
            }
        }
    }

    /// <summary>
    /// Moves sideways toward a player within range. When the player is lower it moves along -y, and
    /// when they are more than 35 higher it rises at 75% of y_speed.
    /// </summary>
    public void MaybeMoveLRTowardsPlayerDodgeUp(float m_speed, float range, float y_speed)
    {
        if (game.player.alive)
        {
            float dist = game.player.position.x - position.x;
            if (dist > 0f && dist < range)
            {
                body.LinearVelocity += (Vector2.right * m_speed).ToFVec();
            }
            else if (dist < 0f && dist > -range)
            {
                body.LinearVelocity -= (Vector2.right * m_speed).ToFVec();
            }

            dist = game.player.position.y - position.y;
            if (dist < 0f)
            {
                body.LinearVelocity -= (Vector2.up * y_speed).ToFVec();
            }
            else if (dist > 35f)
            {
                body.LinearVelocity += (Vector2.up * y_speed*0.75f).ToFVec();
            }
        }
    }

    /// <summary>
    /// Moves sideways only when the player is more than min_range away horizontally.
    /// </summary>
    public void MoveLRTowardsPlayerWhenFar(float m_speed, float min_range)
    {
        if (game.player.alive)
        {
            float dist = game.player.position.x - position.x;
            if (dist > min_range)
            {
                body.LinearVelocity += (Vector2.right * m_speed).ToFVec();
            }
            else if (dist < -min_range)
            {
                body.LinearVelocity -= (Vector2.right * m_speed).ToFVec();
            }
        }
    }

    // firing
    public void UpdateFire()
    {
        // The timer keeps falling below zero while CanFireAtPlayer is false, so a ready shot fires
        // as soon as firing is allowed. Cases that fire reset refire_timer; cases whose range
        // check fails leave it below zero and try again next frame.
        refire_timer -= RGame.FRAMETIME_ACTUAL * game.d_enemy_refire[game.diff_level];
        if (game.CanFireAtPlayer() && refire_timer <= 0f)
        {
            // Types without a case go to default, which parks the timer at 999. BOUNCER2 has its
            // own empty case, so its timer keeps counting down for the shot CollisionReaction
            // fires on a bounce.
            switch (type)
            {
                case EnemyType.AIR_COWARD2:
                    if (PlayerInRange(game.quest2 ? 55f : 40f))
                    {
                        if (game.quest2)
                        {
                            // quest2 fires a beam both ways each shot, in bursts of 7–11 extra
                            // shots.
                            game.proj_manager.CreateProjectile(position, rot_fire, ProjectileType.ENEMY_BEAM, 1, 5f);
                            game.proj_manager.CreateProjectile(position, rot_fire + Mathf.PI, ProjectileType.ENEMY_BEAM, 1, 5f);
                            game.audio.PlayCuePos(30, position, 1f, 0f);
                            if (refire_count <= 0)
                            {
                                refire_count = UnityEngine.Random.Range(7, 12);
                                refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.3f, 0.4f);
                                refire_count--;
                            }
                        }
                        else
                        {
                            // Without quest2, beams alternate front and back with small random
                            // error.
                            if (alternate_fire)
                            {
                                game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(-0.1f, 0.1f), ProjectileType.ENEMY_BEAM, 0, 3f);
                            }
                            else
                            {
                                game.proj_manager.CreateProjectile(position, rot_fire + Mathf.PI + UnityEngine.Random.Range(-0.1f, 0.1f), ProjectileType.ENEMY_BEAM, 0, 3f);
                            }
                            game.audio.PlayCuePos(30, position, 1f, 0f);
                            alternate_fire = !alternate_fire;
                            if (refire_count <= 0)
                            {
                                refire_count = UnityEngine.Random.Range(4, 7);
                                refire_timer = UnityEngine.Random.Range(1.9f, 2.5f);
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.6f, 0.8f);
                                refire_count--;
                            }
                        }
                    }
                    break;

                case EnemyType.BOUNCER:
                    if (game.quest2 && PlayerInRange(45f))
                    {
                        // quest2 bouncers fire waves at π/2 and 3π/2, with small random error.
                        game.proj_manager.CreateProjectile(position, RGlobal.HALFPI*3f + UnityEngine.Random.Range(-0.05f, 0.05f), ProjectileType.ENEMY_WAVE, 0, 0f);
                        game.proj_manager.CreateProjectile(position, RGlobal.HALFPI + UnityEngine.Random.Range(-0.05f, 0.05f), ProjectileType.ENEMY_WAVE, 0, 0f);
                        refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                        game.audio.PlayCuePos(30, position, 0.8f, -0.25f);
                    }
                    break;

                case EnemyType.BOUNCER2:
                    break;

                case EnemyType.AIR_RINGER:
                    if (PlayerInRange(80f))
                    {
                        float angle = RGlobal.VectorToAngle2(game.player.position - position);
                        if (game.quest2)
                        {
                            game.proj_manager.CreateProjectile(position, angle + UnityEngine.Random.Range(0.08f, 0.15f), ProjectileType.ENEMY_RINGWAVE, 0, 0f, true);
                            game.proj_manager.CreateProjectile(position, angle - UnityEngine.Random.Range(0.08f, 0.15f), ProjectileType.ENEMY_RINGWAVE, 0, 0f, false);
                            refire_timer = UnityEngine.Random.Range(2.5f, 4f);
                        }
                        else
                        {
                            game.proj_manager.CreateProjectile(position, angle, ProjectileType.ENEMY_RINGWAVE, 0, 0f, true);
                        }
                        refire_timer = UnityEngine.Random.Range(4f, 5f);
                        game.audio.PlayCuePos(29, position, 1f, 0f);
                    }
                    break;

                case EnemyType.AIR_RINGER2:
                    if (PlayerInRange(80f))
                    {
                        float angle = RGlobal.VectorToAngle2(game.player.position - position);
                        if (alternate_fire)
                        {
                            if (PlayerInRange(40f))
                            {
                                // Within 40 it fires a four-ball fan; farther out, three balls.
                                game.proj_manager.CreateProjectile(position, angle + UnityEngine.Random.Range(0.4f, 0.6f), ProjectileType.ENEMY_BALL, 1, 0f, false);
                                game.proj_manager.CreateProjectile(position, angle + UnityEngine.Random.Range(0.1f, 0.3f), ProjectileType.ENEMY_BALL, 1, 0f, false);
                                game.proj_manager.CreateProjectile(position, angle - UnityEngine.Random.Range(0.1f, 0.3f), ProjectileType.ENEMY_BALL, 1, 0f, false);
                                game.proj_manager.CreateProjectile(position, angle - UnityEngine.Random.Range(0.4f, 0.6f), ProjectileType.ENEMY_BALL, 1, 0f, true);
                            }
                            else
                            {
                                game.proj_manager.CreateProjectile(position, angle - UnityEngine.Random.Range(0.1f, 0.1f), ProjectileType.ENEMY_BALL, 2, 0f, false);
                                game.proj_manager.CreateProjectile(position, angle + UnityEngine.Random.Range(0.15f, 0.3f), ProjectileType.ENEMY_BALL, 2, 0f, false);
                                game.proj_manager.CreateProjectile(position, angle - UnityEngine.Random.Range(0.15f, 0.3f), ProjectileType.ENEMY_BALL, 2, 0f, true);
                            }
                            game.audio.PlayCuePos(28, position, 1f, 0f);
                        }
                        else
                        {
                            game.proj_manager.CreateProjectile(position, angle + UnityEngine.Random.Range(0.05f, 0.05f), ProjectileType.ENEMY_RINGWAVE, 1, 0f, true);
                            game.audio.PlayCuePos(29, position, 1f, 0f);
                        }
                        // When a run ends the mode flips: ball runs get 2–4 more shots at 0.7–0.9
                        // s, ring runs 3–5 at 0.3–0.4 s, with a 2–2.5 s pause between runs.
                        if (refire_count <= 0)
                        {
                            alternate_fire = !alternate_fire;
                            if (alternate_fire)
                            {
                                refire_count = UnityEngine.Random.Range(2, 5);
                            }
                            else
                            {
                                refire_count = UnityEngine.Random.Range(3, 6);
                            }
                            refire_timer = UnityEngine.Random.Range(2f, 2.5f);
                        }
                        else
                        {
                            if (alternate_fire)
                            {
                                refire_timer = UnityEngine.Random.Range(0.7f, 0.9f);
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.3f, 0.4f);
                            }
                            refire_count--;
                        }
                    }
                    break;

                case EnemyType.ROLLING_TANK:
                    if (PlayerInRange(70f))
                    {
                        game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(-0.1f, 0.1f), ProjectileType.ENEMY_BALL, 0, 4f, true);
                        game.audio.PlayCuePos(28, position, 0.6f, 0.2f);
                        if (refire_count <= 0)
                        {
                            refire_count = UnityEngine.Random.Range(4, 6);
                            refire_timer = UnityEngine.Random.Range(1.8f, 2.2f);
                        }
                        else
                        {
                            refire_timer = UnityEngine.Random.Range(0.35f, 0.4f);
                            refire_count--;
                        }
                    }
                    break;

                case EnemyType.AIR_BLADE3:
                    if (PlayerInRange(80f))
                    {
                        // Aims straight at the player with ±0.15 error at the moment of firing,
                        // not through the smooth aim.
                        rot_fire = RGlobal.VectorToAngle2(game.player.position - position) + UnityEngine.Random.Range(-0.15f, 0.15f);
                        game.proj_manager.CreateProjectile(position, rot_fire, ProjectileType.ENEMY_BALL, 1, 0f, true);
                        game.audio.PlayCuePos(28, position, 1f, 0f);
                        if (game.quest2)
                        {
                            if (refire_count <= 0)
                            {
                                refire_count = UnityEngine.Random.Range(1, 4);
                                refire_timer = UnityEngine.Random.Range(2f, 3f);
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.4f, 0.5f);
                                refire_count--;
                            }
                        }
                        else
                        {
                            refire_timer = UnityEngine.Random.Range(3f, 5f);
                        }
                    }
                    break;

                case EnemyType.AIR_BLASTER:
                    if (PlayerInRange(70f))
                    {
                        if (game.quest2)
                        {
                            game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(0.03f, 0.1f), ProjectileType.ENEMY_BALL, 0, 2.5f, true);
                            game.proj_manager.CreateProjectile(position, rot_fire - UnityEngine.Random.Range(0.03f, 0.1f), ProjectileType.ENEMY_BALL, 0, 2.5f, false);
                            refire_timer = UnityEngine.Random.Range(1.3f, 2.5f);
                        }
                        else
                        {
                            game.proj_manager.CreateProjectile(position, rot_fire, ProjectileType.ENEMY_BALL, 0, 2.5f, true);
                            refire_timer = UnityEngine.Random.Range(3f, 4f);
                        }
                        game.audio.PlayCuePos(28, position, 0.8f, 0f);
                    }
                    break;

                case EnemyType.AIR_BLASTER2:
                    if (PlayerInRange(80f))
                    {
                        game.proj_manager.CreateProjectile(position, rot_fire, ProjectileType.ENEMY_BEAM, 0, 4f);
                        game.audio.PlayCuePos(30, position, 1f, 0f);
                        if (refire_count <= 0)
                        {
                            refire_count = UnityEngine.Random.Range(3, 6);
                            refire_timer = UnityEngine.Random.Range(2.5f, 3f);
                        }
                        else
                        {
                            refire_timer = UnityEngine.Random.Range(0.45f, 0.6f);
                            refire_count--;
                        }
                    }
                    break;

                case EnemyType.AIR_BLASTER3:
                    if (PlayerInRange(70f))
                    {
                        game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(0.2f, 0.25f), ProjectileType.ENEMY_HOMING, 2, 3.5f, false);
                        game.proj_manager.CreateProjectile(position, rot_fire - UnityEngine.Random.Range(0.2f, 0.25f), ProjectileType.ENEMY_HOMING, 2, 3.5f, false);
                        game.audio.PlayCuePos(31, position, 1f, 0f);
                        if (refire_count <= 0)
                        {
                            refire_count = UnityEngine.Random.Range(2, 4);
                            refire_timer = UnityEngine.Random.Range(3.5f, 4.5f);
                        }
                        else
                        {
                            refire_timer = UnityEngine.Random.Range(1.5f, 1.8f);
                            refire_count--;

                        }
                    }
                    break;

                // boss attacks
                case EnemyType.BOSS1:
                    switch (stage)
                    {
                        case 0:
                            if (PlayerInRange(100f))
                            {
                                if (game.player.position.x > position.x)
                                {
                                    // The grenade angle is offset by -0.1 to 0.2 rad, in a
                                    // direction that depends on which side the player is on.
                                    rot_thruster = rot_fire - UnityEngine.Random.Range(-0.1f, 0.2f);
                                }
                                else
                                {
                                    rot_thruster = rot_fire + UnityEngine.Random.Range(-0.1f, 0.2f);
                                }
                                // Integer parameter from the height gap: a player 20 lower gives
                                // 4, kept within -6..8, and 2–4 more is added when firing.
                                int temp = Mathf.Clamp((int)((game.player.position.y - position.y)*-0.2f), -6, 8);
                                game.proj_manager.CreateProjectile(position, rot_thruster, ProjectileType.ENEMY_GRENADE, temp + UnityEngine.Random.Range(2, 5), 9f);
                                game.audio.PlayCuePos(32, position, 1f, 0f);
                                if (refire_count <= 0)
                                {
                                    refire_count = UnityEngine.Random.Range(6, 12);
                                    refire_timer = UnityEngine.Random.Range(2.5f, 3.5f);
                                }
                                else
                                {
                                    refire_timer = UnityEngine.Random.Range(0.3f, 0.6f);
                                    refire_count--;

                                }
                            }
                            break;

                        case 1:
                            // 12 balls 30° apart from a random start; the delay gets longer the
                            // more of the stage is left.
                            rot_thruster = UnityEngine.Random.Range(0f, RGlobal.TWOPI);
                            for (int i = 0; i < 12; i++)
                            {
                                game.proj_manager.CreateProjectile(position, rot_thruster, ProjectileType.ENEMY_BALL, 1, 11f);
                                rot_thruster += RGlobal.TWOPI / 12;
                            }
                            game.audio.PlayCuePos(28, position, 1f, 0f);
                            game.audio.PlayCuePos(28, position, 1f, -0.5f);
                            refire_timer = UnityEngine.Random.Range(0.5f, 0.6f) + stage_timer*0.1f;
                            break;

                        case 2:
                            // While fewer than 11 enemies exist, spawns a hopper 9 units to one
                            // side, left when the player faces right and right otherwise.
                            if (game.enemy_manager.num_enemies < 11)
                            {
                                game.enemy_manager.CreateEnemy(position + Vector2.right * (game.player.facing_right ? -9f : 9f), (game.quest2 ? EnemyType.ROLLING_HOPPER2 : EnemyType.ROLLING_HOPPER), 0, true);
                                game.audio.PlayCuePos(37, position + Vector2.right*(game.player.facing_right ? -9f : 9f), UnityEngine.Random.Range(0.45f, 0.7f), UnityEngine.Random.Range(-0.25f, 0f));
                            }
                            refire_timer = 0.5f;
                            break;
                    }
                    break;

                case EnemyType.BOSS2:
                    // Base angle set by facing, used for the stage 1 fan.
                    rot_special = (facing_right ? RGlobal.HALFPI : RGlobal.HALFPI * 3f);
                    switch (stage)
                    {
                        case 0: 
                            break;

                        case 1:
                            if (alternate_fire)
                            {
                                rot_special += Mathf.PI;
                            }
                            // Fan of seven waves: one at rot_special and pairs at ±30°, ±60° and
                            // ±90°.
                            float qpi = RGlobal.HALFPI / 3f;
                            game.audio.PlayCuePos(30, position, 1f, -0.75f);
                            game.proj_manager.CreateProjectile(position, rot_special, ProjectileType.ENEMY_WAVE, 0, 6f);
                            for (int i = 0; i < 3; i++)
                            {
                                game.proj_manager.CreateProjectile(position, rot_special + qpi, ProjectileType.ENEMY_WAVE, 0, 6f);
                                game.proj_manager.CreateProjectile(position, rot_special - qpi, ProjectileType.ENEMY_WAVE, 0, 6f);
                                qpi += RGlobal.HALFPI / 3f;
                            }
                            alternate_fire = !alternate_fire;
                            refire_timer = UnityEngine.Random.Range(0.7f, 0.8f);
                            // Keeps stage_timer at no less than a fifth of the next delay.
                            stage_timer = Mathf.Max(refire_timer*0.2f, stage_timer);
                            break;

                        case 4:
                            game.audio.PlayCuePos(33, position, 0.7f, UnityEngine.Random.Range(0f, 0.2f));
                            game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(-0.6f, 0.6f), ProjectileType.ENEMY_MISSILE, UnityEngine.Random.Range(0, 2), 8.5f);
                            refire_timer = UnityEngine.Random.Range(0.2f, 0.25f);
                            break;

                        case 5:
                            game.audio.PlayCuePos(33, position, 0.7f, UnityEngine.Random.Range(0f, 0.2f));
                            game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(-0.25f, 0.25f), ProjectileType.ENEMY_MISSILE, UnityEngine.Random.Range(2, 4), 8.5f);
                            refire_timer = UnityEngine.Random.Range(0.25f, 0.3f);
                            break;

                        case 6:
                            if (game.enemy_manager.num_enemies < 7)
                            {
                                game.audio.PlayCuePos(37, position, UnityEngine.Random.Range(0.8f, 0.9f), UnityEngine.Random.Range(-0.25f, -0.1f));
                                // Spawns a pair while fewer than 7 enemies exist; 999 then holds
                                // fire for the rest of stage 6.
                                game.enemy_manager.CreateEnemy(position + Vector2.right * 10f, (game.quest2 ? EnemyType.AIR_BLASTER3 : EnemyType.AIR_ENFORCER), 0, true);
                                game.enemy_manager.CreateEnemy(position + Vector2.right * -10f, (game.quest2 ? EnemyType.AIR_BLASTER3 : EnemyType.AIR_ENFORCER), 0, true);
                            }
                            refire_timer = 999f;
                            break;
                    }
                    break;

                case EnemyType.BOSS3A:
                    Vector2 muzzle;
                    switch (stage)
                    {
                        case 0:
                            // The muzzle sits 3.5 units back along the rot_body direction.
                            muzzle = position + RGlobal.AngleToVector(rot_body) * -3.5f;
                            game.audio.PlayCuePos(30, position, 1f, 0f);
                            game.proj_manager.CreateProjectile(muzzle, rot_fire + UnityEngine.Random.Range(-0.1f, 0.1f), ProjectileType.ENEMY_BEAM, UnityEngine.Random.Range(1, 4), 0f);
                            // At the end of a burst: if stage_timer has run out, switch to the
                            // invulnerable stage 1 with a voice cue outside quest2; otherwise
                            // reload with 30–39 more beams.
                            if (refire_count <= 0)
                            {
                                if (stage_timer <= 0f)
                                {
                                    stage = 1;
                                    stage_timer = UnityEngine.Random.Range(5f, 6f);
                                    refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                                    invulnerable = true;
                                    if (!game.quest2)
                                    {
                                        game.audio.PlayCue(UnityEngine.Random.Range(233, 236), 1f, UnityEngine.Random.Range(-0.05f, 0.05f));
                                    }
                                }
                                else
                                {
                                    refire_count = UnityEngine.Random.Range(30, 40);
                                    refire_timer = UnityEngine.Random.Range(1.5f, 2f);
                                }
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.3f, 0.35f);
                                refire_count--;
                            }
                            break;

                        case 1:
                            // turret shoots back
                            muzzle = position + RGlobal.AngleToVector(rot_body) * -3.5f;
                            game.audio.PlayCuePos(31, position, 1f, 0f);
                            game.proj_manager.CreateProjectile(muzzle, rot_fire + UnityEngine.Random.Range(-0.05f, 0.05f), ProjectileType.ENEMY_HOMING, 3, 0f);
                            refire_timer = UnityEngine.Random.Range(0.9f, 1f);
                            // Counts up in stage 1 instead of down.
                            refire_count++;
                            break;

                        case 2:
                            game.audio.PlayCuePos(37, position, UnityEngine.Random.Range(0.8f, 0.9f), UnityEngine.Random.Range(-0.25f, -0.1f));
                            // Spawns one helper above it; 999 holds fire for the rest of stage 2.
                            game.enemy_manager.CreateEnemy(position + Vector2.up * 7.5f, (game.quest2 ? EnemyType.AIR_BOMBER : EnemyType.AIR_TOSSER2), 0, true);
                            refire_timer = 999f;
                            break;
                    }
                    break;

                case EnemyType.BOSS3B:
                    switch (stage)
                    {
                        case 0:
                            // The muzzle sits 5.5 units back along the rot_body direction.
                            muzzle = position + RGlobal.AngleToVector(rot_body) * -5.5f;
                            game.proj_manager.CreateProjectile(muzzle, rot_fire + UnityEngine.Random.Range(-0.75f, 0.75f), ProjectileType.ENEMY_BALL, UnityEngine.Random.Range(1, 3), 0f);
                            game.audio.PlayCuePos(28, position, 1f, 0f);
                            // Same end-of-burst logic as BOSS3A, with bursts of 80–99 balls.
                            if (refire_count <= 0)
                            {
                                if (stage_timer <= 0f)
                                {
                                    stage = 1;
                                    stage_timer = UnityEngine.Random.Range(12f, 15f);
                                    refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                                    if (!game.quest2)
                                    {
                                        game.audio.PlayCue(UnityEngine.Random.Range(233, 236), 1f, UnityEngine.Random.Range(-0.05f, 0.05f));
                                    }
                                }
                                else
                                {
                                    refire_count = UnityEngine.Random.Range(80, 100);
                                    refire_timer = UnityEngine.Random.Range(2f, 2.5f);
                                }
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.1f, 0.15f);
                                refire_count--;
                            }
                            break;

                        case 1:
                            // turret shoots back
                            muzzle = position + RGlobal.AngleToVector(rot_body) * -5.5f;
                            game.proj_manager.CreateProjectile(muzzle, rot_fire + UnityEngine.Random.Range(-0.2f, 0.2f), ProjectileType.ENEMY_BALL, UnityEngine.Random.Range(3, 6), 0f);
                            game.proj_manager.CreateProjectile(muzzle, rot_fire + Mathf.PI + UnityEngine.Random.Range(-0.2f, 0.2f), ProjectileType.ENEMY_BALL, UnityEngine.Random.Range(3, 6), 0f, false);
                            game.audio.PlayCuePos(28, position, 1f, 0.2f);
                            // Stage 1 fires forward and backward every 0.07–0.11 s, counting up to
                            // feed the spin in UpdateMove.
                            refire_timer = UnityEngine.Random.Range(0.07f, 0.11f);
                            refire_count++;
                            break;
                    }
                    break;

                case EnemyType.BOSS4:
                    switch (stage)
                    {
                        case 0:
                            // Stage 0 fires nothing and checks again every second.
                            refire_timer = 1f;
                            break;

                        default:
                            game.proj_manager.CreateProjectile(position, rot_fire - UnityEngine.Random.Range(0.1f, 0.3f), ProjectileType.ENEMY_RINGWAVE, 1, 6.5f, true);
                            game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(-0.1f, 0.1f), ProjectileType.ENEMY_RINGWAVE, 1, 6.5f, true);
                            game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(0.1f, 0.3f), ProjectileType.ENEMY_RINGWAVE, 1, 6.5f, true);
                            game.audio.PlayCuePos(29, position, 1f, 0f);
                            // With refire_count 1 from UpdateBoss, firing goes: a volley, 0.45–0.5
                            // s, a second volley, then 3–3.5 s. Volleys always come in pairs.
                            if (refire_count <= 0)
                            {
                                refire_count = 1;
                                refire_timer = UnityEngine.Random.Range(3f, 3.5f);
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.45f, 0.5f);
                                refire_count--;
                            }
                            break;
                    }
                    break;

                // other ground robots
                // shoots towards player
                case EnemyType.GROUND_TOSSER:
                    // Fires only when the barrel is within 2 rad of the body direction.
                    if (PlayerInRange(65f) && Mathf.Abs(RGlobal.AngleDiff(rot_body, rot_fire)) < 2f)
                    {
                        float rtemp = rot_fire;
                        if (game.quest2)
                        {
                            game.proj_manager.CreateProjectile(position, rtemp, ProjectileType.ENEMY_MISSILE, 2, 2.5f);
                            game.audio.PlayCuePos(33, position, 1f, 0f);
                            if (refire_count <= 0)
                            {
                                refire_count = UnityEngine.Random.Range(1, 3);
                                refire_timer = UnityEngine.Random.Range(3f, 3.5f);
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.5f, 0.6f);
                                refire_count--;
                            }
                        }
                        else
                        {
                            if (game.player.position.x > position.x)
                            {
                                rtemp -= UnityEngine.Random.Range(0.1f, 0.3f);
                            }
                            else
                            {
                                rtemp += UnityEngine.Random.Range(0.1f, 0.3f);
                            }
                            // Integer height parameter, kept within -6..6.
                            int temp = Mathf.Clamp((int)((game.player.position.y - position.y)*-0.2f), -6, 6);
                            game.proj_manager.CreateProjectile(position, rtemp, ProjectileType.ENEMY_GRENADE, temp, 2.5f);
                            game.audio.PlayCuePos(32, position, 1f, 0f);
                            refire_timer = UnityEngine.Random.Range(2.5f, 3.5f);
                        }
                    }
                    break;

                case EnemyType.GROUND_TURRET:
                    if (PlayerInRange(65f))
                    {
                        game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(0.35f, 0.4f), ProjectileType.ENEMY_BALL, 0, 3f);
                        game.proj_manager.CreateProjectile(position, rot_fire - UnityEngine.Random.Range(0.35f, 0.4f), ProjectileType.ENEMY_BALL, 0, 3f);
                        game.audio.PlayCuePos(28, position, 1f, 0f);
                        if (refire_count <= 0)
                        {
                            refire_count = UnityEngine.Random.Range(3, 6);
                            refire_timer = UnityEngine.Random.Range(4f, 5f);
                        }
                        else
                        {
                            refire_timer = UnityEngine.Random.Range(0.8f, 1f);
                            refire_count--;
                        }
                    }
                    break;

                case EnemyType.GROUND_TURRET2:
                    if (PlayerInRange(75f))
                    {
                        game.proj_manager.CreateProjectile(position, rot_fire - UnityEngine.Random.Range(-0.05f, 0.05f), ProjectileType.ENEMY_HOMING, 0, 3.5f);
                        game.audio.PlayCuePos(31, position, 1f, 0f);
                        if (refire_count <= 0)
                        {
                            refire_count = UnityEngine.Random.Range(2, 4);
                            refire_timer = UnityEngine.Random.Range(3f, 3.5f);
                        }
                        else
                        {
                            refire_timer = UnityEngine.Random.Range(0.7f, 0.8f);
                            refire_count--;

                        }
                    }
                    break;

                case EnemyType.GROUND_V_MISSILES:
                    if (PlayerInBoxRange(100f, 100f))
                    {
                        if (game.quest2)
                        {
                            // quest2 alternates single beams at +45° and -45° in bursts.
                            if (alternate_fire)
                            {
                                game.proj_manager.CreateProjectile(position, rot_fire + Mathf.PI * 0.25f, ProjectileType.ENEMY_BEAM, 0, 3.5f);
                            }
                            else
                            {
                                game.proj_manager.CreateProjectile(position, rot_fire - Mathf.PI * 0.25f, ProjectileType.ENEMY_BEAM, 0, 3.5f);
                            }
                            alternate_fire = !alternate_fire;
                            game.audio.PlayCuePos(30, position, 1f, 0f);
                            if (refire_count <= 0)
                            {
                                refire_count = UnityEngine.Random.Range(5, 9);
                                refire_timer = UnityEngine.Random.Range(2f, 3f);
                            }
                            else
                            {
                                refire_timer = UnityEngine.Random.Range(0.3f, 0.4f);
                                refire_count--;
                            }
                        }
                        else
                        {
                            // Without quest2, two missiles leave at ±45° together.
                            game.proj_manager.CreateProjectile(position, rot_fire + Mathf.PI * 0.25f, ProjectileType.ENEMY_MISSILE, 0, 3.5f);
                            game.proj_manager.CreateProjectile(position, rot_fire - Mathf.PI * 0.25f, ProjectileType.ENEMY_MISSILE, 0, 3.5f);
                            game.audio.PlayCuePos(33, position, 1f, 0f);
                            refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                        }
                    }
                    break;

                case EnemyType.ROLLING_HOPPER2:
                    // Fires straight at angle 0 when the player is within 100 horizontally, no
                    // more than 60 lower and less than 120 higher.
                    if (PlayerInBoxRange2(100f, 60f, 120f))
                    {
                        game.proj_manager.CreateProjectile(position, 0f, ProjectileType.ENEMY_MISSILE, 0, 4.5f);
                        refire_timer = UnityEngine.Random.Range(1f, 1.5f);
                    }
                    break;

                // air
                case EnemyType.AIR_BOMBER:
                    // With the player within 120 horizontally, no more than 40 lower and less than
                    // 5 higher, four balls go out near π/2 and 3π/2. Otherwise, inside the second
                    // box, it fires around π, alternating three- and four-ball spreads.
                    if (PlayerInBoxRange2(120f, 40f, 5f))
                    {
                        game.proj_manager.CreateProjectile(position, Mathf.PI*0.5f - UnityEngine.Random.Range(0.1f, 0.2f), ProjectileType.ENEMY_BALL, 1, 3.5f, false);
                        game.proj_manager.CreateProjectile(position, Mathf.PI*0.5f + UnityEngine.Random.Range(0.1f, 0.2f), ProjectileType.ENEMY_BALL, 1, 3.5f, false);
                        game.proj_manager.CreateProjectile(position, Mathf.PI*1.5f - UnityEngine.Random.Range(0.1f, 0.2f), ProjectileType.ENEMY_BALL, 1, 3.5f, false);
                        game.proj_manager.CreateProjectile(position, Mathf.PI*1.5f + UnityEngine.Random.Range(0.1f, 0.2f), ProjectileType.ENEMY_BALL, 1, 3.5f, false);
                        game.audio.PlayCuePos(28, position, 1f, 0f);
                        refire_timer = UnityEngine.Random.Range(1.5f, 2.5f);
                    }
                    else if (PlayerInBoxRange2(100f, 30f, 120f))
                    {
                        if (alternate_fire)
                        {
                            game.proj_manager.CreateProjectile(position, Mathf.PI - UnityEngine.Random.Range(0.2f, 0.3f), ProjectileType.ENEMY_BALL, 0, 3.5f, false);
                            game.proj_manager.CreateProjectile(position, Mathf.PI + UnityEngine.Random.Range(-0.05f, 0.05f), ProjectileType.ENEMY_BALL, 0, 3.5f, false);
                            game.proj_manager.CreateProjectile(position, Mathf.PI + UnityEngine.Random.Range(0.2f, 0.3f), ProjectileType.ENEMY_BALL, 0, 3.5f, false);
                        }
                        else
                        {
                            game.proj_manager.CreateProjectile(position, Mathf.PI - UnityEngine.Random.Range(0.4f, 0.5f), ProjectileType.ENEMY_BALL, 0, 3.5f, false);
                            game.proj_manager.CreateProjectile(position, Mathf.PI - UnityEngine.Random.Range(0.7f, 0.8f), ProjectileType.ENEMY_BALL, 0, 3.5f, false);
                            game.proj_manager.CreateProjectile(position, Mathf.PI + UnityEngine.Random.Range(0.4f, 0.5f), ProjectileType.ENEMY_BALL, 0, 3.5f, false);
                            game.proj_manager.CreateProjectile(position, Mathf.PI + UnityEngine.Random.Range(0.7f, 0.8f), ProjectileType.ENEMY_BALL, 0, 3.5f, false);
                        }
                        game.audio.PlayCuePos(28, position, 1f, 0f);
                        alternate_fire = !alternate_fire;
                        refire_timer = UnityEngine.Random.Range(2f, 3f);
                    }
                    break;

                case EnemyType.AIR_TOSSER2:
                    if (PlayerInRange(90f))
                    {
                        rot_fire = (facing_right ? RGlobal.HALFPI : RGlobal.HALFPI*3f);
                        game.proj_manager.CreateProjectile(position, rot_fire, ProjectileType.ENEMY_MISSILE, UnityEngine.Random.Range(2, 5), 3f);
                        game.audio.PlayCuePos(33, position, 1f, 0f);
                        if (refire_count <= 0)
                        {
                            refire_count = UnityEngine.Random.Range(5, 9);
                            refire_timer = UnityEngine.Random.Range(1.5f, 2.5f);
                        }
                        else
                        {
                            refire_timer = UnityEngine.Random.Range(0.3f, 0.5f);
                            refire_count--;
                        }
                    }
                    break;

                case EnemyType.AIR_TOSSER:
                    if (PlayerInRange(70f))
                    {
                        rot_fire = RGlobal.VectorToAngle2(game.player.position - position);
                        if (game.player.position.x > position.x)
                        {
                            rot_fire -= UnityEngine.Random.Range(0.1f, 0.5f);
                        }
                        else
                        {
                            rot_fire += UnityEngine.Random.Range(0.1f, 0.5f);
                        }
                        // Integer height parameter, kept within -6..8.
                        int temp = Mathf.Clamp((int)((game.player.position.y - position.y)*-0.2f), -6, 8);
                        game.proj_manager.CreateProjectile(position, rot_fire, ProjectileType.ENEMY_GRENADE, temp, 2.5f);
                        game.audio.PlayCuePos(32, position, 1f, 0f);
                        refire_timer = UnityEngine.Random.Range(2f, 3f);
                        // The shot knocks the tosser back opposite its firing angle.
                        Recoil(rot_fire, 10f);
                    }
                    break;

                default:
                    refire_timer = 999f;
                    break;
            }
        }
    }

    public void Recoil(float angle, float amt)
    {
        // Adds amt of velocity along angle + π.
        Vector2 temp = RGlobal.AngleToVector(angle + Mathf.PI);
        body.LinearVelocity += (temp * amt).ToFVec();
    }

    /// <summary>
    /// Always false while the player is dead or invisible, so every ranged check in this class
    /// ignores them.
    /// </summary>
    public bool PlayerInRange(float range)
    {
        if (!game.player.alive || game.player.invisible)
        {
            return false;
        }
        if ((game.player.position - position).sqrMagnitude < (range * range))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Axis-aligned box around the enemy; also false for a dead or invisible player.
    /// </summary>
    public bool PlayerInBoxRange(float x_range, float y_range)
    {
        if (!game.player.alive || game.player.invisible)
        {
            return false;
        }
        float dist_x = Mathf.Abs(game.player.position.x - position.x);
        float dist_y = Mathf.Abs(game.player.position.y - position.y);
        if (dist_x < x_range && dist_y < y_range)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Asymmetric vertical window: the player must be no more than y_up lower and less than y_down
    /// higher.
    /// </summary>
    public bool PlayerInBoxRange2(float x_range, float y_up, float y_down)
    {
        if (!game.player.alive || game.player.invisible)
        {
            return false;
        }
        float dist_x = Mathf.Abs(game.player.position.x - position.x);
        float dist_y = (game.player.position.y - position.y);
        if (dist_x < x_range && dist_y > -y_up && dist_y < y_down)
        {
            return true;
        }
        return false;
    }

    // collisions .........................................................................
    public bool CollisionPreReaction(FarseerPhysics.Dynamics.Fixture f1, FarseerPhysics.Dynamics.Fixture f2, FarseerPhysics.Dynamics.Contacts.Contact contact)
    {
        // Runs before the contact is solved. For projectiles it returns false, so Farseer drops
        // the contact and the damage and push are applied here by hand instead.
        pre_velocity = body.LinearVelocity;

        if (f2.UserData != null)
        {
            PhysicsUserData pu2 = (PhysicsUserData)f2.UserData;
            switch ((ObjectType)pu2.obj_type)
            {
                case ObjectType.ENEMY:
                    // With upgrade_level[9] above 0, a thrown ordinary wreck breaks when it hits
                    // another enemy.
                    if (thrown && boss == 0)
                    {
                        if (game.player.upgrade_level[9] > 0)
                        {
                            Destroy();
                        }
                    }
                    break;

                case ObjectType.PROJECTILE:
                    if (thrown)
                    {
                        // A thrown ordinary wreck breaks from a projectile only after a freshly
                        // rolled age.
                        if (thrown_timer > UnityEngine.Random.Range(0.2f, 1.5f) && boss == 0)
                        {
                            Destroy();
                        }
                    }
                    else
                    {
                        // The projectile is looked up by the slot number in its fixture data.
                        Projectile proj = game.proj_manager.proj[pu2.obj_num];
                        ApplyDamageProjectile(proj);
                        if (proj.freezes)
                        {
                            damage_cold = true;
                        }
                        // AIR_BLADE3 answers a hit with a ball, at most every 0.15 s, and delays
                        // its next regular shot to at least 1–2 s.
                        if (type == EnemyType.AIR_BLADE3)
                        {
                            if (react_timer <= 0f)
                            {
                                rot_fire = RGlobal.VectorToAngle2(game.player.position - position) + UnityEngine.Random.Range(-0.35f, 0.35f);
                                game.proj_manager.CreateProjectile(position, rot_fire, ProjectileType.ENEMY_BALL, 1, 0f, true);
                                refire_timer = Mathf.Max(refire_timer, UnityEngine.Random.Range(1f, 2f));
                                react_timer = 0.15f;
                            }
                        }
                        else if (type == EnemyType.BOSS4 && !invulnerable)
                        {
                            // A vulnerable BOSS4 returns fire on each hit, alternating sides, with
                            // a cooldown scaled by the difficulty refire factor.
                            if (react_timer <= 0f)
                            {
                                rot_thruster = RGlobal.VectorToAngle2(game.player.position - position);
                                if (alternate_fire)
                                {
                                    game.proj_manager.CreateProjectile(position, rot_thruster + UnityEngine.Random.Range(0f, 0.25f), ProjectileType.ENEMY_BALL, UnityEngine.Random.Range(0, 3), 8f, true);
                                }
                                else
                                {
                                    game.proj_manager.CreateProjectile(position, rot_thruster - UnityEngine.Random.Range(0f, 0.25f), ProjectileType.ENEMY_BALL, UnityEngine.Random.Range(0, 3), 8f, true);
                                }
                                game.audio.PlayCuePos(28, position, 1f, -0.2f);
                                alternate_fire = !alternate_fire;
                                react_timer = 0.3f*game.d_enemy_refire[game.diff_level];
                            }
                        }
                    }
                    return false;

                case ObjectType.PLAYER:
                    // Player collisions
                    if (touch_trigger)
                    {
                        // Hazards explode on touching the player.
                        Destroy();
                    }
                    else if (player_damage > 0f)
                    {
                        if (!thrown)
                        {
                            // Pushes away from the player. Ordinary enemies lose 30% of their
                            // speed and get at least 0.6 s of stun; bosses lose 10% and get a
                            // fifth of the push.
                            Vector2 temp_norm = position - game.player.position;
                            temp_norm.Normalize();
                            temp_norm *= player_push;
                            if (boss == 0)
                            {
                                body.LinearVelocity *= 0.7f;
                                body.LinearVelocity += temp_norm.ToFVec();
                                stun_timer = Mathf.Max(0.6f, stun_timer + 0.6f);
                            }
                            else
                            {
                                body.LinearVelocity *= 0.9f;
                                body.LinearVelocity += (temp_norm*0.2f).ToFVec();
                            }
                            // No damage is dealt while bash_dash is active, and the hit effects
                            // play only when ApplyImpactDamage returns true.
                            if (!game.player.bash_dash && game.player.ApplyImpactDamage(player_damage, (-temp_norm).ToFVec()))
                            {
                                game.audio.PlayCuePos(67, position, 1f, UnityEngine.Random.Range(0f, 0.2f));
                                game.pm_front.RadialStreaks2(33, game.player.position, 8 + UnityManager.IPARTICLE*4, 0.2f, 0.3f, 0f, 0.001f, streak, streak * 0.03f, game.C_bad2, game.C_bad0, 1f, 2f, 3f);
                                game.pm_front.Single2(35, game.player.position, Vector2.zero, 0f, 0f, 0f, 0f, 0f, 0.2f * Vector2.one, 0.25f*Vector2.one, game.C_bad3, game.C_bad4, 1f, 3.5f);
                            }
                            // Pauses the blades' chase for 0.2 s.
                            flip_timer = 0.2f;
                        }
                    }

                    // tank bounce
                    if (type == EnemyType.ROLLING_TANK)
                    {
                        // A tank that bumps the player reverses.
                        facing_right = !facing_right;
                        flip_timer = 0f;
                    }
                    
                    break;

                case (ObjectType.PROP):
                    if (thrown)
                    {
                        // small chance to break on props
                        if (boss == 0 && UnityEngine.Random.Range(0f, 1f) < 0.1f)
                        {
                            // A thrown ordinary wreck breaks on a prop 10% of the time.
                            Destroy();
                        }
                    }
                    break;
            }
        }
        else
        {
            // Against a fixture with no user data, a thrown ordinary wreck breaks at once.
            if (thrown)
            {
                if (boss == 0)
                {
                    Destroy();
                }
            }
        }
        
        if (touch_trigger)
        {
            // Any contact arms a hazard; if it already exploded on the player, alive is false and
            // ActivateTrigger does nothing.
            ActivateTrigger();
        }

        return true;
    }

    /// <summary>
    /// Arms a hazard once: starts the buzz and keeps its handle, sets a fuse of move_speed plus
    /// 0–0.5 s (2–2.5 s for mines, 1–1.5 s for droppers), adds a random spin and changes slot 5's
    /// sprite index.
    /// </summary>
    public void ActivateTrigger()
    {
        if (!mine_trigger && alive)
        {
            sound_buzz = game.audio.PlayCuePos(35, position, 1f, (type == EnemyType.AIR_MINE ? 0f : 0.7f));
            mine_trigger = true;
            mine_timer = move_speed + UnityEngine.Random.Range(0f, 0.5f);
            body.AngularVelocity += UnityEngine.Random.Range(-0.3f, 0.3f);
            parts[5].idx = 11;
        }
    }

    public void CollisionReaction(FarseerPhysics.Dynamics.Fixture f1, FarseerPhysics.Dynamics.Fixture f2, FarseerPhysics.Dynamics.Contacts.Contact contact)
    {
        // Finds the manifold point with the largest normal impulse, then records the contact
        // normal and the manifold's first world point.
        max_impulse = 0f;
        FVector2 nrm = FVector2.Zero;
        for (int i = 0, len = contact.Manifold.PointCount; i < len; i++)
        {
            float diff = Mathf.Abs(contact.Manifold.Points[i].NormalImpulse);
            if (diff > max_impulse)
            {
                max_impulse = diff;
                FarseerPhysics.Common.FixedArray2<FVector2> pts;
                contact.GetWorldManifold(out nrm, out pts);
                impact_point = pts[0].ToUVec();
            }
        }

        switch (type)
        {
            case EnemyType.BOUNCER:
            case EnemyType.BOUNCER2:
                // Bouncers bounce only off fixtures without user data, never while thrown, and
                // skip a callback with the same impulse as the last one.
                if (f2.UserData == null && last_impulse != max_impulse && !thrown)
                {
                    last_impulse = max_impulse;
                    last_impact = impact_point;
                    body.LinearVelocity *= 0.75f;
                    // Extra push along -y of 9 * clamp(normal.Y + 1, 0, 1): nothing for normal.Y
                    // of -1, the full 9 for 0 or above. quest2 BOUNCER2 gets none.
                    float up_boost = ((game.quest2 && type == EnemyType.BOUNCER2) ? 0f : Mathf.Clamp(nrm.Y + 1f, 0f, 1f));
                    // The whole kick, 15 along the normal plus the extra push, is scaled by the
                    // difficulty stun factor.
                    ApplyImpulse((nrm * 15f - FVector2.UnitY * (up_boost * 9f)) * game.d_enemy_stun[game.diff_level]);

                    // spin towards
                    body.AngularVelocity = body.AngularVelocity + nrm.X * 2f + SpinTowardsPlayer(2f, 4f);

                    if (type == EnemyType.BOUNCER2)
                    {
                        // BOUNCER2 fires a ball at the player on a bounce once refire_timer is
                        // ready; a second ball needs diff_level above 0 and the player within 60.
                        if (refire_timer <= 0f)
                        {
                            rot_fire = RGlobal.VectorToAngle2(game.player.position - position);
                            game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(-0.1f, 0.1f), ProjectileType.ENEMY_BALL, 0, 0f);
                            if (PlayerInRange(60f) && game.diff_level > 0)
                            {
                                game.proj_manager.CreateProjectile(position, rot_fire + UnityEngine.Random.Range(-0.1f, 0.1f), ProjectileType.ENEMY_BALL, 2, 0f);
                                game.audio.PlayCuePos(28, position, 0.8f, -0.1f);
                            }
                            refire_timer = UnityEngine.Random.Range(0.5f, 0.8f);
                        }
                        // Bounce sounds need the player nearby and a cooldown, so rapid bounces do
                        // not stack sounds.
                        if (PlayerInBoxRange(75f, 45f) && game.audio.CanPlaySoundWithCooldown(34, 0.045f))
                        {
                            game.audio.PlayCuePos(34, position, UnityEngine.Random.Range(0.6f, 0.7f), UnityEngine.Random.Range(0.2f, 0.3f));
                        }
                    }
                    else
                    {
                        if (PlayerInBoxRange(75f, 45f) && game.audio.CanPlaySoundWithCooldown(34, 0.045f))
                        {
                            game.audio.PlayCuePos(34, position, UnityEngine.Random.Range(0.4f, 0.5f), UnityEngine.Random.Range(0.5f, 0.6f));
                        }
                    }
                }
                break;

            case EnemyType.AIR_BLASTER:
                if (game.quest2)
                {
                    // quest2 AIR_BLASTER flips its strafe side on contacts without user data or
                    // with obj_type 3, at most once every 0.2 s.
                    if (f2.UserData == null || ((PhysicsUserData)f2.UserData).obj_type == 3)
                    {
                        if (react_timer <= 0f)
                        {
                            alternate_fire = !alternate_fire;
                            react_timer = 0.2f;
                        }
                    }
                }
                break;

            case EnemyType.BOSS2:
                // Camera shake strength rises through three impulse bands: above 1000, 4000 and
                // 12000.
                if (max_impulse > 12000f)
                {
                    game.game_camera.PlayShake(CameraShakeType.STEEP_3, 1.5f);
                }
                else if (max_impulse > 4000f)
                {
                    game.game_camera.PlayShake(CameraShakeType.STEEP_2, 1.0f);
                }
                else if (max_impulse > 1000f)
                {
                    game.game_camera.PlayShake(CameraShakeType.STEEP_1, 0.8f);
                }
                break;
        }
    }

    /// <summary>
    /// Random magnitude, with a positive sign when the player is to the right.
    /// </summary>
    public float SpinTowardsPlayer(float min_spin = 2f, float max_spin = 4f)
    {
        if (game.player.position.x > position.x)
        {
            return UnityEngine.Random.Range(min_spin, max_spin);
        }
        return -UnityEngine.Random.Range(min_spin, max_spin);
    }

    /// <summary>
    /// Returns true only when this hit takes hit points below zero. Invulnerable enemies, and
    /// enemies already below zero, take no damage.
    /// </summary>
    public bool ApplyDamage(float damage, FVector2 push, bool extra_throw_push = true, bool bash = false)
    {
        if (!invulnerable)
        {
            if (touch_trigger)
            {
                // A hit of 3 or more damage arms a hazard.
                if (damage >= 3f)
                {
                    ActivateTrigger();
                }
            }
            if (hit_points >= 0f)
            {
                hit_points -= damage;
                if (boss > 0)
                {
                    game.boss_pct = hit_points / max_hit_points;
                }

                // The flash rises to damage * 0.1 but never drops and never goes past 1.25; 8
                // damage gives 0.8 if the flash was lower.
                damage_flash = Mathf.Clamp(damage * 0.1f, damage_flash, 1.25f);
                damage_cold = false;
                if (push != FVector2.Zero)
                {
                    body.ApplyLinearImpulse(push);
                }
                if (hit_points < 0f)
                {
                    // An overkill of 60 or less, or any kill of a boss, throws the enemy unless a
                    // bash killed a turret. A bigger overkill destroys it outright.
                    if (hit_points > -60f || boss > 0)
                    {
                        if (!bash || !turret)
                        {
                            SetThrownPhysics();
                            push.Normalize();
                            if (extra_throw_push)
                            {
                                // A throw push of 10–15 along the push direction, unless
                                // extra_throw_push is false, as it is for player fireballs.
                                body.LinearVelocity += push * (UnityEngine.Random.Range(10f, 15f));
                            }
                            body.AngularVelocity += push.X * UnityEngine.Random.Range(0.2f, 0.3f);
                        }
                        else
                        {
                            Destroy();
                        }
                    }
                    else
                    {
                        Destroy();
                    }
                    return true;
                }
            }
        }
        return false;
    }

    public void ApplyDamageLaser(Vector2 pos)
    {
        // Fixed 40 damage with a push of 100 away from the laser's x position.
        FVector2 push = FVector2.UnitX * 100;
        if (pos.x > position.x)
        {
            push.X *= -1f;
        }
        ApplyDamage(40f, push);
    }

    public void ApplyDamageProjectile(Projectile proj)
    {
        FVector2 push = FVector2.Zero;
        // Push is the projectile's velocity times its push strength times 2.5 (1.25 when thrown),
        // divided by size. Ordinary enemies also lose speed: push_dampen 0.5 with stun_modifier
        // 0.8 keeps 1 - 0.5 * 0.8 = 60%.
        if (proj.push > 0f)
        {
            if (boss == 0)
            {
                body.LinearVelocity *= (1f - (1f - proj.push_dampen)*stun_modifier);
                stun_timer += proj.stun * stun_modifier;
            }
            push = proj.body.LinearVelocity * (proj.push * (thrown ? 1.25f : 2.5f) / size);
        }

        // An invulnerable enemy plays a deflect cue and flash. For pass-thru projectiles the cue
        // and flash play only on frames where frame_counter_4 is 0, with a few sparks every frame.
        if (invulnerable)
        {
            if (!proj.pass_thru)
            {
                game.audio.PlayCue(70);
                game.pm_front.Single2(44, proj.position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, 1.5f * Vector2.one, 0.2f * Vector2.one, game.C_bad2, game.C_bad3, 1.3f, 5f, false);
            }
            else
            {
                if (game.frame_counter_4 == 0)
                {
                    game.audio.PlayCue(70, 0.4f, UnityEngine.Random.Range(0.2f, 0.4f));
                    game.pm_front.Single2(44, proj.position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, 1.5f * Vector2.one, 0.2f * Vector2.one, game.C_bad2, game.C_bad3, 1.3f, 5f, false);
                }
                game.pm_front.RadialSparks(17, proj.position, 2 + UnityManager.IPARTICLE, 0.05f, 0.1f, 0.002f, 0.12f, 0.15f, 0.01f, game.C_wave1, game.C_wave3, 1f, 1.7f, 2.3f);
            }
        }
        else
        {
            // A vulnerable enemy plays the hit cue; pass-thru projectiles again limit it to frames
            // where frame_counter_4 is 0 and add sparks every frame.
            if (!proj.pass_thru)
                game.audio.PlayCue(69, 0.6f);
            else
            {
                if (game.frame_counter_4 == 0)
                {
                    game.audio.PlayCue(69, 0.3f, UnityEngine.Random.Range(0.2f, 0.4f));
                }
                game.pm_front.RadialSparks(17, proj.position, 2 + UnityManager.IPARTICLE, 0.05f, 0.1f, 0.002f, 0.12f, 0.15f, 0.01f, game.C_wave1, game.C_wave3, 1f, 1.7f, 2.3f);
            }
        }
        // Bosses take 35% damage from pass-thru or fireball projectiles. The variety achievement
        // counts only ordinary kills.
        if (boss == 0 || (!proj.pass_thru && !proj.fireball))
        {
            if (ApplyDamage(proj.damage, push, proj.type != ProjectileType.PLAYER_FIREBALL) && boss == 0)
            {
                game.achieve_manager.AchieveVariety(9, proj.GetVarietyType());
            }
        }
        else
        {
            ApplyDamage(proj.damage * 0.35f, push);
            if (invulnerable && proj.pass_thru)
            {
                game.pm_front.Single2(44, proj.position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, 1f * Vector2.one, 0.15f * Vector2.one, game.C_bad2, game.C_bad3, 1.3f, 7.5f, false);
            }
        }
        // Projectiles that are not pass-thru are used up on this hit.
        if (!proj.pass_thru)
        {
            proj.Destroy();
        }
    }

    public void ApplyDamageDash(bool fr)
    {
        // Slowed by up to half depending on stun; a stun of 0.4 keeps 80% of the speed.
        body.LinearVelocity *= (1f - 0.5f*Mathf.Clamp01(stun_timer));
        FVector2 in_vec = FVector2.UnitX * (fr ? 20f : -20f);
        if (ApplyDamage(50f, in_vec))
        {
            game.achieve_manager.AchieveAdd(8);
        }
        if (!invulnerable)
        {
            game.audio.PlayCue(53);
        }
        else
        {
            game.audio.PlayCue(53, 0.6f, -0.2f);
            game.audio.PlayCue(70, 1f, -0.3f);
        }
    }

    public void ApplyDamageExplosion(float damage, Vector2 exp_push, bool weapon)
    {
        body.LinearVelocity *= (1f - 0.5f*Mathf.Clamp01(stun_timer));
        // Bosses take 85% of explosion damage. bash true means a turret killed by an explosion is
        // destroyed instead of thrown.
        if (boss > 0)
        {
            damage *= 0.85f;
        }
        if (ApplyDamage(damage, exp_push.ToFVec(), true, true) && weapon)
        {
        }
    }

    public void ApplyPunch(float damage, FVector2 punch_vec)
    {
        // Punching a thrown ordinary wreck smashes it at once.
        if (thrown && boss == 0)
        {
            Destroy();
            return;
        }

        if (!invulnerable)
        {
            game.audio.PlayCue(53);
            // Subtracts directly rather than through ApplyDamage, so it neither arms a hazard nor
            // destroys on large overkill. At 0 or below the enemy is thrown, with 1–3 subtracted
            // from the punch's y.
            hit_points -= damage;
            if (boss > 0)
            {
                game.boss_pct = hit_points / max_hit_points;
            }
            damage_flash = Mathf.Clamp(damage * 0.1f, damage_flash, 1.25f);
        }
        else
        {
            game.audio.PlayCue(53, 0.6f, -0.2f);
            game.audio.PlayCue(70, 1f, -0.3f);
        }

        if (hit_points <= 0f && !thrown)
        {
            SetThrownPhysics();
            punch_vec.Y -= UnityEngine.Random.Range(1f, 3f);
        }

        if (boss == 0)
        {
            // Stun becomes the larger of stun + 0.003 * damage and 0.2 + 0.005 * damage; 20 damage
            // on an unstunned enemy gives 0.3 s.
            stun_timer = Mathf.Max(stun_timer + 0.003f*damage, 0.2f + 0.005f*damage);

            if (type == EnemyType.AIR_BLADE3 && react_timer <= 0f)
            {
                // AIR_BLADE3 fires back at a punch unless upgrade_level[10] is at least 1, in
                // which case it only sets a short cooldown.
                if (game.player.upgrade_level[10] < 1)
                {
                    rot_fire = RGlobal.VectorToAngle2(game.player.position - position) + UnityEngine.Random.Range(-0.35f, 0.35f);
                    game.proj_manager.CreateProjectile(position, rot_fire, ProjectileType.ENEMY_BALL, 1, 0f, true);
                    game.audio.PlayCuePos(28, position, 0.8f, 0.2f);
                    refire_timer = Mathf.Max(refire_timer, UnityEngine.Random.Range(1f, 2f));
                    react_timer = 0.15f;
                }
                else
                {
                    react_timer = 0.05f;
                }
            }
        }
        else if (!thrown)
        {
            // Non-thrown bosses other than BOSS3A (boss 3) blast the player back when punched.
            switch (boss)
            {
                case 1:
                case 2:
                case 4:
                case 5:
                    game.PlayerExplosion(position, 40f, 0f, 0f, 1300f);
                    game.pm_ring.FullRingFlash(9, position, size, 0.4f, 1f, -0.03f, game.C_bad2, 0.7f, game.C_bad0, 0.5f, 0.6f);
                    break;
            }
        }

        // Keeps 1 - 0.8 * stun_modifier of the velocity: 20% at 1, 76% at 0.3. Then it adds the
        // punch scaled by punch_push, and the angular kick is halved unless the enemy is thrown.
        body.LinearVelocity *= (1f - 0.8f*Mathf.Clamp01(stun_modifier));
        body.LinearVelocity += punch_vec * punch_push;
        if (!fixed_rotation || thrown)
        {
            body.AngularVelocity += punch_vec.X * UnityEngine.Random.Range(0.2f, 0.3f) * (thrown ? 1f : 0.5f) * punch_push;
        }
    }
}

}

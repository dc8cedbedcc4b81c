/*
 * Implements the player character on top of PhysObj. Create or DoorSpawn places it and builds a
 * Farseer body through SetInitialPhysics. The game then calls Update each frame: it reads the body
 * position, counts down timers, runs ProcessInput for movement, charging, firing, punching and
 * debug keys, and advances the animation state. The shield, shrink, invisible, dashing and
 * special_timer state decides what CanAttack, CanShoot and CanDash allow, and toggling shield,
 * shrink or flight means rebuilding the body, because the fixture shape depends on them. Damage
 * goes through the Apply* methods into ApplyDamage, which can call Die, after which Update only
 * runs UpdateDead until the screen fade completes.
 */
using Microsoft.Xna.Framework;
using System;
using FarseerPhysics.Dynamics;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Ralvelia
{
	/// <summary>
	/// Uses fields it does not declare (game, body, fixture, position, hit_points, invulnerable,
	/// alive, size), so game must be assigned before anything that touches game state, and body
	/// must exist before Update or any damage call.
	/// </summary>
	public class Player : PhysObj
	{


		// Constants
		public const int COLL_GOAL = 4;

		/// <summary>
		/// Collectables per booster step; BoosterCollected multiplies completed steps by this, and
		/// PunchParticles and DoBash also use it as the base particle count.
		/// </summary>
		public const int BOOSTER_GOAL = 10;
		/// <summary>
		/// UpgradeWeapon clamps every weapon_level entry to this, so further calls after level 2
		/// change nothing.
		/// </summary>
		public const int MAX_WEAPON_LEVEL = 2;
		/// <summary>
		/// HealthUpdateMax adds HP_UPGRADE per level of the upgrade slot it reads, e.g. level 2
		/// gives 100 + 2 * 25 = 150.
		/// </summary>
		public const float HP_DEFAULT = 100;
		public const float HP_UPGRADE = 25;

		/// <summary>
		/// PowerUpdateMax adds PP_UPGRADE per level of its upgrade slot, e.g. level 4 gives 5 + 4 *
		/// 1.25 = 10.
		/// </summary>
		public const float PP_DEFAULT = 5;
		public const float PP_UPGRADE = 1.25f;
		public const float SHRINK_DEFAULT = 0.4f;

		public const float SHRINK_INVERT = 0.6f;
		public const float GRAVITY_WALK = 3;
		/// <summary>
		/// A held charge must exceed this before a release starts a special attack, and CanDash
		/// refuses while the charge is at or above it; the same 0.2 value also feeds restitution,
		/// stick thresholds, colours and particle sizes elsewhere in the class.
		/// </summary>
		public const float CHARGE_MIN = 0.2f;

		public const int BW_TOL = 90;
		public const float CLOSE_DONT_TURN = 10; // How far away something must be to be ignored
		/// <summary>
		/// Upper distance for the weakest turn rule in FaceCloseEnemy: an enemy behind that is
		/// closer than this turns the player only if three times its distance is still less than
		/// the nearest enemy ahead.
		/// </summary>
		public const float CLOSE_CAN_TURN = 60;
		public const float CLOSE_MID_TURN = 20; // Something must be this far away to aggro a box
		public const float CLOSE_MAYBE_TURN = 13;
		public const float CLOSE_BOX_TURN = 11;
		public const float CLOSE_PROJ_TURN = 9;
		public const float CLOSE_MUST_TURN = 7; // Something this close will aggro
		/// <summary>
		/// FaceCloseEnemy sets turn_wait to this, and ProcessInput skips its velocity-based
		/// turnaround until turn_wait has counted back down to zero.
		/// </summary>
		public const float TURN_WAIT_DEFAULT = 0.8f;

		public const int MAX_PUNCH_UPGRADE = 2;
		/// <summary>
		/// Shared 0.05 value: restitution for walking bodies, the power level below which room 12
		/// slowly refills, a term in the fall push, dash sound levels and the upper bound of
		/// several random jitters.
		/// </summary>
		public const float PPPROJ = 0.05f;
		/// <summary>
		/// A flying forward dash must exceed this horizontal speed, with the DASH_BASH upgrade, for
		/// PlayDefaultMove to set bash_dash, which CollisionReaction needs before DoBash can run.
		/// </summary>
		public const float BASH_SPEED = 42;

		/// <summary>
		/// UpdateAnim outputs this absolute frame every frame while dead, bypassing the animation
		/// tables.
		/// </summary>
		public const int DEAD_FRAME = 57;

		public PPGirl girl;

		public bool facing_right = true;

		public float draw_size;

		/// <summary>
		/// Update counts this down, and invulnerable clears when it reaches zero unless shield is
		/// up; after death UpdateDead counts it up instead and copies it into the game's fade.
		/// </summary>
		public float invuln_timer;
		public float power_timer; // Counts down how long a power lasts (eg Invisible)

		/// <summary>
		/// Seconds left in a special attack; while positive, Update calls SpecialAttackUpdate,
		/// attacking and dashing are refused, and ProcessInput uses the lower special-attack
		/// acceleration multiplier.
		/// </summary>
		public float special_timer;
		/// <summary>
		/// Starting value of special_timer, which SpecialAttackUpdate subtracts the timer from to
		/// get elapsed time for its sweeping angles.
		/// </summary>
		public float special_max;
		/// <summary>
		/// Time until SpecialAttackUpdate fires the next volley; each volley resets it to a
		/// per-pattern delay between 0.03 and 0.14.
		/// </summary>
		public float special_refire;
		public int special_counter;
		public bool alternate; // Used to flip switch between effects

		/// <summary>
		/// Power states set by PowerUseInstant and cleared by the Power*Disable methods; shield and
		/// shrink change the fixture shape, so their changes go with ResetBodyWithVelocity.
		/// </summary>
		public bool invisible;
		public bool shield;
		public bool shrink;

		/// <summary>
		/// SwitchGirl only moves to BUBBLES or, from BUTTERCUP, to BLOSSOM when the matching flag
		/// is set; Create and UnlockAll set them.
		/// </summary>
		public bool bubbles_unlocked;
		public bool blossom_unlocked;

		// Shop
		public int coll_health; // 4 collectables grant +25 HP
		public int coll_power; // 4 - +25 Power Points
		public int coll_booster; // 10 - 1 booster unlocked

		/// <summary>
		/// Cast to an index into weapon_power_use, which has five entries, when firing, charging
		/// specials and checking eye punches.
		/// </summary>
		public PPGWeapon weapon_current;
		/// <summary>
		/// 0 means locked; UnlockWeapon raises an entry to at least 1 and UpgradeWeapon increments
		/// it up to MAX_WEAPON_LEVEL, while SwitchWeapon only checks whether an entry is above
		/// zero.
		/// </summary>
		public int[] weapon_level = new int[5];
		public PPGPower power_current;
		/// <summary>
		/// Per-power level: 0 locked, 1 unlocked, above 1 gives a 10-second duration instead of 8
		/// for invisibility and shield, and shield above level 1 also spawns a reflected shot in
		/// CollisionPreReaction.
		/// </summary>
		public int[] power_level = new int[3];

		public int[] upgrade_level = new int[11]; // See below

		/*
		 Upgrades:
		0 - Punch; 	0 = default, 1 = Level 2, 2 = Level 3
		1 - Charge Beams 
		2 - Power 5 to 25: 1.25 per level
		3 - Health 100 to 150: 25 per level
		4 - Eye Laser Punch
		5 - Jetpack
		6 - Dash
		7 - Charge Bash
		8 - Punch Projectiles with Dash
		9 - Laser Nuke
		10 - All Power Armor Boosters
		 */

		public int booster_max = 1;
		/// <summary>
		/// Owned booster types; BoosterTypes counts the true entries.
		/// </summary>
		public bool[] booster_got = new bool[5];
		/// <summary>
		/// Switched-on boosters; movement limits, charge rate, regeneration, punch damage, damage
		/// taken and special duration each check one fixed index.
		/// </summary>
		public bool[] booster_active = new bool[5];

		/// <summary>
		/// Recomputed from upgrade_level by HealthUpdateMax and PowerUpdateMax; pickups and
		/// restores clamp or fill to these.
		/// </summary>
		public float hp_max;
		public float power_points;
		public float pp_max;

		public bool dead;

		/// <summary>
		/// Flash intensities raised to at most 1 by pickups, restores, damage and power use, and
		/// decayed by one FRAMETIME_ACTUAL per frame in Update.
		/// </summary>
		public float health_flash;
		public float power_flash;

		/// <summary>
		/// While positive, Update counts it down only inside the input-blocked branch, damps
		/// velocity and eases the body toward console_pos, then saves when it runs out; ApplyDamage
		/// ignores every hit while it is positive.
		/// </summary>
		public float console_timer;
		public Vector2 console_pos;

		/// <summary>
		/// Per-girl colours set by UpdateGirlStuff and used by charge, punch and bash particles;
		/// Update writes a random blend of the two into game.C_trail each frame.
		/// </summary>
		public Color C_trail1;
		public Color C_trail2;


		public float weapon_flash;
		/// <summary>
		/// Charge level from 0 to 1 built while fire is held; releasing with more than CHARGE_MIN
		/// starts a special attack with it, and callers reset it to 0 afterwards.
		/// </summary>
		public float charge_beam;
		/// <summary>
		/// Particle positions for the charge glow, recomputed each full-speed ProcessInput; the eye
		/// laser uses both points, other weapons set charge_pos2 equal to charge_pos.
		/// </summary>
		public Vector2 charge_pos;
		public Vector2 charge_pos2;

		public bool no_touch;

		/// <summary>
		/// Velocity added to the body this frame, rebuilt in every ProcessInput; PlayDefaultMove
		/// reads it to choose turn, idle and flying direction animations.
		/// </summary>
		public Vector2 accel_vec;

		/// <summary>
		/// Body speed sampled at the start of ProcessInput, used for speed limiting and to scale
		/// dash, walk and charge sound cues.
		/// </summary>
		public float speed;
		/// <summary>
		/// Cleared at the start of every ProcessInput and set again only if the dash button is held
		/// and a dash is allowed this frame.
		/// </summary>
		public bool dashing;
		public static float[] POWER_COST = new float[] { 1,1,1 };
		/// <summary>
		/// Static, so every Player shares this shrink duration that PowerUseInstant copies into
		/// power_timer.
		/// </summary>
		public static float SHRINK_TIMER = 8;
		/// <summary>
		/// Scale applied to both shrink fixture radii in SetInitialPhysics; PowerUseInstant resets
		/// it to 1 each time shrink starts.
		/// </summary>
		public static float SHRINK_SIZE = 1;

		public bool charge_eye_alt;

		public int bw_frames;
		/// <summary>
		/// Seconds left during which ProcessInput skips the velocity-based turnaround;
		/// FaceCloseEnemy sets it after auto-facing.
		/// </summary>
		public float turn_wait;

		/// <summary>
		/// Toggled by the V debug key; ApplyDamage ignores every hit while it is set.
		/// </summary>
		public bool debug_inv;
		public bool show_debug_map;

		public bool spanish;

		/// <summary>
		/// Set to 1 on a successful girl switch and decayed by three FRAMETIME_ACTUAL per frame in
		/// Update.
		/// </summary>
		public float spawn_fx;

		/// <summary>
		/// Only stores the game and prepares voices; the player stays not alive and has no body
		/// until Create or DoorSpawn runs.
		/// </summary>
		public Player(RGame g)
		{
			game = g;
			alive = false;

			input_block_speed = 1;

			debug_anim = PlayerAnim.WALK_IDLE;

			// InitVoices hands game to each GirlVoice, so it must run after game is assigned.
			InitVoices();
		}


		/// <summary>
		/// Removal happens only while alive and alive is cleared first, so a second call does not
		/// try to remove the same body again.
		/// </summary>
		public void Destroy(bool quick = false)
		{
			if (alive)
			{
				alive = false;
				if (body != null) game.phys_world.RemoveBody(body);
			}
		}

		/// <summary>
		/// Full spawn. With from_save false every progression array is reset to a fresh start, and
		/// game.quest2 grants all girls, all weapons and a preset upgrade set; with from_save true
		/// the loaded progression and facing are kept and only the maxima are rebuilt. Both paths
		/// then refill HP and power, apply the girl's visuals and build the body before the first
		/// animation.
		/// </summary>
		public void Create(Vector2 pos, bool fr = true, bool from_save = false)
		{
			position = pos;
			alive = true;
			dead = false;
			invulnerable = false;
			health_flash = 0;
			power_flash = 0;


			if (!from_save)
			{
				facing_right = fr;

				girl = PPGirl.BUTTERCUP;
				weapon_current = PPGWeapon.NONE;
				for (int i = 0; i < 5; i++) weapon_level[i] = 0;
				power_current = PPGPower.NONE;
				for (int i = 0; i < 3; i++) power_level[i] = 0;

				for (int i = 0; i < 11; i++) upgrade_level[i] = 0;

				booster_max = 1; // Start with 1 booster unlocked
				for (int i = 0; i < 5; i++)
				{
					booster_got[i] = false;
					booster_active[i] = false;
				}
				booster_active[(int)PPGBooster.INVINCIBILITY] = false;
				booster_active[(int)PPGBooster.TOUGHNESS] = false;
				booster_active[(int)PPGBooster.CHARGE] = false;
				booster_active[(int)PPGBooster.PUNCH] = false;
				booster_active[(int)PPGBooster.LASER] = false;

				hp_max = HP_DEFAULT;
				pp_max = PP_DEFAULT;

				coll_health = 0; coll_power = 0; coll_booster = 0;

				blossom_unlocked = false;
				bubbles_unlocked = false;

				// These upgrade levels are set before SetInitialPhysics further down, so the first
				// body already uses whatever shape and physics CanFly selects from them.
				if (game.quest2)
				{
					girl = PPGirl.BLOSSOM;
					blossom_unlocked = true;
					bubbles_unlocked = true;
					UpgradeWeapon(0);
					UpgradeWeapon(1);
					UpgradeWeapon(2);
					UpgradeWeapon(3);
					UpgradeWeapon(4);
					weapon_current = PPGWeapon.ENERGY_BLAST;

					upgrade_level[(int)PUpg.DASH] = 1;
					upgrade_level[0] = 1;
					upgrade_level[(int)PUpg.CHARGE] = 1;
					upgrade_level[(int)PUpg.DASH_BASH] = 1;
					upgrade_level[4] = 1;
					upgrade_level[9] = 1;
					upgrade_level[(int)PUpg.DASH_PROJ] = 1;
					upgrade_level[(int)PUpg.NUKE] = 1;
					upgrade_level[5] = 1;

					game.item_manager.MarkConsoleUsed();
				}
			}
			else
			{
				// A loaded game already holds its upgrade levels, so only hp_max and pp_max are
				// recomputed from them before the refill below.
				PowerUpdateMax();
				HealthUpdateMax();

				game.item_manager.MarkConsoleUsed();
			}

			// HP and power start full on both paths.
			hit_points = hp_max;
			power_points = pp_max;

			// Swaps the frame atlas, re-maps a girl-specific weapon to the current girl and sets
			// her power and colours before the body and animation are built.
			UpdateGirlStuff();

			rotation = 0;
			size = 1.5f;
			draw_size = 0.3f;
			density = 1;
			stationary = false;
			dmg_push = 1;

			angular_damping = 0.1f;

			debug_text1 = string.Empty;
			debug_text2 = string.Empty;
			debug_text3 = string.Empty;

			// Runs after size and density are set because SetInitialPhysics builds the fixture
			// radii and mass from them.
			SetInitialPhysics();

			// InitAnim reads the body's velocity when walking, so it must follow
			// SetInitialPhysics.
			InitAnim();
		}

		/// <summary>
		/// Current power_points is left alone; callers such as the 8 debug key follow with
		/// PowerRestore to refill to the new maximum.
		/// </summary>
		public void PowerUpdateMax() // Upgrade?
		{
			pp_max = PP_DEFAULT + (PP_UPGRADE * upgrade_level[(int)PUpg.HP]);
		}

		/// <summary>
		/// Small pickups add 1 and large ones 5, clamped to pp_max; at 4.5 of 5 a large pickup
		/// lands on 5. The flash is raised to 0.6 or 1 but never lowered.
		/// </summary>
		public void PowerPickup(bool large = false)
		{
			power_points += large ? 5 : 1;
			power_flash = Mathf.Max(power_flash, large ? 1f : SHRINK_INVERT);
			if (power_points > pp_max)
			{
				power_points = pp_max;
			}
		}

		public void PowerRestore()
		{
			power_points = pp_max;
			power_flash = 1f;
		}


		/// <summary>
		/// Current hit_points is left alone; HealthRestore or later pickups fill toward the new
		/// maximum.
		/// </summary>
		public void HealthUpdateMax() // Upgrade?
		{
			hp_max = HP_DEFAULT + (HP_UPGRADE * upgrade_level[(int)PUpg.POWER]);
		}

		/// <summary>
		/// Small pickups add 10 and large ones 50, clamped to hp_max; at 95 of 100 a small pickup
		/// gives 100. The flash rule matches PowerPickup.
		/// </summary>
		public void HealthPickup(bool large = false) // Pickup on map
		{
			hit_points += large ? 50 : 10;
			health_flash = Mathf.Max(health_flash, large ? 1f : SHRINK_INVERT);
			if (hit_points > hp_max)
			{
				hit_points = hp_max;
			}
		}

		public void HealthRestore() // Recover HP from console etc
		{
			hit_points = hp_max;
			health_flash = 1f;
		}


		/// <summary>
		/// Respawn at a room transition that keeps progression, HP and power. A running power timer
		/// survives only while shield, shrink or invisibility is active. SetInitialPhysics creates
		/// a new body and does not remove the previous one; Destroy is the method that removes it.
		/// </summary>
		public void DoorSpawn(Vector2 pos, bool fr = true)
		{
			position = pos;
			alive = true;

			facing_right = fr;
			if (!shield && !shrink && !invisible) power_timer = 0;

			SetInitialPhysics();

			InitAnim();
		}

		/// <summary>
		/// Builds a dynamic body at position with one ellipse fixture whose radii depend on state,
		/// tested in this order: shield 3 by 2, shrink 2 by 1.2 times SHRINK_SIZE, flight 2 by 1.2,
		/// walking 1.2 by 2, all times size. With size 1.5 a walking body is 1.8 wide by 3 tall.
		/// Flight also removes gravity, lowers friction and raises damping.
		/// </summary>
		public void SetInitialPhysics()
		{
			body = FarseerPhysics.Factories.BodyFactory.CreateBody(game.phys_world, position.ToFVec());
			if (shield)
			{
				fixture = FarseerPhysics.Factories.FixtureFactory.AttachEllipse(size * 3, size * 2, 10, density, body);
			}
			else if (shrink)
			{
				fixture = FarseerPhysics.Factories.FixtureFactory.AttachEllipse(size * 2 * SHRINK_SIZE, size * 1.2f * SHRINK_SIZE, 10, density, body);
			}
			else if (CanFly())
			{
				fixture = FarseerPhysics.Factories.FixtureFactory.AttachEllipse(size * 2, size * 1.2f, 10, density, body);
			}
			else
			{
				fixture = FarseerPhysics.Factories.FixtureFactory.AttachEllipse(size * 1.2f, size * 2, 10, density, body);
			}

			// Both handlers attach to the new fixture, so every rebuild registers them on the
			// fresh fixture only.
			fixture.AfterCollision += CollisionReaction;
			fixture.OnCollision += CollisionPreReaction;

			// The player sits in Cat3 and collides with every listed category; Cat3 itself, Cat6,
			// Cat8 and Cat10 are left out.
			fixture.CollisionCategories = Category.Cat3;
		fixture.CollidesWith =
			Category.Cat1 | Category.Cat2 | Category.Cat4
			| Category.Cat5 | Category.Cat7
			| Category.Cat9 | Category.Cat11 | Category.Cat12
			| Category.Cat13  | Category.Cat14 | Category.Cat15
			| Category.Cat16 | Category.Cat17 | Category.Cat18
			| Category.Cat19 | Category.Cat20 | Category.Cat21
			| Category.Cat22 | Category.Cat23 | Category.Cat24
			| Category.Cat25 | Category.Cat26 | Category.Cat27
			| Category.Cat28 | Category.Cat29 | Category.Cat30
			| Category.Cat31;

			// Tags the fixture as ObjectType.PLAYER with number 0 so handlers that read UserData
			// can identify it.
			PhysicsUserData p_user_data = new PhysicsUserData();
			p_user_data.Set(ObjectType.PLAYER, 0);
			fixture.UserData = p_user_data; 
			body.BodyType = BodyType.Dynamic;
			// Flying bodies bounce more (0.2 against 0.05), slide with 0.02 friction, ignore
			// gravity and damp at 2.2; walking bodies get friction 0.3, gravity scale 3 and
			// damping 1.2.
			body.Restitution = CanFly() ? CHARGE_MIN : PPPROJ;
			body.Friction = CanFly() ? 0.02f : 0.3f;
			body.GravityScale = CanFly() ? 0 : GRAVITY_WALK;
			body.LinearDamping = CanFly() ? 2.2f : 1.2f;
			body.FixedRotation = true;
		}

		/// <summary>
		/// Replaces the body with one matching the current shield, shrink or flight state while
		/// keeping velocity, so toggling a power mid-motion does not stop the player. The new body
		/// is placed at position, which Update refreshes from the old body each frame.
		/// </summary>
		public void ResetBodyWithVelocity() // Used for inverse / flight options
		{
			Microsoft.Xna.Framework.FVector2 vel = body.LinearVelocity;
			game.phys_world.RemoveBody(body);
			SetInitialPhysics();
			body.LinearVelocity = vel;
		}

		/// <summary>
		/// Flight depends only on the jetpack upgrade level; UpgradeToFlight raises it and rebuilds
		/// the body so the flying physics take effect.
		/// </summary>
		public bool CanFly()
		{
			return upgrade_level[(int)PUpg.JETPACK] > 0;
		}
		/// <summary>
		/// Punching needs the punch upgrade and no dash, timed power or special attack in progress.
		/// </summary>
		public bool CanAttack()
		{
			return !dashing && !shrink && !shield && !invisible && special_timer <= 0 && upgrade_level[(int)PUpg.PUNCH] > 0;
		}
		public bool CanShoot()
		{
			return !dashing && !shield && weapon_current != PPGWeapon.NONE;
		}
		/// <summary>
		/// The charge_beam check means holding a charge above CHARGE_MIN also prevents dashing.
		/// </summary>
		public bool CanDash()
		{
			return !shrink && !shield && !invisible && special_timer <= 0 && charge_beam < CHARGE_MIN && upgrade_level[(int)PUpg.DASH] > 0;
		}
		public bool CanCharge()
		{
			return upgrade_level[(int)PUpg.CHARGE] > 0;
		}

		public int BoostersActive()
		{
			int count = 0;
			for (int i = 0; i < 5; i++)
			{
				if (booster_active[i]) count++;
			}
			return count;
		}

		/// <summary>
		/// Runs each frame after Die. The body falls with gravity scale 2 and spins, while
		/// invuln_timer grows by half a FRAMETIME_ACTUAL per call and becomes the game's fade
		/// value. Die zeroes the timer, so the fade reaches 1 after frame times summing to 2; then
		/// the player is marked not alive, the UI is replaced by the death menu and the game-over
		/// cue and voice play.
		/// </summary>
		public void UpdateDead()
		{
			body.LinearDamping = 1;
			body.GravityScale = 2;
			rotation += 0.03f;
			UpdateAnim();
			invulnerable = true;
			invuln_timer += RGame.FRAMETIME_ACTUAL * 0.5f;
			power_flash = 0;
			health_flash = 1f;
			spawn_fx = 0;

			dashing = false;

			game.fs_fade = invuln_timer;

			if (game.fs_fade >= 1f)
			{
				alive = false;
				game.ui_manager.DestroyAll();
				game.ui_manager.CreateUIElement(Vector2.zero, 7000, UIElementType.DEATH_MENU);
				game.sub_state = 6;
				game.pause_state = 0;

				facing_right = true;
				game.audio.PlayCue((int)SCue.GAME_OVER, 1f, 0, false);
				PlaySoundOhno();
			}


		}
	/// <summary>
	/// Per-frame step. Position is read from the body first so everything after uses this frame's
	/// physics result, and a dead player only runs UpdateDead. Otherwise timers and flashes decay,
	/// input is processed at reduced input_block_speed while blocked or full speed otherwise, the
	/// special attack volley runs, and dash streak particles and sounds are emitted.
	/// </summary>
	public void Update()
		{
			position = body.Position.ToUVec();

			if (dead)
			{
				UpdateDead();
				return;
			}

			if (invuln_timer > 0)
			{
				invuln_timer -= RGame.FRAMETIME_ACTUAL;
				// A running shield keeps invulnerability on past the timer; PowerShieldDisable
				// clears it.
				if (invuln_timer <= 0 && !shield)
				{
					invulnerable = false;
				}
			}

			// Fix Map
			if (game.room_num == 12 && !game.quest2 && power_points < PPPROJ)
			{
				// In room 12 outside quest2, power below 0.05 creeps up by 0.0005 per frame until
				// it reaches 0.05.
				power_points += 0.0005f;
			}


			UpdateAnim();

			weapon_flash = Mathf.Max(0, weapon_flash - RGame.FRAMETIME_ACTUAL);
			voice_blocking = Mathf.Max(0, voice_blocking - RGame.FRAMETIME_ACTUAL);

			power_flash = Mathf.Max(0, power_flash - RGame.FRAMETIME_ACTUAL * 1);
			health_flash = Mathf.Max(0, health_flash - RGame.FRAMETIME_ACTUAL * 1);

		// Decremented with no floor; CollisionReaction only considers bashes while it is at or
		// below zero, so DoBash's 0.1 acts as a short cooldown.
		bash_timer -= RGame.FRAMETIME_ACTUAL;

			spawn_fx = Mathf.Max(0, spawn_fx - RGame.FRAMETIME_ACTUAL * 3);

			// While blocked, ProcessInput still runs at input_block_speed: 1 from the constructor,
			// 0.5 after a punch, 0.25 after a bash, 0 while flinching. Movement is scaled by it,
			// and anything below 1 skips firing, switching and debug keys.
			if (input_block_timer > 0|| game.state_timer <0)
			{
				game.controller.BlockInput();

				input_block_timer -= RGame.FRAMETIME_ACTUAL;
				ProcessInput(input_block_speed);

				// Console sequence: each frame velocity drops 10% and the body moves 2% of the
				// remaining gap toward console_pos, so a 10-unit gap becomes 9.8 after one frame.
				// When the timer runs out two accept cues play and the game saves.
				if (console_timer > 0)
				{
					body.LinearVelocity *= 0.9f;
				console_timer -= RGame.FRAMETIME_ACTUAL;
					body.Position = body.Position * 0.98f + console_pos.ToFVec() * 0.02f;
					if (console_timer <= 0)
					{
						game.audio.PlayCue((int)SCue.MENU_ACCEPT, 0.6f, -0.25f, false);
						game.audio.PlayCue((int)SCue.MENU_ACCEPT, 1f, 0, false);
						game.SaveGameToCurrentSlot(false);
					}
				}

			}
			else // If not input blocked
			{
				ProcessInput(1);

				// The CHARGE booster regenerates 0.01 power per FRAMETIME_ACTUAL while no special
				// attack or dash is running, capped at pp_max.
				if (booster_active[(int)PPGBooster.CHARGE] && special_timer <= 0 && !dashing)
				{
					power_points = Mathf.Min(pp_max, power_points + RGame.FRAMETIME_ACTUAL * 0.01f);
				}
			}

			// Update Projectiles, etc
			if (special_timer > 0)
			{
				// SpecialAttackUpdate runs before the decrement, so its angle formulas see the
				// time left at the start of this frame.
				SpecialAttackUpdate();
					special_timer -= RGame.FRAMETIME_ACTUAL;
					bw_frames = 0;
			}

		// The streak scales with speed through speed_mult = clamp(speed * 0.06, 0, 1): 10 units
		// gives 0.6, and anything above about 16.7 gives 1. A run cue plays on frames where
		// frame_counter_10 is 2, the bash variant while bash_dash is set.
		if (dashing) // Streak
		{
			Vector2 vel = body.LinearVelocity.ToUVec();
			float speed_mult = Mathf.Clamp01(vel.magnitude * 0.06f );

			Vector2 scale;
			scale.x = size * speed_mult * 0.75f;
			scale.y = scale.x * 1.5f;

			game.pm_back.Single2((int)PartFX.PLAIN_FADE_CIRCLE, position, Vector2.zero, 0, 0, 0, RGlobal.VectorToAngle2(vel), 0, scale, -0.015f* Vector2.right, game.C_black, game.C_black, speed_mult * 1f, CHARGE_MIN, false);

			if (game.frame_counter_10 == 2)
			{
				if (bash_dash)
				{
					game.audio.PlayCue((int)SCue.P_BASH_RUN, PPPROJ + (speed * 0.015f), -0.2f + (speed * 0.01f), false);
				}
				else
				{
					game.audio.PlayCue((int)SCue.P_DASH_RUN, PPPROJ + (speed * 0.015f), -0.2f + (speed * 0.01f), false);
				}
			}
			}

			// A fresh random blend of the two trail colours is written to the game every frame.
			game.C_trail = Color.Lerp(C_trail1, C_trail2, Random.Range(0f, 1f));
		}

		/// <summary>
		/// One frame of control at move_speed. It decides dashing and turning, rebuilds accel_vec
		/// with speed limiting and adds it to the body velocity. Only at full move_speed (1 or
		/// more) does it go on to charging, firing, punching, girl and weapon switching and debug
		/// keys.
		/// </summary>
		public void ProcessInput(float move_speed)
		{
			accel_vec = Vector2.zero;

			speed = body.LinearVelocity.Length();
			dashing = false;
			// Dashing needs full move speed. Dash level above 1 is free. Level 1 needs more than
			// 0.01 power unless no enemies remain, and costs 0.0005 times the difficulty factor
			// per frame only while enemies remain. A button value of 1 plays the start cue and -1
			// the end cue.
			if (game.controller.button_dash > 0 && CanDash() && move_speed >= 1f)
			{
				if (upgrade_level[(int)PUpg.DASH] > 1)
				{
					dashing = true;
				}
				else if (power_points > 0.01f || game.enemy_manager.num_enemies <= 0) // Always allow dash if no enemies
				{
					if (game.controller.button_dash == 1)
					{
						game.audio.PlayCue((int)SCue.P_DASH_START, 1f, 0, false);
					}
					if (game.enemy_manager.num_enemies > 0)
					{
						power_points -= 0.0005f * game.d_power_usage[game.diff_level];
						power_flash = Mathf.Max(power_flash, PPPROJ);
					}
					dashing = true;
				}

			}
			else if (game.controller.button_dash == -1 && upgrade_level[(int)PUpg.DASH] > 0)
			{
				game.audio.PlayCue((int)SCue.P_DASH_END, speed * 0.005f, 1f, false);
			}

			Vector2 stick = game.controller.stick_move;
			turn_wait = Mathf.Max(0, turn_wait - RGame.FRAMETIME_ACTUAL);

			// Once turn_wait is zero, moving faster than 2 against the facing while the stick
			// points beyond 0.2 that same way flips facing.
			if (turn_wait <= 0)
			{
				if ((facing_right && body.LinearVelocity.X < -2 && stick.x < -0.2f)
				|| !facing_right && body.LinearVelocity.X > 2 && stick.x > CHARGE_MIN)
				{
					facing_right = !facing_right;
				}
			}

			// Stick input longer than 1 is normalised, any input while dashing is pushed to full
			// length, and a dash with no input pushes straight in the facing direction.
			if (stick.sqrMagnitude > 1 || (dashing && stick.sqrMagnitude > 0)) stick.Normalize();
			else if (dashing)
			{
				stick.x = facing_right ? 1f : -1f;
			}

			// Damping only applies when input is not blocked: no input cuts velocity 5% per frame,
			// and flying with input cuts it 1.5%.
			if (input_block_timer <= 0)
			{
				if (stick == Vector2.zero)
				{
					body.LinearVelocity = body.LinearVelocity * 0.95f;
				}
				else if (CanFly())
				{
					body.LinearVelocity = body.LinearVelocity * 0.985f;
				}
			}


			accel_vec = stick;

			if (CanFly())
			{
				accel_vec *= move_speed * 2;
			}
			else // Walking/power firing
			{
				// Walking thrust is 1.2 times move_speed while falling (old_fall above 0) and 1.3
				// times otherwise.
				accel_vec *= move_speed * (old_fall > 0 ? 1.2f : 1.3f);
			}

			// Speed limiting depends on boosters active
			float slow_limit = booster_active[(int)PPGBooster.INVINCIBILITY] ? 27f : 20f;
			float max_limit = CanFly() ? (booster_active[(int)PPGBooster.INVINCIBILITY] ? 55 : 46) : 28;

			if (speed > slow_limit)
			{


				// Above slow_limit, thrust fades linearly toward max_limit with a 0.3 floor.
				// Flying without the invincibility booster (20 and 46) at speed 33 gives (46 - 33)
				// / 26 = 0.5, and from about 38.2 upward the floor of 0.3 applies; walking (20 and
				// 28) at 24 gives 0.5.
				float resist = Mathf.Clamp((max_limit - speed) / (max_limit - slow_limit), 0.3f, 1f);

				// Weakens ability to instly transition through maximum
				// 0.3 = min, doesn't stop but gets really really slow



				accel_vec *= resist;
			}

			// During a special attack the multiplier is 1, or 1.5 with the LASER booster, instead
			// of 1.8 walking or 1.9 flying, so firing a special slows movement.
			if (special_timer > 0)
			{
				accel_vec *= booster_active[(int)PPGBooster.LASER] ? 1.5f : 1;
			}
			else
			{
				accel_vec *= CanFly() ? 1.9f : 1.8f;
			}

			if (booster_active[(int)PPGBooster.INVINCIBILITY])
			{
				accel_vec *= 1.15f;
			}

			// A dash adds the stick direction again, times 1.35 or 1.4 with the invincibility
			// booster; its x part is first raised 7.5% when thrust beyond 0.8 already points the
			// way the player faces.
			if (dashing) // Add power to dash movement
			{
				if ((facing_right && accel_vec.x > TURN_WAIT_DEFAULT) || (!facing_right && accel_vec.x < -0.8f))
				{
					stick.x *= 1.075f;
				}

				accel_vec += stick * (booster_active[(int)PPGBooster.INVINCIBILITY] ? 1.4f : 1.35f);
			}

			if (!CanFly()) // Manual Turnaround
			{

				// Walking facing follows the stick directly unless an override animation is
				// playing, so punches and specials keep their direction.
				if (override_timer <= 0)
				{
					if (stick.x > 0) facing_right = true;
					else if (stick.x < 0) facing_right = false;
				}



				// For walking the stick's vertical part is discarded and replaced by a push toward
				// positive y, the same direction PlayDefaultMove treats as falling: 0.45 + 0.1 *
				// |stick.x| + clamp(vy * 0.03, 0, 1), e.g. 0.55 at full sideways stick with no
				// vertical speed.
				accel_vec.y = 0.45f + Mathf.Abs(stick.x) * 0.1f + Mathf.Clamp01(body.LinearVelocity.Y * 0.03f);
				// While falling, the push grows with old_fall (capped at 15 frames) and is then
				// averaged with itself limited to 1.1 when moving sideways or 3 otherwise, so a
				// value of 4 with a centred stick becomes (4 + 3) / 2 = 3.5.
				if (old_fall > 0)
				{
					if (Mathf.Abs(stick.x) > 0.5f)
					{
						accel_vec.y += 0.01f * Mathf.Min(old_fall + 1, 15);
						accel_vec.y = (accel_vec.y + Mathf.Min(1.1f, accel_vec.y))*0.5f;
				}
					else
					{
						accel_vec.y += PPPROJ * Mathf.Min(old_fall + 5, 15);
							accel_vec.y = (accel_vec.y + Mathf.Min(3f, accel_vec.y)) * 0.5f;
					}
				}

			}
			else
			{
				// Flying horizontal thrust gets 1.1 times, then a further 1.35 times when pushing
				// the way the player faces, so forward flight outpaces backing up.
				accel_vec.x *= 1.1f;

				if ((facing_right && accel_vec.x > 0) || (!facing_right && accel_vec.x < 0))
				{
					accel_vec.x *= 1.35f;
				}
			}



			// Actually Add Velocity
			body.LinearVelocity += accel_vec.ToFVec();

			// When blocked at reduced speed, movement is applied but nothing below runs: no
			// charging, firing, switching or debug keys.
			if (move_speed < 1f) return;

			// Power Gauge & Weapon Firing
			charge_pos = position;
			// Charge glow points get small random jitter each frame; the eye laser places two
			// points ahead and upward (y is subtracted), other weapons one point behind the body.
			if (weapon_current == PPGWeapon.EYE_LASER)
			{
					charge_pos2 = position;

				charge_pos.x += ((facing_right ? 1.6f : -1.6f) + Random.Range(-0.05f, PPPROJ));
				charge_pos.y -= (1.8f + Random.Range(-0.05f, PPPROJ));
				charge_pos2.x += ((facing_right ? 3.2f : -3.2f) + Random.Range(-0.05f, PPPROJ));
				charge_pos2.y -= (1.4f + Random.Range(-0.05f, PPPROJ));

			}
			else
			{
				charge_pos.x += (facing_right ? -1.2f : 1.2f) + Random.Range(-0.1f, 0.1f);
				charge_pos.y += SHRINK_DEFAULT + Random.Range(-0.1f, 0.1f);
				charge_pos2 = charge_pos;
		}

			// On a fresh press a stored charge above 0.2 starts the special attack; otherwise a
			// punch is thrown, plus a projectile when shooting is allowed. The charge is cleared
			// in every case.
			if (CanAttack()) // Eye / One Button
			{
				if (game.controller.button_fire_left == 1 || game.controller.button_fire_right == 1)
				{
					// See Close Enemy

					if (CanFly())
					{
						// Flying presses either auto-face toward nearby threats with the
						// one-button option or face the side of the button pressed.
						if (game.opt_one_button)
							FaceCloseEnemy();
						else
						{
							facing_right = (game.controller.button_fire_right == 1);
							bw_frames = -60;
						}

					}

					// Fire Weapon.
					if (charge_beam > CHARGE_MIN)
					{
						SpecialAttackStart(charge_beam);
						charge_beam = 0;
					}
					else if (CanShoot())
					{
						PunchAllObjects(true);
						if (!invisible || power_level[(int)PPGPower.INVISIBLE] != 1)
							FireProjectile();
					}
					else
					{
						PunchAllObjects(true);
					}
					charge_beam = 0;
				}
				else
				{
					// Check if attack buttons still held down
					if (game.controller.button_fire_left > 1 || game.controller.button_fire_right > 1)
					{
						bw_frames = -60;
						// Holding fire raises the charge by 0.325 per FRAMETIME_ACTUAL (0.425 with
						// the LASER booster) up to 1, and only after any input block has expired;
						// from 0 a full charge takes about 3.1 units, or about 2.35 with the
						// booster.
						if (CanCharge()) // Charging
						{
							// Captured before the increment, so the one-off burst below fires only
							// on the frame the charge first becomes exactly 1.
							bool start_charge = charge_beam < 1f;

							if (input_block_timer <= 0) // Recovery from attack
							{
								charge_beam = Mathf.Min(1f, charge_beam + RGame.FRAMETIME_ACTUAL * (booster_active[(int)PPGBooster.LASER] ? 0.425f : 0.325f));

								if (charge_beam > CHARGE_MIN)
								{
									if (weapon_current == PPGWeapon.EYE_LASER)
									{
										game.pm_front.RadialSparksOffset((int)PartFX.DOT_FADE, charge_pos, charge_beam < 0.9f ? 1 : 2, 0.02f, 0.04f, 0.0015f, 0.15f, 0.2f, 0.005f,
											C_trail1, C_trail2, 1f, 3f, 3.5f, charge_beam * CHARGE_MIN, true);
										game.pm_front.RadialSparksOffset((int)PartFX.DOT_FADE, charge_pos2, charge_beam < 0.9f ? 1 : 2, 0.02f, 0.04f, 0.0015f, 0.15f, 0.2f, 0.005f,
										C_trail1, C_trail2, 1f, 3f, 3.5f, charge_beam * CHARGE_MIN, true);
									}
									else
									{
										game.pm_front.RadialSparksOffset((int)PartFX.DOT_FADE, charge_pos, charge_beam < 0.9f ? 1 : 2, 0.03f, 0.06f, 0.0015f, 0.15f, 0.2f, 0.005f,
										C_trail1, C_trail2, 1f, 1.8f, 2.2f, charge_beam * SHRINK_INVERT, true);
									}

									// The charge cue plays when frame_counter_10 is 0 and grows
									// with the charge level.
									if (game.frame_counter_10 == 0) game.audio.PlayCue((int)SCue.P_SHOOT_CHARGE, charge_beam * 0.5f + 0.1f, charge_beam * 0.3f, false);

									if (start_charge)
									{
										if (charge_beam == 1f)
										{
											Vector2 dir = body.LinearVelocity.ToUVec();
											dir.Normalize();
											game.pm_front.Single2(18, charge_pos, dir, speed*0.012f, 0, 0, 0, 0, Vector2.one * TURN_WAIT_DEFAULT, Vector2.one * CHARGE_MIN,
											C_trail1, C_trail2 * 1.2f, 1f, 5.5f, false);

											if (weapon_current == PPGWeapon.EYE_LASER)
											{
												game.pm_front.Single2(18, charge_pos2, dir, speed * 0.012f, 0, 0, 0, 0, Vector2.one * TURN_WAIT_DEFAULT, Vector2.one * CHARGE_MIN,
													C_trail1, C_trail2 * 1.2f, 1f, 5.5f, false);
											}
										}
									}

								}
							}
						}
					}

					// Release attack
					if (game.controller.button_fire_left == -1 || game.controller.button_fire_right == -1 || (game.controller.button_fire_left == 0 && game.controller.button_fire_right == 0))
					{
						// Releasing either button, or having neither held, fires any stored charge
						// above 0.2 once the input block has expired.
						if (charge_beam > CHARGE_MIN && input_block_timer <= 0)
						{
							SpecialAttackStart(charge_beam);
							charge_beam = 0;
						}
					}


				}


				// Switch Girl
				if (game.controller.button_girl == 1 || game.controller.button_girl_rev == 1)
				{
					if (!shrink && !invisible && !shield)
					{
						// The flag passed is true for the normal girl button and false for the
						// reverse button, so from BUTTERCUP the normal button goes to BUBBLES when
						// she is unlocked.
						SwitchGirl(game.controller.button_girl_rev != 1);
						bw_frames = Mathf.Min(30,bw_frames);
					}
				}
			}
			else // Not allowed to attack
			{
				// One Button Turning
				if (game.controller.button_fire_right == 1) // Pressed button to turn right
				{
					// When attacking is not allowed, flying players can still turn with the fire
					// buttons unless the one-button option is on.
					if (CanFly() && !game.opt_one_button)
						facing_right = true;
				}
				else if (game.controller.button_fire_left == 1) // Pressed button to turn left
				{
					if (CanFly() && !game.opt_one_button)
						facing_right = false;
				}
			}


			// Switch Weapon
			if (special_timer <= 0)
			{
				// The switch acts on a button value of -1 and cycles from the current weapon; it
				// is refused during a special attack.
				if (game.controller.button_weapon_switch == -1)
				{
					SwitchWeapon(weapon_current);
					bw_frames = Mathf.Min(30, bw_frames);
				}
			}

			// Debug
			if (game.draw_debug)
			{
				// Debug keys are handled only while game.draw_debug is set and call the same
				// unlock, restore and room-change paths as normal play.
				if (Input.GetKeyUp(KeyCode.Tab))
				{
					UnlockAll();
				}
				if (Input.GetKeyDown(KeyCode.H))
				{
					HealthRestore();
					PowerRestore();
				}

				if (Input.GetKeyDown(KeyCode.Backslash))
				{

					if (game.PressingControl()) // Replay current
					{
						PlayOverrideAnim(debug_anim, 0, 0.01f);
					}
					else if (game.PressingShift()) // Previous
					{
						// The animation browser steps debug_anim and wraps: below 0 it jumps to
						// FLY_LASER_BOTH and at MAX_ANIM to FLY_IDLE.
						debug_anim--;
						if (debug_anim < 0) debug_anim = PlayerAnim.FLY_LASER_BOTH;
						PlayOverrideAnim(debug_anim, 0, 999f);

					}
					else
					{
						debug_anim++;
						if (debug_anim >= PlayerAnim.MAX_ANIM) debug_anim = PlayerAnim.FLY_IDLE;
						PlayOverrideAnim(debug_anim, 0, 999f);

					}
				}
				if (Input.GetKeyDown(KeyCode.T))
				{
					// Cycles opt_language through ten values, then reloads the text and the
					// language texture.
					game.opt_language = (game.opt_language + 1) % 10;

					game.localizer.LoadLanguage(game.LanguageFile(-1));
					game.LoadLanguageTexture(-1);
					game.audio.PlayCue((int)SCue.MENU_ERROR, 0.9f, 0.1f, false);
				}
				if (Input.GetKeyDown(KeyCode.F4)) // Switch to Act 2
				{
					// Each of these keys jumps to a fixed room that differs between quest2 and the
					// first quest and sets room_prev to a fixed value for that jump.
					game.PrepareForNextRoom(game.quest2 ? 4 : 1, false);
					game.room_prev = 0;
				}
				if (Input.GetKeyDown(KeyCode.F5)) // Main boss rooms
				{
					game.PrepareForNextRoom(game.quest2 ? 13 : 18, false);
					game.room_prev = 45;

				}
				if (Input.GetKeyDown(KeyCode.F6))// Main boss rooms
				{
					game.PrepareForNextRoom(game.quest2 ? 37 : 43, false);
					game.room_prev = 99;
				}
				if (Input.GetKeyDown(KeyCode.F7))// Main boss rooms
				{
					game.PrepareForNextRoom(game.quest2 ? 38 : 76, false);
					game.room_prev = 71;
				}
				if (Input.GetKeyDown(KeyCode.F8))// Main boss rooms
				{
					game.PrepareForNextRoom(game.quest2 ? 79 : 83, false);
					game.room_prev = 95;
				}
				if (Input.GetKeyDown(KeyCode.F10))
				{
					game.debug_ai_off =	!game.debug_ai_off;
				}
				if (Input.GetKeyDown(KeyCode.F11))// Main boss rooms
				{
					game.PrepareForNextRoom(101, false);
					game.room_prev = 0;
				}


				if (Input.GetKeyDown(KeyCode.V))
				{
					debug_inv = !debug_inv;
					Debug.Log("Debug Invulnerability: " + debug_inv.ToString());
				}

				if (Input.GetKeyDown(KeyCode.R))
				{
					// room_prev is saved around PrepareForNextRoom so reloading the current room
					// leaves it unchanged.
					game.level_full_reload = true;
					int old_room = game.room_prev;
					game.PrepareForNextRoom(game.room_num, false);
					game.room_prev = old_room;
				}

				// FG/BG Tool!
				if (Input.GetKeyDown(KeyCode.Alpha1))
				{
					// Keys 1, 2 and 3 step the FG, BG and BG2 layer offsets (Shift steps back),
					// clear that layer and reload it by name: the prefix plus the two-digit sum of
					// index and offset.
					if (game.PressingShift())
					{
						game.level_fg_offset -= 1;
					}
					else
					{
						game.level_fg_offset += 1;
					}
					game.tile_fg_manager.DestroyAll();
					game.LoadFGLayer("PPG_FG_" + RGlobal.TwoDigits(game.level_fg_idx + game.level_fg_offset));
				}
				if (Input.GetKeyDown(KeyCode.Alpha2))
				{
					if (game.PressingShift())
					{
						game.level_bg_offset -= 1;
					}
					else
					{
						game.level_bg_offset += 1;
					}
					game.tile_bg_manager.DestroyAll();
					game.LoadBGLayer("PPG_BG_" + RGlobal.TwoDigits(game.level_bg_idx + game.level_bg_offset));
				}
				if (Input.GetKeyDown(KeyCode.Alpha3))
				{
					if (game.PressingShift())
					{
						game.level_bg2_offset -= 1;
					}
					else
					{
						game.level_bg2_offset += 1;
					}
					game.tile_bg2_manager.DestroyAll();
					game.LoadBG2Layer("PPG_BG2_" + RGlobal.TwoDigits(game.level_bg2_idx + game.level_bg2_offset));
				}

				if (Input.GetKeyDown(KeyCode.Return))
				{
					game.controller.use_keyboard = !game.controller.use_keyboard;
				}

				if (Input.GetKeyDown(KeyCode.Alpha7))
				{
					// Keys 7 and 8 raise the upgrade levels that HealthUpdateMax and
					// PowerUpdateMax read, then recompute the maximum and refill.
					upgrade_level[(int)PUpg.POWER]++;
					game.player.HealthUpdateMax();
					game.player.HealthRestore();
				}

				if (Input.GetKeyDown(KeyCode.Alpha8))
				{
					upgrade_level[(int)PUpg.HP]++;
					game.player.PowerUpdateMax();
					game.player.PowerRestore();
				}

				if (Input.GetKeyDown(KeyCode.M))
				{
					game.CheatMarkAllRoomsVisited();
				}

				if (Input.GetKeyDown(KeyCode.Alpha0))
				{
					game.GameDialogPopup((int)PPGirl.BUTTERCUP,
						"Buttercup",
						"Whoa!", 
						2,
						"What happened?", 4,
						"Where am I", 4
					);
				}

			}

		}



		/// <summary>
		/// Chooses facing for one-button play. The side behind is measured only if the nearest
		/// enemy ahead is farther than 10: an enemy behind within 7 turns the player, within 13 if
		/// 1.5 times its distance beats the front, within 60 if 3 times does. Facing right with the
		/// front enemy at 30 and one behind at 9, 9 * 1.5 = 13.5 &lt; 30, so the player turns left.
		/// An unmeasured side stays at 9999.
		/// </summary>
		public void FaceCloseEnemy()
		{
			float left_d = 9999, right_d = 9999;
			if (facing_right)
			{
				right_d = game.enemy_manager.ClosestEnemyDist(position, true);
				if (right_d > CLOSE_DONT_TURN)
				{
					left_d = game.enemy_manager.ClosestEnemyDist(position, false);
					if (left_d < CLOSE_MUST_TURN) facing_right = false;
					else if ((left_d < CLOSE_MAYBE_TURN && left_d * 1.5f < right_d) || (left_d < CLOSE_CAN_TURN && left_d * 3f < right_d)) facing_right = false;
				}
			}
			else
			{
				left_d = game.enemy_manager.ClosestEnemyDist(position, false);
				if (left_d > CLOSE_DONT_TURN)
				{
					right_d = game.enemy_manager.ClosestEnemyDist(position, true);
					if (right_d < CLOSE_MUST_TURN) facing_right = true;
					else if ((right_d < CLOSE_MAYBE_TURN && right_d * 1.5f < left_d) || (right_d < CLOSE_CAN_TURN && right_d * 3f < left_d)) facing_right = true;
				}
			}


			// Find closest prop?
			bool flip = false;
			// Boxes are checked only when both sides are beyond 20 and projectiles only when both
			// are beyond 13; the projectile check runs last, so its answer wins over the box's.
			if (left_d > CLOSE_MID_TURN && right_d > CLOSE_MID_TURN && game.prop_manager.CloseBox(position, 120 + 1, out flip))
			{
				facing_right = flip;
			}

			// Find Projectiles
			if (left_d > CLOSE_MAYBE_TURN && right_d > CLOSE_MAYBE_TURN && game.proj_manager.CloseProj(position, 80 + 1, out flip))
			{
				facing_right = flip;
			}

			turn_wait = TURN_WAIT_DEFAULT;
		}

		/// <summary>
		/// Debug unlock in stages. Every call raises each weapon toward the cap, the punch-level
		/// and index-4 entries from 0 to 1 or to 2, the jetpack level, and grants dash, charge,
		/// bash and all booster types, rebuilding the body through UpgradeToFlight. Only a call
		/// made when dash is already owned also unlocks the other girls and sets the key count to
		/// 9.
		/// </summary>
		public void UnlockAll()
		{
			UpgradeWeapon(0);
			UpgradeWeapon(1);
			UpgradeWeapon(2);
			UpgradeWeapon(3);
			UpgradeWeapon(4);
			if (weapon_current == PPGWeapon.NONE)
				weapon_current = PPGWeapon.ENERGY_BLAST;

			if (upgrade_level[(int)PUpg.DASH] > 0)
			{
				blossom_unlocked = true;
				bubbles_unlocked = true;
				Debug.Log("UPGRADE 2");
				game.num_keys = 9;
			}
			else Debug.Log("UPGRADE 1");

			upgrade_level[(int)PUpg.DASH] = 1;
			upgrade_level[0] = upgrade_level[0] == 0 ? 1 : 2;
			upgrade_level[(int)PUpg.CHARGE] = 1;
			upgrade_level[(int)PUpg.DASH_BASH] = 1;
			upgrade_level[4] = upgrade_level[4] == 0 ? 1 : 2;
			UpgradeToFlight();
			booster_got[(int)PPGBooster.INVINCIBILITY] = true;
			booster_got[(int)PPGBooster.TOUGHNESS] = true;
			booster_got[(int)PPGBooster.CHARGE] = true;
			booster_got[(int)PPGBooster.PUNCH] = true;
			booster_got[(int)PPGBooster.LASER] = true;

		}

		public int BoosterTypes()
		{
			int count = 0;
			for (int i = 0; i < 5; i++)
			{
				count += booster_got[i] ? 1 : 0;
			}

			return count;
		}
		/// <summary>
		/// Each unlocked booster slot beyond the first stands for 10 collectables, plus the partial
		/// count; booster_max 3 with 4 collected gives 2 * 10 + 4 = 24.
		/// </summary>
		public int BoosterCollected()
		{
			return ((booster_max - 1) * BOOSTER_GOAL) + coll_booster;
		}

		/// <summary>
		/// Four collectables per upgrade level plus the partial count, e.g. level 2 with 1
		/// collected gives 9.
		/// </summary>
		public int HealthCollected() // Used to check for ui
		{
			return ((upgrade_level[(int)PUpg.POWER]) * 4) + coll_health;
		}

		/// <summary>
		/// Same rule for power: level 1 with 3 collected gives 7.
		/// </summary>
		public int PowerCollected()
		{
			return ((upgrade_level[(int)PUpg.HP]) * 4) + coll_power;
		}
		

		public void UpgradeWeapon(int w)
		{
			weapon_level[w]++;
			if (weapon_level[w] > MAX_WEAPON_LEVEL)
			{
				weapon_level[w] = MAX_WEAPON_LEVEL;
			}
		}

		/// <summary>
		/// Raises the jetpack level and rebuilds the body at once so the flying shape, zero gravity
		/// and damping apply; unlike ResetBodyWithVelocity it does not copy the old velocity. A
		/// body must already exist because it is removed first.
		/// </summary>
		public void UpgradeToFlight()
		{
			upgrade_level[(int)PUpg.JETPACK]++;
			game.phys_world.RemoveBody(body);
			SetInitialPhysics();

			PlayDefaultIdle();
		}

		/// <summary>
		/// Unlocking never lowers a level that UpgradeWeapon already raised.
		/// </summary>
		public void UnlockWeapon(int w)
		{
			weapon_level[w] = Mathf.Max(1, weapon_level[w]);
		}

		/// <summary>
		/// Cycles from the given weapon: ENERGY_BLAST goes to EYE_LASER if that is unlocked;
		/// EYE_LASER goes to the current girl's own weapon when the GIRL_WAVE slot is unlocked,
		/// else back to ENERGY_BLAST; any girl weapon returns to ENERGY_BLAST. NONE, or the blast
		/// without the laser, changes nothing and plays no cue.
		/// </summary>
		public void SwitchWeapon(PPGWeapon wc)
		{
			bool success =false;
			switch (wc)
			{
				case PPGWeapon.ENERGY_BLAST:

					if (weapon_level[(int)PPGWeapon.EYE_LASER] > 0)
					{
						weapon_current = PPGWeapon.EYE_LASER;
						success = true;
					}
					break;
				case PPGWeapon.GIRL_FIREBALL:
				case PPGWeapon.GIRL_WAVE:
				case PPGWeapon.GIRL_FREEZE:
					weapon_current = PPGWeapon.ENERGY_BLAST;
					success = true;
					break;
				case PPGWeapon.EYE_LASER:
					if (weapon_level[(int)PPGWeapon.GIRL_WAVE] > 0)
					{
						switch (girl)
						{
							case PPGirl.BUTTERCUP:
								weapon_current = PPGWeapon.GIRL_WAVE;
								break;
							case PPGirl.BLOSSOM:
								weapon_current = PPGWeapon.GIRL_FIREBALL;
								break;
							case PPGirl.BUBBLES:
								weapon_current = PPGWeapon.GIRL_FREEZE;
								break;
						}
						success = true;
					}
					else
					{
						success = true;
						weapon_current = PPGWeapon.ENERGY_BLAST;
					}
					break;
			}

			if (success)
			{
				weapon_flash = 3;
				game.audio.PlayCue((int)SCue.P_WEAPON_SWITCH, 1f, 0, false);
			}
		}


		public void UnlockPower(int p)
		{
			power_level[p] = Mathf.Max(1, power_level[p]);
		}

		/// <summary>
		/// From BUTTERCUP, reverse goes to BUBBLES if unlocked, otherwise BLOSSOM if unlocked,
		/// otherwise nothing changes. From BLOSSOM, it goes to BUBBLES unless reverse is set or she
		/// is locked, then to BUTTERCUP. From BUBBLES, reverse goes to BLOSSOM and otherwise to
		/// BUTTERCUP. Only a change refreshes visuals and weapon, plays the cue and bursts
		/// particles.
		/// </summary>
		public void SwitchGirl(bool reverse = false)
		{
			bool works = false;
			if (girl == PPGirl.BUTTERCUP)
			{
				if (bubbles_unlocked && reverse)
				{
					girl = PPGirl.BUBBLES;
					works = true;
				}
				else if (blossom_unlocked)
				{
					girl = PPGirl.BLOSSOM;
					works = true;
				}
			}
			else if (girl == PPGirl.BLOSSOM)
			{
				if (bubbles_unlocked && !reverse)
				{
					girl = PPGirl.BUBBLES;
				}
				else
				{
					girl = PPGirl.BUTTERCUP;
				}
				works = true;
			}
			else // Bubbles
			{
				girl = reverse ? PPGirl.BLOSSOM : PPGirl.BUTTERCUP;
				works = true;
			}

			if (works)
			{
				UpdateGirlStuff();
				game.audio.PlayCue((int)SCue.P_GIRL_SWITCH, 1f, 0, false);

				spawn_fx = 1f;
				game.pm_back.RadialSparksOffset((int)PartFX.DOT_FADE, position, 25+UnityManager.IPARTICLE*5,
					0.1f, CHARGE_MIN,
					0.0015f, CHARGE_MIN, 0.25f, 0.01f,
					game.C_laser2, game.C_laser4, 1f,1.5f, 2,2, true);
				game.pm_back.RadialSparksOffset((int)PartFX.DOT_FADE, position, 15 + UnityManager.IPARTICLE * 5,
					0.25f, SHRINK_DEFAULT,
					0.0015f, CHARGE_MIN, 0.25f, 0.01f,
					game.C_laser1, game.C_laser3 , 1f, 1.5f, 2.5f, 1, true);
			}
		}

		/// <summary>
		/// Applies the current girl to everything that depends on her: swaps the frame atlas,
		/// re-maps a girl-specific weapon to hers, picks her power only if it is unlocked, and
		/// writes trail, laser and energy colours; opt_classic selects the other palette. Only
		/// BUBBLES sets the ice colours, so the other girls leave them as they were.
		/// </summary>
		public void UpdateGirlStuff()
		{
			SetGirlAtlas(girl);

			if (weapon_current == PPGWeapon.GIRL_FIREBALL || weapon_current == PPGWeapon.GIRL_WAVE || weapon_current == PPGWeapon.GIRL_FREEZE)
			{
				switch (girl)
				{
					case PPGirl.BUTTERCUP:
						weapon_current = PPGWeapon.GIRL_WAVE;
						break;
					case PPGirl.BLOSSOM:
						weapon_current = PPGWeapon.GIRL_FIREBALL;
						break;
					case PPGirl.BUBBLES:
						weapon_current = PPGWeapon.GIRL_FREEZE;
						break;
				}
			}

			if (game.opt_classic)
			{
				switch (girl)
				{
					case PPGirl.BUTTERCUP:
						power_current = (power_level[(int)PPGPower.SHIELD] > 0) ? PPGPower.SHIELD : PPGPower.NONE;
						C_trail1 = HSBColor.ConvertToColor(0.33f, 0.75f, 0.95f);
						C_trail2 = HSBColor.ConvertToColor(0.35f, 0.5f, 0.99f);
						game.C_laser0 = HSBColor.ConvertToColor(0.55f, 1f, TURN_WAIT_DEFAULT);
						game.C_laser1 = HSBColor.ConvertToColor(0.45f, 0.95f, 0.9f);
						game.C_laser2 = HSBColor.ConvertToColor(0.35f, 0.85f, 0.95f);
						game.C_laser3 = HSBColor.ConvertToColor(0.25f, 0.75f, 0.97f);
						game.C_laser4 = HSBColor.ConvertToColor(0.15f, 0.65f, 1f);
						game.C_nrg0 = HSBColor.ConvertToColor(0.52f, 1f, 0.85f);
						game.C_nrg1 = HSBColor.ConvertToColor(0.42f, 0.95f, 0.9f);
						game.C_nrg2 = HSBColor.ConvertToColor(0.32f, 0.85f, 0.94f);
						game.C_nrg3 = HSBColor.ConvertToColor(0.24f, 0.75f, 0.98f);
						game.C_nrg4 = HSBColor.ConvertToColor(0.16f, 0.65f, 1f);
						break;
					case PPGirl.BLOSSOM:
						power_current = (power_level[(int)PPGPower.INVISIBLE] > 0) ? PPGPower.INVISIBLE : PPGPower.NONE;
						C_trail1 = HSBColor.ConvertToColor(0.92f, 0.7f, 0.95f);
						C_trail2 = HSBColor.ConvertToColor(0.94f, 0.45f, 0.99f);
						game.C_laser0 = HSBColor.ConvertToColor(0.82f, 1f, TURN_WAIT_DEFAULT);
						game.C_laser1 = HSBColor.ConvertToColor(0.9f, 0.95f, 0.9f);
						game.C_laser2 = HSBColor.ConvertToColor(0, 0.85f, 0.95f);
						game.C_laser3 = HSBColor.ConvertToColor(0.1f, 0.75f, 0.97f);
						game.C_laser4 = HSBColor.ConvertToColor(CHARGE_MIN, 0.65f, 1f);
						game.C_nrg0 = HSBColor.ConvertToColor(0.82f, 1f, 0.85f);
						game.C_nrg1 = HSBColor.ConvertToColor(0.9f, 0.95f, 0.9f);
						game.C_nrg2 = HSBColor.ConvertToColor(0.97f, 0.85f, 0.94f);
						game.C_nrg3 = HSBColor.ConvertToColor(PPPROJ, 0.75f, 0.98f);
						game.C_nrg4 = HSBColor.ConvertToColor(0.11f, 0.65f, 1f);
						break;
					case PPGirl.BUBBLES:
						power_current = (power_level[(int)PPGPower.SHRINK] > 0) ? PPGPower.SHRINK : PPGPower.NONE;
						C_trail1 = HSBColor.ConvertToColor(0.56f, TURN_WAIT_DEFAULT, 0.97f);
						C_trail2 = HSBColor.ConvertToColor(0.54f, 0.55f, 1f);
						game.C_laser0 = HSBColor.ConvertToColor(0.66f, 1f, 0.9f);
						game.C_laser1 = HSBColor.ConvertToColor(0.62f, 0.95f, 0.94f);
						game.C_laser2 = HSBColor.ConvertToColor(0.58f, 0.85f, 0.97f);
						game.C_laser3 = HSBColor.ConvertToColor(0.54f, 0.75f, 0.99f);
						game.C_laser4 = HSBColor.ConvertToColor(0.5f, 0.6f, 1f);
						game.C_nrg0 = HSBColor.ConvertToColor(0.5f, 1f, 0.9f);
						game.C_nrg1 = HSBColor.ConvertToColor(0.53f, 0.9f, 0.94f);
						game.C_nrg2 = HSBColor.ConvertToColor(0.56f, 0.75f, 0.97f);
						game.C_nrg3 = HSBColor.ConvertToColor(0.59f, 0.6f, 0.99f);
						game.C_nrg4 = HSBColor.ConvertToColor(0.62f, SHRINK_DEFAULT, 1f);
						game.C_ice0 = HSBColor.ConvertToColor(0.54f, 0.9f, 0.94f);
						game.C_ice1 = HSBColor.ConvertToColor(0.55f, 0.7f, 0.96f);
						game.C_ice2 = HSBColor.ConvertToColor(0.56f, 0.5f, 0.98f);
						game.C_ice3 = HSBColor.ConvertToColor(0.57f, 0.25f, 0.99f);
						game.C_ice4 = HSBColor.ConvertToColor(0.58f, 0.1f, 1f);
						break;
				}
			}
			else
			{
				switch (girl)
				{
					case PPGirl.BUTTERCUP:
						power_current = (power_level[(int)PPGPower.SHIELD] > 0) ? PPGPower.SHIELD : PPGPower.NONE;
						C_trail1 = HSBColor.ConvertToColor(0.33f, TURN_WAIT_DEFAULT, 0.95f);
						C_trail2 = HSBColor.ConvertToColor(0.35f, 0.5f, 0.99f);
						game.C_laser0 = HSBColor.ConvertToColor(0.55f, 0.9f, 0.7f);
						game.C_laser1 = HSBColor.ConvertToColor(0.45f, 0.85f, 0.85f);
						game.C_laser2 = HSBColor.ConvertToColor(0.35f, 0.7f, 0.95f);
						game.C_laser3 = HSBColor.ConvertToColor(0.25f, 0.65f, 0.97f);
						game.C_laser4 = HSBColor.ConvertToColor(0.15f, 0.6f, 1f);
						game.C_nrg0 = HSBColor.ConvertToColor(0.52f, 0.9f, TURN_WAIT_DEFAULT);
						game.C_nrg1 = HSBColor.ConvertToColor(0.42f, TURN_WAIT_DEFAULT, 0.88f);
						game.C_nrg2 = HSBColor.ConvertToColor(0.32f, 0.7f, 0.92f);
						game.C_nrg3 = HSBColor.ConvertToColor(0.24f, 0.6f, 0.96f);
						game.C_nrg4 = HSBColor.ConvertToColor(0.16f, 0.5f, 1f);
						break;
					case PPGirl.BLOSSOM:
						power_current = (power_level[(int)PPGPower.INVISIBLE] > 0) ? PPGPower.INVISIBLE : PPGPower.NONE;
						C_trail1 = HSBColor.ConvertToColor(0.9f, TURN_WAIT_DEFAULT, 0.95f);
						C_trail2 = HSBColor.ConvertToColor(0.96f, 0.5f, 0.99f);
						game.C_laser0 = HSBColor.ConvertToColor(0.82f, 0.9f, 0.7f);
						game.C_laser1 = HSBColor.ConvertToColor(0.9f, 0.85f, 0.85f);
						game.C_laser2 = HSBColor.ConvertToColor(0, 0.7f, 0.95f);
						game.C_laser3 = HSBColor.ConvertToColor(0.1f, 0.65f, 0.97f);
						game.C_laser4 = HSBColor.ConvertToColor(CHARGE_MIN, 0.6f, 1f);
						game.C_nrg0 = HSBColor.ConvertToColor(0.82f, 0.9f, TURN_WAIT_DEFAULT);
						game.C_nrg1 = HSBColor.ConvertToColor(0.9f, TURN_WAIT_DEFAULT, 0.88f);
						game.C_nrg2 = HSBColor.ConvertToColor(0.97f, 0.7f, 0.92f);
						game.C_nrg3 = HSBColor.ConvertToColor(PPPROJ, 0.6f, 0.96f);
						game.C_nrg4 = HSBColor.ConvertToColor(0.11f, 0.5f, 1f);
						break;
					case PPGirl.BUBBLES:
						power_current = (power_level[(int)PPGPower.SHRINK] > 0) ? PPGPower.SHRINK : PPGPower.NONE;
						C_trail1 = HSBColor.ConvertToColor(0.64f, 0.7f, 0.97f);
						C_trail2 = HSBColor.ConvertToColor(0.62f, SHRINK_DEFAULT, 1f);
						game.C_laser0 = HSBColor.ConvertToColor(TURN_WAIT_DEFAULT, TURN_WAIT_DEFAULT, TURN_WAIT_DEFAULT);
						game.C_laser1 = HSBColor.ConvertToColor(0.72f, 0.65f, 0.88f);
						game.C_laser2 = HSBColor.ConvertToColor(0.66f, 0.5f, 0.92f);
						game.C_laser3 = HSBColor.ConvertToColor(0.58f, 0.3f, 0.96f);
						game.C_laser4 = HSBColor.ConvertToColor(0.5f, 0.1f, 1f);
						game.C_nrg0 = HSBColor.ConvertToColor(0.55f, TURN_WAIT_DEFAULT, TURN_WAIT_DEFAULT);
						game.C_nrg1 = HSBColor.ConvertToColor(0.6f, 0.65f, 0.88f);
						game.C_nrg2 = HSBColor.ConvertToColor(0.65f, 0.5f, 0.92f);
						game.C_nrg3 = HSBColor.ConvertToColor(0.68f, 0.3f, 0.96f);
						game.C_nrg4 = HSBColor.ConvertToColor(0.7f, 0.1f, 1f);
						game.C_ice0 = HSBColor.ConvertToColor(0.68f, 0.6f, 0.86f);
						game.C_ice1 = HSBColor.ConvertToColor(0.66f, 0.5f, 0.91f);
						game.C_ice2 = HSBColor.ConvertToColor(0.64f, SHRINK_DEFAULT, 0.95f);
						game.C_ice3 = HSBColor.ConvertToColor(0.62f, 0.25f, 0.98f);
						game.C_ice4 = HSBColor.ConvertToColor(0.6f, 0.1f, 1f);
						break;
				}
			}
		}

		/// <summary>
		/// Points anim_sets[0].frames at the girl's classic or current frame set; GetAnimFrame
		/// indices and frame_hold lookups in UpdateCurrentAnim then read whichever set is assigned.
		/// </summary>
		public void SetGirlAtlas(PPGirl g)
		{
			if (game.opt_classic)
			{
				switch (g)
				{
					case PPGirl.BLOSSOM:
						game.anim_sets[0].frames = game.anim_sets[0].frames_blossom_classic;
						break;
					case PPGirl.BUBBLES:
						game.anim_sets[0].frames = game.anim_sets[0].frames_bubbles_classic;
						break;
					case PPGirl.BUTTERCUP:
						game.anim_sets[0].frames = game.anim_sets[0].frames_buttercup_classic;
						break;
				}
			}
			else
			{
				switch (g)
				{
					case PPGirl.BLOSSOM:
						game.anim_sets[0].frames = game.anim_sets[0].frames_blossom;
						break;
					case PPGirl.BUBBLES:
						game.anim_sets[0].frames = game.anim_sets[0].frames_bubbles;
						break;
					case PPGirl.BUTTERCUP:
						game.anim_sets[0].frames = game.anim_sets[0].frames_buttercup;
						break;
				}
			}
		}

		/// <summary>
		/// Starts the current power if it is not already running and returns whether it started;
		/// pressing again while it runs returns false instead of restarting the timer. Shield and
		/// shrink rebuild the body, keeping velocity, so the new ellipse applies immediately.
		/// </summary>
		public bool PowerUseInstant() // When pressed A to use Invis/Shield/Etc
		{
			switch (power_current)
			{
				case PPGPower.INVISIBLE:
					if (!invisible)
					{
						power_timer = (power_level[(int)PPGPower.INVISIBLE] > 1) ? 10 : 8; // Invisibility lasts 2 secs longer at level 2
						invisible = true;
						return true;
					}
					break;
				case PPGPower.SHIELD:
					if (!shield)
					{
						power_timer = (power_level[1] > 1) ? 10 : 8;
						// Shield sets invulnerable directly, and Update's invuln_timer expiry
						// leaves it on while shield is set.
						invulnerable = true;
						shield = true;
						ResetBodyWithVelocity();
						return true;
					}
					break;
				case PPGPower.SHRINK:
					if (!shrink)
					{
						power_timer = SHRINK_TIMER;
						shrink = true;
						SHRINK_SIZE = 1f;

						ResetBodyWithVelocity();
						return true;
					}
					break;
			}
			return false;
		}

		public void PowerInvisibleDisable() // Called if it times out 
		{
			invisible = false;
		}

		public void PowerShieldDisable() // Called if it times out or is interrupted
		{
			shield = false;
			invulnerable = false;
			ResetBodyWithVelocity();
		}

		/// <summary>
		/// Rebuilds the body at normal size while keeping velocity.
		/// </summary>
		public void PowerShrinkDisable()
		{
			shrink = false;

			ResetBodyWithVelocity();
		}
			



		/// <summary>
		/// Knocks a projectile away if its edge, centre distance minus height, is within close_dist
		/// of punch_pos. ConvertToPlayer takes the punch angle and returns the slot to push, or -1
		/// to skip. Facing right at level 1 with vx 20, the impulse x is max(0, 20 * 0.25) + 20 + a
		/// random 0 to 10 = 25 to 35; y is a random 5 to 8 toward negative y plus 15% of vertical
		/// speed.
		/// </summary>
		public void PunchProj(Projectile p, Vector2 punch_pos, float close_dist = 999)
		{
			Vector2 proj_punch;
			float dist;

			proj_punch = p.position - punch_pos;
			dist = proj_punch.magnitude - p.height;
			if (dist < close_dist)
			{
				float angle = RGlobal.VectorToAngle2(proj_punch);
				int num = p.ConvertToPlayer(angle);
				if (num > -1)
				{
					if (facing_right)
					{
						proj_punch.x = Mathf.Max(0, body.LinearVelocity.X * 0.25f);
						proj_punch.x += punch_imp[upgrade_level[(int)PUpg.PUNCH]] + Random.Range(0f, 10f);
					}
					else
					{
						proj_punch.x = Mathf.Min(0, body.LinearVelocity.X * 0.25f);
						proj_punch.x -= punch_imp[upgrade_level[(int)PUpg.PUNCH]] + Random.Range(0f, 10f);
					}
					proj_punch.y = -Random.Range(5f, 8f) + body.LinearVelocity.Y * 0.15f;
					
					game.proj_manager.proj[num].ApplyImpulse(proj_punch.ToFVec());

					PunchParticles(p.position, SHRINK_INVERT);
				}
			}

		}

		/// <summary>
		/// Indexed by punch upgrade level, so that level must stay between 0 and 2; level 0 deals
		/// no damage, gives no impulse and has zero range.
		/// </summary>
		public float[] punch_dmg = new float[] { 0, 25.1f, 40.1f };
		public float[] punch_imp = new float[] { 0, 20, 30 };
		public float[] punch_range = new float[] { 0, 7.5f, 8.5f };

		/// <summary>
		/// Steps 0, 1, 2 so consecutive punches play the three punch animations that follow
		/// FLY_PUNCH_ONE or WALK_PUNCH_ONE in turn.
		/// </summary>
		public int punch_cycle; // Alterating punch anims

		/// <summary>
		/// Shot spawn offsets from position; laser offsets sit toward negative y, and the second
		/// laser pair sits further that way for BLOSSOM's alternating special.
		/// </summary>
		public Vector2 fireoff_right = Vector2.right * 3f;
		public Vector2 fireoff_left = Vector2.right * -3f;
		public Vector2 firelaser_right = Vector2.right * 2.5f + Vector2.up * -1.5f;
		public Vector2 firelaser_left = Vector2.right * -2.5f + Vector2.up * -1.5f;
		public Vector2 firelaser_right2 = Vector2.right * 2f + Vector2.up * -2.5f;
		public Vector2 firelaser_left2 = Vector2.right * -2f + Vector2.up * -2.5f;

		/// <summary>
		/// Per-shot power cost by weapon index; SpecialAttackStart multiplies it by duration and
		/// MAX_SP, and EyePunch requires at least the laser's entry.
		/// </summary>
		public float[] weapon_power_use = new float[] { 0.0125f, 0.025f, 0.05f, 0.05f, 0.05f };
		/// <summary>
		/// Multiplier that turns a special attack's duration times the per-shot cost into its total
		/// power cost.
		/// </summary>
		public float MAX_SP = 4;

		/// <summary>
		/// Resolves one punch against every live projectile, prop and enemy around a point 2.75
		/// ahead. Damage and range come from the punch level; the PUNCH booster adds 20% damage and
		/// an eye punch gives 75% damage and 85% range. Punchable projectiles are knocked away, and
		/// with the NUKE upgrade non-player projectiles within 85% of range are destroyed. Props
		/// must lie on the facing side, while enemies are hit on either side.
		/// </summary>
		public void PunchAllObjects(bool play_anim = true)
		{
			Vector2 pos = position + Vector2.right * (facing_right ? 2.75f : -2.75f);

			// The local shadows the field; level 2 with the PUNCH booster and no eye punch gives
			// 40.1 * 1.2 = 48.12.
			float punch_dmg = this.punch_dmg[upgrade_level[(int)PUpg.PUNCH]] * (booster_active[(int)PPGBooster.PUNCH] ? 1.2f : 1f) * (EyePunch() ? 0.75f : 1);

			float close_dist = punch_range[upgrade_level[(int)PUpg.PUNCH]] * (EyePunch() ? 0.85f : 1);

			float dist;
			Vector2 dir;

			// Find closest Projectiles

			bool success = false;
			for (int i = 0; i < ProjectileManager.MAX_PROJS; i++)
			{
				if (game.proj_manager.proj[i].alive && game.proj_manager.proj[i].punchable)
				{
					PunchProj(game.proj_manager.proj[i], pos, close_dist);
				}
				else if (game.proj_manager.proj[i].alive && !game.proj_manager.proj[i].team_player && upgrade_level[(int)PUpg.NUKE] > 0)
				{
					var proj = game.proj_manager.proj[i];
					dir = proj.position - pos;
					dist = dir.magnitude - proj.height;
					if (dist < close_dist * 0.85f)
					{
						proj.Destroy(false);
						success = true;
					}
				}
			}

			if (success)
			{
				game.pm_front.Single2((int)PartFX.TRI_CIRCLE_FADE, pos + Vector2.right * (facing_right ? 1.5f : -1.5f), Vector2.zero, 0, 0, 0, 0, 0, Vector2.one * 0.5f, Vector2.one * 0.15f, C_trail1 * SHRINK_INVERT, C_trail2, 1f, 3, false);

				game.pm_ring.FullRingFlash((int)PartFX.C_RING4, pos + Vector2.right * (facing_right ? 1.5f : -1.5f), 1.5f, 0.2f, 1f, -0.04f, C_trail2, 1.2f, C_trail1 * 0.7f, 1f, 2.5f);
				game.audio.PlayCue((int)SCue.DING, 1f, 0.3f, false);
			}
			else if (upgrade_level[(int)PUpg.NUKE] > 0 && weapon_current != PPGWeapon.EYE_LASER)
			{
				// With NUKE but nothing destroyed a dimmer flash still plays, except while the eye
				// laser is selected.
				game.pm_front.Single2((int)PartFX.TRI_CIRCLE_FADE, pos + Vector2.right * (facing_right ? 1.5f : -1.5f), Vector2.zero, 0, 0, 0, 0, 0, Vector2.one * 0.5f, Vector2.one * 0.15f, C_trail1 * SHRINK_INVERT, C_trail2, 0.7f, 3, false);
			}

			// Find closest Props
			for (int i = 0; i < PropManager.MAX_PROPS; i++)
			{
				if (game.prop_manager.prop[i].alive && game.prop_manager.prop[i].punchable)
				{
					var prop = game.prop_manager.prop[i];
					// Props whose centre x is behind the player are skipped.
					if ((facing_right && position.x < prop.position.x) || (!facing_right && position.x > prop.position.x))
					{
						dir = prop.position - pos;
						dist = dir.magnitude - prop.size;
						if (dist < close_dist)
						{
							if (facing_right)
							{
								dir.x = Mathf.Max(0, body.LinearVelocity.X * 0.25f);
								dir.x += punch_imp[upgrade_level[(int)PUpg.PUNCH]] + Random.Range(0f, 10f);
							}
							else
							{
								dir.x = Mathf.Min(0, body.LinearVelocity.X * 0.25f);
								dir.x -= punch_imp[upgrade_level[(int)PUpg.PUNCH]] + Random.Range(0f, 10f);
							}
							dir.y = -Random.Range(5f, 8f) + body.LinearVelocity.Y * 0.15f;

							// Props get the same knockback vector built for enemies and
							// projectiles, scaled by 30.
							prop.ApplyDamageExplosion(punch_dmg, dir * 30, pos);
							game.audio.PlayCue((int)SCue.P_PUNCH_IMPACT, 1f, 0, false);
							PunchParticles(pos + Vector2.right * (facing_right ? Random.Range(1f, 2f) : Random.Range(-2f, -1f)), SHRINK_INVERT);
						}
					}
				}
			}


			// Find closest Enemies
			for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++)
			{
				if (game.enemy_manager.enemy[i].alive)
				{
					var enemy = game.enemy_manager.enemy[i];
					dir = enemy.position - pos;
					dist = dir.magnitude - enemy.size;
					if (dist < close_dist)
					{

						if (facing_right)
						{
							dir.x = Mathf.Max(0, body.LinearVelocity.X * 0.25f);
							dir.x += punch_imp[upgrade_level[(int)PUpg.PUNCH]] + Random.Range(0f, 10f);
						}
						else
						{
							dir.x = Mathf.Min(0, body.LinearVelocity.X * 0.25f);
							dir.x -= punch_imp[upgrade_level[(int)PUpg.PUNCH]] + Random.Range(0f, 10f);
						}
						dir.y = -Random.Range(5f, 8f) + body.LinearVelocity.Y * 0.15f;

						enemy.ApplyPunch(punch_dmg, dir.ToFVec());
						// Ordinary enemies get particles on their own position with shake 0.6;
						// bosses, with boss nonzero, get them 2 to 3 units ahead with shake 0.5.
						if (enemy.boss == 0)
						{
							PunchParticles(enemy.position, SHRINK_INVERT);
						}
						else
						{
							PunchParticles(pos + Vector2.right * (facing_right ? Random.Range(2f, 3f) : Random.Range(-3f, -2f)), 0.5f);
						}

					}
				}
			}

			// SpecialAttackStart calls this with play_anim false because it plays its own special
			// animation.
			if (play_anim)
			{
				PlayPunchAnim();
			}
		}

		/// <summary>
		/// Impact effect: a streak burst and a ring flash, an extra ring above punch level 1, and a
		/// camera shake scaled by shake_mult.
		/// </summary>
		public void PunchParticles(Vector2 pos, float shake_mult)
		{
			game.pm_front.RadialStreaks2((int)PartFX.C_RING1_FADE, pos, BOOSTER_GOAL + UnityManager.IPARTICLE * 2, 0.2f, 0.3f, 0, 0.001f, streak, streak * 0.03f, C_trail1, C_trail2, 1f, 2, 2.5f);
			game.pm_ring.FullRingFlash((int)PartFX.C_RING4, pos, 0.5f, 0.2f, 0.5f, -0.02f, C_trail2, 1f, C_trail1, 0.5f, TURN_WAIT_DEFAULT);
			if (upgrade_level[(int)PUpg.PUNCH] > 1)
				game.pm_ring.FullRingFlash((int)PartFX.C_RING4, pos, 0.7f, 0.25f, 0.3f, -0.01f, C_trail2, 1f, C_trail2, 0.5f, 0.7f);
			game.game_camera.PlayShake(CameraShakeType.STEEP_2, shake_mult, true);
		}

		/// <summary>
		/// True when the eye laser is selected and power covers one laser shot; the punch then
		/// deals less damage over less range and plays the laser attack animation when flying.
		/// </summary>
		public bool EyePunch()
		{
			if (weapon_current == PPGWeapon.EYE_LASER && power_points >= weapon_power_use[(int)PPGWeapon.EYE_LASER])
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Does nothing while another override animation runs, so rapid presses still deal damage
		/// without restarting the animation. Otherwise it blocks input for 0.3 at input_block_speed
		/// 0.5, so during that window the player moves at half thrust and cannot fire.
		/// </summary>
		public void PlayPunchAnim()
		{
			if (override_timer <= 0)
			{
				if (weapon_current != PPGWeapon.EYE_LASER)
					game.audio.PlayCuePos((int)SCue.P_PUNCH_AIR, position, 1f, 0, false);

				PlaySoundAttack(); 

				input_block_speed = 0.5f;

				if (CanFly())
				{
					if (EyePunch())
					{
						PlayOverrideAnim(PlayerAnim.FLY_LASER_ATTACK, 0.3f, 0.3f);
					}
					else
					{
						punch_cycle = (punch_cycle+1)%3;
						PlayOverrideAnim(PlayerAnim.FLY_PUNCH_ONE + punch_cycle, 0.3f, 0.3f);
					}
				}
				else
				{
					punch_cycle = (punch_cycle + 1) % 3;
					PlayOverrideAnim(PlayerAnim.WALK_PUNCH_ONE + punch_cycle, 0.3f, 0.3f);
				}

			}
		}

		/// <summary>
		/// Needs power for one shot at base cost but subtracts that cost times the difficulty
		/// factor, clamped at 0. Shots spawn at the facing-side offset with the angle 1.5707964 for
		/// right or 4.712389 for left. The blast passes clamp((int)(forward vx * 0.1), -2, 3), so
		/// vx 25 facing right gives 2; the fireball fires two shots 0.05 to 0.15 either side;
		/// freeze fires three spread 0.25 apart with up to 0.125 jitter.
		/// </summary>
		public void FireProjectile()
		{
			if (power_points < weapon_power_use[(int)weapon_current]) return;

			power_points -= weapon_power_use[(int)weapon_current]* game.d_power_usage[game.diff_level];
			power_flash = Mathf.Max(power_flash, CHARGE_MIN);
			if (power_points < 0) power_points = 0;

			float angle;

			switch (weapon_current)
			{
				case PPGWeapon.EYE_LASER:
					game.proj_manager.CreateProjectile(position + (facing_right ? firelaser_right : firelaser_left),
						facing_right ? 1.5707964f : 4.712389f,
						ProjectileType.PLAYER_LASER, 0, 1f, true);
					game.audio.PlayCue((int)SCue.P_SHOOT_LASER, 1f, 0, false);
					break;
				case PPGWeapon.ENERGY_BLAST:
					int dir = Mathf.Clamp((int)(facing_right ? (body.LinearVelocity.X * 0.1f) : (body.LinearVelocity.X * -0.1f)), -2, 3);
					game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left),
						facing_right ? 1.5707964f : 4.712389f,
						ProjectileType.PLAYER_BLAST, dir, 0, true);
					game.audio.PlayCue((int)SCue.P_SHOOT_BLAST, 1f, 0, false);
					break;
				case PPGWeapon.GIRL_FIREBALL:
					angle = Random.Range(PPPROJ, 0.15f);
					game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left),
						(facing_right ? 1.5707964f : 4.712389f) + angle,
						ProjectileType.PLAYER_FIREBALL, 0, 0, true);
					angle = -Random.Range(PPPROJ, 0.15f);
					game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left),
						(facing_right ? 1.5707964f : 4.712389f) + angle,
						ProjectileType.PLAYER_FIREBALL, 0, 0, true);
					game.audio.PlayCue((int)SCue.P_SHOOT_FIRE, 1f, 0, false);
					break;
				case PPGWeapon.GIRL_FREEZE:
					float max_ang = 0.25f;
					float adj_ang2 = max_ang * 0.5f;
					if (facing_right)
					{
						game.proj_manager.CreateProjectile(position + fireoff_right,
							(1.5707964f - max_ang) + Random.Range(-adj_ang2, adj_ang2),
							ProjectileType.PLAYER_FREEZE, 0, 0, true); 
						game.proj_manager.CreateProjectile(position + fireoff_right,
							1.5707964f + Random.Range(-adj_ang2, adj_ang2),
							ProjectileType.PLAYER_FREEZE, 0, 0, true);
						game.proj_manager.CreateProjectile(position + fireoff_right,
							(1.5707964f + max_ang) + Random.Range(-adj_ang2, adj_ang2),
							ProjectileType.PLAYER_FREEZE, 0, 0, true);
					}
					else
					{
						game.proj_manager.CreateProjectile(position + fireoff_left,
							(4.712389f - max_ang) + Random.Range(-adj_ang2, adj_ang2),
							ProjectileType.PLAYER_FREEZE, 0, 0, true); 
						game.proj_manager.CreateProjectile(position + fireoff_left,
							4.712389f + Random.Range(-adj_ang2, adj_ang2),
							ProjectileType.PLAYER_FREEZE, 0, 0, true);
						game.proj_manager.CreateProjectile(position + fireoff_left,
							(4.712389f + max_ang) + Random.Range(-adj_ang2, adj_ang2),
							ProjectileType.PLAYER_FREEZE, 0, 0,  true);
					}
					game.audio.PlayCue((int)SCue.P_SHOOT_ICE, 1f, 0, false);
					break;
				case PPGWeapon.GIRL_WAVE:
					game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left),
						facing_right ? 1.5707964f : 4.712389f,
						ProjectileType.PLAYER_WAVE, 0, 0, true);
					game.audio.PlayCue((int)SCue.P_SHOOT_FIRE, 1f, -0.1f, false);
					break;
			}
		}

		/// <summary>
		/// Launches the charged attack after a punch, sent both ways for BLOSSOM by flipping facing
		/// and back. Duration is charge times 1.6, or 1.8 with the LASER booster, and cost is
		/// duration * shot cost * MAX_SP; if power falls short, duration shrinks by the ratio with
		/// a 0.15 floor and power empties. With charge 1 and shot cost 0.05 the cost is 0.32, and
		/// 0.16 power gives 0.8. The weapon type then stretches the duration before special_max is
		/// fixed and the animation runs for it.
		/// </summary>
		public void SpecialAttackStart(float charge_amount)
		{
			if (weapon_current == PPGWeapon.NONE) return;

			if (girl == PPGirl.BLOSSOM)
			{
				PunchAllObjects(false);
				facing_right = !facing_right;
				PunchAllObjects(false);
				facing_right = !facing_right;
			}
			else
			{
				PunchAllObjects(false);
			}

			if (charge_amount >= 1f)
			{
				game.achieve_manager.AchieveAdd(10);
			}

			special_timer = (booster_active[(int)PPGBooster.LASER] ? 1.8f : 1.6f) * charge_amount;
			special_refire = 0;
			alternate = false;

			if (power_points < special_timer * weapon_power_use[(int)weapon_current] * MAX_SP) // Not enough power to sustain... shorten effect
			{
				float pp = power_points / (special_timer * weapon_power_use[(int)weapon_current] * MAX_SP);

				special_timer = Mathf.Max(0.15f, special_timer * pp);
				power_points = 0;
				power_flash = Mathf.Max(power_flash, 0.5f + charge_amount *0.25f);
			}
			else
			{
				power_points = Mathf.Max(0, power_points - special_timer * weapon_power_use[(int)weapon_current] * MAX_SP * game.d_power_usage[game.diff_level]);
				power_flash = Mathf.Max(power_flash, 0.5f + charge_amount * 0.3f);
			}

			switch (weapon_current)
			{
				case PPGWeapon.ENERGY_BLAST:
					break;
				case PPGWeapon.EYE_LASER:
					break;
				case PPGWeapon.GIRL_FIREBALL:
					special_timer *= 1.2f;
					break;
				case PPGWeapon.GIRL_FREEZE:
					special_timer *= 1.2f;
					break;
				case PPGWeapon.GIRL_WAVE:
					special_timer *= 1.1f;
					break;
			}
			special_max = special_timer;

			if (girl == PPGirl.BLOSSOM)
			{
				if (weapon_current == PPGWeapon.EYE_LASER)
				{
					PlayOverrideAnim(PlayerAnim.FLY_LASER_BOTH, 0, special_max);
				}
				else
				{
					PlayOverrideAnim(PlayerAnim.FLY_SPECIAL_BOTH, 0, special_max);
				}
			}
			else
			{
				if (weapon_current == PPGWeapon.EYE_LASER)
				{
					PlayOverrideAnim(PlayerAnim.FLY_LASER_ONE, 0, special_max);
				}
				else
				{
					PlayOverrideAnim(PlayerAnim.FLY_SPECIAL_ONE, 0, special_max);
				}
			}
			PlaySoundPowerAttack();
			// Callers zero charge_beam only after this returns, so here it still equals
			// charge_amount.
			game.audio.PlayCue((int)SCue.P_SHOOT_SPECIAL, 0.5f + charge_beam * 0.5f, PPPROJ * charge_beam, false);
	}

		/// <summary>
		/// Runs every frame of a special attack: shakes the camera by girl and, whenever
		/// special_refire runs out, fires one volley whose pattern depends on weapon and girl, then
		/// sets the next delay. Angles are offsets from the facing angle, and several sweep using
		/// special_timer or the elapsed time special_max - special_timer.
		/// </summary>
		public void SpecialAttackUpdate()
		{
			float angle, dur;
			Vector2 spawn_off = Vector2.zero;
			special_refire -= RGame.FRAMETIME_ACTUAL;
			switch (girl)
			{
				case PPGirl.BUTTERCUP:
					game.game_camera.PlayShake(CameraShakeType.STEEP_1, 0.1f, true);
					break;
				case PPGirl.BLOSSOM:
					game.game_camera.PlayShake(CameraShakeType.STEEP_1, 0.15f, true);
					break;
				case PPGirl.BUBBLES:
					game.game_camera.PlayShake(CameraShakeType.STEEP_1, 0.12f, true);
					break;
			}
			if (special_refire <= 0)
			{
				switch (weapon_current)
				{
					case PPGWeapon.ENERGY_BLAST:
						switch (girl)
						{
							case PPGirl.BUTTERCUP:
								// BUTTERCUP's blast alternates above and below the aim with an
								// angle of 0.8 times the time left: 1.28 at a 1.6 start, closing
								// toward 0, every 0.06.
								angle = special_timer * 0.8f;
								if (alternate)
								{
									game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left), (facing_right ? 1.5707964f : 4.712389f) + angle, ProjectileType.PLAYER_BLAST, 0, 0, true);
								}
								else
								{
									game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left), (facing_right ? 1.5707964f : 4.712389f) - angle, ProjectileType.PLAYER_BLAST, 0, 0, true);
								}
								alternate = !alternate;
								special_refire = 0.06f;
								break;
							case PPGirl.BLOSSOM:

								// BLOSSOM fires forward and backward together with mirrored random
								// offsets every 0.12.
								angle = Random.Range(-0.1f, 0.1f);
								game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left), (facing_right ? 1.5707964f : 4.712389f) + angle, ProjectileType.PLAYER_BLAST, 0, 0, true);
								game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_left : fireoff_right), (facing_right ? 4.712389f : 1.5707964f) - angle, ProjectileType.PLAYER_BLAST, 0, 0, true);
								special_refire = 0.12f;
								break;
							case PPGirl.BUBBLES:
								// BUBBLES scatters shots up to 1.8 across the aim line with a tiny
								// angle jitter every 0.09.
								spawn_off.y = Random.Range(-1.8f, 1.8f);
								angle = Random.Range(-0.03f, 0.03f);
								game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left) + spawn_off, (facing_right ? 1.5707964f : 4.712389f) + angle, ProjectileType.PLAYER_BLAST, 0, 0, true);
								special_refire = 0.09f;
								break;
						}
						game.audio.PlayCue((int)SCue.P_SHOOT_BLAST, 1f, 0, false);
						break;
					case PPGWeapon.EYE_LASER:
						switch (girl)
						{
							case PPGirl.BUTTERCUP:
								// BUTTERCUP's laser fans a symmetric pair outward over time: 0.05
								// at start and 0.05 + 0.35 * 1.6 = 0.61 after 1.6.
								angle = (special_max - special_timer) * 0.35f + PPPROJ;
								dur = (facing_right ? 1.5707964f : 4.712389f) + angle;
								spawn_off = RGlobal.AngleToVector(dur) * 2;
								game.proj_manager.CreateProjectile(position + (facing_right ? firelaser_right : firelaser_left),
									dur,
									ProjectileType.PLAYER_LASER, 0, 0.5f, true);
								dur = (facing_right ? 1.5707964f : 4.712389f) + angle * -1f;
								spawn_off = RGlobal.AngleToVector(dur) * 2;
								game.proj_manager.CreateProjectile(position + (facing_right ? firelaser_right : firelaser_left),
									dur,
									ProjectileType.PLAYER_LASER, 0, 0.5f, true);
								special_refire = 0.14f;
								break;
							case PPGirl.BLOSSOM:
								// BLOSSOM's laser spread bound is 0.1 - 0.08 * special_timer, so
								// it widens as time runs out and reaches 0.1 at the end; shots
								// alternate between the front and rear higher offsets.
								angle = 0.1f - special_timer * 0.08f;
								angle = Random.Range(-angle, angle);
								if (alternate)
								{
									game.proj_manager.CreateProjectile(position + (facing_right ? firelaser_right2 : firelaser_left2),
										(facing_right ? 1.5707964f : 4.712389f) + angle,
										ProjectileType.PLAYER_LASER, 0, 0.5f, true);
								}
								else
								{
									game.proj_manager.CreateProjectile(position + (facing_right ? firelaser_left2 : firelaser_right2),
										(facing_right ? 4.712389f : 1.5707964f) - angle,
										ProjectileType.PLAYER_LASER, 0, 0.5f, true);
								}
								alternate = !alternate;
								special_refire = 0.07f;
								break;
							case PPGirl.BUBBLES:
								angle = Random.Range(-1f, 1f) * PPPROJ;
								game.proj_manager.CreateProjectile(position + (facing_right ? firelaser_right : firelaser_left),
									(facing_right ? 1.5707964f : 4.712389f) + angle,
									ProjectileType.PLAYER_LASER, 0, 0.5f, true);
								special_refire = 0.11f;
								break;
						}
						game.audio.PlayCue((int)SCue.P_SHOOT_LASER, 1f, 0, false);
						break;
					case PPGWeapon.GIRL_WAVE:
						// The wave sweeps across the aim: facing right, angle = -0.9 *
						// (special_max / 2 - special_timer) / special_max goes from +0.45 at start
						// to -0.45 at the end, mirrored when facing left.
						angle = (facing_right ? -0.9f : 0.9f) * (special_max * 0.5f - special_timer) / special_max;
						game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left), (facing_right ? 1.5707964f : 4.712389f) + angle, ProjectileType.PLAYER_WAVE, 0, 0, true);
						special_refire = 0.06f;
						game.audio.PlayCue((int)SCue.P_SHOOT_FIRE, 1f, 0, false);
						break;
					case PPGWeapon.GIRL_FIREBALL:

						// Fireballs alternate forward and backward every 0.03, with the cue only
						// on forward shots.
						angle = Random.Range(-0.25f, 0.25f);
						if (alternate)
						{
							game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left), (facing_right ? 1.5707964f : 4.712389f) + angle, ProjectileType.PLAYER_FIREBALL, 0, 0, true);
							game.audio.PlayCue((int)SCue.P_SHOOT_FIRE, 1f, 0, false);
						}
						else
						{
							game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_left : fireoff_right), (facing_right ? 4.712389f : 1.5707964f) - angle, ProjectileType.PLAYER_FIREBALL, 0, 0, true);
						}

						alternate = !alternate;
						special_refire = 0.03f;
						break;
					case PPGWeapon.GIRL_FREEZE:
						// The vertical spread bound starts at 1.5 and grows by the elapsed time;
						// each volley sends one shot above and one below centre, each angled by
						// 0.08 per unit of offset, mirrored when facing left.
						angle = 1.5f + (1 * (special_max - special_timer));
						spawn_off.y = Random.Range(0.01f, angle);
						dur = spawn_off.y * (facing_right ? 0.08f : -0.08f);
						game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left) + spawn_off,
							(facing_right ? 1.5707964f : 4.712389f) + dur,
							ProjectileType.PLAYER_FREEZE, 0, 0, true);
						spawn_off.y = Random.Range( -angle, -0.01f);
						dur = spawn_off.y * (facing_right ? 0.08f : -0.08f);
						game.proj_manager.CreateProjectile(position + (facing_right ? fireoff_right : fireoff_left) + spawn_off,
							(facing_right ? 1.5707964f : 4.712389f) + dur,
							ProjectileType.PLAYER_FREEZE, 0, 0, true);
						special_refire = 0.1f;
						game.audio.PlayCue((int)SCue.P_SHOOT_ICE, 1f, 0, false);
						break;
				}
			}
		}

		public void FlipDirections()
		{
			facing_right = !facing_right;
		}

		Microsoft.Xna.Framework.FVector2 pre_velocity;
		/// <summary>
		/// Base streak size used by PunchParticles and DoBash.
		/// </summary>
		Vector2 streak = new Vector2(0.15f, 1.6f);

		/// <summary>
		/// Bash cooldown; CollisionReaction ignores contacts for bashing while it is positive.
		/// </summary>
		public float bash_timer;

		public PlayerAnim anim_current;
		/// <summary>
		/// anim_subframe is the frame within the current animation and anim_sub_ticks counts
		/// updates spent on it; PlayAnim sets ticks to -1 so the first update brings them to 0.
		/// </summary>
		public int anim_subframe;
		public int anim_sub_ticks;
		public bool anim_loop;
		/// <summary>
		/// Absolute frame index: the animation's start frame plus anim_subframe, or DEAD_FRAME
		/// while dead.
		/// </summary>
		public int anim_frame_out;
		/// <summary>
		/// While positive, UpdateAnim keeps the override animation instead of picking a default,
		/// ProcessInput stops the stick from changing walking facing, and PlayPunchAnim does
		/// nothing.
		/// </summary>
		public float override_timer;
		public int tex_index;

		/// <summary>
		/// While positive, Update runs ProcessInput at input_block_speed and ProcessInput skips its
		/// damping.
		/// </summary>
		public float input_block_timer;
		public float input_block_speed;

		/// <summary>
		/// OnCollision handler for the player fixture, which only acts on projectiles. A shield
		/// above level 1 spawns a player shot along the incoming velocity with slight jitter. A
		/// dash with DASH_PROJ punches a punchable projectile away; otherwise the projectile
		/// damages the player and is destroyed. It returns true in every case, so the contact
		/// proceeds.
		/// </summary>
		public bool CollisionPreReaction(Fixture f1, Fixture f2, FarseerPhysics.Dynamics.Contacts.Contact contact)
		{
			// Projectile Collision

			pre_velocity = body.LinearVelocity;
			if (f2.UserData != null)
			{
				PhysicsUserData d2 = (PhysicsUserData)(f2.UserData);
				switch (d2.obj_type)
				{
					case (int)ObjectType.PROJECTILE:
						if (shield && power_level[1] > 1)
						{
							Projectile p = game.proj_manager.proj[d2.obj_num];
							var vel = p.body.LinearVelocity;
							float angle = RGlobal.VectorToAngle(vel.ToUVec());
							game.proj_manager.CreateProjectile(p.position , angle + Random.Range(-0.07f, 0.07f), ProjectileType.PLAYER_SHIELD, 0, 0, true);
						}

						if (dashing && upgrade_level[(int)PUpg.DASH_PROJ] > 0 && game.proj_manager.proj[d2.obj_num].punchable)
						{
							PunchProj(game.proj_manager.proj[d2.obj_num], position);
						}
						else
						{
							// ApplyProjDamage skips damage while invulnerable, but the projectile
							// is destroyed regardless.
							ApplyProjDamage(game.proj_manager.proj[d2.obj_num]);
							game.proj_manager.proj[d2.obj_num].Destroy(false);
					}
						break;
				}

				
				
		}
			
			return true;
		}
	/// <summary>
	/// AfterCollision handler that detects bash impacts. Outside the cooldown a contact counts as
	/// solid if it is untagged geometry whose strongest normal has a horizontal part above 0.02, so
	/// floors and ceilings do not count, or if it is a PROPTER or an enemy. A solid hit during a
	/// bash dash with DASH_BASH triggers DoBash 3 units ahead, passing the enemy slot when one was
	/// hit.
	/// </summary>
	public void CollisionReaction(Fixture f1, Fixture f2, FarseerPhysics.Dynamics.Contacts.Contact contact)
		{
			no_touch = false;

			if (bash_timer <= 0)
			{
				bool is_ground = false;
				int enemy_num = -1;
				if (f2.UserData == null)
				{
					is_ground = true;

					float test_normal = 0;
					float test;
					Microsoft.Xna.Framework.FVector2 pre_normal = Microsoft.Xna.Framework.FVector2.Zero;
					// Only the point with the largest normal impulse fetches the world normal; if
					// every impulse is zero the normal stays zero and untagged geometry is not
					// treated as solid.
					for (int i = 0, c = contact.Manifold.PointCount; i < c; i++)
					{
						test = Mathf.Abs(contact.Manifold.Points[i].NormalImpulse);
						if (test > test_normal)
						{
							test_normal = test;
							FarseerPhysics.Common.FixedArray2<Microsoft.Xna.Framework.FVector2> vectors;
							contact.GetWorldManifold(out pre_normal, out vectors);
						}
					}


					if (Mathf.Abs(pre_normal.X) <= 0.02f)
					{
						is_ground = false;
					}

				}
				else if (f2.UserData != null)
				{
					PhysicsUserData d2 = (PhysicsUserData)(f2.UserData);
					if (d2.obj_type == (int)ObjectType.PROPTER)
					{
						is_ground = true;
					}
					else if (d2.obj_type == (int)ObjectType.ENEMY)
					{
						is_ground = true;
						enemy_num = d2.obj_num;
					}
				}


				if (is_ground && bash_dash && dashing && upgrade_level[(int)PUpg.DASH_BASH] > 0)
				{
					Vector2 punch_pos = position + Vector2.right * (facing_right ? 3f : -3f);
					DoBash(punch_pos, enemy_num);
				}
			}
		}

		/// <summary>
		/// Bash impact: particles, an enemy explosion with larger arguments above punch level 1, a
		/// shove to a hit enemy, a NUKE sweep within 12, a prop explosion, the wall-bash animation
		/// with a 0.3 input block at speed 0.25, camera shake and a 0.1 cooldown. bash_dash is
		/// cleared here until PlayDefaultMove sets it again.
		/// </summary>
		public void DoBash(Vector2 pos, int enemy_num)
		{
			game.pm_back.RadialStreaks2((int)PartFX.C_RING1_FADE, pos, 8 + UnityManager.IPARTICLE * 2, 0.2f, 0.35f, 0, 0.001f, streak, streak * PPPROJ, C_trail1, C_trail2, 1f, 2, 2.5f);
			game.pm_front.RadialStreaks2((int)PartFX.C_RING1_FADE, pos, BOOSTER_GOAL + UnityManager.IPARTICLE * 2, SHRINK_DEFAULT, 0.5f, 0, 0.001f, streak, streak * 0.02f, C_trail1, C_trail2, 1f, 1.5f, 2f);
			game.pm_ring.FullRingFlash((int)PartFX.C_RING4, pos, 1f, 0.3f, 0.5f, -0.02f, C_trail2, 1f, C_trail1, 0.5f, 0.5f);

			if (upgrade_level[(int)PUpg.PUNCH] > 1)
				game.pm_ring.FullRingFlash((int)PartFX.C_RING4, pos, 1.2f, 0.35f, 0.3f, -0.01f, C_trail2, 1f, C_trail2, 0.5f, 0.45f);

			game.EnemyExplosion(pos, 40, upgrade_level[(int)PUpg.PUNCH] > 1 ? 70 : 50, -20, upgrade_level[(int)PUpg.PUNCH] > 1 ? 600 : 500, false);

			// An enemy that is below zero HP or thrown triggers AchieveAdd; the shove is 10 along
			// the facing times the enemy's punch_push.
			if (enemy_num > -1)
			{
				if (game.enemy_manager.enemy[enemy_num].hit_points <0 || game.enemy_manager.enemy[enemy_num].thrown)
					game.achieve_manager.AchieveAdd(8);
				Microsoft.Xna.Framework.FVector2 push_vector = Microsoft.Xna.Framework.FVector2.UnitX * (facing_right ? 10 : -10);
				game.enemy_manager.enemy[enemy_num].body.LinearVelocity += push_vector * game.enemy_manager.enemy[enemy_num].punch_push;
			}

			// Pheonix Punch Attack

			if (upgrade_level[(int)PUpg.NUKE] > 0)
			{
				bool success = false;
				float dist, close_dist = 12;
				Vector2 dir;

				// Find closest Projectiles

				for (int i = 0; i < ProjectileManager.MAX_PROJS; i++)
				{
					if (game.proj_manager.proj[i].alive && game.proj_manager.proj[i].punchable)
					{
						PunchProj(game.proj_manager.proj[i], pos, close_dist);
					}
					else if (game.proj_manager.proj[i].alive && !game.proj_manager.proj[i].team_player && upgrade_level[(int)PUpg.NUKE] > 0)
					{
						var proj = game.proj_manager.proj[i];
						dir = proj.position - pos;
						dist = dir.magnitude - proj.height;
						if (dist < close_dist * 0.85f)
						{
							proj.Destroy(false);
							success = true;
						}
					}
				}

				if (success)
				{
				game.pm_front.Single2((int)PartFX.TRI_CIRCLE_FADE, pos + Vector2.right * (facing_right ? 1.5f : -1.5f), Vector2.zero, 0, 0, 0, 0, 0, Vector2.one * 0.5f, Vector2.one * 0.15f, C_trail1 * SHRINK_INVERT, C_trail2, 1f, 3, false);

				game.pm_ring.FullRingFlash((int)PartFX.C_RING4, pos + Vector2.right * (facing_right ? 1.5f : -1.5f), 1.5f, 0.2f, 1f, -0.04f, C_trail2, 1.2f, C_trail1 * 0.7f, 1f, 2.5f);
					game.audio.PlayCue((int)SCue.DING, 1f, 0.3f, false);
				}
			}


			PlaySoundAttack();
			game.audio.PlayCue((int)SCue.EXPLODE_SMALL, 1f, 0, false);
			game.PropExplosion(pos, 30, upgrade_level[(int)PUpg.PUNCH] > 1 ? 85 : 60, upgrade_level[(int)PUpg.PUNCH] > 1 ? 1000 : 800);
			PlayOverrideAnim(PlayerAnim.FLY_WALL_BASH, 0.3f, 0.3f);
			game.game_camera.PlayShake(CameraShakeType.SIDEWAYS_1, 2f, false);
			bash_timer = 0.1f;
			bash_dash = false;
			input_block_speed = 0.25f;
		}

		/// <summary>
		/// When vulnerable, velocity is scaled by the projectile's push_dampen and an impulse along
		/// its velocity times push is applied before damage; invulnerable players are not pushed at
		/// all.
		/// </summary>
		public void ApplyProjDamage(Projectile proj)
		{
			if (!invulnerable)
			{
				body.LinearVelocity *= proj.push_dampen;
				body.ApplyLinearImpulse(proj.body.LinearVelocity * (proj.push * 1f));
				ApplyDamage(proj.damage);
			}
		}
		/// <summary>
		/// Returns true when not invulnerable, even if ApplyDamage then ignores the hit (debug
		/// invulnerability, console, damage of 2 or less); invulnerable players still take half the
		/// push.
		/// </summary>
		public bool ApplyImpactDamage(float damage, Microsoft.Xna.Framework.FVector2 push)
		{
			if (!invulnerable)
			{
				body.LinearVelocity += push;
				ApplyDamage(damage);
				return true;
			}
			else
			{
				body.LinearVelocity += push* 0.5f;
			}
			return false;
		}
		/// <summary>
		/// Explosions halve velocity and apply the push even through invulnerability; only the
		/// damage is skipped.
		/// </summary>
		public void ApplyDamageExplosion(float damage, Vector2 push)
		{
			body.LinearVelocity *= 0.5f;
			body.ApplyLinearImpulse(push.ToFVec());

			if (!invulnerable)
			{
				ApplyDamage(damage);
			}
		}

		/// <summary>
		/// The impulse is 100 times the body's mass, pointing away from the side the laser's x lies
		/// on, and damage is 40 times the difficulty factor.
		/// </summary>
		public void ApplyDamageLaser(Vector2 pos)
		{
			Microsoft.Xna.Framework.FVector2 push_vector = Microsoft.Xna.Framework.FVector2.UnitX * 100;
			if (pos.x > position.x) push_vector.X *= -1;
			body.ApplyLinearImpulse(push_vector * body.Mass);

			if (!invulnerable)
			{
				ApplyDamage(40 * game.d_laser_damage[game.diff_level]);
			}
		}

		/// <summary>
		/// Ignores damage of 2 or less and any hit while invulnerable, in debug invulnerability or
		/// during the console sequence. Input blocks for the remaining block plus 0.1 + 2% of
		/// damage, capped at 0.5, so 20 damage from zero gives 0.5. TOUGHNESS cuts damage by 20%,
		/// and invulnerability lasts (0.75 + 0.05 * damage) times the difficulty factor, 1.75 for
		/// 20 damage before scaling.
		/// </summary>
		public void ApplyDamage(float damage)
		{
			if (!invulnerable && !debug_inv && console_timer <= 0 && damage > 2)
			{
				input_block_timer = Mathf.Min(0.5f, input_block_timer + (0.1f + (damage * 0.02f))); // Block controls after heavy hurt
				power_timer = input_block_timer;
				hit_points -= damage * (booster_active[(int)PPGBooster.TOUGHNESS] ? 0.8f : 1f);
				Flinch(input_block_timer);
				invulnerable = true;
				invuln_timer = (0.75f + (damage * PPPROJ)) * game.d_player_flash[game.diff_level];
				health_flash = Mathf.Max(health_flash, 0.3f + damage * 0.03f);
				health_flash = Mathf.Min(1, health_flash);

				// Death needs HP below zero, so landing on exactly 0 survives.
				if (hit_points < 0)
				{
					Die();
				}
				else
					PlaySoundDamage(damage);
			}
		}

		/// <summary>
		/// Sets dead so Update switches to UpdateDead, silences voices and zeroes voice_blocking so
		/// the heavy damage voice is not suppressed, adds -5 to vertical velocity, plays the girl's
		/// death cue and zeroes invuln_timer so the death fade starts from 0.
		/// </summary>
		public void Die()
		{
			dead = true;
			game.audio.KillAllVoices();
			game.game_camera.PlayShake(CameraShakeType.LONG_2, 2f, false);
			voice_blocking = 0;
			PlaySoundDamage(100);
			body.LinearVelocity += Microsoft.Xna.Framework.FVector2.UnitY * -5;
			switch (girl)
			{

				case PPGirl.BUTTERCUP:
					game.audio.PlayCue((int)SCue.P_DIE_BUTTERCUP, 1f, -0.15f, false);
					break;
				case PPGirl.BLOSSOM:
					game.audio.PlayCue((int)SCue.P_DIE_BLOSSOM, 1f, -0.15f, false);
					break;
				case PPGirl.BUBBLES:
					game.audio.PlayCue((int)SCue.P_DIE_BUBBLES, 1f, -0.15f, false);
					break;
			}

			invuln_timer = 0;
			game.pm_ring.FullRingFlash((int)PartFX.C_RING4, position, 1f, 0.3f, 1f, -0.02f, C_trail2, 1f, C_trail1, 0.5f, 0.7f);
			game.pm_ring.FullRingFlash((int)PartFX.C_RING4, position, 1.5f, SHRINK_DEFAULT, 0.5f, -0.012f, C_trail2, 1f, C_trail1, 0.5f, TURN_WAIT_DEFAULT);

		}


		// Animations

		PlayerAnim debug_anim;

		/// <summary>
		/// Set by PlayDefaultMove during a fast forward flying dash and cleared at the start of
		/// each PlayDefaultMove and by DoBash; CollisionReaction needs it to bash.
		/// </summary>
		public bool bash_dash;
		/// <summary>
		/// Consecutive default-animation picks spent in the walking fall animation; it lowers
		/// walking thrust while positive, scales the fall push and landing cue, and resets to 0 on
		/// landing.
		/// </summary>
		public int old_fall;

		public void InitAnim()
		{
			PlayDefaultMove();
		}

		/// <summary>
		/// Requesting the animation already playing does nothing unless forced, so defaults
		/// re-chosen every frame keep their progress.
		/// </summary>
		public void PlayAnim(PlayerAnim pa, bool loop, bool force_restart = false)
		{
			if (!force_restart && anim_current == pa) return; // Don't replay same anim
			anim_current = pa;
			anim_subframe = 0;
			anim_sub_ticks = -1;
			anim_loop = loop;
			anim_frame_out = GetAnimFrame();
		}

		/// <summary>
		/// Start index of the current animation in anim_sets[0] plus the subframe, e.g. start 100
		/// and subframe 2 give 102.
		/// </summary>
		public int GetAnimFrame()
		{
			int af = game.anim_sets[0].frame_start[(int)anim_current];
			af += anim_subframe;

			return af;
		}

		/// <summary>
		/// Each call adds a tick, and once ticks reach the frame's frame_hold the subframe
		/// advances, wrapping to 0 after the last frame. With frame_hold 3, the first frame after
		/// PlayAnim lasts four calls (from -1) and later frames three. Returns true only when a
		/// non-looping animation wraps.
		/// </summary>
		public bool UpdateCurrentAnim()
		{
			anim_sub_ticks++;
			if (anim_sub_ticks >= game.anim_sets[0].frames[GetAnimFrame()].frame_hold)
			{
				anim_subframe++;
				anim_sub_ticks = 0;
				if (anim_subframe >= game.anim_sets[0].frame_count[(int)anim_current])
				{
					anim_subframe = 0;
					if (!anim_loop) // Animation Complete! Go back to idle
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// While an override runs, the default animation is re-chosen only on the frame its timer
		/// expires; otherwise it is re-chosen every frame. When UpdateCurrentAnim reports a
		/// finished one-shot, anim_frame_out keeps its previous value that frame. Footstep cues
		/// play on the listed frames, subject to the audio cooldown check.
		/// </summary>
		public void UpdateAnim()
		{
			if (dead)
			{
				anim_frame_out = DEAD_FRAME;
				return;
			}
			// Animation
			if (override_timer > 0)
			{
				override_timer -= RGame.FRAMETIME_ACTUAL;
				if (override_timer <= 0)
				{
					PlayDefaultMove();
				}
			}
			else
			{
				PlayDefaultMove();
			}

			if (!UpdateCurrentAnim())
			{
				anim_frame_out = GetAnimFrame();

				if (FootstepFrame(anim_frame_out) && game.audio.CanPlaySoundWithCooldown((int)SCue.P_WALK, 0.3f))
				{
					game.audio.PlayCue((int)SCue.P_WALK, 0.3f + (speed * 0.01f), Random.Range(0.2f, 0.3f) + (speed* 0.005f), false);
				}
			}



		}
		/// <summary>
		/// Absolute frame indices that carry a footstep, so they depend on the frame table layout.
		/// </summary>
		public bool FootstepFrame(int frame)
		{
			switch (frame)
			{
				case 122:
				case 125:
				case 102:
				case 106:
				case 110:
				case 114:
				case 118:
				case 130:
				case 135:
				case 140:
					return true;
			}
			return false;
		}
		/// <summary>
		/// Both timers are overwritten rather than extended, so a new override replaces any
		/// remaining block and hold time.
		/// </summary>
		public void PlayOverrideAnim(PlayerAnim pa, float i_block = 0.2f, float o_timer = 0.2f)
		{
			input_block_timer = i_block;
			override_timer = o_timer;
			PlayAnim(pa, false);
		}

		public void PlayDefaultIdle()
		{
			if (CanFly())
			{
				PlayAnim(PlayerAnim.FLY_IDLE, true);
			}
			else
			{
				PlayAnim(PlayerAnim.WALK_IDLE, true);

			}
		}

		/// <summary>
		/// Chooses the looping base animation. Walking: falling faster than 14, or 17 when moving
		/// sideways above 15 and not already falling, plays the fall animation and counts old_fall;
		/// otherwise a landing cue follows more than one fall pick, then turn, idle, fast run or
		/// slow run is chosen. Flying: special and charge animations come first, then idle with no
		/// thrust, then forward, dash, back, down or up by the dominant thrust axis.
		/// </summary>
		public void PlayDefaultMove()
		{
			bash_dash = false;
			if (!CanFly()) // Walking
			{

				// Play the fall anim while dropping fast
				float vy = body.LinearVelocity.Y;
				// Two thresholds per state, 14 against 17 here and 13 against 17 for running, keep
				// a speed near one limit from flipping animations every frame.
				float fall_test = (anim_current == PlayerAnim.WALK_FALL || Mathf.Abs(body.LinearVelocity.X) < 15f) ? 14 : 17;
				if (vy > fall_test)
				{
					PlayAnim(PlayerAnim.WALK_FALL, true);
					old_fall++;
				}
				else
				{
					if (old_fall > 1)
					{
						game.audio.PlayCue((int)SCue.P_TOUCH_DOWN, 0.5f + (old_fall * 0.03f), 0, false);
					}
					old_fall = 0;
					// Turn around?
					if (body.LinearVelocity.X < -1.5f && accel_vec.x > 0.5f || body.LinearVelocity.X > 1.5f && accel_vec.x < -0.5f)
					{
						PlayAnim(PlayerAnim.WALK_TURN, true);
					}
					// Standing
					else if (facing_right && body.LinearVelocity.X < 1.75f || !facing_right && body.LinearVelocity.X > -1.75f)
					{
						PlayAnim(PlayerAnim.WALK_IDLE, true);
					}
					// Running
					else if (Mathf.Abs(body.LinearVelocity.X) > ((anim_current == PlayerAnim.WALK_FAST) ? 13f : 17f))
					{
						PlayAnim(PlayerAnim.WALK_FAST, true);
					}
					else
					{
						PlayAnim(PlayerAnim.WALK_SLOW, true);
					}
				}
			}
			else // Flying
			{
				if (special_timer > 0)
				{
					if (girl == PPGirl.BLOSSOM)
					{
						PlayAnim(PlayerAnim.FLY_SPECIAL_BOTH, true);
					}
					else
					{
						PlayAnim(PlayerAnim.FLY_SPECIAL_ONE, true);
					}
				}
				else if (charge_beam > CHARGE_MIN)
				{
					if (weapon_current == PPGWeapon.EYE_LASER)
						PlayAnim(PlayerAnim.FLY_LASER_CHARGE, true);
					else
						PlayAnim(PlayerAnim.FLY_SPECIAL_CHARGE, true);
				}
				else if (accel_vec == Vector2.zero)
				{
					PlayAnim(PlayerAnim.FLY_IDLE, true);
				}
				else if (Mathf.Abs(accel_vec.x) >= Mathf.Abs(accel_vec.y))
				{
					if ((accel_vec.x >= 0 && facing_right) || (accel_vec.x <= 0 && !facing_right))
					{
						// A forward dash faster than BASH_SPEED with DASH_BASH sets bash_dash,
						// which arms CollisionReaction for a bash.
						if (dashing && Mathf.Abs(body.LinearVelocity.X) > BASH_SPEED && upgrade_level[(int)PUpg.DASH_BASH] > 0)
						{
							bash_dash = true;
							PlayAnim(PlayerAnim.FLY_DASH, true);
						}
						else
						{
							PlayAnim(PlayerAnim.FLY_FORWARD, true);
						}
					}
					else
					{
						PlayAnim(PlayerAnim.FLY_BACK, true);
					}
				}
				else if (accel_vec.y >= 0)
				{
					PlayAnim(PlayerAnim.FLY_DOWN, true);
				}
				else
				{
					PlayAnim(PlayerAnim.FLY_UP, true);
				}
			}
		}

		/// <summary>
		/// Speed 0 stops movement input completely while the fall animation holds for the block
		/// time.
		/// </summary>
		public void Flinch(float time)
		{
			input_block_speed = 0;
			PlayOverrideAnim(CanFly() ? PlayerAnim.FLY_FALLING : PlayerAnim.WALK_FALL, time, time);
		}

		// Voice
		public GirlVoice[] gv = new GirlVoice[3];
		/// <summary>
		/// Set by BlockVoiceSound to a clip's length and counted down in Update; while positive
		/// every voice method except PlaySoundOhno is skipped.
		/// </summary>
		public float voice_blocking;


		/// <summary>
		/// Voice i is built for (PPGirl)i, so gv[(int)girl] finds the right set as long as the
		/// three girls have values 0 to 2.
		/// </summary>
		public void InitVoices()
		{
			for (int i = 0; i < 3; i++)
			{
				gv[i] = new GirlVoice(game, (PPGirl)i);
				gv[i].InitTaunt();
				gv[i].InitBaseSounds();
			}
		}
		public void PlaySoundTaunt(bool bonus = false)
		{
			if (voice_blocking <= 0)
				gv[(int)girl].MaybePlayTaunt(bonus);
		}
		public void PlaySoundAttack()
		{
			if (voice_blocking <= 0)
				gv[(int)girl].PlayAttack();
		}

		public void PlaySoundPowerAttack()
		{
			if (voice_blocking <= 0)
				gv[(int)girl].PlayPowerAttack();
		}

		public void PlaySoundDamage(float d)
		{
			if (voice_blocking <= 0)
			gv[(int)girl].PlayDmg(d);
		}

		public void PlaySoundOhno()
		{
			gv[(int)girl].PlayOhno();
		}

		public void BlockVoiceSound(int n)
		{
			voice_blocking = game.audio.GetClip(n).length;
		}
	}
}

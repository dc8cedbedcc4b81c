/*
 * Create prepares a Projectile for one flight. It resets its fields, picks per-type size, damage,
 * speed, lifetime, textures and colors, and scales the result by a player booster or by
 * difficulty. It then builds a dynamic Farseer body with an elliptical fixture and launches it
 * with an impulse. Each frame, Update copies the body's position and rotation back, counts down
 * live_timer and runs the per-type motion or particle work. Destroy is reached by timeout, by
 * CollisionPreReaction or by ConvertToPlayer; it spawns end effects and explosions, may create
 * follow-up projectiles, and removes the body. Destroy acts only while alive is set, so
 * game.proj_manager.num_projs is decremented at most once per Create.
 */
using UnityEngine;
using Microsoft.Xna.Framework;
using FarseerPhysics;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Factories;
using FarseerPhysics.Collision;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Collision.Shapes;

namespace Ralvelia {
	/// <summary>
	/// Covers both player and enemy shots. team_player decides which collision categories the
	/// fixture gets and whether Create applies booster or difficulty scaling.
	/// </summary>
	public class Projectile : PhysObj {
		public ProjectileType type;
		/// <summary>
		/// Tags the fixture's user data. Update also uses it (proj_num%2, proj_num%3) to spread
		/// particle emission across projectiles.
		/// </summary>
		public int proj_num;
		/// <summary>
		/// Passed to SetInitialPhysics by Create. The fixture itself is an ellipse sized by
		/// col_width and col_height.
		/// </summary>
		public Vector2[] coll_hull; //body verts
		public bool team_player;
		/// <summary>
		/// Scales many per-type values in Create, for example PLAYER_LASER damage
		/// 25.5+7.5*sub_type. It also sets the PLAYER_WAVE base width in Update.
		/// </summary>
		public int sub_type; //0,1,2,3
		public float push;
		public float push_dampen;
		public float stun;
		public float damage;
		/// <summary>
		/// Seconds left to live. Update subtracts RGame.FRAMETIME_ACTUAL each frame and calls
		/// Destroy once this reaches zero or below.
		/// </summary>
		public float live_timer;
		/// <summary>
		/// Visual size. col_width and col_height are the x and y radii given to
		/// FixtureFactory.AttachEllipse, and -1 in Create means derive them from width and height.
		/// </summary>
		public float width;
		public float height;
		public float col_width;
		public float col_height;
		public float initial_speed;
		/// <summary>
		/// When set, CollisionPreReaction neither destroys the projectile nor keeps the contact for
		/// object types other than enemy, prop, player and projectile. Only PLAYER_WAVE sets it.
		/// </summary>
		public bool pass_thru;
		/// <summary>
		/// Set only for ENEMY_GRENADE and ENEMY_MISSILE, the enemy types that ConvertToPlayer turns
		/// into player versions.
		/// </summary>
		public bool punchable;
		public float gravity_scale;
		public bool freezes; //freezes body when it hits physobj or enemy
		public bool fireball;
		public Color color1;
		public Color color2;
		public Color color3;
		public Color color4;
		public int tex_index;
		public int tex_index2;
		public Vector2 t2_scale;
		/// <summary>
		/// PLAYER_BLAST uses this as a per-frame scale step that decays by 0.93. PLAYER_FIREBALL
		/// adds it to its horizontal speed every frame.
		/// </summary>
		public float growth; //speed at which proj changes size, used for explosions
		public float alpha;
		public float pulse; //calculated sin, avoids multiple calcs
		/// <summary>
		/// Base streak size for RadialStreaks2 in the ENEMY_BEAM and PLAYER_LASER end effects,
		/// passed together with a 0.05 multiple of itself.
		/// </summary>
		Vector2 streak = new Vector2(0.15f, 1.6f);
		/// <summary>
		/// For missiles, Update sets this to a point 2.2 units behind the body along its facing,
		/// where the exhaust particles spawn.
		/// </summary>
		public Vector2 glow_offset = Vector2.zero;
		#region unpacked variables
		FVector2 pre_velocity;
		#endregion
		/// <summary>
		/// Only binds the game and proj_num. The projectile stays inactive (alive false) until
		/// Create is called.
		/// </summary>
		public Projectile(RGame g, int p_num) {
			game = g;
			proj_num = p_num;
			alive = false;
			team_player = true;
		}
		//for text flash
		public int GetVarietyType() {
			switch(type) {
				case ProjectileType.PLAYER_BLAST:
				case ProjectileType.PLAYER_BLAST_SPLIT:
					return 0;
				case ProjectileType.PLAYER_LASER:
					return 1;
				case ProjectileType.PLAYER_FIREBALL:
					return 2;
				case ProjectileType.PLAYER_WAVE:
					return 3;
				case ProjectileType.PLAYER_FREEZE:
					return 4;
				default:
					return -1;
			}
		}
		/// <summary>
		/// The alive guard makes repeat calls no-ops. With quick set, all effects, explosions,
		/// sounds and the blast split are skipped, and only the bookkeeping and body removal run.
		/// </summary>
		public void Destroy(bool quick=false) {
			if(alive) {
				if(!quick) {
					switch(type) {
						case ProjectileType.ENEMY_BEAM:
							// sq is declared here, but switch sections share one scope, so later
							// cases reuse it. Each of those cases sets both components before
							// passing sq on.
							var sq = new Vector2(1.2f, 1.2f);
							game.pm_front.RadialStreaks2(33, position, 8+UnityManager.IPARTICLE*4, 0.25f, 0.45f, 0f, 0.001f, streak, streak*0.05f, game.C_bad1, game.C_bad2, 1f, 2.5f, 3.5f);
							game.pm_front.Single2(35, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.07f, game.C_bad2, game.C_bad4, 1f, 3.5f, true);
							break;
						case ProjectileType.ENEMY_RINGWAVE:
							sq = new Vector2(1.2f, 1.2f);
							game.pm_front.Single2(19, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.08f, game.C_bad3, game.C_bad4, 1f, 2.5f, false);
							game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.04f, game.C_bad2, game.C_bad3, 1f, 2f, false);
							break;
						case ProjectileType.ENEMY_HOMING:
							sq = new Vector2(1.2f, 1.2f);
							game.pm_front.RadialSparks(17, position, 14, 0.12f, 0.25f, 0.002f, 0.12f, 0.15f, 0.01f, game.C_bad3, game.C_bad2, 1f, 1.7f, 2.3f);
							game.pm_front.Single2(19, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.07f, game.C_bad3, game.C_bad4, 1f, 2.5f, false);
							game.pm_front.Single2(35, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.04f, game.C_bad2, game.C_bad4, 1f, 2f, true);
							break;
						case ProjectileType.ENEMY_BALL:
							sq = Vector2.one;
							game.pm_front.RadialSparks(17, position, 12, 0.12f, 0.2f, 0.002f, 0.12f, 0.15f, 0.01f, game.C_bad0, game.C_bad2, 1f, 1.7f, 2.3f);
							game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.05f, game.C_bad2, game.C_bad4, 1f, 2.5f, false);
							break;
						case ProjectileType.ENEMY_WAVE:
							sq.y = height*0.75f;
							sq.x = width*0.55f;
							game.pm_front.Single2(19, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.07f, game.C_bad0, game.C_bad3, 1f, 2.5f, false);
							game.pm_front.Single2(35, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.04f, game.C_bad1, game.C_bad3, 1f, 2f, true);
							break;
						case ProjectileType.PLAYER_BLAST:
							// Splits are placed half the current width above and below along world
							// up, not along the heading. Update grows width, so a blast grown from
							// 2.5 to 4 puts them 2 units to either side.
							var sv = Vector2.up * (width*0.5f);
							sq.y = height*0.75f;
							sq.x = width*0.55f;
							// Angles the two splits 0.2 radians apart in total. The sign flips at
							// rotation PI, which swaps which split turns which way.
							float rtp = rotation < Mathf.PI ? 0.1f : -0.1f;
							game.pm_front.RadialSparks(35, position, 10+UnityManager.IPARTICLE*5, 0.08f, 0.23f, 0.002f, 0.12f, 0.15f, 0.01f, game.C_nrg1, game.C_nrg3, 1f, 1.7f, 2.3f);
							game.pm_front.Single2(33, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.02f, game.C_nrg1, game.C_nrg4, 1f, 3.5f, true);
							game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.05f, game.C_nrg0, game.C_nrg3, 1f, 3f, false);
							// Both splits are created while this projectile is still alive, with
							// zero offset, vfx on, and this projectile's sub_type.
							game.proj_manager.CreateProjectile(position+sv, rotation+rtp, ProjectileType.PLAYER_BLAST_SPLIT, sub_type, 0f, true);
							game.proj_manager.CreateProjectile(position-sv, rotation-rtp, ProjectileType.PLAYER_BLAST_SPLIT, sub_type, 0f, true);
							break;
						case ProjectileType.PLAYER_BLAST_SPLIT:
							sq.y = height*0.85f;
							sq.x = width*0.65f;
							// alpha ramps from 0.2 toward 1 in Update, so a split that dies early
							// throws fewer sparks. For example, with IPARTICLE 0 and alpha 0.5,
							// (int)(7*0.5) gives 3.
							game.pm_front.RadialSparks(16, position, (int)((7+UnityManager.IPARTICLE*3)*alpha), 0.06f, 0.2f, 0.002f, 0.12f, 0.15f, 0.01f, game.C_nrg1, game.C_nrg3, 1f, 1.7f, 2.3f);
							game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*0.05f, game.C_nrg0, game.C_nrg3, alpha, 3f, false);
							break;
						case ProjectileType.ENEMY_MISSILE:
							game.pm_front.RadialSparks(35, position, 15+UnityManager.IPARTICLE*5, 0.1f, 0.17f, 0.00025f, 0.2f, 0.25f, 0.02f, game.C_bad0, game.C_bad3, 1f, 1.3f, 1.7f);
							game.pm_ring.FullRingFlash(9, position, 0.25f, 0.2f, 1f, -0.04f, game.C_bad4, 1.2f, game.C_bad1, 1f, 2.5f);
							game.game_camera.PlayShake(CameraShakeType.STEEP_0, 0.25f);
							// Enemy explosives hurt the player through PlayerExplosion, and every
							// explosive type also hits props through PropExplosion.
							game.PlayerExplosion(position, 17f, 18f, -10f, 500f);
							game.PropExplosion(position, 20f, 30f, 300f);
							game.audio.PlayCuePos(40, position, 0.6f, 0.3f);
							break;
						case ProjectileType.PLAYER_MISSILE:
							game.pm_front.RadialSparks(35, position, 15+UnityManager.IPARTICLE*5, 0.1f, 0.17f, 0.00025f, 0.2f, 0.25f, 0.02f, game.C_laser1, game.C_laser3, 1f, 1.3f, 1.7f);
							game.pm_ring.FullRingFlash(9, position, 0.25f, 0.2f, 1f, -0.04f, game.C_laser3, 1.2f, game.C_laser1, 1f, 2.5f);
							game.game_camera.PlayShake(CameraShakeType.STEEP_0, 0.25f);
							// Player missiles and grenades call EnemyExplosion instead, so the
							// same kind of blast damages the other side.
							game.EnemyExplosion(position, 25f, 40f, -10f, 500f, true);
							game.PropExplosion(position, 20f, 40f, 300f);
							game.audio.PlayCuePos(41, position, 0.8f, 0.5f);
							game.audio.PlayCuePos(25, position, 0.6f, 0.5f);
							break;
						case ProjectileType.ENEMY_GRENADE:
							game.pm_front.RadialSparks(35, position, 15+UnityManager.IPARTICLE*10, 0.15f, 0.25f, 0.00025f, 0.3f, 0.35f, 0.025f, game.C_bad1, game.C_bad2, 1f, 1.35f, 1.7f);
							game.pm_front.RadialSparks(35, position, 15+UnityManager.IPARTICLE*10, 0.33f, 0.37f, 0.00015f, 0.25f, 0.3f, 0.007f, game.C_bad1, game.C_bad4, 1f, 1.3f, 1.5f);
							game.pm_ring.FullRingFlash(9, position, 0.25f, 0.3f, 1.1f, -0.04f, game.C_bad3, 1.4f, game.C_bad1, 1.2f, 2.2f);
							game.pm_ring.FullRingFlash(9, position, 0.3f, 0.6f, 0.6f, -0.03f, game.C_bad1, 1f, game.C_bad0, 0.9f, 3.2f);
							game.game_camera.PlayShake(CameraShakeType.STEEP_2, 0.45f);
							game.PlayerExplosion(position, 22f, 20f, -10f, 1000f);
							game.PropExplosion(position, 25f, 40f, 600f);
							game.audio.PlayCuePos(40, position, 1f, 0f);
							game.audio.PlayCuePos(25, position, 0.8f, 0.2f);
							break;
						case ProjectileType.PLAYER_GRENADE:
							game.pm_front.RadialSparks(35, position, 15+UnityManager.IPARTICLE*10, 0.15f, 0.25f, 0.00025f, 0.3f, 0.35f, 0.025f, game.C_laser1, game.C_laser3, 1f, 1.35f, 1.7f);
							game.pm_front.RadialSparks(35, position, 15+UnityManager.IPARTICLE*10, 0.33f, 0.37f, 0.00015f, 0.25f, 0.3f, 0.007f, game.C_laser1, game.C_laser4, 1f, 1.3f, 1.5f);
							game.pm_ring.FullRingFlash(9, position, 0.25f, 0.3f, 1.1f, -0.04f, game.C_laser3, 1.4f, game.C_laser1, 1.2f, 2.2f);
							game.pm_ring.FullRingFlash(9, position, 0.3f, 0.6f, 0.6f, -0.03f, game.C_laser1, 1f, game.C_laser0, 0.9f, 3.2f);
							game.game_camera.PlayShake(CameraShakeType.STEEP_2, 0.45f);
							game.EnemyExplosion(position, 30f, 50f, -15f, 1000f, true);
							game.PropExplosion(position, 25f, 60f, 800f);
							game.audio.PlayCuePos(41, position, 1f, 0f);
							game.audio.PlayCuePos(25, position, 1f, 0.2f);
							break;
						case ProjectileType.PLAYER_FIREBALL:
							game.pm_front.RadialSparks(35, position, 5+UnityManager.IPARTICLE*2, 0.1f, 0.16f, 0.002f, 0.15f, 0.2f, 0.01f, game.C_fire1, game.C_fire4, 1f, 1.3f, 1.5f);
							game.pm_front.RadialSparks(35, position, 5+UnityManager.IPARTICLE*2, 0.15f, 0.18f, 0.0015f, 0.25f, 0.25f, 0.032f, game.C_fire2, game.C_fire1, 1f, 1.5f, 1.7f);
							game.pm_ring.FullRingFlash(9, position, 0.25f, 0.2f, 1f, -0.04f, game.C_fire2, 1.2f, game.C_fire0, 1f, 2.5f);
							game.EnemyExplosion(position, 25f, 30f, 0f, 350f, false);
							game.PropExplosion(position, 20f, 30f, 300f);
							break;
						case ProjectileType.PLAYER_FREEZE:
							game.pm_front.RadialSparks(34, position, 12+UnityManager.IPARTICLE*3, 0.15f, 0.2f, 0.005f, 0.3f, 0.4f, 0.05f, game.C_ice1, game.C_ice3, 1f, 2f, 3.5f);
							game.pm_front.Single2(35, position, Vector2.zero, 0f, 0f, 0f, 0f, 0f, Vector2.one*0.2f, Vector2.one*0.15f, game.C_ice3, game.C_ice4, 1f, 2.5f, true);
							game.pm_front.RadialSparksRandomRot(29, position, 3+UnityManager.IPARTICLE*2, 0.05f, 0.15f, 0.001f, 0.6f, 1f, 0.08f, game.C_ice0, game.C_ice4, 1f, 2f, 3f);
							break;
						case ProjectileType.PLAYER_LASER:
							game.pm_front.RadialStreaks2(33, position, 6+UnityManager.IPARTICLE*2, 0.4f, 0.45f, 0f, 0.001f, streak, streak*0.05f, game.C_laser1, game.C_laser3, 1f, 3f, 3.5f);
							game.pm_front.RadialSparks(34, position, 6+UnityManager.IPARTICLE*2, 0.08f, 0.1f, 0.001f, 0.2f, 0.25f, 0.01f, game.C_laser2, game.C_laser4, 1f, 2f, 3f);
							game.pm_front.Single2(35, position, Vector2.zero, 0f, 0f, 0f, 0f, 0f, Vector2.one*0.2f, Vector2.one*0.2f, game.C_laser1, game.C_laser4, 1f, 4f, true);
							break;
						case ProjectileType.PLAYER_WAVE:
							sq.x = width;
							sq.y = height;
							// The wave's end effect goes to pm_back and is sized to its current
							// width and height, which oscillate in Update.
							game.pm_back.Single2(24, position, Vector2.zero, 3f, 0f, 0.02f, rotation, 0f, sq, sq*0.02f, game.C_wave1, game.C_wave3, 0.8f, 2.5f, false);
							game.pm_back.Single2(25, position, Vector2.zero, 1f, 0f, 0.02f, rotation, 0f, sq*0.8f, sq*-0.02f, game.C_wave2, game.C_wave4, 1f, 3.5f, false);
							break;
					}
				}
				// Runs for both quick and normal destruction, after any follow-up projectiles from
				// the switch have been created.
				alive = false;
				game.proj_manager.num_projs--;
				// The field still refers to the removed body afterwards; the next Create replaces
				// it through SetInitialPhysics.
				if(body != null) {
					game.phys_world.RemoveBody(body);
				}
			}
		}
		/// <summary>
		/// Resets every field it configures first, so values from an earlier Create on this object
		/// don't carry over. Then it overrides them per type, fills in collision radii and applies
		/// scaling. Physics setup comes last because the fixture is built from the final col_width,
		/// col_height, density and team_player.
		/// </summary>
		public void Create(Vector2 pos, float rot, ProjectileType pt, int st, float offset, bool vfx) {
			rotation = rot;
			var dir = RGlobal.AngleToVector(rot);
			//guarantee that offset is same as velocity direction; for visual reasons
			if(pt != ProjectileType.PLAYER_LASER) {
				// The laser skips the offset here and adds the same offset in its own case below.
				// That happens after its muzzle flash has been placed at the unshifted pos.
				position = pos+(offset*dir);
			} else {
				position = pos;
			}
			type = pt;
			sub_type = st; //usually level, used for damage/size/velocity
			alive = true;
			invulnerable = false;
			stun = 0f;
			alpha = 1f;
			size = 1f;
			density = 0.1f;
			bounce = 0f;
			stationary = false;
			dmg_push = 1f;
			angular_damping = 0f;
			linear_damping = 0f;
			gravity_scale = 0f;
			//defaults
			live_timer = 5f;
			punchable = false;
			//set before final actions
			damage = 10.1f;
			push = 1f;
			push_dampen = 1f;
			growth = 0f;
			//debug
			debug_text1 = string.Empty;
			debug_text2 = string.Empty;
			debug_text3 = string.Empty;
			width = 5f;
			height = 5f;
			// -1 marks "not set". After the switch, any value still negative becomes the matching
			// visual size minus 0.5.
			col_width = -1f;
			col_height = -1f;
			initial_speed = 80f;
			pass_thru = false;
			team_player = true;
			freezes = false;
			fireball = false;
			t2_scale.x = 0.75f;
			t2_scale.y = 0.75f;
			tex_index = 16;
			tex_index2 = -1;
			color1 = game.C_red;
			color2 = game.C_yellow;
			color3 = game.C_orange;
			color4 = game.C_pink;
			// Each case sets only what differs from the defaults. ENEMY_BEAM and ENEMY_RINGWAVE
			// keep the default live_timer of 5.
			switch(type) {
				case ProjectileType.PLAYER_BLAST:
				case ProjectileType.PLAYER_BLAST_SPLIT: //smaller splitted
					tex_index = 30;
					tex_index2 = 32;
					t2_scale.x = 0.85f;
					t2_scale.y = 0.7f;
					if(type == ProjectileType.PLAYER_BLAST_SPLIT) {
						damage = 7f;
						width = 2.5f;
						height = 1.5f;
						alpha = 0.2f;
						live_timer = UnityEngine.Random.Range(1.15f, 1.2f);
					} else {
						damage = 7f;
						growth = 0.05f;
						width = 2.5f;
						height = 1.5f;
						// Blast lifetime grows with level: sub_type 3 gives 0.55–0.6 seconds.
						live_timer = UnityEngine.Random.Range(0.4f, 0.45f)+sub_type*0.05f;
					}
					col_height = height;
					col_width = width-0.5f;
					initial_speed = 60f;
					push_dampen = 0.95f;
					push = 0.2f;
					stun = 0.02f;
					color1 = game.C_nrg1;
					color2 = game.C_nrg3;
					color3 = game.C_nrg2;
					color4 = game.C_nrg4;
					break;
				case ProjectileType.PLAYER_LASER:
					tex_index = 16;
					tex_index2 = 35;
					t2_scale.x = 0.7f;
					t2_scale.y = 0.8f;
					// Worked example at st 2: damage 40.5, width 0.3, height 4.5, and collision
					// radii 0.225 by 2.25.
					damage = 25.5f+7.5f*st;
					width = 0.25f+0.025f*st;
					height = 4f+0.25f*st;
					col_height = height*0.5f;
					col_width = width*0.75f;
					push_dampen = 0.85f;
					push = 1.5f+0.25f*st;
					initial_speed = 95f;
					stun = 0.05f;
					live_timer = UnityEngine.Random.Range(0.95f, 1f);
					// With vfx false, this type and the others that check vfx skip their spawn
					// flash. The splits created in Destroy always pass true.
					if(vfx) {
						game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, Vector2.one*0.5f, Vector2.one*0.2f, game.C_laser1, game.C_laser3, 0.8f, 5.5f, false);
					}
					position += offset*dir;
					color1 = game.C_laser1;
					color2 = game.C_laser2;
					color3 = game.C_laser3;
					color4 = game.C_laser4;
					break;
				case ProjectileType.PLAYER_FIREBALL:
					tex_index = 33;
					tex_index2 = 22;
					t2_scale.x = 0.7f;
					t2_scale.y = 0.7f;
					damage = 8f;
					width = 1.75f+0.075f*st;
					height = 1.75f+0.075f*st;
					push_dampen = 0.82f;
					push = 2f; //surprisingly effective
					initial_speed = UnityEngine.Random.Range(37f, 43f);
					growth = UnityEngine.Random.Range(1.2f, 1.5f);
					fireball = true;
					stun = 0.08f;
					live_timer = UnityEngine.Random.Range(1.15f, 1.2f);
					color1 = game.C_fire1;
					color2 = game.C_fire3;
					color3 = game.C_fire2;
					color4 = game.C_fire4;
					break;
				case ProjectileType.PLAYER_WAVE:
					tex_index = 23;
					tex_index2 = 25;
					t2_scale.x = 0.8f;
					t2_scale.y = 0.7f;
					damage = 4.5f+1f*st;
					width = 4f+0.2f*st;
					height = 1.25f+0.05f*st;
					push_dampen = 0.95f;
					push = 0.1f+0.25f*st;
					stun = 0.01f;
					initial_speed = 70f;
					live_timer = UnityEngine.Random.Range(1.05f, 1.1f);
					pass_thru = true;
					color1 = game.C_wave0;
					color2 = game.C_wave3;
					color3 = game.C_wave1;
					color4 = game.C_wave4;
					break;
				case ProjectileType.PLAYER_FREEZE:
					tex_index = 16;
					tex_index2 = 21;
					t2_scale.x = 1.3f;
					t2_scale.y = 1.3f;
					freezes = true;
					team_player = true;
					damage = 15f+5f*st;
					width = 0.8f+0.05f*st;
					height = 2.1f+0.15f*st;
					initial_speed = UnityEngine.Random.Range(70f, 80f);
					col_height = height-0.5f;
					col_width = width;
					push = 0.5f;
					push_dampen = 0.8f;
					stun = 0.2f;
					live_timer = UnityEngine.Random.Range(0.8f, 0.85f);
					//visual only
					pulse = UnityEngine.Random.Range(0f, Mathf.PI*2f);
					color1 = game.C_ice1;
					color2 = game.C_ice3;
					color3 = game.C_ice0;
					color4 = game.C_ice1;
					break;
				case ProjectileType.PLAYER_GRENADE:
				case ProjectileType.ENEMY_GRENADE:
					tex_index = 16;
					// game.opt_classic switches to an alternate texture index.
					tex_index2 = game.opt_classic ? 111 : 39;
					t2_scale.x = 0.9f;
					t2_scale.y = 0.9f;
					width = 2f;
					height = 2f;
					// Grenades are the only type given gravity (scale 1.8), and they get a 10
					// second life.
					initial_speed = UnityEngine.Random.Range(25f, 30f)+st*2f;
					gravity_scale = 1.8f;
					live_timer = 10f;
					if(type == ProjectileType.PLAYER_GRENADE) {
						damage = 15f;
						rot += UnityEngine.Random.Range(-0.2f, 0.2f);
						team_player = true;
						color1 = game.player.C_trail1;
						color2 = game.player.C_trail2;
						color3 = game.C_gray9;
						color4 = game.C_gray9;
					} else {
						damage = 25f;
						punchable = true;
						team_player = false;
						color1 = game.C_bad0;
						color2 = game.C_bad3;
						color3 = game.C_gray7;
						color4 = game.C_gray7;
						if(vfx) {
							game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, Vector2.one*1f, Vector2.one*0.1f, game.C_bad1, game.C_bad3, 1.5f, 4f, true);
						}
					}
					break;
				case ProjectileType.PLAYER_MISSILE:
				case ProjectileType.ENEMY_MISSILE:
					tex_index = -1;
					tex_index2 = game.opt_classic ? 110 : 40;
					t2_scale.x = 1.1f;
					t2_scale.y = 1.1f;
					width = 0.67f;
					height = 1.5f;
					col_width = 0.75f;
					col_height = 1.5f;
					// Missiles start slow (10–15 plus 2.5 per sub_type). Update pushes them
					// forward every frame, while linear_damping 0.6 holds back their speed.
					initial_speed = UnityEngine.Random.Range(10f, 15f)+sub_type*2.5f;
					linear_damping = 0.6f;
					angular_damping = 0.2f;
					if(type == ProjectileType.PLAYER_MISSILE) {
						damage = 10f;
						rot += UnityEngine.Random.Range(-0.4f, 0.4f);
						team_player = true;
						color1 = game.player.C_trail1;
						color2 = game.player.C_trail2;
						color3 = game.C_gray9;
						color4 = game.C_gray9;
					} else {
						damage = 20f;
						punchable = true;
						team_player = false;
						color1 = game.C_bad1;
						color2 = game.C_bad2;
						color3 = game.C_gray6;
						color4 = game.C_gray6;
						if(vfx) {
							game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, Vector2.one*1f, Vector2.one*0.1f, game.C_bad1, game.C_bad3, 1.5f, 4f, true);
						}
					}
					break;
				case ProjectileType.ENEMY_WAVE:
					tex_index = 30;
					tex_index2 = 32;
					t2_scale.x = 0.85f;
					t2_scale.y = 0.8f;
					damage = 10f;
					width = 3.5f;
					height = 1.25f;
					live_timer = 4f;
					col_height = height-0.25f;
					col_width = width-0.5f;
					// Enemy speeds here are base values scaled after the switch, for example
					// 35+5*2 = 45 at sub_type 2, times game.d_enemy_shots[game.diff_level].
					initial_speed = 35f+sub_type*5f;
					team_player = false;
					push = 10f;
					push_dampen = 0.8f;
					color1 = game.C_bad0;
					color2 = game.C_bad2;
					color3 = game.C_bad1;
					color4 = game.C_bad3;
					break;
				case ProjectileType.ENEMY_BEAM:
					tex_index2 = 38;
					tex_index = 38;
					t2_scale.x = 0.6f;
					t2_scale.y = 0.7f;
					damage = 15f;
					width = 0.5f;
					height = 3f;
					col_height = height*0.5f;
					col_width = width*0.75f;
					team_player = false;
					push = 12f;
					push_dampen = 0.7f;
					initial_speed = 40f+sub_type*5f;
					if(vfx) {
						game.pm_front.Single2(35, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, Vector2.one*0.8f, Vector2.one*0.25f, game.C_bad3, game.C_bad4, 1f, 5.5f, true);
					}
					color1 = game.C_bad0;
					color2 = game.C_bad2;
					color3 = game.C_bad1;
					color4 = game.C_bad3;
					break;
				case ProjectileType.ENEMY_HOMING:
					live_timer = 5f;
					tex_index = 35;
					tex_index2 = 15;
					t2_scale.x = 0.85f;
					t2_scale.y = 0.85f;
					width = 1.25f;
					height = 1.25f;
					col_width = 0.75f;
					col_height = 1f;
					initial_speed = UnityEngine.Random.Range(15f, 18f)+sub_type*5f;
					team_player = false;
					push = 8f;
					push_dampen = 0.7f;
					// This damping works against the per-frame steering toward the player in
					// Update.
					linear_damping = 0.275f;
					if(vfx) {
						game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, Vector2.one*1.8f, Vector2.one*0.15f, game.C_bad3, game.C_bad4, 1.3f, 6.5f, false);
					}
					color1 = game.C_bad3;
					color2 = game.C_bad4;
					color3 = game.C_bad1;
					color4 = game.C_bad2;
					break;
				case ProjectileType.ENEMY_BALL:
					tex_index = 16;
					tex_index2 = 34;
					t2_scale.x = 0.75f;
					t2_scale.y = 0.75f;
					width = 1.5f;
					height = 1.5f;
					col_width = 1f;
					col_height = 1f;
					initial_speed = UnityEngine.Random.Range(20f, 25f)+sub_type*5f;
					team_player = false;
					push = 8f;
					push_dampen = 0.7f;
					live_timer = UnityEngine.Random.Range(3f, 4f);
					if(vfx) {
						game.pm_front.Single2(18, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, Vector2.one*1.8f, Vector2.one*0.15f, game.C_bad1, game.C_bad3, 1.3f, 6.5f, false);
					}
					color1 = game.C_bad0;
					color2 = game.C_bad2;
					color3 = game.C_bad3;
					color4 = game.C_bad6;
					break;
				case ProjectileType.ENEMY_RINGWAVE:
					tex_index = 23;
					tex_index2 = 18;
					t2_scale.x = 0.8f;
					t2_scale.y = 0.8f;
					width = 2f;
					height = 2f;
					col_height = 1.5f;
					col_width = 1.5f;
					initial_speed = UnityEngine.Random.Range(25f, 30f)+sub_type*5f;
					team_player = false;
					push = 2f;
					push_dampen = 0.5f;
					if(vfx) {
						game.pm_front.Single2(50, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, Vector2.one*1.5f, Vector2.one*0.2f, game.C_bad1, game.C_bad3, 1.3f, 5.5f, false);
					}
					color1 = game.C_bad3;
					color2 = game.C_bad4;
					color3 = game.C_bad2;
					color4 = game.C_bad3;
					break;
			}
			// Fallback for types that left col_height at -1; for example, ENEMY_GRENADE's height
			// of 2 gives a radius of 1.5.
			if(col_height < 0f) {
				col_height = height-0.5f;
			}
			if(col_width < 0f) {
				col_width = width-0.5f;
			}
			// Player shots gain 20% damage while booster 2 is active (laser at st 2: 40.5 becomes
			// 48.6). Enemy shot speed and damage are scaled by per-difficulty tables indexed by
			// game.diff_level.
			if(team_player) {
				if(game.player.booster_active[2]) { //ants
					damage *= 1.2f;
				}
			} else {
				initial_speed *= game.d_enemy_shots[game.diff_level];
				damage *= game.d_enemy_shot_dmg[game.diff_level];
			}
			//setup physics
			SetInitialPhysics(coll_hull);
			// The impulse follows dir, which was computed from the rot argument at the top of
			// Create.
			ApplyImpulse((dir*initial_speed).ToFVec());
		}
		public void SetInitialPhysics(Vector2[] coll_verts) {
			// Creates a new body at the current position on every Create. AttachFixture adds the
			// ellipse and collision filter before the remaining body properties are copied from
			// fields.
			body = BodyFactory.CreateBody(game.phys_world, position.ToFVec());
			AttachFixture();
			body.BodyType = BodyType.Dynamic;
			body.Restitution = bounce;
			body.Friction = friction;
			body.AngularDamping = angular_damping;
			body.Rotation = rotation;
			body.LinearDamping = linear_damping;
			body.GravityScale = gravity_scale;
		}
		/// <summary>
		/// Creates a player-side projectile at the same spot with the given rot and sub_type 0:
		/// PLAYER_MISSILE for an ENEMY_MISSILE, PLAYER_GRENADE for any other type. It plays two
		/// cues, then destroys this projectile with quick set so no explosion fires, and returns
		/// what CreateProjectile returned.
		/// </summary>
		public int ConvertToPlayer(float rot) {
			var ts = game.proj_manager.CreateProjectile(position, rot, type==ProjectileType.ENEMY_MISSILE ? ProjectileType.PLAYER_MISSILE : ProjectileType.PLAYER_GRENADE, 0);
			game.audio.PlayCue(53, 1f, 0f);
			game.audio.PlayCuePos(52, position, 1f, 0f);
			Destroy(true);
			return ts;
		}
		public void AttachFixture() {
			// Farseer builds the ellipse as a 10-sided polygon with col_width and col_height as
			// its x and y radii.
			fixture = FixtureFactory.AttachEllipse(col_width, col_height, 10, density, body);
			// Farseer lets two fixtures collide only when each one's CollidesWith includes the
			// other's category. So Cat6 player shots, which list Cat10, still never hit a
			// PLAYER_WAVE, whose mask holds only Cat4 and Cat9.
			if(team_player) {
				if(type == ProjectileType.PLAYER_WAVE) {
					fixture.CollisionCategories = Category.Cat10; //in-phase with all but parts of ship
					fixture.CollidesWith = Category.Cat4 | Category.Cat9;
				} else {
					fixture.CollisionCategories = Category.Cat6; //player projs
					fixture.CollidesWith = (Category.Cat1 | Category.Cat2 | Category.Cat4 | Category.Cat9 | Category.Cat10 | Category.Cat13 | Category.Cat15 | Category.Cat16 | Category.Cat17 | Category.Cat18 | Category.Cat19 | Category.Cat20 | Category.Cat21 | Category.Cat22 | Category.Cat23 | Category.Cat24 | Category.Cat25 | Category.Cat26 | Category.Cat27 | Category.Cat28 | Category.Cat29 | Category.Cat30 | Category.Cat31);
				}
			} else {
				if(type == ProjectileType.ENEMY_RINGWAVE) {
					fixture.CollisionCategories = Category.Cat11; //red beam
					fixture.CollidesWith = Category.Cat3;
				} else {
					fixture.CollisionCategories = Category.Cat7; //enemy projs
					// This mask includes Cat3 but, unlike the player mask, leaves out Cat4 and
					// Cat10.
					fixture.CollidesWith = (Category.Cat1 | Category.Cat2 | Category.Cat3 | Category.Cat9 | Category.Cat13 | Category.Cat15 | Category.Cat16 | Category.Cat17 | Category.Cat18 | Category.Cat19 | Category.Cat20 | Category.Cat21 | Category.Cat22 | Category.Cat23 | Category.Cat24 | Category.Cat25 | Category.Cat26 | Category.Cat27 | Category.Cat28 | Category.Cat29 | Category.Cat30 | Category.Cat31);
				}
			}
			// Handlers are attached to the fixture just created, so each Create wires them once.
			fixture.AfterCollision += CollisionReaction;
			fixture.OnCollision += CollisionPreReaction;
			PhysicsUserData ud = new PhysicsUserData();
			// Tags the fixture as PROJECTILE with proj_num so collision code can find this
			// projectile from a fixture. CollisionPreReaction reads the same kind of tag off the
			// other fixture.
			ud.Set(ObjectType.PROJECTILE, proj_num);
			fixture.UserData = ud;
		}
		/// <summary>
		/// Reads body, so it needs a body built by Create. Position and rotation are refreshed
		/// before the timer check, so Destroy places its effects where the body actually is.
		/// </summary>
		public void Update() {
			position = body.Position.ToUVec();
			rotation = body.Rotation;
			live_timer -= RGame.FRAMETIME_ACTUAL;
			if(live_timer <= 0f) {
				Destroy();
			} else {
				switch(type) {
					case ProjectileType.PLAYER_BLAST:
						// growth starts at 0.05 and decays by 0.93 per frame. The per-frame
						// factors multiply out to about 2, so width would head from 2.5 toward
						// about 5 given enough frames. ScaleFixture grows the collider by the same
						// factor.
						float s = 1f+growth;
						if(s > 1f) {
							width *= s;
							height *= s;
							ScaleFixture(s);
						}
						growth *= 0.93f;
						break;
					case ProjectileType.PLAYER_BLAST_SPLIT:
						// From 0.2 the steps go 0.5, 0.8, then clamp at 1 on the third frame.
						alpha = Mathf.Min(1f, alpha+0.3f);
						break;
					case ProjectileType.PLAYER_FREEZE:
						pulse += RGame.FRAMETIME_ACTUAL*6f;
						Vector2 sq;
						// Emits only when game.frame_counter_2 equals proj_num%2. With IPARTICLE
						// above 0, the second emitter below runs every frame instead.
						if(game.frame_counter_2 == proj_num%2) {
							sq = new Vector2(0.7f, 2.5f);
							game.pm_back.Single2(21, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, Vector2.right*-0.001f, game.C_ice3, game.C_ice4, 0.3f, 1.6f, false);
						}
						var dir = body.LinearVelocity.ToUVec();
						dir.Normalize();
						if(game.frame_counter_2 == proj_num%2 || UnityManager.IPARTICLE > 0) {
							game.pm_back.RandomBoxRangeDir(35, position, dir, 1, UnityEngine.Random.Range(0.05f, 0.25f), 0.45f, 0.45f, 0.15f, 0.2f, 0.015f, game.C_ice1, game.C_ice3, 1f, 2.5f, 4.5f);
						}
						break;
					case ProjectileType.PLAYER_FIREBALL:
						var lv = body.LinearVelocity;
						// Adds growth to the magnitude of the horizontal speed: X 40 with growth
						// 1.3 becomes 41.3, and -40 becomes -41.3. An X of exactly 0 takes the
						// negative branch.
						if(lv.X > 0f) {
							lv.X += growth;
						} else {
							lv.X -= growth;
						}
						body.LinearVelocity = lv;
						if(game.frame_counter_2 == proj_num%2 || UnityManager.IPARTICLE > 0) {
							dir = lv.ToUVec();
							dir.Normalize();
							game.pm_back.RandomBoxRangeDir(35, position, dir, 1, UnityEngine.Random.Range(0.3f, 0.35f), 0.4f, 0.4f, 0.5f, 0.6f, 0.03f, game.C_fire2, game.C_fire1, 1f, 4f, 5f);
						}
						break;
					case ProjectileType.PLAYER_WAVE:
						// Width oscillates ±0.5 around its level-based value. Only width changes;
						// the fixture keeps the size it got in Create.
						width = 4f+0.2f*sub_type+0.5f*Mathf.Sin(live_timer*16f);
						if(game.frame_counter_3 == proj_num%3) {
							sq.x = width;
							sq.y = height;
							game.pm_front.Single2(23, position, Vector2.zero, 0f, 0f, 0f, rotation, 0f, sq, sq*-0.03f, game.C_wave1, game.C_wave3, 0.8f, UnityEngine.Random.Range(3f, 4f), false);
						}
						break;
					case ProjectileType.PLAYER_MISSILE:
					case ProjectileType.ENEMY_MISSILE:
						// res biases the random spin change against the current spin. At angular
						// velocity 2, res is -0.1 and the change falls between -0.275 and 0.075,
						// so spin drifts back toward zero.
						float res = body.AngularVelocity*-0.05f;
						body.AngularVelocity += UnityEngine.Random.Range(-0.175f+res, 0.175f+res);
						glow_offset = RGlobal.AngleToVector(body.Rotation);
						var fo = glow_offset.ToFVec();
						// Adds thrust of 1.25 per frame along the body's facing, not along its
						// current velocity.
						body.LinearVelocity += fo*1.25f;
						glow_offset = position-glow_offset*2.2f;
						dir = body.LinearVelocity.ToUVec();
						dir.Normalize();
						if(game.frame_counter_2 == proj_num%2 || UnityManager.IPARTICLE > 0) {
							game.pm_back.RandomBoxRangeDir(35, glow_offset, dir, 1, UnityEngine.Random.Range(0.15f, 0.2f), 0.4f, 0.4f, 0.5f, 0.6f, 0.02f, color1, color2, 1f, 2f, 2.5f);
						}
						break;
					case ProjectileType.PLAYER_GRENADE:
					case ProjectileType.ENEMY_GRENADE:
						// Spin follows horizontal speed: an X of 10 gives an angular velocity of
						// 2, with the sign following direction.
						body.AngularVelocity = (body.LinearVelocity.X)*0.2f;
						break;
					case ProjectileType.ENEMY_RINGWAVE:
						// Oscillates between 1.8 and 2.2 with height kept equal. The fixture is
						// not rescaled here.
						width = 2f+0.2f*Mathf.Sin(live_timer*16f);
						height = width;
						break;
					case ProjectileType.ENEMY_HOMING:
						dir = game.player.position-position;
						// Steers toward the player by 0.8 times the difficulty's homing factor.
						// The direction is normalized, so the pull doesn't grow with distance.
						body.LinearVelocity += (dir.normalized.ToFVec())*(0.8f*game.d_enemy_homing[game.diff_level]);
						sq = new Vector2(1.2f, 1.6f);
						game.pm_back.Single2(33, position, Vector2.zero, 0f, 0f, 0f, RGlobal.VectorToAngle2(body.LinearVelocity.ToUVec()), 0f, sq, -0.05f*Vector2.right, color1, color2, 1f, 1.1f, false);
						break;
					default:
						break;
				}
			}
		}
		//don't destroy projectiles on thing collision; all dealt w/ after calc
		public bool CollisionPreReaction(Fixture f1, Fixture f2, Contact contact) {
			//null fixture = shield
			if(f2.UserData == null) {
				// Destroys the projectile but still reaches the false return below, so the contact
				// is dropped.
				Destroy();
			} else {
				switch((ObjectType)((PhysicsUserData)f2.UserData).obj_type) {
					case ObjectType.ENEMY:
					case ObjectType.PROP:
					case ObjectType.PLAYER:
						// Enemies, props and the player don't destroy the projectile here and also
						// reach the false return.
						break;
					case ObjectType.PROJECTILE:
						// In Farseer, returning false disables the contact, so projectiles pass
						// through each other.
						return false;
					default:
						// Any other tagged object ends the shot and keeps the contact; a pass_thru
						// projectile skips both.
						if(!pass_thru) {
							Destroy();
							return true;
						}
						break;
				}
			}
			return false;
		}
		//after calc output, referred to in the above function
		public void CollisionReaction(Fixture f1, Fixture f2, Contact contact) {
			// Runs from the fixture's AfterCollision event and reads both bodies' masses.
			float m1 = f1.Body.Mass;
			float m2 = f2.Body.Mass;
		}
	}
}

/*
 * Runs one breakable or triggerable level prop on a Farseer body. Create sets per-type traits from
 * a PropType and a packed sub-type number, then builds a body whose fixture carries this prop's
 * index so collision callbacks can route contacts back here. Each frame, Update copies the body's
 * position back, advances door and laser trigger animations, cycles flashing lasers on and off,
 * runs the barrel fuse, and destroys props whose hit points fall below zero. Projectile, laser,
 * player and explosion contacts arrive through CollisionPreReaction and the ApplyDamage methods.
 * Destroy plays type-specific effects and then unregisters the prop, while UseInstant jumps
 * straight to a finished state without effects.
 */
using System;
using UnityEngine;
using Microsoft.Xna.Framework;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Factories;
using FarseerPhysics.Common;
using FarseerPhysics.Collision;
using FarseerPhysics.Dynamics.Contacts;

namespace Ralvelia
{
	/// <summary>
	/// Body, fixture, position, size, hit_points, alive and the physics tunables come from PhysObj;
	/// Create resets the per-life fields so an instance can be brought up again.
	/// </summary>
	public class Prop : PhysObj
	{
		
		// Properties
		public PropType 	type;
		/// <summary>
		/// Written into the fixture's PhysicsUserData by SetInitialPhysics, so collision code can
		/// map a fixture back to this prop.
		/// </summary>
		public int			prop_num;
		
		// Traits
		public Vector2[] 
					coll_hull;
		/// <summary>
		/// Remainder of the st passed to Create after taking out multiples of 5; flashing lasers
		/// use it to index the lf_ timing tables.
		/// </summary>
		public int	sub_type;
		public Color color;
		public Color C_debris1, C_debris2, C_debris3;
		/// <summary>
		/// Half-height of a rectangle fixture; Create sets -1, and any value not above zero makes
		/// AttachFixture build a circle of radius size instead.
		/// </summary>
		public float size_tall;
		
		// Logic
		public bool can_be_triggered;
		public bool was_triggered;
		public float hit_points_max;
		public bool punchable;
		/// <summary>
		/// Index into game.prop_manager.prop of the prop whose timer ActivateLaser tops up; it need
		/// not be this prop.
		/// </summary>
		public int	laser_num;
		/// <summary>
		/// Countdown in FRAMETIME_ACTUAL units for the flashing laser cycle; -1 marks the cycle as
		/// stopped, which Update tests with laser_timer &gt; -1.
		/// </summary>
		public float laser_timer;
		public float trigger_anim;				// 0-1 time in the trigger anim
		public Vector2 original_pos;
		public bool gone;						// should the object become non-existent after trigger?
		/// <summary>
		/// Barrel fuse set on the first lethal hit; Update counts it down and explodes the barrel
		/// at zero.
		/// </summary>
		public float death_timer;
		public bool dying;
		/// <summary>
		/// Visual intensity raised by hits and zaps and decayed toward 0 in Update.
		/// </summary>
		public float flicker;
		
		// Anim
		public float damage_flash;
		
		// Other
		Microsoft.Xna.Framework.FVector2 pre_velocity;
		/// <summary>
		/// Cleared by every ApplyDamage call and then set from the projectile's freezes flag in
		/// ApplyDamageProjectile.
		/// </summary>
		public bool damage_cold;
		/// <summary>
		/// True only when the previous damage flash had almost faded, which limits how often the
		/// dust burst plays.
		/// </summary>
		public bool show_dust;
		Vector2 streak = new Vector2(0.18f, 1.6f);
		/// <summary>
		/// Per-sub_type timings for AUTOLASER_FLASHING: lf_start is the delay before the first
		/// toggle, lf_on the time the beam stays enabled and lf_off the time it stays disabled.
		/// Example, sub_type 1: start is 0, so the first Update toggles at once, turning the beam
		/// off for lf_off[1] = 1.0 and then on for lf_on[1] = 1.0.
		/// </summary>
		public float[] lf_start = new float[]{1.0f, 0.0f, 2.0f, 0.0f};
		public float[] lf_on    = new float[]{1.0f, 1.0f, 2.0f, 2.0f};
		public float[] lf_off   = new float[]{1.0f, 1.0f, 2.0f, 2.0f};
		/// <summary>
		/// True means the beam is in its on phase, matching the enabled body that SetInitialPhysics
		/// leaves.
		/// </summary>
		public bool flash_on = true;

		// ============================================
		public Prop(RGame g, int p_num)
		{
			game = g;
			prop_num = p_num;		// This prop's out-of-list number
			alive = false;
		}
		
		// Destroy
		public void Destroy(bool quick=false)
		{
			// Calls after the first do nothing, so num_props drops and the body is removed only
			// once per life.
			if (alive)
			{
				// A quick destroy skips every effect in this switch, including the blast switch's
				// TriggerNearest and the MarkObjectUsed calls; only the bookkeeping after it runs.
				if (!quick)
				{
					// Drop particles, etc
					switch (type)
					{
					    case PropType.CRATE:
								// Back-layer debris spawns only at particle level 1 or more;
								// counts grow with the level, e.g. at IPARTICLE 2 the third
								// argument here becomes 10 + 2*8 = 26.
								if ((UnityManager.IPARTICLE>=1)) 
								{
									game.pm_back.RadialDebris(91, position, 10 + UnityManager.IPARTICLE*8, 0.2f, 0.5f, 0.1f, 0.002f, -0.02f, 0.02f, 0.5f, 0.8f,  -0.025f, -0.02f, C_debris2, C_debris3, 1.0f, 0.75f * size);
									game.pm_back.RadialDebris(91, position,  8 + UnityManager.IPARTICLE*4, 0.15f, 0.25f, 0.15f, 0.003f, -0.03f, 0.03f, 0.9f, 1.2f, -0.025f, -0.02f, C_debris1, C_debris2, 1.0f, 1.1f * size);
								}
								
								game.pm_front.Single2(53, position,  Vector2.zero,   0,0,0, rotation, 0,  Vector2.one * size * 0.8f, Vector2.one * 0.04f, color, color * 0.7f, 1.0f, 4, false);
								
								game.pm_front.RandomBoxRangeDir(16, position, Vector2.zero,   5 , 0, 0.65f * size, 0.65f * size, 0.15f * size, 0.3f * size, 0.02f * size, color, color * 0.6f, 1.0f, 1.5f, 2.5f,  true);
								game.pm_front.RadialStreaks2(35, position, 15 + UnityManager.IPARTICLE*5, 0.3f, 0.5f, 0.0f, 0.002f, streak, Vector2.right * -0.005f, color, color * 0.6f, 1.1f, 1.0f, 1.5f);
								
								game.pm_front.RandomBoxRange(17, position, 15 + UnityManager.IPARTICLE*5, 0.05f, 0.1f, size * 0.7f, size * 0.7f, 0.15f, 0.25f, 0.01f, color, color * 0.5f, 1.0f, 1.5f, 1.9f,  true);
								
								// Only crates call the item drop in this switch.
								game.ItemDropMaybe(position);
								game.achieve_manager.AchieveAdd(6);
								
								game.game_camera.PlayShake(CameraShakeType.POWER_1,0.7f, false);
								
								game.audio.PlayCuePos( (int)CueType.PROP_BREAK,  position, 0.9f, 0.2f);								
								game.audio.PlayCuePos( (int)CueType.HIT_MEDIUM,  position, 0.7f, 0.6f);
								
								break;
							
						case PropType.BARREL:
								
								// Barrel destruction damages the player, enemies and other props
								// around position through the game's explosion helpers, each with
								// its own parameters.
								game.PlayerExplosion(position, 40.0f, 30.0f, -15.0f, 1000.0f);
								game.EnemyExplosion(position, 40.0f, 70.0f, -10.0f, 1000.0f);
								game.PropExplosion(position, 40.0f, 70, 1000.0f);
								
								game.pm_front.Single2(14, position,  Vector2.zero,   0,0,0, rotation, 0,  Vector2.one * (size * 0.8f), Vector2.one * 0.1f, game.C_fire2, game.C_fire4, 1.0f, 3, false);
						
								game.pm_front.RadialSparksOffset(35, position, 20 + UnityManager.IPARTICLE*10, 0.08f, 0.20f, 0.0015f, 0.12f, 0.15f, 0.015f, game.C_fire1, game.C_fire4, 1.0f, 1.0f, 1.5f, 0.5f * size, true);
								game.pm_front.RadialStreaks2(35, position,  15 + UnityManager.IPARTICLE*4, 0.3f, 0.5f, 0.0f, 0.002f, streak, Vector2.right * -0.005f, game.C_fire1, game.C_fire3, 1.1f, 0.9f, 1.2f);
						
								game.pm_ring.FullRingFlash(9, position, 0.4f, 0.4f, 0.5f, -0.02f, game.C_fire3, 1.0f, game.C_fire2, 0.9f, 2.0f);
							
								game.game_camera.PlayShake(CameraShakeType.POWER_2,1.5f, false);
								
								break;
						
						case PropType.BLAST_SWITCH:
							
								// The blast switch fires the nearest triggerable object and
								// records itself as used in its room; this happens only on a
								// non-quick destroy.
								game.TriggerNearest(position);
								game.MarkObjectUsed(room_id);
								
								game.game_camera.PlayShake(CameraShakeType.POWER_2, 0.8f, false);
								
								if ((UnityManager.IPARTICLE>=1)) 
								{
									game.pm_back.RadialDebris(83, position, 15 + UnityManager.IPARTICLE*10, 0.2f, 0.5f, 0.15f, 0.002f, -0.02f, 0.02f, 0.5f, 0.8f, -0.02f, -0.015f, C_debris2, C_debris3, 1.0f, 1.2f * size);
									game.pm_back.RadialDebris(83, position, 10 + UnityManager.IPARTICLE*5, 0.1f, 0.2f, 0.2f, 0.0025f, -0.03f, 0.03f, 0.9f, 1.3f, -0.025f, -0.015f, C_debris1, C_debris2, 1.0f, 0.8f * size);
								}
								
								game.pm_ring.FullRingFlash(9, position, 2.0f, 0.25f, 1.0f, -0.04f, game.C_red, 1.4f, game.C_red_dark, 1.2f, 2.5f);
								
								game.pm_front.RadialSparksOffset(35, position, 15 + UnityManager.IPARTICLE*5, 0.08f, 0.16f, 0.0015f, 0.15f, 0.18f, 0.015f, game.C_fire1, game.C_fire4, 1.0f, 1.3f, 2.3f, 0.2f * size, true);
								game.pm_front.RadialSparksOffset(35, position, 25 + UnityManager.IPARTICLE*10, 0.25f, 0.3f, 0.001f, 0.12f, 0.15f, 0.015f, game.C_red, game.C_red_dark, 1.0f, 1.0f, 1.5f, 0.7f * size, true);
						
								game.pm_front.RandomBoxRangeDir(16, position, Vector2.zero,   5 , 0, 0.6f * size, 0.6f * size, 0.15f * size, 0.3f * size, 0.02f * size, game.C_fire1, game.C_fire3, 1.0f, 1.5f, 2.5f,  true);
								
								game.audio.PlayCuePos( (int)CueType.EXPLOSION_CONN,  position, 1.0f, 0.0f);								
								game.audio.PlayCuePos( (int)CueType.EXPLOSION_BOMB,  position, 1.0f, 0.5f);
								game.audio.PlayCuePos( (int)CueType.EXPLOSION_BOMB,  position, 1.0f, 0.0f);
								
								break;	
								
						case PropType.LIGHT_BLOCK:
						case PropType.HEAVY_BLOCK:
						
								game.MarkObjectUsed(room_id);
								
								Vector2 ss = Vector2.one * size;
								
								if ((UnityManager.IPARTICLE>=1)) 
								{
									game.pm_back.RadialDebris(91, position, 15 + UnityManager.IPARTICLE*6, 0.2f, 0.6f, 0.1f, 0.002f, -0.02f, 0.02f, 0.5f, 0.8f, -0.02f, -0.015f, C_debris2, C_debris3, 1.0f, 0.75f * size);
								}
								
								// Heavy blocks take their debris and spark colours from the
								// player's trail colours; light blocks use their own palette.
								if (type == PropType.HEAVY_BLOCK)
								{
									game.pm_back.RadialDebris(91, position, 10 + UnityManager.IPARTICLE*4, 0.05f, 0.3f, 0.2f, 0.0025f, -0.03f, 0.03f, 1.0f, 1.5f, -0.025f, -0.015f, game.player.C_trail1, game.player.C_trail2, 1.0f, 1.1f * size);
									
									game.pm_front.RadialSparks(17, position, 25 + UnityManager.IPARTICLE*5, 0.1f, 0.25f, 0.002f, 0.15f, 0.18f, 0.003f, game.player.C_trail1, game.player.C_trail2, 1.0f, 0.6f, 0.8f, true);
									game.pm_front.Single2(53, position,  Vector2.zero,   0,0,0, 0,0,  Vector2.one * size * 0.8f, Vector2.one * 0.04f, game.player.C_trail1, game.player.C_trail2, 1.0f, 3, false);
								}
								else
								{
									game.pm_back.RadialDebris(91, position, 10 + UnityManager.IPARTICLE*4, 0.05f, 0.3f, 0.2f, 0.0025f, -0.03f, 0.03f, 1.0f, 1.5f, -0.025f, -0.015f, C_debris1, C_debris2, 1.0f, 1.1f * size);
									game.pm_front.Single2(53, position,  Vector2.zero,   0,0,0, 0,0,  Vector2.one * size * 0.8f, Vector2.one * 0.04f, color, color * 0.7f, 1.0f, 4, false);
								}
								
								game.pm_front.RandomBoxRangeDir(16, position, Vector2.zero,   10 , 0, 0.9f * size, 0.9f * size, 0.15f * size, 0.3f * size, 0.02f * size, color, color * 0.7f, 1.0f, 1.8f, 2.5f,  true);
								game.pm_front.RandomBoxRange(17, position, 25 + UnityManager.IPARTICLE*5, 0.05f, 0.1f, size, size, 0.2f, 0.3f, 0.01f, color, color * 0.5f, 1.0f, 1.0f, 1.5f,  true);
								
								game.pm_front.RadialSparksOffset(17, position, 20 + UnityManager.IPARTICLE*5, 0.1f, 0.3f, 0.002f, 0.15f, 0.18f, 0.002f, color, color * 0.7f, 1.0f, 1.0f, 1.5f, 0.5f * size, true);
								
								game.achieve_manager.AchieveAdd(6);
								game.game_camera.PlayShake(CameraShakeType.POWER_2,0.7f, false);
								
								game.audio.PlayCuePos( (int)CueType.HIT_MEDIUM,  position, 1.0f, 0.0f);								
								game.audio.PlayCuePos( (int)CueType.HIT_MEDIUM,  position, 0.8f, 0.5f);
								
								break;
								
						case PropType.ICE_BLOCK:
						
								game.MarkObjectUsed(room_id);
								
								ss = Vector2.one * size;
								
								if ((UnityManager.IPARTICLE>=1)) 
								{
									game.pm_back.RadialDebris(83, position, 15 + UnityManager.IPARTICLE*6, 0.2f, 0.6f, 0.1f, 0.002f, -0.02f, 0.02f, 0.5f, 0.8f, -0.02f, -0.015f, C_debris2, C_debris3, 1.0f, 0.75f * size);
									game.pm_back.RadialDebris(83, position, 10 + UnityManager.IPARTICLE*4, 0.05f, 0.3f, 0.2f, 0.0025f, -0.03f, 0.03f, 1.0f, 1.5f, -0.025f, -0.015f, C_debris1, C_debris2, 1.0f, 1.1f * size);
								}
								
								game.pm_front.Single2(53, position,  Vector2.zero,   0,0,0, 0,0,  Vector2.one * size * 0.8f, Vector2.one * 0.04f, color, color * 0.8f, 1.0f, 4, false);
								
								game.pm_front.RandomBoxRange(17, position, 25 + UnityManager.IPARTICLE*5, 0.05f, 0.1f, size, size, 0.2f, 0.3f, 0.01f, color, color * 0.7f, 1.0f, 1.0f, 1.5f,  true);
								game.pm_front.RandomBoxRangeDir(29, position, Vector2.zero,   10 , 0, 0.9f * size, 0.9f * size, 0.15f * size, 0.3f * size, 0.02f * size, game.C_ice1, game.C_ice3, 1.0f, 1.5f, 2.5f,  true);
								game.pm_front.RandomBoxRange(29, position, 15 + UnityManager.IPARTICLE*5, 0.00f, 0.1f, size, size, 0.3f, 0.4f, 0.02f, color, color * 0.7f, 1.0f, 1.5f, 2.2f, false);
								
								game.pm_front.RadialSparksOffset(17, position, 20 + UnityManager.IPARTICLE*5, 0.1f, 0.3f, 0.002f, 0.15f, 0.18f, 0.002f, color, color * 0.7f, 1.0f, 1.0f, 1.5f, 0.5f * size, true);
								
								game.achieve_manager.AchieveAdd(6);
								game.game_camera.PlayShake(CameraShakeType.POWER_2,0.8f, false);
								
								game.audio.PlayCuePos( (int)CueType.HIT_ICE,  position, 1.0f, 0.0f);								
								game.audio.PlayCuePos( (int)CueType.HIT_ICE,  position, 0.8f, 0.5f);
		
								break;	
								
					}
				}
				
				// This bookkeeping runs for both quick and normal destruction.
				alive = false;
				game.prop_manager.num_props--;
				
				if (body!=null)
					game.phys_world.RemoveBody( body );
				
			}
		}
		

		
		/// <summary>
		/// Removes the body from the world but leaves alive and num_props unchanged; the energy
		/// door builds a replacement body straight after calling it.
		/// </summary>
		public void DestroyBody()
		{
			if (body !=null)
				game.phys_world.RemoveBody( body );
		}
				
		// SET SPECIFIC ====================================================================
		
		// Clear, create obstacles, etcs
		public void Create(Vector2 pos, PropType pt, int st)
		{
			// Per-life state is reset before the type switch, so a reused instance carries no
			// trigger, damage or flash values from an earlier life.
			position = pos; original_pos = pos;
			
			type = pt;
			alive = true;
			invulnerable = false;
			rotation = 0; hit_points = 100;
			
			// st packs two values. The multiple of 5 becomes subround, which lengthens energy and
			// laser doors, and the remainder becomes sub_type. Example: st = 13 gives subround 10
			// and sub_type 3, so an ENERGY_DOOR gets size_tall 20.
			int subround = (int)(st/5)*5;
			st -= subround;
			
			sub_type = st;
			
			size = 1.0f;
			density = 1.0f;
			bounce = 0.2f;
			friction = 0.5f;
			stationary = false;
			dmg_push = 1.0f;
			angular_damping = 0.1f;
			
			damage_flash = 0;
			damage_cold = false;
			
			punchable = true;
			
			trigger_anim = 0;
			can_be_triggered = false;
			was_triggered = false;
			
			gone = false;
			dying = false;
		
			flash_on = true;
			
			debug_text1 = string.Empty;
			debug_text2 = string.Empty;
			debug_text3 = string.Empty;
			
			// Types below that never set size_tall (BLAST_SWITCH, BARREL) keep -1 and get circle
			// fixtures.
			size_tall = -1;
						
			switch (type)
			{
				case PropType.BLAST_SWITCH:
						stationary =  true;
						size = 3.0f;
						hit_points = 70;
						color = game.WorldColorEquipment();
						// Each debris colour is the previous one scaled, so C_debris3 here is
						// color * 0.8 * 0.6 * 0.4 = color * 0.192; Unity's Color * float also
						// scales alpha.
						C_debris1 =  color * 0.8f;
						C_debris2 = C_debris1 * 0.6f;
						C_debris3 = C_debris2 * 0.4f;
						break;
						
				case PropType.CRATE:
						dying = false;
						density = 1.5f;
						friction = 0.6f;
						size = 3.0f;
						size_tall = 3.0f;
						color = game.WorldColorCrate();
						C_debris1 =  color * 0.9f;
						C_debris2 = C_debris1 * 0.8f;
						C_debris3 = C_debris2 * 0.7f;
						hit_points = 75;
						break;
						
				case PropType.BARREL:
					
						death_timer = 0;
						density = 1.5f;
						size = 3.5f;
						hit_points = 50;
						color = game.WorldColorEquipment();
						break;
						
				case PropType.STEEL_DOOR:
						punchable = false;
						stationary =  true;
						can_be_triggered = true;
						size = 3.3f;
						size_tall = 10;
						// ApplyDamage ignores invulnerable props, so doors change only through
						// Trigger or UseInstant.
						invulnerable = true;
						color = game.WorldColorEquipment();
						break;
						
				case PropType.ENERGY_DOOR:
						punchable = false;
						stationary =  true;
						can_be_triggered = true;
						size = 3.0f;
						// Energy door height grows with subround; e.g. st = 7 gives subround 5 and
						// size_tall 15.
						size_tall = (10.0f + subround);
						invulnerable = true;
						color = game.WorldColorEquipment();
						break;
						
				case PropType.AUTOLASER_DOOR:
				case PropType.AUTOLASER_FLASHING:
						
						if (type == PropType.AUTOLASER_DOOR)
						{
							// -1 leaves the flash cycle stopped; ActivateLaser can raise it to at
							// least 1.
							laser_timer = -1;
							hit_points = 80;
						}
						else
						{
							// sub_type is always 0 to 4 after the split above, but the lf_ tables
							// hold only four entries, so a flashing laser limits it to their last
							// entry.
							sub_type = Mathf.Min(sub_type, lf_start.Length - 1);
							laser_timer = lf_start[sub_type];
							hit_points = 80;
						}
						
						punchable = false;
						stationary =  true;
						flicker = 0;
						size = 1.0f;
						size_tall = (10.0f + subround);
						invulnerable = true;
						
						color = game.WorldColorEquipment();
						
						break;
						
				case PropType.HEAVY_BLOCK:
						stationary =  true;
						size = 5.0f;
						size_tall = 5.0f;
						// ApplyDamage ignores it, so within this class a heavy block breaks only
						// through the player check in CollisionPreReaction or through UseInstant.
						invulnerable = true;
						hit_points = 100;
						color = game.WorldColorBlockHeavy();
						C_debris1 =  color * 0.9f;
						C_debris2 = C_debris1 * 0.7f;
						C_debris3 = C_debris2 * 0.6f;
						
						break;
						
				case PropType.LIGHT_BLOCK:
						stationary =  true;
						size = 5.0f;
						size_tall = 5.0f;
						hit_points = 75;
						color = game.WorldColorBlockLight();
						C_debris1 =  color * 0.9f;
						C_debris2 = C_debris1 * 0.8f;
						C_debris3 = C_debris2 * 0.7f;
						break;
						
				case PropType.ICE_BLOCK:
						stationary =  true;
						size = 5.0f;
						size_tall = 5.0f;
						
						friction = 0.01f;
						bounce = 0.05f;
						
						// These 30 hit points are lowered only by the fireball branch of
						// ApplyDamageProjectile, because invulnerable blocks ApplyDamage.
						hit_points = 30;
						invulnerable = true;
						
						color = HSBColor.ConvertToColor(0.64f, 0.50f, 1.00f);
						C_debris1 =  color;
						C_debris2 = C_debris1 * 0.6f;
						C_debris3 = game.C_blue;
						break;
						

			}
			
			// Recorded after the type overrides; the laser damage effects in ApplyDamageProjectile
			// measure lost hit points against it.
			hit_points_max = hit_points;
			
			// The body is built last because AttachFixture reads the size, size_tall, density and
			// type set above.
			SetInitialPhysics();
		}
		
		/// <summary>
		/// Starts the animation that Update runs from 0 to 1; only the two door types play a sound
		/// here.
		/// </summary>
		public void Trigger()
		{
			was_triggered = true;
			trigger_anim = 0;
			
			game.MarkObjectUsed(room_id);
			
			switch (type)
			{
				case PropType.STEEL_DOOR:
						game.audio.PlayCuePos( (int)CueType.DOOR_CLOSE,  position, 1.0f, 0.0f);							
						break;
				case PropType.ENERGY_DOOR:
						game.audio.PlayCuePos( (int)CueType.DOOR_ENERG,  position, 1.0f, 0.0f);							
						break;				
			}
		}
		
		/// <summary>
		/// width_override scales only a rectangle's width; the energy door passes 1 - t² while it
		/// opens. Each call makes a new body and fixture and hooks both collision handlers onto it.
		/// </summary>
		public void SetInitialPhysics(float width_override = 1.0f)
		{
			body = BodyFactory.CreateBody(game.phys_world, position.ToFVec() );
			AttachFixture(width_override);
			fixture.IgnoreCCDWith = Category.All;
			
			// Stationary props become Static bodies, which the solver does not move.
			body.BodyType 		= stationary ? BodyType.Static : BodyType.Dynamic; 
			body.Restitution 	= bounce;
			body.Friction 		= friction;
			body.AngularDamping = angular_damping;
			body.Rotation 		= rotation;
			body.FixedRotation = false;
			
			// The PROP tag plus prop_num let other objects' collision handlers find this prop.
			PhysicsUserData p = new PhysicsUserData(); 
			p.Set( ObjectType.PROP, prop_num);
			fixture.UserData = p;
			
		}
		
		/// <summary>
		/// A zero-size static body whose fixture collides with nothing, so that after an energy
		/// door is gone Update can still read body.Position and body.Rotation.
		/// </summary>
		public void FakeInitialPhysics()
		{
			// Dummy physics object so that things dont crash
			body = BodyFactory.CreateBody(game.phys_world, position.ToFVec() );
			fixture = FixtureFactory.AttachRectangle(0, 0, density, FVector2.Zero, body);
			
			fixture.CollisionCategories  = Category.None;
			fixture.CollidesWith 		 = Category.None;
			fixture.IgnoreCCDWith = Category.All;
			
			body.BodyType = BodyType.Static; 
		}
		
		public void AttachFixture(float width_override)
		{
			// AttachRectangle takes full width and height, so size and size_tall act as
			// half-extents; e.g. a crate with size 3 and size_tall 3 is 6 by 6.
			if (size_tall>0)
				fixture = FixtureFactory.AttachRectangle(size*2.0f * width_override, size_tall*2.0f, density, FVector2.Zero, body);
			else
				fixture = FixtureFactory.AttachCircle(size, density, body);
			
			switch (type)
			{
				default:
					// Crates, barrels and blast switches collide with every listed category, which
					// leaves out Cat5 and Cat14.
					fixture.CollisionCategories  = Category.Cat2;
					fixture.CollidesWith 		 = 
						Category.Cat1 | 
						Category.Cat2 | 
						Category.Cat3 | 
						Category.Cat4 | 
						Category.Cat6 | 
						Category.Cat7 | 
						Category.Cat8 | 
						Category.Cat9 | 
						Category.Cat10 | 
						Category.Cat11 | 
						Category.Cat12 | 
						Category.Cat13 |
						Category.Cat15 | 
						Category.Cat16 | 
						Category.Cat17 | 
						Category.Cat18 | 
						Category.Cat19 | 
						Category.Cat20 | 
						Category.Cat21 | 
						Category.Cat22 | 
						Category.Cat23 | 
						Category.Cat24 | 
						Category.Cat25 |
						Category.Cat26 |
						Category.Cat27 |
						Category.Cat28 |
						Category.Cat29 |
						Category.Cat30 |
						Category.Cat31;
						break;
						
				// An energy door sits in Cat5 and collides only with Cat3; default props leave
				// Cat5 out, so they pass through it as well.
				case PropType.ENERGY_DOOR:		fixture.CollisionCategories  = Category.Cat5;
												fixture.CollidesWith = Category.Cat3; break;
				case PropType.AUTOLASER_DOOR:
				case PropType.AUTOLASER_FLASHING:	
												fixture.CollisionCategories  = Category.Cat2;
												fixture.CollidesWith = Category.All; break;
						
				case PropType.STEEL_DOOR:
				case PropType.LIGHT_BLOCK:
				case PropType.HEAVY_BLOCK:
				case PropType.ICE_BLOCK:			fixture.CollisionCategories  = Category.Cat2;
												fixture.CollidesWith = Category.All; break;
			}
			
			// Stuff we react to
			fixture.AfterCollision += CollisionReaction;
			fixture.OnCollision += CollisionPreReaction;
		}
		
		/// <summary>
		/// Moves the prop straight to its end state without animation, particles or sound; blocks
		/// and the blast switch go through Destroy(true).
		/// </summary>
		public void UseInstant()
		{
			switch (type)
			{
				case PropType.BLAST_SWITCH:
					Destroy(true);
					break;
					
				case PropType.LIGHT_BLOCK:
				case PropType.HEAVY_BLOCK:
				case PropType.ICE_BLOCK:
					Destroy(true);
					break;
					
				case PropType.ENERGY_DOOR:
					
					gone = true;
					was_triggered = true;
					trigger_anim = 1.0f;
					DestroyBody();
					FakeInitialPhysics();
					break;
					
				case PropType.STEEL_DOOR:
					
					was_triggered = true;
					trigger_anim = 1.0f;
					
					// With trigger_anim at 1 this is the door's full travel, 17 units along -y
					// from original_pos.
					position = original_pos - Vector2.up * (17.0f * trigger_anim * trigger_anim);
					body.Position = position.ToFVec();
					
					break;
					
				case PropType.AUTOLASER_DOOR:
				case PropType.AUTOLASER_FLASHING:
				
					// A laser_timer of -1 stops the flash cycle in Update, and the disabled body
					// no longer collides.
					gone = true;
					body.Enabled = false;
					was_triggered = true;
					laser_timer = -1;
					break;
			}
		}
		
		// Do once-per-frame actions
		public void Update()
		{
			// The body is the source of truth for position and rotation; the steel door overrides
			// position below.
			position = body.Position.ToUVec();
			rotation = body.Rotation;
			
			// Advances the trigger animation by one frame time, up to 1. Flashing lasers reuse
			// trigger_anim as a blend below while not triggered, so this block reaches them only
			// after Trigger.
			if ((was_triggered)&&(trigger_anim<1.0f))
			{
				trigger_anim += RGame.FRAMETIME_ACTUAL;
				if (trigger_anim>=1.0f)
					trigger_anim = 1.0f;
				
				switch (type)
				{
					case PropType.ENERGY_DOOR:
						
						// The body is rebuilt every frame at width 1 - t², e.g. t = 0.5 gives 0.75
						// of full width; at t = 1 a collisionless fake body replaces it and the
						// door is gone.
						DestroyBody();
						
						if (trigger_anim<1.0f)
							SetInitialPhysics(1.0f - trigger_anim * trigger_anim);
						else
						{
							FakeInitialPhysics();
							gone = true;
						}	
						break;
						
					case PropType.STEEL_DOOR:
						
						// The door slides with an ease-in of 17·t², e.g. t = 0.5 gives 4.25 units
						// and t = 1 gives 17.
						position = original_pos - Vector2.up * (17.0f * trigger_anim * trigger_anim);
						body.Position = position.ToFVec();
						
						break;
						
					case PropType.AUTOLASER_DOOR:
					case PropType.AUTOLASER_FLASHING:
						
						// Holds the flash at full for the whole dying animation; the body is
						// disabled only when it ends.
						damage_flash = 1.0f;
						
						if (trigger_anim>=1.0f)
						{
							gone = true;
							body.Enabled = false;
						}
						break;
						
				}
			}	
			
			switch (type)
			{
				case PropType.AUTOLASER_DOOR:
						flicker = Mathf.Max(0, flicker - RGame.FRAMETIME_ACTUAL);
						break;
						
				case PropType.AUTOLASER_FLASHING:
						// While the beam is off, flicker decays at a rate scaled by the difficulty
						// entry game.d_auto_timer[game.diff_level].
						if (!flash_on)
							flicker = Mathf.Max(0, flicker - RGame.FRAMETIME_ACTUAL * game.d_auto_timer[game.diff_level]);
						else
							flicker = Mathf.Max(0, flicker - RGame.FRAMETIME_ACTUAL);
						
						// The cycle runs until the laser is triggered or its timer is set to -1 by
						// UseInstant or a lethal freeze hit.
						if ((!was_triggered)&&(laser_timer>-1))
						{
							laser_timer = Mathf.Max(0, laser_timer - RGame.FRAMETIME_ACTUAL);
							if (laser_timer<=0)
							{
								// Turning off disables the body so nothing collides with the beam;
								// turning on re-enables it. Each phase reloads the timer from the
								// sub_type's table.
								if (flash_on)
								{
									game.audio.PlayCuePos( (int)CueType.AUTOLZR_SHUT,  position, 0.5f, -0.25f);
									
									body.Enabled = false;
									laser_timer = lf_off[sub_type];
									
								}
								else
								{
									
									game.audio.PlayCuePos( (int)CueType.AUTOLZR_SHUT,  position, 0.5f, -0.0f);
								
									body.Enabled = true;
									laser_timer = lf_on[sub_type];
								}
								
								flash_on = !flash_on;
							}
		
							// trigger_anim works here as a smoothing blend: each frame it moves
							// 20% toward 0 while on and toward 1 while off, e.g. from 0 while off
							// it goes 0.2, 0.36, 0.488.
							if (flash_on)
								trigger_anim = trigger_anim * 0.8f;
							else
								trigger_anim = trigger_anim * 0.8f + 0.2f;
						}
						break;
								
				case PropType.ICE_BLOCK:
								// A new random hue, saturation and brightness in a narrow range
								// each frame gives the ice a shimmer.
								color = HSBColor.ConvertToColor(UnityEngine.Random.Range(0.62f, 0.64f), UnityEngine.Random.Range(0.4f, 0.5f), UnityEngine.Random.Range(0.9f, 1.0f));
								break;
								
				case PropType.BARREL:
								
								// While the fuse burns, each frame adds one spark and a random
								// velocity kick of 0.2 to 0.5, and Destroy(false) fires the
								// explosion at zero.
								if (dying)
								{
									death_timer -= RGame.FRAMETIME_ACTUAL;
									
									if (death_timer<=0)
									{
										Destroy(false);
									}
									else
									{
										game.pm_front.RadialSparksOffset(35, position, 1, 0.01f, 0.03f, 0.001f, 0.15f, 0.2f, 0.01f, game.C_fire1, game.C_fire3, 1.0f, 1.3f, 2.0f,  size * UnityEngine.Random.Range(0.1f, 0.8f), true);
										body.LinearVelocity += (RGlobal.RandomUnitVector() * UnityEngine.Random.Range(0.2f, 0.5f)).ToFVec();
									}
								}
								
								break;
								
				
			}
			
			// Decays at four times frame time, so a full 1.0 flash fades over 0.25 frame-time
			// units.
			damage_flash = Mathf.Max(0, damage_flash - RGame.FRAMETIME_ACTUAL * 4.0f);
			
			// The test is strictly below zero, and dying props are left to finish through their
			// own fuse or trigger animation instead of being destroyed here.
			if (hit_points<0)
				if ((alive)&&(!dying))
					Destroy(false);
		}
		
		// Before collision, check hp, etc
		public bool CollisionPreReaction(Fixture f1, Fixture f2, FarseerPhysics.Dynamics.Contacts.Contact contact)
		{
			// Velocity is saved before the solver changes it for this contact.
			pre_velocity = body.LinearVelocity;
			
			PhysicsUserData p;
			
			// Fixtures without user data fall through to return true, so the contact proceeds
			// normally.
			if (f2.UserData != null)
			{
				p = (PhysicsUserData)f2.UserData;
				
				switch ((ObjectType)p.obj_type)
				{
					case ObjectType.PROJECTILE:
						
						// The projectile is looked up by the index its fixture carries.
						Projectile pm = game.proj_manager.proj[p.obj_num];
						
						ApplyDamageProjectile(pm);
						
						switch (type)
						{
						    case PropType.AUTOLASER_DOOR:
						    case PropType.AUTOLASER_FLASHING:
						    		
						    		flicker = Mathf.Max(flicker, 0.5f);
						    		
									break;
						}
						
						// Returning false from OnCollision makes Farseer ignore the contact for
						// this step, so projectiles deal damage without bouncing off props.
						return false;
						
					case ObjectType.PLAYER:
						
							// After this check the player case breaks into the per-type switch
							// below, so a player touching a laser still goes through the laser
							// damage path.
							if ((type==PropType.HEAVY_BLOCK)&&(game.player.bash_dash)&&(game.player.dashing)&&(game.player.upgrade_level[7]>0))
							{
								Destroy(false);
							}
							
							break;
				}
				
				switch (type)
				{
					    case PropType.AUTOLASER_DOOR:
					    case PropType.AUTOLASER_FLASHING:
						
								// Lasers keep the contact only when the game applies laser damage
								// to the touching object; otherwise returning false lets it pass
								// through the beam.
								if (game.ApplyDamageLaserPUD( (PhysicsUserData)f2.UserData, position))
								{
									// The 0.1 cooldown keeps repeated zap contacts from stacking
									// sounds.
									if (game.audio.CanPlaySoundWithCooldown( (int)CueType.LASER_ZAP,  0.1f))
										game.audio.PlayCuePos( (int)CueType.LASER_ZAP,  position, UnityEngine.Random.Range(0.8f, 1.0f), UnityEngine.Random.Range(-0.2f, 0.2f));
									
									flicker = Mathf.Max(flicker, 0.5f);
									
									return true;
								}
								else
									flicker = Mathf.Max(flicker, 0.3f);
								
								return false;
						
				}
			}
						
			return true;
		}
		
		// ACTIVATE LASER
		public void ActivateLaser()
		{
			// Acts on the prop at laser_num; Max keeps any longer remaining time and turns a
			// stopped -1 into 1.
			game.prop_manager.prop[laser_num].laser_timer = Mathf.Max(1.0f, game.prop_manager.prop[laser_num].laser_timer);
		}

		// COLLISION [this is the old style]
		public void CollisionReaction(Fixture f1, Fixture f2, FarseerPhysics.Dynamics.Contacts.Contact contact) 
		{
			
		    Body b1 = f1.Body; float b1_mass = b1.Mass;
		    
		    Body b2 = f2.Body; float b2_mass = b2.Mass;
		    
		    
		    FVector2 v1;
		}
		
		public void ApplyDamage(float damage, FVector2 push)
		{
			// Invulnerable props and props already below zero take no damage or push, so a dying
			// barrel is not knocked further.
			if (!invulnerable)
				if (hit_points>=0)
				{	
					damage_cold = false;
					hit_points -= damage;
					// The flash never drops below its current value and is capped at 1.25; e.g.
					// damage 5 gives 0.5, and damage 40 gives 4, which is capped to 1.25.
					damage_flash = Mathf.Clamp(damage * 0.1f, damage_flash, 1.25f);
					
					if (push!=FVector2.Zero)
						body.ApplyLinearImpulse(push);
					
					// A lethal hit on a barrel starts a fuse of 0.5 to 1.0 instead of exploding at
					// once; Update finishes it.
					if (hit_points<0)
						switch (type)
						{
							case PropType.BARREL: 
										
										if (dying) Destroy(false);
										else
										{
											death_timer = UnityEngine.Random.Range(0.5f, 1.0f);
											dying = true;
										}
										
										break;
									
							default:
										Destroy(false);
										break;
							
						}
				}
		}
		
		public void ApplyDamageLaser(Vector2 pos)
		{
			// Pushes 100 along x away from the laser, e.g. -100 when the laser is to the right of
			// the prop.
			FVector2 p_push = FVector2.UnitX * 100.0f;

			if (pos.x>position.x)
				p_push.X *= -1;
			
			ApplyDamage(40.0f, p_push);
		}
		
		public void ApplyDamageProjectile(Projectile proj)
		{
			FVector2 p_push = FVector2.Zero;
			
			show_dust = (damage_flash<0.1f);
			
			// Ice blocks are invulnerable, so fireballs lower their hit points directly here, and
			// reaching zero destroys them.
			if (type==PropType.ICE_BLOCK)		// fire vs ice
			{
				if (proj.fireball)
				{
					hit_points -= proj.damage;
					damage_flash = Mathf.Clamp(proj.damage * 0.1f, damage_flash, 1.25f);
					if (hit_points<=0)
						Destroy(false);
				}
			}
			else if (type==PropType.AUTOLASER_DOOR || type==PropType.AUTOLASER_FLASHING)
			{
				if (proj.freezes)
				{
					hit_points -= proj.damage;
					damage_flash = Mathf.Clamp(proj.damage * 0.1f, damage_flash, 1.25f);
					// Extra flash and flicker grow with damage taken; e.g. with max 80 and 20
					// lost, the flash gains 0.06 and flicker becomes 0.77.
					damage_flash += (hit_points_max - hit_points) * 0.003f;
					flicker = 0.75f + (hit_points_max - hit_points) * 0.001f;
					if ((hit_points<=0)&&(!dying))
					{
						game.audio.PlayCuePos( (int)CueType.AUTOLZR_OUT,  position, 1.0f, 0.0f);
						
						// dying keeps Update from calling Destroy, laser_timer -1 stops the cycle,
						// and Trigger starts the animation that ends with the body disabled and
						// gone set.
						dying = true;
						laser_timer = -1;
						Trigger();
						
					}	
				}
			}
			
			if (proj.push>0)						// standard damage and push
			{
				// Static bodies get no push; others first have their velocity scaled by
				// push_dampen, then take an impulse of projectile velocity times twice its push.
				if (!stationary)
				{
					body.LinearVelocity *= proj.push_dampen;
					p_push = proj.body.LinearVelocity * (proj.push*2.0f);
				}
			}
			
			// Invulnerable types such as ice and lasers get no damage or push from this call, so
			// the direct changes above are their only damage.
			ApplyDamage(proj.damage, p_push);
			
			// Must come after ApplyDamage, which clears damage_cold.
			damage_cold = proj.freezes;
			
			// Pass-through projectiles survive and keep hitting; others are spent on this prop.
			if (!proj.pass_thru)		// kill projectile if not a laser ray
				proj.Destroy();
			
			if (invulnerable)
			{
				if (!proj.pass_thru)
				{
					game.audio.PlayCue( (int)CueType.PROP_DENT,  1.0f, 0.0f);
					
					// Fireballs on ice skip the dent marker, because they do damage the block.
					if ((type!=PropType.ICE_BLOCK)||(proj.type!=ProjectileType.PLAYER_FIREBALL))
						game.pm_front.Single2(44, proj.position,  Vector2.zero,   0,0,0, rotation, 0,  Vector2.one * 1.5f, Vector2.one * 0.2f, game.C_bad2, game.C_bad3, 1.3f, 5, false);
				}
				else
				{
					if (!was_triggered)
					{
						// Pass-through beams hit every frame, so their sound and marker play only
						// on frames where frame_counter_4 is 0.
						if (game.frame_counter_4==0)
						{
							game.audio.PlayCue( (int)CueType.PROP_DENT,  0.4f, UnityEngine.Random.Range(0.2f, 0.4f));
							game.pm_front.Single2(44, proj.position,  Vector2.zero,   0,0,0, rotation, 0,  Vector2.one * 1.5f, Vector2.one * 0.2f, game.C_bad2, game.C_bad3, 1.3f, 5, false);
						}
						
						game.pm_front.RadialSparks(17, proj.position, 2 + UnityManager.IPARTICLE, 0.05f, 0.1f, 0.002f, 0.12f, 0.15f, 0.01f, game.C_wave1, game.C_wave3, 1.0f, 1.7f, 2.3f,  true);
					}
				}
				// clink
			}
			else
			{
				if (!proj.pass_thru)
				{
					game.audio.PlayCue( (int)CueType.HIT_LIGHT,  0.6f, 0.0f);
				}
				else
				{
					if (game.frame_counter_4==0)
					{
						game.audio.PlayCue( (int)CueType.HIT_LIGHT,  0.3f, UnityEngine.Random.Range(0.2f, 0.4f));
					}
					
					game.pm_front.RadialSparks(17, proj.position, 2 + UnityManager.IPARTICLE, 0.05f, 0.1f, 0.002f, 0.12f, 0.15f, 0.01f, game.C_wave1, game.C_wave3, 1.0f, 1.7f, 2.3f,  true);
				}
			}
			
			// Only crates and light blocks puff dust, and only when the previous flash had faded.
			if (show_dust)
				switch (type)
					{
						case PropType.CRATE: 	
						case PropType.LIGHT_BLOCK:
							
											game.pm_front.RadialSparks(17, proj.position, 12 + UnityManager.IPARTICLE*3, 0.06f, 0.2f, 0.002f, 0.2f, 0.22f, 0.002f, color * 1.2f, color * 0.8f, 1.0f, 1.2f, 1.7f,  true);
											break;
					
					}
		}
		

		public void ApplyDamageExplosion(float damage, Vector2 exp_push, Vector2 damage_pos)
		{
			// Velocity is halved before the push, and spin grows with the push's x part times a
			// random 0.001 to 0.0025.
			body.LinearVelocity *= 0.5f;
			body.AngularVelocity += exp_push.x * UnityEngine.Random.Range(0.001f, 0.0025f);
			ApplyDamage(damage, exp_push.ToFVec());
			
			
			switch (type)
			{
				case PropType.CRATE: 	
					case PropType.LIGHT_BLOCK:
										
										// Unlike projectile hits, explosions always puff dust at
										// damage_pos for crates and light blocks.
										game.pm_front.RadialSparks(17, damage_pos, 12 + UnityManager.IPARTICLE*3, 0.06f, 0.2f, 0.002f, 0.2f, 0.22f, 0.002f, color * 1.2f, color * 0.8f, 1.0f, 1.2f, 1.7f,  true);
										break;
			
			}
		}
	}
}

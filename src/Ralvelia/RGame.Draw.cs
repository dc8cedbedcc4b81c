/*
 * Draws items, projectiles, enemies, particles and the player overlay by scanning the fixed-size
 * pools held by the managers and issuing quad, sprite, ring-arc and string calls for each live
 * slot. Most glows take a random point between two palette colors on every call, so repeated calls
 * flicker. Within each method, the order of the draw calls sets the layering. Boss mojo quads are
 * drawn first and then shifted and rotated in place through PreviousQuadsOffset and
 * PreviousQuadsRotate, starting from the quadIndex captured just before them. DrawPlayerOverlay
 * clears player.debug_text3 after every call, so that text only shows if it is set again before
 * the next call.
 */
using UnityEngine;
using System;
using Ralvelia;




namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Draws each live item as a stack of layered quads chosen by its type. Types without a
		/// case of their own fall to a placeholder with debug text.
		/// </summary>
		public void DrawItems()
		{
			Item i;
			float sz;
			Color col;
			Vector2 pos = Vector2.zero;

			// Every slot up to MAX_ITEMS is visited, so the cost follows the pool size rather than
			// the number of live items.
			for (int idx = 0; idx < ItemManager.MAX_ITEMS; idx++)
			{
				if (item_manager.item[idx].alive)
				{
					i = item_manager.item[idx];

					switch (i.type)
					{
						case ItemType.DOOR:
							// Doors draw nothing at all unless quest2 is set. Both the key badge
							// and the warp glow live inside this branch.
							if (quest2)
							{
								// draw keys
								if (i.keys > 0)
								{
									pos.y = i.position.y;
									// The key badge sits 6 units to the side opposite the door's
									// facing. For example, at x = 10 a right-facing door puts it
									// at x = 4, and a left-facing one at x = 16.
									pos.x = i.position.x + (i.facing_right ? -6f : 6f);
									DrawQuadUI( pos, 3f, 3f, C_black, 0.1f, 19 );
									// While the door's keys exceed num_keys, the key sprite
									// flickers in lightning colors at alpha 0.7–0.9. Otherwise it
									// is drawn dim black at 0.2. The sprite index is 99 + keys, so
									// 2 keys uses sprite 101.
									if (i.keys > num_keys)
									{
										col = Color.Lerp( C_lightning1, C_lightning3, UnityEngine.Random.Range(0f, 1f) );
										DrawSpriteUI( pos, 0.04f, 0.04f, col, UnityEngine.Random.Range(0.7f, 0.9f), 99 + i.keys );
									}
									else
									{
										DrawSpriteUI( pos, 0.04f, 0.04f, C_black, 0.2f, 99 + i.keys );
									}
								}
								
								if (i.warp)
								{
									col = Color.Lerp( C_warp0, C_warp1, UnityEngine.Random.Range(0f, 1f) );
									DrawQuadUI( i.position, UnityEngine.Random.Range(2.5f, 3f), UnityEngine.Random.Range(6f, 6.5f), col, UnityEngine.Random.Range(0.35f,0.45f), 14 );
									col = Color.Lerp( C_warp1, C_warp3, UnityEngine.Random.Range(0f, 1f) );
									// The inner warp core's alpha rises with open_anim. At
									// open_anim 1 it lands between 0.9 and 1.0, and at 0 it stays
									// between 0.7 and 0.8.
									DrawQuadUI( i.position, UnityEngine.Random.Range(0.5f,0.7f), UnityEngine.Random.Range(5.5f,6f), col, UnityEngine.Random.Range(0.7f,0.8f) + i.open_anim * 0.2f, 15 );
									// The tall outer glow appears only while open_anim is
									// positive. Its alpha is multiplied by open_anim, so it fades
									// out as the animation returns to zero.
									if (i.open_anim > 0f)
									{
										col = Color.Lerp( C_warp2, C_warp4, UnityEngine.Random.Range(0f, 1f) );
										DrawQuadUI( i.position, UnityEngine.Random.Range(0.3f,0.5f), UnityEngine.Random.Range(7.5f,8f), col, UnityEngine.Random.Range(0.8f,1f) * i.open_anim, 33 );
									}
								}
							}
							break;

						case ItemType.HEALTH_UP:
							// Two layers are drawn: a full-size flickering outer quad, then an
							// opaque inner quad at 0.825 of the item size.
							sz = i.size * 1f;
							col = Color.Lerp( C_heart0, C_heart1, UnityEngine.Random.Range(0f, 1f) );
							// Sub type 1 uses texture 16 for its outer layer instead of
							// 19.
							DrawQuadUI( i.position, sz, sz, col, UnityEngine.Random.Range(0.8f, 1f), i.sub_type == 1 ? 16 : 19 );

							sz = i.size * 0.825f;
							col = Color.Lerp( C_heart2, C_heart3, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, 1f, 43 );
							break;

						// Uses the same two-layer scheme as HEALTH_UP but in fire colors. The
						// inner layer is 0.875 size on texture 47 + 1 = 48.
						case ItemType.POWER_UP:
							sz = i.size * 1f;
							col = Color.Lerp( C_fire1, C_fire2, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, UnityEngine.Random.Range(0.8f, 1f), i.sub_type == 1 ? 16 : 19 );

							col = Color.Lerp( C_fire2, C_fire3, UnityEngine.Random.Range(0f, 1f) );
							sz = i.size * 0.875f;
							DrawQuadUI( i.position, sz, sz, col, 1f, 47 + 1 );
							break;

						case ItemType.BOOSTER:
							// Three layers are drawn: a 1.125 outer ring, a 0.9 inner quad using
							// the item's own tex_index, and a 1.3 halo drawn last on top.
							sz = i.size * 1.125f;
							col = Color.Lerp( C_lightning0, C_lightning1, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, 1f, 19 );

							sz = i.size * 0.9f;
							col = Color.Lerp( C_lightning3, C_lightning4, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, 1f, i.tex_index );

							col = Color.Lerp( C_lightning3, C_lightning1, UnityEngine.Random.Range(0f, 1f) );
							sz = i.size * 1.3f;
							DrawQuadUI( i.position, sz, sz, col, 1f, 36 );
							break;

						case ItemType.UPGRADE:
							sz = i.size * 1f;
							col = Color.Lerp( C_upgrade0, C_upgrade1, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, 1f, 19 );

							col = Color.Lerp( C_upgrade3, C_upgrade4, UnityEngine.Random.Range(0f, 1f) );
							sz = i.size * 0.8f;
							DrawQuadUI( i.position, sz, sz, col, 1f, 46 );

							col = Color.Lerp( C_upgrade3, C_upgrade1, UnityEngine.Random.Range(0f, 1f) );
							sz = i.size * 1.13f;
							DrawQuadUI( i.position, sz, sz, col, 1f, 36 );
							break;

						// Collectibles draw a small 0.675-size icon first, then a full-size
						// texture 19 ring over it.
						case ItemType.COLLECTIBLE_POWER:
							sz = i.size * 0.675f;
							col = Color.Lerp( C_fire1, C_fire3, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, UnityEngine.Random.Range(0.8f, 1f), 49 );
							col = Color.Lerp( C_fire0, C_fire1, UnityEngine.Random.Range(0f, 1f) );
							sz = i.size * 1f;
							DrawQuadUI( i.position, sz, sz, col, 1f, 19 );
							break;

						case ItemType.COLLECTIBLE_HEALTH:
							sz = i.size * 0.675f;
							col = Color.Lerp( C_heart1, C_heart3, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, UnityEngine.Random.Range(0.8f, 1f), 47 );
							sz = i.size * 1f;
							col = Color.Lerp( C_heart0, C_heart1, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, 1f, 19 );
							break;

						case ItemType.COLLECTIBLE_BOOSTER:
							sz = i.size * 0.675f;
							col = Color.Lerp( C_lightning3, C_lightning1, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, UnityEngine.Random.Range(0.8f, 1f), 51 );
							sz = i.size * 1f;
							col = Color.Lerp( C_lightning0, C_lightning1, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, 1f, 19 );
							col = Color.Lerp( C_lightning2, C_lightning3, UnityEngine.Random.Range(0f, 1f) );
							sz = i.size * 1.1f;
							DrawQuadUI( i.position, sz, sz, col, 1f, 36 );
							// When cb_moved is set and the item is more than 40 units from the
							// player, a rotated pointer is drawn near the player, facing the item.
							// It reuses the color from the halo layer just above.
							if (i.cb_moved)
							{
								Vector2 dir = i.position - player.position;
								float cb_mag = dir.magnitude;
								if (cb_mag > 40f)
								{
									// The pointer fades in past 40 units: alpha = (distance − 40)
									// × 0.1, clamped. At 45 units alpha is 0.5, and from 50 units
									// on it is fully opaque.
									float cb_alpha = Mathf.Clamp01( (cb_mag - 40f) * 0.1f );
									dir.Normalize();
									float ang = RGlobal.VectorToAngle2( dir );
									// The pointer sits 30 units from the player along the
									// normalized direction, plus half of pulse_out4. The magnitude
									// is read before Normalize, because Normalize overwrites dir
									// with unit length.
									pos = player.position + dir * (30f + pulse_out4 * 0.5f);
									sz = 2f;
									DrawQuadUIRotated( pos, sz, sz, ang, col, cb_alpha, 46 );
								}
							}
							break;

						// Having its own empty case keeps CB_POSSIBLE items invisible instead of
						// letting them reach the default placeholder.
						case ItemType.CB_POSSIBLE:
							break;

						case ItemType.QUEST2_KEY:
							sz = i.size * 1f;
							// A Lerp range of 0.5–1 keeps this outer color in the half nearer
							// C_lightning4.
							col = Color.Lerp( C_lightning3, C_lightning4, UnityEngine.Random.Range(0.5f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, 1f, 16 );
							sz = i.size * 0.7f;
							col = Color.Lerp( C_lightning0, C_lightning1, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, UnityEngine.Random.Range(0.8f, 1f), 109 );
							sz = i.size * 1.05f;
							col = Color.Lerp( C_lightning1, C_lightning2, UnityEngine.Random.Range(0.5f, 1f) );
							DrawQuadUI( i.position, sz, sz, col, 1f, 19 );
							break;

						case ItemType.CONSOLE:
							// The console is skipped entirely while boss_hidden is set. Its first
							// layer uses texture 38 + 12 = 50.
							if (!i.boss_hidden)
							{
								sz = i.size * 0.97f;
								col = Color.Lerp( C_lightning0, C_lightning1, UnityEngine.Random.Range(0f, 1f) );
								DrawQuadUI( i.position, sz, sz, col, UnityEngine.Random.Range(0.7f, 0.8f), 38 + 12 );
								sz = i.size * 0.9f;
								col = Color.Lerp( C_lightning1, C_lightning3, UnityEngine.Random.Range(0f, 1f) );
								DrawQuadUI( i.position, sz, sz, col, 1f, 36 );
								sz = i.size * 0.75f;
								col = Color.Lerp( C_lightning1, C_lightning0, UnityEngine.Random.Range(0f, 1f) );
								DrawQuadUI( i.position, sz, sz, col, UnityEngine.Random.Range(0.6f, 1f), 73 );
							}
							break;

						default:
							// The fallback is an orange quad with the type name at the item, plus
							// three debug strings stacked 2, 3 and 4 units above it.
							DrawQuadUI( i.position, i.size, i.size, C_orange, 1f, 16 );
							DrawStringAlignCenter( i.type.ToString(), i.position, 0.7f, C_yellow, -1f, 0.8f );
							DrawStringAlignCenter( i.debug_text1, i.position + Vector2.up * 2f, 0.5f, C_yellow, -1f, 0.8f );
							DrawStringAlignCenter( i.debug_text2, i.position + Vector2.up * 3f, 0.5f, C_yellow, -1f, 0.8f );
							DrawStringAlignCenter( i.debug_text3, i.position + Vector2.up * 4f, 0.5f, C_yellow, -1f, 0.8f );
							break;
					}
				}
			}
		}

		/// <summary>
		/// Draws each live projectile in up to two base layers, then adds extra glows for certain
		/// types. A texture index of −1 or less turns off the matching base layer.
		/// </summary>
		public void DrawProjectiles()
		{
			Projectile proj;
			Color col = Color.white;
			Color col1 = Color.white;
	
			for (int idx = 0; idx < ProjectileManager.MAX_PROJS; idx++)
			{
				if (proj_manager.proj[idx].alive)
				{
					proj = proj_manager.proj[idx];

					if (proj.tex_index > -1)
					{
						col = Color.Lerp( proj.color1, proj.color2, UnityEngine.Random.Range(0f, 1f) );
						DrawQuadUIRotated( proj.position, proj.width, proj.height, proj.rotation, col, proj.alpha, proj.tex_index );
					}
					if (proj.tex_index2 > -1)
					{
						col1 = Color.Lerp( proj.color3, proj.color4, UnityEngine.Random.Range(0f, 1f) );
						// The second layer's size is the base size times t2_scale per axis. For
						// example, width 1 and height 2 with t2_scale (2, 0.5) give a 2 × 1 quad.
						DrawQuadUIRotated( proj.position, proj.width * proj.t2_scale.x, proj.height * proj.t2_scale.y, proj.rotation, col1, proj.alpha, proj.tex_index2 );
					}

					switch (proj.type)
					{
						case ProjectileType.PLAYER_LASER:
							col = Color.Lerp( proj.color1, proj.color4, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUIRotated( proj.position, proj.width * 2.5f, proj.height * 1.5f, proj.rotation, col, UnityEngine.Random.Range(0.4f,0.8f), 15 );
							break;

						case ProjectileType.PLAYER_FREEZE:
							col = Color.Lerp( C_ice3, C_ice4, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUIRotated( proj.position, proj.width * 0.8f, proj.height * 0.8f, proj.rotation, col, UnityEngine.Random.Range(0.8f,1f), 15 );
							break;

						// Missile exhaust glows are placed at glow_offset rather than at position.
						// Their sizes are fixed and do not depend on the projectile's width or
						// height.
						case ProjectileType.ENEMY_MISSILE:
							col = Color.Lerp( C_bad4, C_bad6, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUIRotated( proj.glow_offset, 1f, 1.4f, proj.rotation, col, UnityEngine.Random.Range(0.5f,1f), 33 );
							col = Color.Lerp( C_bad5, C_bad6, UnityEngine.Random.Range(0f, 1f) );
							DrawQuadUIRotated( proj.glow_offset, 1.8f, 2f, proj.rotation, col, UnityEngine.Random.Range(0.4f,0.9f), 12 );
							break;

						case ProjectileType.PLAYER_MISSILE:
							DrawQuadUIRotated( proj.glow_offset, 1f, 1.4f, proj.rotation, C_laser2, UnityEngine.Random.Range(0.5f,1f), 33 );
							DrawQuadUIRotated( proj.glow_offset, 1.8f, 2f, proj.rotation, C_laser4, UnityEngine.Random.Range(0.4f,0.9f), 12 );
							break;
					}
				}
			}
		}

		/// <summary>
		/// Renders enemies in three passes over the pool: tail flames, then invulnerable underlays,
		/// then the body parts and overlays. Because these are separate passes, every enemy's flame
		/// and underlay lies beneath all enemies' bodies.
		/// </summary>
		public void DrawEnemyParts()
		{
			Enemy en;
			Color col1;
			EnemyPart ep;
			Vector2 driver_diff;

			float siz;

			// draw "driver" (raygun tail)
			for (int idx = 0; idx < EnemyManager.MAX_ENEMIES; idx++)
			{
				// Thrown enemies get no tail flame, and neither do enemies whose part 0 is unused.
				if (enemy_manager.enemy[idx].alive && enemy_manager.enemy[idx].parts[0].used && !enemy_manager.enemy[idx].thrown)
				{
					en = enemy_manager.enemy[idx];
					ep = en.parts[0];
					// The flame sits behind part 0, at the opposite of the vector AngleToVector
					// returns for its rot, scaled by its sy.
					driver_diff = RGlobal.AngleToVector( ep.rot ) * -ep.sy;

					// Bosses get a wider flame, at 0.8 and 0.7 of sx versus 0.6 and 0.5 for other
					// enemies, and a slightly longer one.
					if (en.boss > 0)
					{
						col1 = Color.Lerp( C_fire0, C_fire2, UnityEngine.Random.Range(0f, 1f) );
						DrawQuadUIRotated( en.position + driver_diff, 0.8f * ep.sx, UnityEngine.Random.Range(1.2f,1.4f), ep.rot, col1, UnityEngine.Random.Range(0.5f,0.7f), 12 );

						col1 = Color.Lerp( C_fire1, C_fire3, UnityEngine.Random.Range(0f, 1f) );
						DrawQuadUIRotated( en.position + driver_diff, 0.7f * ep.sx, UnityEngine.Random.Range(0.8f,0.9f), ep.rot, col1, UnityEngine.Random.Range(0.8f,1f), 15 );
					}
					else
					{
						col1 = Color.Lerp( C_fire0, C_fire2, UnityEngine.Random.Range(0f, 1f) );
						DrawQuadUIRotated( en.position + driver_diff, 0.6f * ep.sx, UnityEngine.Random.Range(1f,1.2f), ep.rot, col1, UnityEngine.Random.Range(0.5f,0.7f), 12 );

						col1 = Color.Lerp( C_fire1, C_fire3, UnityEngine.Random.Range(0f, 1f) );
						DrawQuadUIRotated( en.position + driver_diff, 0.5f * ep.sx, UnityEngine.Random.Range(0.7f,0.8f), ep.rot, col1, UnityEngine.Random.Range(0.8f,1f), 15 );
					}
				}
			}

			// draw invulnerable first
			for (int idx = 0; idx < EnemyManager.MAX_ENEMIES; idx++)
			{
				// This underlay is drawn before any body part so it sits beneath the enemy. A
				// second, larger halo is added after the parts.
				if (enemy_manager.enemy[idx].alive && enemy_manager.enemy[idx].invulnerable)
				{
					en = enemy_manager.enemy[idx];
					col1 = Color.Lerp( C_bad0, C_bad2, UnityEngine.Random.Range(0f, 1f) );
					DrawQuadUIRotated( en.position, en.size + 0.4f, en.size + 0.4f, 0f, col1, UnityEngine.Random.Range(0.5f,0.7f), 17 );
				}
			}

			for (int idx = 0; idx < EnemyManager.MAX_ENEMIES; idx++)
			{
				if (enemy_manager.enemy[idx].alive)
				{
					en = enemy_manager.enemy[idx];

					// Each enemy has seven part slots, and only slots marked used are drawn. Part
					// 0 is drawn here as a normal part on top of its flame.
					for (int pidx = 0; pidx < 7; pidx++)
					{
						if (en.parts[pidx].used)
						{
							// The star part takes its color from the face_variant palette instead
							// of its own c. It gets no damage tint and disappears once the enemy
							// is thrown. Variants outside 0–10 use the default colors.
							if (pidx == 5) // star portion
							{
								if (!en.thrown)
								{
									switch (en.face_variant)
									{
										default:
											col1 = Color.Lerp( C_bad0, C_bad1, UnityEngine.Random.Range(0f, 1f) ); // red orange
											break;
										case 0:
											col1 = Color.Lerp( C_bad1, C_bad2, UnityEngine.Random.Range(0f, 1f) ); // orangey
											break;
										case 1:
											col1 = Color.Lerp( C_bad2, C_bad3, UnityEngine.Random.Range(0f, 1f) ); // orange yellow
											break;
										case 2:
											col1 = Color.Lerp( C_bad3, C_bad4, UnityEngine.Random.Range(0f, 1f) ); // yellow pink 
											break;
										case 3:
											col1 = Color.Lerp( C_bad4, C_bad8, UnityEngine.Random.Range(0f, 1f) ); // pink green
											break;
										case 4:
											col1 = Color.Lerp( C_bad7, C_bad9, UnityEngine.Random.Range(0f, 1f) ); // hot orange/green
											break;
										case 5:
											col1 = Color.Lerp( C_bad5, C_bad6, UnityEngine.Random.Range(0f, 1f) ); // dark dark
											break;
										case 6:
											col1 = Color.Lerp( C_bad0, C_bad2, UnityEngine.Random.Range(0f, 1f) ); // CLOWN red orange
											break;
										case 7:
											col1 = Color.Lerp( C_bad1, C_bad3, UnityEngine.Random.Range(0f, 1f) ); // pumpkin pink
											break;
										case 8:
											col1 = Color.Lerp( C_bad2, C_bad4, UnityEngine.Random.Range(0f, 1f) );
											break;
										case 9:
											col1 = Color.Lerp( C_bad3, C_bad7, UnityEngine.Random.Range(0f, 1f) );
											break;
										case 10:
											col1 = Color.Lerp( C_bad4, C_bad9, UnityEngine.Random.Range(0f, 1f) );
											break;
									}
									DrawQuadUIRotated( en.position, en.parts[pidx].sx, en.parts[pidx].sy, en.parts[pidx].rot, col1, 1f, en.parts[pidx].idx );
								}
							}
							else
							{
								// Only boss 1 in stage 1 gets a second flame, on part 6. It is
								// offset forward along the part's rot by +sy, whereas part 0's
								// flame is offset backward.
								if (en.boss == 1 && pidx == 6 && en.stage == 1)
								{
									ep = en.parts[6];
									driver_diff = RGlobal.AngleToVector( ep.rot ) * ep.sy;
									col1 = Color.Lerp( C_fire0, C_fire2, UnityEngine.Random.Range(0f, 1f) );
									DrawQuadUIRotated( en.position + driver_diff, 0.6f * ep.sx, UnityEngine.Random.Range(1f,1.2f), ep.rot, col1, UnityEngine.Random.Range(0.5f,0.7f), 12 );
									col1 = Color.Lerp( C_fire1, C_fire3, UnityEngine.Random.Range(0f, 1f) );
									DrawQuadUIRotated( en.position + driver_diff, 0.5f * ep.sx, UnityEngine.Random.Range(0.7f,0.8f), ep.rot, col1, UnityEngine.Random.Range(0.8f,1f), 15 );
								}

								// Tinting follows an order of precedence: a thrown enemy always
								// flashes fire, and otherwise a damage flash tints ice or fire
								// depending on damage_cold. The flash's upper bound is 0.5 + 0.5 ×
								// damage_flash, so a flash of 1 reaches up to full tint and 0.2
								// reaches up to 0.6.
								col1 = en.parts[pidx].c;

								if (en.thrown)
								{
									col1 = Color.Lerp( col1, C_fire1, UnityEngine.Random.Range(0.2f, 1f) );
								}
								else if (en.damage_flash > 0f)
								{
									if (en.damage_cold)
									{
										col1 = Color.Lerp( col1, C_ice1, UnityEngine.Random.Range(0.1f, 0.5f + 0.5f * en.damage_flash) );
									}
									else
									{
										col1 = Color.Lerp( col1, C_fire1, UnityEngine.Random.Range(0.1f, 0.5f + 0.5f * en.damage_flash) );
									}
								}
								DrawQuadUIRotated( en.position, en.parts[pidx].sx, en.parts[pidx].sy, en.parts[pidx].rot, col1, 1f, en.parts[pidx].idx );
							}
						}
					}

					// spawn outline
					if (en.spawn_fx > 0f)
					{
						col1 = Color.Lerp( C_bad1, C_bad3, UnityEngine.Random.Range(0f, 1f) );
						// The spawn outline uses two quads. The inner one shrinks to nothing as
						// spawn_fx falls, while the outer one is size + 4 × spawn_fx with its
						// alpha scaled by spawn_fx. For example, size 2 at spawn_fx 0.5 gives
						// 1.375 and 4.
						siz = (en.size + 0.75f) * en.spawn_fx;
						DrawQuadUI( en.position, siz, siz, col1, UnityEngine.Random.Range(0.8f,1f), 15 );
						col1 = Color.Lerp( C_bad2, C_bad4, UnityEngine.Random.Range(0f, 1f) );
						siz = en.size + 4f * en.spawn_fx;
						DrawQuadUI( en.position, siz, siz, col1, UnityEngine.Random.Range(0.6f,0.8f) * en.spawn_fx, 13 );
					}

					// maybe draw extra fancy boss stuff
					if (en.boss > 0)
					{
						// draw roach mojo
						if (en.b_mojo || quest2)
						{
							// p_num holds quadIndex from before the four mojo quads. It is then
							// passed as the start point to the offset and rotate calls below.
							int p_num = quadIndex;
							col1 = Color.Lerp( C_black, C_red_dark, UnityEngine.Random.Range(0.8f,1f) );
							siz = en.size * en.b_ratio;
							DrawQuadUI( en.position, siz, siz, col1, 1f, 1 );

							siz = en.size * en.b_ratio * 0.0067f;
							// Under quest2 the sprite flickers red to orange. Otherwise it is
							// drawn plain white.
							col1 = quest2 ? Color.Lerp( C_red, C_orange, UnityEngine.Random.Range(0f, 1f) ) : C_white;
							DrawSpriteUI( en.position, siz, siz, col1, UnityEngine.Random.Range(0.7f,0.8f), en.b_tex );

							col1 = Color.Lerp( C_red_dark, C_orange, UnityEngine.Random.Range(0f, 1f) );
							siz = en.size * en.b_ratio;
							DrawQuadUI( en.position, siz, siz, col1, UnityEngine.Random.Range(0.5f,0.8f), 17 );

							siz = en.size * en.b_ratio + 0.15f;
							DrawQuadUI( en.position, siz, siz, C_gray2, 0.9f, 18 );

							// do these 2 AFTER roach mojo is drawn
							PreviousQuadsOffset( p_num, Vector2.up * en.b_offset );
							// The offset runs before the rotation, so the upward shift by b_offset
							// is itself turned by −rot_body around en.position.
							PreviousQuadsRotate( p_num, en.position, -en.rot_body );
						}
						else // just draw roach sprite/ring over it
						{
							// Without mojo, the quads are neither offset nor rotated. Instead the
							// sprite is jittered up to 0.1 units in a random direction on each
							// call.
							col1 = Color.Lerp( C_bad1, C_bad2, UnityEngine.Random.Range(0f, 1f) );
							siz = en.size * en.b_ratio;
							DrawQuadUI( en.position, siz, siz, col1, UnityEngine.Random.Range(0.6f,1f), 1 );

							siz = en.size * en.b_ratio * 0.006f;
							DrawSpriteUI( en.position + RGlobal.RandomUnitVector() * UnityEngine.Random.Range(0f, 0.1f), siz, siz, C_white, UnityEngine.Random.Range(0.5f,0.8f), en.b_tex );

							col1 = Color.Lerp( C_bad2, C_bad3, UnityEngine.Random.Range(0f, 1f) );
							siz = en.size * en.b_ratio;
							DrawQuadUI( en.position, siz, siz, col1, UnityEngine.Random.Range(0.5f,0.8f), 17 );
						}
					}

					// draw invulnerable last
					if (en.invulnerable)
					{
						// The overlay is drawn after the parts as two faint rings, at size + 0.75
						// and size + 1.75, with the larger one dimmer.
						col1 = Color.Lerp( C_bad1, C_bad3, UnityEngine.Random.Range(0f, 1f) );
						DrawQuadUI( en.position, en.size + 0.75f, en.size + 0.75f, col1, UnityEngine.Random.Range(0.3f,0.5f), 18 );

						col1 = Color.Lerp( C_bad1, C_bad3, UnityEngine.Random.Range(0f, 1f) );
						DrawQuadUI( en.position, en.size + 1.75f, en.size + 1.75f, col1, UnityEngine.Random.Range(0.15f,0.3f), 18 );
					}
				}
			}
		}

		/// <summary>
		/// Enemies without part 4 get placeholder quads and their type name. Every live enemy gets
		/// its three debug strings.
		/// </summary>
		public void DrawEnemiesDebug()
		{
			Enemy en;
			Vector2 dir = Vector2.zero;

			for (int idx = 0; idx < EnemyManager.MAX_ENEMIES; idx++)
			{
				if (enemy_manager.enemy[idx].alive)
				{
					en = enemy_manager.enemy[idx];

					// inner
					if (!en.parts[4].used)
					{
						DrawQuadUI( en.position, en.size, en.size, en.thrown ? C_purple : C_red, 1f, 16 );
						DrawQuadUIRotated( en.position, en.size * 0.5f, en.size * 0.5f, en.rotation, C_red_dark, 1f, 11 );

						// turret dir
						if (en.turret)
						{
							// The turret marker sits half the enemy size ahead of the center along
							// rot_fire.
							dir = RGlobal.AngleToVector(en.rot_fire) * en.size * 0.5f;
							DrawQuadUIRotated( en.position + dir, en.size * 0.6f, en.size * 0.5f, en.rot_fire, C_yellow, 1f, 11 );
						}

						// text
						DrawStringAlignCenter( en.type.ToString(), en.position, 0.7f, C_yellow, -1f, 0.8f );
					}
					DrawStringAlignCenter( en.debug_text1, en.position + Vector2.up * 2f, 0.5f, C_yellow, -1f, 0.8f );
					DrawStringAlignCenter( en.debug_text2, en.position + Vector2.up * 3f, 0.5f, C_yellow, -1f, 0.8f );
					DrawStringAlignCenter( en.debug_text3, en.position + Vector2.up * 4f, 0.5f, C_yellow, -1f, 0.8f );
				}
			}
		}

		/// <summary>
		/// Draws the back particle pool. Particles using texture 38 are skipped unless invuln_alt
		/// is set.
		/// </summary>
		public void DrawParticlesBack()
		{
			for (int idx = 0; idx < pm_back.MAX_PARTICLES; idx++)
			{
				if (pm_back.particle[idx].alive)
				{
					// boss invulnerable text
					if (pm_back.particle[idx].tex_index == 38 && !invuln_alt) continue;
					
					if (pm_back.particle[idx].resize) // hack for editor/menu size
					{
						// For resize particles, fading alpha becomes shrinking size: the scale is
						// multiplied by 1.2 × alpha and the color is drawn opaque. For example,
						// alpha 0.5 draws the particle at 0.6 scale with full alpha.
						float alph = pm_back.particle[idx].color.a * 1.2f;
						Color col = pm_back.particle[idx].color;
						col.a = 1f;
						DrawQuadRotated( pm_back.particle[idx].position, pm_back.particle[idx].scale * alph, pm_back.particle[idx].rotation, col, pm_back.particle[idx].tex_index, false );
					}
					else
					{
						DrawQuadRotated( pm_back.particle[idx].position, pm_back.particle[idx].scale, pm_back.particle[idx].rotation, pm_back.particle[idx].color, pm_back.particle[idx].tex_index, false );
					}
				}
			}
		}

		/// <summary>
		/// Rings are drawn before the front particles, so the particles land on top of them.
		/// </summary>
		public void DrawParticlesFront()
		{
			float alph;
			Color col;

			for (int idx = 0; idx < pm_ring.MAX_RINGS; idx++)
			{
				if (pm_ring.ring[idx].alive)
				{
					if (pm_ring.ring[idx].flash)
					{
						// Thickness is clamped to the radius, so radius 2 with thickness 3 draws
						// at 2. A flashing ring uses color_flash for both color ends.
						DrawRingArc( pm_ring.ring[idx].position, pm_ring.ring[idx].rotation, pm_ring.ring[idx].radius, Mathf.Min(pm_ring.ring[idx].thickness,pm_ring.ring[idx].radius), pm_ring.ring[idx].pinch, pm_ring.ring[idx].segments, pm_ring.ring[idx].color_flash, pm_ring.ring[idx].color_flash, pm_ring.ring[idx].tex_index );
					}
					else
					{
						DrawRingArc( pm_ring.ring[idx].position, pm_ring.ring[idx].rotation, pm_ring.ring[idx].radius, Mathf.Min(pm_ring.ring[idx].thickness,pm_ring.ring[idx].radius), pm_ring.ring[idx].pinch, pm_ring.ring[idx].segments, pm_ring.ring[idx].color1, pm_ring.ring[idx].color2, pm_ring.ring[idx].tex_index );
					}
				}
			}

			for (int idx = 0; idx < pm_front.MAX_PARTICLES; idx++)
			{
				if (pm_front.particle[idx].alive)
				{
					if (pm_front.particle[idx].resize) // hack for editor/menu size
					{
						alph = pm_front.particle[idx].color.a * 1.2f;
						col = pm_front.particle[idx].color;
						col.a = 1f;
						DrawQuadRotated( pm_front.particle[idx].position, pm_front.particle[idx].scale * alph, pm_front.particle[idx].rotation, col, pm_front.particle[idx].tex_index, false );
					}
					else
					{
						DrawQuadRotated( pm_front.particle[idx].position, pm_front.particle[idx].scale, pm_front.particle[idx].rotation, pm_front.particle[idx].color, pm_front.particle[idx].tex_index, false );
					}
				}
			}
		}

		public void ShowDebugDetails()
		{
		}



		/// <summary>
		/// Draws the player's shield, charge glow, respawn outline and optional debug text over the
		/// player, and only while the player is alive.
		/// </summary>
		public void DrawPlayerOverlay()
		{
			if (player.alive)
			{
				// draw shine effect lerp(trail1, trail2);
				Color col1 = Color.Lerp( player.C_trail1, player.C_trail2, UnityEngine.Random.Range(0f, 1f) ); // shine
				float alp1 = player.invisible ? UnityEngine.Random.Range(0.3f, 0.4f) : 1f;

				// The shield is drawn twice. This first 4 × 3 quad in trail colors sits under the
				// charge and respawn effects, and the 5 × 4 aqua-to-purple quad below sits over
				// them.
				if (player.shield)
				{
					DrawQuadUI( player.position, 4f, 3f, col1, 0.5f, 18 );
				}

				// Charge glow only appears once charge_beam exceeds 0.2, and its size
				// follows the charge.
				if (player.charge_beam > 0.2f)
				{
					float siz;
					// The eye laser puts one glow on each eye position, each sized between 0.8 and
					// 1 times charge_beam. Other weapons draw a single core glow with a wider halo
					// around it.
					if (player.weapon_current == PPGWeapon.EYE_LASER)
					{
						// draw on eyes
						siz = player.charge_beam * UnityEngine.Random.Range(0.8f,1f);
						DrawQuadUI( player.charge_pos, siz, siz, col1, UnityEngine.Random.Range(0.8f,1f), 33 );
						DrawQuadUI( player.charge_pos2, siz, siz, col1, UnityEngine.Random.Range(0.8f,1f), 33 );
					}
					else
					{
						siz = player.charge_beam * UnityEngine.Random.Range(1f,1.25f);
						DrawQuadUI( player.charge_pos, siz, siz, col1, UnityEngine.Random.Range(0.8f,1f), 35 );
						// The halo reuses the core color blended 20–50% toward white.
						col1 = Color.Lerp( col1, C_white, UnityEngine.Random.Range(0.2f, 0.5f) );
						siz = player.charge_beam * UnityEngine.Random.Range(1.5f,1.75f);
						DrawQuadUI( player.charge_pos, siz, siz, col1, UnityEngine.Random.Range(0.5f,0.8f), 14 );
					}
				}

				if (player.spawn_fx > 0f)
				{
					// FANCY RESPAWN OUTLINE
					float siz = player.spawn_fx;
					col1 = Color.Lerp( C_laser1, C_laser3, UnityEngine.Random.Range(0f, 1f) );
					// The respawn inner quad is 3.5 × spawn_fx, so it shrinks to nothing. The
					// outer quad is 3.5 + 4 × spawn_fx, giving 3.5 and 7.5 at spawn_fx 1.
					siz = 3.5f * siz;
					DrawQuadUI( player.position, siz, siz, col1, UnityEngine.Random.Range(0.8f,1f), 33 );
					col1 = Color.Lerp( C_laser2, C_laser4, UnityEngine.Random.Range(0f, 1f) );
					siz = 3.5f + 4f * player.spawn_fx;
					DrawQuadUI( player.position, siz, siz, col1, UnityEngine.Random.Range(0.6f,0.8f) * player.spawn_fx, 14 );
				}

				if (player.shield)
				{
					col1 = Color.Lerp( C_aqua, C_purple, UnityEngine.Random.Range(0f, 1f) ); // shine
					DrawQuadUI( player.position, 5f, 4f, col1, 0.5f, 18 );
				}

				if (draw_debug)
				{
					DrawStringAlignCenter( player.debug_text1, player.position + Vector2.up * 3f, 0.5f, C_red_dark, -1f, 0.8f );
					DrawStringAlignCenter( player.debug_text2, player.position + Vector2.up * 4f, 0.5f, C_red_dark, -1f, 0.8f );
					DrawStringAlignCenter( player.debug_text3, player.position + Vector2.up * 5f, 0.5f, C_red_dark, -1f, 0.8f );
				}
				// Only debug_text3 is cleared here, after the optional draw, so it must be set
				// again before each call to stay visible. debug_text1 and debug_text2 persist.
				player.debug_text3 = string.Empty;
			}
		}
	}
}

/*
 * Renders the player, scripted cutscene characters, level tiles, debug text, the pause-screen map
 * and its legend, and sets up atlases, fonts and left-aligned text as quads. Each draw call
 * appends quads at quadIndex into the vertex, UV and colour arrays bound by StartDrawing, and
 * EndDrawing hands the final count back to the layer. Several methods note quadIndex before
 * drawing so that PreviousQuadsColor, PreviousQuadsOffset or PreviousQuadsScale can afterwards
 * recolour, slide or shrink only the quads they just emitted. InitAtlasUVs must run before any
 * text is drawn, since the fonts take their UVs from atlas 0 and cur_font is set only at the end
 * of InitFontsForLanguage.
 */
using System;
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		public void DrawPlayer()
		{
			// A dead player emits no quads at all, so the bloom recolour below is skipped as well.
			if (!this.player.alive)
			{
				return;
			}
			if (this.player.invulnerable)
			{
				// While invulnerable the flag flips on every call and the sprite is skipped on
				// alternate calls, which makes it blink: starting from true, the first call flips
				// to false and draws, the next flips to true and skips.
				this.invuln_alt = !this.invuln_alt;
				if (this.invuln_alt)
				{
					return;
				}
			}
			else
			{
				// Resetting to true here makes the first frame of the next invulnerable spell
				// visible rather than hidden.
				this.invuln_alt = true;
			}
			// Quad count before the sprite, so the recolour below touches only the quads
			// DrawAnimFrame adds.
			int num = this.quadIndex;
			this.DrawAnimFrame(this.player.position, this.player.rotation, this.player.draw_size, !this.player.facing_right, this.anim_sets[0], this.player.anim_frame_out, this.player.girl == PPGirl.BLOSSOM);
			if (this.opt_gfx_bloom && !this.opt_classic)
			{
				this.PreviousQuadsColor(num, this.C_player_skin);
			}
		}

		public void DrawPlayerFrame(int n)
		{
			// n indexes the current scene's girls array and is expected to be 0, 1 or 2 for the
			// frame swap below.
			if (!this.scenes[this.cur_scene].girls[n].alive)
			{
				return;
			}
			int num = this.quadIndex;
			MovieGirl movieGirl = this.scenes[this.cur_scene].girls[n];
			// The frames of anim_sets[0] are replaced in place, so the chosen set stays in force
			// for every later use of anim_sets[0] until it is reassigned; an n outside 0–2 reuses
			// whatever set was assigned last.
			if (this.opt_classic)
			{
				switch (n)
				{
				case 0:
					this.anim_sets[0].frames = this.anim_sets[0].frames_blossom_classic;
					break;
				case 1:
					this.anim_sets[0].frames = this.anim_sets[0].frames_bubbles_classic;
					break;
				case 2:
					this.anim_sets[0].frames = this.anim_sets[0].frames_buttercup_classic;
					break;
				}
			}
			else
			{
				switch (n)
				{
				case 0:
					this.anim_sets[0].frames = this.anim_sets[0].frames_blossom;
					break;
				case 1:
					this.anim_sets[0].frames = this.anim_sets[0].frames_bubbles;
					break;
				case 2:
					this.anim_sets[0].frames = this.anim_sets[0].frames_buttercup;
					break;
				}
			}
			this.DrawAnimFrame(movieGirl.pos, movieGirl.rot, movieGirl.scl, movieGirl.facing_right, this.anim_sets[0], movieGirl.anim_frame, n == 0);
			if (this.opt_gfx_bloom && !this.opt_classic)
			{
				this.PreviousQuadsColor(num, this.C_player_skin);
			}
		}

		public void DrawLevelTile(float px, float py, float tx, float ty, int rot, int flip, float scl = 1f)
		{
			// The centre is shifted by the same 5 units passed below as the tile size at scl 1, so
			// px/py act as the tile's corner rather than its centre.
			px += 5f;
			py += 5f;
			Vector2 position = new Vector2(px, py);
			Vector2[] array = new Vector2[4];
			// flip reorders the four UV corners: 1 swaps left and right, 2 swaps top and bottom, 3
			// swaps both, and any other value keeps the normal order.
			int num = flip;
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						// Each tile samples the TILE_SZ cell at (tx, ty), inset by PX_TL on the
						// top and left and by PX_BR on the bottom and right, so neighbouring cells
						// do not bleed in.
						array[0].x = tx + RGame.PX_TL;
						array[0].y = ty + RGame.PX_TL;
						array[1].x = tx - RGame.PX_BR + RGame.TILE_SZ;
						array[1].y = ty + RGame.PX_TL;
						array[2].x = tx - RGame.PX_BR + RGame.TILE_SZ;
						array[2].y = ty - RGame.PX_BR + RGame.TILE_SZ;
						array[3].x = tx + RGame.PX_TL;
						array[3].y = ty - RGame.PX_BR + RGame.TILE_SZ;
					}
					else
					{
						array[0].x = tx - RGame.PX_BR + RGame.TILE_SZ;
						array[0].y = ty - RGame.PX_BR + RGame.TILE_SZ;
						array[1].x = tx + RGame.PX_TL;
						array[1].y = ty - RGame.PX_BR + RGame.TILE_SZ;
						array[2].x = tx + RGame.PX_TL;
						array[2].y = ty + RGame.PX_TL;
						array[3].x = tx - RGame.PX_BR + RGame.TILE_SZ;
						array[3].y = ty + RGame.PX_TL;
					}
				}
				else
				{
					array[0].x = tx + RGame.PX_TL;
					array[0].y = ty - RGame.PX_BR + RGame.TILE_SZ;
					array[1].x = tx - RGame.PX_BR + RGame.TILE_SZ;
					array[1].y = ty - RGame.PX_BR + RGame.TILE_SZ;
					array[2].x = tx - RGame.PX_BR + RGame.TILE_SZ;
					array[2].y = ty + RGame.PX_TL;
					array[3].x = tx + RGame.PX_TL;
					array[3].y = ty + RGame.PX_TL;
				}
			}
			else
			{
				array[0].x = tx - RGame.PX_BR + RGame.TILE_SZ;
				array[0].y = ty + RGame.PX_TL;
				array[1].x = tx + RGame.PX_TL;
				array[1].y = ty + RGame.PX_TL;
				array[2].x = tx + RGame.PX_TL;
				array[2].y = ty - RGame.PX_BR + RGame.TILE_SZ;
				array[3].x = tx - RGame.PX_BR + RGame.TILE_SZ;
				array[3].y = ty - RGame.PX_BR + RGame.TILE_SZ;
			}
			// Rotation is in quarter turns offset by one: rot 0 gives π/2, rot 1 gives π, and rot
			// 3 gives 2π, which looks the same as no turn.
			this.DrawTileUVRotated(position, 5f * scl, 5f * scl, (float)(rot + 1) * 1.57079637f, this.C_white, 1f, array);
		}

		/// <summary>
		/// Same unflipped, inset UVs as DrawLevelTile, but with no corner shift and no rotation,
		/// and with the caller's own width and height, so one cell can be stretched across an area.
		/// </summary>
		public void DrawLevelTileStretch(float px, float py, float w, float h, float tx, float ty)
		{
			Vector2 position = new Vector2(px, py);
			Vector2[] array = new Vector2[4];
			array[0].x = tx + RGame.PX_TL;
			array[0].y = ty + RGame.PX_TL;
			array[1].x = tx - RGame.PX_BR + RGame.TILE_SZ;
			array[1].y = ty + RGame.PX_TL;
			array[2].x = tx - RGame.PX_BR + RGame.TILE_SZ;
			array[2].y = ty - RGame.PX_BR + RGame.TILE_SZ;
			array[3].x = tx + RGame.PX_TL;
			array[3].y = ty - RGame.PX_BR + RGame.TILE_SZ;
			this.DrawTileUVRotated(position, w, h, 0f, this.C_white, 1f, array);
		}

		private void DrawDebug()
		{
			Color c = this.C_yellow;
			Color c2 = this.C_black;
			// Each line is drawn twice, first in black one unit down and right and then in yellow
			// on top, giving a drop shadow; swapping the order would hide the yellow text behind
			// the shadow. The lines sit 20 units apart.
			this.DrawStringAlignCenter(this.debug_text1, RGame.SCREEN_CENTER + Vector2.up * 140f + Vector2.one, 10f, c2, -1f, 0.8f);
			this.DrawStringAlignCenter(this.debug_text1, RGame.SCREEN_CENTER + Vector2.up * 140f, 10f, c, -1f, 0.8f);
			this.DrawStringAlignCenter(this.debug_text2, RGame.SCREEN_CENTER + Vector2.up * 160f + Vector2.one, 10f, c2, -1f, 0.8f);
			this.DrawStringAlignCenter(this.debug_text2, RGame.SCREEN_CENTER + Vector2.up * 160f, 10f, c, -1f, 0.8f);
			this.DrawStringAlignCenter(this.debug_text3, RGame.SCREEN_CENTER + Vector2.up * 180f + Vector2.one, 10f, c2, -1f, 0.8f);
			this.DrawStringAlignCenter(this.debug_text3, RGame.SCREEN_CENTER + Vector2.up * 180f, 10f, c, -1f, 0.8f);
		}

		public void DrawMap()
		{
			// map_pulse wraps back to 0 after each full second of frame time and drives the
			// pulsing player marker.
			this.map_pulse = (this.map_pulse + RGame.FRAMETIME_ACTUAL) % 1f;
			// The map slides in only on the top-level pause menu with the player alive. It slides
			// in at 1.5 per second, taking about 0.67 s, and out at 2.5 per second, taking 0.4 s.
			if (!this.paused || this.pause_submenu != 0 || this.pause_next_submenu != 0 || this.player.dead)
			{
				this.map_slide -= RGame.FRAMETIME_ACTUAL * 2.5f;
			}
			else
			{
				this.map_slide += RGame.FRAMETIME_ACTUAL * 1.5f;
			}
			this.map_slide = Mathf.Clamp01(this.map_slide);
			if (this.map_slide <= 0f)
			{
				// Once fully slid out nothing is drawn, so no quads are spent on the map.
				return;
			}
			int num = this.quadIndex;
			Vector2 pos = Vector2.zero;
			// upgrade_level[4] selects the map detail: below 1 shows only a message, 1 shows
			// visited rooms, and above 1 also shows unvisited rooms and their doors.
			if (this.player.upgrade_level[4] < 1)
			{
				this.DrawQuadBarHorizontal(pos, 46f, 46f, 544f, this.C_ui_bg2, 7);
				this.DrawQuadBarHorizontal(pos, 40f, 40f, 540f, this.C_ui_bg1, 7);
				this.DrawStringAlignCenter(this.LS("PAUSE_NO_MAP"), pos + Vector2.up * 5f, 24f, this.C_ui_hi2, 580f, 0.8f);
			}
			else
			{
				pos = this.map_center;
				if (this.player.upgrade_level[4] > 1)
				{
					// This extra pass with hidden_doors set runs first, so the faint doors it
					// draws are covered by the normal pass over all 128 room slots that follows.
					for (int i = 0; i < 128; i++)
					{
						if (this.map_room[i].alive)
						{
							this.DrawRoom(this.map_room[i], i, pos, true);
						}
					}
				}
				for (int j = 0; j < 128; j++)
				{
					if (this.map_room[j].alive)
					{
						this.DrawRoom(this.map_room[j], j, pos, false);
					}
				}
				if (this.room_num > -1)
				{
					this.DrawPlayerMapIcon(this.map_room[this.room_num], pos);
				}
			}
			// pos is reused to place the legend; 0.75 is the same map scale applied to room
			// coordinates in DrawRoom.
			pos.x = RGame.UI_RIGHT / 0.75f - 150f;
			pos.y = 260f;
			if (!this.quest2)
			{
				this.DrawLegend(pos);
			}
			// Slides every map quad left by 3·UI_WIDTH·(1−slide)³, a cubic ease: slide 1 gives no
			// offset, slide 0.5 gives −0.375·UI_WIDTH, and slide 0 gives −3·UI_WIDTH, far off
			// screen.
			this.PreviousQuadsOffset(num, Vector2.right * (RGame.UI_WIDTH * -3f * (1f - this.map_slide) * (1f - this.map_slide) * (1f - this.map_slide)));
		}

		public void DrawRoom2(MapRoom mr, int idx, Vector2 pos, bool hidden_doors = false)
		{
			// Half extents at map scale; for example a width of 200 gives 200·0.5·0.75 = 75.
			float num = (float)mr.width * 0.5f * 0.75f;
			float num2 = (float)mr.height * 0.5f * 0.75f;
			this.DrawQuadUI(pos + mr.center * 0.75f, num - 3f, num2 - 3f, this.C_black, 1f, 0);
			this.DrawQuadUI(pos + mr.center * 0.75f, num - 7f, num2 - 7f, this.C_white, 1f, 0);
			// Labels each room with its world and slot index, and colours warp doors green and
			// other doors grey.
			this.DrawStringAlignCenter(mr.world.ToString() + "-" + idx.ToString(), pos + mr.center * 0.75f, 11f, this.C_black, -1f, 0.8f);
			for (int i = 0; i < mr.num_doors; i++)
			{
				if (!mr.door_warp[i])
				{
					this.DrawQuadUI(pos + (mr.center + mr.door_offset[i]) * 0.75f, 3f, 7.5f, this.C_gray3, 1f, 0);
				}
				else
				{
					this.DrawQuadUI(pos + (mr.center + mr.door_offset[i]) * 0.75f, 3f, 7.5f, this.C_green, 1f, 0);
				}
			}
		}

		public void DrawRoom(MapRoom mr, int idx, Vector2 pos, bool hidden_doors = false)
		{
			// Room sizes are half extents at map scale; the outline quad is inset 3 units and the
			// fill 7 units, and the current room adds a ring at 7 and a fill at 11. A room 200
			// wide thus gets 72, 68 and 64.
			Color value = this.C_ui_fg1;
			float num = (float)mr.width * 0.5f * 0.75f;
			float y = (float)mr.height * 0.5f * 0.75f;
			if (mr.visited && !hidden_doors)
			{
				if (idx == this.room_num)
				{
					// The current room's border takes a new random colour between the two
					// highlights on every frame, so it flickers.
					value = Color.Lerp(this.C_ui_hi1, this.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));
				}
				else
				{
					value = this.C_ui_fg1;
				}
				// Cleared overrides the highlight, so a cleared current room does not flicker.
				if (mr.cleared)
				{
					value = this.C_ui_bg2;
				}
				this.DrawQuadUI(pos + mr.center * 0.75f, num - 3f, y - 3f, value, 1f, 0);
				if (idx == this.room_num)
				{
					this.DrawQuadUI(pos + mr.center * 0.75f, num - 7f, y - 7f, this.C_ui_bg0, 1f, 0);
					this.DrawQuadUI(pos + mr.center * 0.75f, num - 11f, y - 11f, this.C_map[(int)mr.world], 1f, 0);
					// Stores the current room's world colour in shared state as a side effect of
					// drawing.
					this.C_legend_clear = this.C_map[(int)mr.world];
				}
				else
				{
					this.DrawQuadUI(pos + mr.center * 0.75f, num - 7f, y - 7f, this.C_map[(int)mr.world], 1f, 0);
				}
				// The items icon wins over the save icon; a save room that is also a boss room
				// gets its icon only once cleared.
				if (mr.has_items)
				{
					float num2 = 21f;
					this.DrawQuadUI(pos + mr.center * 0.75f, num2, num2, this.C_ui_bg1, 1f, 20);
				}
				else if (mr.save && (!mr.boss || mr.cleared))
				{
					this.DrawQuadUI(pos + mr.center * 0.75f, 21f, 21f, this.C_ui_bg1, 1f, 21);
				}
				for (int i = 0; i < mr.num_doors; i++)
				{
					if (!mr.door_warp[i])
					{
						// A door needing more keys than the player holds is dimmed; warp doors
						// follow the same rule.
						if (mr.door_keys[i] > this.num_keys)
						{
							value = this.C_ui_bg0d;
						}
						else
						{
							value = this.C_ui_fg0;
						}
						this.DrawQuadUI(pos + (mr.center + mr.door_offset[i]) * 0.75f, 3f, 7.5f, value, 1f, 0);
					}
					else
					{
						Vector2 vector = pos + (mr.center + mr.door_offset[i]) * 0.75f;
						if (mr.door_keys[i] > this.num_keys)
						{
							value = this.C_ui_bg0d;
						}
						else
						{
							value = Color.Lerp(this.C_ui_fg1, this.C_ui_bg3, UnityEngine.Random.Range(0f, 0.7f));
							// The warp label is drawn in font 1, and font 0 is restored afterwards
							// whatever font was current on entry. The label is emitted before the
							// door quad.
							this.cur_font = this.font[1];
							this.DrawStringAlignCenter(this.GetStringForWarpDoorRoom(idx), vector + Vector2.up * 1.2f, 9f, this.C_ui_bg1, -1f, 0.8f);
							this.cur_font = this.font[0];
						}
						this.DrawQuadUI(vector, 3f, 7.5f, value, 1f, 0);
					}
				}
			}
			else if (this.player.upgrade_level[4] > 1)
			{
				// In the hidden pass every room reaches this branch, since visited is tested
				// together with !hidden_doors. Each room gets only its non-warp doors drawn
				// faintly, and the normal pass then draws visited rooms over them.
				if (hidden_doors)
				{
					for (int j = 0; j < mr.num_doors; j++)
					{
						if (!mr.door_warp[j])
						{
							this.DrawQuadUI(pos + (mr.center + mr.door_offset[j]) * 0.75f, 3f, 7.5f, this.C_ui_bg0a, 1f, 0);
						}
					}
					return;
				}
				// Unvisited rooms on the full map appear as a dim outline with a dark fill, with
				// no icons or doors.
				this.DrawQuadUI(pos + mr.center * 0.75f, num - 3f, y - 3f, this.C_ui_bg0a, 1f, 0);
				this.DrawQuadUI(pos + mr.center * 0.75f, num - 7f, y - 7f, this.C_ui_bg0, 1f, 0);
			}
		}

		public string GetStringForWarpDoorRoom(int idx)
		{
			// Twelve room indices map to a letter padded by five spaces on one side, and each
			// letter from A to F appears exactly twice. Because the label is drawn centred, the
			// padding pushes the letter to one side of the door. Any other index gives "XXXXX".
			switch (idx)
			{
			case 7:
				return "     C";
			case 12:
				return "     D";
			case 15:
				return "B     ";
			case 19:
				return "F     ";
			case 29:
				return "     B";
			case 31:
				return "C     ";
			case 53:
				return "     E";
			case 57:
				return "     A";
			case 64:
				return "     F";
			case 79:
				return "E     ";
			case 87:
				return "A     ";
			case 89:
				return "D     ";
			default:
				return "XXXXX";
			}
		}

		public void DrawPlayerMapIcon(MapRoom mr, Vector2 pos)
		{
			// The pulse ring grows from 17 to 17·1.7 = 28.9 units while its alpha 1 − pulse² falls
			// from 1 to 0 over each second.
			float num = 17f * (1f + this.map_pulse * 0.7f);
			// The player's position is room-relative, so it is added to the room centre before the
			// 0.75 map scale.
			this.DrawQuadUI(pos + (mr.center + this.player.position) * 0.75f, num, num, this.C_ui_bg3, 1f - this.map_pulse * this.map_pulse, 6);
			num = 19f;
			this.DrawQuadUI(pos + (mr.center + this.player.position) * 0.75f, num, num, this.C_ui_bg3, 1f, 69);
			num = 16f;
			this.DrawQuadUI(pos + (mr.center + this.player.position) * 0.75f, num, num, this.C_ui_bg0, 1f, 69);
			this.DrawSpriteUI(pos + (mr.center + this.player.position) * 0.75f, 0.175f, 0.175f, this.C_white, 1f, this.GirlIcon(this.player.girl));
		}

		public void DrawLegend(Vector2 pos)
		{
			// Layout runs top to bottom: a frame, then the title 33 units above the centre, then
			// the items and save rows 35 units apart, each icon 125 units right of the centre with
			// right-aligned text 25 units to its left.
			this.DrawQuadUI(pos, 155f, 55f, this.C_ui_fg1, 1f, 0);
			this.DrawQuadUI(pos, RGame.LEGEND_W, 50f, this.C_ui_fg2, 1f, 0);
			pos.y -= 33f;
			this.DrawStringAlignCenter(this.LS("MAP_LEGEND"), pos, 12f, this.C_ui_fg1, -1f, 0.8f);
			pos.y += 29f;
			pos.x += 125f;
			float num = 16f;
			this.DrawQuadUI(pos, num, num, this.C_ui_fg1, 1f, 20);
			this.DrawStringAlignRight(this.LS("MAP_ITEMS"), pos - Vector2.right * 25f + Vector2.up * 3f, 12f, this.C_ui_fg4, 250f, 0.8f);
			pos.y += 35f;
			this.DrawQuadUI(pos, num, num, this.C_ui_fg1, 1f, 21);
			this.DrawStringAlignRight(this.LS("MAP_SAVE"), pos - Vector2.right * 25f + Vector2.up * 3f, 12f, this.C_ui_fg4, 250f, 0.8f);
		}

		public void InitAtlasUVs()
		{
			// All 20 slots are created, but only the ones passed to an InitAtlasN call below are
			// filled; slots 10 and 11 stay as fresh GameAtlas objects.
			this.atlas = new GameAtlas[20];
			for (int i = 0; i < 20; i++)
			{
				this.atlas[i] = new GameAtlas();
			}
			this.InitAtlas0(this.atlas[0]);
			this.atlas[0].InitAtlasInfo();
			for (int j = 0; j < this.atlas[0].num_entries; j++)
			{
				// Entry names come from the matching enum member lowercased, so names[j] lines up
				// with enum value j. An index with no enum member would get its number as a
				// string, as Enum.ToString does.
				this.atlas[0].names[j] = ((AtlasIndex0)j).ToString().ToLower();
			}
			this.atlas[0].LoadPivotData(0);
			this.InitAtlas1(this.atlas[1]);
			this.atlas[1].InitAtlasInfo();
			for (int k = 0; k < this.atlas[1].num_entries; k++)
			{
				this.atlas[1].names[k] = ((AtlasIndex1)k).ToString().ToLower();
			}
			this.atlas[1].LoadPivotData(1);
			this.InitAtlas2(this.atlas[2]);
			this.atlas[2].InitAtlasInfo();
			for (int l = 0; l < this.atlas[2].num_entries; l++)
			{
				this.atlas[2].names[l] = ((AtlasIndex2)l).ToString().ToLower();
			}
			this.atlas[2].LoadPivotData(2);
			this.InitAtlas3(this.atlas[3]);
			this.atlas[3].InitAtlasInfo();
			for (int m = 0; m < this.atlas[3].num_entries; m++)
			{
				this.atlas[3].names[m] = ((AtlasIndex3)m).ToString().ToLower();
			}
			this.atlas[3].LoadPivotData(3);
			this.InitAtlas4(this.atlas[4]);
			this.atlas[4].InitAtlasInfo();
			for (int n = 0; n < this.atlas[4].num_entries; n++)
			{
				this.atlas[4].names[n] = ((AtlasIndex4)n).ToString().ToLower();
			}
			this.atlas[4].LoadPivotData(4);
			this.InitAtlas5(this.atlas[5]);
			this.atlas[5].InitAtlasInfo();
			for (int num = 0; num < this.atlas[5].num_entries; num++)
			{
				this.atlas[5].names[num] = ((AtlasIndex5)num).ToString().ToLower();
			}
			this.InitAtlas6(this.atlas[6]);
			this.atlas[6].InitAtlasInfo();
			for (int num2 = 0; num2 < this.atlas[6].num_entries; num2++)
			{
				this.atlas[6].names[num2] = ((AtlasIndex6)num2).ToString().ToLower();
			}
			this.atlas[6].LoadPivotData(6);
			this.InitAtlas7(this.atlas[7]);
			this.atlas[7].InitAtlasInfo();
			for (int num3 = 0; num3 < this.atlas[7].num_entries; num3++)
			{
				this.atlas[7].names[num3] = ((AtlasIndex7)num3).ToString().ToLower();
			}
			this.atlas[7].LoadPivotData(7);
			this.InitAtlas8(this.atlas[8]);
			this.atlas[8].InitAtlasInfo();
			for (int num4 = 0; num4 < this.atlas[8].num_entries; num4++)
			{
				this.atlas[8].names[num4] = ((AtlasIndex8)num4).ToString().ToLower();
			}
			this.atlas[8].LoadPivotData(8);
			this.InitAtlas9(this.atlas[9]);
			this.atlas[9].InitAtlasInfo();
			for (int num5 = 0; num5 < this.atlas[9].num_entries; num5++)
			{
				this.atlas[9].names[num5] = ((AtlasIndex9)num5).ToString().ToLower();
			}
			this.InitAtlas12(this.atlas[12]);
			this.atlas[12].InitAtlasInfo();
			for (int num6 = 0; num6 < this.atlas[12].num_entries; num6++)
			{
				this.atlas[12].names[num6] = ((AtlasIndex12)num6).ToString().ToLower();
			}
			// Atlases 12 to 18 load the pivot set numbered ten below them, the same numbers
			// atlases 2 to 8 load.
			this.atlas[12].LoadPivotData(2);
			this.InitAtlas13(this.atlas[13]);
			this.atlas[13].InitAtlasInfo();
			for (int num7 = 0; num7 < this.atlas[13].num_entries; num7++)
			{
				this.atlas[13].names[num7] = ((AtlasIndex13)num7).ToString().ToLower();
			}
			this.atlas[13].LoadPivotData(3);
			this.InitAtlas14(this.atlas[14]);
			this.atlas[14].InitAtlasInfo();
			for (int num8 = 0; num8 < this.atlas[14].num_entries; num8++)
			{
				this.atlas[14].names[num8] = ((AtlasIndex14)num8).ToString().ToLower();
			}
			this.atlas[14].LoadPivotData(4);
			this.InitAtlas15(this.atlas[15]);
			this.atlas[15].InitAtlasInfo();
			for (int num9 = 0; num9 < this.atlas[15].num_entries; num9++)
			{
				this.atlas[15].names[num9] = ((AtlasIndex15)num9).ToString().ToLower();
			}
			this.InitAtlas16(this.atlas[16]);
			this.atlas[16].InitAtlasInfo();
			for (int num10 = 0; num10 < this.atlas[16].num_entries; num10++)
			{
				this.atlas[16].names[num10] = ((AtlasIndex16)num10).ToString().ToLower();
			}
			this.atlas[16].LoadPivotData(6);
			this.InitAtlas17(this.atlas[17]);
			this.atlas[17].InitAtlasInfo();
			for (int num11 = 0; num11 < this.atlas[17].num_entries; num11++)
			{
				this.atlas[17].names[num11] = ((AtlasIndex17)num11).ToString().ToLower();
			}
			this.atlas[17].LoadPivotData(7);
			this.InitAtlas18(this.atlas[18]);
			this.atlas[18].InitAtlasInfo();
			for (int num12 = 0; num12 < this.atlas[18].num_entries; num12++)
			{
				this.atlas[18].names[num12] = ((AtlasIndex18)num12).ToString().ToLower();
			}
			this.atlas[18].LoadPivotData(8);
			this.InitAtlas19(this.atlas[19]);
			this.atlas[19].InitAtlasInfo();
			for (int num13 = 0; num13 < this.atlas[19].num_entries; num13++)
			{
				this.atlas[19].names[num13] = ((AtlasIndex19)num13).ToString().ToLower();
			}
			// Fonts are built after the atlases because InitTextUVs reads atlas 0, and InitAnims
			// runs last.
			this.font = new FontInfo[3];
			for (int num14 = 0; num14 < 3; num14++)
			{
				this.font[num14] = new FontInfo();
			}
			this.InitFontsForLanguage(this.opt_language);
			this.InitAnims();
		}

		public void InitFontsForLanguage(int lang)
		{
			// For most language codes both font slots get the same character set and UV entry;
			// only the default case gives slot 1 its own set, 88, apart from slot 0's 87.
			switch (lang)
			{
			case 5:
			case 6:
				this.InitCharInfo5(this.font[0]);
				this.font[0].InitTextUVs(this.atlas[0], 92);
				this.InitCharInfo5(this.font[1]);
				this.font[1].InitTextUVs(this.atlas[0], 92);
				break;
			case 7:
				this.InitCharInfo2(this.font[0]);
				this.font[0].InitTextUVs(this.atlas[0], 89);
				this.InitCharInfo2(this.font[1]);
				this.font[1].InitTextUVs(this.atlas[0], 89);
				break;
			case 8:
				this.InitCharInfo3(this.font[0]);
				this.font[0].InitTextUVs(this.atlas[0], 90);
				this.InitCharInfo3(this.font[1]);
				this.font[1].InitTextUVs(this.atlas[0], 90);
				break;
			case 9:
				this.InitCharInfo4(this.font[0]);
				this.font[0].InitTextUVs(this.atlas[0], 91);
				this.InitCharInfo4(this.font[1]);
				this.font[1].InitTextUVs(this.atlas[0], 91);
				break;
			case 11:
				this.InitCharInfo6(this.font[0]);
				this.font[0].InitTextUVs(this.atlas[0], 93);
				this.InitCharInfo6(this.font[1]);
				this.font[1].InitTextUVs(this.atlas[0], 93);
				// For code 11 the advance of character codes 1570 to 1611 is cut by 0.35 in both
				// fonts, which tightens spacing for that range.
				for (int i = 1570; i <= 1611; i++)
				{
					this.font[0].text_advance[i] -= 0.35f;
					this.font[1].text_advance[i] -= 0.35f;
				}
				break;
			default:
				this.InitCharInfo0(this.font[0]);
				this.font[0].InitTextUVs(this.atlas[0], 87);
				this.InitCharInfo1(this.font[1]);
				this.font[1].InitTextUVs(this.atlas[0], 88);
				break;
			}
			// Any text drawn after a language change uses font 0 until a caller switches fonts.
			this.cur_font = this.font[0];
		}

		public void AdjustTextUVsAvantGarde(FontInfo f)
		{
			// Visits all 65536 char codes but changes only the listed ones. Since
			// DrawStringAlignLeft negates y, a positive offset lowers a glyph: g, j and y drop
			// 0.225·scale and the double quote rises 2.5·scale. The changes add up, so calling
			// this twice doubles them.
			for (int i = 0; i < 65536; i++)
			{
				char c = (char)i;
				if (c == 'g' || c == 'j' || c == 'y')
				{
					f.text_offset[i].y += 0.225f;
				}
				else if (c == 'p' || c == 'q')
				{
					f.text_offset[i].y += 0.175f;
				}
				else if (c == 'b' || c == 'd' || c == 't' || c == 'u' || c == 'x')
				{
					f.text_offset[i].y += 0.025f;
				}
				else if (c == '-')
				{
					f.text_offset[i].y -= 0.325f;
				}
				else if (c == '"')
				{
					f.text_offset[i].y -= 2.5f;
				}
				else if (c == '[' || c == ']' || c == '(' || c == ')')
				{
					f.text_offset[i].y += 0f;
				}
			}
		}

		public void AdjustTextUVsPlakette(FontInfo f)
		{
			for (int i = 0; i < 65536; i++)
			{
				// Adds 0.03·scale of extra spacing after every character; repeated calls add up.
				f.text_advance[i] += 0.03f;
			}
		}

		public void AdjustTextUVsCN(FontInfo f)
		{
		}

		public void StartDrawing(UnityRenderLayer url)
		{
			// An out-of-range atlas_index leaves cur_atlas as it was, so quads would use the
			// previous atlas.
			if (url.atlas_index < this.atlas.Length && url.atlas_index > -1)
			{
				this.cur_atlas = this.atlas[url.atlas_index];
			}
			// The layer's arrays are bound by reference, so every draw call until EndDrawing
			// writes straight into that layer's buffers; quadIndex restarts at 0 for each layer.
			this.numTotalQuads = url.MXnumQuads;
			this.quadIndex = 0;
			this.vertices = url.MXvertices;
			this.UVs = url.MXUVs;
			this.colors = url.MXcolors;
			this.url_drawing = url;
		}

		public void EndDrawing()
		{
			// Reports how many quads were written, so the layer can use only that many.
			this.url_drawing.EndDrawing(this.quadIndex);
		}

		public void DrawStringAlignLeft(string s, Vector2 position, float scale, Color c, float width_limit = -1f, float y_scale = 0.8f)
		{
			Vector2 position_backup = position;
			float x = position.x;
			int b = this.quadIndex;
			int num = 0;
			// The pen is moved by 1.5·scale before drawing; since vertex y is negated below, this
			// raises the text on screen.
			position.y -= 1.5f * scale;
			if (this.just_right)
			{
				// In just_right mode the characters are read last to first while the pen still
				// moves rightwards, so the final character comes out leftmost.
				for (int i = s.Length - 1; i >= 0; i--)
				{
					num = (int)s[i];
					// Spaces and characters past the quad limit emit no quad but still advance the
					// pen, so a full buffer silently truncates text without breaking the measured
					// width.
					if (s[i] != ' ' && this.quadIndex < this.numTotalQuads)
					{
						// Each quad uses four vertices in order bottom-left, top-left, top-right,
						// bottom-right in y-up space. The UVs are set to match, with vertex 1
						// taking left_top.y and vertex 0 taking right_bottom.y.
						int num2 = this.quadIndex * 4;
						this.vertices[num2].x = position.x + this.cur_font.text_offset[num].x * scale;
						this.vertices[num2 + 1].x = position.x + this.cur_font.text_offset[num].x * scale;
						this.vertices[num2 + 2].x = position.x + this.cur_font.text_offset[num].x * scale + this.cur_font.text_width_height[num].x * scale;
						this.vertices[num2 + 3].x = position.x + this.cur_font.text_offset[num].x * scale + this.cur_font.text_width_height[num].x * scale;
						this.vertices[num2].y = -(position.y + this.cur_font.text_offset[num].y * scale) - this.cur_font.text_width_height[num].y * scale;
						this.vertices[num2 + 1].y = -(position.y + this.cur_font.text_offset[num].y * scale);
						this.vertices[num2 + 2].y = -(position.y + this.cur_font.text_offset[num].y * scale);
						this.vertices[num2 + 3].y = -(position.y + this.cur_font.text_offset[num].y * scale) - this.cur_font.text_width_height[num].y * scale;
						this.vertices[num2].z = (this.vertices[num2 + 1].z = (this.vertices[num2 + 2].z = (this.vertices[num2 + 3].z = this.z_offset)));
						this.colors[num2] = (this.colors[num2 + 1] = (this.colors[num2 + 2] = (this.colors[num2 + 3] = c)));
						this.UVs[num2].x = this.cur_font.text_left_top[num].x;
						this.UVs[num2 + 1].x = this.cur_font.text_left_top[num].x;
						this.UVs[num2 + 2].x = this.cur_font.text_right_bottom[num].x;
						this.UVs[num2 + 3].x = this.cur_font.text_right_bottom[num].x;
						this.UVs[num2 + 2].y = this.cur_font.text_left_top[num].y;
						this.UVs[num2 + 3].y = this.cur_font.text_right_bottom[num].y;
						this.UVs[num2].y = this.cur_font.text_right_bottom[num].y;
						this.UVs[num2 + 1].y = this.cur_font.text_left_top[num].y;
						this.quadIndex++;
					}
					position.x += this.cur_font.text_advance[num] * scale;
				}
			}
			else
			{
				for (int j = 0; j < s.Length; j++)
				{
					num = (int)s[j];
					if (s[j] != ' ' && this.quadIndex < this.numTotalQuads)
					{
						int num3 = this.quadIndex * 4;
						this.vertices[num3].x = position.x + this.cur_font.text_offset[num].x * scale;
						this.vertices[num3 + 1].x = position.x + this.cur_font.text_offset[num].x * scale;
						this.vertices[num3 + 2].x = position.x + this.cur_font.text_offset[num].x * scale + this.cur_font.text_width_height[num].x * scale;
						this.vertices[num3 + 3].x = position.x + this.cur_font.text_offset[num].x * scale + this.cur_font.text_width_height[num].x * scale;
						this.vertices[num3].y = -(position.y + this.cur_font.text_offset[num].y * scale) - this.cur_font.text_width_height[num].y * scale;
						this.vertices[num3 + 1].y = -(position.y + this.cur_font.text_offset[num].y * scale);
						this.vertices[num3 + 2].y = -(position.y + this.cur_font.text_offset[num].y * scale);
						this.vertices[num3 + 3].y = -(position.y + this.cur_font.text_offset[num].y * scale) - this.cur_font.text_width_height[num].y * scale;
						this.vertices[num3].z = (this.vertices[num3 + 1].z = (this.vertices[num3 + 2].z = (this.vertices[num3 + 3].z = this.z_offset)));
						this.colors[num3] = (this.colors[num3 + 1] = (this.colors[num3 + 2] = (this.colors[num3 + 3] = c)));
						this.UVs[num3].x = this.cur_font.text_left_top[num].x;
						this.UVs[num3 + 1].x = this.cur_font.text_left_top[num].x;
						this.UVs[num3 + 2].x = this.cur_font.text_right_bottom[num].x;
						this.UVs[num3 + 3].x = this.cur_font.text_right_bottom[num].x;
						this.UVs[num3 + 2].y = this.cur_font.text_left_top[num].y;
						this.UVs[num3 + 3].y = this.cur_font.text_right_bottom[num].y;
						this.UVs[num3].y = this.cur_font.text_right_bottom[num].y;
						this.UVs[num3 + 1].y = this.cur_font.text_left_top[num].y;
						this.quadIndex++;
					}
					position.x += this.cur_font.text_advance[num] * scale;
				}
			}
			// Text wider than width_limit is shrunk around its original position: x by
			// limit/width, y by that ratio or y_scale, whichever is larger. Width 400 with limit
			// 300 gives 0.75 and 0.8; width 600 gives 0.5 and 0.8. The measured width includes
			// trailing spaces, and a limit of −1 turns this off.
			if (width_limit > 0f && position.x - x > width_limit)
			{
				float num4 = position.x - x;
				float num5 = width_limit / num4;
				float y = Mathf.Max(num5, y_scale);
				this.PreviousQuadsScale(b, position_backup, num5, y);
			}
		}
	}
}

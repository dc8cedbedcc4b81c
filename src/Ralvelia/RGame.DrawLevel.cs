/*
 * Per-frame drawing for the title, UI, cutscene scenes, collision lines, level tiles, parallax
 * layers, props and doors. Every routine reads shared game state, chiefly scenes[cur_scene],
 * scene_timer, the opt_* flags and game_camera, and emits quads through the DrawQuadUI,
 * DrawLevelTile and string helpers. Several routines save quadIndex before drawing. After drawing
 * they pass that index to a PreviousQuads* helper, so the offset or scale reaches only the quads
 * added since. Cutscene effects are split into background, foreground and overlay passes, each
 * chosen by the current scene's fx_type.
 */
using UnityEngine;


namespace Ralvelia
{
	public partial class RGame
	{
		
		/// <summary>
		/// Draws the title only while title_draw is set. Its size is the texture size times
		/// title_scl, so title_tex (100, 50) with title_scl 2 gives a 200 by 100 quad.
		/// </summary>
		public void DrawTitle()
		{
			if (title_draw) {
				this.DrawTileFull(title_pos, title_scl * title_tex.x, title_scl * title_tex.y, C_white, 1.0f);
			}
		}
		
		/// <summary>
		/// Clears title_draw every time it runs, so DrawTitle draws nothing afterwards until
		/// something sets the flag again.
		/// </summary>
		void DrawUI()
		{
			title_draw = false;
			
			ui_manager.Draw();
		}
		
		/// <summary>
		/// Walks the eight fixed prop slots of the current scene and skips dead ones, so
		/// scenes[cur_scene].props must hold at least eight entries. Size is scl times 0.1, so scl
		/// 20 draws at 2 by 2. Texture index 9 ignores the prop's RGB and uses a fixed HSB colour,
		/// with brightness 0.83 when bloom is on and 0.95 when it is off; alpha still comes from
		/// prop.color.a.
		/// </summary>
		public void DrawMovieProps()
		{
			MovieProp prop;
			for(int i = 0; i < 8; i++)
			{
				prop = scenes[cur_scene].props[i];
				if (prop.alive) {
					
					if (prop.tex_index == 9) {
						this.DrawSpriteUIRotated(prop.pos, 
						                      prop.scl * 0.1f, prop.scl * 0.1f, prop.rot, 
						                      HSBColor.ConvertToColor(0.95f, 0.13f, (opt_gfx_bloom)? 0.83f : 0.95f), 
						                      prop.color.a, prop.tex_index);
					}
					else {
						this.DrawSpriteUIRotated(prop.pos, 
					                      prop.scl * 0.1f, prop.scl * 0.1f, prop.rot,
					                      prop.color, prop.color.a, prop.tex_index);
					}
				}
			}
		}
		
		/// <summary>
		/// Positions the cutscene dialogue bar and its two text rows relative to UI_BOTTOM and
		/// UI_LEFT. line_posbg.x is left unchanged. DrawMovieLines reads these positions, mirroring
		/// x when right-justified, so this must run before it.
		/// </summary>
		public void InitMovieLines()
		{
			line_posbg.y = UI_BOTTOM - 30.0f;
			
			line_pos1.y = UI_BOTTOM - 70.0f;
			line_pos1.x = UI_LEFT + 20.0f;
			
			line_pos2.y = UI_BOTTOM - 28.0f;
			line_pos2.x = UI_LEFT + 30.0f;
		}
		
		/// <summary>
		/// Background effect under the cutscene, chosen by fx_type; types with no case draw
		/// nothing. Types 4 and 5 share one flickering quad whose alpha is re-rolled between 0.85
		/// and 0.9 on every call.
		/// </summary>
		public void DrawMovieBGEffect()
		{
			switch(scenes[cur_scene].fx_type)
			{
				case 3:
				{
					Color quadColor = C_red;
					float quadAlpha = 1.0f;
					DrawQuadUI(game_camera.screen_center, 80.0f, 80.0f, quadColor, quadAlpha, 14);
				}
				break;
				
				// FLASHING WHITE
				case 4: case 5:
				{
					Color quadColor = C_ui_hi2;
					float quadAlpha = UnityEngine.Random.Range(0.85f, 0.9f);
					DrawQuadUI(game_camera.screen_center, 80.0f, 80.0f, quadColor, quadAlpha, 14);
				}
				break;
				
				// DEMON BOB HEAD
				case 6:
				{
					Color quadColor = C_red;
					float quadAlpha = UnityEngine.Random.Range(0.75f, 0.9f);
					// Follows prop slot 0 instead of the screen centre, so the glow moves with
					// that prop.
					DrawQuadUI(scenes[cur_scene].props[0].pos, 
					                 60.0f, 60.0f, quadColor, quadAlpha, 34);
				}
				break;
				
				// BOMB FLASH
				case 7:
				{
					Color quadColor = C_ui_hi4;
					float quadAlpha = 0.8f;
					DrawQuadUI(game_camera.screen_center, 50.0f, 50.0f, quadColor, quadAlpha, 14);
				}
				break;
			}
		}
		
		/// <summary>
		/// Foreground effect, driven by fx_type and animated by scene_timer; values are
		/// re-randomised on every call, which produces the flicker.
		/// </summary>
		public void DrawMovieFGEffect()
		{
			switch(scenes[cur_scene].fx_type)
			{
				// THROW SCROLL
				case 0:
				{
					Color quadColor = C_red;
					// Alpha is 0.375 when pulse_out4 is 0 and is capped at 0.75 once pulse_out4
					// reaches 1/3. The offset from prop 0 differs under opt_classic: (-22, 4.5)
					// against (-20.5, -2.5).
					float quadAlpha = Mathf.Clamp01(0.5f + 1.5f * this.pulse_out4) * 0.75f;
					this.DrawQuadUI(scenes[cur_scene].props[0].pos + Vector2.up * (opt_classic ? 4.5f : -2.5f) + Vector2.right * (opt_classic ? -22.0f : -20.5f), 20.0f, 20.0f, quadColor, quadAlpha, 10);
				}
				break;
				
				// BREAKDOWN
				case 1:
				{
					// Each of the three colour lerps below falls back to a fixed midpoint (0.5)
					// when flashing is disallowed, so only the colour flicker is removed and the
					// alpha and size jitter stay.
					Color quadColor = Color.Lerp(C_bad9, C_bad6, opt_flash_allowed ? UnityEngine.Random.Range(0.0f, 1.0f) : 0.5f);
					float quadAlpha = UnityEngine.Random.Range(0.9f, 1.0f);
					// Three quads on prop 1 grow at 0.2, 4 and 8 units per unit of scene_timer. At
					// scene_timer 1 their base sizes are 4.2, 10 and 15, before each is shrunk by
					// a random factor.
					float scale = (4.0f + (scene_timer * 0.2f)) * UnityEngine.Random.Range(0.95f, 1.0f);
					this.DrawQuadUI(scenes[cur_scene].props[1].pos, scale, scale, quadColor, quadAlpha, 15);
					
					quadColor = Color.Lerp(C_bad1, C_bad4, opt_flash_allowed ? UnityEngine.Random.Range(0.0f, 1.0f) : 0.5f);
					quadAlpha = UnityEngine.Random.Range(0.8f, 1.0f);
					scale = (6.0f + (scene_timer * 4.0f)) * UnityEngine.Random.Range(0.8f, 1.0f);
					this.DrawQuadUI(scenes[cur_scene].props[1].pos, scale, scale, quadColor, quadAlpha, 11);
					
					quadColor = Color.Lerp(C_bad2, C_bad6, opt_flash_allowed ? UnityEngine.Random.Range(0.0f, 1.0f) : 0.5f);
					quadAlpha = UnityEngine.Random.Range(0.8f, 1.0f);
					scale = (7.0f + (scene_timer * 8.0f)) * UnityEngine.Random.Range(0.98f, 1.0f);
					this.DrawQuadUI(scenes[cur_scene].props[1].pos, scale, scale, quadColor, quadAlpha, 14);
				}
				break;
				
				// BLUE BLAST
				case 2:
				{
					Color quadColor = Color.Lerp(C_bad1, C_bad4, opt_flash_allowed ? UnityEngine.Random.Range(0.0f, 1.0f) : 0.5f);
					// Fades toward zero as scene_timer reaches 1 while the quad shrinks from 70 at
					// time 0 to 20 at time 1.
					float quadAlpha = UnityEngine.Random.Range(0.8f, 1.0f) * (1.0f - scene_timer);
					float scale = (70.0f - scene_timer * 50.0f);
					this.DrawQuadUI(game_camera.screen_center, scale, scale, quadColor, quadAlpha, 14);
				}
				break;
				
				// FLASHING WHITE
				case 4:
				{
					Color quadColor = Color.Lerp(C_ui_hi2, C_ui_bg3, opt_flash_allowed ? UnityEngine.Random.Range(0.0f, 1.0f) : 0.5f);
					// Hidden, with alpha 0 and scale 0.1, until scene_timer passes 2.75. After
					// that it grows 8 units per unit of time, for example to 2.1 at 3.0.
					float quadAlpha = (scene_timer > 2.75f) ? UnityEngine.Random.Range(0.7f, 1.0f) : 0;
					float scale = (0.1f + Mathf.Max(0, scene_timer - 2.75f) * 8.0f);
					this.DrawQuadUI(scenes[cur_scene].props[0].pos, scale, scale, quadColor, quadAlpha, 14);
				}
				break;
				
				// DEMON BOB HEAD
				case 6:
				{
					Color quadColor = Color.Lerp(C_fire0, C_fire1, opt_flash_allowed ? UnityEngine.Random.Range(0.0f, 1.0f) : 0.5f);
					// The first glow on prop 6 fades in over the first unit of scene_timer.
					float quadAlpha = UnityEngine.Random.Range(0.8f, 1.0f) * Mathf.Clamp01(scene_timer);
					float scale = (9.0f + scene_timer * 1.0f) * UnityEngine.Random.Range(0.9f, 1.0f);
					this.DrawQuadUI(scenes[cur_scene].props[6].pos, scale, scale, quadColor, quadAlpha, 11);
					
					// After one unit a second, growing quad appears. Its alpha falls from 1 at t=1
					// to 0 at t=2, and its scale -7 + 10t is 3 at t=1 and 8 at t=1.5.
					if (scene_timer > 1.0f) {
						quadColor = Color.Lerp(C_fire1, C_fire3, opt_flash_allowed ? UnityEngine.Random.Range(0.0f, 1.0f) : 0.5f);
						quadAlpha = UnityEngine.Random.Range(0.8f, 1.0f) * Mathf.Clamp01(2.0f - scene_timer);
						scale = (-7.0f + (scene_timer * 10f)) * UnityEngine.Random.Range(0.98f, 1.0f);
						this.DrawQuadUI(scenes[cur_scene].props[6].pos, scale, scale, quadColor, quadAlpha, 14);
					}
				}
				break;
			
				// JUMPSCARE
				case 8:
				{
					float scale = 2.0f;
					// Both quads on prop 6 fade linearly and reach zero alpha at scene_timer 10.
					float alpha = 1.0f - scene_timer * 0.1f;
					this.DrawQuadUI(scenes[cur_scene].props[6].pos, scale, scale, C_red_dark, alpha, 12);
					
					Color quadColor = Color.Lerp(C_red, C_red_dark, UnityEngine.Random.Range(0.0f, 0.5f));
					float quadAlpha = UnityEngine.Random.Range(0.8f, 1.0f) * (1.0f - scene_timer * 0.1f);
					scale = 3.25f;
					this.DrawQuadUI(scenes[cur_scene].props[6].pos, scale, scale, quadColor, quadAlpha, 11);
				}
				break;
				
				default: break;
			}
		}
		
		/// <summary>
		/// Full-screen 640 by 480 tint quads at the origin. The whole pass is skipped when flashing
		/// is disallowed, and fx types without a case draw nothing.
		/// </summary>
		public void DrawMovieOverlayEffect()
		{
			if (!opt_flash_allowed) {return;}
			
			switch(scenes[cur_scene].fx_type)
			{
				// BREAKDOWN
				case 1:
				{
					Color quadColor = Color.Lerp(C_bad1, C_bad3, UnityEngine.Random.Range(0.0f, 1.0f));
					// Tint ramps in with scene_timer and reaches full strength after one unit.
					float quadAlpha = UnityEngine.Random.Range(0.3f, 0.5f) * Mathf.Min(scene_timer, 1.0f);
					this.DrawQuadUI(Vector2.zero, 640.0f, 480.0f, quadColor, quadAlpha, 0);
				}
				break;
				
				// BLUE BLAST
				case 2:
				{
					Color quadColor = Color.Lerp(C_bad1, C_bad3, UnityEngine.Random.Range(0.0f, 1.0f));
					// Fades out between t=1 and t=2. During the first half unit an extra 0.5 - t
					// is added, so at t=0 alpha can reach 1.0 as an opening flash.
					float quadAlpha = UnityEngine.Random.Range(0.3f, 0.5f) * Mathf.Min(1.0f, 2.0f - scene_timer);
					if (scene_timer < 0.5f) {
						quadAlpha += 0.5f - scene_timer;
					}
					this.DrawQuadUI(Vector2.zero, 640.0f, 480.0f, quadColor, quadAlpha, 0);
				}
				break;
				
				// FLASHING WHITE
				case 4:
				{
					Color quadColor = Color.Lerp(C_ui_hi2, C_ui_bg3, UnityEngine.Random.Range(0.0f, 1.0f));
					// Tint begins at scene_timer 2.75 and reaches full after one more unit. Type 5
					// below does the same from 1.75.
					float quadAlpha = UnityEngine.Random.Range(0.3f, 0.5f) * Mathf.Clamp01(scene_timer - 2.75f);
					this.DrawQuadUI(Vector2.zero, 640.0f, 480.0f, quadColor, quadAlpha, 0);
				}
				break;
				
				// FLASHING WHITE
				case 5:
				{
					Color quadColor = Color.Lerp(C_ui_hi2, C_ui_bg3, UnityEngine.Random.Range(0.0f, 1.0f));
					float quadAlpha = UnityEngine.Random.Range(0.3f, 0.5f) * Mathf.Clamp01(scene_timer - 1.75f);
					this.DrawQuadUI(Vector2.zero, 640.0f, 480.0f, quadColor, quadAlpha, 0);
				}
				break;
				
				// DEMON BOB HEAD
				case 6:
				{
					Color quadColor = Color.Lerp(C_fire0, C_fire2, UnityEngine.Random.Range(0.0f, 1.0f));
					// No tint until scene_timer passes 1. Between 1 and 1.5 a decaying boost of
					// 1.5 - t is added, so t=1.1 adds 0.4.
					float quadAlpha = UnityEngine.Random.Range(0.3f, 0.5f) * ((scene_timer > 1.0f) ? 1.0f : 0.0f);
					if (scene_timer > 1.0f && scene_timer < 1.5f) {
						quadAlpha += 1.5f - scene_timer;
					}
					this.DrawQuadUI(Vector2.zero, 640.0f, 480.0f, quadColor, quadAlpha, 0);
				}
				break;
				
				// BOMB FLASH
				case 7:
				{
					// Starts at 0.8 and drops 2 per unit of time, reaching zero at scene_timer
					// 0.4.
					float quadAlpha = Mathf.Clamp01(0.8f - (scene_timer * 2.0f));
					Color quadColor = C_ui_hi4;
					this.DrawQuadUI(Vector2.zero, 640.0f, 480.0f, quadColor, quadAlpha, 0);
				}
				break;
				
				default: break;
			}
		}
		
		/// <summary>
		/// Draws at most eight dialogue lines of the current scene. The loop stops at the first
		/// slot with a negative start or an empty label, so active lines must be packed from slot 0
		/// with no gaps.
		/// </summary>
		public void DrawMovieLines()
		{
			MovieLine line;
			// Colour of the label's offset copy: half-transparent black in classic mode, opaque
			// foreground colour otherwise.
			Color lineColor = (this.opt_classic) ? this.C_black : this.C_ui_fg0;
			lineColor.a = (this.opt_classic) ? 0.5f : 1.0f;
			for(int i = 0; i < 8; i++)
			{
				line = scenes[cur_scene].lines[i];
				if (line.start >= 0 && line.label != string.Empty) {
					// A line shows only while scene_timer is strictly between start and end.
					if (line.start < scene_timer && line.end > scene_timer) {
						
						float quadAlpha = 1.0f;
						// Fade is the smaller of the in-ramp and the out-ramp, each LINE_FADE
						// long. If LINE_FADE is 0.5, then 0.25 after start gives 0.5.
						if (line.fade_start) {
							quadAlpha = Mathf.Min(quadAlpha, (scene_timer - line.start) / LINE_FADE);
						}
						if (line.fade_end) {
							quadAlpha = Mathf.Min(quadAlpha, (line.end - scene_timer) / LINE_FADE);
						}
						// Remembers where this line's quads begin so the slide below moves only
						// the bar and text of this one line.
						int prevQuads = this.quadIndex;
					
						// name and dialogue
						this.DrawQuadUI(line_posbg, 640.0f, 23, C_ui_bg0d, 1.0f, 0);
						this.DrawQuadUI(line_posbg, 640.0f, MAP_ICON_SZ, C_ui_bg0b, 1.0f, 0);
					
						// Right-justified mode mirrors the x of both text positions and
						// right-aligns. The label is drawn twice, first offset by 2 units on each
						// axis in lineColor, then in place in C_ui_hi3.
						if (just_right) {
							Vector2 pos1 = line_pos1;
							pos1.x = -pos1.x;
							this.DrawStringAlignRight(line.label, pos1 + Vector2.one * 2.0f, line_scl1, lineColor, -1f, 0.8f);
							this.DrawStringAlignRight(line.label, pos1, line_scl1, C_ui_hi3, -1.0f, 0.8f);
							
							Vector2 pos2 = line_pos2;
							pos2.x = -pos2.x;
							this.DrawStringAlignRight(line.text, pos2 + Vector2.up, line_scl2, C_ui_hi3, 1084.0f, 0.8f);
						}
						else {
							this.DrawStringAlignLeft(line.label, line_pos1 + Vector2.one * 2.0f, line_scl1, lineColor, -1f, 0.8f);
							this.DrawStringAlignLeft(line.label, line_pos1, line_scl1, C_ui_hi3, -1.0f, 0.8f);
					
							this.DrawStringAlignLeft(line.text, line_pos2 + Vector2.up, line_scl2, C_ui_hi3, 1084.0f, 0.8f);
						}
						// quadAlpha is not passed to any draw call. Fading is shown only by
						// sliding this line's quads along negative y by (1 - alpha) squared times
						// 110, so alpha 0.5 moves them 27.5 units.
						if (quadAlpha < 1.0f) {
							this.PreviousQuadsOffset(prevQuads, Vector2.up * ((1.0f - quadAlpha) * (1.0f - quadAlpha) * -110.0f));
						}
					}
				} else {
					break;
				}
			}
		}
		
		/// <summary>
		/// Scans all 1000 line slots and draws each live one in red. Width 0.15 is divided by the
		/// camera scale, so it shrinks as that scale grows.
		/// </summary>
		void DrawCollisionLines()
		{
			Line line;
			for(int i = 0; i < 1000; i++)
			{
				if (this.line_manager.line[i].alive)
				{
					line = line_manager.line[i];
					
					this.DrawQuadLine(line.p1, line.p2, 0.15f / game_camera.scale, C_red, 11);
				}
			}
		}
		
		/// <summary>
		/// Tile grid coordinates times GRID_SZ give the position, and atlas coordinates times
		/// TILE_SZ give the source, at full alpha.
		/// </summary>
		public void DrawLevelBackTiles()
		{
			Tile t;
			for(int i = 0; i < tile_lb_manager.MAX_TILES; i++)
			{
				if (tile_lb_manager.tiles[i].alive) {
					
					t = tile_lb_manager.tiles[i];
					
					this.DrawLevelTile(t.px * GRID_SZ,
						        t.py * GRID_SZ,
						        t.tx * TILE_SZ, 
						        t.ty * TILE_SZ,
						        t.rot, t.flip, 1.0f);
				}
			}
		}
		
		/// <summary>
		/// Draws four stretched border strips before the front tile set. The top strip is omitted
		/// when room_sky is set. Horizontal strips are widened by 10 past the half width and
		/// vertical strips are shortened by 10.
		/// </summary>
		public void DrawLevelTiles()
		{
			if (!room_sky) {
				this.DrawLevelTileStretch(
					             lvl_mid_x, 
					             lvl_border_top, 
					             lvl_width_half + 10,
					             GRID_SZ, 
					             0, 7);
			}
			
			this.DrawLevelTileStretch(lvl_mid_x, 
				             lvl_border_bottom, 
				             lvl_width_half + 10,
				             GRID_SZ, 
				             0, 7);
			this.DrawLevelTileStretch(lvl_border_left, 
				             lvl_mid_y, 
				             GRID_SZ, 
				             lvl_height_half - 10,
				             0, 7);
			this.DrawLevelTileStretch(lvl_border_right, 
				             lvl_mid_y, 
				             GRID_SZ, 
				             lvl_height_half - 10,
				             0, 7);
			
			Tile t;
			for(int i = 0; i < tile_lf_manager.MAX_TILES; i++)
			{
				if (tile_lf_manager.tiles[i].alive) {
					
					t = tile_lf_manager.tiles[i];
					
					this.DrawLevelTile(t.px * GRID_SZ,
						        t.py * GRID_SZ,
						        t.tx * TILE_SZ, 
						        t.ty * TILE_SZ,
						        t.rot, t.flip, 1.0f);
				}
			}
		}
		
		public void DrawCN()
		{
			// Fixed 569 by 427 full tile at the origin, opaque.
			this.DrawTileFull(Vector2.zero, 569, 427, C_white, 1.0f);
		}
		
		public void DrawRG()
		{
			// Alpha is draw_rg doubled and capped at 1, so draw_rg 0.25 gives 0.5 and anything
			// from 0.5 up is fully opaque.
			this.DrawTileFull(Vector2.zero, 569, 427, C_white, Mathf.Min(1.0f, this.draw_rg * 2.0f));
		}
		
		public void DrawBGGradient()
		{
			// Moves against the camera at 0.6 of its speed. Raising bgg_size lowers the quad's
			// centre, since y is 550 minus the size: size 200 places it 350 up.
			Vector2 bgOffset = game_camera.screen_center * -0.6f;
			this.DrawTileFull(bgOffset + Vector2.up * (550.0f - this.bgg_size), 1000, this.bgg_size, this.C_bgg, this.bgg_alpha);
		}
		
		public void DrawBG2LayerTiles()
		{
			// The parallax offset is applied after drawing: all quads added by the loop are passed
			// to PreviousQuadsModify with this offset, 0, 8.0 and BG2_ALPHA, so the tiles
			// themselves are placed at plain grid positions.
			Vector2 offset = game_camera.screen_center * 0.2f + game_camera.shake * 0.5f;
			
			Tile t;
			int prevQuads = this.quadIndex;
			
			for(int i = 0; i < tile_bg2_manager.MAX_TILES; i++)
			{
				if (tile_bg2_manager.tiles[i].alive) {
					
					t = tile_bg2_manager.tiles[i];
					
					this.DrawLevelTile(t.px * GRID_SZ,
						        t.py * GRID_SZ,
						        t.tx * TILE_SZ, 
						        t.ty * TILE_SZ,
						        t.rot, t.flip, 1.0f);
				}
			}
			
			this.PreviousQuadsModify(prevQuads, offset, 0, 8.0f, BG2_ALPHA);
		}
		
		/// <summary>
		/// Tiles with py &gt;= 0 hang from the level top using y_topright, and tiles with negative
		/// py stand on the bottom using y_topleft. The vertical offsets come from the gap between
		/// the level borders and the camera limits, times 0.75, pushed 40 units inward.
		/// </summary>
		public void DrawBGLayerTiles()
		{
			Vector2 offset = game_camera.screen_center * 0.2f;
			
			Tile t;
			int prevQuads = this.quadIndex;
			
			// SLOW PARRALAX AUTOSCROLL
			float y_tiled_min = 40f;
			float y_topleft = (lvl_border_bottom - game_camera.limit_br.y) * 0.75f + y_tiled_min;
			float y_topright = (lvl_border_top - game_camera.limit_tl.y) * 0.75f - y_tiled_min;
			
			// In cutscenes the current screen centre, held 20 units off, replaces the camera
			// limits. Only the downward part of shake moves the bottom row and only the upward
			// part moves the top row.
			if (this.draw_animatic) {
				// based off current camera position during cutscenes
				y_topleft = (lvl_border_bottom - game_camera.screen_center.y - 20.0f) * 0.75f + y_tiled_min 
							+ Mathf.Min(0f, (game_camera.shake.y * 0.8f));
				y_topright = (lvl_border_top - game_camera.screen_center.y + 20.0f) * 0.75f - y_tiled_min 
							+ Mathf.Max(0f, (game_camera.shake.y * 0.8f));
			}
			
			float h;
			// Horizontal scroll runs at half the camera's x plus 0.8 of its shake.
			float x_topleft = game_camera.screen_center.x * 0.5f + game_camera.shake.x * 0.8f;

			for(int i = 0; i < tile_bg_manager.MAX_TILES; i++) {
				if (tile_bg_manager.tiles[i].alive) {
					
					t = tile_bg_manager.tiles[i];
					
					// make it scroll left to right
					h = t.px * GRID_SZ - x_topleft;
					if (h > BG_RIGHT) {
						h -= GRID_SZ * this.bg_width;
					} else if (h < BG_LEFT) {
						h += GRID_SZ * this.bg_width;
					}
					
					if (t.py >= 0) {
						DrawLevelTile(h,
						        t.py * GRID_SZ + y_topright,
						        t.tx * TILE_SZ, 
						        t.ty * TILE_SZ,
						        t.rot, t.flip, 1.0f);
					}
					else {
						DrawLevelTile(h,
						        t.py * GRID_SZ + y_topleft,
						        t.tx * TILE_SZ, 
						        t.ty * TILE_SZ,
						        t.rot, t.flip, 1.0f);
					}
				}
			}
			
			// Keeps the url[2] material's _ScreenOffset in step with the same scroll values,
			// scaled by 0.0625.
			url[2].renderer.material.SetVector("_ScreenOffset", 
			                                   new Vector4(x_topleft * 0.0625f, y_topleft * 0.0625f, 0f, 0f));

			// Positions above are computed before this scale by 8 about the origin, which converts
			// them to final size.
			this.PreviousQuadsScale(prevQuads, Vector2.zero, 8.0f);
		}
		
		/// <summary>
		/// Same wrap and anchor scheme as the background layer, but faster. x follows the camera at
		/// full speed, shake is applied at -0.4, and the scale is FG_SCL.
		/// </summary>
		public void DrawFGLayerTiles()
		{
			Tile t;
			int prevQuads = this.quadIndex;
			
			// FAST PARRALAX AUTOSCROLL (copied from bg to fg)
			float y_tiled_max = UI_BOTTOM / FG_SCL;
			float y_topleft = (lvl_border_bottom - game_camera.limit_br.y) * 0.75f + y_tiled_max
								+ Mathf.Max(0f, (game_camera.shake.y * -0.4f));
			float y_topright = (lvl_border_top - game_camera.limit_tl.y) * 0.75f - y_tiled_max
								+ Mathf.Min(0f, (game_camera.shake.y * -0.4f));
			
			float h;
			float x_topleft = game_camera.screen_center.x * 1.0f - game_camera.shake.x * 0.4f;
			
			// FAST MOVE
			for(int i = 0; i < tile_fg_manager.MAX_TILES; i++) {
				if (tile_fg_manager.tiles[i].alive) {
					
					t = tile_fg_manager.tiles[i];
					
					// make it scroll left to right
					h = t.px * GRID_SZ - x_topleft;
					// Single wrap by GRID_SZ times fg_width, as in the background layer.
					if (h > FG_RIGHT) {
						h -= GRID_SZ * this.fg_width;
					} else if (h < FG_LEFT) {
						h += GRID_SZ * this.fg_width;
					}
					
					if (t.py >= 0) {
						DrawLevelTile(h,
						        t.py * GRID_SZ + y_topright,
						        t.tx * TILE_SZ, 
						        t.ty * TILE_SZ,
						        t.rot, t.flip, 1.0f);
					}
					else {
						DrawLevelTile(h,
						        t.py * GRID_SZ + y_topleft,
						        t.tx * TILE_SZ, 
						        t.ty * TILE_SZ,
						        t.rot, t.flip, 1.0f);
					}
				}
			}
			
			// Shader offset for the url[13] material, scaled by 0.0185 instead of the background's
			// 0.0625.
			url[13].renderer.material.SetVector("_ScreenOffset", 
			                                    new Vector4(x_topleft * 0.0185f, y_topleft * 0.0185f, 0f, 0f));

			
			this.PreviousQuadsScale(prevQuads, Vector2.zero, FG_SCL);
		}
		
		/// <summary>
		/// Draws every live prop by type, then three debug strings 2, 3 and 4 units above it. Types
		/// with no case get only the debug text. lc starts as the prop colour and, while
		/// damage_flash &gt; 0, is pulled toward ice or fire by a random amount from 0.2 up to 0.5
		/// + 0.5 × damage_flash, which is 1.0 at flash 1.
		/// </summary>
		public void DrawProps()
		{
			Prop prop;
			Color lc;
			Color glowColor;
			float h;
			Vector2 offset;
			
			for(int i = 0; i < PropManager.MAX_PROPS; i++)
			{
				if (this.prop_manager.prop[i].alive)
				{
					prop = this.prop_manager.prop[i];
					lc = prop.color;
					
					// tint damaged props cold or hot
					if (prop.damage_flash > 0f) {
						if (prop.damage_cold) {
							lc = Color.Lerp(lc, C_ice1, Random.Range(0.2f, 0.5f + 0.5f * prop.damage_flash));
						} else {
							lc = Color.Lerp(lc, C_fire1, Random.Range(0.2f, 0.5f + 0.5f * prop.damage_flash));
						}
					}
					
					switch(prop.type)
					{
						case PropType.AUTOLASER_DOOR:
						case PropType.AUTOLASER_FLASHING:
						{
							// FLASHING GLOW
							h = (prop.type == PropType.AUTOLASER_DOOR) ? 1.85f : 1.0f; // glow size offset with doors
							if (prop.laser_timer > 0f) {
								lc = Color.Lerp(C_bad2, C_bad4, UnityEngine.Random.Range(0.0f, 1.0f));
								DrawQuadUI(prop.position,
								           UnityEngine.Random.Range(0.4f, 0.5f),
								           prop.size_tall,
								           lc, UnityEngine.Random.Range(0.2f, 0.5f) * (1f - prop.laser_timer),
								           5);
							}
							// GLOW STATIC, FLICKER
							if (!prop.gone) {
								// Glow width shrinks with the square of trigger_anim and gains
								// random flicker. The three layered glows are each re-tinted
								// toward ice while damaged.
								float glow = h * prop.size * (1f - prop.trigger_anim * prop.trigger_anim) + (prop.flicker * UnityEngine.Random.Range(0.5f, 2.5f));
								lc = Color.Lerp(C_bad7, C_bad2, UnityEngine.Random.Range(0.0f, 1.0f));
								if (prop.damage_flash > 0f) {
									lc = Color.Lerp(lc, C_ice2, Random.Range(0.3f, 0.5f + 0.5f * prop.damage_flash));
								}
								DrawQuadUI(prop.position,
									        glow,
									        prop.size_tall,
									        lc, UnityEngine.Random.Range(0.5f, 0.8f) * (1f - (prop.flicker * 0.5f)),
									        6
									        );

								lc = Color.Lerp(C_bad4, C_bad1, UnityEngine.Random.Range(0.0f, 1.0f));
								if (prop.damage_flash > 0f) {
									lc = Color.Lerp(lc, C_ice4, Random.Range(0.3f, 0.5f + 0.5f * prop.damage_flash));
								}
								DrawQuadUI(prop.position,
									        glow * 0.7f,
									        prop.size_tall,
									        lc, UnityEngine.Random.Range(0.6f, 0.9f) * (1f - (prop.flicker * 0.5f)),
									        4
									        );
								
								lc = Color.Lerp(C_bad1, C_bad7, UnityEngine.Random.Range(0.0f, 1.0f));
								if (prop.damage_flash > 0f) {
									lc = Color.Lerp(lc, C_ice3, Random.Range(0.3f, 0.5f + 0.5f * prop.damage_flash));
								}
								DrawQuadUI(prop.position,
									        h * prop.size * 2.0f + prop.trigger_anim,
									        prop.size_tall,
									        lc, UnityEngine.Random.Range(0.4f, 0.8f) * (1.1f - prop.trigger_anim),
									        3
									        );
							}
							
							// lc is reset to the prop colour, so the top cap and the bottom cap,
							// which is rotated by π, ignore the damage tint. Both sit size_tall -
							// 0.75 from the centre.
							h = 0.75f;
							offset = Vector2.up * (prop.size_tall - h);
							lc = prop.color;
							DrawQuadUI(prop.position + offset,
								        4.5f,
								        h + 0.1f,
								        lc, 1.0f,
								        opt_classic ? 121 : 62);
							DrawQuadUIRotated(prop.position - offset,
								        4.5f,
								        h + 0.1f, Mathf.PI,
								        lc, 1.0f,
								        opt_classic ? 121 : 62);
						}
						break;
						
						case PropType.ENERGY_DOOR:
						{
							// Glow layers draw only until trigger_anim reaches 1 and narrow with
							// its square. The caps below keep the damage-tinted lc.
							if (prop.trigger_anim < 1.0f) {
								
								h = prop.size * (1f - prop.trigger_anim * prop.trigger_anim);
								glowColor = Color.Lerp(C_lightning0, C_lightning3, UnityEngine.Random.Range(0.0f, 1.0f));
								DrawQuadUI(prop.position,
									        h,
									        prop.size_tall,
									        glowColor, UnityEngine.Random.Range(0.5f, 0.8f),
									        6
									        );

								glowColor = Color.Lerp(C_lightning1, C_lightning4, UnityEngine.Random.Range(0.0f, 1.0f));
								DrawQuadUI(prop.position,
									        h * 0.7f,
									        prop.size_tall,
									        glowColor, UnityEngine.Random.Range(0.6f, 0.9f),
									        4
									        );
								
								glowColor = Color.Lerp(C_lightning3, C_lightning4, UnityEngine.Random.Range(0.0f, 1.0f));
								DrawQuadUI(prop.position,
									        prop.size + 0.3f + prop.trigger_anim,
									        prop.size_tall,
									        glowColor, UnityEngine.Random.Range(0.4f, 0.8f) * (1.1f - prop.trigger_anim),
									        3
									        );
							}
							
							h = 0.75f;
							offset = Vector2.up * (prop.size_tall - h + 0.03f);
							DrawQuadUI(prop.position + offset,
								        prop.size * 1.5f,
								        h + 0.1f,
								        lc, 1.0f,
								        opt_classic ? 123 : 65);
							DrawQuadUI(prop.position - offset,
								        prop.size * 1.5f,
								        h + 0.1f,
								        lc, 1.0f,
								        opt_classic ? 122 : 64);
							
							// switcher stuff
							if (prop.trigger_anim < 0.01f) {
								lc = Color.Lerp(C_red, C_red_dark, this.pulse_out);
								DrawQuadUI(prop.position - offset,
								        0.5f,
								        0.5f,
								        lc, 1.0f,
								        34);
								
								
								lc = C_red;
								DrawQuadUI(prop.position - offset,
								        1.25f,
								        1.25f,
								        lc, UnityEngine.Random.Range(0.7f, 0.8f),
								        13);
							}
						}
						break;
						
						case PropType.STEEL_DOOR:
						{
							// draw top part
							DrawQuadUI(prop.original_pos - Vector2.up * 19.0f,
								        prop.size * 1.25f,
								        prop.size_tall,
								        lc, 1.0f,
								        opt_classic ? 113 : 61);
							
							// draw bottom part
							DrawQuadUI(prop.position,
								        prop.size,
							            prop.size_tall,
							            lc, 1.0f,
								        opt_classic ? 112 : 60);
							
							// switcher stuff
							if (prop.trigger_anim < 0.01f) {
								lc = Color.Lerp(C_red, C_red_dark, this.pulse_out);
								DrawQuadUI(prop.original_pos - Vector2.up * 28.0f,
								        0.5f,
								        0.5f,
								        lc, 1.0f,
								        34);
								
								
								lc = C_red;
								DrawQuadUI(prop.original_pos - Vector2.up * 28.0f,
								        1.25f,
								        1.25f,
								        lc, UnityEngine.Random.Range(0.7f, 0.8f),
								        13);
							}
						}
						break;
						
						case PropType.CRATE:
						{
							// The last argument depends on both opt_classic and whether room_world
							// is below 2. A half-colour overlay at 0.3 alpha follows in either
							// branch.
							if (opt_classic) {
								DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	lc, 1.0f,
							        	(room_world < 2) ? 114 : 115);
								DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	lc * 0.5f, 0.3f,
							        	82);
							} else {
								DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	lc, 1.0f,
							        	(room_world < 2) ? 66 : 58);
								DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	lc * 0.5f, 0.3f,
							        	82);
							}
						}
						break;
						
						case PropType.LIGHT_BLOCK:
						{
							DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	lc, 1.0f,
							        	opt_classic ? 117 : 56);
							DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	lc * 0.5f, 0.5f,
							        	82);
						}
						break;
						
						case PropType.HEAVY_BLOCK:
						{
							// A C_trail backing at full size sits under a body drawn at 95%.
							// Outside classic mode a white layer adds 0.1 + 0.02 × pulse_out
							// alpha.
							DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	C_trail, 1.0f,
							        	55);
							DrawQuadUIRotated(prop.position,
							        	prop.size * 0.95f, prop.size * 0.95f, prop.rotation,
							        	lc, 1.0f,
							        	opt_classic ? 118 : 55);
							if (!opt_classic) {
								DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	C_white, pulse_out * 0.02f + 0.1f,
							        	81);
							}
						}
						break;
							
						case PropType.ICE_BLOCK:
						{
							DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	C_blue, 0.7f,
							        	82);
							DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	lc, 0.75f,
							        	opt_classic ? 116 : 54);
							DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation + Mathf.PI,
							        	C_blue_light, 0.4f,
							        	82);
						}
						break;
						
						case PropType.BARREL:
						{
							// A dying barrel flickers toward fire with a random mix of 0.3 to 1.0
							// each call.
							if (prop.dying) {
								lc = Color.Lerp(lc, C_fire2, UnityEngine.Random.Range(0.3f, 1.0f));
							}
							DrawQuadUIRotated(prop.position,
							        	prop.size, prop.size, prop.rotation,
							        	lc, 1.0f, 57);
						}
						break;
				
						case PropType.BLAST_SWITCH:
						{
							// The body is followed by a pulsing centre at 30% of the size and a
							// red halo at 70%.
							DrawQuadUI(prop.position,
							        	prop.size, prop.size,
							        	lc, 1.0f,
							        	opt_classic ? 119 : 59);
							lc = Color.Lerp(C_red, C_red_dark, this.pulse_out);
							DrawQuadUI(prop.position,
							        	prop.size * 0.3f, prop.size * 0.3f,
							        	lc, 1.0f,
							        	34);
							lc = C_red;
							DrawQuadUI(prop.position,
							        	prop.size * 0.7f, prop.size * 0.7f,
							        	lc, UnityEngine.Random.Range(0.7f, 0.8f),
							        	13);
						}
						break;
					}
					
					DrawStringAlignCenter(prop.debug_text1, prop.position + Vector2.up * 2.0f, 0.5f, C_yellow, -1f, 0.8f);
					DrawStringAlignCenter(prop.debug_text2, prop.position + Vector2.up * 3.0f, 0.5f, C_yellow, -1f, 0.8f);
					DrawStringAlignCenter(prop.debug_text3, prop.position + Vector2.up * 4.0f, 0.5f, C_yellow, -1f, 0.8f);
				}
			}
		}
		
		/// <summary>
		/// Draws only items of type DOOR. The panel is placed 0.78 toward the facing side, and
		/// right-facing doors use the flip variant.
		/// </summary>
		public void DrawDoors()
		{
			Item it;
			float h;
			Vector2 offset;
			
			for(int i = 0; i < ItemManager.MAX_ITEMS; i++)
			{
				
				if (this.item_manager.item[i].alive && this.item_manager.item[i].type == ItemType.DOOR)
				{
					it = this.item_manager.item[i];
				
					offset = it.position;
				
					if (it.facing_right) {
						offset.x += 0.78f;
					
						DrawQuadUIRotatedMaybeFlip(offset, 0.88f, 2.8f, 0f, C_door1, 1.0f, 67, true);

						// Lock pieces sit 2.8 above and 2.8 below the panel and rotate in opposite
						// directions by lock_anim squared times π. For right-facing doors at
						// lock_anim 1 the angles reach 0 and 2π.
						if (it.lock_anim > 0f) {
							offset.x -= 0.5f;
							offset.y += 2.8f;
							DrawQuadUIRotated(offset, 2.2f, 2.2f, 
							                  Mathf.PI + it.lock_anim * it.lock_anim * -Mathf.PI, C_door1, 1f, 72);
							offset.y -= 5.6f;
							DrawQuadUIRotated(offset, 2.2f, 2.2f, 
							                  Mathf.PI + it.lock_anim * it.lock_anim * Mathf.PI, C_door1, 1f, 72);
						}
					} else {
						offset.x -= 0.78f;
					
						DrawQuadUI(offset, 0.88f, 2.8f, C_door1, 1.0f, 67);

						if (it.lock_anim > 0f) {
							offset.x += 0.5f;
							offset.y += 2.8f;
							DrawQuadUIRotated(offset, 2.2f, 2.2f, 
							                  it.lock_anim * it.lock_anim * Mathf.PI, C_door1, 1f, 72);
							offset.y -= 5.6f;
							DrawQuadUIRotated(offset, 2.2f, 2.2f, 
							                  it.lock_anim * it.lock_anim * -Mathf.PI, C_door1, 1f, 72);
						}
					}
					
					
					// door openings
					offset.y = it.position.y;
					// The opening slides out 5 × open_anim toward the facing side. Its thickness h
					// goes from 0.3 to 0.15 at full open, so a right-facing door at open_anim 1
					// sits at x + 5.15.
					offset.x = it.position.x + ((it.facing_right) ? 5.0f : -5.0f) * it.open_anim;
					h = 0.3f * (1.0f - it.open_anim * 0.5f);
					offset.x += (it.facing_right) ? h : -h;
					
					DrawQuadUI(offset, h + 0.07f, it.size, C_door1, 1.0f, 68);
					
					// The two underside quads are 5 × open_anim wide, one on each side of the
					// edge. The left one's last argument is 70 for save doors and 69 otherwise.
					if (it.open_anim > 0f) {
						
						// draw underside to the right
						offset.x += (it.facing_right) ? h : -h;
						DrawQuadUI(offset,
						        it.open_anim * 5,
						        it.size, C_door1, 1.0f, 71);
						
						// draw underside to the left
						offset.x -= ((it.facing_right) ? h : -h) * 2.0f;
						DrawQuadUI(offset,
						        it.open_anim * 5,
						        it.size, C_door1, 1.0f, (it.save_door) ? 70 : 69);
					}
				}
			}
		}
	}
}

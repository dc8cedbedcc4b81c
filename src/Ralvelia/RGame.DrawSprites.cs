/*
 * Builds textured, coloured quads for bitmap-font strings and atlas sprites, writing four
 * consecutive entries per quad into the shared vertices, colors and UVs arrays. Each quad goes to
 * slot quadIndex*4, but only while quadIndex < numTotalQuads; quadIndex then increments, so calls
 * append in order and any quad past capacity is silently dropped. The caller's y is stored
 * negated. Before rotation the corners are always ordered bottom-left, top-left, top-right,
 * bottom-right, with UVs from cur_font or cur_atlas matched to that order and z taken from
 * z_offset. The string methods measure the text with the font's advance table and lay glyphs from
 * a shifted start. When the text overflows a width limit, they hand the quads they wrote to
 * PreviousQuadsScale.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Draws s so that its pen run ends at position.x, finding the start by measuring the total
		/// advance first and subtracting it. Each character code indexes cur_font's tables
		/// directly, so every char in s must be within those tables. Spaces get no quad but still
		/// advance the pen. A width_limit of zero or less (the default -1) disables the overflow
		/// step, and y_scale is the floor for the vertical factor used in that step.
		/// </summary>
		public void DrawStringAlignRight(string s, Vector2 position, float scale, Color c, float width_limit = -1, float y_scale = 0.8f)
		{
			// Kept before the STRING_OFFSET and alignment shifts, because this unshifted anchor is
			// what gets passed to PreviousQuadsScale.
			Vector2 original_position = position;
			float original_position_x;
			// First slot this call may write; together with the final quadIndex it brackets
			// exactly this string's glyph quads.
			int original_quad_index = quadIndex;

			int index = 0;
			
			// Moves the pen up by an amount proportional to scale, in the caller's y-down
			// coordinates.
			position.y  -= STRING_OFFSET * scale;

			// Example: advances 10, 12 and 8 at scale 2 sum to 60, so the pen starts 60 units left
			// of position.x and the last glyph's advance ends on it.
			for(int i=0; i<s.Length; ++i)
			{
				index = s[i];
				position.x -= cur_font.text_advance[index] * scale;
			}
			// Left edge of the run; the width check at the end measures the final pen x against
			// this.
			original_position_x = position.x;

			// With just_right set, the loop walks s from its last character to its first while the
			// pen still moves rightward. The glyphs therefore appear in reverse order across the
			// same span, and the total advance and alignment are unchanged.
			if (just_right)
			{
				for(int i=s.Length-1; i>=0; --i)
				{
					index = s[i];
					
					// A full buffer stops quad output but not pen movement, so the measured width
					// is still the full text width when glyphs are dropped.
					if(s[i] != ' '  && quadIndex < numTotalQuads)
					{
						int j = quadIndex * 4;
						
						// The left pair (0,1) sits at the pen plus the glyph's x offset, and the
						// right pair (2,3) one glyph width further right; every term is multiplied
						// by scale.
						vertices[j].x = position.x + cur_font.text_offset[index].x * scale;
						vertices[j + 1].x = position.x + cur_font.text_offset[index].x * scale;
						vertices[j + 2].x = position.x + cur_font.text_offset[index].x * scale + cur_font.text_width_height[index].x * scale;
						vertices[j + 3].x = position.x + cur_font.text_offset[index].x * scale + cur_font.text_width_height[index].x * scale;
						
						// The glyph's y offset is measured downward from the pen in caller
						// coordinates. After negation, vertices 1 and 2 form the top edge and
						// vertices 0 and 3 lie one glyph height below.
						vertices[j].y = -(position.y + cur_font.text_offset[index].y * scale) - cur_font.text_width_height[index].y * scale;
						vertices[j + 1].y = -(position.y + cur_font.text_offset[index].y * scale);
						vertices[j + 2].y = -(position.y + cur_font.text_offset[index].y * scale);
						vertices[j + 3].y = -(position.y + cur_font.text_offset[index].y * scale) - cur_font.text_width_height[index].y * scale;
						
						// All four vertices of a glyph share one depth and one colour.
						vertices[j].z = vertices[j + 1].z = vertices[j + 2].z = vertices[j + 3].z = z_offset;
						
						colors[j] = colors[j + 1] = colors[j + 2] = colors[j + 3] = c;
				
						// U uses the same left/right pairing as the positions: left_top.x on 0 and
						// 1, right_bottom.x on 2 and 3.
						UVs[j].x = cur_font.text_left_top[index].x;
						UVs[j + 1].x = cur_font.text_left_top[index].x;
						UVs[j + 2].x = cur_font.text_right_bottom[index].x;
						UVs[j + 3].x = cur_font.text_right_bottom[index].x;
						
						// V pairs likewise: top vertices 1 and 2 take left_top.y, bottom vertices
						// 0 and 3 take right_bottom.y.
						UVs[j + 2].y = cur_font.text_left_top[index].y;
						UVs[j + 3].y = cur_font.text_right_bottom[index].y;
						
						UVs[j].y = cur_font.text_right_bottom[index].y;
						UVs[j + 1].y = cur_font.text_left_top[index].y;
						// Advances only when a quad is written, so spaces and dropped glyphs leave
						// no unused slots.
						quadIndex++;
					}
					
					// The advance applies to every character, including spaces and glyphs not
					// written.
					position.x += cur_font.text_advance[index] * scale;
				}
			}
			else
			{
				// Forward order: the first character sits at the start x and each later one moves
				// an advance further right; the quad build is the same as in the reversed branch.
				for(int i=0; i<s.Length; ++i)
				{
					index = s[i];
					
					if(s[i] != ' '  && quadIndex < numTotalQuads)
					{
						int j = quadIndex * 4;
						
						vertices[j].x = position.x + cur_font.text_offset[index].x * scale;
						vertices[j + 1].x = position.x + cur_font.text_offset[index].x * scale;
						vertices[j + 2].x = position.x + cur_font.text_offset[index].x * scale + cur_font.text_width_height[index].x * scale;
						vertices[j + 3].x = position.x + cur_font.text_offset[index].x * scale + cur_font.text_width_height[index].x * scale;
						
						vertices[j].y = -(position.y + cur_font.text_offset[index].y * scale) - cur_font.text_width_height[index].y * scale;
						vertices[j + 1].y = -(position.y + cur_font.text_offset[index].y * scale);
						vertices[j + 2].y = -(position.y + cur_font.text_offset[index].y * scale);
						vertices[j + 3].y = -(position.y + cur_font.text_offset[index].y * scale) - cur_font.text_width_height[index].y * scale;
						
						vertices[j].z = vertices[j + 1].z = vertices[j + 2].z = vertices[j + 3].z = z_offset;
						
						colors[j] = colors[j + 1] = colors[j + 2] = colors[j + 3] = c;
				
						UVs[j].x = cur_font.text_left_top[index].x;
						UVs[j + 1].x = cur_font.text_left_top[index].x;
						UVs[j + 2].x = cur_font.text_right_bottom[index].x;
						UVs[j + 3].x = cur_font.text_right_bottom[index].x;
						
						UVs[j + 2].y = cur_font.text_left_top[index].y;
						UVs[j + 3].y = cur_font.text_right_bottom[index].y;
						
						UVs[j].y = cur_font.text_right_bottom[index].y;
						UVs[j + 1].y = cur_font.text_left_top[index].y;
						quadIndex++;
					}
					
					position.x += cur_font.text_advance[index] * scale;
				}
			}

			// The final pen x minus the start equals the summed advance times scale, which is the
			// laid-out width. Example: a width of 200 with width_limit 150 gives scaler 0.75 and
			// ys = max(0.75, 0.8) = 0.8. The horizontal factor is the exact ratio 150/200, while
			// the vertical one never goes below y_scale.
			if (width_limit > 0 && (position.x - original_position_x > width_limit))
			{
				float width_multiplier = position.x - original_position_x;
				float scaler = width_limit / width_multiplier;
				float ys = Mathf.Max(scaler, y_scale);
				
				// Passes the first slot written by this call, the unshifted anchor and both
				// factors.
				PreviousQuadsScale(original_quad_index, original_position, scaler, ys);
			}
		}
		
		/// <summary>
		/// Same layout as DrawStringAlignRight, except the start moves left by half the total
		/// advance so the run is centred on position.x. The width check still uses the full width.
		/// </summary>
		public void DrawStringAlignCenter(string s, Vector2 position, float scale, Color c, float width_limit = -1, float y_scale = 0.8f)
		{
			Vector2 original_position = position;
			float original_position_x;
			int original_quad_index = quadIndex;
			
			int index = 0;

			position.y  -= STRING_OFFSET * scale;

			for(int i=0; i<s.Length; ++i)
			{
				index = s[i];
				// Example: a total advance of 60 at scale 1 moves the start 30 left, so the run
				// covers position.x - 30 to position.x + 30.
				position.x -= cur_font.text_advance[index] * scale * 0.5f;
			}
			original_position_x = position.x;
			
			// Reverse-order layout over the same span, as in DrawStringAlignRight.
			if (just_right)
			{
				for(int i=s.Length-1; i>=0; --i)
				{
					index = s[i];

					if(s[i] != ' '  && quadIndex < numTotalQuads)
					{
						int j = quadIndex * 4;
						
						vertices[j].x = position.x + cur_font.text_offset[index].x * scale;
						vertices[j + 1].x = position.x + cur_font.text_offset[index].x * scale;
						vertices[j + 2].x = position.x + cur_font.text_offset[index].x * scale + cur_font.text_width_height[index].x * scale;
						vertices[j + 3].x = position.x + cur_font.text_offset[index].x * scale + cur_font.text_width_height[index].x * scale;
						
						vertices[j].y = -(position.y + cur_font.text_offset[index].y * scale) - cur_font.text_width_height[index].y * scale;
						vertices[j + 1].y = -(position.y + cur_font.text_offset[index].y * scale);
						vertices[j + 2].y = -(position.y + cur_font.text_offset[index].y * scale);
						vertices[j + 3].y = -(position.y + cur_font.text_offset[index].y * scale) - cur_font.text_width_height[index].y * scale;
						
						vertices[j].z = vertices[j + 1].z = vertices[j + 2].z = vertices[j + 3].z = z_offset;
						
						colors[j] = colors[j + 1] = colors[j + 2] = colors[j + 3] = c;
				
						UVs[j].x = cur_font.text_left_top[index].x;
						UVs[j + 1].x = cur_font.text_left_top[index].x;
						UVs[j + 2].x = cur_font.text_right_bottom[index].x;
						UVs[j + 3].x = cur_font.text_right_bottom[index].x;
						
						UVs[j + 2].y = cur_font.text_left_top[index].y;
						UVs[j + 3].y = cur_font.text_right_bottom[index].y;
						
						UVs[j].y = cur_font.text_right_bottom[index].y;
						UVs[j + 1].y = cur_font.text_left_top[index].y;
						quadIndex++;
					}
					
					position.x += cur_font.text_advance[index] * scale;
				}
			}
			else
			{
				// Forward-order layout, with the same per-glyph quad build as above.
				for(int i=0; i<s.Length; ++i)
				{
					index = s[i];
					
					if(s[i] != ' '  && quadIndex < numTotalQuads)
					{
						int j = quadIndex * 4;
						
						vertices[j].x = position.x + cur_font.text_offset[index].x * scale;
						vertices[j + 1].x = position.x + cur_font.text_offset[index].x * scale;
						vertices[j + 2].x = position.x + cur_font.text_offset[index].x * scale + cur_font.text_width_height[index].x * scale;
						vertices[j + 3].x = position.x + cur_font.text_offset[index].x * scale + cur_font.text_width_height[index].x * scale;
						
						vertices[j].y = -(position.y + cur_font.text_offset[index].y * scale) - cur_font.text_width_height[index].y * scale;
						vertices[j + 1].y = -(position.y + cur_font.text_offset[index].y * scale);
						vertices[j + 2].y = -(position.y + cur_font.text_offset[index].y * scale);
						vertices[j + 3].y = -(position.y + cur_font.text_offset[index].y * scale) - cur_font.text_width_height[index].y * scale;
						
						vertices[j].z = vertices[j + 1].z = vertices[j + 2].z = vertices[j + 3].z = z_offset;
						
						colors[j] = colors[j + 1] = colors[j + 2] = colors[j + 3] = c;
				
						UVs[j].x = cur_font.text_left_top[index].x;
						UVs[j + 1].x = cur_font.text_left_top[index].x;
						UVs[j + 2].x = cur_font.text_right_bottom[index].x;
						UVs[j + 3].x = cur_font.text_right_bottom[index].x;
						
						UVs[j + 2].y = cur_font.text_left_top[index].y;
						UVs[j + 3].y = cur_font.text_right_bottom[index].y;
						
						UVs[j].y = cur_font.text_right_bottom[index].y;
						UVs[j + 1].y = cur_font.text_left_top[index].y;
						quadIndex++;
					}
					
					position.x += cur_font.text_advance[index] * scale;
				}
			}
			
			// Same overflow test and factor choice as the right-aligned version, measured from the
			// centred start.
			if (width_limit > 0 && (position.x - original_position_x > width_limit))
			{
				float width_multiplier = position.x - original_position_x;
				float scaler = width_limit / width_multiplier;
				float ys = Mathf.Max(scaler, y_scale);
				
				PreviousQuadsScale(original_quad_index, original_position, scaler, ys);
			}
		}
		
		/// <summary>
		/// Draws an atlas sprite centred on position and rotated by rotation radians. scale
		/// multiplies the sprite's stored size, and the result is a half-extent: the unrotated quad
		/// spans position ± scale*sprite_size. tex_index is read before the capacity check, so it
		/// must be valid even when the buffer is full.
		/// </summary>
		public void DrawSpriteRotated(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index)
		{
			// Example: scale (1, 0.5) with sprite_size (16, 8) gives half-extents (16, 4), an
			// unrotated quad 32 wide and 8 tall.
			scale.x *= cur_atlas.sprite_size[tex_index].x;
			scale.y *= cur_atlas.sprite_size[tex_index].y;

			if(quadIndex < numTotalQuads)
			{
				float s = Mathf.Sin(rotation);
    			float cs = Mathf.Cos(rotation);
    				
				int i = quadIndex * 4;

				// Each corner offset (±w, ±h) becomes x' = x·cos + y·sin, y' = -x·sin + y·cos in
				// the negated-y space. That is a turn by +rotation in the caller's y-down
				// coordinates. At rotation 0 (sin 0, cos 1) it reduces to the axis-aligned corners
				// DrawSprite writes.
				vertices[i].x = position.x - cs * scale.x - s * scale.y;
				vertices[i + 1].x = position.x - cs * scale.x + s * scale.y;
				vertices[i + 2].x = position.x + cs * scale.x + s * scale.y;
				vertices[i + 3].x = position.x + cs * scale.x - s * scale.y;
				
				vertices[i].y = -position.y - cs * scale.y + s * scale.x;
				vertices[i + 1].y = -position.y + cs * scale.y + s * scale.x;
				vertices[i + 2].y = -position.y + cs * scale.y - s * scale.x;
				vertices[i + 3].y = -position.y - cs * scale.y - s * scale.x;
				
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;

				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;

				// UVs follow the fixed corner pairing: left U on 0 and 1, right U on 2 and 3, top
				// V on 1 and 2, bottom V on 0 and 3.
				UVs[i].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
		
				UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
				UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
		
				UVs[i].y = cur_atlas.right_bottom[tex_index].y;
				UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Same geometry as the overload without flip; flip changes only the texture coordinates.
		/// </summary>
		public void DrawSpriteRotated(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, bool flip)
		{
			scale.x *= cur_atlas.sprite_size[tex_index].x;
			scale.y *= cur_atlas.sprite_size[tex_index].y;
			
			if(quadIndex < numTotalQuads)
			{
				float s = Mathf.Sin(rotation);
    			float cs = Mathf.Cos(rotation);
    				
				int i = quadIndex * 4;

				vertices[i].x = position.x - cs * scale.x - s * scale.y;
				vertices[i + 1].x = position.x - cs * scale.x + s * scale.y;
				vertices[i + 2].x = position.x + cs * scale.x + s * scale.y;
				vertices[i + 3].x = position.x + cs * scale.x - s * scale.y;
				
				vertices[i].y = -position.y - cs * scale.y + s * scale.x;
				vertices[i + 1].y = -position.y + cs * scale.y + s * scale.x;
				vertices[i + 2].y = -position.y + cs * scale.y - s * scale.x;
				vertices[i + 3].y = -position.y - cs * scale.y - s * scale.x;
				
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;

				if (flip == false)
				{
					UVs[i].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
					UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
					
					UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
					UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
					
					UVs[i].y = cur_atlas.right_bottom[tex_index].y;
					UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				}
				else
				{
					// Flip swaps the U pairs so the texture's right edge lands on the left
					// vertices, mirroring the image horizontally; V is unchanged.
					UVs[i + 2].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 3].x = cur_atlas.left_top[tex_index].x;
					UVs[i].x = cur_atlas.right_bottom[tex_index].x;
					UVs[i + 1].x = cur_atlas.right_bottom[tex_index].x;
					
					UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
					UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
					
					UVs[i].y = cur_atlas.right_bottom[tex_index].y;
					UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				}
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Rotates the sprite about the midpoint of one edge instead of its centre.
		/// </summary>
		public void DrawSpriteRotatedOffset(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, bool flip)
		{
			scale.x *= cur_atlas.sprite_size[tex_index].x;
			// Height is doubled because the quad extends from the pivot to one side only, so the
			// total height stays 2 × scale.y × sprite_size.y, as in the centred version.
			scale.y *= cur_atlas.sprite_size[tex_index].y * 2;
			
			if(quadIndex < numTotalQuads)
			{
				float s = Mathf.Sin(rotation);
    			float cs = Mathf.Cos(rotation);
    				
				int i = quadIndex * 4;

				// Vertices 1 and 2 are the rotated points (∓w, 0), so that edge passes through
				// position; vertices 0 and 3 are (∓w, -2h) rotated. At rotation 0 the quad spans
				// from position to 2h below it in stored y, which is toward larger y for the
				// caller.
				vertices[i].x = position.x - cs * scale.x - s * scale.y;
				vertices[i + 1].x = position.x - cs * scale.x;
				vertices[i + 2].x = position.x + cs * scale.x;
				vertices[i + 3].x = position.x + cs * scale.x - s * scale.y;
				
				vertices[i].y = -position.y - cs * scale.y + s * scale.x;
				vertices[i + 1].y = -position.y + s * scale.x;
				vertices[i + 2].y = -position.y - s * scale.x;
				vertices[i + 3].y = -position.y - cs * scale.y - s * scale.x;
				
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;
				
				// At rotation 0 the texture's top V sits on the pivot edge, so the image hangs
				// from position.
				if (flip == false)
				{
					UVs[i].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
					UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
					
					UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
					UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
					
					UVs[i].y = cur_atlas.right_bottom[tex_index].y;
					UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				}
				else
				{
					UVs[i + 2].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 3].x = cur_atlas.left_top[tex_index].x;
					UVs[i].x = cur_atlas.right_bottom[tex_index].x;
					UVs[i + 1].x = cur_atlas.right_bottom[tex_index].x;
					
					UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
					UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
					
					UVs[i].y = cur_atlas.right_bottom[tex_index].y;
					UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				}
				quadIndex ++;
			}
		}
		
		/// <summary>
		/// Like DrawSpriteRotatedOffset, but turned an extra half revolution, so at a given
		/// rotation the quad extends from the pivot to the opposite side.
		/// </summary>
		public void DrawSpriteRotatedOffset2(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, bool flip)
		{
			scale.x *= cur_atlas.sprite_size[tex_index].x;
			scale.y *= cur_atlas.sprite_size[tex_index].y * 2;
			// Adding π negates both sin and cos, which reflects every corner offset through
			// position.
			rotation += 3.1415927f;
			
			if(quadIndex < numTotalQuads)
			{
				float s = Mathf.Sin(rotation);
    			float cs = Mathf.Cos(rotation);
    				
				int i = quadIndex * 4;

				// Corner formulas are identical to DrawSpriteRotatedOffset, evaluated at the
				// shifted angle. At input rotation 0, vertices 0 and 1 end up on the right, 2 and
				// 3 on the left, and 0 and 3 on the far edge from the pivot.
				vertices[i].x = position.x - cs * scale.x - s * scale.y;
				vertices[i + 1].x = position.x - cs * scale.x;
				vertices[i + 2].x = position.x + cs * scale.x;
				vertices[i + 3].x = position.x + cs * scale.x - s * scale.y;
				
				vertices[i].y = -position.y - cs * scale.y + s * scale.x;
				vertices[i + 1].y = -position.y + s * scale.x;
				vertices[i + 2].y = -position.y - s * scale.x;
				vertices[i + 3].y = -position.y - cs * scale.y - s * scale.x;
				
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;
				
				// With flip false, left U stays on vertices 0 and 1, which now lie on the right,
				// so at rotation 0 the image comes out mirrored horizontally. With flip true, left
				// U goes to 2 and 3 on the left side.
				if (flip == false)
				{
					UVs[i].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
					UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
					
					// Top V is placed on vertices 0 and 3 instead of 1 and 2, so after the half
					// turn the texture's top is on the far edge from the pivot, upright in stored
					// y.
					UVs[i + 3].y = cur_atlas.left_top[tex_index].y;
					UVs[i + 2].y = cur_atlas.right_bottom[tex_index].y;
					
					UVs[i + 1].y = cur_atlas.right_bottom[tex_index].y;
					UVs[i].y = cur_atlas.left_top[tex_index].y;
				}
				else
				{
					UVs[i + 2].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 3].x = cur_atlas.left_top[tex_index].x;
					UVs[i].x = cur_atlas.right_bottom[tex_index].x;
					UVs[i + 1].x = cur_atlas.right_bottom[tex_index].x;
					
					UVs[i + 3].y = cur_atlas.left_top[tex_index].y;
					UVs[i + 2].y = cur_atlas.right_bottom[tex_index].y;
					
					UVs[i + 1].y = cur_atlas.right_bottom[tex_index].y;
					UVs[i].y = cur_atlas.left_top[tex_index].y;
				}
				quadIndex ++;
			}
		}
		
		/// <summary>
		/// Axis-aligned sprite centred on position, using scale times the stored sprite size as
		/// half-extents; this is the base vertex layout that the rotated methods reduce to at
		/// rotation 0.
		/// </summary>
		public void DrawSprite(Vector2 position, Vector2 scale, Color c, int tex_index)
		{
			scale.x *= cur_atlas.sprite_size[tex_index].x;
			scale.y *= cur_atlas.sprite_size[tex_index].y;
	
			// When the buffer is full the sprite is skipped with no error.
			if(quadIndex < numTotalQuads)
			{
				int i = quadIndex * 4;
				// The left pair (0,1) and right pair (2,3) straddle position.x by the half-width.
				vertices[i].x = position.x - scale.x;
				vertices[i + 1].x = position.x - scale.x;
				vertices[i + 2].x = position.x + scale.x;
				vertices[i + 3].x = position.x + scale.x;
		
				// The caller's y is negated, so vertices 1 and 2 at -position.y + h form the top
				// edge in stored space and 0 and 3 the bottom.
				vertices[i].y = -position.y - scale.y;
				vertices[i + 1].y = -position.y + scale.y;
				vertices[i + 2].y = -position.y + scale.y;
				vertices[i + 3].y = -position.y - scale.y;
		
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;
		
				UVs[i].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
		
				UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
				UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
		
				UVs[i].y = cur_atlas.right_bottom[tex_index].y;
				UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Axis-aligned sprite whose alpha is replaced by a; w and h are separate multipliers on
		/// the stored sprite size and act as half-extents, like DrawSprite's scale.
		/// </summary>
		public void DrawSpriteUI(Vector2 position, float w, float h, Color c, float a, int tex_index)
		{
			w *= cur_atlas.sprite_size[tex_index].x;
			h *= cur_atlas.sprite_size[tex_index].y;
	
			if(quadIndex < numTotalQuads)
			{
				// Color is a value type, so only this call's copy receives the new alpha.
				c.a = a;
				int i = quadIndex * 4;
				vertices[i].x = position.x - w;
				vertices[i + 1].x = position.x - w;
				vertices[i + 2].x = position.x + w;
				vertices[i + 3].x = position.x + w;
		
				vertices[i].y = -position.y - h;
				vertices[i + 1].y = -position.y + h;
				vertices[i + 2].y = -position.y + h;
				vertices[i + 3].y = -position.y - h;
		
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;
		
				UVs[i].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
		
				UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
				UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
		
				UVs[i].y = cur_atlas.right_bottom[tex_index].y;
				UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Same as DrawSpriteUI, with the texture mirrored horizontally.
		/// </summary>
		public void DrawSpriteUIFlip(Vector2 position, float w, float h, Color c, float a, int tex_index)
		{
			w *= cur_atlas.sprite_size[tex_index].x;
			h *= cur_atlas.sprite_size[tex_index].y;

			if(quadIndex < numTotalQuads)
			{
				c.a = a;
				int i = quadIndex * 4;
				vertices[i].x = position.x - w;
				vertices[i + 1].x = position.x - w;
				vertices[i + 2].x = position.x + w;
				vertices[i + 3].x = position.x + w;
		
				vertices[i].y = -position.y - h;
				vertices[i + 1].y = -position.y + h;
				vertices[i + 2].y = -position.y + h;
				vertices[i + 3].y = -position.y - h;
		
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;
		
				// Right-edge U goes on the left vertices 0 and 1 and left-edge U on 2 and 3; V
				// matches DrawSpriteUI.
				UVs[i + 2].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 3].x = cur_atlas.left_top[tex_index].x;
				UVs[i].x = cur_atlas.right_bottom[tex_index].x;
				UVs[i + 1].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
				UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
		
				UVs[i].y = cur_atlas.right_bottom[tex_index].y;
				UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Rotated form of DrawSpriteUI, using the same corner rotation as DrawSpriteRotated.
		/// </summary>
		public void DrawSpriteUIRotated(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index)
		{ 
			w *= cur_atlas.sprite_size[tex_index].x;
			h *= cur_atlas.sprite_size[tex_index].y;

			if(quadIndex < numTotalQuads)
			{
				c.a = a;
				float s = Mathf.Sin(rotation);
    			float cs = Mathf.Cos(rotation);
    				
				int i = quadIndex * 4;

				// w and h take the place of scale.x and scale.y in the rotation formulas.
				vertices[i].x = position.x - cs * w - s * h;
				vertices[i + 1].x = position.x - cs * w + s * h;
				vertices[i + 2].x = position.x + cs * w + s * h;
				vertices[i + 3].x = position.x + cs * w - s * h;
				
				vertices[i].y = -position.y - cs * h + s * w;
				vertices[i + 1].y = -position.y + cs * h + s * w;
				vertices[i + 2].y = -position.y + cs * h - s * w;
				vertices[i + 3].y = -position.y - cs * h - s * w;
				
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;

				UVs[i].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
		
				UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
				UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
		
				UVs[i].y = cur_atlas.right_bottom[tex_index].y;
				UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Unlike the sprite methods, scale is not multiplied by the sprite size: it is the quad's
		/// half-extent directly, and tex_index only selects UVs. Example: scale (10, 5) gives an
		/// unrotated quad 20 wide and 10 tall around position.
		/// </summary>
		public void DrawQuadRotated(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, bool flip = false)
		{
			if(quadIndex < numTotalQuads)
			{
				float s = Mathf.Sin(rotation);
    			float cs = Mathf.Cos(rotation);
    				
				int i = quadIndex * 4;
				
				vertices[i].x = position.x - cs * scale.x - s * scale.y;
				vertices[i + 1].x = position.x - cs * scale.x + s * scale.y;
				vertices[i + 2].x = position.x + cs * scale.x + s * scale.y;
				vertices[i + 3].x = position.x + cs * scale.x - s * scale.y;
				
				vertices[i].y = -position.y - cs * scale.y + s * scale.x;
				vertices[i + 1].y = -position.y + cs * scale.y + s * scale.x;
				vertices[i + 2].y = -position.y + cs * scale.y - s * scale.x;
				vertices[i + 3].y = -position.y - cs * scale.y - s * scale.x;
				
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;
				// flip mirrors U the same way as the flip overload of DrawSpriteRotated.
				if(flip == false)
				{
					UVs[i].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
					UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
			
					UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
					UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
			
					UVs[i].y = cur_atlas.right_bottom[tex_index].y;
					UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				}
				else
				{
					UVs[i + 2].x = cur_atlas.left_top[tex_index].x;
					UVs[i + 3].x = cur_atlas.left_top[tex_index].x;
					UVs[i].x = cur_atlas.right_bottom[tex_index].x;
					UVs[i + 1].x = cur_atlas.right_bottom[tex_index].x;
			
					UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
					UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
			
					UVs[i].y = cur_atlas.right_bottom[tex_index].y;
					UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				}
				quadIndex ++;
			}
		}
		
		/// <summary>
		/// Same quad as DrawQuadRotated without flip, with scale taken directly as the half-extent
		/// and one side's alpha cleared.
		/// </summary>
		public void DrawQuadRotatedFadedLR(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, bool fade_left)
		{
			if(quadIndex < numTotalQuads)
			{
				float s = Mathf.Sin(rotation);
    			float cs = Mathf.Cos(rotation);
    				
				int i = quadIndex * 4;
				
				vertices[i].x = position.x - cs * scale.x - s * scale.y;
				vertices[i + 1].x = position.x - cs * scale.x + s * scale.y;
				vertices[i + 2].x = position.x + cs * scale.x + s * scale.y;
				vertices[i + 3].x = position.x + cs * scale.x - s * scale.y;
				
				vertices[i].y = -position.y - cs * scale.y + s * scale.x;
				vertices[i + 1].y = -position.y + cs * scale.y + s * scale.x;
				vertices[i + 2].y = -position.y + cs * scale.y - s * scale.x;
				vertices[i + 3].y = -position.y - cs * scale.y - s * scale.x;
				
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = z_offset;
				
				
				// All four vertices get c first, so only the alpha of one pair is overwritten
				// below.
				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;
				
				// fade_left clears vertices 0 and 1, the left edge before rotation; otherwise 2
				// and 3, the right edge, are cleared. The opposite edge keeps c.a, so any
				// interpolation of vertex colours runs from c.a down to 0 across the quad.
				if(fade_left)
				{
					colors[i].a = 0;
					colors[i + 1].a = 0;
				}
				else
				{
					colors[i + 2].a = 0;
					colors[i + 3].a = 0;
				}
				
				UVs[i].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
		
				UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
				UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
		
				UVs[i].y = cur_atlas.right_bottom[tex_index].y;
				UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
	
		/// <summary>
		/// Like DrawQuadRotated without flip, but with a per-call depth added to z_offset.
		/// </summary>
		public void DrawQuadRotatedDepth(Vector2 position, float depth, Vector2 scale, float rotation, Color c, int tex_index)
		{
			if(quadIndex < numTotalQuads)
			{
				float s = Mathf.Sin(rotation);
    			float cs = Mathf.Cos(rotation);
    				
				int i = quadIndex * 4;

				vertices[i].x = position.x - cs * scale.x - s * scale.y;
				vertices[i + 1].x = position.x - cs * scale.x + s * scale.y;
				vertices[i + 2].x = position.x + cs * scale.x + s * scale.y;
				vertices[i + 3].x = position.x + cs * scale.x - s * scale.y;
				
				vertices[i].y = -position.y - cs * scale.y + s * scale.x;
				vertices[i + 1].y = -position.y + cs * scale.y + s * scale.x;
				vertices[i + 2].y = -position.y + cs * scale.y - s * scale.x;
				vertices[i + 3].y = -position.y - cs * scale.y - s * scale.x;
				
				// Example: depth 0.5 with z_offset 2 places all four vertices at z 2.5.
				vertices[i].z = vertices[i + 1].z = vertices[i + 2].z = vertices[i + 3].z = depth + z_offset;

				colors[i] = colors[i + 1] = colors[i + 2] = colors[i + 3] = c;
				UVs[i].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 1].x = cur_atlas.left_top[tex_index].x;
				UVs[i + 2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[i + 3].x = cur_atlas.right_bottom[tex_index].x;
		
				UVs[i + 2].y = cur_atlas.left_top[tex_index].y;
				UVs[i + 3].y = cur_atlas.right_bottom[tex_index].y;
		
				UVs[i].y = cur_atlas.right_bottom[tex_index].y;
				UVs[i + 1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
	}
}

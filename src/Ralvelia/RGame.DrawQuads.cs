/*
 * Writes textured, colored quads into RGame's shared vertices, colors and UVs arrays. Each call
 * fills the next four-entry slot at quadIndex*4 and then advances quadIndex. Every method reads
 * the sprite's UV rectangle from cur_atlas by tex_index and gives all four corners z_offset, so
 * those fields must be set before drawing. The variants differ in how they place corners (plain,
 * rotated, shortened) and how they map UVs (mirrored, cropped, or split into three-piece bars with
 * a stretched middle). Once numTotalQuads slots are used, further calls write nothing and return
 * without any signal.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Draws an axis-aligned quad centred on position, with scale holding half the width and
		/// height, so scale (2,1) gives a 4 by 2 quad. The guard drops the quad silently when all
		/// numTotalQuads slots are taken, which keeps quad_off+3 inside arrays sized at four
		/// entries per quad.
		/// </summary>
		public void DrawQuad(Vector2 position, Vector2 scale, Color c, int tex_index)
		{
			if(quadIndex < numTotalQuads)
			{
				// Each quad owns four consecutive entries in vertices, colors and UVs; for
				// example, quad 5 starts at entry 20.
				int quad_off			= quadIndex*4;
								
				// In output space, corner 0 is low x/low y, corner 1 is low x/high y, corner 2 is
				// high x/high y and corner 3 is high x/low y. The UV assignments below depend on
				// this order.
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				// position.y is negated, so a larger position.y places the quad lower in output y.
				// With position.y 3 and scale.y 1, the quad spans y -4 to -2.
				vertices[quad_off].y			= -position.y - scale.y;
				vertices[quad_off + 1].y		= -position.y + scale.y;
				vertices[quad_off + 2].y		= -position.y + scale.y;
				vertices[quad_off + 3].y		= -position.y - scale.y;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 					= 
				colors[quad_off + 1] 				= 
				colors[quad_off + 2] 				= 
				colors[quad_off + 3] 				= c;
				
				
				// left_top.x goes to corners 0 and 1 and right_bottom.x to corners 2 and 3. In y,
				// corners 1 and 2 (high output y) take left_top.y and corners 0 and 3 take
				// right_bottom.y, so the sprite's left_top edge lands on the quad's upper output
				// edge.
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				// Incrementing the counter is what claims the slot; the next call writes the
				// following four entries.
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Uses the same corner layout and UVs as DrawQuad, but the half-extents come as separate w
		/// and h, and the alpha of c is replaced by a. Color is a struct passed by value, so
		/// overwriting c.a does not change the caller's color.
		/// </summary>
		public void DrawQuadUI(Vector2 position, float w, float h, Color c, float a, int tex_index)
		{
			if(quadIndex < numTotalQuads)
			{
				c.a = a;
				
				int quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - w;
				vertices[quad_off + 1].x		= position.x - w;
				vertices[quad_off + 2].x		= position.x + w;
				vertices[quad_off + 3].x		= position.x + w;
				
				vertices[quad_off].y			= -position.y - h;
				vertices[quad_off + 1].y		= -position.y + h;
				vertices[quad_off + 2].y		= -position.y + h;
				vertices[quad_off + 3].y		= -position.y - h;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Like DrawQuadUI, but the corner offsets (±w, ±h) are rotated about position by rotation,
		/// in radians as Mathf.Sin and Mathf.Cos expect. With rotation 0, sin is 0 and cos is 1,
		/// and the corners reduce exactly to those of DrawQuadUI.
		/// </summary>
		public void DrawQuadUIRotated(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index)
		{
			if(quadIndex < numTotalQuads)
			{
				float sinr = Mathf.Sin(rotation);
				float cosr = Mathf.Cos(rotation);
				
				c.a = a;
				
				int quad_off			 = quadIndex*4;
								
				// Corner offset (dx, dy) becomes (cos*dx + sin*dy, cos*dy - sin*dx), which is a
				// rotation by -rotation in output space, added after the y negation. Example with
				// rotation π/2 (sin 1, cos 0): corner 0 lands at (position.x - h, -position.y +
				// w).
				vertices[quad_off].x			= position.x - cosr*w - sinr*h;
				vertices[quad_off + 1].x		= position.x - cosr*w + sinr*h;
				vertices[quad_off + 2].x		= position.x + cosr*w + sinr*h;
				vertices[quad_off + 3].x		= position.x + cosr*w - sinr*h;
				
				vertices[quad_off].y			= -position.y - cosr*h + sinr*w;
				vertices[quad_off + 1].y		= -position.y + cosr*h + sinr*w;
				vertices[quad_off + 2].y		= -position.y + cosr*h - sinr*w;
				vertices[quad_off + 3].y		= -position.y - cosr*h - sinr*w;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				// The UVs follow DrawQuad's corner mapping, so the sprite turns together with the
				// corners.
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Uses the same rotated geometry as DrawQuadUIRotated; only the UV x values are exchanged,
		/// so the sprite appears mirrored left to right inside the rotated quad.
		/// </summary>
		public void DrawQuadUIRotatedFlip(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index)
		{
			if(quadIndex < numTotalQuads)
			{
				float sinr = Mathf.Sin(rotation);
				float cosr = Mathf.Cos(rotation);
				
				c.a = a;
				
				int quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - cosr*w - sinr*h;
				vertices[quad_off + 1].x		= position.x - cosr*w + sinr*h;
				vertices[quad_off + 2].x		= position.x + cosr*w + sinr*h;
				vertices[quad_off + 3].x		= position.x + cosr*w - sinr*h;
				
				vertices[quad_off].y			= -position.y - cosr*h + sinr*w;
				vertices[quad_off + 1].y		= -position.y + cosr*h + sinr*w;
				vertices[quad_off + 2].y		= -position.y + cosr*h - sinr*w;
				vertices[quad_off + 3].y		= -position.y - cosr*h - sinr*w;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				// Corners 2 and 3 take left_top.x and corners 0 and 1 take right_bottom.x, the
				// reverse of the unflipped mapping. The y mapping below is unchanged.
				UVs[quad_off+2].x	   = cur_atlas.left_top[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.left_top[tex_index].x;
				
				UVs[quad_off].x		   = cur_atlas.right_bottom[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.right_bottom[tex_index].x;
								
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		
		/// <summary>
		/// Picks the mirrored or the plain rotated UI quad; either one takes a single slot under
		/// the same budget check.
		/// </summary>
		public void DrawQuadUIRotatedMaybeFlip(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index, bool flip)
		{
			if(flip)
			{
				DrawQuadUIRotatedFlip(position, w, h, rotation, c, a, tex_index);
			}
			else
			{
				DrawQuadUIRotated(position, w, h, rotation, c, a, tex_index);
			}
		}
		
		/// <summary>
		/// Draws a vertical bar of three quads that share one x span: a bottom cap scale.y tall, a
		/// middle section height tall and a top cap scale.y tall, stacked upward in output y from
		/// -position.y - scale.y. Example with position.y 0, scale.y 4 and height 10: the caps
		/// cover -4..0 and 10..14 and the middle covers 0..10. The sprite is split at its vertical
		/// UV midpoint, so the caps keep their artwork while the middle stretches.
		/// </summary>
		public void DrawBarVertical(Vector2 position, Vector2 scale, float height, Color c, int tex_index)
		{
			// The bar needs three slots: quadIndex, quadIndex+1 and quadIndex+2. With
			// numTotalQuads 100, the bar is drawn only while quadIndex is at most 97; if fewer
			// than three slots remain, no part of the bar is drawn.
			if(quadIndex < numTotalQuads-2)
			{
				int quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				vertices[quad_off].y			= -position.y - scale.y;
				vertices[quad_off + 1].y		= -position.y;
				vertices[quad_off + 2].y		= -position.y;
				vertices[quad_off + 3].y		= -position.y - scale.y;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				// The bottom cap samples from right_bottom.y up to the row halfway between the two
				// UV rows, which is half of the sprite.
				UVs[quad_off+2].y	   = (cur_atlas.left_top[tex_index].y + cur_atlas.right_bottom[tex_index].y)*0.5f;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				// This copies the midpoint just stored in corner 2, so it must stay after that
				// assignment.
				UVs[quad_off+1].y	   = UVs[quad_off+2].y;
				
				quadIndex++;
				
				// Second quad: the middle section, from -position.y up to -position.y + height.
				quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				vertices[quad_off].y			= -position.y;
				vertices[quad_off + 1].y		= -position.y + height;
				vertices[quad_off + 2].y		= -position.y + height;
				vertices[quad_off + 3].y		= -position.y;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				// All four corners sample the same midpoint row, so the middle repeats that single
				// row of the sprite however large height is.
				UVs[quad_off+2].y	   = (cur_atlas.left_top[tex_index].y + cur_atlas.right_bottom[tex_index].y)*0.5f;
   				UVs[quad_off+3].y	   = UVs[quad_off+2].y;
				
				UVs[quad_off].y		   = UVs[quad_off+2].y;
				UVs[quad_off+1].y	   = UVs[quad_off+2].y;
				
				quadIndex++;
				
				// Third quad: the top cap, from the top of the middle section up by scale.y,
				// sampling from the midpoint row to left_top.y.
				quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				vertices[quad_off].y			= -position.y + height;
				vertices[quad_off + 1].y		= -position.y + height + scale.y;
				vertices[quad_off + 2].y		= -position.y + height + scale.y;
				vertices[quad_off + 3].y		= -position.y + height;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = (cur_atlas.left_top[tex_index].y + cur_atlas.right_bottom[tex_index].y)*0.5f;
				
				// This reads corner 3's midpoint value, so it must follow the assignment just
				// above.
				UVs[quad_off].y		   = UVs[quad_off+3].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws a quad rotated with the same corner formula as DrawQuadUIRotated, using scale as
		/// the half-extents. The two corners on the edge chosen by dir get alpha zero, while the
		/// other two keep c's alpha.
		/// </summary>
		public void DrawQuadRotatedFaded(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, int dir)
		{
			if(quadIndex < numTotalQuads)
			{
				float sin	= Mathf.Sin(rotation);
				float cos	= Mathf.Cos(rotation);
				
				int quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - cos*scale.x - sin*scale.y;
				vertices[quad_off + 1].x		= position.x - cos*scale.x + sin*scale.y;
				vertices[quad_off + 2].x		= position.x + cos*scale.x + sin*scale.y;
				vertices[quad_off + 3].x		= position.x + cos*scale.x - sin*scale.y;
				
				vertices[quad_off].y			= -position.y - cos*scale.y + sin*scale.x;
				vertices[quad_off + 1].y		= -position.y + cos*scale.y + sin*scale.x;
				vertices[quad_off + 2].y		= -position.y + cos*scale.y - sin*scale.x;
				vertices[quad_off + 3].y		= -position.y - cos*scale.y - sin*scale.x;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				// dir selects the edge by its side before rotation: 0 zeroes corners 0 and 1 (low
				// x), 1 zeroes corners 1 and 2 (high y), 2 zeroes corners 2 and 3 (high x), and 3
				// zeroes corners 3 and 0 (low y). Any other value leaves every corner at c's
				// alpha.
				switch(dir)
				{
					case 0:
						colors[quad_off].a		= colors[quad_off+1].a = 0.0f;
						break;
					case 1:
						colors[quad_off+1].a	= colors[quad_off+2].a = 0.0f;
						break;
					case 2:
						colors[quad_off+2].a	= colors[quad_off+3].a = 0.0f;
						break;
					case 3:
						colors[quad_off+3].a	= colors[quad_off].a = 0.0f;
						break;
				}
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		
		
		/// <summary>
		/// Draws an axis-aligned quad like DrawQuad. When flip is true, the UV y values are
		/// exchanged so the sprite is mirrored top to bottom; DrawQuadUIRotatedFlip mirrors in x
		/// instead.
		/// </summary>
		public void DrawQuadFlip(Vector2 position, Vector2 scale, Color c, int tex_index, bool flip)
		{
			if(quadIndex < numTotalQuads)
			{
				int quad_off			= quadIndex*4;
								
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				vertices[quad_off].y			= -position.y - scale.y;
				vertices[quad_off + 1].y		= -position.y + scale.y;
				vertices[quad_off + 2].y		= -position.y + scale.y;
				vertices[quad_off + 3].y		= -position.y - scale.y;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				= 
				colors[quad_off + 1] 			= 
				colors[quad_off + 2] 			= 
				colors[quad_off + 3] 			= c;
				
				if(!flip)
				{
					UVs[quad_off].x		   		= cur_atlas.left_top[tex_index].x;
					UVs[quad_off+1].x	   		= cur_atlas.left_top[tex_index].x;
					
					
					UVs[quad_off+2].x	   		= cur_atlas.right_bottom[tex_index].x;
					UVs[quad_off+3].x	   		= cur_atlas.right_bottom[tex_index].x;
					
					UVs[quad_off+2].y	   		= cur_atlas.left_top[tex_index].y;
					UVs[quad_off+3].y	   		= cur_atlas.right_bottom[tex_index].y;
					
					UVs[quad_off].y		   		= cur_atlas.right_bottom[tex_index].y;
					UVs[quad_off+1].y	   		= cur_atlas.left_top[tex_index].y;
				}
				else
				{
					UVs[quad_off].x		   		= cur_atlas.left_top[tex_index].x;
					UVs[quad_off+1].x	   		= cur_atlas.left_top[tex_index].x;
					
					
					UVs[quad_off+2].x	   		= cur_atlas.right_bottom[tex_index].x;
					UVs[quad_off+3].x	   		= cur_atlas.right_bottom[tex_index].x;
					
					// In the flipped mapping, corners 0 and 3 take left_top.y and corners 1 and 2
					// take right_bottom.y, the reverse of the unflipped branch; x stays the same.
					UVs[quad_off].y		   		= cur_atlas.left_top[tex_index].y;
					UVs[quad_off+1].y	   		= cur_atlas.right_bottom[tex_index].y;
					
					UVs[quad_off+2].y	   		= cur_atlas.right_bottom[tex_index].y;
					UVs[quad_off+3].y	   		= cur_atlas.left_top[tex_index].y;
				}
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws an axis-aligned quad whose height is scaled by partial and whose UV rows are
		/// cropped by the same factor, keeping the quad centred on position. partial 1 gives the
		/// full quad; partial 0.5 gives half the height with the same centre.
		/// </summary>
		public void DrawQuadPartial(Vector2 position, Vector2 scale, Color c, float partial, int tex_index, bool flip)
		{
			if(quadIndex < numTotalQuads)
			{
				int quad_off			= quadIndex*4;
								
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				// Only the vertical half-extent is multiplied by partial. With scale.y 2 and
				// partial 0.25, the quad reaches 0.5 above and 0.5 below -position.y.
				vertices[quad_off].y			= -position.y - scale.y*partial;
				vertices[quad_off + 1].y		= -position.y + scale.y*partial;
				vertices[quad_off + 2].y		= -position.y + scale.y*partial;
				vertices[quad_off + 3].y		= -position.y - scale.y*partial;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				= 
				colors[quad_off + 1] 			= 
				colors[quad_off + 2] 			= 
				colors[quad_off + 3] 			= c;
				
				// y0 and y1 pass weights 0.5 - partial/2 and 0.5 + partial/2 between left_top.y
				// and right_bottom.y, symmetric around 0.5. partial 1 gives weights 0 and 1,
				// partial 0.5 gives 0.25 and 0.75, and partial 0 gives 0.5 for both.
				float y0						= RGlobal.WeightedAverage(cur_atlas.left_top[tex_index].y, cur_atlas.right_bottom[tex_index].y, 0.5f - partial*0.5f);
				float y1						= RGlobal.WeightedAverage(cur_atlas.left_top[tex_index].y, cur_atlas.right_bottom[tex_index].y, 0.5f + partial*0.5f);
				
				if(!flip)
				{
					UVs[quad_off].x		   		= cur_atlas.left_top[tex_index].x;
					UVs[quad_off+1].x	   		= cur_atlas.left_top[tex_index].x;
					
					UVs[quad_off+2].x	   		= cur_atlas.right_bottom[tex_index].x;
					UVs[quad_off+3].x	   		= cur_atlas.right_bottom[tex_index].x;
					
					
					
					// Unflipped, corners 1 and 2 take y0 and corners 0 and 3 take y1, matching how
					// DrawQuad assigns left_top.y and right_bottom.y.
					UVs[quad_off+2].y	   		= y0;
					UVs[quad_off+3].y	   		= y1;
					
					UVs[quad_off].y		   		= y1;
					UVs[quad_off+1].y	   		= y0;
				}
				else
				{
					UVs[quad_off].x		   		= cur_atlas.left_top[tex_index].x;
					UVs[quad_off+1].x	   		= cur_atlas.left_top[tex_index].x;
					
					
					UVs[quad_off+2].x	   		= cur_atlas.right_bottom[tex_index].x;
					UVs[quad_off+3].x	   		= cur_atlas.right_bottom[tex_index].x;
					
					
					// Flipped, the two cropped rows swap between the upper and lower corners,
					// mirroring the visible band top to bottom.
					UVs[quad_off].y		   		= y0;
					UVs[quad_off+1].y	   		= y1;
					
					UVs[quad_off+2].y	   		= y1;
					UVs[quad_off+3].y	   		= y0;
				}
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Combines DrawQuadPartial with the corner rotation of DrawQuadUIRotated. scale.y is
		/// multiplied by partial before rotating, so the quad shortens along its own rotated axis
		/// rather than along output y.
		/// </summary>
		public void DrawQuadPartialRotated(Vector2 position, Vector2 scale, float rotation, Color c, float partial, int tex_index, bool flip)
		{
			if(quadIndex < numTotalQuads)
			{
				float sinr = Mathf.Sin(rotation);
				float cosr = Mathf.Cos(rotation);
				
				int quad_off			= quadIndex*4;
								
				// The rotation formula is the one from DrawQuadUIRotated, with w = scale.x and h =
				// scale.y * partial.
				vertices[quad_off].x			= position.x - cosr*scale.x - sinr*scale.y*partial;
				vertices[quad_off + 1].x		= position.x - cosr*scale.x + sinr*scale.y*partial;
				vertices[quad_off + 2].x		= position.x + cosr*scale.x + sinr*scale.y*partial;
				vertices[quad_off + 3].x		= position.x + cosr*scale.x - sinr*scale.y*partial;
				
				vertices[quad_off].y			= -position.y - cosr*scale.y*partial + sinr*scale.x;
				vertices[quad_off + 1].y		= -position.y + cosr*scale.y*partial + sinr*scale.x;
				vertices[quad_off + 2].y		= -position.y + cosr*scale.y*partial - sinr*scale.x;
				vertices[quad_off + 3].y		= -position.y - cosr*scale.y*partial - sinr*scale.x;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				= 
				colors[quad_off + 1] 			= 
				colors[quad_off + 2] 			= 
				colors[quad_off + 3] 			= c;
				
				// The UV crop weights here are the same as in DrawQuadPartial, and so is the flip
				// handling below.
				float y0						= RGlobal.WeightedAverage(cur_atlas.left_top[tex_index].y, cur_atlas.right_bottom[tex_index].y, 0.5f - partial*0.5f);
				float y1						= RGlobal.WeightedAverage(cur_atlas.left_top[tex_index].y, cur_atlas.right_bottom[tex_index].y, 0.5f + partial*0.5f);
				
				if(!flip)
				{
					UVs[quad_off].x		   		= cur_atlas.left_top[tex_index].x;
					UVs[quad_off+1].x	   		= cur_atlas.left_top[tex_index].x;
					
					
					UVs[quad_off+2].x	   		= cur_atlas.right_bottom[tex_index].x;
					UVs[quad_off+3].x	   		= cur_atlas.right_bottom[tex_index].x;
					
					UVs[quad_off+2].y	   		= y0;
					UVs[quad_off+3].y	   		= y1;
					
					UVs[quad_off].y		   		= y1;
					UVs[quad_off+1].y	   		= y0;
				}
				else
				{
					UVs[quad_off].x		   		= cur_atlas.left_top[tex_index].x;
					UVs[quad_off+1].x	   		= cur_atlas.left_top[tex_index].x;
					
					
					UVs[quad_off+2].x	   		= cur_atlas.right_bottom[tex_index].x;
					UVs[quad_off+3].x	   		= cur_atlas.right_bottom[tex_index].x;
					
					UVs[quad_off].y		   		= y0;
					UVs[quad_off+1].y	   		= y1;
					
					UVs[quad_off+2].y	   		= y1;
					UVs[quad_off+3].y	   		= y0;
				}
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws a horizontal bar of three quads, all 2h tall: a left cap w wide, a middle section
		/// middle wide and a right cap w wide. w, h and middle arrive as multiples of
		/// cur_atlas.sprite_size for this sprite and are converted here. They are value parameters,
		/// so these changes, and the position shift, affect only this call.
		/// </summary>
		public void DrawSpriteBarHorizontal(Vector2 position, float w, float h, float middle, Color c, int tex_index)
		{
			w					*= cur_atlas.sprite_size[tex_index].x;
			h					*= cur_atlas.sprite_size[tex_index].y;
			middle				*= cur_atlas.sprite_size[tex_index].x;
			
			// Shifting left by half the middle width centres the middle section on the given x.
			// Example: sprite_size.x 16, w 0.5 and middle 2 give w 8, middle 32 and a shift of 16,
			// so the bar spans from x-24 to x+24 around the original x.
			position.x			-= middle*0.5f;
			
			// As in DrawBarVertical, three free slots are needed; otherwise nothing is drawn.
			if(quadIndex < numTotalQuads-2)
			{
				int quad_off			 = quadIndex*4;
				
				vertices[quad_off].x			= position.x - w;
				vertices[quad_off + 1].x		= position.x - w;
				vertices[quad_off + 2].x		= position.x;
				vertices[quad_off + 3].x		= position.x;
				
				vertices[quad_off].y			= -position.y - h;
				vertices[quad_off + 1].y		= -position.y + h;
				vertices[quad_off + 2].y		= -position.y + h;
				vertices[quad_off + 3].y		= -position.y - h;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				// The left cap samples from left_top.x to the horizontal UV midpoint, which is the
				// left half of the sprite.
				UVs[quad_off+3].x	   = 
				UVs[quad_off+2].x	   = (cur_atlas.left_top[tex_index].x + cur_atlas.right_bottom[tex_index].x)*0.5f;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
				
				quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x;
				vertices[quad_off + 1].x		= position.x;
				vertices[quad_off + 2].x		= position.x + middle;
				vertices[quad_off + 3].x		= position.x + middle;
				
				vertices[quad_off].y			= -position.y - h;
				vertices[quad_off + 1].y		= -position.y + h;
				vertices[quad_off + 2].y		= -position.y + h;
				vertices[quad_off + 3].y		= -position.y - h;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				// Every corner of the middle quad uses the midpoint column, so that one column is
				// stretched across the whole middle width.
				UVs[quad_off+3].x	   = 
				UVs[quad_off+2].x	   =
				UVs[quad_off+1].x	   =
				UVs[quad_off].x		   = (cur_atlas.left_top[tex_index].x + cur_atlas.right_bottom[tex_index].x)*0.5f;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
				
				quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x + middle;
				vertices[quad_off + 1].x		= position.x + middle;
				vertices[quad_off + 2].x		= position.x + middle + w;
				vertices[quad_off + 3].x		= position.x + middle + w;
				
				vertices[quad_off].y			= -position.y - h;
				vertices[quad_off + 1].y		= -position.y + h;
				vertices[quad_off + 2].y		= -position.y + h;
				vertices[quad_off + 3].y		= -position.y - h;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				// The right cap samples from the midpoint column to right_bottom.x, which is the
				// right half of the sprite.
				UVs[quad_off].x		   = 
				UVs[quad_off+1].x	   = (cur_atlas.left_top[tex_index].x + cur_atlas.right_bottom[tex_index].x)*0.5f;
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Builds the same three-quad vertical bar as DrawBarVertical, with scale (w, h), after
		/// moving position.y by half of height. Since y is negated when vertices are written, this
		/// shift lowers the bar by height/2 in output y and centres the middle section on the
		/// original position. Example: position.y 0, height 10 and h 4 give caps at -9..-5 and 5..9
		/// and the middle at -5..5.
		/// </summary>
		public void DrawQuadBarVertical(Vector2 position, float w, float h, float height, Color c, int tex_index)
		{
			position.y			+= height*0.5f;
			Vector2 scale		= new Vector2(w,h);
			
			// Needs three free slots, as in DrawBarVertical; if fewer remain, nothing is drawn.
			if(quadIndex < numTotalQuads-2)
			{
				int quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				vertices[quad_off].y			= -position.y - scale.y;
				vertices[quad_off + 1].y		= -position.y;
				vertices[quad_off + 2].y		= -position.y;
				vertices[quad_off + 3].y		= -position.y - scale.y;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				UVs[quad_off+2].y	   = (cur_atlas.left_top[tex_index].y + cur_atlas.right_bottom[tex_index].y)*0.5f;
   				UVs[quad_off+3].y	   = cur_atlas.right_bottom[tex_index].y;
				
				UVs[quad_off].y		   = cur_atlas.right_bottom[tex_index].y;
				// Depends on corner 2 having just been given the midpoint row.
				UVs[quad_off+1].y	   = UVs[quad_off+2].y;
				
				quadIndex++;
				
				quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				vertices[quad_off].y			= -position.y;
				vertices[quad_off + 1].y		= -position.y + height;
				vertices[quad_off + 2].y		= -position.y + height;
				vertices[quad_off + 3].y		= -position.y;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				// The middle section samples only the midpoint row, so it stretches that row
				// across height.
				UVs[quad_off+2].y	   = (cur_atlas.left_top[tex_index].y + cur_atlas.right_bottom[tex_index].y)*0.5f;
   				UVs[quad_off+3].y	   = UVs[quad_off+2].y;
				
				UVs[quad_off].y		   = UVs[quad_off+2].y;
				UVs[quad_off+1].y	   = UVs[quad_off+2].y;
				
				quadIndex++;
				
				quad_off			 = quadIndex*4;
								
				vertices[quad_off].x			= position.x - scale.x;
				vertices[quad_off + 1].x		= position.x - scale.x;
				vertices[quad_off + 2].x		= position.x + scale.x;
				vertices[quad_off + 3].x		= position.x + scale.x;
				
				vertices[quad_off].y			= -position.y + height;
				vertices[quad_off + 1].y		= -position.y + height + scale.y;
				vertices[quad_off + 2].y		= -position.y + height + scale.y;
				vertices[quad_off + 3].y		= -position.y + height;

				vertices[quad_off].z = 
					vertices[quad_off + 1].z = 
						vertices[quad_off + 2].z = 
							vertices[quad_off + 3].z = z_offset;
				
				colors[quad_off] 				 = 
				colors[quad_off + 1] 			 = 
				colors[quad_off + 2] 			 = 
				colors[quad_off + 3] 			 = c;
				
				
				UVs[quad_off].x		   = cur_atlas.left_top[tex_index].x;
				UVs[quad_off+1].x	   = cur_atlas.left_top[tex_index].x;
				
				
				UVs[quad_off+2].x	   = cur_atlas.right_bottom[tex_index].x;
   				UVs[quad_off+3].x	   = cur_atlas.right_bottom[tex_index].x;
				
				UVs[quad_off+2].y	   = cur_atlas.left_top[tex_index].y;
   				UVs[quad_off+3].y	   = (cur_atlas.left_top[tex_index].y + cur_atlas.right_bottom[tex_index].y)*0.5f;
				
				// Uses the midpoint stored in corner 3 on the line above, so the order of these
				// two lines matters.
				UVs[quad_off].y		   = UVs[quad_off+3].y;
				UVs[quad_off+1].y	   = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
	}
}

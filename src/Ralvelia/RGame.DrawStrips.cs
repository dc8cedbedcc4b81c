/*
 * Appends textured, coloured geometry to the shared per-quad buffers of RGame: each call writes
 * four entries of vertices, colors and UVs starting at quadIndex*4 and then advances quadIndex, so
 * quads are stored in call order. Every vertex keeps its input x, takes its input y negated and
 * gets z_offset as depth, so callers work in y-down coordinates. UVs come from atlas cell
 * tex_index of cur_atlas, bounded by its left_top and right_bottom corners. Multi-quad shapes
 * check capacity up front and draw nothing if it falls short, while single quads skip when the
 * buffer is full. The outline helpers are built on DrawQuadLine.
 */
using UnityEngine;
using System;

namespace Ralvelia {
	public partial class RGame {
		
		/// <summary>
		/// Draws a full ring as ARC360_SEGMENTS2 quads, each DEGREES_ARC3602 radians wide, starting
		/// at angle 0. Angle 0 points straight up in the y-down input space, because sine drives x
		/// and cosine drives y, and the angle turns toward +x as it grows.
		/// </summary>
		public void DrawArc360Inverted2(Vector2 position, float radius, float thickness, Color c, int tex_index){
			int vi = 0;
			// thickness is a half-width, so the band spans radius ± thickness; radius 10 and
			// thickness 2 give an inner edge at 8 and an outer edge at 12.
			float ri = radius - thickness;
			float ro = radius + thickness;
			float a, cosA, sinA, cosAO, sinAO;
			float a_offset = 0f;
			a = a_offset;
			// The sine and cosine of the start angle seed the loop. Each segment's end values are
			// then carried over as the next segment's start, so every angle is evaluated only
			// once.
			sinA = Mathf.Sin(a);
			cosA = Mathf.Cos(a);
			// Draws only when more than ARC360_SEGMENTS2 quads remain; otherwise the whole ring is
			// dropped rather than cut short.
			if(quadIndex >= numTotalQuads-ARC360_SEGMENTS2){ return; }
			// Every vertex samples the same u, the middle column of the atlas cell, so the texture
			// varies only across the ring's thickness and never around it.
			float av_uv = (cur_atlas.left_top[tex_index].x + cur_atlas.right_bottom[tex_index].x)*0.5f;
			for(int k=0;k<ARC360_SEGMENTS2;k++){
				a = a_offset;
				cosAO = cosA;
				sinAO = sinA;
				a = a_offset + (k+1) * DEGREES_ARC3602; 
				sinA = Mathf.Sin(a);
				cosA = Mathf.Cos(a);
				vi = (quadIndex*4);
				// Slots 3 and 2 hold the outer and inner points at the segment's start angle;
				// slots 0 and 1 hold the inner and outer points at its end angle.
				vertices[vi+3].x = position.x + sinAO*ro;
				vertices[vi+3].y = -position.y + cosAO*ro;
				vertices[vi+2].x = position.x + sinAO*ri;
				vertices[vi+2].y = -position.y + cosAO*ri;
				vertices[vi+1].x = position.x + sinA*ri;
				vertices[vi+1].y = -position.y + cosA*ri;
				vertices[vi+0].x = position.x + sinA*ro;
				vertices[vi+0].y = -position.y + cosA*ro;
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				UVs[vi+0].x = av_uv;
				UVs[vi+1].x = av_uv;
				UVs[vi+2].x = av_uv;
				UVs[vi+3].x = av_uv;
				// Outer vertices take the cell's top v and inner ones its bottom v, which is the
				// reverse of the v assignment in DrawArc90 and DrawRingArc.
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws a quarter ring starting at angle a1 as 8 quads of 0.19634955 radians (π/16) each,
		/// since 8 × π/16 = π/2. The arc is drawn only when more than 8 quads remain.
		/// </summary>
		public void DrawArc90(Vector2 position, float radius, float a1, float thickness, Color c, int tex_index){
			int vi = 0;
			float ri = radius - thickness;
			float ro = radius + thickness;
			float a, cosA, sinA, cosAO, sinAO;
			a = a1;
			sinA = Mathf.Sin(a1);
			cosA = Mathf.Cos(a1);
			if(quadIndex >= numTotalQuads-8){ return; }
			for(int k=0;k<8;k++){
				a = a1;
				cosAO = cosA;
				sinAO = sinA;
				a = a1 + (k+1) * 0.19634955f;
				sinA = Mathf.Sin(a);
				cosA = Mathf.Cos(a);
				vi = (quadIndex*4);
				vertices[vi+3].x = position.x + sinAO*ro;
				vertices[vi+3].y = -position.y + cosAO*ro;
				vertices[vi+2].x = position.x + sinAO*ri;
				vertices[vi+2].y = -position.y + cosAO*ri;
				vertices[vi+1].x = position.x + sinA*ri;
				vertices[vi+1].y = -position.y + cosA*ri;
				vertices[vi+0].x = position.x + sinA*ro;
				vertices[vi+0].y = -position.y + cosA*ro;
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				// u runs across each segment, from right_bottom at its start edge to left_top at
				// its end edge, so the texture repeats once per segment. v runs from left_top on
				// the inner edge to right_bottom on the outer edge.
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+2].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+3].y = cur_atlas.right_bottom[tex_index].y;
				
				UVs[vi+0].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+1].y = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws an arc centred on rotation that extends segments steps of π/16 to each side, for
		/// 2*segments quads in all; segments 16 closes a full circle. c1 colours the outer edge and
		/// c2 the inner edge, and alpha can taper toward both ends.
		/// </summary>
		public void DrawRingArc(Vector2 position, float rotation, float radius, float thickness, float pinch, int segments, Color c1, Color c2, int tex_index){
			int vi = 0;
			float ri = radius - thickness;
			float ro = radius + thickness;
			float a, cosA, sinA, cosAO, sinAO;
			
			// The start angle is rotation minus half the span; for example, segments 4 starts π/4
			// before rotation and ends π/4 after it.
			a = rotation - segments * 0.19634955f;
			float k1, k2;
			// k2 is the alpha factor at the current quad's leading edge and k1 the factor at its
			// trailing edge. The first trailing edge starts at 1 only when segments is 16 or more,
			// and at 0 otherwise. With pinch ≤ 0, k2 never changes, so every quad keeps this
			// starting factor.
			if(segments<16){
				k2 = 0f;
			} else {
				k2 = 1f;
			}
			sinA = Mathf.Sin(a);
			cosA = Mathf.Cos(a);
			// Needs more than 2*segments free quads, otherwise it draws nothing.
			if(quadIndex >= numTotalQuads-(segments*2)){ return; }
			for(int k=-segments;k<segments;k++){
				// The previous quad's leading factor becomes this quad's trailing factor, so
				// adjacent quads agree at their shared edge.
				k1 = k2;
				a = rotation;
				cosAO = cosA;
				sinAO = sinA;
				if(pinch>0){
					// The factor falls linearly from the centre to 0 at the far end, is divided by
					// pinch and is capped at 1, so a smaller pinch keeps more of the arc at full
					// alpha. With segments 8 and pinch 0.5, the edge at k+1 = 6 gives (1 −
					// 0.75)/0.5 = 0.5, and the last edge at k+1 = 8 gives 0.
					k2 = Mathf.Min(1f, ( 1f-Mathf.Abs(((float)(k+1))/((float)segments))) / pinch  );
				}
				a = rotation + (k+1) * 0.19634955f;
				sinA = Mathf.Sin(a);
				cosA = Mathf.Cos(a);
				vi = (quadIndex*4);
				vertices[vi+3].x = position.x + sinAO*ro;
				vertices[vi+3].y = -position.y + cosAO*ro;
				vertices[vi+2].x = position.x + sinAO*ri;
				vertices[vi+2].y = -position.y + cosAO*ri;
				vertices[vi+1].x = position.x + sinA*ri;
				vertices[vi+1].y = -position.y + cosA*ri;
				vertices[vi+0].x = position.x + sinA*ro;
				vertices[vi+0].y = -position.y + cosA*ro;
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				// Outer vertices 0 and 3 take c1 and inner vertices 1 and 2 take c2, which gives a
				// colour gradient across the band.
				colors[vi+0] = colors[vi+3] = c1;
				colors[vi+1] = colors[vi+2] = c2;
				// The alpha factors scale the copied colours per edge: leading vertices 0 and 1 by
				// k2, trailing vertices 2 and 3 by k1.
				colors[vi+0].a *= k2;
				colors[vi+1].a *= k2;
				colors[vi+2].a *= k1;
				colors[vi+3].a *= k1;
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+2].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+3].y = cur_atlas.right_bottom[tex_index].y;
				
				UVs[vi+0].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws a rotated rectangle 2*scale.x wide and 2*scale.y long whose pivot is the middle of
		/// one edge rather than its centre. At rotation 0, the pivot edge runs from x−scale.x to
		/// x+scale.x at the given y, and the quad extends 2*scale.y further down in the y-down
		/// input space.
		/// </summary>
		public void DrawQuadRotatedOffset(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index){
			// Doubled because the quad grows to one side of position only, so scale.y acts as a
			// half-length in the same way as scale.x.
			scale.y*=2;
			int vi = 0;
				
			if(quadIndex < numTotalQuads){
				
				float a = Mathf.Sin(rotation);
				float b = Mathf.Cos(rotation);
				vi = (quadIndex*4);
				// Vertices 1 and 2 sit on the pivot edge at ±scale.x along the rotated x axis.
				// Vertices 0 and 3 are those two points pushed by (−sin, −cos) times the doubled
				// scale.y.
				vertices[vi+0].x = position.x + (-b)*scale.x + (-a)*scale.y;
				vertices[vi+1].x = position.x + (-b)*scale.x;
				vertices[vi+2].x = position.x + (b)*scale.x;
				vertices[vi+3].x = position.x + (b)*scale.x + (-a)*scale.y;
				
				vertices[vi+0].y = -position.y + (-b)*scale.y + (a)*scale.x;
				vertices[vi+1].y = -position.y + (a)*scale.x;
				vertices[vi+2].y = -position.y + (-a)*scale.x;
				vertices[vi+3].y = -position.y + (-b)*scale.y + (-a)*scale.x;
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				// The pivot edge (vertices 1 and 2) gets the cell's top v and the far edge
				// (vertices 0 and 3) its bottom v. u goes from left_top at vertices 0 and 1 to
				// right_bottom at vertices 2 and 3.
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+2].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+3].y = cur_atlas.right_bottom[tex_index].y;
				
				UVs[vi+0].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		
		/// <summary>
		/// Draws the segment from position to position2 as one quad, 2*thickness wide and centred
		/// on the line. The ends are cut square at the two points and do not extend past them.
		/// </summary>
		public void DrawQuadLine(Vector2 position, Vector2 position2, float thickness, Color c, int tex_index){
			int vi = 0;
			if(quadIndex < numTotalQuads){
				
				Vector2 normal = position2-position;
				// If both points coincide, Unity's Normalize yields a zero vector, so all four
				// vertices collapse onto position and the quad covers nothing.
				normal.Normalize();
				Vector2 perp; 
				// Rotating the unit direction a quarter turn gives the sideways offset, and
				// scaling it by thickness makes thickness a half-width.
				perp.x = -normal.y * thickness;
				perp.y = normal.x * thickness;
				vi = (quadIndex*4);
				// Because y is negated on output, adding perp.y to -position.y places vertex 1 at
				// position − perp in input space, matching its x. Vertices 0 and 3 lie on the
				// +perp side, and 1 and 2 on the −perp side.
				vertices[vi+1].x = position.x - (perp.x);
				vertices[vi+0].x = position.x + (perp.x);
				vertices[vi+3].x = position2.x + (perp.x);
				vertices[vi+2].x = position2.x - (perp.x);
				
				vertices[vi+1].y = -position.y + (perp.y);
				vertices[vi+0].y = -position.y - (perp.y);
				vertices[vi+3].y = -position2.y - (perp.y);
				vertices[vi+2].y = -position2.y + (perp.y);
				vertices[vi+0].z = vertices[vi+1].z = vertices[vi+2].z = vertices[vi+3].z = z_offset;
				colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				// u runs from left_top at the start point to right_bottom at the end point, and v
				// from left_top on the −perp side to right_bottom on the +perp side, so one copy
				// of the cell stretches along the whole line.
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+2].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+3].y = cur_atlas.right_bottom[tex_index].y;
				
				UVs[vi+0].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+1].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws count connected segments through points position[0..count], so both arrays need at
		/// least count+1 entries. corner[k] is the offset from point k to one edge of the strip and
		/// is applied both added and subtracted. Consecutive quads therefore share their end
		/// vertices and join without gaps.
		/// </summary>
		public void DrawLineStrip(int count, Vector2[] position, Vector2[] corner, Color c, int tex_index){
			// The whole strip is dropped unless more than count quads remain.
			if(quadIndex >= numTotalQuads-(count)){ return; }
			int vi = 0;
			int k;
			for(k=0;k<count;k++){
				vi = (quadIndex*4);
				vertices[vi+3].x = position[k].x + corner[k].x;
				vertices[vi+3].y = -position[k].y - corner[k].y;
				vertices[vi+2].x = position[k].x - corner[k].x;
				vertices[vi+2].y = -position[k].y + corner[k].y;
				vertices[vi+0].x = position[k+1].x + corner[k+1].x;
				vertices[vi+0].y = -position[k+1].y - corner[k+1].y;
				vertices[vi+1].x = position[k+1].x - corner[k+1].x;
				vertices[vi+1].y = -position[k+1].y + corner[k+1].y;
				
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				// Every segment maps the full cell: u goes from right_bottom at point k to
				// left_top at point k+1, and v from left_top on the +corner side to right_bottom
				// on the −corner side.
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Uses the same layout as DrawLineStrip, but one edge runs through the points themselves
		/// and the other runs at point − corner. The band therefore lies wholly on one side of the
		/// points and is |corner| wide instead of twice that.
		/// </summary>
		public void DrawLineStripInner(int count, Vector2[] position, Vector2[] corner, float thickness, Color c, int tex_index){
			if(quadIndex >= numTotalQuads-(count)){ return; }
			int vi = 0;
			int k;
			for(k=0;k<count;k++){
				vi = (quadIndex*4);
				// Vertices 3 and 1 lie on the points at k and k+1; vertices 2 and 0 are those same
				// points moved by −corner.
				vertices[vi+3].x = position[k].x;
				vertices[vi+3].y = -position[k].y;
				vertices[vi+2].x = position[k].x - corner[k].x;
				vertices[vi+2].y = -position[k].y + corner[k].y;
				vertices[vi+1].x = position[k+1].x;
				vertices[vi+1].y = -position[k+1].y;
				vertices[vi+0].x = position[k+1].x - corner[k+1].x;
				vertices[vi+0].y = -position[k+1].y + corner[k+1].y;
				
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws a tail that follows count direction vectors from position, plus one cap quad, for
		/// count+1 quads in all, and returns a point inside the cap. segment needs at least count
		/// entries and at least two, because the first joint reads segment[1]. Each quad's trailing
		/// edge reuses the previous quad's leading offset, so the strip stays joined; widths are
		/// segment perpendiculars scaled by thickness as a half-width.
		/// </summary>
		public Vector2 DrawTailStrip(int count, Vector2 position, Vector2[] segment, float thickness, float stretch, Color c, int tex_index, int tex_index2){
			// Returns Vector2.zero without drawing anything unless more than count+1 quads remain.
			if(quadIndex >= numTotalQuads-(count+1)){ return Vector2.zero; }
			int vi = 0;
			int k;
			Vector2 prev = Vector2.zero;
			Vector2 normal = Vector2.zero;
			for(k=0;k<count+1;k++){
				vi = (quadIndex*4);
				if(k==0){
					// The starting edge is offset by the first segment's own perpendicular at its
					// raw length, with no averaging or rescaling.
					prev.x = segment[k].y * thickness;
					prev.y = segment[k].x * -thickness;
					normal.x = (segment[k].y + segment[k+1].y) * 0.5f;
					normal.y = (segment[k].x + segment[k+1].x) * 0.5f;
						// The average is rescaled to unit length only when its squared length is
						// below 0.8, which happens at sharp bends of unit-length segments. For
						// example, two perpendicular unit segments average to squared length 0.5
						// and are restored to length 1. Longer averages are kept as they are, so
						// the width also follows the segments' lengths.
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					normal.x *= thickness;
					normal.y *= -thickness;
				} else if(k<count-1){
					// Each inner joint averages the perpendiculars of the two segments that meet
					// there, so the shared edge mitres the bend.
					prev = normal;
					normal.x = (segment[k].y + segment[k+1].y) * 0.5f;
					normal.y = (segment[k].x + segment[k+1].x) * 0.5f;
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					normal.x *= thickness;
					normal.y *= -thickness;
				} else {
					// The last real segment (k == count−1) and the cap (k == count) both use the
					// last segment's perpendicular alone for their leading edge.
					prev = normal;
					normal.x = segment[count-1].y;
					normal.y = segment[count-1].x;
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					// For the cap, the leading edge is 1.25 times wider than the last joint, so
					// the tail flares at its tip.
					normal.x *= thickness * (k<count?1f:1.25f);
					normal.y *= -thickness * (k<count?1f:1.25f);
				}
				
				// Trailing vertices 3 and 2 sit at the current position ± prev, before the step
				// below moves position.
				vertices[vi+3].x = position.x + prev.x;
				vertices[vi+3].y = -position.y - prev.y;
				vertices[vi+2].x = position.x - prev.x;
				vertices[vi+2].y = -position.y + prev.y;
				
				// Each quad advances by its own segment times stretch. The cap repeats the last
				// segment, so it is as long as the final real quad.
				position += segment[k<count?k:count-1] * stretch;
				
				vertices[vi+0].x = position.x + normal.x;
				vertices[vi+0].y = -position.y - normal.y;
				vertices[vi+1].x = position.x - normal.x;
				vertices[vi+1].y = -position.y + normal.y;
				
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				// Only the first quad is shaded: its starting edge has RGB at 60% of c with alpha
				// unchanged, blending into full c at its far edge.
				if(k==0){
					Color c2 = c;
					c2.r*=0.6f;
					c2.g*=0.6f;
					c2.b*=0.6f;
					colors[vi+0] = colors[vi+1] = c;
					colors[vi+2] = colors[vi+3] = c2;
				} else {
					colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				}
				// Only the cap uses tex_index2; reassigning the parameter affects this call alone.
				if(k==count){
					tex_index = tex_index2;
				}
				// Each quad maps the whole atlas cell, so the texture repeats once per segment.
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
			// Steps back 0.3 of the stretched last segment from the cap's end, which is 70% of the
			// way along the cap. With stretch 10 and a last segment of (1,0), a cap running from
			// x=50 to x=60 returns x=57.
			return position - segment[count-1]*(stretch*0.3f);
		}
		
		/// <summary>
		/// Builds the same tail as DrawTailStrip and differs only in the cap length. With the
		/// longer cap, the returned point, 0.3 stretched segments back from its end, lies 80% of
		/// the way along it: stretch 10 gives a 15-long cap and a point 12 into it.
		/// </summary>
		public Vector2 DrawTailStrip2(int count, Vector2 position, Vector2[] segment, float thickness, float stretch, Color c, int tex_index, int tex_index2){
			if(quadIndex >= numTotalQuads-(count+1)){ return Vector2.zero; }
			int vi = 0;
			int k;
			Vector2 prev = Vector2.zero;
			Vector2 normal = Vector2.zero;
			for(k=0;k<count+1;k++){
				vi = (quadIndex*4);
				if(k==0){
					prev.x = segment[k].y * thickness;
					prev.y = segment[k].x * -thickness;
					normal.x = (segment[k].y + segment[k+1].y) * 0.5f;
					normal.y = (segment[k].x + segment[k+1].x) * 0.5f;
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					normal.x *= thickness;
					normal.y *= -thickness;
				} else if(k<count-1){
					prev = normal;
					normal.x = (segment[k].y + segment[k+1].y) * 0.5f;
					normal.y = (segment[k].x + segment[k+1].x) * 0.5f;
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					normal.x *= thickness;
					normal.y *= -thickness;
				} else {
					prev = normal;
					normal.x = segment[count-1].y;
					normal.y = segment[count-1].x;
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					normal.x *= thickness * (k<count?1f:1.25f);
					normal.y *= -thickness * (k<count?1f:1.25f);
				}
				
				vertices[vi+3].x = position.x + prev.x;
				vertices[vi+3].y = -position.y - prev.y;
				vertices[vi+2].x = position.x - prev.x;
				vertices[vi+2].y = -position.y + prev.y;
				
				// Real segments advance by one stretched step each, so every quad before the cap
				// matches DrawTailStrip exactly.
				if(k<count){
					position += segment[k] * stretch;
					vertices[vi+0].x = position.x + normal.x;
					vertices[vi+0].y = -position.y - normal.y;
					vertices[vi+1].x = position.x - normal.x;
					vertices[vi+1].y = -position.y + normal.y;
				} else {
					// The cap quad advances by 1.5 times the stretched last segment
					// instead of a full one.
					position += segment[count-1] * (stretch*1.5f);
					vertices[vi+0].x = position.x + normal.x;
					vertices[vi+0].y = -position.y - normal.y;
					vertices[vi+1].x = position.x - normal.x;
					vertices[vi+1].y = -position.y + normal.y;
				}
				
				
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				if(k==0){
					Color c2 = c;
					c2.r*=0.6f;
					c2.g*=0.6f;
					c2.b*=0.6f;
					colors[vi+0] = colors[vi+1] = c;
					colors[vi+2] = colors[vi+3] = c2;
				} else {
					colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				}
				if(k==count){
					tex_index = tex_index2;
				}
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
			return position - segment[count-1]*(stretch*0.3f);
		}
		
		/// <summary>
		/// Builds the same joined tail as DrawTailStrip2, but stretches one atlas cell over the
		/// entire length instead of repeating it per quad, and uses no separate cap texture. The
		/// cap is 1.1 times wider and 1.2 stretched segments long, so the returned point lies 75%
		/// of the way along the cap.
		/// </summary>
		public Vector2 DrawFullTailStrip2(int count, Vector2 position, Vector2[] segment, float thickness, float stretch, Color c, int tex_index){
			if(quadIndex >= numTotalQuads-(count+1)){ return Vector2.zero; }
			int vi = 0;
			int k;
			Vector2 prev = Vector2.zero;
			Vector2 normal = Vector2.zero;
			// The per-quad u step splits the cell's width evenly over count+1 quads, regardless of
			// segment lengths. It is taken as left_top − right_bottom and subtracted below, so u
			// moves from left_top.x toward right_bottom.x. With left_top.x 0.2, right_bottom.x 0.6
			// and count 3, the step is −0.1 and the quads cover 0.2–0.3, 0.3–0.4, 0.4–0.5 and
			// 0.5–0.6.
			float av_uv = (cur_atlas.left_top[tex_index].x-cur_atlas.right_bottom[tex_index].x)*1f/(float)(count+1);
			
			float uv = cur_atlas.left_top[tex_index].x;
			for(k=0;k<count+1;k++){
				vi = (quadIndex*4);
				if(k==0){
					prev.x = segment[k].y * thickness;
					prev.y = segment[k].x * -thickness;
					normal.x = (segment[k].y + segment[k+1].y) * 0.5f;
					normal.y = (segment[k].x + segment[k+1].x) * 0.5f;
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					normal.x *= thickness;
					normal.y *= -thickness;
				} else if(k<count-1){
					prev = normal;
					normal.x = (segment[k].y + segment[k+1].y) * 0.5f;
					normal.y = (segment[k].x + segment[k+1].x) * 0.5f;
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					normal.x *= thickness;
					normal.y *= -thickness;
				} else {
					prev = normal;
					normal.x = segment[count-1].y;
					normal.y = segment[count-1].x;
						if(normal.sqrMagnitude<0.8f){
							normal.Normalize();
						}
					normal.x *= thickness * (k<count?1f:1.1f);
					normal.y *= -thickness * (k<count?1f:1.1f);
				}
				
				vertices[vi+3].x = position.x + prev.x;
				vertices[vi+3].y = -position.y - prev.y;
				vertices[vi+2].x = position.x - prev.x;
				vertices[vi+2].y = -position.y + prev.y;
				
				if(k<count){
					position += segment[k] * stretch;
					vertices[vi+0].x = position.x + normal.x;
					vertices[vi+0].y = -position.y - normal.y;
					vertices[vi+1].x = position.x - normal.x;
					vertices[vi+1].y = -position.y + normal.y;
				} else {
					position += segment[count-1] * (stretch*1.2f);
					vertices[vi+0].x = position.x + normal.x;
					vertices[vi+0].y = -position.y - normal.y;
					vertices[vi+1].x = position.x - normal.x;
					vertices[vi+1].y = -position.y + normal.y;
				}
				
				
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				if(k==0){
					Color c2 = c;
					c2.r*=0.6f;
					c2.g*=0.6f;
					c2.b*=0.6f;
					colors[vi+0] = colors[vi+1] = c;
					colors[vi+2] = colors[vi+3] = c2;
				} else {
					colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				}
				// The trailing edge takes the running u, then u advances and the leading edge
				// takes the new value, so neighbouring quads meet at the same u.
				UVs[vi+2].x = uv;
				UVs[vi+3].x = uv;
				uv -= av_uv;
				UVs[vi+0].x = uv;
				UVs[vi+1].x = uv;
				
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				quadIndex++;
			}
			return position - segment[count-1]*(stretch*0.3f);
		}
		
		/// <summary>
		/// Draws one quad from four corners given in order, with c's alpha replaced by pct. Each
		/// corner's UV is an offset from the cell's left_top, so uv values are in atlas UV units
		/// rather than fractions of the cell. position and uv need four entries each.
		/// </summary>
		public void DrawQuad4OffsetUV(Vector2[] position, Vector2[] uv, Color c, float pct, int tex_index){
			if(quadIndex < numTotalQuads){
				c.a = pct;
				int vi = (quadIndex*4);
				vertices[vi+0].x = position[0].x;
				vertices[vi+1].x = position[1].x;
				vertices[vi+2].x = position[2].x;
				vertices[vi+3].x = position[3].x;
				
				vertices[vi+0].y = -position[0].y;
				vertices[vi+1].y = -position[1].y;
				vertices[vi+2].y = -position[2].y;
				vertices[vi+3].y = -position[3].y;
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x + uv[0].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x + uv[1].x;
				UVs[vi+2].x = cur_atlas.left_top[tex_index].x + uv[2].x;
				UVs[vi+3].x = cur_atlas.left_top[tex_index].x + uv[3].x;
				
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y + uv[0].y;
				UVs[vi+1].y = cur_atlas.left_top[tex_index].y + uv[1].y;
				UVs[vi+2].y = cur_atlas.left_top[tex_index].y + uv[2].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y + uv[3].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Uses the same corners and alpha rule as DrawQuad4OffsetUV but maps the whole cell.
		/// Corner 0 gets left_top, corner 1 gets (left_top.x, right_bottom.y), corner 2 gets
		/// right_bottom and corner 3 gets (right_bottom.x, left_top.y).
		/// </summary>
		public void DrawQuad4PureUV(Vector2[] position, Color c, float pct, int tex_index){
			if(quadIndex < numTotalQuads){
				c.a = pct;
				int vi = (quadIndex*4);
				vertices[vi+0].x = position[0].x;
				vertices[vi+1].x = position[1].x;
				vertices[vi+2].x = position[2].x;
				vertices[vi+3].x = position[3].x;
				
				vertices[vi+0].y = -position[0].y;
				vertices[vi+1].y = -position[1].y;
				vertices[vi+2].y = -position[2].y;
				vertices[vi+3].y = -position[3].y;
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = colors[vi+1] = colors[vi+2] = colors[vi+3] = c;
				UVs[vi+0].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Takes one colour per corner from c[0..3], alpha included. Its u is mirrored relative to
		/// DrawQuad4PureUV, with corners 0 and 1 on right_bottom.x and corners 2 and 3 on
		/// left_top.x.
		/// </summary>
		public void DrawQuad4Color(Vector2[] position, Color[] c, int tex_index){
			if(quadIndex < numTotalQuads){
				int vi = (quadIndex*4);
				vertices[vi+0].x = position[0].x;
				vertices[vi+1].x = position[1].x;
				vertices[vi+2].x = position[2].x;
				vertices[vi+3].x = position[3].x;
				
				vertices[vi+0].y = -position[0].y;
				vertices[vi+1].y = -position[1].y;
				vertices[vi+2].y = -position[2].y;
				vertices[vi+3].y = -position[3].y;
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = c[0];
				colors[vi+1] = c[1];
				colors[vi+2] = c[2];
				colors[vi+3] = c[3];
				UVs[vi+0].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+1].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+2].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+3].x = cur_atlas.left_top[tex_index].x;
				
				UVs[vi+0].y = cur_atlas.left_top[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		/// <summary>
		/// Draws a triangle in one quad slot. Slots 1 and 2 both take point 2, so the quad
		/// collapses onto the triangle through points 1, 2 and 0, each with its own colour. It
		/// still uses a full quad of the buffer.
		/// </summary>
		public void DrawTri3Color(Vector2[] position, Color[] c, int tex_index){
			if(quadIndex < numTotalQuads){
				int vi = (quadIndex*4);
				vertices[vi+0].x = position[1].x;
				vertices[vi+1].x = position[2].x;
				vertices[vi+2].x = position[2].x;
				vertices[vi+3].x = position[0].x;
				
				vertices[vi+0].y = -position[1].y;
				vertices[vi+1].y = -position[2].y;
				vertices[vi+2].y = -position[2].y;
				vertices[vi+3].y = -position[0].y;
				vertices[vi + 0].z = vertices[vi + 1].z = vertices[vi + 2].z = vertices[vi + 3].z = z_offset;
				colors[vi+0] = c[1];
				colors[vi+1] = c[2];
				colors[vi+2] = c[2];
				colors[vi+3] = c[0];
				// Point 1 maps to right_bottom, point 2 to (left_top.x, right_bottom.y) and point
				// 0 to (right_bottom.x, left_top.y).
				UVs[vi+0].x = cur_atlas.right_bottom[tex_index].x;
				UVs[vi+1].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+2].x = cur_atlas.left_top[tex_index].x;
				UVs[vi+3].x = cur_atlas.right_bottom[tex_index].x;
				
				UVs[vi+0].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+1].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+2].y = cur_atlas.right_bottom[tex_index].y;
				UVs[vi+3].y = cur_atlas.left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		/// <summary>
		/// Traces the four edges 0→1, 1→2, 2→3 and 3→0 with DrawQuadLine, each 2*thickness wide.
		/// Each edge checks capacity on its own, so a nearly full buffer can leave only some of the
		/// edges drawn.
		/// </summary>
		public void DrawQuad4Outline(Vector2[] position, Color c, float thickness, int tex_index){
			for(int k=0;k<4;k++){
				if(k<3){
					DrawQuadLine(position[k], position[k+1], thickness, c, tex_index);
				} else {
					// The last edge wraps back to the first corner to close the loop.
					DrawQuadLine(position[k], position[0], thickness, c, tex_index);
				}
			}
		}
		/// <summary>
		/// Outlines the axis-aligned box spanned by two opposite corners. It orders the four
		/// corners around the rectangle so that DrawQuad4Outline's consecutive edges follow the
		/// box's sides. A new four-element array is allocated on each call.
		/// </summary>
		public void DrawBoxOutline(Vector2 corner1, Vector2 corner2, Color c, float thickness, int tex_index){
			Vector2[] corner = new Vector2[4];
			corner[0].x = corner1.x;
			corner[0].y = corner1.y;
			// Swapping corner1 and corner2 yields the same cycle of corners from a different
			// start, so the same four edges are drawn.
			corner[1].x = corner2.x;
			corner[1].y = corner1.y;
			corner[2].x = corner2.x;
			corner[2].y = corner2.y;
			corner[3].x = corner1.x;
			corner[3].y = corner2.y;
			DrawQuad4Outline(corner, c, thickness, tex_index);
		}
		
		
		
		
	}
}

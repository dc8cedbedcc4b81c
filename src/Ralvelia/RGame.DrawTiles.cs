/*
 * Fills a shared vertex, color and UV buffer with quads. Each quad takes four consecutive slots
 * from quadIndex*4, gets z_offset as depth and advances quadIndex; a quad that would pass
 * numTotalQuads is dropped without error. Caller-space y is negated before it is stored, so the
 * PreviousQuads transforms negate their pivot or offset y as well. The outline helpers split
 * polygons into segments for DrawQuadLine, while the tile, pivot and strip methods write slots
 * directly, with UVs that are fixed, passed in or taken from a cur_atlas cell. To transform a
 * group after drawing it, a caller saves quadIndex first and passes it as old_index, as
 * DrawAnimFrame does.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class RGame
    {
        // Drawing utility functions.

        public void DrawTri3Outline(Vector2[] position, Color c, float thickness, int tex_index)
        {
            // Draws the closed triangle as three segments, 0-1, 1-2 and 2-0, with the else branch
            // closing the loop back to position[0]. Only the first three entries are read, so
            // extra points are ignored, and a shorter array throws IndexOutOfRangeException.
            for (int i = 0; i < 3; ++i)
            {
                if (i < 2)
                {
                    DrawQuadLine(position[i], position[i+1], thickness, c, tex_index);
                }
                else
                {
                    DrawQuadLine(position[i], position[0], thickness, c, tex_index);
                }
            }
        }

        /// <summary>
        /// Draws an open polyline, so n points give n-1 segments and no segment runs from the last
        /// point back to the first. With zero or one point the loop bound is -1 or 0 and nothing is
        /// drawn.
        /// </summary>
        public void DrawPolyOutline(Vector2[] position, Color c, float thickness, int tex_index)
        {
            for (int i = 0; i < position.Length-1; ++i)
            {
                DrawQuadLine(position[i], position[i+1], thickness, c, tex_index);
            }
        }

        public void DrawPolyOutlineLoop(Vector2[] position, Color c, float thickness, int tex_index)
        {
            // Closed polyline: the modulo wraps the last segment back to position[0], so n points
            // give n segments. With size 0 the loop is skipped before the modulo could divide by
            // zero, and a single point yields one zero-length segment from the point to itself.
            int size = position.Length;
            for (int i = 0; i < size; ++i)
            {
                DrawQuadLine(position[i], position[(i+1) % size], thickness, c, tex_index);
            }
        }

        public void DrawPolyOutlinePairs(Vector2[] position, Color c, float thickness, int tex_index)
        {
            // Draws disjoint segments from the pairs (0,1), (2,3) and so on. With five points i
            // takes 0 and 2, and position[4] has no partner, so it is skipped.
            for (int i = 0; i < position.Length-1; i+=2)
            {
                DrawQuadLine(position[i], position[i+1], thickness, c, tex_index);
            }
        }

        // Options for translating and coloring created quads.

        public void PreviousQuadsOffset(int old_index, Vector2 offset)
        {
            // Shifts every quad from old_index up to quadIndex-1 by minus offset in caller space.
            // Because stored y is the negated caller y, offset.y is negated first. For example,
            // offset (3, 2) lowers each stored x by 3 and raises each stored y by 2, so
            // caller-space x drops by 3 and y drops by 2. If old_index is not below quadIndex, the
            // loop does nothing.
            int v_index;
            offset.y *= -1.0f;

            for (int j = quadIndex - 1; j >= old_index; --j)
            {
                v_index = j * 4;
                for (int i = 0; i < 4; ++i)
                {
                    vertices[v_index + i].x -= offset.x;
                    vertices[v_index + i].y -= offset.y;
                }
            }
        }

        /// <summary>
        /// Rotates the quads drawn since old_index about position by rotation radians. The pivot y
        /// is negated into stored space and the standard rotation is applied there. In caller
        /// coordinates this turns the opposite way to the rotation argument of DrawTileFullRotated
        /// and DrawQuadWithPivot, which rotate by minus the angle in stored space.
        /// </summary>
        public void PreviousQuadsRotate(int old_index, Vector2 position, float rotation)
        {
            int v_index;
            float vx, vy, cos, sin;
            sin = Mathf.Sin(rotation);
            cos = Mathf.Cos(rotation);

            position.y *= -1.0f;
            for (int j = quadIndex - 1; j >= old_index; --j)
            {
                v_index = j * 4;
                for (int i = 0; i < 4; ++i)
                {
                    // Each vertex is taken relative to the pivot, rotated, then moved back; sin
                    // and cos are computed once, outside both loops.
                    vx = vertices[v_index + i].x - position.x;
                    vy = vertices[v_index + i].y - position.y;
                    vertices[v_index + i].x = position.x + cos*vx - sin*vy;
                    vertices[v_index + i].y = position.y + sin*vx + cos*vy;
                }
            }
        }

        /// <summary>
        /// Scales the quads since old_index uniformly about position, so a vertex 3 units right of
        /// the pivot ends 6 units right with scale 2. Scale 0 collapses them onto the pivot, and
        /// negative values mirror them through it.
        /// </summary>
        public void PreviousQuadsScale(int old_index, Vector2 position, float scale)
        {
            int v_index;
            float x, y;
            position.y *= -1.0f;
            for (int j = quadIndex - 1; j >= old_index; --j)
            {
                v_index = j * 4;
                for (int i = 0; i < 4; ++i)
                {
                    x = vertices[v_index + i].x - position.x;
                    y = vertices[v_index + i].y - position.y;
                    vertices[v_index + i].x = position.x + scale * x;
                    vertices[v_index + i].y = position.y + scale * y;
                }
            }
        }

        /// <summary>
        /// Per-axis form of the scale. DrawAnimFrame calls it with sx -1 and sy 1 to mirror a
        /// figure about the vertical line through its position: x becomes 2*position.x - x and y is
        /// unchanged. A mirror reverses the cyclic order of each quad's corners.
        /// </summary>
        public void PreviousQuadsScale(int old_index, Vector2 position, float sx, float sy)
        {
            int v_index;
            float x, y;
            position.y *= -1.0f;
            for (int j = quadIndex - 1; j >= old_index; --j)
            {
                v_index = j * 4;
                for (int i = 0; i < 4; ++i)
                {
                    x = vertices[v_index + i].x - position.x;
                    y = vertices[v_index + i].y - position.y;
                    vertices[v_index + i].x = position.x + sx * x;
                    vertices[v_index + i].y = position.y + sy * y;
                }
            }
        }

        /// <summary>
        /// Scales the alpha of each quad since old_index by alpha. It reads only the first vertex's
        /// alpha and writes the product to all four, so per-vertex alpha differences in those quads
        /// become uniform. For example, vertex 0 alpha 0.8 with alpha 0.5 gives 0.4 on all four
        /// corners.
        /// </summary>
        public void PreviousQuadsAlpha(int old_index, float alpha)
        {
            int c;
            for (int j = quadIndex - 1; j >= old_index; --j)
            {
                c = j * 4;
                colors[c].a = colors[c+1].a = colors[c+2].a = colors[c+3].a = colors[c].a * alpha;
            }
        }

        /// <summary>
        /// Tints each quad since old_index by multiplying its first vertex's color channel by
        /// channel with c, then copies that color to the other three vertices. Gradients such as
        /// those from DrawTile4 or the line strips are replaced by one flat color. A tint of (1,
        /// 0.5, 1, 1) halves green and keeps the rest.
        /// </summary>
        public void PreviousQuadsColor(int old_index, Color c)
        {
            int v_index;
            for (int j = quadIndex - 1; j >= old_index; --j)
            {
                v_index = j * 4;
                colors[v_index].r *= c.r;
                colors[v_index].g *= c.g;
                colors[v_index].b *= c.b;
                colors[v_index].a *= c.a;
                colors[v_index+1] = colors[v_index+2] = colors[v_index+3] = colors[v_index];
            }
        }

        /// <summary>
        /// Applies rotation, uniform scale and alpha fade in one pass over the quads since
        /// old_index. Folding scale into sin and cos makes the matrix scale times the rotation:
        /// with rotation 0 and scale 2, cos is 2 and sin is 0, so each vertex's distance from the
        /// pivot doubles. The alpha step follows PreviousQuadsAlpha and uses vertex 0's alpha for
        /// all four corners.
        /// </summary>
        public void PreviousQuadsModify(int old_index, Vector2 position, float rotation, float scale, float alpha)
        {
            int v_index;
            float vx, vy, sin, cos;
            sin = scale * Mathf.Sin(rotation);
            cos = scale * Mathf.Cos(rotation);
            
            position.y *= -1.0f;
            for (int j = quadIndex - 1; j >= old_index; --j)
            {
                v_index = j * 4;
                for (int i = 0; i < 4; ++i)
                {
                    vx = vertices[v_index + i].x - position.x;
                    vy = vertices[v_index + i].y - position.y;
                    vertices[v_index + i].x = position.x + cos*vx - sin*vy;
                    vertices[v_index + i].y = position.y + sin*vx + cos*vy;
                }
                colors[v_index].a = colors[v_index+1].a = colors[v_index+2].a = colors[v_index+3].a = colors[v_index].a * alpha;
            }
        }

        // Primary quad drawing functions.

        public void DrawTileFullRotated(Vector2 position, float w, float h, float rotation, Color c, float a)
        {
            // Adds one quad of half-width w and half-height h centred on position and turned by
            // rotation, using the whole 0..1 texture and one color whose alpha is replaced by a.
            // In stored space the corners turn by minus the angle, which after the y negation is a
            // turn by plus the angle in caller coordinates. When the buffer is full the call does
            // nothing and quadIndex stays put.
            if (quadIndex < numTotalQuads)
            {
                c.a = a;
                float sin = Mathf.Sin(rotation);
                float cos = Mathf.Cos(rotation);
                int v_index = quadIndex * 4;
                // Before turning, the corner order in stored space is (-w,-h), (-w,+h), (+w,+h),
                // (+w,-h); the UV lines below pair these with (0,0), (0,1), (1,1), (1,0).
                vertices[v_index].x     = position.x - cos*w - sin*h;
                vertices[v_index+1].x   = position.x - cos*w + sin*h;
                vertices[v_index+2].x   = position.x + cos*w + sin*h;
                vertices[v_index+3].x   = position.x + cos*w - sin*h;
                vertices[v_index].y     = -position.y - cos*h + sin*w;
                vertices[v_index+1].y   = -position.y + cos*h + sin*w;
                vertices[v_index+2].y   = -position.y + cos*h - sin*w;
                vertices[v_index+3].y   = -position.y - cos*h - sin*w;
                // All four corners get the shared z_offset, so every quad written between changes
                // to it shares one depth.
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index] = colors[v_index+1] = colors[v_index+2] = colors[v_index+3] = c;
                UVs[v_index].x          = UVs[v_index+1].x          = 0;    UVs[v_index+2].x        = UVs[v_index+3].x      = 1;
                UVs[v_index+2].y        = UVs[v_index+1].y          = 1;    UVs[v_index].y          = UVs[v_index+3].y      = 0;
                // quadIndex advances only after all four slots are filled, so an old_index saved
                // before this call includes this quad in later PreviousQuads transforms.
                quadIndex++;
            }
        }

        /// <summary>
        /// Unrotated form of DrawTileFullRotated, with the same corner order and UVs. w and h are
        /// half extents, so w 2 spans position.x-2 to position.x+2.
        /// </summary>
        public void DrawTileFull(Vector2 position, float w, float h, Color c, float a)
        {
            if (quadIndex < numTotalQuads)
            {
                c.a = a;
                int v_index = quadIndex * 4;
                vertices[v_index].x     = position.x - w;
                vertices[v_index+1].x   = position.x - w;
                vertices[v_index+2].x   = position.x + w;
                vertices[v_index+3].x   = position.x + w;
                vertices[v_index].y     = -position.y - h;
                vertices[v_index+1].y   = -position.y + h;
                vertices[v_index+2].y   = -position.y + h;
                vertices[v_index+3].y   = -position.y - h;
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index] = colors[v_index+1] = colors[v_index+2] = colors[v_index+3] = c;
                UVs[v_index].x          = UVs[v_index+1].x          = 0;    UVs[v_index+2].x        = UVs[v_index+3].x      = 1;
                UVs[v_index+2].y        = UVs[v_index+1].y          = 1;    UVs[v_index].y          = UVs[v_index+3].y      = 0;
                quadIndex++;
            }
        }

        /// <summary>
        /// Axis-aligned quad like DrawTileFull but with four caller-supplied UVs. Each u goes to
        /// the slot with the same index, but v is shifted by two slots, so slot k gets
        /// uv[(k+2)%4].y. Passing (0,0), (0,1), (1,1), (1,0) gives v 1, 0, 0, 1 on slots 0 to 3,
        /// which is the texture flipped vertically compared with DrawTileFull. uv needs at least
        /// four entries.
        /// </summary>
        public void DrawTileUV(Vector2 position, float w, float h, Color c, float a, Vector2[] uv)
        {
            if (quadIndex < numTotalQuads)
            {
                c.a = a;
                int v_index = quadIndex * 4;
                vertices[v_index].x     = position.x - w;
                vertices[v_index+1].x   = position.x - w;
                vertices[v_index+2].x   = position.x + w;
                vertices[v_index+3].x   = position.x + w;
                vertices[v_index].y     = -position.y - h;
                vertices[v_index+1].y   = -position.y + h;
                vertices[v_index+2].y   = -position.y + h;
                vertices[v_index+3].y   = -position.y - h;
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index] = colors[v_index+1] = colors[v_index+2] = colors[v_index+3] = c;
                UVs[v_index].x          = uv[0].x;  UVs[v_index+1].x        = uv[1].x;  UVs[v_index+2].x        = uv[2].x;  UVs[v_index+3].x        = uv[3].x;
                UVs[v_index+2].y        = uv[0].y;  UVs[v_index+3].y        = uv[1].y;  UVs[v_index].y          = uv[2].y;  UVs[v_index+1].y        = uv[3].y;
                quadIndex++;
            }
        }

        /// <summary>
        /// Rotated quad like DrawTileFullRotated with four supplied UVs. Unlike DrawTileUV, each
        /// slot keeps its own uv index, and v is stored as 1 minus the given value, so a uv y of
        /// 0.25 becomes 0.75.
        /// </summary>
        public void DrawTileUVRotated(Vector2 position, float w, float h, float rotation, Color c, float a, Vector2[] uv)
        {
            if (quadIndex < numTotalQuads)
            {
                c.a = a;
                float sin = Mathf.Sin(rotation);
                float cos = Mathf.Cos(rotation);
                int v_index = quadIndex * 4;
                vertices[v_index].x     = position.x - cos*w - sin*h;
                vertices[v_index+1].x   = position.x - cos*w + sin*h;
                vertices[v_index+2].x   = position.x + cos*w + sin*h;
                vertices[v_index+3].x   = position.x + cos*w - sin*h;
                vertices[v_index].y     = -position.y - cos*h + sin*w;
                vertices[v_index+1].y   = -position.y + cos*h + sin*w;
                vertices[v_index+2].y   = -position.y + cos*h - sin*w;
                vertices[v_index+3].y   = -position.y - cos*h - sin*w;
                vertices[v_index].z     = vertices[v_index+1].z = vertices[v_index+2].z = vertices[v_index+3].z = z_offset;
                colors[v_index] = colors[v_index+1] = colors[v_index+2] = colors[v_index+3] = c;
                UVs[v_index].x   = uv[0].x;     UVs[v_index+1].x   = uv[1].x;      UVs[v_index+2].x   = uv[2].x;      UVs[v_index+3].x   = uv[3].x;
                UVs[v_index].y   = 1.0f-uv[0].y;UVs[v_index+1].y   = 1.0f-uv[1].y; UVs[v_index+2].y   = 1.0f-uv[2].y; UVs[v_index+3].y   = 1.0f-uv[3].y;
                quadIndex++;
            }
        }

        /// <summary>
        /// Draws one frame of an animation set as a group of pivoted quads. Each part's offset is
        /// scaled by scl and rotated by rot in caller space before pos is added, its size is scaled
        /// by scl, and its own rotation is added to rot. Hair parts are skipped unless is_blossom
        /// is set. The color comes from C_darken at the part's darken value, and atlas_index picks
        /// both the pivot and the texture cell. old_index is taken before any part is drawn, so the
        /// mirror below touches exactly this frame's quads.
        /// </summary>
        public void DrawAnimFrame(Vector2 pos, float rot, float scl, bool flip, AnimSet anim_set, int frame, bool is_blossom = false)
        {
            int             old_index   = quadIndex;
            AnimPart        part;
            Vector2         position;
            Vector2         scale;
            float           cos         = Mathf.Cos(rot);
            float           sin         = Mathf.Sin(rot);

            for (int i = 0; i < anim_set.frames[frame].num_parts; ++i)
            {
                part = anim_set.frames[frame].parts[i];
                if (!part.hair || is_blossom)
                {
                    // For example, with rot 0 and scl 2 a part at (1, 3) lands at pos + (2, 6);
                    // with rot π/2 the same part lands at pos + (-6, 2).
                    position.x      = pos.x + cos * part.pos.x * scl - sin * part.pos.y * scl;
                    position.y      = pos.y + sin * part.pos.x * scl + cos * part.pos.y * scl;
                    scale.x         = part.scl.x * scl;
                    scale.y         = part.scl.y * scl;
                    DrawQuadWithPivot(position, scale, cur_atlas.pivot[part.atlas_index], rot + part.rot, C_darken[part.darken], part.atlas_index, flip, part.flip);
                }
            }

            // Flip the entire animation if specified.

            if (flip)
            {
                // The parts are laid out unmirrored and then reflected as a group about pos.x.
                // flip is also passed to each part as h_flip, which reverses the slot order of the
                // corners, so after this reflection the corners are back in their usual cyclic
                // order. Parts dropped for lack of room were never added and lie outside the
                // mirrored range.
                PreviousQuadsScale(old_index, pos, -1.0f, 1.0f);
            }
        }

        /// <summary>
        /// Adds one quad whose half extents are scale, shifted so that position sits pivot*scale
        /// away from the quad's centre. With scale (2, 2) and pivot (0.5, 0), p1 is (1.5, 2) and p2
        /// is (2.5, 2), so before rotation the quad spans x from -2.5 to 1.5 around position.
        /// Rotation works as in DrawTileFullRotated, and the u and v ranges come from atlas cell
        /// tex_index.
        /// </summary>
        public void DrawQuadWithPivot(Vector2 position, Vector2 scale, Vector2 pivot, float rotation, Color c, int tex_index,
            bool h_flip, bool v_flip)
        {
            if (quadIndex < numTotalQuads)
            {
                // The pivot is measured in units of scale, so it is multiplied by scale before the
                // extents p1 and p2 are formed.
                pivot.x *= scale.x;
                pivot.y *= scale.y;
                Vector2 p1 = scale, p2 = scale;
                p1.x -= pivot.x;
                p1.y -= pivot.y;
                p2.x += pivot.x;
                p2.y += pivot.y;
                float sin   = Mathf.Sin(rotation);
                float cos   = Mathf.Cos(rotation);
                int v_index = quadIndex * 4;
                // h_flip writes the same four corners with the same u per corner as the else
                // branch, but into the slots in reverse order (0↔3, 1↔2). It changes the corners'
                // cyclic order, not the image; DrawAnimFrame supplies the mirror itself.
                if (h_flip)
                {
                    vertices[v_index+3].x = position.x - cos*p2.x - sin*p1.y;
                    vertices[v_index+2].x = position.x - cos*p2.x + sin*p2.y;
                    vertices[v_index+1].x = position.x + cos*p1.x + sin*p2.y;
                    vertices[v_index].x   = position.x + cos*p1.x - sin*p1.y;
                    vertices[v_index+3].y = -position.y - cos*p1.y + sin*p2.x;
                    vertices[v_index+2].y = -position.y + cos*p2.y + sin*p2.x;
                    vertices[v_index+1].y = -position.y + cos*p2.y - sin*p1.x;
                    vertices[v_index].y   = -position.y - cos*p1.y - sin*p1.x;

                    UVs[v_index+2].x      = cur_atlas.left_top[tex_index].x;    UVs[v_index+3].x    = UVs[v_index+2].x;
                    UVs[v_index].x        = cur_atlas.right_bottom[tex_index].x; UVs[v_index+1].x    = UVs[v_index].x;
                }
                else
                {
                    vertices[v_index].x   = position.x - cos*p2.x - sin*p1.y;
                    vertices[v_index+1].x = position.x - cos*p2.x + sin*p2.y;
                    vertices[v_index+2].x = position.x + cos*p1.x + sin*p2.y;
                    vertices[v_index+3].x = position.x + cos*p1.x - sin*p1.y;
                    vertices[v_index].y   = -position.y - cos*p1.y + sin*p2.x;
                    vertices[v_index+1].y = -position.y + cos*p2.y + sin*p2.x;
                    vertices[v_index+2].y = -position.y + cos*p2.y - sin*p1.x;
                    vertices[v_index+3].y = -position.y - cos*p1.y - sin*p1.x;

                    UVs[v_index].x        = cur_atlas.left_top[tex_index].x;    UVs[v_index+1].x    = UVs[v_index].x;
                    UVs[v_index+2].x      = cur_atlas.right_bottom[tex_index].x; UVs[v_index+3].x    = UVs[v_index+2].x;
                }
                vertices[v_index].z = vertices[v_index+1].z = vertices[v_index+2].z = vertices[v_index+3].z = z_offset;
                colors[v_index] = colors[v_index+1] = colors[v_index+2] = colors[v_index+3] = c;
                // Slots 1 and 2 lie on the same edge in both branches above, so swapping the
                // cell's two v values between them and slots 0 and 3 turns the image upside down
                // whether or not h_flip is set.
                if (v_flip)
                {
                    UVs[v_index].y = cur_atlas.left_top[tex_index].y;
                    UVs[v_index+1].y = cur_atlas.right_bottom[tex_index].y;
                    UVs[v_index+2].y = cur_atlas.right_bottom[tex_index].y;
                    UVs[v_index+3].y = cur_atlas.left_top[tex_index].y;
                }
                else
                {
                    UVs[v_index+2].y = cur_atlas.left_top[tex_index].y;
                    UVs[v_index+3].y = cur_atlas.right_bottom[tex_index].y;
                    UVs[v_index].y = cur_atlas.right_bottom[tex_index].y;
                    UVs[v_index+1].y = cur_atlas.left_top[tex_index].y;
                }
                quadIndex++;
            }
        }

        /// <summary>
        /// Adds an arbitrary four-corner quad from caller points, colors and UVs, each kept in its
        /// own slot. Only y is negated, and the UVs are stored as given. All three arrays need four
        /// entries.
        /// </summary>
        public void DrawTile4(Vector2[] v, Color[] c, Vector2[] uv)
        {
            if (quadIndex < numTotalQuads)
            {
                int v_index = quadIndex * 4;
                vertices[v_index].x     = v[0].x;
                vertices[v_index+1].x   = v[1].x;
                vertices[v_index+2].x   = v[2].x;
                vertices[v_index+3].x   = v[3].x;
                vertices[v_index].y     = -v[0].y;
                vertices[v_index+1].y   = -v[1].y;
                vertices[v_index+2].y   = -v[2].y;
                vertices[v_index+3].y   = -v[3].y;
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index] = c[0];
                colors[v_index+1] = c[1];
                colors[v_index+2] = c[2];
                colors[v_index+3] = c[3];
                UVs[v_index].x          = uv[0].x;  UVs[v_index+1].x        = uv[1].x;  UVs[v_index+2].x        = uv[2].x;  UVs[v_index+3].x        = uv[3].x;
                UVs[v_index].y          = uv[0].y;  UVs[v_index+1].y        = uv[1].y;  UVs[v_index+2].y        = uv[2].y;  UVs[v_index+3].y        = uv[3].y;
                quadIndex++;
            }
        }

        public void DrawTile3(Vector2[] v, Color[] c, Vector2[] uv)
        {
            if (quadIndex < numTotalQuads)
            {
                int v_index = quadIndex * 4;
                // Stores a triangle in one quad: the slots hold v[1], v[2], v[2], v[0], so slots 1
                // and 2 coincide and the quad has only three distinct corners, covering the
                // triangle. Colors and UVs follow the same index pattern, so each corner keeps its
                // own values.
                vertices[v_index].x     = v[1].x;
                vertices[v_index+1].x   = v[2].x;
                vertices[v_index+2].x   = v[2].x;
                vertices[v_index+3].x   = v[0].x;
                vertices[v_index].y     = -v[1].y;
                vertices[v_index+1].y   = -v[2].y;
                vertices[v_index+2].y   = -v[2].y;
                vertices[v_index+3].y   = -v[0].y;
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index] = c[1];
                colors[v_index+1] = c[2];
                colors[v_index+2] = c[2];
                colors[v_index+3] = c[0];
                UVs[v_index].x          = uv[1].x;  UVs[v_index+1].x        = uv[2].x;  UVs[v_index+2].x        = uv[2].x;  UVs[v_index+3].x        = uv[0].x;
                UVs[v_index].y          = uv[1].y;  UVs[v_index+1].y        = uv[2].y;  UVs[v_index+2].y        = uv[2].y;  UVs[v_index+3].y        = uv[0].y;
                quadIndex++;
            }
        }

        public void DrawLineStripColorInner(int count, Vector2[] position, Vector2[] corner, Color[] c, Vector2 uv)
        {
            // Draws a band along a path of count points, one quad per segment (count-1 quads),
            // lying between each point and that point minus its corner vector. The check returns
            // before anything is drawn unless more than count slots remain, so the strip is drawn
            // whole or skipped. With 100 slots, quadIndex 95 and count 5 it is skipped, although
            // only four quads are needed.
            if (quadIndex >= numTotalQuads - count)
            {
                return;
            }
            int v_index;
            for (int i = 0; i < count-1; ++i)
            {
                v_index = quadIndex * 4;
                // Slots 3 and 0 sit on the path at points i and i+1, and slots 2 and 1 sit on the
                // inner edge at position minus corner in caller coordinates, because corner's y is
                // added after the position's y is negated.
                vertices[v_index+3].x   = position[i].x;
                vertices[v_index+3].y   = -position[i].y;
                vertices[v_index+2].x   = position[i].x-corner[i].x;
                vertices[v_index+2].y   = -position[i].y+corner[i].y;
                vertices[v_index].x     = position[i+1].x;
                vertices[v_index].y     = -position[i+1].y;
                vertices[v_index+1].x   = position[i+1].x-corner[i+1].x;
                vertices[v_index+1].y   = -position[i+1].y+corner[i+1].y;
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index]     = c[i+1];
                colors[v_index+1]   = c[i+1];
                colors[v_index+2]   = c[i];
                colors[v_index+3]   = c[i];

                // The inner-edge corners are darkened to 90 percent in red, green and blue with
                // alpha untouched, so (1, 0.5, 0) becomes (0.9, 0.45, 0).
                colors[v_index+1].r *= 0.9f; colors[v_index+1].g *= 0.9f; colors[v_index+1].b *= 0.9f;
                colors[v_index+2].r *= 0.9f; colors[v_index+2].g *= 0.9f; colors[v_index+2].b *= 0.9f;

                // Every corner gets the same texture coordinate, so the texture adds no pattern
                // across the quad and its look comes from geometry and vertex colors.
                UVs[v_index].x          = uv.x;     UVs[v_index+1].x        = uv.x;     UVs[v_index+2].x        = uv.x;     UVs[v_index+3].x        = uv.x;
                UVs[v_index].y          = uv.y;     UVs[v_index+1].y        = uv.y;     UVs[v_index+2].y        = uv.y;     UVs[v_index+3].y        = uv.y;
                quadIndex++;
            }
        }

        public void DrawLineStripColorOuter(int count, Vector2[] position, Vector2[] corner, Color[] c, Vector2 uv)
        {
            // Counterpart of DrawLineStripColorInner on the other side of the path: the quads lie
            // between each point and that point plus its corner vector, with no darkening, and the
            // same all-or-nothing capacity rule applies. Calling both with the same arrays gives a
            // band from position minus corner to position plus corner. Slots 3 and 0 again take
            // the plus side, and slots 2 and 1 the minus side.
            if (quadIndex >= numTotalQuads - count)
            {
                return;
            }
            int v_index;
            for (int i = 0; i < count-1; ++i)
            {
                v_index = quadIndex * 4;
                vertices[v_index+3].x   = position[i].x+corner[i].x;
                vertices[v_index+3].y   = -position[i].y-corner[i].y;
                vertices[v_index+2].x   = position[i].x;
                vertices[v_index+2].y   = -position[i].y;
                vertices[v_index].x     = position[i+1].x+corner[i+1].x;
                vertices[v_index].y     = -position[i+1].y-corner[i+1].y;
                vertices[v_index+1].x   = position[i+1].x;
                vertices[v_index+1].y   = -position[i+1].y;
                vertices[v_index].z     = vertices[v_index+1].z = vertices[v_index+2].z = vertices[v_index+3].z = z_offset;
                colors[v_index] = c[i+1];
                colors[v_index+1] = c[i+1];
                colors[v_index+2] = c[i];
                colors[v_index+3] = c[i];
                UVs[v_index].x          = uv.x;     UVs[v_index+1].x        = uv.x;     UVs[v_index+2].x        = uv.x;     UVs[v_index+3].x        = uv.x;
                UVs[v_index].y          = uv.y;     UVs[v_index+1].y        = uv.y;     UVs[v_index+2].y        = uv.y;     UVs[v_index+3].y        = uv.y;
                quadIndex++;
            }
        }

        public void DrawLineStrip1Color(int count, Vector2[] position, Vector2[] corner, Color c, Vector2 uv)
        {
            // Single-color band spanning both sides of the path, from position minus corner to
            // position plus corner. Unlike the other strips, its loop runs count times, pairing i
            // with i+1 up to count, so position and corner are read at index count and need
            // count+1 entries.
            if (quadIndex >= numTotalQuads - count)
            {
                return;
            }
            int v_index;
            for (int i = 0; i < count; ++i)
            {
                v_index = quadIndex * 4;
                vertices[v_index+3].x   = position[i].x+corner[i].x;
                vertices[v_index+3].y   = -position[i].y-corner[i].y;
                vertices[v_index+2].x   = position[i].x-corner[i].x;
                vertices[v_index+2].y   = -position[i].y+corner[i].y;
                vertices[v_index+1].x   = position[i+1].x+corner[i+1].x;
                vertices[v_index+1].y   = -position[i+1].y-corner[i+1].y;
                vertices[v_index].x     = position[i+1].x-corner[i+1].x;
                vertices[v_index].y     = -position[i+1].y+corner[i+1].y;
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index] = colors[v_index+1] = colors[v_index+2] = colors[v_index+3] = c;
                UVs[v_index].x          = uv.x;     UVs[v_index+1].x        = uv.x;     UVs[v_index+2].x        = uv.x;     UVs[v_index+3].x        = uv.x;
                UVs[v_index].y          = uv.y;     UVs[v_index+1].y        = uv.y;     UVs[v_index+2].y        = uv.y;     UVs[v_index+3].y        = uv.y;
                quadIndex++;
            }
        }

        public void DrawLineStripUV(int count, Vector2[] position, Vector2[] corner, float[] uv_tiles, Color[] c, int tex_index)
        {
            // Textured band per segment using atlas cell tex_index. The inner edge lies at
            // position minus corner, and the colors c[i] and c[i+1] go to the two ends.
            if (quadIndex >= numTotalQuads - count)
            {
                return;
            }
            int v_index;
            // u_size is the width of the cell in UV units; uv_tiles[i] sets how much of that width
            // segment i uses.
            float u_size = cur_atlas.right_bottom[tex_index].x - cur_atlas.left_top[tex_index].x;
            for (int i = 0; i < count-1; ++i)
            {
                v_index = quadIndex * 4;
                // The outer edge reaches only corner*0.2, while the inner edge reaches the
                // full -corner.
                vertices[v_index+3].x   = position[i].x+corner[i].x*0.2f;
                vertices[v_index+3].y   = -position[i].y-corner[i].y*0.2f;
                vertices[v_index+2].x   = position[i].x-corner[i].x;
                vertices[v_index+2].y   = -position[i].y+corner[i].y;
                vertices[v_index].x     = position[i+1].x+corner[i+1].x*0.2f;
                vertices[v_index].y     = -position[i+1].y-corner[i+1].y*0.2f;
                vertices[v_index+1].x   = position[i+1].x-corner[i+1].x;
                vertices[v_index+1].y   = -position[i+1].y+corner[i+1].y;
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index+2] = colors[v_index+3] = c[i];
                colors[v_index] = colors[v_index+1] = c[i+1];
                // u restarts at the cell's left edge on every segment and runs from the i+1 end
                // (left_top.x) back to the i end (left_top.x + u_size*uv_tiles[i]). For example, a
                // cell from 0.25 to 0.5 with uv_tiles 0.5 gives u 0.375 at point i and 0.25 at
                // point i+1. The outer side (slots 3 and 0) takes left_top.y, and the inner side
                // takes right_bottom.y.
                UVs[v_index].x          = cur_atlas.left_top[tex_index].x;      UVs[v_index+1].x      = UVs[v_index].x;
                UVs[v_index+2].x        = cur_atlas.left_top[tex_index].x + u_size*uv_tiles[i]; UVs[v_index+3].x      = UVs[v_index+2].x;
                UVs[v_index].y          = cur_atlas.left_top[tex_index].y;      UVs[v_index+1].y      = cur_atlas.right_bottom[tex_index].y;
                UVs[v_index+2].y        = cur_atlas.right_bottom[tex_index].y;  UVs[v_index+3].y      = UVs[v_index].y;
                quadIndex++;
            }
        }

        public void DrawLineStripUV2(int count, Vector2[] position, Vector2[] corner, Vector2[] corner2, float[] uv_tiles, Color[] c, int tex_index)
        {
            // Like DrawLineStripUV, but the outer edge is given as absolute points in corner2
            // rather than as an offset from position, with only their y negated. The inner edge
            // stays at position minus corner.
            if (quadIndex >= numTotalQuads - count)
            {
                return;
            }
            int v_index;
            float u_size = cur_atlas.right_bottom[tex_index].x - cur_atlas.left_top[tex_index].x;
            for (int i = 0; i < count-1; ++i)
            {
                v_index = quadIndex * 4;
                vertices[v_index+3].x   = corner2[i].x;
                vertices[v_index+3].y   = -corner2[i].y;
                vertices[v_index+2].x   = position[i].x-corner[i].x;
                vertices[v_index+2].y   = -position[i].y+corner[i].y;
                vertices[v_index].x     = corner2[i+1].x;
                vertices[v_index].y     = -corner2[i+1].y;
                vertices[v_index+1].x   = position[i+1].x-corner[i+1].x;
                vertices[v_index+1].y   = -position[i+1].y+corner[i+1].y;
                vertices[v_index].z     = vertices[v_index+1].z = vertices[v_index+2].z = vertices[v_index+3].z = z_offset;
                colors[v_index+2] = colors[v_index+3] = c[i];
                colors[v_index] = colors[v_index+1] = c[i+1];
                // The sign of uv_tiles[i] chooses which end starts at the cell's left edge, and
                // its magnitude sets how far u runs. With u_size 0.25 and left edge 0.25, a value
                // of 0.5 puts u 0.25 at point i and 0.375 at point i+1, while -0.5 puts 0.375 at
                // point i and 0.25 at point i+1. For non-negative values the direction is the
                // reverse of DrawLineStripUV.
                if (uv_tiles[i] >= 0)
                {
                    UVs[v_index+2].x      = cur_atlas.left_top[tex_index].x;    UVs[v_index+3].x      = UVs[v_index+2].x;
                    UVs[v_index].x        = cur_atlas.left_top[tex_index].x + u_size*uv_tiles[i]; UVs[v_index+1].x      = UVs[v_index].x;
                }
                else
                {
                    UVs[v_index+2].x        = cur_atlas.left_top[tex_index].x - u_size*uv_tiles[i]; UVs[v_index+3].x      = UVs[v_index+2].x;
                    UVs[v_index].x          = cur_atlas.left_top[tex_index].x;      UVs[v_index+1].x      = UVs[v_index].x;
                }
                // v is set as in DrawLineStripUV: left_top.y on the corner2 side (slots 0 and 3)
                // and right_bottom.y on the inner side.
                UVs[v_index].y          = cur_atlas.left_top[tex_index].y;      UVs[v_index+1].y      = cur_atlas.right_bottom[tex_index].y;
                UVs[v_index+2].y        = cur_atlas.right_bottom[tex_index].y;  UVs[v_index+3].y      = cur_atlas.left_top[tex_index].y;
                quadIndex++;
            }
        }

        public void DrawLineStripTiled(int count, Vector2[] position, Vector2[] corner, Vector2[] corner2, float[] uv_tiles, Color[] c)
        {
            // Same geometry, colors and capacity rule as DrawLineStripUV2, but u is measured over
            // the whole 0..1 texture instead of an atlas cell. u also continues from segment to
            // segment rather than restarting at each point.
            if (quadIndex >= numTotalQuads - count)
            {
                return;
            }
            int v_index;
            // u_pos is the u at the start of the current segment and is 0 at the first point.
            float u_pos = 0;
            for (int i = 0; i < count - 1; ++i)
            {
                v_index = quadIndex * 4;
                vertices[v_index+3].x   = corner2[i].x;
                vertices[v_index+3].y   = -corner2[i].y;
                vertices[v_index+2].x   = position[i].x-corner[i].x;
                vertices[v_index+2].y   = -position[i].y+corner[i].y;
                vertices[v_index].x     = corner2[i+1].x;
                vertices[v_index].y     = -corner2[i+1].y;
                vertices[v_index+1].x   = position[i+1].x-corner[i+1].x;
                vertices[v_index+1].y   = -position[i+1].y+corner[i+1].y;
                vertices[v_index].z     = vertices[v_index+1].z     = vertices[v_index+2].z     = vertices[v_index+3].z     = z_offset;
                colors[v_index+2] = colors[v_index+3] = c[i];
                colors[v_index] = colors[v_index+1] = c[i+1];
                UVs[v_index+2].x      = u_pos;
                UVs[v_index+3].x      = u_pos;
                UVs[v_index].x        = u_pos + uv_tiles[i];
                UVs[v_index+1].x      = u_pos + uv_tiles[i];
                // After each segment, the next start is reduced modulo 1, which keeps the
                // fractional part and stops u from growing along long strips. For example, tiles
                // of 0.7 and 0.7 give u 0 to 0.7, then 0.7 to 1.4, and the next segment starts at
                // 0.4. The end value within a segment is not wrapped, and a negative uv_tiles can
                // make the C# remainder negative.
                u_pos = (u_pos + uv_tiles[i]) % 1.0f;
                // The corner2 side (slots 0 and 3) gets v 1.0, and the inner side gets v 0.005.
                UVs[v_index].y        = 1.0f;
                UVs[v_index+1].y      = 0.005f;
                UVs[v_index+2].y      = 0.005f;
                UVs[v_index+3].y      = 1.0f;
                quadIndex++;
            }
        }
    }
}

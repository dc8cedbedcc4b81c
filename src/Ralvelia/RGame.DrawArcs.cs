/*
 * Builds textured UI shapes by writing quads straight into the shared mesh buffers: a three-part
 * horizontal bar, eight- or nine-patch frames, and ring arcs. Every method writes at the shared
 * cursor quadIndex, four entries per quad, into the parallel vertices, colors and UVs arrays, then
 * advances the cursor. UVs come from cur_atlas, where left_top and right_bottom give the UV
 * corners of tile tex_index, and all vertices get the current z_offset. Each method first checks
 * that enough quads remain before numTotalQuads. The caller gives positions with y growing the
 * other way from the mesh, so every y is negated as it is written.
 */
namespace Ralvelia
{
    using UnityEngine;

    public partial class RGame
    {
        /// <summary>
        /// Draws a bar of height 2h as three quads: a left cap and a right cap, each w wide, around
        /// a stretched middle section `middle` wide, all centred horizontally on position.x. The
        /// caps use the left and right halves of the tile. The middle quad samples only the tile's
        /// vertical centre line, so it stretches without distorting the caps.
        /// </summary>
        public void DrawQuadBarHorizontal(Vector2 position, float w, float h, float middle, Color c, int tex_index)
        {
            // Moves the anchor to the left edge of the middle section so the whole bar is centred
            // on the original x. For example, x = 100, middle = 40 and w = 8 give x = 80, so the
            // left cap spans 72..80, the middle 80..120 and the right cap 120..128.
            position.x -= middle * 0.5f;
            // The three quads use slots quadIndex to quadIndex + 2, so this requires quadIndex ≤
            // numTotalQuads - 3. If the check fails, nothing is written and quadIndex stays
            // unchanged, so the bar is simply not drawn.
            if (this.quadIndex < (this.numTotalQuads - 2)) {
                // Corner order is 0 = left-bottom, 1 = left-top, 2 = right-top, 3 = right-bottom
                // in mesh space. Every rectangle quad in this file uses the same order, and the UV
                // assignments below depend on it.
                int index = this.quadIndex * 4;
                this.vertices[index].x = position.x - w;
                this.vertices[index + 1].x = position.x - w;
                this.vertices[index + 2].x = position.x;
                this.vertices[index + 3].x = position.x;
                // The bar spans h above and h below the negated y, so h is a half-height.
                this.vertices[index].y = -position.y - h;
                this.vertices[index + 1].y = -position.y + h;
                this.vertices[index + 2].y = -position.y + h;
                this.vertices[index + 3].y = -position.y - h;
                // All four corners share the same depth and colour, so the colour tints the quad
                // evenly.
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                // The left cap maps U from the tile's left edge to its horizontal centre. V runs
                // from right_bottom.y at the bottom corners to left_top.y at the top corners.
                this.UVs[index].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[index + 1].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[index + 3].x = this.UVs[index + 2].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index + 1].y = this.cur_atlas.left_top[tex_index].y;
                // The cursor moves before the next quad's base index is computed. Reordering these
                // two steps would overwrite the quad just written.
                this.quadIndex++;
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x;
                this.vertices[index + 1].x = position.x;
                this.vertices[index + 2].x = position.x + middle;
                this.vertices[index + 3].x = position.x + middle;
                this.vertices[index].y = -position.y - h;
                this.vertices[index + 1].y = -position.y + h;
                this.vertices[index + 2].y = -position.y + h;
                this.vertices[index + 3].y = -position.y - h;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                // All four U values of the middle quad equal the tile's horizontal centre. Each
                // row of the quad therefore has one colour, whatever the value of middle.
                this.UVs[index + 3].x = this.UVs[index + 2].x = this.UVs[index + 1].x = this.UVs[index].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index + 1].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x + middle;
                this.vertices[index + 1].x = position.x + middle;
                this.vertices[index + 2].x = ((position.x + middle) + w);
                this.vertices[index + 3].x = (position.x + middle) + w;
                this.vertices[index].y = -position.y - h;
                this.vertices[index + 1].y = -position.y + h;
                this.vertices[index + 2].y = -position.y + h;
                this.vertices[index + 3].y = -position.y - h;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                // The right cap mirrors the left one and maps U from the tile centre to its right
                // edge. The cap edges therefore meet the middle quad at the same centre column.
                this.UVs[index].x = this.UVs[index + 1].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 2].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index + 1].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
            }
        }
        /// <summary>
        /// Draws a frame around a middle_w × middle_h opening centred on position. It writes eight
        /// quads: four corners of w × h, top and bottom edges of middle_w × h, and left and right
        /// edges of w × middle_h. The centre is left empty. Corners sample one quadrant of the tile
        /// each. Edges collapse to the tile's centre line across their length, so they stretch
        /// without distorting the corners.
        /// </summary>
        public void DrawFrameCenter(Vector2 position, float w, float h, float middle_w, float middle_h, Color c, int tex_index)
        {
            // Shifts position to the opening's top-left in caller space. For example, position
            // (100, 50) with middle_w = 60 and middle_h = 20 becomes (70, 40). Columns then span
            // 60..70, 70..130 and 130..140 in x. In mesh y, the top row spans -40..-30, the middle
            // row -60..-40 and the bottom row -70..-60, centred on -50.
            position.x -= middle_w * 0.5f;
            position.y -= middle_h * 0.5f;
            // Eight quads need slots quadIndex to quadIndex + 7, which this check guarantees. If
            // it fails, no part of the frame is drawn.
            if (this.quadIndex < (this.numTotalQuads - 7)) {
                this.vertices[this.quadIndex * 4].x = position.x - w;
                this.vertices[(this.quadIndex * 4) + 1].x = position.x - w;
                this.vertices[(this.quadIndex * 4) + 2].x = position.x;
                this.vertices[(this.quadIndex * 4) + 3].x = position.x;
                // The top row lies between the negated y and h above it, so it sits outside the
                // opening on the mesh's +y side.
                this.vertices[this.quadIndex * 4].y = -position.y;
                this.vertices[(this.quadIndex * 4) + 1].y = -position.y + h;
                this.vertices[(this.quadIndex * 4) + 2].y = -position.y + h;
                this.vertices[(this.quadIndex * 4) + 3].y = -position.y;
                this.vertices[this.quadIndex * 4].z = this.vertices[(this.quadIndex * 4) + 1].z = this.vertices[(this.quadIndex * 4) + 2].z = this.vertices[(this.quadIndex * 4) + 3].z = this.z_offset;
                this.colors[this.quadIndex * 4] = this.colors[(this.quadIndex * 4) + 1] = this.colors[(this.quadIndex * 4) + 2] = this.colors[(this.quadIndex * 4) + 3] = c;
                // The top-left corner takes the tile's top-left quadrant. U runs from left_top.x
                // to the centre, and V runs from the vertical centre at the bottom corners to
                // left_top.y at the top corners.
                this.UVs[this.quadIndex * 4].x = this.UVs[(this.quadIndex * 4) + 1].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[(this.quadIndex * 4) + 3].x = this.UVs[(this.quadIndex * 4) + 2].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[this.quadIndex * 4].y = this.UVs[(this.quadIndex * 4) + 3].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[(this.quadIndex * 4) + 1].y = this.UVs[(this.quadIndex * 4) + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
                // The top edge spans the opening's width. From here on the index is cached in a
                // local rather than recomputed per line, but the layout is the same.
                int index = this.quadIndex * 4;
                this.vertices[index].x = position.x;
                this.vertices[index + 1].x = position.x;
                this.vertices[index + 2].x = position.x + middle_w;
                this.vertices[index + 3].x = position.x + middle_w;
                this.vertices[index].y = -position.y;
                this.vertices[index + 1].y = -position.y + h;
                this.vertices[index + 2].y = -position.y + h;
                this.vertices[index + 3].y = -position.y;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                // U is fixed at the tile centre, so the top edge repeats one column of the top
                // half of the tile across middle_w.
                this.UVs[index + 3].x = this.UVs[index + 2].x = this.UVs[index + 1].x = this.UVs[index].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
                // The top-right corner starts where the top edge ends and samples the tile's
                // top-right quadrant.
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x + middle_w;
                this.vertices[index + 1].x = position.x + middle_w;
                this.vertices[index + 2].x = (position.x + middle_w) + w;
                this.vertices[index + 3].x = (position.x + middle_w) + w;
                this.vertices[index].y = -position.y;
                this.vertices[index + 1].y = -position.y + h;
                this.vertices[index + 2].y = -position.y + h;
                this.vertices[index + 3].y = -position.y;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 2].x = this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index].x = this.UVs[index + 1].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
                // The left edge fills the opening's height, between the negated y and middle_h
                // below it.
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x - w;
                this.vertices[index + 1].x = position.x - w;
                this.vertices[index + 2].x = position.x;
                this.vertices[index + 3].x = position.x;
                this.vertices[index].y = -position.y - middle_h;
                this.vertices[index + 1].y = -position.y;
                this.vertices[index + 2].y = -position.y;
                this.vertices[index + 3].y = -position.y - middle_h;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index].x = this.UVs[index + 1].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[index + 3].x = this.UVs[index + 2].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                // All four V values are the tile's vertical centre, so the left edge stretches one
                // row of the tile's left half over middle_h.
                this.UVs[index].y = this.UVs[index + 3].y = this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.quadIndex++;
                // The next quad is the right edge, placed directly after the left edge. No quad
                // covers the opening itself.
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x + middle_w;
                this.vertices[index + 1].x = position.x + middle_w;
                this.vertices[index + 2].x = (position.x + middle_w) + w;
                this.vertices[index + 3].x = (position.x + middle_w) + w;
                this.vertices[index].y = -position.y - middle_h;
                this.vertices[index + 1].y = -position.y;
                this.vertices[index + 2].y = -position.y;
                this.vertices[index + 3].y = -position.y - middle_h;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 2].x = this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index].x = this.UVs[index + 1].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.quadIndex++;
                // The bottom row begins; it sits h further in -y beyond the opening.
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x - w;
                this.vertices[index + 1].x = position.x - w;
                this.vertices[index + 2].x = position.x;
                this.vertices[index + 3].x = position.x;
                // The bottom corners of this row are the lowest in mesh space, at middle_h + h
                // below the negated y.
                this.vertices[index].y = ((-position.y - middle_h) - h);
                this.vertices[index + 1].y = -position.y - middle_h;
                this.vertices[index + 2].y = -position.y - middle_h;
                this.vertices[index + 3].y = ((-position.y - middle_h) - h);
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index].x = this.UVs[index + 1].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[index + 3].x = this.UVs[index + 2].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                // The bottom row uses V from the tile's vertical centre down to right_bottom.y,
                // the mirror of the top row.
                this.UVs[index].y = this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.quadIndex++;
                // The bottom edge repeats the centre column of the tile's bottom half across
                // middle_w.
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x;
                this.vertices[index + 1].x = position.x;
                this.vertices[index + 2].x = position.x + middle_w;
                this.vertices[index + 3].x = position.x + middle_w;
                this.vertices[index].y = ((-position.y - middle_h) - h);
                this.vertices[index + 1].y = -position.y - middle_h;
                this.vertices[index + 2].y = -position.y - middle_h;
                this.vertices[index + 3].y = ((-position.y - middle_h) - h);
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 3].x = this.UVs[index + 2].x = this.UVs[index + 1].x = this.UVs[index].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.quadIndex++;
                // The bottom-right corner samples the tile's bottom-right quadrant. It is the last
                // of the eight quads.
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x + middle_w;
                this.vertices[index + 1].x = position.x + middle_w;
                this.vertices[index + 2].x = (position.x + middle_w) + w;
                this.vertices[index + 3].x = (position.x + middle_w) + w;
                this.vertices[index].y = ((-position.y - middle_h) - h);
                this.vertices[index + 1].y = -position.y - middle_h;
                this.vertices[index + 2].y = -position.y - middle_h;
                this.vertices[index + 3].y = ((-position.y - middle_h) - h);
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 2].x = this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index].x = this.UVs[index + 1].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.quadIndex++;
            }
        }

        /// <summary>
        /// Same layout and UV rules as DrawFrameCenter, with one extra quad filling the middle_w ×
        /// middle_h opening, for nine quads in all. Quads are written row by row, left to right, so
        /// the centre is the fifth one written.
        /// </summary>
        public void DrawFrameFullCenter(Vector2 position, float w, float h, float middle_w, float middle_h, Color c, int tex_index)
        {
            position.x -= middle_w * 0.5f;
            position.y -= middle_h * 0.5f;
            // Nine quads need slots quadIndex to quadIndex + 8. This check ensures that, and if it
            // fails nothing is drawn.
            if (this.quadIndex < (this.numTotalQuads - 8)) {
                this.vertices[this.quadIndex * 4].x = position.x - w;
                this.vertices[(this.quadIndex * 4) + 1].x = position.x - w;
                this.vertices[(this.quadIndex * 4) + 2].x = position.x;
                this.vertices[(this.quadIndex * 4) + 3].x = position.x;
                this.vertices[this.quadIndex * 4].y = -position.y;
                this.vertices[(this.quadIndex * 4) + 1].y = -position.y + h;
                this.vertices[(this.quadIndex * 4) + 2].y = -position.y + h;
                this.vertices[(this.quadIndex * 4) + 3].y = -position.y;
                this.vertices[this.quadIndex * 4].z = this.vertices[(this.quadIndex * 4) + 1].z = this.vertices[(this.quadIndex * 4) + 2].z = this.vertices[(this.quadIndex * 4) + 3].z = this.z_offset;
                this.colors[this.quadIndex * 4] = this.colors[(this.quadIndex * 4) + 1] = this.colors[(this.quadIndex * 4) + 2] = this.colors[(this.quadIndex * 4) + 3] = c;
                this.UVs[this.quadIndex * 4].x = this.UVs[(this.quadIndex * 4) + 1].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[(this.quadIndex * 4) + 3].x = this.UVs[(this.quadIndex * 4) + 2].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[this.quadIndex * 4].y = this.UVs[(this.quadIndex * 4) + 3].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[(this.quadIndex * 4) + 1].y = this.UVs[(this.quadIndex * 4) + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
                int index = this.quadIndex * 4;
                this.vertices[index].x = position.x;
                this.vertices[index + 1].x = position.x;
                this.vertices[index + 2].x = position.x + middle_w;
                this.vertices[index + 3].x = position.x + middle_w;
                this.vertices[index].y = -position.y;
                this.vertices[index + 1].y = -position.y + h;
                this.vertices[index + 2].y = -position.y + h;
                this.vertices[index + 3].y = -position.y;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 3].x = this.UVs[index + 2].x = this.UVs[index + 1].x = this.UVs[index].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x + middle_w;
                this.vertices[index + 1].x = position.x + middle_w;
                this.vertices[index + 2].x = (position.x + middle_w) + w;
                this.vertices[index + 3].x = (position.x + middle_w) + w;
                this.vertices[index].y = -position.y;
                this.vertices[index + 1].y = -position.y + h;
                this.vertices[index + 2].y = -position.y + h;
                this.vertices[index + 3].y = -position.y;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 2].x = this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index].x = this.UVs[index + 1].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x - w;
                this.vertices[index + 1].x = position.x - w;
                this.vertices[index + 2].x = position.x;
                this.vertices[index + 3].x = position.x;
                this.vertices[index].y = -position.y - middle_h;
                this.vertices[index + 1].y = -position.y;
                this.vertices[index + 2].y = -position.y;
                this.vertices[index + 3].y = -position.y - middle_h;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index].x = this.UVs[index + 1].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[index + 3].x = this.UVs[index + 2].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.quadIndex++;
                // The centre quad spans the opening exactly, from position.x to position.x +
                // middle_w and from middle_h below the negated y up to it.
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x;
                this.vertices[index + 1].x = position.x;
                this.vertices[index + 2].x = position.x + middle_w;
                this.vertices[index + 3].x = position.x + middle_w;
                this.vertices[index].y = -position.y - middle_h;
                this.vertices[index + 1].y = -position.y;
                this.vertices[index + 2].y = -position.y;
                this.vertices[index + 3].y = -position.y - middle_h;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                // Both U and V collapse to the tile centre at all four corners. The whole centre
                // is filled with the single sample at the middle of the tile, tinted by c.
                this.UVs[index + 3].x = this.UVs[index + 2].x = this.UVs[index + 1].x = this.UVs[index].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                // Because V is also the centre value, the filled centre matches the colour where
                // the four stretched edges meet.
                this.UVs[index].y = this.UVs[index + 3].y = this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.quadIndex++;
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x + middle_w;
                this.vertices[index + 1].x = position.x + middle_w;
                this.vertices[index + 2].x = (position.x + middle_w) + w;
                this.vertices[index + 3].x = (position.x + middle_w) + w;
                this.vertices[index].y = -position.y - middle_h;
                this.vertices[index + 1].y = -position.y;
                this.vertices[index + 2].y = -position.y;
                this.vertices[index + 3].y = -position.y - middle_h;
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 2].x = this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index].x = this.UVs[index + 1].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.quadIndex++;
                // From here the bottom row is identical to DrawFrameCenter's, only shifted one
                // slot later by the extra centre quad.
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x - w;
                this.vertices[index + 1].x = position.x - w;
                this.vertices[index + 2].x = position.x;
                this.vertices[index + 3].x = position.x;
                this.vertices[index].y = ((-position.y - middle_h) - h);
                this.vertices[index + 1].y = -position.y - middle_h;
                this.vertices[index + 2].y = -position.y - middle_h;
                this.vertices[index + 3].y = ((-position.y - middle_h) - h);
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index].x = this.UVs[index + 1].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[index + 3].x = this.UVs[index + 2].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.quadIndex++;
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x;
                this.vertices[index + 1].x = position.x;
                this.vertices[index + 2].x = position.x + middle_w;
                this.vertices[index + 3].x = position.x + middle_w;
                this.vertices[index].y = ((-position.y - middle_h) - h);
                this.vertices[index + 1].y = -position.y - middle_h;
                this.vertices[index + 2].y = -position.y - middle_h;
                this.vertices[index + 3].y = ((-position.y - middle_h) - h);
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 3].x = this.UVs[index + 2].x = this.UVs[index + 1].x = this.UVs[index].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.quadIndex++;
                index = this.quadIndex * 4;
                this.vertices[index].x = position.x + middle_w;
                this.vertices[index + 1].x = position.x + middle_w;
                this.vertices[index + 2].x = (position.x + middle_w) + w;
                this.vertices[index + 3].x = (position.x + middle_w) + w;
                this.vertices[index].y = ((-position.y - middle_h) - h);
                this.vertices[index + 1].y = -position.y - middle_h;
                this.vertices[index + 2].y = -position.y - middle_h;
                this.vertices[index + 3].y = ((-position.y - middle_h) - h);
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                this.UVs[index + 2].x = this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index].x = this.UVs[index + 1].x = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
                this.UVs[index + 1].y = this.UVs[index + 2].y = (this.cur_atlas.left_top[tex_index].y + this.cur_atlas.right_bottom[tex_index].y) * 0.5f;
                this.UVs[index].y = this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.quadIndex++;
            }
        }

        /// <summary>
        /// Draws a ring band of radius ± thickness from angle a1 to a2 in radians, as one quad per
        /// ARC_SEGMENT step. Angles use sine for x and cosine for y, so angle 0 points toward +y in
        /// the mesh, which is smaller caller y. Increasing angles sweep toward +x. Each segment
        /// maps the full tile: U runs along the arc and V runs across the band.
        /// </summary>
        public void DrawArc(Vector2 position, float radius, float a1, float a2, float thickness, Color c, int tex_index)
        {
            float prevAngle;
            float sin;
            float prevSin;
            float cos;
            float prevCos;
            float angle;
            bool done = false;
            int index = 0;
            // thickness is a half-width. For example, radius 50 and thickness 4 give a band from
            // 46 to 54, 8 units wide.
            float innerRadius = radius - thickness;
            float outerRadius = radius + thickness;
            angle = a1;
            sin = Mathf.Sin(angle);
            cos = Mathf.Cos(angle);
            // Requires at least 20 free quads before starting. A long arc can need more than that,
            // which is why the loop checks again on every iteration.
            if (this.quadIndex >= (this.numTotalQuads - 20)) {
                return;
            }
            // Being a do-while, the loop always emits at least one quad. If a1 + ARC_SEGMENT
            // already reaches a2, that single quad spans a1 to a2, even when a2 is below a1.
            do {
                // Stops once the buffer is full. Segments already written stay in the buffer, so
                // the arc is cut short rather than dropped.
                if (this.quadIndex >= this.numTotalQuads) {
                    return;
                }
                prevAngle = angle;
                // The angle is accumulated step by step, and the final step is clamped to a2 so
                // the arc ends exactly there. For example, with a step of 0.25 from 0 to 0.6, the
                // angles go 0.25, 0.5 and then 0.6 clamped, giving three quads with the last one
                // shorter.
                angle = prevAngle + ARC_SEGMENT;
                if (angle >= a2) {
                    angle = a2;
                    done = true;
                }
                // The previous end's sine and cosine become this segment's start. Adjacent
                // segments therefore share exact edge positions, and only one sin/cos pair is
                // computed per step.
                prevSin = sin;
                prevCos = cos;
                sin = Mathf.Sin(angle);
                cos = Mathf.Cos(angle);
                index = this.quadIndex * 4;
                // Corners 3 and 2 are the outer and inner points at the start angle, and 1 and 0
                // the inner and outer points at the end angle. Near angle 0 this gives right-top,
                // right-bottom, left-bottom, left-top for slots 0 to 3. That is the same clockwise
                // order as the rectangle quads.
                this.vertices[index + 3].x = position.x + (prevSin * outerRadius);
                this.vertices[index + 3].y = -position.y + (prevCos * outerRadius);
                this.vertices[index + 2].x = position.x + (prevSin * innerRadius);
                this.vertices[index + 2].y = -position.y + (prevCos * innerRadius);
                this.vertices[index + 1].x = position.x + (sin * innerRadius);
                this.vertices[index + 1].y = -position.y + (cos * innerRadius);
                this.vertices[index].x = position.x + (sin * outerRadius);
                this.vertices[index].y = -position.y + (cos * outerRadius);
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                // U runs from right_bottom.x at the start edge to left_top.x at the end edge. V
                // runs from left_top.y on the inner radius to right_bottom.y on the outer radius.
                // Each segment therefore shows the whole tile, repeated along the arc.
                this.UVs[index].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[index + 1].x = this.cur_atlas.left_top[tex_index].x;
                this.UVs[index + 2].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                this.UVs[index + 2].y = this.cur_atlas.left_top[tex_index].y;
                this.UVs[index + 3].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index + 1].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
            }
            while (!done);
        }
        /// <summary>
        /// Draws ARC360_SEGMENTS consecutive ring segments starting at angle 0, with the same
        /// geometry and corner order as DrawArc. The texture mapping differs in two ways. U is
        /// fixed at the tile's horizontal centre, so nothing repeats along the ring. The radial V
        /// direction is the reverse of DrawArc's: left_top.y is on the outer radius.
        /// </summary>
        public void DrawArc360Inverted(Vector2 position, float radius, float thickness, Color c, int tex_index)
        {
            float sin;
            float prevSin;
            float cos;
            float prevCos;
            float angle;
            int index = 0;
            float innerRadius = radius - thickness;
            float outerRadius = radius + thickness;
            angle = 0f;
            sin = Mathf.Sin(angle);
            cos = Mathf.Cos(angle);
            // Reserves all ARC360_SEGMENTS quads up front. The loop has no further bounds check
            // and always writes that many quads once it passes this check.
            if (this.quadIndex >= (this.numTotalQuads - ARC360_SEGMENTS)) {
                return;
            }
            // Computed once because every corner of every segment uses the same U.
            float uvCenterX = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
            int segment = 0;
            while (segment < ARC360_SEGMENTS) {
                prevSin = sin;
                prevCos = cos;
                // Each angle is computed from the segment number times the fixed step, not by
                // repeated addition. Rounding therefore does not build up from one segment to the
                // next.
                angle = (segment + 1) * 0.19634955f;
                sin = Mathf.Sin(angle);
                cos = Mathf.Cos(angle);
                index = this.quadIndex * 4;
                this.vertices[index + 3].x = position.x + (prevSin * outerRadius);
                this.vertices[index + 3].y = -position.y + (prevCos * outerRadius);
                this.vertices[index + 2].x = position.x + (prevSin * innerRadius);
                this.vertices[index + 2].y = -position.y + (prevCos * innerRadius);
                this.vertices[index + 1].x = position.x + (sin * innerRadius);
                this.vertices[index + 1].y = -position.y + (cos * innerRadius);
                this.vertices[index].x = position.x + (sin * outerRadius);
                this.vertices[index].y = -position.y + (cos * outerRadius);
                this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                // With U the same at all corners, the band shows one column of the tile, read
                // across the ring's width.
                this.UVs[index].x = uvCenterX;
                this.UVs[index + 1].x = uvCenterX;
                this.UVs[index + 2].x = uvCenterX;
                this.UVs[index + 3].x = uvCenterX;
                // Outer corners 0 and 3 take left_top.y and inner corners 1 and 2 take
                // right_bottom.y. This is the opposite radial direction from DrawArc.
                this.UVs[index].y = this.cur_atlas.left_top[tex_index].y;
                this.UVs[index + 1].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index + 2].y = this.cur_atlas.right_bottom[tex_index].y;
                this.UVs[index + 3].y = this.cur_atlas.left_top[tex_index].y;
                this.quadIndex++;
                segment++;
            }
        }
        /// <summary>
        /// Draws a dashed ring of the same band geometry, rotated by rot_offset radians. The ring
        /// is divided into ARC360_SEGMENTS steps and only the even-numbered steps are filled, so
        /// filled and empty steps alternate. With N steps, the number of quads written is N / 2
        /// rounded up.
        /// </summary>
        public void DrawArc360Segments(Vector2 position, float radius, float thickness, float rot_offset, Color c, int tex_index)
        {
            float sin;
            float prevSin;
            float cos;
            float prevCos;
            float angle;
            int index = 0;
            float innerRadius = radius - thickness;
            float outerRadius = radius + thickness;
            // The starting sine and cosine come from rot_offset, so the first filled segment
            // begins at the offset angle.
            angle = rot_offset;
            sin = Mathf.Sin(angle);
            cos = Mathf.Cos(angle);
            // Reserves the full ARC360_SEGMENTS quads even though only the even steps are written,
            // so the write never passes numTotalQuads.
            if (this.quadIndex >= (this.numTotalQuads - ARC360_SEGMENTS)) {
                return;
            }
            float uvCenterX = (this.cur_atlas.left_top[tex_index].x + this.cur_atlas.right_bottom[tex_index].x) * 0.5f;
            int segment = 0;
            while (segment < ARC360_SEGMENTS) {
                prevSin = sin;
                prevCos = cos;
                // The angle comes from the segment number plus rot_offset. A skipped step still
                // advances prevSin and prevCos, so the next filled segment starts one step after
                // the previous one ended.
                angle = ((segment + 1) * 0.19634955f) + rot_offset;
                sin = Mathf.Sin(angle);
                cos = Mathf.Cos(angle);
                // Only even steps write a quad and move the cursor. On odd steps just the angle
                // advances, which leaves a gap one step wide.
                if ((segment % 2) == 0) {
                    index = this.quadIndex * 4;
                    this.vertices[index + 3].x = position.x + (prevSin * outerRadius);
                    this.vertices[index + 3].y = -position.y + (prevCos * outerRadius);
                    this.vertices[index + 2].x = position.x + (prevSin * innerRadius);
                    this.vertices[index + 2].y = -position.y + (prevCos * innerRadius);
                    this.vertices[index + 1].x = position.x + (sin * innerRadius);
                    this.vertices[index + 1].y = -position.y + (cos * innerRadius);
                    this.vertices[index].x = position.x + (sin * outerRadius);
                    this.vertices[index].y = -position.y + (cos * outerRadius);
                    this.vertices[index].z = this.vertices[index + 1].z = this.vertices[index + 2].z = this.vertices[index + 3].z = this.z_offset;
                    this.colors[index] = this.colors[index + 1] = this.colors[index + 2] = this.colors[index + 3] = c;
                    // U runs along the segment as in DrawArc, and V runs across the band as in
                    // DrawArc360Inverted, with left_top.y on the outer radius.
                    this.UVs[index].x = this.cur_atlas.left_top[tex_index].x;
                    this.UVs[index + 1].x = this.cur_atlas.left_top[tex_index].x;
                    this.UVs[index + 2].x = this.cur_atlas.right_bottom[tex_index].x;
                    this.UVs[index + 3].x = this.cur_atlas.right_bottom[tex_index].x;
                    this.UVs[index].y = this.cur_atlas.left_top[tex_index].y;
                    this.UVs[index + 1].y = this.cur_atlas.right_bottom[tex_index].y;
                    this.UVs[index + 2].y = this.cur_atlas.right_bottom[tex_index].y;
                    this.UVs[index + 3].y = this.cur_atlas.left_top[tex_index].y;
                    this.quadIndex++;
                }
                // The segment counter advances on every step, filled or not, which keeps the dash
                // spacing even around the ring.
                segment++;
            }
        }
    }
}

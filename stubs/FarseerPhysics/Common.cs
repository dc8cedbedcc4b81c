// Replacement for the FarseerPhysics library (not available here): vertex lists and the
// two-slot array used by contact manifolds.
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Common {
    /// <summary>
    /// Polygon outline in body coordinates, one entry per corner (not closed).
    /// </summary>
    public class Vertices : List<FVector2> {
        public Vertices() {
        }

        public Vertices(IEnumerable<FVector2> vertices) : base(vertices) {
        }

        /// <summary>
        /// Multiplies every vertex by value, per axis, about the body origin.
        /// </summary>
        public void Scale(ref FVector2 value) {
            for (int i = 0; i < Count; i++)
                this[i] = new FVector2(this[i].X * value.X, this[i].Y * value.Y);
        }

        /// <summary>
        /// Signed area: positive when the corners run counter-clockwise.
        /// </summary>
        public float GetSignedArea() {
            float area = 0;
            for (int i = 0; i < Count; i++) {
                FVector2 a = this[i], b = this[(i + 1) % Count];
                area += a.X * b.Y - a.Y * b.X;
            }
            return area / 2;
        }
    }

    public struct FixedArray2<T> {
        public T Value0;
        public T Value1;

        public T this[int index] {
            get { return index == 0 ? Value0 : Value1; }
            set {
                if (index == 0)
                    Value0 = value;
                else
                    Value1 = value;
            }
        }
    }
}

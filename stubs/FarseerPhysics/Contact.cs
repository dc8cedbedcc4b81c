// Replacement for the FarseerPhysics library (not available here): contacts, the narrow phase
// that finds them, and the library's joint/controller base types named by the vendored files.
using System;
using FarseerPhysics.Collision;
using FarseerPhysics.Common;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics.Contacts {
    /// <summary>
    /// Two fixtures whose shapes overlap. It lives from the step they start touching to the step
    /// they separate.
    /// </summary>
    public class Contact {
        public Fixture FixtureA;
        public Fixture FixtureB;
        public Manifold Manifold;
        /// <summary>False when an OnCollision handler refused the contact: it then gets no response.</summary>
        public bool Enabled = true;

        internal FVector2 normal;
        internal FixedArray2<FVector2> points;
        internal FixedArray2<float> depths;
        internal FixedArray2<float> impulses;   // normal impulses summed over the step's sub-steps
        internal bool touching, is_new, reported;

        public Contact(Fixture a, Fixture b) {
            FixtureA = a;
            FixtureB = b;
            is_new = true;
        }

        /// <summary>
        /// The world normal (pointing from FixtureA to FixtureB) and the world contact points.
        /// </summary>
        public void GetWorldManifold(out FVector2 normal, out FixedArray2<FVector2> points) {
            normal = this.normal;
            points = this.points;
        }

        /// <summary>
        /// Recomputes normal, points and depths from the fixtures' world shapes; true if they touch.
        /// </summary>
        internal bool Evaluate() {
            Fixture a = FixtureA, b = FixtureB;
            bool ca = a.Shape is Collision.Shapes.CircleShape;
            bool cb = b.Shape is Collision.Shapes.CircleShape;
            Manifold.PointCount = 0;
            if (ca && cb)
                touching = CircleCircle(a.center, a.radius, b.center, b.radius);
            else if (cb)
                touching = PolygonCircle(a.verts, b.center, b.radius, false);
            else if (ca)
                touching = PolygonCircle(b.verts, a.center, a.radius, true);
            else
                touching = PolygonPolygon(a.verts, b.verts);
            return touching;
        }

        void AddPoint(FVector2 p, float depth) {
            points[Manifold.PointCount] = p;
            depths[Manifold.PointCount] = depth;
            Manifold.Points[Manifold.PointCount] = new ManifoldPoint();
            Manifold.PointCount++;
        }

        bool CircleCircle(FVector2 pa, float ra, FVector2 pb, float rb) {
            FVector2 d = pb - pa;
            float dist = d.Length();
            if (dist > ra + rb)
                return false;
            normal = dist > 1e-6f ? d / dist : FVector2.UnitY;
            AddPoint(pa + normal * (ra - (ra + rb - dist) / 2), ra + rb - dist);
            return true;
        }

        static FVector2 FaceNormal(FVector2[] v, int i) {
            FVector2 e = v[(i + 1) % v.Length] - v[i];
            FVector2 n = new FVector2(e.Y, -e.X);
            n.Normalize();
            return n;
        }

        /// <summary>
        /// Polygon (or 2-corner edge) against a circle; flip when the circle is FixtureA.
        /// </summary>
        bool PolygonCircle(FVector2[] v, FVector2 c, float r, bool flip) {
            float best_sep = float.MinValue;
            FVector2 best_n = FVector2.UnitY;
            for (int i = 0; i < v.Length; i++) {
                FVector2 n = FaceNormal(v, i);
                float sep = FVector2.Dot(n, c - v[i]);
                if (n != FVector2.Zero && sep > best_sep) {
                    best_sep = sep;
                    best_n = n;
                }
            }
            if (best_sep > r)
                return false;
            if (v.Length >= 3 && best_sep <= 0) {
                // Centre inside the polygon: push out through the nearest face.
                normal = flip ? -best_n : best_n;
                AddPoint(c - best_n * r, r - best_sep);
                return true;
            }
            FVector2 q = v[0];
            float q_dist = float.MaxValue;
            for (int i = 0; i < v.Length; i++) {
                FVector2 p1 = v[i], e = v[(i + 1) % v.Length] - p1;
                float len2 = e.LengthSquared();
                float t = len2 > 0 ? Math.Max(0, Math.Min(1, FVector2.Dot(c - p1, e) / len2)) : 0;
                FVector2 p = p1 + e * t;
                float d2 = (c - p).LengthSquared();
                if (d2 < q_dist) {
                    q_dist = d2;
                    q = p;
                }
            }
            float dist = (float)Math.Sqrt(q_dist);
            if (dist > r)
                return false;
            FVector2 nrm = dist > 1e-6f ? (c - q) / dist : best_n;
            normal = flip ? -nrm : nrm;
            AddPoint(q, r - dist);
            return true;
        }

        /// <summary>
        /// Largest separation of b's corners from one of a's faces (negative when overlapping).
        /// </summary>
        static float MaxSeparation(FVector2[] a, FVector2[] b, out int face) {
            float best = float.MinValue;
            face = 0;
            for (int i = 0; i < a.Length; i++) {
                FVector2 n = FaceNormal(a, i);
                if (n == FVector2.Zero)
                    continue;
                float sep = float.MaxValue;
                foreach (FVector2 p in b)
                    sep = Math.Min(sep, FVector2.Dot(n, p - a[i]));
                if (sep > best) {
                    best = sep;
                    face = i;
                }
            }
            return best;
        }

        /// <summary>
        /// Separating axis test; on overlap the incident edge is clipped to the reference face.
        /// </summary>
        bool PolygonPolygon(FVector2[] a, FVector2[] b) {
            int face_a, face_b;
            float sep_a = MaxSeparation(a, b, out face_a);
            if (sep_a > 0)
                return false;
            float sep_b = MaxSeparation(b, a, out face_b);
            if (sep_b > 0)
                return false;
            bool flip = sep_b > 0.98f * sep_a + 0.001f;
            FVector2[] rf = flip ? b : a, inc = flip ? a : b;
            int face = flip ? face_b : face_a;
            FVector2 n = FaceNormal(rf, face);
            FVector2 v1 = rf[face], v2 = rf[(face + 1) % rf.Length];
            int ie = 0;
            float min_dot = float.MaxValue;
            for (int i = 0; i < inc.Length; i++) {
                float d = FVector2.Dot(FaceNormal(inc, i), n);
                if (d < min_dot) {
                    min_dot = d;
                    ie = i;
                }
            }
            FVector2 i1 = inc[ie], i2 = inc[(ie + 1) % inc.Length];
            FVector2 t = v2 - v1;
            t.Normalize();
            float lo = FVector2.Dot(t, v1), hi = FVector2.Dot(t, v2);
            float s1 = FVector2.Dot(t, i1), s2 = FVector2.Dot(t, i2);
            normal = flip ? -n : n;
            for (int k = 0; k < 2 && Math.Max(lo, Math.Min(s1, s2)) <= Math.Min(hi, Math.Max(s1, s2)); k++) {
                // Keep the part of the incident edge that lies over the reference face.
                float target = k == 0 ? Math.Max(lo, Math.Min(s1, s2)) : Math.Min(hi, Math.Max(s1, s2));
                FVector2 p = s1 == s2 ? i1 : i1 + (i2 - i1) * ((target - s1) / (s2 - s1));
                float sep = FVector2.Dot(n, p - v1);
                if (sep <= 0 && (k == 0 || Manifold.PointCount == 0 || (p - points[0]).LengthSquared() > 1e-8f))
                    AddPoint(p, -sep);
            }
            if (Manifold.PointCount == 0) {
                // Corner touching outside the clipped span: use the deepest incident corner.
                FVector2 p = FVector2.Dot(n, i1 - v1) < FVector2.Dot(n, i2 - v1) ? i1 : i2;
                AddPoint(p, Math.Max(0, -FVector2.Dot(n, p - v1)));
            }
            return true;
        }
    }

    /// <summary>
    /// Named by the vendored PostSolveDelegate; this solver keeps its per-contact data in Contact.
    /// </summary>
    public sealed class ContactVelocityConstraint {
    }
}

namespace FarseerPhysics.Dynamics.Joints {
    /// <summary>
    /// Base of the library's joints, named by the vendored JointDelegate; the game uses no joints.
    /// </summary>
    public abstract class FarseerJoint {
    }
}

namespace FarseerPhysics.Controllers {
    /// <summary>
    /// Base of the library's controllers, named by the vendored ControllerDelegate; the game uses none.
    /// </summary>
    public abstract class Controller {
    }
}

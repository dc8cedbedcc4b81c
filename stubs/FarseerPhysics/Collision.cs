// Replacement for the FarseerPhysics library (not available here): bounding boxes, contact
// manifolds and the collision shapes (circle, convex polygon, edge) with their mass.
using System;
using FarseerPhysics.Common;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Collision {
    /// <summary>
    /// Axis-aligned box in world coordinates, used by the broad phase.
    /// </summary>
    public struct AABB {
        public FVector2 LowerBound;
        public FVector2 UpperBound;

        public static bool TestOverlap(ref AABB a, ref AABB b) {
            return a.LowerBound.X <= b.UpperBound.X && b.LowerBound.X <= a.UpperBound.X
                && a.LowerBound.Y <= b.UpperBound.Y && b.LowerBound.Y <= a.UpperBound.Y;
        }
    }

    public struct ManifoldPoint {
        /// <summary>Impulse the solver applied along the contact normal in the last step.</summary>
        public float NormalImpulse;
    }

    public struct Manifold {
        public FixedArray2<ManifoldPoint> Points;
        public int PointCount;
    }
}

namespace FarseerPhysics.Collision.Shapes {
    public abstract class Shape {
        public float Density;

        /// <summary>
        /// Mass and rotational inertia about the body origin.
        /// </summary>
        internal abstract void ComputeMass(out float mass, out float inertia);
    }

    public class CircleShape : Shape {
        public float Radius;

        public CircleShape(float radius, float density) {
            Radius = radius;
            Density = density;
        }

        internal override void ComputeMass(out float mass, out float inertia) {
            mass = Density * (float)Math.PI * Radius * Radius;
            inertia = mass * Radius * Radius / 2;
        }
    }

    /// <summary>
    /// Convex polygon; its Vertices may be rescaled in place, the collision uses them as they are.
    /// </summary>
    public class PolygonShape : Shape {
        public Vertices Vertices;

        public PolygonShape(Vertices vertices, float density) {
            Vertices = vertices;
            Density = density;
        }

        internal override void ComputeMass(out float mass, out float inertia) {
            mass = 0;
            inertia = 0;
            for (int i = 0; i < Vertices.Count; i++) {
                FVector2 a = Vertices[i], b = Vertices[(i + 1) % Vertices.Count];
                float cross = a.X * b.Y - a.Y * b.X;
                mass += Density * cross / 2;
                inertia += Density * cross / 12 * (FVector2.Dot(a, a) + FVector2.Dot(a, b) + FVector2.Dot(b, b));
            }
        }
    }

    /// <summary>
    /// Two-sided line segment with no mass, for level geometry on static bodies.
    /// </summary>
    public class EdgeShape : Shape {
        public FVector2 Vertex1;
        public FVector2 Vertex2;

        public EdgeShape(FVector2 start, FVector2 end) {
            Vertex1 = start;
            Vertex2 = end;
        }

        internal override void ComputeMass(out float mass, out float inertia) {
            mass = 0;
            inertia = 0;
        }
    }
}

// Replacement for the FarseerPhysics library (not available here): rigid bodies, their fixtures,
// collision categories and the factories that make them.
using System;
using System.Collections.Generic;
using FarseerPhysics.Collision;
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics.Contacts;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics {
    /// <summary>
    /// Collision bits: a fixture is in CollisionCategories and touches fixtures whose categories
    /// are in its CollidesWith (checked both ways).
    /// </summary>
    [Flags]
    public enum Category {
        None = 0,
        All = int.MaxValue,
        Cat1 = 1, Cat2 = 1 << 1, Cat3 = 1 << 2, Cat4 = 1 << 3, Cat5 = 1 << 4, Cat6 = 1 << 5,
        Cat7 = 1 << 6, Cat8 = 1 << 7, Cat9 = 1 << 8, Cat10 = 1 << 9, Cat11 = 1 << 10, Cat12 = 1 << 11,
        Cat13 = 1 << 12, Cat14 = 1 << 13, Cat15 = 1 << 14, Cat16 = 1 << 15, Cat17 = 1 << 16,
        Cat18 = 1 << 17, Cat19 = 1 << 18, Cat20 = 1 << 19, Cat21 = 1 << 20, Cat22 = 1 << 21,
        Cat23 = 1 << 22, Cat24 = 1 << 23, Cat25 = 1 << 24, Cat26 = 1 << 25, Cat27 = 1 << 26,
        Cat28 = 1 << 27, Cat29 = 1 << 28, Cat30 = 1 << 29, Cat31 = 1 << 30,
    }

    /// <summary>
    /// Called after the solver for every touching contact, once per step; the contact's
    /// Manifold then holds the impulses applied.
    /// </summary>
    public delegate void AfterCollisionEventHandler(Fixture fixtureA, Fixture fixtureB, Contact contact);

    public class Fixture {
        public Body Body;
        public Shape Shape;
        public object UserData;
        public float Friction = 0.2f;
        public float Restitution;
        /// <summary>Sensors report OnCollision but are not pushed apart.</summary>
        public bool IsSensor;
        public Category CollisionCategories = Category.Cat1;
        public Category CollidesWith = Category.All;
        /// <summary>A body whose fixtures all ignore every category is left out of the sub-step count that keeps fast bodies from passing through thin ones.</summary>
        public Category IgnoreCCDWith;
        /// <summary>Called with (this, other, contact) when a contact begins; false disables it until the two separate.</summary>
        public OnCollisionEventHandler OnCollision;
        public AfterCollisionEventHandler AfterCollision;

        // World-space form of the shape, refreshed each sub-step.
        internal FVector2[] verts = new FVector2[0];
        internal FVector2 center;
        internal float radius;
        internal AABB aabb;
        internal readonly int id = next_id++;
        static int next_id;

        public Fixture(Body body, Shape shape) {
            Body = body;
            Shape = shape;
            body.FixtureList.Add(this);
            body.ResetMass();
        }

        internal void UpdateWorldShape() {
            FVector2 p = Body.Position;
            float c = (float)Math.Cos(Body.Rotation), s = (float)Math.Sin(Body.Rotation);
            CircleShape circle = Shape as CircleShape;
            if (circle != null) {
                center = p;
                radius = circle.Radius;
                aabb.LowerBound = new FVector2(p.X - radius, p.Y - radius);
                aabb.UpperBound = new FVector2(p.X + radius, p.Y + radius);
                return;
            }
            EdgeShape edge = Shape as EdgeShape;
            IList<FVector2> local = edge != null ? new[] { edge.Vertex1, edge.Vertex2 } : ((PolygonShape)Shape).Vertices;
            if (verts.Length != local.Count)
                verts = new FVector2[local.Count];
            aabb.LowerBound = new FVector2(float.MaxValue, float.MaxValue);
            aabb.UpperBound = new FVector2(float.MinValue, float.MinValue);
            for (int i = 0; i < verts.Length; i++) {
                FVector2 v = local[i];
                verts[i] = new FVector2(p.X + c * v.X - s * v.Y, p.Y + s * v.X + c * v.Y);
                aabb.LowerBound = new FVector2(Math.Min(aabb.LowerBound.X, verts[i].X), Math.Min(aabb.LowerBound.Y, verts[i].Y));
                aabb.UpperBound = new FVector2(Math.Max(aabb.UpperBound.X, verts[i].X), Math.Max(aabb.UpperBound.Y, verts[i].Y));
            }
        }

        internal bool ShouldCollide(Fixture other) {
            return (CollisionCategories & other.CollidesWith) != 0 && (other.CollisionCategories & CollidesWith) != 0;
        }
    }

    /// <summary>
    /// A rigid body. Its origin is also its centre of mass (all the shapes the game attaches are
    /// centred on it).
    /// </summary>
    public class Body {
        public List<Fixture> FixtureList = new List<Fixture>();
        public FVector2 Position;
        public float Rotation;
        public FVector2 LinearVelocity;
        public float AngularVelocity;
        public float LinearDamping;
        public float AngularDamping;
        public float GravityScale = 1;
        public bool Enabled = true;

        internal World world;
        internal FVector2 force;
        internal float mass, inv_mass, inv_inertia;
        BodyType body_type = BodyType.Static;
        bool fixed_rotation;

        public Body(World world, FVector2 position) {
            this.world = world;
            Position = position;
            world.BodyList.Add(this);
        }

        public BodyType BodyType {
            get { return body_type; }
            set {
                body_type = value;
                if (value == BodyType.Static) {
                    LinearVelocity = FVector2.Zero;
                    AngularVelocity = 0;
                }
                ResetMass();
            }
        }

        public bool FixedRotation {
            get { return fixed_rotation; }
            set {
                fixed_rotation = value;
                if (value)
                    AngularVelocity = 0;
                ResetMass();
            }
        }

        /// <summary>Sum of the fixtures' density times area; 0 unless the body is dynamic.</summary>
        public float Mass { get { return mass; } }

        public float Friction {
            set {
                foreach (Fixture f in FixtureList)
                    f.Friction = value;
            }
        }

        public float Restitution {
            set {
                foreach (Fixture f in FixtureList)
                    f.Restitution = value;
            }
        }

        public void ApplyForce(FVector2 force) {
            if (body_type == BodyType.Dynamic)
                this.force += force;
        }

        public void ApplyLinearImpulse(FVector2 impulse) {
            if (body_type == BodyType.Dynamic)
                LinearVelocity += impulse * inv_mass;
        }

        public void ApplyAngularImpulse(float impulse) {
            if (body_type == BodyType.Dynamic)
                AngularVelocity += impulse * inv_inertia;
        }

        internal void ResetMass() {
            mass = inv_mass = inv_inertia = 0;
            if (body_type != BodyType.Dynamic)
                return;
            float inertia = 0;
            foreach (Fixture f in FixtureList) {
                float m, i;
                f.Shape.ComputeMass(out m, out i);
                mass += m;
                inertia += i;
            }
            // A dynamic body always moves: with no area it weighs one unit and does not turn.
            if (mass <= 0) {
                mass = 1;
                inertia = 0;
            }
            inv_mass = 1 / mass;
            inv_inertia = inertia > 0 && !fixed_rotation ? 1 / inertia : 0;
        }
    }
}

namespace FarseerPhysics.Factories {
    using FarseerPhysics.Dynamics;

    public static class BodyFactory {
        /// <summary>A new static body; set BodyType to make it move.</summary>
        public static Body CreateBody(World world, FVector2 position = default(FVector2)) {
            return new Body(world, position);
        }
    }

    public static class FixtureFactory {
        public static Fixture AttachCircle(float radius, float density, Body body) {
            return new Fixture(body, new CircleShape(radius, density));
        }

        /// <summary>An ellipse approximated by a polygon of the given number of corners.</summary>
        public static Fixture AttachEllipse(float xRadius, float yRadius, int edges, float density, Body body) {
            Vertices vs = new Vertices();
            for (int i = 0; i < edges; i++) {
                double a = 2 * Math.PI * i / edges;
                vs.Add(new FVector2(xRadius * (float)Math.Cos(a), yRadius * (float)Math.Sin(a)));
            }
            return AttachPolygon(vs, density, body);
        }

        /// <summary>A convex polygon; its corners may come in either winding.</summary>
        public static Fixture AttachPolygon(Vertices vertices, float density, Body body) {
            Vertices vs = new Vertices(vertices);
            if (vs.GetSignedArea() < 0)
                vs.Reverse();
            return new Fixture(body, new PolygonShape(vs, density));
        }

        public static Fixture AttachRectangle(float width, float height, float density, FVector2 offset, Body body) {
            Vertices vs = new Vertices();
            vs.Add(offset + new FVector2(-width / 2, -height / 2));
            vs.Add(offset + new FVector2(width / 2, -height / 2));
            vs.Add(offset + new FVector2(width / 2, height / 2));
            vs.Add(offset + new FVector2(-width / 2, height / 2));
            return AttachPolygon(vs, density, body);
        }

        /// <summary>A line segment from start to end, in body coordinates.</summary>
        public static Fixture AttachEdge(FVector2 start, FVector2 end, Body body) {
            return new Fixture(body, new EdgeShape(start, end));
        }
    }
}

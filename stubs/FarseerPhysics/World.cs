// Replacement for the FarseerPhysics library (not available here): the world that steps the
// bodies (fixed step, sequential impulses, no sleeping) and reports their contacts.
using System;
using System.Collections.Generic;
using FarseerPhysics.Collision;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics.Contacts;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics {
    /// <summary>
    /// Advances every enabled body with a plain fixed-step solver: gravity and damping, a
    /// sort-and-sweep search for contacts, eight velocity iterations of sequential impulses, then
    /// one positional push per contact point, splitting the step into up to 16 equal sub-steps when
    /// a fast body would travel more than half its smallest box side. Farseer itself works
    /// otherwise, with a dynamic-tree broad phase, islands that can sleep, and time-of-impact
    /// solving for fast bodies instead of splitting the step.
    /// </summary>
    public class World {
        const int VELOCITY_ITERATIONS = 8;
        const int MAX_SUB_STEPS = 16;
        const float SLOP = 0.01f;            // allowed overlap, so resting contacts stay touching
        const float CORRECTION = 0.4f;       // share of the remaining overlap removed each step
        const float BOUNCE_SPEED = 1f;       // slower approaches do not bounce

        public FVector2 Gravity;
        public List<Body> BodyList = new List<Body>();

        List<Contact> contacts = new List<Contact>();
        Dictionary<(Fixture, Fixture), Contact> contact_map = new Dictionary<(Fixture, Fixture), Contact>();

        struct SolverPoint {
            public Contact c;
            public int i;
            public FVector2 ra, rb;
            public float normal_mass, tangent_mass, bias, pn, pt;
        }

        public World(FVector2 gravity) {
            Gravity = gravity;
        }

        /// <summary>
        /// Takes the body out of the world at once; it is safe inside collision handlers.
        /// </summary>
        public void RemoveBody(Body body) {
            if (body.world != this)
                return;
            // Here the body leaves BodyList at once, and its contacts lapse only when the next
            // sub-step no longer finds its fixtures; Farseer instead queues the body and removes
            // it, together with its contacts and joints, when the next Step begins.
            BodyList.Remove(body);
            body.world = null;
        }

        bool Live(Body b) {
            return b.world == this && b.Enabled;
        }

        /// <summary>
        /// Advances the world by dt seconds. Fast bodies split the step so they cannot pass through
        /// thin geometry; AfterCollision is reported once per step for every solved contact.
        /// </summary>
        public void Step(float dt) {
            if (dt <= 0)
                return;
            float travel = 0;
            foreach (Body b in BodyList) {
                if (!b.Enabled || b.BodyType == BodyType.Static || b.FixtureList.TrueForAll(f => f.IgnoreCCDWith == Category.All))
                    continue;
                float size = float.MaxValue;
                foreach (Fixture f in b.FixtureList) {
                    f.UpdateWorldShape();
                    size = Math.Min(size, Math.Min(f.aabb.UpperBound.X - f.aabb.LowerBound.X, f.aabb.UpperBound.Y - f.aabb.LowerBound.Y) / 2);
                }
                travel = Math.Max(travel, b.LinearVelocity.Length() * dt / Math.Max(size, 0.05f));
            }
            int steps = Math.Min(MAX_SUB_STEPS, Math.Max(1, (int)Math.Ceiling(travel)));
            List<Contact> solved = new List<Contact>();
            // A refused contact is not touching: its handlers are asked again each step while the shapes overlap.
            foreach (Contact c in contacts) {
                if (!c.Enabled) {
                    c.Enabled = true;
                    c.is_new = true;
                }
            }
            for (int s = 0; s < steps; s++)
                SubStep(dt / steps, solved);
            foreach (Body b in BodyList)
                b.force = FVector2.Zero;
            foreach (Contact c in solved) {
                c.reported = false;
                // Impulses are summed over the sub-steps, so they do not depend on how the step was split.
                for (int i = 0; i < c.Manifold.PointCount; i++)
                    c.Manifold.Points[i] = new ManifoldPoint { NormalImpulse = c.impulses[i] };
                Fixture a = c.FixtureA, b = c.FixtureB;
                if (a.AfterCollision != null && Live(a.Body) && Live(b.Body))
                    a.AfterCollision(a, b, c);
                if (b.AfterCollision != null && Live(a.Body) && Live(b.Body))
                    b.AfterCollision(b, a, c);
            }
        }

        void SubStep(float h, List<Contact> solved) {
            Body[] bodies = BodyList.ToArray();
            List<Fixture> fixtures = new List<Fixture>();
            foreach (Body b in bodies) {
                if (!b.Enabled)
                    continue;
                if (b.BodyType == BodyType.Dynamic) {
                    b.LinearVelocity += (Gravity * b.GravityScale + b.force * b.inv_mass) * h;
                    b.LinearVelocity *= 1 / (1 + h * b.LinearDamping);
                    b.AngularVelocity *= 1 / (1 + h * b.AngularDamping);
                }
                foreach (Fixture f in b.FixtureList) {
                    f.UpdateWorldShape();
                    fixtures.Add(f);
                }
            }
            FindContacts(fixtures);

            // Newly touching pairs: either handler may refuse the contact for this step.
            foreach (Contact c in contacts.ToArray()) {
                if (!c.is_new)
                    continue;
                c.is_new = false;
                Fixture a = c.FixtureA, b = c.FixtureB;
                if (a.OnCollision != null && Live(a.Body) && Live(b.Body))
                    c.Enabled &= a.OnCollision(a, b, c);
                if (b.OnCollision != null && Live(a.Body) && Live(b.Body))
                    c.Enabled &= b.OnCollision(b, a, c);
            }

            List<SolverPoint> points = new List<SolverPoint>();
            foreach (Contact c in contacts) {
                Fixture fa = c.FixtureA, fb = c.FixtureB;
                if (!c.Enabled || fa.IsSensor || fb.IsSensor || !Live(fa.Body) || !Live(fb.Body))
                    continue;
                Body a = fa.Body, b = fb.Body;
                FVector2 n = c.normal, t = new FVector2(n.Y, -n.X);
                for (int i = 0; i < c.Manifold.PointCount; i++) {
                    SolverPoint sp = new SolverPoint();
                    sp.c = c;
                    sp.i = i;
                    sp.ra = c.points[i] - a.Position;
                    sp.rb = c.points[i] - b.Position;
                    sp.normal_mass = 1 / EffectiveMass(a, b, sp.ra, sp.rb, n);
                    sp.tangent_mass = 1 / EffectiveMass(a, b, sp.ra, sp.rb, t);
                    float vn = FVector2.Dot(RelativeVelocity(a, b, sp.ra, sp.rb), n);
                    if (vn < -BOUNCE_SPEED)
                        sp.bias = -Math.Max(fa.Restitution, fb.Restitution) * vn;
                    points.Add(sp);
                }
                if (!c.reported) {
                    c.reported = true;
                    c.impulses = new FixedArray2<float>();
                    solved.Add(c);
                }
            }

            SolverPoint[] sps = points.ToArray();
            for (int it = 0; it < VELOCITY_ITERATIONS; it++) {
                for (int k = 0; k < sps.Length; k++) {
                    Contact c = sps[k].c;
                    Body a = c.FixtureA.Body, b = c.FixtureB.Body;
                    FVector2 n = c.normal, t = new FVector2(n.Y, -n.X);
                    float friction = (float)Math.Sqrt(c.FixtureA.Friction * c.FixtureB.Friction);

                    float lambda = -sps[k].tangent_mass * FVector2.Dot(RelativeVelocity(a, b, sps[k].ra, sps[k].rb), t);
                    float max = friction * sps[k].pn;
                    float total = Math.Max(-max, Math.Min(max, sps[k].pt + lambda));
                    Apply(a, b, sps[k].ra, sps[k].rb, t * (total - sps[k].pt));
                    sps[k].pt = total;

                    lambda = -sps[k].normal_mass * (FVector2.Dot(RelativeVelocity(a, b, sps[k].ra, sps[k].rb), n) - sps[k].bias);
                    total = Math.Max(0, sps[k].pn + lambda);
                    Apply(a, b, sps[k].ra, sps[k].rb, n * (total - sps[k].pn));
                    sps[k].pn = total;
                }
            }

            foreach (Body b in bodies) {
                if (b.Enabled && b.world == this && b.BodyType != BodyType.Static) {
                    b.Position += b.LinearVelocity * h;
                    b.Rotation += b.AngularVelocity * h;
                }
            }

            foreach (SolverPoint sp in sps) {
                Contact c = sp.c;
                Body a = c.FixtureA.Body, b = c.FixtureB.Body;
                c.impulses[sp.i] += sp.pn;
                float inv = a.inv_mass + b.inv_mass;
                if (inv <= 0)
                    continue;
                FVector2 push = c.normal * (Math.Max(c.depths[sp.i] - SLOP, 0) * CORRECTION / inv / c.Manifold.PointCount);
                a.Position -= push * a.inv_mass;
                b.Position += push * b.inv_mass;
            }
        }

        /// <summary>
        /// Broad phase: fixtures sorted by the left side of their boxes, each tested against those
        /// starting before its right side; then the exact shape test. Keeps one Contact per
        /// touching pair and drops those that separated.
        /// </summary>
        void FindContacts(List<Fixture> fixtures) {
            HashSet<Contact> seen = new HashSet<Contact>();
            fixtures.Sort((f, g) => f.aabb.LowerBound.X.CompareTo(g.aabb.LowerBound.X));
            for (int i = 0; i < fixtures.Count; i++) {
                for (int j = i + 1; j < fixtures.Count && fixtures[j].aabb.LowerBound.X <= fixtures[i].aabb.UpperBound.X; j++) {
                    Fixture a = fixtures[i], b = fixtures[j];
                    if (!AABB.TestOverlap(ref a.aabb, ref b.aabb) || a.Body == b.Body || !a.ShouldCollide(b))
                        continue;
                    if (a.Body.BodyType != BodyType.Dynamic && b.Body.BodyType != BodyType.Dynamic)
                        continue;
                    if (a.id > b.id) {
                        a = fixtures[j];
                        b = fixtures[i];
                    }
                    Contact c;
                    bool known = contact_map.TryGetValue((a, b), out c);
                    if (!known)
                        c = new Contact(a, b);
                    if (!c.Evaluate())
                        continue;
                    seen.Add(c);
                    if (!known) {
                        contact_map[(a, b)] = c;
                        contacts.Add(c);
                    }
                }
            }
            foreach (Contact c in contacts) {
                if (!seen.Contains(c)) {
                    c.touching = false;
                    contact_map.Remove((c.FixtureA, c.FixtureB));
                }
            }
            contacts.RemoveAll(c => !c.touching);
        }

        static float Cross(FVector2 a, FVector2 b) {
            return a.X * b.Y - a.Y * b.X;
        }

        static float EffectiveMass(Body a, Body b, FVector2 ra, FVector2 rb, FVector2 dir) {
            float ca = Cross(ra, dir), cb = Cross(rb, dir);
            float k = a.inv_mass + b.inv_mass + a.inv_inertia * ca * ca + b.inv_inertia * cb * cb;
            return k > 0 ? k : float.PositiveInfinity;
        }

        static FVector2 RelativeVelocity(Body a, Body b, FVector2 ra, FVector2 rb) {
            return b.LinearVelocity + new FVector2(-b.AngularVelocity * rb.Y, b.AngularVelocity * rb.X)
                - a.LinearVelocity - new FVector2(-a.AngularVelocity * ra.Y, a.AngularVelocity * ra.X);
        }

        static void Apply(Body a, Body b, FVector2 ra, FVector2 rb, FVector2 impulse) {
            a.LinearVelocity -= impulse * a.inv_mass;
            a.AngularVelocity -= a.inv_inertia * Cross(ra, impulse);
            b.LinearVelocity += impulse * b.inv_mass;
            b.AngularVelocity += b.inv_inertia * Cross(rb, impulse);
        }
    }
}

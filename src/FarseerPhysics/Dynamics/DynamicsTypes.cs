/*
 * Shared delegate signatures, bit-flag sets and small value structs for the dynamics code.
 * SolverData groups a TimeStep with arrays of Position and Velocity, and the delegates type the
 * callbacks for contacts, fixtures, joints, controllers, broadphase pairs and ray casts.
 */
using System;

using FarseerPhysics.Collision;
using FarseerPhysics.Controllers;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Dynamics.Joints;

using Microsoft.Xna.Framework;

namespace FarseerPhysics.Dynamics {
    public delegate bool BeginContactDelegate(Contact contact);

    public delegate void BodyDelegate(Body body);

    /// <summary>
    /// Each member is one bit, so settings combine with OR; Awake | Bullet is 10.
    /// </summary>
    [Flags]
    public enum BodyFlags {
        None = 0,
        Island = 1,
        Awake = 2,
        AutoSleep = 4,
        Bullet = 8,
        FixedRotation = 16,
        Enabled = 32,
        IgnoreGravity = 64,
        IgnoreCCD = 128,
    }

    /// <summary>
    /// Static is 0, so default(BodyType) and any unset field of this type read as Static.
    /// </summary>
    public enum BodyType {
        Static,
        Kinematic,
        Dynamic,
    }

    /// <summary>
    /// Both proxies come by ref, so the callback reads the caller's structs without copying them,
    /// and any change it makes lands in that storage.
    /// </summary>
    public delegate void BroadphaseDelegate(ref FixtureProxy proxyA, ref FixtureProxy proxyB);

    public delegate bool CollisionFilterDelegate(Fixture fixtureA, Fixture fixtureB);

    public delegate void ControllerDelegate(Controller controller);

    public delegate void EndContactDelegate(Contact contact);

    public delegate void FixtureDelegate(Fixture fixture);

    public struct FixtureProxy {
        public AABB AABB;
        public int ChildIndex;
        public Fixture Fixture;
        public int ProxyId;
    }

    public delegate void JointDelegate(FarseerJoint joint);

    public delegate bool OnCollisionEventHandler(Fixture fixtureA, Fixture fixtureB, Contact contact);

    public delegate void OnSeparationEventHandler(Fixture fixtureA, Fixture fixtureB);

    public struct Position {
        public FVector2 c;
        public float a;
    }

    public delegate void PostSolveDelegate(Contact contact, ContactVelocityConstraint impulse);

    public delegate void PreSolveDelegate(Contact contact, ref Manifold oldManifold);

    public delegate float RayCastCallback(Fixture fixture, FVector2 point, FVector2 normal, float fraction);

    /// <summary>
    /// Copying this struct copies only the array references, so writes through any copy reach the
    /// same arrays.
    /// </summary>
    public struct SolverData {
        public TimeStep step;
        public Position[] positions;
        public Velocity[] velocities;
    }

    public struct TimeStep {
        public float dt;
        public float dtRatio;
        public float inv_dt;
    }

    public struct Velocity {
        public FVector2 v;
        public float w;
    }

    [Flags]
    public enum WorldFlags {
        NewFixture = 1,
        ClearForces = 4,
        SubStepping = 16,
    }
}

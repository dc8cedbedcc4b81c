/*
 * Contact state bit flags; distinct powers of two combine with bitwise OR.
 */
using System;

namespace FarseerPhysics.Dynamics.Contacts {
    [Flags]
    public enum ContactFlags {
        None = 0,
        Island = 1,
        Touching = 2,
        Enabled = 4,
        Filter = 8,
        BulletHit = 16,
        TOI = 32,
    }
}

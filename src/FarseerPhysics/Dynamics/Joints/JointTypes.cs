/*
 * Joint kinds, and the states a joint limit can be in.
 */
namespace FarseerPhysics.Dynamics.Joints {
    public enum JointType {
        Revolute,
        Prismatic,
        Distance,
        Pulley,
        Gear,
        Wheel,
        Weld,
        Friction,
        Slider,
        Angle,
        Rope,
        FixedMouse,
        FixedRevolute,
        FixedDistance,
        FixedLine,
        FixedPrismatic,
        FixedAngle,
        FixedFriction,
    }

    /// <summary>
    /// Inactive is the zero member, so an unset LimitState reads as Inactive.
    /// </summary>
    public enum LimitState {
        Inactive,
        AtLower,
        AtUpper,
        Equal,
    }
}

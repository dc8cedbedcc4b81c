/*
 * Curve options: segment continuity, behavior outside the keys, and tangent style.
 */
namespace Microsoft.Xna.Framework {
    public enum CurveContinuity {
        Smooth,
        Step,
    }

    public enum CurveLoopType {
        Constant,
        Cycle,
        CycleOffset,
        Oscillate,
        Linear,
    }

    public enum CurveTangent {
        Flat,
        Linear,
        Smooth,
    }
}

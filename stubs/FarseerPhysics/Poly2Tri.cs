// Replacement for the FarseerPhysics library (not available here): the Poly2Tri triangulation
// types named by the vendored Triangulatable.cs. The game triangulates nothing, so they carry no
// members.
namespace Poly2Tri.Triangulation {
    public abstract class TriangulationPoint {
    }

    public abstract class TriangulationContext {
    }
}

namespace Poly2Tri.Triangulation.Delaunay {
    public class DelaunayTriangle {
    }
}

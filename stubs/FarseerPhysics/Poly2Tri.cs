// Stand-in for the Poly2Tri triangulation library (not available from a registry): only the
// types that the first commit's src/Poly2Tri/Triangulatable.cs names. The game triangulates
// nothing, so they carry no members.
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

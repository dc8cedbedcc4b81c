/*
 * Declares the modes a triangulation can run in and the contract a shape meets to be triangulated:
 * it exposes its points, triangle list and mode, prepares a context, and takes, adds or clears
 * triangles.
 */
using System.Collections.Generic;
using Poly2Tri.Triangulation.Delaunay;

namespace Poly2Tri.Triangulation
{
    public enum TriangulationMode
    {
        Unconstrained,
        Constrained,
        Polygon
    }

    public interface Triangulatable
    {
        IList<TriangulationPoint> Points { get;}
        IList<DelaunayTriangle> Triangles { get; }
        TriangulationMode TriangulationMode { get; }
        void PrepareTriangulation(TriangulationContext tcx);
        void AddTriangle(DelaunayTriangle t);
        void AddTriangles(IEnumerable<DelaunayTriangle> list);
        void ClearTriangles();
    }
}

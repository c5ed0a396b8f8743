// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry):
// surface patches and their triangle meshes. A planar patch is meshed by ear clipping its outline.
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public abstract class MeshBase
    {
    }

    public class SurfaceTriangle
    {
        public SurfaceTriangle(int v0, int v1, int v2)
        {
            V0 = v0;
            V1 = v1;
            V2 = v2;
        }

        public int V0 { get; }
        public int V1 { get; }
        public int V2 { get; }
    }

    public class MeshTriangles : MeshBase
    {
        public MeshTriangles(SurfacePatch surface)
        {
            Surface = surface;
        }

        public SurfacePatch Surface { get; }
        public List<Point3DS> VertexList { get; } = new List<Point3DS>();
        public List<SurfaceTriangle> Triangles { get; } = new List<SurfaceTriangle>();
    }

    public class TriangularMesh
    {
        public List<Point3D> Positions { get; } = new List<Point3D>();
        public int[] TriangleIndices { get; set; } = new int[0];
    }

    /// <summary>A mesh given as a grid of points over the patch parameters (rows along u).</summary>
    public class MeshUV : MeshBase
    {
        public List<List<Point3D>> Grid { get; } = new List<List<Point3D>>();

        public TriangularMesh GetTriangularMesh()
        {
            var mesh = new TriangularMesh();
            var rows = Grid.Count;
            var cols = rows == 0 ? 0 : Grid.Min(r => r.Count);
            for (var i = 0; i < rows; i++)
                mesh.Positions.AddRange(Grid[i].Take(cols));
            for (var i = 0; i + 1 < rows; i++)
            {
                for (var j = 0; j + 1 < cols; j++)
                {
                    int a = i * cols + j, b = a + 1, c = a + cols, d = c + 1;
                    mesh.TriangleIndices = mesh.TriangleIndices.Concat(new[] { a, b, d, a, d, c }).ToArray();
                }
            }

            return mesh;
        }
    }

    public partial class SurfacePatch
    {
        public MeshBase Mesh { get; set; }

        /// <summary>Makes the mesh of the patch; a patch without a definition keeps the mesh it has.</summary>
        public virtual void GenerateMesh()
        {
        }
    }

    /// <summary>A flat patch bounded by a closed outline in its plane.</summary>
    public class SurfacePlanePatch : SurfacePatch
    {
        public SurfacePlanePatch()
        {
        }

        public SurfacePlanePatch(Point3D origin, Vector3D normal, List<Point3D> outline)
        {
            Origin = origin;
            Normal = normal;
            Outline = outline;
        }

        public Point3D Origin { get; }
        public Vector3D Normal { get; }
        public List<Point3D> Outline { get; } = new List<Point3D>();

        public override void GenerateMesh()
        {
            if (Outline.Count < 3)
                return;
            var mesh = new MeshTriangles(this);
            mesh.VertexList.AddRange(Outline.Select(p => new Point3DS(p.X, p.Y, p.Z)));
            foreach (var (a, b, c) in EarClip(ToPlaneCoordinates()))
                mesh.Triangles.Add(new SurfaceTriangle(a, b, c));
            Mesh = mesh;
        }

        private List<(double U, double V)> ToPlaneCoordinates()
        {
            // Any unit vector across the normal serves as the u axis.
            var helper = Math.Abs(Normal.X) < 0.9 ? Vector3D.UnitX : Vector3D.UnitY;
            var u = Vector3D.CrossProduct(Normal, helper).Normalized();
            var v = Vector3D.CrossProduct(Normal, u);
            return Outline.Select(p => (Vector3D.DotProduct(p - Origin, u), Vector3D.DotProduct(p - Origin, v))).ToList();
        }

        private static IEnumerable<(int, int, int)> EarClip(List<(double U, double V)> points)
        {
            var indices = Enumerable.Range(0, points.Count).ToList();
            var area = 0.0;
            for (var i = 0; i < points.Count; i++)
            {
                var (x1, y1) = points[i];
                var (x2, y2) = points[(i + 1) % points.Count];
                area += x1 * y2 - x2 * y1;
            }

            // Ears are cut from a counter-clockwise outline.
            if (area < 0)
                indices.Reverse();
            var triangles = new List<(int, int, int)>();
            var guard = 0;
            while (indices.Count > 3 && guard++ < 10000)
            {
                var cut = false;
                for (var i = 0; i < indices.Count; i++)
                {
                    int prev = indices[(i + indices.Count - 1) % indices.Count], cur = indices[i], next = indices[(i + 1) % indices.Count];
                    if (Cross(points[prev], points[cur], points[next]) <= 1e-12)
                        continue;
                    if (indices.Any(k => k != prev && k != cur && k != next && Inside(points[k], points[prev], points[cur], points[next])))
                        continue;
                    triangles.Add((prev, cur, next));
                    indices.RemoveAt(i);
                    cut = true;
                    break;
                }

                if (!cut)
                    break;
            }

            if (indices.Count == 3)
                triangles.Add((indices[0], indices[1], indices[2]));
            return triangles;
        }

        private static double Cross((double U, double V) a, (double U, double V) b, (double U, double V) c) =>
            (b.U - a.U) * (c.V - a.V) - (b.V - a.V) * (c.U - a.U);

        private static bool Inside((double U, double V) p, (double U, double V) a, (double U, double V) b, (double U, double V) c) =>
            Cross(a, b, p) >= 0 && Cross(b, c, p) >= 0 && Cross(c, a, p) >= 0;
    }
}

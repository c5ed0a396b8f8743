// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry):
// trimmed NURBS patches and the helpers that prepare them. The patches hold their definition and trim
// curves; repairing and meshing trimmed NURBS is not part of the stand-in, so such faces get no mesh.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALDALOR.Commons.SurfaceGeometry.Model;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public enum EnumUVCoordinate { U, V, U_Coordinate = U, V_Coordinate = V }

    /// <summary>A curve used by a face, held by reference so faces can share it.</summary>
    public partial class CurveReference
    {
        public CurveReference(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    /// <summary>A NURBS patch bounded by trim curves in its parameter space.</summary>
    public partial class SurfaceTrimmedPatch : SurfacePatch
    {
        public List<CurveUV> TrimCurves { get; } = new List<CurveUV>();
        public bool IsPlane { get; set; }
        public int USize { get; private set; }
        public int VSize { get; private set; }
        public double[] UKnots { get; private set; }
        public double[] VKnots { get; private set; }
        public Point3DS[,] ControlPointGrid { get; private set; }
        public double[][] Weights { get; private set; }

        public void CreatePatch(int uSize, int vSize, int uKnotCount, int vKnotCount, double[] uKnots, double[] vKnots,
            Point3DS[,] controlPoints, double[][] weights)
        {
            USize = uSize;
            VSize = vSize;
            UKnots = uKnots;
            VKnots = vKnots;
            ControlPointGrid = controlPoints;
            Weights = weights;
        }

        public void Create()
        {
        }

        public void CreateNurbsSurface()
        {
        }

        public bool IsCurveOnBorder(CurveUV curve) => false;

        /// <summary>Closed when the first and last rows of control points meet.</summary>
        public bool IsClosed(EnumUVCoordinate direction)
        {
            if (ControlPointGrid == null)
                return false;
            var n = direction == EnumUVCoordinate.U ? USize : VSize;
            var m = direction == EnumUVCoordinate.U ? VSize : USize;
            for (var j = 0; j < m; j++)
            {
                Point3D first = direction == EnumUVCoordinate.U ? ControlPointGrid[0, j] : ControlPointGrid[j, 0];
                Point3D last = direction == EnumUVCoordinate.U ? ControlPointGrid[n - 1, j] : ControlPointGrid[j, n - 1];
                if (first.DistanceToSquared(last) > Tolerance.SnapSquared)
                    return false;
            }

            return true;
        }

        /// <summary>The points of a trim curve of the face, as the curve holds them.</summary>
        public void CreateCurvePointsOnTrimCurves(CurveReference curve, ref List<Point3D> points, double tolerance, bool convert3DToUV)
        {
            points = curve.Curve.CurvePoints.Select(p => p.Point3D).ToList();
        }
    }

    /// <summary>A vertex of the geometry, by its point.</summary>
    public class VertexReference
    {
        public VertexReference(CurvePoint point)
        {
            Point = point;
        }

        public CurvePoint Point { get; }
    }

    public static class CurvePointListExtensions
    {
        /// <summary>Whether every point lies on the plane within the snap tolerance.</summary>
        public static bool ArePointsInPlane(this IEnumerable<CurvePoint> points, PlaneObject plane) =>
            points.All(p => p.Point3D.DistanceToSquared(plane.Project(p.Point3D)) < Tolerance.SnapSquared);
    }

    public class SurfaceGeometryParallelOptions : ParallelOptions
    {
    }

    /// <summary>Guards the geometry library, which is not thread safe.</summary>
    public static class RhinoGeometrySync
    {
        public static readonly object Lock = new object();
    }

    public partial class CurveUV
    {
        public int Degree => Definitions.Select(d => d.Degree).DefaultIfEmpty(1).Max();

        /// <summary>The stand-in keeps the curve whole.</summary>
        public List<CurveUV> CreateNewCurveForEachC1ContinuousPiece(double minLength, double? maxChordLength) =>
            new List<CurveUV> { this };

        public void CreateNurbsInterpolated(Point3D[] points, int degree)
        {
            Definitions.Clear();
            var definition = new CurveDefinition { Kind = "Polyline", Degree = degree };
            definition.Points.AddRange(points);
            Definitions.Add(definition);
        }
    }

    /// <summary>An extruded surface along a coordinate axis.</summary>
    public class CylinderSurface : Surface
    {
        public Curve BaseCurve { get; private set; }
        public double Start { get; private set; }
        public double End { get; private set; }

        public static CylinderSurface CreateCylinderSurface(Curve baseCurve, string name, GeometryPart part, double start, double end,
            SurfaceConcepts.SurfaceCommonData.EnumCoordinate coordinate)
        {
            var surface = new CylinderSurface { BaseCurve = baseCurve, Name = name, GeometryPart = part, Start = start, End = end };
            part?.Surfaces.Add(surface);
            return surface;
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Helpers
{
    /// <summary>Preparation of trimmed NURBS faces; the stand-in keeps the patches as they are.</summary>
    public class NurbsSurfaceHelper
    {
        private readonly Dictionary<SurfaceTrimmedPatch, SurfaceTrimmedPatch> _splitPatches;

        public NurbsSurfaceHelper(Surface surface, Dictionary<Face, List<CurveReference>> facesAndCurves,
            Dictionary<SurfaceTrimmedPatch, SurfaceTrimmedPatch> splitPatches)
        {
            _splitPatches = splitPatches;
        }

        public static IEnumerable<SurfaceTrimmedPatch> SplitClosedPatch(SurfaceTrimmedPatch patch, EnumUVCoordinate direction = EnumUVCoordinate.U) =>
            new[] { patch };

        /// <summary>Gives each face a reference to each trim curve of its patch.</summary>
        public static void InitializeBoundaryCurves(SurfaceTrimmedPatch patch, Dictionary<Face, List<CurveReference>> facesAndCurves, Surface surface)
        {
            facesAndCurves[patch.Face] = patch.TrimCurves
                .Select(c => new CurveReference(new Curve { NurbsCurveUV = c }))
                .ToList();
        }

        public static void UpdateGeometryAtDiscontinuities(Surface surface, List<SurfaceTrimmedPatch> patches,
            Dictionary<Face, List<CurveReference>> facesAndCurves, Dictionary<SurfaceTrimmedPatch, SurfaceTrimmedPatch> splitPatches)
        {
        }

        public static void CreateSurfaceNurbsTrimCurveSegments(Surface surface)
        {
        }

        public static List<List<Point3D>> HandleUVPointsOnClosedPatchEdges(List<List<Point3D>> points, SurfaceTrimmedPatch patch) => points;

        public void UpdateVertexReferences(bool all)
        {
        }

        public void AdjustCurveShapeOnTrimCurves(Dictionary<Face, List<CurveReference>> facesAndCurves)
        {
        }

        public void AdjustAndConnectPatches(bool connect)
        {
        }

        public HashSet<SurfaceTrimmedPatch> PatchesToRemove() => new HashSet<SurfaceTrimmedPatch>();
    }
}

namespace GALDALOR.Commons.SurfaceConcepts.SurfaceCommonData
{
    public enum EnumCoordinate { Unspecified, NotDefined, X, XCoordinate, YCoordinate, ZCoordinate }

    public static class EnumCoordinateExtensions
    {
        /// <summary>The plane across a coordinate axis: the plane a curve at a fixed value of it lies in.</summary>
        public static GALDALOR.Commons.SurfaceGeometry.EnumProjection ToCurveLocationPlane(this EnumCoordinate coordinate) => coordinate switch
        {
            EnumCoordinate.X or EnumCoordinate.XCoordinate => GALDALOR.Commons.SurfaceGeometry.EnumProjection.YZ,
            EnumCoordinate.YCoordinate => GALDALOR.Commons.SurfaceGeometry.EnumProjection.XZ,
            EnumCoordinate.ZCoordinate => GALDALOR.Commons.SurfaceGeometry.EnumProjection.XY,
            _ => GALDALOR.Commons.SurfaceGeometry.EnumProjection.ProjectionNotDefined
        };
    }
}

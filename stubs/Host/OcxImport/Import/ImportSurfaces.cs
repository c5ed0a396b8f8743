// Stand-in for the hull application's surface concepts that the OCX import (085) creates: plane,
// NURBS, through-curves and combined surface concepts, their patches and trim curves, and the
// surface commands (plane through three points, curve net, combined surface, piecewise cylinder).
// Data holders; BuildGeometry makes the plain geometry surface of the concept (a plane keeps its
// point and normal, other surfaces keep their definition).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OBBEBEX.One.Geometry;

namespace SurfaceGeometryConcepts
{
    /// <summary>A plane given by a point and normal, or by an axis plane and its position.</summary>
    public class PlaneObjectConcept : SurfaceConceptBase
    {
        public EnumPlaneType PlaneType { get; set; }
        public PointConcept Point { get; private set; }
        public Vector3D Normal { get; set; }
        public EnumIntersectPlane Axis { get; set; }
        public LengthParameter PlaneValue { get; set; }

        public PointConcept CreatePoint()
        {
            Point = new PointConcept();
            return Point;
        }

        public override void BuildGeometry(GeometryAsyncService service)
        {
            PlaneObject plane;
            if (PlaneType == EnumPlaneType.Origin)
            {
                var origin = new Point3D(Point?.X?.Value ?? 0, Point?.Y?.Value ?? 0, Point?.Z?.Value ?? 0);
                plane = new PlaneObject(new PointObject(origin), Normal);
            }
            else
            {
                plane = new PlaneObject { PlaneType = EnumPlaneType.INTERSECTPLANE, Axis = Axis, Value = PlaneValue?.Value ?? 0 };
            }
            plane.Name = Name;
            plane.ExternalReference = ExternalReference;
            Surface = plane;
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    public partial struct Point3DS
    {
        public double DistanceToSquared(Point3DS other) =>
            (X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y) + (Z - other.Z) * (Z - other.Z);
    }
}

namespace GALDALOR.Commons.SurfaceConcepts
{
    /// <summary>A surface made of NURBS patches.</summary>
    public class SurfaceNurbsConcept : SurfaceConceptBase
    {
        public List<NurbsPatchConcept> Patches { get; } = new List<NurbsPatchConcept>();
        public Point3D PointOnSurface { get; set; } = Point3D.Undefined;

        public NurbsPatchConcept CreateTrimmedPatch()
        {
            var patch = new NurbsPatchConcept();
            Patches.Add(patch);
            return patch;
        }
    }

    /// <summary>A NURBS patch: control net, knots and weights, and its trim curves.</summary>
    public class NurbsPatchConcept
    {
        public string Name { get; set; }
        public bool IsPlane { get; set; }
        public NurbsLibSurface Nurbs { get; } = new NurbsLibSurface();
        public List<CurveUVConcept> TrimCurves { get; } = new List<CurveUVConcept>();

        public void Create(int uSize, int vSize, int uOrder, int vOrder, double[] uKnots, double[] vKnots, Point3DS[,] controlPoints, double[][] weights)
        {
            Nurbs.USize = uSize;
            Nurbs.VSize = vSize;
            Nurbs.UOrder = uOrder;
            Nurbs.VOrder = vOrder;
            Nurbs.UKnots = uKnots;
            Nurbs.VKnots = vKnots;
            Nurbs.ControlPoints = controlPoints;
            Nurbs.Weights = weights;
        }

        /// <summary>A curve lies on the border when all its points lie on an outer row or column of the control net.</summary>
        public bool IsCurveOnBorder(CurveUVConcept curve)
        {
            var net = Nurbs.ControlPoints;
            if (net == null)
                return false;
            int nu = net.GetLength(0), nv = net.GetLength(1);
            var border = new List<Point3DS>();
            for (var i = 0; i < nu; i++)
            {
                border.Add(net[i, 0]);
                border.Add(net[i, nv - 1]);
            }
            for (var j = 0; j < nv; j++)
            {
                border.Add(net[0, j]);
                border.Add(net[nu - 1, j]);
            }
            var points = curve.Curve.Definitions.SelectMany(d => d.Points).ToList();
            return points.Count > 0 && points.All(p => border.Any(b => b.DistanceToSquared(p) < Tolerance.SnapSquared));
        }
    }

    /// <summary>The definition of a NURBS patch as given.</summary>
    public class NurbsLibSurface
    {
        public int USize { get; set; }
        public int VSize { get; set; }
        public int UOrder { get; set; }
        public int VOrder { get; set; }
        public double[] UKnots { get; set; }
        public double[] VKnots { get; set; }
        public Point3DS[,] ControlPoints { get; set; }
        public double[][] Weights { get; set; }
    }

    public partial class CurveUVConcept
    {
        public Point3D? GetStartPoint() => Curve.Definitions.FirstOrDefault()?.Points.Cast<Point3D?>().FirstOrDefault();

        public Point3D? GetEndPoint() => Curve.Definitions.LastOrDefault()?.Points.Cast<Point3D?>().LastOrDefault();

        /// <summary>The control points of the curve, in order; setting one moves that point of the definition.</summary>
        public IList<Point3DS> CtrlPts => new ControlPointList(Curve.Definitions);

        private class ControlPointList : Collection<Point3DS>
        {
            private readonly List<(CurveDefinition Definition, int Index)> _places = new List<(CurveDefinition, int)>();

            public ControlPointList(IEnumerable<CurveDefinition> definitions)
            {
                foreach (var definition in definitions)
                {
                    for (var i = 0; i < definition.Points.Count; i++)
                    {
                        _places.Add((definition, i));
                        Items.Add(definition.Points[i]);
                    }
                }
            }

            protected override void SetItem(int index, Point3DS item)
            {
                base.SetItem(index, item);
                var place = _places[index];
                place.Definition.Points[place.Index] = item;
            }
        }
    }

    public static class CurveUVConceptListExtensions
    {
        /// <summary>
        /// The curves chained end to start into one loop, starting from the first; the chain stops
        /// where no curve starts at the current end, so a list that does not close comes back shorter.
        /// </summary>
        public static List<CurveUVConcept> TryFindConnectedLoop(this List<CurveUVConcept> curves)
        {
            var loop = new List<CurveUVConcept>();
            if (curves.Count == 0)
                return loop;
            var rest = curves.Skip(1).ToList();
            loop.Add(curves[0]);
            while (rest.Count > 0)
            {
                var end = loop[^1].GetEndPoint();
                var next = end == null ? null : rest.FirstOrDefault(c => c.GetStartPoint() is { } s && s.DistanceToSquared(end.Value) < Tolerance.SnapSquared);
                if (next == null)
                    break;
                loop.Add(next);
                rest.Remove(next);
            }
            return loop;
        }
    }

    /// <summary>A surface through a net of curves.</summary>
    public class SurfaceConcept : SurfaceConceptBase
    {
        public SurfaceDefinition Definition { get; set; }
        public SurfacePrepareOptions PrepOptions { get; set; }
    }

    public class SurfaceDefinition
    {
    }

    /// <summary>A surface defined by the curves it passes through.</summary>
    public class ThroughCurvesSurfaceDefinition : SurfaceDefinition
    {
        public List<object> Curves { get; } = new List<object>();
    }

    /// <summary>How a surface is meshed when it is prepared.</summary>
    public class SurfacePrepareOptions
    {
        public SurfacePrepareOptions(int meshCountU, int meshCountV, bool adaptive, bool smooth, bool keepTrim)
        {
            MeshCountU = meshCountU;
            MeshCountV = meshCountV;
            Adaptive = adaptive;
            Smooth = smooth;
            KeepTrim = keepTrim;
        }

        public int MeshCountU { get; }
        public int MeshCountV { get; }
        public bool Adaptive { get; }
        public bool Smooth { get; }
        public bool KeepTrim { get; }
    }

    /// <summary>A surface combined from other surfaces.</summary>
    public class CombinedSurfaceConcept : SurfaceConceptBase
    {
    }
}

namespace GALDALOR.Commons.SurfaceConcepts.Commands
{
    using GALDALOR.Commons.StructuralModel;
    using GALDALOR.Commons.SurfaceGeometry.Geometry;

    public static class CreatePlaneCommand
    {
        /// <summary>A plane through three points.</summary>
        public static SurfaceGeometryConcepts.PlaneObjectConcept CreatePlane(StructuralPartModel model, string name, PointInput p1,
            PointInput p2, PointInput p3, bool update)
        {
            var plane = model.CreatePlaneObjectConcept(name);
            plane.PlaneType = EnumPlaneType.Origin;
            var origin = (Point3D)p1;
            var point = plane.CreatePoint();
            point.X = new LengthParameter(origin.X);
            point.Y = new LengthParameter(origin.Y);
            point.Z = new LengthParameter(origin.Z);
            plane.Normal = Vector3D.CrossProduct((Point3D)p2 - origin, (Point3D)p3 - origin).Normalized();
            if (update)
                plane.BuildGeometry(SurfaceGeometry.Services.GeometryAsyncService.Service);
            return plane;
        }
    }

    public static class CreateCurveNetCommand
    {
        /// <summary>A surface through the given curves.</summary>
        public static SurfaceConcept CreateSurfaceConcept(StructuralPartModel model, string name, object[] curves, bool update, bool closed)
        {
            var surface = model.CreateSurfaceConcept(name);
            var definition = new ThroughCurvesSurfaceDefinition();
            definition.Curves.AddRange(curves);
            surface.Definition = definition;
            if (update)
                surface.BuildGeometry(SurfaceGeometry.Services.GeometryAsyncService.Service);
            return surface;
        }
    }

    public static class CreateCombinedSurfaceCommand
    {
        /// <summary>A surface combined from the given ones.</summary>
        public static CombinedSurfaceConcept Create(StructuralPartModel model, string name, List<SurfaceConceptBase> surfaces, bool update, bool keep)
        {
            var combined = new CombinedSurfaceConcept { Name = name, Model = model };
            combined.CombinedSurfaces.AddRange(surfaces);
            model.Surfaces.Add(combined);
            return combined;
        }
    }

    public static class CreateCylinderCommand
    {
        /// <summary>A cylinder of planes: the base curve extruded along the axis from start to end (lengths as text, in metres).</summary>
        public static CylinderSurfaceConcept CreatePiecewisePlaneCylinder(StructuralPartModel model, string name, EnumCoordinate axis,
            string start, string end, List<PointInput> baseCurve, bool update, bool piecewise)
        {
            var cylinder = new CylinderSurfaceConcept
            {
                Name = name, Model = model, Axis = axis,
                Start = double.Parse(start, System.Globalization.CultureInfo.InvariantCulture),
                End = double.Parse(end, System.Globalization.CultureInfo.InvariantCulture)
            };
            cylinder.BaseCurve.AddRange(baseCurve.Select(p => (Point3D)p));
            model.Surfaces.Add(cylinder);
            if (update)
                cylinder.BuildGeometry(SurfaceGeometry.Services.GeometryAsyncService.Service);
            return cylinder;
        }
    }

    /// <summary>A base curve extruded along a global axis.</summary>
    public class CylinderSurfaceConcept : SurfaceConceptBase
    {
        public EnumCoordinate Axis { get; set; }
        public double Start { get; set; }
        public double End { get; set; }
        public List<Point3D> BaseCurve { get; } = new List<Point3D>();
    }
}

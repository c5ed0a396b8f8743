// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry):
// surfaces, planes, bounded surfaces and their faces. Only planar surfaces bounded by limit curves
// are built into faces here (the plates of an OCX file); other surfaces keep no faces.
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public partial class Vector3DS
    {
        public Vector3DS()
        {
        }

        public Vector3DS(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public Vector3D ToVector3D() => new Vector3D(X, Y, Z);

        public void Normalize()
        {
            var length = Math.Sqrt(X * X + Y * Y + Z * Z);
            X /= length;
            Y /= length;
            Z /= length;
        }

        public static implicit operator Vector3DS(Vector3D v) => new Vector3DS(v.X, v.Y, v.Z);
        public static implicit operator Vector3D(Vector3DS v) => new Vector3D(v.X, v.Y, v.Z);
    }

    public partial class Face
    {
        public Face(Surface surface, SurfacePatch geometry)
        {
            Surface = surface;
            Geometry = geometry;
        }

        public Surface Surface { get; }
        public SurfacePatch Geometry { get; set; }
        public List<Edge> Edges { get; } = new List<Edge>();
    }

    /// <summary>An edge of the geometry: its curve and the faces it bounds.</summary>
    public partial class Edge
    {
        public Edge(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
        public List<Face> Faces { get; } = new List<Face>();
        public int NumberOfFaces => Faces.Count;

        /// <summary>The length of the edge's curve.</summary>
        public double GetTParameterLength() =>
            Curve.CurvePoints.Zip(Curve.CurvePoints.Skip(1), (a, b) => a.Point3D.DistanceTo(b.Point3D)).Sum();
    }

    public partial class Surface
    {
        public string Name { get; set; }
        public ExternalReference ExternalReference { get; set; }
        public GeometryPart GeometryPart { get; set; }
        public List<Face> Faces { get; } = new List<Face>();

        /// <summary>Outward direction of the surface, where it has one.</summary>
        public Vector3DS Outside { get; set; }

        public void Clear()
        {
            Faces.Clear();
        }

        public Face CreateFace()
        {
            var face = new Face(this, null);
            Faces.Add(face);
            return face;
        }

        public void DeleteFace(Face face)
        {
            Faces.Remove(face);
        }

        /// <summary>Curves shared by the faces of the surface.</summary>
        public List<CurveReference> Curves { get; } = new List<CurveReference>();

        public void RemoveCurve(CurveReference curve)
        {
            Curves.Remove(curve);
        }

        /// <summary>Joins the trim curves of neighbouring NURBS faces into shared edges.</summary>
        public void CreateCoEdgesFromTrimmedNurbsPatches(Dictionary<Face, List<CurveReference>> facesAndCurves)
        {
            foreach (var curve in facesAndCurves.Values.SelectMany(c => c).Where(c => !Curves.Contains(c)))
                Curves.Add(curve);
        }

        /// <summary>Splits closed curves of the surface into open ones; the stand-in keeps no curves that close.</summary>
        public void SplitClosedCurves()
        {
        }

        /// <summary>The unit normal at a point; for a surface with a plane, the plane's normal.</summary>
        public Vector3D GetSurfaceNormal(Point3D point) => this switch
        {
            PlaneObject plane => plane.Normal,
            SurfaceObject { BaseSurface: { } baseSurface } => baseSurface.GetSurfaceNormal(point),
            _ => Outside?.ToVector3D() ?? Vector3D.Undefined
        };

        /// <summary>Builds the faces of the surface from its definition.</summary>
        public virtual void Prepare()
        {
        }
    }

    /// <summary>An unbounded plane, given by a point and normal or by an axis plane and its position.</summary>
    public class PlaneObject : Surface
    {
        private Point3D _origin;
        private Vector3D _normal;

        public PlaneObject()
        {
        }

        public PlaneObject(PointObject origin, Vector3D normal)
        {
            _origin = origin.Point3D;
            _normal = normal.Normalized();
            Outside = new Vector3DS(_normal.X, _normal.Y, _normal.Z);
        }

        public EnumPlaneType PlaneType { get; set; }
        public EnumIntersectPlane Axis { get; set; }
        public double Value { get; set; }

        public Vector3D Normal => PlaneType == EnumPlaneType.INTERSECTPLANE ? AxisNormal(Axis) : _normal;

        public Point3D Origin => PlaneType == EnumPlaneType.INTERSECTPLANE ? Point3D.Origin + AxisNormal(Axis) * Value : _origin;

        private static Vector3D AxisNormal(EnumIntersectPlane axis) => axis switch
        {
            EnumIntersectPlane.YZ or EnumIntersectPlane.YZPlane => Vector3D.UnitX,
            EnumIntersectPlane.XZ or EnumIntersectPlane.XZPlane => Vector3D.UnitY,
            EnumIntersectPlane.XY or EnumIntersectPlane.XYPlane => Vector3D.UnitZ,
            _ => throw new InvalidOperationException($"Plane axis {axis} has no normal.")
        };

        public Point3D Project(Point3D point)
        {
            var normal = Normal;
            return point - normal * Vector3D.DotProduct(point - Origin, normal);
        }
    }

    public partial class SurfaceLimit
    {
        public SurfaceLimit(Curve curve, GeometryRestrictions restrictions = GeometryRestrictions.None,
            EnumIntersectPlane intersectPlane = EnumIntersectPlane.InAllPlanes)
        {
            Curve = curve;
            Restrictions = restrictions;
            IntersectPlane = intersectPlane;
        }

        public Curve Curve { get; }
        public GeometryRestrictions Restrictions { get; }
        public EnumIntersectPlane IntersectPlane { get; }
    }

    /// <summary>A surface bounded by limit curves on a base surface.</summary>
    public partial class SurfaceObject : Surface
    {
        public SurfaceObject(Surface baseSurface)
        {
            BaseSurface = baseSurface;
            GeometryPart = baseSurface?.GeometryPart;
            Outside = baseSurface?.Outside;
        }

        public Surface BaseSurface { get; }
        public List<SurfaceLimit> LimitSurfaces { get; } = new List<SurfaceLimit>();

        /// <summary>
        /// On a plane, the limit curves are joined end to start into one closed outline, projected
        /// onto the plane, and make one planar face.
        /// </summary>
        public override void Prepare()
        {
            Clear();
            if (BaseSurface is not PlaneObject plane)
                return;
            var outline = JoinLimitCurves().Select(plane.Project).ToList();
            if (outline.Count >= 3)
            {
                Faces.Add(new Face(this, new SurfacePlanePatch(plane.Origin, plane.Normal, outline)));
            }
        }

        private List<Point3D> JoinLimitCurves()
        {
            var remaining = LimitSurfaces.Select(l => l.Curve.CurvePoints.Select(p => p.Point3D).ToList())
                .Where(c => c.Count > 0).ToList();
            var outline = new List<Point3D>();
            while (remaining.Count > 0)
            {
                List<Point3D> next;
                if (outline.Count == 0)
                {
                    next = remaining[0];
                }
                else
                {
                    // The curve whose start or end lies nearest to the end of the outline follows it.
                    var end = outline[^1];
                    next = remaining.OrderBy(c => Math.Min(c[0].DistanceToSquared(end), c[^1].DistanceToSquared(end))).First();
                    if (next[^1].DistanceToSquared(end) < next[0].DistanceToSquared(end))
                    {
                        next = Enumerable.Reverse(next).ToList();
                    }
                }

                remaining.Remove(next);
                foreach (var point in next)
                {
                    if (outline.Count == 0 || outline[^1].DistanceToSquared(point) >= Tolerance.SnapSquared)
                        outline.Add(point);
                }
            }

            // A closed outline repeats its first point at the end; it is kept once.
            if (outline.Count > 1 && outline[0].DistanceToSquared(outline[^1]) < Tolerance.SnapSquared)
            {
                outline.RemoveAt(outline.Count - 1);
            }

            return outline;
        }
    }

    /// <summary>The geometry container of a model: every surface made for it.</summary>
    public class GeometryPart
    {
        private readonly object _lock = new object();

        public List<Surface> Surfaces { get; } = new List<Surface>();

        public PlaneObject CreatePlane()
        {
            var plane = new PlaneObject { GeometryPart = this };
            lock (_lock)
            {
                Surfaces.Add(plane);
            }

            return plane;
        }

        public Surface CreateSurface()
        {
            var surface = new Surface { GeometryPart = this };
            lock (_lock)
            {
                Surfaces.Add(surface);
            }

            return surface;
        }
    }
}

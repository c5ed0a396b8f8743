// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry):
// a poly-line curve through its points, as the converters build and trim it.
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public partial class CurveSegment
    {
        public CurveSegment(CurvePoint start, CurvePoint end)
        {
            Start = start;
            End = end;
        }

        public CurvePoint Start { get; }
        public CurvePoint End { get; }

        /// <summary>The point at a relative position (0 at the start, 1 at the end) on the segment.</summary>
        public Point3D GetPointProjected(double relativePosition) =>
            Start.Point3D + (End.Point3D - Start.Point3D) * relativePosition;
    }

    public partial class Curve
    {
        public string Name { get; set; }
        public List<CurvePoint> CurvePoints { get; } = new List<CurvePoint>();
        public List<CurvePoint> ProjectionPoints { get; } = new List<CurvePoint>();
        public CurveUV NurbsCurveUV { get; set; }
        public List<string> SeamNames { get; } = new List<string>();
        public List<CurveSegment> Segments { get; } = new List<CurveSegment>();
        public EnumProjection CurvePlane { get; set; }
        public bool DoSortCurvePoints { get; set; } = true;
        public EnumSideCode SideCode { get; set; }
        public EnumProjection ProjectionPlane { get; set; }
        public PlaneObject ProjectionPlaneObject { get; private set; }

        public static Curve CreateCurveCurvedSegments(List<CurvePoint> points)
        {
            var curve = new Curve();
            curve.CurvePoints.AddRange(points);
            curve.CreateCurveSegments();
            return curve;
        }

        public static Curve CreateCurveStraightSegments(List<CurvePoint> points) => CreateCurveCurvedSegments(points);

        public void CreateCurveSegments()
        {
            Segments.Clear();
            for (var i = 0; i + 1 < CurvePoints.Count; i++)
            {
                Segments.Add(new CurveSegment(CurvePoints[i], CurvePoints[i + 1]));
            }
        }

        public void AddCurvePoints(List<CurvePoint> points)
        {
            CurvePoints.AddRange(points);
        }

        /// <summary>
        /// Finds the segment nearest a point within the tolerance: the relative position on it, the
        /// index of its first point and its own index.
        /// </summary>
        public bool ICurvePointOnCurve(CurvePoint point, out double relativePosition, out int segmentBeginIndex, out int segmentIndex, double tolerance)
        {
            relativePosition = 0;
            segmentBeginIndex = segmentIndex = -1;
            var best = double.MaxValue;
            for (var i = 0; i < Segments.Count; i++)
            {
                var t = RelativePosition(Segments[i], point.Point3D);
                var distance = Segments[i].GetPointProjected(t).DistanceTo(point.Point3D);
                if (distance <= tolerance && distance < best)
                {
                    best = distance;
                    relativePosition = t;
                    segmentBeginIndex = CurvePoints.IndexOf(Segments[i].Start);
                    segmentIndex = i;
                }
            }

            return segmentIndex >= 0;
        }

        private static double RelativePosition(CurveSegment segment, Point3D point)
        {
            var d = segment.End.Point3D - segment.Start.Point3D;
            var lengthSquared = d.LengthSquared;
            return lengthSquared == 0 ? 0 : Math.Min(Math.Max(Vector3D.DotProduct(point - segment.Start.Point3D, d) / lengthSquared, 0), 1);
        }

        /// <summary>The distance along the curve from its start to a point on it.</summary>
        private double ArcLengthTo(Point3D point)
        {
            var length = 0.0;
            foreach (var segment in Segments)
            {
                var t = RelativePosition(segment, point);
                if (segment.GetPointProjected(t).DistanceToSquared(point) < Tolerance.SnapSquared)
                    return length + t * segment.Start.DistanceTo(segment.End);
                length += segment.Start.DistanceTo(segment.End);
            }

            return length;
        }

        public double GetArcLengthBetweenPoints(Point3D from, Point3D to) => Math.Abs(ArcLengthTo(to) - ArcLengthTo(from));

        /// <summary>The points in their order along the curve.</summary>
        public IEnumerable<VertexReference> PointsToSortedList(List<CurvePoint> points) =>
            points.OrderBy(p => ArcLengthTo(p.Point3D)).Select(p => new VertexReference(p));

        /// <summary>Puts a point lying on the curve between the ends of its segment.</summary>
        public void InsertCurvePointExactlyOnCurve(CurvePoint point)
        {
            if (ICurvePointOnCurve(point, out _, out var begin, out _, Tolerance.Snap) && begin >= 0)
            {
                CurvePoints.Insert(begin + 1, point);
                CreateCurveSegments();
            }
        }

        /// <summary>
        /// Whether the two curves run along each other: some segment of the other curve lies on a
        /// segment of this one within the tolerances. Gives the overlap's ends, and the angle between
        /// the segments in degrees.
        /// </summary>
        public bool IsOverlapping(Curve other, double distanceTolerance, double angleTolerance, out Point3D pointA, out Point3D pointB,
            out bool isOnSameLine, out double angle)
        {
            pointA = pointB = Point3D.Undefined;
            isOnSameLine = false;
            angle = 0;
            foreach (var segment in other.Segments)
            {
                var onStart = ICurvePointOnCurve(segment.Start, out _, out _, out var i, distanceTolerance);
                var onEnd = ICurvePointOnCurve(segment.End, out _, out _, out var j, distanceTolerance);
                if (onStart && onEnd)
                {
                    pointA = segment.Start.Point3D;
                    pointB = segment.End.Point3D;
                    isOnSameLine = i == j;
                    angle = Vector3D.AngleBetween(segment.End.Point3D - segment.Start.Point3D,
                        Segments[i].End.Point3D - Segments[i].Start.Point3D);
                    return true;
                }
            }

            return false;
        }

        /// <summary>Drops points closer than the tolerance to the point before them.</summary>
        public void ReduceCurvePoints(double tolerance)
        {
            for (var i = CurvePoints.Count - 1; i > 0; i--)
            {
                if (CurvePoints[i].DistanceToSquared(CurvePoints[i - 1]) < tolerance * tolerance)
                {
                    CurvePoints.RemoveAt(i);
                }
            }

            CreateCurveSegments();
        }

        public void SetProjectionAndCurvePlaneFromPlaneObject(PlaneObject plane)
        {
            ProjectionPlaneObject = plane;
        }

        /// <summary>Moves the point onto the projection plane along the plane normal.</summary>
        public void ProjectPoint(ref CurvePoint point, bool keepOriginal)
        {
            if (ProjectionPlaneObject == null)
                return;
            var projected = new CurvePoint(point) { Point3D = ProjectionPlaneObject.Project(point.Point3D) };
            var index = CurvePoints.IndexOf(point);
            if (index >= 0 && !keepOriginal)
            {
                CurvePoints[index] = projected;
            }

            point = projected;
        }

        public Vector3D GetDirectionVector(Point3D point)
        {
            if (CurvePoints.Count < 2)
                return Vector3D.Undefined;
            var index = CurvePoints.FindIndex(p => p.Point3D.DistanceToSquared(point) < Tolerance.SnapSquared);
            var from = Math.Max(0, Math.Min(index < 0 ? 0 : index, CurvePoints.Count - 2));
            return (CurvePoints[from + 1].Point3D - CurvePoints[from].Point3D).Normalized();
        }
    }
}

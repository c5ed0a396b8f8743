// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry):
// a poly-line curve through its points, as the converters build and trim it.
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public class CurveSegment
    {
        public CurveSegment(CurvePoint start, CurvePoint end)
        {
            Start = start;
            End = end;
        }

        public CurvePoint Start { get; }
        public CurvePoint End { get; }
    }

    public class Curve
    {
        public string Name { get; set; }
        public List<CurvePoint> CurvePoints { get; } = new List<CurvePoint>();
        public List<CurveSegment> Segments { get; } = new List<CurveSegment>();
        public EnumProjection CurvePlane { get; set; }
        public EnumProjection ProjectionPlane { get; set; }
        public PlaneObject ProjectionPlaneObject { get; private set; }

        public static Curve CreateCurveCurvedSegments(List<CurvePoint> points)
        {
            var curve = new Curve();
            curve.CurvePoints.AddRange(points);
            curve.CreateCurveSegments();
            return curve;
        }

        public void CreateCurveSegments()
        {
            Segments.Clear();
            for (var i = 0; i + 1 < CurvePoints.Count; i++)
            {
                Segments.Add(new CurveSegment(CurvePoints[i], CurvePoints[i + 1]));
            }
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

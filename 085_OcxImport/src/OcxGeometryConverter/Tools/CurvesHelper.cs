using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Basis;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class CurvesHelper
    {
        /// <summary>
        /// Trims the curve to two points by setting <see cref="CurveConcept.IntersectionStartAxis"/>,
        /// <see cref="CurveConcept.IntersectionStopAxis"/> and their values.
        ///
        /// This function also rebuilds the curve.
        /// </summary>
        /// <param name="curve">Curve to be trimmed.</param>
        /// <param name="trimPoints">Points where the curve will be trimmed.</param>
        public static void TrimCurveToPoints(CurveConcept curve, IList<Point3D> trimPoints)
        {
            // Only trimPoints[0] and trimPoints[1] are read, so at least two points are required.
            // The cut plane is the first of YZ, XZ or XY that neither of the curve's own
            // intersection axes uses.
            EnumIntersectPlane plane;
            double maxIntersectValue, minIntersectValue;

            if (curve.IntersectionAxis != EnumIntersectPlane.YZ &&
                curve.IntersectionAxis2 != EnumIntersectPlane.YZ)
            {
                // Both points along x
                plane = EnumIntersectPlane.YZ;
                // Taking the min and max keeps start at or below stop whatever order the points
                // come in. For example, X values 5 and 2 give start 2 and stop 5.
                minIntersectValue = Math.Min(trimPoints[0].X, trimPoints[1].X);
                maxIntersectValue = Math.Max(trimPoints[0].X, trimPoints[1].X);
            }
            else if (curve.IntersectionAxis != EnumIntersectPlane.XZ &&
                     curve.IntersectionAxis2 != EnumIntersectPlane.XZ)
            {
                // Both points along y
                plane = EnumIntersectPlane.XZ;
                minIntersectValue = Math.Min(trimPoints[0].Y, trimPoints[1].Y);
                maxIntersectValue = Math.Max(trimPoints[0].Y, trimPoints[1].Y);
            }
            else if (curve.IntersectionAxis != EnumIntersectPlane.XY &&
                     curve.IntersectionAxis2 != EnumIntersectPlane.XY)
            {
                // Both points along z
                plane = EnumIntersectPlane.XY;
                minIntersectValue = Math.Min(trimPoints[0].Z, trimPoints[1].Z);
                maxIntersectValue = Math.Max(trimPoints[0].Z, trimPoints[1].Z);
            }
            else
            {
                // This is reached only when the curve's two intersection axes already cover all
                // three planes.
                throw new ArgumentException("Cannot determine start/stop plane type.");
            }

            curve.IntersectionStartAxis = plane;
            curve.IntersectionStopAxis = plane;
            curve.IntersectionStopAxisValue = new LengthParameter(maxIntersectValue);
            curve.IntersectionStartAxisValue = new LengthParameter(minIntersectValue);

            curve.BuildGeometry();
        }

        /// <summary>
        /// Creates a Curve model from passed curve points.
        /// </summary>
        /// <param name="curvePoints">Curve points that defines the created curve.</param>
        /// <returns>Curve that passes through all curve points.</returns>
        public static Curve CreateCurve(IEnumerable<CurvePoint> curvePoints)
        {
            List<CurvePoint> points = new List<CurvePoint>(curvePoints);

            // Curves with two or fewer points are passed through unchanged.
            if (points.Count > 2)
            {
                // The walk runs backwards from the last point, so the last point is always kept.
                // Any point within Tolerance.Intersect of the next kept point is removed.
                CurvePoint p1 = points.Last();
                for (int i = points.Count - 2; i >= 0; --i)
                {
                    CurvePoint p2 = points[i];
                    double distance2 = p1.DistanceToSquared(p2);

                    // Squared distances are compared so that no square root is needed. For
                    // example, a tolerance of 0.001 gives a threshold of 1e-6.
                    if (distance2 < Tolerance.Intersect * Tolerance.Intersect)
                    {
                        points.RemoveAt(i);
                    }
                    else
                    {
                        p1 = p2;
                    }
                }
            }

            return Curve.CreateCurveCurvedSegments(points);
        }

        /// <summary>
        /// Creates a point concepts on the passed curve concept for each curve point in the collection.
        /// </summary>
        /// <param name="curvePoints">Curve points to be added to the curve concept.</param>
        /// <param name="curve">Curve concept.</param>
        public static void AddPointsToCurveConcept(IEnumerable<CurvePoint> curvePoints, CurveConcept curve)
        {
            foreach (var curvePoint in curvePoints)
            {
                var pointConcept = curve.CreateCurvePointConcept();
                pointConcept.X = new LengthParameter(curvePoint.X);
                pointConcept.Y = new LengthParameter(curvePoint.Y);
                pointConcept.Z = new LengthParameter(curvePoint.Z);
                pointConcept.AngleInCode = curvePoint.AngleInCode;
                pointConcept.AngleOutCode = curvePoint.AngleOutCode;
                pointConcept.RoundRadius = new LengthParameter(curvePoint.RoundRadius);
                pointConcept.RoundTypeIn = curvePoint.RoundTypeIn;
                pointConcept.RoundTypeOut = curvePoint.RoundTypeOut;
            }

            // The curve plane is derived from the child points just created, so it must be set
            // before BuildGeometry.
            curve.CurvePlane = EnumProjection.ByPoints;
            curve.IncludeInGraphics = false;
            curve.BuildGeometry(); // rebuild curve with information extracted from child curve points
        }

        public static ContourCurve ConvertToCurveContour(IReadOnlyList<CurvePoint> curvePoints)
        {
            ContourCurve returnValue = new ContourCurve();

            List<List<Point3D>> segments = new List<List<Point3D>>();
            List<Point3D> currentPoints = new List<Point3D>();

            // splitting points into "curve" (segment) blocks
            for (int i = 0; i < curvePoints.Count; ++i)
            {
                CurvePoint p = curvePoints[i];
                currentPoints.Add(p.Point3D);

                // Index 0 never closes a segment. A later fixed or free point closes the current
                // segment and also starts the next one, so neighbouring segments share that point.
                // For example, A, B(fixed), C gives [A,B] and [B,C]. An empty input gives no
                // segments.
                if (i == curvePoints.Count - 1 || i > 0 && p.IsFixedOrFree())
                {
                    segments.Add(currentPoints);
                    currentPoints = new List<Point3D> { p.Point3D };
                }
            }

            returnValue.Set(segments);
            return returnValue;
        }
    }
}

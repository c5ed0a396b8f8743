/*
 * Static factory helpers that build OCX concept geometry (lines, polylines, circular arcs, curves
 * and NURBS) from points, plus single-element list wrappers for model properties that take lists.
 * The 2D variants turn each PointUV into a Point3D through ToPoint3D before storing it. NURBS come
 * from raw points, using a clamped uniform knot vector, or from a Spline3D, whose segments are
 * each rebuilt as a cubic Bézier piece. The class keeps no state, so its methods can be called in
 * any order.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections;
using OcxImport.ExtensionMethods;

namespace OcxImport;

public class OcxCreate
{
    public static Line3D GetLine3D(Point3D startPoint, Point3D endPoint)
    {
        return new Line3D
        {
            Points3D = new List<Point3D> { startPoint, endPoint }
        };
    }

    public static List<Line3D> GetLine3DList(Point3D startPoint, Point3D endPoint)
    {
        return new List<Line3D> { GetLine3D(startPoint, endPoint) };
    }

    public static List<T> GetList<T>(params T[] items)
        where T : GeometryRepresentationBase
    {
        return new List<T>(items);
    }

    /// <summary>
    /// Points2D holds Point3D values even for a 2D line; is2D only sets the flag.
    /// </summary>
    public static Line2D GetLine2D(PointUV startPoint, PointUV endPoint, bool is2D = false)
    {
        return new Line2D
        {
            Points2D = new List<Point3D> { startPoint.ToPoint3D(), endPoint.ToPoint3D() },
            Is2D = is2D
        };
    }

    /// <summary>
    /// Leaves is2D at its default of false.
    /// </summary>
    public static List<Line2D> GetLine2DList(PointUV startPoint, PointUV endPoint)
    {
        return new List<Line2D> { GetLine2D(startPoint, endPoint) };
    }

    public static PolyLine3D GetPolyLine3D(params Point3D[] points)
    {
        return new PolyLine3D
        {
            Points3D = new List<Point3D>(points)
        };
    }

    public static List<PolyLine3D> GetPolyLine3DList(params Point3D[] points)
    {
        return new List<PolyLine3D> { GetPolyLine3D(points) };
    }

    public static PolyLine2D GetPolyLine2D(params PointUV[] points)
    {
        return new PolyLine2D
        {
            Points2D = points.Select(x => x.ToPoint3D()).ToList()
        };
    }

    public static List<PolyLine2D> GetPolyLine2DList(params PointUV[] points)
    {
        return new List<PolyLine2D> { GetPolyLine2D(points) };
    }

    public static CircumArc2D GetCircumArc2D(PointUV start, PointUV intermediate, PointUV end)
    {
        return new CircumArc2D
        {
            Start = start.ToPoint3D(),
            Intermediate = intermediate.ToPoint3D(),
            End = end.ToPoint3D()
        };
    }

    public static List<CircumArc2D> GetCircumArc2DList(PointUV start, PointUV intermediate, PointUV end)
    {
        return new List<CircumArc2D>
        {
            GetCircumArc2D(start, intermediate, end)
        };
    }

    public static CircumArc3D GetCircumArc3D(Point3D start, Point3D intermediate, Point3D end)
    {
        return new CircumArc3D
        {
            Start = start,
            Intermediate = intermediate,
            End = end
        };
    }

    public static List<CircumArc3D> GetCircumArc3DList(Point3D start, Point3D intermediate, Point3D end)
    {
        return new List<CircumArc3D> { GetCircumArc3D(start, intermediate, end) };
    }

    /// <summary>
    /// A segments sequence that is not an IList gives a null Segments, because 'as' yields null.
    /// Without a guid a fresh one is generated, so repeated calls never share a GuidRef.
    /// </summary>
    public static OcxCurve GetOcxCurve(IEnumerable segments, bool is2D = false, string? guid = null)
    {
        return new OcxCurve
        {
            Segments = segments as IList,
            Is2D = is2D,
            GuidRef = guid ?? Guid.NewGuid().ToString()
        };
    }

    /// <summary>
    /// Wraps the given curve as the single segment of a new curve, which gets a new GUID and Is2D
    /// false.
    /// </summary>
    public static OcxCurve GetOcxCurve(OcxCurve ocxCurve)
    {
        return GetOcxCurve(GetList(ocxCurve));
    }

    public static OcxCurve GetOcxCurveAsLine3D(Point3D startPoint, Point3D endPoint, string? guid = null)
    {
        return GetOcxCurve(GetLine3DList(startPoint, endPoint), guid: guid);
    }

    public static OcxCurve GetOcxCurveAsLine2D(PointUV startPoint, PointUV endPoint, string? guid = null)
    {
        return GetOcxCurve(GetLine2DList(startPoint, endPoint), guid: guid);
    }

    public static Nurbs3D GetNurbs3D(
        List<ControlPt3D> controlPoints,
        List<double> knots,
        long order)
    {
        return new Nurbs3D
        {
            ControlPoints3D = controlPoints,
            KnotVector = knots,
            Order = order
        };
    }

    public static List<Nurbs3D> GetNurbs3DList(
        List<ControlPt3D> controlPoints,
        List<double> knots,
        long order)
    {
        return new List<Nurbs3D> { GetNurbs3D(controlPoints, knots, order) };
    }

    /// <summary>
    /// A weight of 1 leaves the point unweighted, so a NURBS built only from such points is a plain
    /// B-spline.
    /// </summary>
    public static ControlPt3D GetControlPt3D(Point3D point, double weight = 1)
    {
        return new ControlPt3D
        {
            Point = point,
            Weight = weight
        };
    }

    public static List<ControlPt3D> GetControlPt3DList(params ControlPt3D[] controlPoints)
    {
        return new List<ControlPt3D>(controlPoints);
    }

    /// <summary>
    /// Creates NURBS geometry from a set of points (for simple polylines without tangents).
    /// </summary>
    public static List<Nurbs3D> GetNurbs3DListFromPoints(Point3D[] points)
    {
        int numPoints = points.Length;
        // Fewer than two points cannot form a curve, so an empty list is returned rather than
        // null.
        if (numPoints < 2)
        {
            return new List<Nurbs3D>();
        }

        // The degree is capped at 3 and lowered when there are too few points: 2 points give
        // degree 1 (order 2), 3 give degree 2, and 4 or more give a cubic.
        int degree = Math.Min(3, numPoints - 1);
        int order = degree + 1;

        // The input points become the control points, so the clamped curve passes through the
        // first and last point and only approximates the ones between.
        List<ControlPt3D> controlPoints = points.Select(p => GetControlPt3D(p)).ToList();
        List<double> knotVector = GenerateClampedUniformKnots(numPoints, degree);

        return GetNurbs3DList(controlPoints, knotVector, order);
    }

    /// <summary>
    /// Generates a clamped uniform knot vector for the given number of control points and degree.
    /// </summary>
    private static List<double> GenerateClampedUniformKnots(int numControlPoints, int degree)
    {
        // A B-spline needs control points + degree + 1 knots; for 5 points at degree 3 that is 9.
        int knotCount = numControlPoints + degree + 1;
        List<double> knots = new(knotCount);

        // Leading clamp
        for (int i = 0; i <= degree; i++)
        {
            knots.Add(0.0);
        }

        // Interior uniform knots
        int interiorKnotCount = numControlPoints - degree - 1;
        // Because degree is at most numPoints - 1, this count is never negative. For 5 points at
        // degree 3 there is one interior knot, 1/2, giving 0,0,0,0,0.5,1,1,1,1.
        for (int i = 1; i <= interiorKnotCount; i++)
        {
            knots.Add((double)i / (interiorKnotCount + 1));
        }

        // Trailing clamp
        for (int i = 0; i <= degree; i++)
        {
            knots.Add(1.0);
        }

        return knots;
    }

    /// <summary>
    /// Creates NURBS geometry from a Spline3D (points with tangent points).
    /// </summary>
    public static List<Nurbs3D> GetNurbs3DListFromSpline3D(Spline3D spline)
    {
        if (spline == null || !spline.BValid)
        {
            return new List<Nurbs3D>();
        }

        List<double> knots = new();
        // Collects the spline's parameter values in order; the loop ends at the first negative
        // value returned by GetT.
        for (int i = 0;; i++)
        {
            double t = spline.GetT(i);
            if (t < 0)
            {
                break;
            }

            knots.Add(t);
        }

        int segmentCount = knots.Count - 1;
        // At least two parameter values are needed to form one segment.
        if (segmentCount < 1)
        {
            return new List<Nurbs3D>();
        }

        // Each segment adds three control points and the first segment also adds its start point:
        // 3 * segments + 1.
        List<ControlPt3D> controlPoints = new(3 * segmentCount + 1);

        for (int seg = 0; seg < segmentCount; seg++)
        {
            double t0 = knots[seg];
            double t1 = knots[seg + 1];
            double dt = t1 - t0;

            Point3D p0 = spline.GetPoint3D(t0);
            Point3D p1 = spline.GetPoint3D(t1);
            Vector3D v0 = spline.GetDirectionVectorNotNormalized(t0);
            Vector3D v1 = spline.GetDirectionVectorNotNormalized(t1);

            // Scaling each end's tangent by a third of the parameter span turns the Hermite end
            // data into the two inner Bézier control points. For knots 1 to 3, dt is 2 and each
            // offset is 2/3 of the tangent.
            double third = dt / 3.0;

            Point3D cp0 = new(p0.X + v0.X * third, p0.Y + v0.Y * third, p0.Z + v0.Z * third);
            Point3D cp1 = new(p1.X - v1.X * third, p1.Y - v1.Y * third, p1.Z - v1.Z * third);

            // The start point is added only once, because each later segment starts at the
            // previous segment's end point.
            if (seg == 0)
            {
                controlPoints.Add(GetControlPt3D(p0));
            }

            controlPoints.Add(GetControlPt3D(cp0));
            controlPoints.Add(GetControlPt3D(cp1));
            controlPoints.Add(GetControlPt3D(p1));
        }

        // Clamped order-4 knots: four copies of the first value, three of each interior value and
        // four of the last. For knots 0,1,3 this gives 0,0,0,0,1,1,1,3,3,3,3, which is 11 values =
        // 7 control points + 4.
        List<double> knotVector = new(3 * segmentCount + 5);

        for (int i = 0; i < 4; i++)
        {
            knotVector.Add(knots[0]);
        }

        // Repeating an interior knot three times makes the cubic pass through the shared joint
        // point, so each segment keeps the Bézier shape built above.
        for (int seg = 1; seg < segmentCount; seg++)
        {
            for (int rep = 0; rep < 3; rep++)
            {
                knotVector.Add(knots[seg]);
            }
        }

        for (int i = 0; i < 4; i++)
        {
            knotVector.Add(knots[segmentCount]);
        }

        // The knot values stay in the spline's own parameter range and are not normalized to 0..1.
        return new List<Nurbs3D> { GetNurbs3D(controlPoints, knotVector, 4) };
    }

    public static Point3D Point3D(double x = 0, double y = 0, double z = 0)
    {
        return new Point3D(x, y, z);
    }

    public static PointUV Point2D(double x = 0, double y = 0)
    {
        return new PointUV(x, y);
    }
}

/*
 * Builds NURBS segments: straight 3D lines with clamped knots, and exact rational order-3
 * quarter-circle arcs about the Z axis, centred at the origin. The half, three-quarter and full
 * circle helpers collect quarter arcs 1–2, 1–3 or 1–4 into a list. Callers therefore get one NURBS
 * per quarter, not a single curve.
 */
using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;

namespace OcxImport.OcxGeometryConverter.Tools;

public class Nurbs3DSegmentProvider
{
    /// <summary>
    /// Two unit-weight control points with knot vector [0,0,1,1] give one linear span from
    /// startPoint at parameter 0 to endPoint at 1. Only these line segments receive SegmentName as
    /// their Id.
    /// </summary>
    public static Nurbs3D GetOrder2Line(Point3D startPoint, Point3D endPoint)
    {
        var nurbs = new Nurbs3D
        {
            ControlPoints3D =
            [
                new ControlPt3D
                {
                    Point = startPoint,
                    Weight = 1.0
                },
                new ControlPt3D
                {
                    Point = endPoint,
                    Weight = 1.0
                }
            ],
            Id = SegmentName
        };
        nurbs.Order = 2;
        nurbs.KnotVector = [0, 0, 1, 1];
        return nurbs;
    }

    public static string SegmentName { get; } = "NurbsSegmentId";

    public static List<Nurbs3D> GetOrder3HalfCircleSegments(double radius)
    {
        return
        [
            GetOrder3QuaterCircleArc(radius, 1),
            GetOrder3QuaterCircleArc(radius, 2)
        ];
    }

    public static List<Nurbs3D> GetOrder3ThreeQuarterCircleSegments(double radius)
    {
        return
        [
            GetOrder3QuaterCircleArc(radius, 1),
            GetOrder3QuaterCircleArc(radius, 2),
            GetOrder3QuaterCircleArc(radius, 3)
        ];
    }

    public static List<Nurbs3D> GetOrder3FullCircleSegments(double radius)
    {
        List<Nurbs3D> result = GetOrder3ThreeQuarterCircleSegments(radius);
        // Reuses the list built for three quarters, so the full circle is quarters 1 to 4 in that
        // order.
        result.Add(GetOrder3QuaterCircleArc(radius, 4));
        return result;
    }

    /// <summary>
    /// Quarter 1 runs from (-r,0,0) to (0,r,0), with its corner control point at (-r,r). Every
    /// other quarter is that arc rotated about Z through the origin by -90*(quaterNumber-1), e.g.
    /// -180 for quarter 3.
    /// </summary>
    public static Nurbs3D GetOrder3QuaterCircleArc(double radius, int quaterNumber = 1)
    {
        Matrix3D systemTransformationMatrix =
            Matrix3D.Rotation(Vector3D.UnitZ, -90 * (quaterNumber - 1), Point3D.Origin);
        var startPoint = new Point3D(-radius, 0, 0);
        var middlePoint = new Point3D(-radius, radius);
        var endPoint = new Point3D(0, radius, 0);
        Point3D transformedStartPoint = systemTransformationMatrix.Transform(startPoint);
        Point3D transformedMiddlePoint = systemTransformationMatrix.Transform(middlePoint);
        Point3D transformedEndPoint = systemTransformationMatrix.Transform(endPoint);

        var startControlPoint = new ControlPt3D
        {
            Point = transformedStartPoint,
            Weight = 1.0
        };
        // 1/sqrt(2) is cos 45°. It is the middle weight that makes a rational quadratic with these
        // three points an exact quarter circle rather than a parabola.
        var middleControlPoint = new ControlPt3D
        {
            Point = transformedMiddlePoint,
            Weight = 1 / Math.Sqrt(2)
        };
        var endControlPoint = new ControlPt3D
        {
            Point = transformedEndPoint,
            Weight = 1.0
        };
        var controlPoints = new List<ControlPt3D> { startControlPoint, middleControlPoint, endControlPoint };
        var knotVector = new List<double> { 0, 0, 0, 1, 1, 1 };
        var nurbs = new Nurbs3D
        {
            ControlPoints3D = controlPoints,
            KnotVector = knotVector,
            Order = 3,
            Rational = true
        };
        return nurbs;
    }

    public static Nurbs3D GetOrder2Line(Point3D startPoint, Point3D middlePoint, Point3D endPoint)
    {
        Nurbs3D resultOrder2Nurbs = GetOrder2Line(startPoint, middlePoint);
        resultOrder2Nurbs.ControlPoints3D.Add(new ControlPt3D { Point = endPoint });
        // Inserting 0.5 gives [0,0,0.5,1,1], two linear spans that meet at middlePoint at
        // parameter 0.5.
        resultOrder2Nurbs.KnotVector.Insert(2, 0.5);
        return resultOrder2Nurbs;
    }
}

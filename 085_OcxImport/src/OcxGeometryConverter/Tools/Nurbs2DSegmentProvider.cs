/*
 * Builds 2D NURBS segments: straight order-2 lines and rational order-3 quarter-circle arcs
 * centred on the origin. The half, three-quarter and full circle lists are made by stacking
 * quarter arcs numbered 1 to 4.
 */
using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport.ExtensionMethods;
using OcxImport.Tools;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class Nurbs2DSegmentProvider
    {
        /// <summary>
        /// Only the line segments from GetOrder2Line get this value as their Id; the arcs get no
        /// Id.
        /// </summary>
        public static string SegmentName { get; } = "NurbsSegmentId";

        public static Nurbs2D GetOrder2Line(PointUV startPoint, PointUV endPoint)
        {
            var nurbs = new Nurbs2D
            {
                ControlPts = new List<ControlPt2D>
                {
                    new ControlPt2D
                    {
                        Point = startPoint.ToPoint3D(),
                        Weight = 1
                    },
                    new ControlPt2D
                    {
                        Point = endPoint.ToPoint3D(),
                        Weight = 1
                    }
                },
                Id = SegmentName
            };
            nurbs.Order = 2;
            // The knot vector is clamped, and its four knots equal two control points plus order
            // 2.
            nurbs.KnotVector = new List<double>
            {
                0,
                0,
                1,
                1
            };
            return nurbs;
        }

        /// <summary>
        /// Holds the quarters numbered 1 and 2.
        /// </summary>
        public static List<Nurbs2D> GetOrder3HalfCircleSegments(double radius)
        {
            return new List<Nurbs2D>
            {
                GetOrder3QuaterCircleArc(radius),
                GetOrder3QuaterCircleArc(radius, 2)
            };
        }

        public static List<Nurbs2D> GetOrder3ThreeQuarterCircleSegments(double radius)
        {
            return new List<Nurbs2D>
            {
                GetOrder3QuaterCircleArc(radius),
                GetOrder3QuaterCircleArc(radius, 2),
                GetOrder3QuaterCircleArc(radius, 3),
            };
        }

        /// <summary>
        /// Adds quarter 4 to the three-quarter list, giving the quarters numbered 1 to 4.
        /// </summary>
        public static List<Nurbs2D> GetOrder3FullCircleSegments(double radius)
        {
            var segments = GetOrder3ThreeQuarterCircleSegments(radius);
            segments.Add(GetOrder3QuaterCircleArc(radius, 4));
            
            return segments;
        }

        public static Nurbs2D GetOrder3QuaterCircleArc(double radius, int quaterNumber = 1)
        {
            // Each quarter is the first quarter rotated about the Z axis through the origin, by
            // -90 times (quaterNumber - 1), so every arc keeps the same radius and centre.
            var rotation = Matrix3D.Rotation(Vector3D.UnitZ, -90 * (quaterNumber - 1), Point3D.Origin);

            // For quarter 1 the control points run from (-r, 0), through the corner (-r, r), to
            // (0, r).
            var middlePoint = new Point3D(-radius, 0, 0);
            var endPoint = new Point3D(-radius, radius);
            var startPoint = new Point3D(0, radius, 0);

            var rotatedMiddlePoint = rotation.Transform(middlePoint);
            var rotatedEndPoint = rotation.Transform(endPoint);
            var rotatedStartPoint = rotation.Transform(startPoint);

            var startControlPoint = new ControlPt2D
            {
                Point = new Point3D(rotatedMiddlePoint.X, rotatedMiddlePoint.Y),
                Weight = 1
            };

            // The corner weight 1/√2, together with the clamped order-3 knots 0,0,0,1,1,1, makes
            // the rational curve an exact circular quarter and not a parabola.
            var middleControlPoint = new ControlPt2D
            {
                Point = new Point3D(rotatedEndPoint.X, rotatedEndPoint.Y),
                Weight = 1/Math.Sqrt(2)
            };

            var endControlPoint = new ControlPt2D
            {
                Point = new Point3D(rotatedStartPoint.X, rotatedStartPoint.Y),
                Weight = 1
            };

            var knots = new List<double>
            {
                0,
                0,
                0,
                1,
                1,
                1
            };

            var arc = new Nurbs2D
            {
                ControlPts = new List<ControlPt2D>
                {
                    startControlPoint,
                    middleControlPoint,
                    endControlPoint
                },
                KnotVector = knots,
                Order = 3,
                Rational = true
            };

            return arc;
        }

        /// <summary>
        /// Appends endPoint as a third control point and inserts 0.5 at index 2, giving knots
        /// 0,0,0.5,1,1. That is five knots for three control points at order 2, so the line breaks
        /// at middlePoint.
        /// </summary>
        public static Nurbs2D GetOrder2Line(PointUV startPoint, PointUV middlePoint, PointUV endPoint)
        {
            var line = GetOrder2Line(startPoint, middlePoint);
            line.ControlPts.Add(new ControlPt2D
            {
                Point = endPoint.ToPoint3D(),
            });
            line.KnotVector.Insert(2, 0.5);
            return line;
        }
    }
}

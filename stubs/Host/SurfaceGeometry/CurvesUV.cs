// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry):
// parameter-space and NURBS curves as the converters define them, plus the transformation matrix of
// the kernel. The curves hold their definition; evaluating them is not part of the stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public enum EnumUVCurveType { Nurb, Nurbs, Nurbs3D, UVLine, UVSpaceCurve, Curve3D, Space3D }

    public enum EnumTrimType { Iso, Boundary, Include, Outer, TrimmedLoopExternal }

    /// <summary>The definition a UV curve was created from.</summary>
    public class CurveDefinition
    {
        public string Kind { get; set; }
        public int Degree { get; set; }
        public double[] Knots { get; set; }
        public double[] Weights { get; set; }
        public List<Point3D> Points { get; } = new List<Point3D>();
    }

    public partial class CurveUV
    {
        public EnumUVCurveType CurveType { get; set; }
        public EnumTrimType TrimType { get; set; }
        public List<CurveDefinition> Definitions { get; } = new List<CurveDefinition>();

        private void Add(string kind, IEnumerable<Point3D> points, int degree = 0, double[] knots = null, double[] weights = null)
        {
            var definition = new CurveDefinition { Kind = kind, Degree = degree, Knots = knots, Weights = weights };
            definition.Points.AddRange(points);
            Definitions.Add(definition);
        }

        public void CreateNurbs(int degree, double[] knots, List<Point3DS> controlPoints, double[] weights) =>
            Add("Nurbs", controlPoints.Select(p => (Point3D)p), degree, knots, weights);

        public void CreateRationalNurbs(int degree, double[] knots, List<Point3DS> controlPoints, double[] weights) =>
            Add("RationalNurbs", controlPoints.Select(p => (Point3D)p), degree, knots, weights);

        public void CreateNurbsCircumArc(Point3D start, Point3D intermediate, Point3D end) =>
            Add("CircumArc", new[] { start, intermediate, end });

        public void CreateCircumArc(Point3D start, Point3D intermediate, Point3D end) =>
            Add("CircumArc", new[] { start, intermediate, end });

        public void CreateNurbsLine(Point3D start, Point3D end) => Add("Line", new[] { start, end });

        public void CreateNurbsPolyline(Point3D[] points) => Add("Polyline", points);

        public void CreatePolyline(Point3D[] points) => Add("Polyline", points);

        public void CreateNurbsCircle(Point3D start, Point3D intermediate, Point3D end) =>
            Add("Circle", new[] { start, intermediate, end });

        /// <summary>
        /// Points along the curve: arcs and circles through their three points, lines and polylines
        /// through their corners, NURBS evaluated at even parameter steps.
        /// </summary>
        public List<Point3D> GetPointList3D(int numberOfPoints, bool includeStart = true, bool includeEnd = true, bool evenly = true, double tolerance = 0.1)
        {
            var points = new List<Point3D>();
            foreach (var definition in Definitions)
            {
                IEnumerable<Point3D> next = definition.Kind switch
                {
                    "CircumArc" => SampleArc(definition.Points[0], definition.Points[1], definition.Points[2], numberOfPoints, false),
                    "Circle" => SampleArc(definition.Points[0], definition.Points[1], definition.Points[2], numberOfPoints, true),
                    "Nurbs" or "RationalNurbs" => SampleNurbs(definition, numberOfPoints),
                    _ => definition.Points
                };
                foreach (var point in next)
                {
                    if (points.Count == 0 || points[^1].DistanceToSquared(point) > 1e-18)
                        points.Add(point);
                }
            }

            return points;
        }

        private static IEnumerable<Point3D> SampleArc(Point3D a, Point3D b, Point3D c, int count, bool fullCircle)
        {
            var ab = b - a;
            var ac = c - a;
            var normal = Vector3D.CrossProduct(ab, ac);
            var denominator = 2 * normal.LengthSquared;
            if (denominator < 1e-24)
                return new[] { a, c };
            var toCenter = (Vector3D.CrossProduct(normal, ab) * ac.LengthSquared + Vector3D.CrossProduct(ac, normal) * ab.LengthSquared) / denominator;
            var center = a + toCenter;
            var axis = normal.Normalized();
            var startVector = a - center;
            double Angle(Point3D p)
            {
                var v = p - center;
                var angle = Math.Atan2(Vector3D.DotProduct(Vector3D.CrossProduct(startVector, v), axis), Vector3D.DotProduct(startVector, v));
                return angle < 0 ? angle + 2 * Math.PI : angle;
            }

            var sweep = fullCircle ? 2 * Math.PI : Angle(c);
            var n = Math.Max(2, count);
            var binormal = Vector3D.CrossProduct(axis, startVector);
            return Enumerable.Range(0, n).Select(i =>
            {
                var t = sweep * i / (n - 1);
                return center + startVector * Math.Cos(t) + binormal * Math.Sin(t);
            }).ToList();
        }

        private static IEnumerable<Point3D> SampleNurbs(CurveDefinition definition, int count)
        {
            var p = definition.Degree;
            var knots = definition.Knots;
            var control = definition.Points;
            var weights = definition.Weights ?? Enumerable.Repeat(1.0, control.Count).ToArray();
            double start = knots[p], end = knots[knots.Length - p - 1];
            var n = Math.Max(2, count);
            return Enumerable.Range(0, n).Select(i => DeBoor(p, knots, control, weights, start + (end - start) * i / (n - 1))).ToList();
        }

        private static Point3D DeBoor(int p, double[] knots, List<Point3D> control, double[] weights, double u)
        {
            var k = p;
            while (k < control.Count - 1 && u >= knots[k + 1])
                k++;
            var d = new double[p + 1][];
            for (var j = 0; j <= p; j++)
            {
                var cp = control[j + k - p];
                var w = weights[j + k - p];
                d[j] = new[] { cp.X * w, cp.Y * w, cp.Z * w, w };
            }

            for (var r = 1; r <= p; r++)
            {
                for (var j = p; j >= r; j--)
                {
                    var left = knots[j + k - p];
                    var right = knots[j + 1 + k - r];
                    var alpha = right - left == 0 ? 0 : (u - left) / (right - left);
                    for (var c = 0; c < 4; c++)
                        d[j][c] = (1 - alpha) * d[j - 1][c] + alpha * d[j][c];
                }
            }

            return new Point3D(d[p][0] / d[p][3], d[p][1] / d[p][3], d[p][2] / d[p][3]);
        }
    }

    /// <summary>A point sampled on a curve, and whether the curve turns sharply there.</summary>
    public class PointAtCurveUV
    {
        public PointAtCurveUV(Point3D point, bool isKnuckle)
        {
            Point = point;
            IsKnuckle = isKnuckle;
        }

        public Point3D Point { get; }
        public bool IsKnuckle { get; }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Model
{
    using System;
    using GALDALOR.Commons.SurfaceGeometry;
    using OBBEBEX.One.Geometry;

    /// <summary>A transformation of the kernel; rows as in OBBEBEX.One.Geometry.Matrix3D.</summary>
    public partial class Matrix3DS : Matrix3D
    {
        public Matrix3DS()
        {
        }

        /// <summary>The frame whose first two axes are u and v and whose third is their cross product.</summary>
        public Matrix3DS(Vector3D u, Vector3D v)
        {
            var w = Vector3D.CrossProduct(u, v);
            M11 = u.X; M12 = u.Y; M13 = u.Z;
            M21 = v.X; M22 = v.Y; M23 = v.Z;
            M31 = w.X; M32 = w.Y; M33 = w.Z;
        }

        public static new Matrix3DS Identity => new Matrix3DS();

        public void Scale(double factor)
        {
            M11 *= factor; M12 *= factor; M13 *= factor;
            M21 *= factor; M22 *= factor; M23 *= factor;
            M31 *= factor; M32 *= factor; M33 *= factor;
        }

        /// <summary>Rotation by an angle in degrees about an axis through a centre.</summary>
        public static Matrix3DS Rotation(Vector3DS axis, double angleInDegrees, Point3DS center)
        {
            var a = ((Vector3D)axis).Normalized();
            var angle = angleInDegrees * Math.PI / 180.0;
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            var m = new Matrix3DS
            {
                M11 = t * a.X * a.X + c, M12 = t * a.X * a.Y + s * a.Z, M13 = t * a.X * a.Z - s * a.Y,
                M21 = t * a.X * a.Y - s * a.Z, M22 = t * a.Y * a.Y + c, M23 = t * a.Y * a.Z + s * a.X,
                M31 = t * a.X * a.Z + s * a.Y, M32 = t * a.Y * a.Z - s * a.X, M33 = t * a.Z * a.Z + c
            };
            Point3D p = center;
            var moved = m.Transform(p);
            m.OffsetX = p.X - moved.X;
            m.OffsetY = p.Y - moved.Y;
            m.OffsetZ = p.Z - moved.Z;
            return m;
        }

        public static Matrix3DS operator *(Matrix3DS a, Matrix3DS b)
        {
            var product = Multiply(a, b);
            return new Matrix3DS().CopyFrom(product);
        }

        /// <summary>The 16 values in row order; the flag asks for the offsets in the last row.</summary>
        public double[] ToArray(bool offsetsInLastRow) => ToArray();

        private Matrix3DS CopyFrom(Matrix3D m)
        {
            M11 = m.M11; M12 = m.M12; M13 = m.M13; M14 = m.M14;
            M21 = m.M21; M22 = m.M22; M23 = m.M23; M24 = m.M24;
            M31 = m.M31; M32 = m.M32; M33 = m.M33; M34 = m.M34;
            OffsetX = m.OffsetX; OffsetY = m.OffsetY; OffsetZ = m.OffsetZ; M44 = m.M44;
            return this;
        }
    }
}

using System;
using System.Collections.Generic;

namespace OBBEBEX.One.Geometry
{
    /// <summary>An axis-aligned box from P1 (minimum) to P2 (maximum).</summary>
    public struct Rect3D
    {
        /// <summary>
        /// P1 is at +infinity and P2 at -infinity. Any min/max with another box therefore gives
        /// that box, and IsEmpty holds.
        /// </summary>
        public static readonly Rect3D Empty = new Rect3D
        {
            P1 = new Point3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity),
            P2 = new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity)
        };

        /// <summary>
        /// The corners are sorted per axis, so P1 &lt;= P2 whatever the argument order. For
        /// example, (2,0,5) and (1,3,4) give P1 (1,0,4) and P2 (2,3,5).
        /// </summary>
        public Rect3D(Point3D a, Point3D b)
        {
            P1 = new Point3D(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
            P2 = new Point3D(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));
        }

        public Point3D P1 { get; set; }
        public Point3D P2 { get; set; }

        /// <summary>
        /// Written as a negation so that a NaN coordinate, which fails every comparison, also makes
        /// the box empty. A single-point box (P1 == P2) is not empty.
        /// </summary>
        public bool IsEmpty => !(P1.X <= P2.X && P1.Y <= P2.Y && P1.Z <= P2.Z);

        public Point3D Center => new Point3D((P1.X + P2.X) / 2, (P1.Y + P2.Y) / 2, (P1.Z + P2.Z) / 2);

        public static Rect3D Union(Rect3D a, Rect3D b)
        {
            // An empty box adds nothing, so a union with Empty returns the other box unchanged.
            if (a.IsEmpty)
            {
                return b;
            }

            return b.IsEmpty ? a : new Rect3D(
                new Point3D(Math.Min(a.P1.X, b.P1.X), Math.Min(a.P1.Y, b.P1.Y), Math.Min(a.P1.Z, b.P1.Z)),
                new Point3D(Math.Max(a.P2.X, b.P2.X), Math.Max(a.P2.Y, b.P2.Y), Math.Max(a.P2.Z, b.P2.Z)));
        }

        /// <summary>The box around the defined points; Empty when there are none.</summary>
        public static Rect3D Union(IEnumerable<Point3D> points)
        {
            var r = Empty;
            foreach (var p in points)
            {
                // Undefined points are skipped. A sequence that is empty or holds only undefined
                // points gives Empty.
                if (!Point3D.IsUndefined(p))
                {
                    r = Union(r, new Rect3D(p, p));
                }
            }

            return r;
        }

        public static Rect3D Union(IEnumerable<Rect3D> rects)
        {
            var r = Empty;
            foreach (var rect in rects)
            {
                r = Union(r, rect);
            }

            return r;
        }
    }

    /// <summary>A screen rectangle by its edges.</summary>
    public struct Rectangle
    {
        /// <summary>
        /// All edges are 0, so Width and Height are 0.
        /// </summary>
        public static readonly Rectangle Empty = new Rectangle();

        public Rectangle(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public double Width => Right - Left;
        /// <summary>
        /// Height counts downward from Top. Top 10 and Bottom 30 give 20.
        /// </summary>
        public double Height => Bottom - Top;
    }

    /// <summary>A plane through Position with the unit normal Normal: A x + B y + C z + D = 0.</summary>
    public struct Plane
    {
        public Plane(Point3D position, Vector3D normal)
        {
            Position = position;
            // The normal is made unit length, so A, B, C form a unit vector. A zero normal gives
            // NaN components.
            Normal = normal.Normalized();
        }

        public Point3D Position { get; set; }
        public Vector3D Normal { get; set; }
        public double A => Normal.X;
        public double B => Normal.Y;
        public double C => Normal.Z;
        /// <summary>
        /// Chosen so that A x + B y + C z + D is 0 at Position. A normal (0,0,1) through (0,0,5)
        /// gives D = -5.
        /// </summary>
        public double D => -Vector3D.DotProduct(Normal, Position - Point3D.Origin);

        /// <summary>
        /// Removes the part of p - Position that lies along the unit normal. On the plane z = 5,
        /// (1,2,7) projects to (1,2,5).
        /// </summary>
        public Point3D GetProjectedPoint(Point3D p) => p - Normal * Vector3D.DotProduct(p - Position, Normal);
    }

    /// <summary>A line through Origin along Direction.</summary>
    public struct Ray3D
    {
        public static readonly Ray3D Undefined = new Ray3D(Point3D.Undefined, Vector3D.Undefined);

        public Ray3D(Point3D origin, Vector3D direction)
        {
            Origin = origin;
            Direction = direction;
        }

        public Point3D Origin { get; set; }
        public Vector3D Direction { get; set; }

        public static bool IsUndefined(Ray3D r) => Point3D.IsUndefined(r.Origin) || Vector3D.IsUndefined(r.Direction);

        /// <summary>The distance from the point to the line.</summary>
        public double DistanceTo(Point3D p) => Vector3D.CrossProduct(p - Origin, Direction).Length / Direction.Length;

        /// <summary>Where the line meets the plane; Undefined when it runs parallel to it.</summary>
        public Point3D GetIntersection(Plane plane)
        {
            var denominator = Vector3D.DotProduct(plane.Normal, Direction);
            // The threshold is absolute, so how close to parallel a ray must be to count scales
            // with the length of Direction.
            if (Math.Abs(denominator) < 1e-12)
            {
                return Point3D.Undefined;
            }

            // t is measured in units of Direction and may be negative, placing the point behind
            // Origin. Origin (0,0,0), Direction (0,0,2) and the plane z = 5 give t = 2.5 and the
            // point (0,0,5).
            var t = Vector3D.DotProduct(plane.Normal, plane.Position - Origin) / denominator;
            return Origin + Direction * t;
        }
    }
}

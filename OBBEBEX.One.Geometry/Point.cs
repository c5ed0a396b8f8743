using System;

namespace OBBEBEX.One.Geometry
{
    /// <summary>A point in the plane.</summary>
    public struct Point : IEquatable<Point>
    {
        /// <summary>
        /// Undefined is all NaN. Test it with IsUndefined, because NaN == NaN is false for doubles.
        /// </summary>
        public static readonly Point Undefined = new Point(double.NaN, double.NaN);

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>
        /// A point with only one NaN coordinate also counts as undefined.
        /// </summary>
        public static bool IsUndefined(Point p) => double.IsNaN(p.X) || double.IsNaN(p.Y);

        public double[] ToArray() => new[] { X, Y };

        /// <summary>
        /// Point minus point is a vector, and point plus vector is a point. For example, (3,4) -
        /// (1,1) gives the vector (2,3).
        /// </summary>
        public static Vector operator -(Point a, Point b) => new Vector(a.X - b.X, a.Y - b.Y);
        public static Point operator +(Point a, Vector v) => new Point(a.X + v.X, a.Y + v.Y);
        public static Point operator -(Point a, Vector v) => new Point(a.X - v.X, a.Y - v.Y);
        public static bool operator ==(Point a, Point b) => a.Equals(b);
        public static bool operator !=(Point a, Point b) => !a.Equals(b);

        /// <summary>
        /// Exact comparison with no tolerance. double.Equals treats NaN as equal to NaN, so
        /// Undefined == Undefined is true here.
        /// </summary>
        public bool Equals(Point other) => X.Equals(other.X) && Y.Equals(other.Y);
        public override bool Equals(object obj) => obj is Point p && Equals(p);
        public override int GetHashCode() => HashCode.Combine(X, Y);
        /// <summary>
        /// The invariant culture keeps '.' as the decimal mark, so the comma only separates
        /// coordinates, e.g. "1.5,2".
        /// </summary>
        public override string ToString() => FormattableString.Invariant($"{X},{Y}");
    }

    /// <summary>A displacement in the plane.</summary>
    public struct Vector : IEquatable<Vector>
    {
        public static readonly Vector Undefined = new Vector(double.NaN, double.NaN);

        public Vector(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>
        /// For example, (3,4) has length 5.
        /// </summary>
        public double Length => Math.Sqrt(X * X + Y * Y);

        public static bool IsUndefined(Vector v) => double.IsNaN(v.X) || double.IsNaN(v.Y);

        public double[] ToArray() => new[] { X, Y };

        /// <summary>The unit vector along this one (NaN for a zero vector).</summary>
        public Vector Normalized() => this * (1.0 / Length);

        public static Vector operator +(Vector a, Vector b) => new Vector(a.X + b.X, a.Y + b.Y);
        public static Vector operator -(Vector a, Vector b) => new Vector(a.X - b.X, a.Y - b.Y);
        public static Vector operator -(Vector a) => new Vector(-a.X, -a.Y);
        public static Vector operator *(Vector a, double s) => new Vector(a.X * s, a.Y * s);
        public static Vector operator *(double s, Vector a) => new Vector(a.X * s, a.Y * s);
        public static bool operator ==(Vector a, Vector b) => a.Equals(b);
        public static bool operator !=(Vector a, Vector b) => !a.Equals(b);

        public bool Equals(Vector other) => X.Equals(other.X) && Y.Equals(other.Y);
        public override bool Equals(object obj) => obj is Vector v && Equals(v);
        public override int GetHashCode() => HashCode.Combine(X, Y);
        public override string ToString() => FormattableString.Invariant($"{X},{Y}");
    }
}

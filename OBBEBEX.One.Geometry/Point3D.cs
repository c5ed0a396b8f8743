using System;

namespace OBBEBEX.One.Geometry
{
    /// <summary>A point in space. Undefined is all NaN.</summary>
    public struct Point3D : IEquatable<Point3D>
    {
        public static readonly Point3D Undefined = new Point3D(double.NaN, double.NaN, double.NaN);
        public static readonly Point3D Origin = new Point3D(0, 0, 0);

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// A 2D point lies in the plane z = 0.
        /// </summary>
        public Point3D(double x, double y) : this(x, y, 0)
        {
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static bool IsUndefined(Point3D p) => double.IsNaN(p.X) || double.IsNaN(p.Y) || double.IsNaN(p.Z);

        /// <summary>
        /// The squared distance skips the square root when distances are only compared. From Origin
        /// to (1,2,2) it is 9, and DistanceTo gives 3.
        /// </summary>
        public double DistanceToSquared(Point3D other) => (this - other).LengthSquared;
        public double DistanceTo(Point3D other) => Math.Sqrt(DistanceToSquared(other));

        public double[] ToArray() => new[] { X, Y, Z };

        public static Point3D operator +(Point3D p, Vector3D v) => new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
        public static Point3D operator -(Point3D p, Vector3D v) => new Point3D(p.X - v.X, p.Y - v.Y, p.Z - v.Z);
        public static Vector3D operator -(Point3D a, Point3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        /// <summary>
        /// Scaling and dividing act on the coordinates about Origin. Dividing by 0 yields
        /// infinities or NaN rather than an exception.
        /// </summary>
        public static Point3D operator *(double s, Point3D p) => new Point3D(s * p.X, s * p.Y, s * p.Z);
        public static Point3D operator *(Point3D p, double s) => s * p;
        public static Point3D operator /(Point3D p, double s) => new Point3D(p.X / s, p.Y / s, p.Z / s);
        public static bool operator ==(Point3D a, Point3D b) => a.Equals(b);
        public static bool operator !=(Point3D a, Point3D b) => !a.Equals(b);

        /// <summary>
        /// Exact comparison with no tolerance; NaN equals NaN here.
        /// </summary>
        public bool Equals(Point3D other) => X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);
        public override bool Equals(object obj) => obj is Point3D p && Equals(p);
        public override int GetHashCode() => HashCode.Combine(X, Y, Z);
        public override string ToString() => FormattableString.Invariant($"{X},{Y},{Z}");
    }
}

using System;

namespace OBBEBEX.One.Geometry
{
    /// <summary>A displacement in space. Undefined is all NaN.</summary>
    public struct Vector3D : IEquatable<Vector3D>
    {
        public static readonly Vector3D Undefined = new Vector3D(double.NaN, double.NaN, double.NaN);
        public static readonly Vector3D Zero = new Vector3D(0, 0, 0);
        /// <summary>
        /// Null is the same value as Zero.
        /// </summary>
        public static readonly Vector3D Null = Zero;
        public static readonly Vector3D UnitX = new Vector3D(1, 0, 0);
        public static readonly Vector3D UnitY = new Vector3D(0, 1, 0);
        public static readonly Vector3D UnitZ = new Vector3D(0, 0, 1);

        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public double LengthSquared => X * X + Y * Y + Z * Z;
        public double Length => Math.Sqrt(LengthSquared);

        public static bool IsUndefined(Vector3D v) => double.IsNaN(v.X) || double.IsNaN(v.Y) || double.IsNaN(v.Z);

        /// <summary>The unit vector along this one (NaN for a zero vector).</summary>
        public Vector3D Normalized() => this / Length;

        public double[] ToArray() => new[] { X, Y, Z };

        public static double DotProduct(Vector3D a, Vector3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        /// <summary>
        /// Right-handed: UnitX × UnitY = UnitZ. Swapping the arguments flips the sign.
        /// </summary>
        public static Vector3D CrossProduct(Vector3D a, Vector3D b) =>
            new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

        /// <summary>The angle between two vectors in degrees, 0..180.</summary>
        public static double AngleBetween(Vector3D a, Vector3D b)
        {
            // Atan2 of |a×b| and a·b needs no normalizing and stays accurate near 0 and 180
            // degrees, where acos of the dot product loses precision. (1,0,0) and (0,1,0) give 90;
            // a zero vector gives 0.
            var cross = CrossProduct(a, b).Length;
            var dot = DotProduct(a, b);
            return Math.Atan2(cross, dot) * 180.0 / Math.PI;
        }

        public static Vector3D operator +(Vector3D a, Vector3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3D operator -(Vector3D a, Vector3D b) => new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3D operator +(Vector3D a, Point3D b) => new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3D operator -(Vector3D a) => new Vector3D(-a.X, -a.Y, -a.Z);
        public static Vector3D operator *(Vector3D a, double s) => new Vector3D(a.X * s, a.Y * s, a.Z * s);
        public static Vector3D operator *(double s, Vector3D a) => new Vector3D(a.X * s, a.Y * s, a.Z * s);
        /// <summary>
        /// Division by zero yields infinities or NaN, not an exception. Normalized relies on this
        /// to return NaN for a zero vector.
        /// </summary>
        public static Vector3D operator /(Vector3D a, double s) => new Vector3D(a.X / s, a.Y / s, a.Z / s);
        public static bool operator ==(Vector3D a, Vector3D b) => a.Equals(b);
        public static bool operator !=(Vector3D a, Vector3D b) => !a.Equals(b);

        /// <summary>A position vector read as the point it leads to.</summary>
        public static implicit operator Point3D(Vector3D v) => new Point3D(v.X, v.Y, v.Z);

        /// <summary>
        /// Exact comparison with no tolerance; NaN equals NaN here.
        /// </summary>
        public bool Equals(Vector3D other) => X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);
        public override bool Equals(object obj) => obj is Vector3D v && Equals(v);
        public override int GetHashCode() => HashCode.Combine(X, Y, Z);
        public override string ToString() => FormattableString.Invariant($"{X},{Y},{Z}");
    }
}

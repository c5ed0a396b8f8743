/*
 * Formats geometry values as C# constructor expressions in invariant culture. For example, the
 * point (1.5, 2, 0) becomes "new Point3D(1.5, 2, 0)".
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System.Globalization;

    using OBBEBEX.One.Geometry;

    public static class ExtensionMethods
    {
        public static string ToCode(this Point3D p)
        {
            return string.Format(CultureInfo.InvariantCulture, "new Point3D({0}, {1}, {2})", p.X, p.Y, p.Z);
        }

        public static string ToCode(this Vector3D v)
        {
            return string.Format(CultureInfo.InvariantCulture, "new Vector3D({0}, {1}, {2})", v.X, v.Y, v.Z);
        }

        public static string ToCode(this Matrix3D m)
        {
            // The matrix text comes from its own invariant-culture ToString and is placed inside
            // the constructor call unchanged.
            return string.Format(CultureInfo.InvariantCulture, "new Matrix3D({0})", m.ToString(CultureInfo.InvariantCulture));
        }
    }
}

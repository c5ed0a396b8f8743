// Stand-in for the hull application's geometry helpers (GALDALOR.Nauticus.Hull.Basis.Trigonometry, absent host):
// points and vectors with the members the suite calls.
using System;

namespace GALDALOR.Nauticus.Hull.Basis.Trigonometry
{
    public partial class Point3D
    {
        public Point3D() { }

        public Point3D(double x, double y, double z)
        {
            this.x = x; this.y = y; this.z = z;
        }

        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }
    }

    public partial class Vector
    {
        public Vector(double x, double y, double z)
        {
            this.x = x; this.y = y; this.z = z;
        }

        /// <summary>The vector from <paramref name="from"/> to <paramref name="to"/>.</summary>
        public Vector(Point3D from, Point3D to) : this(to.x - from.x, to.y - from.y, to.z - from.z) { }

        public double x { get; set; }
        public double y { get; set; }
        public double z { get; set; }

        public double length() => Math.Sqrt(x * x + y * y + z * z);

        public double dot(Vector other) => x * other.x + y * other.y + z * other.z;
    }
}

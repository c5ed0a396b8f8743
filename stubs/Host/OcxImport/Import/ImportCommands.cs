// Stand-in for the hull application's surface commands (GALDALOR.Commons.SurfaceConcepts.Commands) that the
// OCX import (085) calls to make surfaces: point inputs, the extrusion axis. Plain data holders.
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry.Geometry
{
    /// <summary>The global axis an extrusion runs along.</summary>
    public enum EnumCoordinate { Unspecified, X, Y, Z }
}

namespace GALDALOR.Commons.SurfaceConcepts.Commands
{
    /// <summary>A point typed in for a command (metres).</summary>
    public class PointInput
    {
        public PointInput(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public PointInput(Point3D point) : this(point.X, point.Y, point.Z)
        {
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static explicit operator Point3D(PointInput p) => new Point3D(p.X, p.Y, p.Z);
    }
}

/*
 * Turns a PointUV into 3D points, 2D vectors and 3D vectors, with U going to X and V going to Y.
 * Point3DS and Vector3D get a Z of zero. DistanceTo takes the square root of
 * DistanceBetweenSquared.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport.ExtensionMethods
{
	public static class PointUvExtensionMethods
	{
		public static Point3D ToPoint3D(this PointUV point)
		{
			return new Point3D(point.U, point.V);
		}

		public static Point3DS ToPoint3DS(this PointUV point)
		{
			return new Point3DS(point.U, point.V, 0);
		}

		public static Vector ToVector(this PointUV point)
		{
			return new Vector(point.U, point.V);
		}

		public static Vector3D ToVector3D(this PointUV point)
		{
			return new Vector3D(point.U, point.V, 0);
		}

		public static double DistanceTo(this PointUV point1, PointUV point2)
		{
			return Math.Sqrt(point1.DistanceBetweenSquared(point2));
		}
	}
}

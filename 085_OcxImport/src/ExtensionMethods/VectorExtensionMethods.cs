/*
 * Turns a 2D Vector into a PointUV, or into a Point3D built from its X and Y alone.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport.ExtensionMethods
{
	public static class VectorExtensionMethods
	{
		public static PointUV ToPoint2D(this Vector vector)
		{
			return new PointUV(vector.X, vector.Y);
		}

		public static Point3D ToPoint3D(this Vector vector)
		{
			return new Point3D(vector.X, vector.Y);
		}
	}
}

/*
 * Converts a Vector3D into a Point3D with all three coordinates, or into a PointUV that keeps only
 * X and Y.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport.ExtensionMethods;

public static class Vector3DExtensionMethods
{
	public static Point3D ToPoint3D(this Vector3D vector)
	{
		return new Point3D(vector.X, vector.Y, vector.Z);
	}

	public static PointUV ToPointUv(this Vector3D vector)
	{
		return new PointUV(vector.X, vector.Y);
	}
}

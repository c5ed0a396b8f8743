using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter;

namespace OcxImport.ExtensionMethods
{
	public static class StiffenerExtensionMethods
	{
		/// <summary>
		/// True only when the trace is straight and a web direction exists; plane then holds start
		/// point, end point, and start point plus web direction.
		/// </summary>
		public static bool IsWebPlane(this Stiffener stiffener, IOcxConverterFactory factory, out Tuple<Point3D, Point3D, Point3D>? plane)
		{
			// Cleared first so every false return leaves plane null.
			plane = null;
			if (stiffener == null)
				return false;

			var points = StiffenedByConverter.GetStiffenerTraceLine(stiffener, factory)!;
			if (points == null)
				return false;

			// Segments must be built from the added points before straightness can be tested.
			Curve curve = Curve.CreateIntersectionCurve();
			curve.AddCurvePoints(points);
			curve.CreateCurveSegments();

			if (curve.IsStraight(true))
			{
				if (stiffener.Inclination?.WebDirection?.Count >= 1)
				{
					// Only the first web direction is used; any further entries are ignored.
					Vector3D webDir = stiffener.Inclination.WebDirection[0];
					plane = new Tuple<Point3D, Point3D, Point3D>(curve.CurvePoints[0].Point3D, curve.CurvePoints.Last().Point3D, curve.CurvePoints[0].Point3D + webDir);
					return true;
				}
			}

			return false;
		}
	}
}

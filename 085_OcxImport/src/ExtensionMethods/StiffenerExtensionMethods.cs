/*
 * Builds planes for a stiffener, each as a triple of points. The web plane comes from a straight
 * trace line plus the first web direction. The flange plane is that web plane moved by the
 * profile's web height. IsFlangePlane needs IsWebPlane to succeed first, then runs the profile
 * converter through the factory to read the height. When any step fails, both methods return false
 * and leave plane null.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter;

namespace OcxImport.ExtensionMethods
{
	public static class StiffenerExtensionMethods
	{
		public static bool IsWebPlane(this Stiffener stiffener, IOcxConverterFactory factory, out Tuple<Point3D, Point3D, Point3D>? plane)
		{
			plane = null;
			if (stiffener == null)
				return false;

			// The null-forgiving operator does not stop a null at runtime, so the check below is
			// still needed.
			var points = StiffenedByConverter.GetStiffenerTraceLine(stiffener, factory)!;
			if (points == null)
				return false;

			// The trace points are wrapped in a curve with segments so that straightness can be
			// tested on them.
			Curve curve = Curve.CreateIntersectionCurve();
			curve.AddCurvePoints(points);
			curve.CreateCurveSegments();

			// A curved trace has no single web plane, so it falls through to false.
			if (curve.IsStraight(true))
			{
				// The null-conditional chain makes a missing inclination or direction list compare
				// as false, and the same happens with an empty list.
				if (stiffener.Inclination?.WebDirection?.Count >= 1)
				{
					Vector3D webDir = stiffener.Inclination.WebDirection[0];
					// The points are trace start, trace end, and trace start moved along the first
					// web direction.
					plane = new Tuple<Point3D, Point3D, Point3D>(curve.CurvePoints[0].Point3D, curve.CurvePoints.Last().Point3D, curve.CurvePoints[0].Point3D + webDir);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// True only when the web plane exists and the profile gives a web height; plane then holds
		/// the trace's start and end moved by the web height along the web direction, and that start
		/// moved across the web.
		/// </summary>
		public static bool IsFlangePlane(this Stiffener stiffener, IOcxConverterFactory factory, Vessel vessel, out Tuple<Point3D, Point3D, Point3D>? plane)
		{
			plane = null;
			if (!stiffener.IsWebPlane(factory, out var webPlane) || webPlane == null)
				return false;

			// A throwaway structural-model stiffener receives the converted profile. Only the
			// first profile entry's web height is read, and a missing entry gives 0.
			var profileHolder = new GALDALOR.Commons.StructuralModel.Model.Stiffener();
			factory.Create<OcxImport.OcxGeometryConverter.ProfileConverters.StiffenerProfileConverter>(stiffener, profileHolder, true).Convert();
			var height = profileHolder.ProfilePropertyEntries.FirstOrDefault()?.Properties.WebHeight.ValueInMeter ?? 0;
			if (height <= 0)
				return false;

			var webDirection = (webPlane.Item3 - webPlane.Item1).Normalized();
			// across is perpendicular to both the trace and the web direction. For a trace along
			// (1,0,0) and a web along (0,0,1), the cross product is (0,-1,0).
			var across = Vector3D.CrossProduct(webPlane.Item2 - webPlane.Item1, webDirection).Normalized();
			var start = webPlane.Item1 + webDirection * height;
			plane = new Tuple<Point3D, Point3D, Point3D>(start, webPlane.Item2 + webDirection * height, start + across);
			return true;
		}
	}
}

/*
 * Estimates a UV curve's length by summing the straight distances between sampled points.
 */
using System.Linq;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport.ExtensionMethods;

public static class CurveUvExtensionMethods
{
    public static double GetApproximatedLength(this CurveUV curve, int numberOfPointsOnCurve = 100)
    {
        var points = curve.GetPointList3D(numberOfPointsOnCurve).ToArray();
        double length = 0;

        // Sampled points (0,0,0), (3,4,0) and (3,4,12) give 5 + 12 = 17; fewer than two points
        // give 0.
        for (var i = 0; i < points.Length - 1; i++)
        {
            length += points[i].DistanceTo(points[i + 1]);
        }

        return length;
    }
}

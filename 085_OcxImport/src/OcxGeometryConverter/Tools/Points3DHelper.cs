/*
 * Tests three points, given as 3D or UV points, for collinearity using the cross product of
 * consecutive segments, and sums polyline lengths.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using OcxImport.ExtensionMethods;

namespace OcxImport.OcxGeometryConverter.Tools;

public class Points3DHelper
{
    public static bool Are3OrderedPointsCollinear(Point3D p1, Point3D p2, Point3D p3, double tolerance)
    {
        Vector3D pVector1 = p1.ToVector3D();
        Vector3D pVector2 = p2.ToVector3D();
        Vector3D pVector3 = p3.ToVector3D();
        return ArePointsAsVectorsCollinear(pVector1, pVector2, pVector3, tolerance);
    }

    public static bool Are3OrderedPointsCollinear(PointUV p1, PointUV p2, PointUV p3, double tolerance)
    {
        Vector3D pVector1 = p1.ToVector3D();
        Vector3D pVector2 = p2.ToVector3D();
        Vector3D pVector3 = p3.ToVector3D();
        return ArePointsAsVectorsCollinear(pVector1, pVector2, pVector3, tolerance);
    }

    private static bool ArePointsAsVectorsCollinear(Vector3D vector1, Vector3D vector2, Vector3D vector3,
        double tolerance)
    {
        Vector3D vector1To2 = vector2 - vector1;
        Vector3D vector2To3 = vector3 - vector2;
        // The cross product's length is |a||b|sin θ, so the tolerance scales with the segment
        // lengths, not only with the bend angle.
        Vector3D cross = Vector3D.CrossProduct(vector1To2, vector2To3);
        return cross.Length < tolerance;
    }

    public static double GetDistanceBetweenPoints(List<Point3D> points)
    {
        // Sums the distances between consecutive pairs, e.g. (0,0,0),(3,4,0),(3,4,12) gives
        // 5+12=17. An empty or single-point list gives 0.
        return points.Zip(points.Skip(1), (x,y) => x.DistanceTo(y)).Sum();
    }
}

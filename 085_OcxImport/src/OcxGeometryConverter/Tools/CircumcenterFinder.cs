/*
 * Finds the centre of the circle through the first three of the given points, for 3D points or for
 * UV points. Both public overloads pass their own distance and conversion functions into one
 * generic routine. That routine turns the squared side lengths into barycentric weights, and the
 * weights are then averaged against the vertices as 3D vectors. Any vertices after the third are
 * ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using OcxImport.ExtensionMethods;
using GALDALOR.Commons.SurfaceGeometry;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class CircumcenterFinder
    {
        public static Point3D GetCircumcenter(IEnumerable<Point3D> vertices)
        {
            return GetCircumcenter(vertices
                , GetDistanceBetween
                , ConvertFromBarycentricToCartesian);
        }

        public static PointUV GetCircumcenter(IEnumerable<PointUV> vertices)
        {
            return GetCircumcenter(vertices
                , GetDistanceBetween
                , ConvertFromBarycentricToCartesian);
        }

        private static T GetCircumcenter<T>(IEnumerable<T> vertices
            , Func<T, T, double> getDistanceBetween
            , Func<T[], double[], T> convertFromBarycentricToCartesian)
        {
            // Fewer than three vertices make the indexing below throw.
            var vertexArray = vertices.ToArray();
            var vertex1 = vertexArray[0];
            var vertex2 = vertexArray[1];
            var vertex3 = vertexArray[2];

            // Each distance is the side opposite one vertex: vertex2 to vertex3 lies opposite
            // vertex1, vertex1 to vertex3 opposite vertex2, and vertex1 to vertex2 opposite
            // vertex3.
            var distance1to2 = getDistanceBetween(vertex2, vertex3);
            var distance1to3 = getDistanceBetween(vertex1, vertex3);
            var distance2to3 = getDistanceBetween(vertex2, vertex1);

            var distance1To2Squared = distance1to2 * distance1to2;
            var distance1to3Squared = distance1to3 * distance1to3;
            var distance2to3Squared = distance2to3 * distance2to3;

            // Each weight is the squared opposite side times (sum of the other two squares minus
            // itself). For vertices (0,0), (2,0) and (0,2) the squares are 8, 4 and 4, so the
            // weights are 0, 32 and 32. That puts the centre at the hypotenuse midpoint (1,1).
            var orthoCenterInBarycentricCoordinates = new[]
            {
                distance1To2Squared * (distance1to3Squared + distance2to3Squared - distance1To2Squared),
                distance1to3Squared * (distance2to3Squared + distance1To2Squared - distance1to3Squared),
                distance2to3Squared * (distance1To2Squared + distance1to3Squared - distance2to3Squared)
            };

            return convertFromBarycentricToCartesian(vertexArray, orthoCenterInBarycentricCoordinates);
        }

        private static Point3D ConvertFromBarycentricToCartesian(IReadOnlyList<Point3D> vertexArray, IReadOnlyList<double> orthocenterInBarycentricCoords)
        {
            return GetOrthocenterIn3D(vertexArray.Select(x => x.ToVector3D()).ToArray(), orthocenterInBarycentricCoords).ToPoint3D();
        }

        private static PointUV ConvertFromBarycentricToCartesian(IReadOnlyList<PointUV> vertexArray, IReadOnlyList<double> orthocenterInBarycentricCoords)
        {
            return GetOrthocenterIn3D(vertexArray.Select(x => x.ToVector3D()).ToArray(), orthocenterInBarycentricCoords).ToPointUv();
        }

        private static Vector3D GetOrthocenterIn3D(IReadOnlyList<Vector3D> vertexArray, IReadOnlyList<double> orthocenterInBarycentricCoords)
        {
            // The weights are divided by their sum so they add to one: 64 in the example, giving
            // (32·(2,0)+32·(0,2))/64. For collinear points the sum is zero and the result is not
            // finite.
            var totalBarycentricCoordinateSum = 1.0 / orthocenterInBarycentricCoords.Sum();
            return ((orthocenterInBarycentricCoords[0] * vertexArray[0]) +
                    (orthocenterInBarycentricCoords[1] * vertexArray[1]) +
                    (orthocenterInBarycentricCoords[2] * vertexArray[2])) * totalBarycentricCoordinateSum;
        }

        private static double GetDistanceBetween(Point3D p1, Point3D p2)
        {
            return p1.DistanceTo(p2);
        }

        private static double GetDistanceBetween(PointUV p1, PointUV p2)
        {
            return Math.Sqrt(p1.DistanceBetweenSquared(p2));
        }
    }
}

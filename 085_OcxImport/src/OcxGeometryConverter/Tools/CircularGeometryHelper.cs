using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using OcxImport.ExtensionMethods;
using Vector = OBBEBEX.One.Geometry.Vector;
using Vector3D = OBBEBEX.One.Geometry.Vector3D;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class CircularGeometryHelper
    {
        /// <summary>
        /// Returns the angle at vertex between the rays to p1 and p3, from 0 to π. Coincident
        /// points give zero-length vectors before normalizing.
        /// </summary>
        public static double GetAngleBetweenPointsInRadians(Vector vertex, Vector p1, Vector p3)
        {
            var v1 = p1 - vertex;
            v1 = v1.Normalized();

            var v2 = p3 - vertex;
            v2 = v2.Normalized();

            // Only X and Y enter the dot product, so this is the angle in the XY plane; any Z
            // component of the inputs is ignored.
            var dotProduct = (v1.X * v2.X) + (v1.Y * v2.Y);
            // Rounding can push the dot product of unit vectors slightly outside [-1, 1], where
            // Acos returns NaN; clamping keeps the result in [0, π].
            if (dotProduct < -1.0)
            {
                dotProduct = -1.0;
            }
            else if (dotProduct > 1.0)
            {
                dotProduct = 1.0;
            }

            return System.Math.Acos(dotProduct);
        }

        /// <summary>
        /// Same angle in 3D, reported in degrees by Vector3D.AngleBetween.
        /// </summary>
        public static double GetAngleBetweenPointsInDegrees(Vector3D vertex, Vector3D p1, Vector3D p3)
        {
            var v1 = (Vector3DS)(p1 - vertex);
            v1.Normalize();

            var v2 = (Vector3DS)(p3 - vertex);
            v2.Normalize();

            return Vector3D.AngleBetween((Vector3D)v1, (Vector3D)v2);
        }

        /// <summary>
        /// Finds the centre of the arc from p1 to p2 whose in-between point lies at the chord
        /// midpoint offset by vector.
        /// </summary>
        public static Vector GetCenterPoint(Vector p1, Vector p2, Vector vector)
        {
            // When p1 and p2 coincide (closer than 1e-5), the three points cannot define a circle,
            // so the offset is read as a diameter and p1 plus half of it is returned, e.g. p1 at
            // the origin and vector (4, 2) gives (2, 1).
            var isClose = (p1 - p2).Length < 1e-05;
            if (isClose)
            {
                return new Vector(p1.X + (vector.X * 0.5), p1.Y + (vector.Y * 0.5));
            }

            var middlePoint = (0.5 * (p1 + p2)) + vector;
            return ComputeCentrePointCoordinates(p1, p2, middlePoint);
        }

        /// <summary>
        /// Returns numberOfPoints + 1 points, because both the start and the end of the arc are
        /// included. For a 90 degree arc and 3 points the rotations are 0, 30, 60 and 90 degrees. A
        /// numberOfPoints of zero divides by zero.
        /// </summary>
        public static IEnumerable<Point3D> GeneratePointsOnCircumference(double arcAngleInDegrees, Vector3D rotationAxis, Point3D centerPoint3D, Point3D startPointOnCircumference, int numberOfPoints)
        {
            var dAngle = arcAngleInDegrees / numberOfPoints;
            var pointList = new List<Point3D>();
            for (var k = 0; k <= numberOfPoints; k++)
            {
                var rotationMatrix = Matrix3D.Rotation(rotationAxis, dAngle * k, centerPoint3D);
                pointList.Add(rotationMatrix.Transform(startPointOnCircumference));
            }

            return pointList;
        }

        public static IEnumerable<Point3D> GeneratePointsOnCircle(Point3D startPointOnCircumference, Point3D intermediatePoint, Point3D endPointOnCircumference, int numberOfPoints)
        {
            var circle = new CurveUV();
            circle.CreateNurbsCircle(startPointOnCircumference, intermediatePoint, endPointOnCircumference);
            return circle.GetPointList3D(numberOfPoints, true, true, true, 0.1);
        }

        ///<summary>
        /// Generate points on a circumference
        ///</summary>
        ///<param name="startPointOnCircumference">Point on circumference, start angle is 0 degrees</param>
        ///<param name="intermediatePoint">Point on circumference between start & end point</param>
        ///<param name="endPointOnCircumference">Point on circumference</param>
        ///<param name="numberOfPoints">Number of points to be computed</param>
        ///<returns>Point3Ds on circumference</returns>
        public static IEnumerable<Point3D> GeneratePointsOnCircleArc(Point3D startPointOnCircumference, Point3D intermediatePoint, Point3D endPointOnCircumference, int numberOfPoints)
        {
            var circle = new CurveUV();
            circle.CreateNurbsCircumArc(startPointOnCircumference, intermediatePoint, endPointOnCircumference);
            return circle.GetPointList3D(numberOfPoints, true, true, true, 0.1);
        }

        /// <summary>
        /// Needs at least three points; the normal's sign follows their order, so reversing the
        /// order flips it. Collinear points give a zero cross product, which cannot be normalized.
        /// </summary>
        public static Vector3D GetCircleNormalVector(IReadOnlyList<Vector3D> orderedPointsOnCircumference)
        {
            var rawCircleNormalVector = (Vector3DS)Vector3D.CrossProduct(orderedPointsOnCircumference[1] - orderedPointsOnCircumference[0], orderedPointsOnCircumference[2] - orderedPointsOnCircumference[0]);
            rawCircleNormalVector.Normalize();
            return (Vector3D)rawCircleNormalVector;
        }

        /// <summary>/Function <c>ComputeCentrePointCoordinates</c> Compute coordinates of the center point of a circle arc given two points on the arc
        /// and a point in between both of them</summary>
        ///
        /// <param name="p1">The first point.</param>
        /// <param name="p2">The second point.</param>
        /// <param name="middlePoint">A random point on the arc which is in between point1 and point2.</param>
        ///
        /// <returns>The center point of the circle.</returns>
        ///
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "System.Math.Pow(System.Double,System.Double)", Justification = "Using with {} is not considered in code analysis")]
        private static Vector ComputeCentrePointCoordinates(Vector p1, Vector p2, Vector middlePoint)
        {
            var x1 = p1.X;
            var x2 = middlePoint.X;
            var x3 = p2.X;

            var y1 = p1.Y;
            var y2 = middlePoint.Y;
            var y3 = p2.Y;

            // Twice the signed area of the triangle; it is zero when the three points are
            // collinear, and the division below then gives infinity or NaN.
            var denominator = 2 * ((x1 * (y2 - y3)) - (y1 * (x2 - x3)) + (x2 * y3) - (x3 * y2));

            var squareBetween1And2 = Square(x1) + Square(y1);
            var squareBetween2And3 = Square(x2) + Square(y2);
            var squareBetween3And4 = Square(x3) + Square(y3);

            // Standard circumcentre formula in the plane. Example: (0,0), (1,1) and (2,0) give
            // denominator -4 and centre (1, 0).
            var x = ((squareBetween1And2 * (y2 - y3)) + (squareBetween2And3 * (y3 - y1)) + (squareBetween3And4 * (y1 - y2))) / denominator;
            var y = ((squareBetween1And2 * (x3 - x2)) + (squareBetween2And3 * (x1 - x3)) + (squareBetween3And4 * (x2 - x1))) / denominator;

            return new Vector(x, y);
        }

        private static double Square(double value)
        {
            return System.Math.Pow(value, 2);
        }
    }
}

/*
 * Finds intersection points between curves: one curve against a list of others in 3D, and curves
 * against seams given as lists of world-coordinate points. For seams, each hit is passed through
 * the inverse of the transformation given to the constructor and then turned into a UV point. That
 * transformation is the only state the helper keeps.
 */
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Interfaces;
using GALDALOR.Commons.SurfaceGeometry.Model;
using OcxImport.ExtensionMethods;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class IntersectionHelper
    {
        public IntersectionHelper(Matrix3DS transformation)
        {
            Transformation = transformation;
        }

        private Matrix3DS Transformation { get; }

        /// <summary>
        /// The curve is skipped only by reference, so a distinct but equal instance in the list is
        /// still tested. Each other curve adds at most one point, since IntersectCurveCurve gives a
        /// single result or null.
        /// </summary>
        public IList<Point3D> FindCurveWithCurvesIntersectionPoints(CurveConcept curve,
            IReadOnlyList<CurveConcept> curves)
        {
            var intersectionPoints = new List<Point3D>();
            foreach (var expectedCurve in curves)
            {
                if (ReferenceEquals(expectedCurve, curve))
                {
                    continue;
                }

                var curvePoint = curve.Curve.IntersectCurveCurve(expectedCurve.Curve);
                if (curvePoint != null)
                {
                    intersectionPoints.Add(curvePoint.Point3D);
                }
            }

            return intersectionPoints;
        }

        /// <summary>
        /// Results are concatenated in the order of the curves, with no removal of duplicate hits.
        /// </summary>
        public IEnumerable<PointUV> FindCurvesWithSeamsIntersectionPoints(IEnumerable<CurveConcept> curves,
            List<List<Point3D>> seams)
        {
            var intersectionPoints = new List<PointUV>();
            foreach (var expectedCurve in curves)
            {
                intersectionPoints.AddRange(FindCurveWithSeamsIntersectionPoints(seams, expectedCurve));
            }

            return intersectionPoints;
        }

        private IEnumerable<PointUV> FindCurveWithSeamsIntersectionPoints(
            IEnumerable<List<Point3D>> seamsAsPointsInWorldCoord, ICurveConcept curve)
        {
            // The inverse is computed once per curve and reused for every seam.
            var inverseTransform = Transformation.Inverse();
            var intersectionPoints = new List<PointUV>();
            foreach (var seamPoints in seamsAsPointsInWorldCoord)
            {
                // Each seam is rebuilt as a Curve from its points, and its segments are created
                // before the intersection call.
                var seamCurve = new Curve();
                seamCurve.AddCurvePoints(seamPoints.Select(x => new CurvePoint(x)).ToList());
                seamCurve.CreateCurveSegments();


                var intersect = curve.Curve.IntersectCurveCurve(seamCurve);
                if (intersect != null)
                {
                    var transformedToNurbsSurfaceCoordinates =
                        inverseTransform.Transform(intersect.Point3D);
                    intersectionPoints.Add(transformedToNurbsSurfaceCoordinates.ToPointUv());
                }
            }

            return intersectionPoints;
        }
    }
}

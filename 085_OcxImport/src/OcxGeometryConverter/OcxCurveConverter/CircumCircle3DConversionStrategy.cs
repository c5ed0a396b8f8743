/*
 * Turns a full circle, given as three positions on it, into world-space points and into UV arc
 * curves. The base class walks the segments and this class answers for each one: a 200-point
 * polyline through the circle for point output, and four three-point arcs for the UV and NURBS
 * outputs. Every segment is reported as curved, so a curve made only of circles is never reordered
 * when it is closed. Both point paths move local positions to world space through
 * ItemLocalToWorldTransformation.
 */
using OBBEBEX.One.Geometry;

using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;

using OcxConceptModel.OcxConceptModel;

using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter
{
    public class CircumCircle3DConversionStrategy : OcxCurveConversionStrategyBase<CircumCircle3D>
    {
        /// <summary>
        /// This is the value GetSegmentCount reports; the base class takes this count minus one as
        /// the last point index when it averages a segment's two ends.
        /// </summary>
        private const int CircumCircle3DSegmentCount = 2;
        private const int NumberOfPointsOnCircumference = 200;
        private const int NumberOfQuarterArcs = 4;

        public CircumCircle3DConversionStrategy(OcxCurve conceptCurve, IOcxConverterFactory factory, Vessel vessel, Transformations transformation) : base(conceptCurve, factory, vessel, transformation)
        {
        }

        public override List<Point3D> ConvertToLocalCoords()
        {
            return ConvertToGlobalCoords().Select(x => x.Point3D).ToList();
        }

        protected override List<CurvePoint> ConvertToGlobalCoord(CircumCircle3D segment)
        {
            // The helper returns points in item-local space, and each one is transformed here into
            // its own world-space CurvePoint.
            return GetPointsForCurvedSegment(segment).Select(x => new CurvePoint(ItemLocalToWorldTransformation.Transform(x))).ToList();
        }

        private static IEnumerable<Point3D> GetPointsForCurvedSegment(CircumCircle3D segment)
        {
            var positions = segment.Positions;
            // Three points fix a circle, so any other count is rejected before sampling.
            if (positions.Count != 3)
            {
                throw new ArgumentException(
                    "GetPointsForCurvedSegment expects three input points to define a circle.");
            }
            return CircularGeometryHelper.GeneratePointsOnCircle(positions[0], positions[1], positions[2],
                NumberOfPointsOnCircumference);
        }

        protected override bool IsSegmentCurved(CircumCircle3D segment)
        {
            return true;
        }

        protected override Point3D GetPointInLocalCoord(CircumCircle3D segment, int pointIndex)
        {
            switch (pointIndex)
            {
                case 0:
                    return segment.Positions.First();
                case 1:

                    return segment.Positions.First();
            }
            throw new ArgumentException($"GetPoint method expects index range of 0 - 1 for CircumCircle3D type.");
        }

        protected override int GetSegmentCount(CircumCircle3D segment)
        {
            return CircumCircle3DSegmentCount;
        }

        protected override void ChangeDirection(CircumCircle3D segment)
        {
            var positions = segment.Positions;
            positions.Reverse();
        }

        protected override List<CurveUVConcept> ConvertToCurveUv(CircumCircle3D segment)
        {
            var points = GetCircleArcPoints(segment, NumberOfQuarterArcs);
            var result = new List<CurveUVConcept>();
            // With four arcs, GeneratePointsOnCircle is asked for 9 points and i runs 0, 2, 4, 6;
            // each arc takes points i, i+1 and i+2, giving 0-1-2, 2-3-4, 4-5-6 and 6-7-8, so
            // neighbouring arcs share an end point.
            for (int i = 0; i < points.Count - 2; i += 2)
            {
                var curveUv = new CurveUVConcept
                {
                    Is3D = true,
                    TrimType = EnumTrimType.Include
                };
                curveUv.CreateCircumArc(points[i], points[i + 1], points[i + 2]);
                result.Add(curveUv);
            }
            return result;
        }

        protected override List<CurveUV> ConvertToGeometryCurveUv(CircumCircle3D segment)
        {
            var points = GetCircleArcPoints(segment, NumberOfQuarterArcs);
            var result = new List<CurveUV>();
            // Uses the same stepping as ConvertToCurveUv but builds Nurbs3D arcs instead of
            // circumarc concepts.
            for (var i = 0; i < points.Count - 2; i += 2)
            {
                var curveUv = new CurveUV
                {
                    CurveType = EnumUVCurveType.Nurbs3D,
                    TrimType = EnumTrimType.Include
                };
                curveUv.CreateNurbsCircumArc(points[i], points[i + 1], points[i + 2]);
                result.Add(curveUv);
            }
            return result;
        }

        private List<Point3D> GetCircleArcPoints(CircumCircle3D segment, int numberOfArcs)
        {
            var positions = segment.Positions;

            if (positions.Count != 3)
            {
                throw new ArgumentException(
                    "CircumCircle3D expects three input points to define a circle.");
            }
            // Each arc needs a start, a middle and an end, and neighbouring arcs share their ends,
            // so n arcs need 2n + 1 points: 4 arcs need 9.
            var numberOfPoints = 2 * numberOfArcs + 1;
            return CircularGeometryHelper
                .GeneratePointsOnCircle(positions[0], positions[1], positions[2], numberOfPoints)
                .Select(p => ItemLocalToWorldTransformation.Transform(p)).ToList();
        }
    }
}

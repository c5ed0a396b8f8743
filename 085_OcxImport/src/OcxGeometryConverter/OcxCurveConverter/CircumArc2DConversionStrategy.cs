/*
 * Converts a three-point arc segment (start, intermediate, end) into world points or into a single
 * curve object. If the three points are collinear within the vessel's distance tolerance, the
 * segment is treated as a straight line from start to end. In that case the intermediate point is
 * ignored. The arc sampling and arc construction come from CircumArcConversionStrategyBase.
 * Reversing direction swaps start and end in place on the segment object.
 */
namespace OcxImport.OcxGeometryConverter.OcxCurveConverter
{
    using OBBEBEX.One.Geometry;
    using GALDALOR.Commons.SurfaceConcepts;
    using GALDALOR.Commons.SurfaceGeometry;
    using OcxConceptModel.OcxConceptModel;
    using OcxImport.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using OcxImport.OcxGeometryConverter.Tools;

    public class CircumArc2DConversionStrategy : CircumArcConversionStrategyBase<CircumArc2D>
    {
        /// <summary>
        /// The count of 2 matches the two indices GetPointInLocalCoord accepts: 0 for start, 1 for
        /// end.
        /// </summary>
        const int CircumArc2DSegmentCount = 2;

        /// <summary>
        /// Like the 3D arc, the points are read from the global conversion.
        /// </summary>
        public override List<Point3D> ConvertToLocalCoords()
        {
            // Returns the points from ConvertToGlobalCoords, so they already carry the
            // item-local-to-world transform.
            return this.ConvertToGlobalCoords().Select(x => x.Point3D).ToList();
        }

        public CircumArc2DConversionStrategy(
            OcxCurve conceptCurve,
            IOcxConverterFactory factory,
            Vessel vessel,
            Transformations transformations)
            : base(conceptCurve, factory, vessel, transformations)
        {
        }

        protected override List<CurvePoint> ConvertToGlobalCoord(CircumArc2D segment)
        {
            // The collinearity test picks the output: a 50-point sampled arc, or just the two
            // endpoints.
            var segmentIsCurved = this.IsSegmentCurved(segment);

            if (segmentIsCurved)
            {
                var curvePoints = this.GetPointsForCurvedSegment(segment);
                // The arc is sampled from the untransformed points, and each sample is then moved
                // to world space.
                return curvePoints.Select(x => new CurvePoint(ItemLocalToWorldTransformation.Transform(x))).ToList();
            }

            return GetPointsForStraightSegment(segment);
        }

        private List<CurvePoint> GetPointsForStraightSegment(CircumArc2D segment)
        {
            // A straight segment yields only two points; the intermediate point is dropped.
            var start = new CurvePoint(this.ItemLocalToWorldTransformation.Transform(segment.Start));
            var end = new CurvePoint(this.ItemLocalToWorldTransformation.Transform(segment.End));
            return new List<CurvePoint> { start, end };
        }

        private IEnumerable<Point3D> GetPointsForCurvedSegment(CircumArc2D segment)
        {
            var segmentAsPoints = GetCircumArc2DAsPoints3D(segment);
            return GetPointsForCircumArc(segmentAsPoints);
        }

        private static List<Point3D> GetCircumArc2DAsPoints3D(CircumArc2D segment)
        {
            // The base helpers read index 0, 1 and 2 as start, intermediate and end, so this order
            // must be kept.
            return new List<Point3D> { segment.Start, segment.Intermediate, segment.End };
        }

        protected override bool IsSegmentCurved(CircumArc2D segment)
        {
            // Uses the vessel's DistanceToleranceInMeter. An intermediate point within that
            // distance of the start-end line makes the segment count as straight.
            var startIntermiateEndCollinear = Points3DHelper.Are3OrderedPointsCollinear(segment.Start, segment.Intermediate, segment.End, Vessel.DistanceToleranceInMeter);
            return startIntermiateEndCollinear == false;
        }

        protected override Point3D GetPointInLocalCoord(CircumArc2D segment, int pointIndex)
        {
            // The intermediate point cannot be reached through an index; only 0 and 1 are valid.
            switch (pointIndex)
            {
                case 0:
                    return segment.Start;
                case 1:
                    return segment.End;
                default:
                    throw new ArgumentException("GetPoint method expects index range of 0 - 1 for CircumArc2D type.");
            }
        }

        protected override int GetSegmentCount(CircumArc2D segment)
        {
            return CircumArc2DSegmentCount;
        }

        protected override void ChangeDirection(CircumArc2D segment)
        {
            // The intermediate point stays where it is. The circle through the same three points
            // is unchanged, so only the direction of travel flips. This mutates the segment passed
            // in.
            var tempStart = segment.Start;
            segment.Start = segment.End;
            segment.End = tempStart;
        }

        protected override List<CurveUVConcept> ConvertToCurveUv(CircumArc2D segment)
        {
            // The curve object is built from the segment's own points, without applying
            // ItemLocalToWorldTransformation.
            var curveUvConcept = new CurveUVConcept() { Is3D = true, TrimType = EnumTrimType.TrimmedLoopExternal };

            var segmentIsCurved = this.IsSegmentCurved(segment);

            if (segmentIsCurved)
            {
                var segmentAsPoints = GetCircumArc2DAsPoints3D(segment);
                CreateArc3DNurbsInCurveUvConcept(segmentAsPoints, curveUvConcept);
            }
            else
            {
                // For collinear points a straight line from start to end replaces the arc.
                curveUvConcept.CreateLine(segment.Start, segment.End);
            }

            return new List<CurveUVConcept>() { curveUvConcept };
        }

        protected override List<CurveUV> ConvertToGeometryCurveUv(CircumArc2D segment)
        {
            // Always returns a one-element list: either one NURBS arc or one NURBS line.
            var curveUv = new CurveUV { CurveType = EnumUVCurveType.Nurbs, TrimType = EnumTrimType.TrimmedLoopExternal };

            var segmentIsCurved = this.IsSegmentCurved(segment);

            if (segmentIsCurved)
            {
                var segmentAsPoints = GetCircumArc2DAsPoints3D(segment);
                CreateArc3DNurbsInCurveUv(segmentAsPoints, curveUv);
            }
            else
            {
                curveUv.CreateNurbsLine(segment.Start, segment.End);
            }

            return new List<CurveUV> { curveUv };
        }
    }
}

/*
 * Converts a full-circle segment, given by its center, normal and diameter, into world-space
 * points and into circular curve objects. Each output starts from the same seed point, which lies
 * one radius from the center along a vector orthogonal to the normal. That seed drives the
 * 200-point polyline, the nine-point sampling used for the arc curves, and both reported
 * endpoints. All sampled points pass through ItemLocalToWorldTransformation before they are
 * returned or turned into arcs. Reversing direction negates the normal instead of swapping points.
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

    public class Circle3DConversionStrategy : OcxCurveConversionStrategyBase<Circle3D>
    {
        /// <summary>
        /// The count of 2 matches GetPointInLocalCoord, which accepts exactly indices 0 and 1.
        /// </summary>
        private const int Circle3DSegmentCount = 2;
        private const int NumberOfPointsOnCircumference = 200;
        private const int NumberOfQuarterArcs = 4;
        
        public Circle3DConversionStrategy(
            OcxCurve conceptCurve,
            IOcxConverterFactory factory,
            Vessel vessel,
            Transformations transformations)
            : base(conceptCurve, factory, vessel, transformations)
        {
        }


        /// <summary>
        /// Takes the Point3D of each CurvePoint from ConvertToGlobalCoords, so the points returned
        /// here have the item-local-to-world transform applied.
        /// </summary>
        public override List<Point3D> ConvertToLocalCoords()
        {
            return this.ConvertToGlobalCoords().Select(x => x.Point3D).ToList();
        }
        protected override List<CurvePoint> ConvertToGlobalCoord(Circle3D segment)
        {
            var initialPointOnCircumference = GetInitialPointOnCircumference(segment);

            // Sweeps a full 360 degrees around the normal from the seed point and asks the helper
            // for 200 points.
            var circlePoints = CircularGeometryHelper.GeneratePointsOnCircumference(
                                   360d,
                                   segment.Normal,
                                   segment.Center,
                                   initialPointOnCircumference,
                                   NumberOfPointsOnCircumference);

            return circlePoints.Select(x =>new CurvePoint(this.ItemLocalToWorldTransformation.Transform(x))).ToList();
        }

        private static Point3D GetInitialPointOnCircumference(Circle3D segment)
        {
            // The length is half the diameter, i.e. the radius. For example, diameter 4 with
            // center (0,0,0) gives a seed point 2 units from the center, in the plane
            // perpendicular to the normal.
            var vecToCircumferenceWithRadius = VectorHelper.GetNormalizedOrthogonal(segment.Normal) * segment.Diameter / 2;
            return segment.Center + vecToCircumferenceWithRadius;
        }

        protected override bool IsSegmentCurved(Circle3D segment) => true;

        /// <summary>
        /// A circle runs the other way round when its normal is turned over.
        /// </summary>
        protected override void ChangeDirection(Circle3D segment)
        {
            segment.Normal = -segment.Normal;
        }

        protected override Point3D GetPointInLocalCoord(Circle3D segment, int pointIndex)
        {
            // A closed circle starts and ends at the same place, so indices 0 and 1 both return
            // the seed point; any other index throws.
            if (pointIndex == 0 || pointIndex == 1)
            {
                return GetInitialPointOnCircumference(segment);
            }
            else
            {
                throw new ArgumentException("GetPoint method expects index range of 0 - 1 for Circle3D type.");
            }
        }

        protected override int GetSegmentCount(Circle3D segment)
        {
            return Circle3DSegmentCount;
        }

        protected override List<CurveUVConcept> ConvertToCurveUv(Circle3D segment)
        {
            // With NumberOfQuarterArcs = 4, nine points come back (2*4+1). The loop steps by 2 and
            // takes the triples (0,1,2), (2,3,4), (4,5,6) and (6,7,8). It stops once i = 8, since
            // 10 < 9 fails. The result is four three-point arcs that share their endpoints.
            var circleArcPoints = this.GetCircleArcPoints(segment, NumberOfQuarterArcs);

            var curveUvConcepts = new List<CurveUVConcept>();

            for (var i = 0; i + 2 < circleArcPoints.Count; i += 2)
            {
                var curveUvConcept = new CurveUVConcept
                                         {
                                             Is3D = true,
                                             TrimType = EnumTrimType.TrimmedLoopExternal
                                         };

                curveUvConcept.CreateCircumArc(
                    circleArcPoints[i],
                    circleArcPoints[i + 1],
                    circleArcPoints[i + 2]);

                curveUvConcepts.Add(curveUvConcept);
            }

            return curveUvConcepts;
        }

        protected override List<CurveUV> ConvertToGeometryCurveUv(Circle3D segment)
        {
            // Uses the same nine points and triple stepping as ConvertToCurveUv, but builds NURBS
            // arcs on CurveUV objects.
            var circleArcPoints = this.GetCircleArcPoints(segment, NumberOfQuarterArcs);

            var curveUvs = new List<CurveUV>();

            for (var i = 0; i + 2 < circleArcPoints.Count; i += 2)
            {
                var curveUv = new CurveUV
                                  {
                                      CurveType = EnumUVCurveType.Nurbs,
                                      TrimType = EnumTrimType.TrimmedLoopExternal
                                  };

                curveUv.CreateNurbsCircumArc(
                    circleArcPoints[i],
                    circleArcPoints[i + 1],
                    circleArcPoints[i + 2]);

                curveUvs.Add(curveUv);
            }

            return curveUvs;
        }

        private List<Point3D> GetCircleArcPoints(Circle3D segment, int numberOfArcs)
        {
            // Each arc needs a start, a middle and an end point, and neighbouring arcs share
            // endpoints. That makes two points per arc plus one closing point: 4 arcs give 9
            // points.
            int numPointsInCircumference = (2 * numberOfArcs) + 1;

            var initialPointOnCircumference = GetInitialPointOnCircumference(segment);

            var circlePoints = CircularGeometryHelper.GeneratePointsOnCircumference(
                                   360d,
                                   segment.Normal,
                                   segment.Center,
                                   initialPointOnCircumference,
                                   numPointsInCircumference);

            // Unlike the polyline, these points are returned as bare Point3D values, not wrapped
            // in CurvePoint.
            return circlePoints.Select(p => this.ItemLocalToWorldTransformation.Transform(p)).ToList();
        }
    }
}

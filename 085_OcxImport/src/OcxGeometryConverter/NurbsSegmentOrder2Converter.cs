/*
 * Converts an order-2 (degree 1) NURBS segment into world-coordinate curve points. Validation
 * checks the helper's rules and then an exact order of 2. Conversion samples points from the
 * rational curve that the base class builds, transforms them to world coordinates, and marks
 * knuckle points with FAIRED angle codes.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Helpers;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.NurbsConverters;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.StructuralModel;

namespace OcxImport.OcxGeometryConverter
{
    public class NurbsSegmentOrder2Converter<T> : NurbsSegmentConverterBase<T> where T : Nurbs
    {
        public NurbsSegmentOrder2Converter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, T nurbsSegment, INurbsConvertible<T> nurbsConverter,
            Matrix3D itemLocalTransformation) : base(model, geometryService, vessel, dexConverterFactory, nurbsSegment, nurbsConverter, itemLocalTransformation)
        {
        }

        public NurbsSegmentOrder2Converter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, T nurbsSegment, INurbsConvertible<T> nurbsConverter) :
            this (model, geometryService, vessel, dexConverterFactory, nurbsSegment, nurbsConverter, Matrix3D.Identity)
        {
        }

        /// <summary>
        /// The points come from the untransformed rational curve, so each one is moved to world
        /// coordinates through ItemLocalToWorldTransformation afterwards. Knuckle points get FAIRED
        /// for both the in and out codes; all other points get FLEXIBLE.
        /// </summary>
        public override List<CurvePoint> ConvertToGlobalCoord()
        {
            Validate();

            var splineCurvePoints = NurbsToSplineCurveConverter.GetNurbsPointsFrom3DNurbsCurve(GetCurveUv());
            var transformed = splineCurvePoints.Select(x => new PointAtCurveUV(ItemLocalToWorldTransformation.Transform(x.Point), x.IsKnuckle));
            var result = transformed.Select(x => new CurvePoint(x.Point) {AngleInCode = x.IsKnuckle
                ? EnumAngleCode.FAIRED : EnumAngleCode.FLEXIBLE, AngleOutCode = x.IsKnuckle ? EnumAngleCode.FAIRED : EnumAngleCode.FLEXIBLE}).ToList();

            return result;
        }

        /// <summary>
        /// The helper's validation runs before the order check. An order-3 segment passed here is
        /// rejected even though the base class could build it.
        /// </summary>
        protected override void Validate()
        {
            NurbsConverter.Validate(NurbsSegment);

            if (NurbsSegment.Order != 2)
            {
                ThrowInvalidDataException("Order not equal 2.");
            }
        }

        /// <summary>
        /// Transforms a single point to world coordinates and sets both angle codes to FAIRED,
        /// regardless of whether the point is a knuckle.
        /// </summary>
        private CurvePoint ConvertToCurvePoint(Point3D point)
        {
            return new CurvePoint(ItemLocalToWorldTransformation.Transform(point))
            {
                AngleInCode = EnumAngleCode.FAIRED,
                AngleOutCode = EnumAngleCode.FAIRED
            };
        }
    }
}

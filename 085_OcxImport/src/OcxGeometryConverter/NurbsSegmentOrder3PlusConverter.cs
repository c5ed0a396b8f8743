/*
 * Converts a NURBS segment of order 3 or higher into world-coordinate curve points. The conversion
 * path is the same as in the order-2 converter: validate, sample the base class's rational curve,
 * transform each point to world coordinates, and set angle codes from the knuckle flag. Only the
 * order check differs.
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

namespace OcxImport.OcxGeometryConverter
{
    public class NurbsSegmentOrder3PlusConverter<T> : NurbsSegmentConverterBase<T> where T : Nurbs
    {
        public NurbsSegmentOrder3PlusConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, T nurbsSegment,
            INurbsConvertible<T> nurbsConverter, Matrix3D itemLocalTransformation) : base(model, geometryService, vessel, dexConverterFactory, nurbsSegment, nurbsConverter, itemLocalTransformation)
        {
        }

        public NurbsSegmentOrder3PlusConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, T nurbsSegment, INurbsConvertible<T> nurbsConverter) :
            this (model, geometryService, vessel, dexConverterFactory, nurbsSegment, nurbsConverter, Matrix3D.Identity)
        {
        }

        /// <summary>
        /// The points are sampled in local coordinates and then transformed. Knuckle points get
        /// FAIRED in and out codes, and the rest get FLEXIBLE, so corners are kept while smooth
        /// stretches stay flexible.
        /// </summary>
        public override List<CurvePoint> ConvertToGlobalCoord()
        {
            Validate();

            var splineCurvePoints = NurbsToSplineCurveConverter.GetNurbsPointsFrom3DNurbsCurve(GetCurveUv());
            var transformed = splineCurvePoints.Select(x => new PointAtCurveUV(ItemLocalToWorldTransformation.Transform(x.Point), x.IsKnuckle));
            var result = transformed.Select(x => new CurvePoint(x.Point)
            {
                AngleInCode = x.IsKnuckle ? EnumAngleCode.FAIRED : EnumAngleCode.FLEXIBLE,
                AngleOutCode = x.IsKnuckle ? EnumAngleCode.FAIRED : EnumAngleCode.FLEXIBLE
            }).ToList();

            return result;
        }

        /// <summary>
        /// Any order of 3 or more passes this check. Orders 0 to 2 are rejected after the helper's
        /// own validation.
        /// </summary>
        protected override void Validate()
        {
            NurbsConverter.Validate(NurbsSegment);

            if (NurbsSegment.Order < 3)
            {
                ThrowInvalidDataException("Order lesser than 3.");
            }
        }
    }
}

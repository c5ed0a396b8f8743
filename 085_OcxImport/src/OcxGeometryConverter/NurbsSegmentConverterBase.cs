/*
 * Turns one OCX NURBS segment of type T into the geometry library's curve objects. It reads the
 * weights, control points and knots through the INurbsConvertible<T> helper given at construction.
 * ConvertToCurveUv and ConvertToGeometryCurveUv validate first, then build an outer-trim curve
 * marked as UV-space or 3D from the segment's IsUvSpace flag. GetCurveUv skips validation and
 * always builds a rational curve, so the subclasses' ConvertToGlobalCoord calls their own Validate
 * before using it.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxImport.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.NurbsConverters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.OcxGeometryConverter
{
    public abstract class NurbsSegmentConverterBase<T> : DexConverterBase where T : Nurbs
    {
        protected T NurbsSegment { get; }

        protected INurbsConvertible<T> NurbsConverter { get; }

        protected NurbsSegmentConverterBase(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, T nurbsSegment, INurbsConvertible<T> nurbsConverter,
            Matrix3D itemLocalTransformation) : base(model, geometryService, vessel, dexConverterFactory, itemLocalTransformation)
        {
            NurbsSegment = nurbsSegment;
            NurbsConverter = nurbsConverter;
        }

        public abstract List<CurvePoint> ConvertToGlobalCoord();

        public CurveUVConcept ConvertToCurveUv()
        {
            // Validation comes first, so a segment the concrete converter rejects never reaches
            // curve creation.
            Validate();

            double[] weights = GetNurbsData(out var controlPoints, out var knots);

            var curveUv = new CurveUVConcept
            {
                Is3D = !NurbsSegment.IsUvSpace
            };

            // The degree is the order minus one, so an order-4 segment is created as degree 3.
            curveUv.Create(GetNurbsDegree(), knots, controlPoints, weights);
            curveUv.TrimType = EnumTrimType.Outer;

            return curveUv;
        }

        public CurveUV ConvertToGeometryCurveUv()
        {
            Validate();

            double[] weights = GetNurbsData(out var controlPoints, out var knots);

            var curveUv = new CurveUV();
            curveUv.CurveType = NurbsSegment.IsUvSpace ? EnumUVCurveType.UVSpaceCurve : EnumUVCurveType.Curve3D;

            // The rational form is used only if some weight differs from 1 by more than 1E-15.
            // With weights {1, 1, 1}, or an empty weight array, the plain NURBS form is built.
            if (weights.Any(w => Math.Abs(w - 1) > 1E-15))
                curveUv.CreateRationalNurbs(GetNurbsDegree(), knots, controlPoints, weights);
            else
                curveUv.CreateNurbs(GetNurbsDegree(), knots, controlPoints, weights);

            curveUv.TrimType = EnumTrimType.Outer;

            return curveUv;
        }

        /// <summary>
        /// Returns the weights and hands back the control points and knots through out parameters.
        /// No transformation is applied here, so the control points stay in the segment's own
        /// coordinates.
        /// </summary>
        protected double[] GetNurbsData(out List<Point3DS> controlPoints, out double[] knots)
        {
            double[] weights = NurbsConverter.ConvertWeights(NurbsSegment);
            controlPoints = NurbsConverter.ConvertControlPoints(NurbsSegment)
                .Select(x => x.ToPoint3DS()).ToList();
            knots = NurbsConverter.ConvertKnots(NurbsSegment);
            return weights;
        }

        /// <summary>
        /// Order 2 gives degree 1 and order 3 gives degree 2.
        /// </summary>
        protected int GetNurbsDegree() => (int)NurbsSegment.Order - 1;

        /// <summary>
        /// Does not validate and sets no TrimType. It always calls CreateRationalNurbs, whatever
        /// the weights are, so callers must validate before calling it.
        /// </summary>
        protected CurveUV GetCurveUv()
        {
            double[] weights = GetNurbsData(out var controlPoints, out var knots);

            var curveUv = new CurveUV();
            curveUv.CreateRationalNurbs(GetNurbsDegree(), knots, controlPoints, weights);

            return curveUv;
        }
    }
}

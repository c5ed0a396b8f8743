/*
 * Converts lists of OCX curves into curve concepts in local or global coordinates, into geometry
 * curves, into contour curves, or into one closed contour point list. Each curve gets its own
 * OcxCurveConverter from the factory, which supplies its points. The list methods share null
 * handling: a null input gives an empty list, and curves whose conversion yields null are dropped.
 * Curve concepts are created in OverrideModel when one was given, otherwise in the base Model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.OcxCurveConverter;
using OcxImport.OcxGeometryConverter.Tools;
using OcxCurve = OcxConceptModel.OcxConceptModel.OcxCurve;

namespace OcxImport.OcxGeometryConverter
{
    public class OcxCurvesConverter : DexConverterBase
    {
        /// <summary>
        /// Set only by the constructor that takes a GeometryPartConceptModel. When not null, it
        /// replaces Model in CreateCurveFromCurvePoints.
        /// </summary>
        public GeometryPartConceptModel OverrideModel { get; private set; }

        public List<CurveConcept> ConvertToLocalCoords(List<OcxCurve> curves)
        {
            return DoConvert(curves, ConvertCurveToLocalCoords).ToList();
        }

        public List<CurveConcept> ConvertToGlobalCoords(List<OcxCurve> curves)
        {
            return DoConvert(curves, ConvertCurveToGlobalCoords).ToList();
        }

        public List<Curve> ConvertToGeometryCurvesGlobalCoords(List<OcxCurve> curves)
        {
            // Unlike the concept methods, this does not go through CreateCurveFromCurvePoints and
            // sets no external reference; each Curve is named by its source curve's unique id.
            return DoConvert(curves, ConvertCurveToGeometryCurveGlobalCoords).ToList();
        }

        /// <summary>
        /// Example: three curves become one new OcxCurve whose Segments are an array copy of the
        /// list, so a single converter handles them together. One curve is passed as it is, and an
        /// empty list gives an empty result without creating a converter.
        /// </summary>
        public List<CurvePoint> ConvertToClosedContour(List<OcxCurve> curves)
        {
            var ocxCurve = new OcxCurve();

            if (curves.Count() > 1)
            {
                var segments = new OcxCurve[curves.Count];
                curves.CopyTo(segments);
                ocxCurve.Segments = segments;
            }
            else if (curves.Count == 1)
            {
                ocxCurve = curves.First();
            }
            else
            {
                return new List<CurvePoint>();
            }

            OcxCurveConverter.OcxCurveConverter curveConverter = GetCurveConverter(ocxCurve);
            return curveConverter.ConvertToClosedContour();
        }

        public List<ContourCurve> ConvertToGlobalCoordsContours(List<OcxCurve> curves)
        {
            return DoConvertPoints(curves, ConvertCurveToGlobalCoordsContourCurve).ToList();
        }

        /// <summary>
        /// ToList runs the converter on every curve right away, so concepts are created on the
        /// model during this call and not when the caller enumerates.
        /// </summary>
        private static IEnumerable<CurveConcept> DoConvert(List<OcxCurve> curves, Func<OcxCurve, CurveConcept> convertFunc)
        {
            return curves is not null
                ? curves.Select(convertFunc).Where(x => x is not null).ToList()
                : new List<CurveConcept>();
        }

        private static IEnumerable<Curve> DoConvert(List<OcxCurve> curves, Func<OcxCurve, Curve> convertFunc)
        {
            return curves is not null
                ? curves.Select(convertFunc).Where(x => x is not null).ToList()
                : new List<Curve>();
        }

        /// <summary>
        /// Same null handling as the DoConvert overloads, for contour curves.
        /// </summary>
        private static IEnumerable<ContourCurve> DoConvertPoints(List<OcxCurve> curves, Func<OcxCurve, ContourCurve> convertFunc)
        {
            return curves is not null
                ? curves.Select(convertFunc).Where(x => x is not null).ToList()
                : new List<ContourCurve>();
        }

        /// <summary>
        /// Points come from the converter's local-coordinate output, while
        /// ConvertCurveToGlobalCoords uses global points. Both name the concept by the curve's
        /// unique id.
        /// </summary>
        private CurveConcept ConvertCurveToLocalCoords(OcxCurve curve)
        {
            OcxCurveConverter.OcxCurveConverter curveConverter = GetCurveConverter(curve);
            CurveConcept res = CreateCurveFromCurvePoints(
                points: curveConverter.ConvertToCurveInLocalCoords(),
                curveId: curve.GetUniqueId());
            // Called only after the concept has all its points and its geometry built.
            SetExternalReference(curve, res);
            return res;
        }

        /// <summary>
        /// Each call asks the factory for a new converter, so no converter state is shared between
        /// curves.
        /// </summary>
        private OcxCurveConverter.OcxCurveConverter GetCurveConverter(OcxCurve curve)
        {
            return DexConverterFactory.Create<OcxCurveConverter.OcxCurveConverter>(curve);
        }


        private CurveConcept ConvertCurveToGlobalCoords(OcxCurve curve)
        {
            CurveConcept res = CreateCurveFromCurvePoints(
                points: ConvertToCurvePoints(curve),
                curveId: curve.GetUniqueId());
            SetExternalReference(curve, res);
            return res;
        }
        private Curve ConvertCurveToGeometryCurveGlobalCoords(OcxCurve curve)
        {
            Curve res = CurvesHelper.CreateCurve(ConvertToCurvePoints(curve));
            res.Name = curve.GetUniqueId();
            return res;
        }
        private ContourCurve ConvertCurveToGlobalCoordsContourCurve(OcxCurve curve)
        {
            return CurvesHelper.ConvertToCurveContour(ConvertToCurvePoints(curve));
        }

        /// <summary>
        /// Shared by all three global-coordinate conversions, so they take points from the same
        /// source.
        /// </summary>
        private List<CurvePoint> ConvertToCurvePoints(OcxCurve curve)
        {
            return GetCurveConverter(curve).ConvertToCurveInGlobalCoords();
        }

        /// <summary>
        /// Points are added in the given order, and BuildGeometry runs once after the last one. An
        /// empty sequence still creates a concept and calls BuildGeometry on it.
        /// </summary>
        private CurveConcept CreateCurveFromCurvePoints(IEnumerable<CurvePoint> points, string curveId)
        {
            CurveConceptNonRelational res = null;
            if (OverrideModel is not null)
            {
                res = OverrideModel.CreateCurveConceptNonRelational(curveId);
            }
            else
            {
                res = Model.CreateCurveConceptNonRelational(curveId);
            }
            foreach (CurvePoint curvePoint in points)
            {
                res.CreateCurvePointConcept(curvePoint);
            }
            res.BuildGeometry();
            return res;
        }

        /// <summary>
        /// Main constructor; the other two forward to it with the identity matrix.
        /// </summary>
        public OcxCurvesConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, Matrix3D transformation) : base(model, geometryService, vessel, dexConverterFactory, transformation)
        {
        }
        public OcxCurvesConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory) : this(model, geometryService, vessel, dexConverterFactory, Matrix3D.Identity)
        {
        }
        /// <summary>
        /// Uses the identity transformation and records the override model, which changes where
        /// curve concepts are created.
        /// </summary>
        public OcxCurvesConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, GeometryPartConceptModel overrideModel) : this(model, geometryService, vessel, dexConverterFactory, Matrix3D.Identity)
        {
            this.OverrideModel = overrideModel;
        }

        /// <summary>
        /// Adds no validation of its own.
        /// </summary>
        protected override void Validate()
        {
        }
    }
}

/*
 * Converts OCX curves into model curves and adds them to the structural part model flagged for
 * graphics. The converter comes from the injected factory, and the model's curve list is changed
 * in place on every call.
 */
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.SurfaceConcepts;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter;
using System.Collections.Generic;

namespace OcxImport.Tools
{
    /// <summary>
    /// Visualize Curves by setting to IncludeInGraphics after creation
    /// </summary>
    public class OcxCurveVisualizer
    {
        public OcxCurveVisualizer(IOcxConverterFactory ocxConverterFactory, StructuralPartModel model)
        {
            OcxConverterFactory = ocxConverterFactory;
            Model = model;
        }

        private IOcxConverterFactory OcxConverterFactory { get; }

        private StructuralPartModel Model { get; }

        public void AddVisibleCurvesToModel(List<OcxCurve> ocxCurves)
        {
            OcxCurvesConverter ocxCurvesConverter = OcxConverterFactory.Create<OcxCurvesConverter>();

            List<CurveConcept> curves = ocxCurvesConverter.ConvertToGlobalCoords(ocxCurves);

            foreach (CurveConcept curve in curves)
            {
                // Each curve is flagged before it is added, so repeated calls append more curves
                // rather than replacing earlier ones.
                curve.IncludeInGraphics = true;
                Model.Curves.Add(curve);
            }
        }
    }
}

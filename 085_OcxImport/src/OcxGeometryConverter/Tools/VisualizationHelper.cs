/*
 * Copies optional display geometry from an OCX concept panel onto its model panel's OCX geometry
 * container: seams, free edge limit curves, face boundary curves of the referenced surface, and
 * the outer contour. Run checks each import display option on its own. It converts the selected
 * curves to global coordinates with a single curve converter that the constructor gets from the
 * factory. A missing concept panel or missing source data leaves the matching container property
 * untouched.
 */
using System.Linq;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class VisualizationHelper
    {
        public VisualizationHelper(
            Panel conceptPanel,
            GALDALOR.Commons.StructuralModel.Model.Panel modelPanel,
            IOcxConverterFactory factory,
            Vessel           vessel,
            GALDALOR.Commons.StructuralModel.StructuralPartModel model)
        {
            ConceptPanel = conceptPanel;
            ModelPanel = modelPanel;
            CurveConverter = factory.Create<OcxCurvesConverter>();
            Vessel = vessel;
            Factory = factory;
            Model = model;
        }

        private Panel ConceptPanel { get; }
        private GALDALOR.Commons.StructuralModel.Model.Panel ModelPanel { get; }
        private OcxCurvesConverter CurveConverter { get; }
        private Vessel Vessel { get; }
        private GALDALOR.Commons.StructuralModel.StructuralPartModel Model { get; }
        private IOcxConverterFactory Factory { get; }

        public void Run()
        {
            // Only seams get BuildGeometry called on each converted curve before they are stored;
            // the other three kinds are stored as the converter returns them.
            if (GALDALOR.Commons.Plugin.Model.ImportOptions.DisplaySeams)
            {
                if (ConceptPanel?.Seams != null)
                {
                    var convertedCurves =
                        CurveConverter.ConvertToGlobalCoords(ConceptPanel.Seams.Select(x => x.Curve).ToList());
                    convertedCurves.ForEach(x=>x.BuildGeometry());
                    ModelPanel.OcxGeometryContainer.Seams = convertedCurves.ToList();
                }
            }

            if (GALDALOR.Commons.Plugin.Model.ImportOptions.DisplayLimits)
            {
                // Any null link in the chain from the panel to its limiting objects gives an empty
                // list. Only limiting objects that refer to a free edge curve are kept.
                var limits =  ConceptPanel
                             ?.LimitedBy
                             ?.LimitingObjects
                             ?.Where(x => x.IsFreeEdgeCurve3DRef())
                             .Select(x => x.FreeEdgeCurve3D)
                             .ToList() ?? new System.Collections.Generic.List<OcxCurve>();

                // With no free edge curves, FreeEdgeCurves is not assigned at all, so any earlier
                // value stays.
                if (limits.Any())
                {
                    var convertedLimits = CurveConverter.ConvertToGlobalCoords(limits);

                    ModelPanel.OcxGeometryContainer.FreeEdgeCurves = convertedLimits;
                }
            }

            if (GALDALOR.Commons.Plugin.Model.ImportOptions.DisplayFaceBoundaryCurves)
            {
                var unboundedGeometry = ConceptPanel?.UnboundedGeometry;
                if (unboundedGeometry != null && unboundedGeometry.HasReferenceSurface())
                {
                    // A new provider is built on each run. The lookup's out value is discarded,
                    // and a null surface skips this step.
                    var refSurface = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, Factory, Model)
                        .GetFromReferenceSurfaces(unboundedGeometry.SurfaceRef, out _);
                    if (refSurface != null)
                    {
                        var faceBoundaryCurves = refSurface.GetFaceBoundaryCurvesPerPatch();
                        var convertedFaceBoundaryCurves = CurveConverter.ConvertToGlobalCoords(faceBoundaryCurves);
                        ModelPanel.OcxGeometryContainer.FaceBoundaryCurves = convertedFaceBoundaryCurves;
                    }
                }
            }

            if (GALDALOR.Commons.Plugin.Model.ImportOptions.DisplayOuterContours)
            {
                if (ConceptPanel?.OuterContour != null)
                {
                    var convertedCurves = CurveConverter.ConvertToGlobalCoords(ConceptPanel.OuterContour);
                    ModelPanel.OcxGeometryContainer.OuterContour = convertedCurves;
                }
            }
        }
    }
}

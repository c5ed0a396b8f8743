/*
 * Shared base for panel converters. The two constructors forward their arguments to
 * DexConverterBase, one with an item transformation and one without, and IsExcluded lets
 * subclasses test a panel's outer contour against the common filtering helper.
 */
namespace OcxImport.OcxGeometryConverter.PlanarConverters;

using System;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxGeometryConverter;
using OcxGeometryConverter.Tools;
using OcxImport.Interfaces;
using Tools;

public abstract class PanelConverterBase : DexConverterBase
{
    public PanelConverterBase(StructuralPart model, 
        IGeometryAsyncService geometryService, 
        Vessel vessel, 
        IOcxConverterFactory dexConverterFactory, 
        OBBEBEX.One.Geometry.Matrix3D itemTransformation)
        : base(model, geometryService, vessel, dexConverterFactory, itemTransformation)
    {
    }

    public PanelConverterBase(StructuralPart model, 
        IGeometryAsyncService geometryService, 
        Vessel dexVessel, 
        IOcxConverterFactory dexConverterFactory)
        : base(model, geometryService, dexVessel, dexConverterFactory)
    {
    }

    /// <summary>
    /// A null panel or null outer contour counts as not excluded. If the filter check throws, the
    /// error is logged as a warning and sent to import diagnostics, and the panel is treated as not
    /// excluded so conversion goes on.
    /// </summary>
    protected bool IsExcluded(PanelBase panelBaseItem)
    {
        bool outerContourIsExcluded = false;
        try
        {
            outerContourIsExcluded = panelBaseItem?.OuterContour != null && DexConverterBase.FilteringHelper.IsExcluded(panelBaseItem.OuterContour);
        }
        catch (Exception ex)
        {
            this.LogWarning($"Error while getting outer contour of panel {panelBaseItem.DescriptionInfo()}: {ex}");
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.PanelOuterContourConversionErrorOrWarning, Model, panelBaseItem, "Error while getting outer contour of panel");
        }

        return outerContourIsExcluded;
    }
}

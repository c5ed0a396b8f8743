/*
 * Converts one OCX concept panel into a model panel in stages that the caller runs in order.
 * PreConvert builds the surface from the unbounded geometry, trimmed through a LimitedByConverter
 * when limits exist, then creates the model panel and sets its external reference, outer contour
 * and function type. Convert then handles limiting objects, brackets and pillars, and
 * ConvertPlatesCutoutsAndStiffeners builds plates, cutouts and stiffeners. Later stages read state
 * left by earlier ones: SurfaceConcept, ModelPanel, LimitedByConverter and BracketConverters.
 * Import options decide whether a panel is skipped, reduced to a reference-only panel, or removed
 * when it lies outside the X region.
 */
namespace OcxImport.OcxGeometryConverter.PlanarConverters;

using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using ExtensionMethods;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxGeometryConverter;
using OcxGeometryConverter.Tools;
using OcxImport;
using OcxImport.Interfaces;
using Tools;

public class PanelConverter : PanelConverterBase
{
    /// <summary>
    /// When set, this is passed on to UnboundedGeometryConverter, LimitedByConverter and
    /// GetOuterContour; only the constructors set it.
    /// </summary>
    public GALDALOR.Commons.SurfaceConcepts.GeometryPartConceptModel OverrideModel { get; private set; }

    public OcxConceptModel.OcxConceptModel.Panel ConceptPanel { get; private set; }

    public GALDALOR.Commons.StructuralModel.Model.Panel ModelPanel { get; private set; }
    
    public LimitedByConverter LimitedByConverter { get; private set; }

    /// <summary>
    /// May arrive from a constructor as a referenced surface; ConvertPanelSurface builds one only
    /// while this is null, so a supplied surface is reused rather than rebuilt.
    /// </summary>
    public SurfaceConceptBase SurfaceConcept { get; private set; }

    /// <summary>
    /// Filled by Convert through ConvertBrackets and read by ConvertPlatesCutoutsAndStiffeners,
    /// which converts bracket stiffeners after the panel's own stiffeners.
    /// </summary>
    private List<BracketConverter> BracketConverters { get; set; }

    /// <summary>
    /// Built once in Init and compared against the included and referenced panel lists of the
    /// import options.
    /// </summary>
    private ExternalReference ExternalReference { get; set; }

    protected override string ErrorMessageObjectInfo()
    {
        return $"Panel {ItemInfoFormatter.EntityObjectInfo(this.ConceptPanel)}";
    }

    public void Convert()
    {
        this.ConvertBase(this.ConvertPanel);
    }

    public void PreConvert()
    {
        this.ConvertBase(() => this.PreConvertPanel());
    }

    /// <summary>
    /// Only transverse bulkheads are accepted; the X position comes in meters and is scaled by
    /// 1000, so 12.5 becomes 12500.
    /// </summary>
    public double GetBulkheadXPositionInMm()
    {
        if (!ConceptPanelExtensionMethods.IsTransverseBulkhead(this.ConceptPanel))
        {
            throw new InvalidOperationException("Method can be used for panels that are bulkheads only.");
        }

        return this.DexConverterFactory.Create<UnboundedGeometryConverter>(this.ConceptPanel.UnboundedGeometry)
                                       .GetXPositionInMeters() 
                                       * 1000;
    }

    /// <summary>
    /// Referenced or excluded panels are stripped to a virtual panel but still get a model panel.
    /// Any other panel missing from the included list returns early, leaving ModelPanel null, so
    /// the later stages skip it.
    /// </summary>
    public void PreConvertPanel(bool update = false)
    {
        this.Validate();

        if (this.IsReferenced() || this.IsExcluded(this.ConceptPanel))
        {
            this.MakePanelVirtual();
        }
        else if(!this.IsIncluded())
        {
            return;
        }
        
        this.ModelPanel = this.CreatePanel(this.ConvertPanelSurface(update));
        this.SetExternalReference(this.ConceptPanel, this.ModelPanel);
        // The outer contour of the trimmed surface from LimitedByConverter is preferred;
        // GetOuterContour is used only when no converter or contour exists, as for unbounded
        // panels.
        this.ModelPanel.OuterContour = this.LimitedByConverter?.SurfaceObjectConcept?.OuterContour ?? this.GetOuterContour(this.ConceptPanel, this.OverrideModel);
        FunctionTypeMapper panelFunctionTypeMapper = new FunctionTypeMapper(OcxLogger);
        panelFunctionTypeMapper.Map(this.ConceptPanel, this.ModelPanel);

        // A referenced panel ends with a reference surface even when MakePanelVirtual found no
        // surface to mark and one was created during this call.
        if (this.IsReferenced() && this.SurfaceConcept != null)
        {
            this.SurfaceConcept.IsReferenceSurface = true;
        }
    }

    /// <summary>
    /// Depends on PreConvert: a virtual panel dereferences SurfaceConcept, and a bounded one uses
    /// the LimitedByConverter that ConvertPanelSurface created.
    /// </summary>
    private void ConvertPanel()
    {
        if (!this.IsIncluded() || this.IsExcluded(this.ConceptPanel))
        {
            return;
        }
        
        if (this.IsVirtualPanel())
        {
            this.SurfaceConcept.IsReferenceSurface = true;
        }
        
        this.Validate();
            
        if (this.IsBoundedPanel())
        {
            this.LimitedByConverter.Convert(update: false, this.ModelPanel);
        }

        this.ConvertBrackets();
        this.ConvertPillars();
    }

    /// <summary>
    /// Mutates the concept panel itself. With limits, seams, plates, brackets, cutouts and
    /// stiffeners gone, IsBoundedPanel becomes false and IsVirtualPanel true for all later calls.
    /// Pillars are left in place, so ConvertPanel can still convert them.
    /// </summary>
    private void MakePanelVirtual()
    {
        this.ConceptPanel.LimitedBy = null;
        this.ConceptPanel.Seams = new List<OcxConceptModel.OcxConceptModel.Seam>();
        this.ConceptPanel.Plates = new List<OcxConceptModel.OcxConceptModel.Plate>();
        this.ConceptPanel.Brackets = new List<OcxConceptModel.OcxConceptModel.Bracket>();
        this.ConceptPanel.CutBy = null;
        this.ConceptPanel.StiffenedBy = null;

        if (this.SurfaceConcept != null)
        {
            this.SurfaceConcept.IsReferenceSurface = true;
        }
    }

    /// <summary>
    /// One BracketConverter handles the whole bracket list; it is kept so its stiffeners can be
    /// converted in the last stage.
    /// </summary>
    private void ConvertBrackets()
    {
        var bracketsConverter = this.DexConverterFactory.Create<BracketConverter>(this.ConceptPanel.Brackets);
        bracketsConverter.Convert();
        this.BracketConverters.Add(bracketsConverter);
    }

    private void ConvertPillars()
    {
        this.DexConverterFactory.Create<PillarsConverter>(this.ConceptPanel.Pillars).Convert();
    }
    
    private bool IsVirtualPanel()
    {
        return this.ConceptPanel.Plates is null || !this.ConceptPanel.Plates.Any();
    }

    /// <summary>
    /// Needs both LimitedBy and its LimitingObjects; an empty limiting list still counts as
    /// bounded.
    /// </summary>
    private bool IsBoundedPanel()
    {
        return this.ConceptPanel.LimitedBy?.LimitingObjects != null;
    }
    
    /// <summary>
    /// Returns true when region filtering is off or the panel has no bounding box yet, so such
    /// panels are kept. Otherwise each end may overhang the region by less than Tolerance.Snap: for
    /// a region from 10 to 20, a box from 12 to 18 gives -2 and -2, while one reaching 20.5 gives
    /// 0.5 and passes only if Snap exceeds 0.5.
    /// </summary>
    private bool IsWithinXRange()
    {
        if (!ImportOptions.IncludeRegionOnly)
        {
            return true;
        }
        
        Point3D? minPoint = this.ModelPanel?.BoundingBox?.MinPoint;
        Point3D? maxPoint = this.ModelPanel?.BoundingBox?.MaxPoint;

        if (maxPoint == null || minPoint == null)
        {
            return true;
        }

        return ImportOptions.RegionStartInM - minPoint.Value.X < Tolerance.Snap &&
               maxPoint.Value.X - ImportOptions.RegionEndInM < Tolerance.Snap;
    }

    /// <summary>
    /// Creates the unbounded surface once and marks it as a reference when the panel is virtual,
    /// unbounded or excluded. An unbounded panel gets that surface directly and LimitedByConverter
    /// stays null. Otherwise a LimitedByConverter is created, with the override model when one is
    /// set, and its PreConvert result becomes the panel's surface.
    /// </summary>
    public SurfaceConceptBase ConvertPanelSurface(bool update)
    {
        var surfaceConcept = this.SurfaceConcept ??= this.DexConverterFactory
                                                         .Create<UnboundedGeometryConverter>(this.ConceptPanel.UnboundedGeometry, this.OverrideModel)
                                                         .Convert(update, this.ConceptPanel.GetName());

        if (this.IsVirtualPanel() || !this.IsBoundedPanel() || this.IsExcluded(this.ConceptPanel))
        {
            surfaceConcept.IsReferenceSurface = true;
        }

        if (!this.IsBoundedPanel())
        {
            return surfaceConcept;
        }

        if (this.OverrideModel != null)
        {
            this.LimitedByConverter = this.DexConverterFactory.Create<LimitedByConverter>(this.ConceptPanel,
                                                              surfaceConcept,
                                                              this.OverrideModel);
            return this.LimitedByConverter.PreConvert(this.ConceptPanel.GetName());
        }

        this.LimitedByConverter = this.DexConverterFactory.Create<LimitedByConverter>(this.ConceptPanel, surfaceConcept);

        return this.LimitedByConverter.PreConvert(this.ConceptPanel.GetName());
    }

    /// <summary>
    /// Needs the ModelPanel from PreConvert and, for bracket stiffeners, the BracketConverters from
    /// Convert.
    /// </summary>
    public void ConvertPlatesCutoutsAndStiffeners()
    {
        if (this.ModelPanel == null)
        {
            return;
        }

        if (!this.IsIncluded())
        {
            return;
        }

        if (!this.IsWithinXRange())
        {
            // A panel outside the region is taken out of the first structural object's panel list,
            // and nothing more is built for it.
            this.Model.StructuralObjects[0].Panels.Remove(this.ModelPanel);
            return;
        }

        this.SetWatertight();

        // Plates and cutouts are built only for bounded panels with plates. A failure there is
        // logged and reported to import diagnostics but not rethrown, so stiffeners are still
        // attempted.
        if (!this.IsVirtualPanel() && this.IsBoundedPanel())
        {
            try
            {
                VisualizationHelper visualizer = new VisualizationHelper(this.ConceptPanel, this.ModelPanel, this.DexConverterFactory, Vessel, Model);
                visualizer.Run();

                this.DexConverterFactory.Create<PlatesConverter>(this.ConceptPanel,
                                              this.ModelPanel,
                                              this.LimitedByConverter?.LimitsMap,
                                              this.LimitedByConverter?.LimitsMapWithGuids)
                    .Convert();

                this.DexConverterFactory.Create<CutByConverter>(this.ConceptPanel.CutBy, this.ModelPanel).Convert();
            }
            catch(Exception ex)
            {
                OcxLogger.LogError($"Error during conversion of plates of panel {ItemInfoFormatter.EntityObjectInfo(this.ConceptPanel)}. Exception: {ex}");
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.PlateConversionErrorOrWarning, Model, this.ConceptPanel, "Error during conversion of plates");
            }
        }

        // Runs for every panel that got this far, virtual ones included; failures are again logged
        // and reported rather than thrown.
        try
        {
            this.DexConverterFactory.Create<StiffenedByConverter>(this.ConceptPanel, this.ModelPanel).Convert();
            this.BracketConverters.ForEach(x => x.ConvertStiffeners());
        }
        catch (Exception ex)
        {
            OcxLogger.LogError($"Error during conversion of stiffeners of panel {ItemInfoFormatter.EntityObjectInfo(this.ConceptPanel)}. Exception: {ex}");
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.StiffenerConversionErrorOrWarning, Model, this.ConceptPanel, "Error during conversion of stiffeners of panel");
        }
    }

    private bool IsIncluded()
    {
        // An empty included list means every panel is included.
        return !ImportOptions.IncludedPanels.Any() ||
               ImportOptions.IncludedPanels.Any(x => this.ExternalReference.IsEqualTo(x));
    }

    private bool IsReferenced()
    {
        // A null referenced list means no panel is referenced.
        return ImportOptions.ReferencedPanels != null && ImportOptions.ReferencedPanels.Any(x => this.ExternalReference.IsEqualTo(x));
    }

    private void SetWatertight()
    {
        // Every surface concept on the panel gets the same flag: true only for a watertight
        // tightness value, and false when tightness is missing. The surface's own flag is kept in
        // step.
        this.ModelPanel.GetSurfaceConceptsOnPanel()?.ForEach(x =>
        {
            x.IsWaterTight.Value = this.ConceptPanel?.Tightness != null && this.ConceptPanel.Tightness.EnumValue == TightnessType.eWaterTight;
            x.Surface.IsWaterTight = x.IsWaterTight.Value;
        });
    }

    /// <summary>
    /// Shared by all constructors; creates the empty bracket list that later stages add to.
    /// </summary>
    private void Init(OcxConceptModel.OcxConceptModel.Panel conceptPanel)
    {
        this.ConceptPanel = conceptPanel;
        this.BracketConverters = new List<BracketConverter>();
        this.ExternalReference = conceptPanel.ToExternalReference();
    }

    /// <summary>
    /// The four constructors differ only in whether a referenced surface, an override model, both
    /// or neither are supplied.
    /// </summary>
    public PanelConverter(StructuralPart model,
                          IGeometryAsyncService geometryService,
                          Vessel vessel,
                          IOcxConverterFactory factory,
                          OcxConceptModel.OcxConceptModel.Panel conceptPanel,
                          SurfaceConceptBase referencedSurface)
        : base(model, geometryService, vessel, factory)
    {
        this.Init(conceptPanel);
        this.SurfaceConcept = referencedSurface;
    }

    public PanelConverter(StructuralPart model,
                          IGeometryAsyncService geometryService,
                          Vessel vessel,
                          IOcxConverterFactory factory,
                          OcxConceptModel.OcxConceptModel.Panel conceptPanel,
                          SurfaceConceptBase referencedSurface,
                          GALDALOR.Commons.SurfaceConcepts.GeometryPartConceptModel overrideModel) 
                          : base(model, geometryService, vessel, factory)
    {
        this.Init(conceptPanel);
        this.SurfaceConcept = referencedSurface;
        this.OverrideModel = overrideModel;
    }


    public PanelConverter(StructuralPart model, 
                          IGeometryAsyncService geometryService, 
                          Vessel vessel,
                          IOcxConverterFactory factory,
                          OcxConceptModel.OcxConceptModel.Panel conceptPanel,
                          GALDALOR.Commons.SurfaceConcepts.GeometryPartConceptModel overrideModel)
        : base(model, geometryService, vessel, factory)
    {
        this.Init(conceptPanel);
        this.OverrideModel = overrideModel;
    }

    public PanelConverter(StructuralPart model, 
        IGeometryAsyncService geometryService, 
        Vessel vessel,
        IOcxConverterFactory factory,
        OcxConceptModel.OcxConceptModel.Panel conceptPanel)
        : base(model, geometryService, vessel, factory)
    {
        this.Init(conceptPanel);
    }

    protected override void Validate()
    {
        // Called at the start of PreConvertPanel and again in ConvertPanel; both checks throw
        // ArgumentException.
        if (this.ConceptPanel is null)
        {
            throw new ArgumentException("PanelConverter set with Invalid data: ConceptPanel cannot be null.");
        }

        if (this.ConceptPanel.UnboundedGeometry is null)
        {
            throw new ArgumentException("PanelConverter set with Invalid data: UnboundedPanelGeometry cannot be null.");
        }
    }
}

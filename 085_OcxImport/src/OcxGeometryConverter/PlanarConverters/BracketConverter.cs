/*
 * Turns bracket concepts into structural model panels, each with a plate. Convert takes the
 * brackets that are not excluded and passes each one to ConvertBase with one of two handlers. Both
 * handlers build the panel through the private Convert overload: planar geometry gets a surface
 * bounded by the outer-contour limit curves, and non-planar geometry gets an unbounded conversion.
 * PlateConverter then adds the plate. Every panel built is recorded in ConceptToModelBracketMap,
 * so ConvertStiffeners only reaches brackets converted earlier by the same instance.
 */
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;

namespace OcxImport.OcxGeometryConverter.PlanarConverters;

using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.Interfaces;
using OcxImport.Interfaces;
using OBBEBEX.One.Geometry;
using Model = GALDALOR.Commons.StructuralModelConcept.StructuralPart;
using Tools = OcxImport.Tools;


/// <summary>
/// Generates a boundary completed surface for the Bracket concept
/// </summary>
public class BracketConverter : PanelConverterBase
{

    private List<OcxConceptModel.OcxConceptModel.Bracket>? Brackets { get; }

    private OcxCurvesConverter TrimCurvesConverter { get; }

    /// <summary>
    /// Filled with Add in the private Convert, so converting the same bracket concept twice on one
    /// instance throws instead of replacing the entry.
    /// </summary>
    private Dictionary<OcxConceptModel.OcxConceptModel.PanelBase, Panel> ConceptToModelBracketMap { get; }

    public void Convert(bool update = false)
    {
        if (Brackets is null) return;

        foreach (OcxConceptModel.OcxConceptModel.Bracket b in Brackets.Where(x => !IsExcluded(x)))
        {
            // The update handler skips the empty-contour check and also refreshes panel relations
            // after the plate is created.
            if (update)
            {
                ConvertBase<OcxConceptModel.OcxConceptModel.Bracket>(ConvertBracketAndUpdate, b);

            }
            else
            {
                ConvertBase<OcxConceptModel.OcxConceptModel.Bracket>(ConvertBracket, b);
            }

        }
    }

    protected override string ErrorMessageObjectInfo()
    {
        return "Bracket ";
    }

    protected override void Validate()
    {
    }

    private void ConvertBracket(OcxConceptModel.OcxConceptModel.Bracket bracket)
    {
        // The check stops only when a contour exists and is empty; a null contour gives null,
        // which does not match 0, so conversion goes on.
        if (bracket.OuterContour?.Count is 0) return;

        Panel panel = Convert(bracket);
        DexConverterFactory.Create<PlateConverter>(bracket, panel, null, null).ConvertBracketPlate(bracket);
    }

    private void ConvertBracketAndUpdate(OcxConceptModel.OcxConceptModel.Bracket? bracket)
    {
        if (bracket is null) return;

        Panel panel = Convert(bracket, true);
        panel.Name = bracket.Name;

        DexConverterFactory.Create<PlateConverter>(bracket, panel, null, null).ConvertBracketPlate(bracket);
        panel.UpdateRelations();
        ConceptToModelBracketMap[bracket] = panel;
    }


    private Panel Convert(OcxConceptModel.OcxConceptModel.PanelBase bracket, bool update = false)
    {

        SurfaceConceptBase surface;


        UnboundedGeometryConverter unboundedGeometryConverter = DexConverterFactory.Create<UnboundedGeometryConverter>(bracket.UnboundedGeometry);
        // With a reference surface, the provider's surface is kept only when the referenced
        // surface is non-planar; a planar one is rebuilt from the outer-contour limit curves.
        if (bracket.UnboundedGeometry.HasReferenceSurface())
        {
            ReferencedSurfaceProvider referencedSurfaceProvider = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, DexConverterFactory, Model);
            surface = referencedSurfaceProvider.GetSurface(bracket, []);
            var referenceSurface = referencedSurfaceProvider.GetFromReferenceSurfaces(bracket.UnboundedGeometry.SurfaceRef, out _);
            if (!referenceSurface.IsNonPlanar())
            {
                surface = ConvertWithLimitCurves(bracket, update, unboundedGeometryConverter);
            }
        }
        else
        {
            if (!bracket.UnboundedGeometry.IsNonPlanar())
            {
                surface = ConvertWithLimitCurves(bracket, update, unboundedGeometryConverter);
            }
            else
            {
                surface = unboundedGeometryConverter.Convert(bracket.GetName(), update);
            }
        }

        var panel = CreatePanel(surface);
        // The function type is set on the surface object after CreatePanel has used it.
        surface.FunctionTypeLevel2 = EnumSurfaceFunctionTypeLevel2.Structural_Bracket;
        panel.Name = bracket.Name;

        SetExternalReference(bracket, panel);

        // The contour is taken from the concept as given, not the transformed curves used for
        // trimming.
        panel.OuterContour = GetOuterContour(bracket);

        ConceptToModelBracketMap.Add(bracket, panel);

        return panel;
    }

    private SurfaceConceptBase ConvertWithLimitCurves(OcxConceptModel.OcxConceptModel.PanelBase bracket, bool update, UnboundedGeometryConverter unboundedGeometryConverter)
    {
        // TrimCurvesConverter was created with the constructor's transformation, so the contour
        // curves are mapped through that matrix before they bound the unbounded surface.
        List<CurveConcept> surfBoundaryCurves = TrimCurvesConverter.ConvertToLocalCoords(bracket.OuterContour);
        SurfaceConceptBase surface = unboundedGeometryConverter.ConvertWithLimitCurves(bracket.GetName(), surfBoundaryCurves, update);
        return surface;
    }


    public BracketConverter(Model? model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxConverterFactory dexConverterFactory, List<OcxConceptModel.OcxConceptModel.Bracket>? brackets, Matrix3D transformation, IFiltering? filtering) : base(model, geometryService, vessel, dexConverterFactory, transformation)
    {
        Brackets = brackets;
        TrimCurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>(transformation);
        ConceptToModelBracketMap = new();
        // FilteringHelper is reached through the type name, so it is static and this assignment
        // affects every converter that reads it. The overload without filtering leaves it
        // untouched.
        DexConverterBase.FilteringHelper = filtering ?? new Tools.Filtering(DexConverterFactory, OcxLogger);
    }

    public BracketConverter(Model? model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxConverterFactory dexConverterFactory, List<OcxConceptModel.OcxConceptModel.Bracket>? brackets, Matrix3D transformation) : base(model, geometryService, vessel, dexConverterFactory, transformation)
    {
        Brackets = brackets;
        TrimCurvesConverter = DexConverterFactory.Create<OcxCurvesConverter>(transformation);
        ConceptToModelBracketMap = new();
    }

    /// <summary>
    /// Chains to the filtering constructor with the identity matrix, so contour curves are not
    /// transformed.
    /// </summary>
    public BracketConverter(Model? model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel,
        IOcxConverterFactory dexConverterFactory, List<OcxConceptModel.OcxConceptModel.Bracket>? brackets,
        IFiltering? filtering = null) : this(model, geometryService, vessel, dexConverterFactory, brackets,
        Matrix3D.Identity, filtering)
    {
    }

    /// <summary>
    /// Chains to the constructor without filtering, so the shared FilteringHelper keeps its current
    /// value.
    /// </summary>
    public BracketConverter(Model? model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxConverterFactory dexConverterFactory, List<OcxConceptModel.OcxConceptModel.Bracket>? brackets) : this(model, geometryService, vessel, dexConverterFactory, brackets, Matrix3D.Identity)
    {
    }

    /// <summary>
    /// Call this after Convert, since it only walks panels already stored in the map; with no
    /// converted brackets it does nothing.
    /// </summary>
    public void ConvertStiffeners()
    {
        foreach (KeyValuePair<OcxConceptModel.OcxConceptModel.PanelBase, Panel> bracketSurfacePair in ConceptToModelBracketMap)
        {
            // Each concept is paired with the panel built from it, so stiffeners are attached to
            // that panel.
            DexConverterFactory.Create<StiffenedByConverter>(bracketSurfacePair.Key, bracketSurfacePair.Value).Convert();
        }
    }
}

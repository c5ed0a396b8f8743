/*
 * Converts an OCX vessel's reference surfaces into lightweight surface converters, after
 * converting the global coordinate system and recording the vessel's numeric schema version.
 * ConvertLight resets the converter list, sets the schema version, then runs each conversion step
 * in turn through RunAndHandleExceptions, so a failing step is logged and the next one still runs.
 * Reference surfaces, whether they come from the vessel or from ConvertReferenceSurfaces, pass
 * through ConvertSurfacesLight, which converts each single surface and each surface collection on
 * its own. ConvertReferenceSurfaces appends to the list that ConvertLight creates, so ConvertLight
 * has to run first. Static helpers build Panel concepts from unparented plates and from
 * compartment faces.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using OcxImport.ExtensionMethods;
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using OcxImport.Tools;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using Bracket = OcxConceptModel.OcxConceptModel.Bracket;
using Panel = OcxConceptModel.OcxConceptModel.Panel;
using Plate = OcxConceptModel.OcxConceptModel.Plate;
using Vessel = OcxConceptModel.OcxConceptModel.Vessel;
using Compartment = OcxConceptModel.OcxConceptModel.Compartments.Compartment;
using OcxConceptModel.Interfaces;
using TightnessType = OcxConceptModel.OcxConceptModel.Enums.TightnessType;
using Attribute = System.Attribute;

namespace OcxImport.OcxGeometryConverter;

public partial class VesselConverter : DexConverterBase
{
    private CoordinateSystemConverter CoordinateSystemConverter { get; }
    /// <summary>
    /// Holds every surface converter that finished converting. The list is only created by
    /// ConvertLight, so calling AddRange on it before then would fail on a null list.
    /// </summary>
    private List<SurfaceConverterLight> LightWeightSurfaceConverters { get; set; }

    private GeometryPart GeometryPart { get; }

    public void ConvertLight()
    {
        // A new list on each run drops the converters kept from any earlier run.
        LightWeightSurfaceConverters = new List<SurfaceConverterLight>();
        LogStartingConversionMessage();
        SetSchemaVersion();
        // Steps run in list order: the global coordinate system is converted first, then the
        // vessel's reference surfaces.
        GetConvertActionsLight().ForEach(RunAndHandleExceptions);
        LogEndOfConversionMessage();
    }

    public void ConvertReferenceSurfaces(ReferenceSurfaces referenceSurfaces)
    {
        if (referenceSurfaces == null)
            return;
        // The shared GeometryPart is passed on, so these surfaces join the same geometry container
        // as the vessel's own surfaces.
        var surfaceProvider = new ReferencedSurfaceProvider(referenceSurfaces, null, GeometryPart);
        var converters = ConvertSurfacesLight(surfaceProvider);
        LightWeightSurfaceConverters.AddRange(converters);
    }

    public static List<Panel> ConvertUnparentedPlatesToPanelConcepts(List<Plate> plates)
    {
        if (plates == null || !plates.Any())
            return new List<Panel>();
        // Each plate gets its own parent panel, so three plates give three panels.
        return plates.Select(x => x.CreateParentPanel()).ToList();
    }

    public VesselConverter(
        IGeometryAsyncService geometryService,
        Vessel vessel,
        IOcxConverterFactory factory,
        GeometryPart geometryPart,
        IFiltering filtering = null) : base(null, geometryService, vessel, factory)
    {
        CoordinateSystemConverter = DexConverterFactory.Create<CoordinateSystemConverter>();
        FilteringHelper = filtering ?? new Filtering(factory, OcxLogger);
        // A null geometry part is replaced here, so every provider and surface converter built
        // later receives a non-null instance.
        GeometryPart = geometryPart ?? new GeometryPart();
    }

    private void SetSchemaVersion()
    {
        var schemaVersion = SchemaVersionHandler.GetSchemaVersionAsInteger(Vessel?.SchemaVersion);
        // Zero or a negative value means the version could not be parsed.
        if (schemaVersion <= 0)
        {
            OcxLogger.LogWarning("Cannot parse schema version.");
            if (Model != null)
            {
                ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.SchemaVersion, Model, "Cannot parse schema version");
            }
            // -1 marks the version as unknown for later readers of SchemaVersionAsNumber.
            Vessel.SchemaVersionAsNumber = -1;
            return;
        }

        // The parsed integer is divided by 10 once per dot in the text. For example, an integer of
        // 286 from a string with two dots gives 286 / 100 = 2.86.
        var numOfDots = Vessel.SchemaVersion.Count(x => x == '.');
        Vessel.SchemaVersionAsNumber = schemaVersion / Math.Pow(10, numOfDots);

        if (Model != null) ImportDiagnosticsHandler.SendVersionToImportDiagnostics(Model, Vessel.SchemaVersionAsNumber);
    }

    protected override string ErrorMessageObjectInfo()
    {
        return "Vessel";
    }

    /// <summary>
    /// The exception is logged and not rethrown, so one failed step does not stop the steps after
    /// it.
    /// </summary>
    void RunAndHandleExceptions(Action action)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            OcxLogger.LogError($"Critical error: method {action.Method.Name} failed with exception ", e);
        }
    }

    List<Action> GetConvertActionsLight()
    {
        return new List<Action>()
        {
            () => CoordinateSystemConverter.ConvertGlobalCoordinateSystem(),
            ConvertVesselLight
        };
    }

    private void ConvertVesselLight()
    {
        ConvertBase<Vessel>(ConvertVesselReferenceSurfaces, Vessel);
    }

    /// <summary>
    /// A vessel without reference surfaces adds nothing to the list.
    /// </summary>
    private void ConvertVesselReferenceSurfaces(Vessel vessel)
    {
        if (vessel.ReferenceSurfaces != null)
        {
            var surfaceProvider = new ReferencedSurfaceProvider(vessel.ReferenceSurfaces, null, GeometryPart);
            var converters = ConvertSurfacesLight(surfaceProvider);
            LightWeightSurfaceConverters.AddRange(converters);
        }
    }

    private IEnumerable<SurfaceConverterLight> ConvertSurfacesLight(
        ReferencedSurfaceProvider surfaceProvider)
    {
        var surfaceConverters = new List<SurfaceConverterLight>();

        // Surface collections are converted before single surfaces. Each converter gets the item
        // in the slot for its kind, with null in the other slot.
        foreach (var surface in surfaceProvider.ReferencedSurfaces.SurfaceCollection)
        {
            try
            {
                var surfaceConverter = DexConverterFactory.Create<SurfaceConverterLight>(
                    null,
                    surface,
                    GeometryPart);
                // A failure in Create or Convert skips only this surface, so the result holds only
                // converters that converted without an exception.
                surfaceConverter.Convert(false);
                surfaceConverters.Add(surfaceConverter);
            }
            catch (Exception e)
            {
                RefSurfaceConversionErrorMessage(surface, e);
            }
        }

        foreach (var surface in surfaceProvider.ReferencedSurfaces.Surface)
        {
            try
            {
                var surfaceConverter = DexConverterFactory.Create<SurfaceConverterLight>(
                    surface,
                    null,
                    GeometryPart);
                surfaceConverter.Convert(false);
                surfaceConverters.Add(surfaceConverter);
            }
            catch (Exception e)
            {
                RefSurfaceConversionErrorMessage(surface, e);
            }
        }

        return surfaceConverters;
    }

    private void RefSurfaceConversionErrorMessage(UnboundedGeometry surface, Exception e)
    {
        surface.TryToGetName(out var name);
        LogError("Error during conversion of referenced surface " + $"{name}" + ":", e);
    }

    private void RefSurfaceConversionErrorMessage(SurfaceCollection surface, Exception e)
    {
        // A collection is logged under the name of its Surface member.
        surface.Surface.TryToGetName(out var name);
        LogError("Error during conversion of referenced surface " + $"{name}" + ":", e);
    }

    internal static Panel ConvertCompartmentFaceToPanelConcept(CompartmentFace compartmentFace)
    {
        // The id is built from this prefix plus the composite surface id. Because the fresh GUID
        // is passed by ref, GetCompositeSurfaceIdAndGuid may replace it, and the final value
        // becomes GuidRef.
        var idText = $"Compartment face: ";
        var guid = Guid.NewGuid().ToString();
        idText += compartmentFace.GetCompositeSurfaceIdAndGuid(ref guid);

        // The face's boundary curves serve both as free-edge limiting objects and as the outer
        // contour. The panel is marked watertight and given the Invalid function type.
        return new Panel
        {
            Id = idText,
            GuidRef = guid,
            Name = $"Panel As {idText}",
            UnboundedGeometry = compartmentFace.Surface,
            LimitedBy = new LimitedBy
            {
                LimitingObjects = compartmentFace.FaceBoundaryCurve
                    .Select(x => new LimitingObject { FreeEdgeCurve3D = x, ItemType = EnumLimitingObjectType.FreeEdgeCurve3D })
                    .ToList()
            },
            FunctionType = new FunctionType { EnumValue = FunctionTypeEnum.Invalid },
            OuterContour = compartmentFace.FaceBoundaryCurve,
            Tightness = new() { EnumValue = TightnessType.eWaterTight }
        };
    }

    void ConvertBracketsAtVesselLevelLight(Vessel vessel)
    {
        // Runs without a try block, so an exception here reaches the caller. Stiffeners are
        // converted only after the brackets.
        var bracketCoverter = DexConverterFactory.Create<BracketConverterLight>(vessel.Brackets);
        bracketCoverter.Convert();
        bracketCoverter.ConvertStiffeners();
    }

    void ConvertPillarsAtVesselLevelLight(Vessel vessel)
    {
        // A pillar conversion failure is logged and not rethrown.
        try
        {
            DexConverterFactory.Create<PillarsConverterLight>(vessel.Pillars)
                               .Convert();
        }
        catch (Exception e)
        {
            OcxLogger.LogError($"Error during conversion of pillars. Exception: {e}");
        }
    }

    void LogEndOfConversionMessage()
    {
        OcxLogger.LogInfo("End of " + GetConversionLogMessage(), doWriteToLogFile: true, doWriteConsole: true);
    }

    void LogStartingConversionMessage()
    {
        OcxLogger.LogInfo("Starting " + GetConversionLogMessage(), doWriteToLogFile: true, doWriteConsole: true);
    }

    string GetConversionLogMessage()
    {
        // Vessel must not be null here, since its entity info is read directly.
        return "conversion of OCX concepts to Nauticus Hull concepts for Vessel: " + Vessel.EntityObjectInfo();
    }

    /// <summary>
    /// The override is empty, so no validation is done for the vessel.
    /// </summary>
    protected override void Validate()
    {
    }
}

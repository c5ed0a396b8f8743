using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Services;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Helpers;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModel.Model.OcxModelCreationHelpers;
using GALDALOR.Commons.StructuralModelConcept;
using OcxImport.ExtensionMethods;
using OcxImport.OcxGeometryConverter.LightWeightConverters;
using OcxImport.OcxGeometryConverter.PlanarConverters;
using OcxImport.OcxGeometryConverter.ShipDataConverters;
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

// The import into the host structural model (OcxImporter). Moved out of VesselConverter.cs so the
// light-weight conversion builds on its own.
public partial class VesselConverter
{
    private List<PanelConverter> PanelConverters { get; } = new List<PanelConverter>();
    private BracketConverter BracketsConverter { get; set; }
    private ShipDataConverter ShipDataConverter { get; }

    public void Convert()
    {
        LogStartingConversionMessage();
        SetSchemaVersion();
        SetReferencedAndIncludedPanels();
        // Each action is isolated, so one failing step is logged and the remaining steps still
        // run.
        GetConvertActions().ForEach(RunAndHandleExceptions);
        // Compartments are finalised after every action has run, so they see the geometry built by
        // the structural steps.
        if (FilteringHelper.IncludeCompartments)
        {
            Model.CreateCsisCompartments();
        }
        LogEndOfConversionMessage();

        WriteImportResultsTables();
    }

    public VesselConverter(
        StructuralPart model,
        IGeometryAsyncService geometryService,
        Vessel vessel,
        IOcxConverterFactory factory, 
        IFiltering filtering = null) : base(model, geometryService, vessel, factory)
    {
        // Unlike the other constructors, this one leaves GeometryPart null.
        PanelConverters = new List<PanelConverter>();
        ShipDataConverter = DexConverterFactory.Create<ShipDataConverter>();
        CoordinateSystemConverter = DexConverterFactory.Create<CoordinateSystemConverter>();
        FilteringHelper = filtering??new Filtering(factory, OcxLogger);
        GeometryPart = null;
    }

    public VesselConverter(
        StructuralPart model,
        IGeometryAsyncService geometryService,
        Vessel vessel,
        IOcxConverterFactory factory,
        IFiltering filtering = null,
        GeometryPart geometryPart = null)
        : base(model, geometryService, vessel, factory)
    {
        PanelConverters = new List<PanelConverter>();
        ShipDataConverter = DexConverterFactory.Create<ShipDataConverter>();
        CoordinateSystemConverter = DexConverterFactory.Create<CoordinateSystemConverter>();
        FilteringHelper = filtering ?? new Filtering(factory, OcxLogger);
        GeometryPart = geometryPart;
    }

    private void SetReferencedAndIncludedPanels()
    {
        // Without panels the total is set to zero and no other pre-count is touched.
        if (Vessel?.Panels == null)
        {
            ImportOptions.ProgressTotalCount = 0;
            return;
        }

        // Get panels from the scope.
        var panelsExtRefsToPanels = Vessel.Panels.ToDictionary(x => x.ToExternalReference(), x => x);
        ImportOptions.IncludedPanels = ImportOptions.IncludedPanels
            .Where(x => panelsExtRefsToPanels.Keys.Any(y => y.IsEqualTo(x))).ToList();

        // Get all panels that should be reference panels.
        ImportOptions.ReferencedPanels = ImportOptions.IncludedPanels
            .SelectMany(x => panelsExtRefsToPanels.Where(y => y.Key.IsEqualTo(x)))
            .SelectMany(x => GetOcxItemPtrLimits(x.Value))
            .Select(GetReferencedPanel)
            .Where(x => x != null && IsNotIncluded(x))
            .Cast<IExternalReference>()
            .ToList();

        var includedPanels = ImportOptions.ReferencedPanels
            .SelectMany(x => panelsExtRefsToPanels.Where(y => y.Key.IsEqualTo(x)))
            .Select(a => a.Value)
            .ToList();

        // With no panel filter every vessel panel is converted; otherwise only the included
        // panels, and the referenced limit panels are appended to them below.
        var panelsToConvert = !ImportOptions.IncludedPanels.Any() ? Vessel.Panels : ImportOptions.IncludedPanels
            .SelectMany(x => panelsExtRefsToPanels.Where(y => y.Key.IsEqualTo(x))).Select(a => a.Value)
            .ToList();

        panelsToConvert.AddRange(includedPanels);

        // Each panel to convert costs two progress steps before any geometry is counted; with 5
        // panels the count starts at 10.
        var progressCount = panelsToConvert.Count * 2;
        ImportOptions.PreCountPanel = progressCount;

        // Shared across all brackets, plates and panels so a reference plane or referenced surface
        // used by several of them is counted only once.
        var countedRefPlanes = new List<RefPlane>();
        var countedRefSurfaces = new List<OcxItemPtr>();
        // Vessel-level brackets and plates are counted only when no panel filter is set, matching
        // ConvertVesselGeometry, which converts them only in that case.
        if (!ImportOptions.IncludedPanels.Any())
        {
            foreach (var bracket in Vessel.Brackets ?? Enumerable.Empty<Bracket>())
            {
                if (bracket.UnboundedGeometry != null)
                {
                    ProgressCountUnBoundedGeometryAndStiffenedBy(bracket
                        , countedRefPlanes, countedRefSurfaces, ref progressCount);
                    // Three extra steps per vessel-level bracket on top of its surfaces and
                    // stiffeners.
                    progressCount += 3;
                    ImportOptions.PreCountPanel += 2;
                    ImportOptions.PreCountBracket += 2;
                }
            }
            
            foreach (var plate in Vessel.Plates ?? Enumerable.Empty<Plate>())
            {
                if (plate.UnboundedGeometry != null)
                {
                    ProgressCountUnBoundedGeometry(plate
                        , countedRefPlanes, countedRefSurfaces, ref progressCount);
                    // Four extra steps per vessel-level plate on top of its surfaces, since each
                    // unparented plate becomes a panel of its own.
                    progressCount += 4;
                    ImportOptions.PreCountSurface += 1;
                    ImportOptions.PreCountPanel += 2;
                    ImportOptions.PreCountPlate += 1;
                }
            }
        }

        foreach (var panel in panelsToConvert)
        {
            if (panel.Brackets != null)
            {
                foreach (var bracket in panel.Brackets)
                {
                    if (bracket.UnboundedGeometry != null)
                    {
                        ProgressCountUnBoundedGeometryAndStiffenedBy(bracket
                            , countedRefPlanes, countedRefSurfaces, ref progressCount);
                        progressCount += 3;
                        ImportOptions.PreCountPanel += 2;
                        ImportOptions.PreCountBracket += 2;
                    }
                    
                }
            }
            if (panel.Plates != null)
            {
                progressCount += panel.Plates.Count;
                ImportOptions.PreCountPlate += panel.Plates.Count;
            }
            if (panel.UnboundedGeometry != null)
            {
                ProgressCountUnBoundedGeometryAndStiffenedBy(panel
                    , countedRefPlanes, countedRefSurfaces, ref progressCount);
                ++progressCount;
                ImportOptions.PreCountSurface += 1;
            }
        }
        // Resets the panel pre-count to two per converted panel, discarding the bracket and plate
        // additions made above; only ProgressTotalCount keeps those steps.
        ImportOptions.PreCountPanel = panelsToConvert.Count * 2;
        ImportOptions.ProgressTotalCount = progressCount;
    }

    private static void ProgressCountUnBoundedGeometryAndStiffenedBy(PanelBase panel
        , List<RefPlane> countedRefPlanes, List<OcxItemPtr> countedRefSurfaces, ref int counter)
    {
        foreach (var refPlane in panel.UnboundedGeometry.RefPlane)
        {
            // A reference plane adds one step the first time its GuidRef is seen; later uses add
            // nothing.
            if (!countedRefPlanes.Exists(x => x.GuidRef.AreValidAndEqual(refPlane.GuidRef)))
            {
                ++counter;
                countedRefPlanes.Add(refPlane);
                ImportOptions.PreCountSurface += 1;
            }
        }

        if (panel.UnboundedGeometry.SurfaceRef != null && !countedRefSurfaces.Exists(x
            => x.IsEqual(panel.UnboundedGeometry.SurfaceRef)))
        {
            ++counter;
            countedRefSurfaces.Add(panel.UnboundedGeometry.SurfaceRef);
            ImportOptions.PreCountSurface += 1;
        }
        // Each explicit surface adds one step per entry, with no deduplication, unlike reference
        // planes and referenced surfaces.
        counter += panel.UnboundedGeometry.Cone3D.Count;
        counter += panel.UnboundedGeometry.Cylinder3D.Count;
        counter += panel.UnboundedGeometry.ExtrudedSurface.Count;
        counter += panel.UnboundedGeometry.NurbsSurface.Count;
        counter += panel.UnboundedGeometry.Plane3D.Count;
        counter += panel.UnboundedGeometry.Sphere3D.Count;

        ImportOptions.PreCountSurface += panel.UnboundedGeometry.Cone3D.Count;
        ImportOptions.PreCountSurface += panel.UnboundedGeometry.Cylinder3D.Count;
        ImportOptions.PreCountSurface += panel.UnboundedGeometry.ExtrudedSurface.Count;
        ImportOptions.PreCountSurface += panel.UnboundedGeometry.NurbsSurface.Count;
        ImportOptions.PreCountSurface += panel.UnboundedGeometry.Plane3D.Count;
        ImportOptions.PreCountSurface += panel.UnboundedGeometry.Sphere3D.Count;

        // Stiffeners and edge reinforcements add one step each; brackets or panels without
        // StiffenedBy add none.
        if (panel.StiffenedBy != null)
        {
            counter += panel.StiffenedBy.Stiffeners.Count;
            ImportOptions.PreCountStiffener += panel.StiffenedBy.Stiffeners.Count;
            counter += panel.StiffenedBy.EdgeReinforcements.Count;
            ImportOptions.PreCountFlange += panel.StiffenedBy.EdgeReinforcements.Count;
        }
    }

    /// <summary>
    /// Same counting as for panels, without stiffeners, since a plate carries no StiffenedBy.
    /// </summary>
    private static void ProgressCountUnBoundedGeometry(Plate plate, List<RefPlane> countedRefPlanes
        , List<OcxItemPtr> countedRefSurfaces, ref int counter)
    {
        foreach (var refPlane in plate.UnboundedGeometry.RefPlane)
        {
            if (!countedRefPlanes.Exists(x => x.GuidRef.AreValidAndEqual(refPlane.GuidRef)))
            {
                ++counter;
                countedRefPlanes.Add(refPlane);
                ImportOptions.PreCountSurface += 1;
            }
        }

        if (plate.UnboundedGeometry.SurfaceRef != null && !countedRefSurfaces.Exists(x
                => x.IsEqual(plate.UnboundedGeometry.SurfaceRef)))
        {
            ++counter;
            countedRefSurfaces.Add(plate.UnboundedGeometry.SurfaceRef);
            ImportOptions.PreCountSurface += 1;
        }
        counter += plate.UnboundedGeometry.Cone3D.Count;
        counter += plate.UnboundedGeometry.Cylinder3D.Count;
        counter += plate.UnboundedGeometry.ExtrudedSurface.Count;
        counter += plate.UnboundedGeometry.NurbsSurface.Count;
        counter += plate.UnboundedGeometry.Plane3D.Count;
        counter += plate.UnboundedGeometry.Sphere3D.Count;

        ImportOptions.PreCountSurface += plate.UnboundedGeometry.Cone3D.Count;
        ImportOptions.PreCountSurface += plate.UnboundedGeometry.Cylinder3D.Count;
        ImportOptions.PreCountSurface += plate.UnboundedGeometry.ExtrudedSurface.Count;
        ImportOptions.PreCountSurface += plate.UnboundedGeometry.NurbsSurface.Count;
        ImportOptions.PreCountSurface += plate.UnboundedGeometry.Plane3D.Count;
        ImportOptions.PreCountSurface += plate.UnboundedGeometry.Sphere3D.Count;
    }

    private static bool IsNotIncluded(ExternalReference reference)
    {
        return ImportOptions.IncludedPanels.All(y => reference.IsEqualTo(y) == false);
    }

    /// <summary>
    /// The external reference of the vessel panel a limit points to, or null when the limit is no
    /// panel of this vessel.
    /// </summary>
    private ExternalReference GetReferencedPanel(OcxItemPtr limit)
    {
        return Vessel.Panels.FirstOrDefault(x => limit.IsPointerTo(x))?.ToExternalReference();
    }

    private static IEnumerable<OcxItemPtr> GetOcxItemPtrLimits(PanelBase panel)
    {
        return panel?.LimitedBy?.LimitingObjects?.Where(y => y.IsPanelRef()).Select(y => y.OcxItemPtr)
               ?? Enumerable.Empty<OcxItemPtr>();
    }

    List<Action> GetConvertActions()
    {
        List<Action> actionsList = new List<Action>()
        {
            ()=> ShipDataConverter.Convert(),
            ()=> CoordinateSystemConverter.ConvertGlobalCoordinateSystem()
        };

        // Compartments come before ConvertVessel so that, when the structural model is also
        // imported, its BuildModelGeometry builds the compartments too.
        if (FilteringHelper.IncludeCompartments)
        {
            actionsList.Add(ConvertCompartments);
        }

        if (ImportOptions.IncludeStructuralModel)
        {
            actionsList.Add(ConvertVessel);
            actionsList.Add(ConvertPlatesCutoutsAndStiffeners);
        }

        // End connections, slots and general data are skipped under a panel filter, as they may
        // refer to panels that are not imported.
        if (FilteringHelper.IncludeEndConsSlotsAndGenData &&
            !ImportOptions.IncludedPanels.Any())
        {
            actionsList.AddRange(new List<Action>()
            {
                () => ShipDataConverter.ConvertConnectionConfigurations(),
                () => ShipDataConverter.ConvertPenetrations(),
                () => ShipDataConverter.ConvertGirdersAndBulkheads(),
                () => ShipDataConverter.ConvertGeneralShipData()
            });
        }
            
        return actionsList;
    }

    private void ConvertVessel()
    {
        // Geometry building runs after conversion and has its own error handling, so a build
        // failure is reported apart from conversion errors.
        ConvertBase<Vessel>(ConvertVesselGeometry, Vessel);
        try
        {
            BuildModelGeometry();
        }
        catch (Exception innerException)
        {
            LogError("Error during building of imported geometry. Original exception: ", innerException);
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.General, innerException, Model);
        }
    }

    private void ConvertPlatesCutoutsAndStiffeners()
    {
        // Topology is built first, without deleting failing objects, so plates, cutouts and
        // stiffeners can be placed on it.
        Model.BuildTopology(new BuildTopologyOptions {DeleteFailingObjects = false});
        foreach (var panelConverter in PanelConverters)
        {
            panelConverter.ConvertPlatesCutoutsAndStiffeners();
        }
        BracketsConverter?.ConvertStiffeners();

        // Rebuilt after the plates and stiffeners are added, now with geometric face-to-plate
        // mapping and removing references to loose seams, so the face names read next are current.
        Model.BuildTopology(new BuildTopologyOptions {DeleteFailingObjects = false, RemoveReferencesToLooseSeams = true, UseGeometricalFaceToPlateMapping = true});

        // Must follow the second topology build, since it reads the faces that build mapped to
        // each plate.
        ReconcilePlateSeamAndLimitNamesWithMappedFaces();

        Model.UpdateWatertight();
    }

    private void ReconcilePlateSeamAndLimitNamesWithMappedFaces()
    {
        foreach (var panelConverter in PanelConverters)
        {
            var panel = panelConverter.ModelPanel;
            if (panel?.PlateTopology != null)
            {
                foreach (var pg in panel.GetAllGeneralPlateGroups())
                {
                    var helper = new CreateGeneralPlateGroupHelper(panel, false, panel.PlateTopology);

                    foreach (var gp in pg.Plates.OfType<GeneralPlate>())
                    {
                        if (gp.Faces.Count != 0)
                        {
                            List<PlateSeamLimit> seams;
                            List<string> limits;
                            helper.GetSeamsAndLimitsInFaceGroup(gp.Faces.ToList(), out seams, out limits, true);
                            // Existing seam and limit names are replaced only when the faces yield
                            // at least one seam or limit; otherwise the imported names stay.
                            if (seams.Count != 0 || limits.Count != 0)
                            {
                                gp.SeamNames.Clear();
                                gp.SeamNames.AddRange(seams);
                                gp.LimitNames.Clear();
                                // Limit names are deduplicated; seams are kept as returned.
                                gp.LimitNames.AddRange(limits.Distinct());
                            }
                        }
                    }
                }
            }
        }
    }

    private void BuildModelGeometry()
    {
        var buildGeometryOptions = new BuildGeometryOptions(true, true, false);
        Model.BuildAllGeometry(GeometryService as GeometryAsyncService, buildGeometryOptions);
        Model.OnGeometryChanged();
    }

    void ConvertVesselGeometry(Vessel vessel)
    {
        var schemaVersion = SchemaVersionHandler.GetSchemaVersion(vessel.SchemaVersion); 
        // Schema versions below 3.0.0 get a hierarchy imposed before panels are read; an
        // unparsable version skips this step.
        if (schemaVersion != null && schemaVersion < new Version(3, 0, 0))
        {
            var designViewHelper = new DesignViewHelper(vessel, OcxLogger);
            designViewHelper.ImposeHierarchy();
        }
        // Unparented plates are wrapped as panels before lug plates are filtered and panels
        // converted, so they go through the same panel path.
        ConvertUnparentedPlatesToPanelConcepts(vessel);
        LugPlatesHandler.FilterOutLugPlates(Vessel);
        if (vessel.Panels != null)
        {
            Model.CreateStructuralObject(vessel.Name);

            IEnumerable<PanelConverter> converters = ConvertPanels(vessel);
            PanelConverters.AddRange(converters);
        }

        ValidateNoStiffenersAtVesselLevelExist(vessel);

        // Vessel-level brackets and pillars are skipped under a panel filter, so BracketsConverter
        // stays null and later calls use null-conditional access.
        if (ImportOptions.IncludedPanels == null || !ImportOptions.IncludedPanels.Any())
        {
            ConvertBracketsAtVesselLevel(vessel);
            ConvertPillarsAtVesselLevel(vessel);
        }
        
        // Runs last, once every surface and its referrers exist.
        SetReferenceSurfaces();
    }

    IEnumerable<PanelConverter> ConvertPanels(Vessel vessel)
    {
        var panelConverters = new List<PanelConverter>();

        // Explicit-geometry panels are preconverted first, so their converters are in the list
        // passed to referenced-surface lookup for panels that follow.
        foreach (var panel in GetPanelsWithExplicitUnboundedGeometry(vessel))
        {
            try
            {
                panelConverters.Add(PreconvertPanelWithExplicitUnboundedGeometry(panel));
            }
            catch (Exception e)
            {
                PanelConversionErrorMessage(panel, e);
            }
        }

        foreach (var panel in GetPanelsWithReferencedUnboundedGeometry(vessel))
        {
            try
            {
                // A fresh surface provider per panel; a lookup failure is logged and rethrown, so
                // only that panel is skipped.
                panelConverters.Add(PreconvertPanelWithReferencedUnboundedGeometry(panel
                    , new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, DexConverterFactory, Model),
                    panelConverters));
            }
            catch (Exception e)
            {
                PanelConversionErrorMessage(panel, e);
            }
        }

        // Full conversion starts only after every panel is preconverted, so panels can refer to
        // one another.
        foreach (var panelConverter in panelConverters)
        {
            panelConverter.Convert();
        }

        return panelConverters;
    }

    private static IEnumerable<Panel> GetPanelsWithReferencedUnboundedGeometry(Vessel vessel)
    {
        // Panels without UnboundedGeometry fall in neither group and are not converted.
        return vessel.Panels.Where(x => x?.UnboundedGeometry?.SurfaceRef != null);
    }

    private static IEnumerable<Panel> GetPanelsWithExplicitUnboundedGeometry(Vessel vessel)
    {
        return vessel.Panels.Where(x => x?.UnboundedGeometry != null && x.UnboundedGeometry.SurfaceRef == null);
    }

    private PanelConverter PreconvertPanelWithReferencedUnboundedGeometry(
        PanelBase panel,
        ReferencedSurfaceProvider referencedSurfaceProvider,
        IEnumerable<PanelConverter> panelConverters)
    {
        SurfaceConceptBase refSurface;
        try
        {
            // Lookup failures are reported to diagnostics here and rethrown so the caller skips
            // this panel.
            refSurface = referencedSurfaceProvider.GetSurface(panel, panelConverters);
        }
        catch (Exception e)
        {
            LogError($"Error during retrieving referencedSurface of panel: {panel.EntityObjectInfo()}", e);
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.General, e, Model);
            throw;
        }
        var panelConverter = DexConverterFactory.Create<PanelConverter>(panel, refSurface);
        panelConverter.PreConvert();
        return panelConverter;
    }

    private PanelConverter PreconvertPanelWithExplicitUnboundedGeometry(Panel panel)
    {
        var panelConverter = DexConverterFactory.Create<PanelConverter>(panel);
        panelConverter.PreConvert();
        return panelConverter;
    }

    private void PanelConversionErrorMessage(EntityBase panel, Exception e)
    {
        LogError("Error during conversion of panel " + $"{panel.EntityObjectInfo()}" + ":", e);
    }

    private static void ConvertUnparentedPlatesToPanelConcepts(Vessel vessel)
    {
        var panelsFromPlates = ConvertUnparentedPlatesToPanelConcepts(vessel?.Plates);
        // Returns before touching Panels when there is nothing to add, so a null Panels list stays
        // null.
        if (panelsFromPlates.Count == 0)
            return;
        if (vessel.Panels == null)
        {
            vessel.Panels = new List<Panel>();
        }

        vessel.Panels.AddRange(panelsFromPlates);
    }

    private void ConvertCompartments()
    {
        var compartmentsConcepts = Vessel?.Arrangement?.Compartment.ToArray();

        if (compartmentsConcepts == null || !compartmentsConcepts.Any())
            return;

        Model.CreateImportedCompartmentsPart();

        foreach (var compartmentConcept in compartmentsConcepts)
        {
            var conceptConcept = Model.ImportedCompartmentsPart.CreateCompartmentConcept(compartmentConcept.Name);
            var geometryPart = Model.GetCompartmentGeometryPart();
            conceptConcept.Compartment = new GALDALOR.Commons.SurfaceGeometry.Model.Compartment(geometryPart);
            conceptConcept.Compartment.Simplified = false;
            conceptConcept.Compartment.Volume = compartmentConcept.CompartmentProperties.Volume.NumericValue;
            conceptConcept.Compartment.CgX = compartmentConcept.CompartmentProperties.CenterOfGravityInMeters.X;
            conceptConcept.Compartment.CgY = compartmentConcept.CompartmentProperties.CenterOfGravityInMeters.Y;
            conceptConcept.Compartment.CgZ = compartmentConcept.CompartmentProperties.CenterOfGravityInMeters.Z;

            conceptConcept.Compartment.ImportedName = compartmentConcept.Name;
            conceptConcept.Compartment.ImportedType = CSRCompartmentTypeHelper.ConvertFromPurpose(
                compartmentConcept.CompartmentPurpose,
                compartmentConcept.BulkCargo,
                compartmentConcept.LiquidCargo,
                compartmentConcept.UnitCargo);
            // -1 is the hold number given to every imported compartment.
            conceptConcept.Compartment.ImportedHoldNo = -1;
            var idx = 0;

            var panelConverters = new List<PanelConverter>();
            // Each compartment has its own converter list and provider, so face surfaces resolve
            // only against faces of the same compartment.
            var refSurfaceProvider = new ReferencedSurfaceProvider(Vessel.ReferenceSurfaces, DexConverterFactory, Model);
            SetExternalReference(compartmentConcept, conceptConcept);
            foreach (var compartmentFaceConcept in compartmentConcept.CompartmentFace)
            {
                var panelConcept = ConvertCompartmentFaceToPanelConcept(compartmentFaceConcept);
                PanelConverter panelConverter = null;
                if (panelConcept?.UnboundedGeometry?.HasReferenceSurface() == true)
                {
                    var refSurface =
                        refSurfaceProvider.GetSurface(panelConcept, panelConverters);
                    panelConverter = DexConverterFactory.Create<PanelConverter>(panelConcept, refSurface, Model.ImportedCompartmentsPart);
                }
                else
                {
                    panelConverter = DexConverterFactory.Create<PanelConverter>(panelConcept,
                        Model.ImportedCompartmentsPart);
                }

                panelConverters.Add(panelConverter);
                bool proportialEdgeDistribution = false;


                var surface = panelConverter.ConvertPanelSurface(proportialEdgeDistribution);
                conceptConcept.RoomLimits.Add(new()
                {
                    Surface = surface, AllowExtrapolation = false,
                });
                ++idx;
            }

            // Faces are converted fully only after every face surface of the compartment is made.
            foreach (var panelConverter in panelConverters)
            {
                panelConverter.Convert();
            }

        }

        // When the structural model is also imported, ConvertVessel builds the geometry later;
        // building here too would repeat it.
        if (ImportOptions.IncludeStructuralModel)
            return;
        try
        {
            BuildModelGeometry();
        }
        catch (Exception innerException)
        {
            LogError("Error during building of imported geometry. Original exception: ", innerException);
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.General, innerException,
                                                                      Model);
        }
    }

    void ValidateNoStiffenersAtVesselLevelExist(Vessel vessel)
    {
        if (vessel.Stiffeners == null || !vessel.Stiffeners.Any())
        {
            return;
        }

        foreach (var vesselLevelStiffener in vessel.Stiffeners)
        {
            LogWarning("Stiffener defined at vessel level that has not been assigned to any panel is detected (" +
                       $"{vesselLevelStiffener.EntityObjectInfo()}" + ").");
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.NotSupporedFunction, Model,
                                                                      vesselLevelStiffener,
                                                                      $"Stiffener defined at vessel level that has not been assigned to any panel");
        }
    }

    void ConvertBracketsAtVesselLevel(Vessel vessel)
    {
        var bracketCoverter = DexConverterFactory.Create<BracketConverter>(vessel.Brackets);
        bracketCoverter.Convert(false);
        BracketsConverter = bracketCoverter;
    }

    void ConvertPillarsAtVesselLevel(Vessel vessel)
    {
        try
        {
            DexConverterFactory.Create<PillarsConverter>(vessel.Pillars)
                               .Convert();
        }
        catch (Exception e)
        {
            OcxLogger.LogError($"Error during conversion of pillars. Exception: {e}");
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.Pillars, Model,
                                                                      $"Error during conversion of pillars");
        }

    }

    void SetReferenceSurfaces()
    {
        foreach (var surface in Model.GetDescendantsOfTypeSurface())
        {
            if (CanSurfaceBeReferenceSurface(surface))
            {
                surface.IsReferenceSurface = true;
            }
        }
    }

    /// <summary>
    /// A surface is marked a reference surface only if every referrer is a surface limit, it
    /// carries no scantlings panel and it is not a surface object.
    /// </summary>
    static bool CanSurfaceBeReferenceSurface(SurfaceConceptBase surface)
    {
        return surface.GetReferrers().All(r => r is SurfaceLimitConcept) &&
               surface.ScantlingsPanel == null &&
               surface is not SurfaceObjectConcept;
    }
}

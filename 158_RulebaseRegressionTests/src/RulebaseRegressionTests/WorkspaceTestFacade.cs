/*
 * Sets up a saved ship workspace so rule-base regression tests can run against it. The static
 * RunAndLoadComponents fixes the culture, runs the rule-calculation bootstrapper, loads components
 * and sets up the static data-flow and geometry services. The constructor then resolves services
 * from ServiceContainer.Current, points storage at the workspace file's folder, opens the
 * workspace and builds a CsisShip from its ship data, frame table and compartments-and-loads.
 * GetStructuralPart and GetTrvBhdPart find a part by ScriptableName, load it, create its
 * compartments and remember its name so a repeat request returns the loaded copy. Close clears
 * selection and CategoryChanged subscriptions before closing the workspace.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Storage;
using GALDALOR.Commons.Plugin.Storage.Interfaces;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Nauticus.CrossSection.Plugin.Model;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model;
using GALDALOR.Nauticus.GlobalGeometryAndRoomsService;
using GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.RuleCalculations;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.Nauticus.TransverseBulkhead.Plugin.Model;
using RoomService = GALDALOR.Nauticus.GlobalGeometryAndRoomsService.GlobalGeometryAndRoomsService;
using CrossSectionCommands = GALDALOR.Nauticus.CrossSection.Plugin.CrossSectionCommands;
using NUnit.Framework;
using System.IO;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Container.Helpers;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Commands;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.Plugin.Service.Services;
using GALDALOR.Nauticus.Hull.Calculations;
using GALDALOR.Nauticus.Scantlings.Plugin.Helpers;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.SurfaceGeometry.Services;
using TestUtilities;

namespace RulebaseRegressionTests
{
    /// <summary>
    /// Facade that holds some of the NAUSITUS functionality so we can use it in these tests.
    /// </summary>
    public class WorkspaceTestFacade
    {
        /// <summary>
        /// ScriptableNames of parts that have already been loaded and given compartments.
        /// InitializePart and InitializeTBHDPart check it so each part is loaded once per facade
        /// instance. Parts made on the global model are not added here.
        /// </summary>
        private readonly List<string> _initializedStructuralPartNames;
        /// <summary>
        /// Set once in the constructor and read by every load and lookup method.
        /// </summary>
        private readonly PluginWorkspace _workspace;

        /// <summary>
        /// A deferred OfType query, so it is re-run on each enumeration and also sees parts loaded
        /// later. FirstOrDefault on it returns the earliest match, while the Initialize methods
        /// take the last match, where a loaded copy is expected.
        /// </summary>
        public IEnumerable<StructuralPartModel> StructuralParts { get; }
        public RuleCalculationsInprocService RuleCalculationsInprocService { get; }
        public IEventAggregator EventAggregator { get; }
        public RoomService RoomService { get; }
        /// <summary>
        /// Built in the constructor from the workspace's ship data, frame table and
        /// compartments-and-loads.
        /// </summary>
        public CsisShip CsisShip { get; }

        public WorkspaceTestFacade(string workspaceFileFullPath)
        {
            _initializedStructuralPartNames = [];

            // A static flag, so it holds for the whole process, not just this facade.
            GALDALOR.ShipRules.Common.RuleService.LoadFromContext = true;

            FileInfo workspaceFileInfo = new FileInfo(workspaceFileFullPath);
            // A failed Assert throws, so construction stops here when the file is missing.
            Assert.IsTrue(workspaceFileInfo.Exists, "Workspace files not found.");

            string workspaceDirectory = workspaceFileInfo.DirectoryName;

            PluginStorageService storageService = ServiceContainer.Current.Resolve<IPluginStorageService>() as PluginStorageService;
            Assert.IsNotNull(storageService);
            // Both adapters and the service itself get the same root, so relative storage paths
            // resolve inside the workspace file's folder.
            storageService.ServerAdapter.ServerRoot = storageService.ClientAdapter.ClientRoot = workspaceDirectory;
            storageService.ServerRoot = storageService.ClientRoot = workspaceDirectory;

            // Only fills in a default when nothing is set, so a value set earlier is kept.
            if (string.IsNullOrEmpty(WorkspaceService.VesselsDirectoryName))
            {
                WorkspaceService.VesselsDirectoryName = "Vessels";
            }

            // The `as` cast yields null if the registered provider is another type, and the assert
            // then stops construction.
            RuleCalculationsInprocService = ServiceContainer.Current.Resolve<IRunAnalysesCommandProvider>() as RuleCalculationsInprocService;
            Assert.IsNotNull(RuleCalculationsInprocService,
                "RuleCalcultaionsInprocService not found in ServiceContainer.");

            EventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
            Assert.IsNotNull(EventAggregator, "IEventAggregator not found in ServiceContainer.");

            RoomService = ServiceContainer.Current.Resolve<IGlobalGeometryAndRoomsService>() as RoomService;
            Assert.IsNotNull(RoomService, "GlobalGeometryAndRoomsService not found in ServiceContainer.");

            _workspace = new GlobalScriptMethods().OpenWorkspaceFromFile(workspaceFileFullPath);
            // Null when the workspace failed to open; later lookups on a null StructuralParts
            // would throw.
            StructuralParts = _workspace?.Children.OfType<StructuralPartModel>();
            ShipData shipData = _workspace?.Children.OfType<ShipData>().FirstOrDefault();
            // FirstOrDefault takes the first ShipData; a missing one fails here, before CsisShip
            // is built from it.
            Assert.IsNotNull(shipData, "ShipData not found in ServiceContainer.");

            FrameTable frameTable = _workspace?.Children.OfType<FrameTable>().FirstOrDefault();
            Assert.IsNotNull(frameTable, "FrameTable not found in ServiceContainer.");

            CompAndLoads compAndLoads = _workspace?.Children.OfType<CompAndLoads>().FirstOrDefault();
            Assert.IsNotNull(compAndLoads, "CompAndLoads not found in ServiceContainer.");

            // Each setter receives the Csis form of the matching workspace concept, so the three
            // asserts above must pass before this point.
            CsisShip = new CsisShip(shipData.CsisShipData.VesselId);
            CsisShip.SetShipData(shipData.CsisShipData);
            CsisShip.SetFrameTable(frameTable.CsisFrameTable);
            CsisShip.SetCompAndLoads(compAndLoads.CsisShip.CompAndLoads);
        }

        public void CreateCompartments3DModel()
        {
            // Uses the static current workspace rather than _workspace; the `as` cast passes null
            // if the current 3D model is not a GeometryPartConceptModel.
            RoomService.CreateCompartmentsGlobalModel(PluginWorkspace.CurrentInstance().Current3DModel as GeometryPartConceptModel, true);
        }

        public static void RunAndLoadComponents()
        {
            // Fix for running in TeamCity, because number format is different
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Setting both the current thread and the defaults for new threads makes worker
            // threads parse numbers the same way.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");

            PluginServiceConfig.RunSilent = true;
            // Runs after RunSilent is set, and before the container lookups below.
            new RuleCalculationsInprocServiceBootstrapper().Run();

            // Resolved only after the bootstrapper has run, and stored in a static slot.
            DataFlowService.Service = ServiceContainer.Current.Resolve<IDataFlowService>();
            // A geometry service is created only when no generic control test is configured and
            // none exists yet, so repeated calls keep the first instance.
            if (string.IsNullOrWhiteSpace(PluginServiceConfig.RunGenericControlTest) && GeometryAsyncService.Service == null)
            {
                GeometryAsyncService geometryAsyncService = new GeometryAsyncService(1);
                Assert.IsNotNull(geometryAsyncService, "GeometryAsyncService not found in ServiceContainer.");
                GeometryAsyncService.Service = geometryAsyncService;
                // Initialize is called after the static slot is assigned.
                GeometryAsyncService.Service.Initialize();
            }
            
            // Components are loaded last, once the services above are in place.
            ComponentsHelper.LoadComponents();
        }

        /// <summary>
        /// Creates a StructuralPart on the global model.
        /// </summary>
        private StructuralPartModel InitializePartOnGlobalModel(string xPos)
        {
            // Get the XSection on the global 3D model
            CrossSectionCalculationPart part = CrossSectionCommands.PreviewNewCrossSectionCalculationPartOnGlobalModel(xPos);
            // The part is not recorded in _initializedStructuralPartNames, so each call previews
            // and builds compartments for a new section.
            RoomService.CreateCompartments(part, true, false, true);
            return part;
        }

        private StructuralPartModel InitializePart(StructuralPartModel part)
        {
            // Parts are recorded by ScriptableName once initialized, so a second request returns
            // the loaded copy and neither reloads it nor creates its compartments again.
            if (_initializedStructuralPartNames.Contains(part.ScriptableName))
            {
                // Last with a predicate throws if no CrossSectionPart has that ScriptableName.
                // Recording a name implies a loaded copy was added, so a match is expected.
                return _workspace.Children.OfType<CrossSectionPart>().Last(c => c.ScriptableName == part.ScriptableName);
            }

            // May only handle XSection at the moment
            CrossSectionPart crossSectionPart = part as CrossSectionPart;
            // Any part type other than CrossSectionPart fails the test here.
            Assert.IsNotNull(crossSectionPart);

            StructuralPartModel loadedStructuralPart = LoadCrossSectionPart(crossSectionPart);
            StructuralPartModel crossSection = loadedStructuralPart;
            Assert.IsNotNull(crossSection);

            // This overload takes five flags, unlike the four-flag call used for global-model
            // sections.
            RoomService.CreateCompartments(crossSection, true, false, false, true);
            // The name is recorded only after compartments are created, so a failure above leaves
            // the part eligible for a fresh load.
            _initializedStructuralPartNames.Add(loadedStructuralPart.ScriptableName);
            return loadedStructuralPart;
        }

        private StructuralPartModel InitializeTBHDPart(StructuralPartModel part)
        {
            if (_initializedStructuralPartNames.Contains(part.ScriptableName))
            {
                // Repeat requests return the last bulkhead part with the same ScriptableName,
                // without reloading it.
                return _workspace.Children.OfType<TransverseBulkheadPart>().Last(c => c.ScriptableName == part.ScriptableName);
            }

            TransverseBulkheadPart crossSectionPart = part as TransverseBulkheadPart;
            // Any part type other than TransverseBulkheadPart fails the test here.
            Assert.IsNotNull(crossSectionPart);

            StructuralPartModel loadedStructuralPart = LoadTBHDPart(crossSectionPart);
            StructuralPartModel crossSection = loadedStructuralPart;
            Assert.IsNotNull(crossSection);

            // The same compartment call as for cross sections.
            RoomService.CreateCompartments(crossSection, true, false, false, true);
            _initializedStructuralPartNames.Add(loadedStructuralPart.ScriptableName);
            return loadedStructuralPart;
        }

        private StructuralPartModel LoadCrossSectionPart(CrossSectionPart part)
        {
            Assert.IsNotNull(_workspace);
            // Loads synchronously with a callback, after which the loaded copy is taken to be the
            // last CrossSectionPart child.
            _workspace.LoadConceptSync(part, WorkspaceTestUtilities.ModelLoadedAndDeserializedCallback);

            CrossSectionPart generatedPart = _workspace.Children.OfType<CrossSectionPart>().Last();
            // Checks that the last child really is the requested part, by Name.
            Assert.AreEqual(part.Name, generatedPart.Name);

            return generatedPart;
        }

        private StructuralPartModel LoadTBHDPart(TransverseBulkheadPart part)
        {
            Assert.IsNotNull(_workspace);
            // The same synchronous load as for cross sections.
            _workspace.LoadConceptSync(part, WorkspaceTestUtilities.ModelLoadedAndDeserializedCallback);

            TransverseBulkheadPart generatedPart = _workspace.Children.OfType<TransverseBulkheadPart>().Last();
            Assert.AreEqual(part.Name, generatedPart.Name);

            // Bulkhead parts also get 2D projections. The selection must be set on the loaded part
            // before PrepareProjections runs.
            ScantlingDraw2DHelper scantlingDraw2DHelper = new ScantlingDraw2DHelper();
            scantlingDraw2DHelper.SetSelection(_workspace, generatedPart );
            scantlingDraw2DHelper.PrepareProjections();

            return generatedPart;
        }

        public StructuralPartModel GetStructuralPart(string partName, CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            // Locate the requested part in the workspace
            StructuralPartModel structuralPart = StructuralParts.FirstOrDefault(c => c.ScriptableName == partName);
            Assert.IsNotNull(structuralPart, "StructuralPart " + partName + " not found in workspace.");

            // A global-model part cannot be loaded directly, so a section is previewed at the one
            // calculation's XPos instead.
            if (structuralPart.IsGlobalModel)
            {
                // Exactly one calculation is allowed: an array with zero or two entries fails
                // here, before calculations[0] is read.
                Assert.AreEqual(1, calculations.Length, "Calculations on 3D model");
                return InitializePartOnGlobalModel(calculations[0].XPos);
            }

            // Every other part goes through InitializePart, which accepts only cross sections.
            return InitializePart(structuralPart);
        }

        public StructuralPartModel GetTrvBhdPart(string partName)
        {
            // Locate the requested part in the workspace
            StructuralPartModel structuralPart = StructuralParts.FirstOrDefault(c => c.ScriptableName == partName);
            Assert.IsNotNull(structuralPart, "StructuralPart " + partName + " not found in workspace.");

            // Unlike GetStructuralPart, there is no global-model branch.
            return InitializeTBHDPart(structuralPart);
        }

        public ShipData GetShipData()
        {
            // Null when the workspace is null or has no ShipData child.
            return _workspace?.Children.OfType<ShipData>().FirstOrDefault();
        }

        public GirdersAndBulkheads GetGirdersAndBulkheads()
        {
            // Null when the workspace is null or has no GirdersAndBulkheads child.
            return _workspace?.Children.OfType<GirdersAndBulkheads>().FirstOrDefault();
        }

        public void TestStructuralPart(StructuralPartModel part, string vesselID, string partName)
        {

            // Only this vessel and part pair has checks; every other pair returns without
            // asserting.
            if(vesselID == "D30418_RV5" && partName == "Scantlings4")
            {
                TestCrossSectionModelID30418(part);
            }
        }

        /// <summary>
        /// Simple test to see that the load / save of cross section works as expected. Recreate of the D30418_RV5 model based
        /// on a Save / Load
        /// </summary>
        private void TestCrossSectionModelID30418(StructuralPartModel part)
        {
            // Expects one structural object holding nine panels. The checks below index into these
            // panels, so they depend on this count.
            Assert.AreEqual(1, part.StructuralObjects.Count);
            Assert.AreEqual(9, part.StructuralObjects[0].Panels.Count);

            // The last panel's plate and stiffener surfaces must both keep the Bukling function
            // type after loading.
            Assert.AreEqual(EnumSurfaceFunctionType.Bukling, part.StructuralObjects[0].Panels.Last().PlateTopology.GeometryPart.Surfaces[0].FunctionType);
            Assert.AreEqual(EnumSurfaceFunctionType.Bukling, part.StructuralObjects[0].Panels.Last().StiffenerTopology.GeometryPart.Surfaces[0].FunctionType);
            Panel panel = part.StructuralObjects[0].Panels[0];
            // Panels 0 to 2 each expect the stiffener surface's Outside Y to be 1.
            Assert.AreEqual(1, panel.StiffenerTopology.GeometryPart.Surfaces[0].Outside.Y);
            List<Stiffener> allStiffeners = panel.GetAllStiffeners();
            // Counts the stiffeners returned by GetAllStiffeners for the panel.
            Assert.AreEqual(2, allStiffeners.Count);
            foreach (Stiffener stiffener in allStiffeners)
            {
                Assert.AreEqual(StiffenerType.Longitudinal, stiffener.Type);
                Assert.AreEqual(PanelSides.Aft, stiffener.PanelSideValue);
            }

            panel = part.StructuralObjects[0].Panels[1];
            Assert.AreEqual(1, panel.StiffenerTopology.GeometryPart.Surfaces[0].Outside.Y);
            allStiffeners = panel.GetAllStiffeners();
            Assert.AreEqual(2, allStiffeners.Count);
            foreach (Stiffener stiffener in allStiffeners)
            {
                Assert.AreEqual(StiffenerType.Longitudinal, stiffener.Type);
                Assert.AreEqual(PanelSides.Aft, stiffener.PanelSideValue);
            }

            panel = part.StructuralObjects[0].Panels[2];
            Assert.AreEqual(1, panel.StiffenerTopology.GeometryPart.Surfaces[0].Outside.Y);
            // This panel is checked by group instead, and must have exactly one stiffener group.
            Assert.AreEqual(1, panel.StiffenerGroups.Count);
            foreach (Stiffener stiffener in panel.StiffenerGroups[0].Stiffeners)
            {
                Assert.AreEqual(StiffenerType.Transverse, stiffener.Type);
                Assert.AreEqual(PanelSides.Aft, stiffener.PanelSideValue);
            }

            panel = part.StructuralObjects[0].Panels[3];
            // Panel 3's stiffener surface must have Outside (0, 1, -1).
            Assert.AreEqual(0, panel.StiffenerTopology.GeometryPart.Surfaces[0].Outside.X);
            Assert.AreEqual(1, panel.StiffenerTopology.GeometryPart.Surfaces[0].Outside.Y);
            Assert.AreEqual(-1, panel.StiffenerTopology.GeometryPart.Surfaces[0].Outside.Z);

            // Panel 3 must have four longitudinal stiffeners, all on the Port side.
            allStiffeners = panel.LongitudinalStiffeners;
            Assert.AreEqual(4, allStiffeners.Count);
            foreach (Stiffener stiffener in allStiffeners)
            {
                Assert.AreEqual(PanelSides.Port, stiffener.PanelSideValue);
            }

            // Groups 4 to 8 are read by index, so the panel needs at least nine groups. Groups 0
            // to 3 are not checked. Groups 4 and 8 expect Aft, while 5 to 7 expect Port.
            foreach (Stiffener stiffener in panel.StiffenerGroups[4].Stiffeners)
            {
                Assert.AreEqual(StiffenerType.Transverse, stiffener.Type);
                Assert.AreEqual(PanelSides.Aft, stiffener.PanelSideValue);
            }

            foreach (Stiffener stiffener in panel.StiffenerGroups[5].Stiffeners)
            {
                Assert.AreEqual(StiffenerType.Transverse, stiffener.Type);
                Assert.AreEqual(PanelSides.Port, stiffener.PanelSideValue);
            }

            foreach (Stiffener stiffener in panel.StiffenerGroups[6].Stiffeners)
            {
                Assert.AreEqual(StiffenerType.Transverse, stiffener.Type);
                Assert.AreEqual(PanelSides.Port, stiffener.PanelSideValue);
            }

            foreach (Stiffener stiffener in panel.StiffenerGroups[7].Stiffeners)
            {
                Assert.AreEqual(StiffenerType.Transverse, stiffener.Type);
                Assert.AreEqual(PanelSides.Port, stiffener.PanelSideValue);
            }

            foreach (Stiffener stiffener in panel.StiffenerGroups[8].Stiffeners)
            {
                Assert.AreEqual(StiffenerType.Transverse, stiffener.Type);
                Assert.AreEqual(PanelSides.Aft, stiffener.PanelSideValue);
            }
        }

        /// <summary>
        /// Cleanup runs before the workspace service closes the workspace.
        /// </summary>
        public void Close()
        {
            // Clear the current workspace and close them.
            ClearWorkspace();

            // Close workspace
            (ServiceContainer.Current.Resolve<IWorkspaceService>() as WorkspaceService)?.CloseWithoutDeleteTemporaryFiles();
        }

        private static void ClearWorkspace()
        {
            // Works on the static current workspace, so it needs no facade instance.
            PluginWorkspace currentWorkspace = PluginWorkspace.CurrentInstance();
            Assert.IsNotNull(currentWorkspace, "currentWorkspace != null");

            currentWorkspace.SelectionContext.Clear();
            IEventAggregator eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
            // Need to ToList() because Unsibscribe will remove the item from the collection we are enumerating.
            foreach (SubscriptionToken categoryChangeSubscription in eventAggregator.GetSubscriptions<CategoryChanged>().ToList())
            {
                eventAggregator.Unsubscribe(categoryChangeSubscription);
            }
        }

        public T CreateConcept<T>(Type conceptType, CompositeConcept parent = null) where T : class
        {
            CompositeConcept parentConcept = parent ?? _workspace;
            // The parent defaults to the opened workspace. The `as T` yields null when the created
            // concept is not a T.
            return ServiceContainer.Current.Resolve<IWorkspaceService>().CreateConcept(conceptType, parentConcept) as T;
        }

        /// <summary>
        /// Exposes the workspace opened by the constructor, which may be null if opening failed.
        /// </summary>
        public PluginWorkspace Workspace => _workspace;
    }
}

/*
 * Sets up the application's service container and then the static state that the rest of the
 * program reads at startup. ConfigureServices maps interfaces to concrete implementations. RunCore
 * then resolves those services and does several jobs: it applies saved display preferences, sets
 * the default unit provider, extends the scripting engine, and publishes resolved instances
 * through static properties such as DataFlowService.Service and
 * GlobalGeometryAndRoomsService.Service. RunCore resolves what ConfigureServices registered, so
 * the registrations must be in place before it runs. It also subscribes to data flow updates so
 * that their messages reach the workspace.
 */
using OBBEBEX.Nauticus.Diagnostics;
using OBBEBEX.One.Graphics;
using OBBEBEX.One.Graphics.Shared.C3DC;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore.Autofac;
using GALDALOR.Brix.Scripting;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.ModelCore;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Commands;
using GALDALOR.Commons.Plugin.Service.Helpers;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.Plugin.Service.Services;
using GALDALOR.Commons.Plugin.Storage;
using GALDALOR.Commons.Plugin.Storage.Interfaces;
using GALDALOR.Commons.SurfaceGeometry.PluginServices.Service;
using GALDALOR.Commons.SurfaceGeometry.Services;
using GALDALOR.Nauticus.Commons.PresentationCore;
using GALDALOR.Nauticus.Commons.PresentationCore.Model;
using GALDALOR.Nauticus.GlobalGeometryAndRoomsService;
using GALDALOR.Nauticus.Hull.ApplicationMenu;
using GALDALOR.Nauticus.Hull.ApplicationMenu.Service;
using GALDALOR.Nauticus.RuleCalculations;
using GALDALOR.Nauticus.Scantlings.Plugin.ColorPlot.ViewModel;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Belvara.Commons.PresentationCore;
using GALDALOR.Belvara.Commons.Workbench.UI;
using OBBEBEX.Sigma.Scripting.Core;
using System;
using System.Linq;
using OBBEBEX.Nauticus.DataFlow;
using GALDALOR.Commons.Plugin.Service.DockDialog;
using GALDALOR.Commons.Plugin.Container.Services;
using GALDALOR.Nauticus.Scantlings.Plugin.ColorPlot.Resources;
using GALDALOR.Nauticus.RuleCalculations.Scripting;
using QuantityTypes;
using System.Globalization;
using System.Windows;
using GALDALOR.Commons.Plugin.Container;

namespace GALDALOR.Commons.Plugin.Container
{
    /// <summary>
    /// Bootstrapper that fills the container with this application's services and then configures
    /// global state from them.
    /// </summary>
    public class BootstrapperApp : ServiceContainerBootstrapper
    {
        /// <summary>
        /// Supplies the adapter that the base bootstrapper stores as Container, which both
        /// ConfigureServices and RunCore use.
        /// </summary>
        protected override IContainerAdapter CreateContainer()
        {
            return new ServiceContainerAdapter();
        }

        protected override void ConfigureServices()
        {
            // Going by the method name, each IfMissing call leaves an existing registration for
            // that interface in place, so an implementation registered earlier is kept instead of
            // being replaced.
            Container.RegisterTypeIfMissing<IUndoRedoService, Service.NauticusHullUndoRedoService>();
            Container.RegisterTypeIfMissing<IScriptBuilder, JavaScriptBuilder>();
            Container.RegisterTypeIfMissing<IScriptingService, ScriptingService>();
            Container.RegisterTypeIfMissing<IScriptableQuantityProvider, ScriptableQuantityProvider>();
            Container.RegisterTypeIfMissing<IJournalService, JournalService>();
            Container.RegisterTypeIfMissing<IEventAggregator, EventAggregator>();
            Container.RegisterTypeIfMissing<IProcessService, ProcessService>();
            Container.RegisterTypeIfMissing<GALDALOR.Belvara.Commons.ApplicationCore.IPreferencesService, PreferencesService>();
            Container.RegisterTypeIfMissing<IApplicationService, WpfApplicationService>();
            Container.RegisterTypeIfMissing<IGraphicsFactory, IxrivexGraphicsFactory>();
            Container.RegisterTypeIfMissing<IWorkspaceService, WorkspaceService>();
            Container.RegisterTypeIfMissing<IConceptCategorySerializationService, ConceptCategorySerializationService>();
            Container.RegisterTypeIfMissing<Interfaces.IPluginService, Plugin.Service.PluginService>();
            Container.RegisterTypeIfMissing<IDataFlowService, DataFlowService>();
            Container.RegisterTypeIfMissing<IPluginStorageService, PluginStorageService>();
            // These static switches are copied once, at registration time, from the application
            // menu plugin's settings. Later changes to those settings are not seen here unless
            // they are copied again.
            PluginStorageService.IsMultiUserEnabled = ApplicationMenuPlugin.IsMultiUserEnabled;
            PluginServiceConfig.ShowOutputWindow = ApplicationMenuPlugin.ShowOutputWindow;
            PluginServiceConfig.ShowScriptingWindow = ApplicationMenuPlugin.ShowScriptingWindow;
            Container.RegisterTypeIfMissing<IViewModelFactory, ViewModelFactory>();
            Container.RegisterTypeIfMissing<IDispatcherService, DispatcherService>();
            Container.RegisterTypeIfMissing<ICuttingPlanesService, CuttingPlanesService>();
            Container.RegisterTypeIfMissing<IDialogService, DialogService>();
            Container.RegisterTypeIfMissing<IDockDialogService, DockDialogService>();
            Container.RegisterTypeIfMissing<IOptionsViewService, OptionsViewService>();
            // Rule calculation services register their own types in the same container rather than
            // being listed here one by one.
            RuleCalculationsInprocService.RegisterIn(Container);
            Container.RegisterTypeIfMissing<Interfaces.IGeometryAsyncService, GeometryAsyncService>();
            Container.RegisterTypeIfMissing<Interfaces.IGlobalGeometryAndRoomsService, GlobalGeometryAndRoomsService>();
            Container.RegisterTypeIfMissing<ISelectionAndVisibilityFiltersService, SelectionAndVisibilityFiltersService>();
            Container.RegisterTypeIfMissing<Interfaces.IStatusBarService, StatusBarService>();
        }

        protected override void RunCore()
        {
            {
                // Each Get call returns the stored preference under the given key, or the second
                // argument when no value is stored. For example, mesh lines stay hidden unless
                // "ShowGraphicsMeshLines" has been saved as true.
                var preferencesService = Container.Resolve<GALDALOR.Belvara.Commons.ApplicationCore.IPreferencesService>();
                DisplayOptions.ShowGraphicsMeshLines = preferencesService.Get("ShowGraphicsMeshLines", false);
                WorkspaceService.SaveGeometryAndGraphics = preferencesService.Get("SaveGeometryAndGraphics", false);
                DisplayOptions.ShowOwnerSurfaces = preferencesService.Get("ShowOwnerSurfaces", false);
                // Colours are stored as ARGB hex text and turned into a Color by an explicit cast.
                // A stored value that is not valid colour text would fail here during startup.
                DisplayOptions.StiffenerColor = (Color)preferencesService.Get("StiffenerColorText", "#FFF5DE83");
                DisplayOptions.PlateColor = (Color)preferencesService.Get("PlateColorText", "#FFC8E6F0");
                ResultsLegendsSettingsViewModel.SynchronizeSettings2d3d();
                // The default is the enum's description text, not the enum value, so the stored
                // tessellator preference is compared and kept as that string.
                DisplayOptions.TessellatorType = preferencesService.Get("TessellatorType", TessellatorTypeEnum.NauticusTessellator.GetDescription());
                // Both tessellation accuracies default to 0.5 when no preference has been saved.
                DisplayOptions.TessellationOverallAccuracy = preferencesService.Get("TessellationOverallAccuracy", 0.5);
                DisplayOptions.TessellationCurvatureAccuracy = preferencesService.Get("TessellationCurvatureAccuracy", 0.5);

                // configure units system
                var unitProvider = new UnitProvider(CultureInfo.InvariantCulture);
                // The units of the Length quantity type are registered with the invariant culture,
                // so unit text is read the same way whatever the user's regional settings are.
                unitProvider.RegisterUnits(typeof(Length));
                // From here on this provider is the process-wide default for the Length units
                // registered above.
                UnitProvider.Default = unitProvider;

                // The "as" cast gives null when the resolved scripting service is not the concrete
                // ScriptingService. In that case every scripting extension below is skipped
                // without an error.
                var scriptingService = Container.Resolve<GALDALOR.Commons.ModelCore.IScriptingService>() as ScriptingService;
                if (scriptingService != null)
                {
                    // This converter runs on script text before execution, so scripts can use the
                    // frame notation handled by FrameExpression.ConvertHashToFr.
                    scriptingService.RegisterPreExecutionConverter(FrameExpression.ConvertHashToFr);

                    // register global object containing our method calls
                    scriptingService.AddGlobalObject(new GlobalScriptMethods());

                    // Making these types known lets scripts work with length parameters, dynamic
                    // arrays and symmetry values.
                    scriptingService.AddKnownType(typeof(LengthParameter));
                    scriptingService.AddKnownType(typeof(DynamicArray));
                    scriptingService.AddKnownType(typeof(EnumSymmetry));

                    // Rule calculations add their own scripting members after the global object
                    // and known types are in place.
                    RuleCalculationsInprocService.AddToScripting(scriptingService);
                }

                var ws = ServiceContainer.Current.Resolve<IWorkspaceService>();
                // Only the concrete GeometryAsyncService is installed as the current service. Any
                // other implementation is resolved but not installed.
                if (ServiceContainer.Current.Resolve<Interfaces.IGeometryAsyncService>()
                        is GALDALOR.Commons.SurfaceGeometry.Services.GeometryAsyncService geometryAsyncService)
                {
                    GALDALOR.Commons.SurfaceGeometry.Services.GeometryAsyncService.InstallAsCurrentService(
                        geometryAsyncService);
                }

                if (ServiceContainer.Current.Resolve<Interfaces.IGlobalGeometryAndRoomsService>()
                    is GlobalGeometryAndRoomsService globalGeometryAndRoomsService)
                {
                    // Initialize is called before the instance is published through the static
                    // Service property, so code reading that property gets an already initialized
                    // service.
                    globalGeometryAndRoomsService.Initialize();
                    GlobalGeometryAndRoomsService.Service = globalGeometryAndRoomsService;
                }

                // The static property is assigned even when resolution returns null, so callers of
                // DataFlowService.Service must handle null.
                DataFlowService.Service = ServiceContainer.Current.Resolve<IDataFlowService>();
                if (DataFlowService.Service != null)
                {
                    //at start up, need to ensure that the the updated messages from the
                    //data flow library are added to the workspace so the server plugin popups
                    //and warnings can be displayed to the user
                    DataFlowService.Service.DataFlowUpdateFinished -= OnDataFlowUpdateFinished;
                    // Removing the handler before adding it keeps it subscribed only once if
                    // RunCore runs again. This works because the handler is a static method, so
                    // both delegates compare equal.
                    DataFlowService.Service.DataFlowUpdateFinished += OnDataFlowUpdateFinished;
                }

                // Exposes the resolved undo/redo service statically for code that does not resolve
                // it from the container.
                NauticusHullUndoRedoService.Service = ServiceContainer.Current.Resolve<IUndoRedoService>();

                var pluginStorageService = ServiceContainer.Current.Resolve<IPluginStorageService>();

                pluginStorageService.ServerRoot = string.Empty;
                pluginStorageService.ClientRoot = string.Empty;

                //MessageBox
                GALDALOR.Commons.Plugin.Model.V20MessageBox.Implementation =
                    new GALDALOR.Nauticus.Commons.PresentationCore.Model.V20MessageBoxImplementation();

                // The translate and rotate transforms each get their own factory instance, and
                // both come from the presentation layer.
                GALDALOR.Commons.Plugin.Model.V20TranslateTransform.V20TransformFactory =
                    new GALDALOR.Nauticus.Commons.PresentationCore.Model.V20TransformFactory();
                GALDALOR.Commons.Plugin.Model.V20RotateTransform.V20TransformFactory =
                    new GALDALOR.Nauticus.Commons.PresentationCore.Model.V20TransformFactory();
            }
        }

        /// <summary>
        /// Data Flow update finishes resulting in updated messages being available from the data flow library.
        /// Need to add those messages to the current workspace (e.g. to the Nauticus Errors and Warnings View).
        /// </summary>
        // ReSharper disable once InconsistentNaming
        private static void OnDataFlowUpdateFinished(object sender, EventArgs eventArgs)
        {
            {
                // Runs after every data flow update and ignores the sender and event arguments;
                // the helper collects the messages itself.
                DataFlowUpdateHelper.AddDataFlowMessagesToWorkspace();
            }
        }
    }
}

/*
 * Sets up the application's service container and its startup state. ConfigureServices maps each
 * interface to an implementation and sets static flags that switch off multi-user storage, the
 * storage requirement and the output and scripting windows. RunCore then resolves those services,
 * so it depends on the registrations made there. RunCore also applies preferences and unit
 * settings and publishes resolved services through static fields. It then builds a temporary
 * workspace with a frame table and libraries, prepares scripting, and sets static defaults for
 * commands and message boxes.
 */
using GALDALOR.Commons.ModelCore;
using GALDALOR.Commons.Plugin.Container;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Helpers;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.Plugin.Service.Services;
using GALDALOR.Commons.Plugin.Storage;
using GALDALOR.Commons.Plugin.Container.Services;
using GALDALOR.Commons.Plugin.Controls;
using GALDALOR.Commons.Plugin.Service.Commands;
using GALDALOR.Commons.SurfaceGeometry.Services;
using GALDALOR.Common.MessageHandler.Storage;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore.Autofac;
using GALDALOR.Commons.ModelCore.Controls;
using GALDALOR.Brix.Scripting;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.FrameTable.Plugin.Commands;
using GALDALOR.Nauticus.GeneralCrossSection.Plugin.Model;
using GALDALOR.Nauticus.GeneralCrossSection.Plugin.ViewModels;
using GALDALOR.Nauticus.GeneralCrossSection.Plugin.Commands;
using GALDALOR.Nauticus.GlobalGeometryAndRoomsService;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Belvara.Commons.PresentationCore;
using GALDALOR.Belvara.Commons.Workbench.UI;
using OBBEBEX.One.Graphics;
using Console = System.Console;

using GALDALOR.Nauticus.HullGeometry.Figures;
using GALDALOR.Nauticus.HullGeometry.Figures.ContextCommands;
using GALDALOR.Nauticus.Libraries.Plugin.Model;
using GALDALOR.Nauticus.Scantlings.Plugin.ColorPlot.ViewModel;
using GALDALOR.Nauticus.ApplicationMenuBase.UserControls;
//<automatically-added>

#pragma warning disable 649
#pragma warning disable 169
#pragma warning disable 219

// ReSharper disable once CheckNamespace
// ReSharper disable RedundantUsingDirective

using System;
using System.Runtime;
using System.IO;
using System.Globalization;
using System.Windows;
using System.Threading.Tasks;
using OBBEBEX.Sigma.Scripting.Core;

using OBBEBEX.One.Graphics.Desktop.C3DC;

using DataFlowService = GALDALOR.Commons.DataFlow.DataFlowService;
using IDataFlowService = GALDALOR.Commons.DataFlow.IDataFlowService;

//</automatically-added>

namespace MELVENIX.GeneralCrossSectionApp
{
    /// <summary>
    /// The bootstrapper for the application using Autofac.
    /// </summary>
    public class Bootstrapper_GeneralCrossSection : ServiceContainerBootstrapper
    {
        /// <summary>
        /// Creates a specific service container adapter. 
        /// </summary>
        /// <returns>The service container adapter for the framework.</returns>
        protected override IContainerAdapter CreateContainer()
        {
            return new ServiceContainerAdapter();
        }

        /// <summary>
        /// Sets up the services and their implementations.
        /// </summary>
        protected override void ConfigureServices()
        {
            // Each call pairs an interface with the class the container builds when that interface
            // is resolved, as RunCore does for several of them below.
            Container.RegisterTypeIfMissing<IUndoRedoService, NauticusHullUndoRedoService>();

            // Scripting
            Container.RegisterTypeIfMissing<IScriptBuilder, JavaScriptBuilder>();
            Container.RegisterTypeIfMissing<IScriptingService, ScriptingService>();
            Container.RegisterTypeIfMissing<IScriptableQuantityProvider, ScriptableQuantityProvider>();
            Container.RegisterTypeIfMissing<GALDALOR.Commons.ModelCore.IJournalService, GALDALOR.Belvara.Commons.ApplicationCore.JournalService>();
            Container.RegisterTypeIfMissing<IEventAggregator, EventAggregator>();
            Container.RegisterTypeIfMissing<IProcessService, ProcessService>();

            Container.RegisterTypeIfMissing<IApplicationService, WpfApplicationService>();
            Container.RegisterTypeIfMissing<IPreferencesService, PreferencesService>();

            Container.RegisterTypeIfMissing<OBBEBEX.One.Graphics.IGraphicsFactory,
                OBBEBEX.One.Graphics.Shared.C3DC.IxrivexGraphicsFactory>();

            // IWorkspaceService
            Container.RegisterTypeIfMissing<IWorkspaceService, WorkspaceService>();

            Container.RegisterTypeIfMissing<IPluginService, PluginService>();

            Container.RegisterTypeIfMissing<IDataFlowService, DataFlowService>();

            // Static switches set before RunCore runs; RunCore likewise turns off the storage
            // service and the journal file for the workspace it creates.
            PluginStorageService.IsMultiUserEnabled = false;

            PluginServiceConfig.ShowOutputWindow = false;
            PluginServiceConfig.ShowScriptingWindow = false;
        
            PluginServiceConfig.RequireStorageService = false;

            Container.RegisterTypeIfMissing<IViewModelFactory, ViewModelFactory>();
            Container.RegisterTypeIfMissing<IDispatcherService, DispatcherService>();

            Container.RegisterTypeIfMissing<IDockDialogService, DockDialogService>();

            Container.RegisterTypeIfMissing<GALDALOR.Commons.Plugin.Interfaces.IGeometryAsyncService, GeometryAsyncService>();
            Container.RegisterTypeIfMissing<GALDALOR.Commons.Plugin.Interfaces.IGlobalGeometryAndRoomsService, GALDALOR.Nauticus.GlobalGeometryAndRoomsService.GlobalGeometryAndRoomsService>();



            Container.RegisterTypeIfMissing<ISelectionAndVisibilityFiltersService, SelectionAndVisibilityFiltersService>();

            Container.RegisterTypeIfMissing<IStatusBarService, StatusBarService>();


        }

        /// <summary>
        /// Runs the core part of the application.
        /// </summary>
        protected override void RunCore()
        {
            var preferencesService = Container.Resolve<IPreferencesService>();

            // Colors are kept as text preferences and turned into colors by an explicit cast; when
            // a key is absent, the given ARGB hex default is used.
            DisplayOptions.StiffenerColor = (OBBEBEX.One.Graphics.Color)preferencesService.Get<string>("StiffenerColorText", "#FFF5DE83");
            DisplayOptions.PlateColor = (OBBEBEX.One.Graphics.Color)preferencesService.Get<string>("PlateColorText", "#FFC8E6F0");

            GALDALOR.Nauticus.Scantlings.Plugin.ColorPlot.ViewModel.ResultsLegendsSettingsViewModel.
                SynchronizeSettings2d3d();

            // Length units are registered and made the process-wide default, using the invariant
            // culture rather than the en-US culture App sets.
            var unitProvider = new QuantityTypes.UnitProvider(
                System.Globalization.CultureInfo.InvariantCulture);

            QuantityTypes.UnitProviderExtensions.RegisterUnits(unitProvider, typeof(QuantityTypes.Length));
            
            QuantityTypes.UnitProvider.Default = unitProvider;


            // Register updated IGeometryAsyncService
            var wss = ServiceContainer.Current.Resolve<IWorkspaceService>();
            // The as cast yields null when the registered implementation is not a
            // GeometryAsyncService, and installing it as the current service is then skipped.
            var geometryAsyncService = ServiceContainer.Current.Resolve<GALDALOR.Commons.Plugin.Interfaces.IGeometryAsyncService>() as GeometryAsyncService;

            if (geometryAsyncService != null)
            {
                GeometryAsyncService.InstallAsCurrentService(
                    geometryAsyncService);
            }

            DataFlowService.Service = ServiceContainer.Current.Resolve<IDataFlowService>();
            if (DataFlowService.Service != null)
            {
                // Removing the handler before adding it keeps it attached once even if this code
                // runs again against the same static service.
                DataFlowService.Service.DataFlowUpdateFinished -=
                    OnDataFlowUpdateFinished;

                DataFlowService.Service.DataFlowUpdateFinished +=
                    OnDataFlowUpdateFinished;
            }

            NauticusHullUndoRedoService.Service =
                ServiceContainer.Current.Resolve<IUndoRedoService>();

            var workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>() as WorkspaceService;
            // Startup stops with an exception if the registered workspace service is not a
            // WorkspaceService, since the members used below belong to that class.
            if (workspaceService == null) { throw new Exception("Cannot start application - WorkspaceService is null"); }

            workspaceService.UseStorageService = false;

            // Every start creates a workspace with the same fixed names; if CurrentInstance
            // returns one, its journal file is skipped.
            workspaceService.Create("TempWorkspace", "TempVessel");
            var ws = PluginWorkspace.CurrentInstance();

            if (ws != null)
            {
                ws.SkipJournalFile = true;
            }

            // The frame table is used below without a null check, so CreateConcept must return an
            // instance here; it then gets the frame text "0 1".
            var frameTable = workspaceService.CreateConcept<FrameTable>(workspaceService.CurrentWorkspace, "FrameTable");

            var scriptService = ServiceContainer.Current.Resolve<IScriptingService>() as ScriptingService;
            frameTable.ParseFrames("0 1");

            // When the scripting service is the concrete ScriptingService, the frame-table
            // commands become a global script object, a pre-execution converter is registered and
            // the frame table types are made known to scripts; otherwise this setup is skipped.
            if (scriptService != null)
            {
                var frameTableScriptCommands = new FrameTableScriptCommands();
                scriptService.AddGlobalObject(frameTableScriptCommands);

                scriptService.RegisterPreExecutionConverter(FrameExpression.ConvertHashToFr);
                scriptService.AddKnownType(typeof(FrameTable));
                scriptService.AddKnownType(typeof(FrameSectionEntry));

            }

            // Runs on a thread-pool thread and is not awaited, so RunCore and the rest of startup
            // continue while the materials list updates.
            Task.Run(() => { GALDALOR.Nauticus.ShipData.Plugin.Model.Materials.UpdateStaticMaterialsList(); });

            // KeepOnlyOneGeneralCrossSectionInWorkspace is switched on and ChangeIsFilledCommand's
            // default is set to false; both are static, so they apply to all later uses.
            GALDALOR.Nauticus.GeneralCrossSection.Plugin.Commands.GeneralCrossSectionCommands.KeepOnlyOneGeneralCrossSectionInWorkspace = true;

            ChangeIsFilledCommand.SetDefault(false);


            var libraries = workspaceService.CreateConcept<Libraries>(
                workspaceService.CurrentWorkspace,
                "Libraries");

            // Disable snapping, it does not work.
            DynamicGeometry.Settings.Instance.SnapToGridDisallowed = true;


            // Each static hook receives a new instance, and the two transform hooks get separate
            // factory instances.
            V20MessageBox.Implementation = new GALDALOR.Nauticus.Commons.PresentationCore.Model.V20MessageBoxImplementation();
            V20TranslateTransform.V20TransformFactory = new GALDALOR.Nauticus.Commons.PresentationCore.Model.V20TransformFactory();
            V20RotateTransform.V20TransformFactory = new GALDALOR.Nauticus.Commons.PresentationCore.Model.V20TransformFactory();

        }

        /// <summary>
        /// Static handler attached in RunCore; each time a data-flow update finishes, it calls the
        /// helper that adds the data-flow messages to the workspace.
        /// </summary>
        private static void OnDataFlowUpdateFinished(
            object sender,
            EventArgs eventArgs)
        {
            DataFlowUpdateHelper.AddDataFlowMessagesToWorkspace();
        }


    }
}

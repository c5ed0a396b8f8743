/*
 * Hosts the main window content of a plugin-based cross-section application: a ribbon, a dock site
 * of document windows, and property and output tool-window containers. The constructor resolves
 * shared services and starts an async initialization that configures plugins, subscribes to
 * category, selection, message-list and workspace events, loads components and then publishes a
 * CategoryChanged for "GeneralCrossSections". A CategoryChanged closes open documents and switches
 * the plugin service's category; when the workspace is a PluginWorkspace it also rebuilds the
 * ribbon and property tabs from the category's GUI providers and opens a document window per main
 * view. Message-log and keyboard handlers update the Messages tab and run undo, redo and
 * diagnostic commands.
 */
using ActiproSoftware.Windows.Controls.Docking;
using ActiproSoftware.Windows.Controls.Ribbon;
using ActiproSoftware.Windows.Controls.Ribbon.UI;
using GALDALOR.Nauticus.GeneralCrossSection.Plugin.UserControls;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.Plugin.Container.Commands;
using GALDALOR.Commons.Plugin.Container.Helpers;
using GALDALOR.Commons.Plugin.Container.Services;
using GALDALOR.Commons.Plugin.Container.UserControls;
using GALDALOR.Commons.Plugin.Container.ViewModels;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Commands;
using GALDALOR.Commons.Plugin.Service.Services;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Commons.ApplicationCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using DocumentWindow = ActiproSoftware.Windows.Controls.Docking.DocumentWindow;

namespace MELVENIX.GeneralCrossSectionApp
{
    public partial class MainDockingViewControl : UserControl
    {
        /// <summary>
        /// Resolved once in the constructor; the four subscriptions made during initialization
        /// route events from it to this control's handlers.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Resolved through IPluginService and cast with as, so it is null unless the registered
        /// service is a PluginService; category switching, GUI rebuilding and selection handling
        /// all read it.
        /// </summary>
        private readonly PluginService _pluginService;
        /// <summary>
        /// Also the DataContext; undo, redo and background switching in the key handlers go through
        /// it.
        /// </summary>
        private readonly MainViewModel _mainViewModel;
        /// <summary>
        /// Set in CategoryChanged after the category switch and read there to enumerate the
        /// category's main views.
        /// </summary>
        private PluginCategory _currentPluginCategory;

        public MainDockingViewControl()
        {
            InitializeComponent();
            _eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
            _pluginService = ServiceContainer.Current.Resolve<IPluginService>() as PluginService;

            // The view model wraps the resolved undo/redo service and becomes the DataContext
            // before InitializeControl runs.
            DataContext = _mainViewModel = new MainViewModel(ServiceContainer.Current.Resolve<GALDALOR.Commons.ModelCore.IUndoRedoService>());
            // InitializeControl is async void, so the constructor returns at its first await and
            // component loading finishes later on the dispatcher; exceptions in its body are
            // logged there instead of reaching the caller.
            InitializeControl();
        }

        private async void InitializeControl()
        {
            try
            {
                // Unless the workspace reports "Section Properties" as the active program, the
                // method returns here, before any subscription, and the Messages tab is not
                // selected either.
                if (PluginWorkspace.ActiveProgramName != "Section Properties")
                {
                    Console.WriteLine(@"Not able to start program, program name not set correctly");
                    return;
                }
                // The config file name must be set before LoadCommonComponents opens the plugin
                // config below.
                PluginServiceConfig.FileName = System.Configuration.ConfigurationManager.AppSettings.Get("PluginConfigFile");
                try
                {
                    Version version = null;
                    // The version text goes to the status bar; when the returned version's minor
                    // number is below 31 the bar turns firebrick, e.g. 1.30 is highlighted and
                    // 1.31 is not. Failures in this block are logged and startup continues.
                    String versionNumber = GeneralCrossSectionApplicationMenuPlugin.ApplicationMenuPlugin.GetVersionText(out version);
                    MainStatusBar.Content = versionNumber;

                    if (version.Minor < 31)
                    {
                        SolidColorBrush brush = Brushes.Firebrick;
                        MainStatusBar.Background = brush;
                    }
                } catch (Exception exc)
                {
                    LogService.Error(exc);
                }

                // Subscribing before the CategoryChanged published at the end makes this control
                // receive its own initial category event.
                _eventAggregator.Subscribe<CategoryChanged>(CategoryChanged);
                _eventAggregator.Subscribe<SelectionChanging>(SelectionChanging);
                _eventAggregator.Subscribe<MessagesListChanged>(MessagesListChanged);
                _eventAggregator.Subscribe<WorkspaceChanged>(WorkspaceChanged);

                mainRibbon.IsQuickAccessToolBarCustomizeButtonVisible = false;
                mainRibbon.IsQuickAccessToolBarCustomizationEnabled = false;
                // A WPF element can have only one logical parent, so a clone of each common item
                // is added to the quick-access toolbar instead of the item itself.
                foreach (UIElement item in mainRibbon.QuickAccessToolBarCommonItems)
                {
                    var clone = CloneService.CreateClone(item);
                    mainRibbon.QuickAccessToolBarItems.Add((UIElement)clone);
                }
                
                // Common components are configured before the common-category GUI update and
                // before the async component load.
                LoadCommonComponents();
                ComponentsHelper.UpdateCommonCategoryGui(mainRibbon);

                // After the await the rest runs on the UI thread through the dispatcher's
                // synchronization context; components are initialized only once loading completes,
                // then the workspace is marked as having them.
                await ComponentsHelper.LoadComponentsAsync();
                ComponentsHelper.InitializeComponents();
                PluginWorkspace.SetComponentsLoaded();
                // Keeping document windows on close lets FindView find them again by title, so
                // SetMainView reuses a closed window instead of creating a duplicate.
                dockSite.AreDocumentWindowsDestroyedOnClose = false;
                ((DockDialogService)ServiceContainer.Current.Resolve<IDockDialogService>()).DockSite = dockSite;

                // Publishing the initial category drives CategoryChanged, which builds the ribbon,
                // property tabs and document windows.
                ServiceContainer.Current.Resolve<IEventAggregator>()?.Publish(new CategoryChanged { CategoryName = "GeneralCrossSections" });
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
            }

            // Reached after both a successful run and a logged failure, but not after the early
            // program-name return.
            MessagesToolWindow.IsSelected = true;

        }

        /// <summary>
        /// Opens the plugin config, stores it in PluginServiceConfig.Config and binds the
        /// common-category entry with the application menu plugin's full type name to the compiled
        /// type before common components are updated; when the config is null, Config is set to
        /// null and the rest is skipped.
        /// </summary>
        private static void LoadCommonComponents()
        {
            var pluginServiceConfig = (ServiceContainer.Current.Resolve<IPluginService>() as PluginService)?.OpenConfig();
            PluginServiceConfig.Config = pluginServiceConfig;
            var componentEntry = pluginServiceConfig?.CommonCategory.ComponentTypes.FirstOrDefault(t =>
                t.FullTypeName == "GeneralCrossSectionApplicationMenuPlugin.ApplicationMenuPlugin");
            if (componentEntry != null)
            {
                componentEntry.Type = typeof(GeneralCrossSectionApplicationMenuPlugin.ApplicationMenuPlugin);
            }
            pluginServiceConfig?.UpdateCommonComponents(pluginServiceConfig.TypeDictionary);
        }


        public async Task StoreWindowLayout()
        {
        }

        public void LoadWindowLayout()
        {
        }

        /// <summary>
        /// Iterates a snapshot from ToArray because closing a window can change the DocumentWindows
        /// collection; only open windows are closed, and those whose CanClose is false stay open.
        /// </summary>
        private void CloseDocuments()
        {
            if (tabbedMdiHost?.DockSite != null)
            {
                foreach (var window in workspaceDock.DockSite.DocumentWindows.ToArray())
                {
                    if (window.IsOpen)
                    {
                        if ( window.CanClose != false)
                        {
                            window.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks from the last tab to the first so RemoveAt never shifts an unvisited tab: with
        /// tabs [Home, A, B], i=2 removes B, i=1 removes A, i=0 keeps Home.
        /// </summary>
        private static void RemoveAllTabsExceptHomeTab(Ribbon ribbon)
        {
            // Remove old tabs
            for (var i = ribbon.Tabs.Count - 1; i >= 0; i--)
            {
                if (ribbon.Tabs[i].Label != "Home")
                {
                    ribbon.Tabs.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Collapses the merged ribbons and merges a fresh default ribbon reduced to its Home tab,
        /// giving a baseline onto which UpdateCategoryGui merges each provider's ribbon; callers
        /// can pass false to skip that step.
        /// </summary>
        private void RestoreCategoryRibbonBar(bool updateCategoryGui = true)
        {
            ComponentsHelper.CollapseRibbons(mainRibbon);
            var defaultRibbonControl = new RibbonBase();
            var defaultRibbon = defaultRibbonControl.Content as Ribbon;
            RemoveAllTabsExceptHomeTab(defaultRibbon);
            ComponentsHelper.MergeRibbon(mainRibbon, defaultRibbon);
            if (updateCategoryGui)
                UpdateCategoryGui();
        }

        /// <summary>
        /// Uses the declared propertyContainer while it holds windows; otherwise it looks up
        /// whichever container now holds PropertyToolWindow, falling back to propertyContainer when
        /// none is found.
        /// </summary>
        private ActiproSoftware.Windows.Controls.Docking.ToolWindowContainer GetPropertyContainer()
        {
            ActiproSoftware.Windows.Controls.Docking.ToolWindowContainer propertyContainerControl;
            if (propertyContainer.Windows.Count > 0)
                propertyContainerControl = propertyContainer;
            else
            {
                propertyContainerControl = ComponentsHelper.TryGetToolWindowContainer(PropertyToolWindow);
                if (propertyContainerControl == null)
                    return propertyContainer;
            }
            return propertyContainerControl;
        }
        
        /// <summary>
        /// Clears the property container, then for each GUI provider of the current category merges
        /// the provider ribbon's Home tab into mainRibbon and places its property tabs into tool
        /// windows looked up by name.
        /// </summary>
        private void UpdateCategoryGui()
        {
            var propertyContainerControl = GetPropertyContainer();
            if (propertyContainerControl == null)
                return;
            ClearPropertyContainer(propertyContainerControl);
            foreach (var guiProvider in _pluginService.CurrentCategory.GetGuiProviders())
            {
                // A provider whose RibbonControl is not a UserControl adds no ribbon but still
                // contributes property tabs.
                var userControl = guiProvider.RibbonControl as UserControl;
                if (userControl != null)
                {
                    var ribbon = userControl.Content as Ribbon;
                    if (ribbon == null)
                        LogService.Error($"RibbonControl content is not instance of Ribbon for {guiProvider.GetType().Name}");
                    else
                    {
                        RemoveAllTabsExceptHomeTab(ribbon);
                        ComponentsHelper.MergeRibbon(mainRibbon, ribbon);
                    }
                }
                var propertyTabs = guiProvider.PropertyTabs;
                if (propertyTabs != null)
                    foreach (IUserControl propertyTab in propertyTabs)
                    {
                        // Tool windows are matched by the tab's Name; the import-diagnostics
                        // windows can be skipped by DoNotShowToolWindow and then keep their
                        // previous content.
                        var toolWindow = ComponentsHelper.GetToolWindowByName(propertyContainerControl.DockSite, propertyTab.Name);
                        if (DoNotShowToolWindow(toolWindow))
                            continue;
                        toolWindow.Content = propertyTab;
                        // The Parent check adds a window to the container only when it is not
                        // already hosted.
                        if (toolWindow.Parent == null)
                            propertyContainerControl.Windows.Add(toolWindow);
                    }
            }
            // After merging, when more than two tabs exist, the tab with Id "HomeTab" is selected
            // unless it already is.
            if (mainRibbon.Tabs.Count > 2)
            {
                var tabToSelect = mainRibbon.Tabs.FirstOrDefault(x => x.Id == "HomeTab");
                if (tabToSelect != null && tabToSelect != mainRibbon.SelectedTab)
                {
                    mainRibbon.SelectedTab = tabToSelect;
                }
            }
        }

        /// <summary>
        /// Affects only the two import-diagnostics windows: they are hidden in the Geometry
        /// category when the current item is not an IGeometryPart, and in any category when the
        /// current item is a part without import diagnostics. They are shown when the workspace is
        /// not a PluginWorkspace, and e.g. in another category with a non-part item.
        /// </summary>
        private bool DoNotShowToolWindow(ToolWindow toolWindow)
        {
            if (toolWindow?.Name == "ImportDiagnosticsTree" ||
                toolWindow?.Name == "ImportDiagnostics")
            {
                var workspace = _pluginService.Workspace as PluginWorkspace;
                if (workspace== null)
                 return false;
                if (_pluginService.CurrentCategory.Category == "Geometry" && !(workspace.CurrentItem is IGeometryPart))
                    return true;
                var part = workspace.CurrentItem as IGeometryPart;
                if (part != null && !part.HasImportDiagnostics())
                    return true;

            }
            return false;
        }

        /// <summary>
        /// Removes from a snapshot every open window except PropertyToolWindow; windows that are
        /// not open stay in the container.
        /// </summary>
        private void ClearPropertyContainer(ActiproSoftware.Windows.Controls.Docking.ToolWindowContainer propertyContainerControl)
        {
            foreach (var dockingWindow in propertyContainerControl.Windows.ToArray())
            {
                if (dockingWindow != PropertyToolWindow && dockingWindow.IsOpen)
                    propertyContainerControl.Windows.Remove(dockingWindow);
            }
        }

        /// <summary>
        /// Documents are closed and the properties content cleared before the category switch; if
        /// the workspace is not a PluginWorkspace the method stops right after switching and
        /// reconnecting contract providers, leaving ribbon and documents unchanged. Exceptions are
        /// only written to the console.
        /// </summary>
        private void CategoryChanged(CategoryChanged categoryChanged)
        {
            try
            {
                CloseDocuments();
                propertiesControl.Content = null;
                _pluginService.SetCurrentCategory(categoryChanged.CategoryName);
                ComponentsHelper.ConnectContractProvidersToClinets();
                if (!(_pluginService.Workspace is PluginWorkspace))
                    return;
                RestoreCategoryRibbonBar();
                _currentPluginCategory = _pluginService.CurrentCategory;
                foreach (var entry in _currentPluginCategory.GetMainViewsWithName())
                {
                    var tabName = entry.Value;
                    var mainView = entry.Key as UserControl;
                    // Each main view gets a document window titled with the entry's value, reusing
                    // an existing window with that title.
                    SetMainView(tabName, mainView, true);
                }
                // The output container is emptied except for the Messages window, which is then
                // selected.
                var propertyContainerControl = GetOutputContainer();
                ClearOutputContainer(propertyContainerControl);
                MessagesToolWindow.IsSelected = true;
            }
            catch (Exception exc)
            {
                Console.WriteLine($"MainDockingViewControl.CategoryChanged error {exc.Message}");
            }
        }

        /// <summary>
        /// Queues the update on this control's dispatcher, so the Messages tab is always changed on
        /// the UI thread whatever thread publishes the event.
        /// </summary>
        private void MessagesListChanged(MessagesListChanged changed)
        {
            Dispatcher.BeginInvoke(new Action(MessagesListChangedDispatched));
        }

        /// <summary>
        /// Tint priority is system error, then warning, then any message, then none. With
        /// ShowSystemErrors off, system errors described exactly "System Error" do not tint, and if
        /// every system error is such, the tint is transparent even when warnings exist: one such
        /// error plus one warning gives transparent and "Messages (2)".
        /// </summary>
        private void MessagesListChangedDispatched()
        {
            var dialogService = ServiceContainer.Current.Resolve<IDockDialogService>();
            if (ServiceContainer.Current.Resolve<IWorkspaceService>().CurrentWorkspace is PluginWorkspace workspace && dialogService != null)
            {
                if (workspace.MessageLog.Exists(x => x.Type == GALDALOR.Common.MessageType.SystemError))
                {
                    if(PluginWorkspace.ShowSystemErrors) MessagesToolWindow.TabTintColor = Colors.OrangeRed;
                    else if (workspace.MessageLog.Exists(x => x.Type == GALDALOR.Common.MessageType.SystemError && x.Description != "System Error"))
                    {
                        MessagesToolWindow.TabTintColor = Colors.OrangeRed;
                    }
                    else
                    {
                        MessagesToolWindow.TabTintColor = Colors.Transparent;
                    }
                }
                else if (workspace.MessageLog.Exists(x => x.Type == GALDALOR.Common.MessageType.Warning))
                    MessagesToolWindow.TabTintColor = Colors.Orange;
                else if (workspace.MessageLog.Count > 0)
                    MessagesToolWindow.TabTintColor = Colors.LightBlue;
                else
                    MessagesToolWindow.TabTintColor = Colors.Transparent;
                MessagesToolWindow.Title = "Messages (" + workspace.MessageLog.Count.ToString() + ")";
            }
            else
            {
                // Fallback when the current workspace is not a PluginWorkspace or no dialog
                // service is registered.
                if (MessagesToolWindow != null){
                    MessagesToolWindow.TabTintColor = Colors.Transparent;
                    MessagesToolWindow.Title = "Messages";
                }
            }
        }


        /// <summary>
        /// Removes from a snapshot every tool window except MessagesToolWindow.
        /// </summary>
        private void ClearOutputContainer(ActiproSoftware.Windows.Controls.Docking.ToolWindowContainer theOutputContainer)
        {
            foreach (ToolWindow window in theOutputContainer.Windows.OfType<ToolWindow>().ToArray())
            {
                if (window != MessagesToolWindow)
                    theOutputContainer.Windows.Remove(window);
            }
        }

        /// <summary>
        /// Same lookup as GetPropertyContainer, keyed on the container holding MessagesToolWindow.
        /// </summary>
        private ActiproSoftware.Windows.Controls.Docking.ToolWindowContainer GetOutputContainer()
        {
            ActiproSoftware.Windows.Controls.Docking.ToolWindowContainer theOutputContainer;
            if (outputContainer.Windows.Count > 0)
                theOutputContainer = outputContainer;
            else
            {
                theOutputContainer = ComponentsHelper.TryGetToolWindowContainer(MessagesToolWindow);
                if (theOutputContainer == null)
                    return outputContainer;
            }
            return theOutputContainer;
        }

        private void SetMainView(string tabName, UserControl mainView, bool doActivate)
        {
            var window = FindView(tabName);
            if (window == null)
            {
                // The window id is derived from the title: spaces become underscores and a leading
                // digit gets an underscore prefix, e.g. "3D View" becomes "_3D_View". tabName must
                // be non-empty because its first character is read.
                var windowId = tabName.Replace(" ", "_");
                if (char.IsDigit(windowId[0]))
                    windowId = "_" + windowId;
                ActiproSoftware.Windows.Controls.Docking.DockSite docSite = dockSite;
                // A newly created window is always activated; doActivate applies only to a reused
                // window.
                new DocumentWindow(docSite, windowId, tabName, null, mainView).Activate(false);
            }
            else
            {
                // A reused window gets its content replaced only when it differs, and both window
                // and view are made visible.
                if (!Equals(window.Content, mainView))
                    window.Content = mainView;
                if (window.Visibility != Visibility.Visible)
                    window.Visibility = Visibility.Visible;;
                if (mainView != null && mainView.Visibility != Visibility.Visible)
                    mainView.Visibility = Visibility.Visible;
                if (doActivate)
                    window.Activate(false);
            }
        }


        /// <summary>
        /// For a view-state provider, records the selected tool window title of each distinct
        /// container and the non-null selected objects into the item's current model view.
        /// Containers are collected once each, so three tool windows in two containers give two
        /// titles; a container with no selection adds a null title.
        /// </summary>
        private void SelectionChanging(SelectionChanging e)
        {
            if (e.Item is IViewStateProvider)
            {
                var parents = new List<ToolWindowContainer>();
                foreach (var toolWindow in dockSite.ToolWindows)
                {
                    if (toolWindow.ParentContainer != null && !parents.Contains(toolWindow.ParentContainer))
                        parents.Add(toolWindow.ParentContainer as ToolWindowContainer);
                }
                var activeToolWindowsTitles = new List<string>();
                foreach (var container in parents)
                {
                    var selectedToolWindow = container.SelectedToolWindow;
                    activeToolWindowsTitles.Add(selectedToolWindow?.Title);
                }
                var modelView = (e.Item as IViewStateProvider)?.ViewContext?.GetCurrentModelView();
                if (modelView != null)
                {
                    modelView.ActiveToolWindowTitles = activeToolWindowsTitles;
                    modelView.SelectedObjects = (_pluginService.Workspace as PluginWorkspace)?.SelectionContext.SelectedObjects.Where(o => o != null).ToList();
                }
            }
        }

        /// <summary>
        /// Searches the tabbed host's dock site, or dockSite when that is null, returning the first
        /// window whose title matches exactly, or null; closed windows are still listed because
        /// they are not destroyed.
        /// </summary>
        private DocumentWindow FindView(string title)
        {
            foreach (var window in (tabbedMdiHost.DockSite ?? dockSite).DocumentWindows )
            {
                if (window.Title == title)
                    return window;
            }
            return null;
        }

        /// <summary>
        /// Checks the live keyboard state rather than e.Key, so each chord needs all its keys held.
        /// The Ctrl+Alt+D+F chord is tested before Ctrl+F so it is not taken as the frame
        /// converter. Handled chords return without calling the base handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.LeftAlt))
            {
                if (Keyboard.IsKeyDown(Key.B) && _mainViewModel.CanSwitchBackground())
                {
                    _mainViewModel.SwitchBackground();
                    return;
                }
            }
            if (Keyboard.IsKeyDown(Key.LeftAlt) && Keyboard.IsKeyDown(Key.LeftCtrl) &&
                Keyboard.IsKeyDown(Key.D) && Keyboard.IsKeyDown(Key.F))
            {
              // The null-conditional chain yields null when there is no workspace service, plugin
              // workspace or data-flow selection; the diagram then gets a null entry.
              var iDataFlowTarget = ((ServiceContainer.Current.Resolve<IWorkspaceService>() as WorkspaceService)?.CurrentWorkspace as PluginWorkspace)?
                    .SelectionContext.Selected as GALDALOR.Commons.DataFlow.IDataFlowTarget;                var diagramForm = new DataFlowControl();
                diagramForm.InitDiagram(DataFlowService.Service as DataFlowService, (iDataFlowTarget as IDataFlowObject)?.DataFlowEntry as DataFlowEntry);
                diagramForm.Show();
                return;
            }
            if (Keyboard.IsKeyDown(Key.LeftCtrl) && Keyboard.IsKeyDown(Key.H))
            {
                new DepotCommands().HistoryWorkspace();
                return;
            }
            if (Keyboard.IsKeyDown(Key.LeftCtrl) && Keyboard.IsKeyDown(Key.F))
            {
                GlobalCommands.OpenFrameConverter.Execute(this, null);
                return;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Uses e.Key with the live left Ctrl state; undo and redo run only when the view model
        /// allows them, and the event is not marked handled.
        /// </summary>
        private void DockSite_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Z && Keyboard.IsKeyDown(Key.LeftCtrl) && _mainViewModel.CanUndo())
            {
                _mainViewModel.Undo();
                return;
            }
            if (e.Key == Key.Y && Keyboard.IsKeyDown(Key.LeftCtrl) && _mainViewModel.CanRedo())
            {
                _mainViewModel.Redo();
            }
        }

        /// <summary>
        /// Only a modification whose change info is the vessel id updates the window's document
        /// name.
        /// </summary>
        private static void WorkspaceChanged(WorkspaceChanged workspaceChanged)
        {
            if (workspaceChanged.Action == WorkspaceChangeAction.Modified &&
                workspaceChanged.ChangeInfo == ChangeIncidents.VesselId)
                UpdateDocumentName(workspaceChanged.Workspace);
        }

        /// <summary>
        /// Sets the main ribbon window's document name to "VesselId: FileName", e.g. vessel "V1"
        /// and file "a.xml" give "V1: a.xml", or to empty for a null workspace; nothing changes
        /// when the main window is not a RibbonWindow.
        /// </summary>
        private static void UpdateDocumentName(IWorkspace workspace)
        {
            if (System.Windows.Application.Current.MainWindow is ActiproSoftware.Windows.Controls.Ribbon.RibbonWindow window)
            {
                if (workspace != null)
                    window.DocumentName = workspace.VesselId + ": " + workspace.FileName;
                else
                    window.DocumentName = string.Empty;
            }
        }

    }
}

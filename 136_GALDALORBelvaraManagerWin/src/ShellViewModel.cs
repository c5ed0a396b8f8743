/*
 * Backs the main shell window: it builds the title text, tracks the window state, and saves and
 * restores the ribbon quick access toolbar and the docking layout through the preferences service.
 * The constructor subscribes to application messages. On an exit request it closes open documents
 * one by one and cancels if one refuses. After an exit with code zero it stores the toolbar,
 * layout and window state. The view passes the dock site to Attach when this becomes its data
 * context and calls OnLoaded on load, so RibbonViewModel must be set before then.
 */
using ActiproSoftware.Windows.Controls.Docking;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Controls;
using GALDALOR.Belvara.Manager.Presentation.Core;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace GALDALOR.Belvara.Manager.Win
{
    public class ShellViewModel : ViewModelBase
    {
        private const string VersionType = "V";
        private readonly IViewManager _viewManager;
        private readonly string _version = VersionHelper.GetBelvaraStyleVersionNumber();
        private readonly IEventAggregator _eventAggregator;
        private readonly IApplicationService _applicationService;
        private readonly IPreferencesService _preferencesService;
        
        private string _displayUri;
        private WindowState _windowState;

        public ShellViewModel(
            IViewManager viewManager,
            IEventAggregator eventAggregator,
            IApplicationService applicationService,
            IPreferencesService preferencesService)
        {
            _viewManager = viewManager;
            _eventAggregator = eventAggregator;
            _applicationService = applicationService;
            _preferencesService = preferencesService;

            // Without an aggregator no messages are handled, so the title never updates and
            // nothing is saved on exit.
            if (_eventAggregator != null)
            {
                _eventAggregator.Subscribe<ApplicationExitingMessage>(HandleApplicationExiting);
                _eventAggregator.Subscribe<ApplicationExitedMessage>(HandleApplicationExited);
                _eventAggregator.Subscribe<ActiveDocumentChangedMessage>(UpdateDisplayUri);
                _eventAggregator.Subscribe<JobTitleChangedMessage>(UpdateDisplayUri);
            }

            WindowState windowState;
            // The stored window state defaults to Maximized. Text that does not parse leaves the
            // field at the enum default, Normal.
            if (_preferencesService != null && Enum.TryParse(preferencesService.Get<string>(PreferenceKeys.ShellWindowState, WindowState.Maximized.ToString()), out windowState))
            {
                WindowState = windowState;
            }

        }

        public RibbonViewModel RibbonViewModel { get; set; }

        public IViewManager ViewManager
        {
            get { return _viewManager; }
        }

        public string DisplayUri
        {
            get { return _displayUri; }
            set { SetValue(ref _displayUri, value, () => DisplayUri); }
        }

        public WindowState WindowState
        {
            get { return _windowState; }
            set { SetValue(ref _windowState, value, () => WindowState); }
        }

        public void OnLoaded()
        {
            RestoreRibbonQatState();
            RestoreWindowLayout();
        }

        public void Attach(DockSite dockSite)
        {
            ((ViewManager)ViewManager).DockSite = dockSite;
        }

        public override bool CanClose()
        {
            return _applicationService.CanExit();
        }

        public override void OnClosed()
        {
            _applicationService.Exit(0);
        }

        public void RestoreRibbonQatState()
        {
            var state = _preferencesService.Get<string>(PreferenceKeys.RibbonQatState, null);
            RibbonViewModel.LoadRibbonQatState(state);
        }

        public void SaveRibbonQatState()
        {
            var state = RibbonViewModel.SaveRibbonQatState();
            _preferencesService.Set(PreferenceKeys.RibbonQatState, state);
            _preferencesService.Save();
        }

        public void RestoreWindowLayout()
        {
            var state = _preferencesService.Get<string>(PreferenceKeys.WindowLayout, null);
            // A missing, blank or unreadable saved layout falls back to the ribbon view model's
            // default layout.
            if (!RestoreLayoutFromString(state))
            {
                RibbonViewModel.ResetLayout();
            }
        }

        public void SaveWindowLayout()
        {
            using (var stream = new MemoryStream())
            {
                ViewManager.SaveLayout(stream);
                // The layout is kept as UTF-8 text so it fits in a string preference and decodes
                // the same way in RestoreLayoutFromString.
                var value = Encoding.UTF8.GetString(stream.ToArray());
                _preferencesService.Set(PreferenceKeys.WindowLayout, value);
                _preferencesService.Save();
            }
        }

        private bool RestoreLayoutFromString(string layout)
        {
            if (string.IsNullOrWhiteSpace(layout))
            {
                return false;
            }

            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
                {
                    ViewManager.RestoreLayout(stream);
                }
                return true;
            }
            catch
            {
                // Any exception counts as failure, so a corrupt layout string causes a reset
                // instead of stopping startup.
                return false;
            }
        }

        private void HandleApplicationExiting(ApplicationExitingMessage msg)
        {
            var documents = _viewManager.GetDocuments().ToList();
            // Sorting on IsDirty == false puts false first, so dirty jobs are offered for closing
            // before clean ones, and other documents follow in their original order. For example,
            // clean job A and dirty job B give B, A.
            var jobDesigners = documents.Where(x => x is JobDesignerViewModel).OrderBy(x => ((JobDesignerViewModel)x).Job.IsDirty == false);
            var smartPlantSchemas = documents.Where(x => !(x is JobDesignerViewModel));
            foreach (var document in jobDesigners.Concat(smartPlantSchemas))
            {
                if (!_viewManager.CanCloseDocument(document))
                {
                    // The first document that refuses stops the loop and cancels the exit, while
                    // documents already closed stay closed.
                    msg.Cancel = true;
                    return;
                }

                _viewManager.CloseDocument(document);
            }
        }

        private void HandleApplicationExited(ApplicationExitedMessage msg)
        {
            // State is saved only for exit code zero, which OnClosed passes.
            if (msg.ExitCode == 0)
            {
                SaveRibbonQatState();
                SaveWindowLayout();
                _preferencesService.Set(PreferenceKeys.ShellWindowState, WindowState.ToString());
                _preferencesService.Save();
            }
        }

        private void UpdateDisplayUri(ActiveDocumentChangedMessage message)
        {
            // A document titled Plan gives "Plan - Belvara Manager V" followed by the version, and
            // with no active document the prefix is dropped.
            DisplayUri = string.Format("{0}Belvara Manager {1}{2}",
                message.Document == null ? string.Empty : message.Document.Title + " - ",
                VersionType, _version);
        }

        private void UpdateDisplayUri(JobTitleChangedMessage message)
        {
            // Only a rename of the job hosted by the active document, matched on Uid, changes the
            // title.
            if ((_viewManager.ActiveDocument is IJobHost jobProvider) &&
                message.Id == jobProvider.Job.Uid)
            {
                DisplayUri = $"{message.Title} - Belvara Manager {VersionType}{_version}";
            }
        }
    }
}

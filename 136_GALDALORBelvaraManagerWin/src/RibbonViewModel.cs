/*
 * Backs the application's ribbon: lazily created ICommand properties connect ribbon buttons to job
 * creation, opening and saving, import and export in several file formats, undo and redo, job and
 * activity runs, version-manager tasks, templates, reports and window layout. Job-related handlers
 * read the current job or activity from the job manager when they run. They gather input through
 * the injected dialog and file-dialog services, call a model service, and many of them catch
 * exceptions and show them in a message box. Zip export runs on a background worker behind a
 * progress bar, and can work on a cloned job whose workflow XML is rewritten to a temporary file.
 * Event-aggregator messages keep the save description and the application menu in step with the
 * rest of the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using ActiproSoftware.Windows.Controls.Ribbon.UI;
using GALDALOR.BRIX.Explorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Script;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Controls;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Belvara.Manager.Report;
using Microsoft.Win32;
using DialogResult = GALDALOR.Belvara.Manager.Common.DialogResult;

namespace GALDALOR.Belvara.Manager.Win
{
    /// <summary>
    /// Defines the RibbonViewModel class.
    /// </summary>
    public class RibbonViewModel : ViewModelBase
    {
        /// <summary>
        /// Defines the view manager.
        /// </summary>
        private readonly IViewManager _viewManager;

        /// <summary>
        /// Defines the job manager.
        /// </summary>
        private readonly IJobManager _jobManager;

        /// <summary>
        /// Defines the application service.
        /// </summary>
        private readonly IApplicationService _applicationService;

        /// <summary>
        /// Defines the eventAggregator.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// Defines the viewModelFactory.
        /// </summary>
        private readonly IViewModelFactory _viewModelFactory;

        /// <summary>
        /// Defines the belvaraApplicationService.
        /// </summary>
        private readonly IBelvaraApplicationService _belvaraApplicationService;

        /// <summary>
        /// Defines the importExportService.
        /// </summary>
        private readonly IImportExportService _importExportService;

        /// <summary>
        /// Defines the optionsService.
        /// </summary>
        private readonly IOptionsService _optionsService;

        /// <summary>
        /// Defines the recentFileManager.
        /// </summary>
        private readonly IRecentFileManager _recentFileManager;

        /// <summary>
        /// Defines the messageBoxService.
        /// </summary>
        private readonly IMessageBoxService _messageBoxService;

        /// <summary>
        /// Defines the modalDialogs.
        /// </summary>
        private readonly IModalDialogs _modalDialogs;

        /// <summary>
        /// Defines the openFileDialogService.
        /// </summary>
        private readonly IOpenFileDialogService _openFileDialogService;

        /// <summary>
        /// Defines the saveFileDialogService.
        /// </summary>
        private readonly ISaveFileDialogService _saveFileDialogService;

        /// <summary>
        /// Defines the serializationService.
        /// </summary>
        private readonly ISerializationService _serializationService;

        /// <summary>
        /// Defines the _avmRegistryService.
        /// </summary>
        private readonly IAvmRegistryService _avmRegistryService;

        /// <summary>
        /// Defines the _openOptionsCommand.
        /// </summary>
        private ICommand _openOptionsCommand;

        /// <summary>
        /// Defines the _exitCommand.
        /// </summary>
        private ICommand _exitCommand;

        /// <summary>
        /// Defines the _undoCommand.
        /// </summary>
        private ICommand _undoCommand;
        /// <summary>
        /// Cached redo command, created on the first read of RedoCommand; its CanExecute looks at
        /// the current job's undo/redo service.
        /// </summary>
        private ICommand _redoCommand;
        /// <summary>
        /// Cached help command, created on the first read of OpenHelpCommand.
        /// </summary>
        private ICommand _openHelpCommand;

        /// <summary>
        /// Defines the ExportZipTitle.
        /// </summary>
        private const string ExportZipTitle = "Export Zip";

        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonViewModel"/> class.
        /// </summary>
        /// <param name="viewManager">Defines the view manager<see cref="IViewManager"/>.</param>
        /// <param name="jobManager">Defines the job manager<see cref="IJobManager"/>.</param>
        /// <param name="applicationService">Defines the application service<see cref="IApplicationService"/>.</param>
        /// <param name="eventAggregator">Defines the event aggregator<see cref="IEventAggregator"/>.</param>
        /// <param name="viewModelFactory">Defines the view model factory<see cref="IViewModelFactory"/>.</param>
        /// <param name="belvaraApplicationService">Defines the belvara application service<see cref="IBelvaraApplicationService"/>.</param>
        /// <param name="importExportService">Defines the import export service<see cref="IImportExportService"/>.</param>
        /// <param name="optionsService">Defines the options service<see cref="IOptionsService"/>.</param>
        /// <param name="recentFileManager">Defines the recent file manager<see cref="IRecentFileManager"/>.</param>
        /// <param name="messageBoxService">Defines the message box service<see cref="IMessageBoxService"/>.</param>
        /// <param name="modalDialogs">Defines the modal dialogs<see cref="IModalDialogs"/>.</param>
        /// <param name="openFileDialogService">Defines the open file dialog service<see cref="IOpenFileDialogService"/>.</param>
        /// <param name="saveFileDialogService">Defines the save file dialog service<see cref="ISaveFileDialogService"/>.</param>
        /// <param name="serializationService">Defines the serialization service<see cref="ISerializationService"/>.</param>
        /// <param name="avmRegistryService">Defines the AVM registry service<see cref="IAvmRegistryService"/>.</param>
        public RibbonViewModel(IViewManager viewManager, IJobManager jobManager, IApplicationService applicationService, IEventAggregator eventAggregator, IViewModelFactory viewModelFactory, IBelvaraApplicationService belvaraApplicationService, IImportExportService importExportService, IOptionsService optionsService, IRecentFileManager recentFileManager, IMessageBoxService messageBoxService, IModalDialogs modalDialogs, IOpenFileDialogService openFileDialogService, ISaveFileDialogService saveFileDialogService, ISerializationService serializationService, IAvmRegistryService avmRegistryService)
        {
            // Each injected service is stored exactly as given; none of them is checked for null
            // here except the event aggregator below.
            this._viewManager = viewManager;
            this._jobManager = jobManager;
            this._applicationService = applicationService;
            this._eventAggregator = eventAggregator;
            this._viewModelFactory = viewModelFactory;
            this._belvaraApplicationService = belvaraApplicationService;
            this._importExportService = importExportService;
            this._optionsService = optionsService;
            this._recentFileManager = recentFileManager;
            this._messageBoxService = messageBoxService;
            this._modalDialogs = modalDialogs;
            this._openFileDialogService = openFileDialogService;
            this._saveFileDialogService = saveFileDialogService;
            this._serializationService = serializationService;
            this._avmRegistryService = avmRegistryService;

            // Subscriptions are made only when an event aggregator was supplied. Without one, the
            // save description is not refreshed when the job changes, and the application menu is
            // not closed on request.
            if (this._eventAggregator != null)
            {
                // A job switch changes SaveCommandDescription, which is computed from CurrentJob,
                // so a change notification has to be raised for it.
                this._eventAggregator.Subscribe<CurrentJobChangedMessage>(this.HandleCurrentJobChanged);
                this._eventAggregator.Subscribe<RequestCloseApplicationMenuMessage>(this.HandleRequestCloseApplicationMenu);
            }
            // The two child view models are created once through the factory and kept for the life
            // of this object. The factory is used without a null test, so it must be supplied.
            this.RecentJobsViewModel = this._viewModelFactory.CreateViewModel<RecentJobsViewModel>();
            this.HelpViewModel = this._viewModelFactory.CreateViewModel<HelpViewModel>();
        }

        /// <summary>
        /// Gets or sets the Ribbon.
        /// </summary>
        public ActiproSoftware.Windows.Controls.Ribbon.Ribbon Ribbon
        {
            // Set from outside after construction. LoadRibbonQatState, SaveRibbonQatState and the
            // application-menu handler all dereference it, so it must be assigned before any of
            // them runs.
            get;
            set;
        }

        /// <summary>
        /// Gets the RecentJobsViewModel.
        /// </summary>
        public RecentJobsViewModel RecentJobsViewModel { get; private set; }

        /// <summary>
        /// Gets the HelpViewModel.
        /// </summary>
        public HelpViewModel HelpViewModel { get; private set; }

        /// <summary>
        /// Gets the OpenOptionsCommand.
        /// </summary>
        public ICommand OpenOptionsCommand => this._openOptionsCommand ?? (this._openOptionsCommand = new DelegateCommand(this.OpenOptions));

        /// <summary>
        /// Like the other command properties, the command is built on first access and the same
        /// instance is returned afterwards. Bindings and CanExecute requeries therefore always see
        /// one object.
        /// </summary>
        public ICommand OpenHelpCommand => _openHelpCommand ?? (_openHelpCommand = new DelegateCommand(OpenHelp));

        /// <summary>
        /// The LoadRibbonQatState.
        /// </summary>
        /// <param name="s">The s<see cref="string"/>.</param>
        public void LoadRibbonQatState(string s)
        {
            // A null or empty saved state means there is nothing to restore. In that case the
            // toolbar is filled with clones of each common item instead of being deserialized.
            if (string.IsNullOrEmpty(s))
            {
                foreach (UIElement element in this.Ribbon.QuickAccessToolBarCommonItems)
                {
                    // Each common item is cloned rather than added directly. A WPF element can
                    // have only one logical parent, and the originals stay in the common-items
                    // collection.
                    DependencyObject clone = CloneService.CreateClone(element);
                    this.Ribbon.QuickAccessToolBarItems.Add((UIElement)clone);
                }
                return;
            }
            // Any exception thrown while deserializing a stored string is caught and discarded, so
            // a malformed string never reaches the caller as an error.
            try
            {
                this.Ribbon.DeserializeQuickAccessToolBarItems(s);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The SaveRibbonQatState.
        /// </summary>
        /// <returns>The <see cref="string"/>.</returns>
        public string SaveRibbonQatState()
        {
            // The returned string is the input that LoadRibbonQatState accepts on a later call.
            return this.Ribbon.SerializeQuickAccessToolBarItems();
        }

        /// <summary>
        /// RefreshActivityPropertiesView.
        /// </summary>
        private void RefreshActivityPropertiesView()
        {
            // Only the first ActivityPropertiesViewModel among the open tool views is refreshed;
            // when no properties tool is open, nothing happens. It is called after imports so the
            // panel shows values the import changed.
            ActivityPropertiesViewModel propertiesViewModel = _viewManager.GetTools().OfType<ActivityPropertiesViewModel>().FirstOrDefault();
            if (propertiesViewModel != null)
            {
                propertiesViewModel.Refresh();
            }
        }

        /// <summary>
        /// The OpenOptions.
        /// </summary>
        private void OpenOptions()
        {
            // The options window is modal, owned by and centred on the main window, and fixed at
            // 550 by 550. It gets a fresh OptionsViewModel from the factory on every call, so this
            // class keeps no options state between openings.
            Window window = new OptionsView
            {
                Owner = Application.Current.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                ShowInTaskbar = false,
                Height = 550,
                Width = 550,
                DataContext = this._viewModelFactory.CreateViewModel<OptionsViewModel>()
            };

            // ShowDialog blocks until the window closes; its result is not used.
            window.ShowDialog();
        }

        /// <summary>
        /// The Exit.
        /// </summary>
        private void Exit()
        {
            // Exit is requested with code 0 through the application service instead of by closing
            // windows here.
            _applicationService.RequestExit(0);
        }

        /// <summary>
        /// Gets the ExitCommand.
        /// </summary>
        public ICommand ExitCommand => this._exitCommand ?? (this._exitCommand = new DelegateCommand(this.Exit));

        /// <summary>
        /// Gets the UndoCommand.
        /// </summary>
        public ICommand UndoCommand => this._undoCommand ?? (this._undoCommand = new DelegateCommand(this.Undo, this.CanUndo));

        /// <summary>
        /// The Undo.
        /// </summary>
        private void Undo()
        {
            // Assumes a current job that has an undo/redo service; CanUndo checks both before the
            // command is enabled. Only the Undo call itself is inside the try block.
            var service = ((ObservableObject)this._jobManager.CurrentJob).GetService<IUndoRedoService>();
            try
            {
                service.Undo();
            }
            catch (Exception)
            {
                // Any exception from the service is reported with this fixed text; the exception's
                // own message is not shown.
                this._messageBoxService.Show("Undo failed due to some internal error.", "Undo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CanUndo.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanUndo()
        {
            // With no current job the command is disabled. The job is cast to ObservableObject to
            // reach GetService.
            if (this._jobManager.CurrentJob != null)
            {
                var service = ((ObservableObject)this._jobManager.CurrentJob).GetService<IUndoRedoService>();
                // A job with no registered IUndoRedoService also disables the command instead of
                // throwing.
                return service != null && service.CanUndo();
            }
            return false;
        }

        /// <summary>
        /// Gets the RedoCommand.
        /// </summary>
        public ICommand RedoCommand => this._redoCommand ?? (this._redoCommand = new DelegateCommand(this.Redo, this.CanRedo));

        /// <summary>
        /// The Redo.
        /// </summary>
        private void Redo()
        {
            // Mirrors Undo: the current job and its service are assumed to exist, which CanRedo
            // checks.
            var service = ((ObservableObject)this._jobManager.CurrentJob).GetService<IUndoRedoService>();
            try
            {
                service.Redo();
            }
            catch (Exception)
            {
                // As with Undo, any failure is reported with a fixed text rather than the
                // exception message.
                this._messageBoxService.Show("Redo failed due to some internal error.", "Redo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CanRedo.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanRedo()
        {
            // Same guard as CanUndo: no current job means the command is disabled.
            if (this._jobManager.CurrentJob != null)
            {
                var service = ((ObservableObject)this._jobManager.CurrentJob).GetService<IUndoRedoService>();
                // A missing undo/redo service disables Redo as well.
                return service != null && service.CanRedo();
            }
            return false;
        }

        /// <summary>
        /// OpenHelp.
        /// </summary>
        private void OpenHelp()
        {
            // The manual is looked up in a Doc folder one level above the application's base
            // directory. For a base directory of C:\App\bin\, combining gives
            // C:\App\bin\..\Doc\BelvaraManager_UM.pdf, and GetFullPath normalises it to
            // C:\App\Doc\BelvaraManager_UM.pdf.
            string path = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..\\Doc\\BelvaraManager_UM.pdf"));
            try
            {
                // A missing file is turned into an exception so the same catch block reports it as
                // it does failures from Process.Start.
                if (!File.Exists(path))
                {
                    throw new Exception($@"The help document '{path}' does not exist.");
                }
                // Passing a document path to Process.Start opens it in the shell with the program
                // associated with its extension.
                Process.Start(path);
            }
            catch (Exception exception)
            {
                // The exception message, including the full path built above, is shown in an error
                // box titled Help.
                this._messageBoxService.Show(exception.Message, "Help", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The HandleCurrentJobChanged.
        /// </summary>
        /// <param name="obj">The obj<see cref="CurrentJobChangedMessage"/>.</param>
        private void HandleCurrentJobChanged(CurrentJobChangedMessage obj)
        {
            // SaveCommandDescription is derived from CurrentJob's name and has no backing field,
            // so the change must be announced by hand whenever the current job changes.
            this.RaisePropertyChanged(() => this.SaveCommandDescription);
        }

        /// <summary>
        /// The HandleRequestCloseApplicationMenu.
        /// </summary>
        /// <param name="message">The message<see cref="RequestCloseApplicationMenuMessage"/>.</param>
        private void HandleRequestCloseApplicationMenu(RequestCloseApplicationMenuMessage message)
        {
            // Closes the ribbon's application menu when another part of the application asks for
            // it; Ribbon must already be set.
            this.Ribbon.IsApplicationMenuOpen = false;
        }

        #region Open/New/Save
        /// <summary>
        /// Defines the _newJobCommand.
        /// </summary>
        private ICommand _newJobCommand;

        /// <summary>
        /// Defines the _newGeniEJobCommand.
        /// </summary>
        private ICommand _newGeniEJobCommand;

        /// <summary>
        /// Defines the _newDeepCJobCommand.
        /// </summary>
        private ICommand _newDeepCJobCommand;

        /// <summary>
        /// Defines the _newHydroDJobCommand.
        /// </summary>
        private ICommand _newHydroDJobCommand;

        /// <summary>
        /// Defines the _openJobCommand.
        /// </summary>
        private ICommand _openJobCommand;

        /// <summary>
        /// Defines the _openJobsCommand.
        /// </summary>
        private ICommand _openJobsCommand;

        /// <summary>
        /// Defines the _saveCommand.
        /// </summary>
        private ICommand _saveCommand;

        /// <summary>
        /// Defines the _saveAllCommand.
        /// </summary>
        private ICommand _saveAllCommand;

        /// <summary>
        /// Gets the NewJobCommand.
        /// </summary>
        public ICommand NewJobCommand => this._newJobCommand ?? (this._newJobCommand = new DelegateCommand(this.NewJob));

        /// <summary>
        /// Gets the NewGeniEJobCommand.
        /// </summary>
        public ICommand NewGeniEJobCommand => this._newGeniEJobCommand ?? (this._newGeniEJobCommand = new DelegateCommand(() => this.NewJob(BelvaraApplication.GeniE), () => this.CanNewJob(BelvaraApplication.GeniE)));

        /// <summary>
        /// Gets the NewDeepCJobCommand.
        /// </summary>
        public ICommand NewDeepCJobCommand => this._newDeepCJobCommand ?? (this._newDeepCJobCommand = new DelegateCommand(() => this.NewJob(BelvaraApplication.DeepC), () => this.CanNewJob(BelvaraApplication.DeepC)));

        /// <summary>
        /// Gets the NewHydroDJobCommand.
        /// </summary>
        public ICommand NewHydroDJobCommand => this._newHydroDJobCommand ?? (this._newHydroDJobCommand = new DelegateCommand(() => this.NewJob(BelvaraApplication.HydroD), () => this.CanNewJob(BelvaraApplication.HydroD)));

        /// <summary>
        /// Gets the OpenJobCommand.
        /// </summary>
        public ICommand OpenJobCommand => this._openJobCommand ?? (this._openJobCommand = new DelegateCommand(this.OpenJob));

        /// <summary>
        /// Gets the OpenJobsCommand.
        /// </summary>
        public ICommand OpenJobsCommand => this._openJobsCommand ?? (this._openJobsCommand = new DelegateCommand(this.OpenJobs));

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public ICommand SaveCommand => this._saveCommand ?? (this._saveCommand = new DelegateCommand(this.Save, this.CanSave));

        /// <summary>
        /// Gets the SaveCommandDescription.
        /// </summary>
        public string SaveCommandDescription => this._jobManager.CurrentJob == null ? "Save current job." : $"Save {this._jobManager.CurrentJob.Name}.";

        /// <summary>
        /// Gets the SaveAllCommand.
        /// </summary>
        public ICommand SaveAllCommand => this._saveAllCommand ?? (this._saveAllCommand = new DelegateCommand(this.SaveAll, this.CanSaveAll));

        /// <summary>
        /// The NewJob.
        /// </summary>
        private void NewJob()
        {
            // The untyped variant calls CreateJobHelper without a BelvaraApplication, so the
            // helper decides what kind of job to create.
            CreateJobHelper.CreateJob(this._jobManager, this._viewModelFactory, this._modalDialogs, this._messageBoxService);
        }

        /// <summary>
        /// The NewJob.
        /// </summary>
        /// <param name="type">The type<see cref="BelvaraApplication"/>.</param>
        private void NewJob(BelvaraApplication type)
        {
            // Typed variant used by the GeniE, DeepC and HydroD new-job commands.
            CreateJobHelper.CreateJob(this._jobManager, this._viewModelFactory, this._modalDialogs, this._messageBoxService, type);
        }

        /// <summary>
        /// The CanNewJob.
        /// </summary>
        /// <param name="type">The type<see cref="BelvaraApplication"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanNewJob(BelvaraApplication type)
        {
            // A typed new-job command is enabled only when the application service has a default
            // application for that type, looked up by the enum value's name. For example,
            // BelvaraApplication.GeniE is looked up as "GeniE".
            return this._belvaraApplicationService.GetDefaultApplication(type.ToString()) != null;
        }

        /// <summary>
        /// The OpenJob.
        /// </summary>
        private void OpenJob()
        {
            // The dialog starts in the configured root workspace. If that folder does not exist,
            // or the setting is null or empty (for which Directory.Exists returns false), the
            // user's documents folder is used instead.
            string initialDir = (string)this._optionsService.Retrieve().RootWorkspace;
            if (!Directory.Exists(initialDir))
            {
                initialDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            // The injected dialog service is shared with the import commands, so each caller sets
            // the title, start folder, extension and filter before showing it.
            IOpenFileDialogService openFileDialog = this._openFileDialogService;
            openFileDialog.Title = "Open Job";
            openFileDialog.InitialDirectory = initialDir;
            openFileDialog.DefaultExtension = "*.xml";
            openFileDialog.Filter = "XML File |*.xml";
            // A cancelled or closed dialog yields false or null, and both end the command without
            // touching the job manager.
            if (!openFileDialog.ShowDialog().GetValueOrDefault())
            {
                return;
            }

            string xmlFile = openFileDialog.FileName;

            try
            {
                // The job manager does the loading; this method only picks the file and reports
                // failure.
                this._jobManager.OpenJob(xmlFile);
            }
            catch (Exception e)
            {
                // The exception chain is followed to its innermost exception. For an exception
                // wrapping another that wraps a file-not-found error, only the file-not-found
                // message is shown.
                while (e.InnerException != null)
                {
                    e = e.InnerException;
                }

                string msg = $"Error occurs when opening job '{xmlFile}':\r\n\r\n{e.Message}";
                this._messageBoxService.Show(msg, "Open Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The OpenJobs.
        /// </summary>
        private void OpenJobs()
        {
            // The jobs list is a single document with the id "Jobs". If it is already open it is
            // activated instead of opening a second copy.
            if (_viewManager.ContainsDocument("Jobs"))
            {
                _viewManager.ActivateDocument("Jobs");
                return;
            }

            // Otherwise a fresh JobsViewModel is created by the factory and opened as a document.
            JobsViewModel jobsVm = this._viewModelFactory.CreateViewModel<JobsViewModel>();
            this._viewManager.OpenDocument(jobsVm);
        }

        /// <summary>
        /// The Save.
        /// </summary>
        private void Save()
        {
            // CanSave requires a current, dirty job before enabling the command. The job is
            // captured first so the error text names the job that failed.
            Job job = this._jobManager.CurrentJob;
            try
            {
                this._jobManager.SaveJob(job);
            }
            catch (Exception e)
            {
                // Only the top-level exception message is shown here, unlike OpenJob, which
                // unwraps inner exceptions.
                string msg = $"Cannot save {job.Name}.\r\n\r\nDetails:\r\n {e.Message}";
                this._messageBoxService.Show(msg, "Save Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CanSave.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanSave()
        {
            // Enabled only for a current job with unsaved changes. A clean current job disables
            // Save even though other dirty jobs may still enable Save All.
            return this._jobManager.CurrentJob != null && this._jobManager.CurrentJob.IsDirty;
        }

        /// <summary>
        /// The SaveAll.
        /// </summary>
        private void SaveAll()
        {
            // Every opened job is passed to SaveJob, dirty or not; CanSaveAll only requires that
            // at least one of them is dirty.
            foreach (Job job in this._jobManager.OpenedJobs)
            {
                try
                {
                    this._jobManager.SaveJob(job);
                }
                catch (Exception e)
                {
                    // On failure, the failing job is first brought into view through the job view
                    // manager resolved from the service container, and then the error is shown.
                    ServiceContainer.Current.Resolve<IJobViewManager>().OpenJob(job);
                    string msg = $"Cannot save {job.Name}.\r\n\r\nDetails:\r\n {e.Message}";
                    this._messageBoxService.Show(msg, "Save All", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The loop stops at the first failure, so jobs after the failing one are not
                    // saved in this run.
                    break;
                }
            }
        }

        /// <summary>
        /// The CanSaveAll.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanSaveAll()
        {
            // Any dirty job among the opened jobs enables Save All; an empty list gives false.
            return this._jobManager.OpenedJobs.Any(x => x.IsDirty);
        }
        #endregion

        #region Import/Export

        /// <summary>
        /// Defines the _importJsCommand.
        /// </summary>
        private ICommand _importJsCommand;

        /// <summary>
        /// Defines the _importXmlCommand.
        /// </summary>
        private ICommand _importXmlCommand;

        /// <summary>
        /// Defines the _importZipCommand.
        /// </summary>
        private ICommand _importZipCommand;

        /// <summary>
        /// Defines the _importJnlCommand.
        /// </summary>
        private ICommand _importJnlCommand;

        /// <summary>
        /// Defines the _exportJsCommand.
        /// </summary>
        private ICommand _exportJsCommand;

        /// <summary>
        /// Defines the _exportXmlCommand.
        /// </summary>
        private ICommand _exportXmlCommand;

        /// <summary>
        /// Defines the _exportZipCommand.
        /// </summary>
        private ICommand _exportZipCommand;

        /// <summary>
        /// Defines the _exportZipCustomizedCommand.
        /// </summary>
        private ICommand _exportZipCustomizedCommand;

        /// <summary>
        /// Gets the ImportJsCommand.
        /// </summary>
        public ICommand ImportJsCommand => this._importJsCommand ?? (this._importJsCommand = new DelegateCommand(this.ImportJs, () => true));

        /// <summary>
        /// Gets the ImportXmlCommand.
        /// </summary>
        public ICommand ImportXmlCommand => this._importXmlCommand ?? (this._importXmlCommand = new DelegateCommand(this.ImportXml, () => this._jobManager.CurrentJob != null));

        /// <summary>
        /// Gets the ImportZipCommand.
        /// </summary>
        public ICommand ImportZipCommand => this._importZipCommand ?? (this._importZipCommand = new DelegateCommand(this.ImportZip, () => this._jobManager.CurrentJob != null));

        /// <summary>
        /// Gets the ImportJnlCommand.
        /// </summary>
        public ICommand ImportJnlCommand => this._importJnlCommand ?? (this._importJnlCommand = new DelegateCommand(this.ImportJnl, () => true));

        /// <summary>
        /// Gets the ExportJsCommand.
        /// </summary>
        public ICommand ExportJsCommand => this._exportJsCommand ?? (this._exportJsCommand = new DelegateCommand(this.ExportJs, this.CurrentJobNotRunning));

        /// <summary>
        /// Gets the ExportXmlCommand.
        /// </summary>
        public ICommand ExportXmlCommand => this._exportXmlCommand ?? (this._exportXmlCommand = new DelegateCommand(this.ExportXml, this.CurrentJobNotRunning));

        /// <summary>
        /// Gets the ExportZipCommand.
        /// </summary>
        public ICommand ExportZipCommand => this._exportZipCommand ?? (this._exportZipCommand = new DelegateCommand(this.ExportZip, this.CurrentJobNotRunning));

        /// <summary>
        /// Gets the ExportZipCustomizedCommand.
        /// </summary>
        public ICommand ExportZipCustomizedCommand => this._exportZipCustomizedCommand ?? (this._exportZipCustomizedCommand = new DelegateCommand(this.ExportZipCustomized, this.CurrentJobNotRunning));

        /// <summary>
        /// The ImportJs.
        /// </summary>
        private void ImportJs()
        {
            // Ask whether to continue if job has error or warning.
            Job job = this._jobManager.CurrentJob;
            // When a job is open and the user declines because of errors or warnings, the import
            // stops before any file dialog. With no job open, the check is skipped and the import
            // goes ahead with a null job.
            if (job != null && !this.AskContinueIfHasErrorOrWarning(job, "Import Js"))
            {
                return;
            }

            // All four dialog properties are set on every use because the same dialog service
            // instance also serves OpenJob and the other imports.
            this._openFileDialogService.Title = "Import JS-file to job";
            this._openFileDialogService.DefaultExtension = "*.js";
            this._openFileDialogService.Filter = "Javascript Files |*.js";
            // The start folder comes from the recent-file manager for the JS-import tag, with the
            // root workspace passed as the fallback.
            this._openFileDialogService.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentFileTags.ImportJs, this._optionsService.Retrieve().RootWorkspace);

            bool? showDialog = this._openFileDialogService.ShowDialog();
            // Null (dialog closed) and false (cancelled) both end the command.
            if (!showDialog.GetValueOrDefault())
            {
                return;
            }

            var jsFile = this._openFileDialogService.FileName;
            // The file is recorded as recent before the import runs, so it stays in the recent
            // list even when the import fails.
            this._recentFileManager.AddRecentFile(RecentFileTags.ImportJs, jsFile);
            try
            {
                // job may be null here, since ImportJsCommand is always enabled; the import
                // service receives that null.
                this._importExportService.ImportJs(jsFile, job);
                this.RefreshActivityPropertiesView();
                // CurrentJob is read again after the import instead of reusing job, which was
                // captured before the import and may be null.
                var currentJob = this._jobManager.CurrentJob;
                if (currentJob != null)
                {
                    // The job's Belvara activities then pin their default or latest program
                    // version, as after XML and zip imports.
                    this.PinDefaultLatestVersionInAvm(currentJob);
                }
            }
            catch (Exception e)
            {
                // Errors are not shown while the application is exiting, so an import interrupted
                // by shutdown does not raise a message box.
                if (!this._applicationService.IsExiting)
                {
                    this._messageBoxService.Show($"Import '{jsFile}' failed.\r\nDetails:\r\n{e.Message}", "Import JS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The ImportXml.
        /// </summary>
        private void ImportXml()
        {
            // Ask whether to continue if job has error or warning.
            Job job = this._jobManager.CurrentJob;
            // Same pre-check as ImportJs; the command's CanExecute already requires a current job.
            if (job != null && !this.AskContinueIfHasErrorOrWarning(job, "Import Xml"))
            {
                return;
            }

            this._openFileDialogService.Title = "Import Xml-file to job";
            this._openFileDialogService.DefaultExtension = "*.xml";
            this._openFileDialogService.Filter = "Xml Files |*.xml";
            // The start folder comes from the XML-import recent folder, falling back to the root
            // workspace.
            this._openFileDialogService.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentFileTags.ImportXml, this._optionsService.Retrieve().RootWorkspace);

            bool? showDialog = this._openFileDialogService.ShowDialog();
            if (!showDialog.GetValueOrDefault())
            {
                return;
            }

            var xmlFile = this._openFileDialogService.FileName;
            this._recentFileManager.AddRecentFile(RecentFileTags.ImportXml, xmlFile);
            try
            {
                // Properties are refreshed and versions pinned only when the import returns
                // without an exception. Unlike ImportJs, pinning uses the job captured before the
                // import.
                this._importExportService.ImportXml(xmlFile, job);
                this.RefreshActivityPropertiesView();
                // After an import, each Belvara activity pins its default/latest version through the
                // version manager.
                this.PinDefaultLatestVersionInAvm(job);
            }
            catch (Exception e)
            {
                // The file path and the exception message are both shown, under the title Import
                // Xml.
                this._messageBoxService.Show($"Import '{xmlFile}' failed.\r\nDetails:\r\n{e.Message}", "Import Xml", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The ImportZip.
        /// </summary>
        private void ImportZip()
        {
            // Ask whether to continue if job has error or warning.
            Job job = this._jobManager.CurrentJob;
            // Same pre-check as the other imports; declining stops before the file dialog.
            if (job != null && !this.AskContinueIfHasErrorOrWarning(job, "Import Zip"))
            {
                return;
            }

            this._openFileDialogService.Title = "Import Zip-file to job";
            this._openFileDialogService.DefaultExtension = "*.zip";
            this._openFileDialogService.Filter = "Zip Files |*.zip";
            // The start folder comes from the zip-import recent folder, falling back to the root
            // workspace.
            this._openFileDialogService.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentFileTags.ImportZip, this._optionsService.Retrieve().RootWorkspace);

            bool? showDialog = this._openFileDialogService.ShowDialog();
            if (!showDialog.GetValueOrDefault())
            {
                return;
            }

            var zipFile = this._openFileDialogService.FileName;
            // Recorded as recent before importing, so a failed import still leaves the file in the
            // list.
            this._recentFileManager.AddRecentFile(RecentFileTags.ImportZip, zipFile);
            try
            {
                // The zip is imported into the captured job. The properties refresh and version
                // pinning run only if this call does not throw.
                this._importExportService.ImportZip(zipFile, job);
                this.RefreshActivityPropertiesView();
                this.PinDefaultLatestVersionInAvm(job);
            }
            catch (Exception e)
            {
                // Any exception from the import, the refresh or the pinning ends up in this single
                // error box.
                this._messageBoxService.Show($"Import '{zipFile}' failed.\r\nDetails:\r\n{e.Message}", "Import Zip", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The PinDefaultLatestVersionInAvm.
        /// </summary>
        /// <param name="job">The job<see cref="Job"/>.</param>
        private void PinDefaultLatestVersionInAvm(Job job)
        {
            // Only BelvaraActivity instances carry a program version, so other activity kinds are
            // skipped.
            foreach (var activity in job.GetAllActivityProperties(x => x))
            {
                // The identity selector x => x makes GetAllActivityProperties yield the activities
                // themselves; the type pattern both filters and casts.
                if (activity is BelvaraActivity belvaraActivity)
                {
                    belvaraActivity.PinDefaultLatestVersionInAvm();
                }
            }
        }

        /// <summary>
        /// The ImportJnl.
        /// </summary>
        private void ImportJnl()
        {
            // Ask whether to continue if job has error or warning.
            Job job = this._jobManager.CurrentJob;
            // Same pre-check as the other imports, titled Import Jnl.
            if (job != null && !this.AskContinueIfHasErrorOrWarning(job, "Import Jnl"))
            {
                return;
            }

            this._openFileDialogService.Title = "Import JNL-file to job";
            this._openFileDialogService.DefaultExtension = "*.jnl";
            this._openFileDialogService.Filter = "JNL Files |*.jnl";
            // The start folder comes from the JNL-import recent folder, falling back to the root
            // workspace.
            this._openFileDialogService.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentFileTags.ImportJnl, this._optionsService.Retrieve().RootWorkspace);

            bool? showDialog = this._openFileDialogService.ShowDialog();
            if (!showDialog.GetValueOrDefault())
            {
                return;
            }

            var jnlFile = this._openFileDialogService.FileName;
            this._recentFileManager.AddRecentFile(RecentFileTags.ImportJnl, jnlFile);
            try
            {
                // CurrentJob is read afresh rather than passing job. No version pinning follows a
                // JNL import, unlike the JS, XML and zip imports.
                this._importExportService.ImportJnl(jnlFile, this._jobManager.CurrentJob);
                this.RefreshActivityPropertiesView();
            }
            catch (Exception e)
            {
                this._messageBoxService.Show($"Import '{jnlFile}' failed.\r\nDetails:\r\n{e.Message}", "Import JNL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The ExportJs.
        /// </summary>
        private void ExportJs()
        {
            // Ask whether to continue if job has error or warning.
            Job job = this._jobManager.CurrentJob;
            // Exports need a current job. With none, or when the user declines because of errors
            // or warnings, nothing happens.
            if (job == null || !this.AskContinueIfHasErrorOrWarning(job, "Export Js"))
            {
                return;
            }

            this._saveFileDialogService.Title = "Export job to JS-file";
            // The suggested file name is the job name plus the extension; a job named Mooring
            // gives Mooring.js.
            this._saveFileDialogService.FileName = job.Name + ".js";
            this._saveFileDialogService.DefaultExtension = "*.js";
            this._saveFileDialogService.Filter = "Javascript Files |*.js";
            this._saveFileDialogService.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentFileTags.ExportJs, this._optionsService.Retrieve().RootWorkspace);

            bool? showDialog = this._saveFileDialogService.ShowDialog();
            if (!showDialog.GetValueOrDefault())
            {
                return;
            }

            var jsFile = this._saveFileDialogService.FileName;
            // The path is recorded as recent before exporting, so it is kept even if the export
            // throws.
            this._recentFileManager.AddRecentFile(RecentFileTags.ExportJs, jsFile);
            try
            {
                // The export runs synchronously on the calling thread, unlike ExportZip.
                this._importExportService.ExportJs(jsFile, job);
            }
            catch (Exception e)
            {
                this._messageBoxService.Show($"Export '{jsFile}' failed.\r\nDetails:\r\n{e.Message}", "Export Js", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The ExportXml.
        /// </summary>
        private void ExportXml()
        {
            // Ask whether to continue if job has error or warning.
            Job job = this._jobManager.CurrentJob;
            // Same guard as ExportJs: no job, or a declined warning, ends the command.
            if (job == null || !this.AskContinueIfHasErrorOrWarning(job, "Export Xml"))
            {
                return;
            }

            this._saveFileDialogService.Title = "Export job to Xml-file";
            // The job name plus .xml is offered as the file name.
            this._saveFileDialogService.FileName = job.Name + ".xml";
            this._saveFileDialogService.DefaultExtension = "*.xml";
            this._saveFileDialogService.Filter = "Xml Files |*.xml";
            this._saveFileDialogService.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentFileTags.ExportXml, this._optionsService.Retrieve().RootWorkspace);

            bool? showDialog = this._saveFileDialogService.ShowDialog();
            if (!showDialog.GetValueOrDefault())
            {
                return;
            }

            var xmlFile = this._saveFileDialogService.FileName;
            this._recentFileManager.AddRecentFile(RecentFileTags.ExportXml, xmlFile);
            try
            {
                // Synchronous export; any exception is shown with the target path.
                this._importExportService.ExportXml(xmlFile, job);
            }
            catch (Exception e)
            {
                this._messageBoxService.Show($"Export '{xmlFile}' failed.\r\nDetails:\r\n{e.Message}", "Export Xml", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The ExportZip.
        /// </summary>
        private void ExportZip()
        {
            // Ask whether to continue if job has error or warning.
            Job job = this._jobManager.CurrentJob;
            // ExportZipTitle is shared by every message box in the zip export flow.
            if (job == null || !this.AskContinueIfHasErrorOrWarning(job, ExportZipTitle))
            {
                return;
            }

            // A dirty job is saved before the file dialog. If saving fails, the error is shown and
            // the export is abandoned without asking for a file name.
            if (job.IsDirty)
            {
                try
                {
                    this._jobManager.SaveJob(job);
                }
                catch (Exception e)
                {
                    this._messageBoxService.Show(e.Message, ExportZipTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            this._saveFileDialogService.Title = "Export job to Zip-file";
            this._saveFileDialogService.FileName = job.Name + ".zip";
            this._saveFileDialogService.DefaultExtension = "*.zip";
            this._saveFileDialogService.Filter = "Zip Files |*.zip";
            // The start folder comes from the zip-export recent folder, falling back to the root
            // workspace.
            this._saveFileDialogService.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentFileTags.ExportZip, this._optionsService.Retrieve().RootWorkspace);

            bool? showDialog = this._saveFileDialogService.ShowDialog();
            if (!showDialog.GetValueOrDefault())
            {
                return;
            }

            var zipFile = this._saveFileDialogService.FileName;
            // Recorded here and again by the worker's completion handler when the export succeeds.
            this._recentFileManager.AddRecentFile(RecentFileTags.ExportZip, zipFile);
            try
            {
                // Passing null as the list makes the worker call the ExportZip overload that takes
                // no file list. This try block only covers starting the worker; failures inside
                // the export are reported by the worker's completion handler.
                this.ExportZipAsync(zipFile, job, null);
            }
            catch (Exception e)
            {
                this._messageBoxService.Show($"Export '{zipFile}' failed.\r\nDetails:\r\n{e.Message}", ExportZipTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks whether an existing file may be replaced.
        /// </summary>
        /// <param name="fullPath">.The fullPath<see cref="string"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool ConfirmFileOverwrite(string fullPath)
        {
            // The path and a line break are formatted into the question; only a Yes answer allows
            // the overwrite.
            var res = this._messageBoxService.Show(string.Format("{0} already exists. {1}Do you want to replace it?",
                                    fullPath, "\r\n"), ExportZipTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return res == DialogResult.Yes;
        }

        /// <summary>
        /// The ExportZipAsync.
        /// </summary>
        private bool ExportZipAsync(string zipFile, Job job, IEnumerable<FilePathTuple> fileAndFolderList)
        {
            // success is captured by the completion handler and set only there, for an export that
            // finished without an error. The method returns whatever value success holds when
            // progressBar.Show returns.
            bool success = false;

            // The progress bar service is resolved from the global service container rather than
            // injected.
            var progressBar = ServiceContainer.Current.Resolve<IProgressBarService>();
            // Cancellation support lets the progress bar's cancel action ask the worker to stop.
            // The export service reads worker.CancellationPending through the delegate passed to
            // it.
            var worker = new BackgroundWorker { WorkerSupportsCancellation = true };
            worker.DoWork += (o, e) =>
            {
                // A null list means the whole job is exported. A list, as built by ZipFiles,
                // limits the archive to the chosen files and folders.
                if (fileAndFolderList == null)
                {
                    this._importExportService.ExportZip(zipFile, job, () => worker.CancellationPending);
                }
                else
                {
                    this._importExportService.ExportZip(zipFile, job, fileAndFolderList, () => worker.CancellationPending);
                }
            };
            // RunWorkerCompleted receives any exception thrown in DoWork as e.Error. When the
            // worker is started from the UI thread, this handler runs back on that thread, so the
            // recent-file update and the message box happen there.
            worker.RunWorkerCompleted += (o, e) =>
            {
                if (!e.Cancelled
                  && e.Error == null)
                {
                    success = true;
                    // The recent entry is added only for a completed, error-free export.
                    this._recentFileManager.AddRecentFile(RecentFileTags.ExportZip, zipFile);
                }
                // The progress bar is dismissed in every completion case, even if the cancel
                // callback has already dismissed it.
                progressBar.Dismiss();
                if (e.Error != null)
                {
                    this._messageBoxService.Show($"Export '{zipFile}' failed.\r\nDetails:\r\n{e.Error.Message}", ExportZipTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            // The worker is started before the progress bar is shown, so the export may already be
            // running when the bar appears.
            worker.RunWorkerAsync();
            progressBar.Show($"Exporting job '{job.Name}'...", () =>
            {
                // The cancel callback requests cancellation and closes the bar at once; the export
                // stops only when the service next checks CancellationPending.
                worker.CancelAsync();
                progressBar.Dismiss();
            }, true, true);

            return success;
        }

        /// <summary>
        /// The ExportZipCustomized.
        /// </summary>
        private void ExportZipCustomized()
        {
            // AskContinueIfHasErrorOrWarning throws ArgumentNullException for a null job.
            // ExportZipCustomizedCommand is enabled only when CurrentJobNotRunning finds a current
            // job.
            Job job = this._jobManager.CurrentJob;
            if (!this.AskContinueIfHasErrorOrWarning(job, ExportZipTitle))
            {
                return;
            }

            // As in ExportZip, a dirty job is saved first, and a failed save ends the command with
            // the error shown.
            if (job.IsDirty)
            {
                try
                {
                    this._jobManager.SaveJob(job);
                }
                catch (Exception e)
                {
                    this._messageBoxService.Show(e.Message, ExportZipTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The dialog's view model is built directly around the job, not through the factory.
            var model = new ExportZipViewModel(job);
            IModalDialog dlg = this._modalDialogs.CreateModalDialog(model);

            // Export is enabled only while the job's workflow XML is among the checked items.
            // Pressing it calls ZipFiles with the dialog's zip path, the checked items and the
            // three option flags, and ZipFiles's bool result is what the OK action returns to the
            // dialog.
            dlg.AddOKButton("Export", () => this.ZipFiles(model.ZipFilePath, job, model.GetCheckedFileOrFolders(), model.IsMakeCmdInputFileLocalCopy, model.IsSetProgramVersionToDefault, model.IsSetInputModeToBackground), () => IsJobXmlSelected(model.GetCheckedFileOrFolders().ToList(), job));
            dlg.AddCancelButton("Cancel");
            dlg.Title = ExportZipTitle;
            dlg.Height = 800;
            dlg.Width = 600;
            // The dialog result is not inspected; all the export work happens inside the OK
            // action.
            dlg.ShowDialog();
        }

        /// <summary>
        /// The ZipFiles.
        /// </summary>
        private bool ZipFiles(string zipFile, Job job, IEnumerable<FilePathTuple> files, bool isMakeCmdInputFileLocalCopy, bool isSetProgramVersionToDefault, bool isSetInputModeToBackground)
        {
            // Clone a new job since the current job will be modified in the following steps.
            Job clonedJob = (Job)job.Clone();

            // The items are materialised once, so the checks below do not re-run the dialog's
            // enumeration; an existing IList is reused as is.
            var fileAndFolderList = files as IList<FilePathTuple> ?? files.ToList();
            // Declining the empty or duplicate warning ends here, before the existing zip file is
            // touched.
            if (!this.ConfirmZipDuplicatedFiles(isMakeCmdInputFileLocalCopy, fileAndFolderList))
            {
                return false;
            }

            // An existing target file is replaced only after the user answers Yes.
            if (File.Exists(zipFile))
            {
                if (!ConfirmFileOverwrite(zipFile))
                {
                    return false;
                }
            }

            try
            {
                // File.Delete does not throw when the file is absent, so this also runs for a new
                // path. A locked or protected file makes it throw, which is reported and stops the
                // export.
                File.Delete(zipFile);
            }
            catch (Exception)
            {
                this._messageBoxService.Show($"Cannot overwrite existing file '{zipFile}'.", ExportZipTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The copied list holds the entries that UpdateJobXml may redirect; it copies
            // references, so the entry objects themselves are shared with fileAndFolderList.
            var fileAndFolderListCopy = fileAndFolderList.ToList();
            // Only when the workflow XML is selected is the clone adjusted and rewritten. The
            // options chosen in the dialog therefore affect only the clone, and the open job keeps
            // its settings.
            if (IsJobXmlSelected(fileAndFolderListCopy, clonedJob))
            {
                this.UpdateJobXml(job, isMakeCmdInputFileLocalCopy, isSetProgramVersionToDefault, isSetInputModeToBackground, clonedJob, fileAndFolderListCopy);
            }

            // The export runs on the clone with the possibly redirected list.
            return this.ExportZipAsync(zipFile, clonedJob, fileAndFolderListCopy);
        }

        /// <summary>
        /// The UpdateJobXml.
        /// </summary>
        /// <param name="job">.The job<see cref="Job"/>.</param>
        /// <param name="isMakeCmdInputFileLocalCopy">.The isMakeCmdInputFileLocalCopy<see cref="bool"/>.</param>
        /// <param name="isSetProgramVersionToDefault">.The isSetProgramVersionToDefault<see cref="bool"/>.</param>
        /// <param name="isSetInputModeToBackground">.The isSetInputModeToBackground<see cref="bool"/>.</param>
        /// <param name="clonedJob">.The clonedJob<see cref="Job"/>.</param>
        /// <param name="fileAndFolderList">.The fileAndFolderList<see cref="List{FilePathTuple}"/>.</param>
        private void UpdateJobXml(Job job, bool isMakeCmdInputFileLocalCopy, bool isSetProgramVersionToDefault, bool isSetInputModeToBackground, Job clonedJob, List<FilePathTuple> fileAndFolderList)
        {
            // Activities not already on the default version are switched to a new default Version;
            // those already on the default keep their existing Version object.
            if (isSetProgramVersionToDefault)
            {
                clonedJob.ApplyActionOn<BelvaraActivity>(activity =>
                {
                    if (activity.ProgramVersion.Type != VersionType.Default)
                    {
                        activity.ProgramVersion = new Model.Version(VersionType.Default);
                    }
                });
            }

            if (isSetInputModeToBackground)
            {
                clonedJob.ApplyActionOn<BelvaraActivity>(activity =>
                {
                    // Input mode is forced to Background only for activities that have an input
                    // mode and have it enabled; all others are left alone.
                    if (activity.HasInputMode() && activity.IsInputModeEnabled)
                    {
                        activity.InputMode = InputMode.Background;
                    }
                });
            }

            if (isMakeCmdInputFileLocalCopy)
            {
                // Paths of attachments, input files and scripts in the clone are moved into each
                // activity's workspace.
                UpdateActivityWithLocalFilePath(clonedJob);
            }

            // The adjusted clone is written to a temporary file that keeps the workflow file's
            // name.
            string tempPath = GetTempFileName(clonedJob);
            this._importExportService.ExportXml(tempPath, clonedJob);

            // The list entry whose ActualPath equals the workflow file, ignoring case, is pointed
            // at the temporary file, so the export reads the rewritten XML instead of the file on
            // disk. The caller runs this only after IsJobXmlSelected has found the workflow file
            // in the list.
            fileAndFolderList.Find(n => string.Equals(n.ActualPath, clonedJob.WorkflowFile, StringComparison.OrdinalIgnoreCase)).ActualPath = tempPath;
        }

        /// <summary>
        /// Asks whether to continue when no file or duplicated files would be zipped.
        /// </summary>
        /// <param name="isMakeCmdInputFileLocalCopy">.The isMakeCmdInputFileLocalCopy<see cref="bool"/>.</param>
        /// <param name="filesAndFoldersToExport">.The filesAndFoldersToExport<see cref="IEnumerable{FilePathTuple}"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool ConfirmZipDuplicatedFiles(bool isMakeCmdInputFileLocalCopy, IEnumerable<FilePathTuple> filesAndFoldersToExport)
        {
            // With local copies requested, every checked item counts. Otherwise only items that
            // IsInWorkspaceFolder reports as inside the workspace folder would be exported.
            var pathMapperList = isMakeCmdInputFileLocalCopy
                ? filesAndFoldersToExport.ToList()
                : filesAndFoldersToExport.Where(filePair => filePair.IsInWorkspaceFolder()).ToList();

            // An empty result gets an OK-only warning; the method returns true only when the box
            // reports OK.
            if (!pathMapperList.Any())
            {
                var option = this._messageBoxService.Show("No file will be exported. " + "\r\n" + "\r\n"
                                            + "This is mostly due to " + "\r\n"
                                            + "1. No file or folder is selected. " + "\r\n"
                                            + "2. Selected files or folders are not in local workspace folder and \"Make local copy and set UseLocalCmdInputFile\" check box is not checked."
                    , ExportZipTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return DialogResult.OK == option;
            }

            // Duplicates are detected on the filtered list, so items outside the workspace can
            // collide only when local copies are requested.
            if (DuplicatedFilesDetected(pathMapperList))
            {
                var option = this._messageBoxService.Show("Duplicated files or folders detected." + "\r\n"
                                               + "\r\n"
                                               + "This is mostly caused by command input file not in activity's workspace shares the same name as one file in that workspace folder." + "\r\n"
                                               + "Only one of them will be zipped." + "\r\n"
                                               + "\r\n" + " Do you want to continue?"
                    , ExportZipTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only Yes lets the zip proceed despite the collisions.
                return DialogResult.Yes == option;
            }

            // A non-empty list without duplicates needs no question.
            return true;
        }

        /// <summary>
        /// Compares file path tuples by workspace path and file name.
        /// </summary>
        private class FilePathTupleComparer : IEqualityComparer<FilePathTuple>
        {
            /// <summary>
            /// The Equals.
            /// </summary>
            /// <param name="x">.The x<see cref="FilePathTuple"/>.</param>
            /// <param name="y">.The y<see cref="FilePathTuple"/>.</param>
            /// <returns>The <see cref="bool"/>.</returns>
            public bool Equals(FilePathTuple x, FilePathTuple y)
            {
                // Two tuples match when their workspace paths are equal and the file names of
                // their actual paths are equal, ignoring case. For example, PathInWorkspace "A"
                // with actual paths C:\x\Model.js and D:\y\model.JS match.
                if (x.PathInWorkspace.Equals(y.PathInWorkspace))
                {
                    var xFileName = Path.GetFileName(x.ActualPath);
                    var yFileName = Path.GetFileName(y.ActualPath);
                    if (string.Equals(xFileName, yFileName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// The GetHashCode.
            /// </summary>
            /// <param name="obj">.The obj<see cref="FilePathTuple"/>.</param>
            /// <returns>The <see cref="int"/>.</returns>
            public int GetHashCode(FilePathTuple obj)
            {
                var fileName = Path.GetFileName(obj.ActualPath);
                // The workspace path's hash is multiplied by 397 and then combined by XOR with the
                // file name's hash; * binds tighter than ^, and a null part counts as 0.
                return (obj.PathInWorkspace != null ? obj.PathInWorkspace.GetHashCode() : 0) * 397 ^ (fileName != null ? fileName.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// Indicates whether the list holds duplicated files.
        /// </summary>
        /// <param name="fileAndFolderList">.The fileAndFolderList<see cref="ICollection{FilePathTuple}"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private static bool DuplicatedFilesDetected(ICollection<FilePathTuple> fileAndFolderList)
        {
            // The HashSet first drops entries equal under FilePathTuple's own equality, then
            // Distinct with FilePathTupleComparer merges entries that share workspace path and
            // file name. Duplicates exist when fewer entries remain than were passed in: for three
            // entries where two share both, 2 < 3 gives true.
            return new HashSet<FilePathTuple>(fileAndFolderList).Distinct(new FilePathTupleComparer()).Count() < fileAndFolderList.Count;
        }

        /// <summary>
        /// Indicates whether the job's workflow file is selected.
        /// </summary>
        /// <param name="fileAndFolderList">.The fileAndFolderList<see cref="List{FilePathTuple}"/>.</param>
        /// <param name="job">.The job<see cref="Job"/>.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        private static bool IsJobXmlSelected(List<FilePathTuple> fileAndFolderList, Job job)
        {
            // Contains uses FilePathTuple's own equality against a tuple whose actual path and
            // workspace path both equal the job's WorkflowFile.
            return fileAndFolderList.Contains(new FilePathTuple { ActualPath = job.WorkflowFile, PathInWorkspace = job.WorkflowFile });
        }

        /// <summary>
        /// Gets a temporary path for the job's workflow file.
        /// </summary>
        /// <param name="job">.The job<see cref="Job"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private static string GetTempFileName(Job job)
        {
            // A new folder named by a GUID under the system temp path gives each call its own
            // directory, so the file can keep the workflow file's name without clashing with
            // earlier exports.
            var tempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(tempFolder);
            var WorkflowFileName = Path.GetFileName(job.WorkflowFile);
            // A WorkflowFile that is null, empty or ends in a separator has no file name and is
            // rejected with InvalidOperationException; the temp folder has already been created by
            // then.
            if (string.IsNullOrWhiteSpace(WorkflowFileName))
            {
                throw new InvalidOperationException("Job's workflow file name is null.");
            }

            return Path.Combine(tempFolder, WorkflowFileName);
        }

        /// <summary>
        /// The UpdateActivityWithLocalFilePath.
        /// </summary>
        /// <param name="activity">The activity<see cref="Activity"/>.</param>
        private static void UpdateActivityWithLocalFilePath(Activity activity)
        {
            // Three passes use ApplyActionOn with Activity, BelvaraActivity and LeafActivity as
            // the type. Each moves paths into that activity's own Workspace: attachments first,
            // then command input and import files, then the pre- and post-execute scripts.
            activity.ApplyActionOn<Activity>(x =>
            {
                UpdateAttachmentFilePath(x, x.Workspace);
            });

            activity.ApplyActionOn<BelvaraActivity>(x =>
            {
                UpdateInputFilePath(x, x.Workspace);
            });

            activity.ApplyActionOn<LeafActivity>(x =>
            {
                // Both script paths go through the same relocation; blank paths stay blank.
                x.PreExecuteScript = GetLocalPath(x.PreExecuteScript, x.Workspace);
                x.PostExecuteScript = GetLocalPath(x.PostExecuteScript, x.Workspace);
            });
        }

        /// <summary>
        /// The UpdateInputFilePath.
        /// </summary>
        /// <param name="belvaraActivity">.The belvaraActivity<see cref="BelvaraActivity"/>.</param>
        /// <param name="workspace">.The workspace<see cref="string"/>.</param>
        private static void UpdateInputFilePath(BelvaraActivity belvaraActivity, string workspace)
        {
            // The command input path is relocated, and UseLocalCmdInputFile is set to true for
            // every Belvara activity visited, even when the path was already local or empty.
            var cmdInputFile = belvaraActivity.CmdInputFile;
            belvaraActivity.CmdInputFile = GetLocalPath(cmdInputFile, workspace);
            belvaraActivity.UseLocalCmdInputFile = true;

            // Only GeniE and HydroD activities carry an import file, so it is relocated just for
            // those two types.
            if (belvaraActivity is GeniEActivity geniEActivity)
            {
                geniEActivity.ImportFile = GetLocalPath(geniEActivity.ImportFile, workspace);
            }
            else if (belvaraActivity is HydroDActivity hydroDActivity)
            {
                hydroDActivity.ImportFile = GetLocalPath(hydroDActivity.ImportFile, workspace);
            }
        }

        /// <summary>
        /// The UpdateAttachmentFilePath.
        /// </summary>
        /// <param name="activity">.The activity<see cref="Activity"/>.</param>
        /// <param name="workspace">.The workspace<see cref="string"/>.</param>
        private static void UpdateAttachmentFilePath(Activity activity, string workspace)
        {
            // Working from the last index, each attachment is removed and its relocated path
            // appended. For [a, b, c] the passes give [a, b, c'], then [a, c', b'], then [c', b',
            // a'], so the list ends in reverse order.
            for (var i = activity.Attachments.Count - 1; i >= 0; i--)
            {
                var attachment = activity.Attachments[i];
                activity.Attachments.RemoveAt(i);
                activity.Attachments.Add(GetLocalPath(attachment, workspace));
            }
        }

        /// <summary>
        /// The GetLocalPath.
        /// </summary>
        /// <param name="remoteFilePath">The remoteFilePath<see cref="string"/>.</param>
        /// <param name="workspace">The workspace<see cref="string"/>.</param>
        /// <returns>The <see cref="string"/>.</returns>
        private static string GetLocalPath(string remoteFilePath, string workspace)
        {
            // Blank paths and paths already starting with the workspace text are returned
            // unchanged; this StartsWith comparison is case-sensitive and culture-sensitive.
            if (string.IsNullOrWhiteSpace(remoteFilePath) || remoteFilePath.StartsWith(workspace))
            {
                return remoteFilePath;
            }

            var fileName = Path.GetFileName(remoteFilePath);
            // Otherwise only the file name is kept and placed in the workspace:
            // \\server\share\in.js with workspace C:\ws becomes C:\ws\in.js. A path with no
            // file-name part, such as one ending in a separator, is returned unchanged.
            return string.IsNullOrWhiteSpace(fileName) ? remoteFilePath : Path.Combine(workspace, fileName);
        }

        #endregion

        #region Run Job/Activity

        /// <summary>
        /// Defines the _runJobCommand.
        /// </summary>
        private ICommand _runJobCommand;

        /// <summary>
        /// Defines the _runActivityCommand.
        /// </summary>
        private ICommand _runActivityCommand;

        /// <summary>
        /// Gets the RunJobCommand.
        /// </summary>
        public ICommand RunJobCommand => this._runJobCommand ?? (this._runJobCommand = new DelegateCommand(this.RunJob, this.CanRunJob));

        /// <summary>
        /// Gets the RunActivityCommand.
        /// </summary>
        public ICommand RunActivityCommand => this._runActivityCommand ?? (this._runActivityCommand = new DelegateCommand(this.RunActivity, this.CanRunActivity));

        /// <summary>
        /// The RunJob.
        /// </summary>
        private void RunJob()
        {
            // The whole current job is handed to RunActivityHelper; CanRunJob has checked that a
            // job exists and that its CanRun reports true.
            RunActivityHelper.Run(this._jobManager.CurrentJob);
        }

        /// <summary>
        /// The CanRunJob.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanRunJob()
        {
            // Disabled without a current job, or when the job's CanRun reports false.
            return this._jobManager.CurrentJob != null && this._jobManager.CurrentJob.CanRun();
        }

        /// <summary>
        /// The RunActivity.
        /// </summary>
        private void RunActivity()
        {
            // A composite activity is not run directly. Instead, a modal selection dialog owned by
            // the main window lets the user choose within it.
            if (this._jobManager.CurrentActivity is CompositeActivity)
            {
                var selectActivityView = new SelectActivityView
                {
                    Width = 400,
                    Height = 500,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    Owner = Application.Current.MainWindow,
                    ShowInTaskbar = false,
                };
                // The as-cast cannot give null here because the type test above has already
                // passed.
                var selectActivityViewModel = new SelectActivityViewModel(this._jobManager.CurrentActivity as CompositeActivity);
                selectActivityView.DataContext = selectActivityViewModel;
                // What runs, if anything, is decided inside the selection dialog; nothing follows
                // ShowDialog here.
                selectActivityView.ShowDialog();
            }
            else
            {
                // Any non-composite activity is passed straight to RunActivityHelper.
                RunActivityHelper.Run(this._jobManager.CurrentActivity);
            }
        }

        /// <summary>
        /// The CanRunActivity.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanRunActivity()
        {
            // Disabled without a current activity, or when that activity's CanRun reports false.
            return this._jobManager.CurrentActivity != null && this._jobManager.CurrentActivity.CanRun();
        }
        #endregion

        /// <summary>
        /// Ask whether to continue if job has error or warning.
        /// </summary>
        /// <param name="job">The job.</param>
        /// <param name="action">The action.</param>
        /// <returns><c>true</c> if no error or warning, otherwise,
        /// <c>true</c> if user wants to continue; <c>false</c>
        /// if user does not want to continue.</returns>
        private bool AskContinueIfHasErrorOrWarning(Job job, string action)
        {
            // A null job is treated as a caller error and throws, rather than counting as a job
            // with no problems.
            if (job == null)
            {
                throw new ArgumentNullException(nameof(job));
            }

            // Validation is repeated only when the job already carries an error or warning flag,
            // so stale flags that Validate clears do not trigger the question. A job with neither
            // flag is not validated here at all.
            if (job.HasError || job.HasWarning)
            {
                job.Validate();
                if (job.HasError || job.HasWarning)
                {
                    // Only Yes continues; No or closing the box stops the caller's action. The
                    // action text becomes the box title, for example "Export Xml".
                    var option = this._messageBoxService.Show("There are some errors or warnings in the job. Do you want to continue?", action, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    return DialogResult.Yes == option;
                }
            }
            return true;
        }

        /// <summary>
        /// Indicates whether current job is not running right now.
        /// </summary>
        /// <returns>true if no activity in the current job is running; otherwise false.</returns>
        private bool CurrentJobNotRunning()
        {
            // Used as CanExecute for the export commands: false without a current job, and false
            // while any activity of the job reports IsRunning.
            var job = this._jobManager.CurrentJob;
            return job != null && !job.GetAllActivityProperties(x => x).Any(x => x.IsRunning);
        }

        /// <summary>
        /// Defines the _startAvmCommand.
        /// </summary>
        private ICommand _startAvmCommand;

        /// <summary>
        /// Defines the _syncAvmCommand.
        /// </summary>
        private ICommand _syncAvmCommand;

        /// <summary>
        /// Defines the _translateJnlCommand.
        /// </summary>
        private ICommand _translateJnlCommand;

        /// <summary>
        /// Defines the _translateBelvaraExplorerCommand.
        /// </summary>
        private ICommand _translateBelvaraExplorerCommand;

        /// <summary>
        /// Defines the _saveAsActivityTemplateCommand.
        /// </summary>
        private ICommand _saveAsActivityTemplateCommand;

        /// <summary>
        /// Defines the _generateReportcommand.
        /// </summary>
        private ICommand _generateReportcommand;

        /// <summary>
        /// Defines the _saveAsJobTemplateCommand.
        /// </summary>
        private ICommand _saveAsJobTemplateCommand;

        /// <summary>
        /// Gets the StartAvmCommand.
        /// </summary>
        public ICommand StartAvmCommand => this._startAvmCommand ?? (this._startAvmCommand = new DelegateCommand(this.StartAvm));

        /// <summary>
        /// Gets the SyncAvmCommand.
        /// </summary>
        public ICommand SyncAvmCommand => this._syncAvmCommand ?? (this._syncAvmCommand = new DelegateCommand(this.SyncAvm));

        /// <summary>
        /// Gets the TranslateJnlCommand.
        /// </summary>
        public ICommand TranslateJnlCommand => this._translateJnlCommand ?? (this._translateJnlCommand = new DelegateCommand(this.TranslateJnl));

        /// <summary>
        /// Gets the TranslateBelvaraExplorerCommand.
        /// </summary>
        public ICommand TranslateBelvaraExplorerCommand => this._translateBelvaraExplorerCommand ?? (this._translateBelvaraExplorerCommand = new DelegateCommand(this.TranslateBelvaraExplorer));

        /// <summary>
        /// Gets the SaveAsActivityTemplateCommand.
        /// </summary>
        public ICommand SaveAsActivityTemplateCommand => this._saveAsActivityTemplateCommand ?? (this._saveAsActivityTemplateCommand = new DelegateCommand(this.SaveAsActivityTemplate, this.CanSaveAsActivityTemplate));

        /// <summary>
        /// Gets the GenerateReportCommand.
        /// </summary>
        public ICommand GenerateReportCommand => this._generateReportcommand ?? (this._generateReportcommand = new DelegateCommand(this.GenerateReport, this.CanGenerateReport));

        /// <summary>
        /// Gets the SaveAsJobTemplateCommand.
        /// </summary>
        public ICommand SaveAsJobTemplateCommand => this._saveAsJobTemplateCommand ?? (this._saveAsJobTemplateCommand = new DelegateCommand(this.SaveAsJobTemplate, this.CanSaveAsJobTemplate));

        /// <summary>
        /// The StartAvm.
        /// </summary>
        private void StartAvm()
        {
            try
            {
                // Start AVM.
                string avmExe = this._avmRegistryService.GetValue("ExeFilePath") as string;
                // A missing or blank registry value is turned into an exception so it is reported
                // by the same catch block as a failing Process.Start.
                if (string.IsNullOrWhiteSpace(avmExe))
                {
                    throw new InvalidOperationException("Cannot find the ExeFilePath of Application Version Manager in the registry.");
                }

                // The version manager is launched as a separate process, and this method does not
                // wait for it.
                Process.Start(new ProcessStartInfo(avmExe));
            }
            catch (Exception e)
            {
                this._messageBoxService.Show(e.Message, "Open Application Version Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The SyncAvm.
        /// </summary>
        private void SyncAvm()
        {
            try
            {
                // Only IOException is handled here, with a message that names the shared version
                // file; any other exception from Refresh leaves this method.
                this._belvaraApplicationService.Refresh();
            }
            catch (IOException)
            {
                this._messageBoxService.Show("Operation failed.\r\n\r\nFail to access GALDALOR_ApplicationVersions.xml", "Sync AVM", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // After a successful refresh, the quick start page, the properties tool and the
            // activities tool are each refreshed if open, using the first view of each type; views
            // that are not open are skipped.
            var quickStartPageVM = this._viewManager.GetDocuments().OfType<QuickStartPageViewModel>().FirstOrDefault();
            if (quickStartPageVM != null)
            {
                quickStartPageVM.Refresh();
            }

            var propertiesVM = this._viewManager.GetTools().OfType<ActivityPropertiesViewModel>().FirstOrDefault();
            if (propertiesVM != null)
            {
                propertiesVM.Refresh();
            }

            var activitiesVM = this._viewManager.GetTools().OfType<ActivitiesToolViewModel>().FirstOrDefault();
            if (activitiesVM != null)
            {
                activitiesVM.Refresh();
            }
        }

        /// <summary>
        /// The TranslateJnl.
        /// </summary>
        private void TranslateJnl()
        {
            // One view model is reused across all dialog rounds, so what the user entered survives
            // a failed import and reappears when the dialog opens again.
            var translateJnlViewModel = this._viewModelFactory.CreateViewModel<ImportJnlViewModel>();

            var done = false;
            // The loop reopens the dialog after each failed import and ends on success or on
            // cancel.
            while (!done)
            {
                // A new dialog is created for each round, with its buttons added afresh.
                IModalDialog dialog = this._modalDialogs.CreateModalDialog(translateJnlViewModel);

                dialog.SizeToContent = SizeToContent.Manual;
                // The OK label says whether the script goes into the active job or a new one. It
                // is enabled only when a non-blank translated script exists, and its action simply
                // returns true.
                dialog.AddOKButton(this._jobManager.CurrentJob == null ? "Import as new job" : "Import into active job", () => true, () => !string.IsNullOrWhiteSpace(translateJnlViewModel.TranslatedScript));
                dialog.AddCancelButton("Cancel");
                dialog.Title = "Translate JNL";

                bool? result = dialog.ShowDialog();
                if (result.GetValueOrDefault())
                {
                    try
                    {
                        // CurrentJob may be null here, which the button label above presents as
                        // importing as a new job.
                        this._importExportService.ImportJnl(translateJnlViewModel.TranslatedScript, this._jobManager.CurrentJob, translateJnlViewModel.SourceFile);
                        this.RefreshActivityPropertiesView();
                        done = true;
                    }
                    catch (Exception e)
                    {
                        // An error leaves done false, so the dialog is shown again after the
                        // message.
                        this._messageBoxService.Show(e.Message, "Translate Jnl", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Cancel or closing the dialog ends the loop without importing.
                    done = true;
                }
            }
        }

        /// <summary>
        /// The TranslateBelvaraExplorer.
        /// </summary>
        private void TranslateBelvaraExplorer()
        {
            var translateBelvaraExplorerJobFileViewModel = this._viewModelFactory.CreateViewModel<ImportBelvaraExplorerViewModel>();

            var done = false;
            while (!done)
            {
                IModalDialog dialog = this._modalDialogs.CreateModalDialog(translateBelvaraExplorerJobFileViewModel);

                dialog.SizeToContent = SizeToContent.Manual;
                // OK is enabled by a non-blank TranslatedScript, while the import below uses
                // ResultScripts, the source file and the keep-workspace-references choice.
                dialog.AddOKButton(this._jobManager.CurrentJob == null ? "Import as new job" : "Import into active job", () => true, () => !string.IsNullOrWhiteSpace(translateBelvaraExplorerJobFileViewModel.TranslatedScript));
                dialog.AddCancelButton("Cancel");
                dialog.Title = "Translate Belvara Explorer job file";

                bool? result = dialog.ShowDialog();
                if (result.GetValueOrDefault())
                {
                    try
                    {
                        // done becomes true only when ImportBelvaraExplorerJob returns true. A
                        // false result without an exception reopens the dialog with no message.
                        if (this._importExportService.ImportBelvaraExplorerJob(translateBelvaraExplorerJobFileViewModel.ResultScripts, this._jobManager.CurrentJob, translateBelvaraExplorerJobFileViewModel.SourceFile, translateBelvaraExplorerJobFileViewModel.KeepWorkspaceReferences))
                        {
                            this.RefreshActivityPropertiesView();
                            done = true;
                        }
                    }
                    catch (Exception e)
                    {
                        this._messageBoxService.Show(e.Message, "Translate Belvara Explorer job file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    done = true;
                }
            }
        }

        /// <summary>
        /// The CanSaveAsActivityTemplate.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanSaveAsActivityTemplate()
        {
            // Only leaf activities can be saved as templates.
            return this._jobManager.CurrentActivity is LeafActivity;
        }

        /// <summary>
        /// The SaveAsActivityTemplate.
        /// </summary>
        private void SaveAsActivityTemplate()
        {
            // The type test is repeated so that a non-leaf selection simply returns.
            var leafActivity = this._jobManager.CurrentActivity as LeafActivity;
            if (leafActivity == null)
            {
                return;
            }

            // The draft template uses the activity name, version "1.0", an empty description, the
            // activity's runtime type name as base type, the name plus "Activity" as new instance
            // name, and a creation script from the serialization service. It also takes the text
            // of the pre- and post-execute script files; a path whose file does not exist gives an
            // empty script.
            var saveAsTemplateViewModel =
                new SaveAsTemplateViewModel(new UserDefinedActivityTemplate(leafActivity.Name, "1.0", string.Empty, leafActivity.GetType().Name, leafActivity.Name + "Activity",
                    UserDefinedActivityTemplateHelper.GetCreationScript(this._serializationService, leafActivity),
                    File.Exists(leafActivity.PreExecuteScript) ? File.ReadAllText(leafActivity.PreExecuteScript) : string.Empty,
                    File.Exists(leafActivity.PostExecuteScript) ? File.ReadAllText(leafActivity.PostExecuteScript) : string.Empty));

            IModalDialog dialog = this._modalDialogs.CreateModalDialog(saveAsTemplateViewModel);
            dialog.Title = "Save As Template";
            dialog.Height = 600;
            dialog.Width = 760;
            // OK runs the view model's Validate as its action and is always enabled.
            dialog.AddOKButton("OK", saveAsTemplateViewModel.Validate, () => true);
            dialog.AddCancelButton("Cancel");
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                // The saved template is rebuilt from the possibly edited fields instead of reusing
                // the draft.
                var activityTemplate = new UserDefinedActivityTemplate(
                    saveAsTemplateViewModel.Name,
                    saveAsTemplateViewModel.Version,
                    saveAsTemplateViewModel.Description,
                    saveAsTemplateViewModel.BaseType,
                    saveAsTemplateViewModel.NewInstanceName,
                    saveAsTemplateViewModel.CreationScript,
                    saveAsTemplateViewModel.PreExecuteScript,
                    saveAsTemplateViewModel.PostExecuteScript);

                // The file is written first, and the added-template message is published only
                // afterwards; an exception from ExportToFile is not caught here.
                activityTemplate.ExportToFile(saveAsTemplateViewModel.FullPath);
                this._eventAggregator.Publish(new UserDefineActivityTemplateAddedMessage(activityTemplate));
            }
        }

        /// <summary>
        /// The GenerateReport.
        /// </summary>
        private void GenerateReport()
        {
            // Uses the Win32 SaveFileDialog directly, starting in the documents folder and
            // suggesting Report.docx.
            var saveFileDialog = new SaveFileDialog
            {
                Filter = "Word Document (*.docx) |*.docx",
                DefaultExt = "*.docx",
                FileName = "Report",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            };

            if (!saveFileDialog.ShowDialog().GetValueOrDefault())
            {
                return;
            }

            var generateReport = saveFileDialog.FileName;

            // Both the generator and a job manager are resolved from the service container at call
            // time, rather than using the injected _jobManager.
            var reportGenerator = ServiceContainer.Current.Resolve<IReportGenerator>();
            var jobManager = ServiceContainer.Current.Resolve<IJobManager>();

            try
            {
                // The report is built from the template path
                // Templates/BelvaraManagerReportTemplate.docx for the current job, which
                // CanGenerateReport requires.
                reportGenerator.Generate(generateReport, "Templates/BelvaraManagerReportTemplate.docx", jobManager.CurrentJob);
            }
            catch (Exception e)
            {
                this._messageBoxService.Show("Error occurs when generating report. " + "\r\n" + "\r\n" + "Details:" + "\r\n"
                                      + e.Message, "Generate Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The CanGenerateReport.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanGenerateReport()
        {
            return this._jobManager.CurrentJob != null;
        }

        /// <summary>
        /// The SaveAsJobTemplate.
        /// </summary>
        private void SaveAsJobTemplate()
        {
            var viewModel = this._viewModelFactory.CreateViewModel<SaveAsAnalysisTemplateViewModel>();
            // The name starts as the view model's suggestion; OK is enabled only while the name is
            // non-blank, and it runs Validate.
            viewModel.TemplateName = viewModel.SuggestTemplateName();

            IModalDialog dialog = this._modalDialogs.CreateModalDialog(viewModel);
            dialog.Title = "Save As Job Template";
            dialog.AddOKButton("OK", viewModel.Validate, () => !string.IsNullOrWhiteSpace(viewModel.TemplateName));
            dialog.AddCancelButton("Cancel");
            if (dialog.ShowDialog().GetValueOrDefault())
            {
                var templateName = viewModel.TemplateName;
                // The target is <name>.jt in the user-defined job templates folder; a template
                // named Fatigue becomes Fatigue.jt there. File.WriteAllLines replaces any file
                // already at that path.
                var filePath = Path.Combine(ServiceContainer.Current.Resolve<IApplicationPreferences>().UserDefinedJobTemplatesFolder, $"{templateName}.jt");
                var job = this._jobManager.CurrentJob;
                // The job's exported text is split on CRLF into rows and filtered through
                // ScriptManager.FilterJobProperties. Each row then goes through
                // StringHelper.Replace with the job's workspace, an empty string and a
                // case-insensitive comparison before being written.
                var content = job.GetExportedForAnalysisTemplate(job.GetService<ISerializationService>());
                var rows = new List<string>();
                rows.AddRange(content.Split(new[] { "\r\n" }, StringSplitOptions.None));
                rows = ScriptManager.FilterJobProperties(rows).ToList();
                rows = rows.Select(s => StringHelper.Replace(s, job.Workspace, string.Empty, StringComparison.OrdinalIgnoreCase)).ToList();
                File.WriteAllLines(filePath, rows);
            }
        }

        /// <summary>
        /// The CanSaveAsJobTemplate.
        /// </summary>
        /// <returns>The <see cref="bool"/>.</returns>
        private bool CanSaveAsJobTemplate()
        {
            return this._jobManager.CurrentJob != null;
        }

        /// <summary>
        /// Gets the DefaultViews.
        /// </summary>
        public IList<ViewItem> DefaultViews => this._defaultViews ?? (this._defaultViews = this._viewManager.GetDefaultViews().Select(x => new ViewItem(x.Uid, x.Title, x.Icon)).ToList());

        /// <summary>
        /// Defines the _defaultViews.
        /// </summary>
        private IList<ViewItem> _defaultViews;

        /// <summary>
        /// Defines the _resetLayoutCommand.
        /// </summary>
        private ICommand _resetLayoutCommand;

        /// <summary>
        /// Gets the ResetLayoutCommand.
        /// </summary>
        public ICommand ResetLayoutCommand => this._resetLayoutCommand ?? (this._resetLayoutCommand = new DelegateCommand(ResetLayout));

        /// <summary>
        /// Defines the _activateViewCommand.
        /// </summary>
        private ICommand _activateViewCommand;

        /// <summary>
        /// Gets the ActivateViewCommand.
        /// </summary>
        public ICommand ActivateViewCommand => this._activateViewCommand ?? (this._activateViewCommand = new DelegateCommand<string>(ActivateView));

        /// <summary>
        /// Defines the _closeDocumentCommand.
        /// </summary>
        private ICommand _closeDocumentCommand;

        /// <summary>
        /// Gets the CloseDocumentCommand.
        /// </summary>
        public ICommand CloseDocumentCommand => this._closeDocumentCommand ?? (this._closeDocumentCommand = new DelegateCommand(CloseDocument));

        /// <summary>
        /// The ResetLayout.
        /// </summary>
        public void ResetLayout()
        {
            // The layout is read from a resource embedded in this class's assembly and named after
            // the assembly: for an assembly named App, the name is App.Layouts.default_layout.xml.
            // GetManifestResourceStream returns null when no such resource exists, and
            // RestoreLayout then receives that null.
            var assembly = this.GetType().Assembly;
            string resourceName = assembly.GetName().Name + ".Layouts.default_layout.xml";
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                this._viewManager.RestoreLayout(stream);
            }
        }

        /// <summary>
        /// The ActivateView.
        /// </summary>
        /// <param name="uid">.The uid<see cref="string"/>.</param>
        private void ActivateView(string uid)
        {
            // The uid comes from the command parameter, for example one of the Uid values listed
            // in DefaultViews.
            _viewManager.ActivateView(uid);
        }

        private void CloseDocument()
        {
            // Only the active document is closed; when no document is active, nothing happens.
            var activeDocument = _viewManager.ActiveDocument;
            if (activeDocument != null) _viewManager.CloseDocument(activeDocument);
        }
    }
}

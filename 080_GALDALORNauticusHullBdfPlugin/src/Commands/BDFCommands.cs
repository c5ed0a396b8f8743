/*
 * Provides the WPF commands that create, re-import and edit finite-element analyses built from
 * imported model files, and opens their hatch-cover, loads and activity-monitor dialogs. The
 * constructor builds one DelegateCommand per action and registers class-wide routed bindings on
 * Window for three routed commands. Each routed can-execute handler answers only when the event
 * comes from a tree item whose browser node has a matching help topic. Creation and re-import
 * share one file pipeline: copy the input into the analysis folder, convert a .bdf (with an
 * optional .ses) to a FEM file through an external converter, then check the length unit. Services
 * are resolved from the service container on every call, and "the active analysis" always means
 * the workspace's current selection.
 */
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ModelCore;
using GALDALOR.Commons.Plugin.Commands;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Commands;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.Plugin.Service.Model.DataObjects;
using GALDALOR.Commons.Plugin.Storage.Interfaces;
using GALDALOR.Commons.PluginInterfaces.Enums;
using GALDALOR.Commons.PluginService;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using static GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Enums;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.UserControls;
using GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;
using GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.Belvara.Commons.ApplicationCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using GALDALOR.Nauticus.Hull.HullModel.BasisFunctions;
using AlsaVik.FEAModelGraphics;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Commands

{
    using Process = System.Diagnostics.Process;

    /// <summary>
    /// Exposes commands for view binding and implements INotifyPropertyChanged so bound views can
    /// observe its properties.
    /// </summary>
    public class BDFCommands : INotifyPropertyChanged

    {

        #region Fields

        /// <summary>
        /// Log category names; the hatch-cover and loads dialogs clear their category before each
        /// run, so the log shows only messages from the latest attempt.
        /// </summary>
        public const string MsgCat_HatchCovers = "FE Hatch covers";
        public const string MsgCat_Loads = "FE Loads";
        public const string MsgCat_Analysis = "FE Analysis";

        Dispatcher _dispatcher;

        #endregion

        #region Properties

        /// <summary>
        /// All command properties are set only by the constructor, and only when a workspace exists
        /// at construction time; otherwise they stay null.
        /// </summary>
        public DelegateCommand NewBDFCommand { get; private set; }

        public DelegateCommand ReimportBDFFileCommand { get; private set; }

        public DelegateCommand OpenBDFHatchCoversCommand { get; private set; }

        public DelegateCommand OpenBDFLoadsCommand { get; private set; }
        public DelegateCommand RunBDFActivityMonitorCommand { get; private set; }
        public DelegateCommand StartBDFAnalysisCommand { get; private set; }

        public DelegateCommand CancelBDFAnalysisCommand { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructing this object with a workspace registers the routed bindings, so the routed
        /// commands depend on at least one such construction.
        /// </summary>
        public BDFCommands(Dispatcher dispatcher)
        {
            this._dispatcher = dispatcher;

            // Without a workspace the constructor stops here, so no DelegateCommand is created and
            // no routed binding is registered for this instance.
            if (!HasValidWorkspace()) return;

            // Setup relays / commands

            #region NewBDFCommand setup

            // Command initialisation.
            NewBDFCommand = new DelegateCommand(NewBDF, CanNewBDF);

            // A class command binding on Window applies to every window, including dialogs. Each
            // construction that passes the workspace check registers another binding.
            CommandManager.RegisterClassCommandBinding(typeof(Window),
                new CommandBinding(GlobalCommands.NewBDFAnalysis, Command_NewBDFAnalysis,
                    Command_CanNewBDFAnalysis));
            #endregion

            #region ReimportBDFFileCommand setup


            // Command initialisation.
            ReimportBDFFileCommand = new DelegateCommand(ReimportBDFFile, CanReimportBDFFile);

            #endregion

            #region OpenBDFHatchCoversCommand setup

            // Command initialisation.
            OpenBDFHatchCoversCommand = new DelegateCommand(OpenBDFHatchCovers, CanOpenBDFHatchCovers);

            #endregion

            #region OpenBDFLoadsCommand
            // Command initialisation.
            OpenBDFLoadsCommand = new DelegateCommand(OpenBDFLoads, CanOpenBDFLoads);

            // The routed loads binding checks for the loading-conditions help topic and then calls
            // CanOpenBDFLoads, so the active analysis must also be fully defined.
            CommandManager.RegisterClassCommandBinding(typeof(Window),
                new CommandBinding(GlobalCommands.OpenBDFLoads, Command_OpenBDFLoads,
                    Command_CanOpenBDFLoads));

            #endregion

            #region RunBDFActivityMonitorCommand setup


            // Command initialisation.
            RunBDFActivityMonitorCommand = new DelegateCommand(RunBDFActivityMonitor, CanRunBDFActivityMonitor);

            // The activity-monitor routed binding uses the same loading-conditions help topic as
            // the loads binding.
            CommandManager.RegisterClassCommandBinding(typeof(Window),
                new CommandBinding(GlobalCommands.RunBDFActivityMonitor, Command_RunBDFActivityMonitor,
                    Command_CanRunBDFActivityMonitor));

            #endregion

            #region StartBDFAnalysisCommand setup


            // Command initialisation.
            StartBDFAnalysisCommand = new DelegateCommand(StartBDFAnalysis, CanStartBDFAnalysis);
            #endregion 

            #region CancelBDFAnalysisCommand setup

            // Command initialisation.
            CancelBDFAnalysisCommand = new DelegateCommand(CancelBDFAnalysis, CanCancelBDFAnalysis);
            #endregion 
        }

        #endregion

        #region Methods

        #region Get Services

        /// <summary>
        /// Resolved on each call rather than cached, so the result always reflects the service
        /// currently registered in the container.
        /// </summary>
        private IWorkspaceService GetWorkspaceService()
        {
            return ServiceContainer.Current.Resolve<IWorkspaceService>();
        }

        private PluginWorkspace GetWorkspace()
        {
            // The 'as' cast returns null both when there is no current workspace and when it is
            // not a PluginWorkspace.
            return GetWorkspaceService().CurrentWorkspace as PluginWorkspace;
        }

        /// <summary>
        /// Gates most Can* methods; true only when GetWorkspace returns a PluginWorkspace.
        /// </summary>
        private bool HasValidWorkspace()
        {
            // Get workspace
            var workspace = GetWorkspace();
            if (workspace == null) return false;

            return true;
        }

        /// <summary>
        /// Supplies ClientRoot, the root that analysis folders are built under in NewBDF.
        /// </summary>
        private IPluginStorageService GetStorageService()
        {
            return ServiceContainer.Current.Resolve<IPluginStorageService>();
        }

        private IEventAggregator GetEventAggregator()
        {
            return ServiceContainer.Current.Resolve<IEventAggregator>();
        }

        #endregion

        /// <summary>
        /// Routed-command entry point; it calls the same NewBDF used by NewBDFCommand, so both
        /// paths behave the same.
        /// </summary>
        private void Command_NewBDFAnalysis(object sender, ExecutedRoutedEventArgs e)
        {
            NewBDF();
        }
        /// <summary>
        /// Leaves the event untouched unless the source is a TreeViewItem bound to a BrowserNode
        /// whose help context starts with the calculation-parameters topic. Setting Handled stops
        /// routing, so no other binding is asked once this one answers.
        /// </summary>
        private void Command_CanNewBDFAnalysis(object sender, CanExecuteRoutedEventArgs e)
        {
            var searchedOnBDFAnalysisElement = e.OriginalSource as TreeViewItem;
            if (searchedOnBDFAnalysisElement != null)
                if (HasValidWorkspace())
                {
                    var bn = searchedOnBDFAnalysisElement.DataContext as BrowserNode;
                    // A null node, or a node without the topic, falls through as false through the
                    // null-coalescing operator.
                    if ((bn)?.HelpContextStartWith(BdfHelpTopics.CalculationParameters) ?? false)
                    {
                        e.CanExecute = true;
                        e.Handled = true;
                    }
                }
        }

        /// <summary>
        /// Creates a new analysis under the BDFAnalyses container from the dialog's choices,
        /// creates its folder, imports and converts the input file, and selects the result. All of
        /// this runs in one undo scope; any exception is logged, and the folder this call chose is
        /// removed.
        /// </summary>
        private void NewBDF()
        {
            // An activity the user selected starts as NotStarted; an unselected one is marked
            // NotAvailable so it cannot be run later.
            static BDFActivityStatus StatusFor(bool selected) => selected
                ? BDFActivityStatus.NotStarted
                : BDFActivityStatus.NotAvailable;

            var workspaceService = GetWorkspaceService();
            var workspace = GetWorkspace();
            var storageService = GetStorageService();
            var eventAggregator = GetEventAggregator();

            // Complete is reached only when no exception escapes the try. A cancelled dialog still
            // reaches it, so a container created before the dialog is kept.
            using (var undoScope = workspace.BeginUndoScope())
            {
                // Stays empty until a folder path is chosen, so the catch block deletes nothing if
                // the failure happens earlier.
                string absoluteBdfDir = string.Empty;

                try
                {
                    // Always make sure that the analysis has been placed it the container object, named BDFAnalyses.

                    // Find the container object.
                    BDFAnalyses analsisContainer = workspace.Children.OfType<BDFAnalyses>().FirstOrDefault();

                    // The container is created once per workspace and saved at once, before the
                    // dialog opens, so it exists even if the user then cancels.
                    if (analsisContainer == null)
                    {
                        // If the container object if not present then create one.

                        analsisContainer = workspaceService.CreateConcept<BDFAnalyses>(workspaceService.CurrentWorkspace);

                        workspace.Save(false);
                    }

                    var bdfAnalysisVm = new NewBDFAnalysisViewModel();
                    var dlg = new NewBDFAnalysisDialog(bdfAnalysisVm);
                    dlg.Owner = Application.Current.MainWindow;

                    var res = dlg.ShowDialog();
                    // ShowDialog returns bool?, so a null result or false (cancel or close) skips
                    // creation entirely.
                    if (res == true)
                    {
                        // Sets the busy cursor, since the copy and conversion below may take some
                        // time.
                        MouseCursor.SetBusyState();

                        // All good to go .. add to active part / create a new part

                        // Add a new part to the part root.
                        BDFAnalysis analysis = workspaceService.CreateConcept<BDFAnalysis>(analsisContainer, bdfAnalysisVm.BdfName);
                        analysis.Name = bdfAnalysisVm.BdfName;
                        analysis.Units = dlg.GetUnits();
                        ActivitiesSelectionViewModel activitiesSelection = bdfAnalysisVm.ActivitiesSelection;

                        analysis.AnalysisType = activitiesSelection.IsTensionCompressionAnalysis
                            ? AnalysisTypeEnum.TensionCompressionAnalysis
                            : AnalysisTypeEnum.LinearStructuralAnalysis;

                        analysis.ImportFileType = bdfAnalysisVm.ImportFileType;

                        // Writing the bulk data file counts as selected only when the dialog both
                        // allows it and has it ticked; the same value drives its Selected flag and
                        // its status.
                        var writeBdfSelected = activitiesSelection.CanWriteBdf && activitiesSelection.WriteBdfSelected;

                        // Holds four activities in a fixed order (local loads, the pre-processing
                        // run, write, analysis run). Each entry records its selection flag, a
                        // status from StatusFor and an empty message.
                        analysis.ActivityStatuses = new()
                        {
                            new BDFActivityItem.ActivityStatus(BDFActivityItem.ActivityEnum.ApplyLocalLoads,
                                activitiesSelection.ApplyLocalLoadsSelected,
                                StatusFor(activitiesSelection.ApplyLocalLoadsSelected), string.Empty),
                            new BDFActivityItem.ActivityStatus(BDFActivityItem.ActivityEnum.RunSYDEVO,
                                activitiesSelection.SydevoSelected, StatusFor(activitiesSelection.SydevoSelected), string.Empty),
                            new BDFActivityItem.ActivityStatus(BDFActivityItem.ActivityEnum.WriteBDF,
                                writeBdfSelected,
                                StatusFor(writeBdfSelected), string.Empty),
                            new BDFActivityItem.ActivityStatus(BDFActivityItem.ActivityEnum.RunSestra,
                                activitiesSelection.AnalysisSelected,
                                StatusFor(activitiesSelection.AnalysisSelected), string.Empty)
                        };

                        var prefBaseName = $"{analysis.ScriptableName}";

                        // Example: ClientRoot "C:\root", workspace "Ship", container "FE" gives
                        // "C:\root\Ship\FE", and the folder becomes
                        // "C:\root\Ship\FE\<ScriptableName>".
                        var prefBaseDir = Path.Combine(storageService.ClientRoot, workspace.RelativePath, analsisContainer.RelativePath);

                        absoluteBdfDir = Path.Combine(prefBaseDir, prefBaseName);

                        // The numeric suffix is appended directly with no separator. If "Hold"
                        // exists, the loop tries "Hold1", then "Hold2", and so on until a free
                        // name is found.
                        for (var i = 1; Directory.Exists(absoluteBdfDir); i++)
                            absoluteBdfDir = Path.Combine(prefBaseDir, prefBaseName + i);

                        Directory.CreateDirectory(absoluteBdfDir);

                        // Only the last path segment is stored, including any suffix, so the
                        // folder is always resolved relative to the container.
                        analysis.FolderName = Path.GetFileName(absoluteBdfDir);
                        // An input file is optional. Without one, the analysis is created with an
                        // empty folder and no conversion or unit check.
                        if (bdfAnalysisVm.InputFilePath!=null)
                        {
                            analysis.InputFileName = Path.GetFileName(bdfAnalysisVm.InputFilePath);
                            // GetInputFilePath depends on FolderName and InputFileName set just
                            // above, so those assignments must come first. An existing file is
                            // overwritten.
                            File.Copy(bdfAnalysisVm.InputFilePath, analysis.GetInputFilePath(), true);

                            // The case-insensitive suffix test matches "model.BDF" and
                            // "model.bdf". Only these files are converted; other input types are
                            // used as copied.
                            if (analysis.InputFileName.EndsWith("bdf",StringComparison.OrdinalIgnoreCase))
                            {
                                // The SES file is optional. When absent, SesFileName is not set
                                // here, and the converter adds the --ses option only for a
                                // non-empty path.
                                if (!string.IsNullOrEmpty(bdfAnalysisVm.SesFilePath))
                                {
                                    analysis.SesFileName = Path.GetFileName(bdfAnalysisVm.SesFilePath);
                                    File.Copy(bdfAnalysisVm.SesFilePath, analysis.GetSESFilePath(), true);

                                }

                                var femFilePath = analysis.GetFEMFilePath();
                                // Conversion throws on a hard failure, which sends control to the
                                // catch block and removes the new folder.
                                ConvertBdfSesToFem(analysis.GetInputFilePath(), analysis.GetSESFilePath(), femFilePath);
                            }

                            // Runs after conversion, so the backup is taken once the input and any
                            // generated FEM are in place.
                            analysis.EnsureBackup();

                            // The size check runs only when the imported file did not carry its
                            // own units, so the unit came from the dialog alone.
                            if (!bdfAnalysisVm.HasFileUnits)
                            {
                                WarnIfLengthUnitLikelyWrong(analysis);
                            }

                        }

                        // Set the the part as the active one.
                        analysis.SetObjectAsSelected();

                        // Tells listeners the workspace changed, so views such as the browser tree
                        // can refresh and show the new analysis.
                        eventAggregator.Publish(new WorkspaceChanged(WorkspaceChangeAction.Change, workspace));

                        Console.WriteLine("Part \"{0}\" added successfully.", analysis.Name);
                    }

                    undoScope.Complete();
                }
                catch (Exception exc)
                {
                    // Error message.
                    LogService.ErrorMessage(Constants.LogServiceFEManagerCategory, exc.Message, exc);

                    // Removes the whole chosen folder recursively. Any error here is swallowed so
                    // it cannot replace the original exception, which has already been logged and
                    // is not rethrown.
                    if (!string.IsNullOrEmpty(absoluteBdfDir))
                    {
                        try
                        {
                            Directory.Delete(absoluteBdfDir, true);
                        } catch(Exception) { }
                    }

                }
            }

        }
        private bool CanNewBDF()
        {
            return HasValidWorkspace();
        }

        /// <summary>
        /// Warns when the model's bounding-box size looks implausible for the chosen length unit.
        /// Only exact scale factors 1 (m) and 0.001 (mm) are recognised, and any other factor gives
        /// an empty name and never warns.
        /// </summary>
        private void WarnIfLengthUnitLikelyWrong(BDFAnalysis analysis)
        {

            string unitName;
            if (analysis.Units.Item1 == 1)
                unitName = "m";
            else if (analysis.Units.Item1 == 0.001)
                unitName = "mm";
            else
                unitName = "";

            try
            {
                // A load that fails or yields another provider type ends the check silently; an
                // exception is logged instead of being raised.
                var fem = analysis.LoadFEModelAndGetFEMDataProvider() as FEMDataProvider;
                if (fem == null)
                    return;

                var bbox = fem.GetBounds();
                // The size is the bounding-box diagonal, measured in the units the provider
                // reports.
                var modelSizeSI = bbox.MaxPoint.DistanceTo(bbox.MinPoint);

                // Example: with m and a diagonal of 25000, the warning shows ~2.5e+04. With mm and
                // a diagonal of 0.5, it shows 0.5 / 0.001 = ~500. Because && binds tighter than
                // ||, each unit has its own bound.
                if (unitName == "m" && modelSizeSI > 10000 || unitName == "mm" && modelSizeSI < 1)
                {
                    var nominalSizeInGivenUnits = modelSizeSI / analysis.Units.Item1;
                    MessageBox.Show($"Model size: ~{nominalSizeInGivenUnits:G3}. Unit given: {unitName}. Please double check that the units are correct and re-import if not.",
                        "Length unit may be wrong", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception e)
            {
                LogService.ErrorMessage(Constants.LogServiceFEManagerCategory, e.Message, e);
            }
           

        }

        /// <summary>
        /// Runs the external converter from bulk data (plus optional SES) to FEM and waits for it.
        /// Exit code 0 returns at once. Otherwise the outcome depends on the FEM file and the .txt
        /// log the converter writes beside the destination.
        /// </summary>
        private void ConvertBdfSesToFem(string bdfPath, string sesPath, string destinationPath)
        {
            // The converter is found through the application version searcher's default install; a
            // missing entry or a missing exe throws before any process starts.
            var converterPath = MELVENIX.ApplicationVersionManager.Core.AppVersionServiceLocator.Default.AppVersionSearcher.GetDefaultApplication("Belvara Converters")?.ExeFilePath;
            if (String.IsNullOrEmpty(converterPath) || !File.Exists(converterPath))
                throw new Exception("Belvara Converter could not be found");

            // Example arguments: -n -i "C:\a\m.bdf" --ses "C:\a\m.ses" -o "C:\a\m.fem". Without an
            // SES path, the --ses part is empty.
            var sesArg = string.IsNullOrEmpty(sesPath) ? string.Empty : "--ses \"" + sesPath + "\"";

            var proc = Process.Start(new ProcessStartInfo{FileName = converterPath,Arguments = $"-n -i \"{bdfPath}\" {sesArg} -o \"{destinationPath}\"",UseShellExecute = true});
            // Blocks the calling (UI) thread until the converter exits.
            proc.WaitForExit();
            if (proc.ExitCode == 0)
                return;

            // Example: a destination of "C:\a\m.fem" gives the log "C:\a\m.txt".
            var txtPath = Path.ChangeExtension(destinationPath, "txt");
            var txtExists = File.Exists(txtPath);
            var femExists = File.Exists(destinationPath);

            // A non-zero exit that still produced both the FEM file and the log counts as success
            // with warnings, so the method returns normally.
            if (femExists && txtExists)
            {
                var response = MessageBox.Show("Belvara Converters succeeded but with warnings. Show log file?","Belvara Converters", MessageBoxButton.YesNo, MessageBoxImage.Information);
                if (response == MessageBoxResult.Yes)
                    ShowTextFile(txtPath);
                return;
            }

            // Without a log, there is nothing to show, so the failure is raised directly.
            if (!txtExists)
                throw new Exception("Belvara Converter failed but was not able to write a log file.");


            // With a log but no FEM file, the conversion failed. After the prompt it always
            // throws, and the exception text carries the log path.
            if (!femExists)
            {
                var response = MessageBox.Show("Belvara Converter failed. Show log file?", "Conversion failed", MessageBoxButton.YesNoCancel, MessageBoxImage.Error);
                if (response == MessageBoxResult.Yes)
                    ShowTextFile(txtPath);
                throw new Exception("Belvara Converter failed. Log file written to "+txtPath);
            }



        }

        /// <summary>
        /// Passes the file to the Windows shell explorer, which opens it with the application
        /// associated with its extension.
        /// </summary>
        private void ShowTextFile(string filePath)
        {
            var processInfo = new ProcessStartInfo { FileName = "explorer", Arguments = "\"" + filePath + "\"" };
            new Process { StartInfo = processInfo }.Start();
        }

        /// <summary>
        /// Collects the names given to ga_group_create("name") calls in an SES file, matched
        /// case-insensitively and allowing whitespace inside the parentheses. Example: two calls
        /// creating "DECK" and one creating "SIDE" give ["DECK", "SIDE"], because Distinct keeps
        /// first-occurrence order.
        /// </summary>
        private List<string> ReadSesFileAndGetGroups(string sesFilePath)
        {
            var content = File.ReadAllText(sesFilePath);
            var pattern = @"ga_group_create\(\s*""(?<name>[^""]+)""\s*\)";
            var regex = new Regex(pattern, RegexOptions.IgnoreCase);
            return regex.Matches(content).Cast<Match>().Select(m => m.Groups["name"].Value).Distinct().ToList();
        }



        /// <summary>
        /// Replaces the active analysis's model file with a newly chosen one. It deletes old
        /// model-related files, copies and converts the new file, and reloads the analysis with the
        /// dialog's units and types. It then clears element-set references that no longer exist.
        /// Any exception is logged and not rethrown.
        /// </summary>
        private void ReimportBDFFile()
        {
            var workspace = GetWorkspace();
            var eventAggregator = GetEventAggregator();

            try
            {
                var analysis = GetActiveBDFAnalysis();

                if (analysis == null)
                    return;

                // The dialog is prefilled from the analysis and its name field is made read-only,
                // so re-import cannot rename the analysis.
                var bdfAnalysisVm = new NewBDFAnalysisViewModel { BdfName = analysis.Name, ExcludedName = analysis.Name };
                bdfAnalysisVm.ImportFileType = analysis.ImportFileType;
                bdfAnalysisVm.ActivitiesSelection.IsTensionCompressionAnalysis = analysis.AnalysisType == AnalysisTypeEnum.TensionCompressionAnalysis;
                var dlg = new NewBDFAnalysisDialog(bdfAnalysisVm);
                dlg.Owner = Application.Current.MainWindow;
                dlg.ModelName.IsReadOnly = true;
                dlg.SetUnits(analysis.Units);
 
                var res = dlg.ShowDialog();

                if (res == true)
                {
                    MouseCursor.SetBusyState();

                    var newFemFilePath = Path.Combine(analysis.GetFolderPath(), Path.GetFileName(bdfAnalysisVm.InputFilePath));
                    // Stops when the chosen file is the one already in the analysis folder; the
                    // deletion step below would otherwise remove the file being imported.
                    if (String.Equals(Path.GetFullPath(bdfAnalysisVm.InputFilePath),
                        Path.GetFullPath(newFemFilePath), StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.Show("The selected file is already the file used by this FE analysis.",
                            "Cannot re-import same file", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }

                    // Paths are upper-cased and tested with EndsWith, so "C:\F\model.fem" matches
                    // "FEM". Any name ending in these letters, even without a dot, is also
                    // deleted.
                    var fileEndingsToRemove = new[] { "FEM", "BDF", "SES", "SIN", "VTFX", "BAK" };

                    var filesToDelete = (from f in Directory.EnumerateFiles(analysis.GetFolderPath())
                                         select f.ToUpper()
                                            into f
                                         where fileEndingsToRemove.Any(f.EndsWith)
                                         select f).ToArray();


                    // Files that fail with IOException are collected and retried after the reload.
                    // Other exceptions, such as access denied, go to the outer catch and end the
                    // re-import.
                    List<string> locked = new List<string>();
                    foreach (var file in filesToDelete)
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch (IOException)
                        {
                            locked.Add(file);
                        }
                    }

                    // The copy overwrites a same-named file, including a locked one left from the
                    // loop above; a failure here goes to the outer catch.
                    analysis.InputFileName = Path.GetFileName(bdfAnalysisVm.InputFilePath);
                    File.Copy(bdfAnalysisVm.InputFilePath, analysis.GetInputFilePath(), true);

                    if (analysis.InputFileName.EndsWith("bdf",StringComparison.OrdinalIgnoreCase))
                    {
                        if (!string.IsNullOrEmpty(bdfAnalysisVm.SesFilePath))
                        {
                            analysis.SesFileName = Path.GetFileName(bdfAnalysisVm.SesFilePath);
                            File.Copy(bdfAnalysisVm.SesFilePath, analysis.GetSESFilePath(), true);
                        } else
                        {
                            // Clearing the SES name keeps a previous SES file from being
                            // referenced when the new import has none.
                            analysis.SesFileName = null;
                        }

                        ConvertBdfSesToFem(analysis.GetInputFilePath(), analysis.GetSESFilePath(),
                            analysis.GetFEMFilePath());
                    }

                    // The previous element-set names are captured before ReloadFile so they can be
                    // checked against the sets in the new model. ToList snapshots the mappings.
                    var prevBmef = analysis.SetForBendingMomentEfficientMembers;
                    var prevSfef = analysis.SetForShearForceEfficientMembers;
                    var prevEloes = analysis.ExternalLoadOuterShellElementSet;
                    var prevElde = analysis.ExternalLoadDeckElementSet;
                    var prevMappings = analysis.CompartmentIdsToElementSet.ToList();


                    // FullImportWorkflow is done (solely) in ReloadFile
                    analysis.Units = dlg.GetUnits();
                    analysis.ImportFileType = bdfAnalysisVm.ImportFileType;
                    analysis.AnalysisType = bdfAnalysisVm.ActivitiesSelection.IsTensionCompressionAnalysis
                        ? AnalysisTypeEnum.TensionCompressionAnalysis
                        : AnalysisTypeEnum.LinearStructuralAnalysis;
                    // Units, import type and analysis type must be set before this call so the
                    // reload uses the new values.
                    analysis.ReloadFile(true);

                    if (!bdfAnalysisVm.HasFileUnits)
                    {
                        WarnIfLengthUnitLikelyWrong(analysis);
                    }

                    ClearMissingElementSets(analysis, prevBmef, prevSfef, prevEloes, prevElde, prevMappings);

                    // Holds the new input's base name. Locked old files with that same base name
                    // are kept, because the new import now uses that name; others are deleted.
                    // Example: with new input "hull.bdf", a locked "OLD.BAK" is deleted and a
                    // locked "HULL.FEM" is kept.
                    var prevName = Path.GetFileNameWithoutExtension(analysis.InputFileName);
                    // delete files that were locked after new file is named properly.
                    foreach (var file in locked)
                    {
                        if (!prevName.Equals(Path.GetFileNameWithoutExtension(file), StringComparison.InvariantCultureIgnoreCase))
                            File.Delete(file);
                    }

                    eventAggregator.Publish(new WorkspaceChanged(WorkspaceChangeAction.Change, workspace));
                }

            }
            catch (Exception exc)
            {
                LogService.ErrorMessage(Constants.LogServiceFEManagerCategory, exc.Message, exc);
            }
        }


        /// <summary>
        /// Enabled only while the workspace selection is a BDFAnalysis.
        /// </summary>
        private bool CanReimportBDFFile()
        {

            var analysis = GetActiveBDFAnalysis();            
            
            return (analysis != null);
        }

        /// <summary>
        /// Clears every previous element-set reference whose name is not a set in the reloaded
        /// model, and reports the cleared ones in one message. If the model cannot be loaded, the
        /// available list is empty, so every non-empty reference is cleared.
        /// </summary>
        private void ClearMissingElementSets(BDFAnalysis analysis,
            string prevBmef, string prevSfef,
            string prevEloes, string prevElde,
            List<(int compId, string setName)> prevMappings)
        {
            var fem = analysis.LoadFEModelAndGetFEMDataProvider();
            var available = fem?.ElementSetNames ?? new List<string>();
            var cleared = new List<string>();

            // List.Contains is case-sensitive, so a set renamed only in letter case counts as
            // missing. Example: "HULL_BM" against ["hull_bm"] is cleared.
            if (!string.IsNullOrEmpty(prevBmef) && !available.Contains(prevBmef))
            {
                analysis.SetForBendingMomentEfficientMembers = string.Empty;
                cleared.Add("  Set for bending moment efficient members: '" + prevBmef + "'");
            }
            if (!string.IsNullOrEmpty(prevSfef) && !available.Contains(prevSfef))
            {
                analysis.SetForShearForceEfficientMembers = string.Empty;
                cleared.Add("  Set for shear force efficient members: '" + prevSfef + "'");
            }
            if (!string.IsNullOrEmpty(prevEloes) && !available.Contains(prevEloes))
            {
                analysis.ExternalLoadOuterShellElementSet = string.Empty;
                cleared.Add("  External load outer shell set: '" + prevEloes + "'");
            }
            if (!string.IsNullOrEmpty(prevElde) && !available.Contains(prevElde))
            {
                analysis.ExternalLoadDeckElementSet = string.Empty;
                cleared.Add("  External load deck set: '" + prevElde + "'");
            }
            // A compartment mapping is cleared by mapping its id to an empty set name rather than
            // removing the entry.
            foreach (var (compId, setName) in prevMappings)
            {
                if (!string.IsNullOrEmpty(setName) && !available.Contains(setName))
                {
                    analysis.MapElementSetToCompartmentId(compId, string.Empty);
                    cleared.Add($"  Compartment {compId} → {setName}");
                }
            }

            // The message appears only when something was cleared, with one line per cleared
            // reference.
            if (cleared.Count > 0)
            {
                var msg = string.Join(Environment.NewLine, cleared);
                MessageBox.Show(
                    "The following element sets are not present in the new FEM model and have been cleared:" +
                    Environment.NewLine + Environment.NewLine + msg,
                    "Element sets cleared", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// True when the current ship data describes a container carrier, or dry-cargo notation
        /// together with a long centre cargo hold. &amp;&amp; binds tighter than ||. No ship data
        /// gives false.
        /// </summary>
        public bool ShowHatchCovers
        {
            get
            {
                var shipdata = ShipData.Plugin.Model.ShipData.CurrentInstance();
                if (shipdata != null)
                {
                    if (shipdata.ApplicableRules.IsContainerCarrier
                        || shipdata.ApplicableRules.DryCargo == ShipData.Plugin.Model.Enums.DryCargoNotation.Notation
                        && shipdata.ApplicableRules.IsLongCentreCargoHold)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Opens the modal hatch-cover dialog for the active analysis. Accepted edits are written
        /// back to the compartment-and-loads data through the dialog. Errors are logged under the
        /// hatch-cover category, and a dialog still visible is closed.
        /// </summary>
        private void OpenBDFHatchCovers()
        {
            BdfHatchCovers? dialog = null;
            try

            {
                LogService.ClearMessageCategory(MsgCat_HatchCovers);

                var workspace = PluginWorkspace.CurrentInstance();
                var cal = CompAndLoads.CurrentInstance();

                // When ship data and libraries are shared, editing needs the compartment-and-loads
                // object checked out to the current user; otherwise only an info message is
                // logged.
                if (workspace.UseSharedShipDataAndLibraries && !workspace.IsCheckedOutToCurrentUser(cal))
                {
                    LogService.InfoMessage(MsgCat_HatchCovers,"Compartment and loads are shared with other users and currently not editable. To modify loading conditions please unlock shared files.");
                    return;
                }

                MouseCursor.SetBusyState();


                var analysis = GetActiveBDFAnalysis();

                if (analysis == null)
                    return;

                var win = Application.Current.MainWindow;
                // The dialog is sized from the main window, falling back to its set size before
                // layout gives ActualWidth 0. Example: a 1600×1000 window gives 1520×750.
                dialog = new BdfHatchCovers
                {
                    SizeToContent = SizeToContent.Manual,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    Width = 0.95 * ((win.ActualWidth > 0) ? win.ActualWidth : win.Width),
                    Height = 0.75 * ((win.ActualHeight > 0) ? win.ActualHeight : win.Height),
                    Owner = win,
                    Title = "FE Hatch covers - " + analysis?.Name,
                    Analysis = analysis
                };

                var result = dialog.ShowDialog();
                 
                // Write-back happens only on an OK result; a cancelled dialog changes nothing
                // through this path.
                if (result == true)
                {
                    dialog.UpdateOriginalCsisCompAndLoads();
                }
            }
            catch (Exception exc)
            {
                // Error message.
                LogService.ErrorMessage(MsgCat_HatchCovers, exc, true);
                if ((dialog != null) && dialog.IsVisible)
                {
                    dialog.Close();
                }
            }
        }

        /// <summary>
        /// Always enabled; the handler itself returns early when nothing suitable is selected.
        /// </summary>
        private bool CanOpenBDFHatchCovers()
        {
            return true;
        }

        private void Command_OpenBDFLoads(object sender, ExecutedRoutedEventArgs e)
        {
            OpenBDFLoads();
        }
        private void Command_CanOpenBDFLoads(object sender, CanExecuteRoutedEventArgs e)
        {
            var searchedOnBDFAnalysisElement = e.OriginalSource as TreeViewItem;
            if (searchedOnBDFAnalysisElement != null)
                if (HasValidWorkspace())
                {
                    var bn = searchedOnBDFAnalysisElement.DataContext as BrowserNode;
                    if ((bn)?.HelpContextStartWith(BdfHelpTopics.LoadingConditions) ?? false)
                    {
                        e.CanExecute = CanOpenBDFLoads();
                        e.Handled = true;
                    }
                }
        }


        /// <summary>
        /// Same flow as the hatch-cover dialog, using the loads category and window. On OK it also
        /// regenerates the derived input files for the analysis.
        /// </summary>
        private void OpenBDFLoads()
        {
            BdfLoadingConditionsWindow dialog = null;
            try
            {
                LogService.ClearMessageCategory(MsgCat_Loads);

                var workspace = PluginWorkspace.CurrentInstance();
                var cal = CompAndLoads.CurrentInstance();

                if (workspace.UseSharedShipDataAndLibraries && !workspace.IsCheckedOutToCurrentUser(cal))
                {
                    LogService.InfoMessage(MsgCat_Loads, "Compartment and loads are shared with other users and currently not editable. To modify loading conditions please unlock shared files.");
                    return;
                }


                MouseCursor.SetBusyState();

                var analysis = GetActiveBDFAnalysis();

                if (analysis == null)
                    return;

                var win = Application.Current.MainWindow;
                dialog = new BdfLoadingConditionsWindow
                {
                    SizeToContent = SizeToContent.Manual,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    Width = 0.95 * ((win.ActualWidth > 0) ? win.ActualWidth : win.Width),
                    Height = 0.75 * ((win.ActualHeight > 0) ? win.ActualHeight : win.Height),
                    Owner = win,
                    Title = "FE Loads - " + analysis?.Name,
                    Analysis = analysis
                };

                var result = dialog.ShowDialog();
                 
                if (result == true)
                {
                    // After the loads are accepted, the SYDEVO input files and ruleloads.xml are
                    // written again so that they reflect the updated loading conditions.
                    dialog.UpdateOriginalCsisCompAndLoads();

                    // Write-back to the compartment data comes first, so the helper writes files
                    // from the accepted loading conditions.
                    var sydevoHelper = new SYDEVOHelper(analysis);
                    sydevoHelper.WriteSydevoFiles();

                    var ndir = SYDEVOHelper.GetSydevoDirectoryPath(analysis);
                    sydevoHelper.WriteRuleLoadsXml(Path.Combine(ndir, "ruleloads.xml"), true);
                }
            }
            catch (Exception exc)
            {
                // Error message.
                LogService.ErrorMessage(MsgCat_Loads, exc, true);
                if ((dialog != null) && dialog.IsVisible)
                {
                    dialog.Close();
                }
            }
        }

        /// <summary>
        /// Enabled only when an analysis is selected and it has all four position and extent texts,
        /// a name and a non-empty id.
        /// </summary>
        private bool CanOpenBDFLoads()
        {
            var dfa = GetActiveBDFAnalysis();
            if (dfa != null
                && !string.IsNullOrEmpty(dfa.AftTargetBHDPositionTxt)
                && !string.IsNullOrEmpty(dfa.FwdTargetBHDPositionTxt)
                && !string.IsNullOrEmpty(dfa.AftModelExtentTxt)
                && !string.IsNullOrEmpty(dfa.FwdModelExtentTxt)
                && !string.IsNullOrEmpty(dfa.Name)
                && dfa.Id != Guid.Empty)
                return true;

            return false;
        }
        private void Command_RunBDFActivityMonitor(object sender, ExecutedRoutedEventArgs e)
        {
            RunBDFActivityMonitor();
        }
        /// <summary>
        /// Unlike the loads handler, this sets CanExecute to true without checking that an analysis
        /// is selected.
        /// </summary>
        private void Command_CanRunBDFActivityMonitor(object sender, CanExecuteRoutedEventArgs e)
        {
            var searchedOnBDFAnalysisElement = e.OriginalSource as TreeViewItem;
            if (searchedOnBDFAnalysisElement != null)
                if (HasValidWorkspace())
                {
                    var bn = searchedOnBDFAnalysisElement.DataContext as BrowserNode;
                    if ((bn)?.HelpContextStartWith(BdfHelpTopics.LoadingConditions) ?? false)
                    {
                        e.CanExecute = true;
                        e.Handled = true;
                    }
                }
        }
        /// <summary>
        /// Shows the activity monitor modally for the selected analysis. The workspace, storage
        /// service and event aggregator are resolved here but not used further. Errors are logged
        /// under the analysis category.
        /// </summary>
        private void RunBDFActivityMonitor()
        {
            var workspaceService = GetWorkspaceService();
            var workspace = GetWorkspace();
            var storageService = GetStorageService();
            var eventAggregator = GetEventAggregator();

            try
            {
                var analysis = GetActiveBDFAnalysis();


                // Create a dialog him.
                var dlg = new BdfActivityMonitor(new BdfActivityMonitorViewModel(analysis), analysis);
                dlg.Owner = Application.Current.MainWindow;
                dlg.ShowDialog();
            }
            catch (Exception exc)
            {
                // Error message.
                LogService.ErrorMessage(MsgCat_Analysis, exc.Message, exc);
            }
        }
        /// <summary>
        /// Enabled only while a BDFAnalysis is selected.
        /// </summary>
        private bool CanRunBDFActivityMonitor()
        {

            if (GetActiveBDFAnalysis() != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The analysis is the workspace's current selection. It returns null when there is no
        /// workspace or the selection is another kind of object, and every Can* method that calls
        /// it follows the selection.
        /// </summary>
        private BDFAnalysis? GetActiveBDFAnalysis()
        {
            var ws = GetWorkspace();
            if (ws == null)
                return null;
            if (ws.SelectionContext.Selected is BDFAnalysis)
                return ws.SelectionContext.Selected as BDFAnalysis;

            return null;
        }

        private void Command_StartBDFAnalysis(object sender, ExecutedRoutedEventArgs e)
        {
            StartBDFAnalysis();
        }
        /// <summary>
        /// Answers for tree items under the analysis-parent help topic.
        /// </summary>
        private void Command_CanStartBDFAnalysis(object sender, CanExecuteRoutedEventArgs e)
        {
            var searchedOnBDFAnalysisElement = e.OriginalSource as TreeViewItem;
            if (searchedOnBDFAnalysisElement != null)
                if (HasValidWorkspace())
                {
                    var bn = searchedOnBDFAnalysisElement.DataContext as BrowserNode;
                    if ((bn)?.HelpContextStartWith(BdfHelpTopics.BdfParent) ?? false)
                    {
                        e.CanExecute = true;
                        e.Handled = true;
                    }
                }
        }

        private void StartBDFAnalysis()
        {
        }
        /// <summary>
        /// Depends only on a workspace being present, not on an analysis being selected.
        /// </summary>
        private bool CanStartBDFAnalysis()
        {
            return HasValidWorkspace();
        }

        private void Command_CancelBDFAnalysis(object sender, ExecutedRoutedEventArgs e)
        {
            CancelBDFAnalysis();
        }
        /// <summary>
        /// Uses the same analysis-parent help topic as the start handler.
        /// </summary>
        private void Command_CanCancelBDFAnalysis(object sender, CanExecuteRoutedEventArgs e)
        {
            var searchedOnBDFAnalysisElement = e.OriginalSource as TreeViewItem;
            if (searchedOnBDFAnalysisElement != null)
                if (HasValidWorkspace())
                {
                    var bn = searchedOnBDFAnalysisElement.DataContext as BrowserNode;
                    if ((bn)?.HelpContextStartWith(BdfHelpTopics.BdfParent) ?? false)
                    {
                        e.CanExecute = true;
                        e.Handled = true;
                    }
                }
        }

        private void CancelBDFAnalysis()
        {
        }
        /// <summary>
        /// Like start, it is enabled whenever a workspace exists.
        /// </summary>
        private bool CanCancelBDFAnalysis()
        {
            return HasValidWorkspace();
        }

        #endregion

        #region Property changed delegate

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the caller's name, so a call from a property "Foo" raises the
        /// event for "Foo". Nothing is raised while no handler is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion



    }
}

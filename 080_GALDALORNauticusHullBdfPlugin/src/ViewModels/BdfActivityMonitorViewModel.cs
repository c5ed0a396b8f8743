/*
 * Runs an ordered pipeline of FE analysis steps on a BDFAnalysis: applying local loads, hull
 * girder load adjustment, writing a bdf, and a Sestra analysis. The constructor builds the
 * activity list and restores each item's saved state from the analysis, and ReconfigureActivities
 * changes which items can run and which Sestra variant is used. StartAsync runs the runnable items
 * one at a time on background tasks, reporting overall progress and a per-item duration. After
 * each run the statuses are written back to the analysis and the file is reloaded. Cancel signals
 * the running pass and waits on a semaphore that StartAsync releases only when its cleanup has
 * finished.
 */
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using static GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Enums;
using static GALDALOR.Nauticus.Hull.BdfPlugin.Model.BDFActivityItem;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels
{
    using Enums = GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Enums;

    public class BdfActivityMonitorViewModel : INotifyPropertyChanged
    {
        private bool _isRunning;
        /// <summary>
        /// True while StartAsync is performing a full Reset before a run, so that a second Start in
        /// that window returns immediately.
        /// </summary>
        private bool _isResetting;
        private double _progress;
        /// <summary>
        /// Created fresh for each run and disposed and nulled in StartAsync's finally block, so it
        /// is non-null only while a run is active.
        /// </summary>
        private CancellationTokenSource _cts;
        public ObservableCollection<Model.BDFActivityItem> Activities { get; }

        private Model.BDFAnalysis _bdfAnalysis;
        /// <summary>
        /// Derived from IsRunning, so the IsRunning setter raises a change for this property as
        /// well.
        /// </summary>
        public string StartButtonLabel => IsRunning ? "Abort" : "Start";
        /// <summary>
        /// Created with a count of 0 for each run and released once in StartAsync's finally block,
        /// which lets Cancel wait until that cleanup has completed.
        /// </summary>
        private SemaphoreSlim _semaphore;
        public bool IsRunning
        {
            get { return _isRunning; }
            private set
            {
                _isRunning = value;
                OnPropertyChanged("IsRunning");
                OnPropertyChanged("StartButtonLabel");
            }
        }

        public double Progress
        {
            get { return _progress; }
            set
            {
                _progress = value;
                OnPropertyChanged("Progress");
            }
        }
        public bool RunCalcInParallel
        {
            // Reports true when no analysis is attached; the setter below does nothing in that
            // case.
            get => _bdfAnalysis?.RunCalcInParallel ?? true;
            set { if (_bdfAnalysis != null) _bdfAnalysis.RunCalcInParallel = value; }
        }
        /// <summary>
        /// Every BDFActivityStatus value, for the view to bind to.
        /// </summary>
        public Array StatusValues => Enum.GetValues(typeof(Enums.BDFActivityStatus));

        public BdfActivityMonitorViewModel(Model.BDFAnalysis bdfAnalysis)
        {
            _bdfAnalysis = bdfAnalysis;
            RunCalcInParallel = true;
            OnPropertyChanged();
            var iconDict = new ResourceDictionary
            {
                Source = new Uri("pack://application:,,,/GALDALOR.Nauticus.Commons.PresentationCore;component/UserControls/ImageDictionary.xaml", UriKind.Absolute)
            };
            // Each helper is created once and bound to the same analysis, and its methods become
            // the Callback delegates of the items below.
            var sydevoHelper = new SYDEVOHelper(_bdfAnalysis);
            var sestraHelper = new SestraHelper(_bdfAnalysis);
            var bdfUpdater = new BdfUpdater(_bdfAnalysis);
            Activities = new ObservableCollection<Model.BDFActivityItem>
            {
                new Model.BDFActivityItem(ActivityEnum.ApplyLocalLoads)
                {
                    Title = "1  - Apply local loads",
                    IsSelected = true,
                    RedoRequiresReset = true,
                    Callback = _bdfAnalysis.CalculateAndWritePressuresToBDF,
                    Validation = ValidateLocalLoadsMappings,
                    ImagePath = iconDict["NH_SurfacePlane32"] as System.Windows.Media.ImageSource,
                    ToolTip = "Calculate internal and external loads and apply those to the FE model"
                },
                new Model.BDFActivityItem(ActivityEnum.RunSYDEVO)
                {
                    Title = "2  - Hull girder load adjuster",
                    IsSelected = true,
                    RedoRequiresReset = true,
                    Callback = (IProgress<double> progress, CancellationToken token) => sydevoHelper.RunSydevo(progress, token, true, true),
                    ImagePath = iconDict["LineSeries32"] as System.Windows.Media.ImageSource,
                    ToolTip = "Adjust hull girder loads to specified targets and apply adjustment loads to the FE model"
                },
                new Model.BDFActivityItem(ActivityEnum.WriteBDF)
                {
                    Title = "3  - Write *.bdf",
                    IsSelected = false,
                    CanSelect = CanWriteBdfFromInputFile(),
                    ImagePath = iconDict["Analyses16"] as System.Windows.Media.ImageSource,
                    ToolTip = CanWriteBdfFromInputFile()
                        ? "Based on the original bdf without any loads, write a bdf with local loads and hull girder adjustment loads"
                        : "Can not export BDF if the originally imported model is not a BDF",
                    Callback = bdfUpdater.UpdateBdfWithLoadsFromFem
                },
            };
            // Only one RunSestra item exists, and its title and callback depend on the analysis
            // type. ReconfigureActivities later swaps the same fields in place.
            if (_bdfAnalysis.AnalysisType != AnalysisTypeEnum.TensionCompressionAnalysis)
            {
                Activities.Add(new Model.BDFActivityItem(ActivityEnum.RunSestra)
                {
                    Title = "4a - Sestra Linear Structural Analysis, Static",
                    IsSelected = true,
                    Callback = sestraHelper.RunSestra,
                    ImagePath = iconDict["NH_FEAnalysis32"] as System.Windows.Media.ImageSource,
                    ToolTip = "Run analysis using Sestra"
                });
            }
            else
            {
                Activities.Add(new Model.BDFActivityItem(ActivityEnum.RunSestra)
                {
                    Title = "4b - Sestra Tension/Compression Analysis",
                    IsSelected = true,
                    Callback = sestraHelper.RunTensionCompressionAnalysis,
                    ImagePath = iconDict["NH_FEAnalysis32"] as System.Windows.Media.ImageSource,
                    ToolTip = "Run tension/compression-only nonlinear structural analysis using Sestra"
                });
            }

            // Saved entries are matched to items by Activity, and entries with no matching item
            // are ignored. A NotAvailable entry only disables the item. Any other entry restores
            // selection, status and duration, and a later duplicate overwrites an earlier one.
            foreach (var saved in _bdfAnalysis.ActivityStatuses)
            {
                var item = Activities.FirstOrDefault(a => a.Activity == saved.Activity);
                if (item == null) continue;
                if (saved.Status == BDFActivityStatus.NotAvailable)
                {
                    item.CanSelect = false;
                }
                else
                {
                    item.IsSelected = saved.IsSelected;
                    item.Status = saved.Status;
                    item.Duration = saved.Duration;
                }
            }
        }

        /// <summary>
        /// Applies the user's choices from the configuration step, updates the analysis type, and
        /// persists the resulting item states.
        /// </summary>
        internal void ReconfigureActivities(
            bool applyLocalLoadsSelected, bool sydevoSelected, bool writeBdfSelected,
            bool analysisSelected, bool tensionCompression)
        {
            // A RedoRequiresReset item that has already succeeded stays selectable even if the
            // caller passes false. A selectable item that has not succeeded is also ticked.
            // Passing false clears CanSelect but leaves IsSelected untouched, which is enough to
            // keep the item out of StartAsync's run.
            void Apply(ActivityEnum activity, bool selected)
            {
                var item = Activities.FirstOrDefault(a => a.Activity == activity);
                if (item == null) return;

                if (item.RedoRequiresReset && item.Status == BDFActivityStatus.Success)
                    selected = true;

                item.CanSelect = selected;
                if (selected && item.Status != BDFActivityStatus.Success)
                    item.IsSelected = true;
            }
            var analysisType = tensionCompression
                ? AnalysisTypeEnum.TensionCompressionAnalysis
                : AnalysisTypeEnum.LinearStructuralAnalysis;
            // Captured before the assignment, so a change of type resets the Sestra item below.
            // For example, switching from linear to tension/compression discards an earlier
            // Success.
            bool analysisTypeChanged = _bdfAnalysis.AnalysisType != analysisType;
            _bdfAnalysis.AnalysisType = analysisType;

            Apply(ActivityEnum.ApplyLocalLoads,  applyLocalLoadsSelected);
            Apply(ActivityEnum.RunSYDEVO,          sydevoSelected);
            Apply(ActivityEnum.WriteBDF,         writeBdfSelected);
            Apply(ActivityEnum.RunSestra,        analysisSelected);

            var sestraItem = Activities.FirstOrDefault(a => a.Activity == ActivityEnum.RunSestra);
            if (sestraItem != null)
            {
                if (analysisTypeChanged)
                {
                    sestraItem.Reset();
                    sestraItem.IsSelected = analysisSelected;
                }
                // A new helper for the same analysis supplies the callback that matches the chosen
                // type.
                var sestraHelper = new SestraHelper(_bdfAnalysis);
                if (tensionCompression)
                {
                    sestraItem.Title    = "4b - Sestra Tension/Compression Analysis";
                    sestraItem.Callback = sestraHelper.RunTensionCompressionAnalysis;
                    sestraItem.ToolTip  = "Run tension/compression-only nonlinear structural analysis using Sestra. Results are imported back into Nauticus Hull.";
                }
                else
                {
                    sestraItem.Title    = "4a - Sestra Linear Structural Analysis, Static";
                    sestraItem.Callback = sestraHelper.RunSestra;
                    sestraItem.ToolTip  = "Run analysis using Sestra. Results are imported back into Nauticus Hull.";
                }
            }
            PersistStatuses();
        }

        /// <summary>
        /// Snapshots every item into the analysis's ActivityStatuses, which is the same list the
        /// constructor reads back.
        /// </summary>
        private void PersistStatuses()
        {
            _bdfAnalysis.ActivityStatuses = Activities
                .Select(a => new ActivityStatus(a.Activity, a.IsSelected, a.Status, a.Duration))
                .ToList();
        }

        /// <summary>
        /// Opens the load mapping dialog without blocking, owned by the main window. Construction
        /// errors are logged rather than rethrown.
        /// </summary>
        internal void OpenLocalLoadsDialog()
        {
            try
            {
                var vm = new ViewModels.ApplyLoadsToBDFViewModel(_bdfAnalysis);
                var appLocalLoadsToBdfDialog = new UserControls.ApplyLoadsToBDFDialog(vm) { Owner = Application.Current.MainWindow };
                appLocalLoadsToBdfDialog.Show();
            }
            catch (Exception ex)
            {
                LogService.ErrorMessage(Constants.LogServiceFEManagerCategory, ex.Message, ex);
            }
        }
        public async Task Start()
        {
            await StartAsync();
        }
        /// <summary>
        /// Used as the Validation for Apply local loads, so StartAsync stops before the callback
        /// when it returns false. An exception in the loading-condition queries is swallowed, and
        /// only the messages gathered up to that point are reported. With both element sets
        /// unmapped, for example, errorMsg is "Outer shell element set is not mapped.; Deck element
        /// set is not mapped.".
        /// </summary>
        private bool ValidateLocalLoadsMappings(out string errorMsg)
        {
            var messages = new List<string>();
            if (string.IsNullOrEmpty(_bdfAnalysis.ExternalLoadOuterShellElementSet))
                messages.Add("Outer shell element set is not mapped.");
            if (string.IsNullOrEmpty(_bdfAnalysis.ExternalLoadDeckElementSet))
                messages.Add("Deck element set is not mapped.");
            try
            {
                var loadingConditionsToRun = _bdfAnalysis.GetActiveLoadingConditions()
                    .Select(x => x.C_OID).ToList();

                // Lists compartments of the active loading conditions that have a C_OID but no
                // mapped element set, by name or else by id.
                var compartmentWithoutEsets = _bdfAnalysis.GetCompartmentsForLoadingConditions(x =>
                        loadingConditionsToRun.Contains(x.C_OID))
                    .Where(c => !c.IsC_OIDNull() && string.IsNullOrEmpty(_bdfAnalysis.CompartmentIdToElementSet(c.CCompartment_Id)))
                    .Select(c => !c.IsmNameNull() ? c.mName : c.CCompartment_Id.ToString()).ToList();

                if (compartmentWithoutEsets.Any())
                    messages.Add($"The following compartments are not mapped to the FE model: {string.Join(", ", compartmentWithoutEsets)}.");

                if (loadingConditionsToRun.Count == 0)
                    messages.Add("No loading conditions found. Please select loading conditions in apply loads.");
            }
            catch { }

            errorMsg = string.Join("; ", messages);
            return messages.Count == 0;
        }
        /// <summary>
        /// Path.GetExtension(null) returns null, so a missing analysis or file name yields false.
        /// The comparison ignores case, so "hull.BDF" passes and "hull.fem" does not.
        /// </summary>
        private bool CanWriteBdfFromInputFile()
            => string.Equals(Path.GetExtension(_bdfAnalysis?.InputFileName), ".bdf", StringComparison.OrdinalIgnoreCase);

        private async Task StartAsync()
        {
            // Re-entry guard: a run or its preceding reset is already in progress.
            if (IsRunning || _isResetting)
            {
                return;
            }
            if (_bdfAnalysis == null && Application.Current.Dispatcher.CheckAccess())
            {
                MessageBox.Show("FE Analysis is not initialized. Please load a valid FEM/BDF file before starting the analysis.", "Error",
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // hasSuccessfulSelected reads the items' Status before Reset is called on them.
            var selectedToRedo = Activities
                .Where(x => x.IsSelected && x.CanSelect)
                .ToList();
            bool hasSuccessfulSelected = selectedToRedo.Any(x =>
                x.Status == BDFActivityStatus.Success && x.RedoRequiresReset);
            foreach (var item in selectedToRedo)
                item.Reset();
            Progress = 0;

            // Rerunning a step that changes the FE model requires starting from the backup. Every
            // item is reset, and Reset() restores the model and deletes the work directories. This
            // must happen before IsRunning is set, because Reset() returns early while running.
            if (hasSuccessfulSelected)
            {
                foreach (var item in Activities)
                    item.Reset();

                _isResetting = true;
                try
                {
                    // Lets the pending UI updates from the item resets run before the synchronous
                    // Reset().
                    await Task.Yield();
                    Reset();
                }
                finally
                {
                    _isResetting = false;
                }
            }

            IsRunning = true;
            RaiseCanExecutes();
            _semaphore = new SemaphoreSlim(0, 1);

            _cts = new CancellationTokenSource();
            CancellationToken token = _cts.Token;
            double finishedCount = 0;
            Timer t = null;
            Model.BDFActivityItem currentItem = null;
            try
            {
                var sw = new Stopwatch();
                Progress = 0;
                // Counts selected, selectable items that have a callback, and the progress formula
                // below uses this count as its denominator.
                var todoCount = Activities.Count(x => x.IsSelected && x.CanSelect && x.Callback != null);
                
                // Each callback reports 0–100 for its own step, which is scaled into its share of
                // the whole. With 4 items, 1 finished and a report of 50, the result is 25 + 12.5
                // = 37.5. Progress<T> posts the update to the context that was captured when it
                // was created.
                var progress = new Progress<double>(value =>
                {
                    Progress = (100.0 * (finishedCount / todoCount)) + (value / todoCount);
                });
                foreach (var item in Activities)
                {
                    if (item.IsSelected)
                        item.Duration = string.Empty;
                }

                Exception error = null;

                // Fires at once and then every second on a thread-pool thread, showing the live
                // elapsed time of whichever item the loop is on. Cancelling the token disposes it
                // early, and the finally block disposes it again.
                t = new Timer(_ =>
                {
                    if (currentItem != null)
                    {
                        currentItem.Duration = $"{(int)Math.Round(sw.ElapsedMilliseconds / 1000.0)}s";
                    }
                }, null, 0, 1000);
                token.Register(t.Dispose);

                foreach (var item in Activities)
                {
                    currentItem = item;
                    // Items already at Success are skipped, so a pass resumes after the last
                    // completed step.
                    if (!item.IsSelected || !item.CanSelect || item.Status == BDFActivityStatus.Success)
                        continue;

                    item.Status = BDFActivityStatus.InProgress;

                    sw.Restart();

                    // A failed validation marks the item Failed, shows the message, persists, and
                    // stops the whole pass.
                    if (item.Validation != null && !item.Validation(out string errorMsg))
                    {
                        sw.Stop();
                        item.Status = BDFActivityStatus.Failed;
                        item.Duration = $"{(int)Math.Round(sw.ElapsedMilliseconds / 1000.0)}s";
                        MessageBox.Show(errorMsg, item.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                        LogService.ErrorMessage("FE Analysis", $"{item.Title}: {errorMsg}");
                        PersistStatuses();
                        break;
                    }

                    // Each item logs under its own title, so clearing that category drops messages
                    // left from an earlier run of the same step.
                    LogService.ClearMessageCategory(item.Title);

                    if (item.Callback != null)
                    {
                        try
                        {
                            // The callback runs off the UI thread. Success also deselects the
                            // item, while cancellation and failure leave it selected for the next
                            // Start.
                            await Task.Run(() => item.Callback(progress, token));
                            item.Status = BDFActivityStatus.Success;
                            item.IsSelected = false;
                        }
                        catch (OperationCanceledException et)
                        {
                            error = et;
                            item.Status = BDFActivityStatus.Cancelled;
                        }
                        catch (Exception et)
                        {
                            error = et;
                            item.Status = BDFActivityStatus.Failed;
                            LogService.ErrorMessage(item.Title, et.Message, et);
                        }
                    }

                    sw.Stop();
                    // Math.Round rounds half to even, so 2400 ms shows "2s", 1500 ms "2s" and 2500
                    // ms "2s".
                    item.Duration = $"{(int)Math.Round(sw.ElapsedMilliseconds / 1000.0)}s";
                    // Counted whatever the outcome, because it also decides whether the file is
                    // reloaded in the finally block.
                    if (item.Callback != null)
                        finishedCount += 1;
                    // After a cancelled or failed item the remaining items are not started.
                    if (error != null)
                    {
                        LogService.ErrorMessage("FE Analysis", $"FE analysis calculation was cancelled. Error: {error.Message}");
                        break;
                    }
                }

                Progress = 100;
                error = null;
            }
            catch (OperationCanceledException)
            {
                LogService.WarningMessage("FE Analysis", $"FE analysis calculation was cancelled.");
            }
            catch (Exception et)
            {
                LogService.ErrorMessage("FE Analysis", $"Error during analysis: {et.Message}", et);
                MessageBox.Show($"An error occurred during the analysis: {et.Message}", "Error",
                    MessageBoxButton.OK, MessageBoxImage.Error);
                Progress = 0;
            }
            finally
            {
                IsRunning = false;
                // Read before the source is disposed, because afterwards its state can no longer
                // be queried.
                var cancelled = _cts.IsCancellationRequested;
                _cts.Dispose();
                _cts = null;
                t?.Dispose();
                try
                {
                    RaiseCanExecutes();
                    PersistStatuses();
                    // After a cancel, currentItem is the step that was interrupted, so only an
                    // interrupted Sestra run cleans up its directory.
                    if (cancelled && currentItem?.Activity == ActivityEnum.RunSestra)
                        SestraHelper.CleanupSestraDirectory(_bdfAnalysis);
                    // Reloads when any callback item ran, except when the pass was cancelled
                    // during the first one. For example, finishedCount 1 with a cancel means no
                    // reload, while 2 with a cancel means a reload.
                    if (!(finishedCount == 1 && cancelled) && finishedCount > 0)
                    {
                        _bdfAnalysis.ReloadFile(false);
                    }
                }
                finally
                {
                    // Released even if the cleanup above throws, so a waiting Cancel always
                    // resumes.
                    _semaphore.Release();
                }
            }
        }

        /// <summary>
        /// Waits for the run's finally block to release the semaphore. Then it releases it again,
        /// leaving the count at 1 for any other waiter.
        /// </summary>
        public async Task Cancel()
        {
            if (IsRunning)
            {
                _cts?.Cancel();
                // Wait until SemaphoreSlim is released 
                await _semaphore.WaitAsync();
                _semaphore.Release();
            }
        }

        /// <summary>
        /// Returns the analysis to its pre-run state by restoring the FEM backup, deleting the
        /// SYDEVO and Sestra work directories, and reloading. It does nothing while a run is
        /// active, and it shows any error in a message box.
        /// </summary>
        public void Reset()
        {
            // Deletion errors are ignored, so a locked or missing directory does not stop the rest
            // of the reset.
            void TryDeleteDirectory(string directory)
            {
                try
                {
                    if (Directory.Exists(directory))
                        Directory.Delete(directory, true);
                }
                catch (Exception)
                {
                }
            }

            if (IsRunning)
            {
                return;
            }

            try
            {
                _bdfAnalysis.TryRestoreFemFromBackup(out _);
                PersistStatuses();
                Progress = 0;
                TryDeleteDirectory(SYDEVOHelper.GetSydevoDirectoryPath(_bdfAnalysis));
                TryDeleteDirectory(SestraHelper.GetSestraDirectoryPath(_bdfAnalysis));
                _bdfAnalysis.ReloadFile(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void RaiseCanExecutes()
        {
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name when none is passed.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            if (name == nameof(IsRunning))
                RaiseCanExecutes();
        }
    }
}

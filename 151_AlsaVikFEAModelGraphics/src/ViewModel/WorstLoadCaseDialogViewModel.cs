/*
 * Backs a dialog that splits load cases into an available list and a selected list and lets the
 * user pick a worst-case mode. The constructor works on the result of Clone, parses a positive
 * number from each display name, and places each item in the selected list if the configuration
 * already holds that number. Add and Remove move the items the view reports as highlighted between
 * the two lists, keep both ordered by number, and refresh the command states. Apply writes the
 * selected numbers and the mode into Configuration and sets DialogResult to true; Cancel sets it
 * to false.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using AlsaVik.FEAModelGraphics.NET10;

namespace AlsaVik.FEAModelGraphics.ViewModel
{
    public class WorstLoadCaseDialogViewModel : INotifyPropertyChanged
    {
        public WorstLoadCaseDialogViewModel(WorstLoadCaseConfiguration configuration, ObservableCollection<string> availableLoadCases)
        {
            if (configuration == null || availableLoadCases == null)
                throw new ArgumentNullException();

            // All later edits, including Apply, act on the object returned by Clone, which is
            // exposed as Configuration.
            Configuration = configuration.Clone();

            // Parse and separate load cases
            foreach (string displayName in availableLoadCases)
            {
                // Names with no positive number are dropped from both lists, and items are added
                // in input order without sorting.
                if (TryParseLoadCaseNumber(displayName, out int lcNum))
                {
                    var item = new LoadCaseItem
                    {
                        LoadCaseNumber = lcNum,
                        DisplayName = displayName
                    };

                    if (Configuration.SelectedLoadCaseNumbers.Contains(lcNum))
                        SelectedLoadCases.Add(item);
                    else
                        AvailableLoadCases.Add(item);
                }
            }

            // Assigned to the field directly, so no change notification fires during construction.
            _selectedMode = Configuration.Mode;

            // Commands
            AddSelectedCommand = new RelayCommand(
                AddSelected,
                CanAddSelected);

            RemoveSelectedCommand = new RelayCommand(
                RemoveSelected,
                CanRemoveSelected);

            ApplyCommand = new RelayCommand(
                Apply,
                CanApply);

            CancelCommand = new RelayCommand(Cancel);
        }

        public WorstLoadCaseConfiguration Configuration { get; }

        public ObservableCollection<LoadCaseItem> AvailableLoadCases { get; } =
            new ObservableCollection<LoadCaseItem>();

        public ObservableCollection<LoadCaseItem> SelectedLoadCases { get; } =
            new ObservableCollection<LoadCaseItem>();

        private WorstLoadCaseMode _selectedMode = WorstLoadCaseMode.Max;

        public WorstLoadCaseMode SelectedMode
        {
            get => _selectedMode;
            set
            {
                _selectedMode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Setting one of these to false is ignored; only assigning true changes SelectedMode.
        /// </summary>
        public bool IsMaxMode
        {
            get => SelectedMode == WorstLoadCaseMode.Max;
            set { if (value) SelectedMode = WorstLoadCaseMode.Max; }
        }

        public bool IsMinMode
        {
            get => SelectedMode == WorstLoadCaseMode.Min;
            set { if (value) SelectedMode = WorstLoadCaseMode.Min; }
        }

        public bool IsAbsMaxMode
        {
            get => SelectedMode == WorstLoadCaseMode.AbsMax;
            set { if (value) SelectedMode = WorstLoadCaseMode.AbsMax; }
        }

        private bool? _dialogResult;

        public bool? DialogResult
        {
            get => _dialogResult;
            set
            {
                _dialogResult = value;
                OnPropertyChanged();
            }
        }

        public ICommand AddSelectedCommand { get; }
        public ICommand RemoveSelectedCommand { get; }
        public ICommand ApplyCommand { get; }
        public ICommand CancelCommand { get; }
        public ICommand SelectAllAvailableCommand { get; set; }
        public ICommand SelectAllSelectedCommand { get; set; }

        /// <summary>
        /// Supplied by the view to report the highlighted items; if unset, Add and Remove get an
        /// empty list and return without changes.
        /// </summary>
        public Func<System.Collections.Generic.List<LoadCaseItem>> GetAvailableSelectedItems { get; set; }
        public Func<System.Collections.Generic.List<LoadCaseItem>> GetSelectedSelectedItems { get; set; }

        /// <summary>
        /// Enabled by list size, not by whether anything is highlighted; with nothing highlighted,
        /// AddSelected returns early.
        /// </summary>
        private bool CanAddSelected() => AvailableLoadCases.Count > 0;

        private void AddSelected()
        {
            var selectedItems = GetAvailableSelectedItems?.Invoke() ?? new System.Collections.Generic.List<LoadCaseItem>();
            if (!selectedItems.Any()) 
                return;

            // Iterates over a copy, so removing items from the source collection inside the loop
            // cannot break the enumeration.
            foreach (var item in selectedItems.ToList())
            {
                InsertSorted(SelectedLoadCases, item);
                AvailableLoadCases.Remove(item);
            }

            ((RelayCommand)ApplyCommand).RaiseCanExecuteChanged();
            ((RelayCommand)RemoveSelectedCommand).RaiseCanExecuteChanged();
        }

        private bool CanRemoveSelected() => SelectedLoadCases.Count > 0;

        private void RemoveSelected()
        {
            var selectedItems = GetSelectedSelectedItems?.Invoke() ?? new System.Collections.Generic.List<LoadCaseItem>();
            if (!selectedItems.Any()) 
                return;

            foreach (var item in selectedItems.ToList())
            {
                InsertSorted(AvailableLoadCases, item);
                SelectedLoadCases.Remove(item);
            }

            ((RelayCommand)ApplyCommand).RaiseCanExecuteChanged();
            ((RelayCommand)AddSelectedCommand).RaiseCanExecuteChanged();
        }

        private bool CanApply() => SelectedLoadCases.Count > 0;

        private void Apply()
        {
            // Update configuration with sorted load case numbers
            Configuration.SelectedLoadCaseNumbers.Clear();
            // Replaces the stored numbers with the selected ones in ascending order, for example
            // selected 7, 2, 5 become 2, 5, 7.
            Configuration.SelectedLoadCaseNumbers.AddRange(
                SelectedLoadCases.Select(lc => lc.LoadCaseNumber).OrderBy(n => n).ToList());

            Configuration.Mode = SelectedMode;

            DialogResult = true;
        }

        private void Cancel()
        {
            DialogResult = false;
        }

        #region Helper Methods

        private static void InsertSorted(ObservableCollection<LoadCaseItem> collection, LoadCaseItem item)
        {
            // The index is the count of leading items with a smaller number. Inserting 4 into 1,
            // 3, 6 counts 1 and 3, gives index 2, and yields 1, 3, 4, 6. An equal number goes
            // before existing ones. Sorted order holds only if the collection was already sorted.
            int index = collection.TakeWhile(existing => existing.LoadCaseNumber < item.LoadCaseNumber).Count();
            collection.Insert(index, item);
        }

        private bool TryParseLoadCaseNumber(string displayName, out int loadCaseNumber)
        {
            loadCaseNumber = 0;
            if (string.IsNullOrWhiteSpace(displayName))
                return false;

            // Splits on colons and spaces, strips "LC" and "LoadCase" from each token, and returns
            // the first token that parses as a positive integer. For example, "LC12: Wave" gives
            // "12" and returns 12; tokens that parse to zero or less are skipped.
            var parts = displayName.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string part in parts)
            {
                string cleaned = part.Replace("LC", "").Replace("LoadCase", "").Trim();
                if (int.TryParse(cleaned, out loadCaseNumber) && loadCaseNumber > 0)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name when none is passed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }

    public class LoadCaseItem
    {
        public int LoadCaseNumber { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// Ignores the command parameter. CanExecute is true when no predicate is given, and
    /// CanExecuteChanged fires only when RaiseCanExecuteChanged is called.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public RelayCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute?.Invoke() ?? true;

        public void Execute(object parameter) => _execute();

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

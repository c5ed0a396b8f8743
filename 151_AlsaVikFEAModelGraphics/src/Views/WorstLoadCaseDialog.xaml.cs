/*
 * Window for the worst-load-case dialog. Once loaded, it gives the view model select-all commands
 * and delegates that return each list box's current selection. Setting ViewModel subscribes to its
 * DialogResult changes and copies them to the window's DialogResult.
 */
using System.Linq;
using System.Windows;
using AlsaVik.FEAModelGraphics.ViewModel;

namespace AlsaVik.FEAModelGraphics.Views
{
    public partial class WorstLoadCaseDialog : Window
    {
        public WorstLoadCaseDialog()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // ViewModel must be assigned before the window loads, otherwise none of these hooks
            // are set.
            if (ViewModel != null)
            {
                // Wire up the "Select All" commands to the ListBox selection
                ViewModel.SelectAllAvailableCommand = new RelayCommand(() => AvailableListBox.SelectAll(), null);
                ViewModel.SelectAllSelectedCommand = new RelayCommand(() => SelectedListBox.SelectAll(), null);
                // Provide the view model with access to selected listbox items
                ViewModel.GetAvailableSelectedItems = () => AvailableListBox.SelectedItems.Cast<LoadCaseItem>().ToList();
                ViewModel.GetSelectedSelectedItems = () => SelectedListBox.SelectedItems.Cast<LoadCaseItem>().ToList();
            }
        }

        public WorstLoadCaseDialogViewModel ViewModel
        {
            get => DataContext as WorstLoadCaseDialogViewModel;
            set
            {
                DataContext = value;
                if (value != null)
                {
                    // A handler is added on each assignment and is never removed.
                    value.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName == nameof(WorstLoadCaseDialogViewModel.DialogResult))
                        {
                            // For a window shown with ShowDialog, setting DialogResult closes it
                            // with that result.
                            DialogResult = value.DialogResult;
                        }
                    };
                }
            }
        }
    }
}

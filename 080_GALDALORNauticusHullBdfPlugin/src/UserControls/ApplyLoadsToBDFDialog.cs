/*
 * Code-behind for a dialog window that edits the loading conditions of an ApplyLoadsToBDFViewModel
 * and then either commits or discards them. The constructor subscribes to the event aggregator's
 * SelectionChanged message, and the Closing handler releases that subscription, so the token has
 * to stay valid for the window's whole lifetime. When the selection changes elsewhere, the user is
 * asked whether to save. The answer then follows the same path as OK (Commit, then Close) or
 * Cancel (Close only). Buttons and a Ctrl+double-click gesture set the IsSelected flag on the
 * loading-condition rows.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ActiproSoftware.Windows.Controls.DataGrid;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.UserControls
{
    public partial class ApplyLoadsToBDFDialog : Window
    {
        /// <summary>
        /// Token from the SelectionChanged subscription, kept so that the Closing handler can
        /// unsubscribe exactly this handler.
        /// </summary>
        private SubscriptionToken _subscriptionToken;

        public ApplyLoadsToBDFDialog(ApplyLoadsToBDFViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            var eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
            _subscriptionToken = eventAggregator.Subscribe<SelectionChanged>(OnSelectionChanged);

            Closing += ApplyLoadsToBDFDialog_Closing;
        }

        private void OnSelectionChanged(SelectionChanged message)
        {
            // Both answers close the window, and closing raises Closing, which unsubscribes; Yes
            // also commits the view model first.
            if (MessageBox.Show(this, $"{Title} will be closed. Save changes?", Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // The sender and event args are null here, which is harmless because the button
                // handlers never read them.
                ButtonOk_Click(null, null);
            }
            else
            {
                ButtonCancel_Click(null, null);
            }
        }

        private void ApplyLoadsToBDFDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
            // Without this step the aggregator would keep calling OnSelectionChanged on a window
            // that has already closed.
            eventAggregator.Unsubscribe(_subscriptionToken);
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as ApplyLoadsToBDFViewModel)?.Commit();
            Close();
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void DataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Ctrl + double-click sets the check-state of every highlighted row to the opposite
        /// of the clicked row's current state.
        /// </summary>
        private void LoadingConditionsGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Control) == 0)
            {
                return;
            }

            DependencyObject source = e.OriginalSource as DependencyObject;
            // Walks up the visual tree from the clicked element to its row; source ends as null
            // when no DataGridRow encloses the click, e.g. a header.
            while (source != null && !(source is DataGridRow))
            {
                source = VisualTreeHelper.GetParent(source);
            }

            if (!(source is DataGridRow row) || !(row.Item is LoadingConditionRow clickedRow))
            {
                return;
            }

            // The new state comes from the clicked row alone, so mixed highlighted rows all end up
            // the same: if the clicked row is unchecked, every highlighted row becomes checked.
            var newState = !clickedRow.IsSelected;
            foreach (var item in LoadingConditionsGrid.SelectedItems.OfType<LoadingConditionRow>())
            {
                item.IsSelected = newState;
            }

            // Marking the event handled stops the double-click from being processed further by the
            // grid.
            e.Handled = true;
        }

        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            // DataContext is cast with as and then dereferenced directly, so these handlers rely
            // on the constructor having set the view model.
            foreach (var loadingCondition in (DataContext as ApplyLoadsToBDFViewModel).LoadingConditions)
            {
                loadingCondition.IsSelected = true;
            }
        }

        private void DeselectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var loadingCondition in (DataContext as ApplyLoadsToBDFViewModel).LoadingConditions)
            {
                loadingCondition.IsSelected = false;
            }
        }
    }
}

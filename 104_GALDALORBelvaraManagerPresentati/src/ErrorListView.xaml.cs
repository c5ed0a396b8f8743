/*
 * Code-behind for the error list, where a right-click selects the message row under the mouse in
 * the ErrorListViewModel, or clears the selection when no row was hit.
 */
using System.Windows;
using System.Windows.Controls;
using GALDALOR.Belvara.Manager.Model;
using System.Windows.Input;
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for ErrorListView.xaml
    /// </summary>
    public partial class ErrorListView : UserControl
    {
        public ErrorListView()
        {
            this.InitializeComponent();
        }
        private void DataGridOnMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            //右击选中当前右击的消息行
            ErrorListViewModel viewModel = DataContext as ErrorListViewModel;
            // Without an ErrorListViewModel, the click changes nothing.
            if (viewModel == null) return;
            DependencyObject originalResource = (DependencyObject)e.OriginalSource;
            // Walks up the visual tree from the clicked element to its enclosing DataGridRow; the
            // walk reaches null on a header or empty space.
            while (!(originalResource is DataGridRow) && originalResource != null)
            {
                originalResource = VisualTreeHelper.GetParent(originalResource);
            }
            if (originalResource == null)
            {
                // Clicking outside any row clears the current selection.
                viewModel.SelectedMessageItem = null;
                return;
            }
            DataGridRow row = (DataGridRow)originalResource;
            // A row whose DataContext is not a MessageItem also leaves the selection null.
            viewModel.SelectedMessageItem = row.DataContext as MessageItem;
        }
    }
}

/*
 * Code-behind for the file tree, where a right-click selects the tree item under the mouse.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for FileExplorerView.xaml
    /// </summary>
    public partial class FileExplorerView : UserControl
    {
        public FileExplorerView()
        {
            this.InitializeComponent();
        }

        private void TreeViewItemMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var treeItem = sender as TreeViewItem;
            if (treeItem != null)
            {
                // Marking the event handled stops it bubbling to enclosing tree items, so the
                // innermost clicked item is the one selected.
                treeItem.IsSelected = true;
                e.Handled = true;
            }
        }

        private void TreeView1_OnSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var viewModel = this.DataContext as FileExplorerViewModel;
        }
    }
}

/*
 * Code-behind that passes the tree view selection on to the tool browser view model.
 */
using System.Windows.Controls;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;

namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    /// <summary> Interaction logic for ToolBrowser.xaml </summary>
    public partial class ToolBrowser: UserControl
    {
        public ToolBrowser()
        {
            InitializeComponent();
        }

        private void TreeView_SelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            if (this.DataContext is ToolBrowserVM vm)
            {
                // The as cast gives null when the new item is not a TreeNode, so the view model
                // then has no selected node.
                vm.SelectedNode = e.NewValue as TreeNode;
            }
        }
    }
}

/*
 * Code-behind for the software update document that turns a right click in its data grid into a
 * selection on SoftwareUpdateViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class SoftwareUpdateView : UserControl
    {
        public SoftwareUpdateView()
        {
            InitializeComponent();
        }

        private void DataGridOnMouseRightButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var viewModel = DataContext as SoftwareUpdateViewModel;
            if (viewModel == null)
            {
                return;
            }

            var dep = (DependencyObject) e.OriginalSource;
            // Walks up the visual tree from the clicked element to its DataGridRow. A click
            // outside any row clears the selection, and a row whose item is not a
            // BelvaraApplicationUpdate also sets it to null.
            while ((dep != null) && !(dep is DataGridRow))
            {
                dep = VisualTreeHelper.GetParent(dep);
            }
            if (dep == null)
            {
                viewModel.SelectedApplicationUpdate = null;
                return;
            }
            var row = (DataGridRow)dep;
            viewModel.SelectedApplicationUpdate = row.DataContext as GALDALOR.Belvara.Manager.Update.BelvaraApplicationUpdate;

        }
    }
}

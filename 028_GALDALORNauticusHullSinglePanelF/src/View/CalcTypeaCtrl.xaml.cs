using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// GUI ctrl for typea calculations
    /// </summary>
    public partial class CalcTypeaCtrl : System.Windows.Controls.UserControl {

    /// <summary>
    /// Init.
    /// </summary>
		public CalcTypeaCtrl() {
			// The handler below is registered for the DataGrid class, so it affects every DataGrid
			// in the application, not only the grids in this control. Passing true makes it run
			// even after a grid has handled the wheel event.
			InitializeComponent();

            // Workaround to handle scrolling in datagrids. Copied from
            // http://stackoverflow.com/questions/22515810/mouse-wheel-scrolls-the-wrong-datagrid
            // Solution: Datagrid will send event to parent if it is at its end.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent, 
                new MouseWheelEventHandler((sender0, args) => { args.Handled = false; }), true);		
		}

        /// <summary>
        /// Stresses are written back when the control leaves the visual tree. Any other kind of
        /// DataContext, or none, means nothing is saved.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e) {
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null) {
                vm.SaveStressesToFEF();
            }
        }
	}
}

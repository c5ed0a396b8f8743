using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// GUI ctrl for CalcTypeaFractMechCtrl calculations
    /// </summary>
    public partial class CalcTypeaFractMechCtrl : System.Windows.Controls.UserControl {

    /// <summary>
    /// Init.
    /// </summary>
		public CalcTypeaFractMechCtrl() {
			// Class-wide registration: the handler below applies to all DataGrids. Clearing
			// Handled lets the wheel event keep bubbling to the enclosing scroll viewer.
			InitializeComponent();

            // Workaround to handle scrolling in datagrids. Copied from
            // http://stackoverflow.com/questions/22515810/mouse-wheel-scrolls-the-wrong-datagrid
            // Solution: Datagrid will send event to parent if it is at its end.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent, 
                new MouseWheelEventHandler((sender0, args) => { args.Handled = false; }), true);		
		}

        /// <summary>
        /// Stresses are written back when the control leaves the visual tree. A null DataContext,
        /// or one of any other type, skips the save without error.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e) {
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null) {
                vm.SaveStressesToFEF();
            }
        }
	}
}

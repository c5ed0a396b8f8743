using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// GUI ctrl for web calculations
    /// </summary>
    public partial class CalcWebCtrl : System.Windows.Controls.UserControl {

    /// <summary>
    /// Init.
    /// </summary>
		public CalcWebCtrl() {
			// The handler below is registered for the DataGrid class. Because it asks for handled
			// events too, every grid's wheel events reach the parent even after the grid has
			// consumed them.
			InitializeComponent();

            // Workaround to handle scrolling in datagrids. Copied from
            // http://stackoverflow.com/questions/22515810/mouse-wheel-scrolls-the-wrong-datagrid
            // Solution: Datagrid will send event to parent if it is at its end.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent, 
                new MouseWheelEventHandler((sender0, args) => { args.Handled = false; }), true);		
		}

        /// <summary>
        /// Stresses are saved when this view unloads. Nothing is saved if the DataContext is not a
        /// HotSpotBaseViewModel.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e) {
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null) {
                vm.SaveStressesToFEF();
            }
        }

	}
}

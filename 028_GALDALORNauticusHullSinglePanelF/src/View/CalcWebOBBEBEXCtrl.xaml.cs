using System.Windows;
using System.Windows.Controls;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;
using System.Windows.Input;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// GUI ctrl for web calculations
    /// </summary>
    public partial class CalcWebOBBEBEXCtrl : System.Windows.Controls.UserControl {

        /// <summary>
        /// Default constructor
        /// </summary>
        public CalcWebOBBEBEXCtrl() {
            // The class handler below affects every DataGrid in the application. It clears Handled
            // even on events a grid has already handled, so the scroll reaches the parent.
            InitializeComponent();

            // Workaround to handle scrolling in datagrids. Copied from
            // http://stackoverflow.com/questions/22515810/mouse-wheel-scrolls-the-wrong-datagrid
            // Solution: Datagrid will send event to parent if it is at its end.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent,
                new MouseWheelEventHandler((sender0, args) => { args.Handled = false; }), true);
        }

        /// <summary>
        /// Stresses are written back on unload so that edits are not lost when the view is
        /// switched. Any other DataContext type is ignored.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e) {
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null) {
                vm.SaveStressesToFEF();
            }
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// Control to show results for new version (15.3.4) with low cycle results
    /// This control should ONLY be used when low cycle is included because
    /// it will not show the cont. stresses at free edges
    /// </summary>
    public partial class ResultViewMELVENIXWithLowCycle : System.Windows.Controls.UserControl {

        /// <summary>
        /// Default constructor
        /// </summary>
        public ResultViewMELVENIXWithLowCycle() {
            // Class-wide registration: every DataGrid's wheel events, handled or not, are reopened
            // so that the outer scroll viewer can move once the grid reaches its end.
            InitializeComponent();

            // Workaround to handle scrolling in datagrids. Copied from
            // http://stackoverflow.com/questions/22515810/mouse-wheel-scrolls-the-wrong-datagrid
            // Solution: Datagrid will send event to parent if it is at its end.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent, 
                new MouseWheelEventHandler((sender0, args) => { args.Handled = false; }), true);
		}
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// Control to show Crack Propagation Calc results
    /// </summary>
    public partial class ResultViewCrProp : UserControl {

    /// <summary>
    /// Init.
    /// </summary>
        public ResultViewCrProp() {
            // The handler below is registered for the DataGrid class and applies to every grid,
            // including grids already marked handled.
            InitializeComponent();

            // Workaround to handle scrolling in datagrids. Copied from
            // http://stackoverflow.com/questions/22515810/mouse-wheel-scrolls-the-wrong-datagrid
            // Solution: Datagrid will send event to parent if it is at its end.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent,
                new MouseWheelEventHandler((sender0, args) => { args.Handled = false; }), true);
        }
    }
}

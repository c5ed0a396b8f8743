using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// Control to show OBBEBEX results for hot spot fatigue
    /// </summary>
    public partial class ResultViewOBBEBEX : UserControl {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ResultViewOBBEBEX() {
            // The class handler below applies to every DataGrid and runs even for handled wheel
            // events, so the scroll can continue to the parent.
            InitializeComponent();

            // Workaround to handle scrolling in datagrids. Copied from
            // http://stackoverflow.com/questions/22515810/mouse-wheel-scrolls-the-wrong-datagrid
            // Solution: Datagrid will send event to parent if it is at its end.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent,
                new MouseWheelEventHandler((sender0, args) => { args.Handled = false; }), true);
        }

        /// <summary>
        /// The two visibility checks are independent. The first three elements follow the free-edge
        /// view model; the fatigue stress text follows the typea view model. A null DataContext
        /// hides everything.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            if (e.NewValue is HotSpotFreeEdgeOBBEBEXViewModel) {
                elmFatLife.Visibility = System.Windows.Visibility.Visible;
                elmDamage.Visibility = System.Windows.Visibility.Visible;
                elmIntRes.Visibility = System.Windows.Visibility.Visible;
            } else {
                elmFatLife.Visibility = System.Windows.Visibility.Hidden;
                elmDamage.Visibility = System.Windows.Visibility.Hidden;
                elmIntRes.Visibility = System.Windows.Visibility.Hidden;
            }

            // Hidden keeps the text block's layout space reserved.
            if (e.NewValue is HotSpotTypeaOBBEBEXViewModel) {
                FatigueStressTextBlock.Visibility = System.Windows.Visibility.Visible;
            } else {
                FatigueStressTextBlock.Visibility = System.Windows.Visibility.Hidden;
            }
        }
    }
}

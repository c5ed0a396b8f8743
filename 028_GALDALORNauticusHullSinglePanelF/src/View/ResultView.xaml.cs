using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// Control to show the legacy (FeFatigueTool 15.3.x) results
    /// </summary>
    public partial class ResultView : System.Windows.Controls.UserControl {

    /// <summary>
    /// Init.
    /// </summary>
		public ResultView() {
			InitializeComponent();

            // Workaround to handle scrolling in datagrids. Copied from
            // http://stackoverflow.com/questions/22515810/mouse-wheel-scrolls-the-wrong-datagrid
            // Solution: Datagrid will send event to parent if it is at its end.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent, 
                new MouseWheelEventHandler((sender0, args) => { args.Handled = false; }), true);
		}

        /// <summary>
        /// Hidden, rather than Collapsed, keeps the space of these elements, so the layout does not
        /// shift between view models. A null DataContext hides them.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {
            if (e.NewValue is HotSpotFreeEdgeViewModel) {
                elmFatLife.Visibility = System.Windows.Visibility.Visible;
                elmDamage.Visibility = System.Windows.Visibility.Visible;
                elmIntRes.Visibility = System.Windows.Visibility.Visible;
            } else {
                elmFatLife.Visibility = System.Windows.Visibility.Hidden;
                elmDamage.Visibility = System.Windows.Visibility.Hidden;
                elmIntRes.Visibility = System.Windows.Visibility.Hidden;
            }
        }
    }
}

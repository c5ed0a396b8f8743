/*
 * Code-behind for the OBBEBEX free-edge calculation view. On Unloaded it saves stresses through
 * the HotSpotBaseViewModel it is bound to. It also registers a class handler that lets DataGrid
 * wheel events bubble past the grid.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
    /// Interaction logic for CalcFreeEdgeOBBEBEXCtrl.xaml
    /// </summary>
    public partial class CalcFreeEdgeOBBEBEXCtrl : UserControl
    {
        public CalcFreeEdgeOBBEBEXCtrl()
        {
            InitializeComponent();

            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent, new MouseWheelEventHandler((sender, args) => args.Handled = false), true);

        }

        /// <summary>
        /// Persisting on unload covers navigating away from the view; a DataContext of another type
        /// causes no save.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (this.DataContext is HotSpotBaseViewModel vm)
            {
                vm.SaveStressesToFEF();
            }
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Media.Media3D;

using GALDALOR.Nauticus.Hull.Basis.WpfControls;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
using GALDALOR.Common;
    /// Delivers view for the highcycle fatigue calculation type
    /// </summary>
    public partial class CalcTypeaCtrl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CalcTypeaCtrl()
        {
            // The mouse wheel class handler is registered for all DataGrids and again with each
            // new instance, passing true so it still runs for events already marked handled.
            InitializeComponent();

            // Bind events so scrolling with mouse works even though datagrids lose focus
            EventManager.RegisterClassHandler(
                typeof(DataGrid),
                MouseWheelEvent,
                new MouseWheelEventHandler(
                (sender, args) => { args.Handled = false; }),
                true);
        }

        /// <summary>
        /// Unloading is the save point for stresses typed into this view; no other save happens
        /// here.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Only view models deriving from HotSpotBaseViewModel can save, so other contexts are
            // skipped.
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null)
            {
                vm.SaveStressesToFEF();
            }
        }
    }
}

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
    /// Delivers view for the webplate fatigue calculation type
    /// </summary>
    public partial class CalcWebCtrl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CalcWebCtrl()
        {
            // The wheel handler applies to every DataGrid in the application, and each instance
            // adds another one.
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
        /// Stress edits are written out only at unload; closing without unloading skips the save.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // A null or unrelated DataContext skips the save silently.
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null)
            {
                vm.SaveStressesToFEF();
            }
        }
    }
}

/*
 * Code-behind for a user control whose constructor hooks a wheel handler onto the DataGrid class
 * and whose unload step saves stresses through a HotSpotBaseViewModel data context.
 */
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
using GALDALOR.Common;
    /// <summary>
    /// Delivers view for the crack propagation calculation type
    /// </summary>
    public partial class CalcTypeaCrPropCtrl : UserControl
    {
        /// <summary>
        /// Passing true registers the handler for already-handled wheel events too, and resetting
        /// Handled lets them bubble on to an enclosing scroller.
        /// </summary>
        public CalcTypeaCrPropCtrl()
        {
            InitializeComponent();

            // Bind events so scrolling with mouse works even though datagrids lose focus
            EventManager.RegisterClassHandler(
                typeof(DataGrid),
                MouseWheelEvent,
                new MouseWheelEventHandler(
                (sender, args) => { args.Handled = false; }),
                true);
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Any other or null data context leaves the stresses unsaved.
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null)
            {
                vm.SaveStressesToFEF();
            }
        }
    }
}

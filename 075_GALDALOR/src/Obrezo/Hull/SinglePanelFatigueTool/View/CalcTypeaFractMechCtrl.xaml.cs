/*
 * Code-behind for a user control that lets wheel events over any DataGrid keep bubbling and, on
 * unload, saves stresses when its data context is a HotSpotBaseViewModel.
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
    public partial class CalcTypeaFractMechCtrl : UserControl
    {
        /// <summary>
        /// Class-level registration covers every DataGrid in the application, not only this
        /// control's grids.
        /// </summary>
        public CalcTypeaFractMechCtrl()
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
            // 'as' yields null instead of throwing for other types, so those data contexts skip
            // the save.
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null)
            {
                vm.SaveStressesToFEF();
            }
        }
    }
}

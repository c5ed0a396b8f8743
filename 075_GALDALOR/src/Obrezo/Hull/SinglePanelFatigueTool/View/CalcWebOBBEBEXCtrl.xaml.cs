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
    /// Delivers view for the webplate fatigue calculation type of OBBEBEX calc model
    /// </summary>
    public partial class CalcWebOBBEBEXCtrl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CalcWebOBBEBEXCtrl()
        {
            // The handler is registered on the DataGrid class, not on this control, and is added
            // again for every new instance.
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
        /// Leaving this view is what stores its stresses in FEF.
        /// </summary>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Only a HotSpotBaseViewModel context is saved; anything else is ignored.
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            if (vm != null)
            {
                vm.SaveStressesToFEF();
            }
        }
    }
}

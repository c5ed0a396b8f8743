using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

using GALDALOR.Common;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
    /// Delivers view for results for a crack propagation calculation type.
    /// </summary>
    public partial class ResultViewCrProp : UserControl
    {
        #region Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public ResultViewCrProp()
        {
            // Registers the wheel handler for all DataGrids on each construction, so scrolling
            // still works over grids that do not hold focus.
            InitializeComponent();

            // Bind events so scrolling with mouse works even though datagrids lose focus
            EventManager.RegisterClassHandler(
                typeof(DataGrid),
                Mouse.MouseWheelEvent,
                new MouseWheelEventHandler((sender, args) => { args.Handled = false; }),
                true);
        }
        #endregion
    }
}

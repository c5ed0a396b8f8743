using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

using GALDALOR.Common;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
    /// Delivers view for results for a calculation type.
    /// </summary>
    public partial class ResultView : UserControl
    {
        #region Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public ResultView()
        {
            InitializeComponent();

            // Bind events so scrolling with mouse works even though datagrids lose focus
            EventManager.RegisterClassHandler(
                typeof(DataGrid),
                Mouse.MouseWheelEvent,
                new MouseWheelEventHandler((sender, args) => { args.Handled = false; }),
                true);
        }

        /// <summary>
        /// This method is called when the DataContext of the form has changed.
        /// It handles the visibility of the column elmFatLife and elmDamage
        /// </summary>
        /// <param name="sender">The object sending the event</param>
        /// <param name="e">Information about the event</param>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Make the element visible in the grid if this calculation type is free edge
            if (e.NewValue is HotSpotFreeEdgeViewModel)
            {
                // These three element result columns are shown only for the free edge calculation
                // type.
                elmFatLife.Visibility = Visibility.Visible;
                elmDamage.Visibility = Visibility.Visible;
                elmIntRes.Visibility = Visibility.Visible;
            }
            else
            {
                // Every other DataContext, including null, hides them, so columns from a previous
                // free edge context never remain visible.
                elmFatLife.Visibility = Visibility.Collapsed;
                elmDamage.Visibility = Visibility.Collapsed;
                elmIntRes.Visibility = Visibility.Collapsed;
            }
        }
        #endregion
    }
}

/*
 * Code-behind for a view with a data grid inside an outer scroll viewer, where wheel input over
 * the grid scrolls the outer view.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;

namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    /// <summary> Interaction logic for TankPointsForPressureView.xaml </summary>
    public partial class TankPointsForPressureView: UserControl
    {
        public TankPointsForPressureView()
        {
            InitializeComponent();
        }

        private void dataGridTnkPtsRes_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Handling the original event keeps the grid from using it, and a copy raised on the
            // outer scroll viewer scrolls the page instead.
            e.Handled = true;
            MouseWheelEventArgs eventArgs = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            eventArgs.RoutedEvent = MouseWheelEvent;
            eventArgs.Source = sender;
            scrollView.RaiseEvent(eventArgs);
        }
    }
}

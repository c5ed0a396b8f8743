/*
 * Code-behind for the internal shell scantlings view, which only passes mouse wheel input to its
 * scroll viewer at Delta / 2.5, so one 120 notch scrolls 48.
 */
namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for ShellScantlingsIntView.xaml
    /// </summary>
    public partial class ShellScantlingsIntView : UserControl
    {
        public ShellScantlingsIntView()
        {
            this.InitializeComponent();
        }
        private void Relay_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta / 2.5);
            e.Handled = true;
        }
    }
}

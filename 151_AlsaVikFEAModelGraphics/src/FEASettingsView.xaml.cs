/*
 * Code-behind for the FEA options page. Its reset button calls the bound settings view model's
 * default-restoring method, and does nothing if the DataContext is another type.
 */
using System.Windows.Controls;

namespace AlsaVik.FEAModelGraphics
{
    /// <summary>
    /// Interaction logic for FEASettingsView.xaml
    /// </summary>
    public partial class FEASettingsView : UserControl
    {
        public FEASettingsView()
        {
            this.InitializeComponent();
        }

        private void Reset_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            (this.DataContext as FEASettingsViewModel)?.ResetToDefault();
        }
    }
}

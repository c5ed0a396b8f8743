/*
 * WPF user control code-behind whose only logic runs on unload, passing the stress save to the
 * bound view model.
 */
using System.Windows;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
    /// <summary>
    /// GUI ctrl for typeA calculations
    /// </summary>
    public partial class CalcTypeaOBBEBEXCtrl : System.Windows.Controls.UserControl {

        /// <summary>
        /// Default constructor
        /// </summary>
        public CalcTypeaOBBEBEXCtrl() {
            InitializeComponent();
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e) {
            HotSpotBaseViewModel vm = this.DataContext as HotSpotBaseViewModel;
            // Skips saving when the data context is missing or is not a HotSpotBaseViewModel.
            if (vm != null) {
                vm.SaveStressesToFEF();
            }
        }
    }
}

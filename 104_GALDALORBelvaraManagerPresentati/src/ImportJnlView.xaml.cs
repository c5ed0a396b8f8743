/*
 * Code-behind for a user control that only loads its XAML.
 */
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls {
    public partial class ImportJnlView : UserControl {
        public ImportJnlView() {
            InitializeComponent();
        }
    }
}

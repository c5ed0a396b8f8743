using System.Windows;
using System.Windows.Controls;

namespace MELVENIX.Nauticus.Hull.CTank.Views
{
    /// <summary> Interaction logic for TankDataView.xaml </summary>
    public partial class TankDataView : UserControl
    {
        /// <summary>
        /// Holds only the layout defined in XAML.
        /// </summary>
        public TankDataView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace MELVENIX.Nauticus.Hull.CTank.VectorImages
{
    /// <summary>
    /// Interaction logic for TestControl.xaml
    /// </summary>
    public partial class TestControl : UserControl
    {
        public TestControl()
        {
            InitializeComponent();
        }
    }
}

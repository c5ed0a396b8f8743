using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for ExportZipView.xaml
    /// </summary>
    public partial class ExportZipView : UserControl
    {
        /// <summary>
        /// This is only the XAML code-behind and holds no logic of its own.
        /// </summary>
        public ExportZipView()
        {
            InitializeComponent();
        }
    }
}

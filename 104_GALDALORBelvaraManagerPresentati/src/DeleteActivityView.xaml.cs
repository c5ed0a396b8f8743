/*
 * Code-behind for a user control that only loads its XAML-defined content through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for DeleteActivityView.xaml
    /// </summary>
    public partial class DeleteActivityView : UserControl
    {
        public DeleteActivityView()
        {
            InitializeComponent();
        }
    }
}

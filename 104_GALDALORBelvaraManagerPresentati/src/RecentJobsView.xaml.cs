/*
 * Code-behind for a user control that only loads its XAML markup.
 */
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class RecentJobsView : UserControl
    {
        public RecentJobsView()
        {
            InitializeComponent();
        }
    }
}

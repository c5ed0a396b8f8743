/*
 * Code-behind for the job comments view that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for JobCommentsView.xaml
    /// </summary>
    public partial class JobCommentsView : UserControl
    {
        public JobCommentsView()
        {
            this.InitializeComponent();
        }
    }
}

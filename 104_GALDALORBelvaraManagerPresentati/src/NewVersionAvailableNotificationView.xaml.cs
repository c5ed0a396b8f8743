/*
 * Code-behind that only loads the markup of the new-version notification control.
 */
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class NewVersionAvailableNotificationView : UserControl
    {
        public NewVersionAvailableNotificationView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for QuickStartPageView.xaml
    /// </summary>
    public partial class QuickStartPageView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QuickStartPageView"/> class.
        /// </summary>
        public QuickStartPageView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Let InternalStartupButton in control and avoid clear selection.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // Focus moving to or from a startup button keeps the selection, because that button
            // acts on the selected application.
            if (e.NewFocus is InternalStartupButton || e.OldFocus is InternalStartupButton)
            {
                base.OnPreviewLostKeyboardFocus(e);
                return;
            }

            lbApplications.SelectedItem = null;
            base.OnPreviewLostKeyboardFocus(e);
        }
    }
}

/*
 * Marks the view model's new instance name as edited as soon as the user types into the element
 * this handler is attached to.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class SaveAsTemplateView : UserControl
    {
        public SaveAsTemplateView()
        {
            InitializeComponent();
        }

        private void UIElement_OnTextInput(object sender, TextCompositionEventArgs e)
        {
            if (DataContext is SaveAsTemplateViewModel viewModel)
            {
                viewModel.IsNewInstanceNameEdited = true;
            }
        }
    }
}

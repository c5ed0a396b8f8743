/*
 * Options window whose folder text boxes push their text to the binding source when they lose
 * focus, unless focus has just moved to the cancel button.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class OptionsView : Window
    {
        public OptionsView()
        {
            InitializeComponent();
        }

        private void FolderText_OnLostFocus(object sender, RoutedEventArgs e)
        {
            var be = ((TextBox)sender).GetBindingExpression(TextBox.TextProperty);
            if (be != null && !IsCancelButtonGotFocus())
            {
                be.UpdateSource();
            }
        }

        private bool IsCancelButtonGotFocus()
        {
            // The button is matched by the name "CancelBtn", so renaming it in the XAML turns this
            // check off.
            return FocusManager.GetFocusedElement(this) is Button button && (button.Name == "CancelBtn");
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// A label that becomes an editable text box while IsInEditingMode (bound two-way, e.g. to an item's editing
    /// state); Enter, Escape or leaving the box ends the editing.
    /// </summary>
    public class EditableTextBox : TextBox
    {
        public static readonly DependencyProperty IsInEditingModeProperty = DependencyProperty.Register(
            "IsInEditingMode", typeof(bool), typeof(EditableTextBox),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((EditableTextBox)d).IsReadOnly = !(bool)e.NewValue));

        public EditableTextBox()
        {
            IsReadOnly = true;
        }

        public bool IsInEditingMode
        {
            get { return (bool)GetValue(IsInEditingModeProperty); }
            set { SetValue(IsInEditingModeProperty, value); }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (IsInEditingMode && (e.Key == Key.Enter || e.Key == Key.Escape))
            {
                IsInEditingMode = false;
                e.Handled = true;
            }
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            IsInEditingMode = false;
        }
    }
}

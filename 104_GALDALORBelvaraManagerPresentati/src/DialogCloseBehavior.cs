using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary> Exposes a Dependency property that can 
    /// be connected to a View's DialogResult property, 
    /// allowing for DialogResult to be data-bound</summary>
    public static class DialogCloseBehavior
    {
        /// <summary>
        /// The default is null, so binding null first raises no change. Setting true or false on a
        /// window shown with ShowDialog closes it.
        /// </summary>
        public static readonly DependencyProperty DialogResultProperty = DependencyProperty.RegisterAttached(
            "DialogResult",
            typeof(bool?),
            typeof(DialogCloseBehavior),
            new PropertyMetadata(DialogResultChanged));

        private static void DialogResultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var target = d as Window;
            if (target != null)
            {
                // Window.DialogResult throws InvalidOperationException unless the window was
                // opened with ShowDialog.
                target.DialogResult = e.NewValue as bool?;
            }
        }

        public static void SetDialogResult(Window target, bool? value)
        {
            target.SetValue(DialogResultProperty, value);
        }
    }
}

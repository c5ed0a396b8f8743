using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace GALDALOR.Belvara.Manager.Presentation.Core.Views
{
    /// <summary>
    /// The progress dialog ProgressBarService shows: the message, the bar and a Cancel button, bound to
    /// ProgressBarDialogViewModel (Message, Progress 0..1, IsIndeterminate, CancelCommand).
    /// </summary>
    public class ProgressBarDialogView : Window
    {
        public ProgressBarDialogView()
        {
            Width = 400;
            // The width is fixed and the height follows the content, so a long message wraps and
            // grows the dialog downwards.
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            ShowInTaskbar = false;

            var message = new TextBlock { Margin = new Thickness(10), TextWrapping = TextWrapping.Wrap };
            // The bindings have no source of their own. They resolve against whatever DataContext
            // the window is given.
            message.SetBinding(TextBlock.TextProperty, "Message");
            // With Maximum 1, Progress is a fraction: 0.25 fills a quarter of the bar.
            var bar = new ProgressBar { Height = 20, Margin = new Thickness(10, 0, 10, 10), Minimum = 0, Maximum = 1 };
            bar.SetBinding(ProgressBar.ValueProperty, "Progress");
            bar.SetBinding(ProgressBar.IsIndeterminateProperty, "IsIndeterminate");
            // IsCancel lets the Escape key press this button.
            var cancel = new Button { Content = "Cancel", Width = 80, Margin = new Thickness(10), HorizontalAlignment = HorizontalAlignment.Right, IsCancel = true };
            cancel.SetBinding(Button.CommandProperty, "CancelCommand");

            var panel = new StackPanel();
            panel.Children.Add(message);
            panel.Children.Add(bar);
            panel.Children.Add(cancel);
            Content = panel;
        }
    }
}

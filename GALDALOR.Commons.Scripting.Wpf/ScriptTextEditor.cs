using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GALDALOR.Commons.Scripting.AutoCompletion.Controls
{
    /// <summary>
    /// A script text box showing Text (bindable); TextArea.Selection is what the user selected.
    /// </summary>
    public class ScriptTextEditor : RichTextBox
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(ScriptTextEditor),
            new FrameworkPropertyMetadata(string.Empty, OnTextChanged));

        public ScriptTextEditor()
        {
            Document = new FlowDocument(new Paragraph()) { PagePadding = new Thickness(2) };
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public ScriptTextEditor TextArea
        {
            get { return this; }
        }

        public void ReplaceSelectionWithText(string text)
        {
            Selection.Text = text ?? string.Empty;
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var editor = (ScriptTextEditor)d;
            editor.Document.Blocks.Clear();
            editor.Document.Blocks.Add(new Paragraph(new Run((string)e.NewValue ?? string.Empty)));
        }
    }
}

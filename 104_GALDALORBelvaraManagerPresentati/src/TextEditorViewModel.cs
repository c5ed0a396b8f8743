/*
 * Holds editable text for binding and reports whether it differs from the text passed to the
 * constructor.
 */
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class TextEditorViewModel : ViewModelBase
    {
        private readonly string _initalText;

        public TextEditorViewModel(string initalText)
        {
            _initalText = initalText;
            Text = initalText;
        }

        private string _text;

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                SetValue(ref _text, value, () => Text);
            }
        }

        /// <summary>
        /// Compares strings by value, so editing the text back to its starting content reports no
        /// changes.
        /// </summary>
        public bool HasChanges()
        {
            return _initalText != Text;
        }
    }
}

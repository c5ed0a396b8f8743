using System.Text;

namespace OBBEBEX.Sigma.Scripting.Core
{
    /// <summary>
    /// Collects regenerated script text; a new line starts at the current indentation level.
    /// </summary>
    public class ScriptBuilder
    {
        /// <summary>
        /// Holds the text produced so far. Append and NewLine are the only places that change it.
        /// </summary>
        private readonly StringBuilder _text = new StringBuilder();
        private bool _atLineStart = true;

        public int CurrentIndentationLevel { get; set; }

        public ScriptBuilder Append(string text)
        {
            if (string.IsNullOrEmpty(text))
                return this;
            // Indentation is written lazily with the first text on a line, at four spaces per
            // level (level 2 gives 8 spaces). Empty text leaves the line unstarted and unindented.
            if (_atLineStart)
            {
                _text.Append(' ', 4 * CurrentIndentationLevel);
                _atLineStart = false;
            }
            else if (_text.Length > 0 && IsWordChar(_text[_text.Length - 1]) && IsWordChar(text[0]))
                _text.Append(' '); // keeps a keyword apart from the name after it
            _text.Append(text);
            return this;
        }

        private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$';

        public ScriptBuilder NewLine()
        {
            _text.AppendLine();
            _atLineStart = true;
            return this;
        }

        public ScriptBuilder AppendLine(string text)
        {
            return Append(text).NewLine();
        }

        public override string ToString() => _text.ToString();
    }
}

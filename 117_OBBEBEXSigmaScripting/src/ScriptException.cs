using System;

namespace OBBEBEX.Sigma.Scripting
{
    /// <summary>
    /// A script failed to parse or run; carries the 1-based line and column of the element at fault.
    /// </summary>
    public class ScriptException : Exception
    {
        public ScriptException(string message) : base(message) { }

        public ScriptException(string message, int line, int column) : base(message)
        {
            Line = line;
            Column = column;
        }

        public ScriptException(string message, int line, int column, Exception innerException) : base(message, innerException)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; }

        public int Column { get; }
    }
}

using System;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Exception used to indicated that NOVAShell script running failed due to another exception.
    /// </summary>
    public class ScriptException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptException" /> class with a reference to the inner exception.
        /// </summary>
        /// <param name="innerException">The exception that caused the script to fail.</param>
        public ScriptException(Exception innerException)
            : base(null, innerException)
        {
        }
    }
}

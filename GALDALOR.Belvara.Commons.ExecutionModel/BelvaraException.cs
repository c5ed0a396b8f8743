using System;

namespace GALDALOR.Belvara.Commons.ExecutionModel
{
    /// <summary>A failed program run.</summary>
    public class BelvaraException : Exception
    {
        /// <summary>
        /// Thrown when the program exits with a code other than the expected one.
        /// </summary>
        public BelvaraException(string message)
            : base(message)
        {
        }
    }
}

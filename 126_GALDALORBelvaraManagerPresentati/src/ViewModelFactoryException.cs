/*
 * Raised when the view model factory cannot choose a constructor; it accepts an optional inner
 * exception.
 */
using System;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class ViewModelFactoryException : Exception
    {
        public ViewModelFactoryException(string message, Exception innerException = null)
            : base(message, innerException) { }
    }
}

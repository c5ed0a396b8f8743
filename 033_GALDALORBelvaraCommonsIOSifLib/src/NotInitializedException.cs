using System;


namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    /// <summary>
    ///   Expcetion in the case when class is not initialized enough he can not perform any
    ///   operation.
    /// </summary>
    public class NotInitializedException : Exception
    {
        /// <summary>
        /// Both constructors only forward to Exception; the type carries no extra state of its own.
        /// </summary>
        public NotInitializedException() : base() {}
        public NotInitializedException(string message) : base(message) { }

    }
}

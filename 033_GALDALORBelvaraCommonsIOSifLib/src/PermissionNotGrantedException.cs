/*
 * Exception raised when a stream's file is not opened, or when the read or write permission it
 * needs is missing.
 */
using System;


namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    public class PermissionNotGrantedException : Exception
    {
        public PermissionNotGrantedException(string message)
            : base(message) {}
    }
}

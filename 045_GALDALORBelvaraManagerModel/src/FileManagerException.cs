// The error the file operations (copy, move, delete of job files) raise for a command they cannot carry out,
// and the messages they use (the .resx is not part of the first commit).
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public class FileManagerException : Exception
    {
        public FileManagerException(string message, string detail)
            : base(message + " " + detail)
        {
            Detail = detail;
        }

        public string Detail { get; }
    }

    internal static class Resource
    {
        internal static class IOHelper
        {
            internal const string DestinationInvalidWildCharactersSequence = "*?#";
        }

        internal static class ExceptionMessage
        {
            internal const string InvalidDestinationSyntax = "The destination is not valid.";
            internal const string WildCardNotAllowedInDestination = "Wildcards are not allowed in the destination.";
        }
    }
}

using System;

namespace MELVENIX.ExtFem;

/// <summary>Common base type for the library's exceptions — lets callers
/// catch "anything from ExtFEMIO" without enumerating three separate
/// namespaces (types / parser / deck I/O).</summary>
public class ExtFemException : Exception
{
    /// <summary>
    /// Parameterless form exists so derived types and callers can throw without a message.
    /// </summary>
    public ExtFemException() { }
    public ExtFemException(string message) : base(message) { }
    public ExtFemException(string message, Exception inner) : base(message, inner) { }
}

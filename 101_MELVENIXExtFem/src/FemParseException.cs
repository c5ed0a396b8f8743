using System;

namespace MELVENIX.ExtFem;

/// <summary>
/// Thrown when a FEM deck line cannot be turned into a well-formed card.
/// </summary>
public sealed class FemParseException : ExtFemException
{
    /// <summary>
    /// Message-only form for deck lines that fail on their own.
    /// </summary>
    public FemParseException(string message) : base(message) { }
    /// <summary>
    /// Wraps a lower-level failure, such as a field parse error, as InnerException.
    /// </summary>
    public FemParseException(string message, Exception inner) : base(message, inner) { }
}

using System;

namespace MELVENIX.ExtFem;

/// <summary>
/// Thrown when a BDF line cannot be dispatched to a well-formed typed card.
/// </summary>
public sealed class BdfParseException : ExtFemException
{
    /// <summary>
    /// Message-only form for dispatch failures that have no underlying cause.
    /// </summary>
    public BdfParseException(string message) : base(message) { }
    /// <summary>
    /// Keeps the original exception as InnerException so the root parse failure is not lost.
    /// </summary>
    public BdfParseException(string message, Exception inner) : base(message, inner) { }
}

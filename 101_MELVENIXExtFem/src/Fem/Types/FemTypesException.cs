namespace MELVENIX.ExtFem.Fem.Types;

/// <summary>
/// Rich exception thrown by the per-field entry types. Carries the field
/// name and the kind tag so diagnostics can point back to the entry that
/// triggered the failure.
/// </summary>
public sealed class FemTypesException : ExtFemException
{
    /// <summary>Name of the field that triggered the failure — may be <c>null</c>
    /// for shared validators that do not bind to a specific slot.</summary>
    public string? FieldName { get; }
    /// <summary>Structural kind of the failing entry.</summary>
    public FemTypeKind Kind { get; }

    /// <summary>Legacy constructor — produces an exception with
    /// <see cref="FieldName"/> = <c>null</c> and kind = <see cref="FemTypeKind.None"/>.</summary>
    public FemTypesException(string message) : base(message) => Kind = FemTypeKind.None;

    /// <summary>Full constructor — binds the failure to a specific entry. The
    /// <c>fieldName</c> is prepended to the message as <c>{FieldName}: {message}</c>
    /// so the string form of the exception identifies the source entry.</summary>
    public FemTypesException(string? fieldName, string message, FemTypeKind kind = FemTypeKind.None)
        : base(string.IsNullOrEmpty(fieldName) ? message : $"{fieldName}: {message}")
    { FieldName = fieldName; Kind = kind; }
}

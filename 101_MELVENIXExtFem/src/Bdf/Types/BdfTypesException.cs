/*
 * Signals a Bdf field error, keeping the field name and kind; a non-empty name is put in front of
 * the message as "name: message".
 */
namespace MELVENIX.ExtFem.Bdf.Types;

public sealed class BdfTypesException : ExtFemException
{
    public string? FieldName { get; }

    public BdfTypeKind Kind { get; }

    public BdfTypesException(string message)
        : base(message)
    {
        Kind = BdfTypeKind.None;
    }

    public BdfTypesException(string fieldName, string message, BdfTypeKind kind = BdfTypeKind.None)
        : base(string.IsNullOrEmpty(fieldName) ? message : $"{fieldName}: {message}")
    {
        FieldName = fieldName;
        Kind = kind;
    }
}

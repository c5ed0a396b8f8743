namespace MELVENIX.ExtFem.Bdf.Types;

/// <summary>
/// Values are field widths in characters, so a writer can use the value as the width when it is
/// positive. Free is negative so it cannot be mistaken for a width. No member is zero, so
/// default(OutForm) is not a named format.
/// </summary>
public enum OutForm
{
    /// <summary>Indicates free field format should be output</summary>
    Free = -1,
    /// <summary>Indicates that the output should be in short form</summary>
    Short = 8,
    /// <summary>Indicates that the output should be in long form</summary>
    Long = 16
}

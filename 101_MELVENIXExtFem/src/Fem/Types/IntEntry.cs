using System.Globalization;
using System.Text.RegularExpressions;

namespace MELVENIX.ExtFem.Fem.Types;

/// <summary>
/// Fixed-6 integer field (16 columns, stored in float notation since the
/// shared card layer stores integers the same way). Enforces the regex set
/// so hand-edited ints that deviate from the fixed-6 canonical pattern are
/// rejected instead of silently truncated.
/// </summary>
public sealed class IntEntry : IFemEntry
{
    /// <summary>
    /// The alternatives accept 8 or 9 decimals with a two-digit exponent, the 8-decimal form
    /// shifted or followed by one extra character, or the literal 12 spaces plus "0.00".
    /// </summary>
    private static readonly Regex IntRe = new(
        @"^(?:[\s+\-]\d\.\d{8}[eE][+\-]\d{2}[\d\s]|\s[\s+\-]\d\.\d{8}[eE][+\-]\d{2}|[\s+\-]\d\.\d{9}[eE][+\-]\d{2}|            0\.00)$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    public string Name { get; }
    public Bound<long> Bounds { get; }
    public FemTypeKind Kind => FemTypeKind.Int;

    public IntEntry(string name, Bound<long>? bounds = null) { Name = name ?? string.Empty; Bounds = bounds ?? Bound<long>.Empty; }

    public long Parse(string input)
    {
        if (input.Length == 0)
        {
            if (!Bounds.HasDefault)
                throw new FemTypesException(Name, "empty entry without default", Kind);
            return Bounds.Default;
        }
        if (!IntRe.IsMatch(input))
            throw new FemTypesException(Name, "illegal input (\"" + input + "\"), no integer!", Kind);

        // The cast cuts off any fraction, so 2.9 gives 2, unlike FemFormat.ParseInt, which rounds.
        long value = (long)double.Parse(input.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        if (!Bounds.InBounds(value))
            throw new FemTypesException(Name, $"boundary condition violated ({Name})\n(\"{input}\")", Kind);
        return value;
    }

    public string Format(long value)
    {
        // Integers are written in the same 16-column float layout as floats.
        string s = FemFormat.FormatInt(value);
        if (s.Length != FemFormat.FieldWidth)
            throw new FemTypesException(Name, $"output string for value {value} of incorrect size, got length of {s.Length} instead of allowed length of {FemFormat.FieldWidth}.{s}", Kind);
        return s;
    }
}

/*
 * Reads an integer field. Empty input yields null, the default or an error; otherwise the text
 * must be an optionally signed run of digits, is parsed as a long and must satisfy Bounds. Format
 * right-aligns the number in 8 or 16 columns and throws when it does not fit.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace MELVENIX.ExtFem.Bdf.Types;

/// <summary>
/// Named integer entry with bounds.
/// </summary>
public sealed class BdfIntEntry : IBdfEntry
{
    private static readonly Regex IntRe = new(@"^\s*[+\-]?\d+\s*$", RegexOptions.Compiled | RegexOptions.CultureInvariant);

    public string Name { get; }

    public BdfBound<long> Bounds { get; }

    public BdfTypeKind Kind => BdfTypeKind.Int;

    public BdfIntEntry(string name, BdfBound<long>? bounds = null)
    {
        Name = name ?? string.Empty;
        Bounds = bounds ?? BdfBound<long>.Empty;
    }

    public long? Parse(string? input)
    {
        var trimmed = (input ?? string.Empty).Trim();

        if (trimmed.Length == 0)
        {
            if (Bounds.AllowEmpty)
                return null;
            if (!Bounds.HasDefault)
                throw new BdfTypesException(Name, "empty entry without default", Kind);
            return Bounds.Default;
        }

        // The regex is matched against the untrimmed input, which is fine because it accepts
        // surrounding whitespace.
        if (!IntRe.IsMatch(input ?? string.Empty))
            throw new BdfTypesException(Name, $"illegal input (\"{input}\"), no integer", Kind);

        // Digit runs beyond the long range make long.Parse throw OverflowException rather than
        // BdfTypesException.
        var value = long.Parse(trimmed, NumberStyles.Integer, CultureInfo.InvariantCulture);

        // With a BdfBoundUnique, this check also records the value.
        if (!Bounds.InBounds(value))
            throw new BdfTypesException(Name, $"!{value}! Value not in list of allowed range.", Kind);

        return value;
    }

    public string Format(long value, OutForm outForm = OutForm.Short)
    {
        var raw = value.ToString(CultureInfo.InvariantCulture);
        return outForm switch
        {
            OutForm.Free => raw,
            OutForm.Short => CheckWidth(Pad(raw, 8), 8, value),
            OutForm.Long => CheckWidth(Pad(raw, 16), 16, value),
            _ => raw,
        };
    }

    /// <summary>
    /// Never cuts: 123456789 stays 9 characters in Short form, so CheckWidth throws.
    /// </summary>
    private static string Pad(string s, int width)
    {
        if (s.Length < width)
            return s.PadLeft(width);
        return s;
    }

    private string CheckWidth(string s, int width, long value)
    {
        if (s.Length != width)
        {
            throw new BdfTypesException(
                Name,
                $"output string for value {value} of incorrect size, got length of {s.Length} instead of allowed length of {width}.",
                Kind);
        }

        return s;
    }
}

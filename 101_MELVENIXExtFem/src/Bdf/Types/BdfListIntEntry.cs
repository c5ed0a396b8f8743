/*
 * Converts a field of digits to a list with one entry per digit, e.g. "123" to 1, 2, 3, and joins
 * a list back into text right-aligned in 8 or 16 columns.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace MELVENIX.ExtFem.Bdf.Types;

/// <summary>
/// Integer-list entry where each character is one digit.
/// </summary>
public sealed class BdfListIntEntry : IBdfEntry
{
    private static readonly Regex ListIntRe = new(@"^\d*$", RegexOptions.Compiled | RegexOptions.CultureInvariant);

    public string Name { get; }

    public BdfTypeKind Kind => BdfTypeKind.List;

    public BdfListIntEntry(string name)
    {
        Name = name ?? string.Empty;
    }

    /// <summary>
    /// Parses a digit list string into <paramref name="result"/> (cleared first).
    /// </summary>
    public void Parse(IList<int> result, string? input)
    {
        ArgumentNullException.ThrowIfNull(result);

        var trimmed = (input ?? string.Empty).Trim();
        // Validation comes before Clear, so on bad input result keeps its old contents; an empty
        // or blank field passes and leaves result empty.
        if (!ListIntRe.IsMatch(trimmed))
            throw new BdfTypesException(Name, $"illegal input (\"{trimmed}\"), no integer in list", Kind);

        result.Clear();
        foreach (var ch in trimmed)
            result.Add(ch - '0');
    }

    public string Format(IReadOnlyList<int> digits, OutForm outForm = OutForm.Short)
    {
        ArgumentNullException.ThrowIfNull(digits);

        var sb = new StringBuilder();
        // Each element is appended as its full decimal text, so 12 or -1 adds more than one
        // character.
        foreach (var d in digits)
            sb.Append(d);

        // More than 8 characters in Short form, or more than 16 in Long form, makes CheckWidth
        // throw.
        var raw = sb.ToString();
        return outForm switch
        {
            OutForm.Free => raw,
            OutForm.Short => CheckWidth(raw.PadLeft(8), 8, raw),
            OutForm.Long => CheckWidth(raw.PadLeft(16), 16, raw),
            _ => raw,
        };
    }

    private string CheckWidth(string s, int width, string value)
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

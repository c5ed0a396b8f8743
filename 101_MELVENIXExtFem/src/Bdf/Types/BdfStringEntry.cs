/*
 * Reads a text field, using the bound's default for empty input and rejecting values outside the
 * allowlist, and writes it left-aligned in 8 or 16 columns.
 */
using System;
using static MELVENIX.ExtFem.Bdf.NastranFormat;

namespace MELVENIX.ExtFem.Bdf.Types;

/// <summary>
/// Named CHAR8 / CHAR16 entry with optional allowlist.
/// </summary>
public sealed class BdfStringEntry : IBdfEntry
{
    public string Name { get; }

    public BdfStringBound Bounds { get; }

    public BdfTypeKind Kind => BdfTypeKind.Str;

    public BdfStringEntry(string name, BdfStringBound? bounds = null)
    {
        Name = name ?? string.Empty;
        Bounds = bounds ?? BdfStringBound.Empty;
    }

    public string Parse(string? input)
    {
        var value = (input ?? string.Empty).Trim();
        // The default, or the empty string, is itself checked next, so with an allowlist that
        // lacks it, empty input throws.
        if (value.Length == 0)
            value = Bounds.HasDefault ? Bounds.Default : string.Empty;

        if (!Bounds.IsAllowed(value))
            throw new BdfTypesException(Name, $"!{value}! Value not in list of allowed values.", Kind);

        return value;
    }

    /// <summary>
    /// Field8 and Field16 cut longer text before the width is checked, e.g. ABCDEFGHIJ becomes
    /// ABCDEFGH in Short form.
    /// </summary>
    public string Format(string? value, OutForm outForm = OutForm.Short)
    {
        var raw = value ?? string.Empty;
        return outForm switch
        {
            OutForm.Free => raw,
            OutForm.Short => CheckWidth(Field8(raw), 8, raw),
            OutForm.Long => CheckWidth(Field16(raw), 16, raw),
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

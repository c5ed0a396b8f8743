/*
 * Packs a set of single-digit component numbers into one 16-column float field and unpacks it
 * again. Parse requires ListIntRe's fixed 16-column shape, so zero-length input throws. It then
 * splits the value into its decimal digits and returns them sorted. Format joins the digits, in
 * the order given, into one number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MELVENIX.ExtFem.Fem.Types;

/// <summary>
/// Digit-packed integer field — the 16 columns carry a number whose
/// decimal digits each name one component of a multi-component DOF;
/// parsing yields the digits in ascending order.
/// </summary>
public sealed class IntListEntry : IFemEntry
{
    private static readonly Regex ListIntRe = new(
        @"^(?:            0\.00|\s[\s+\-]\d\.\d{8}[eE][+\-]\d{2}|[\s+\-]\d\.\d{8}[eE][+\-]\d{2}[\d\s]|[\s+\-]\d\.\d{9}[eE][+\-]\d{2})$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    public string Name { get; }
    public FemTypeKind Kind => FemTypeKind.List;

    public IntListEntry(string name) { Name = name ?? string.Empty; }

    public void Parse(IList<int> result, string input)
    {
        ArgumentNullException.ThrowIfNull(result);
        if (!ListIntRe.IsMatch(input))
            throw new FemTypesException(Name, "illegal input (\"" + input + "\"), no integer list!", Kind);

        long value = (long)double.Parse(input.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        result.Clear();
        // Digits come off least significant first and are then sorted. For example, 312 gives 2,
        // 1, 3 and then 1, 2, 3. Repeated digits are kept, and 0 yields an empty list.
        for (; value != 0; value /= 10) result.Add((int)(value % 10));
        int[] digits = result.ToArray();
        Array.Sort(digits);
        result.Clear();
        foreach (var d in digits) result.Add(d);
    }

    public string Format(IReadOnlyList<int> digits)
    {
        ArgumentNullException.ThrowIfNull(digits);
        double value = 0;
        foreach (int d in digits) value = value * 10 + d;
        // For 1, 2, 3 the value 123 becomes " 1.230000000e+02", which is 16 columns. A three-digit
        // exponent would make it wider, so FormatFloat is tried next.
        string s = (" " + value.ToString("0.000000000E+00", CultureInfo.InvariantCulture)).Replace("E", "e");
        if (s.Length != FemFormat.FieldWidth) s = FemFormat.FormatFloat(value);
        if (s.Length != FemFormat.FieldWidth)
            throw new FemTypesException(Name, $"output string for value {string.Join(", ", digits)} of incorrect size, got length of {s.Length} instead of allowed length of {FemFormat.FieldWidth}. !{s}!", Kind);
        return s;
    }
}

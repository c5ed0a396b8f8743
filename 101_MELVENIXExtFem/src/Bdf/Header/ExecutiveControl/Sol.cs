/*
 * Writes the SOL statement as the keyword followed by the number of a SolType, and converts long
 * values to and from SolType, refusing numbers that match no defined member.
 */
using System;
using System.Globalization;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Header.ExecutiveControl;

/// <summary>
/// SOL executive control statement.
/// </summary>
public sealed class Sol : HeaderEntry
{
    public SolType Solution { get; set; }

    public Sol(SolType solution = SolType.SeStatic)
    {
        Solution = solution;
    }

    public Sol(long solution)
    {
        Solution = FromLong(solution);
    }

    public override void Write(TextWriter writer)
    {
        // The enum is cast to long, so its number is written rather than its name, always with
        // invariant digits.
        writer.WriteLine(string.Create(CultureInfo.InvariantCulture, $"{SOL} {(long)Solution}"));
    }

    private const string SOL = "SOL";

    public static SolType FromLong(long value)
    {
        if (Enum.IsDefined(typeof(SolType), (int)value))
            return (SolType)(int)value;

        throw new ExtFemException($"HEAD: invalid solution value {value}");
    }

    public static long ToLong(SolType solution)
    {
        return (int)solution;
    }

}

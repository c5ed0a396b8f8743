/*
 * Writes "SEALL = ALL" when All is set, as the parameterless constructor does, otherwise "SEALL =
 * n" with n in invariant culture.
 */
using System.Globalization;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>SEALL = n | ALL</summary>
public sealed class Seall : HeaderEntry
{
    public bool All { get; set; }
    public long N { get; set; }

    public Seall() { All = true; }
    public Seall(long n) { All = false; N = n; }

    public override void Write(TextWriter writer) =>
        writer.WriteLine(All ? "SEALL = ALL" : string.Create(CultureInfo.InvariantCulture, $"SEALL = {N}"));
}

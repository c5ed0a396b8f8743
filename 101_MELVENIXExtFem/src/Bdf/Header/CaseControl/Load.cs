/*
 * Writes "LOAD = n", formatting n with the invariant culture so the digits never depend on the
 * current locale.
 */
using System.Globalization;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>LOAD = n (SID of LOAD card).</summary>
public sealed class Load : HeaderEntry
{
    public long N { get; set; }
    public Load(long n) => N = n;
    public override void Write(TextWriter writer) => writer.WriteLine(string.Create(CultureInfo.InvariantCulture, $"LOAD = {N}"));
}

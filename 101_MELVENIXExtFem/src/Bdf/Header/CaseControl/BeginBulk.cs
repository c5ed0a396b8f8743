using System.IO;

namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>
/// BEGIN BULK case-control statement.
/// </summary>
public sealed class BeginBulk : HeaderEntry
{
    /// <summary>
    /// Always writes one fixed line.
    /// </summary>
    public override void Write(TextWriter writer) => writer.WriteLine(BEGIN_BULK);

    private const string BEGIN_BULK = "BEGIN BULK";
}

using System.IO;

namespace MELVENIX.ExtFem.Bdf.Header.ExecutiveControl;

/// <summary>
/// CEND executive control statement.
/// </summary>
public sealed class Cend : HeaderEntry
{
    /// <summary>
    /// Always writes one fixed line.
    /// </summary>
    public override void Write(TextWriter writer) => writer.WriteLine(CEND);
    
    private const string CEND = "CEND";
}

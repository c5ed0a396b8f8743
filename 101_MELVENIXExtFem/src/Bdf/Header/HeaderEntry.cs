using System.Globalization;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Header;

/// <summary>
/// Base type for all strongly typed Bdf header entries (Exec / Case / Param).
/// </summary>
public abstract class HeaderEntry
{
    public abstract void Write(TextWriter writer);

    /// <summary>
    /// Renders the entry as it would be written to the deck, using invariant culture.
    /// </summary>
    public override string ToString()
    {
        using var sw = new StringWriter(CultureInfo.InvariantCulture);
        Write(sw);
        return sw.ToString();
    }
}

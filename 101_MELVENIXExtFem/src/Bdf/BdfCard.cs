namespace MELVENIX.ExtFem.Bdf;

using System.Collections.Generic;
using System.Globalization;
using System.IO;

/// <summary>
/// Abstract base class for a Nastran bulk-data (BDF) card. Both fixed-8 and fixed-16 ("large field")
/// formats are supported and chosen by the caller via <see cref="LargeField"/>.
/// </summary>
public abstract class BdfCard
{
    /// <summary>The card keyword (e.g. <c>GRID</c>, <c>CTETRA</c>).</summary>
    public abstract CardType CardType { get; }

    /// <summary>Use 16-character fields (large-field / fixed-16 format). Default false (fixed-8).</summary>
    public bool LargeField { get; set; }

    /// <summary>Parse this card from its already-split token list.</summary>
    public abstract void Read(IReadOnlyList<string> tokens);

    /// <summary>Serialize this card to the given text writer in BDF fixed-format.</summary>
    public abstract void Write(TextWriter writer);

    /// <inheritdoc />
    public override string ToString()
    {
        // The invariant culture keeps the writer's number formatting independent of the current
        // culture.
        using var sw = new StringWriter(CultureInfo.InvariantCulture);
        Write(sw);
        return sw.ToString();
    }

    protected static string? Token(IReadOnlyList<string> tokens, int index)
    {
        // An index past the end is treated the same as a blank field, so trailing optional fields
        // may be left out.
        if (index >= tokens.Count)
        {
            return null;
        }
        string s = tokens[index].Trim();
        // A whitespace-only field becomes null, so the parse helpers see it as absent rather than
        // as text.
        return s.Length == 0 ? null : s;
    }

    /// <summary>
    /// NastranFormat receives the trimmed token, or null when the field is blank or missing.
    /// </summary>
    protected static int? TokenInt(IReadOnlyList<string> tokens, int index)
        => NastranFormat.ParseInt(Token(tokens, index));

    protected static double? TokenDouble(IReadOnlyList<string> tokens, int index)
        => NastranFormat.ParseDouble(Token(tokens, index));
}

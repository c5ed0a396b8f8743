using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace MELVENIX.ExtFem.Fem;

/// <summary>
/// Abstract base type for every typed card recognised by the FEM-file
/// reader/writer. Each concrete card carries its own schema and exposes
/// <see cref="CardType"/>, <see cref="Keyword"/>, <see cref="Read"/>, and
/// <see cref="Write"/>. The container orchestrates by keyword through the
/// <c>KeywordMap</c> in <c>FemFile</c>.
/// </summary>
public abstract class FemCard
{
    /// <summary>Enum tag — one per registered keyword plus the
    /// <c>UNKNOWN</c> fall-through.</summary>
    public abstract FemCardType CardType { get; }

    /// <summary>Upper-cased 8-char key from columns 1-8 (e.g. "GBEAMG").
    /// Defaults to <c>CardType.ToString()</c>; concrete cards override when
    /// the enum name differs from the on-the-wire keyword.</summary>
    public virtual string Keyword => CardType.ToString();

    /// <summary>Populates the card from a fixed-6 tokenised line. Token 0 is
    /// the keyword; tokens 1..N are the 16-char fields.</summary>
    public abstract void Read(IReadOnlyList<string> fields);

    /// <summary>Emits the card's canonical head plus one or more fixed-6 lines
    /// to <paramref name="writer"/>.</summary>
    public abstract void Write(TextWriter writer);

    /// <summary>
    /// Renders the card exactly as it would appear in the file, using invariant culture.
    /// </summary>
    public override string ToString()
    {
        using var sw = new StringWriter(CultureInfo.InvariantCulture);
        Write(sw);
        return sw.ToString();
    }

    // --------------------------------------------------------------
    // Protected helpers shared by concrete subclasses.
    // --------------------------------------------------------------

    /// <summary>Trimmed token or null when the index is out of range or the
    /// token is empty after trim.</summary>
    protected static string? Token(IReadOnlyList<string> tokens, int index)
    {
        // Indices past the end read as absent rather than throwing, so short lines act as blank
        // trailing fields.
        if (index >= tokens.Count) return null;
        string t = tokens[index].Trim();
        return t.Length == 0 ? null : t;
    }

    /// <summary>Parses a numeric token (either integer- or float-formatted)
    /// through <see cref="FemFormat.ParseInt"/>.</summary>
    protected static long? TokenLong(IReadOnlyList<string> tokens, int index)
        => FemFormat.ParseInt(Token(tokens, index));

    /// <summary>Parses a float token. Empty/whitespace yields <c>null</c>.</summary>
    protected static double? TokenDouble(IReadOnlyList<string> tokens, int index)
        => FemFormat.ParseFloat(Token(tokens, index));

    /// <summary>Writes a one-line record: head + up to four 16-char fields,
    /// right-packed by the caller. Missing slots beyond <paramref name="fields"/>
    /// are emitted as blank 16-column cells.</summary>
    protected static void WriteRecord(TextWriter writer, string? head, params string[] fields)
    {
        // A null head writes a blank 8-column head, which the reader treats as a continuation
        // line.
        writer.Write(head is null ? FemFormat.EmptyHead() : FemFormat.FormatHead(head));
        for (int i = 0; i < FemFormat.FieldsPerLine; i++)
            writer.Write(i < fields.Length ? fields[i] : FemFormat.EmptyField());
        writer.WriteLine();
    }

    /// <summary>Writes an arbitrary amount of preformatted fields. Head is
    /// emitted on the first line; continuation lines emit an empty head so
    /// the reader can merge them.</summary>
    protected static void WriteFields(TextWriter writer, string keyword, IReadOnlyList<string> fields)
    {
        // At least one line is written even for zero fields; for example 9 fields give 3 lines.
        int responseLines = Math.Max(1, (fields.Count + FemFormat.FieldsPerLine - 1) / FemFormat.FieldsPerLine);
        for (int line = 0; line < responseLines; line++)
        {
            writer.Write(line == 0 ? FemFormat.FormatHead(keyword) : FemFormat.EmptyHead());
            for (int f = 0; f < FemFormat.FieldsPerLine; f++)
            {
                int idx = line * FemFormat.FieldsPerLine + f;
                writer.Write(idx < fields.Count ? fields[idx] : FemFormat.EmptyField());
            }
            writer.WriteLine();
        }
    }
}

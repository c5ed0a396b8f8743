using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MELVENIX.ExtFem.Fem;

/// <summary>Fallback card for keywords without a typed schema; keeps every
/// captured token so the writer can emit the lines again.</summary>
public sealed class DummyFemCard : FemCard
{
    private readonly string _keyword;
    private readonly List<string> _tokens;

    /// <param name="keyword">Upper-cased 8-char key from columns 1-8.</param>
    /// <param name="tokens">Captured column values, indices 1..N are the
    /// fixed-6 offsets. The list is copied.</param>
    public DummyFemCard(string keyword, IReadOnlyList<string> tokens)
    {
        // A null keyword becomes empty so FormatHead still writes an 8-space head.
        _keyword = keyword ?? string.Empty;
        // Copied so later changes to the caller's list cannot alter what gets written back.
        _tokens = tokens.ToList();
    }

    public override FemCardType CardType => FemCardType.UNKNOWN;
    public override string Keyword => _keyword;

    /// <summary>Captured column values. Index 0 is the keyword. Exposed for
    /// tests and introspection.</summary>
    public IReadOnlyList<string> Tokens => _tokens;

    public override void Read(IReadOnlyList<string> fields)
    {
        // Replaces the captured tokens rather than appending, so calling Read twice does not
        // duplicate fields.
        _tokens.Clear();
        _tokens.AddRange(fields);
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // Token 0 is the keyword, so the field count is one less; Max guards an empty token list.
        int fieldCount = Math.Max(0, _tokens.Count - 1);

        // A card with no fields still writes one line of head plus four blank cells, so the
        // keyword survives a round trip.
        if (fieldCount == 0)
        {
            writer.Write(FemFormat.FormatHead(_keyword));
            for (int i = 0; i < FemFormat.FieldsPerLine; i++)
                writer.Write(FemFormat.EmptyField());
            writer.WriteLine();
            return;
        }

        // Ceiling division; for example 5 fields give (5+3)/4 = 2 lines.
        int lines = (fieldCount + FemFormat.FieldsPerLine - 1) / FemFormat.FieldsPerLine;
        for (int l = 0; l < lines; l++)
        {
            writer.Write(l == 0 ? FemFormat.FormatHead(_keyword) : FemFormat.EmptyHead());
            for (int f = 0; f < FemFormat.FieldsPerLine; f++)
            {
                // Offset by 1 to skip the keyword token at index 0.
                int idx = 1 + l * FemFormat.FieldsPerLine + f;
                if (idx < _tokens.Count)
                {
                    string raw = _tokens[idx];
                    // Every cell is forced to exactly 16 columns: longer tokens are cut, shorter
                    // ones right-aligned, keeping the fixed column grid.
                    if (raw.Length == FemFormat.FieldWidth) writer.Write(raw);
                    else if (raw.Length > FemFormat.FieldWidth) writer.Write(raw[..FemFormat.FieldWidth]);
                    else writer.Write(raw.PadLeft(FemFormat.FieldWidth));
                }
                else writer.Write(FemFormat.EmptyField());
            }
            writer.WriteLine();
        }
    }
}

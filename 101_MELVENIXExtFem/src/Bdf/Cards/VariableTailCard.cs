using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// Base for cards whose trailing free tokens must be preserved.
/// </summary>
public abstract class VariableTailCard : BdfCard
{
    /// <summary>Free trailing tokens (preserved verbatim for roundtrip).</summary>
    public List<string> Trailing { get; } = new();

    /// <summary>Reads trailing tokens from <paramref name="startIndex"/> and trims trailing blanks.</summary>
    protected void ReadTrailing(IReadOnlyList<string> tokens, int startIndex)
    {
        Trailing.Clear();
        // Tokens are kept as read, including blanks between values, so field positions survive a
        // rewrite.
        for (int i = startIndex; i < tokens.Count; i++) Trailing.Add(tokens[i]);
        while (Trailing.Count > 0 && string.IsNullOrWhiteSpace(Trailing[^1])) Trailing.RemoveAt(Trailing.Count - 1);
    }

    /// <summary>Writes trailing tokens, keeping the card within its field grid.</summary>
    protected void WriteTrailing(TextWriter writer, int columnOnFirstLine)
    {
        int col = columnOnFirstLine;
        for (int i = 0; i < Trailing.Count; i++)
        {
            writer.Write(NastranFormat.Field8(Trailing[i]));
            col++;
            // After the eighth data field the line is full, so a continuation starts, but only
            // when more tokens follow; this avoids an empty trailing line.
            if (col == 9 && i < Trailing.Count - 1)
            {
                // continuation line
                writer.WriteLine();
                // A blank first field marks the continuation, and the column count resets to 1.
                writer.Write(NastranFormat.Field8(string.Empty));
                col = 1;
            }
        }
        writer.WriteLine();
    }
}

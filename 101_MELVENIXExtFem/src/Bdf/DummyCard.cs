using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf;

/// <summary>
/// A card whose data is preserved verbatim as raw tokens rather than being interpreted. Used for
/// card types that do not yet have specific semantic support.
/// </summary>
public class DummyCard : BdfCard
{
    private readonly CardType _type;
    private readonly List<string> _tokens;

    /// <summary>Initializes a new instance of the <see cref="DummyCard"/> class.</summary>
    /// <param name="type">The card type.</param>
    /// <param name="tokens">The raw tokens comprising the card (keyword first).</param>
    public DummyCard(CardType type, IReadOnlyList<string> tokens)
    {
        _type = type;
        // The tokens are copied, so later changes to the caller's list do not affect this card.
        _tokens = new List<string>(tokens);
    }

    /// <inheritdoc />
    public override CardType CardType => _type;

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> tokens)
    {
        _tokens.Clear();
        _tokens.AddRange(tokens);
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // A card with no tokens writes nothing at all, not even a newline.
        if (_tokens.Count == 0)
        {
            return;
        }
        // Keyword occupies field 1; the remaining fields wrap onto continuation lines of eight.
        writer.Write(NastranFormat.Field8(_tokens[0]));
        // fieldIndex counts data fields after the keyword, so each line holds the keyword or a
        // blank field plus eight data fields. For example, 17 data tokens take three lines.
        int fieldIndex = 0;
        for (int index = 1; index < _tokens.Count; index++, fieldIndex++)
        {
            if (fieldIndex > 0 && fieldIndex % 8 == 0)
            {
                writer.WriteLine();
                writer.Write(NastranFormat.Field8(string.Empty));
            }
            writer.Write(NastranFormat.Field8(_tokens[index]));
        }
        writer.WriteLine();
    }

    /// <summary>Gets the raw tokens (keyword first).</summary>
    public IReadOnlyList<string> Tokens => _tokens;
}

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// A <c>$</c> comment or unrecognised trailing free-text line.
/// </summary>
public sealed class CommentCard : BdfCard
{
    public CommentCard() : this(string.Empty) { }

    /// <summary>
    /// A null text is stored as empty so Write never emits a null after the '$'.
    /// </summary>
    public CommentCard(string text) => Text = text ?? string.Empty;

    public override CardType CardType => CardType.COMMENT;

    /// <summary>The comment text without its leading <c>$</c>.</summary>
    public string Text { get; set; }

    public override void Read(IReadOnlyList<string> tokens)
    {
        ArgumentNullException.ThrowIfNull(tokens);
        // The whole comment arrives as one token; an empty token list yields an empty comment.
        Text = tokens.Count > 0 ? tokens[0] : string.Empty;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        writer.Write('$');
        writer.WriteLine(Text);
    }
}

/*
 * Wraps a header entry so it can sit in the card list. The entry is fixed at construction and
 * cannot be null, so Read does nothing, and Write hands output to the entry's own Write.
 */
using MELVENIX.ExtFem.Bdf.Header;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// Holds a structured header-comment entry inside the BDF card list.
/// </summary>
public sealed class HeaderEntryCard : BdfCard
{
    public HeaderEntry Entry { get; }

    public HeaderEntryCard(HeaderEntry entry)
    {
        ArgumentNullException.ThrowIfNull(entry);
        Entry = entry;
    }

    public override CardType CardType => CardType.HEADER;

    public override void Read(IReadOnlyList<string> tokens)
    {
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        Entry.Write(writer);
    }
}

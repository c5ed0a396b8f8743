using MELVENIX.ExtFem.Bdf.Header;

namespace MELVENIX.ExtFem.Bdf;

/// <summary>The executive control section of a BDF model.</summary>
public sealed class ExecutiveControlSection
{
    /// <summary>The ordered executive control entries.</summary>
    public IList<HeaderEntry> Entries { get; } = new List<HeaderEntry>();

    /// <summary>
    /// Each position is the entry index the comment is written before; WriteEntries only emits
    /// positions from 0 to Count-1.
    /// </summary>
    internal List<(int Position, MELVENIX.ExtFem.Bdf.Cards.CommentCard Comment)> Comments { get; } = new List<(int Position, MELVENIX.ExtFem.Bdf.Cards.CommentCard Comment)>();
}

/// <summary>The case control section of a BDF model, including any subcases.</summary>
public sealed class CaseControlSection
{
    /// <summary>The global (pre-subcase) case control entries.</summary>
    public IList<HeaderEntry> Globals { get; } = new List<HeaderEntry>();

    /// <summary>The subcase blocks.</summary>
    public IList<SubcaseBlock> Subcases { get; } = new List<SubcaseBlock>();

    /// <summary>
    /// The positions index into Globals, counted while the global entries were being read.
    /// </summary>
    internal List<(int Position, MELVENIX.ExtFem.Bdf.Cards.CommentCard Comment)> GlobalComments { get; } = new List<(int Position, MELVENIX.ExtFem.Bdf.Cards.CommentCard Comment)>();
}

/// <summary>A case control subcase block (delimiter line plus its entries).</summary>
public sealed class SubcaseBlock
{
    /// <summary>Initializes a new instance with the given delimiter line.</summary>
    public SubcaseBlock(HeaderEntry delimiter)
    {
        ArgumentNullException.ThrowIfNull(delimiter);
        Delimiter = delimiter;
    }

    /// <summary>The delimiter line (such as <c>SUBCASE 1</c>).</summary>
    public HeaderEntry Delimiter { get; }

    /// <summary>The entries within the subcase.</summary>
    public IList<HeaderEntry> Entries { get; } = new List<HeaderEntry>();

    /// <summary>
    /// The positions index into this block's Entries, not into the global case control list.
    /// </summary>
    internal List<(int Position, MELVENIX.ExtFem.Bdf.Cards.CommentCard Comment)> Comments { get; } = new List<(int Position, MELVENIX.ExtFem.Bdf.Cards.CommentCard Comment)>();
}

/// <summary>The bulk data section of a BDF model.</summary>
public sealed class BulkDataSection
{
    /// <summary>The ordered bulk data cards.</summary>
    public IList<BdfCard> Cards { get; } = new List<BdfCard>();
}

namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// HSUPSTAT – STATUS INDICATORS REGARDING SUPERELEMENTS (129).
/// </summary>
public sealed class Hsupstat : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.HSUPSTAT;

    /// <summary>Number of data fields on the card (NFIELD).</summary>
    public long Nfield { get; set; }

    /// <summary>Pointer to transformed element matrices (Static elements).</summary>
    public long Iselty { get; set; }

    /// <summary>Number of internal degrees of freedom (NIDOF).</summary>
    public long Nidof { get; set; }

    /// <summary>Number of retained degrees of freedom (NRDOF).</summary>
    public long Nrdof { get; set; }

    /// <summary>Bandwidth (NBAND).</summary>
    public long Nband { get; set; }

    /// <summary>Number of elements (NELT).</summary>
    public long Nelt { get; set; }

    /// <summary>Stipulates whether or not any redundant constraints are suppressed (LINDEP).</summary>
    public long Lindep { get; set; }

    /// <summary>Consistency of restart command and .STATUS file (RELOADC).</summary>
    public long Reloadc { get; set; }

    /// <summary>Stipulates which frontal program is used: FRONT1 (.=0) or FRONT2 (.NE.0) (COMPLC).</summary>
    public long Complc { get; set; }

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        // Index 0 is never read; data fields start at index 1.
        ArgumentNullException.ThrowIfNull(fields);

        // Nine values at indices 1 to 9 are required, so the list needs at least 10 entries.
        if (fields.Count < 10)
        {
            throw new FemParseException("HSUPSTAT: Illegal number of entries.");
        }

        // Each value that TokenLong returns as null becomes 0 through GetValueOrDefault.
        Nfield = TokenLong(fields, 1).GetValueOrDefault();
        Iselty = TokenLong(fields, 2).GetValueOrDefault();
        Nidof = TokenLong(fields, 3).GetValueOrDefault();
        Nrdof = TokenLong(fields, 4).GetValueOrDefault();
        Nband = TokenLong(fields, 5).GetValueOrDefault();
        Nelt = TokenLong(fields, 6).GetValueOrDefault();
        Lindep = TokenLong(fields, 7).GetValueOrDefault();
        Reloadc = TokenLong(fields, 8).GetValueOrDefault();
        Complc = TokenLong(fields, 9).GetValueOrDefault();
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // Fields go out in the same order they are read, so a card read and then written keeps its
        // layout.
        string[] fields = [
            FemFormat.FormatInt(Nfield),
            FemFormat.FormatInt(Iselty),
            FemFormat.FormatInt(Nidof),
            FemFormat.FormatInt(Nrdof),
            FemFormat.FormatInt(Nband),
            FemFormat.FormatInt(Nelt),
            FemFormat.FormatInt(Lindep),
            FemFormat.FormatInt(Reloadc),
            FemFormat.FormatInt(Complc)
        ];
        WriteFields(writer, Keyword, fields);
    }
}

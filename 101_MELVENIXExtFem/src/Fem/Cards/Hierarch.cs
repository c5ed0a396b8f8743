namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// HIERARCH – STRUCTURAL HIERARCHY DESCRIPTION (128).
/// </summary>
public sealed class Hierarch : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.HIERARCH;

    /// <summary>Number of data fields on the card (NFIELD).</summary>
    public long Nfield { get; set; }

    /// <summary>Reference number of the assembly to be analyzed (IHREF).</summary>
    public long Ihref { get; set; }

    /// <summary>Type of selection.</summary>
    public long Iselty { get; set; }

    /// <summary>Index of the selected substructure (INDSEL).</summary>
    public long Indsel { get; set; }

    /// <summary>Structure level flag (0: single level, 1: multiple levels).</summary>
    public long Islevl { get; set; }

    /// <summary>Transformation table reference (ITREF).</summary>
    public long Itref { get; set; }

    /// <summary>Pointer identifying the structure hierarchy to be used (IHPREF).</summary>
    public long Ihpref { get; set; }

    /// <summary>Number of substructures (NSUB).</summary>
    public long Nsub { get; set; }

    /// <summary>Substructure references (IHSREF).</summary>
    public IList<long> Ihsref { get; } = new List<long>();

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        // Index 0 is never read; data fields start at index 1.
        ArgumentNullException.ThrowIfNull(fields);

        // Eight fixed values at indices 1 to 8 must be present before any substructure reference
        // is read.
        if (fields.Count < 9)
        {
            throw new FemParseException("HIERARCH: Illegal number of entries.");
        }

        Nfield = TokenLong(fields, 1).GetValueOrDefault();
        Ihref = TokenLong(fields, 2).GetValueOrDefault();
        Iselty = TokenLong(fields, 3).GetValueOrDefault();
        Indsel = TokenLong(fields, 4).GetValueOrDefault();
        Islevl = TokenLong(fields, 5).GetValueOrDefault();
        Itref = TokenLong(fields, 6).GetValueOrDefault();
        Ihpref = TokenLong(fields, 7).GetValueOrDefault();
        Nsub = TokenLong(fields, 8).GetValueOrDefault();
        // Nsub must fit in what follows index 8. For example, 12 fields allow Nsub up to 3. A zero
        // or negative Nsub passes and leaves Ihsref empty.
        if (Nsub > fields.Count - 9)
        {
            throw new FemParseException("HIERARCH: Illegal number of entries.");
        }

        // Clear first so that reading the same instance again replaces the references instead of
        // appending to them.
        Ihsref.Clear();
        for (int i = 0; i < Nsub; i++)
        {
            // Reference i sits at index 9 + i. A value that TokenLong returns as null is stored as
            // 0.
            Ihsref.Add(TokenLong(fields, 9 + i).GetValueOrDefault());
        }
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // The stored Nsub is written as is, followed by every entry of Ihsref. The writer does not
        // keep the two in step.
        var fields = new List<string>(8 + Ihsref.Count)
        {
            FemFormat.FormatInt(Nfield),
            FemFormat.FormatInt(Ihref),
            FemFormat.FormatInt(Iselty),
            FemFormat.FormatInt(Indsel),
            FemFormat.FormatInt(Islevl),
            FemFormat.FormatInt(Itref),
            FemFormat.FormatInt(Ihpref),
            FemFormat.FormatInt(Nsub),
        };
        foreach (long value in Ihsref)
        {
            fields.Add(FemFormat.FormatInt(value));
        }

        WriteFields(writer, Keyword, fields);
    }
}

namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// WDRESREF – Variables related to output on Tape 41 (123).
/// </summary>
public sealed class Wdresref : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.WDRESREF;

    /// <summary>Number of data fields on the card (NFIELD).</summary>
    public long Nfield { get; set; }

    /// <summary>Load set reference number (ISREF).</summary>
    public long Iwres { get; set; }

    /// <summary>Number of results for each item.</summary>
    public long Nresrf { get; set; }

    /// <summary>Max number of references (nodes or elements).</summary>
    public long Numtyp { get; set; }

    /// <summary>Reference type (IREFTY).</summary>
    public IList<long> Irefty { get; } = new List<long>();

    /// <summary>References (IDREF). Exported as a flat Numtyp*Nresrf list.</summary>
    public IList<long> Idref { get; } = new List<long>();

    /// <summary>Data on reference (REFDAT). Exported as a flat Numtyp*Nresrf list.</summary>
    public IList<double> Refdat { get; } = new List<double>();

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        // Index 0 is never read; the four header values are at indices 1 to 4.
        ArgumentNullException.ThrowIfNull(fields);

        if (fields.Count < 5)
        {
            throw new FemParseException("WDRESREF: Illegal number of entries.");
        }

        Nfield = TokenLong(fields, 1).GetValueOrDefault();
        Iwres = TokenLong(fields, 2).GetValueOrDefault();
        Nresrf = TokenLong(fields, 3).GetValueOrDefault();
        Numtyp = TokenLong(fields, 4).GetValueOrDefault();
        // Each type takes 1 + 2*Nresrf fields. For example, Numtyp 2 and Nresrf 3 need 14 fields,
        // so 19 entries in all. The first two bounds keep the product from overflowing, and a
        // negative Nresrf is counted as 0.
        if (Numtyp > fields.Count || Nresrf > fields.Count
            || (Numtyp > 0 && Numtyp * (1 + 2 * Math.Max(Nresrf, 0L)) > fields.Count - 5))
        {
            throw new FemParseException("WDRESREF: Illegal number of entries.");
        }

        // All three lists are cleared together so that their entries stay aligned with the types.
        Irefty.Clear();
        Idref.Clear();
        Refdat.Clear();
        int n = 5;
        for (int t = 0; t < Numtyp; t++)
        {
            Irefty.Add(TokenLong(fields, n++).GetValueOrDefault());
            // For each type, one type value is followed by Nresrf pairs of reference and data.
            for (int p = 0; p < Nresrf; p++)
            {
                Idref.Add(TokenLong(fields, n++).GetValueOrDefault());
                Refdat.Add(TokenDouble(fields, n++).GetValueOrDefault());
            }
        }
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        var fields = new List<string>
        {
            FemFormat.FormatInt(Nfield),
            FemFormat.FormatInt(Iwres),
            FemFormat.FormatInt(Nresrf),
            FemFormat.FormatInt(Numtyp),
        };
        // Writing follows the stored Numtyp and Nresrf, not the lengths of the lists.
        for (int t = 0; t < Numtyp; t++)
        {
            fields.Add(FemFormat.FormatInt(Irefty[t]));
            for (int p = 0; p < Nresrf; p++)
            {
                // The flat index of pair p for type t is t*Nresrf + p. For example, t=1, p=2,
                // Nresrf=3 gives 5.
                int p9 = t * (int)Nresrf + p;
                fields.Add(FemFormat.FormatInt(Idref[p9]));
                fields.Add(FemFormat.FormatFloat(Refdat[p9]));
            }
        }

        WriteFields(writer, Keyword, fields);
    }
}

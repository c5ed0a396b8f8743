/*
 * Holds a body's constraint list as three parallel lists of type, reference and data. These are
 * read from consecutive triples after a four-value header and written back in the same interleaved
 * order.
 */
namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// WBODCON – Variables related to body constraints (120).
/// </summary>
public sealed class Wbodcon : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.WBODCON;

    /// <summary>Number of data fields on the card (NFIELD).</summary>
    public long Nfield { get; set; }

    /// <summary>Constraint number (IREFCO).</summary>
    public long Ibcond { get; set; }

    /// <summary>Body number (IBODY).</summary>
    public long Ibody { get; set; }

    /// <summary>Number of constraints.</summary>
    public long Numcon { get; set; }

    /// <summary>Constraint type (IREFTY).</summary>
    public IList<long> Iconty { get; } = new List<long>();

    /// <summary>Constraint number (IREF).</summary>
    public IList<long> Icoref { get; } = new List<long>();

    /// <summary>Constraint data (CONDAT).</summary>
    public IList<double> Condat { get; } = new List<double>();

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);

        if (fields.Count < 5)
        {
            throw new FemParseException("WBODCON: Illegal number of entries.");
        }

        Nfield = TokenLong(fields, 1).GetValueOrDefault();
        Ibcond = TokenLong(fields, 2).GetValueOrDefault();
        Ibody = TokenLong(fields, 3).GetValueOrDefault();
        Numcon = TokenLong(fields, 4).GetValueOrDefault();
        // Integer division counts only whole triples: 12 fields leave 7 after the header, so at
        // most 2 constraints are allowed. A negative count passes this check and reads none.
        if (Numcon > (fields.Count - 5) / 3)
        {
            throw new FemParseException("WBODCON: Illegal number of entries.");
        }

        // Clearing first keeps a second Read from appending to the previous card's values.
        Iconty.Clear();
        Icoref.Clear();
        Condat.Clear();
        for (int i = 0; i < Numcon; i++)
        {
            // Constraint i occupies fields 5+3i to 7+3i, so constraint 1 takes fields 8, 9 and 10.
            int n = 5 + i * 3;
            Iconty.Add(TokenLong(fields, n).GetValueOrDefault());
            Icoref.Add(TokenLong(fields, n + 1).GetValueOrDefault());
            Condat.Add(TokenDouble(fields, n + 2).GetValueOrDefault());
        }
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // Numcon is written as stored, while the triples follow Iconty.Count, so the two agree
        // only when the caller keeps them equal.
        var fields = new List<string>(4 + Iconty.Count * 3)
        {
            FemFormat.FormatInt(Nfield),
            FemFormat.FormatInt(Ibcond),
            FemFormat.FormatInt(Ibody),
            FemFormat.FormatInt(Numcon),
        };
        // Icoref and Condat are indexed alongside Iconty, so all three lists must have the same
        // length.
        for (int i = 0; i < Iconty.Count; i++)
        {
            fields.Add(FemFormat.FormatInt(Iconty[i]));
            fields.Add(FemFormat.FormatInt(Icoref[i]));
            fields.Add(FemFormat.FormatFloat(Condat[i]));
        }

        WriteFields(writer, Keyword, fields);
    }
}

/*
 * Parses and writes a BSELL card. After two leading integers and two unused slots, its fields are
 * read as pairs of a nonzero integer and a factor, which are kept in the parallel lists Llc and
 * Fact.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Bsell : FemCard
{
    public override FemCardType CardType => FemCardType.BSELL;

    public long Lc { get; set; }
    public long Subno { get; set; }
    public IList<long> Llc { get; } = new List<long>();
    public IList<double> Fact { get; } = new List<double>();

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 7)
        {
            throw new FemParseException("BSELL: Illegal number of entries.");
        }
        Lc = TokenLong(fields, 1) ?? 0;
        Subno = TokenLong(fields, 2) ?? 0;
        Llc.Clear();
        Fact.Clear();
        // Pairs start at index 5. Reading stops at the first blank or zero integer, or when a pair
        // would run past the end. With 9 fields the loop takes indices 5–6 and 7–8, then stops at
        // 9.
        for (int i = 5; i + 1 < fields.Count; i += 2)
        {
            long? llc = TokenLong(fields, i);
            if (!llc.HasValue || llc.Value == 0)
            {
                break;
            }
            Llc.Add(llc.Value);
            Fact.Add(TokenDouble(fields, i + 1) ?? 0.0);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new()
        {
            FemFormat.FormatInt(Lc), FemFormat.FormatInt(Subno),
            FemFormat.EmptyField(), FemFormat.EmptyField()
        };
        // Fact is indexed by each position in Llc, so Fact must hold at least as many entries as
        // Llc.
        for (int i = 0; i < Llc.Count; i++)
        {
            data.Add(FemFormat.FormatInt(Llc[i]));
            data.Add(FemFormat.FormatFloat(Fact[i]));
        }
        WriteFields(writer, Keyword, data);
    }
}

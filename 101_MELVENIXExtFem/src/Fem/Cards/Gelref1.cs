/*
 * Holds one element's reference record and converts it between a token list and a written record.
 * The record has twelve integer references followed by a list of node values of any length. Read
 * fills each reference from a fixed token position and rebuilds NodeValues from the tokens after
 * them. Write emits the references and then the list in that same order. NodeValues is a get-only
 * list that Read clears and refills, so callers change its contents rather than replace it.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GELREF1 - Element reference data.
/// </summary>
public sealed class Gelref1 : FemCard
{
    public override FemCardType CardType => FemCardType.GELREF1;

    public long Elno { get; set; }
    public long Matno { get; set; }
    public long Addno { get; set; }
    public long Intno { get; set; }
    public long Mintno { get; set; }
    public long Strano { get; set; }
    public long Streno { get; set; }
    public long Strepono { get; set; }
    public long GeonoOpt { get; set; }
    public long FixnoOpt { get; set; }
    public long EccnoOpt { get; set; }
    public long TransnoOpt { get; set; }
    public IList<long> NodeValues { get; } = new List<long>();

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Thirteen tokens cover index 0, which Read never looks at, plus the twelve references at
        // indices 1 to 12. Fewer than that rejects the whole record.
        if (fields.Count < 13)
        {
            throw new FemParseException("GELREF1: Illegal number of entries.");
        }

        // A null token becomes zero through GetValueOrDefault, so after reading, a blank reference
        // and an explicit 0 look the same.
        Elno = TokenLong(fields, 1).GetValueOrDefault();
        Matno = TokenLong(fields, 2).GetValueOrDefault();
        Addno = TokenLong(fields, 3).GetValueOrDefault();
        Intno = TokenLong(fields, 4).GetValueOrDefault();
        Mintno = TokenLong(fields, 5).GetValueOrDefault();
        Strano = TokenLong(fields, 6).GetValueOrDefault();
        Streno = TokenLong(fields, 7).GetValueOrDefault();
        Strepono = TokenLong(fields, 8).GetValueOrDefault();
        GeonoOpt = TokenLong(fields, 9).GetValueOrDefault();
        FixnoOpt = TokenLong(fields, 10).GetValueOrDefault();
        EccnoOpt = TokenLong(fields, 11).GetValueOrDefault();
        TransnoOpt = TokenLong(fields, 12).GetValueOrDefault();

        NodeValues.Clear();
        // Trailing fields are all read, empty entries as zero, and the run of empty or zero
        // entries at the end is dropped, so padding zeros at the end of the record are not kept
        // as node values.
        for (var index = 13; index < fields.Count; index++)
        {
            var value = TokenLong(fields, index);
            NodeValues.Add(value.GetValueOrDefault());
        }
        // For node tokens 5, blank, 7, 0 the loop first yields 5, 0, 7, 0, and this trim leaves 5,
        // 0, 7. An inner zero stays because only the tail is stripped.
        while (NodeValues.Count > 0 && NodeValues[NodeValues.Count - 1] == 0)
        {
            NodeValues.RemoveAt(NodeValues.Count - 1);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        var values = new List<string>(12 + NodeValues.Count)
        {
            FemFormat.FormatInt(Elno),
            FemFormat.FormatInt(Matno),
            FemFormat.FormatInt(Addno),
            FemFormat.FormatInt(Intno),
            FemFormat.FormatInt(Mintno),
            FemFormat.FormatInt(Strano),
            FemFormat.FormatInt(Streno),
            FemFormat.FormatInt(Strepono),
            FemFormat.FormatInt(GeonoOpt),
            FemFormat.FormatInt(FixnoOpt),
            FemFormat.FormatInt(EccnoOpt),
            FemFormat.FormatInt(TransnoOpt)
        };
        // Node values follow the twelve references directly, so trailing zeros that Read trimmed
        // are simply not written.
        foreach (var value in NodeValues)
        {
            values.Add(FemFormat.FormatInt(value));
        }
        WriteFields(writer, Keyword, values);
    }
}

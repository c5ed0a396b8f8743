/*
 * Reads and writes a GELMNT1 element card: four integer header values followed by a variable
 * number of node ids. Eltyp is also exposed as the ElementType enum. ElementInfo looks the type up
 * in ElementRegistry on every access rather than caching it. Write emits the header and then each
 * id in Nids, in list order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MELVENIX.ExtFem.Fem.Elements;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Gelmnt1 : FemCard
{
    public override FemCardType CardType => FemCardType.GELMNT1;

    public long Elnox { get; set; }
    public long Elno { get; set; }
    public long Eltyp { get; set; }
    public long Eltyad { get; set; }
    public IList<long> Nids { get; } = new List<long>();

    public ElementType ElementType
    {
        get => (ElementType)Eltyp;
        // The enum value is converted to int and then widened back to long when stored in Eltyp.
        set => Eltyp = (int)value;
    }

    public ElementInfo ElementInfo => ElementRegistry.Get(Eltyp);

    public Gelmnt1()
    {
    }

    public Gelmnt1(long elnox, long elno, long eltyp, long eltyad, IEnumerable<long> nids)
    {
        Elnox = elnox;
        Elno = elno;
        Eltyp = eltyp;
        Eltyad = eltyad;
        // Ids are copied in enumeration order. A null sequence throws as soon as the loop starts.
        foreach (long nid in nids)
        {
            Nids.Add(nid);
        }
    }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 5)
        {
            throw new FemParseException("GELMNT1: Illegal number of entries.");
        }
        Elnox = TokenLong(fields, 1) ?? 0;
        Elno = TokenLong(fields, 2) ?? 0;
        Eltyp = TokenLong(fields, 3) ?? 0;
        Eltyad = TokenLong(fields, 4) ?? 0;
        Nids.Clear();
        // Every field from index 5 onward is tried, and tokens that yield no value are dropped
        // instead of becoming 0. For example, fields 5, 6 and 7 holding 10, 11 and a blank give
        // Nids of 10 and 11.
        for (int i = 5; i < fields.Count; i++)
        {
            long? nid = TokenLong(fields, i);
            if (nid.HasValue)
            {
                Nids.Add(nid.Value);
            }
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new(4 + Nids.Count)
        {
            FemFormat.FormatInt(Elnox), FemFormat.FormatInt(Elno),
            FemFormat.FormatInt(Eltyp), FemFormat.FormatInt(Eltyad)
        };
        foreach (long nid in Nids)
        {
            data.Add(FemFormat.FormatInt(nid));
        }
        WriteFields(writer, Keyword, data);
    }
}

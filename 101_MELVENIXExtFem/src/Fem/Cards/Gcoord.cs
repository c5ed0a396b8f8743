/*
 * Reads and writes a GCOORD card holding a node number and its three coordinates. Unlike the
 * coordinates, the node number must be present: a token that yields no value stops the parse with
 * an exception, while missing coordinates become 0.0. The four-argument constructor builds a card
 * in code for Write.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Gcoord : FemCard
{
    public override FemCardType CardType => FemCardType.GCOORD;

    public long Nodeno { get; set; }
    public double Xcoord { get; set; }
    public double Ycoord { get; set; }
    public double Zcoord { get; set; }

    public Gcoord()
    {
    }

    public Gcoord(long nodeno, double x, double y, double z)
    {
        Nodeno = nodeno;
        Xcoord = x;
        Ycoord = y;
        Zcoord = z;
    }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 5)
        {
            throw new FemParseException("GCOORD: Illegal number of entries.");
        }
        long? nodeno = TokenLong(fields, 1);
        // A missing node number is rejected instead of silently becoming node 0.
        if (!nodeno.HasValue)
        {
            throw new FemParseException("GCOORD: NODENO is required.");
        }
        Nodeno = nodeno.Value;
        Xcoord = TokenDouble(fields, 2) ?? 0.0;
        Ycoord = TokenDouble(fields, 3) ?? 0.0;
        Zcoord = TokenDouble(fields, 4) ?? 0.0;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        WriteRecord(writer, Keyword, new[]
        {
            FemFormat.FormatInt(Nodeno), FemFormat.FormatFloat(Xcoord), FemFormat.FormatFloat(Ycoord),
            FemFormat.FormatFloat(Zcoord)
        });
    }
}

/*
 * Reads and writes a GELMNT2 card: four integers, a 4×4 matrix T of which twelve values are stored
 * in the card, a node count Nnod, and up to that many node numbers. Read fills the first three
 * columns of each row and sets the last column to 0, 0, 0, 1. Write emits the same twelve values
 * in the same order, so the last column never reaches the output.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Gelmnt2 : FemCard
{
    public override FemCardType CardType => FemCardType.GELMNT2;

    public long Subno { get; set; }
    public long Slevel { get; set; }
    public long Stype { get; set; }
    public long Addno { get; set; }
    public double[,] T { get; } = new double[4, 4];
    public long Nnod { get; set; }
    public IList<long> Nod { get; } = new List<long>();

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 18)
        {
            throw new FemParseException("GELMNT2: Illegal number of entries.");
        }
        Subno = TokenLong(fields, 1) ?? 0;
        Slevel = TokenLong(fields, 2) ?? 0;
        Stype = TokenLong(fields, 3) ?? 0;
        Addno = TokenLong(fields, 4) ?? 0;
        int offset = 5;
        // Values fill the matrix row by row: field 5 goes to T[0,0], field 8 to T[1,0], and field
        // 16 to T[3,2].
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                T[i, j] = TokenDouble(fields, offset++) ?? 0.0;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            T[i, 3] = 0.0;
        }
        T[3, 3] = 1.0;
        Nnod = TokenLong(fields, 17) ?? 0;
        Nod.Clear();
        // Nodes start at index 18 and stop at Nnod or at the end of the fields, so Nod may hold
        // fewer entries than Nnod. Node tokens that yield no value become 0.
        for (int i = 0; i < Nnod; i++)
        {
            if (18 + i >= fields.Count)
            {
                break;
            }
            Nod.Add(TokenLong(fields, 18 + i) ?? 0);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new(17 + Nod.Count)
        {
            FemFormat.FormatInt(Subno), FemFormat.FormatInt(Slevel),
            FemFormat.FormatInt(Stype), FemFormat.FormatInt(Addno)
        };
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 3; j++)
            {
                data.Add(FemFormat.FormatFloat(T[i, j]));
            }
        }
        // Nnod is written from the property, independently of how many entries Nod holds.
        data.Add(FemFormat.FormatInt(Nnod));
        foreach (long node in Nod)
        {
            data.Add(FemFormat.FormatInt(node));
        }
        WriteFields(writer, Keyword, data);
    }
}

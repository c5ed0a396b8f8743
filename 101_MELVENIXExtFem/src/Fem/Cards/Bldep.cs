using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// BLDEP - linear dependency of a node on another: NODENO, CNOD, NDDOF, NDEP, then NDEP triples of
/// dependent DOF, independent DOF and factor B.
/// </summary>
public sealed class Bldep : FemCard
{
    public override FemCardType CardType => FemCardType.BLDEP;

    public long Nodeno { get; set; }
    public long Cnod { get; set; }
    public long Nddof { get; set; }
    public long Ndep { get; set; }
    public IList<long> Depdof { get; } = new List<long>();
    public IList<long> Indepdof { get; } = new List<long>();
    public IList<double> B { get; } = new List<double>();

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 5)
        {
            throw new FemParseException("BLDEP: Illegal number of entries.");
        }
        Nodeno = TokenLong(fields, 1) ?? 0;
        Cnod = TokenLong(fields, 2) ?? 0;
        Nddof = TokenLong(fields, 3) ?? 0;
        Ndep = TokenLong(fields, 4) ?? 0;
        // Each dependency takes three fields after the four header entries; e.g. Ndep = 2 needs 5
        // + 6 = 11 fields. A negative Ndep is rejected before the loop uses it.
        if (Ndep < 0 || 5 + 3 * Ndep > fields.Count)
        {
            throw new FemParseException("BLDEP: Illegal number of entries.");
        }
        // Cleared so that reading into the same card replaces the earlier triples.
        Depdof.Clear();
        Indepdof.Clear();
        B.Clear();
        for (int i = 0; i < Ndep; i++)
        {
            Depdof.Add(TokenLong(fields, 5 + 3 * i) ?? 0);
            Indepdof.Add(TokenLong(fields, 6 + 3 * i) ?? 0);
            B.Add(TokenDouble(fields, 7 + 3 * i) ?? 0.0);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new()
        {
            FemFormat.FormatInt(Nodeno), FemFormat.FormatInt(Cnod), FemFormat.FormatInt(Nddof), FemFormat.FormatInt(Ndep)
        };
        // Triples are written in the order Read takes them: dependent DOF, independent DOF, then
        // B.
        for (int i = 0; i < Depdof.Count; i++)
        {
            data.Add(FemFormat.FormatInt(Depdof[i]));
            data.Add(FemFormat.FormatInt(Indepdof[i]));
            data.Add(FemFormat.FormatFloat(B[i]));
        }
        WriteFields(writer, Keyword, data);
    }
}

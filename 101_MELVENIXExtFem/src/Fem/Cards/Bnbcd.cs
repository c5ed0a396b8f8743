using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// BNBCD - nodes with boundary conditions: NODENO, NDOF, FIX(1..NDOF), each a
/// <see cref="BnbcdFixKey"/> code.
/// </summary>
public sealed class Bnbcd : FemCard
{
    public override FemCardType CardType => FemCardType.BNBCD;

    public long Nodeno { get; set; }
    public long Ndof { get; set; }
    public IList<BnbcdFixKey> Fix { get; } = new List<BnbcdFixKey>();

    public Bnbcd() { }

    public Bnbcd(long nodeno, IEnumerable<BnbcdFixKey> fix)
    {
        Nodeno = nodeno;
        foreach (var f in fix) Fix.Add(f);
        // NDOF follows the number of codes given, so Write emits as many FIX fields as NDOF
        // states.
        Ndof = Fix.Count;
    }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 3)
        {
            throw new FemParseException("BNBCD: Illegal number of entries.");
        }
        Nodeno = TokenLong(fields, 1) ?? 0;
        Ndof = TokenLong(fields, 2) ?? 0;
        // Fields 0..2 are keyword, NODENO and NDOF, and the FIX codes start at index 3. For
        // example, NDOF 6 needs at least 9 fields.
        if (Ndof < 0 || 3 + Ndof > fields.Count)
        {
            throw new FemParseException("BNBCD: Illegal number of entries.");
        }
        Fix.Clear();
        for (int i = 0; i < Ndof; i++)
        {
            long code = TokenLong(fields, 3 + i) ?? 0;
            // Codes outside 0..4 are kept as Invalid instead of failing the card, so one bad code
            // does not lose the node's other FIX entries.
            Fix.Add(code >= 0 && code <= 4 ? (BnbcdFixKey)code : BnbcdFixKey.Invalid);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new() { FemFormat.FormatInt(Nodeno), FemFormat.FormatInt(Ndof) };
        foreach (var f in Fix) data.Add(FemFormat.FormatInt((long)f));
        WriteFields(writer, Keyword, data);
    }
}

using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// BNDISPL - nodes with prescribed displacements: LLC, DTYPE, COMPLX, (blank), NODENO, NDOF,
/// RDISP(1..NDOF) and, when COMPLX is set, IDISP(1..NDOF).
/// </summary>
public sealed class Bndispl : FemCard
{
    public override FemCardType CardType => FemCardType.BNDISPL;

    public long Llc { get; set; }
    public long Dtype { get; set; }
    public bool Complx { get; set; }
    public long Nodeno { get; set; }
    public long Ndof { get; set; }
    public IList<double> Rdisp { get; } = new List<double>();
    public IList<double> Idisp { get; } = new List<double>();

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 7)
        {
            throw new FemParseException("BNDISPL: Illegal number of entries.");
        }
        Llc = TokenLong(fields, 1) ?? 0;
        Dtype = TokenLong(fields, 2) ?? 0;
        Complx = (TokenLong(fields, 3) ?? 0) != 0;
        // Field 4 is the blank entry, so NODENO is at index 5 and NDOF at index 6.
        Nodeno = TokenLong(fields, 5) ?? 0;
        Ndof = TokenLong(fields, 6) ?? 0;
        // Uses the same value layout as BNLOAD. With COMPLX set it needs 2*NDOF values from index
        // 7, imaginary after real.
        Bnload.ReadValues(fields, 7, Ndof, Complx, Rdisp, Idisp, "BNDISPL");
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // EmptyField keeps the blank slot, so NODENO stays in the position Read expects.
        List<string> data = new()
        {
            FemFormat.FormatInt(Llc), FemFormat.FormatInt(Dtype), FemFormat.FormatInt(Complx ? 1 : 0), FemFormat.EmptyField(),
            FemFormat.FormatInt(Nodeno), FemFormat.FormatInt(Ndof)
        };
        Bnload.AddValues(data, Rdisp, Idisp, Complx);
        WriteFields(writer, Keyword, data);
    }
}

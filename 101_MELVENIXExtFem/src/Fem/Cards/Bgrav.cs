using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// BGRAV - gravitational (body acceleration) load: LLC, OPT, COMPLX, (blank), GX, GY, GZ.
/// </summary>
public sealed class Bgrav : FemCard
{
    public override FemCardType CardType => FemCardType.BGRAV;

    public long Llc { get; set; }
    public long Opt { get; set; }
    public bool Complx { get; set; }
    public double Fgx { get; set; }
    public double Fgy { get; set; }
    public double Fgz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Eight fields are needed because GX, GY and GZ sit at fields 5 to 7; field 4 is the blank
        // entry and is not read.
        if (fields.Count < 8)
        {
            throw new FemParseException("BGRAV: Illegal number of entries.");
        }
        Llc = TokenLong(fields, 1) ?? 0;
        Opt = TokenLong(fields, 2) ?? 0;
        // Any nonzero COMPLX reads as true and is written back as 1.
        Complx = (TokenLong(fields, 3) ?? 0) != 0;
        Fgx = TokenDouble(fields, 5) ?? 0.0;
        Fgy = TokenDouble(fields, 6) ?? 0.0;
        Fgz = TokenDouble(fields, 7) ?? 0.0;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // The empty field keeps GX, GY and GZ at fields 5 to 7, matching Read.
        WriteFields(writer, Keyword, new[]
        {
            FemFormat.FormatInt(Llc), FemFormat.FormatInt(Opt), FemFormat.FormatInt(Complx ? 1 : 0), FemFormat.EmptyField(),
            FemFormat.FormatFloat(Fgx), FemFormat.FormatFloat(Fgy), FemFormat.FormatFloat(Fgz)
        });
    }
}

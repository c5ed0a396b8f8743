/*
 * Reads and writes a GBEAMG beam section card in one of two forms. The short form has five fields,
 * of which only Geono and Area are taken. The long form has at least 17 fields and adds the
 * section constants Ix through Sz. Field 2 is skipped on read and written as 0.0. Write always
 * produces the long form, so a short card comes back with all sixteen values.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Gbeamg : BeamPropertyCard
{
    public override FemCardType CardType => FemCardType.GBEAMG;

    public double Area { get; set; }
    public double Ix { get; set; }
    public double Iy { get; set; }
    public double Iz { get; set; }
    public double Iyz { get; set; }
    public double Wxmin { get; set; }
    public double Wymin { get; set; }
    public double Wzmin { get; set; }
    public double Shary { get; set; }
    public double Sharz { get; set; }
    public double Shceny { get; set; }
    public double Shcenz { get; set; }
    public double Sy { get; set; }
    public double Sz { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        // Counts below 5 and from 6 to 16 are rejected; exactly 5 selects the short form.
        if (fields.Count != 5 && fields.Count < 17)
        {
            throw new FemParseException("GBEAMG: Illegal number of entries.");
        }
        Geono = TokenLong(fields, 1) ?? 0;
        Area = TokenDouble(fields, 3) ?? 0.0;
        // In the short form Ix through Sz are not assigned, so they keep whatever values the
        // instance already held, which are zero on a new instance.
        if (fields.Count >= 17)
        {
            Ix = TokenDouble(fields, 4) ?? 0.0;
            Iy = TokenDouble(fields, 5) ?? 0.0;
            Iz = TokenDouble(fields, 6) ?? 0.0;
            Iyz = TokenDouble(fields, 7) ?? 0.0;
            Wxmin = TokenDouble(fields, 8) ?? 0.0;
            Wymin = TokenDouble(fields, 9) ?? 0.0;
            Wzmin = TokenDouble(fields, 10) ?? 0.0;
            Shary = TokenDouble(fields, 11) ?? 0.0;
            Sharz = TokenDouble(fields, 12) ?? 0.0;
            Shceny = TokenDouble(fields, 13) ?? 0.0;
            Shcenz = TokenDouble(fields, 14) ?? 0.0;
            Sy = TokenDouble(fields, 15) ?? 0.0;
            Sz = TokenDouble(fields, 16) ?? 0.0;
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // Sixteen values follow the keyword. Area takes the third slot, after the 0.0 placeholder,
        // which matches its read index of 3.
        List<string> data = new(16)
        {
            FemFormat.FormatInt(Geono), FemFormat.FormatFloat(0.0), FemFormat.FormatFloat(Area),
            FemFormat.FormatFloat(Ix), FemFormat.FormatFloat(Iy), FemFormat.FormatFloat(Iz),
            FemFormat.FormatFloat(Iyz), FemFormat.FormatFloat(Wxmin), FemFormat.FormatFloat(Wymin),
            FemFormat.FormatFloat(Wzmin), FemFormat.FormatFloat(Shary), FemFormat.FormatFloat(Sharz),
            FemFormat.FormatFloat(Shceny), FemFormat.FormatFloat(Shcenz), FemFormat.FormatFloat(Sy),
            FemFormat.FormatFloat(Sz)
        };
        WriteFields(writer, Keyword, data);
    }
}

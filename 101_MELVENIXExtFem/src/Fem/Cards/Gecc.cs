/*
 * Reads and writes a GECC card whose option field decides how many components follow: option 1
 * carries only Ez, and option 2 carries Ex, Ey and Ez. Read maps the option to GeccOption. Write
 * casts the enum back to an integer and writes the matching number of components.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public sealed class Gecc : FemCard
{
    public override FemCardType CardType => FemCardType.GECC;

    public long Eccno { get; set; }
    public GeccOption Iopt { get; set; }
    public double Ex { get; set; }
    public double Ey { get; set; }
    public double Ez { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 4)
        {
            throw new FemParseException("GECC: Illegal number of entries.");
        }
        Eccno = TokenLong(fields, 1) ?? 0;
        long iopt = TokenLong(fields, 2) ?? 0;
        // Any value other than 1 or 2, including a token that yields no value, maps to Undefined.
        Iopt = iopt switch
        {
            1 => GeccOption.ZOnly,
            2 => GeccOption.Xyz,
            _ => GeccOption.Undefined
        };
        // For ZOnly, four fields suffice, and Ex and Ey are cleared to zero so that earlier values
        // do not survive.
        if (Iopt == GeccOption.ZOnly)
        {
            Ex = 0.0;
            Ey = 0.0;
            Ez = TokenDouble(fields, 3) ?? 0.0;
        }
        else if (Iopt == GeccOption.Xyz)
        {
            // Xyz needs six fields to reach Ez at index 5. An Undefined option reads no components
            // and leaves Ex, Ey and Ez as they were.
            if (fields.Count < 6)
            {
                throw new FemParseException("GECC: Illegal number of entries.");
            }
            Ex = TokenDouble(fields, 3) ?? 0.0;
            Ey = TokenDouble(fields, 4) ?? 0.0;
            Ez = TokenDouble(fields, 5) ?? 0.0;
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        List<string> data = new() { FemFormat.FormatInt(Eccno), FemFormat.FormatInt((long)Iopt) };
        // With Undefined, only Eccno and the option value are written.
        if (Iopt == GeccOption.ZOnly)
        {
            data.Add(FemFormat.FormatFloat(Ez));
        }
        else if (Iopt == GeccOption.Xyz)
        {
            data.Add(FemFormat.FormatFloat(Ex));
            data.Add(FemFormat.FormatFloat(Ey));
            data.Add(FemFormat.FormatFloat(Ez));
        }
        WriteFields(writer, Keyword, data);
    }
}

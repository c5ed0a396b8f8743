/*
 * Holds a set record: a field count, two integers, a set type, an origin and a list of member
 * numbers. Read uses the field count to decide how many member tokens to take. Write recomputes
 * the count only when it is not positive.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GSETMEMB - Set of members.
/// </summary>
public sealed class Gsetmemb : FemCard
{
    public override FemCardType CardType => FemCardType.GSETMEMB;

    public long Nfield { get; set; }
    public long Isref { get; set; }
    public long Index { get; set; }
    public GsetmembType Istype { get; set; }
    public GsetmembOrigin Isorig { get; set; }
    public IList<long> Irmemb { get; } = new List<long>();

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 7)
        {
            throw new FemParseException("GSETMEMB: Illegal number of entries.");
        }

        Nfield = TokenLong(fields, 1).GetValueOrDefault();
        Isref = TokenLong(fields, 2).GetValueOrDefault();
        Index = TokenLong(fields, 3).GetValueOrDefault();

        var rawType = TokenLong(fields, 4).GetValueOrDefault();
        // Type codes outside 1 to 2 map to 0, and the origin codes below likewise map to 0 outside
        // 0 to 4, so only those ranges reach the enums as read.
        Istype = (GsetmembType)(rawType >= 1 && rawType <= 2
            ? (int)rawType
            : 0);

        var rawOrigin = TokenLong(fields, 5).GetValueOrDefault();
        Isorig = (GsetmembOrigin)(rawOrigin >= 0 && rawOrigin <= 4
            ? (int)rawOrigin
            : 0);

        Irmemb.Clear();
        // Nfield counts the five header fields plus the members, so an Nfield of 8 reads three
        // members from indices 6, 7 and 8. A count of 5 or less reads none, and a null token ends
        // the list early.
        var remaining = Math.Max(0, Nfield - 5);
        for (var i = 0; i < remaining; i++)
        {
            var value = TokenLong(fields, 6 + i);
            if (!value.HasValue)
            {
                break;
            }
            Irmemb.Add(value.Value);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // A positive Nfield is written unchanged, so it has to equal 5 plus the member count for a
        // reread to pick up the same members. Zero or less writes 5 plus the count, for example 8
        // for three members.
        var nfield = Nfield > 0 ? Nfield : 5 + Irmemb.Count;

        var values = new List<string>(5 + Irmemb.Count)
        {
            FemFormat.FormatInt(nfield),
            FemFormat.FormatInt(Isref),
            FemFormat.FormatInt(Index),
            FemFormat.FormatInt((int)Istype),
            FemFormat.FormatInt((int)Isorig)
        };
        foreach (var value in Irmemb)
        {
            values.Add(FemFormat.FormatInt(value));
        }
        WriteFields(writer, Keyword, values);
    }
}

/*
 * Stores a thickness record (a geometry number, a thickness and an optional integer), read from
 * tokens and written as a fixed four-value record.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MELVENIX.ExtFem.Fem;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// GELTH - Element thickness.
/// </summary>
public sealed class Gelth : FemCard
{
    public Gelth() { }

    /// <summary>
    /// nint defaults to 0, which Write renders as an empty field.
    /// </summary>
    public Gelth(long geono, double th, long nint = 0)
    {
        Geono = geono;
        Th = th;
        Nint = nint;
    }

    public override FemCardType CardType => FemCardType.GELTH;

    public long Geono { get; set; }
    public double Th { get; set; }
    public long Nint { get; set; }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 3)
        {
            throw new FemParseException("GELTH: Illegal number of entries.");
        }

        Geono = TokenLong(fields, 1).GetValueOrDefault();
        Th = TokenDouble(fields, 2).GetValueOrDefault();
        // Nint is optional. A record of exactly three tokens leaves it 0, the same value a blank
        // fourth token gives.
        Nint = fields.Count > 3 ? TokenLong(fields, 3).GetValueOrDefault() : 0;
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        // Zero is written as an empty field, so an Nint of 0 survives a write and reread as 0. The
        // final empty field keeps the record at four values after the keyword.
        WriteRecord(
            writer,
            Keyword,
            FemFormat.FormatInt(Geono),
            FemFormat.FormatFloat(Th),
            Nint != 0 ? FemFormat.FormatInt(Nint) : FemFormat.EmptyField(),
            FemFormat.EmptyField());
    }
}

/*
 * Holds the superelement number, type and model dimensionality. Read accepts only the
 * dimensionality codes 0, 2 or 3, and Write emits either one four-field record or nothing.
 */
namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// IDENT (Identify) card – gives the superelement number and type and the dimensionality of the model.
/// </summary>
public sealed class Ident : FemCard
{
    /// <summary>
    /// INVALID marks a card whose dimensionality was never set; the numeric values of the other
    /// members are the codes written to the file.
    /// </summary>
    public enum ModType { INVALID = -1, DIM_2D = 2, DIM_3D = 3 }

    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.IDENT;

    public Ident()
    {
    }

    public Ident(long slevel, long seltyp, ModType selmod)
    {
        this.Slevel = slevel;
        this.Seltyp = seltyp;
        this.Selmod = selmod;
    }

    /// <summary>Superelement number.</summary>
    public long Slevel { get; set; }

    /// <summary>Must be set to 0.</summary>
    public long Seltyp { get; set; }

    /// <summary>Model dimensionality (2: 2D, 3: 3D; 0 is read as 3D).</summary>
    public ModType Selmod { get; set; } = ModType.INVALID;

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);

        if (fields.Count < 5)
        {
            throw new FemParseException("IDENT: Illegal number of entries.");
        }

        Slevel = TokenLong(fields, 1).GetValueOrDefault();
        Seltyp = TokenLong(fields, 2).GetValueOrDefault();
        // A code of 0 is read as 3D, so a card read with 0 is written back with 3. Any code other
        // than 0, 2 or 3 aborts the read.
        long selmod = TokenLong(fields, 3).GetValueOrDefault();
        Selmod = selmod switch
        {
            0 or 3 => ModType.DIM_3D,  // 3D.
            2 => ModType.DIM_2D,  // 2D.
            _ => throw new FemParseException("IDENT: Error in selmod, value not 0, 2, or 3."),
        };
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // A default-constructed card that was neither read nor given a dimensionality writes
        // nothing at all.
        if (Selmod == ModType.INVALID)
        {
            return;
        }
        // The trailing empty field fills the record out to four fields.
        string[] fields = [
            FemFormat.FormatInt(Slevel),
            FemFormat.FormatInt(Seltyp),
            FemFormat.FormatInt((int)Selmod),
            FemFormat.EmptyField()
        ];
        WriteRecord(writer, Keyword, fields);
    }
}

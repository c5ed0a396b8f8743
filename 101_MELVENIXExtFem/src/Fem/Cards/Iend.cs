/*
 * Holds the continuation pointer of the end-of-group card and writes it as a single four-field
 * record.
 */
namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;

/// <summary>IEND – Card indicating end of data group (40).</summary>
public sealed class Iend : FemCard
{
    /// <inheritdoc />
    public override FemCardType CardType => FemCardType.IEND;

    public Iend()
    {
    }

    public Iend(long cont)
    {
        this.Cont = cont;
    }

    /// <summary>Continuation pointer.</summary>
    public long Cont { get; set; }

    /// <inheritdoc />
    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);

        // At least two fields are needed, because the pointer sits at index 1.
        if (fields.Count < 2)
        {
            throw new FemParseException("IEND: Illegal number of entries.");
        }

        // A blank field yields 0.
        Cont = TokenLong(fields, 1).GetValueOrDefault();
    }

    /// <inheritdoc />
    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);

        // Three empty fields pad the pointer out to a full four-field record.
        string[] fields = [FemFormat.FormatInt(Cont), FemFormat.EmptyField(), FemFormat.EmptyField(), FemFormat.EmptyField()];
        WriteRecord(writer, Keyword, fields);
    }
}

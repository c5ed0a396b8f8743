/*
 * Shares the layout of DATE and TEXT cards: four header integers followed by Nrecs text records,
 * each spread over four fields. Read rebuilds Cont from those fields. Write emits the header
 * record and then one unkeyed record per Cont entry. Subclasses supply only the keyword and card
 * type.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Fem.Cards;

public abstract class DateOrTextCard : FemCard
{
    public long Type { get; set; }
    public long Subtype { get; set; }
    public long Nrecs { get; set; }
    public long Nbyte { get; set; }
    public IList<string> Cont { get; } = new List<string>();

    protected DateOrTextCard()
    {
    }

    public override void Read(IReadOnlyList<string> fields)
    {
        ArgumentNullException.ThrowIfNull(fields);
        if (fields.Count < 9)
        {
            throw new FemParseException(Keyword + ": Illegal number of entries.");
        }
        Type = TokenLong(fields, 1) ?? 0;
        Subtype = TokenLong(fields, 2) ?? 0;
        Nrecs = TokenLong(fields, 3) ?? 0;
        Nbyte = TokenLong(fields, 4) ?? 0;
        Cont.Clear();
        int offset = 5;
        for (int i = 0; i < Nrecs; i++)
        {
            // Record i starts at field 5 + 4i. With Nrecs 2 it uses fields 5–8 and 9–12, and
            // reading stops early if the four fields are not all present.
            int start = offset + i * 4;
            if (start + 3 >= fields.Count)
            {
                break;
            }
            string value = FemFormat.ConcatStringFields(
                fields[start], fields[start + 1], fields[start + 2], fields[start + 3]);
            // A positive Nbyte caps each joined record at that many characters; zero or less keeps
            // the record whole.
            if (Nbyte > 0 && value.Length > Nbyte)
            {
                value = value.Substring(0, (int)Nbyte);
            }
            Cont.Add(value);
        }
    }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        WriteRecord(writer, Keyword, new[]
        {
            FemFormat.FormatInt(Type), FemFormat.FormatInt(Subtype),
            FemFormat.FormatInt(Nrecs), FemFormat.FormatInt(Nbyte)
        });
        foreach (string raw in Cont)
        {
            // Null becomes empty, and each entry is cut or padded to exactly 64 characters. For
            // example, a 10-character entry is padded to 64 and split into four 16-character
            // fields.
            string line = (raw ?? string.Empty).PadRight(64).Substring(0, 64);
            WriteRecord(writer, null, new[]
            {
                line.Substring(0, 16), line.Substring(16, 16),
                line.Substring(32, 16), line.Substring(48, 16)
            });
        }
    }
}

namespace MELVENIX.ExtFem.Fem.Cards;

using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// Common base class for named cards with character continuation (TDLOAD/TDSETNAM/TDSUPNAM).
/// </summary>
public abstract class NamedTextCard : FemCard
{
    /// <summary>Number of fields used in tape file.</summary>
    public long Nfield { get; set; } = 4;

    /// <summary>Load/Set/Suppz reference number.</summary>
    public long Reference { get; set; }

    /// <summary>Character name of load/set/suppz (CODNAM).</summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>Name flag and number of name characters (CODNAM).</summary>
    public long Codnam { get; set; }

    /// <summary>Number of text continuation entries and characters per entry (CODTXT).</summary>
    public long Codtxt { get; set; }

    /// <summary>Character continuation lines (each at most 64 chars).</summary>
    public IList<string> Cont { get; } = new List<string>();

    /// <summary>Common fixed-format parser.</summary>
    protected void ReadCommon(IReadOnlyList<string> fields, string keyword)
    {
        // Index 0 is never read; the four header values are at indices 1 to 4.
        ArgumentNullException.ThrowIfNull(fields);

        // Index 0 plus four header values is the minimum. A card with no name and no text blocks
        // has exactly these five.
        if (fields.Count < 5)
        {
            throw new FemParseException(keyword + ": Illegal number of entries.");
        }

        Nfield = TokenLong(fields, 1).GetValueOrDefault();
        Reference = TokenLong(fields, 2).GetValueOrDefault();
        Codnam = TokenLong(fields, 3).GetValueOrDefault();
        Codtxt = TokenLong(fields, 4).GetValueOrDefault();

        // Codnam holds the name flag in its hundreds and the character count in its last two
        // digits. For example, 164 means a name is present and has 64 characters.
        bool hasName = (Codnam / 100) != 0;
        int nameChars = (int)(Codnam % 100);
        // Codtxt is read the same way. For example, 232 means 2 continuation blocks of 32
        // characters each.
        int blocks = (int)(Codtxt / 100);
        int contChars = (int)(Codtxt % 100);

        // Reset before parsing so that values from an earlier read do not survive.
        Name = string.Empty;
        Cont.Clear();

        if (hasName)
        {
            Name = Take64(fields, 5, nameChars);
        }
        // A name takes the four fields at indices 5 to 8, so continuation text starts at 9. Each
        // block takes four more fields.
        int ip = hasName ? 9 : 5;
        for (int i = 0; i < blocks; i++)
        {
            Cont.Add(Take64(fields, ip + i * 4, contChars));
        }
    }

    /// <summary>Common fixed-format writer.</summary>
    protected void WriteCommon(TextWriter writer)
    {
        // The flag and length come from the stored Codnam and Codtxt, not from Name or Cont. The
        // caller must keep them consistent.
        bool hasName = (Codnam / 100) != 0;
        int contChars = (int)(Codtxt % 100);

        WriteRecord(writer, Keyword, [
            FemFormat.FormatInt(Nfield),
            FemFormat.FormatInt(Reference),
            FemFormat.FormatInt(Codnam),
            FemFormat.FormatInt(Codtxt)
        ]);
        // The name is only written when the hundreds digit of Codnam is set, matching how
        // ReadCommon decides.
        if (hasName)
        {
            WriteText64(writer, Name);
        }
        foreach (string text in Cont)
        {
            // Every entry in Cont is written. The block count in Codtxt is not compared with
            // Cont.Count.
            WriteText64(writer, PadOrTruncate(text, contChars));
        }
    }

    /// <summary>Extract up to <paramref name="len"/> chars from the 4 fields starting at <paramref name="start"/>.</summary>
    private static string Take64(IReadOnlyList<string> fields, int start, int len)
    {
        var sb = new StringBuilder(64);
        for (int i = 0; i < 4; i++)
        {
            int idx = start + i;
            // Each field is padded or cut to 16 characters, and missing fields become blanks, so
            // the block is always 64 characters.
            sb.Append(idx < fields.Count ? (fields[idx] ?? string.Empty).PadRight(16).Substring(0, 16) : new string(' ', 16));
        }
        string text64 = sb.ToString();
        // A length of zero or less, or above 64, returns the whole block with trailing spaces
        // trimmed. Otherwise exactly len characters are kept, including any trailing spaces.
        if (len <= 0 || len > text64.Length)
        {
            return text64.TrimEnd();
        }
        return text64.Substring(0, len);
    }

    /// <summary>Pad/truncate <paramref name="s"/> to exactly <paramref name="n"/> chars (n>0).</summary>
    private static string PadOrTruncate(string s, int n)
    {
        // A count of zero or less leaves the text unchanged. WriteText64 still pads or cuts it to
        // 64 characters.
        if (n <= 0)
        {
            return s;
        }
        if (s.Length < n)
        {
            return s.PadRight(n);
        }
        return s.Substring(0, n);
    }

    /// <summary>Write a 64-char text block as four 16-char fields.</summary>
    private static void WriteText64(TextWriter writer, string text)
    {
        // Padding followed by cutting gives exactly 64 characters, so the four Substring calls
        // below always stay in range.
        string s = (text ?? string.Empty).PadRight(64);
        if (s.Length > 64)
        {
            s = s.Substring(0, 64);
        }

        WriteRecord(writer, null, [
            s.Substring(0, 16),
            s.Substring(16, 16),
            s.Substring(32, 16),
            s.Substring(48, 16)
        ]);
    }
}

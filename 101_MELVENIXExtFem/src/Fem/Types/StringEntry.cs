using System;

namespace MELVENIX.ExtFem.Fem.Types;

/// <summary>
/// Four-slot string field used by FEM cards like TEXT, TDSETNAM, TDSUPNAM,
/// HIERARCH. Parsing places the four 16-column slots into a 72-column
/// buffer; formatting pads to the given length and strips the trailing
/// 8 characters.
/// </summary>
public sealed class StringEntry : IFemEntry
{
    public string Name { get; }
    public StringBound Bounds { get; }
    public FemTypeKind Kind => FemTypeKind.Str;

    public StringEntry(string name, StringBound? bounds = null) { Name = name ?? string.Empty; Bounds = bounds ?? StringBound.Empty; }

    public string Parse(string inp1, string inp2, string inp3, string inp4)
    {
        // The buffer is 72 characters, while the four slots fill only the first 64, so the last 8
        // are always spaces.
        var buffer = new char[4 * 18];
        Array.Fill(buffer, ' ');
        Insert(buffer, 0, inp1);
        // Each slot starts at a 16-column offset; longer input runs into the next slot and is then
        // overwritten by that slot's text.
        Insert(buffer, 16, inp2);
        Insert(buffer, 32, inp3);
        Insert(buffer, 48, inp4);

        string value = new string(buffer);
        // The buffer is always 72 characters long, so this default branch never runs.
        if (value.Length == 0 && Bounds.HasDefault)
            value = Bounds.Default;
        return value;
    }

    public string Format(string value, int length = 72)
    {
        string s = value ?? string.Empty;
        if (s.Length > length)
            throw new FemTypesException(Name, $"output string for value {value} of incorrect size, got length of {s.Length} instead of allowed length of {length}.", Kind);

        s = s.PadRight(length);
        // The last 8 columns of the padded text are dropped; with the default of 72 the result is
        // 64 characters.
        if (length - 8 < 0) return s;
        return s.Substring(0, length - 8);
    }

    private static void Insert(char[] buf, int offset, string src)
    {
        if (string.IsNullOrEmpty(src)) return;
        // Clipped at the buffer end, so the copy never writes past 72 characters.
        int count = Math.Min(src.Length, buf.Length - offset);
        for (int i = 0; i < count; i++) buf[offset + i] = src[i];
    }
}

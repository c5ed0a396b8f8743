using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Belvara.Commons.IO.SifLib.Cards
{
    /// <summary>
    /// Text lines as held in a record after the card's four numbers: each line is its length
    /// followed by one character code per value.
    /// </summary>
    internal static class TextLines
    {
        public static List<string> Read(double[] fields, int start)
        {
            var lines = new List<string>();
            var pos = start;
            while (pos < fields.Length)
            {
                var n = (int)fields[pos++];
                var chars = fields.Skip(pos).Take(n).Select(v => (char)(int)v).ToArray();
                pos += n;
                lines.Add(new string(chars));
            }
            return lines;
        }

        public static IEnumerable<double> Write(IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                yield return line.Length;
                foreach (var c in line) yield return c;
            }
        }
    }

    /// <summary>
    /// A text reference card (TDxxx): NFIELD, IREF, CODNAM, CODTXT, then the name line and the
    /// text lines. CODNAM and CODTXT give the number of lines times 100 plus their length.
    /// </summary>
    public abstract class Textref : Card
    {
        public int Iref { get; set; }
        public string Text { get; set; } = string.Empty;
        public List<string> Lines { get; set; } = new List<string>();

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Iref = (int)f[1];
            var lines = TextLines.Read(f, 4);
            var nameLines = (int)f[2] / 100;
            Text = nameLines > 0 && lines.Count > 0 ? lines[0].Trim() : string.Empty;
            Lines = lines.Skip(nameLines).ToList();
            Identificators = new[] { Iref };
        }

        public override double[] ToDataArray()
        {
            var codnam = 100 + Text.Length;
            var codtxt = Lines.Count == 0 ? 0 : Lines.Count * 100 + Lines.Max(l => l.Length);
            return Record(new double[] { 4, Iref, codnam, codtxt }.Concat(TextLines.Write(new[] { Text }.Concat(Lines))));
        }
    }

    /// <summary>
    /// Load case name; Iref is the load case number.
    /// </summary>
    public class Tdload : Textref
    {
        public override string Name => "TDLOAD";
    }

    /// <summary>
    /// Set name; Iref is the set reference ISREF.
    /// </summary>
    public class Tdsetnam : Textref
    {
        public override string Name => "TDSETNAM";
    }

    /// <summary>
    /// A text record (DATE, TEXT): TYPE, SUBTYPE, NRECS, NBYTE, then NRECS lines.
    /// </summary>
    public abstract class TextRecord : Card
    {
        public override int RefNum => 0;
        public int Type { get; set; }
        public int Subtype { get; set; }
        public List<string> Lines { get; set; } = new List<string>();

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Type = (int)f[0];
            Subtype = (int)f[1];
            Lines = TextLines.Read(f, 4);
            Identificators = new int[0];
        }

        public override double[] ToDataArray()
        {
            var nbyte = Lines.Count == 0 ? 0 : Lines.Max(l => l.Length) + 8;
            return Record(new double[] { Type, Subtype, Lines.Count, nbyte }.Concat(TextLines.Write(Lines)));
        }
    }

    public class Date : TextRecord
    {
        public override string Name => "DATE";
    }

    public class Text : TextRecord
    {
        public override string Name => "TEXT";
    }
}

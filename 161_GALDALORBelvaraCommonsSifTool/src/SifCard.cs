using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace GALDALOR.Belvara.Commons.IO
{
    /// <summary>
    /// One card of a formatted FEM file: its identifier, its numeric fields (field 1 first) and,
    /// for text cards, the text lines that follow them.
    /// </summary>
    public class SifCard
    {
        public SifCard(string ident, double[] data)
        {
            Ident = ident;
            Data = data;
            TextLines = new List<string>();
        }

        public string Ident { get; private set; }
        public double[] Data { get; private set; }
        public List<string> TextLines { get; private set; }

        /// <summary>
        /// Cards whose four numbers are followed by lines of text.
        /// </summary>
        internal static int TextLineCount(string ident, double[] data)
        {
            if (ident == "DATE" || ident == "TEXT") return data.Length > 2 ? (int)data[2] : 0;
            if (ident.StartsWith("TD")) return data.Length > 3 ? (int)data[2] / 100 + (int)data[3] / 100 : 0;
            return 0;
        }
    }

    /// <summary>
    /// Reads cards from formatted FEM text: an 8-column identifier, then fields 16 columns wide,
    /// four to a line, continued on lines with a blank identifier.
    /// </summary>
    public class SifReader : IDisposable
    {
        private readonly StreamReader reader;
        private string pending;

        public SifReader(Stream stream)
        {
            reader = new StreamReader(stream);
            pending = reader.ReadLine();
        }

        /// <summary>
        /// Returns the next card, or null at the end of the file.
        /// </summary>
        public SifCard ReadCard()
        {
            while (pending != null && Head(pending).Length == 0)
            {
                pending = reader.ReadLine();
            }
            if (pending == null) return null;

            var ident = Head(pending);
            var fields = new List<double>(Fields(pending));
            pending = reader.ReadLine();
            var textLines = new List<string>();
            var lines = SifCard.TextLineCount(ident, fields.ToArray());
            if (lines > 0)
            {
                for (var i = 0; i < lines && pending != null; i++)
                {
                    textLines.Add(pending);
                    pending = reader.ReadLine();
                }
            }
            else
            {
                while (pending != null && Head(pending).Length == 0 && pending.Trim().Length > 0)
                {
                    fields.AddRange(Fields(pending));
                    pending = reader.ReadLine();
                }
            }
            var card = new SifCard(ident, fields.ToArray());
            card.TextLines.AddRange(textLines);
            return card;
        }

        private static string Head(string line)
        {
            return (line.Length > 8 ? line.Substring(0, 8) : line).Trim();
        }

        private static IEnumerable<double> Fields(string line)
        {
            for (var start = 8; start < line.Length; start += 16)
            {
                var token = line.Substring(start, Math.Min(16, line.Length - start)).Trim();
                if (token.Length > 0) yield return double.Parse(token, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }

    /// <summary>
    /// Writes cards as formatted FEM text, in the layout SifReader reads.
    /// </summary>
    public class SifWriter
    {
        private readonly StreamWriter writer;

        public SifWriter(Stream stream)
        {
            writer = new StreamWriter(stream, Encoding.ASCII);
        }

        public void WriteCard(SifCard card)
        {
            var sb = new StringBuilder(card.Ident.PadRight(8));
            for (var i = 0; i < card.Data.Length; i++)
            {
                if (i > 0 && i % 4 == 0)
                {
                    writer.WriteLine(sb.ToString());
                    sb = new StringBuilder(new string(' ', 8));
                }
                sb.Append(card.Data[i].ToString("0.00000000E+00", CultureInfo.InvariantCulture).PadLeft(16));
            }
            writer.WriteLine(sb.ToString());
            foreach (var line in card.TextLines)
            {
                writer.WriteLine(line);
            }
        }

        public void Flush()
        {
            writer.Flush();
        }

        public void Close()
        {
            writer.Close();
        }
    }
}

// Stand-in for the SIFTOL native driver (the record store behind UnsafeNativeMethods): records
// read from formatted FEM/SIF text and kept in an own direct-access (SIN) store on disk.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// One data record: card name and its data fields (field 1 first).
    /// </summary>
    public sealed class SifRecord
    {
        public SifRecord(string name, double[] fields)
        {
            Name = name;
            Fields = fields;
        }

        public string Name { get; }
        public double[] Fields { get; }

        /// <summary>
        /// Reference numbers of the record, taken from the fields that identify it.
        /// </summary>
        public int[] Keys => SifRecordLayout.KeyPositions(Name).Select(p => p <= Fields.Length ? (int)Fields[p - 1] : 0).ToArray();
    }

    /// <summary>
    /// Which fields identify a record, and which cards carry text lines after their four numbers.
    /// Text is kept inside the record as: line length, then one character code per value.
    /// </summary>
    public static class SifRecordLayout
    {
        private static readonly Dictionary<string, int[]> positions = new Dictionary<string, int[]>();

        static SifRecordLayout()
        {
            foreach (var n in new[] { "ACFD", "BEWAKIN", "BEWALO1", "BNWALO" }) positions[n] = new[] { 1, 2 };
            foreach (var n in new[] { "BEISTE", "BELLAX", "BELLO2", "BELOAD1", "BEUSLO", "BEUVLO", "BNACCLO", "BNDISPL", "BNINCO", "BNLOAD", "BNLOAX", "BNTEMP" })
                positions[n] = new[] { 1, 5 };
            foreach (var n in new[] { "DATE", "GLMASS", "IDENT", "IEND", "TEXT" }) positions[n] = new int[0];
            foreach (var n in new[] { "GSETMEMB", "RVFATDAM" }) positions[n] = new[] { 2, 3 };
            foreach (var n in new[] { "BEDRAG1", "BEMASS1", "GELMNT1", "GNODE", "TSLAYER" }) positions[n] = new[] { 2 };
        }

        public static int[] KeyPositions(string name)
        {
            int[] p;
            if (positions.TryGetValue(name, out p)) return p;
            if (name.StartsWith("TD") || name.StartsWith("SCON") || name.StartsWith("SPRO")) return new[] { 2 };
            return new[] { 1 };
        }

        public static bool IsTextCard(string name)
        {
            return name.StartsWith("TD") || name == "DATE" || name == "TEXT";
        }

        /// <summary>
        /// Number of text lines that follow the four numbers of a text card.
        /// </summary>
        public static int TextLineCount(string name, double[] head)
        {
            if (name == "DATE" || name == "TEXT") return (int)head[2];
            return (int)head[2] / 100 + (int)head[3] / 100;
        }
    }

    /// <summary>
    /// An open file: a formatted sequential unit or a direct-access database, both held as a
    /// list of records.
    /// </summary>
    public sealed class SifStore
    {
        private const string Magic = "SINSTORE1";

        public SifStore(string path, bool formatted, bool output)
        {
            Path = path;
            Formatted = formatted;
            Output = output;
        }

        public string Path { get; }
        public bool Formatted { get; }
        public bool Output { get; }
        public List<SifRecord> Records { get; } = new List<SifRecord>();

        /// <summary>
        /// Read cursor: card name filter and next position.
        /// </summary>
        public string CursorName { get; set; } = string.Empty;
        public int CursorPosition { get; set; }

        public IEnumerable<SifRecord> Named(string name)
        {
            return Records.Where(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public void Save()
        {
            if (Formatted) WriteFem(); else WriteStore();
        }

        public static SifStore LoadStore(string path)
        {
            var store = new SifStore(path, false, false);
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                if (reader.ReadString() != Magic) return null;
                var count = reader.ReadInt32();
                for (var i = 0; i < count; i++)
                {
                    var name = reader.ReadString();
                    var n = reader.ReadInt32();
                    var fields = new double[n];
                    for (var j = 0; j < n; j++) fields[j] = reader.ReadDouble();
                    store.Records.Add(new SifRecord(name, fields));
                }
            }
            return store;
        }

        private void WriteStore()
        {
            using (var writer = new BinaryWriter(File.Create(Path)))
            {
                writer.Write(Magic);
                writer.Write(Records.Count);
                foreach (var r in Records)
                {
                    writer.Write(r.Name);
                    writer.Write(r.Fields.Length);
                    foreach (var f in r.Fields) writer.Write(f);
                }
            }
        }

        public static SifStore LoadFem(string path)
        {
            var store = new SifStore(path, true, false);
            var lines = File.ReadAllLines(path);
            var i = 0;
            while (i < lines.Length)
            {
                var line = lines[i];
                var name = line.Length >= 8 ? line.Substring(0, 8).Trim() : line.Trim();
                if (name.Length == 0)
                {
                    i++;
                    continue;
                }
                var fields = new List<double>(ParseFields(line));
                i++;
                if (SifRecordLayout.IsTextCard(name))
                {
                    while (fields.Count < 4) fields.Add(0);
                    var n = SifRecordLayout.TextLineCount(name, fields.ToArray());
                    for (var k = 0; k < n && i < lines.Length; k++, i++)
                    {
                        var text = lines[i].Length > 8 ? lines[i].Substring(8).TrimEnd() : string.Empty;
                        fields.Add(text.Length);
                        fields.AddRange(text.Select(c => (double)c));
                    }
                }
                else
                {
                    while (i < lines.Length && (lines[i].Length < 8 || lines[i].Substring(0, 8).Trim().Length == 0))
                    {
                        fields.AddRange(ParseFields(lines[i]));
                        i++;
                    }
                }
                store.Records.Add(new SifRecord(name, fields.ToArray()));
            }
            return store;
        }

        private static IEnumerable<double> ParseFields(string line)
        {
            for (var start = 8; start < line.Length; start += 16)
            {
                var token = line.Substring(start, Math.Min(16, line.Length - start)).Trim();
                if (token.Length > 0) yield return double.Parse(token, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
        }

        private void WriteFem()
        {
            using (var writer = new StreamWriter(Path, false, Encoding.ASCII))
            {
                foreach (var r in Records)
                {
                    WriteFemRecord(writer, r);
                }
            }
        }

        public static string FormatField(double value)
        {
            return value.ToString("0.00000000E+00", CultureInfo.InvariantCulture).PadLeft(16);
        }

        private static void WriteFemRecord(TextWriter writer, SifRecord r)
        {
            var numbers = r.Fields.Length;
            if (SifRecordLayout.IsTextCard(r.Name)) numbers = Math.Min(4, r.Fields.Length);
            var sb = new StringBuilder(r.Name.PadRight(8));
            for (var i = 0; i < numbers; i++)
            {
                if (i > 0 && i % 4 == 0)
                {
                    writer.WriteLine(sb.ToString());
                    sb = new StringBuilder(new string(' ', 8));
                }
                sb.Append(FormatField(r.Fields[i]));
            }
            writer.WriteLine(sb.ToString());
            var pos = numbers;
            while (pos < r.Fields.Length)
            {
                var n = (int)r.Fields[pos++];
                var chars = new char[n];
                for (var k = 0; k < n && pos < r.Fields.Length; k++) chars[k] = (char)(int)r.Fields[pos++];
                writer.WriteLine(new string(' ', 8) + new string(chars));
            }
        }
    }
}

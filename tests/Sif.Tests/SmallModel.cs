using System.Globalization;
using System.Text;

namespace Sif.Tests;

/// <summary>
/// Writes a small formatted FEM model: one 4-node shell on nodes 1-4, boundary conditions on
/// nodes 1 and 2, load case 1 "LC_1" with two nodal loads on node 3, a set "DECK1" holding the
/// element, and two line loads on element 1.
/// </summary>
internal static class SmallModel
{
    /// <summary>
    /// duplicateLoads adds a second BNLOAD (-500) and a second BELOAD1 (5) on the same targets as
    /// the first, which gives the merge tests something to sum.
    /// </summary>
    public static string Write(string directory, string name = "model.FEM", bool duplicateLoads = true)
    {
        var sb = new StringBuilder();
        Card(sb, "IDENT", 1, 1, 3);
        for (var n = 1; n <= 4; n++) Card(sb, "GNODE", n, n, 6, 123456);
        Card(sb, "GCOORD", 1, 0, 0, 0);
        Card(sb, "GCOORD", 2, 2, 0, 0);
        Card(sb, "GCOORD", 3, 2, 1, 0);
        Card(sb, "GCOORD", 4, 0, 1, 0);
        Card(sb, "GELMNT1", 11, 1, 24, 0, 1, 2, 3, 4);
        Card(sb, "GELREF1", 1, 1, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0);
        Card(sb, "GELTH", 1, 0.01, 0);
        Card(sb, "MISOSEL", 1, 2.1e11, 0.3, 7850, 0, 0, 0, 3.55e8);
        Card(sb, "BNBCD", 1, 6, 1, 1, 1, 1, 1, 1);
        Card(sb, "BNBCD", 2, 6, 0, 1, 1, 0, 0, 0);
        Card(sb, "TDLOAD", 4, 1, 104, 0);
        // The text of TDLOAD and TDSETNAM goes on its own line, indented eight spaces.
        sb.AppendLine("        LC_1");
        Card(sb, "TDSETNAM", 4, 1, 105, 0);
        sb.AppendLine("        DECK1");
        Card(sb, "GSETMEMB", 6, 1, 1, 2, 0, 1);
        Card(sb, "BNLOAD", 1, 1, 0, 0, 3, 6, 0, 0, -1000, 0, 0, 0);
        if (duplicateLoads) Card(sb, "BNLOAD", 1, 1, 0, 0, 3, 6, 0, 0, -500, 0, 0, 0);
        Card(sb, "BELOAD1", 1, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 10, 0, 0, 10);
        if (duplicateLoads) Card(sb, "BELOAD1", 1, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 5, 0, 0, 5);
        Card(sb, "IEND", 0, 0, 0, 0);
        var path = Path.Combine(directory, name);
        File.WriteAllText(path, sb.ToString());
        return path;
    }

    /// <summary>
    /// Fixed format: the name is padded to 8 columns and each field to 16, four fields to a line.
    /// Continuation lines start with eight spaces, so 12 fields take three lines.
    /// </summary>
    private static void Card(StringBuilder sb, string name, params double[] fields)
    {
        var line = new StringBuilder(name.PadRight(8));
        for (var i = 0; i < fields.Length; i++)
        {
            if (i > 0 && i % 4 == 0)
            {
                sb.AppendLine(line.ToString());
                line = new StringBuilder(new string(' ', 8));
            }
            // Invariant culture keeps '.' as the decimal mark on every machine. 2.1e11 gives
            // "2.10000000E+11", padded left to 16.
            line.Append(fields[i].ToString("0.00000000E+00", CultureInfo.InvariantCulture).PadLeft(16));
        }
        sb.AppendLine(line.ToString());
    }
}

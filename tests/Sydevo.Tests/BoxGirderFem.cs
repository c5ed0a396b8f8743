using System.Globalization;
using System.Text;

namespace Sydevo.Tests;

/// <summary>
/// Writes a formatted FEM model of a closed box girder (metres, kN): 16 bays of 5 m from x = 0 to 80,
/// 20 m wide and 10 m deep, six 20 mm longitudinal plates per bay in the sets sydevo_hgbe and sydevo_hgse,
/// a transverse plate at every station (sets transversewebframeN at the web frames), the ends held in
/// Y and Z, one node held in X, and load case 1 "LC1" pushing the deck of the middle hold down.
/// </summary>
internal static class BoxGirderFem
{
    /// <summary>
    /// Sixteen bays of 5 m give stations 0 to 16, from x = 0 to x = 80.
    /// </summary>
    public const int Bays = 16;
    public const double Spacing = 5;
    /// <summary>
    /// Nodes go round the section: bottom k = 0..2 at z = 0, deck k = 3..5 at z = 10. Neighbouring
    /// k are joined by a plate, and k = 5 joins back to k = 0.
    /// </summary>
    private static readonly (double Y, double Z)[] Ring = { (-10, 0), (0, 0), (10, 0), (10, 10), (0, 10), (-10, 10) };
    public static readonly int[] WebFrameStations = { 3, 4, 5, 7, 8, 9, 11, 12, 13 };

    /// <summary>
    /// Ids are 1-based and station-major, for example station 8, k = 4 gives 8 * 6 + 4 + 1 = 53.
    /// The tests decode ids with (id - 1) / 6 and (id - 1) % 6.
    /// </summary>
    public static int NodeId(int station, int k) => station * Ring.Length + k + 1;

    public static string Write(string directory, string name = "boxT1.FEM", double deckLoad = -100)
    {
        var sb = new StringBuilder();
        Card(sb, "IDENT", 1, 1, 3);
        for (var s = 0; s <= Bays; s++)
        {
            for (var k = 0; k < Ring.Length; k++)
            {
                var id = NodeId(s, k);
                Card(sb, "GNODE", id, id, 6, 123456);
                Card(sb, "GCOORD", id, s * Spacing, Ring[k].Y, Ring[k].Z);
            }
        }

        var element = 0;
        var longitudinal = new List<int>();
        for (var s = 0; s < Bays; s++)
        {
            for (var k = 0; k < Ring.Length; k++)
            {
                // The wrap makes the last plate of each bay run from k = 5 to k = 0 and close the
                // box side.
                var next = (k + 1) % Ring.Length;
                Shell(sb, ++element, NodeId(s, k), NodeId(s + 1, k), NodeId(s + 1, next), NodeId(s, next));
                longitudinal.Add(element);
            }
        }

        var sets = new List<(string Name, int[] Members)> { ("sydevo_hgbe", longitudinal.ToArray()), ("sydevo_hgse", longitudinal.ToArray()) };
        for (var s = 0; s <= Bays; s++)
        {
            // Corners 0, 2, 3 and 5 span the full 20 x 10 m section, so each transverse plate is
            // 200 m2. These ids follow the 96 longitudinal ones, so station s gets element 97 + s.
            Shell(sb, ++element, NodeId(s, 0), NodeId(s, 2), NodeId(s, 3), NodeId(s, 5));
            if (WebFrameStations.Contains(s)) sets.Add(("transversewebframe" + s, new[] { element }));
        }

        Card(sb, "GELTH", 1, 0.02, 0);
        Card(sb, "MISOSEL", 1, 2.1e8, 0.3, 7.85, 0, 0, 0, 3.55e5);
        Text(sb, "TDMATER", 1, "STEEL");
        // The held nodes resolve to ids 2 and 98 at the ends and 1 for X, as
        // FemDataSource_LoadsTheBoxGirder expects.
        Card(sb, "BNBCD", NodeId(0, 1), 6, 0, 1, 1, 0, 0, 0);
        Card(sb, "BNBCD", NodeId(Bays, 1), 6, 0, 1, 1, 0, 0, 0);
        Card(sb, "BNBCD", NodeId(0, 0), 6, 1, 0, 0, 0, 0, 0);
        for (var i = 0; i < sets.Count; i++)
        {
            Text(sb, "TDSETNAM", i + 1, sets[i].Name);
            // The first field is the count of fields that follow, 5 header fields plus the
            // members.
            Card(sb, "GSETMEMB", new double[] { 5 + sets[i].Members.Length, i + 1, 1, 2, 0 }.Concat(sets[i].Members.Select(m => (double)m)).ToArray());
        }

        Text(sb, "TDLOAD", 1, "LC1");
        // Stations 7 to 9 are x = 35 to 45, and NodeId(s, 4) is the deck centre node.
        for (var s = 7; s <= 9; s++)
        {
            Card(sb, "BNLOAD", 1, 1, 0, 0, NodeId(s, 4), 6, 0, 0, deckLoad, 0, 0, 0);
        }
        Card(sb, "IEND", 0, 0, 0, 0);
        var path = Path.Combine(directory, name);
        File.WriteAllText(path, sb.ToString());
        return path;
    }

    private static void Shell(StringBuilder sb, int id, params int[] nodes)
    {
        Card(sb, "GELMNT1", new double[] { id, id, 24, 0 }.Concat(nodes.Select(n => (double)n)).ToArray());
        Card(sb, "GELREF1", id, 1, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0);
    }

    private static void Text(StringBuilder sb, string name, int reference, string text)
    {
        // The third field is 100 plus the text length, and the text goes on its own indented line.
        Card(sb, name, 4, reference, 100 + text.Length, 0);
        sb.AppendLine("        " + text);
    }

    private static void Card(StringBuilder sb, string name, params double[] fields)
    {
        var line = new StringBuilder(name.PadRight(8));
        for (var i = 0; i < fields.Length; i++)
        {
            // Four fields per line. Continuation lines start with 8 blanks, which the Bnloads
            // reader in the tests uses to tell them from a new card.
            if (i > 0 && i % 4 == 0)
            {
                sb.AppendLine(line.ToString());
                line = new StringBuilder(new string(' ', 8));
            }
            // Invariant culture keeps a point as the decimal separator on any locale. Each field
            // is 16 characters wide.
            line.Append(fields[i].ToString("0.00000000E+00", CultureInfo.InvariantCulture).PadLeft(16));
        }
        sb.AppendLine(line.ToString());
    }
}

/*
 * Builds output paths under Env.OuputPath from an input file's name without its extension, each
 * prefixed with CSRH_.
 */
using System.IO;
using System.Text.RegularExpressions;
using SYDEVO.Base;

namespace SYDEVO.Main
{
    public static class FemFileNameBuilder
    {
        public static string GetAdjustedFemFilePath(string inputFilePath)
        {
            // The input stem gets the CSRH_ prefix in the output folder. Example: C:\in\ship.txt
            // gives <OuputPath>\CSRH_ship.FEM.
            return Path.Combine(Env.OuputPath, $@"CSRH_{Path.GetFileNameWithoutExtension(inputFilePath)}.FEM");
        }

        public static string GetLoadsFemFilePath(string inputFilePath)
        {
            var fileNameStem = Path.Combine(Env.OuputPath, $@"CSRH_{Path.GetFileNameWithoutExtension(inputFilePath)}");
            // Only a trailing T plus digits changes, and the match ignores case. For example,
            // shipT12 gives CSRH_shipL12.FEM and shipt3 gives CSRH_shipL3.FEM, while a stem
            // without that ending keeps its name.
            var replaced = Regex.Replace(fileNameStem, @"T(\d+)$", @"L$1", RegexOptions.IgnoreCase);
            return replaced + ".FEM";
        }

        public static string GetNodePositionFilePath(string inputFilePath)
        {
            return Path.Combine(Env.OuputPath, $@"CSRH_{Path.GetFileNameWithoutExtension(inputFilePath)}_node_positions.TXT");
        }

    }
}

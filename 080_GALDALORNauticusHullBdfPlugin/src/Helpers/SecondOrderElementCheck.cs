using MELVENIX.Belvara.SifApi.DataTypes;
using GALDALOR.Nauticus.SifWrapper;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
    /// <summary>
    /// Checks a model file (.FEM, .BDF or SIF) for the presence of 2nd order elements (category 2).
    /// </summary>
    /// <remarks>
    ///  - .FEM: scans GELMNT1 cards and reads the ELTYP value
    ///  - .BDF: scans for a fixed list of 2nd order Nastran cards
    ///  - Other: uses the SIFAPI SifApiReader and the GELMNT1 card
    /// Returned identifiers also include the 2nd order basic type flavour where applicable
    /// (BTSS / MCTS / SCTS / MCQS / SCQS).
    /// </remarks>
    public static class SecondOrderElementCheck
    {
        /// <summary>
        /// 2nd order element types (Technical Reference 5, category 2).
        /// </summary>
        private static readonly Dictionary<int, string> SecondOrderElementTypes = new Dictionary<int, string>
        {
            { 23, "BTSS (3 node beam)" },
            { 26, "SCTS (6 node triangular shell)" },
            { 27, "MCTS (6 node triangular sandwich shell)" },
            { 28, "SCQS (8 node quadrilateral shell)" },
            { 29, "MCQS (8 node quadrilateral sandwich shell)" },
        };

        /// <summary>
        /// Nastran card names that produce 2nd order element types. Note: CBEND is always a
        /// 3-node 2nd-order beam (BTSS, ELTYP=23). CHEXA is intentionally not included in this
        /// list because the same card name is used for both 1st and 2nd order hex elements -
        /// distinguishing them requires checking the extra gridpoint columns.
        /// </summary>
        private static readonly Dictionary<string, string> SecondOrderNastranCards = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "CBEND", "CBEND (3 node beam)" },
            { "CTRIA6", "CTRIA6 (6 node triangular shell)" },
            { "CQUAD8", "CQUAD8 (8 node quadrilateral shell)" },
        };

        /// <summary>
        /// Returns a sorted list with the names of 2nd order element types present in the file.
        /// Empty list if none found or if the file cannot be read.
        /// </summary>
        public static List<string> FindSecondOrderElementTypes(string filePath)
        {
            // A missing or empty path gives an empty list, the same result as a file with no 2nd
            // order elements.
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
                return new List<string>();

            try
            {
                string ext = Path.GetExtension(filePath);
                if (string.Equals(ext, ".BDF", StringComparison.OrdinalIgnoreCase))
                {
                    return FindCardsInBdfText(filePath)
                        .OrderBy(c => c)
                        .ToList();
                }
                else if (string.Equals(ext, ".FEM", StringComparison.OrdinalIgnoreCase))
                {
                    // The indexer cannot throw here, because only keys of SecondOrderElementTypes
                    // are collected.
                    return FindElementTypesInFemText(filePath)
                        .OrderBy(t => t)
                        .Select(t => SecondOrderElementTypes[t])
                        .ToList();
                }

                return FindElementTypesUsingSifApi(filePath)
                    .OrderBy(t => t)
                    .Select(t => SecondOrderElementTypes[t])
                    .ToList();
            }
            catch (Exception ex)
            {
                // Best-effort: a failing check yields an empty result instead of an error.
                Console.WriteLine("Failed checking " + filePath + " for 2nd order elements. " + ex.Message);
                // A caller cannot tell a read failure from a model with no 2nd order elements;
                // both give an empty list.
                return new List<string>();
            }
        }

        /// <summary>
        /// .FEM text scan: collects ELTYP values from GELMNT1 cards and keeps only 2nd-order ELTYP values.
        /// </summary>
        private static HashSet<int> FindElementTypesInFemText(string filePath)
        {
            var found = new HashSet<int>();

            using (var reader = new StreamReader(filePath))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // This prefix test is only a cheap filter; the exact token test below also
                    // rejects names such as GELMNT10.
                    if (!line.StartsWith("GELMNT1", StringComparison.OrdinalIgnoreCase))
                        continue;

                    // Splitting on null splits on any whitespace, so fields[3] is the fourth token
                    // on the card line, read as ELTYP.
                    string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (fields.Length < 4)
                        continue;
                    if (!fields[0].Equals("GELMNT1", StringComparison.OrdinalIgnoreCase))
                        continue;

                    // ELTYP is parsed as a real number with invariant culture and rounded, so
                    // "28.0" or "2.80E+01" both give type 28.
                    if (double.TryParse(fields[3], NumberStyles.Float, CultureInfo.InvariantCulture, out double eltyp))
                    {
                        int code = (int)Math.Round(eltyp);
                        if (SecondOrderElementTypes.ContainsKey(code))
                            found.Add(code);
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// .BDF text scan: collects Nastran cards that always produce 2nd-order elements.
        /// </summary>
        private static HashSet<string> FindCardsInBdfText(string filePath)
        {
            var found = new HashSet<string>();

            using (var reader = new StreamReader(filePath))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Skips comments ($), continuation lines (+, *) and indented lines, so only
                    // lines that start a card are checked.
                    if (line.Length == 0 || char.IsWhiteSpace(line[0]) || line[0] == '$' || line[0] == '+' || line[0] == '*')
                        continue;

                    // Splitting on '*' strips the large-field marker, so "CQUAD8*" matches CQUAD8;
                    // the comma covers free-field cards.
                    string firstToken = line.Split(new[] { ' ', '\t', ',', '*' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                    if (firstToken != null && SecondOrderNastranCards.TryGetValue(firstToken, out string display))
                        found.Add(display);
                }
            }

            return found;
        }

        /// <summary>
        /// Generic path using SifApi for non-FEM/BDF formats (e.g. when the model is held in a
        /// binary SIF). Reads all GELMNT1 cards and checks the ELTYP value.
        /// </summary>
        private static HashSet<int> FindElementTypesUsingSifApi(string filePath)
        {
            var found = new HashSet<int>();

            using (var sifReader = new SifApiReader(filePath, false))
            {
                foreach (var g in sifReader.ReadAllCard<Gelmnt1>())
                {
                    // Only element types listed in SecondOrderElementTypes are kept; all other
                    // types are ignored.
                    if (SecondOrderElementTypes.ContainsKey(g.Eltyp))
                        found.Add(g.Eltyp);
                }
            }

            return found;
        }
    }
}

/*
 * Stores load cases and their pressure and point loads in concurrent dictionaries keyed by load
 * case number, along with a lookup from name to number. A load case name is the Tdload's Gsname
 * with the surrounding whitespace trimmed.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using MELVENIX.Belvara.SifApi.DataTypes;

namespace AlsaVik.FEAModelGraphics.NET10
{
    public class LoadContainer
    {
        public const string LoadtypeBeuslo = "Normal pressure";
        public const string LoadtypeBnload = "Point loads";

        /// <summary>
        /// Gets the load cases.
        /// The load case number is the key and the value is the load case definition.
        /// </summary>
        public readonly ConcurrentDictionary<int, Tdload> LoadCases = new();

        public readonly ConcurrentDictionary<string, int> LoadCasesByName = new();

        public readonly ConcurrentDictionary<int, List<Beuslo>> BeuslosByLoadCase = new();
        public readonly ConcurrentDictionary<int, List<Bnload>> BnloadsByLoadCase = new();

        public string GetLoadCaseName(Tdload tdload)
        {
            return ((Textref)tdload).Gsname.Trim();
        }

        public string GetLoadCaseName(int lcNo)
        {
            // An unknown number throws KeyNotFoundException from the dictionary indexer.
            return GetLoadCaseName(LoadCases[lcNo]);
        }

        /// <summary>
        /// Flattens and counts every per-case list on each read, so the value is never cached.
        /// </summary>
        public int NoOfBeuslos => BeuslosByLoadCase.Values.SelectMany(x => x).Count();

        public int NoOfBnloads => BnloadsByLoadCase.Values.SelectMany(x => x).Count();
    }
}

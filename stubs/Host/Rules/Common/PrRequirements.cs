// Stand-in for the hull application's requirement set of a prescriptive member (GALDALOR.Nauticus.Hull
// .PrescriptiveCalcComponent.PrRequirements; absent host), as the CSR-H aggregation scans use it: named minimum and
// maximum requirements with the member's actual value, and the governing one (the highest utilisation: required /
// actual for a minimum, actual / allowed for a maximum; the first added wins a tie).
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrRequirements
    {
        private readonly List<(string Name, double Utilisation)> requirements = new List<(string, double)>();

        public void AddMinimumRequirement(string name, double actual, double required)
            => requirements.Add((name, Ratio(required, actual)));

        public void AddMaximumRequirement(string name, double actual, double allowed)
            => requirements.Add((name, Ratio(actual, allowed)));

        /// <summary>The name of the requirement with the highest utilisation, or null when none was added.</summary>
        public string Governing
        {
            get
            {
                string name = null;
                var highest = double.NegativeInfinity;
                foreach (var r in requirements)
                    if (r.Utilisation > highest)
                        (name, highest) = (r.Name, r.Utilisation);
                return name;
            }
        }

        private static double Ratio(double numerator, double denominator)
            => denominator != 0 ? numerator / denominator : numerator > 0 ? double.PositiveInfinity : 0;
    }
}

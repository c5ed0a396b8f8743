// Stand-in for the hull application's requirement collector (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// PrRequirements, absent host; the contract is 109's IPcRequirements): a minimum requirement is met when the value
// is at least the target, a maximum one when the value does not exceed it; the governing one is the most utilised.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrRequirements
    {
        private double governingUtilisation = double.NegativeInfinity;

        /// <summary>The requirement with the highest utilisation so far (target/value for a minimum, value/target for a maximum).</summary>
        public string Governing { get; private set; }

        public void AddMinimumRequirement(string requirement, double value, double target)
        {
            Add(requirement, target / value);
        }

        public void AddMaximumRequirement(string requirement, double value, double target)
        {
            Add(requirement, value / target);
        }

        private void Add(string requirement, double utilisation)
        {
            if (utilisation > governingUtilisation)
            {
                governingUtilisation = utilisation;
                Governing = requirement;
            }
        }
    }
}

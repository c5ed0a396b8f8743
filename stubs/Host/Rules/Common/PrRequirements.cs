// Stand-in for the hull application's requirement list of a prescriptive position
// (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements): each check's actual value against its
// minimum required or maximum allowed value. Only the members the RV5 aggregation tasks call.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrRequirements
    {
        public class Requirement
        {
            public string Name { get; set; }
            public double Actual { get; set; }
            public double Limit { get; set; }
            public bool IsMinimum { get; set; }
        }

        public List<Requirement> Requirements { get; } = new List<Requirement>();

        public void AddMinimumRequirement(string name, double actual, double required) =>
            Requirements.Add(new Requirement { Name = name, Actual = actual, Limit = required, IsMinimum = true });

        public void AddMaximumRequirement(string name, double actual, double allowed) =>
            Requirements.Add(new Requirement { Name = name, Actual = actual, Limit = allowed, IsMinimum = false });
    }
}

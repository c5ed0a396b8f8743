// Stand-in for the hull application's hull girder section modulus requirements (GALDALOR.Nauticus.Hull
// .PrescriptiveCalcComponent.Results.SectionModulusRequirementEntry, EnumCalcPosition; absent host): the required
// section modulus at deck or bottom per sagging/hogging case, load scenario and loading condition, as the hull girder
// strength task adds it to the prescriptive cross section and the stiffener yielding task looks it up (plain data).
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results
{
    /// <summary>Where the section modulus is taken: (EnumCalcPosition)0 deck, 1 bottom.</summary>
    public enum EnumCalcPosition { Deck, Bottom }

    public class SectionModulusRequirementEntry
    {
        /// <summary>Required section modulus [m3].</summary>
        public double ZReq { get; set; }
        public EnumCalcPosition Position { get; set; }
        public object SagHogCreHol { get; set; }
        public object LoadScenario { get; set; }
        public object LoadingCondition { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;

    public partial class PrCrossSection
    {
        /// <summary>The section modulus requirements the hull girder strength task has added.</summary>
        public List<SectionModulusRequirementEntry> SectionModulusRequirementEntries { get; } = new List<SectionModulusRequirementEntry>();

        /// <summary>The requirement at the position for the case, scenario and condition; null when none was added.</summary>
        public SectionModulusRequirementEntry FindSectionModulusRequirementEntry(EnumCalcPosition position,
            GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario,
            GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition)
        {
            return SectionModulusRequirementEntries.Find(e => e.Position == position && Equals(e.SagHogCreHol, sagHogCreHol)
                && Equals(e.LoadScenario, loadScenario) && Equals(e.LoadingCondition, loadingCondition));
        }
    }
}

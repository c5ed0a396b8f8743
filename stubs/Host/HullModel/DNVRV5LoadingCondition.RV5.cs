// Stand-in for the hull application's DNV RV5 loading condition (GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition;
// absent host), the members the RV5 rule project's design-load and hull girder tasks read: plain data a run or test fills.
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class DNVRV5LoadingCondition
    {
        /// <summary>Roll radius of gyration in this condition [m].</summary>
        public double Kr { get; set; }
        /// <summary>Displacement in this condition [t].</summary>
        public double Displacement { get; set; }
        /// <summary>The density the condition's liquid loads are taken with.</summary>
        public HSRDensityTypeEnum DensityType { get; set; }
        /// <summary>The load cases of this condition that are dynamic (static + dynamic design load sets).</summary>
        public List<CSRHLoadCaseEnum> DynamicLoadCases { get; } = new List<CSRHLoadCaseEnum>();

        /// <summary>Whether <paramref name="loadCase"/> is one of this condition's dynamic load cases.</summary>
        public bool IsDynamicCondition(CSRHLoadCaseEnum loadCase) => DynamicLoadCases.Contains(loadCase);
    }
}

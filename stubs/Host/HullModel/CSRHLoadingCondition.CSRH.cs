// Stand-in for the hull application's CSR-H loading condition (GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition;
// absent host), the members the CSR-H rule project's pressure, PSM and deck-house tasks read: plain data a run or
// test fills.
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CSRHLoadingCondition
    {
        /// <summary>Draught at midship in this condition [m].</summary>
        public double TlcMid { get; set; }
        /// <summary>Metacentric height in this condition [m].</summary>
        public double GM { get; set; }
        /// <summary>Roll radius of gyration in this condition [m].</summary>
        public double Kr { get; set; }
        /// <summary>The density the condition's liquid loads are taken with.</summary>
        public HSRDensityTypeEnum DensityType { get; set; }
        /// <summary>The load cases of this condition that are dynamic (static + dynamic design load sets).</summary>
        public List<CSRHLoadCaseEnum> DynamicLoadCases { get; } = new List<CSRHLoadCaseEnum>();

        /// <summary>Whether <paramref name="loadCase"/> is one of this condition's dynamic load cases.</summary>
        public bool IsDynamicCondition(CSRHLoadCaseEnum loadCase) => DynamicLoadCases.Contains(loadCase);
    }
}

// Stand-in for the hull application's CSR-H loading condition (GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition;
// absent host), the members the CSR-H rule project's pressure, PSM and deck-house tasks read: plain data a run or
// test fills.
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CSRHLoadingCondition
    {
        /// <summary>Draught at midship in this condition [m].</summary>
        public double TlcMid { get; set; }
        /// <summary>The load of a CSIS compartment row in this condition (by compartment name, as
        /// ShipCompartments finds the compartment), or null when the condition holds none. The PSM tasks (066)
        /// pass true as the second argument in every call; the look-up does not depend on it.</summary>
        public CSRHCompartmentLoadFatigue GetCompartmentLoad(CCompartment compartment, bool flag) =>
            compartment == null || compartment.IsmNameNull() ? null : Loads.FirstOrDefault(l => l.CompartmentName == compartment.mName);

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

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

        /// <summary>The host's shear force correction data of a tanker's cargo tank at x [m] in this condition (centre tank
        /// cargo weight, the same full, wing ballast weight [kN], breadths b_2 and b_80, tank length [m], mean draught [m]).
        /// Set by the run.</summary>
        public System.Func<double, (double W_CT, double W_CT_Full, double W_CWBT, double b_2, double b_80, double l_tk, double T_mean)> ShearForceCorrectionDataTanker { get; set; }

        public void GetShearForceCorrectionDataTanker(double x, ref double W_CT, ref double W_CT_Full, ref double W_CWBT, ref double b_2, ref double b_80, ref double l_tk, ref double T_mean)
        {
            if (ShearForceCorrectionDataTanker == null)
                throw new System.InvalidOperationException("No shear force correction data are set for loading condition " + Name + ".");
            var d = ShearForceCorrectionDataTanker(x);
            W_CT = d.W_CT;
            W_CT_Full = d.W_CT_Full;
            W_CWBT = d.W_CWBT;
            b_2 = d.b_2;
            b_80 = d.b_80;
            l_tk = d.l_tk;
            T_mean = d.T_mean;
        }
    }
}

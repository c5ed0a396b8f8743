// Stand-in for the hull application's prescriptive stiffener results and stiffener group (GALDALOR.Nauticus.Hull
// .PrescriptiveCalcComponent PrStiffener, PrStiffenerGroup, a panel's groups; absent host), as the CSR-H result writer reads them: the
// result lists the tasks fill, the row of largest buckling utilisation, and the group the stiffener belongs to, which
// keeps each member's required section modulus and web thickness rows (plain data a run or test fills).
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrPanel
    {
        /// <summary>The groups of the panel's stiffeners the grouping principle is applied to.</summary>
        public List<PrStiffenerGroup> StiffenerGroups { get; } = new List<PrStiffenerGroup>();
        /// <summary>The panel's prescriptive longitudinal and transverse stiffeners.</summary>
        public List<PrStiffener> prStiffeners { get; } = new List<PrStiffener>();
        public List<PrTransverseStiffener> prTransverseStiffeners { get; } = new List<PrTransverseStiffener>();
    }

    public partial class PrStiffener
    {
        public List<object> YieldingResults { get; } = new List<object>();
        public List<object> BucklingResults { get; } = new List<object>();
        public List<object> BucklingInterMediateResults { get; } = new List<object>();
        public List<object> SlendernessResults { get; } = new List<object>();
        public List<object> BowImpactResults { get; } = new List<object>();
        /// <summary>The buckling result row of largest utilisation (one of BucklingResults), or null.</summary>
        public object MaxBucklingUtilisationBucklingResultsObject { get; set; }
        /// <summary>The stiffener group the stiffener belongs to, or null.</summary>
        public PrStiffenerGroup StiffenerGroup { get; set; }

        public void AddYieldingResult(object result) => YieldingResults.Add(result);
        public void AddBowImpactResult(object result) => BowImpactResults.Add(result);
        public void AddBucklingIntermediateResult(object result) => BucklingInterMediateResults.Add(result);

        /// <summary>The largest buckling utilisation (eta_act / eta_all) the buckling task found, and its rule interface row.</summary>
        public double MaxBucklingUtilisation { get; set; }
        public object MaxBucklingUtilisationRuleInterfaceObject { get; set; }
        /// <summary>The stiffener lies in a cargo hold; it is on the bottom (sloping plate) of a topside tank.</summary>
        public bool IsInCargoHold { get; set; }
        public bool IsTopSideTankBottom { get; set; }
    }

    public partial class PrStiffenerGroup
    {
        /// <summary>Required section modulus and web thickness result row of each member stiffener.</summary>
        public Dictionary<PrStiffener, object> ZReqResults { get; } = new Dictionary<PrStiffener, object>();
        public Dictionary<PrStiffener, object> TwReqResults { get; } = new Dictionary<PrStiffener, object>();

        public void AddZReqResult(PrStiffener stiffener, object result) => ZReqResults[stiffener] = result;
        public void AddtwReqResult(PrStiffener stiffener, object result) => TwReqResults[stiffener] = result;

        /// <summary>The member stiffeners of the group.</summary>
        public List<PrStiffener> Stiffeners { get; } = new List<PrStiffener>();
        /// <summary>Whether the group's required section modulus and web thickness results are usable for grouping.</summary>
        public bool ZResultsOK { get; set; }
        public bool TwResultsOK { get; set; }
        /// <summary>The group's common requirement [cm3, mm] and whether it was calculated.</summary>
        public double Z_min_net_ForGroup { get; set; }
        public double t_w_min_net_ForGroup { get; set; }
        public bool ZisCalculated { get; set; }
        public bool twisCalculated { get; set; }

        public bool AreZresultsOK() => ZResultsOK;
        public bool AreTwresultsOK() => TwResultsOK;
        /// <summary>The required section modulus or web thickness row of a member stiffener, or null.</summary>
        public object GetZreqObject(PrStiffener stiffener) => ZReqResults.TryGetValue(stiffener, out var r) ? r : null;
        public object GettwreqObject(PrStiffener stiffener) => TwReqResults.TryGetValue(stiffener, out var r) ? r : null;
    }
}

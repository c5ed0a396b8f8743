// Stand-in for the hull application's prescriptive plate and its elementary plate panels
// (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent; absent host), the members the RV5 rule project reads:
// plain data a run or test fills.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrLocalScantling
    {
        /// <summary>The CSIS compartment the scantling lies in (a plate panel's current side, a stiffener's side).</summary>
        public GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment CurrentCsisCompartment { get; set; }

        public GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment GetCurrentCsisCompartment() => CurrentCsisCompartment;

        /// <summary>The scantling (plate panel or stiffener) is a longitudinal strength member.</summary>
        public bool IsLongMember { get; set; }

        /// <summary>Recess in the upper deck (with its transverse position [m]) and in the lower deck at this scantling.</summary>
        public bool IsRecessUppDeck { get; set; }
        public double YRecessUppDeck { get; set; }
        public bool IsRecessLowDeck { get; set; }

        /// <summary>The hull girder strength result objects the tasks store, by result index.</summary>
        public System.Collections.Generic.Dictionary<int, object> HgStrengtResults { get; } = new System.Collections.Generic.Dictionary<int, object>();

        /// <summary>The hull girder strength result stored at the index, or null if none is stored.</summary>
        public object GetHgStrengtResult(int index)
        {
            return HgStrengtResults.TryGetValue(index, out object result) ? result : null;
        }

        public void SetHgStrengtResult(int index, object result)
        {
            HgStrengtResults[index] = result;
        }

        /// <summary>The largest hull girder strength utilisation the tasks stored, by result index (0 if none).</summary>
        public System.Collections.Generic.Dictionary<int, double> HgStrengtResultsMax { get; } = new System.Collections.Generic.Dictionary<int, double>();

        public double GetHgStrengtResultMax(int index)
        {
            return HgStrengtResultsMax.TryGetValue(index, out double max) ? max : 0;
        }

        public void SetHgStrengtResultMax(int index, double max)
        {
            HgStrengtResultsMax[index] = max;
        }
    }

    public partial class PrPlate
    {
        /// <summary>The elementary plate panels of the plate, in order along it.</summary>
        public System.Collections.Generic.List<PrEPP> EPPs { get; } = new System.Collections.Generic.List<PrEPP>();
        /// <summary>The plate is selected for calculation.</summary>
        public bool CalculateThisPlate { get; set; }
        /// <summary>The plate's required net thickness from the yielding check, which the stiffener minimum thickness row reports [mm].</summary>
        public double RequiredThicknessYielding { get; set; }
        /// <summary>Net thickness with half the corrosion addition deducted [mm].</summary>
        public double NetThickness50 { get; set; }
        /// <summary>Effective gross and net thickness the tasks set [mm].</summary>
        public double GrossThicknessEffective { get; set; }
        public double NetThicknessEffective { get; set; }
        /// <summary>The result rows the tasks stored for the plate (the results writer reads them).</summary>
        public System.Collections.Generic.List<object> GrabResults { get; } = new System.Collections.Generic.List<object>();
        public System.Collections.Generic.List<object> EffectiveThicknessResults { get; } = new System.Collections.Generic.List<object>();
        public System.Collections.Generic.List<object> WeldingResults { get; } = new System.Collections.Generic.List<object>();
        /// <summary>The berthing impact result of the plate, or null.</summary>
        public object BerthingImpactResult { get; set; }
    }

    public partial class PrEPP
    {
        /// <summary>The panel is selected for calculation.</summary>
        public bool CalculateThisEPP { get; set; }
        /// <summary>The user overrides the corrosion addition.</summary>
        public bool IsCorrosionAdditionOverridden { get; set; }
        /// <summary>Slope of the panel [deg].</summary>
        public double Slope { get; set; }
        /// <summary>The panel is a bulkhead between a tank and a dry space or dry cargo hold;
        /// a transverse boundary of a water ballast tank (a longitudinal member: the scantling's IsLongMember).</summary>
        public bool IsBhdBetweenTankAndDrySpaceOrDryCH { get; set; }
        public bool IsTransverseBoundaryOfWBTank { get; set; }
        /// <summary>The panel is part of a bow door; the door's type.</summary>
        public bool IsBowDoor { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumBowDoorType BowDoorType { get; set; }
        /// <summary>Corrosion addition on the left and right side of the panel [mm].</summary>
        public double CorrosionAdditionLeft { get; set; }
        public double CorrosionAdditionRight { get; set; }
        /// <summary>The result rows the tasks stored for the panel (the results writer reads them).</summary>
        public System.Collections.Generic.List<object> SlendernessResults { get; } = new System.Collections.Generic.List<object>();
        public System.Collections.Generic.List<object> YieldingResultsBilge { get; } = new System.Collections.Generic.List<object>();
    }
}

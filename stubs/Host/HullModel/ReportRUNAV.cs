// Stand-in for the hull application's RU_NAV compartments and prescriptive loading conditions as the RU-NAV
// Word report (069) reads them (GALDALOR.Nauticus.Hull.Model, absent host): plain data holders a run or test
// fills, and the ship's wave coefficient; the compartment look-ups by CSIS compartment the RU_NAV prescriptive plate
// calculations task (004) calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class RUNAVCompartmentData
    {
        /// <summary>Aft and forward ends [mm].</summary>
        public double MinX { get; set; }
        public double MaxX { get; set; }
        public bool HasWashBulkhead { get; set; }
    }

    public class RUNAVCompartmentList : List<RUNAVCompartmentData> { }

    /// <summary>The content of a compartment in a loading condition.</summary>
    public partial class RUNAVCompartmentLoad
    {
        public string CompartmentName { get; set; }
    }

    public partial class RUNAVLoadingCondition
    {
        public new List<RUNAVCompartmentLoad> Loads { get; } = new List<RUNAVCompartmentLoad>();

        /// <summary>The load of the compartment in this condition, or null when it is empty.</summary>
        public RUNAVCompartmentLoad CompartmentLoadFromCompData(RUNAVCompartmentData comp)
            => Loads.FirstOrDefault(l => l.CompartmentName == comp.Name);
    }

    public class RUNAVPrescriptiveLoads
    {
        public List<RUNAVLoadingCondition> AllLoadingConditions { get; } = new List<RUNAVLoadingCondition>();
        public List<RUNAVLoadingCondition> LoadingConditionsFlooding { get; } = new List<RUNAVLoadingCondition>();
        /// <summary>The conditions the hull girder strength is checked in.</summary>
        public ListRUNAVLoadingCondition LoadingConditions { get; } = new ListRUNAVLoadingCondition();
    }

    public class HSLCPrescriptiveLoads
    {
        /// <summary>The conditions the hull girder strength is checked in.</summary>
        public ListHSLCLoadingCondition LoadingConditions { get; } = new ListHSLCLoadingCondition();
    }

    public partial class ShipLoads
    {
        public RUNAVPrescriptiveLoads RUNAVPrescriptive { get; } = new RUNAVPrescriptiveLoads();
        public HSLCPrescriptiveLoads HSLCPrescriptive { get; } = new HSLCPrescriptiveLoads();
    }

    public partial class ShipCompartments
    {
        public RUNAVCompartmentList RUNAV { get; } = new RUNAVCompartmentList();
        /// <summary>The compartment on the other side of the centre line of a symmetric section, by the name of the
        /// CSIS compartment that lies on it (a run fills it).</summary>
        public Dictionary<string, RUNAVCompartmentData> RUNAVMirrored { get; } = new Dictionary<string, RUNAVCompartmentData>();

        /// <summary>The ship model's RU_NAV compartment made from a CSIS compartment row (by name), or null (the RU_NAV
        /// 004 prescriptive plate calculations task reads it).</summary>
        public RUNAVCompartmentData GetRUNAVCompartmentDataFromCsisComp(CsisModel.CompAndLoadsDS.CCompartment compartment) =>
            compartment == null || compartment.IsmNameNull() ? null : RUNAV.Find(c => c.Name == compartment.mName);

        /// <summary>The mirrored RU_NAV compartment of a CSIS compartment row (by name), or null.</summary>
        public RUNAVCompartmentData GetRUNAVMirroredCompartmentDataFromCsisComp(CsisModel.CompAndLoadsDS.CCompartment compartment) =>
            compartment == null || compartment.IsmNameNull() || !RUNAVMirrored.TryGetValue(compartment.mName, out var mirrored) ? null : mirrored;

        /// <summary>A copy of the RU_NAV compartments (the report filters it).</summary>
        public RUNAVCompartmentList GetRUNAVCompartments()
        {
            var list = new RUNAVCompartmentList();
            list.AddRange(RUNAV);
            return list;
        }
    }

    public partial class Ship
    {
        /// <summary>Wave coefficient from the rule length L [m] (IACS UR S11).</summary>
        public double GetRUNAVCw()
        {
            double l = MainDimensions.L;
            if (l < 90) return 0.0792 * l;
            if (l <= 300) return 10.75 - Math.Pow((300 - l) / 100, 1.5);
            if (l <= 350) return 10.75;
            return 10.75 - Math.Pow((l - 350) / 150, 1.5);
        }
    }
}

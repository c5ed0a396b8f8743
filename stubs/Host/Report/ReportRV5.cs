// Stand-in for the hull application's RV5 compartment lists and loading conditions as the RV5 Word reports (076, 148)
// read them (GALDALOR.Nauticus.Hull.Model, the CSIS load rows; absent host): plain holders a run or test fills.
using System.Collections.Generic;
using System.Linq;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CompAndLoadsDS
    {
        /// <summary>A deck load of a loading condition: area bounds [mm], height [mm], intensity; NaN where not given.</summary>
        public class CDistributedLoadRow
        {
            public double mXMin { get; set; } = double.NaN;
            public double mXMax { get; set; } = double.NaN;
            public double mYMin { get; set; } = double.NaN;
            public double mYMax { get; set; } = double.NaN;
            public double mZPos { get; set; } = double.NaN;
            public double mLoadIntensity { get; set; } = double.NaN;
            private bool? userSpecifiedLoadArea;
            public bool mUserSpecifiedLoadArea { get => userSpecifiedLoadArea ?? false; set => userSpecifiedLoadArea = value; }

            public bool IsmXMinNull() => double.IsNaN(mXMin);
            public bool IsmXMaxNull() => double.IsNaN(mXMax);
            public bool IsmYMinNull() => double.IsNaN(mYMin);
            public bool IsmYMaxNull() => double.IsNaN(mYMax);
            public bool IsmZPosNull() => double.IsNaN(mZPos);
            public bool IsmLoadIntensityNull() => double.IsNaN(mLoadIntensity);
            public bool IsmUserSpecifiedLoadAreaNull() => userSpecifiedLoadArea == null;
        }

        /// <summary>A loading condition row; a survival condition derived from an intact one names it as its master.</summary>
        public partial class CLoadingConditionRow
        {
            public string mMasterC_OID { get; set; }
            public bool IsmMasterC_OIDNull() => mMasterC_OID == null;
        }

        /// <summary>The user's accelerations of a loading condition.</summary>
        public class CAccelerationRow { }

        /// <summary>The user's dynamic sea pressure of a loading condition.</summary>
        public class CDynamicSeaPressureRow { }
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public class DNVRV5CompartmentList : List<DNVRV5CompartmentData> { }

    public partial class ShipCompartments
    {
        public DNVRV5CompartmentList DNVRV5 { get; } = new DNVRV5CompartmentList();

        /// <summary>On a symmetric model, each compartment's mirror on the other side, keyed by the CSIS compartment's name.</summary>
        public Dictionary<string, DNVRV5CompartmentData> DNVRV5Mirrored { get; } = new Dictionary<string, DNVRV5CompartmentData>();

        /// <summary>The mirror of a CSIS compartment on the other side of a symmetric model, or null when none is held.</summary>
        public DNVRV5CompartmentData GetDNVRV5MirroredCompartmentDataFromCsisComp(CCompartment compartment) =>
            compartment == null || compartment.IsmNameNull() || !DNVRV5Mirrored.TryGetValue(compartment.mName, out var mirrored) ? null : mirrored;

        /// <summary>The ship model's RV5 compartment with the CSIS object id, or null.</summary>
        public DNVRV5CompartmentData GetDNVRV5CompartmentDataFromOID(string oid) => DNVRV5.FirstOrDefault(c => c.C_OID == oid);

        public DNVRV5CompartmentList GetDNVRV5Compartments()
        {
            var list = new DNVRV5CompartmentList();
            list.AddRange(DNVRV5);
            return list;
        }
    }

    public partial class DNVRV5LoadingCondition
    {
        public List<DNVRV5CompartmentLoad> Loads { get; } = new List<DNVRV5CompartmentLoad>();
        public List<CDistributedLoadRow> DeckLoads { get; } = new List<CDistributedLoadRow>();
        public CAccelerationRow AccelerationRow { get; set; }
        public CDynamicSeaPressureRow DynamicPressureRow { get; set; }
        public CLoadingConditionRow CsisLoadingCondition { get; set; } = new CLoadingConditionRow();

        /// <summary>The load of the compartment in this condition (by compartment name), or null when it is empty.</summary>
        public DNVRV5CompartmentLoad CompartmentLoadFromCompData(CompartmentData comp)
            => Loads.FirstOrDefault(l => l.CompartmentName == comp.Name);

        public CDistributedLoadRow[] GetDeckLoadRows() => DeckLoads.ToArray();
        public CAccelerationRow GetAccelerationRow() => AccelerationRow;
        public CDynamicSeaPressureRow GetDynamicPressureRow() => DynamicPressureRow;
    }

    public partial class DNVRV5CompartmentLoad
    {
        public string CompartmentName { get; set; }

        /// <summary>True when the other load is the same compartment's load in the same loading condition.</summary>
        public bool IsSameCompartmentLoad(DNVRV5CompartmentLoad other) =>
            other != null && CompartmentName == other.CompartmentName && LoadingCondition == other.LoadingCondition;
    }

    /// <summary>The RV5 loading conditions: intact (all), flooding and survival; the fatigue set's conditions.</summary>
    public class DNVRV5Loads
    {
        public ListDNVRV5LoadingCondition LoadingConditions { get; } = new ListDNVRV5LoadingCondition();
        public List<DNVRV5LoadingCondition> AllLoadingConditions { get; } = new List<DNVRV5LoadingCondition>();
        public ListDNVRV5LoadingCondition LoadingConditionsFlooding { get; } = new ListDNVRV5LoadingCondition();
        public ListDNVRV5LoadingCondition LoadingConditionsSurvival { get; } = new ListDNVRV5LoadingCondition();
        /// <summary>The conditions of each hull girder assessment set.</summary>
        public ListDNVRV5LoadingCondition LoadingConditionsOperating { get; } = new ListDNVRV5LoadingCondition();
        public ListDNVRV5LoadingCondition LoadingConditionsBWExhange { get; } = new ListDNVRV5LoadingCondition();
        public ListDNVRV5LoadingCondition LoadingConditionsSloshing { get; } = new ListDNVRV5LoadingCondition();
        public ListDNVRV5LoadingCondition LoadingConditionsSurvival_BWExchange { get; } = new ListDNVRV5LoadingCondition();
        public ListDNVRV5LoadingCondition LoadingConditionsSpecialOperationsS { get; } = new ListDNVRV5LoadingCondition();
        public ListDNVRV5LoadingCondition LoadingConditionsSpecialOperationsD { get; } = new ListDNVRV5LoadingCondition();
        /// <summary>The IGC (liquefied gas) intact and survival conditions and the bow impact conditions.</summary>
        public ListDNVRV5LoadingCondition LoadingConditionsIGC { get; } = new ListDNVRV5LoadingCondition();
        public ListDNVRV5LoadingCondition LoadingConditionsIGCSurvival { get; } = new ListDNVRV5LoadingCondition();
        public ListDNVRV5LoadingCondition LoadingConditionsBowImpact { get; } = new ListDNVRV5LoadingCondition();
        /// <summary>Fraction of the design life at sea (the fatigue set's f0).</summary>
        public double FractionTimeAtSea { get; set; }
        /// <summary>The offshore survival load scenarios the ship has; the hull girder tasks append them to their list.</summary>
        public List<CSRHLoadScenarioEnum> OffshoreSurvivalScenarios { get; } = new List<CSRHLoadScenarioEnum>();

        public void AddOffshoreSurvivalScenarios(List<CSRHLoadScenarioEnum> loadScenarios) => loadScenarios.AddRange(OffshoreSurvivalScenarios);
    }

    public partial class ShipLoads
    {
        public DNVRV5Loads CalneFen { get; } = new DNVRV5Loads();
        public DNVRV5Loads DNVRV5Fatigue { get; } = new DNVRV5Loads();
    }
}

namespace GALDALOR.Nauticus.Hull.Report.CommonViewModels
{
    using GALDALOR.Nauticus.Hull.Model;

    /// <summary>The RV5 compartments of one table, chosen as for the CSR-H tables (Report_CSRHCompartmentList).</summary>
    public class Report_DNVRV5CompartmentList : List<DNVRV5CompartmentData>
    {
        public Report_DNVRV5CompartmentList(DNVRV5CompartmentList compartments, EnumCompartmentDataTable table)
        {
            AddRange((compartments ?? new DNVRV5CompartmentList()).Where(c =>
            {
                var type = c.Type.ToString().ToUpperInvariant();
                switch (table)
                {
                    case EnumCompartmentDataTable.Tank:
                    case EnumCompartmentDataTable.Sloshing: return type.Contains("TANK") || type.EndsWith("TK");
                    case EnumCompartmentDataTable.BulkCargoHold: return type.Contains("HOLD");
                    case EnumCompartmentDataTable.Hatch: return c.LengthOfHatch > 0;
                    default: return true;
                }
            }));
        }
    }
}

// Stand-in for the hull application's CSR-H compartment look-ups (GALDALOR.Nauticus.Hull.Model.ShipCompartments,
// CSRHCompartmentData; absent host) as the CSR-H prescriptive tasks call them: plain data a run or test fills; a
// CSIS compartment row is found by name (as the RV5 look-up finds it), a compartment by its OID.
using System.Linq;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CSRHCompartmentData
    {
        public bool IsCompartmentBulkCargo { get; set; }
        /// <summary>Height of the tank [m].</summary>
        public double MaximumTankHeight { get; set; }
    }

    public partial class CompartmentData
    {
        /// <summary>The compartment's CSIS object id.</summary>
        public string C_OID { get; set; }
        /// <summary>The CSIS compartment row the compartment was made from.</summary>
        public CCompartment CsisComp { get; set; }
    }

    /// <summary>The ship's compartments as the CSR-H hull girder capacity predicates (145) take them.</summary>
    public partial class CompartmentsCollection
    {
        /// <summary>The number of the cargo hold each frame lies in (a run or test fills it).</summary>
        public System.Collections.Generic.Dictionary<string, int> CargoHoldNoAtFrame { get; } = new System.Collections.Generic.Dictionary<string, int>();

        /// <summary>The number of the cargo hold the cross-section at the frame lies in; false where no cargo hold holds it.</summary>
        public bool CargoHoldNoOfHoldInCrossSection(string frame, ref int holdNo)
        {
            if (frame == null || !CargoHoldNoAtFrame.TryGetValue(frame, out var no))
                return false;
            holdNo = no;
            return true;
        }

        /// <summary>The two transverse bulkhead positions [m] bounding the cargo hold each frame lies in (a run or test fills them).</summary>
        public System.Collections.Generic.Dictionary<string, (double First, double Second)> CargoHoldTBHDAtFrame { get; } = new System.Collections.Generic.Dictionary<string, (double First, double Second)>();

        /// <summary>The transverse bulkhead positions bounding the hold at the frame; false where no cargo hold holds it.</summary>
        public bool CargoHoldTBHDOfHoldInCrossSection(string frame, ref double first, ref double second)
        {
            if (frame == null || !CargoHoldTBHDAtFrame.TryGetValue(frame, out var bounds))
                return false;
            first = bounds.First;
            second = bounds.Second;
            return true;
        }
    }

    public partial class ShipCompartments : CompartmentsCollection
    {
        /// <summary>Numbers of the cargo holds that are heavy ballast holds (a run or test fills them).</summary>
        public System.Collections.Generic.HashSet<int> HeavyBallastHolds { get; } = new System.Collections.Generic.HashSet<int>();

        public bool IsHeavyBallastHold(int holdNo) => HeavyBallastHolds.Contains(holdNo);

        /// <summary>The ship model's CSR-H compartment made from a CSIS compartment row (by name), or null.</summary>
        public CSRHCompartmentData GetCSRHCompartmentDataFromCsisComp(CCompartment compartment) =>
            compartment == null || compartment.IsmNameNull() ? null : CSRH.FirstOrDefault(c => c.Name == compartment.mName);

        /// <summary>On a symmetric model, each compartment's mirror on the other side, keyed by the CSIS compartment's name.</summary>
        public System.Collections.Generic.Dictionary<string, CSRHCompartmentData> CSRHMirrored { get; } = new System.Collections.Generic.Dictionary<string, CSRHCompartmentData>();

        /// <summary>The mirror of a CSIS compartment on the other side of a symmetric model, or null when none is held.</summary>
        public CSRHCompartmentData GetCSRHMirroredCompartmentDataFromCsisComp(CCompartment compartment) =>
            compartment == null || compartment.IsmNameNull() || !CSRHMirrored.TryGetValue(compartment.mName, out var mirrored) ? null : mirrored;

        /// <summary>The ship model's CSR-H compartment with the CSIS object id, or null.</summary>
        public CSRHCompartmentData GetCSRHCompartmentDataFromOID(string oid) => CSRH.FirstOrDefault(c => c.C_OID == oid);
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class CSRHCompartmentData
    {
        /// <summary>Sloshing data of a tank: cargo density [t/m3], filling height, length and breadth of the free
        /// surface [m], and whether the tank is of cellular construction.</summary>
        public double DensitySloshing { get; set; }
        public double FillingHeightSloshing { get; set; }
        public double SloshingLength { get; set; }
        public double SloshingBreadth { get; set; }
        public bool IsCellularConstruction { get; set; }
    }
}

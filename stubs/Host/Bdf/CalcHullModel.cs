// Stand-in for the hull application's ship model members the BDF plug-in's pressure calculations read
// (GALDALOR.Nauticus.Hull.Model: DNVRV5CompartmentData/Load, DNVRV5LoadingCondition,
// ShipCompartments, Calculations; GALDALOR.Nauticus.Hull.Basis.Trigonometry.Point3D; the rule client's enums;
// absent host): plain holders a run or test fills.
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace GALDALOR.ShipRules.Common
{
    public partial class RuleInprocClient
    {
        /// <summary>The loaded rule base's enumerations by name (`client.Enums.AssessmentType.Strength`).</summary>
        public dynamic Enums { get; } = new RuleModelSet();
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class DNVRV5CompartmentLoad
    {
        /// <summary>The CSIS compartment load row this load was made from.</summary>
        public CCompLoad CSISCompartmentLoad { get; set; }
        /// <summary>The loading condition the load belongs to.</summary>
        public DNVRV5LoadingCondition LoadingCondition { get; set; }
        public bool IsWingTank { get; set; }
    }

    public partial class DNVRV5CompartmentData
    {
        /// <summary>Height of the pressure relief device's bottom (PT1) [m].</summary>
        public double PT1 { get; set; }
    }

    public partial class CompartmentData
    {
        /// <summary>The compartment's boundary points [m].</summary>
        public List<GALDALOR.Nauticus.Hull.Basis.Trigonometry.Point3D> GeometryPoints { get; } = new List<GALDALOR.Nauticus.Hull.Basis.Trigonometry.Point3D>();

        public IEnumerable<GALDALOR.Nauticus.Hull.Basis.Trigonometry.Point3D> GetGeometryPoints() => GeometryPoints;
    }

    public partial class DNVRV5LoadingCondition
    {
        /// <summary>The ship model's loading condition made from a CSIS loading condition row.</summary>
        public DNVRV5LoadingCondition(CLoadCondition loadCondition, Ship ship) : this((object)loadCondition, ship)
        {
            CsisLoadingCondition = new CLoadingConditionRow { Row = loadCondition };
            Name = loadCondition?.IsNull("mName") == false ? loadCondition.mName : null;
        }
    }

    public partial class CSRHCompartmentData
    {
        public CSRHCompartmentData() { }

        /// <summary>Compartment data read from the CSIS compartment row (as the RV5 compartment data reads it).</summary>
        public CSRHCompartmentData(Ship ship, CCompartment compartment, bool useAdjacent)
        {
            var rv5 = new DNVRV5CompartmentData(ship, compartment, useAdjacent);
            Name = compartment.IsmNameNull() ? null : compartment.mName;
            Type = rv5.Type;
            VesselArea = rv5.VesselArea;
            MaxZ = rv5.MaxZ;
        }
    }

    public partial class ShipCompartments
    {
        /// <summary>The ship model's compartment made from a CSIS compartment row (by name), or null.</summary>
        public DNVRV5CompartmentData GetDNVRV5CompartmentDataFromCsisComp(CCompartment compartment) =>
            compartment == null || compartment.IsmNameNull() ? null : DNVRV5.FirstOrDefault(c => c.Name == compartment.mName);

        /// <summary>The cargo hold whose transverse bulkheads enclose x [m from AP], or null.</summary>
        public DNVRV5CompartmentData GetDNVRV5CargoHoldAtX(double x) =>
            DNVRV5.FirstOrDefault(c => c.IsCargoHold && x >= c.TransverseBulkheadAftX && x <= c.TransverseBulkheadFwdX);
    }

    public partial class Ship
    {
        public Draughts Draughts { get; set; } = new Draughts();
        public Hydrostatics Hydrostatics { get; set; } = new Hydrostatics();
    }

    /// <summary>The ship's draught-related geometry: the deck corner line (x [m] to y, z [m]) a run fills.</summary>
    public class Draughts
    {
        public SortedList<double, (double Y, double Z)> DeckCorners { get; } = new SortedList<double, (double Y, double Z)>();

        /// <summary>The deck corner at x, interpolated linearly along the deck corner line (held at its ends).</summary>
        public OBBEBEX.One.Geometry.Point3D DeckCornerPoint(double x)
        {
            if (DeckCorners.Count == 0)
                return new OBBEBEX.One.Geometry.Point3D(x, 0, 0);
            var xs = DeckCorners.Keys;
            if (x <= xs[0])
                return new OBBEBEX.One.Geometry.Point3D(x, DeckCorners.Values[0].Y, DeckCorners.Values[0].Z);
            for (int i = 1; i < xs.Count; i++)
            {
                if (x <= xs[i])
                {
                    double t = (x - xs[i - 1]) / (xs[i] - xs[i - 1]);
                    var a = DeckCorners.Values[i - 1];
                    var b = DeckCorners.Values[i];
                    return new OBBEBEX.One.Geometry.Point3D(x, a.Y + t * (b.Y - a.Y), a.Z + t * (b.Z - a.Z));
                }
            }
            var last = DeckCorners.Values[xs.Count - 1];
            return new OBBEBEX.One.Geometry.Point3D(x, last.Y, last.Z);
        }
    }

    /// <summary>The ship's hydrostatic data (the breadth lookups of the pressure calculation take it).</summary>
    public class Hydrostatics
    {
    }

    public partial class GeneralShipData
    {
        /// <summary>Normal ballast draught Tnb and minimum ballast draught Tma [m].</summary>
        public double Tnb { get; set; }
        public double Tma { get; set; }
    }

    public partial class Calculations
    {
        /// <summary>True when the structural analysis covers part of the ship only (a cargo hold model).</summary>
        public bool IsPartialShipStructuralAnalysis { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CompAndLoadsDS
    {
        public partial class CLoadingConditionRow
        {
            /// <summary>The CSIS loading condition row.</summary>
            public CLoadCondition Row { get; set; }

            public static implicit operator CLoadCondition(CLoadingConditionRow row) => row?.Row;
        }

        public partial class CCompLoad
        {
            public CCompLoadAttr[] GetCCompLoadAttrRows() => new[] { new CCompLoadAttr(this) };
        }

        /// <summary>The attributes of a compartment load (a view on its row).</summary>
        public class CCompLoadAttr
        {
            private readonly CCompLoad _row;
            internal CCompLoadAttr(CCompLoad row) { _row = row; }

            /// <summary>Stored reference point of the load top ("mode;x;y;z").</summary>
            public string mReferencePointLoadTop
            {
                get => (string)CalcGet(_row, "mReferencePointLoadTop");
                set => CalcSet(_row, "mReferencePointLoadTop", typeof(string), value);
            }

            public bool IsmReferencePointLoadTopNull() => CalcIsNull(_row, "mReferencePointLoadTop");
        }
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    /// <summary>Rule load scenarios of a compartment load.</summary>
    public enum LoadScenarioEnum
    {
        PermOwnBallast = 20,
        PermProdOfCargo = 21
    }
}

namespace GALDALOR.Nauticus.Hull.Basis.Trigonometry
{
    public partial class Point3D
    {
        public double X => x;
        public double Y => y;
        public double Z => z;
    }
}

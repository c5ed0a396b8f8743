// Stand-in for the hull application's ship model (GALDALOR.Nauticus.Hull.Model / .CsisModel, absent host):
// the applicable rules and the CSIS ship a run or test fills.
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class Ship
    {
        public ShipRule ApplicableRules { get; set; } = new ShipRule();
        public CsisShip CsisShip { get; set; }
    }

    /// <summary>The rule set and notations applied to the ship (the offshore flag on its base, through which the
    /// RU_NAV 004 RUShip plate buckling task reads it).</summary>
    public partial class ShipRule : GALDALOR.ShipRules.Common.ShipApplicableRule
    {
        public bool IsMELVENIX_RV5 { get; set; }
        public GrabLoadingIBxTypes.Types GrabLoadingNotation { get; set; }
        public bool UseCurrentRulesForHullGirder { get; set; }
    }

    public partial class DNVRV5CompartmentData
    {
        public DNVRV5CompartmentData() { }

        /// <summary>Compartment data read from the CSIS compartment row.</summary>
        public DNVRV5CompartmentData(Ship ship, CCompartment compartment, bool useAdjacent)
        {
            Type = (CSRCompartmentTypeEnum)CompartmentsDSF.GetCSISCompartmentCSRType(compartment);
            IsTank = !compartment.IsmIsTankNull() && compartment.mIsTank;
            VesselArea = (VesselAreaEnum)CompartmentsDSF.GetCSISCompartmentVesselArea(compartment);
            double x0 = 0, y0 = 0, z0 = 0, x1 = 0, y1 = 0, z1 = 0;
            CompartmentsDSF.GetCSISCompartmentBoundingBox(compartment, ref x0, ref y0, ref z0, ref x1, ref y1, ref z1);
            MaxZ = z1;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    /// <summary>The CSIS model of the ship: its compartments and loads.</summary>
    public partial class CsisShip
    {
        public CsisCompAndLoads CompAndLoads { get; set; } = new CsisCompAndLoads();
    }

    public class CsisCompAndLoads
    {
        public CompAndLoadsDS DataSet { get; set; } = new CompAndLoadsDS();
    }

    /// <summary>Reads the CSIS compartment rows.</summary>
    public static partial class CompartmentsDSF
    {
        public static int GetCSISCompartmentCSRType(CCompartment compartment) => compartment.IsmCSRTypeNull() ? 0 : compartment.mCSRType;

        public static int GetCSISCompartmentVesselArea(CCompartment compartment) => compartment.IsmVesselAreaNull() ? 0 : compartment.mVesselArea;

        public static void GetCSISCompartmentBoundingBox(CCompartment compartment, ref double xBegin, ref double yBegin, ref double zBegin,
            ref double xEnd, ref double yEnd, ref double zEnd)
        {
            xBegin = compartment.mXBegin; yBegin = compartment.mYBegin; zBegin = compartment.mZBegin;
            xEnd = compartment.mXEnd; yEnd = compartment.mYEnd; zEnd = compartment.mZEnd;
        }
    }
}

namespace GALDALOR.ShipRules.Common
{
    /// <summary>The ship's applicable rule flags common to the rule sets.</summary>
    public partial class ShipApplicableRule
    {
        public bool IsOBBEBEX_Offshore { get; set; }
    }
}

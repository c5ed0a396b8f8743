// Stand-in for the hull application's enumerations and small types (GALDALOR.Nauticus.Hull.CsisModel.Enums,
// .CsisModel, .Model, .CrossSection, absent host) that the PanelCalc component (109) and the rule bases name.
// Enum members are the ones the suite's code names.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    public enum LongSideDirectionEnum
    {
        AlongShipsLength, AlongStiffener, DefaultLongPlateEdge, GeneralDirected, Horizontal, Lat, Lengthwise,
        Longitudinal, LongitudinalDirInMm, LongitudinalOut, LongitudinalplatePassingOverFloor, Parallel,
        StiffenerFollowsLongSideDirection, StiffenerFollowsShortSideDirection, TRANSVERSE, Transverse,
        TransverseDirInMm, Units, VERTICAL, Vertical, X, XPositive
    }

    public class ListVesselAreaEnum : List<VesselAreaEnum>
    {
    }

    public enum EnumStiffenerEndFixity
    {
        Fixed, Simply, Undefined, Semifixed, NotFixed
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    /// <summary>CSR compartment types of the CSIS compartment table (int codes in the table).</summary>
    public enum MCSRType
    {
        Undefined, Ballast_water, Cargo_tank, Dry_cargo_hold, Storage_holds, Storage_holds_on_weather_deck,
        Storage_holds_on_superstructures_or_deckhouse, Storage_tanks_on_weather_deck,
        Storage_tanks_on_superstructures_or_deckhouse
    }

    /// <summary>Vessel-area codes of the CSIS compartment table.</summary>
    public enum MVesselArea
    {
        Undefined, Aft_zone, Mid_cargo_block_zone, Fore_zone
    }

    /// <summary>Grab-loading notations of the applicable rules.</summary>
    public class GrabLoadingIBxTypes
    {
        public enum Types
        {
            None, GrabLoading, Grab3, Grab_3, Grab_D_, Grab_S_, IB3
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public enum PressureSideEnum
    {
        ADJACENT, ADJACENT_COMPARTMENT, ADJACENT_TO_V_AXIS, BOTH, CURRENT, CURRENT_COMPARTMENT, External,
        LargerPressure, NOT_ADJACENT_TO_V_AXIS, PRESSURE_DIFFERENCE, PRESSURE_DIFFERENCE_ADJACENT_SEA,
        PRESSURE_DIFFERENCE_CURRENT_SEA, Port, SHELL_SIDE, pInternal, positive
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public static class MConst
    {
        public const double TOLERANCE = 1e-6;
    }

    /// <summary>Profile data of a cross-section stiffener: type code and dimensions [mm].</summary>
    public partial class MStiffenerProperties
    {
        public int IdNo { get; set; }
        public string RussianCode { get; set; }
        public int StType { get; set; }
        public double h { get; set; }
        public double bf { get; set; }
        public double tw { get; set; }
        public double tf { get; set; }
        public double AngleWeb { get; set; }
    }
}

// Stand-in for the hull application's CSR-H compartment model (GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData,
// CSRHCompartmentLoadFatigue, their bases CompartmentData/CompartmentLoad, and GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum, absent host): plain data
// holders a run or test fills, with the members the CSR-H rule bases read.
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    /// <summary>Load types of a compartment load (every name the rule bases use).</summary>
    public enum CompLoadTypeEnum
    {
        AllOtherCargoes, AlternateLoading, BAL, BALLAST, BALLAST_COAL, BARITE, BCLIQ_HRF, BCLIQ_LRF, BIG_LUMP_COAL, BULK, Ballast, BallastFresh, BallastFreshHD, BallastHD, BallastHold, BallastSeaWaterHeated, BallastSeaWaterNotHeated, BallastWaterLightLoad, Ballast_Only, Ballast_abnd_Liquid_cargo, BauxiteRedMud, BilgeLiquid, BilgeLiquidAlt, BinBoxLoaded, BulkCargo, BulkCargoLoad, BulkDensityCargoLoad, BulkLoadAbove, BulkLoaded, Bulk_Cement_Iron_Ore, CARGO_IRON_ORE, CLEAN_LIQUID_CARGO, CL_COAL, CL_ORE, CL_POTWATER, CL_SLOPTANK, COFFERDAM, COFFERDAM_DBT_FOR_OTTANK, COFFERDAM_DBT_FOR_SBTANK, COFFERDAM_TOP_OTTANK_FOR_SBBHD, CORROSIVE_LIQUID_CARGO, CSRH_STEELCOIL, CTDoubleBottom, CTForeAndAftPeak, CTNotSpecified, Cargo, CargoHold, Cargo_holds_full, Cargo_holds_loose_at_the_top_of_double_bottom_cargo, Cargo_holds_loose_part_double_bottom_empty, Cargo_holds_loose_part_double_bottom_full_centreline_level, Cargo_holds_partly_full, ChemicalCargo, Chemicals, Coal, CompLoadType_External, CompartmentInternalPressureGasOrVapour, CrudeOil, DBST, DBT, DEEP_TANK, DEEP_TANK_NORMAL_DENSITY, DRILLING_MUD, DRY_UNIT, DieselOil, DoubleBottomPressure, DrillingCuttings, DrillingMud, DryBH, DryBL, DryBO, DryBulk, DryBulkCargoHatchCoamingStructural, DryBulkCargoHoldHfMin, DryBulkCargoHoldVHFmin, DryFF, DryFO, DryL, DryRO, DryU, DryUniformLoad, Drybulk, ETANK, ETANK_WITH_PRESSURE, ETANK_WITH_SEAWATER_HEAD, Empty, EmptyAndBulkLoadsCombination, EquivalentDensity, Extreme, FD_DeckCargo, FRASTRUCT, FRASTRUCT_EXBHD, FRASTRUCT_UDC, FUEL_OIL_TANK, FULL_OF_SEA_WATER, FloorExt, Fresh, Freshwater, GLOBAL, GasDiesel, Grain, GrainLoading, HFO, HFO_HeatedAndPurified, HFO_Heated_inTank, HFO_heated, HLoadContainer, HOLD_BULK, HOLD_COAL, HOLD_GRAIN, HOLD_ORE, HOPPER_SIDE_SHELL, HORIZONTAL_TABLE, HydraulicOil, IGBallast, IH_b, IH_c, INTERNAL_OVERPRESSURE, IceRiver, IceSea, Internal, InternalBallast, IronOre, L1, L2, L3, L4, LIQUID, LIQUID_WITH_BARRELING, LIQUID_WITH_PRESSURE, LIQUID_WITH_SEAWATER_HEAD, LNG, LNGCargo, LOAD_TYPE_BAUXITE, LOAD_TYPE_BULK_CARGO, LOAD_TYPE_CEMENT, LOAD_TYPE_COAL, LOAD_TYPE_CROSSOVER_BALLAST, LOAD_TYPE_CROSSOVER_CAMPESINE_OR_BIOFUEL, LOAD_TYPE_CROSSOVER_OIL, LOAD_TYPE_CROSSOVER_OTHER_LIQUID, LOAD_TYPE_EMPTY, LOAD_TYPE_GRAIN, LOAD_TYPE_IRON_ORE, LOAD_TYPE_LIQUID_WATER_BALLAST, LOAD_TYPE_MINERALS, LOAD_TYPE_OIL_BASED_DRILLING_FLUID, LOAD_TYPE_OTHER_LIQUID, LOAD_TYPE_SAND, LOAD_TYPE_SEA, LOAD_TYPE_WATER_BASED_DRILLING_FLUID, LONGL_BHD, LPG, L_AD, L_EE, L_FO, L_FW, L_HCD, L_HFO, L_HSD, L_LO, L_MDO, L_Methanol, L_OCarr, LadenOrBallastArrival, Liquid, Liquid_Cargo, Liquid_Cargo_BW_Exchange, Liquid_Cargo_Ballast, Liquid_Cargo_Only, Lng, LoadWeight, LoadWeightAdjusted, Loaded, LtBallAndOilSideOrTrans, Lube, LubricatingOil, MGO, MixedDrybulk, MulticaseLight, NH_b, NH_c, NONE, NONOWNFUELBEYONDCARGCENTREAREA, NON_COAL_ORE, None, OIL, OILY_LIQUID_CARGO, OIL_ACCOMMODATION_TANK, OREHFO, OREMDO, OSBF_SM_PANEL, OTHER_OIL_TANK, OVER_FLOW_PIPE, OWNFUELBEYONDCARGCENTREAREA, Oil, OilBallasted, Ore, OreCargo, Ore_Or_Ore_Oil, PARTIALLY_FILLED_BALLAST_COAL, PRESSURE_VALVE, PRESSURE_VALVE_SETTING, PartBulkGranular, PartBulkGranularWater, Point, Pollutant, QQ, RefrigerantCargo, ReservedFutureLoadCase1, RollingMoonpool, SEA, SEA_EMPTY, SERVICE_TANK, SIDE_SHELL, SLOPING_BOTTOM_TANK, SS, STEELCOILS, SeaWater, Seeds, SteelCoilLoad, Steelcoil, TANKTOP, TestSpecifiedHead, U1, U2, U3, U4, UNDEFINED, UPPER_DECK_TANK, Unknown, VENT_PIPE, VOLATILE_BALLAST_COAL, Vacuum, VerticalDistributedLoad, VoidCargoHold, WET_UNIT, WING_TANK, Water, WaterBallast, WaterBallast_Jetty_ScantlingDesignLoadcase_t, WaterBallast_ScantlingDesignLoadcase_t_Jetty, WaterEnum, bulk_cargo_dryCoal, bulk_cargo_dryCoke, bulk_cargo_dryIron, bulk_cargo_dryOre, bulk_cargo_dryPhosphates, clt_FloodingWater, clt_Liquid, clt_LiquidGas, clt_OilFuel, other_High_density_cargo, other_Low_density_cargo, other_Medium_density_cargo, point2Cargo_Ballast_BW_Exchange, point2Cargo_Liquid_Cargo_BW_Exchange, stDoubleBottomCargoIOTank, stDryBulkCargoIOTank, stLiquidCargoIOTank, stLiquidCargoTwin, stSlopFLBIOTank, stSlopFODO, stSlopFOTwin, stSlopFWBIOTank
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>A compartment of the ship model: geometry, type and hatch data.</summary>
    public partial class CompartmentData
    {
        public string Name { get; set; }
        /// <summary>The compartment is a tank for liquid (its sloshing and liquid pressures apply).</summary>
        public bool IsTankForLiquid { get; set; }
        public CSRCompartmentTypeEnum Type { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum VesselArea { get; set; }
        public double MinZ { get; set; }
        public double TankTopBreadth { get; set; }
        public double TankTopLength { get; set; }
        public double OverpumpingPressure { get; set; }
        public bool BallastWaterExchangeByFlowThrough { get; set; }
        public bool IsExternal { get; set; }
        /// <summary>Length, breadths and heights [mm]; volumes [m3]; centre of gravity [mm].</summary>
        public double Length { get; set; }
        public double BoundingBreadth { get; set; }
        public double MaxZ { get; set; }
        public double Volume { get; set; }
        public double LowerStoolVolume { get; set; }
        public double xCg { get; set; }
        public double yCg { get; set; }
        public double zCg { get; set; }
        public double TopOfHatch { get; set; }
        public double BreadthOfHatch { get; set; }
        public double LengthOfHatch { get; set; }
        public double TopOfAirPipe { get; set; }
        public double TestingLoadHeight { get; set; }
        public double FloorSpacing { get; set; }
        /// <summary>Cargo mass in the hold [t] for the full and the homogeneous-design condition.</summary>
        public double Mh { get; set; }
        public double Mhd { get; set; }

        /// <summary>Reference point of the compartment for an acceleration direction (a test sets it).</summary>
        public double ReferenceX { get; set; }
        public double ReferenceY { get; set; }
        public double ReferenceZ { get; set; }

        public void ReferencePoint(double aX, double aY, double aZ, out double x0, out double y0, out double z0)
        {
            x0 = ReferenceX;
            y0 = ReferenceY;
            z0 = ReferenceZ;
        }
    }

    /// <summary>A compartment of the CSR-H ship model.</summary>
    public partial class CSRHCompartmentData : CompartmentData
    {
    }

    /// <summary>The load of a compartment in one loading condition.</summary>
    public class CompartmentLoad
    {
        public CompLoadTypeEnum LoadType { get; set; }
        public string LoadTypeString { get; set; }
        /// <summary>The compartment the load is in (its name, as the PSM tasks print it).</summary>
        public string CompartmentReference { get; set; }
        /// <summary>Density [t/m3], filling height [m], angle of repose [deg], permeability, bulk cargo mass [t].</summary>
        public double Density { get; set; }
        public double FillingHeight { get; set; }
        public double AngleOfRepose { get; set; }
        public double Permeability { get; set; }
        public double BulkCargoMass { get; set; }
        /// <summary>Steel coil data: coil diameter, length, mass, tiers, key coils, dunnage.</summary>
        public double dsc { get; set; }
        public double lsc { get; set; }
        public double Wsc { get; set; }
        public double n1 { get; set; }
        public int n3 { get; set; }
        public int nkey { get; set; }
        public bool IsCoilsBetweenFloors { get; set; }
        public double DistanceBtwOutermostDunnages { get; set; }
        public double Bdun { get; set; }
    }

    /// <summary>The load of a CSR-H compartment in one loading condition.</summary>
    public partial class CSRHCompartmentLoadFatigue : CompartmentLoad
    {
        public bool IsWaterBallastLoad { get; set; }
        /// <summary>Pressure valve setting [kN/m2].</summary>
        public double PressureValveSettingS { get; set; }
        /// <summary>The kind of load as its number (a MeltingDataLoadTypeEnum value).</summary>
        public int LoadTypeInt { get; set; }
    }
}

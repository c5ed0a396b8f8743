// Stand-in for the hull application's ship model (GALDALOR.Nauticus.Hull.Model and
// GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent, absent host): plain data holders a run or test fills.
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class Ship
    {
        public MainDimensions MainDimensions { get; set; } = new MainDimensions();
        public GeneralShipData GeneralShipData { get; set; } = new GeneralShipData();
        public MaterialData MaterialData { get; set; } = new MaterialData();
    }

    public partial class MaterialData
    {
        /// <summary>Young's modulus E [N/mm2].</summary>
        public double E { get; set; }
    }

    public partial class MainDimensions
    {
        /// <summary>Rule length L [m].</summary>
        public double L { get; set; }
        /// <summary>Load-line length [m].</summary>
        public double Dll { get; set; }
        /// <summary>Displacement [t].</summary>
        public double Displacement { get; set; }
    }

    public partial class GeneralShipData
    {
        public int noDecksAbove07D { get; set; }
    }

    public partial class DNVRV5CompartmentData
    {
        public bool IsTank { get; set; }
        public VesselAreaEnum VesselArea { get; set; }
        public CSRCompartmentTypeEnum Type { get; set; }
        public bool IsBallastDuct { get; set; }
        /// <summary>What the compartment holds: liquid cargo, ballast water, dry bulk cargo.</summary>
        public bool IsLiquidCargoTank { get; set; }
        public bool IsBallastWaterTank { get; set; }
        public bool IsDryBulkCargoHold { get; set; }
        public bool IsPressureValveEnabled { get; set; }
        /// <summary>Highest point of the compartment [mm].</summary>
        public double MaxZ { get; set; }
        public double TopOfAirPipe { get; set; }
        public double TopOfHatch { get; set; }
        public double OverpumpingPressure { get; set; }
    }

    public partial class DNVRV5CompartmentLoad
    {
        public double Density { get; set; }
        public double FillingHeight { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrPlate
    {
        /// <summary>Types of the compartments the plate bounds.</summary>
        public ListCSRCompartmentTypeEnum CompartmentTypes { get; set; } = new ListCSRCompartmentTypeEnum();

        public ListCSRCompartmentTypeEnum GetCompartmentTypes()
        {
            return CompartmentTypes;
        }
    }
}

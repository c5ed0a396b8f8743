// Stand-in for the hull application's wheel load on a scantling (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// PrWheelLoad, and the hull model's wheel load definition it points at; absent host): plain data holders a run fills.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    /// <summary>A vehicle wheel load as the hull model defines it [t, mm, N/mm2 or as the rules read them].</summary>
    public partial class WheelLoad
    {
        public string Name { get; set; }
        public double AxleLoad { get; set; }
        public int LoadAreasPerAxle { get; set; }
        public double LoadAreaAlongVehicle { get; set; }
        public double LoadAreaAcrossVehicle { get; set; }
        public double MaximumTyrePressure { get; set; }
        public int WheelsInGroup { get; set; }
        public bool HarbourOnly { get; set; }
        public bool CargoHandlingVehicle { get; set; }
    }

    /// <summary>A wheel load acting on a scantling, with its load area turned to the scantling's stiffening [mm].</summary>
    public partial class PrWheelLoad
    {
        public WheelLoad WheelLoad { get; set; }
        public double LoadAreaParallelToStiffeners { get; set; }
        public double LoadAreaPerpendicularToStiffeners { get; set; }
        /// <summary>The deck area the wheel load is applied on.</summary>
        public WheelLoadApplicationArea ApplicationArea { get; set; } = new WheelLoadApplicationArea();
    }

    /// <summary>A deck area wheel loads are applied on: whether its stiffeners are rigidly supported at the girders.</summary>
    public partial class WheelLoadApplicationArea
    {
        public bool StiffenersRigidlySupportedAtGirders { get; set; }
    }
}

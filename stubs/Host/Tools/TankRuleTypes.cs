// Stand-in for the hull application's ship model and rule-base types that the Type C tank tool (143)
// hands to its rules: the ship's main dimensions, the DNV RV5 loading condition built from a
// loading condition and the ship, and the tank enums of the rule base (GeneralRuleChecks.Enums).
// Plain holders.
namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class MainDimensions
    {
        /// <summary>Service speed [knots].</summary>
        public double V { get; set; }
    }

    public partial class DNVRV5LoadingCondition
    {
        public DNVRV5LoadingCondition()
        {
        }

        public DNVRV5LoadingCondition(object loadCondition, Ship ship)
        {
            this.LoadCondition = loadCondition;
            this.Ship = ship;
        }

        public object LoadCondition { get; }
        public Ship Ship { get; }
    }
}

namespace GeneralRuleChecks.Enums
{
    public enum ETankEndShape
    {
        SPHERICAL = 1,
        ELLIPSOIDAL = 2,
        TORISPHERICAL = 3
    }

    public enum ETankShellShape
    {
        CYLINDRICAL = 1,
        INNERSHELL = 2
    }

    public enum ETankOrientation
    {
        LONGITUDINAL = 1,
        TRANVERSE = 2
    }
}

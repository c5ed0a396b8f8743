using GALDALOR.Nauticus.Hull.Model;

namespace MELVENIX.Nauticus.Hull.CTank.Model
{
    /// <summary>
    /// The ship the rules are evaluated for, shared by the rule calls and refreshed from the ship
    /// data before each call.
    /// </summary>
    public static class ShipMainData
    {
        public static Ship theShip { get; } = new Ship();

        public static void UpdateShipData(double Lrule, double Lpp, double B, double CB, double T, double V)
        {
            theShip.MainDimensions.L = Lrule;
            theShip.MainDimensions.Lbp = Lpp;
            theShip.MainDimensions.B = B;
            theShip.MainDimensions.Cb = CB;
            theShip.MainDimensions.T = T;
            theShip.MainDimensions.V = V;
        }
    }

    /// <summary>The loading condition the rules are evaluated for: GM, trim and draught.</summary>
    public static class LoadingCondition
    {
        public class Condition
        {
            public double GM { get; set; }
            public double Trim { get; set; }
            public double T { get; set; }
        }

        public static Condition GetLoadingCondition { get; } = new Condition();

        public static void UpdateLoadingCondition(double GM, double trim, double T)
        {
            GetLoadingCondition.GM = GM;
            GetLoadingCondition.Trim = trim;
            GetLoadingCondition.T = T;
        }
    }
}

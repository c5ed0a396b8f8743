/*
 * Holds one pressure-head outcome: the direction angles, the acceleration magnitude and the liquid
 * height, with the head derived from the last two.
 */
namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public class PcPressureHeadResult
    {
        public PcPressureHeadResult(double pitchAngle, double rollAngle, double dimensionlessAcceleration, double liquidHeight)
        {
            PitchAngle = pitchAngle;
            RollAngle = rollAngle;
            DimensionlessAcceleration = dimensionlessAcceleration;
            LiquidHeight = liquidHeight;
        }

        public double PitchAngle { get; private set; }

        public double RollAngle { get; private set; }

        public double DimensionlessAcceleration { get; private set; }

        public double LiquidHeight { get; private set; }

        /// <summary>
        /// The head is computed on each read rather than stored; for example, acceleration 1.5 and
        /// height 2 give 3.
        /// </summary>
        public double PressureHead => DimensionlessAcceleration*LiquidHeight;
    }
}

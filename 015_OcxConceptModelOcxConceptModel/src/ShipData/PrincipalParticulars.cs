/*
 * Principal particulars of the ship: lengths, breadth, depth, draughts, deck positions, areas,
 * speed values and a few flags. Name suffixes give the units (InM metres, InM2 square metres,
 * InKnots knots). Every field is a plain value type, so an unset one reads as 0, false or the
 * enum's default, never null.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ShipData
{
    public class PrincipalParticulars
    {
        public double LppInM { get; set; }
        public double RuleLengthInM { get; set; }
        public double BlockCoefficient { get; set; }
        /// <summary>
        /// Unlike AP_PosInM, this position carries no unit suffix.
        /// </summary>
        public double FP_Pos { get; set; }
        public double MouldedBreadthInM { get; set; }
        public double MouldedDepthInM { get; set; }
        public double ScantlingDraughtInM { get; set; }
        public double DesignSpeedInKnots { get; set; }
        public double FreeboardLengthInM { get; set; }
        public double NormalBallastDraughtInM { get; set; }
        public double MinimumBallastDraughtInM { get; set; }
        public double HeavyBallastDraughtInM { get; set; }
        public double SlammingDraughtEmptyFPInM { get; set; }
        public double SlammingDraughtFullFPInM { get; set; }
        public double LengthOfWaterlineInM { get; set; }
        public double FreeboardDeckHeightInM { get; set; }
        public double AP_PosInM { get; set; }
        public double ZPosOfDeckInM { get; set; }
        public double DeepestEquilibriumWLInM { get; set; }
        public double UpperDeckAreaInM2 { get; set; }
        public double WaterPlaneAreaInM2 { get; set; }
        public double ZPosDecklineInM { get; set; }
        public double SpeedFactor { get; set; }
        public bool HasDeadWeightLessThan { get; set; }
        public bool HasBilgeKeel { get; set; }
        public FreeboardType FreeboardType { get; set; }
        /// <summary>
        /// Plain int, so zero also stands for a count that was never set.
        /// </summary>
        public int NumberOfDecksAbove { get; set; }
    }
}

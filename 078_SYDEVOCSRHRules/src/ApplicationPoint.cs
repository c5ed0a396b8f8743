using System.Linq;
using GALDALOR.Belvara.TextLogger;

namespace SYDEVO.CSRH.Rules
{
    /// <summary>
    /// An application point for a load
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Pos = {Position}   Val = {Value}   Dir = {Direction}")]
    public class ApplicationPoint
    {
        /// <summary>
        /// Create a new instance of application point
        /// </summary>
        /// <param name="position">The x position (longitudinal direction from aft to fore)</param>
        /// <param name="value">The load value to be applied [KN]</param>
        /// <param name="direction">Whether the direction is from top or bottom of vessel cross section </param>
        public ApplicationPoint(double position, double value, CalculationDirection direction)
        {
            this.Position = position;
            this.Value = value;
            this.Direction = direction;
        }

        /// <summary>
        /// Longitudinal x coordinate of the node section where the load is applied; also the key of
        /// the returned moment dictionary, so two points with the same position are rejected.
        /// </summary>
        public double Position { get; set; }

        /// <summary>
        /// Target moment change at this section; BendMomAdj scales the per-node unit forces by it.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Both doubles the section property factor.
        /// </summary>
        public CalculationDirection Direction { get; set; }
    }
}

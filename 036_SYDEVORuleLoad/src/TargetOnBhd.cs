/*
 * A bulkhead position paired with its target value, as produced for torsional-moment targets.
 */
using SYDEVO.Base;

namespace SYDEVO.RuleLoad
{
    public struct TargetOnBhd : ITargetOnPosition
    {
        public TargetOnBhd(double position, double value) : this()
        {
            this.Position = position;
            this.TargetValue = value;
        }

        public double Position { get; private set; }

        public double TargetValue { get; private set; }
    }

}

/*
 * Stores the decoded targets of one load condition: horizontal shear, vertical shear at forward
 * and aft positions, torsional moments on bulkheads, and lists of vertical and horizontal
 * bending-moment targets. The position-to-value maps are built from the bending-moment lists on
 * request.
 */
using System.Collections.Generic;
using System.Linq;
using SYDEVO.Base;

namespace SYDEVO.RuleLoad
{
    public class RuleLoadRecord
    {
        /// <summary>
        /// The lists start empty, so callers can add to them without null checks unless a list is
        /// replaced through a public setter.
        /// </summary>
        public RuleLoadRecord()
        {
            this.HbmTargets = new List<BendingMomentTarget>();
            this.VbmTargets = new List<BendingMomentTarget>();
            this.TmTargetsOnBhds = new List<ITargetOnPosition>();
        }

        public double AdjustToTargetPos { get; internal set; }

        public bool AdjustToZero { get; internal set; }

        public string Description { get; internal set; }

        public string DesignCondition { get; internal set; }
        public IDictionary<double, double> GetVbmTargetsOnPositions()
        {
            return this.GetTargetsOnPositions(VbmTargets);
        }

        public IDictionary<double, double> GetHbmTargetsOnPositions()
        {
            return this.GetTargetsOnPositions(HbmTargets);
        }

        /// <summary>
        /// Keys are TargetMinPos and TargetMaxPos is ignored. When two targets share a start
        /// position, the first one in list order wins. For example, targets at 10 with value 5 and
        /// at 10 with value 7 give {10: 5}.
        /// </summary>
        private IDictionary<double, double> GetTargetsOnPositions(IEnumerable<BendingMomentTarget> targets)
        {
            var targetsOnPositions = new Dictionary<double, double>();
            foreach (var target in targets)
            {
                if (!targetsOnPositions.Keys.Contains(target.TargetMinPos))
                {
                    targetsOnPositions.Add(target.TargetMinPos, target.TargetValue);
                }
            }
            return targetsOnPositions;
        }

        public List<BendingMomentTarget> VbmTargets { get; set; }

        public List<BendingMomentTarget> HbmTargets { get; set; }

        public YesNoExceeded HsfAdjust { get; internal set; }

        public double HsfTarget { get; internal set; }

        public double HsfTargetMax { get; internal set; }

        public double HsfTargetMin { get; internal set; }

        public bool HsfTargetValueRange { get; internal set; }

        public string Name { get; internal set; }

        public TmAdjust TmAdjust { get; internal set; }

        /// <summary>
        /// Holds one entry for the plain adjust mode and two when the mode is YesCalculate.
        /// </summary>
        public List<ITargetOnPosition> TmTargetsOnBhds { get; private set; }

        public double TmApplicationPosition { get; internal set; }

        public double Tlc { get; set; }

        public VsfAdjust VsfAdjust { get; internal set; }

        public double QtargFwdForPositiveQ { get; internal set; }

        public double QtargFwdForNegativeQ { get; internal set; }

        public double QtargAftForPositiveQ { get; internal set; }

        public double QtargAftForNegativeQ { get; internal set; }

        public double VsfAftTargetPos { get; internal set; }

        public double VsfFwdTargetPos { get; internal set; }

        public double M_wv_LC { get; set; }
    }

    public enum YesNoExceeded
    {
        Yes,
        No,
        TargetExceeded
    }

    public enum TmAdjust
    {
        Yes,
        YesCalculate,
        YesNa,
        No
    }

    public enum VsfAdjust
    {
        YesFwd,
        YesAft,
        YesCalculate,
        TargetExceeded,
        No,
        Invalid
    }
}

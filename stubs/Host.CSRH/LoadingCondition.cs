// Stand-in for the hull application's loading condition base (GALDALOR.Nauticus.Hull.Model.LoadingCondition; absent
// host) as the CSR-H PSM tasks (066) read a CSR-H condition through it: its loading type and midship draught. A project
// only RuleProjects/CSRH references: the Type C tank tool (143) declares a LoadingCondition of its own and imports
// GALDALOR.Nauticus.Hull.Model beside it, so the host stand-in cannot hold this type; the CSR-H condition
// (stubs/Host) converts to it explicitly instead of deriving from it.
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    public class LoadingCondition
    {
        private readonly CSRHLoadingCondition condition;

        private LoadingCondition(CSRHLoadingCondition condition) { this.condition = condition; }

        public LoadingTypeEnum Condition => condition.Condition;

        /// <summary>Draught at midship in this condition [m].</summary>
        public double TlcMid => condition.TlcMid;

        public static explicit operator LoadingCondition(CSRHLoadingCondition condition) =>
            condition == null ? null : new LoadingCondition(condition);
    }
}

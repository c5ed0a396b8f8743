// Stand-in for the hull application's loading condition base (GALDALOR.Nauticus.Hull.Model.LoadingCondition; absent
// host) as the CSR-H PSM tasks (066) and the HSLC tasks (007) read a condition through it: its name, loading type and
// midship draught (the RV5 087 hull girder yielding step reads an RV5 condition's name through it). A project only
// RuleProjects/CSRH, RuleProjects/HSLC, RuleProjects/RU_NAV and RuleProjects/RV5 reference: the Type C tank tool (143)
// declares a LoadingCondition of its own and imports GALDALOR.Nauticus.Hull.Model beside it, so the host stand-in
// cannot hold this type; the CSR-H, HSLC and RV5 conditions (stubs/Host) convert to it explicitly instead of deriving from it.
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    public class LoadingCondition
    {
        private readonly object condition;

        private LoadingCondition(object condition) { this.condition = condition; }

        public string Name => condition is CSRHLoadingCondition csrh ? csrh.Name
            : condition is DNVRV5LoadingCondition rv5 ? rv5.Name : ((HSLCLoadingCondition)condition).Name;

        public LoadingTypeEnum Condition => condition is DNVRV5LoadingCondition rv5 ? rv5.Condition : ((CSRHLoadingCondition)condition).Condition;

        /// <summary>Draught at midship in this condition [m].</summary>
        public double TlcMid => condition is DNVRV5LoadingCondition rv5 ? rv5.TlcMid : ((CSRHLoadingCondition)condition).TlcMid;

        /// <summary>The load of the compartment in this (RV5) condition, or null when it is empty (the RV5 087 plate and
        /// bilge tasks read it through the base).</summary>
        public DNVRV5CompartmentLoad CompartmentLoadFromCompData(CompartmentData comp) =>
            ((DNVRV5LoadingCondition)condition).CompartmentLoadFromCompData(comp);

        public static explicit operator LoadingCondition(CSRHLoadingCondition condition) =>
            condition == null ? null : new LoadingCondition(condition);

        public static explicit operator LoadingCondition(HSLCLoadingCondition condition) =>
            condition == null ? null : new LoadingCondition(condition);

        public static explicit operator LoadingCondition(DNVRV5LoadingCondition condition) =>
            condition == null ? null : new LoadingCondition(condition);
    }
}

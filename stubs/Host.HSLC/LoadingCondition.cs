// Stand-in for the hull application's loading condition base (GALDALOR.Nauticus.Hull.Model.LoadingCondition; absent
// host) as the HSLC tasks (007) read an HSLC condition through it: its name. A project only RuleProjects/HSLC
// references, as stubs/Host.CSRH is for CSR-H: the Type C tank tool (143) declares a LoadingCondition of its own and
// imports GALDALOR.Nauticus.Hull.Model beside it, so the host stand-in cannot hold this type; the HSLC condition
// (stubs/Host) converts to it explicitly instead of deriving from it.
namespace GALDALOR.Nauticus.Hull.Model
{
    public class LoadingCondition
    {
        private readonly HSLCLoadingCondition condition;

        private LoadingCondition(HSLCLoadingCondition condition) { this.condition = condition; }

        public string Name => condition.Name;

        public static explicit operator LoadingCondition(HSLCLoadingCondition condition) =>
            condition == null ? null : new LoadingCondition(condition);
    }
}

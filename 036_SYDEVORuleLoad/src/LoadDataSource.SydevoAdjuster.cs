using System.Linq;
using SYDEVO.Base;

namespace SYDEVO.RuleLoad
{
    public partial class LoadDataSource
    {
        /// <summary>
        /// Targets for the SYDEVO adjuster of the new GUI: the load conditions' targets, with the
        /// bending-moment targets interpolated at every web frame and bulkhead of the vessel.
        /// </summary>
        private void SetTargetsFromSydevoAdjuster(RuleLoader loader, double lenMult, double forceMult, double momentMult)
        {
            this.SetTargetsFromLoadConditions(loader, lenMult, forceMult, momentMult);

            if (Env.Vessel?.WebframeAndBhdPositionsNewGui == null)
            {
                return;
            }

            foreach (var ruleLoad in this.ruleLoads.Values)
            {
                ruleLoad.VbmTargets = this.AddWebpositionsToBmTargets(ruleLoad.VbmTargets.OrderBy(t => t.TargetMinPos).ToList());
                ruleLoad.HbmTargets = this.AddWebpositionsToBmTargets(ruleLoad.HbmTargets.OrderBy(t => t.TargetMinPos).ToList());
            }
        }
    }
}

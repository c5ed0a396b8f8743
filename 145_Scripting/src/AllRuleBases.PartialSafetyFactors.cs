// CSR-H table rule CH5_Sec2_PartialSafetyFactors (5.2 Hull girder ultimate strength), in no part of the family:
// its flag (TableCH5_Sec2_PartialSafetyFactors_Tablerule_Executed) stands in the CSR-H flag sets (098, 145) and
// HG_UltimateBendingLoads_OK (145 AllRuleBases.5, 098 AllRuleBases.2) calls it with the design load scenario its
// tasks set ("A", or "B" for the seagoing sagging case of tankers); the table is the one the RV5 rule base carries
// under the same name and flag (044 AllRuleBases.2).
using System;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting {
    public partial class AllRuleBases {
        /// <summary>
        /// Partial safety factors of a design load scenario: "A" gives gamma_S 1.0 and gamma_W 1.2, "B" 1.0 and 1.3
        /// (case-sensitive); any other value returns false with both factors 0.
        /// </summary>
        private bool CH5_Sec2_PartialSafetyFactors(string designLoadScenario, out double gamma_S, out double gamma_W) {
            bool ret = false;
            bool hasLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.fullRuleLogging);
            if (hasLog) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"designLoadScenario"}, new Object[] {designLoadScenario});
            }
            gamma_S = 0.0;
            gamma_W = 0.0;
            TableCH5_Sec2_PartialSafetyFactors_Tablerule_Executed = true;
            try {
                ret = true;
                if (designLoadScenario == "A") {
                    gamma_S = 1.0;
                    gamma_W = 1.2;
                }
                else if (designLoadScenario == "B") {
                    gamma_S = 1.0;
                    gamma_W = 1.3;
                }
                else {
                    ret = false;
                }
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            if (hasLog) {
                if (ret) { _TrueLog(); } else { _FalseLog(); }
                rts.ExitPredicate(new string[] {"gamma_S", "gamma_W"}, new Object[] {gamma_S, gamma_W});
            }
            return ret;
        }
    }
}

// CSR-H predicates AngleHardCornerLimit_OK and HardCornerElementExtentFactor_OK (Ch5 Sec3 3.3.3, incremental-iterative
// capacity model), in no part of the family: their flags (IncrementalIterative_Ch5_Sec3_3_3_..._Executed) stand in
// the CSR-H flag sets (145, 002, 026, 029, 124, 166) and 145 GenerateCapacityModels calls them; the values are the
// ones the RV5 rule base carries under the same names and flags (044 AllRuleBases.7).
using System;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting {
    public partial class AllRuleBases {
        /// <summary>The angle [deg] above which a node of a panel is a hard corner: 30.</summary>
        public bool AngleHardCornerLimit_OK(out double hardCornerAngleLimit) {
            bool hasLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.fullRuleLogging);
            if (hasLog) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {}, new Object[] {});
            }
            IncrementalIterative_Ch5_Sec3_3_3_AngleHardCornerLimit_OK_Executed = true;
            hardCornerAngleLimit = 30;
            if (hasLog) {
                _TrueLog();
                rts.ExitPredicate(new string[] {"hardCornerAngleLimit"}, new Object[] {hardCornerAngleLimit});
            }
            return true;
        }

        /// <summary>The factor that sizes a hard-corner element's extent: 20.</summary>
        public bool HardCornerElementExtentFactor_OK(out double hardCornerElementExtentFactor) {
            bool hasLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.fullRuleLogging);
            if (hasLog) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {}, new Object[] {});
            }
            IncrementalIterative_Ch5_Sec3_3_3_HardCornerElementExtentFactor_OK_Executed = true;
            hardCornerElementExtentFactor = 20;
            if (hasLog) {
                _TrueLog();
                rts.ExitPredicate(new string[] {"hardCornerElementExtentFactor"}, new Object[] {hardCornerElementExtentFactor});
            }
            return true;
        }
    }
}

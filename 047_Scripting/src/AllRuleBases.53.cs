using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Brix.Units;
using System;
using System.Reflection;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// This field is shared by every part of this partial class. When it is null,
        /// isPositiveControl is false and no trace call is made. The computed values do not depend
        /// on it.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts = null;
#endif

        /// <summary>
        /// The flag is set on entry, before the predicate is evaluated, and is never reset here.
        /// True means the method ran at least once, not that it returned true.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = false;
#endif
        /// <summary>
        /// Computes the height factor fh for the HSM load case in static strength checks, from fT.
        /// It returns false, with fh = 0.0, for any other load case or assessment type, or when
        /// fT_OK fails.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
        private bool fh_OK_Sub5( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fh )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            // Tracing happens only at the PositiveControl level. Any other level behaves like a
            // null rts.
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            // The name and value arrays are matched by position, so they must follow the parameter
            // order.
            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[7]
            bool boolResult = false;
            // Input arguments and local variables
            fh = 0.0;
            // This must be initialized. When the chain below stops before fT_OK, fT is never
            // assigned, and the compiler cannot prove it is assigned where it is read inside the
            // if block.
            double fT = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fh_OK_Sub5.cs
            // HS_COMMON
            // OK : OKHSM
            // fh = 3 * (1.21 - 0.66 * fT)
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKHSM.cs : fh_OK
            //     (Target result: $fh_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = true;
            // The && chain evaluates left to right and stops at the first false term. The
            // load-case and assessment tests therefore run before fT_OK, and a mismatch skips it.
            // On a false result fh keeps the 0.0 set above.
            boolResult =
                IsLoadCaseHSM_OK(rlsdef)
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StaticStrength
                && fT_OK(shipHM, rlsdef, out fT);
            if (boolResult)
            {
                // This is logged before the computation, so the trace shows a true outcome even
                // when the try block then throws.
                if (isPositiveControl) _TrueLog();
                // If the expression throws, the exception is only logged. boolResult stays true,
                // so the method returns true with fh still 0.0.
                try
                {
                    // Example: fT = 1.0 gives 3 * (1.21 - 0.66) = 1.65, and fT = 0.5 gives 3 *
                    // 0.88 = 2.64. fh falls as fT rises and reaches zero at fT of about 1.83.
                    fh = 3.0 * (1.21 - 0.66 * fT);
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            // This runs on both outcomes, so a false result is traced with fh at its 0.0 default.
            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fh" }, new object[] { fh });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[7]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = false;
#endif
        /// <summary>
        /// Computes fyz for the OST load case under fatigue assessment; the value comes from
        /// fyzFatigue_OST_OK. It returns false with fyz = 0.0 when any term fails.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
        private bool fyz_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[3]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            int LC = 0;
            double y = 0.0;
            double z = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub1.cs
            // HS_COMMON
            // OK : OKOST
            // fyz = fyz_OST
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKOSTFatigue.cs : fyz_OK_Sub1
            //     (Target result: $fyz_Sub1_OK$)
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKOSTFatigue.cs : fyz_OK_Sub1_a
            //     (Target result: $fyz_Sub1_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = true;
            // Each helper's out value feeds a later term. LC, z, y, Tlci and fyb must be produced
            // before fyzFatigue_OST_OK consumes them, and moving the final call forward would pass
            // it the zero defaults. The assessment test limits this variant to fatigue checks.
            boolResult =
                IsLoadCaseOST_OK(rlsdef)
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength
                && LC_OK(rlsdef, assessment, out LC)
                && z_OK(zl, out z)
                && y_OK(yl, out y)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fyzFatigue_OST_OK(LC, y, z, Tlci, fyb, out fyz);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[3]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = false;
#endif
        /// <summary>
        /// Computes fyz for the BSP load case under fatigue assessment, through fyzFatigue_BSP_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
        private bool fyz_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[4]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            int LC = 0;
            double y = 0.0;
            double z = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub2.cs
            // HS_COMMON
            // OK : OKBSP
            // fyz = fyz_BSP
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKBSPFatigue.cs : fyz_OK_Sub2
            //     (Target result: $fyz_Sub2_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = true;
            // The BSP variants take fyb from fyb1_OK, which receives only shipHM and yl and not
            // rlsdef as fyb_OK does elsewhere.
            boolResult =
                IsLoadCaseBSP_OK(rlsdef)
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength
                && LC_OK(rlsdef, assessment, out LC)
                && z_OK(zl, out z)
                && y_OK(yl, out y)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb1_OK(shipHM, yl, out fyb)
                && fyzFatigue_BSP_OK(LC, y, z, Tlci, fyb, out fyz);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[4]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = false;
#endif
        /// <summary>
        /// Computes fyz for the FSM load case under fatigue assessment, inline as z / Tlci + fyb +
        /// 1. Neither LC nor y is needed for this formula.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
        private bool fyz_OK_Sub3( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[1]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            double z = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub3.cs
            // HS_COMMON
            // OK : OKFSM
            // fyz = z / Tlci + fyb + 1
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKFSMFatigue.cs : fyz_OK
            //     (Target result: $fyz_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = true;
            boolResult =
                IsLoadCaseFSM_OK(rlsdef)
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength
                && z_OK(zl, out z)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb_OK(shipHM, yl, rlsdef, out fyb);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
                try
                {
                    // Doubles do not throw on division by zero. A Tlci of 0 gives infinity or NaN
                    // here, which the catch does not see and which is returned with true. Example:
                    // z = 2, Tlci = 4 and fyb = 0.3 give 0.5 + 0.3 + 1 = 1.8.
                    fyz = z / Tlci + fyb + 1;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[1]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = false;
#endif
        /// <summary>
        /// Uses the same formula as fyz_OK_Sub3 but for the HSM load case. The two differ only in
        /// the load-case test.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
        private bool fyz_OK_Sub4( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[2]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            double z = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub4.cs
            // HS_COMMON
            // OK : OKHSM
            // fyz = z / Tlci + fyb + 1
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKHSMFatigue.cs : fyz_OK
            //     (Target result: $fyz_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = true;
            boolResult =
                IsLoadCaseHSM_OK(rlsdef)
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength
                && z_OK(zl, out z)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb_OK(shipHM, yl, rlsdef, out fyb);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
                try
                {
                    // The zero-Tlci behaviour described for fyz_OK_Sub3 applies here as well.
                    fyz = z / Tlci + fyb + 1;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[2]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = false;
#endif
        /// <summary>
        /// Computes fyz for the OSA load case, through fyz_OSA_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub5( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[5]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            int LC = 0;
            double y = 0.0;
            double z = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub5.cs
            // HS_COMMON
            // OK : OKOSA
            // fyz = fyz_OSA
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKOSA.cs : fyz_OK
            //     (Target result: $fyz_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = true;
            // Unlike the other fyz variants, no assessment type is tested here, so this runs for
            // static and fatigue checks alike. The assessment value still reaches LC_OK.
            boolResult =
                IsLoadCaseOSA_OK(rlsdef)
                && LC_OK(rlsdef, assessment, out LC)
                && z_OK(zl, out z)
                && y_OK(yl, out y)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fyz_OSA_OK(LC, y, z, Tlci, fyb, out fyz);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[5]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = false;
#endif
        /// <summary>
        /// This is the static-strength counterpart of fyz_OK_Sub1. It takes the same inputs, but
        /// the final value comes from fyz_OST_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub6( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[6]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            double y = 0.0;
            double z = 0.0;
            int LC = 0;
            double Tlci = 0.0;
            double fyb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub6.cs
            // HS_COMMON
            // OK : OKOST
            // fyz = fyz_OST
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKOST.cs : fyz_OK
            //     (Target result: $fyz_OK$)
            //     (Please exercise this function before the use of fyz_OK_Sub1.)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = true;
            boolResult =
                IsLoadCaseOST_OK(rlsdef)
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StaticStrength
                && LC_OK(rlsdef, assessment, out LC)
                && z_OK(zl, out z)
                && y_OK(yl, out y)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fyz_OST_OK(LC, y, z, Tlci, fyb, out fyz);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[6]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = false;
#endif
        /// <summary>
        /// This is the static-strength counterpart of fyz_OK_Sub2, using fyz_BSP_OK and the same
        /// fyb1_OK input.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub7( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[7]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            int LC = 0;
            double y = 0.0;
            double z = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub7.cs
            // HS_COMMON
            // OK : OKBSP
            // fyz = fyz_BSP
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKBSP.cs : fyz_OK
            //     (Target result: $fyz_OK$)
            //     (Please exercise this function before the use of fyz_OK_Sub2.)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = true;
            boolResult =
                IsLoadCaseBSP_OK(rlsdef)
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StaticStrength
                && LC_OK(rlsdef, assessment, out LC)
                && z_OK(zl, out z)
                && y_OK(yl, out y)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb1_OK(shipHM, yl, out fyb)
                && fyz_BSP_OK(LC, y, z, Tlci, fyb, out fyz);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[7]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = false;
#endif
        /// <summary>
        /// Computes fyz for the FSM load case under static strength, with the longitudinal weight
        /// Cx computed inline from x and L.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub8( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[8]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            double z = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;
            double x = 0.0;
            double L = 0.0;
            double Cx = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub8.cs
            // HS_COMMON
            // OK : OKFSM
            // Cx = 1.5 - |xa - 0.5 * L| / L
            // fyz = ((Cx - 0.2) * z / Tlci) + ((2 - Cx) * fyb) + 1.2
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKFSM.cs : fyz_OK
            //     (Target result: $fyz_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = true;
            // x comes from x_OK, the only term in this chain that uses x_dist.
            boolResult =
                IsLoadCaseFSM_OK(rlsdef)
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StaticStrength
                && z_OK(zl, out z)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && x_OK(shipHM, x_dist, out x);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
                try
                {
                    // L is read from the hull model, not from the arguments. An L of 0 makes Cx
                    // infinite or NaN rather than throwing. If reading L throws, the catch logs it
                    // and the method returns true with fyz still 0.0.
                    L = shipHM.MainDimensions.L;
                    // Cx peaks at 1.5 where x equals half of L and falls by 1 per ship length of
                    // offset from there, so for x between 0 and L it stays within 1.0 to 1.5.
                    // Example with L = 40: x = 20 gives 1.5, and x = 0 or x = 40 gives 1.5 - 20 /
                    // 40 = 1.0.
                    Cx = 1.5 - Math.Abs(x - 0.5 * L) / L;
                    // Example: Cx = 1.5, z / Tlci = 0.5 and fyb = 0.2 give 1.3 * 0.5 + 0.5 * 0.2 +
                    // 1.2 = 1.95. With Cx = 1.0 the same inputs give 0.8 * 0.5 + 1.0 * 0.2 + 1.2 =
                    // 1.8.
                    fyz = ((Cx - 0.2) * z / Tlci) + ((2 - Cx) * fyb) + 1.2;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[8]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = false;
#endif
        /// <summary>
        /// Computes fyz for the HSM or HSA load case under static strength, with Cx taken from
        /// C_x_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool fyz_OK_Sub9( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[9]
            bool boolResult = false;
            // Input arguments and local variables
            fyz = 0.0;
            double z = 0.0;
            double Tlci = 0.0;
            double fyb = 0.0;
            double Cx = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\fyz_OK_Sub9.cs
            // HS_COMMON
            // OK : OKHSM_OR_OKHSA
            // fyz = (Cx * z / Tlci) + ((2 - Cx) * fyb) + 1
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKHSMAndHSA.cs : fyz_OK
            //     (Target result: $fyz_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = true;
            // This accepts either the HSM or the HSA load case. The parentheses are needed because
            // && binds tighter than ||. Without them an HSM case would return true with none of
            // the later terms run, leaving z, Tlci, fyb and Cx at 0.0.
            boolResult =
                (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef))
                && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StaticStrength
                && z_OK(zl, out z)
                && Tlci_OK(rlsdef, out Tlci)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && C_x_OK(shipHM, x_dist, out Cx);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
                try
                {
                    // Example: Cx = 1.2, z = 2, Tlci = 4 and fyb = 0.3 give 1.2 * 0.5 + 0.8 * 0.3
                    // + 1 = 1.84. Cx weights z / Tlci and 2 - Cx weights fyb, so at Cx = 1 both
                    // terms carry equal weight.
                    fyz = Cx * z / Tlci + (2 - Cx) * fyb + 1;
                }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "fyz" }, new object[] { fyz });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[9]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = false;
#endif
        /// <summary>
        /// Computes ka for the OSA load case under static strength from the three candidates ka1,
        /// ka2 and ka3, combined by ka_OSA_Jan2017_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double ka )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[1]
            bool boolResult = false;
            // Input arguments and local variables
            ka = 0.0;
            int LC = 0;
            double y = 0.0;
            // C_x is filled by fxl_OK in the ka variants, while fyz_OK_Sub9 takes its Cx from
            // C_x_OK.
            double C_x = 0.0;
            double fyb = 0.0;
            double fT = 0.0;
            double ka1 = 0.0;
            double ka2 = 0.0;
            double ka3 = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\ka_OK_Sub1.cs
            // HS_COMMON
            // OK : OKOSA
            // ka = max(ka1, ka2, ka3)
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKOSA.cs : ka_OK
            //     (Target result: $ka_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = true;
            // Here the assessment is tested before the load case. ka1, ka2 and ka3 must all
            // succeed before the final term runs. A false from any of them stops the chain and
            // leaves ka at 0.0.
            boolResult =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StaticStrength
                && IsLoadCaseOSA_OK(rlsdef)
                && LC_OK(rlsdef, assessment, out LC)
                && y_OK(yl, out y)
                && fxl_OK(shipHM, x_dist, out C_x)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fT_OK(shipHM, rlsdef, out fT)
                && ka1_OSA_OK(C_x, fT, fyb, out ka1)
                && ka2_OSA_OK(C_x, fT, fyb, out ka2)
                && ka3_OSA_Jan2017_OK(C_x, fT, fyb, out ka3)
                && ka_OSA_Jan2017_OK(LC, y, C_x, fyb, fT, ka1, ka2, ka3, out ka);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "ka" }, new object[] { ka });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[1]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = false;
#endif
        /// <summary>
        /// Computes ka for the OST load case under fatigue assessment, through kaFatigue_OST_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double ka )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[2]
            bool boolResult = false;
            // Input arguments and local variables
            ka = 0.0;
            int LC = 0;
            double y = 0.0;
            double C_x = 0.0;
            double fyb = 0.0;
            double fT = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\ka_OK_Sub2.cs
            // HS_COMMON
            // OK : OKOST
            // ka = ka_Fatigue_OST
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKOSTFatigue.cs : ka_OK
            //     (Target result: $ka_OK$)
            //     (Please exercise this function before ka_OK_Sub3.)

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = true;
            boolResult =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength
                && IsLoadCaseOST_OK(rlsdef)
                && LC_OK(rlsdef, assessment, out LC)
                && y_OK(yl, out y)
                && fxl_OK(shipHM, x_dist, out C_x)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fT_OK(shipHM, rlsdef, out fT)
                && kaFatigue_OST_OK(LC, y, C_x, fyb, fT, out ka);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "ka" }, new object[] { ka });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[2]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = false;
#endif
        /// <summary>
        /// Computes ka for the FSM load case under fatigue assessment. Like ka_OK_Sub4 and
        /// ka_OK_Sub6, it also needs Cb from Cb_OK and uses no y.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub3( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double ka )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[3]
            bool boolResult = false;
            // Input arguments and local variables
            ka = 0.0;
            int LC = 0;
            double C_x = 0.0;
            double fyb = 0.0;
            double fT = 0.0;
            double Cb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\ka_OK_Sub3.cs
            // HS_COMMON
            // OK : OKFSM
            // ka = ka_Fatigue_FSM
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKFSMFatigue.cs : ka_OK
            //     (Target result: $ka_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = true;
            boolResult =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength
                && IsLoadCaseFSM_OK(rlsdef)
                && LC_OK(rlsdef, assessment, out LC)
                && fxl_OK(shipHM, x_dist, out C_x)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fT_OK(shipHM, rlsdef, out fT)
                && Cb_OK(shipHM, out Cb)
                && kaFatigue_FSM_OK(LC, C_x, fyb, fT, Cb, out ka);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "ka" }, new object[] { ka });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[3]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = false;
#endif
        /// <summary>
        /// This is the HSM counterpart of ka_OK_Sub3 under fatigue assessment, through
        /// kaFatigue_HSM_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub4( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double ka )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[4]
            bool boolResult = false;
            // Input arguments and local variables
            ka = 0.0;
            int LC = 0;
            double C_x = 0.0;
            double fyb = 0.0;
            double fT = 0.0;
            double Cb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\ka_OK_Sub4.cs
            // HS_COMMON
            // OK : OKHSM
            // ka = ka_Fatigue_HSM
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKHSMFatigue.cs : ka_OK
            //     (Target result: $ka_OK$)

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = true;
            boolResult =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength
                && IsLoadCaseHSM_OK(rlsdef)
                && LC_OK(rlsdef, assessment, out LC)
                && fxl_OK(shipHM, x_dist, out C_x)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fT_OK(shipHM, rlsdef, out fT)
                && Cb_OK(shipHM, out Cb)
                && kaFatigue_HSM_OK(LC, C_x, fyb, fT, Cb, out ka);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "ka" }, new object[] { ka });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[4]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = false;
#endif
        /// <summary>
        /// This is the static-strength counterpart of ka_OK_Sub2. It uses the same helpers, with
        /// the final value from ka_OST_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub5( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double ka )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[5]
            bool boolResult = false;
            // Input arguments and local variables
            ka = 0.0;
            int LC = 0;
            double y = 0.0;
            double C_x = 0.0;
            double fyb = 0.0;
            double fT = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\ka_OK_Sub5.cs
            // HS_COMMON
            // OK : OKOST
            // ka = ka_OST
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKOST.cs : ka_OK
            //     (Target result: $ka_OK$)
            //     (Please exercise this function before the use of ka_OK_Sub1.)

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = true;
            boolResult =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StaticStrength
                && IsLoadCaseOST_OK(rlsdef)
                && LC_OK(rlsdef, assessment, out LC)
                && y_OK(yl, out y)
                && fxl_OK(shipHM, x_dist, out C_x)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fT_OK(shipHM, rlsdef, out fT)
                && ka_OST_OK(LC, y, C_x, fyb, fT, out ka);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "ka" }, new object[] { ka });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[5]
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = false;
#endif
        /// <summary>
        /// This is the static-strength counterpart of ka_OK_Sub3, with the final value from
        /// ka_FSM_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.86.cs
        private bool ka_OK_Sub6( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double ka )
        {
            var exhaustivenessThreshold = rts?.ExhaustiveEvaluation;
            bool isPositiveControl = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.PositiveControl;

            if (isPositiveControl)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            // @@ Begin Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[6]
            bool boolResult = false;
            // Input arguments and local variables
            ka = 0.0;
            int LC = 0;
            double C_x = 0.0;
            double fyb = 0.0;
            double fT = 0.0;
            double Cb = 0.0;


            // File:HSR_1\1. Analytical procedures\1.1 Design load cases - position 1 and 2\HSR - Ch.4 Sc.5 External pressure\Support Functions\ka_OK_Sub6.cs
            // HS_COMMON
            // OK : OKFSM
            // ka = ka_FSM
            // Used in:
            // 	- HSR_Ch4_Sc5_ExternalPressure_Executable_OKFSM.cs : ka_OK
            //     (Target result: $ka_OK$)
            //     (Please exercise this function before the use of ka_OK_Sub3.)

            HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = true;
            boolResult =
                assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.StaticStrength
                && IsLoadCaseFSM_OK(rlsdef)
                && LC_OK(rlsdef, assessment, out LC)
                && fxl_OK(shipHM, x_dist, out C_x)
                && fyb_OK(shipHM, yl, rlsdef, out fyb)
                && fT_OK(shipHM, rlsdef, out fT)
                && Cb_OK(shipHM, out Cb)
                && ka_FSM_OK(LC, C_x, fyb, fT, Cb, out ka);
            if (boolResult)
            {
                if (isPositiveControl) _TrueLog();
            }
            else if (!boolResult)
            {
                if (isPositiveControl) _FalseLog();
                boolResult = false;
            }


            if (isPositiveControl)
                rts.ExitPredicate( new string[] { "ka" }, new object[] { ka });

            return boolResult;
            // @@ End Code Inject Block:PreConditionChecksInFunctionSignatures_ExecBase_OKSub[6]
        }
#endif
    }
}

#pragma warning disable 0219    // Variable assigned but never used
#pragma warning disable 0162    // Unreachable code detected

using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Common;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Each flag is set to true on entry, before any condition is tested. It records that the
        /// block was tried, not that it passed. Nothing shown here resets a flag to false.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed              = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed              = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed              = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed              = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed        = false ;
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed               = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed        = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed        = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed        = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed               = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed               = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed               = false ;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed               = false ;
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed       = false ;
#endif

        /// <summary>
        /// Runtime services used only for debug tracing. When this is null, every block still
        /// computes its result without tracing.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif

        #region - Fyz -
        ///<summary>
        /// Group of rule blocks within Fyz rule section.<br/>
        /// Unit Load Condition: OSA
        ///</summary>
        private bool fyz_OK_Sub5(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double fyz)
        {
            bool wktlkhwK = false;
            // Tracing is active only when runtime services exist and run at Debug level, so a null
            // rts is allowed and simply turns tracing off.
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            // The name and value arrays must stay in the same order as each other, because they
            // are paired by position in the trace.
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // fyz is set to 0 before the chain so that it has a defined value when a condition
            // fails early.
            fyz = 0d;

            int LC = 0;
            double yb1 = 0d, z = 0d, Tlci = 0d, fyb1 = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = true;
            // The && chain short-circuits, so a failed load-case test skips every later helper.
            // Later helpers take the out values of earlier ones, so the order must be kept. On
            // failure, fyz is whatever was last written before the failing step.
            wktlkhwK = IsLoadCaseOSA_OK(rlsdef)
                      && LC_OK(rlsdef, assessment , out LC)
                      && z_OK(zl, out z)
                      && y_OK(yl, out yb1)
                      && Tlci_OK(rlsdef, out Tlci)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb1)
                      && fyz_OSA_OK(LC,yb1,z,Tlci,fyb1,out fyz)
                       ;
            if (wktlkhwK)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!wktlkhwK)
            {
                if (debugWriteSection) _FalseLog();
                wktlkhwK = false;
            }
            // ExitPredicate is reached on both the true and the false path, so every traced entry
            // gets a matching exit.
            if (debugWriteSection) rts.ExitPredicate(new string[] { "fyz" }, new object[] {  fyz });
            return wktlkhwK;
        }
        ///<summary>
        /// Group of rule blocks within Fyz rule section.<br/>
        /// Unit Load Condition: OST
        ///</summary>
        private bool fyz_OK_Sub6(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double fyz)
        {
            bool wktlkhwK = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            fyz = 0d;

            double z = 0d, yb = 0d, zb = 0d;
            int LC = 0;
            double Tlci = 0d, fyb = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = true;
            // Unlike the OSA block, this one also requires a Strength assessment. The vertical
            // coordinate is passed on as zb.
            wktlkhwK = IsLoadCaseOST_OK(rlsdef)
                      && assessment == AssessmentType.Strength
                      && LC_OK(rlsdef, assessment , out LC)
                      && z_OK(zl, out zb)
                      && y_OK(yl, out yb)
                      && Tlci_OK(rlsdef, out Tlci)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fyz_OST_OK(LC, yb, zb, Tlci, fyb, out fyz)
                       ;
            if (wktlkhwK)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!wktlkhwK)
            {
                if (debugWriteSection) _FalseLog();
                wktlkhwK = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "fyz" }, new object[] {  fyz });
            return wktlkhwK;
        }
        ///<summary>
        /// Group of rule blocks within Fyz rule section.<br/>
        /// Unit Load Condition: BSP
        ///</summary>
        private bool fyz_OK_Sub7(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double fyz)
        {
            bool wktlkhwK = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            fyz = 0d;

            int LC = 0;
            double yb = 0d, z = 0d, Tlci = 0d, fyb1 = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = true;
            // BSP takes its breadth factor from fyb1_OK, which is given no load scenario, unlike
            // the fyb_OK used by the other blocks.
            wktlkhwK = IsLoadCaseBSP_OK(rlsdef)
                      && assessment == AssessmentType.Strength
                      && LC_OK(rlsdef, assessment , out LC)
                      && z_OK(zl, out z)
                      && y_OK(yl, out yb)
                      && Tlci_OK(rlsdef, out Tlci)
                      && fyb1_OK(shipHM, yl, out fyb1)
                      && fyz_BSP_OK(LC, yb, z, Tlci, fyb1, out fyz)
                       ;
            if (wktlkhwK)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!wktlkhwK)
            {
                if (debugWriteSection) _FalseLog();
                wktlkhwK = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "fyz" }, new object[] {  fyz });
            return wktlkhwK;
        }
        ///<summary>
        /// Group of rule blocks within Fyz rule section.<br/>
        /// Unit Load Condition: FSM
        ///</summary>
        private bool fyz_OK_Sub8(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double fyz)
        {
            bool wktlkhwK = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            fyz = 0d;

            double z = 0d, Tlci = 0d, fyb = 0d, L = 0d;
            double C_x = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = true;
            // No LC is derived for FSM. The formula below uses the x-position directly instead of
            // a load-case index.
            wktlkhwK = IsLoadCaseFSM_OK(rlsdef)
                      && assessment == AssessmentType.Strength
                      && z_OK(zl, out z)
                      && Tlci_OK(rlsdef, out Tlci)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && x_OK(shipHM, x_dist, out L)
                       ;
            if (wktlkhwK)
            {
                if (debugWriteSection) _TrueLog();
                // LL is the ship length from MainDimensions, while L here is the value that x_OK
                // derived from x_dist. The two must not be swapped, because C_x depends on their
                // difference.
                try { double LL = shipHM.MainDimensions.L;
// C_x falls linearly from 1.5 at mid-length to 1.0 at either end, since the offset from 0.5·LL is
// divided by LL. For example, with LL = 200 and L = 100, C_x = 1.5; with L = 0 or L = 200, C_x =
// 1.0. It drops below 1.0 only if L lies outside 0..LL.
C_x = 1.5d - ((System.Math.Abs(L - 0.5 * LL)) / LL);
// Worked number: with C_x = 1.5, z = 5, Tlci = 10 and fyb = 1, fyz = 1.3·0.5 + 0.5·1 + 1.2 = 2.35.
// A zero Tlci or LL gives Infinity or NaN in double arithmetic rather than an exception, so the
// catch below never sees it.
fyz = (C_x - 0.2) * z / Tlci + (2.0 - C_x) * fyb + 1.2  ; }
                catch (System.Exception Ex544) { _TrueActionExceptionLog(Ex544); }
            }
            else if (!wktlkhwK)
            {
                if (debugWriteSection) _FalseLog();
                wktlkhwK = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "fyz" }, new object[] {  fyz });
            return wktlkhwK;
        }
        ///<summary>
        /// Group of rule blocks within Fyz rule section.<br/>
        /// Unit Load Condition: HSM
        ///</summary>
        private bool fyz_OK_Sub9(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double fyz)
        {
            bool wktlkhwK = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            fyz = 0d;

            double z = 0d, Tlci = 0d, fyb = 0d;
            double C_x = 0d;
            // One flag covers both the HSM and HSA load cases, so it cannot tell which of the two
            // ran.
            HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = true;
            // HSM and HSA share one formula, and C_x comes from C_x_OK rather than being computed
            // inline as in the FSM block.
            wktlkhwK = (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef))
                      && assessment == AssessmentType.Strength
                      && z_OK(zl, out z)
                      && Tlci_OK(rlsdef, out Tlci)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && C_x_OK(shipHM, x_dist, out C_x)
                       ;
            if (wktlkhwK)
            {
                if (debugWriteSection) _TrueLog();
                // Worked number: with C_x = 1.5, z = 5, Tlci = 10 and fyb = 1, fyz = 0.75 + 0.5 +
                // 1.0 = 2.25. Unlike the FSM block, the z term uses C_x itself and the constant is
                // 1.0.
                try { fyz = C_x * z / Tlci + (2.0 - C_x) * fyb + 1.0  ; }
                catch (System.Exception Ex545) { _TrueActionExceptionLog(Ex545); }
            }
            else if (!wktlkhwK)
            {
                if (debugWriteSection) _FalseLog();
                wktlkhwK = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "fyz" }, new object[] {  fyz });
            return wktlkhwK;
        }
        #endregion
        #region - ka -
        ///<summary>
        /// Group of rule blocks within ka rule section.<br/>
        /// Unit Load Condition: OSA
        ///</summary>
        private bool ka_OK_Sub1(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double ka)
        {
            bool xuxRsN7K = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            ka = 0d;

            int LC = 0;
            double yb = 0d, f_xl = 0d, fyb = 0d, f_T = 0d;
            double ka1 = 0d, ka2 = 0d, ka3 = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = true;
            // The assessment type is tested before the load case, so the other assessment type
            // skips the block without any helper being evaluated.
            xuxRsN7K = assessment == AssessmentType.Strength
                      && IsLoadCaseOSA_OK(rlsdef) // UNIT_LOAD_COND = OSA
                      && LC_OK(rlsdef, assessment , out LC)
                      && y_OK(yl, out yb)
                      && fxl_OK(shipHM, x_dist, out f_xl)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fT_OK(shipHM, rlsdef, out f_T)
                      && ka1_OSA_OK(f_xl, f_T, fyb, out ka1)
                      && ka2_OSA_OK(f_xl, f_T, fyb, out ka2)
                      && ka3_OSA_Jan2017_OK(f_xl, f_T, fyb, out ka3)
                      && ka_OSA_Jan2017_OK(LC, yb, f_xl, fyb, f_T, ka1, ka2, ka3, out ka)
                       ;
            if (xuxRsN7K)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!xuxRsN7K)
            {
                if (debugWriteSection) _FalseLog();
                xuxRsN7K = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "ka" }, new object[] {  ka });
            return xuxRsN7K;
        }
        ///<summary>
        /// Group of rule blocks within ka rule section.<br/>
        /// Unit Load Condition: OST
        ///</summary>
        private bool ka_OK_Sub2(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double ka)
        {
            bool xuxRsN7K = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            ka = 0d;

            int LC = 0;
            double yb = 0d, f_xl = 0d, fyb = 0d, f_T = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = true;
            // Fatigue counterpart of the OST strength block further down. It has the same inputs
            // but a different final helper.
            xuxRsN7K = assessment == AssessmentType.Fatigue
                      && IsLoadCaseOST_OK(rlsdef) // UNIT_LOAD_COND = OST
                      && LC_OK(rlsdef, assessment , out LC)
                      && y_OK(yl, out yb)
                      && fxl_OK(shipHM, x_dist, out f_xl)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fT_OK(shipHM, rlsdef, out f_T)
                      && kaFatigue_OST_OK(LC, yb, f_xl, fyb, f_T, out ka)
                       ;
            if (xuxRsN7K)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!xuxRsN7K)
            {
                if (debugWriteSection) _FalseLog();
                xuxRsN7K = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "ka" }, new object[] {  ka });
            return xuxRsN7K;
        }
        ///<summary>
        /// Group of rule blocks within ka rule section.<br/>
        /// Unit Load Condition: FSM
        ///</summary>
        private bool ka_OK_Sub3(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double ka)
        {
            bool xuxRsN7K = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            ka = 0d;

            int LC = 0;
            double yb = 0d, f_xl = 0d, fyb = 0d, f_T = 0d;
            double Cb = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = true;
            // The FSM, HSM and HSA blocks take the block coefficient Cb and no transverse value
            // yb. Here yl reaches the result only through fyb.
            xuxRsN7K = assessment == AssessmentType.Fatigue
                      && IsLoadCaseFSM_OK(rlsdef) // UNIT_LOAD_COND = FSM
                      && LC_OK(rlsdef, assessment , out LC)
                      && fxl_OK(shipHM, x_dist, out f_xl)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fT_OK(shipHM, rlsdef, out f_T)
                      && Cb_OK(shipHM, out Cb)
                      && kaFatigue_FSM_OK(LC, f_xl, fyb, f_T, Cb, out ka)
                       ;
            if (xuxRsN7K)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!xuxRsN7K)
            {
                if (debugWriteSection) _FalseLog();
                xuxRsN7K = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "ka" }, new object[] {  ka });
            return xuxRsN7K;
        }
        ///<summary>
        /// Group of rule blocks within ka rule section.<br/>
        /// Unit Load Condition: HSM
        ///</summary>
        private bool ka_OK_Sub4(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double ka)
        {
            bool xuxRsN7K = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            ka = 0d;

            int LC = 0;
            double yb = 0d, f_xl = 0d, fyb = 0d, f_T = 0d;
            double Cb = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = true;
            xuxRsN7K = assessment == AssessmentType.Fatigue
                      && IsLoadCaseHSM_OK(rlsdef) // UNIT_LOAD_COND = HSM
                      && LC_OK(rlsdef, assessment , out LC)
                      && fxl_OK(shipHM, x_dist, out f_xl)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fT_OK(shipHM, rlsdef, out f_T)
                      && Cb_OK(shipHM, out Cb)
                      && kaFatigue_HSM_OK(LC, f_xl, fyb, f_T, Cb, out ka)
                       ;
            if (xuxRsN7K)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!xuxRsN7K)
            {
                if (debugWriteSection) _FalseLog();
                xuxRsN7K = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "ka" }, new object[] {  ka });
            return xuxRsN7K;
        }
        ///<summary>
        /// Group of rule blocks within ka rule section.<br/>
        /// Unit Load Condition: OST
        ///</summary>
        private bool ka_OK_Sub5(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double ka)
        {
            bool xuxRsN7K = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            ka = 0d;

            int LC = 0;
            double yb = 0d, f_xl = 0d, fyb = 0d, f_T = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = true;
            xuxRsN7K = assessment == AssessmentType.Strength
                      && IsLoadCaseOST_OK(rlsdef) // UNIT_LOAD_COND = OST
                      && LC_OK(rlsdef, assessment , out LC)
                      && y_OK(yl, out yb)
                      && fxl_OK(shipHM, x_dist, out f_xl)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fT_OK(shipHM, rlsdef, out f_T)
                      && ka_OST_OK(LC, yb, f_xl, fyb, f_T, out ka)
                       ;
            if (xuxRsN7K)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!xuxRsN7K)
            {
                if (debugWriteSection) _FalseLog();
                xuxRsN7K = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "ka" }, new object[] {  ka });
            return xuxRsN7K;
        }
        ///<summary>
        /// Group of rule blocks within ka rule section.<br/>
        /// Unit Load Condition: FSM
        ///</summary>
        private bool ka_OK_Sub6(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double ka)
        {
            bool xuxRsN7K = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            ka = 0d;

            int LC = 0;
            double yb = 0d, f_xl = 0d, fyb = 0d, f_T = 0d;
            double Cb = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = true;
            xuxRsN7K = assessment == AssessmentType.Strength
                      && IsLoadCaseFSM_OK(rlsdef) // UNIT_LOAD_COND = FSM
                      && LC_OK(rlsdef, assessment , out LC)
                      && fxl_OK(shipHM, x_dist, out f_xl)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fT_OK(shipHM, rlsdef, out f_T)
                      && Cb_OK(shipHM, out Cb)
                      && ka_FSM_OK(LC, f_xl, fyb, f_T, Cb, out ka)
                       ;
            if (xuxRsN7K)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!xuxRsN7K)
            {
                if (debugWriteSection) _FalseLog();
                xuxRsN7K = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "ka" }, new object[] {  ka });
            return xuxRsN7K;
        }
        ///<summary>
        /// Group of rule blocks within ka rule section.<br/>
        /// Unit Load Condition: HSA
        ///</summary>
        private bool ka_OK_Sub7(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double ka)
        {
            bool xuxRsN7K = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            ka = 0d;

            int LC = 0;
            double yb = 0d, f_xl = 0d, fyb = 0d, f_T = 0d;
            double Cb = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = true;
            xuxRsN7K = assessment == AssessmentType.Strength
                      && IsLoadCaseHSA_OK(rlsdef) // UNIT_LOAD_COND = HSA
                      && LC_OK(rlsdef, assessment , out LC)
                      && fxl_OK(shipHM, x_dist, out f_xl)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fT_OK(shipHM, rlsdef, out f_T)
                      && Cb_OK(shipHM, out Cb)
                      && ka_HSA_OK(LC, f_xl, fyb, f_T, Cb, out ka)
                       ;
            if (xuxRsN7K)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!xuxRsN7K)
            {
                if (debugWriteSection) _FalseLog();
                xuxRsN7K = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "ka" }, new object[] {  ka });
            return xuxRsN7K;
        }
        ///<summary>
        /// Group of rule blocks within ka rule section.<br/>
        /// Unit Load Condition: HSM
        ///</summary>
        private bool ka_OK_Sub8(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double ka)
        {
            bool xuxRsN7K = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
            ka = 0d;

            int LC = 0;
            double yb = 0d, f_xl = 0d, fyb = 0d, f_T = 0d;
            double Cb = 0d;
            HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = true;
            xuxRsN7K = assessment == AssessmentType.Strength
                      && IsLoadCaseHSM_OK(rlsdef) // UNIT_LOAD_COND = HSM
                      && LC_OK(rlsdef, assessment , out LC)
                      && fxl_OK(shipHM, x_dist, out f_xl)
                      && fyb_OK(shipHM, yl, rlsdef, out fyb)
                      && fT_OK(shipHM, rlsdef, out f_T)
                      && Cb_OK(shipHM, out Cb)
                      && ka_HSM_OK(LC, f_xl, fyb, f_T, Cb, out ka)
                       ;
            if (xuxRsN7K)
            {
                if (debugWriteSection) _TrueLog();
            }
            else if (!xuxRsN7K)
            {
                if (debugWriteSection) _FalseLog();
                xuxRsN7K = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "ka" }, new object[] {  ka });
            return xuxRsN7K;
        }
        #endregion
        #region - PHS -
        ///<summary>
        /// Group of rule blocks within PHS rule section.<br/>
        /// Unit Load Condition: HSM
        ///</summary>
        private bool PHS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment , out double PHS)
        {
            bool wktlkhwK = false;
            bool debugWriteSection = ((rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Debug : false);
            if (debugWriteSection) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
            // PHS is set to 0 so that a failed condition leaves a defined result.
            PHS = 0d;

            double fp = 0d, f_h = 0d, ka = 0d, kp = 0d, fyz = 0d, Cw = 0d, L2 = 0d, lambda = 0d;
            double DynamicEtaS = 0d;
            HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = true;
            // This block applies only to a fatigue assessment in the HSM load case. The factor
            // helpers all receive that same scenario and assessment.
            wktlkhwK = assessment == AssessmentType.Fatigue
                      && IsLoadCaseHSM_OK(rlsdef) // UNIT_LOAD_COND = HSM
                      && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment , fpEnum.fp_HSM, out fp) // FP_IDX = HSM
                      && fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment , out f_h)
                      && ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment , out ka)
                      && kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment , out kp)
                      && fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment , out fyz)
                      && Cw_2024_OK(shipHM, HSRCommon, out Cw)
                      && L2_OK(shipHM, out L2)
                      && lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment , out lambda)
                       ;
            if (wktlkhwK)
            {
                if (debugWriteSection) _TrueLog();
                // The square-root term is 1 when L2 + lambda - 125 equals the ship length. For
                // example, with L2 = 200, lambda = 150 and L = 225 it is sqrt(225/225) = 1. If L2
                // + lambda is below 125, Math.Sqrt returns NaN instead of throwing.
                try { PHS = fp * f_h * ka * kp * fyz * Cw * System.Math.Sqrt((L2 + lambda - 125.0)/shipHM.MainDimensions.L);
// The dynamic sea-pressure factor scales the finished product, so it is applied after PHS has been
// formed. Without a current loading condition, PHS stays unscaled.
if (shipHM.Loads.CurrentLoadingCondition != null)
{
    DynamicEtaS =  shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
    PHS = DynamicEtaS * PHS;
}
 ; }
                catch (System.Exception Ex546) { _TrueActionExceptionLog(Ex546); }
            }
            else if (!wktlkhwK)
            {
                if (debugWriteSection) _FalseLog();
                wktlkhwK = false;
            }
            if (debugWriteSection) rts.ExitPredicate(new string[] { "PHS" }, new object[] {  PHS });
            return wktlkhwK;
        }
        #endregion
    }
}

using System;
using System.Reflection;

using RuleInterfaces;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting {
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns the flange outstand measured from the web mid-thickness, net of half the web
        /// corrosion addition. The predicate always returns true, so callers chaining it with
        /// &amp;&amp; always go on to their next condition.
        /// </summary>
        public bool b_f_out_OK(StiffenerTypeEnum stiffenerType, double b_f_gross, double t_w_gross, double tc_w, out double b_f_out)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            // Tracing calls to the rule runtime happen only when a runtime is attached and it runs
            // at the core predicate service level. With no runtime, the method still computes the
            // same result but reports nothing.
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "stiffenerType", "b_f_gross", "t_w_gross", "tc_w" },
                    new Object[] { stiffenerType, b_f_gross, t_w_gross, tc_w });
            }
            // The out value is assigned before the try block so it is definitely assigned even
            // when the calculation below throws and the exception is only logged.
            b_f_out = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            // The executed flag is raised before any calculation, so it is set even if the
            // calculation later throws.
            HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_OKDistanceFromMidThicknessWebToFlangeOutstandNet_Executed = true;
            try {
                b_f_out = new double();
            }
            catch (Exception e) {
                // Exceptions are logged and swallowed. Execution continues with whatever values
                // were already assigned.
                _PreActionExceptionLog(e);
            }
            theBool = true;
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    switch (stiffenerType)
                    {
                        case StiffenerTypeEnum.Angle:
                        case StiffenerTypeEnum.Tjunction:
                        case StiffenerTypeEnum.WT:
                        {
                            // Angle, T and WT sections have a one-sided outstand: gross breadth
                            // less half the web thickness and half the web corrosion. Example: 100
                            // - 10/2 - 1.0/2 = 94.5.
                            b_f_out  = b_f_gross - t_w_gross/2  - tc_w/2 ;
                            break;

                        }
                        case StiffenerTypeEnum.Flatfaced:
                        {
                            // A flat-faced section has the flange centred on the web, so half the
                            // breadth is the outstand. Example: 200/2 - 1.0/2 = 99.5.
                            b_f_out  = b_f_gross/2 - tc_w/2 ;
                            break;
                        }
                        // Any other stiffener type leaves b_f_out at 0 while still returning true,
                        // so downstream limits built from it come out as 0.
                        default: break;                   
                    }
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    // A throw inside the formula is logged, not rethrown. The method still returns
                    // true and reports the out value as it stood when the exception occurred.
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                // The traced outputs are reported after the calculation, so the trace shows the
                // final values, including any left at 0.
                rts.ExitPredicate(new String[] { "b_f_out" }, new Object[] { b_f_out });
            }
            return theBool;
        }
        /// <summary>
        /// Minimum net flange thickness for slenderness. It is the outstand divided by the
        /// slenderness coefficient, scaled by sqrt(R_eH/235), so a yield stress of 235 gives a
        /// factor of 1.
        /// </summary>
        public bool t_f_min_sl_OK(StiffenerTypeEnum stiffenerType, double b_f_gross, double t_w_gross, double tc_w, double R_eH, out double b_f_out, out double C_f, out double t_f_min)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "stiffenerType", "b_f_gross", "t_w_gross", "tc_w", "R_eH" },
                    new Object[] { stiffenerType, b_f_gross, t_w_gross, tc_w, R_eH });
            }
            b_f_out = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            C_f = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            t_f_min = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double h_w = new double(); // initializer for local variable if needed.
            HSR_Ch8_Sc2_SlendernessRequirements_T_F_Min_Sl_OKMinimumNetFlangeThickness_Executed = true;
            try {
                C_f = new double();
                // BEGIN TempInit for _Executed
                b_f_out = new double(); // temporary value, to be overwritten if possible downstream
                t_f_min = new double(); // temporary value, to be overwritten if possible downstream
                // END TempInit for _Executed
            }
            catch (Exception e) {
                _PreActionExceptionLog(e);
            }
            // Both helpers must succeed. Because && short-circuits, C_f and h_w stay at 0 if
            // b_f_out_OK returns false, and then the formula below is skipped.
            theBool = b_f_out_OK(stiffenerType, b_f_gross, t_w_gross, tc_w, out b_f_out) && SlendernessCoeff_OK(stiffenerType, out h_w, out C_f);
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    switch (stiffenerType)
                    {
                        case StiffenerTypeEnum.Angle:
                        case StiffenerTypeEnum.Tjunction:
                        case StiffenerTypeEnum.WT:
                        case StiffenerTypeEnum.Flatfaced:
                        {
                            // Example with R_eH = 355: sqrt(355/235) is about 1.229, so the limit
                            // is 1.229 times b_f_out / C_f. If C_f is 0, the double division gives
                            // infinity or NaN, not an exception.
                            t_f_min = (b_f_out / C_f) * Math.Sqrt((R_eH / 235)) ;
                            break;
                        }
                        // Stiffener types other than the four listed leave t_f_min at 0.
                        default: break;                   
                    }
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "b_f_out", "C_f", "t_f_min" }, new Object[] { b_f_out, C_f, t_f_min });
            }
            return theBool;
        }
        /// <summary>
        /// Minimum net flange breadth, taken as a quarter of the web height from h_w_OK. Gross
        /// height, flange thickness and the flange and plate corrosion additions are passed through
        /// so that h_w_OK can derive the web height.
        /// </summary>
        public bool b_f_min_sl_OK(StiffenerTypeEnum stiffenerType, double h_gross, double t_f_gross, double tc_f, double tc_p, out double b_f_min)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "stiffenerType", "h_gross", "t_f_gross", "tc_f", "tc_p" },
                    new Object[] { stiffenerType, h_gross, t_f_gross, tc_f, tc_p });
            }
            b_f_min = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double h_w = new double(); // initializer for local variable if needed.
            HSR_Ch8_Sc2_SlendernessRequirements_B_F_Min_Sl_OKMinNetBreadthStiffenerFlange_Executed = true;
            try {
                b_f_min = new double();
            }
            catch (Exception e) {
                _PreActionExceptionLog(e);
            }
            // If h_w_OK fails, b_f_min stays 0 and the predicate reports false.
            theBool = h_w_OK(stiffenerType, h_gross, t_f_gross, tc_f, tc_p, out h_w);
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    switch (stiffenerType)
                    {
                        case StiffenerTypeEnum.Angle:
                        case StiffenerTypeEnum.Tjunction:
                        case StiffenerTypeEnum.WT:
                        case StiffenerTypeEnum.Flatfaced:
                        {
                            // Example: h_w = 400 gives b_f_min = 100. Other stiffener types leave
                            // 0.
                            b_f_min = 0.25 * h_w;
                            break;
                        }
                        default: break;                   
                    }
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "b_f_min" }, new Object[] { b_f_min });
            }
            return theBool;
        }
        /// <summary>
        /// Minimum moment of inertia of a stiffener, proportional to the square of the span. Units
        /// follow the caller's inputs; no conversion is done here.
        /// </summary>
        public bool I_st_min_sl_OK(double l, double A_eff, double R_eH_pl, bool isLongitudinal, out double C, out double I_st_min)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "l", "A_eff", "R_eH_pl", "isLongitudinal" },
                    new Object[] { l, A_eff, R_eH_pl, isLongitudinal });
            }
            C = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            I_st_min = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            HSR_Ch8_Sc2_SlendernessRequirements_I_St_Min_Sl_OKMinStiffnessOfStiffener_Executed = true;
            try {
                C = new double();
                I_st_min = new double();
            }
            catch (Exception e) {
                _PreActionExceptionLog(e);
            }
            theBool = true;
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    C = 0.72 ;
                    if (isLongitudinal) {
                        C = 1.43  ;
                    }
                    // Example for a longitudinal stiffener: l = 3, A_eff = 20, R_eH_pl = 235 gives
                    // 1.43 * 9 * 20 * 1 = 257.4. The requirement grows linearly with yield stress
                    // and with A_eff.
                    I_st_min = C * l * l * A_eff * R_eH_pl / 235 ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "C", "I_st_min" }, new Object[] { C, I_st_min });
            }
            return theBool;
        }
        /// <summary>
        /// The effective attached plate width is a fixed 80 % of the spacing. Example: s = 800
        /// gives s_eff = 640. There is no pre-action try block here, because nothing needs
        /// initialising beyond the out value.
        /// </summary>
        public bool s_eff_OK(double s, out double s_eff)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "s" },
                    new Object[] { s });
            }
            s_eff = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            HSR_Ch8_Sc2_SlendernessRequirements_S_Eff_OKEffectiveWidthOfAttachedPlate_Executed = true;
            theBool = true;
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    s_eff = 0.8 * s ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "s_eff" }, new Object[] { s_eff });
            }
            return theBool;
        }
        /// <summary>
        /// Minimum net web thickness of a primary supporting member web. It is the web spacing
        /// divided by C_w = 100, scaled by sqrt(R_eH/235).
        /// </summary>
        public bool t_w_PSM_OK(double s_w, double R_eH, out double C_w, out double t_w)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "s_w", "R_eH" },
                    new Object[] { s_w, R_eH });
            }
            C_w = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            t_w = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            HSR_Ch8_Sc2_SlendernessRequirements_T_W_PSM_OKMinimumNetThicknessOfPSMWebPlate_Executed = true;
            try {
                C_w = new double();
                t_w = new double();
            }
            catch (Exception e) {
                _PreActionExceptionLog(e);
            }
            theBool = true;
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    C_w = 100 ;
                    // Example: s_w = 800 and R_eH = 235 give 8. With R_eH = 355 the result rises
                    // to about 9.83.
                    t_w = s_w / C_w * Math.Sqrt(R_eH/235) ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "C_w", "t_w" }, new Object[] { C_w, t_w });
            }
            return theBool;
        }
        /// <summary>
        /// Minimum net flange thickness of a primary supporting member, using a fixed C_f = 12 and
        /// the same yield scaling as the web check.
        /// </summary>
        public bool t_f_PSM_OK(double b_f_out, double R_eH, out double C_f, out double t_f)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "b_f_out", "R_eH" },
                    new Object[] { b_f_out, R_eH });
            }
            C_f = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            t_f = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            HSR_Ch8_Sc2_SlendernessRequirements_T_F_PSM_OKMinimumNetThicknessOfPSMFlange_Executed = true;
            try {
                C_f = new double();
                t_f = new double();
            }
            catch (Exception e) {
                _PreActionExceptionLog(e);
            }
            theBool = true;
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    C_f = 12 ;
                    // Example: b_f_out = 120 and R_eH = 235 give 10. With R_eH = 355 the result is
                    // about 12.29.
                    t_f = b_f_out / C_f * Math.Sqrt(R_eH/235) ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "C_f", "t_f" }, new Object[] { C_f, t_f });
            }
            return theBool;
        }
        /// <summary>
        /// Depth of the corrosion zone below deck, which depends on the applicable rule set.
        /// theShip and its ApplicableRules must be non-null. Otherwise the null dereference is
        /// caught and logged, and the value stays 0.
        /// </summary>
        public bool GetCorrZoneBelowDeck(Ship theShip, out double corrZoneBelowDeck)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "theShip" },
                    new Object[] { theShip });
            }
            corrZoneBelowDeck = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = true;
            try {
                corrZoneBelowDeck = new double();
            }
            catch (Exception e) {
                _PreActionExceptionLog(e);
            }
            theBool = true;
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                                        if (theShip.ApplicableRules.Is1A1) {
            corrZoneBelowDeck = 1.5;
						} else if (theShip.ApplicableRules.IsCSR) {
            corrZoneBelowDeck = 3.0;
						}
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "corrZoneBelowDeck" }, new Object[] { corrZoneBelowDeck });
            }
            return theBool;
        }
        /// <summary>
        /// Total corrosion addition. The sum of the two side additions is rounded up to the next
        /// 0.5, then the pitting and grooving allowance is added, then the result is floored at
        /// tCmin.
        /// </summary>
        public bool GetHSRtCtotal(double tC1, double tC2, double tCmin, out double tCtotal)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "tC1", "tC2", "tCmin" },
                    new Object[] { tC1, tC2, tCmin });
            }
            tCtotal = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double tCpds = new double(); // initializer for local variable if needed.
            HSR_TotalCorrosionAddition_GetHSRtCtotal_Executed = true;
            try {
                // cpds = corrosion addition for pitting and grooving
                tCpds = 0.5;
            }
            catch (Exception e) {
                _PreActionExceptionLog(e);
            }
            theBool = true;
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    tCtotal = Math.Round((2*(tC1 + tC2))+0.499) / 2 ;
                    // The 0.5 allowance is added after rounding, so it is never rounded itself.
                    // Example: 2.0 becomes 2.5.
                    tCtotal += tCpds;
                    // tCmin is applied last, so it bounds the final figure including the
                    // allowance.
                    tCtotal = Math.Max(tCtotal, tCmin);                    
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "tCtotal" }, new Object[] { tCtotal });
            }
            return theBool;
        }
        /// <summary>
        /// One-side corrosion addition for either a plate or a stiffener. The work is delegated to
        /// Get_tC1side_CSR, which receives only the plate/stiffener selector and the two objects.
        /// </summary>
        public bool Get_tC1side(bool thisIsaPlate, ICorrPlate thePlate, ICorrStiffener theStiffener, bool useS11corrosions, out double tC1side)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "thisIsaPlate", "thePlate", "theStiffener", "useS11corrosions" },
                    new Object[] { thisIsaPlate, thePlate, theStiffener, useS11corrosions });
            }
            tC1side = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            HSR_TotalCorrosionAddition_Get_TC1side_Executed = true;
            theBool = true;
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    Get_tC1side_CSR( thisIsaPlate,  thePlate,  theStiffener,  out  tC1side);                    
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "tC1side" }, new Object[] { tC1side });
            }
            return theBool;
        }
        /// <summary>
        /// Acceleration parameter from rule length and block coefficient. Both lookups must succeed
        /// before the formula runs.
        /// </summary>
        public bool a0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double a0)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "rlsdef" },
                    new Object[] { shipHM, rlsdef });
            }
            a0 = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double Cb = new double(); // initializer for local variable if needed.
            double LengthReg = new double(); // initializer for local variable if needed.
            HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = true;
            theBool = L_OK(shipHM, out  LengthReg) && Cb_OK(shipHM, out  Cb);
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    a0 = (1.58 - 0.47 * Cb) * (2.4 / Math.Sqrt(LengthReg) + 34 / LengthReg - 600 / Math.Pow(LengthReg, 2));
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "a0" }, new Object[] { a0 });
            }
            return theBool;
        }
        /// <summary>
        /// Vertical heave acceleration, the product of the heave factor, a0 and g. All three inputs
        /// must be obtained before the product is formed.
        /// </summary>
        public bool aHeave_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aHeave)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            aHeave = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double fpHeave = new double(); // initializer for local variable if needed.
            double a0 = new double(); // initializer for local variable if needed.
            double g = new double(); // initializer for local variable if needed.
            HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = true;
            // Evaluation is left to right with short-circuit. If fp_OK fails, a0 and g are not
            // computed and aHeave stays 0.
            theBool = fp_OK( shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment, fpEnum.fpHeave, out  fpHeave) && a0_OK( shipHM,  rlsdef, out  a0) && g_OK( HSRCommon, out  g);
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    aHeave = fpHeave * a0 * g ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "aHeave" }, new Object[] { aHeave });
            }
            return theBool;
        }
        /// <summary>
        /// Tries the fp_OK_Sub variants in order until one returns true. The first success stops
        /// the chain unless the runtime requests exhaustive evaluation, in which case every variant
        /// runs. Every variant writes fp, so in exhaustive mode fp holds the last variant's output,
        /// while the result is true if any variant succeeded. This dispatcher does not itself
        /// report entry or exit to the runtime.
        /// </summary>
        private bool fp_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, fpEnum calc, out double fp)
        {
            bool theBool = false;
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate));
            theBool = fp_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp);
            // The OR keeps an earlier success true when a later variant fails.
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub3(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub4(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub5(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub6(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub7(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub8(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub9(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub10(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub11(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub12(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub13(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub14(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub15(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub16(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            if ((!theBool || ExhaustiveEvaluation)) {
                theBool = (fp_OK_Sub17(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc, out fp) || theBool);
            }
            return theBool;
        }
        /// <summary>
        /// Transverse sway acceleration, 30 % of fp * a0 * g.
        /// </summary>
        public bool aSway_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aSway)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            aSway = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double g = new double(); // initializer for local variable if needed.
            double a0 = new double(); // initializer for local variable if needed.
            double fpSway = new double(); // initializer for local variable if needed.
            HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = true;
            // The sway factor is requested first, so a failing fp_OK skips a0 and g.
            theBool = fp_OK( shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment, fpEnum.fpSway, out  fpSway) && a0_OK( shipHM,  rlsdef, out  a0) && g_OK( HSRCommon, out  g);
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    aSway = 0.3 * fpSway * a0 * g ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "aSway" }, new Object[] { aSway });
            }
            return theBool;
        }
        /// <summary>
        /// Longitudinal surge acceleration, 20 % of fp * a0 * g.
        /// </summary>
        public bool aSurge_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double aSurge)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" },
                    new Object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
            }
            aSurge = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double a0 = new double(); // initializer for local variable if needed.
            double g = new double(); // initializer for local variable if needed.
            double fpSurge = new double(); // initializer for local variable if needed.
            HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = true;
            // Unlike heave and sway, a0 and g are evaluated before the fp lookup here. A failing
            // a0_OK therefore prevents fp_OK from running at all.
            theBool = a0_OK( shipHM,  rlsdef, out  a0) && g_OK( HSRCommon, out  g) && fp_OK( shipHM,  HSRCommon,  rlsdef,  HSRDesignLoads,  assessment, fpEnum.fpSurge, out  fpSurge);
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    aSurge = 0.2 * fpSurge * a0 * g ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "aSurge" }, new Object[] { aSurge });
            }
            return theBool;
        }
        /// <summary>
        /// Pitch period, computed as the square root of 2 * gamma * PitchLambda / GM. gamma is
        /// filled by pi_OK and GM by g_OK.
        /// </summary>
        public bool Tp_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, out double Tp)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "HSRCommon", "rlsdef" },
                    new Object[] { shipHM, HSRCommon, rlsdef });
            }
            Tp = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double PitchLambda = new double(); // initializer for local variable if needed.
            double gamma = new double(); // initializer for local variable if needed.
            double GM = new double(); // initializer for local variable if needed.
            HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = true;
            // All three helpers must succeed, evaluated left to right. If pi_OK fails, the other
            // two are not called.
            theBool = pi_OK( HSRCommon, out  gamma) && g_OK( HSRCommon, out  GM) && PitchLambda_OK( shipHM,  rlsdef, out  PitchLambda);
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    Tp = Math.Sqrt(2 * gamma * PitchLambda / GM) ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "Tp" }, new Object[] { Tp });
            }
            return theBool;
        }
        /// <summary>
        /// Pitch wavelength parameter, 0.6 * (1 + DeltaT) * rule length, where DeltaT comes from
        /// fT_OK.
        /// </summary>
        public bool PitchLambda_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double PitchLambda)
        {
            bool theBool = false;
            // BEGIN temp ImpactCritInitialization
            // END temp ImpactCritInitialization
            bool ExhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool ProcessParallelApplicable = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.CorePredicate);
            if (ProcessParallelApplicable) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new String[] { "shipHM", "rlsdef" },
                    new Object[] { shipHM, rlsdef });
            }
            PitchLambda = new double(); // default initializer for out is null so value is required if out argument method is used in a formula
            double LengthReg = new double(); // initializer for local variable if needed.
            double DeltaT = new double(); // initializer for local variable if needed.
            HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = true;
            theBool = L_OK( shipHM, out  LengthReg) && fT_OK( shipHM, rlsdef, out  DeltaT);
            if (theBool) {
                if (ProcessParallelApplicable) {
                    _TrueLog();
                }
                try {
                    // BEGIN TrueActionHead
                    // END TrueActionHead
                    // BEGIN TrueActionCenter
                    PitchLambda = 0.6 * (1 + DeltaT) * LengthReg ;
                    // END TrueActionCenter
                    // BEGIN TrueActionTrailer
                    // END TrueActionTrailer
                }
                catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!theBool) {
                if (ProcessParallelApplicable) {
                    _FalseLog();
                }
                // BEGIN ConclusionIsFalseActionHead
                // END ConclusionIsFalseActionHead
                // BEGIN ConclusionIsFalseActionCenter
                theBool = false; // propagate a false statement predicate through the stack without special action
                // END ConclusionIsFalseActionCenter
                // BEGIN ConclusionIsFalseActionTrailer
                // END ConclusionIsFalseActionTrailer
            }
            // BEGIN conclusionCleanup
            // END conclusionCleanup
            if (ProcessParallelApplicable) {
                rts.ExitPredicate(new String[] { "PitchLambda" }, new Object[] { PitchLambda });
            }
            return theBool;
        }
    }
}

using System;
using System.Dynamic;
using System.Xml.Serialization;
using Console = System.Console;
using MELVENIX.GeneralPurpose.Exceptions;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.ACM.ULS.Model;
using GALDALOR.ACM.ULS.Servers;
using GALDALOR.Caesar.ULSService.Rulebase;
using GALDALOR.Caesar.ULSServices;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleInterfaces.CSRH;
using BrixDMO;
using HullUsing;
using HullMethodExtensions;
using HullSummaryExtensions;

using GALDALOR.Caesar.ULSService.ULSMessaging;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Model;



namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Builds the short label for a fatigue load case and index k, for example HSM with k = 1
        /// gives "HSM-1" and BS_R1_Sagging with k = 2 gives "BSR-2S". The result is true whenever k
        /// is valid, even when the load case is not recognised and the label is "Error".
        /// </summary>
        public bool Convert_EnumCSRHFatLoadCases_ToString(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, int k, out string loadCaseString)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "loadCase", "k" }, new object[] { loadCase, k });
                    loadCaseString = null;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    CSRHFatigue_Evaluation_Ch9Sec3_Convert_EnumCSRHFatLoadCases_ToString_Executed = true;

                    // Only k = 1 and k = 2 are accepted; any other value returns false with the
                    // text "Unknown k".
                    br = k == 1 || k == 2;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            if (loadCase == EnumCSRHFatLoadCases.HSM)
                            {
                                loadCaseString = "HSM-" + k.ToString();
                            }
                            else if (loadCase == EnumCSRHFatLoadCases.FSM)
                            {
                                loadCaseString = "FSM-" + k.ToString();
                            }
                            else if (loadCase == EnumCSRHFatLoadCases.BS_R1_Sagging)
                            {
                                loadCaseString = "BSR-" + k.ToString() + "S";
                            }
                            else if (loadCase == EnumCSRHFatLoadCases.BS_R1_Hogging)
                            {
                                loadCaseString = "BSR-" + k.ToString() + "P";
                            }
                            else if (loadCase == EnumCSRHFatLoadCases.BS_P_Sagging)
                            {
                                loadCaseString = "BSP-" + k.ToString() + "S";
                            }
                            else if (loadCase == EnumCSRHFatLoadCases.BS_P_Hogging)
                            {
                                loadCaseString = "BSP-" + k.ToString() + "P";
                            }
                            else if (loadCase == EnumCSRHFatLoadCases.OTS_Hogging)
                            {
                                // OTS_Hogging is labelled with the suffix "S" and OTS_Sagging with
                                // "P", the reverse of the BSR and BSP pairs, where sagging takes
                                // "S"; the prefix is "OST", not "OTS". Callers that parse these
                                // labels depend on the text exactly as it is written here.
                                loadCaseString = "OST-" + k.ToString() + "S";
                            }
                            else if (loadCase == EnumCSRHFatLoadCases.OTS_Sagging)
                            {
                                loadCaseString = "OST-" + k.ToString() + "P";
                            }
                            else
                            {
                                loadCaseString = "Error";
                            }


                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        try
                        {
                            loadCaseString = "Unknown k";
                        }
                        catch (Exception e)
                        {
                            _FalseActionExceptionLog(e);
                        }
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "loadCaseString" }, new object[] { loadCaseString });
                    return br;
                }

        /// <summary>
        /// Finds the waterhead hW at the stiffener's vertical position (mStiffener.Position.Y) for
        /// one fatigue load case and index k, using the fatigue assessment type. hWInt is computed
        /// but not returned.
        /// </summary>
        public bool WaterheadEqToPressureAtWaterline(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CrossSection.MStiffener mStiffener, GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadCondition, GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, int k, double xPos, out double hW)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "mStiffener", "loadCondition", "loadCase", "crossSection", "k", "xPos" }, new object[] { shipHM, mStiffener, loadCondition, loadCase, crossSection, k, xPos });
                    hW = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
            RuleInterfaces.CSRH.HSRCommonType HSRComm = null;
            double Tlc = 0.00;
            RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef = null;
            RuleInterfaces.CSRH.HSRDesignLoadsType hsrDesLoads = null;
            double hWInt = 0.00;
            CSRHFatigue_Evaluation_Ch9Sec3_WaterheadEqToPressureAtWaterline_Executed = true;

                    // Both steps must succeed, and the order matters: the first step fills
                    // HSRComm, Tlc, rlsdef and hsrDesLoads, which hW_OK then reads. If the first
                    // step fails, hW_OK is skipped and hW stays 0.
                    br = Convert2Struct4ExternalPressure(mStiffener, loadCondition, loadCase, crossSection, k, xPos, out HSRComm, out Tlc, out rlsdef, out hsrDesLoads) && hW_OK(shipHM, HSRComm, Tlc, mStiffener.Position.Y, rlsdef, hsrDesLoads, RuleInterfaces.CSRH.AssessmentType.Fatigue, out hW, out hWInt);
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "hW" }, new object[] { hW });
                    return br;
                }

        /// <summary>
        /// Maps a fatigue load case and index k (1 or 2) to the combined enum value, such as HSM
        /// with k = 2 giving HSM_2. Any k other than 1 or 2 returns false and leaves the value as
        /// none.
        /// </summary>
        public bool Convert_LoadCaseKGV2EJenum(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases loadCase, int k, out GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseEnum)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "loadCase", "k" }, new object[] { loadCase, k });
                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.none;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJenum_Executed = true;

                    br = k == 1 || k == 2;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.HSM)
                            {
                                // Within the valid range, any k that is not 1 is treated as 2.
                                if (k == 1)
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.HSM_1;
                                }
                                else
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.HSM_2;
                                }
                            }
                            else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.FSM)
                            {
                                if (k == 1)
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.FSM_1;
                                }
                                else
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.FSM_2;
                                }
                            }
                            else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BS_R1_Sagging)
                            {
                                if (k == 1)
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BS_R1_Sagging_1;
                                }
                                else
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BS_R1_Sagging_2;
                                }
                            }
                            else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BS_R1_Hogging)
                            {
                                if (k == 1)
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BS_R1_Hogging_1;
                                }
                                else
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BS_R1_Hogging_2;
                                }
                            }
                            else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BS_P_Sagging)
                            {
                                if (k == 1)
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BS_P_Sagging_1;
                                }
                                else
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BS_P_Sagging_2;
                                }
                            }
                            else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.BS_P_Hogging)
                            {
                                if (k == 1)
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BS_P_Hogging_1;
                                }
                                else
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.BS_P_Hogging_2;
                                }
                            }
                            else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.OTS_Hogging)
                            {
                                if (k == 1)
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.OTS_Hogging_1;
                                }
                                else
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.OTS_Hogging_2;
                                }
                            }
                            else if (loadCase == GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases.OTS_Sagging)
                            {
                                if (k == 1)
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.OTS_Sagging_1;
                                }
                                else
                                {
                                    loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.OTS_Sagging_2;
                                }
                            }
                            else
                            {
                                // An unrecognised load case falls back to SWBM while the method
                                // still returns true, so callers cannot tell this case apart from
                                // a real mapping by the return value alone.
                                loadCaseEnum = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.SWBM;
                            }


                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "loadCaseEnum" }, new object[] { loadCaseEnum });
                    return br;
                }

        /// <summary>
        /// Computes the stress from relative deflection at a point forward of the transverse
        /// bulkhead by the FE method, adding a forward-span and an aft-span contribution. Returns
        /// false, with sigma_dD_ikj left at 0, when either span length or the forward section
        /// modulus is zero.
        /// </summary>
        public bool StressDueToRelDef_FEMethod_FwdOfTBHD(double I_Aft_n50, double I_Fwd_n50, double Z_Fwd_n50, double x_eFwd, double l_aft, double l_fwd, double E, double Kb, double Delta_Fwd, double Delta_Aft, out double sigma_dD_ikj)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "I_Aft_n50", "I_Fwd_n50", "Z_Fwd_n50", "x_eFwd", "l_aft", "l_fwd", "E", "Kb", "Delta_Fwd", "Delta_Aft" }, new object[] { I_Aft_n50, I_Fwd_n50, Z_Fwd_n50, x_eFwd, l_aft, l_fwd, E, Kb, Delta_Fwd, Delta_Aft });
                    sigma_dD_ikj = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
            double sigma_dD_ikj_Fwd = 0.00;
            double sigma_dD_ikj_Aft = 0.00;
            CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodFwdOfTBHD4_2_6_Executed = true;

                    try{
                        sigma_dD_ikj_Fwd = 0;
                        sigma_dD_ikj_Aft = 0;
                    }
                    catch (Exception e)
                    {
                     _PreActionExceptionLog(e);
                    }
                    // Guards against division by zero: l_aft and l_fwd appear as divisors, and
                    // Z_Fwd_n50 is in every denominator. The combined term l_aft*I_Fwd_n50 +
                    // l_fwd*I_Aft_n50 is not checked, so zero inertias on both sides can still
                    // yield NaN or infinity.
                    br = l_aft != 0 && l_fwd != 0 && Z_Fwd_n50 != 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            // Forward-span term: the first part scales with the product of both
                            // end inertias over the summed span-weighted inertias and is reduced
                            // by (1 - 1.15*|x_eFwd|/l_fwd); the second part subtracts a correction
                            // that grows with |x_eFwd| over l_fwd cubed. The 1.00E-5 factor
                            // converts the result into the stress unit used downstream, so units
                            // of E, I, Z and the deflections must match the ones the caller
                            // already uses.
                            sigma_dD_ikj_Fwd = (((((((3.90 * Delta_Fwd) * E) * I_Aft_n50) * I_Fwd_n50) / ((Z_Fwd_n50 * l_fwd) * ((l_aft * I_Fwd_n50) + (l_fwd * I_Aft_n50)))) * (1 - ((1.15 * Math.Abs(x_eFwd)) / l_fwd))) - (((0.90 * Delta_Fwd) * E) * I_Fwd_n50 * Math.Abs(x_eFwd) / (Z_Fwd_n50 * Math.Pow(l_fwd, 3)))) * 1.00E-5;
                            // Aft-span term uses Delta_Aft and l_aft as its own span, but still
                            // applies the forward reduction factor (1 - 1.15*|x_eFwd|/l_fwd); both
                            // terms share that factor, so changing one without the other shifts
                            // the sum.
                            sigma_dD_ikj_Aft = ((3.90 * Delta_Aft) * E) * I_Aft_n50 * I_Fwd_n50 / (Z_Fwd_n50 * l_aft * (l_aft * I_Fwd_n50 + l_fwd * I_Aft_n50)) * (1 - (1.15*Math.Abs(x_eFwd)) / l_fwd) * 1.00E-5;
                            // Kb scales the sum of both span contributions, so a Kb of zero gives
                            // zero stress even when both deflections are non-zero.
                            sigma_dD_ikj = Kb * (sigma_dD_ikj_Fwd + sigma_dD_ikj_Aft);
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "sigma_dD_ikj" }, new object[] { sigma_dD_ikj });
                    return br;
                }

#if CSRH_SCF_JUL2018 // FatigueStressConcentrationFactors_Jul2018 (the CSR-H stress concentration factor table, flag TableFatigue_Table2_Jul2018) is in no part
        /// <summary>
        /// Gets the stress concentration factors for both points (Pa and Pb) from the connection
        /// type and the height of the supporting stiffener. All four factors stay 0 when the lookup
        /// fails.
        /// </summary>
        public bool Rule4StressConcentrationFactors_OK(int connTypeID, double suppStiffHeight, out double Ka_Pa, out double Kb_Pa, out double Ka_Pb, out double Kb_Pb)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "connTypeID", "suppStiffHeight" }, new object[] { connTypeID, suppStiffHeight });
                    Ka_Pa = 0;
                    Kb_Pa = 0;
                    Ka_Pb = 0;
                    Kb_Pb = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    CSRHFatigue_Evaluation_Ch9Sec3_Rule4StressConcentrationFactors_OKGeometricalStressConcentrationFactors_Executed = true;
                    try
                    {
                        Ka_Pa = 0;
                        Kb_Pa = 0;
                        Ka_Pb = 0;
                        Kb_Pb = 0;
                    }
                    catch (Exception e)
                    {
                        _PreActionExceptionLog(e);
                    }
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd

                    br = FatigueStressConcentrationFactors_Jul2018(connTypeID, suppStiffHeight, out Ka_Pa, out Kb_Pa, out Ka_Pb, out Kb_Pb);

                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "Ka_Pa", "Kb_Pa", "Ka_Pb", "Kb_Pb" }, new object[] { Ka_Pa, Kb_Pa, Ka_Pb, Kb_Pb });
                    return br;
                }
#endif

        /// <summary>
        /// Gets the attachment thicknesses aft and forward of an end connection. The return value
        /// is always true, even when the lookup throws and is logged, and in that case both
        /// thicknesses may stay 0.
        /// </summary>
        public bool ThicknessOfAttachment(GALDALOR.Nauticus.Hull.CrossSection.MEndConnection endConn, int typeID, bool bMirrored, out double thicknessAft, out double thicknessFwd)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "endConn", "typeID", "bMirrored" }, new object[] { endConn, typeID, bMirrored });
                    thicknessAft = 0;
                    thicknessFwd = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    double s_gain = 0.00;
                    double CASpan = 0.00;
                    double CFSpan = 0.00;
                    bool conn = false;
                    double spanEqAtSect = 0.00;
                    CSRHFatigue_Evaluation_Ch9Sec3_ThicknessOfAttachment_Executed = true;

                    try{
                        thicknessAft = 0;
                        thicknessFwd = 0;
                        conn = false;
                    }
                    catch (Exception e)
                    {
                     _PreActionExceptionLog(e);
                    }
                    br = true;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            // Mirrored connections use their own lookup. The span factors, span
                            // gain and the conn and spanEqAtSect inputs (always false and 0 here)
                            // are passed along, but only the two thicknesses are returned.
                            if (bMirrored)
                            {
                                GetBendSpanFactorsMirrored(typeID, bMirrored, conn, endConn, spanEqAtSect, out CASpan, out CFSpan, out s_gain, out thicknessAft, out thicknessFwd);
                            }
                            else
                            {
                                GetBendSpanFactors(typeID, bMirrored, conn, endConn, spanEqAtSect, out CASpan, out CFSpan, out s_gain, out thicknessAft, out thicknessFwd);
                            }
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "thicknessAft", "thicknessFwd" }, new object[] { thicknessAft, thicknessFwd });
                    return br;
                }

        /// <summary>
        /// Tries four alternative rules for Ti in turn and returns true if at least one of them
        /// applies.
        /// </summary>
        public bool Ti_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Ti)
                {
                    bool br, br_Rt;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    br = Ti_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Ti);
                    // A later variant runs only when no earlier one has succeeded, unless
                    // exhaustive evaluation is on; then every variant runs, but Ti still comes
                    // from the first variant that succeeded.
                    br_Rt = !br | exhstvEval_Sec9Cl3;
                    if (br_Rt)
                        if (Ti_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Ti2) && !br) { Ti = Ti2; br = true; }
                    br_Rt = !br | exhstvEval_Sec9Cl3;
                    if (br_Rt)
                        if (Ti_OK_Sub3(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Ti3) && !br) { Ti = Ti3; br = true; }
                    br_Rt = !br | exhstvEval_Sec9Cl3;
                    if (br_Rt)
                        if (Ti_OK_Sub4(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out var Ti4) && !br) { Ti = Ti4; br = true; }
                    return br;
                }

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.20.cs
        /// <summary>
        /// Returns the rule length from the ship's main dimensions and returns true only if it is
        /// positive.
        /// </summary>
        private bool L_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double L)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
                    L = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_L_OKRuleLength_Executed = true;

                    // A non-positive length fails the check, so the wave-coefficient bands never
                    // run with an unset length.
                    br = shipHM.MainDimensions.L > 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            L = shipHM.MainDimensions.L;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "L" }, new object[] { L });
                    return br;
                }

        /// <summary>
        /// Returns the gravitational acceleration held in HSRCommon and fails if it is not
        /// positive.
        /// </summary>
        private bool g_OK(RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double g)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "HSRCommon" }, new object[] { HSRCommon });
                    g = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = true;

                    br = HSRCommon.g > 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            g = HSRCommon.g;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "g" }, new object[] { g });
                    return br;
                }

        /// <summary>
        /// Returns the ship's draught T from its main dimensions and fails if it is not positive.
        /// </summary>
        private bool T_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double T)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
                    T = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = true;

                    br = shipHM.MainDimensions.T > 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            T = shipHM.MainDimensions.T;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "T" }, new object[] { T });
                    return br;
                }

        /// <summary>
        /// Returns the midship draught of the load scenario.
        /// </summary>
        private bool Tlc_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double Tlc)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "rlsdef" }, new object[] { rlsdef });
                    Tlc = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = true;

                    // Unlike the other symbols, a midship draught of exactly 0 is accepted; only
                    // negative values fail the check.
                    br = rlsdef.TlcMid >= 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            Tlc = rlsdef.TlcMid;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "Tlc" }, new object[] { Tlc });
                    return br;
                }

        /// <summary>
        /// Returns pi as held in HSRCommon and fails if it is not positive.
        /// </summary>
        private bool pi_OK(RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double pi)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "HSRCommon" }, new object[] { HSRCommon });
                    pi = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = true;

                    br = HSRCommon.pi > 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            pi = HSRCommon.pi;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "pi" }, new object[] { pi });
                    return br;
                }

        /// <summary>
        /// Returns the moulded breadth B and fails if it is not positive.
        /// </summary>
        private bool B_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double B)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
                    B = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = true;

                    br = shipHM.MainDimensions.B > 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            B = shipHM.MainDimensions.B;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "B" }, new object[] { B });
                    return br;
                }

        /// <summary>
        /// Returns the depth D and fails if it is not positive.
        /// </summary>
        private bool D_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double D)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
                    D = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = true;

                    br = shipHM.MainDimensions.D > 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            D = shipHM.MainDimensions.D;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "D" }, new object[] { D });
                    return br;
                }

        /// <summary>
        /// Returns the block coefficient Cb and fails if it is not positive.
        /// </summary>
        public bool Cb_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cb)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM" }, new object[] { shipHM });
                    Cb = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = true;

                    br = shipHM.MainDimensions.Cb > 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            Cb = shipHM.MainDimensions.Cb;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "Cb" }, new object[] { Cb });
                    return br;
                }
#endif

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.21.cs
        /// <summary>
        /// Returns the seawater density held in HSRCommon and fails if it is not positive.
        /// </summary>
        public bool rho_seawater_OK(RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double rho)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "HSRCommon" }, new object[] { HSRCommon });
                    rho = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = true;

                    br = HSRCommon.rho_seawater > 0;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            rho = HSRCommon.rho_seawater;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new[] { "rho" }, new object[] { rho });
                    return br;
                }

        /// <summary>
        /// Writes the result into HSRCommon.C instead of returning it, so the caller reads C from
        /// the shared structure after Cw_ToStruct_OK.
        /// </summary>
        private bool Cw_90To300_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });
                    double L = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_Cw_90To300_OKWaveCoefficient_Executed = true;

                    // L_OK must succeed first so that L holds the positive rule length before the
                    // range test; with a non-positive length the band is skipped and C is not
                    // written.
                    br = L_OK(shipHM, out L) && L >= 90 && L <= 300;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            // Wave coefficient for 90 <= L <= 300. Example: L = 200 gives
                            // (100/100)^1.5 = 1, so C = 9.75; at L = 300 the power term is 0 and C
                            // = 10.75, which meets the constant used for the next band without a
                            // jump.
                            HSRCommon.C = 10.75 - Math.Pow((300 - L) / 100, 1.5);
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new string[] { }, new object[] { });
                    return br;
                }

        /// <summary>
        /// Sets the wave coefficient C on HSRCommon from the rule length. Returns false, leaving C
        /// unchanged, when L falls outside every band, for example below 90.
        /// </summary>
        public bool Cw_ToStruct_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_Cw_ToStruct_OKWaveCoefficient_Executed = true;

                    // Short-circuit order matters: the first length band that matches writes
                    // HSRCommon.C and the later ones are never called. The bands do not overlap
                    // (90-300 inclusive, then above 300 to 350), so only one can match for any L.
                    br = Cw_90To300_OK(shipHM, HSRCommon) || Cw_300To350_OK(shipHM, HSRCommon) || Cw_350To500_OK(shipHM, HSRCommon);
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new string[] { }, new object[] { });
                    return br;
                }

        /// <summary>
        /// Constant wave coefficient band for lengths above 300 up to 350, also written into
        /// HSRCommon.C.
        /// </summary>
        private bool Cw_300To350_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon)
                {
                    bool br = false;
                    bool exhstvEval_Sec9Cl3 = ((object)rts != null) ? rts.ExhaustiveEvaluation : false;
                    bool doingDiagn = ((object)rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
                    if (doingDiagn)
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });
                    double L = 0;
                    // _PreActionExceptionLogStart ~ _PreActionExceptionLogEnd
                    HSR_Ch1_Symbols_Cw_300To350_OKWaveCoefficient_Executed = true;

                    // The lower bound is strict because L = 300 already belongs to the 90-300
                    // band, which is tested first.
                    br = L_OK(shipHM, out L) && L > 300 && L <= 350;
                    if (br)
                    {
                        if (doingDiagn)
                            _TrueLog();
                        // _TrueActionStart ~ _TrueActionEnd
                        try
                        {
                            HSRCommon.C = 10.75;
                        }
                        catch (Exception e)
                        {
                            _TrueActionExceptionLog(e);
                        }
                        // _TrueActionExceptionLogStart ~ _TrueActionExceptionLogEnd
                    }
                    else if (!br)
                    {
                        if (doingDiagn)
                            _FalseLog();
                        // _FalseActionStart ~ _FalseActionEnd
                        // _FalseActionExceptionLogStart ~ _FalseActionExceptionLogEnd
                        br = false;
                    }
                    // _PostActionExceptionLogStart ~ _PostActionExceptionLogEnd
                    if (doingDiagn)
                        rts.ExitPredicate(new string[] { }, new object[] { });
                    return br;
                }
#endif
    }
}

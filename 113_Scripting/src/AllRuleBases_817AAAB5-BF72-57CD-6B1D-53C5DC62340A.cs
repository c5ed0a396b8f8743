using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.BRIX.Rules.Runtime;
using MELVENIX = RuleInterfaces;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
    //Rule base
#region RULE BASES
public partial class AllRuleBases
{
    #region HW_OK
	/// <summary>
	///  Sea water head corresponding to the wave pressure at the waterline
	/// </summary>
	/// <param name="shipHM">Temporarily added compared to existing macro-based code.</param>
    private bool hW_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double hW, out double pWWL)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.HW_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
        }

        /// <summary>
        ///  Detailed:3 - Wave pressure and sea water head above waterline [m]
        /// </summary>
        hW = 0d;

        /// <summary>
        ///  Detailed:9 - Wave pressure [kN/m2]
        /// </summary>
        pWWL = 0d;

        double rho = 0d;
        double g = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = true;
        // The && chain short-circuits, so rho and g are only read once pWWL_OK has succeeded. If
        // an earlier predicate returns false, the later out values keep their zero defaults.
        isTrue = pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL) && rho_seawater_OK(HSRCommon, out rho) && g_OK(HSRCommon, out g); 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            try {
                // Sea water head is the waterline wave pressure divided by the seawater density
                // and gravity. For example, pWWL = 20 kN/m2 with rho = 1.025 and g = 9.81 gives hW
                // of about 1.99 m. If the whole condition fails, hW stays 0 and pWWL keeps
                // whatever value pWWL_OK left in it.
                hW = pWWL / rho / g;
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "hW", "pWWL" }, new object[] { hW, pWWL });
        }
        return isTrue;
    }
    #endregion

    #region ZWaterLine_OK
    private bool zWaterLine_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double z)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.ZWaterLine_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
        }

        /// <summary>
        ///  Detailed:4 - z at waterline [m]
        /// </summary>
        z = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = true;
        // The rule holds only for a positive load-scenario draught. A zero or negative Tlc makes
        // the method return false, with z left at 0.
        isTrue = rlsdef.Tlc > 0; 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            /// <summary>
            ///  Detailed:5 - Strictly speaking, z is the distance from baseline to the centre of the stiffener in question. For plating and ordinary stiffeners, this can be approximated as the distance from the baseline to the centre of the plate panel
            /// </summary>
            try {
                // z at the waterline is taken as the scenario draught Tlc itself. Callers
                // therefore receive a value that is always greater than zero whenever this method
                // returns true.
                z = rlsdef.Tlc;
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "z" }, new object[] { z });
        }
        return isTrue;
    }
    #endregion

    #region CoefficientaInTableForExternalPressureOnExposedDecks_OK
    private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double a) { 
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // This dispatcher tries each Sub variant in order. A later variant runs only when the
        // earlier ones have all failed, or when exhaustive evaluation is enabled. In exhaustive
        // mode every variant runs, but a still comes from the first one that matched.
        isTrue = CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub1(shipHM, out a);
        if (!isTrue || rtsExhaustiveEvaluation) {
            // The previous result is checked on the right of &&, so the current Sub always executes
            // and an earlier success is never lost.
            if (CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub2(shipHM, out var a2) && !isTrue) { a = a2; isTrue = true; }
        }

        return isTrue;
    }
    #endregion

    #region Coefficient_n_OfCh4Sc5_OK
    private bool Coefficient_n_OfCh4Sc5_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double n) { 
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // The five variants are tried in this fixed order, and the first one that succeeds
        // supplies n. Reordering them changes which rule wins wherever more than one could apply.
        // In exhaustive mode all five run, and n still comes from the first success.
        isTrue = Coefficient_n_OfCh4Sc5_OK_Sub1(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n);
        if (!isTrue || rtsExhaustiveEvaluation) {
            if (Coefficient_n_OfCh4Sc5_OK_Sub2(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out var n2) && !isTrue) { n = n2; isTrue = true; }
        }

        if (!isTrue || rtsExhaustiveEvaluation) {
            if (Coefficient_n_OfCh4Sc5_OK_Sub3(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out var n3) && !isTrue) { n = n3; isTrue = true; }
        }

        if (!isTrue || rtsExhaustiveEvaluation) {
            if (Coefficient_n_OfCh4Sc5_OK_Sub4(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out var n4) && !isTrue) { n = n4; isTrue = true; }
        }

        if (!isTrue || rtsExhaustiveEvaluation) {
            if (Coefficient_n_OfCh4Sc5_OK_Sub5(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out var n5) && !isTrue) { n = n5; isTrue = true; }
        }

        return isTrue;
    }
    #endregion

    #region pDExternalPressureOnExposedDeck_OK
    public bool pDExternalPressureOnExposedDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, bool isFEA, bool superPartOfShell, out double pD) { 
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // The three variants are evaluated in order, with first success winning. In exhaustive
        // mode all of them run, and pD is still the value from the first success.
        isTrue = pDExternalPressureOnExposedDeck_OK_Sub1(shipHM, HSRCommon, x_dist, yl, level1Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell, out pD);
        if (!isTrue || rtsExhaustiveEvaluation) {
            if (pDExternalPressureOnExposedDeck_OK_Sub2(shipHM, HSRCommon, x_dist, yl, level1Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell, out var pD2) && !isTrue) { pD = pD2; isTrue = true; }
        }

        if (!isTrue || rtsExhaustiveEvaluation) {
            if (pDExternalPressureOnExposedDeck_OK_Sub3(shipHM, HSRCommon, x_dist, yl, level1Pos, rlsdef, HSRDesignLoads, assessment, isFEA, superPartOfShell, out var pD3) && !isTrue) { pD = pD3; isTrue = true; }
        }

        return isTrue;
    }
    #endregion

    #region pExposedDeckDistributedLoad_OK
	/// <summary>
	///  N.B. Normally the cog is at (x,y,z) = (0,0,0) = midship on baseline. If this is not the case, then cog should be found by the shipHM.
	/// </summary>
	/// <param name="shipHM">Temporarily added compared to existing macro-based code.</param>
    public bool pExposedDeckDistributedLoad_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double xG, out double yG, out double a_z, out double p_dl_s, out double p_dl_d)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.pExposedDeckDistributedLoad_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
        }

        /// <summary>
        ///  Detailed:2 - x-coordinate in metres
        ///  Note:When N.B. Normally the cog is at (x,y,z) = (0,0,0) = midship on baseline. If this is not the case, then cog should be found by the shipHM
        /// </summary>
        xG = 0d;

        /// <summary>
        ///  Detailed:16 - y-coordinate in metres
        /// </summary>
        yG = 0d;

        /// <summary>
        ///  Detailed:26 - Acceleration at a distributed load as defined by the Designer [m/s2]
        /// </summary>
        a_z = 0d;

        /// <summary>
        ///  Detailed:25 - Static pressure [kN/m2]
        /// </summary>
        p_dl_s = 0d;

        /// <summary>
        ///  Detailed:29 - Dynamic pressure for distributed load [kN/m2]
        /// </summary>
        p_dl_d = 0d;

        double g = 0d;
        double Fbeta = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = true;
        // The chain order matters. xG and yG have to be computed before aZ_OK, because they are
        // passed into it. The method applies only when IsDistributedLoad_OK holds, and a negative
        // static pressure stops the chain before any coordinates are read.
        isTrue = IsDistributedLoad_OK(HSRDesignLoads) && pStaticPressure_OK(HSRDesignLoads, out p_dl_s) && xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG) && yG_DistributedLoad_OK(HSRDesignLoads, out yG) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out a_z) && g_OK(HSRCommon, out g) && fBeta_OK(shipHM, rlsdef, assessment, out Fbeta); 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            /// <summary>
            ///  Detailed:30 - p_dl_d=F_beta*a_z/g*p_dl_s
            /// </summary>
            try {
                // Dynamic pressure scales the static pressure by the vertical acceleration
                // relative to gravity, and also by Fbeta. For example, Fbeta = 1, a_z = 2.45 m/s2,
                // g = 9.81 and p_dl_s = 10 kN/m2 give p_dl_d of about 2.5 kN/m2. If g were 0 the
                // result would be infinity or NaN rather than an exception, because this is double
                // arithmetic.
                p_dl_d = Fbeta * a_z / g * p_dl_s;
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "xG", "yG", "a_z", "p_dl_s", "p_dl_d" }, new object[] { xG, yG, a_z, p_dl_s, p_dl_d });
        }
        return isTrue;
    }
    #endregion

    #region 
    #region pStaticPressure_OK
    private bool pStaticPressure_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pS)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.pStaticPressure_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
        }

        /// <summary>
        ///  Detailed:1 - Static pressure [kN/m2]
        /// </summary>
        pS = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = true;
        // Only a non-negative designer value passes this gate. A negative value returns false
        // with pS = 0, while zero is raised to the floor of 10 below.
        isTrue = HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck >= 0; 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            /// <summary>
            ///  Detailed:27 - Static pressure[kN/m2]
            ///  Note:Strangely pS can be as low as zero and we choose it to be at least 10 in this rule. Reason: if F is a distributed load then p_dl_s is defined as designer defined value or suggested by the rule or 10 as the absolute min
            /// </summary>
            try {
                // The result is never below 10 kN/m2. For example, a designer value of 6 gives pS
                // = 10, while 14 gives 14.
                pS = Math.Max(HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck,10);
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "pS" }, new object[] { pS });
        }
        return isTrue;
    }
    #endregion
    #endregion

    #region F_ExposedDeckUnitLoad_OK
	/// <summary>
	///  N.B. Normally the cog is at (x,y,z) = (0,0,0) = midship on baseline. If this is not the case, then cog should be found by the shipHM.
	///  The load cog should end up at xG and yG which we calculate in xG_DistributedLoad_OK relative to x_cog and y_cog.
	/// </summary>
	/// <param name="shipHM">Temporarily added compared to existing macro-based code.</param>
    public bool F_ExposedDeckUnitLoad_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOADS lo, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double F)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.F_ExposedDeckUnitLoad_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "lo", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, lo, rlsdef, HSRDesignLoads, assessment });
        }

        /// <summary>
        ///  Detailed:50 - Resulting unit load [kN]
        /// </summary>
        F = 0d;

        double Fs = 0d;
        double Fd = 0d;
        double mU = 0d;
        double g = 0d;
        double xG = 0d;
        double yG = 0d;
        double aZ = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = true;
        // mU_OK always returns true, so the unit-load chain can only fail on IsUnitLoad_OK, g, the
        // load coordinates or aZ. xG and yG come from the same routines used for the distributed
        // load, and they must precede aZ_OK.
        isTrue = IsUnitLoad_OK(HSRDesignLoads) && mU_OK(HSRDesignLoads, out mU) && g_OK(HSRCommon, out g) && xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG) && yG_DistributedLoad_OK(HSRDesignLoads, out yG) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ); 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            /// <summary>
            ///  Detailed:51 - Static load component [kN]
            ///  Detailed:53 - Dynamic load component [kN]
            ///  Detailed:54 - Total force [kN]
            /// </summary>
            try {
                // The total force is the static weight plus the dynamic inertia. For example, mU =
                // 5 t with g = 9.81 and aZ = 2 m/s2 gives Fs = 49.05 kN, Fd = 10 kN and F = 59.05
                // kN. Mass in tonnes times m/s2 yields kN directly.
                Fs = mU * g;
                Fd = mU * aZ;
                F = Fs + Fd;
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "F" }, new object[] { F });
        }
        return isTrue;
    }
    #endregion

    #region mU_OK
    private bool mU_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double mU)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.mU_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
        }

        /// <summary>
        ///  Detailed:48 - Mass of unit load [T]
        /// </summary>
        mU = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = true;
        // No condition is checked, so any designer mass is accepted, including zero or a negative
        // value. A zero mass produces F = 0 downstream without any failure.
        isTrue = true; 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            /// <summary>
            ///  Detailed:49 - MU>0
            /// </summary>
            try {
                mU = HSRDesignLoads.mU;
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion

        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "mU" }, new object[] { mU });
        }
        return isTrue;
    }
    #endregion

    #region CoefficientForPressureOnExposedDecks_OK
	/// <summary>
	/// Coefficient for pressure on exposed decks (legacy name: Cl)
	/// In calling you need given variables: 
	///  level1Pos,
	///  HSRDesignLoads.TierNo
	/// </summary>
    private bool CoefficientForPressureOnExposedDecks_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double chi)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.CoefficientForPressureOnExposedDecks_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });
        }

        /// <summary>
        ///  Detailed:Tab4.16 - Coefficient for pressure on exposed decks (chi)
        ///  Note:he coefficient χ may be subject to special consideration in cases where the deck is to be used for cargo
        ///  Tugs: cargo decks with length of less than 25 m normally to be not less than 0,75 
        ///  Ro-ro: in no case is the coefficient χ to be taken less than 0,25. If the deptcompost is to be taken less than 0,25 for substantially altered roro passenger ships dimensions in the design should be based taken on not less than 0,15 int he construction condition and 0,25 in the altered condition. 
        ///  
        ///  Rules for substantial altered vessels (subsect. 1.3)
        ///  
        ///  for  L>350m
        ///  col: 335-350
        ///  
        ///  Conventional car ferries and train ferries related to int passenger ferries
        ///  
        ///  Ro ro cargo vessels
        ///  
        ///  Ro ro passenger vessels
        ///  
        ///  Row for non-tweendecks
        ///  col: open trunk
        ///  
        ///  Row for other compartments than weather decks
        ///  col: all other compartments
        ///  &gt;all other compartments in Ch1 ch2 ch3 table culumns: 4-6
        /// </summary>
        chi = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = true;
        // This predicate always returns true. An unmatched case is signalled through chi instead
        // of through the return value.
        isTrue = true; 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            try {
                // The tier number takes precedence over the deck position. Any TierNo of 1 or
                // above decides chi before level1Pos is consulted, and every tier from 7 upward
                // shares the value 0.10. The deck-position branches are reached only for TierNo of
                // 0 or below.
                if (HSRDesignLoads.TierNo >= 7)
                    chi = 0.10;
                else if (HSRDesignLoads.TierNo == 6)
                    chi = 0.15;
                else if (HSRDesignLoads.TierNo == 5)
                    chi = 0.20;
                else if (HSRDesignLoads.TierNo == 4)
                    chi = 0.25;
                else if (HSRDesignLoads.TierNo == 3)
                    chi = 0.32;
                else if (HSRDesignLoads.TierNo == 2)
                    chi = 0.42;
                else if (HSRDesignLoads.TierNo == 1)
                    chi = 0.56;
                else if (IsSuperDeck_OK(level1Pos) || IsForecastleDeck_OK(level1Pos))
                    chi = 0.75;
                else if (IsFreeboardDeck_OK(level1Pos))
                    chi = 1; // Actually it goes on: a = a_min, result in legacy ruleserver for value chi is: chi=1.0
                else
                    chi = 9999; // no applicable region found
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion

        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "chi" }, new object[] { chi });
        }
        return isTrue;
    }
    #endregion

    #region 
    #region pAmin_OK
    private bool pAmin_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pAmin) { 
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Five variants are tried for the minimum pressure, in order, with first success winning.
        // Under exhaustive evaluation the first success still sets pAmin.
        isTrue = pAmin_OK_Sub1(shipHM, level1Pos, HSRDesignLoads, out pAmin);
        if (!isTrue || rtsExhaustiveEvaluation) {
            if (pAmin_OK_Sub2(shipHM, level1Pos, HSRDesignLoads, out var pAmin2) && !isTrue) { pAmin = pAmin2; isTrue = true; }
        }

        if (!isTrue || rtsExhaustiveEvaluation) {
            if (pAmin_OK_Sub3(shipHM, level1Pos, HSRDesignLoads, out var pAmin3) && !isTrue) { pAmin = pAmin3; isTrue = true; }
        }

        if (!isTrue || rtsExhaustiveEvaluation) {
            if (pAmin_OK_Sub4(shipHM, level1Pos, HSRDesignLoads, out var pAmin4) && !isTrue) { pAmin = pAmin4; isTrue = true; }
        }

        if (!isTrue || rtsExhaustiveEvaluation) {
            if (pAmin_OK_Sub5(shipHM, level1Pos, HSRDesignLoads, out var pAmin5) && !isTrue) { pAmin = pAmin5; isTrue = true; }
        }

        return isTrue;
    }
    #endregion
    #endregion

    #region 
    #region PLateralExposedWheelHouseTop_OK
    public bool pLateralExposedWheelHouseTop_OK(RuleInterfaces.CSRH.RLOADS lo, out double p)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.pLateralExposedWheelHouseTop_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });
        }

        /// <summary>
        ///  Detailed:Ch4Sc5P17 - Lateral pressure on an exposed wheelhouse top [kN/m2]
        /// </summary>
        p = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_PLateralExposedWheelHouseTop_OK_Executed = true;
        // This applies only when the load item is an exposed wheelhouse top. Otherwise p stays 0
        // and the method returns false.
        isTrue = IsExposedWheelHouseTop_OK(lo); 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            try {
                // The pressure is a fixed value that does not depend on ship size or on the
                // position of the panel.
                p = 12.5;
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion

        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "p" }, new object[] { p });
        }
        return isTrue;
    }
    #endregion
    #endregion

    #region 
    #region pSI_LateralPressureForSideOfSupestructure_OK
	/// <summary>
	///  In calling need given variables: 
	///  HSRCommon.Cw, zl, rlsdef.Tlc
	/// </summary>
	/// <param name="shipHM">Temporarily added compared to existing macro-based code.</param>
    public bool pSI_LateralPressureForSideOfSupestructure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.RULEST stiffener, RuleInterfaces.CSRH.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, out double pSI)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.pSI_LateralPressureForSideOfSupestructure_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "zl", "level1Pos", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf" }, new object[] { shipHM, HSRCommon, x_dist, zl, level1Pos, rlsdef, HSRDesignLoads, stiffener, bucklinginf });
        }

        /// <summary>
        ///  Detailed:47 - Lateral pressure for sides of superstructres [1,3]
        /// </summary>
        pSI = 0d;

        double Cw = 0d;
        double CF = 0d;
        double Cb = 0d;
        double z = 0d;
        double Tlc = 0d;
        double x = 0d;
        double L = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = true;
        // Every coefficient has to resolve before the pressure is formed. CF depends on x, L and
        // Cb, so those three are obtained first in this chain. Moving DistributionFactorCF_OK
        // earlier would pass it zeros.
        isTrue = IsSideOfSuperstructure_OK(level1Pos) && Cw_OK(shipHM, HSRCommon, out Cw) && Cb_OK(shipHM, out Cb) && x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && DistributionFactorCF_OK(x, L, Cb, out CF) && z_OK(zl, out z) && Tlc_OK(rlsdef, out Tlc); 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            /// <summary>
            ///  Detailed:56 - Distribution factor for lateral pressure on sides of superstructure that is wider than half the ship breadth on Tlc
            /// </summary>
            try {
                // The denominator is 10 + z − Tlc. At z = Tlc the factor is 20/10 = 2, and it
                // falls as the panel rises above the waterline. If z − Tlc reached −10 the
                // division would give infinity instead of throwing. Example: Cw = 7, CF = 1, Cb =
                // 0.8, z − Tlc = 5 gives 2.1·7·1·1.5·20/15 ≈ 29.4 kN/m2.
                pSI = 2.1 * Cw * CF * (Cb + 0.7) * 20.0 / (10.0 + z - Tlc);
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion

        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "pSI" }, new object[] { pSI });
        }
        return isTrue;
    }
    #endregion
    #endregion

    #region 
    #region pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK
	/// <summary>
	///  In calling need given variables:
	///  Tlc, HSRDesignLoads.z_SD,
	///  level1Pos == MEnumLevel1.FRONT_BULKHEAD OR level1Pos == MEnumLevel1.SIDE_BULKHEAD OR level1Pos == MEnumLevel1.AFT_END_BULKHEAD,
	///  zl
	/// </summary>
	/// <param name="shipHM">Temporarily added compared to existing macro-based code.</param>
    public bool pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.RULEST stiffener, RuleInterfaces.CSRH.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, out double pA)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "zl", "level1Pos", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf" }, new object[] { shipHM, HSRCommon, x_dist, zl, level1Pos, rlsdef, HSRDesignLoads, stiffener, bucklinginf });
        }

        /// <summary>
        ///  Detailed:61 - pA [kN/m2]
        /// </summary>
        pA = 0d;

        double n = 0d;
        double Cb = 0d;
        double x = 0d;
        double L = 0d;
        double Coeffb = 0d;
        double Cw = 0d;
        double z_SD = 0d;
        double Tlc = 0d;
        double cOfCh4Sc5ExposedDeck = 0d;
        double pAmin = 0d;
        double pA_tmp = 0d;
        
        #region Base rule body
        HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = true;
        try {
            // The height is converted from millimetres to metres. A designer z_SD is used when it
            // is positive; otherwise the code falls back to zl. For example, z_SD = 15000 becomes
            // 15 m. Running this before the predicate chain means z_SD is ready for the formula
            // whichever way the chain ends.
            z_SD = (HSRDesignLoads.z_SD > 0) ? HSRDesignLoads.z_SD / 1000 : zl / 1000;
        }
        catch (System.Exception e) {
            _PreActionExceptionLog(e);
        }
        // The method applies only to front, side and aft end bulkheads. x, L and Cb have to come
        // before CoefficientbOfCh4Sc5_OK, because they feed into it. pAmin comes last, and a
        // failure in it also blocks pA.
        isTrue = (IsFrontBulkhead_OK(level1Pos) || IsSideBulkhead_OK(level1Pos) || IsAftEndBulkhead_OK(level1Pos)) && x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && Coefficient_n_OfCh4Sc5_OK(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n) && cOfCh4Sc5ExposedDeck_OK(HSRCommon, HSRDesignLoads, out cOfCh4Sc5ExposedDeck) && CbOfCh4Sc5ExposedDeck_OK(shipHM, HSRCommon, level1Pos, x_dist, out Cb) && CoefficientbOfCh4Sc5_OK(x, L, Cb, out Coeffb) && Cw_OK(shipHM, HSRCommon, out Cw) && Tlc_OK(rlsdef, out Tlc) && pAmin_OK(shipHM, level1Pos, HSRDesignLoads, out pAmin); 
        #endregion

        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
            #region Base rule true action
            /// <summary>
            ///  Detailed:57 - Pressure formula
            /// </summary>
            try {
                // The term (Coeffb·Cw − (z_SD − Tlc)) shrinks as the bulkhead rises above the
                // waterline, and it can go negative. Math.Max then raises the result to pAmin, so
                // pA is never below pAmin. For example, n = 1, c = 1, Coeffb·Cw = 8, and a height
                // of 10 m above Tlc give pA_tmp = −2, and the pA returned is pAmin.
                pA_tmp = n * cOfCh4Sc5ExposedDeck * (Coeffb * Cw - (z_SD - Tlc));
                pA = Math.Max(pA_tmp, pAmin);
            }
            catch (System.Exception e) {
                _TrueActionExceptionLog(e);
            }
            #endregion

        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[] { "pA" }, new object[] { pA });
        }
        return isTrue;
    }
    #endregion

    #region cOfCh4Sc5ExposedDeck_OK
    private bool cOfCh4Sc5ExposedDeck_OK(RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double c)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // The variants are tried in order, and the first one to succeed supplies c.
        isTrue = cOfCh4Sc5ExposedDeck_OK_Sub1(HSRCommon, HSRDesignLoads, out c);
        if (!isTrue || rtsExhaustiveEvaluation) {
            if (cOfCh4Sc5ExposedDeck_OK_Sub2(HSRCommon, HSRDesignLoads, out var c2) && !isTrue) { c = c2; isTrue = true; }
        }

        return isTrue;
    }
    #endregion

    #region CbOfCh4Sc5ExposedDeck_OK
    private bool CbOfCh4Sc5ExposedDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double x_dist, out double Cb) { 
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // The variants are tried in order, and the first one to succeed supplies Cb.
        isTrue = CbOfCh4Sc5ExposedDeck_OK_Sub1(shipHM, HSRCommon, level1Pos, x_dist, out Cb);
        if (!isTrue || rtsExhaustiveEvaluation) {
            if (CbOfCh4Sc5ExposedDeck_OK_Sub2(shipHM, HSRCommon, level1Pos, x_dist, out var Cb2) && !isTrue) { Cb = Cb2; isTrue = true; }
        }

        return isTrue;
    }
    #endregion
    #endregion

    #region 
    #region IsUnprotectedFrontBulkhead_OK
	/// <summary>
	///  Is unprotected front bulkhead OK
	/// </summary>
    private bool IsUnprotectedFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, bool IsFrontBhdProtectedBehindOtherDeckhouse)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.IsUnprotectedFrontBulkhead_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "IsFrontBhdProtectedBehindOtherDeckhouse" }, new object[] { level1Pos, IsFrontBhdProtectedBehindOtherDeckhouse });
        }
        HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = true;
        // A front bulkhead counts as unprotected only when the caller's flag says it is not
        // shielded by another deckhouse. Any other bulkhead position returns false whatever the
        // flag says.
        isTrue = IsFrontBulkhead_OK(level1Pos) && !IsFrontBhdProtectedBehindOtherDeckhouse;
        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[0], new object[0]);
        }
        return isTrue;
    }
    #endregion

    #region Is2ndTierOfDeckhouse_OK
	/// <summary>
	///  Is 2nd tier of deckhouse OK
	/// </summary>
    private bool Is2ndTierOfDeckhouse_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.Is2ndTierOfDeckhouse_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
        }
        HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = true;
        // This checks only for exact equality with tier 2, so higher tiers do not qualify.
        isTrue = HSRDesignLoads.TierNo == 2;
        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[0], new object[0]);
        }
        return isTrue;
    }
    #endregion

    #region IsFreeboardDeck_OK
	/// <summary>
	///  Is freeboard deck OK
	/// </summary>
    private bool IsFreeboardDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.IsFreeboardDeck_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
        }
        HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = true;
        // Bulwark, well and sea-wash decks are grouped with the freeboard deck. That puts all four
        // on the chi = 1 branch of the exposed-deck coefficient.
        isTrue = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.FREEBOARD_DECK || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BULWARK_DECK || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.WELL_DECK || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SEA_WASH_DECK;
        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[0], new object[0]);
        }
        return isTrue;
    }
    #endregion

    #region IsForecastleDeck_OK
	/// <summary>
	///  Is forecastle deck OK
	/// </summary>
    private bool IsForecastleDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
    {
        bool isTrue = false;
        bool rtsExhaustiveEvaluation = (null != rts) ? rts.ExhaustiveEvaluation : false;
        bool rtsServiceLevel = (null != rts) ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ServiceLevelDeveloper : false;
        // Rule code generated from rule definition 'Ch4 Sc5: ExternalPressure.IsForecastleDeck_OK(...)'
        // The generated rule code contains a number of detailed comments. These comments are prefixed with
        // 'Rule Source (a.b.c)'. The 'a.b.c' refers to the section of the same name in the Rule Development Guide (RDG).
        // For example, section 'Rule Source (1.2.3)' in the RDG explains rules with vector flow gates and vector flow calculations.
        if (rtsServiceLevel) {
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
        }
        HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = true;
        isTrue = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.FORECASTLE_DECK;
        if (isTrue) {
            if (rtsServiceLevel) {
                _TrueLog();
            }
        }
        else {
            if (rtsServiceLevel) {
                _FalseLog();
            }
            isTrue = false;
        }
        if (rtsServiceLevel) {
            rts.ExitPredicate(new string[0], new object[0]);
        }
        return isTrue;
    }
    #endregion
    #endregion
}
#endregion
}

using System;
using System.Reflection;
using Allegro.Core;
using Allegro.TaskExecution;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting;

public partial class AllRuleBases
{
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.47.cs
    //CZH_0
    public bool CZH_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZH_0)
    {
        //evaluation procedure variables
        bool result = false;

        // The exhaustive flag is read here but not used anywhere else in this method.
        bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        // Tracing runs only at the Audit service level. With no runtime service set, nothing is
        // logged.
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

        // Enter and exit calls must stay paired so the audit trace stays nested correctly.
        if (logging)
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
        // The output is set to 0.0 first, so a caller gets 0.0 whenever the predicate fails or no
        // load case matches.
        CZH_0 = 0.0;
            double TL_LC = 0.0;
            double BL = 0.0;
            double Cwp_LC = 0.0;
            double Cb_LC = 0.0;
            double Fr2 = 0.0;
            double TR_nonDim = 0.0;
            // This flag is set before the guard is evaluated, so it records that the rule was
            // tried, not that it succeeded.
            LoadCalculationFactors_HullGirderLoads_CZH_0_OKLCFFatigue_Executed = true;
            // The && chain short-circuits left to right. Once a factor fails, the factors after it
            // are never evaluated and stay 0.0. Cwp_LC and Fr2 are evaluated even though no CZH_0
            // formula uses them.
            result = ((assessment == AssessmentType.LCFFatigue)  &&  fTL_LC_OK(shipHM, rlsdef, out TL_LC) &&  fBL_OK(shipHM, out BL) &&  Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC) &&  Cb_LC_OK(shipHM, rlsdef, out Cb_LC) &&  Fr2_OK(shipHM, HSRCommon, out Fr2) &&  TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim));
        if (result)
        {

            if (logging)
                this._TrueLog();
            // If any formula throws, the exception is only logged. The method still returns true
            // with the value assigned so far.
            try
            {

        // The load case checks run in this order and the first match wins. If no case matches,
        // CZH_0 stays 0.0 and is then clamped.
        if (IsLoadCaseHSM_OK(rlsdef))
        {
            CZH_0 = -0.04 - (3.7*BL)  +(7.1*TL_LC) + (1.05*Cb_LC);
        }
        else if (IsLoadCaseFSM_OK(rlsdef))
        {
            // For FSM the factor is a constant and does not depend on the ship.
            CZH_0 = 0.03;
        }
        else if (IsLoadCaseBSR_OK(rlsdef))
        {
            CZH_0 = 0.26+(0.5*BL)-(0.05*TR_nonDim);
        }
        else if (IsLoadCaseBSP_OK(rlsdef))
        {
            CZH_0 = 1.12-(4.3*BL)+(0.6*Cb_LC);
        }
        else if (IsLoadCaseOST_OK(rlsdef))
        {
            CZH_0 = -0.03-(1.9*TL_LC)+(0.04*TR_nonDim);
        }

        // The result is clamped to [-1, 1]. For example, a raw value of 1.3 becomes 1.0 and -1.2
        // becomes -1.0.
        CZH_0 = Math.Min(CZH_0, 1.0);
        CZH_0 = Math.Max(CZH_0, -1.0);

            }
            catch (Exception e)
            {
                this._TrueActionExceptionLog(e);
            }
        }
        else if (!(result))
        {

            if (logging)
                this._FalseLog();
            // Not allowed to fail
            result = false;
        }
        // Exit the method
        if (logging)
            rts.ExitPredicate(new string[] { "CZH_0" }, new object[] { CZH_0 });
        return result;
    }
    //END OF CZH_0

    //CZR_0
    public bool CZR_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZR_0)
    {
        //evaluation procedure variables
        bool result = false;

            // This method follows the same guard, tracing and clamping pattern as CZH_0_OK, but
            // uses its own formula for each load case.
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

        if (logging)
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
        CZR_0 = 0.0;
            double TL_LC = 0.0;
            double BL = 0.0;
            double Cwp_LC = 0.0;
            double Cb_LC = 0.0;
            double Fr2 = 0.0;
            double TR_nonDim = 0.0;
            LoadCalculationFactors_HullGirderLoads_CZR_0_OKLCFFatigue_Executed = true;
            // TR_nonDim is required here because the BSR, BSP and OST formulas use it.
            result = ((assessment == AssessmentType.LCFFatigue)  &&  fTL_LC_OK(shipHM, rlsdef, out TL_LC) &&  fBL_OK(shipHM, out BL) &&  Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC) &&  Cb_LC_OK(shipHM, rlsdef, out Cb_LC) &&  Fr2_OK(shipHM, HSRCommon, out Fr2) &&  TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim));
        if (result)
        {

            if (logging)
                this._TrueLog();
            try
            {

        // For HSM and FSM the factor is zero. It is still clamped, which leaves it unchanged.
        if (IsLoadCaseHSM_OK(rlsdef))
        {
            CZR_0 = 0.0;
        }
        else if (IsLoadCaseFSM_OK(rlsdef))
        {
            CZR_0 = 0.0;
        }
        else if (IsLoadCaseBSR_OK(rlsdef))
        {
            CZR_0 = 1.21+(4.4*TL_LC)-(0.13*TR_nonDim);
        }
        else if (IsLoadCaseBSP_OK(rlsdef))
        {
            CZR_0 = 0.38+(7.0*TL_LC)-(0.18*TR_nonDim);
        }
        else if (IsLoadCaseOST_OK(rlsdef))
        {
            // OST is the only case here that depends on the waterplane coefficient Cwp_LC.
            CZR_0 = -1.75+(1.8*Cwp_LC)+(0.1*TR_nonDim);
        }

        // The clamp to [-1, 1] keeps the factor in the same range as CZH_0 and CZP_0.
        CZR_0 = Math.Min(CZR_0, 1.0);
        CZR_0 = Math.Max(CZR_0, -1.0);

            }
            catch (Exception e)
            {
                this._TrueActionExceptionLog(e);
            }
        }
        else if (!(result))
        {

            if (logging)
                this._FalseLog();
            // Not allowed to fail
            result = false;
        }
        // Exit the method
        if (logging)
            rts.ExitPredicate(new string[] { "CZR_0" }, new object[] { CZR_0 });
        return result;
    }
    //END OF CZR_0

    //CZP_0
    public bool CZP_0_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZP_0)
    {
        //evaluation procedure variables
        bool result = false;

            // This method has the same structure as CZH_0_OK and CZR_0_OK.
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

        if (logging)
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
        CZP_0 = 0.0;
            double TL_LC = 0.0;
            double BL = 0.0;
            double Cwp_LC = 0.0;
            double Cb_LC = 0.0;
            double Fr2 = 0.0;
            LoadCalculationFactors_HullGirderLoads_CZP_0_OKLCFFatigue_Executed = true;
            // TR_nonDim is not part of this guard because no CZP_0 formula uses it.
            result = ((assessment == AssessmentType.LCFFatigue)  &&  fTL_LC_OK(shipHM, rlsdef, out TL_LC) &&  fBL_OK(shipHM, out BL) &&  Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC) &&  Cb_LC_OK(shipHM, rlsdef, out Cb_LC) &&  Fr2_OK(shipHM, HSRCommon, out Fr2));
        if (result)
        {

            if (logging)
                this._TrueLog();
            try
            {

        if (IsLoadCaseHSM_OK(rlsdef))
        {
            CZP_0 = -2.13+(5.3*BL)+(0.6*Cwp_LC);
        }
        else if (IsLoadCaseFSM_OK(rlsdef))
        {
            CZP_0 = -0.02;
        }
        else if (IsLoadCaseBSR_OK(rlsdef))
        {
            CZP_0 = 0.0;
        }
        else if (IsLoadCaseBSP_OK(rlsdef))
        {
            CZP_0 = 0.35-(2.0*TL_LC)-(0.3*Cb_LC);
        }
        else if (IsLoadCaseOST_OK(rlsdef))
        {
            // OST is the only case where CZP_0 depends on the Froude-number term Fr2.
            CZP_0 = 0.4+(2.3*BL)-(3.9*Fr2);
        }

        // The result is clamped to [-1, 1], the same as the other hull girder factors.
        CZP_0 = Math.Min(CZP_0, 1.0);
        CZP_0 = Math.Max(CZP_0, -1.0);

            }
            catch (Exception e)
            {
                this._TrueActionExceptionLog(e);
            }
        }
        else if (!(result))
        {

            if (logging)
                this._FalseLog();
            // Not allowed to fail
            result = false;
        }
        // Exit the method
        if (logging)
            rts.ExitPredicate(new string[] { "CZP_0" }, new object[] { CZP_0 });
        return result;
    }
#endif
    //END OF CZP_0

//SNCurveData_Sub1
        private bool SNCurveData_Sub1(bool isCorrosiveEnvironment, string classType, out double m, out double K2)
        {
            //evaluation procedure variables
            bool result = false;

            // This method and SNCurveData_Sub2 are mutually exclusive on isCorrosiveEnvironment,
            // so exactly one of them can succeed for a given detail class.
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isCorrosiveEnvironment", "classType" }, new object[] { isCorrosiveEnvironment, classType });
            m = 0.0;
            K2 = 0.0;
            double K2_1 = 0.0;
            double m_1 = 0.0;
            double K2_2 = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec2_SNCurveDataAir_Executed = true;
            // SNCurveAir also returns a second K2 value, K2_2, which is discarded here. Only m and
            // the first K2 are passed out.
            result = ((!(isCorrosiveEnvironment))  &&  SNCurveAir(classType, out m_1, out K2_1, out K2_2));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

                    // The values are copied out only after the lookup succeeds. On failure, m and
                    // K2 stay 0.0.
                    m = m_1;
                    K2 = K2_1;

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { "m", "K2" }, new object[] { m, K2 });
            return result;
        }
        //END OF SNCurveData_Sub1

    //SNCurveData_Sub2
        private bool SNCurveData_Sub2(bool isCorrosiveEnvironment, string classType, out double m, out double K2)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isCorrosiveEnvironment", "classType" }, new object[] { isCorrosiveEnvironment, classType });
            m = 0.0;
            K2 = 0.0;
            double m_1 = 0.0;
            double K2_1 = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec2_SNCurveDataCorrosive_Executed = true;
            // This method is taken only in a corrosive environment. An unknown classType makes the
            // lookup fail, so the method returns false.
            result = ((isCorrosiveEnvironment)  &&  SNCurveCorrosive(classType, out m_1, out K2_1));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

                    m = m_1;
                    K2 = K2_1;

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { "m", "K2" }, new object[] { m, K2 });
            return result;
        }
        //END OF SNCurveData_Sub2

//ThicknessEffect_Sub1
        private bool ThicknessEffect_Sub1(MEnumStiffenerGroup stiffenerType, MEndConnection endConn, double t_net, out double f_thick)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffenerType", "endConn", "t_net" }, new object[] { stiffenerType, endConn, t_net });
            f_thick = 0.0;
            double f = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffectRules_Executed = true;
            // This method and ThicknessEffect_Sub2 split on OverwriteThicknessEffect. A user
            // override always bypasses the rule formula.
            result = ((!(endConn.OverwriteThicknessEffect))  &&  ThicknessExponents(stiffenerType, out f));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

        // Thickness up to 22 (the reference thickness) gives no correction.
        if (t_net <= 22)
        {
            f_thick = 1;
        }
        else
        {
            // For example, t_net = 25 with f = 0.2 gives (25/22)^0.2 ≈ 1.026. The factor increases
            // with net thickness above the reference.
            f_thick = Math.Pow(t_net/22, f);
        }

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { "f_thick" }, new object[] { f_thick });
            return result;
        }
        //END OF ThicknessEffect_Sub1

    //ThicknessEffect_Sub2
        private bool ThicknessEffect_Sub2(MEnumStiffenerGroup stiffenerType, MEndConnection endconn, double t_net, out double f_thick)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffenerType", "endconn", "t_net" }, new object[] { stiffenerType, endconn, t_net });
            f_thick = 0.0;
            CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffectOverwritten_Executed = true;
            // When the override flag is set, the value stored on the end connection is used as it
            // is, with no bounds applied.
            result = endconn.OverwriteThicknessEffect;
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

                    f_thick = endconn.ThicknessEffect;

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { "f_thick" }, new object[] { f_thick });
            return result;
        }
        //END OF ThicknessEffect_Sub2

//IsLowerPartOfHold_OK_Sub1
	private bool IsLowerPartOfHold_OK_Sub1(MCrossSection crossSection, CSRCompartmentTypeEnum compartmentType, double yl, double zl, RuleErrorList ErrorList, out bool isLowerPartOfHold)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "crossSection", "compartmentType", "yl", "zl", "ErrorList" }, new object[] { crossSection, compartmentType, yl, zl, ErrorList });
            isLowerPartOfHold = false;
            // This method and IsLowerPartOfHold_OK_Sub2 split on whether the compartment is a
            // cargo hold. Any other compartment is never treated as the lower part of a hold.
            CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKNotCargoHold_Executed = true;
            result = ((compartmentType != CSRCompartmentTypeEnum.Cargo));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

                    // Not a cargo hold
        isLowerPartOfHold = false;

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { "isLowerPartOfHold" }, new object[] { isLowerPartOfHold });
            return result;
        }
        //END OF IsLowerPartOfHold_OK_Sub1

	//IsLowerPartOfHold_OK_Sub2
	private bool IsLowerPartOfHold_OK_Sub2(MCrossSection crossSection, CSRCompartmentTypeEnum compartmentType, double yl, double zl, RuleErrorList ErrorList, out bool isLowerPartOfHold)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "crossSection", "compartmentType", "yl", "zl", "ErrorList" }, new object[] { crossSection, compartmentType, yl, zl, ErrorList });
            isLowerPartOfHold = false;
            double heightCorrosion = 0.0;
            string corrosionInfo = null;
            double _RuleParam = 0.0;
            bool isPortSide = false;
            CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKCargoHold_Executed = true;
            // The rule parameter is assigned before the guard, so it is set even when the
            // compartment is not cargo.
            try
            {

                _RuleParam = 300.0;

            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            result = ((compartmentType == CSRCompartmentTypeEnum.Cargo));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

        // A point with yl < 0 is treated as starboard. A point with yl exactly 0 is treated as
        // port.
        isPortSide = true;
        if (yl < 0)
            isPortSide = false;

        // Cross sections with an inner side take the corrosion height from the hopper tank.
        // Otherwise the height comes from the lower main frame bracket.
        if (crossSection.CrossSectionHasInnerSide())
        {
            crossSection.GetHeightOnHopperTank(_RuleParam, isPortSide, ref corrosionInfo, ref heightCorrosion);
        }
        else
        {
            crossSection.GetHeightOfLowerMainFrameBracketIncludingAddition(_RuleParam, isPortSide, ref corrosionInfo, ref heightCorrosion);
        }

        if (corrosionInfo != "")
            ErrorListHelper.AddWarning(ErrorList, "Time in corrosive environment: " + corrosionInfo, "");

        // The comparison is inclusive, so a point exactly at the corrosion height counts as the
        // lower part of the hold.
        if (zl <= heightCorrosion)
        {
            isLowerPartOfHold = true;
        }
        else
        {
            isLowerPartOfHold = false;
        }

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { "isLowerPartOfHold" }, new object[] { isLowerPartOfHold });
            return result;
        }
        //END OF IsLowerPartOfHold_OK_Sub2

//UnsymmetricalStiffenerWeb_Sub1
        private bool UnsymmetricalStiffenerWeb_Sub1(MStiffener stiffener, FatigueStiffener fatStiffener, double corrosionFraction, double t_plate_net, HotSpotGeneral hotSpotGeneral)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffener", "fatStiffener", "corrosionFraction", "t_plate_net", "hotSpotGeneral" }, new object[] { stiffener, fatStiffener, corrosionFraction, t_plate_net, hotSpotGeneral });
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_UnsymmetricalStiffenerWebSymmetrical_Executed = true;
            // Flat bars and T-bars are treated as symmetrical. UnsymmetricalStiffenerWeb_Sub2
            // excludes exactly these two groups, so only one of the two methods applies.
            result = ((stiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.FlatBar)  ||  (stiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.TBar));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

                    // No stress concentration for symmetrical profiles
        hotSpotGeneral.K_n2 = 1.0;

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { }, new object[] { });
            return result;
        }
        //END OF UnsymmetricalStiffenerWeb_Sub1
    //UnsymmetricalStiffenerWeb_Sub2
        private bool UnsymmetricalStiffenerWeb_Sub2(MStiffener stiffener, FatigueStiffener fatStiffener, double corrosionFraction, double tc_plate_n50, HotSpotGeneral hotSpotGeneral)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffener", "fatStiffener", "corrosionFraction", "tc_plate_n50", "hotSpotGeneral" }, new object[] { stiffener, fatStiffener, corrosionFraction, tc_plate_n50, hotSpotGeneral });
            double lambda = 0.0;
            double beta = 0.0;
            double Z_net = 0.0;
            double eta = 0.0;
            double psi_Z = 0.0;
            double b_f = 0.0;
            double b_g = 0.0;
            double tw_net = 0.0;
            double tf_net = 0.0;
            double h_net = 0.0;
            double t_plate_net = 0.0;
            double t_corr = 0.0;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_UnsymmetricalStiffenerWebUnsymmetrical_Executed = true;
            // These net dimensions are computed before the guard, so they are also computed for
            // flat bars and T-bars. If one throws, it is only logged and the value stays 0.0.
            try
            {

                tw_net = fatStiffener.tw_net50;
                // corrosionFraction is a percentage. For example, 50 with tC_flange = 2 gives
                // t_corr = 1.0.
                t_corr = fatStiffener.tC_flange * corrosionFraction / 100.0;
                // The height loses half of the flange corrosion and gains half of the plate
                // corrosion. For example, h = 300, t_corr = 1 and tc_plate_n50 = 1.5 give h_net =
                // 300 - 0.5 + 0.75 = 300.25.
                h_net = stiffener.Properties.h - (t_corr/2.0) + tc_plate_n50/2.0 ;
                t_plate_net = fatStiffener.BruttoPlateThickness - tc_plate_n50;

            }
            catch (Exception e)
            {
                this._PreActionExceptionLog(e);
            }
            // The order matters because each later factor uses earlier outputs. Beta needs b_f and
            // b_g, PSI_Z needs tf_net, and Lambda needs all of them.
            result = (stiffener.Properties.StiffenerGroup != MEnumStiffenerGroup.FlatBar  &&  stiffener.Properties.StiffenerGroup != MEnumStiffenerGroup.TBar &&  GetFlangeDimensions(stiffener, fatStiffener, corrosionFraction, tw_net, out b_f, out tf_net, out b_g) &&  Beta(stiffener, b_f, b_g, tw_net, out beta) &&  PSI_Z(stiffener, fatStiffener, corrosionFraction, h_net, tw_net, tf_net, out Z_net, out psi_Z) &&  Lambda(stiffener, t_plate_net, h_net, hotSpotGeneral, tw_net, b_f, tf_net, out eta, out lambda));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

                    // Basic Equations
        hotSpotGeneral.beta = beta;
        hotSpotGeneral.psi_Z = psi_Z;
        hotSpotGeneral.lambda = lambda;
        hotSpotGeneral.Z_net = Z_net;
        hotSpotGeneral.eta = eta;

        // For example, lambda = 1, beta = 0.5 and psi_Z = 0.4 give (1 + 0.25) / (1 + 0.1) ≈ 1.136.
        // With psi_Z = 1 the factor is 1.0.
        hotSpotGeneral.K_n2 = (1 + lambda * beta * beta) / (1 + lambda * beta * beta * psi_Z);

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { }, new object[] { });
            return result;
        }
        //END OF UnsymmetricalStiffenerWeb_Sub2

//GetFlangeDimensions_Sub1
        private bool GetFlangeDimensions_Sub1(MStiffener stiffener, FatigueStiffener fatStiffener, double corrosionFraction, double t_w_net, out double b_f, out double t_f_net, out double b_g)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffener", "fatStiffener", "corrosionFraction", "t_w_net" }, new object[] { stiffener, fatStiffener, corrosionFraction, t_w_net });
            b_f = 0.0;
            t_f_net = 0.0;
            b_g = 0.0;
            double b_f_temp = 0.0;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_GetFlangeDimensionsHPBulb_Executed = true;
            // HP2Equivalent is tried first. The general equivalent is used only if HP2Equivalent
            // fails. Each call writes the same out variables, so a failed first call is
            // overwritten by the second.
            result = ((stiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.HPBulb)  &&  stiffener.Properties.StType == 20 && (HP2Equivalent(stiffener.Properties.h, stiffener.Properties.tw, out b_f, out b_f_temp, out b_g) || HPEquivalentGeneral(stiffener.Properties.h, stiffener.Properties.tw, out b_f, out b_f_temp, out b_g)));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

                    // The equivalent flange breadth loses the full web corrosion fraction, but b_g
                    // loses only half of it. For example, a fraction of 50 with tC_web = 2 removes
                    // 1.0 from b_f and 0.5 from b_g.
                    b_f = b_f - corrosionFraction / 100.0 * fatStiffener.tC_web;
        // The second output of the equivalent-flange lookup is used as the gross flange thickness
        // and is reduced by the flange corrosion fraction.
        t_f_net = b_f_temp - corrosionFraction / 100.0 * fatStiffener.tC_flange;
        b_g = b_g - 0.5 * corrosionFraction / 100.0 * fatStiffener.tC_web;

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { "b_f", "t_f_net", "b_g" }, new object[] { b_f, t_f_net, b_g });
            return result;
        }
        //END OF GetFlangeDimensions_Sub1

    //GetFlangeDimensions_Sub2
        private bool GetFlangeDimensions_Sub2(MStiffener stiffener, FatigueStiffener fatStiffener, double corrosionFraction, double t_w_net, out double b_f, out double t_f_net, out double b_g)
        {
            //evaluation procedure variables
            bool result = false;

            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

            if (logging)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffener", "fatStiffener", "corrosionFraction", "t_w_net" }, new object[] { stiffener, fatStiffener, corrosionFraction, t_w_net });
            b_f = 0.0;
            t_f_net = 0.0;
            b_g = 0.0;
            double t_corr;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_GetFlangeDimensionsAngle_Executed = true;
            // For angles, b_g comes from BreadthOfFlangeFromWebCL, which is given the net web
            // thickness passed in by the caller.
            result = ((stiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Angle)  &&  BreadthOfFlangeFromWebCL(stiffener, t_w_net, out b_g));
            if (result)
            {

                if (logging)
                    this._TrueLog();
                try
                {

                    t_corr = corrosionFraction/100.0 * fatStiffener.tC_web;
        // The flange breadth loses the web corrosion fraction, not the flange corrosion fraction.
        // The flange thickness uses the stored tf_net50 value with no further adjustment.
        b_f = stiffener.Properties.bf - t_corr;
        t_f_net = fatStiffener.tf_net50;

                }
                catch (Exception e)
                {
                    this._TrueActionExceptionLog(e);
                }
            }
            else if (!(result))
            {

                if (logging)
                    this._FalseLog();
                // Not allowed to fail
                result = false;
            }
            // Exit the method
            if (logging)
                rts.ExitPredicate(new string[] { "b_f", "t_f_net", "b_g" }, new object[] { b_f, t_f_net, b_g });
            return result;
        }
        //END OF GetFlangeDimensions_Sub2

//f_NA_CorrectionFactor_Sub1
    private bool f_NA_CorrectionFactor_Sub1(Ship theShip, double zl, out double f_NA)
    {
        //evaluation procedure variables
        bool result = false;

        bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

        if (logging)
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theShip", "zl" }, new object[] { theShip, zl });
        f_NA = 0.0;
        double D = 0.0;
        CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_F_NA_CorrectionFactorBulkCarrier_Executed = true;

        // D is read before the guard. If reading it throws, D stays 0.0 and the formula below
        // would divide by zero.
        try
        {

            D = theShip.MainDimensions.D;

        }
        catch (Exception e)
        {
            this._PreActionExceptionLog(e);
        }
        // This method handles bulk carriers and f_NA_CorrectionFactor_Sub2 handles tankers.
        // Neither applies to a ship that is neither, so f_NA stays 0.0.
        result = (theShip.ApplicableRules.IsBulkCarrier);
        if (result)
        {

            if (logging)
                this._TrueLog();
            try
            {

                // zl is divided by 1000 to compare with D, so zl is taken in mm and D in m.
                if (zl / 1000.0 >= D)
                {
                    f_NA = 0.95;
                }
                else if (zl / 1000.0 <= D / 2.0)
                {
                    f_NA = 1.0;
                }
                else
                {
                    // The factor falls linearly from 1.0 at D/2 to 0.95 at D. For example, D = 20
                    // and zl = 15000 give 1 - 0.05 × 5 × 2 / 20 = 0.975.
                    f_NA = 1 - 0.05 * (zl / 1000.0 - D / 2.0) * 2.0 / D;
                }

            }
            catch (Exception e)
            {
                this._TrueActionExceptionLog(e);
            }
        }
        else if (!(result))
        {

            if (logging)
                this._FalseLog();
            // Not allowed to fail
            result = false;
        }
        // Exit the method
        if (logging)
            rts.ExitPredicate(new string[] { "f_NA" }, new object[] { f_NA });
        return result;
    }
    //END OF f_NA_CorrectionFactor_Sub1

    //f_NA_CorrectionFactor_Sub2
    private bool f_NA_CorrectionFactor_Sub2(Ship theShip, double zl, out double f_NA)
    {
        //evaluation procedure variables
        bool result = false;

        bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
        bool logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Audit;

        if (logging)
            rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theShip", "zl" }, new object[] { theShip, zl });
        f_NA = 0.0;
        CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_F_NA_CorrectionFactorTanker_Executed = true;
        result = (theShip.ApplicableRules.IsTanker);
        if (result)
        {

            if (logging)
                this._TrueLog();
            try
            {

                // For tankers no neutral-axis correction is applied at any height.
                f_NA = 1.0;

            }
            catch (Exception e)
            {
                this._TrueActionExceptionLog(e);
            }
        }
        else if (!(result))
        {

            if (logging)
                this._FalseLog();
            // Not allowed to fail
            result = false;
        }
        // Exit the method
        if (logging)
            rts.ExitPredicate(new string[] { "f_NA" }, new object[] { f_NA });
        return result;
    }
    //END OF f_NA_CorrectionFactor_Sub2

}

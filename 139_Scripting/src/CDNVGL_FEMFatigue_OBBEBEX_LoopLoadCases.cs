/*
 * Runs through every load case of one load condition at a single hot spot, turning two stress
 * readings per case into stress ranges. For each case, SetStressOnElement is called twice: once
 * under a name ending "-1" and once under a name ending "-2". A shift routine reads the hot-spot
 * stresses after each call, and the two readings are subtracted. Hot spot types B and O are read
 * on a left and a right side, with separate bending and membrane parts. Type N uses a web shift
 * and all other types a standard shift, both single-sided. Each set of ranges then goes through
 * principal stresses, optional absolute values, a 45-degree ordering and a mean-stress step, and
 * the results are written onto the FEMLoadCase (plus, for B and O, onto one new crack-propagation
 * record per case).
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using Allegro.TaskExecution;


namespace Scripting
{
    /// <summary>
    /// Holds the steps of one task diagram as public static methods. Every step returns true and
    /// hands its results back through ref parameters, so RunLinkCompiled at the end is the one
    /// place that sets their order and owns the locals they share.
    /// </summary>
    public class CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases : TaskDiagramBase
    {
        /// <summary>
        /// Returns AllRuleBases.Instance on each read; none of the steps in this class reads it.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Seeds the state used for the whole loop. nCase and iCase are derived from list sizes and
        /// the load condition number, and every total and bending reading, principal value and
        /// angle local is reset to zero before the first load case.
        /// </summary>
        public static bool DeclAndInit89592cd7_3499_46b5_b99b_c877c0653f15(ref ListFEMElementData theElements,ref ListFEMLoadCase theLCases,ref int theLCondNo,ref int nCase,ref int iCase,ref double sig_HS_X_i1,ref double sig_HS_Y_i1,ref double tau_HS_XY_i1,ref double sig_HS_X_i2,ref double sig_HS_Y_i2,ref double tau_HS_XY_i2,ref double Sig1,ref double Sig2,ref double fi_deg,ref double sig_HS_X_i1_bending,ref double sig_HS_Y_i1_bending,ref double tau_HS_XY_i1_bending,ref double sig_HS_X_i2_bending,ref double sig_HS_Y_i2_bending,ref double tau_HS_XY_i2_bending,ref double Sig1_bending,ref double Sig2_bending,ref double fi_deg_bending,ref double Sig1_membrane,ref double Sig2_membrane,ref double fi_deg_membrane,IRuleService Service = null)
        {
            // nCase is the number of load cases in theLCases at the moment this step runs.
            nCase = theLCases.Count;
            // Computed in int arithmetic as cases * 2 * elements * condition number. For example,
            // 4 load cases, 50 elements and condition 3 give 4*2*50*3 = 1200. An empty list or a
            // condition number of zero gives 0.
            iCase = nCase * 2 * theElements.Count * theLCondNo;
            // These zero assignments repeat the values RunLinkCompiled declared, so the step gives
            // the same start state whichever caller uses it.
            sig_HS_X_i1 = 0d;
            sig_HS_Y_i1 = 0d;
            tau_HS_XY_i1 = 0d;
            sig_HS_X_i2 = 0d;
            sig_HS_Y_i2 = 0d;
            tau_HS_XY_i2 = 0d;
            Sig1 = 0d;
            Sig2 = 0d;
            fi_deg = 0d;
            sig_HS_X_i1_bending = 0d;
            sig_HS_Y_i1_bending = 0d;
            tau_HS_XY_i1_bending = 0d;
            sig_HS_X_i2_bending = 0d;
            sig_HS_Y_i2_bending = 0d;
            tau_HS_XY_i2_bending = 0d;
            Sig1_bending = 0d;
            Sig2_bending = 0d;
            fi_deg_bending = 0d;
            Sig1_membrane = 0d;
            Sig2_membrane = 0d;
            fi_deg_membrane = 0d;

            // Always true; nothing in this step can report a failure.
            return true;
        } // DeclAndInit89592cd7_3499_46b5_b99b_c877c0653f15

        /// <summary>
        /// Runs at the top of each loop pass and builds the name for the first stress set of the
        /// case. A case whose LoadCase is "LC3" gets "LC3-1".
        /// </summary>
        public static bool Scriptcf08a81c_6f51_47b1_aec7_522aa55b6932(ref FEMLoadCondition theLCond,ref FEMLoadCase theCase,ref string LoadCaseName,ref string LoadCondName,IRuleService Service = null)
        {
            //Store first load case (dynamic) name
            LoadCaseName = theCase.LoadCase + "-1";
            // LoadCondName is also copied into the crack-propagation record by
            // Decl_Init_for_Type_A, so it must be set before that step runs in the same pass.
            LoadCondName = theLCond.LoadCond;
            return true;
        } // Scriptcf08a81c_6f51_47b1_aec7_522aa55b6932

        /// <summary>
        /// Forwards to SetStressOnElement.RunLinkCompiled, which takes the element list first. This
        /// wrapper lists its parameters in a different order, so callers must match arguments to
        /// the wrapper's names, not to the forwarded order. The three other SetStressOnElement
        /// wrappers here forward the same way.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001(ref ListFileFEMstresses theStLst,ref RuleErrorList ErrorList,ref int iCase,ref string LoadCaseName,ref string LoadCondName,ref ListFEMElementData theEls,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001

        /// <summary>
        /// Rewrites the name to the second form ("LC3" becomes "LC3-2") right after the first
        /// SetStressOnElement call. Every later SetStressOnElement call in the same pass therefore
        /// uses the second stress set's name.
        /// </summary>
        public static bool Script76217073_bdbf_4ee4_addf_753454f82f06(ref FEMLoadCase theCase,ref string LoadCaseName,IRuleService Service = null)
        {
            //Store second load case (fatigue) name
            LoadCaseName = theCase.LoadCase + "-2";
            return true;
        } // Script76217073_bdbf_4ee4_addf_753454f82f06

        /// <summary>
        /// Used only for hot spot types B and O. It zeroes the right-side and membrane locals for
        /// this case and creates one FEMLoadCase_CrackProp per load case. For type B the record
        /// keeps only its two names, because the crack-propagation stress fields are written only
        /// for type O.
        /// </summary>
        public static bool Decl_Init_for_Type_A(ref ListFEMLoadCase_CrackProp allLoadCases_CrackProp,ref FEMLoadCase theCase,ref string LoadCondName,ref double sig_HS_X_i1_right,ref double sig_HS_Y_i1_right,ref double tau_HS_XY_i1_right,ref double sig_HS_X_i2_right,ref double sig_HS_Y_i2_right,ref double tau_HS_XY_i2_right,ref double sig_HS_X_i1_bending_right,ref double sig_HS_Y_i1_bending_right,ref double tau_HS_XY_i1_bending_right,ref double sig_HS_X_i2_bending_right,ref double sig_HS_Y_i2_bending_right,ref double tau_HS_XY_i2_bending_right,ref double sig_HS_X_i1_membrane_right,ref double sig_HS_Y_i1_membrane_right,ref double tau_HS_XY_i1_membrane_right,ref double sig_HS_X_i2_membrane_right,ref double sig_HS_Y_i2_membrane_right,ref double tau_HS_XY_i2_membrane_right,ref double sig_HS_X_i1_membrane,ref double sig_HS_Y_i1_membrane,ref double tau_HS_XY_i1_membrane,ref double sig_HS_X_i2_membrane,ref double sig_HS_Y_i2_membrane,ref double tau_HS_XY_i2_membrane,ref FEMLoadCase_CrackProp res_crackprop,IRuleService Service = null)
        {
            sig_HS_X_i1_right = 0d;
            sig_HS_Y_i1_right = 0d;
            tau_HS_XY_i1_right = 0d;
            sig_HS_X_i2_right = 0d;
            sig_HS_Y_i2_right = 0d;
            tau_HS_XY_i2_right = 0d;
            sig_HS_X_i1_bending_right = 0d;
            sig_HS_Y_i1_bending_right = 0d;
            tau_HS_XY_i1_bending_right = 0d;
            sig_HS_X_i2_bending_right = 0d;
            sig_HS_Y_i2_bending_right = 0d;
            tau_HS_XY_i2_bending_right = 0d;
            sig_HS_X_i1_membrane_right = 0d;
            sig_HS_Y_i1_membrane_right = 0d;
            tau_HS_XY_i1_membrane_right = 0d;
            sig_HS_X_i2_membrane_right = 0d;
            sig_HS_Y_i2_membrane_right = 0d;
            tau_HS_XY_i2_membrane_right = 0d;
            sig_HS_X_i1_membrane = 0d;
            sig_HS_Y_i1_membrane = 0d;
            tau_HS_XY_i1_membrane = 0d;
            sig_HS_X_i2_membrane = 0d;
            sig_HS_Y_i2_membrane = 0d;
            tau_HS_XY_i2_membrane = 0d;
            // The new record is appended to allLoadCases_CrackProp before it is filled. The sort
            // steps later write through res_crackprop into this same listed object, so the list
            // sees those values without a second add.
            res_crackprop = new FEMLoadCase_CrackProp();
            allLoadCases_CrackProp.Add(res_crackprop);

            // The record is keyed by the case's own LoadCase name, not by the "-1" or "-2" forms
            // handed to SetStressOnElement.
            res_crackprop.LoadCase = theCase.LoadCase;
            res_crackprop.LoadCond = LoadCondName;
            return true;
        } // Decl_Init_for_Type_A

        /// <summary>
        /// Forwards all outputs of StressAtXshiftWeld by ref: left, right, bending and membrane.
        /// The caller wires the left outputs to the unsuffixed, _bending and _membrane locals and
        /// the right outputs to the matching _right locals.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_190001(ref string interpolationWarning,ref FEMHotSpot theHS,ref ListFEMElementData theEls,ref double sig_HS_X_left,ref double sig_HS_Y_left,ref double tau_HS_XY_left,ref double sig_HS_X_right,ref double sig_HS_Y_right,ref double tau_HS_XY_right,ref double elementWidth1,ref double elementWidth2,ref RuleErrorList errorList,ref double sig_HS_X_bending_left,ref double sig_HS_Y_bending_left,ref double tau_HS_XY_bending_left,ref double sig_HS_X_bending_right,ref double sig_HS_Y_bending_right,ref double tau_HS_XY_bending_right,ref double sig_HS_X_membrane_left,ref double sig_HS_Y_membrane_left,ref double tau_HS_XY_membrane_left,ref double sig_HS_X_membrane_right,ref double sig_HS_Y_membrane_right,ref double tau_HS_XY_membrane_right,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X_left, ref sig_HS_Y_left, ref tau_HS_XY_left, ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref elementWidth1, ref elementWidth2, ref errorList, ref interpolationWarning, ref sig_HS_X_bending_left, ref sig_HS_Y_bending_left, ref tau_HS_XY_bending_left, ref sig_HS_X_bending_right, ref sig_HS_Y_bending_right, ref tau_HS_XY_bending_right, ref sig_HS_X_membrane_left, ref sig_HS_Y_membrane_left, ref tau_HS_XY_membrane_left, ref sig_HS_X_membrane_right, ref sig_HS_Y_membrane_right, ref tau_HS_XY_membrane_right, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_190001

        /// <summary>
        /// Identical forward used for the second SetStressOnElement call on the two-sided path, so
        /// it runs with the "-2" name.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001f79db3ca_4cab_44da_be0c_6813e8ac2485(ref ListFileFEMstresses theStLst,ref RuleErrorList ErrorList,ref int iCase,ref string LoadCaseName,ref string LoadCondName,ref ListFEMElementData theEls,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001f79db3ca_4cab_44da_be0c_6813e8ac2485

        /// <summary>
        /// Same forward as the weld wrapper above, but with its parameters listed roughly in
        /// reverse. Its single call site follows this reversed order, so reordering either side
        /// alone would swap stresses between components or sides.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_1900018c3224fe_1759_44dc_9b6a_8f4aa10efafc(ref string interpolationWarning,ref double tau_HS_XY_membrane_right,ref double sig_HS_Y_membrane_right,ref double sig_HS_X_membrane_right,ref double tau_HS_XY_membrane_left,ref double sig_HS_Y_membrane_left,ref double sig_HS_X_membrane_left,ref double tau_HS_XY_bending_right,ref double sig_HS_Y_bending_right,ref double sig_HS_X_bending_right,ref double tau_HS_XY_bending_left,ref double sig_HS_Y_bending_left,ref double sig_HS_X_bending_left,ref RuleErrorList errorList,ref double elementWidth2,ref double elementWidth1,ref double tau_HS_XY_right,ref double sig_HS_Y_right,ref double sig_HS_X_right,ref double tau_HS_XY_left,ref double sig_HS_Y_left,ref double sig_HS_X_left,ref ListFEMElementData theEls,ref FEMHotSpot theHS,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X_left, ref sig_HS_Y_left, ref tau_HS_XY_left, ref sig_HS_X_right, ref sig_HS_Y_right, ref tau_HS_XY_right, ref elementWidth1, ref elementWidth2, ref errorList, ref interpolationWarning, ref sig_HS_X_bending_left, ref sig_HS_Y_bending_left, ref tau_HS_XY_bending_left, ref sig_HS_X_bending_right, ref sig_HS_Y_bending_right, ref tau_HS_XY_bending_right, ref sig_HS_X_membrane_left, ref sig_HS_Y_membrane_left, ref tau_HS_XY_membrane_left, ref sig_HS_X_membrane_right, ref sig_HS_Y_membrane_right, ref tau_HS_XY_membrane_right, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_1900018c3224fe_1759_44dc_9b6a_8f4aa10efafc

        /// <summary>
        /// Left-side ranges are plain differences: the first reading (i1) minus the second (i2),
        /// for each component and for total, bending and membrane parts. For example, sig_HS_X_i1 =
        /// 80 and sig_HS_X_i2 = -30 give deltaSigX = 110. The sign follows i1 minus i2 until
        /// Absolute_values removes it, which happens for every type but O.
        /// </summary>
        public static bool Left_stress_ranges(ref double sig_HS_X_i1,ref double sig_HS_Y_i1,ref double tau_HS_XY_i1,ref double sig_HS_X_i2,ref double sig_HS_Y_i2,ref double tau_HS_XY_i2,ref double sig_HS_X_i1_bending,ref double sig_HS_Y_i1_bending,ref double tau_HS_XY_i1_bending,ref double sig_HS_X_i2_bending,ref double sig_HS_Y_i2_bending,ref double tau_HS_XY_i2_bending,ref double sig_HS_X_i1_membrane,ref double sig_HS_Y_i1_membrane,ref double tau_HS_XY_i1_membrane,ref double sig_HS_X_i2_membrane,ref double sig_HS_Y_i2_membrane,ref double tau_HS_XY_i2_membrane,ref double deltaSigX,ref double deltaSigY,ref double deltaSigXY,ref double deltaSigX_bending,ref double deltaSigY_bending,ref double deltaSigXY_bending,ref double deltaSigX_membrane,ref double deltaSigY_membrane,ref double deltaSigXY_membrane,IRuleService Service = null)
        {
            deltaSigX = sig_HS_X_i1 - sig_HS_X_i2;
            deltaSigY = sig_HS_Y_i1 - sig_HS_Y_i2;
            deltaSigXY = tau_HS_XY_i1 - tau_HS_XY_i2;
            deltaSigX_bending = sig_HS_X_i1_bending - sig_HS_X_i2_bending;
            deltaSigY_bending = sig_HS_Y_i1_bending - sig_HS_Y_i2_bending;
            deltaSigXY_bending = tau_HS_XY_i1_bending - tau_HS_XY_i2_bending;
            deltaSigX_membrane = sig_HS_X_i1_membrane - sig_HS_X_i2_membrane;
            deltaSigY_membrane = sig_HS_Y_i1_membrane - sig_HS_Y_i2_membrane;
            deltaSigXY_membrane = tau_HS_XY_i1_membrane - tau_HS_XY_i2_membrane;
            return true;
        } // Left_stress_ranges

        /// <summary>
        /// Forwards three component ranges and three result slots to
        /// PrincipalStress.RunLinkCompiled. The caller treats the values left in Sig1P, Sig2P and
        /// fi_degP as the principal ranges and their angle. The seven other PrincipalStress
        /// wrappers differ from this one only in parameter order.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001(ref double SigX,ref double SigY,ref double SigXY,ref double Sig1P,ref double Sig2P,ref double fi_degP,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001

        /// <summary>
        /// Left-side bending ranges go through this one; its parameters run in reverse of the
        /// forwarded order.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001c86d1f59_d565_4ff5_b896_ec1df5030b29(ref double fi_degP,ref double Sig2P,ref double Sig1P,ref double SigXY,ref double SigY,ref double SigX,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001c86d1f59_d565_4ff5_b896_ec1df5030b29

        /// <summary>
        /// Left-side membrane ranges go through this one, with the forwarded order kept.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000170250bcd_e6d0_4478_93ff_57bf9580ec78(ref double SigX,ref double SigY,ref double SigXY,ref double Sig1P,ref double Sig2P,ref double fi_degP,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000170250bcd_e6d0_4478_93ff_57bf9580ec78

        /// <summary>
        /// For every hot spot type except O, replaces the total, bending and membrane principal
        /// values with their magnitudes. Type O keeps the signed values, and those signed values
        /// are what reach its crack-propagation record. For example, Sig1 = -95 becomes 95 for type
        /// B but stays -95 for type O.
        /// </summary>
        public static bool Absolute_values(ref FEMHotSpot theHotSpot,ref double Sig1,ref double Sig2,ref double Sig1_bending,ref double Sig2_bending,ref double Sig1_membrane,ref double Sig2_membrane,IRuleService Service = null)
        {
            if (theHotSpot.HSlocNo != FEMFatigueHotSpotType.HotSpotTypeO)
            {
                Sig1 = Math.Abs(Sig1);
                Sig2 = Math.Abs(Sig2);
                Sig1_bending = Math.Abs(Sig1_bending);
                Sig2_bending = Math.Abs(Sig2_bending);
                Sig1_membrane = Math.Abs(Sig1_membrane);
                Sig2_membrane = Math.Abs(Sig2_membrane);
            }
            return true;
        } // Absolute_values

        /// <summary>
        /// Stores the left-side results on the FEMLoadCase fields ending in Left. The 45-degree
        /// test is made separately for the total and the bending pair using each pair's own angle.
        /// Which value lands in HS1 depends only on that angle, not on which principal value is
        /// larger.
        /// </summary>
        public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_deg(ref FEMHotSpot theHotSpot,ref FEMLoadCase theCase,ref double sig_HS_X_i1,ref double sig_HS_X_i2,ref double Sig1,ref double Sig2,ref double fi_deg,ref double Sig1_bending,ref double Sig2_bending,ref double fi_deg_bending,ref double Sig1_membrane,ref double Sig2_membrane,ref double fi_deg_membrane,ref FEMLoadCase_CrackProp res_crackprop,ref double typeCfactor,IRuleService Service = null)
        {
            // When the angle's magnitude is below 45, Sig1 goes to HS1 and Sig2 to HS2; at 45 or
            // more they swap. Example: Sig1 = 120, Sig2 = 40 with fi_deg = -30 gives HS1 = 120.
            // The same values with fi_deg = 60, or exactly 45, give HS1 = 40 and HS2 = 120.
            if (Math.Abs(fi_deg) < 45)
            {
                theCase.delta_SigmaHS1Left = Sig1;
                theCase.delta_SigmaHS2Left = Sig2;
            }
            else
            {
                theCase.delta_SigmaHS1Left = Sig2;
                theCase.delta_SigmaHS2Left = Sig1;
            }
            // The raw angle is stored whether or not the two values were swapped.
            theCase.tetaLeft = fi_deg;

            if (Math.Abs(fi_deg_bending) < 45)
            {
                theCase.delta_SigmaHS1_bending_Left = Sig1_bending;
                theCase.delta_SigmaHS2_bending_Left = Sig2_bending;
            }
            else
            {
                theCase.delta_SigmaHS1_bending_Left = Sig2_bending;
                theCase.delta_SigmaHS2_bending_Left = Sig1_bending;
            }
            theCase.teta_bending_left = fi_deg_bending;

            // Type O only: the same 45-degree ordering is applied to the bending and membrane
            // pairs and written to the crack-propagation record. Because Absolute_values skipped
            // type O, these values keep their signs.
            if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.HotSpotTypeO)
            {
                if (Math.Abs(fi_deg_bending) < 45)
                {
                    res_crackprop.delta_sigma_bending_HS1Left = Sig1_bending;
                    res_crackprop.delta_sigma_bending_HS2Left = Sig2_bending;
                }
                else
                {
                    res_crackprop.delta_sigma_bending_HS1Left = Sig2_bending;
                    res_crackprop.delta_sigma_bending_HS2Left = Sig1_bending;
                }
                res_crackprop.teta_bendingLeft = fi_deg_bending;
                if (Math.Abs(fi_deg_membrane) < 45)
                {
                    res_crackprop.delta_sigma_membrane_HS1Left = Sig1_membrane;
                    res_crackprop.delta_sigma_membrane_HS2Left = Sig2_membrane;
                }
                else
                {
                    res_crackprop.delta_sigma_membrane_HS1Left = Sig2_membrane;
                    res_crackprop.delta_sigma_membrane_HS2Left = Sig1_membrane;
                }
                // The membrane angle is stored only on the crack-propagation record; FEMLoadCase
                // gets no membrane fields from this step.
                res_crackprop.teta_membraneLeft = fi_deg_membrane;
            }

            //To account for the nominal stresses from the C-factor modification
            if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.HotSpotTypeB && theHotSpot.HSWeldingType == FEMFatigeWeldedType.FilletWeldWithFreeToe)
            {
                // Applies only to type B with a fillet weld with free toe. The factor is K / Km;
                // for example, K = 0.9 and Km = 1.2 give 0.75. Being double division, a Km of zero
                // yields an infinite or NaN factor rather than an exception.
                typeCfactor = theHotSpot.K / theHotSpot.Km;
                // Only the HS1 range is scaled, and only after sorting, so it applies to whichever
                // principal value the 45-degree test put there. With the factor above, 100 becomes
                // 75.
                theCase.delta_SigmaHS1Left = typeCfactor * theCase.delta_SigmaHS1Left;
                // The X readings are scaled in place through ref, and the mean-stress step runs
                // after this one. The mean stress for the case is therefore built from scaled X
                // values and unscaled Y values.
                sig_HS_X_i1 = typeCfactor * sig_HS_X_i1;
                sig_HS_X_i2 = typeCfactor * sig_HS_X_i2;
            }
            return true;
        } // Sort_store_the_principal_stress_ranges_w_r_t__45_deg

        /// <summary>
        /// Forwards to FEMMeanStress.RunLinkCompiled with S_XX_1, S_XX_2, S_YY_1 and S_YY_2 as
        /// inputs; the caller reads SigMean1 and SigMean2 afterwards. This wrapper lists its inputs
        /// in reverse, so its call site passes Y_i2, Y_i1, X_i2, X_i1 in that order.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_190001(ref double SigMean1,ref double SigMean2,ref double S_YY_2,ref double S_YY_1,ref double S_XX_2,ref double S_XX_1,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress.RunLinkCompiled(ref S_XX_1, ref S_XX_2, ref S_YY_1, ref S_YY_2, ref SigMean1, ref SigMean2, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_190001

        /// <summary>
        /// Writes the left mean values to the Sigma_mean fields ending in Left. For type O this
        /// method leaves the FEMLoadCase mean fields untouched.
        /// </summary>
        public static bool Save_mean_values_for_this_Case(ref FEMHotSpot theHotSpot,ref FEMLoadCase theCase,ref double SigMean1,ref double SigMean2,IRuleService Service = null)
        {
            if (theHotSpot.HSlocNo != FEMFatigueHotSpotType.HotSpotTypeO)
            {
                theCase.Sigma_mean_1Left = SigMean1;
                theCase.Sigma_mean_2Left = SigMean2;
            }
            return true;
        } // Save_mean_values_for_this_Case

        /// <summary>
        /// Same differences as Left_stress_ranges, taken from the _right readings. The results go
        /// into the same deltaSig locals and overwrite the left ranges, which is why the left
        /// results must already be stored on theCase before this step runs.
        /// </summary>
        public static bool Right_stress_ranges(ref double sig_HS_X_i1_right,ref double sig_HS_Y_i1_right,ref double tau_HS_XY_i1_right,ref double sig_HS_X_i2_right,ref double sig_HS_Y_i2_right,ref double tau_HS_XY_i2_right,ref double sig_HS_X_i1_bending_right,ref double sig_HS_Y_i1_bending_right,ref double tau_HS_XY_i1_bending_right,ref double sig_HS_X_i2_bending_right,ref double sig_HS_Y_i2_bending_right,ref double tau_HS_XY_i2_bending_right,ref double sig_HS_X_i1_membrane_right,ref double sig_HS_Y_i1_membrane_right,ref double tau_HS_XY_i1_membrane_right,ref double sig_HS_X_i2_membrane_right,ref double sig_HS_Y_i2_membrane_right,ref double tau_HS_XY_i2_membrane_right,ref double deltaSigX,ref double deltaSigY,ref double deltaSigXY,ref double deltaSigX_bending,ref double deltaSigY_bending,ref double deltaSigXY_bending,ref double deltaSigX_membrane,ref double deltaSigY_membrane,ref double deltaSigXY_membrane,IRuleService Service = null)
        {
            deltaSigX = sig_HS_X_i1_right - sig_HS_X_i2_right;
            deltaSigY = sig_HS_Y_i1_right - sig_HS_Y_i2_right;
            deltaSigXY = tau_HS_XY_i1_right - tau_HS_XY_i2_right;
            deltaSigX_bending = sig_HS_X_i1_bending_right - sig_HS_X_i2_bending_right;
            deltaSigY_bending = sig_HS_Y_i1_bending_right - sig_HS_Y_i2_bending_right;
            deltaSigXY_bending = tau_HS_XY_i1_bending_right - tau_HS_XY_i2_bending_right;
            deltaSigX_membrane = sig_HS_X_i1_membrane_right - sig_HS_X_i2_membrane_right;
            deltaSigY_membrane = sig_HS_Y_i1_membrane_right - sig_HS_Y_i2_membrane_right;
            deltaSigXY_membrane = tau_HS_XY_i1_membrane_right - tau_HS_XY_i2_membrane_right;
            return true;
        } // Right_stress_ranges

        /// <summary>
        /// Right-side total ranges; parameters are listed in a different order from the forwarded
        /// call.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001509f989e_f4dd_408d_8d1e_b1f0e6247243(ref double fi_degP,ref double Sig2P,ref double SigX,ref double SigY,ref double SigXY,ref double Sig1P,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001509f989e_f4dd_408d_8d1e_b1f0e6247243

        /// <summary>
        /// Right-side bending ranges; the angle and result slots sit between the component inputs
        /// in this wrapper's list.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000134d2289c_09f2_4ee8_b0b9_c84a8b09e586(ref double SigX,ref double SigY,ref double fi_degP,ref double Sig2P,ref double Sig1P,ref double SigXY,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000134d2289c_09f2_4ee8_b0b9_c84a8b09e586

        /// <summary>
        /// Right-side membrane ranges; same parameter layout as the right-side total wrapper.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001e7fb335f_bd5b_49e0_9f36_5c1f831ea311(ref double fi_degP,ref double Sig2P,ref double SigX,ref double SigY,ref double SigXY,ref double Sig1P,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001e7fb335f_bd5b_49e0_9f36_5c1f831ea311

        /// <summary>
        /// Same rule as Absolute_values, applied to the right-side principal values that have now
        /// replaced the left ones in the shared Sig1 and Sig2 locals.
        /// </summary>
        public static bool Absolute_values73e82461_25fd_4613_98ca_111948ae887f(ref FEMHotSpot theHotSpot,ref double Sig1,ref double Sig2,ref double Sig1_bending,ref double Sig2_bending,ref double Sig1_membrane,ref double Sig2_membrane,IRuleService Service = null)
        {
            if (theHotSpot.HSlocNo != FEMFatigueHotSpotType.HotSpotTypeO)
            {
                Sig1 = Math.Abs(Sig1);
                Sig2 = Math.Abs(Sig2);
                Sig1_bending = Math.Abs(Sig1_bending);
                Sig2_bending = Math.Abs(Sig2_bending);
                Sig1_membrane = Math.Abs(Sig1_membrane);
                Sig2_membrane = Math.Abs(Sig2_membrane);
            }
            return true;
        } // Absolute_values73e82461_25fd_4613_98ca_111948ae887f

        /// <summary>
        /// Right-side counterpart of the left sort. It writes to the FEMLoadCase fields without the
        /// Left suffix, the same fields the single-sided branch fills, and to the unsuffixed
        /// crack-propagation fields for type O.
        /// </summary>
        public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_deg233175b6_b04d_466a_97a4_b6c7cc7a3b14(ref FEMHotSpot theHotSpot,ref FEMLoadCase theCase,ref double Sig1,ref double Sig2,ref double fi_deg,ref double Sig1_bending,ref double Sig2_bending,ref double fi_deg_bending,ref double Sig1_membrane,ref double Sig2_membrane,ref double fi_deg_membrane,ref double sig_HS_X_i1_right,ref double sig_HS_X_i2_right,ref FEMLoadCase_CrackProp res_crackprop,ref double typeCfactor,IRuleService Service = null)
        {
            if (Math.Abs(fi_deg) < 45)
            {
                theCase.delta_SigmaHS1 = Sig1;
                theCase.delta_SigmaHS2 = Sig2;
            }
            else
            {
                theCase.delta_SigmaHS1 = Sig2;
                theCase.delta_SigmaHS2 = Sig1;
            }
            theCase.teta = fi_deg;

            if (Math.Abs(fi_deg_bending) < 45)
            {
                theCase.delta_SigmaHS1_bending = Sig1_bending;
                theCase.delta_SigmaHS2_bending = Sig2_bending;
            }
            else
            {
                theCase.delta_SigmaHS1_bending = Sig2_bending;
                theCase.delta_SigmaHS2_bending = Sig1_bending;
            }
            theCase.teta_bending = fi_deg_bending;

            if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.HotSpotTypeO)
            {
                if (Math.Abs(fi_deg_bending) < 45)
                {
                    res_crackprop.delta_sigma_bending_HS1 = Sig1_bending;
                    res_crackprop.delta_sigma_bending_HS2 = Sig2_bending;
                }
                else
                {
                    res_crackprop.delta_sigma_bending_HS1 = Sig2_bending;
                    res_crackprop.delta_sigma_bending_HS2 = Sig1_bending;
                }
                res_crackprop.teta_bending = fi_deg_bending;
                if (Math.Abs(fi_deg_membrane) < 45)
                {
                    res_crackprop.delta_sigma_membrane_HS1 = Sig1_membrane;
                    res_crackprop.delta_sigma_membrane_HS2 = Sig2_membrane;
                }
                else
                {
                    res_crackprop.delta_sigma_membrane_HS1 = Sig2_membrane;
                    res_crackprop.delta_sigma_membrane_HS2 = Sig1_membrane;
                }
                res_crackprop.teta_membrane = fi_deg_membrane;
            }

            //To account for the nominal stresses from the C-factor modification
            if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.HotSpotTypeB && theHotSpot.HSWeldingType == FEMFatigeWeldedType.FilletWeldWithFreeToe)
            {
                // Same C-factor rule on the right side. theCase.delta_SigmaHS1 and the right X
                // readings are scaled, and typeCfactor is recomputed from the same hot spot, so it
                // equals the left-side value.
                typeCfactor = theHotSpot.K / theHotSpot.Km;
                theCase.delta_SigmaHS1 = typeCfactor * theCase.delta_SigmaHS1;
                sig_HS_X_i1_right = typeCfactor * sig_HS_X_i1_right;
                sig_HS_X_i2_right = typeCfactor * sig_HS_X_i2_right;
            }
            return true;
        } // Sort_store_the_principal_stress_ranges_w_r_t__45_deg233175b6_b04d_466a_97a4_b6c7cc7a3b14

        /// <summary>
        /// Same mean-stress forward with another parameter order. Its call site passes X_i1_right,
        /// X_i2_right, Y_i2_right, Y_i1_right to match it.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_190001961774e0_3707_4e15_afb2_810ea6ffdce9(ref double SigMean1,ref double SigMean2,ref double S_XX_1,ref double S_XX_2,ref double S_YY_2,ref double S_YY_1,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress.RunLinkCompiled(ref S_XX_1, ref S_XX_2, ref S_YY_1, ref S_YY_2, ref SigMean1, ref SigMean2, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_190001961774e0_3707_4e15_afb2_810ea6ffdce9

        /// <summary>
        /// Right-side mean values go to the Sigma_mean fields without a suffix; type O is skipped
        /// here as on the left.
        /// </summary>
        public static bool Save_mean_values_for_this_Case1ccc4304_866c_4e77_9e2f_606487227e55(ref FEMHotSpot theHotSpot,ref FEMLoadCase theCase,ref double SigMean1,ref double SigMean2,IRuleService Service = null)
        {
            if (theHotSpot.HSlocNo != FEMFatigueHotSpotType.HotSpotTypeO)
            {
                theCase.Sigma_mean_1 = SigMean1;
                theCase.Sigma_mean_2 = SigMean2;
            }
            return true;
        } // Save_mean_values_for_this_Case1ccc4304_866c_4e77_9e2f_606487227e55

        /// <summary>
        /// Web shift used only for type N. It forwards a single elementWidth and returns total and
        /// bending components, with no right side and no membrane part.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb_190001(ref double elementWidth,ref RuleErrorList ErrorList,ref string interpolationWarning,ref double tau_HS_XY_bending,ref double sig_HS_Y_bending,ref double sig_HS_X_bending,ref double tau_HS_XY,ref double sig_HS_Y,ref double sig_HS_X,ref ListFEMElementData theEls,ref FEMHotSpot theHS,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth, ref ErrorList, ref interpolationWarning, ref sig_HS_X_bending, ref sig_HS_Y_bending, ref tau_HS_XY_bending, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb_190001

        /// <summary>
        /// Second SetStressOnElement call on the type N path, made after the rename, so it uses the
        /// "-2" name.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001665ac852_ae84_4caf_9764_21626a04dff1(ref ListFileFEMstresses theStLst,ref RuleErrorList ErrorList,ref int iCase,ref string LoadCaseName,ref string LoadCondName,ref ListFEMElementData theEls,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001665ac852_ae84_4caf_9764_21626a04dff1

        /// <summary>
        /// Second web shift for type N, with a different parameter order; its outputs go to the i2
        /// locals.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb_190001e73731e8_2ee3_4bd7_b8f2_cb84317b3a55(ref double elementWidth,ref RuleErrorList ErrorList,ref string interpolationWarning,ref FEMHotSpot theHS,ref ListFEMElementData theEls,ref double sig_HS_X,ref double sig_HS_Y,ref double tau_HS_XY,ref double sig_HS_X_bending,ref double sig_HS_Y_bending,ref double tau_HS_XY_bending,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb.RunLinkCompiled(ref theHS, ref theEls, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth, ref ErrorList, ref interpolationWarning, ref sig_HS_X_bending, ref sig_HS_Y_bending, ref tau_HS_XY_bending, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb_190001e73731e8_2ee3_4bd7_b8f2_cb84317b3a55

        /// <summary>
        /// Standard shift used for every type other than B, O and N. It takes two widths by ref and
        /// returns total and bending components only.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshift_190001(ref FEMHotSpot theHotSpot,ref RuleErrorList ErrorList,ref string interpolationWarning,ref double tau_HS_XY_bending,ref double sig_HS_Y_bending,ref double sig_HS_X_bending,ref double elementWidth2,ref double elementWidth1,ref double tau_HS_XY,ref double sig_HS_Y,ref double sig_HS_X,ref ListFEMElementData theEls,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_StressAtXshift.RunLinkCompiled(ref theHotSpot, ref theEls, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth1, ref elementWidth2, ref ErrorList, ref interpolationWarning, ref sig_HS_X_bending, ref sig_HS_Y_bending, ref tau_HS_XY_bending, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshift_190001

        /// <summary>
        /// Second SetStressOnElement call on the standard path, again under the "-2" name.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001d0eef317_ae6d_47de_b02f_fe944862ce57(ref ListFileFEMstresses theStLst,ref RuleErrorList ErrorList,ref int iCase,ref string LoadCaseName,ref string LoadCondName,ref ListFEMElementData theEls,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement.RunLinkCompiled(ref theEls, ref theStLst, ref iCase, ref ErrorList, ref LoadCondName, ref LoadCaseName, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001d0eef317_ae6d_47de_b02f_fe944862ce57

        /// <summary>
        /// Second standard shift, filling the i2 locals; its parameter order differs from the first
        /// standard wrapper.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshift_190001f43a9ea6_9453_4394_bca3_b6b52225846e(ref FEMHotSpot theHotSpot,ref RuleErrorList ErrorList,ref string interpolationWarning,ref ListFEMElementData theEls,ref double sig_HS_X,ref double sig_HS_Y,ref double tau_HS_XY,ref double elementWidth1,ref double elementWidth2,ref double sig_HS_X_bending,ref double sig_HS_Y_bending,ref double tau_HS_XY_bending,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_StressAtXshift.RunLinkCompiled(ref theHotSpot, ref theEls, ref sig_HS_X, ref sig_HS_Y, ref tau_HS_XY, ref elementWidth1, ref elementWidth2, ref ErrorList, ref interpolationWarning, ref sig_HS_X_bending, ref sig_HS_Y_bending, ref tau_HS_XY_bending, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshift_190001f43a9ea6_9453_4394_bca3_b6b52225846e

        /// <summary>
        /// Single-sided ranges, i1 minus i2, for total and bending parts only. The delta outputs
        /// are listed XY, Y, X. For example, tau_HS_XY_i1 = 15 and tau_HS_XY_i2 = 5 give deltaSigXY
        /// = 10.
        /// </summary>
        public static bool Stress_ranges(ref double sig_HS_X_i1,ref double sig_HS_Y_i1,ref double tau_HS_XY_i1,ref double sig_HS_X_i2,ref double sig_HS_Y_i2,ref double tau_HS_XY_i2,ref double sig_HS_X_i1_bending,ref double sig_HS_Y_i1_bending,ref double tau_HS_XY_i1_bending,ref double sig_HS_X_i2_bending,ref double sig_HS_Y_i2_bending,ref double tau_HS_XY_i2_bending,ref double deltaSigXY_bending,ref double deltaSigY_bending,ref double deltaSigX_bending,ref double deltaSigXY,ref double deltaSigY,ref double deltaSigX,IRuleService Service = null)
        {
            deltaSigX = sig_HS_X_i1 - sig_HS_X_i2;
            deltaSigY = sig_HS_Y_i1 - sig_HS_Y_i2;
            deltaSigXY = tau_HS_XY_i1 - tau_HS_XY_i2;
            deltaSigX_bending = sig_HS_X_i1_bending - sig_HS_X_i2_bending;
            deltaSigY_bending = sig_HS_Y_i1_bending - sig_HS_Y_i2_bending;
            deltaSigXY_bending = tau_HS_XY_i1_bending - tau_HS_XY_i2_bending;
            return true;
        } // Stress_ranges

        /// <summary>
        /// Single-sided total ranges, with the parameters reversed relative to the forwarded call.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001b86654c0_d494_46d2_9e5f_0eff7adcc276(ref double fi_degP,ref double Sig2P,ref double Sig1P,ref double SigXY,ref double SigY,ref double SigX,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001b86654c0_d494_46d2_9e5f_0eff7adcc276

        /// <summary>
        /// Single-sided bending ranges, with the forwarded order kept.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001f90f2e41_5e1e_4f45_afc2_30836353eba7(ref double SigX,ref double SigY,ref double SigXY,ref double Sig1P,ref double Sig2P,ref double fi_degP,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress.RunLinkCompiled(ref SigX, ref SigY, ref SigXY, ref Sig1P, ref Sig2P, ref fi_degP, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001f90f2e41_5e1e_4f45_afc2_30836353eba7

        /// <summary>
        /// Takes absolute values with no type test. Only types other than B and O reach this step,
        /// so type O never arrives here.
        /// </summary>
        public static bool Absolute_values0ea69c8c_24de_45e7_bd5f_c994b3384142(ref double Sig1,ref double Sig2,ref double Sig1_bending,ref double Sig2_bending,IRuleService Service = null)
        {
            Sig1 = Math.Abs(Sig1);
            Sig2 = Math.Abs(Sig2);
            Sig1_bending = Math.Abs(Sig1_bending);
            Sig2_bending = Math.Abs(Sig2_bending);
            return true;
        } // Absolute_values0ea69c8c_24de_45e7_bd5f_c994b3384142

        /// <summary>
        /// Same 45-degree ordering as the two-sided steps, writing to the unsuffixed FEMLoadCase
        /// fields. It has no membrane, crack-propagation or C-factor handling.
        /// </summary>
        public static bool Sort_store_the_principal_stress_ranges_w_r_t__45_degf042f2a0_5251_409b_9206_1d0ea7554dcc(ref FEMLoadCase theCase,ref double Sig1,ref double Sig2,ref double fi_deg,ref double Sig1_bending,ref double Sig2_bending,ref double fi_deg_bending,IRuleService Service = null)
        {
            if (Math.Abs(fi_deg) < 45)
            {
                theCase.delta_SigmaHS1 = Sig1;
                theCase.delta_SigmaHS2 = Sig2;
            }
            else
            {
                theCase.delta_SigmaHS1 = Sig2;
                theCase.delta_SigmaHS2 = Sig1;
            }
            theCase.teta = fi_deg;

            if (Math.Abs(fi_deg_bending) < 45)
            {
                theCase.delta_SigmaHS1_bending = Sig1_bending;
                theCase.delta_SigmaHS2_bending = Sig2_bending;
            }
            else
            {
                theCase.delta_SigmaHS1_bending = Sig2_bending;
                theCase.delta_SigmaHS2_bending = Sig1_bending;
            }
            theCase.teta_bending = fi_deg_bending;
            return true;
        } // Sort_store_the_principal_stress_ranges_w_r_t__45_degf042f2a0_5251_409b_9206_1d0ea7554dcc

        /// <summary>
        /// Mean-stress forward for the single-sided path, with the same parameter order as the
        /// left-side wrapper.
        /// </summary>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_1900016add767e_6daa_44ba_bddf_028692c7b407(ref double SigMean1,ref double SigMean2,ref double S_YY_2,ref double S_YY_1,ref double S_XX_2,ref double S_XX_1,IRuleService Service = null)
        {
            CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress.RunLinkCompiled(ref S_XX_1, ref S_XX_2, ref S_YY_1, ref S_YY_2, ref SigMean1, ref SigMean2, Service);
            return true;
        } // Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_1900016add767e_6daa_44ba_bddf_028692c7b407

        /// <summary>
        /// Stores the mean values on the unsuffixed Sigma_mean fields with no hot spot type test.
        /// </summary>
        public static bool Save_mean_values_for_this_Casec54cd884_00af_488b_b0ba_48eec3873aed(ref FEMLoadCase theCase,ref double SigMean1,ref double SigMean2,IRuleService Service = null)
        {
            theCase.Sigma_mean_1 = SigMean1;
            theCase.Sigma_mean_2 = SigMean2;
            return true;
        } // Save_mean_values_for_this_Casec54cd884_00af_488b_b0ba_48eec3873aed

        /// <summary>
        /// Entry point for one hot spot and one load condition. It processes theLCases in list
        /// order and writes results onto each case and into allLoadCases_CrackProp. Problems from
        /// the called routines can surface only through ErrorList and interpolationWarning, which
        /// are passed along by ref. elementWidth is reassigned from the shift routines' width
        /// outputs, so the caller sees the last width they left.
        /// </summary>
        public static bool RunLinkCompiled(ref FEMHotSpot theHotSpot,ref ListFEMElementData theElements,ref ListFileFEMstresses theStLst,ref ListFEMLoadCase theLCases,ref FEMLoadCondition theLCond,ref int theLCondNo,ref double elementWidth,ref RuleErrorList ErrorList,ref string interpolationWarning,ref ListFEMLoadCase_CrackProp allLoadCases_CrackProp,IRuleService Service = null)
        {
            // A null Service falls back to GlobalService, and that value is what every step below
            // receives.
            Service  = Service  ?? GlobalService;
            bool _result;

            // Variables
            FEMLoadCase theCase = null;
            int nCase = 0;
            int iCase = 0;
            double sig_HS_X_i1 = 0d;
            double sig_HS_Y_i1 = 0d;
            double tau_HS_XY_i1 = 0d;
            double sig_HS_X_i2 = 0d;
            double sig_HS_Y_i2 = 0d;
            double tau_HS_XY_i2 = 0d;
            double Sig1 = 0d;
            double Sig2 = 0d;
            double fi_deg = 0d;
            double sig_HS_X_i1_bending = 0d;
            double sig_HS_Y_i1_bending = 0d;
            double tau_HS_XY_i1_bending = 0d;
            double sig_HS_X_i2_bending = 0d;
            double sig_HS_Y_i2_bending = 0d;
            double tau_HS_XY_i2_bending = 0d;
            double Sig1_bending = 0d;
            double Sig2_bending = 0d;
            double fi_deg_bending = 0d;
            double Sig1_membrane = 0d;
            double Sig2_membrane = 0d;
            double fi_deg_membrane = 0d;
            // The mean values and the principal value locals are shared by the left and right
            // passes and by every load case. Each step writes them before the matching save step
            // reads them.
            double SigMean1 = 0d;
            double SigMean2 = 0d;
            // The names start empty and are set at the top of each loop pass before any
            // SetStressOnElement call uses them.
            string LoadCaseName = "";
            string LoadCondName = "";

            // nCase and iCase are set once here, before the loop. Any change SetStressOnElement
            // makes to iCase through ref carries into its later calls.
            DeclAndInit89592cd7_3499_46b5_b99b_c877c0653f15(ref theElements, ref theLCases, ref theLCondNo, ref nCase, ref iCase, ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref Sig1, ref Sig2, ref fi_deg, ref sig_HS_X_i1_bending, ref sig_HS_Y_i1_bending, ref tau_HS_XY_i1_bending, ref sig_HS_X_i2_bending, ref sig_HS_Y_i2_bending, ref tau_HS_XY_i2_bending, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, ref Sig1_membrane, ref Sig2_membrane, ref fi_deg_membrane, Service);

            //Loop over all load cases
            int nLoadCases = theLCases.Count;
            // The count is read once before looping. With an empty theLCases the body never runs:
            // no names are built, no SetStressOnElement call is made, no crack-propagation record
            // is added, and the method still returns true.
            for (int _LCaseIdx = 0; _LCaseIdx < nLoadCases; _LCaseIdx++)
            {
                // theCase refers to the list's own FEMLoadCase object, so the steps below write
                // their results straight onto the entry in theLCases.
                theCase = theLCases[_LCaseIdx];
                Scriptcf08a81c_6f51_47b1_aec7_522aa55b6932(ref theLCond, ref theCase, ref LoadCaseName, ref LoadCondName, Service);

                //Call 1st load case (dynamic)
                ListFEMElementData theElements_tmp;
                // The element list goes through a temporary. If SetStressOnElement replaces the
                // list through its ref parameter, the new list is copied back into theElements and
                // so into the caller's reference.
                theElements_tmp = theElements;

                // First SetStressOnElement call of the pass, made for every hot spot type with the
                // "-1" name. Each branch below takes its i1 readings before the next
                // SetStressOnElement call.
                Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements_tmp, Service);

                theElements = theElements_tmp;

                // The rename happens before the branch, so the second SetStressOnElement call in
                // every branch uses the "-2" name.
                Script76217073_bdbf_4ee4_addf_753454f82f06(ref theCase, ref LoadCaseName, Service);

                //Hot spot type 2 or type 6: stresses on both sides of the hot spot
                if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.HotSpotTypeB || theHotSpot.HSlocNo == FEMFatigueHotSpotType.HotSpotTypeO)
                {
                    // Right-side, membrane and range locals are declared inside the branch, so
                    // each load case starts them at zero; Decl_Init_for_Type_A then zeroes them a
                    // second time.
                    double sig_HS_X_i1_right = 0d;
                    double sig_HS_Y_i1_right = 0d;
                    double tau_HS_XY_i1_right = 0d;
                    double sig_HS_X_i2_right = 0d;
                    double sig_HS_Y_i2_right = 0d;
                    double tau_HS_XY_i2_right = 0d;
                    double sig_HS_X_i1_bending_right = 0d;
                    double sig_HS_Y_i1_bending_right = 0d;
                    double tau_HS_XY_i1_bending_right = 0d;
                    double sig_HS_X_i2_bending_right = 0d;
                    double sig_HS_Y_i2_bending_right = 0d;
                    double tau_HS_XY_i2_bending_right = 0d;
                    double sig_HS_X_i1_membrane_right = 0d;
                    double sig_HS_Y_i1_membrane_right = 0d;
                    double tau_HS_XY_i1_membrane_right = 0d;
                    double sig_HS_X_i2_membrane_right = 0d;
                    double sig_HS_Y_i2_membrane_right = 0d;
                    double tau_HS_XY_i2_membrane_right = 0d;
                    double sig_HS_X_i1_membrane = 0d;
                    double sig_HS_Y_i1_membrane = 0d;
                    double tau_HS_XY_i1_membrane = 0d;
                    double sig_HS_X_i2_membrane = 0d;
                    double sig_HS_Y_i2_membrane = 0d;
                    double tau_HS_XY_i2_membrane = 0d;
                    FEMLoadCase_CrackProp res_crackprop = null;
                    double deltaSigX = 0d;
                    double deltaSigY = 0d;
                    double deltaSigXY = 0d;
                    double deltaSigX_bending = 0d;
                    double deltaSigY_bending = 0d;
                    double deltaSigXY_bending = 0d;
                    double deltaSigX_membrane = 0d;
                    double deltaSigY_membrane = 0d;
                    double deltaSigXY_membrane = 0d;
                    // typeCfactor stays 0 unless the C-factor condition in the sort steps holds
                    // for this hot spot.
                    double typeCfactor = 0d;
                    double elementWidth1 = 0d;
                    double elementWidth2 = 0d;

                    // Must run before the sort steps, which write through res_crackprop. For type
                    // O, running it later would leave res_crackprop null at those writes.
                    Decl_Init_for_Type_A(ref allLoadCases_CrackProp, ref theCase, ref LoadCondName, ref sig_HS_X_i1_right, ref sig_HS_Y_i1_right, ref tau_HS_XY_i1_right, ref sig_HS_X_i2_right, ref sig_HS_Y_i2_right, ref tau_HS_XY_i2_right, ref sig_HS_X_i1_bending_right, ref sig_HS_Y_i1_bending_right, ref tau_HS_XY_i1_bending_right, ref sig_HS_X_i2_bending_right, ref sig_HS_Y_i2_bending_right, ref tau_HS_XY_i2_bending_right, ref sig_HS_X_i1_membrane_right, ref sig_HS_Y_i1_membrane_right, ref tau_HS_XY_i1_membrane_right, ref sig_HS_X_i2_membrane_right, ref sig_HS_Y_i2_membrane_right, ref tau_HS_XY_i2_membrane_right, ref sig_HS_X_i1_membrane, ref sig_HS_Y_i1_membrane, ref tau_HS_XY_i1_membrane, ref sig_HS_X_i2_membrane, ref sig_HS_Y_i2_membrane, ref tau_HS_XY_i2_membrane, ref res_crackprop, Service);

                    //'Stress at HS location shifted to HS+Ew/2 and HS-Ew/2 in X direction
                    elementWidth1 = elementWidth;
                    // Both widths are seeded from elementWidth and given to the shift routine by
                    // ref.
                    elementWidth2 = elementWidth;

                    // First reading on the two-sided path. The left results fill the plain i1
                    // locals (total, _bending, _membrane) and the right results fill the i1 _right
                    // locals.
                    Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_190001(ref interpolationWarning, ref theHotSpot, ref theElements, ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i1_right, ref sig_HS_Y_i1_right, ref tau_HS_XY_i1_right, ref elementWidth1, ref elementWidth2, ref ErrorList, ref sig_HS_X_i1_bending, ref sig_HS_Y_i1_bending, ref tau_HS_XY_i1_bending, ref sig_HS_X_i1_bending_right, ref sig_HS_Y_i1_bending_right, ref tau_HS_XY_i1_bending_right, ref sig_HS_X_i1_membrane, ref sig_HS_Y_i1_membrane, ref tau_HS_XY_i1_membrane, ref sig_HS_X_i1_membrane_right, ref sig_HS_Y_i1_membrane_right, ref tau_HS_XY_i1_membrane_right, Service);

                    elementWidth = elementWidth1;

                    // elementWidth takes elementWidth1 and then elementWidth2, so it ends with the
                    // second width as the routine left it. That value seeds both widths of the
                    // next shift and is returned to the caller.
                    elementWidth = elementWidth2;

                    //Set stress results to elements for the corresponding load_case
                    Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001f79db3ca_4cab_44da_be0c_6813e8ac2485(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements, Service);

                    //'Stress at HS location shifted to HS+Ew/2 and HS-Ew/2 in X direction
                    elementWidth1 = elementWidth;
                    // Widths are reseeded before the second shift, which reads after the second
                    // SetStressOnElement call made under the "-2" name.
                    elementWidth2 = elementWidth;

                    // Second reading fills the i2 locals in the same left/right and
                    // bending/membrane layout. Its argument list follows the reversed order of its
                    // wrapper.
                    Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeld_1900018c3224fe_1759_44dc_9b6a_8f4aa10efafc(ref interpolationWarning, ref tau_HS_XY_i2_membrane_right, ref sig_HS_Y_i2_membrane_right, ref sig_HS_X_i2_membrane_right, ref tau_HS_XY_i2_membrane, ref sig_HS_Y_i2_membrane, ref sig_HS_X_i2_membrane, ref tau_HS_XY_i2_bending_right, ref sig_HS_Y_i2_bending_right, ref sig_HS_X_i2_bending_right, ref tau_HS_XY_i2_bending, ref sig_HS_Y_i2_bending, ref sig_HS_X_i2_bending, ref ErrorList, ref elementWidth2, ref elementWidth1, ref tau_HS_XY_i2_right, ref sig_HS_Y_i2_right, ref sig_HS_X_i2_right, ref tau_HS_XY_i2, ref sig_HS_Y_i2, ref sig_HS_X_i2, ref theElements, ref theHotSpot, Service);

                    elementWidth = elementWidth1;

                    elementWidth = elementWidth2;

                    //######################################### STRESSES AT NP LEFT  #####################################
                    Left_stress_ranges(ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref sig_HS_X_i1_bending, ref sig_HS_Y_i1_bending, ref tau_HS_XY_i1_bending, ref sig_HS_X_i2_bending, ref sig_HS_Y_i2_bending, ref tau_HS_XY_i2_bending, ref sig_HS_X_i1_membrane, ref sig_HS_Y_i1_membrane, ref tau_HS_XY_i1_membrane, ref sig_HS_X_i2_membrane, ref sig_HS_Y_i2_membrane, ref tau_HS_XY_i2_membrane, ref deltaSigX, ref deltaSigY, ref deltaSigXY, ref deltaSigX_bending, ref deltaSigY_bending, ref deltaSigXY_bending, ref deltaSigX_membrane, ref deltaSigY_membrane, ref deltaSigXY_membrane, Service);

                    //Principal stress ranges
                    Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001(ref deltaSigX, ref deltaSigY, ref deltaSigXY, ref Sig1, ref Sig2, ref fi_deg, Service);

                    // Bending and membrane principal values come from their own ranges into
                    // separate locals, so the later 45-degree tests use a separate angle for each
                    // part.
                    Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001c86d1f59_d565_4ff5_b896_ec1df5030b29(ref fi_deg_bending, ref Sig2_bending, ref Sig1_bending, ref deltaSigXY_bending, ref deltaSigY_bending, ref deltaSigX_bending, Service);

                    Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000170250bcd_e6d0_4478_93ff_57bf9580ec78(ref deltaSigX_membrane, ref deltaSigY_membrane, ref deltaSigXY_membrane, ref Sig1_membrane, ref Sig2_membrane, ref fi_deg_membrane, Service);

                    //Accounting for abs values
                    Absolute_values(ref theHotSpot, ref Sig1, ref Sig2, ref Sig1_bending, ref Sig2_bending, ref Sig1_membrane, ref Sig2_membrane, Service);

                    //Sort stored values and store the principal stress ranges w.r.t. 45 deg
                    Sort_store_the_principal_stress_ranges_w_r_t__45_deg(ref theHotSpot, ref theCase, ref sig_HS_X_i1, ref sig_HS_X_i2, ref Sig1, ref Sig2, ref fi_deg, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, ref Sig1_membrane, ref Sig2_membrane, ref fi_deg_membrane, ref res_crackprop, ref typeCfactor, Service);

                    //MeanStress
                    Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_190001(ref SigMean1, ref SigMean2, ref sig_HS_Y_i2, ref sig_HS_Y_i1, ref sig_HS_X_i2, ref sig_HS_X_i1, Service);

                    //Save mean values for this case
                    Save_mean_values_for_this_Case(ref theHotSpot, ref theCase, ref SigMean1, ref SigMean2, Service);

                    //######################################### STRESSES AT NP RIGHT #####################################
                    Right_stress_ranges(ref sig_HS_X_i1_right, ref sig_HS_Y_i1_right, ref tau_HS_XY_i1_right, ref sig_HS_X_i2_right, ref sig_HS_Y_i2_right, ref tau_HS_XY_i2_right, ref sig_HS_X_i1_bending_right, ref sig_HS_Y_i1_bending_right, ref tau_HS_XY_i1_bending_right, ref sig_HS_X_i2_bending_right, ref sig_HS_Y_i2_bending_right, ref tau_HS_XY_i2_bending_right, ref sig_HS_X_i1_membrane_right, ref sig_HS_Y_i1_membrane_right, ref tau_HS_XY_i1_membrane_right, ref sig_HS_X_i2_membrane_right, ref sig_HS_Y_i2_membrane_right, ref tau_HS_XY_i2_membrane_right, ref deltaSigX, ref deltaSigY, ref deltaSigXY, ref deltaSigX_bending, ref deltaSigY_bending, ref deltaSigXY_bending, ref deltaSigX_membrane, ref deltaSigY_membrane, ref deltaSigXY_membrane, Service);

                    //Principal stress ranges
                    Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001509f989e_f4dd_408d_8d1e_b1f0e6247243(ref fi_deg, ref Sig2, ref deltaSigX, ref deltaSigY, ref deltaSigXY, ref Sig1, Service);

                    // Right-side bending and membrane principal values overwrite the left ones in
                    // the shared locals; the left ones are already stored on theCase.
                    Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_19000134d2289c_09f2_4ee8_b0b9_c84a8b09e586(ref deltaSigX_bending, ref deltaSigY_bending, ref fi_deg_bending, ref Sig2_bending, ref Sig1_bending, ref deltaSigXY_bending, Service);

                    Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001e7fb335f_bd5b_49e0_9f36_5c1f831ea311(ref fi_deg_membrane, ref Sig2_membrane, ref deltaSigX_membrane, ref deltaSigY_membrane, ref deltaSigXY_membrane, ref Sig1_membrane, Service);

                    //Accounting for abs values
                    Absolute_values73e82461_25fd_4613_98ca_111948ae887f(ref theHotSpot, ref Sig1, ref Sig2, ref Sig1_bending, ref Sig2_bending, ref Sig1_membrane, ref Sig2_membrane, Service);

                    //Sort stored values and store the principal stress ranges w.r.t. 45 deg
                    Sort_store_the_principal_stress_ranges_w_r_t__45_deg233175b6_b04d_466a_97a4_b6c7cc7a3b14(ref theHotSpot, ref theCase, ref Sig1, ref Sig2, ref fi_deg, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, ref Sig1_membrane, ref Sig2_membrane, ref fi_deg_membrane, ref sig_HS_X_i1_right, ref sig_HS_X_i2_right, ref res_crackprop, ref typeCfactor, Service);

                    //MeanStress
                    Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_190001961774e0_3707_4e15_afb2_810ea6ffdce9(ref SigMean1, ref SigMean2, ref sig_HS_X_i1_right, ref sig_HS_X_i2_right, ref sig_HS_Y_i2_right, ref sig_HS_Y_i1_right, Service);

                    //Save mean values for this case
                    Save_mean_values_for_this_Case1ccc4304_866c_4e77_9e2f_606487227e55(ref theHotSpot, ref theCase, ref SigMean1, ref SigMean2, Service);
                }
                else
                {
                    // Single-sided branch for every hot spot type other than B and O. No membrane
                    // part, C-factor scaling or crack-propagation record is produced here.
                    double deltaSigX = 0d;
                    double deltaSigY = 0d;
                    double deltaSigXY = 0d;
                    double deltaSigX_bending = 0d;
                    double deltaSigY_bending = 0d;
                    double deltaSigXY_bending = 0d;
                    double elementWidth1 = 0d;
                    double elementWidth2 = 0d;

                    // Type N uses the web shift with elementWidth passed directly. The other types
                    // copy it into two widths first.
                    if (theHotSpot.HSlocNo == FEMFatigueHotSpotType.HotSpotTypeN)
                    {
                        //Stress at HS location shifted to HS+Ew/2 and HS-Ew/2 in X direction
                        Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb_190001(ref elementWidth, ref ErrorList, ref interpolationWarning, ref tau_HS_XY_i1_bending, ref sig_HS_Y_i1_bending, ref sig_HS_X_i1_bending, ref tau_HS_XY_i1, ref sig_HS_Y_i1, ref sig_HS_X_i1, ref theElements, ref theHotSpot, Service);

                        //Set stress results to elements for the corresponding load_case
                        Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001665ac852_ae84_4caf_9764_21626a04dff1(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements, Service);

                        //Stress at HS location shifted to HS+Ew/2 and HS-Ew/2 in X direction
                        Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshiftWeb_190001e73731e8_2ee3_4bd7_b8f2_cb84317b3a55(ref elementWidth, ref ErrorList, ref interpolationWarning, ref theHotSpot, ref theElements, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref sig_HS_X_i2_bending, ref sig_HS_Y_i2_bending, ref tau_HS_XY_i2_bending, Service);
                    }
                    else
                    {
                        //Stress at HS location shifted to HS+Ew/2 and HS-Ew/2 in X direction. Standard run.
                        elementWidth1 = elementWidth;
                        // Standard run: both widths start from elementWidth before the first
                        // shift.
                        elementWidth2 = elementWidth;

                        // The i1 readings are taken here, after the "-1" SetStressOnElement call
                        // and before the next one.
                        Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshift_190001(ref theHotSpot, ref ErrorList, ref interpolationWarning, ref tau_HS_XY_i1_bending, ref sig_HS_Y_i1_bending, ref sig_HS_X_i1_bending, ref elementWidth2, ref elementWidth1, ref tau_HS_XY_i1, ref sig_HS_Y_i1, ref sig_HS_X_i1, ref theElements, Service);

                        elementWidth = elementWidth1;

                        // As on the two-sided path, elementWidth ends with the width the routine
                        // left in elementWidth2.
                        elementWidth = elementWidth2;

                        //Set stress results to elements for the corresponding load_case
                        Call_CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement_190001d0eef317_ae6d_47de_b02f_fe944862ce57(ref theStLst, ref ErrorList, ref iCase, ref LoadCaseName, ref LoadCondName, ref theElements, Service);

                        //Stress at HS location shifted to HS+Ew/2 and HS-Ew/2 in X direction. Second load case.
                        elementWidth1 = elementWidth;
                        // Widths are reseeded from the updated elementWidth before the reading for
                        // the second stress set.
                        elementWidth2 = elementWidth;

                        // The i2 readings are taken here, after the "-2" SetStressOnElement call.
                        Call_CDNVGL_FEMFatigue_OBBEBEX_StressAtXshift_190001f43a9ea6_9453_4394_bca3_b6b52225846e(ref theHotSpot, ref ErrorList, ref interpolationWarning, ref theElements, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref elementWidth1, ref elementWidth2, ref sig_HS_X_i2_bending, ref sig_HS_Y_i2_bending, ref tau_HS_XY_i2_bending, Service);

                        elementWidth = elementWidth1;

                        elementWidth = elementWidth2;
                    }
                    //######################################### STRESSES AT NP LEFT  #####################################
                    Stress_ranges(ref sig_HS_X_i1, ref sig_HS_Y_i1, ref tau_HS_XY_i1, ref sig_HS_X_i2, ref sig_HS_Y_i2, ref tau_HS_XY_i2, ref sig_HS_X_i1_bending, ref sig_HS_Y_i1_bending, ref tau_HS_XY_i1_bending, ref sig_HS_X_i2_bending, ref sig_HS_Y_i2_bending, ref tau_HS_XY_i2_bending, ref deltaSigXY_bending, ref deltaSigY_bending, ref deltaSigX_bending, ref deltaSigXY, ref deltaSigY, ref deltaSigX, Service);

                    //Principal stress ranges
                    Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001b86654c0_d494_46d2_9e5f_0eff7adcc276(ref fi_deg, ref Sig2, ref Sig1, ref deltaSigXY, ref deltaSigY, ref deltaSigX, Service);

                    // Only total and bending principal values are produced on this path; the
                    // membrane locals are left as they were.
                    Call_CDNVGL_FEMFatigue_OBBEBEX_PrincipalStress_190001f90f2e41_5e1e_4f45_afc2_30836353eba7(ref deltaSigX_bending, ref deltaSigY_bending, ref deltaSigXY_bending, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, Service);

                    //Accounting for abs values
                    Absolute_values0ea69c8c_24de_45e7_bd5f_c994b3384142(ref Sig1, ref Sig2, ref Sig1_bending, ref Sig2_bending, Service);

                    //Sort stored values and store the principal stress ranges w.r.t. 45 deg
                    Sort_store_the_principal_stress_ranges_w_r_t__45_degf042f2a0_5251_409b_9206_1d0ea7554dcc(ref theCase, ref Sig1, ref Sig2, ref fi_deg, ref Sig1_bending, ref Sig2_bending, ref fi_deg_bending, Service);

                    //MeanStress
                    Call_CDNVGL_FEMFatigue_OBBEBEX_FEMMeanStress_1900016add767e_6daa_44ba_bddf_028692c7b407(ref SigMean1, ref SigMean2, ref sig_HS_Y_i2, ref sig_HS_Y_i1, ref sig_HS_X_i2, ref sig_HS_X_i1, Service);

                    //Save mean values for this case
                    Save_mean_values_for_this_Casec54cd884_00af_488b_b0ba_48eec3873aed(ref theCase, ref SigMean1, ref SigMean2, Service);
                }
            }
            // Reached after the loop whatever stresses were found; this method has no path that
            // returns false.
            _result = true;

            return _result;
        } // RunLinkCompiled
    }
}

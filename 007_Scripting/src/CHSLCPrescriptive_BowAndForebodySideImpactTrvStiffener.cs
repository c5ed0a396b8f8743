using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.HSLC;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common;
using static Scripting.AllRuleBases;

namespace Scripting
{
    public class CHSLCPrescriptive_BowAndForebodySideImpactTrvStiffener : TaskDiagramBase
    {
        // Provide access to a single instance of the model rules report.
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        // Called when the assignment Variables has been selected to execute.
        public static bool Variablese6ae1163_400c_4e4b_9f05_36c9c58644f5(ref PrTransverseStiffener prTrvStiffener, ref double XPositionInmm, ref double XPositionInm, ref BowImpactStiffeners bowImpactRes, ref double ZPositionInmm, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double f1, ref double yield, ref double Z_min, ref double A_shear, ref double ZAct, ref double ZReq, IRuleService Service = null)
        {
            // Convert XPositionInmm from mm to m:
            XPositionInm = XPositionInmm / 1000;
            // Initialize new BowImpactStiffeners result object
            bowImpactRes = new BowImpactStiffeners();
            // The Z position also comes from the stiffener's LCP, and it is set once, before the
            // loop; the pressure at each load point uses that point's own height.
            ZPositionInmm = prTrvStiffener.LCP.Position.Z;
            isPlate = false;
            SeaPressure = false;
            // These flags choose the bow impact (slamming) branch of the allowable stress rules.
            // They treat the member as a stiffener, not a plate, and the load as not a sea
            // pressure.
            Slamming = true;
            // Initialize the temporary variables used for the yielding calculation.
            f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;
            // For example, f1 = 1.0 gives a yield of 235 and f1 = 1.28 gives about 300.8. Only the
            // steel path uses yield; the aluminium path passes f1 straight to its own rules.
            yield = 235 * f1;
            A_shear = 0;  // The necessary shear area.
            Z_min = 0;  // The required section modulus.
            ZAct = 0;  // The calculated section modulus.
            ZReq = 0;
            return true;
        }

        // Called when the assignment Initialize_Result_Object has been selected to execute.
        public static bool Initialize_Result_Object284a2a7a_1a00_452f_8a42_a4c542077759(ref Ship shipHM, ref PrTransverseStiffener prTrvStiffener, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref double l_bdg, ref double l_shr, ref double Z_act, ref double A_act, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            // Initialize the results.
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
            resultsSY.Name = prTrvStiffener.Stiffener.Name;
            resultsSY.profileType = prTrvStiffener.ProfileTypeName;
            resultsSY.Dimension = prTrvStiffener.DimensionsString;
            resultsSY.stiffCategory = EnumStiffenerCategory.Trv.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prTrvStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prTrvStiffener.Stiffener.Position.Z;
            resultsSY.Draught = shipHM.MainDimensions.T;
            resultsSY.s = prTrvStiffener.Spacing;
            resultsSY.loadScenario = HSLCLoadScenarioEnum.Impact.ToString();
            resultsSY.loadingCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHogCreHol = "-";
            resultsSY.DesignLoadSet = "Bow Impact";
            resultsSY.LoadType = "Impact";
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            resultsSY.Z_act = Z_act;
            resultsSY.A_act = A_act;
            return true;
        }

        // Called when the assignment Initialize_intermediate_pressure_results has been selected to execute.
        public static bool Initialize_intermediate_pressure_results(ref PrTransverseStiffener prTrvStiffener, ref int middle_LCP, ref int count, ref double middle_y, ref double middle_z, ref double middle_h0, ref double middle_alpha_bi, ref double middle_beta_bi, IRuleService Service = null)
        {
            // Load case counter for the middle pressure, to be used in the sea impact results:
            middle_LCP = (int)Math.Round((double)(prTrvStiffener.LCPList.Count / 2));
            count = 1;
            // Y- and Z- position for the middle stiffener, to be used in the sea impact results:
            middle_y = 0;
            middle_z = 0;
            middle_h0 = 0;
            middle_alpha_bi = 0;
            middle_beta_bi = 0;
            return true;
        }

        // Called when the assignment Initialize_bow_impact_object has been selected to execute.
        public static bool Initialize_bow_impact_objectc6b1d6f4_0bdf_449d_82b8_c5f74996c525(ref Ship shipHM, ref PrTransverseStiffener prTrvStiffener, ref double XPositionInmm, ref BowImpactStiffeners bowImpactRes, IRuleService Service = null)
        {
            // Fill in the BowImpactStiffeners result object
            bowImpactRes.Panel = prTrvStiffener.Stiffener.Panel.Name;
            bowImpactRes.Stiffener = prTrvStiffener.Stiffener.Name;
            bowImpactRes.Zpos = prTrvStiffener.Stiffener.Position.Z;
            bowImpactRes.L = shipHM.MainDimensions.L;
            bowImpactRes.T = shipHM.MainDimensions.T;
            bowImpactRes.V = shipHM.GeneralShipData.V;
            bowImpactRes.XPos = XPositionInmm;
            return true;
        }

        // Called when the assignment Initialize_pressure_input_data has been selected to execute.
        public static bool Initialize_pressure_input_data3ead8db8_2978_40b2_add6_0bf8b4126503(ref PrTransverseStiffener prTrvStiffener, ref PrCrossSection prCrossSection, ref BowImpactStiffeners bowImpactRes, ref double alpha_bi, ref double beta_bi, ref StiffenerYieldingResults resultsSY, ref double e, ref PrLCP curLCP, IRuleService Service = null)
        {
            // Initialize the pressure calculation input data.
            if (prTrvStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                // Inside the rule calculator there is no full cross-section to measure, so the
                // vertical extent stored on the load point is used. Otherwise the extent is
                // measured on the panel segment at the stiffener's Z position and spacing.
                // resultsSY must be initialized before this runs, because its ZPos and s are read
                // here.
                e = prTrvStiffener.LCP.E_extent;
            }
            else
            {
                e = prCrossSection.GetVerticalExtente(prTrvStiffener.prPanel.GetSegment(prTrvStiffener.Position), resultsSY.ZPos, resultsSY.s);
            }
            // The angles come from the load point of the current pass.
            beta_bi = curLCP.AngleHorizontalPlane;
            alpha_bi = curLCP.AngleBowImpact;
            bowImpactRes.alpha = alpha_bi;
            bowImpactRes.beta = beta_bi;
            bowImpactRes.e_extent = e;
            return true;
        }

        // Called when the assignment Calculate_pressure has been selected to execute.
        public static bool Calculate_pressure3e6f4290_f597_487a_a96d_3b268c82f491(ref Ship shipHM, ref double l_bdg, ref double XPositionInm, ref BowImpactStiffeners bowImpactRes, ref double ZPositionInmm, ref double alpha_bi, ref double beta_bi, ref double Pbow, ref double h0, ref bool isPlate, ref StiffenerYieldingResults resultsSY, ref double e, IRuleService Service = null)
        {
            // Calculate dynamic bow impact loads and save in results for stiffener.
            Rules.Pbow_Pt3_Ch1_Sc3_331_OK(shipHM, isPlate, XPositionInm, ZPositionInmm, alpha_bi, beta_bi, resultsSY.s, l_bdg, e, out h0, out Pbow);
            resultsSY.P = Pbow;
            bowImpactRes.P = Pbow;
            bowImpactRes.h_0 = h0;
            return true;
        }

        // Called when the assignment Save_calculated_pressure has been selected to execute.
        public static bool Save_calculated_pressure(ref double alpha_bi, ref double beta_bi, ref double Pbow, ref double h0, ref int middle_LCP, ref int count, ref double middle_y, ref double middle_z, ref double middle_h0, ref double middle_alpha_bi, ref double middle_beta_bi, ref PrLCP curLCP, IRuleService Service = null)
        {
            // Save the pressure so that it will be shown in the print-out report during post-processing:
            curLCP.PCurrentTot = Pbow;
            //Assign the Z-,H0 and angle vale at middle load case(LC)
            if (count == middle_LCP)
            {
                middle_y = curLCP.Position.Y;
                middle_z = curLCP.Position.Z;
                middle_h0 = h0;
                middle_alpha_bi = alpha_bi;
                middle_beta_bi = beta_bi;
            }
            count = count + 1;
            return true;
        }

        // Called when the assignment Calculate_design_pressure has been selected to execute.
        public static bool Calculate_design_pressure(ref PrTransverseStiffener prTrvStiffener, ref double p_tot, IRuleService Service = null)
        {
            // Extract governing design pressure from all pressures calculated for all the load cases: LCA through LCH.
            p_tot = 0;
            // p_tot is taken as the larger pressure over all LCPs. The steel path sizes the
            // stiffener with p_tot; the aluminium path uses the last Pbow. The value of p_tot is
            // not part of the stored results.
            Rules.p_trvStiffener_OK(prTrvStiffener.LCPList, PressureSideEnum.LargerPressure, out p_tot);
            return true;
        }

        // Called when the assignment Calculate_bending_moment_m_factor has been selected to execute.
        public static bool Calculate_bending_moment_m_factor59a97527_f44d_4e1a_b18c_3b7864656ca6(ref Ship shipHM, ref PrTransverseStiffener prTrvStiffener, ref PrCrossSection prCrossSection, ref PrLocalScantling prLocalScantling, ref bool Vertical, ref bool Longitudinal, ref bool Fixed, ref bool FixedOneEndUpper, ref bool FixedOneEndLower, ref bool IsWatertight, ref double m, IRuleService Service = null)
        {
            // Initialize input variables for the yielding calculation.
            Vertical = false;
            Longitudinal = false;
            FixedOneEndUpper = false;
            FixedOneEndLower = false;
            // The stiffener is treated as fixed at both ends, so neither one-end flag is set.
            Fixed = true;
            IsWatertight = prTrvStiffener.IsWatertight;
            // Calculate the bending moment factor.
            // Requirement inn Pt.3 Ch.3 Sec.3 [1.2.1]
            if (prTrvStiffener.IsFbdgOverridden && prTrvStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                m = prTrvStiffener.FbdgOverridden;
            }
            else
            {
                Rules.mValueForStiffeners(shipHM, prLocalScantling, IsWatertight, false, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower, out m);
            }
            return true;
        }

        // Called when the assignment Calculate_Minimum_Section_Modulus has been selected to execute.
        public static bool Calculate_Minimum_Section_Modulus5dbb0209_1e90_424e_bab8_8ff8c93c9d13(ref Ship shipHM, ref PrTransverseStiffener prTrvStiffener, ref double l_bdg, ref bool isWelded, ref double Pbow, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, ref StiffenerYieldingResults resultsSY, ref bool IsWatertight, ref double m, IRuleService Service = null)
        {
            // Calculate allowable stresses for given stiffener type
            Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prTrvStiffener, f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);
            // The section modulus uses resultsSY.P, which Calculate_pressure overwrites for each
            // load point. After the loop it therefore holds the pressure of the last load point,
            // not p_tot from Calculate_design_pressure.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, resultsSY.P, sigma, out Z_min);
            Rules.A_shear_Pt3_Ch3_Sc5_321Slamming_OK(shipHM, resultsSY.s, l_bdg, Pbow, f1, isWelded, out A_shear);
            return true;
        }

        // Called when the assignment Calculate_Minimum_Section_Modulus has been selected to execute.
        public static bool Calculate_Minimum_Section_Modulus4956af60_80e8_48a0_9b50_d6a68e02a712(ref Ship shipHM, ref double l_bdg, ref PrCrossSection prCrossSection, ref PrLocalScantling prLocalScantling, ref double XPositionInm, ref double ZPositionInmm, ref double Pbow, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double yield, ref double Z_min, ref double ZAct, ref double ZReq, ref StiffenerYieldingResults resultsSY, ref bool Longitudinal, ref bool IsWatertight, ref double m, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, IRuleService Service = null)
        {
            // Calculate allowable stresses for given stiffener type
            bottomHeight = prCrossSection.GetMinBottomHeight();
            neutralaxisHeight = prCrossSection.Zn;
            maindeckHeight = prCrossSection.GetDeckHeightAtCL();
            Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling, yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal, bottomHeight, neutralaxisHeight, maindeckHeight, ZAct, ZReq, XPositionInm, ZPositionInmm, out sigma);
            // The steel section modulus uses the Pbow parameter, which the caller passes as the
            // governing design pressure p_tot. The aluminium path reads resultsSY.P instead,
            // the pressure at the last load point in the loop.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, Pbow, sigma, out Z_min);
            // Stiffener does not have panel shear area
            return true;
        }

        // Called when the assignment Add_result_object has been selected to execute.
        public static bool Add_result_objectb9a58cb3_69f1_4786_86be_2e1ef4553ffa(ref PrTransverseStiffener prTrvStiffener, ref BowImpactStiffeners bowImpactRes, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            // Add the dynamic bow impact results
            // Save the required values in the results object for later printout in report
            bowImpactRes.Z_req = Z_min;
            bowImpactRes.sigma_all = sigma;
            bowImpactRes.A_req = A_shear;
            resultsSY.Z_min = Z_min;
            resultsSY.sigma_all = sigma;
            resultsSY.A_req = A_shear;
            resultsSY.f1 = f1;
            // Add results to report:
            prTrvStiffener.AddYieldingResult(resultsSY);
            prTrvStiffener.AddBowImpactResult(bowImpactRes);
            return true;
        }

        // Called when the assignment Add_sea_impact_result has been selected to execute.
        public static bool Add_sea_impact_result1e64fbb8_99bb_471f_9731_af1e677e2446(ref PrTransverseStiffener prTrvStiffener, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref double Z_act, ref double A_act, ref bool isAluminium, ref double alpha_bi, ref double beta_bi, ref double h0, ref double sigma, ref double f1, ref double Z_min, ref double A_shear, ref StiffenerYieldingResults resultsSY, ref StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null)
        {
            // Add result as sea impact
            seaImpactResult = new StiffenerSeaImpactResult();
            seaImpactResult.PanelScriptID = prTrvStiffener.prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prTrvStiffener.prPanel.Panel.Name;
            seaImpactResult.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
            seaImpactResult.Name = prTrvStiffener.Stiffener.Name;
            seaImpactResult.GoverningReq = "Bow impact";
            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos = prTrvStiffener.Stiffener.Position.Y;
            seaImpactResult.ZPos = prTrvStiffener.Stiffener.Position.Z;
            seaImpactResult.ProfileType = prTrvStiffener.ProfileTypeName;
            seaImpactResult.Dimension = prTrvStiffener.DimensionsString;
            // RelZ is the actual over the required section modulus in percent. For example Z_act
            // 150 and Z_min 120 give 125, and 100 means the requirement is just met. Z_min comes
            // from the last calculation step and is not checked for zero before dividing; a zero
            // gives infinity or NaN in the report.
            seaImpactResult.RelZ = (Z_act / Z_min) * 100;
            seaImpactResult.Z_act = Z_act;
            seaImpactResult.Z_req = Z_min;
            // Steel stiffeners get no shear requirement in this check, because only the aluminium
            // path sets A_shear, so both shear fields are written as zero rather than left as they
            // were.
            if (isAluminium)   //Do not write shear area for steel
            {
                seaImpactResult.A_act = A_act;
                seaImpactResult.A_req = A_shear;
            }
            else
            {
                seaImpactResult.A_act = 0;
                seaImpactResult.A_req = 0;
            }
            seaImpactResult.P = resultsSY.P;
            seaImpactResult.s = prTrvStiffener.Spacing;
            seaImpactResult.f1 = f1;
            seaImpactResult.sigma_all = sigma;
            seaImpactResult.l_bdg = l_bdg;
            seaImpactResult.l_shr = l_shr;
            seaImpactResult.h_0 = h0;
            seaImpactResult.alpha = alpha_bi;
            seaImpactResult.beta = beta_bi;
            // One sea impact record is added per run, always marked as governed by bow impact.
            prTrvStiffener.ResultsContainer.AddResult<StiffenerSeaImpactResult>(seaImpactResult);
            return true;
        }

        // Called when the 'Run Link' element has been selected to execute.
        public static bool RunLinkCompiled(ref Ship shipHM, ref PrTransverseStiffener prTrvStiffener, ref HSLCLoadingCondition loadingCondition, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCSagHogCreHolEnum sagHogCreHol, ref HSLCCompartmentData curCompData, ref HSLCCompartmentData adjCompData, ref double l_bdg, ref double l_shr, ref double Z_act, ref PrCrossSection prCrossSection, ref PrLocalScantling prLocalScantling, ref double A_act, ref bool isAluminium, ref bool isWelded, IRuleService Service = null)
        {
            // Set the service to the one picked from the task diagram, or the global rule service
            Service ??= TaskDiagramBase.GlobalService;
            // Make sure the stiffener is a side, bottom, bilgekeel, sheerstrake
            if (prTrvStiffener.IsSide
                    || prTrvStiffener.IsBottom
                    || prTrvStiffener.IsSheerStrake
                    || prTrvStiffener.IsBilge)
                // Only execute for external pressures, not for tank pressures;
                if (curCompData.IsExternal || adjCompData.IsExternal)
                {
                    // Declare temporary variables.
                    double XPositionInm = new double();  // XPositionInmm converted from mm to m.
                    BowImpactStiffeners bowImpactRes = null;  // The object which is to contain rule interface input and output
                    // variables for the calculations within a stiffener.
                    double ZPositionInmm = new double();  // The height position of the stiffener in surface coordinates [mm].
                    double alpha_bi = new double();  // The horizontal entrance angle.
                    double beta_bi = new double();  // The vertical entrance angle.
                    double e = new double();  // The extent of the panel.
                    double Pbow = new double();  // The bow pressure.
                    double h0 = new double();  // The height of immersion.
                    bool isPlate = new bool();
                    bool SeaPressure = new bool();
                    bool Slamming = new bool();
                    double sigma = new double();  // The allowable design stress.
                    double f1 = new double();  // The model of making factor.
                    double yield = new double();  // The yield stress of the profile.
                    double Z_min = new double();  // The required section modulus.
                    double A_shear = new double();  // The necessary shear area.
                    double ZAct = new double();  // The calculated section modulus.
                    double ZReq = new double();
                    StiffenerYieldingResults resultsSY = null;
                    int middle_LCP = new int();
                    int count = new int();
                    double middle_y = new double();
                    double middle_z = new double();
                    double middle_h0 = new double();
                    double middle_alpha_bi = new double();
                    double middle_beta_bi = new double();
                    bool Vertical = new bool();
                    bool Longitudinal = new bool();
                    bool Fixed = new bool();
                    bool FixedOneEndUpper = new bool();
                    bool FixedOneEndLower = new bool();
                    bool IsWatertight = new bool();
                    double m = new double();
                    double bottomHeight = new double();
                    double neutralaxisHeight = new double();
                    double maindeckHeight = new double();
                    double p_tot = new double();
                    StiffenerSeaImpactResult seaImpactResult = null;
                    // Call the ActionScripting method for the diagram assignment Variables.
                    Variablese6ae1163_400c_4e4b_9f05_36c9c58644f5(ref prTrvStiffener, ref XPositionInmm, ref XPositionInm, ref bowImpactRes, ref ZPositionInmm, ref isPlate, ref SeaPressure, ref Slamming, ref f1, ref yield, ref Z_min, ref A_shear, ref ZAct, ref ZReq, Service);
                    // Call the ActionScripting method for the diagram assignment Initialize_Result_Object.
                    Initialize_Result_Object284a2a7a_1a00_452f_8a42_a4c542077759(ref shipHM, ref prTrvStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref l_bdg, ref l_shr, ref Z_act, ref A_act, ref resultsSY, Service);
                    // Call the ActionScripting method for the diagram assignment Initialize_intermediate_pressure_results.
                    Initialize_intermediate_pressure_results(ref prTrvStiffener, ref middle_LCP, ref count, ref middle_y, ref middle_z, ref middle_h0, ref middle_alpha_bi, ref middle_beta_bi, Service);
                    // Repeated call of the ActionScripting method for the diagram assignment Initialize_bow_impact_object,
                    // Initialize_pressure_input_data, Calculate_pressure, Save_calculated_pressure.
                    // List or collection iterator methods are not supported.
                    for (int i___0 = 0, n___0 = prTrvStiffener.LCPList.Count; i___0 < n___0; i___0++)
                    {
                        // The loop reads LCPList.Count once at the start, so the list must not
                        // change while the load points are processed.
                        PrLCP curLCP = (null);
                        // Set the variable(s) used to iterate.
                        curLCP = prTrvStiffener.LCPList[i___0];
                        // Call the ActionScripting method for the diagram assignment Initialize_bow_impact_object.
                        Initialize_bow_impact_objectc6b1d6f4_0bdf_449d_82b8_c5f74996c525(ref shipHM, ref prTrvStiffener, ref XPositionInmm, ref bowImpactRes, Service);
                        // Call the ActionScripting method for the diagram assignment Initialize_pressure_input_data.
                        Initialize_pressure_input_data3ead8db8_2978_40b2_add6_0bf8b4126503(ref prTrvStiffener, ref prCrossSection, ref bowImpactRes, ref alpha_bi, ref beta_bi, ref resultsSY, ref e, ref curLCP, Service);
                        // Calculate dynamic bow impact loads and save in results for stiffener.
                        double curZPositionInmm = curLCP.Position.Z;
                        Calculate_pressure3e6f4290_f597_487a_a96d_3b268c82f491(ref shipHM, ref l_bdg, ref XPositionInm, ref bowImpactRes, ref curZPositionInmm, ref alpha_bi, ref beta_bi, ref Pbow, ref h0, ref isPlate, ref resultsSY, ref e, Service);
                        // Call the ActionScripting method for the diagram assignment Save_calculated_pressure.
                        Save_calculated_pressure(ref alpha_bi, ref beta_bi, ref Pbow, ref h0, ref middle_LCP, ref count, ref middle_y, ref middle_z, ref middle_h0, ref middle_alpha_bi, ref middle_beta_bi, ref curLCP, Service);
                    }
                    // Call the ActionScripting method for the diagram assignment Calculate_design_pressure.
                    Calculate_design_pressure(ref prTrvStiffener, ref p_tot, Service);
                    // Call the ActionScripting method for the diagram assignment Calculate_bending_moment_m_factor.
                    Calculate_bending_moment_m_factor59a97527_f44d_4e1a_b18c_3b7864656ca6(ref shipHM, ref prTrvStiffener, ref prCrossSection, ref prLocalScantling, ref Vertical, ref Longitudinal, ref Fixed, ref FixedOneEndUpper, ref FixedOneEndLower, ref IsWatertight, ref m, Service);
                    // Use the aluminium requirements for aluminium stiffeners, otherwise the steel requirements.
                    if (isAluminium)
                    {
                        // Call the ActionScripting method for the diagram assignment Calculate_Minimum_Section_Modulus.
                        Calculate_Minimum_Section_Modulus5dbb0209_1e90_424e_bab8_8ff8c93c9d13(ref shipHM, ref prTrvStiffener, ref l_bdg, ref isWelded, ref Pbow, ref isPlate, ref SeaPressure, ref Slamming, ref sigma, ref f1, ref Z_min, ref A_shear, ref resultsSY, ref IsWatertight, ref m, Service);
                    }
                    else
                    {
                        // Steel path: the allowable stress depends on where the stiffener sits
                        // relative to bottom, neutral axis and main deck, so those heights are
                        // read from the cross-section first. ZAct and ZReq are passed in still at
                        // zero, as Variables set them, and no shear area is computed here, so
                        // A_shear stays at zero for steel.
                        Calculate_Minimum_Section_Modulus4956af60_80e8_48a0_9b50_d6a68e02a712(ref shipHM, ref l_bdg, ref prCrossSection, ref prLocalScantling, ref XPositionInm, ref ZPositionInmm, ref p_tot, ref isPlate, ref SeaPressure, ref Slamming, ref sigma, ref yield, ref Z_min, ref ZAct, ref ZReq, ref resultsSY, ref Longitudinal, ref IsWatertight, ref m, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service);
                    }
                    // Call the ActionScripting method for the diagram assignment Add_result_object.
                    Add_result_objectb9a58cb3_69f1_4786_86be_2e1ef4553ffa(ref prTrvStiffener, ref bowImpactRes, ref sigma, ref f1, ref Z_min, ref A_shear, ref resultsSY, Service);
                    // Call the ActionScripting method for the diagram assignment Add_sea_impact_result.
                    Add_sea_impact_result1e64fbb8_99bb_471f_9731_af1e677e2446(ref prTrvStiffener, ref XPositionInmm, ref l_bdg, ref l_shr, ref Z_act, ref A_act, ref isAluminium, ref alpha_bi, ref beta_bi, ref h0, ref sigma, ref f1, ref Z_min, ref A_shear, ref resultsSY, ref seaImpactResult, Service);
                }
            return true;
        }
    }
}

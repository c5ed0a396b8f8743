/*
 * Runs the prescriptive yielding checks for one transverse stiffener span under one load case and
 * stores the results on the span. RunLinkCompiled is the entry point. It declares the working
 * values as locals and passes them by ref through the static step methods in a fixed order. Each
 * step writes its outputs back into those refs and into a single results object:
 * MainFrameYieldingResults when the span is a main frame, StiffenerYieldingResults otherwise. The
 * initialisation step must run before the requirement steps, and the section-modulus step before
 * the minimum-Z steps, because later steps read what earlier ones stored. After the checks, every
 * design load set other than "-" is also passed to the hatch coaming stiffener task, and p_tot and
 * Ship are copied back from it.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Allegro.TaskExecution;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using Brix = GALDALOR.Brix.Rules.Script;
using GALDALOR.Common.MessageHandler;

namespace Scripting
{
   /// <summary>
   /// CSR-H Prescriptive Stage 2: Actual Speical: Task local requirements for Transverse Stiffener; Level 1 Child:(2.01.00 - 1.0.0)
   /// </summary>
   public class CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel : TaskDiagramBase
   {
      /// <summary>
      /// Every rule formula call in this class (the Rules.*_OK methods) goes through this shared
      /// static instance. Each formula returns its value through an out parameter.
      /// </summary>
      public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

      #region Input and output variables declaration 
      #region Variables 7ca78f31-adae-4f99-a962-72bfb977e2c3 Copy

      /// <summary>
      /// Sets the starting values that RunLinkCompiled needs before it decides whether the span is
      /// checked at all. Like every step here, it always returns true, and the caller ignores the
      /// return value.
      /// </summary>
      public static bool Variables7ca78f31_adae_4f99_a962_72bfb977e2c3(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC /* Input from Task "Local requirements" */
            , ref double tc_stf /* Input from Task "Local requirements" */
            , ref double tc_pl /* Input from Task "Local requirements" */
            , ref Boolean isGreenSea
            , ref System.String loadCondName
            , ref Boolean isBucklingStiffener
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // ALS is only the starting criteria set. The web-thickness and minimum-Z steps each reset
         // AC to ALS and then raise it to ULS for dynamic load cases.
         AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ALS;
         // tc_stf and tc_pl are only passed on to d_shr_OK in the web-thickness and shear-area
         // steps. The stiffener value is read from the flange corrosion addition.
         tc_stf = pcStiffenerSpan.CorrosionAdditionFlange;
         tc_pl = pcStiffenerSpan.CorrosionAdditionPlate;
         // Always false here. It is passed unchanged to the hatch coaming stiffener task at the
         // end of RunLinkCompiled.
         isGreenSea = false;
         loadCondName = loadingCondition.Name;
         // When this is true, RunLinkCompiled issues only the sniped-ends warning and skips all
         // yielding calculations for the span.
         isBucklingStiffener = pcStiffenerSpan.IsBucklingStiffener;

         return true;


      }
      #endregion

      #region Add warning 61244ed5_0c32_4311_8e92_11449ddb0db1 Copy

      /// <summary>
      /// Adds a warning that the span needs direct analysis. The text depends only on the span and
      /// panel names, not on the load case. The caller has already replaced a null Service with
      /// GlobalService before this is reached.
      /// </summary>
      public static bool Add_warning61244ed5_0c32_4311_8e92_11449ddb0db1(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         Service.ErrorList.AddWarningIfUnique("Local requirements", "Transverse stiffener \"" + pcStiffenerSpan.Name + "\" on panel \"" + pcStiffenerSpan.PcPanel.Name + "\" has sniped ends. A direct analysis needs to be performed.");

         return true;


      }
      #endregion

      #region Calculate Hull Girder Bending Stress 7906e793-241b-4dac-84e7-55f5ec6cff42

      /// <summary>
      /// Produces sigma_hg scaled by the span's bending efficiency, which is treated as a
      /// percentage. An efficiency of zero or below gives 0. Values from 0 to 100 scale the full
      /// stress linearly. Values of 100 or more leave it unscaled.
      /// </summary>
      public static bool Calculate_Hull_Girder_Bending_Stress7906e793_241b_4dac_84e7_55f5ec6cff42(ref double M_sw /* Input from Task "Local requirements" */
            , ref double M_wv_LC /* Input from Task "Local requirements" */
            , ref double M_wh_LC /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref double z_N /* Input from Task "Local requirements" */
            , ref double I_y /* Input from Task "Local requirements" */
            , ref double I_z /* Input from Task "Local requirements" */
            , ref double sigma_hg
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {


         // A span with no bending efficiency gets no hull girder stress, so the rule formula is
         // not called at all.
         if (pcStiffenerSpan.GetBendingEfficiency() <= 0)
         {

            sigma_hg = 0.0;
         }
         else
         {

            // The Y and Z positions are divided by 1000 before being passed (for example, 12500
            // becomes 12.5). The stored result positions further down keep the unscaled values.
            Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, (pcStiffenerSpan.PcLCP.pcPosition.Y / 1000), (pcStiffenerSpan.PcLCP.pcPosition.Z / 1000), out sigma_hg);

            // Example: an efficiency of 60 and a full stress of 120 give 120 × 0.6 = 72. An
            // efficiency of 150 leaves 120 unchanged, because scaling only ever reduces the
            // stress.
            if (pcStiffenerSpan.GetBendingEfficiency() < 100)
            {
               sigma_hg = sigma_hg * (pcStiffenerSpan.GetBendingEfficiency() / 100);
            }
         }



         return true;


      }
      #endregion

      #region Side frames in heavy ballast 79ce6c44-c92b-4d1d-8900-023f8b118862

      /// <summary>
      /// Flags heavy ballast design load sets and main frames loaded by them. isHeavyBallast allows
      /// the Pt.1 Ch.6 Sec.5 minimum-Z step for main frames. isSideFrameInBallastHold lets main
      /// frames into the web-thickness step.
      /// </summary>
      public static bool Side_frames_in_heavy_ballast(ref System.String designLoadSet /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref Boolean isHeavyBallast
            , ref Boolean isSideFrameInBallastHold
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // This is an exact, case-sensitive string comparison: only the three literal set names
         // give true, and a null set name gives false.
         isHeavyBallast = (designLoadSet == "WB-4") || (designLoadSet == "WB-5") || (designLoadSet == "WB-6");
         //Is main frame or  "WB-4", "WB-5", "WB-6"
         isSideFrameInBallastHold = pcStiffenerSpan.IsMainFrame & isHeavyBallast;

         return true;


      }
      #endregion

      #region Initialize Results Object ce41e0c9-b961-434e-a2dd-b5b81263fffb

      /// <summary>
      /// Fills the results object for this span and load case with identification, geometry,
      /// material, load and hull girder data. It also derives tau_eH, which this step stores and
      /// the web-thickness and shear-area steps use later. Only one of resultsMY and resultsSY is
      /// created. The other keeps whatever the caller passed, which is null from RunLinkCompiled,
      /// so every later writer must use the same IsMainFrame test.
      /// </summary>
      public static bool Initialize_Results_Objectce41e0c9_b961_434e_a2dd_b5b81263fffb(ref double M_sw /* Input from Task "Local requirements" */
            , ref double M_wv_LC /* Input from Task "Local requirements" */
            , ref double M_wh_LC /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition /* Input from Task "Local requirements" */
            , ref double XPositionInmm /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog /* Input from Task "Local requirements" */
            , ref System.String designLoadSet /* Input from Task "Local requirements" */
            , ref System.String p_displayString /* Input from Task "Local requirements" */
            , ref double draught /* Input from Task "Local requirements" */
            , ref double a_x /* Input from Task "Local requirements" */
            , ref double a_y /* Input from Task "Local requirements" */
            , ref double a_z /* Input from Task "Local requirements" */
            , ref double x_0 /* Input from Task "Local requirements" */
            , ref double y_0 /* Input from Task "Local requirements" */
            , ref double z_0 /* Input from Task "Local requirements" */
            , ref double p_tot /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref double p_s_tot /* Input from Task "Local requirements" */
            , ref double p_d_tot /* Input from Task "Local requirements" */
            , ref double l_bdg /* Input from Task "Local requirements" */
            , ref double l_shr
            , ref double sigma_hg /* Input from Task "Local requirements" */
            , ref double tau_eH
            , ref RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY
            , ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {


         // tau_eH is derived from the yield stress only. It is computed before the branch because
         // both result types store it.
         Rules.tau_eH_OK(pcStiffenerSpan.Yield, out tau_eH);

         // Main frames get MainFrameYieldingResults. Every other span gets
         // StiffenerYieldingResults.
         if (pcStiffenerSpan.IsMainFrame)
         {

            resultsMY = new RuleInterfaces.CSRH.MainFrameYieldingResults();

            resultsMY.StiffenerScriptID = pcStiffenerSpan.ScriptId;
            resultsMY.Name = pcStiffenerSpan.Name;
            resultsMY.profileType = pcStiffenerSpan.ProfileTypeName;
            resultsMY.Dimension = pcStiffenerSpan.ProfileDimensionString;

            resultsMY.XPos = XPositionInmm;
            resultsMY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
            resultsMY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;

            resultsMY.s = pcStiffenerSpan.Spacing;
            resultsMY.R_eH = pcStiffenerSpan.Yield;
            resultsMY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
            resultsMY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;


            // The load scenario, case and sag/hog enums are stored as their names, not as values.
            resultsMY.loadScenario = loadScenario.ToString();
            resultsMY.loadCondition = loadingCondition.Name;
            resultsMY.loadCase = loadCase.ToString(); ;
            resultsMY.SagHog = sagHog.ToString();
            resultsMY.DesignLoadSet = designLoadSet;
            resultsMY.LoadType = p_displayString;
            resultsMY.Draught = draught;
            resultsMY.a_x = a_x;
            resultsMY.a_y = a_y;
            resultsMY.a_z = a_z;
            resultsMY.x_0 = x_0;
            resultsMY.y_0 = y_0;
            resultsMY.z_0 = z_0;
            resultsMY.P_s = p_s_tot;
            resultsMY.P_d = p_d_tot;
            resultsMY.P = p_tot;
            resultsMY.Msw = M_sw;
            resultsMY.Mwv = M_wv_LC;
            resultsMY.Mwh = M_wh_LC;

            resultsMY.sigma_hg = sigma_hg;

            resultsMY.l_shr = l_shr;
            // This is a first value for l_B. The shear-area step later recomputes it from the same
            // bracket length and overwrites it.
            resultsMY.l_B = pcStiffenerSpan.LengthLowerBracket / 1000.0;
            resultsMY.l_bdg = l_bdg;

            resultsMY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
            resultsMY.tw_act_gr = pcStiffenerSpan.WebThickness;
            // This is a starting estimate using the full web height: height 300 × net web
            // thickness 10 / 100 = 30. The shear-area step replaces it with a value based on
            // d_shr.
            resultsMY.A_sh_act_net = (pcStiffenerSpan.Height * pcStiffenerSpan.WebThicknessNet) / 100.0;

            resultsMY.tau_eH = tau_eH;

            resultsMY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;

         }
         else
         {
            // Non-main-frame spans also record span id, steel, start and end points, and load
            // length, which the main-frame record does not have.
            resultsSY = new RuleInterfaces.CSRH.StiffenerYieldingResults();

            resultsSY.StiffenerScriptID = pcStiffenerSpan.ScriptId;
            resultsSY.Name = pcStiffenerSpan.Name;
            resultsSY.SpanId = pcStiffenerSpan.SpanId;
            resultsSY.profileType = pcStiffenerSpan.ProfileTypeName;
            resultsSY.Dimension = pcStiffenerSpan.ProfileDimensionString;
            // The category is the fixed enum name TRANSVERSE_EXTERN_2 for every non-main-frame
            // span handled here.
            resultsSY.stiffCategory = RuleInterfaces.CSRH.EnumStiffenerCategory.TRANSVERSE_EXTERN_2.ToString();

            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
            resultsSY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;

            resultsSY.StartY = pcStiffenerSpan.pcStartPoint.Y;
            resultsSY.StartZ = pcStiffenerSpan.pcStartPoint.Z;
            resultsSY.EndY = pcStiffenerSpan.pcEndPoint.Y;
            resultsSY.EndZ = pcStiffenerSpan.pcEndPoint.Z;

            resultsSY.s = pcStiffenerSpan.Spacing;
            resultsSY.Steel = pcStiffenerSpan.Steel;
            resultsSY.R_eH = pcStiffenerSpan.Yield;
            resultsSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
            resultsSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;

            resultsSY.loadScenario = loadScenario.ToString();
            resultsSY.loadCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString(); ;
            resultsSY.SagHog = sagHog.ToString();
            resultsSY.DesignLoadSet = designLoadSet;
            resultsSY.LoadType = p_displayString;
            resultsSY.Draught = draught;
            resultsSY.a_x = a_x;
            resultsSY.a_y = a_y;
            resultsSY.a_z = a_z;
            resultsSY.x_0 = x_0;
            resultsSY.y_0 = y_0;
            resultsSY.z_0 = z_0;
            resultsSY.P_s = p_s_tot;
            resultsSY.P_d = p_d_tot;
            resultsSY.P = p_tot;
            resultsSY.Msw = M_sw;
            resultsSY.Mwv = M_wv_LC;
            resultsSY.Mwh = M_wh_LC;

            resultsSY.sigma_hg = sigma_hg;

            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            // l_load is the span length divided by 1000, the same scaling applied to Span wherever
            // it feeds a rule formula in this class.
            resultsSY.l_load = pcStiffenerSpan.Span / 1000; ;

            resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
            resultsSY.tw_act_gr = pcStiffenerSpan.WebThickness;

            resultsSY.tau_eH = tau_eH;

            resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
         }


         return true;


      }
      #endregion

      #region Calculate Minimum Web Plating Thickness 0f168b7f-3010-4a2c-a9c6-1cfb5fcc1253

      /// <summary>
      /// Computes the minimum net web thickness t_w_min_ye and the factors behind it, then records
      /// net and gross values in the results object. It runs only for non-sloshing scenarios, and
      /// only for spans that are not main frames or that are main frames in a heavy ballast hold.
      /// The chi it leaves in the shared local is the value the later minimum-Z steps use outside
      /// sloshing.
      /// </summary>
      public static bool Calculate_Minimum_Web_Plating_Thickness0f168b7f_3010_4a2c_a9c6_1cfb5fcc1253(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario /* Input from Task "Local requirements" */
            , ref System.String designLoadSet /* Input from Task "Local requirements" */
            , ref System.String p_displayString /* Input from Task "Local requirements" */
            , ref double p_tot /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.Ship Ship
            , ref double l_shr
            , ref double f_shr
            , ref double d_shr
            , ref double t_p
            , ref double C_t
            , ref double chi
            , ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC /* Input from Task "Local requirements" */
            , ref double tc_stf /* Input from Task "Local requirements" */
            , ref double tc_pl /* Input from Task "Local requirements" */
            , ref double tau_eH
            , ref RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY
            , ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY
            , ref System.Boolean innerBottomOrHopperBC
            , ref double t_w_min_ye
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {



         // An overridden f_shr on the span takes priority over the rule value. The angle test is
         // skipped in that case.
         if (pcStiffenerSpan.IsFshrOverridden)
         {
            f_shr = pcStiffenerSpan.FshrOverridden;
         }
         else
         {
            // Above 45 degrees from horizontal the span is treated as vertical. At exactly 45 it
            // takes the non-vertical factor.
            if (pcStiffenerSpan.AngleBetweenStiffenerAndHorizontalPlane() > 45.0) //It is a vertical stiffener
            {
               Rules.f_shr_OK(true, true, out f_shr);
            }
            else
            {
               Rules.f_shr_OK(false, false, out f_shr);
            }
         }

         t_p = 0.0;
         // Without attached plating, the plate thickness used in d_shr stays 0.
         if (pcStiffenerSpan.AttachedPlating != null)
         {
            t_p = pcStiffenerSpan.AttachedPlating.NetThickness;
         }

         // d_shr is derived from web height, plate thickness, both corrosion additions and the
         // web-to-plate angle.
         Rules.d_shr_OK(pcStiffenerSpan.Height, t_p, tc_stf, tc_pl, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);


         innerBottomOrHopperBC = false;
         // The inner bottom or hopper flag is only set when bulk carrier rules apply (a value
         // above 0) and the span is on the inner bottom or hopper tank top.
         if (Ship.ApplicableRules.Bulkcarrier > 0)
         {
            if (pcStiffenerSpan.IsInnerBottom || pcStiffenerSpan.IsHopperTankTop)
            {
               innerBottomOrHopperBC = true;
               if (Ship.ApplicableRules.IsCSRCombinationCarrier)
               {
                  // For combination carriers, design load sets containing "OT", or sets containing
                  // "SLH" whose load display string contains "Oil", clear the flag again. Contains
                  // is case-sensitive.
                  if ((designLoadSet.Contains("OT")) || (designLoadSet.Contains("SLH") && p_displayString.Contains("Oil")))
                  {
                     innerBottomOrHopperBC = false;
                  }
               }
            }
         }

         chi = 0.0;
         // chi depends on the load scenario and the inner bottom or hopper flag.
         Rules.chi_st_OK(loadScenario, false, innerBottomOrHopperBC, out chi);


         C_t = 0.0;
         AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ALS;
         // Dynamic load cases switch the criteria set to ULS. Static ones keep ALS, and C_t is
         // looked up from whichever set results.
         if (loadingCondition.IsDynamicCondition(loadCase))
         {
            AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ULS;
         }

         Rules.C_t_OK(AC, out C_t);



         // All factors above feed this single formula, together with the total pressure, spacing,
         // l_shr and tau_eH.
         Rules.t_w_min_ye_OK(f_shr, p_tot, pcStiffenerSpan.Spacing, l_shr, d_shr, chi, C_t, tau_eH, out t_w_min_ye);

         if (pcStiffenerSpan.IsMainFrame)
         {
            resultsMY.f_shr = f_shr;
            resultsMY.d_shr = d_shr;
            resultsMY.Chi = chi;
            resultsMY.C_t = C_t;
            resultsMY.t_w_min_net = t_w_min_ye;
            // Gross thickness is the net requirement plus the web corrosion addition (for example,
            // 8.5 + 2.0 = 10.5). Main frames store it as tw_loc_gr and other spans as tw_min_gr.
            resultsMY.tw_loc_gr = t_w_min_ye + pcStiffenerSpan.CorrosionAdditionWeb;

         }
         else
         {
            resultsSY.f_shr = f_shr;
            resultsSY.d_shr = d_shr;
            resultsSY.Chi = chi;
            resultsSY.C_t = C_t;
            resultsSY.t_w_min_net = t_w_min_ye;
            resultsSY.tw_min_gr = t_w_min_ye + pcStiffenerSpan.CorrosionAdditionWeb;
         }



         return true;


      }
      #endregion

      #region Calculate actual section modulus aef4f2b6-ea59-4c7b-b831-cc414ece0f52

      /// <summary>
      /// Computes the actual net and gross section modulus and net moment of inertia from the
      /// span's own properties. It does this by temporarily writing effective width and plate
      /// thickness onto the span. It reads AttachedPlating without a null check, so the span must
      /// have attached plating. Its Z_act_net and Z_act_gr outputs are later copied into the
      /// results by the minimum-Z steps.
      /// </summary>
      public static bool Calculate_actual_section_modulusaef4f2b6_ea59_4c7b_b831_cc414ece0f52(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref double b_eff_ye
            , ref double Z_act_net
            , ref double I_act_net
            , ref double Z_act_gr
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // First pass: effective width from span length / 1000, spacing and net plate thickness.
         Rules.b_eff_ye_OK(true, pcStiffenerSpan.Span / 1000.0, pcStiffenerSpan.Spacing, pcStiffenerSpan.AttachedPlating.NetThickness, out b_eff_ye);

         pcStiffenerSpan.PlateEffectiveWidth = b_eff_ye; ;
         pcStiffenerSpan.PlateEffectiveWidthYield = b_eff_ye;
         pcStiffenerSpan.PlateNetThickness = pcStiffenerSpan.AttachedPlating.NetThickness;
         // The net modulus and inertia methods are read while the net width and net thickness are
         // set on the span. The gross width is written next, so this order matters.
         Rules.NetElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, pcStiffenerSpan.NetSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z_act_net);
         Rules.NetElasticMomentOfInertiaOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, pcStiffenerSpan.NetMomentOfInertiaNAParallelToPlateEffectiveWidth, pcStiffenerSpan.NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate(), out I_act_net);


         // Second pass: the effective width is recomputed with gross plate thickness, and the
         // gross modulus is read from it. b_eff_ye therefore leaves this method holding the
         // gross-based width.
         Rules.b_eff_ye_OK(true, pcStiffenerSpan.Span / 1000.0, pcStiffenerSpan.Spacing, pcStiffenerSpan.AttachedPlating.GrossThickness, out b_eff_ye);
         pcStiffenerSpan.PlateEffectiveWidth = b_eff_ye; ;
         pcStiffenerSpan.PlateGrossThickness = pcStiffenerSpan.AttachedPlating.GrossThickness;
         Rules.GrossElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, pcStiffenerSpan.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z_act_gr);



         // The temporary width and thicknesses are reset to 0 after use. PlateEffectiveWidthYield
         // is not reset and keeps the net-based width.
         pcStiffenerSpan.PlateEffectiveWidth = 0.0;
         pcStiffenerSpan.PlateNetThickness = 0.0;
         pcStiffenerSpan.PlateGrossThickness = 0.0;


         return true;


      }
      #endregion

      #region Calculate Minimum Z (Pt.2 Ch.1 Sec.3) ee3c26ad-cd73-4d26-9d9b-00620bdd2971

      /// <summary>
      /// Computes the main frame minimum net section modulus of Pt.2 Ch.1 Sec.3 and records it with
      /// its factors in resultsMY. It is called only for main frames, and the resultsMY.Z_min_net
      /// it stores is the baseline that the Pt.1 Ch.6 Sec.5 step may replace with a larger value.
      /// The AC it sets is reused as is by the shear-area step that follows.
      /// </summary>
      public static bool Calculate_Minimum_Z__Pt2__Ch1__Sec3_(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase /* Input from Task "Local requirements" */
            , ref double p_tot /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.Ship Ship /* Input from Task "Local requirements" */
            , ref double f_bdg
            , ref double C_s
            , ref double Z_min_net
            , ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC
            , ref RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY
            , ref double Z_act_net
            , ref double Z_act_gr
            , ref double l_SF
            , ref double alpha_m
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ALS;
         if (loadingCondition.IsDynamicCondition(loadCase))
         {
            AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ULS;
         }

         // alpha_m depends only on the ship's bulk carrier rule enum.
         Rules.alpha_m_OK(Ship.ApplicableRules.BulkcarrierEnum, out alpha_m);
         resultsMY.alpha_m = alpha_m;
         // l_SF is derived from span / 1000 and Ship.MainDimensions.D. The shear-area step
         // recomputes the same value.
         Rules.l_SF_OK(pcStiffenerSpan.Span / 1000, Ship.MainDimensions.D, out l_SF);
         resultsMY.l_SF = l_SF;

         // An overridden f_bdg on the span replaces the main frame rule value.
         if (pcStiffenerSpan.IsFbdgOverridden)
         {
            f_bdg = pcStiffenerSpan.FbdgOverridden;
         }
         else
         {
            Rules.f_bdg_mf_OK(out f_bdg);

         }
         resultsMY.f_bdg = f_bdg;


         Rules.C_s_mf_OK(AC, out C_s);
         resultsMY.C_s = C_s;




         // The required modulus combines alpha_m, pressure, spacing, l_SF, f_bdg, C_s and yield.
         Rules.Z_min_net_mf_OK(alpha_m, p_tot, pcStiffenerSpan.Spacing, l_SF, f_bdg, C_s, pcStiffenerSpan.Yield, out Z_min_net);
         resultsMY.Z_min_net = Z_min_net;
         // The actual moduli come from the section-modulus step, which must have run first.
         resultsMY.Z_act_net = Z_act_net;
         resultsMY.Z_act_gr = Z_act_gr;



         return true;


      }
      #endregion

      #region Calculate Minimum Shear Area df81df76-1225-4afa-8fcf-3077e38f8d61

      /// <summary>
      /// Computes the main frame minimum net shear area and the actual net and gross shear areas,
      /// all stored in resultsMY. It does not set AC itself: C_t is taken for the AC left by the
      /// Pt.2 Ch.1 Sec.3 step. Its actual shear areas replace the height-based estimate written
      /// during initialisation.
      /// </summary>
      public static bool Calculate_Minimum_Shear_Area(ref double p_tot /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.Ship Ship /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData
            , ref double d_shr
            , ref double t_p
            , ref double C_t
            , ref double alpha_s
            , ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC
            , ref double tc_stf /* Input from Task "Local requirements" */
            , ref double tc_pl /* Input from Task "Local requirements" */
            , ref double tau_eH
            , ref RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY
            , ref double l_SF
            , ref double alpha_S
            , ref System.Boolean isEmptyHold
            , ref double l_B
            , ref double phi
            , ref double A_sh_min
            , ref double t_p_gr
            , ref double d_shr_gr
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         isEmptyHold = false;
         // Without compartment data the hold is treated as not empty.
         if (curCompData != null)
         {
            isEmptyHold = Ship.ApplicableRules.IsEmptyHold(curCompData.HoldNo);
         }
         // The shear factor is alpha_S (capital S). The separate alpha_s parameter is not read or
         // written here.
         Rules.alpha_S_mf_OK(isEmptyHold, Ship.ApplicableRules.BulkcarrierEnum, out alpha_S);
         resultsMY.alpha_s = alpha_S;


         l_SF = 0.0;
         Rules.l_SF_OK(pcStiffenerSpan.Span / 1000, Ship.MainDimensions.D, out l_SF);
         resultsMY.l_SF = l_SF;

         C_t = 0.0;
         Rules.C_t_mf_OK(AC, out C_t);
         resultsMY.C_t = C_t;

         // This overwrites l_B in resultsMY with the bracket length divided by 1000.
         l_B = pcStiffenerSpan.LengthLowerBracket / 1000;

         resultsMY.l_B = l_B;


         phi = pcStiffenerSpan.AngleBetweenWebAndPlate;

         // The minimum area combines alpha_S, pressure, spacing, l_SF, C_t, tau_eH, the web angle
         // phi and l_B.
         Rules.A_sh_min_mf_OK(alpha_S, p_tot, pcStiffenerSpan.Spacing, l_SF, C_t, tau_eH, phi, l_B, out A_sh_min);
         resultsMY.A_sh_min_net = A_sh_min;


         t_p = 0.0;
         // Without attached plating, t_p stays 0 and t_p_gr keeps the value passed in (0 from
         // RunLinkCompiled).
         if (pcStiffenerSpan.AttachedPlating != null)
         {
            t_p = pcStiffenerSpan.AttachedPlating.NetThickness;
            t_p_gr = pcStiffenerSpan.AttachedPlating.GrossThickness;
         }
         Rules.d_shr_OK(pcStiffenerSpan.Height, t_p, tc_stf, tc_pl, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);

         // Actual net shear area is d_shr × net web thickness / 100. For example, 280 × 9 / 100 =
         // 25.2.
         resultsMY.A_sh_act_net = (d_shr * pcStiffenerSpan.WebThicknessNet) / 100.0;


         // The gross depth uses gross plate thickness and zero corrosion additions, and is then
         // multiplied by the gross web thickness.
         Rules.d_shr_OK(pcStiffenerSpan.Height, t_p_gr, 0.0, 0.0, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr_gr);

         resultsMY.A_sh_act_gr = (d_shr_gr * pcStiffenerSpan.WebThickness) / 100.0;


         return true;


      }
      #endregion

      #region Calculate Minimum Z (Pt.1 Ch.6 Sec.5) 54150623-c1d5-4a1f-8b3d-91870012ec68

      /// <summary>
      /// Computes the Pt.1 Ch.6 Sec.5 minimum net section modulus for main frames under heavy
      /// ballast design load sets. It keeps the result only if it exceeds the Pt.2 Ch.1 Sec.3 value
      /// already in resultsMY. Outside sloshing, chi is the value left by the web-thickness step.
      /// That step always runs on this path, because a main frame with heavy ballast is a side
      /// frame in a ballast hold.
      /// </summary>
      public static bool Calculate_Minimum_Z__Pt1__Ch6__Sec5_(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario /* Input from Task "Local requirements" */
            , ref double p_tot /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref double l_bdg /* Input from Task "Local requirements" */
            , ref double f_bdg
            , ref double beta_s
            , ref double alpha_s
            , ref double C_s_max
            , ref double C_s
            , ref double Z_min_net
            , ref double chi
            , ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC
            , ref double sigma_hg /* Input from Task "Local requirements" */
            , ref RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         f_bdg = 0.0;
         // Priority order for f_bdg: span override first, then the sloshing value, then vertical
         // (above 45 degrees), then horizontal.
         if (pcStiffenerSpan.IsFbdgOverridden)
         {
            f_bdg = pcStiffenerSpan.FbdgOverridden;
         }
         else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold)
         {
            Rules.f_bdg_slh_OK(true, out f_bdg);
         }
         else if (pcStiffenerSpan.AngleBetweenStiffenerAndHorizontalPlane() > 45.0) //It is a vertical stiffener
         {
            Rules.f_bdg_OK(true, true, out f_bdg);
         }
         else
         {
            Rules.f_bdg_OK(false, false, out f_bdg);
         }


         alpha_s = 0.0;
         beta_s = 0.0;
         C_s_max = 0.0;
         AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ALS;
         if (loadingCondition.IsDynamicCondition(loadCase))
         {
            AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ULS;
         }

         // Sloshing takes its acceptance factors from the vessel area of the span. Other scenarios
         // use the general criteria for the same AC.
         if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold)
         {
            Rules.StiffeningAcceptanceCriteriaSloshing_OK(AC, pcStiffenerSpan.GetVesselArea(), true, false, out alpha_s, out beta_s, out C_s_max);
         }
         else
         {
            Rules.StiffeningAcceptanceCriteria_OK(AC, false, out alpha_s, out beta_s, out C_s_max);
         }


         C_s = 0.0;
         if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold)
         {
            Rules.C_s_slh_OK(sigma_hg, p_tot, "F-F", alpha_s, beta_s, pcStiffenerSpan.Yield, C_s_max, out C_s);
         }
         else
         {
            // The first argument tells the rule whether the pressure is negative, for example a
            // p_tot of -15 passes true.
            Rules.C_s_OK(p_tot < 0.0, alpha_s, beta_s, sigma_hg, pcStiffenerSpan.Yield, C_s_max, out C_s);
         }
         // In the sloshing cargo hold scenario chi is forced to 1.0. The web-thickness step is
         // skipped there, so chi would otherwise still hold its initial 0.
         if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold)
         {
            chi = 1.0;
         }


         Z_min_net = 0.0;
         Rules.Z_min_net_OK(p_tot, pcStiffenerSpan.Spacing, l_bdg, f_bdg, chi, C_s, pcStiffenerSpan.Yield, out Z_min_net);

         // The larger requirement governs. If Pt.2 stored 450 and this gives 520, every factor
         // here replaces the stored ones. If this gives 400, the record keeps 450 and its Pt.2
         // factors, though the Z_min_net ref still returns 400.
         if (Z_min_net > resultsMY.Z_min_net)
         {
            resultsMY.f_bdg = f_bdg;
            resultsMY.beta_s = beta_s;
            resultsMY.alpha_s = alpha_s;
            resultsMY.C_s_max = C_s_max;
            resultsMY.C_s = C_s;
            resultsMY.Chi = chi;
            resultsMY.Z_min_net = Z_min_net;

         }



         return true;


      }
      #endregion

      #region Update governing Z requirement 7ec8223d-2aac-40ce-8763-3f6c3a8f88a6

      /// <summary>
      /// Raises the required main frame section modulus on both the span and its parent stiffener
      /// to resultsMY.Z_min_net. The value only ever increases, so across repeated calls it holds
      /// the largest requirement seen. It reads the results object rather than the Z_min_net
      /// parameter, because that parameter may hold a smaller Pt.1 value.
      /// </summary>
      public static bool Update_governing_Z_requirement(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref double Z_min_net
            , ref RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         if (pcStiffenerSpan.RequiredSectionModulusMainFrame < resultsMY.Z_min_net)
         {
            pcStiffenerSpan.RequiredSectionModulusMainFrame = resultsMY.Z_min_net;
            pcStiffenerSpan.PcStiffener.RequiredSectionModulusMainFrame = resultsMY.Z_min_net;
         }


         return true;


      }
      #endregion

      #region Calculate minimum moment of inertia 3025959d-4f87-407e-ab3a-046e1151f3ad

      /// <summary>
      /// Computes the main frame minimum net moment of inertia from pressure, l_SF and the frame
      /// count n taken from the span. It is called only for spans immediately abaft the collision
      /// bulkhead in a single-sided bulk carrier structure part. The l_SF used is the one left by
      /// the shear-area step.
      /// </summary>
      public static bool Calculate_minimum_moment_of_inertia(ref double p_tot /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY
            , ref double I_act_net
            , ref double l_SF
            , ref System.Int32 n
            , ref double I_min_net
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         n = pcStiffenerSpan.FrameDistFromCollBhd_n;
         Rules.I_min_net_mf_OK(p_tot, l_SF, n, out I_min_net);
         // The minimum and the actual inertia are stored together, and only when the new minimum
         // exceeds what the record holds.
         if (I_min_net > resultsMY.I_min_net)
         {
            resultsMY.I_min_net = I_min_net;
            resultsMY.I_act_net = I_act_net;
         }

         return true;


      }
      #endregion

      #region Add Results Object cc532d5d-6c85-4a92-8434-1eee20e9e38b

      public static bool Add_Results_Objectcc532d5d_6c85_4a92_8434_1eee20e9e38b(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // Main frame results are attached to the parent stiffener. Stiffener results are attached
         // to the span itself by the other add steps.
         pcStiffenerSpan.PcStiffener.AddMainFrameYieldingResult(resultsMY);


         return true;


      }
      #endregion

      #region Calculate Minimum Section Modulus 15ca6c4c-4450-4c98-a252-6815893478b1

      /// <summary>
      /// Computes the Pt.1 Ch.7 Sec.5 minimum net section modulus for spans that are not main
      /// frames. Unlike the main frame variant, it always overwrites the results with its values,
      /// with no comparison. Outside sloshing, chi comes from the web-thickness step, which always
      /// runs for non-main-frame spans in non-sloshing scenarios.
      /// </summary>
      public static bool Calculate_Minimum_Section_Modulus15ca6c4c_4450_4c98_a252_6815893478b1(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario /* Input from Task "Local requirements" */
            , ref double p_tot /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref double l_bdg /* Input from Task "Local requirements" */
            , ref double f_bdg
            , ref double beta_s
            , ref double alpha_s
            , ref double C_s_max
            , ref double C_s
            , ref double Z_min_net
            , ref double chi
            , ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC
            , ref double sigma_hg /* Input from Task "Local requirements" */
            , ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY
            , ref double Z_act_net
            , ref double Z_act_gr
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // Same priority as the main frame variant: override, then sloshing, then vertical above
         // 45 degrees, then horizontal.
         if (pcStiffenerSpan.IsFbdgOverridden)
         {
            f_bdg = pcStiffenerSpan.FbdgOverridden;
         }
         else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold)
         {
            Rules.f_bdg_slh_OK(true, out f_bdg);
         }
         else if (pcStiffenerSpan.AngleBetweenStiffenerAndHorizontalPlane() > 45.0) //It is a vertical stiffener
         {
            Rules.f_bdg_OK(true, true, out f_bdg);
         }
         else
         {
            Rules.f_bdg_OK(false, false, out f_bdg);
         }


         AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ALS;
         if (loadingCondition.IsDynamicCondition(loadCase))
         {
            AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.ULS;
         }

         if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold)
         {
            Rules.StiffeningAcceptanceCriteriaSloshing_OK(AC, pcStiffenerSpan.GetVesselArea(), true, false, out alpha_s, out beta_s, out C_s_max);
         }
         else
         {
            Rules.StiffeningAcceptanceCriteria_OK(AC, false, out alpha_s, out beta_s, out C_s_max);

         }

         if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold)
         {
            // Sloshing here calls C_s_slh_rule_OK, while the main frame Pt.1 Ch.6 Sec.5 step calls
            // C_s_slh_OK with the same arguments.
            Rules.C_s_slh_rule_OK(sigma_hg, p_tot, "F-F", alpha_s, beta_s, pcStiffenerSpan.Yield, C_s_max, out C_s);
         }
         else
         {
            Rules.C_s_OK(p_tot < 0.0, alpha_s, beta_s, sigma_hg, pcStiffenerSpan.Yield, C_s_max, out C_s);
         }
         // Chi is fixed at 1.0 for sloshing, because the web-thickness step that would set it is
         // skipped in that scenario.
         if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold)
         {
            chi = 1.0;
         }

         Rules.Z_min_net_OK(p_tot, pcStiffenerSpan.Spacing, l_bdg, f_bdg, chi, C_s, pcStiffenerSpan.Yield, out Z_min_net);


         resultsSY.f_bdg = f_bdg;
         resultsSY.beta_s = beta_s;
         resultsSY.alpha_s = alpha_s;
         resultsSY.C_s_max = C_s_max;
         resultsSY.C_s = C_s;
         resultsSY.Chi = chi;
         resultsSY.Z_min_net = Z_min_net;
         resultsSY.Z_act_net = Z_act_net;
         resultsSY.Z_act_gr = Z_act_gr;



         return true;


      }
      #endregion

      #region Add Results Object 0f9c9e5c-100d-4285-86e4-96a3ff88a07f

      /// <summary>
      /// Attaches stiffener results for spans whose attached plating is at the topside position.
      /// Before attaching, it overwrites labels set during initialisation.
      /// </summary>
      public static bool Add_Results_Object0f9c9e5c_100d_4285_86e4_96a3ff88a07f(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // For example, a scenario label "X" becomes "X, super-side". The design load set and load
         // case are replaced by the fixed "SEA-2" and "Static".
         resultsSY.loadScenario = resultsSY.loadScenario + ", super-side";
         resultsSY.DesignLoadSet = "SEA-2";
         resultsSY.loadCase = "Static";



         pcStiffenerSpan.AddYieldingResult(resultsSY);

         return true;


      }
      #endregion

      #region Add Results Object 1120a1e6-7af2-4fee-bbce-5569089aef67

      public static bool Add_Results_Object1120a1e6_7af2_4fee_bbce_5569089aef67(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         pcStiffenerSpan.AddYieldingResult(resultsSY);

         return true;


      }
      #endregion

      #region Call CCSRHPrescriptive_HatchCoamingStiffenerTaskModel 190001

      /// <summary>
      /// Forwards to the hatch coaming stiffener task. The arguments are passed in that task's own
      /// parameter order, which differs from this method's.
      /// </summary>
      public static bool Call_CCSRHPrescriptive_HatchCoamingStiffenerTaskModel_190001(ref double XPositionInmm /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario /* Input from Task "Local requirements" */
            , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog /* Input from Task "Local requirements" */
            , ref System.String designLoadSet /* Input from Task "Local requirements" */
            , ref System.String p_displayString /* Input from Task "Local requirements" */
            , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan /* Input from Task "Local requirements" */
            , ref Boolean isGreenSea
            , ref System.String loadCondName
            , ref GALDALOR.Nauticus.Hull.Model.Ship theShip
            , ref double P_WB
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         CCSRHPrescriptive_HatchCoamingStiffenerTaskModel.RunLinkCompiled(ref pcStiffenerSpan, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref P_WB, ref p_displayString, ref loadCondName, ref theShip, Service);

         return true;


      }
      #endregion

      #endregion

      #region Run method
      /// <summary>
      /// Entry point for one span and load case. Every step's bool result is ignored. Nothing is
      /// done when designLoadSet is "-". Otherwise the yielding checks run only for qualifying
      /// spans, and the hatch coaming task runs for every design load set except "-", whether or
      /// not the checks ran.
      /// </summary>
      public static bool RunLinkCompiled(ref double M_sw
         , ref double M_wv_LC
         , ref double M_wh_LC
         , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition
         , ref double XPositionInmm
         , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
         , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
         , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
         , ref System.String designLoadSet
         , ref System.String p_displayString
         , ref double draught
         , ref double a_x
         , ref double a_y
         , ref double a_z
         , ref double x_0
         , ref double y_0
         , ref double z_0
         , ref double p_tot
         , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan
         , ref double z_N
         , ref double I_y
         , ref double I_z
         , ref GALDALOR.Nauticus.Hull.Model.Ship Ship
         , ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData
         , ref double p_s_tot
         , ref double p_d_tot
         , ref double l_bdg
         , ref double l_shr
         , GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // A null Service is replaced with GlobalService once here, so every step below receives
         // the same non-null service unless GlobalService is itself null.
         Service = Service ?? GlobalService;
         double f_shr = 0.0;
         double d_shr = 0.0;
         double t_p = 0.0;
         double C_t = 0.0;
         double chi = 0.0;
         double f_bdg = 0.0;
         double C_s = 0.0;
         double Z_min_net = 0.0;
         double l_B = 0.0;
         double I_min_net = 0.0;
         double alpha_s = 0.0;
         double alpha_m = 0.0;
         double alpha_S = 0.0;
         double beta_s = 0.0;

         double C_s_max = 0.0;
         double phi = 0.0;
         double l_SF = 0.0;
         double A_sh_min = 0.0;
         // AC starts as NONE but is set to ALS by the Variables step before any rule uses it.
         RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC = RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.NONE;
         double tc_stf = 0.0;
         double tc_pl = 0.0;
         bool isEmptyHold = false;
         bool isGreenSea = false;
         string loadCondName = "";
         bool isBucklingStiffener = false;

         // This must run before the buckling test below, because isBucklingStiffener is only
         // filled in here.
         Variables7ca78f31_adae_4f99_a962_72bfb977e2c3(ref loadingCondition, ref pcStiffenerSpan, ref AC, ref tc_stf, ref tc_pl, ref isGreenSea, ref loadCondName, ref isBucklingStiffener, Service);

         if (designLoadSet != "-")
         {


            // Yielding checks apply to watertight spans, to the sloshing cargo hold scenario, and
            // to "DL-1" or "DL-2" with strictly positive p_tot. With p_tot of 0 or below, those
            // two sets qualify only if one of the first two conditions holds.
            if (pcStiffenerSpan.IsWatertight || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing_Cargo_Hold || (designLoadSet == "DL-1" && p_tot > 0.0) || (designLoadSet == "DL-2" && p_tot > 0.0))
            {
               // Buckling stiffeners get only the sniped-ends warning, and no results object is
               // created for them.
               if (isBucklingStiffener)
               {
                  Add_warning61244ed5_0c32_4311_8e92_11449ddb0db1(ref pcStiffenerSpan, Service);// call add warning function
               }
               else
               {
                  double sigma_hg = 0.0;
                  bool isHeavyBallast = false;
                  bool isSideFrameInBallastHold = false;
                  // Both result objects start null. The initialisation step creates only the one
                  // matching IsMainFrame.
                  RuleInterfaces.CSRH.MainFrameYieldingResults resultsMY = null;
                  RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY = null;
                  double b_eff_ye = 0.0;
                  double Z_act_net = 0.0;
                  double Z_act_gr = 0.0;
                  double I_act_net = 0.0;
                  double tau_eH = 0.0;
                  int n = 0;

                  #region Stresses from hull girder bending
                  Calculate_Hull_Girder_Bending_Stress7906e793_241b_4dac_84e7_55f5ec6cff42(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref sigma_hg, Service);
                  #endregion

                  // Both heavy ballast flags are needed below: one gates the web-thickness step
                  // and the other the Pt.1 Ch.6 Sec.5 step.
                  Side_frames_in_heavy_ballast(ref designLoadSet, ref pcStiffenerSpan, ref isHeavyBallast, ref isSideFrameInBallastHold, Service);
                  // This has to run after the bending stress step, because sigma_hg is stored in
                  // the results, and before every step that writes into resultsMY or resultsSY.
                  Initialize_Results_Objectce41e0c9_b961_434e_a2dd_b5b81263fffb(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, ref sigma_hg, ref tau_eH, ref resultsMY, ref resultsSY, Service);



                  #region Idealised Design Load used for equations else get it from preset values


                  // The web-thickness step is skipped for sloshing. For main frames it runs only
                  // in a heavy ballast hold. Non-main-frame spans get it in every other scenario.
                  if (loadScenario != CSRHLoadScenarioEnum.Sloshing_Cargo_Hold && (!pcStiffenerSpan.IsMainFrame || isSideFrameInBallastHold))
                  {

                     bool innerBottomOrHopperBC = false;
                     double t_w_min_ye = 0.0;
                     Calculate_Minimum_Web_Plating_Thickness0f168b7f_3010_4a2c_a9c6_1cfb5fcc1253(ref loadingCondition, ref loadCase, ref loadScenario, ref designLoadSet, ref p_displayString, ref p_tot, ref pcStiffenerSpan, ref Ship, ref l_shr, ref f_shr, ref d_shr, ref t_p, ref C_t, ref chi, ref AC, ref tc_stf, ref tc_pl, ref tau_eH, ref resultsMY, ref resultsSY, ref innerBottomOrHopperBC, ref t_w_min_ye, Service);
                  }
                  #endregion

                  #region Actual section modulus of stiffener and plate combined (deck, internal longitudinal bulkhead  and bottom)


                  // This runs for every checked span, main frame or not, so that Z_act_net,
                  // Z_act_gr and I_act_net are ready for the requirement steps.
                  Calculate_actual_section_modulusaef4f2b6_ea59_4c7b_b831_cc414ece0f52(ref pcStiffenerSpan, ref b_eff_ye, ref Z_act_net, ref I_act_net, ref Z_act_gr, Service);


                  #endregion
                  // From here main frames and other spans follow separate rule paths and attach
                  // different result types.
                  if (pcStiffenerSpan.IsMainFrame)
                  {
                     double t_p_gr = 0.0;
                     double d_shr_gr = 0.0;
                     //Equations for setting Z_min_net
                     #region Minimum section modulus of stiffener and associated plate (net) (Pt.2 Ch.1 Sec.3)

                     Calculate_Minimum_Z__Pt2__Ch1__Sec3_(ref loadingCondition, ref loadCase, ref p_tot, ref pcStiffenerSpan, ref Ship, ref f_bdg, ref C_s, ref Z_min_net, ref AC, ref resultsMY, ref Z_act_net, ref Z_act_gr, ref l_SF, ref alpha_m, Service);

                     #endregion

                     #region Minimum shear area (Pt.2 Ch.1 Sec.3)

                     // This must follow the Pt.2 step, because it reuses the AC that step set and
                     // its l_B and shear areas overwrite the initial values.
                     Calculate_Minimum_Shear_Area(ref p_tot, ref pcStiffenerSpan, ref Ship, ref curCompData, ref d_shr, ref t_p, ref C_t, ref alpha_s, ref AC, ref tc_stf, ref tc_pl, ref tau_eH, ref resultsMY, ref l_SF, ref alpha_S, ref isEmptyHold, ref l_B, ref phi, ref A_sh_min, ref t_p_gr, ref d_shr_gr, Service);

                     #endregion

                     #region Minimum section modulus of stiffener and associated plating (net) (Pt.1 Ch.6 Sec.5)
                     // Only heavy ballast sets (WB-4, WB-5, WB-6) can raise Z_min_net above the
                     // Pt.2 value.
                     if (isHeavyBallast)
                     {
                        Calculate_Minimum_Z__Pt1__Ch6__Sec5_(ref loadingCondition, ref loadCase, ref loadScenario, ref p_tot, ref pcStiffenerSpan, ref l_bdg, ref f_bdg, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref chi, ref AC, ref sigma_hg, ref resultsMY, Service);
                     }
                     #endregion

                     #region Update governing Z require

                     // This runs after both minimum-Z steps, so the span receives whichever
                     // requirement governed.
                     Update_governing_Z_requirement(ref pcStiffenerSpan, ref Z_min_net, ref resultsMY, Service);

                     #endregion

                     #region  Minimum moment of inertia of stiffener (net)

                     //Only for bulk carrier ships
                     if (pcStiffenerSpan.IsImmediatelyAbaftCollisionBulkhead && pcStiffenerSpan.PcPanel.PcStructurePart.IsSingleSidedBulkCarrier)
                     {
                        // n and I_min_net are locals that are only filled when this condition
                        // holds.
                        Calculate_minimum_moment_of_inertia(ref p_tot, ref pcStiffenerSpan, ref resultsMY, ref I_act_net, ref l_SF, ref n, ref I_min_net, Service);
                     }
                     #endregion

                     #region Add results

                     // The record is attached only after all main frame steps have written to it.
                     Add_Results_Objectcc532d5d_6c85_4a92_8434_1eee20e9e38b(ref pcStiffenerSpan, ref resultsMY, Service);






                     #endregion
                  }
                  else
                  {
                     #region Minimum section modulus of stiffener and associated plate (net) (Pt.1 Ch.7 Sec.5)

                     // The sloshing and non-sloshing variants both write their outcome straight
                     // into resultsSY.
                     Calculate_Minimum_Section_Modulus15ca6c4c_4450_4c98_a252_6815893478b1(ref loadingCondition, ref loadCase, ref loadScenario, ref p_tot, ref pcStiffenerSpan, ref l_bdg, ref f_bdg, ref beta_s, ref alpha_s, ref C_s_max, ref C_s, ref Z_min_net, ref chi, ref AC, ref sigma_hg, ref resultsSY, ref Z_act_net, ref Z_act_gr, Service);
                     // This reads AttachedPlating without a null check, as the section-modulus
                     // step does.
                     if (pcStiffenerSpan.AttachedPlating.Level1Position == MEnumLevel1.Topside)
                     {
                        Add_Results_Object0f9c9e5c_100d_4285_86e4_96a3ff88a07f(ref loadCase, ref loadScenario, ref pcStiffenerSpan, ref resultsSY, Service);
                     }
                     else
                     {
                        Add_Results_Object1120a1e6_7af2_4fee_bbce_5569089aef67(ref pcStiffenerSpan, ref resultsSY, Service);
                     }
                     #endregion
                  }

               }//buckling
            }

            double P_WB = 0.0;
            GALDALOR.Nauticus.Hull.Model.Ship theShip = null;


            // p_tot is passed as P_WB and copied back afterwards. The value here is the one before
            // the hatch coaming task runs, and the values it sets are what this method's caller
            // receives.
            P_WB = p_tot;

            theShip = Ship;
            Call_CCSRHPrescriptive_HatchCoamingStiffenerTaskModel_190001(ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref pcStiffenerSpan, ref isGreenSea, ref loadCondName, ref theShip, ref P_WB, Service);

            // Any change the hatch coaming task makes to P_WB or theShip is returned through this
            // method's p_tot and Ship refs.
            p_tot = P_WB;
            Ship = theShip;
         } // designload not blank

         return true;
      }
      #endregion
   }
}

/*
 * Computes the bottom slamming check for one stiffener at one longitudinal position and loading
 * condition, and records the results. RunLinkCompiled first resets the pressure outputs, then only
 * goes on for bottom or bilge stiffeners low in the section whose own or adjacent compartment is
 * void, empty or water ballast. It then builds a yielding result object and slamming parameter
 * sets for the stiffener position and any valid end connections. It picks the full-ballast or
 * empty-tank pressure formula, works out the required web thickness and section modulus, and
 * computes the actual net and gross plastic section modulus. Each step reads values left by
 * earlier steps, both through the shared ref locals and through fields of the result object, so
 * the call order in RunLinkCompiled matters.
 */
using System;
using GALDALOR.ShipRules.Common;

using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
/// <summary>
/// Stateless set of static steps driven by RunLinkCompiled; nothing is kept between calls except
/// through the ref arguments and the objects they point to.
/// </summary>
public class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersBottomSlammingTaskModel: GALDALOR.ShipRules.Common.TaskDiagramBase
 {

  /// <summary>
  /// Shared rule-formula entry point used by every Rules.* call below (pressure, shear depth, yield
  /// stress, minimum scantlings and plastic modulus).
  /// </summary>
  public static AllRuleBases Rules => AllRuleBases.Instance;



   /// <summary>
   /// Resets the four outputs so a caller that skips the calculation (stiffener too high, not
   /// bottom or bilge, or no suitable compartment) sees false and zero pressures and not values
   /// from an earlier call.
   /// </summary>
   public static bool Initialize725900d4_f6b1_4ea6_82e4_95caa6fbfd61(ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, IRuleService Service=null)
   {
     bottomSlammingCalculated = false;
     P_SL = 0.0;
     P_SL_aft = 0.0;
     P_SL_fwd = 0.0;



return true;
   }

   /// <summary>
   /// Chooses which compartment governs the slamming case, checking in this order: current void or
   /// empty, adjacent void or empty, current water ballast, adjacent water ballast. Because void
   /// and empty are checked first on both sides, a current ballast tank next to a void side gives
   /// the empty case with the adjacent compartment. A ballast tank counts as full only if its load
   /// in this loading condition exists and is a water ballast load. If no branch matches, both
   /// flags stay false and RunLinkCompiled does nothing more.
   /// </summary>
   public static bool Evaluate_Compartment_Load795e95be_5a82_4b60_9bd6_b35d98fc8d61(ref CSRHLoadingCondition loadingCondition, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue compLoad, ref CSRHCompartmentData compData, ref bool isBallastEmptyOrVoid, ref bool isBallastFull, IRuleService Service=null)
   {
     compLoad = null;
    compData = null;
    isBallastFull = false;
    isBallastEmptyOrVoid = false;
    if ((curCompData.Type==CSRCompartmentTypeEnum.VOID) || (curCompData.Type==CSRCompartmentTypeEnum.EMPTY))
    {
     compData = curCompData;
     isBallastEmptyOrVoid = true;
    }
    else if ((adjCompData.Type==CSRCompartmentTypeEnum.VOID) || (adjCompData.Type==CSRCompartmentTypeEnum.EMPTY))
    {
     compData = adjCompData;
     isBallastEmptyOrVoid = true;
    }
    else if (curCompData.Type==CSRCompartmentTypeEnum.WATER_BALLAST)
    {
     compData = curCompData;
     // A ballast compartment with no load entry in this condition falls to the else branch and is
     // treated as empty.
     compLoad = loadingCondition.CompartmentLoadFromCompData(compData);
     if ((compLoad != null) && (compLoad.IsWaterBallastLoad))
     {
      isBallastFull = true;
     }
     else
     {
      isBallastEmptyOrVoid = true;
     }
    }
    else if (adjCompData.Type==CSRCompartmentTypeEnum.WATER_BALLAST)
    {
     compData = adjCompData;
     compLoad = loadingCondition.CompartmentLoadFromCompData(compData);
     if ((compLoad != null) && (compLoad.IsWaterBallastLoad))
     {
      isBallastFull = true;
     }
     else
     {
      isBallastEmptyOrVoid = true;
     }
    }



return true;
   }

   /// <summary>
   /// Creates the yielding result for this stiffener and copies in its identity, position,
   /// geometry, material, corrosion additions and the loading labels. l_shr and l_bdg are stored
   /// here because the requirement step later reads them back from this object and not from its own
   /// arguments.
   /// </summary>
   public static bool Initialize_Result_Object6d5de641_e50a_4a51_aed9_30606ad61a61(ref PrStiffener prStiffener, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref double l_bdg, ref double l_shr, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, IRuleService Service=null)
   {
     resultsSY = new RuleInterfaces.CSRH.StiffenerYieldingResults();
    resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
    resultsSY.Name = prStiffener.Stiffener.Name;
    resultsSY.profileType = prStiffener.ProfileTypeName;
    resultsSY.Dimension = prStiffener.DimensionsString;
    // The category is always set to the Plate value of the category enum, whatever the stiffener's
    // profile type.
    resultsSY.stiffCategory = RuleInterfaces.CSRH.EnumStiffenerCategory.Plate.ToString();
    resultsSY.XPos = XPositionInmm;
    resultsSY.YPos = prStiffener.Stiffener.Position.Y;
    resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
    resultsSY.s = prStiffener.Spacing;
    resultsSY.Steel = prStiffener.Steel;
    resultsSY.R_eH = prStiffener.Yield;
    resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
    resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
    // Scenario, design load set and load type are fixed text, since this task model only handles
    // the bottom slamming impact case.
    resultsSY.loadScenario = CSRHLoadScenarioEnum.BottomSlamming.ToString();
    resultsSY.loadCondition = loadingCondition.Name;
    resultsSY.loadCase = loadCase.ToString();
    resultsSY.SagHog = sagHog.ToString();
    resultsSY.DesignLoadSet = "Bottom Slamming";
    resultsSY.LoadType = "Impact";
    resultsSY.l_shr = l_shr;
    resultsSY.l_bdg = l_bdg;
    resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
    resultsSY.tw_act_gr = prStiffener.WebThickness;
    resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;



return true;
   }

   /// <summary>
   /// Builds one slamming parameter set at the stiffener position and one more for each valid aft
   /// or forward end connection, all with the same ship data. The aft and forward objects and x
   /// values are left untouched when the matching end connection is not valid. Every later use of
   /// them checks the same validity flag first.
   /// </summary>
   public static bool Initialize_data841e83c3_7fb7_4860_9419_4fe42805beb3(ref Ship Ship, ref PrStiffener prStiffener, ref double XPositionInmm, ref double xRule, ref RuleInterfaces.CSRH.SlamRes slP, ref double tc_stf, ref double tc_pl, ref double xRule_aft, ref RuleInterfaces.CSRH.SlamRes slP_aft, ref double xRule_fwd, ref RuleInterfaces.CSRH.SlamRes slP_fwd, IRuleService Service=null)
   {
     // Converts the position from mm and shifts it by the difference between Lbp and L. For
     // example, 150000 mm with Lbp 200 and L 195 gives 150 − 5 = 145.
     xRule = XPositionInmm / 1000.0 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
    slP = new RuleInterfaces.CSRH.SlamRes();
    slP.Lpp = Ship.MainDimensions.Lbp;
    slP.L = Ship.MainDimensions.L;
    slP.CB = Ship.MainDimensions.Cb;
    slP.Tf_e = Ship.GeneralShipData.T_Fe;
    slP.Tf_f = Ship.GeneralShipData.T_Ff;
    // xAP keeps the unshifted position in the same units, so the pressure formula gets both the
    // shifted and the unshifted position.
    slP.xAP = XPositionInmm / 1000.0;
    // rho is set to the fixed value 1.025 in all three parameter sets.
    slP.rho = 1.025;
    // tc_stf takes the flange corrosion addition, not the web one. It is later passed to the shear
    // depth formula together with the plate addition.
    tc_stf = prStiffener.CorrosionAdditionFlange;
    tc_pl = prStiffener.CorrosionAdditionPlate;
    if (prStiffener.AftEndConnectionValid)
    {
     xRule_aft = prStiffener.Stiffener.EndConnectionAft.XPos2 / 1000.0 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
     slP_aft = new RuleInterfaces.CSRH.SlamRes();
     slP_aft.Lpp = Ship.MainDimensions.Lbp;
     slP_aft.L = Ship.MainDimensions.L;
     slP_aft.CB = Ship.MainDimensions.Cb;
     slP_aft.Tf_e = Ship.GeneralShipData.T_Fe;
     slP_aft.Tf_f = Ship.GeneralShipData.T_Ff;
     slP_aft.xAP = prStiffener.Stiffener.EndConnectionAft.XPos2 / 1000.0;
     slP_aft.rho = 1.025;
    }
    if (prStiffener.FwdEndConnectionValid)
    {
     xRule_fwd = prStiffener.Stiffener.EndConnectionFwd.XPos2 / 1000.0 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
     slP_fwd = new RuleInterfaces.CSRH.SlamRes();
     slP_fwd.Lpp = Ship.MainDimensions.Lbp;
     slP_fwd.L = Ship.MainDimensions.L;
     slP_fwd.CB = Ship.MainDimensions.Cb;
     slP_fwd.Tf_e = Ship.GeneralShipData.T_Fe;
     slP_fwd.Tf_f = Ship.GeneralShipData.T_Ff;
     slP_fwd.xAP = prStiffener.Stiffener.EndConnectionFwd.XPos2 / 1000.0;
     slP_fwd.rho = 1.025;
    }



return true;
   }

   /// <summary>
   /// Full-ballast pressure (Case 2). The compartment top and the stiffener height are converted
   /// from mm and loaded into each parameter set before the full-tank formula runs for the
   /// stiffener position and each valid end. Only the pressure at the stiffener position goes into
   /// resultsSY.P, which every later requirement and result reads. The end pressures only leave
   /// through the P_SL_aft and P_SL_fwd outputs.
   /// </summary>
   public static bool Calc__pressure_Case_2dbca84e2_6d65_4072_b6ef_5b4d5957cbcd(ref PrStiffener prStiffener, ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, ref CSRHCompartmentData compData, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref double xRule, ref RuleInterfaces.CSRH.SlamRes slP, ref double xRule_aft, ref RuleInterfaces.CSRH.SlamRes slP_aft, ref double xRule_fwd, ref RuleInterfaces.CSRH.SlamRes slP_fwd, IRuleService Service=null)
   {
     // When compData is null, zTop and zPos are not set here and the formula runs on what the
     // parameter objects already hold.
     if (compData != null)
     {
      slP.zTop = compData.MaxZ / 1000.0;
      slP.zPos = prStiffener.Stiffener.Position.Z / 1000.0;
      if (prStiffener.AftEndConnectionValid)
      {
       slP_aft.zTop = compData.MaxZ / 1000.0;
       slP_aft.zPos = prStiffener.Stiffener.Position.Z / 1000.0;
      }
      if (prStiffener.FwdEndConnectionValid)
      {
       slP_fwd.zTop = compData.MaxZ / 1000.0;
       slP_fwd.zPos = prStiffener.Stiffener.Position.Z / 1000.0;
      }
     }
     Rules.P_SL_full(xRule, slP);
    resultsSY.P = slP.P_SL_ft;
    P_SL = slP.P_SL_ft;
    if (prStiffener.AftEndConnectionValid)
    {
     Rules.P_SL_full(xRule_aft, slP_aft);
     P_SL_aft = slP_aft.P_SL_ft;
    }
    if (prStiffener.FwdEndConnectionValid)
    {
     Rules.P_SL_full(xRule_fwd, slP_fwd);
     P_SL_fwd = slP_fwd.P_SL_ft;
    }
    // The flag is set only after all pressures for this case are stored, so callers can use it to
    // tell that P_SL and the valid end pressures are current.
    bottomSlammingCalculated = true;



return true;
   }

   /// <summary>
   /// Empty or void pressure (Case 1). It matches the full-ballast step but uses the empty-tank
   /// formula and its P_SL_et result, and sets no compartment heights, since this formula is called
   /// without them.
   /// </summary>
   public static bool Cal_pressure_Case_1efb4dde5_360e_4e04_ad36_c29022d520f7(ref PrStiffener prStiffener, ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref double xRule, ref RuleInterfaces.CSRH.SlamRes slP, ref double xRule_aft, ref RuleInterfaces.CSRH.SlamRes slP_aft, ref double xRule_fwd, ref RuleInterfaces.CSRH.SlamRes slP_fwd, IRuleService Service=null)
   {
     Rules.P_SL_empty(xRule, slP);
    resultsSY.P = slP.P_SL_et;
    P_SL = slP.P_SL_et;
    if (prStiffener.AftEndConnectionValid)
    {
     Rules.P_SL_empty(xRule_aft, slP_aft);
     P_SL_aft = slP_aft.P_SL_et;
    }
    if (prStiffener.FwdEndConnectionValid)
    {
     Rules.P_SL_empty(xRule_fwd, slP_fwd);
     P_SL_fwd = slP_fwd.P_SL_et;
    }
    bottomSlammingCalculated = true;



return true;
   }

   /// <summary>
   /// Works out the bending moment factor from n_s, which is 2 for normal stiffeners and 0 for
   /// buckling stiffeners. That gives 8·(1+2/2) = 16 or 8·(1+0) = 8. An overridden value is used
   /// only when the run comes from the rule calculator, so in all other runs the override is
   /// ignored.
   /// </summary>
   public static bool Bending_moment_factor_f_bdg(ref PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref double f_bdg, ref double n_s, IRuleService Service=null)
   {
    f_bdg = 0;
    n_s = 2;
    if (prStiffener.IsBucklingStiffener)
    {
     n_s = 0;
    }
    if (prStiffener.IsFbdgOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
    {
     f_bdg = prStiffener.FbdgOverridden;
    }
    else
    {
     f_bdg = 8 * (1 + n_s / 2);
    }
    // Stored on the result because the minimum section modulus formula reads f_bdg back from
    // resultsSY.
    resultsSY.f_bdg = f_bdg;



return true;
   }

   /// <summary>
   /// Computes the minimum net web thickness and the minimum net section modulus. Both formulas
   /// take pressure, spacing, spans, f_bdg and R_eH from resultsSY, so the pressure step, result
   /// initialisation and bending factor step must all have run first. The f_bdg and span arguments
   /// of this method are not read directly.
   /// </summary>
   public static bool Calc_shell_stiffener_requirement(ref PrStiffener prStiffener, ref double l_bdg, ref double l_shr, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref double tc_stf, ref double tc_pl, ref double f_bdg, ref double C_t, ref double t_w_min_ye, ref double C_s, ref double Z_min, ref double d_shr, ref double t_p, ref double tau_eH, IRuleService Service=null)
   {
     t_p = 0.0;
    // With no attached plating, the plate thickness given to the shear depth formula stays 0.
    if (prStiffener.AttacedPlating != null)
    {
     t_p = prStiffener.AttacedPlating.NetThickness;
    }
    // The shear depth formula takes the stiffener height, the net plate thickness, both corrosion
    // additions and the web angle.
    Rules.d_shr_OK(prStiffener.Height, t_p, tc_stf, tc_pl, prStiffener.AngleBetweenWebAndPlate, out d_shr);
    resultsSY.d_shr = d_shr;
    Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
    resultsSY.tau_eH = tau_eH;
    // Reads d_shr and tau_eH from resultsSY, which is why they are written to it just above.
    Rules.t_w_min_BottomSlamming_OK(resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.tau_eH, out C_t, out t_w_min_ye);
    resultsSY.C_t = C_t;
    resultsSY.t_w_min_net = t_w_min_ye;
    // The gross minimum adds the web corrosion addition to the net minimum. For example, 9.5 net
    // plus 2.0 gives 11.5.
    resultsSY.tw_min_gr = t_w_min_ye + prStiffener.CorrosionAdditionWeb;
    Rules.Z_min_net_BottomSlamming_OK(resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.f_bdg, resultsSY.R_eH, out C_s, out Z_min);
    resultsSY.C_s = C_s;
    // This case has only one C_s value, so the maximum is the same value.
    resultsSY.C_s_max = C_s;
    resultsSY.Z_min_net = Z_min;



return true;
   }

   /// <summary>
   /// Computes the net plastic section modulus used against the required one. Profile dimensions
   /// come from the bulb table routine when it returns true. Otherwise they are derived from the
   /// stiffener's own net dimensions by profile type. The web factor f_w is 0.75, or 1.0 for flat
   /// bars and buckling stiffeners. beta is capped at 0.5, and gamma follows from it.
   /// </summary>
   public static bool Effective_net_plastic_section_modulus___Z_act_net_(ref PrStiffener prStiffener, ref double l_shr, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref double t_w, ref double h_w, ref double f_w, ref double beta, ref double gamma, ref double A_f, ref double h_f_ctr, ref double phi_w, ref double b_f, ref double b_f_ctr, ref double f_b, ref double t_f, ref double Z_pl_act_impact, ref bool useTables, IRuleService Service=null)
   {
     t_w = prStiffener.WebThicknessNet;
    f_w = 0.75;
    if (prStiffener.StiffenerType == StiffenerTypeEnum.FLAT_BAR || prStiffener.IsBucklingStiffener)
    {
     f_w = 1.0;
    }
    f_b = 0.8;
    useTables = Rules.BulbDimensionsNet_OK(prStiffener, prStiffener.Stiffener.Properties.StType, out h_w, out b_f, out t_f, out b_f_ctr, out h_f_ctr);
    // Fallback path when the table routine gives no dimensions. h_w is the full height minus the
    // net flange thickness for every type except flat bars, light profiles and StType 36.
    if (!useTables)
    {
     h_w = 0.0;
     if ((prStiffener.StiffenerType == StiffenerTypeEnum.BULB) || (prStiffener.StiffenerType == StiffenerTypeEnum.TEE))
     {
      h_w = prStiffener.Height - prStiffener.FlangeThicknessNet;
     }
     else if ((prStiffener.StiffenerType == StiffenerTypeEnum.T_WITH_BRACKETS) || (prStiffener.StiffenerType == StiffenerTypeEnum.TURNED_BULB))
     {
      h_w = prStiffener.Height - prStiffener.FlangeThicknessNet;
     }
     else if (prStiffener.StiffenerType == StiffenerTypeEnum.FLAT_BAR)
     {
      h_w = prStiffener.Height;
     }
     else if (prStiffener.StiffenerType == StiffenerTypeEnum.LIGHT_PROFILE)
     {
      h_w = prStiffener.WebHeight;
     }
     else
     {
      h_w = prStiffener.Height - prStiffener.FlangeThicknessNet;
     }
     // StType 36 overrides whatever web height the type branches gave, using the full height.
     if (prStiffener.Stiffener.Properties.StType == 36)
     {
      h_w = prStiffener.Height;
     }
     t_f = prStiffener.FlangeThicknessNet;
     if (prStiffener.StiffenerType == StiffenerTypeEnum.LIGHT_PROFILE)
     {
      // Light profiles use equivalent bulb flange values instead of the plain flange values.
      t_f = prStiffener.EquivalentBulbFlangeThicknessNet;
     }
     b_f = prStiffener.FlangeBreadthNet;
     if (prStiffener.StiffenerType == StiffenerTypeEnum.LIGHT_PROFILE)
     {
      b_f = prStiffener.EquivalentBulbFlangeBreadthNet;
     }
     // The flange centroid height is measured from the base of the profile, e.g. height 300 and
     // t_f 20 gives 290. For StType 36 a further 12.0 is taken off.
     h_f_ctr = prStiffener.Height - 0.5 * t_f;
     if (prStiffener.Stiffener.Properties.StType == 36)
     {
      h_f_ctr = prStiffener.Height - 12.0 - 0.5 * t_f;
     }
     b_f_ctr = 0;
     if ((prStiffener.StiffenerType == StiffenerTypeEnum.BULB) || (prStiffener.StiffenerType == StiffenerTypeEnum.T_WITH_BRACKETS) || (prStiffener.StiffenerType == StiffenerTypeEnum.TURNED_BULB))
     {
      // The flange centroid offset is half the flange overhang beyond the web. Tees and flat bars
      // keep 0 from the line above.
      b_f_ctr = 0.5 * (b_f - prStiffener.WebThickness);
     }
     else if (prStiffener.StiffenerType == StiffenerTypeEnum.LIGHT_PROFILE)
     {
      b_f_ctr = 0.5 * (b_f - prStiffener.WebThickness);
     }
     // Clamped so a flange narrower than the web gives 0, e.g. b_f 8 and web 10 gives −1, which
     // becomes 0.
     b_f_ctr = Math.Max(b_f_ctr, 0.0);
    }
    beta = 0.5;
    if ((prStiffener.StiffenerType == StiffenerTypeEnum.BULB) || (prStiffener.StiffenerType == StiffenerTypeEnum.T_WITH_BRACKETS) || (prStiffener.StiffenerType == StiffenerTypeEnum.TURNED_BULB))
    {
     // Only bulb, T-with-brackets and turned bulb profiles get a computed beta. Other types keep
     // 0.5. Example: t_w 10, f_b 0.8, l_shr 2, b_f 30, t_f 20, h_f_ctr 200 gives 320/288e6·1e6 ≈
     // 1.11 plus 10/60 ≈ 0.17, which the next line caps to 0.5.
     beta = Math.Pow(t_w, 2) * f_b * Math.Pow(l_shr, 2) / (80 * Math.Pow(b_f, 2) * t_f * h_f_ctr) * 1000000 + t_w / (2 * b_f);
     beta = Math.Min(beta, 0.5);
    }
    // With β = 0.5, gamma = (1+√9)/4 = 1. With β = 0.25 it is (1+√6)/4 ≈ 0.86.
    gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
    A_f = b_f * t_f;
    // Flat bars get no flange area, so only the web term counts for them.
    if (prStiffener.StiffenerType == StiffenerTypeEnum.FLAT_BAR)
    {
     A_f = 0;
    }
    phi_w = prStiffener.AngleBetweenWebAndPlate;
    Z_pl_act_impact = -1;
    Rules.Z_pl_impact_OK(f_w, h_w, t_w, gamma, A_f, h_f_ctr, b_f_ctr, phi_w, out Z_pl_act_impact);
    resultsSY.Z_act_net = Z_pl_act_impact;



return true;
   }

   /// <summary>
   /// Same derivation as the net step but with gross web and flange dimensions, giving the gross
   /// plastic modulus stored as Z_act_gr. It reuses the shared ref locals, so it overwrites f_w,
   /// gamma, phi_w, h_f_ctr and b_f_ctr left by the net step. The first term of beta reads t_w, b_f
   /// and t_f as the net step left them, so this method has to run after that step.
   /// </summary>
   public static bool Effective_gross_plastic_section_modulus___Z_act_gr_(ref PrStiffener prStiffener, ref double l_shr, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref double t_w, ref double f_w, ref double beta, ref double gamma, ref double h_f_ctr, ref double phi_w, ref double b_f, ref double b_f_ctr, ref double f_b, ref double t_f, ref bool useTables, ref double t_w_gr, ref double h_w_gr, ref double A_f_gr, ref double b_f_gr, ref double t_f_gr, ref double Z_pl_gr_impact, IRuleService Service=null)
   {
     t_w_gr = prStiffener.WebThickness;
    f_w = 0.75;
    if (prStiffener.StiffenerType == StiffenerTypeEnum.FLAT_BAR || prStiffener.IsBucklingStiffener)
    {
     f_w = 1.0;
    }
    f_b = 0.8;
    // When the gross table routine returns true, it also supplies b_f_ctr and h_f_ctr, and the
    // fallback block below is skipped.
    useTables = Rules.BulbDimensionsGross_OK(prStiffener, prStiffener.Stiffener.Properties.StType, out h_w_gr, out b_f_gr, out t_f_gr, out b_f_ctr, out h_f_ctr);
    if (!useTables)
    {
     h_w_gr = 0.0;
     if ((prStiffener.StiffenerType == StiffenerTypeEnum.BULB) || (prStiffener.StiffenerType == StiffenerTypeEnum.TEE))
     {
      h_w_gr = prStiffener.Height - prStiffener.FlangeThickness;
     }
     else if ((prStiffener.StiffenerType == StiffenerTypeEnum.T_WITH_BRACKETS) || (prStiffener.StiffenerType == StiffenerTypeEnum.TURNED_BULB))
     {
      h_w_gr = prStiffener.Height - prStiffener.FlangeThickness;
     }
     else if (prStiffener.StiffenerType == StiffenerTypeEnum.FLAT_BAR)
     {
      h_w_gr = prStiffener.Height;
     }
     else if (prStiffener.StiffenerType == StiffenerTypeEnum.LIGHT_PROFILE)
     {
      h_w_gr = prStiffener.WebHeight;
     }
     else
     {
      h_w_gr = prStiffener.Height - prStiffener.FlangeThickness;
     }
     if (prStiffener.Stiffener.Properties.StType == 36)
     {
      h_w_gr = prStiffener.Height;
     }
     t_f_gr = prStiffener.FlangeThickness;
     if (prStiffener.StiffenerType == StiffenerTypeEnum.LIGHT_PROFILE)
     {
      t_f_gr = prStiffener.EquivalentBulbFlangeThickness;
     }
     b_f_gr = prStiffener.FlangeBreadth;
     if (prStiffener.StiffenerType == StiffenerTypeEnum.LIGHT_PROFILE)
     {
      // For light profiles the gross flange breadth takes its value from
      // EquivalentBulbFlangeBreadth, while the net step uses EquivalentBulbFlangeBreadthNet.
      b_f_gr = prStiffener.EquivalentBulbFlangeBreadth;
     }
     h_f_ctr = prStiffener.Height - 0.5 * t_f_gr;
     if (prStiffener.Stiffener.Properties.StType == 36)
     {
      h_f_ctr = prStiffener.Height - 12.0 - 0.5 * t_f_gr;
     }
     b_f_ctr = 0;
     if ((prStiffener.StiffenerType == StiffenerTypeEnum.BULB) || (prStiffener.StiffenerType == StiffenerTypeEnum.T_WITH_BRACKETS) || (prStiffener.StiffenerType == StiffenerTypeEnum.TURNED_BULB))
     {
      // The offset uses the gross flange breadth minus the gross web thickness, clamped below to
      // 0.
      b_f_ctr = 0.5 * (b_f_gr - prStiffener.WebThickness);
     }
     else if (prStiffener.StiffenerType == StiffenerTypeEnum.LIGHT_PROFILE)
     {
      b_f_ctr = 0.5 * (b_f_gr - prStiffener.WebThickness);
     }
     b_f_ctr = Math.Max(b_f_ctr, 0.0);
    }
    beta = 0.5;
    if ((prStiffener.StiffenerType == StiffenerTypeEnum.BULB) || (prStiffener.StiffenerType == StiffenerTypeEnum.T_WITH_BRACKETS) || (prStiffener.StiffenerType == StiffenerTypeEnum.TURNED_BULB))
    {
     // The second term uses gross web thickness and flange breadth. The result is capped at 0.5 on
     // the next line, as in the net step.
     beta = Math.Pow(t_w, 2) * f_b * Math.Pow(l_shr, 2) / (80 * Math.Pow(b_f, 2) * t_f * h_f_ctr) * 1000000 + t_w_gr / (2 * b_f_gr);
     beta = Math.Min(beta, 0.5);
    }
    gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
    A_f_gr = b_f_gr * t_f_gr;
    if (prStiffener.StiffenerType == StiffenerTypeEnum.FLAT_BAR)
    {
     A_f_gr = 0;
    }
    phi_w = prStiffener.AngleBetweenWebAndPlate;
    Z_pl_gr_impact = -1;
    Rules.Z_pl_impact_OK(f_w, h_w_gr, t_w_gr, gamma, A_f_gr, h_f_ctr, b_f_ctr, phi_w, out Z_pl_gr_impact);
    resultsSY.Z_act_gr = Z_pl_gr_impact;



return true;
   }

   /// <summary>
   /// Writes one extended-output row to the H5 report under the bottom slamming stiffener table.
   /// The value order must match the 26 semicolon-separated header names one to one. h_w, t_w, A_f
   /// and the modulus come from the net step. gamma, f_w, h_f_ctr, b_f_ctr and phi_w hold what the
   /// gross step last wrote, since RunLinkCompiled calls this after both steps.
   /// </summary>
   public static bool Write_additional_info_to_H579a0f392_16cc_491c_9c05_23507573c056(ref Ship Ship, ref PrStiffener prStiffener, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.SlamRes slP, ref double t_w, ref double h_w, ref double f_w, ref double gamma, ref double A_f, ref double h_f_ctr, ref double phi_w, ref double b_f_ctr, ref double Z_pl_act_impact, ref string headers, ref System.Collections.ArrayList extInfoBtmSlmSt, IRuleService Service=null)
   {
     extInfoBtmSlmSt = new System.Collections.ArrayList();
    headers = "FullScriptId;Name;Type;Z_pl_act_impact;f_w;h_w; t_w; gamma; A_f; h_f_ctr; b_f_ctr; phi_w;t_c;P;Lpp;L;CB;Tf_e;Tf_f;zTop;zPos;rho;Condition;XPos;LoadCase;SagHog";
    extInfoBtmSlmSt.Add(prStiffener.Stiffener.GetLongScriptID());
    extInfoBtmSlmSt.Add(prStiffener.Stiffener.Name);
    // The type column joins the profile name, the StType number in brackets and the dimension
    // text.
    extInfoBtmSlmSt.Add(prStiffener.ProfileTypeName + " (" + prStiffener.Stiffener.Properties.StType.ToString() + ") " + prStiffener.DimensionsString);
    extInfoBtmSlmSt.Add(Z_pl_act_impact);
    extInfoBtmSlmSt.Add(f_w);
    extInfoBtmSlmSt.Add(h_w);
    extInfoBtmSlmSt.Add(t_w);
    extInfoBtmSlmSt.Add(gamma);
    extInfoBtmSlmSt.Add(A_f);
    extInfoBtmSlmSt.Add(h_f_ctr);
    extInfoBtmSlmSt.Add(b_f_ctr);
    extInfoBtmSlmSt.Add(phi_w);
    // Goes under the t_c header and is the web corrosion addition.
    extInfoBtmSlmSt.Add(prStiffener.CorrosionAdditionWeb);
    extInfoBtmSlmSt.Add(resultsSY.P);
    extInfoBtmSlmSt.Add(slP.Lpp);
    extInfoBtmSlmSt.Add(slP.L);
    extInfoBtmSlmSt.Add(slP.CB);
    extInfoBtmSlmSt.Add(slP.Tf_e);
    extInfoBtmSlmSt.Add(slP.Tf_f);
    // In Case 1, zTop and zPos are not set anywhere in this code, so the row holds whatever the
    // parameter object already contains.
    extInfoBtmSlmSt.Add(slP.zTop);
    extInfoBtmSlmSt.Add(slP.zPos);
    extInfoBtmSlmSt.Add(slP.rho);
    extInfoBtmSlmSt.Add(loadingCondition.Name);
    extInfoBtmSlmSt.Add(XPositionInmm);
    extInfoBtmSlmSt.Add(loadCase.ToString());
    extInfoBtmSlmSt.Add(sagHog.ToString());
    Ship.Calculations.H5TableAddRow(Ship.DefaultH5ReportFile(), "/Yielding/ExtendedOutput", "BottomSlammingStiff", extInfoBtmSlmSt, headers);



return true;
   }

   /// <summary>
   /// Attaches the filled yielding result to the stiffener. RunLinkCompiled calls it after all
   /// fields, including both modulus values, have been written.
   /// </summary>
   public static bool Add_result_objectbd683b41_1a1e_4c44_a72b_6ca869440174(ref PrStiffener prStiffener, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, IRuleService Service=null)
   {
     prStiffener.AddYieldingResult(resultsSY);



return true;
   }

   /// <summary>
   /// Builds the summary sea impact result from values computed earlier and adds it to the
   /// stiffener's results container, separate from the yielding result.
   /// </summary>
   public static bool Add_sea_impact_result53ca937c_9004_4058_8c61_057b098ff5e0(ref PrStiffener prStiffener, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref bool isBallastEmptyOrVoid, ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY, ref RuleInterfaces.CSRH.SlamRes slP, ref double f_bdg, ref double C_t, ref double t_w_min_ye, ref double C_s, ref double Z_min, ref double d_shr, ref double Z_pl_act_impact, ref RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult, IRuleService Service=null)
   {
     seaImpactResult = new RuleInterfaces.CSRH.StiffenerSeaImpactResult();
    seaImpactResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
    seaImpactResult.Panel = prStiffener.prPanel.Panel.Name;
    seaImpactResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
    seaImpactResult.Name = prStiffener.Stiffener.Name;
    seaImpactResult.GoverningReq = "Bottom slamming";
    seaImpactResult.XPos = XPositionInmm;
    seaImpactResult.YPos = prStiffener.Stiffener.Position.Y;
    seaImpactResult.ZPos = prStiffener.Stiffener.Position.Z;
    seaImpactResult.ProfileType = prStiffener.ProfileTypeName;
    seaImpactResult.Dimension = prStiffener.DimensionsString;
    seaImpactResult.tc_w = prStiffener.CorrosionAdditionWeb;
    seaImpactResult.tc_f = prStiffener.CorrosionAdditionFlange;
    // Utilisation in percent, e.g. 450 actual against 500 required gives 90.
    seaImpactResult.RelZ = Z_pl_act_impact / Z_min * 100;
    seaImpactResult.Z_act_net = Z_pl_act_impact;
    seaImpactResult.Z_req_net = Z_min;
    seaImpactResult.tw_act_gr = prStiffener.WebThickness;
    // Same gross requirement as tw_min_gr in the requirement step: net minimum plus web corrosion
    // addition.
    seaImpactResult.tw_req_gr = t_w_min_ye + prStiffener.CorrosionAdditionWeb;
    seaImpactResult.P = resultsSY.P;
    seaImpactResult.s = prStiffener.Spacing;
    seaImpactResult.R_eH = prStiffener.Yield;
    seaImpactResult.l_shr = l_shr;
    seaImpactResult.l_bdg = l_bdg;
    seaImpactResult.C_t = C_t;
    seaImpactResult.C_s = C_s;
    seaImpactResult.d_shr = d_shr;
    seaImpactResult.f_bdg = f_bdg;
    // Empty or void maps to Case 1 with the empty-tank coefficient. A full ballast tank maps to
    // Case 2 with the full-tank coefficient. Only the coefficient for the chosen case is set.
    if (isBallastEmptyOrVoid)
    {
     seaImpactResult.Case = "Case 1";
     seaImpactResult.C_SLet = slP.C_SL_et;
    }
    else
    {
     seaImpactResult.Case = "Case 2";
     seaImpactResult.C_SLft = slP.C_SL_ft;
    }
    seaImpactResult.f_SL = slP.f_SL;
    seaImpactResult.C_1 = slP.C1;
    prStiffener.ResultsContainer.AddResult(seaImpactResult);



return true;
   }

// main task model function
public static bool RunLinkCompiled(ref Ship Ship, ref PrStiffener prStiffener, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref double l_bdg, ref double l_shr, ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, IRuleService Service=null)
{
	// A null Service falls back to GlobalService, and the resolved value is passed to every step.
	Service = Service ?? GlobalService;
	// Runs first and unconditionally, so the outputs are reset even when a guard below stops the
	// calculation.
	Initialize725900d4_f6b1_4ea6_82e4_95caa6fbfd61(ref bottomSlammingCalculated, ref P_SL, ref P_SL_aft, ref P_SL_fwd, Service);
	// Only stiffeners whose Z coordinate is at most 500, in the same mm units that other steps
	// divide by 1000, are checked.
	if (prStiffener.Stiffener.Position.Z <= 500)
	{
		if (prStiffener.IsBottom || prStiffener.IsBilge)
		{
			CSRHCompartmentLoadFatigue compLoad = null;
			CSRHCompartmentData compData = null;
			bool isBallastEmptyOrVoid = false;
			bool isBallastFull = false;
			Evaluate_Compartment_Load795e95be_5a82_4b60_9bd6_b35d98fc8d61(ref loadingCondition, ref curCompData, ref adjCompData, ref compLoad, ref compData, ref isBallastEmptyOrVoid, ref isBallastFull, Service);
			// Neither flag set means neither compartment is void, empty or water ballast, so
			// nothing is computed or stored.
			if (isBallastFull || isBallastEmptyOrVoid)
			{
				// Locals shared by reference across the steps. Each step fills some of them for
				// the steps after it.
				RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY = null;
				double n_s = 0.0;
				RuleInterfaces.CSRH.SlamRes slP = null;
				double xRule = 0.0;
				double tc_stf = 0;
				double tc_pl = 0;
				RuleInterfaces.CSRH.SlamRes slP_aft = null;
				double xRule_aft = 0.0;
				RuleInterfaces.CSRH.SlamRes slP_fwd = null;
				double xRule_fwd = 0.0;
				double f_bdg = 0.0;
				double C_t = 0.0;
				double t_w_min_ye = 0.0;
				double C_s = 0.0;
				double Z_min = 0.0;
				double t_p = 0.0;
				double tau_eH = 0.0;
				double d_shr = 0.0;
				double t_w = 0.0;
				double h_w = 0.0;
				double f_w = 0.0;
				double beta = 0.0;
				double gamma = 0.0;
				double A_f = 0.0;
				double f_b = 0.0;
				double t_f = 0.0;
				double Z_pl_act_impact = 0.0;
				bool useTables = false;
				double t_w_gr = 0.0;
				double h_w_gr = 0.0;
				double A_f_gr = 0.0;
				double b_f_gr = 0.0;
				double t_f_gr = 0;
				double Z_pl_gr_impact = 0.0;
				double h_f_ctr = 0.0;
				double b_f = 0.0;
				double b_f_ctr = 0.0;
				double phi_w = 0;
				string headers = "";
				System.Collections.ArrayList extInfoBtmSlmSt = null;
				RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult = null;
				Initialize_Result_Object6d5de641_e50a_4a51_aed9_30606ad61a61(ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_bdg, ref l_shr, ref resultsSY, Service);
				Initialize_data841e83c3_7fb7_4860_9419_4fe42805beb3(ref Ship, ref prStiffener, ref XPositionInmm, ref xRule, ref slP, ref tc_stf, ref tc_pl, ref xRule_aft, ref slP_aft, ref xRule_fwd, ref slP_fwd, Service);
				// isBallastFull and isBallastEmptyOrVoid are never both true, so exactly one
				// pressure case runs and sets resultsSY.P before the requirement step reads it.
				if (isBallastFull)
				{
					Calc__pressure_Case_2dbca84e2_6d65_4072_b6ef_5b4d5957cbcd(ref prStiffener, ref bottomSlammingCalculated, ref P_SL, ref P_SL_aft, ref P_SL_fwd, ref compData, ref resultsSY, ref xRule, ref slP, ref xRule_aft, ref slP_aft, ref xRule_fwd, ref slP_fwd, Service);
				}
				else
				{
					Cal_pressure_Case_1efb4dde5_360e_4e04_ad36_c29022d520f7(ref prStiffener, ref bottomSlammingCalculated, ref P_SL, ref P_SL_aft, ref P_SL_fwd, ref resultsSY, ref xRule, ref slP, ref xRule_aft, ref slP_aft, ref xRule_fwd, ref slP_fwd, Service);
				}
				Bending_moment_factor_f_bdg(ref prStiffener, ref resultsSY, ref f_bdg, ref n_s, Service);
				Calc_shell_stiffener_requirement(ref prStiffener, ref l_bdg, ref l_shr, ref resultsSY, ref tc_stf, ref tc_pl, ref f_bdg, ref C_t, ref t_w_min_ye, ref C_s, ref Z_min, ref d_shr, ref t_p, ref tau_eH, Service);
				Effective_net_plastic_section_modulus___Z_act_net_(ref prStiffener, ref l_shr, ref resultsSY, ref t_w, ref h_w, ref f_w, ref beta, ref gamma, ref A_f, ref h_f_ctr, ref phi_w, ref b_f, ref b_f_ctr, ref f_b, ref t_f, ref Z_pl_act_impact, ref useTables, Service);
				Effective_gross_plastic_section_modulus___Z_act_gr_(ref prStiffener, ref l_shr, ref resultsSY, ref t_w, ref f_w, ref beta, ref gamma, ref h_f_ctr, ref phi_w, ref b_f, ref b_f_ctr, ref f_b, ref t_f, ref useTables, ref t_w_gr, ref h_w_gr, ref A_f_gr, ref b_f_gr, ref t_f_gr, ref Z_pl_gr_impact, Service);
				// Extended output is written only when the ship asks for it and the run is not
				// from the rule calculator.
				if (Ship.Calculations.IsExtendedOutput && (!prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator))
				{
					Write_additional_info_to_H579a0f392_16cc_491c_9c05_23507573c056(ref Ship, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref resultsSY, ref slP, ref t_w, ref h_w, ref f_w, ref gamma, ref A_f, ref h_f_ctr, ref phi_w, ref b_f_ctr, ref Z_pl_act_impact, ref headers, ref extInfoBtmSlmSt, Service);
				}
				// Both results are stored only after all values are computed. The sea impact
				// result reuses the pressure case flag to pick its case label and coefficient.
				Add_result_objectbd683b41_1a1e_4c44_a72b_6ca869440174(ref prStiffener, ref resultsSY, Service);
				Add_sea_impact_result53ca937c_9004_4058_8c61_057b098ff5e0(ref prStiffener, ref XPositionInmm, ref l_bdg, ref l_shr, ref isBallastEmptyOrVoid, ref resultsSY, ref slP, ref f_bdg, ref C_t, ref t_w_min_ye, ref C_s, ref Z_min, ref d_shr, ref Z_pl_act_impact, ref seaImpactResult, Service);
			}
		}
	}

	// Every path returns true. Whether anything was computed is reported through
	// bottomSlammingCalculated.
	return true;

}




 }
}

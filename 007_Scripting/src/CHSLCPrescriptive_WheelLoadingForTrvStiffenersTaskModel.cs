//-------------------------------
//
// Generated on:	2026-03-26 15:05:33
// By RuleBaseTool:	Version = 21.3.2609.1503
// From:
//    RuleBase:		AllRuleBases
//    Branch:  		
//
//-------------------------------
using System;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.HSLC;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
namespace Scripting
{
  /// <summary>
  /// The task diagram model for CHSLCPrescriptive/WheelLoadingForTrvStiffeners
  /// </summary>
  public class CHSLCPrescriptive_WheelLoadingForTrvStiffenersTaskModel : TaskDiagramBase
  {

  /// <summary>
  /// Access to the generated rule API for the RuleBase AllRuleBases
  /// </summary>
  public static AllRuleBases Rules
  {
    get { return AllRuleBases.Instance; }
  }

    /// <summary>
    /// Generated from Linear function
    /// Function: Is_wheel_loading_applicable
    /// Task: GALDALOR.BRIX.Rules.Runtime/IsWheelLoadingApplicable
    /// </summary>
    /// <param name="loadCase">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadScenario">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="designLoadSet">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    /// <remarks>
    /// <para>Documentation:</para>
    /// Part 3/Ch 2/Sec 2.3.2.1
    /// </remarks>
    public static bool Is_wheel_loading_applicable6e2eb0c3_4eed_4e82_80d4_1ab2e70f7fdc(ref HSLCLoadCaseEnum loadCase, ref HSLCLoadScenarioEnum loadScenario, ref String designLoadSet, IRuleService Service = null)
    {
    // Cleared first so the caller sees an empty design load set whenever neither branch below
    // matches.
    designLoadSet = "";
    // WL-1 needs both the slamming scenario and the intact stability load case. WL-2 depends only
    // on the fatigue scenario, whatever the load case. Any other combination leaves the set empty,
    // and the caller then treats wheel loading as not applicable.
    if ((loadScenario == HSLCLoadScenarioEnum.SlammingStaticPlusVerticalWaveLoad) && (loadCase == HSLCLoadCaseEnum.IntactStability))
    {
      designLoadSet = "WL-1";
    }
    else if ((loadScenario == HSLCLoadScenarioEnum.FatigueStaticPlusDynamic))
    {
      designLoadSet = "WL-2";
    }

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Variables
    /// Task: CHSLCPrescriptive/Common/Runtime/Variables
    /// </summary>
    /// <param name="XPositionInmm">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="prTrvStiffener">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="resultsSY">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="XPositionInm">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="prLCP">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="tau_eH">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="f1">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Variablescbef2ef4_594e_4602_912d_3167be856d61(ref double XPositionInmm, ref PrTransverseStiffener prTrvStiffener, ref StiffenerYieldingResults resultsSY, ref double XPositionInm, ref PrLCP prLCP, ref double tau_eH, ref double f1, IRuleService Service = null)
    {
    // The results object is built later by Initialize_results_object. Setting it to null here
    // means nothing from an earlier wheel load is reused.
    resultsSY = null;
    // The position comes in millimetres, but the rule functions take metres. For example, 12500 mm
    // becomes 12.5 m.
    XPositionInm = XPositionInmm/1000.0;
    // The load calculation point of the stiffener is used later for its vertical position in the
    // allowable stress.
    prLCP = prTrvStiffener.LCP;
    // tau_eH is not derived in this check and stays zero.
    tau_eH = 0.0;
    // The welded material factor is taken from the stiffener's material. It is stored in the
    // results and passed to the allowable stress rules.
    f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;  //calculate based on material

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Stillwater_bending_moments_sag_hog
    /// Task: CHSLCPrescriptive/Common/Runtime/Stillwater_bending_moments_sag_hog
    /// </summary>
    /// <param name="shipHM">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadingCondition">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadScenario">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="XPositionInm">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mswh">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Msws">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mswh_mid">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Msws_mid">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mwh">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mws">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mwh_mid">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mws_mid">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Msws_user">
    ///   <paramref name="in">
    ///   </paramref>
    ///   User Sag
    /// </param>
    /// <param name="Mswh_user">
    ///   <paramref name="in">
    ///   </paramref>
    ///   User Hog
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Stillwater_bending_moments_sag_hog0a6bbb48_fe29_46db_bc05_229bbeac955f(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadScenarioEnum loadScenario, ref double XPositionInm, ref double Mswh, ref double Msws, ref double Mswh_mid, ref double Msws_mid, ref double Mwh, ref double Mws, ref double Mwh_mid, ref double Mws_mid, ref double Msws_user, ref double Mswh_user, IRuleService Service = null)
    {
    // All moments start at zero, so every output has a defined value before the rule calls fill
    // them.
    Mswh              = 0.0;
    Msws              = 0.0;
    Mswh_mid          = 0.0;
    Msws_mid          = 0.0;
    Mwh               = 0.0;
    Mws               = 0.0;
    Mwh_mid           = 0.0;
    Mws_mid           = 0.0;
    
    // Each rule call gives the still water and wave moments at the position, plus the midship
    // values.
    Rules.MB_hog_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Mswh_mid, out Mswh, out Mwh_mid, out Mwh);
    
    Rules.MB_sag_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Msws_mid, out Msws, out Mws_mid, out Mws);
    
    // Both user values are reset before they are read, so nothing from an earlier call remains.
    Msws_user = 0.0;
    Mswh_user = 0.0;

    // User-defined still water moments come from the loading condition for this scenario and
    // position, one for sagging and one for hogging.
    Msws_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, HSLCSagHogCreHolEnum.Sagging, XPositionInm);
    Mswh_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, HSLCSagHogCreHolEnum.Hogging, XPositionInm);
    
    //Overwrite with user defined still water bending moment
    if (Msws_user != 0.0)
      Msws = Msws_user;
    else
      Msws = Msws;
    
    // A user value of exactly zero counts as "not given" and keeps the rule value. Any nonzero
    // user value of either sign replaces it. Sagging and hogging are handled independently.
    if (Mswh_user != 0.0)
      Mswh = Mswh_user;
    else
      Mswh = Mswh;
    
    //Demand half of sagging bending moment
    if (Msws_user > 0)
      Msws_user = 0.5*Msws_user;

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Wave_bending_moments_sag_hog_cre_hol
    /// Task: CHSLCPrescriptive/Common/Runtime/Wave_bending_moments_sag_hog_cre_hol
    /// </summary>
    /// <param name="shipHM">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="XPositionInm">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mswh_mid">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Msws_mid">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mwh">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mws">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mwh_mid">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mws_mid">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mswh_notused">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Msws_notused">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mbc_mid">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mbh_mid">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mbc">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mbh">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Wave_bending_moments_sag_hog_cre_holc0144049_5e7f_47c2_959f_f989a7513119(ref Ship shipHM, ref double XPositionInm, ref double Mswh_mid, ref double Msws_mid, ref double Mwh, ref double Mws, ref double Mwh_mid, ref double Mws_mid, ref double Mswh_notused, ref double Msws_notused, ref double Mbc_mid, ref double Mbh_mid, ref double Mbc, ref double Mbh, IRuleService Service = null)
    {
    // Wave moments are worked out again here. The still water outputs of these calls go to the
    // notused variables, so the user-overridden Msws and Mswh from the previous step are kept.
    Mwh               = 0.0;
    Mws               = 0.0;
    
    Rules.MB_hog_Pt3_Ch1_Sc4_151_OK( shipHM, XPositionInm, out Mswh_mid, out Mswh_notused, out Mwh_mid, out Mwh);
    
    Rules.MB_sag_Pt3_Ch1_Sc4_151_OK( shipHM, XPositionInm, out Msws_mid, out Msws_notused, out Mws_mid, out Mws);
    
    // Crest and hollow moments start at zero before their rule calls fill them.
    Mbc_mid           = 0.0;
    Mbh_mid           = 0.0;
    Mbc               = 0.0;
    Mbh               = 0.0;
    
    // Crest and hollow moments are computed at every position, even though only one of the four
    // sag, hog, crest or hollow choices is used later.
    Rules.MB_crest_Pt3_Ch1_Sc4_123_OK( shipHM, XPositionInm, out Mbc_mid, out Mbc);
    
    Rules.MB_hollow_Pt3_Ch1_Sc4_133_OK(shipHM, XPositionInm, out Mbh_mid, out Mbh);

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: SetStillwaterAndWaveBendingMoments_Sag__Hog__Cre_or_Hold?
    /// Task: CHSLCPrescriptive/Common/Runtime/SetStillwaterAndWaveBendingMoments
    /// </summary>
    /// <param name="sagHogCreHol">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mswh">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Msws">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mwh">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mws">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mbc">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mbh">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Msw">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Mw">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Set_stillwater_and_wave_bending_moments_sag__hog__cre_or_hold2856a72_fbf4_43c2_95a3_4295898b604a(ref HSLCSagHogCreHolEnum sagHogCreHol, ref double Mswh, ref double Msws, ref double Mwh, ref double Mws, ref double Mbc, ref double Mbh, ref double Msw, ref double Mw, IRuleService Service = null)
    {
    // Both outputs start at zero, so an enum value matching none of the branches leaves both
    // moments zero.
    Msw                  = 0.0;
    Mw                   = 0.0;
    
    //Bending moments for Sagging loading scenario
    if (sagHogCreHol == HSLCSagHogCreHolEnum.Sagging)
    {
      Msw = Msws;
      Mw = Mws;
    }
    
    //Bending moments for Hogging loading scenario
    if (sagHogCreHol == HSLCSagHogCreHolEnum.Hogging)
    {
      Msw = Mswh;
      Mw = Mwh;
    }
    
    //Bending moments for Cremest loading scenario
    if (sagHogCreHol == HSLCSagHogCreHolEnum.Cremest)
    {
      // Crest and hollow carry only a wave moment. The still water moment is kept at zero for
      // them.
      Msw = 0.0;
      Mw = Mbc;
    }
    
    //Bending moments for Hollow loading scenario
    if (sagHogCreHol == HSLCSagHogCreHolEnum.Hollow)
    {
      Msw = 0.0;
      Mw = Mbh;
    }

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Call_CHSLCPrescriptive_WheelLoadPressureTaskModel
    /// Note: Task folder: CHSLCPrescriptive
    /// </summary>
    /// <param name="shipHM">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadCase">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="prWheelLoad">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="p_tot">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="XPositionInm">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Call_CHSLCPrescriptive_WheelLoadPressureTaskModela2a060d8_c673_4cb9_9eb2_d99fb61d6aef(ref Ship shipHM, ref HSLCLoadCaseEnum loadCase, ref PrWheelLoad prWheelLoad, ref double p_tot, ref double XPositionInm, IRuleService Service = null)
    {
    //-------------------------
    // Invoke sub-task diagram
    //-------------------------
    CHSLCPrescriptive_WheelLoadPressureTaskModel.RunLinkCompiled(ref shipHM, ref loadCase, ref XPositionInm, ref p_tot, ref prWheelLoad, Service);

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Initialize_results_object
    /// Task: CHSLCPrescriptive/HeavilyLoadedStructures/Runtime/Initialize_results_object
    /// </summary>
    /// <param name="shipHM">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="XPositionInmm">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadCase">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadingCondition">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadScenario">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="sagHogCreHol">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="prTrvStiffener">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="l_bdg">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="designLoadSet">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="prWheelLoad">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="resultsSY">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="p_tot">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="a_z">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="f1">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Msw">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Mw">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="s">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="sigma_all">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Z_min">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Initialize_results_object6e5425c8_bdee_470b_9170_3b7040c44169(ref Ship shipHM, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrTransverseStiffener prTrvStiffener, ref double l_bdg, ref String designLoadSet, ref PrWheelLoad prWheelLoad, ref StiffenerYieldingResults resultsSY, ref double p_tot, ref double a_z, ref double f1, ref double Msw, ref double Mw, ref double s, ref double sigma_all, ref double Z_min, IRuleService Service = null)
    {
    //Populate results object
    resultsSY                                   = new StiffenerYieldingResults();
    // This must run before Allowable_stress and CalculateMinSectionModulus, because those steps
    // write into the object created here.
    resultsSY.StiffenerScriptID                 = prTrvStiffener.Stiffener.ScriptId;
    resultsSY.Name                              = prTrvStiffener.Stiffener.Name;
    resultsSY.profileType                       = prTrvStiffener.ProfileTypeName;
    resultsSY.Dimension                         = prTrvStiffener.DimensionsString;
    resultsSY.stiffCategory                     = EnumStiffenerCategory.Transverse.ToString();
    // The position is stored in millimetres, as given, while the rule calls use metres.
    resultsSY.XPos                              = XPositionInmm;
    resultsSY.YPos                              = prTrvStiffener.Stiffener.Position.Y;
    resultsSY.ZPos                              = prTrvStiffener.Stiffener.Position.Z;
    // The spacing is stored in millimetres. The section modulus step converts it to metres for the
    // rule.
    resultsSY.s                                 = prTrvStiffener.Spacing;
    resultsSY.f1                                = f1;
    resultsSY.loadScenario                      = loadScenario.ToString();
    resultsSY.loadingCondition                  = loadingCondition.Name;
    resultsSY.loadCase                          = loadCase.ToString();
    resultsSY.SagHogCreHol                      = sagHogCreHol.ToString();
    resultsSY.DesignLoadSet                     = designLoadSet;
    resultsSY.LoadType                          = prWheelLoad.WheelLoad.Name;
    resultsSY.Draught                           = shipHM.MainDimensions.T;
    // Longitudinal and transverse accelerations and the reference coordinates are recorded as zero
    // for this check.
    resultsSY.a_x                               = 0.0;
    resultsSY.a_y                               = 0.0;
    resultsSY.a_z                               = a_z;
    resultsSY.x_0                               = 0.0;
    resultsSY.y_0                               = 0.0;
    resultsSY.z_0                               = 0.0;
    resultsSY.P                                 = p_tot;
    resultsSY.Msw                               = Msw;
    resultsSY.Mw                                = Mw;
    resultsSY.l_bdg                             = l_bdg;
    resultsSY.Z_act                             = prTrvStiffener.ActualGrossSectionModulusYielding;
    // Z_min and sigma_all start at zero here. The later steps overwrite them.
    resultsSY.Z_min                             = 0.0;
    resultsSY.sigma_all                         = 0.0;

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Allowable_stress
    /// Task: CHSLCPrescriptive/DesignLoadsAndLoadEffects/Runtime/Allowable_stress
    /// </summary>
    /// <param name="shipHM">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="loadCase">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="prCrossSection">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="isAluminium">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="resultsSY">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="XPositionInm">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="prLCP">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="f1">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="z">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="zB">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="yDC">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="zDC">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="zNA">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Zd">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Zb">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="isLongitudinal">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="f2b">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="f2d">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="sigma_all">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Allowable_stressc9ef1dc9_b106_4a91_9a00_d642b48647ed(ref Ship shipHM, ref HSLCLoadCaseEnum loadCase, ref PrCrossSection prCrossSection, ref bool isAluminium, ref StiffenerYieldingResults resultsSY, ref double XPositionInm, ref PrLCP prLCP, ref double f1, ref double z, ref double zB, ref double yDC, ref double zDC, ref double zNA, ref double Zd, ref double Zb, ref bool isLongitudinal, ref double f2b, ref double f2d, ref double sigma_all, IRuleService Service = null)
    {
    //Calculate allowable stress

    //Check the direction of the stiffeners
    isLongitudinal = false;
    
    // Section moduli, neutral axis height and minimum bottom height come from the hull cross
    // section at this position.
    Zb = prCrossSection.SectionModulusAtBottom_HSLC;
    Zd = prCrossSection.SectionModulusAtDeck;
    // The vertical position used in the allowable stress is taken from the load calculation point,
    // not from the stiffener position.
    z = prLCP.Position.Z;
    zB = prCrossSection.GetMinBottomHeight();
    zNA = prCrossSection.Zn;
    // The deck corner coordinates are filled through the references. Only the vertical coordinate
    // is passed to the rule.
    prCrossSection.GetDeckCorner(ref yDC, ref zDC);
    
    // The stiffener is transverse, so the rule is called with isLongitudinal false.
    Rules.sigma_Pt5_Ch2_Sc3_131_OK(shipHM, XPositionInm, z, zB, zDC, zNA, f1, f2b, f2d, isLongitudinal, loadCase, out sigma_all);
    
    // For aluminium, the allowable stress from the first rule is replaced by the aluminium rule
    // result, and the factor used is recorded again.
    if (isAluminium)
    {
      Rules.sigma_Pt5_Ch2_Sc3_161_OK(shipHM, f1, loadCase, out sigma_all);
      resultsSY.f1 = f1;
    }
    
    // This is stored after the aluminium branch, so the results always hold the value actually
    // used.
    resultsSY.sigma_all = sigma_all;

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Calculate_Minimum_Section_Modulus
    /// Task: CHSLCPrescriptive/TransverseStiffenerDesign/Runtime/CalculateMinSectionModulus
    /// </summary>
    /// <param name="shipHM">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="prTrvStiffener">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="l_bdg">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="prWheelLoad">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="resultsSY">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="p_tot">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="s">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="l">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="a">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="b">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="sigma_all">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Z_min">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="isRigidlySupported">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="axleParallelToStiffener">
    ///   <paramref name="out">
    ///   </paramref>
    /// </param>
    /// <param name="m">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Calculate_Minimum_Section_Modulus0603bc93_1d11_448e_85fe_f4d208dde911(ref Ship shipHM, ref PrTransverseStiffener prTrvStiffener, ref double l_bdg, ref PrWheelLoad prWheelLoad, ref StiffenerYieldingResults resultsSY, ref double p_tot, ref double s, ref double l, ref double a, ref double b, ref double m, ref double sigma_all, ref double Z_min, ref bool isRigidlySupported, ref bool axleParallelToStiffener, IRuleService Service = null)
    {
    // Fixed assumptions for this check: the stiffener ends are rigidly supported, and the axle is
    // not parallel to the stiffener.
    isRigidlySupported = true;
    axleParallelToStiffener = false;
    Z_min = 0.0;
    // Spacing and bending span are converted from millimetres to metres. For example, a 600 mm
    // spacing becomes 0.6 m and a 2400 mm span becomes 2.4 m.
    s = prTrvStiffener.Spacing/1000;
    l = l_bdg/1000;
    // The load area dimensions are passed on in the units the wheel load gives them.
    a = prWheelLoad.LoadAreaParallelToStiffeners;
    b = prWheelLoad.LoadAreaPerpendicularToStiffeners;
    
    // This needs p_tot from the pressure step and sigma_all from Allowable_stress, so it must run
    // after both.
    Rules.Z_Pt5_Ch2_Sc3_131_OK(  shipHM, p_tot, sigma_all, s, l, prWheelLoad.WheelLoad.AxleLoad, prWheelLoad.WheelLoad.MaximumTyrePressure, a, b, prWheelLoad.WheelLoad.LoadAreasPerAxle, prWheelLoad.WheelLoad.WheelsInGroup, prWheelLoad.WheelLoad.CargoHandlingVehicle, axleParallelToStiffener, isRigidlySupported, out m, out Z_min);
    
    // The minimum modulus and m are written into the same results object that already holds the
    // actual modulus, so the two can be compared.
    resultsSY.Z_min = Z_min;
    resultsSY.m = m;

    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }

    /// <summary>
    /// Generated from Linear function
    /// Function: Add_Results_Object
    /// Task: CHSLCPrescriptive/Common/Runtime/Add_Results_Object
    /// </summary>
    /// <param name="prTrvStiffener">
    ///   <paramref name="in">
    ///   </paramref>
    /// </param>
    /// <param name="resultsSY">
    ///   <paramref name="inout">
    ///   </paramref>
    /// </param>
    /// <param name="Service">
    /// An object implementing the IRuleService interface capable of providing services to this call.
    /// </param>
    /// <returns>True on success</returns>
    public static bool Add_Results_Object3bdce881_3f9b_47b9_8ddb_3278d5b09f60(ref PrTransverseStiffener prTrvStiffener, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
    {
    //Add results to list
    prTrvStiffener.AddYieldingResult(resultsSY);

    // The result is added to the stiffener's list. Each checked wheel load adds one entry, even
    // when several share the same position.
    return true;
    }




    /// <summary>
    /// Linked runner for the diagram CHSLCPrescriptive/WheelLoadingForTrvStiffeners
    /// </summary>
    public static bool RunLinkCompiled(ref Ship shipHM, ref double XPositionInmm, ref HSLCLoadCaseEnum loadCase, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadScenarioEnum loadScenario, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrTransverseStiffener prTrvStiffener, ref PrCrossSection prCrossSection, ref double l_bdg, ref double l_stf, ref bool isAluminium, IRuleService Service = null)
    {
    // Falls back to the global service when none is passed, so the steps below always get a
    // service.
    Service = Service ?? TaskDiagramBase.GlobalService;

    //Variables
    String designLoadSet = "";
    
    //BRIX function compiled: Is_wheel_loading_applicable
    Is_wheel_loading_applicable6e2eb0c3_4eed_4e82_80d4_1ab2e70f7fdc(ref loadCase, ref loadScenario, ref designLoadSet, Service);
    
    // An empty design load set means wheel loading does not apply. No wheel load is checked and no
    // yielding result is added for this stiffener position.
    if (designLoadSet != "")
    {
    	//Run wheel loading check for each wheel load assigned to stiffener
    	int wheelLoadCount = prTrvStiffener.WheelLoads.Count;
    	// Each wheel load assigned to the stiffener is checked on its own and adds its own result.
    	// A stiffener with no wheel loads adds nothing.
    	for (int wheel_load_idx = 0; wheel_load_idx < wheelLoadCount; wheel_load_idx++)
    	{
    		PrWheelLoad prWheelLoad = prTrvStiffener.WheelLoads[wheel_load_idx];
    
    		//Harbour-only wheel loads are not checked for design load set WL-1
    		if ( !((prWheelLoad.WheelLoad.HarbourOnly) && (designLoadSet == "WL-1")) )
    		{
    			// All working values are declared inside the loop, so each wheel load starts from
    			// zero or null. No moment, pressure, stress or results object carries over from
    			// the previous wheel load.
    			StiffenerYieldingResults resultsSY = null;
    			double p_tot = 0.0;
    			double a_z = 0.0;
    			double XPositionInm = 0.0;
    			PrLCP prLCP = null;
    			double tau_eH = 0.0;
    			double f1 = 0.0;
    			double Mswh = 0.0;
    			double Msws = 0.0;
    			double Mswh_mid = 0.0;
    			double Msws_mid = 0.0;
    			double Mwh = 0.0;
    			double Mws = 0.0;
    			double Mwh_mid = 0.0;
    			double Mws_mid = 0.0;
    			double Msws_user = 0.0;
    			double Mswh_user = 0.0;
    			double Mswh_notused = 0.0;
    			double Msws_notused = 0.0;
    			double Mbc_mid = 0.0;
    			double Mbh_mid = 0.0;
    			double Mbc = 0.0;
    			double Mbh = 0.0;
    			double Msw = 0.0;
    			double Mw = 0.0;
    			double z = 0.0;
    			double zB = 0.0;
    			double yDC = 0.0;
    			double zDC = 0.0;
    			double zNA = 0.0;
    			double Zd = 0.0;
    			double Zb = 0.0;
    			bool isLongitudinal = false;
    			double f2b = 0.0;
    			double f2d = 0.0;
    			double s = 0.0;
    			double l = 0.0;
    			double a = 0.0;
    			double b = 0.0;
    			double m = 0.0;
    			double sigma_all = 0.0;
    			double Z_min = 0.0;
    			bool isRigidlySupported = false;
    			bool axleParallelToStiffener = false;
    
    			//Invoke diagram Variables
    			Variablescbef2ef4_594e_4602_912d_3167be856d61(ref XPositionInmm, ref prTrvStiffener, ref resultsSY, ref XPositionInm, ref prLCP, ref tau_eH, ref f1, Service);
    
    			//Invoke diagram Stillwater_bending_moments_sag_hog
    			Stillwater_bending_moments_sag_hog0a6bbb48_fe29_46db_bc05_229bbeac955f(ref shipHM, ref loadingCondition, ref loadScenario, ref XPositionInm, ref Mswh, ref Msws, ref Mswh_mid, ref Msws_mid, ref Mwh, ref Mws, ref Mwh_mid, ref Mws_mid, ref Msws_user, ref Mswh_user, Service);
    
    			//Invoke diagram Wave_bending_moments_sag_hog_cre_hol
    			Wave_bending_moments_sag_hog_cre_holc0144049_5e7f_47c2_959f_f989a7513119(ref shipHM, ref XPositionInm, ref Mswh_mid, ref Msws_mid, ref Mwh, ref Mws, ref Mwh_mid, ref Mws_mid, ref Mswh_notused, ref Msws_notused, ref Mbc_mid, ref Mbh_mid, ref Mbc, ref Mbh, Service);
    
    			//Invoke diagram SetStillwaterAndWaveBendingMoments
    			Set_stillwater_and_wave_bending_moments_sag__hog__cre_or_hold2856a72_fbf4_43c2_95a3_4295898b604a(ref sagHogCreHol, ref Mswh, ref Msws, ref Mwh, ref Mws, ref Mbc, ref Mbh, ref Msw, ref Mw, Service);
    
    			//Invoke diagram Call_CHSLCPrescriptive_WheelLoadPressureTaskModel
    			Call_CHSLCPrescriptive_WheelLoadPressureTaskModela2a060d8_c673_4cb9_9eb2_d99fb61d6aef(ref shipHM, ref loadCase, ref prWheelLoad, ref p_tot, ref XPositionInm, Service);
    
    			//Invoke diagram Initialize_results_object
    			Initialize_results_object6e5425c8_bdee_470b_9170_3b7040c44169(ref shipHM, ref XPositionInmm, ref loadCase, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref prTrvStiffener, ref l_bdg, ref designLoadSet, ref prWheelLoad, ref resultsSY, ref p_tot, ref a_z, ref f1, ref Msw, ref Mw, ref s, ref sigma_all, ref Z_min, Service);
    
    			//Invoke diagram Allowable_stress
    			Allowable_stressc9ef1dc9_b106_4a91_9a00_d642b48647ed(ref shipHM, ref loadCase, ref prCrossSection, ref isAluminium, ref resultsSY, ref XPositionInm, ref prLCP, ref f1, ref z, ref zB, ref yDC, ref zDC, ref zNA, ref Zd, ref Zb, ref isLongitudinal, ref f2b, ref f2d, ref sigma_all, Service);
    
    			//Invoke diagram CalculateMinSectionModulus
    			Calculate_Minimum_Section_Modulus0603bc93_1d11_448e_85fe_f4d208dde911(ref shipHM, ref prTrvStiffener, ref l_bdg, ref prWheelLoad, ref resultsSY, ref p_tot, ref s, ref l, ref a, ref b, ref m, ref sigma_all, ref Z_min, ref isRigidlySupported, ref axleParallelToStiffener, Service);
    
    			//Invoke diagram Add_Results_Object
    			Add_Results_Object3bdce881_3f9b_47b9_8ddb_3278d5b09f60(ref prTrvStiffener, ref resultsSY, Service);
    		}
    	}
    }
    
    //------------------------------
    // Invoke rule and return result
    //------------------------------
    return true;
    }


    /// <summary>
    /// Default constructor
    /// </summary>
    public CHSLCPrescriptive_WheelLoadingForTrvStiffenersTaskModel()
    {
    }
  }
}

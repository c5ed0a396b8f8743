/*
 * Rule predicates for plate buckling and load application: plate slenderness, ultimate buckling
 * stresses, interaction-formula utilisations for flat and curved plates, hull girder stress, and
 * the choice of design load set label and acceptance criteria set. Every method has the same
 * shape: decide logging from rts, give the out values defaults, set its _Executed flag, compute
 * inside a try, and return resulterCreator. A computation that throws is passed to
 * _TrueActionExceptionLog, and the method still returns true with its outputs as far as they were
 * assigned. Two methods reach other code: sigma_hg_OK delegates to sigma_hg_parameters_OK, and
 * DesignLoadSetForExternalPressures_OK calls position predicates.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using GALDALOR.BRIX.Rules.Extensions;
using GALDALOR.BRIX.Rules.Interfaces;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Common.MessageHandler.Interfaces;

using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.PrescriptiveCalc;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.ApplicabilityQuerySystem.SyntaxTree;
using GALDALOR.Nauticus.Hull.Model.CreationRuleBases;
using GALDALOR.Nauticus.Hull.Model.MelvenixPanelCalc;
using GALDALOR.Nauticus.Hull.Model.Reports;
using GALDALOR.Nauticus.Hull.Model.RuleInterfaces;
using GALDALOR.Nauticus.Hull.Model.SuperStructureCalc;
using GALDALOR.Nauticus.Hull.Utilities;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.AreaModel2D;

using RuleInterfaces.MELVENIX_RV3;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common.Commands;
using OBBEBEX.ShipRules.PanelCalcComponent.Interfaces.MelvenixPanelCalc.Types.Models.CalculationPointsModel;
using GALDALOR.ShipRules.RuleServiceLibrary.Tasks;

namespace Scripting 
{
public partial class AllRuleBases
{
  /// <summary>
  /// Takes the largest of four utilisation terms as max_term. isTerm1 is true only when the
  /// combined term1_sum strictly beats every term it is compared with. term2_x and term3_y count
  /// only for non-negative sig_x and sig_y, so a compressive-negative component leaves that term at
  /// 0.
  /// </summary>
  public bool PlateInteractionFormula_OK(double gamma_c, double S, double sig_x, double sig_y, double tau, double sig_cx, double sig_cx_exp1, double sig_cy, double sig_cy_exp1, double tau_c, double tau_c_exp1, double beta_p, double B, double e_0, out double max_term, out bool isTerm1)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    // Entry and exit logging happens only when a runtime service exists and its level is
    // RuleLogging; otherwise the method only computes.
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    // The names array and values array must stay in the same order, because the logger pairs them
    // by position.
    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"gamma_c","S","sig_x","sig_y","tau","sig_cx","sig_cx_exp1","sig_cy","sig_cy_exp1","tau_c","tau_c_exp1","beta_p","B","e_0"}, new object[] {gamma_c,S,sig_x,sig_y,tau,sig_cx,sig_cx_exp1,sig_cy,sig_cy_exp1,tau_c,tau_c_exp1,beta_p,B,e_0});
  
    // C# needs every out parameter assigned, and these defaults are what the caller gets if the
    // computation throws before assigning them.
    max_term =  0;
    isTerm1 = default(bool);
    double term1_sum = 0;
    double term2_x = 0;
    double term3_y = 0;
    double term4_tau = 0;
    
    // MarkerStart HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK  
    this.HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed = true;
    try
    {
      // Resets the terms so each call starts from zero, independent of the declarations above.
      term1_sum = 0;
      term2_x = 0;
      term3_y = 0;
      term4_tau = 0;
    }
    catch(Exception _PreActionException)
    {
      this._PreActionExceptionLog(_PreActionException);
    }
    
    {
      // The predicate is fixed to true, so the computation runs on every call.
      resulterCreator = true;
    }
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
      try
      {
        // With x = gamma_c·sig_x·S/sig_cx_exp1, y likewise for sig_y, and t for |tau|, this is
        // x^e_0 − B·x^(e_0/2)·y^(e_0/2) + y^e_0 + t^e_0. A negative x or y with a non-integer
        // e_0/2 makes Math.Pow return NaN, and NaN loses every later comparison.
        term1_sum = Math.Pow(((gamma_c * sig_x) * S) / sig_cx_exp1, e_0) - B * Math.Pow(((gamma_c * sig_x) * S) / sig_cx_exp1, e_0 / 2) * Math.Pow(((gamma_c * sig_y) * S) / sig_cy_exp1, e_0 / 2) + Math.Pow(((gamma_c * sig_y) * S) / sig_cy_exp1, e_0) + Math.Pow(((gamma_c * Math.Abs(tau)) * S) / tau_c_exp1, e_0);
        // Exponent 2/beta_p^0.25: beta_p = 1 gives 2, so gamma_c = S = 1, sig_x = 100, sig_cx =
        // 200, tau = 0 gives term2_x = 0.5² = 0.25.
        if (sig_x >= 0)
        {
          term2_x = Math.Pow(((gamma_c * sig_x) * S) / sig_cx, 2 / Math.Pow(beta_p, 0.25)) + Math.Pow(((gamma_c * Math.Abs(tau)) * S) / tau_c, 2 / Math.Pow(beta_p, 0.25));
        }
        
        if (sig_y >= 0) 
        {
          term3_y = Math.Pow(((gamma_c * sig_y) * S) / sig_cy, 2 / Math.Pow(beta_p, 0.25)) + Math.Pow(((gamma_c * Math.Abs(tau)) * S) / tau_c, 2 / Math.Pow(beta_p, 0.25)); 
        }
        
        // The shear-only term is linear, not raised to a power, unlike the shear parts of the
        // other terms.
        term4_tau = ((gamma_c * Math.Abs(tau)) * S) / tau_c; 
        
        // Defaults to false so only the two branches that pick term1_sum set it true.
        isTerm1 = false;           
        
        // A fixed tournament picks the maximum. Example: term1 0.5, term2 0.3, term3 0.6, term4
        // 0.2 goes term1 > term2, then term3 > term4, then 0.5 > 0.6 fails, so max_term = 0.6 and
        // isTerm1 stays false. On a tie, the later-compared term wins.
        if (term1_sum > term2_x)
        {
          if (term3_y > term4_tau) 
          { 
            if (term1_sum > term3_y)
            {
              max_term = term1_sum;
              isTerm1 = true;
            }
            else
            {
              max_term = term3_y;
            }
          }
          else  
          {
            if (term1_sum > term4_tau)
            {
              max_term = term1_sum;
              isTerm1 = true;
            }
            else
            {
              max_term = term4_tau;
            }
          }
        }
        else
        {
          if (term3_y > term4_tau) 
          { 
            if (term2_x > term3_y)
            {
              max_term = term2_x;
            }
            else
            {
              max_term = term3_y;
            }
          }
          else  
          {
            if (term2_x > term4_tau)
            {
              max_term = term2_x;
            }
            else
            {
              max_term = term4_tau;
            }
          }            
        } 
        
        
      }
      catch(Exception _TrueActionException) 
      {
        // A thrown exception is only logged. max_term and isTerm1 keep the values they had and the
        // method still returns true.
        this._TrueActionExceptionLog(_TrueActionException);
      }
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK  
    if(doLog) rts.ExitPredicate(new string[] {"max_term","isTerm1"}, new object[] {max_term,isTerm1});

    return resulterCreator;
  }

  /// <summary>
  /// Computes the plate slenderness beta_p as an out value. It does not test anything, because the
  /// result flag is always true.
  /// </summary>
  public bool beta_p_OK(double b, double t_p, double R_eH_P, double E, out double beta_p)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"b","t_p","R_eH_P","E"}, new object[] {b,t_p,R_eH_P,E});
  
    // Stays 0 if the formula below throws.
    beta_p =  0;

    // MarkerStart HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor  
    this.HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed = true;
    
    {
      resulterCreator = true;
    }
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
      try
      {
        // Example: b = 800, t_p = 10, R_eH_P = 355, E = 206000 gives 80·√0.0017233 ≈ 3.32. A t_p
        // of 0 yields infinity rather than an exception, since this is double arithmetic.
        beta_p = (b / t_p) * Math.Sqrt(R_eH_P / E);
      }
      catch(Exception _TrueActionException) 
      {
        this._TrueActionExceptionLog(_TrueActionException);
      }
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor  
    if(doLog) rts.ExitPredicate(new string[] {"beta_p"}, new object[] {beta_p});

    return resulterCreator;
  }

  /// <summary>
  /// Ultimate buckling stress in x as the reduction factor times the yield stress.
  /// </summary>
  public bool sigma_cx_OK(double C_x, double R_eH_P, out double sigma_cx)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"C_x","R_eH_P"}, new object[] {C_x,R_eH_P});
  
    sigma_cx =  0;

    // MarkerStart HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses  
    this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed = true;
    
    {
      resulterCreator = true;
    }
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
      try
      {
        // Example: C_x = 0.8, R_eH_P = 355 gives 284.
        sigma_cx = C_x * R_eH_P;
      }
      catch(Exception _TrueActionException) 
      {
        this._TrueActionExceptionLog(_TrueActionException);
      }
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses  
    if(doLog) rts.ExitPredicate(new string[] {"sigma_cx"}, new object[] {sigma_cx});

    return resulterCreator;
  }

  /// <summary>
  /// Same as sigma_cx_OK for the y direction.
  /// </summary>
  public bool sigma_cy_OK(double C_y, double R_eH_P, out double sigma_cy)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"C_y","R_eH_P"}, new object[] {C_y,R_eH_P});
  
    sigma_cy =  0;

    // MarkerStart HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses  
    this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = true;
    
    {
      resulterCreator = true;
    }
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
      try
      {
        // Example: C_y = 0.6, R_eH_P = 355 gives 213.
        sigma_cy = C_y * R_eH_P;
      }
      catch(Exception _TrueActionException) 
      {
        this._TrueActionExceptionLog(_TrueActionException);
      }
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses  
    if(doLog) rts.ExitPredicate(new string[] {"sigma_cy"}, new object[] {sigma_cy});

    return resulterCreator;
  }

  /// <summary>
  /// Computes the curved-plate interaction value. No maximum is taken: the single formula result is
  /// returned as max_term.
  /// </summary>
  public bool CurvedPlateInteractionFormula_OK(double gamma_c, double S, double sig_ax, double sig_tg, double tau, double C_ax, double C_tg, double C_tau, double R_eH_p, out double max_term)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"gamma_c","S","sig_ax","sig_tg","tau","C_ax","C_tg","C_tau","R_eH_p"}, new object[] {gamma_c,S,sig_ax,sig_tg,tau,C_ax,C_tg,C_tau,R_eH_p});
  
    max_term =  0;

    // MarkerStart HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK  
    this.HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = true;
    
    {
      resulterCreator = true;
    }
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
      try
      {
        // With x = gamma_c·sig_ax·S/(C_ax·R_eH_p), y likewise for sig_tg, and t =
        // gamma_c·tau·√3·S/(C_tau·R_eH_p), this is x^1.25 − 0.5·x·y + y^1.25 + t². Squaring makes
        // the sign of tau irrelevant, but a negative x or y gives NaN. Example: x = 0.5, y = t = 0
        // gives ≈ 0.420.
        max_term = Math.Pow(((gamma_c * sig_ax) * S) / (C_ax * R_eH_p), 1.25) - (0.5 * (((gamma_c * sig_ax) * S) / (C_ax * R_eH_p))) * (((gamma_c * sig_tg) * S) / (C_tg * R_eH_p)) + Math.Pow(((gamma_c * sig_tg) * S) / (C_tg * R_eH_p), 1.25) + Math.Pow(((gamma_c * tau) * Math.Sqrt(3) * S) / (C_tau * R_eH_p), 2);
      }
      catch(Exception _TrueActionException) 
      {
        this._TrueActionExceptionLog(_TrueActionException);
      }
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK  
    if(doLog) rts.ExitPredicate(new string[] {"max_term"}, new object[] {max_term});

    return resulterCreator;
  }

  /// <summary>
  /// Returns only the total hull girder stress. The component stresses come back from the helper
  /// but are dropped.
  /// </summary>
  public bool sigma_hg_OK(Ship shipHM, double M_sw, double M_wv_LC, double I_y_n50, double z_NA, double M_wh_LC, double I_z_n50, double y, double z, out double sigma_hg)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","M_sw","M_wv_LC","I_y_n50","z_NA","M_wh_LC","I_z_n50","y","z"}, new object[] {shipHM,M_sw,M_wv_LC,I_y_n50,z_NA,M_wh_LC,I_z_n50,y,z});
  
    sigma_hg =  0;
    double sigma_B = 0;
    double sigma_H = 0;
    double sigma_T = 0;

    // MarkerStart HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_OKHullGirderStress  
    this.HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_OKHullGirderStress_Executed = true;
    
    try
    {
      // Local holders for the helper's component outputs, never passed on.
      sigma_B =  0;
      sigma_H =  0;
      sigma_T =  0;
    }
    catch(Exception _PreActionException)
    {
      this._PreActionExceptionLog(_PreActionException);
    }
    
    // The helper's boolean becomes this method's result, so unlike the other methods here this one
    // can return false. The literal false is passed through unchanged as the helper's tenth
    // argument.
    resulterCreator = sigma_hg_parameters_OK(shipHM,M_sw,M_wv_LC,I_y_n50,z_NA,M_wh_LC,I_z_n50,y,z,false,out sigma_hg,out sigma_B,out sigma_H,out sigma_T);
    
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_OKHullGirderStress  
    if(doLog) rts.ExitPredicate(new string[] {"sigma_hg"}, new object[] {sigma_hg});

    return resulterCreator;
  }

  /// <summary>
  /// Maps a compartment load case to a design load set label and acceptance criteria. Earlier
  /// branches are checked in priority order, and the dry-cargo block at the end can overwrite
  /// whatever they chose.
  /// </summary>
  public bool DesignLoadSet_OK(CompLoadTypeEnum loadType, CSRCompartmentTypeEnum compType, bool _dynamic, LoadingTypeEnum condition, CSRHLoadScenarioEnum scenario, HSRDensityTypeEnum densityType, bool externalPressureOtherSide, Ship theShip, out string designLoadSet, out EnumAcceptanceCriteriaSet AC)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    // The logged name "dynamic" corresponds to the parameter _dynamic.
    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"loadType","compType","dynamic","condition","scenario","densityType","externalPressureOtherSide","theShip"}, new object[] {loadType,compType,_dynamic,condition,scenario,densityType,externalPressureOtherSide,theShip});
  
    designLoadSet =  null;
    AC =  default(EnumAcceptanceCriteriaSet);

    // MarkerStart HSR_Ch6_Sc2_LoadApplication_DesignLoadSet_OKDesignLoadSet  
    this.HSR_Ch6_Sc2_LoadApplication_DesignLoadSet_OKDesignLoadSet_Executed = true;
    
    try
    {
      // Cases that no branch matches return "-" with HSR_Yielding.
      designLoadSet = "-";
      AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
    }
    catch(Exception _PreActionException)
    {
      this._PreActionExceptionLog(_PreActionException);
    }
    
    {
      resulterCreator = true;
    }
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
      try
      {
        // SLH_1 wins over every load type, but the dry-cargo block below can still replace it.
        if(scenario.Equals(CSRHLoadScenarioEnum.SLH_1))
        {
          designLoadSet = "SLH-1";
          AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
        }
        else if(loadType.Equals(CompLoadTypeEnum.Water))
        {
          if(_dynamic)
          {
            // Dynamic water loads get a label only in damage conditions.
            if(condition.Equals(LoadingTypeEnum.AfterLossOrDamage) || condition.Equals(LoadingTypeEnum.AnyDamage))
            {
              if(scenario.Equals(CSRHLoadScenarioEnum.Patch_2) || scenario.Equals(CSRHLoadScenarioEnum.QuarteringPatch_2))
              {
                designLoadSet = "WB-2";
              }
              else if(scenario.Equals(CSRHLoadScenarioEnum.Patch_1) || scenario.Equals(CSRHLoadScenarioEnum.QuarteringPatch_1) || scenario.Equals(CSRHLoadScenarioEnum.ExtremeSlamming))
              {
                designLoadSet = "WB-1";
              }
              // Set for any damage-condition water case, even when the scenario matched neither
              // patch group and the label stays "-".
              AC = EnumAcceptanceCriteriaSet.HSR_Buckling;
            }
          }
          else
          {
            // Static water: tank tests give WB-3, and still-water extremes or no scenario give
            // WB-4. Other scenarios keep the defaults.
            if(scenario.Equals(CSRHLoadScenarioEnum.OwnTankTest) || scenario.Equals(CSRHLoadScenarioEnum.OwnOrSisterTankTest))
            {
              designLoadSet = "WB-3";
              AC = EnumAcceptanceCriteriaSet.HSR_BucklingStrength;
            }
            else if(scenario.Equals(CSRHLoadScenarioEnum.MaxStillWaterSagging) || scenario.Equals(CSRHLoadScenarioEnum.MaxStillWaterHogging) || scenario.Equals(CSRHLoadScenarioEnum.None))
            {
              designLoadSet = "WB-4";
              AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
            }
          }
        }
        else if(loadType.Equals(CompLoadTypeEnum.Freshwater))
        {
          designLoadSet = "FD-1";
          AC = EnumAcceptanceCriteriaSet.HSR_BucklingStrength;
        }
        else if(((int)loadType != (int)CompLoadTypeEnum.HLoadContainer) || compType.Equals(CSRCompartmentTypeEnum.Hold) && (scenario.Equals(CSRHLoadScenarioEnum.OwnTankTest) || scenario.Equals(CSRHLoadScenarioEnum.OwnOrSisterTankTest)))
        {
          if(_dynamic)
          {
            if(condition.Equals(LoadingTypeEnum.AfterLossOrDamage) || condition.Equals(LoadingTypeEnum.AnyDamage))
            {
              if(scenario.Equals(CSRHLoadScenarioEnum.Patch_1) || scenario.Equals(CSRHLoadScenarioEnum.QuarteringPatch_1) || scenario.Equals(CSRHLoadScenarioEnum.ExtremeSlamming))
              {
                designLoadSet = "TK-1";
                AC = EnumAcceptanceCriteriaSet.HSR_Buckling;
              }
            }
          }
          else
          {
            // The two ifs below are not chained, but their scenario sets are disjoint, so at most
            // one applies.
            if(scenario.Equals(CSRHLoadScenarioEnum.OwnTankTest) || scenario.Equals(CSRHLoadScenarioEnum.OwnOrSisterTankTest))
            {
              designLoadSet = "TK-2";
              AC = EnumAcceptanceCriteriaSet.HSR_BucklingStrength;
            }
            if(scenario.Equals(CSRHLoadScenarioEnum.MaxStillWaterSagging) || scenario.Equals(CSRHLoadScenarioEnum.MaxStillWaterHogging) || scenario.Equals(CSRHLoadScenarioEnum.None))
            {
              designLoadSet = "TK-3";
              AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
            }
          }
        }
        
        // A null theShip throws here. The exception is only logged, and the label chosen above is
        // kept.
        if(theShip.ApplicableRules.IsDryCargo && !externalPressureOtherSide)
        {
          {
            // Only these cargo-like load types take part in the bulk-carrier override. The int
            // casts compare the underlying enum values.
            if(((int)loadType == (int)CompLoadTypeEnum.LoadWeight) || ((int)loadType == (int)CompLoadTypeEnum.LoadWeightAdjusted) || ((int)loadType == (int)CompLoadTypeEnum.IceSea) || ((int)loadType == (int)CompLoadTypeEnum.IceRiver) || ((int)loadType == (int)CompLoadTypeEnum.Pollutant) || ((int)loadType == (int)CompLoadTypeEnum.DryBulk))
          	{
              // In each BC pair the even-numbered label is the static case, replaced by the
              // odd-numbered one with HSR_Buckling when _dynamic is set. Example: Sea, Iron,
              // dynamic gives BC-1.
              if(condition.Equals(LoadingTypeEnum.Sea) && densityType.Equals(HSRDensityTypeEnum.Iron))
              {
                designLoadSet = "BC-2";
                AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
                if(_dynamic)
                {
                  designLoadSet = "BC-1";
                  AC = EnumAcceptanceCriteriaSet.HSR_Buckling;
                }
              }
              else if(condition.Equals(LoadingTypeEnum.Sea) && (densityType.Equals(HSRDensityTypeEnum.SingleHolds) || densityType.Equals(HSRDensityTypeEnum.AdditionalHolds)))
              {
                designLoadSet = "BC-4";
                AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
                if(_dynamic)
                {
                  designLoadSet = "BC-3";
                  AC = EnumAcceptanceCriteriaSet.HSR_Buckling;
                }
              }
              else if(condition.Equals(LoadingTypeEnum.InPort) && densityType.Equals(HSRDensityTypeEnum.Iron))
              {
                designLoadSet = "BC-6";
                AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
                if(_dynamic)
                {
                  designLoadSet = "BC-5";
                  AC = EnumAcceptanceCriteriaSet.HSR_Buckling;
                }
              }
              else if(condition.Equals(LoadingTypeEnum.InPort) && densityType.Equals(HSRDensityTypeEnum.SingleHolds))
              {
                designLoadSet = "BC-8";
                AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
                if(_dynamic)
                {
                  designLoadSet = "BC-7";
                  AC = EnumAcceptanceCriteriaSet.HSR_Buckling;
                }
              }
            }
          }
        }
        
      }
      catch(Exception _TrueActionException) 
      {
        this._TrueActionExceptionLog(_TrueActionException);
      }
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch6_Sc2_LoadApplication_DesignLoadSet_OKDesignLoadSet  
    if(doLog) rts.ExitPredicate(new string[] {"designLoadSet","AC"}, new object[] {designLoadSet,AC});

    return resulterCreator;
  }

  /// <summary>
  /// Picks the label for external sea pressure from the position levels and the scenario. Positions
  /// that match no predicate keep "-" with HSR_Yielding.
  /// </summary>
  public bool DesignLoadSetForExternalPressures_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, LoadingTypeEnum condition, CSRHLoadScenarioEnum scenario, out string designLoadSet, out EnumAcceptanceCriteriaSet AC)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"level1Pos","level2Pos","condition","scenario"}, new object[] {level1Pos,level2Pos,condition,scenario});
  
    designLoadSet =  null;
    AC =  default(EnumAcceptanceCriteriaSet);

    // MarkerStart HSR_Ch6_Sc2_LoadApplication_DesignLoadSetForExternalPressures_OKDesignLoadSetForExternalPressures  
    this.HSR_Ch6_Sc2_LoadApplication_DesignLoadSetForExternalPressures_OKDesignLoadSetForExternalPressures_Executed = true;
    
    try
    {
      designLoadSet = "-";
      AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
    }
    catch(Exception _PreActionException)
    {
      this._PreActionExceptionLog(_PreActionException);
    }
    
    {
      resulterCreator = true;
    }
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
      try
      {
        if(scenario.Equals(CSRHLoadScenarioEnum.Patch_1) || scenario.Equals(CSRHLoadScenarioEnum.ExtremeSlamming))
        {
          // The position predicates are tried left to right and stop at the first true one. Any
          // one of them qualifies a plate for SEA-1 in the three listed conditions.
          if((condition.Equals(LoadingTypeEnum.InPort) || condition.Equals(LoadingTypeEnum.Sea) || condition.Equals(LoadingTypeEnum.Transit)) && (IsExternalShell_OK(level1Pos, level2Pos) || IsExposedDeck_OK(level1Pos) || IsSuperstructureSide_OK(level1Pos, level2Pos) || IsSuperstructureEndBulkhead_OK(level1Pos) || IsDeckhouseSide_OK(level1Pos) || IsDeckhouseEndBulkhead_OK(level1Pos, level2Pos)))
          {
            designLoadSet = "SEA-1";
            AC = EnumAcceptanceCriteriaSet.HSR_Buckling;
          }
        }
        else if(scenario.Equals(CSRHLoadScenarioEnum.MaxStillWaterSagging) || scenario.Equals(CSRHLoadScenarioEnum.MaxStillWaterHogging))
        {
          // Still-water extremes apply to the external shell only, with no check on the loading
          // condition.
          if(IsExternalShell_OK(level1Pos, level2Pos))
          {
            designLoadSet = "SEA-2";
            AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
          }
        }
        
      }
      catch(Exception _TrueActionException) 
      {
        this._TrueActionExceptionLog(_TrueActionException);
      }
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch6_Sc2_LoadApplication_DesignLoadSetForExternalPressures_OKDesignLoadSetForExternalPressures  
    if(doLog) rts.ExitPredicate(new string[] {"designLoadSet","AC"}, new object[] {designLoadSet,AC});

    return resulterCreator;
  }

  /// <summary>
  /// Chooses acceptance criteria from a design load set label. The label is matched against fixed
  /// string lists, including combined labels such as "TK-3,WB-4".
  /// </summary>
  public bool AcceptanceCriteriaPSM_OK(string desingLoadSet, Ship shipHM, out EnumAcceptanceCriteriaSet AC)
  {
    bool resulterCreator = false;
    if(this.rts != null)
    {
      bool exhaustiveEvluationIsEnabled = rts.ExhaustiveEvaluation;
    }
    bool doLog = (this.rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.RuleLogging);

    if(doLog) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"desingLoadSet","shipHM"}, new object[] {desingLoadSet,shipHM});
  
    AC =  default(EnumAcceptanceCriteriaSet);
    ListString listYielding = null;

    // MarkerStart HSR_Ch6_Sc2_LoadApplication_AcceptanceCriteriaPSM_OKAcceptanceCriteriaForPSM  
    this.HSR_Ch6_Sc2_LoadApplication_AcceptanceCriteriaPSM_OKAcceptanceCriteriaForPSM_Executed = true;
    
    {
      resulterCreator = true;
    }
    if(resulterCreator)
    {
      if(doLog) _TrueLog();
      try
      {
        // For these two ship notations every label gets HSR_Yielding and the lists are not
        // consulted.
        if(shipHM.ApplicableRules.IsOSVPlus || shipHM.ApplicableRules.IsStandbyVesselS) 
        {
          AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
        } 
        else 
        {
          ListString listBuckling = new ListString();
          listBuckling.Add("SEA-2");
          listBuckling.Add("TK-3,WB-4");
          listBuckling.Add("UDL-2");
          listBuckling.Add("TK-3h,WB-4h");
          listBuckling.Add("TK-3s,WB-4s");
          listBuckling.Add("UDL-2h");
          listBuckling.Add("UDL-2s");
          listBuckling.Add("UDL-2+SEA-2");
          listBuckling.Add("UDL-2h+SEA-2h");
          listBuckling.Add("UDL-2s+SEA-2s");  
          listYielding = new ListString();
          listYielding.Add("TK-2,WB-3");
          listYielding.Add("FD-1");
          listYielding.Add("TK-2h,WB-3h");
          listYielding.Add("TK-2s,WB-3s");
          listYielding.Add("FD-1h");
          listYielding.Add("FD-1s");
          // Labels in the first list map to HSR_Yielding and those in the second to
          // HSR_BucklingStrength. The first list is checked first.
          if(listBuckling.Contains(desingLoadSet))
          {
            AC = EnumAcceptanceCriteriaSet.HSR_Yielding;
          }
          else if(listYielding.Contains(desingLoadSet))
          {
            AC = EnumAcceptanceCriteriaSet.HSR_BucklingStrength;
          }
          else
          {
            // Any label in neither list, including "-", falls back to HSR_Buckling.
            AC = EnumAcceptanceCriteriaSet.HSR_Buckling;
          }
        }
      }
      catch(Exception _TrueActionException) 
      {
        // A null shipHM throws on the notation check and ends here, leaving AC at its default
        // while the method still returns true.
        this._TrueActionExceptionLog(_TrueActionException);
      }
    }
    else if(!resulterCreator)
    {
      if(doLog) _FalseLog();
      resulterCreator = false;
    }
    // MarkerEnd HSR_Ch6_Sc2_LoadApplication_AcceptanceCriteriaPSM_OKAcceptanceCriteriaForPSM  
    if(doLog) rts.ExitPredicate(new string[] {"AC"}, new object[] {AC});

    return resulterCreator;
  }
  }
}

/*
 * Computes permissible stresses, stress ratios and load-area factors for one connection area,
 * reading an input record (IConnArea) and writing results into an output record (OConnArea). Each
 * predicate sets its own Executed flag, evaluates a condition, runs its action only when the
 * condition is true, and logs any exception from the action without changing its result. The
 * shared rts runtime service switches on tracing (Enter/Exit pairs plus true/false logs) and
 * exhaustive evaluation; when rts is null, both are off. Acceptance-criterion chains choose a
 * factor that the permissible-stress predicates multiply by a yield stress.
 */
using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting {
  public partial class AllRuleBases {
    /// <summary>
    /// Gets the factor from ACAwayConn and, only when a criterion matched, sets the permissible
    /// direct stress and the SigW ratio; when no criterion matches, both outputs keep their
    /// previous values and false is returned.
    /// </summary>
    bool SigPermW(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      // Tracing is on only when rts exists and its service level is ExecutionInfo; it is computed
      // once so Enter and Exit stay paired within this call.
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        // Paired with the ExitPredicate call at the end; the method has no early return, so every
        // traced call reaches both.
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
    {
        double temp = 0;
        // The flag is set before the criterion is evaluated, so it records that the rule was
        // visited, not that it passed.
        this.Section4_3_4_ConnectionArea_SigPermW_Executed = true;
        // temp is filled through the out parameter by whichever criterion in the ACAwayConn chain
        // matched last; it stays 0 when none matched.
        returnValue = ACAwayConn(IConnArea, OConnArea, out temp);
        if(returnValue) {
          if(traced) {
            _TrueLog();
          }
          // An exception here is only logged; returnValue stays true, so callers cannot tell a
          // failed action from a successful one.
          try {
            //Action
            OConnArea.SigPermW = IConnArea.SigYieldDirect * temp;
            // Uses the SigPermW value set on the previous line. Example: AC1 with Kfac 1.0 gives
            // factor 0.83; SigYieldDirect 355 gives SigPermW 294.65, and SigW 200 gives SigRatioW
            // about 0.679.
            OConnArea.SigRatioW = OConnArea.SigW / OConnArea.SigPermW;
          }
          catch(Exception ex_) {
            _TrueActionExceptionLog(ex_);
          }
        }
        else if(!returnValue) {
          if(traced) {
            _FalseLog();
          }
          returnValue = false;
        }
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Same shape as SigPermW but for shear: the factor comes from the ACShear chain, and the base
    /// stress is SigYieldShear divided by the square root of three.
    /// </summary>
    bool SigPermTau(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;//IConnArea.SigYieldShear OConnArea.SigPermTau
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
    {
        double temp = 0;
        double temp2 = 0;
        this.Section4_3_4_ConnectionArea_SigPermTau_Executed = true;
        // ACShear must succeed before temp holds a usable factor; on failure the action below is
        // skipped and the shear outputs are left untouched.
        returnValue = ACShear(IConnArea, OConnArea, out temp);
        if(returnValue) {
          if(traced) {
            _TrueLog();
          }
          try {
            // Example: SigYieldShear 235 gives temp2 about 135.68; with an AC3 single-sided factor
            // of 0.9, SigPermTau is about 122.1.
            temp2 = (IConnArea.SigYieldShear) / Math.Sqrt(3);
            //Action;
            OConnArea.SigPermTau = temp2 * temp;
            // Depends on SigPermTau having just been written; SigTau itself is produced elsewhere
            // and must already be set.
            OConnArea.SigRatioTau = OConnArea.SigTau / OConnArea.SigPermTau;
          }
          catch(Exception ex_) {
            _TrueActionExceptionLog(ex_);
          }
        }
        else if(!returnValue) {
          if(traced) {
            _FalseLog();
          }
          returnValue = false;
        }
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Tries the three inway criteria in order and returns the factor of the first one that
    /// accepts; fac ends at 0 when none does, because AC3InwayConn resets it before failing.
    /// </summary>
    bool ACInwayConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;//IConnArea.AcceptCriteria
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      // The out parameter must be definitely assigned before it is read for tracing, even though
      // the chain below overwrites it.
      fac = 0.0;
      this.Section4_3_4_ConnectionArea_ACDirConnInwayConn_Executed = true;
      // Short-circuit OR: once a criterion returns true, the later ones are not called, so they
      // neither run nor overwrite fac.
      returnValue = AC1InwayConn(IConnArea, OConnArea, out fac) || AC2InwayConn(IConnArea, OConnArea, out fac) || AC3InwayConn(IConnArea, OConnArea, out fac);
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        // Unlike the stress predicates, the chosen factor is reported to the trace on exit.
        rts.ExitPredicate(new string[]{"fac"}, new object[]{fac});
      }
      return returnValue;
    }
    
    /// <summary>
    /// Two-step chain: AC1 uses a Kfac-scaled factor, and AC2, AC3 and AC4 share a factor of 1.0;
    /// any other AcceptCriteria value returns false with fac 0.
    /// </summary>
    bool ACAwayConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      fac = 0.0;
      this.Section4_3_4_ConnectionArea_ACDirConnAwayConn_Executed = true;
      // Example: "AC2" fails AC1AwayConn, whose fac of 0 is then overwritten by AC2AC3AwayConn
      // with 1.0.
      returnValue = AC1AwayConn(IConnArea, OConnArea, out fac) || AC2AC3AwayConn(IConnArea, OConnArea, out fac);
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[]{"fac"}, new object[]{fac});
      }
      return returnValue;
    }
    
    /// <summary>
    /// Shear counterpart of ACInwayConn: it returns the first accepting factor among AC1Shear,
    /// AC2Shear and AC3Shear, with fac 0 when all three reject.
    /// </summary>
    bool ACShear(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;//IConnArea.AcceptCriteria
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      fac = 0.0;
      this.Section4_3_4_ConnectionArea_ACShearConn_Executed = true;
      // The order matters because only the first accepting criterion's factor survives; AC3Shear
      // is last and resets fac to 0 when it fails.
      returnValue = AC1Shear(IConnArea, OConnArea, out fac) || AC2Shear(IConnArea, OConnArea, out fac) || AC3Shear(IConnArea, OConnArea, out fac);
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[]{"fac"}, new object[]{fac});
      }
      return returnValue;
    }
    
    /// <summary>
    /// Accepts AC3 and AC4; the factor is 1.0 except for a single-sided AC3 connection, which gets
    /// 0.9.
    /// </summary>
    bool AC3Shear(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;//IConnArea.AcceptCriteria OConnArea.DblSidedConn
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      fac = 0.0;
      this.Section4_3_4_ConnectionArea_AC3Shear_Executed = true;
      // String equality is ordinal and case-sensitive, so "ac3" or a value with padding is
      // rejected.
      returnValue = IConnArea.AcceptCriteria == "AC3" || IConnArea.AcceptCriteria == "AC4";
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
        try {
          // The default is set first so that AC4, and AC3 when DblSidedConn is nonzero, keep 1.0.
          fac = 1.0;
          //Action
          if(OConnArea.DblSidedConn == 0 && IConnArea.AcceptCriteria == "AC3") {
            fac = 0.9;
          }
        }
        catch(Exception ex_) {
          _TrueActionExceptionLog(ex_);
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[]{"fac"}, new object[]{fac});
      }
      return returnValue;
    }
    
    /// <summary>
    /// Combines two sub-rules: the first sub-rule's factor wins; the second is consulted when the
    /// first fails, or always under exhaustive evaluation, but its factor is used only if the first
    /// failed.
    /// </summary>
    bool AC2Shear(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = AC2Shear_Sub1(IConnArea, OConnArea, out fac);
      if (!returnValue || exhaustiveEvaluation_) {
        // The && !returnValue test keeps an earlier accepted factor from being overwritten when
        // exhaustive evaluation forces the second sub-rule to run.
        if (AC2Shear_Sub2(IConnArea, OConnArea, out var fac2) && !returnValue) { fac = fac2; returnValue = true; }
      }
      return returnValue;
    }
    
    /// <summary>
    /// Same two-sub-rule pattern as AC2Shear: the first accepting sub-rule supplies fac.
    /// </summary>
    bool AC1Shear(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = AC1Shear_Sub1(IConnArea, OConnArea, out fac);
      if (!returnValue || exhaustiveEvaluation_) {
        if (AC1Shear_Sub2(IConnArea, OConnArea, out var fac2) && !returnValue) { fac = fac2; returnValue = true; }
      }
      return returnValue;
    }
    
    /// <summary>
    /// Accepts AC2, AC3 or AC4 for away connections and gives them all the same factor of 1.0.
    /// </summary>
    bool AC2AC3AwayConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      fac = 0.0;
      this.Section4_3_4_ConnectionArea_AC2AC3AwayConn_Executed = true;
      returnValue = IConnArea.AcceptCriteria == "AC2" || IConnArea.AcceptCriteria == "AC3" || IConnArea.AcceptCriteria == "AC4";
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
        try {//Action
          // The factor is flat here, with no dependence on weld type or Kfac, unlike the AC1 and
          // inway cases.
          fac = 1.0;
        }
        catch(Exception ex_) {
          _TrueActionExceptionLog(ex_);
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[]{"fac"}, new object[]{fac});
      }
      return returnValue;
    }
    
    /// <summary>
    /// Accepts only AC1; its factor scales with the input Kfac.
    /// </summary>
    bool AC1AwayConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;//IConnArea.AcceptCriteria IConnArea.Kfac
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      fac = 0.0;
      this.Section4_3_4_ConnectionArea_AC1AwayConn_Executed = true;
      returnValue = IConnArea.AcceptCriteria == "AC1";
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
        // Example: Kfac 1.2 gives fac 0.83 × 1.2 = 0.996.
        try {
          //Action;
          fac = 0.83 * IConnArea.Kfac;
        }
        catch(Exception ex_) {
          _TrueActionExceptionLog(ex_);
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[]{"fac"}, new object[]{fac});
      }
      return returnValue;
    }
    
    /// <summary>
    /// Accepts AC3 and AC4 and picks the factor from WeldType: "F" scales with Kfac, "L" is fixed,
    /// and any other weld type keeps 1.0.
    /// </summary>
    bool AC3InwayConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;//IConnArea.AcceptCriteria IConnArea.WeldType IConnArea.Kfac
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      fac = 0.0;
      this.Section4_3_4_ConnectionArea_AC3InwayConn_Executed = true;
      returnValue = IConnArea.AcceptCriteria == "AC3" || IConnArea.AcceptCriteria == "AC4";
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
        try {
          // The default covers weld types other than "F" and "L", including null.
          fac = 1.0;
          //Action
          if(IConnArea.WeldType == "F") {
            // Example: WeldType "F" with Kfac 1.0 gives 0.75; "L" gives 0.65 whatever Kfac is.
            fac = 0.75 * IConnArea.Kfac;
          }
          if(IConnArea.WeldType == "L") {
            fac = 0.65;
          }
        }
        catch(Exception ex_) {
          _TrueActionExceptionLog(ex_);
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[]{"fac"}, new object[]{fac});
      }
      return returnValue;
    }
    
    /// <summary>
    /// Three-sub-rule version of the first-accepting pattern: each later sub-rule runs only if all
    /// earlier ones failed, or always under exhaustive evaluation, and it supplies fac only when
    /// nothing earlier accepted.
    /// </summary>
    bool AC2InwayConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = AC2InwayConn_Sub1(IConnArea, OConnArea, out fac);
      if (!returnValue || exhaustiveEvaluation_) {
        if (AC2InwayConn_Sub2(IConnArea, OConnArea, out var fac2) && !returnValue) { fac = fac2; returnValue = true; }
      }
      if (!returnValue || exhaustiveEvaluation_) {
        // returnValue already includes the result of Sub2, so a factor accepted by Sub2 is not
        // replaced by Sub3.
        if (AC2InwayConn_Sub3(IConnArea, OConnArea, out var fac3) && !returnValue) { fac = fac3; returnValue = true; }
      }
      return returnValue;
    }
    
    /// <summary>
    /// Same three-sub-rule pattern as AC2InwayConn for the AC1 inway sub-cases.
    /// </summary>
    bool AC1InwayConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double fac) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = AC1InwayConn_Sub1(IConnArea, OConnArea, out fac);
      if (!returnValue || exhaustiveEvaluation_) {
        if (AC1InwayConn_Sub2(IConnArea, OConnArea, out var fac2) && !returnValue) { fac = fac2; returnValue = true; }
      }
      if (!returnValue || exhaustiveEvaluation_) {
        if (AC1InwayConn_Sub3(IConnArea, OConnArea, out var fac3) && !returnValue) { fac = fac3; returnValue = true; }
      }
      return returnValue;
    }
    
    /// <summary>
    /// Succeeds if either sub-rule succeeds; no value is returned, so the sub-rules act only
    /// through what they write.
    /// </summary>
    bool SigWC(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = SigWC_Sub1(IConnArea, OConnArea);
      if (!returnValue || exhaustiveEvaluation_) {
        // The sub-rule is placed before returnValue so that, under exhaustive evaluation, it still
        // runs when Sub1 already succeeded; reversing the operands would short-circuit it away.
        returnValue = SigWC_Sub2(IConnArea, OConnArea) || returnValue;
      }
      return returnValue;
    }
    
    /// <summary>
    /// Passes through the result of SC_LoadTransmFact, adding only its own Executed flag and trace
    /// entries.
    /// </summary>
    bool SC_Loading(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      this.Section4_3_4_ConnectionArea_SC_LoadDistribute_Executed = true;
      returnValue = SC_LoadTransmFact(IConnArea, OConnArea);
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Computes the load-area factors AlphaP, Fa and Fw and the load W, after the chained
    /// predicates have filled F1, A1net, Awnet, Awcnet and Fc.
    /// </summary>
    bool SC_LoadAreaFactor(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
    {
        double temp = 0;
        double temp2 = 0;
        double temp3 = 0;
        this.Section4_3_4_ConnectionArea_SC_LoadAreaFactor_Executed = true;
        // The order is required: f1 sets F1, which A1net reads for "C" connections, and fc sets
        // Fc, which the action reads. f1, A1net, Awnet and Awcnet always return true here, so only
        // fc can block the action.
        returnValue = f1(IConnArea, OConnArea) && A1net(IConnArea, OConnArea) && Awnet(IConnArea, OConnArea) && Awcnet(IConnArea, OConnArea) && fc(IConnArea, OConnArea);
        if(returnValue) {
          if(traced) {
            _TrueLog();
          }
          try {//Action
            // The clamp keeps the divisor above zero; SpacePSM 0 or negative becomes 0.001.
            temp2 = Math.Max(0.001, IConnArea.SpacePSM);
            temp = IConnArea.SpaceStiff / (1000 * temp2);
            // Example: SpaceStiff 800 and SpacePSM 3.2 give 800 / 3200 = 0.25; with SpacePSM
            // clamped to 0.001 the ratio is 800, and the Min still caps AlphaP at 0.25.
            OConnArea.AlphaP = Math.Min(temp, 0.25);
            temp3 = 4 * OConnArea.Fc * OConnArea.Awnet;
            // Example: Fc 1, Awnet 10 and A1net 20 give 20 / (40 + 20) ≈ 0.333; if A1net and temp3
            // are both 0, the result is NaN, not an exception.
            OConnArea.Fa = OConnArea.A1net / (temp3 + OConnArea.A1net);
            // Fw is the sum of the two factors just computed, so with the examples above it is
            // about 0.583.
            OConnArea.Fw = OConnArea.AlphaP + OConnArea.Fa;
            // Example: P 100, SpaceStiff 800 and SpacePSM 3.2 give 100 × 800 × (3.2 − 0.4) × 0.001
            // = 224; Abs makes W non-negative whatever the sign of P.
            OConnArea.W = Math.Abs(IConnArea.P * IConnArea.SpaceStiff * (IConnArea.SpacePSM - IConnArea.SpaceStiff / 2000) * 0.001);
          }
          catch(Exception ex_) {
            _TrueActionExceptionLog(ex_);
          }
        }
        else if(!returnValue) {
          if(traced) {
            _FalseLog();
          }
          returnValue = false;
        }
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Resets F1 to 1.0, then overrides it for cross-section "A"; it always succeeds.
    /// </summary>
    bool f1(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;//IConnArea.StiffCrossSec OConnArea.F1
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      this.Section4_3_4_ConnectionArea_F1_ShearStiffFactor_Executed = true;
      // The reset runs before the condition so that a value from an earlier evaluation does not
      // carry over when the cross-section is not "A".
      try {
        //PreAction
        OConnArea.F1 = 1.0;
      }
      catch(Exception ex_) {
        _PreActionExceptionLog(ex_);
      }
      // The trailing 1==1 makes the whole expression true; the && still limits the call to
      // f1AsymCross to StiffCrossSec "A", so that is the only way F1 leaves 1.0.
      returnValue = IConnArea.StiffCrossSec == "A" && f1AsymCross(IConnArea, OConnArea) || 1==1;
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Handles cross-sections "S" and "LF" by delegating the Fc calculation to fcSymCrossConn; any
    /// other value returns false without calling it.
    /// </summary>
    bool fcSymCross(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;//IConnArea.StiffCrossSec OConnArea.Fc
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      this.Section4_3_4_ConnectionArea_Fc_SymCross_Executed = true;
      // The cross-section test comes first, so fcSymCrossConn and its sub-rules are not called for
      // other sections.
      returnValue = (IConnArea.StiffCrossSec == "S" || IConnArea.StiffCrossSec == "LF") && fcSymCrossConn(IConnArea, OConnArea);
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Four sub-rules tried in order; the result is true if any succeeds, and under exhaustive
    /// evaluation all four run even after one succeeds.
    /// </summary>
    bool fcAsymCrossConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = fcAsymCrossConn_Sub1(IConnArea, OConnArea);
      if (!returnValue || exhaustiveEvaluation_) {
        returnValue = fcAsymCrossConn_Sub2(IConnArea, OConnArea) || returnValue;
      }
      if (!returnValue || exhaustiveEvaluation_) {
        returnValue = fcAsymCrossConn_Sub3(IConnArea, OConnArea) || returnValue;
      }
      if (!returnValue || exhaustiveEvaluation_) {
        returnValue = fcAsymCrossConn_Sub4(IConnArea, OConnArea) || returnValue;
      }
      return returnValue;
    }
    
    /// <summary>
    /// Sums the shear-connection areas of both sides into A1net; it always returns true, even when
    /// a connection type is unrecognised or the action throws.
    /// </summary>
    bool A1net(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;//IConnArea.ShearConTyp1 IConnArea.ShearConTyp2 IConnArea.Lshear1 IConnArea.Lshear2 OConnArea.A1net OConnArea.F1 IConnArea.TnetShear1 IConnArea.TnetShear2
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
    {
        double temp = 0;
        double temp2 = 0;
        string temp3 = null;
        this.Section4_3_4_ConnectionArea_A1net_Executed = true;
        // The condition is hard-wired to true, so this predicate never blocks the chain in
        // SC_LoadAreaFactor.
        returnValue = true;
        if(returnValue) {
          if(traced) {
            _TrueLog();
          }
          try {
            // Type "D" uses length × net thickness × 0.01 directly; type "C" multiplies the same
            // product by F1, which is why f1 must run first.
            if(IConnArea.ShearConTyp1 == "D") {
              //Action
              temp = IConnArea.Lshear1 * IConnArea.TnetShear1 * 0.01;
            }
            else
            
            if(IConnArea.ShearConTyp1 == "C") {//Action
              temp = OConnArea.F1 * IConnArea.Lshear1 * IConnArea.TnetShear1 * 0.01;
            }
            else
            
            {
              // An unrecognised type contributes 0 and overwrites the input field with a "Not
              // recognised: " message, so the input record is changed; a second evaluation would
              // see the prefixed text and prefix it again.
              temp3 = IConnArea.ShearConTyp1;
              //Action
              IConnArea.ShearConTyp1 = "Not recognised: " + temp3;
            }
            if(IConnArea.ShearConTyp2 == "D") {//Action
              temp2 = IConnArea.Lshear2 * IConnArea.TnetShear2 * 0.01;
            }
            else
            if(IConnArea.ShearConTyp2 == "C") {//Action;
              temp2 = OConnArea.F1 * IConnArea.Lshear2 * IConnArea.TnetShear2 * 0.01;
            }
            else
            {
              temp3 = IConnArea.ShearConTyp2;
              IConnArea.ShearConTyp2 = "Not recognised: " + temp3;
            }
            // Example: side 1 "D" with Lshear1 300 and TnetShear1 10 gives 30; side 2 "C" with F1
            // 0.7, Lshear2 200 and TnetShear2 10 gives 14; A1net is 44.
            OConnArea.A1net = temp + temp2;
          }
          catch(Exception ex_) {
            _TrueActionExceptionLog(ex_);
          }
        }
        else if(!returnValue) {
          if(traced) {
            _FalseLog();
          }
          returnValue = false;
        }
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// First-accepting pattern over two sub-rules that yields the side-1 area through the out
    /// parameter.
    /// </summary>
    bool Get_A1Side1(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double A1Side1) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = Get_A1Side1_Sub1(IConnArea, OConnArea, out A1Side1);
      if (!returnValue || exhaustiveEvaluation_) {
        if (Get_A1Side1_Sub2(IConnArea, OConnArea, out var A1Side12) && !returnValue) { A1Side1 = A1Side12; returnValue = true; }
      }
      return returnValue;
    }
    
    /// <summary>
    /// Side-2 counterpart of Get_A1Side1 with the same sub-rule precedence.
    /// </summary>
    bool Get_A1Side2(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea, out double A1Side2) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = Get_A1Side2_Sub1(IConnArea, OConnArea, out A1Side2);
      if (!returnValue || exhaustiveEvaluation_) {
        if (Get_A1Side2_Sub2(IConnArea, OConnArea, out var A1Side22) && !returnValue) { A1Side2 = A1Side22; returnValue = true; }
      }
      return returnValue;
    }
    
    /// <summary>
    /// Sums the net area of each side, thickness × Dw × 0.01, into Awnet; it always returns true.
    /// </summary>
    bool Awnet(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;//IConnArea.TnetDirect1 IConnArea.TnetDirect2 IConnArea.Dw1 IConnArea.Dw2 OConnArea.Awnet
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
    {
        double temp = 0;
        double temp2 = 0;
        this.Section4_3_4_ConnectionArea_Awnet_Executed = true;
        returnValue = true;
        if(returnValue) {
          if(traced) {
            _TrueLog();
          }
          try {
            // Example: TnetDirect1 12 with Dw1 50 gives 6, and TnetDirect2 10 with Dw2 40 gives 4,
            // so Awnet is 10.
            temp = IConnArea.TnetDirect1 * IConnArea.Dw1 * 0.01;
            temp2 = IConnArea.TnetDirect2 * IConnArea.Dw2 * 0.01;
            //Action
            OConnArea.Awnet = temp + temp2;
          }
          catch(Exception ex_) {
            _TrueActionExceptionLog(ex_);
          }
        }
        else if(!returnValue) {
          if(traced) {
            _FalseLog();
          }
          returnValue = false;
        }
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Same computation as Awnet but with the Dwc dimensions, and the result goes to Awcnet; it
    /// always returns true.
    /// </summary>
    bool Awcnet(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;//IConnArea.TnetDirect1 IConnArea.TnetDirect2 IConnArea.Dwc1 IConnArea.Dwc2 OConnArea.Awcnet
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
    {
        double temp = 0;
        double temp2 = 0;
        this.Section4_3_4_ConnectionArea_Awcnet_Executed = true;
        returnValue = true;
        if(returnValue) {
          if(traced) {
            _TrueLog();
          }
          try {
            temp = IConnArea.TnetDirect1 * IConnArea.Dwc1 * 0.01;
            temp2 = IConnArea.TnetDirect2 * IConnArea.Dwc2 * 0.01;
            //Action
            OConnArea.Awcnet = temp + temp2;
          }
          catch(Exception ex_) {
            _TrueActionExceptionLog(ex_);
          }
        }
        else if(!returnValue) {
          if(traced) {
            _FalseLog();
          }
          returnValue = false;
        }
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Sets Fc through the symmetric branch or, failing that, the asymmetric branch; it returns
    /// false when neither applies, which stops SC_LoadAreaFactor before its action.
    /// </summary>
    bool fc(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;//IConnArea.StiffCrossSec OConnArea.Fc
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      this.Section4_3_4_ConnectionArea_Fc_CollarLoadFactor_Executed = true;
      // The symmetric branch is tried first; the asymmetric one is called only when it returns
      // false.
      returnValue = fcSymCross(IConnArea, OConnArea) || fcAsymCross(IConnArea, OConnArea);
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Applies only to cross-section "A" and replaces the default F1 with a value derived from
    /// Wcut.
    /// </summary>
    bool f1AsymCross(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;//IConnArea.StiffCrossSec IConnArea.Wcut OConnArea.F1
      if(rts != null ? rts.ExhaustiveEvaluation : false) {
      }
      bool traced = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      if(traced) {
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"IConnArea","OConnArea"}, new object[]{IConnArea,OConnArea});
      }
      this.Section4_3_4_ConnectionArea_F1_AsymCross_Executed = true;
      returnValue = IConnArea.StiffCrossSec == "A";
      if(returnValue) {
        if(traced) {
          _TrueLog();
        }
        try {//Action
          // Math.Min caps F1 at 1, so a small Wcut can only bring the factor down to 1, never
          // raise it above.
          OConnArea.F1 = System.Math.Min(1, 140 / IConnArea.Wcut);
        }
        catch(Exception ex_) {
          _TrueActionExceptionLog(ex_);
        }
      }
      else if(!returnValue) {
        if(traced) {
          _FalseLog();
        }
        returnValue = false;
      }
      if(traced) {
        rts.ExitPredicate(new string[0],new object[0]);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Five sub-rules tried in order with the same any-succeeds rule as fcAsymCrossConn; each
    /// sub-rule call is placed before returnValue, so exhaustive evaluation still runs all of them.
    /// </summary>
    bool fcSymCrossConn(ConnectionAreaInput IConnArea, ConnectionAreaOutput OConnArea) {
      bool returnValue = false;
      bool exhaustiveEvaluation_ = rts != null ? rts.ExhaustiveEvaluation : false;
      bool traced2_ = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.ExecutionInfo : false;
      returnValue = fcSymCrossConn_Sub1(IConnArea, OConnArea);
      if (!returnValue || exhaustiveEvaluation_) {
        returnValue = fcSymCrossConn_Sub2(IConnArea, OConnArea) || returnValue;
      }
      if (!returnValue || exhaustiveEvaluation_) {
        returnValue = fcSymCrossConn_Sub3(IConnArea, OConnArea) || returnValue;
      }
      if (!returnValue || exhaustiveEvaluation_) {
        returnValue = fcSymCrossConn_Sub4(IConnArea, OConnArea) || returnValue;
      }
      if (!returnValue || exhaustiveEvaluation_) {
        returnValue = fcSymCrossConn_Sub5(IConnArea, OConnArea) || returnValue;
      }
      return returnValue;
    }
    
  }
}

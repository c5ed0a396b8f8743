using System;

namespace Scripting
{

  /// <summary>
  /// Class for including all rule bases. Required to use the AllRules keyword
  /// within other rule bases
  /// </summary>
  public partial class AllRuleBases
  {
    #region Instrumentation Flags
    #endregion // Instrumentation Flags

    /// <summary>
    /// Description - A predicate defineing the lenth of the tank above the
    /// two hopper part of the tank. Clause 4/6.1.2 
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool Lh_HeavyBulkBelowHopper(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double Lh_red)
    {
      bool ok = false;

      // exhaustiveEvaluation is read here for all predicates in the same way. When rts is null it
      // defaults to false, and logging stays off because verifyActivated also requires rts.
      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        // The argument names and values must stay in the same order and count as the parameter
        // list, because the log pairs them by position.
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zBotHopper", "zTopHopper", "innerBottomBreadth" }, shipHM, compData, compLoad, zBotHopper, zTopHopper, innerBottomBreadth);
      }
      // evaluate outputs
      Lh_red = 0.0;
      double Bfs = 0.0;
      double Bh = 0.0;
      double Vfs = 0.0;
      double Lh = 0.0;
      double hHPL = 0.0;
      // The flag is set whether or not the predicate succeeds, so it records that the check ran,
      // not that it passed.
      HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_HeavyBulkBelowHopper_Executed = true;
      #region Pre-actions
      try
      {
        // This runs before any input is read, so Lh_red is 0 on every path that does not reach the
        // true actions. It stays 0 if the formula below throws; in that case the exception is only
        // logged and ok is still returned true.
        Lh_red = Lh;
      }
      #region Pre-actions Exception Log
      catch (System.Exception x)
      {
        _PreActionExceptionLog(x);
      }
      #endregion // Pre-actions Exception Log
      #endregion // Pre-actions

      // The conditions run left to right and stop at the first failure, so the out values after a
      // failing call keep whatever that call assigned. The trailing hHPL > 0 check must stay after
      // hHPL_OK because hHPL is only known then. It also keeps the division below from using a
      // zero or negative hopper height.
      ok = Bib_OK(innerBottomBreadth, out Bfs) && Bh_OK(compData.BoundingBreadth * 1000, out Bh) && VTS_OK(compData.LowerStoolVolume, out Vfs) && Lh_OK(compData.Length * 1000, out Lh) && hHPL_OK(zBotHopper, zTopHopper, out hHPL) && (hHPL > 0);
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        try
        {
          // The lower-stool volume is spread over a trapezoid of mean breadth (Bh + Bfs) / 2 and
          // height hHPL, and the resulting length is taken off Lh. For example, Lh = 30, Vfs = 60,
          // Bh = 12, Bfs = 8 and hHPL = 3 give a mean breadth of 10 and an area of 30, so 60 / 30
          // = 2 and Lh_red = 28.
          Lh_red = Lh - Vfs / ((Bh + Bfs) / 2 * hHPL);
        }
        #region True Actions Exception Log
        catch (System.Exception x)
        {
          _TrueActionExceptionLog(x);
        }
        #endregion // True Actions Exception Log
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        // This only restates false. The branch exists to log the failed outcome when verification
        // is active.
        ok = false;
      }

      if (verifyActivated)
      {
        // Only Lh_red is reported as output. The intermediate values Bfs, Bh, Vfs and hHPL appear
        // only in the logs of the called predicates.
        rts.ExitPredicate(new string[] { "Lh_red" }, Lh_red);
      }

      // A true result with an exception logged in the true actions still returns true, with Lh_red
      // left at 0.
      return ok;
    }

    /// <summary>
    /// Description - A predicate defineing Bh. Clause 4/6.1.2 Hopper dimensions amended from 07-01
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool Bh_HeavyBulkBelowHopper(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zBotHopper, double zTopHopper, double innerbottomBreadth, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double Bh_red)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "zBotHopper", "zTopHopper", "innerbottomBreadth", "rlsdef", "HSRDesignLoads" }, shipHM, HSRCommon, compData, compLoad, zBotHopper, zTopHopper, innerbottomBreadth, rlsdef, HSRDesignLoads);
      }
      // evaluate outputs
      Bh_red = 0.0;
      // All intermediates start at 0, so a value that is never assigned is logged and used as 0
      // rather than left undefined.
      double M = 0.0;
      double Bfs = 0.0;
      double Bh = 0.0;
      double Vfs = 0.0;
      double B = 0.0;
      double rhosw = 0.0;
      double phiES = 0.0;
      double phiES2 = 0.0;
      double alpha = 0.0;
      double Lh = 0.0;
      double hHPL = 0.0;
      double I00 = 0.0;
      double J00 = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_HeavyBulkBelowHopper_Executed = true;
      #region Pre-actions
      try
      {
        Bh_red = Bh;
        // The density is read before the condition chain. If reading it throws, the exception is
        // logged and rhosw stays 0, and the rhosw > 0 guard below then makes the predicate return
        // false instead of dividing by zero.
        rhosw = compLoad.Density;
      }
      #region Pre-actions Exception Log
      catch (System.Exception x)
      {
        _PreActionExceptionLog(x);
      }
      #endregion // Pre-actions Exception Log
      #endregion // Pre-actions

      // The guards at the end protect the true actions. rhosw > 0 guards M / rhosw, Bh - Bfs > 0
      // guards the slope term, and hHPL > 0 and Lh > 0 keep the effective length and the hopper
      // height positive. Lh here is the reduced length from Lh_HeavyBulkBelowHopper, not the raw
      // compartment length.
      ok = M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out M) && Bib_OK(innerbottomBreadth, out Bfs) && Bh_OK(compData.BoundingBreadth * 1000, out Bh) && VTS_OK(compData.LowerStoolVolume, out Vfs) && AngleOfRepose_OK(compLoad, out alpha) && DegreesToRadians_OK(HSRCommon, alpha, out phiES) && hHPL_OK(zBotHopper, zTopHopper, out hHPL) && Lh_HeavyBulkBelowHopper(shipHM, compData, compLoad, zBotHopper, zTopHopper, innerbottomBreadth, out Lh) && hHPL > 0 && rhosw > 0 && Bh - Bfs > 0 && Lh > 0;
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        try
        {
          I00 = M / rhosw;
          // This is the hopper slope as height over half the breadth difference. For example, hHPL
          // = 3, Bh = 12 and Bfs = 8 give 3 / ((12 - 8) / 2) = 1.5.
          phiES2 = hHPL / ((Bh - Bfs) / 2);
          // phiES is the angle of repose converted to radians, and half of it enters through the
          // tangent. Both J00 and B share the factor Lh / 4, so that factor cancels in the ratio
          // taken below.
          J00 = Lh / 4 * (Math.Pow(Bfs, 2) * phiES2 + Math.Pow(Bh, 2) / 4 * Math.Tan(phiES / 2));
          B = Lh / 4 * (phiES2 + Math.Tan(phiES / 2));
          // Because of this square root, (I00 + J00) / B must be non-negative for a real result.
          // Math.Sqrt of a negative value gives NaN without throwing.
          Bh_red = Math.Sqrt((I00 + J00) / B);
          // The reduced breadth is capped at the full bounding breadth, so the result never
          // exceeds Bh.
          Bh_red = Math.Min(Bh_red, Bh);
        }
        #region True Actions Exception Log
        catch (System.Exception x)
        {
          _TrueActionExceptionLog(x);
        }
        #endregion // True Actions Exception Log
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        ok = false;
      }

      if (verifyActivated)
      {
        // Bh_red is logged after the cap to Bh, so the logged value is the one returned.
        rts.ExitPredicate(new string[] { "Bh_red" }, Bh_red);
      }

      return ok;
    }

    /// <summary>
    /// Description - A predicate checking whether the location lies above the filling height
    /// on a near-horizontal plate. clause 4/6.2.2.1
    /// </summary>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool IsTopOfTank_OK(double zl, double fillingHeight, RuleInterfaces.CSRH.RULEST stiffener)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zl", "fillingHeight", "stiffener" }, zl, fillingHeight, stiffener);
      }
      // evaluate outputs
      double z = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = true;

      // fillingHeight is divided by 1000 to bring it to the same scale as z. The comparison is
      // strict, so a point exactly at the filling height does not count as top of tank. The plate
      // angle test accepts plates within 40 degrees of horizontal on either side, meaning below 40
      // or above 140. Exactly 40 or 140 is rejected.
      ok = z_OK(zl, out z) && ((z > (fillingHeight / 1000)) && ((stiffener.ang_plate < 40) || (stiffener.ang_plate > 140)));
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        ok = false;
      }

      if (verifyActivated)
      {
        // This check produces no output value, so an empty name list is passed to close the log
        // entry.
        rts.ExitPredicate(new string[] { }/* No output */);
      }

      return ok;
    }

    /// <summary>
    /// Description - Check liquid/bulk cargo tank. This is CombinationCarrier aware.
    /// </summary>
    /// <param name="shipHM">Ship hull model; ApplicableRules.IsCSRCombinationCarrier - if ship is Combo Carrier</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool IsCargoTank_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compDataType" }, shipHM, compDataType);
      }
      // evaluate outputs
      HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = true;

      // Cargo hold/cargo tanks always count as cargo tanks. A ballast hold counts only when the
      // ship is a combination carrier.
      ok = compDataType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHoldCargoTank || (shipHM.ApplicableRules.IsCSRCombinationCarrier && compDataType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastHold);
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        ok = false;
      }

      if (verifyActivated)
      {
        rts.ExitPredicate(new string[] { }/* No output */);
      }

      return ok;
    }

    /// <summary>
    /// Description - Check not (liquid/bulk cargo) tank. This is CombinationCarrier aware.
    /// </summary>
    /// <param name="shipHM">Ship hull model; ApplicableRules.IsCSRCombinationCarrier - if ship is Combo Carrier</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool IsNotCargoTank_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compDataType" }, shipHM, compDataType);
      }
      // evaluate outputs
      HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = true;

      // This is the exact logical negation of the IsCargoTank_OK condition. If one of the two
      // conditions changes, change the other as well so that exactly one of them holds for any
      // compartment.
      ok = compDataType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoHoldCargoTank && (!shipHM.ApplicableRules.IsCSRCombinationCarrier || compDataType != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastHold);
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        ok = false;
      }

      if (verifyActivated)
      {
        rts.ExitPredicate(new string[] { }/* No output */);
      }

      return ok;
    }

    /// <summary>
    /// Description - Design loads for ships of 100 metres in length or greater, as defined in Ch.4/2, need not be applied over the overall length of the 
    /// ship but only over length l<sub>c</sub> which is the mean longitudinal extension in the ships direction of the cargo region including adjacent wing 
    /// ballast tanks in all loading conditions. When the longitudinal extension of the cargo region is less than 0.4L, the mean longitudinal extension of the 
    /// cargo region over three load conditions may be used. Load conditions chosen shall provide the greatest mean longitudinal extension, and the loading 
    /// conditions shall be submitted for approval. In addition, l<sub>c</sub> shall not be taken less than the greater of 25 m or 0.35L.
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="compartment">Compartment data</param>
    /// <param name="HSRCommon">HSRCommon rule type</param>
    /// <param name="HSRDesignLoads">HSR Design loads</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    public bool full_l_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, double z0, out double l_fs, out double phi, out double full_l)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;
      // The alternatives are tried in order, and a later one runs only when no earlier one
      // succeeded or when exhaustive evaluation is on. l_fs, phi and full_l come from the
      // first alternative that succeeds, under exhaustive evaluation too.
      ok = full_l_OK_Sub1(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out  l_fs, out  phi, out  full_l);
      if (!ok || exhaustiveEvaluation)
      {
        // The '&& !ok' keeps an earlier success. The call still comes first so that it is always
        // made when this branch is entered.
        if (full_l_OK_Sub2(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out var l_fs2, out var phi2, out var full_l2) && !ok) { l_fs = l_fs2; phi = phi2; full_l = full_l2; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (full_l_OK_Sub3(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out var l_fs3, out var phi3, out var full_l3) && !ok) { l_fs = l_fs3; phi = phi3; full_l = full_l3; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (full_l_OK_Sub4(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out var l_fs4, out var phi4, out var full_l4) && !ok) { l_fs = l_fs4; phi = phi4; full_l = full_l4; ok = true; }
      }

      return ok;
    }

    /// <summary>
    /// Description - Design loads for ships of 100 metres in length or greater, as defined in Ch.4/2, need not be applied over the overall breadth of the 
    /// ship but only over breadth b<sub>c</sub> which is the mean transverse extension in the ships breadth direction of the cargo region including adjacent 
    /// wing ballast tanks in all loading conditions. When the transverse extension of the cargo region  is less than 0.6B, the mean transverse extension of the 
    /// cargo region over three loading conditions may be used. Loading conditions chosen shall provide the greatest mean transverse extension, and the loading 
    /// conditions shall be submitted for approval. In addition, b<sub>c</sub> shall not be taken less than the greater of 18.0 m or 0.5 B.
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="compartment">Compartment data</param>
    /// <param name="HSRCommon">HSRCommon rule type</param>
    /// <param name="HSRDesignLoads">HSR Design loads</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    public bool full_t_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, double z0, out double b_fs, out double theta, out double full_t)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;
      // The same ordered fallback applies here as in full_l_OK. A later alternative runs only
      // after earlier failures or under exhaustive evaluation. The first alternative that
      // succeeds determines b_fs, theta and full_t.
      ok = full_t_OK_Sub1(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out  b_fs, out  theta, out  full_t);
      if (!ok || exhaustiveEvaluation)
      {
        if (full_t_OK_Sub2(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out var b_fs2, out var theta2, out var full_t2) && !ok) { b_fs = b_fs2; theta = theta2; full_t = full_t2; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (full_t_OK_Sub3(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out var b_fs3, out var theta3, out var full_t3) && !ok) { b_fs = b_fs3; theta = theta3; full_t = full_t3; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (full_t_OK_Sub4(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, out var b_fs4, out var theta4, out var full_t4) && !ok) { b_fs = b_fs4; theta = theta4; full_t = full_t4; ok = true; }
      }

      return ok;
    }

    /// <summary>
    /// Description - A function for calculating Pdrop. 
    /// </summary>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool Pdrop_OK(double dpDyn, out double Pdrop)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "dpDyn" }, dpDyn);
      }
      // evaluate outputs
      Pdrop = 0.0;
      // The flag marks that the overpressure function ran. It is set even though the function has
      // no failing path.
      HSR_Ch4_Sc6_InternalPressuresAndForces_Pdrop_OKOverpressure_Executed = true;

      ok = true;
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        try
        {
          // The condition is fixed to true, so this always returns dpDyn with a floor of 25. For
          // example, dpDyn = 10 gives 25 and dpDyn = 40 gives 40.
          Pdrop = Math.Max(dpDyn, 25);
        }
        #region True Actions Exception Log
        catch (System.Exception x)
        {
          _TrueActionExceptionLog(x);
        }
        #endregion // True Actions Exception Log
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        ok = false;
      }

      if (verifyActivated)
      {
        rts.ExitPredicate(new string[] { "Pdrop" }, Pdrop);
      }

      return ok;
    }

    /// <summary>
    /// Description - A predicate defining psiX. Clause 4/6.4.1. 
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="HSRCommon">HSRCommon rule type</param>
    /// <param name="compData">Compartment data</param>
    /// <param name="compLoad">Compartment load</param>
    /// <param name="rlsdef">Range of the different sea loads scenario</param>
    /// <param name="HSRDesignLoads">HSR Design loads</param>
    /// <param name="assessment">Type of assessment</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    public bool psiX_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double deckHeightAtCL, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double psiX)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "deckHeightAtCL", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, compData, compLoad, deckHeightAtCL, rlsdef, HSRDesignLoads, assessment);
      }
      // evaluate outputs
      psiX = 0.0;
      double xG = 0.0;
      double yG = 0.0;
      double zG = 0.0;
      double aX = 0.0;
      double aZ = 0.0;
      double g = 0.0;
      double CXG = 0.0;
      double theta1 = 0.0;
      double theta1radian = 0.0;
      double pi = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_PsiX_OKRotationAngleToFindReferencePoint_Executed = true;

      // Every term in this chain must succeed before the angle is computed. Order matters only
      // where outputs feed later calls: zG is computed before aX because aX_OK takes zG.
      ok = xG_OK(shipHM, compData.xCg, out xG) && yG_OK(compData.yCg * 1000, out yG) && zG_OK(compLoad, deckHeightAtCL, compData.zCg * 1000, out zG) && aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG, out aX) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ) && g_OK(HSRCommon, out g) && CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out theta1) && DegreesToRadians_OK(HSRCommon, theta1, out theta1radian) && pi_OK(HSRCommon, out pi);
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        try
        {
          // Math.Atan returns radians, and this line converts the result to degrees using the pi
          // from pi_OK. The vertical term is g times the cosine of the pitch amplitude scaled by
          // CXG, plus aZ. If that sum is zero, the division produces infinity rather than an
          // exception, and Atan then yields ±90 degrees.
          psiX = (Math.Atan((aX / (g * Math.Cos(CXG * theta1radian) + aZ))) * 180 / pi);
        }
        #region True Actions Exception Log
        catch (System.Exception x)
        {
          _TrueActionExceptionLog(x);
        }
        #endregion // True Actions Exception Log
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        ok = false;
      }

      if (verifyActivated)
      {
        rts.ExitPredicate(new string[] { "psiX" }, psiX);
      }

      return ok;
    }

    /// <summary>
    /// Description - A predicate defining psiY. Clause 4/6.4.1. 
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="HSRCommon">HSRCommon rule type</param>
    /// <param name="compData">Compartment data</param>
    /// <param name="compLoad">Compartment load</param>
    /// <param name="rlsdef">Range of the different sea loads scenario</param>
    /// <param name="HSRDesignLoads">HSR Design loads</param>
    /// <param name="assessment">Type of assessment</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    public bool psiY_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double deckHeightAtCL, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double psiY)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "deckHeightAtCL", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, compData, compLoad, deckHeightAtCL, rlsdef, HSRDesignLoads, assessment);
      }
      // evaluate outputs
      psiY = 0.0;
      double xG = 0.0;
      double yG = 0.0;
      double zG = 0.0;
      double aY = 0.0;
      double aZ = 0.0;
      double g = 0.0;
      double CYG = 0.0;
      double theta2 = 0.0;
      double theta2radian = 0.0;
      double pi = 0.0;
      HSR_Ch4_Sc6_InternalPressuresAndForces_PsiY_OKRotationAngleToFindReferencePoint_Executed = true;

      // xG and yG must be evaluated before aZ_OK, which takes them as inputs. zG must be evaluated
      // before aY_OK for the same reason.
      ok = xG_OK(shipHM, compData.xCg, out xG) && yG_OK(compData.yCg * 1000, out yG) && zG_OK(compLoad, deckHeightAtCL, compData.zCg * 1000, out zG) && aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG, out aY) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ) && g_OK(HSRCommon, out g) && CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out theta2) && DegreesToRadians_OK(HSRCommon, theta2, out theta2radian) && pi_OK(HSRCommon, out pi);
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        try
        {
          // The roll counterpart of psiX uses aY and the roll amplitude scaled by CYG. The result
          // is converted from radians to degrees in the same way.
          psiY = (Math.Atan((aY / (g * Math.Cos(CYG * theta2radian) + aZ))) * 180 / pi);
        }
        #region True Actions Exception Log
        catch (System.Exception x)
        {
          _TrueActionExceptionLog(x);
        }
        #endregion // True Actions Exception Log
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        ok = false;
      }

      if (verifyActivated)
      {
        rts.ExitPredicate(new string[] { "psiY" }, psiY);
      }

      return ok;
    }

    /// <summary>
    /// Description - A function for calculating Pld.
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="compartment">Compartment</param>
    /// <param name="HSRCommon">HSRCommon rule type</param>
    /// <param name="compLoad">Compartment load</param>
    /// <param name="HSRDesignLoads">HSR Design loads</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    public bool Pld_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double x_dist, double yl, double zl, double innerBottomHeightAtCL, bool isWatertight, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double Pld)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;
      // The second alternative runs only if the first fails or exhaustive evaluation is on. Pld
      // holds the value from the first alternative that succeeds.
      ok = Pld_OK_Sub1(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out  Pld);
      if (!ok || exhaustiveEvaluation)
      {
        if (Pld_OK_Sub2(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out var Pld2) && !ok) { Pld = Pld2; ok = true; }
      }

      return ok;
    }

    /// <summary>
    /// Description - A function for calculating Pls.
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="HSRCommon">HSRCommon rule type</param>
    /// <param name="compData">Compartment data</param>
    /// <param name="compLoad">Compartment load</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    public bool Pls_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double zl, bool isWatertight, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.AssessmentType assessment, out double Pls)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;
      // There are eight alternatives tried in order, and evaluation stops at the first success
      // unless evaluation is exhaustive. Inserting or reordering alternatives changes which one
      // supplies Pls when several would succeed.
      ok = Pls_OK_Sub1(shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment, out  Pls);
      if (!ok || exhaustiveEvaluation)
      {
        if (Pls_OK_Sub2(shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment, out var Pls2) && !ok) { Pls = Pls2; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (Pls_OK_Sub3(shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment, out var Pls3) && !ok) { Pls = Pls3; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (Pls_OK_Sub4(shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment, out var Pls4) && !ok) { Pls = Pls4; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (Pls_OK_Sub5(shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment, out var Pls5) && !ok) { Pls = Pls5; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (Pls_OK_Sub6(shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment, out var Pls6) && !ok) { Pls = Pls6; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (Pls_OK_Sub7(shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment, out var Pls7) && !ok) { Pls = Pls7; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (Pls_OK_Sub8(shipHM, HSRCommon, compData, compLoad, zl, isWatertight, rlsdef, assessment, out var Pls8) && !ok) { Pls = Pls8; ok = true; }
      }

      return ok;
    }

    /// <summary>
    /// Description - A function for calculating ztk.
    /// </summary>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool ztk_OK(double zl, double hfill_tank, out double ztk)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;

      if (verifyActivated)
      {
        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "zl", "hfill_tank" }, zl, hfill_tank);
      }
      // evaluate outputs
      ztk = 0.0;
      double z = 0.0;
      // The flag is set before z is resolved, so it is also set when z_OK fails.
      HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = true;

      // The z_OK step is the only condition, so ztk is computed whenever the location resolves.
      ok = z_OK(zl, out z);
      if (ok)
      {
        #region True Actions
        if (verifyActivated)
        {
          _TrueLog();
        }
        try
        {
          // The tank height is measured down from the filling height to the point. It is negative
          // when the point lies above the filling height. For example, hfill_tank = 15000 and z =
          // 12 give 15 - 12 = 3.
          ztk = hfill_tank / 1000 - z;
        }
        #region True Actions Exception Log
        catch (System.Exception x)
        {
          _TrueActionExceptionLog(x);
        }
        #endregion // True Actions Exception Log
        #endregion // True Actions
      }

      else if (ok == false)
      {
        #region False Actions Log
        if (verifyActivated)
        {
          _FalseLog();
        }
        #endregion // False Actions Log
        ok = false;
      }

      if (verifyActivated)
      {
        rts.ExitPredicate(new string[] { "ztk" }, ztk);
      }

      return ok;
    }

    /// <summary>
    /// Description - A function for calculating zflood.
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="hDamage">hDamage</param>
    /// <param name="zflood">zflood</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool zflood_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double hDamage, out double zflood)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;
      // The second alternative is a fallback, tried only when the first fails or under exhaustive
      // evaluation. The first alternative that succeeds sets zflood.
      ok = zflood_OK_Sub1(shipHM, hDamage, out zflood);
      if (!ok || exhaustiveEvaluation)
      {
        if (zflood_OK_Sub2(shipHM, hDamage, out var zflood2) && !ok) { zflood = zflood2; ok = true; }
      }

      return ok;
    }

    /// <summary>
    /// Description - A predicate defining Pfs. Clause 4/3.3.1.3 of GL rules. Clause 4/3.2.4 of HSR.
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="HSRCommon">HSRCommon rule type</param>
    /// <param name="hDamage">hDamage</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool Pfs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double hDamage, double zl, bool isWatertight, out double Pfs)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;
      // The same ordered fallback applies here. Pfs is taken from the first alternative that
      // succeeds.
      ok = Pfs_OK_Sub1(shipHM, HSRCommon, hDamage, zl, isWatertight, out  Pfs);
      if (!ok || exhaustiveEvaluation)
      {
        if (Pfs_OK_Sub2(shipHM, HSRCommon, hDamage, zl, isWatertight, out var Pfs2) && !ok) { Pfs = Pfs2; ok = true; }
      }

      return ok;
    }

    /// <summary>
    /// Description - A function for calculating Pfd.
    /// </summary>
    /// <param name="shipHM">Ship hull model</param>
    /// <param name="compartment">Compartment</param>
    /// <param name="HSRCommon">HSRCommon</param>
    /// <param name="compLoad">Compartment load</param>
    /// <param name="HSRDesignLoads">HSR Design loads</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    private bool Pfd_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double x_dist, double yl, double zl, double hDamage, double deckHeightAtCL, bool isWatertight, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double Pfd)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;
      // Pfd follows the same two-step fallback. The second alternative sees the same inputs, and
      // its Pfd is used only when the first one failed.
      ok = Pfd_OK_Sub1(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, hDamage, deckHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out  Pfd);
      if (!ok || exhaustiveEvaluation)
      {
        if (Pfd_OK_Sub2(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, hDamage, deckHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out var Pfd2) && !ok) { Pfd = Pfd2; ok = true; }
      }

      return ok;
    }

    /// <summary>
    /// Description - A predicate defining total static pressure for beam internal stiffener in Ch 6/Table 3.4.1. Rev.2 Ch 4/6.5.1.
    /// </summary>
    /// <param name="shipHM">The fatigue hull model</param>
    /// <param name="compLoad">The compartment load</param>
    /// <param name="x">x coordinate</param>
    /// <param name="yl">yl coordinate</param>
    /// <param name="zl">zl coordinate</param>
    /// <param name="isWaterTight">Whether the boundary plate is watertight or not</param>
    /// <param name="level1Pos">The orientation of the plate</param>
    /// <param name="slope">The orientation of the plate</param>
    /// <param name="level2Pos">The orientation of the plate</param>
    /// <param name="HSRCommon">The HSRCommon</param>
    /// <param name="pI">resulting static pressure on beam stiffeners</param>
    /// <returns>True if all conditions are successfully evaluated, otherwise false.</returns>
    public bool pInternalPressureStatic_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pI)
    {
      bool ok = false;

      bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
      bool verifyActivated = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Verify;
      // The four alternatives are tried in order until one succeeds, or all of them are tried
      // under exhaustive evaluation. pI holds the output of the first alternative that succeeds.
      ok = pInternalPressureStatic_OK_Sub1(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out  pI);
      if (!ok || exhaustiveEvaluation)
      {
        if (pInternalPressureStatic_OK_Sub2(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI2) && !ok) { pI = pI2; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (pInternalPressureStatic_OK_Sub3(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI3) && !ok) { pI = pI3; ok = true; }
      }
      if (!ok || exhaustiveEvaluation)
      {
        if (pInternalPressureStatic_OK_Sub4(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI4) && !ok) { pI = pI4; ok = true; }
      }

      return ok;
    }
  }
}

/*
 * Rule predicates that compute tank centre-of-gravity distances and accelerations, liquefied-gas
 * tank pressures, the net thickness of plates supporting membrane tanks, hull girder longitudinal
 * stresses and some shear-correction terms. Every method has the same shape. It logs entry to rts
 * only at the DEBUG service level, resets its out values, sets its own _Executed field, then
 * evaluates a precondition, often other predicates joined with short-circuit &&. It then computes
 * inside a try whose exceptions are logged, not thrown. The boolean return tells whether the
 * precondition held, and the out values keep their defaults when it did not.
 * DistanceAndAccelerationOfTankCG chains the distance predicates into the three acceleration
 * predicates, and the plate and stiffener stress predicates delegate to
 * LongitudinalSressForMembraneTank.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;

namespace Scripting
{
  public partial class AllRuleBases
  {
    /// <summary>
    /// Returns a0 = 0.2·V/√L + (34 − 600/L)/L from the ship speed V and length L. Only L_OK gates
    /// the result. Example: V = 15 and L = 200 give 3/14.142 = 0.2121 plus 31/200 = 0.155, so a0 ≈
    /// 0.367. With V forced to 0, a0 is 0.155. Both acceleration predicates call this, so a change
    /// here moves ax and ay together.
    /// </summary>
    public bool AccelerationParameterOfTankCG(GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
                              out double a0)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      // Read once per call, so the entry, branch and exit log calls are made together or not at
      // all. A null rts, or any level other than DEBUG, skips all of them.
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"theShip", "loadingCondition"}, new object[] {theShip, loadingCondition});
      // Out values and locals are reset first, so a false return leaves a0 at 0.
      a0 = default(double);
      double V = default(double);
      double L = default(double);
      // Set before any precondition is checked, so it marks that the predicate ran even when it
      // goes on to return false.
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationParameterOfTankCGA0_Executed = true;
      // V is read before and apart from the result check. If the ship data throws, the exception
      // goes to _PreActionExceptionLog and V stays 0, so a0 reduces to its L-only term and the
      // method can still return true.
      try
      {
        V = theShip.GeneralShipData.V;
      }
      catch (System.Exception ex)
      {
        _PreActionExceptionLog(ex);
      }
      result = L_OK(theShip, out L);
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationParameterOfTankCGA0_CalculateA0_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
                {
                    // Speed is dropped only when all three hold: the ship has the liquefied-gas
                    // tanker subnotation flag, a loading condition was passed, and IsFSRUmode is
                    // set. A null loadingCondition is accepted here and keeps the real speed.
                    if (theShip.ApplicableRules.IsTankerForLiquefiedGasSubnotation && loadingCondition != null && loadingCondition.IsFSRUmode)
                    {
                        V = 0; 
                        
                    }
          // Double division does not throw, so an L of 0 yields a non-finite a0 and never reaches
          // the catch. The true return from L_OK is the only check on L.
          a0 = 0.2 * V / System.Math.Sqrt(L) + (34 - 600 / L) / L;
        }
        catch (System.Exception ex)
        {
          // A throw here can only happen before a0 is assigned, so the method returns true with a0
          // still 0.
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationParameterOfTankCGA0__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"a0"}, new object[] {a0});
      return result;
    }
    /// <summary>
    /// Gives K = max(1, 13·GM/B), with B from B_OK. Because of the floor of 1, a small or negative
    /// GM never lowers K. Example: GM = 2 and B = 32 give 0.8125, which is raised to 1. GM = 4
    /// gives 1.625. TransverseAccelerationOfTankCG uses it, and a false from here stops that
    /// predicate.
    /// </summary>
    private bool K_AccelerationFactorOfTankCG(GALDALOR.Nauticus.Hull.Model.Ship theShip, double GM, out double K)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"theShip", "GM"}, new object[] {theShip, GM});
      K = default(double);
      double B = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationFactorOfTankCGK_Executed = true;
      result = B_OK(theShip, out B);
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationFactorOfTankCGK_CalculateK_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          // A B of 0 makes the ratio non-finite without throwing. A positive GM then gives
          // infinity and a GM of 0 gives NaN, and Math.Max passes both through.
          K = System.Math.Max(1, 13 * GM / B);
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationFactorOfTankCGK__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"K"}, new object[] {K});
      return result;
    }
    /// <summary>
    /// Subtracts the point LCF = LBP − L/2 from the CG coordinate and needs both L_OK and Lbp_OK to
    /// succeed. Example: LBP = 200 and L = 196 put LCF at 102, so xCG = 150 gives x = 48 and xCG =
    /// 90 gives −12.
    /// </summary>
    public bool LongitudinalDistanceFromAmidshipToTankCG(GALDALOR.Nauticus.Hull.Model.Ship theShip, double xCG, out double x)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"theShip", "xCG"}, new object[] {theShip, xCG});
      x = default(double);
      double L = default(double);
      double LBP = default(double);
      double LCF = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalDistanceFromAmidshipToTankCGX_Executed = true;
      // && short-circuits, so Lbp_OK is not called when L_OK fails, and LBP then stays 0.
      result = (L_OK(theShip, out L) && 
                Lbp_OK(theShip, out LBP));
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalDistanceFromAmidshipToTankCGX_CalculateX_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          LCF = LBP - 0.5 * L;
          x = xCG - LCF;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalDistanceFromAmidshipToTankCGX__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"x"}, new object[] {x});
      return result;
    }
    /// <summary>
    /// Always returns true with z = zCG − T. For example, zCG = 20 and T = 12 give 8, and a CG
    /// below T gives a negative z. In the chain, this z feeds both the longitudinal and the
    /// transverse acceleration predicates.
    /// </summary>
    public bool VerticalDistanceFromWaterlineToTankCG(double zCG, double T, out double z)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"zCG", "T"}, new object[] {zCG, T});
      z = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalDistanceFromWaterlineToTankCGZ_Executed = true;
      result = true;
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalDistanceFromWaterlineToTankCGZ_CalculateZ_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          z = zCG - T;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalDistanceFromWaterlineToTankCGZ__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"z"}, new object[] {z});
      return result;
    }
    /// <summary>
    /// Takes ay from the loading condition's TransverseAccelerationIGC when it has a value,
    /// otherwise from a0·√(0.6 + 2.5(x/L + 0.05)² + K(1 + 0.6·K·z/B)²). All four prerequisites must
    /// succeed even when the override is present, because they run before that branch.
    /// </summary>
    public bool TransverseAccelerationOfTankCG(GALDALOR.Nauticus.Hull.Model.Ship theShip, double x, double z, double GM, 
                               GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
                               out double ay)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"theShip", "x", "z", "GM", "loadingCondition"}, new object[] {theShip, x, z, GM, loadingCondition});
      ay = default(double);
      double L = default(double);
      double B = default(double);
      double K = default(double);
      double a0 = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_TransverseAccelerationOfTankCGAy_Executed = true;
      // Evaluated left to right: L_OK, B_OK, K_AccelerationFactorOfTankCG, then
      // AccelerationParameterOfTankCG. The first false skips the rest, and the method returns
      // false with ay at 0.
      result = (L_OK(theShip, out L) && 
                B_OK(theShip, out B) && 
                K_AccelerationFactorOfTankCG(theShip, GM, out K) && 
                AccelerationParameterOfTankCG(theShip, loadingCondition, out a0));
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_TransverseAccelerationOfTankCGAy_CalculateAY_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          // A null loadingCondition throws here, although AccelerationParameterOfTankCG accepted
          // it. The catch logs the exception, and the method returns true with ay still 0.
          if(!loadingCondition.TransverseAccelerationIGC.HasValue)
          {
            // Example: a0 = 0.367, x = 48, L = 196, K = 1, z = 8 and B = 32 give 2.5·0.2949² =
            // 0.217 and 1.15² = 1.3225. The root is then √2.140 = 1.463, so ay ≈ 0.537. K both
            // scales the squared term and sits inside it, so ay grows faster than linearly with K.
            ay = a0 * System.Math.Sqrt(0.6 + 2.5 * System.Math.Pow(x / L + 0.05, 2) + K * System.Math.Pow(1 + 0.6 * K * z / B, 2));
          }
          else
          {
           ay = loadingCondition.TransverseAccelerationIGC.Value;
          }
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_TransverseAccelerationOfTankCGAy__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"ay"}, new object[] {ay});
      return result;
    }
    /// <summary>
    /// Takes ax from the loading condition's LongitudinalAccelerationIGC when it has a value,
    /// otherwise from a0 and A = (0.7 − L/1200 + 5z/L)·0.6/Cb. L_OK, Cb_OK and
    /// AccelerationParameterOfTankCG must succeed first, in that order. rlsdef appears only in the
    /// entry log.
    /// </summary>
    public bool LongitudinalAccelerationOfTankCG(GALDALOR.Nauticus.Hull.Model.Ship theShip, double z, 
                                 GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
                                 RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double ax)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"theShip", "z", "loadingCondition", "rlsdef"}, new object[] {theShip, z, loadingCondition, rlsdef});
      ax = default(double);
      double L = default(double);
      double Cb = default(double);
      double a0 = default(double);
      double A = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalAccelerationOfTankCGAx_Executed = true;
      result = (L_OK(theShip, out L) && 
                Cb_OK(theShip, out Cb) && 
                AccelerationParameterOfTankCG(theShip, loadingCondition, out a0));
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalAccelerationOfTankCGAx_CalculateAX_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
                {
                    // As in the transverse case, a null loadingCondition throws here and is
                    // logged, leaving ax at 0 with a true return.
                    if (loadingCondition.LongitudinalAccelerationIGC.HasValue)
                    {
                        ax = loadingCondition.LongitudinalAccelerationIGC.Value;
                    }
                    else
                    {
                        // The same A that LongitudinalAccelerationOfTankCGA computes, but here Cb
                        // comes from Cb_OK. A Cb of 0 gives an infinite A and a non-finite ax
                        // without an exception.
                        A = (0.7 - L / 1200 + 5 * z / L) * 0.6 / Cb;
                        // The radicand A² − 0.25A + 0.06 has a negative discriminant, so it stays
                        // positive for any finite A. Example: L = 200, z = 8 and Cb = 0.8 give A =
                        // 0.7333·0.6/0.8 = 0.55, radicand 0.225 and root 0.474, so a0 = 0.367
                        // yields ax ≈ 0.174.
                        ax = a0 * System.Math.Sqrt(0.06 + A * A - 0.25 * A);
                    }
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalAccelerationOfTankCGAx__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"ax"}, new object[] {ax});
      return result;
    }
    /// <summary>
    /// Computes the intermediate A of the longitudinal acceleration on its own, taking the block
    /// coefficient from the cb argument instead of Cb_OK. Only L_OK gates it. Example: L = 200, z =
    /// 8 and cb = 0.8 give A = 0.55. loadingCondition and rlsdef appear only in the entry log, and
    /// a cb of 0 gives a non-finite A, not a false return.
    /// </summary>
    public bool LongitudinalAccelerationOfTankCGA(GALDALOR.Nauticus.Hull.Model.Ship theShip, double z, 
                                  GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
                                  RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, double cb, 
                                  out double A)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"theShip", "z", "loadingCondition", "rlsdef", "cb"}, new object[] {theShip, z, loadingCondition, rlsdef, cb});
      A = default(double);
      double L = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalAccelerationOfTankCGA_Executed = true;
      result = L_OK(theShip, out L);
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalAccelerationOfTankCGA_CalculateA_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          A = (0.7 - L / 1200 + 5 * z / L) * 0.6 / cb;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalAccelerationOfTankCGA__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"A"}, new object[] {A});
      return result;
    }
    /// <summary>
    /// Calls the longitudinal, transverse and vertical predicates in that order. It copies their
    /// results only when all three succeed; otherwise ax, ay and az stay 0. Arguments are passed on
    /// as given: z to the longitudinal one, x and z to the transverse one, and x, y and GM to
    /// VerticalAccelerationOfTankCG.
    /// </summary>
    public bool AccelerationOfTankCG(GALDALOR.Nauticus.Hull.Model.Ship theShip, double x, double y, double z, double GM, 
                     GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
                     out double ax, out double ay, out double az)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"theShip", "x", "y", "z", "GM", "loadingCondition", "rlsdef"}, new object[] {theShip, x, y, z, GM, loadingCondition, rlsdef});
      ax = default(double);
      ay = default(double);
      az = default(double);
      // Results land in these locals first, so a false from a later call never leaves the outs
      // partly filled.
      double axAssignment = default(double);
      double ayAssignment = default(double);
      double azAssignment = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationOfTankCGXYZAxAyAz_Executed = true;
      try
      {
        ax = 0;
        ay = 0;
        az = 0;
      }
      catch (System.Exception ex)
      {
        _PreActionExceptionLog(ex);
      }
      // Short-circuit means VerticalAccelerationOfTankCG is not called when either earlier
      // predicate fails.
      result = LongitudinalAccelerationOfTankCG(theShip, z, loadingCondition, rlsdef, out axAssignment) && 
               TransverseAccelerationOfTankCG(theShip, x, z, GM, loadingCondition, out ayAssignment) && 
               VerticalAccelerationOfTankCG(theShip, x, y, GM, loadingCondition, rlsdef, out azAssignment);
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationOfTankCGXYZAxAyAz_CalculateAxAyAz_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          ax = axAssignment;
          ay = ayAssignment;
          az = azAssignment;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationOfTankCGXYZAxAyAz__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"ax", "ay", "az"}, new object[] {ax, ay, az});
      return result;
    }
    /// <summary>
    /// Always returns true with Pgd = a·h·ρ/0.102 and no checks on the inputs. Example:
    /// acceleration 0.5, pressureHead 10 and cargoDensity 0.5 give 2.5/0.102 ≈ 24.5. Zero or
    /// negative inputs pass straight through, so a negative acceleration gives a negative Pgd.
    /// </summary>
    public bool InternalLiquidPressureForLiquefiedGasTank(double cargoDensity, double dimensionlessAcceleration, double pressureHead, 
                                          out double Pgd)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"cargoDensity", "dimensionlessAcceleration", "pressureHead"}, new object[] {cargoDensity, dimensionlessAcceleration, pressureHead});
      Pgd = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_InternalLiquidPressureForLiquefiedGasTankPgdKPa_Executed = true;
      result = true;
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_InternalLiquidPressureForLiquefiedGasTankPgdKPa_CalculatePgdKPa_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          Pgd = dimensionlessAcceleration * pressureHead * cargoDensity / 0.102;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_InternalLiquidPressureForLiquefiedGasTankPgdKPa__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"Pgd"}, new object[] {Pgd});
      return result;
    }
    /// <summary>
    /// Always returns true with Peq = P0 + Pgd; for example, P0 = 25 and Pgd = 24.5 give 49.5.
    /// NetThicknessOfPlateSupportingMembraneTank returns false for a Peq that is not positive.
    /// </summary>
    public bool InternalPressureForLiquefiedGasTank(double P0, double Pgd, out double Peq)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"P0", "Pgd"}, new object[] {P0, Pgd});
      Peq = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_InternalPressureForLiquefiedGasTankPeqKPa_Executed = true;
      result = true;
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_InternalPressureForLiquefiedGasTankPeqKPa_CalculatePeqKPa_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          Peq = P0 + Pgd;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_InternalPressureForLiquefiedGasTankPeqKPa__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"Peq"}, new object[] {Peq});
      return result;
    }
    /// <summary>
    /// Turns the CG coordinates into distances X, Y and Z, then passes those distances, not the raw
    /// coordinates, to the three acceleration predicates. Both triples are then wrapped into Vector
    /// objects. Both out vectors stay null unless all six steps succeed.
    /// </summary>
    public bool DistanceAndAccelerationOfTankCG(
      GALDALOR.Nauticus.Hull.Model.Ship theShip, double xCg, double yCg, double zCg, double T, double GM, 
      GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
      out GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector distanceVector, 
      out GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector accelerationVector)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"theShip", "xCg", "yCg", "zCg", "T", "GM", "loadingCondition", "rlsdef"}, new object[] {theShip, xCg, yCg, zCg, T, GM, loadingCondition, rlsdef});
      distanceVector = null;
      accelerationVector = null;
      double X = default(double);
      double Y = default(double);
      double Z = default(double);
      double AX = default(double);
      double AY = default(double);
      double AZ = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_DistanceAndAccelerationOfTankCGXYZAxAyAz_Executed = true;
      // Order matters: X and Z must be filled before the acceleration calls read them, and &&
      // stops at the first false, leaving later locals at 0. The Y and Z steps always succeed, so
      // a false comes from the longitudinal distance or one of the three acceleration predicates.
      result = (LongitudinalDistanceFromAmidshipToTankCG(theShip, xCg, out X) && 
                TransverseDistanceFromCenterLineToTankCG(yCg, out Y) && 
                VerticalDistanceFromWaterlineToTankCG(zCg, T, out Z) && 
                LongitudinalAccelerationOfTankCG(theShip, Z, loadingCondition, rlsdef, out AX) && 
                TransverseAccelerationOfTankCG(theShip, X, Z, GM, loadingCondition, out AY) && 
                VerticalAccelerationOfTankCG(theShip, X, Y, GM, loadingCondition, rlsdef, out AZ));
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_DistanceAndAccelerationOfTankCGXYZAxAyAz_CalculateDistanceVectorAndAccelerationVector_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          // If a Vector constructor throws, the exception is logged, result stays true and one or
          // both vectors can still be null, so a true return alone does not guarantee non-null
          // vectors.
          distanceVector = new GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector(X, Y, Z);
          accelerationVector = new GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector(AX, AY, AZ);
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_DistanceAndAccelerationOfTankCGXYZAxAyAz__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"distanceVector", "accelerationVector"}, new object[] {distanceVector, accelerationVector});
      return result;
    }
    /// <summary>
    /// Always returns true and passes yCG through unchanged, so y keeps the origin and sign of the
    /// input coordinate.
    /// </summary>
    public bool TransverseDistanceFromCenterLineToTankCG(double yCG, out double y)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"yCG"}, new object[] {yCG});
      y = default(double);
      MELVENIX_Pt5_Ch7_Sc4_CargoContainment_TransverseDistanceFromCenterLineToTankCGY_Executed = true;
      result = true;
      if (result) //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_TransverseDistanceFromCenterLineToTankCGY_CalculateY_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          y = yCG;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc4_CargoContainment_TransverseDistanceFromCenterLineToTankCGY__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"y"}, new object[] {y});
      return result;
    }
    /// <summary>
    /// Computes t = 0.0158·αp·b·√(Peq/(Ca·ReH)). Every input must be strictly positive; otherwise
    /// it returns false and t_min_net stays 0. Example: αp = 1, b = 800, Ca = 0.8, Peq = 100 and
    /// ReH = 315 give √(100/252) = 0.630 and t ≈ 12.64·0.630 = 7.96. Thickness scales linearly with
    /// b and with the square root of Peq.
    /// </summary>
    public bool NetThicknessOfPlateSupportingMembraneTank(double alpha_p, double b, double Ca, 
                                          double Peq, double ReH, 
                                          out double t_min_net)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"alpha_p", "b", "Ca", "Peq", "ReH"}, new object[] {alpha_p, b, Ca, Peq, ReH});
      t_min_net = default(double);
      MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_NetThicknessOfPlateSupportingMembraneTank_Executed = true;
      // These strict checks also mean the formula below never takes the root of a negative number
      // or divides by zero.
      result = (alpha_p > 0 && 
                b > 0 && 
                Ca > 0 && 
                Peq > 0 && 
                ReH > 0);
      if (result) //MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_NetThicknessOfPlateSupportingMembraneTank_CalculateTMin_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          t_min_net = 0.0158 * alpha_p * b * System.Math.Sqrt(Peq / (Ca * ReH));
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_NetThicknessOfPlateSupportingMembraneTank_CalculateTMin__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"t_min_net"}, new object[] {t_min_net});
      return result;
    }
    /// <summary>
    /// Picks the hogging or sagging moment pair from the point's side of zn and gets the combined
    /// stress from LongitudinalSressForMembraneTank. It then keeps only the compressive part: a
    /// positive stress is replaced by 0. saghog, Msw and Mwv report which pair was used.
    /// </summary>
    public bool LongitudinalCompressionSressForStiffenerSupportingMembraneTank(double Msws, double Mswh, double Mwvs, 
                                                               double Mwvh, double Mwh, double Iy, 
                                                               double Iz, double y, double z, 
                                                               double zn, double bendingEfficiencyFactor, 
                                                               out GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saghog, 
                                                               out double Msw, out double Mwv, 
                                                               out double sigma_hg)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"Msws", "Mswh", "Mwvs", "Mwvh", "Mwh", "Iy", "Iz", "y", "z", "zn", "bendingEfficiencyFactor"}, new object[] {Msws, Mswh, Mwvs, Mwvh, Mwh, Iy, Iz, y, z, zn, bendingEfficiencyFactor});
      saghog = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
      Msw = default(double);
      Mwv = default(double);
      sigma_hg = default(double);
      MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalCompressionSressForStiffenerSupportingMembraneTankSigma_Hg_Executed = true;
      try
      {
        sigma_hg = 0;
      }
      catch (System.Exception ex)
      {
        _PreActionExceptionLog(ex);
      }
      result = true;
      if (result) //MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalCompressionSressForStiffenerSupportingMembraneTankSigma_Hg_StfCompSaghog_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          // Points below zn use the hogging pair and set HOG. Points at or above zn use the
          // sagging pair, so z equal to zn counts as SAG. Example: z = 4 and zn = 10 select Mswh
          // and Mwvh.
          if (z - zn < 0) 
          {
            Msw = Mswh;
            Mwv = Mwvh;
            saghog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.HOG;
          }
          else 
          {
            Msw = Msws;
            Mwv = Mwvs;
            saghog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.SAG;
          }
          // If Iy or Iz is not positive, the callee leaves sigma_hg at 0, and this method's own
          // result stays true in that case.
          LongitudinalSressForMembraneTank(Msw, Mwv, Mwh, Iy, Iz, y, z, zn, bendingEfficiencyFactor, out sigma_hg);
          if (sigma_hg > 0)
          {
            sigma_hg = 0;
          }
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalCompressionSressForStiffenerSupportingMembraneTankSigma_Hg_StfCompSaghog__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"saghog", "Msw", "Mwv", "sigma_hg"}, new object[] {saghog, Msw, Mwv, sigma_hg});
      return result;
    }
    /// <summary>
    /// Runs the membrane stress for the hogging pair (Mswh, Mwvh) and the sagging pair (Msws, Mwvs)
    /// at the same point. It keeps whichever has the larger magnitude, together with its moments
    /// and HOG or SAG flag. Unlike the stiffener variant, the sign is kept, so a tensile stress can
    /// be returned. Both calls must succeed, or it returns false with every out at its default.
    /// </summary>
    public bool LongitudinalSressForPlateSupportingMembraneTank(double Msws, double Mswh, double Mwvs, double Mwvh, double Mwh, 
                                                double Iy, double Iz, double y, double z, double zn, 
                                                double bendingEfficiencyFactor, 
                                                out GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saghog, out double Msw, out double Mwv,
                                                out double sigma_hg)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"Msws", "Mswh", "Mwvs", "Mwvh", "Mwh", "Iy", "Iz", "y", "z", "zn", "bendingEfficiencyFactor"}, new object[] {Msws, Mswh, Mwvs, Mwvh, Mwh, Iy, Iz, y, z, zn, bendingEfficiencyFactor});
      saghog = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
      Msw = default(double);
      Mwv = default(double);
      sigma_hg = default(double);
      double sigmaHG1 = default(double);
      double sigmaHG2 = default(double);
      MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalSressForPlateSupportingMembraneTankSigma_Hg_Executed = true;
      try
      {
        sigmaHG1 = 0;
        sigmaHG2 = 0;
        sigma_hg = 0;
      }
      catch (System.Exception ex)
      {
        _PreActionExceptionLog(ex);
      }
      // Both calls share Iy and Iz, so they succeed or fail together. The hogging result lands in
      // sigmaHG1 and the sagging one in sigmaHG2.
      result = (LongitudinalSressForMembraneTank(Mswh, Mwvh, Mwh, Iy, Iz, y, z, zn, bendingEfficiencyFactor, out sigmaHG1) && 
                LongitudinalSressForMembraneTank(Msws, Mwvs, Mwh, Iy, Iz, y, z, zn, bendingEfficiencyFactor, out sigmaHG2));
      if (result) //MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalSressForPlateSupportingMembraneTankSigma_Hg_CalculatesigmaHgLaunchAndRolling_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          // Strict > sends ties to the sagging branch. Example: sigmaHG1 = −120 and sigmaHG2 = 100
          // select HOG with −120, while sigmaHG1 = −100 and sigmaHG2 = 100 select SAG with 100.
          if (System.Math.Abs(sigmaHG1) > System.Math.Abs(sigmaHG2)) 
          {
            sigma_hg = sigmaHG1;
            Msw = Mswh;
            Mwv = Mwvh;
            saghog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.HOG;
          }
          else 
          {
            sigma_hg = sigmaHG2;
            Msw = Msws;
            Mwv = Mwvs;
            saghog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.SAG;
          }
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalSressForPlateSupportingMembraneTankSigma_Hg_CalculatesigmaHgLaunchAndRolling__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"saghog", "Msw", "Mwv", "sigma_hg"}, new object[] {saghog, Msw, Mwv, sigma_hg});
      return result;
    }
    /// <summary>
    /// Stress formula shared by the plate and stiffener predicates; it requires Iy and Iz to be
    /// positive. The vertical bending terms scale with z − zn over Iy and the horizontal term with
    /// y over Iz, each multiplied by 0.001.
    /// </summary>
    public bool LongitudinalSressForMembraneTank(double Msw, double Mwv, double Mwh, 
                                 double Iy, double Iz, double y, double z, 
                                 double zn, double bendingEfficiencyFactor, out double sigma_hg)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"Msw", "Mwv", "Mwh", "Iy", "Iz", "y", "z", "zn", "bendingEfficiencyFactor"}, new object[] {Msw, Mwv, Mwh, Iy, Iz, y, z, zn, bendingEfficiencyFactor});
      sigma_hg = default(double);
      double deltaZ = default(double);
      double swSigma = default(double);
      double mpSigma = default(double);
      double marineLoadsSigma = default(double);
      MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalSressForMembraneTankSigma_Hg_Executed = true;
      try
      {
        sigma_hg = 0;
      }
      catch (System.Exception ex)
      {
        _PreActionExceptionLog(ex);
      }
      result = (Iy > 0 && Iz > 0);
      if (result) //MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalSressForMembraneTankSigma_Hg_Calculate_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          deltaZ = z - zn;
          swSigma = (Msw * deltaZ / Iy) * 0.001;
          mpSigma = (Mwv * deltaZ / Iy) * 0.001;
          // The absolute value makes the horizontal term independent of the signs of y and Mwh. It
          // is then added or subtracted so that it pushes the result further from zero in the
          // direction of the still-water term.
          marineLoadsSigma = System.Math.Abs((Mwh * y / Iz) * 0.001);
          // The sign of swSigma chooses the combination: positive takes the larger of the two,
          // zero or negative the smaller, and bendingEfficiencyFactor scales the choice. Example:
          // Msw = 1e6, Mwv = 2e6, Mwh = 5e5, Iy = 100, Iz = 200, y = 5 and z − zn = 5 give 50, 100
          // and 12.5, so max(150, 112.5) = 150. With both vertical moments negated, min(−150,
          // −112.5) = −150.
          if (swSigma > 0) 
          {
            sigma_hg = System.Math.Max(swSigma + mpSigma, swSigma + 0.5 * mpSigma + marineLoadsSigma) * bendingEfficiencyFactor;
          }
          else 
          {
            sigma_hg = System.Math.Min(swSigma + mpSigma, swSigma + 0.5 * mpSigma - marineLoadsSigma) * bendingEfficiencyFactor;
          }
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalSressForMembraneTankSigma_Hg_Calculate__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"sigma_hg"}, new object[] {sigma_hg});
      return result;
    }
    /// <summary>
    /// Always returns true with t_sfi_gr = t_i_gr − t_delta_i; for example, 15 − 1.5 = 13.5. A
    /// deduction larger than the thickness gives a negative value, with no check stopping it.
    /// </summary>
    public bool t_sfi_gr_OK(double t_i_gr, double t_delta_i, out double t_sfi_gr)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"t_i_gr", "t_delta_i"}, new object[] {t_i_gr, t_delta_i});
      t_sfi_gr = default(double);
      MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_T_Sfi_Gr_OKEffectiveGrossThicknessOfLongBHDPlate_Executed = true;
      result = true;
      if (result) //MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_T_Sfi_Gr_OKEffectiveGrossThicknessOfLongBHDPlate_CalculateTSfiGr_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          t_sfi_gr = t_i_gr - t_delta_i;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_T_Sfi_Gr_OKEffectiveGrossThicknessOfLongBHDPlate_CalculateTSfiGr__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"t_sfi_gr"}, new object[] {t_sfi_gr});
      return result;
    }
    /// <summary>
    /// Always returns true with deltaQ_3 = 0.5·K_3·F_db; for example, K_3 = 0.1875 and F_db = 400
    /// give 37.5. A non-negative K_3, such as K_32_OK returns, gives deltaQ_3 the sign of F_db.
    /// </summary>
    public bool deltaQ_3_OK(double K_3, double F_db, out double deltaQ_3)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"K_3", "F_db"}, new object[] {K_3, F_db});
      deltaQ_3 = default(double);
      MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD_Executed = true;
      result = true;
      if (result) //MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD_CalculateDeltaQ3_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          deltaQ_3 = 0.5 * K_3 * F_db;
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD_CalculateDeltaQ3__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"deltaQ_3"}, new object[] {deltaQ_3});
      return result;
    }
    /// <summary>
    /// Always returns true with K_3 = |0.5(1 − s/l_h)(1 − C_T)/(r + 1) − f_3|. The trailing *1 / (r
    /// + 1) divides the whole product, because * and / group left to right. Example: s = 2, l_h =
    /// 8, C_T = 0.4, r = 1 and f_3 = 0.3 give 0.225/2 = 0.1125, minus 0.3, so K_3 = 0.1875. An l_h
    /// of 0 or an r of −1 yields a non-finite value, not an exception.
    /// </summary>
    public bool K_32_OK(double s, double l_h, double C_T, double r, double f_3, 
                out double K_3)
    {
      bool result = false;
      if (rts != null)
     {
        {
          bool exhaustiveEvaluation = rts.ExhaustiveEvaluation; // populates the value for possible debugging
        }
      }
      bool eventLoggingIsEnabled = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DEBUG);
      if (eventLoggingIsEnabled)
        rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "l_h", "C_T", "r", "f_3"}, new object[] {s, l_h, C_T, r, f_3});
      K_3 = default(double);
      MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_K_32_OKCorrectionFactorLongitudinalBulkhead_Executed = true;
      result = true;
      if (result) //MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_K_32_OKCorrectionFactorLongitudinalBulkhead_CalculateK32_01
      {
        if (eventLoggingIsEnabled)
          _TrueLog();
        try
        {
          K_3 = System.Math.Abs(0.5 * (1 - s / l_h) * (1 - C_T) * 1 / (r + 1) - f_3);
        }
        catch (System.Exception ex)
        {
          _TrueActionExceptionLog(ex);
        }
      }
      else if (! result)
      {
        if (eventLoggingIsEnabled)
          _FalseLog();
        //MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_K_32_OKCorrectionFactorLongitudinalBulkhead_CalculateK32__02
        result = false;
      }
      if (eventLoggingIsEnabled)
        rts.ExitPredicate(new string[] {"K_3"}, new object[] {K_3});
      return result;
    }
  }
}

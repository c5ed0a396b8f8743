using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common;
using System.Reflection;
using GALDALOR.BRIX.Units;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Interfaces;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Services;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent.Interface.PanelEnums;
using OBBEBEX.ShipRules.PanelCalcComponent.Interface.PanelClasses;
using MELVENIX.ShipRules.Externals;


namespace Scripting
{
  public partial class AllRuleBases
  {

    #region Predicates/functions

    /// <summary>
    /// Computes the waterplane coefficient CWL = Aw / (L·B) and returns true only when every input
    /// check passes.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.70.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL (
      int iMode,  // Mode.
      double iL,
      double iB,
      double iAw,
      out double oCWL,
      out int oNumErr,  // Number of errors.
      MessageLog uMessageLog  // Message log.
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      // Predicate entry and exit tracing runs only when runtime services exist and are set to
      // PayAsYouGoDebugging.
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "iL", 
            "iB", 
            "iAw", 
            "uMessageLog"}, new object[] {
            iMode, 
            iL, 
            iB, 
            iAw, 
            uMessageLog});
      }
      oCWL = 0;
      oNumErr = 0;
      int iError = 0;
      int iErrorTemp = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oNumErr = 0;      
        // The 1e+99 preset is the value left in oCWL when a check fails or the division throws, so
        // it is never mistaken for a real coefficient.
        oCWL = 1e+99;
        // Each check adds its error count to oNumErr. Aw has no practical upper bound, while L and
        // B must lie within 0.001 to 1000.
        OBBEBEX_Check_Parameter("Aw",iAw,0.0009999999999999999547,1e+99,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
        OBBEBEX_Check_Parameter("L",iL,0.0009999999999999999547,1000.0000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
        OBBEBEX_Check_Parameter("B",iB,0.0009999999999999999547,1000.0000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
      }
      catch (Exception ex) 
      {
        // An exception here is only logged. oNumErr then holds the counts from the checks that
        // finished before it.
        _PreActionExceptionLog(ex);
      }

      returnValue = (oNumErr <= 0);
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          // For example, Aw = 5120, L = 200 and B = 32 give 5120 / 6400 = 0.8.
          oCWL = (iAw / (iL * iB));
          // Mode 1 with a log adds the rule reference, and only after the value has been computed
          // without an exception.
          if (iMode == 1 &&  uMessageLog != null)
            uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.2];CWL", null);
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        try 
        {
          // iError is never set in this method, so this leaves the count from the checks
          // unchanged.
          oNumErr = (oNumErr + iError);
        }
        catch (Exception ex) 
        {
          _FalseActionExceptionLog(ex);
        }
        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "oCWL", 
          "oNumErr"}, new object[] {
          oCWL, 
          oNumErr});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL.
#endif

    /// <summary>
    /// Computes the reference length Lref from CWL and the length correction C. The bending flag
    /// selects the coefficient used for moments (315) or for shear (330).
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.70.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_2 (
      int iMode,  // Mode.
      double iL,
      double iB,
      double iAw,
      bool iBending,
      out double oLref,
      out double oC,
      out int oNumErr,  // Number of errors.
      MessageLog uMessageLog  // Message log.
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "iL", 
            "iB", 
            "iAw", 
            "iBending", 
            "uMessageLog"}, new object[] {
            iMode, 
            iL, 
            iB, 
            iAw, 
            iBending, 
            uMessageLog});
      }
      oLref = 0;
      oC = 0;
      oNumErr = 0;
      int iError = 0;
      double ireturnCWL = 0;
      double iCWL = 0;
      double ifactor = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oNumErr = 0;      
        oC = 1e+99;
        oLref = 1e+99;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      // The pre-actions add no checks, so the result rests on the CWL call. That call also
      // validates L, B and Aw.
      returnValue = (oNumErr <= 0) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(
        iMode, 
        iL, 
        iB, 
        iAw, 
        out iCWL, 
        out iError, 
        uMessageLog);
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          if (iBending)
          {
            // For CWL = 0.8, 0.8^-1.3 ≈ 1.337, which gives Lref ≈ 421 for bending and ≈ 441 for
            // shear.
            ireturnCWL = (315.0000000000000000 * Math.Pow(iCWL,-1.3000000000000000));
          }
          else
          {
            ireturnCWL = (330.0000000000000000 * Math.Pow(iCWL,-1.3000000000000000));
          }
          // Both branches keep the Pow base non-negative, and both give C = 1 at L = Lref, so C is
          // continuous there.
          if (iL <= ireturnCWL)
          {
            ifactor = (1.0000000000000000 - Math.Sqrt((iL / ireturnCWL)));
            // For L = 200 and Lref ≈ 421, the factor is 1 − √0.475 ≈ 0.311 and C ≈ 1 − 1.5·0.0765
            // ≈ 0.885.
            oC = (1.0000000000000000 - 1.5000000000000000 * Math.Pow(ifactor,2.2000000000000002));
          }
          else
          {
            ifactor = (Math.Sqrt((iL / ireturnCWL)) - 1.0000000000000000);
            oC = (1.0000000000000000 - 0.45000000000000001110 * Math.Pow(ifactor,1.6999999999999999556));
          }
          // Lref is written only on success. On failure the caller sees the 1e+99 preset in both
          // outputs.
          oLref = ireturnCWL;
          if (iMode == 1 &&  uMessageLog != null)
            uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.2];C;Lref", null);
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        try 
        {
          // iError holds the error count from the failed CWL call.
          oNumErr = (oNumErr + iError);
        }
        catch (Exception ex) 
        {
          _FalseActionExceptionLog(ex);
        }
        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "oLref", 
          "oC", 
          "oNumErr"}, new object[] {
          oLref, 
          oC, 
          oNumErr});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_2.
#endif

    /// <summary>
    /// Computes the bow flare factor fbow = (ADK − AWL) / (0.2·L·zf).
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow (
      int iMode,  // Mode.
      double iL,
      double iADK,
      double iAWL,
      double izf,
      out double ofBow,
      out int oNumErr,  // Number of errors.
      MessageLog uMessageLog  // Message log.
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "iL", 
            "iADK", 
            "iAWL", 
            "izf", 
            "uMessageLog"}, new object[] {
            iMode, 
            iL, 
            iADK, 
            iAWL, 
            izf, 
            uMessageLog});
      }
      ofBow = 0;
      oNumErr = 0;
      int iError = 0;
      int iErrorTemp = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oNumErr = 0;      
        ofBow = 1e+99;
        // Only L and zf are range-checked. ADK and AWL are not, so fbow is zero when they are
        // equal and negative when AWL exceeds ADK.
        OBBEBEX_Check_Parameter("L",iL,0.0009999999999999999547,1000.0000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
        OBBEBEX_Check_Parameter("zf",izf,0.0009999999999999999547,100.00000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      returnValue = (oNumErr <= 0);
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          // For example, ADK = 1200, AWL = 1000, L = 200 and zf = 10 give 200 / 400 = 0.5.
          ofBow = ((iADK - iAWL) / (0.20000000000000001110 * iL * izf));
          if (iMode == 1 &&  uMessageLog != null)
            uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3];fbow", null);
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        try 
        {
          oNumErr = (oNumErr + iError);
        }
        catch (Exception ex) 
        {
          _FalseActionExceptionLog(ex);
        }
        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "ofBow", 
          "oNumErr"}, new object[] {
          ofBow, 
          oNumErr});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow.
#endif

    /// <summary>
    /// Computes the non-linear correction factors for hogging and sagging. Assessment type
    /// MinimumShipsHullGirder bypasses the formulas.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL (
      int iMode,  // Mode.
      double iL,
      double iCB,
      double iT,
      double iCWL,
      double ifBow,
      AssessmentType iassessment,
      out double ofNLHog,
      out double ofNLSag,
      out int oNumErr,  // Number of errors.
      MessageLog uMessageLog  // Message log.
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "iL", 
            "iCB", 
            "iT", 
            "iCWL", 
            "ifBow", 
            "iassessment", 
            "uMessageLog"}, new object[] {
            iMode, 
            iL, 
            iCB, 
            iT, 
            iCWL, 
            ifBow, 
            iassessment, 
            uMessageLog});
      }
      ofNLHog = 0;
      ofNLSag = 0;
      oNumErr = 0;
      int iError = 0;
      int iErrorTemp = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oNumErr = 0;      
        ofNLHog = 1e+99;
        ofNLSag = 1e+99;
        OBBEBEX_Check_Parameter("L",iL,0.0009999999999999999547,1000.0000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
        // T and fBow are not range-checked here.
        OBBEBEX_Check_Parameter("CB",iCB,0.0009999999999999999547,2.0000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
        OBBEBEX_Check_Parameter("CWL",iCWL,0.0009999999999999999547,1000.0000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      returnValue = (oNumErr <= 0);
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          // For this assessment type both factors are exactly 1, whatever the hull data.
          if (iassessment == AssessmentType.MinimumShipsHullGirder)
          {
            ofNLHog = 1.0000000000000000;
            ofNLSag = 1.0000000000000000;
          }
          else
          {
            ofNLHog = (0.30000000000000001110 * iCB / iCWL * Math.Sqrt(iT));
            // fNLHog is capped at 1.1. For example, CB = 0.8, CWL = 0.8 and T = 12 give
            // 0.3·1·3.464 ≈ 1.039, which stays below the cap.
            ofNLHog = Math.Min(ofNLHog,1.1000000000000001);
            ofNLSag = (4.5000000000000000 * (1.0000000000000000 + 0.20000000000000001110 * ifBow));
            ofNLSag = (ofNLSag / (iCWL * Math.Sqrt(iCB) * Math.Pow(iL,0.29999999999999998890)));
            // fNLSag is floored at 1.0. For example, fbow = 0.5, CB = 0.8, CWL = 0.8 and L = 200
            // give 4.95 / (0.8·0.894·4.90) ≈ 1.41.
            ofNLSag = Math.Max(ofNLSag,1.0000000000000000);
          }
          if (iMode == 1 &&  uMessageLog != null)
            uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3];fNLHog;fNLSag", null);
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        try 
        {
          oNumErr = (oNumErr + iError);
        }
        catch (Exception ex) 
        {
          _FalseActionExceptionLog(ex);
        }
        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "ofNLHog", 
          "ofNLSag", 
          "oNumErr"}, new object[] {
          ofNLHog, 
          ofNLSag, 
          oNumErr});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL.
#endif

    /// <summary>
    /// Computes the moment distribution factors along the length from the relative position XdL.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3_cM (
      int iMode,  // Mode.
      double iXdL,
      out double ocMHog,
      out double ocMSag,
      out int oNumErr,  // Number of errors.
      MessageLog uMessageLog  // Message log.
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "iXdL", 
            "uMessageLog"}, new object[] {
            iMode, 
            iXdL, 
            uMessageLog});
      }
      ocMHog = 0;
      ocMSag = 0;
      oNumErr = 0;
      int iError = 0;
      int iErrorTemp = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oNumErr = 0;      
        ocMHog = 1e+99;
        ocMSag = 1e+99;
        // The accepted range reaches slightly below 0 and up to 1.1. At those ends the formulas
        // below give small negative factors.
        OBBEBEX_Check_Parameter("XdL",iXdL,-0.0009999999999999999547,1.1000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      returnValue = (oNumErr <= 0);
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          // The hogging segments meet at the breakpoints, for example 1.5·0.1 = 3.4·0.1 − 0.19 =
          // 0.15, and 2.65 − 3·0.8 = 1.25·0.2 = 0.25. The factor is 1 between 0.35 and 0.55.
          if (iXdL < 0.10000000000000000555)
          {
            ocMHog = (1.5000000000000000 * iXdL);
          }
          else if (iXdL < 0.34999999999999997780)
          {
            ocMHog = (3.3999999999999999112 * iXdL - 0.19000000000000000888);
          }
          else if (iXdL < 0.55000000000000004441)
          {
            ocMHog = 1.0000000000000000;
          }
          else if (iXdL < 0.80000000000000004441)
          {
            ocMHog = (2.6499999999999999112 - 3.0000000000000000 * iXdL);
          }
          else
          {
            ocMHog = (1.25 * (1.0000000000000000 - iXdL));
          }
          // 2.86·0.35 = 1.001, so sagging steps down by 0.001 onto the plateau of 1. At 0.6,
          // 2.5·0.4 = 1 joins without a step.
          if (iXdL < 0.34999999999999997780)
          {
            ocMSag = (2.8599999999999998757 * iXdL);
          }
          else if (iXdL < 0.59999999999999997780)
          {
            ocMSag = 1.0000000000000000;
          }
          else
          {
            ocMSag = (2.5 * (1.0000000000000000 - iXdL));
          }
          if (iMode == 1 &&  uMessageLog != null)
            uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3];cMHog;cMSag", null);
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        try 
        {
          oNumErr = (oNumErr + iError);
        }
        catch (Exception ex) 
        {
          _FalseActionExceptionLog(ex);
        }
        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "ocMHog", 
          "ocMSag", 
          "oNumErr"}, new object[] {
          ocMHog, 
          ocMSag, 
          oNumErr});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_3_cM.
#endif

    /// <summary>
    /// Computes the wave bending moments in hogging (positive) and sagging (negative) at position
    /// XdL. It reads L, B, T and Cb from the ship's principal data.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_3 (
      int iMode,  // Mode.
      GALDALOR.Nauticus.Hull.Model.Ship ishipHM,  // Reference to host object(s).
      double iAW,
      double iADK,
      double iAWL,
      double iZf,
      double iXdL,
      AssessmentType iassessment,  // Type of assessment.
      double ifp,
      out double oMHog,
      out double oMSag,
      out int oNumErr,  // Number of errors.
      MessageLog uMessageLog  // Message log.
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "ishipHM", 
            "iAW", 
            "iADK", 
            "iAWL", 
            "iZf", 
            "iXdL", 
            "iassessment", 
            "ifp", 
            "uMessageLog"}, new object[] {
            iMode, 
            ishipHM, 
            iAW, 
            iADK, 
            iAWL, 
            iZf, 
            iXdL, 
            iassessment, 
            ifp, 
            uMessageLog});
      }
      oMHog = 0;
      oMSag = 0;
      oNumErr = 0;
      int iError = 0;
      int iErrorTemp = 0;
      double ifL = 0;
      double ireturnCWL = 0;
      double ireturnC = 0;
      double ifbow = 0;
      double ifNLHog = 0;
      double ifNLSag = 0;
      double iScantLen = 0;
      double iBreadth = 0;
      double iDraft = 0;
      double iCb = 0;
      double icMHog = 0;
      double icMSag = 0;
      double ifR = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oNumErr = 0;      
        // Unlike the helpers, these outputs are preset to 0, so a failed check or sub-call returns
        // 0 moments.
        oMHog = 0;
        oMSag = 0;
        // A null ship or missing data throws here. The exception is caught below, the ScantLen and
        // XdL checks are then skipped, and zero values flow into the sub-calls.
        iScantLen = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
        iBreadth = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mB;
        iDraft = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mT;
        iCb = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mCb;
        iError = 0;
        OBBEBEX_Check_Parameter("ScantLen",iScantLen,0.0009999999999999999547,1000.0000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
        OBBEBEX_Check_Parameter("XdL",iXdL,-0.0009999999999999999547,1.1000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      // The bending variant (true) supplies C. CWL and fbow must precede fNL, which takes both. &&
      // stops at the first failure, so iError holds that call's count. This chain runs outside any
      // try, so an exception from ishipHM.ApplicableRules reaches the caller.
      returnValue = (oNumErr <= 0) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_2(
        iMode, 
        iScantLen, 
        iBreadth, 
        iAW, 
        true, 
        out ifL, 
        out ireturnC, 
        out iError, 
        uMessageLog) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_3_cM(
        iMode, 
        iXdL, 
        out icMHog, 
        out icMSag, 
        out iError, 
        uMessageLog) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(
        iMode, 
        iScantLen, 
        iBreadth, 
        iAW, 
        out ireturnCWL, 
        out iError, 
        uMessageLog) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow(
        iMode, 
        iScantLen, 
        iADK, 
        iAWL, 
        iZf, 
        out ifbow, 
        out iError, 
        uMessageLog) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL(
        iMode, 
        iScantLen, 
        iCb, 
        iDraft, 
        ireturnCWL, 
        ifbow, 
        iassessment, 
        out ifNLHog, 
        out ifNLSag, 
        out iError, 
        uMessageLog) && this.f_R_OK(
        iassessment, 
        ishipHM.ApplicableRules.IsProductionAndStorageUnit, 
        out ifR);
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          // For example, L = 200, B = 32, C ≈ 0.885, CWL = 0.8, cMHog = 1, fNLHog ≈ 1.039 and
          // fR·fp = 1 give 1.5·8e6·0.885·0.8·0.231·1.039 ≈ 2.04e6.
          oMHog = (1.5000000000000000 * ifR * ifp * Math.Pow(iScantLen,3.0000000000000000) * ireturnC * icMHog * ireturnCWL * Math.Pow((iBreadth / iScantLen),0.80000000000000004441) * ifNLHog);
          // Sagging takes the opposite sign and differs from hogging only through cMSag and
          // fNLSag.
          oMSag = (-1.5000000000000000 * ifR * ifp * Math.Pow(iScantLen,3.0000000000000000) * ireturnC * icMSag * ireturnCWL * Math.Pow((iBreadth / iScantLen),0.80000000000000004441) * ifNLSag);
          if (iMode == 1 &&  uMessageLog != null)
            uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.3];Mhog;Msag", null);
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        try 
        {
          // iError holds the count from the first sub-call that failed.
          oNumErr = (oNumErr + iError);
        }
        catch (Exception ex) 
        {
          _FalseActionExceptionLog(ex);
        }
        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "oMHog", 
          "oMSag", 
          "oNumErr"}, new object[] {
          oMHog, 
          oMSag, 
          oNumErr});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_3.
#endif

    /// <summary>
    /// Builds the base shear values at the aft, fore and midship stations from the shear factor
    /// iFactor. It has no checks and no error output.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv (
      int iMode,  // Mode.
      double iFactor,
      double ifNLHog,
      double ifNLSag,
      out double oQwvAftHog,
      out double oQwvForeHog,
      out double oQwvAftSag,
      out double oQwvForeSag,
      out double oQwvMid
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "iFactor", 
            "ifNLHog", 
            "ifNLSag"}, new object[] {
            iMode, 
            iFactor, 
            ifNLHog, 
            ifNLSag});
      }
      oQwvAftHog = 0;
      oQwvForeHog = 0;
      oQwvAftSag = 0;
      oQwvForeSag = 0;
      oQwvMid = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oQwvAftHog = 1e+99;
        oQwvForeHog = 1e+99;
        oQwvAftSag = 1e+99;
        oQwvForeSag = 1e+99;
        oQwvMid = 1e+99;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      // Always true. Callers need not test the result.
      returnValue = true;
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          // Hogging is positive aft and negative forward, and sagging is the reverse. Only the aft
          // and fore values carry the non-linear factors; the midship value is 4·iFactor.
          oQwvAftHog = (5.2000000000000001776 * iFactor * (0.29999999999999998890 + 0.69999999999999995559 * ifNLHog));
          oQwvForeHog = (-5.7000000000000001776 * iFactor * ifNLHog);
          oQwvAftSag = (-5.2000000000000001776 * iFactor * (0.29999999999999998890 + 0.69999999999999995559 * ifNLSag));
          oQwvForeSag = (5.7000000000000001776 * iFactor * (0.25 + 0.75 * ifNLSag));
          oQwvMid = (4.0000000000000000 * iFactor);
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "oQwvAftHog", 
          "oQwvForeHog", 
          "oQwvAftSag", 
          "oQwvForeSag", 
          "oQwvMid"}, new object[] {
          oQwvAftHog, 
          oQwvForeHog, 
          oQwvAftSag, 
          oQwvForeSag, 
          oQwvMid});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv.
#endif

    /// <summary>
    /// Computes the largest positive and negative wave shear forces at XdL from the hogging and
    /// sagging shear curves.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4 (
      int iMode,  // Mode.
      GALDALOR.Nauticus.Hull.Model.Ship ishipHM,  // Reference to host object(s).
      double iAW,
      double iADK,
      double iAWL,
      double iZf,
      double iXdL,
      AssessmentType iassessment,  // Type of assessment.
      double ifp,
      out double oQWVpos,
      out double oQWVneg,
      out int oNumErr,  // Number of errors.
      MessageLog uMessageLog  // Message log.
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "ishipHM", 
            "iAW", 
            "iADK", 
            "iAWL", 
            "iZf", 
            "iXdL", 
            "iassessment", 
            "ifp", 
            "uMessageLog"}, new object[] {
            iMode, 
            ishipHM, 
            iAW, 
            iADK, 
            iAWL, 
            iZf, 
            iXdL, 
            iassessment, 
            ifp, 
            uMessageLog});
      }
      oQWVpos = 0;
      oQWVneg = 0;
      oNumErr = 0;
      int iError = 0;
      int iErrorTemp = 0;
      double ifL = 0;
      double ireturnCWL = 0;
      double ireturnC = 0;
      double ifbow = 0;
      double ifNLHog = 0;
      double ifNLSag = 0;
      double ifR = 0;
      double ifQ = 0;
      double iScantLen = 0;
      double iBreadth = 0;
      double iDraft = 0;
      double iCb = 0;
      double iQwvAftHog = 0;
      double iQwvForeHog = 0;
      double iQwvAftSag = 0;
      double iQwvForeSag = 0;
      double iQwvMid = 0;
      double iQwvhog = 0;
      double iQwvsag = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oNumErr = 0;      
        oQWVpos = 0;
        oQWVneg = 0;
        iScantLen = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
        iBreadth = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mB;
        iDraft = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mT;
        iCb = ishipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mCb;
        OBBEBEX_Check_Parameter("ScantLen",iScantLen,0.0009999999999999999547,1000.0000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
        OBBEBEX_Check_Parameter("XdL",iXdL,-0.0009999999999999999547,1.1000000000000000,out iErrorTemp, uMessageLog);
        oNumErr = oNumErr + iErrorTemp;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      // The shear variant (false) selects the 330 coefficient for Lref. No cM call is made,
      // because the position enters through the shear curves instead.
      returnValue = (oNumErr <= 0) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_2(
        iMode, 
        iScantLen, 
        iBreadth, 
        iAW, 
        false, 
        out ifL, 
        out ireturnC, 
        out iError, 
        uMessageLog) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(
        iMode, 
        iScantLen, 
        iBreadth, 
        iAW, 
        out ireturnCWL, 
        out iError, 
        uMessageLog) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fbow(
        iMode, 
        iScantLen, 
        iADK, 
        iAWL, 
        iZf, 
        out ifbow, 
        out iError, 
        uMessageLog) && this.OBBEBEX_Pt5_Ch2_Sec3_2_2_3_fNL(
        iMode, 
        iScantLen, 
        iCb, 
        iDraft, 
        ireturnCWL, 
        ifbow, 
        iassessment, 
        out ifNLHog, 
        out ifNLSag, 
        out iError, 
        uMessageLog) && this.f_R_OK(
        iassessment, 
        ishipHM.ApplicableRules.IsProductionAndStorageUnit, 
        out ifR);
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          // Same form as the moment without the 1.5 and with L² instead of L³. For example, L =
          // 200, B = 32, C ≈ 0.872, CWL = 0.8 and fR·fp = 1 give 40000·0.872·0.8·0.231 ≈ 6.44e3.
          ifQ = (ifR * ifp * iScantLen * iScantLen * ireturnC * ireturnCWL * Math.Pow((iBreadth / iScantLen),0.80000000000000004441));
          // The boolean results are not read, and the three helpers always return true.
          this.OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv(
            iMode, 
            ifQ, 
            ifNLHog, 
            ifNLSag, 
            out iQwvAftHog, 
            out iQwvForeHog, 
            out iQwvAftSag, 
            out iQwvForeSag, 
            out iQwvMid);
          this.OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog(iMode, iXdL, iQwvAftHog, iQwvForeHog, iQwvMid, out iQwvhog);
          this.OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag(iMode, iXdL, iQwvAftSag, iQwvForeSag, iQwvMid, out iQwvsag);
          // For example, at XdL = 0.45 hogging gives +Qwv-mid and sagging gives −Qwv-mid, so pos =
          // 4·fQ and neg = −4·fQ.
          oQWVpos = Math.Max(iQwvhog,iQwvsag);
          oQWVneg = Math.Min(iQwvhog,iQwvsag);
          // Both the table reference and the formula reference are logged, and only after the
          // curves have been evaluated without an exception.
          if (iMode == 1 &&  uMessageLog != null)
            uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.4.Tab2]", null);
          if (iMode == 1 &&  uMessageLog != null)
            uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.3 [2.2.4];Qwvhog;Qwvsag", null);
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        try 
        {
          oNumErr = (oNumErr + iError);
        }
        catch (Exception ex) 
        {
          _FalseActionExceptionLog(ex);
        }
        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "oQWVpos", 
          "oQWVneg", 
          "oNumErr"}, new object[] {
          oQWVpos, 
          oQWVneg, 
          oNumErr});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_4.
#endif

    /// <summary>
    /// Evaluates the hogging shear curve at XdL as a piecewise linear function of the station
    /// values.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog (
      int iMode,  // Mode.
      double iXdL,
      double iQwvAftHog,
      double iQwvForeHog,
      double iQwvMid,
      out double oQwvHog
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "iXdL", 
            "iQwvAftHog", 
            "iQwvForeHog", 
            "iQwvMid"}, new object[] {
            iMode, 
            iXdL, 
            iQwvAftHog, 
            iQwvForeHog, 
            iQwvMid});
      }
      oQwvHog = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oQwvHog = 1e+99;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      returnValue = true;
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          if (iXdL < 0.2000000000000000111)
          {
            // The curve starts at 0 at XdL = 0 and reaches the aft value at 0.2.
            oQwvHog = (5.0 * iXdL * iQwvAftHog);
          }
          else if (iXdL < 0.29999999999999998890)
          {
            oQwvHog = iQwvAftHog;
          }
          else if (iXdL < 0.40000000000000002220)
          {
            // This segment interpolates linearly from the aft value at 0.3 to the midship value at
            // 0.4.
            oQwvHog = (iQwvAftHog * (4.0000000000000000 - 10.0 * iXdL) + (10.0 * iXdL - 3.0) * iQwvMid);
          }
          else if (iXdL < 0.5)
          {
            oQwvHog = iQwvMid;
          }
          else if (iXdL < 0.59999999999999997780)
          {
            // At 0.5 this gives −iQwvMid, so the sign flips at midship. The segment then runs
            // linearly to the fore value at 0.6.
            oQwvHog = (iQwvForeHog * (10.0 * iXdL - 5.0) + (10.0 * iXdL - 6.0) * iQwvMid);
          }
          else if (iXdL < 0.75)
          {
            oQwvHog = iQwvForeHog;
          }
          else
          {
            // The curve falls linearly from the fore value at 0.75 to 0 at XdL = 1.
            oQwvHog = (4.0000000000000000 * iQwvForeHog * (1.0000000000000000 - iXdL));
          }
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "oQwvHog"}, new object[] {
          oQwvHog});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog.
#endif

    /// <summary>
    /// Evaluates the sagging shear curve at XdL as a piecewise linear function of the station
    /// values.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag (
      int iMode,  // Mode.
      double iXdL,
      double iQwvAftSag,
      double iQwvForeSag,
      double iQwvMid,
      out double oQwvSag
      )
    {
      bool returnValue = false;
      
      bool exhaustiveEval = false;
      if (rts != null)
        exhaustiveEval = rts.ExhaustiveEvaluation; 
      bool PRE_ACTION_CHECKING_ENABLED = rts != null &&
        rts.ServiceLevel == RuntimeServiceLevel.PayAsYouGoDebugging;
      if (PRE_ACTION_CHECKING_ENABLED)
      {
          rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
            "iMode", 
            "iXdL", 
            "iQwvAftSag", 
            "iQwvForeSag", 
            "iQwvMid"}, new object[] {
            iMode, 
            iXdL, 
            iQwvAftSag, 
            iQwvForeSag, 
            iQwvMid});
      }
      oQwvSag = 0;
      
      // Prepare execution of prescriptive rule net: 
      OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed = true;
      

      #region Pre-Actions. 

      try 
      {
        oQwvSag = 1e+99;
      }
      catch (Exception ex) 
      {
        _PreActionExceptionLog(ex);
      }

      returnValue = true;
      #endregion
      if (returnValue)
      {
        #region True-Actions.
        if (PRE_ACTION_CHECKING_ENABLED)
          _TrueLog();

        try 
        {
          if (iXdL < 0.2000000000000000111)
          {
            // Unlike hogging, the curve starts at 0.2 × the aft value at XdL = 0 and reaches the
            // aft value at 0.2.
            oQwvSag = (iQwvAftSag * (4.0 * iXdL + 0.20000000000000001110));
          }
          else if (iXdL < 0.29999999999999998890)
          {
            oQwvSag = iQwvAftSag;
          }
          else if (iXdL < 0.40000000000000002220)
          {
            // This segment runs from the aft value at 0.3 to −iQwvMid at 0.4.
            oQwvSag = (iQwvAftSag * (4.0000000000000000 - 10.0 * iXdL) + (3.0 - 10.0 * iXdL) * iQwvMid);
          }
          else if (iXdL < 0.5)
          {
            oQwvSag = -iQwvMid;
          }
          else if (iXdL < 0.59999999999999997780)
          {
            // The sign flips at 0.5, from −iQwvMid to +iQwvMid.
            oQwvSag = iQwvMid;
          }
          else if (iXdL < 0.65000000000000002220)
          {
            // At 0.6 this gives the midship value, with no step from iQwvMid. At
            // 0.65 it reaches the fore value.
            oQwvSag = (iQwvForeSag * (20.0 * iXdL - 12.0) + (13.0 - 20.0 * iXdL) * iQwvMid);
          }
          else if (iXdL < 0.75)
          {
            oQwvSag = iQwvForeSag;
          }
          else
          {
            oQwvSag = (4.0000000000000000 * iQwvForeSag * (1.0000000000000000 - iXdL));
          }
        }
        catch (Exception ex) 
        {
          _TrueActionExceptionLog(ex);
        }

        #endregion
      }
        
      else if (!returnValue)
      {
        #region False Actions. 
        if (PRE_ACTION_CHECKING_ENABLED)
          _FalseLog();

        returnValue = false;
        #endregion
      }

      #region Finally-Actions. 

      if (PRE_ACTION_CHECKING_ENABLED)
      {
        rts.ExitPredicate(new string[] {
          "oQwvSag"}, new object[] {
          oQwvSag});
      }
      #endregion
      return returnValue;
    }  // OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag.
#endif


    #endregion
  }  // End of MELVENIX_RV5 rule body/methods.
}

/*
 * Computes rule coefficients and required thickness values from table lookups and closed-form
 * formulas, each method being a predicate that returns whether it produced its outputs. Most
 * methods first range-check inputs and count how many entries those checks add to the shared
 * MessageLog; only when none were added do they compute, otherwise the outputs stay at the zeros
 * set on entry. The thickness methods build on the coefficient methods through short-circuiting &&
 * chains, so a failing step stops the chain, leaves later outputs at zero and hands back its own
 * oNumErr. Every method raises its own Executed field on entry and, when the runtime service rts
 * is at the Evaluate level, traces inputs, the true or false outcome and outputs. Exceptions in
 * the check phase and in the compute phase go to separate handlers and are not rethrown.
 */
using System;
using System.Linq;
using System.Reflection;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using global::RuleInterfaces.RU_NAV;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Basis;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;

namespace Scripting
{
public partial class AllRuleBases
{

// Based on RUNAVAL_Pt.3 Ch.2 Sec.2 [0]
public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab2_fp(
    int iMode,
    int iShapeType,
    out double ofp,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Maps a shape type from 0 to 7 to the factor fp through a fixed table, after checking the
    // type's range.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    // Tracing runs only when a runtime service exists and is at the Evaluate level; otherwise
    // EnterPredicate, ExitPredicate and the true/false logging are all skipped and only the out
    // values and the return value matter.
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        // Names and values are passed in matching order; the out parameters are reported
        // separately by ExitPredicate at the end.
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "iShapeType", "uMessageLog" },
                new Object[] { iMode, iShapeType, uMessageLog }
            );
    }

    ofp = 0;
    oNumErr = 0;
    int orgNumberOfErrors = 0;
    int iFlagError_CheckParam_iShapeType = 0;
    // The Executed field is raised before any check, so it records that the method was entered,
    // not that it succeeded.
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab2_Fp_Executed = true;
    // An exception here goes to _PreActionExceptionLog and is not rethrown, so the method carries
    // on to the predicate with whatever oNumErr had reached.
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        ofp = 0;
        // oNumErr is measured as growth of the shared log, not from the check's flag: the count is
        // taken before the check and subtracted after, so entries already in the log from earlier
        // callers do not count against this method.
        orgNumberOfErrors = uMessageLog.Count;
        this.OBBEBEX_Check_Parameter_NotStrictWithin("ShapeType", iShapeType, 0, 7, out iFlagError_CheckParam_iShapeType, uMessageLog);
        oNumErr = uMessageLog.Count - orgNumberOfErrors;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    // Any log growth from the range check makes the predicate false, which skips the lookup and
    // returns false with ofp still 0.
    blnPredResult = oNumErr <= 0; /* Error flags of the called rules functions */ 
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // Types 0 and 2 give 1.0, 1 and 7 give 1.5, 3 gives 1.1, 4 gives 1.15, 5 gives 1.25
            // and 6 gives 1.4; for example iShapeType 4 yields 1.15.
            if (iShapeType == (int) 0)
            {
                ofp = 1.0000;
            }
            else
            {
                if (iShapeType == (int) 1)
                {
                    ofp = 1.5000;
                }
                else
                {
                    if (iShapeType == (int) 2)
                    {
                        ofp = 1.0000;
                    }
                    else
                    {
                        if (iShapeType == (int) 3)
                        {
                            ofp = 1.1000;
                        }
                        else
                        {
                            if (iShapeType == (int) 4)
                            {
                                ofp = 1.1500;
                            }
                            else
                            {
                                if (iShapeType == (int) 5)
                                {
                                    ofp = 1.2500;
                                }
                                else
                                {
                                    if (iShapeType == (int) 6)
                                    {
                                        ofp = 1.4000;
                                    }
                                    else
                                    {
                                        if (iShapeType == (int) 7)
                                        {
                                            ofp = 1.5000;
                                        }
                                        else
                                        {
                                            // A type outside 0 to 7 reaches this branch only when
                                            // the range check above added no log entry, and ofp is
                                            // then 0.
                                            ofp = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Mode 1 adds an information entry naming the clause after the value is set; other
            // modes add nothing here.
            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [0];fp", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        // Outputs are reported as they stand, so on a false result the trace shows the zeros set
        // at entry.
        rts.ExitPredicate(
            new String[] { "ofp", "oNumErr" },
            new Object[] {ofp, oNumErr}
            );
    }

    return blnPredResult;
}


// Based on RUNAVAL_Pt.3 Ch.2 Sec.2 [4.3];ca
public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_ca(
    int iMode,
    double ia,
    double ib,
    out double oca,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Computes the coefficient ca from beta, which Beta derives from the alpha that Alpha derives
    // from a and b; there is no range check of its own, so the chained calls decide the result.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "ia", "ib", "uMessageLog" },
                new Object[] { iMode, ia, ib, uMessageLog }
            );
    }

    oca = 0;
    oNumErr = 0;
    double dAlpha = 0;
    double dBeta = 0;
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_Ca_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        oca = 0;
        dAlpha = 0;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    // The order is required: Beta needs dAlpha, so Alpha must succeed first. When either fails,
    // oNumErr holds the failing call's count, dBeta stays 0 and oca stays 0.
    blnPredResult = ( ((oNumErr <= 0) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha(iMode, ia, ib, out dAlpha, out oNumErr, uMessageLog)) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta(iMode, dAlpha, out dBeta, out oNumErr, uMessageLog) ); /* Error flags of the called rules functions */ ;
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // For beta of 2.5 or more ca is exactly 1, which is also where the formula below gives
            // 1, since its numerator becomes 0.
            if (dBeta >= (double) 2.5000 /* task comp: 2.5 */ )
            {
                oca = 1.0000;
            }
            else
            {
                // Below 2.5, ca = 1/sqrt(1 + ((2.5 - beta)/(beta² + 0.9))²). Example beta 2:
                // 0.5/4.9 = 0.1020, squared 0.0104, so ca = 1/sqrt(1.0104) ≈ 0.995; beta 1 gives
                // 1.5/1.9 = 0.789 and ca ≈ 0.785.
                oca = (((double) 2.5000 /* task comp: 2.5 */ ) - dBeta) / (dBeta * dBeta + (double) 0.9000 /* task comp: 0.9 */ );
                oca = ((double) 1.0000 /* task comp: 1 */ ) + Math.Pow(oca, (double) 2.0000 /* task comp: 2 */ );
                oca = ((double) 1.0000 /* task comp: 1 */ ) / Math.Sqrt(oca);
            }

            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [4.3];ca", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "oca", "oNumErr" },
            new Object[] {oca, oNumErr}
            );
    }

    return blnPredResult;
}


// Based on RUNAVAL_Pt.3 Ch.2 Sec.2 [4.3];fL
public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_fL(
    int iMode,
    bool iIsLongitudinalStiffened,
    bool iIsShellOrStrengthDeck,
    double iRy,
    double iSigmaL,
    double iTauL,
    out double ofL,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Computes the factor fL from the stresses as fractions of Ry, capped at 1, and further capped
    // at 0.77 for shell or strength deck.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "iIsLongitudinalStiffened", "iIsShellOrStrengthDeck", "iRy", "iSigmaL", "iTauL", "uMessageLog" },
                new Object[] { iMode, iIsLongitudinalStiffened, iIsShellOrStrengthDeck, iRy, iSigmaL, iTauL, uMessageLog }
            );
    }

    ofL = 0;
    oNumErr = 0;
    int orgNumberOfErrors = 0;
    int iFlagError_CheckParam_fy = 0;
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_FL_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        ofL = 0;
        orgNumberOfErrors = uMessageLog.Count;
        // Ry must lie within 235 to 685; a value outside adds a log entry, so ofL stays 0 and the
        // method returns false. The flag itself is not read, only the log growth.
        this.OBBEBEX_Check_Parameter_NotStrictWithin("Ry", iRy, 235, 685, out iFlagError_CheckParam_fy, uMessageLog);
        oNumErr = uMessageLog.Count - orgNumberOfErrors;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    blnPredResult = oNumErr <= 0; /* Error flags of the called rules functions */ 
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // Longitudinal stiffening uses both shear and normal stress under the root and
            // subtracts a small 0.07 share of the normal stress ratio. Example Ry 235, sigma 100,
            // tau 0: ratio 0.4255, 1.265 - 0.995·0.1811 = 1.0848, sqrt 1.0416, minus 0.0298 gives
            // 1.0118, capped to 1.0.
            if (iIsLongitudinalStiffened)
            {
                ofL = (double) 1.2650 /* task comp: 1.265 */  - (double) 3.8000 /* task comp: 3.8 */  * Math.Pow(iTauL / iRy, (double) 2.0000 /* task comp: 2 */ ) - (double) 0.9950 /* task comp: 0.995 */  * Math.Pow(iSigmaL / iRy, (double) 2.0000 /* task comp: 2 */ );
                // If the stresses make the radicand negative, Math.Sqrt gives NaN and Math.Min
                // returns NaN, so ofL becomes NaN without adding a log entry.
                ofL = Math.Sqrt(ofL) - (double) 0.0700 /* task comp: 0.07 */  * Math.Abs(iSigmaL) / iRy;
                ofL = Math.Min((double) 1.0000 /* task comp: 1 */ , ofL);
            }
            else
            {
                // Without longitudinal stiffening only shear sits under the root and the full
                // normal stress ratio is subtracted. Same example: sqrt(1.265) = 1.1247 minus
                // 0.4255 gives 0.6992, below the cap of 1.
                ofL = (double) 1.2650 /* task comp: 1.265 */  - (double) 3.8000 /* task comp: 3.8 */  * Math.Pow(iTauL / iRy, (double) 2.0000 /* task comp: 2 */ );
                ofL = Math.Sqrt(ofL) - Math.Abs(iSigmaL) / iRy;
                ofL = Math.Min((double) 1.0000 /* task comp: 1 */ , ofL);
            }

            if (iIsShellOrStrengthDeck)
            {
                // Applied after the cap of 1, so this case never exceeds 0.77; in the longitudinal
                // example 1.0 becomes 0.77, while the 0.6992 of the other case stays unchanged.
                ofL = Math.Min(ofL, (double) 0.7700 /* task comp: 0.77 */ );
            }

            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [2.2];alpha", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "ofL", "oNumErr" },
            new Object[] {ofL, oNumErr}
            );
    }

    return blnPredResult;
}


// Based on RUNAVAL_Pt.3 Ch.2 Sec.2 [4.3];cr
public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_cr(
    int iMode,
    double ia,
    double ir,
    out double ocr,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Computes the curvature factor cr from a and the radius r; a radius of exactly 0 is taken as
    // no curvature and gives 1.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "ia", "ir", "uMessageLog" },
                new Object[] { iMode, ia, ir, uMessageLog }
            );
    }

    ocr = 0;
    oNumErr = 0;
    int orgNumberOfErrors = 0;
    int iFlagError_CheckParam_a = 0;
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_Cr_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        ocr = 0;
        orgNumberOfErrors = uMessageLog.Count;
        // a is checked first; r is checked later and only when it is nonzero, because its lower
        // bound 2a depends on a.
        this.OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0, (double) 1e99 /* task comp: 1E99 */ , out iFlagError_CheckParam_a, uMessageLog);
        oNumErr = uMessageLog.Count - orgNumberOfErrors;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    blnPredResult = oNumErr <= 0; /* Error flags of the called rules functions */ 
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // This is an exact comparison, so only r equal to 0.0 takes this branch; any other
            // value, however small, must pass the r check below.
            if (ir == (double) 0.0000 /* task comp: 0 */ )
            {
                ocr = (double) 1.0000 /* task comp: 1 */ ;
            }
            else
            {
                int iFlagError_CheckParam_r = 0;
                // A curved plate must have r ≥ 2a. If that check fails, the log grows, oNumErr
                // becomes nonzero, cr stays 0 and the method returns false.
                this.OBBEBEX_Check_Parameter_NotStrictWithin("r", ir, (double) 2.0000 /* task comp: 2 */  * ia, (double) 1e99 /* task comp: 1E99 */ , out iFlagError_CheckParam_r, uMessageLog);
                // Recomputed from the same baseline taken before the a check, so oNumErr covers
                // entries from both the a check and the r check.
                oNumErr = uMessageLog.Count - orgNumberOfErrors;
                if (iFlagError_CheckParam_r == 0)
                {
                    // cr = 1 - a/(2r), floored at 0.75. Example a 0.6 and r 2: 1 - 0.6/4 = 0.85.
                    ocr = (double) 1.0000 /* task comp: 1 */  - ia / ((double) 2.0000 /* task comp: 2 */  * ir);
                    ocr = Math.Max((double) 0.7500 /* task comp: 0.75 */ , ocr);
                }
                else
                {
                    // A failed r check makes the predicate false inside the compute block, so cr
                    // stays 0 and the method returns false, yet the mode-1 information entry below
                    // is still added.
                    blnPredResult = false;
                }
            }

            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [4.3];cr", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "ocr", "oNumErr" },
            new Object[] {ocr, oNumErr}
            );
    }

    return blnPredResult;
}


// Based on RUNAVAL_Pt.3 Ch.2 Sec.2 [4.3];t
public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_tnetplate(
    int iMode,
    double ia,
    double ib,
    double ir,
    double ip,
    double iRm,
    double iRy,
    double iSigmaL,
    double iTauL,
    double iGammaM,
    double iGammaL,
    int iShapeType,
    int iStructureType,
    bool iIsLongitudinalStiffened,
    bool iIsShellOrStrengthDeck,
    out double ot,
    out double ofL,
    out double ofm,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Computes the net plate thickness t from ca, cr, fL, fm and the limit stress sigmaLim, and
    // also returns fL and fm so callers can reuse them.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "ia", "ib", "ir", "ip", "iRm", "iRy", "iSigmaL", "iTauL", "iGammaM", "iGammaL", "iShapeType", "iStructureType", "iIsLongitudinalStiffened", "iIsShellOrStrengthDeck", "uMessageLog" },
                new Object[] { iMode, ia, ib, ir, ip, iRm, iRy, iSigmaL, iTauL, iGammaM, iGammaL, iShapeType, iStructureType, iIsLongitudinalStiffened, iIsShellOrStrengthDeck, uMessageLog }
            );
    }

    ot = 0;
    ofL = 0;
    ofm = 0;
    oNumErr = 0;
    int orgNumberOfErrors = 0;
    int iFlagError_CheckParam_a = 0;
    double dca = 0;
    double dcr = 0;
    double dSigmaLim = 0;
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_Tnetplate_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        dca = 0;
        dcr = 0;
        ot = 0;
        ofL = 0;
        ofm = 0;
        orgNumberOfErrors = uMessageLog.Count;
        // a is checked against 0 and b, the same a and b that ca uses next.
        this.OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0, ib, out iFlagError_CheckParam_a, uMessageLog);
        oNumErr = uMessageLog.Count - orgNumberOfErrors;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    // Calls run left to right and stop at the first false: ca, cr, fL, fm, then SigmaLim, which
    // takes the ofm just computed, so fm must come before it. Each call overwrites oNumErr, so
    // after a failure it holds that step's count and the outputs of skipped steps stay 0.
    blnPredResult = ((((oNumErr <= 0) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_ca(iMode, ia, ib, out dca, out oNumErr, uMessageLog)) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_cr(iMode, ia, ir, out dcr, out oNumErr, uMessageLog)) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_fL(iMode, iIsLongitudinalStiffened, iIsShellOrStrengthDeck, iRy, iSigmaL, iTauL, out ofL, out oNumErr, uMessageLog)) && this.OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out ofm, out oNumErr, uMessageLog) && this.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim(iMode, iRy, ofm, out dSigmaLim, out oNumErr, uMessageLog); /* Error flags of the called rules functions */ ;
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // t = 15.81·a·sqrt(p·gammaL·gammaM/(fL·sigmaLim))·ca·cr. Example a 0.8, p 100, gamma
            // product 1, fL 0.77, sigmaLim 235: 100/180.95 = 0.5526, sqrt 0.7434, so 12.648·0.7434
            // ≈ 9.40, and with ca 0.995 and cr 1 about 9.36.
            ot = ((double) 15.8100 /* task comp: 15.81 */  * ia) * Math.Sqrt(ip * iGammaL * iGammaM / (ofL * dSigmaLim)) * dca * dcr;

            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [4.3];t", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "ot", "ofL", "ofm", "oNumErr" },
            new Object[] {ot, ofL, ofm, oNumErr}
            );
    }

    return blnPredResult;
}


// Based on RUNAVAL_Pt.3 Ch.2 Sec.2 [4.4];t
public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_t(
    int iMode,
    double ia,
    double ib,
    /* i_f needs to be quoted due to conflict with Word i_f */ 
    double i_f,
    double iFE,
    double iRm,
    double iRy,
    double iGammaM,
    double iGammaL,
    int iShapeType,
    int iStructureType,
    out double ot,
    out double ofm,
    out double ocf,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Computes thickness t from the value FE and the coefficient cF, also returning fm and cf; a
    // enters the result only through cF.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "ia", "ib", "i_f", "iFE", "iRm", "iRy", "iGammaM", "iGammaL", "iShapeType", "iStructureType", "uMessageLog" },
                new Object[] { iMode, ia, ib, i_f, iFE, iRm, iRy, iGammaM, iGammaL, iShapeType, iStructureType, uMessageLog }
            );
    }

    ot = 0;
    ofm = 0;
    ocf = 0;
    oNumErr = 0;
    int orgNumberOfErrors = 0;
    int iFlagError_CheckParam_FE = 0;
    double dSigmaLim = 0;
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_T_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        ot = 0;
        ofm = 0;
        ocf = 0;
        orgNumberOfErrors = uMessageLog.Count;
        // Both checks run before the baseline is subtracted, so oNumErr counts entries from the FE
        // and a checks together, and either one failing blocks the chain.
        this.OBBEBEX_Check_Parameter_NotStrictWithin("FE", iFE, 0, (double) 1e99 /* task comp: 1E99 */ , out iFlagError_CheckParam_FE, uMessageLog);
        int iFlagError_CheckParam_a = 0;
        this.OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0, ib, out iFlagError_CheckParam_a, uMessageLog);
        oNumErr = uMessageLog.Count - orgNumberOfErrors;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    // cF comes first and needs f, a and b; fm then feeds SigmaLim, so this order must be kept.
    // Each step overwrites oNumErr, and outputs of steps not reached stay 0.
    blnPredResult = ((oNumErr <= 0) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_cF(iMode, i_f, ia, ib, out ocf, out oNumErr, uMessageLog) && this.OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(iMode, iRm, iRy, out ofm, out oNumErr, uMessageLog) && this.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim(iMode, iRy, ofm, out dSigmaLim, out oNumErr, uMessageLog)); /* Error flags of the called rules functions */ 
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // t = cf·sqrt(FE·gammaL·gammaM/sigmaLim). Example cf 13.5, FE 10, gamma product 1,
            // sigmaLim 235: 10/235 = 0.04255, sqrt 0.2063, so t ≈ 2.78.
            ot = ocf * Math.Sqrt(iFE * iGammaL * iGammaM / dSigmaLim);

            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [4.4];t", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "ot", "ofm", "ocf", "oNumErr" },
            new Object[] {ot, ofm, ocf, oNumErr}
            );
    }

    return blnPredResult;
}


// Based on RUNAVAL_Pt.3 Ch.2 Sec.2 [4.4];cF
public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_cF(
    int iMode,
    /* i_f needs to be quoted due to conflict with Word i_f */ 
    double i_f,
    double ia,
    double ib,
    out double oC,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Computes the coefficient C from the ratio of f to K, with K taken from A, blending two
    // curves according to beta.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "i_f", "ia", "ib", "uMessageLog" },
                new Object[] { iMode, i_f, ia, ib, uMessageLog }
            );
    }

    oC = 0;
    oNumErr = 0;
    int orgNumberOfErrors = 0;
    double dAlpha = 0;
    double dBeta = 0;
    double df = 0;
    double dK = 0;
    double dCfl = 0;
    double dCfu = 0;
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_CF_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        oC = 0;
        orgNumberOfErrors = uMessageLog.Count;
        oNumErr = uMessageLog.Count - orgNumberOfErrors;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    // Alpha, Beta and then A must run in this order, and only once A has produced dK can f be
    // checked against 0 and dK. The check's flag is written into oNumErr and its boolean result
    // ends the chain.
    blnPredResult = (((((oNumErr <= 0) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha(iMode, ia, ib, out dAlpha, out oNumErr, uMessageLog)) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta(iMode, dAlpha, out dBeta, out oNumErr, uMessageLog)) && this.OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_A(iMode, ia, ib, out dK, out oNumErr, uMessageLog)) && OBBEBEX_Check_Parameter_NotStrictWithin("f", i_f, 0, dK, out oNumErr, uMessageLog) ); /* Error flags of the called rules functions */ 
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // df is f as a fraction of dK. An f of 0 gives df 0, which neither range below takes,
            // so oC stays 0 and the method still returns true.
            df = i_f / dK;
            if (((double) 0.0000 /* task comp: 0 */  < df && df < 0.3000 /* task comp: 0.3 */ ))
            {
                // Beta is compared with 1 exactly, so only beta of exactly 1.0 takes the lower
                // curve; any value just above it falls to the interpolation.
                if (dBeta == 1.0000 /* task comp: 1 */ )
                {
                    oC = (double) 26.0000 /* task comp: 26 */  - Math.Sqrt(df * ((double) 656.0000 /* task comp: 656 */  - (double) 849.0000 /* task comp: 849 */  * df));
                }
                else
                {
                    if (dBeta >= (double) 2.5000 /* task comp: 2.5 */ )
                    {
                        oC = (double) 27.8000 /* task comp: 27.8 */  - Math.Sqrt(df * ((double) 1003.0000 /* task comp: 1003 */  - (double) 1389.0000 /* task comp: 1389 */  * df));
                    }
                    else
                    {
                        if ((double) 1.0000 /* task comp: 1 */  < dBeta && dBeta < (double) 2.5000 /* task comp: 2.5 */ )
                        {
                            dCfl = (double) 26.0000 /* task comp: 26 */  - Math.Sqrt(df * ((double) 656.0000 /* task comp: 656 */  - (double) 849.0000 /* task comp: 849 */  * df));
                            dCfu = (double) 27.8000 /* task comp: 27.8 */  - Math.Sqrt(df * ((double) 1003.0000 /* task comp: 1003 */  - (double) 1389.0000 /* task comp: 1389 */  * df));
                            // Linear interpolation over beta from 1 to 2.5, a span of 1.5, between
                            // the lower curve at 1 and the upper curve at 2.5.
                            oC = dCfl + (dCfu - dCfl) / ((double) 1.5000 /* task comp: 1.5 */ ) * (dBeta - (double) 1.0000 /* task comp: 1 */ );
                        }
                    }

                }

            }
            else
            {
                if ((double) 0.3000 /* task comp: 0.3 */  <= df && df <= (double) 1.0000 /* task comp: 1 */ )
                {
                    if (dBeta == 1.0000 /* task comp: 1 */ )
                    {
                        oC = (double) 16.7000 /* task comp: 16.7 */  - (double) 5.6000 /* task comp: 5.6 */  * df;
                    }
                    else
                    {
                        if (dBeta >= (double) 2.5000 /* task comp: 2.5 */ )
                        {
                            oC = (double) 16.7000 /* task comp: 16.7 */  - (double) 7.2000 /* task comp: 7.2 */  * df;
                        }
                        else
                        {
                            if ((double) 1.0000 /* task comp: 1 */  < dBeta && dBeta < (double) 2.5000 /* task comp: 2.5 */ )
                            {
                                dCfl = (double) 16.7000 /* task comp: 16.7 */  - (double) 5.6000 /* task comp: 5.6 */  * df;
                                dCfu = (double) 16.7000 /* task comp: 16.7 */  - (double) 7.2000 /* task comp: 7.2 */  * df;
                                // Example df 0.5, beta 1.75: lower 16.7 - 2.8 = 13.9, upper 16.7 -
                                // 3.6 = 13.1, so C = 13.9 - 0.8/1.5·0.75 = 13.5.
                                oC = dCfl + (dCfu - dCfl) / ((double) 1.5000 /* task comp: 1.5 */ ) * (dBeta - (double) 1.0000 /* task comp: 1 */ );
                            }
                        }

                    }

                }

            }


            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [4.4];cF", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "oC", "oNumErr" },
            new Object[] {oC, oNumErr}
            );
    }

    return blnPredResult;
}


// Based on RUNAVAL_Pt.3 Ch.2 Sec.2 [4.4];A
public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_A(
    int iMode,
    double ia,
    double ib,
    out double oA,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Computes A = min(beta, 2.5)·a², using the Ch.1 Sec.4 [2.2] Alpha and Beta rules, not the
    // Ch.2 Sec.2 ones called by ca and cF; cF uses the result as the upper bound for f.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "ia", "ib", "uMessageLog" },
                new Object[] { iMode, ia, ib, uMessageLog }
            );
    }

    oA = 0;
    oNumErr = 0;
    int orgNumberOfErrors = 0;
    double dAlpha = 0;
    double dBeta = 0;
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_A_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        oA = 0;
        orgNumberOfErrors = uMessageLog.Count;
        oNumErr = uMessageLog.Count - orgNumberOfErrors;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    // Beta needs dAlpha, so Alpha must succeed first; on failure oA stays 0 and oNumErr holds the
    // failing call's count.
    blnPredResult = ( ((oNumErr <= 0) && this.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha(iMode, ia, ib, out dAlpha, out oNumErr, uMessageLog)) && this.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta(iMode, dAlpha, out dBeta, out oNumErr, uMessageLog) ); /* Error flags of the called rules functions */ ;

    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // Example beta 3 and a 0.8: beta is capped at 2.5, so A = 2.5·0.64 = 1.6; beta 1.6
            // with the same a gives 1.024.
            oA = Math.Min(dBeta, (double) 2.5000 /* task comp: 2.5 */ ) * ia * ia;

            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [4.4];A", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "oA", "oNumErr" },
            new Object[] {oA, oNumErr}
            );
    }

    return blnPredResult;
}


public bool myRule()
{
    // Takes no inputs and yields no outputs: it only raises its Executed field and, when tracing,
    // records an empty entry, a true result and an empty exit, then returns true.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] {  },
                new Object[] {  }
            );
    }

    MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_MyRuleName_Executed = true;

    blnPredResult = true; // No RCF file used
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] {  },
            new Object[] {  }
            );
    }

    return blnPredResult;
}


// Based on RUNAV_Pt.3 Ch.1 Sec.4 [2.3.2]
public bool MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_3_2_tc(
    GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compartmentType,
    bool isKeel,
    bool isAluminium,
    out double tc)
{
    // Chooses tc from the compartment type, keel and aluminium flags; it makes no checks, writes
    // nothing to a log and always returns true.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "compartmentType", "isKeel", "isAluminium" },
                new Object[] { compartmentType, isKeel, isAluminium }
            );
    }

    tc = (double) 0.0000 /* task comp: 0 */ ;

    MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_3_2_Tc_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        // This 0.5 remains the result if the compute block throws before assigning tc.
        tc = (double) 0.5000 /* task comp: 0.5 */ ;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    blnPredResult = true; // No RCF file used
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // Aluminium gives 0 and skips both the compartment table and the keel override.
            if (isAluminium)
            {
                tc = 0;
            }
            else
            {
                
            {
                GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum selectVal_7873 = compartmentType;
                // The enum values are compared as ints: Ballast and both fuel oil tank types give
                // 0.7, Dry and FreshWaterTank give 1.0, RefrigeratedDry gives 2.0 and any other
                // type 0.5.
                if (((int) selectVal_7873) == ((int)GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast) || ((int) selectVal_7873) == ((int)GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FuelOilTank) || ((int) selectVal_7873) == ((int)GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleSideFuelOilTank))
                {
                    tc = (double) 0.7000 /* task comp: 0.7 */ ;
                }
                else if (((int) selectVal_7873) == ((int)GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Dry) || ((int) selectVal_7873) == ((int)GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FreshWaterTank))
                {
                    tc = (double) 1.0000 /* task comp: 1 */ ;
                }
                else if (((int) selectVal_7873) == ((int)GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.RefrigeratedDry))
                {
                    tc = (double) 2.0000 /* task comp: 2 */ ;
                }
                else
                {
                    tc = (double) 0.5000 /* task comp: 0.5 */ ;
                }

            }

                // The keel value replaces whatever the table gave, so a keel in a RefrigeratedDry
                // compartment gets 1.5, not 2.0.
                if (isKeel)
                {
                    tc = (double) 1.5000 /* task comp: 1.5 */ ;
                }
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "tc" },
            new Object[] {tc}
            );
    }

    return blnPredResult;
}


// Based on RUNAV_Pt.3 Ch.4 Sec.1 [1.6];c0
public bool MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(
    int iMode,
    double iL,
    string iRSA,
    out double oC0,
    out int oNumErr,
    GALDALOR.Common.MessageLog uMessageLog)
{
    // Computes c0 from the length L in three bands and scales it by cW, which comes from the
    // string iRSA.
    Boolean blnPredResult = false;
    if (rts != null)
    {
        bool blnExhaustiveEvaluation = rts.ExhaustiveEvaluation; // unused variable warnings guard 
    }
    
    Boolean blnIsEvaluationLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
    if (blnIsEvaluationLogging)
    {
        rts.EnterPredicate(
                MethodInfo.GetCurrentMethod(),
                new String[] { "iMode", "iL", "iRSA", "uMessageLog" },
                new Object[] { iMode, iL, iRSA, uMessageLog }
            );
    }

    oC0 = 0;
    oNumErr = 0;
    int orgNumberOfErrors = 0;
    int iFlagError_CheckParam_L = 0;
    double dcW = 0;
    OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_1_MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_C0_Executed = true;
    try  /* Code block pre-action exception guard */ 
    {
        oNumErr = 0;
        dcW = 0;
        orgNumberOfErrors = uMessageLog.Count;
        // L is range-checked against 0 and 1e99 before cW is fetched; a failure adds a log entry,
        // skips cW and leaves oC0 at 0.
        this.OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, (double) 1e99 /* task comp: 1E99 */ , out iFlagError_CheckParam_L, uMessageLog);
        oNumErr = uMessageLog.Count - orgNumberOfErrors;
    } catch (Exception __e) { _PreActionExceptionLog(__e); }
	
    // cW is computed only after the L check passes, and its oNumErr replaces the count from the
    // check.
    blnPredResult = (oNumErr <= 0 && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cW(iMode, iRSA, out dcW, out oNumErr, uMessageLog) ); /* Error flags of the called rules functions */ 
    if (blnPredResult)
    {
        if (blnIsEvaluationLogging)
            this._TrueLog();
        /* Executing block of code based on if condition */ 
        try
        {
            // Example L 50: 50/25 + 4.1 = 6.1. L 200: ((300 - 200)/100)^1.5 = 1, giving 9.75. L
            // 90: 2.1^1.5 ≈ 3.043, giving about 7.707, close to the 7.7 the first band reaches
            // just below 90. Each band is multiplied by cW.
            if (iL < (double) 90.0000 /* task comp: 90 */ )
            {
                oC0 = iL / (double) 25.0000 /* task comp: 25 */  + (double) 4.1000 /* task comp: 4.1 */ ;
                oC0 = oC0 * dcW;
            }
            else
            {
                if (iL <= (double) 300.0000 /* task comp: 300 */ )
                {
                    oC0 = (double) 10.7500 /* task comp: 10.75 */  - Math.Pow((((double) 300.0000 /* task comp: 300 */ ) - iL) / (double) 100.0000 /* task comp: 100 */ , (double) 1.5000 /* task comp: 1.5 */ );
                    oC0 = oC0 * dcW;
                }
                else
                {
                    // Above 300 the value stays at 10.75, which the middle band also reaches at L
                    // = 300, so c0 is continuous there.
                    oC0 = ((double) 10.7500 /* task comp: 10.75 */ ) * dcW;
                }

            }

            if (iMode == (int) 1)
            {
                uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.1 [1.6];c0", null);
            }

    } catch (Exception __e) { _TrueActionExceptionLog(__e); }

    }
    else  /* predResult is false */ 
    {
        if (blnIsEvaluationLogging)
            this._FalseLog();
        blnPredResult = false;
    }

    if (blnIsEvaluationLogging)
    {
        rts.ExitPredicate(
            new String[] { "oC0", "oNumErr" },
            new Object[] {oC0, oNumErr}
            );
    }

    return blnPredResult;
}



/* END OF PREDICATES */ 
}
}

/*
 * Rule predicates that compute weld leg and throat sizes and deckhouse plating, stiffener and
 * girder requirements, check position codes, and pass each result back through out parameters with
 * a bool telling whether the rule applied. Each direct predicate runs in the same order: it reads
 * tracing settings from rts, zeroes its outputs, marks its Executed field, tests a condition
 * (often by calling a helper predicate such as Coefficient_c, RuleLength_L1 or Welding_f2_Ok), and
 * computes outputs only when that condition holds. When rts reports the Full service level, the
 * entry arguments, the branch taken and the final outputs are traced through rts. Exceptions
 * thrown inside computation blocks are caught and handed to the logging helpers. Dispatcher
 * predicates such as a_coeff_OK try numbered sub-rules in order and stop at the first success
 * unless exhaustive evaluation is on.
 */
namespace Scripting {
using System;
using System.Reflection;


using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using OBBEBEX.ShipRules.PanelCalcComponent;
public partial class AllRuleBases {
    
    /// <summary>
    /// Welding, Min long. stiffeners<RUL01>
    /// </summary>
    public bool Welding_minLongStiff(double longStiffThick, double attachedPlatingThick, double legLengthTable1, out double tleg) {
        // Returns true only when the stiffener is thicker than 15 and thicker than its attached
        // plating; tleg is then the largest of the plating term, the stiffener term and
        // legLengthTable1, and otherwise tleg stays 0.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        // Fine tracing is on only when rts exists and its ServiceLevel is Full; with rts null
        // every trace call below is skipped and the rule runs untraced.
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "longStiffThick",
                    "attachedPlatingThick",
                    "legLengthTable1"}, new object[] {
                    longStiffThick,
                    attachedPlatingThick,
                    legLengthTable1});
        }
        // Out parameters are zeroed first so the false branch and any exception during computation
        // still leave a defined value; that zero is what ExitPredicate reports when the condition
        // fails.
        tleg = 0;
        double legFromPlating = 0;
        double legFromStiffener = 0;
        // Marks on this instance that the rule was evaluated, before the condition is tested, so
        // the flag is set whether the rule passes or fails.
        this.CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_MinLongStiff_Executed = true;
        try {
            legFromPlating = 0;
            legFromStiffener = 0;
        }
        catch (Exception e) {
            _PreActionExceptionLog(e);
        }
        // Both tests are strict: a stiffener exactly 15 thick, or one equal in thickness to its
        // plating, fails and returns with tleg 0.
        cond = ((longStiffThick > 15) 
                    && (longStiffThick > attachedPlatingThick));
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                // Each candidate leg is a fraction of a thickness with its own cap: 0.3 of the
                // plating up to 30 and 0.27 of the stiffener up to 8. The stiffener term therefore
                // reaches its cap once longStiffThick exceeds about 29.6, and the plating term
                // reaches its cap at 100.
                legFromPlating = Math.Min(0.3D*attachedPlatingThick, 30);
                legFromStiffener = Math.Min(0.27D*longStiffThick, 8);
                // Example: longStiffThick 20, attachedPlatingThick 12 and legLengthTable1 5 give
                // legFromPlating 3.6 and legFromStiffener 5.4, so tleg is 5.4. The table value
                // only wins when it is larger than both computed terms.
                tleg = Math.Max(legFromPlating, legFromStiffener);
                tleg = Math.Max(tleg, legLengthTable1);
            }
            catch (Exception e) {
                // An exception from the arithmetic goes to the true-branch logger; if that
                // returns, tleg keeps whatever it held at the throw and the method still returns
                // true.
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            // On exit the output values are reported to the trace, paired by position with the
            // name array.
            this.rts.ExitPredicate(new string[] {
                    "tleg"}, new object[] {
                    tleg});
        }
        return cond;
    }
    
    /// <summary>
    /// Welding, Tleg.Fweld<RUL02>
    /// </summary>
    public bool Welding_tleg_fweld(double fyd, int weldingType, double fweld, double tasbuilt, double lw, double tgap, double f, double sctr, double lweld, out double tleg) {
        // tleg is fyd*fweld*f2*f3*tasbuilt + tgap, where f2 and f3 come from the Welding_f2_Ok and
        // Welding_f3_Ok helper predicates; the result is computed only when both helpers succeed.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "fyd",
                    "weldingType",
                    "fweld",
                    "tasbuilt",
                    "lw",
                    "tgap",
                    "f",
                    "sctr",
                    "lweld"}, new object[] {
                    fyd,
                    weldingType,
                    fweld,
                    tasbuilt,
                    lw,
                    tgap,
                    f,
                    sctr,
                    lweld});
        }
        tleg = 0;
        double f2 = 0;
        double f3 = 0;
        this.CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tleg_Fweld_Executed = true;
        // The && short-circuits: if Welding_f2_Ok fails, Welding_f3_Ok is not called, f3 keeps its
        // 0, and the method returns false with tleg 0. lw, sctr and lweld feed only the f3 helper,
        // and f feeds only the f2 helper.
        cond = (
                    (Welding_f2_Ok(weldingType, tasbuilt, f, out f2)) &&
                    (Welding_f3_Ok(weldingType, lw, sctr, lweld, out f3)));
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                // Example: fyd 1, fweld 0.4, f2 1, f3 1, tasbuilt 12 and tgap 0 give tleg 4.8.
                // tgap is added after the product, so the factors do not scale it.
                tleg = (fyd*fweld*f2*f3*tasbuilt + tgap);
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "tleg"}, new object[] {
                    tleg});
        }
        return cond;
    }
    
    /// <summary>
    /// Welding_tthroat<RUL03>
    /// </summary>
    public bool Welding_tthroat(double lleg, out double tthroat) {
        // Converts a fillet leg length to its throat by dividing by the square root of 2; the
        // condition is fixed at true, so the method always returns true.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "lleg"}, new object[] {
                    lleg});
        }
        tthroat = 0;
        this.CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tthroat_Executed = true;
        cond = true;
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                // Example: lleg 6 gives tthroat of about 4.243. Floating-point division here does
                // not throw, so a NaN or negative lleg passes straight through to the output.
                tthroat = (lleg/Math.Sqrt(2));
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "tthroat"}, new object[] {
                    tthroat});
        }
        return cond;
    }
    
    /// <summary>
    /// Deckhouse plating<RUL08>
    /// </summary>
    public bool DeckhousePlating(GALDALOR.Nauticus.Hull.Model.Ship theShip, int tier, double k_mat, double spacing, bool bSheathing, out double t_exposed, out double t_unexposed) {
        // Computes exposed and unexposed deckhouse plate thicknesses, gated on RuleLength_L1
        // succeeding for theShip; if that helper fails, both outputs stay 0 and the method returns
        // false.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "theShip",
                    "tier",
                    "k_mat",
                    "spacing",
                    "bSheathing"}, new object[] {
                    theShip,
                    tier,
                    k_mat,
                    spacing,
                    bSheathing});
        }
        t_exposed = 0;
        t_unexposed = 0;
        double L1 = 0;
        double denominator = 0;
        double t_tmp1 = 0;
        double t_tmp2 = 0;
        double t_tmp = 0;
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhousePlating_Executed = true;
        try {
            t_exposed = 0;
        }
        catch (Exception e) {
            _PreActionExceptionLog(e);
        }
        // RuleLength_L1 supplies L1 through its out parameter; L1 enlarges the denominator below,
        // so a longer rule length lowers the exposed thickness.
        cond = RuleLength_L1(theShip, out L1);
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                denominator = (470 + 1.67D*L1);
                // Here t_tmp holds the square-root factor, using spacing as passed. It is
                // reassigned further down to a different quantity, so the tier multipliers must be
                // applied before that reassignment.
                t_tmp = Math.Sqrt(((k_mat*spacing)/denominator));
                // Tier 1 uses 7.5 and tier 2 uses 7; every other tier value, including 0, negative
                // values or values above 2, falls into the 6.5 branch.
                if ((tier == 1)) {
                    t_exposed = (7.5D*t_tmp);
                }
                else if ((tier == 2)) {
                    t_exposed = (7D*t_tmp);
                }
                else {
                    t_exposed = (6.5D*t_tmp);
                }
                if (bSheathing) {
                    // With sheathing, the exposed thickness drops by 1.5 but never below 5. For
                    // example, 7.86 becomes 6.36, while 6.2 becomes 5.
                    t_exposed = Math.Max((t_exposed - 1.5D), 5);
                }
                t_tmp1 = (0.9D*t_exposed);
                // The spacing-based unexposed candidate divides spacing by 1000 and has a floor of
                // 5.5; t_unexposed is the larger of that and 0.9 times the exposed thickness,
                // after any sheathing reduction.
                t_tmp = ((5.8D*spacing/1000 + 1)*Math.Sqrt(k_mat));
                t_tmp2 = Math.Max(t_tmp, 5.5);
                // Example: L1 100, k_mat 1, spacing 700, tier 1 and no sheathing give denominator
                // 637, a factor of about 1.048 and t_exposed of about 7.86. Then 0.9 of that is
                // 7.08 against max(5.06, 5.5) = 5.5, so t_unexposed is about 7.08.
                t_unexposed = Math.Max(t_tmp1, t_tmp2);
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "t_exposed",
                    "t_unexposed"}, new object[] {
                    t_exposed,
                    t_unexposed});
        }
        return cond;
    }
    
    /// <summary>
    /// Deckhouse beams and stiffeners<RUL09>
    /// </summary>
    public bool DeckhouseBeamsAndStiffeners(double P, double spacing, double k_mat, double lbdg, double lshr, bool isSimplySupportedIn1or2ends, out double Zgr, out double Ashr) {
        // Computes Zgr and Ashr for deckhouse beams and stiffeners; spacing is divided by 1000 in
        // both formulas while lbdg and lshr are used as given.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "P",
                    "spacing",
                    "k_mat",
                    "lbdg",
                    "lshr",
                    "isSimplySupportedIn1or2ends"}, new object[] {
                    P,
                    spacing,
                    k_mat,
                    lbdg,
                    lshr,
                    isSimplySupportedIn1or2ends});
        }
        Zgr = 0;
        Ashr = 0;
        double ma = 0;
        double c = 0;
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBeamsAndStiffeners_Executed = true;
        // Coefficient_c always returns true, so the result depends on Coefficient_ma, which fails
        // when lbdg is zero or negative and leaves both outputs at 0. Since && evaluates left to
        // right, Coefficient_c still runs and is traced in that case.
        cond = (
                    (Coefficient_c(isSimplySupportedIn1or2ends, out c)) &&
                    (Coefficient_ma(spacing, lbdg, out ma)));
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                // Zgr grows with the square of lbdg. Example: P 10, c 0.75, k_mat 1, spacing 600
                // and lbdg 2 give 10*0.75*1*0.6*4 = 18.
                Zgr = P*c*k_mat*(spacing/1000)*Math.Pow(lbdg, 2);
                // The shear term is reduced by 0.817*ma. Continuing the example, alpha is 0.3, ma
                // is about 0.239 and the factor is about 0.805, so with lshr 2 Ashr is about 0.48.
                Ashr = (0.05D*(1 - 0.817D*ma)*P*k_mat*(spacing/1000)*lshr);
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "Zgr",
                    "Ashr"}, new object[] {
                    Zgr,
                    Ashr});
        }
        return cond;
    }
    
    /// <summary>
    /// Coefficient_ma<RUL_ModuleOperation_2>
    /// </summary>
    private bool Coefficient_ma(double spacing, double lbdg, out double ma) {
        // Derives ma from the ratio of spacing to span; the lbdg > 0 guard keeps the division
        // below from using a zero or negative span.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "spacing",
                    "lbdg"}, new object[] {
                    spacing,
                    lbdg});
        }
        ma = 0;
        double alpha = 0;
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_Coefficient_Ma_Executed = true;
        cond = (lbdg > 0);
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                // alpha is spacing divided by 1000*lbdg and is capped at 1. For alpha between 0
                // and 1, ma rises with alpha to at most 0.204*1*3 = 0.612.
                alpha = Math.Min((spacing/(1000*lbdg)), 1);
                // Example: spacing 600 and lbdg 2 give alpha 0.3 and ma = 0.204*0.3*3.91, about
                // 0.239.
                ma = (0.204D*alpha*(4 - Math.Pow(alpha, 2)));
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "ma"}, new object[] {
                    ma});
        }
        return cond;
    }
    
    /// <summary>
    /// Coefficient_c<RUL_ModuleOperation_3>
    /// </summary>
    private bool Coefficient_c(bool isSimplySupportedIn1or2ends, out double c) {
        // Chooses c from the support flag alone: 0.75 when isSimplySupportedIn1or2ends is true and
        // 0.55 otherwise. The method always returns true, so callers that gate on it never fail
        // because of it.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "isSimplySupportedIn1or2ends"}, new object[] {
                    isSimplySupportedIn1or2ends});
        }
        c = 0;
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_Coefficient_C_Executed = true;
        cond = true;
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                if (isSimplySupportedIn1or2ends) {
                    c = 0.75;
                }
                else {
                    c = 0.55;
                }
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "c"}, new object[] {
                    c});
        }
        return cond;
    }
    
    /// <summary>
    /// Deckhouse Girders and Transverses<RUL10>
    /// </summary>
    public bool DeckhouseGirdersAndTransverses(double P, double GirdSpacing, double k_mat, double lbdg, double lshr, bool isSimplySupportedIn1or2ends, out double Zgr, out double Ashr) {
        // Follows DeckhouseBeamsAndStiffeners but without the ma reduction, and GirdSpacing enters
        // both formulas as given rather than divided by 1000.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "P",
                    "GirdSpacing",
                    "k_mat",
                    "lbdg",
                    "lshr",
                    "isSimplySupportedIn1or2ends"}, new object[] {
                    P,
                    GirdSpacing,
                    k_mat,
                    lbdg,
                    lshr,
                    isSimplySupportedIn1or2ends});
        }
        Zgr = 0;
        Ashr = 0;
        double c = 0;
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_GirdersAndTransverses_Executed = true;
        // Coefficient_c always succeeds, so this method always returns true and computes its
        // outputs; nothing guards lbdg or GirdSpacing, so zero inputs simply give zero results.
        cond = Coefficient_c(isSimplySupportedIn1or2ends, out c);
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                // Example: P 10, c 0.55, k_mat 1, GirdSpacing 2 and lbdg 3 give Zgr = 10*0.55*2*9
                // = 99; with lshr 2, Ashr is 0.05*10*2*2 = 2.
                Zgr = P*c*k_mat*GirdSpacing*Math.Pow(lbdg, 2);
                Ashr = 0.05D*P*k_mat*GirdSpacing*lshr;
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "Zgr",
                    "Ashr"}, new object[] {
                    Zgr,
                    Ashr});
        }
        return cond;
    }
    
    /// <summary>
    /// Deckhouse bulkhead plating<RUL11>
    /// </summary>
    public bool DeckhouseBhdPlating(GALDALOR.Nauticus.Hull.Model.Ship theShip, int tier, double Pa, double k_mat, double spacing, out double tgr) {
        // tgr is the larger of a pressure-based thickness and a minimum that depends on tier and
        // on the rule length from RuleLength_L2; if that helper fails, tgr stays 0 and the method
        // returns false.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "theShip",
                    "tier",
                    "Pa",
                    "k_mat",
                    "spacing"}, new object[] {
                    theShip,
                    tier,
                    Pa,
                    k_mat,
                    spacing});
        }
        tgr = 0;
        double L = 0;
        double t_tmp = 0;
        double t_tmp2 = 0;
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBulkheadPlating_Executed = true;
        cond = RuleLength_L2(theShip, out L);
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                // The pressure term is 0.9 times spacing/1000 times sqrt(k_mat*Pa), plus 1.5. A
                // negative product under the root gives NaN, and Math.Max then returns NaN for
                // tgr.
                t_tmp = ((0.9D*spacing/1000*Math.Sqrt((k_mat*Pa))) + 1.5D);
                // Only tier 1 gets the 5 + L/100 minimum, which has no floor; every other tier
                // uses 4 + L/100, floored at 5.
                if ((tier == 1)) {
                    t_tmp2 = ((5 + L/100)*Math.Sqrt(k_mat));
                }
                else {
                    t_tmp2 = Math.Max(((4 + L/100)*Math.Sqrt(k_mat)), 5);
                }
                // Example: spacing 600, k_mat 1, Pa 25 and L 100 give a pressure term of 4.2; tier
                // 1 then yields max(4.2, 6) = 6, and tier 2 yields max(4.2, 5) = 5.
                tgr = Math.Max(t_tmp, t_tmp2);
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "tgr"}, new object[] {
                    tgr});
        }
        return cond;
    }
    
    /// <summary>
    /// Deckhouse bulkhead stiffeners<RUL12>
    /// </summary>
    public bool DeckhouseBulkheadStiffeners(double Pa, double spacing, double k_mat, double length, out double Zgr) {
        // Requires a positive Pa; zero or negative pressure returns false with Zgr 0, while k_mat,
        // spacing and length are not checked.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "Pa",
                    "spacing",
                    "k_mat",
                    "length"}, new object[] {
                    Pa,
                    spacing,
                    k_mat,
                    length});
        }
        Zgr = 0;
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBulkheadStiffeners_Executed = true;
        cond = (Pa > 0);
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                // Example: Pa 20, k_mat 1, spacing 600 and length 2.5 give 0.35*20*1*0.6*6.25 =
                // 26.25.
                Zgr = 0.35D*Pa*k_mat*(spacing/1000)*Math.Pow(length, 2);
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "Zgr"}, new object[] {
                    Zgr});
        }
        return cond;
    }
    
    /// <summary>
    /// Check Superstructure Ch11<RUL13>
    /// </summary>
    public bool SuperstructureCh11_OK(OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel) {
        // Passes when the panel itself reports a superstructure or deckhouse position code. There
        // are no outputs, so the exit trace carries empty arrays.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "pcPanel"}, new object[] {
                    pcPanel});
        }
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructureCh11_OK_Executed = true;
        // This call sits outside any try block, so an exception from it, including the one a null
        // pcPanel causes, propagates out of this method instead of being logged.
        cond = (pcPanel.PanelHasSuperstructureOrDeckhousePosCode());
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[0], new object[0]);
        }
        return cond;
    }
    
    /// <summary>
    /// Check Plate as requested by ch. 6<RUL14>
    /// </summary>
    public bool PlateCh6_OK(OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate) {
        // Negates SuperstructurePosCode_OK on the plate's Level1Position, so the plate passes only
        // when its position is none of the three codes that helper matches.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "pcPlate"}, new object[] {
                    pcPlate});
        }
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_PlateCh6_OK_Executed = true;
        cond = !(SuperstructurePosCode_OK(pcPlate.Level1Position));
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[0], new object[0]);
        }
        return cond;
    }
    
    /// <summary>
    /// Check Pos code for ch. 6<RUL_ModuleOperation_19>
    /// </summary>
    private bool SuperstructurePosCode_OK(MEnumLevel1 level1Position) {
        // Compares the enum's underlying integer against three fixed values and returns true for
        // any of them; every other value, including one not defined in MEnumLevel1, returns false.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "level1Position"}, new object[] {
                    level1Position});
        }
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructurePosCode_OK_Executed = true;
        // The comparison uses the cast integer, so renumbering MEnumLevel1 would change which
        // positions match without any compile error.
        cond = (
                    (((int) (level1Position) == ((int) (141)))) || 
                    ((((int) (level1Position) == ((int) (136)))) || 
                            (((int) (level1Position) == ((int) (137))))));
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[0], new object[0]);
        }
        return cond;
    }
    
    /// <summary>
    /// A part of the side shell<RUL_ModuleOperation_20>
    /// </summary>
    private bool SuperstructurePartOfSideShell_OK(OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate plate) {
        // Returns false only when the plate's panel has a superstructure or deckhouse position
        // code and the plate is not flagged as part of the shell; any plate on a panel without
        // such a code passes.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "plate"}, new object[] {
                    plate});
        }
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructurePartOfSideShell_OK_Executed = true;
        // plate.PcPanel is read first and || short-circuits, so PlateIsSuperstructurePartOfShell
        // is read only for panels that have the code.
        cond = (!(plate.PcPanel.PanelHasSuperstructureOrDeckhousePosCode()) || 
                    plate.PlateIsSuperstructurePartOfShell);
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[0], new object[0]);
        }
        return cond;
    }
    
    /// <summary>
    /// Check Stiffener as requested by ch. 6<RUL15>
    /// </summary>
    public bool StiffenerCh6_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener) {
        // Applies the PlateCh6_OK test to a stiffener: it passes when the position is none of the
        // codes SuperstructurePosCode_OK matches.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "prStiffener"}, new object[] {
                    prStiffener});
        }
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_StiffenerCh6_OK_Executed = true;
        // Level1Position is read through an explicit reference cast to PrLocalScantling, which
        // throws InvalidCastException at run time if the object is not a PrLocalScantling.
        cond = !(SuperstructurePosCode_OK(((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling) (prStiffener)).Level1Position));
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[0], new object[0]);
        }
        return cond;
    }
    
    /// <summary>
    /// Check Transv. Stiffener as requested by ch. 6<RUL16>
    /// </summary>
    public bool TrvStiffenerCh6_OK(OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcTrvStiffener) {
        // Transverse-stiffener counterpart of StiffenerCh6_OK; it reads Level1Position directly
        // from the span without a cast.
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "pcTrvStiffener"}, new object[] {
                    pcTrvStiffener});
        }
        this.HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_TrvStiffenerCh6_OK_Executed = true;
        cond = !(SuperstructurePosCode_OK(pcTrvStiffener.Level1Position));
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[0], new object[0]);
        }
        return cond;
    }
    
    /// <summary>
    /// Wave_lateral_pressure_hatchCoaming_OK (aa)<ROO02>
    /// </summary>
    public bool WaveLateralPressureHatchCoaming_OK(bool isNo1ForwardTransverseHatchCoaming, bool isForcastleFittedAccCh1Sec1_1, out double P_C) {
        // Dispatches to two sub-rules instead of evaluating a formula itself, and it sets no
        // Executed field and makes no trace calls of its own.
        bool cond = false;
        // exhaustiveDispute comes from rts.ExhaustiveEvaluation and is false when rts is null;
        // when it is true, the second sub-rule runs even after the first has succeeded.
        bool exhaustiveDispute = (rts != null ? rts.ExhaustiveEvaluation : false);
        bool fineTracing = (rts != null ? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full) : false);
        cond = WaveLateralPressureHatchCoaming_OK_Sub1(isNo1ForwardTransverseHatchCoaming, isForcastleFittedAccCh1Sec1_1, out P_C);
        if (!(cond) || exhaustiveDispute) {
            // Sub2 runs only if Sub1 failed or evaluation is exhaustive, and the trailing || cond
            // keeps an earlier success. Because Sub2 writes P_C through its out parameter, in
            // exhaustive mode P_C ends up as Sub2's value even when Sub1 was the rule that passed.
            cond = (WaveLateralPressureHatchCoaming_OK_Sub2(isNo1ForwardTransverseHatchCoaming, isForcastleFittedAccCh1Sec1_1, out P_C) || cond);
        }
        return cond;
    }
    
    /// <summary>
    /// HatchCoamingPlateNetThickness OK? (bb)<ROO06>
    /// </summary>
    public bool HatchCoamingPlateNetThickness_OK(double b, double R_eH, double P_C, out double t) {
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "b",
                    "R_eH",
                    "P_C"}, new object[] {
                    b,
                    R_eH,
                    P_C});
        }
        t = 0;
        this.CSR_Pt2_Ch1_Sc5_CargoHatchCovers_HatchCoamingPlateNetThickness_OK_Executed = true;
        try {
            t = 0;
        }
        catch (Exception e) {
            _PreActionExceptionLog(e);
        }
        cond = false;
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                t = 0;
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "t"}, new object[] {
                    t});
        }
        return cond;
    }
    
    /// <summary>
    /// HatchCoamingStiffenerNetSecMod OK? (bc)<ROO07>
    /// </summary>
    public bool HatchCoamingStiffenerNetSecMod_OK(double s, double l, double R_eH, double P_C, double f_bc, double c_p, out double Z) {
        bool cond = false;
        if ((rts != null)) {
            bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
        }
        bool fineTracing = ((rts != null) 
                    && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full));
        if (fineTracing) {
            this.rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {
                    "s",
                    "l",
                    "R_eH",
                    "P_C",
                    "f_bc",
                    "c_p"}, new object[] {
                    s,
                    l,
                    R_eH,
                    P_C,
                    f_bc,
                    c_p});
        }
        Z = 0;
        this.CSR_Pt2_Ch1_Sc5_CargoHatchCovers_HatchCoamingStiffenerNetSecMod_OK_Executed = true;
        try {
            Z = 0;
        }
        catch (Exception e) {
            _PreActionExceptionLog(e);
        }
        cond = false;
        if (cond) {
            if (fineTracing) {
                _TrueLog();
            }
            try {
                Z = 0;
            }
            catch (Exception e) {
                _TrueActionExceptionLog(e);
            }
        }
        else if (!(cond)) {
            if (fineTracing) {
                _FalseLog();
            }
            cond = false;
        }
        if (fineTracing) {
            this.rts.ExitPredicate(new string[] {
                    "Z"}, new object[] {
                    Z});
        }
        return cond;
    }
    
    /// <summary>
    /// Check pressure coefficient a (for all areas)<ROO16>
    /// </summary>
    public bool a_coeff_OK(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5) {
        // Tries seven sub-rules in order and returns true if any of them passes; a1 to a5 come
        // from the last sub-rule actually called.
        bool cond = false;
        bool exhaustiveDispute = (rts != null ? rts.ExhaustiveEvaluation : false);
        bool fineTracing = (rts != null ? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full) : false);
        // Example: if Sub1 fails and Sub2 passes, cond becomes true and Sub3 to Sub7 are skipped,
        // so a1 to a5 keep the values Sub2 set.
        cond = a_coeff_OK_Sub1(posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5);
        // Every later step repeats this guard. With exhaustive evaluation all seven sub-rules run
        // and the coefficients end as Sub7 wrote them, even if Sub7 returned false, while cond
        // stays true if any earlier sub-rule passed.
        if (!(cond) || exhaustiveDispute) {
            cond = (a_coeff_OK_Sub2(posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (a_coeff_OK_Sub3(posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (a_coeff_OK_Sub4(posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (a_coeff_OK_Sub5(posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (a_coeff_OK_Sub6(posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (a_coeff_OK_Sub7(posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5) || cond);
        }
        return cond;
    }
    
    /// <summary>
    /// Check pressure coefficient b (for all areas)<ROO17>
    /// </summary>
    public bool b_coeff_OK(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5) {
        // Runs the same first-success chain over seven sub-rules as a_coeff_OK, producing b1 to
        // b5; their order matters because the first passing sub-rule decides the values unless
        // evaluation is exhaustive.
        bool cond = false;
        bool exhaustiveDispute = (rts != null ? rts.ExhaustiveEvaluation : false);
        bool fineTracing = (rts != null ? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full) : false);
        // If all seven sub-rules fail, the method returns false and b1 to b5 hold whatever Sub7
        // assigned.
        cond = b_coeff_OK_Sub1(posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5);
        if (!(cond) || exhaustiveDispute) {
            cond = (b_coeff_OK_Sub2(posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (b_coeff_OK_Sub3(posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (b_coeff_OK_Sub4(posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (b_coeff_OK_Sub5(posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (b_coeff_OK_Sub6(posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (b_coeff_OK_Sub7(posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5) || cond);
        }
        return cond;
    }
    
    /// <summary>
    /// Check pressure coefficient c (for all areas)<ROO18>
    /// </summary>
    public bool c_coeff_OK(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5) {
        // Chains seven sub-rules for c1 to c5 with the same stop-at-first-success rule and the
        // same exhaustive override as the a and b coefficient checks.
        bool cond = false;
        bool exhaustiveDispute = (rts != null ? rts.ExhaustiveEvaluation : false);
        bool fineTracing = (rts != null ? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full) : false);
        cond = c_coeff_OK_Sub1(posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5);
        if (!(cond) || exhaustiveDispute) {
            cond = (c_coeff_OK_Sub2(posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (c_coeff_OK_Sub3(posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (c_coeff_OK_Sub4(posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (c_coeff_OK_Sub5(posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            cond = (c_coeff_OK_Sub6(posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5) || cond);
        }
        if (!(cond) || exhaustiveDispute) {
            // Sub7 is the last fallback; outside exhaustive mode it runs only when Sub1 to Sub6
            // have all failed.
            cond = (c_coeff_OK_Sub7(posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5) || cond);
        }
        return cond;
    }
}
}

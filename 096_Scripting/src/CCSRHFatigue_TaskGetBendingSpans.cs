/*
 * Computes the effective bending span, its position X and the warping span at two hot spots, HS1
 * and HS2, for one stiffener end connection, using that connection and its aft and forward
 * neighbours. RunLinkCompiled drives everything: it zeroes the working values, then handles the
 * aft, current and forward connection in turn. For each one it runs the end-connection QA step,
 * looks up the connection type number and mirror flag, restores the heel type, and asks
 * EffBendingSpanDoubleSkin for two dL/X pairs, once with bUseAft true and once false. The warping
 * spans and effective bending spans come last, because they combine values from neighbouring ends.
 * Each step method returns true unconditionally and passes its results back through ref
 * parameters.
 */
using System;
using GALDALOR.ShipRules.Common;
using MCalcs = GALDALOR.Nauticus.Hull.CrossSection.MCalcs;
using ModelElementManager = GALDALOR.Nauticus.Hull.CrossSection.ModelElementManager;
using MLibrary = GALDALOR.Nauticus.Hull.CrossSection.MLibrary;
using RuleFacadeClassFactory = GALDALOR.Nauticus.Fatigue.Facades.RuleFacadeClassFactory;
using MCsisLink = GALDALOR.Nauticus.Hull.DataModel.MCsisLink;
using MProfileLink = GALDALOR.Nauticus.Hull.DataModel.MProfileLink;
using RulesContext = GALDALOR.ShipRules.Common.RulesContext;
using RuleServiceCollection = GALDALOR.ShipRules.Common.RuleServiceCollection;
using CSRH = GALDALOR.ShipRules.Rules.CSRH;

namespace Scripting;

public class CCSRHFatigue_TaskGetBendingSpans: TaskDiagramBase
{
    /// <summary>
    /// Each access returns AllRuleBases.Instance, so every step in this class calls the same rule
    /// object.
    /// </summary>
    public static AllRuleBases Rules
    {
        get
        {
            return AllRuleBases.Instance;
        }
    }
    /// <summary>
    /// Resets every working value to zero or false, including the caller's thisEndID and
    /// thisEndIsMirrored, so a type number or span from an earlier run cannot carry into this one.
    /// </summary>
    public static bool Local_variables( ref System.Int32 thisEndID, ref System.Boolean thisEndIsMirrored, ref System.Int32 aftEndID, ref System.Boolean aftEndIsMirrored, ref System.Int32 fwdEndID, ref System.Boolean fwdEndIsMirrored, ref System.Double dLaftA, ref System.Double dLaftB, ref System.Double dLfwdA, ref System.Double dLfwdB, ref System.Double Xaft, ref System.Double Xfwd, ref System.Double X, ref System.Double HS1dL, ref System.Double HS2dL, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        fwdEndID = 0;
        fwdEndIsMirrored = false;

        dLfwdA = 0;
        dLfwdB = 0;
        Xfwd = 0;
        X = 0;
        aftEndID = 0;
        aftEndIsMirrored = false;
        dLaftA = 0;
        dLaftB = 0;
        Xaft = 0;
        thisEndID = 0;
        thisEndIsMirrored = false;

        HS1dL = 0;
        HS2dL = 0;
        return true;

    }

    /// <summary>
    /// Forwards to CCSRHFatigue_EndConnQA.RunLinkCompiled with the connection argument placed
    /// first. Both arguments are ref, so any change the QA step makes to the connection reference
    /// or the heel type reaches the caller. The three Call_ wrappers in this class have identical
    /// bodies, and each serves one end.
    /// </summary>
    public static bool Call_CCSRHFatigue_EndConnQA_190001( ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrig, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConn, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCSRHFatigue_EndConnQA.RunLinkCompiled(ref theEndConn, ref heelTypeOrig, Service);

        return true;
    }

    /// <summary>
    /// Reads the aft connection's type number and mirror flag first, and only then writes
    /// heelTypeOrigAft back into its HeelType. The heel type therefore changes only after the type
    /// lookup has run.
    /// </summary>
    public static bool Get_type_ID_for_Aft_End_connection( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref System.Int32 aftEndID, ref System.Boolean aftEndIsMirrored, ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrigAft, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        Rules.GetConnTypeNo(EndConnectionAft, out aftEndID, out aftEndIsMirrored);

        EndConnectionAft.HeelType = heelTypeOrigAft;
        return true;

    }

    /// <summary>
    /// Evaluates the aft connection twice, with the same type, mirror flag and stiffener height h.
    /// With bUseAft true it fills dLaftA and X; with bUseAft false it fills dLaftB and Xaft. The
    /// HS1 warping span uses only dLaftB and Xaft, while dLaftA and dLaftB both go to the effective
    /// span calculation.
    /// </summary>
    public static bool Get_dL_for_Aft_End_connection( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref System.Int32 aftEndID, ref System.Boolean aftEndIsMirrored, ref System.Double dLaftA, ref System.Double dLaftB, ref System.Double Xaft, ref System.Double X, ref System.Boolean bUseAft, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        bUseAft = true;

        Rules.EffBendingSpanDoubleSkin(aftEndID, aftEndIsMirrored, bUseAft, EndConnectionAft, theStiffener.Properties.h, out dLaftA, out X);

        // bUseAft is a ref shared with the caller, so it stays false after this method returns.
        bUseAft = false;

        Rules.EffBendingSpanDoubleSkin(aftEndID, aftEndIsMirrored, bUseAft, EndConnectionAft, theStiffener.Properties.h, out dLaftB, out Xaft);

        return true;

    }

    public static bool Call_CCSRHFatigue_EndConnQA_190001d0166bb0_e193_42d8_819d_fb4d7f9646c7( ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrig, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConn, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCSRHFatigue_EndConnQA.RunLinkCompiled(ref theEndConn, ref heelTypeOrig, Service);

        return true;
    }

    /// <summary>
    /// Same type lookup and heel type write-back as for the aft end, here for the connection the
    /// spans are being computed for.
    /// </summary>
    public static bool Get_type_ID_for_Current_End_connection( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref System.Int32 thisEndID, ref System.Boolean thisEndIsMirrored, ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrig, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        Rules.GetConnTypeNo(EndConnection, out thisEndID, out thisEndIsMirrored);

        EndConnection.HeelType = heelTypeOrig;
        return true;

    }

    /// <summary>
    /// The current connection's two evaluations give the hot spot values directly: bUseAft true
    /// yields HS1dL and X_HS1, and false yields HS2dL and X_HS2. These X values are later passed as
    /// inputs to EffBendingSpanHS1andHS2, which then overwrites them.
    /// </summary>
    public static bool Get_dL_and_X_for_Hot_spot_1_and_2( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref System.Int32 thisEndID, ref System.Boolean thisEndIsMirrored, ref System.Double X_HS1, ref System.Double X_HS2, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref System.Double HS1dL, ref System.Double HS2dL, ref System.Boolean bUseAft, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        bUseAft = true;

        Rules.EffBendingSpanDoubleSkin(thisEndID, thisEndIsMirrored, bUseAft, EndConnection, theStiffener.Properties.h, out HS1dL, out X_HS1);

        bUseAft = false;

        Rules.EffBendingSpanDoubleSkin(thisEndID, thisEndIsMirrored, bUseAft, EndConnection, theStiffener.Properties.h, out HS2dL, out X_HS2);

        return true;

    }

    public static bool Call_CCSRHFatigue_EndConnQA_190001608d04fd_ed24_4def_91bb_428615d9a6db( ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrig, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConn, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCSRHFatigue_EndConnQA.RunLinkCompiled(ref theEndConn, ref heelTypeOrig, Service);

        return true;
    }

    public static bool Get_type_ID_for_Fwd_End_connection( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref System.Int32 fwdEndID, ref System.Boolean fwdEndIsMirrored, ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrigFwd, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        Rules.GetConnTypeNo(EndConnectionFwd, out fwdEndID, out fwdEndIsMirrored);

        EndConnectionFwd.HeelType = heelTypeOrigFwd;
        return true;

    }

    /// <summary>
    /// Follows the aft case for the forward connection, but the useful outputs are crossed. bUseAft
    /// true fills dLfwdA and Xfwd, which feed the HS2 warping span. bUseAft false fills dLfwdB and
    /// X, overwriting the value X received in the aft step.
    /// </summary>
    public static bool Get_dL_for_Fwd_End_connection( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref System.Int32 fwdEndID, ref System.Boolean fwdEndIsMirrored, ref System.Double dLfwdA, ref System.Double dLfwdB, ref System.Double Xfwd, ref System.Double X, ref System.Boolean bUseAft, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        bUseAft = true;

        Rules.EffBendingSpanDoubleSkin(fwdEndID, fwdEndIsMirrored, bUseAft, EndConnectionFwd, theStiffener.Properties.h, out dLfwdA, out Xfwd);

        bUseAft = false;

        Rules.EffBendingSpanDoubleSkin(fwdEndID, fwdEndIsMirrored, bUseAft, EndConnectionFwd, theStiffener.Properties.h, out dLfwdB, out X);

        return true;

    }

    /// <summary>
    /// Warping span at HS1, built from the web distance, the aft connection's bUseAft-false pair
    /// (dLaftB, Xaft) and this connection's HS1 pair. The aft-side values come before the hot spot
    /// values in the argument list.
    /// </summary>
    public static bool Get_Warping_span_for_HS_1( ref System.Double X_HS1, ref System.Double Lf_HS1, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref System.Double dLaftB, ref System.Double Xaft, ref System.Double HS1dL, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        Rules.GetWarpingSpan(theStiffener.WebDist, dLaftB, Xaft, HS1dL, X_HS1, out Lf_HS1);
            
        return true;

    }

    /// <summary>
    /// For HS2, this connection's HS2 pair comes first and the forward connection's bUseAft-true
    /// pair (dLfwdA, Xfwd) second. This keeps the aft-side values first, as in the HS1 call.
    /// </summary>
    public static bool Get_Warping_span_for_HS_2( ref System.Double X_HS2, ref System.Double Lf_HS2, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref System.Double dLfwdA, ref System.Double Xfwd, ref System.Double HS2dL, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

        Rules.GetWarpingSpan(theStiffener.WebDist, HS2dL, X_HS2, dLfwdA, Xfwd, out Lf_HS2);
                 
        return true;

    }

    /// <summary>
    /// Combines the double-skin flag, the web distance and all six dL values into both effective
    /// bending spans. X_HS1 and X_HS2 are passed both as inputs and as outputs. C# copies the
    /// by-value arguments before the call, so the rule reads the positions from the hot spot step
    /// and then replaces them with its own results.
    /// </summary>
    public static bool EffectiveBendingSpans( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref System.Double Lbdg_HS1, ref System.Double X_HS1, ref System.Double Lbdg_HS2, ref System.Double X_HS2, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, ref System.Double dLaftA, ref System.Double dLaftB, ref System.Double dLfwdA, ref System.Double dLfwdB, ref System.Double HS1dL, ref System.Double HS2dL, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

        Rules.EffBendingSpanHS1andHS2(EndConnection.DoubleSkin, theStiffener.WebDist, dLaftA, dLaftB, dLfwdA, dLfwdB, HS1dL, HS2dL, X_HS1, X_HS2, out X_HS1,  out X_HS2, out Lbdg_HS1, out Lbdg_HS2);


        return true;

    }

    /// <summary>
    /// Entry point: takes the three connections and the stiffener, and returns Lbdg, X and Lf for
    /// each hot spot plus this end's type number and mirror flag. Falls back to
    /// TaskDiagramBase.GlobalService when no service is passed.
    /// </summary>
    public static bool RunLinkCompiled( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionAft, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnection, ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection EndConnectionFwd, ref System.Int32 thisEndID, ref System.Boolean thisEndIsMirrored, ref System.Double Lbdg_HS1, ref System.Double X_HS1, ref System.Double Lf_HS1, ref System.Double Lbdg_HS2, ref System.Double X_HS2, ref System.Double Lf_HS2, ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        Service = Service ?? TaskDiagramBase.GlobalService;
        System.Int32 aftEndID = default;
        System.Boolean aftEndIsMirrored = default;
        System.Int32 fwdEndID = default;
        System.Boolean fwdEndIsMirrored = default;
        System.Double dLaftA = default;
        System.Double dLaftB = default;
        System.Double dLfwdA = default;
        System.Double dLfwdB = default;
        System.Double Xaft = default;
        System.Double Xfwd = default;
        System.Double X = default;
        System.Double HS1dL = default;
        System.Double HS2dL = default;
        GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrigFwd = default;
        GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrig = default;
        GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrigAft = default;
        System.Boolean bUseAft = default;
        Local_variables(ref thisEndID, ref thisEndIsMirrored, ref aftEndID, ref aftEndIsMirrored, ref fwdEndID, ref fwdEndIsMirrored, ref dLaftA, ref dLaftB, ref dLfwdA, ref dLfwdB, ref Xaft, ref Xfwd, ref X, ref HS1dL, ref HS2dL, Service);
        GALDALOR.Nauticus.Hull.CrossSection.MEndConnection op1 = default;
        // The QA wrapper takes the connection by ref, so it goes through a local. Copying it back
        // afterwards hands any replaced reference to the caller's EndConnectionAft.
        op1 = EndConnectionAft;
        // The heel type passes into the QA step through heelTypeOrigAft and comes back out into
        // heelTypeOrig, which the aft type lookup then writes onto the aft connection.
        heelTypeOrigAft = heelTypeOrig;
        Call_CCSRHFatigue_EndConnQA_190001(ref heelTypeOrigAft, ref op1, Service);
        EndConnectionAft = op1;
        heelTypeOrig = heelTypeOrigAft;
        Get_type_ID_for_Aft_End_connection(ref EndConnectionAft, ref aftEndID, ref aftEndIsMirrored, ref heelTypeOrig, Service);
        Get_dL_for_Aft_End_connection(ref EndConnectionAft, ref theStiffener, ref aftEndID, ref aftEndIsMirrored, ref dLaftA, ref dLaftB, ref Xaft, ref X, ref bUseAft, Service);
        GALDALOR.Nauticus.Hull.CrossSection.MEndConnection op2 = default;
        op2 = EndConnection;
        // The current connection reuses heelTypeOrigAft as its heel type slot. Whatever the QA
        // step leaves there is what Get_type_ID_for_Current_End_connection writes back.
        Call_CCSRHFatigue_EndConnQA_190001d0166bb0_e193_42d8_819d_fb4d7f9646c7(ref heelTypeOrigAft, ref op2, Service);
        EndConnection = op2;
        Get_type_ID_for_Current_End_connection(ref EndConnection, ref thisEndID, ref thisEndIsMirrored, ref heelTypeOrigAft, Service);
        Get_dL_and_X_for_Hot_spot_1_and_2(ref EndConnection, ref thisEndID, ref thisEndIsMirrored, ref X_HS1, ref X_HS2, ref theStiffener, ref HS1dL, ref HS2dL, ref bUseAft, Service);
        GALDALOR.Nauticus.Hull.CrossSection.MEndConnection op3 = default;
        op3 = EndConnectionFwd;
        // For the forward end, heelTypeOrigFwd is loaded into the shared slot before the QA call
        // and read back after it, the same round trip as for the aft end.
        heelTypeOrigAft = heelTypeOrigFwd;
        Call_CCSRHFatigue_EndConnQA_190001608d04fd_ed24_4def_91bb_428615d9a6db(ref heelTypeOrigAft, ref op3, Service);
        EndConnectionFwd = op3;
        heelTypeOrigFwd = heelTypeOrigAft;
        Get_type_ID_for_Fwd_End_connection(ref EndConnectionFwd, ref fwdEndID, ref fwdEndIsMirrored, ref heelTypeOrigFwd, Service);
        Get_dL_for_Fwd_End_connection(ref EndConnectionFwd, ref theStiffener, ref fwdEndID, ref fwdEndIsMirrored, ref dLfwdA, ref dLfwdB, ref Xfwd, ref X, ref bUseAft, Service);
        // These three steps must run last, because each needs dL and X values from the
        // neighbouring ends as well as from this one.
        Get_Warping_span_for_HS_1(ref X_HS1, ref Lf_HS1, ref theStiffener, ref dLaftB, ref Xaft, ref HS1dL, Service);
        Get_Warping_span_for_HS_2(ref X_HS2, ref Lf_HS2, ref theStiffener, ref dLfwdA, ref Xfwd, ref HS2dL, Service);
        EffectiveBendingSpans(ref EndConnection, ref Lbdg_HS1, ref X_HS1, ref Lbdg_HS2,ref X_HS2, ref theStiffener, ref dLaftA, ref dLaftB, ref dLfwdA, ref dLfwdB, ref HS1dL, ref HS2dL, Service);
        return true;

    }

}

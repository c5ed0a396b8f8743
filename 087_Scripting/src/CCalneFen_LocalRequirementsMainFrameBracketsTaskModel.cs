/*
 * Checks main frame brackets for yielding on one stiffener span. If the span is a main frame,
 * RunLinkCompiled runs four steps in a fixed order, passing the span and one results object
 * between them by ref. The first step casts the span to PrStiffenerSpan and fills a new results
 * record. The second computes the minimum net section moduli for the lower and upper brackets. The
 * third computes the actual net section moduli, and the fourth attaches the record to the span.
 * Every step returns true whatever it computes.
 */
namespace Scripting {
using System;
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Enums;
using GALDALOR.Brix.Units;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Services;
public  class CCalneFen_LocalRequirementsMainFrameBracketsTaskModel : TaskDiagramBase
{
    public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
    /// <summary>
    /// Must run first, because every later step dereferences prStiffenerSpan and resultsMFBY, which
    /// stay at their default (null) until this step sets them. The explicit cast throws
    /// InvalidCastException if the span is not a PrStiffenerSpan. X comes from the caller's
    /// XPositionInmm, while Y and Z come from the span's PcLCP position.
    /// </summary>
    public static bool Initialize_Results_objectf945a1d5_3601_447f_be53_8612524fd08d(  ref IPcStiffenerSpan pcStiffenerSpan  , ref Double XPositionInmm  , ref PrStiffenerSpan prStiffenerSpan  , ref MainFrameBracketYieldingResults resultsMFBY  , IRuleService Service = null)
    {
        prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;
        resultsMFBY = new MainFrameBracketYieldingResults();
        resultsMFBY.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
        resultsMFBY.Name = pcStiffenerSpan.PcStiffener.Name;
        resultsMFBY.XPos = XPositionInmm;
        resultsMFBY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
        resultsMFBY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
        resultsMFBY.t_f_LB = prStiffenerSpan.FlangeThicknessLowerBracket;
        resultsMFBY.b_f_LB = prStiffenerSpan.FlangeBreadthLowerBracket;
        resultsMFBY.h_LB = prStiffenerSpan.WebDepthLowerBracket;
        resultsMFBY.t_f_UB = prStiffenerSpan.FlangeThicknessUpperBracket;
        resultsMFBY.b_f_UB = prStiffenerSpan.FlangeBreadthUpperBracket;
        resultsMFBY.h_UB = prStiffenerSpan.WebDepthUpperBracket;
        resultsMFBY.t_c_LB = prStiffenerSpan.CorrosionAdditionLowerBracket;
        resultsMFBY.t_c_UB = prStiffenerSpan.CorrosionAdditionUpperBracket;
        resultsMFBY.R_eH = pcStiffenerSpan.Yield;
        resultsMFBY.t_LB = prStiffenerSpan.WebThicknessLowerBracket;
        resultsMFBY.t_UB = prStiffenerSpan.WebThicknessUpperBracket;
        return true;
    }

    /// <summary>
    /// Both minima derive from the same RequiredSectionModulusMainFrame. Only the upper bracket
    /// rule also takes BC_noCSR.
    /// </summary>
    public static bool Minimum_Net_Section_Modulus(  ref Ship Ship  , ref PrStiffenerSpan prStiffenerSpan  , ref MainFrameBracketYieldingResults resultsMFBY  , ref Double Z_min_net_LB  , ref Boolean BC_noCSR  , ref Double Z_min_net_UB  , IRuleService Service = null)
    {
        Rules.Z_min_net_LB_OK(prStiffenerSpan.RequiredSectionModulusMainFrame, out Z_min_net_LB);
        resultsMFBY.Z_LB_min_net = Z_min_net_LB;
        // True only when the ship carries no dry cargo notation, that is, when DryCargoEnum equals
        // None.
        BC_noCSR = Ship.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.None;
        Rules.Z_min_net_UB_OK(BC_noCSR, prStiffenerSpan.RequiredSectionModulusMainFrame, out Z_min_net_UB);
        resultsMFBY.Z_UB_min_net = Z_min_net_UB;
        return true;
    }

    public static bool Calculate_actual_Section_Modulus(  ref IPcStiffenerSpan pcStiffenerSpan  , ref PrStiffenerSpan prStiffenerSpan  , ref MainFrameBracketYieldingResults resultsMFBY  , ref Double b_eff_ye  , IRuleService Service = null)
    {
        // The span length is divided by 1000 before it goes to the rule, so 3000 is passed as 3.
        // The net plate thickness is passed here and again to both section modulus calls, so all
        // three results use the same attached plating.
        Rules.b_eff_ye_OK(true, pcStiffenerSpan.Span / 1000, pcStiffenerSpan.Spacing, pcStiffenerSpan.AttachedPlating.NetThickness, out b_eff_ye);
        resultsMFBY.Z_LB_act_net = prStiffenerSpan.CalculateActualSectionModulusLB(prStiffenerSpan.CorrosionAdditionLowerBracket, pcStiffenerSpan.AttachedPlating.NetThickness, b_eff_ye);
        resultsMFBY.Z_UB_act_net = prStiffenerSpan.CalculateActualSectionModulusUB(prStiffenerSpan.CorrosionAdditionUpperBracket, pcStiffenerSpan.AttachedPlating.NetThickness, b_eff_ye);
        // The web depths are read again after both calculations, so the record holds the values as
        // they stand at this point.
        resultsMFBY.h_LB = prStiffenerSpan.WebDepthLowerBracket;
        resultsMFBY.h_UB = prStiffenerSpan.WebDepthUpperBracket;
        return true;
    }

    public static bool Add_Results_object(  ref PrStiffenerSpan prStiffenerSpan  , ref MainFrameBracketYieldingResults resultsMFBY  , IRuleService Service = null)
    {
        // Called last, so the record it attaches already holds every value set in the earlier
        // steps.
        prStiffenerSpan.AddMainFrameBracketYieldingResult(resultsMFBY);
        return true;
    }

    public static bool RunLinkCompiled(   ref IPcStiffenerSpan pcStiffenerSpan  , ref Double XPositionInmm  , ref Ship Ship  , IRuleService Service = null)
    {
        // Uses the inherited GlobalService when the caller passes no service.
        Service ??= GlobalService;
        // A span that is not a main frame gets no results record, and the method still returns
        // true.
        if (pcStiffenerSpan.IsMainFrame)
        {
PrStiffenerSpan prStiffenerSpan = default;
MainFrameBracketYieldingResults resultsMFBY = default;
Double Z_min_net_LB = default;
Boolean BC_noCSR = default;
Double Z_min_net_UB = default;
Double b_eff_ye = default;
            Initialize_Results_objectf945a1d5_3601_447f_be53_8612524fd08d(ref pcStiffenerSpan, ref XPositionInmm, ref prStiffenerSpan, ref resultsMFBY, Service);
            Minimum_Net_Section_Modulus(ref Ship, ref prStiffenerSpan, ref resultsMFBY, ref Z_min_net_LB, ref BC_noCSR, ref Z_min_net_UB, Service);
            Calculate_actual_Section_Modulus(ref pcStiffenerSpan, ref prStiffenerSpan, ref resultsMFBY, ref b_eff_ye, Service);
            Add_Results_object(ref prStiffenerSpan, ref resultsMFBY, Service);
        }
        return true;
    }

}
}

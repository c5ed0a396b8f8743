/*
 * Computes required fillet-weld leg lengths and throat thicknesses for a stiffener's end
 * connection (tripping bracket, web stiffener bracket, backing bracket) and its slot (direct weld
 * and lug), picks the governing one and writes it with pass/fail flags into a
 * WeldingStiffenerResults object. RunLinkCompiled is the entry point: it declares every
 * intermediate value as a local and passes them by ref through a fixed chain of static steps, each
 * filling outputs the next one reads. Flags set from positive yields and slot options decide which
 * connections are computed, and skipped ones stay at zero. Rule formulas come from the rule
 * library reached through the Rules property.
 */
using System;
using System.Linq;
using System.Web;

using Allegro.Core;
using Allegro.TaskExecution;

using GALDALOR.ShipRules.Common;

namespace Scripting
{
    /// <summary>
    /// Holds the weld check only as static steps and keeps no instance state, so every value shared
    /// between steps travels through the ref parameters of RunLinkCompiled. Every step also takes
    /// an optional IRuleService, which RunLinkCompiled fills before the chain starts.
    /// </summary>
    public class CCalneFen_WeldingStiffnerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Every rule call in this class goes through this getter, which reads
        /// AllRuleBases.Instance on each access instead of holding its own reference in a field.
        /// </summary>
        public static Scripting.AllRuleBases Rules
        {
            get
            {
                // Load BRight Rule library methods
                var Rules = Scripting.AllRuleBases.Instance;
                return Rules;
            }
        }

        // Initialize and check input data
        public static bool Initialize_parameters(ref GALDALOR.Nauticus.Hull.Model.Ship Ship
            ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent
            ,ref bool isTankorBulk
            ,ref GALDALOR.Nauticus.Hull.Model.Weldings weldings
            ,ref double spacing
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isTankorBulk = false;        // Only used for minimum fillet weld check (Section 11, B.6) and weld run
            // The false set just above is replaced here. The flag is true for a liquid cargo tank
            // or a ballast water tank, and it is passed to every Welding_minLegLength_ok call, so
            // it changes the table minimum for all five connection kinds.
            isTankorBulk = curCompContent.IsLiquidCargoTank || curCompContent.IsBallastWaterTank;

            // The explicit cast throws if Ship.Weldings holds some other type. A null passes
            // through and would only fail in ReH_weld, when the first flagged connection calls
            // GetReHWeld on it.
            weldings = (GALDALOR.Nauticus.Hull.Model.Weldings) Ship.Weldings;

            // spacing is passed unchanged to every Welding_tleg2 call in both leg-length steps, so
            // the value set here is the one those rule calls receive.
            spacing = 0;

            // Like every step in this class, this returns true unconditionally, and
            // RunLinkCompiled does not look at the result.
            return true;
        }

        // Find backing bracket and web stiffener info
        public static bool Find_backing_bracket_and_web_stiffener(
             ref double netThickWebStiff
            ,ref double netThickBrktAft
            ,ref double netThickBrktFwd
            ,ref GALDALOR.Nauticus.Hull.Model.EndConnection endConnection

            ,ref double webStiffTrippingBrktYield
            ,ref double webStiffTrippingBrktThickness
            ,ref double netThickWebStiffTrippingBrkt

            ,ref double webStiffenerBrktYield
            ,ref double webStiffenerBrktThickness
            ,ref double netThickWebStiffBrkt

            ,ref double backingBracketThickness
            ,ref double backingBracketYield
            ,ref double netThickBrkt
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize
            webStiffTrippingBrktYield = endConnection.Yield_WebStiffTrippingBrkt;
            // Gross thickness and yield of all three end-connection members come from
            // endConnection whatever the layout. The yields later decide which members are
            // calculated, and the thicknesses feed the general, f_weld and table minimum leg
            // formulas.
            webStiffTrippingBrktThickness = endConnection.Thickness_WebStiffTrippingBrkt;
            // Net thicknesses start at zero, so a SupportStiffener value that matches no branch
            // below leaves all three at zero, and those zeros are what Welding_tleg_w then
            // receives.
            netThickWebStiffTrippingBrkt = 0;

            webStiffenerBrktYield = endConnection.Yield_WebStiffBracket;
            webStiffenerBrktThickness = endConnection.Thickness_WebStiffBracket;
            netThickWebStiffBrkt = 0;

            backingBracketYield = endConnection.Yield_BackingBracket;
            backingBracketThickness = endConnection.Thickness_BackingBracket;
            netThickBrkt = 0;

            // Get net thickness for each end connection
            if (endConnection.SupportStiffener == 1)
            {
                // Layouts 1 and 2 both put the web stiffener's own net thickness in the
                // tripping-bracket position and differ only in which bracket side is which. In
                // layout 1 the aft side is the web stiffener bracket and the forward side the
                // backing bracket, so aft 10 and forward 12 give web stiffener bracket 10 and
                // backing 12.
                netThickWebStiffTrippingBrkt = netThickWebStiff;
                netThickWebStiffBrkt = netThickBrktAft;
                netThickBrkt = netThickBrktFwd;
            }
            else if (endConnection.SupportStiffener == 2)
            {
                // Layout 2 swaps the bracket sides of layout 1: aft 10 and forward 12 now give web
                // stiffener bracket 12 and backing bracket 10.
                netThickWebStiffTrippingBrkt = netThickWebStiff;
                netThickWebStiffBrkt = netThickBrktFwd;
                netThickBrkt = netThickBrktAft;
            }
            else if (endConnection.SupportStiffener == 3)
            {
                // In layouts 3 and 4 the web stiffener bracket net thickness stays zero. One
                // bracket side stands in for the tripping-bracket position and the other for the
                // backing bracket. Here the aft side takes the tripping position.
                netThickWebStiffTrippingBrkt = netThickBrktAft;
                netThickWebStiffBrkt = 0;
                netThickBrkt = netThickBrktFwd;
            }
            else if (endConnection.SupportStiffener == 4)
            {
                // Layout 4 mirrors layout 3, with the forward side in the tripping position and
                // the aft side as the backing bracket.
                netThickWebStiffTrippingBrkt = netThickBrktFwd;
                netThickWebStiffBrkt = 0;
                netThickBrkt = netThickBrktAft;
            }

            // A SupportStiffener value outside 1 to 4 matches no branch and arrives here with all
            // three net thicknesses still at zero.
            return true;
        }

        /// <summary>
        /// Sets the five connection flags that every later step checks before doing any work.
        /// End-connection members count as present only when their yield is strictly positive, so a
        /// member whose yield is zero or negative is skipped and all its leg lengths stay zero.
        /// Slot flags come from the slot options: the direct weld when position 1 has a connection
        /// or a collar plate, and the lug when position 2 has a collar plate. All flags are reset
        /// first, so a second call cannot keep a stale true.
        /// </summary>
        public static bool Calculate_endConnection_and_slot_(
             ref GALDALOR.Nauticus.Hull.Model.Slot slot
            ,ref double webStiffTrippingBrktYield
            ,ref double webStiffenerBrktYield
            ,ref double backingBracketYield

            ,ref bool calculateWebStiffTrippingBrkt
            ,ref bool calculateWebStiffBrkt
            ,ref bool calculateBrkt
            ,ref bool calculateDirect
            ,ref bool calculateLug
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize
            calculateWebStiffTrippingBrkt = false;
            calculateWebStiffBrkt = false;
            calculateBrkt = false;
            calculateDirect = false;
            calculateLug = false;

            // Get booleans
            if (webStiffTrippingBrktYield > 0)
                calculateWebStiffTrippingBrkt = true;
            if (webStiffenerBrktYield > 0)
                calculateWebStiffBrkt = true;
            if (backingBracketYield > 0)
                calculateBrkt = true;
            // Either option at position 1 enables the direct weld, which is later checked with
            // position 1's thickness and yield.
            if (slot.Pos1Conn || slot.Pos1CollarPlate)
                calculateDirect = true;
            // Only a collar plate at position 2 enables the lug check, which later reads position
            // 2's thickness and yield.
            if (slot.Pos2CollarPlate)
                calculateLug = true;

            return true;
        }

        /// <summary>
        /// Produces the weld factor f_weld. Without impact loads it stays at 0.25, the value named
        /// in the governing label 'Min, f weld = 0.25'. With impact loads the rule library
        /// recomputes it from W, A1, Aw, the lowest positive slot yield and endConnection's unified
        /// yield. minYieldEndCon, minYieldSlot and minYieldFound are written only in the impact
        /// case.
        /// </summary>
        public static bool fweld(
             ref double W          
            ,ref double A1         
            ,ref double Aw         
            ,ref bool impactLoads   
            ,ref GALDALOR.Nauticus.Hull.Model.EndConnection endConnection
            ,ref GALDALOR.Nauticus.Hull.Model.Slot slot
            ,ref double f_weld
            ,ref double minYieldEndCon
            ,ref double minYieldSlot
            ,ref bool minYieldFound
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            f_weld = 0.25;

            if (impactLoads)
            {
                // Find largest material factor
                // Doesn't use curbracketmaterial because this value must represent all
                minYieldEndCon = endConnection.Yield_Unified;

                // minYieldSlot takes the smaller of the two slot yields and ignores any that are
                // zero or negative. Yield1 355 and Yield2 235 give 235. Yield1 0 and Yield2 315
                // give 315, because minYieldFound is still false when Yield2 is tested. Both at
                // zero leave 0 with minYieldFound false, and that 0 is still passed to the rule
                // call.
                minYieldSlot = 0.0;
                minYieldFound = false;
                if (slot.Yield1 > 0)
                {
                    minYieldSlot = slot.Yield1;
                    minYieldFound = true;
                }
                if (slot.Yield2 > 0)
                {
                    if (slot.Yield2 < minYieldSlot || minYieldFound == false)
                    {
                        minYieldSlot = slot.Yield2;
                        minYieldFound = true;
                    }
                }

                // The rule call replaces the 0.25 default through its out parameter. Its result
                // becomes the f_weld used in every Welding_tleg2 call and saved in the results.
                Rules.Welding_fweld_CS_ImpactAndSlamming_Ok(
                     W,
                     A1,
                     Aw,
                     minYieldSlot,
                     minYieldEndCon,
                     out f_weld);
            }

            return true;
        }

        /// <summary>
        /// Works out the weld yield stress for each flagged connection. weldings maps the member's
        /// yield to a weld yield, and for rule editions at or above the compared threshold that
        /// value is capped by a limit the rule library derives from material type, member yield,
        /// tensile stress and material name. Unflagged connections and all limits start at zero and
        /// stay there. The unified web-stiffener value is seeded from the tripping-bracket result,
        /// and tleg_w__end_connection_ may later replace it with the web stiffener bracket's value.
        /// </summary>
        public static bool ReH_weld(
             ref GALDALOR.Nauticus.Hull.Model.Ship Ship
            ,ref GALDALOR.Nauticus.Hull.Model.Slot slot
            ,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType
            ,ref double tensileStress
            ,ref string materialName
            ,ref GALDALOR.Nauticus.Hull.Model.Weldings weldings

            ,ref double webStiffTrippingBrktYield
            ,ref double webStiffenerBrktYield
            ,ref double backingBracketYield

            ,ref bool calculateWebStiffTrippingBrkt
            ,ref bool calculateWebStiffBrkt
            ,ref bool calculateBrkt
            ,ref bool calculateDirect
            ,ref bool calculateLug

            ,ref double reH_weld_webStiff
            ,ref double reH_weld_webStiffBrkt
            ,ref double reH_weld_webStiffUnified
            ,ref double reH_weld_brkt
            ,ref double reH_weld_direct
            ,ref double reH_weld_lug
            ,ref double reH_weld_webStiff_limit
            ,ref double reH_weld_webStiffBrkt_limit
            ,ref double reH_weld_brkt_limit
            ,ref double reH_weld_direct_limit
            ,ref double reH_weld_lug_limit
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize
            reH_weld_webStiff = 0;
            reH_weld_webStiffBrkt = 0;
            reH_weld_brkt = 0;
            reH_weld_direct = 0;
            reH_weld_lug = 0;

            reH_weld_webStiff_limit = 0;
            reH_weld_webStiffBrkt_limit = 0;
            reH_weld_brkt_limit = 0;
            reH_weld_direct_limit = 0;
            reH_weld_lug_limit = 0;

            // Find yield for web stiff & brkt & direct & lug
            if (calculateWebStiffTrippingBrkt)
            {
                reH_weld_webStiff = weldings.GetReHWeld(webStiffTrippingBrktYield);
                // Rule editions below the threshold skip the cap, so the weld yield is whatever
                // GetReHWeld returned and the matching limit output stays zero.
                if (Ship.ApplicableRules.RuleEdition >= 201907)
                {
                    // Check against weld yield limits
                    Rules.Welding_WeldReH_Limit_Ok(
                         materialType,
                         webStiffTrippingBrktYield,
                         tensileStress,
                         materialName,
                         out reH_weld_webStiff_limit);

                    // The cap only reduces: a weld yield of 400 against a limit of 355 becomes
                    // 355, while 300 against 355 stays 300. The same pattern repeats for the other
                    // four connections below.
                    if (reH_weld_webStiff > reH_weld_webStiff_limit)
                        reH_weld_webStiff = reH_weld_webStiff_limit;
                }
            }
            if (calculateWebStiffBrkt)
            {
                reH_weld_webStiffBrkt = weldings.GetReHWeld(webStiffenerBrktYield);
                if (Ship.ApplicableRules.RuleEdition >= 201907)
                {
                    // Check against weld yield limits
                    Rules.Welding_WeldReH_Limit_Ok(
                         materialType,
                         webStiffenerBrktYield,
                         tensileStress,
                         materialName,
                         out reH_weld_webStiffBrkt_limit);

                    if (reH_weld_webStiffBrkt > reH_weld_webStiffBrkt_limit)
                        reH_weld_webStiffBrkt = reH_weld_webStiffBrkt_limit;
                }
            }
            if (calculateBrkt)
            {
                reH_weld_brkt = weldings.GetReHWeld(backingBracketYield);
                if (Ship.ApplicableRules.RuleEdition >= 201907)
                {
                    // Check against weld yield limits
                    Rules.Welding_WeldReH_Limit_Ok(
                         materialType,
                         backingBracketYield,
                         tensileStress,
                         materialName,
                         out reH_weld_brkt_limit);

                    if (reH_weld_brkt > reH_weld_brkt_limit)
                        reH_weld_brkt = reH_weld_brkt_limit;
                }
            }
            
            if (calculateDirect)
            {
                // The direct slot weld uses position 1's yield, which matches the position 1 test
                // that set calculateDirect.
                reH_weld_direct = weldings.GetReHWeld(slot.Yield1);
                if (Ship.ApplicableRules.RuleEdition >= 201907)
                {
                    // Check against weld yield limits
                    Rules.Welding_WeldReH_Limit_Ok(
                         materialType,
                         slot.Yield1,
                         tensileStress,
                         materialName,
                         out reH_weld_direct_limit);

                    if (reH_weld_direct > reH_weld_direct_limit)
                        reH_weld_direct = reH_weld_direct_limit;
                }
            }

            if (calculateLug)
            {
                // The lug uses position 2's yield, which matches the collar plate test on position
                // 2 that set calculateLug.
                reH_weld_lug = weldings.GetReHWeld(slot.Yield2);
                if (Ship.ApplicableRules.RuleEdition >= 201907)
                {
                    // Check against weld yield limits
                    Rules.Welding_WeldReH_Limit_Ok(
                         materialType,
                         slot.Yield2,
                         tensileStress,
                         materialName,
                         out reH_weld_lug_limit);

                    if (reH_weld_lug > reH_weld_lug_limit)
                        reH_weld_lug = reH_weld_lug_limit;
                }
            }

            // Seeds the unified value with the tripping-bracket weld yield, which is zero when
            // that member is not calculated. The end-connection leg step replaces it whenever a
            // web stiffener bracket candidate governs.
            reH_weld_webStiffUnified = reH_weld_webStiff;

            return true;
        }

        /// <summary>
        /// Gets the compartment factor fC from the rule library for the current compartment. The
        /// same factor then enters every leg-length formula for all five connections.
        /// </summary>
        public static bool fC(
             ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent
            ,ref double fC_factor
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fC_factor = 0;
            Rules.Welding_fC_Ok(
                 curCompContent,
                 out fC_factor);

            return true;
        }

        /// <summary>
        /// Computes the design factor fyd for each flagged connection from the same material inputs
        /// as ReH_weld plus that step's capped weld yield, so ReH_weld must run first. Unflagged
        /// connections keep fyd at zero. The unified web-stiffener fyd is seeded from the
        /// tripping-bracket result and may be replaced in the end-connection leg step, in the same
        /// way as reH_weld_webStiffUnified.
        /// </summary>
        public static bool fyd(
             ref GALDALOR.Nauticus.Hull.Model.Slot slot
            ,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType
            ,ref double tensileStress
            ,ref string materialName

            ,ref double webStiffTrippingBrktYield
            ,ref double webStiffenerBrktYield
            ,ref double backingBracketYield

            ,ref bool calculateWebStiffTrippingBrkt
            ,ref bool calculateWebStiffBrkt
            ,ref bool calculateBrkt
            ,ref bool calculateDirect
            ,ref bool calculateLug
            ,ref double reH_weld_webStiff
            ,ref double reH_weld_webStiffBrkt
            ,ref double reH_weld_brkt
            ,ref double reH_weld_direct
            ,ref double reH_weld_lug
            ,ref double fyd_webStiff
            ,ref double fyd_webStiffBrkt
            ,ref double fyd_webStiffUnified
            ,ref double fyd_brkt
            ,ref double fyd_direct
            ,ref double fyd_lug
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize
            fyd_webStiff = 0;
            fyd_webStiffBrkt = 0;
            fyd_brkt = 0;
            fyd_direct = 0;
            fyd_lug = 0;

            // Find yield for web stiff & brkt & direct & lug
            if (calculateWebStiffTrippingBrkt)
            {
                // Each call pairs a member's own yield with its own capped weld yield. Crossing
                // the pairs would give a factor for the wrong member.
                Rules.Welding_fyd_Ok(
                     materialType,
                     webStiffTrippingBrktYield,
                     tensileStress,
                     materialName,
                     reH_weld_webStiff,
                     out fyd_webStiff);
            }
            if (calculateWebStiffBrkt)
            {
                Rules.Welding_fyd_Ok(
                     materialType,
                     webStiffenerBrktYield,
                     tensileStress,
                     materialName,
                     reH_weld_webStiffBrkt,
                     out fyd_webStiffBrkt);
            }
            if (calculateBrkt)
            {
                Rules.Welding_fyd_Ok(
                     materialType,
                     backingBracketYield,
                     tensileStress,
                     materialName,
                     reH_weld_brkt,
                     out fyd_brkt);
            }
            if (calculateDirect)
            {
                Rules.Welding_fyd_Ok(
                     materialType,
                     slot.Yield1,
                     tensileStress,
                     materialName,
                     reH_weld_direct,
                     out fyd_direct);
            }
            if (calculateLug)
            {
                Rules.Welding_fyd_Ok(
                     materialType,
                     slot.Yield2,
                     tensileStress,
                     materialName,
                     reH_weld_lug,
                     out fyd_lug);
            }

            fyd_webStiffUnified = fyd_webStiff;

            return true;
        }

        /// <summary>
        /// Required leg lengths for the end-connection welds. Each flagged member gets four
        /// candidates: a general minimum, a minimum using f_weld, a table minimum from gross
        /// thickness and tank status, and, without impact loads only, a yield-based length from W2,
        /// dwc, sigPerm and the net thickness. The largest candidate wins and its label is kept.
        /// The tripping bracket and the web stiffener bracket share one total and one label, while
        /// the backing bracket has its own. Unrounded totals and throats go into weldingCSResult
        /// before rounding.
        /// </summary>
        public static bool tleg_w__end_connection_(
            ref double W2
            ,ref double dwc
            ,ref double sigPerm
            ,ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
            ,ref bool impactLoads
            ,ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType
            ,ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory
            ,ref bool isTankorBulk
            ,ref double spacing

            ,ref double webStiffTrippingBrktThickness
            ,ref double netThickWebStiffTrippingBrkt
            ,ref double webStiffenerBrktThickness
            ,ref double netThickWebStiffBrkt
            ,ref double backingBracketThickness
            ,ref double netThickBrkt
            ,ref bool calculateWebStiffTrippingBrkt
            ,ref bool calculateWebStiffBrkt
            ,ref bool calculateBrkt
            ,ref double f_weld
            ,ref double reH_weld_webStiffBrkt
            ,ref double reH_weld_webStiffUnified
            ,ref double fC_factor

            ,ref double fyd_webStiff
            ,ref double fyd_webStiffBrkt
            ,ref double fyd_webStiffUnified
            ,ref double fyd_brkt

            ,ref double tleg1_webStiff
            ,ref double tleg2_webStiff
            ,ref double tleg1_webStiffBrkt
            ,ref double tleg2_webStiffBrkt
            ,ref double tleg1_brkt
            ,ref double tleg2_brkt
            ,ref double tleg_min_webStiff
            ,ref double tleg_min_webStiffBrkt
            ,ref double tleg_min_brkt
            ,ref double tleg_w_webStiff
            ,ref double tleg_w_webStiffBrkt
            ,ref double tleg_w_brkt
            ,ref double tleg_tot_webStiff
            ,ref double tleg_tot_brkt
            ,ref double tthroat_tot_webStiff
            ,ref double tthroat_tot_brkt
            ,ref string governingReq_webStiff
            ,ref string governingReq_brkt
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize
            tleg1_webStiff = 0;
            // All candidates start at zero, so an unflagged member, or the yield candidate under
            // impact loads, can never win a comparison.
            tleg2_webStiff = 0;
            tleg1_webStiffBrkt = 0;
            tleg2_webStiffBrkt = 0;
            tleg1_brkt = 0;
            tleg2_brkt = 0;
            tleg_min_webStiff = 0;
            tleg_min_webStiffBrkt = 0;
            tleg_min_brkt = 0;
            tleg_w_webStiff = 0;
            tleg_w_webStiffBrkt = 0;
            tleg_w_brkt = 0;
            tleg_tot_webStiff = 0;
            tleg_tot_brkt = 0;

            // Calculate for web stiff
            if (calculateWebStiffTrippingBrkt)
            {
                // WeldingType, F, Lw, t_gap, S_ctr and L_weld are read from weldingCSResult and
                // are not set anywhere in this class, so the caller has to fill them before
                // RunLinkCompiled.
                Rules.Welding_tleg1(
                     fC_factor,
                     weldingCSResult.WeldingType,
                     stiffenerCategory,
                     stiffenerType,
                     webStiffTrippingBrktThickness,
                     weldingCSResult.F,
                     out tleg1_webStiff);

                Rules.Welding_tleg2(
                     fC_factor,
                     fyd_webStiff,
                     weldingCSResult.WeldingType,
                     f_weld,
                     stiffenerCategory,
                     stiffenerType,
                     webStiffTrippingBrktThickness,
                     spacing,
                     weldingCSResult.Lw, 
                     weldingCSResult.t_gap,
                     weldingCSResult.F,
                     weldingCSResult.S_ctr,
                     weldingCSResult.L_weld,
                     out tleg2_webStiff);

                // The table minimum depends only on gross thickness and isTankorBulk, so it does
                // not change with the loads.
                Rules.Welding_minLegLength_ok(
                     webStiffTrippingBrktThickness,
                     isTankorBulk,
                     out tleg_min_webStiff);

                // Under impact loads the yield-based candidate is not computed and stays zero. The
                // impact case enters only through the f_weld that fweld got from the rule library,
                // which tleg2 uses.
                if (impactLoads == false)
                {
                    Rules.Welding_tleg_w(
                         fC_factor,
                         fyd_webStiff,
                         W2,
                         dwc,
                         sigPerm,
                         weldingCSResult.t_gap,
                         netThickWebStiffTrippingBrkt,
                         out tleg_w_webStiff);
                }

                // Takes the maximum in a fixed order with strict greater-than, so on a tie the
                // earlier candidate keeps the label. With tleg1 4.0, tleg2 5.2, table 5.2 and
                // yield 0 the result is 5.2 labelled 'Min, f weld = 0.25 - web stiff', because the
                // equal table value does not exceed it.
                tleg_tot_webStiff = tleg1_webStiff;
                governingReq_webStiff = "Min, general - web stiff";

                if (tleg2_webStiff > tleg_tot_webStiff)
                {
                    tleg_tot_webStiff = tleg2_webStiff;
                    governingReq_webStiff = "Min, f weld = 0.25 - web stiff";
                }
                if (tleg_min_webStiff > tleg_tot_webStiff)
                {
                    tleg_tot_webStiff = tleg_min_webStiff;
                    governingReq_webStiff = "Min, Table 1 - web stiff";
                }
                if (tleg_w_webStiff > tleg_tot_webStiff)
                {
                    tleg_tot_webStiff = tleg_w_webStiff;
                    governingReq_webStiff = "Yielding - web stiff";
                }
            }

            // Calculate for web stiff bracket
            if (calculateWebStiffBrkt)
            {
                Rules.Welding_tleg1(
                     fC_factor,
                     weldingCSResult.WeldingType,
                     stiffenerCategory,
                     stiffenerType,
                     webStiffenerBrktThickness,
                     weldingCSResult.F,
                     out tleg1_webStiffBrkt);

                Rules.Welding_tleg2(
                     fC_factor,
                     fyd_webStiffBrkt,
                     weldingCSResult.WeldingType,
                     f_weld,
                     stiffenerCategory,
                     stiffenerType,
                     webStiffenerBrktThickness,
                     spacing,
                     weldingCSResult.Lw, 
                     weldingCSResult.t_gap,
                     weldingCSResult.F,
                     weldingCSResult.S_ctr,
                     weldingCSResult.L_weld,
                     out tleg2_webStiffBrkt);

                Rules.Welding_minLegLength_ok(
                     webStiffenerBrktThickness,
                     isTankorBulk,
                     out tleg_min_webStiffBrkt);

                if (impactLoads == false)
                {
                    // Check for web stiffener brkt
                    Rules.Welding_tleg_w(
                         fC_factor,
                         fyd_webStiffBrkt,
                         W2,
                         dwc,
                         sigPerm,
                         weldingCSResult.t_gap,
                         netThickWebStiffBrkt,
                         out tleg_w_webStiffBrkt);
                }

                // Web stiffener bracket candidates are compared against the running
                // tripping-bracket total instead of a fresh one, so the two members merge into one
                // requirement. If the tripping bracket is not flagged, that total is zero and the
                // first positive bracket candidate takes over. These labels reuse the 'web stiff'
                // wording, so the text alone does not show which of the two members governed.
                if (tleg1_webStiffBrkt > tleg_tot_webStiff)
                {
                    tleg_tot_webStiff = tleg1_webStiffBrkt;
                    governingReq_webStiff = "Min, general - web stiff";
                    // Whenever a bracket candidate wins, the unified weld yield and fyd switch to
                    // the bracket's values so the saved results match the governing member. If
                    // only tripping-bracket candidates win, they keep the values seeded in
                    // ReH_weld and fyd.
                    reH_weld_webStiffUnified = reH_weld_webStiffBrkt;
                    fyd_webStiffUnified = fyd_webStiffBrkt;
                }
                if (tleg2_webStiffBrkt > tleg_tot_webStiff)
                {
                    tleg_tot_webStiff = tleg2_webStiffBrkt;
                    governingReq_webStiff = "Min, f weld = 0.25 - web stiff";
                    reH_weld_webStiffUnified = reH_weld_webStiffBrkt;
                    fyd_webStiffUnified = fyd_webStiffBrkt;
                }
                if (tleg_min_webStiffBrkt > tleg_tot_webStiff)
                {
                    tleg_tot_webStiff = tleg_min_webStiffBrkt;
                    governingReq_webStiff = "Min, Table 1 - web stiff";
                    reH_weld_webStiffUnified = reH_weld_webStiffBrkt;
                    fyd_webStiffUnified = fyd_webStiffBrkt;
                }
                if (tleg_w_webStiffBrkt > tleg_tot_webStiff)
                {
                    tleg_tot_webStiff = tleg_w_webStiffBrkt;
                    governingReq_webStiff = "Yielding - web stiff";
                    reH_weld_webStiffUnified = reH_weld_webStiffBrkt;
                    fyd_webStiffUnified = fyd_webStiffBrkt;
                }
            }

            // This block sits outside both member checks, so it runs even when neither member is
            // flagged, and then stores a zero leg and whatever Welding_tthroat returns for zero.
            // The throat comes from the unrounded leg, and both unrounded figures are saved before
            // rounding changes the locals.
            weldingCSResult.l_leg_req_webStiff_notRounded = tleg_tot_webStiff;
            Rules.Welding_tthroat(
                 tleg_tot_webStiff,
                 out tthroat_tot_webStiff);
            weldingCSResult.t_throat_req_webStiff_notRounded = tthroat_tot_webStiff;

            // Legs are rounded to half-millimetre steps and throats to quarter-millimetre steps,
            // in place through the out parameter. The rounded values are the ones
            // Find_governing_results compares and the pass/fail checks use.
            Rules.RoundThicknessToHalfMM(
    tleg_tot_webStiff,
    out tleg_tot_webStiff);

            Rules.Welding_RoundThicknessToQuarterMM(
    tthroat_tot_webStiff,
    out tthroat_tot_webStiff);

            // Calculate backing bracket
            if (calculateBrkt)
            {
                // The backing bracket repeats the same four candidates with its own gross
                // thickness, fyd and net thickness, but keeps a separate total and label.
                Rules.Welding_tleg1(
                     fC_factor,
                     weldingCSResult.WeldingType,
                     stiffenerCategory,
                     stiffenerType,
                     backingBracketThickness,
                     weldingCSResult.F,
                     out tleg1_brkt);

                Rules.Welding_tleg2(
                     fC_factor,
                     fyd_brkt,
                     weldingCSResult.WeldingType,
                     f_weld,
                     stiffenerCategory,
                     stiffenerType,
                     backingBracketThickness,
                     spacing,
                     weldingCSResult.Lw,
                     weldingCSResult.t_gap,
                     weldingCSResult.F,
                     weldingCSResult.S_ctr,
                     weldingCSResult.L_weld,
                     out tleg2_brkt);

                Rules.Welding_minLegLength_ok(
                     backingBracketThickness,
                     isTankorBulk,
                     out tleg_min_brkt);

                if (impactLoads == false)
                {
                    Rules.Welding_tleg_w(
                         fC_factor,
                         fyd_brkt,
                         W2,
                         dwc,
                         sigPerm,
                         weldingCSResult.t_gap,
                         netThickBrkt,
                         out tleg_w_brkt);
                }

                // Uses the same fixed-order maximum as the web stiffener. With tleg1 6.0, tleg2
                // 5.5, table 6.0 and yield 7.1 the result is 7.1 labelled 'Yielding - brkt'.
                tleg_tot_brkt = tleg1_brkt;
                governingReq_brkt = "Min, general - brkt";

                if (tleg2_brkt > tleg_tot_brkt)
                {
                    tleg_tot_brkt = tleg2_brkt;
                    governingReq_brkt = "Min, f weld = 0.25 - brkt";
                }
                if (tleg_min_brkt > tleg_tot_brkt)
                {
                    tleg_tot_brkt = tleg_min_brkt;
                    governingReq_brkt = "Min, Table 1 - brkt";
                }
                if (tleg_w_brkt > tleg_tot_brkt)
                {
                    tleg_tot_brkt = tleg_w_brkt;
                    governingReq_brkt = "Yielding - brkt";
                }

                // Unlike the web-stiffener block, saving and rounding happen inside the flag check
                // here. An unflagged backing bracket therefore leaves its unrounded fields in
                // weldingCSResult untouched and its totals at zero.
                weldingCSResult.l_leg_req_brkt_notRounded = tleg_tot_brkt;
                Rules.Welding_tthroat(
                     tleg_tot_brkt,
                     out tthroat_tot_brkt);
                weldingCSResult.t_throat_req_brkt_notRounded = tthroat_tot_brkt;

                Rules.RoundThicknessToHalfMM(
        tleg_tot_brkt,
        out tleg_tot_brkt);

                Rules.Welding_RoundThicknessToQuarterMM(
        tthroat_tot_brkt,
        out tthroat_tot_brkt);
            }

            return true;
        }

        /// <summary>
        /// Applies the same candidate scheme as the end-connection step to the slot welds. The
        /// direct weld uses slot position 1's gross thickness and netThickDirect, and the lug uses
        /// position 2's thickness and netThickLug. The load-based candidate comes from
        /// Welding_tleg_s with W1, ls and tauPerm in place of the end-connection inputs. Each part
        /// has its own total and label, and each is saved unrounded and then rounded inside its own
        /// flag check.
        /// </summary>
        public static bool tleg_s__slot_(
            ref double W1
            ,ref double ls
            ,ref double tauPerm
            ,ref double netThickDirect
            ,ref double netThickLug
            ,ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
            ,ref bool impactLoads
            ,ref GALDALOR.Nauticus.Hull.Model.Slot slot
            ,ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType
            ,ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory
            ,ref bool isTankorBulk
            ,ref double spacing
            ,ref bool calculateDirect
            ,ref bool calculateLug
            ,ref double f_weld
            ,ref double fC_factor
            ,ref double fyd_direct
            ,ref double fyd_lug
            ,ref double tleg1_direct
            ,ref double tleg2_direct
            ,ref double tleg1_lug
            ,ref double tleg2_lug
            ,ref double tleg_min_direct
            ,ref double tleg_min_lug
            ,ref double tleg_s_direct
            ,ref double tleg_s_lug
            ,ref double tleg_tot_direct
            ,ref double tleg_tot_lug
            ,ref double tthroat_tot_direct
            ,ref double tthroat_tot_lug
            ,ref string governingReq_direct
            ,ref string governingReq_lug
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize
            tleg1_direct = 0;
            // Unlike the end-connection step, the throats are reset here too, so an unflagged
            // direct or lug weld reports zero for both its leg and its throat.
            tleg2_direct = 0;
            tleg1_lug = 0;
            tleg2_lug = 0;
            tleg_min_direct = 0;
            tleg_min_lug = 0;
            tleg_s_direct = 0;
            tleg_s_lug = 0;
            tleg_tot_direct = 0;
            tleg_tot_lug = 0;
            tthroat_tot_direct = 0;
            tthroat_tot_lug = 0;

            // Calculate for direct
            if (calculateDirect)
            {
                // Slot position 1's thickness is the plate thickness for all three thickness-based
                // candidates of the direct weld.
                Rules.Welding_tleg1(
                     fC_factor,
                     weldingCSResult.WeldingType,
                     stiffenerCategory,
                     stiffenerType,
                     slot.Pos1Thickness,
                     weldingCSResult.F,
                     out tleg1_direct);

                Rules.Welding_tleg2(
                     fC_factor,
                     fyd_direct,
                     weldingCSResult.WeldingType,
                     f_weld,
                     stiffenerCategory,
                     stiffenerType,
                     slot.Pos1Thickness,
                     spacing,
                     weldingCSResult.Lw,
                     weldingCSResult.t_gap,
                     weldingCSResult.F,
                     weldingCSResult.S_ctr,
                     weldingCSResult.L_weld,
                     out tleg2_direct);

                Rules.Welding_minLegLength_ok(
                     slot.Pos1Thickness,
                     isTankorBulk,
                     out tleg_min_direct);

                if (impactLoads == false)
                {
                    // As in the end-connection step, this is skipped under impact loads, which
                    // leaves tleg_s_direct at zero so it cannot govern.
                    Rules.Welding_tleg_s(
                         fC_factor,
                         fyd_direct,
                         W1,
                         ls,
                         tauPerm,
                         weldingCSResult.t_gap,
                         netThickDirect,
                         out tleg_s_direct);
                }

                // With tleg1 4.5, tleg2 4.0, table 5.0 and shear 5.0 the result is 5.0 labelled
                // 'Min, Table 1 - direct', because the equal shear value does not pass the strict
                // comparison.
                tleg_tot_direct = tleg1_direct;
                governingReq_direct = "Min, general - direct";

                if (tleg2_direct > tleg_tot_direct)
                {
                    tleg_tot_direct = tleg2_direct;
                    governingReq_direct = "Min, f weld = 0.25 - direct";
                }
                if (tleg_min_direct > tleg_tot_direct)
                {
                    tleg_tot_direct = tleg_min_direct;
                    governingReq_direct = "Min, Table 1 - direct";
                }
                if (tleg_s_direct > tleg_tot_direct)
                {
                    tleg_tot_direct = tleg_s_direct;
                    governingReq_direct = "Yielding - direct";
                }

                // The unrounded leg and throat are stored first. Rounding below changes only the
                // locals, which feed the governing check and the saved required values.
                weldingCSResult.l_leg_req_direct_notRounded = tleg_tot_direct;
                Rules.Welding_tthroat(
                     tleg_tot_direct,
                     out tthroat_tot_direct);
                weldingCSResult.t_throat_req_direct_notRounded = tthroat_tot_direct;

                Rules.RoundThicknessToHalfMM(
                         tleg_tot_direct,
                         out tleg_tot_direct);

                Rules.Welding_RoundThicknessToQuarterMM(
                    tthroat_tot_direct,
                    out tthroat_tot_direct);
            }

            // Calculate for lug
            if (calculateLug)
            {
                // The lug weld mirrors the direct weld but reads slot position 2's thickness,
                // fyd_lug and netThickLug.
                Rules.Welding_tleg1(
                     fC_factor,
                     weldingCSResult.WeldingType,
                     stiffenerCategory,
                     stiffenerType,
                     slot.Pos2Thickness,
                     weldingCSResult.F,
                     out tleg1_lug);

                Rules.Welding_tleg2(
                     fC_factor,
                     fyd_lug,
                     weldingCSResult.WeldingType,
                     f_weld,
                     stiffenerCategory,
                     stiffenerType,
                     slot.Pos2Thickness,
                     spacing,
                     weldingCSResult.Lw,
                     weldingCSResult.t_gap,
                     weldingCSResult.F,
                     weldingCSResult.S_ctr,
                     weldingCSResult.L_weld,
                     out tleg2_lug);

                Rules.Welding_minLegLength_ok(
                     slot.Pos2Thickness,
                     isTankorBulk,
                     out tleg_min_lug);

                if (impactLoads == false)
                {
                    Rules.Welding_tleg_s(
                         fC_factor,
                         fyd_lug,
                         W1,
                         ls,
                         tauPerm,
                         weldingCSResult.t_gap,
                         netThickLug,
                         out tleg_s_lug);
                }

                tleg_tot_lug = tleg1_lug;
                governingReq_lug = "Min, general - lug";

                if (tleg2_lug > tleg_tot_lug)
                {
                    tleg_tot_lug = tleg2_lug;
                    governingReq_lug = "Min, f weld = 0.25 - lug";
                }
                if (tleg_min_lug > tleg_tot_lug)
                {
                    tleg_tot_lug = tleg_min_lug;
                    governingReq_lug = "Min, Table 1 - lug";
                }
                if (tleg_s_lug > tleg_tot_lug)
                {
                    tleg_tot_lug = tleg_s_lug;
                    governingReq_lug = "Yielding - lug";
                }

                weldingCSResult.l_leg_req_lug_notRounded = tleg_tot_lug;
                Rules.Welding_tthroat(
                     tleg_tot_lug,
                     out tthroat_tot_lug);
                weldingCSResult.t_throat_req_lug_notRounded = tthroat_tot_lug;

                Rules.RoundThicknessToHalfMM(
                         tleg_tot_lug,
                         out tleg_tot_lug);

                Rules.Welding_RoundThicknessToQuarterMM(
                    tthroat_tot_lug,
                    out tthroat_tot_lug);
            }

            return true;
        }

        /// <summary>
        /// Chooses the one governing requirement across the four rounded totals. It starts from the
        /// web stiffener and replaces it only when a later total is strictly larger, checking in
        /// the order bracket, direct, lug. Web 5.0, bracket 5.5, direct 5.5 and lug 4.0 give worst
        /// 5.5 from the bracket. Without impact loads the label is the per-part label from the leg
        /// steps. With impact loads it is the label already in weldingCSResult.GoverningReq with a
        /// part suffix appended.
        /// </summary>
        public static bool Find_governing_results(
             ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
            ,ref bool impactLoads
            ,ref double tleg_tot_webStiff
            ,ref double tleg_tot_brkt
            ,ref string governingReq_webStiff
            ,ref string governingReq_brkt
            ,ref double tleg_tot_direct
            ,ref double tleg_tot_lug
            ,ref string governingReq_direct
            ,ref string governingReq_lug
            ,ref string governingReq
            ,ref double worst
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Fill in data and check data
            worst = tleg_tot_webStiff;
            // If every total is zero the web stiffener still supplies the label. Without impact
            // loads that label is empty when no end-connection member was flagged, because
            // RunLinkCompiled starts it as an empty string.
            if (impactLoads)
                governingReq = weldingCSResult.GoverningReq + " - web stiff";
            else
                governingReq = governingReq_webStiff;

            if (tleg_tot_brkt > worst)
            {
                worst = tleg_tot_brkt;
                if (impactLoads)
                    governingReq = weldingCSResult.GoverningReq + " - brkt";
                else
                    governingReq = governingReq_brkt;
            }
            if (tleg_tot_direct > worst)
            {
                worst = tleg_tot_direct;
                if (impactLoads)
                    governingReq = weldingCSResult.GoverningReq + " - direct";
                else
                    governingReq = governingReq_direct;
            }
            if (tleg_tot_lug > worst)
            {
                worst = tleg_tot_lug;
                if (impactLoads)
                    governingReq = weldingCSResult.GoverningReq + " - lug";
                else
                    governingReq = governingReq_lug;
            }

            return true;
        }

        /// <summary>
        /// Copies the rounded requirements, factors and load inputs into weldingCSResult and clears
        /// the load details unless a yield-based check governs. It then sets pass/fail flags by
        /// comparing the actual leg lengths already held in the result with the required ones.
        /// hasWeldingResults is set to true for the caller at the end.
        /// </summary>
        public static bool save_results_data_welding(
            ref double W1
            ,ref double W2
            ,ref double dwc
            ,ref double ls
            ,ref double sigPerm
            ,ref double tauPerm
            ,ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
            ,ref bool hasWeldingResults

            ,ref double f_weld
            ,ref double reH_weld_webStiffUnified
            ,ref double reH_weld_brkt
            ,ref double reH_weld_direct
            ,ref double reH_weld_lug
            ,ref double fC_factor
            ,ref double fyd_webStiff
            ,ref double fyd_webStiffUnified
            ,ref double fyd_brkt
            ,ref double fyd_direct
            ,ref double fyd_lug
            ,ref double tleg_tot_webStiff
            ,ref double tleg_tot_brkt
            ,ref double tthroat_tot_webStiff
            ,ref double tthroat_tot_brkt
            ,ref double tleg_tot_direct
            ,ref double tleg_tot_lug
            ,ref double tthroat_tot_direct
            ,ref double tthroat_tot_lug
            ,ref string governingReq
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Fill in data and check data
            weldingCSResult.GoverningReq = governingReq;

            // These assignments write only the rounded fields. The unrounded ones were written
            // earlier by the leg-length steps.
            weldingCSResult.l_leg_req_webStiff = tleg_tot_webStiff;
            weldingCSResult.l_leg_req_brkt = tleg_tot_brkt;
            weldingCSResult.l_leg_req_direct = tleg_tot_direct;
            weldingCSResult.l_leg_req_lug = tleg_tot_lug;

            weldingCSResult.t_throat_req_webStiff = tthroat_tot_webStiff;
            weldingCSResult.t_throat_req_brkt = tthroat_tot_brkt;
            weldingCSResult.t_throat_req_direct = tthroat_tot_direct;
            weldingCSResult.t_throat_req_lug = tthroat_tot_lug;

            weldingCSResult.f_weld = f_weld;
            weldingCSResult.fc = fC_factor;
            // The web-stiffener weld yield and fyd come from the unified values, which belong to
            // whichever end-connection member governed the shared total.
            weldingCSResult.ReH_weld_webStiff = reH_weld_webStiffUnified;
            weldingCSResult.ReH_weld_brkt = reH_weld_brkt;
            weldingCSResult.ReH_weld_direct = reH_weld_direct;
            weldingCSResult.ReH_weld_lug = reH_weld_lug;
            weldingCSResult.fyd_webStiff = fyd_webStiffUnified;
            weldingCSResult.fyd_brkt = fyd_brkt;
            weldingCSResult.fyd_direct = fyd_direct;
            weldingCSResult.fyd_lug = fyd_lug;

            weldingCSResult.W1 = W1;
            weldingCSResult.W2 = W2;
            weldingCSResult.ls = ls;
            weldingCSResult.dwc = dwc;
            weldingCSResult.TauPerm = tauPerm;
            weldingCSResult.SigmaWCPerm = sigPerm;
            // The load inputs belong to the yield-based checks, so they are kept only when the
            // governing label contains 'Yielding'. Otherwise the scenario fields and the values
            // just copied are reset; a governing 'Min, Table 1 - lug', for example, reports W1 as
            // 0. Under impact loads the label is built from the earlier
            // weldingCSResult.GoverningReq, so that earlier text decides this test.
            if (weldingCSResult.GoverningReq.Contains("Yielding") == false)
            {
                // Clear load results
                weldingCSResult.LoadScenario = "";
                weldingCSResult.LoadCondition = "";
                weldingCSResult.LoadCase = "";
                weldingCSResult.SagHog = "";
                weldingCSResult.DesignLoadSet = "";
                weldingCSResult.Loadtype = "";

                weldingCSResult.Draught = 0.0;
                weldingCSResult.W1 = 0.0;
                weldingCSResult.W2 = 0.0;
                weldingCSResult.ls = 0.0;
                weldingCSResult.dwc = 0.0;
                weldingCSResult.TauPerm = 0.0;
                weldingCSResult.SigmaWCPerm = 0.0;
            }

            // Set total OK
            weldingCSResult.TotWeldOK = "Yes";
            // The flags start as passing and can only be turned to 'No!', so the order of the two
            // checks below does not matter, and either failing marks the total as failed.
            weldingCSResult.WebStiffWeldOK = "Yes";
            weldingCSResult.WebShearOK = "Yes";

            // Check for end connection
            if (weldingCSResult.l_leg_act_webstiff < weldingCSResult.l_leg_req_webStiff || weldingCSResult.l_leg_act_brkt < weldingCSResult.l_leg_req_brkt)
            {
                weldingCSResult.TotWeldOK = "No!";
                weldingCSResult.WebStiffWeldOK = "No!";
            }

            // Check for slot
            if (weldingCSResult.l_leg_act_direct < weldingCSResult.l_leg_req_direct || weldingCSResult.l_leg_act_lug < weldingCSResult.l_leg_req_lug)
            {
                // A part that was not calculated has a required length of zero, so it fails only
                // if its actual length is negative. An actual direct leg of 5.0 against a required
                // 5.5 sets WebShearOK and TotWeldOK to 'No!', while WebStiffWeldOK stays 'Yes' if
                // the end-connection checks pass.
                weldingCSResult.TotWeldOK = "No!";
                weldingCSResult.WebShearOK = "No!";
            }

            hasWeldingResults = true;

            return true;
        }

        /// <summary>
        /// Entry point that runs the whole weld check for one stiffener. The caller supplies loads,
        /// net thicknesses, end connection, slot, compartment and material data, and a
        /// weldingCSResult already holding the welding type and geometry values that the rule calls
        /// read. Results and hasWeldingResults come back through the ref parameters. Every
        /// intermediate value lives in a local declared below and is passed by ref through the
        /// steps in a fixed order.
        /// </summary>
        public static bool RunLinkCompiled(
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship
            // General
            ,ref double W
            ,ref double A1
            ,ref double Aw
            ,ref double W1
            ,ref double W2
            ,ref double dwc            
            ,ref double ls
            ,ref double sigPerm
            ,ref double tauPerm

            ,ref double netThickWebStiff
            ,ref double netThickBrktAft
            ,ref double netThickDirect
            ,ref double netThickLug
            ,ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult
            ,ref double netThickBrktFwd
            ,ref bool impactLoads
            ,ref GALDALOR.Nauticus.Hull.Model.EndConnection endConnection
            ,ref GALDALOR.Nauticus.Hull.Model.Slot slot
            ,ref bool hasWeldingResults
            ,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent
            ,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType
            ,ref double tensileStress
            ,ref string materialName
            ,ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType
            ,ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory
            ,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Overwrite Service information
            if (Service == null)
                Service = TaskDiagramBase.GlobalService;

            // Run all functions
            // Parameters
            bool isTankorBulk = false;
            // Most locals are overwritten by the step that owns them. The per-part governing
            // labels, however, keep their empty starting value when the matching part is not
            // flagged, and Find_governing_results can then pick one up.
            GALDALOR.Nauticus.Hull.Model.Weldings weldings = null;
            double spacing = 0;

            // Backing bracket
            double webStiffTrippingBrktYield = 0;
            double webStiffTrippingBrktThickness = 0;
            double netThickWebStiffTrippingBrkt = 0;
            double webStiffenerBrktYield = 0;
            double webStiffenerBrktThickness = 0;
            double netThickWebStiffBrkt = 0;
            double backingBracketThickness = 0;
            double backingBracketYield = 0;
            double netThickBrkt = 0;

            // Counts available connections
            bool calculateWebStiffTrippingBrkt = false;
            bool calculateWebStiffBrkt = false;
            bool calculateBrkt = false;
            bool calculateDirect = false;
            bool calculateLug = false;

            // Weld yields
            double f_weld = 0;
            double minYieldEndCon = 0;
            double minYieldSlot = 0;
            bool minYieldFound = false;

            double reH_weld_webStiff = 0;
            double reH_weld_webStiffBrkt = 0;
            double reH_weld_webStiffUnified = 0;
            double reH_weld_brkt = 0;
            double reH_weld_direct = 0;
            double reH_weld_lug = 0;
            double reH_weld_webStiff_limit = 0;
            double reH_weld_webStiffBrkt_limit = 0;
            double reH_weld_brkt_limit = 0;
            double reH_weld_direct_limit = 0;
            double reH_weld_lug_limit = 0;

            double fC_factor = 0;
            double fyd_webStiff = 0;
            double fyd_webStiffBrkt = 0;
            double fyd_webStiffUnified = 0;
            double fyd_brkt = 0;
            double fyd_direct = 0;
            double fyd_lug = 0;

            // Welding legs and throats
            double tleg1_webStiff = 0;
            double tleg2_webStiff = 0;
            double tleg1_webStiffBrkt = 0;
            double tleg2_webStiffBrkt = 0;
            double tleg1_brkt = 0;
            double tleg2_brkt = 0;
            double tleg1_direct = 0;
            double tleg2_direct = 0;
            double tleg1_lug = 0;
            double tleg2_lug = 0;
            double tleg_min_webStiff = 0;
            double tleg_min_webStiffBrkt = 0;
            double tleg_min_brkt = 0;
            double tleg_min_direct = 0;
            double tleg_min_lug = 0;
            double tleg_w_webStiff = 0;
            double tleg_w_webStiffBrkt = 0;
            double tleg_w_brkt = 0;
            double tleg_s_direct = 0;
            double tleg_s_lug = 0;

            double tleg_tot_webStiff = 0;
            double tleg_tot_brkt = 0;
            double tleg_tot_direct = 0;
            double tleg_tot_lug = 0;

            double tthroat_tot_webStiff = 0;
            double tthroat_tot_brkt = 0;
            double tthroat_tot_direct = 0;
            double tthroat_tot_lug = 0;

            string governingReq_webStiff = "";
            string governingReq_brkt = "";
            string governingReq_direct = "";
            string governingReq_lug = "";

            double worst = 0;
            string governingReq = "";

            // Run methods
            Initialize_parameters(
                 ref Ship,
                 ref curCompContent,
                 ref isTankorBulk,
                 ref weldings,
                 ref spacing,
                 Service
                );

            // Must run before Calculate_endConnection_and_slot_, because the yields it reads from
            // endConnection decide the end-connection flags.
            Find_backing_bracket_and_web_stiffener(
                 ref netThickWebStiff
                ,ref netThickBrktAft
                ,ref netThickBrktFwd
                ,ref endConnection

                ,ref webStiffTrippingBrktYield
                ,ref webStiffTrippingBrktThickness
                ,ref netThickWebStiffTrippingBrkt

                ,ref webStiffenerBrktYield
                ,ref webStiffenerBrktThickness
                ,ref netThickWebStiffBrkt

                ,ref backingBracketThickness
                ,ref backingBracketYield
                ,ref netThickBrkt
                ,Service
            );

            // The flags set here gate the work in ReH_weld, fyd and both leg-length steps.
            Calculate_endConnection_and_slot_(
                 ref slot,

                 ref webStiffTrippingBrktYield,
                 ref webStiffenerBrktYield,
                 ref backingBracketYield,

                 ref calculateWebStiffTrippingBrkt,
                 ref calculateWebStiffBrkt,
                 ref calculateBrkt,
                 ref calculateDirect,
                 ref calculateLug,
                 Service
                );

            // f_weld has to be known before the leg-length steps, which pass it to every
            // Welding_tleg2 call.
            fweld(
                 ref W,
                 ref A1,
                 ref Aw,
                 ref impactLoads,
                 ref endConnection,
                 ref slot,
                 ref f_weld,
                 ref minYieldEndCon,
                 ref minYieldSlot,
                 ref minYieldFound,
                 Service
                );

            // ReH_weld has to come before fyd, which feeds the capped weld yields into
            // Welding_fyd_Ok.
            ReH_weld(
                 ref Ship,
                 ref slot,
                 ref materialType,
                 ref tensileStress,
                 ref materialName,
                 ref weldings,

                 ref webStiffTrippingBrktYield,
                 ref webStiffenerBrktYield,
                 ref backingBracketYield,

                 ref calculateWebStiffTrippingBrkt,
                 ref calculateWebStiffBrkt,
                 ref calculateBrkt,
                 ref calculateDirect,
                 ref calculateLug,

                 ref reH_weld_webStiff,
                 ref reH_weld_webStiffBrkt,
                 ref reH_weld_webStiffUnified,
                 ref reH_weld_brkt,
                 ref reH_weld_direct,
                 ref reH_weld_lug,
                 ref reH_weld_webStiff_limit,
                 ref reH_weld_webStiffBrkt_limit,
                 ref reH_weld_brkt_limit,
                 ref reH_weld_direct_limit,
                 ref reH_weld_lug_limit,
                 Service
            );

            // fC depends only on the compartment data, but both leg-length steps need its factor,
            // so it has to run before them.
            fC(
                 ref curCompContent,
                 ref fC_factor,
                 Service
                );

            fyd(
                 ref slot,
                 ref materialType,
                 ref tensileStress,
                 ref materialName,

                 ref webStiffTrippingBrktYield,
                 ref webStiffenerBrktYield,
                 ref backingBracketYield,

                 ref calculateWebStiffTrippingBrkt,
                 ref calculateWebStiffBrkt,
                 ref calculateBrkt,
                 ref calculateDirect,
                 ref calculateLug,

                 ref reH_weld_webStiff,
                 ref reH_weld_webStiffBrkt,
                 ref reH_weld_brkt,
                 ref reH_weld_direct,
                 ref reH_weld_lug,

                 ref fyd_webStiff,
                 ref fyd_webStiffBrkt,
                 ref fyd_webStiffUnified,
                 ref fyd_brkt,
                 ref fyd_direct,
                 ref fyd_lug,
                 Service
                 );

            // This step can also replace the unified weld yield and fyd, so it must run before
            // save_results_data_welding. The two leg-length steps write separate outputs, and both
            // must finish before Find_governing_results reads the four totals.
            tleg_w__end_connection_(
                 ref W2,
                 ref dwc,
                 ref sigPerm,
                 ref weldingCSResult,
                 ref impactLoads,
                 ref stiffenerType,
                 ref stiffenerCategory,
                 ref isTankorBulk,
                 ref spacing,

                 ref webStiffTrippingBrktThickness,
                 ref netThickWebStiffTrippingBrkt,
                 ref webStiffenerBrktThickness,
                 ref netThickWebStiffBrkt,
                 ref backingBracketThickness,
                 ref netThickBrkt,
                 ref calculateWebStiffTrippingBrkt,
                 ref calculateWebStiffBrkt,
                 ref calculateBrkt,
                 ref f_weld,
                 ref reH_weld_webStiffBrkt,
                 ref reH_weld_webStiffUnified,
                 ref fC_factor,

                 ref fyd_webStiff,
                 ref fyd_webStiffBrkt,
                 ref fyd_webStiffUnified,
                 ref fyd_brkt,

                 ref tleg1_webStiff,
                 ref tleg2_webStiff,
                 ref tleg1_webStiffBrkt,
                 ref tleg2_webStiffBrkt,
                 ref tleg1_brkt,
                 ref tleg2_brkt,
                 ref tleg_min_webStiff,
                 ref tleg_min_webStiffBrkt,
                 ref tleg_min_brkt,
                 ref tleg_w_webStiff,
                 ref tleg_w_webStiffBrkt,
                 ref tleg_w_brkt,
                 ref tleg_tot_webStiff,
                 ref tleg_tot_brkt,
                 ref tthroat_tot_webStiff,
                 ref tthroat_tot_brkt,
                 ref governingReq_webStiff,
                 ref governingReq_brkt,
                 Service
                );

            tleg_s__slot_(
                 ref W1,
                 ref ls,
                 ref tauPerm,
                 ref netThickDirect,
                 ref netThickLug,
                 ref weldingCSResult,
                 ref impactLoads,
                 ref slot,
                 ref stiffenerType,
                 ref stiffenerCategory,
                 ref isTankorBulk,
                 ref spacing,
                 ref calculateDirect,
                 ref calculateLug,
                 ref f_weld,
                 ref fC_factor,
                 ref fyd_direct,
                 ref fyd_lug,
                 ref tleg1_direct,
                 ref tleg2_direct,
                 ref tleg1_lug,
                 ref tleg2_lug,
                 ref tleg_min_direct,
                 ref tleg_min_lug,
                 ref tleg_s_direct,
                 ref tleg_s_lug,
                 ref tleg_tot_direct,
                 ref tleg_tot_lug,
                 ref tthroat_tot_direct,
                 ref tthroat_tot_lug,
                 ref governingReq_direct,
                 ref governingReq_lug,
                 Service
                 );

            // Under impact loads this reads weldingCSResult.GoverningReq, so it must run before
            // save_results_data_welding overwrites that field with the combined label.
            Find_governing_results(
                 ref weldingCSResult,
                 ref impactLoads,
                 ref tleg_tot_webStiff,
                 ref tleg_tot_brkt,
                 ref governingReq_webStiff,
                 ref governingReq_brkt,
                 ref tleg_tot_direct,
                 ref tleg_tot_lug,
                 ref governingReq_direct,
                 ref governingReq_lug,
                 ref governingReq,
                 ref worst,
                 Service
                 );

            // Runs last because it overwrites GoverningReq and checks the actual leg lengths
            // against the rounded totals from the leg steps.
            save_results_data_welding(
                 ref W1,
                 ref W2,
                 ref dwc,
                 ref ls,
                 ref sigPerm,
                 ref tauPerm,
                 ref weldingCSResult,
                 ref hasWeldingResults,

                 ref f_weld,
                 ref reH_weld_webStiffUnified,
                 ref reH_weld_brkt,
                 ref reH_weld_direct,
                 ref reH_weld_lug,
                 ref fC_factor,
                 ref fyd_webStiff,
                 ref fyd_webStiffUnified,
                 ref fyd_brkt,
                 ref fyd_direct,
                 ref fyd_lug,
                 ref tleg_tot_webStiff,
                 ref tleg_tot_brkt,
                 ref tthroat_tot_webStiff,
                 ref tthroat_tot_brkt,
                 ref tleg_tot_direct,
                 ref tleg_tot_lug,
                 ref tthroat_tot_direct,
                 ref tthroat_tot_lug,
                 ref governingReq,
                 Service
                );

            // No step result is checked here. Every step returns true, so the chain runs to the
            // end unless a call throws.
            return true;
        }
    }
}

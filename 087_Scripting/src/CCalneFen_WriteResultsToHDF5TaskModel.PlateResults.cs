/*
 * Cleans up the plate and EPP rule results of one cross-section panel and gathers them into
 * caller-owned result lists. Each method takes its result objects from a PrEPP or PrPlate, rounds
 * their thickness requirements with the Rules half-millimetre helpers, tags them with the panel's
 * ScriptId and Name, and sets isOK to "Yes" or "No!". Every working variable is passed by ref, so
 * the caller owns the loop counters, the scratch `rounded` value and the running maxima, such as
 * highestTminPlate and highestRelEta, that carry over between calls for successive EPPs and
 * plates. The result objects are edited in place, and every method returns true on every path.
 */
using System;
using System.Collections.Generic;
using Parallel = System.Threading.Tasks.Parallel;
using System.Threading.Tasks;
using System.Linq;

using GALDALOR.ShipRules.Common;
using Service = GALDALOR.ShipRules.Common.IRuleService;
using GALDALOR.ShipRules.Common.PagedData;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.Abstract;
using GALDALOR.ShipRules.Common.Results;

namespace Scripting
{
    public partial class CCalneFen_WriteResultsToHDF5TaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Rounds the net and gross requirement of every minimum-thickness result of one EPP, tags
        /// each with the panel, judges it against the actual gross thickness, and then appends the
        /// whole list to minThicknessResultsPlatesEPPArray.
        /// </summary>
        public static bool Get_EPP_minimum_thicknessbea17fd6_b0db_4c12_b90a_124b423731ea(ref RuleInterfaces.MELVENIX_RV5.ListPlateMinThicknessResults  minThicknessResultsPlatesEPPArray, ref double  rounded, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel  panel, ref System.Int32  i, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP  prEPP, ref System.Int32  xIndex, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults  xEPPMinThicknessResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // The for loop sets xIndex to 0 again, so this reset has no effect on the loop itself.
            // The caller sees the last index through the ref parameter.
            xIndex = 0;
            
            // MinThicknessResults is cast to List<object> so it can be counted and indexed. Each
            // entry is then cast to its concrete type, and an entry of any other type would throw
            // InvalidCastException.
            for (xIndex = 0; (xIndex < (((List<object>)(prEPP.MinThicknessResults))).Count); xIndex = (xIndex + 1))
            {
                // The object changed below is the entry in prEPP.MinThicknessResults itself, so
                // the edits are in place before the list is passed on at the end.
                xEPPMinThicknessResult = ((RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults)(((List<object>)(prEPP.MinThicknessResults))[xIndex]));
                xEPPMinThicknessResult.PanelScriptID = panel.ScriptId;
                xEPPMinThicknessResult.Panel = panel.Name;
                // The result starts as passing and is only changed to "No!" by the gross-thickness
                // test below.
                xEPPMinThicknessResult.isOK = "Yes";
                
                // Clean min net thickness
                Rules.RoundThicknessToHalfMM(xEPPMinThicknessResult.t_min_net, out rounded);
                // The same scratch `rounded` is reused for the gross value next, so it must be
                // stored back right after each rounding call.
                xEPPMinThicknessResult.t_min_net = rounded;
                
                // Clean min gross thickness
                Rules.RoundThicknessToHalfMM(xEPPMinThicknessResult.t_min_gr, out rounded);
                xEPPMinThicknessResult.t_min_gr = rounded;
                
                // This check compares gross values, unlike the other checks in this file, which
                // compare net actual against net minimum. A strict less-than means equal
                // thicknesses pass. For example, t_act_gr 12.0 against a rounded t_min_gr of 12.0
                // stays "Yes".
                if ((xEPPMinThicknessResult.t_act_gr < xEPPMinThicknessResult.t_min_gr))
                {
                    xEPPMinThicknessResult.isOK = "No!";
                }
            }
            
            // The list is appended only after the loop, so every entry it hands over is already
            // rounded, tagged and judged.
            minThicknessResultsPlatesEPPArray.AddObjectList(prEPP.MinThicknessResults);
            return (true);
        }
        
        /// <summary>
        /// Does for the slenderness results of one EPP what the minimum-thickness method does: it
        /// rounds tp_min and tp_min_gr, tags each result with the panel, sets isOK from tp_act
        /// against the rounded tp_min, and appends the list after the loop.
        /// </summary>
        public static bool Get_EPP_slenderness_results64f813e8_7a85_4b89_a64a_2d26a2027c98(ref RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults  slendernessResultsPlatesEPPArray, ref double  rounded, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel  panel, ref System.Int32  i, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP  prEPP, ref System.Int32  xIndex, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults  xSlendernessResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            xIndex = 0;
            
            // The property is indexed through a List<object> cast, and each entry is cast to
            // PlateSlendernessResults.
            for (xIndex = 0; (xIndex < (((List<object>)(prEPP.SlendernessResults))).Count); xIndex = (xIndex + 1))
            {
                xSlendernessResult = ((RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults)(((List<object>)(prEPP.SlendernessResults))[xIndex]));
                
                // Clean min net thickness
                Rules.RoundThicknessToHalfMM(xSlendernessResult.tp_min, out rounded);
                xSlendernessResult.tp_min = rounded;
                
                // Clean min gross thickness
                Rules.RoundThicknessToHalfMM(xSlendernessResult.tp_min_gr, out rounded);
                xSlendernessResult.tp_min_gr = rounded;
                
                // The panel tag is set after rounding here. Order does not matter, because the tag
                // and the rounding touch different fields.
                xSlendernessResult.PanelScriptID = panel.ScriptId;
                xSlendernessResult.Panel = panel.Name;
                xSlendernessResult.isOK = "Yes";
                // The check compares the actual tp_act against the rounded tp_min, so rounding up
                // the requirement can turn a near pass into "No!". For example, tp_act 9.8 against
                // a rounded tp_min of 10.0 fails.
                if ((xSlendernessResult.tp_act < xSlendernessResult.tp_min))
                {
                    xSlendernessResult.isOK = "No!";
                }
            }
            
            // The list is handed over only once all of its entries have been processed.
            slendernessResultsPlatesEPPArray.AddObjectList(prEPP.SlendernessResults);
            return (true);
        }
        
        /// <summary>
        /// Picks, for one EPP, the yielding result with the largest net thickness requirement from
        /// the tank results and from the bilge results. It keeps the larger of the two winners and
        /// records it, together with a corrosion-addition record built from it. It then updates the
        /// caller's running highest requirement across EPPs. All raw yielding results, tank and
        /// bilge, are also appended to yieldingResultsPlatesArray.
        /// </summary>
        public static bool Get_Yielding_Results_and_corrosion_addition2296ccb2_b4aa_4eb3_901e_f7220bc2aaf1(ref System.String  XPos, ref RuleInterfaces.MELVENIX_RV5.ListPlateYieldingResults  yieldingResultsPlatesArray, ref RuleInterfaces.MELVENIX_RV5.ListPlateYieldingResults  yieldingResultsEPPArray, ref RuleInterfaces.MELVENIX_RV5.ListCorrosionAdditionPlateEx  corrosionAdditionPlateEPPExArray, ref double  rounded, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel  panel, ref double  highestTminPlate, ref double  t_c1OfCrusialEPP, ref double  t_c2OfCrusialEPP, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults  highestPlateYieldingResult, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP  prEPP, ref System.Int32  plateYieldingResultsCount, ref System.Int32  plateYieldingResultIndex, ref double  xMaxTminEPP, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults  xMaxEPPYieldingResult, ref RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlateEx  xMaxCorrosionAdditionPlateEpp, ref double  xMaxTminBilgeEPP, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults  xMaxEPPYieldingResultBilge, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults  plateYieldingResult, ref System.Int32  bilgeYieldingResultsCount, ref System.Int32  bilgeYieldingResultIndex, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults  bilgeYieldingResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            //
            // Plate data - Plate internal pressures
            //
            yieldingResultsPlatesArray.AddObjectList(prEPP.YieldingResults);
            
            //
            // Accumulate the minimum required net thickness (and increase this to closest rounded number which is *.5mm)
            // REMARKS:
            // 1. The net thickness is used in all checks below, e.g. slenderness and buckling check of free edge. The gross thickness is used when calculation scantling reqs.
            //
            plateYieldingResultsCount = (((List<object>)(prEPP.YieldingResults))).Count;
            // -9999 acts as a floor that any real t_min_net exceeds, so the first result always
            // becomes the running maximum. If the list is empty, xMaxEPPYieldingResult stays null
            // and nothing is recorded for this EPP.
            xMaxTminEPP = (0 - 9999);
            xMaxEPPYieldingResult = null;
            xMaxTminBilgeEPP = (0 - 9999);
            xMaxEPPYieldingResultBilge = null;
            
            // This is a single pass for the running maximum. Only a result that beats every
            // earlier one, at the moment it is visited, gets tagged, rounded and judged. Results
            // that never lead are left untouched.
            for (plateYieldingResultIndex = 0; (plateYieldingResultIndex < plateYieldingResultsCount); plateYieldingResultIndex = (plateYieldingResultIndex + 1))
            {
                plateYieldingResult = ((RuleInterfaces.MELVENIX_RV5.PlateYieldingResults)(((List<object>)(prEPP.YieldingResults))[plateYieldingResultIndex]));
                
                // The comparison uses the raw t_min_net of this result against xMaxTminEPP, which
                // also holds a raw value. Rounding the winner below therefore does not affect
                // later comparisons. For example, with values 10.2, 10.4 and 10.3, the first two
                // each become the running maximum in turn, and 10.3 is skipped.
                if ((xMaxTminEPP < plateYieldingResult.t_min_net))
                {
                    xMaxTminEPP = plateYieldingResult.t_min_net;
                    
                    //
                    // By sorting result by net thickness the maximum value is identified
                    //
                    // Add panel id
                    //
                    plateYieldingResult.PanelScriptID = panel.ScriptId;
                    // A result that leads only for a while is still tagged, rounded and judged,
                    // even if a later result replaces it as the maximum.
                    plateYieldingResult.Panel = panel.Name;
                    
                    // Clean minimum net thickness to closest rounded number which is *.5mm
                    Rules.RoundThicknessToHalfMM(plateYieldingResult.t_min_net, out rounded);
                    // From here on, the chosen result's t_min_net holds the rounded value, while
                    // xMaxTminEPP keeps the raw one.
                    xMaxEPPYieldingResult = plateYieldingResult;
                    xMaxEPPYieldingResult.t_min_net = rounded;
                    
                    // Set Yes/Not OK
                    xMaxEPPYieldingResult.isOK = "Yes";
                    // The pass test compares the actual net thickness with the rounded net
                    // requirement. For example, t_act_net 11.0 against 11.5 gives "No!".
                    if ((plateYieldingResult.t_act_net < rounded))
                    {
                        xMaxEPPYieldingResult.isOK = "No!";
                    }
                    
                    // Clean minimum gr thickness to closest rounded number which is *.5mm
                    Rules.RoundThicknessToHalfMM(plateYieldingResult.t_min_gr, out rounded);
                    // The unrounded gross requirement is kept in t_min_gr_exact before t_min_gr is
                    // replaced by its rounded value.
                    xMaxEPPYieldingResult.t_min_gr_exact = plateYieldingResult.t_min_gr;
                    xMaxEPPYieldingResult.t_min_gr = rounded;
                }
            }
            
            //
            // Plate data - Plate bilge pressures
            //
            bilgeYieldingResultsCount = (((List<object>)(prEPP.YieldingResultsBilge))).Count;
            // Bilge results are appended and searched only when there are some. Otherwise
            // xMaxEPPYieldingResultBilge stays null.
            if ((bilgeYieldingResultsCount > 0))
            {
                yieldingResultsPlatesArray.AddObjectList(prEPP.YieldingResultsBilge);
                
                //
                // Accumulate the minimum required net thickness (and increase this to closest rounded number which is *.5mm)
                // REMARKS:
                // 1. The net thickness is used in all checks below, e.g. slenderness and buckling check of free edge. The gross thickness is used when calculation scantling reqs.
                //
                for (bilgeYieldingResultIndex = 0; (bilgeYieldingResultIndex < bilgeYieldingResultsCount); bilgeYieldingResultIndex = (bilgeYieldingResultIndex + 1))
                {
                    // The bilge pass works like the tank pass, with its own -9999 floor, and tags,
                    // rounds and judges each bilge result that takes the lead.
                    bilgeYieldingResult = ((RuleInterfaces.MELVENIX_RV5.PlateYieldingResults)(((List<object>)(prEPP.YieldingResultsBilge))[bilgeYieldingResultIndex]));
                    // The bilge maximum is found independently of the tank maximum, so the two
                    // winners are compared only after both loops.
                    if ((xMaxTminBilgeEPP < bilgeYieldingResult.t_min_net))
                    {
                        xMaxTminBilgeEPP = bilgeYieldingResult.t_min_net;
                        
                        //
                        // By sorting result by net thickness the maximum value is identified
                        //
                        // Add panel id
                        //
                        bilgeYieldingResult.PanelScriptID = panel.ScriptId;
                        bilgeYieldingResult.Panel = panel.Name;
                        
                        // Clean minimum net thickness to closest rounded number which is *.5mm
                        Rules.RoundThicknessToHalfMM(bilgeYieldingResult.t_min_net, out rounded);
                        xMaxEPPYieldingResultBilge = bilgeYieldingResult;
                        xMaxEPPYieldingResultBilge.t_min_net = rounded;
                        
                        // Set Yes/Not OK
                        xMaxEPPYieldingResultBilge.isOK = "Yes";
                        if ((bilgeYieldingResult.t_act_net < rounded))
                        {
                            xMaxEPPYieldingResultBilge.isOK = "No!";
                        }
                        
                        // Clean minimum gr thickness to closest rounded number which is *.5mm
                        Rules.RoundThicknessToHalfMM(bilgeYieldingResult.t_min_gr, out rounded);
                        xMaxEPPYieldingResultBilge.t_min_gr_exact = bilgeYieldingResult.t_min_gr;
                        xMaxEPPYieldingResultBilge.t_min_gr = rounded;
                    }
                }
            }
            
            // Nothing is recorded unless there is a tank winner. A bilge winner alone, with no
            // tank results, is not added.
            if ((xMaxEPPYieldingResult != null))
            {
                //
                // Check if bilge pressures are larger than tank pressures then use this maximum bilge result
                // REMARK: There is an ongoing discussion wrt to if this check should be used always or if check should be made against PrNavalArchitect.UseBilgeTmin
                //
                if (((xMaxEPPYieldingResultBilge != null) 
                            && (xMaxEPPYieldingResultBilge.t_min_net > xMaxEPPYieldingResult.t_min_net)))
                {
                    // The bilge winner replaces the tank winner only when its rounded t_min_net is
                    // strictly larger. On a tie the tank result is kept. For example, 11.5 from
                    // tanks against 11.5 from bilge keeps the tank result.
                    xMaxEPPYieldingResult = xMaxEPPYieldingResultBilge;
                }
                
                // Exactly one yielding result per EPP goes into yieldingResultsEPPArray.
                yieldingResultsEPPArray.Add(xMaxEPPYieldingResult);
                // A new corrosion record is made for each EPP. Identity and location come from the
                // chosen result, and the corrosion additions come from the EPP.
                xMaxCorrosionAdditionPlateEpp = new RuleInterfaces.MELVENIX_RV5.CorrosionAdditionPlateEx();
                xMaxCorrosionAdditionPlateEpp.PanelScriptID = xMaxEPPYieldingResult.PanelScriptID;
                xMaxCorrosionAdditionPlateEpp.Panel = xMaxEPPYieldingResult.Panel;
                xMaxCorrosionAdditionPlateEpp.PlateScriptID = xMaxEPPYieldingResult.PlateScriptID;
                xMaxCorrosionAdditionPlateEpp.Name = xMaxEPPYieldingResult.Name;
                xMaxCorrosionAdditionPlateEpp.EPPId = xMaxEPPYieldingResult.EPPId;
                xMaxCorrosionAdditionPlateEpp.XPos = xMaxEPPYieldingResult.XPos;
                xMaxCorrosionAdditionPlateEpp.StartY = xMaxEPPYieldingResult.StartY;
                xMaxCorrosionAdditionPlateEpp.StartZ = xMaxEPPYieldingResult.StartZ;
                xMaxCorrosionAdditionPlateEpp.EndY = xMaxEPPYieldingResult.EndY;
                xMaxCorrosionAdditionPlateEpp.EndZ = xMaxEPPYieldingResult.EndZ;
                // t_c, t_c1 and t_c2 are the EPP's own corrosion additions, which are not
                // necessarily those of the plate that won.
                xMaxCorrosionAdditionPlateEpp.t_c = prEPP.CorrosionAddition;
                xMaxCorrosionAdditionPlateEpp.t_c1 = prEPP.CorrosionAdditionLeft;
                xMaxCorrosionAdditionPlateEpp.t_c2 = prEPP.CorrosionAdditionRight;
                
                // The S11A corrosion fields are set to zero here and are not derived from the EPP.
                xMaxCorrosionAdditionPlateEpp.S11A_t_c = 0;
                xMaxCorrosionAdditionPlateEpp.S11A_t_c1 = 0;
                xMaxCorrosionAdditionPlateEpp.S11A_t_c2 = 0;
                corrosionAdditionPlateEPPExArray.Add(xMaxCorrosionAdditionPlateEpp);
                
                //
                // Get the t_c1 and t_c2 within the EPP of the highest t_min value
                // REMARK: On some EPPs the highest corrosion addition might not be on the same plate as the highest t_min
                //
                if ((highestTminPlate < xMaxEPPYieldingResult.t_min_net))
                {
                    // highestTminPlate, t_c1OfCrusialEPP, t_c2OfCrusialEPP and
                    // highestPlateYieldingResult carry over between calls, so across many EPPs
                    // they end up describing the EPP with the largest rounded requirement. For
                    // example, if the running value is 10.5 and this EPP gives 11.0, this EPP's
                    // left and right corrosion additions become the recorded ones. Equal values
                    // keep the earlier EPP.
                    highestTminPlate = xMaxEPPYieldingResult.t_min_net;
                    t_c1OfCrusialEPP = prEPP.CorrosionAdditionLeft;
                    t_c2OfCrusialEPP = prEPP.CorrosionAdditionRight;
                    highestPlateYieldingResult = xMaxEPPYieldingResult;
                }
            }
            
            return (true);
        }
        
        /// <summary>
        /// Lists the usable buckling results of one EPP and finds the result with the highest usage
        /// ratio eta_act/eta_all. It does this both across calls, through the caller's
        /// highestRelEta and highestPlateBucklingResult, and within this EPP alone. It then turns
        /// the EPP winner into a PlateBucklingSummary with its own pass/fail verdict.
        /// </summary>
        public static bool Get_Buckling_Resultsda43bca6_f552_4d47_bfe8_23287de644bc(ref System.String  XPos, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingResults  bucklingResultsPlatesArray, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary  bucklingResultsEPPArray, ref double  rounded, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults  PlateBucklingResult, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary  bucklingPlate, ref double  thisRelEta, ref double  highestRelEta, ref System.Int32  iTem, ref System.Int32  iC, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel  panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults  highestPlateBucklingResult, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP  prEPP, ref double  highestEPPRelEta, ref RuleInterfaces.MELVENIX_RV5.PlateBucklingResults  highestEPPBucklingResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // Init maximum
            highestEPPBucklingResult = null;
            // The per-EPP maximum is reset on each call, while highestRelEta is left alone,
            // because the overall maximum must survive across EPPs.
            highestEPPRelEta = (0 - 9999);
            
            //
            // Populate panels buckling results explicitly from panel object
            //
            iTem = (((List<object>)(prEPP.BucklingResults))).Count;
            // iTem and iC are caller-owned counters, so their last values remain visible after the
            // call.
            for (iC = 0; (iC < iTem); iC = (iC + 1))
            {
                PlateBucklingResult = ((RuleInterfaces.MELVENIX_RV5.PlateBucklingResults)(((List<object>)(prEPP.BucklingResults))[iC]));
                // Every non-null result except PlateNotValid is listed for output. This can
                // include states other than Valid, which do not compete for the maximum below.
                if (((PlateBucklingResult != null) 
                            && (PlateBucklingResult.isValid != RuleInterfaces.MELVENIX_RV5.EnumPlateBucklingResultValid.PlateNotValid)))
                {
                    bucklingResultsPlatesArray.Add(PlateBucklingResult);
                }
                // Only results marked exactly Valid take part in the search for the highest usage.
                if (((PlateBucklingResult != null) 
                            && (PlateBucklingResult.isValid == RuleInterfaces.MELVENIX_RV5.EnumPlateBucklingResultValid.Valid)))
                {
                    // This is the usage ratio. For example, eta_act 0.8 and eta_all 1.0 give 0.8,
                    // and a larger ratio means the plate is more heavily used.
                    thisRelEta = (PlateBucklingResult.eta_act / PlateBucklingResult.eta_all);
                    
                    //
                    // Select the scantling requirement on an accumulated level
                    //
                    if ((highestRelEta < thisRelEta))
                    {
                        // When a result beats the overall maximum from every earlier EPP and
                        // plate, it becomes the overall record. Its required thicknesses are then
                        // rounded up in place.
                        highestRelEta = thisRelEta;
                        highestPlateBucklingResult = PlateBucklingResult;
                        // The scratch `rounded` is written and then stored straight away, once for
                        // the net requirement and once for the gross requirement.
                        Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req, out rounded);
                        highestPlateBucklingResult.t_p_req = rounded;
                        Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req_gr, out rounded);
                        highestPlateBucklingResult.t_p_req_gr = rounded;
                        
                        // Keep track of the highest eta for the current EPP only
                        if ((highestEPPRelEta < thisRelEta))
                        {
                            highestEPPRelEta = thisRelEta;
                            highestEPPBucklingResult = PlateBucklingResult;
                        }
                        
                        // A new overall maximum also exceeds this EPP's running maximum, which
                        // never passes the overall one. That is why the EPP record is updated just
                        // above and the code skips the second branch, which would otherwise round
                        // the same values again.
                        continue;
                    }
                    
                    // Keep track of the highest eta for the current EPP only
                    if ((highestEPPRelEta < thisRelEta))
                    {
                        // This branch handles a result that leads within this EPP but not overall.
                        // Its t_p_req and t_p_req_gr are rounded up here, so the EPP winner always
                        // carries rounded requirements.
                        highestEPPRelEta = thisRelEta;
                        highestEPPBucklingResult = PlateBucklingResult;
                        Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req, out rounded);
                        highestEPPBucklingResult.t_p_req = rounded;
                        Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req_gr, out rounded);
                        highestEPPBucklingResult.t_p_req_gr = rounded;
                    }
                }
            }
            
            // No summary is made when there was no Valid result, including when the list was
            // empty.
            if ((highestEPPBucklingResult != null))
            {
                // Get the maximum scantling requirement
                bucklingPlate = new RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary();
                // The panel and plate IDs come from the caller's panel and prPlate, while the
                // plate name and geometry come from the winning result.
                bucklingPlate.PanelScriptID = panel.ScriptId;
                bucklingPlate.PlateScriptID = prPlate.ScriptId;
                bucklingPlate.Panel = panel.Name;
                bucklingPlate.Plate = highestEPPBucklingResult.Name;
                bucklingPlate.EPPId = highestEPPBucklingResult.EPPId;
                bucklingPlate.XPos = highestEPPBucklingResult.XPos;
                bucklingPlate.StartY = highestEPPBucklingResult.StartY;
                bucklingPlate.StartZ = highestEPPBucklingResult.StartZ;
                bucklingPlate.EndY = highestEPPBucklingResult.EndY;
                bucklingPlate.EndZ = highestEPPBucklingResult.EndZ;
                bucklingPlate.b = highestEPPBucklingResult.b;
                bucklingPlate.a = highestEPPBucklingResult.a;
                bucklingPlate.s = highestEPPBucklingResult.s;
                bucklingPlate.alpha = highestEPPBucklingResult.alpha;
                bucklingPlate.t_c = highestEPPBucklingResult.t_c;
                bucklingPlate.t_p = highestEPPBucklingResult.t_p;
                bucklingPlate.t_p_gr = highestEPPBucklingResult.t_p_gr;
                bucklingPlate.t_i_n50 = highestEPPBucklingResult.t_i_n50;
                bucklingPlate.R_eH_P = highestEPPBucklingResult.R_eH_P;
                bucklingPlate.loadScenario = highestEPPBucklingResult.loadScenario;
                bucklingPlate.loadCondition = highestEPPBucklingResult.loadCondition;
                bucklingPlate.loadCase = highestEPPBucklingResult.loadCase;
                bucklingPlate.SagHog = highestEPPBucklingResult.SagHog;
                bucklingPlate.sigma_x = highestEPPBucklingResult.sigma_x;
                bucklingPlate.sigma_y = highestEPPBucklingResult.sigma_y;
                bucklingPlate.tau = highestEPPBucklingResult.tau;
                bucklingPlate.S = highestEPPBucklingResult.S;
                bucklingPlate.stressComb = highestEPPBucklingResult.stressCombinationCase;
                bucklingPlate.Sig_E = highestEPPBucklingResult.sigma_E;
                bucklingPlate.alfa = highestEPPBucklingResult.alpha;
                bucklingPlate.F_long = highestEPPBucklingResult.F_long;
                bucklingPlate.caseSig = highestEPPBucklingResult.tableCase_sigma;
                bucklingPlate.caseTau = highestEPPBucklingResult.tableCase_tau;
                bucklingPlate.K_x = highestEPPBucklingResult.K_x;
                bucklingPlate.K_y = highestEPPBucklingResult.K_y;
                bucklingPlate.K_tau = highestEPPBucklingResult.K_tau;
                bucklingPlate.C_x = highestEPPBucklingResult.C_x;
                bucklingPlate.C_y = highestEPPBucklingResult.C_y;
                bucklingPlate.C_tau = highestEPPBucklingResult.C_tau;
                bucklingPlate.gammaC = highestEPPBucklingResult.gamma_c;
                bucklingPlate.radius = highestEPPBucklingResult.radius;
                // t_buc is the rounded-up net requirement of the winner.
                bucklingPlate.t_buc = highestEPPBucklingResult.t_p_req;
                // The gross buckling thickness adds the winner's corrosion addition. For example,
                // 12.0 plus 2.5 gives 14.5.
                bucklingPlate.t_buc_gr = (bucklingPlate.t_buc + highestEPPBucklingResult.t_c);
                bucklingPlate.eta_act = highestEPPBucklingResult.eta_act;
                bucklingPlate.eta_all = highestEPPBucklingResult.eta_all;
                // This inverts the ratio used for selection and scales it to a percentage. For
                // example, eta_all 1.0 and eta_act 0.8 give 125.
                bucklingPlate.eta_rel = ((highestEPPBucklingResult.eta_all / highestEPPBucklingResult.eta_act) 
                            * 100);
                bucklingPlate.psi_x = highestEPPBucklingResult.psi_x;
                bucklingPlate.psi_y = highestEPPBucklingResult.psi_y;
                // When a positive thickness requirement exists, the plate fails if that
                // requirement exceeds t_p. Otherwise the verdict falls back to comparing eta_act
                // with eta_all. For example, t_buc 0 with eta_act 1.1 and eta_all 1.0 gives "No!".
                if ((bucklingPlate.t_buc > 0))
                {
                    if ((bucklingPlate.t_buc > bucklingPlate.t_p))
                    {
                        bucklingPlate.isOK = "No!";
                    }
                    else
                    {
                        bucklingPlate.isOK = "Yes";
                    }
                }
                else if ((bucklingPlate.eta_act > bucklingPlate.eta_all))
                {
                    bucklingPlate.isOK = "No!";
                }
                else
                {
                    bucklingPlate.isOK = "Yes";
                }
                // At most one summary is added per call.
                bucklingResultsEPPArray.Add(bucklingPlate);
            }
            return (true);
        }
        
        /// <summary>
        /// Rounds and judges each membrane-tank supporting-plate result held in the EPP's results
        /// container, then appends them one at a time. Unlike the other methods here, it does not
        /// set a panel tag.
        /// </summary>
        public static bool Get_Plate_Supporting_Membrane_Tank_Results5372e081_9cbb_4ebf_88cc_baeaded5e8ac(ref double  rounded, ref RuleInterfaces.MELVENIX_RV5.ListPlateSupportingMembraneTankResult  plateSupportingMembraneTankResultArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP  prEPP, ref System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.PlateSupportingMembraneTankResult>  currentResults, ref System.Int32  resultIndex, ref RuleInterfaces.MELVENIX_RV5.PlateSupportingMembraneTankResult  result, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // GetResults returns a typed list, so no List<object> cast is needed for these
            // results.
            currentResults = prEPP.ResultsContainer.GetResults<RuleInterfaces.MELVENIX_RV5.PlateSupportingMembraneTankResult>();
            
            for (resultIndex = 0; (resultIndex < currentResults.Count); resultIndex = (resultIndex + 1))
            {
                result = currentResults[resultIndex];
                Rules.RoundThicknessToHalfMM(result.t_min_net, out rounded);
                result.t_min_net = rounded;
                result.isOK = "Yes";
                // The check compares the actual net thickness against the rounded requirement, and
                // equal values pass.
                if ((result.t_act_net < result.t_min_net))
                {
                    result.isOK = "No!";
                }
                plateSupportingMembraneTankResultArray.Add(result);
            }
            return (true);
        }
        
        /// <summary>
        /// Applies the same rounding, judgement and one-by-one appending to the independent gas
        /// tank plate results stored in the EPP's results container.
        /// </summary>
        public static bool Get_Independent_Gas_Tank_Plate_Results66291561_5b4c_4be7_a499_e0372e3c7018(ref double  rounded, ref RuleInterfaces.MELVENIX_RV5.ListPlateOfIndependentGasTankResult  plateOfIndependentGasTankResultArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP  prEPP, ref System.Int32  resultIndex, ref System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult>  currentPlateOfIndependentGasTankResults, ref RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult  plateOfIndependentGasTankResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // The typed list from the container is iterated directly, and each result object is
            // edited in place before it is added.
            currentPlateOfIndependentGasTankResults = prEPP.ResultsContainer.GetResults<RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult>();
            
            for (resultIndex = 0; (resultIndex < currentPlateOfIndependentGasTankResults.Count); resultIndex = (resultIndex + 1))
            {
                plateOfIndependentGasTankResult = currentPlateOfIndependentGasTankResults[resultIndex];
                Rules.RoundThicknessToHalfMM(plateOfIndependentGasTankResult.t_min_net, out rounded);
                plateOfIndependentGasTankResult.t_min_net = rounded;
                plateOfIndependentGasTankResult.isOK = "Yes";
                if ((plateOfIndependentGasTankResult.t_act_net < plateOfIndependentGasTankResult.t_min_net))
                {
                    plateOfIndependentGasTankResult.isOK = "No!";
                }
                plateOfIndependentGasTankResultArray.Add(plateOfIndependentGasTankResult);
            }
            return (true);
        }
        
        /// <summary>
        /// Forwards the EPP's bow impact results unchanged, with no rounding, panel tag or verdict.
        /// </summary>
        public static bool Get_bow_impact_results45ab0edd_7506_4bc7_ae25_a0d8b5582216(ref RuleInterfaces.MELVENIX_RV5.ListBowImpactPlates  bowImpactPlateResultsArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP  prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // An empty list is not forwarded at all.
            if ((((List<object>)(prEPP.BowImpactResults))).Count > 0)
            {
                bowImpactPlateResultsArray.AddObjectList(prEPP.BowImpactResults);
            }
            return (true);
        }
        
        /// <summary>
        /// Appends a plate's grab results and then rounds, tags and judges each of them.
        /// </summary>
        public static bool Get_Grab_Results52a6f268_8f4a_44c7_9b5e_7f10ee10c5ec(ref RuleInterfaces.MELVENIX_RV5.ListPlateGrabResults  grabResultsPlatesArray, ref double  rounded, ref System.Int32  iTem, ref System.Int32  iC, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel  panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref RuleInterfaces.MELVENIX_RV5.PlateGrabResults  grabResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // The list is passed to AddObjectList before its entries are processed. The loop below
            // then edits those same entries of prPlate.GrabResults in place.
            grabResultsPlatesArray.AddObjectList(prPlate.GrabResults);
            
            //
            // Populate panels grab results explicitly from panel object
            //
            iTem = (((List<object>)(prPlate.GrabResults))).Count;
            for (iC = 0; (iC < iTem); iC = (iC + 1))
            {
                // Each entry is cast from object to PlateGrabResults, and an entry of another type
                // would throw InvalidCastException.
                grabResults = ((RuleInterfaces.MELVENIX_RV5.PlateGrabResults)(((List<object>)(prPlate.GrabResults))[iC]));
                
                // Clean grab net thickness
                Rules.RoundThicknessToHalfMM(grabResults.t_min_net, out rounded);
                grabResults.t_min_net = rounded;
                
                // Clean grab gross thickness
                Rules.RoundThicknessToHalfMM(grabResults.t_min_gr, out rounded);
                grabResults.t_min_gr = rounded;
                grabResults.PanelScriptID = panel.ScriptId;
                grabResults.Panel = panel.Name;
                grabResults.isOK = "Yes";
                if ((grabResults.t_act_net < grabResults.t_min_net))
                {
                    grabResults.isOK = "No!";
                }
            }
            return (true);
        }
        
        /// <summary>
        /// Handles a plate's single berthing impact result, if there is one. It rounds the net
        /// requirement and records the result only when that requirement is positive.
        /// </summary>
        public static bool Get_Berthing_Impact_Resulted422368_e302_4416_b939_1e1d9f3326fa(ref double  rounded, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel  panel, ref RuleInterfaces.MELVENIX_RV5.ListPlateBerthingImpactResult  plateBerthingImpactResultArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref RuleInterfaces.MELVENIX_RV5.PlateBerthingImpactResult  plateBerthingImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // A plate without a berthing result leaves the output list and
            // plateBerthingImpactResult unchanged.
            if ((prPlate.BerthingImpactResult != null))
            {
                plateBerthingImpactResult = (RuleInterfaces.MELVENIX_RV5.PlateBerthingImpactResult)(prPlate.BerthingImpactResult);
                
                // Clean berthing impact net thickness
                Rules.RoundThicknessToHalfMM(plateBerthingImpactResult.t_min_net, out rounded);
                plateBerthingImpactResult.t_min_net = rounded;
                // The result's t_min_net is overwritten even when it is then skipped. A rounded
                // requirement of 0 or less means no demand, so the result is neither tagged,
                // judged nor added.
                if ((plateBerthingImpactResult.t_min_net > 0))
                {
                    plateBerthingImpactResult.PanelScriptID = panel.ScriptId;
                    plateBerthingImpactResult.Panel = panel.Name;
                    plateBerthingImpactResult.isOK = "Yes";
                    if ((plateBerthingImpactResult.t_act_net < plateBerthingImpactResult.t_min_net))
                    {
                        plateBerthingImpactResult.isOK = "No!";
                    }
                    plateBerthingImpactResultArray.Add(plateBerthingImpactResult);
                }
            }
            return (true);
        }
        
        /// <summary>
        /// Appends a plate's minimum-thickness results, then rounds, tags and judges only the first
        /// entry.
        /// </summary>
        public static bool Get_Minimum_Thickness_Requirementeb819071_7e06_4139_b057_d729293d4be7(ref RuleInterfaces.MELVENIX_RV5.ListPlateMinThicknessResults  minThicknessResultsPlatesArray, ref double  rounded, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel  panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults  minThicknessResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            minThicknessResultsPlatesArray.AddObjectList(prPlate.MinThicknessResults);
            // Entries after index 0 are passed on as they are, so this method only processes the
            // first one.
            if ((((List<object>)(prPlate.MinThicknessResults))).Count > 0)
            {
                // This method judges against net thickness, while the EPP minimum-thickness method
                // compares gross values.
                minThicknessResult = ((RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults)(((List<object>)(prPlate.MinThicknessResults))[0]));
                
                // Clean min net thickness
                Rules.RoundThicknessToHalfMM(minThicknessResult.t_min_net, out rounded);
                minThicknessResult.t_min_net = rounded;
                
                // Clean min gross thickness
                Rules.RoundThicknessToHalfMM(minThicknessResult.t_min_gr, out rounded);
                minThicknessResult.t_min_gr = rounded;
                minThicknessResult.PanelScriptID = panel.ScriptId;
                minThicknessResult.Panel = panel.Name;
                minThicknessResult.isOK = "Yes";
                if ((minThicknessResult.t_act_net < minThicknessResult.t_min_net))
                {
                    minThicknessResult.isOK = "No!";
                }
            }
            return (true);
        }
        
        /// <summary>
        /// Appends a plate's slenderness results, then rounds both requirements of each entry, tags
        /// it with the panel and judges tp_act against the rounded tp_min.
        /// </summary>
        public static bool Get_Slenderness_Results42718ad1_38e8_4c98_897c_841d9cbb2ad8(ref RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults  slendernessResultsPlatesArray, ref double  rounded, ref System.Int32  iTem, ref System.Int32  iC, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel  panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate  prPlate, ref RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults  plateSlendernessResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            slendernessResultsPlatesArray.AddObjectList(prPlate.SlendernessResults);
            
            //
            // Populate panels slenderness results explicitly from panel object
            //
            iTem = (((List<object>)(prPlate.SlendernessResults))).Count;
            
            // There should only be one..
            if ((iTem > 0))
            {
                // The loop runs over every entry, even though the note above expects only one.
                // With a count of 0, the guard around the loop skips everything.
                for (iC = 0; (iC < iTem); iC = (iC + 1))
                {
                    plateSlendernessResults = ((RuleInterfaces.MELVENIX_RV5.PlateSlendernessResults)(((List<object>)(prPlate.SlendernessResults))[iC]));
                    
                    // Clean min net thickness
                    Rules.RoundThicknessToHalfMM(plateSlendernessResults.tp_min, out rounded);
                    plateSlendernessResults.tp_min = rounded;
                    
                    // Clean min gross thickness
                    Rules.RoundThicknessToHalfMM(plateSlendernessResults.tp_min_gr, out rounded);
                    plateSlendernessResults.tp_min_gr = rounded;
                    plateSlendernessResults.PanelScriptID = panel.ScriptId;
                    plateSlendernessResults.Panel = panel.Name;
                    plateSlendernessResults.isOK = "Yes";
                    // A strict less-than means that an actual thickness equal to the rounded
                    // minimum passes.
                    if ((plateSlendernessResults.tp_act < plateSlendernessResults.tp_min))
                    {
                        plateSlendernessResults.isOK = "No!";
                    }
                }
            }
            return (true);
        }
    }
}

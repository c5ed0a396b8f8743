/*
 * Gathers the rule-check results held on each plate of one panel and on each rect panel (prEPP) of
 * those plates, normalises them and appends them to HDF5 tables. RunLinkCompiled drives
 * everything. It creates the result lists and resets the per-plate "highest" trackers. It then
 * runs the per-EPP collectors and the per-plate collectors, and finally hands each list to
 * WriteRuleObjectsToHDF5 with XPositionInmm as the replace key. The helpers share state only
 * through ref parameters, and they edit the fetched result objects in place: stamping panel id and
 * name, rounding required thicknesses and setting isOK to "Yes" or "No!".
 */
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Common.MessageHandler;
using Allegro.TaskExecution;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
/// <summary>
/// Every member is static apart from the empty constructor, so a run keeps all its state in the
/// locals of RunLinkCompiled. Each helper returns true unconditionally, and RunLinkCompiled ignores
/// those return values.
/// </summary>
public class CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates : TaskDiagramBase
{
   /// <summary>
   /// Rounding helpers are reached through this shared rule-base instance. Every call site passes a
   /// thickness and receives the rounded value through an out parameter, which the caller then
   /// writes back onto the result object.
   /// </summary>
   public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
   /// <summary>
   /// Creates the two corrosion-addition lists. corrosionAdditionPcPlateExArray receives plate
   /// records from Add_critical_cases_and_corrosion_addition_, and
   /// corrosionAdditionPcPlateEPPExArray receives EPP records from
   /// Get_Yielding_Results_and_corrosion_addition. Both must exist before the plate loop, because
   /// those methods call Add on them without a null check.
   /// </summary>
   public static bool Variables5ef90c12_bbf3_4392_b419_26a8143c030d(ref RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateExArray, ref RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateEPPExArray, IRuleService Service = null)
   {
      corrosionAdditionPcPlateExArray = new RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx();
      corrosionAdditionPcPlateEPPExArray = new RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx();
      return true;
   }
   /// <summary>
   /// Creates every other result list in a fresh, empty state. RunLinkCompiled declares them all as
   /// null, so this call must come before the plate loop; a list skipped here would raise
   /// NullReferenceException on its first Add or AddObjectList.
   /// </summary>
   public static bool Initialize_arrays(ref RuleInterfaces.CSRH.ListPlateBucklingResults bucklingResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateBucklingSummary bucklingResultsEPPArray, ref RuleInterfaces.CSRH.ListPlateBucklingSummary weakestBucklingPlates, ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendernessResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendernessResultsEPPArray, ref RuleInterfaces.CSRH.ListPlateYieldingResults yieldingResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateYieldingResults yieldingResultsEPPArray, ref RuleInterfaces.CSRH.ListPlateYieldingResults highestTminPlates, ref RuleInterfaces.CSRH.ListPlateGrabResults grabResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateGrabResults grabResultsEPPArray, ref RuleInterfaces.CSRH.ListPlateMinThicknessResults minThicknessResultsPlatesEPPArray, ref RuleInterfaces.CSRH.ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray, ref RuleInterfaces.CSRH.ListBowImpactPlates bowImpactResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateSeaImpactResult plateSeaImpactResultList, ref RuleInterfaces.CSRH.ListPlateSeaImpactResult seaImpactResultsPlatesEPPArray, ref RuleInterfaces.CSRH.ListIceClassPlateData iceClassPlateRequirementArray, ref RuleInterfaces.CSRH.ListPolarClassPlateResult polarClassPlateResultList, ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray, ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates yieldingResultsPlatesCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates highestTminPlatesCorrBhd, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb yieldingResultsPlatesWebCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange yieldingResultsPlatesFlangeCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod yieldingResultsPlatesSectModCorrBhdArray, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb highestTminPlatesWebCorrBhd, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange highestTminPlatesFlangeCorrBhd, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod highestTminPlatesSectModCorrBhd, IRuleService Service = null)
   {
      bucklingResultsPlatesArray = new RuleInterfaces.CSRH.ListPlateBucklingResults();
      bucklingResultsEPPArray = new RuleInterfaces.CSRH.ListPlateBucklingSummary();
      weakestBucklingPlates = new RuleInterfaces.CSRH.ListPlateBucklingSummary();
      slendernessResultsPlatesArray = new RuleInterfaces.CSRH.ListPlateSlendernessResults();
      slendernessResultsEPPArray = new RuleInterfaces.CSRH.ListPlateSlendernessResults();
      yieldingResultsPlatesArray = new RuleInterfaces.CSRH.ListPlateYieldingResults();
      yieldingResultsEPPArray = new RuleInterfaces.CSRH.ListPlateYieldingResults();
      highestTminPlates = new RuleInterfaces.CSRH.ListPlateYieldingResults();
      grabResultsPlatesArray = new RuleInterfaces.CSRH.ListPlateGrabResults();
      grabResultsEPPArray = new RuleInterfaces.CSRH.ListPlateGrabResults();
      minThicknessResultsPlatesEPPArray = new RuleInterfaces.CSRH.ListPlateMinThicknessResults();
      minThicknessResultsPlatesArray = new RuleInterfaces.CSRH.ListPlateMinThicknessResults();
      effThicknessResultsPlatesArray = new RuleInterfaces.CSRH.ListPlateEffectiveThicknessResults();
      bowImpactResultsPlatesArray = new RuleInterfaces.CSRH.ListBowImpactPlates();
      plateSeaImpactResultList = new RuleInterfaces.CSRH.ListPlateSeaImpactResult();
      seaImpactResultsPlatesEPPArray = new RuleInterfaces.CSRH.ListPlateSeaImpactResult();
      iceClassPlateRequirementArray = new RuleInterfaces.CSRH.ListIceClassPlateData();
      polarClassPlateResultList = new RuleInterfaces.CSRH.ListPolarClassPlateResult();
      iceClassFrameRequirementArray = new RuleInterfaces.CSRH.ListIceClassFrameResult();
      polarClassFrameRequirementArray = new RuleInterfaces.CSRH.ListPolarClassFrameResult();
      yieldingResultsPlatesCorrBhdArray = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates();
      highestTminPlatesCorrBhd = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates();
      yieldingResultsPlatesWebCorrBhdArray = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb();
      yieldingResultsPlatesFlangeCorrBhdArray = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange();
      yieldingResultsPlatesSectModCorrBhdArray = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod();
      highestTminPlatesWebCorrBhd = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb();
      highestTminPlatesFlangeCorrBhd = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange();
      highestTminPlatesSectModCorrBhd = new RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod();
      return true;
   }
   /// <summary>
   /// Resets the running maxima at the start of each plate, so a governing case never carries over
   /// from the previous plate. The -1000 values act as "nothing seen yet" markers: a first yielding
   /// t_min_net of 0 still passes -1000 &lt; 0 and becomes the plate maximum. The result references
   /// go back to null, which Add_critical_cases_and_corrosion_addition_ reads as "no governing case
   /// for this plate". t_c1OfCrusialEPP and t_c2OfCrusialEPP return to zero and are only set again
   /// when an EPP supplies the plate maximum.
   /// </summary>
   public static bool Re_set_highest_Plate(ref double highestTminPlate, ref double highestRelEta, ref RuleInterfaces.CSRH.PlateYieldingResults highestPlateYieldingResult, ref RuleInterfaces.CSRH.PlateBucklingResults highestPlateBucklingResult, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlates highestPlateCorrBhdYieldingResult, ref double highestTminPlateCorrBhd_f, ref double highestTminPlateCorrBhd_w, ref double highestTminPlateCorrBhd_build, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb highestPlateWebCorrBhdYieldingResult, ref double highestTminPlateWebCorrBhd, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange highestPlateFlangeCorrBhdYieldingResult, ref double highestTminPlateFlangeCorrBhd, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod highestPlateSectModCorrBhdYieldingResult, ref double highestTminPlateSectModCorrBhd, ref double t_c1OfCrusialEPP, ref double t_c2OfCrusialEPP, IRuleService Service = null)
   {
      highestTminPlate = -1000;
      highestRelEta = -1000;
      t_c1OfCrusialEPP = 0.0d;
      t_c2OfCrusialEPP = 0.0d;
      highestPlateYieldingResult = null;
      highestPlateBucklingResult = null;
      highestTminPlateCorrBhd_f = -1000;
      highestTminPlateCorrBhd_w = -1000;
      highestTminPlateCorrBhd_build = -1000;
      highestPlateCorrBhdYieldingResult = null;
      highestTminPlateWebCorrBhd = -1000;
      highestTminPlateFlangeCorrBhd = -1000;
      highestTminPlateSectModCorrBhd = -1000;
      highestPlateWebCorrBhdYieldingResult = null;
      highestPlateFlangeCorrBhdYieldingResult = null;
      highestPlateSectModCorrBhdYieldingResult = null;
      return true;
   }
   public static bool Get_EPP_minimum_thickness(ref IPcPanel pcPanel, ref double rounded, ref RuleInterfaces.CSRH.ListPlateMinThicknessResults minThicknessResultsPlatesEPPArray, ref IPcRectPanel prEPP, ref int xIndex, ref RuleInterfaces.CSRH.PlateMinThicknessResults xEPPMinThicknessResult, IRuleService Service = null)
   {
      // Each EPP minimum-thickness entry is edited in place before the whole list is appended
      // below, so the appended objects already carry the panel stamp, the rounded gross
      // requirement and the verdict. Only t_min_gr is rounded here. An EPP with no entries skips
      // the loop.
      xIndex = 0;
      while ((xIndex < prEPP.MinThicknessResults.Count))
      {
         // The explicit cast throws InvalidCastException if an entry is not a
         // PlateMinThicknessResults. The same holds for every cast from the untyped result lists
         // in this class.
         xEPPMinThicknessResult = (RuleInterfaces.CSRH.PlateMinThicknessResults)(prEPP.MinThicknessResults[xIndex]);
         xEPPMinThicknessResult.PanelScriptID = pcPanel.ScriptId;
         xEPPMinThicknessResult.Panel = pcPanel.Name;
         // isOK starts as "Yes" and flips only when the actual gross thickness is below the
         // rounded gross requirement. Equality passes: t_act_gr 12.0 against a rounded t_min_gr of
         // 12.0 stays "Yes".
         xEPPMinThicknessResult.isOK = "Yes";
         Rules.RoundThicknessToHalfMM(xEPPMinThicknessResult.t_min_gr, out rounded);
         xEPPMinThicknessResult.t_min_gr = rounded;
         if ((xEPPMinThicknessResult.t_act_gr < xEPPMinThicknessResult.t_min_gr))
         {
            xEPPMinThicknessResult.isOK = "No!";
         }
         xIndex = (xIndex + 1);
      }
      minThicknessResultsPlatesEPPArray.AddObjectList(prEPP.MinThicknessResults);
      return true;
   }
   public static bool Get_EPP_grab_results(ref double rounded, ref double rounded_gr, ref int iTem, ref int iC, ref RuleInterfaces.CSRH.ListPlateGrabResults grabResultsEPPArray, ref IPcRectPanel prEPP, IRuleService Service = null)
   {
      // Appends this EPP's grab results first and then rounds by index over the whole accumulated
      // list. Entries from earlier EPPs of this panel therefore pass through the rounding again on
      // every call. No panel stamp or isOK verdict is set on EPP grab results, unlike the
      // plate-level version in Get_Grab_Results.
      grabResultsEPPArray.AddObjectList(prEPP.GrabResults);
      // iTem and iC are shared scratch counters. Each helper that uses them sets both at its
      // start, so their values on return are never read before the next helper overwrites them.
      iTem = grabResultsEPPArray.Count;
      iC = 0;
      while ((iC < iTem))
      {
         Rules.RoundThicknessToHalfMM(grabResultsEPPArray[iC].t_min_net, out rounded);
         grabResultsEPPArray[iC].t_min_net = rounded;
         Rules.RoundThicknessToHalfMM(grabResultsEPPArray[iC].t_min_gr, out rounded_gr);
         grabResultsEPPArray[iC].t_min_gr = rounded_gr;
         iC = (iC + 1);
      }
      return true;
   }
   public static bool Get_EPP_slenderness_results(ref double rounded, ref double rounded_gr, ref int iTem, ref int iC, ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendernessResultsEPPArray, ref IPcRectPanel prEPP, IRuleService Service = null)
   {
      // Same accumulate-then-revisit pattern as the EPP grab results: every entry gathered so far
      // has tp_min and tp_min_gr rounded and its verdict recomputed. The verdict compares tp_act
      // with the rounded net tp_min, not the gross value; tp_act 9.5 against tp_min 10.0 gives
      // "No!". No panel stamp is set here.
      slendernessResultsEPPArray.AddObjectList(prEPP.SlendernessResults);
      iTem = slendernessResultsEPPArray.Count;
      iC = 0;
      while ((iC < iTem))
      {
         Rules.RoundThicknessToHalfMM(slendernessResultsEPPArray[iC].tp_min, out rounded);
         slendernessResultsEPPArray[iC].tp_min = rounded;
         Rules.RoundThicknessToHalfMM(slendernessResultsEPPArray[iC].tp_min_gr, out rounded_gr);
         slendernessResultsEPPArray[iC].tp_min_gr = rounded_gr;
         slendernessResultsEPPArray[iC].isOK = "Yes";
         if ((slendernessResultsEPPArray[iC].tp_act < slendernessResultsEPPArray[iC].tp_min))
         {
            slendernessResultsEPPArray[iC].isOK = "No!";
         }
         iC = (iC + 1);
      }
      return true;
   }
   public static bool CorrBhd(ref IPcRectPanel prEPP, ref double b_f, ref double b_w, ref double b_w_proj, ref bool isVerticallyCorrugatedBhd, ref bool isHorizontalCorrugatedBhd, IRuleService Service = null)
   {
      // Both queries write through the same b_f, b_w and b_w_proj references, so the second call
      // can overwrite what the first wrote. In RunLinkCompiled, under tanker rules, either flag
      // routes the EPP to the CorrBhd yielding checks instead of the general yielding, buckling,
      // bow and sea impact collectors.
      isVerticallyCorrugatedBhd = prEPP.IsVerticallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
      isHorizontalCorrugatedBhd = prEPP.IsHorizontallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
      return true;
   }
   public static bool Get_Yielding_Results(ref IPcPanel pcPanel, ref int iTem, ref int iC, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlates PlateCorrBhdYieldingResult, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlates PlateCorrBhdYieldingResultTemp, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlates highestPlateCorrBhdYieldingResult, ref double thisTminPlateCorrBhd_f, ref double thisTminPlateCorrBhd_w, ref double thisTminPlateCorrBhd_build, ref double highestTminPlateCorrBhd_f, ref double highestTminPlateCorrBhd_w, ref double highestTminPlateCorrBhd_build, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates yieldingResultsPlatesCorrBhdArray, ref IPcRectPanel prEPP, ref bool isHotCold, ref double projEppLength, IRuleService Service = null)
   {
      // The full yielding list of the EPP is appended unchanged to
      // yieldingResultsPlatesCorrBhdArray, which is written only with ExtendedOutput; the code
      // below then picks one governing entry. Element 0 is read before any count is checked, so
      // the EPP must hold at least one yielding result of type ResultsCSACorrBhdPlates.
      yieldingResultsPlatesCorrBhdArray.AddObjectList(prEPP.YieldingResults);
      iTem = prEPP.YieldingResults.Count;
      PlateCorrBhdYieldingResult = (RuleInterfaces.CSRH.ResultsCSACorrBhdPlates)(prEPP.YieldingResults[0]);
      // isHotCold is decided from the first entry only: flange and web yield requirements equal
      // within 0.0001 select the single-thickness path. For example, t_f_yield_gr 11.5 and
      // t_w_yield_gr 11.5 give true. Values of 11.5 and 12.0 give false and send control to the
      // longest-projection selection below.
      isHotCold = (System.Math.Abs((PlateCorrBhdYieldingResult.t_f_yield_gr - PlateCorrBhdYieldingResult.t_w_yield_gr)) < 0.0001);
      if (isHotCold)
      {
         // This path tracks only the flange requirement, against highestTminPlateCorrBhd_f, which
         // persists across the plate's EPPs. An entry is stamped and judged only when it raises
         // the maximum; other entries keep whatever panel fields and verdict they had. For
         // example, requirements of 10.0, 11.5 and 11.0 in turn leave the 11.5 entry as
         // highestPlateCorrBhdYieldingResult.
         iC = 0;
         while ((iC < iTem))
         {
            PlateCorrBhdYieldingResult = (RuleInterfaces.CSRH.ResultsCSACorrBhdPlates)(prEPP.YieldingResults[iC]);
            thisTminPlateCorrBhd_f = PlateCorrBhdYieldingResult.t_f_yield_gr;
            if ((highestTminPlateCorrBhd_f < thisTminPlateCorrBhd_f))
            {
               PlateCorrBhdYieldingResult.PanelScriptID = pcPanel.ScriptId;
               PlateCorrBhdYieldingResult.Panel = pcPanel.Name;
               highestTminPlateCorrBhd_f = thisTminPlateCorrBhd_f;
               highestPlateCorrBhdYieldingResult = PlateCorrBhdYieldingResult;
               highestPlateCorrBhdYieldingResult.t_f_yield_gr = PlateCorrBhdYieldingResult.t_f_yield_gr;
               highestPlateCorrBhdYieldingResult.isOK = "Yes";
               if ((PlateCorrBhdYieldingResult.t_f_act_gr < PlateCorrBhdYieldingResult.t_f_yield_gr))
               {
                  highestPlateCorrBhdYieldingResult.isOK = "No!";
               }
            }
            iC = (iC + 1);
         }
      }
      else
      {
         // Picks the entry with the longest vertical projection, |StartZ - EndZ|. projEpp starts
         // at -1000 and lengths are never negative, so the first entry is always taken. A later
         // entry replaces it only when strictly longer, so ties keep the earlier one: projections
         // 2.1, 3.4 and 3.4 select the second entry.
         double projEpp = -1000;
         iC = 0;
         while ((iC < iTem))
         {
            PlateCorrBhdYieldingResultTemp = (RuleInterfaces.CSRH.ResultsCSACorrBhdPlates)(prEPP.YieldingResults[iC]);
            // Only the Z extent counts, so an entry with equal StartZ and EndZ has length 0; Y
            // coordinates play no part.
            projEppLength = System.Math.Abs((PlateCorrBhdYieldingResultTemp.StartZ - PlateCorrBhdYieldingResultTemp.EndZ));
            if ((projEppLength > projEpp))
            {
               projEpp = projEppLength;
               PlateCorrBhdYieldingResult = (RuleInterfaces.CSRH.ResultsCSACorrBhdPlates)(prEPP.YieldingResults[iC]);
            }
            iC = (iC + 1);
         }
         // Unlike the single-thickness path, this one does not compare with the previous maxima.
         // The chosen entry replaces the flange, web and build maxima and
         // highestPlateCorrBhdYieldingResult outright. For a plate with several such EPPs, the
         // last one processed is what Add_critical_cases_and_corrosion_addition_ records.
         thisTminPlateCorrBhd_f = PlateCorrBhdYieldingResult.t_f_yield_gr;
         thisTminPlateCorrBhd_w = PlateCorrBhdYieldingResult.t_w_yield_gr;
         thisTminPlateCorrBhd_build = PlateCorrBhdYieldingResult.t_1_gr;
         PlateCorrBhdYieldingResult.PanelScriptID = pcPanel.ScriptId;
         PlateCorrBhdYieldingResult.Panel = pcPanel.Name;
         highestTminPlateCorrBhd_f = thisTminPlateCorrBhd_f;
         highestTminPlateCorrBhd_w = thisTminPlateCorrBhd_w;
         highestTminPlateCorrBhd_build = thisTminPlateCorrBhd_build;
         highestPlateCorrBhdYieldingResult = PlateCorrBhdYieldingResult;
         highestPlateCorrBhdYieldingResult.t_f_yield_gr = PlateCorrBhdYieldingResult.t_f_yield_gr;
         highestPlateCorrBhdYieldingResult.t_w_yield_gr = PlateCorrBhdYieldingResult.t_w_yield_gr;
         highestPlateCorrBhdYieldingResult.t_1_gr = PlateCorrBhdYieldingResult.t_1_gr;
         highestPlateCorrBhdYieldingResult.isOK = "Yes";
         // "No!" results when both actual thicknesses are below 0.0001, when a positive flange or
         // web thickness is below its own yield requirement, or when the larger of the two actual
         // thicknesses is below t_1_gr. A zero flange or web actual skips only its own comparison.
         // For example, take t_f_act_gr 12.0, t_w_act_gr 0, t_f_yield_gr 11.0 and t_1_gr 12.5. The
         // flange passes, but max(12.0, 0) < 12.5, so the result is "No!".
         if ((((System.Math.Abs(PlateCorrBhdYieldingResult.t_f_act_gr) < 0.0001)
           && (System.Math.Abs(PlateCorrBhdYieldingResult.t_w_act_gr) < 0.0001))
           || (((PlateCorrBhdYieldingResult.t_f_act_gr > 0.0d)
           && (PlateCorrBhdYieldingResult.t_f_act_gr < PlateCorrBhdYieldingResult.t_f_yield_gr))
           || (((PlateCorrBhdYieldingResult.t_w_act_gr > 0.0d)
           && (PlateCorrBhdYieldingResult.t_w_act_gr < PlateCorrBhdYieldingResult.t_w_yield_gr))
           || (System.Math.Max(PlateCorrBhdYieldingResult.t_f_act_gr, PlateCorrBhdYieldingResult.t_w_act_gr) < PlateCorrBhdYieldingResult.t_1_gr)))))
         {
            highestPlateCorrBhdYieldingResult.isOK = "No!";
         }
      }
      return true;
   }
   public static bool Get_Yielding_Results_Web(ref IPcPanel pcPanel, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb PlateWebCorrBhdYieldingResult, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb yieldingResultsPlatesWebCorrBhdArray, ref IPcRectPanel prEPP, IRuleService Service = null)
   {
      // Web, flange and section-modulus results are single objects on the EPP rather than lists,
      // and a null one is skipped entirely. The object is added to its list before it is stamped
      // and judged. The web verdict is a plain comparison: t_web_act_gr below t_web_yield_gr gives
      // "No!".
      if ((prEPP.YieldingResultsCorrBhdPlatesWeb != null))
      {
         PlateWebCorrBhdYieldingResult = (RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb)(prEPP.YieldingResultsCorrBhdPlatesWeb);
         yieldingResultsPlatesWebCorrBhdArray.Add(PlateWebCorrBhdYieldingResult);
         PlateWebCorrBhdYieldingResult.PanelScriptID = pcPanel.ScriptId;
         PlateWebCorrBhdYieldingResult.Panel = pcPanel.Name;
         PlateWebCorrBhdYieldingResult.isOK = "Yes";
         if ((PlateWebCorrBhdYieldingResult.t_web_act_gr < PlateWebCorrBhdYieldingResult.t_web_yield_gr))
         {
            PlateWebCorrBhdYieldingResult.isOK = "No!";
         }
      }
      return true;
   }
   public static bool Get_Yielding_Results_Flange(ref IPcPanel pcPanel, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange PlateFlangeCorrBhdYieldingResult, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange yieldingResultsPlatesFlangeCorrBhdArray, ref IPcRectPanel prEPP, IRuleService Service = null)
   {
      if ((prEPP.YieldingResultsCorrBhdPlatesFlange != null))
      {
         PlateFlangeCorrBhdYieldingResult = (RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange)(prEPP.YieldingResultsCorrBhdPlatesFlange);
         yieldingResultsPlatesFlangeCorrBhdArray.Add(PlateFlangeCorrBhdYieldingResult);
         PlateFlangeCorrBhdYieldingResult.PanelScriptID = pcPanel.ScriptId;
         PlateFlangeCorrBhdYieldingResult.Panel = pcPanel.Name;
         PlateFlangeCorrBhdYieldingResult.isOK = "Yes";
         // Position names which of the low, mid and upper flange yield requirements apply. A
         // single zone is compared with that requirement alone; a combined zone such as "Low/Mid"
         // fails if the actual thickness is below any of its requirements. For example, "Low/Mid"
         // with t_f_act_gr 11.0, t_f_yield_low_gr 10.5 and t_f_yield_mid_gr 11.5 fails on the mid
         // value. The string match is exact and case-sensitive, and a Position matching none of
         // the six strings stays "Yes".
         if (((PlateFlangeCorrBhdYieldingResult.Position == "Lower")
                   && (PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_low_gr)))
         {
            PlateFlangeCorrBhdYieldingResult.isOK = "No!";
         }
         if ((PlateFlangeCorrBhdYieldingResult.Position == "Low/Mid"))
         {
            if (((PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_low_gr)
                      || (PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_mid_gr)))
            {
               PlateFlangeCorrBhdYieldingResult.isOK = "No!";
            }
         }
         if ((PlateFlangeCorrBhdYieldingResult.Position == "Low/Mid/Upp"))
         {
            if (((PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_low_gr)
                      || ((PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_mid_gr)
                      || (PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_upp_gr))))
            {
               PlateFlangeCorrBhdYieldingResult.isOK = "No!";
            }
         }
         if (((PlateFlangeCorrBhdYieldingResult.Position == "Middle")
                   && (PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_mid_gr)))
         {
            PlateFlangeCorrBhdYieldingResult.isOK = "No!";
         }
         if ((PlateFlangeCorrBhdYieldingResult.Position == "Mid/Upp"))
         {
            if (((PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_mid_gr)
                      || (PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_upp_gr)))
            {
               PlateFlangeCorrBhdYieldingResult.isOK = "No!";
            }
         }
         if (((PlateFlangeCorrBhdYieldingResult.Position == "Upper")
                   && (PlateFlangeCorrBhdYieldingResult.t_f_act_gr < PlateFlangeCorrBhdYieldingResult.t_f_yield_upp_gr)))
         {
            PlateFlangeCorrBhdYieldingResult.isOK = "No!";
         }
      }
      return true;
   }
   public static bool Get_Yielding_Results_Sect_Mod(ref IPcPanel pcPanel, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod PlateSectModCorrBhdYieldingResult, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod yieldingResultsPlatesSectModCorrBhdArray, ref IPcRectPanel prEPP, IRuleService Service = null)
   {
      if ((prEPP.YieldingResultsCorrBhdPlatesSectMod != null))
      {
         PlateSectModCorrBhdYieldingResult = (RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod)(prEPP.YieldingResultsCorrBhdPlatesSectMod);
         yieldingResultsPlatesSectModCorrBhdArray.Add(PlateSectModCorrBhdYieldingResult);
         PlateSectModCorrBhdYieldingResult.PanelScriptID = pcPanel.ScriptId;
         PlateSectModCorrBhdYieldingResult.Panel = pcPanel.Name;
         PlateSectModCorrBhdYieldingResult.isOK = "Yes";
         // Same zone logic as the flange check, applied to the net section modulus: Z_cg_act_net
         // must reach each of the low, mid and upper requirements that Position names. For
         // example, "Mid/Upp" with Z_cg_act_net 850, a mid requirement of 800 and an upper
         // requirement of 900 fails on the upper one. Each check can only set "No!", so the order
         // of the if blocks does not change the verdict.
         if (((PlateSectModCorrBhdYieldingResult.Position == "Lower")
                   && (PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_low)))
         {
            PlateSectModCorrBhdYieldingResult.isOK = "No!";
         }
         if ((PlateSectModCorrBhdYieldingResult.Position == "Low/Mid"))
         {
            if (((PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_low)
                      || (PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_mid)))
            {
               PlateSectModCorrBhdYieldingResult.isOK = "No!";
            }
         }
         if ((PlateSectModCorrBhdYieldingResult.Position == "Low/Mid/Upp"))
         {
            if (((PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_low)
                      || ((PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_mid)
                      || (PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_upp))))
            {
               PlateSectModCorrBhdYieldingResult.isOK = "No!";
            }
         }
         if (((PlateSectModCorrBhdYieldingResult.Position == "Middle")
                   && (PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_mid)))
         {
            PlateSectModCorrBhdYieldingResult.isOK = "No!";
         }
         if ((PlateSectModCorrBhdYieldingResult.Position == "Mid/Upp"))
         {
            if (((PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_mid)
                      || (PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_upp)))
            {
               PlateSectModCorrBhdYieldingResult.isOK = "No!";
            }
         }
         if (((PlateSectModCorrBhdYieldingResult.Position == "Upper")
                   && (PlateSectModCorrBhdYieldingResult.Z_cg_act_net < PlateSectModCorrBhdYieldingResult.Z_cg_yield_net_upp)))
         {
            PlateSectModCorrBhdYieldingResult.isOK = "No!";
         }
      }
      return true;
   }
   public static bool Get_Yielding_Results_and_corrosion_addition(ref IPcPanel pcPanel, ref IPcStructurePart pcStructurePart, ref double rounded, ref double rounded_gr, ref double thisTminPlate, ref double highestTminPlate, ref int iTem, ref int iC, ref RuleInterfaces.CSRH.PlateYieldingResults PlateYieldingResult, ref RuleInterfaces.CSRH.PlateYieldingResults highestPlateYieldingResult, ref RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateEPPExArray, ref RuleInterfaces.CSRH.ListPlateYieldingResults yieldingResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateYieldingResults yieldingResultsEPPArray, ref double t_c1OfCrusialEPP, ref double t_c2OfCrusialEPP, ref IPcRectPanel prEPP, ref RuleInterfaces.CSRH.PlateYieldingResults xMaxEPPYieldingResult, ref double xMaxTminEpp, ref RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx xMaxCorrosionAdditionPlateEpp, IRuleService Service = null)
   {
      // All yielding entries of the EPP go to yieldingResultsPlatesArray, which is written only
      // with ExtendedOutput. The loop then tracks two maxima of t_min_net at once:
      // highestTminPlate across the whole plate (reset in Re_set_highest_Plate) and xMaxTminEpp
      // within this EPP, starting at -9999. Each chosen object has its t_min_net and t_min_gr
      // overwritten with rounded values, and the exact gross value is kept in t_min_gr_exact.
      yieldingResultsPlatesArray.AddObjectList(prEPP.YieldingResults);
      iTem = prEPP.YieldingResults.Count;
      xMaxTminEpp = -9999;
      xMaxEPPYieldingResult = null;
      iC = 0;
      while ((iC < iTem))
      {
         PlateYieldingResult = (RuleInterfaces.CSRH.PlateYieldingResults)(prEPP.YieldingResults[iC]);
         PlateYieldingResult.PanelScriptID = pcPanel.ScriptId;
         PlateYieldingResult.Panel = pcPanel.Name;
         // thisTminPlate holds this entry's exact net requirement, read before any rounding of the
         // entry, and the plate maximum is compared and stored in that exact form.
         thisTminPlate = PlateYieldingResult.t_min_net;
         // When an entry raises the plate maximum, it also becomes the EPP maximum.
         // t_c1OfCrusialEPP and t_c2OfCrusialEPP then take this EPP's left and right corrosion
         // additions for the plate-level corrosion record. In this branch xMaxTminEpp receives the
         // already rounded value, because highestPlateYieldingResult and PlateYieldingResult are
         // the same object.
         if ((highestTminPlate < thisTminPlate))
         {
            highestTminPlate = thisTminPlate;
            Rules.RoundThicknessToHalfMM(PlateYieldingResult.t_min_net, out rounded);
            highestPlateYieldingResult = PlateYieldingResult;
            highestPlateYieldingResult.t_min_net = rounded;
            Rules.RoundThicknessToHalfMM(PlateYieldingResult.t_min_gr, out rounded_gr);
            highestPlateYieldingResult.t_min_gr_exact = PlateYieldingResult.t_min_gr;
            highestPlateYieldingResult.t_min_gr = rounded_gr;
            highestPlateYieldingResult.isOK = "Yes";
            // The verdict compares net actual thickness with the rounded net requirement, so an
            // entry that has exactly the required thickness stays "Yes".
            if ((PlateYieldingResult.t_act_net < rounded))
            {
               highestPlateYieldingResult.isOK = "No!";
            }
            xMaxTminEpp = PlateYieldingResult.t_min_net;
            xMaxEPPYieldingResult = PlateYieldingResult;
            t_c1OfCrusialEPP = prEPP.CorrosionAdditionLeft;
            t_c2OfCrusialEPP = prEPP.CorrosionAdditionRight;
         }
         else if ((xMaxTminEpp < PlateYieldingResult.t_min_net))
         {
            xMaxTminEpp = PlateYieldingResult.t_min_net;
            Rules.RoundThicknessToHalfMM(PlateYieldingResult.t_min_net, out rounded);
            xMaxEPPYieldingResult = PlateYieldingResult;
            xMaxEPPYieldingResult.t_min_net = rounded;
            Rules.RoundThicknessToHalfMM(PlateYieldingResult.t_min_gr, out rounded_gr);
            xMaxEPPYieldingResult.t_min_gr_exact = PlateYieldingResult.t_min_gr;
            xMaxEPPYieldingResult.t_min_gr = rounded_gr;
            xMaxEPPYieldingResult.isOK = "Yes";
            if ((PlateYieldingResult.t_act_net < rounded))
            {
               xMaxEPPYieldingResult.isOK = "No!";
            }
         }
         iC = (iC + 1);
      }
      // At most one yielding row per EPP reaches yieldingResultsEPPArray. An EPP without entries
      // adds none, and its null xMaxEPPYieldingResult also keeps Get_sea_impact_results from
      // adding an EPP sea impact row.
      if ((xMaxEPPYieldingResult != null))
      {
         yieldingResultsEPPArray.Add(xMaxEPPYieldingResult);
      }
      // For parts that are not transverse bulkheads, a new record is built from the EPP's
      // governing yielding entry and the EPP's own t_c, t_c1 and t_c2, with the S11A values set to
      // zero. Transverse bulkheads instead take the first precomputed entry of
      // CorrosionAdditionResults, even when the EPP had no yielding entry; an empty list adds
      // nothing.
      if ((!pcStructurePart.IsTranverseBulkHead))
      {
         if ((xMaxEPPYieldingResult != null))
         {
            xMaxCorrosionAdditionPlateEpp = new RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx();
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
            xMaxCorrosionAdditionPlateEpp.t_c = prEPP.CorrosionAddition;
            xMaxCorrosionAdditionPlateEpp.t_c1 = prEPP.CorrosionAdditionLeft;
            xMaxCorrosionAdditionPlateEpp.t_c2 = prEPP.CorrosionAdditionRight;
            xMaxCorrosionAdditionPlateEpp.S11A_t_c = 0.0d;
            xMaxCorrosionAdditionPlateEpp.S11A_t_c1 = 0.0d;
            xMaxCorrosionAdditionPlateEpp.S11A_t_c2 = 0.0d;
            corrosionAdditionPcPlateEPPExArray.Add(xMaxCorrosionAdditionPlateEpp);
         }
      }
      else
      {
         if ((prEPP.CorrosionAdditionResults.Count > 0))
         {
            corrosionAdditionPcPlateEPPExArray.Add((RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx)(prEPP.CorrosionAdditionResults[0]));
         }
      }
      return true;
   }
   public static bool Get_Buckling_Results(ref IPcPanel pcPanel, ref double rounded, ref double thisRelEta, ref double highestRelEta, ref int iTem, ref int iC, ref RuleInterfaces.CSRH.PlateBucklingResults PlateBucklingResult, ref RuleInterfaces.CSRH.PlateBucklingResults highestPlateBucklingResult, ref RuleInterfaces.CSRH.PlateBucklingSummary bucklingPlate, ref RuleInterfaces.CSRH.ListPlateBucklingResults bucklingResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateBucklingSummary bucklingResultsEPPArray, ref IPcPlate prPlate, ref IPcRectPanel prEPP, ref double highestEPPRelEta, ref RuleInterfaces.CSRH.PlateBucklingResults highestEPPBucklingResult, IRuleService Service = null)
   {
      // Two maxima of the ratio eta_act / eta_all are tracked: highestRelEta across the plate and
      // highestEPPRelEta within this EPP, starting at -9999. RunLinkCompiled passes its
      // XMdmdfInNPerMM variable for highestEPPRelEta, so that variable receives this EPP's highest
      // ratio.
      highestEPPBucklingResult = null;
      highestEPPRelEta = -9999;
      iTem = prEPP.BucklingResults.Count;
      iC = 0;
      while ((iC < iTem))
      {
         PlateBucklingResult = (RuleInterfaces.CSRH.PlateBucklingResults)(prEPP.BucklingResults[iC]);
         // Any non-null entry whose isValid is not UnSetOrInitailized goes to the detail list, but
         // only entries marked Valid take part in the maxima. Entries in other states are recorded
         // without being ranked, and a null entry is skipped by both tests.
         if (((PlateBucklingResult != null)
                   && (PlateBucklingResult.isValid != RuleInterfaces.CSRH.EnumPlateBucklingResultValid.UnSetOrInitailized)))
         {
            bucklingResultsPlatesArray.Add(PlateBucklingResult);
         }
         if (((PlateBucklingResult != null)
                   && (PlateBucklingResult.isValid == RuleInterfaces.CSRH.EnumPlateBucklingResultValid.Valid)))
         {
            // For example, eta_act 0.9 and eta_all 1.0 give 0.9. A zero eta_all yields an infinite
            // or NaN double rather than an exception, and a NaN ratio never wins the <
            // comparisons.
            thisRelEta = (PlateBucklingResult.eta_act / PlateBucklingResult.eta_all);
            if ((highestRelEta < thisRelEta))
            {
               highestRelEta = thisRelEta;
               highestPlateBucklingResult = PlateBucklingResult;
               // The required thickness goes through CeilThicknessToHalfMM, not
               // RoundThicknessToHalfMM as elsewhere, and is written back onto the entry. The EPP
               // maximum set just below is that same object, so it carries the adjusted value too.
               Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req, out rounded);
               highestPlateBucklingResult.t_p_req = rounded;
               if ((highestEPPRelEta < thisRelEta))
               {
                  highestEPPRelEta = thisRelEta;
                  highestEPPBucklingResult = PlateBucklingResult;
               }
            }
            else if ((highestEPPRelEta < thisRelEta))
            {
               highestEPPRelEta = thisRelEta;
               highestEPPBucklingResult = PlateBucklingResult;
               Rules.CeilThicknessToHalfMM(PlateBucklingResult.t_p_req, out rounded);
               highestEPPBucklingResult.t_p_req = rounded;
            }
         }
         iC = (iC + 1);
      }
      // One summary row per EPP is built from the EPP's governing entry, and an EPP with no Valid
      // entries produces none. Geometry, stresses and coefficients are copied from the entry,
      // while t_act_gr, PlateScriptID and the corrosion addition come from prPlate.
      if ((highestEPPBucklingResult != null))
      {
         bucklingPlate = new RuleInterfaces.CSRH.PlateBucklingSummary();
         bucklingPlate.PanelScriptID = pcPanel.ScriptId;
         bucklingPlate.PlateScriptID = prPlate.ScriptId;
         bucklingPlate.Panel = pcPanel.Name;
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
         bucklingPlate.t_i_n50 = highestEPPBucklingResult.t_i_n50;
         // t_act_gr is the plate's gross thickness, not a value from the buckling entry.
         bucklingPlate.t_act_gr = prPlate.GrossThickness;
         bucklingPlate.R_eH_P = highestEPPBucklingResult.R_eH_P;
         bucklingPlate.loadScenario = highestEPPBucklingResult.loadScenario;
         bucklingPlate.loadCondition = highestEPPBucklingResult.loadCondition;
         bucklingPlate.loadCase = highestEPPBucklingResult.loadCase;
         bucklingPlate.SagHog = highestEPPBucklingResult.SagHog;
         bucklingPlate.sigma_x = highestEPPBucklingResult.sigma_x;
         bucklingPlate.sigma_y = highestEPPBucklingResult.sigma_y;
         bucklingPlate.tau = highestEPPBucklingResult.tau;
         bucklingPlate.deltaQ_mdf = highestEPPBucklingResult.deltaQmdf;
         bucklingPlate.S = highestEPPBucklingResult.S;
         bucklingPlate.stressComb = highestEPPBucklingResult.stressCombinationCase;
         bucklingPlate.Sig_E = highestEPPBucklingResult.sigma_E;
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
         bucklingPlate.t_buc = highestEPPBucklingResult.t_p_req;
         // t_buc_gr adds the plate's corrosion addition to the net requirement already passed
         // through CeilThicknessToHalfMM, e.g. 11.5 + 1.5 = 13.0.
         bucklingPlate.t_buc_gr = (highestEPPBucklingResult.t_p_req + prPlate.CorrosionAddition);
         bucklingPlate.eta_act = highestEPPBucklingResult.eta_act;
         bucklingPlate.eta_all = highestEPPBucklingResult.eta_all;
         // eta_rel inverts the ranking ratio and expresses it as a percentage: eta_all 1.0 over
         // eta_act 0.8 gives 125. A value below 100 therefore means eta_act exceeds eta_all.
         bucklingPlate.eta_rel = ((highestEPPBucklingResult.eta_all / highestEPPBucklingResult.eta_act) * 100);
         bucklingPlate.psi_x = highestEPPBucklingResult.psi_x;
         bucklingPlate.psi_y = highestEPPBucklingResult.psi_y;
         // When t_buc is positive it decides alone: the row fails if t_buc exceeds t_p, so 12.5
         // against 12.0 gives "No!". When t_buc is zero or negative, the utilisation decides, and
         // the row fails if eta_act exceeds eta_all. Equal values pass in both tests.
         if ((bucklingPlate.t_buc > 0.0d))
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
         bucklingResultsEPPArray.Add(bucklingPlate);
      }
      return true;
   }
   public static bool Get_bow_impact_results(ref RuleInterfaces.CSRH.ListBowImpactPlates bowImpactResultsPlatesArray, ref IPcRectPanel prEPP, IRuleService Service = null)
   {
      // Bow impact results are appended untouched, with no stamping, rounding or verdict, and
      // reach the file only when ExtendedOutput is set.
      bowImpactResultsPlatesArray.AddObjectList(prEPP.BowImpactResults);
      return true;
   }
   public static bool Get_sea_impact_results(ref IPcPanel pcPanel, ref double rounded, ref RuleInterfaces.CSRH.ListPlateSeaImpactResult seaImpactResultsPlatesEPPArray, ref IPcRectPanel prEPP, ref int xIndex, ref RuleInterfaces.CSRH.PlateYieldingResults xMaxEPPYieldingResult, ref RuleInterfaces.CSRH.PlateSeaImpactResult xMaxSeaImpactResult, ref RuleInterfaces.CSRH.PlateSeaImpactResult xSeaImpactResult, IRuleService Service = null)
   {
      // Keeps the entry with the largest t_req_gr; the first entry always wins through the null
      // test. Each new maximum has its t_req_gr overwritten with the rounded value before the next
      // comparison. Entries that never become the maximum are left unstamped and unjudged.
      xMaxSeaImpactResult = null;
      xIndex = 0;
      while ((xIndex < prEPP.SeaImpactResults.Count))
      {
         xSeaImpactResult = (RuleInterfaces.CSRH.PlateSeaImpactResult)(prEPP.SeaImpactResults[xIndex]);
         // For example, t_req_gr values of 10.2, 11.8 and 11.0 in that order make the second entry
         // the maximum. The third entry is then compared with the rounded form of 11.8.
         if (((xMaxSeaImpactResult == null) || (xMaxSeaImpactResult.t_req_gr < xSeaImpactResult.t_req_gr)))
         {
            xMaxSeaImpactResult = xSeaImpactResult;
            xMaxSeaImpactResult.PanelScriptID = pcPanel.ScriptId;
            xMaxSeaImpactResult.Panel = pcPanel.Name;
            Rules.RoundThicknessToHalfMM(xMaxSeaImpactResult.t_req_gr, out rounded);
            xMaxSeaImpactResult.t_req_gr = rounded;
            xMaxSeaImpactResult.isOK = "Yes";
            if ((xMaxSeaImpactResult.t_act_gr < xMaxSeaImpactResult.t_req_gr))
            {
               xMaxSeaImpactResult.isOK = "No!";
            }
         }
         xIndex = (xIndex + 1);
      }
      // The row is added only when the EPP also produced a yielding maximum. RunLinkCompiled
      // passes that in from the preceding Get_Yielding_Results_and_corrosion_addition call through
      // the same local, so at most one row per EPP results.
      if (((xMaxEPPYieldingResult != null) && (xMaxSeaImpactResult != null)))
      {
         seaImpactResultsPlatesEPPArray.Add(xMaxSeaImpactResult);
      }
      return true;
   }
   public static bool Get_Grab_Results(ref IPcPanel pcPanel, ref double rounded, ref double rounded_gr, ref int iTem, ref int iC, ref RuleInterfaces.CSRH.ListPlateGrabResults grabResultsPlatesArray, ref IPcPlate prPlate, IRuleService Service = null)
   {
      // Plate-level counterpart of Get_EPP_grab_results. It appends the plate's grab results, then
      // walks the whole accumulated list: rounding t_min_net and t_min_gr, stamping the panel and
      // judging net actual thickness against the rounded net requirement. Entries from earlier
      // plates are revisited on each call and get the same panel stamp, since every plate belongs
      // to pcPanel.
      grabResultsPlatesArray.AddObjectList(prPlate.GrabResults);
      iTem = grabResultsPlatesArray.Count;
      iC = 0;
      while ((iC < iTem))
      {
         Rules.RoundThicknessToHalfMM(grabResultsPlatesArray[iC].t_min_net, out rounded);
         grabResultsPlatesArray[iC].t_min_net = rounded;
         Rules.RoundThicknessToHalfMM(grabResultsPlatesArray[iC].t_min_gr, out rounded_gr);
         grabResultsPlatesArray[iC].t_min_gr = rounded_gr;
         grabResultsPlatesArray[iC].PanelScriptID = pcPanel.ScriptId;
         grabResultsPlatesArray[iC].Panel = pcPanel.Name;
         grabResultsPlatesArray[iC].isOK = "Yes";
         if ((grabResultsPlatesArray[iC].t_act_net < grabResultsPlatesArray[iC].t_min_net))
         {
            grabResultsPlatesArray[iC].isOK = "No!";
         }
         iC = (iC + 1);
      }
      return true;
   }
   public static bool Get_Minimum_Thickness_Requirement(ref IPcPanel pcPanel, ref double rounded, ref double rounded_gr, ref int iTem, ref int iC, ref RuleInterfaces.CSRH.ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref IPcPlate prPlate, IRuleService Service = null)
   {
      // Works like Get_Grab_Results on the plate's minimum-thickness list. The EPP version rounds
      // only the gross requirement and judges gross thickness; this one rounds both values and
      // judges t_act_net against the rounded t_min_net, so t_act_net 8.0 against t_min_net 8.5
      // gives "No!". The two versions fill separate lists, written to the PlatesEPP and Plates
      // tables.
      minThicknessResultsPlatesArray.AddObjectList(prPlate.MinThicknessResults);
      iTem = minThicknessResultsPlatesArray.Count;
      iC = 0;
      while ((iC < iTem))
      {
         Rules.RoundThicknessToHalfMM(minThicknessResultsPlatesArray[iC].t_min_net, out rounded);
         minThicknessResultsPlatesArray[iC].t_min_net = rounded;
         Rules.RoundThicknessToHalfMM(minThicknessResultsPlatesArray[iC].t_min_gr, out rounded_gr);
         minThicknessResultsPlatesArray[iC].t_min_gr = rounded_gr;
         minThicknessResultsPlatesArray[iC].PanelScriptID = pcPanel.ScriptId;
         minThicknessResultsPlatesArray[iC].Panel = pcPanel.Name;
         minThicknessResultsPlatesArray[iC].isOK = "Yes";
         if ((minThicknessResultsPlatesArray[iC].t_act_net < minThicknessResultsPlatesArray[iC].t_min_net))
         {
            minThicknessResultsPlatesArray[iC].isOK = "No!";
         }
         iC = (iC + 1);
      }
      return true;
   }
   public static bool Get_Slenderness_Results(ref IPcPanel pcPanel, ref double rounded, ref double rounded_gr, ref int iTem, ref int iC, ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendernessResultsPlatesArray, ref IPcPlate prPlate, IRuleService Service = null)
   {
      // Plate-level version of Get_EPP_slenderness_results. It also stamps PanelScriptID and
      // Panel, which the EPP version leaves untouched, and judges tp_act against the rounded net
      // tp_min.
      slendernessResultsPlatesArray.AddObjectList(prPlate.SlendernessResults);
      iTem = slendernessResultsPlatesArray.Count;
      iC = 0;
      while ((iC < iTem))
      {
         Rules.RoundThicknessToHalfMM(slendernessResultsPlatesArray[iC].tp_min, out rounded);
         slendernessResultsPlatesArray[iC].tp_min = rounded;
         Rules.RoundThicknessToHalfMM(slendernessResultsPlatesArray[iC].tp_min_gr, out rounded_gr);
         slendernessResultsPlatesArray[iC].tp_min_gr = rounded_gr;
         slendernessResultsPlatesArray[iC].PanelScriptID = pcPanel.ScriptId;
         slendernessResultsPlatesArray[iC].Panel = pcPanel.Name;
         slendernessResultsPlatesArray[iC].isOK = "Yes";
         if ((slendernessResultsPlatesArray[iC].tp_act < slendernessResultsPlatesArray[iC].tp_min))
         {
            slendernessResultsPlatesArray[iC].isOK = "No!";
         }
         iC = (iC + 1);
      }
      return true;
   }
   public static bool Get_Effective_Thickness_Results(ref RuleInterfaces.CSRH.ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray, ref IPcPlate prPlate, IRuleService Service = null)
   {
      // Effective-thickness results are copied as they are, with no rounding or verdict, and are
      // written on every run to the Plates table of effThicknessGroupPath.
      effThicknessResultsPlatesArray.AddObjectList(prPlate.EffectiveThicknessResults);
      return true;
   }
   public static bool Get_ice_and_polar_class_results(ref RuleInterfaces.CSRH.ListIceClassPlateData iceClassPlateRequirementArray, ref RuleInterfaces.CSRH.ListPolarClassPlateResult polarClassPlateResultList, ref IPcPlate prPlate, ref RuleInterfaces.CSRH.IceClassPlateData iceClassPlateResult, ref RuleInterfaces.CSRH.PolarClassPlateResult polarClassPlateResult, IRuleService Service = null)
   {
      // Takes only the governing ice-class result of the plate, the one GetMax selects by t_req; a
      // plate without such results gives null and adds no row. These rows get no panel stamp or
      // verdict here.
      iceClassPlateResult = prPlate.ResultsContainer.GetMax<RuleInterfaces.CSRH.IceClassPlateData>(viarg0 => viarg0.t_req);
      if ((iceClassPlateResult != null))
      {
         iceClassPlateRequirementArray.Add(iceClassPlateResult);
      }
      // Same selection for the polar-class result, again keyed on t_req.
      polarClassPlateResult = prPlate.ResultsContainer.GetMax<RuleInterfaces.CSRH.PolarClassPlateResult>(viarg1 => viarg1.t_req);
      if ((polarClassPlateResult != null))
      {
         polarClassPlateResultList.Add(polarClassPlateResult);
      }
      return true;
   }
   public static bool Add_critical_cases_and_corrosion_addition_(ref IPcPanel pcPanel, ref IPcStructurePart pcStructurePart, ref RuleInterfaces.CSRH.PlateYieldingResults highestPlateYieldingResult, ref RuleInterfaces.CSRH.PlateBucklingResults highestPlateBucklingResult, ref RuleInterfaces.CSRH.PlateBucklingSummary bucklingPlate, ref RuleInterfaces.CSRH.ResultsCSACorrBhdPlates highestPlateCorrBhdYieldingResult, ref RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateExArray, ref RuleInterfaces.CSRH.ListPlateBucklingSummary weakestBucklingPlates, ref RuleInterfaces.CSRH.ListPlateYieldingResults highestTminPlates, ref RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates highestTminPlatesCorrBhd, ref IPcPlate prPlate, ref double t_c1OfCrusialEPP, ref double t_c2OfCrusialEPP, ref RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx xMaxCorrosionAdditionPlate, IRuleService Service = null)
   {
      // Runs once per plate, after all its EPPs, and turns the maxima left by the EPP collectors
      // into plate rows. The governing yielding entry goes to highestTminPlates as it stands,
      // already rounded and judged when it became the maximum.
      if ((highestPlateYieldingResult != null))
      {
         highestTminPlates.Add(highestPlateYieldingResult);
         // For parts that are not transverse bulkheads, the plate corrosion record copies position
         // data and t_c from the governing yielding entry, but t_c1 and t_c2 from the EPP that
         // supplied it. Transverse bulkheads take the first precomputed plate corrosion entry
         // instead. The outer else branch does the same even when the plate had no governing
         // yielding entry, so such plates still get a corrosion row.
         if ((!pcStructurePart.IsTranverseBulkHead))
         {
            xMaxCorrosionAdditionPlate = new RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx();
            xMaxCorrosionAdditionPlate.PanelScriptID = highestPlateYieldingResult.PanelScriptID;
            xMaxCorrosionAdditionPlate.Panel = highestPlateYieldingResult.Panel;
            xMaxCorrosionAdditionPlate.PlateScriptID = highestPlateYieldingResult.PlateScriptID;
            xMaxCorrosionAdditionPlate.Name = highestPlateYieldingResult.Name;
            xMaxCorrosionAdditionPlate.EPPId = highestPlateYieldingResult.EPPId;
            xMaxCorrosionAdditionPlate.XPos = highestPlateYieldingResult.XPos;
            xMaxCorrosionAdditionPlate.StartY = highestPlateYieldingResult.StartY;
            xMaxCorrosionAdditionPlate.StartZ = highestPlateYieldingResult.StartZ;
            xMaxCorrosionAdditionPlate.EndY = highestPlateYieldingResult.EndY;
            xMaxCorrosionAdditionPlate.EndZ = highestPlateYieldingResult.EndZ;
            xMaxCorrosionAdditionPlate.t_c = highestPlateYieldingResult.t_c;
            xMaxCorrosionAdditionPlate.t_c1 = t_c1OfCrusialEPP;
            xMaxCorrosionAdditionPlate.t_c2 = t_c2OfCrusialEPP;
            xMaxCorrosionAdditionPlate.S11A_t_c = 0.0d;
            xMaxCorrosionAdditionPlate.S11A_t_c1 = 0.0d;
            xMaxCorrosionAdditionPlate.S11A_t_c2 = 0.0d;
            corrosionAdditionPcPlateExArray.Add(xMaxCorrosionAdditionPlate);
         }
         else
         {
            if ((prPlate.CorrosionAdditionResults.Count > 0))
            {
               corrosionAdditionPcPlateExArray.Add((RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx)(prPlate.CorrosionAdditionResults[0]));
            }
         }
      }
      else
      {
         if ((pcStructurePart.IsTranverseBulkHead && (prPlate.CorrosionAdditionResults.Count > 0)))
         {
            corrosionAdditionPcPlateExArray.Add((RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx)(prPlate.CorrosionAdditionResults[0]));
         }
      }
      // Uses the same summary fields and verdict rules as Get_Buckling_Results, built from the
      // plate-wide governing buckling entry instead of an EPP's. This row goes to
      // weakestBucklingPlates and the PlateBucklingAggregated table, while the EPP rows go to
      // EPPsBucklingAggregated. A plate with no Valid buckling entry adds no row. bucklingPlate is
      // the caller's variable and is replaced here.
      if ((highestPlateBucklingResult != null))
      {
         bucklingPlate = new RuleInterfaces.CSRH.PlateBucklingSummary();
         bucklingPlate.PanelScriptID = pcPanel.ScriptId;
         bucklingPlate.PlateScriptID = prPlate.ScriptId;
         bucklingPlate.Panel = pcPanel.Name;
         bucklingPlate.Plate = highestPlateBucklingResult.Name;
         bucklingPlate.EPPId = highestPlateBucklingResult.EPPId;
         bucklingPlate.XPos = highestPlateBucklingResult.XPos;
         bucklingPlate.StartY = highestPlateBucklingResult.StartY;
         bucklingPlate.StartZ = highestPlateBucklingResult.StartZ;
         bucklingPlate.EndY = highestPlateBucklingResult.EndY;
         bucklingPlate.EndZ = highestPlateBucklingResult.EndZ;
         bucklingPlate.b = highestPlateBucklingResult.b;
         bucklingPlate.a = highestPlateBucklingResult.a;
         bucklingPlate.s = highestPlateBucklingResult.s;
         bucklingPlate.alpha = highestPlateBucklingResult.alpha;
         bucklingPlate.t_c = highestPlateBucklingResult.t_c;
         bucklingPlate.t_p = highestPlateBucklingResult.t_p;
         bucklingPlate.t_i_n50 = highestPlateBucklingResult.t_i_n50;
         bucklingPlate.t_act_gr = prPlate.GrossThickness;
         bucklingPlate.R_eH_P = highestPlateBucklingResult.R_eH_P;
         bucklingPlate.loadScenario = highestPlateBucklingResult.loadScenario;
         bucklingPlate.loadCondition = highestPlateBucklingResult.loadCondition;
         bucklingPlate.loadCase = highestPlateBucklingResult.loadCase;
         bucklingPlate.SagHog = highestPlateBucklingResult.SagHog;
         bucklingPlate.sigma_x = highestPlateBucklingResult.sigma_x;
         bucklingPlate.sigma_y = highestPlateBucklingResult.sigma_y;
         bucklingPlate.tau = highestPlateBucklingResult.tau;
         bucklingPlate.deltaQ_mdf = highestPlateBucklingResult.deltaQmdf;
         bucklingPlate.S = highestPlateBucklingResult.S;
         bucklingPlate.stressComb = highestPlateBucklingResult.stressCombinationCase;
         bucklingPlate.Sig_E = highestPlateBucklingResult.sigma_E;
         bucklingPlate.F_long = highestPlateBucklingResult.F_long;
         bucklingPlate.caseSig = highestPlateBucklingResult.tableCase_sigma;
         bucklingPlate.caseTau = highestPlateBucklingResult.tableCase_tau;
         bucklingPlate.K_x = highestPlateBucklingResult.K_x;
         bucklingPlate.K_y = highestPlateBucklingResult.K_y;
         bucklingPlate.K_tau = highestPlateBucklingResult.K_tau;
         bucklingPlate.C_x = highestPlateBucklingResult.C_x;
         bucklingPlate.C_y = highestPlateBucklingResult.C_y;
         bucklingPlate.C_tau = highestPlateBucklingResult.C_tau;
         bucklingPlate.gammaC = highestPlateBucklingResult.gamma_c;
         bucklingPlate.radius = highestPlateBucklingResult.radius;
         bucklingPlate.t_buc = highestPlateBucklingResult.t_p_req;
         bucklingPlate.t_buc_gr = (highestPlateBucklingResult.t_p_req + prPlate.CorrosionAddition);
         bucklingPlate.eta_act = highestPlateBucklingResult.eta_act;
         bucklingPlate.eta_all = highestPlateBucklingResult.eta_all;
         bucklingPlate.eta_rel = ((highestPlateBucklingResult.eta_all / highestPlateBucklingResult.eta_act) * 100);
         bucklingPlate.psi_x = highestPlateBucklingResult.psi_x;
         bucklingPlate.psi_y = highestPlateBucklingResult.psi_y;
         // As in the EPP summary, a positive t_buc is checked against t_p; otherwise eta_act is
         // checked against eta_all.
         if ((bucklingPlate.t_buc > 0.0d))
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
         weakestBucklingPlates.Add(bucklingPlate);
      }
      // Set only on the CorrBhd tanker path; for other plates it stays null from
      // Re_set_highest_Plate, and nothing is added.
      if ((highestPlateCorrBhdYieldingResult != null))
      {
         highestTminPlatesCorrBhd.Add(highestPlateCorrBhdYieldingResult);
      }
      return true;
   }
   public static bool Get_plate_buckling_intermediate_results(ref bool ExtendedOutput, ref RuleInterfaces.CSRH.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, ref IPcPlate prPlate, IRuleService Service = null)
   {
      // Intermediate buckling results are collected only with ExtendedOutput. The list belongs to
      // the caller and is not written in this class, so AddRange grows it across calls unless the
      // caller empties it.
      if (ExtendedOutput)
      {
         plateBucklingIntermediateResultList.AddRange(prPlate.ResultsContainer.GetResults<RuleInterfaces.CSRH.PlateBucklingIntermediateResult>());
      }
      return true;
   }
   public static bool Get_plate_sea_impact_results(ref double rounded, ref RuleInterfaces.CSRH.ListPlateSeaImpactResult plateSeaImpactResultList, ref IPcPlate prPlate, ref RuleInterfaces.CSRH.PlateSeaImpactResult plateSeaImpactResult, IRuleService Service = null)
   {
      // Picks the plate-level governing sea impact result by t_req_gr. The requirement is rounded
      // before the verdict, which is written as required > actual, the same rule as actual <
      // required elsewhere: equal values pass.
      plateSeaImpactResult = prPlate.ResultsContainer.GetMax<RuleInterfaces.CSRH.PlateSeaImpactResult>(viarg0 => viarg0.t_req_gr);
      if ((plateSeaImpactResult != null))
      {
         Rules.RoundThicknessToHalfMM(plateSeaImpactResult.t_req_gr, out rounded);
         plateSeaImpactResult.t_req_gr = rounded;
         plateSeaImpactResult.isOK = "Yes";
         if ((plateSeaImpactResult.t_req_gr > plateSeaImpactResult.t_act_gr))
         {
            plateSeaImpactResult.isOK = "No!";
         }
         plateSeaImpactResultList.Add(plateSeaImpactResult);
      }
      return true;
   }
   public static bool Clear_CM_Results(ref IPcPlate prPlate, IRuleService Service = null)
   {
      // Runs last in the plate loop, after every collector has read prPlate and its rect panels.
      // Moving it earlier would hand the later collectors whatever ClearResults leaves behind.
      prPlate.ClearResults();
      return true;
   }
   public static bool Clear_Result_Lists(ref RuleInterfaces.CSRH.ListPlateBucklingResults bucklingResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateBucklingSummary bucklingResultsEPPArray, ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendernessResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateSlendernessResults slendernessResultsEPPArray, ref RuleInterfaces.CSRH.ListPlateYieldingResults yieldingResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateYieldingResults yieldingResultsEPPArray, ref RuleInterfaces.CSRH.ListPlateGrabResults grabResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateGrabResults grabResultsEPPArray, ref RuleInterfaces.CSRH.ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray, ref RuleInterfaces.CSRH.ListBowImpactPlates bowImpactResultsPlatesArray, ref RuleInterfaces.CSRH.ListPlateSeaImpactResult seaImpactResultsPlatesEPPArray, IRuleService Service = null)
   {
      // Empties twelve of the lists after every write has run. The governing-case, corrosion,
      // CorrBhd, ice, polar, EPP minimum-thickness and plate sea impact lists are left as they
      // are; all are locals of RunLinkCompiled, which returns right after this call.
      yieldingResultsPlatesArray.Clear();
      bucklingResultsPlatesArray.Clear();
      bucklingResultsEPPArray.Clear();
      minThicknessResultsPlatesArray.Clear();
      slendernessResultsPlatesArray.Clear();
      slendernessResultsEPPArray.Clear();
      grabResultsPlatesArray.Clear();
      grabResultsEPPArray.Clear();
      effThicknessResultsPlatesArray.Clear();
      bowImpactResultsPlatesArray.Clear();
      yieldingResultsEPPArray.Clear();
      seaImpactResultsPlatesEPPArray.Clear();
      return true;
   }
   public static bool RunLinkCompiled(ref IPcPanel pcPanel, ref bool ExtendedOutput, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string minThicknessGroupPath, ref string effThicknessGroupPath, ref string iceClassBeltGroupPath, ref string yieldingCorrBhdGroupPath, ref double XPositionInmm, ref string HDF5Path, ref Ship theShip, ref RuleInterfaces.CSRH.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, ref string corrosionGroupPath, ref IPcStructurePart pcStructurePart, IRuleService Service = null)
   {
      // A null Service falls back to GlobalService, and the resolved service is passed on to every
      // helper.
      IRuleService LocalService = Service;
      if ((Service == null))
      {
         LocalService = GlobalService;
      }
      Service = LocalService;
      // These working variables are shared by reference among the helpers. rounded, rounded_gr,
      // iTem and iC are scratch values that each helper overwrites. The highest* values carry
      // state from one EPP to the next within a plate.
      double rounded = 0;
      double rounded_gr = 0;
      double thisTminPlate = 0;
      double highestTminPlate = 0;
      double thisRelEta = 0;
      double highestRelEta = 0;
      int iTem = 0;
      int iC = 0;
      RuleInterfaces.CSRH.PlateYieldingResults PlateYieldingResult = null;
      RuleInterfaces.CSRH.PlateYieldingResults highestPlateYieldingResult = null;
      RuleInterfaces.CSRH.PlateBucklingResults PlateBucklingResult = null;
      RuleInterfaces.CSRH.PlateBucklingResults highestPlateBucklingResult = null;
      RuleInterfaces.CSRH.PlateBucklingSummary bucklingPlate = null;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlates PlateCorrBhdYieldingResult = null;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlates PlateCorrBhdYieldingResultTemp = null;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlates highestPlateCorrBhdYieldingResult = null;
      double thisTminPlateCorrBhd_f = 0;
      double thisTminPlateCorrBhd_w = 0;
      double thisTminPlateCorrBhd_build = 0;
      double highestTminPlateCorrBhd_f = 0;
      double highestTminPlateCorrBhd_w = 0;
      double highestTminPlateCorrBhd_build = 0;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb PlateWebCorrBhdYieldingResult = null;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesWeb highestPlateWebCorrBhdYieldingResult = null;
      double highestTminPlateWebCorrBhd = 0;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange PlateFlangeCorrBhdYieldingResult = null;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesFlange highestPlateFlangeCorrBhdYieldingResult = null;
      double highestTminPlateFlangeCorrBhd = 0;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod PlateSectModCorrBhdYieldingResult = null;
      RuleInterfaces.CSRH.ResultsCSACorrBhdPlatesSectMod highestPlateSectModCorrBhdYieldingResult = null;
      double highestTminPlateSectModCorrBhd = 0;
      RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateExArray = null;
      RuleInterfaces.CSRH.ListCorrosionAdditionPcPlateEx corrosionAdditionPcPlateEPPExArray = null;
      RuleInterfaces.CSRH.ListPlateBucklingResults bucklingResultsPlatesArray = null;
      RuleInterfaces.CSRH.ListPlateBucklingSummary bucklingResultsEPPArray = null;
      RuleInterfaces.CSRH.ListPlateBucklingSummary weakestBucklingPlates = null;
      RuleInterfaces.CSRH.ListPlateSlendernessResults slendernessResultsPlatesArray = null;
      RuleInterfaces.CSRH.ListPlateSlendernessResults slendernessResultsEPPArray = null;
      RuleInterfaces.CSRH.ListPlateYieldingResults yieldingResultsPlatesArray = null;
      RuleInterfaces.CSRH.ListPlateYieldingResults yieldingResultsEPPArray = null;
      RuleInterfaces.CSRH.ListPlateYieldingResults highestTminPlates = null;
      RuleInterfaces.CSRH.ListPlateGrabResults grabResultsPlatesArray = null;
      RuleInterfaces.CSRH.ListPlateGrabResults grabResultsEPPArray = null;
      RuleInterfaces.CSRH.ListPlateMinThicknessResults minThicknessResultsPlatesEPPArray = null;
      RuleInterfaces.CSRH.ListPlateMinThicknessResults minThicknessResultsPlatesArray = null;
      RuleInterfaces.CSRH.ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray = null;
      RuleInterfaces.CSRH.ListBowImpactPlates bowImpactResultsPlatesArray = null;
      RuleInterfaces.CSRH.ListPlateSeaImpactResult plateSeaImpactResultList = null;
      RuleInterfaces.CSRH.ListPlateSeaImpactResult seaImpactResultsPlatesEPPArray = null;
      RuleInterfaces.CSRH.ListIceClassPlateData iceClassPlateRequirementArray = null;
      RuleInterfaces.CSRH.ListPolarClassPlateResult polarClassPlateResultList = null;
      RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray = null;
      RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates yieldingResultsPlatesCorrBhdArray = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlates highestTminPlatesCorrBhd = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb yieldingResultsPlatesWebCorrBhdArray = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange yieldingResultsPlatesFlangeCorrBhdArray = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod yieldingResultsPlatesSectModCorrBhdArray = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesWeb highestTminPlatesWebCorrBhd = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesFlange highestTminPlatesFlangeCorrBhd = null;
      RuleInterfaces.CSRH.ListResultsCSACorrBhdPlatesSectMod highestTminPlatesSectModCorrBhd = null;
      // Both initialisers must run before the plate loop, since every collector appends to these
      // lists.
      Variables5ef90c12_bbf3_4392_b419_26a8143c030d(ref corrosionAdditionPcPlateExArray, ref corrosionAdditionPcPlateEPPExArray, Service);
      Initialize_arrays(ref bucklingResultsPlatesArray, ref bucklingResultsEPPArray, ref weakestBucklingPlates, ref slendernessResultsPlatesArray, ref slendernessResultsEPPArray, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref highestTminPlates, ref grabResultsPlatesArray, ref grabResultsEPPArray, ref minThicknessResultsPlatesEPPArray, ref minThicknessResultsPlatesArray, ref effThicknessResultsPlatesArray, ref bowImpactResultsPlatesArray, ref plateSeaImpactResultList, ref seaImpactResultsPlatesEPPArray, ref iceClassPlateRequirementArray, ref polarClassPlateResultList, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref yieldingResultsPlatesCorrBhdArray, ref highestTminPlatesCorrBhd, ref yieldingResultsPlatesWebCorrBhdArray, ref yieldingResultsPlatesFlangeCorrBhdArray, ref yieldingResultsPlatesSectModCorrBhdArray, ref highestTminPlatesWebCorrBhd, ref highestTminPlatesFlangeCorrBhd, ref highestTminPlatesSectModCorrBhd, Service);
      IPcPlate prPlate = null;
      // For each plate: reset the maxima, run the EPP collectors over every rect panel, then the
      // plate collectors, turn the maxima into governing rows, and finally clear the plate's
      // results. The order matters, because Add_critical_cases_and_corrosion_addition_ reads what
      // the EPP loop left in the highest* variables and in t_c1OfCrusialEPP and t_c2OfCrusialEPP.
      for (int iPlate = 0; iPlate < pcPanel.PcPlates.Count; iPlate++)
      {
         prPlate = pcPanel.PcPlates[iPlate];
         // Declared inside the plate loop so each plate starts with its own values;
         // xMaxSeaImpactResult is the out slot for Get_plate_sea_impact_results.
         double t_c1OfCrusialEPP = 0;
         double t_c2OfCrusialEPP = 0;
         RuleInterfaces.CSRH.IceClassPlateData iceClassPlateResult = null;
         RuleInterfaces.CSRH.PolarClassPlateResult polarClassPlateResult = null;
         RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx xMaxCorrosionAdditionPlate = null;
         RuleInterfaces.CSRH.PlateSeaImpactResult xMaxSeaImpactResult = null;
         Re_set_highest_Plate(ref highestTminPlate, ref highestRelEta, ref highestPlateYieldingResult, ref highestPlateBucklingResult, ref highestPlateCorrBhdYieldingResult, ref highestTminPlateCorrBhd_f, ref highestTminPlateCorrBhd_w, ref highestTminPlateCorrBhd_build, ref highestPlateWebCorrBhdYieldingResult, ref highestTminPlateWebCorrBhd, ref highestPlateFlangeCorrBhdYieldingResult, ref highestTminPlateFlangeCorrBhd, ref highestPlateSectModCorrBhdYieldingResult, ref highestTminPlateSectModCorrBhd, ref t_c1OfCrusialEPP, ref t_c2OfCrusialEPP, Service);
         for (int iRectPanel = 0; iRectPanel < prPlate.RectPanels.Count; iRectPanel++)
         {
            OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP = null;
            prEPP = prPlate.RectPanels[iRectPanel];
            int xIndex = 0;
            RuleInterfaces.CSRH.PlateMinThicknessResults xEPPMinThicknessResult = null;
            double b_f = 0;
            double b_w = 0;
            double b_w_proj = 0;
            bool isVerticallyCorrugatedBhd = false;
            bool isHorizontalCorrugatedBhd = false;
            // These three collectors run for every EPP, whatever the structure type; the branch
            // below chooses between the CorrBhd checks and the general ones.
            Get_EPP_minimum_thickness(ref pcPanel, ref rounded, ref minThicknessResultsPlatesEPPArray, ref prEPP, ref xIndex, ref xEPPMinThicknessResult, Service);
            Get_EPP_grab_results(ref rounded, ref rounded_gr, ref iTem, ref iC, ref grabResultsEPPArray, ref prEPP, Service);
            Get_EPP_slenderness_results(ref rounded, ref rounded_gr, ref iTem, ref iC, ref slendernessResultsEPPArray, ref prEPP, Service);
            CorrBhd(ref prEPP, ref b_f, ref b_w, ref b_w_proj, ref isVerticallyCorrugatedBhd, ref isHorizontalCorrugatedBhd, Service);
            // Only tanker rules with a corrugated EPP take the CorrBhd path, and its web, flange
            // and section-modulus checks run only for vertical corrugation. An EPP on this path
            // adds nothing to the general yielding, buckling, bow or sea impact lists, nor to the
            // EPP corrosion list.
            if ((theShip.ApplicableRules.IsTanker && (isVerticallyCorrugatedBhd || isHorizontalCorrugatedBhd)))
            {
               bool isHotCold = false;
               double projEppLength = 0;
               Get_Yielding_Results(ref pcPanel, ref iTem, ref iC, ref PlateCorrBhdYieldingResult, ref PlateCorrBhdYieldingResultTemp, ref highestPlateCorrBhdYieldingResult, ref thisTminPlateCorrBhd_f, ref thisTminPlateCorrBhd_w, ref thisTminPlateCorrBhd_build, ref highestTminPlateCorrBhd_f, ref highestTminPlateCorrBhd_w, ref highestTminPlateCorrBhd_build, ref yieldingResultsPlatesCorrBhdArray, ref prEPP, ref isHotCold, ref projEppLength, Service);
               if (isVerticallyCorrugatedBhd)
               {
                  Get_Yielding_Results_Web(ref pcPanel, ref PlateWebCorrBhdYieldingResult, ref yieldingResultsPlatesWebCorrBhdArray, ref prEPP, Service);
                  Get_Yielding_Results_Flange(ref pcPanel, ref PlateFlangeCorrBhdYieldingResult, ref yieldingResultsPlatesFlangeCorrBhdArray, ref prEPP, Service);
                  Get_Yielding_Results_Sect_Mod(ref pcPanel, ref PlateSectModCorrBhdYieldingResult, ref yieldingResultsPlatesSectModCorrBhdArray, ref prEPP, Service);
               }
            }
            else
            {
               // Fresh locals for each EPP. xMaxEPPYieldingResult links the yielding call to the
               // sea impact call below, so the yielding call must stay first.
               double XMdmdfInNPerMM = 0;
               RuleInterfaces.CSRH.PlateYieldingResults xMaxEPPYieldingResult = null;
               RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx xMaxCorrosionAdditionPlateEpp = null;
               double xMaxTminEpp = 0;
               RuleInterfaces.CSRH.PlateBucklingResults highestEPPBucklingResult = null;
               RuleInterfaces.CSRH.PlateSeaImpactResult xMaxSeaImpactResultEPP = null;
               RuleInterfaces.CSRH.PlateSeaImpactResult xSeaImpactResultEPP = null;
               Get_Yielding_Results_and_corrosion_addition(ref pcPanel, ref pcStructurePart, ref rounded, ref rounded_gr, ref thisTminPlate, ref highestTminPlate, ref iTem, ref iC, ref PlateYieldingResult, ref highestPlateYieldingResult, ref corrosionAdditionPcPlateEPPExArray, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref t_c1OfCrusialEPP, ref t_c2OfCrusialEPP, ref prEPP, ref xMaxEPPYieldingResult, ref xMaxTminEpp, ref xMaxCorrosionAdditionPlateEpp, Service);
               Get_Buckling_Results(ref pcPanel, ref rounded, ref thisRelEta, ref highestRelEta, ref iTem, ref iC, ref PlateBucklingResult, ref highestPlateBucklingResult, ref bucklingPlate, ref bucklingResultsPlatesArray, ref bucklingResultsEPPArray, ref prPlate, ref prEPP, ref XMdmdfInNPerMM, ref highestEPPBucklingResult, Service);
               Get_bow_impact_results(ref bowImpactResultsPlatesArray, ref prEPP, Service);
               Get_sea_impact_results(ref pcPanel, ref rounded, ref seaImpactResultsPlatesEPPArray, ref prEPP, ref xIndex, ref xMaxEPPYieldingResult, ref xMaxSeaImpactResultEPP, ref xSeaImpactResultEPP, Service);
            }
         }
         // Plate-level collectors run after all EPPs of the plate and read prPlate's own result
         // lists.
         Get_Grab_Results(ref pcPanel, ref rounded, ref rounded_gr, ref iTem, ref iC, ref grabResultsPlatesArray, ref prPlate, Service);
         Get_Minimum_Thickness_Requirement(ref pcPanel, ref rounded, ref rounded_gr, ref iTem, ref iC, ref minThicknessResultsPlatesArray, ref prPlate, Service);
         Get_Slenderness_Results(ref pcPanel, ref rounded, ref rounded_gr, ref iTem, ref iC, ref slendernessResultsPlatesArray, ref prPlate, Service);
         Get_Effective_Thickness_Results(ref effThicknessResultsPlatesArray, ref prPlate, Service);
         Get_ice_and_polar_class_results(ref iceClassPlateRequirementArray, ref polarClassPlateResultList, ref prPlate, ref iceClassPlateResult, ref polarClassPlateResult, Service);
         Add_critical_cases_and_corrosion_addition_(ref pcPanel, ref pcStructurePart, ref highestPlateYieldingResult, ref highestPlateBucklingResult, ref bucklingPlate, ref highestPlateCorrBhdYieldingResult, ref corrosionAdditionPcPlateExArray, ref weakestBucklingPlates, ref highestTminPlates, ref highestTminPlatesCorrBhd, ref prPlate, ref t_c1OfCrusialEPP, ref t_c2OfCrusialEPP, ref xMaxCorrosionAdditionPlate, Service);
         Get_plate_buckling_intermediate_results(ref ExtendedOutput, ref plateBucklingIntermediateResultList, ref prPlate, Service);
         Get_plate_sea_impact_results(ref rounded, ref plateSeaImpactResultList, ref prPlate, ref xMaxSeaImpactResult, Service);
         Clear_CM_Results(ref prPlate, Service);
      }
      // The detail lists (every yielding entry, every CorrBhd yielding entry, every buckling entry
      // and bow impact) are written only with ExtendedOutput. Each write builds its own context
      // holding HDF5Path, a group path, one list and XPositionInmm. HDF5Group and ItemArrayName
      // name the context entries set just above, so a renamed key must be changed in both places.
      if (ExtendedOutput)
      {
         DualRuleTaskExecutionContext WriteRuleObjectsTaskContext2 = new DualRuleTaskExecutionContext();
         WriteRuleObjectsTaskContext2["HDF5Path"] = HDF5Path;
         WriteRuleObjectsTaskContext2["yieldingGroupPath"] = yieldingGroupPath;
         WriteRuleObjectsTaskContext2["yieldingResultsPlatesArray"] = yieldingResultsPlatesArray;
         WriteRuleObjectsTaskContext2["XPositionInmm"] = XPositionInmm;
         // Every table here is written in Append mode with ReplaceRemoveRows false and RowCount
         // and RowIndexFirst at -1. XPositionInmm is the replace-key variable, paired with a
         // column index given per table.
         new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Plates", ItemArrayName = "yieldingResultsPlatesArray", ItemType = "PlateYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext2);
         DualRuleTaskExecutionContext WriteRuleObjectsTaskContext3 = new DualRuleTaskExecutionContext();
         WriteRuleObjectsTaskContext3["HDF5Path"] = HDF5Path;
         WriteRuleObjectsTaskContext3["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
         WriteRuleObjectsTaskContext3["yieldingResultsPlatesCorrBhdArray"] = yieldingResultsPlatesCorrBhdArray;
         WriteRuleObjectsTaskContext3["XPositionInmm"] = XPositionInmm;
         new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingCorrBhdGroupPath", HDF5Table = "CorrBhdPlates", ItemArrayName = "yieldingResultsPlatesCorrBhdArray", ItemType = "ResultsCSACorrBhdPlates", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext3);
         DualRuleTaskExecutionContext WriteRuleObjectsTaskContext4 = new DualRuleTaskExecutionContext();
         WriteRuleObjectsTaskContext4["HDF5Path"] = HDF5Path;
         WriteRuleObjectsTaskContext4["bucklingGroupPath"] = bucklingGroupPath;
         WriteRuleObjectsTaskContext4["bucklingResultsPlatesArray"] = bucklingResultsPlatesArray;
         WriteRuleObjectsTaskContext4["XPositionInmm"] = XPositionInmm;
         new WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "Plates", ItemArrayName = "bucklingResultsPlatesArray", ItemType = "PlateBucklingResults", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext4);
         DualRuleTaskExecutionContext WriteRuleObjectsTaskContext5 = new DualRuleTaskExecutionContext();
         WriteRuleObjectsTaskContext5["HDF5Path"] = HDF5Path;
         WriteRuleObjectsTaskContext5["yieldingGroupPath"] = yieldingGroupPath;
         WriteRuleObjectsTaskContext5["bowImpactResultsPlatesArray"] = bowImpactResultsPlatesArray;
         WriteRuleObjectsTaskContext5["XPositionInmm"] = XPositionInmm;
         // Bow impact rows go into the yielding group, under the Plates_BowImpact table.
         new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Plates_BowImpact", ItemArrayName = "bowImpactResultsPlatesArray", ItemType = "BowImpactPlates", ReplaceKeyColumnIndex = 10, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext5);
      }
      // The two corrosion lists are written only for transverse bulkhead parts; for other parts,
      // the records built by the collectors are not written by this method.
      if (pcStructurePart.IsTranverseBulkHead)
      {
         DualRuleTaskExecutionContext WriteRuleObjectsTaskContext6 = new DualRuleTaskExecutionContext();
         WriteRuleObjectsTaskContext6["HDF5Path"] = HDF5Path;
         WriteRuleObjectsTaskContext6["corrosionGroupPath"] = corrosionGroupPath;
         WriteRuleObjectsTaskContext6["corrosionAdditionPcPlateExArray"] = corrosionAdditionPcPlateExArray;
         WriteRuleObjectsTaskContext6["XPositionInmm"] = XPositionInmm;
         new WriteRuleObjectsToHDF5() { HDF5Group = "corrosionGroupPath", HDF5Table = "PlateCorrosions", ItemArrayName = "corrosionAdditionPcPlateExArray", ItemType = "CorrosionAdditionPcPlateEx", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext6);
         DualRuleTaskExecutionContext WriteRuleObjectsTaskContext7 = new DualRuleTaskExecutionContext();
         WriteRuleObjectsTaskContext7["HDF5Path"] = HDF5Path;
         WriteRuleObjectsTaskContext7["corrosionGroupPath"] = corrosionGroupPath;
         WriteRuleObjectsTaskContext7["corrosionAdditionPcPlateEPPExArray"] = corrosionAdditionPcPlateEPPExArray;
         WriteRuleObjectsTaskContext7["XPositionInmm"] = XPositionInmm;
         new WriteRuleObjectsToHDF5() { HDF5Group = "corrosionGroupPath", HDF5Table = "PlateEPPCorrosions", ItemArrayName = "corrosionAdditionPcPlateEPPExArray", ItemType = "CorrosionAdditionPcPlateEx", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext7);
      }
      // Every write from here on runs on each call, whatever the length of its list.
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext8 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext8["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext8["minThicknessGroupPath"] = minThicknessGroupPath;
      WriteRuleObjectsTaskContext8["minThicknessResultsPlatesEPPArray"] = minThicknessResultsPlatesEPPArray;
      WriteRuleObjectsTaskContext8["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "minThicknessGroupPath", HDF5Table = "PlatesEPP", ItemArrayName = "minThicknessResultsPlatesEPPArray", ItemType = "PlateMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext8);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext9 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext9["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext9["minThicknessGroupPath"] = minThicknessGroupPath;
      WriteRuleObjectsTaskContext9["minThicknessResultsPlatesArray"] = minThicknessResultsPlatesArray;
      WriteRuleObjectsTaskContext9["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "minThicknessGroupPath", HDF5Table = "Plates", ItemArrayName = "minThicknessResultsPlatesArray", ItemType = "PlateMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext9);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext10 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext10["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext10["slendernessGroupPath"] = slendernessGroupPath;
      WriteRuleObjectsTaskContext10["slendernessResultsEPPArray"] = slendernessResultsEPPArray;
      WriteRuleObjectsTaskContext10["XPositionInmm"] = XPositionInmm;
      // Slenderness EPP and plate rows go to separate PlatesEPP and Plates tables of the same
      // group, as the minimum-thickness rows do above.
      new WriteRuleObjectsToHDF5() { HDF5Group = "slendernessGroupPath", HDF5Table = "PlatesEPP", ItemArrayName = "slendernessResultsEPPArray", ItemType = "PlateSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext10);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext11 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext11["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext11["slendernessGroupPath"] = slendernessGroupPath;
      WriteRuleObjectsTaskContext11["slendernessResultsPlatesArray"] = slendernessResultsPlatesArray;
      WriteRuleObjectsTaskContext11["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "slendernessGroupPath", HDF5Table = "Plates", ItemArrayName = "slendernessResultsPlatesArray", ItemType = "PlateSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext11);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext12 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext12["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext12["effThicknessGroupPath"] = effThicknessGroupPath;
      WriteRuleObjectsTaskContext12["effThicknessResultsPlatesArray"] = effThicknessResultsPlatesArray;
      WriteRuleObjectsTaskContext12["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "effThicknessGroupPath", HDF5Table = "Plates", ItemArrayName = "effThicknessResultsPlatesArray", ItemType = "PlateEffectiveThicknessResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext12);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext13 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext13["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext13["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
      WriteRuleObjectsTaskContext13["iceClassPlateRequirementArray"] = iceClassPlateRequirementArray;
      WriteRuleObjectsTaskContext13["XPositionInmm"] = XPositionInmm;
      // Ice-class and polar-class rows share iceClassBeltGroupPath, in the Plates and
      // PolarClassPlateResults tables.
      new WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "Plates", ItemArrayName = "iceClassPlateRequirementArray", ItemType = "IceClassPlateData", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext13);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext14 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext14["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext14["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
      WriteRuleObjectsTaskContext14["polarClassPlateResultList"] = polarClassPlateResultList;
      WriteRuleObjectsTaskContext14["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassPlateResults", ItemArrayName = "polarClassPlateResultList", ItemType = "PolarClassPlateResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext14);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext15 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext15["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext15["yieldingGroupPath"] = yieldingGroupPath;
      WriteRuleObjectsTaskContext15["grabResultsPlatesArray"] = grabResultsPlatesArray;
      WriteRuleObjectsTaskContext15["XPositionInmm"] = XPositionInmm;
      // The grab, governing-yielding and sea impact tables all use yieldingGroupPath and differ
      // only in table name.
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlatesGrab", ItemArrayName = "grabResultsPlatesArray", ItemType = "PlateGrabResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext15);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext16 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext16["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext16["yieldingGroupPath"] = yieldingGroupPath;
      WriteRuleObjectsTaskContext16["grabResultsEPPArray"] = grabResultsEPPArray;
      WriteRuleObjectsTaskContext16["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlateEppsGrab", ItemArrayName = "grabResultsEPPArray", ItemType = "PlateGrabResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext16);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext17 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext17["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext17["yieldingGroupPath"] = yieldingGroupPath;
      WriteRuleObjectsTaskContext17["highestTminPlates"] = highestTminPlates;
      WriteRuleObjectsTaskContext17["XPositionInmm"] = XPositionInmm;
      // Highest_tmin_req_plates holds one row per plate with a governing yielding entry;
      // Highest_tmin_req_EPPs holds one per EPP on the general path.
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tmin_req_plates", ItemArrayName = "highestTminPlates", ItemType = "PlateYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext17);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext18 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext18["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext18["yieldingGroupPath"] = yieldingGroupPath;
      WriteRuleObjectsTaskContext18["yieldingResultsEPPArray"] = yieldingResultsEPPArray;
      WriteRuleObjectsTaskContext18["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tmin_req_EPPs", ItemArrayName = "yieldingResultsEPPArray", ItemType = "PlateYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext18);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext19 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext19["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext19["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
      WriteRuleObjectsTaskContext19["highestTminPlatesCorrBhd"] = highestTminPlatesCorrBhd;
      WriteRuleObjectsTaskContext19["XPositionInmm"] = XPositionInmm;
      // One row per plate on the CorrBhd tanker path. The web, flange and section-modulus tables
      // that follow hold one row per vertically corrugated EPP whose object was not null.
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingCorrBhdGroupPath", HDF5Table = "Highest_tmin_req_plates_corr_bhd", ItemArrayName = "highestTminPlatesCorrBhd", ItemType = "ResultsCSACorrBhdPlates", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext19);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext20 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext20["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext20["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
      WriteRuleObjectsTaskContext20["yieldingResultsPlatesWebCorrBhdArray"] = yieldingResultsPlatesWebCorrBhdArray;
      WriteRuleObjectsTaskContext20["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingCorrBhdGroupPath", HDF5Table = "Highest_tmin_req_corr_bhd_plates_web", ItemArrayName = "yieldingResultsPlatesWebCorrBhdArray", ItemType = "ResultsCSACorrBhdPlatesWeb", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext20);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext21 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext21["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext21["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
      WriteRuleObjectsTaskContext21["yieldingResultsPlatesFlangeCorrBhdArray"] = yieldingResultsPlatesFlangeCorrBhdArray;
      WriteRuleObjectsTaskContext21["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingCorrBhdGroupPath", HDF5Table = "Highest_tmin_req_corr_bhd_plates_flange", ItemArrayName = "yieldingResultsPlatesFlangeCorrBhdArray", ItemType = "ResultsCSACorrBhdPlatesFlange", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext21);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext22 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext22["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext22["yieldingCorrBhdGroupPath"] = yieldingCorrBhdGroupPath;
      WriteRuleObjectsTaskContext22["yieldingResultsPlatesSectModCorrBhdArray"] = yieldingResultsPlatesSectModCorrBhdArray;
      WriteRuleObjectsTaskContext22["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingCorrBhdGroupPath", HDF5Table = "Highest_tmin_req_corr_bhd_plates_sect_mod", ItemArrayName = "yieldingResultsPlatesSectModCorrBhdArray", ItemType = "ResultsCSACorrBhdPlatesSectMod", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext22);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext23 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext23["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext23["bucklingGroupPath"] = bucklingGroupPath;
      WriteRuleObjectsTaskContext23["weakestBucklingPlates"] = weakestBucklingPlates;
      WriteRuleObjectsTaskContext23["XPositionInmm"] = XPositionInmm;
      // PlateBucklingAggregated receives the per-plate summaries and EPPsBucklingAggregated the
      // per-EPP ones.
      new WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "PlateBucklingAggregated", ItemArrayName = "weakestBucklingPlates", ItemType = "PlateBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext23);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext24 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext24["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext24["bucklingGroupPath"] = bucklingGroupPath;
      WriteRuleObjectsTaskContext24["bucklingResultsEPPArray"] = bucklingResultsEPPArray;
      WriteRuleObjectsTaskContext24["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "bucklingGroupPath", HDF5Table = "EPPsBucklingAggregated", ItemArrayName = "bucklingResultsEPPArray", ItemType = "PlateBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext24);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext25 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext25["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext25["yieldingGroupPath"] = yieldingGroupPath;
      WriteRuleObjectsTaskContext25["plateSeaImpactResultList"] = plateSeaImpactResultList;
      WriteRuleObjectsTaskContext25["XPositionInmm"] = XPositionInmm;
      // PlatesSeaImpact holds the plate-level governing rows and PlatesEppSeaImpact the per-EPP
      // ones.
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlatesSeaImpact", ItemArrayName = "plateSeaImpactResultList", ItemType = "PlateSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext25);
      DualRuleTaskExecutionContext WriteRuleObjectsTaskContext26 = new DualRuleTaskExecutionContext();
      WriteRuleObjectsTaskContext26["HDF5Path"] = HDF5Path;
      WriteRuleObjectsTaskContext26["yieldingGroupPath"] = yieldingGroupPath;
      WriteRuleObjectsTaskContext26["seaImpactResultsPlatesEPPArray"] = seaImpactResultsPlatesEPPArray;
      WriteRuleObjectsTaskContext26["XPositionInmm"] = XPositionInmm;
      new WriteRuleObjectsToHDF5() { HDF5Group = "yieldingGroupPath", HDF5Table = "PlatesEppSeaImpact", ItemArrayName = "seaImpactResultsPlatesEPPArray", ItemType = "PlateSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append }.Execute(null, WriteRuleObjectsTaskContext26);
      // Clearing happens only after the last write, since every write reads its list from a
      // context built above.
      Clear_Result_Lists(ref bucklingResultsPlatesArray, ref bucklingResultsEPPArray, ref slendernessResultsPlatesArray, ref slendernessResultsEPPArray, ref yieldingResultsPlatesArray, ref yieldingResultsEPPArray, ref grabResultsPlatesArray, ref grabResultsEPPArray, ref minThicknessResultsPlatesArray, ref effThicknessResultsPlatesArray, ref bowImpactResultsPlatesArray, ref seaImpactResultsPlatesEPPArray, Service);
      return true;
   }
   /// <summary>
   /// Holds no instance state; all work is done by the static members.
   /// </summary>
   public CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates()
      : base()
   {
   }
}
}

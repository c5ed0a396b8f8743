/*
 * Checks one hull cross-section at one frame position against prescriptive hull girder
 * requirements and writes the result tables to an HDF5 file. RunLinkCompiled drives the work. It
 * calls the public step methods in a fixed order and passes every intermediate value by ref, so
 * each step reads what earlier steps left in shared locals. The order is: material factor
 * interpolation with high tension steel detection, a lowest-yield search per bottom, side and deck
 * zone that is stored on the cross-section, section modulus and high tension steel checks per load
 * scenario, a minimum section check inside the midship extent, and per-plate shear capacity checks
 * per loading condition.
 */
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;
using System;
using System.Linq;

namespace Scripting
{
   /// <summary>
   /// Every step method returns true and reports only through its ref parameters, so the driver
   /// ignores the return values. Each step also takes an IRuleService, but only the call into the
   /// effective net thickness script passes it on.
   /// </summary>
   public class CCSRHPrescriptive_HullGirderStrengthReq : TaskDiagramBase
   {
      /// <summary>
      /// Every rule formula in this class (material factor, permissible stresses, wave moments and
      /// shear forces, equivalent deck line) goes through this single shared AllRuleBases instance.
      /// </summary>
      public static AllRuleBases Rules
      {
         get
         {
            return AllRuleBases.Instance;
         }
      }

      #region Scripting Task Methods

      /// <summary>
      /// Prepares the state that all later sections share: the prescriptive cross-section, the HDF5
      /// group, the position in mm and m, the load scenarios to loop over, fresh rule input
      /// objects, the deck corner and the cross-section extents. It must run first, because most
      /// later steps read these values without setting them.
      /// </summary>
      public static bool Set_common_variables( ref String XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref String hdf5Group, ref double XPositionInmm, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double Z_B_n50, ref double Z_D_n50, ref double z_hts_deck_max, ref double z_hts_bottom_max, ref double y_deckCorner, ref double z_deckCorner, ref bool deckCornerOk, ref String warningString, ref double zOfV_Dinmm, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, IRuleService Service = null)
      {
         // This is a direct cast, so an analysis object of another type throws
         // InvalidCastException instead of yielding null.
         prCrossSection = (PrCrossSection) crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalcComponent);
         // All tables of this section are written below this group, so two cross-sections with the
         // same name would share one group.
         hdf5Group = @"HullGirderStrength/" + crossSection.GetCrossSectionName();
         // The frame table turns the frame string into a longitudinal position in mm. The metre
         // value below is what the bending moment, shear force and x_Rule calls receive.
         XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition);
         XPositionInm = XPositionInmm / 1000;
         // Hogging and Sagging are always checked. Flooding is appended only for the bulk carrier
         // case decided below, and every later scenario loop iterates over this list in this
         // order.
         loadScenariosArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum();
         loadScenariosArray.Add(CSRHLoadScenarioEnum.Hogging);
         loadScenariosArray.Add(CSRHLoadScenarioEnum.Sagging);
         bool isBC = false;
         // For a bulk carrier, a RuleEdition of 202301 or later decides by Lll alone (150 or more
         // adds Flooding). Older editions decide by the two listed bulk notations only. Any other
         // ship never gets the Flooding scenario.
         if (theShip.ApplicableRules.IsBulkCarrier)
         {
            if (theShip.ApplicableRules.RuleEdition >= 202301)
            {
               if (theShip.MainDimensions.Lll >= 150)
                  isBC = true;
            }
            else
            {         // vor 202301
               // Only these two notation values add Flooding for older editions. Every other bulk
               // notation keeps just Hogging and Sagging.
               if (theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.Notation_BC_A_BLD_Grain_HA || theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.Notation_BC_B_BLD_Grain_HA)
                  isBC = true;
            }

         }
         if (isBC)
         {
            loadScenariosArray.Add(CSRHLoadScenarioEnum.Flooding);
         }
         // New rule interface objects are created once per call. The scenario loops later
         // overwrite their fields for each scenario and loading condition instead of creating new
         // ones.
         rlsdef = new RuleInterfaces.CSRH.RLOAD_SCENARIO();
         lo = new RuleInterfaces.CSRH.RLOADS();
         HSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();
         HSRCommon = new RuleInterfaces.CSRH.HSRCommonType();
         // These constants go only into the HSRCommon object, which is later handed to the wave
         // bending moment and wave shear force rule calls.
         HSRCommon.g = 9.81;          //Input: gravity
         HSRCommon.rho_seawater = 1.025;          //Input:density of seawater
         HSRCommon.pi = 3.141592653;         //Input:pi
         // Both section moduli stay zero until Calculate_requirement_for_section_modulus fills
         // them. The midship minimum check reads whatever that step last stored.
         Z_B_n50 = 0;         // min section modulus for main deck and baseline calculations
         Z_D_n50 = 0;
         // These start at zero. Save_found_existing_zHts_value replaces them with the
         // cross-section's stored heights in m.
         z_hts_deck_max = 0;
         z_hts_bottom_max = 0;
         // If the deck corner cannot be found, only a warning is recorded and the calculation goes
         // on with whatever y and z the helper left in the ref arguments.
         deckCornerOk = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
         if (!deckCornerOk)
            ErrorList.AddWarning(warningString, "");
         // FindMinMax fills the extents of the whole section. minZ (in mm) serves as the bottom
         // reference for the distance to the neutral axis, the bottom zone and the bottom section
         // modulus.
         minMax = new GALDALOR.Nauticus.Hull.CrossSection.MMinMax();
         crossSection.FindMinMax(ref minMax);
         // This is only provisional: Check_cont_member replaces it with the equivalent deck line
         // height before any material factor is computed.
         zOfV_Dinmm = z_deckCorner * 1000;
         return true;
      }
      /// <summary>
      /// Finds the equivalent deck line V_D, measured from the neutral axis in m, from the
      /// continuous member position stored on the cross-section and the deck corner. It also stores
      /// its absolute height in mm in zOfV_Dinmm, which the material factor interpolation uses as
      /// its upper limit.
      /// </summary>
      public static bool Check_cont_member( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double net50_CentroidZ, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref String xStr, ref double y_deckCorner, ref double z_deckCorner, ref double zOfV_Dinmm, ref double yT, ref double zT, ref double zTbase, ref int numberOfPoints, ref bool membersAboveDeck, ref double V_D, IRuleService Service = null)
      {
         // Fills yT, zT, zTbase and numberOfPoints through ref, without the flag the first
         // argument would set.
         prCrossSection.DistanceNaToTopOfContinuousStrMemberCalc(false, ref yT, ref zT, ref zTbase, ref numberOfPoints);
         membersAboveDeck = true;          //default is that continuous members are only above deckcorner
                                           // Equivalent deckline
         Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, net50_CentroidZ / 1000, out V_D);
         // Example: centroid 8000 mm and deck corner 18 m give a distance of 10 m. A V_D of 10.5
         // keeps membersAboveDeck true, while a V_D of 10 or less sets it false.
         if (V_D <= Math.Abs(z_deckCorner - net50_CentroidZ / 1000))
         {
            membersAboveDeck = false;
         }
         // With the numbers above (V_D 10.5 m, centroid 8000 mm), zOfV_Dinmm becomes 18500 mm.
         zOfV_Dinmm = V_D * 1000 + net50_CentroidZ;          // for tracing of VD calculated from z_deckCorner
         return true;
      }
      /// <summary>
      /// Resets the accumulators of the material factor pass. Minima start at 1e99 and maxima at 0,
      /// so the first member found sets both. The names stay "unknown" if no member gives an
      /// interpolated factor above 0. Both shell flags start true and can only be cleared by later
      /// steps.
      /// </summary>
      public static bool Initf6985687_4cc2_4923_811f_bdbf966d77c2(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double xKBottom, ref double xKDeck, ref String xKBottomName, ref String xKDeckName, ref double k_deckMin, ref double k_deckMax, ref double k_botMin, ref double k_botMax, ref bool xDeckFound, ref bool xBottomFound, ref double xMinZBottomOfReH235, ref double xMaxZDeckofReH235, ref bool xAllShellPlatesReH235, ref bool xAllShellPlatesNonEffective, IRuleService Service = null)
      {
         xAllShellPlatesReH235 = true;
         xAllShellPlatesNonEffective = true;
         xKDeck = 0;
         xKBottom = 0;
         xKDeckName = "unknown";
         xKBottomName = "unknown";
         k_deckMin = 1e99;
         k_deckMax = 0;
         k_botMin = 1e99;
         k_botMax = 0;
         xDeckFound = false;
         xBottomFound = false;
         xMinZBottomOfReH235 = 1e99;
         xMaxZDeckofReH235 = 0;
         // Same component lookup as in Set_common_variables. It repeats the same cast.
         prCrossSection = (PrCrossSection) crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalcComponent);
         return true;
      }
      /// <summary>
      /// Looks only at shell plates (bottom, bilge, side or sheer strake). A single shell plate
      /// with yield above 235.001 clears the first flag, and a single one with bending efficiency
      /// above 90 clears the second, so each flag stays true only if every shell plate passes. The
      /// driver calls this for every plate, before its own efficiency filter.
      /// </summary>
      public static bool Check_for_ReH_235_at_shell_plates_and_eff__bend_eff( ref bool xAllShellPlatesReH235, ref bool xAllShellPlatesNonEffective, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, IRuleService Service = null)
      {
         if (prPlate.IsBottom || prPlate.IsBilge || prPlate.IsSide || prPlate.IsSheerStrake)
         {
            if (prPlate.Yield > 235.001)
               xAllShellPlatesReH235 = false;
            if (prPlate.BendingEfficiency > 90)
               xAllShellPlatesNonEffective = false;
         }
         return true;
      }
      /// <summary>
      /// Gives one plate's material factor k and scales it linearly with height. Above the neutral
      /// axis it rises from 0 at the centroid to the full k at the equivalent deck line. Below it,
      /// it rises from 0 at the centroid to the full k at z_bottom. Across all calls, xKDeck and
      /// xKBottom keep the largest scaled value with the member that produced it, and k_deck/k_bot
      /// min and max record the range of k seen.
      /// </summary>
      public static bool Calculate_material_factor( ref double net50_CentroidZ, ref double xKBottom, ref double xKDeck, ref String xKBottomName, ref String xKDeckName, ref double zOfV_Dinmm, ref double k_deckMin, ref double k_deckMax, ref double k_botMin, ref double k_botMax, ref double k, ref double xkInterpolate, ref double z_bottom, ref double xZMax, ref double xZMin, ref double xZ, ref bool xDeckFound, ref bool xBottomFound, ref double xMinZBottomOfReH235, ref double xMaxZDeckofReH235, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double xKDeckI, ref double xKBottomI, IRuleService Service = null)
      {
         // k is rewritten for every member and is left holding the last member's value. The
         // driver's other steps read it only through Print_info.
         Rules.MaterialFactor_k_OK(prPlate.Yield, out k);
         // Taking max and min makes the result independent of which plate end is stored as MaxZ.
         // Plate z values are compared directly with the centroid, which is in mm.
         xZMax = Math.Max(prPlate.MaxZ, prPlate.MinZ);
         xZMin = Math.Min(prPlate.MaxZ, prPlate.MinZ);
         // Only plates with a yield of exactly 235 that lie between the neutral axis and the
         // equivalent deck line can raise this mark, and it only moves upward.
         if (xZMax > net50_CentroidZ && xZMax < zOfV_Dinmm && prPlate.Yield == 235 && xMaxZDeckofReH235 < xZMax)
            xMaxZDeckofReH235 = xZMax + 0.0001; // to distinguish true from false in checks
         xkInterpolate = 0;
         // The guard prevents division by zero when the deck line coincides with the centroid. In
         // that case the deck factor stays 0 and this member does not count as a deck member.
         if (Math.Abs(net50_CentroidZ - zOfV_Dinmm) > 0.01)
         {
            xkInterpolate = Math.Max(0, k * (Math.Min(xZMax, zOfV_Dinmm) - net50_CentroidZ) / (zOfV_Dinmm - net50_CentroidZ));
            // The first member sets both min and max to its k. After that they only widen, which
            // is why the 1e99 and 0 starting values never reach the results.
            if (!xDeckFound)
            {
               xDeckFound = true;
               k_deckMin = k;
               k_deckMax = k;
            }
            else
            {
               k_deckMin = Math.Min(k_deckMin, k);
               k_deckMax = Math.Max(k_deckMax, k);
            }
         }
         xKDeckI = xkInterpolate;
         // Strict comparison: of two members with the same scaled factor, the one met first keeps
         // the name.
         if (xKDeckI > xKDeck)
         {
            xKDeck = xKDeckI;
            xKDeckName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
         }
         // same for bottom
         if (xZMin < net50_CentroidZ && prPlate.Yield == 235 && xMinZBottomOfReH235 > xZMin)
            xMinZBottomOfReH235 = xZMin - 0.0001; // to distinguish true from false in checks
         xkInterpolate = 0;
         // The guard prevents division by zero when z_bottom equals the centroid. In that case the
         // bottom factor stays 0 and the member does not count as a bottom member.
         if (Math.Abs(z_bottom - net50_CentroidZ) > 0.01)
         {
            xZ = Math.Max(xZMin, z_bottom) - z_bottom;
            // xZ is the member's lower edge above z_bottom, capped at the centroid. Example:
            // z_bottom 0, centroid 8000 mm, lower edge 2000 mm, k 0.72 gives 0.72 × (8000 − 2000)
            // / 8000 = 0.54. A member at z_bottom gets the full k, and one at or above the
            // centroid gets 0.
            xkInterpolate = Math.Max(0, k * (net50_CentroidZ - z_bottom - Math.Min(xZ, net50_CentroidZ - z_bottom)) / (net50_CentroidZ - z_bottom));
            if (!xBottomFound)
            {
               xBottomFound = true;
               k_botMin = k;
               k_botMax = k;
            }
            else
            {
               k_botMin = Math.Min(k_botMin, k);
               k_botMax = Math.Max(k_botMax, k);
            }
         }
         xKBottomI = xkInterpolate;
         // As for the deck, the first member with the largest bottom factor keeps the name, and a
         // plate can be the source for both the deck and the bottom value.
         if (xKBottomI > xKBottom)
         {
            xKBottom = xKBottomI;
            xKBottomName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
         }
         return true;
      }
      /// <summary>
      /// Stiffener counterpart of Calculate_material_factor, and it shares the same accumulators,
      /// so plates and stiffeners compete for the largest deck and bottom factors. It differs in
      /// three ways: it copies the stiffener's material data into ref outputs, it multiplies the
      /// stiffener heights by 1000 to reach the plates' units, and it labels the member
      /// "Stiffener".
      /// </summary>
      public static bool Calculate_material_factorf878dd7c_0994_4387_9fa8_f20fcfa9573c( ref double net50_CentroidZ, ref double xKBottom, ref double xKDeck, ref String xKBottomName, ref String xKDeckName, ref double zOfV_Dinmm, ref double k_deckMin, ref double k_deckMax, ref double k_botMin, ref double k_botMax, ref double k, ref double xkInterpolate, ref double z_bottom, ref double xZMax, ref double xZMin, ref double xZ, ref bool xDeckFound, ref bool xBottomFound, ref double xMinZBottomOfReH235, ref double xMaxZDeckofReH235, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double tensileRm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref String materialName, ref double xKDeckI, ref double xKBottomI, IRuleService Service = null)
      {
         // These three values are only copied out into the caller's loop locals. Nothing else in
         // the calculation reads them.
         steelType = prStiffener.Stiffener.Material.MaterialTypeId;
         tensileRm = prStiffener.Stiffener.Material.TensileStrength;
         materialName = prStiffener.Stiffener.Material.Name;
         Rules.MaterialFactor_k_OK(prStiffener.Yield, out k);
         // Stiffener MaxZ and MinZ are scaled by 1000 here. Without this the comparisons with the
         // centroid and the deck line height (mm) would place every stiffener near the bottom.
         xZMax = Math.Max(prStiffener.MaxZ, prStiffener.MinZ) * 1000;
         xZMin = Math.Min(prStiffener.MaxZ, prStiffener.MinZ) * 1000;
         if (xZMax > net50_CentroidZ && xZMax < zOfV_Dinmm && prStiffener.Yield == 235 && xMaxZDeckofReH235 < xZMax)
            xMaxZDeckofReH235 = xZMax + 0.0001; // to distinguish true from false in checks
         xkInterpolate = 0;
         if (Math.Abs(net50_CentroidZ - zOfV_Dinmm) > 0.01)
         {
            xkInterpolate = Math.Max(0, k * (Math.Min(xZMax, zOfV_Dinmm) - net50_CentroidZ) / (zOfV_Dinmm - net50_CentroidZ));
            if (!xDeckFound)
            {
               xDeckFound = true;
               k_deckMin = k;
               k_deckMax = k;
            }
            else
            {
               k_deckMin = Math.Min(k_deckMin, k);
               k_deckMax = Math.Max(k_deckMax, k);
            }
         }
         xKDeckI = xkInterpolate;
         if (xKDeckI > xKDeck)
         {
            xKDeck = xKDeckI;
            xKDeckName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
         }
         // same for bottom
         if (xZMin < net50_CentroidZ && prStiffener.Yield == 235 && xMinZBottomOfReH235 > xZMin)
            xMinZBottomOfReH235 = xZMin - 0.0001; // to distinguish true from false in checks
         xkInterpolate = 0;
         if (Math.Abs(z_bottom - net50_CentroidZ) > 0.01)
         {
            xZ = Math.Max(xZMin, z_bottom) - z_bottom;
            xkInterpolate = Math.Max(0, k * (net50_CentroidZ - z_bottom - Math.Min(xZ, net50_CentroidZ - z_bottom)) / (net50_CentroidZ - z_bottom));
            if (!xBottomFound)
            {
               xBottomFound = true;
               k_botMin = k;
               k_botMax = k;
            }
            else
            {
               k_botMin = Math.Min(k_botMin, k);
               k_botMax = Math.Max(k_botMax, k);
            }
         }
         xKBottomI = xkInterpolate;
         if (xKBottomI > xKBottom)
         {
            xKBottom = xKBottomI;
            xKBottomName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
         }
         return true;
      }
      /// <summary>
      /// Loads the high tension steel heights already stored on the cross-section, converting mm to
      /// m. If every shell plate has a yield of 235 at most, or every shell plate has bending
      /// efficiency of 90 or less, it clears all four zone flags. That stops the later high tension
      /// steel requirement from being evaluated for any zone.
      /// </summary>
      public static bool Save_found_existing_zHts_value( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double net50_CentroidZ, ref double z_hts_deck_max, ref double z_hts_bottom_max, ref double zOfV_Dinmm, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref double xMinZBottomOfReH235, ref double xMaxZDeckofReH235, ref bool xAllShellPlatesReH235, ref bool xAllShellPlatesNonEffective, IRuleService Service = null)
      {
         z_hts_bottom_max = crossSection.HsHeightBott / 1000;
         z_hts_deck_max = crossSection.HsHeightDeck / 1000;
         // Example: if every bottom, bilge, side and sheer strake plate has a yield of 235, the
         // first flag is still true here. The bottom, deck, side and AD flags all become false,
         // and later ZhtsReq is forced to 0 with status "Yes".
         if (xAllShellPlatesNonEffective | xAllShellPlatesReH235)
         {
            crossSection.ZhtsCalcPossibleBT = false;
            crossSection.ZhtsCalcPossibleDK = false;
            crossSection.ZhtsCalcPossibleS = false;
            crossSection.ZhtsCalcPossibleAD = false;
         }
         ;
         return true;
      }
      /// <summary>
      /// Writes the interpolated deck and bottom factors with their source members to the console.
      /// It does so only when both factors are below 1. If either reaches 1, nothing is printed.
      /// </summary>
      public static bool Print_info( ref String xStr, ref double xKBottom, ref double xKDeck, ref String xKBottomName, ref String xKDeckName, ref double zOfV_Dinmm, ref double V_D, ref double k, ref double z_bottom, IRuleService Service = null)
      {
         if (xKDeck < 1 && xKBottom < 1)
         {
            xStr = String.Format("Upper material: z of V_D={0,10:0.}mm, material k- factor={1:0.000} calculated by member {2} ", zOfV_Dinmm, xKDeck, xKDeckName);
            Console.WriteLine(xStr);
            xStr = String.Format("Lower material: z lower={0,10:0.}mm, material k- factor={1:0.000} calculated by member {2} ", z_bottom, xKBottom, xKBottomName);
            Console.WriteLine(xStr);
         }
         return true;
      }
      /// <summary>
      /// Sets up the first scenario pass. Sagging is listed before Hogging, and the bottom position
      /// before the main deck, which fixes the order of the auto-detect rows. The list created here
      /// collects one row per load scenario, position and sag/hog case.
      /// </summary>
      public static bool Initialize_variables( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.ListHighTensionSteelAutoDetect highTensionSteelAutoDetectArray, ref double Cb, ref double B, ref double ruleLength, ref RuleInterfaces.CSRH.ListEnumHullGirderStrengthPos hullGirderStrengthPosArray, ref GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum sagHogArray, IRuleService Service = null)
      {
         sagHogArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum();
         sagHogArray.Add(CSRHSagHogEnum.Sagging);
         sagHogArray.Add(CSRHSagHogEnum.Hogging);
         hullGirderStrengthPosArray = new RuleInterfaces.CSRH.ListEnumHullGirderStrengthPos();
         hullGirderStrengthPosArray.Add(EnumHullGirderStrengthPos.BOTTOM);
         hullGirderStrengthPosArray.Add(EnumHullGirderStrengthPos.MAIN_DECK);
         ruleLength = theShip.MainDimensions.L;
         B = theShip.MainDimensions.B;
         Cb = theShip.MainDimensions.Cb;
         highTensionSteelAutoDetectArray = new RuleInterfaces.CSRH.ListHighTensionSteelAutoDetect();
         return true;
      }
      /// <summary>
      /// Gives the permissible bending stress for the bottom and the deck from the interpolated
      /// factors xKBottom and xKDeck, so a member with a larger interpolated factor changes the
      /// allowed stress of its side. Both stresses depend on the scenario and on xRule, which
      /// Rules.x_Rule derives from the position in m, Lbp and L.
      /// </summary>
      public static bool Permissible_hull_girder_bending_stress( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double XPositionInm, ref double xKBottom, ref double xKDeck, ref double xRule, ref double sigmaPermDeck, ref double sigmaPermBottom, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref double ruleLength, IRuleService Service = null)
      {
         // The same cast is repeated here, so the caller's prCrossSection is refreshed before the
         // stresses are computed.
         prCrossSection = (PrCrossSection) crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalcComponent);
         sigmaPermBottom = 0;
         sigmaPermDeck = 0;
         Rules.x_Rule(XPositionInm, theShip.MainDimensions.Lbp, theShip.MainDimensions.L, out xRule);
         Rules.PermissibleHullGirderBendingStress(loadSc, xRule, ruleLength, xKBottom, out sigmaPermBottom);
         Rules.PermissibleHullGirderBendingStress(loadSc, xRule, ruleLength, xKDeck, out sigmaPermDeck);
         return true;
      }
      /// <summary>
      /// Puts the scenario enum into the rule input as a short at probability level 0.
      /// Initialize_rule_interfaces sets the same two fields again right after.
      /// </summary>
      public static bool Initializeadc192e8_1901_4028_864b_14714f05d4a6( ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, IRuleService Service = null)
      {
         rlsdef.probLevel = 0;
         rlsdef.loadScenario = (short) loadSc;
         return true;
      }
      /// <summary>
      /// Reads the still water bending moments of the ship's load data for this scenario at the
      /// position in m, one for sagging and one for hogging. Both are zeroed first, so a scenario
      /// without data starts from zero in the caller's view.
      /// </summary>
      public static bool Stillwater_bending_moments_sag_hog( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInm, ref double M_sw_hog, ref double M_sw_sag, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, IRuleService Service = null)
      {
         M_sw_sag = 0;
         M_sw_hog = 0;
         M_sw_sag = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, loadSc, CSRHSagHogEnum.Sagging, XPositionInm);
         M_sw_hog = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, loadSc, CSRHSagHogEnum.Hogging, XPositionInm);
         return true;
      }
      /// <summary>
      /// Fills the rule input for the wave moment rules. Under IACS CSR it also copies the draught,
      /// displacement and waterplane area from the main data. Otherwise those fields keep whatever
      /// the object already holds. The three HSRDesignLoads switches are plain integers, 1 for on
      /// and 0 for off.
      /// </summary>
      public static bool Initialize_rule_interfaces( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, IRuleService Service = null)
      {
         rlsdef.probLevel = 0;
         rlsdef.loadScenario = (short) loadSc;
         if (theShip.ApplicableRules.IsCsr_IACS)
         {
            rlsdef.Tlc = theShip.MainDimensions.T;
            rlsdef.displacement = theShip.MainDimensions.Displacement;
            rlsdef.waterPlaneArea = theShip.FlareArea.AreaOfWaterplaneAtTSC_Aw;
         }
         HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
         HSRDesignLoads.shedderArr = 0;
         HSRDesignLoads.IsSectionScantlings = 1;
         return true;
      }
      /// <summary>
      /// Computes the wave bending moments for sagging and hogging at the position converted from
      /// mm to m. In this first pass they are computed for every scenario, Flooding included,
      /// unlike in Wave_bending_moments, which zeroes them for some scenarios.
      /// </summary>
      public static bool Wave_bending_moments_sag_hog( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_wv_sag, ref double M_wv_hog, IRuleService Service = null)
      {
         M_wv_sag = 0;
         M_wv_hog = 0;
         Rules.Mwvs_OK(theShip, HSRCommon, XPositionInmm / 1000, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.ASSESSMENT_PRESCRIPTIVE, out M_wv_sag);
         Rules.Mwvh_OK(theShip, HSRCommon, XPositionInmm / 1000, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.ASSESSMENT_PRESCRIPTIVE, out M_wv_hog);
         return true;
      }
      /// <summary>
      /// Picks the still water and wave moments of the current sag/hog case. Any value other than
      /// Sagging takes the hogging pair.
      /// </summary>
      public static bool Set_stillwater_and_wave_bending_moments_sag_or_hog( ref double M_sw_hog, ref double M_sw_sag, ref double M_wv_sag, ref double M_sw, ref double M_wv, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_wv_hog, IRuleService Service = null)
      {
         M_sw = 0;
         M_wv = 0;
         if (sagHog == CSRHSagHogEnum.Sagging)
         {
            M_sw = M_sw_sag;
            M_wv = M_wv_sag;
         }
         else
         {
            M_sw = M_sw_hog;
            M_wv = M_wv_hog;
         }
         ;
         return true;
      }
      /// <summary>
      /// Derives the height of high tension steel needed at the bottom or at the equivalent deck
      /// line for one scenario and sag/hog case, and appends one auto-detect row describing it. The
      /// stress is the combined moment divided by net50_Iy times the distance from the neutral
      /// axis. The needed height is that distance times the share of the stress that exceeds the
      /// permissible value.
      /// </summary>
      public static bool calculate_z_hts( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double net50_Iy, ref double net50_CentroidZ, ref double XPositionInmm, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double xKBottom, ref double xKDeck, ref String xKBottomName, ref String xKDeckName, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref double V_D, ref double sigmaPermDeck, ref double sigmaPermBottom, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref double z_hts_deck, ref double z_hts_bottom, ref RuleInterfaces.CSRH.HighTensionSteelAutoDetect highTensionSteelAutoDetectVar, ref RuleInterfaces.CSRH.ListHighTensionSteelAutoDetect highTensionSteelAutoDetectArray, ref double M_sw, ref double M_wv, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.CSRH.EnumHullGirderStrengthPos position, ref double sig_L, ref double dist_NA, ref double f_Beta, IRuleService Service = null)
      {
         Rules.fBeta_hgs_OK(theShip, rlsdef, out f_Beta);
         if (position == RuleInterfaces.CSRH.EnumHullGirderStrengthPos.BOTTOM)
         {
            // Distance from the neutral axis down to the lowest point of the section, with both mm
            // values converted to m.
            dist_NA = net50_CentroidZ / 1000 - minMax.minZ / 1000;
            sig_L = Math.Abs(M_sw + f_Beta * M_wv) / net50_Iy * dist_NA / 1000;
            // Example: distance 8 m, stress 240, permissible 180 gives 8 × (1 − 0.75) = 2 m. When
            // the stress is at or below the permissible value, the factor is clamped to 0 and no
            // height is needed.
            z_hts_bottom = dist_NA * Math.Max(0, 1 - sigmaPermBottom / sig_L);
         }
         else
         {
            // Any position other than BOTTOM is treated as the deck, using V_D from
            // Check_cont_member as the distance.
            dist_NA = V_D;
            sig_L = Math.Abs(M_sw + f_Beta * M_wv) / net50_Iy * dist_NA / 1000;
            z_hts_deck = dist_NA * Math.Max(0, 1 - sigmaPermDeck / sig_L);
         }
         // Each call adds a new row, so the list grows by two rows (sagging and hogging) per
         // position per scenario. ZhtsOK and Zhts are left empty here and are not judged in this
         // pass.
         highTensionSteelAutoDetectVar = new RuleInterfaces.CSRH.HighTensionSteelAutoDetect();
         highTensionSteelAutoDetectVar.XPos = XPositionInmm;
         highTensionSteelAutoDetectVar.LoadScenario = loadSc.ToString();
         highTensionSteelAutoDetectVar.SagHog = sagHog.ToString();
         highTensionSteelAutoDetectVar.ZhtsOK = "";
         highTensionSteelAutoDetectVar.Zhts = 0;
         if (position == RuleInterfaces.CSRH.EnumHullGirderStrengthPos.BOTTOM)
         {
            highTensionSteelAutoDetectVar.Position = "Bottom";
            // Each row records the interpolated factor, permissible stress and source member of
            // its own position. The deck branch below does the same with the deck values.
            highTensionSteelAutoDetectVar.material_k = xKBottom;
            highTensionSteelAutoDetectVar.ZhtsReq = z_hts_bottom;
            highTensionSteelAutoDetectVar.SigmaPerm = sigmaPermBottom;
            highTensionSteelAutoDetectVar.FromMember = xKBottomName;
         }
         else
         {
            highTensionSteelAutoDetectVar.Position = "Equivalent deck line";
            highTensionSteelAutoDetectVar.material_k = xKDeck;
            highTensionSteelAutoDetectVar.ZhtsReq = z_hts_deck;
            highTensionSteelAutoDetectVar.SigmaPerm = sigmaPermDeck;
            highTensionSteelAutoDetectVar.FromMember = xKDeckName;
         }
         // zOfVD is turned back into an absolute height in m by adding the centroid to V_D.
         highTensionSteelAutoDetectVar.zBottom = minMax.minZ / 1000;
         highTensionSteelAutoDetectVar.zOfVD = V_D + net50_CentroidZ / 1000;
         highTensionSteelAutoDetectVar.SigmaL = sig_L;
         highTensionSteelAutoDetectVar.DistToNA = dist_NA;
         highTensionSteelAutoDetectVar.M_sw = M_sw;
         highTensionSteelAutoDetectVar.M_wv = M_wv;
         highTensionSteelAutoDetectVar.Iy = net50_Iy;
         highTensionSteelAutoDetectVar.ZhtsOK = "";
         highTensionSteelAutoDetectArray.Add(highTensionSteelAutoDetectVar);
         return true;
      }
      /// <summary>
      /// Decides whether the auto-detect rows are written. That needs a positive existing height
      /// with its calculation flag still set, for either the deck or the bottom. It then sets the
      /// two maxima to the cross-section's stored heights (mm to m), which define the deck and
      /// bottom zones in the lowest-yield search. Example: HsHeightDeck 2500 mm gives a deck zone
      /// 2.5 m deep below the deck corner.
      /// </summary>
      public static bool Write_info_and_possible_set_global_values( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleErrorList ErrorList, ref String xStr, ref double z_hts_deck_max, ref double z_hts_bottom_max, ref bool xUseHighTensionSteelAutoDetect, IRuleService Service = null)
      {
         xUseHighTensionSteelAutoDetect = false;
         if (z_hts_deck_max > 0.0001 && crossSection.HsHeightDeck > 0.0001 && crossSection.ZhtsCalcPossibleDK == true)
            xUseHighTensionSteelAutoDetect = true;
         if (z_hts_bottom_max > 0.0001 && crossSection.HsHeightBott > 0.0001 && crossSection.ZhtsCalcPossibleBT == true)
            xUseHighTensionSteelAutoDetect = true;
         z_hts_deck_max = crossSection.HsHeightDeck / 1000;
         z_hts_bottom_max = crossSection.HsHeightBott / 1000;
         return true;
      }
      /// <summary>
      /// Resets the lowest-yield search. Each zone starts at 1000, so the first member found in a
      /// zone lowers it. A zone still at 1000 afterwards counts as empty in
      /// Print_info_and_set_global_properties. All six member references start null.
      /// </summary>
      public static bool Init_( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double D, ref double wheaterDeckHeight, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateDK, ref double SearchedReHBT, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateBT, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerBT, ref double SearchedReHS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerS, ref double SearchedReHDK, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerDK, IRuleService Service = null)
      {
         D = theShip.MainDimensions.D * 1000;
         SearchedReHBT = 1000;
         SearchedReHS = 1000;
         SearchedReHDK = 1000;
         prPlateBT = null;
         prStiffenerBT = null;
         prPlateS = null;
         prStiffenerS = null;
         prPlateDK = null;
         prStiffenerDK = null;
         wheaterDeckHeight = prCrossSection.GetMaxWeatherStrengthDeckHeight();
         return true;
      }
      /// <summary>
      /// Sorts one plate into exactly one zone and keeps the lowest yield per zone with its name
      /// and plate. The deck test comes first, so a plate that reaches both the deck and the bottom
      /// zone counts only for the deck. Plate heights are compared in mm without scaling.
      /// </summary>
      public static bool Get_minimum_yield( ref double z_hts_deck_max, ref double z_hts_bottom_max, ref double z_deckCorner, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateDK, ref String xReHBTName, ref String xReHSName, ref String xReHDKName, ref double SearchedReHBT, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateBT, ref double SearchedReHS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateS, ref double SearchedReHDK, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, IRuleService Service = null)
      {
         // Deck zone: the plate's top reaches down to within z_hts_deck_max of the deck corner.
         // Example: deck corner 18 m and z_hts_deck_max 3 m put the limit at 15000 mm, so a plate
         // with MaxZ 15200 is a deck plate.
         if (prPlate.MaxZ >= z_deckCorner * 1000 - z_hts_deck_max * 1000)
         {
            if (prPlate.Yield < SearchedReHDK)
            {
               SearchedReHDK = prPlate.Yield;
               xReHDKName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
               prPlateDK = prPlate;
            }
         }
         else
            if (prPlate.MinZ <= minMax.minZ + z_hts_bottom_max * 1000)
         {
            // Reached only for plates outside the deck zone whose lower edge lies within
            // z_hts_bottom_max of minZ. Of equal yields, the first plate found stays.
            if (prPlate.Yield < SearchedReHBT)
            {
               SearchedReHBT = prPlate.Yield;
               xReHBTName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
               prPlateBT = prPlate;
            }
         }
         else
         {
            // Everything between the two zones counts as side. The strict comparison again keeps
            // the first of equal yields.
            if (prPlate.Yield < SearchedReHS)
            {
               SearchedReHS = prPlate.Yield;
               xReHSName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
               prPlateS = prPlate;
            }
         }
         return true;
      }
      /// <summary>
      /// Stiffener counterpart of Get_minimum_yield. It scales stiffener heights by 1000 and uses
      /// the same three zones. When a stiffener becomes the lowest in a zone it clears that zone's
      /// plate. This matters because the k lookup in Print_info_and_set_global_properties prefers a
      /// non-null plate, so without it an earlier plate would supply k.
      /// </summary>
      public static bool get_minimum_yield( ref double z_hts_deck_max, ref double z_hts_bottom_max, ref double z_deckCorner, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateDK, ref String xReHBTName, ref String xReHSName, ref String xReHDKName, ref double SearchedReHBT, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateBT, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerBT, ref double SearchedReHS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerS, ref double SearchedReHDK, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerDK, IRuleService Service = null)
      {
         // The deck limit is written with both terms times 1000. It is the same mm threshold as
         // for plates.
         if (prStiffener.MaxZ * 1000 >= z_deckCorner * 1000 - z_hts_deck_max * 1000)
         {
            if (prStiffener.Yield < SearchedReHDK)
            {
               SearchedReHDK = prStiffener.Yield;
               xReHDKName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
               prPlateDK = null;
               prStiffenerDK = prStiffener;
            }
         }
         else
            if (prStiffener.MinZ * 1000 < minMax.minZ + z_hts_bottom_max * 1000)
         {
            if (prStiffener.Yield < SearchedReHBT)
            {
               SearchedReHBT = prStiffener.Yield;
               xReHBTName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
               prPlateBT = null;
               prStiffenerBT = prStiffener;
            }
         }
         else
         {
            if (prStiffener.Yield < SearchedReHS)
            {
               SearchedReHS = prStiffener.Yield;
               xReHSName = "Stiffener: " + prStiffener.prPanel.Name + ";" + prStiffener.Name;
               prPlateS = null;
               prStiffenerS = prStiffener;
            }
         }
         return true;
      }
      /// <summary>
      /// Handles each zone in the same way. If a lowest yield was found, it either only compares it
      /// with the user's value on the cross-section (when the default-material option is set) or
      /// writes it and its k into the cross-section, adding an information entry either way when
      /// something is reported. A zone with no member clears its calculation flag. The AD flag is
      /// cleared unconditionally.
      /// </summary>
      public static bool Print_info_and_set_global_properties( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleErrorList ErrorList, ref String xStr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateDK, ref String xReHBTName, ref String xReHSName, ref String xReHDKName, ref double SearchedReHBT, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateBT, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerBT, ref double SearchedReHS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerS, ref double SearchedReHDK, ref double k_factor, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffenerDK, IRuleService Service = null)
      {
         // A zone counts as found only when its yield dropped below the 1000 start value.
         // Otherwise the else branch switches off the bottom high tension steel check.
         if (SearchedReHBT > 0.001 && SearchedReHBT < 1000)
         {
            // k starts at 1 and is replaced by the plate's k or, with no plate, by the
            // stiffener's. The overwrite branch then computes k from the found yield anyway.
            k_factor = 1;
            if (prPlateBT != null)
               Rules.MaterialFactor_k_OK(prPlateBT.Yield, out k_factor);
            else if (prStiffenerBT != null)
               Rules.MaterialFactor_k_OK(prStiffenerBT.Yield, out k_factor);
            if (crossSection.UseDefaultMaterialForHGStrengthCalc)
            {
               // Example: user Sigfb 355 and found 315 give |355/315 − 1| ≈ 0.127, above 0.03, so
               // an information entry is added. The user value itself is kept.
               if (Math.Abs(crossSection.Sigfb / SearchedReHBT - 1) > 0.03)
               {
                  xStr = String.Format("{0,6:0.} N/mm² from {1}", SearchedReHBT, xReHBTName);
                  ErrorList.AddInformation(@"User value for ReH bottom, differs more than 3% from existing member ReH ", xStr, null);
               }
            }
            else
            {
               // The found yield and its factor become the cross-section's bottom values, which
               // Materials reads back for the second scenario pass.
               crossSection.Sigfb = SearchedReHBT;
               Rules.MaterialFactor_k_OK(SearchedReHBT, out k_factor);
               crossSection.kMatB = k_factor;
               xStr = String.Format("{0,6:0.} N/mm² (k factor {1,6:0.00}) from {2}", SearchedReHBT, k_factor, xReHBTName);
               ErrorList.AddInformation(@"Set ReH bottom ", xStr, null);
            }
         }
         else
            crossSection.ZhtsCalcPossibleBT = false;
         if (SearchedReHS > 0.001 && SearchedReHS < 1000)
         {
            k_factor = 1;
            if (prPlateS != null)
               Rules.MaterialFactor_k_OK(prPlateS.Yield, out k_factor);
            else if (prStiffenerS != null)
               Rules.MaterialFactor_k_OK(prStiffenerS.Yield, out k_factor);
            // Same user-value check for the side, with the same 3 % tolerance.
            if (crossSection.UseDefaultMaterialForHGStrengthCalc)
            {
               if (Math.Abs(crossSection.Sigfs / SearchedReHS - 1) > 0.03)
               {
                  xStr = String.Format("{0,6:0.} N/mm² from {1}", SearchedReHS, xReHSName);
                  ErrorList.AddInformation(@"User value for ReH side, differs more than 3% from existing member ReH ", xStr, null);
               }
            }
            else
            {
               // The side yield and its factor are stored on the cross-section, and Materials
               // reads them.
               crossSection.Sigfs = SearchedReHS;
               Rules.MaterialFactor_k_OK(SearchedReHS, out k_factor);
               crossSection.kMatS = k_factor;
               xStr = String.Format("{0,6:0.} N/mm² (k factor {1,6:0.00}) from {2}", SearchedReHS, k_factor, xReHSName);
               ErrorList.AddInformation(@"Set ReH side ", xStr, null);
            }
         }
         else
            crossSection.ZhtsCalcPossibleS = false;
         if (SearchedReHDK > 0.001 && SearchedReHDK < 1000)
         {
            k_factor = 1;
            if (prPlateDK != null)
               Rules.MaterialFactor_k_OK(prPlateDK.Yield, out k_factor);
            else if (prStiffenerDK != null)
               Rules.MaterialFactor_k_OK(prStiffenerDK.Yield, out k_factor);
            if (crossSection.UseDefaultMaterialForHGStrengthCalc)
            {
               // Same user-value check for the deck.
               if (Math.Abs(crossSection.Sigfd / SearchedReHDK - 1) > 0.03)
               {
                  xStr = String.Format("{0,6:0.} N/mm² from {1}", SearchedReHDK, xReHDKName);
                  ErrorList.AddInformation(@"User value for ReH deck, differs more than 3% from existing member ReH ", xStr, null);
               }
            }
            else
            {
               // The deck yield and its factor are stored on the cross-section.
               crossSection.Sigfd = SearchedReHDK;
               Rules.MaterialFactor_k_OK(SearchedReHDK, out k_factor);
               crossSection.kMatD = k_factor;
               xStr = String.Format("{0,6:0.} N/mm² (k factor {1,6:0.00}) from {2}", SearchedReHDK, k_factor, xReHDKName);
               ErrorList.AddInformation(@"Set ReH deck ", xStr, null);
            }
         }
         else
            crossSection.ZhtsCalcPossibleDK = false;
         // Whatever happened above, the AD flag is always false after this step.
         crossSection.ZhtsCalcPossibleAD = false;
         return true;
      }
      /// <summary>
      /// Reads the three zone yields now stored on the cross-section, which may be user values or
      /// values just found, and derives a steel grade and a material factor k from each. These k
      /// values drive the second scenario pass and the midship minimum check.
      /// </summary>
      public static bool Materials( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref String SteelGradeBT, ref double ReHBT, ref double kBT, ref String SteelGradeS, ref double ReHS, ref double kS, ref String SteelGradeDK, ref double ReHDK, ref double kDK, IRuleService Service = null)
      {
         ReHBT = crossSection.Sigfb;
         Rules.GetSteelGradeFromYield(ReHBT, out SteelGradeBT);
         Rules.MaterialFactor_k_OK(ReHBT, out kBT);
         ReHS = crossSection.Sigfs;
         Rules.GetSteelGradeFromYield(ReHS, out SteelGradeS);
         Rules.MaterialFactor_k_OK(ReHS, out kS);
         ReHDK = crossSection.Sigfd;
         Rules.GetSteelGradeFromYield(ReHDK, out SteelGradeDK);
         Rules.MaterialFactor_k_OK(ReHDK, out kDK);
         return true;
      }
      /// <summary>
      /// Sets up the second scenario pass. The row indices start at 0 for the bottom and 1 for the
      /// deck, and the maximum heights start at −1. Because ZhtsReq is never negative when stored,
      /// the first row of each position always beats −1. So the start indices are replaced as soon
      /// as a row for that position is written.
      /// </summary>
      public static bool Initialize_variablesb9f2ebeb_731e_4a97_a6a7_99baa772e2d0( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum sagHogArray, ref RuleInterfaces.CSRH.ListHighTensionSteel highTensionSteelArray, ref RuleInterfaces.CSRH.ListHGSectModReq sectModReqArray, ref int iHTsteelCounter, ref RuleInterfaces.CSRH.ListHighTensionSteel maxHTextentArray, ref double ZhtsReqDK, ref double ZhtsReqBL, ref int iMaxHTatDK, ref int iMaxHTatBL, ref RuleInterfaces.CSRH.ListEnumSectModPos sectModPosArray, ref double ruleLength, IRuleService Service = null)
      {
         sectModReqArray = new RuleInterfaces.CSRH.ListHGSectModReq();
         highTensionSteelArray = new RuleInterfaces.CSRH.ListHighTensionSteel();
         sagHogArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum();
         sagHogArray.Add(CSRHSagHogEnum.Sagging);
         sagHogArray.Add(CSRHSagHogEnum.Hogging);
         sectModPosArray = new RuleInterfaces.CSRH.ListEnumSectModPos();
         sectModPosArray.Add(RuleInterfaces.CSRH.EnumSectModPos.Bottom);
         sectModPosArray.Add(RuleInterfaces.CSRH.EnumSectModPos.MainDeck);
         // ruleLength is reloaded from the main data, with the same source as in
         // Initialize_variables.
         ruleLength = theShip.MainDimensions.L;
         iHTsteelCounter = 0;
         iMaxHTatBL = 0;
         iMaxHTatDK = 1;
         ZhtsReqBL = -1;
         ZhtsReqDK = -1;
         maxHTextentArray = new RuleInterfaces.CSRH.ListHighTensionSteel();
         return true;
      }
      /// <summary>
      /// Computes the permissible bending stress for the bottom, deck and side from the zone
      /// factors set by Materials, for this scenario at xRule. The side stress is computed and
      /// passed out, but the section modulus step uses only the bottom and deck values.
      /// </summary>
      public static bool Permissible_hull_girder_bending_stress9b3814c0_6454_4dee_9e04_81aa0fb73902( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInm, ref double kBT, ref double kS, ref double kDK, ref double xRule, ref double sigmaPermSide, ref double sigmaPermDeck, ref double sigmaPermBottom, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref double ruleLength, IRuleService Service = null)
      {
         sigmaPermBottom = 0;
         sigmaPermDeck = 0;
         sigmaPermSide = 0;
         Rules.x_Rule(XPositionInm, theShip.MainDimensions.Lbp, theShip.MainDimensions.L, out xRule);
         Rules.PermissibleHullGirderBendingStress(loadSc, xRule, ruleLength, kBT, out sigmaPermBottom);
         Rules.PermissibleHullGirderBendingStress(loadSc, xRule, ruleLength, kDK, out sigmaPermDeck);
         Rules.PermissibleHullGirderBendingStress(loadSc, xRule, ruleLength, kS, out sigmaPermSide);
         return true;
      }
      /// <summary>
      /// Looks up the deck corner again for each scenario, so a failing lookup adds its warning
      /// once per scenario on top of the one from Set_common_variables. It also resets the scenario
      /// fields and stores the position in m in lo.dist_AP.
      /// </summary>
      public static bool Initializee3f44fce_5feb_42c7_be52_d4dab569773c( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref double y_deckCorner, ref double z_deckCorner, ref bool deckCornerOk, ref String warningString, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, IRuleService Service = null)
      {
         deckCornerOk = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
         if (!deckCornerOk)
            ErrorList.AddWarning(warningString, "");
         rlsdef.probLevel = 0;
         rlsdef.loadScenario = (short) loadSc;
         lo.dist_AP = XPositionInmm / 1000;
         return true;
      }
      /// <summary>
      /// Same still water moment lookup as in the first pass, repeated for each scenario of the
      /// second pass.
      /// </summary>
      public static bool Stillwater_bending_moments_sag_hogdb885d60_5729_4a78_89b9_157966f122a6( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref double M_sw_hog, ref double M_sw_sag, IRuleService Service = null)
      {
         M_sw_sag = 0;
         M_sw_hog = 0;
         M_sw_sag = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, loadSc, CSRHSagHogEnum.Sagging, XPositionInm);
         M_sw_hog = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, loadSc, CSRHSagHogEnum.Hogging, XPositionInm);
         return true;
      }
      /// <summary>
      /// Same rule input switches as Initialize_rule_interfaces, but without the IACS draught,
      /// displacement and waterplane values. rlsdef keeps those from the first pass.
      /// </summary>
      public static bool Initialize_rule_interfaces79ef9525_ca1f_49a0_84be_8075bcbaafad( ref double XPositionInmm, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, IRuleService Service = null)
      {
         rlsdef.probLevel = 0;
         rlsdef.loadScenario = (short) loadSc;
         lo.dist_AP = XPositionInmm / 1000;
         HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
         HSRDesignLoads.shedderArr = 0;
         HSRDesignLoads.IsSectionScantlings = 1;
         return true;
      }
      /// <summary>
      /// Zeroes both wave moments, then computes them only for scenarios other than Sagging and the
      /// three listed Tlc scenarios. For those four, the checks of this pass use the still water
      /// moment alone.
      /// </summary>
      public static bool Wave_bending_moments( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInm, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref double M_wv_sag, ref double M_wv_hog, IRuleService Service = null)
      {
         M_wv_hog = 0;
         M_wv_sag = 0;
         if (loadSc != CSRHLoadScenarioEnum.Sagging && loadSc != CSRHLoadScenarioEnum.IACS_BC_BLD_Tlc && loadSc != CSRHLoadScenarioEnum.IACS_BC_A_LL_75_Tlc && loadSc != CSRHLoadScenarioEnum.BC_BLD_Tlc)
         {
            Rules.Mwvh_OK(theShip, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.ASSESSMENT_PRESCRIPTIVE, out M_wv_hog);
            Rules.Mwvs_OK(theShip, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.ASSESSMENT_PRESCRIPTIVE, out M_wv_sag);
         }
         return true;
      }
      /// <summary>
      /// Same sag/hog selection as Set_stillwater_and_wave_bending_moments_sag_or_hog, with the
      /// parameters in a different order.
      /// </summary>
      public static bool Set_stillwater_and_wave_sag_or_hog( ref double M_sw, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_sw_hog, ref double M_sw_sag, ref double M_wv_sag, ref double M_wv_hog, ref double M_wv, IRuleService Service = null)
      {
         M_sw = 0;
         M_wv = 0;
         if (sagHog == CSRHSagHogEnum.Sagging)
         {
            M_sw = M_sw_sag;
            M_wv = M_wv_sag;
         }
         else
         {
            M_sw = M_sw_hog;
            M_wv = M_wv_hog;
         }
         ;
         return true;
      }
      /// <summary>
      /// Gives the existing net section modulus at the bottom or at the equivalent deck line, the
      /// modulus required by the combined moment and permissible stress, and the verdict. Z_B_n50
      /// and Z_D_n50 persist in the caller, so the midship minimum check later reads the values
      /// left by the last iteration.
      /// </summary>
      public static bool Calculate_requirement_for_section_modulus( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double net50_Iy, ref double net50_CentroidZ, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double Z_B_n50, ref double Z_D_n50, ref double y_deckCorner, ref double z_deckCorner, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref double V_D, ref double kBT, ref double kDK, ref double sigmaPermDeck, ref double sigmaPermBottom, ref double M_sw, ref RuleInterfaces.CSRH.EnumSectModPos sectModPos, ref double M_wv, ref double Z, ref double ZReq, ref String ZOK, ref double materialFactor, ref double sigmaPerm, ref double f_Beta, ref double Zpos, IRuleService Service = null)
      {
         sigmaPerm = 0;
         if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.Bottom)
         {
            Z_B_n50 = 0;
            // The bottom modulus uses the lowest point of the section, minZ in mm, converted to m
            // for the rule.
            Zpos = minMax.minZ;
            Rules.SectionModulusAtBottom(net50_Iy, net50_CentroidZ / 1000, Zpos / 1000, out Z_B_n50);
            Z = Z_B_n50;
            sigmaPerm = sigmaPermBottom;
            materialFactor = kBT;
         }
         else
            if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.MainDeck)
         {
            Z_D_n50 = 0;
            // V_D is recomputed with the same inputs as in Check_cont_member. Zpos is its absolute
            // height in mm, written to the results table.
            Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000, crossSection.Za_contmemb / 1000, y_deckCorner, z_deckCorner, net50_CentroidZ / 1000, out V_D);
            Zpos = V_D * 1000 + net50_CentroidZ;
            Rules.SectionModulusAtDeck(net50_Iy, V_D, out Z_D_n50);
            Z = Z_D_n50;
            sigmaPerm = sigmaPermDeck;
            materialFactor = kDK;
         }
         Rules.fBeta_hgs_OK(theShip, rlsdef, out f_Beta);
         // Example: M_sw 2e6, f_Beta 1, M_wv 3e6 and permissible stress 175 give |5e6 / 175 ×
         // 1e-3| ≈ 28.57. A permissible stress of 0 makes ZReq infinite, so the check fails.
         ZReq = Math.Abs((M_sw + f_Beta * M_wv) / sigmaPerm * Math.Pow(10, -3));
         ZOK = "No!";
         // The verdict defaults to "No!" and turns to "Yes" only when Z is at least the required
         // value, with equal counting as passing.
         if (Z >= ZReq)
            ZOK = "Yes";
         return true;
      }
      /// <summary>
      /// Appends one section modulus row per scenario, position and sag/hog case to
      /// sectModReqArray.
      /// </summary>
      public static bool Write_results_to_array38caeb8e_2d3d_4624_b885_0ba93ad26611( ref double XPositionInmm, ref RuleInterfaces.CSRH.HGSectModReq sectModReq, ref RuleInterfaces.CSRH.ListHGSectModReq sectModReqArray, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref double M_sw, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.CSRH.EnumSectModPos sectModPos, ref double M_wv, ref double Z, ref double ZReq, ref String ZOK, ref double materialFactor, ref double sigmaPerm, ref double Zpos, IRuleService Service = null)
      {
         sectModReq = new RuleInterfaces.CSRH.HGSectModReq();
         sectModReq.XPos = XPositionInmm;
         sectModReq.LoadScenario = loadSc.ToString();
         sectModReq.SagHog = sagHog.ToString();
         // The position is recognised by its enum name. Any name other than "Bottom" is labelled
         // as the equivalent deck line.
         if (sectModPos.ToString() == "Bottom")
         {
            sectModReq.Position = "Bottom";
         }
         else
         {
            sectModReq.Position = "Equivalent deck line";
         }
         sectModReq.SectMod = (double) Z;
         sectModReq.SectModReq = (double) ZReq;
         sectModReq.SigmaPerm = (double) sigmaPerm;
         sectModReq.KMat = (double) materialFactor;
         sectModReq.M_sw = (double) M_sw;
         sectModReq.M_wv = (double) M_wv;
         sectModReq.Zpos = Zpos;
         sectModReq.SectModOK = ZOK.ToString();
         sectModReqArray.Add(sectModReq);
         return true;
      }
      /// <summary>
      /// Gives the high tension steel height needed for the bottom or the deck zone and compares it
      /// with the stored height. The weaker of the zone and the side governs: the lower yield and
      /// the larger k. The permissible stress is recomputed with that k, so sigmaPerm here can
      /// differ from the value the section modulus step used.
      /// </summary>
      public static bool Calculate_hull_girder_stresses( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double net50_Iy, ref double net50_CentroidZ, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double z_deckCorner, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref double kBT, ref double kS, ref double kDK, ref double xRule, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref double M_sw, ref double ruleLength, ref RuleInterfaces.CSRH.EnumSectModPos sectModPos, ref double M_wv, ref double sigmaPerm, ref double Zhts, ref double ZhtsReq, ref String ZhtsOK, ref double sigmaL, ref double distToNA, ref double ReHtemp, ref double kTemp, ref double fBeta, ref bool ZhtsCalcPossible, IRuleService Service = null)
      {
         Zhts = 0;
         ZhtsReq = 0;
         sigmaL = 0;
         sigmaPerm = 0;
         distToNA = 0;
         ReHtemp = 0;
         kTemp = 1;
         ZhtsCalcPossible = true;
         Rules.fBeta_hgs_OK(theShip, rlsdef, out fBeta);
         if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.Bottom)
         {
            // Zhts is the stored height in mm, HsHeightBott for the bottom and HsHeightDeck for
            // the deck. The requirement below is converted to mm to match it.
            Zhts = crossSection.HsHeightBott;
            // Example: bottom 355 and side 315 give ReHtemp 315, and of their factors the larger
            // one becomes kTemp.
            ReHtemp = Math.Min(crossSection.Sigfb, crossSection.Sigfs);
            kTemp = Math.Max(kBT, kS);
            ZhtsCalcPossible = crossSection.ZhtsCalcPossibleBT;
         }
         else
            if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.MainDeck)
         {
            Zhts = crossSection.HsHeightDeck;
            ReHtemp = Math.Min(crossSection.Sigfd, crossSection.Sigfs);
            kTemp = Math.Max(kDK, kS);
            ZhtsCalcPossible = crossSection.ZhtsCalcPossibleDK;
         }
         if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.Bottom)
         {
            // Bottom distance: from the centroid down to minZ, mm converted to m.
            distToNA = Math.Abs((net50_CentroidZ - minMax.minZ) / 1000);
         }
         else
            if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.MainDeck)
         {
            // Deck distance: from the centroid to the moulded deck corner, not to V_D, which
            // matches the "Moulded deckline" label of the row.
            distToNA = Math.Abs(z_deckCorner - net50_CentroidZ / 1000);
         }
         sigmaL = Math.Abs(M_sw + fBeta * M_wv) / net50_Iy * distToNA * Math.Pow(10, -3);
         Rules.PermissibleHullGirderBendingStress(loadSc, xRule, ruleLength, kTemp, out sigmaPerm);
         // The requirement is evaluated only when the governing yield is at least 235 and the zone
         // flag is still set. Example: distance 10 m, sigmaL 200, sigmaPerm 175 give 10 × 0.125 ×
         // 1000 = 1250 mm.
         if (ReHtemp >= 235 & ZhtsCalcPossible)
         {
            ZhtsReq = distToNA * (1 - sigmaPerm / sigmaL) * 1000;
         }
         else
            ZhtsReq = -1;
         // A stress at or below the permissible value gives a negative result, which is clamped to
         // 0, as is the −1 from the skipped case.
         if (ZhtsReq < 0)
            ZhtsReq = 0;
         ZhtsOK = "Yes";
         if (Zhts < ZhtsReq)
            ZhtsOK = "No!";
         // A zone whose calculation was switched off always passes, even when its stored height is
         // below a requirement.
         if (ZhtsCalcPossible == false)
            ZhtsOK = "Yes";
         return true;
      }
      /// <summary>
      /// Appends one high tension steel row with all four zone yields, and tracks for each position
      /// the row index with the largest requirement. iHTsteelCounter equals the list index of the
      /// row just added only because this method is the only one that adds to the list and advances
      /// the counter once per row.
      /// </summary>
      public static bool Write_results_to_array947e9974_6bb8_4d22_848f_c55e180cc66d( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double net50_Iy, ref double XPositionInmm, ref RuleInterfaces.CSRH.HighTensionSteel highTensionSteelVar, ref RuleInterfaces.CSRH.ListHighTensionSteel highTensionSteelArray, ref int iHTsteelCounter, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref double ZhtsReqDK, ref double ZhtsReqBL, ref int iMaxHTatDK, ref int iMaxHTatBL, ref double M_sw, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.CSRH.EnumSectModPos sectModPos, ref double M_wv, ref double sigmaPerm, ref double Zhts, ref double ZhtsReq, ref String ZhtsOK, ref double sigmaL, ref double distToNA, IRuleService Service = null)
      {
         highTensionSteelVar = new RuleInterfaces.CSRH.HighTensionSteel();
         highTensionSteelVar.XPos = XPositionInmm;
         highTensionSteelVar.LoadScenario = loadSc.ToString();
         highTensionSteelVar.SagHog = sagHog.ToString();
         if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.Bottom)
         {
            highTensionSteelVar.Position = "Baseline";
         }
         else
         {
            highTensionSteelVar.Position = "Moulded deckline";
         }
         highTensionSteelVar.ReHBott = crossSection.Sigfb;
         highTensionSteelVar.ReHSide = crossSection.Sigfs;
         highTensionSteelVar.ReHDeck = crossSection.Sigfd;
         highTensionSteelVar.ReHAbDk = crossSection.Sigfabv;
         highTensionSteelVar.Zhts = (double) Zhts;
         highTensionSteelVar.ZhtsReq = (double) ZhtsReq;
         highTensionSteelVar.SigmaL = (double) sigmaL;
         highTensionSteelVar.SigmaPerm = (double) sigmaPerm;
         highTensionSteelVar.DistToNA = (double) distToNA;
         highTensionSteelVar.M_sw = (double) M_sw;
         highTensionSteelVar.M_wv = (double) M_wv;
         highTensionSteelVar.Iy = (double) net50_Iy;
         highTensionSteelVar.ZhtsOK = ZhtsOK.ToString();
         highTensionSteelArray.Add(highTensionSteelVar);
         // Row order is scenario, then Bottom and MainDeck, then Sagging and Hogging. With one
         // scenario the rows are 0 and 1 for the bottom and 2 and 3 for the deck, so the deck's
         // start index of 1 is replaced at row 2.
         if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.Bottom)
         {
            if (ZhtsReq > ZhtsReqBL)
            {
               ZhtsReqBL = ZhtsReq;
               iMaxHTatBL = iHTsteelCounter;
            }
         }
         else
            if (sectModPos == RuleInterfaces.CSRH.EnumSectModPos.MainDeck)
         {
            if (ZhtsReq > ZhtsReqDK)
            {
               ZhtsReqDK = ZhtsReq;
               iMaxHTatDK = iHTsteelCounter;
            }
         }
         // The counter advances after the comparison, so the stored index is the position of the
         // row just added.
         iHTsteelCounter = iHTsteelCounter + 1;
         return true;
      }
      /// <summary>
      /// Copies the governing bottom row and then the governing deck row into the extent list. With
      /// no rows at all, the list stays empty.
      /// </summary>
      public static bool Save_largest_HT_extent_req_( ref RuleInterfaces.CSRH.ListHighTensionSteel highTensionSteelArray, ref RuleInterfaces.CSRH.ListHighTensionSteel maxHTextentArray, ref int iMaxHTatDK, ref int iMaxHTatBL, IRuleService Service = null)
      {
         if (highTensionSteelArray.Count > 0)
         {
            maxHTextentArray.Add(highTensionSteelArray[iMaxHTatBL]);
            maxHTextentArray.Add(highTensionSteelArray[iMaxHTatDK]);
         }
         return true;
      }
      /// <summary>
      /// The midship extent is (Lbp − 0.7·L) to (Lbp − 0.3·L), converted to mm to compare with the
      /// position. Example: Lbp 200 and L 198 give 61400 to 140600 mm.
      /// </summary>
      public static bool Get_midship_extent( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double startMidship, ref double endMidship, IRuleService Service = null)
      {
         startMidship = (theShip.MainDimensions.Lbp - 0.7 * theShip.MainDimensions.L) * 1000;
         endMidship = (theShip.MainDimensions.Lbp - 0.3 * theShip.MainDimensions.L) * 1000;
         return true;
      }
      /// <summary>
      /// Runs only inside the midship extent. It creates the result list, gets Cw from the rule and
      /// reloads L, B and Cb from the main data.
      /// </summary>
      public static bool Get_rule_input( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref double XPositionInm, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double Cb, ref double Cw, ref RuleInterfaces.CSRH.ListMinHullGirderSectionReq minHullGirderSectReqArray, ref double B, ref double L, IRuleService Service = null)
      {
         minHullGirderSectReqArray = new RuleInterfaces.CSRH.ListMinHullGirderSectionReq();
         XPositionInm = XPositionInmm / 1000;
         Rules.Cw_OK(theShip, HSRCommon, out Cw);
         L = theShip.MainDimensions.L;
         B = theShip.MainDimensions.B;
         Cb = theShip.MainDimensions.Cb;
         return true;
      }
      public static bool Net_mom_of_inertia_req( ref double Cb, ref double IyReq, ref double Cw, ref double B, ref double L, IRuleService Service = null)
      {
         // Example: Cw 10, L 200, B 32, Cb 0.8 gives 2.7 × 10 × 8e6 × 32 × 1.5 × 1e-8 ≈ 103.68.
         // The two powers of ten together scale by 1e-8.
         IyReq = 2.7 * Cw * Math.Pow(L, 3f) * B * (Cb + 0.7) * Math.Pow(10, -3f) / 100000;
         return true;
      }
      public static bool Net_section_modulus_req( ref double kBT, ref double kDK, ref double Cb, ref double ZReqBottom, ref double ZReqDeck, ref double Cw, ref double B, ref double L, IRuleService Service = null)
      {
         // The same base formula scaled by each zone's k. Example: k 1, Cw 10, L 200, B 32, Cb 0.8
         // gives 0.9 × 10 × 40000 × 32 × 1.5 × 1e-6 = 17.28.
         ZReqBottom = 0.9 * kBT * Cw * Math.Pow(L, 2f) * B * (Cb + 0.7) * Math.Pow(10, -6f);
         ZReqDeck = 0.9 * kDK * Cw * Math.Pow(L, 2f) * B * (Cb + 0.7) * Math.Pow(10, -6f);
         return true;
      }
      /// <summary>
      /// Writes one bottom row and one deck row. Both compare the same net50_Iy with IyReq, and
      /// each compares its own section modulus from the last section modulus step with its minimum.
      /// Each verdict is "Yes" only when the actual value is at least the minimum.
      /// </summary>
      public static bool Write_results_to_arrayd8b6f98a_dedd_4026_a3b3_99735ec75f31( ref double net50_Iy, ref double XPositionInmm, ref double Z_B_n50, ref double Z_D_n50, ref String SteelGradeBT, ref double ReHBT, ref double kBT, ref String SteelGradeDK, ref double ReHDK, ref double kDK, ref double IyReq, ref double ZReqBottom, ref double ZReqDeck, ref RuleInterfaces.CSRH.ListMinHullGirderSectionReq minHullGirderSectReqArray, ref RuleInterfaces.CSRH.MinHullGirderSectionReq minHullGirderSectReqBott, ref RuleInterfaces.CSRH.MinHullGirderSectionReq minHullGirderSectReqDeck, IRuleService Service = null)
      {
         minHullGirderSectReqBott = new RuleInterfaces.CSRH.MinHullGirderSectionReq();
         minHullGirderSectReqBott.XPos = XPositionInmm;
         minHullGirderSectReqBott.Position = "Bottom";
         minHullGirderSectReqBott.MomOfInertia = (double) net50_Iy;
         minHullGirderSectReqBott.MinMomOfInertia = (double) IyReq;
         minHullGirderSectReqBott.MinMomOfInertiaOK = "No!";
         if (minHullGirderSectReqBott.MomOfInertia >= minHullGirderSectReqBott.MinMomOfInertia)
            minHullGirderSectReqBott.MinMomOfInertiaOK = "Yes";
         minHullGirderSectReqBott.SectMod = (double) Z_B_n50;
         minHullGirderSectReqBott.MinSectMod = (double) ZReqBottom;
         minHullGirderSectReqBott.MinSectModOK = "No!";
         if (minHullGirderSectReqBott.SectMod >= minHullGirderSectReqBott.MinSectMod)
            minHullGirderSectReqBott.MinSectModOK = "Yes";
         minHullGirderSectReqBott.SteelGrade = SteelGradeBT.ToString();
         minHullGirderSectReqBott.Yield = (double) ReHBT;
         minHullGirderSectReqBott.MatFactor = (double) kBT;
         minHullGirderSectReqArray.Add(minHullGirderSectReqBott);
         minHullGirderSectReqDeck = new RuleInterfaces.CSRH.MinHullGirderSectionReq();
         minHullGirderSectReqDeck.XPos = XPositionInmm;
         minHullGirderSectReqDeck.Position = "Deck";
         minHullGirderSectReqDeck.MomOfInertia = (double) net50_Iy;
         minHullGirderSectReqDeck.MinMomOfInertia = (double) IyReq;
         minHullGirderSectReqDeck.MinMomOfInertiaOK = "No!";
         if (minHullGirderSectReqDeck.MomOfInertia >= minHullGirderSectReqDeck.MinMomOfInertia)
            minHullGirderSectReqDeck.MinMomOfInertiaOK = "Yes";
         minHullGirderSectReqDeck.SectMod = (double) Z_D_n50;
         minHullGirderSectReqDeck.MinSectMod = (double) ZReqDeck;
         minHullGirderSectReqDeck.MinSectModOK = "No!";
         if (minHullGirderSectReqDeck.SectMod >= minHullGirderSectReqDeck.MinSectMod)
            minHullGirderSectReqDeck.MinSectModOK = "Yes";
         minHullGirderSectReqDeck.SteelGrade = SteelGradeDK.ToString();
         minHullGirderSectReqDeck.Yield = (double) ReHDK;
         minHullGirderSectReqDeck.MatFactor = (double) kDK;
         minHullGirderSectReqArray.Add(minHullGirderSectReqDeck);
         return true;
      }
      /// <summary>
      /// Creates the shear result lists. The two plate-level lists exist only under IACS CSR, and
      /// the driver touches them only under the same condition. The effective net thickness script
      /// starts without creating result objects.
      /// </summary>
      public static bool Initialize8f143cf3_5f16_4991_9ff8_c6be8199fd7b( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray, ref RuleInterfaces.CSRH.ListShearStressRequirement shearStressPlateReqAggArray, ref RuleInterfaces.CSRH.ListShearStressRequirement shearStressPlateReqArray, ref RuleInterfaces.CSRH.ListShearStressRequirement shearStressReqArray, ref bool createEffectiveNetThicknessResultObjects, ref RuleInterfaces.CSRH.ListShearStress shearStressArray, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray, IRuleService Service = null)
      {
         shearStressArray = new RuleInterfaces.CSRH.ListShearStress();
         shearStressReqArray = new RuleInterfaces.CSRH.ListShearStressRequirement();
         if (theShip.ApplicableRules.IsCsr_IACS)
         {
            shearStressPlateReqArray = new RuleInterfaces.CSRH.ListShearStressRequirement();
            shearStressPlateReqAggArray = new RuleInterfaces.CSRH.ListShearStressRequirement();
         }
         loadingConditionsArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition();
         loadCasesArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum();
         // These are static settings on the generic quantity types, so they stay in effect for any
         // later code in the process that formats such quantities.
         Quantity<ForcePerUnitLength>.DisplayUnit = ForcePerUnitLength.NewtonPerMeter;
         Quantity<Length>.DisplayUnit = Length.Millimeter;
         createEffectiveNetThicknessResultObjects = false;
         return true;
      }
      /// <summary>
      /// The boolean picks the positive (true) or negative (false) still water shear force for the
      /// scenario at the position in m.
      /// </summary>
      public static bool Get_vertical_still_water_shear_force( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInm, ref double Q_sw_pos, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double Q_sw_neg, IRuleService Service = null)
      {
         Q_sw_pos = UtilityMethods.GetStillWaterShearForceSA(theShip.CsisShip, loadScenario, true, XPositionInm);
         Q_sw_neg = UtilityMethods.GetStillWaterShearForceSA(theShip.CsisShip, loadScenario, false, XPositionInm);
         return true;
      }
      /// <summary>
      /// Flooding has its own loading condition list. The ship's list itself is assigned here,
      /// replacing the empty list from Initialize8f143cf3.
      /// </summary>
      public static bool Get_loading_conditions_for_load_scenario( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, IRuleService Service = null)
      {
         if (loadScenario == CSRHLoadScenarioEnum.Flooding)
            loadingConditionsArray = theShip.Loads.CSRHPrescriptive.LoadingConditionsFlooding;
         else
            loadingConditionsArray = theShip.Loads.CSRHPrescriptive.LoadingConditions;
         return true;
      }
      /// <summary>
      /// Runs the effective net plate thickness script for this loading condition. It runs before
      /// the plate loop, which reads PrPlate.NetThicknessEffective. The ship and the create flag
      /// are passed by ref, and the driver copies them back.
      /// </summary>
      public static bool Call_CCSRHPrescriptive_CalculateEffectiveNetPlateThickness_1900011b483c89_aebb_4e27_8e1a_a2fb90aefbc0( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref bool createResultObjects, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, IRuleService Service = null)
      {
         //Call the script
         CCSRHPrescriptive_CalculateEffectiveNetPlateThickness.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref Ship, ref loadingCondition, ref loadScenario, ref createResultObjects, Service);
         return true;
      }
      /// <summary>
      /// Resets the governing capacity and critical plate for each loading condition, so each shear
      /// row set describes only that condition.
      /// </summary>
      public static bool Initialize_Q_R( ref GALDALOR.Nauticus.Hull.CrossSection.MPlate criticalPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel criticalPanel, ref bool Q_R_isInitialized, ref double Q_R, IRuleService Service = null)
      {
         Q_R = 0;
         Q_R_isInitialized = false;
         criticalPanel = null;
         criticalPlate = null;
         return true;
      }
      /// <summary>
      /// Starts every correction input at zero. deltaQ_mdf is computed only for a ship with a
      /// positive Bulkcarrier value whose loading condition provides correction data at this
      /// position. Otherwise it stays 0.
      /// </summary>
      public static bool Get_SF_correction( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref double B_H, ref double l_H, ref double b_0, ref double l_0, ref double xAft, ref double M, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double deltaQ_mdf, ref bool foremostCH, ref bool aftmostCH, ref double xFwd, IRuleService Service = null)
      {
         M = 0;
         B_H = 0;
         l_H = 0;
         b_0 = 0;
         l_0 = 0;
         deltaQ_mdf = 0;
         xAft = 0;
         xFwd = 0;
         aftmostCH = false;
         foremostCH = false;
         if (theShip.ApplicableRules.Bulkcarrier > 0 && loadingCondition.GetShearForceCorrectionData(XPositionInmm / 1000, ref M, ref B_H, ref l_H, ref b_0, ref l_0, ref xAft, ref xFwd, ref aftmostCH, ref foremostCH))
         {
            // The density is the literal 1.025, not the HSRCommon value, and the position is given
            // in m.
            Rules.deltaQ_mdf_OK(b_0, l_0, B_H, l_H, M, 1.025, loadingCondition.TlcMid, xAft, xFwd, XPositionInmm / 1000, aftmostCH, foremostCH, out deltaQ_mdf);
         }
         ;
         return true;
      }
      /// <summary>
      /// Fills the rule input from the loading condition, not from the main data: mid draught, GM,
      /// the value taken from Kr, and the waterline breadth found at the mid draught. The three
      /// design load switches are set as in the earlier passes.
      /// </summary>
      public static bool Initialize_rule_interfaces4de0fb53_7158_4774_8378_61275ae98d7a( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, IRuleService Service = null)
      {
         rlsdef.probLevel = 0;
         rlsdef.loadScenario = (short) loadScenario;
         rlsdef.Tlc = loadingCondition.TlcMid;
         rlsdef.TlcMid = loadingCondition.TlcMid;
         // The cross-section is queried in mm, so the draught in m is multiplied by 1000.
         rlsdef.wlBreadth_Tlc = crossSection.FindBreadthAtHeight(loadingCondition.TlcMid * 1000);
         rlsdef.GM = loadingCondition.GM;
         rlsdef.r_rollGyr = loadingCondition.Kr;
         lo.dist_AP = XPositionInmm / 1000;
         HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
         HSRDesignLoads.shedderArr = 0;
         HSRDesignLoads.IsSectionScantlings = 1;
         return true;
      }
      /// <summary>
      /// Wave shear forces are computed for every scenario except Sagging, which gets 0 for both
      /// directions.
      /// </summary>
      public static bool Get_vertical_wave_shear_forces( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInm, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double Q_wv_pos, ref double Q_wv_neg, IRuleService Service = null)
      {
         if (loadScenario != CSRHLoadScenarioEnum.Sagging)
         {
            Rules.Qwvpos_OK(theShip, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.ASSESSMENT_PRESCRIPTIVE, out Q_wv_pos);
            Rules.Qwvneg_OK(theShip, HSRCommon, XPositionInm, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.ASSESSMENT_PRESCRIPTIVE, out Q_wv_neg);
         }
         else
         {
            Q_wv_neg = 0;
            Q_wv_pos = 0;
         }
         return true;
      }
      /// <summary>
      /// Resets the per-plate values. The material factor must be set by the next step before
      /// Permissible_shear_stress divides by it.
      /// </summary>
      public static bool Initialize_parameters( ref double q_vi, ref double t_i_n50, ref double tau_i_perm, ref double materialFactor_k_plate, IRuleService Service = null)
      {
         q_vi = 0;
         t_i_n50 = 0;
         tau_i_perm = 0;
         materialFactor_k_plate = 0;
         return true;
      }
      /// <summary>
      /// k comes from the yield stored on the plate's material (SigmaF), not from the prescriptive
      /// plate object.
      /// </summary>
      public static bool Material_factor_kf737b075_0bc5_4924_9826_bc1033295466( ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref double materialFactor_k_plate, IRuleService Service = null)
      {
         Rules.MaterialFactor_k_OK(mPlate.Material.SigmaF, out materialFactor_k_plate);
         return true;
      }
      /// <summary>
      /// Gives the permissible shear stress. Under IACS CSR, Hogging, Harbour and Flooding divide
      /// the ship's NewAllowableShearStress by k, and every other scenario divides the fixed 105 by
      /// k. Outside IACS CSR the rule method decides.
      /// </summary>
      public static bool Permissible_shear_stress( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double tau_i_perm, ref double materialFactor_k_plate, IRuleService Service = null)
      {
         if (theShip.ApplicableRules.IsCsr_IACS)
         {
            if (loadScenario == CSRHLoadScenarioEnum.Hogging || loadScenario == CSRHLoadScenarioEnum.Harbour || loadScenario == CSRHLoadScenarioEnum.Flooding)
            {
               tau_i_perm = theShip.ApplicableRules.NewAllowableShearStress / materialFactor_k_plate;
            }
            else
            {
               // Example: k 0.72 gives 105 / 0.72 ≈ 145.8.
               tau_i_perm = 105 / materialFactor_k_plate;
            }
         }
         else
         {
            Rules.PermissibleHullGirderShearStress(loadScenario, materialFactor_k_plate, out tau_i_perm);
         }
         return true;
      }
      /// <summary>
      /// Reads the effective net thickness from the plate's prescriptive object. The object is also
      /// returned, because the result row needs its gross and net thickness and its DeltaQ.
      /// </summary>
      public static bool Get_net_thickness_plate( ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref double t_i_n50, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, IRuleService Service = null)
      {
         prPlate = (PrPlate) mPlate.GetAnalysisObject(MEnumAnalysisObjectType.PrescriptiveCalcComponent);
         t_i_n50 = prPlate.NetThicknessEffective;
         return true;
      }
      /// <summary>
      /// Each plate starts from zero, so a plate without load calculation points keeps a unit shear
      /// force of 0.
      /// </summary>
      public static bool Set_q_vi_max___0_0( ref double q_vi_max, IRuleService Service = null)
      {
         q_vi_max = 0;
         return true;
      }
      /// <summary>
      /// Keeps the signed value of largest magnitude, after flipping the sign of UnitShearForceZ.
      /// Example: −0.3, 0.5, −0.6 give 0.3, −0.5, 0.6, and 0.6 is kept. The strict comparison keeps
      /// the first of equal magnitudes.
      /// </summary>
      public static bool Calc_q_vi_max( ref double q_vi_max, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref double q_vi_temp, IRuleService Service = null)
      {
         q_vi_temp = -prLCP.UnitShearForceZ;
         if (Math.Abs(q_vi_temp) > Math.Abs(q_vi_max))
         {
            q_vi_max = q_vi_temp;
         }
         return true;
      }
      /// <summary>
      /// Gives one plate's shear capacity from the permissible stress, net thickness and governing
      /// unit shear force. Across the plates of one loading condition it keeps the smallest
      /// capacity with its panel and plate. A plate with a unit shear force of practically zero
      /// gets capacity 0 and is never made critical.
      /// </summary>
      public static bool Q_R_for_plate( ref GALDALOR.Nauticus.Hull.CrossSection.MPlate criticalPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel criticalPanel, ref bool Q_R_isInitialized, ref double Q_R, ref double q_vi, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref double t_i_n50, ref double tau_i_perm, ref double q_vi_max, ref double Q_R_plate, IRuleService Service = null)
      {
         Q_R_plate = 0;
         q_vi = q_vi_max;
         if (Math.Abs(q_vi) > 1e-10)
         {
            Rules.VerticalShearCapacity(tau_i_perm, t_i_n50, q_vi, out Q_R_plate);
            // save critical plate
            if (!Q_R_isInitialized)
            {
               // The first plate with a capacity sets the reference. After that, a plate replaces
               // it only with a strictly smaller capacity, so the earlier plate wins a tie.
               Q_R_isInitialized = true;
               Q_R = Q_R_plate;
               criticalPanel = mPanel;
               criticalPlate = mPlate;
            }
            else
               if (Q_R_plate < Q_R)
            {
               Q_R = Q_R_plate;
               criticalPanel = mPanel;
               criticalPlate = mPlate;
            }
         }
         return true;
      }
      /// <summary>
      /// Adds one row per plate, loading condition and scenario, including plates skipped by the
      /// capacity step, which show a capacity of 0. Qst is always written as 0.
      /// </summary>
      public static bool Write_results_to_array388d50de_af0e_4560_ab18_52eb3a0b749c( ref double XPositionInmm, ref RuleInterfaces.CSRH.ShearStress shearStressVar, ref RuleInterfaces.CSRH.ListShearStress shearStressArray, ref double q_vi, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref double t_i_n50, ref double tau_i_perm, ref double materialFactor_k_plate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double Q_R_plate, IRuleService Service = null)
      {
         shearStressVar = new RuleInterfaces.CSRH.ShearStress();
         shearStressVar.XPos = XPositionInmm;
         shearStressVar.PanelScriptID = mPanel.ScriptId;
         shearStressVar.Panel = mPanel.Name;
         shearStressVar.PlateScriptID = mPlate.ScriptId;
         shearStressVar.Plate = mPlate.Name;
         shearStressVar.StartY = mPlate.StartPoint.Y;
         shearStressVar.StartZ = mPlate.StartPoint.Z;
         shearStressVar.EndY = mPlate.EndPoint.Y;
         shearStressVar.EndZ = mPlate.EndPoint.Z;
         shearStressVar.LoadScenario = loadScenario.ToString();
         shearStressVar.LoadCondition = loadingCondition.Name;
         shearStressVar.Q_R_plate = (double) Q_R_plate;
         shearStressVar.tau_i_perm = (double) tau_i_perm;
         shearStressVar.t_gr = prPlate.GrossThickness;
         shearStressVar.t_net = prPlate.NetThickness;
         shearStressVar.t_i_net = (double) t_i_n50;
         shearStressVar.q_vi_net = (double) q_vi;
         shearStressVar.MaterialFactor = materialFactor_k_plate;
         shearStressVar.deltaQ = prPlate.DeltaQ;
         shearStressVar.Qst = 0;
         shearStressArray.Add(shearStressVar);
         return true;
      }
      /// <summary>
      /// Checks one plate's own capacity against the still water and wave shear forces, once for
      /// the negative and once for the positive direction. This produces a status and a margin for
      /// each.
      /// </summary>
      public static bool Acceptance_criteria_for_plate__permissible_vertical_shear_force( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double Q_sw_pos, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double Q_sw_neg, ref double Qmargin_neg, ref double Qmargin_pos, ref bool statusOK_neg, ref bool statusOK_pos, ref double Q_wv_pos, ref double Q_wv_neg, ref double Q_R_plate, IRuleService Service = null)
      {
         Rules.PermissibleVerticalShearForce(theShip, loadScenario, Q_sw_neg, Q_R_plate, Q_wv_neg, rlsdef, out statusOK_neg, out Qmargin_neg);
         Rules.PermissibleVerticalShearForce(theShip, loadScenario, Q_sw_pos, Q_R_plate, Q_wv_pos, rlsdef, out statusOK_pos, out Qmargin_pos);
         return true;
      }
      /// <summary>
      /// Writes two rows per plate, positive then negative. The rows are added to the list before
      /// their fields are set, which works because the list holds the same objects.
      /// </summary>
      public static bool Save_to_shearStressPlateReq( ref double XPositionInmm, ref RuleInterfaces.CSRH.ListShearStressRequirement shearStressPlateReqArray, ref double Q_R, ref double Q_sw_pos, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double Q_sw_neg, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel mPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate mPlate, ref double Qmargin, ref double Q_wv, ref double Q_sw, ref double Qmargin_neg, ref double Qmargin_pos, ref bool statusOK_neg, ref bool statusOK_pos, ref double Q_wv_pos, ref double Q_wv_neg, ref double Q_R_plate, ref RuleInterfaces.CSRH.ShearStressRequirement shearStressPlateReqPos, ref RuleInterfaces.CSRH.ShearStressRequirement shearStressPlateReqNeg, IRuleService Service = null)
      {
         shearStressPlateReqPos = new RuleInterfaces.CSRH.ShearStressRequirement();
         shearStressPlateReqArray.Add(shearStressPlateReqPos);
         shearStressPlateReqPos.XPos = XPositionInmm;
         shearStressPlateReqPos.PanelScriptID = mPanel.ScriptId;
         shearStressPlateReqPos.Panel = mPanel.Name;
         shearStressPlateReqPos.PlateScriptID = mPlate.ScriptId;
         shearStressPlateReqPos.Plate = mPlate.Name;
         shearStressPlateReqPos.StartY = mPlate.StartPoint.Y;
         shearStressPlateReqPos.StartZ = mPlate.StartPoint.Z;
         shearStressPlateReqPos.EndY = mPlate.EndPoint.Y;
         shearStressPlateReqPos.EndZ = mPlate.EndPoint.Z;
         shearStressPlateReqPos.LoadScenario = loadScenario.ToString();
         shearStressPlateReqPos.LoadCondition = loadingCondition.Name;
         shearStressPlateReqPos.PosNeg = "Pos";
         // The permissible still water force is the margin plus the size of the actual force.
         // Example: margin 2000 and Q_sw −5000 give 7000.
         shearStressPlateReqPos.Qsw_perm = Qmargin_pos + Math.Abs(Q_sw_pos);
         shearStressPlateReqPos.Q_R = (double) Q_R_plate;
         shearStressPlateReqPos.Q_sw = (double) Q_sw_pos;
         shearStressPlateReqPos.Q_wv = (double) Q_wv_pos;
         shearStressPlateReqPos.Qmargin = Qmargin_pos;
         shearStressPlateReqPos.PermVertShearForceOK = "No!";
         if (statusOK_pos)
            shearStressPlateReqPos.PermVertShearForceOK = "Yes";
         shearStressPlateReqNeg = new RuleInterfaces.CSRH.ShearStressRequirement();
         shearStressPlateReqArray.Add(shearStressPlateReqNeg);
         shearStressPlateReqNeg.XPos = XPositionInmm;
         shearStressPlateReqNeg.PanelScriptID = mPanel.ScriptId;
         shearStressPlateReqNeg.Panel = mPanel.Name;
         shearStressPlateReqNeg.PlateScriptID = mPlate.ScriptId;
         shearStressPlateReqNeg.Plate = mPlate.Name;
         shearStressPlateReqNeg.StartY = mPlate.StartPoint.Y;
         shearStressPlateReqNeg.StartZ = mPlate.StartPoint.Z;
         shearStressPlateReqNeg.EndY = mPlate.EndPoint.Y;
         shearStressPlateReqNeg.EndZ = mPlate.EndPoint.Z;
         shearStressPlateReqNeg.LoadScenario = loadScenario.ToString();
         shearStressPlateReqNeg.LoadCondition = loadingCondition.Name;
         shearStressPlateReqNeg.PosNeg = "Neg";
         shearStressPlateReqNeg.Qsw_perm = Qmargin_neg + Math.Abs(Q_sw_neg);
         shearStressPlateReqNeg.Q_R = (double) Q_R_plate;
         shearStressPlateReqNeg.Q_sw = (double) Q_sw_neg;
         shearStressPlateReqNeg.Q_wv = (double) Q_wv_neg;
         shearStressPlateReqNeg.Qmargin = Qmargin_neg;
         shearStressPlateReqNeg.PermVertShearForceOK = "No!";
         if (statusOK_neg)
            shearStressPlateReqNeg.PermVertShearForceOK = "Yes";
         return true;
      }
      /// <summary>
      /// Repeats the check with the governing (smallest) capacity of the loading condition. It then
      /// picks the direction with the smaller margin as governing, and on equal margins the
      /// positive direction is chosen.
      /// </summary>
      public static bool Acceptance_criteria__permissible_vertical_shear_force( ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double Q_R, ref double Q_sw_pos, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double Q_sw_neg, ref bool statusOK, ref double Qmargin, ref double Q_wv, ref double Q_sw, ref double Qmargin_neg, ref double Qmargin_pos, ref bool statusOK_neg, ref bool statusOK_pos, ref double Q_wv_pos, ref double Q_wv_neg, IRuleService Service = null)
      {
         Rules.PermissibleVerticalShearForce(theShip, loadScenario, Q_sw_neg, Q_R, Q_wv_neg, rlsdef, out statusOK_neg, out Qmargin_neg);
         Rules.PermissibleVerticalShearForce(theShip, loadScenario, Q_sw_pos, Q_R, Q_wv_pos, rlsdef, out statusOK_pos, out Qmargin_pos);
         if (Qmargin_pos <= Qmargin_neg)
         {
            Q_sw = Q_sw_pos;
            Q_wv = Q_wv_pos;
            Qmargin = Qmargin_pos;
            statusOK = statusOK_pos;
         }
         else
         {
            Q_sw = Q_sw_neg;
            Q_wv = Q_wv_neg;
            Qmargin = Qmargin_neg;
            statusOK = statusOK_neg;
         }
         return true;
      }
      /// <summary>
      /// Writes a positive and a negative row for the critical plate of the loading condition. Each
      /// row has its own status and its own permissible still water force. Both rows store the
      /// governing margin chosen in the previous step.
      /// </summary>
      public static bool Save_to_shearStressReq( ref double XPositionInmm, ref RuleInterfaces.CSRH.ListShearStressRequirement shearStressReqArray, ref GALDALOR.Nauticus.Hull.CrossSection.MPlate criticalPlate, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel criticalPanel, ref double Q_R, ref double Q_sw_pos, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double Q_sw_neg, ref RuleInterfaces.CSRH.ShearStressRequirement shearStressReqNeg, ref RuleInterfaces.CSRH.ShearStressRequirement shearStressReqPos, ref double Qmargin, ref double Q_wv, ref double Q_sw, ref double Qmargin_neg, ref double Qmargin_pos, ref bool statusOK_neg, ref bool statusOK_pos, ref double Q_wv_pos, ref double Q_wv_neg, IRuleService Service = null)
      {
         shearStressReqPos = new RuleInterfaces.CSRH.ShearStressRequirement();
         shearStressReqArray.Add(shearStressReqPos);
         shearStressReqPos.XPos = XPositionInmm;
         shearStressReqPos.PanelScriptID = criticalPanel.ScriptId;
         shearStressReqPos.Panel = criticalPanel.Name;
         shearStressReqPos.PlateScriptID = criticalPlate.ScriptId;
         shearStressReqPos.Plate = criticalPlate.Name;
         shearStressReqPos.StartY = criticalPlate.StartPoint.Y;
         shearStressReqPos.StartZ = criticalPlate.StartPoint.Z;
         shearStressReqPos.EndY = criticalPlate.EndPoint.Y;
         shearStressReqPos.EndZ = criticalPlate.EndPoint.Z;
         shearStressReqPos.LoadScenario = loadScenario.ToString();
         shearStressReqPos.LoadCondition = loadingCondition.Name;
         shearStressReqPos.PosNeg = "Pos";
         shearStressReqPos.Qsw_perm = Qmargin_pos + Math.Abs(Q_sw_pos);
         shearStressReqPos.Q_R = (double) Q_R;
         shearStressReqPos.Q_sw = (double) Q_sw_pos;
         shearStressReqPos.Q_wv = (double) Q_wv_pos;
         // This is the shared governing margin, not Qmargin_pos. The negative row below stores the
         // same value.
         shearStressReqPos.Qmargin = (double) Qmargin;
         if (statusOK_pos)
            shearStressReqPos.PermVertShearForceOK = "Yes";
         else
            shearStressReqPos.PermVertShearForceOK = "No!";
         shearStressReqNeg = new RuleInterfaces.CSRH.ShearStressRequirement();
         shearStressReqArray.Add(shearStressReqNeg);
         shearStressReqNeg.XPos = XPositionInmm;
         shearStressReqNeg.PanelScriptID = criticalPanel.ScriptId;
         shearStressReqNeg.Panel = criticalPanel.Name;
         shearStressReqNeg.PlateScriptID = criticalPlate.ScriptId;
         shearStressReqNeg.Plate = criticalPlate.Name;
         shearStressReqNeg.StartY = criticalPlate.StartPoint.Y;
         shearStressReqNeg.StartZ = criticalPlate.StartPoint.Z;
         shearStressReqNeg.EndY = criticalPlate.EndPoint.Y;
         shearStressReqNeg.EndZ = criticalPlate.EndPoint.Z;
         shearStressReqNeg.LoadScenario = loadScenario.ToString();
         shearStressReqNeg.LoadCondition = loadingCondition.Name;
         shearStressReqNeg.PosNeg = "Neg";
         shearStressReqNeg.Qsw_perm = Qmargin_neg + Math.Abs(Q_sw_neg);
         shearStressReqNeg.Q_R = (double) Q_R;
         shearStressReqNeg.Q_sw = (double) Q_sw_neg;
         shearStressReqNeg.Q_wv = (double) Q_wv_neg;
         shearStressReqNeg.Qmargin = (double) Qmargin;
         if (statusOK_neg)
            shearStressReqNeg.PermVertShearForceOK = "Yes";
         else
            shearStressReqNeg.PermVertShearForceOK = "No!";
         return true;
      }
      /// <summary>
      /// Sorts by a text key of panel script ID, plate name, scenario, condition and direction.
      /// This places all rows of one plate next to each other, which the aggregation step relies
      /// on.
      /// </summary>
      public static bool sort_plate_req__results( ref RuleInterfaces.CSRH.ListShearStressRequirement shearStressPlateReqArray, IRuleService Service = null)
      {
         shearStressPlateReqArray.Sort(delegate(RuleInterfaces.CSRH.ShearStressRequirement e1, RuleInterfaces.CSRH.ShearStressRequirement e2)
         {
            return (e1.PanelScriptID + ";" + e1.Plate + ";" + e1.LoadScenario.ToString() + ";" + e1.LoadCondition.ToString() + ";" + e1.PosNeg).CompareTo(e2.PanelScriptID + ";" + e2.Plate + ";" + e2.LoadScenario.ToString() + ";" + e2.LoadCondition.ToString() + ";" + e2.PosNeg);
         }
         );
         return true;
      }
      /// <summary>
      /// Reduces the sorted plate rows to one row per panel and plate, keeping the row with the
      /// smallest margin. The groups are detected by a change in the panel-plus-plate key between
      /// consecutive rows, so the list must be sorted first.
      /// </summary>
      public static bool aggregate_plate_req__results( ref string xStr, ref RuleInterfaces.CSRH.ListShearStressRequirement shearStressPlateReqAggArray, ref RuleInterfaces.CSRH.ListShearStressRequirement shearStressPlateReqArray, ref string xStr2, ref int i, ref RuleInterfaces.CSRH.ShearStressRequirement criticalShearStress, ref RuleInterfaces.CSRH.ShearStressRequirement shearStress, IRuleService Service = null)
      {
         xStr = "";
         criticalShearStress = null;
         // The loop runs one step past the end with an empty key. That extra step finishes the
         // last group, which nothing would otherwise add.
         for (i = 0; i < shearStressPlateReqArray.Count + 1; i++)
         {
            if (i < shearStressPlateReqArray.Count)
            {
               shearStress = shearStressPlateReqArray[i];
               xStr2 = shearStress.PanelScriptID + ";" + shearStress.PlateScriptID;
            }
            else
            {
               xStr2 = "";
            }
            // The first row starts the first group instead of being taken for a key change.
            if (xStr == "")
               xStr = xStr2;
            // Example with keys A, A, B: row 0 opens group A, row 1 competes on margin, row 2 adds
            // A's best and opens B, and the extra step adds B's best.
            if (xStr != xStr2)
            {
               if (criticalShearStress != null)
               {
                  shearStressPlateReqAggArray.Add(criticalShearStress);
                  criticalShearStress = null;
               }
               if (i < shearStressPlateReqArray.Count)
                  criticalShearStress = shearStress;
               xStr = xStr2;
            }
            else
               if (criticalShearStress != null)
            {
               // Strict comparison: of rows with equal margins, the one that comes first in sort
               // order is kept.
               if (shearStress.Qmargin < criticalShearStress.Qmargin)
                  criticalShearStress = shearStress;
            }
            else
            {
               criticalShearStress = shearStress;
            }
         }
         return true;
      }

      #endregion

      /// <summary>
      /// Writes one list into a table below the section's group by running the generic HDF5 write
      /// task on a fresh context. The rows are stored in replace mode, keyed by the x position,
      /// with the key column index the caller gives.
      /// </summary>
      private static void Write_array_to_HDF5(String HDF5Path, String hdf5Group, double XPositionInmm, String itemArrayName, object itemArray, String hdf5Table, String itemType, int replaceKeyColumnIndex)
      {
         // The context maps names to values. The task is told which entry names to read instead of
         // being given the values directly.
         DualRuleTaskExecutionContext context = new DualRuleTaskExecutionContext();
         context["HDF5Path"] = HDF5Path;
         context["hdf5Group"] = hdf5Group;
         context[itemArrayName] = itemArray;
         context["XPositionInmm"] = XPositionInmm;
         WriteRuleObjectsToHDF5 writeTask = new WriteRuleObjectsToHDF5();
         // This is set to the name of the context entry, not to its value, in the same way as
         // ReplaceKeyVariableName below refers to the "XPositionInmm" entry.
         writeTask.HDF5Group = "hdf5Group";
         writeTask.HDF5Table = hdf5Table;
         writeTask.ItemArrayName = itemArrayName;
         writeTask.ItemType = itemType;
         writeTask.ReplaceKeyColumnIndex = replaceKeyColumnIndex;
         writeTask.ReplaceKeyVariableName = "XPositionInmm";
         writeTask.ReplaceRemoveRows = false;
         writeTask.RowCount = -1;
         writeTask.RowIndexFirst = -1;
         // Replace mode, with the x position as key and the given column, lets a later run for the
         // same position overwrite its rows rather than add duplicates.
         writeTask.Mode = HDF5Mode.Replace;
         writeTask.Execute(null, context);
      }

      /// <summary>
      /// Entry point. net50_CentroidZ is used as a height in mm throughout, and net50_Iy as the
      /// divisor of every bending stress. The call order below matters: each section reads values
      /// that earlier sections left in these locals or wrote onto the cross-section.
      /// </summary>
      public static bool RunLinkCompiled( ref String XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref String HDF5Path, ref double net50_Iy, ref double net50_CentroidZ, IRuleService Service = null)
      {
         // Falls back to the global service only for this run, which passes it on to each step.
         if (Service == null)
            Service = TaskDiagramBase.GlobalService;

         // common variables
         PrCrossSection prCrossSection = null;
         String hdf5Group = "";
         double XPositionInmm = 0;
         double XPositionInm = 0;
         ListCSRHLoadScenarioEnum loadScenariosArray = null;
         RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef = null;
         RuleInterfaces.CSRH.RLOADS lo = null;
         RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads = null;
         RuleInterfaces.CSRH.HSRCommonType HSRCommon = null;
         double Z_B_n50 = 0;
         double Z_D_n50 = 0;
         String xStr = "";
         double xKBottom = 0;
         double xKDeck = 0;
         String xKBottomName = "";
         String xKDeckName = "";
         double z_hts_deck_max = 0;
         double z_hts_bottom_max = 0;
         double y_deckCorner = 0;
         double z_deckCorner = 0;
         bool deckCornerOk = false;
         String warningString = "";
         double zOfV_Dinmm = 0;
         MMinMax minMax = null;
         double yT = 0;
         double zT = 0;
         double zTbase = 0;
         int numberOfPoints = 0;
         bool membersAboveDeck = false;
         double V_D = 0;
         String SteelGradeBT = "";
         double ReHBT = 0;
         double kBT = 0;
         String SteelGradeS = "";
         double ReHS = 0;
         double kS = 0;
         String SteelGradeDK = "";
         double ReHDK = 0;
         double kDK = 0;
         // Must come first: it creates the rule input objects, the scenario list, the deck corner
         // and minMax that every later section uses.
         Set_common_variables(ref XPosition, ref crossSection, ref ErrorList, ref theShip, ref prCrossSection, ref hdf5Group, ref XPositionInmm, ref XPositionInm, ref loadScenariosArray, ref rlsdef, ref lo, ref HSRDesignLoads, ref HSRCommon, ref Z_B_n50, ref Z_D_n50, ref z_hts_deck_max, ref z_hts_bottom_max, ref y_deckCorner, ref z_deckCorner, ref deckCornerOk, ref warningString, ref zOfV_Dinmm, ref minMax, Service);
         // Sets V_D and replaces zOfV_Dinmm, which the material factor interpolation below needs
         // as its upper limit.
         Check_cont_member(ref crossSection, ref ErrorList, ref theShip, ref net50_CentroidZ, ref prCrossSection, ref xStr, ref y_deckCorner, ref z_deckCorner, ref zOfV_Dinmm, ref yT, ref zT, ref zTbase, ref numberOfPoints, ref membersAboveDeck, ref V_D, Service);

         // material factors of upper and lower members
         double k_deckMin = 0;
         double k_deckMax = 0;
         double k_botMin = 0;
         double k_botMax = 0;
         double k = 0;
         double xkInterpolate = 0;
         double z_bottom = 0;
         double xZMax = 0;
         double xZMin = 0;
         double xZ = 0;
         bool xDeckFound = false;
         bool xBottomFound = false;
         double xMinZBottomOfReH235 = 0;
         double xMaxZDeckofReH235 = 0;
         bool xAllShellPlatesReH235 = false;
         bool xAllShellPlatesNonEffective = false;
         // Resets all material factor accumulators before plates and stiffeners are scanned.
         Initf6985687_4cc2_4923_811f_bdbf966d77c2(ref crossSection, ref prCrossSection, ref xKBottom, ref xKDeck, ref xKBottomName, ref xKDeckName, ref k_deckMin, ref k_deckMax, ref k_botMin, ref k_botMax, ref xDeckFound, ref xBottomFound, ref xMinZBottomOfReH235, ref xMaxZDeckofReH235, ref xAllShellPlatesReH235, ref xAllShellPlatesNonEffective, Service);
         // Every plate feeds the shell flags, but only plates with bending efficiency above 90
         // take part in the material factor interpolation.
         for (int iPlate = 0; iPlate < prCrossSection.AllPrPlates.Count; iPlate++)
         {
            PrPlate prPlate = prCrossSection.AllPrPlates[iPlate];
            Check_for_ReH_235_at_shell_plates_and_eff__bend_eff(ref xAllShellPlatesReH235, ref xAllShellPlatesNonEffective, ref prPlate, Service);
            if (prPlate.BendingEfficiency > 90)
            {
               double xKDeckI = 0;
               double xKBottomI = 0;
               Calculate_material_factor(ref net50_CentroidZ, ref xKBottom, ref xKDeck, ref xKBottomName, ref xKDeckName, ref zOfV_Dinmm, ref k_deckMin, ref k_deckMax, ref k_botMin, ref k_botMax, ref k, ref xkInterpolate, ref z_bottom, ref xZMax, ref xZMin, ref xZ, ref xDeckFound, ref xBottomFound, ref xMinZBottomOfReH235, ref xMaxZDeckofReH235, ref prPlate, ref xKDeckI, ref xKBottomI, Service);
            }
         }
         // Stiffeners are filtered by the bending efficiency of their attached plating and then
         // compete with the plates for the same deck and bottom maxima.
         for (int iStiffener = 0; iStiffener < prCrossSection.AllPrStiffeners.Count; iStiffener++)
         {
            PrStiffener prStiffener = prCrossSection.AllPrStiffeners[iStiffener];
            if (prStiffener.AttacedPlating.BendingEfficiency > 90)
            {
               GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);
               double tensileRm = 0;
               String materialName = "";
               double xKDeckI = 0;
               double xKBottomI = 0;
               Calculate_material_factorf878dd7c_0994_4387_9fa8_f20fcfa9573c(ref net50_CentroidZ, ref xKBottom, ref xKDeck, ref xKBottomName, ref xKDeckName, ref zOfV_Dinmm, ref k_deckMin, ref k_deckMax, ref k_botMin, ref k_botMax, ref k, ref xkInterpolate, ref z_bottom, ref xZMax, ref xZMin, ref xZ, ref xDeckFound, ref xBottomFound, ref xMinZBottomOfReH235, ref xMaxZDeckofReH235, ref prStiffener, ref tensileRm, ref steelType, ref materialName, ref xKDeckI, ref xKBottomI, Service);
            }
         }
         // Must follow both scans, because it reads the finished shell flags.
         Save_found_existing_zHts_value(ref crossSection, ref net50_CentroidZ, ref z_hts_deck_max, ref z_hts_bottom_max, ref zOfV_Dinmm, ref minMax, ref xMinZBottomOfReH235, ref xMaxZDeckofReH235, ref xAllShellPlatesReH235, ref xAllShellPlatesNonEffective, Service);
         Print_info(ref xStr, ref xKBottom, ref xKDeck, ref xKBottomName, ref xKDeckName, ref zOfV_Dinmm, ref V_D, ref k, ref z_bottom, Service);

         // high tension steel auto detection
         ListCSRHSagHogEnum sagHogArray = null;
         RuleInterfaces.CSRH.ListEnumHullGirderStrengthPos hullGirderStrengthPosArray = null;
         double ruleLength = 0;
         double B = 0;
         double Cb = 0;
         RuleInterfaces.CSRH.ListHighTensionSteelAutoDetect highTensionSteelAutoDetectArray = null;
         RuleInterfaces.CSRH.HighTensionSteelAutoDetect highTensionSteelAutoDetectVar = null;
         double z_hts_bottom = 0;
         double z_hts_deck = 0;
         bool xUseHighTensionSteelAutoDetect = false;
         Initialize_variables(ref theShip, ref highTensionSteelAutoDetectArray, ref Cb, ref B, ref ruleLength, ref hullGirderStrengthPosArray, ref sagHogArray, Service);
         // First pass: for each scenario it sets the permissible stresses from the interpolated
         // factors and the moments, then appends one auto-detect row per position and sag/hog
         // case.
         for (int iLoadSc = 0; iLoadSc < loadScenariosArray.Count; iLoadSc++)
         {
            CSRHLoadScenarioEnum loadSc = loadScenariosArray[iLoadSc];
            double sigmaPermBottom = 0;
            double sigmaPermDeck = 0;
            double xRule = 0;
            double M_sw_sag = 0;
            double M_sw_hog = 0;
            double M_wv_sag = 0;
            double M_wv_hog = 0;
            Permissible_hull_girder_bending_stress(ref crossSection, ref theShip, ref prCrossSection, ref XPositionInm, ref xKBottom, ref xKDeck, ref xRule, ref sigmaPermDeck, ref sigmaPermBottom, ref loadSc, ref ruleLength, Service);
            Initializeadc192e8_1901_4028_864b_14714f05d4a6(ref rlsdef, ref loadSc, Service);
            Stillwater_bending_moments_sag_hog(ref theShip, ref XPositionInm, ref M_sw_hog, ref M_sw_sag, ref loadSc, Service);
            Initialize_rule_interfaces(ref theShip, ref rlsdef, ref HSRDesignLoads, ref loadSc, Service);
            Wave_bending_moments_sag_hog(ref theShip, ref XPositionInmm, ref rlsdef, ref HSRDesignLoads, ref HSRCommon, ref M_wv_sag, ref M_wv_hog, Service);
            // Two positions times two sag/hog cases give four rows per scenario.
            for (int iPosition = 0; iPosition < hullGirderStrengthPosArray.Count; iPosition++)
            {
               RuleInterfaces.CSRH.EnumHullGirderStrengthPos position = hullGirderStrengthPosArray[iPosition];
               for (int iSagHog = 0; iSagHog < sagHogArray.Count; iSagHog++)
               {
                  CSRHSagHogEnum sagHog = sagHogArray[iSagHog];
                  double M_sw = 0;
                  double M_wv = 0;
                  double sig_L = 0;
                  double dist_NA = 0;
                  double f_Beta = 0;
                  Set_stillwater_and_wave_bending_moments_sag_or_hog(ref M_sw_hog, ref M_sw_sag, ref M_wv_sag, ref M_sw, ref M_wv, ref sagHog, ref M_wv_hog, Service);
                  calculate_z_hts(ref theShip, ref net50_Iy, ref net50_CentroidZ, ref XPositionInmm, ref rlsdef, ref xKBottom, ref xKDeck, ref xKBottomName, ref xKDeckName, ref minMax, ref V_D, ref sigmaPermDeck, ref sigmaPermBottom, ref loadSc, ref z_hts_deck, ref z_hts_bottom, ref highTensionSteelAutoDetectVar, ref highTensionSteelAutoDetectArray, ref M_sw, ref M_wv, ref sagHog, ref position, ref sig_L, ref dist_NA, ref f_Beta, Service);
               }
            }
         }
         // Decides whether to write the auto-detect table and sets the zone depths that the
         // lowest-yield search below uses.
         Write_info_and_possible_set_global_values(ref crossSection, ref ErrorList, ref xStr, ref z_hts_deck_max, ref z_hts_bottom_max, ref xUseHighTensionSteelAutoDetect, Service);
         // The auto-detect table is written only when a positive stored height exists in a zone
         // whose calculation is still possible. Otherwise it is left out.
         if (xUseHighTensionSteelAutoDetect)
         {
            Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "highTensionSteelAutoDetectArray", highTensionSteelAutoDetectArray, "HighTensionSteelAutoDetect", "RuleInterfaces.CSRH.HighTensionSteelAutoDetect", 0);
         }

         // minimum yield of existing members
         String xReHBTName = "";
         String xReHSName = "";
         String xReHDKName = "";
         double SearchedReHBT = 0;
         PrPlate prPlateBT = null;
         PrStiffener prStiffenerBT = null;
         double SearchedReHS = 0;
         PrPlate prPlateS = null;
         PrStiffener prStiffenerS = null;
         double SearchedReHDK = 0;
         PrPlate prPlateDK = null;
         PrStiffener prStiffenerDK = null;
         double k_factor = 0;
         double D = 0;
         double wheaterDeckHeight = 0;
         // The lowest-yield search must run after the zone depths above are set, and before
         // Materials, which reads what the search stores on the cross-section.
         Init_(ref theShip, ref prCrossSection, ref D, ref wheaterDeckHeight, ref prPlateDK, ref SearchedReHBT, ref prPlateBT, ref prStiffenerBT, ref SearchedReHS, ref prPlateS, ref prStiffenerS, ref SearchedReHDK, ref prStiffenerDK, Service);
         // Same efficiency filters as in the material factor pass: plates by their own bending
         // efficiency, stiffeners by that of their attached plating.
         for (int iPlate = 0; iPlate < prCrossSection.AllPrPlates.Count; iPlate++)
         {
            PrPlate prPlate = prCrossSection.AllPrPlates[iPlate];
            if (prPlate.BendingEfficiency > 90)
            {
               Get_minimum_yield(ref z_hts_deck_max, ref z_hts_bottom_max, ref z_deckCorner, ref minMax, ref prPlateDK, ref xReHBTName, ref xReHSName, ref xReHDKName, ref SearchedReHBT, ref prPlateBT, ref SearchedReHS, ref prPlateS, ref SearchedReHDK, ref prPlate, Service);
            }
         }
         for (int iStiffener = 0; iStiffener < prCrossSection.AllPrStiffeners.Count; iStiffener++)
         {
            PrStiffener prStiffener = prCrossSection.AllPrStiffeners[iStiffener];
            if (prStiffener.AttacedPlating.BendingEfficiency > 90)
            {
               get_minimum_yield(ref z_hts_deck_max, ref z_hts_bottom_max, ref z_deckCorner, ref minMax, ref prPlateDK, ref xReHBTName, ref xReHSName, ref xReHDKName, ref SearchedReHBT, ref prPlateBT, ref prStiffenerBT, ref SearchedReHS, ref prPlateS, ref prStiffenerS, ref SearchedReHDK, ref prStiffener, ref prStiffenerDK, Service);
            }
         }
         // Writes or checks the zone yields and clears the calculation flags of empty zones.
         // Calculate_hull_girder_stresses relies on those flags.
         Print_info_and_set_global_properties(ref crossSection, ref ErrorList, ref xStr, ref prPlateDK, ref xReHBTName, ref xReHSName, ref xReHDKName, ref SearchedReHBT, ref prPlateBT, ref prStiffenerBT, ref SearchedReHS, ref prPlateS, ref prStiffenerS, ref SearchedReHDK, ref k_factor, ref prStiffenerDK, Service);
         // From here on, kBT, kS and kDK come from the zone yields, not from the interpolated
         // factors of the first pass.
         Materials(ref crossSection, ref SteelGradeBT, ref ReHBT, ref kBT, ref SteelGradeS, ref ReHS, ref kS, ref SteelGradeDK, ref ReHDK, ref kDK, Service);

         // section modulus and high tension steel requirements
         RuleInterfaces.CSRH.ListHGSectModReq sectModReqArray = null;
         RuleInterfaces.CSRH.HGSectModReq sectModReq = null;
         RuleInterfaces.CSRH.ListHighTensionSteel highTensionSteelArray = null;
         RuleInterfaces.CSRH.HighTensionSteel highTensionSteelVar = null;
         RuleInterfaces.CSRH.ListEnumSectModPos sectModPosArray = null;
         int iHTsteelCounter = 0;
         int iMaxHTatBL = 0;
         int iMaxHTatDK = 0;
         double ZhtsReqBL = 0;
         double ZhtsReqDK = 0;
         RuleInterfaces.CSRH.ListHighTensionSteel maxHTextentArray = null;
         // Resets the sag/hog list and the result lists of the second pass.
         Initialize_variablesb9f2ebeb_731e_4a97_a6a7_99baa772e2d0(ref theShip, ref sagHogArray, ref highTensionSteelArray, ref sectModReqArray, ref iHTsteelCounter, ref maxHTextentArray, ref ZhtsReqDK, ref ZhtsReqBL, ref iMaxHTatDK, ref iMaxHTatBL, ref sectModPosArray, ref ruleLength, Service);
         // Second pass: for each scenario, position and sag/hog case, it writes one section
         // modulus row and one high tension steel row, in matching order.
         for (int iLoadSc = 0; iLoadSc < loadScenariosArray.Count; iLoadSc++)
         {
            CSRHLoadScenarioEnum loadSc = loadScenariosArray[iLoadSc];
            double sigmaPermBottom = 0;
            double sigmaPermDeck = 0;
            double sigmaPermSide = 0;
            double xRule = 0;
            double M_sw_sag = 0;
            double M_sw_hog = 0;
            double M_wv_hog = 0;
            double M_wv_sag = 0;
            // The permissible stresses now use the zone factors from Materials.
            Permissible_hull_girder_bending_stress9b3814c0_6454_4dee_9e04_81aa0fb73902(ref theShip, ref XPositionInm, ref kBT, ref kS, ref kDK, ref xRule, ref sigmaPermSide, ref sigmaPermDeck, ref sigmaPermBottom, ref loadSc, ref ruleLength, Service);
            Initializee3f44fce_5feb_42c7_be52_d4dab569773c(ref crossSection, ref ErrorList, ref theShip, ref XPositionInmm, ref rlsdef, ref lo, ref y_deckCorner, ref z_deckCorner, ref deckCornerOk, ref warningString, ref loadSc, Service);
            Stillwater_bending_moments_sag_hogdb885d60_5729_4a78_89b9_157966f122a6(ref theShip, ref XPositionInm, ref loadSc, ref M_sw_hog, ref M_sw_sag, Service);
            Initialize_rule_interfaces79ef9525_ca1f_49a0_84be_8075bcbaafad(ref XPositionInmm, ref rlsdef, ref lo, ref HSRDesignLoads, ref loadSc, Service);
            // This variant zeroes the wave moments for Sagging and the three listed Tlc scenarios.
            Wave_bending_moments(ref theShip, ref XPositionInm, ref rlsdef, ref HSRDesignLoads, ref HSRCommon, ref loadSc, ref M_wv_sag, ref M_wv_hog, Service);
            for (int iSectModPos = 0; iSectModPos < sectModPosArray.Count; iSectModPos++)
            {
               RuleInterfaces.CSRH.EnumSectModPos sectModPos = sectModPosArray[iSectModPos];
               for (int iSagHog = 0; iSagHog < sagHogArray.Count; iSagHog++)
               {
                  CSRHSagHogEnum sagHog = sagHogArray[iSagHog];
                  double M_sw = 0;
                  double M_wv = 0;
                  double Z = 0;
                  double ZReq = 0;
                  String ZOK = "";
                  double materialFactor = 0;
                  double sigmaPerm = 0;
                  double f_Beta = 0;
                  double Zpos = 0;
                  double Zhts = 0;
                  double ZhtsReq = 0;
                  String ZhtsOK = "";
                  double sigmaL = 0;
                  double distToNA = 0;
                  double ReHtemp = 0;
                  double kTemp = 0;
                  double fBeta = 0;
                  bool ZhtsCalcPossible = false;
                  Set_stillwater_and_wave_sag_or_hog(ref M_sw, ref sagHog, ref M_sw_hog, ref M_sw_sag, ref M_wv_sag, ref M_wv_hog, ref M_wv, Service);
                  // Sets Z_B_n50 or Z_D_n50 along with the requirement. The midship check later
                  // reads the last of these values.
                  Calculate_requirement_for_section_modulus(ref crossSection, ref theShip, ref net50_Iy, ref net50_CentroidZ, ref rlsdef, ref Z_B_n50, ref Z_D_n50, ref y_deckCorner, ref z_deckCorner, ref minMax, ref V_D, ref kBT, ref kDK, ref sigmaPermDeck, ref sigmaPermBottom, ref M_sw, ref sectModPos, ref M_wv, ref Z, ref ZReq, ref ZOK, ref materialFactor, ref sigmaPerm, ref f_Beta, ref Zpos, Service);
                  Write_results_to_array38caeb8e_2d3d_4624_b885_0ba93ad26611(ref XPositionInmm, ref sectModReq, ref sectModReqArray, ref loadSc, ref M_sw, ref sagHog, ref sectModPos, ref M_wv, ref Z, ref ZReq, ref ZOK, ref materialFactor, ref sigmaPerm, ref Zpos, Service);
                  // Recomputes the permissible stress with the weaker of zone and side, so this
                  // row's sigmaPerm can differ from the section modulus row's.
                  Calculate_hull_girder_stresses(ref crossSection, ref theShip, ref net50_Iy, ref net50_CentroidZ, ref rlsdef, ref z_deckCorner, ref minMax, ref kBT, ref kS, ref kDK, ref xRule, ref loadSc, ref M_sw, ref ruleLength, ref sectModPos, ref M_wv, ref sigmaPerm, ref Zhts, ref ZhtsReq, ref ZhtsOK, ref sigmaL, ref distToNA, ref ReHtemp, ref kTemp, ref fBeta, ref ZhtsCalcPossible, Service);
                  Write_results_to_array947e9974_6bb8_4d22_848f_c55e180cc66d(ref crossSection, ref net50_Iy, ref XPositionInmm, ref highTensionSteelVar, ref highTensionSteelArray, ref iHTsteelCounter, ref loadSc, ref ZhtsReqDK, ref ZhtsReqBL, ref iMaxHTatDK, ref iMaxHTatBL, ref M_sw, ref sagHog, ref sectModPos, ref M_wv, ref sigmaPerm, ref Zhts, ref ZhtsReq, ref ZhtsOK, ref sigmaL, ref distToNA, Service);
               }
            }
         }
         // Both tables are written after all scenarios, keyed by x position, so each table holds
         // all rows of this position.
         Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "sectModReqArray", sectModReqArray, "SectionModulusRequirements", "HGSectModReq", 0);
         Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "highTensionSteelArray", highTensionSteelArray, "HighTensionSteel", "HighTensionSteel", 0);
         // Must follow the loop, because the governing row indices are final only after every row
         // has been written.
         Save_largest_HT_extent_req_(ref highTensionSteelArray, ref maxHTextentArray, ref iMaxHTatDK, ref iMaxHTatBL, Service);
         Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "maxHTextentArray", maxHTextentArray, "MaxHTextent", "HighTensionSteel", 0);

         // minimum hull girder section requirements within midship region
         double startMidship = 0;
         double endMidship = 0;
         // The minimum section requirement is evaluated only when the position lies inside this
         // extent, with both ends included.
         Get_midship_extent(ref theShip, ref startMidship, ref endMidship, Service);
         if (XPositionInmm >= startMidship && XPositionInmm <= endMidship)
         {
            RuleInterfaces.CSRH.ListMinHullGirderSectionReq minHullGirderSectReqArray = null;
            RuleInterfaces.CSRH.MinHullGirderSectionReq minHullGirderSectReqBott = null;
            RuleInterfaces.CSRH.MinHullGirderSectionReq minHullGirderSectReqDeck = null;
            double Cw = 0;
            double L = 0;
            double IyReq = 0;
            double ZReqBottom = 0;
            double ZReqDeck = 0;
            Get_rule_input(ref theShip, ref XPositionInmm, ref XPositionInm, ref HSRCommon, ref Cb, ref Cw, ref minHullGirderSectReqArray, ref B, ref L, Service);
            Net_mom_of_inertia_req(ref Cb, ref IyReq, ref Cw, ref B, ref L, Service);
            Net_section_modulus_req(ref kBT, ref kDK, ref Cb, ref ZReqBottom, ref ZReqDeck, ref Cw, ref B, ref L, Service);
            Write_results_to_arrayd8b6f98a_dedd_4026_a3b3_99735ec75f31(ref net50_Iy, ref XPositionInmm, ref Z_B_n50, ref Z_D_n50, ref SteelGradeBT, ref ReHBT, ref kBT, ref SteelGradeDK, ref ReHDK, ref kDK, ref IyReq, ref ZReqBottom, ref ZReqDeck, ref minHullGirderSectReqArray, ref minHullGirderSectReqBott, ref minHullGirderSectReqDeck, Service);
            Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "minHullGirderSectReqArray", minHullGirderSectReqArray, "MinimumHullGirderSectionRequirement", "MinHullGirderSectionReq", 0);
         }

         // shear strength
         RuleInterfaces.CSRH.ListShearStress shearStressArray = null;
         RuleInterfaces.CSRH.ShearStress shearStressVar = null;
         RuleInterfaces.CSRH.ListShearStressRequirement shearStressReqArray = null;
         RuleInterfaces.CSRH.ListShearStressRequirement shearStressPlateReqArray = null;
         RuleInterfaces.CSRH.ListShearStressRequirement shearStressPlateReqAggArray = null;
         ListCSRHLoadingCondition loadingConditionsArray = null;
         ListCSRHLoadCaseEnum loadCasesArray = null;
         CSRHLoadingCondition loadingCondition = null;
         double Q_R = 0;
         bool Q_R_isInitialized = false;
         MPanel criticalPanel = null;
         MPlate criticalPlate = null;
         bool createEffectiveNetThicknessResultObjects = false;
         // Creates the shear result lists. The plate-level lists are created only under IACS CSR.
         Initialize8f143cf3_5f16_4991_9ff8_c6be8199fd7b(ref theShip, ref loadingConditionsArray, ref shearStressPlateReqAggArray, ref shearStressPlateReqArray, ref shearStressReqArray, ref createEffectiveNetThicknessResultObjects, ref shearStressArray, ref loadCasesArray, Service);
         // Shear pass: for each scenario it reads the still water shear forces once. Then, for
         // each loading condition, it refreshes the effective net thicknesses, finds the critical
         // plate and writes the governing rows.
         for (int iLoadScenario = 0; iLoadScenario < loadScenariosArray.Count; iLoadScenario++)
         {
            CSRHLoadScenarioEnum loadScenario = loadScenariosArray[iLoadScenario];
            double Q_sw_neg = 0;
            double Q_sw_pos = 0;
            Get_vertical_still_water_shear_force(ref theShip, ref XPositionInm, ref Q_sw_pos, ref loadScenario, ref Q_sw_neg, Service);
            // Replaces the list to iterate, so Flooding walks its own loading conditions.
            Get_loading_conditions_for_load_scenario(ref theShip, ref loadingConditionsArray, ref loadScenario, Service);
            for (int iLoadingCondition = 0; iLoadingCondition < loadingConditionsArray.Count; iLoadingCondition++)
            {
               loadingCondition = loadingConditionsArray[iLoadingCondition];
               double M = 0;
               double B_H = 0;
               double l_H = 0;
               double b_0 = 0;
               double l_0 = 0;
               double deltaQ_mdf = 0;
               double xAft = 0;
               double xFwd = 0;
               bool aftmostCH = false;
               bool foremostCH = false;
               double Q_wv_neg = 0;
               double Q_wv_pos = 0;
               bool statusOK_pos = false;
               bool statusOK_neg = false;
               double Qmargin_pos = 0;
               double Qmargin_neg = 0;
               double Q_sw = 0;
               double Q_wv = 0;
               double Qmargin = 0;
               bool statusOK = false;
               RuleInterfaces.CSRH.ShearStressRequirement shearStressReqPos = null;
               RuleInterfaces.CSRH.ShearStressRequirement shearStressReqNeg = null;
               // A local copy is passed by ref to the script and then written back, so a ship the
               // script replaces becomes theShip for the rest of the run.
               GALDALOR.Nauticus.Hull.Model.Ship ship = theShip;
               bool createResultObjects = createEffectiveNetThicknessResultObjects;
               Call_CCSRHPrescriptive_CalculateEffectiveNetPlateThickness_1900011b483c89_aebb_4e27_8e1a_a2fb90aefbc0(ref crossSection, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref createResultObjects, ref ship, Service);
               theShip = ship;
               createEffectiveNetThicknessResultObjects = createResultObjects;
               // Must come before the plate loop, so that the critical plate is found among this
               // loading condition's plates only.
               Initialize_Q_R(ref criticalPlate, ref criticalPanel, ref Q_R_isInitialized, ref Q_R, Service);
               Get_SF_correction(ref theShip, ref XPositionInmm, ref B_H, ref l_H, ref b_0, ref l_0, ref xAft, ref M, ref loadingCondition, ref deltaQ_mdf, ref foremostCH, ref aftmostCH, ref xFwd, Service);
               Initialize_rule_interfaces4de0fb53_7158_4774_8378_61275ae98d7a(ref crossSection, ref XPositionInmm, ref rlsdef, ref lo, ref HSRDesignLoads, ref loadingCondition, ref loadScenario, Service);
               Get_vertical_wave_shear_forces(ref theShip, ref XPositionInm, ref rlsdef, ref HSRDesignLoads, ref HSRCommon, ref loadScenario, ref Q_wv_pos, ref Q_wv_neg, Service);
               // Every plate of every panel is checked, with no bending efficiency filter, unlike
               // the bending passes.
               for (int iPanel = 0; iPanel < crossSection.Panels.Count; iPanel++)
               {
                  MPanel mPanel = crossSection.Panels[iPanel];
                  for (int iPlate = 0; iPlate < mPanel.Plates.Count; iPlate++)
                  {
                     MPlate mPlate = mPanel.Plates[iPlate];
                     double q_vi = 0;
                     double t_i_n50 = 0;
                     double tau_i_perm = 0;
                     double materialFactor_k_plate = 0;
                     PrPlate prPlate = null;
                     double q_vi_max = 0;
                     double Q_R_plate = 0;
                     // The step order matters: k is set before the permissible stress divides by
                     // it, and q_vi_max is reset before the load calculation point scan.
                     Initialize_parameters(ref q_vi, ref t_i_n50, ref tau_i_perm, ref materialFactor_k_plate, Service);
                     Material_factor_kf737b075_0bc5_4924_9826_bc1033295466(ref mPlate, ref materialFactor_k_plate, Service);
                     Permissible_shear_stress(ref theShip, ref loadScenario, ref tau_i_perm, ref materialFactor_k_plate, Service);
                     Get_net_thickness_plate(ref mPlate, ref t_i_n50, ref prPlate, Service);
                     Set_q_vi_max___0_0(ref q_vi_max, Service);
                     // The gross load calculation points of the plate supply the unit shear
                     // forces. Only the one of largest magnitude is kept.
                     for (int iLCP = 0; iLCP < prPlate.HullGirderStrengthLCPsGross.Count; iLCP++)
                     {
                        PrLCP prLCP = prPlate.HullGirderStrengthLCPsGross[iLCP];
                        double q_vi_temp = 0;
                        Calc_q_vi_max(ref q_vi_max, ref prLCP, ref q_vi_temp, Service);
                     }
                     // Updates the running minimum capacity and critical plate for this loading
                     // condition.
                     Q_R_for_plate(ref criticalPlate, ref criticalPanel, ref Q_R_isInitialized, ref Q_R, ref q_vi, ref mPanel, ref mPlate, ref t_i_n50, ref tau_i_perm, ref q_vi_max, ref Q_R_plate, Service);
                     Write_results_to_array388d50de_af0e_4560_ab18_52eb3a0b749c(ref XPositionInmm, ref shearStressVar, ref shearStressArray, ref q_vi, ref loadingCondition, ref loadScenario, ref mPanel, ref mPlate, ref t_i_n50, ref tau_i_perm, ref materialFactor_k_plate, ref prPlate, ref Q_R_plate, Service);
                     // Plate-level acceptance rows exist only under IACS CSR, matching the lists
                     // created for that case.
                     if (theShip.ApplicableRules.IsCsr_IACS)
                     {
                        RuleInterfaces.CSRH.ShearStressRequirement shearStressPlateReqPos = null;
                        RuleInterfaces.CSRH.ShearStressRequirement shearStressPlateReqNeg = null;
                        Acceptance_criteria_for_plate__permissible_vertical_shear_force(ref theShip, ref rlsdef, ref Q_sw_pos, ref loadScenario, ref Q_sw_neg, ref Qmargin_neg, ref Qmargin_pos, ref statusOK_neg, ref statusOK_pos, ref Q_wv_pos, ref Q_wv_neg, ref Q_R_plate, Service);
                        Save_to_shearStressPlateReq(ref XPositionInmm, ref shearStressPlateReqArray, ref Q_R, ref Q_sw_pos, ref loadingCondition, ref loadScenario, ref Q_sw_neg, ref mPanel, ref mPlate, ref Qmargin, ref Q_wv, ref Q_sw, ref Qmargin_neg, ref Qmargin_pos, ref statusOK_neg, ref statusOK_pos, ref Q_wv_pos, ref Q_wv_neg, ref Q_R_plate, ref shearStressPlateReqPos, ref shearStressPlateReqNeg, Service);
                     }
                  }
               }
               // Runs after all plates, so it uses the smallest capacity of the loading condition.
               Acceptance_criteria__permissible_vertical_shear_force(ref theShip, ref rlsdef, ref Q_R, ref Q_sw_pos, ref loadScenario, ref Q_sw_neg, ref statusOK, ref Qmargin, ref Q_wv, ref Q_sw, ref Qmargin_neg, ref Qmargin_pos, ref statusOK_neg, ref statusOK_pos, ref Q_wv_pos, ref Q_wv_neg, Service);
               Save_to_shearStressReq(ref XPositionInmm, ref shearStressReqArray, ref criticalPlate, ref criticalPanel, ref Q_R, ref Q_sw_pos, ref loadingCondition, ref loadScenario, ref Q_sw_neg, ref shearStressReqNeg, ref shearStressReqPos, ref Qmargin, ref Q_wv, ref Q_sw, ref Qmargin_neg, ref Qmargin_pos, ref statusOK_neg, ref statusOK_pos, ref Q_wv_pos, ref Q_wv_neg, Service);
            }
         }
         // The shear tables use key column 4 instead of 0 for replacing rows of this position.
         Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "shearStressArray", shearStressArray, "ShearStress", "ShearStress", 4);
         Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "shearStressReqArray", shearStressReqArray, "shearStressRequirement", "ShearStressRequirement", 4);
         // The plate-level rows are sorted, reduced to one row per plate, and both versions are
         // written, only under IACS CSR.
         if (theShip.ApplicableRules.IsCsr_IACS)
         {
            int aggregateIndex = 0;
            String xStr2 = "";
            RuleInterfaces.CSRH.ShearStressRequirement criticalShearStress = null;
            RuleInterfaces.CSRH.ShearStressRequirement shearStress = null;
            // Sorting must come first, because the aggregation groups only consecutive rows with
            // the same panel and plate key.
            sort_plate_req__results(ref shearStressPlateReqArray, Service);
            aggregate_plate_req__results(ref xStr, ref shearStressPlateReqAggArray, ref shearStressPlateReqArray, ref xStr2, ref aggregateIndex, ref criticalShearStress, ref shearStress, Service);
            Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "shearStressPlateReqArray", shearStressPlateReqArray, "shearStressPlateAllRequirement", "ShearStressRequirement", 4);
            Write_array_to_HDF5(HDF5Path, hdf5Group, XPositionInmm, "shearStressPlateReqAggArray", shearStressPlateReqAggArray, "shearStressPlateRequirement", "ShearStressRequirement", 4);
         }
         return true;
      }
   }
}

/*
 * Raises the minimum net thickness of bilge plates in one cross-section to at least the largest
 * thickness already found for the bottom and side plates attached to them, at one longitudinal
 * position. RunLinkCompiled drives everything: it gates on rule edition, walks the cross-section's
 * plates, and uses the helper methods in a fixed order. For each bilge plate it finds attached
 * plates, collects a maximum net thickness and requirement label, and locates the plate's own
 * result row. It then pushes that maximum into each unstiffened bilge panel's row and copies the
 * row up to the plate result if its gross value is larger. All state passes through ref locals
 * owned by RunLinkCompiled, and the result objects found in the plate lists are changed in place.
 */
namespace Scripting
{
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using RuleInterfaces.CSRH;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using System;

    /// <summary>
    /// Each step of the calculation is a public static method that takes its inputs and outputs by
    /// ref and always returns true, so callers cannot use the return value to detect failure.
    /// </summary>
    public class CCSRHPrescriptive_MinimumThicknessAttachedPlatingToBilge2024TaskModel : TaskDiagramBase
    {
        #region Task
        /// <summary>
        /// Gives every step the same shared rule-base instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Sets the starting requirement label. Every label that actually gets stored is written
        /// later by one of the attached-plate readers, so this value is replaced before it is used.
        /// </summary>
        public static bool Variables6b85eddf_a5c1_4b5b_9998_2b1e9a859741(ref System.String sRequirement, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            sRequirement = "Bilge";

            return true;
        }

        /// <summary>
        /// Resets L2 to zero and then gets the rule length through the rule base's out parameter,
        /// using the ship's main-dimension L as input.
        /// </summary>
        public static bool Calculate_L2(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double L2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            L2 = 0;


            Rules.L_2_minThk_OK(Ship.MainDimensions.L, out L2);

            return true;
        }

        /// <summary>
        /// Upcasts the cross-section and the current plate to their panel-component interfaces,
        /// which the plating search and the result lists are read through. pcPlate becomes the same
        /// object as prPlate, so changes made through pcPlate also change the cross-section's
        /// plate.
        /// </summary>
        public static bool Casting_to_PanelCalcComponent_classes(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            pcStructPart = prCrossSection;
            pcPlate = prPlate;

            return true;
        }

        /// <summary>
        /// Finds at most one bottom plate and one side plate next to pcPlate, and resets t_min_net
        /// to zero for the plate now being processed. Which end is searched depends on plate
        /// orientation: if the start point is lower, bottom plates are searched at the start point
        /// and side plates at the end point; otherwise the ends swap. Each search stops at its
        /// first plate that has a bottom (or side) EPP and no bilge EPP. If nothing qualifies, the
        /// result stays null. The counter i is shared through ref, and after a search it holds one
        /// step past the match.
        /// </summary>
        public static bool Get_attached_platingd97a026c_a2c4_4be0_a90c_206f063054dd(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref System.Double t_min_net, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate bottomPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate sidePlate, ref OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate bottomPlates, ref OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate sidePlates, ref System.Int32 i, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // This reset must come before the attached-result readers run. They only raise
            // t_min_net, so without it a value from an earlier plate would carry over.
            t_min_net = 0;
            bottomPlate = null;
            bottomPlates = new ListIPcPlate();
            // Start Z below end Z means the plate rises from its start point, so the bottom
            // plating is attached at the start point.
            if (pcPlate.StartPointZlessThanEndPointZ)
            {
                bottomPlates = pcPlate.GetAdjacentPlatesStartPoint(10);
                // Scans backwards, so when several candidates qualify, the one with the highest
                // index wins. The bottomPlate == null test in the loop condition ends the scan at
                // the first match.
                for (i = bottomPlates.Count - 1; i >= 0 && bottomPlate == null; i--)
                {
                    if (bottomPlates[i].AnyEPPIsBottom && !bottomPlates[i].AnyEPPIsBilge)
                    {
                        bottomPlate = bottomPlates[i];
                    } 
                }
            }
            else
            {
                // For a plate that descends from start to end, the bottom side is at the end
                // point, and this list is scanned forwards.
                bottomPlates = pcPlate.GetAdjacentPlatesEndPoint(10);
                for (i = 0; i < bottomPlates.Count && bottomPlate == null; i++)
                {
                    if (bottomPlates[i].AnyEPPIsBottom && !bottomPlates[i].AnyEPPIsBilge)
                    {
                        bottomPlate = bottomPlates[i];
                    } 
                }
            }

            // Side plating is searched at the opposite end from the bottom search, with the scan
            // direction mirrored in the same way.
            sidePlate = null;
            sidePlates = new ListIPcPlate();
            // For a plate that rises from start to end, the side plating is at the end point, and
            // the first qualifying entry in list order is taken.
            if (pcPlate.StartPointZlessThanEndPointZ)
            {
                sidePlates = pcPlate.GetAdjacentPlatesEndPoint(10);
                for (i = 0; i < sidePlates.Count && sidePlate == null; i++)
                {
                    if (sidePlates[i].AnyEPPIsSide && !sidePlates[i].AnyEPPIsBilge)
                    {
                        sidePlate = sidePlates[i];
                    } 
                }
            }
            else
            {
                sidePlates = pcPlate.GetAdjacentPlatesStartPoint(10);
                // For a plate that descends, side plating is at the start point and is scanned
                // from the last entry, so the highest-index qualifying plate wins.
                for (i = sidePlates.Count - 1; i >= 0 && sidePlate == null; i--)
                {
                    if (sidePlates[i].AnyEPPIsSide && !sidePlates[i].AnyEPPIsBilge)
                    {
                        sidePlate = sidePlates[i];
                    } 
                }
            }


            return true;
        }

        /// <summary>
        /// Takes a yielding result of an attached bottom panel into the running maximum. The cast
        /// throws if the object is not a PlateYieldingResults.
        /// </summary>
        public static bool Get_yield_results_attached_bottom_plate(ref System.Double XPositionInmm, ref System.Double t_min_net, ref System.String sRequirement, ref System.Object yieldResAttEPPBottom, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // XPos must equal the requested position exactly, because this is a double ==
            // comparison. The > test is strict, so an equal value keeps the label that was set
            // first. For example, bottom 8.0 followed by side 8.0 leaves the label as
            // "adj/bottom".
            if (((PlateYieldingResults)yieldResAttEPPBottom).XPos == XPositionInmm && ((PlateYieldingResults)yieldResAttEPPBottom).t_min_net > t_min_net)
            {
                // Yield results
                t_min_net = ((PlateYieldingResults)yieldResAttEPPBottom).t_min_net;
                sRequirement = "Min thick - bilge adj/bottom";

            }

            return true;
        }

        /// <summary>
        /// Same max-update as the yielding reader, but reads a bottom plate's own minimum-thickness
        /// results instead of panel results.
        /// </summary>
        public static bool Get_min_thick_results_attached_bottom_plate(ref System.Double XPositionInmm, ref System.Double t_min_net, ref System.String sRequirement, ref System.Object minThickResAttBottom, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (((PlateMinThicknessResults)minThickResAttBottom).XPos == XPositionInmm && ((PlateMinThicknessResults)minThickResAttBottom).t_min_net > t_min_net)
            {
                // Min thickness results
                t_min_net = ((PlateMinThicknessResults)minThickResAttBottom).t_min_net;
                sRequirement = "Min thick - bilge adj/bottom";

            }

            return true;
        }

        /// <summary>
        /// Same max-update again, but for slenderness rows the thickness comes from tp_min rather
        /// than t_min_net. For example, with t_min_net at 7.5 and tp_min at 8.2 at the same XPos,
        /// t_min_net becomes 8.2.
        /// </summary>
        public static bool Get_slend_results_attached_bottom_plate(ref System.Double XPositionInmm, ref System.Double t_min_net, ref System.String sRequirement, ref System.Object slendResAttBottom, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (((PlateSlendernessResults)slendResAttBottom).XPos == XPositionInmm && ((PlateSlendernessResults)slendResAttBottom).tp_min > t_min_net)
            {
                // slenderness results
                t_min_net = ((PlateSlendernessResults)slendResAttBottom).tp_min;
                sRequirement = "Min thick - bilge adj/bottom";

            }

            return true;
        }

        // For attached bilge side

        public static bool Get_yield_results_attached_side_plate(ref System.Double XPositionInmm, ref System.Double t_min_net, ref System.String sRequirement, ref System.Object yieldResAttEPPSide, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Side counterpart of the bottom yielding reader. It runs after all bottom readers, so
            // the side label replaces the bottom one only when a side value is strictly larger.
            if (((PlateYieldingResults)yieldResAttEPPSide).XPos == XPositionInmm && ((PlateYieldingResults)yieldResAttEPPSide).t_min_net > t_min_net)
            {
                // Yield results
                t_min_net = ((PlateYieldingResults)yieldResAttEPPSide).t_min_net;
                sRequirement = "Min thick - bilge adj/side";

            }

            return true;
        }

        public static bool Get_min_thick_results_attached_side_plate(ref System.Double XPositionInmm, ref System.Double t_min_net, ref System.String sRequirement, ref System.Object minThickResAttSide, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Side counterpart of the bottom minimum-thickness reader, with the same
            // exact-position match and strict-greater rule.
            if (((PlateMinThicknessResults)minThickResAttSide).XPos == XPositionInmm && ((PlateMinThicknessResults)minThickResAttSide).t_min_net > t_min_net)
            {
                // Min thickness results
                t_min_net = ((PlateMinThicknessResults)minThickResAttSide).t_min_net;
                sRequirement = "Min thick - bilge adj/side";

            }

            return true;
        }

        public static bool Get_slend_results_attached_side_plate(ref System.Double XPositionInmm, ref System.Double t_min_net, ref System.String sRequirement, ref System.Object slendResAttSide, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Side counterpart of the slenderness reader, which also compares and copies tp_min.
            if (((PlateSlendernessResults)slendResAttSide).XPos == XPositionInmm && ((PlateSlendernessResults)slendResAttSide).tp_min > t_min_net)
            {
                // slenderness results
                t_min_net = ((PlateSlendernessResults)slendResAttSide).tp_min;
                sRequirement = "Min thick - bilge adj/side";

            }

            return true;
        }

        /// <summary>
        /// Picks the bilge plate's own minimum-thickness row for this position. There is no break,
        /// so if several rows share the XPos, the last one in the list wins. If none match,
        /// resultsPM stays as it was, which is why the caller sets it to null first.
        /// </summary>
        public static bool Get_min_thick_results_plate(ref System.Double XPositionInmm, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM, ref System.Object minThickRes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (((PlateMinThicknessResults)minThickRes).XPos == XPositionInmm)
            {
                resultsPM = (PlateMinThicknessResults)minThickRes;
            }

            return true;
        }

        /// <summary>
        /// Clears resultsEPP before each panel search. Without this, a panel with no matching row
        /// would reuse the row found for the previous panel.
        /// </summary>
        public static bool prepare_EPP_results(ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsEPP = null;

            return true;
        }

        /// <summary>
        /// Finds the panel's minimum-thickness row at the exact position. As with the plate search,
        /// the last matching row wins.
        /// </summary>
        public static bool Get_min_thick_results_EPP(ref System.Double XPositionInmm, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, ref System.Object minThickResEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (((PlateMinThicknessResults)minThickResEPP).XPos == XPositionInmm)
            {
                resultsEPP = (PlateMinThicknessResults)minThickResEPP;
            }

            return true;
        }

        /// <summary>
        /// Raises the panel row's net thickness and requirement label to the attached-plating
        /// maximum. The row object is the one held in the panel's list, so the change persists. It
        /// also raises the plate's overall MinNetThickness. Both updates only increase values: with
        /// t_min_net 9.0 and the row at 9.5, nothing changes.
        /// </summary>
        public static bool Update_bilge_minimum_thickness(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref System.Double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, ref System.String sRequirement, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (t_min_net > resultsEPP.t_min_net)
            {
                resultsEPP.t_min_net = t_min_net;
                resultsEPP.Requirement = sRequirement;
            }

            if (t_min_net > pcPlate.MinNetThickness)
            {
                pcPlate.MinNetThickness = t_min_net;
            }

            return true;
        }

        /// <summary>
        /// Recomputes gross thickness as net plus corrosion addition tc, but only for a positive
        /// net. For example, net 9.0 with tc 1.5 gives a t_min_gr of 10.5.
        /// </summary>
        public static bool Update_gross_requirementff2a2ebd_a07d_4309_8db2_434ce09cfe8c(ref System.Double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            if (resultsEPP.t_min_net > 0)
            {
                resultsEPP.t_min_gr = resultsEPP.t_min_net + resultsEPP.tc;

            }

            return true;
        }

        /// <summary>
        /// Copies the panel row into the plate row when the panel's gross thickness is strictly
        /// larger. The fields are copied one by one, so resultsPM stays a separate object. For
        /// example, panel gross 10.5 against plate gross 10.0 replaces the plate's net, gross, tc,
        /// label, area, spacing and EPP id.
        /// </summary>
        public static bool Update_plate_result262f5f37_1de2_4c31_87df_4c3c44a2322b(ref System.Double t_min_net, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM, ref RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (resultsEPP.t_min_gr > resultsPM.t_min_gr)
            {
                resultsPM.t_min_net = resultsEPP.t_min_net;
                resultsPM.t_min_gr = resultsEPP.t_min_gr;
                resultsPM.tc = resultsEPP.tc;
                resultsPM.Requirement = resultsEPP.Requirement;
                resultsPM.VesselArea = resultsEPP.VesselArea;
                resultsPM.s = resultsEPP.s;
                resultsPM.EPPId = resultsEPP.EPPId;
            }

            return true;
        }


        #endregion

        /// <summary>
        /// Runs the whole bilge-to-attached-plating update for one cross-section at XPositionInmm.
        /// It changes result objects and plate thicknesses in place and always returns true.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref System.Double XPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // If the caller passes no service, the global one is used. It can still be null if the
            // global object is not an IRuleService.
            Service ??= TaskDiagramBase.GlobalService as IRuleService;

            #region Variables
            System.String sRequirement;
            System.Double L2;
            OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart;
            OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate;
            System.Double t_min_net;
            OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate bottomPlate;
            OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate sidePlate;
            OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate bottomPlates;
            OBBEBEX.ShipRules.PanelCalcComponent.ListIPcPlate sidePlates;
            System.Int32 i;
            System.Object yieldResAttEPPBottom;
            System.Object minThickResAttBottom;
            System.Object slendResAttBottom;
            System.Object yieldResAttEPPSide;
            System.Object minThickResAttSide;
            System.Object slendResAttSide;
            RuleInterfaces.CSRH.PlateMinThicknessResults resultsPM;
            System.Object minThickRes;
            RuleInterfaces.CSRH.PlateMinThicknessResults resultsEPP;
            System.Object minThickResEPP;

            // Every working value is initialised here because the helpers take them by ref, and C#
            // requires ref arguments to be definitely assigned.
            sRequirement = "";
            L2 = 0;
            pcStructPart = null;
            pcPlate = null;
            t_min_net = 0;
            bottomPlate = null;
            sidePlate = null;
            bottomPlates = null;
            sidePlates = null;
            i = 0;
            yieldResAttEPPBottom = null;
            minThickResAttBottom = null;
            slendResAttBottom = null;
            yieldResAttEPPSide = null;
            minThickResAttSide = null;
            slendResAttSide = null;
            resultsPM = null;
            minThickRes = null;
            resultsEPP = null;
            minThickResEPP = null;

            #endregion

            // For rule editions whose integer value is below 202401, no plate is changed and the
            // method just returns true.
            if ((int)Ship.ApplicableRules.RuleEdition >= 202401)
            {

                // Both preparation steps run once per cross-section, before the plate loop.
                Variables6b85eddf_a5c1_4b5b_9998_2b1e9a859741(ref sRequirement, Service);
                Calculate_L2(ref Ship, ref L2, Service);

                int variablevaa659815_385c_4e20_83d7_c545488bc4c6;
                // The plate count is read once before the loop, so the bound stays fixed for the
                // whole loop.
                int variableda257ec3_1c25_4788_8e72_f603066ffd0a = prCrossSection.prPlates.Count;
                for (variablevaa659815_385c_4e20_83d7_c545488bc4c6 = 0; variablevaa659815_385c_4e20_83d7_c545488bc4c6 < variableda257ec3_1c25_4788_8e72_f603066ffd0a; variablevaa659815_385c_4e20_83d7_c545488bc4c6++)
                {
                    PrPlate currentPrPlate = null;
                    currentPrPlate = prCrossSection.prPlates[variablevaa659815_385c_4e20_83d7_c545488bc4c6];
                    // pcStructPart and pcPlate are overwritten for every plate, so pcPlate always
                    // refers to the current plate of this iteration.
                    Casting_to_PanelCalcComponent_classes(ref prCrossSection, ref pcStructPart, ref pcPlate, ref currentPrPlate, Service);
                    // Only plates with at least one bilge EPP are processed; all other plates are
                    // skipped without any change.
                    if (pcPlate.AnyEPPIsBilge)
                    {
                        // Sets the shared counter to zero before the search; the search sets it
                        // again before each scan.
                        i = 0;
                        Get_attached_platingd97a026c_a2c4_4be0_a90c_206f063054dd(ref pcPlate, ref t_min_net, ref bottomPlate, ref sidePlate, ref bottomPlates, ref sidePlates, ref i, Service);
                        // Bottom results are read before side results. Because of this order, the
                        // bottom label wins when bottom and side values are equal.
                        if (bottomPlate != null)
                        {
                            int variablea26d5993_537d_4ed9_8dfd_ba879a2521f6;
                            int variable0357b5f1_182f_4dab_aa5f_b6efcf61fc51;
                            int variablea70f5ed6_9f59_4e9e_823e_e7a294b661ca;
                            int variable22be5d95_75c6_40a7_b85c_1251427ac9d2;
                            int variablea45bad5f_20c9_42bd_8275_c33dacfa2069;
                            int variablef0f3fc53_acd8_4bdb_94bc_f862f0435d9d;
                            
                            // Yielding results live on each rectangular panel of the bottom plate,
                            // so every panel's list is scanned in turn.
                            variablea26d5993_537d_4ed9_8dfd_ba879a2521f6 = bottomPlate.RectPanels.Count;
                            for (variable0357b5f1_182f_4dab_aa5f_b6efcf61fc51 = 0; variable0357b5f1_182f_4dab_aa5f_b6efcf61fc51 < variablea26d5993_537d_4ed9_8dfd_ba879a2521f6; variable0357b5f1_182f_4dab_aa5f_b6efcf61fc51++)
                            {
                                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel variabled5ff7aa8_0c00_4175_93a9_79f78eed3214 = null;
                                variabled5ff7aa8_0c00_4175_93a9_79f78eed3214 = bottomPlate.RectPanels[variable0357b5f1_182f_4dab_aa5f_b6efcf61fc51];
                                
                                int variablebb8b3e13_f0a4_4072_92f7_e23f9dbb96a3;
                                // Each yielding row is passed in as an object and cast inside the
                                // reader. Rows at other positions are ignored.
                                int variable51370bdb_4d67_489e_859c_253851c08c61 = variabled5ff7aa8_0c00_4175_93a9_79f78eed3214.YieldingResults.Count;
                                for (variablebb8b3e13_f0a4_4072_92f7_e23f9dbb96a3 = 0; variablebb8b3e13_f0a4_4072_92f7_e23f9dbb96a3 < variable51370bdb_4d67_489e_859c_253851c08c61; variablebb8b3e13_f0a4_4072_92f7_e23f9dbb96a3++)
                                {
                                    yieldResAttEPPBottom = null;
                                    yieldResAttEPPBottom = variabled5ff7aa8_0c00_4175_93a9_79f78eed3214.YieldingResults[variablebb8b3e13_f0a4_4072_92f7_e23f9dbb96a3];
                                    
                                    Get_yield_results_attached_bottom_plate(ref XPositionInmm, ref t_min_net, ref sRequirement, ref yieldResAttEPPBottom, Service);
                                }
                            }
                            
                            // Minimum-thickness results are held on the bottom plate itself rather
                            // than on its panels.
                            variablea70f5ed6_9f59_4e9e_823e_e7a294b661ca = bottomPlate.MinThicknessResults.Count;
                            for (variable22be5d95_75c6_40a7_b85c_1251427ac9d2 = 0; variable22be5d95_75c6_40a7_b85c_1251427ac9d2 < variablea70f5ed6_9f59_4e9e_823e_e7a294b661ca; variable22be5d95_75c6_40a7_b85c_1251427ac9d2++)
                            {
                                minThickResAttBottom = null;
                                minThickResAttBottom = bottomPlate.MinThicknessResults[variable22be5d95_75c6_40a7_b85c_1251427ac9d2];
                                
                                Get_min_thick_results_attached_bottom_plate(ref XPositionInmm, ref t_min_net, ref sRequirement, ref minThickResAttBottom, Service);
                            }
                            
                            // Slenderness results are also held on the plate, and they add their
                            // tp_min value to the same maximum.
                            variablef0f3fc53_acd8_4bdb_94bc_f862f0435d9d = bottomPlate.SlendernessResults.Count;
                            for (variablea45bad5f_20c9_42bd_8275_c33dacfa2069 = 0; variablea45bad5f_20c9_42bd_8275_c33dacfa2069 < variablef0f3fc53_acd8_4bdb_94bc_f862f0435d9d; variablea45bad5f_20c9_42bd_8275_c33dacfa2069++)
                            {
                                slendResAttBottom = null;
                                slendResAttBottom = bottomPlate.SlendernessResults[variablea45bad5f_20c9_42bd_8275_c33dacfa2069];
                                
                                Get_slend_results_attached_bottom_plate(ref XPositionInmm, ref t_min_net, ref sRequirement, ref slendResAttBottom, Service);
                            }
                        }

                        // Side plating is read in the same three passes as the bottom: panel
                        // yielding, plate minimum thickness, then slenderness.
                        if (sidePlate != null)
                        {
                            int variable4ba05fd6_0afc_4200_83fa_cb3fe0fd647e;
                            int variable8d04263d_c4ee_416d_8b9e_c223f8b18d1a;
                            int variableac0ab011_405f_4c69_b46b_4c50c383c4ab;
                            int variable3e070ac4_c451_4516_a26c_0893dd92feff;
                            int variablebcf4dccf_863f_4bfe_825e_12b093750bac;
                            int variable0b655248_7824_4c6c_9260_9f7f392bba0f;
                            
                            variable4ba05fd6_0afc_4200_83fa_cb3fe0fd647e = sidePlate.RectPanels.Count;
                            for (variable8d04263d_c4ee_416d_8b9e_c223f8b18d1a = 0; variable8d04263d_c4ee_416d_8b9e_c223f8b18d1a < variable4ba05fd6_0afc_4200_83fa_cb3fe0fd647e; variable8d04263d_c4ee_416d_8b9e_c223f8b18d1a++)
                            {
                                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel variable07c3476b_a02f_4151_a603_9f099c7b716c = null;
                                variable07c3476b_a02f_4151_a603_9f099c7b716c = sidePlate.RectPanels[variable8d04263d_c4ee_416d_8b9e_c223f8b18d1a];
                                
                                int variable99438e52_b178_4e37_91d5_1394e4ec01f4;
                                int variablec88966a9_09d3_4b23_8bce_12178f441cc3 = variable07c3476b_a02f_4151_a603_9f099c7b716c.YieldingResults.Count;
                                for (variable99438e52_b178_4e37_91d5_1394e4ec01f4 = 0; variable99438e52_b178_4e37_91d5_1394e4ec01f4 < variablec88966a9_09d3_4b23_8bce_12178f441cc3; variable99438e52_b178_4e37_91d5_1394e4ec01f4++)
                                {
                                    yieldResAttEPPSide = null;
                                    yieldResAttEPPSide = variable07c3476b_a02f_4151_a603_9f099c7b716c.YieldingResults[variable99438e52_b178_4e37_91d5_1394e4ec01f4];
                                    
                                    Get_yield_results_attached_side_plate(ref XPositionInmm, ref t_min_net, ref sRequirement, ref yieldResAttEPPSide, Service);
                                }
                            }
                            
                            variableac0ab011_405f_4c69_b46b_4c50c383c4ab = sidePlate.MinThicknessResults.Count;
                            for (variable3e070ac4_c451_4516_a26c_0893dd92feff = 0; variable3e070ac4_c451_4516_a26c_0893dd92feff < variableac0ab011_405f_4c69_b46b_4c50c383c4ab; variable3e070ac4_c451_4516_a26c_0893dd92feff++)
                            {
                                minThickResAttSide = null;
                                minThickResAttSide = sidePlate.MinThicknessResults[variable3e070ac4_c451_4516_a26c_0893dd92feff];
                                
                                Get_min_thick_results_attached_side_plate(ref XPositionInmm, ref t_min_net, ref sRequirement, ref minThickResAttSide, Service);
                            }
                            
                            variable0b655248_7824_4c6c_9260_9f7f392bba0f = sidePlate.SlendernessResults.Count;
                            for (variablebcf4dccf_863f_4bfe_825e_12b093750bac = 0; variablebcf4dccf_863f_4bfe_825e_12b093750bac < variable0b655248_7824_4c6c_9260_9f7f392bba0f; variablebcf4dccf_863f_4bfe_825e_12b093750bac++)
                            {
                                slendResAttSide = null;
                                slendResAttSide = sidePlate.SlendernessResults[variablebcf4dccf_863f_4bfe_825e_12b093750bac];
                                
                                Get_slend_results_attached_side_plate(ref XPositionInmm, ref t_min_net, ref sRequirement, ref slendResAttSide, Service);
                            }
                        }
                        
                        // A value above zero means at least one attached result matched this
                        // position, which also means sRequirement was set during this plate's
                        // iteration. If no attached plate was found, or none had a positive result
                        // at XPos, the plate is left unchanged.
                        if (t_min_net > 0)
                        {   
                            // Reset so that a row found for an earlier plate cannot be mistaken
                            // for this plate's row.
                            resultsPM = null;
                            int variableb64bd687_ca10_43bd_9ee5_4de3384686a1;
                            int variable345411d9_2c52_4258_850a_336234c428b5 = pcPlate.MinThicknessResults.Count;
                            for (variableb64bd687_ca10_43bd_9ee5_4de3384686a1 = 0; variableb64bd687_ca10_43bd_9ee5_4de3384686a1 < variable345411d9_2c52_4258_850a_336234c428b5; variableb64bd687_ca10_43bd_9ee5_4de3384686a1++)
                            {
                                minThickRes = null;
                                minThickRes = pcPlate.MinThicknessResults[variableb64bd687_ca10_43bd_9ee5_4de3384686a1];
                                
                                // After this loop, resultsPM holds the last row of this plate that
                                // matched the position, or null if none did.
                                Get_min_thick_results_plate(ref XPositionInmm, ref resultsPM, ref minThickRes, Service);
                            }

                            // Without a plate-level row for this position there is nothing to
                            // update, so panel rows are not touched either.
                            if (resultsPM != null)
                            {
                                int variablebb624910_8fe6_45a8_b84a_4d846f2c2eb0;
                                int variabled44bff60_eade_49f6_9b4d_07ef38b5b4cb = pcPlate.RectPanels.Count;
                                for (variablebb624910_8fe6_45a8_b84a_4d846f2c2eb0 = 0; variablebb624910_8fe6_45a8_b84a_4d846f2c2eb0 < variabled44bff60_eade_49f6_9b4d_07ef38b5b4cb; variablebb624910_8fe6_45a8_b84a_4d846f2c2eb0++)
                                {
                                    OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel variable972fdfd3_9ece_426f_984c_e8e5203d1c2b = null;
                                    variable972fdfd3_9ece_426f_984c_e8e5203d1c2b = pcPlate.RectPanels[variablebb624910_8fe6_45a8_b84a_4d846f2c2eb0];

                                    // Only rectangular panels that are bilge plating without
                                    // longitudinal stiffening get the attached-plating minimum.
                                    if (variable972fdfd3_9ece_426f_984c_e8e5203d1c2b.IsBilgePlatingWithoutLongStiffening())
                                    {
                                        // Must run before each panel's search. Otherwise the check
                                        // that follows could see the previous panel's row.
                                        prepare_EPP_results(ref resultsEPP, Service);
                                        {
                                            int variablef3a30955_49e5_402d_a842_6fab87f37e99;
                                            int variable18cbfe22_9072_4b81_9fdd_16f0058d3669 = variable972fdfd3_9ece_426f_984c_e8e5203d1c2b.MinThicknessResults.Count;
                                            for (variablef3a30955_49e5_402d_a842_6fab87f37e99 = 0; variablef3a30955_49e5_402d_a842_6fab87f37e99 < variable18cbfe22_9072_4b81_9fdd_16f0058d3669; variablef3a30955_49e5_402d_a842_6fab87f37e99++)
                                            {
                                                minThickResEPP = null;
                                                minThickResEPP = variable972fdfd3_9ece_426f_984c_e8e5203d1c2b.MinThicknessResults[variablef3a30955_49e5_402d_a842_6fab87f37e99];
                                                
                                                Get_min_thick_results_EPP(ref XPositionInmm, ref resultsEPP, ref minThickResEPP, Service);
                                            }
                                        }
                                        
                                        // A qualifying panel that has no row at this position is
                                        // skipped.
                                        if (resultsEPP != null)
                                        {
                                            // The three updates must run in this order: net is
                                            // raised first, gross is then rebuilt from the new
                                            // net, and only then is it compared with the plate
                                            // row.
                                            Update_bilge_minimum_thickness(ref pcPlate, ref t_min_net, ref resultsEPP, ref sRequirement, Service);
                                            // The gross value has to be refreshed before the
                                            // comparison on the next line, which uses t_min_gr.
                                            Update_gross_requirementff2a2ebd_a07d_4309_8db2_434ce09cfe8c(ref t_min_net, ref resultsEPP, Service);
                                            // Each qualifying panel is compared with the plate row
                                            // in turn, so the plate row ends up holding the
                                            // largest gross thickness among them.
                                            Update_plate_result262f5f37_1de2_4c31_87df_4c3c44a2322b(ref t_min_net, ref resultsPM, ref resultsEPP, Service);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
                
            // The method returns true whether or not any plate was processed or changed.
            return true;
        }
    }
}

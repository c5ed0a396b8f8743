/*
 * Works out, for one plate, the largest prescriptive minimum thickness among the OSV and STBV
 * requirements that apply to it, and keeps the governing result in a shared results object.
 * RunLinkCompiled first calls the Variables step, which reads plate extents, ship main dimensions,
 * the material factor and rescue-zone positions into locals. It then loops over the plate's rect
 * panels. For each panel it refreshes b_max from the panel's short side and, depending on the
 * ship's notation flags and the kind of panel, calls the deck, side, fender-area and
 * superstructure methods. The deck, side, fender and update methods convert a net requirement to
 * gross and overwrite resultsPM only when that gross value is strictly larger, so resultsPM ends
 * with the maximum over all panels. The superstructure path also stores a result on the panel's
 * own results list.
 */
namespace Scripting
{
    /// <summary>
    /// Scripting class based from TaskDiagram: CCalneFen_MinimumThicknessPlateOSVandSTBVTaskModel (generated) 
    /// This task calculates the prescriptive minimum net thicknesses for plates of offshore service vessels (OSV) and standby vessels (STBV) according with MELVENIX-RU-SHIP Pt.5 Ch.3. 
    /// The plate dimensions must be set at hull panel level in the plate scantling system.
    ///                
    /// Type: Model
    /// </summary>
    public class CCalneFen_MinimumThicknessPlateOSVandSTBVTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        // The following is a workaround because the model diagram doesn't handle well the complex property instance.
        // The constants are not initialized when using the diagram. They are initialized when you use the v4 method 'CallTaskAsLink...'
        public static AllRuleBases Rules {get {return AllRuleBases.Instance;}}


        /// <summary>
        /// Variables - Initial
        /// 
        /// t_min_net = 0.0
        /// </summary>
        public static bool Variables3ba5d1ab_83b8_4884_9785_7f1ec9b9366d(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref double t_min_net, ref double t_0, ref double tmp_t_min_gr, ref double t_min_net_super, ref double b_max, ref double y_DeckCorner, ref double z_DeckCorner, ref double z_2ndDeck, ref double y_PL_max, ref double y_PL_min, ref double z_PL_top, ref double z_PL_low, ref double L, ref double Breadthmm, ref double Dll, ref double k_factor, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double tensileRm, ref string materialName, ref double RescueZoneFromInmm, ref double RescueZoneToInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Resets the working thickness values that later steps compare against or overwrite.
            t_min_net = 0.0;
            t_0 = t_0;
            tmp_t_min_gr = 0.0;
            t_min_net_super = 0.0;
            b_max = 0.0;
            // Deck corner y and z come back through ref parameters; y_DeckCorner is used later by
            // the STBV deck check to test how close the plate is to the ship side.
            structurePart.GetDeckCorner(ref y_DeckCorner, ref z_DeckCorner);
            // Height of superstructure tier 2; the fender-area check skips its second-deck test
            // when this value is -1.0.
            z_2ndDeck = structurePart.GetSuperstructureTierHeight(2);
            // Absolute values let port and starboard plates be tested the same way against half
            // the breadth in the fender-area check.
            y_PL_max = System.Math.Abs(pcPlate.MaxY);
            y_PL_min = System.Math.Abs(pcPlate.MinY);
            // Vertical extent of the whole plate, not of a single rect panel, so every panel in
            // the loop shares these z values.
            z_PL_top = pcPlate.MaxZ;
            z_PL_low = pcPlate.MinZ;
            // L is passed unscaled to the Rules formulas, while B and Dll are multiplied by 1000
            // before being compared with the plate's y and z extents.
            L = Ship.MainDimensions.L;
            Breadthmm = Ship.MainDimensions.B * 1000.0;
            Dll = Ship.MainDimensions.Dll * 1000.0;
            // Material type, yield, tensile strength and name feed Rules.MaterialFactor_k_OK,
            // which returns k_factor for the OSV side and superstructure formulas.
            steelType = pcPlate.MaterialTypeId;
            tensileRm = pcPlate.TensileStrength;
            materialName = pcPlate.MaterialName;
            Rules.MaterialFactor_k_OK(steelType, pcPlate.Yield, tensileRm, materialName, out k_factor);
			// The rescue zone limits are frame numbers from the applicable rules; each is passed
			// as a '#'-prefixed string to the frame table, and the positions returned are compared
			// later with XPositionInmm.
			RescueZoneFromInmm = Ship.FrameTable.GetPosOfFrameNo("#" + Ship.ApplicableRules.RescueZoneFrom.ToString());
			RescueZoneToInmm = Ship.FrameTable.GetPosOfFrameNo("#" + Ship.ApplicableRules.RescueZoneTo.ToString());
            // Always returns true, and RunLinkCompiled does not check the return value.
            return true;
        }

        /// <summary>
        /// Get max short side length
        /// </summary>
        public static bool Width_for_plate(ref double b_max, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // b_max is shared across the loop and overwritten for each rect panel before any
            // requirement for that panel is computed, so each formula sees the current panel's
            // short side.
            b_max = prEPP.ShortSideLength;
            return true;
        }

        /// <summary>
        /// Calculate minimum thickness of OSV cargo deck
        /// </summary>
        public static bool Min_thickness_cargo_deck(ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM, ref double t_min_net, ref double tmp_t_min_gr, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Fixed net requirement of 7.0 for the OSV cargo deck, independent of L and b_max.
            t_min_net = 7.0;
            // Net is converted to gross using the panel's corrosion addition and its override
            // flag; the comparison below is done on gross values.
            Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
            // Strict > keeps the earlier requirement on ties: with a stored gross of 9.0 and a new
            // 9.0, the earlier Requirement text stays.
            if (tmp_t_min_gr > resultsPM.t_min_gr)
            {
                resultsPM.t_min_net = t_min_net;
                resultsPM.t_min_gr = tmp_t_min_gr;

                // a, b and k are not written here, so they keep whatever an earlier winning
                // requirement set.
                resultsPM.VesselArea = " ";
                resultsPM.Requirement = "Min. thickness OSV cargo deck";
                resultsPM.tc = prEPP.CorrosionAddition;
            }
            return true;
        }

        /// <summary>
        /// Calculate_min_thickness
        /// </summary>
        public static bool Calculate_min_thickness(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM, ref double XPositionInmm, ref double t_min_net, ref double tmp_t_min_gr, ref double y_DeckCorner, ref double L, ref double RescueZoneFromInmm, ref double RescueZoneToInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP, ref bool isWithinOneMFromSide, ref double y, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Clears the shared values so that a skipped branch leaves t_min_net at zero rather
            // than at the previous step's figure.
            t_min_net = 0.0;
            isWithinOneMFromSide = false;

            //STBV requirements
            y = pcPlate.MaxY;
            // Tests the positive-y edge: with y_DeckCorner 10.0 and MaxY 9.5 the gap is 0.5,
            // within 1.0, so the flag is set. Here MaxY is used signed, unlike the absolute values
            // in the Variables step.
            if (System.Math.Abs(y_DeckCorner - y) <= 1.0)
            {
                isWithinOneMFromSide = true;
            }
            // If the plate reaches more than 0.1 below zero y, the result from the positive-y edge
            // is discarded and the negative edge is tested against the mirrored corner instead.
            if (pcPlate.MinY + 0.1 < 0.0)
            {
                isWithinOneMFromSide = false;
                // Example: y_DeckCorner 10.0 gives a limit of -9.0; MinY -9.5 lies beyond it, so
                // the plate counts as within one metre of that side.
                if (pcPlate.MinY < -y_DeckCorner + 1.0)
                {
                    isWithinOneMFromSide = true;
                }
            }
            // Both rescue-zone bounds are exclusive, so a position exactly equal to either limit
            // gets no STBV deck requirement. XPositionInmm belongs to the plate and is the same
            // for every panel.
            if (isWithinOneMFromSide && XPositionInmm > RescueZoneFromInmm && XPositionInmm < RescueZoneToInmm)
            {
                //Calculate minimum thickness for STBV in deck area within 1m of the ship side and withing rescue zone.
                Rules.t_net_min_STBV_DeckRescueZone_OK(L, out t_min_net);
                // The rescue-zone deck formula takes only L; the corrosion conversion uses the
                // current panel.
                Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
                if (tmp_t_min_gr > resultsPM.t_min_gr)
                {
                    resultsPM.t_min_net = t_min_net;
                    resultsPM.t_min_gr = tmp_t_min_gr;

                    resultsPM.VesselArea = " ";
                    resultsPM.Requirement = "Min. thickness STBV deck at rescue zone";

                    // Fixed parameters for this requirement, written into the result together with
                    // the thickness.
                    resultsPM.a = 6.0; resultsPM.b = 0.02; resultsPM.k = 1.0;
                    resultsPM.tc = prEPP.CorrosionAddition;
                };
            }
            return true;
        }

        /// <summary>
        /// Calculate_min_thickness_for_z<Dll
        /// </summary>
        public static bool Calculate_min_thickness_for_z_Dll(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM, ref double XPositionInmm, ref double t_min_net, ref double tmp_t_min_gr, ref double b_max, ref double z_PL_top, ref double L, ref double Dll, ref double k_factor, ref double RescueZoneFromInmm, ref double RescueZoneToInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP, ref bool IsRescueZone, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // IsRescueZone is reset on every call and set only inside the z <= Dll branch, so
            // plates above Dll leave it false.
            t_min_net = 0.0;
            IsRescueZone = false;
            // Applies when the plate's top is at or below Dll. With Dll 8000, a plate topping at
            // 8000 is included, while one at 8000.1 is handled only by the z > Dll method.
            if (z_PL_top <= Dll)
            {
                //Calcualte Minimum thickness portion for OSV/OSV+ requirement
                if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
                {
                    // The boolean argument is false here; it is true only in the fender-area call
                    // made when no steel fenders are fitted.
                    Rules.t_net_min_OSV_Side_OK(L, b_max, k_factor, false, out t_min_net);
                    Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
                    if (tmp_t_min_gr > resultsPM.t_min_gr)//keep in min. thickness object
                    {
                        resultsPM.t_min_net = t_min_net;
                        resultsPM.t_min_gr = tmp_t_min_gr;

                        resultsPM.VesselArea = " ";
                        resultsPM.Requirement = "Min. thickness OSV/OSV+ side";
                        resultsPM.a = 4.5; resultsPM.b = 0.05; resultsPM.k = k_factor;
                        resultsPM.tc = prEPP.CorrosionAddition;
                    }
                }
                // Same exclusive bounds as the STBV deck check.
                if (XPositionInmm > RescueZoneFromInmm && XPositionInmm < RescueZoneToInmm)
                {
                    IsRescueZone = true;
                }
                // Bilge panels can still receive the OSV side requirement above; only the STBV
                // rescue-zone part is skipped for them.
                if (!prEPP.IsBilge)//exclude minimum thickness of STBV for bilge
                {
                    if (IsRescueZone)
                    {
                        //Calculate Minimum thickness portion for STBV requirement
                        if (Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS)
                        {
                            // The STBV rescue-zone side requirement applies only when the ship has
                            // neither OSV notation, so a ship with both OSV and STBV notations
                            // gets only the OSV side value here.
                            if (!Ship.ApplicableRules.IsOSVNone && !Ship.ApplicableRules.IsOSVPlus)
                            {
                                // Net requirement from L and b_max alone; k_factor is not passed,
                                // and k is recorded as 1.0.
                                Rules.t_net_min_STBV_RescueZone_OK(L, b_max, out t_min_net);
                                Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
                                if (tmp_t_min_gr > resultsPM.t_min_gr)//keep in min. thickness object
                                {
                                    resultsPM.t_min_net = t_min_net;
                                    resultsPM.t_min_gr = tmp_t_min_gr;

                                    resultsPM.VesselArea = " ";
                                    resultsPM.Requirement = "Min. thickness STBV iwo. Rescue Zone";
                                    resultsPM.a = 4.5; resultsPM.b = 0.04; resultsPM.k = 1.0;
                                    resultsPM.tc = prEPP.CorrosionAddition;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Calculate_min_thickness_for_z>Dll
        /// </summary>
        public static bool Calculate_min_thickness_for_z_Dlleb3acafd_6c7f_46a4_8675_2b7134472c1b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref double t_min_net, ref double tmp_t_min_gr, ref double b_max, ref double z_PL_top, ref double L, ref double Dll, ref double k_factor, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP, ref int tierNumberOSV, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_min_net = 0.0;
            // The tier is looked up from the plate's top z, so the same tier applies to every rect
            // panel of the plate.
            tierNumberOSV = structurePart.SuperstructureTier(z_PL_top);
            // Above Dll, the OSV side formula applies only where the hull extends above the
            // freeboard deck and the tier number is at most 2.
            if (z_PL_top > Dll && structurePart.IsHullExtendedAboveFreeboardDeck && tierNumberOSV <= 2)
            {
                //Calcualte Minimum thickness portion for OSV/OSV+ requirement -Side  omit the [(z3=t3 for superstructure levels)]
                if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
                {
                    // Same call and recorded parameters as the OSV side branch below Dll. The z
                    // conditions of the two methods exclude each other, so at most one of them
                    // applies this requirement to a panel.
                    Rules.t_net_min_OSV_Side_OK(L, b_max, k_factor, false, out t_min_net);
                    Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
                    if (tmp_t_min_gr > resultsPM.t_min_gr)//keep in min. thickness object
                    {
                        resultsPM.t_min_net = t_min_net;
                        resultsPM.t_min_gr = tmp_t_min_gr;

                        resultsPM.VesselArea = " ";
                        resultsPM.Requirement = "Min. thickness OSV/OSV+ side";
                        resultsPM.a = 4.5; resultsPM.b = 0.05; resultsPM.k = k_factor;
                        resultsPM.tc = prEPP.CorrosionAddition;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Calculate_min_thickness_in_Fender_Area
        /// </summary>
        public static bool Calculate_min_thickness_in_Fender_Area(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM, ref double t_min_net, ref double tmp_t_min_gr, ref double b_max, ref double z_2ndDeck, ref double y_PL_max, ref double y_PL_min, ref double z_PL_top, ref double z_PL_low, ref double L, ref double Breadthmm, ref double Dll, ref double k_factor, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP, ref double ToleranceOSV_PL, ref bool SidePLfreeboard, ref bool SidePL2ndDeck, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            t_min_net = 0.0;
            // Tolerance of 0.5, on the same scale as Dll, that moves each reference level slightly
            // down before the straddle test.
            ToleranceOSV_PL = 0.5;
            SidePLfreeboard = false;
            // The plate must straddle the freeboard level and lie wholly at the ship side.
            // Example: B 20 gives Breadthmm 20000 and a side limit of 9900; with Dll 8000 the
            // plate needs z_PL_top >= 7999.5, z_PL_low < 7999.5 and both absolute y values >=
            // 9900.
            if (z_PL_top >= Dll - ToleranceOSV_PL && z_PL_low < Dll - ToleranceOSV_PL && y_PL_max >= Breadthmm / 2.0 * 0.99 && y_PL_min >= Breadthmm / 2.0 * 0.99)
            {
                SidePLfreeboard = true;
            }

            SidePL2ndDeck = false;
            // Same straddle and side test at the tier-2 height; a height of -1.0 skips it.
            if (z_2ndDeck != -1.0 && z_PL_top >= z_2ndDeck - ToleranceOSV_PL && z_PL_low < z_2ndDeck - ToleranceOSV_PL && y_PL_max >= Breadthmm / 2.0 * 0.99 && y_PL_min >= Breadthmm / 2.0 * 0.99)
            {
                SidePL2ndDeck = true;
            }

            // The two fender blocks are exclusive by the same flag. Without steel fenders both the
            // STBV and the OSV requirements are tried; with steel fenders only STBV is tried.
            if (!Ship.ApplicableRules.IsSteelFendersFitted)
            {
                if (SidePLfreeboard || SidePL2ndDeck)
                {
                    //Calculate minimum thickness for STBV in Fender Area if no steel fender fitted
                    if (Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS)
                    {
                        // The STBV fender-area formula gets true here and false in the
                        // steel-fender block below.
                        Rules.t_net_min_STBV_FenderArea_OK(L, b_max, true, out t_min_net);
                        Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
                        if (tmp_t_min_gr > resultsPM.t_min_gr)//keep in min. thickness object
                        {
                            resultsPM.t_min_net = t_min_net;
                            resultsPM.t_min_gr = tmp_t_min_gr;

                            resultsPM.VesselArea = " ";
                            resultsPM.Requirement = "Min. thickness STBV freeboard and 2nd deck";
                            resultsPM.a = 4.5; resultsPM.b = 0.05; resultsPM.k = 1.0;
                            resultsPM.tc = prEPP.CorrosionAddition;
                        }
                    }
                    // Runs after the STBV check, so with both notations the larger gross wins, and
                    // on a tie the STBV text stays.
                    if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
                    {
                        // The only call of the OSV side formula with true as its boolean argument.
                        Rules.t_net_min_OSV_Side_OK(L, b_max, k_factor, true, out t_min_net);
                        Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
                        if (tmp_t_min_gr > resultsPM.t_min_gr)//keep in min. thickness object
                        {
                            resultsPM.t_min_net = t_min_net;
                            resultsPM.t_min_gr = tmp_t_min_gr;

                            resultsPM.VesselArea = " ";
                            resultsPM.Requirement = "Min. thickness OSV freeboard and 2nd deck";
                            resultsPM.a = 4.5; resultsPM.b = 0.05; resultsPM.k = k_factor;
                            resultsPM.tc = prEPP.CorrosionAddition;
                        }
                    }
                }
            };
            if (Ship.ApplicableRules.IsSteelFendersFitted)
            {
                if (SidePLfreeboard || SidePL2ndDeck)
                {
                    //Calculate minimum thickness for STBV in Fender Area when steel fender fitted
                    if (Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS)
                    {
                        // The only call of the STBV fender-area formula with false as its boolean
                        // argument.
                        Rules.t_net_min_STBV_FenderArea_OK(L, b_max, false, out t_min_net);
                        Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
                        if (tmp_t_min_gr > resultsPM.t_min_gr)//keep in min. thickness object
                        {
                            resultsPM.t_min_net = t_min_net;
                            resultsPM.t_min_gr = tmp_t_min_gr;

                            resultsPM.VesselArea = " ";
                            resultsPM.Requirement = "Min. thickness STBV freeboard and 2nd deck";
                            resultsPM.a = 4.5; resultsPM.b = 0.05; resultsPM.k = 1.0;
                            resultsPM.tc = prEPP.CorrosionAddition;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Calculate_Superstructure_Requirement
        /// </summary>
        public static bool Calculate_Superstructure_Requirement(ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM, ref double t_min_net, ref double t_0, ref double t_min_net_super, ref double b_max, ref double L, ref double k_factor, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Returns the net superstructure thickness and t_0, computed from L, k_factor, b_max
            // and the panel's two level positions.
            Rules.t_net_min_SuperstructureDeckhouse_OSV_OK(L, k_factor, b_max, prEPP.Level1Position, prEPP.Level2Position, out t_min_net_super, out t_0);
            // Compares net against the stored net, not gross. Only resultsPM.a is updated here,
            // with t_0; the thickness itself is written by the update step that follows.
            if (t_min_net_super > resultsPM.t_min_net)
            {
                resultsPM.a = t_0;
            }
            return true;
        }

        /// <summary>
        /// Update results object
        /// </summary>
        public static bool Update_results_objectca19fb7f_1ba2_4138_9d93_310a1493e65d(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM, ref double t_min_net, ref double t_0, ref double tmp_t_min_gr, ref double t_min_net_super, ref double k_factor, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults eppResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Relies on t_min_net_super and t_0 from the superstructure step having just run for
            // this panel.
            Rules.GetGrossRequiredThickness(t_min_net_super, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
            // When both notations are set, the OSV+ branch wins because the STBV branch is an
            // else.
            if (tmp_t_min_gr > resultsPM.t_min_gr)
            {
                if (Ship.ApplicableRules.IsOSVPlus)
                {
                    resultsPM.t_min_net = t_min_net_super;
                    resultsPM.t_min_gr = tmp_t_min_gr;
                    resultsPM.VesselArea = "n/a";
                    resultsPM.Requirement = "Superstructure OSV";
                    // a is not set here; it holds t_0 only if the previous step's net comparison
                    // passed.
                    resultsPM.b = 0.02; resultsPM.k = k_factor;
                    resultsPM.tc = prEPP.CorrosionAddition;
                }
                else if (Ship.ApplicableRules.IsStandbyVesselS)
                {
                    resultsPM.t_min_net = t_min_net_super;
                    resultsPM.t_min_gr = tmp_t_min_gr;
                    resultsPM.VesselArea = "n/a";
                    resultsPM.Requirement = "Superstructure STBV";
                    resultsPM.b = 0.02; resultsPM.k = k_factor;
                    resultsPM.tc = prEPP.CorrosionAddition;
                }
            }

            // A single existing entry is reused. With zero or several entries, a new entry is
            // created and appended to the panel.
            if (prEPP.MinThicknessResults.Count == 1) //keep in rectpanel object the minimum thickness result
            {
                eppResults = (RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults)prEPP.MinThicknessResults[0];
            }
            else
            {
                // A new entry copies identification, geometry and actual thicknesses from the
                // plate and panel, and starts at t_min_gr 0.0 so that any positive gross
                // requirement is stored.
                eppResults = new RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults();
                prEPP.AddMinThicknessResult(eppResults);
                eppResults.PlateScriptID = pcPlate.ScriptId;
                eppResults.Name = pcPlate.Name;
                eppResults.XPos = resultsPM.XPos;
                eppResults.StartY = prEPP.StartPoint_forReportingOnly.Y;
                eppResults.StartZ = prEPP.StartPoint_forReportingOnly.Z;
                eppResults.EndY = prEPP.EndPoint_forReportingOnly.Y;
                eppResults.EndZ = prEPP.EndPoint_forReportingOnly.Z;
                eppResults.EPPId = prEPP.Id;
                eppResults.t_act_net = prEPP.MinNetThickness;
                eppResults.t_act_gr = prEPP.GetMinimumGrossThickness();
                eppResults.t_min_gr = 0.0;
            }
            // Compared against the panel's own entry, whether or not resultsPM was updated above.
            if (tmp_t_min_gr > eppResults.t_min_gr)//keep in rectpanel object the minimum thickness result
            {
                eppResults.t_min_net = t_min_net_super;
                eppResults.t_min_gr = tmp_t_min_gr;
                eppResults.VesselArea = "n/a";
                eppResults.k = k_factor;
                eppResults.tc = prEPP.CorrosionAddition;
                eppResults.a = t_0;
                eppResults.b = 0.02;
                // The caller reaches this method only when one of these two flags is set.
                if (Ship.ApplicableRules.IsOSVPlus)
                {
                    eppResults.Requirement = "Superstructure OSV";
                }
                else if (Ship.ApplicableRules.IsStandbyVesselS)
                {
                    eppResults.Requirement = "Superstructure STBV";
                }
            }
            return true;
        }

        /// <summary>
        /// Entry point: takes the plate, its structure part and its x position, and accumulates the
        /// governing minimum thickness into resultsPM, which the caller passes by reference.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults resultsPM, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the shared global service when no service is passed.
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

            // Locals are zeroed here and then filled by the Variables step; they are shared by
            // reference across all steps and all panels.
            double t_min_net = 0.0;
            double t_0 = 0.0;

            double tmp_t_min_gr = 0.0;
            double t_min_net_super = 0.0;

            double b_max = 0.0;
            double y_DeckCorner = 0.0;

            double z_DeckCorner = 0.0;
            double z_2ndDeck = 0.0;

            double y_PL_max = 0.0;

            double y_PL_min = 0.0;
            double z_PL_top = 0.0;

            double z_PL_low = 0.0;
            double L = 0.0;

            double Breadthmm = 0.0;
            double Dll = 0.0;

            double k_factor = 0.0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);

            double tensileRm = 0.0;
            string materialName = "";

            double RescueZoneFromInmm = 0.0;
            double RescueZoneToInmm = 0.0;


            // task diagram specific code: Inputs connected through link(s) 
            Variables3ba5d1ab_83b8_4884_9785_7f1ec9b9366d(ref Ship, ref pcPlate, ref structurePart, ref t_min_net, ref t_0, ref tmp_t_min_gr, ref t_min_net_super, ref b_max, ref y_DeckCorner, ref z_DeckCorner, ref z_2ndDeck, ref y_PL_max, ref y_PL_min, ref z_PL_top, ref z_PL_low, ref L, ref Breadthmm, ref Dll, ref k_factor, ref steelType, ref tensileRm, ref materialName, ref RescueZoneFromInmm, ref RescueZoneToInmm, Service);

            // task diagram specific code: Original for loop diagram
//ForLoop: For each rect plate in the plate (I/O visualization)



            // execute task for each member

            {
                // The panel count is read once, before the loop.
                int prEPP_Count = pcPlate.RectPanels.Count;
                
                for (int prEPP_ForLcv = 0; prEPP_ForLcv < prEPP_Count; prEPP_ForLcv++)
                {
                    OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP = null;
                    prEPP = pcPlate.RectPanels[prEPP_ForLcv];
                    // task diagram specific code: Original for loop diagram
//Get max short side length (Name: Width_for_plate)

        Width_for_plate(ref b_max, ref prEPP, Service);
// The OSV cargo deck minimum applies to strength or weather deck panels that are part of the hull
// envelope.
if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
{
// task diagram specific code: Original for loop diagram
//Min_thickness_cargo_deck (Name: Min_thickness_cargo_deck)



if(prEPP.IsStrengthDeck || prEPP.IsWeatherDeck)
{
if(prEPP.HullEnvelope())            {
                Min_thickness_cargo_deck(ref resultsPM, ref t_min_net, ref tmp_t_min_gr, ref prEPP, Service);
}
}
}
// The STBV deck check runs only on strength deck panels, so a panel flagged only as weather deck
// is not checked.
if(Ship.ApplicableRules.IsStandbyVesselNone || Ship.ApplicableRules.IsStandbyVesselS)
{
// task diagram specific code: Original for loop diagram
//Calculate_min_thickness (Name: Calculate_min_thickness)

if(prEPP.IsStrengthDeck)
{
        // Created fresh for each panel; the flag and y are outputs kept only for this iteration.
        bool isWithinOneMFromSide = new bool();
        double y = new double();

Calculate_min_thickness(ref pcPlate, ref resultsPM, ref XPositionInmm, ref t_min_net, ref tmp_t_min_gr, ref y_DeckCorner, ref L, ref RescueZoneFromInmm, ref RescueZoneToInmm, ref prEPP, ref isWithinOneMFromSide, ref y, Service);
}
}
// Side-type panels run the three side methods in order: z at or below Dll, z above Dll, then the
// fender area. Each one can raise resultsPM on its own.
if(prEPP.IsBilge || prEPP.IsSide || prEPP.IsSheerStrake || prEPP.IsSuperstructureSide)
{
// task diagram specific code: Original for loop diagram
//Calculate_min_thickness_for_z<Dll (Name: Calculate_min_thickness_for_z_Dll)

        bool IsRescueZone = new bool();

// task diagram specific code: Original for loop diagram
//Calculate_min_thickness_for_z>Dll (Name: Calculate_min_thickness_for_z_Dlleb3acafd_6c7f_46a4_8675_2b7134472c1b)

        int tierNumberOSV = new int();


//Calculate_min_thickness_in_Fender_Area (Name: Calculate_min_thickness_in_Fender_Area)

        double ToleranceOSV_PL = new double();
        bool SidePLfreeboard = new bool();
        bool SidePL2ndDeck = new bool();


Calculate_min_thickness_for_z_Dll(ref Ship, ref resultsPM, ref XPositionInmm, ref t_min_net, ref tmp_t_min_gr, ref b_max, ref z_PL_top, ref L, ref Dll, ref k_factor, ref RescueZoneFromInmm, ref RescueZoneToInmm, ref prEPP, ref IsRescueZone, Service);
Calculate_min_thickness_for_z_Dlleb3acafd_6c7f_46a4_8675_2b7134472c1b(ref Ship, ref resultsPM, ref structurePart, ref t_min_net, ref tmp_t_min_gr, ref b_max, ref z_PL_top, ref L, ref Dll, ref k_factor, ref prEPP, ref tierNumberOSV, Service);
Calculate_min_thickness_in_Fender_Area(ref Ship, ref resultsPM, ref t_min_net, ref tmp_t_min_gr, ref b_max, ref z_2ndDeck, ref y_PL_max, ref y_PL_min, ref z_PL_top, ref z_PL_low, ref L, ref Breadthmm, ref Dll, ref k_factor, ref prEPP, ref ToleranceOSV_PL, ref SidePLfreeboard, ref SidePL2ndDeck, Service);
}
// Uses the plate's top z rather than the panel's, so this condition is the same for every panel of
// the plate.
if(structurePart.IsHullExtendedAboveFreeboardDeck && z_PL_top > Dll)
{
if(Ship.ApplicableRules.IsOSVPlus || Ship.ApplicableRules.IsStandbyVesselS)
{
       // Reset for each panel; the update step fills it from that panel's own results list.
       RuleInterfaces.MELVENIX_RV5.PlateMinThicknessResults eppResults = null;

// task diagram specific code: Original for loop diagram
//Calculate_Superstructure_Requirement (Name: Calculate_Superstructure_Requirement)

Calculate_Superstructure_Requirement(ref resultsPM, ref t_min_net, ref t_0, ref t_min_net_super, ref b_max, ref L, ref k_factor, ref prEPP, Service);

// task diagram specific code: Original for loop diagram
//Update results object (Name: Update_results_objectca19fb7f_1ba2_4138_9d93_310a1493e65d)

Update_results_objectca19fb7f_1ba2_4138_9d93_310a1493e65d(ref Ship, ref pcPlate, ref resultsPM, ref t_min_net, ref t_0, ref tmp_t_min_gr, ref t_min_net_super, ref k_factor, ref prEPP, ref eppResults, Service);
}
}

                }
            }

            // Returns true on every path; results are delivered through resultsPM and the panels'
            // result lists.
            return true;
        }



    }
}

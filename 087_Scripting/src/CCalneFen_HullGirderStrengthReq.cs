/*
 * Runs the steps of a hull girder strength check for one cross-section, evaluated at a
 * longitudinal position. Every step is a static method that reads and writes variables the caller
 * holds, passed by ref, so values such as V_D, the deck and bottom k-factors and the high tensile
 * steel zone heights flow from one call to the next. Set_common_variables and Check_cont_member
 * produce the deck corner and V_D. Init5bd04fb6… reads V_D and resets the accumulators that the
 * per-plate and per-stiffener material factor steps then fold into, so it must run before them.
 * The later methods choose load scenarios and loading conditions, get still water moments and turn
 * the collected k-factors into permissible stresses.
 */
namespace Scripting
{
    using System;
    using System.Linq;

    using Allegro.TaskExecution;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.Common;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.ShipRules.Common;
    using RuleInterfaces.MELVENIX_RV5;

    public partial class CCalneFen_HullGirderStrengthReq : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Shared singleton through which every rule formula in this class is called.
        /// </summary>
        public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance; } }
        /// <summary>
        /// Fills the shared per-section state: the prescriptive analysis object, the HDF5 group
        /// path, the x position in mm and in m, fresh load structures with their physical
        /// constants, and the deck corner and extents. It returns true even when the deck corner is
        /// not found, since that case only adds a warning.
        /// </summary>
        public static bool Set_common_variables(ref string XPosition, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref string hdf5Group, ref double XPositionInmm, ref double XPositionInm, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref double z_hts_deck_max, ref double z_hts_bottom_max, ref double y_deckCorner, ref double z_deckCorner, ref bool deckCornerOk, ref string warningString, ref double zOfV_Dinmm, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // The analysis object must really be a PrCrossSection, or the cast throws.
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveCrossSectionType);
            // For example, a section named "Mid" gives the group "HullGirderStrength/Mid".
            hdf5Group = "HullGirderStrength/" + crossSection.GetCrossSectionName();
            // XPosition is a frame number string that the frame table turns into a position in mm.
            XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition); // x- position in free length direction
            // For example, 85000 mm becomes 85.0 m, the unit the rule calls and the still water
            // moments use.
            XPositionInm = XPositionInmm / 1000.0;                                                          // x- position in free length direction
            rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
            HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
            HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
            // Gravity in m/s² and seawater density in t/m³, set on the common structure the rule
            // interfaces read.
            HSRCommon.g = 9.81;
            HSRCommon.rho_seawater = 1.025;
            HSRCommon.pi = 3.141592653;
            // Starting values only; Save_found_existing_zHts_value overwrites both heights later.
            z_hts_deck_max = 0.0;
            z_hts_bottom_max = 0.0;
            //
            // Deck corner
            //
            deckCornerOk = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
            // A missing deck corner does not stop the check: the warning is recorded and the run
            // goes on with whatever y_deckCorner and z_deckCorner hold.
            if (!deckCornerOk)
            {
                ErrorList.AddWarning(warningString, "");
            }
            minMax = new GALDALOR.Nauticus.Hull.CrossSection.MMinMax();
            // The extents filled here, minZ in particular, later act as the section bottom when
            // zone heights are derived.
            crossSection.FindMinMax(ref minMax);
            // The deck corner height in m becomes mm, for example 20.5 m gives 20500 mm; the
            // material factor steps use this as the upper limit of their deck filter.
            zOfV_Dinmm = z_deckCorner * 1000.0;
            return true;
        }
        /// <summary>
        /// Settles the continuous strength member coordinates, either by checking the user's input
        /// against the calculated top or by replacing it, and then derives V_D. V_D is the
        /// equivalent deck line height in m above the gross centroid. It also sets
        /// membersAboveDeck.
        /// </summary>
        public static bool Check_cont_member(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double gross_CentroidZ, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref string xStr, ref double y_deckCorner, ref double z_deckCorner, ref double yT, ref double zT, ref double zTbase, ref int numberOfPoints, ref bool membersAboveDeck, ref double V_D, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Fills yT, zT, zTbase and numberOfPoints with the calculated top of the continuous
            // strength members, all in mm.
            prCrossSection.DistanceNaToTopOfContinuousStrMemberCalc(false, ref yT, ref zT, ref zTbase, ref numberOfPoints);
            // When the section does not use continuous members, the stored Ya/Za values pass
            // unchanged to the equivalent deck line.
            if (crossSection.Use_contmemb)
            {
                if (!crossSection.ContinousStrengthMembersLetProgramDetect)
                {
                    // The guard keeps the ratio tests below from dividing by zero or comparing
                    // against a member that was not found.
                    if ((numberOfPoints > 0) && (yT > 0.0) && (zTbase > 0.0))
                    {
                        // For example, an input of 8000 mm against a calculated 8300 mm gives
                        // 8000/8300−1 ≈ −0.036, which is beyond 3%, so a warning is added.
                        if (Math.Abs(crossSection.Ya_contmemb / yT - 1.0) > 0.03)
                        {
                            xStr = string.Format("input={0,10:0.}mm, calculated={1:0.}mm", crossSection.Ya_contmemb, yT);
                            ErrorList.AddWarning("Continuous strength member y- coordinate: user input differ more than 3% from calculated value", xStr);
                        }
                        // The z input is compared with zTbase, not with zT.
                        if (Math.Abs(crossSection.Za_contmemb / zTbase - 1.0) > 0.03)
                        {
                            xStr = string.Format("input={0,10:0.}mm, calculated={1:0.}mm", crossSection.Za_contmemb, zTbase);
                            ErrorList.AddWarning("Continuous strength member z- coordinate: user input differ more than 3% from calculated value", xStr);
                        }
                    }
                }
                else
                {
                    // In detect mode the calculated values overwrite the section's stored input,
                    // so they persist on crossSection after this call.
                    if (numberOfPoints > 0)
                    {
                        // set new values for the segment box
                        crossSection.Use_contmemb = true;
                        crossSection.Ya_contmemb = yT;
                        xStr = string.Format("{0:0.}mm", crossSection.Ya_contmemb);
                        ErrorList.AddInformation("Found continuous strength member y- coordinate ", xStr, null);
                        crossSection.Za_contmemb = zTbase;
                        xStr = string.Format("{0:0.}mm", crossSection.Za_contmemb);
                        ErrorList.AddInformation("Found continuous strength member z- coordinate ", xStr, null);
                    }
                    else
                    {
                        // With no member found, zeros are stored and then passed to the equivalent
                        // deck line below.
                        crossSection.Use_contmemb = false;
                        crossSection.Ya_contmemb = 0.0;
                        crossSection.Za_contmemb = 0.0;
                        ErrorList.AddInformation("No continuous strength member found (no side coaming or other strength members defined?)", "", null);
                    }
                }
            }
            //
            // Equivalent deck line
            //
            membersAboveDeck = true;
            // Coordinates are converted from mm to m for the rule; V_D comes back in m as a height
            // above the gross centroid.
            Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000.0, crossSection.Za_contmemb / 1000.0, y_deckCorner, z_deckCorner, gross_CentroidZ / 1000.0, out V_D);

            // For example, with the deck corner at 20 m and the centroid at 9 m the distance is 11
            // m; a V_D of 11 m or less means no member above the deck governs.
            if (V_D <= Math.Abs(z_deckCorner - gross_CentroidZ / 1000.0))
            {
                membersAboveDeck = false;
            }
            return true;
        }
        /// <summary>
        /// Resets the accumulators for the per-member k-factor loop and turns V_D into the absolute
        /// height zOfV_D in mm. It reads V_D, so Check_cont_member must have run first.
        /// </summary>
        public static bool Init5bd04fb6_95cb_488f_ac71_cf8334231fbd(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double gross_CentroidZ, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double xKBottom, ref double xKDeck, ref string xKBottomName, ref string xKDeckName, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref double V_D, ref double k_deckMin, ref double k_deckMax, ref double k_botMin, ref double k_botMax, ref double zOfV_D, ref bool xDeckFound, ref bool xBottomFound, ref double xMinZBottomOfReH235, ref double xMaxZDeckofReH235, ref bool xAllShellPlatesReH235, ref bool xAllShellPlatesNonEffective, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            /////////////////////////////////////////
            // choosing k - factors
            /////////////////////////////////////////
            // initializing
            xAllShellPlatesReH235 = true;
            // Both shell flags start true; any one shell plate that fails the test in
            // Check_for_ReH_235… clears them for good.
            xAllShellPlatesNonEffective = true;
            xKDeck = 0.0;
            xKBottom = 0.0;
            xKDeckName = "unknown";
            xKBottomName = "unknown";
            // Because xDeckFound and xBottomFound start false, the first qualifying member
            // overwrites these min/max values directly. The 1e+99 and 0 values remain only when no
            // member qualifies.
            k_deckMin = 1e+99;
            k_deckMax = 0;
            k_botMin = 1e+99;
            k_botMax = 0;
            // For example, V_D = 11.2 m with a centroid at 9000 mm gives zOfV_D = 20200 mm.
            zOfV_D = V_D * 1000.0 + gross_CentroidZ;
            xDeckFound = false;
            xBottomFound = false;
            // 1e+99 stands for no 235 bottom member found; Save_found_existing_zHts_value then
            // fails its "< centroid" test and falls back to the centroid.
            xMinZBottomOfReH235 = 1e+99;
            xMaxZDeckofReH235 = 0.0;
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveCrossSectionType);
            // Refreshes minMax, which holds the section extents later used for zone heights.
            crossSection.FindMinMax(ref minMax);
            return true;
        }
        /// <summary>
        /// Looks only at bottom, bilge, side and sheer strake plates. One such plate with a yield
        /// above 235 clears xAllShellPlatesReH235, and one with a bending efficiency above 90
        /// clears xAllShellPlatesNonEffective. Neither flag is ever set back to true here.
        /// </summary>
        public static bool Check_for_ReH_235_at_shell_plates_and_eff__bend_eff(ref bool xAllShellPlatesReH235, ref bool xAllShellPlatesNonEffective, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Check for yield steel included in shell plates
            if ((prPlate.IsBottom || prPlate.IsBilge || prPlate.IsSide || prPlate.IsSheerStrake) )
            {
                // The small tolerance keeps plates recorded at exactly 235.0 counted as 235 steel.
                if (prPlate.Yield > 235.001)
                {
                    xAllShellPlatesReH235 = false;
                }
                if (prPlate.BendingEfficiency > 90.0)
                {
                    xAllShellPlatesNonEffective = false;
                }
            }
            return true;
        }
        /// <summary>
        /// For one plate, gets the material factor k and weights it linearly by height: full k at
        /// or above zOfV_D falling to zero at the gross centroid for the deck side, and full k at
        /// or below z_bottom falling to zero at the centroid for the bottom side. The largest
        /// weighted values and the plate that gave each are kept across calls. The method also
        /// tracks the extreme heights of 235 members.
        /// </summary>
        public static bool Calculate_material_factor00acf694_edfb_41a1_b188_6b33b475acee(ref double net50_CentroidZ, ref double gross_CentroidZ, ref double xKBottom, ref double xKDeck, ref string xKBottomName, ref string xKDeckName, ref double zOfV_Dinmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref string materialName, ref double k_deckMin, ref double k_deckMax, ref double k_botMin, ref double k_botMax, ref double k, ref double xkInterpolate, ref double zOfV_D, ref double z_bottom, ref double xZMax, ref double xZMin, ref double xZ, ref bool xDeckFound, ref bool xBottomFound, ref double xMinZBottomOfReH235, ref double xMaxZDeckofReH235, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double tensileRm, ref double xKDeckI, ref double xKBottomI, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            //
            // this block is for plates
            //
            steelType = prPlate.Plate.Material.MaterialTypeId;
            tensileRm = prPlate.Plate.Material.TensileStrength;
            materialName = prPlate.Plate.Material.Name;
            // k is computed from the steel type, yield, tensile strength and material name of this
            // plate.
            Rules.MaterialFactor_k_OK(steelType, prPlate.Yield, tensileRm, materialName, out k);
            //
            //		Deck & some other parts

            xZMax = Math.Max(prPlate.MaxZ, prPlate.MinZ);
            xZMin = Math.Min(prPlate.MaxZ, prPlate.MinZ);
            // Records the highest top edge of a plate with a yield of exactly 235 that lies
            // between the net centroid and the deck corner, with a 1 mm tolerance.
            if ((xZMax > net50_CentroidZ) && (xZMax < zOfV_Dinmm + 1.0) && (prPlate.Yield == 235.0) && (xMaxZDeckofReH235 < xZMax))
            {
                xMaxZDeckofReH235 = xZMax + 0.0001;
            }
            xkInterpolate = 0.0;
            // Skipped when the deck line coincides with the gross centroid, which would make the
            // divisor near zero.
            if (Math.Abs(gross_CentroidZ - zOfV_D) > 0.01)
            {   // to avoid kAww division by close to zero
                // For example, k = 0.78, centroid 9000, zOfV_D 20000 and a plate top at 14500 give
                // 0.78·5500/11000 = 0.39. A top above zOfV_D is capped at full k, and a top below
                // the centroid is clamped to 0.
                xkInterpolate = Math.Max(0.0, k * (Math.Min(xZMax, zOfV_D) - gross_CentroidZ) / (zOfV_D - gross_CentroidZ));
                // Min/max of k are tracked for every member whenever the ratio is defined,
                // whatever its height.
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
            // Only a strictly larger value replaces the current one, so on a tie the earlier
            // member's name is kept.
            if (xKDeckI > xKDeck)
            {
                xKDeck = xKDeckI;
                xKDeckName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
            }
            //	Bottom & some other parts

            if ((xZMin < net50_CentroidZ) && (prPlate.Yield == 235.0) && (xMinZBottomOfReH235 > xZMin))
            {
                xMinZBottomOfReH235 = xZMin - 0.0001;
            }
            xkInterpolate = 0.0;
            if (Math.Abs(z_bottom - gross_CentroidZ) > 0.01)
            {   // to avoid kAww division by close to zero
                // xZ is the member's lowest edge measured above z_bottom, clamped to zero.
                xZ = Math.Max(xZMin, z_bottom) - z_bottom;
                // For example, z_bottom 0, centroid 9000, k 0.78 and xZMin 3000 give
                // 0.78·(9000−3000)/9000 = 0.52. A member at the bottom gets full k, and one at or
                // above the centroid gets 0.
                xkInterpolate = Math.Max(0.0, k * (gross_CentroidZ - z_bottom - Math.Min(xZ, gross_CentroidZ - z_bottom)) / (gross_CentroidZ - z_bottom));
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
                xKBottomName = "Plate: " + prPlate.prPanel.Name + ";" + prPlate.Name;
            }
            return true;
        }
        /// <summary>
        /// The same accumulation as the plate step, applied to a longitudinal stiffener. Here the
        /// heights are scaled by 1000 into mm and the member name is prefixed with "Stiffener:".
        /// Both steps share the same accumulators, so plates and stiffeners compete for the deck
        /// and bottom maxima.
        /// </summary>
        public static bool Calculate_material_factor3ea78dba_8c2f_4f67_a191_f9ba02d2d8fa(ref double net50_CentroidZ, ref double gross_CentroidZ, ref double xKBottom, ref double xKDeck, ref string xKBottomName, ref string xKDeckName, ref double zOfV_Dinmm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref string materialName, ref double k_deckMin, ref double k_deckMax, ref double k_botMin, ref double k_botMax, ref double k, ref double xkInterpolate, ref double zOfV_D, ref double z_bottom, ref double xZMax, ref double xZMin, ref double xZ, ref bool xDeckFound, ref bool xBottomFound, ref double xMinZBottomOfReH235, ref double xMaxZDeckofReH235, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double xKBottomI, ref double xKDeckI, ref double tensileRm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            //
            // this block is for longitudinals
            //
            steelType = prStiffener.Stiffener.Material.MaterialTypeId;
            tensileRm = prStiffener.Stiffener.Material.TensileStrength;
            materialName = prStiffener.Stiffener.Material.Name;
            Rules.MaterialFactor_k_OK(steelType, prStiffener.Yield, tensileRm, materialName, out k);
            //
            //		Deck & some other parts

            xZMax = Math.Max(prStiffener.MaxZ, prStiffener.MinZ) * 1000.0;                  // convert to mm
            xZMin = Math.Min(prStiffener.MaxZ, prStiffener.MinZ) * 1000.0;                  // convert to mm
            // Unlike the plate step there is no 1 mm tolerance: the top must lie strictly below
            // the deck corner height.
            if ((xZMax > net50_CentroidZ) && (xZMax < zOfV_Dinmm) && (prStiffener.Yield == 235.0) && (xMaxZDeckofReH235 < xZMax))
            {
                xMaxZDeckofReH235 = xZMax + 0.0001;
            }
            xkInterpolate = 0.0;
            if (Math.Abs(gross_CentroidZ - zOfV_D) > 0.01)
            {   // to avoid kAww division by close to zero
                // A stiffener whose top lies exactly at zOfV_D gets ratio 1 and so its full k.
                xkInterpolate = Math.Max(0.0, k * (Math.Min(xZMax, zOfV_D) - gross_CentroidZ) / (zOfV_D - gross_CentroidZ));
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
            //		Bottom & some other parts

            if ((xZMin < net50_CentroidZ) && (prStiffener.Yield == 235.0) && (xMinZBottomOfReH235 > xZMin))
            {
                xMinZBottomOfReH235 = xZMin - 0.0001;
            }
            xkInterpolate = 0.0;
            if (Math.Abs(z_bottom - gross_CentroidZ) > 0.01)
            {   // to avoid kAww division by close to zero
                xZ = Math.Max(xZMin, z_bottom) - z_bottom;
                xkInterpolate = Math.Max(0.0, k * (gross_CentroidZ - z_bottom - Math.Min(xZ, gross_CentroidZ - z_bottom)) / (gross_CentroidZ - z_bottom));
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
        /// Sets the high tensile steel zone heights in m. It starts from the user's heights in mm
        /// and, when detection is on, replaces them using the 235 extremes gathered by the material
        /// factor steps. It can also turn off the section's zone-height calculation flags.
        /// </summary>
        public static bool Save_found_existing_zHts_value(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double net50_CentroidZ, ref double z_hts_deck_max, ref double z_hts_bottom_max, ref double zOfV_Dinmm, ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax, ref double xMinZBottomOfReH235, ref double xMaxZDeckofReH235, ref bool xAllShellPlatesReH235, ref bool xAllShellPlatesNonEffective, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //
            // New calculation of zHTS when 'LetProgram detectHTSteelZone=true'
            //

            // take user input values as initial
            z_hts_bottom_max = crossSection.HsHeightBott / 1000.0;
            z_hts_deck_max = crossSection.HsHeightDeck / 1000.0;

            // The derived heights replace the user input only in detect mode.
            if (crossSection.HTSteelZoneLetProgramDetect)
            {
                // For example, minZ 0 and a lowest 235 bottom edge at 2500 mm give a bottom zone
                // of 2.5 m.
                if (xMinZBottomOfReH235 < net50_CentroidZ)
                {
                    // bottom structure such as plate keel, flat keel and girder
                    z_hts_bottom_max = Math.Max(0.0, xMinZBottomOfReH235 - minMax.minZ) / 1000.0;
                }
                else
                {
                    // shell plating is HT 235 or non-effective
                    z_hts_bottom_max = Math.Max(0.0, net50_CentroidZ - minMax.minZ) / 1000.0;
                }
                // For example, zOfV_Dinmm 20500 and a highest 235 deck edge at 16000 mm give a
                // deck zone of 4.5 m.
                if (xMaxZDeckofReH235 > net50_CentroidZ)
                {
                    // deck structure
                    z_hts_deck_max = Math.Max(0.0, zOfV_Dinmm - xMaxZDeckofReH235) / 1000.0;
                }
                else
                {
                    // shell plating is HT 235 or non-effective
                    z_hts_deck_max = Math.Max(0.0, zOfV_Dinmm - net50_CentroidZ) / 1000.0;
                }
            }
            // Runs whether or not detection is on. If either shell flag survived the plate loop,
            // all four possible flags are cleared.
            if (xAllShellPlatesNonEffective | xAllShellPlatesReH235)
            {
                // no yield steel:
                // do not use detect height of yield based high tensile steel
                crossSection.ZhtsCalcPossibleBT = false;
                crossSection.ZhtsCalcPossibleDK = false;
                crossSection.ZhtsCalcPossibleS = false;
                crossSection.ZhtsCalcPossibleAD = false;
            }
            return true;
        }
        /// <summary>
        /// Writes to the console which members gave the deck and bottom k-factors, and only when
        /// both are below 1.0; otherwise it prints nothing.
        /// </summary>
        public static bool Print_info(ref string xStr, ref double xKBottom, ref double xKDeck, ref string xKBottomName, ref string xKDeckName, ref double V_D, ref double k, ref double zOfV_D, ref double z_bottom, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //
            //	print name of plates giving k values
            //
            if (xKDeck < 1.0 && xKBottom < 1.0)
            {
                xStr = string.Format("Upper material: z of V_D={0,10:0.}mm, material k- factor={1:0.000} calculated by member {2} ", zOfV_D, xKDeck, xKDeckName);
                Console.WriteLine(xStr);
                xStr = string.Format("Lower material: z lower={0,10:0.}mm, material k- factor={1:0.000} calculated by member {2} ", z_bottom, xKBottom, xKBottomName);
                Console.WriteLine(xStr);
            }
            return true;
        }
        /// <summary>
        /// Builds the iteration lists for the check and reads L, B and Cb from the ship. The lower
        /// enveloped scenario is always first. Offshore survival scenarios are added for drilling,
        /// well intervention and production units, and the operational dynamic scenario is added
        /// when special operations apply.
        /// </summary>
        public static bool Initialize_variables72d7c6a4_e4d5_4168_8830_1c39b0cceb7f(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.ListHighTensionSteelAutoDetect highTensionSteelAutoDetectArray, ref double Cb, ref double B, ref double ruleLength, ref RuleInterfaces.MELVENIX_RV5.ListEnumHullGirderStrengthPos hullGirderStrengthPosArray, ref GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum sagHogArray, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition lc, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //
            // Get data from ship to be used for rules and HDF5 data
            //

            loadScenariosArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum();
            loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario_Lower_enveloped);
            if (theShip.ApplicableRules.IsDrillingUnit || theShip.ApplicableRules.IsWellInterventionUnit || theShip.ApplicableRules.IsProductionAndStorageUnit)
            {
                // added all survival cases
                theShip.Loads.CalneFen.AddOffshoreSurvivalScenarios(loadScenariosArray);
            }
            if (theShip.ApplicableRules.SpecialOperationsApplicable)
            {
                loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario_Operational_Dynamic);
            }
            // The new loading condition is also set as the ship's current one, which changes
            // shared ship state.
            lc = new GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition(null, theShip);
            theShip.Loads.CurrentLoadingCondition = lc;
            // Sagging is added before hogging, which fixes the order in which they are visited.
            sagHogArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum();
            sagHogArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Scenario_sagging);
            sagHogArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Scenario_hogging);
            hullGirderStrengthPosArray = new RuleInterfaces.MELVENIX_RV5.ListEnumHullGirderStrengthPos();
            hullGirderStrengthPosArray.Add(RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.midShip);
            hullGirderStrengthPosArray.Add(RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.endPoints);
            ruleLength = theShip.MainDimensions.L;
            B = theShip.MainDimensions.B;
            Cb = theShip.MainDimensions.Cb;
            // Starts empty for later steps to fill.
            highTensionSteelAutoDetectArray = new RuleInterfaces.MELVENIX_RV5.ListHighTensionSteelAutoDetect();
            return true;
        }
        /// <summary>
        /// Gets x_Rule from the position in m and computes two permissible stresses. Both use the
        /// same scenario, position and length, and differ only in the k-factor used: xKBottom for
        /// the bottom and xKDeck for the deck.
        /// </summary>
        public static bool Permissible_hull_girder_bending_stress(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double XPositionInm, ref double xKBottom, ref double xKDeck, ref double xRule, ref double sigmaPermDeck, ref double sigmaPermBottom, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveCrossSectionType);

            //	*** calculate permissible stress for bottom:
            sigmaPermBottom = 0.0;
            sigmaPermDeck = 0.0;
            Rules.x_Rule(XPositionInm, theShip.MainDimensions.Lbp, theShip.MainDimensions.L, out xRule);

            Rules.SigmaPerm_OK(loadSc, xRule, theShip.MainDimensions.L, xKBottom, prCrossSection.IcreasedPermHGStressOutsideMidshipRegion, out sigmaPermBottom);

            //	*** calculate permissible stress for deck:
            Rules.SigmaPerm_OK(loadSc, xRule, theShip.MainDimensions.L, xKDeck, prCrossSection.IcreasedPermHGStressOutsideMidshipRegion, out sigmaPermDeck);
            return true;
        }
        /// <summary>
        /// Prepares the load scenario record with probability level 0 and the scenario stored as a
        /// short.
        /// </summary>
        public static bool Initialize7cce5670_d2aa_473d_a9ab_d752a5ee960d(ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            rlsdef.probLevel = 0;
            rlsdef.loadScenario = (short)loadSc;
            return true;
        }
        /// <summary>
        /// Picks the loading condition list for the scenario. The survival and seaway scenarios
        /// share one list, ballast water exchange survival has its own, operational dynamic uses
        /// the special operations list, and every other scenario uses the general list. An empty
        /// list stays empty.
        /// </summary>
        public static bool Get_Loading_Conditionsb6471433_e505_4a2b_8fac_6cb2a5b432f3(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition loadingConditionsArray, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (loadSc == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario_in_survival_condition ||
                loadSc == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario_in_seaway_oblique_seas ||
                loadSc == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario_in_seaway_longitudinal_seas)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSurvival;
                if (loadingConditionsArray.Count > 1)
                {
                    // Trims the returned list down to its first condition.
                    loadingConditionsArray.RemoveRange(1, loadingConditionsArray.Count - 1);
                }
            }
            else if (loadSc == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario_BalWaterExchange_survival)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSurvival_BWExchange;
                if (loadingConditionsArray.Count > 1)
                {
                    loadingConditionsArray.RemoveRange(1, loadingConditionsArray.Count - 1);
                }
            }
            else if (loadSc == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Scenario_Operational_Dynamic)
            {
                // The operational dynamic list is the only one used untrimmed.
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSpecialOperationsD;
            }
            else
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditions;
                if (loadingConditionsArray.Count > 1)
                {
                    loadingConditionsArray.RemoveRange(1, loadingConditionsArray.Count - 1);
                }
            }
            return true;
        }
        public static bool Set_current_Loading_Condition(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Both the condition and the loading condition object are set, so the ship's current
            // state matches the one being evaluated.
            theShip.Loads.CurrentCondition = loadingCondition.Condition;
            theShip.Loads.CurrentLoadingCondition = loadingCondition;
            return true;
        }
        /// <summary>
        /// Gets the still water bending moments for sagging and hogging under one loading condition
        /// and scenario at the position in m. The two calls differ only in the sag/hog value
        /// passed.
        /// </summary>
        public static bool Stillwater_bending_moments_sag_hog(ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double M_sw_sag, ref double M_sw_hog, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            M_sw_sag = 0.0;
            M_sw_hog = 0.0;

            //
            // Sagging conditions
            //
            M_sw_sag = loadingCondition.GetStillWaterBendingMomentSA(loadSc, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Scenario_sagging, XPositionInm);
            //
            // Hogging conditions
            //
            M_sw_hog = loadingCondition.GetStillWaterBendingMomentSA(loadSc, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Scenario_hogging, XPositionInm);
            return true;
        }
        /// <summary>
        /// Fills the load scenario record and sets the design load flags as integer 1/0 values.
        /// Draught, displacement and waterplane area are copied only when the ship's
        /// applicable-rules flag tested here is set; otherwise those fields keep their earlier
        /// values.
        /// </summary>
        public static bool Initialize_rule_interfaces(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            rlsdef.probLevel = 0;    // probability level (0- , 99.9% , 99% , 95% , 90%)
            rlsdef.loadScenario = (short)loadSc;	//seatime scenario
            if (theShip.ApplicableRules.IsMelvenix_IACS)
            {
                rlsdef.Tlc = theShip.MainDimensions.T;
                rlsdef.displacement = theShip.MainDimensions.Displacement;
                rlsdef.waterPlaneArea = theShip.FlareArea.AreaOfWaterplaneAtTSC_Aw;
            }
            //
            // constants
            HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
            HSRDesignLoads.shedderArr = 0;
            HSRDesignLoads.IsSectionScantlings = 1;
            return true;
        }
    }
}

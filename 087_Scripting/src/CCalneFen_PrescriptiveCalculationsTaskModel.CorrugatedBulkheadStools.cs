/*
 * Works out the inputs for a corrugated bulkhead plate check and runs the check once for each of
 * three height bands. The stool steps find the lower and upper stool heights and centroids. The
 * plate step uses these to derive lc, lbdg and the band limits, and gives the plate's flange and
 * web thickness, corrosion addition and yield to each band the plate reaches. For each band, a
 * Set_all step copies that band's values into the shared t_f, t_w, ReH, t_c_UserDefined,
 * delta_c_SM, zPosInmm and SMCheckPosition and makes a new result object, and the matching Call
 * step then passes everything to RunLinkCompiled. All state travels between steps through ref
 * parameters, so the stool steps must run before the plate step, and each Set_all step must run
 * before its Call step.
 */
using System;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    public partial class CCalneFen_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Finds whether the cross-section has a lower stool at yPosInmm and, if so, sets its top
        /// point, its centroid Z and its height above zBtInmm divided by 1000. Always returns true,
        /// with or without a stool.
        /// </summary>
        public static bool Initialize_lower_stool_data(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref System.Double yPosInmm, ref System.Double heightOfLowerStool, ref System.Double zBtInmm, ref System.Boolean HasLowerStool, ref System.Double LowerStoolPoint, ref System.Double LowerStoolCentroidZ, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // All four outputs are reset first, so a value left by an earlier plate can't survive
            // when no stool is found here.
            HasLowerStool = false;
            heightOfLowerStool = 0;
            LowerStoolPoint = 0;
            LowerStoolCentroidZ = 0;
            // HasLowerStools decides the flag and fills LowerStoolPoint through its ref argument;
            // the centroid and height below are computed only when it reports a stool.
            HasLowerStool = prCrossSection.HasLowerStools(yPosInmm, ref LowerStoolPoint);
            if (HasLowerStool)
            {
                // The y position is divided by 1000 before the lookup, while the stool point stays
                // in the same scale as zBtInmm.
                LowerStoolCentroidZ = CrossSectionUtils.GetLowerStoolCentroidZ(crossSection, yPosInmm / 1000);
                // Height in the /1000 scale, e.g. LowerStoolPoint 4500 and zBtInmm 1500 give (4500
                // - 1500) / 1000 = 3.0. The plate step later multiplies this by 1000 again to get
                // z_Lower_Inmm.
                heightOfLowerStool = (LowerStoolPoint - zBtInmm) / 1000;
            }
            return true;
        }

        /// <summary>
        /// Upper-stool counterpart of the lower stool step: it resets the outputs, asks
        /// prCrossSection for an upper stool at yPosInmm and, if one is found, sets its centroid Z
        /// and its height below zDeck divided by 1000. Always returns true.
        /// </summary>
        public static bool Initialize_upper_stool_data(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref System.Double yPosInmm, ref System.Double zDeck, ref System.Boolean HasUpperStool, ref System.Double heightOfUpperStool, ref System.Double UpperStoolPoint, ref System.Double UpperStoolCentroidZ, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            HasUpperStool = false;
            heightOfUpperStool = 0;
            UpperStoolPoint = 0;
            UpperStoolCentroidZ = 0;
            // UpperStoolPoint is filled through the ref argument and stays 0 when no stool is
            // reported, because of the reset above.
            HasUpperStool = prCrossSection.HasUpperStools(yPosInmm, ref UpperStoolPoint);
            if (HasUpperStool)
            {
                UpperStoolCentroidZ = CrossSectionUtils.GetUpperStoolCentroidZ(crossSection, yPosInmm / 1000);
                // Height measured down from the deck, e.g. zDeck 20000 and UpperStoolPoint 17000
                // give (20000 - 17000) / 1000 = 3.0.
                heightOfUpperStool = (zDeck - UpperStoolPoint) / 1000;
            }
            return true;
        }

        /// <summary>
        /// Needs the stool heights and centroids from the stool steps. It decides whether a
        /// horizontal corrugation is built up, picks flange and web gross thicknesses, derives lc,
        /// lbdg and the three band limits, and then fills the per-band thickness, corrosion and
        /// yield outputs for every band the plate's Z range reaches. Bands the plate does not reach
        /// stay at 0.
        /// </summary>
        public static bool For_Plates__Get_corrgation_height_and_plate_thk(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref System.Boolean isHorizontalCorrugatedBHD, ref System.Boolean isVerticallyCorrugatedBHD, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref System.Double t_c_UserDefined, ref System.Boolean isCorrugationContinuousAtEnds, ref System.Boolean isBuiltUpCorrugation, ref System.Double heightOfLowerStool, ref System.Double lc, ref System.Double lbdg, ref System.Double zBtInmm, ref System.Double zDeck, ref System.Boolean isCorrosionUserDefined, ref System.Boolean isSMCorrosionUserDefined, ref System.Boolean HasLowerStool, ref System.Double LowerStoolCentroidZ, ref System.Double heightOfUpperStool, ref System.Double UpperStoolCentroidZ, ref System.Double z_Lower_Inmm, ref System.Double z_Upper_Inmm, ref System.Double curPlate, ref System.Double adjPlateStart, ref System.Double adjPlateEnd, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrPlate adjPlateListStart, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrPlate adjPlateListEnd, ref System.Double pointTol, ref System.Double plateTolStart, ref System.Double plateTolEnd, ref System.Boolean plateDiff, ref System.Double t_f_gr_Lower_Plate, ref System.Double t_w_gr_Lower_Plate, ref System.Double t_c_Lower_Plate, ref System.Double ReH_Lower_Plate, ref System.Double t_f_gr_Middle_Plate, ref System.Double t_w_gr_Middle_Plate, ref System.Double t_c_Middle_Plate, ref System.Double ReH_Middle_Plate, ref System.Double t_f_gr_Upper_Plate, ref System.Double t_w_gr_Upper_Plate, ref System.Double t_c_Upper_Plate, ref System.Double ReH_Upper_Plate, ref System.Double t_f_gr_MidUpp_Plate, ref System.Double t_w_gr_MidUpp_Plate, ref System.Double t_c_MidUpp_Plate, ref System.Double ReH_MidUpp_Plate, ref System.Boolean isFlange, ref System.Double xt_w_gr, ref System.Double xt_f_gr, ref System.Double lowest_z_Pos_Lower, ref System.Double lowest_z_Pos_Middle, ref System.Double lowest_z_Pos_Upper, ref System.Double zPlateMin, ref System.Double zPlateMax, ref System.Double zPosLowMid, ref System.Double zPosMidUpp, ref System.String xPosition, ref System.String structuralComponentString, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            z_Lower_Inmm = 0;
            z_Upper_Inmm = 0;
            isBuiltUpCorrugation = false;
            // Nothing later in this method changes isCorrugationContinuousAtEnds, so it always
            // leaves as true; isBuiltUpCorrugation becomes true only in the horizontal branch
            // below.
            isCorrugationContinuousAtEnds = true;
            if (isHorizontalCorrugatedBHD)
            {
                curPlate = prPlate.GrossThickness;
                // Neighbour thicknesses default to the plate's own, so a side with no adjacent
                // plate never counts as a thickness difference.
                adjPlateStart = curPlate;
                adjPlateEnd = curPlate;
                adjPlateListStart = new ListPrPlate();
                adjPlateListEnd = new ListPrPlate();
                // The allowed gap between plate ends and EPP ends is twice the gross thickness,
                // e.g. 12 gives 24.
                pointTol = 2 * prPlate.GrossThickness;
                // The vertical distance between each plate end and the matching EPP end; both must
                // be within pointTol for the plate to count as built up.
                plateTolStart = Math.Abs(prPlate.Plate.StartPoint.Z - prEPP.StartPoint.Z);
                plateTolEnd = Math.Abs(prPlate.Plate.EndPoint.Z - prEPP.EndPoint.Z);
                // Neighbours are looked up at the start point with -100.0 and at the end point
                // with 100.0. Only the first plate in each list is used, and an empty list keeps
                // the default.
                prPlate.GetAdjacentPlates(prPlate.Plate.StartPoint, -100.0, adjPlateListStart);
                if (adjPlateListStart.Count > 0)
                {
                    adjPlateStart = adjPlateListStart[0].GrossThickness;
                }
                prPlate.GetAdjacentPlates(prPlate.Plate.EndPoint, 100.0, adjPlateListEnd);
                if (adjPlateListEnd.Count > 0)
                {
                    adjPlateEnd = adjPlateListEnd[0].GrossThickness;
                }
                // When the plate's lowest point is at or below zBtInmm, the start-side thickness
                // is replaced by the end-side one, so only the end neighbour can produce a
                // thickness difference.
                if (Math.Min(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z) <= zBtInmm)
                {
                    adjPlateStart = adjPlateEnd;
                }
                plateDiff = false;
                // Thicknesses that differ by more than 1E-3 count as different, e.g. plate 12 with
                // neighbours 12 and 14 gives plateDiff true.
                if (Math.Abs(curPlate - adjPlateStart) > 1E-3 || Math.Abs(curPlate - adjPlateEnd) > 1E-3)
                {
                    plateDiff = true;
                }
                // Built up needs both conditions: both ends line up with the EPP within pointTol,
                // and a thickness differs. A plate that differs but is offset stays not built up.
                if (plateTolStart <= pointTol && plateTolEnd <= pointTol)
                {
                    if (plateDiff)
                    {
                        isBuiltUpCorrugation = true;
                    }
                }
            }
            // isFlange is reset for every plate and is set again only for a built-up horizontal
            // corrugation whose EPP slope is near vertical.
            isFlange = false;
            // When neither orientation flag is set, xt_f_gr and xt_w_gr keep whatever values came
            // in through their refs.
            if (isVerticallyCorrugatedBHD)
            {
                xt_f_gr = prPlate.GrossThickness;
                xt_w_gr = xt_f_gr;
            }
            if (isHorizontalCorrugatedBHD)
            {
                xt_f_gr = prPlate.GrossThickness;
                xt_w_gr = xt_f_gr;
                if (isBuiltUpCorrugation)
                {
                    // A slope strictly between 88 and 92 makes this plate the flange, and the web
                    // takes the thinner neighbour. Otherwise the plate is the web and the flange
                    // takes the thinner neighbour. E.g. plate 12, neighbours 10 and 14, slope 90:
                    // flange 12, web 10.
                    if (prEPP.Slope < 92 && prEPP.Slope > 88)
                    {
                        isFlange = true;
                        xt_f_gr = prPlate.GrossThickness;
                        xt_w_gr = Math.Min(adjPlateStart, adjPlateEnd);
                    }
                    else
                    {
                        xt_w_gr = prPlate.GrossThickness;
                        xt_f_gr = Math.Min(adjPlateStart, adjPlateEnd);
                    }
                }
            }
            // Both corrosion flags are set true whatever the inputs, and the value passed on is
            // the EPP corrosion addition, or its override value when the override is set.
            isCorrosionUserDefined = true;
            isSMCorrosionUserDefined = true;
            t_c_UserDefined = prEPP.CorrosionAddition;
            if (prEPP.IsCorrosionAdditionOverridden)
            {
                t_c_UserDefined = prEPP.CorrosionAdditionOverrideValue;
            }
            ReH_Lower_Plate = prEPP.Yield;
            // lc in the /1000 scale, e.g. zDeck 20000, zBtInmm 1500 and both stools 3.0 give 20 -
            // 1.5 - 3 - 3 = 12.5. Stool heights must already be in the same scale, which the stool
            // steps give.
            lc = zDeck / 1000 - zBtInmm / 1000 - heightOfLowerStool - heightOfUpperStool;
            // lbdg adds back each part of a stool height that lies above that stool's centroid Z
            // and ignores negative differences, e.g. lower height 3.0 with centroid 2.0 adds 1.0,
            // so lbdg = 13.5 when the upper term is 0.
            lbdg = lc + Math.Max(0, heightOfLowerStool - LowerStoolCentroidZ) + Math.Max(0, heightOfUpperStool - UpperStoolCentroidZ);
            // The band reference points go back to the millimetre scale, e.g. 1500 + 3.0 * 1000 =
            // 4500 and 20000 - 3.0 * 1000 = 17000.
            z_Lower_Inmm = zBtInmm + heightOfLowerStool * 1000;
            z_Upper_Inmm = zDeck - heightOfUpperStool * 1000;
            // Every band output is zeroed, so only the bands reached by this plate get nonzero
            // values below.
            t_f_gr_Lower_Plate = 0;
            t_w_gr_Lower_Plate = 0;
            t_c_Lower_Plate = 0;
            ReH_Lower_Plate = 0;
            t_f_gr_Middle_Plate = 0;
            t_w_gr_Middle_Plate = 0;
            t_c_Middle_Plate = 0;
            ReH_Middle_Plate = 0;
            t_f_gr_Upper_Plate = 0;
            t_w_gr_Upper_Plate = 0;
            t_c_Upper_Plate = 0;
            ReH_Upper_Plate = 0;
            t_f_gr_MidUpp_Plate = 0;
            t_w_gr_MidUpp_Plate = 0;
            t_c_MidUpp_Plate = 0;
            ReH_MidUpp_Plate = 0;
            lowest_z_Pos_Lower = z_Lower_Inmm;
            // The middle band starts 15% of lc above z_Lower_Inmm and the upper band 2/3 of lc
            // above it, e.g. lc 12.5 gives 4500 + 1875 = 6375 and 4500 + 8333.3 = 12833.3.
            lowest_z_Pos_Middle = z_Lower_Inmm + 15 / 100.0 * lc * 1000;
            lowest_z_Pos_Upper = z_Lower_Inmm + 2 / 3.0 * lc * 1000;
            // The plate's lowest and highest Z choose its band(s): the lowest point picks the
            // starting band, and the highest point decides how many bands above it also receive
            // its values.
            zPlateMin = Math.Min(prPlate.StartPoint.Z, prPlate.EndPoint.Z);
            zPlateMax = Math.Max(prPlate.StartPoint.Z, prPlate.EndPoint.Z);
            zPosLowMid = z_Lower_Inmm + 15 / 100.0 * lc * 1000;
            zPosMidUpp = z_Lower_Inmm + 2 / 3.0 * lc * 1000;
            xPosition = "unkown";
            // A plate starting below the lower/middle limit fills the lower band, and it also
            // fills each higher band whose limit its top reaches. E.g. Z 5000 to 7000 against 6375
            // gives "low/mid". A plate also reaching 12833.3 runs both blocks and ends as
            // "low/mid/upp" with all three bands filled.
            if (zPlateMin < zPosLowMid)
            {
                xPosition = "lower";
                t_f_gr_Lower_Plate = xt_f_gr;
                t_w_gr_Lower_Plate = xt_w_gr;
                t_c_Lower_Plate = t_c_UserDefined;
                ReH_Lower_Plate = prEPP.Yield;
                if (zPlateMax >= zPosLowMid)
                {
                    xPosition = "low/mid";
                    t_f_gr_Middle_Plate = t_f_gr_Lower_Plate;
                    t_w_gr_Middle_Plate = t_w_gr_Lower_Plate;
                    t_c_Middle_Plate = t_c_Lower_Plate;
                    ReH_Middle_Plate = ReH_Lower_Plate;
                }
                if (zPlateMax >= zPosMidUpp)
                {
                    xPosition = "low/mid/upp";
                    t_f_gr_Upper_Plate = t_f_gr_Lower_Plate;
                    t_w_gr_Upper_Plate = t_w_gr_Lower_Plate;
                    t_c_Upper_Plate = t_c_Lower_Plate;
                    ReH_Upper_Plate = ReH_Lower_Plate;
                }
            }
            else if (zPlateMin >= zPosLowMid && zPlateMin < zPosMidUpp)
            {
                xPosition = "middle";
                t_f_gr_Middle_Plate = xt_f_gr;
                t_w_gr_Middle_Plate = xt_w_gr;
                t_c_Middle_Plate = t_c_UserDefined;
                ReH_Middle_Plate = prEPP.Yield;
                if (zPlateMax >= zPosMidUpp)
                {
                    xPosition = "mid/upp";
                    t_f_gr_Upper_Plate = t_f_gr_Middle_Plate;
                    t_w_gr_Upper_Plate = t_w_gr_Middle_Plate;
                    t_c_Upper_Plate = t_c_Middle_Plate;
                    ReH_Upper_Plate = ReH_Middle_Plate;
                }
            }
            else
            {
                // Here zPlateMin is at or above zPosMidUpp, so only the upper band is filled.
                xPosition = "upper";
                t_f_gr_Upper_Plate = xt_f_gr;
                t_w_gr_Upper_Plate = xt_w_gr;
                t_c_Upper_Plate = t_c_UserDefined;
                ReH_Upper_Plate = prEPP.Yield;
            }
            // The label is empty for neither orientation. The vertical check comes second, so it
            // wins when both flags are set, and the two stool checks together always pick one of
            // the two vertical labels.
            structuralComponentString = "";
            if (isHorizontalCorrugatedBHD)
            {
                structuralComponentString = "Horizontal";
            }
            if (isVerticallyCorrugatedBHD)
            {
                structuralComponentString = "Vertical";
                if (HasLowerStool)
                {
                    structuralComponentString = "Vertical with lower stool";
                }
                if (!HasLowerStool)
                {
                    structuralComponentString = "Vertical without lower stool";
                }
            }
            return true;
        }

        /// <summary>
        /// Does nothing and always returns true.
        /// </summary>
        public static bool Set_Zero__Get_breadth_length_of_cargo_hold(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }

        /// <summary>
        /// Clears the three band result objects; each Set_all step below creates a new one for its
        /// band before its calculator call.
        /// </summary>
        public static bool declare_result_variables(ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDlow, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDmid, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDupp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsCBHDlow = null;
            resultsCBHDmid = null;
            resultsCBHDupp = null;
            return true;
        }

        /// <summary>
        /// Loads the lower-band values from the plate step into the shared inputs used by the next
        /// calculator call. The same band corrosion goes into both t_c_UserDefined and delta_c_SM.
        /// zPosInmm is the plate's lowest point, not the band limit, and a band the plate did not
        /// reach passes zeros.
        /// </summary>
        public static bool Set_all__missing_input_parameter_for_lower_position(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref System.Double t_w, ref System.Double t_f, ref System.String SMCheckPosition, ref System.Double zPosInmm, ref System.Double delta_c_SM, ref System.Double t_c_UserDefined, ref System.Double ReH, ref System.Double t_f_gr_Lower_Plate, ref System.Double t_w_gr_Lower_Plate, ref System.Double t_c_Lower_Plate, ref System.Double ReH_Lower_Plate, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDlow, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsCBHDlow = new RuleInterfaces.MELVENIX_RV5.ResultsCBHD();
            t_f = t_f_gr_Lower_Plate;
            t_w = t_w_gr_Lower_Plate;
            ReH = ReH_Lower_Plate;
            t_c_UserDefined = t_c_Lower_Plate;
            delta_c_SM = t_c_Lower_Plate;
            zPosInmm = Math.Min(prPlate.StartPoint.Z, prPlate.EndPoint.Z);
            SMCheckPosition = "Lower";
            return true;
        }

        /// <summary>
        /// Forwards every input by ref to RunLinkCompiled for the lower band. Results come back
        /// through resultsCBHD and any ref argument the calculator writes. Always returns true,
        /// whatever the calculator reports.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, ref System.Double fbdg_1, ref System.Double fbdg_2, ref System.Double phi, ref System.Double d, ref System.Double sc, ref System.Double t_w, ref System.Double t_f, ref System.Double c, ref System.Double a, ref System.Boolean isTransverseBulkhead, ref System.Boolean isVerticallyCorrugatedBHD, ref System.Double fbdg_3, ref System.String SMCheckPosition, ref System.Double zPosInmm, ref System.Double yPosInmm, ref System.Double xPosInmm, ref System.Double delta_c_SM, ref System.Double t_c_UserDefined, ref System.Double ReH, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref System.Boolean isCorrugationContinuousAtEnds, ref System.Boolean isBuiltUpCorrugation, ref System.Double heightOfLowerStool, ref System.Double lc, ref System.Double lbdg, ref System.String currentCompartmentOID, ref System.Double zInnerBottomAtCLInmm, ref System.String adjacentCompartmentOID, ref System.Double zBtInmm, ref System.Double sigma_x_user, ref System.Boolean isUserDefined_sigma_x, ref System.Boolean isCorrosionUserDefined, ref System.Boolean isCorrugationInCompression, ref System.Boolean isSMCorrosionUserDefined, ref System.Boolean isLowestStrakeOfCLBhdConnectedToKeelPlate, ref System.Boolean isOutsideCargoArea, ref System.Double zSMPosInmm, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHD, ref System.String LoadModel, ref System.Double zPosInnerBottom, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator.RunLinkCompiled(ref a, ref c, ref t_f, ref t_w, ref sc, ref d, ref phi, ref fbdg_1, ref fbdg_2, ref fbdg_3, ref lbdg, ref isBuiltUpCorrugation, ref isCorrugationContinuousAtEnds, ref Ship, ref z_N, ref I_y, ref I_z, ref isVerticallyCorrugatedBHD, ref steelType, ref ReH, ref t_c_UserDefined, ref xPosInmm, ref yPosInmm, ref zPosInmm, ref zSMPosInmm, ref currentCompartmentOID, ref adjacentCompartmentOID, ref resultsCBHD, ref loadScenariosArray, ref isTransverseBulkhead, ref zInnerBottomAtCLInmm, ref zBtInmm, ref sigma_x_user, ref isUserDefined_sigma_x, ref isCorrosionUserDefined, ref heightOfLowerStool, ref SMCheckPosition, ref LoadModel, ref lc, ref delta_c_SM, ref isCorrugationInCompression, ref zPosInnerBottom, ref isSMCorrosionUserDefined, ref isLowestStrakeOfCLBhdConnectedToKeelPlate, ref isOutsideCargoArea, Service);
            return true;
        }

        /// <summary>
        /// Middle-band counterpart of the lower-band step: it copies the Middle values into the
        /// shared inputs, makes a new resultsCBHDmid and sets SMCheckPosition to "Middle".
        /// </summary>
        public static bool Set_all__missing_input_parameter_for_mid_position(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref System.Double t_w, ref System.Double t_f, ref System.String SMCheckPosition, ref System.Double zPosInmm, ref System.Double delta_c_SM, ref System.Double t_c_UserDefined, ref System.Double ReH, ref System.Double t_f_gr_Middle_Plate, ref System.Double t_w_gr_Middle_Plate, ref System.Double t_c_Middle_Plate, ref System.Double ReH_Middle_Plate, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDmid, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsCBHDmid = new RuleInterfaces.MELVENIX_RV5.ResultsCBHD();
            t_f = t_f_gr_Middle_Plate;
            t_w = t_w_gr_Middle_Plate;
            ReH = ReH_Middle_Plate;
            t_c_UserDefined = t_c_Middle_Plate;
            delta_c_SM = t_c_Middle_Plate;
            // Like the other bands, this uses the plate's lowest Z, so all three band checks run
            // at the same zPosInmm and differ in the band values and SMCheckPosition.
            zPosInmm = Math.Min(prPlate.StartPoint.Z, prPlate.EndPoint.Z);
            SMCheckPosition = "Middle";
            return true;
        }

        /// <summary>
        /// Same forwarding as the lower-band call. The last four parameters come in a different
        /// order from the other two wrappers, so callers must bind them by name; the forwarded
        /// order to RunLinkCompiled is the same.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_190001cc2aa5c2_e09a_4405_a479_e519f3b9c4c5(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, ref System.Double fbdg_1, ref System.Double fbdg_2, ref System.Double phi, ref System.Double d, ref System.Double sc, ref System.Double t_w, ref System.Double t_f, ref System.Double c, ref System.Double a, ref System.Boolean isTransverseBulkhead, ref System.Boolean isVerticallyCorrugatedBHD, ref System.Double fbdg_3, ref System.String SMCheckPosition, ref System.Double zPosInmm, ref System.Double yPosInmm, ref System.Double xPosInmm, ref System.Double delta_c_SM, ref System.Double t_c_UserDefined, ref System.Double ReH, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref System.Boolean isCorrugationContinuousAtEnds, ref System.Boolean isBuiltUpCorrugation, ref System.Double heightOfLowerStool, ref System.Double lc, ref System.Double lbdg, ref System.String currentCompartmentOID, ref System.Double zInnerBottomAtCLInmm, ref System.String adjacentCompartmentOID, ref System.Double zBtInmm, ref System.Double sigma_x_user, ref System.Boolean isUserDefined_sigma_x, ref System.Boolean isCorrosionUserDefined, ref System.Boolean isCorrugationInCompression, ref System.Boolean isSMCorrosionUserDefined, ref System.Boolean isLowestStrakeOfCLBhdConnectedToKeelPlate, ref System.Boolean isOutsideCargoArea, ref System.Double zPosInnerBottom, ref System.String LoadModel, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHD, ref System.Double zSMPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator.RunLinkCompiled(ref a, ref c, ref t_f, ref t_w, ref sc, ref d, ref phi, ref fbdg_1, ref fbdg_2, ref fbdg_3, ref lbdg, ref isBuiltUpCorrugation, ref isCorrugationContinuousAtEnds, ref Ship, ref z_N, ref I_y, ref I_z, ref isVerticallyCorrugatedBHD, ref steelType, ref ReH, ref t_c_UserDefined, ref xPosInmm, ref yPosInmm, ref zPosInmm, ref zSMPosInmm, ref currentCompartmentOID, ref adjacentCompartmentOID, ref resultsCBHD, ref loadScenariosArray, ref isTransverseBulkhead, ref zInnerBottomAtCLInmm, ref zBtInmm, ref sigma_x_user, ref isUserDefined_sigma_x, ref isCorrosionUserDefined, ref heightOfLowerStool, ref SMCheckPosition, ref LoadModel, ref lc, ref delta_c_SM, ref isCorrugationInCompression, ref zPosInnerBottom, ref isSMCorrosionUserDefined, ref isLowestStrakeOfCLBhdConnectedToKeelPlate, ref isOutsideCargoArea, Service);
            return true;
        }

        /// <summary>
        /// Upper-band counterpart: it copies the Upper values into the shared inputs, makes a new
        /// resultsCBHDupp and sets SMCheckPosition to "Upper".
        /// </summary>
        public static bool Set_all__missing_input_parameter_for_upper_position(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref System.Double t_w, ref System.Double t_f, ref System.String SMCheckPosition, ref System.Double zPosInmm, ref System.Double delta_c_SM, ref System.Double t_c_UserDefined, ref System.Double ReH, ref System.Double t_f_gr_Upper_Plate, ref System.Double t_w_gr_Upper_Plate, ref System.Double t_c_Upper_Plate, ref System.Double ReH_Upper_Plate, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHDupp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsCBHDupp = new RuleInterfaces.MELVENIX_RV5.ResultsCBHD();
            t_f = t_f_gr_Upper_Plate;
            t_w = t_w_gr_Upper_Plate;
            ReH = ReH_Upper_Plate;
            t_c_UserDefined = t_c_Upper_Plate;
            delta_c_SM = t_c_Upper_Plate;
            zPosInmm = Math.Min(prPlate.StartPoint.Z, prPlate.EndPoint.Z);
            SMCheckPosition = "Upper";
            return true;
        }

        /// <summary>
        /// Same forwarding to RunLinkCompiled, now with the upper-band inputs set by the step
        /// above. Always returns true.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_190001eb351fa0_9f68_45b3_aac4_72f205e0109b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double z_N, ref System.Double I_y, ref System.Double I_z, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, ref System.Double fbdg_1, ref System.Double fbdg_2, ref System.Double phi, ref System.Double d, ref System.Double sc, ref System.Double t_w, ref System.Double t_f, ref System.Double c, ref System.Double a, ref System.Boolean isTransverseBulkhead, ref System.Boolean isVerticallyCorrugatedBHD, ref System.Double fbdg_3, ref System.String SMCheckPosition, ref System.Double zPosInmm, ref System.Double yPosInmm, ref System.Double xPosInmm, ref System.Double delta_c_SM, ref System.Double t_c_UserDefined, ref System.Double ReH, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref System.Boolean isCorrugationContinuousAtEnds, ref System.Boolean isBuiltUpCorrugation, ref System.Double heightOfLowerStool, ref System.Double lc, ref System.Double lbdg, ref System.String currentCompartmentOID, ref System.Double zInnerBottomAtCLInmm, ref System.String adjacentCompartmentOID, ref System.Double zBtInmm, ref System.Double sigma_x_user, ref System.Boolean isUserDefined_sigma_x, ref System.Boolean isCorrosionUserDefined, ref System.Boolean isCorrugationInCompression, ref System.Boolean isSMCorrosionUserDefined, ref System.Boolean isLowestStrakeOfCLBhdConnectedToKeelPlate, ref System.Boolean isOutsideCargoArea, ref System.Double zSMPosInmm, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHD, ref System.String LoadModel, ref System.Double zPosInnerBottom, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator.RunLinkCompiled(ref a, ref c, ref t_f, ref t_w, ref sc, ref d, ref phi, ref fbdg_1, ref fbdg_2, ref fbdg_3, ref lbdg, ref isBuiltUpCorrugation, ref isCorrugationContinuousAtEnds, ref Ship, ref z_N, ref I_y, ref I_z, ref isVerticallyCorrugatedBHD, ref steelType, ref ReH, ref t_c_UserDefined, ref xPosInmm, ref yPosInmm, ref zPosInmm, ref zSMPosInmm, ref currentCompartmentOID, ref adjacentCompartmentOID, ref resultsCBHD, ref loadScenariosArray, ref isTransverseBulkhead, ref zInnerBottomAtCLInmm, ref zBtInmm, ref sigma_x_user, ref isUserDefined_sigma_x, ref isCorrosionUserDefined, ref heightOfLowerStool, ref SMCheckPosition, ref LoadModel, ref lc, ref delta_c_SM, ref isCorrugationInCompression, ref zPosInnerBottom, ref isSMCorrosionUserDefined, ref isLowestStrakeOfCLBhdConnectedToKeelPlate, ref isOutsideCargoArea, Service);
            return true;
        }

        /// <summary>
        /// Puts z_N back to z_N_ori. z_N is passed by ref into every calculator call, so any change
        /// made through that ref is undone before z_N is used again.
        /// </summary>
        public static bool reset_z_N(ref System.Double z_N, ref System.Double z_N_ori, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            z_N = z_N_ori;
            return true;
        }
    }
}

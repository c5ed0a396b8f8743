/*
 * Works out plate thicknesses, stool geometry and result records for corrugated bulkhead plates,
 * as static steps of a task model that share data only through their ref parameters and each
 * return true. The stool steps read the cross-section and turn stool heights and areas into
 * metres. The two thickness steps then assign gross flange and web thickness, corrosion addition
 * and yield to the lower, middle and upper zones: one uses adjacent plates to detect built-up
 * horizontal corrugations, and the other splits a vertical span by height. These values go into
 * the corrugated bulkhead calculator call, which also receives resultsCBHDLMU by ref.
 * Update_results_object_Plates then copies its Lower zone and the plate's own data into a fresh
 * results object, which Add_yield_results_Plates attaches to the EPP, so initialisation, update
 * and attach must run in that order.
 */
using System;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {

        /// <summary>
        /// Handles one plate, treating it as a single lower zone. It sets gross flange and web
        /// thickness, corrosion addition, yield and the component label, and zeroes the middle and
        /// upper zone outputs. For horizontal corrugations it first checks whether the plate spans
        /// its EPP within tolerance and differs in thickness from its neighbours, which marks the
        /// corrugation as built-up and decides whether the plate acts as flange or web.
        /// </summary>
        public static bool For_Plates__Get_corrgation_height_and_plate_thk(
            ref bool isVerticallyCorrugatedBhd,
            ref PrEPP prEPP,
            ref PrPlate prPlate,
            ref bool isHorizontalCorrugatedBhd,
            ref double zBtInmm,
            ref bool HasLowerStool,
            ref double l_c,
            ref double z_Lower_Inmm,
            ref double z_Upper_Inmm,
            ref double lowest_z_Pos_Lower,
            ref double lowest_z_Pos_Middle,
            ref double lowest_z_Pos_Upper,
            ref bool isBuiltUpCorrugation,
            ref double curPlate,
            ref double adjPlateStart,
            ref double adjPlateEnd,
            ref ListPrPlate adjPlateListStart,
            ref ListPrPlate adjPlateListEnd,
            ref double pointTol,
            ref double plateTolStart,
            ref double plateTolEnd,
            ref bool plateDiff,
            ref double t_f_gr_Lower_Plate,
            ref double t_w_gr_Lower_Plate,
            ref double t_c_Lower_Plate,
            ref double ReH_Lower_Plate,
            ref double t_f_gr_Middle_Plate,
            ref double t_w_gr_Middle_Plate,
            ref double t_c_Middle_Plate,
            ref double ReH_Middle_Plate,
            ref double t_f_gr_Upper_Plate,
            ref double t_w_gr_Upper_Plate,
            ref double t_c_Upper_Plate,
            ref double ReH_Upper_Plate,
            ref bool isFlange,
            ref string structuralComponentString,
            IRuleService Service = null)
        {

            // Span length and zone bounds are reset here. Of the zone positions, only the lower
            // one gets a real value: the lower Z of the plate's two end points, so start Z 12000
            // and end Z 9500 give 9500.
            l_c = 0.0;
            z_Lower_Inmm = 0.0;
            z_Upper_Inmm = 0.0;
            lowest_z_Pos_Lower = Math.Min(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z);
            lowest_z_Pos_Middle = 0.0;
            lowest_z_Pos_Upper = 0.0;
            isBuiltUpCorrugation = false;

            if (isHorizontalCorrugatedBhd == true)
            {
                // Both neighbour thicknesses start as the plate's own thickness, so a side with no
                // adjacent plate counts as equal and cannot set plateDiff by itself.
                curPlate = prPlate.GrossThickness;
                adjPlateStart = curPlate;
                adjPlateEnd = curPlate;
                adjPlateListStart = new ListPrPlate();
                adjPlateListEnd = new ListPrPlate();
                // The end-point tolerance scales with thickness: a gross thickness of 14 gives a
                // tolerance of 28 in the same units as the Z coordinates.
                pointTol = 2.0 * prPlate.GrossThickness;

                // Only the Z offsets between the plate ends and the EPP ends are measured, so Y
                // offsets do not affect the built-up check.
                plateTolStart = Math.Abs(prPlate.Plate.StartPoint.Z - prEPP.StartPoint.Z);
                plateTolEnd = Math.Abs(prPlate.Plate.EndPoint.Z - prEPP.EndPoint.Z);

                // The neighbour is searched from the start point with -100 and from the end point
                // with +100. Only the first entry found on each side is used.
                prPlate.GetAdjacentPlates(prPlate.Plate.StartPoint, -100.0, adjPlateListStart);
                if (adjPlateListStart.Count > 0)
                {
                    adjPlateStart = adjPlateListStart[0].GrossThickness;
                }

                prPlate.GetAdjacentPlates(prPlate.Plate.EndPoint, +100.0, adjPlateListEnd);
                if (adjPlateListEnd.Count > 0)
                {
                    adjPlateEnd = adjPlateListEnd[0].GrossThickness;
                }

                // When the plate's lower end is at or below zBtInmm, the start-side thickness is
                // replaced by the end-side one, so only the end-side neighbour can signal a
                // difference.
                if (Math.Min(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z) <= zBtInmm)
                {
                    adjPlateStart = adjPlateEnd;
                }

                plateDiff = false;
                // Any difference over 0.001 counts. For example, 14.0 against a neighbour of 12.5
                // sets plateDiff, while 14.0 against 14.0005 does not.
                if ((Math.Abs(curPlate - adjPlateStart) > 0.001) || (Math.Abs(curPlate - adjPlateEnd) > 0.001))
                {
                    plateDiff = true;
                }

                // Both conditions are required. A plate whose ends are each 10 off the EPP ends,
                // with a tolerance of 28 and a neighbour of 12.5 against its own 14, becomes
                // built-up. The same plate 40 off at one end stays plain.
                if (plateTolStart <= pointTol && plateTolEnd <= pointTol)
                {
                    if (plateDiff == true)
                    {
                        isBuiltUpCorrugation = true;
                    }
                }
            }

            // isFlange is true only in the horizontal built-up branch below. Every other path
            // leaves it false.
            isFlange = false;

            // In a vertical corrugation the plate serves as both flange and web. If neither
            // orientation flag is set, the flange and web thickness refs keep their incoming
            // values.
            if (isVerticallyCorrugatedBhd == true)
            {
                t_f_gr_Lower_Plate = prPlate.GrossThickness;
                t_w_gr_Lower_Plate = t_f_gr_Lower_Plate;

            }

            if (isHorizontalCorrugatedBhd == true)
            {

                t_f_gr_Lower_Plate = prPlate.GrossThickness;
                t_w_gr_Lower_Plate = t_f_gr_Lower_Plate;

                // An EPP slope strictly between 88 and 92 makes this plate the flange, with the
                // web taken as the thinner neighbour. Any other slope makes it the web, with the
                // flange taken as the thinner neighbour. For example, slope 90, own thickness 14
                // and neighbours 12.5 and 13 give t_f 14 and t_w 12.5.
                if (isBuiltUpCorrugation)
                {
                    if (prEPP.Slope < 92.0 && prEPP.Slope > 88.0)
                    {
                        isFlange = true;
                        t_f_gr_Lower_Plate = prPlate.GrossThickness;
                        t_w_gr_Lower_Plate = Math.Min(adjPlateStart, adjPlateEnd);
                    }
                    else
                    {
                        t_w_gr_Lower_Plate = prPlate.GrossThickness;
                        t_f_gr_Lower_Plate = Math.Min(adjPlateStart, adjPlateEnd);
                    }
                }
            }

            // An overridden corrosion addition replaces the plate's computed one for the lower
            // zone.
            if (prPlate.IsCorrosionAdditionOverridden)
            {
                t_c_Lower_Plate = prPlate.CorrosionAdditionOverrideValue;
            }
            else
            {
                t_c_Lower_Plate = prPlate.CorrosionAddition;
            }

            ReH_Lower_Plate = prPlate.Yield;

            // The middle and upper zone inputs are zeroed because this path describes the plate
            // through the lower zone alone.
            t_f_gr_Middle_Plate = 0.0;
            t_w_gr_Middle_Plate = 0.0;
            t_c_Middle_Plate = 0.0;
            ReH_Middle_Plate = 0.0;

            t_f_gr_Upper_Plate = 0.0;
            t_w_gr_Upper_Plate = 0.0;
            t_c_Upper_Plate = 0.0;
            ReH_Upper_Plate = 0.0;

            // Stays empty when neither flag is set. Because the vertical branch runs second, it
            // supplies the label if both flags are true.
            structuralComponentString = "";

            if (isHorizontalCorrugatedBhd == true)
            {
                structuralComponentString = "Horizontal";
            }
            if (isVerticallyCorrugatedBhd == true)
            {
                if (HasLowerStool == true)
                {
                    structuralComponentString = "Vertical with lower stool";
                }
                if (HasLowerStool == false)
                {
                    structuralComponentString = "Vertical without lower stool";
                }
            }

            return true;
        }

        /// <summary>
        /// Zeroes the cargo hold breadths and lengths before they are handed to the calculator call
        /// by ref.
        /// </summary>
        public static bool Set_Zero__Get_breadth_length_of_cargo_hold(
            ref double b_ib,
            ref double b_dk,
            ref double l_ib,
            ref double l_dk,
            IRuleService Service = null)
        {
            b_ib = 0.0;
            b_dk = 0.0;
            l_ib = 0.0;
            l_dk = 0.0;
            return true;
        }

        /// <summary>
        /// Assigns a new instance to the ref, so values written for an earlier plate are not
        /// carried into the next one.
        /// </summary>
        public static bool Initialize_results_object_Plates(
            ref ResultsCSACorrBhdPlates resultsCSACorrBhdPlates,
            IRuleService Service = null)
        {
            resultsCSACorrBhdPlates = new ResultsCSACorrBhdPlates();
            return true;
        }

        /// <summary>
        /// Passes the collected geometry, thicknesses, stool data and load scenarios to the
        /// calculator's RunLinkCompiled. It returns true whenever that call returns, and any
        /// exception from the calculator propagates to the caller.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_190001(
            ref Ship Ship,
            ref bool isRunningFromRuleCalculator,
            ref double z_N,
            ref double I_y,
            ref double I_z,
            ref ListCSRHLoadScenarioEnum loadScenariosArray,
            ref double a,
            ref double c,
            ref double sc,
            ref double d,
            ref bool isTransverseBulkhead,
            ref string adjacentCompartmentOID,
            ref string currentCompartmentOID,
            ref double xPosInmm,
            ref double yPosInmm,
            ref double zPosInmm,
            ref double zInnerBottomAtCLInmm,
            ref double zBtInmm,
            ref MEnumSteelType steelType,
            ref bool webContinuityLowerEnd,
            ref bool webContinuityUpperEnd,
            ref bool calculateSMRequirement,
            ref double A_dt,
            ref double A_bt,
            ref double b_av_t,
            ref bool isCorrosionAdditionOverridden,
            ref double corrosionAdditionOverrideValue,
            ref double heightOfLowerStool,
            ref double A_bl,
            ref double b_av_l,
            ref double h_sl,
            ref double h_st,
            ref double heightOfUpperStool,
            ref double A_dl,
            ref double z_Lower_Inmm,
            ref double z_Upper_Inmm,
            ref double lowest_z_Pos_Lower,
            ref double lowest_z_Pos_Middle,
            ref double lowest_z_Pos_Upper,
            ref bool isBuiltUpCorrugation,
            ref string structuralComponentString,
            ref double b_ib,
            ref double b_dk,
            ref double l_ib,
            ref double l_dk,
            ref ResultsCBHDLowerMiddleUpper resultsCBHDLMU,
            ref double t_f_gr_Lower,
            ref double t_w_gr_Lower,
            ref double t_c_Lower,
            ref double ReH_Lower,
            ref double t_f_gr_Middle,
            ref double t_w_gr_Middle,
            ref double t_c_Middle,
            ref double ReH_Middle,
            ref double t_f_gr_Upper,
            ref double t_w_gr_Upper,
            ref double t_c_Upper,
            ref double ReH_Upper,
            ref bool isLowerStool,
            ref bool isUpperStool,
            IRuleService Service = null)
        {
            // Arguments are matched by position to the calculator's signature, whose order differs
            // from this method's parameter list, so any change must follow that signature. Because
            // every argument is ref, values the calculator writes, such as resultsCBHDLMU, come
            // back to the caller.
            CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator.RunLinkCompiled(
                ref Ship,
                ref currentCompartmentOID,
                ref adjacentCompartmentOID,
                ref isTransverseBulkhead,
                ref structuralComponentString,
                ref steelType,
                ref xPosInmm, ref yPosInmm, ref zPosInmm,
                ref a, ref c, ref sc, ref d,
                ref isBuiltUpCorrugation,
                ref webContinuityLowerEnd,
                ref zInnerBottomAtCLInmm, ref zBtInmm,
                ref heightOfLowerStool, ref heightOfUpperStool,
                ref A_dt, ref A_dl, ref A_bt, ref A_bl,
                ref b_av_t, ref b_av_l,
                ref h_st, ref h_sl,
                ref b_ib, ref b_dk, ref l_ib, ref l_dk,
                ref z_Lower_Inmm, ref z_Upper_Inmm,
                ref calculateSMRequirement,
                ref loadScenariosArray, ref z_N, ref I_y, ref I_z,
                ref lowest_z_Pos_Lower, ref t_f_gr_Lower, ref t_w_gr_Lower, ref t_c_Lower, ref ReH_Lower,
                ref lowest_z_Pos_Middle, ref t_f_gr_Middle, ref t_w_gr_Middle, ref t_c_Middle, ref ReH_Middle,
                ref lowest_z_Pos_Upper, ref t_f_gr_Upper, ref t_w_gr_Upper, ref t_c_Upper, ref ReH_Upper,
                ref resultsCBHDLMU,
                ref webContinuityUpperEnd, ref isLowerStool, ref isUpperStool,
                ref isRunningFromRuleCalculator,
                ref isCorrosionAdditionOverridden, ref corrosionAdditionOverrideValue,
                Service);

            return true;
        }

        /// <summary>
        /// Fills the results object from the plate, its EPP and the Lower zone of resultsCBHDLMU.
        /// It expects the flange and web thicknesses and isFlange produced by the plate thickness
        /// step.
        /// </summary>
        public static bool Update_results_object_Plates(
            ref bool isVerticallyCorrugatedBhd,
            ref PrEPP prEPP,
            ref PrPlate prPlate,
            ref bool isHorizontalCorrugatedBhd,
            ref double a,
            ref double c,
            ref double xPosInmm,
            ref bool isBuiltUpCorrugation,
            ref double t_f_gr_Lower_Plate,
            ref double t_w_gr_Lower_Plate,
            ref bool isFlange,
            ref ResultsCBHDLowerMiddleUpper resultsCBHDLMU,
            ref ResultsCSACorrBhdPlates resultsCSACorrBhdPlates,
            IRuleService Service = null)
        {
            // Panel identifiers and the isOK field are set to a single space rather than real
            // values.
            resultsCSACorrBhdPlates.PanelScriptID = " ";
            resultsCSACorrBhdPlates.Panel = " ";
            resultsCSACorrBhdPlates.PlateScriptID = prPlate.ScriptId;
            resultsCSACorrBhdPlates.Name = prPlate.Name;
            resultsCSACorrBhdPlates.EPPId = prEPP.Id;
            resultsCSACorrBhdPlates.XPos = xPosInmm;
            resultsCSACorrBhdPlates.StartY = prEPP.StartPoint.Y;
            resultsCSACorrBhdPlates.StartZ = prEPP.StartPoint.Z;
            resultsCSACorrBhdPlates.EndY = prEPP.EndPoint.Y;
            resultsCSACorrBhdPlates.EndZ = prEPP.EndPoint.Z;
            resultsCSACorrBhdPlates.isOK = " ";

            // Vertical plates report their own gross thickness for both flange and web. The
            // built-up thicknesses and the horizontal-only factors beta, alpha and sigma are set
            // to zero.
            if (isVerticallyCorrugatedBhd == true)
            {
                resultsCSACorrBhdPlates.t_f_act_gr = prPlate.GrossThickness;
                resultsCSACorrBhdPlates.t_w_act_gr = prPlate.GrossThickness;
                resultsCSACorrBhdPlates.t_f_yield_gr = resultsCBHDLMU.Lower.t_f_yield_gr;
                resultsCSACorrBhdPlates.t_w_yield_gr = resultsCBHDLMU.Lower.t_w_yield_gr;
                resultsCSACorrBhdPlates.t_1_gr = 0.0;
                resultsCSACorrBhdPlates.t_2_gr = 0.0;
                resultsCSACorrBhdPlates.b_p_flange = a;
                resultsCSACorrBhdPlates.b_p_web = c;
                resultsCSACorrBhdPlates.beta_CB = 0.0;
                resultsCSACorrBhdPlates.alpha_CB = 0.0;
                resultsCSACorrBhdPlates.sigma_hg = 0.0;
            }

            // Horizontal plates take beta, alpha and the plate sigma from the Lower zone. If both
            // flags were true, this block overwrites the vertical values.
            if (isHorizontalCorrugatedBhd == true)
            {
                resultsCSACorrBhdPlates.t_f_act_gr = prPlate.GrossThickness;
                resultsCSACorrBhdPlates.t_w_act_gr = prPlate.GrossThickness;
                resultsCSACorrBhdPlates.t_f_yield_gr = resultsCBHDLMU.Lower.t_f_yield_gr;
                resultsCSACorrBhdPlates.t_w_yield_gr = resultsCBHDLMU.Lower.t_w_yield_gr;
                resultsCSACorrBhdPlates.t_1_gr = 0.0;
                resultsCSACorrBhdPlates.t_2_gr = 0.0;
                resultsCSACorrBhdPlates.b_p_flange = a;
                resultsCSACorrBhdPlates.b_p_web = c;
                resultsCSACorrBhdPlates.beta_CB = resultsCBHDLMU.Lower.beta_CB;
                resultsCSACorrBhdPlates.alpha_CB = resultsCBHDLMU.Lower.alpha_CB;
                resultsCSACorrBhdPlates.sigma_hg = resultsCBHDLMU.Lower.sigma_hg_Plate;

                // For a built-up corrugation, the role the plate does not play is zeroed. t_1 and
                // t_2 are filled only when the plate is strictly thicker than the other member.
                // For example, flange 14 over web 12.5 gives t_1 from t_builtup_gr and t_2 = 12.5,
                // while equal thicknesses give zeros.
                if (isBuiltUpCorrugation == true)
                {
                    if (isFlange == true)
                    {
                        resultsCSACorrBhdPlates.t_f_act_gr = prPlate.GrossThickness;
                        resultsCSACorrBhdPlates.t_w_act_gr = 0.0;
                        resultsCSACorrBhdPlates.t_f_yield_gr = resultsCBHDLMU.Lower.t_f_yield_gr;
                        resultsCSACorrBhdPlates.t_w_yield_gr = 0.0;
                        resultsCSACorrBhdPlates.b_p_flange = a;
                        resultsCSACorrBhdPlates.b_p_web = 0.0;
                        if (t_f_gr_Lower_Plate > t_w_gr_Lower_Plate)
                        {
                            resultsCSACorrBhdPlates.t_1_gr = resultsCBHDLMU.Lower.t_builtup_gr;
                            resultsCSACorrBhdPlates.t_2_gr = t_w_gr_Lower_Plate;
                        }
                        else
                        {
                            resultsCSACorrBhdPlates.t_1_gr = 0.0;
                            resultsCSACorrBhdPlates.t_2_gr = 0.0;
                        }
                    }
                    else
                    {
                        // This is the web role, used when the EPP slope was outside the 88 to 92
                        // window. It mirrors the flange branch with the flange values zeroed and
                        // the flange thickness as t_2.
                        resultsCSACorrBhdPlates.t_f_act_gr = 0.0;
                        resultsCSACorrBhdPlates.t_w_act_gr = prPlate.GrossThickness;
                        resultsCSACorrBhdPlates.t_f_yield_gr = 0.0;
                        resultsCSACorrBhdPlates.t_w_yield_gr = resultsCBHDLMU.Lower.t_w_yield_gr;
                        resultsCSACorrBhdPlates.b_p_flange = 0.0;
                        resultsCSACorrBhdPlates.b_p_web = c;
                        if (t_w_gr_Lower_Plate > t_f_gr_Lower_Plate)
                        {
                            resultsCSACorrBhdPlates.t_1_gr = resultsCBHDLMU.Lower.t_builtup_gr;
                            resultsCSACorrBhdPlates.t_2_gr = t_f_gr_Lower_Plate;
                        }
                        else
                        {
                            resultsCSACorrBhdPlates.t_1_gr = 0.0;
                            resultsCSACorrBhdPlates.t_2_gr = 0.0;
                        }
                    }
                }
            }

            // These fields are written for every orientation. Corrosion, pressure and C_CB come
            // from the Lower zone, and yield and steel come from the plate itself.
            resultsCSACorrBhdPlates.t_c = resultsCBHDLMU.Lower.t_c;
            resultsCSACorrBhdPlates.P = resultsCBHDLMU.Lower.DesignPressureForPlate;
            resultsCSACorrBhdPlates.C_CB = resultsCBHDLMU.Lower.C_CB;
            resultsCSACorrBhdPlates.R_eH = prPlate.Yield;
            resultsCSACorrBhdPlates.Steel = prPlate.Steel;

            return true;
        }

        /// <summary>
        /// Attaches the filled results object to the EPP, so it must run after the update step for
        /// the same plate.
        /// </summary>
        public static bool Add_yield_results_Plates(
            ref PrEPP prEPP,
            ref ResultsCSACorrBhdPlates resultsCSACorrBhdPlates,
            IRuleService Service = null)
        {
            prEPP.AddYieldingResult(resultsCSACorrBhdPlates);

            return true;
        }

        public static bool Write_warning_for_Rule_edition____202201(
            ref Ship Ship,
            ref RuleErrorList ErrorList,
            IRuleService Service = null)
        {
            if (Ship.ApplicableRules.RuleEdition >= 202201)
            {
                ErrorList.AddWarning("Actual corrosion addition above and below the line 3 m below top of tank can also be used if " +
                "the artificial seam line is provided on the plans according to RCN 1 to Jan 2021 for " +
                "CSR Pt 1, Ch 3, Sec 3, [1.2.4].", "");
            }
            return true;
        }

        /// <summary>
        /// All outputs are reset first, so a position without a lower stool leaves every value at
        /// zero and HasLowerStool false.
        /// </summary>
        public static bool Get_lower_stool_data(
            ref MCrossSection crossSection,
            ref PrCrossSection prCrossSection,
            ref double yPosInmm,
            ref double zBtInmm,
            ref bool HasLowerStool,
            ref double heightOfLowerStool,
            ref double LowerStoolPoint,
            ref double A_bl,
            ref double b_av_l,
            ref double h_sl,
            ref double h_st,
            IRuleService Service = null)
        {
            HasLowerStool = false;
            heightOfLowerStool = 0.0;
            LowerStoolPoint = 0.0;
            A_bl = 0.0;
            b_av_l = 0.0;
            h_sl = 0.0;
            h_st = 0.0;

            HasLowerStool = prCrossSection.HasLowerStools(yPosInmm, ref LowerStoolPoint);

            if (HasLowerStool)
            {
                // The stool height is converted from millimetres to metres: a stool point at 3500
                // with zBtInmm 2000 gives 1.5.
                heightOfLowerStool = (LowerStoolPoint - zBtInmm) / 1000.0;

                A_bl = CrossSectionUtils.GetCrossSectionLowerStoolLongBhdArea(crossSection, yPosInmm);
                // The area is scaled by 1e-6, which turns square millimetres into square metres.
                A_bl = A_bl * 1e-6;
                // The average width is taken at the stool's mid-height in metres. With a height of
                // 1.5 and zBtInmm 2000, it is queried at y/1000 and z = 0.75 + 2.0 = 2.75.
                b_av_l = CrossSectionUtils.GetCrossSectionLowerStoolLongBhdAverageWidth(crossSection, yPosInmm / 1000.0, (heightOfLowerStool / 2.0) + (zBtInmm / 1000.0));

                // Both stool heights passed to the calculator are set to the same lower stool
                // height.
                h_sl = heightOfLowerStool;
                h_st = h_sl;
            }
            return true;
        }

        /// <summary>
        /// Same pattern as the lower stool, with zero outputs when no upper stool is found at
        /// yPosInmm.
        /// </summary>
        public static bool Get_upper_stool_data(
            ref MCrossSection crossSection,
            ref PrCrossSection prCrossSection,
            ref double yPosInmm,
            ref double zDeck,
            ref bool HasUpperStool,
            ref double heightOfUpperStool,
            ref double UpperStoolPoint,
            ref double A_dl,
            IRuleService Service = null)
        {
            HasUpperStool = false;
            heightOfUpperStool = 0.0;
            UpperStoolPoint = 0.0;
            A_dl = 0.0;

            HasUpperStool = prCrossSection.HasUpperStools(yPosInmm, ref UpperStoolPoint);

            if (HasUpperStool)
            {
                // The height is measured down from the deck: zDeck 25000 and a stool point at
                // 22000 give 3.0 m.
                heightOfUpperStool = (zDeck - UpperStoolPoint) / 1000.0;
                A_dl = CrossSectionUtils.GetCrossSectionUpperStoolLongBhdArea(crossSection, yPosInmm);
                A_dl = A_dl * 1e-6;
            }

            return true;
        }

        /// <summary>
        /// Assigns one plate of a vertical corrugation to a lower, middle or upper zone by the
        /// height of its lower end. It fills that zone's thickness, corrosion addition and yield,
        /// and passes middle and upper values across through the MidUpp outputs.
        /// </summary>
        public static bool Get_corrgation_height_and_plate_thk(
            ref double t_f_gr_MidUpp_Tanker,
            ref double t_c_MidUpp_Tanker,
            ref double ReH_MidUpp_Tanker,
            ref double t_f_gr_Lower_Tanker,
            ref double t_w_gr_Lower_Tanker,
            ref double t_c_Lower_Tanker,
            ref double ReH_Lower_Tanker,
            ref double t_f_gr_Middle_Tanker,
            ref double t_w_gr_Middle_Tanker,
            ref double t_c_Middle_Tanker,
            ref double ReH_Middle_Tanker,
            ref double t_f_gr_Upper_Tanker,
            ref double t_w_gr_Upper_Tanker,
            ref double t_c_Upper_Tanker,
            ref double ReH_Upper_Tanker,
            ref PrPlate prPlate,
            ref double zBtInmm,
            ref double zDeck,
            ref bool calculateSMRequirement,
            ref bool HasLowerStool,
            ref double heightOfLowerStool,
            ref double heightOfUpperStool,
            ref double l_c,
            ref double z_Lower_Inmm,
            ref double z_Upper_Inmm,
            ref double lowest_z_Pos_Lower,
            ref double lowest_z_Pos_Middle,
            ref double lowest_z_Pos_Upper,
            ref bool isBuiltUpCorrugation,
            ref bool isFlange,
            ref string structuralComponentString,
            ref double zPosMidUpp,
            ref double zPosLowMid,
            ref double zPlateMax,
            ref double zPlateMin,
            ref double ReH,
            IRuleService Service = null)
        {
            // The section modulus requirement is always switched on for this path.
            calculateSMRequirement = true;

            // The corrugation span in metres runs between the stools. With zDeck 25000, zBtInmm
            // 2000, a lower stool of 1.5 and an upper stool of 3.0, l_c is 23 - 4.5 = 18.5. That
            // gives z_Lower_Inmm 3500 and z_Upper_Inmm 22000.
            l_c = zDeck / 1000.0 - zBtInmm / 1000.0 - heightOfLowerStool - heightOfUpperStool;
            z_Lower_Inmm = zBtInmm + heightOfLowerStool * 1000.0;
            z_Upper_Inmm = zDeck - heightOfUpperStool * 1000.0;
            lowest_z_Pos_Lower = z_Lower_Inmm;
            // With the numbers above, the middle zone starts at 3500 + 0.15 × 18500 = 6275 and the
            // upper zone at 3500 + 0.70 × 18500 = 16450.
            lowest_z_Pos_Middle = z_Lower_Inmm + 0.15 * l_c * 1000.0;
            lowest_z_Pos_Upper = z_Lower_Inmm + 0.70 * l_c * 1000.0;
            isBuiltUpCorrugation = false;
            ReH = prPlate.Yield;
            isFlange = false;
            zPlateMin = Math.Min(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z);
            zPlateMax = Math.Max(prPlate.Plate.StartPoint.Z, prPlate.Plate.EndPoint.Z);

            // These are the zone bounds used for classification below. They give 6275 and 3500 +
            // 18500 × 2/3 ≈ 15833.3, so the classification split differs from the upper position
            // reported above.
            zPosLowMid = z_Lower_Inmm + 0.15 * l_c * 1000.0;
            zPosMidUpp = z_Lower_Inmm + (2.0 / 3.0) * l_c * 1000.0;

            // All three zones default to this plate's values. Each branch below then overwrites
            // only the zones it concerns.
            t_f_gr_Lower_Tanker = prPlate.GrossThickness;
            t_w_gr_Lower_Tanker = t_f_gr_Lower_Tanker;
            t_c_Lower_Tanker = prPlate.CorrosionAddition;
            ReH_Lower_Tanker = prPlate.Yield;

            t_f_gr_Middle_Tanker = prPlate.GrossThickness;
            t_w_gr_Middle_Tanker = t_f_gr_Middle_Tanker;
            t_c_Middle_Tanker = prPlate.CorrosionAddition;
            ReH_Middle_Tanker = prPlate.Yield;

            t_f_gr_Upper_Tanker = prPlate.GrossThickness;
            t_w_gr_Upper_Tanker = t_f_gr_Upper_Tanker;
            t_c_Upper_Tanker = prPlate.CorrosionAddition;
            ReH_Upper_Tanker = prPlate.Yield;


            // A plate whose lower end is below 6275 is a lower zone plate. If its top also reaches
            // 15833.3, it spans the middle as well, and its values are stored in the MidUpp
            // outputs.
            if ((zPlateMin < zPosLowMid))
            {
                t_f_gr_Lower_Tanker = prPlate.GrossThickness;
                t_w_gr_Lower_Tanker = t_f_gr_Lower_Tanker;
                t_c_Lower_Tanker = prPlate.CorrosionAddition;
                ReH_Lower_Tanker = prPlate.Yield;

                if ((zPlateMax >= zPosMidUpp))
                {
                    t_f_gr_MidUpp_Tanker = t_f_gr_Lower_Tanker;
                    t_f_gr_MidUpp_Tanker = t_w_gr_Lower_Tanker;
                    t_c_MidUpp_Tanker = t_c_Lower_Tanker;
                    ReH_MidUpp_Tanker = ReH_Lower_Tanker;
                }

            }

            // A lower end in the range from 6275 up to but not including 15833.3 makes this a
            // middle zone plate, whose values are copied to MidUpp.
            if (((zPlateMin >= zPosLowMid) && (zPlateMin < zPosMidUpp)))
            {
                t_f_gr_Middle_Tanker = prPlate.GrossThickness;
                t_w_gr_Middle_Tanker = t_f_gr_Middle_Tanker;
                t_c_Middle_Tanker = prPlate.CorrosionAddition;
                ReH_Middle_Tanker = prPlate.Yield;

                t_f_gr_MidUpp_Tanker = t_f_gr_Middle_Tanker;
                t_f_gr_MidUpp_Tanker = t_w_gr_Middle_Tanker;
                t_c_MidUpp_Tanker = t_c_Middle_Tanker;
                ReH_MidUpp_Tanker = ReH_Middle_Tanker;
            }

            // A lower end at or above 15833.3 makes this an upper zone plate. The middle zone then
            // takes the MidUpp values, which no branch sets in this case, so they are whatever the
            // ref parameters held on entry.
            if ((zPlateMin >= zPosMidUpp))
            {
                t_f_gr_Upper_Tanker = prPlate.GrossThickness;
                t_w_gr_Upper_Tanker = t_f_gr_Upper_Tanker;
                t_c_Upper_Tanker = prPlate.CorrosionAddition;
                ReH_Upper_Tanker = prPlate.Yield;

                t_f_gr_Middle_Tanker = t_f_gr_MidUpp_Tanker;
                t_w_gr_Middle_Tanker = t_f_gr_MidUpp_Tanker;
                t_c_Middle_Tanker = t_c_MidUpp_Tanker;
                ReH_Middle_Tanker = ReH_MidUpp_Tanker;
            }

            // This path always labels the component as vertical, choosing the wording from
            // HasLowerStool only.
            structuralComponentString = "";
            if (HasLowerStool == true) { structuralComponentString = "Vertical with lower stool"; }
            else { structuralComponentString = "Vertical without lower stool"; }

            return true;
        }

    }
}

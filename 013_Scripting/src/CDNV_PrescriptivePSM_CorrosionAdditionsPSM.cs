/*
 * Computes corrosion additions for a prescriptive PSM member and stores them on the PrPSM object:
 * one total for its attached plate, and separate, capped values for its web and flange.
 * RunLinkCompiled drives the sequence. Init builds fresh corrosion input objects and compartment
 * data for the current and adjacent compartments. A plate branch and then a stiffener branch each
 * either zero their result, or fill a corrosion input object, run the shared
 * CDNV_PrescriptivePSM_GetHSRtCorr calculation, apply any user-specified compartment addition and
 * write the result back. Both branches share the tCside1, tCside2, tCtotal and isS11A locals, so
 * the stiffener branch overwrites plate values already stored on prPSM. Init must run first
 * because both TRVD tests and every later step read what it creates.
 */
#pragma warning disable 1591, 219
using System;
using Allegro.TaskRuntimeTypes;
using Allegro.TaskExecution;
using Allegro.Graph;
using Allegro.Taskdiagram;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Basis;

namespace Scripting
{
    #region Diagram Wrapper
    /// <summary>
    /// Static step methods, one per diagram node, pass data to each other only through ref
    /// parameters owned by RunLinkCompiled. Each step returns true unconditionally, so the driver
    /// ignores the return values.
    /// </summary>
    public class CDNV_PrescriptivePSM_CorrosionAdditionsPSM : TaskDiagramBase
    {
        /// <summary>
        /// Shortcut to the shared AllRuleBases instance, used by the user-override and
        /// maximum-thickness steps for GetPlate_tC, GetStiffener_tC and GetMax_tC.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;
        #region Diagram architecture
        /// <summary>
        /// Resets every output to a known start: new empty corrosion input objects, zero additions,
        /// level1 taken from prPSM, level2 set to 0, and compartment data built from the ship for
        /// prPSM.CurComp and prPSM.AdjComp with false as the third argument. isS11A starts false
        /// and is later set by the GetHSRtCorr calls.
        /// </summary>
        public static bool Init(
            //INPUT
            ref Ship theShip,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
            //OUTPUT
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
            ref double CorrAddPlate,
            ref double CorrAddPSMweb,
            ref double CorrAddPSMflange,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,
            ref bool isS11A,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.
            corrosionPlate = new RuleInterfaces.MELVENIX_RV5.ICorrPlate();
            corrosionStiffener = new RuleInterfaces.MELVENIX_RV5.ICorrStiffener();
            corrosionPlateIACS = new RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS();
            corrosionStiffenerIACS = new RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS();
            CorrAddPlate = 0;
            CorrAddPSMweb = 0;
            CorrAddPSMflange = 0;
            // level1Pos comes from the PSM and feeds the hopper, weather-deck and inner-bottom
            // tests in the plate setup.
            level1Pos = prPSM.Level1pos;
            // level2Pos is not assigned again anywhere in this class, so the plate setup passes
            // this zero value unchanged to the PcUtils position checks.
            level2Pos = 0;
            // The compartment objects must exist before any branch, because the TRVD tests in
            // RunLinkCompiled read their Type. curCompData feeds both the plate and the stiffener
            // steps; adjCompData is used only by the plate steps.
            curCompData = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData(theShip, prPSM.CurComp, false);
            adjCompData = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData(theShip, prPSM.AdjComp, false);
            isS11A = false;
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Plate path taken when either compartment is TRVD. Only the local plate addition is set
        /// to zero; prPSM.Tc_plate is not written here and keeps whatever value it already had.
        /// </summary>
        public static bool No_corrosion(
            //OUTPUT
            ref double CorrAddPlate,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.
            CorrAddPlate = 0;
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Fills corrosionPlate from the PSM and both compartments, so the GetHSRtCorr call that
        /// follows can compute the per-side additions. The IACS object and the watertight flag are
        /// filled only when the ship applies the MELVENIX_IACS rules.
        /// </summary>
        public static bool Set_rule_input__plate(
            //INPUT
            ref Ship theShip,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
            ref Allegro.TaskExecution.RuleErrorList errorList,
            //OUTPUT
            ref bool thisIsaPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,
            ref double maxCorrAdd,
            ref double tGross,
            ref bool isWaterTight,
            ref bool platePart_IsWithinCorrosionZoneBelowDeck,
            ref bool platePart_IsWithin3mAboveBottomChainLocker,
            ref bool platePart_IsLowerStoolPlate,
            ref bool platePart_IsBottomShellPlating,
            ref bool platePart_IsTransverseBHD,
            ref bool platePart_IsInternalBoundary,
            ref bool platePart_IsUpperPartOfHold,
            ref bool platePart_IsLowerPartOfHold,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.
            maxCorrAdd = 0;
            // The plate pass sets thisIsaPlate to true and the stiffener setup sets it to false.
            // This is the only scalar input that differs between the two GetHSRtCorr calls.
            thisIsaPlate = true;
            tGross = prPSM.PlateFlangeThickness;

            corrosionPlate.CurrentCompType = curCompData.Type;
            corrosionPlate.AdjacentCompType = adjCompData.Type;
            // Lower-part flags are taken separately for the current and the adjacent compartment,
            // matching CurrentCompType and AdjacentCompType.
            corrosionPlate.isLowerPartCur = prPSM.IsLowerPartCurrent();
            corrosionPlate.isLowerPartAdj = prPSM.IsLowerPartAdjacent();
            // The grab notation counts only when the loading/discharging level is exactly 3 and
            // the grab weight exceeds 0.001. For example, level 3 with weight 0 gives false.
            corrosionPlate.isIB3Notation = theShip.ApplicableRules.GrabLoadingDischarging == 3 && theShip.ApplicableRules.GrabWeight > 0.001;
            corrosionPlate.isUpperSurfaceOfDeckCur = prPSM.IsUpperSurfaceOfDeckCurComp();
            corrosionPlate.isUpperSurfaceOfDeckAdj = prPSM.IsUpperSurfaceOfDeckAdjComp();
            // The plate/flange steel type is used for the plate itself and for both of its sides.
            corrosionPlate.steelType = prPSM.SteelTypePlateFlange;
            corrosionPlate.leftSideSteelType = prPSM.SteelTypePlateFlange;
            corrosionPlate.rightSideSteelType = prPSM.SteelTypePlateFlange;
            // t_gr_off takes the plate/flange thickness. User_specified_corrosion_additions reads
            // it back, together with steelType, when an override makes GetPlate_tC recompute the
            // total.
            corrosionPlate.t_gr_off = prPSM.PlateFlangeThickness;

            //setting the variables for the IACS model
            if (theShip.ApplicableRules.IsMelvenix_IACS)
            {
                // Records a fatal error for ships on the IACS rules. The method still fills the
                // IACS fields below, and RunLinkCompiled still continues with the calculation.
                errorList.FatalError("Do not use PSM corrosion additions for MELVENIX_IACS", "");
                // isWaterTight is assigned only inside this block. Otherwise it keeps the false
                // default it had when RunLinkCompiled declared it.
                isWaterTight = curCompData != adjCompData; // This follows S6-1-12 for Prescriptive
                // Weather-deck and inner-bottom status both come from the level1/level2 pair
                // through PcUtils.
                corrosionPlate.isWeatherDeckPlating = OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsWeatherDeck(level1Pos, level2Pos);
                // The platePart_ flags are inputs to this method and are copied unchanged into
                // both the plate object and its IACS counterpart.
                corrosionPlate.isWithinCorrosionZoneBelowDeck = platePart_IsWithinCorrosionZoneBelowDeck;
                corrosionPlate.isWatertight = isWaterTight;

                corrosionPlateIACS.CurrentCompType = curCompData.Type;
                corrosionPlateIACS.AdjacentCompType = adjCompData.Type;
                corrosionPlateIACS.isWithinCorrosionZoneBelowDeck = platePart_IsWithinCorrosionZoneBelowDeck;
                corrosionPlateIACS.isWithin3mAboveBottomInChainLocker = platePart_IsWithin3mAboveBottomChainLocker;
                corrosionPlateIACS.isInnerBottomPlating = OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsInnerBottom(level1Pos, level2Pos);
                corrosionPlateIACS.isWeatherDeckPlating = OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsWeatherDeck(level1Pos, level2Pos);
                corrosionPlateIACS.isAtUpperPartOfHold = platePart_IsUpperPartOfHold;
                corrosionPlateIACS.isAtLowerPartOfHold = platePart_IsLowerPartOfHold;
                corrosionPlateIACS.isLowerStoolPlate = platePart_IsLowerStoolPlate;
                // Hopper plating is recognised from level1Pos alone.
                corrosionPlateIACS.isSlopedHoppertankPlate = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.HOPPER;
                corrosionPlateIACS.isTransvBHD = platePart_IsTransverseBHD;
                corrosionPlateIACS.isInternalBoundary = platePart_IsInternalBoundary;
                corrosionPlateIACS.isBottomShellPlating = platePart_IsBottomShellPlating;
                corrosionPlateIACS.isWatertight = isWaterTight;
            }
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Runs the shared GetHSRtCorr diagram for the plate. It receives both the plate and
        /// stiffener objects plus thisIsaPlate, and returns the per-side additions tCside1 and
        /// tCside2, their total tCtotal, and isS11A.
        /// </summary>
        public static bool Call_CDNV_PrescriptivePSM_GetHSRtCorr_190001(
            //INPUT
            ref Ship theShip,
            ref bool thisIsaPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
            //OUTPUT
            ref double tCside1,
            ref double tCside2,
            ref double tCtotal,
            ref bool isS11A,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.
            CDNV_PrescriptivePSM_GetHSRtCorr.RunLinkCompiled(
                            ref tCside1,
                            ref tCside2,
                            ref thisIsaPlate,
                            ref corrosionPlate,
                            ref corrosionStiffener,
                            ref tCtotal,
                            ref theShip,
                            ref isS11A,
                            ref corrosionPlateIACS,
                            ref corrosionStiffenerIACS,
                            Service);
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Lets user-specified additions stored on the compartments replace the computed per-side
        /// values: side 1 comes from the current compartment, side 2 from the adjacent one. Each
        /// side is checked independently. If no side is replaced, tCtotal keeps the value from
        /// GetHSRtCorr.
        /// </summary>
        public static bool User_specified_corrosion_additions(
            //INPUT
            ref Ship theShip,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
            ref double tCside1,
            ref double tCside2,
            ref double tCtotal,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,
            //INPUT/OUTPUT
            ref double tCside1User,
            ref double tCside2User,
            ref bool recalc,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.     
            recalc = false;
            // A true result means the current compartment carries a user value, which the call
            // writes into tCside1User. For example, computed sides of 1.0 and 1.5 with a user
            // value of 2.0 on the current compartment become 2.0 and 1.5, and recalc becomes true.
            if (curCompData.GetUserSpecifiedCorrosionAddition(ref tCside1User))
            {
                tCside1 = tCside1User;
                recalc = true;
            }
            if (adjCompData.GetUserSpecifiedCorrosionAddition(ref tCside2User))
            {
                tCside2 = tCside2User;
                recalc = true;
            }
            // Recomputes the total from both sides, using the plate's t_gr_off and steel type, the
            // offshore flag and a final true. The out argument replaces tCtotal.
            if (recalc)
            {
                // if one of the sides is override, UC must be recalculated
                Rules.GetPlate_tC(tCside1, tCside2, corrosionPlate.t_gr_off, corrosionPlate.steelType, theShip.ApplicableRules.IsOBBEBEX_Offshore, true, out tCtotal);
            }

            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Publishes the plate total twice: to the diagram's CorrAddPlate and to prPSM.Tc_plate,
        /// which keeps it on the calculation object.
        /// </summary>
        public static bool Set_results_on_calculation_object(
            //INPUT
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
            //OUTPUT
            ref double CorrAddPlate,
            ref double tCtotal,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.
            CorrAddPlate = tCtotal;
            prPSM.Tc_plate = tCtotal;
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Stiffener path taken when the current compartment is TRVD. Web and flange additions
        /// become 0, and prPSM.Tc_PSMweb and Tc_PSMflange are not written.
        /// </summary>
        public static bool No_corrosione6e0d0c7_e0f2_4dd4_b887_1678b80040d7(
            //OUTPUT
            ref double CorrAddPSMweb,
            ref double CorrAddPSMflange,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.

            CorrAddPSMweb = 0;
            CorrAddPSMflange = 0;
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Fills corrosionStiffener for the web/flange pass. Unlike the plate setup, it uses only
        /// the current compartment, and it takes the steel type from SteelTypePSM instead of from
        /// the plate/flange.
        /// </summary>
        public static bool Set_rule_input__stiffener(
            //INPUT
            ref Ship theShip,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
            ref Allegro.TaskExecution.RuleErrorList errorList,
            //OUTPUT
            ref bool thisIsaPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,
            ref bool stiffener_IsAtUpperPartOfHold,
            ref bool stiffener_IsWithin3mAboveBottomInChainLocker,
            ref bool stiffener_IsWithinCorrosionZoneBelowDeck,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.

            thisIsaPlate = false;
            corrosionStiffener.CurrentCompType = curCompData.Type;
            corrosionStiffener.isLowerPart = prPSM.IsLowerPartCurrent();
            // The stiffener's grab notation depends only on the level being 3, without the
            // grab-weight threshold that the plate setup applies.
            corrosionStiffener.isIB3Notation = theShip.ApplicableRules.GrabLoadingDischarging == 3;
            corrosionStiffener.steelType = prPSM.SteelTypePSM;

            //setting the variables for the IACS model
            if (theShip.ApplicableRules.IsMelvenix_IACS)
            {
                // Records a fatal error for IACS-rule ships, as the plate setup does. The
                // assignments after it still run.
                errorList.FatalError("Do not use PSM corossion additions for MELVENIX_IACS", "");

                corrosionStiffener.isWithinCorrosionZoneBelowDeck = stiffener_IsWithinCorrosionZoneBelowDeck;

                // The IACS stiffener object takes its current-compartment type and its position
                // flags directly from this method's stiffener_ inputs.
                corrosionStiffenerIACS.CurrentCompType = curCompData.Type;
                corrosionStiffenerIACS.isWithinCorrosionZoneBelowDeck = stiffener_IsWithinCorrosionZoneBelowDeck;
                corrosionStiffenerIACS.isWithin3mAboveBottomInChainLocker = stiffener_IsWithin3mAboveBottomInChainLocker;
                corrosionStiffenerIACS.isAtUpperPartOfHold = stiffener_IsAtUpperPartOfHold;
                corrosionStiffenerIACS.isLowerPart = stiffener_IsAtUpperPartOfHold;
            }
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Makes the same GetHSRtCorr call as the plate pass, now with thisIsaPlate false and a
        /// filled corrosionStiffener. It overwrites tCside1, tCside2, tCtotal and isS11A from the
        /// plate pass. corrosionPlate still holds the plate inputs, or Init's empty object if the
        /// plate pass was skipped.
        /// </summary>
        public static bool Call_CDNV_PrescriptivePSM_GetHSRtCorr_1900010bbb69b7_2999_41a5_88db_9fa9fe3e0c5f(
            //INPUT
            ref Ship theShip,
            ref bool thisIsaPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS,
            //OUTPUT
            ref double tCside1,
            ref double tCside2,
            ref double tCtotal,
            ref bool isS11A,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.
             CDNV_PrescriptivePSM_GetHSRtCorr.RunLinkCompiled(
                ref tCside1,
                ref tCside2,
                ref thisIsaPlate,
                ref corrosionPlate,
                ref corrosionStiffener,
                ref tCtotal,
                ref theShip, 
                ref isS11A, 
                ref corrosionPlateIACS, 
                ref corrosionStiffenerIACS, 
                Service);
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// The stiffener override consults only the current compartment. When that compartment has
        /// a user value, both sides take it and GetStiffener_tC rebuilds tCtotal from it; for
        /// example, a user value of 2.0 gives tCside1 = tCside2 = 2.0. userDefinedCorrAdd records
        /// whether this happened, for the capping step.
        /// </summary>
        public static bool User_specified_corrosion_additionsbea6c7c8_da7e_4abd_b7c2_4842b241469d(
            //INPUT
            ref double tCside1,
            ref double tCside2,
            ref double tCtotal,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,
            //INPUT/OUTPUT
            ref bool userDefinedCorrAdd,
            ref double tCside1User,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.

            userDefinedCorrAdd = false;
            if (curCompData.GetUserSpecifiedCorrosionAddition(ref tCside1User))
            {
                tCside1 = tCside1User;
                tCside2 = tCside1;
                Rules.GetStiffener_tC(tCside1, out tCtotal);
                userDefinedCorrAdd = true;
            }
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Derives the upper limits of the web and flange corrosion additions from their gross
        /// thicknesses, for Set_result_on_stiffener to cap against.
        /// </summary>
        public static bool Set_tc_max_and_tc_min(
            //INPUT
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
            //OUTPUT
            ref double tCmaxFlange,
            ref double tCmaxWeb,
            ref double tGrossFlange,
            ref double tGrossWeb,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.
            tGrossWeb = prPSM.WebThickness;
            tGrossFlange = prPSM.FlangeThickness;
            // For a bulb profile, the equivalent bulb flange thickness replaces FlangeThickness,
            // so the flange limit follows the bulb.
            if (prPSM.IsBulb)
                tGrossFlange = prPSM.EquivBulbFlangeThickness;
            // GetMax_tC derives each limit through its out argument from the matching gross
            // thickness. Web and flange are handled independently.
            Rules.GetMax_tC(tGrossWeb, out tCmaxWeb);
            Rules.GetMax_tC(tGrossFlange, out tCmaxFlange);
            // END ADD non-task related action
            return true;
        }

        /// <summary>
        /// Splits the single stiffener total into web and flange values, caps each at its own
        /// maximum, and writes both to the diagram outputs and to prPSM.
        /// </summary>
        public static bool Set_result_on_stiffener(
            //INPUT
            ref Ship theShip,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
            //INPUT/OUTPUT
            ref double CorrAddPSMweb,
            ref double CorrAddPSMflange,
            //OUTPUT
            ref double tCtotal,
            ref double tCtotalFlange,
            ref double tCtotalWeb,
            //INPUT
            ref double tCmaxFlange,
            ref double tCmaxWeb,
            ref bool userDefinedCorrAdd,
            IRuleService Service = null)
        {
            // ADD non-task related action before execution of the script body.
            tCtotalWeb = tCtotal;
            tCtotalFlange = tCtotal;

            // The caps are skipped only when a user override exists and the ship is offshore. In
            // every other combination they apply.
            if (!userDefinedCorrAdd || !theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
                // For example, tCtotal 3.5 with tCmaxWeb 3.0 and tCmaxFlange 4.0 gives a web
                // addition of 3.0 and a flange addition of 3.5.
                if (tCtotalWeb > tCmaxWeb)
                    tCtotalWeb = tCmaxWeb;

                if (tCtotalFlange > tCmaxFlange)
                    tCtotalFlange = tCmaxFlange;
            }

            CorrAddPSMweb = tCtotalWeb;
            CorrAddPSMflange = tCtotalFlange;
            // These two prPSM properties hold the stiffener results on the calculation object.
            prPSM.Tc_PSMweb = CorrAddPSMweb;
            prPSM.Tc_PSMflange = CorrAddPSMflange;
            // END ADD non-task related action
            return true;
        }

        #region link methods
        /// <summary>
        /// Entry point that runs the diagram in order: Init, then the plate branch, then the
        /// stiffener branch, each guarded by a TRVD test on the compartment types. The visible
        /// results are the prPSM properties written by the result steps, plus any errorList
        /// entries. For example, when only the adjacent compartment is TRVD, the plate addition is
        /// zeroed but the web and flange additions are still computed.
        /// </summary>
        public static bool RunLinkCompiled(
            //INPUT
            ref Ship theShip,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
            //INPUT/OUTPUT
            ref RuleErrorList errorList,
            IRuleService Service = null)
        {
            // A null Service falls back to GlobalService, and that one instance is handed to every
            // step.
            Service = Service ?? GlobalService;
            //VARIABLES
            //INPUT/OUTPUT
            //OUTPUT
            bool thisIsaPlate = default(bool);
            // The corrosion objects start at their defaults, and Init replaces them before any
            // step reads them.
            RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate = default(RuleInterfaces.MELVENIX_RV5.ICorrPlate);
            RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener = default(RuleInterfaces.MELVENIX_RV5.ICorrStiffener);
            RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS = default(RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS);
            RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS = default(RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS);
            double CorrAddPlate = default(double);
            double CorrAddPSMweb = default(double);
            double CorrAddPSMflange = default(double);
            double tCside1 = default(double);
            double tCside2 = default(double);
            double tCtotal = default(double);
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2);
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData = default(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData);
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData = default(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData);
            bool isS11A = default(bool);

            //TASKDAIAGRAM
            //Init
            Init(
                    //INPUT
                    ref theShip,
                    ref prPSM,
                    //OUTPUT
                    ref corrosionPlate,
                    ref corrosionStiffener,
                    ref corrosionPlateIACS,
                    ref corrosionStiffenerIACS,
                    ref CorrAddPlate,
                    ref CorrAddPSMweb,
                    ref CorrAddPSMflange,
                    ref level1Pos,
                    ref level2Pos,
                    ref curCompData,
                    ref adjCompData,
                    ref isS11A,
                    Service);

            //if(cur_comp.type == RV5CurrentCompTypeEnum.TRVD) or if(adj_comp == TRVD)    
            if (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TRVD || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TRVD)
            {
                //No_corrosion
                No_corrosion(
                            //OUTPUT
                            ref CorrAddPlate,
                            Service);

            }
            //=========ELSE=========
            else
            {
                // Locals of the plate branch. The platePart_ flags and isWaterTight enter
                // Set_rule_input__plate with their false defaults.
                double maxCorrAdd = default(double);
                bool isWaterTight = default(bool);
                bool platePart_is_upper_iacs = default(bool);
                bool platePart_is_within_3m_above_boac_hc = default(bool);
                bool platePart_is_lower_stool_iacs = default(bool);
                bool platePartIsBottomShellPla_36365111_5096_4bac_907e_aabd223e5d0f = default(bool);
                bool platePartIsTransverseBHD_d04c76cc_a96b_44b7_af42_1a2877e1cb67 = default(bool);
                bool platePartIsInternalBound_feb094e3_c75c_4167_b270_8fcf5c7f96e4 = default(bool);
                bool platePartIsUpperPartOfHo_61682cea_3eae_472d_8b75_a241c5960836 = default(bool);
                bool platePartIsLowerPartOfHo_19eb7f7b_6cee_49dd_afec_f3713c2e6b6b = default(bool);
                double tGross = default(double);
                double tCside1User = default(double);
                double tCside2User = default(double);
                bool recalc = default(bool);
                //Set_rule_input__plate
                Set_rule_input__plate(
                            //INPUT
                            ref theShip,
                            ref prPSM,
                            ref errorList,
                            //OUTPUT
                            ref thisIsaPlate,
                            ref corrosionPlate,
                            ref corrosionPlateIACS,
                            ref level1Pos,
                            ref level2Pos,
                            ref curCompData,
                            ref adjCompData,
                            ref maxCorrAdd,
                            ref tGross,
                            ref isWaterTight,
                            ref platePart_is_upper_iacs,
                            ref platePart_is_within_3m_above_boac_hc,
                            ref platePart_is_lower_stool_iacs,
                            ref platePartIsBottomShellPla_36365111_5096_4bac_907e_aabd223e5d0f,
                            ref platePartIsTransverseBHD_d04c76cc_a96b_44b7_af42_1a2877e1cb67,
                            ref platePartIsInternalBound_feb094e3_c75c_4167_b270_8fcf5c7f96e4,
                            ref platePartIsUpperPartOfHo_61682cea_3eae_472d_8b75_a241c5960836,
                            ref platePartIsLowerPartOfHo_19eb7f7b_6cee_49dd_afec_f3713c2e6b6b,
                            Service);

                //Call_CDNV_PrescriptivePSM_GetHSRtCorr_190001
                Call_CDNV_PrescriptivePSM_GetHSRtCorr_190001(
                            //INPUT
                            ref theShip,
                            ref thisIsaPlate,
                            ref corrosionPlate,
                            ref corrosionStiffener,
                            ref corrosionPlateIACS,
                            ref corrosionStiffenerIACS,
                            //OUTPUT
                            ref tCside1,
                            ref tCside2,
                            ref tCtotal,
                            ref isS11A,
                            Service);

                //User_specified_corrosion_additions
                User_specified_corrosion_additions(
                            //INPUT
                            ref theShip,
                            ref corrosionPlate,
                            ref tCside1,
                            ref tCside2,
                            ref tCtotal,
                            ref curCompData,
                            ref adjCompData,
                            //INPUT/OUTPUT
                            ref tCside1User,
                            ref tCside2User,
                            ref recalc,
                            Service);

                //Set_results_on_calculation_object
                Set_results_on_calculation_object(
                            //INPUT
                            ref prPSM,
                            //OUTPUT
                            ref CorrAddPlate,
                            ref tCtotal,
                            Service);

            }
            //=========END IF=========
            //if(cur_comp.type == RV5CurrentCompTypeEnum.TRVD)    
            if (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TRVD)
            {
                //No_corrosione6e0d0c7_e0f2_4dd4_b887_1678b80040d7
                No_corrosione6e0d0c7_e0f2_4dd4_b887_1678b80040d7(
                            //OUTPUT
                            ref CorrAddPSMweb,
                            ref CorrAddPSMflange,
                            Service);

            }
            //=========ELSE=========
            else
            {
                // Locals of the stiffener branch. Its tCside1User is separate from the plate
                // branch's variable of the same name.
                bool stiffener_is_upper_iacs = default(bool);
                bool stiffener_is_within_3m_above_boac_hc = default(bool);
                bool stiffener_is_within_corrosion_zone_belowdeck = default(bool);
                double tGrossWeb = default(double);
                double tGrossFlange = default(double);
                double tCmaxFlange = default(double);
                double tCmaxWeb = default(double);
                double tCside1User = default(double);
                bool userDefinedCorrAdd = default(bool);
                double tCtotalWeb = default(double);
                double tCtotalFlange = default(double);
                //Set_rule_input__stiffener
                Set_rule_input__stiffener(
                            //INPUT
                            ref theShip,
                            ref prPSM,
                            ref errorList,
                            //OUTPUT
                            ref thisIsaPlate,
                            ref corrosionStiffener,
                            ref corrosionStiffenerIACS,
                            ref curCompData,
                            ref stiffener_is_upper_iacs,
                            ref stiffener_is_within_3m_above_boac_hc,
                            ref stiffener_is_within_corrosion_zone_belowdeck,
                            Service);

                //Call_CDNV_PrescriptivePSM_GetHSRtCorr_1900010bbb69b7_2999_41a5_88db_9fa9fe3e0c5f
                Call_CDNV_PrescriptivePSM_GetHSRtCorr_1900010bbb69b7_2999_41a5_88db_9fa9fe3e0c5f(
                            //INPUT
                            ref theShip,
                            ref thisIsaPlate,
                            ref corrosionPlate,
                            ref corrosionStiffener,
                            ref corrosionPlateIACS,
                            ref corrosionStiffenerIACS,
                            //OUTPUT
                            ref tCside1,
                            ref tCside2,
                            ref tCtotal,
                            ref isS11A,
                            Service);

                //User_specified_corrosion_additionsbea6c7c8_da7e_4abd_b7c2_4842b241469d
                User_specified_corrosion_additionsbea6c7c8_da7e_4abd_b7c2_4842b241469d(
                            //INPUT
                            ref tCside1,
                            ref tCside2,
                            ref tCtotal,
                            ref curCompData,
                            //INPUT/OUTPUT
                            ref userDefinedCorrAdd,
                            ref tCside1User,
                            Service);

                //Set_tc_max_and_tc_min
                Set_tc_max_and_tc_min(
                            //INPUT
                            ref prPSM,
                            //OUTPUT
                            ref tCmaxFlange,
                            ref tCmaxWeb,
                            ref tGrossFlange,
                            ref tGrossWeb,
                            Service);

                //Set_result_on_stiffener
                Set_result_on_stiffener(
                            //INPUT
                            ref theShip,
                            ref prPSM,
                            //INPUT/OUTPUT
                            ref CorrAddPSMweb,
                            ref CorrAddPSMflange,
                            //OUTPUT
                            ref tCtotal,
                            ref tCtotalFlange,
                            ref tCtotalWeb,
                            //INPUT
                            ref tCmaxFlange,
                            ref tCmaxWeb,
                            ref userDefinedCorrAdd,
                            Service);

            }
            //=========END IF=========
            return true;
        }
        #endregion
        #endregion
    }
    #endregion
}

/*
 * Computes corrosion additions for every plate, longitudinal stiffener and transverse stiffener in
 * one hull cross-section, then writes them to HDF5 tables with one group per panel.
 * RunLinkCompiled drives the work. It sets up shared locals, reads the draught and the deck
 * corrosion zone, then walks each panel's plates, stiffeners and transverse stiffeners. For each
 * element it fills a flag object (corrosionPlate or corrosionStiffener) from the analysis model,
 * passes it to CCSRHPrescriptive_GetHSRtCorr, and stores tCtotal back on the analysis object.
 * Override values held on the model objects take precedence over computed values. The step methods
 * share state only through RunLinkCompiled's ref locals, so the call order there decides the
 * results.
 */
namespace Scripting
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using Allegro.TaskExecution;

    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Nauticus.Hull.Model;

    using RuleInterfaces.CSRH;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;

    /// <summary>
    /// Data object TSChef diagram.
    /// </summary>
    public class CCSRHPrescriptive_CorrosionAddition : TaskDiagramBase
    {
        /// <summary>
        /// Shared rule-base accessor. Each read returns AllRuleBases.Instance, so
        /// Get_corrosion_zone_below_deck and any other caller reach the same object.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }


        /// <summary>
        /// First step of RunLinkCompiled. It resets every shared variable to a known starting value
        /// and fetches the four-node-shell analysis view of the cross-section. Its ref parameters
        /// are the driver's own locals, so the lists and flag objects created here are the same
        /// instances that later steps fill, clear and write out. It always returns true.
        /// </summary>
        public static bool Prepare_corrosion_addition_variables(
            ref MCrossSection crossSection
            , ref double corrZoneBelowDeck
            , ref HgCrossSection theHgCrossSection
            , ref ListCorrosionAdditionPlate corrosionAdditionPlateArray
            , ref ListCorrosionAdditionStiffener corrosionAdditionStiffenerArray
            , ref ICorrPlate corrosionPlate
            , ref ICorrStiffener corrosionStiffener
            , ref string corrosionAdditionGroupPath
            , ref bool thisIsaPlate
            , ref ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArray
            , ref MEnumSteelType steelType, IRuleService Service = null)
        {

            corrZoneBelowDeck = 0.0;

            // The direct cast throws InvalidCastException if the analysis object is of another
            // type. A null result passes the cast and only fails when Check_draught reads
            // HullModelShip from it.
            theHgCrossSection = (HgCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.FourNodeShell);

            // These lists are created once per cross-section. Prepare_for_new_panel clears them
            // rather than replacing them, so every panel's HDF5 write context references these
            // same list objects.
            corrosionAdditionPlateArray = new ListCorrosionAdditionPlate();
            corrosionAdditionStiffenerArray = new ListCorrosionAdditionStiffener();

            // The same two flag objects are overwritten field by field for every plate part,
            // stiffener and bracket. Any field that a later input step does not assign keeps the
            // value from the element processed before.
            corrosionPlate = new ICorrPlate();
            corrosionStiffener = new ICorrStiffener();

            // This value is replaced by Prepare_for_new_panel before any write uses it, so the
            // empty start value never reaches the HDF5 calls.
            corrosionAdditionGroupPath = "";

            thisIsaPlate = false;

            corrosionAdditionTransverseStiffenerArray = new ListCorrosionAdditionTransverseStiffener();

            // Starting value only. Get_calculation_objects and the stiffener input steps overwrite
            // it from the plate or the material before the rule is called for them.
            steelType = MEnumSteelType.MildSteel;

            return true;
        }

        /// <summary>
        /// Reads the moulded draught from the hull model's main dimensions into Tscant and records
        /// a warning when it is exactly zero. The check never stops the run, because it returns
        /// true either way. Theship's draught is taken from the analysis cross-section, so this
        /// step must follow Prepare_corrosion_addition_variables, which sets theHgCrossSection.
        /// </summary>
        public static bool Check_draught(ref RuleErrorList ErrorList, ref HgCrossSection theHgCrossSection
            , ref double Tscant
            , IRuleService Service = null)
        {
            Console.WriteLine("Find corrosion addition");

            Tscant = theHgCrossSection.HullModelShip.MainDimensions.T;

            // The comparison is exact. A draught of 0.0001 passes without a message; only a value
            // of exactly zero adds the warning to ErrorList.
            if (Tscant == 0)
            {
                ErrorList.AddWarning("Moulded draught is 0.0m", "");
            }

            return true;
        }

        /// <summary>
        /// Asks the rule base for the ship-wide deck corrosion zone and stores it on the analysis
        /// cross-section. RunLinkCompiled calls this once, before the panel loops. The value is
        /// therefore in place before any plate part, stiffener or bracket is asked
        /// IsWithinCorrosionZoneBelowDeck.
        /// </summary>
        public static bool Get_corrosion_zone_below_deck(ref Ship theShip
            , ref double corrZoneBelowDeck
            , ref HgCrossSection theHgCrossSection
            , IRuleService Service = null)
        {

            // Deck corrosion zone variable, per ship
            Rules.GetCorrZoneBelowDeck(theShip, out corrZoneBelowDeck);

            theHgCrossSection.CorrosionZoneBelowDeck = corrZoneBelowDeck;

            return true;

        }

        /// <summary>
        /// Starts a panel. It builds the HDF5 group path from the cross-section and panel script
        /// ids and empties the three result lists. The lists are shared across all panels and
        /// written at the end of every panel iteration, so clearing them is what limits each
        /// panel's tables to its own rows.
        /// </summary>
        public static bool Prepare_for_new_panel(ref MCrossSection crossSection
            , ref ListCorrosionAdditionPlate corrosionAdditionPlateArray
            , ref ListCorrosionAdditionStiffener corrosionAdditionStiffenerArray
            , ref string corrosionAdditionGroupPath
            , ref ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArray
            , ref MPanel thePanel
            , IRuleService Service = null)
        {

            // Creates path like CorrosionAddition/CrossSection48/Panel14
            corrosionAdditionGroupPath = "CorrosionAddition/" + crossSection.ScriptId + "/" + thePanel.ScriptId;
            // The lists are cleared, not replaced. The previous panel's three writes have already
            // executed when this runs, so clearing only affects rows gathered for the coming
            // panel.
            corrosionAdditionPlateArray.Clear();
            corrosionAdditionStiffenerArray.Clear();
            corrosionAdditionTransverseStiffenerArray.Clear();

            return true;
        }

        /// <summary>
        /// Runs once per plate. It fetches the plate's analysis object, resets the running maximum
        /// to zero and takes the plate's steel type. The zero reset stops a maximum from carrying
        /// over from one plate to the next. The steelType set here is passed to the rule for every
        /// part of this plate.
        /// </summary>
        public static bool Get_calculation_objects(ref HgPlate theHgPlate
            , ref double maxCorrAdd
            , ref MEnumSteelType steelType
            , ref MPlate thePlate
            , IRuleService Service = null)
        {


            // The same cast rule as for the cross-section applies: another analysis type throws,
            // and null fails later when HgPlateParts is read.
            theHgPlate = (HgPlate)thePlate.GetAnalysisObject(MEnumAnalysisObjectType.FourNodeShell);
            maxCorrAdd = 0.0;
            steelType = thePlate.SteelType;

            return true;
        }

        /// <summary>
        /// Override path for one plate part. It copies the plate's override value onto the part and
        /// into maxCorrAdd. All parts of an overridden plate take this path, so maxCorrAdd ends
        /// equal to the override, and the equalising loop writes that value onto every part. For
        /// example, an override of 2.0 on a plate with three parts gives 2.0 on each part and 2.0
        /// in the result row.
        /// </summary>
        public static bool Set_overridden_corr_add_from_sect_sca(ref double maxCorrAdd
            , ref MPlate thePlate
            , ref HgPlatePart theHgPlatePart
            , IRuleService Service = null)
        {

            theHgPlatePart.CorrosionAddition = thePlate.CorrosionAdditionOverrideValue;
            maxCorrAdd = thePlate.CorrosionAdditionOverrideValue;

            return true;
        }

        /// <summary>
        /// Fills the plate flag object for one plate part from the part's compartment and location
        /// queries, and marks the call as a plate. The part's left compartment type becomes
        /// CurrentCompType and its right one becomes AdjacentCompType. Every field assigned below
        /// is reassigned for each part, so none of these values comes from a previous part.
        /// </summary>
        public static bool Set_rule_input(ref Ship theShip
            , ref ICorrPlate corrosionPlate
            , ref bool thisIsaPlate
            , ref HgPlatePart theHgPlatePart
            , IRuleService Service = null)
        {
            MEnumCompartmentType leftCompType;
            MEnumCompartmentType rightCompType;

            // Set for plate parts only. Every stiffener and bracket input step sets it back to
            // false before its own rule call.
            thisIsaPlate = true;


            leftCompType = theHgPlatePart.GetLeftCompartmentType();
            rightCompType = theHgPlatePart.GetRightCompartmentType();

            corrosionPlate.CurrentCompType = leftCompType;
            corrosionPlate.AdjacentCompType = rightCompType;

            corrosionPlate.isWithinCorrosionZoneBelowDeck = theHgPlatePart.IsWithinCorrosionZoneBelowDeck();
            corrosionPlate.isBetweenTscantAndTmin = theHgPlatePart.IsBetweenTscantAndTmin();
            corrosionPlate.isOutershellPlate = theHgPlatePart.IsOuterShell();
            corrosionPlate.isWithin3mAboveBottomInChainLocker = theHgPlatePart.IsWithin3mAboveBottomChainLocker();
            corrosionPlate.isBoundary2HeatedOilTank = theHgPlatePart.IsBoundary2HeatedOilTank();
            corrosionPlate.isFacePlateOfPSM = theHgPlatePart.IsFacePlateOfPSM();
            corrosionPlate.isInnerBottomPlating = theHgPlatePart.IsInnerBottom();
            corrosionPlate.isWeatherDeckPlating = theHgPlatePart.IsWeatherDeck();
            corrosionPlate.isBottomOfTankPlating = theHgPlatePart.IsBottomOfTank();
            // Rule edition switch. An edition value of 202301 or above selects the Lllge150
            // variant of the bulk-carrier length query; lower values select the Lge150 variant.
            // Both write the same field. The same switch appears in all five input steps (plate,
            // stiffener, transverse part, lower bracket, upper bracket), so a change to the
            // threshold must be made in each of them.
            if (theShip.ApplicableRules.RuleEdition >= 202301)
            {
                corrosionPlate.isBC_AorBC_BandLge150 = theHgPlatePart.IsBC_A_or_BC_B_and_Lllge150();
            }
            else
            {
                corrosionPlate.isBC_AorBC_BandLge150 = theHgPlatePart.IsBC_A_or_BC_B_and_Lge150();
            }
            corrosionPlate.isAtUpperPartOfHold = theHgPlatePart.IsUpperPartOfHold();
            corrosionPlate.isAtLowerPartOfHold = theHgPlatePart.IsLowerPartOfHold();
            corrosionPlate.hasContinuousWoodenCeiling = theHgPlatePart.HasContinousWoodenCeiling();
            corrosionPlate.isLowerStoolPlate = theHgPlatePart.IsLowerStoolPlate();
            corrosionPlate.isSlopedHoppertankPlate = theHgPlatePart.IsSlopedHopperTankPlate();
            corrosionPlate.isTransvBHD = theHgPlatePart.IsTransverseBHD();
            corrosionPlate.isBoundary2HeatedCargoOilTank = theHgPlatePart.IsBoundary2HeatedCargoOilTank();
            corrosionPlate.isBoundary2BallastWaterTank = theHgPlatePart.IsBoundary2BallastWaterTank();
            corrosionPlate.isCurrentTankHeated = theHgPlatePart.IsCurrentTankHeated();
            corrosionPlate.isInternalBoundary = theHgPlatePart.IsInternalBoundary();
            // The side flag is true for a part that is either side plating or a sheer strake.
            corrosionPlate.isSide =   theHgPlatePart.IsSide() ||  theHgPlatePart.IsSheerStrake() ;

            return true;
        }

        /// <summary>
        /// Thin wrapper around the shared corrosion rule, used for plate parts. It passes the ship,
        /// both flag objects, the plate flag and the steel type, and receives tCmin, tCtotal and
        /// the two side values back through ref. RunLinkCompiled hands it fresh tCside1put and
        /// tCside2put locals and copies them to tCside1 and tCside2 afterwards. The four Call_
        /// methods below have identical bodies and differ only by name.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_GetHSRtCorr_190001(ref Ship theShip
            , ref ICorrPlate corrosionPlate
            , ref ICorrStiffener corrosionStiffener
            , ref double tCmin
            , ref double tCtotal
            , ref double tCside1
            , ref double tCside2
            , ref bool thisIsaPlate
            , ref MEnumSteelType steelType
            , IRuleService Service = null)
        {

            CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(
                ref tCside1
                , ref tCside2
                , ref thisIsaPlate
                , ref corrosionPlate
                , ref corrosionStiffener
                , ref tCmin
                , ref tCtotal
                , ref steelType
                , ref theShip
                , Service
                );

            return true;

        }

        /// <summary>
        /// Stores the rule result as the part's corrosion addition. For plates, this value can
        /// later be raised to the plate maximum by Set_max_corr_add_on_all_plate_parts.
        /// </summary>
        public static bool Set_results_on_calculation_object(ref double tCtotal
            , ref HgPlatePart theHgPlatePart
            , IRuleService Service = null)
        {

            theHgPlatePart.CorrosionAddition = tCtotal;
            return true;
        }

        /// <summary>
        /// This method has no comparison of its own. It runs only when the caller has found the
        /// part's addition greater than the current maximum, and together they keep maxCorrAdd as
        /// the largest part value seen so far on this plate.
        /// </summary>
        public static bool Find_max(ref double maxCorrAdd, ref HgPlatePart theHgPlatePart, IRuleService Service = null)
        {

            maxCorrAdd = theHgPlatePart.CorrosionAddition;

            return true;
        }

        /// <summary>
        /// Second pass over a plate's parts. It writes the plate maximum onto each part, so every
        /// part of one plate carries the same addition. For example, parts computed as 2.5, 3.0 and
        /// 2.0 all end at 3.0.
        /// </summary>
        public static bool Set_max_corr_add_on_all_plate_parts(ref double maxCorrAdd
            , ref HgPlatePart maxHgPlatePart
            , IRuleService Service = null)
        {

            maxHgPlatePart.CorrosionAddition = maxCorrAdd;
            return true;

        }

        /// <summary>
        /// Builds one result row for the plate and appends it to the panel's plate list. The row
        /// takes its x position from XPosInmm, its end points from the model plate, and its
        /// addition from the analysis plate at its midpoint, read after the equalising pass. A new
        /// row object is created on every call, so rows already in the list are never altered;
        /// corrAddPlate only exposes the last one.
        /// </summary>
        public static bool Write_results_to_array(ref double XPosInmm
            , ref CorrosionAdditionPlate corrAddPlate
            , ref HgPlate theHgPlate
            , ref ListCorrosionAdditionPlate corrosionAdditionPlateArray
            , ref MPlate thePlate
            , IRuleService Service = null)
        {

            corrAddPlate = new CorrosionAdditionPlate();

            corrAddPlate.ScriptId = thePlate.ScriptId;
            corrAddPlate.Name = thePlate.Name;
            corrAddPlate.XPos = XPosInmm;
            corrAddPlate.StartY = thePlate.StartPoint.Y;
            corrAddPlate.StartZ = thePlate.StartPoint.Z;
            corrAddPlate.EndY = thePlate.EndPoint.Y;
            corrAddPlate.EndZ = thePlate.EndPoint.Z;
            corrAddPlate.CorrosionAddition = theHgPlate.GetCorrosionAddition(theHgPlate.GetMidtPoint());
            corrosionAdditionPlateArray.Add(corrAddPlate);

            return true;
        }

        /// <summary>
        /// Runs once per longitudinal stiffener. It fetches the stiffener's analysis object, clears
        /// the plate flag and fills the stiffener flags. The steel type comes from the stiffener
        /// material and replaces the plate value left by the plate loop. One set of flags covers
        /// the whole stiffener; unlike plates, stiffeners have no per-part loop here.
        /// </summary>
        public static bool Set_rule_input2a281603_de0d_406d_9cbe_ddc38bfa083f(ref Ship theShip
            , ref HgStiffener theHgStiffener
            , ref ICorrStiffener corrosionStiffener
            , ref bool thisIsaPlate
            , ref MEnumSteelType steelType
            , ref MStiffener theStiffener
            , IRuleService Service = null)
        {

            // theHgStiffener is fetched inside this input step rather than in a separate step. It
            // must therefore run before the rule call, the result step and the override step that
            // use theHgStiffener.
            theHgStiffener = (HgStiffener)theStiffener.GetAnalysisObject(MEnumAnalysisObjectType.FourNodeShell);

            // and STIFFENER

            thisIsaPlate = false;

            // Only the stiffener flags are filled. corrosionPlate still holds the last plate
            // part's values while stiffeners are processed, and it is passed to the rule call
            // unchanged.
            corrosionStiffener.CurrentCompType = theHgStiffener.GetCurrentCompartmentType();
            corrosionStiffener.isWithinCorrosionZoneBelowDeck = theHgStiffener.IsWithinCorrosionZoneBelowDeck();
            corrosionStiffener.isWithin3mAboveBottomInChainLocker = theHgStiffener.IsWithin3mAboveBottomInChainLocker();
            corrosionStiffener.isOnBoundary2HeatedOilTank = theHgStiffener.IsOnBoundary2HeatedOilTank();
            if (theShip.ApplicableRules.RuleEdition >= 202301)
            {
                corrosionStiffener.isBC_AorBC_BandLge150 = theHgStiffener.IsBC_A_or_BC_B_and_Lllge150();
            }
            else
            {
                corrosionStiffener.isBC_AorBC_BandLge150 = theHgStiffener.IsBC_A_or_BC_B_and_Lge150();
            }
            corrosionStiffener.isAtUpperPartOfHold = theHgStiffener.IsAtUpperPartOfHold();
            corrosionStiffener.isUpperBracketOnSideFrame = theHgStiffener.IsUpperBracketOnSideFrame();
            corrosionStiffener.isLowerBracketOnSideFrame = theHgStiffener.IsLowerBracketOnSideFrame();
            corrosionStiffener.isOnBoundary2BallastWaterTank = theHgStiffener.IsOnBoundary2BallastWaterTank();
            corrosionStiffener.isCurrentTankHeated = theHgStiffener.IsCurrentTankHeated();

            steelType = theHgStiffener.MStiffener.Material.MaterialTypeId;

            return true;
        }

        /// <summary>
        /// Same wrapper as the plate call, run once per longitudinal stiffener with the stiffener
        /// flags just set.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_GetHSRtCorr_1900014bbdb6d8_5ba4_4353_aafc_43be0202d63d(ref Ship theShip
            , ref ICorrPlate corrosionPlate
            , ref ICorrStiffener corrosionStiffener
            , ref double tCmin
            , ref double tCtotal
            , ref double tCside1
            , ref double tCside2
            , ref bool thisIsaPlate
            , ref MEnumSteelType steelType
            , IRuleService Service = null)
        {

            CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(
                ref tCside1
                , ref tCside2
                , ref thisIsaPlate
                , ref corrosionPlate
                , ref corrosionStiffener
                , ref tCmin
                , ref tCtotal
                , ref steelType
                , ref theShip
                , Service
                );

            return true;

        }

        /// <summary>
        /// Writes the single rule result to both web and flange. The override step that follows may
        /// replace either one separately.
        /// </summary>
        public static bool Set_result_on_stiffener(ref HgStiffener theHgStiffener
            , ref double tCtotal
            , IRuleService Service = null)
        {

            theHgStiffener.CorrosionAdditionWeb = tCtotal;
            theHgStiffener.CorrosionAdditionFlange = tCtotal;
            return true;
        }

        /// <summary>
        /// Applies web and flange overrides independently, after the computed value is stored, so
        /// an override always wins. For example, a computed value of 3.0 with only a web override
        /// of 2.5 leaves the web at 2.5 and the flange at 3.0.
        /// </summary>
        public static bool Set_overridden_corr_add_from_sect_scaa1a854cf_f5d1_46a2_a03c_ab0ef50a0f24(ref HgStiffener theHgStiffener
            , ref MStiffener theStiffener
            , IRuleService Service = null)
        {

            if (theStiffener.IsCorrosionAdditionWebOverridden)
            {
                theHgStiffener.CorrosionAdditionWeb = theStiffener.CorrosionAdditionWebOverrideValue;
            }

            if (theStiffener.IsCorrosionAdditionFlangeOverridden)
            {
                theHgStiffener.CorrosionAdditionFlange = theStiffener.CorrosionAdditionFlangeOverrideValue;
            }

            return true;
        }

        /// <summary>
        /// Appends one stiffener row with the stiffener's y and z position and the final web and
        /// flange values. It runs after the override step, so the row shows overridden values
        /// wherever they are set.
        /// </summary>
        public static bool Write_results_to_arrayad447714_2049_45a4_a55f_4de8d8394647(ref double XPosInmm
            , ref CorrosionAdditionStiffener corrAddStiffener
            , ref HgStiffener theHgStiffener
            , ref ListCorrosionAdditionStiffener corrosionAdditionStiffenerArray
            , ref MStiffener theStiffener
            , IRuleService Service = null)
        {

            corrAddStiffener = new CorrosionAdditionStiffener();

            corrAddStiffener.ScriptId = theStiffener.ScriptId;
            corrAddStiffener.Name = theStiffener.Name;
            corrAddStiffener.XPos = XPosInmm;
            corrAddStiffener.YPosition = theStiffener.Position.Y;
            corrAddStiffener.ZPosition = theStiffener.Position.Z;
            corrAddStiffener.CorrosionAdditionWeb = theHgStiffener.CorrosionAdditionWeb;
            corrAddStiffener.CorrosionAdditionFlange = theHgStiffener.CorrosionAdditionFlange;
            corrosionAdditionStiffenerArray.Add(corrAddStiffener);

            return true;
        }

        /// <summary>
        /// Runs once per transverse stiffener. It fetches the analysis object and resets both the
        /// web and flange maxima to zero, so the part loop starts fresh. With zero as the start and
        /// a strict greater-than test, a stiffener whose parts all compute zero or less records
        /// zero, unless an override applies.
        /// </summary>
        public static bool Get_calculation_object(ref HgTransverseStiffener theHgTransverseStiffener
            , ref double maxCorrAddWeb
            , ref double maxCorrAddFlange
            , ref MTransverseStiffener theTransverseStiffener
            , IRuleService Service = null)
        {

            theHgTransverseStiffener = (HgTransverseStiffener)theTransverseStiffener.GetAnalysisObject(MEnumAnalysisObjectType.FourNodeShell);

            maxCorrAddWeb = 0.0;
            maxCorrAddFlange = 0.0;
            return true;
        }

        /// <summary>
        /// Fills the stiffener flags for one transverse stiffener part. The side-frame bracket
        /// flags are forced false here because brackets are handled in their own steps after the
        /// part loop. The steel type comes from the parent transverse stiffener's material, so all
        /// parts of one stiffener get the same value.
        /// </summary>
        public static bool Set_rule_inputaade9a8e_5c44_4cd0_bac4_2561668ecf9e(ref Ship theShip
            , ref ICorrStiffener corrosionStiffener
            , ref bool thisIsaPlate
            , ref MEnumSteelType steelType
            , ref HgTransverseStiffenerPart theHgTransverseStiffenerPart
            , IRuleService Service = null)
        {

            thisIsaPlate = false;

            corrosionStiffener.CurrentCompType = theHgTransverseStiffenerPart.GetCurrentCompartmentType();
            corrosionStiffener.isWithinCorrosionZoneBelowDeck = theHgTransverseStiffenerPart.IsWithinCorrosionZoneBelowDeck();
            corrosionStiffener.isWithin3mAboveBottomInChainLocker = theHgTransverseStiffenerPart.IsWithin3mAboveBottomInChainLocker();
            corrosionStiffener.isOnBoundary2HeatedOilTank = theHgTransverseStiffenerPart.IsOnBoundary2HeatedOilTank();
            if (theShip.ApplicableRules.RuleEdition >= 202301)
            {
                corrosionStiffener.isBC_AorBC_BandLge150 = theHgTransverseStiffenerPart.IsBC_A_or_BC_B_and_Lllge150();
            }
            else
            {
                corrosionStiffener.isBC_AorBC_BandLge150 = theHgTransverseStiffenerPart.IsBC_A_or_BC_B_and_Lge150();
            }
            corrosionStiffener.isAtUpperPartOfHold = theHgTransverseStiffenerPart.IsAtUpperPartOfHold();
            corrosionStiffener.isUpperBracketOnSideFrame = false;
            corrosionStiffener.isLowerBracketOnSideFrame = false;
            corrosionStiffener.isOnBoundary2BallastWaterTank = theHgTransverseStiffenerPart.IsOnBoundary2BallastWaterTank();
            corrosionStiffener.isCurrentTankHeated = theHgTransverseStiffenerPart.IsCurrentTankHeated();
            steelType = theHgTransverseStiffenerPart.HgTransverseStiffener.MTransverseStiffener.Material.MaterialTypeId;

            return true;
        }

        /// <summary>
        /// Same wrapper again, called once for each part of a transverse stiffener.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_GetHSRtCorr_1900013c04e6cd_8136_4438_ae5a_2d85493c8e65(ref Ship theShip
            , ref ICorrPlate corrosionPlate
            , ref ICorrStiffener corrosionStiffener
            , ref double tCmin
            , ref double tCtotal
            , ref double tCside1
            , ref double tCside2
            , ref bool thisIsaPlate
            , ref MEnumSteelType steelType
            , IRuleService Service = null)
        {

            CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(
                ref tCside1
                , ref tCside2
                , ref thisIsaPlate
                , ref corrosionPlate
                , ref corrosionStiffener
                , ref tCmin
                , ref tCtotal
                , ref steelType
                , ref theShip
                , Service);

            return true;

        }

        /// <summary>
        /// Sets both the web and flange of the part to the rule result. The caller then compares
        /// these values against the running maxima.
        /// </summary>
        public static bool Set_result_on_transverse_stiffener(ref double tCtotal
            , ref HgTransverseStiffenerPart theHgTransverseStiffenerPart
            , IRuleService Service = null)
        {

            theHgTransverseStiffenerPart.CorrosionAdditionWeb = tCtotal;
            theHgTransverseStiffenerPart.CorrosionAdditionFlange = tCtotal;

            return true;
        }

        /// <summary>
        /// Updates the web maximum. The caller runs it only when this part's web value is larger
        /// than the current maximum.
        /// </summary>
        public static bool Set_max(ref double maxCorrAddWeb
            , ref HgTransverseStiffenerPart theHgTransverseStiffenerPart
            , IRuleService Service = null)
        {

            maxCorrAddWeb = theHgTransverseStiffenerPart.CorrosionAdditionWeb;

            return true;
        }

        /// <summary>
        /// Flange counterpart of Set_max, guarded by the caller in the same way.
        /// </summary>
        public static bool Set_max1691c730_acad_4011_be2e_4d65b80c64d3(ref double maxCorrAddFlange
            , ref HgTransverseStiffenerPart theHgTransverseStiffenerPart
            , IRuleService Service = null)
        {

            maxCorrAddFlange = theHgTransverseStiffenerPart.CorrosionAdditionFlange;

            return true;
        }

        /// <summary>
        /// Runs for every part, after the maxima are updated. An overridden value replaces the
        /// part's computed value and also resets the running maximum to the override. At the end of
        /// the loop the maximum therefore equals the override, even when a part computed more. For
        /// example, with a web override of 2.0 and parts computing 3.5 and 3.0, the maximum is set
        /// back to 2.0 after each part and ends at 2.0.
        /// </summary>
        public static bool Overridden_corr_add_from_sect_sca(ref double maxCorrAddWeb
            , ref double maxCorrAddFlange
            , ref MTransverseStiffener theTransverseStiffener
            , ref HgTransverseStiffenerPart theHgTransverseStiffenerPart
            , IRuleService Service = null)
        {

            if (theTransverseStiffener.IsCorrosionAdditionWebOverridden)
            {
                theHgTransverseStiffenerPart.CorrosionAdditionWeb = theTransverseStiffener.CorrosionAdditionWebOverrideValue;
                maxCorrAddWeb = theTransverseStiffener.CorrosionAdditionWebOverrideValue;
            }

            if (theTransverseStiffener.IsCorrosionAdditionFlangeOverridden)
            {
                theHgTransverseStiffenerPart.CorrosionAdditionFlange = theTransverseStiffener.CorrosionAdditionFlangeOverrideValue;
                maxCorrAddFlange = theTransverseStiffener.CorrosionAdditionFlangeOverrideValue;
            }

            return true;
        }

        /// <summary>
        /// Used only for main frames, after the part loop. It fills the stiffener flags for the
        /// lower bracket from the main-frame analysis object and marks the lower-bracket case.
        /// isOnBoundary2BallastWaterTank and isCurrentTankHeated are not set here, so they keep the
        /// values from the last transverse stiffener part processed. The rule call that follows
        /// also reuses that part's steelType.
        /// </summary>
        public static bool Set_rule_input_lower_bracket(ref Ship theShip
            , ref HgTransverseStiffener theHgTransverseStiffener
            , ref ICorrStiffener corrosionStiffener
            , ref bool thisIsaPlate
            , IRuleService Service = null)
        {

            /*  initialize rule input variables   */

            thisIsaPlate = false;

            // The compartment type and the chain-locker test come from the main frame as a whole.
            // The deck-zone, heated-tank and upper-hold tests use the lower-bracket variants.
            corrosionStiffener.CurrentCompType = theHgTransverseStiffener.HgMainFrame.GetCurrentCompartmentType();
            corrosionStiffener.isWithinCorrosionZoneBelowDeck = theHgTransverseStiffener.HgMainFrame.IsLowerBracketWithinCorrosionZoneBelowDeck();
            corrosionStiffener.isWithin3mAboveBottomInChainLocker = theHgTransverseStiffener.HgMainFrame.IsWithin3mAboveBottomInChainLocker();
            corrosionStiffener.isOnBoundary2HeatedOilTank = theHgTransverseStiffener.HgMainFrame.IsLowerBracketOnBoundary2HeatedOilTank();
            if (theShip.ApplicableRules.RuleEdition >= 202301)
            {
                corrosionStiffener.isBC_AorBC_BandLge150 = theHgTransverseStiffener.HgMainFrame.IsBC_A_or_BC_B_and_Lllge150();
            }
            else
            {
                corrosionStiffener.isBC_AorBC_BandLge150 = theHgTransverseStiffener.HgMainFrame.IsBC_A_or_BC_B_and_Lge150();
            }
            corrosionStiffener.isAtUpperPartOfHold = theHgTransverseStiffener.HgMainFrame.IsLowerBracketAtUpperPartOfHold();
            corrosionStiffener.isUpperBracketOnSideFrame = false;
            corrosionStiffener.isLowerBracketOnSideFrame = true;
            return true;
        }

        /// <summary>
        /// Same wrapper, here computing the lower bracket of a main frame.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_GetHSRtCorr_1900012bfca6d4_1e7e_4e23_bdfa_2edec68e541d(ref Ship theShip
            , ref ICorrPlate corrosionPlate
            , ref ICorrStiffener corrosionStiffener
            , ref double tCmin
            , ref double tCtotal
            , ref double tCside1
            , ref double tCside2
            , ref bool thisIsaPlate
            , ref MEnumSteelType steelType
            , IRuleService Service = null)
        {

            CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(
                ref tCside1
                , ref tCside2
                , ref thisIsaPlate
                , ref corrosionPlate
                , ref corrosionStiffener
                , ref tCmin
                , ref tCtotal
                , ref steelType
                , ref theShip
                , Service
                );

            return true;

        }

        /// <summary>
        /// Stores the lower bracket result on the main-frame object, not on the transverse
        /// stiffener's own web or flange.
        /// </summary>
        public static bool Save_results_lower_bracket(ref HgTransverseStiffener theHgTransverseStiffener
            , ref double tCtotal
            , IRuleService Service = null)
        {

            theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket = tCtotal;
            return true;
        }

        /// <summary>
        /// Mirror of the lower-bracket input. It uses the upper-bracket variants of the deck-zone,
        /// heated-tank and upper-hold queries and sets only the upper side-frame flag. It runs
        /// after the lower result has been saved, so reusing the shared tCtotal does not lose that
        /// value.
        /// </summary>
        public static bool Set_rule_input_upper_bracket(ref Ship theShip
            , ref HgTransverseStiffener theHgTransverseStiffener
            , ref ICorrStiffener corrosionStiffener
            , ref bool thisIsaPlate
            , IRuleService Service = null)
        {

            /*  initialize rule input variables   */

            thisIsaPlate = false;

            corrosionStiffener.CurrentCompType = theHgTransverseStiffener.HgMainFrame.GetCurrentCompartmentType();
            corrosionStiffener.isWithinCorrosionZoneBelowDeck = theHgTransverseStiffener.HgMainFrame.IsUpperBracketWithinCorrosionZoneBelowDeck();
            corrosionStiffener.isWithin3mAboveBottomInChainLocker = theHgTransverseStiffener.HgMainFrame.IsWithin3mAboveBottomInChainLocker();
            corrosionStiffener.isOnBoundary2HeatedOilTank = theHgTransverseStiffener.HgMainFrame.IsUpperBracketOnBoundary2HeatedOilTank();
            if (theShip.ApplicableRules.RuleEdition >= 202301)
            {
                corrosionStiffener.isBC_AorBC_BandLge150 = theHgTransverseStiffener.HgMainFrame.IsBC_A_or_BC_B_and_Lllge150();
            }
            else
            {
                corrosionStiffener.isBC_AorBC_BandLge150 = theHgTransverseStiffener.HgMainFrame.IsBC_A_or_BC_B_and_Lge150();
            }
            corrosionStiffener.isAtUpperPartOfHold = theHgTransverseStiffener.HgMainFrame.IsUpperBracketAtUpperPartOfHold();
            corrosionStiffener.isUpperBracketOnSideFrame = true;
            corrosionStiffener.isLowerBracketOnSideFrame = false;

            return true;
        }

        /// <summary>
        /// Same wrapper, here computing the upper bracket of a main frame.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_GetHSRtCorr_1900016594175d_80e0_467c_b0bc_86a6beabd9fa(ref Ship theShip
            , ref ICorrPlate corrosionPlate
            , ref ICorrStiffener corrosionStiffener
            , ref double tCmin
            , ref double tCtotal
            , ref double tCside1
            , ref double tCside2
            , ref bool thisIsaPlate
            , ref MEnumSteelType steelType
            , IRuleService Service = null)
        {

            CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(
                ref tCside1
                , ref tCside2
                , ref thisIsaPlate
                , ref corrosionPlate
                , ref corrosionStiffener
                , ref tCmin
                , ref tCtotal
                , ref steelType
                , ref theShip
                , Service
                );

            return true;

        }

        /// <summary>
        /// Stores the upper bracket result on the main frame. The override step that follows may
        /// replace it.
        /// </summary>
        public static bool Save_results_upper_bracket(ref HgTransverseStiffener theHgTransverseStiffener
            , ref double tCtotal
            , IRuleService Service = null)
        {

            theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket = tCtotal;
            return true;
        }

        /// <summary>
        /// Applies bracket overrides from the main-frame data after both computed bracket values
        /// are saved, so the overrides replace them. The lower and upper brackets are checked
        /// independently.
        /// </summary>
        public static bool Overridden_corr_add_from_sect_scaecb19d18_bbdd_4518_82ba_2520cace7cfc(ref HgTransverseStiffener theHgTransverseStiffener
            , ref MTransverseStiffener theTransverseStiffener
            , IRuleService Service = null)
        {

            if (theTransverseStiffener.MainFrameData.IsCorrosionAdditionLowerBracketOverridden)
            {
                theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket = theTransverseStiffener.MainFrameData.CorrosionAdditionLowerBracketOverrideValue;
            }

            if (theTransverseStiffener.MainFrameData.IsCorrosionAdditionUpperBracketOverridden)
            {
                theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket = theTransverseStiffener.MainFrameData.CorrosionAdditionUpperBracketOverrideValue;
            }

            return true;
        }

        /// <summary>
        /// Final step for a transverse stiffener. It writes the web and flange maxima onto the
        /// whole analysis stiffener, then appends a result row. Bracket values are read from
        /// HgMainFrame for every transverse stiffener. For one that is not a main frame, the
        /// bracket steps did not run in this pass, so those columns hold whatever that object
        /// already contains. The main-frame flag is stored in its string form.
        /// </summary>
        public static bool Write_results_to_array59a6ae9a_21e9_41a1_8f9d_26b54207ac4f(ref double XPosInmm
            , ref HgTransverseStiffener theHgTransverseStiffener
            , ref double maxCorrAddWeb
            , ref double maxCorrAddFlange
            , ref CorrosionAdditionTransverseStiffener corrAddTransStiffener
            , ref ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArray
            , ref MTransverseStiffener theTransverseStiffener
            , IRuleService Service = null)
        {

            // The whole-stiffener values come from the maxima over its parts, after overrides.
            // They are not the last part's values.
            theHgTransverseStiffener.CorrosionAdditionWeb = maxCorrAddWeb;
            theHgTransverseStiffener.CorrosionAdditionFlange = maxCorrAddFlange;

            corrAddTransStiffener = new CorrosionAdditionTransverseStiffener();

            corrAddTransStiffener.ScriptId = theTransverseStiffener.ScriptId;
            corrAddTransStiffener.Name = theTransverseStiffener.Name;
            corrAddTransStiffener.XPos = XPosInmm;
            corrAddTransStiffener.YPosition = theTransverseStiffener.Position.Y;
            corrAddTransStiffener.ZPosition = theTransverseStiffener.Position.Z;
            corrAddTransStiffener.CorrosionAdditionWeb = theHgTransverseStiffener.CorrosionAdditionWeb;
            corrAddTransStiffener.CorrosionAdditionFlange = theHgTransverseStiffener.CorrosionAdditionFlange;
            corrAddTransStiffener.isMainFrame = theHgTransverseStiffener.IsMainFrame.ToString();
            corrAddTransStiffener.CorrosionAdditionUpperBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionUpperBracket;
            corrAddTransStiffener.CorrosionAdditionLowerBracket = theHgTransverseStiffener.HgMainFrame.CorrosionAdditionLowerBracket;

            corrosionAdditionTransverseStiffenerArray.Add(corrAddTransStiffener);


            return true;
        }



        /// <summary>
        /// Drops the references to the flag objects and to the last analysis plate and stiffener.
        /// It runs once, after all panels have been written, not once per panel.
        /// </summary>
        public static bool Clean_up(ref HgPlate theHgPlate
            , ref HgStiffener theHgStiffener
            , ref ICorrPlate corrosionPlate
            , ref ICorrStiffener corrosionStiffener
            , IRuleService Service = null)
        {
            corrosionPlate = null;
            corrosionStiffener = null;

            theHgPlate = null;
            theHgStiffener = null;
            return true;
        }

        /// <summary>
        /// Entry point. It takes the ship, the cross-section, an error list for warnings, the HDF5
        /// file path and XPosInmm, which is copied into every result row. The steps run in a fixed
        /// order: setup, draught check, deck zone, then for each panel its plates, longitudinal
        /// stiffeners, transverse stiffeners and three HDF5 writes. Every intermediate value lives
        /// in the locals below and is passed by ref. Step return values are ignored, and the method
        /// returns true unless a step throws.
        /// </summary>
        public static bool RunLinkCompiled(
            ref Ship theShip
            , ref MCrossSection crossSection
            , ref RuleErrorList ErrorList
            , ref string HDF5Path
            , ref double XPosInmm
            , IRuleService Service = null)
        {
            // Falls back to the shared global service when none is passed. Among the steps here,
            // only the rule-call wrappers forward it.
            if (Service == null) Service = TaskDiagramBase.GlobalService;

            // These locals are reused across all panels and elements. For example, tCtotal keeps
            // the last rule result until the next rule call overwrites it, and steelType keeps the
            // last assigned material.
            double corrZoneBelowDeck = 0;
            CorrosionAdditionPlate corrAddPlate = null;
            CorrosionAdditionStiffener corrAddStiffener = null;
            HgCrossSection theHgCrossSection = null;
            HgPlate theHgPlate = null;
            HgStiffener theHgStiffener = null;
            HgTransverseStiffener theHgTransverseStiffener = null;
            ListCorrosionAdditionPlate corrosionAdditionPlateArray = null;
            ListCorrosionAdditionStiffener corrosionAdditionStiffenerArray = null;
            ICorrPlate corrosionPlate = null;
            ICorrStiffener corrosionStiffener = null;
            string corrosionAdditionGroupPath = "";
            double tCmin = 0;
            double tCtotal = 0;
            double tCside1 = 0;
            double tCside2 = 0;
            double maxCorrAdd = 0;
            double maxCorrAddWeb = 0;
            double maxCorrAddFlange = 0;
            bool thisIsaPlate = false;
            CorrosionAdditionTransverseStiffener corrAddTransStiffener = null;
            ListCorrosionAdditionTransverseStiffener corrosionAdditionTransverseStiffenerArray = null;
            MEnumSteelType steelType = default(MEnumSteelType);
            double Tscant = 0;
            Prepare_corrosion_addition_variables(
                ref crossSection
                , ref corrZoneBelowDeck
                , ref theHgCrossSection
                , ref corrosionAdditionPlateArray
                , ref corrosionAdditionStiffenerArray
                , ref corrosionPlate
                , ref corrosionStiffener
                , ref corrosionAdditionGroupPath
                , ref thisIsaPlate
                , ref corrosionAdditionTransverseStiffenerArray
                , ref steelType
                , Service);
            Check_draught(
                ref ErrorList
                , ref theHgCrossSection
                , ref Tscant
                , Service);
            Get_corrosion_zone_below_deck(
                ref theShip
                , ref corrZoneBelowDeck
                , ref theHgCrossSection
                , Service);
            // The panel count is read once before the loop, so panels added during the loop would
            // not be visited.
            int panelCount = crossSection.Panels.Count;
            for (int panelIndex = 0; panelIndex < panelCount; panelIndex++)
            {
                MPanel thePanel = null;
                thePanel = crossSection.Panels[panelIndex];
                {
                    Prepare_for_new_panel(
                        ref crossSection
                        , ref corrosionAdditionPlateArray
                        , ref corrosionAdditionStiffenerArray
                        , ref corrosionAdditionGroupPath
                        , ref corrosionAdditionTransverseStiffenerArray
                        , ref thePanel
                        , Service);
                }
                //plate
                for (int plateIndex = 0; plateIndex < thePanel.Plates.Count; plateIndex++)
                {
                    MPlate thePlate = null;
                    thePlate = thePanel.Plates[plateIndex];
                    {
                        // Must precede the part loop, because it supplies theHgPlate, whose parts
                        // are iterated, and resets maxCorrAdd for this plate.
                        Get_calculation_objects(
                            ref theHgPlate
                            , ref maxCorrAdd
                            , ref steelType
                            , ref thePlate
                            , Service);
                    }
                    for (int hgPlatePartIndex = 0; hgPlatePartIndex < theHgPlate.HgPlateParts.Count; hgPlatePartIndex++)
                    {
                        HgPlatePart theHgPlatePart = null;
                        theHgPlatePart = theHgPlate.HgPlateParts[hgPlatePartIndex];
                        // The override check is made per part but depends only on the plate, so
                        // all parts of one plate take the same path.
                        if (thePlate.IsCorrosionAdditionOverridden)
                        {
                            Set_overridden_corr_add_from_sect_sca(
                                ref maxCorrAdd
                                , ref thePlate
                                , ref theHgPlatePart
                                , Service);
                        }
                        else
                        {
                            {
                                Set_rule_input(
                                    ref theShip
                                    , ref corrosionPlate
                                    , ref thisIsaPlate
                                    , ref theHgPlatePart
                                    , Service);
                            }
                            {
                                // Fresh zero locals for each call. The outer tCside1 and tCside2
                                // are assigned from them once the rule returns.
                                double tCside2put = 0;
                                double tCside1put = 0;
                                Call_CCSRHPrescriptive_GetHSRtCorr_190001(
                                    ref theShip
                                    , ref corrosionPlate
                                    , ref corrosionStiffener
                                    , ref tCmin
                                    , ref tCtotal
                                    , ref tCside1put
                                    , ref tCside2put
                                    , ref thisIsaPlate
                                    , ref steelType
                                    , Service);
                                tCside2 = tCside2put;
                                tCside1 = tCside1put;
                            }
                            Set_results_on_calculation_object(
                                ref tCtotal
                                , ref theHgPlatePart
                                , Service);
                            // Strictly greater. An equal value leaves the maximum as it is, which
                            // does not change the result.
                            if (theHgPlatePart.CorrosionAddition > maxCorrAdd)
                            {
                                {
                                    Find_max(
                                        ref maxCorrAdd
                                        , ref theHgPlatePart
                                        , Service);
                                }
                            } //End if
                        }
                    }
                    // Runs for both the override and the computed path, after every part has been
                    // evaluated. Doing this inside the first loop would leave parts processed
                    // early below the final maximum.
                    for (int hgPlatePartIndex = 0; hgPlatePartIndex < theHgPlate.HgPlateParts.Count; hgPlatePartIndex++)
                    {
                        HgPlatePart theHgPlatePart = null;
                        theHgPlatePart = theHgPlate.HgPlateParts[hgPlatePartIndex];
                        {
                            Set_max_corr_add_on_all_plate_parts(
                                ref maxCorrAdd
                                , ref theHgPlatePart
                                , Service);
                        }
                    }
                    {
                        // Written after equalisation, so the row reflects the plate's final value.
                        Write_results_to_array(
                            ref XPosInmm
                            , ref corrAddPlate
                            , ref theHgPlate
                            , ref corrosionAdditionPlateArray
                            , ref thePlate
                            , Service);
                    }
                }
                //stiffener part
                for (int stiffenerIndex = 0; stiffenerIndex < thePanel.Stiffeners.Count; stiffenerIndex++)
                {
                    MStiffener theStiffener = null;
                    theStiffener = thePanel.Stiffeners[stiffenerIndex];
                    {
                        // The stiffener input step also fetches theHgStiffener, so it must come
                        // first in this block.
                        Set_rule_input2a281603_de0d_406d_9cbe_ddc38bfa083f(
                            ref theShip
                            , ref theHgStiffener
                            , ref corrosionStiffener
                            , ref thisIsaPlate
                            , ref steelType
                            , ref theStiffener
                            , Service);
                    }
                    {
                        double tCside2put = 0;
                        double tCside1put = 0;
                        Call_CCSRHPrescriptive_GetHSRtCorr_1900014bbdb6d8_5ba4_4353_aafc_43be0202d63d(
                            ref theShip
                            , ref corrosionPlate
                            , ref corrosionStiffener
                            , ref tCmin
                            , ref tCtotal
                            , ref tCside1put
                            , ref tCside2put
                            , ref thisIsaPlate
                            , ref steelType
                            , Service);
                        tCside2 = tCside2put;
                        tCside1 = tCside1put;
                    }
                    {
                        Set_result_on_stiffener(
                            ref theHgStiffener
                            , ref tCtotal
                            , Service);
                    }
                    {
                        // Order matters here. Running the override before Set_result_on_stiffener
                        // would let the computed value overwrite it.
                        Set_overridden_corr_add_from_sect_scaa1a854cf_f5d1_46a2_a03c_ab0ef50a0f24(
                            ref theHgStiffener
                            , ref theStiffener
                            , Service);
                    }
                    {
                        Write_results_to_arrayad447714_2049_45a4_a55f_4de8d8394647(
                            ref XPosInmm
                            , ref corrAddStiffener
                            , ref theHgStiffener
                            , ref corrosionAdditionStiffenerArray
                            , ref theStiffener
                            , Service);
                    }
                }
                //transverse stiffener part below
                for (int transverseStiffenerIndex = 0; transverseStiffenerIndex < thePanel.TransverseStiffeners.Count; transverseStiffenerIndex++)
                {
                    MTransverseStiffener theTransverseStiffener = null;
                    theTransverseStiffener = thePanel.TransverseStiffeners[transverseStiffenerIndex];
                    {
                        // Resets the web and flange maxima for each transverse stiffener before
                        // its parts are visited.
                        Get_calculation_object(
                            ref theHgTransverseStiffener
                            , ref maxCorrAddWeb
                            , ref maxCorrAddFlange
                            , ref theTransverseStiffener
                            , Service);
                    }
                    for (int hgTransverseStiffenerPartIndex = 0; hgTransverseStiffenerPartIndex < theHgTransverseStiffener.HgTransverseStiffenerParts.Count; hgTransverseStiffenerPartIndex++)
                    {
                        HgTransverseStiffenerPart theHgTransverseStiffenerPart = null;
                        theHgTransverseStiffenerPart = theHgTransverseStiffener.HgTransverseStiffenerParts[hgTransverseStiffenerPartIndex];
                        {
                            Set_rule_inputaade9a8e_5c44_4cd0_bac4_2561668ecf9e(
                                ref theShip
                                , ref corrosionStiffener
                                , ref thisIsaPlate
                                , ref steelType
                                , ref theHgTransverseStiffenerPart
                                , Service);
                        }
                        {
                            double tCside2put = 0;
                            double tCside1put = 0;
                            Call_CCSRHPrescriptive_GetHSRtCorr_1900013c04e6cd_8136_4438_ae5a_2d85493c8e65(
                                ref theShip
                                , ref corrosionPlate
                                , ref corrosionStiffener
                                , ref tCmin
                                , ref tCtotal
                                , ref tCside1put
                                , ref tCside2put
                                , ref thisIsaPlate
                                , ref steelType
                                , Service);
                            tCside2 = tCside2put;
                            tCside1 = tCside1put;
                        }
                        {
                            Set_result_on_transverse_stiffener(
                                ref tCtotal
                                , ref theHgTransverseStiffenerPart
                                , Service);
                        }
                        // The web and flange maxima are tracked separately even though both
                        // receive the same tCtotal. They differ only when only one of them is
                        // overridden.
                        if (theHgTransverseStiffenerPart.CorrosionAdditionWeb > maxCorrAddWeb)
                        {
                            {
                                Set_max(
                                    ref maxCorrAddWeb
                                    , ref theHgTransverseStiffenerPart
                                    , Service);
                            }
                        } //End if
                        if (theHgTransverseStiffenerPart.CorrosionAdditionFlange > maxCorrAddFlange)
                        {
                            {
                                Set_max1691c730_acad_4011_be2e_4d65b80c64d3(
                                    ref maxCorrAddFlange
                                    , ref theHgTransverseStiffenerPart
                                    , Service);
                            }
                        } //End if
                        {
                            // Placed after the comparisons inside the loop, so an override resets
                            // the running maximum for every part, as traced in
                            // Overridden_corr_add_from_sect_sca.
                            Overridden_corr_add_from_sect_sca(
                                ref maxCorrAddWeb
                                , ref maxCorrAddFlange
                                , ref theTransverseStiffener
                                , ref theHgTransverseStiffenerPart
                                , Service);
                        }
                    }
                    // Bracket calculations run only for main frames. Other transverse stiffeners
                    // go straight to their result row.
                    if (theHgTransverseStiffener.IsMainFrame)
                    {
                        {
                            Set_rule_input_lower_bracket(
                                ref theShip
                                , ref theHgTransverseStiffener
                                , ref corrosionStiffener
                                , ref thisIsaPlate
                                , Service);
                        }
                        {
                            double tCside2put = 0;
                            double tCside1put = 0;
                            Call_CCSRHPrescriptive_GetHSRtCorr_1900012bfca6d4_1e7e_4e23_bdfa_2edec68e541d(
                                ref theShip
                                , ref corrosionPlate
                                , ref corrosionStiffener
                                , ref tCmin
                                , ref tCtotal
                                , ref tCside1put
                                , ref tCside2put
                                , ref thisIsaPlate
                                , ref steelType
                                , Service);
                            tCside2 = tCside2put;
                            tCside1 = tCside1put;
                        }
                        {
                            // Saved before the upper-bracket rule call, which overwrites the
                            // shared tCtotal.
                            Save_results_lower_bracket(
                                ref theHgTransverseStiffener
                                , ref tCtotal
                                , Service);
                        }
                        {
                            Set_rule_input_upper_bracket(
                                ref theShip
                                , ref theHgTransverseStiffener
                                , ref corrosionStiffener
                                , ref thisIsaPlate
                                , Service);
                        }
                        {
                            double tCside2put = 0;
                            double tCside1put = 0;
                            Call_CCSRHPrescriptive_GetHSRtCorr_1900016594175d_80e0_467c_b0bc_86a6beabd9fa(
                                ref theShip
                                , ref corrosionPlate
                                , ref corrosionStiffener
                                , ref tCmin
                                , ref tCtotal
                                , ref tCside1put
                                , ref tCside2put
                                , ref thisIsaPlate
                                , ref steelType
                                , Service);
                            tCside2 = tCside2put;
                            tCside1 = tCside1put;
                        }
                        {
                            Save_results_upper_bracket(
                                ref theHgTransverseStiffener
                                , ref tCtotal
                                , Service);
                        }
                        {
                            // Runs after both bracket results are saved, so any override replaces
                            // the computed values.
                            Overridden_corr_add_from_sect_scaecb19d18_bbdd_4518_82ba_2520cace7cfc(
                                ref theHgTransverseStiffener
                                , ref theTransverseStiffener
                                , Service);
                        }
                    } // End if
                    {
                        // Runs for every transverse stiffener, main frame or not, after the
                        // bracket steps, so the row contains their final values.
                        Write_results_to_array59a6ae9a_21e9_41a1_8f9d_26b54207ac4f(
                            ref XPosInmm
                            , ref theHgTransverseStiffener
                            , ref maxCorrAddWeb
                            , ref maxCorrAddFlange
                            , ref corrAddTransStiffener
                            , ref corrosionAdditionTransverseStiffenerArray
                            , ref theTransverseStiffener
                            , Service);
                    }
                }
                // Writes the panel's plate table. The task reads its inputs from this context, and
                // the group, item-array and key-variable names given as strings match the keys
                // added here, so renaming a key means changing its string too. Each panel uses its
                // own group path from Prepare_for_new_panel. Overwrite mode and the XPosInmm key
                // with column index 2 are passed through to the write task.
                DualRuleTaskExecutionContext storeresultplate_context = new DualRuleTaskExecutionContext();
                storeresultplate_context["HDF5Path"] = HDF5Path;
                storeresultplate_context["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
                storeresultplate_context["corrosionAdditionPlateArray"] = corrosionAdditionPlateArray;
                storeresultplate_context["XPosInmm"] = XPosInmm;
                (new WriteRuleObjectsToHDF5()
                {
                    HDF5Group = "corrosionAdditionGroupPath",
                    HDF5Table = "Plates",
                    ItemArrayName = "corrosionAdditionPlateArray",
                    ItemType = "CorrosionAdditionPlate",
                    ReplaceKeyColumnIndex = 2,
                    ReplaceKeyVariableName = "XPosInmm",
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                    Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
                }).Execute(null, storeresultplate_context);
                // Same pattern for the stiffener table. Each write uses its own context object, so
                // each one holds only its own array under the expected key.
                DualRuleTaskExecutionContext storeresultstiffener_context = new DualRuleTaskExecutionContext();
                storeresultstiffener_context["HDF5Path"] = HDF5Path;
                storeresultstiffener_context["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
                storeresultstiffener_context["corrosionAdditionStiffenerArray"] = corrosionAdditionStiffenerArray;
                storeresultstiffener_context["XPosInmm"] = XPosInmm;
                (new WriteRuleObjectsToHDF5()
                {
                    HDF5Group = "corrosionAdditionGroupPath",
                    HDF5Table = "Stiffeners",
                    ItemArrayName = "corrosionAdditionStiffenerArray",
                    ItemType = "CorrosionAdditionStiffener",
                    ReplaceKeyColumnIndex = 2,
                    ReplaceKeyVariableName = "XPosInmm",
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                    Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
                }).Execute(null, storeresultstiffener_context);
                // Same pattern for the transverse stiffener table. This is the last write for the
                // panel before the loop moves on and Prepare_for_new_panel clears the lists.
                DualRuleTaskExecutionContext storeresulttransversestiffener_context = new DualRuleTaskExecutionContext();
                storeresulttransversestiffener_context["HDF5Path"] = HDF5Path;
                storeresulttransversestiffener_context["corrosionAdditionGroupPath"] = corrosionAdditionGroupPath;
                storeresulttransversestiffener_context["corrosionAdditionTransverseStiffenerArray"] = corrosionAdditionTransverseStiffenerArray;
                storeresulttransversestiffener_context["XPosInmm"] = XPosInmm;
                (new WriteRuleObjectsToHDF5()
                {
                    HDF5Group = "corrosionAdditionGroupPath",
                    HDF5Table = "TransverseStiffeners",
                    ItemArrayName = "corrosionAdditionTransverseStiffenerArray",
                    ItemType = "CorrosionAdditionTransverseStiffener",
                    ReplaceKeyColumnIndex = 2,
                    ReplaceKeyVariableName = "XPosInmm",
                    ReplaceRemoveRows = false,
                    RowCount = -1,
                    RowIndexFirst = -1,
                    Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
                }).Execute(null, storeresulttransversestiffener_context);
            }
            // Called once, after the panel loop finishes.
            Clean_up(
                ref theHgPlate
                , ref theHgStiffener
                , ref corrosionPlate
                , ref corrosionStiffener
                , Service);
            // Always true. Failures inside the steps surface only as exceptions or as warnings in
            // ErrorList.
            return true;
        }
    }
}

/*
 * Works out corrosion additions for one plate or one stiffener. RunLinkCompiled is the entry
 * point, and all inputs and results pass between the steps through ref parameters. For a plate it
 * looks up a one-side value for the current and the adjacent compartment, zeroes a side made of
 * stainless or clad steel, and then combines both sides into tCtotal. For a stiffener it looks up
 * one value, copies it to the second side, zeroes it for stainless or clad steel, and derives
 * tCtotal from that single value. The order matters: zeroing must follow the lookups, or they
 * would overwrite it, and the total must come last.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.GlobalULSComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;


namespace Scripting
{
    /// <summary>
    /// Each method is static, returns true, and hands its results back only through ref or out
    /// arguments. Rule tables are reached through the static Rules property.
    /// </summary>
    public class CDNV_RV5_HGUltimateStrength_GetHSRtCorr : TaskDiagramBase
    {
        /* Connection to rule parameters */
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        #region TASK:GET THICKNESS CORROSION1
        /// <summary>
        /// Gets tC: through thickness corrosion.
        /// </summary>
        public static bool Get_tC_for_current_compartment(
            ref double tCside1, ref bool thisIsaPlate, ref ICorrPlate corrosionPlate, ref Ship theShip, ref bool isS11A, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS,
            IRuleService Service = null)
        {
            // Starts from zero. Every branch below then overwrites tCside1 through an out
            // argument.
            tCside1 = 0;
            // Under the DIAMOND dry-cargo notation, a CARGO compartment is looked up as BULK. In
            // every other case the current compartment type is passed through unchanged.
            if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.DIAMOND && corrosionPlate.CurrentCompType == CSRCompartmentTypeEnum.CARGO)
            {
                // Without the IACS flag, isS11A chooses between the S11A table and the general
                // table. Both take the current side's lower-part, IB3 and upper-deck-surface
                // flags.
                if (theShip.ApplicableRules.IsMelvenix_IACS == false)
                {
                    if(isS11A)
                        Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.BULK, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
                    else
                        Rules.Get_tC1side(CSRCompartmentTypeEnum.BULK, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
                }
                else
                {
                    // With the IACS flag, UseS11corrosions sends the lookup to the S11 routine.
                    // That routine reads the IACS plate and stiffener objects and thisIsaPlate
                    // instead of the ICorrPlate flags. The MELVENIX routine also needs the
                    // corrosion-zone-below-deck, weather-deck and watertight flags.
                    if (theShip.ApplicableRules.UseS11corrosions)
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
                    else
                        Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.BULK, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside1);
                }
            }
            else
            {
                // Same four-way choice as above, but with the compartment's own type rather than
                // BULK.
                if (theShip.ApplicableRules.IsMelvenix_IACS == false)
                {
                    if (isS11A)
                        Rules.Get_tC1sideS11A(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
                    else
                        Rules.Get_tC1side(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
                    else
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside1);
                }
            }
            // The result travels in tCside1; the returned flag is always true.
            return true;
        }
        #endregion

        #region TASK:GET THICKNESS CORROSION3
        /// <summary>
        /// Gets tC: through thickness corrosion.
        /// </summary>
        public static bool Get_tC_for_adjacent_compartment(
            ref double tCside2, ref bool thisIsaPlate, ref ICorrPlate corrosionPlate, ref Ship theShip, ref bool isS11A, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, 
            IRuleService Service = null)
        {
            // Resets the output the same way as for the current side.
            tCside2 = 0;
            // The DIAMOND test here checks the adjacent compartment type, so this side can map to
            // BULK even when the current side does not.
            if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.DIAMOND && corrosionPlate.AdjacentCompType == CSRCompartmentTypeEnum.CARGO)
            {
                // Without the IACS flag, isS11A picks the S11A or general table, with the
                // compartment given as BULK.
                if (theShip.ApplicableRules.IsMelvenix_IACS == false)
                {
                    if (isS11A)
                        Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.BULK, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside2);
                    else
                        Rules.Get_tC1side(CSRCompartmentTypeEnum.BULK, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside2);
                }
                else
                {
                    // With the IACS flag, UseS11corrosions again chooses between the S11 routine
                    // and the MELVENIX routine.
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        // The S11 routine reads the compartment type from the IACS plate object,
                        // so its current type is overwritten with the adjacent type. The change
                        // persists after return. RunLinkCompiled therefore calls this method after
                        // the current-compartment lookup; in the reverse order, that lookup would
                        // see the adjacent type.
                        corrosionPlateIACS.CurrentCompType = corrosionPlateIACS.AdjacentCompType;
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside2);
                    }
                    else
                        Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.BULK, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside2);
                }
            }
            else
            {
                // Outside the DIAMOND-cargo case, the adjacent compartment type is used together
                // with the adjacent side's lower-part and upper-deck-surface flags.
                if (theShip.ApplicableRules.IsMelvenix_IACS == false)
                {
                    if (isS11A)
                        Rules.Get_tC1sideS11A(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, out tCside2);
                    else
                        Rules.Get_tC1side(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, out tCside2);
                }
                else
                {
                    // Same overwrite of the IACS plate's current type as above, for the same
                    // reason.
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        corrosionPlateIACS.CurrentCompType = corrosionPlateIACS.AdjacentCompType;
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside2);
                    }
                    else
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside2);
                }
            }
            // The result travels in tCside2; the returned flag is always true.
            return true;
        }
        #endregion

        #region TASK:Set Stainless steel plate thickness corrosion
        /// <summary>
        /// Sets tC equal to zero if plate side is stainless or clad steel
        /// </summary>
        public static bool Stainless_or_clad_steel(
            ref double tCside1, ref double tCside2, ref ICorrPlate corrosionPlate,
            IRuleService Service = null)
        {
            // The left side's steel type governs tCside1 and the right side's governs tCside2. For
            // example, a stainless left side with an ordinary right side gives tCside1 = 0 and
            // leaves tCside2 as looked up.
            if (corrosionPlate.leftSideSteelType == MEnumSteelType.STAINLESS || corrosionPlate.leftSideSteelType == MEnumSteelType.CLAD)
            {
                tCside1 = 0;
            }
            if (corrosionPlate.rightSideSteelType == MEnumSteelType.STAINLESS || corrosionPlate.rightSideSteelType == MEnumSteelType.CLAD)
            {
                tCside2 = 0;
            }
            // Values for sides of other steel types are left untouched.
            return true;
        }
        #endregion

        #region TASK:Get PLATE total thickness corrosion
        /// <summary>
        /// Combines the two one-side values into the plate's total corrosion addition.
        /// </summary>
        public static bool Get_tCtotal(
            ref double tCside1, ref double tCside2, ref ICorrPlate corrosionPlate, ref double tCtotal, ref Ship theShip,
            IRuleService Service = null)
        {
            // The rule routine also receives the gross offered thickness, the plate steel type and
            // the offshore notation flag. The result is written straight into tCtotal.
            Rules.GetPlate_tC(tCside1, tCside2, corrosionPlate.t_gr_off, corrosionPlate.steelType, theShip.ApplicableRules.IsOBBEBEX_Offshore, false, out tCtotal);
            return true;
        }
        #endregion tCtotal

        #region TASK:GET THICKNESS CORROSION2
        /// <summary>
        /// Gets tC: through thickness corrosion.
        /// </summary>
        public static bool Get_tC_fro_current_compartment(
            ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref ICorrStiffener corrosionStiffener, ref Ship theShip, ref bool isS11A, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, 
            IRuleService Service = null)
        {
            // Stiffener counterpart of the current-compartment lookup. It uses the ICorrStiffener
            // flags and passes false for the upper-deck-surface, weather-deck and watertight
            // inputs.
            tCside1 = 0;
            // The DIAMOND notation with a CARGO compartment again maps the lookup to BULK.
            if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.DIAMOND && corrosionStiffener.CurrentCompType == CSRCompartmentTypeEnum.CARGO)
            {
                // Without the IACS flag, isS11A picks the S11A or the general table; the
                // stiffener's own lower-part and IB3 flags are passed.
                if (theShip.ApplicableRules.IsMelvenix_IACS == false)
                {
                    if (isS11A)
                        Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.BULK, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
                    else
                        Rules.Get_tC1side(CSRCompartmentTypeEnum.BULK, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
                }
                else
                {
                    // With the IACS flag, the S11 routine gets the same IACS objects and
                    // thisIsaPlate (false on this path); otherwise the MELVENIX table is used.
                    if (theShip.ApplicableRules.UseS11corrosions)
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
                    else
                        Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.BULK, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, corrosionStiffener.isWithinCorrosionZoneBelowDeck, false, false, out tCside1);
                }
            }
            else
            {
                // Outside the DIAMOND-cargo case, the stiffener's own compartment type is used
                // with the same table choice.
                if (theShip.ApplicableRules.IsMelvenix_IACS == false)
                {
                    if (isS11A)
                        Rules.Get_tC1sideS11A(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
                    else
                        Rules.Get_tC1side(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
                    else
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, corrosionStiffener.isWithinCorrosionZoneBelowDeck, false, false, out tCside1);
                }
            }
            // A stiffener is looked up for one compartment only, so the second side takes the same
            // value.
            tCside2 = tCside1;
            return true;
        }
        #endregion

        #region TASK:Set Stainless steel stiffener thickness corrosion
        /// <summary>
        /// Sets tC equal to zero if stiffener is stainless or clad steel
        /// </summary>
        public static bool Stainless_or_clad_steel3255a217_c206_4cba_91e0_b9d22723ec5c(
            ref double tCside1, ref ICorrStiffener corrosionStiffener,
            IRuleService Service = null)
        {
            // A stiffener has a single steel type, so only tCside1 is zeroed. The stiffener total
            // reads nothing else.
            if (corrosionStiffener.steelType == MEnumSteelType.STAINLESS || corrosionStiffener.steelType == MEnumSteelType.CLAD)
            {
                tCside1 = 0;
            }
            return true;
        }
        #endregion


        #region TASK:Get STIFFENER total thickness corrosion

        /// <summary>
        /// Derives the stiffener's total corrosion addition from the one-side value alone.
        /// </summary>
        public static bool Get_tCtotalb45a0d93_ba12_413b_bdac_7cd76ae3b7c7(
            ref double tCside1, ref double tCtotal,
            IRuleService Service = null)
        {
            // tCside2 plays no part here.
            Rules.GetStiffener_tC(tCside1, out tCtotal);
            return true;
        }
        #endregion tCtotal
        #region TASK RUN
        public static bool RunLinkCompiled(
            ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref ICorrPlate corrosionPlate, ref ICorrStiffener corrosionStiffener, ref double tCtotal, ref Ship theShip, ref bool isS11A, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS,
             GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to GlobalService from TaskDiagramBase. The chosen service
            // is then passed to each step.
            Service = Service ?? GlobalService;
            // thisIsaPlate picks the plate path or the stiffener path. It is also forwarded to the
            // S11 lookups.
            if (thisIsaPlate)
            {
                // The current side must be looked up before the adjacent side, because the
                // adjacent lookup may overwrite the IACS plate's current compartment type.
                Get_tC_for_current_compartment(ref tCside1, ref thisIsaPlate, ref corrosionPlate, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                Get_tC_for_adjacent_compartment(ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                // Zeroing runs after both lookups so the lookups cannot overwrite it, and before
                // the total so the total sees the zeroed sides.
                Stainless_or_clad_steel(ref tCside1, ref tCside2, ref corrosionPlate, Service);
                Get_tCtotal(ref tCside1, ref tCside2, ref corrosionPlate, ref tCtotal, ref theShip, Service);
            }
            else
            {
                // Fills tCside1 and copies it into tCside2. Only tCside1 is then zeroed and used
                // for the total.
                Get_tC_fro_current_compartment(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionStiffener, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                Stainless_or_clad_steel3255a217_c206_4cba_91e0_b9d22723ec5c(ref tCside1, ref corrosionStiffener, Service);
                Get_tCtotalb45a0d93_ba12_413b_bdac_7cd76ae3b7c7(ref tCside1, ref tCtotal, Service);
            }
            // The step results are ignored; the outcome is carried in tCtotal and the side values.
            return true;
        }
        #endregion
    }
}

/*
 * Works out the corrosion addition for one structural member, either a plate or a stiffener, by
 * choosing which lookup on the shared AllRuleBases instance applies and chaining the results.
 * RunLinkCompiled is the entry point. For a plate it looks up a value for the current compartment
 * side (tCside1) and for the adjacent compartment side (tCside2), zeroes each side whose steel is
 * stainless or clad, then combines both into tCtotal. For a stiffener it looks up only the current
 * compartment, zeroes that value for stainless or clad steel, and derives tCtotal from that single
 * side. The lookup is picked by the bulk carrier notation, IsMelvenix_IACS, and either isS11A or
 * UseS11corrosions, and all results reach the caller through ref parameters.
 */
using MELVENIX.ShipRules.RuleInterfaces;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Interfaces;
using GALDALOR.Common.History;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.Brix.Units;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    /// <summary>
    /// Holds the task steps as static methods; each one returns true and reports its results only
    /// through its ref parameters.
    /// </summary>
    public class CCalneFen_GetHSRtCorr : TaskDiagramBase
    {
        #region properties

        /// <summary>
        /// Every rule lookup below goes through this property, which returns AllRuleBases.Instance
        /// on each access instead of keeping its own reference.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        #endregion

        #region methods

        /// <summary>
        /// Plate lookup for the side facing the current compartment. A bulk carrier's Cargo
        /// compartment is looked up as BulkCargoHold, and other compartments use CurrentCompType as
        /// is. Outside IACS rules, isS11A picks the S11A table over the plain one. Under IACS
        /// rules, UseS11corrosions picks the S11 lookup. Example: a bulk carrier with a Cargo
        /// compartment under IACS and UseS11corrosions false calls Get_tC1side_IACS_MELVENIX with
        /// BulkCargoHold.
        /// </summary>
        public static bool Get_tC_for_current_compartment(ref double tCside1, ref bool thisIsaPlate, ref ICorrPlate corrosionPlate, ref Ship theShip, ref bool isS11A, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, IRuleService Service = null)
        {
            // Cleared first; every branch below then sets it again through its out argument.
            tCside1 = 0;

            // Both conditions must hold. A Cargo compartment on a ship with another dry cargo
            // notation goes to the else branch, which passes Cargo through unchanged.
            if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.Bulkcarrier && corrosionPlate.CurrentCompType == CSRCompartmentTypeEnum.Cargo)
            {
                if (!theShip.ApplicableRules.IsMelvenix_IACS)
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.BulkCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side(CSRCompartmentTypeEnum.BulkCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
                    }

                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        // This is the only lookup that takes thisIsaPlate and the IACS plate and
                        // stiffener objects; none of the corrosionPlate flags are passed to it.
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
                    }
                    else
                    {
                        // Takes three more flags than the non-IACS lookups: corrosion zone below
                        // deck, weather deck plating and watertightness.
                        Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.BulkCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside1);
                    }
                }
            }
            else
            {
                if (!theShip.ApplicableRules.IsMelvenix_IACS)
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside1);
                    }

                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionPlate.CurrentCompType, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside1);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Has the same branch structure as the current-compartment lookup, but is keyed on
        /// AdjacentCompType and writes tCside2. Outside the bulk-cargo case it passes the Adj flags
        /// for lower part and upper deck surface, while the bulk-cargo branches pass the Cur flags.
        /// </summary>
        public static bool Get_tC_for_adjacent_compartment(ref double tCside2, ref bool thisIsaPlate, ref ICorrPlate corrosionPlate, ref Ship theShip, ref bool isS11A, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, IRuleService Service = null)
        {
            tCside2 = 0;

           if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.Bulkcarrier && corrosionPlate.AdjacentCompType == CSRCompartmentTypeEnum.Cargo)
            {
                if (!theShip.ApplicableRules.IsMelvenix_IACS)
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.BulkCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside2);

                    }
                    else
                    {
                        Rules.Get_tC1side(CSRCompartmentTypeEnum.BulkCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, out tCside2);

                    }
                    
                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        // Copies the adjacent type into CurrentCompType so that the S11 lookup
                        // used for the current side is given the adjacent compartment. The change
                        // stays on the caller's object, so RunLinkCompiled has to run the
                        // current-compartment lookup first. In the reverse order, the current side
                        // would also be looked up with the adjacent type.
                        corrosionPlateIACS.CurrentCompType = corrosionPlateIACS.AdjacentCompType;
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside2);
                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.BulkCargoHold, corrosionPlate.isLowerPartCur, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckCur, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside2);
                    }
                }
            }
            else
            {
                if (!theShip.ApplicableRules.IsMelvenix_IACS)
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, out tCside2);
                    }
                    else
                    {
                        Rules.Get_tC1side(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, out tCside2);
                    }

                    
                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        // Makes the same overwrite of the caller's corrosionPlateIACS as the
                        // bulk-cargo branch above.
                        corrosionPlateIACS.CurrentCompType = corrosionPlateIACS.AdjacentCompType;
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside2);
                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionPlate.AdjacentCompType, corrosionPlate.isLowerPartAdj, corrosionPlate.isIB3Notation, corrosionPlate.isUpperSurfaceOfDeckAdj, corrosionPlate.isWithinCorrosionZoneBelowDeck, corrosionPlate.isWeatherDeckPlating, corrosionPlate.isWatertight, out tCside2);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The left side steel type governs tCside1 and the right side governs tCside2; a side of
        /// CA or STST steel gets zero. Example: with left CA, right of another type, tCside1 1.5
        /// and tCside2 2.0, the result is tCside1 0 and tCside2 2.0.
        /// </summary>
        public static bool Stainless_or_clad_steel(ref double tCside1, ref double tCside2, ref ICorrPlate corrosionPlate, IRuleService Service = null)
        {
            if (corrosionPlate.leftSideSteelType == MEnumSteelType.CA ||
                corrosionPlate.leftSideSteelType == MEnumSteelType.STST)
            {

                tCside1 = 0;
            }

            if (corrosionPlate.rightSideSteelType == MEnumSteelType.CA ||
                corrosionPlate.rightSideSteelType == MEnumSteelType.STST)
            {

                tCside2 = 0;
            }
            return true;
        }

        /// <summary>
        /// Combines both side values with the plate's t_gr_off, its steelType and the ship's
        /// IsOBBEBEX_Offshore setting into tCtotal; the last argument is always false here. This
        /// step runs after the stainless or clad zeroing so that zeroed sides feed into the total.
        /// </summary>
        public static bool Get_tCtotal(ref double tCside1, ref double tCside2, ref ICorrPlate corrosionPlate, ref double tCtotal, ref Ship theShip, IRuleService Service = null)
        {
            Rules.GetPlate_tC(tCside1, tCside2, corrosionPlate.t_gr_off, corrosionPlate.steelType, theShip.ApplicableRules.IsOBBEBEX_Offshore, false, out tCtotal);

            return true;
        }

        /// <summary>
        /// Stiffener version of the current-compartment lookup, using the stiffener's
        /// CurrentCompType and isLowerPart. It passes false for the upper deck surface flag, and in
        /// the IACS MELVENIX lookup also for weather deck plating and watertightness. The Cargo to
        /// BulkCargoHold swap and the IACS and S11 choices match the plate version.
        /// </summary>
        public static bool Get_tC_fro_current_compartment(ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref ICorrStiffener corrosionStiffener, ref Ship theShip, ref bool isS11A, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, IRuleService Service = null)
        {
            tCside1 = 0;

            if (theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.Bulkcarrier && corrosionStiffener.CurrentCompType == CSRCompartmentTypeEnum.Cargo)
            {
                if (!theShip.ApplicableRules.IsMelvenix_IACS)
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(CSRCompartmentTypeEnum.BulkCargoHold, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side(CSRCompartmentTypeEnum.BulkCargoHold, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
                    }

                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX(CSRCompartmentTypeEnum.BulkCargoHold, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, corrosionStiffener.isWithinCorrosionZoneBelowDeck, false, false, out tCside1);
                    }

                }
            }
            else
            {
                if (!theShip.ApplicableRules.IsMelvenix_IACS)
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, out tCside1);
                    }

                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate, corrosionPlateIACS, corrosionStiffenerIACS, out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionStiffener.CurrentCompType, corrosionStiffener.isLowerPart, corrosionStiffener.isIB3Notation, false, corrosionStiffener.isWithinCorrosionZoneBelowDeck, false, false, out tCside1);
                    }
                }

            }

            // No adjacent lookup is made for a stiffener, so the second side mirrors the first.
            // Later stiffener steps read only tCside1, and the zeroing for stainless or clad steel
            // does not reach this copy.
            tCside2 = tCside1;

            return true;
        }

    
        /// <summary>
        /// Zeroes tCside1 when the stiffener's single steelType is CA or STST and leaves tCside2
        /// untouched.
        /// </summary>
        public static bool Stainless_or_clad_steel71feadf5_8c82_437c_a424_12787a48dd44(ref double tCside1, ref ICorrStiffener corrosionStiffener, IRuleService Service = null)
        {
            if (corrosionStiffener.steelType == MEnumSteelType.CA ||
                corrosionStiffener.steelType == MEnumSteelType.STST)
            {

                tCside1 = 0;
            }
            return true;
        }

        /// <summary>
        /// Derives tCtotal from tCside1 alone through GetStiffener_tC.
        /// </summary>
        public static bool Get_tCtotal0de51ac9_8225_4b65_84d6_05a5f9626fe5(ref double tCside1, ref double tCtotal, IRuleService Service = null)
        {
            Rules.GetStiffener_tC(tCside1, out tCtotal);
            return true;
        }

        /// <summary>
        /// Falls back to GlobalService when no service is given, then picks the plate or stiffener
        /// chain by thisIsaPlate. Each step reads the side values that the previous step wrote, so
        /// the order carries the data. The steps' return values are ignored.
        /// </summary>
        public static bool RunLinkCompiled(ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref ICorrPlate corrosionPlate, ref ICorrStiffener corrosionStiffener, ref double tCtotal, ref Ship theShip, ref bool isS11A, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, IRuleService Service = null)
        {
            Service ??= GlobalService;
            if (thisIsaPlate)
            {
                Get_tC_for_current_compartment(ref tCside1, ref thisIsaPlate, ref corrosionPlate, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                // Must follow the current-compartment call, because its S11 branches rewrite
                // corrosionPlateIACS.CurrentCompType.
                Get_tC_for_adjacent_compartment(ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                Stainless_or_clad_steel(ref tCside1, ref tCside2, ref corrosionPlate, Service);
                Get_tCtotal(ref tCside1, ref tCside2, ref corrosionPlate, ref tCtotal, ref theShip, Service);
            }
            else
            {
                 // corrosionPlate is not read on this path, and tCside2 ends up as a copy of
                 // tCside1 taken before any zeroing.
                 Get_tC_fro_current_compartment(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionStiffener, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                Stainless_or_clad_steel71feadf5_8c82_437c_a424_12787a48dd44(ref tCside1, ref corrosionStiffener, Service);
                Get_tCtotal0de51ac9_8225_4b65_84d6_05a5f9626fe5(ref tCside1, ref tCtotal, Service);
            }

            return true;
        }
        #endregion
    }
}

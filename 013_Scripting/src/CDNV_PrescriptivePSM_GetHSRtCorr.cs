/*
 * Computes corrosion additions for either a plate or a stiffener. RunLinkCompiled picks the plate
 * path when thisIsaPlate is true and the stiffener path otherwise, and chains the steps through
 * shared ref variables. On the plate path it finds a one-side addition for the current compartment
 * (tCside1) and for the adjacent one (tCside2), zeroes either side whose steel is stainless or
 * clad, and combines both into tCtotal. On the stiffener path it computes one side from the
 * current compartment, copies it to tCside2, zeroes tCside1 for stainless or clad steel, and
 * derives tCtotal from tCside1 alone. Each lookup picks one of four rule routines (CSR S11A, CSR,
 * IACS S11, IACS) using flags on the ship's applicable rules, and the adjacent-side step on the
 * IACS S11 path overwrites corrosionPlateIACS.CurrentCompType, so it has to follow the
 * current-side step.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Tables;
using GALDALOR.ShipRules.Common.Collections;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.ShipRules.OBBEBEXLoad;
using GALDALOR.ShipRules.OBBEBEXLoad.Scripting;
using GALDALOR.ShipRules.HullStrength.Scripting;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.ComputationalModel;
using GALDALOR.Nauticus.Hull.Model;


namespace Scripting
{
    /// <summary>
    /// Declares no fields of its own; every method is static, returns true, and exchanges data only
    /// through ref parameters, in the order RunLinkCompiled imposes.
    /// </summary>
    public class CDNV_PrescriptivePSM_GetHSRtCorr: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Every rule lookup in the steps below goes through this property, which returns
        /// AllRuleBases.Instance on each access.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }


        /// <summary>
        /// Sets tCside1 to the one-side corrosion addition for the compartment on the plate's
        /// current side. The value is reset to 0 first, and each branch then ends in exactly one
        /// rule call that writes it through its out argument. Service is not read here, and the
        /// method always returns true.
        /// </summary>
        public static bool Get_tC_for_current_compartment(ref double tCside1, ref bool thisIsaPlate, ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool isS11A, ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            tCside1 = 0;
            
            // When the ship carries the CSR_BC_BULK_CARRIER_ESP notation and the current
            // compartment is a ballast tank, the notation enum value is cast to
            // CSRCompartmentTypeEnum. That value goes to the rule routine in place of the
            // compartment type, so the routine never receives BallastTank in this case.
            if (theShip.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP
                && corrosionPlate.CurrentCompType == CSRCompartmentTypeEnum.BallastTank)
            {
                //special BC-03T has t_corr regardless of ballast tank
                if (!theShip.ApplicableRules.IsMelvenix_IACS)//run CSR rules
                {
                    // isS11A is consulted only on the CSR path; on the IACS path the ship's
                    // UseS11corrosions flag makes the same kind of choice.
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                            corrosionPlate.isLowerPartCur,
                            corrosionPlate.isIB3Notation,
                            corrosionPlate.isUpperSurfaceOfDeckCur,
                            out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                            corrosionPlate.isLowerPartCur,
                            corrosionPlate.isIB3Notation,
                            corrosionPlate.isUpperSurfaceOfDeckCur,
                            out tCside1);
                    }
                }
                else //run IACS rules
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        // The IACS S11 routine gets the whole IACS plate and stiffener objects
                        // plus thisIsaPlate rather than a compartment type, so none of the
                        // corrosionPlate flags reach it.
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate,
                            corrosionPlateIACS,
                            corrosionStiffenerIACS,
                            out tCside1);
                    }
                    else
                    {
                        // Beyond the CSR inputs, the IACS routine also takes the below-deck
                        // corrosion zone, weather deck plating and watertightness flags.
                        Rules.Get_tC1side_IACS_MELVENIX((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                          corrosionPlate.isLowerPartCur,
                          corrosionPlate.isIB3Notation,
                          corrosionPlate.isUpperSurfaceOfDeckCur,
                          corrosionPlate.isWithinCorrosionZoneBelowDeck,
                          corrosionPlate.isWeatherDeckPlating,
                          corrosionPlate.isWatertight,
                          out tCside1);
                    }
                }

            }
            else
            {
                // Ordinary case: the plate's own CurrentCompType and its current-side flags (the
                // Cur properties) drive the same four-way choice of rule routine.
                if (!theShip.ApplicableRules.IsMelvenix_IACS)//run CSR rules
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(corrosionPlate.CurrentCompType,
                           corrosionPlate.isLowerPartCur,
                           corrosionPlate.isIB3Notation,
                           corrosionPlate.isUpperSurfaceOfDeckCur,
                           out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side(corrosionPlate.CurrentCompType,
                          corrosionPlate.isLowerPartCur,
                          corrosionPlate.isIB3Notation,
                          corrosionPlate.isUpperSurfaceOfDeckCur,
                          out tCside1);
                    }
                }
                else //run IACS rules
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate,
                            corrosionPlateIACS,
                            corrosionStiffenerIACS,
                            out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionPlate.CurrentCompType,
                          corrosionPlate.isLowerPartCur,
                          corrosionPlate.isIB3Notation,
                          corrosionPlate.isUpperSurfaceOfDeckCur,
                          corrosionPlate.isWithinCorrosionZoneBelowDeck,
                          corrosionPlate.isWeatherDeckPlating,
                          corrosionPlate.isWatertight,
                          out tCside1);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Mirror of the current-side step, writing tCside2. The branch choice depends on
        /// AdjacentCompType, so the two sides of one plate can take different paths. For example, a
        /// ballast tank on the adjacent side only triggers the notation cast for tCside2.
        /// </summary>
        public static bool Get_tC_for_adjacent_compartment(ref double tCside2, ref bool thisIsaPlate, ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool isS11A, ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            tCside2 = 0;
            // This is the same notation special case as for the current side, but here it is
            // triggered by the adjacent compartment being a ballast tank.
            if (theShip.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP
           && corrosionPlate.AdjacentCompType == CSRCompartmentTypeEnum.BallastTank)
            {
                //special BC-03T has t_corr regardless of ballast tank
                if (!theShip.ApplicableRules.IsMelvenix_IACS)//Run CSR rules
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                            corrosionPlate.isLowerPartCur,
                            corrosionPlate.isIB3Notation,
                            corrosionPlate.isUpperSurfaceOfDeckCur,
                            out tCside2);
                    }
                    else
                    {
                        Rules.Get_tC1side((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                            corrosionPlate.isLowerPartCur,
                            corrosionPlate.isIB3Notation,
                            corrosionPlate.isUpperSurfaceOfDeckCur,
                            out tCside2);
                    }
                }
                else //run IACS rules 
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        // The adjacent type is written into CurrentCompType before the S11 call,
                        // because that routine is given only the IACS objects and thisIsaPlate.
                        // The assignment goes through a ref parameter, so the caller's object
                        // keeps the adjacent type after return. That is why RunLinkCompiled runs
                        // the current-side step first.
                        corrosionPlateIACS.CurrentCompType = corrosionPlateIACS.AdjacentCompType;
                        Rules.Get_tC1side_IACS_S11( thisIsaPlate,
                            corrosionPlateIACS,
                            corrosionStiffenerIACS,
                            out tCside2);

                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                            corrosionPlate.isLowerPartCur,
                            corrosionPlate.isIB3Notation,
                            corrosionPlate.isUpperSurfaceOfDeckCur,
                            corrosionPlate.isWithinCorrosionZoneBelowDeck,
                            corrosionPlate.isWeatherDeckPlating,
                            corrosionPlate.isWatertight,
                            out tCside2);
                    }
                }

            }
            else
            {
                // Here the adjacent side's own flags (isLowerPartAdj, isUpperSurfaceOfDeckAdj) are
                // passed, while isIB3Notation and the IACS-only flags are shared with the current
                // side.
                if (!theShip.ApplicableRules.IsMelvenix_IACS)//run CSR rules 
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(corrosionPlate.AdjacentCompType,
                            corrosionPlate.isLowerPartAdj,
                            corrosionPlate.isIB3Notation,
                            corrosionPlate.isUpperSurfaceOfDeckAdj,
                            out tCside2);
                    }
                    else
                    {
                        Rules.Get_tC1side(corrosionPlate.AdjacentCompType,
                            corrosionPlate.isLowerPartAdj,
                            corrosionPlate.isIB3Notation,
                            corrosionPlate.isUpperSurfaceOfDeckAdj,
                            out tCside2);
                    }
                }
                else //run IACS rules 
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        // This is the same overwrite as in the special case above: anything that
                        // reads corrosionPlateIACS.CurrentCompType afterwards sees the adjacent
                        // type.
                        corrosionPlateIACS.CurrentCompType = corrosionPlateIACS.AdjacentCompType;
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate,
                            corrosionPlateIACS,
                            corrosionStiffenerIACS,
                            out tCside2);
                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionPlate.AdjacentCompType,
                             corrosionPlate.isLowerPartAdj,
                             corrosionPlate.isIB3Notation,
                             corrosionPlate.isUpperSurfaceOfDeckAdj,
                             corrosionPlate.isWithinCorrosionZoneBelowDeck,
                             corrosionPlate.isWeatherDeckPlating,
                             corrosionPlate.isWatertight,
                             out tCside2);
                    }
                }

            }
            return true;
        }


        /// <summary>
        /// Zeroes the addition of each plate side whose steel is stainless or clad:
        /// leftSideSteelType governs tCside1 and rightSideSteelType governs tCside2. A side of any
        /// other steel type keeps its earlier value. For example, a stainless left side with a
        /// non-stainless, non-clad right side gives tCside1 = 0 and leaves tCside2 unchanged.
        /// </summary>
        public static bool Stainless_or_clad_steel(ref double tCside1, ref double tCside2, ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
                        if (corrosionPlate.leftSideSteelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Stainless
                        || corrosionPlate.leftSideSteelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Clad
                        )
                        {

                                        tCside1 = 0;
                        }

                        if (corrosionPlate.rightSideSteelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Stainless
                        || corrosionPlate.rightSideSteelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Clad
                        )
                        {

                                        tCside2 = 0;
                        }
        
            return true;
        }

        /// <summary>
        /// Combines the two side additions into tCtotal, passing along the plate's t_gr_off, its
        /// steelType and the ship's IsOBBEBEX_Offshore flag, with the accidental damage input fixed
        /// to false. Both sides are read as they stand, so the stainless/clad zeroing has to run
        /// before this step.
        /// </summary>
        public static bool Get_tCtotal(ref double tCside1, ref double tCside2, ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate, ref double tCtotal, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.GetPlate_tC(  tCside1,
                                tCside2,
                                corrosionPlate.t_gr_off,
                                corrosionPlate.steelType,
                                theShip.ApplicableRules.IsOBBEBEX_Offshore,
                                false,//not used accidential damage
                                out tCtotal);
            return true;
        }

        /// <summary>
        /// Stiffener counterpart of the current-side step, with the same branch structure. Its
        /// flags come from corrosionStiffener, and the deck-surface argument is always false. At
        /// the end tCside2 is filled by copying tCside1.
        /// </summary>
        public static bool Get_tC_fro_current_compartment(ref double tCside1, ref double tCside2, ref bool thisIsaPlate, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool isS11A, ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            tCside1 = 0;
            if (theShip.ApplicableRules.DryCargoEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP
                && corrosionStiffener.CurrentCompType == CSRCompartmentTypeEnum.BallastTank)
            {//special BC-03T has t_corr regardless of ballast tank
                if (!theShip.ApplicableRules.IsMelvenix_IACS)//run CSR code
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                            corrosionStiffener.isLowerPart,
                            corrosionStiffener.isIB3Notation,
                            false,//stiffeners cannot be upydeck plating
                            out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                            corrosionStiffener.isLowerPart,
                            corrosionStiffener.isIB3Notation,
                            false,
                            out tCside1);
                    }
                }
                else  //run IACS code
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        // The IACS objects are passed as given, with thisIsaPlate false on this
                        // path; unlike the adjacent plate step, nothing is overwritten before the
                        // call.
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate,
                            corrosionPlateIACS,
                            corrosionStiffenerIACS,
                            out tCside1);
                    }
                    else
                    {
                        // Weather deck plating and watertightness are passed as false for
                        // stiffeners, so among the inputs only the lower-part, IB3 and below-deck
                        // zone flags vary.
                        Rules.Get_tC1side_IACS_MELVENIX((CSRCompartmentTypeEnum)GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CSR_BC_BULK_CARRIER_ESP,
                            corrosionStiffener.isLowerPart,
                            corrosionStiffener.isIB3Notation,
                            false,
                            corrosionStiffener.isWithinCorrosionZoneBelowDeck,
                            false,//no weather plating on stiffeners
                            false,//watertight doesn't matter
                            out tCside1);
                    }
                }
            }
            else
            {
                if (!theShip.ApplicableRules.IsMelvenix_IACS)//run CSR code
                {
                    if (isS11A)
                    {
                        Rules.Get_tC1sideS11A(corrosionStiffener.CurrentCompType,
                        corrosionStiffener.isLowerPart,
                        corrosionStiffener.isIB3Notation,
                        false,
                        out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side(corrosionStiffener.CurrentCompType,
                         corrosionStiffener.isLowerPart,
                         corrosionStiffener.isIB3Notation,
                         false,
                         out tCside1);
                    }
                }
                else
                {
                    if (theShip.ApplicableRules.UseS11corrosions)
                    {
                        Rules.Get_tC1side_IACS_S11(thisIsaPlate,
                            corrosionPlateIACS,
                            corrosionStiffenerIACS,
                            out tCside1);
                    }
                    else
                    {
                        Rules.Get_tC1side_IACS_MELVENIX(corrosionStiffener.CurrentCompType,
                            corrosionStiffener.isLowerPart,
                            corrosionStiffener.isIB3Notation,
                            false,
                            corrosionStiffener.isWithinCorrosionZoneBelowDeck,
                            false,
                            false,
                           out tCside1);
                    }
                }
            }

            // The copy happens before the stainless/clad check, which zeroes only tCside1. tCside2
            // therefore keeps the computed value, while the stiffener total is taken from tCside1
            // alone.
            tCside2 = tCside1;


            return true;
        }
                         

        /// <summary>
        /// Zeroes tCside1 when the stiffener's single steelType is stainless or clad; stiffeners
        /// have no left/right split, and tCside2 is left as copied.
        /// </summary>
        public static bool Stainless_or_clad_steelc005ee18_00e6_44fa_896f_0ad2ca389080(ref double tCside1, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (corrosionStiffener.steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Stainless
            || corrosionStiffener.steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Clad
            )
            {
                tCside1 = 0;
            }
            return true;
        }
        /// <summary>
        /// The stiffener total depends only on tCside1, so a zero from the stainless/clad step
        /// feeds straight into it.
        /// </summary>
        public static bool Get_tCtotal03e540bb_ffde_4215_8375_3f1b79f3bcab(ref double tCside1, ref double tCtotal, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.GetStiffener_tC(tCside1, out tCtotal);
            return true;
        }


        /// <summary>
        /// Entry point. It runs the plate chain or the stiffener chain in a fixed order on the
        /// caller's ref variables and always returns true. The object for the branch not taken
        /// (corrosionStiffener on the plate path, corrosionPlate on the stiffener path) is not
        /// read.
        /// </summary>
        public static bool RunLinkCompiled(
            ref double tCside1,
            ref double tCside2,
            ref bool thisIsaPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrPlate corrosionPlate,
            ref RuleInterfaces.MELVENIX_RV5.ICorrStiffener corrosionStiffener,
            ref double tCtotal, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool isS11A, ref RuleInterfaces.MELVENIX_RV5.ICorrPlateIACS corrosionPlateIACS, ref RuleInterfaces.MELVENIX_RV5.ICorrStiffenerIACS corrosionStiffenerIACS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service is replaced by the base class's GlobalService, and every step below
            // receives that resolved instance.
            IRuleService service = Service;
            if (null == (Service)) service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            Service = service;
            if (thisIsaPlate)
            {
                // Order matters on this path. The current side runs before the adjacent side,
                // whose IACS S11 branch rewrites corrosionPlateIACS.CurrentCompType. The zeroing
                // must also come before the total, which reads both sides.
                Get_tC_for_current_compartment(ref tCside1, ref thisIsaPlate, ref corrosionPlate, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                Get_tC_for_adjacent_compartment(ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                Stainless_or_clad_steel(ref tCside1, ref tCside2, ref corrosionPlate, Service);
                Get_tCtotal(ref tCside1, ref tCside2, ref corrosionPlate, ref tCtotal, ref theShip, Service);
            }
            else
            {
                // Stiffener path: one side is computed and mirrored into tCside2, zeroing then
                // applies to tCside1 only, and tCtotal is derived from tCside1.
                Get_tC_fro_current_compartment(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionStiffener, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service);
                Stainless_or_clad_steelc005ee18_00e6_44fa_896f_0ad2ca389080(ref tCside1, ref corrosionStiffener, Service);
                Get_tCtotal03e540bb_ffde_4215_8375_3f1b79f3bcab(ref tCside1, ref tCtotal, Service);
            }
            return true;
        }

    }
}

/*
 * Computes corrosion additions for every plate, rectangular panel, stiffener and stiffener span of
 * one panel-calculation structure part, and attaches result records to those objects.
 * RunLinkCompiled drives the work in a fixed order. It prepares shared rule-input objects, derives
 * the rule x position and the corrosion zone below deck, then loops over the plates and their
 * rectangular panels, and afterwards over the stiffeners and their spans. For each panel or span
 * it fills the shared input objects and gets side and total additions from the linked
 * CCalneFen_GetHSRtCorr task, unless a compartment of type 24 forces zero. User-specified
 * compartment values can then override the result, and a per-item record is stored. Plate and
 * stiffener records are created before their inner loops and updated in place whenever a panel or
 * span gives a larger value, so the record saved afterwards reflects the governing panel or span.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Documentation;
using GALDALOR.Nauticus.Hull.CsisModel.Exceptions;
using RuleInterfaces.MELVENIX_RV5;





namespace Scripting
{
    /// <summary>
    /// Task diagram calculating the corrosion additions of the plates, rectangular panels, stiffeners and stiffener spans
    /// of a panel calculation structure part.
    /// 
    /// Results per plate and rectangular panel (CorrosionAdditionPcPlateEx):
    /// PanelScriptID, Panel, PlateScriptID, Name, EPPId, XPos, StartY, StartZ, EndY, EndZ,
    /// t_c, t_c1, t_c2 (corrosion additions in mm), S11A_t_c, S11A_t_c1, S11A_t_c2 (always zero),
    /// CompNameCurrent, CompTypeCurrent, CompNameAdjacent, CompTypeAdjacent.
    /// 
    /// Results per stiffener and stiffener span (CorrosionAdditionPcStiffenerEx):
    /// PanelScriptID, Panel, StiffenerScriptID, Name, SpanId, profileType, Dimension, XPos, StartY, StartZ, EndY, EndZ,
    /// tc_w (web corrosion addition in mm), tc_f (flange corrosion addition in mm), S11A_tc_w, S11A_tc_f (always zero),
    /// CompNameCurrent, CompTypeCurrent, CompNameAdjacent, CompTypeAdjacent.
    /// </summary>
    public class CCalneFen_OBBEBEX_PanelCalc_CorrosionAddition : TaskDiagramBase
    {
        /// <summary>
        /// Available rules
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                // Each call returns the shared AllRuleBases.Instance, so GetCorrZoneBelowDeck,
                // GetPlate_tC, GetStiffener_tC and GetMax_tC below all run against the same rule
                // object.
                return AllRuleBases.Instance;
            }
        }

        // Script edit guide, see "Script_reference"
        public static bool Prepare_corrosion_addition_variables74752f18_f8ed_4bcb_a098_ee45eba51c34(ref double corrZoneBelowDeck, ref ICorrPlate corrosionPlate, ref ICorrStiffener corrosionStiffener, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, ref string corrosionAdditionGroupPath, ref bool isS11A, ref bool thisIsaPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Creates the rule-input objects once per run. RunLinkCompiled passes these same four
            // instances to every panel and span, and the Set_rule_input methods overwrite their
            // fields in place, so any field not rewritten for an item keeps the value from the
            // previous item.
            corrZoneBelowDeck = 0.0;
            corrosionPlate = new ICorrPlate();
            corrosionStiffener = new ICorrStiffener();
            corrosionPlateIACS = new ICorrPlateIACS();
            corrosionStiffenerIACS = new ICorrStiffenerIACS();

            // The group path starts empty and both flags start false. This class never sets isS11A
            // again; it is only forwarded by reference to the linked task.
            corrosionAdditionGroupPath = "";
            thisIsaPlate = false;
            isS11A = false;

            // Progress message on standard output, written once per structure part because this
            // method runs once per RunLinkCompiled call.
            Console.WriteLine( "Starting panel calc corrosion addition..." );

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Calculate the x position relative to the rule length
        /// </summary>
        /// <returns>True.</returns>
        public static bool Set_x_rule(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref double x_rule, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Converts XPositionInmm to metres and shifts it by the difference between Lbp and L.
            // For example, 50000 mm with Lbp 200 and L 196 gives 50 - (200 - 196) = 46.
            x_rule = XPositionInmm / 1000.0 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Gets the corrosion zone below deck from the rules
        /// </summary>
        /// <returns>True.</returns>
        public static bool Link_to_Rule(ref Ship Ship, ref double corrZoneBelowDeck, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Replaces the 0.0 set in Prepare with the value the shared rule object returns for
            // this ship; this runs once, before any plate or stiffener is processed.
            Rules.GetCorrZoneBelowDeck(Ship, out corrZoneBelowDeck);

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Initialize current plate
        /// </summary>
        /// <returns>True.</returns>
        public static bool Init_plate(ref double XPositionInmm, ref CorrosionAdditionPcPlateEx corrAddPlateEx, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Resets the plate's running maximum. Save_results raises it only when a rectangular
            // panel's total is strictly greater, so without this reset a value already on the
            // plate could block every update.
            panelPlate.CorrosionAddition = 0.0;
            // A fresh record per plate carries the plate's bounding coordinates and zero
            // additions. Its EPPId and compartment fields stay unset until some panel raises the
            // maximum, so a plate with no panels, or whose panels all give 0.0, is saved with
            // "unset" compartment names.
            corrAddPlateEx = new CorrosionAdditionPcPlateEx();

            corrAddPlateEx.PanelScriptID = panelPlate.PcPanel.ScriptId;
            corrAddPlateEx.Panel = panelPlate.PcPanel.Name;
            corrAddPlateEx.PlateScriptID = panelPlate.ScriptId;
            corrAddPlateEx.Name = panelPlate.Name;
            corrAddPlateEx.XPos = XPositionInmm;
            corrAddPlateEx.StartY = panelPlate.MinY;
            corrAddPlateEx.StartZ = panelPlate.MinZ;
            corrAddPlateEx.EndY = panelPlate.MaxY;
            corrAddPlateEx.EndZ = panelPlate.MaxZ;
            corrAddPlateEx.t_c = 0.0;
            corrAddPlateEx.t_c1 = 0.0;
            corrAddPlateEx.t_c2 = 0.0;
            corrAddPlateEx.S11A_t_c = 0.0;
            corrAddPlateEx.S11A_t_c1 = 0.0;
            corrAddPlateEx.S11A_t_c2 = 0.0;
            corrAddPlateEx.CompNameCurrent = "unset";
            corrAddPlateEx.CompTypeCurrent = "unset";
            corrAddPlateEx.CompNameAdjacent = "unset";
            corrAddPlateEx.CompTypeAdjacent = "unset";

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool Set_rule_input21a63e52_5caf_4603_9195_468af06f7bfb(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref ICorrPlate corrosionPlate, ref ICorrPlateIACS corrosionPlateIACS, ref bool thisIsaPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref double tGross, ref MEnumSteelType leftSideSteelType, ref MEnumSteelType rightSideSteelType, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize plate
            thisIsaPlate = true;

            // Fills the shared plate input from one rectangular panel. Compartment types and
            // position flags come from the panel, while steel type and offshore gross thickness
            // come from the owning plate, so every panel of one plate gets the same values for
            // those two.
            tGross = panelPlate.GrossThickness;

            // Set rule input
            corrosionPlate.CurrentCompType = (CSRCompartmentTypeEnum)pcEPP.GetCurrentCompartmentType();
            corrosionPlate.AdjacentCompType = (CSRCompartmentTypeEnum)pcEPP.GetAdjacentCompartmentType();
            corrosionPlate.isLowerPartCur = pcEPP.IsLowerPartCurrent(Ship);
            corrosionPlate.isLowerPartAdj = pcEPP.IsLowerPartAdjacent(Ship);
            // The IB3 flag needs both a grab loading/discharging value of exactly 3 and a grab
            // weight above 0.001, so a zero grab weight leaves it false even when the value is 3.
            corrosionPlate.isIB3Notation = Ship.ApplicableRules.GrabLoadingDischarging == 3 && Ship.ApplicableRules.GrabWeight > 0.001;
            corrosionPlate.isUpperSurfaceOfDeckCur = pcEPP.IsUpperSurfaceOfInternalDeckCurrent();
            corrosionPlate.isUpperSurfaceOfDeckAdj = pcEPP.IsUpperSurfaceOfInternalDeckAdjacent();
            corrosionPlate.steelType = panelPlate.MaterialTypeId;
            // Both side steel types are set to the plate's own material, so the rule input never
            // tells the two sides apart by material.
            corrosionPlate.leftSideSteelType = corrosionPlate.steelType;
            corrosionPlate.rightSideSteelType = corrosionPlate.steelType;
            corrosionPlate.t_gr_off = panelPlate.GrossThickness;
            // The IACS-specific fields, and the three extra fields on the base input, are written
            // only for IACS ships. Otherwise those fields keep whatever the shared objects already
            // held.
            if( Ship.ApplicableRules.IsMelvenix_IACS )
            {
                corrosionPlate.isWatertight = pcEPP.IsWatertight;
                corrosionPlate.isWithinCorrosionZoneBelowDeck = pcEPP.IsWithinCorrosionZoneBelowDeck();
                corrosionPlate.isWeatherDeckPlating = pcEPP.IsWeatherDeck;

                corrosionPlateIACS.CurrentCompType = (CSRCompartmentTypeEnum)pcEPP.GetCurrentCompartmentType();
                corrosionPlateIACS.AdjacentCompType = (CSRCompartmentTypeEnum)pcEPP.GetAdjacentCompartmentType();
                corrosionPlateIACS.isInternalBoundary = pcEPP.IsInternalBoundary();
                corrosionPlateIACS.isTransvBHD = pcEPP.IsTransverseBHD();
                corrosionPlateIACS.isInnerBottomPlating = pcEPP.IsInnerBottom;
                corrosionPlateIACS.isWeatherDeckPlating = pcEPP.IsWeatherDeck;
                corrosionPlateIACS.isLowerStoolPlate = pcEPP.IsLowerStoolPlate();
                corrosionPlateIACS.isWithin3mAboveBottomInChainLocker = pcEPP.IsWithin3mAboveBottomChainLocker();
                corrosionPlateIACS.isWithinCorrosionZoneBelowDeck = pcEPP.IsWithinCorrosionZoneBelowDeck();
                corrosionPlateIACS.isAtUpperPartOfHold = pcEPP.IsUpperPartOfHold();
                corrosionPlateIACS.isAtLowerPartOfHold = pcEPP.IsLowerPartOfHold();
                corrosionPlateIACS.isBottomShellPlating = false; //Not implemented
                corrosionPlateIACS.isWatertight = pcEPP.IsWatertight;
            }

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Give the is_independent_gas_tank_member a value.
        /// </summary>
        /// <returns>True.</returns>
        public static bool Is_independent_gas_tank_member10317552_aee9_42d9_a021_93002dca4fae(ref ICorrPlate corrosionPlate, ref bool isIndependentGasTankMember, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Flags the panel when the current or the adjacent compartment type casts to 24.
            // RunLinkCompiled then skips the linked task and the user override for this panel.
            isIndependentGasTankMember = corrosionPlate.CurrentCompType == (CSRCompartmentTypeEnum)24 || corrosionPlate.AdjacentCompType == (CSRCompartmentTypeEnum)24;

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool No_corrosiona3d5be0b_df0e_429f_a785_007ecaae19ca(ref double tCtotal, ref double tCside1, ref double tCside2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Zeroes both sides and the total, because these variables are shared across panels.
            // Without this, Save_results would store the previous panel's values for this one.
            tCside1 = 0.0;
            tCside2 = 0.0;
            tCtotal = 0.0;

            // End Script_reference
            return true;
        }

        /// <summary>
        /// 
        /// Link to CCalneFen_GetHSRtCorr
        ///
        /// </summary>
        public static bool Call_CCalneFen_GetHSRtCorr_190001c41dfef1_c508_412e_a1b9_2a9af1407427(ref ICorrPlate corrosionPlate, ref ICorrStiffener corrosionStiffener, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, ref double tCtotal, ref double tCside1, ref double tCside2, ref bool isS11A, ref bool thisIsaPlate, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Execute linked task CCalneFen_GetHSRtCorr
            CCalneFen_GetHSRtCorr.RunLinkCompiled( ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service );

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool User_specified_corrosion_additions9de4b369_4b3b_46f3_9ab9_066319736908(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref ICorrPlate corrosionPlate, ref double tCtotal, ref double tCside1, ref double tCside2, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref double tCside1User, ref double tCside2User, ref bool recalc, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curComp, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjComp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Calculate total tC and check the user defined tc
            recalc = false;
            // Builds compartment data for the panel's current and adjacent compartments. Each
            // compartment that carries a user-specified corrosion addition replaces the matching
            // side value that came from the linked task.
            curComp = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData( Ship, pcEPP.GetCurrentCsisCompartment(), false );
            adjComp = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData( Ship, pcEPP.GetAdjacentCsisCompartment(), false );
            if( curComp.GetUserSpecifiedCorrosionAddition( ref tCside1User ) )
            {
                tCside1 = tCside1User;
                recalc = true;
            }			
            if( adjComp.GetUserSpecifiedCorrosionAddition( ref tCside2User ) )
            {
                tCside2 = tCside2User;

                recalc = true;
            }

            // The total is recomputed only when at least one side was overridden, using both sides
            // plus the plate's offshore gross thickness and steel type. A side without a user
            // value keeps the rule figure; for example, rule sides 1.5 and 2.0 with a user value
            // of 3.0 on the current side give GetPlate_tC(3.0, 2.0, ...).
            if( recalc )
            {
                Rules.GetPlate_tC( tCside1, tCside2, corrosionPlate.t_gr_off, corrosionPlate.steelType, Ship.ApplicableRules.IsOBBEBEX_Offshore, true, out tCtotal );
            }

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool Save_results25154cc0_94bd_47fb_81ac_7958f43071c0(ref double XPositionInmm, ref CorrosionAdditionPcPlateEx corrAddPlateEx, ref CorrosionAdditionPcPlateEx corrAddEPPEx, ref double tCtotal, ref double tCside1, ref double tCside2, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Stores the three values on the rectangular panel first. The per-panel record below
            // reads its t_c fields back from these panel properties, so this order matters.
            pcEPP.CorrosionAdditionLeft = tCside1;
            pcEPP.CorrosionAdditionRight = tCside2;
            pcEPP.CorrosionAddition = tCtotal;

            // A new record object is created on each call, so every panel gets its own entry.
            // Compartment names and types are looked up from the panel's current and adjacent
            // compartments.
            corrAddEPPEx = new CorrosionAdditionPcPlateEx();
            corrAddEPPEx.PanelScriptID = panelPlate.PcPanel.ScriptId;
            corrAddEPPEx.Panel = panelPlate.PcPanel.Name;
            corrAddEPPEx.PlateScriptID = panelPlate.ScriptId;
            corrAddEPPEx.Name = panelPlate.Name;
            corrAddEPPEx.EPPId = pcEPP.Id;
            corrAddEPPEx.XPos = XPositionInmm;
            corrAddEPPEx.StartY = pcEPP.MinY;
            corrAddEPPEx.StartZ = pcEPP.MinZ;
            corrAddEPPEx.EndY = pcEPP.MaxY;
            corrAddEPPEx.EndZ = pcEPP.MaxZ;
            corrAddEPPEx.t_c = pcEPP.CorrosionAddition;
            corrAddEPPEx.t_c1 = pcEPP.CorrosionAdditionLeft;
            corrAddEPPEx.t_c2 = pcEPP.CorrosionAdditionRight;
            corrAddEPPEx.S11A_t_c = 0.0;
            corrAddEPPEx.S11A_t_c1 = 0.0;
            corrAddEPPEx.S11A_t_c2 = 0.0;
            corrAddEPPEx.CompNameCurrent = pcEPP.GetCompartmentName( pcEPP.GetCurrentCsisCompartment() );
            corrAddEPPEx.CompTypeCurrent = pcEPP.GetCompartmentTypeAsString( pcEPP.GetCurrentCompartmentType() );
            corrAddEPPEx.CompNameAdjacent = pcEPP.GetCompartmentName( pcEPP.GetAdjacentCsisCompartment() );
            corrAddEPPEx.CompTypeAdjacent = pcEPP.GetCompartmentTypeAsString( pcEPP.GetAdjacentCompartmentType() );
            // The panel record is attached whatever its value, including the zero results of
            // type-24 panels.
            pcEPP.AddCorrosionAdditionResult( (object)corrAddEPPEx );

            // Strict comparison: with panel totals 2.0, 3.5 and 3.5, the plate keeps 3.5 and the
            // EPPId of the second panel. Only the additions and compartment fields are copied, so
            // the plate record keeps the plate's own coordinates from Init_plate.
            if( tCtotal > panelPlate.CorrosionAddition )
            {
                panelPlate.CorrosionAddition = tCtotal;
                corrAddPlateEx.EPPId = pcEPP.Id;
                corrAddPlateEx.t_c = pcEPP.CorrosionAddition;
                corrAddPlateEx.t_c1 = pcEPP.CorrosionAdditionLeft;
                corrAddPlateEx.t_c2 = pcEPP.CorrosionAdditionRight;
                corrAddPlateEx.CompNameCurrent = corrAddEPPEx.CompNameCurrent;
                corrAddPlateEx.CompTypeCurrent = corrAddEPPEx.CompTypeCurrent;
                corrAddPlateEx.CompNameAdjacent = corrAddEPPEx.CompNameAdjacent;
                corrAddPlateEx.CompTypeAdjacent = corrAddEPPEx.CompTypeAdjacent;
            }

            // End Script_reference
            return true;
        }

        /// <summary>
        /// save plate result
        ///
        ///
        /// </summary>
        public static bool save_plate_result(ref CorrosionAdditionPcPlateEx corrAddPlateEx, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Called once per plate, after its panel loop, so the attached record holds the final
            // running maximum.
            panelPlate.AddCorrosionAdditionResult( (object)corrAddPlateEx );

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Creates the result object stiffener
        ///
        ///
        /// </summary>
        public static bool Initialize_result_object_stiffener(ref double XPositionInmm, ref CorrosionAdditionPcStiffenerEx corrAddStiffenerEx, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize result object stiffener
            corrAddStiffenerEx = new CorrosionAdditionPcStiffenerEx();
            // Builds the stiffener record from the whole stiffener's coordinates, with an empty
            // SpanId and zero additions. These stay in place until save_results copies in a
            // governing span.
            corrAddStiffenerEx.PanelScriptID = pcStiffener.PcPanel.ScriptId;
            corrAddStiffenerEx.Panel = pcStiffener.PcPanel.Name;
            corrAddStiffenerEx.StiffenerScriptID = pcStiffener.ScriptId;
            corrAddStiffenerEx.Name = pcStiffener.Name;
            corrAddStiffenerEx.SpanId = "";
            corrAddStiffenerEx.profileType = pcStiffener.ProfileTypeName;
            corrAddStiffenerEx.Dimension = pcStiffener.ProfileDimensionString;
            corrAddStiffenerEx.XPos = XPositionInmm;
            corrAddStiffenerEx.StartY = pcStiffener.StartY;
            corrAddStiffenerEx.StartZ = pcStiffener.StartZ;
            corrAddStiffenerEx.EndY = pcStiffener.EndY;
            corrAddStiffenerEx.EndZ = pcStiffener.EndZ;
            corrAddStiffenerEx.tc_w = 0.0;
            corrAddStiffenerEx.tc_f = 0.0;
            corrAddStiffenerEx.S11A_tc_w = 0.0;
            corrAddStiffenerEx.S11A_tc_f = 0.0;
            corrAddStiffenerEx.CompNameCurrent = "unset";
            corrAddStiffenerEx.CompTypeCurrent = "unset";
            corrAddStiffenerEx.CompNameAdjacent = "unset";
            corrAddStiffenerEx.CompTypeAdjacent = "unset";

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Get attached plate gross thickness in mm for this stiffener span, store this value in the stiffener span
        /// </summary>
        public static bool Get_attached_plating_values(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Runs for every span before its rule input is set, including spans later treated as
            // having no corrosion.
            pcStiffenerSpan.GetAttachedPlatingValues();

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool Set_rule_input9cca70a9_8a87_4d90_8b1b_f65e64d9d802(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref ICorrStiffener corrosionStiffener, ref ICorrStiffenerIACS corrosionStiffenerIACS, ref bool thisIsaPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize stiffener
            thisIsaPlate = false;

            // Set rule input
            corrosionStiffener.CurrentCompType = (CSRCompartmentTypeEnum)pcStiffenerSpan.GetCurrentCompartmentType();
            // Fills the shared stiffener input from one span; only the current compartment type is
            // read into it. IB3 here depends only on the grab loading/discharging value being 3.
            corrosionStiffener.isLowerPart = pcStiffenerSpan.IsLowerPart( Ship );
            corrosionStiffener.isIB3Notation = Ship.ApplicableRules.GrabLoadingDischarging == 3;
            corrosionStiffener.steelType = pcStiffenerSpan.MaterialTypeId;
            // For IACS ships the IACS input is filled. The base input also gets the
            // corrosion-zone-below-deck flag, which is set nowhere else, and its type, lower-part
            // and IB3 fields are written again from the same sources.
            if( Ship.ApplicableRules.IsMelvenix_IACS )
            {
                corrosionStiffenerIACS.CurrentCompType = (CSRCompartmentTypeEnum)pcStiffenerSpan.GetCurrentCompartmentType();
                corrosionStiffenerIACS.isWithinCorrosionZoneBelowDeck = pcStiffenerSpan.IsWithinCorrosionZoneBelowDeck();
                corrosionStiffenerIACS.isWithin3mAboveBottomInChainLocker = pcStiffenerSpan.IsWithin3mAboveBottomInChainLocker();
                corrosionStiffenerIACS.isAtUpperPartOfHold = pcStiffenerSpan.IsAtUpperPartOfHold();
                // The IACS lower-part field is set from the lower-part-of-hold test, while the
                // base input uses IsLowerPart(Ship).
                corrosionStiffenerIACS.isLowerPart = pcStiffenerSpan.IsAtLowerPartOfHold();

                corrosionStiffener.CurrentCompType = (CSRCompartmentTypeEnum)pcStiffenerSpan.GetCurrentCompartmentType();
                corrosionStiffener.isLowerPart = pcStiffenerSpan.IsLowerPart( Ship );
                corrosionStiffener.isIB3Notation = Ship.ApplicableRules.GrabLoadingDischarging == 3;
                corrosionStiffener.isWithinCorrosionZoneBelowDeck = pcStiffenerSpan.IsWithinCorrosionZoneBelowDeck();
            }

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Give the is_independent_gas_tank_member a value.
        /// </summary>
        /// <returns>True.</returns>
        public static bool Is_independent_gas_tank_member4191ba7d_570a_440e_abcd_7aa4b244c53d(ref ICorrStiffener corrosionStiffener, ref bool isIndependentGasTankMember, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only the current compartment is tested, since the stiffener input holds no adjacent
            // type. Type 24 sends the span to the no-corrosion step.
            isIndependentGasTankMember = corrosionStiffener.CurrentCompType == (CSRCompartmentTypeEnum)24;

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool No_corrosion2ce5a9e0_f95e_4725_96db_865dc8ce6c48(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Writes zero web and flange additions straight onto the span. The shared tCtotal and
            // side variables are left untouched, which does not affect this span's record because
            // save_results reads the span properties.
            pcStiffenerSpan.CorrosionAdditionWeb = 0.0;
            pcStiffenerSpan.CorrosionAdditionFlange = 0.0;

            // End Script_reference
            return true;
        }

        /// <summary>
        /// 
        /// Link to CCalneFen_GetHSRtCorr
        ///
        /// </summary>
        public static bool Call_CCalneFen_GetHSRtCorr_19000108d8145e_1e9e_4b96_b9de_5b8e5545c058(ref ICorrPlate corrosionPlate, ref ICorrStiffener corrosionStiffener, ref ICorrPlateIACS corrosionPlateIACS, ref ICorrStiffenerIACS corrosionStiffenerIACS, ref double tCtotal, ref double tCside1, ref double tCside2, ref bool isS11A, ref bool thisIsaPlate, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Execute linked task CCalneFen_GetHSRtCorr
            CCalneFen_GetHSRtCorr.RunLinkCompiled( ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCtotal, ref theShip, ref isS11A, ref corrosionPlateIACS, ref corrosionStiffenerIACS, Service );

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool User_specified_corrosion_additions336e7c0e_6eae_4567_b28a_9a73345670c5(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double tCtotal, ref double tCside1, ref double tCside2, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curComp, ref bool userDefinedCorrAdd, ref double tCside1User, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only the span's current compartment is consulted. A user value replaces both sides,
            // and the total comes from GetStiffener_tC of that single value; for example, a user
            // value of 2.5 makes both sides 2.5 and tCtotal = GetStiffener_tC(2.5). When no user
            // value exists, the linked task's values are kept.
            userDefinedCorrAdd = false;
            curComp = new GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData( Ship, pcStiffenerSpan.GetCurrentCsisCompartment(), false );
            if( curComp.GetUserSpecifiedCorrosionAddition( ref tCside1User ) )
            {
                tCside1 = tCside1User;
                tCside2 = tCside1;
                Rules.GetStiffener_tC( tCside1, out tCtotal );
                userDefinedCorrAdd = true;
            }

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool Set_tc_max_and_tc_min3c25d479_9999_485c_8de5_3127001aa461(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double eqbf, ref double tCmaxFlange, ref double tCmaxWeb, ref double tGrossFlange, ref double tGrossWeb, ref double eqtf, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Web and flange gross thicknesses come from the span. For bulb profiles, the flange
            // value is replaced by the equivalent thickness returned in eqtf, while eqbf is filled
            // but not used afterwards.
            tGrossWeb = pcStiffenerSpan.WebThickness;
            tGrossFlange = pcStiffenerSpan.FlangeThickness;
            if( pcStiffenerSpan.StiffenerType == StiffenerTypeEnum.Bulb )
            {
                //For the flange, t_gr equals the equivalent flat bar thickness of the stiffener, see [1.2.2].
                pcStiffenerSpan.GetEquivalentBulbDimensionsInmm( ref eqbf, ref eqtf );
                tGrossFlange = eqtf;
            }

            // Calculate tc max
            Rules.GetMax_tC( tGrossWeb, out tCmaxWeb );
            // Each part gets its own cap from its own gross thickness, so the web and the flange
            // can end with different additions after Set_result_on_stiffener.
            Rules.GetMax_tC( tGrossFlange, out tCmaxFlange );

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool Set_result_on_stiffener7fd02ebb_9c28_49a0_94db_b29c691ea14b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double tCtotal, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool userDefinedCorrAdd, ref double tCmaxFlange, ref double tCmaxWeb, ref double tCtotalWeb, ref double tCtotalFlange, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The single tCtotal is the starting value for both the web and the flange, and each
            // is then capped separately.
            tCtotalWeb = tCtotal;
            tCtotalFlange = tCtotal; //Only one tCtotal is calculated for stiffeners.

            //Perform the same test on the stiffenerSpan
            if( !( userDefinedCorrAdd && Ship.ApplicableRules.IsOBBEBEX_Offshore ) ) //Max corr allowed is not checked for user defined corr in OBBEBEXOffshore
            {
                // For example, tCtotal 4.0 with tCmaxWeb 3.0 and tCmaxFlange 5.0 gives web 3.0 and
                // flange 4.0. The caps are skipped only when a user value was applied on an
                // offshore ship; a user value on any other ship is still capped.
                if( tCtotalWeb > tCmaxWeb )
                {
                    tCtotalWeb = tCmaxWeb;
                }
                if( tCtotalFlange > tCmaxFlange )
                {
                    tCtotalFlange = tCmaxFlange;
                }
            }

            //Save result for span
            pcStiffenerSpan.CorrosionAdditionWeb = tCtotalWeb;
            // save_results reads these span properties, so this step must run before it.
            pcStiffenerSpan.CorrosionAdditionFlange = tCtotalFlange;

            // End Script_reference
            return true;
        }

        // Script edit guide, see "Script_reference"
        public static bool save_results(ref double XPositionInmm, ref CorrosionAdditionPcStiffenerEx corrAddStiffenerEx, ref CorrosionAdditionPcStiffenerEx corrAddStiffenerSpanEx, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Builds one record per span from the span's properties and its start and end points,
            // then attaches it to the span. The stiffener's maxima and record are updated only
            // after that.
            corrAddStiffenerSpanEx = new CorrosionAdditionPcStiffenerEx();
            corrAddStiffenerSpanEx.PanelScriptID = pcStiffener.PcPanel.ScriptId;
            corrAddStiffenerSpanEx.Panel = pcStiffener.PcPanel.Name;
            corrAddStiffenerSpanEx.StiffenerScriptID = pcStiffenerSpan.ScriptId;
            corrAddStiffenerSpanEx.Name = pcStiffenerSpan.Name;
            corrAddStiffenerSpanEx.SpanId = pcStiffenerSpan.SpanId;
            corrAddStiffenerSpanEx.profileType = pcStiffenerSpan.ProfileTypeName;
            corrAddStiffenerSpanEx.Dimension = pcStiffenerSpan.ProfileDimensionString;
            corrAddStiffenerSpanEx.XPos = XPositionInmm;
            corrAddStiffenerSpanEx.StartY = pcStiffenerSpan.pcStartPoint.Y;
            corrAddStiffenerSpanEx.StartZ = pcStiffenerSpan.pcStartPoint.Z;
            corrAddStiffenerSpanEx.EndY = pcStiffenerSpan.pcEndPoint.Y;
            corrAddStiffenerSpanEx.EndZ = pcStiffenerSpan.pcEndPoint.Z;
            corrAddStiffenerSpanEx.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
            corrAddStiffenerSpanEx.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
            corrAddStiffenerSpanEx.S11A_tc_w = 0.0;
            corrAddStiffenerSpanEx.S11A_tc_f = 0.0;
            corrAddStiffenerSpanEx.CompNameCurrent = pcStiffenerSpan.GetCompartmentName( pcStiffenerSpan.GetCurrentCsisCompartment() );
            corrAddStiffenerSpanEx.CompTypeCurrent = pcStiffenerSpan.GetCompartmentTypeAsString( pcStiffenerSpan.GetCurrentCompartmentType() );
            corrAddStiffenerSpanEx.CompNameAdjacent = pcStiffenerSpan.GetCompartmentName( pcStiffenerSpan.GetAdjacentCsisCompartment() );
            corrAddStiffenerSpanEx.CompTypeAdjacent = pcStiffenerSpan.GetCompartmentTypeAsString( pcStiffenerSpan.GetAdjacentCompartmentType() );


            pcStiffenerSpan.AddCorrosionAdditionResult( (object)corrAddStiffenerSpanEx );

            // Replace Stiffener result (CorrosionAdditionMaxWeb) if greater value
            if( pcStiffenerSpan.CorrosionAdditionWeb > pcStiffener.CorrosionAdditionWeb )
            {
                // The web value decides first. The stiffener's web maximum and record move to this
                // span only when the span's web addition is strictly greater, and the record then
                // takes both the web and flange values of this span.
                pcStiffener.CorrosionAdditionWeb = pcStiffenerSpan.CorrosionAdditionWeb;

                corrAddStiffenerEx.SpanId = pcStiffenerSpan.SpanId;
                corrAddStiffenerEx.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
                corrAddStiffenerEx.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
                corrAddStiffenerEx.XPos = corrAddStiffenerSpanEx.XPos;
                corrAddStiffenerEx.CompNameCurrent = corrAddStiffenerSpanEx.CompNameCurrent;
                corrAddStiffenerEx.CompTypeCurrent = corrAddStiffenerSpanEx.CompTypeCurrent;
                corrAddStiffenerEx.CompNameAdjacent = corrAddStiffenerSpanEx.CompNameAdjacent;
                corrAddStiffenerEx.CompTypeAdjacent = corrAddStiffenerSpanEx.CompTypeAdjacent;
            }
            // Replace Stiffener result (CorrosionAdditionFlange) if greater value
            else if( pcStiffenerSpan.CorrosionAdditionFlange > pcStiffener.CorrosionAdditionFlange )
            {
                // The flange maximum is compared only when the web check did not fire, so a span
                // that raises the web maximum does not update the stiffener's flange maximum in
                // the same call. This branch also copies the span's start and end coordinates into
                // the stiffener record.
                pcStiffener.CorrosionAdditionFlange = pcStiffenerSpan.CorrosionAdditionFlange;

                corrAddStiffenerEx.SpanId = pcStiffenerSpan.SpanId;
                corrAddStiffenerEx.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
                corrAddStiffenerEx.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
                corrAddStiffenerEx.XPos = corrAddStiffenerSpanEx.XPos;
                corrAddStiffenerEx.StartY = corrAddStiffenerSpanEx.StartY;
                corrAddStiffenerEx.StartZ = corrAddStiffenerSpanEx.StartZ;
                corrAddStiffenerEx.EndY = corrAddStiffenerSpanEx.EndY;
                corrAddStiffenerEx.EndZ = corrAddStiffenerSpanEx.EndZ;
                corrAddStiffenerEx.CompNameCurrent = corrAddStiffenerSpanEx.CompNameCurrent;
                corrAddStiffenerEx.CompTypeCurrent = corrAddStiffenerSpanEx.CompTypeCurrent;
                corrAddStiffenerEx.CompNameAdjacent = corrAddStiffenerSpanEx.CompNameAdjacent;
                corrAddStiffenerEx.CompTypeAdjacent = corrAddStiffenerSpanEx.CompTypeAdjacent;
            }

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Save stiffener result
        ///
        ///
        /// </summary>
        public static bool save_stiffener_result(ref CorrosionAdditionPcStiffenerEx corrAddStiffenerEx, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Attaches the stiffener record after all its spans. It holds the values of the last
            // span that raised either maximum, or the zeros and "unset" fields from initialization
            // when none did.
            pcStiffener.AddCorrosionAdditionResult( (object)corrAddStiffenerEx );

            // End Script_reference
            return true;
        }

        /// <summary>
        /// Runs the whole calculation for one structure part: preparation, rule x position and
        /// corrosion zone, then every plate with its panels, then every stiffener with its spans.
        /// Ship goes by reference into the linked task and is copied back after each call, so a
        /// replacement made there is seen by later steps.
        /// </summary>
        public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string HDF5Path, ref bool ExtendedOutput, ref double XPositionInmm, ref HSRCommonType HSRCommon, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to the global service of TaskDiagramBase, and the resolved
            // service is passed to every step.
            if( Service == null )
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }

            // These working variables are shared by both loops. tCtotal and the side values in
            // particular persist from one panel or span to the next, which is why the plate
            // no-corrosion step zeroes them explicitly.
            double corrZoneBelowDeck = 0.0;
            CorrosionAdditionPcPlateEx corrAddPlateEx = null;
            CorrosionAdditionPcPlateEx corrAddEPPEx = null;
            CorrosionAdditionPcStiffenerEx corrAddStiffenerEx = null;
            CorrosionAdditionPcStiffenerEx corrAddStiffenerSpanEx = null;
            ICorrPlate corrosionPlate = null;
            ICorrStiffener corrosionStiffener = null;
            ICorrPlateIACS corrosionPlateIACS = null;
            ICorrStiffenerIACS corrosionStiffenerIACS = null;
            string corrosionAdditionGroupPath = "";
            double tCtotal = 0.0;
            double tCside1 = 0.0;
            double tCside2 = 0.0;
            bool isS11A = false;
            bool thisIsaPlate = false;
            double x_rule = 0.0;

            //  Script edit guide, see "Script_reference"
            Prepare_corrosion_addition_variables74752f18_f8ed_4bcb_a098_ee45eba51c34( ref corrZoneBelowDeck, ref corrosionPlate, ref corrosionStiffener, ref corrosionPlateIACS, ref corrosionStiffenerIACS, ref corrosionAdditionGroupPath, ref isS11A, ref thisIsaPlate, Service );

            // x_rule is computed once for the whole part; the result records store XPositionInmm
            // itself, not x_rule.
            Set_x_rule( ref Ship, ref XPositionInmm, ref x_rule, Service );

            Link_to_Rule( ref Ship, ref corrZoneBelowDeck, Service );
            {
                // Loop all plates
                int plateCount = structurePart.PcPlates.Count;
                // Counts are read once before each loop, so the loop visits the items present at
                // its start; an empty collection skips the body and saves nothing for it.
                int plateIndex = 0;
                while( plateIndex < plateCount )
                {
                    // Calculation of corrosion addition
                    OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate = null;
                    panelPlate = structurePart.PcPlates[ plateIndex ];
                    // Must run before the panel loop: it zeroes the plate maximum and creates the
                    // record that Save_results updates for each panel.
                    Init_plate( ref XPositionInmm, ref corrAddPlateEx, ref panelPlate, Service );
                    {
                        // Loop all EPPs
                        int eppCount = panelPlate.RectPanels.Count;
                        int eppIndex = 0;
                        while( eppIndex < eppCount )
                        {
                            // Action
                            OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel EPP = null;
                            EPP = panelPlate.RectPanels[ eppIndex ];
                            double tGross = 0.0;
                            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType leftSideSteelType = default( MEnumSteelType );
                            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType rightSideSteelType = default( MEnumSteelType );
                            // Each panel rewrites the shared plate input and sets thisIsaPlate to
                            // true before the linked task is called.
                            Set_rule_input21a63e52_5caf_4603_9195_468af06f7bfb( ref Ship, ref corrosionPlate, ref corrosionPlateIACS, ref thisIsaPlate, ref panelPlate, ref EPP, ref tGross, ref leftSideSteelType, ref rightSideSteelType, Service );

                            // Do corrosion calculation if Plate differ from Independent Tank Steel
                            bool isIndependentGasTankMember = false;
                            Is_independent_gas_tank_member10317552_aee9_42d9_a021_93002dca4fae( ref corrosionPlate, ref isIndependentGasTankMember, Service );
                            // Both branches fall through to Save_results, so type-24 panels are
                            // still recorded, with zero additions.
                            if( isIndependentGasTankMember )
                            {
                                No_corrosiona3d5be0b_df0e_429f_a785_007ecaae19ca( ref tCtotal, ref tCside1, ref tCside2, Service );
                            }
                            else
                            {
                                double tCside1User = 0.0;
                                double tCside2User = 0.0;
                                bool recalc = false;
                                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curComp__ = null;
                                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjComp__ = null;

                                // Calculate if plate is iACS relevant and implement results, or for PC its just done as normal
                                {
                                    // Ship is copied into a local for the by-reference call and
                                    // written back afterwards.
                                    GALDALOR.Nauticus.Hull.Model.Ship Ship__ = Ship;
                                    Call_CCalneFen_GetHSRtCorr_190001c41dfef1_c508_412e_a1b9_2a9af1407427( ref corrosionPlate, ref corrosionStiffener, ref corrosionPlateIACS, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref isS11A, ref thisIsaPlate, ref Ship__, Service );
                                    Ship = Ship__;
                                }

                                // Check user defined corrosion additions
                                User_specified_corrosion_additions9de4b369_4b3b_46f3_9ab9_066319736908( ref Ship, ref corrosionPlate, ref tCtotal, ref tCside1, ref tCside2, ref EPP, ref tCside1User, ref tCside2User, ref recalc, ref curComp__, ref adjComp__, Service );
                            }

                            // Save results
                            Save_results25154cc0_94bd_47fb_81ac_7958f43071c0( ref XPositionInmm, ref corrAddPlateEx, ref corrAddEPPEx, ref tCtotal, ref tCside1, ref tCside2, ref panelPlate, ref EPP, Service );
                            eppIndex = eppIndex + 1;
                        }
                    }

                    // Save result
                    save_plate_result( ref corrAddPlateEx, ref panelPlate, Service );
                    plateIndex = plateIndex + 1;
                }
            }

            // Loop all stiffeners
            {
                // The stiffener loop starts only after every plate is done, and it reuses the
                // shared input objects and tC variables last written during the plate loop.
                int stiffenerCount = structurePart.PcStiffeners.Count;
                int stiffenerIndex = 0;

                while( stiffenerIndex < stiffenerCount )
                {
                    // Create result object stiffener
                    OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener = null;
                    pcStiffener = structurePart.PcStiffeners[ stiffenerIndex ];
                    // Creates the stiffener record before its spans, because save_results updates
                    // it span by span.
                    Initialize_result_object_stiffener( ref XPositionInmm, ref corrAddStiffenerEx, ref pcStiffener, Service );
                    {
                        // Loop all stiffener spans
                        int spanCount = pcStiffener.StiffenerSpans.Count;
                        int spanIndex = 0;
                        while( spanIndex < spanCount )
                        {
                            // Calculate span
                            OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan = null;
                            pcStiffenerSpan = pcStiffener.StiffenerSpans[ spanIndex ];

                            // Get attached plate gross thickness in mm for this stiffener span, store this value in the stiffener span
                            Get_attached_plating_values( ref pcStiffenerSpan, Service );
                            // Span input is set after the attached plating values are fetched, and
                            // it sets thisIsaPlate to false before the linked task runs.
                            Set_rule_input9cca70a9_8a87_4d90_8b1b_f65e64d9d802( ref Ship, ref corrosionStiffener, ref corrosionStiffenerIACS, ref thisIsaPlate, ref pcStiffenerSpan, Service );
                            bool isIndependentGasTankMember1 = false;
                            Is_independent_gas_tank_member4191ba7d_570a_440e_abcd_7aa4b244c53d( ref corrosionStiffener, ref isIndependentGasTankMember1, Service );
                            // Do corrosion calculation if stiffener differ from Independent Tank Steel
                            if( isIndependentGasTankMember1 )
                            {
                                No_corrosion2ce5a9e0_f95e_4725_96db_865dc8ce6c48( ref pcStiffenerSpan, Service );
                            }
                            else
                            {
                                // Fresh locals for each span keep the user-override flag and the
                                // caps from carrying over between spans. The steps below run in
                                // order: linked task, user override, caps, then the capped result
                                // written onto the span.
                                double tCside1User = 0.0;
                                bool userDefinedCorrAdd = false;
                                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curComp = null;
                                double tCmaxFlangeSpan = 0.0;
                                double tCmaxWebSpan = 0.0;
                                double tGrossFlange = 0.0;
                                double tGrossWeb = 0.0;
                                double eqtf = 0.0;
                                double eqbfSpan = 0.0;
                                double tCtotalFlange = 0.0;
                                double tCtotalWeb = 0.0;

                                // Calculate if stiffener is iACS relevant and implement results, or for PC its just done as normal
                                {
                                    GALDALOR.Nauticus.Hull.Model.Ship Ship__ = Ship;
                                    Call_CCalneFen_GetHSRtCorr_19000108d8145e_1e9e_4b96_b9de_5b8e5545c058( ref corrosionPlate, ref corrosionStiffener, ref corrosionPlateIACS, ref corrosionStiffenerIACS, ref tCtotal, ref tCside1, ref tCside2, ref isS11A, ref thisIsaPlate, ref Ship__, Service );
                                    Ship = Ship__;
                                }

                                // Check user defined corrosion additions
                                User_specified_corrosion_additions336e7c0e_6eae_4567_b28a_9a73345670c5( ref Ship, ref tCtotal, ref tCside1, ref tCside2, ref pcStiffenerSpan, ref curComp, ref userDefinedCorrAdd, ref tCside1User, Service );

                                // Set tc max and tc min
                                Set_tc_max_and_tc_min3c25d479_9999_485c_8de5_3127001aa461( ref pcStiffenerSpan, ref eqbfSpan, ref tCmaxFlangeSpan, ref tCmaxWebSpan, ref tGrossFlange, ref tGrossWeb, ref eqtf, Service );

                                // Set result on stiffener
                                Set_result_on_stiffener7fd02ebb_9c28_49a0_94db_b29c691ea14b( ref Ship, ref tCtotal, ref pcStiffenerSpan, ref userDefinedCorrAdd, ref tCmaxFlangeSpan, ref tCmaxWebSpan, ref tCtotalWeb, ref tCtotalFlange, Service );
                            }

                            // Save results
                            save_results( ref XPositionInmm, ref corrAddStiffenerEx, ref corrAddStiffenerSpanEx, ref pcStiffener, ref pcStiffenerSpan, Service );
                            spanIndex = spanIndex + 1;
                        }
                    }

                    // Save result stiffener object
                    save_stiffener_result( ref corrAddStiffenerEx, ref pcStiffener, Service );
                    stiffenerIndex = stiffenerIndex + 1;
                }
            }

            // Always returns true; the return values of the individual steps are not checked.
            return true;
        }
    }
}

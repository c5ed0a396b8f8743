/*
 * Runs the ice-class checks for the shell members of one hull cross section. When the ice class
 * read from the ship's notation is 8 or more it takes a polar path; classes 1 to 7 take a second
 * path, and class 0 does nothing beyond initialisation. RunLinkCompiled is the entry point: it
 * declares every shared value as a local, fills them through the small step methods in a fixed
 * order, and builds ice region borders with GetIceClassRegionBorders tasks. It then walks plates,
 * longitudinal stiffeners and transverse stiffeners in turn, handing each shell member to a
 * separate per-member task model. Border sets, the error list, lengths and machinery powers pass
 * by ref from step to step, so a value changed during one member's check is what the next member
 * receives.
 */
namespace Scripting
{
    using System;
    using GALDALOR.ShipRules.Common;
	
	using GALDALOR.Nauticus.Hull.CsisModel;
	using GALDALOR.Nauticus.Hull;
	
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	
	using GALDALOR.Nauticus.Hull.Model;
	using Allegro.TaskExecution;
	
	
    // Task model.
    // Alpha version of check: 
    // - Ice strengthening of plates above ballast waterline. Rule integration.
    // - The intention is to cover generic task model design, Aj tables and script generation. 
    // - Not in the absolute focus for this task model:
    // - Optimization of task design.
    // - Efficient set up of CsisSelect.
    // - Use of regions.
    // - Optimization of time consumtion.
    // - Unintended deviations from rule - specific implementation of Ascend rule library.
    // - Read from RulesText. Read from RuleCalc, like in CalcModel, to get calc view when
    //   a rule is evaluated.

    /// <summary>
    /// Task model CCSRH_IceClassCheckAllTaskModel.
    /// </summary>
    public class CCSRHPrescriptive_IceClassCheckAllTaskModel: GALDALOR.ShipRules.Common.TaskDiagramBase {
		
		/// <summary>
		/// Gives access to the rule library instance. MachineryPower and
		/// get_abrasion_and_corrosion_increment evaluate their rules through it.
		/// </summary>
		public static AllRuleBases Rules {
			get {
				return AllRuleBases.Instance;
			}
		}
		
		
		
		
		
		// @Ud_Scripting_Tag@ Initiation_Script_Tag

        // <<UdScript>>
        /// <summary>Init_vars.</summary>
        public static bool Init_vars13ead7b2_5e2b_441f_a1b0_9fb4041416b3(ref GALDALOR.Nauticus.Hull.Model.Ship ship
			, ref double XPositionInmm
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allPolarRegionBorders
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allPlateRegionBorders
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allFrameRegionBorders
			, ref Allegro.TaskExecution.RuleErrorList errList
			, ref GALDALOR.ShipRules.Common.IceClassStructureType plateType
			, ref GALDALOR.ShipRules.Common.IceClassStructureType frameType
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShip csisShip
			, ref double polarClassBottomRegionUpperZ
			, ref double machineryMinPower
			, ref double machineryActPower
			, ref double shipDisplacement
			, ref double shipRuleLength
			, ref int iceClass
			, ref double sternAndBowAddExtend 
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {
			
			
			// Resets every ref output so each cross section starts from the same defaults,
			// whatever the caller's locals held. The three border sets start empty here and are
			// filled only by the GetIceClassRegionBorders tasks in RunLinkCompiled.
			allPolarRegionBorders = new GALDALOR.ShipRules.Common.IceRegionBorders();
			allPlateRegionBorders = new GALDALOR.ShipRules.Common.IceRegionBorders();
			allFrameRegionBorders = new GALDALOR.ShipRules.Common.IceRegionBorders();

			// Service is dereferenced directly, so it must be non-null; RunLinkCompiled
			// substitutes the global service before calling. Taking the service's error list lets
			// this section's messages join the surrounding run's list. A new list is created only
			// when the service has none.
			errList = Service.ErrorList;
			
			if (errList == null)
			{
				errList = new Allegro.TaskExecution.RuleErrorList();
			}

			// These overwrite RunLinkCompiled's starting values, in which frameType is also Plate.
			// After this call frameType is Frame, which the frame border task in the non-polar
			// path relies on.
			plateType = GALDALOR.ShipRules.Common.IceClassStructureType.Plate;
			frameType = GALDALOR.ShipRules.Common.IceClassStructureType.Frame;
			
			csisShip = ship.CsisShip;
			shipData = csisShip.ShipData;

			// This value survives only when Get_iceClass_input skips its update, that is, when the
			// ship has no ice code or several positions are being calculated together.
			polarClassBottomRegionUpperZ = 0.010;
			machineryMinPower = 0;
			machineryActPower = 0;
			shipDisplacement = 0;
			shipRuleLength = 0;
			// An ice class of 0 makes RunLinkCompiled skip both check paths, so checks run only if
			// Get_iceClass_input later finds an ice code.
			iceClass = 0;
			sternAndBowAddExtend = 10; // default value
			// At or below -10000 mm the extent becomes twice the position's magnitude in metres.
			// For example, -15000 gives -2 * -15000 * 0.001 = 30, while -9999 keeps the default
			// 10.
			if (XPositionInmm <= -10000)
			{
				sternAndBowAddExtend = -2 * XPositionInmm * 0.001; // total extent along cross section
			}

			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Get_iceClass_input.</summary>
        public static bool Get_iceClass_input(
			  ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
			, ref GALDALOR.Nauticus.Hull.Model.Ship ship
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double polarClassBottomRegionUpperZ
			, ref double shipDisplacement
			, ref double shipRuleLength
			, ref double shipUiwlLength
			, ref int iceClass
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {
			
			
			// Reads inputs only when the notation carries an ice code and the section is not one
			// of several positions calculated together. Otherwise every ref value keeps what
			// Init_vars gave it, and iceClass stays 0, so no check runs.
			if ((shipData.CVesselClassNotationsAttr.IsmIceCodeNull() == false) && !prCrossSection.CalculatingMultiplePositions) {
			
				iceClass =   shipData.CVesselClassNotationsAttr.mIceCode; // CVesselClassNotations
				// Displacement stays 0 when the ship data holds no displacement at the upper ice
				// waterline.
				if (shipData.CIceClassDataAttr.IsmIceDisplacementUpperWlNull() == false)
				{
					shipDisplacement = shipData.CIceClassDataAttr.mIceDisplacementUpperWl;
				}
				// shipUiwlLength starts as the main dimension L and is replaced by the stored
				// length at the upper ice waterline when that value exists. The polar path later
				// feeds shipUiwlLength, not L, to its member checks as the rule length.
				shipRuleLength = ship.MainDimensions.L;
				shipUiwlLength = shipRuleLength;
				if (shipData.CIceClassDataAttr.IsmShipLengthAtUiwlNull() == false)
				{
					shipUiwlLength = shipData.CIceClassDataAttr.mShipLengthAtUiwl;
				}
				// Copied without scaling. Get_Bottom_Region_Upper_Z rescales it by 0.001 in the
				// polar path only, so the two border tasks in the non-polar path receive this
				// unscaled value.
				polarClassBottomRegionUpperZ = prCrossSection.PolarClassBottomRegionUpperZ;
			}
			
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Get_Bottom_Region_Upper_Z.</summary>
		public static bool Get_Bottom_Region_Upper_Z(
			  ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
			, ref double polarClassBottomRegionUpperZ
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Rereads the cross-section value and multiplies it by 0.001, the same factor that
            // turns XPositionInmm into metres; a stored 2500 becomes 2.5. It overwrites what
            // Get_iceClass_input set, and it must run before the polar border task reads
            // polarClassBottomRegionUpperZ.
            polarClassBottomRegionUpperZ = prCrossSection.PolarClassBottomRegionUpperZ  * 0.001;
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Get_Draft_for_UIWL.</summary>
        public static bool Get_Draft_for_UIWL(
			  ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
			, ref double XPositionInmm
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double draftAtUiwl
			, ref double xPosInMeter
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// Converts the section position to metres for the draft lookup; for example, 42000 mm
			// becomes 42.0.
			xPosInMeter = 0.001 * XPositionInmm;
			draftAtUiwl = GALDALOR.ShipRules.Common.IceClassRulesRegionBorders.GetUpperIceWaterLineDraftForThisCrossSection(xPosInMeter, shipData);
			// Stores the draft on prCrossSection as well as in the ref output, so the cross
			// section object itself carries the value.
			prCrossSection.DraftForUiwlInMeter = draftAtUiwl;
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Set_Hull_Angles.</summary>
        public static bool Set_Hull_Angles(
			  ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
			, ref double wlAngleAlfa
			, ref double normalFrameAngleBettaMark
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// Copies the two hull angles at the upper ice waterline from the cross section.
			// Set_up_Polar_options_ reads these values, so this step must run first.
			wlAngleAlfa = prCrossSection.WlAngleAlfaAtUiwlInDegrees; 
			normalFrameAngleBettaMark = prCrossSection.NormalFrameAngleAtUiwlInDegrees; 
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Set_up_Polar_options_.</summary>
        public static bool Set_up_Polar_options_(
			  ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double wlAngleAlfa
			, ref double normalFrameAngleBettaMark
			, ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// Takes the ship-level polar options, then overwrites both angles with this section's
			// values. This way the options object carries section-specific angles into every polar
			// member check.
			options =	GALDALOR.ShipRules.Common.PolarClassRulesStructuralRequirements.GetSpecialPolarClassOptions(shipData);
			options.WlAngleAlfaAtUiwlInDegrees = wlAngleAlfa;
			options.NormalFrameAngleAtUiwlInDegrees = normalFrameAngleBettaMark;
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Call_CCSRHPrescriptive_PolarClassPlateTaskModel.</summary>
        public static bool Call_CCSRHPrescriptive_PolarClassPlateTaskModel_190001(
			  ref double XPositionInmm
			, ref Allegro.TaskExecution.RuleErrorList errList
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double shipDisplacement
			, ref double shipRuleLength
			, ref int iceClass
			, ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
			, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {

			// Forwards to the polar plate task model, reordering the arguments to match that
			// model's parameters. Every ref value it changes flows back into RunLinkCompiled's
			// loop. The method returns true whatever the check finds, so findings reach the caller
			// only through ref arguments such as errList.
			CCSRHPrescriptive_PolarClassPlateTaskModel.RunLinkCompiled(
				  ref allIceBeltRegions
				, ref XPositionInmm
				, ref prPlate
				, ref errList
				, ref shipDisplacement
				, ref iceClass
				, ref shipRuleLength
				, ref options
				, ref shipData
				, Service);
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Write_status_to_Console.</summary>
        public static bool Write_status_to_Console(
			  GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// Printed once after the plate loop, even when the section has no shell plates.
			System.Console.WriteLine("Finished checking plates according to Polar class rules");
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Call_CCSRHPrescriptive_PolarClassStiffenerTaskModel.</summary>
        public static bool Call_CCSRHPrescriptive_PolarClassStiffenerTaskModel_190001(
			  ref double XPositionInmm
			, ref Allegro.TaskExecution.RuleErrorList errList
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double shipDisplacement
			, ref double shipRuleLength
			, ref int iceClass
			, ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
			, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {

			// Same forwarding as the polar plate call, except that options is passed before
			// shipRuleLength here. Keep that order in step with the target's parameters when
			// either signature changes.
			CCSRHPrescriptive_PolarClassStiffenerTaskModel.RunLinkCompiled(
				  ref allIceBeltRegions
				, ref XPositionInmm
				, ref prStiffener
				, ref errList
				, ref shipDisplacement
				, ref iceClass
				, ref options
				, ref shipRuleLength
				, ref shipData
				, Service);
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Write_stiff_status_to_Console.</summary>
        public static bool Write_stiff_status_to_Console(
			  GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// Printed after the longitudinal stiffener loop, however many stiffeners were checked.
			System.Console.WriteLine("Finished checking longitudinal stiffener according to Polar class rules");
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Call_CCSRHPrescriptive_PolarClassTrvStiffenerTaskModel.</summary>
        public static bool Call_CCSRHPrescriptive_PolarClassTrvStiffenerTaskModel_190001(
			  ref double XPositionInmm
			, ref Allegro.TaskExecution.RuleErrorList errList
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double shipDisplacement
			, ref double shipRuleLength
			, ref int iceClass
			, ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
			, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {

			// Forwards to the polar transverse stiffener model in the same argument order as the
			// longitudinal stiffener call.
			CCSRHPrescriptive_PolarClassTrvStiffenerTaskModel.RunLinkCompiled(
				  ref allIceBeltRegions
				, ref XPositionInmm
				, ref prTrvStiffener
				, ref errList
				, ref shipDisplacement
				, ref iceClass
				, ref options
				, ref shipRuleLength
				, ref shipData
				, Service);

			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Write_status_to_Console.</summary>
        public static bool Write_status_to_Consoleaf626236_e87a_4ded_82e5_8f1096a3f021(
			  ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// Unlike the other two status lines, this one is printed only when the section has at
			// least one transverse stiffener, whether on the shell or not.
			if (prCrossSection.AllPrTransverseStiffeners.Count > 0)
			{
				System.Console.WriteLine("Finished checking transverse stiffeners and frames according to Polar class rules");
			}

			return true;
		}

		
		/// <summary>
		/// Computes machinery power inputs for the non-polar path. The flag is forced to true
		/// before the rule call, so the caller's false is overwritten and the required output is
		/// always evaluated for the upper ice waterline. machineryActPower is taken from ship data
		/// only when a value is stored; otherwise it keeps its incoming value, 0 from Init_vars.
		/// </summary>
		public static bool MachineryPower(
			  ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double machineryMinPower
			, ref double machineryActPower
			, ref bool forUpperIceWaterLine
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {

			forUpperIceWaterLine = true;
			Rules.MachineryRequiredOutputInkWRule(shipData, forUpperIceWaterLine, out machineryMinPower);
			if (shipData.CIceClassDataAttr.IsmActualMachineryPowerNull() == false)
			{
				machineryActPower = shipData.CIceClassDataAttr.mActualMachineryPower;
			}
			
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>get_abrasion_and_corrosion_increment.</summary>
        public static bool get_abrasion_and_corrosion_increment(
			  ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double t_c
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {
			// Evaluated once per cross section; the same t_c then goes to every non-polar plate,
			// stiffener and transverse stiffener check.
			Rules.IceBalticAbrasionAndCorrosionIncrementTc(shipData, out t_c);
			return true;
		}




		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Call_CCSRHPrescriptive_IceClassPlateTaskModel.</summary>
        public static bool Call_CCSRHPrescriptive_IceClassPlateTaskModel_190001(
			  ref double XPositionInmm
			, ref Allegro.TaskExecution.RuleErrorList errList
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double shipDisplacement
			, ref double shipRuleLength
			, ref int iceClass
			, ref double t_c
			, ref double actMachineryPower
			, ref double minMachineryPower
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
			, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {

			// Forwards to the ice-class plate model, passing minMachineryPower before
			// actMachineryPower, the reverse of this method's own parameter order.
			CCSRHPrescriptive_IceClassPlateTaskModel.RunLinkCompiled(
				  ref allIceBeltRegions
				, ref XPositionInmm
				, ref prPlate
				, ref errList
				, ref minMachineryPower
				, ref shipDisplacement
				, ref iceClass
				, ref shipRuleLength
				, ref actMachineryPower
				, ref t_c
				, ref shipData
				, Service);
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Call_CCSRHPrescriptive_IceClassStiffenerTaskModel.</summary>
        public static bool Call_CCSRHPrescriptive_IceClassStiffenerTaskModel_190001(
			  ref double XPositionInmm
			, ref Allegro.TaskExecution.RuleErrorList errList
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double shipDisplacement
			, ref int iceClass
			, ref double t_c
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
			, ref double minMachineryPower
			, ref double actMachineryPower
			, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {

			// Forwards to the ice-class stiffener model. Unlike the plate call, it passes no ship
			// rule length.
			CCSRHPrescriptive_IceClassStiffenerTaskModel.RunLinkCompiled(
				  ref allIceBeltRegions
				, ref XPositionInmm
				, ref prStiffener
				, ref errList
				, ref minMachineryPower
				, ref shipDisplacement
				, ref iceClass
				, ref actMachineryPower
				, ref t_c
				, ref shipData
				, Service);
			return true;
		}

		// @Ud_Scripting_Tag@ 
        // <<UdScript>>
        /// <summary>Call_CCSRHPrescriptive_IceClassTrvStiffenerTaskModel.</summary>
        public static bool Call_CCSRHPrescriptive_IceClassTrvStiffenerTaskModel_190001(
			  ref double XPositionInmm
			, ref Allegro.TaskExecution.RuleErrorList errList
			, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
			, ref double shipDisplacement
			, ref int iceClass
			, ref double t_c
			, ref double actMachineryPower
			, ref double minMachineryPower
			, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
			, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener
			, GALDALOR.ShipRules.Common.IRuleService Service = null) {

			// Forwards to the ice-class transverse stiffener model in the same argument order as
			// the stiffener call.
			CCSRHPrescriptive_IceClassTrvStiffenerTaskModel.RunLinkCompiled(
				  ref allIceBeltRegions
				, ref XPositionInmm
				, ref prTrvStiffener
				, ref errList
				, ref minMachineryPower
				, ref shipDisplacement
				, ref iceClass
				, ref actMachineryPower
				, ref t_c
				, ref shipData
				, Service);
			return true;
		}


		/// <summary>
		/// Entry point for one cross section at XPositionInmm. Every value shared between steps
		/// lives as a local here and travels by ref, so the order of steps matters: Init_vars, then
		/// Get_iceClass_input, then one of the two check paths.
		/// </summary>
		public static bool RunLinkCompiled(
			  ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
			, ref GALDALOR.Nauticus.Hull.Model.Ship ship
			, ref double XPositionInmm
			, GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {

			// Local variables, also  declared in substructures.
			Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			// These starting values are replaced by Init_vars before any use.
			GALDALOR.ShipRules.Common.IceRegionBorders allPolarRegionBorders = null;
			GALDALOR.ShipRules.Common.IceRegionBorders allPlateRegionBorders = null;
			GALDALOR.ShipRules.Common.IceRegionBorders allFrameRegionBorders = null;
			Allegro.TaskExecution.RuleErrorList errList = null;
			GALDALOR.ShipRules.Common.IceClassStructureType plateType = GALDALOR.ShipRules.Common.IceClassStructureType.Plate;
			GALDALOR.ShipRules.Common.IceClassStructureType frameType = GALDALOR.ShipRules.Common.IceClassStructureType.Plate;
			GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData = null;
			GALDALOR.Nauticus.Hull.CsisModel.CsisShip csisShip = null;
			double polarClassBottomRegionUpperZ = 0.0;
			double machineryMinPower = 0.0;
			double machineryActPower = 0.0;
			double shipDisplacement = 0.0;
			double shipRuleLength = 0.0;
			double shipUiwlLength = 0.0;
			int iceClass = 0;
			double t_c = 0.0;
			double sternAndBowAddExtend = 0.0;
			
			/* Always: Data initiation. */
			Init_vars13ead7b2_5e2b_441f_a1b0_9fb4041416b3(ref ship, ref XPositionInmm, ref allPolarRegionBorders, ref allPlateRegionBorders, ref allFrameRegionBorders, ref errList, ref plateType, ref frameType, ref shipData, ref csisShip, ref polarClassBottomRegionUpperZ, ref machineryMinPower, ref machineryActPower, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref sternAndBowAddExtend, Service);

			Get_iceClass_input(ref prCrossSection ,ref ship, ref shipData, ref polarClassBottomRegionUpperZ, ref shipDisplacement, ref shipRuleLength, ref shipUiwlLength, ref iceClass, Service );
			
			// An ice class of 0, left when no ice code was read, skips all checks.
			if (iceClass > 0)
			{
			
			// Classes 8 and above take the polar path; 1 to 7 take the else branch. For example,
			// iceClass 9 runs the polar plate, stiffener and transverse stiffener models.
			if (iceClass >= 8)
			{
				double draftAtUiwl = 0.0;
				double xPosInMeter = 0.0;
				
				
				double wlAngleAlfa = 0.0;
				double normalFrameAngleBettaMark = 0.0;

				GALDALOR.ShipRules.Common.PolarClassSpecialOptions options = null;

				// Get start y coordinate for bottom region in plate that is allowed to have slightly lower strength per MELVENIX recomendation.
				Get_Bottom_Region_Upper_Z(ref prCrossSection, ref polarClassBottomRegionUpperZ, Service);
				// Update the allPolarRegionBorders  	
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context1 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				// The task works through the context. Each task property holds a key name, the
				// context holds the value under that key, and after Execute the results are read
				// back by the same keys. Each key string and its property string must stay
				// identical.
				GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders task1 = new GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders();
                context1["allPolarRegionBorders"] = allPolarRegionBorders;
                task1.IceRegionBorders = "allPolarRegionBorders";
				context1["shipData"] = shipData;
                task1.ShipData = "shipData";
				context1["plateType"] = plateType;
                task1.PlateOrFrameType = "plateType";
				context1["sternAndBowAddExtend"] = sternAndBowAddExtend;
                task1.SternAndBowAdditionalExtend = "sternAndBowAddExtend";
				context1["polarClassBottomRegionUpperZ"] = polarClassBottomRegionUpperZ;
                task1.PolarClassBottomRegionUpperZ = "polarClassBottomRegionUpperZ";
				context1["errList"] = errList;
                task1.ErrorList = "errList";
				task1.Execute(context1);
				// Reading back replaces the empty border set from Init_vars with the task's
				// result. It also picks up any errors the task added.
				allPolarRegionBorders = (GALDALOR.ShipRules.Common.IceRegionBorders)(context1["allPolarRegionBorders"]);
				errList = (Allegro.TaskExecution.RuleErrorList)(context1["errList"]);

				// Collect necessary info for PolarClassProperty validations.
				Get_Draft_for_UIWL(ref prCrossSection, ref XPositionInmm, ref shipData, ref draftAtUiwl, ref xPosInMeter, Service );
				Set_Hull_Angles(ref prCrossSection, ref wlAngleAlfa, ref normalFrameAngleBettaMark, Service );
				Set_up_Polar_options_(ref shipData, ref wlAngleAlfa, ref normalFrameAngleBettaMark, ref options, Service );

				// Scan through all plates.
				int loopUpperMyIndexRef0 = prCrossSection.AllPrPlates.Count;
				// The count is read once before the loop, so members added to the list during the
				// checks are not visited.
				for (int myIndex0 = 0; myIndex0 < loopUpperMyIndexRef0; myIndex0++) 
				{
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
					// Synthetisize access to this most complete data
					prPlate = prCrossSection.AllPrPlates[myIndex0];
					if (prPlate.IsShell)
					{	// Only look at values in the shell. Not bulkheads and inner members.
						// Values to update
						GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions = null;
					
						// Set initial values
						allIceBeltRegions = allPolarRegionBorders;
						// Reset, since the values are related per shipside.
						shipRuleLength = shipUiwlLength ;

						// Get thickness and do the rule validation.
						/* rule call  */
						Call_CCSRHPrescriptive_PolarClassPlateTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref options, ref prPlate, ref allIceBeltRegions, Service);

						// Return updated values
						allPolarRegionBorders = allIceBeltRegions;
						// Each shell plate gets shipRuleLength reset from shipUiwlLength, and
						// whatever the plate model leaves in shipRuleLength is saved back. A
						// length changed during one plate's check therefore becomes the starting
						// length for the next member, including the stiffener loops below.
						shipUiwlLength = shipRuleLength;

					}
				}
				/* output  */
				Write_status_to_Console(Service);

				// Scan through all stiffeners.
				int loopUpperMyIndexRef1 = prCrossSection.AllPrStiffeners.Count;
				for (int myIndex1 = 0; myIndex1 < loopUpperMyIndexRef1; myIndex1++) 
				{
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = null;
					// Synthetisize access to this most complete data
					prStiffener = prCrossSection.AllPrStiffeners[myIndex1];
					// Stiffeners are selected by whether their attached plating is shell, not by a
					// flag of their own.
					if (prStiffener.AttacedPlating.IsShell)
					{	// Only look at stiffeners in the shell. Not bulkheads and inner members.
						// Values to update
						GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions = null;
					
						// Set initial values
						allIceBeltRegions = allPolarRegionBorders;
						// Reset, since the values are related per shipside.
						shipRuleLength = shipUiwlLength ;

						// Get thickness and do the rule validation.
						/* rule call  */
						Call_CCSRHPrescriptive_PolarClassStiffenerTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref options, ref prStiffener, ref allIceBeltRegions, Service);

						// Return updated values
						allPolarRegionBorders = allIceBeltRegions;
						// The border set is copied in and back out for each stiffener, so changes
						// the stiffener model makes to allIceBeltRegions carry over to later
						// members.
						shipUiwlLength = shipRuleLength;

					}
				}
				/* output  */
				Write_stiff_status_to_Console(Service);

				// Scan through all transverse stiffeners.
				int loopUpperMyIndexRef2 = prCrossSection.AllPrTransverseStiffeners.Count;
				for (int myIndex2 = 0; myIndex2 < loopUpperMyIndexRef2; myIndex2++) 
				{
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = null;
					// Synthetisize access to this most complete data
					prTrvStiffener = prCrossSection.AllPrTransverseStiffeners[myIndex2];
					if (prTrvStiffener.AttacedPlating.IsShell)
					{	// Only look at stiffeners in the shell. Not bulkheads and inner members.
						// Values to update
						GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions = null;
					
						// Set initial values
						allIceBeltRegions = allPolarRegionBorders;
						// Reset, since the values are related per shipside.
						shipRuleLength = shipUiwlLength ;

						// Get thickness and do the rule validation.
						/* rule call  */
						Call_CCSRHPrescriptive_PolarClassTrvStiffenerTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref options, ref prTrvStiffener, ref allIceBeltRegions, Service);

						// Return updated values
						allPolarRegionBorders = allIceBeltRegions;
						// After this loop the polar path ends. The updated borders and length stay
						// local to this method; only errList and the member objects passed by ref
						// carry results outward.
						shipUiwlLength = shipRuleLength;

					}
				}
				/* output  */
				Write_status_to_Consoleaf626236_e87a_4ded_82e5_8f1096a3f021(ref prCrossSection, Service);

			}
			else 
			{
			
				// The false set here is overwritten to true inside MachineryPower before the rule
				// call.
				bool forUpperIceWaterLine = false;
				MachineryPower(ref shipData, ref machineryMinPower, ref machineryActPower, ref forUpperIceWaterLine, Service );

				// Plate borders and frame borders come from the same task type run twice,
				// differing only in the structure type key. plateType feeds the plate loop;
				// frameType feeds both stiffener loops.
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context2 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders task2 = new GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders();
                context2["allPlateRegionBorders"] = allPlateRegionBorders;
                task2.IceRegionBorders = "allPlateRegionBorders";
				context2["shipData"] = shipData;
                task2.ShipData = "shipData";
				context2["plateType"] = plateType;
                task2.PlateOrFrameType = "plateType";
				context2["sternAndBowAddExtend"] = sternAndBowAddExtend;
                task2.SternAndBowAdditionalExtend = "sternAndBowAddExtend";
				context2["polarClassBottomRegionUpperZ"] = polarClassBottomRegionUpperZ;
                task2.PolarClassBottomRegionUpperZ = "polarClassBottomRegionUpperZ";
				context2["errList"] = errList;
                task2.ErrorList = "errList";
				task2.Execute(context2);
				allPlateRegionBorders = (GALDALOR.ShipRules.Common.IceRegionBorders)(context2["allPlateRegionBorders"]);
				// errList is read back after each task, so the frame task below appends to the
				// list returned by the plate task.
				errList = (Allegro.TaskExecution.RuleErrorList)(context2["errList"]);
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context3 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders task3 = new GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders();
                context3["allFrameRegionBorders"] = allFrameRegionBorders;
                task3.IceRegionBorders = "allFrameRegionBorders";
				context3["shipData"] = shipData;
                task3.ShipData = "shipData";
				context3["frameType"] = frameType;
                task3.PlateOrFrameType = "frameType";
				context3["sternAndBowAddExtend"] = sternAndBowAddExtend;
                task3.SternAndBowAdditionalExtend = "sternAndBowAddExtend";
				context3["polarClassBottomRegionUpperZ"] = polarClassBottomRegionUpperZ;
                task3.PolarClassBottomRegionUpperZ = "polarClassBottomRegionUpperZ";
				context3["errList"] = errList;
                task3.ErrorList = "errList";
				task3.Execute(context3);
				allFrameRegionBorders = (GALDALOR.ShipRules.Common.IceRegionBorders)(context3["allFrameRegionBorders"]);
				errList = (Allegro.TaskExecution.RuleErrorList)(context3["errList"]);
				
				// Get thickness and do the rule validation.
				get_abrasion_and_corrosion_increment(ref shipData, ref t_c, Service);
				

				// Scan through all plates.  
				int loopUpperMyIndexRef3 = prCrossSection.AllPrPlates.Count;
				// The count is read once before the loop, as in the polar path.
				for (int myIndex3 = 0; myIndex3 < loopUpperMyIndexRef3; myIndex3++) 
				{
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
					// Synthetisize access to this most complete data
					prPlate = prCrossSection.AllPrPlates[myIndex3];
					if (prPlate.IsShell)
					{	// Only look at values in the shell. Not bulkheads and inner members.
						// Values to update
						GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions = null;
						double actMachineryPower = 0.0;
						double minMachineryPower = 0.0;
					
						// Set initial values
						allIceBeltRegions = allPlateRegionBorders;
						// The local names are crossed: actMachineryPower receives
						// machineryMinPower, and minMachineryPower receives machineryActPower. The
						// call passes them crossed again, so the swaps cancel. With
						// machineryMinPower 5000 and machineryActPower 6000, the local
						// actMachineryPower holds 5000 and reaches the callee's minMachineryPower
						// parameter.
						actMachineryPower = machineryMinPower;
						minMachineryPower = machineryActPower;

						/* rule call  */
						Call_CCSRHPrescriptive_IceClassPlateTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref t_c, ref minMachineryPower, ref actMachineryPower, ref allIceBeltRegions, ref prPlate, Service);

						// Return updated values
						allPlateRegionBorders = allIceBeltRegions;
						// Reading back uses the same crossing, so machineryMinPower again receives
						// the minimum power after the plate model runs. Any change the model makes
						// carries to the next member.
						machineryMinPower = actMachineryPower;
						machineryActPower = minMachineryPower;

					}
				}

				// Scan through all stiffeners.
				int loopUpperMyIndexRef4 = prCrossSection.AllPrStiffeners.Count;
				for (int myIndex4 = 0; myIndex4 < loopUpperMyIndexRef4; myIndex4++) 
				{
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = null;
					// Synthetisize access to this most complete data
					prStiffener = prCrossSection.AllPrStiffeners[myIndex4];
					// Longitudinal stiffeners use the frame border set, not the plate one.
					if (prStiffener.AttacedPlating.IsShell)
					{	// Only look at stiffeners in the shell. Not bulkheads and inner members.
						// Values to update
						GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions = null;
						double minMachineryPower = 0.0;
						double actMachineryPower = 0.0;
					
						// Set initial values
						allIceBeltRegions = allFrameRegionBorders;
						// Same crossed names as in the plate loop. Here the call passes
						// actMachineryPower where the stiffener method expects minMachineryPower,
						// so the stiffener model again gets machineryMinPower as its minimum.
						actMachineryPower = machineryMinPower;
						minMachineryPower = machineryActPower;

						/* rule call  */
						Call_CCSRHPrescriptive_IceClassStiffenerTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref iceClass, ref t_c, ref allIceBeltRegions, ref actMachineryPower, ref minMachineryPower, ref prStiffener, Service);

						// Return updated values
						allFrameRegionBorders = allIceBeltRegions;
						// The powers and frame borders written back here are also what the
						// transverse stiffener loop starts from.
						machineryMinPower = actMachineryPower;
						machineryActPower = minMachineryPower;

					}
				}

				// Scan through all transverse stiffeners.
				int loopUpperMyIndexRef5 = prCrossSection.AllPrTransverseStiffeners.Count;
				for (int myIndex5 = 0; myIndex5 < loopUpperMyIndexRef5; myIndex5++) 
				{
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = null;
					// Synthetisize access to this most complete data
					prTrvStiffener = prCrossSection.AllPrTransverseStiffeners[myIndex5];
					if (prTrvStiffener.AttacedPlating.IsShell)
					{	// Only look at stiffeners in the shell. Not bulkheads and inner members.
						// Values to update
						GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions = null;
						double minMachineryPower = 0.0;
						double actMachineryPower = 0.0;
					
						// Set initial values
						allIceBeltRegions = allFrameRegionBorders;
						// The transverse call passes minMachineryPower where the callee expects
						// actMachineryPower, undoing the crossing once more, as in the plate loop.
						actMachineryPower = machineryMinPower;
						minMachineryPower = machineryActPower;

						/* rule call  */
						Call_CCSRHPrescriptive_IceClassTrvStiffenerTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref iceClass, ref t_c, ref minMachineryPower, ref actMachineryPower, ref allIceBeltRegions, ref prTrvStiffener, Service);

						// Return updated values
						allFrameRegionBorders = allIceBeltRegions;
						machineryMinPower = actMachineryPower;
						machineryActPower = minMachineryPower;

					}
				}
			}
			}
			// Reached on every path. The result does not report whether any member passed its
			// check.
			return true;
		}
	}
}

/*
 * Runs the ice-class strength checks for one hull cross section, choosing between a polar-class
 * path and an ordinary ice-class path from the ship's ice code. RunLinkCompiled is the entry point
 * and holds all working values as locals. It passes them by ref through small step methods, so
 * each step reads what earlier steps wrote. Init_vars10b70a6a_e626_4950_9e36_bd5a6dc214ea must run
 * first because it creates the region-border objects, the error list and shipData that every later
 * step uses. For ice code 8 and above it builds polar region borders, hull angles and polar
 * options, then runs the polar plate, longitudinal stiffener and transverse stiffener sub-models
 * on shell members. For codes 1 to 7 it computes machinery power, plate and frame region borders
 * and the corrosion increment before running the ice-class sub-models.
 */
using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using Scripting;

namespace Scripting
{
	/// <summary>
	/// Only static members are used; the instance exists solely through TaskDiagramBase.
	/// </summary>
	public class CCalneFen_IceClassCheckAllTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Shared rule-base instance that MachineryPower and get_abrasion_and_corrosion_increment
		/// call for their rule formulas.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		
        
        /// <summary>
        /// Sets every working value to its starting state; RunLinkCompiled relies on this to
        /// replace its null and zero placeholders before any other step reads them.
        /// </summary>
        public static bool Init_vars10b70a6a_e626_4950_9e36_bd5a6dc214ea(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship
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
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    // The three border objects start empty and are filled later by the GetIceClassRegionBorders
    // tasks in whichever branch runs.
    allPolarRegionBorders = new GALDALOR.ShipRules.Common.IceRegionBorders();
    allPlateRegionBorders = new GALDALOR.ShipRules.Common.IceRegionBorders();
    allFrameRegionBorders = new GALDALOR.ShipRules.Common.IceRegionBorders();
    // Reads the error list from the service; RunLinkCompiled has already swapped a null service
    // for TaskDiagramBase.GlobalService, so Service here is the resolved one.
    errList = Service.ErrorList;
    // A fresh list is used when the service has none, so later tasks always receive a non-null
    // errList.
    if (errList == null) {
          errList = new RuleErrorList();
    }
    
    // Plate and frame types select which border set the GetIceClassRegionBorders task computes;
    // the polar path uses only plateType.
    plateType = GALDALOR.ShipRules.Common.IceClassStructureType.IceClassPlate;
    frameType = GALDALOR.ShipRules.Common.IceClassStructureType.IceClassFrame;
    
    // shipData comes from the ship's CSIS model and is the main input for every rule call below.
    csisShip = ship.CsisShip;
    shipData = csisShip.ShipData;
    
    // Default that stays in effect on the ordinary ice-class path unless Get_iceClass_input
    // overwrites it; the polar path always overwrites it in Get_Bottom_Region_Upper_Z.
    polarClassBottomRegionUpperZ = 0.01;
    // Zero defaults mean "not known"; Get_iceClass_input only overwrites them when an ice code is
    // present.
    machineryMinPower = 0;
    machineryActPower = 0;
    shipDisplacement = 0;
    shipRuleLength = 0;
    // iceClass 0 makes RunLinkCompiled skip every check.
    iceClass = 0;
    // Default extension of 10.0 for the stern and bow borders.
    sternAndBowAddExtend = 10.0;
    // Far-aft positions get a larger extension, twice the distance scaled by 0.001: XPositionInmm
    // -15000 gives 30.0, and exactly -10000 gives 20.0, so the value jumps from 10.0 to 20.0 at
    // that limit.
    if (XPositionInmm <= -10000)
    {
      sternAndBowAddExtend = -2.0 * XPositionInmm * 0.001;
    }
    
    return true;
}

		
        
        /// <summary>
        /// Fills the ice-class inputs only when an ice code is set and the cross section is not
        /// part of a multi-position run; otherwise iceClass stays 0 from the init step and no ice
        /// check happens.
        /// </summary>
        public static bool Get_iceClass_input(
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
, ref GALDALOR.Nauticus.Hull.Model.Ship ship
, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
, ref double polarClassBottomRegionUpperZ
, ref double shipDisplacement
, ref double shipRuleLength
, ref double shipUiwlLength
, ref int iceClass
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    if (!shipData.CVesselClassNotationsAttr.IsmIceCodeNull() && !prCrossSection.CalculatingMultiplePositions)
    {
      // iceClass decides the branch in RunLinkCompiled: 8 and above take the polar path, 1 to 7
      // the ordinary one.
      iceClass = shipData.CVesselClassNotationsAttr.mIceCode;
      // Displacement keeps its 0 default when the upper-waterline displacement is not given.
      if (!shipData.CIceClassDataAttr.IsmIceDisplacementUpperWlNull())
      {
        shipDisplacement = shipData.CIceClassDataAttr.mIceDisplacementUpperWl;
      }
      // The UIWL length falls back to the rule length L and is replaced only when an explicit ship
      // length at UIWL is stored.
      shipRuleLength = ship.MainDimensions.L;
      shipUiwlLength = shipRuleLength;
      if (!shipData.CIceClassDataAttr.IsmShipLengthAtUiwlNull())
      {
        shipUiwlLength = shipData.CIceClassDataAttr.mShipLengthAtUiwl;
      }
      // Copied without scaling here; on the polar path Get_Bottom_Region_Upper_Z replaces it with
      // a value scaled by 0.001.
      polarClassBottomRegionUpperZ = prCrossSection.PolarClassBottomRegionUpperZ;
    }
    return true;
}

		
        
        /// <summary>
        /// Scales the cross section's bottom-region upper Z by 0.001, for example 12000 becomes
        /// 12.0, before the polar region borders are computed from it.
        /// </summary>
        public static bool Get_Bottom_Region_Upper_Z(
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
, ref double polarClassBottomRegionUpperZ
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  polarClassBottomRegionUpperZ = prCrossSection.PolarClassBottomRegionUpperZ * 0.001;
            return true;
        }
		
        
        /// <summary>
        /// Converts the section position from millimetres to metres, for example 85000 becomes
        /// 85.0, and looks up the draft at the upper ice waterline for that position.
        /// </summary>
        public static bool Get_Draft_for_UIWL(
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
, ref double XPositionInmm
, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
, ref double draftAtUiwl
, ref double xPosInMeter
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    // Get Draft at UIWL
    xPosInMeter = 0.001 * XPositionInmm;
    draftAtUiwl = GALDALOR.ShipRules.Common.IceClassRulesRegionBorders.GetUpperIceWaterLineDraftForThisCrossSection(xPosInMeter, shipData);
    // Storing the draft on the cross section makes it available to later users of prCrossSection,
    // including the sub-models that receive its members.
    prCrossSection.DraftForUiwlInMeter =  draftAtUiwl;
            return true;
        }
		
        
        /// <summary>
        /// Copies the waterline angle and the normal frame angle at UIWL from the cross section
        /// into locals for Set_up_Polar_options_.
        /// </summary>
        public static bool Set_Hull_Angles(
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
, ref double wlAngleAlfa
, ref double normalFrameAngleBettaMark
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    wlAngleAlfa = prCrossSection.WlAngleAlfaAtUiwlInDegrees;
    normalFrameAngleBettaMark = prCrossSection.NormalFrameAngleAtUiwlInDegrees;
            return true;
        }
		
        
        /// <summary>
        /// Builds the polar options from ship data, then overwrites the two angle fields with this
        /// cross section's values; it must run after Set_Hull_Angles or the angles would still be
        /// 0.
        /// </summary>
        public static bool Set_up_Polar_options_(
            ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
, ref double wlAngleAlfa
, ref double normalFrameAngleBettaMark
, ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  options = GALDALOR.ShipRules.Common.PolarClassRulesStructuralRequirements.GetSpecialPolarClassOptions(shipData);
  options.WlAngleAlfaAtUiwlInDegrees = wlAngleAlfa;
  options.NormalFrameAngleAtUiwlInDegrees = normalFrameAngleBettaMark;
            return true;
        }
		
        
        /// <summary>
        /// Forwards to the polar plate sub-model, reordering the arguments to that model's
        /// signature; every value is passed by ref, so changes made by the sub-model reach the
        /// caller.
        /// </summary>
        public static bool Call_CCalneFen_PolarClassPlateTaskModel_190001(
            ref double XPositionInmm
, ref Allegro.TaskExecution.RuleErrorList errList
, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
, ref double shipDisplacement
, ref double shipRuleLength
, ref int iceClass
, ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
        CCalneFen_PolarClassPlateTaskModel.RunLinkCompiled(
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
		
        
        /// <summary>
        /// Progress message printed after the polar plate loop, whether or not any plate was
        /// checked.
        /// </summary>
        public static bool Write_status_to_Console(GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  System.Console.WriteLine("Finished checking plates according to Polar class rules");
            return true;
        }
		
        
        /// <summary>
        /// Same forwarding pattern as the plate wrapper, for longitudinal stiffeners; options comes
        /// before shipRuleLength in this sub-model's argument order.
        /// </summary>
        public static bool Call_CCalneFen_PolarClassStiffenerTaskModel_190001(
            ref double XPositionInmm
, ref Allegro.TaskExecution.RuleErrorList errList
, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
, ref double shipDisplacement
, ref double shipRuleLength
, ref int iceClass
, ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener
, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
        CCalneFen_PolarClassStiffenerTaskModel.RunLinkCompiled(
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
		
        
        public static bool Write_stiff_status_to_Console(GALDALOR.ShipRules.Common.IRuleService Service = null)
{
  System.Console.WriteLine("Finished checking longitudinal stiffener according to Polar class rules");
            return true;
        }
		
        
        /// <summary>
        /// Forwards to the polar transverse stiffener sub-model with the same argument order as the
        /// longitudinal one.
        /// </summary>
        public static bool Call_CCalneFen_PolarClassTrvStiffenerTaskModel_190001(
            ref double XPositionInmm
, ref Allegro.TaskExecution.RuleErrorList errList
, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
, ref double shipDisplacement
, ref double shipRuleLength
, ref int iceClass
, ref GALDALOR.ShipRules.Common.PolarClassSpecialOptions options
, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener
, ref GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
        CCalneFen_PolarClassTrvStiffenerTaskModel.RunLinkCompiled(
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
		
        
        public static bool Write_status_to_Consoleeebd6c0b_ce7f_471c_a1ae_77dc6e78e2de(
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    // Prints only when the cross section has transverse stiffeners, unlike the plate and
    // longitudinal messages.
    if (prCrossSection.AllPrTransverseStiffeners.Count > 0)
    {
      System.Console.WriteLine("Finished checking transverse stiffeners and frames according to Polar class rules");
    }
            return true;
        }
		
        
        /// <summary>
        /// Computes the required machinery output through the rule base and reads the installed
        /// power when it is recorded.
        /// </summary>
        public static bool MachineryPower(
            ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
, ref double machineryMinPower
, ref double machineryActPower
, ref bool forUpperIceWaterLine
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
    bool localforUpperIceWaterLine;
// The local forces the flag to true and writes it back through the ref, so the caller's false
// value is always replaced before the rule call.
localforUpperIceWaterLine = true;
    forUpperIceWaterLine = localforUpperIceWaterLine;    Rules.MachineryRequiredOutputInkWRule(shipData, forUpperIceWaterLine, out machineryMinPower);
    // When actual power is not recorded, machineryActPower keeps its incoming value, which is 0
    // from the init step.
    if (!shipData.CIceClassDataAttr.IsmActualMachineryPowerNull())
    {
      machineryActPower = shipData.CIceClassDataAttr.mActualMachineryPower;
    }
            return true;
        }
		
        
        /// <summary>
        /// Gets the abrasion and corrosion thickness increment t_c from the Baltic ice rule for
        /// this ship; the same t_c is then passed to every ordinary ice-class sub-model.
        /// </summary>
        public static bool get_abrasion_and_corrosion_increment(
            ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData
, ref double t_c
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{   Rules.IceBalticAbrasionAndCorrosionIncrementTc(shipData, out t_c);
            return true;
        }
		
        
        /// <summary>
        /// Forwards to the ice-class plate sub-model, including both machinery powers and t_c, all
        /// by ref.
        /// </summary>
        public static bool Call_CCalneFen_IceClassPlateTaskModel_190001(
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
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
        CCalneFen_IceClassPlateTaskModel.RunLinkCompiled(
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
		
        
        /// <summary>
        /// Unlike the plate wrapper, this takes no rule length, because the stiffener sub-model
        /// does not take one.
        /// </summary>
        public static bool Call_CCalneFen_IceClassStiffenerTaskModel_190001(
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
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
        CCalneFen_IceClassStiffenerTaskModel.RunLinkCompiled(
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
		
        
        /// <summary>
        /// Forwards to the ice-class transverse stiffener sub-model with the same inputs as the
        /// longitudinal stiffener wrapper.
        /// </summary>
        public static bool Call_CCalneFen_IceClassTrvStiffenerTaskModel_190001(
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
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
        CCalneFen_IceClassTrvStiffenerTaskModel.RunLinkCompiled(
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
        /// Entry point: checks every selected shell plate, stiffener and transverse stiffener of
        /// prCrossSection against the rules for the ship's ice class, with results going into the
        /// sub-models and the error list.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
, ref GALDALOR.Nauticus.Hull.Model.Ship ship
, ref double XPositionInmm
, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
            // Resolving the service first ensures every step, including the init step that reads
            // Service.ErrorList, gets a non-null service when a global one exists.
            Service = (Service == null ? TaskDiagramBase.GlobalService : Service);
			// Placeholders only; the init step assigns all of them through ref before use.
			GALDALOR.ShipRules.Common.IceRegionBorders allPolarRegionBorders = null;
			GALDALOR.ShipRules.Common.IceRegionBorders allPlateRegionBorders = null;
			GALDALOR.ShipRules.Common.IceRegionBorders allFrameRegionBorders = null;
			Allegro.TaskExecution.RuleErrorList errList = null;
			GALDALOR.ShipRules.Common.IceClassStructureType plateType = 0;
			GALDALOR.ShipRules.Common.IceClassStructureType frameType = 0;
			GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData = null;
			GALDALOR.Nauticus.Hull.CsisModel.CsisShip csisShip = null;
			double polarClassBottomRegionUpperZ = 0;
			double machineryMinPower = 0;
			double machineryActPower = 0;
			double shipDisplacement = 0;
			double shipRuleLength = 0;
			double shipUiwlLength = 0;
			int iceClass = 0;
			double sternAndBowAddExtend = 0;
			// Must run before Get_iceClass_input because it resets displacement, rule length and
			// iceClass, which the next call may overwrite.
			Init_vars10b70a6a_e626_4950_9e36_bd5a6dc214ea(ref ship, ref XPositionInmm, ref allPolarRegionBorders, ref allPlateRegionBorders, ref allFrameRegionBorders, ref errList, ref plateType, ref frameType, ref shipData, ref csisShip, ref polarClassBottomRegionUpperZ, ref machineryMinPower, ref machineryActPower, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref sternAndBowAddExtend, Service);
			Get_iceClass_input(ref prCrossSection, ref ship, ref shipData, ref polarClassBottomRegionUpperZ, ref shipDisplacement, ref shipRuleLength, ref shipUiwlLength, ref iceClass, Service);
			// Ice class 0 (no ice code, or a multi-position run) skips all checks and the method
			// just returns true.
			if ((iceClass > 0))
			{
				// Codes 8 and above take the polar-class path.
				if ((iceClass >= 8))
				{
					double draftAtUiwl = 0;
					double xPosInMeter = 0;
					double wlAngleAlfa = 0;
					double normalFrameAngleBettaMark = 0;
					GALDALOR.ShipRules.Common.PolarClassSpecialOptions options = null;
					// Must come before the border task so the task gets the scaled bottom-region
					// Z.
					Get_Bottom_Region_Upper_Z(ref prCrossSection, ref polarClassBottomRegionUpperZ, Service);
					{
						// The task reads its inputs from a keyed context: each value is stored
						// under a key, the matching task property is set to that key name, and
						// after Execute the outputs are read back from the same keys.
						GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext __taskContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders __task = new GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders();
						__taskContext["allPolarRegionBorders"] = allPolarRegionBorders;
						__task.IceRegionBorders = "allPolarRegionBorders";
						__taskContext["shipData"] = shipData;
						__task.ShipData = "shipData";
						// The polar borders are built with the plate structure type only, and the
						// same borders are used for plates and both stiffener kinds.
						__taskContext["plateType"] = plateType;
						__task.PlateOrFrameType = "plateType";
						__taskContext["sternAndBowAddExtend"] = sternAndBowAddExtend;
						__task.SternAndBowAdditionalExtend = "sternAndBowAddExtend";
						__taskContext["polarClassBottomRegionUpperZ"] = polarClassBottomRegionUpperZ;
						__task.PolarClassBottomRegionUpperZ = "polarClassBottomRegionUpperZ";
						__taskContext["errList"] = errList;
						__task.ErrorList = "errList";
						__task.Execute(__taskContext);
						allPolarRegionBorders = (GALDALOR.ShipRules.Common.IceRegionBorders)__taskContext["allPolarRegionBorders"];
						errList = (Allegro.TaskExecution.RuleErrorList)__taskContext["errList"];
					}
					// Draft, angles and options must be set in this order: options take the
					// angles, and the angles are read from the cross section.
					Get_Draft_for_UIWL(ref prCrossSection, ref XPositionInmm, ref shipData, ref draftAtUiwl, ref xPosInMeter, Service);
					Set_Hull_Angles(ref prCrossSection, ref wlAngleAlfa, ref normalFrameAngleBettaMark, Service);
					Set_up_Polar_options_(ref shipData, ref wlAngleAlfa, ref normalFrameAngleBettaMark, ref options, Service);
					{
                        // The member count is read once, before the loop starts.
                        int __iterationCount = prCrossSection.AllPrPlates.Count;
                        for (int i = 0; i < __iterationCount; i++) {
							GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
							prPlate = prCrossSection.AllPrPlates[i];
							{
								// Only plates marked for calculation and lying on the shell are
								// checked; all others are skipped.
								if ((prPlate.CalculateThisPlate && prPlate.IsShell))
								{
									GALDALOR.ShipRules.Common.IceRegionBorders tempiseBeltIceReg = null;
									// The border set goes to the sub-model through a temporary and
									// is copied back afterwards, so any change the sub-model makes
									// carries over to the next member.
									tempiseBeltIceReg = allPolarRegionBorders;
									// Polar sub-models get the UIWL length as the rule length;
									// whatever they write back is kept in shipUiwlLength for the
									// next member.
									shipRuleLength = shipUiwlLength;
									Call_CCalneFen_PolarClassPlateTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref options, ref prPlate, ref tempiseBeltIceReg, Service);
									allPolarRegionBorders = tempiseBeltIceReg;
									shipUiwlLength = shipRuleLength;
								}
							}
						}
					}
					Write_status_to_Console(Service);
					{
                        int __iterationCount = prCrossSection.AllPrStiffeners.Count;
                        for (int i = 0; i < __iterationCount; i++) {
							GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = null;
							prStiffener = prCrossSection.AllPrStiffeners[i];
							{
								// Stiffeners count as shell members through their attached
								// plating.
								if ((prStiffener.CalculateThisStiffener && prStiffener.AttacedPlating.IsShell))
								{
									GALDALOR.ShipRules.Common.IceRegionBorders tempiseBeltIceReg__1 = null;
									tempiseBeltIceReg__1 = allPolarRegionBorders;
									shipRuleLength = shipUiwlLength;
									Call_CCalneFen_PolarClassStiffenerTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref options, ref prStiffener, ref tempiseBeltIceReg__1, Service);
									allPolarRegionBorders = tempiseBeltIceReg__1;
									shipUiwlLength = shipRuleLength;
								}
							}
						}
					}
					// Progress message printed after the polar longitudinal stiffener loop.
					Write_stiff_status_to_Console(Service);
					{
                        int __iterationCount = prCrossSection.AllPrTransverseStiffeners.Count;
                        for (int i = 0; i < __iterationCount; i++) {
							GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = null;
							prTrvStiffener = prCrossSection.AllPrTransverseStiffeners[i];
							{
								// Transverse stiffeners use the same selection rule as
								// longitudinal ones.
								if ((prTrvStiffener.CalculateThisStiffener && prTrvStiffener.AttacedPlating.IsShell))
								{
									GALDALOR.ShipRules.Common.IceRegionBorders tempiseBeltIceReg__2 = null;
									tempiseBeltIceReg__2 = allPolarRegionBorders;
									shipRuleLength = shipUiwlLength;
									Call_CCalneFen_PolarClassTrvStiffenerTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref options, ref prTrvStiffener, ref tempiseBeltIceReg__2, Service);
									allPolarRegionBorders = tempiseBeltIceReg__2;
									shipUiwlLength = shipRuleLength;
								}
							}
						}
					}
					// Prints its message only when the cross section has transverse stiffeners.
					Write_status_to_Consoleeebd6c0b_ce7f_471c_a1ae_77dc6e78e2de(ref prCrossSection, Service);
				}
				else
				{
					// This false is overwritten with true inside MachineryPower.
					bool forUpperIceWaterLine = false;
					// Machinery powers are computed once here and shared by all members checked
					// below.
					MachineryPower(ref shipData, ref machineryMinPower, ref machineryActPower, ref forUpperIceWaterLine, Service);
					{
						GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext __taskContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders __task = new GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders();
						// Plate borders use plateType; the next task builds the frame borders from
						// the same inputs but with frameType.
						__taskContext["allPlateRegionBorders"] = allPlateRegionBorders;
						__task.IceRegionBorders = "allPlateRegionBorders";
						__taskContext["shipData"] = shipData;
						__task.ShipData = "shipData";
						__taskContext["plateType"] = plateType;
						__task.PlateOrFrameType = "plateType";
						__taskContext["sternAndBowAddExtend"] = sternAndBowAddExtend;
						__task.SternAndBowAdditionalExtend = "sternAndBowAddExtend";
						__taskContext["polarClassBottomRegionUpperZ"] = polarClassBottomRegionUpperZ;
						__task.PolarClassBottomRegionUpperZ = "polarClassBottomRegionUpperZ";
						__taskContext["errList"] = errList;
						__task.ErrorList = "errList";
						__task.Execute(__taskContext);
						allPlateRegionBorders = (GALDALOR.ShipRules.Common.IceRegionBorders)__taskContext["allPlateRegionBorders"];
						errList = (Allegro.TaskExecution.RuleErrorList)__taskContext["errList"];
					}
					{
						GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext __taskContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
						GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders __task = new GALDALOR.ShipRules.Common.Tasks.GetIceClassRegionBorders();
						// Frame borders are what the stiffener and transverse stiffener loops
						// below use.
						__taskContext["allFrameRegionBorders"] = allFrameRegionBorders;
						__task.IceRegionBorders = "allFrameRegionBorders";
						__taskContext["shipData"] = shipData;
						__task.ShipData = "shipData";
						__taskContext["frameType"] = frameType;
						__task.PlateOrFrameType = "frameType";
						__taskContext["sternAndBowAddExtend"] = sternAndBowAddExtend;
						__task.SternAndBowAdditionalExtend = "sternAndBowAddExtend";
						__taskContext["polarClassBottomRegionUpperZ"] = polarClassBottomRegionUpperZ;
						__task.PolarClassBottomRegionUpperZ = "polarClassBottomRegionUpperZ";
						__taskContext["errList"] = errList;
						__task.ErrorList = "errList";
						__task.Execute(__taskContext);
						allFrameRegionBorders = (GALDALOR.ShipRules.Common.IceRegionBorders)__taskContext["allFrameRegionBorders"];
						errList = (Allegro.TaskExecution.RuleErrorList)__taskContext["errList"];
					}
					double t_c = 0;
					// The increment is computed once and applies to every member of this cross
					// section.
					get_abrasion_and_corrosion_increment(ref shipData, ref t_c, Service);
					{
                        int __iterationCount = prCrossSection.AllPrPlates.Count;
                        for (int i = 0; i < __iterationCount; i++) {
							GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
							prPlate = prCrossSection.AllPrPlates[i];
							{
								if ((prPlate.CalculateThisPlate && prPlate.IsShell))
								{
									GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions = null;
									double minMachineryPower = 0;
									double actMachineryPower = 0;
									// Plates use the plate borders; the working copies are written
									// back after each call so updates reach the next plate.
									allIceBeltRegions = allPlateRegionBorders;
									minMachineryPower = machineryMinPower;
									actMachineryPower = machineryActPower;
									// Unlike the polar path, the rule length passed here is
									// ship.MainDimensions.L, or 0 when no ice code was read.
									Call_CCalneFen_IceClassPlateTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref shipRuleLength, ref iceClass, ref t_c, ref actMachineryPower, ref minMachineryPower, ref allIceBeltRegions, ref prPlate, Service);
									allPlateRegionBorders = allIceBeltRegions;
									machineryMinPower = minMachineryPower;
									machineryActPower = actMachineryPower;
								}
							}
						}
					}
					{
                        int __iterationCount = prCrossSection.AllPrStiffeners.Count;
                        for (int i = 0; i < __iterationCount; i++) {
							GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = null;
							prStiffener = prCrossSection.AllPrStiffeners[i];
							{
								if ((prStiffener.CalculateThisStiffener && prStiffener.AttacedPlating.IsShell))
								{
									GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions__1 = null;
									double minMachineryPower = 0;
									double actMachineryPower = 0;
									// Longitudinal stiffeners use the frame borders, not the plate
									// borders.
									allIceBeltRegions__1 = allFrameRegionBorders;
									minMachineryPower = machineryMinPower;
									actMachineryPower = machineryActPower;
									Call_CCalneFen_IceClassStiffenerTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref iceClass, ref t_c, ref allIceBeltRegions__1, ref minMachineryPower, ref actMachineryPower, ref prStiffener, Service);
									allFrameRegionBorders = allIceBeltRegions__1;
									machineryMinPower = minMachineryPower;
									machineryActPower = actMachineryPower;
								}
							}
						}
					}
					{
                        int __iterationCount = prCrossSection.AllPrTransverseStiffeners.Count;
                        for (int i = 0; i < __iterationCount; i++) {
							GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = null;
							prTrvStiffener = prCrossSection.AllPrTransverseStiffeners[i];
							{
								if ((prTrvStiffener.CalculateThisStiffener && prTrvStiffener.AttacedPlating.IsShell))
								{
									GALDALOR.ShipRules.Common.IceRegionBorders allIceBeltRegions__2 = null;
									double minMachineryPower = 0;
									double actMachineryPower = 0;
									// Transverse stiffeners also use the frame borders, and
									// machinery powers are carried over from member to member the
									// same way.
									allIceBeltRegions__2 = allFrameRegionBorders;
									minMachineryPower = machineryMinPower;
									actMachineryPower = machineryActPower;
									Call_CCalneFen_IceClassTrvStiffenerTaskModel_190001(ref XPositionInmm, ref errList, ref shipData, ref shipDisplacement, ref iceClass, ref t_c, ref actMachineryPower, ref minMachineryPower, ref allIceBeltRegions__2, ref prTrvStiffener, Service);
									allFrameRegionBorders = allIceBeltRegions__2;
									machineryMinPower = minMachineryPower;
									machineryActPower = actMachineryPower;
								}
							}
						}
					}
				}
			}
            // Returns true on every path; outcomes are recorded by the sub-models and in errList,
            // not in the return value.
            return true;
        }
    }
}

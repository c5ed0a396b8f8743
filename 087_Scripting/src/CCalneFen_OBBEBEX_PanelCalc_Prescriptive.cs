/*
 * Runs one prescriptive panel calculation for a structure part at a frame position and then writes
 * its gross results. RunLinkCompiled drives three steps in a fixed order. Set_parameters creates
 * the shared HSRCommonType constants and turns the frame name in XPosition into a millimetre
 * position through the ship's frame table. The calculation wrapper hands those values to
 * CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculations, and the writer wrapper passes the same
 * part, position and HDF5 path to CCalneFen_OBBEBEX_PanelCalc_WriteResultsToHDF5Gross. All state
 * travels through ref locals of RunLinkCompiled, so each step sees what the step before it left.
 */
using System;
using System.Runtime;
using Allegro.FormatReaderWriter;
using Allegro.TaskExecution;
using GALDALOR.Brix.Units;
using GALDALOR.Common.MessageHandler;
// RuleBases
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.RuleServiceLibrary;
// Model(s)
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model;
// Task Diagrams
using RuleInterfaces.MELVENIX_RV5;

using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;




namespace Scripting
{
	/// <summary>
		///  
		/// </summary>
		public class CCalneFen_OBBEBEX_PanelCalc_Prescriptive : TaskDiagramBase
		{	
			/// <summary>
			/// Static shortcut to AllRuleBases.Instance, which is read again on each access rather
			/// than stored in this class.
			/// </summary>
			public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
			
			///-----------------------------------------------------------
			/// Set_parameters
			///-----------------------------------------------------------
			public static bool Set_parameters(
				ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
				ref string XPosition,
				ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
				ref double XPositionInmm,
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				// A fresh HSRCommonType replaces whatever the caller passed in. Through the ref
				// parameter, the caller's variable (null in RunLinkCompiled) now holds this
				// object, and the calculation step reads it afterwards.
				HSRCommon = new HSRCommonType();


				// input variabler

				// set HSRCommon parameters
				HSRCommon.g = 9.81;	// acceleration of gravity [m/s^2]
				HSRCommon.rho_seawater = 1.025;		//Density of sea water [t/m^3]
				HSRCommon.pi = 3.141592653;

				/// Convert position
				XPositionInmm = Ship.FrameTable.GetPosOfFrameNo(XPosition) ; // returns the x position of frame [mm]

				// Reports true on every path. The result of the frame conversion reaches the
				// caller only through the ref XPositionInmm.
				return true;
			}			
			///-----------------------------------------------------------
			// Wrapper for  Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculations_190001
			///-----------------------------------------------------------
			public static bool Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculations_190001(
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart,
				ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
				ref string HDF5Path,
				ref bool ExtendedOutput,
				ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
				ref double XPositionInmm,
				GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			{
				// Main code located here
				CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculations.RunLinkCompiled(ref structurePart, ref Ship, ref XPositionInmm, ref HSRCommon, ref HDF5Path, ref ExtendedOutput, Service);


				// Only reorders the diagram's arguments into the callee's parameter order. Because
				// every argument is ref, any reassignment the calculation makes to the part, ship,
				// constants or flags flows back to RunLinkCompiled.
				return true;
			}

			///-----------------------------------------------------------
			// Wrapper for  Call_CCalneFen_OBBEBEX_PanelCalc_WriteResultsToHDF5Gross_190001
			///-----------------------------------------------------------
			public static bool Call_CCalneFen_OBBEBEX_PanelCalc_WriteResultsToHDF5Gross_190001(
				ref string HDF5Path,
				ref bool ExtendedOutput,
				ref double XPositionInmm,
				ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
				ref string XPos,
				ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
				ref bool writeToTextFiles,
				GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			{
				// Main code located here
				CCalneFen_OBBEBEX_PanelCalc_WriteResultsToHDF5Gross.RunLinkCompiled(ref pcStructurePart, ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref XPos, ref theShip, ref writeToTextFiles, Service);


				return true;
			}
			/// <summary>
			/// Entry point. It takes the frame position as text and leaves the millimetre
			/// conversion to Set_parameters, so callers never supply XPositionInmm themselves.
			/// </summary>
			public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string HDF5Path, ref bool ExtendedOutput, ref string XPosition, GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			// variables used in the task diagram
			{
				// When no Service is given, every step below receives GlobalService instead.
				if( Service == null ) Service = GlobalService;

				// Task Diagram Data object(s)
				RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;

				// Task Diagram Variables
				double XPositionInmm = 0;
				// Starts false and is overwritten from ExtendedOutput just before the writer runs.
				bool writeToTextFiles = false;

// Task Diagram Function Link(s). Function Links are executed in order. Possible parallel tasks can be specified in the task diagram.
				
				Set_parameters(ref Ship, ref XPosition, ref HSRCommon, ref XPositionInmm, Service); 
				
				// Must follow Set_parameters: before that step, HSRCommon is null and
				// XPositionInmm is 0.
				Call_CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculations_190001(ref structurePart, ref Ship, ref HDF5Path, ref ExtendedOutput, ref HSRCommon, ref XPositionInmm, Service);
				
				// Copied only after the calculation step, so it takes whatever value
				// ExtendedOutput holds once that ref call returns; text-file output therefore
				// follows the extended-output flag.
				writeToTextFiles = ExtendedOutput;
				// The writer gets both the frame name in XPosition and its converted millimetre
				// value, together with the same structure part the calculation used.
				Call_CCalneFen_OBBEBEX_PanelCalc_WriteResultsToHDF5Gross_190001(ref HDF5Path, ref ExtendedOutput, ref XPositionInmm, ref structurePart, ref XPosition, ref Ship, ref writeToTextFiles, Service);




				return true;
			}
	}
}

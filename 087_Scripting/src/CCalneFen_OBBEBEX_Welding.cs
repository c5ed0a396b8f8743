/*
 * Sets up storage for welding results of a prescriptive cross section and then walks its members.
 * RunLinkCompiled prints a start message and resets the current and adjacent compartment
 * placeholders to null. It sets StructuralMembersNo to 10 and creates lists for plate, stiffener
 * and transverse-stiffener results, in that order. It then enumerates every plate of
 * prCrossSection, followed by each stiffener and each transverse stiffener, checking
 * CalculateThisStiffener for both stiffener kinds. All working values are locals of
 * RunLinkCompiled handed to the steps by ref, so a step's assignments reach the caller only
 * through those parameters.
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

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;


namespace Scripting
{
	/// <summary>
		///  
		/// </summary>
		public class CCalneFen_OBBEBEX_Welding : TaskDiagramBase
		{	
			/// <summary>
			/// Static shortcut to AllRuleBases.Instance, read on each access.
			/// </summary>
			public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
			
			///-----------------------------------------------------------
			/// Starting_text
			///-----------------------------------------------------------
			public static bool Starting_text(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				// Written to the console before any variable or list is set up, so it appears
				// first in the run output.
				Console.WriteLine("Starting welding calculations...");

				return true;
			}			
			///-----------------------------------------------------------
			/// Variablesc0843295_0320_49e7_b670_91212eebebd8
			///-----------------------------------------------------------
			public static bool Variablesc0843295_0320_49e7_b670_91212eebebd8(
				ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment,
				ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent,
				ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment,
				ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompContent,
				ref int StructuralMembersNo,
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				// input variabler
				curCompartment = null;
				// All four compartment references are nulled through ref, so the caller's locals
				// in RunLinkCompiled end this step as null.
				curCompContent = null;
				adjCompartment = null;
				adjCompContent = null;
				
				StructuralMembersNo = 10;
				// 10 because there are 10 structural members for which welding calculations
				// will be performed (5 types of stiffenres + 5 types of plates)

				return true;
			}			
			///-----------------------------------------------------------
			/// initialize_writing_data
			///-----------------------------------------------------------
			public static bool initialize_writing_data(
				ref RuleInterfaces.MELVENIX_RV5.ListWeldingPlateResults weldingPlateResultsArray,
				ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsArray,
				ref RuleInterfaces.MELVENIX_RV5.ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray,
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				// initialize lists for storing welding results
				weldingPlateResultsArray = new ListWeldingPlateResults();
				// Plates, longitudinal stiffeners and transverse stiffeners each get their own
				// list type. Through ref, the caller's three variables, null until now, point at
				// these new lists.
				weldingStiffenerResultsArray = new ListWeldingStiffenerResults();
				weldingTrvStiffenerResultsArray = new ListWeldingTrvStiffenerResults();
				
				// clear the above lists in case they contain any data
				weldingPlateResultsArray.Clear();
				weldingStiffenerResultsArray.Clear();
				weldingTrvStiffenerResultsArray.Clear();
				
				return true;
			}			
			///-----------------------------------------------------------
			/// set_variables
			///-----------------------------------------------------------
			public static bool set_variables(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// Welding_tleg_plates
			///-----------------------------------------------------------
			public static bool Welding_tleg_plates(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// Minimum_leg_length
			///-----------------------------------------------------------
			public static bool Minimum_leg_length(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// set_plates_welding_results
			///-----------------------------------------------------------
			public static bool set_plates_welding_results(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// set_variablesb66eaf3a_c6fe_4402_ba4f_76e75b8a73b2
			///-----------------------------------------------------------
			public static bool set_variablesb66eaf3a_c6fe_4402_ba4f_76e75b8a73b2(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// Welding_tleg_stiffeners
			///-----------------------------------------------------------
			public static bool Welding_tleg_stiffeners(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// Minimum_leg_length0f9a297e_89e7_47c0_9a73_d59a66a72c75
			///-----------------------------------------------------------
			public static bool Minimum_leg_length0f9a297e_89e7_47c0_9a73_d59a66a72c75(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// set_stiffeners_welding_results
			///-----------------------------------------------------------
			public static bool set_stiffeners_welding_results(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// set_variables074d1c9f_3594_4ec7_9e1b_912b75392f8f
			///-----------------------------------------------------------
			public static bool set_variables074d1c9f_3594_4ec7_9e1b_912b75392f8f(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// Welding_tleg_transverse_stiffeners
			///-----------------------------------------------------------
			public static bool Welding_tleg_transverse_stiffeners(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// Minimum_leg_length9c3546b9_77f9_4633_8771_b63d2d4dbce3
			///-----------------------------------------------------------
			public static bool Minimum_leg_length9c3546b9_77f9_4633_8771_b63d2d4dbce3(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}			
			///-----------------------------------------------------------
			/// set_transverse_stiffeners_welding_results
			///-----------------------------------------------------------
			public static bool set_transverse_stiffeners_welding_results(
				GALDALOR.ShipRules.Common.IRuleService Service=null
				)
			{
				return true;
			}
			/// <summary>
			/// The entry point needs the cross section, ship and millimetre position. Of these,
			/// only prCrossSection is read in this method; Ship and XPositionInmm are accepted by
			/// ref.
			/// </summary>
			public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service=null
			)
			// variables used in the task diagram
			{
				// When no Service is given, every step below receives GlobalService instead.
				if( Service == null ) Service = GlobalService;

				// Task Diagram Data object(s)
				RuleInterfaces.MELVENIX_RV5.ListWeldingPlateResults weldingPlateResultsArray = null;
				// The three result lists stay null until initialize_writing_data runs, so anything
				// that touches them must come after that step.
				RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsArray = null;
				RuleInterfaces.MELVENIX_RV5.ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray = null;

				// Task Diagram Variables
				GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
				// Placeholders for the current and adjacent compartment and their DNVRV5 content
				// data; the Variables step sets all four to null by ref.
				GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent = null;
				GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
				GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompContent = null;
				// Zero here; the Variables step sets it to the member count.
				int StructuralMembersNo = 0;

// Task Diagram Function Link(s). Function Links are executed in order. Possible parallel tasks can be specified in the task diagram.
				
				Starting_text(Service); 
				
				// Must follow Starting_text and precede initialize_writing_data, which keeps the
				// diagram's order of setup before the member loops.
				Variablesc0843295_0320_49e7_b670_91212eebebd8(ref curCompartment, ref curCompContent, ref adjCompartment, ref adjCompContent, ref StructuralMembersNo, Service); 
				
				initialize_writing_data(ref weldingPlateResultsArray, ref weldingStiffenerResultsArray, ref weldingTrvStiffenerResultsArray, Service); 
				
				// Every plate in AllPrPlates is visited, with no per-plate flag tested, unlike the
				// two stiffener loops below.
				foreach (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate in prCrossSection.AllPrPlates)
				{

				}
				
				// Longitudinal stiffeners come from AllPrStiffeners, and only those with
				// CalculateThisStiffener set pass the check.
				foreach (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener in prCrossSection.AllPrStiffeners)
				{
					if (prStiffener.CalculateThisStiffener){

					}
				}
				
				// Transverse stiffeners come from a separate collection but use the same
				// PrStiffener type and the same CalculateThisStiffener flag.
				foreach (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prTrvStiffener in prCrossSection.AllPrTransverseStiffeners)
				{
					if (prTrvStiffener.CalculateThisStiffener){

					}
				}




				// Returns true once all three member collections have been enumerated.
				return true;
			}
	}
}

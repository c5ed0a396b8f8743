/*
 * Prepares a cross-section for a hull girder strength run and then calls the yielding strength
 * test. Set_common_variables resets the working values, derives a position divided by 1000 and an
 * HDF5 group name, and looks up the deck corner, adding a warning if that fails. Clear_old_results
 * clears any existing results on the section's eRules analysis object. Then every plate of every
 * panel gets its effective net and gross thickness reset, so those values are set before
 * CRUNAVPrescriptive_HullGirderYieldingStrengthTest.RunLinkCompiled is called with the ship,
 * section, position, HDF5 path and group, and the material flags.
 */
using System;
using GALDALOR.ShipRules.Common;
using global::RuleInterfaces.RU_NAV;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;

using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    /// CRUNAVPrescriptive_HullGirderStrengthReq
    public class CRUNAVPrescriptive_HullGirderStrengthReq : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        #region RuleBaseClasses

        
        /// <summary>
        /// Forwards to AllRuleBases.Instance on every access.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        #endregion
        #region Tasks
        
        /// <summary>
        /// Overwrites the caller's Iy and CentroidZ with 0 and sets fixed flags: isAluminium false
        /// and isWelded true. RunLinkCompiled later hands these flags to the yielding test. Always
        /// returns true.
        /// </summary>
        public static bool Set_common_variables(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        ref double XPositionInmm, 
        ref Allegro.TaskExecution.RuleErrorList ErrorList, 
        ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, 
        ref double Iy, 
        ref double CentroidZ, 
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, 
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, 
        ref bool isAluminium, 
        ref bool isWelded, 
        ref double XPositionInm, 
        ref string hdf5Group, 
        ref double y_deckCorner, 
        ref double z_deckCorner, 
        ref bool deckCornerOk, 
        ref string warningString, 
        GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {

            // The three prescriptive objects start as null, and the later steps fill them from the
            // cross-section's analysis objects.
            prCrossSection = null;
            prPanel = null;
            prPlate = null;
            isAluminium = false;
            isWelded = true;
            // Example: an XPositionInmm of 45000 gives 45.
            XPositionInm = XPositionInmm/1000;
            // If GetCrossSectionName returns "S1", the result is "HullGirderStrength/S1".
            // RunLinkCompiled passes this string on as HDF5Group.
            hdf5Group = "HullGirderStrength/" + crossSection.GetCrossSectionName();
            Iy = 0;
            CentroidZ = 0;
            // Main depth D and breadth B locate the corner; the corner coordinates and the message
            // come back through ref parameters.
            deckCornerOk = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, shipHM.MainDimensions.D, shipHM.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
            // A failed corner lookup is only recorded as a warning in ErrorList, with an empty
            // second argument. The method still returns true and the run continues.
            if(!deckCornerOk)
            {
                ErrorList.AddWarning(warningString, "");
            }
        //Initiate
        
			//AddReturnToTask:ReturnTask392016
        return true;
        }
        
        /// <summary>
        /// Looks up the section's eRules analysis object as a PrCrossSection. When none exists
        /// there is nothing to clear and the step still returns true.
        /// </summary>
        public static bool Clear_old_resultse5604c56_187b_4080_afb1_7ac9f82a3c19(
        ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, 
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
        GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {

            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.eRules);

            if(prCrossSection != null)
            {
                    // Runs before the per-plate thickness reset and before the yielding test.
                    prCrossSection.ClearResults();
            }
			//AddReturnToTask:ReturnTask62082646
        return true;
        }
        
        public static bool Get_prPanelf93e19db_7d15_40ac_aff0_3505bd3b4dcd(
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, 
        ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel1, 
        GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {

            // The result is not checked here, and RunLinkCompiled reads prPlates from it directly.
            // So each panel needs an eRules analysis object that is a PrPanel.
            prPanel = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel) panel1.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.eRules);
			//AddReturnToTask:ReturnTask62084745
        return true;
        }
        
        /// <summary>
        /// Resets a plate's effective thicknesses to their base values.
        /// </summary>
        public static bool Initialize_effective_thickness(
        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, 
        GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {

            // Effective net thickness starts equal to NetThickness50.
            prPlate.NetThicknessEffective = prPlate.NetThickness50;
            // Effective gross thickness starts equal to GrossThickness.
            prPlate.GrossThicknessEffective = prPlate.GrossThickness;
			//AddReturnToTask:ReturnTask473567
        return true;
        }
        
        /// <summary>
        /// Reorders the arguments into the callee's order: ship, crossSection, XPositionInmm,
        /// HDF5Path, HDF5Group, isAluminium, isWelded. The callee's return value is ignored.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_HullGirderYieldingStrengthTest_190001(
        ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        ref double XPositionInmm, 
        ref string HDF5Path, 
        ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, 
        ref bool isAluminium, 
        ref bool isWelded, 
        ref string HDF5Group, 
        GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
            

            //Call: RULE_EXPRESSION.AppliedRulesetIdMethodCall
            CRUNAVPrescriptive_HullGirderYieldingStrengthTest.RunLinkCompiled(ref shipHM, ref crossSection, ref XPositionInmm, ref HDF5Path, ref HDF5Group, ref isAluminium, ref isWelded, Service); 
			//AddReturnToTask:ReturnTask512773
        return true;
        }
        #endregion
        #region DiagramTasks
        
        /// RunLinkCompiled
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        ref double XPositionInmm, 
        ref string HDF5Path, 
        ref Allegro.TaskExecution.RuleErrorList ErrorList, 
        ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, 
        ref string XPosition, 
        ref double Iy, 
        ref double CentroidZ, 
        GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
            // An explicitly passed service takes precedence, and GlobalService is used only when
            // none is given.
            Service = Service ?? GlobalService;
            //Initiate
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection V_2_prCrossSection = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel V_3_prPanel = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate V_4_prPlate = null;
            bool V_5_isAluminium = false;
            // Starts false, but Set_common_variables sets it to true before the yielding test
            // receives it.
            bool V_6_isWelded = false;
            double V_7_XPositionInm = 0;
            // Set_common_variables fills this with the HullGirderStrength group name.
            string V_8_hdf5Group = "";
            double V_9_y_deckCorner = 0;
            double V_10_z_deckCorner = 0;
            bool V_11_deckCornerOk = false;
            string V_12_warningString = "";
            
		//AddBlockTask:RunBlock1642643
            //Block: RunBlock1642643
            
                //CompoundStatement: LE.StatementList
            

	
		//AddSubtask:BlockStartNode5817040
            //BlockStartNode5817040
			//AddReturnToTask:ReturnTask46214141
			//AddReturnToTask:ReturnTask50484173

	
		//AddSubtask:Set_common_variables
            //TaskCall645770
			Set_common_variables(ref shipHM, ref XPositionInmm, ref ErrorList, ref crossSection, ref Iy, ref CentroidZ, ref V_2_prCrossSection, ref V_3_prPanel, ref V_4_prPlate, ref V_5_isAluminium, ref V_6_isWelded, ref V_7_XPositionInm, ref V_8_hdf5Group, ref V_9_y_deckCorner, ref V_10_z_deckCorner, ref V_11_deckCornerOk, ref V_12_warningString, Service);
			//AddReturnToTask:ReturnTask62601588
	
		//AddSubtask:Clear_old_resultse5604c56_187b_4080_afb1_7ac9f82a3c19
            //TaskCall658324
			Clear_old_resultse5604c56_187b_4080_afb1_7ac9f82a3c19(ref crossSection, ref V_2_prCrossSection, Service);
			//AddReturnToTask:ReturnTask62592912
	
		//AddTask:Loop_150012
        
          //Iterator
          Int32 V_13_index1 = 0;
          // The panel count is read once before the loop starts.
          Int32 V_14_panelCount = crossSection.Panels.Count;
	
		//LOOP:Loop_150012
		while(V_13_index1 < V_14_panelCount)
          {
            // Each panel's PrPanel is fetched into the shared V_3_prPanel, replacing the previous
            // panel's.
            GALDALOR.Nauticus.Hull.CrossSection.MPanel V_15_panel1 = crossSection.Panels[V_13_index1];
	//Task:Get_prPanelf93e19db_7d15_40ac_aff0_3505bd3b4dcd
		Get_prPanelf93e19db_7d15_40ac_aff0_3505bd3b4dcd(ref V_3_prPanel, ref V_15_panel1, Service);
	
		//AddTask:Loop_175160
        
          //Iterator
          Int32 V_16_index2 = 0;
          // The plate count is read once per panel, from that panel's prPlates.
          Int32 V_17_plateCount = V_3_prPanel.prPlates.Count;
	
		//LOOP:Loop_175160
		while(V_16_index2 < V_17_plateCount)
          {
            // Each plate's effective thicknesses are reset in turn.
            V_4_prPlate = V_3_prPanel.prPlates[V_16_index2];
	//Task:Initialize_effective_thickness
		Initialize_effective_thickness(ref V_4_prPlate, Service);
		// Moves to the next plate of the current panel.
		V_16_index2 = V_16_index2 + 1;
	//EndLoop:Loop_175160
          }
	// Moves to the next panel after all of its plates are reset.
	V_13_index1 = V_13_index1 + 1;
	//EndLoop:Loop_150012
          }
            
                //Additional Variables
                
                

	
		//AddSubtask:Call_CRUNAVPrescriptive_HullGirderYieldingStrengthTest_190001
            //TaskCall512342
			Call_CRUNAVPrescriptive_HullGirderYieldingStrengthTest_190001(ref shipHM, ref XPositionInmm, ref HDF5Path, ref crossSection, ref V_5_isAluminium, ref V_6_isWelded, ref V_8_hdf5Group, Service);
			//AddReturnToTask:ReturnTask72141500
            //BlockEndNode5458948
			//AddReturnToTask:ReturnTask77405990

        //EndBlock
    //EndTask1497196
		return true;
        }
        #endregion
        #region Helpers
        #endregion
    }
}

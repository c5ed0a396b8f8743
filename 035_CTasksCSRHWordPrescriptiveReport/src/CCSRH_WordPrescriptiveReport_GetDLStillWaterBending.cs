/*
 * Fills one group entry of the report with the stillwater bending values of the design-load curve
 * at one hull position. RunLinkCompiled resolves the rule service and uses Init_Stillwater_Bending
 * to set the two curve-selection strings to stillwater and bending. It then passes those strings,
 * the ship, the position in metres and the caller's group entry to
 * CCSRH_WordPrescriptiveReport_SaveDLCurveValues.RunLinkCompiled through
 * Call_CWordPrescriptiveReport_SaveDLCurveValues. The group entry goes through a local copy that
 * is written back afterwards, so whatever the save task leaves in it reaches the caller.
 */
namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.WordContentControlReport;
    using GALDALOR.Nauticus.Hull.WordContentControlReport.ReportContent;
    using GALDALOR.Nauticus.Hull.WordContentControlReport.WordContentControls;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent.Interfaces;
    using GALDALOR.Nauticus.Hull.Basis.Core.Data;
    using GALDALOR.Nauticus.Hull.Basis.Core.Data.Tables;
    using GALDALOR.Nauticus.Hull.Basis.Core.Unit;
    using GALDALOR.Nauticus.Hull.Basis.Core.Unit.MELVENIXUnits;
    using GALDALOR.Nauticus.Hull.Basis.Core.Unit.StaticUnits;
    using GALDALOR.Nauticus.Hull.Basis.Tasks.TaskExec;
    using GALDALOR.Nauticus.Hull.Data.HDF5PathFactoryService;
    using GALDALOR.Nauticus.Hull.Data.HDF5Service;
    using GALDALOR.Nauticus.Hull.Layout.DataAccess;
    using GALDALOR.Nauticus.Hull.Layout.LayoutModel;
    using GALDALOR.Nauticus.Hull.Layout.Materials;
    using GALDALOR.Nauticus.Hull.Parameters;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Presentation.FloodingResultDisplay;
    using GALDALOR.ShipRules.Presentation.PileUpDisplay;
    using GALDALOR.ShipRules.RuleService;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    
    //-- PUBLIC CLASSES -----------------------------------------------------

    /**
     * Class <c>CCSRH_WordPrescriptiveReport_GetDLStillWaterBending</c> implements services of the 
     * Task type <code>CCSRH_WordPrescriptiveReport_GetDLStillWaterBending</code>.
     */
    public class CCSRH_WordPrescriptiveReport_GetDLStillWaterBending : TaskDiagramBase
    {
        public static bool Init_Stillwater_Bending(ref string stillOrWave, ref string bendOrShear, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            stillOrWave = (string)((GALDALOR.Nauticus.Hull.CsisModel.StringEnum)(GALDALOR.Nauticus.Hull.CsisModel.CSRCurveStillwaterOrWave.Stillwater));
            bendOrShear = (string)((GALDALOR.Nauticus.Hull.CsisModel.StringEnum)(GALDALOR.Nauticus.Hull.CsisModel.CSRCurveBendingOrShear.Bending));
            return true;
        }

        /// <summary>
        /// Thin wrapper that reorders its arguments into the save task's order: bend-or-shear,
        /// still-or-wave, group entry, ship and position. It discards the task's return value and
        /// always returns true.
        /// </summary>
        public static bool Call_CWordPrescriptiveReport_SaveDLCurveValues(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double xPosM, ref string BendOrShear, ref string StillOrWave, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDL, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_WordPrescriptiveReport_SaveDLCurveValues.RunLinkCompiled(ref BendOrShear, ref StillOrWave, ref GrTabPosDL, ref theShip, ref xPosM, Service);
            return true;
        }

        /**
         * Method <c>RunLinkCompiled</c> executes task <code>CCSRH_WordPrescriptiveReport_GetDLStillWaterBending</code>
         * using passed parameter values.
         * 
         * When called, the method will execute diagram CCSRH_WordPrescriptiveReport_GetDLStillWaterBending, providing it the necessary 
         * parameter values, and return output values from the compiled link.  
         *
         * <param name="GrTabPosDLSWB">
         *     Undefined
         * </param>
         * <param name="theShip">
         *     Undefined
         * </param>
         * <param name="xPosM">
         *     General real structured data item.
         * </param>
         */

        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWB, ref double xPosM, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to TaskDiagramBase.GlobalService, and every later call
            // receives this resolved service.
            GALDALOR.ShipRules.Common.IRuleService __Service = ((Service == null) ? TaskDiagramBase.GlobalService : Service);
            Service = __Service;
            string BendOrShear = "";
            string StillOrWave = "";
            // "Stillwater Bending"
            Init_Stillwater_Bending(ref StillOrWave, ref BendOrShear, Service);
            {
                // These v_ locals stand in for the wrapper's ref arguments. Copying them back
                // after the call keeps BendOrShear, StillOrWave and GrTabPosDLSWB equal to what
                // the save task left in them.
                string v_BendOrShear = null;
                string v_StillOrWave = null;
                GALDALOR.ShipRules.Common.GroupEntry v_GrTabPosDL = null;
                v_BendOrShear = BendOrShear;
                v_StillOrWave = StillOrWave;
                v_GrTabPosDL = GrTabPosDLSWB;
                Call_CWordPrescriptiveReport_SaveDLCurveValues(ref theShip, ref xPosM, ref v_BendOrShear, ref v_StillOrWave, ref v_GrTabPosDL, Service);
                BendOrShear = v_BendOrShear;
                StillOrWave = v_StillOrWave;
                GrTabPosDLSWB = v_GrTabPosDL;
            }
            // Always returns true, so the result carries no information about whether any curve
            // values were saved.
            return true;
        }
    }

}

/*
 * Builds four report group tables of design-load curve values, one per load task called in the
 * loop: stillwater bending, wave bending, stillwater shear and wave shear. RunLinkCompiled creates
 * all four tables anew and then walks the list of frame labels. For each frame it converts the
 * label to a position in metres, adds one labelled entry to each table, and runs the four load
 * tasks, each of which fills its own entry. The label and the metre position are shared by the
 * four calls within one iteration and recomputed for the next frame. A fixed console line ends the
 * run.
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
     * Class <c>CCSRH_WordPrescriptiveReport_GetDesignLoads</c> implements services of the 
     * Task type <code>CCSRH_WordPrescriptiveReport_GetDesignLoads</code>.
     */
    public class CCSRH_WordPrescriptiveReport_GetDesignLoads : TaskDiagramBase
    {
        /// <summary>
        /// Assigns new empty tables to all four ref parameters, so any tables the caller passed in
        /// are replaced rather than appended to.
        /// </summary>
        public static bool Declare_Tables_for_Report9290406b_b317_4505_9e0f_a5469ea3100f(ref GALDALOR.ShipRules.Common.GroupTable GrTabDLSWB, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLWB, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLSWS, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLWS, ref string sNA, ref string sFmt, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // "Design Loads"
            // "define grouptables"
            GrTabDLSWB = new GALDALOR.ShipRules.Common.GroupTable();
            GrTabDLWB = new GALDALOR.ShipRules.Common.GroupTable();
            GrTabDLSWS = new GALDALOR.ShipRules.Common.GroupTable();
            GrTabDLWS = new GALDALOR.ShipRules.Common.GroupTable();
            // "Not Available"
            sNA = " ";
            sFmt = "0";
            return true;
        }

        /// <summary>
        /// Resolves one frame label into a position in metres and a display label, then opens a row
        /// for that frame in every table. Example: if GetPosOfFrameNo returns 12000 for frame "25",
        /// xPosM becomes 12 and PosInfo becomes "Frame 25   (12000 mm from A.P.)". The mm figure in
        /// the label is rebuilt from xPosM times 1000, not read from the frame table directly.
        /// </summary>
        public static bool PreparePositionLoop(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLSWB, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLWB, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLSWS, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLWS, ref double xPosM, ref string PosInfo, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWB, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWB, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWS, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWS, ref string xPos, ref GALDALOR.Nauticus.Hull.Model.FrameTable theFT, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            theFT = new GALDALOR.Nauticus.Hull.Model.FrameTable(theShip);
            //    "Convert from mm to metres"
            xPosM = theFT.GetPosOfFrameNo(xPos) / 1000;
            PosInfo = "Frame " + xPos + "   (" + ((xPosM * 1000).ToString()) + " mm from A.P.)";
            //    "add grouptable entries"
            GrTabPosDLSWB = new GALDALOR.ShipRules.Common.GroupEntry();
            GrTabPosDLSWB = GrTabDLSWB.AddGroupEntry(PosInfo, null);
            GrTabPosDLWB = new GALDALOR.ShipRules.Common.GroupEntry();
            GrTabPosDLWB = GrTabDLWB.AddGroupEntry(PosInfo, null);
            GrTabPosDLSWS = new GALDALOR.ShipRules.Common.GroupEntry();
            GrTabPosDLSWS = GrTabDLSWS.AddGroupEntry(PosInfo, null);
            GrTabPosDLWS = new GALDALOR.ShipRules.Common.GroupEntry();
            GrTabPosDLWS = GrTabDLWS.AddGroupEntry(PosInfo, null);
            return true;
        }

        /// <summary>
        /// Each of the four Call_ wrappers passes the ship, the position in metres and one table's
        /// entry to its load task, and returns true whatever that task does.
        /// </summary>
        public static bool Call_CWordPrescriptiveReport_GetDLStillWaterBending(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double xPosM, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWB, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_WordPrescriptiveReport_GetDLStillWaterBending.RunLinkCompiled(ref theShip, ref GrTabPosDLSWB, ref xPosM, Service);
            return true;
        }

        /// <summary>
        /// Fills the wave-bending entry for the current frame.
        /// </summary>
        public static bool Call_CWordPrescriptiveReport_GetDLWaveBending(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double xPosM, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWB, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_WordPrescriptiveReport_GetDLWaveBending.RunLinkCompiled(ref theShip, ref GrTabPosDLWB, ref xPosM, Service);
            return true;
        }

        /// <summary>
        /// Fills the stillwater-shear entry for the current frame.
        /// </summary>
        public static bool Call_CWordPrescriptiveReport_GetDLStillwaterShear(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double xPosM, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_WordPrescriptiveReport_GetDLStillwaterShear.RunLinkCompiled(ref theShip, ref GrTabPosDLSWS, ref xPosM, Service);
            return true;
        }

        /// <summary>
        /// Fills the wave-shear entry for the current frame.
        /// </summary>
        public static bool Call_CWordPrescriptiveReport_GetDLWaveShear(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double xPosM, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_WordPrescriptiveReport_GetDLWaveShear.RunLinkCompiled(ref theShip, ref GrTabPosDLWS, ref xPosM, Service);
            return true;
        }

        /// <summary>
        /// Writes a fixed progress line to the console once, after all frames are done.
        /// </summary>
        public static bool Scriptf8ae9390_42a7_4911_b5fc_f6e034746675(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            System.Console.WriteLine("Design Loads");
            return true;
        }

        /**
         * Method <c>RunLinkCompiled</c> executes task <code>CCSRH_WordPrescriptiveReport_GetDesignLoads</code>
         * using passed parameter values.
         * 
         * When called, the method will execute diagram CCSRH_WordPrescriptiveReport_GetDesignLoads, providing it the necessary 
         * parameter values, and return output values from the compiled link.  
         *
         * <param name="GrTabDLSWB">
         *     Undefined
         * </param>
         * <param name="theShip">
         *     Undefined
         * </param>
         * <param name="theFrames">
         *     General text structured data item.
         * </param>
         * <param name="GrTabDLWB">
         *     Undefined
         * </param>
         * <param name="GrTabDLSWS">
         *     Undefined
         * </param>
         * <param name="GrTabDLWS">
         *     Undefined
         * </param>
         */

        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLSWB, ref Scripting.ListString theFrames, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLWB, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLSWS, ref GALDALOR.ShipRules.Common.GroupTable GrTabDLWS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to TaskDiagramBase.GlobalService, and every later call
            // receives this resolved service.
            GALDALOR.ShipRules.Common.IRuleService __Service = ((Service == null) ? TaskDiagramBase.GlobalService : Service);
            Service = __Service;
            // These locals are working state for one run. In each iteration PreparePositionLoop
            // overwrites xPosM, PosInfo and the four GrTabPos entries before the load tasks read
            // them.
            double xPosM = 0;
            string xPos = "";
            string PosInfo = "";
            string sNA = "";
            string sFmt = "";
            GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWB = null;
            GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWB = null;
            GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWS = null;
            GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWS = null;
            // Must run before the loop, because PreparePositionLoop calls AddGroupEntry on these
            // tables and would fail if the caller had passed null tables.
            Declare_Tables_for_Report9290406b_b317_4505_9e0f_a5469ea3100f(ref GrTabDLSWB, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, ref sNA, ref sFmt, Service);
            // 'call arrayLoop
            for (int xPos_idx = 0; xPos_idx < theFrames.Count; xPos_idx++)
            {
                // Each element is a frame label passed as a string to FrameTable. An empty
                // theFrames leaves the four tables empty, and only the console line runs.
                xPos = theFrames[xPos_idx]; // " theFramesIterator"
                // Reset to null on each iteration; PreparePositionLoop then rebuilds it from
                // theShip.
                GALDALOR.Nauticus.Hull.Model.FrameTable theFT = null;
                PreparePositionLoop(ref theShip, ref GrTabDLSWB, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, ref xPosM, ref PosInfo, ref GrTabPosDLSWB, ref GrTabPosDLWB, ref GrTabPosDLSWS, ref GrTabPosDLWS, ref xPos, ref theFT, Service);
                // All four calls read the same xPosM, and each fills the entry that was created
                // for its own table in this iteration.
                Call_CWordPrescriptiveReport_GetDLStillWaterBending(ref theShip, ref xPosM, ref GrTabPosDLSWB, Service);
                Call_CWordPrescriptiveReport_GetDLWaveBending(ref theShip, ref xPosM, ref GrTabPosDLWB, Service);
                Call_CWordPrescriptiveReport_GetDLStillwaterShear(ref theShip, ref xPosM, ref GrTabPosDLSWS, Service);
                Call_CWordPrescriptiveReport_GetDLWaveShear(ref theShip, ref xPosM, ref GrTabPosDLWS, Service);
            }
            Scriptf8ae9390_42a7_4911_b5fc_f6e034746675(Service);
            // Always returns true; the results are returned through the four ref tables.
            return true;
        }
    }

}

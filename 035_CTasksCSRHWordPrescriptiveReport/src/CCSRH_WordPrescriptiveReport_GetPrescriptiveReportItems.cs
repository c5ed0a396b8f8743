// 035's GetPrescriptiveReportItems sub-task, written from its RV5 twin (148's SelveRia_GetPrescriptiveReportItems) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using BriraTor.Interfaces;
using System.Collections.Generic;
namespace CTasks_CSRH_WordPrescriptiveReport.Source
{

    /// <summary>TaskRule: GetPrescriptiveReportItems</summary>
    public class CCSRH_WordPrescriptiveReport_GetPrescriptiveReportItems : GALDALOR.ShipRules.Common.TaskDiagramBase{
        /// <summary>
        /// Replaces all three report tables with fresh empty ones and arms the first-loop flag, so
        /// tables passed in by the caller are discarded rather than appended to.
        /// </summary>
        public static System.Boolean Declare_Tables_for_Report(ref global::GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerData, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabPlateData, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffenerData, ref System.Boolean bFirstLoop, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            GrTabStiffenerData = new GALDALOR.ShipRules.Common.GroupTable();
            GrTabTRVStiffenerData = new GALDALOR.ShipRules.Common.GroupTable();
            GrTabPlateData = new GALDALOR.ShipRules.Common.GroupTable();
            bFirstLoop = true;
            return true;
        }
        /// <summary>
        /// Resolves the frame name in xPos to a longitudinal position in mm through a frame table
        /// built from the ship.
        /// </summary>
        public static System.Boolean PreparePanelLoop(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref System.Double XPosInmm, ref System.String xPos, ref global::GALDALOR.Nauticus.Hull.Model.FrameTable theFT, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            theFT = new GALDALOR.Nauticus.Hull.Model.FrameTable(theShip);
            XPosInmm = theFT.GetPosOfFrameNo(xPos);
            return true;
        }
        /// <summary>
        /// The collection built from the ship is immediately overwritten by the ship's own
        /// CrossSections, so the section is looked up in the ship's collection.
        /// </summary>
        public static System.Boolean Get_Cross_section(ref global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref System.String xPos, ref global::GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            theCS = new GALDALOR.Nauticus.Hull.Model.CrossSectionCollection(theShip);
            theCS = theShip.CrossSections;
            crossSection = theCS.GetCrossectionAtPos(xPos);
            return true;
        }
        public static System.Boolean Call_SelveRia_GetStiffenerData(ref global::GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerData, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            CCSRH_WordPrescriptiveReport_GetStiffenerData.RunLinkCompiled(ref reportPanel, ref GrTabStiffenerData, Service);
            return true;
        }
        public static System.Boolean Call_SelveRia_GetTRVStiffenerData(ref global::GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffenerData, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            CCSRH_WordPrescriptiveReport_GetTRVStiffenerData.RunLinkCompiled(ref reportPanel, ref GrTabTRVStiffenerData, Service);
            return true;
        }
        public static System.Boolean Call_SelveRia_GetPlateData(ref global::GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabPlateData, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            CCSRH_WordPrescriptiveReport_GetPlateData.RunLinkCompiled(ref reportPanel, ref GrTabPlateData, Service);
            return true;
        }
        /// <summary>
        /// Clearing the flag makes every later frame in the list skip processing.
        /// </summary>
        public static System.Boolean FirstLoopDone534e3ddf_06a6_4499_b81d_67a55e190e24(ref System.Boolean bFirstLoop, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            bFirstLoop = false;
            return true;
        }
        public static System.Boolean DebugInfo(global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            System.Console.WriteLine("Stiffeners and plates read.");
            return true;
        }
       /// <summary>TaskRule: GetPrescriptiveReportItems</summary>
       public static System.Boolean RunLinkCompiled(ref global::Scripting.ListString theFrames, ref global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref global::GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerData, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabPlateData, ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabTRVStiffenerData, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
           // Falls back to the shared global service when the caller passes none.
           if (Service == null) { Service = global::GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;}
           System.Double XPosInmm = 0.00;
           System.String xPos = "";
           System.Boolean bFirstLoop = false;       
            Declare_Tables_for_Report(ref GrTabStiffenerData,
            ref GrTabPlateData,
            ref GrTabTRVStiffenerData,
            ref bFirstLoop,
            Service);
            // Only the first frame of theFrames is processed, because bFirstLoop is cleared after
            // it; with an empty list the tables stay empty and crossSection and reportPanel keep
            // the caller's values.
            for(int IT = 0; IT < theFrames.Count; IT++) {
                xPos = theFrames[IT];
                // The three tables are filled from one cross-section only, so they never mix data
                // from several frame positions.
                if(bFirstLoop) {
                    GALDALOR.Nauticus.Hull.Model.FrameTable theFT = null;
                    GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS = null;
                    PreparePanelLoop(ref theShip,
                    ref XPosInmm,
                    ref xPos,
                    ref theFT,
                    Service);
                    Get_Cross_section(ref crossSection,
                    ref theShip,
                    ref xPos,
                    ref theCS,
                    Service);
                    // Each panel adds one group entry per table, keyed inside the called tasks, so
                    // stiffener, transverse stiffener and plate tables are built in the same panel
                    // order.
                    for(int ITPanel = 0; ITPanel < crossSection.Panels.Count; ITPanel++) {
                        reportPanel = crossSection.Panels[ITPanel];
                        Call_SelveRia_GetStiffenerData(ref reportPanel,
                        ref GrTabStiffenerData,
                        Service);
                        Call_SelveRia_GetTRVStiffenerData(ref reportPanel,
                        ref GrTabTRVStiffenerData,
                        Service);
                        Call_SelveRia_GetPlateData(ref reportPanel,
                        ref GrTabPlateData,
                        Service);
                    }
                    FirstLoopDone534e3ddf_06a6_4499_b81d_67a55e190e24(ref bFirstLoop,
                    Service);
                }
            }
            DebugInfo(Service);
           return true;
        }

    }
}

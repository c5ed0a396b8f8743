/*
 * Fills three group tables for a Word report, one each for stiffener, transverse stiffener and
 * plate data, from the panels of one cross-section. RunLinkCompiled creates empty tables, then
 * walks the frame names but does work only for the first one. For that frame it builds a
 * FrameTable to get the frame's position, looks up the cross-section at that frame and passes
 * every panel to the three data collectors. A flag set to true before the loop and cleared after
 * the first pass keeps later frames from being processed.
 */
using System;

using Allegro.Core;
using Allegro.TaskExecution;

using DNVCIS = GALDALOR.BRIX.Rules.CIS;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;

using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;

using GALDALOR.Nauticus.Hull.WordReportContentControl;
using Scripting;

using Document = DocumentFormat.OpenXml.Wordprocessing.Document;
using Paragraph = DocumentFormat.OpenXml.Wordprocessing.Paragraph;
using Text = DocumentFormat.OpenXml.Wordprocessing.Text;

using SFr = GALDALOR.Nauticus.Hull.CrossSection.MFrame;
using YldP = Scripting.ListString;
using GrbP = RuleInterfaces.RU_NAV.ListPlateGrabResults;
using mnThk = RuleInterfaces.RU_NAV.ListPlateMinThicknessResults;
using SlndP = RuleInterfaces.RU_NAV.ListPlateSlendernessResults;
using MnBkl = RuleInterfaces.RU_NAV.ListPlateBucklingSummary;

using CT = GALDALOR.Nauticus.Hull.CrossSection;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model;

namespace CTasks_RUNAV_WordPrescriptiveReport.Source
{
    public class CRUNAV_WordPrescriptiveReport_GetPrescriptiveReportItems
         : TaskDiagramBase
    {
        #region Variable Declaration
        /// <summary>
        /// Always creates new tables, so anything the caller passed in is replaced, and sets the
        /// first-frame flag so the first frame is processed.
        /// </summary>
        public static Boolean Declare_Tables_for_Report(ref GroupTable GrTabStiffenerData, ref GroupTable GrTabPlateData, ref GroupTable GrTabTRVStiffenerData, ref Boolean bFirstLoop, IRuleService Service = null)
        {
            GrTabStiffenerData = new GroupTable();
            GrTabTRVStiffenerData = new GroupTable();
            GrTabPlateData = new GroupTable();
            bFirstLoop = true;

            return true;
        }

        /// <summary>
        /// Converts the frame name into a position using a FrameTable built from the ship.
        /// </summary>
        public static Boolean PreparePanelLoop(ref Ship theShip, ref Double XPosInmm, ref String xPos, ref FrameTable theFT, IRuleService Service = null)
        {
            theFT = new FrameTable(theShip);
            XPosInmm = theFT.GetPosOfFrameNo(xPos);
            return true;
        }

        public static Boolean Get_Cross_section(ref CT.MCrossSection crossSection, ref Ship theShip, ref String xPos, ref CrossSectionCollection theCS, IRuleService Service = null)
        {
            //Break out the section
            new CrossSectionCollection(theShip);
            theCS = theShip.CrossSections;
            // The cross-section is looked up by the frame name string, not by XPosInmm.
            crossSection = theCS.GetCrossectionAtPos(xPos);
            return true;
        }

        public static Boolean Call_CRUNAV_WordPrescriptiveReport_GetStiffenerData(ref CT.MPanel reportPanel, ref GroupTable GrTabStiffenerData, ref Ship theShip, IRuleService Service = null)
        {
            CRUNAV_WordPrescriptiveReport_GetStiffenerData.RunLinkCompiled(ref reportPanel, ref GrTabStiffenerData, ref theShip, Service);
            return true;
        }

        public static Boolean Call_CRUNAV_WordPrescriptiveReport_GetTRVStiffenerData(ref CT.MPanel reportPanel, ref Ship theShip, ref GroupTable GrTabTRVStiffenerData, IRuleService Service = null)
        {
            CRUNAV_WordPrescriptiveReport_GetTRVStiffenerData.RunLinkCompiled(ref reportPanel, ref GrTabTRVStiffenerData, ref theShip, Service);
            return true;
        }

        public static Boolean Call_CRUNAV_WordPrescriptiveReport_GetPlateData(ref CT.MPanel reportPanel, ref GroupTable GrTabPlateData, ref Ship theShip, IRuleService Service = null)
        {
            CRUNAV_WordPrescriptiveReport_GetPlateData.RunLinkCompiled(ref reportPanel, ref GrTabPlateData, ref theShip, Service);

            return true;
        }

        /// <summary>
        /// Clearing the flag is what limits panel collection to the first frame; without it, every
        /// frame would pass its panels to the same tables again.
        /// </summary>
        public static Boolean FirstLoopDoneeaa5a970_d920_461d_8213_4d41eb37e16e(ref Boolean bFirstLoop, IRuleService Service = null)
        {
            bFirstLoop = false;
            return true;
        }
        public static Boolean DebugInfo(IRuleService Service = null)
        {
            Console.WriteLine("Stiffeners and plates read.");

            return true;
        }

        #endregion

        /// <summary>
        /// theFrames holds frame names. On return, crossSection and reportPanel hold the last
        /// section and panel processed; with no frames, the tables come back empty and both are
        /// left as passed in.
        /// </summary>
        public static Boolean RunLinkCompiled(ref YldP theFrames, ref CT.MCrossSection crossSection, ref CT.MPanel reportPanel, ref GroupTable GrTabStiffenerData, ref GroupTable GrTabPlateData, ref Ship theShip, ref GroupTable GrTabTRVStiffenerData, IRuleService Service = null)
        {
            Service ??= GlobalService;
            /* Declare the definition of local variables. */
            //Second part is executed for each element in an execution loop
            Double XPosInmm = 0;
            String xPos = "";

            Boolean bFirstLoop = false;

            Declare_Tables_for_Report(ref GrTabStiffenerData, ref GrTabPlateData, ref GrTabTRVStiffenerData, ref bFirstLoop, Service);

            foreach (var theFrame in theFrames)
            {
                xPos = theFrame;
                if (bFirstLoop)
                {
                    /* Initialize the variables in Execution loops. */
                    FrameTable theFT = null;
                    CrossSectionCollection theCS = null;

                    PreparePanelLoop(ref theShip, ref XPosInmm, ref xPos, ref theFT, Service);

                    Get_Cross_section(ref crossSection, ref theShip, ref xPos, ref theCS, Service);

                    // Every panel goes to all three collectors, and each collector receives the
                    // same table on every call.
                    foreach (var _panel in crossSection.Panels)
                    {
                        reportPanel = _panel;
                        Call_CRUNAV_WordPrescriptiveReport_GetStiffenerData(ref reportPanel, ref GrTabStiffenerData, ref theShip, Service);
                        Call_CRUNAV_WordPrescriptiveReport_GetTRVStiffenerData(ref reportPanel, ref theShip, ref GrTabTRVStiffenerData, Service);
                        Call_CRUNAV_WordPrescriptiveReport_GetPlateData(ref reportPanel, ref GrTabPlateData, ref theShip, Service);
                    } ;

                    FirstLoopDoneeaa5a970_d920_461d_8213_4d41eb37e16e(ref bFirstLoop, Service);
                }
            }

            // Runs whether or not any frame was processed.
            DebugInfo(Service);
            return true;
        }
    }
}

using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.PrescriptiveMidshipSection;
using Scripting;
using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using Allegro;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace BriraTor.Source {
    /// <summary>
    /// Write all Design Loads for each position into Word
    /// </summary>
    public class SelveRia_GetDesignLoads : TaskDiagramBase {
        
        /// <summary>
        /// Creates the five report tables and the shared text constants once per run, before the
        /// frame loop. sNA and sEmpty must be set here before any Wave_* step runs, because those
        /// steps copy them into every field that has no stored value. The two lists start empty and
        /// are only placeholders until the first read in the loop fills them.
        /// </summary>
        public static bool Declare_Tables_for_Report394a62a7_5bc7_401f_8330_3e2fbf4dc1ce(ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLSWB, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLWB, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLSWS, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLWS, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDesignLoadsBuckling, ref global::System.String sNA, ref global::System.String sEmpty, ref global::System.String sFmt, ref global::System.String sFmtFwv, ref global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling waveBendingShearBucklingList, ref global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling waveBendingShearSurvivalBucklingList, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Creates GroupTable DLSWB
            GrTabDLSWB = new global::GALDALOR.ShipRules.Common.GroupTable();
            // Creates GroupTable DLWB
            GrTabDLWB = new global::GALDALOR.ShipRules.Common.GroupTable();
            // Creates GroupTable DLSWS
            GrTabDLSWS = new global::GALDALOR.ShipRules.Common.GroupTable();
            // Creates GroupTable DLWS
            GrTabDLWS = new global::GALDALOR.ShipRules.Common.GroupTable();
            // Creates GroupTable DesignLoadsBuckling
            GrTabDesignLoadsBuckling = new global::GALDALOR.ShipRules.Common.GroupTable();
            // Creates String NA.
            sNA = "N/A";
            // Creates String Empty.
            sEmpty = "";
            // Creates string fodling format
            sFmt = "0";
            // Creates string fodling format for Section Width
            sFmtFwv = "0.000";
            // Creates ListWaveBendingShearBuckling
            waveBendingShearBucklingList = new global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling();
            // Creates ListWaveBendingShearBuckling
            waveBendingShearSurvivalBucklingList = new global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling();
            // Declare_Tables_for_Report was successfully exited
            return true;
        }
        
        /// <summary>
        /// Sets up one frame: its position, one group per still-water or wave table, a new buckling
        /// record, and the storage group for its cross section. PosInfo is the key for the group in
        /// all four tables and in GrTabDesignLoadsBuckling, so each frame gets the same heading in
        /// every table. For example, frame "50" at 12500 mm gives xPosM = 12.5 and PosInfo "Frame
        /// 50   (12500 mm from A.P.)". GetCrossSectionName is called on the lookup result straight
        /// away, so every frame in the list needs a cross section assigned at its position.
        /// </summary>
        public static bool PreparePositionLoop(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLSWB, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLWB, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLSWS, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLWS, ref System.Double xPosM, ref System.Double XPosInmm, ref global::System.String PosInfo, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWB, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWB, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWS, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWS, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HullGirderLoadsBuckling bucklingLoads, ref global::System.String xPos, ref global::GALDALOR.Nauticus.Hull.Model.FrameTable theFT, ref global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref global::GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS, ref global::System.String HDF5Group, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Creates FrameTable theFT
            theFT = new global::GALDALOR.Nauticus.Hull.Model.FrameTable(theShip);
            // Gets Position in mm
            XPosInmm = theFT.GetPosOfFrameNo(xPos);
            // Gets Frame position in x position (in meter)
            xPosM = theFT.GetPosOfFrameNo(xPos) / 1000d;
            // Gets Position info
            PosInfo = "Frame " + xPos + "   (" + (xPosM * 1000d).ToString() + " mm from A.P.)";
            // Creates GroupEntry
            GrTabPosDLSWB = new global::GALDALOR.ShipRules.Common.GroupEntry();
            // Adds a GroupEntry group into DLSWB
            GrTabPosDLSWB = GrTabDLSWB.AddGroupEntry(PosInfo, null);
            // Creates GroupEntry
            GrTabPosDLWB = new global::GALDALOR.ShipRules.Common.GroupEntry();
            // Adds a GroupEntry group into DLWB
            GrTabPosDLWB = GrTabDLWB.AddGroupEntry(PosInfo, null);
            // Creates GroupEntry
            GrTabPosDLSWS = new global::GALDALOR.ShipRules.Common.GroupEntry();
            // Adds a GroupEntry group into DLSWS
            GrTabPosDLSWS = GrTabDLSWS.AddGroupEntry(PosInfo, null);
            // Creates GroupEntry
            GrTabPosDLWS = new global::GALDALOR.ShipRules.Common.GroupEntry();
            // Adds a GroupEntry group into DLWS
            GrTabPosDLWS = GrTabDLWS.AddGroupEntry(PosInfo, null);
            // Creates HullGirderLoadsBuckling
            bucklingLoads = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HullGirderLoadsBuckling();
            // Adds X position to HullGirderLoads
            bucklingLoads.Frame = xPos;
            // Adds X position to HullGirderLoad
            bucklingLoads.XPosInmm = xPosM * 1000;
            // Creates MCrossSectionCollection theCS
            theCS = new global::GALDALOR.Nauticus.Hull.Model.CrossSectionCollection(theShip);
            // Gets the Ship Cross Sections
            theCS = theShip.CrossSections;
            // Gets a cross section assigned at specified location
            crossSection = theCS.GetCrossectionAtPos(xPos);
            // Gets HDF5 group under which to look up cross section properties
            HDF5Group = "HullGirderStrength/" + crossSection.GetCrossSectionName();
            // PreparePositionLoop was successfully exited
            return true;
        }
        
        /// <summary>
        /// Fills the seagoing wave bending buckling values for both the rule record (list row 0)
        /// and the user record (list row 1). Every field starts as sNA, so a field that is not
        /// overwritten shows N/A in the report. The list must already hold this frame's rows from
        /// the seagoing read.
        /// </summary>
        public static bool Wave_MomentsBucklingseagoing(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::System.String sNA, ref global::System.String sEmpty, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HullGirderLoadsBuckling bucklingLoads, ref global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling waveBendingShearBucklingList, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling wbmRul, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling wbmUsr, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Creates WaveMomentsBuckling
            wbmRul = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling();
            // Creates WaveMomentsBuckling
            wbmUsr = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling();
            // Assigns WaveMomBuckling to HullGirderLoads
            bucklingLoads.WaveMomBuckling = wbmRul;
            // Assigns SeaSagRulBuck to  WaveMomentsBuckling
            wbmRul.SeaSagRulBuck = sNA;
            // Assigns SeaHogRulBuck to  WaveMomentsBuckling
            wbmRul.SeaHogRulBuck = sNA;
            // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
            wbmRul.SeaSagRulBuckfm = sNA;
            // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
            wbmRul.SeaHogRulBuckfm = sNA;
            // If
            if ((waveBendingShearBucklingList.Count > 0)) {
                // Assigns SeaSagRulBuck to  WaveMomentsBuckling
                wbmRul.SeaSagRulBuck = waveBendingShearBucklingList[0].SeaSagBuck;
                // Assigns SeaHogRulBuck to  WaveMomentsBuckling
                wbmRul.SeaHogRulBuck = waveBendingShearBucklingList[0].SeaHogBuck;
                // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
                wbmRul.SeaSagRulBuckfm = waveBendingShearBucklingList[0].SeaSagBuckfm;
                // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
                wbmRul.SeaHogRulBuckfm = waveBendingShearBucklingList[0].SeaHogBuckfm;
            }
            // Assigns WaveMomBucklingUsr to HullGirderLoads
            bucklingLoads.WaveMomBucklingUsr = wbmUsr;
            // Assigns SeaSagRulBuck to  WaveMomentsBuckling
            wbmUsr.SeaSagRulBuck = sNA;
            // Assigns SeaHogRulBuck to  WaveMomentsBuckling
            wbmUsr.SeaHogRulBuck = sNA;
            // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
            wbmUsr.SeaSagRulBuckfm = sNA;
            // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
            wbmUsr.SeaHogRulBuckfm = sNA;
            // Row 1 holds user-defined values. If the row exists, each field is first cleared to
            // sEmpty. It is then filled only when the ship has a user table for that direction.
            // Sagging and hogging are checked separately. So a user field ends up in one of three
            // states: N/A when there is no row 1, blank when there is a row but no user table, and
            // the stored value otherwise.
            if ((waveBendingShearBucklingList.Count > 1)) {
                // Assigns SeaSagRulBuck to  WaveMomentsBuckling
                wbmUsr.SeaSagRulBuck = sEmpty;
                // Assigns SeaHogRulBuck to  WaveMomentsBuckling
                wbmUsr.SeaHogRulBuck = sEmpty;
                // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
                wbmUsr.SeaSagRulBuckfm = sEmpty;
                // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
                wbmUsr.SeaHogRulBuckfm = sEmpty;
                // If
                if (GALDALOR.Nauticus.Hull.Model.UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, "Bending", "Wave", "Seagoing", "Sagging")) {
                    // Assigns SeaSagRulBuck to  WaveMomentsBuckling
                    wbmUsr.SeaSagRulBuck = waveBendingShearBucklingList[1].SeaSagBuck;
                    // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
                    wbmUsr.SeaSagRulBuckfm = waveBendingShearBucklingList[1].SeaSagBuckfm;
                }
                // If
                if (GALDALOR.Nauticus.Hull.Model.UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, "Bending", "Wave", "Seagoing", "Hogging")) {
                    // Assigns SeaHogRulBuck to  WaveMomentsBuckling
                    wbmUsr.SeaHogRulBuck = waveBendingShearBucklingList[1].SeaHogBuck;
                    // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
                    wbmUsr.SeaHogRulBuckfm = waveBendingShearBucklingList[1].SeaHogBuckfm;
                }
            }
            // Wave_MomentsBuckling was successfully exited
            return true;
        }
        
        /// <summary>
        /// Seagoing counterpart of the bending step for shear. It has eight fields: sagging and
        /// hogging, each with positive and negative shear, each with a value and an fq value. Row 0
        /// gives the rule values and row 1 the user values, with the same N/A, blank or value
        /// states as the bending step.
        /// </summary>
        public static bool Wave_ShearBuckling_seagoing(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::System.String sNA, ref global::System.String sEmpty, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HullGirderLoadsBuckling bucklingLoads, ref global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling waveBendingShearBucklingList, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling wshRul, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling wshUsr, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Creates WaveShearBuckling
            wshRul = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling();
            // Creates WaveShearBuckling
            wshUsr = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling();
            // Assigns WaveShearBuckling to HullGirderLoads
            bucklingLoads.WaveShearBuckling = wshRul;
            // Assigns SeaSagShearPosBuck to  WaveShearBuckling
            wshRul.SeaSagShearPosBuck = sNA;
            // Assigns SeaHogShearPosBuck to  WaveShearBuckling
            wshRul.SeaHogShearPosBuck = sNA;
            // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
            wshRul.SeaSagShearPosBuckfq = sNA;
            // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
            wshRul.SeaHogShearPosBuckfq = sNA;
            // Assigns SeaSagShearNegBuck to  WaveShearBuckling
            wshRul.SeaSagShearNegBuck = sNA;
            // Assigns SeaHogShearNegBuck to  WaveShearBuckling
            wshRul.SeaHogShearNegBuck = sNA;
            // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
            wshRul.SeaSagShearNegBuckfq = sNA;
            // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
            wshRul.SeaHogShearNegBuckfq = sNA;
            // If
            if ((waveBendingShearBucklingList.Count > 0)) {
                // Assigns SeaSagShearPosBuck to  WaveShearBuckling
                wshRul.SeaSagShearPosBuck = waveBendingShearBucklingList[0].SeaSagShearPosBuck;
                // Assigns SeaHogShearPosBuck to  WaveShearBuckling
                wshRul.SeaHogShearPosBuck = waveBendingShearBucklingList[0].SeaHogShearPosBuck;
                // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
                wshRul.SeaSagShearPosBuckfq = waveBendingShearBucklingList[0].SeaSagShearPosBuckfq;
                // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
                wshRul.SeaHogShearPosBuckfq = waveBendingShearBucklingList[0].SeaHogShearPosBuckfq;
                // Assigns SeaSagShearNegBuck to  WaveShearBuckling
                wshRul.SeaSagShearNegBuck = waveBendingShearBucklingList[0].SeaSagShearNegBuck;
                // Assigns SeaHogShearNegBuck to  WaveShearBuckling
                wshRul.SeaHogShearNegBuck = waveBendingShearBucklingList[0].SeaHogShearNegBuck;
                // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
                wshRul.SeaSagShearNegBuckfq = waveBendingShearBucklingList[0].SeaSagShearNegBuckfq;
                // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
                wshRul.SeaHogShearNegBuckfq = waveBendingShearBucklingList[0].SeaHogShearNegBuckfq;
            }
            // Assigns WaveShearBucklingUsr to HullGirderLoads
            bucklingLoads.WaveShearBucklingUsr = wshUsr;
            // Assigns SeaSagShearPosBuck to  WaveShearBuckling
            wshUsr.SeaSagShearPosBuck = sNA;
            // Assigns SeaHogShearPosBuck to  WaveShearBuckling
            wshUsr.SeaHogShearPosBuck = sNA;
            // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
            wshUsr.SeaSagShearPosBuckfq = sNA;
            // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
            wshUsr.SeaHogShearPosBuckfq = sNA;
            // Assigns SeaSagShearNegBuck to  WaveShearBuckling
            wshUsr.SeaSagShearNegBuck = sNA;
            // Assigns SeaHogShearNegBuck to  WaveShearBuckling
            wshUsr.SeaHogShearNegBuck = sNA;
            // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
            wshUsr.SeaSagShearNegBuckfq = sNA;
            // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
            wshUsr.SeaHogShearNegBuckfq = sNA;
            // Same three-state rule as the bending step. Here the user table check is by shear
            // sign, not by sagging or hogging, so one table sets both the sagging and hogging
            // fields of that sign.
            if ((waveBendingShearBucklingList.Count > 1)) {
                // Assigns SeaSagShearPosBuck to  WaveShearBuckling
                wshUsr.SeaSagShearPosBuck = sEmpty;
                // Assigns SeaHogShearPosBuck to  WaveShearBuckling
                wshUsr.SeaHogShearPosBuck = sEmpty;
                // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
                wshUsr.SeaSagShearPosBuckfq = sEmpty;
                // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
                wshUsr.SeaHogShearPosBuckfq = sEmpty;
                // Assigns SeaSagShearNegBuck to  WaveShearBuckling
                wshUsr.SeaSagShearNegBuck = sEmpty;
                // Assigns SeaHogShearNegBuck to  WaveShearBuckling
                wshUsr.SeaHogShearNegBuck = sEmpty;
                // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
                wshUsr.SeaSagShearNegBuckfq = sEmpty;
                // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
                wshUsr.SeaHogShearNegBuckfq = sEmpty;
                // A positive seagoing user shear table fills all four positive fields, both
                // sagging and hogging.
                if (GALDALOR.Nauticus.Hull.Model.UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, "Shear", "Wave", "Seagoing", "Positive")) {
                    // Assigns SeaSagShearPosBuck to  WaveShearBuckling
                    wshUsr.SeaSagShearPosBuck = waveBendingShearBucklingList[1].SeaSagShearPosBuck;
                    // Assigns SeaHogShearPosBuck to  WaveShearBuckling
                    wshUsr.SeaHogShearPosBuck = waveBendingShearBucklingList[1].SeaHogShearPosBuck;
                    // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
                    wshUsr.SeaSagShearPosBuckfq = waveBendingShearBucklingList[1].SeaSagShearPosBuckfq;
                    // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
                    wshUsr.SeaHogShearPosBuckfq = waveBendingShearBucklingList[1].SeaHogShearPosBuckfq;
                }
                // A negative seagoing user shear table fills all four negative fields. This check
                // is independent of the positive one.
                if (GALDALOR.Nauticus.Hull.Model.UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, "Shear", "Wave", "Seagoing", "Negative")) {
                    // Assigns SeaSagShearNegBuck to  WaveShearBuckling
                    wshUsr.SeaSagShearNegBuck = waveBendingShearBucklingList[1].SeaSagShearNegBuck;
                    // Assigns SeaHogShearNegBuck to  WaveShearBuckling
                    wshUsr.SeaHogShearNegBuck = waveBendingShearBucklingList[1].SeaHogShearNegBuck;
                    // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
                    wshUsr.SeaSagShearNegBuckfq = waveBendingShearBucklingList[1].SeaSagShearNegBuckfq;
                    // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
                    wshUsr.SeaHogShearNegBuckfq = waveBendingShearBucklingList[1].SeaHogShearNegBuckfq;
                }
            }
            // Wave_ShearBuckling was successfully exited
            return true;
        }
        
        /// <summary>
        /// Survival counterpart of the seagoing bending step. It reads from the survival list and
        /// stores into WaveMomSurBucRul and WaveMomSurBucUsr. It creates new wbmRul and wbmUsr
        /// objects, so the seagoing objects already stored in bucklingLoads are left unchanged.
        /// </summary>
        public static bool Wave_MomentsBuckling_survival(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::System.String sNA, ref global::System.String sEmpty, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HullGirderLoadsBuckling bucklingLoads, ref global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling waveBendingShearSurvivalBucklingList, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling wbmRul, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling wbmUsr, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Creates WaveMomentsBuckling
            wbmRul = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling();
            // Creates WaveMomentsBuckling
            wbmUsr = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling();
            // Assigns WaveMomSurBucRul to HullGirderLoads
            bucklingLoads.WaveMomSurBucRul = wbmRul;
            // Assigns SeaSagRulBuck to  WaveMomentsBuckling
            wbmRul.SeaSagRulBuck = sNA;
            // Assigns SeaHogRulBuck to  WaveMomentsBuckling
            wbmRul.SeaHogRulBuck = sNA;
            // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
            wbmRul.SeaSagRulBuckfm = sNA;
            // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
            wbmRul.SeaHogRulBuckfm = sNA;
            // If
            if ((waveBendingShearSurvivalBucklingList.Count > 0)) {
                // Assigns SeaSagRulBuck to  WaveMomentsBuckling
                wbmRul.SeaSagRulBuck = waveBendingShearSurvivalBucklingList[0].SeaSagBuck;
                // Assigns SeaHogRulBuck to  WaveMomentsBuckling
                wbmRul.SeaHogRulBuck = waveBendingShearSurvivalBucklingList[0].SeaHogBuck;
                // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
                wbmRul.SeaSagRulBuckfm = waveBendingShearSurvivalBucklingList[0].SeaSagBuckfm;
                // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
                wbmRul.SeaHogRulBuckfm = waveBendingShearSurvivalBucklingList[0].SeaHogBuckfm;
            }
            // Assigns WaveMomSurBucUsr to HullGirderLoads
            bucklingLoads.WaveMomSurBucUsr = wbmUsr;
            // Assigns SeaSagRulBuck to  WaveMomentsBuckling
            wbmUsr.SeaSagRulBuck = sNA;
            // Assigns SeaHogRulBuck to  WaveMomentsBuckling
            wbmUsr.SeaHogRulBuck = sNA;
            // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
            wbmUsr.SeaSagRulBuckfm = sNA;
            // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
            wbmUsr.SeaHogRulBuckfm = sNA;
            // User row of the survival list, using the same N/A, blank or value rule. The check is
            // against the survival user tables, not the seagoing ones.
            if ((waveBendingShearSurvivalBucklingList.Count > 1)) {
                // Assigns SeaSagRulBuck to  WaveMomentsBuckling
                wbmUsr.SeaSagRulBuck = sEmpty;
                // Assigns SeaHogRulBuck to  WaveMomentsBuckling
                wbmUsr.SeaHogRulBuck = sEmpty;
                // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
                wbmUsr.SeaSagRulBuckfm = sEmpty;
                // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
                wbmUsr.SeaHogRulBuckfm = sEmpty;
                // If
                if (GALDALOR.Nauticus.Hull.Model.UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, "Bending", "Wave", "Survival", "Sagging")) {
                    // Assigns SeaSagRulBuck to  WaveMomentsBuckling
                    wbmUsr.SeaSagRulBuck = waveBendingShearSurvivalBucklingList[1].SeaSagBuck;
                    // Assigns SeaSagRulBuckfm to  WaveMomentsBuckling
                    wbmUsr.SeaSagRulBuckfm = waveBendingShearSurvivalBucklingList[1].SeaSagBuckfm;
                }
                // If
                if (GALDALOR.Nauticus.Hull.Model.UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, "Bending", "Wave", "Survival", "Hogging")) {
                    // Assigns SeaHogRulBuck to  WaveMomentsBuckling
                    wbmUsr.SeaHogRulBuck = waveBendingShearSurvivalBucklingList[1].SeaHogBuck;
                    // Assigns SeaHogRulBuckfm to  WaveMomentsBuckling
                    wbmUsr.SeaHogRulBuckfm = waveBendingShearSurvivalBucklingList[1].SeaHogBuckfm;
                }
            }
            // Wave_MomentsBuckling_survival was successfully exited
            return true;
        }
        
        /// <summary>
        /// Survival counterpart of the seagoing shear step. It stores into WaveShearSurBucRul and
        /// WaveShearSurBucUsr using new objects, so the seagoing shear records already in
        /// bucklingLoads stay as they were.
        /// </summary>
        public static bool Wave_ShearBuckling_survival(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::System.String sNA, ref global::System.String sEmpty, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HullGirderLoadsBuckling bucklingLoads, ref global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling waveBendingShearSurvivalBucklingList, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling wshRul, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling wshUsr, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Creates WaveShearBuckling
            wshRul = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling();
            // Creates WaveShearBuckling
            wshUsr = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling();
            // Assigns WaveShearSurBucRul to HullGirderLoads
            bucklingLoads.WaveShearSurBucRul = wshRul;
            // Assigns SeaSagShearPosBuck to  WaveShearBuckling
            wshRul.SeaSagShearPosBuck = sNA;
            // Assigns SeaHogShearPosBuck to  WaveShearBuckling
            wshRul.SeaHogShearPosBuck = sNA;
            // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
            wshRul.SeaSagShearPosBuckfq = sNA;
            // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
            wshRul.SeaHogShearPosBuckfq = sNA;
            // Assigns SeaSagShearNegBuck to  WaveShearBuckling
            wshRul.SeaSagShearNegBuck = sNA;
            // Assigns SeaHogShearNegBuck to  WaveShearBuckling
            wshRul.SeaHogShearNegBuck = sNA;
            // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
            wshRul.SeaSagShearNegBuckfq = sNA;
            // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
            wshRul.SeaHogShearNegBuckfq = sNA;
            // If
            if ((waveBendingShearSurvivalBucklingList.Count > 0)) {
                // Assigns SeaSagShearPosBuck to  WaveShearBuckling
                wshRul.SeaSagShearPosBuck = waveBendingShearSurvivalBucklingList[0].SeaSagShearPosBuck;
                // Assigns SeaHogShearPosBuck to  WaveShearBuckling
                wshRul.SeaHogShearPosBuck = waveBendingShearSurvivalBucklingList[0].SeaHogShearPosBuck;
                // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
                wshRul.SeaSagShearPosBuckfq = waveBendingShearSurvivalBucklingList[0].SeaSagShearPosBuckfq;
                // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
                wshRul.SeaHogShearPosBuckfq = waveBendingShearSurvivalBucklingList[0].SeaHogShearPosBuckfq;
                // Assigns SeaSagShearNegBuck to  WaveShearBuckling
                wshRul.SeaSagShearNegBuck = waveBendingShearSurvivalBucklingList[0].SeaSagShearNegBuck;
                // Assigns SeaHogShearNegBuck to  WaveShearBuckling
                wshRul.SeaHogShearNegBuck = waveBendingShearSurvivalBucklingList[0].SeaHogShearNegBuck;
                // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
                wshRul.SeaSagShearNegBuckfq = waveBendingShearSurvivalBucklingList[0].SeaSagShearNegBuckfq;
                // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
                wshRul.SeaHogShearNegBuckfq = waveBendingShearSurvivalBucklingList[0].SeaHogShearNegBuckfq;
            }
            // Assigns WaveShearSurBucUsr to HullGirderLoads
            bucklingLoads.WaveShearSurBucUsr = wshUsr;
            // Assigns SeaSagShearPosBuck to  WaveShearBuckling
            wshUsr.SeaSagShearPosBuck = sNA;
            // Assigns SeaHogShearPosBuck to  WaveShearBuckling
            wshUsr.SeaHogShearPosBuck = sNA;
            // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
            wshUsr.SeaSagShearPosBuckfq = sNA;
            // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
            wshUsr.SeaHogShearPosBuckfq = sNA;
            // Assigns SeaSagShearNegBuck to  WaveShearBuckling
            wshUsr.SeaSagShearNegBuck = sNA;
            // Assigns SeaHogShearNegBuck to  WaveShearBuckling
            wshUsr.SeaHogShearNegBuck = sNA;
            // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
            wshUsr.SeaSagShearNegBuckfq = sNA;
            // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
            wshUsr.SeaHogShearNegBuckfq = sNA;
            // User row of the survival shear list, using the same three-state rule as the other
            // user rows.
            if ((waveBendingShearSurvivalBucklingList.Count > 1)) {
                // Assigns SeaSagShearPosBuck to  WaveShearBuckling
                wshUsr.SeaSagShearPosBuck = sEmpty;
                // Assigns SeaHogShearPosBuck to  WaveShearBuckling
                wshUsr.SeaHogShearPosBuck = sEmpty;
                // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
                wshUsr.SeaSagShearPosBuckfq = sEmpty;
                // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
                wshUsr.SeaHogShearPosBuckfq = sEmpty;
                // Assigns SeaSagShearNegBuck to  WaveShearBuckling
                wshUsr.SeaSagShearNegBuck = sEmpty;
                // Assigns SeaHogShearNegBuck to  WaveShearBuckling
                wshUsr.SeaHogShearNegBuck = sEmpty;
                // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
                wshUsr.SeaSagShearNegBuckfq = sEmpty;
                // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
                wshUsr.SeaHogShearNegBuckfq = sEmpty;
                // A positive survival user shear table fills all four positive fields.
                if (GALDALOR.Nauticus.Hull.Model.UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, "Shear", "Wave", "Survival", "Positive")) {
                    // Assigns SeaSagShearPosBuck to  WaveShearBuckling
                    wshUsr.SeaSagShearPosBuck = waveBendingShearSurvivalBucklingList[1].SeaSagShearPosBuck;
                    // Assigns SeaHogShearPosBuck to  WaveShearBuckling
                    wshUsr.SeaHogShearPosBuck = waveBendingShearSurvivalBucklingList[1].SeaHogShearPosBuck;
                    // Assigns SeaSagShearPosBuckfq to  WaveShearBuckling
                    wshUsr.SeaSagShearPosBuckfq = waveBendingShearSurvivalBucklingList[1].SeaSagShearPosBuckfq;
                    // Assigns SeaHogShearPosBuckfq to  WaveShearBuckling
                    wshUsr.SeaHogShearPosBuckfq = waveBendingShearSurvivalBucklingList[1].SeaHogShearPosBuckfq;
                }
                // A negative survival user shear table fills all four negative fields, independent
                // of the positive check.
                if (GALDALOR.Nauticus.Hull.Model.UtilityMethods.UserMomOrShearTableExists(theShip.CsisShip, "Shear", "Wave", "Survival", "Negative")) {
                    // Assigns SeaSagShearNegBuck to  WaveShearBuckling
                    wshUsr.SeaSagShearNegBuck = waveBendingShearSurvivalBucklingList[1].SeaSagShearNegBuck;
                    // Assigns SeaHogShearNegBuck to  WaveShearBuckling
                    wshUsr.SeaHogShearNegBuck = waveBendingShearSurvivalBucklingList[1].SeaHogShearNegBuck;
                    // Assigns SeaSagShearNegBuckfq to  WaveShearBuckling
                    wshUsr.SeaSagShearNegBuckfq = waveBendingShearSurvivalBucklingList[1].SeaSagShearNegBuckfq;
                    // Assigns SeaHogShearNegBuckfq to  WaveShearBuckling
                    wshUsr.SeaHogShearNegBuckfq = waveBendingShearSurvivalBucklingList[1].SeaHogShearNegBuckfq;
                }
            }
            // Wave_ShearBuckling_survival was successfully exited
            return true;
        }
        
        /// <summary>
        /// Writes the still-water bending design loads for this frame into its own group of
        /// GrTabDLSWB. xPosM is passed in metres.
        /// </summary>
        public static bool Call_SelveRia_GetDLStillWaterBending(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref System.Double xPosM, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWB, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Runs SelveRia_GetDLStillWaterBending
            SelveRia_GetDLStillWaterBending.RunLinkCompiled(ref theShip, ref GrTabPosDLSWB, ref xPosM, Service);
            // Call_SelveRia_GetDLStillWaterBending was successfully exited
            return true;
        }
        
        /// <summary>
        /// Writes the wave bending design loads for this frame into its own group of GrTabDLWB.
        /// xPosM is passed in metres.
        /// </summary>
        public static bool Call_SelveRia_GetDLWaveBending(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref System.Double xPosM, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWB, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Runs SelveRia_GetDLWaveBending
            SelveRia_GetDLWaveBending.RunLinkCompiled(ref theShip, ref GrTabPosDLWB, ref xPosM, Service);
            // Call_SelveRia_GetDLWaveBending was successfully exited
            return true;
        }
        
        /// <summary>
        /// Writes the still-water shear design loads for this frame into its own group of
        /// GrTabDLSWS. xPosM is passed in metres.
        /// </summary>
        public static bool Call_SelveRia_GetDLStillwaterShear(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref System.Double xPosM, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWS, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Runs SelveRia_GetDLStillwaterShear
            SelveRia_GetDLStillwaterShear.RunLinkCompiled(ref theShip, ref GrTabPosDLSWS, ref xPosM, Service);
            // Call_SelveRia_GetDLStillwaterShear was successfully exited
            return true;
        }
        
        /// <summary>
        /// Writes the wave shear design loads for this frame into its own group of GrTabDLWS. xPosM
        /// is passed in metres.
        /// </summary>
        public static bool Call_SelveRia_GetDLWaveShear(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref System.Double xPosM, ref global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWS, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Runs SelveRia_GetDLWaveShear
            SelveRia_GetDLWaveShear.RunLinkCompiled(ref theShip, ref GrTabPosDLWS, ref xPosM, Service);
            // Call_SelveRia_GetDLWaveShear was successfully exited
            return true;
        }
        
        /// <summary>
        /// A new one-item list is built for each frame, so every group in GrTabDesignLoadsBuckling
        /// holds only that frame's buckling record under its PosInfo heading. This step must run
        /// after all four Wave_* steps, because those steps fill the record that is added here.
        /// </summary>
        public static bool Add_DesignLoads(ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDesignLoadsBuckling, ref global::System.String PosInfo, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListHullGirderLoadsBuckling bucklingLoadsArr, ref global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HullGirderLoadsBuckling bucklingLoads, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Creates ListHullGirderLoads
            bucklingLoadsArr = new global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListHullGirderLoadsBuckling();
            // Adds HullGirderLoads to ListHullGirderLoads
            bucklingLoadsArr.Add(bucklingLoads);
            // Adds a GroupEntry group into DesignLoadsBuckling
            GrTabDesignLoadsBuckling.AddGroupEntry(PosInfo, bucklingLoadsArr.ToArray());
            // Add_DesignLoads was successfully exited
            return true;
        }
        
        /// <summary>
        /// Write Design loads
        /// </summary>
        public static bool Scripte613870a_2842_4db4_9a35_6de4137db99e(global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Writes to context
            System.Console.WriteLine("Design Loads");
            // Write Design loads was successfully exited
            return true;
        }
        
        /// <summary>
        /// Entry point. The caller's table references are replaced by new tables, and one group per
        /// frame in theFrames is added to each, in list order. If theFrames is empty, the tables
        /// are still created but stay empty, and the closing console line is still written.
        /// </summary>
        public static bool RunLinkCompiled(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLSWB, ref global::Scripting.ListString theFrames, ref global::System.String HDF5Path, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLWB, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLSWS, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDLWS, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabDesignLoadsBuckling, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Setting the GlobalService
            if ((Service == null)) {
                // Later steps and linked tasks receive this Service, so a null argument falls back
                // to GlobalService for all of them.
                Service = GlobalService;
            }
            // variables declaration
            global::System.Double xPosM = 0;
            // These variables are declared outside the loop, so they carry over from one frame to
            // the next. Each frame overwrites them in PreparePositionLoop before they are used.
            global::System.Double XPosInmm = 0;
            global::System.String PosInfo = "";
            global::System.String sNA = "";
            global::System.String sEmpty = "";
            global::System.String sFmt = "";
            global::System.String sFmtFwv = "";
            global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWB = null;
            global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWB = null;
            global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLSWS = null;
            global::GALDALOR.ShipRules.Common.GroupEntry GrTabPosDLWS = null;
            // Recreated in Add_DesignLoads for every frame.
            global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListHullGirderLoadsBuckling bucklingLoadsArr = null;
            // Replaced by a new record for each frame in PreparePositionLoop. Each record already
            // added to the table keeps its own values.
            global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.HullGirderLoadsBuckling bucklingLoads = null;
            // This list from the previous frame is passed as input to the next read, and the read
            // result replaces it.
            global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling waveBendingShearBucklingList = null;
            global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling waveBendingShearSurvivalBucklingList = null;
            // Task Block Execution Code
            // Declare_Tables_for_Report get declared with Preload onStart;
            Declare_Tables_for_Report394a62a7_5bc7_401f_8330_3e2fbf4dc1ce(ref GrTabDLSWB, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, ref GrTabDesignLoadsBuckling, ref sNA, ref sEmpty, ref sFmt, ref sFmtFwv, ref waveBendingShearBucklingList, ref waveBendingShearSurvivalBucklingList, Service);
            // ForEach startFor Each item (string) of loop ForEach_1
            for (int i = 0; (i < theFrames.Count); i = (i + 1)) {
                // xPos is passed by ref, but PreparePositionLoop only reads it.
                global::System.String xPos = "";
                xPos = theFrames[i];
                // variables declaration
                global::GALDALOR.Nauticus.Hull.Model.FrameTable theFT = null;
                // These are declared inside the loop, so each frame starts from null.
                global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection = null;
                global::GALDALOR.Nauticus.Hull.Model.CrossSectionCollection theCS = null;
                global::System.String HDF5Group = "";
                // wbmRul and wbmUsr are shared by the seagoing and survival bending steps. Each
                // step assigns new objects to them before use.
                global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling wbmRul = null;
                global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveMomentsBuckling wbmUsr = null;
                // wshRul and wshUsr are shared by the seagoing and survival shear steps in the
                // same way.
                global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling wshRul = null;
                global::CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WaveShearBuckling wshUsr = null;
                // Task Block Execution Code
                // PreparePositionLoop get declared with Preload onStart;
                PreparePositionLoop(ref theShip, ref GrTabDLSWB, ref GrTabDLWB, ref GrTabDLSWS, ref GrTabDLWS, ref xPosM, ref XPosInmm, ref PosInfo, ref GrTabPosDLSWB, ref GrTabPosDLWB, ref GrTabPosDLSWS, ref GrTabPosDLWS, ref bucklingLoads, ref xPos, ref theFT, ref crossSection, ref theCS, ref HDF5Group, Service);
                // Task "Read_WaveBendingShearBuckling"
                DualRuleTaskExecutionContext ExecutionContext486856 = new global::GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                // The task reads HDF5Path and HDF5Group from the context for this frame.
                ExecutionContext486856["HDF5Path"] = ((object)(HDF5Path));
                ExecutionContext486856["HDF5Group"] = ((object)(HDF5Group));
                // The current list goes in under the same key that the result is read back from
                // after Execute.
                ExecutionContext486856["waveBendingShearBucklingList"] = waveBendingShearBucklingList;
                // Reads the seagoing WaveBendingShearBuckling rows for this frame. The Wave_*
                // steps expect row 0 to hold rule values and row 1 to hold user values.
                AtomicTaskActivity CodeActivity486856 = new global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
                // Setting internal properties of task "Read_WaveBendingShearBuckling"
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486856).HDF5Group = ("HDF5Group");
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486856).HDF5Table = ("WaveBendingShearBuckling");
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486856).ItemArrayName = ("waveBendingShearBucklingList");
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486856).ItemType = ("Scripting.WaveBendingShearBuckling");
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486856).ReplaceKeyColumnIndex = ((int)(-1));
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486856).RowCount = ((int)(-1));
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486856).RowIndexFirst = ((int)(-1));
                // Execute Task "Read_WaveBendingShearBuckling"
                CodeActivity486856.Execute(null, ExecutionContext486856);
                // Collect Outputs from Task "Read_WaveBendingShearBuckling"
                waveBendingShearBucklingList = ((global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling)(ExecutionContext486856["waveBendingShearBucklingList"]));
                // LaunchTask Wave_MomentsBuckling previously declared with Preload onStart;
                Wave_MomentsBucklingseagoing(ref theShip, ref sNA, ref sEmpty, ref bucklingLoads, ref waveBendingShearBucklingList, ref wbmRul, ref wbmUsr, Service);
                // LaunchTask Wave_ShearBuckling previously declared with Preload onStart;
                Wave_ShearBuckling_seagoing(ref theShip, ref sNA, ref sEmpty, ref bucklingLoads, ref waveBendingShearBucklingList, ref wshRul, ref wshUsr, Service);
                // Task "Read_WaveBendingShearSurvivalBuckling"
                DualRuleTaskExecutionContext ExecutionContext486857 = new global::GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                // This uses the same path and group as the seagoing read, so both reads use the
                // cross section at this frame.
                ExecutionContext486857["HDF5Path"] = ((object)(HDF5Path));
                ExecutionContext486857["HDF5Group"] = ((object)(HDF5Group));
                // The key must match ItemArrayName, otherwise the result would not come back under
                // the name that is read after Execute.
                ExecutionContext486857["waveBendingShearSurvivalBucklingList"] = waveBendingShearSurvivalBucklingList;
                // Reads the survival rows into a separate list, so the seagoing list stays as it
                // was for this frame.
                AtomicTaskActivity CodeActivity486857 = new global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5();
                // Setting internal properties of task "Read_WaveBendingShearSurvivalBuckling"
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486857).HDF5Group = ("HDF5Group");
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486857).HDF5Table = ("WaveBendingShearSurvivalBuckling");
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486857).ItemArrayName = ("waveBendingShearSurvivalBucklingList");
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486857).ItemType = ("Scripting.WaveBendingShearBuckling");
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486857).ReplaceKeyColumnIndex = ((int)(-1));
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486857).RowCount = ((int)(-1));
                ((global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5)CodeActivity486857).RowIndexFirst = ((int)(-1));
                // Execute Task "Read_WaveBendingShearSurvivalBuckling"
                CodeActivity486857.Execute(null, ExecutionContext486857);
                // Collect Outputs from Task "Read_WaveBendingShearSurvivalBuckling"
                waveBendingShearSurvivalBucklingList = ((global::RuleInterfaces.MELVENIX_RV5.ListWaveBendingShearBuckling)(ExecutionContext486857["waveBendingShearSurvivalBucklingList"]));
                // LaunchTask Wave_MomentsBuckling_survival previously declared with Preload onStart;
                Wave_MomentsBuckling_survival(ref theShip, ref sNA, ref sEmpty, ref bucklingLoads, ref waveBendingShearSurvivalBucklingList, ref wbmRul, ref wbmUsr, Service);
                // LaunchTask Wave_ShearBuckling_survival previously declared with Preload onStart;
                Wave_ShearBuckling_survival(ref theShip, ref sNA, ref sEmpty, ref bucklingLoads, ref waveBendingShearSurvivalBucklingList, ref wshRul, ref wshUsr, Service);
                // LaunchTask SelveRia_GetDLStillWaterBending previously declared with Preload onStart;
                Call_SelveRia_GetDLStillWaterBending(ref theShip, ref xPosM, ref GrTabPosDLSWB, Service);
                // LaunchTask SelveRia_GetDLWaveBending previously declared with Preload onStart;
                Call_SelveRia_GetDLWaveBending(ref theShip, ref xPosM, ref GrTabPosDLWB, Service);
                // LaunchTask SelveRia_GetDLStillwaterShear previously declared with Preload onStart;
                Call_SelveRia_GetDLStillwaterShear(ref theShip, ref xPosM, ref GrTabPosDLSWS, Service);
                // LaunchTask SelveRia_GetDLWaveShear previously declared with Preload onStart;
                Call_SelveRia_GetDLWaveShear(ref theShip, ref xPosM, ref GrTabPosDLWS, Service);
                // LaunchTask Add_DesignLoads previously declared with Preload onStart;
                Add_DesignLoads(ref GrTabDesignLoadsBuckling, ref PosInfo, ref bucklingLoadsArr, ref bucklingLoads, Service);
            }
            // ForEach Loop End(ForEach_1)
            // LaunchTask Scripte613870a_2842_4db4_9a35_6de4137db99e previously declared with Preload onStart;
            Scripte613870a_2842_4db4_9a35_6de4137db99e(Service);
            // Task Block was successfully exited
            return true;
        }
    }
}

/*
 * Aggregates per-stiffener rule-check results for one panel into position and scantling summaries.
 * RunLinkCompiled reads ten result tables from an HDF5 file into typed lists and pools them in one
 * PrResultsContainer. For each stiffener of the panel and each x position, it then fills a
 * PositionStiffenerSummary by querying that container through the helper methods in a fixed order.
 * Each position summary feeds a per-stiffener ScantlingStiffenerSummary, which keeps the lowest
 * relative fatigue life and a failure flag that stays set once set. Fatigue damage is also split
 * per load condition and hot spot. Position summaries and damage lists are written back to HDF5,
 * and scantling summaries go to the caller's list.
 */
#region Framework support namespaces
	using System;
	using System.Collections.Generic;
	using System.Collections.Concurrent;
	using System.Linq;
	using System.Globalization;
	using Allegro.Core;
	using Allegro.TaskExecution;
	using GALDALOR.ShipRules.Common;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.CrossSection;
	using GALDALOR.Nauticus.Hull.CrossSectionComponent;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	using RI = RuleInterfaces.CSRH;
	using BRIX = GALDALOR.BRIX.Rules;
    using BRIXTasks = GALDALOR.BRIX.Rules.Tasks;
#endregion

namespace Scripting
{
    /// <summary>
    /// Holds only static step methods, and each one returns true. Every working value is passed by
    /// ref, so one step's output is visible to the next without any fields. The optional Service
    /// argument carries the rule service, which is used for warnings.
    /// </summary>
    public class CCSRH_Aggregation_ScanStiffeners: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Static shortcut to the AllRuleBases singleton; no method in this class reads it.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;
        
        /// <summary>
        /// Starts a new, empty results container and clears anyResults. RunLinkCompiled calls it
        /// once, before any table is read.
        /// </summary>
        public static bool Initialize_resulst_container(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref bool anyResults,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsContainer = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer();
            anyResults = false;
            return true;
        }

        /// <summary>
        /// Creates an empty list for each of the ten result tables. Each list is placed in a task
        /// context before its HDF5 read. It is then replaced by whatever list the task leaves under
        /// the same key, so these lists only serve as starting values.
        /// </summary>
        public static bool Initialize_results_lists(ref RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners,ref RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners,ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary BucklingStiffeners,ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners,ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners,ref RuleInterfaces.CSRH.ListStiffenerFinalResults FatStiffeners,ref RuleInterfaces.CSRH.ListHotSpotLoadCondition FatLCStiffeners,ref RuleInterfaces.CSRH.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray,ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray,ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Z_reqStiffeners = new RI.ListStiffenerYieldingResults();
            tw_reqStiffeners = new RI.ListStiffenerYieldingResults();
            BucklingStiffeners = new RI.ListStiffenerBucklingSummary();
            MinThickStiffeners = new RI.ListStiffenerMinThicknessResults();
            SlendStiffeners = new RI.ListStiffenerSlendernessResults();
            FatStiffeners = new RI.ListStiffenerFinalResults();
            FatLCStiffeners = new RI.ListHotSpotLoadCondition();
            stiffenerSeaImpactResultArray = new RI.ListStiffenerSeaImpactResult();
            iceClassFrameRequirementArray = new RI.ListIceClassFrameResult();
            polarClassFrameRequirementArray = new RI.ListPolarClassFrameResult();
            return true;
        }

        /// <summary>
        /// Pools every list read from HDF5 into the single container, so later steps can filter any
        /// result type by stiffener id and x position. Both yielding lists go in under the
        /// StiffenerYieldingResults type, so a query on that type sees rows from both tables.
        /// anyResults is true when at least one of nine lists is non-empty. The hot-spot
        /// load-condition list is added but not counted, so load-condition rows alone do not start
        /// the aggregation loop.
        /// </summary>
        public static bool Add_results_to_containerbc126778_b3b5_4cc3_b961_83d31a318b4f(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref bool anyResults,ref RuleInterfaces.CSRH.ListStiffenerYieldingResults Z_reqStiffeners,ref RuleInterfaces.CSRH.ListStiffenerYieldingResults tw_reqStiffeners,ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary BucklingStiffeners,ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults MinThickStiffeners,ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults SlendStiffeners,ref RuleInterfaces.CSRH.ListStiffenerFinalResults FatStiffeners,ref RuleInterfaces.CSRH.ListHotSpotLoadCondition FatLCStiffeners,ref RuleInterfaces.CSRH.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray,ref RuleInterfaces.CSRH.ListIceClassFrameResult iceClassFrameRequirementArray,ref RuleInterfaces.CSRH.ListPolarClassFrameResult polarClassFrameRequirementArray,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerYieldingResults>(Z_reqStiffeners);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerYieldingResults>(tw_reqStiffeners);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerBucklingSummary>(BucklingStiffeners);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerMinThicknessResults>(MinThickStiffeners);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerSlendernessResults>(SlendStiffeners);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerFinalResults>(FatStiffeners);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.HotSpotLoadCondition>(FatLCStiffeners);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.StiffenerSeaImpactResult>(stiffenerSeaImpactResultArray);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.IceClassFrameResult>(iceClassFrameRequirementArray);
            resultsContainer.AddResultsRange<RuleInterfaces.CSRH.PolarClassFrameResult>(polarClassFrameRequirementArray);
            anyResults = Z_reqStiffeners.Count > 0 || tw_reqStiffeners.Count > 0 || BucklingStiffeners.Count > 0 || MinThickStiffeners.Count > 0 || SlendStiffeners.Count > 0 || FatStiffeners.Count > 0 || stiffenerSeaImpactResultArray.Count > 0 || iceClassFrameRequirementArray.Count > 0 || polarClassFrameRequirementArray.Count > 0;
            return true;
        }

        /// <summary>
        /// Creates the panel-wide list that gathers one PositionStiffenerSummary per stiffener and
        /// x position with results. RunLinkCompiled writes it to HDF5 at the end.
        /// </summary>
        public static bool Initialize_position_summary_list5dc135fe_83f4_46c0_9f5c_4ee1091a19bf(ref RuleInterfaces.CSRH.ListPositionStiffenerSummary PosStiffenerSum,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosStiffenerSum = new RI.ListPositionStiffenerSummary();
            return true;
        }

        /// <summary>
        /// Creates the fatigue damage lists shared by every stiffener and position of the panel.
        /// The per-load-condition list is searched by later steps, so it must exist before the loop
        /// starts. It is never cleared between stiffeners.
        /// </summary>
        public static bool Initialize_position_fatigue_LC_lists(ref RuleInterfaces.CSRH.ListFatigueDamagePerLC PosFatigueDamageList,ref RuleInterfaces.CSRH.ListFatigueDamagePerLC PosFatigueDamageConversionList,ref RuleInterfaces.CSRH.ListFatigueDamagePerLC PosFatigueDamagePerLCList,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosFatigueDamageList = new RI.ListFatigueDamagePerLC();
            PosFatigueDamageConversionList = new RI.ListFatigueDamagePerLC();
            PosFatigueDamagePerLCList = new RI.ListFatigueDamagePerLC();
            return true;
        }

        /// <summary>
        /// Copies the stiffener's script id into scriptId, which the four Call_ steps receive.
        /// </summary>
        public static bool Get_Id(ref string scriptId,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            scriptId = theStiffener.ScriptId;
            return true;
        }

        /// <summary>
        /// Resets the scantling summary for one stiffener before its x positions are visited. Every
        /// relative and life value starts as NaN, which Save_fatigue_result reads as "no fatigue
        /// value stored yet". isOK starts as "Yes", so only a failing position can change it.
        /// scantStiffenerHasResults starts false and becomes true only when one of this stiffener's
        /// positions is added to the position list.
        /// </summary>
        public static bool Initialize_scantling_summary5b6e5a38_a7da_42a1_9e9d_d60084af4152(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref bool scantStiffenerHasResults,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            scantStiffenerHasResults = false;
            ScantStiffener = new RI.ScantlingStiffenerSummary();
            ScantStiffener.PanelScriptID = thePanel.ScriptId;
            ScantStiffener.Panel = thePanel.Name;
            ScantStiffener.StiffenerScriptID = theStiffener.ScriptId;
            ScantStiffener.Stiffener = theStiffener.Name;
            ScantStiffener.YPos = theStiffener.Position.Y;
            ScantStiffener.ZPos = theStiffener.Position.Z;
            ScantStiffener.Type = theStiffener.Properties.ProfileTypeName;
            ScantStiffener.Dimension = theStiffener.Properties.DimensionsString;
            ScantStiffener.Rel_bf_req = double.NaN;
            ScantStiffener.Rel_tf_req = double.NaN;
            ScantStiffener.Rel_tw_req = double.NaN;
            ScantStiffener.Rel_Eta = double.NaN;
            ScantStiffener.Rel_I_buc_req = double.NaN;
            ScantStiffener.Rel_I_slend_req = double.NaN;
            ScantStiffener.Rel_Z_req = double.NaN;
            ScantStiffener.TdesLife = double.NaN;
            ScantStiffener.Tlife = double.NaN;
            ScantStiffener.Rel_Tlife = double.NaN;
            ScantStiffener.isOK = "Yes";
            return true;
        }

        /// <summary>
        /// Builds a new position summary for the current stiffener and x position from panel and
        /// stiffener data. isOK starts true here, and the fatigue, sea impact and ice steps in this
        /// class only ever set it to false. posStiffenerHasResults starts false until some step
        /// finds a result.
        /// </summary>
        public static bool Initialize_position_summary85fb4413_9f64_43fb_bdd0_eab4f3844f6e(ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref bool posStiffenerHasResults,ref double xPosition,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            posStiffenerHasResults = false;
            PosStiffener = new RI.PositionStiffenerSummary();
            PosStiffener.PanelScriptID = thePanel.ScriptId;
            PosStiffener.Panel = thePanel.Name;
            PosStiffener.StiffenerScriptID = theStiffener.ScriptId;
            PosStiffener.Stiffener = theStiffener.Name;
            PosStiffener.XPos = xPosition;
            PosStiffener.YPos = theStiffener.Position.Y;
            PosStiffener.ZPos = theStiffener.Position.Z;
            PosStiffener.Type = theStiffener.Properties.ProfileTypeName;
            PosStiffener.Dimension = theStiffener.Properties.DimensionsString;
            isOK = true;
            return true;
        }

        /// <summary>
        /// Delegates to the slenderness aggregation with the shared state. PosStiffener,
        /// ScantStiffener, isOK and hasResults are passed by ref, so whatever that step fills or
        /// flags is seen by the steps after it. This call and the three below differ only in the
        /// class they run.
        /// </summary>
        public static bool Call_CCSRH_Aggregation_SaveStiffenerSlendernessResults(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref string scriptId,ref bool hasResults,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_Aggregation_SaveStiffenerSlendernessResults.RunLinkCompiled(ref resultsContainer,ref PosStiffener,ref ScantStiffener,ref isOK,ref scriptId,ref xPosition,ref hasResults,ref theShip,Service);
            return true;
        }

        /// <summary>
        /// Runs the yielding aggregation under the same contract. The final step reads PosStiffener
        /// fields such as Z_net and tw_gr, so all four Call_ steps must run before it.
        /// </summary>
        public static bool Call_CCSRH_Aggregation_SaveStiffenerYieldingResults(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref string scriptId,ref bool hasResults,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_Aggregation_SaveStiffenerYieldingResults.RunLinkCompiled(ref resultsContainer,ref PosStiffener,ref ScantStiffener,ref isOK,ref scriptId,ref xPosition,ref hasResults,ref theShip,Service);
            return true;
        }

        /// <summary>
        /// Runs the buckling aggregation under the same contract. The final step later builds the
        /// moment-of-inertia and utilization requirements from PosStiffener.
        /// </summary>
        public static bool Call_CCSRH_Aggregation_SaveStiffenerBucklingResults(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref string scriptId,ref bool hasResults,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_Aggregation_SaveStiffenerBucklingResults.RunLinkCompiled(ref resultsContainer,ref PosStiffener,ref ScantStiffener,ref isOK,ref scriptId,ref xPosition,ref hasResults,ref theShip,Service);
            return true;
        }

        /// <summary>
        /// Runs the minimum thickness aggregation, the last of the four delegated steps before this
        /// class handles fatigue.
        /// </summary>
        public static bool Call_CCSRH_Aggregation_SaveStiffenerMinimumThicknessResults(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref string scriptId,ref bool hasResults,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCSRH_Aggregation_SaveStiffenerMinimumThicknessResults.RunLinkCompiled(ref resultsContainer,ref PosStiffener,ref ScantStiffener,ref isOK,ref scriptId,ref xPosition,ref hasResults,ref theShip,Service);
            return true;
        }

        /// <summary>
        /// Finds the fatigue summary rows for this stiffener and x position. The three fatigue
        /// fields are set to NaN first, so a position without a usable fatigue row reports NaN.
        /// Several matching rows raise a warning, and the caller then skips fatigue because it only
        /// goes on when exactly one row is found. Zero rows are skipped without a warning.
        /// </summary>
        public static bool Get_fatigue_result(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref System.Collections.Generic.List<RuleInterfaces.CSRH.StiffenerFinalResults> fatigueResutsList,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosStiffener.TdesLife = double.NaN;
            PosStiffener.Tlife = double.NaN;
            PosStiffener.Rel_Tlife = double.NaN;
            // Filters first by stiffener id, then by x position. The result is a list, possibly
            // empty, which both this method and the caller test by Count.
            fatigueResutsList = resultsContainer.Where<RuleInterfaces.CSRH.StiffenerFinalResults>("StiffenerScriptID",theStiffener.ScriptId).Where<RuleInterfaces.CSRH.StiffenerFinalResults>("XPos",xPosition).GetResults<RuleInterfaces.CSRH.StiffenerFinalResults>();
            if (fatigueResutsList.Count > 1)
            {
                // Service is dereferenced here; RunLinkCompiled replaces a null Service with
                // GlobalService before any step runs.
                Service.ErrorList.AddWarning("Aggregation warning","There are multiple results for stiffener id " + theStiffener.ScriptId + " at x position " + xPosition.ToString() + ".");
            }
            return true;
        }

        /// <summary>
        /// Copies the single fatigue row into the position summary and keeps the governing hot
        /// spot. The hot spot with the smaller relative life governs, and a tie goes to hot spot 1.
        /// For example, Rel_T_F_HS1 = 0.8 and Rel_T_F_HS2 = 1.2 give Tlife = T_F_HS1, Rel_Tlife =
        /// 0.8 and HotSpot = 1. Finding this row marks the position as having results, even if the
        /// delegated steps found nothing.
        /// </summary>
        public static bool Save_fatigue_result(ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref System.Collections.Generic.List<RuleInterfaces.CSRH.StiffenerFinalResults> fatigueResutsList,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref bool posStiffenerHasResults,ref double xPosition,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref RuleInterfaces.CSRH.StiffenerFinalResults fatStiff,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The caller only gets here when the list holds exactly one row, so index 0 is that
            // row.
            fatStiff = fatigueResutsList[0];
            posStiffenerHasResults = true;
            PosStiffener.TdesLife = fatStiff.T_DF;
            if (fatStiff.Rel_T_F_HS1 <= fatStiff.Rel_T_F_HS2)
            {
                PosStiffener.Tlife = fatStiff.T_F_HS1;
                PosStiffener.Rel_Tlife = fatStiff.Rel_T_F_HS1;
                PosStiffener.HotSpot = 1;
            }
            else
            {
                PosStiffener.Tlife = fatStiff.T_F_HS2;
                PosStiffener.Rel_Tlife = fatStiff.Rel_T_F_HS2;
                PosStiffener.HotSpot = 2;
            }
            // Any FatigueOK value other than "Yes", including null or empty, fails the position.
            if (fatStiff.FatigueOK != "Yes")
            {
                isOK = false;
            }
            // The scantling summary keeps the position with the lowest relative fatigue life
            // across all x positions. NaN means nothing is stored yet, so the first position with
            // a fatigue row is always taken. With 0.9 stored, a position at 0.7 replaces it and
            // one at 1.1 does not; an equal value keeps the earlier position. Frame_Tlife records
            // the frame at the winning x position.
            if (double.IsNaN(ScantStiffener.Rel_Tlife) || ScantStiffener.Rel_Tlife > PosStiffener.Rel_Tlife)
            {
                ScantStiffener.Tlife = PosStiffener.Tlife;
                ScantStiffener.TdesLife = PosStiffener.TdesLife;
                ScantStiffener.HotSpot = PosStiffener.HotSpot;
                ScantStiffener.Rel_Tlife = PosStiffener.Rel_Tlife;
                ScantStiffener.Frame_Tlife = theShip.FrameTable.GetFrameAtXpos(xPosition);
            }
            return true;
        }

        /// <summary>
        /// Starts the stiffener-level fatigue damage row from the fatigue summary. Total damages
        /// come from fatStiff. alpha_j and the four contribution percentages start at zero and are
        /// summed later by the per-load-condition step. The load condition text fields stay empty
        /// because this row is not tied to one load condition.
        /// </summary>
        public static bool Initialize_and_save_fatigue_damage(ref RuleInterfaces.CSRH.StiffenerFinalResults fatStiff,ref RuleInterfaces.CSRH.FatigueDamagePerLC fatStiffDamage,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fatStiffDamage = new RI.FatigueDamagePerLC();
            fatStiffDamage.PanelScriptID = fatStiff.PanelScriptID;
            fatStiffDamage.StiffenerScriptID = fatStiff.StiffenerScriptID;
            fatStiffDamage.Panel = fatStiff.Panel;
            fatStiffDamage.Stiffener = fatStiff.Stiffener;
            fatStiffDamage.Type = fatStiff.Type;
            fatStiffDamage.Dimension = fatStiff.Dimension;
            fatStiffDamage.FatigueOK = fatStiff.FatigueOK;
            fatStiffDamage.XPos = fatStiff.XPos;
            fatStiffDamage.y = fatStiff.y;
            fatStiffDamage.z = fatStiff.z;
            fatStiffDamage.LoadCond = "";
            fatStiffDamage.alpha_j = 0d;
            fatStiffDamage.PredomLoadCase_HS1 = "";
            fatStiffDamage.delta_sigma_FS_j_HS1 = "";
            fatStiffDamage.D_air_HS1 = fatStiff.D_air_HS1;
            fatStiffDamage.D_air_HS1_Contrib_Rel = 0d;
            fatStiffDamage.D_HS1 = fatStiff.D_HS1;
            fatStiffDamage.D_HS1_Contrib_Rel = 0d;
            fatStiffDamage.PredomLoadCase_HS2 = "";
            fatStiffDamage.delta_sigma_FS_j_HS2 = "";
            fatStiffDamage.D_air_HS2 = fatStiff.D_air_HS2;
            fatStiffDamage.D_air_HS2_Contrib_Rel = 0d;
            fatStiffDamage.D_HS2 = fatStiff.D_HS2;
            fatStiffDamage.D_HS2_Contrib_Rel = 0d;
            return true;
        }

        /// <summary>
        /// Gets every hot-spot load-condition row for this stiffener and x position. The list may
        /// hold rows for both hot spots of the same load condition, and it may be empty.
        /// </summary>
        public static bool Get_fatigue_LC_results(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref double xPosition,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref System.Collections.Generic.List<RuleInterfaces.CSRH.HotSpotLoadCondition> fatigueLCResutsList,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fatigueLCResutsList = resultsContainer.Where<RuleInterfaces.CSRH.HotSpotLoadCondition>("StiffenerScriptID",theStiffener.ScriptId).Where<RuleInterfaces.CSRH.HotSpotLoadCondition>("XPos",xPosition).GetResults<RuleInterfaces.CSRH.HotSpotLoadCondition>();
            return true;
        }

        /// <summary>
        /// Merges one hot-spot load-condition row into the panel-wide per-load-condition list and
        /// adds its share to the stiffener-level totals in fatStiffDamage. iDamageLC is only a scan
        /// index; it ends one past the match, or at the list count when nothing matches.
        /// </summary>
        public static bool Get_initialize_and_save_fatigue_damage_per_LC_to_list(ref RuleInterfaces.CSRH.ListFatigueDamagePerLC PosFatigueDamagePerLCList,ref RuleInterfaces.CSRH.StiffenerFinalResults fatStiff,ref RuleInterfaces.CSRH.FatigueDamagePerLC fatStiffDamage,ref RuleInterfaces.CSRH.HotSpotLoadCondition fatigueLCResult,ref RuleInterfaces.CSRH.FatigueDamagePerLC fatStiffDamageLC,ref int iDamageLC,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            fatStiffDamageLC = null;
            iDamageLC = 0;
            // Looks up an existing per-load-condition row by stiffener id, x position and load condition.
            // The two hot spots of one load condition arrive as separate rows and must fill the
            // same entry. The loop stops at the first match.
            while (iDamageLC < PosFatigueDamagePerLCList.Count && fatStiffDamageLC == null)
            {
                if (PosFatigueDamagePerLCList[iDamageLC].StiffenerScriptID == fatigueLCResult.StiffenerScriptID && PosFatigueDamagePerLCList[iDamageLC].XPos == fatStiff.XPos && PosFatigueDamagePerLCList[iDamageLC].LoadCond == fatigueLCResult.LoadCond)
                {
                    fatStiffDamageLC = PosFatigueDamagePerLCList[iDamageLC];
                }
                iDamageLC += 1;
            }
            // When no entry exists, this creates one keyed by stiffener id, x position and load
            // condition. alpha_j is added to the stiffener total only here, so a load condition
            // counts once even when both hot spots report it. For example, two rows for one
            // condition with alpha_j 0.3 add 0.3, not 0.6.
            if (fatStiffDamageLC == null)
            {
                fatStiffDamageLC = new RI.FatigueDamagePerLC();
                fatStiffDamageLC.PanelScriptID = fatigueLCResult.PanelScriptID;
                fatStiffDamageLC.StiffenerScriptID = fatigueLCResult.StiffenerScriptID;
                fatStiffDamageLC.XPos = fatStiff.XPos;
                fatStiffDamageLC.y = fatStiff.y;
                fatStiffDamageLC.z = fatStiff.z;
                fatStiffDamageLC.LoadCond = fatigueLCResult.LoadCond;
                fatStiffDamageLC.alpha_j = fatigueLCResult.alpha_j;
                PosFatigueDamagePerLCList.Add(fatStiffDamageLC);
                fatStiffDamage.alpha_j += fatigueLCResult.alpha_j;
            }
            // Any HotSpot value other than 1 is treated as hot spot 2.
            if (fatigueLCResult.HotSpot == 1)
            {
                fatStiffDamageLC.PredomLoadCase_HS1 = fatigueLCResult.PredomLoadCase;
                // The stress range is stored as text with three decimals in the invariant culture,
                // so 12.3456 becomes "12.346" with a dot on any machine locale.
                fatStiffDamageLC.delta_sigma_FS_j_HS1 = fatigueLCResult.delta_sigma_FS_j.ToString("0.000",System.Globalization.CultureInfo.InvariantCulture);
                fatStiffDamageLC.D_air_HS1 = fatigueLCResult.D_E_air_j;
                // The contribution is this load condition's damage as a percent of the hot spot
                // total from the summary row: 0.02 over 0.1 gives 20. A zero total gives NaN or
                // infinity rather than an exception, since this is double division.
                fatStiffDamageLC.D_air_HS1_Contrib_Rel = (fatigueLCResult.D_E_air_j / fatStiff.D_air_HS1) * 100d;
                fatStiffDamageLC.D_HS1 = fatigueLCResult.D_j;
                fatStiffDamageLC.D_HS1_Contrib_Rel = (fatigueLCResult.D_j / fatStiff.D_HS1) * 100d;
                // These are running sums across the load conditions of this stiffener and
                // position. They start at zero in Initialize_and_save_fatigue_damage, so after the
                // loop they show what share of the total the listed load conditions cover.
                fatStiffDamage.D_air_HS1_Contrib_Rel += fatStiffDamageLC.D_air_HS1_Contrib_Rel;
                fatStiffDamage.D_HS1_Contrib_Rel += fatStiffDamageLC.D_HS1_Contrib_Rel;
            }
            else
            {
                // Fills the hot spot 2 columns of the same entry in the same way, so one entry can
                // end up with both hot spots filled.
                fatStiffDamageLC.PredomLoadCase_HS2 = fatigueLCResult.PredomLoadCase;
                fatStiffDamageLC.delta_sigma_FS_j_HS2 = fatigueLCResult.delta_sigma_FS_j.ToString("0.000",System.Globalization.CultureInfo.InvariantCulture);
                fatStiffDamageLC.D_air_HS2 = fatigueLCResult.D_E_air_j;
                fatStiffDamageLC.D_air_HS2_Contrib_Rel = (fatigueLCResult.D_E_air_j / fatStiff.D_air_HS2) * 100d;
                fatStiffDamageLC.D_HS2 = fatigueLCResult.D_j;
                fatStiffDamageLC.D_HS2_Contrib_Rel = (fatigueLCResult.D_j / fatStiff.D_HS2) * 100d;
                fatStiffDamage.D_air_HS2_Contrib_Rel += fatStiffDamageLC.D_air_HS2_Contrib_Rel;
                fatStiffDamage.D_HS2_Contrib_Rel += fatStiffDamageLC.D_HS2_Contrib_Rel;
            }
            return true;
        }

        /// <summary>
        /// Appends the stiffener-level damage row. The caller does this after all of the position's
        /// load conditions are merged, so the summed alpha_j and contributions are complete.
        /// </summary>
        public static bool Save_stiffener_fatigue_damage_to_list(ref RuleInterfaces.CSRH.ListFatigueDamagePerLC PosFatigueDamageList,ref RuleInterfaces.CSRH.FatigueDamagePerLC fatStiffDamage,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosFatigueDamageList.Add(fatStiffDamage);
            return true;
        }

        /// <summary>
        /// Marks sea impact as passed unless the row GetMax picks by P for this stiffener and x
        /// position has IsOK equal to "No!". A null result leaves the position at "Yes". Only the
        /// exact text "No!" fails the check.
        /// </summary>
        public static bool Save_sea_impact_requirement(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosStiffener.SeaImpactIsOK = "Yes";
            seaImpactResult = resultsContainer.Where<RuleInterfaces.CSRH.StiffenerSeaImpactResult>("StiffenerScriptID",theStiffener.ScriptId).Where<RuleInterfaces.CSRH.StiffenerSeaImpactResult>("XPos",xPosition).GetMax<RuleInterfaces.CSRH.StiffenerSeaImpactResult>(i => i.P);
            if (seaImpactResult != null && seaImpactResult.IsOK == "No!")
            {
                PosStiffener.SeaImpactIsOK = "No!";
                isOK = false;
            }
            return true;
        }

        /// <summary>
        /// Checks ice class and polar class rows for this stiffener and x position. Both feed the
        /// single Ice_isOK flag, which turns "No!" if either selected row has isOK "No!". The rows
        /// GetMax picks by Pressure and Pavg are kept in iceClassResult and polarClassResult for
        /// the requirement list built next. Either of them may be null.
        /// </summary>
        public static bool Save_ice_class_requirement(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrResultsContainer resultsContainer,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref double xPosition,ref GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener,ref RuleInterfaces.CSRH.IceClassFrameResult iceClassResult,ref RuleInterfaces.CSRH.PolarClassFrameResult polarClassResult,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosStiffener.Ice_isOK = "Yes";
            iceClassResult = resultsContainer.Where<RuleInterfaces.CSRH.IceClassFrameResult>("StiffenerScriptID",theStiffener.ScriptId).Where<RuleInterfaces.CSRH.IceClassFrameResult>("XPos",xPosition).GetMax<RuleInterfaces.CSRH.IceClassFrameResult>(i => i.Pressure);
            if (iceClassResult != null && iceClassResult.isOK == "No!")
            {
                isOK = false;
                PosStiffener.Ice_isOK = "No!";
            }
            polarClassResult = resultsContainer.Where<RuleInterfaces.CSRH.PolarClassFrameResult>("StiffenerScriptID",theStiffener.ScriptId).Where<RuleInterfaces.CSRH.PolarClassFrameResult>("XPos",xPosition).GetMax<RuleInterfaces.CSRH.PolarClassFrameResult>(i => i.Pavg);
            if (polarClassResult != null && polarClassResult.isOK == "No!")
            {
                isOK = false;
                PosStiffener.Ice_isOK = "No!";
            }
            return true;
        }

        /// <summary>
        /// Closes one x position. It turns isOK into the "Yes" or "No!" text and builds the
        /// requirement list that names the governing check. It adds the summary to the panel list
        /// only when some step found results. It must run after every other position step because
        /// it reads the fields they fill.
        /// </summary>
        public static bool Save_final_result_and_add_to_position_to_summary(ref RuleInterfaces.CSRH.ListPositionStiffenerSummary PosStiffenerSum,ref bool isOK,ref RuleInterfaces.CSRH.PositionStiffenerSummary PosStiffener,ref bool posStiffenerHasResults,ref bool scantStiffenerHasResults,ref RuleInterfaces.CSRH.IceClassFrameResult iceClassResult,ref RuleInterfaces.CSRH.PolarClassFrameResult polarClassResult,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements requirements,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PosStiffener.isOK = "Yes";
            if (!isOK)
            {
                PosStiffener.isOK = "No!";
            }
            requirements = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrRequirements();
            // Governing_Req may already hold a label when this runs; if so, it prefixes the
            // bending and shear entries. Otherwise those entries are labelled Yielding. In both
            // cases the field is overwritten below with requirements.Governing.
            if (PosStiffener.Governing_Req != null)
            {
                requirements.AddMinimumRequirement(PosStiffener.Governing_Req + " - Bending",PosStiffener.Z_net,PosStiffener.Z_loc_req);
                requirements.AddMinimumRequirement(PosStiffener.Governing_Req + " - Shear",PosStiffener.tw_gr,PosStiffener.tw_loc_req);
            }
            else
            {
                requirements.AddMinimumRequirement("Yielding - Bending",PosStiffener.Z_net,PosStiffener.Z_loc_req);
                requirements.AddMinimumRequirement("Yielding - Shear",PosStiffener.tw_gr,PosStiffener.tw_loc_req);
            }
            requirements.AddMinimumRequirement("Buckling - Moment of inertia",PosStiffener.I_act_buc,PosStiffener.I_buc_req);
            requirements.AddMinimumRequirement("Slenderness - Moment of inertia",PosStiffener.I_act_slend,PosStiffener.I_slend_req);
            requirements.AddMinimumRequirement("Minimum thickness - Web",PosStiffener.tw_gr,PosStiffener.tw_min_req);
            requirements.AddMaximumRequirement("Maximum thickness - Web",PosStiffener.tw_gr,PosStiffener.tw_max_req);
            requirements.AddMinimumRequirement("Slenderness - Web thickness",PosStiffener.tw_gr,PosStiffener.tw_slend_req);
            requirements.AddMinimumRequirement("Minimum thickness - Flange",PosStiffener.tf_gr,PosStiffener.tf_min_req);
            requirements.AddMinimumRequirement("Slenderness - Flange thickness",PosStiffener.tf_gr,PosStiffener.tf_slend_req);
            requirements.AddMinimumRequirement("Slenderness - Flange breadth",PosStiffener.bf_gr,PosStiffener.bf_slend_req);
            requirements.AddMaximumRequirement("Buckling - Utilization",PosStiffener.Eta_act,PosStiffener.Eta_all);
            // Tlife and TdesLife remain NaN here when no single fatigue row was found for this
            // position.
            requirements.AddMinimumRequirement("Fatigue",PosStiffener.Tlife,PosStiffener.TdesLife);
            // Ice and polar entries are added only when a row was found, so a stiffener outside
            // those checks adds no entries for them.
            if (iceClassResult != null)
            {
                requirements.AddMinimumRequirement("Ice class - bending",iceClassResult.Z_act,iceClassResult.Z_req);
                requirements.AddMinimumRequirement("Ice class - web thickness",iceClassResult.tw_act,iceClassResult.tw_req);
                requirements.AddMinimumRequirement("Ice class - shear",iceClassResult.A_act,iceClassResult.A_req);
            }
            if (polarClassResult != null)
            {
                requirements.AddMinimumRequirement("Polar class - bending",polarClassResult.Z_act,polarClassResult.Z_req);
                requirements.AddMinimumRequirement("Polar class - web slenderness",polarClassResult.tw_act,polarClassResult.tw_slend);
                requirements.AddMinimumRequirement("Polar class - flange slenderness",polarClassResult.tf_act,polarClassResult.tf_slend);
                requirements.AddMinimumRequirement("Polar class - web min. thickness",polarClassResult.tw_act,polarClassResult.tw_min);
                requirements.AddMinimumRequirement("Polar class - flange min. breadth",polarClassResult.bf_act,polarClassResult.bf_min);
                requirements.AddMinimumRequirement("Polar class - shear",polarClassResult.A_act,polarClassResult.A_req);
            }
            // The label of the entry the requirement list reports as governing replaces any
            // earlier value.
            PosStiffener.Governing_Req = requirements.Governing;
            // A position with no results is dropped from the list and does not mark the stiffener
            // as having results. Its isOK still reaches the scantling summary in the next step.
            if (posStiffenerHasResults)
            {
                PosStiffenerSum.Add(PosStiffener);
                scantStiffenerHasResults = true;
            }
            return true;
        }

        /// <summary>
        /// Makes the scantling flag stay set: one failing x position sets "No!", and no later
        /// position resets it to "Yes".
        /// </summary>
        public static bool Update_scantling_summary7c88765e_2c51_4ee4_a724_0c8ac718e58f(ref bool isOK,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (!isOK)
            {
                ScantStiffener.isOK = "No!";
            }
            return true;
        }

        /// <summary>
        /// Adds the stiffener's scantling summary to the caller's list only if at least one of its
        /// positions went into the position list. Stiffeners with no results at any x position are
        /// left out.
        /// </summary>
        public static bool Add_scantling_summaryd30dc4e1_2169_4ccb_9f57_7c0909515e06(ref RuleInterfaces.CSRH.ListScantlingStiffenerSummary ScantStiffenerSum,ref RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener,ref bool scantStiffenerHasResults,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (scantStiffenerHasResults)
            {
                ScantStiffenerSum.Add(ScantStiffener);
            }
            return true;
        }

        /// <summary>
        /// Entry point for one panel. Inputs are the HDF5 file path, the group path of each result
        /// source, the x positions to check, and the ship used for frame lookup. ScantStiffenerSum
        /// is appended to and is not written here. The stages must run in this order: reads,
        /// pooling, list setup, the stiffener and position loops, then the writes, because each
        /// stage uses what the previous one filled.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.ListScantlingStiffenerSummary ScantStiffenerSum,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,ref string bucklingPath,ref string fatiguePath,ref System.Collections.Generic.List<double> xPositionsList,ref string panelSummaryPath,ref string HDF5Path,ref string iceClassBeltGroupPath, ref GALDALOR.Nauticus.Hull.Model.Ship theShip,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to the global rule service so that steps which report warnings have a
            // service even when the caller passes none.
            Service = Service ?? GlobalService;
            int stiffenerIndex, stiffenerCount, positionIndex, positionCount;
            PrResultsContainer resultsContainer = null;
            bool anyResults = false;
            RI.ListPositionStiffenerSummary PosStiffenerSum = null;
            RI.ListFatigueDamagePerLC PosFatigueDamageList = null;
            RI.ListFatigueDamagePerLC PosFatigueDamageConversionList = null;
            RI.ListFatigueDamagePerLC PosFatigueDamagePerLCList = null;
            Initialize_resulst_container(ref resultsContainer,ref anyResults,Service);
            RI.ListStiffenerYieldingResults Z_reqStiffeners = null;
            RI.ListStiffenerYieldingResults tw_reqStiffeners = null;
            RI.ListStiffenerBucklingSummary BucklingStiffeners = null;
            RI.ListStiffenerMinThicknessResults MinThickStiffeners = null;
            RI.ListStiffenerSlendernessResults SlendStiffeners = null;
            RI.ListStiffenerFinalResults FatStiffeners = null;
            RI.ListHotSpotLoadCondition FatLCStiffeners = null;
            RI.ListStiffenerSeaImpactResult stiffenerSeaImpactResultArray = null;
            RI.ListIceClassFrameResult iceClassFrameRequirementArray = null;
            RI.ListPolarClassFrameResult polarClassFrameRequirementArray = null;
            Initialize_results_lists(ref Z_reqStiffeners,ref tw_reqStiffeners,ref BucklingStiffeners,ref MinThickStiffeners,ref SlendStiffeners,ref FatStiffeners,ref FatLCStiffeners,ref stiffenerSeaImpactResultArray,ref iceClassFrameRequirementArray,ref polarClassFrameRequirementArray,Service);
            // Each read follows one pattern. The context holds the file path, the group path under
            // the key that HDF5Group names, and the empty list under the key that ItemArrayName
            // names. After Execute, the list is read back from that key and cast to its list type.
            // HDF5Group, ItemArrayName and the context keys therefore have to be kept in step with
            // each other.
            BRIXTasks.DualRuleTaskExecutionContext tec1 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec1["HDF5Path"] = HDF5Path;
                tec1["yieldPath"] = yieldPath;
                tec1["Z_reqStiffeners"] = Z_reqStiffeners;
                AtomicTaskActivity task1 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "yieldPath",HDF5Table = "Highest_Z_req_stiffeners",ItemArrayName = "Z_reqStiffeners",ItemType = "StiffenerYieldingResults",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task1.Execute(null,tec1);
                Z_reqStiffeners = (RI.ListStiffenerYieldingResults)tec1["Z_reqStiffeners"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec2 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec2["HDF5Path"] = HDF5Path;
                tec2["yieldPath"] = yieldPath;
                tec2["tw_reqStiffeners"] = tw_reqStiffeners;
                // The tw table comes from the same yielding group and fills a second
                // StiffenerYieldingResults list.
                AtomicTaskActivity task2 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "yieldPath",HDF5Table = "Highest_tw_req_stiffeners",ItemArrayName = "tw_reqStiffeners",ItemType = "StiffenerYieldingResults",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task2.Execute(null,tec2);
                tw_reqStiffeners = (RI.ListStiffenerYieldingResults)tec2["tw_reqStiffeners"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec3 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec3["HDF5Path"] = HDF5Path;
                tec3["bucklingPath"] = bucklingPath;
                tec3["BucklingStiffeners"] = BucklingStiffeners;
                AtomicTaskActivity task3 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "bucklingPath",HDF5Table = "StiffenerBucklingAggregated",ItemArrayName = "BucklingStiffeners",ItemType = "StiffenerBucklingSummary",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task3.Execute(null,tec3);
                BucklingStiffeners = (RI.ListStiffenerBucklingSummary)tec3["BucklingStiffeners"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec4 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec4["HDF5Path"] = HDF5Path;
                tec4["minThickPath"] = minThickPath;
                tec4["MinThickStiffeners"] = MinThickStiffeners;
                AtomicTaskActivity task4 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "minThickPath",HDF5Table = "Stiffener",ItemArrayName = "MinThickStiffeners",ItemType = "StiffenerMinThicknessResults",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task4.Execute(null,tec4);
                MinThickStiffeners = (RI.ListStiffenerMinThicknessResults)tec4["MinThickStiffeners"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec5 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec5["HDF5Path"] = HDF5Path;
                tec5["slendReqPath"] = slendReqPath;
                tec5["SlendStiffeners"] = SlendStiffeners;
                AtomicTaskActivity task5 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "slendReqPath",HDF5Table = "Stiffeners",ItemArrayName = "SlendStiffeners",ItemType = "StiffenerSlendernessResults",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task5.Execute(null,tec5);
                SlendStiffeners = (RI.ListStiffenerSlendernessResults)tec5["SlendStiffeners"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec6 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec6["HDF5Path"] = HDF5Path;
                tec6["fatiguePath"] = fatiguePath;
                tec6["FatStiffeners"] = FatStiffeners;
                // Both fatigue tables come from the fatigue group. Summary rows drive
                // Get_fatigue_result, and the hot-spot load-condition rows read next drive the
                // per-load-condition merge.
                AtomicTaskActivity task6 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "fatiguePath",HDF5Table = "StiffenerSummary",ItemArrayName = "FatStiffeners",ItemType = "StiffenerFinalResults",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task6.Execute(null,tec6);
                FatStiffeners = (RI.ListStiffenerFinalResults)tec6["FatStiffeners"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec7 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec7["HDF5Path"] = HDF5Path;
                tec7["fatiguePath"] = fatiguePath;
                tec7["FatLCStiffeners"] = FatLCStiffeners;
                AtomicTaskActivity task7 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "fatiguePath",HDF5Table = "HotSpotLoadCondition",ItemArrayName = "FatLCStiffeners",ItemType = "HotSpotLoadCondition",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task7.Execute(null,tec7);
                FatLCStiffeners = (RI.ListHotSpotLoadCondition)tec7["FatLCStiffeners"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec8 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec8["HDF5Path"] = HDF5Path;
                tec8["yieldPath"] = yieldPath;
                tec8["stiffenerSeaImpactResultArray"] = stiffenerSeaImpactResultArray;
                // Sea impact rows are read from the yielding group, not from a group of their own.
                AtomicTaskActivity task8 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "yieldPath",HDF5Table = "StiffenersSeaImpact",ItemArrayName = "stiffenerSeaImpactResultArray",ItemType = "StiffenerSeaImpactResult",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task8.Execute(null,tec8);
                stiffenerSeaImpactResultArray = (RI.ListStiffenerSeaImpactResult)tec8["stiffenerSeaImpactResultArray"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec9 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec9["HDF5Path"] = HDF5Path;
                tec9["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
                tec9["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray;
                // The ice class and polar class tables both come from the ice class belt group
                // path.
                AtomicTaskActivity task9 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "iceClassBeltGroupPath",HDF5Table = "IceClassStiffenerResults",ItemArrayName = "iceClassFrameRequirementArray",ItemType = "IceClassFrameResult",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task9.Execute(null,tec9);
                iceClassFrameRequirementArray = (RI.ListIceClassFrameResult)tec9["iceClassFrameRequirementArray"];
            }
            BRIXTasks.DualRuleTaskExecutionContext tec10 = new BRIXTasks.DualRuleTaskExecutionContext();
            {
                tec10["HDF5Path"] = HDF5Path;
                tec10["iceClassBeltGroupPath"] = iceClassBeltGroupPath;
                tec10["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray;
                AtomicTaskActivity task10 = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5() {HDF5Group = "iceClassBeltGroupPath",HDF5Table = "PolarClassStiffenerResults",ItemArrayName = "polarClassFrameRequirementArray",ItemType = "PolarClassFrameResult",ReplaceKeyColumnIndex = -1,RowCount = -1,RowIndexFirst = -1,};
                task10.Execute(null,tec10);
                polarClassFrameRequirementArray = (RI.ListPolarClassFrameResult)tec10["polarClassFrameRequirementArray"];
            }
            // Pooling must come after all ten reads so that every query in the loop sees every
            // table.
            Add_results_to_containerbc126778_b3b5_4cc3_b961_83d31a318b4f(ref resultsContainer,ref anyResults,ref Z_reqStiffeners,ref tw_reqStiffeners,ref BucklingStiffeners,ref MinThickStiffeners,ref SlendStiffeners,ref FatStiffeners,ref FatLCStiffeners,ref stiffenerSeaImpactResultArray,ref iceClassFrameRequirementArray,ref polarClassFrameRequirementArray,Service);
            Initialize_position_summary_list5dc135fe_83f4_46c0_9f5c_4ee1091a19bf(ref PosStiffenerSum,Service);
            Initialize_position_fatigue_LC_lists(ref PosFatigueDamageList,ref PosFatigueDamageConversionList,ref PosFatigueDamagePerLCList,Service);
            // With no results at all, nothing is aggregated or written, and ScantStiffenerSum
            // stays as the caller passed it.
            if (anyResults)
            {
                // Outer loop over the panel's stiffeners. The stiffener count is taken once, at
                // loop start.
                for (stiffenerCount=thePanel.Stiffeners.Count,stiffenerIndex=0;stiffenerIndex<stiffenerCount;stiffenerIndex++)
                {
                    GALDALOR.Nauticus.Hull.CrossSection.MStiffener theStiffener = null;
                    theStiffener = thePanel.Stiffeners[stiffenerIndex];
                    string scriptId = "";
                    bool scantStiffenerHasResults = false;
                    RuleInterfaces.CSRH.ScantlingStiffenerSummary ScantStiffener = null;
                    Get_Id(ref scriptId,ref theStiffener,Service);
                    // The scantling summary lives across all x positions of this stiffener,
                    // collecting the lowest fatigue life and the failure flag that stays set once
                    // set.
                    Initialize_scantling_summary5b6e5a38_a7da_42a1_9e9d_d60084af4152(ref thePanel,ref ScantStiffener,ref scantStiffenerHasResults,ref theStiffener,Service);
                    // Inner loop: each x position gets its own position summary, isOK and results
                    // flag, all reset before any step runs.
                    for (positionCount=xPositionsList.Count,positionIndex=0;positionIndex<positionCount;positionIndex++)
                    {
                        double xPosition = 0;
                        xPosition = xPositionsList[positionIndex];
                        bool posStiffenerHasResults = false;
                        RI.PositionStiffenerSummary PosStiffener = null;
                        bool isOK = false;
                        {
                            isOK = false;
                            PosStiffener = null;
                            posStiffenerHasResults = false;
                            List<RuleInterfaces.CSRH.StiffenerFinalResults> fatigueResutsList = null;
                            RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult = null;
                            RuleInterfaces.CSRH.IceClassFrameResult iceClassResult = null;
                            RuleInterfaces.CSRH.PolarClassFrameResult polarClassResult = null;
                            PrRequirements requirements = null;
                            Initialize_position_summary85fb4413_9f64_43fb_bdd0_eab4f3844f6e(ref thePanel,ref isOK,ref PosStiffener,ref posStiffenerHasResults,ref xPosition,ref theStiffener,Service);
                            {
                                bool GUID_0232_out = false;
                                // Each delegated step gets a copy of posStiffenerHasResults, and
                                // the updated copy is stored back, so a flag set by one step
                                // carries into the next.
                                GUID_0232_out = posStiffenerHasResults;
                                Call_CCSRH_Aggregation_SaveStiffenerSlendernessResults(ref theShip,ref resultsContainer,ref isOK,ref PosStiffener,ref xPosition,ref ScantStiffener,ref scriptId,ref GUID_0232_out,Service);
                                posStiffenerHasResults = GUID_0232_out;
                            }
                            {
                                bool GUID_0046_out = false;
                                GUID_0046_out = posStiffenerHasResults;
                                Call_CCSRH_Aggregation_SaveStiffenerYieldingResults(ref theShip,ref resultsContainer,ref isOK,ref PosStiffener,ref xPosition,ref ScantStiffener,ref scriptId,ref GUID_0046_out,Service);
                                posStiffenerHasResults = GUID_0046_out;
                            }
                            {
                                bool GUID_0251_out = false;
                                GUID_0251_out = posStiffenerHasResults;
                                Call_CCSRH_Aggregation_SaveStiffenerBucklingResults(ref theShip,ref resultsContainer,ref isOK,ref PosStiffener,ref xPosition,ref ScantStiffener,ref scriptId,ref GUID_0251_out,Service);
                                posStiffenerHasResults = GUID_0251_out;
                            }
                            {
                                bool GUID_0249_out = false;
                                GUID_0249_out = posStiffenerHasResults;
                                Call_CCSRH_Aggregation_SaveStiffenerMinimumThicknessResults(ref theShip,ref resultsContainer,ref isOK,ref PosStiffener,ref xPosition,ref ScantStiffener,ref scriptId,ref GUID_0249_out,Service);
                                posStiffenerHasResults = GUID_0249_out;
                            }
                            // Fatigue is handled only when exactly one summary row matches. Zero
                            // or several rows leave the fatigue fields NaN and add no damage rows.
                            Get_fatigue_result(ref resultsContainer,ref fatigueResutsList,ref PosStiffener,ref xPosition,ref theStiffener,Service);
                            if (fatigueResutsList.Count == 1)
                            {
                                RuleInterfaces.CSRH.StiffenerFinalResults fatStiff = null;
                                RuleInterfaces.CSRH.FatigueDamagePerLC fatStiffDamage = null;
                                List<RuleInterfaces.CSRH.HotSpotLoadCondition> fatigueLCResutsList = null;
                                Save_fatigue_result(ref theShip,ref fatigueResutsList,ref isOK,ref PosStiffener,ref posStiffenerHasResults,ref xPosition,ref ScantStiffener,ref fatStiff,Service);
                                Initialize_and_save_fatigue_damage(ref fatStiff,ref fatStiffDamage,Service);
                                Get_fatigue_LC_results(ref resultsContainer,ref xPosition,ref theStiffener,ref fatigueLCResutsList,Service);
                                // Every hot-spot load-condition row of this position is merged
                                // before the stiffener total row is stored, so the total's sums
                                // are complete.
                                for (int GUID_0033_iterator=0;GUID_0033_iterator<fatigueLCResutsList.Count;++GUID_0033_iterator)
                                {
                                    RuleInterfaces.CSRH.HotSpotLoadCondition fatigueLCResult = fatigueLCResutsList[GUID_0033_iterator];
                                    RuleInterfaces.CSRH.FatigueDamagePerLC fatStiffDamageLC = null;
                                    int iDamageLC = 0;
                                    Get_initialize_and_save_fatigue_damage_per_LC_to_list(ref PosFatigueDamagePerLCList,ref fatStiff,ref fatStiffDamage,ref fatigueLCResult,ref fatStiffDamageLC,ref iDamageLC,Service);
                                }
                                Save_stiffener_fatigue_damage_to_list(ref PosFatigueDamageList,ref fatStiffDamage,Service);
                            }
                            // The sea impact and ice checks run after fatigue. The final step,
                            // which needs all their results, then closes the position.
                            Save_sea_impact_requirement(ref resultsContainer,ref seaImpactResult,ref isOK,ref PosStiffener,ref xPosition,ref theStiffener,Service);
                            Save_ice_class_requirement(ref resultsContainer,ref isOK,ref PosStiffener,ref xPosition,ref theStiffener,ref iceClassResult,ref polarClassResult,Service);
                            Save_final_result_and_add_to_position_to_summary(ref PosStiffenerSum,ref isOK,ref PosStiffener,ref posStiffenerHasResults,ref scantStiffenerHasResults,ref iceClassResult,ref polarClassResult,ref requirements,Service);
                            // Runs for every position, whether or not the position had results.
                            Update_scantling_summary7c88765e_2c51_4ee4_a724_0c8ac718e58f(ref isOK,ref ScantStiffener,Service);
                        }
                    }
                    Add_scantling_summaryd30dc4e1_2169_4ccb_9f57_7c0909515e06(ref ScantStiffenerSum,ref ScantStiffener,ref scantStiffenerHasResults,Service);
                }
                // The fatigue damage table is written only when at least one position had exactly
                // one fatigue row.
                if (PosFatigueDamageList.Count > 0)
                {
                    BRIXTasks.DualRuleTaskExecutionContext tec23 = new BRIXTasks.DualRuleTaskExecutionContext();
                    {
                        tec23["HDF5Path"] = HDF5Path;
                        tec23["fatiguePath"] = fatiguePath;
                        tec23["PosFatigueDamageList"] = PosFatigueDamageList;
                        // Writes the stiffener-level damage rows to the FatigueDamage table of the
                        // fatigue group, using the same context-key pattern as the reads.
                        AtomicTaskActivity task23 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() {HDF5Group = "fatiguePath",HDF5Table = "FatigueDamage",ItemArrayName = "PosFatigueDamageList",ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData",ReplaceKeyColumnIndex = -1,ReplaceRemoveRows = false,RowCount = -1,RowIndexFirst = -1,Mode = GALDALOR.ShipRules.Common.HDF5Mode.HDF5_CREATE,};
                        task23.Execute(null,tec23);
                    }
                }
                if (PosFatigueDamagePerLCList.Count > 0)
                {
                    BRIXTasks.DualRuleTaskExecutionContext tec26 = new BRIXTasks.DualRuleTaskExecutionContext();
                    {
                        tec26["HDF5Path"] = HDF5Path;
                        tec26["fatiguePath"] = fatiguePath;
                        tec26["PosFatigueDamagePerLCList"] = PosFatigueDamagePerLCList;
                        // Per-load-condition rows from every stiffener and position of the panel
                        // go into one FatigueDamagePerLC table.
                        AtomicTaskActivity task26 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() {HDF5Group = "fatiguePath",HDF5Table = "FatigueDamagePerLC",ItemArrayName = "PosFatigueDamagePerLCList",ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData",ReplaceKeyColumnIndex = -1,ReplaceRemoveRows = false,RowCount = -1,RowIndexFirst = -1,Mode = GALDALOR.ShipRules.Common.HDF5Mode.HDF5_CREATE,};
                        task26.Execute(null,tec26);
                    }
                }
                // The position summary table is written whenever anyResults was true, even if no
                // position ended up with results and the list is empty.
                BRIXTasks.DualRuleTaskExecutionContext tec27 = new BRIXTasks.DualRuleTaskExecutionContext();
                {
                    tec27["HDF5Path"] = HDF5Path;
                    tec27["panelSummaryPath"] = panelSummaryPath;
                    tec27["PosStiffenerSum"] = PosStiffenerSum;
                    AtomicTaskActivity task27 = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() {HDF5Group = "panelSummaryPath",HDF5Table = "StiffenerSummary",ItemArrayName = "PosStiffenerSum",ItemType = "PositionStiffenerSummary",ReplaceKeyColumnIndex = -1,ReplaceRemoveRows = false,RowCount = -1,RowIndexFirst = -1,Mode = GALDALOR.ShipRules.Common.HDF5Mode.HDF5_CREATE,};
                    task27.Execute(null,tec27);
                }
            }
            // Returns true on every path that completes. Outcomes show only in the written tables,
            // the caller's scantling list and any warnings.
            return true;
        }
    }
}

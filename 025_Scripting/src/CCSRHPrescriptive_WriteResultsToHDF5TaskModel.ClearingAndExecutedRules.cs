// -----------------------------------------------------------------------
// CCSRHPrescriptive_WriteResultsToHDF5TaskModel.cs
// Generated Task Diagram.
// This file can be edited.
// -----------------------------------------------------------------------
namespace Scripting
{
    using System;
    using System.Collections.Generic;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using Allegro.TaskExecution;
    using RuleInterfaces.CSRH;
    using GALDALOR.Nauticus.Hull.Model;
    using System.Reflection.Emit;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using System.Threading.Tasks;
    
    
    public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        
        /// <summary>
        /// Static steps of a task diagram reset result containers, run the shear-flow link for a
        /// panel, turn the service's executed rules and filtered sources into lists with fixed
        /// group paths, request a coverage report, and build a buckling group path for a cross
        /// section. Every step takes its working values by ref, so any assignment it makes,
        /// including loop counters and newly created lists, reaches the caller. Every step returns
        /// true. The clearing steps empty lists that the caller supplies, while the executed-rules
        /// and sources steps replace their list arguments with new ones. The rules, sources and
        /// report steps call Service without a null check, so they need a real service even though
        /// the parameter defaults to null.
        /// </summary>
        public static bool Clear_CM_Resultsc03d2a70_24e3_4652_b8ca_c604fa202bc0(ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqForTrvStiff, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqForTrvStiff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // Clear results.
            prTrvStiffener.ClearResults();
            // Both summary lists are emptied in place rather than replaced, so any other reference
            // to the same list also sees it empty; a null list here throws a
            // NullReferenceException.
            highestZreqForTrvStiff.Clear();
            highestTwReqForTrvStiff.Clear();
            return true;
        }
        
        public static bool Clear_Result_Lists9427c997_ff03_41c7_9d12_2f0c4b0d8dec(ref RuleInterfaces.CSRH.ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray, ref RuleInterfaces.CSRH.ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref RuleInterfaces.CSRH.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray, ref RuleInterfaces.CSRH.ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray, ref RuleInterfaces.CSRH.ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray, ref RuleInterfaces.CSRH.ListMainFrameYieldingResults yieldingResultsMainFramesArray, ref RuleInterfaces.CSRH.ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray, ref RuleInterfaces.CSRH.ListBowImpactStiffener bowImpactResultsStiffenersArray, ref RuleInterfaces.CSRH.ListBowImpactStiffener bowImpactResultsTrvStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray, ref RuleInterfaces.CSRH.ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthResultsArray, ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthResultsAftArray, ref RuleInterfaces.CSRH.ListConnectionStrengthData connectionStrengthResultsFwdArray, ref RuleInterfaces.CSRH.ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref RuleInterfaces.CSRH.ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref RuleInterfaces.CSRH.ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingStiffenerResultsArray, ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingStiffenerResultsAftArray, ref RuleInterfaces.CSRH.ListWeldingStiffenerResults weldingStiffenerResultsFwdArray, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestZreqStiffenerSpans, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffeners, ref RuleInterfaces.CSRH.ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary weakestBucklingStiffeners, ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary weakestBucklingStiffenerSpans, ref RuleInterfaces.CSRH.ListMainFrameYieldingResults highestZreqMainFrames, ref RuleInterfaces.CSRH.ListMainFrameYieldingResults highestTwReqMainFrames, ref RuleInterfaces.CSRH.ListMainFrameYieldingResults highestAshReqMainFrames, ref RuleInterfaces.CSRH.ListMainFrameYieldingResults highestIReqMainFrames, ref RuleInterfaces.CSRH.ListStiffenerBucklingSummary weakestBucklingMainFrames, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // Clear results.
            bucklingResultsStiffenersArray.Clear();
            // Each Clear is independent of the others, so their order does not matter; it only has
            // to match the parameter list in which lists get emptied, and a list missing here
            // would keep entries from an earlier pass.
            bucklingResultsTrvStiffenersArray.Clear();
            bucklingResultsStiffenerSpansArray.Clear();
            bucklingResultsMainFrameArray.Clear();
            bucklingIntermediateResultsStiffenersArray.Clear();
            bucklingIntermediateResultsTrvStiffenersArray.Clear();
            bucklingIntermediateResultsStiffenerSpansArray.Clear();
            bucklingIntermediateResultsMainFrameArray.Clear();
            slendernessResultsStiffenersArray.Clear();
            slendernessResultsTrvStiffenersArray.Clear();
            slendernessResultsStiffenerSpansArray.Clear();
            slendernessResultsMainFramesArray.Clear();
            yieldingResultsStiffenersArray.Clear();
            yieldingResultsTrvStiffenersArray.Clear();
            yieldingResultsStiffenerSpansArray.Clear();
            yieldingResultsMainFramesArray.Clear();
            yieldingResultsMainFrameBracketsArray.Clear();
            bowImpactResultsStiffenersArray.Clear();
            bowImpactResultsTrvStiffenersArray.Clear();
            // Connection strength, impact connection strength and welding results each come as
            // three lists (plain, Aft and Fwd), and all three of each group are cleared.
            connectionStrengthResultsArray.Clear();
            connectionStrengthResultsAftArray.Clear();
            connectionStrengthResultsFwdArray.Clear();
            connectionStrengthImpactResultsArray.Clear();
            connectionStrengthImpactResultsAftArray.Clear();
            connectionStrengthImpactResultsFwdArray.Clear();
            weldingStiffenerResultsArray.Clear();
            weldingStiffenerResultsAftArray.Clear();
            weldingStiffenerResultsFwdArray.Clear();
            minThicknessResultsStiffenersArray.Clear();
            minThicknessResultsTrvStiffenersArray.Clear();
            minThicknessResultsStiffenerSpansArray.Clear();
            minThicknessResultsMainFramesArray.Clear();
            // Besides the detailed per-member results, the derived summaries (highest required
            // values and weakest buckling entries) are emptied too, so they cannot carry maxima or
            // minima over from a previous pass.
            highestZreqStiffeners.Clear();
            highestZreqStiffenerSpans.Clear();
            highestTwReqStiffeners.Clear();
            highestTwReqStiffenerSpans.Clear();
            weakestBucklingStiffeners.Clear();
            weakestBucklingStiffenerSpans.Clear();
            highestZreqMainFrames.Clear();
            highestTwReqMainFrames.Clear();
            highestAshReqMainFrames.Clear();
            highestIReqMainFrames.Clear();
            weakestBucklingMainFrames.Clear();
            return true;
        }
        
        public static bool Call_CCSRHPrescriptive_ShearFlowData_190001(ref RuleInterfaces.CSRH.ListScantlingShearFlow ShearFlowData, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // The callee takes the panel first and the shear-flow list second, the reverse of this
            // method's parameters; both go by ref, so a replacement made by the callee reaches
            // this step's caller.
            CCSRHPrescriptive_ShearFlowData.RunLinkCompiled(ref thePanel, ref ShearFlowData, Service);
            return true;
        }
        
        public static bool GetAllExecutedRules(ref List<string> executedRules, ref string executedRulesGroupPath, ref RuleInterfaces.CSRH.RulesExecuted rul, ref int i, ref RuleInterfaces.CSRH.ListRulesExecuted rlsList, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            Console.WriteLine("Writing executed rules...");
            // With the default null Service this line throws, so the diagram has to pass a service
            // into this step.
            executedRules = Service.GetExecutedRules();
            Console.WriteLine("Rules: " + executedRules.Count);
            
            // A fresh list is created each call, so earlier entries are discarded instead of
            // appended to.
            rlsList = new ListRulesExecuted();
            
            // Because i is a ref parameter, the caller sees it equal to the rule count after the
            // loop. For example, three rules produce three entries and leave i at 3.
            for (i = 0; i < executedRules.Count; i++)
            {
                // A new object per iteration keeps entries distinct; reusing one would make every
                // list element the same object holding the last rule. After the loop rul refers to
                // the last entry, or keeps its old value when there are no rules.
                rul = new RulesExecuted();
                rul.Rule = executedRules[i];
                rlsList.Add(rul);
            }
            
            // The group path is a fixed name, independent of the rules collected.
            executedRulesGroupPath = "ExecutedRules";
            return true;
        }
        
        public static bool Get_filtered_sources(ref string executedSourcesGroupPath, ref RuleInterfaces.CSRH.ListRulesExecuted srcList, ref List<string> sources, ref RuleInterfaces.CSRH.RulesExecuted rul, ref int i, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            Console.WriteLine("Writing executed sources...");
            // The same conversion as for executed rules, applied to the service's filtered
            // sources, except that no count is printed.
            sources = Service.GetFilteredSources();
            srcList = new ListRulesExecuted();
            
            for (i = 0; i < sources.Count; i++)
            {
                rul = new RulesExecuted();
                rul.Rule = sources[i];
                srcList.Add(rul);
            }
            
            // The sources get their own fixed group name, which keeps them apart from the executed
            // rules list written under the other path.
            executedSourcesGroupPath = "ExecutedSources";
            return true;
        }
        
        public static bool Create_coverage_report(ref string XPos, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            Console.WriteLine("Generating coverage report...");
            // The report goes to the ship's report folder, tagged with the vessel ID and the given
            // XPos string; a null ship or CsisShip throws here before any report is made.
            Service.GenerateExecutedRulesReport(theShip.ReportFolder(), theShip.CsisShip.VesselID, XPos);
            Console.WriteLine("Report created.");
            return true;
        }
        
        public static bool Set_path(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string bucklingGroupRootPath, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // The buckling group root is the cross-section name under a fixed prefix. For example,
            // a section named X1 gives "Buckling/X1".
            bucklingGroupRootPath = "Buckling/" + crossSection.GetCrossSectionName();
            return true;
        }
        
        public static bool Clear_pr_objects(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service=null)
        {
            // The explicit cast lets a null result through as null but throws InvalidCastException
            // if the analysis object has another type.
            prCrossSection = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)(crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.XSectionPrescriptive)));
            // When the cross section has no prescriptive analysis object, nothing is cleared and
            // prCrossSection is handed back to the caller as null.
            if ((prCrossSection != null))
            {
                prCrossSection.ClearResults();
            }
            
            return true;
        }
    }
}

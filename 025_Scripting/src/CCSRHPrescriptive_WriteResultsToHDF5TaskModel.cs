/*
 * Prepares and routes the data for writing prescriptive results of one cross-section to an HDF5
 * file, with each step a static method that works on its caller's variables through ref parameters
 * and returns true. Initialize allocates every result list, builds the shear-flow group path and
 * casts the cross-section's prescriptive analysis object. Per panel, Initialize_paths builds the
 * group path strings, Initialize_Result_Arrays empties or re-creates the lists, and
 * Get_prPanel_IPcPanel exposes the panel and cross-section through interfaces. The two Call
 * methods pass that state to linked writer tasks. Initialize must run before
 * Initialize_Result_Arrays, whose Clear calls need non-null lists.
 */
namespace Scripting
{
    using System;
    using GALDALOR.ShipRules.Common;
    using RuleInterfaces.CSRH;
    using GALDALOR.Nauticus.Hull.Model;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    
    public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Returns whatever AllRuleBases.Instance holds at the moment of each access; nothing is
        /// cached in this class, so every caller sees the same object the property hands out.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        /// <summary>
        /// Forwards all three ref values unchanged to the linked shear-flow writer, so any change
        /// the link makes to them is visible to the caller. The true result does not depend on what
        /// the link did; an exception thrown inside it propagates out of this method instead of
        /// producing false.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_WriteShearFlowResults2HDF5_190001(ref MCrossSection crossSection, ref Double XPositionInmm, ref String HDF5Path, IRuleService Service = null)
        {
            // Calling Link CCSRHPrescriptive_WriteResultsToHDF5TaskModel/CCSRHPrescriptive_WriteShearFlowResults2HDF5
            CCSRHPrescriptive_WriteShearFlowResults2HDF5.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, Service);
            return true;
        }
        
        /// <summary>
        /// Resets the panel, the prescriptive cross-section and the stiffener group counter to
        /// their empty starting values. If this runs after Initialize, the prCrossSection cast that
        /// Initialize stored is lost, and Get_prPanel_IPcPanel would then hand a null structure
        /// part to the plate writer.
        /// </summary>
        public static bool Variables7dda0a81_109b_4240_a357_13920b09a481(ref PrPanel prPanel, ref PrCrossSection prCrossSection, ref int stiffGroupCounter, IRuleService Service = null)
        {
            prPanel = null;
            prCrossSection = null;
            stiffGroupCounter = 0;
            return true;
        }
        
        //Diagram 'CCSRHPrescriptive_WriteResultsToHDF5' - Initialize 
        public static bool Initialize83f75d45_45e1_45de_932c_d154d3d28097(ref MCrossSection crossSection, ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray, ref ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray, ref ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray, ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray, ref ListMainFrameYieldingResults yieldingResultsMainFramesArray, ref ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray, ref ListBowImpactStiffener bowImpactResultsStiffenersArray, ref ListBowImpactStiffener bowImpactResultsTrvStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray, ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref ListConnectionStrengthData connectionStrengthResultsArray, ref ListConnectionStrengthData connectionStrengthResultsAftArray, ref ListConnectionStrengthData connectionStrengthResultsFwdArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref ListWeldingStiffenerResults weldingStiffenerResultsArray, ref ListWeldingStiffenerResults weldingStiffenerResultsAftArray, ref ListWeldingStiffenerResults weldingStiffenerResultsFwdArray, ref ListScantlingShearFlow ShearFlowData, ref String shearFlowPath, ref PrCrossSection prCrossSection, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestZreqStiffenerSpans, ref ListStiffenerYieldingResults highestZreqForTrvStiff, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref ListStiffenerYieldingResults highestTwReqForTrvStiff, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref ListStiffenerBucklingSummary weakestBucklingStiffenerSpans, ref ListMainFrameYieldingResults highestZreqMainFrames, ref ListMainFrameYieldingResults highestTwReqMainFrames, ref ListMainFrameYieldingResults highestAshReqMainFrames, ref ListMainFrameYieldingResults highestIReqMainFrames, ref ListStiffenerBucklingSummary weakestBucklingMainFrames, ref ListMainFrameYieldingResults stiffenerSpanMainFrameResults, ref ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, IRuleService Service = null)
        {
            // The blank line separates this task's console output from whatever was printed before
            // it.
            Console.WriteLine("");
            Console.WriteLine("Writing results to HDF5");

            // Summary lists for the highest required section modulus, web thickness, shear area
            // and inertia and for the weakest buckling cases start empty for each cross-section
            // run, so nothing from an earlier section leaks into them.
            highestZreqStiffeners = new ListStiffenerYieldingResults();
            highestZreqStiffenerSpans = new ListStiffenerYieldingResults();
            highestZreqForTrvStiff = new ListStiffenerYieldingResults();
            highestTwReqStiffeners = new ListStiffenerYieldingResults();
            highestTwReqStiffenerSpans = new ListStiffenerYieldingResults();
            highestTwReqForTrvStiff = new ListStiffenerYieldingResults();
            weakestBucklingStiffeners = new ListStiffenerBucklingSummary();
            weakestBucklingStiffenerSpans = new ListStiffenerBucklingSummary();
            highestZreqMainFrames = new ListMainFrameYieldingResults();
            highestTwReqMainFrames = new ListMainFrameYieldingResults();
            highestAshReqMainFrames = new ListMainFrameYieldingResults();
            highestIReqMainFrames = new ListMainFrameYieldingResults();
            weakestBucklingMainFrames = new ListStiffenerBucklingSummary();
            stiffenerSpanMainFrameResults = new ListMainFrameYieldingResults();

            // Per-element result lists, split by element kind (stiffeners, transverse stiffeners,
            // stiffener spans, main frames) and for connections and welding also by aft and
            // forward. Creating them here gives Initialize_Result_Arrays non-null instances to
            // clear later.
            bucklingResultsStiffenersArray = new ListStiffenerBucklingResults();
            bucklingResultsTrvStiffenersArray = new ListStiffenerBucklingResults();
            bucklingResultsStiffenerSpansArray = new ListStiffenerBucklingResults();
            bucklingResultsMainFrameArray = new ListMainFrameBucklingResults();
            bucklingIntermediateResultsStiffenersArray = new ListStiffenerIntermediateBucklingResults();
            bucklingIntermediateResultsTrvStiffenersArray = new ListStiffenerIntermediateBucklingResults();
            bucklingIntermediateResultsStiffenerSpansArray = new ListStiffenerIntermediateBucklingResults();
            bucklingIntermediateResultsMainFrameArray = new ListMainFrameIntermediateBucklingResults();
            slendernessResultsStiffenersArray = new ListStiffenerSlendernessResults();
            slendernessResultsTrvStiffenersArray = new ListStiffenerSlendernessResults();
            slendernessResultsStiffenerSpansArray = new ListStiffenerSlendernessResults();
            slendernessResultsMainFramesArray = new ListStiffenerSlendernessResults();
            yieldingResultsStiffenersArray = new ListStiffenerYieldingResults();
            yieldingResultsTrvStiffenersArray = new ListStiffenerYieldingResults();
            yieldingResultsStiffenerSpansArray = new ListStiffenerYieldingResults();
            yieldingResultsMainFramesArray = new ListMainFrameYieldingResults();
            yieldingResultsMainFrameBracketsArray = new ListMainFrameBracketYieldingResults();
            bowImpactResultsStiffenersArray = new ListBowImpactStiffener();
            bowImpactResultsTrvStiffenersArray = new ListBowImpactStiffener();
            minThicknessResultsStiffenersArray = new ListStiffenerMinThicknessResults();
            minThicknessResultsTrvStiffenersArray = new ListStiffenerMinThicknessResults();
            minThicknessResultsStiffenerSpansArray = new ListStiffenerMinThicknessResults();
            minThicknessResultsMainFramesArray = new ListStiffenerMinThicknessResults();
            connectionStrengthResultsArray = new ListConnectionStrengthData();
            connectionStrengthResultsAftArray = new ListConnectionStrengthData();
            connectionStrengthResultsFwdArray = new ListConnectionStrengthData();
            sigmaWUtilizationAftArray = new ListSigmaWUtilizationData();
            sigmaWUtilizationFwdArray = new ListSigmaWUtilizationData();
            connectionStrengthImpactResultsArray = new ListConnectionStrengthDataImpact();
            connectionStrengthImpactResultsAftArray = new ListConnectionStrengthDataImpact();
            connectionStrengthImpactResultsFwdArray = new ListConnectionStrengthDataImpact();
            weldingStiffenerResultsArray = new ListWeldingStiffenerResults();
            weldingStiffenerResultsAftArray = new ListWeldingStiffenerResults();
            weldingStiffenerResultsFwdArray = new ListWeldingStiffenerResults();
            // Allocated only here and not re-created per panel, so plate buckling intermediate
            // results collect across every panel of the cross-section unless the plate writer
            // empties the list.
            plateBucklingIntermediateResultList = new ListPlateBucklingIntermediateResult();
            // Shear flow rows go into this list, written under shearFlowPath below.
            ShearFlowData = new ListScantlingShearFlow();
            // For a cross-section named CS1 this gives "ShearFlow/CS1/"; the trailing slash
            // differs from the per-panel paths, which end in the panel id. A null crossSection
            // throws a NullReferenceException here before any path is set.
            shearFlowPath = "ShearFlow/" + crossSection.GetCrossSectionName() + "/";

            // A direct cast: if the object returned is not a PrCrossSection an
            // InvalidCastException is thrown, while a null result passes through and leaves
            // prCrossSection null, which only fails later when it is used.
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.Prescriptive);

            // Returns true on every path that reaches the end; failures show up only as
            // exceptions.
            return true;
        }

        /// <summary>
        /// Preparing paths for writing results.
        /// </summary>
        public static bool Initialize_paths(ref MCrossSection crossSection, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string minThicknessGroupPath, ref string effThicknessGroupPath, ref string connectionStrengthGroupPath, ref string weldingGroupPath, ref string iceClassBeltGroupPath, ref string yieldingCorrBhdGroupPath, ref string corrosionGroupPath, ref MPanel panel, IRuleService Service = null)
        {
            // Prints the panel name so console output shows which panel the following results
            // belong to.
            Console.WriteLine(panel.Name);
            // Every group path has the pattern category/cross-section name/panel id: for
            // cross-section CS1 and panel ScriptId P12 this gives "Buckling/CS1/P12". Since the
            // cross-section name is part of each path, two panels with the same ScriptId in one
            // cross-section map to the same group.
            bucklingGroupPath = "Buckling/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            slendernessGroupPath = "SlendernessRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            yieldingGroupPath = "Yielding/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            minThicknessGroupPath = "MinThickness/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            effThicknessGroupPath = "EffectiveNetThickness/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            connectionStrengthGroupPath = "ConnectionStrengthRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            // The ice class and welding paths are assigned in a different order from the parameter
            // list; only the name of each ref target matters, not its order here.
            iceClassBeltGroupPath = "IceClassRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            weldingGroupPath = "WeldingRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            // Corrugated bulkhead yielding results get their own group, separate from the general
            // yielding path built above.
            yieldingCorrBhdGroupPath = "CorrugatedBulkheadYielding/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            // Corrosion addition values go under a separate top-level group, with the same
            // cross-section and panel suffix as the other paths.
            corrosionGroupPath = "CorrosionAddition/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;

            return true;
        }

        /// <summary>
        /// Initializing result lists.
        /// </summary>
        public static bool Initialize_Result_Arrays(ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListBowImpactStiffener bowImpactResultsStiffenersArray, ref ListBowImpactStiffener bowImpactResultsTrvStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenerSpansArray, ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref ListConnectionStrengthData connectionStrengthResultsArray, ref ListConnectionStrengthData connectionStrengthResultsAftArray, ref ListConnectionStrengthData connectionStrengthResultsFwdArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref ListWeldingStiffenerResults weldingStiffenerResultsArray, ref ListWeldingStiffenerResults weldingStiffenerResultsAftArray, ref ListWeldingStiffenerResults weldingStiffenerResultsFwdArray, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref ListMainFrameYieldingResults highestZreqMainFrames, ref ListMainFrameYieldingResults highestTwReqMainFrames, ref ListMainFrameYieldingResults highestAshReqMainFrames, ref ListMainFrameYieldingResults highestIReqMainFrames, ref ListStiffenerBucklingSummary weakestBucklingMainFrames, ref ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, ref ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList, ref ListStiffenerSeaImpactResult stiffenerSpanSeaImpactResultList, ref ListIceClassFrameResult iceClassFrameRequirementArray, ref ListIceClassFrameResult iceClassFrameRequirementSpanArray, ref ListPolarClassFrameResult polarClassFrameRequirementArray, ref ListPolarClassFrameResult polarClassFrameRequirementSpanArray, ref ListPolarClassFrameResult polarClassBottomFrameRequirementArray, IRuleService Service = null)
        {
            // Clear empties the existing list objects instead of replacing them, so any other
            // variable holding the same instance also sees the empty list. Every list cleared here
            // must already exist, which Initialize ensures; a null one throws before the lists
            // after it are reached.
            bucklingResultsStiffenersArray.Clear();
            bucklingResultsTrvStiffenersArray.Clear();
            bucklingResultsMainFrameArray.Clear();
            bucklingIntermediateResultsStiffenersArray.Clear();
            bucklingIntermediateResultsTrvStiffenersArray.Clear();
            bucklingIntermediateResultsMainFrameArray.Clear();
            slendernessResultsStiffenersArray.Clear();
            slendernessResultsTrvStiffenersArray.Clear();
            slendernessResultsMainFramesArray.Clear();
            yieldingResultsStiffenersArray.Clear();
            yieldingResultsTrvStiffenersArray.Clear();
            bowImpactResultsStiffenersArray.Clear();
            bowImpactResultsTrvStiffenersArray.Clear();
            connectionStrengthResultsArray.Clear();
            connectionStrengthResultsAftArray.Clear();
            connectionStrengthResultsFwdArray.Clear();
            sigmaWUtilizationAftArray.Clear();
            sigmaWUtilizationFwdArray.Clear();
            connectionStrengthImpactResultsArray.Clear();
            connectionStrengthImpactResultsAftArray.Clear();
            connectionStrengthImpactResultsFwdArray.Clear();
            weldingStiffenerResultsArray.Clear();
            weldingStiffenerResultsAftArray.Clear();
            weldingStiffenerResultsFwdArray.Clear();
            // Minimum thickness lists for all four element kinds are cleared, including stiffener
            // spans and main frames, which the buckling and yielding groups above cover only
            // partly.
            minThicknessResultsStiffenersArray.Clear();
            minThicknessResultsTrvStiffenersArray.Clear();
            minThicknessResultsStiffenerSpansArray.Clear();
            minThicknessResultsMainFramesArray.Clear();
            // The summary lists are emptied per panel as well, so the highest and weakest values
            // they hold describe only the panel being processed.
            highestZreqStiffeners.Clear();
            highestTwReqStiffeners.Clear();
            weakestBucklingStiffeners.Clear();
            highestZreqMainFrames.Clear();
            highestTwReqMainFrames.Clear();
            highestAshReqMainFrames.Clear();
            highestIReqMainFrames.Clear();
            weakestBucklingMainFrames.Clear();
            // Sea impact, ice class and polar class lists are replaced with new instances rather
            // than cleared. This works even when they were null, and a reference to the previous
            // list held elsewhere keeps its old contents instead of being emptied.
            stiffenerSeaImpactResultList = new ListStiffenerSeaImpactResult();
            trvStiffenerSeaImpactResultList = new ListStiffenerSeaImpactResult();
            stiffenerSpanSeaImpactResultList = new ListStiffenerSeaImpactResult();
            iceClassFrameRequirementArray = new ListIceClassFrameResult();
            iceClassFrameRequirementSpanArray = new ListIceClassFrameResult();
            polarClassFrameRequirementArray = new ListPolarClassFrameResult();
            polarClassFrameRequirementSpanArray = new ListPolarClassFrameResult();
            polarClassBottomFrameRequirementArray = new ListPolarClassFrameResult();
            return true;
        }

        /// <summary>
        /// Fetches the panel's prescriptive analysis object and publishes it, together with the
        /// cross-section, through the IPcPanel and IPcStructurePart interfaces the plate writer
        /// takes. prCrossSection must already hold the cast made in Initialize.
        /// </summary>
        public static bool Get_prPanel_IPcPanel(ref PrPanel prPanel, ref PrCrossSection prCrossSection,ref MPanel panel,  ref IPcStructurePart pcStructurePart, ref IPcPanel pcPanel, IRuleService Service = null)
        {
            // A direct cast: a non-PrPanel object throws InvalidCastException, while null leaves
            // prPanel and therefore pcPanel null.
            prPanel = (PrPanel)panel.GetAnalysisObject(MEnumAnalysisObjectType.Prescriptive);
            // The assignment compiles without a cast, so PrCrossSection is an IPcStructurePart;
            // both variables then refer to the same object.
            pcStructurePart = prCrossSection;
            pcPanel = prPanel;
            return true;
        }

        /// <summary>
        /// Passes the state built by the steps above to the linked plate writer. Its parameter
        /// order differs from this method's own, so a new argument must be matched by name, not by
        /// position. All are passed by ref, so the intermediate result list and paths come back
        /// with any changes the link made.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates_190001(ref Double XPositionInmm, ref String HDF5Path, ref Boolean ExtendedOutput, ref Ship theShip, ref String bucklingGroupPath, ref String slendernessGroupPath, ref String yieldingGroupPath, ref String minThicknessGroupPath, ref String effThicknessGroupPath, ref String iceClassBeltGroupPath, ref String yieldingCorrBhdGroupPath, ref String corrosionGroupPath, ref ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, ref IPcStructurePart pcStructurePart, ref IPcPanel pcPanel, IRuleService Service = null)
        {
            CCSRHPrescriptive_WriteResultsToHDF5TaskModelPlates.RunLinkCompiled(ref pcPanel, ref ExtendedOutput, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref minThicknessGroupPath, ref effThicknessGroupPath, ref iceClassBeltGroupPath, ref yieldingCorrBhdGroupPath, ref XPositionInmm, ref HDF5Path, ref theShip, ref plateBucklingIntermediateResultList, ref corrosionGroupPath, ref pcStructurePart, Service);
            return true;
        }
    }
}

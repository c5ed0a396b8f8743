/*
 * Sets up the result lists, prescriptive analysis objects and group paths used by the HDF5 result
 * writers for one cross-section, and passes them on to two writers: one for shear flow and one for
 * gross plate results. Each public static method receives its working state as ref parameters and
 * changes the caller's variables directly, so state moves from step to step through those shared
 * variables rather than through fields. The steps depend on each other: Initialize creates the
 * result lists and fetches the prescriptive cross-section, Get_prPanel reads that cross-section,
 * and the array reset calls Clear on lists it expects Initialize to have created. Every method
 * returns true once its statements finish, so a failure shows up only as an exception.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Info;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;


namespace Scripting
{
  public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : GALDALOR.ShipRules.Common.TaskDiagramBase
  {
    #region Rule base
    /// <summary>
    /// Returns the shared AllRuleBases.Instance on every read; the class keeps no copy of its own.
    /// </summary>
    public static AllRuleBases Rules { get { 	return AllRuleBases.Instance; } }
    #endregion
    #region Rule link
    /// <summary>
    /// Passes its four inputs to the shear-flow writer's RunLinkCompiled in the same order, with
    /// Service passed through unchanged. Because they are passed by ref, anything the writer
    /// assigns to crossSection, XPositionInmm, HDF5Path or theShip is visible to the caller
    /// afterwards.
    /// </summary>
    public static bool Call_CCalneFen_WriteShearFlowResults2HDF5_1900013e6ee59d_2b1c_4e9b_8d71_b9abe4f48e0a(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      CCalneFen_WriteShearFlowResults2HDF5.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, ref theShip, Service);
      // The result does not reflect what the writer did; an exception from it propagates out of
      // this method instead.
      return true;      
    }
    public static bool Variables9d30705f_daaa_48d2_9770_c30ea10bf8ca(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
       // Clears the caller's prescriptive cross-section reference. If Get_prPanel runs before the
       // reference is set again, it copies this null into pcStructurePart.
       prCrossSection = null;
       return true;
    }
    /// <summary>
    /// Gives each of the caller's result lists a new, empty instance and looks up the prescriptive
    /// view of the cross-section. Assignment rebinds only the caller's variable, so a list object
    /// already handed elsewhere keeps its old entries. The Service argument is not used.
    /// </summary>
    public static bool Initialize377af25b_00c0_4f20_a94a_9d3c3b5bc676(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults yieldingResultsMainFramesArray, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray, ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsAftArray, ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsFwdArray, ref RuleInterfaces.MELVENIX_RV5.ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsAftArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsFwdArray, ref RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactTrvStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactStiffenerSpanResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary xS11AresultsSBArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults xS11AresultsSBIArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZreqStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZreqStiffenerSpans, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZReqTrvStiff, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqTrvStiff, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingStiffenerSpans, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestZreqMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestTwReqMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults highestAshReqMainFrames, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingMainFrames, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The blank line separates this run's console output from whatever was printed before it.
      System.Console.WriteLine("");
      System.Console.WriteLine("Writing results to HDF5");
      // The lists whose names start with highest or weakest are created here but not filled; they
      // start empty like all the others.
      highestZreqStiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      highestZreqStiffenerSpans = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      highestZReqTrvStiff = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      highestTwReqStiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      highestTwReqStiffenerSpans = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      highestTwReqTrvStiff = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      weakestBucklingStiffeners = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary();
      weakestBucklingStiffenerSpans = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary();
      highestZreqMainFrames = new RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults();
      highestTwReqMainFrames = new RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults();
      highestAshReqMainFrames = new RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults();
      weakestBucklingMainFrames = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary();
      bucklingResultsStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults();
      bucklingResultsTrvStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults();
      bucklingResultsStiffenerSpansArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults();
      bucklingResultsMainFrameArray = new RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults();
      bucklingIntermediateResultsStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults();
      bucklingIntermediateResultsTrvStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults();
      bucklingIntermediateResultsStiffenerSpansArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults();
      bucklingIntermediateResultsMainFrameArray = new RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults();
      slendernessResultsStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults();
      slendernessResultsTrvStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults();
      slendernessResultsStiffenerSpansArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults();
      slendernessResultsMainFramesArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults();
      // Main-frame yielding and main-frame bracket yielding have list types of their own.
      // Main-frame slenderness and minimum thickness reuse the stiffener list types.
      yieldingResultsStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      yieldingResultsTrvStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      yieldingResultsStiffenerSpansArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults();
      yieldingResultsMainFramesArray = new RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults();
      yieldingResultsMainFrameBracketsArray = new RuleInterfaces.MELVENIX_RV5.ListMainFrameBracketYieldingResults();
      minThicknessResultsStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults();
      minThicknessResultsTrvStiffenersArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults();
      minThicknessResultsMainFramesArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults();
      minThicknessResultsStiffenersSpanArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults();
      weldingStiffenerResultsArray = new RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults();
      weldingStiffenerResultsAftArray = new RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults();
      weldingStiffenerResultsFwdArray = new RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults();
      weldingTrvStiffenerResultsArray = new RuleInterfaces.MELVENIX_RV5.ListWeldingTrvStiffenerResults();
      connectionStrengthResultsArray = new RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData();
      connectionStrengthResultsAftArray = new RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData();
      connectionStrengthResultsFwdArray = new RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData();
      sigmaWUtilizationAftArray = new RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData();
      sigmaWUtilizationFwdArray = new RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData();
      connectionStrengthImpactResultsArray = new RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact();
      connectionStrengthImpactResultsAftArray = new RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact();
      connectionStrengthImpactResultsFwdArray = new RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact();
      bowImpactStiffenerResultsArray = new RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener();
      bowImpactTrvStiffenerResultsArray = new RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener();
      bowImpactStiffenerSpanResultsArray = new RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener();
      // The cast throws InvalidCastException if the object registered under AO_Prescriptive is not
      // a PrCrossSection. In that case the two xS11 lists below keep whatever the caller held
      // before, because they are created after this line. A null lookup result passes through the
      // cast as null, and a null crossSection throws before the cast.
      prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.AO_Prescriptive);
      xS11AresultsSBArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary();
      xS11AresultsSBIArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults();
      return true;      
    }
    public static bool Initialize_intermediate_plate_buckling_results_list281f949a_39ce_444c_a5be_1a618a199b2e(ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
       // The list is replaced, not cleared, so a list object passed to an earlier plate-writer
       // call keeps its entries while the caller's variable starts empty.
       plateBucklingIntermediateResultList = new RuleInterfaces.MELVENIX_RV5.ListPlateBucklingIntermediateResult();
       return true;
    }
    public static bool Get_prPanel1528dc25_4c4e_49d6_8e1a_ca3df934cff0(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The panel's prescriptive object must be a PrPanel or the cast throws; a null result flows
      // on to pcPanel as null.
      prPanel = (PrPanel)panel.GetAnalysisObject(MEnumAnalysisObjectType.AO_Prescriptive);
      // Exposes the cross-section and panel through the panel-calculation interfaces that the
      // plate writer takes. prCrossSection is read as passed in, so it should already hold
      // Initialize's lookup result for pcStructurePart to be non-null.
      pcStructurePart = prCrossSection;
      pcPanel = prPanel;
      return true;      
    }
    public static bool Initialize_pathsa7bd2596_9f04_4d5b_bc24_f8825f898def(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string corrosionGroupPath, ref string minThicknessGroupPath, ref string effThicknessGroupPath, ref string iceClassBeltGroupPath, ref string weldingGroupPath, ref string connectionStrengthGroupPath, ref string yieldingCorrBhdGroupPath, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Prints the panel name to the console ahead of the paths built for it.
      System.Console.WriteLine(panel.Name);
      // Every path has the form Category/crossSectionName/ScriptId. For a cross-section named S1
      // and a panel ScriptId P7, this line gives Buckling/S1/P7, and the other nine paths differ
      // only in the leading category. GetCrossSectionName is called again for each path, ten times
      // in all.
      bucklingGroupPath = "Buckling/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      slendernessGroupPath = "SlendernessRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      yieldingGroupPath = "Yielding/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      corrosionGroupPath = "CorrosionAddition/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      minThicknessGroupPath = "MinThickness/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      effThicknessGroupPath = "EffectiveNetThickness/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      iceClassBeltGroupPath = "IceClassRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      weldingGroupPath = "WeldingRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      connectionStrengthGroupPath = "ConnectionStrengthRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      yieldingCorrBhdGroupPath = "CorrugatedBulkheadYielding/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      // All ten outputs are overwritten on every call, so paths from a previous panel never carry
      // over.
      return true;      
    }
    /// <summary>
    /// Hands the panel interfaces, group paths, output settings and running values to the gross
    /// plate writer. Service is passed through unchanged.
    /// </summary>
    public static bool Call_CCalneFen_WriteResultsToHDF5PlatesGross_190001(ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string corrosionGroupPath, ref string minThicknessGroupPath, ref string effThicknessGroupPath, ref string iceClassBeltGroupPath, ref string weldingGroupPath, ref string connectionStrengthGroupPath, ref string yieldingCorrBhdGroupPath, ref double rounded, ref double thisRelEta, ref double highestRelEta, ref int iTem, ref int iC, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The arguments follow the parameter order of the writer's RunLinkCompiled, not this
      // method's own order: pcPanel and pcStructurePart come first, iC comes before iTem, and
      // yieldingCorrBhdGroupPath comes last, after the intermediate result list. Because all of
      // them are by ref, values the writer leaves in rounded, thisRelEta, highestRelEta, iTem, iC
      // or the list reach the caller. Keep each variable in its position when editing either
      // signature.
      CCalneFen_WriteResultsToHDF5PlatesGross.RunLinkCompiled(ref pcPanel, ref pcStructurePart, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref corrosionGroupPath, ref minThicknessGroupPath, ref effThicknessGroupPath, ref iceClassBeltGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref XPositionInmm, ref HDF5Path, ref rounded, ref thisRelEta, ref theShip, ref iC, ref iTem, ref highestRelEta, ref ExtendedOutput, ref plateBucklingIntermediateResultList, ref yieldingCorrBhdGroupPath, Service);
      // True is returned whatever the writer did; only an exception from it signals failure.
      return true;      
    }
    /// <summary>
    /// Empties the stiffener result lists passed in and gives the tank, berthing, ice class, polar
    /// class and sea impact lists new instances. Lists reset with Clear are emptied in place, so
    /// every holder of the same object sees them empty. The newly created lists are only rebound in
    /// the caller's variable.
    /// </summary>
    public static bool Initialize_Result_Arrays04685b67_5e9b_4dcc_8fe1_bffffaf36b56(ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsAftArray, ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsFwdArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsAftArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsFwdArray, ref RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref RuleInterfaces.MELVENIX_RV5.ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactStiffenerResultsArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary xS11AresultsSBArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults xS11AresultsSBIArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestZreqStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults highestTwReqStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingSummary weakestBucklingStiffeners, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult stiffenerSupportingMembraneTankResultArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult stiffenerOfIndependentGasTankResultArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBerthingImpactResult stiffenerBerthingImpactResultArray, ref RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult iceClassFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult polarClassBottomFrameRequirementArray, ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult stiffenerSeaImpactResultList, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // Clear needs an existing list; a null one throws NullReferenceException and stops the lines
      // after it. The lists Initialize creates meet this requirement.
      bucklingResultsStiffenersArray.Clear();
      bucklingIntermediateResultsStiffenersArray.Clear();
      slendernessResultsStiffenersArray.Clear();
      yieldingResultsStiffenersArray.Clear();
      // Initialize does not create these list types, so they are created here rather than cleared.
      // This also lets the first call work when they start out null.
      stiffenerSupportingMembraneTankResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSupportingMembraneTankResult();
      stiffenerOfIndependentGasTankResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerOfIndependentGasTankResult();
      minThicknessResultsStiffenersArray.Clear();
      stiffenerBerthingImpactResultArray = new RuleInterfaces.MELVENIX_RV5.ListStiffenerBerthingImpactResult();
      iceClassFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListIceClassFrameResult();
      polarClassFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult();
      polarClassBottomFrameRequirementArray = new RuleInterfaces.MELVENIX_RV5.ListPolarClassFrameResult();
      weldingStiffenerResultsArray.Clear();
      bowImpactStiffenerResultsArray.Clear();
      highestZreqStiffeners.Clear();
      highestTwReqStiffeners.Clear();
      weakestBucklingStiffeners.Clear();
      stiffenerSeaImpactResultList = new RuleInterfaces.MELVENIX_RV5.ListStiffenerSeaImpactResult();
      // Only stiffener lists are reset in this method. The transverse-stiffener, stiffener-span
      // and main-frame lists that Initialize creates are not parameters here, so their contents
      // stay in place.
      xS11AresultsSBArray.Clear();
      xS11AresultsSBIArray.Clear();
      weldingStiffenerResultsArray.Clear();
      weldingStiffenerResultsAftArray.Clear();
      weldingStiffenerResultsFwdArray.Clear();
      // The aft and forward connection strength, sigma-w utilization and impact lists are emptied
      // alongside the combined ones, so all three variants start from zero entries together.
      connectionStrengthResultsArray.Clear();
      connectionStrengthResultsAftArray.Clear();
      connectionStrengthResultsFwdArray.Clear();
      sigmaWUtilizationAftArray.Clear();
      sigmaWUtilizationFwdArray.Clear();
      connectionStrengthImpactResultsArray.Clear();
      connectionStrengthImpactResultsAftArray.Clear();
      connectionStrengthImpactResultsFwdArray.Clear();


      // True is returned whether or not any list held entries before the reset.
      return true;
      
    }
    #endregion
  }
}

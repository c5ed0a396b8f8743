/*
 * Static steps of a task diagram that gathers results for a hull cross-section and writes them to
 * HDF5, each taking its data by ref and returning true. One step hands the shear-flow write to
 * CCalneFen_WriteShearFlowResults2HDF5; the others allocate result lists, build group path strings
 * from the cross-section and a panel, fetch prescriptive analysis objects, and reset running
 * maxima. Every variable lives in the caller and is passed by ref, so any assignment here replaces
 * the caller's own variable. Initializee… must run before Initialize_Result_Arrays…, because that
 * step calls Clear on lists that only Initializee… creates.
 */
#pragma warning disable CS0105

using System;



using RuleInterfaces.MELVENIX_RV5;


using GALDALOR.ShipRules.Common;


using GALDALOR.Nauticus.Hull.CrossSection;

using GALDALOR.Nauticus.Hull.HullModel;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using GALDALOR.Nauticus.Hull.CsisModel;



namespace Scripting
{
#pragma warning disable CS0105
  public partial class CCalneFen_WriteResultsToHDF5TaskModel : TaskDiagramBase
  {

     
		/// <summary>
		/// Hides any inherited Rules member with `new`, so calls made through this class reach the
		/// shared AllRuleBases.Instance object rather than a base-class value.
		/// </summary>
		public static new AllRuleBases Rules
		{
			get
			{
				return AllRuleBases.Instance;
			}
		}

    #region CCalneFen_WriteResultsToHDF5TaskModelTasks

    /// <summary>
    /// Passes all four arguments by ref to RunLinkCompiled, so that method can reassign the
    /// caller's cross-section, position, path or ship. It returns true whatever the write did, and
    /// an exception from the callee is not caught here, so it reaches the caller.
    /// </summary>
    public static bool Call_CCalneFen_WriteShearFlowResults2HDF5_190001(  ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null )
    {
      CCalneFen_WriteShearFlowResults2HDF5.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref HDF5Path, ref theShip, Service);

      return true;
    }

    /// <summary>
    /// Clears the caller's prescriptive cross-section reference. Initializee… later assigns it from
    /// the cross-section's analysis object, so until then any step that reads it sees null.
    /// </summary>
    public static bool Variables0026e982_1e79_4f03_8eab_5f3a1939413d( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, IRuleService Service = null )
    {
      prCrossSection = null;
      return true;
    }

    /// <summary>
    /// Prepares the whole result set for one cross-section. Each ref list gets a new empty
    /// instance, so lists left by an earlier run are dropped from the caller's variables, not
    /// emptied in place. The prescriptive cross-section is also fetched here, and crossSection must
    /// not be null, or the cast step throws.
    /// </summary>
    public static bool Initializee5cff141_082b_4776_b3aa_2d5d76defb0f( ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref ListPlateBucklingResults bucklingResultsPlatesArray, ref ListPlateBucklingSummary bucklingResultsEPPArray, ref ListStiffenerBucklingResults bucklingResultsStiffenersArray, ref ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray, ref ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray, ref ListMainFrameBucklingResults bucklingResultsMainFrameArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray, ref ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray, ref ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray, ref ListPlateSlendernessResults slendernessResultsPlatesArray, ref ListPlateSlendernessResults slendernessResultsPlatesEPPArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray, ref ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray, ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListPlateYieldingResults yieldingResultsEPPArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateExArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateEPPExArray, ref ListStiffenerYieldingResults yieldingResultsStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray, ref ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray, ref ListMainFrameYieldingResults yieldingResultsMainFramesArray, ref ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesEPPArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray, ref ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray, ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray, ref ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray, ref ListWeldingPlateResults weldingPlateResultsArray, ref ListWeldingStiffenerResults weldingStiffenerResultsArray, ref ListWeldingStiffenerResults weldingStiffenerResultsAftArray, ref ListWeldingStiffenerResults weldingStiffenerResultsFwdArray, ref ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray, ref ListConnectionStrengthData connectionStrengthResultsArray, ref ListConnectionStrengthData connectionStrengthResultsAftArray, ref ListConnectionStrengthData connectionStrengthResultsFwdArray, ref ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListBowImpactStiffener bowImpactStiffenerResultsArray, ref ListBowImpactStiffener bowImpactTrvStiffenerResultsArray, ref ListBowImpactStiffener bowImpactStiffenerSpanResultsArray, ref ListStiffenerBucklingSummary xS11AresultsSBArray, ref ListStiffenerIntermediateBucklingResults xS11AresultsSBIArray, ref ListPlateGrabResults grabResultsPlatesArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummary weakestBucklingPlates, ref ListStiffenerYieldingResults highestZreqStiffeners, ref ListStiffenerYieldingResults highestZreqStiffenerSpans, ref ListStiffenerYieldingResults highestZReqTrvStiff, ref ListStiffenerYieldingResults highestTwReqStiffeners, ref ListStiffenerYieldingResults highestTwReqStiffenerSpans, ref ListStiffenerYieldingResults highestTwReqTrvStiff, ref ListStiffenerBucklingSummary weakestBucklingStiffeners, ref ListStiffenerBucklingSummary weakestBucklingStiffenerSpans, ref ListMainFrameYieldingResults highestZreqMainFrames, ref ListMainFrameYieldingResults highestTwReqMainFrames, ref ListMainFrameYieldingResults highestAshReqMainFrames, ref ListStiffenerBucklingSummary weakestBucklingMainFrames, IRuleService Service = null )
    {
      // Writes a blank line and a progress message to standard output before any list is built.
      // Output only, with no effect on the results.
      System.Console.WriteLine("");
      System.Console.WriteLine("Writing results to HDF5");

      // Creates the aggregate lists that hold the highest required thicknesses and section moduli
      // and the weakest buckling results for plates, stiffeners, spans, transverse stiffeners and
      // main frames. Initialize_Result_Arrays… later clears the plate pair in place, so both must
      // be non-null by then.
      highestTminPlates = new ListPlateYieldingResults();
      weakestBucklingPlates = new ListPlateBucklingSummary();
      highestZreqStiffeners = new ListStiffenerYieldingResults();
      highestZreqStiffenerSpans = new ListStiffenerYieldingResults();
      highestZReqTrvStiff = new ListStiffenerYieldingResults();
      highestTwReqStiffeners = new ListStiffenerYieldingResults();
      highestTwReqStiffenerSpans = new ListStiffenerYieldingResults();
      highestTwReqTrvStiff = new ListStiffenerYieldingResults();
      weakestBucklingStiffeners = new ListStiffenerBucklingSummary();
      weakestBucklingStiffenerSpans = new ListStiffenerBucklingSummary();
      highestZreqMainFrames = new ListMainFrameYieldingResults();
      highestTwReqMainFrames = new ListMainFrameYieldingResults();
      highestAshReqMainFrames = new ListMainFrameYieldingResults();
      weakestBucklingMainFrames = new ListStiffenerBucklingSummary();

      // Creates the detailed buckling lists, both ordinary and intermediate, for plates, EPPs,
      // stiffeners, transverse stiffeners, stiffener spans and main frames.
      bucklingResultsPlatesArray = new ListPlateBucklingResults();
      bucklingResultsEPPArray = new ListPlateBucklingSummary();
      bucklingResultsStiffenersArray = new ListStiffenerBucklingResults();
      bucklingResultsTrvStiffenersArray = new ListStiffenerBucklingResults();
      bucklingResultsStiffenerSpansArray = new ListStiffenerBucklingResults();
      bucklingResultsMainFrameArray = new ListMainFrameBucklingResults();
      bucklingIntermediateResultsStiffenersArray = new ListStiffenerIntermediateBucklingResults();
      bucklingIntermediateResultsTrvStiffenersArray = new ListStiffenerIntermediateBucklingResults();
      bucklingIntermediateResultsStiffenerSpansArray = new ListStiffenerIntermediateBucklingResults();
      bucklingIntermediateResultsMainFrameArray = new ListMainFrameIntermediateBucklingResults();

      // Creates the slenderness lists; the plate and EPP lists share one type, as do the four
      // stiffener-like lists, main frames included.
      slendernessResultsPlatesArray = new ListPlateSlendernessResults();
      slendernessResultsPlatesEPPArray = new ListPlateSlendernessResults();
      slendernessResultsStiffenersArray = new ListStiffenerSlendernessResults();
      slendernessResultsTrvStiffenersArray = new ListStiffenerSlendernessResults();
      slendernessResultsStiffenerSpansArray = new ListStiffenerSlendernessResults();
      slendernessResultsMainFramesArray = new ListStiffenerSlendernessResults();

      // Creates the yielding, corrosion-addition and grab lists; the plate and EPP variants use
      // the same list type, so the variable name is the only thing that keeps them apart.
      yieldingResultsPlatesArray = new ListPlateYieldingResults();
      yieldingResultsEPPArray = new ListPlateYieldingResults();
      corrosionAdditionPlateExArray = new ListCorrosionAdditionPlateEx();
      corrosionAdditionPlateEPPExArray = new ListCorrosionAdditionPlateEx();
      yieldingResultsStiffenersArray = new ListStiffenerYieldingResults();
      yieldingResultsTrvStiffenersArray = new ListStiffenerYieldingResults();
      yieldingResultsStiffenerSpansArray = new ListStiffenerYieldingResults();
      yieldingResultsMainFramesArray = new ListMainFrameYieldingResults();
      yieldingResultsMainFrameBracketsArray = new ListMainFrameBracketYieldingResults();
      grabResultsPlatesArray = new ListPlateGrabResults();

      // Creates the minimum-thickness lists. Main frames reuse the stiffener result type here, as
      // they do for slenderness.
      minThicknessResultsPlatesArray = new ListPlateMinThicknessResults();
      minThicknessResultsPlatesEPPArray = new ListPlateMinThicknessResults();
      minThicknessResultsStiffenersArray = new ListStiffenerMinThicknessResults();
      minThicknessResultsTrvStiffenersArray = new ListStiffenerMinThicknessResults();
      minThicknessResultsStiffenersSpanArray = new ListStiffenerMinThicknessResults();
      minThicknessResultsMainFramesArray = new ListStiffenerMinThicknessResults();


      // Creates the effective-thickness, welding and connection-strength lists, with separate aft
      // and forward lists for stiffener welding and connection strength.
      effThicknessResultsPlatesArray = new ListPlateEffectiveThicknessResults();
      weldingPlateResultsArray = new ListWeldingPlateResults();
      weldingStiffenerResultsArray = new ListWeldingStiffenerResults();
      weldingStiffenerResultsAftArray = new ListWeldingStiffenerResults();
      weldingStiffenerResultsFwdArray = new ListWeldingStiffenerResults();
      weldingTrvStiffenerResultsArray = new ListWeldingTrvStiffenerResults();
      connectionStrengthResultsArray = new ListConnectionStrengthData();
      connectionStrengthResultsAftArray = new ListConnectionStrengthData();
      connectionStrengthResultsFwdArray = new ListConnectionStrengthData();

      // Creates the sigma-W utilisation, impact connection-strength and bow-impact lists, again
      // split into aft and forward where the variable names say so.
      sigmaWUtilizationAftArray = new ListSigmaWUtilizationData();
      sigmaWUtilizationFwdArray = new ListSigmaWUtilizationData();
      connectionStrengthImpactResultsArray = new ListConnectionStrengthDataImpact();
      connectionStrengthImpactResultsAftArray = new ListConnectionStrengthDataImpact();
      connectionStrengthImpactResultsFwdArray = new ListConnectionStrengthDataImpact();
      bowImpactPlateResultsArray = new ListBowImpactPlates();
      bowImpactStiffenerResultsArray = new ListBowImpactStiffener();
      bowImpactTrvStiffenerResultsArray = new ListBowImpactStiffener();
      bowImpactStiffenerSpanResultsArray = new ListBowImpactStiffener();
      // The explicit cast throws InvalidCastException if the prescriptive analysis object is some
      // other type. If GetAnalysisObject returns null, the cast passes null through and
      // prCrossSection stays null.
      prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.Prescriptive);
      // Creates the two remaining lists. Together with the ones above, every ref list parameter
      // leaves this method non-null, while prCrossSection depends on the cast.
      xS11AresultsSBArray = new ListStiffenerBucklingSummary();
      xS11AresultsSBIArray = new ListStiffenerIntermediateBucklingResults();
      return true;
    }

    /// <summary>
    /// Replaces the caller's intermediate plate buckling list with a new empty one. Code that still
    /// holds the old instance keeps its contents, because the old list is not cleared.
    /// </summary>
    public static bool Initialize_intermediate_plate_buckling_results_list( ref ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList, IRuleService Service = null )
    {
      plateBucklingIntermediateResultList = new ListPlateBucklingIntermediateResult();
      return true;
    }

    /// <summary>
    /// Builds nine HDF5 group paths of the form Category/CrossSectionName/PanelScriptId. For
    /// example, a cross-section named S1 and a panel with ScriptId P3 give "Buckling/S1/P3" and
    /// "Yielding/S1/P3". A null panel throws at the first line, before any path is assigned.
    /// </summary>
    public static bool Initialize_paths( ref MCrossSection crossSection, ref string bucklingGroupPath, ref string slendernessGroupPath, ref string yieldingGroupPath, ref string corrosionGroupPath, ref string minThicknessGroupPath, ref string effThicknessGroupPath, ref string iceClassBeltGroupPath, ref string weldingGroupPath, ref string connectionStrengthGroupPath, ref MPanel panel, IRuleService Service = null )
    {
      // Prints the panel name to the console as a progress trace for the panel whose paths are
      // being built.
      Console.WriteLine(panel.Name);
      // GetCrossSectionName is called once per path rather than cached. All nine paths share the
      // same middle and last segments and differ only in the leading category name.
      bucklingGroupPath = "Buckling/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      slendernessGroupPath = "SlendernessRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      yieldingGroupPath = "Yielding/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      corrosionGroupPath = "CorrosionAddition/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      minThicknessGroupPath = "MinThickness/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      effThicknessGroupPath = "EffectiveNetThickness/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      iceClassBeltGroupPath = "IceClassRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      weldingGroupPath = "WeldingRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      connectionStrengthGroupPath = "ConnectionStrengthRequirements/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
      return true;
    }

    /// <summary>
    /// Resets the plate-level result lists for the next batch of results. Lists made by
    /// Initializee… are emptied with Clear, which keeps the same instance, so any other holder of
    /// that reference also sees it empty. A list that is null here causes a NullReferenceException,
    /// which is why Initializee… has to run first.
    /// </summary>
    public static bool Initialize_Result_Arrays6167841e_4ff9_40ff_ae95_313015f5271b( ref ListPlateBucklingResults bucklingResultsPlatesArray, ref ListPlateBucklingSummary bucklingResultsEPPArray, ref ListPlateSlendernessResults slendernessResultsPlatesArray, ref ListPlateSlendernessResults slendernessResultsPlatesEPPArray, ref ListPlateYieldingResults yieldingResultsPlatesArray, ref ListPlateYieldingResults yieldingResultsEPPArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateExArray, ref ListCorrosionAdditionPlateEx corrosionAdditionPlateEPPExArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesArray, ref ListPlateMinThicknessResults minThicknessResultsPlatesEPPArray, ref ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray, ref ListWeldingPlateResults weldingPlateResultsArray, ref ListWeldingStiffenerResults weldingStiffenerResultsArray, ref ListWeldingStiffenerResults weldingStiffenerResultsAftArray, ref ListWeldingStiffenerResults weldingStiffenerResultsFwdArray, ref ListConnectionStrengthData connectionStrengthResultsArray, ref ListConnectionStrengthData connectionStrengthResultsAftArray, ref ListConnectionStrengthData connectionStrengthResultsFwdArray, ref ListSigmaWUtilizationData sigmaWUtilizationAftArray, ref ListSigmaWUtilizationData sigmaWUtilizationFwdArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray, ref ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray, ref ListBowImpactPlates bowImpactPlateResultsArray, ref ListPlateGrabResults grabResultsPlatesArray, ref ListPlateYieldingResults highestTminPlates, ref ListPlateBucklingSummary weakestBucklingPlates, ref ListPlateSupportingMembraneTankResult plateSupportingMembraneTankResultArray, ref ListPlateOfIndependentGasTankResult plateOfIndependentGasTankResultArray, ref ListPlateBerthingImpactResult plateBerthingImpactResultArray, ref ListIceClassPlateData iceClassPlateRequirementArray, ref ListPolarClassPlateResult polarClassPlateResultList, ref ListPlateSeaImpactResult plateSeaImpactResultList, IRuleService Service = null )
    {
      bucklingResultsPlatesArray.Clear();
      bucklingResultsEPPArray.Clear();
      slendernessResultsPlatesArray.Clear();
      slendernessResultsPlatesEPPArray.Clear();
      yieldingResultsPlatesArray.Clear();
      yieldingResultsEPPArray.Clear();
      corrosionAdditionPlateExArray.Clear();
      corrosionAdditionPlateEPPExArray.Clear();
      // Membrane-tank and independent-gas-tank lists are replaced with new instances rather than
      // cleared. Initializee… never creates them, so they may still be null on the first call.
      plateSupportingMembraneTankResultArray = new ListPlateSupportingMembraneTankResult();
      plateOfIndependentGasTankResultArray = new ListPlateOfIndependentGasTankResult();
      grabResultsPlatesArray.Clear();
      // The berthing-impact list is also created new rather than cleared, for the same reason: no
      // earlier step in this class allocates it.
      plateBerthingImpactResultArray = new ListPlateBerthingImpactResult();

      minThicknessResultsPlatesArray.Clear();
      minThicknessResultsPlatesEPPArray.Clear();
      effThicknessResultsPlatesArray.Clear();
      // The ice-class and polar-class plate lists are created new, so this step works even when
      // the caller's variables are still unset.
      iceClassPlateRequirementArray = new ListIceClassPlateData();
      polarClassPlateResultList = new ListPolarClassPlateResult();

      // Empties the welding and connection-strength lists in place, including the aft and forward
      // stiffener variants. These lists are not limited to plates, but they are still reset in
      // this step.
      weldingPlateResultsArray.Clear();
      weldingStiffenerResultsArray.Clear();
      weldingStiffenerResultsAftArray.Clear();
      weldingStiffenerResultsFwdArray.Clear();
      connectionStrengthResultsArray.Clear();
      connectionStrengthResultsAftArray.Clear();
      connectionStrengthResultsFwdArray.Clear();

      // Empties the sigma-W, impact connection-strength and bow-impact plate lists, then the grab
      // list and the two plate aggregate lists created in Initializee….
      sigmaWUtilizationAftArray.Clear();
      sigmaWUtilizationFwdArray.Clear();
      connectionStrengthImpactResultsArray.Clear();
      connectionStrengthImpactResultsAftArray.Clear();
      connectionStrengthImpactResultsFwdArray.Clear();
      bowImpactPlateResultsArray.Clear();
      grabResultsPlatesArray.Clear();
      highestTminPlates.Clear();
      weakestBucklingPlates.Clear();
      // The sea-impact list is created new rather than cleared, like the other lists that no
      // earlier step here allocates.
      plateSeaImpactResultList = new ListPlateSeaImpactResult();
      return true;
    }

    /// <summary>
    /// Fetches the panel's prescriptive analysis object into prPanel. As with the cross-section, a
    /// wrong object type throws InvalidCastException, and a null result leaves prPanel null.
    /// </summary>
    public static bool Get_prPanel9d25593b_e978_4903_bda5_b432ab173d68( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref MPanel panel, IRuleService Service = null )
    {
      prPanel = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel)panel.GetAnalysisObject(MEnumAnalysisObjectType.Prescriptive);
      return true;
    }

    /// <summary>
    /// Resets the running maxima before another pass over plates. Both maxima start at -1000, below
    /// any non-negative thickness or ratio, and the two corrosion values for the EPP start at 0.
    /// Clearing both held result objects to null keeps a result from an earlier set from being
    /// reported again.
    /// </summary>
    public static bool Re_set_highest_Plate29f5ca6a_3f3b_4a26_a57a_90a4ff9dc23f( ref double highestRelEta, ref double highestTminPlate, ref double t_c1OfCrusialEPP, ref double t_c2OfCrusialEPP, ref PlateYieldingResults highestPlateYieldingResult, ref PlateBucklingResults highestPlateBucklingResult, IRuleService Service = null )
    {
      highestTminPlate = -1000;
      t_c1OfCrusialEPP = 0;
      t_c2OfCrusialEPP = 0;
      highestRelEta = -1000;
      highestPlateYieldingResult = null;
      highestPlateBucklingResult = null;
      return true;
    }
    #endregion CCalneFen_WriteResultsToHDF5TaskModelTasks
  
  }
  #pragma warning restore CS0105
}

/*
 * Computes and stores the gross prescriptive results for one hull cross section in an HDF5 file.
 * After the shear-flow task, the prescriptive cross section is built and the shared result lists
 * are initialized. Each panel then gets its prescriptive object and group paths, has its plate
 * results written, and has its longitudinal, transverse, span and main-frame stiffener results
 * collected by ref-passed tasks and written table by table. Every write pairs a
 * DualRuleTaskExecutionContext, keyed by name, with a WriteRuleObjectsToHDF5 whose properties name
 * those keys. Lists, counters and scalars at method scope carry state between stiffeners and
 * panels; panel-loop lists start null per panel.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    /// <summary>
    /// Represents the automatically generated model of the TaskDiagram [CCalneFen_WriteResultsToHDF5TaskModelGross] found at []. Please do not manually edit the contents of this class.
    /// </summary>
    public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
    {

    /// <summary>
    /// Represents the compiled code of the TaskDiagram.
    /// </summary>
    /// <param name="crossSection">The cross section to be used in the calculation. Generated automatically from the generalized inputs on the data block.</param>
    /// <param name="XPositionInmm">X position for the cross section [mm]</param>
    /// <param name="HDF5Path">Full path to HDF5 file.</param>
    /// <param name="ExtendedOutput">True: Extended output - also writes local results to HDF5, default is false</param>
    /// <param name="XPos">Some description for XPos</param>
    /// <param name="theShip">Model ship object that is input to results calculations</param>
    /// <param name="writeToTextFiles">true: Write all created text files to TextFiles directory. false:</param>
    /// <param name="AllowStiffenerGrouping">If true try to perform grouping of stiffeners (&lt; H27v:false &gt;)</param>
    public static bool RunLinkCompiled(ref MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref bool ExtendedOutput, ref string XPos, ref Ship theShip, ref bool writeToTextFiles, ref bool AllowStiffenerGrouping, IRuleService Service = null)
    {
      // DPTASK Create a RuleServiceLibrary id and get the IRuleService interface (might do some initialization that is relevant for the later calculation)
      Service = Service ?? GlobalService;
      // prPanel lives at method scope and is set for each panel through Get_prPanel, which
      // receives it by ref. Both stiffener loops and the grouping check read prPanel right after
      // that call, so Get_prPanel must leave it non-null or the loops throw a
      // NullReferenceException. The variable is never reset, so a panel for which Get_prPanel left
      // it unchanged would reuse the previous panel's object.
      PrPanel prPanel = null;
      // The ten group path strings start empty and are passed by ref to Initialize_paths for each
      // panel together with the cross section and the current panel, so each panel writes under
      // paths derived for it. They are copied into the write contexts under keys spelled like the
      // variables, and HDF5Group names one of those keys. Renaming a variable is harmless, but
      // renaming a key string must be matched in every HDF5Group that refers to it.
      string bucklingGroupPath = "";
      string slendernessGroupPath = "";
      string yieldingGroupPath = "";
      string extraGroupPath1 = "";
      string minThicknessGroupPath = "";
      string extraGroupPath2 = "";
      string iceClassBeltGroupPath = "";
      string weldingGroupPath = "";
      string connectionStrengthGroupPath = "";
      string extraGroupPath3 = "";
      // All of these result lists start null and Initialize receives every one of them by ref
      // before the panel loop, so the first panel never sees a null it did not get from that call.
      // The per-panel initializers and Clear_Result_Lists each receive a subset by ref. A context
      // stores the reference the variable holds when the context is built, so any reassignment by
      // a task must happen before that point to reach the file.
      ListStiffenerBucklingResults bucklingResultsStiffenersArray = null;
      ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray = null;
      ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray = null;
      ListMainFrameBucklingResults bucklingResultsMainFrameArray = null;
      ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenersArray = null;
      ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray = null;
      ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray = null;
      ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray = null;
      ListStiffenerSlendernessResults slendernessResultsStiffenersArray = null;
      ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray = null;
      ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray = null;
      ListStiffenerSlendernessResults slendernessResultsMainFramesArray = null;
      ListStiffenerYieldingResults yieldingResultsStiffenersArray = null;
      ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray = null;
      ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray = null;
      ListMainFrameYieldingResults yieldingResultsMainFramesArray = null;
      ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray = null;
      ListStiffenerMinThicknessResults minThicknessResultsStiffenersArray = null;
      ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray = null;
      ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray = null;
      ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray = null;
      ListWeldingStiffenerResults weldingStiffenerResultsArray = null;
      ListWeldingStiffenerResults weldingStiffenerResultsAftArray = null;
      ListWeldingStiffenerResults weldingStiffenerResultsFwdArray = null;
      ListWeldingTrvStiffenerResults weldingTrvStiffenerResultsArray = null;
      ListConnectionStrengthData connectionStrengthResultsArray = null;
      ListConnectionStrengthData connectionStrengthResultsAftArray = null;
      ListConnectionStrengthData connectionStrengthResultsFwdArray = null;
      ListSigmaWUtilizationData sigmaWUtilizationAftArray = null;
      ListSigmaWUtilizationData sigmaWUtilizationFwdArray = null;
      ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray = null;
      ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray = null;
      ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray = null;
      ListBowImpactStiffener bowImpactStiffenerResultsArray = null;
      ListBowImpactStiffener bowImpactTrvStiffenerResultsArray = null;
      ListBowImpactStiffener bowImpactStiffenerSpanResultsArray = null;
      // xS11AresultsSBArray and xS11AresultsSBIArray reach Initialize, the longitudinal
      // initializer and the S11A task, and are written only when
      // theShip.ApplicableRules.IsContainerWithS11A is true. xS11AresultSBI is a single result
      // object at method scope, so the S11A task receives the same variable for every stiffener of
      // every panel.
      ListStiffenerBucklingSummary xS11AresultsSBArray = null;
      StiffenerIntermediateBucklingResults xS11AresultSBI = null;
      ListStiffenerIntermediateBucklingResults xS11AresultsSBIArray = null;
      // positionValue starts at zero and is passed by ref to the plate writer and to many
      // longitudinal, span, transverse and main-frame tasks; the method never assigns it itself,
      // so each of those calls receives whatever the previous one left, across panels too.
      double positionValue = 0d;
      // prCrossSection starts null and is produced through Variables, which receives only it and
      // the service. It is then passed to Initialize, to Get_prPanel for each panel, to the
      // optional EPP pressure task and last to Clear_pr_objects. Calling Variables after
      // Initialize would hand Initialize the null it starts with.
      PrCrossSection prCrossSection = null;
      // groupingCounter starts at zero and is passed only to the grouping task; declared at method
      // scope, it carries whatever that task stores from one panel to the next.
      int groupingCounter = 0;
      // yieldingResult is one result variable shared by the longitudinal, span and transverse
      // yielding tasks, so each of those calls is handed whatever the previous one left, including
      // values from earlier stiffeners and panels.
      StiffenerYieldingResults yieldingResult = null;
      // The Z and tw highest-requirement lists come in three flavours: stiffeners, stiffener spans
      // and combined. The span yielding task receives the span and combined lists, the transverse
      // yielding task the stiffener and combined lists, and the longitudinal yielding task only
      // the stiffener lists. highestZreqStiffeners and highestTwReqStiffeners are therefore
      // written twice per panel, once after each stiffener loop, under different table names.
      ListStiffenerYieldingResults highestZreqStiffeners = null;
      ListStiffenerYieldingResults highestZreqStiffenerSpans = null;
      ListStiffenerYieldingResults highestZreqCombined = null;
      ListStiffenerYieldingResults highestTwReqStiffeners = null;
      ListStiffenerYieldingResults highestTwReqStiffenerSpans = null;
      ListStiffenerYieldingResults highestTwReqCombined = null;
      // bucklingResult is passed to the longitudinal, S11A, span and transverse buckling tasks,
      // and bucklingSummary additionally to the main-frame buckling task. Within one longitudinal
      // iteration the S11A call comes after Get_StiffenerBuckling, so it is handed what that call
      // just left there; moving it earlier would hand it the previous stiffener's values.
      StiffenerBucklingResults bucklingResult = null;
      StiffenerBucklingSummary bucklingSummary = null;
      // weakestBucklingStiffeners is fed by both the longitudinal and the transverse buckling
      // tasks and is written after each stiffener loop under a different aggregated table name.
      // weakestBucklingStiffenerSpans reaches only the span buckling task, and
      // weakestBucklingMainFrames only the main-frame buckling task.
      ListStiffenerBucklingSummary weakestBucklingStiffeners = null;
      ListStiffenerBucklingSummary weakestBucklingStiffenerSpans = null;
      // mainFrameYieldingResult can be set in the span loop by Get_main_frame_yielding and is then
      // handed to the main-frame yielding task after that loop. Because it is declared at method
      // scope, that later call gets the value left by the last span processed, which may belong to
      // an earlier transverse stiffener or panel if the current one has no spans.
      MainFrameYieldingResults mainFrameYieldingResult = null;
      ListMainFrameYieldingResults highestZreqMainFrames = null;
      ListMainFrameYieldingResults highestTwReqMainFrames = null;
      ListMainFrameYieldingResults highestAshReqMainFrames = null;
      // mainFrameBucklingResult works the same way: it is passed to Get_main_frame_buckling for
      // every span and to the main-frame buckling task after the span loop, and its value persists
      // across stiffeners and panels.
      MainFrameBucklingResults mainFrameBucklingResult = null;
      ListStiffenerBucklingSummary weakestBucklingMainFrames = null;
      // These scalars are passed by ref and never assigned here. Values 1 and 3 reach the plate
      // writer and the transverse and main-frame buckling tasks. Values 2 and 4 reach only the
      // span buckling task. Whatever those tasks store persists across all panels.
      double bucklingValue1 = 0d;
      double bucklingValue2 = 0d;
      double bucklingValue3 = 0d;
      double bucklingValue4 = 0d;
      // The yielding scalars are split by caller. Values 5 and 7 are shared by the longitudinal,
      // transverse and main-frame yielding tasks. Values 1 and 3 are shared by the transverse and
      // main-frame tasks only. Values 2, 4, 6 and 8 reach only the span yielding task. Reordering
      // these calls changes which value each task receives.
      double yieldingValue1 = 0d;
      double yieldingValue2 = 0d;
      double yieldingValue3 = 0d;
      double yieldingValue4 = 0d;
      double yieldingValue5 = 0d;
      double yieldingValue6 = 0d;
      double yieldingValue7 = 0d;
      double yieldingValue8 = 0d;
      // mainFrameValue1 and mainFrameValue2 are passed only to the main-frame yielding task, which
      // therefore receives on each call what it left on its previous call, across transverse
      // stiffeners and panels.
      double mainFrameValue1 = 0d;
      double mainFrameValue2 = 0d;
      // The counters are never assigned here, only passed by ref. counter1 and counter2 reach the
      // plate writer and most result tasks. counter3 and counter4 reach the yielding and buckling
      // tasks, though the buckling ones get only counter3. counter5 reaches only main-frame
      // yielding. counter6 and counter7 reach the welding, connection-strength and
      // connection-impact tasks. Changing the order of those calls changes what each one sees.
      int counter1 = 0;
      int counter2 = 0;
      int counter3 = 0;
      int counter4 = 0;
      int counter5 = 0;
      int counter6 = 0;
      int counter7 = 0;
      // The welding, connection-strength, sigma-W and connection-impact result variables live at
      // method scope. They are handed to the longitudinal welding and connection tasks for every
      // stiffener of every panel, so a call can receive what the call for the previous stiffener
      // left.
      WeldingStiffenerResults weldingResult = null;
      ConnectionStrengthData connectionStrengthResult = null;
      SigmaWUtilizationData sigmaWUtilizationA = null;
      SigmaWUtilizationData sigmaWUtilizationB = null;
      ConnectionStrengthDataImpact connectionStrengthImpactResult = null;
      // plateBucklingIntermediateResultList is initialized once before the loop and passed by ref
      // to the plate writer for every panel. It is written only once, after all panels and only
      // when ExtendedOutput is true, so what the plate writer leaves in it over the whole cross
      // section is what reaches the file.
      ListPlateBucklingIntermediateResult plateBucklingIntermediateResultList = null;
      // DPTASK CDNV_RV5.Prescriptive.Template.WriteShearFlowResults2HDF5
      Call_CCalneFen_WriteShearFlowResults2HDF5_1900013e6ee59d_2b1c_4e9b_8d71_b9abe4f48e0a(ref crossSection, ref XPositionInmm, ref HDF5Path, ref theShip, Service);
      // DPTASK CDNV_RV5.Prescriptive.Template.Variables
      Variables9d30705f_daaa_48d2_9770_c30ea10bf8ca(ref prCrossSection, Service);
      // DPTASK CDNV_RV5.Prescriptive.Template.Initialize
      Initialize377af25b_00c0_4f20_a94a_9d3c3b5bc676(ref crossSection, ref bucklingResultsStiffenersArray, ref bucklingResultsTrvStiffenersArray, ref bucklingResultsStiffenerSpansArray, ref bucklingResultsMainFrameArray, ref bucklingIntermediateResultsStiffenersArray, ref bucklingIntermediateResultsTrvStiffenersArray, ref bucklingIntermediateResultsStiffenerSpansArray, ref bucklingIntermediateResultsMainFrameArray, ref slendernessResultsStiffenersArray, ref slendernessResultsTrvStiffenersArray, ref slendernessResultsStiffenerSpansArray, ref slendernessResultsMainFramesArray, ref yieldingResultsStiffenersArray, ref yieldingResultsTrvStiffenersArray, ref yieldingResultsStiffenerSpansArray, ref yieldingResultsMainFramesArray, ref yieldingResultsMainFrameBracketsArray, ref minThicknessResultsStiffenersArray, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsMainFramesArray, ref minThicknessResultsStiffenersSpanArray, ref weldingStiffenerResultsArray, ref weldingStiffenerResultsAftArray, ref weldingStiffenerResultsFwdArray, ref weldingTrvStiffenerResultsArray, ref connectionStrengthResultsArray, ref connectionStrengthResultsAftArray, ref connectionStrengthResultsFwdArray, ref sigmaWUtilizationAftArray, ref sigmaWUtilizationFwdArray, ref connectionStrengthImpactResultsArray, ref connectionStrengthImpactResultsAftArray, ref connectionStrengthImpactResultsFwdArray, ref bowImpactStiffenerResultsArray, ref bowImpactTrvStiffenerResultsArray, ref bowImpactStiffenerSpanResultsArray, ref xS11AresultsSBArray, ref xS11AresultsSBIArray, ref prCrossSection, ref highestZreqStiffeners, ref highestZreqStiffenerSpans, ref highestZreqCombined, ref highestTwReqStiffeners, ref highestTwReqStiffenerSpans, ref highestTwReqCombined, ref weakestBucklingStiffeners, ref weakestBucklingStiffenerSpans, ref highestZreqMainFrames, ref highestTwReqMainFrames, ref highestAshReqMainFrames, ref weakestBucklingMainFrames, Service);
      // DPTASK CDNV_RV5.Prescriptive.Template.Initialize_intermediate_plate_buckling_results_list
      Initialize_intermediate_plate_buckling_results_list281f949a_39ce_444c_a5be_1a618a199b2e(ref plateBucklingIntermediateResultList, Service);
      // DPTASK Loop over all panels
      {
        // The panel index starts at zero and the end index is read once before the loop. Panels
        // added to crossSection.Panels during the loop are therefore never visited, and removing
        // panels would make the indexer throw once intIndex passes the reduced count.
        int intStartIndex = 0;
        int intEndIndex = crossSection.Panels.Count;
        int intIndex = intStartIndex;
        // Each pass handles one panel in a fixed order: resolve its prescriptive objects and
        // paths, write plate results, collect and write longitudinal stiffener results, then
        // collect and write transverse, span and main-frame results, and last hand the transverse
        // and connection lists to Clear_Result_Lists. The index is only advanced at the end of the
        // body, so a continue placed before that would loop forever.
        while (intIndex < intEndIndex)
        {
          // A panel count of zero skips the whole body, leaving prPanel, the paths and the
          // per-panel lists untouched, so only the final tasks after the loop run.
          MPanel panel = crossSection.Panels[intIndex];
          // structurePart and pcPanel start null for each panel, are passed by ref to Get_prPanel
          // together with prPanel, and are then handed to the plate writer, so the plate writer
          // call must stay after Get_prPanel.
          IPcStructurePart structurePart = null;
          IPcPanel pcPanel = null;
          // These special-case lists are declared inside the panel loop, so each panel starts with
          // null in all of them. Unlike the method-scope lists above, nothing reaches the next
          // panel through these variables; whatever the initializers put in them is rebuilt each
          // pass.
          ListStiffenerSupportingMembraneTankResult stiffenerSupportingMembraneTankResultArray = null;
          ListStiffenerOfIndependentGasTankResult stiffenerOfIndependentGasTankResultArray = null;
          ListStiffenerBerthingImpactResult stiffenerBerthingImpactResultArray = null;
          ListIceClassFrameResult iceClassFrameRequirementArray = null;
          ListPolarClassFrameResult polarClassFrameRequirementArray = null;
          ListPolarClassFrameResult polarClassBottomFrameRequirementArray = null;
          ListStiffenerSeaImpactResult stiffenerSeaImpactResultList = null;
          // The transverse and span variants of the tank, ice, polar and sea-impact lists are
          // first passed to the transverse initializer, just before the transverse loop. The
          // longitudinal variants are first passed to the longitudinal initializer.
          ListStiffenerSupportingMembraneTankResult transverseStiffenerSupportingMembraneTankResultArray = null;
          ListStiffenerSupportingMembraneTankResult stiffenerSpanSupportingMembraneTankResultArray = null;
          ListStiffenerOfIndependentGasTankResult transverseStiffenerOfIndependentGasTankResultArray = null;
          ListStiffenerOfIndependentGasTankResult stiffenerSpanOfIndependentGasTankResultArray = null;
          ListIceClassFrameResult iceClassMainFrameRequirementArray = null;
          ListIceClassFrameResult iceClassFrameRequirementSpanArray = null;
          ListPolarClassFrameResult polarClassMainFrameRequirementArray = null;
          ListPolarClassFrameResult polarClassFrameRequirementSpanArray = null;
          ListStiffenerSeaImpactResult trvStiffenerSeaImpactResultList = null;
          ListStiffenerSeaImpactResult stiffenerSpanSeaImpactResultList = null;
          // DPTASK CDNV_RV5.Prescriptive.Template.Get_prPanel
          Get_prPanel1528dc25_4c4e_49d6_8e1a_ca3df934cff0(ref prPanel, ref prCrossSection, ref panel, ref structurePart, ref pcPanel, Service);
          // DPTASK CDNV_RV5.Prescriptive.Template.Initialize_paths
          Initialize_pathsa7bd2596_9f04_4d5b_bc24_f8825f898def(ref crossSection, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref extraGroupPath1, ref minThicknessGroupPath, ref extraGroupPath2, ref iceClassBeltGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref extraGroupPath3, ref panel, Service);
          // DPTASK CDNV_RV5.Prescriptive.WriteResultsToHDF5.PlatesGross
          Call_CCalneFen_WriteResultsToHDF5PlatesGross_190001(ref XPositionInmm, ref HDF5Path, ref ExtendedOutput, ref theShip, ref bucklingGroupPath, ref slendernessGroupPath, ref yieldingGroupPath, ref extraGroupPath1, ref minThicknessGroupPath, ref extraGroupPath2, ref iceClassBeltGroupPath, ref weldingGroupPath, ref connectionStrengthGroupPath, ref extraGroupPath3, ref positionValue, ref bucklingValue1, ref bucklingValue3, ref counter1, ref counter2, ref plateBucklingIntermediateResultList, ref structurePart, ref pcPanel, Service);
          // DPTASK Initialize result arrays
          Initialize_Result_Arrays04685b67_5e9b_4dcc_8fe1_bffffaf36b56(ref bucklingResultsStiffenersArray, ref bucklingIntermediateResultsStiffenersArray, ref slendernessResultsStiffenersArray, ref yieldingResultsStiffenersArray, ref minThicknessResultsStiffenersArray, ref weldingStiffenerResultsArray, ref weldingStiffenerResultsAftArray, ref weldingStiffenerResultsFwdArray, ref connectionStrengthResultsArray, ref connectionStrengthResultsAftArray, ref connectionStrengthResultsFwdArray, ref sigmaWUtilizationAftArray, ref sigmaWUtilizationFwdArray, ref connectionStrengthImpactResultsArray, ref connectionStrengthImpactResultsAftArray, ref connectionStrengthImpactResultsFwdArray, ref bowImpactStiffenerResultsArray, ref xS11AresultsSBArray, ref xS11AresultsSBIArray, ref highestZreqStiffeners, ref highestTwReqStiffeners, ref weakestBucklingStiffeners, ref stiffenerSupportingMembraneTankResultArray, ref stiffenerOfIndependentGasTankResultArray, ref stiffenerBerthingImpactResultArray, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref polarClassBottomFrameRequirementArray, ref stiffenerSeaImpactResultList, Service);
          // DPTASK Get results
          for (int stiffenerCount = prPanel.AllPrStiffeners.Count, stiffenerIndex = 0; stiffenerIndex < stiffenerCount; stiffenerIndex++)
          {
            // prStiffener is the current longitudinal stiffener of prPanel, and every task in this
            // body receives it. The lists these tasks receive are written only after the loop
            // ends, so all stiffeners of the panel are processed before anything about them is
            // stored.
            PrStiffener prStiffener = prPanel.AllPrStiffeners[stiffenerIndex];
            // The scalars and result variables declared here start at zero or null for every
            // stiffener, so nothing reaches the next stiffener through them. stiffenerValue1 and
            // stiffenerValue2 are passed only to the yielding task.
            double stiffenerValue1 = 0d;
            double stiffenerValue2 = 0d;
            // intermediateBucklingResult is passed to the regular buckling task and, when S11A
            // applies, again to the S11A task, which runs later in the same iteration and so
            // receives what the buckling call left.
            StiffenerIntermediateBucklingResults intermediateBucklingResult = null;
            StiffenerMinThicknessResults minThicknessResult = null;
            StiffenerSlendernessResults slendernessResult = null;
            StiffenerBerthingImpactResult berthingImpactResult = null;
            List<StiffenerSupportingMembraneTankResult> membraneTankResults = null;
            // tankIndex is passed first to the membrane tank task and then to the independent gas
            // tank task for the same stiffener, so the gas tank call starts from whatever index
            // the membrane call left, not from zero.
            int tankIndex = 0;
            StiffenerSupportingMembraneTankResult membraneTankResult = null;
            List<StiffenerOfIndependentGasTankResult> gasTankResults = null;
            StiffenerOfIndependentGasTankResult gasTankResult = null;
            // iceClassFrameResult and polarClassFrameResult are passed only to the ice and polar
            // task, together with the three longitudinal ice and polar lists it receives.
            IceClassFrameResult iceClassFrameResult = null;
            PolarClassFrameResult polarClassFrameResult = null;
            // weldingValue1 and weldingValue2 are passed only to the welding task.
            // connectionValue1 to 3 and the two flags are passed only to the connection-strength
            // task.
            double weldingValue1 = 0d;
            double weldingValue2 = 0d;
            double connectionValue1 = 0d;
            double connectionValue2 = 0d;
            double connectionValue3 = 0d;
            // connectionValue4 and connectionValue5, slot and endConnection go first to the
            // connection-strength task and then to the connection-impact task. The impact call
            // therefore receives what the first call set for this stiffener, and swapping the two
            // calls would change that.
            double connectionValue4 = 0d;
            double connectionValue5 = 0d;
            GALDALOR.Nauticus.Hull.Model.Slot slot = null;
            GALDALOR.Nauticus.Hull.Model.EndConnection endConnection = null;
            bool connectionFlag1 = false;
            bool connectionFlag2 = false;
            // impactValue reaches only the connection-impact task, and seaImpactResult only the
            // sea-impact task; both reset to their defaults for every stiffener.
            double impactValue = 0d;
            StiffenerSeaImpactResult seaImpactResult = null;
            // DPTASK Get Stiffener Yielding Results
            Get_StiffenerYielding_Results7ae6462c_8900_40bf_8f70_d877b009e4ac(ref yieldingResultsStiffenersArray, ref positionValue, ref yieldingResult, ref highestZreqStiffeners, ref highestTwReqStiffeners, ref yieldingValue5, ref yieldingValue7, ref counter1, ref counter2, ref counter3, ref counter4, ref panel, ref prStiffener, ref stiffenerValue1, ref stiffenerValue2, Service);
            // DPTASK Get Stiffener Buckling Results
            Get_StiffenerBuckling_Resultsbdf48c18_964b_4b91_b113_dcfbd1f5d358(ref XPos, ref bucklingResultsStiffenersArray, ref bucklingIntermediateResultsStiffenersArray, ref bucklingResult, ref bucklingSummary, ref weakestBucklingStiffeners, ref counter1, ref panel, ref prStiffener, ref intermediateBucklingResult, Service);
            // DPTASK Get Minimum Thickness Requirements
            Get_Minimum_Thickness_Requirements7f7fbdaa_0137_4b27_aac4_3de8236a7947(ref minThicknessResultsStiffenersArray, ref positionValue, ref counter1, ref counter2, ref panel, ref prStiffener, ref minThicknessResult, Service);
            // DPTASK Get Slenderness Results
            Get_Slenderness_Resultsb346173f_24d5_4eb9_b829_345c16c27a27(ref slendernessResultsStiffenersArray, ref positionValue, ref counter1, ref counter2, ref panel, ref prStiffener, ref slendernessResult, Service);
            // DPTASK Get Berthing Impact Results
            Get_Berthing_Impact_Result9da15f04_5fea_4bdd_8dd9_674b7c114cd5(ref positionValue, ref panel, ref stiffenerBerthingImpactResultArray, ref prStiffener, ref berthingImpactResult, Service);
            // DPTASK Get Supporting Membrane Tank Results
            Get_Stiffener_Supporting_Membrane_Tank_Resultsb7dee7c4_78a0_4084_8b95_b63deedd6a0a(ref stiffenerSupportingMembraneTankResultArray, ref prStiffener, ref membraneTankResults, ref tankIndex, ref membraneTankResult, Service);
            // DPTASK Get Independent Gas Tank Results
            Get_Independent_Gas_Tank_Stiffener_Results51a14efc_13ed_495b_b389_2767e3f206fb(ref stiffenerOfIndependentGasTankResultArray, ref prStiffener, ref tankIndex, ref gasTankResults, ref gasTankResult, Service);
            // DPTASK Get Ice and Polar Class requirements
            Get_Stiffener_ice_and_polar_class_requirements348295b0_2b70_4e6a_82f9_eebd0dfae9d4(ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref polarClassBottomFrameRequirementArray, ref prStiffener, ref iceClassFrameResult, ref polarClassFrameResult, Service);
            // DPTASK Get stiffener welding results
            Get_stiffener_welding_resultsf4f9b902_19b2_409a_8295_df14cd1dfb5b(ref weldingStiffenerResultsArray, ref weldingStiffenerResultsAftArray, ref weldingStiffenerResultsFwdArray, ref counter1, ref counter2, ref counter6, ref counter7, ref weldingResult, ref prStiffener, ref weldingValue1, ref weldingValue2, Service);
            // DPTASK Get Result (Stiffener Connection Strength)
            Get_stiffener_connection_strength_results9f411070_7242_4ac0_9594_6df686b4ce61(ref XPos, ref theShip, ref connectionStrengthResultsArray, ref connectionStrengthResultsAftArray, ref connectionStrengthResultsFwdArray, ref sigmaWUtilizationAftArray, ref sigmaWUtilizationFwdArray, ref counter1, ref counter2, ref counter6, ref counter7, ref connectionStrengthResult, ref sigmaWUtilizationA, ref sigmaWUtilizationB, ref prStiffener, ref connectionValue1, ref connectionValue2, ref connectionValue3, ref connectionValue4, ref connectionValue5, ref slot, ref endConnection, ref connectionFlag1, ref connectionFlag2, Service);
            // DPTASK Get Result (Stiffener Connection Strength Impact)
            Get_stiffener_connection_strength_impact_results8d9d3cdb_de04_4b6d_8d6d_abee7dbecfc0(ref theShip, ref connectionStrengthImpactResultsArray, ref connectionStrengthImpactResultsAftArray, ref connectionStrengthImpactResultsFwdArray, ref counter1, ref counter2, ref counter6, ref counter7, ref connectionStrengthImpactResult, ref prStiffener, ref connectionValue4, ref connectionValue5, ref slot, ref endConnection, ref impactValue, Service);
            // DPTASK Get Bow Impact Results
            Get_bow_impact_resultsadf159c5_51bb_4163_b2ee_a47090675358(ref bowImpactStiffenerResultsArray, ref prStiffener, Service);
            // DPTASK Get stiffener sea impact results
            Get_stiffener_sea_impact_resultf8f98c59_5b6e_407c_8eed_8af9775358e2(ref stiffenerSeaImpactResultList, ref prStiffener, ref seaImpactResult, Service);

            // DPTASK Optional
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
              // These S11A scalars and lists are declared, and reset, for each stiffener, but only
              // when theShip.ApplicableRules.IsContainerWithS11A is true. The S11A task receives
              // them together with the panel, the stiffener, the shared buckling result and
              // summary, and the intermediate result from the regular buckling call above.
              StiffenerBucklingResults s11aBucklingResult = null;
              List<StiffenerBucklingResults> s11aBucklingResults = null;
              int s11aIndex = 0;
              int s11aCount = 0;
              double s11aValue1 = 0d;
              double s11aValue2 = 0d;
              // DPTASK Get S11A Buckling Results
              Get_Stiffener_S11A_Buckling_Results29422cf6_6623_497e_bd8c_feb6b3972d3e(ref XPos, ref xS11AresultsSBArray, ref xS11AresultSBI, ref xS11AresultsSBIArray, ref bucklingResult, ref bucklingSummary, ref panel, ref prStiffener, ref intermediateBucklingResult, ref s11aBucklingResult, ref s11aBucklingResults, ref s11aIndex, ref s11aCount, ref s11aValue1, ref s11aValue2, Service);
            }
          }

          // Grouping runs only if AllowStiffenerGrouping is true and prPanel has at least one
          // stiffener group. Because && short-circuits, StiffenerGroups is not read when grouping
          // is off. The grouping task runs after all longitudinal results are collected and before
          // any are written, and it receives prPanel and groupingCounter by ref.
          if (AllowStiffenerGrouping && prPanel.StiffenerGroups.Count > 0)
          {
            // DPTASK Stiffener Grouping Principle (RV5) Gross
            Call_CCalneFen_StiffenerGroupingPrincipleTaskModel_190001(ref prPanel, ref groupingCounter, Service);
          }

          // DPTASK Write stiffener results to HDF file
          if (ExtendedOutput)
          {
            // This block runs only when ExtendedOutput is true and writes the full per-stiffener
            // yielding, buckling, intermediate buckling and bow-impact lists. Each context maps
            // four names to current values: the file path, one group path string, the list to
            // write and XPositionInmm.
            var dualRuleTaskExecutionContext_1 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["yieldingGroupPath"] = yieldingGroupPath,
              ["yieldingResultsStiffenersArray"] = yieldingResultsStiffenersArray,
              ["XPositionInmm"] = XPositionInmm
            };
            // The writer finds its data through the context. HDF5Group, ItemArrayName and
            // ReplaceKeyVariableName are key names and must match a key set just above exactly.
            // HDF5Table is the literal table name and ItemType the element type as a string. Every
            // write in this method uses ReplacePath mode, ReplaceRemoveRows false, and -1 for
            // RowCount and RowIndexFirst.
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "yieldingResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_1);
            // The same yieldingGroupPath, bucklingGroupPath and other path strings serve several
            // tables, so in a given group each table is distinguished only by its HDF5Table name.
            var dualRuleTaskExecutionContext_2 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["bucklingResultsStiffenersArray"] = bucklingResultsStiffenersArray,
              ["XPositionInmm"] = XPositionInmm
            };
            // StiffenerBucklingResults writes use key column index 4 throughout this method, while
            // StiffenerYieldingResults writes use 5. The index is consistent per item type in
            // every write here, so a new write of an existing type should reuse that type's index.
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "bucklingResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_2);
            var dualRuleTaskExecutionContext_3 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["bucklingIntermediateResultsStiffenersArray"] = bucklingIntermediateResultsStiffenersArray,
              ["XPositionInmm"] = XPositionInmm
            };
            // Every intermediate buckling table, whether for stiffeners, spans, S11A or main
            // frames, uses key column index 1 and goes into the buckling group next to the
            // matching full table.
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenersIntermediate", ItemArrayName = "bucklingIntermediateResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_3);
            // Bow-impact results for longitudinal stiffeners are placed in the yielding group, not
            // in a group of their own.
            var dualRuleTaskExecutionContext_4 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["yieldingGroupPath"] = yieldingGroupPath,
              ["bowImpactStiffenerResultsArray"] = bowImpactStiffenerResultsArray,
              ["XPositionInmm"] = XPositionInmm
            };
            // Key column index 9 is shared by all three bow-impact tables: longitudinal
            // stiffeners, transverse stiffeners and stiffener spans.
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Stiffeners_BowImpact", ItemArrayName = "bowImpactStiffenerResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactStiffener", ReplaceKeyColumnIndex = 9, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_4);

            // The S11A intermediate table is written only when both ExtendedOutput and
            // IsContainerWithS11A are true. With S11A but without ExtendedOutput the S11A task
            // still runs for each stiffener, but this list is not written.
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
              var dualRuleTaskExecutionContext_5 = new DualRuleTaskExecutionContext
              {
                ["HDF5Path"] = HDF5Path,
                ["bucklingGroupPath"] = bucklingGroupPath,
                ["xS11AresultsSBIArray"] = xS11AresultsSBIArray,
                ["XPositionInmm"] = XPositionInmm
              };
              // The S11A intermediate table reuses the StiffenerIntermediateBucklingResults type
              // and index 1, and is kept apart from the regular intermediate table only by its
              // table name.
              new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenersIntermediateS11A", ItemArrayName = "xS11AresultsSBIArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_5);
            }
          }
          // From here to the transverse initializer every write runs for each panel whatever
          // ExtendedOutput is: minimum thickness, slenderness, highest requirements, ice and polar
          // class, connection strength, sigma-W, welding, aggregated buckling, berthing, tanks and
          // sea impact.
          var dualRuleTaskExecutionContext_6 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["minThicknessGroupPath"] = minThicknessGroupPath,
            ["minThicknessResultsStiffenersArray"] = minThicknessResultsStiffenersArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // The longitudinal minimum-thickness table is named Stiffener, singular, unlike the
          // Stiffeners tables of the other groups, so readers of the file must use exactly this
          // name.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "minThicknessGroupPath", HDF5Table = "Stiffener", ItemArrayName = "minThicknessResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_6);
          // slendernessResultsStiffenersArray is not among the lists passed to Clear_Result_Lists;
          // it is reset only through the longitudinal initializer at the start of each panel.
          var dualRuleTaskExecutionContext_7 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["slendernessGroupPath"] = slendernessGroupPath,
            ["slendernessResultsStiffenersArray"] = slendernessResultsStiffenersArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // Slenderness and minimum-thickness results both use key column index 5 for every table
          // in this method, for stiffeners, spans and main frames alike.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "slendernessGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "slendernessResultsStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_7);
          // At this point highestZreqStiffeners holds what the longitudinal yielding task left
          // after the longitudinal initializer received it at the start of this panel.
          var dualRuleTaskExecutionContext_8 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestZreqStiffeners"] = highestZreqStiffeners,
            ["XPositionInmm"] = XPositionInmm
          };
          // The same variable is written again after the transverse loop to
          // Highest_Z_req_TRVstiffeners, once the transverse initializer and the transverse
          // yielding task have received it.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Z_req_stiffeners", ItemArrayName = "highestZreqStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_8);
          // Ice and polar class results go to the iceClassBeltGroupPath group. The three lists
          // written here are those that the longitudinal initializer and the longitudinal ice and
          // polar task received.
          var dualRuleTaskExecutionContext_9 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // iceClassFrameRequirementArray is written again after the transverse loop, to
          // IceClassTransverseStiffenerResults, after the transverse initializer has received it
          // by ref in between.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassStiffenerResults", ItemArrayName = "iceClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_9);
          var dualRuleTaskExecutionContext_10 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // polarClassFrameRequirementArray follows the same two-write pattern, with
          // PolarClassTransverseStiffenerResults as its second table.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassStiffenerResults", ItemArrayName = "polarClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_10);
          // polarClassBottomFrameRequirementArray is declared per panel, is passed only to the
          // longitudinal initializer and the longitudinal ice and polar task, and has no
          // transverse counterpart.
          var dualRuleTaskExecutionContext_11 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["polarClassBottomFrameRequirementArray"] = polarClassBottomFrameRequirementArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassBottomStiffenerResults", ItemArrayName = "polarClassBottomFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_11);
          // The three connection-strength lists were all passed to the same task for each
          // stiffener and are written as three tables: all stiffeners, highest aft and highest
          // forward.
          var dualRuleTaskExecutionContext_12 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["connectionStrengthResultsArray"] = connectionStrengthResultsArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // ConnectionStrengthData and SigmaWUtilizationData writes use key column index 6, and
          // ConnectionStrengthDataImpact writes use 5, in all their tables.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "connectionStrengthResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_12);
          var dualRuleTaskExecutionContext_13 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["connectionStrengthResultsAftArray"] = connectionStrengthResultsAftArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // The aft list is stored as HighestAftStiffeners in the connection-strength group. The
          // welding group uses the same table name for its own aft list, so the group path is what
          // tells them apart.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "HighestAftStiffeners", ItemArrayName = "connectionStrengthResultsAftArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_13);
          var dualRuleTaskExecutionContext_14 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["connectionStrengthResultsFwdArray"] = connectionStrengthResultsFwdArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "HighestFwdStiffeners", ItemArrayName = "connectionStrengthResultsFwdArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_14);
          // The two sigma-W utilization lists were passed to the connection-strength task, not to
          // the impact task, and are written into the connection-strength group.
          var dualRuleTaskExecutionContext_15 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["sigmaWUtilizationAftArray"] = sigmaWUtilizationAftArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "UtilSigWAftStiffeners", ItemArrayName = "sigmaWUtilizationAftArray", ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaWUtilizationData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_15);
          var dualRuleTaskExecutionContext_16 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["sigmaWUtilizationFwdArray"] = sigmaWUtilizationFwdArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // The forward sigma-W table completes the non-impact connection tables; the impact
          // variants that follow come from the connection-impact task.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "UtilSigWFwdStiffeners", ItemArrayName = "sigmaWUtilizationFwdArray", ItemType = "RuleInterfaces.MELVENIX_RV5.SigmaWUtilizationData", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_16);
          // The impact lists were filled by the connection-impact task, which ran after the
          // connection-strength task for each stiffener using the shared slot, end connection and
          // connection values.
          var dualRuleTaskExecutionContext_17 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["connectionStrengthImpactResultsArray"] = connectionStrengthImpactResultsArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "StiffenersImpact", ItemArrayName = "connectionStrengthImpactResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_17);
          var dualRuleTaskExecutionContext_18 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["connectionStrengthImpactResultsAftArray"] = connectionStrengthImpactResultsAftArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // The impact aft and forward table names differ from the non-impact ones only by their
          // Impact suffix.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "HighestAftStiffenersImpact", ItemArrayName = "connectionStrengthImpactResultsAftArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_18);
          var dualRuleTaskExecutionContext_19 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["connectionStrengthGroupPath"] = connectionStrengthGroupPath,
            ["connectionStrengthImpactResultsFwdArray"] = connectionStrengthImpactResultsFwdArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "connectionStrengthGroupPath", HDF5Table = "HighestFwdStiffenersImpact", ItemArrayName = "connectionStrengthImpactResultsFwdArray", ItemType = "RuleInterfaces.MELVENIX_RV5.ConnectionStrengthDataImpact", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_19);
          // The three welding lists were all passed to the welding task for each stiffener; they
          // are written into the welding group under the same three-table layout as connection
          // strength.
          var dualRuleTaskExecutionContext_20 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["weldingGroupPath"] = weldingGroupPath,
            ["weldingStiffenerResultsArray"] = weldingStiffenerResultsArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // WeldingStiffenerResults uses key column index 7. The transverse welding type written
          // later uses 16, so the two welding types cannot share an index.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "weldingGroupPath", HDF5Table = "Stiffeners", ItemArrayName = "weldingStiffenerResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults", ReplaceKeyColumnIndex = 7, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_20);
          var dualRuleTaskExecutionContext_21 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["weldingGroupPath"] = weldingGroupPath,
            ["weldingStiffenerResultsAftArray"] = weldingStiffenerResultsAftArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "weldingGroupPath", HDF5Table = "HighestAftStiffeners", ItemArrayName = "weldingStiffenerResultsAftArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults", ReplaceKeyColumnIndex = 7, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_21);
          var dualRuleTaskExecutionContext_22 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["weldingGroupPath"] = weldingGroupPath,
            ["weldingStiffenerResultsFwdArray"] = weldingStiffenerResultsFwdArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "weldingGroupPath", HDF5Table = "HighestFwdStiffeners", ItemArrayName = "weldingStiffenerResultsFwdArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults", ReplaceKeyColumnIndex = 7, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_22);
          // highestTwReqStiffeners follows the same two-write pattern as the Z list. This first
          // write holds only what the longitudinal yielding task left for this panel.
          var dualRuleTaskExecutionContext_23 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestTwReqStiffeners"] = highestTwReqStiffeners,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tw_req_stiffeners", ItemArrayName = "highestTwReqStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_23);
          // weakestBucklingStiffeners goes to StiffenerBucklingAggregated here and to
          // TRVStiffenerBucklingAggregated after the transverse loop; the transverse initializer
          // receives it in between.
          var dualRuleTaskExecutionContext_24 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["bucklingGroupPath"] = bucklingGroupPath,
            ["weakestBucklingStiffeners"] = weakestBucklingStiffeners,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerBucklingAggregated", ItemArrayName = "weakestBucklingStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_24);

          // The aggregated S11A summary is written for each panel whenever S11A applies,
          // regardless of ExtendedOutput, unlike the S11A intermediate table above.
          if (theShip.ApplicableRules.IsContainerWithS11A)
          {
            var dualRuleTaskExecutionContext_25 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["xS11AresultsSBArray"] = xS11AresultsSBArray,
              ["XPositionInmm"] = XPositionInmm
            };
            // StiffenerBucklingSummary uses key column index 5 in all four aggregated buckling
            // tables, including this S11A one and the main-frame table.
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerBucklingS11AAggregated", ItemArrayName = "xS11AresultsSBArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_25);
          }
          // Berthing impact results are per panel and longitudinal only. They go to the yielding
          // group with index 4, the only non-buckling type here that uses 4.
          var dualRuleTaskExecutionContext_26 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["stiffenerBerthingImpactResultArray"] = stiffenerBerthingImpactResultArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerBerthingImpact", ItemArrayName = "stiffenerBerthingImpactResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBerthingImpactResult", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_26);
          // Membrane tank and independent gas tank results both use key column index 3. Each is
          // written three times per panel: longitudinal, transverse and span.
          var dualRuleTaskExecutionContext_27 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["stiffenerSupportingMembraneTankResultArray"] = stiffenerSupportingMembraneTankResultArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSupportingMembraneTank", ItemArrayName = "stiffenerSupportingMembraneTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_27);
          var dualRuleTaskExecutionContext_28 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["stiffenerOfIndependentGasTankResultArray"] = stiffenerOfIndependentGasTankResultArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerOfIndependentGasTank", ItemArrayName = "stiffenerOfIndependentGasTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_28);
          // This is the last longitudinal write. Next, the transverse initializer receives by ref
          // the transverse, span and main-frame lists, the shared highest and weakest lists, and
          // the ice and polar lists written above.
          var dualRuleTaskExecutionContext_29 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["stiffenerSeaImpactResultList"] = stiffenerSeaImpactResultList,
            ["XPositionInmm"] = XPositionInmm
          };
          // Sea-impact tables use key column index 6 for longitudinal, transverse and span results
          // alike.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenersSeaImpact", ItemArrayName = "stiffenerSeaImpactResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_29);

          // DPTASK Initialize transverse stiffener result arrays
          Initialize_Result_Arraysa66d5ffb_2cb8_41a5_bc37_e39d1d347822(ref bucklingResultsTrvStiffenersArray, ref bucklingResultsStiffenerSpansArray, ref bucklingResultsMainFrameArray, ref bucklingIntermediateResultsTrvStiffenersArray, ref bucklingIntermediateResultsStiffenerSpansArray, ref bucklingIntermediateResultsMainFrameArray, ref slendernessResultsTrvStiffenersArray, ref slendernessResultsStiffenerSpansArray, ref slendernessResultsMainFramesArray, ref yieldingResultsTrvStiffenersArray, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsMainFramesArray, ref minThicknessResultsStiffenersSpanArray, ref weldingTrvStiffenerResultsArray, ref highestZreqStiffeners, ref highestZreqStiffenerSpans, ref highestZreqCombined, ref highestTwReqStiffeners, ref highestTwReqStiffenerSpans, ref highestTwReqCombined, ref weakestBucklingStiffeners, ref weakestBucklingStiffenerSpans, ref highestZreqMainFrames, ref highestTwReqMainFrames, ref highestAshReqMainFrames, ref weakestBucklingMainFrames, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref transverseStiffenerSupportingMembraneTankResultArray, ref stiffenerSpanSupportingMembraneTankResultArray, ref transverseStiffenerOfIndependentGasTankResultArray, ref stiffenerSpanOfIndependentGasTankResultArray, ref iceClassMainFrameRequirementArray, ref iceClassFrameRequirementSpanArray, ref polarClassMainFrameRequirementArray, ref polarClassFrameRequirementSpanArray, ref trvStiffenerSeaImpactResultList, ref stiffenerSpanSeaImpactResultList, Service);
          // DPTASK Get transverse stiffener results
          for (int trvStiffenerCount = prPanel.AllPrTransverseStiffeners.Count, trvStiffenerIndex = 0; trvStiffenerIndex < trvStiffenerCount; trvStiffenerIndex++)
          {
            // prTransverseStiffener is the current transverse stiffener of prPanel. Its span loop
            // runs before the transverse tasks below, and those tasks share several variables with
            // the span tasks.
            PrTransverseStiffener prTransverseStiffener = prPanel.AllPrTransverseStiffeners[trvStiffenerIndex];
            // The variables declared here exist once per transverse stiffener and survive all of
            // its spans. The transverse tasks after the span loop are therefore handed what the
            // last span left in the variables they share.
            StiffenerYieldingResults trvYieldingResultA = null;
            StiffenerYieldingResults trvYieldingResultB = null;
            // trvIntermediateBucklingResult is passed to the span buckling task for every span and
            // then to the transverse buckling task after the loop.
            StiffenerIntermediateBucklingResults trvIntermediateBucklingResult = null;
            // trvMinThicknessResult is passed to the span minimum-thickness task and then to the
            // transverse minimum-thickness task, so the latter receives the last span's value.
            StiffenerMinThicknessResults trvMinThicknessResult = null;
            StiffenerSlendernessResults trvSlendernessResult = null;
            // bracketYieldingResult and mainFrameIntermediateBucklingResult are set through the
            // span main-frame tasks and then handed to the main-frame yielding and buckling tasks
            // after the span loop.
            MainFrameBracketYieldingResults bracketYieldingResult = null;
            MainFrameIntermediateBucklingResults mainFrameIntermediateBucklingResult = null;
            List<StiffenerSupportingMembraneTankResult> trvMembraneTankResults = null;
            // trvTankIndex is shared by four calls: the span membrane and span gas tank tasks of
            // every span, then the transverse membrane and transverse gas tank tasks, so each call
            // starts from the index the previous one left.
            int trvTankIndex = 0;
            StiffenerSupportingMembraneTankResult trvMembraneTankResult = null;
            // The span ice task receives polarResultA and iceResultA to C. The transverse ice task
            // later receives all six ice and polar results, so it sees what the last span left in
            // the shared ones.
            IceClassFrameResult iceResultA = null;
            IceClassFrameResult iceResultB = null;
            IceClassFrameResult iceResultC = null;
            IceClassFrameResult iceResultD = null;
            PolarClassFrameResult polarResultA = null;
            PolarClassFrameResult polarResultB = null;
            List<StiffenerOfIndependentGasTankResult> trvGasTankResults = null;
            StiffenerOfIndependentGasTankResult trvGasTankResult = null;
            // Only seaImpactResultA is passed to the span sea-impact task; all four are passed to
            // the transverse sea-impact task after the loop.
            StiffenerSeaImpactResult seaImpactResultA = null;
            StiffenerSeaImpactResult seaImpactResultB = null;
            StiffenerSeaImpactResult seaImpactResultC = null;
            StiffenerSeaImpactResult seaImpactResultD = null;
            // DPTASK Loop over stiffener spans
            for (int spanCount = prTransverseStiffener.StiffenerSpans.Count, spanIndex = 0; spanIndex < spanCount; spanIndex++)
            {
              // The span count is read once when the loop starts, and each span is handed to
              // eleven tasks in a fixed order. An empty span list skips straight to the transverse
              // tasks, which then receive the transverse variables still at their initial values.
              IPcStiffenerSpan stiffenerSpan = prTransverseStiffener.StiffenerSpans[spanIndex];
              // spanBowIndex and spanBowImpactResult reset for every span and are passed only to
              // Span_bow_impact.
              int spanBowIndex = 0;
              BowImpactStiffener spanBowImpactResult = null;
              // The span sea-impact results and spanGasTankResults are also per span, whereas
              // trvMembraneTankResults lasts for the whole transverse stiffener.
              StiffenerSeaImpactResult spanSeaImpactResultA = null;
              StiffenerSeaImpactResult spanSeaImpactResultB = null;
              List<StiffenerOfIndependentGasTankResult> spanGasTankResults = null;
              // The span minimum-thickness task writes into the span list and leaves
              // trvMinThicknessResult for the transverse minimum-thickness call after the loop.
              Get_span_min_thicknessb2c7be16_f49f_48fc_83cd_7038d64b99a0(ref minThicknessResultsStiffenersSpanArray, ref positionValue, ref counter1, ref counter2, ref panel, ref stiffenerSpan, ref trvMinThicknessResult, Service);
              // The span yielding task receives both the span-only and the combined highest lists,
              // so the combined lists gather span results alongside the transverse results added
              // after the loop.
              Get_span_yielding97f704b8_a99e_4b97_98af_754d544297bc(ref yieldingResultsStiffenerSpansArray, ref positionValue, ref yieldingResult, ref highestZreqStiffenerSpans, ref highestZreqCombined, ref highestTwReqStiffenerSpans, ref highestTwReqCombined, ref yieldingValue2, ref yieldingValue4, ref yieldingValue6, ref yieldingValue8, ref counter1, ref counter2, ref counter3, ref counter4, ref panel, ref prTransverseStiffener, ref stiffenerSpan, Service);
              // The span buckling task receives bucklingValue2 and 4 and the span-only weakest
              // list; the transverse buckling call after the loop uses bucklingValue1 and 3
              // instead.
              Get_span_bucklingdec095ca_6746_4a20_85a6_e3d4e107727e(ref XPos, ref bucklingResultsStiffenerSpansArray, ref bucklingIntermediateResultsStiffenerSpansArray, ref bucklingResult, ref bucklingSummary, ref weakestBucklingStiffenerSpans, ref bucklingValue2, ref bucklingValue4, ref counter1, ref counter2, ref counter3, ref panel, ref prTransverseStiffener, ref stiffenerSpan, ref trvIntermediateBucklingResult, Service);
              // Span_bow_impact receives counter2 but not counter1. It is the only span task
              // besides the tank and sea-impact tasks that gets a per-span result variable.
              Span_bow_impact(ref bowImpactStiffenerSpanResultsArray, ref counter2, ref prTransverseStiffener, ref spanBowImpactResult, ref spanBowIndex, ref stiffenerSpan, Service);
              // The span sea-impact task receives seaImpactResultA from the transverse scope as
              // well as its own two span results.
              Get_span_sea_impacte7a41412_92da_47bb_8afa_5c9f8a19fc7e(ref stiffenerSpanSeaImpactResultList, ref prTransverseStiffener, ref spanSeaImpactResultA, ref stiffenerSpan, ref seaImpactResultA, ref spanSeaImpactResultB, Service);
              // The span membrane and gas tank tasks both receive trvTankIndex, in this order,
              // before the transverse tank tasks use it.
              Get_span_supp_membrane_tanks9059c881_9081_41f5_9cb0_9b197b3c36e9(ref stiffenerSpanSupportingMembraneTankResultArray, ref prTransverseStiffener, ref stiffenerSpan, ref trvMembraneTankResult, ref trvTankIndex, ref trvMembraneTankResults, Service);
              Get_span_independent_tank23216714_aed6_4442_97b5_5b47bbadeae0(ref stiffenerSpanOfIndependentGasTankResultArray, ref prTransverseStiffener, ref stiffenerSpan, ref trvGasTankResult, ref trvTankIndex, ref spanGasTankResults, Service);
              // The span slenderness task receives only the span list, the two counters, the panel
              // and the span, and no positionValue or result variable.
              Get_span_slendernessd1f794d8_331e_44b3_b0db_04b3d6e0755a(ref slendernessResultsStiffenerSpansArray, ref counter1, ref counter2, ref panel, ref stiffenerSpan, Service);
              // The span ice task fills only the span ice and polar lists, but it leaves values in
              // the transverse-scope results that the transverse ice task receives next.
              Get_span_ice_(ref iceClassFrameRequirementSpanArray, ref polarClassFrameRequirementSpanArray, ref prTransverseStiffener, ref stiffenerSpan, ref polarResultA, ref iceResultC, ref iceResultB, ref iceResultA, Service);
              // The main-frame span tasks run last for each span and set the main-frame and
              // bracket variables that the main-frame result tasks below receive.
              Get_main_frame_yielding(ref mainFrameYieldingResult, ref counter1, ref counter2, ref prTransverseStiffener, ref stiffenerSpan, ref bracketYieldingResult, Service);
              Get_main_frame_buckling7d07ddd6_7463_4fd6_9868_3e9ca62264f0(ref mainFrameBucklingResult, ref counter1, ref counter2, ref prTransverseStiffener, ref stiffenerSpan, ref mainFrameIntermediateBucklingResult, Service);
            }
            // The transverse yielding task receives the stiffener and combined highest lists,
            // yieldingValue1, 3, 5 and 7, and two results of its own, so it runs after all spans
            // have added to the combined lists.
            Get_TRV_stiff_Yielding_Results07a371d2_96d9_430d_9025_8fb67bcf6061(ref XPos, ref yieldingResultsTrvStiffenersArray, ref yieldingResult, ref highestZreqStiffeners, ref highestZreqCombined, ref highestTwReqStiffeners, ref highestTwReqCombined, ref yieldingValue1, ref yieldingValue3, ref yieldingValue5, ref yieldingValue7, ref counter1, ref counter2, ref counter3, ref counter4, ref prTransverseStiffener, ref trvYieldingResultB, ref trvYieldingResultA, Service);
            // The transverse buckling task adds to weakestBucklingStiffeners, which the
            // longitudinal buckling task also received earlier in this panel before the transverse
            // initializer.
            Get_TRV_Stiff_Buckling_Resultsaee64e3f_7a28_4410_8c64_091832b29e6a(ref XPos, ref bucklingResultsTrvStiffenersArray, ref bucklingIntermediateResultsTrvStiffenersArray, ref bucklingResult, ref bucklingSummary, ref weakestBucklingStiffeners, ref bucklingValue1, ref bucklingValue3, ref counter1, ref counter2, ref counter3, ref panel, ref prTransverseStiffener, ref trvIntermediateBucklingResult, Service);
            // This call receives both the transverse and the main-frame minimum-thickness lists.
            // The main-frame list is written for each panel even though no span task receives it.
            Get_Min_Thickness_Requirements(ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsMainFramesArray, ref positionValue, ref counter1, ref counter2, ref panel, ref prTransverseStiffener, ref trvMinThicknessResult, Service);
            // The transverse slenderness task also receives the main-frame slenderness list and
            // trvSlendernessResult; the span slenderness task received neither.
            Get_Slenderness_Results49986106_7c83_4cdd_b0bb_102c92cfdaf1(ref slendernessResultsTrvStiffenersArray, ref slendernessResultsMainFramesArray, ref positionValue, ref counter1, ref counter2, ref panel, ref prTransverseStiffener, ref trvSlendernessResult, Service);
            // Main-frame yielding receives the main-frame and bracket lists, the three main-frame
            // highest lists, counters 1 to 5 and the main-frame and bracket results left by the
            // span loop.
            Get_Main_Frame_yielding_Resultsf6f6f433_d798_4766_b966_9858b2abc47b(ref yieldingResultsMainFramesArray, ref yieldingResultsMainFrameBracketsArray, ref positionValue, ref mainFrameYieldingResult, ref highestZreqMainFrames, ref highestTwReqMainFrames, ref highestAshReqMainFrames, ref yieldingValue1, ref yieldingValue3, ref yieldingValue5, ref yieldingValue7, ref mainFrameValue1, ref mainFrameValue2, ref counter1, ref counter2, ref counter3, ref counter4, ref counter5, ref panel, ref prTransverseStiffener, ref bracketYieldingResult, Service);
            // Main-frame buckling receives the main-frame result and intermediate result left by
            // the last span, plus the shared bucklingSummary and bucklingValue1 and 3.
            Get_Main_Frame_buckling_Results97cb3e5d_682c_439c_9188_16f3cf749259(ref XPos, ref bucklingResultsMainFrameArray, ref bucklingIntermediateResultsMainFrameArray, ref bucklingSummary, ref mainFrameBucklingResult, ref weakestBucklingMainFrames, ref bucklingValue1, ref bucklingValue3, ref counter1, ref counter2, ref counter3, ref panel, ref prTransverseStiffener, ref mainFrameIntermediateBucklingResult, Service);
            Get_Trv_Stiff_Supporting_Membrane_Tank_Results230f8945_5b37_4010_bff1_fb380e1dc9f7(ref transverseStiffenerSupportingMembraneTankResultArray, ref prTransverseStiffener, ref trvMembraneTankResult, ref trvTankIndex, ref trvMembraneTankResults, Service);
            // The transverse ice task receives the transverse and main-frame ice and polar lists,
            // the same two lists written earlier in the panel and since re-initialized, and all
            // six shared results.
            Get_Trv_Stiff_Ice_class_Dataaed990f5_f8f2_4f7d_b2ac_1241b585935e(ref XPos, ref iceClassFrameRequirementArray, ref polarClassFrameRequirementArray, ref iceClassMainFrameRequirementArray, ref polarClassMainFrameRequirementArray, ref prTransverseStiffener, ref polarResultB, ref polarResultA, ref iceResultD, ref iceResultC, ref iceResultB, ref iceResultA, Service);
            // Transverse welding and bow impact receive only their list and the stiffener, with no
            // counters or shared results.
            Get_trv_stiff_welding_data76f3df33_7429_4ae4_a703_810864f4b760(ref weldingTrvStiffenerResultsArray, ref prTransverseStiffener, Service);
            Get_bow_impact_results39e8fcc0_fcb7_4dd5_92f6_95d4d0309231(ref bowImpactTrvStiffenerResultsArray, ref prTransverseStiffener, Service);
            // The transverse gas tank task is the last user of trvTankIndex for this stiffener;
            // the next transverse stiffener starts again at zero.
            Get_Independent_Gas_Tank_Trv_Stiff_Results3872949e_a75d_45e2_a737_647dfa15e4ba(ref transverseStiffenerOfIndependentGasTankResultArray, ref prTransverseStiffener, ref trvGasTankResult, ref trvGasTankResults, ref trvTankIndex, Service);
            // The transverse sea-impact task receives XPos and all four sea-impact results.
            Get_trv_stiff_sea_impact_resultd96a4e2c_37df_4cc7_b863_bbce29660be2(ref XPos, ref trvStiffenerSeaImpactResultList, ref prTransverseStiffener, ref seaImpactResultD, ref seaImpactResultC, ref seaImpactResultB, ref seaImpactResultA, Service);
          }

          // DPTASK Write transverse stiffener results to HDF file
          if (ExtendedOutput)
          {
            // This second extended block writes the full transverse, span and main-frame yielding
            // and buckling lists, and only when ExtendedOutput is true.
            var dualRuleTaskExecutionContext_30 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["yieldingGroupPath"] = yieldingGroupPath,
              ["yieldingResultsTrvStiffenersArray"] = yieldingResultsTrvStiffenersArray,
              ["XPositionInmm"] = XPositionInmm
            };
            // Transverse and span yielding lists use the same type and index as the longitudinal
            // table and differ only by table name.
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "yieldingResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_30);
            var dualRuleTaskExecutionContext_31 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["yieldingGroupPath"] = yieldingGroupPath,
              ["yieldingResultsStiffenerSpansArray"] = yieldingResultsStiffenerSpansArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpans", ItemArrayName = "yieldingResultsStiffenerSpansArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_31);
            // Transverse and span buckling tables keep index 4, like the longitudinal one.
            var dualRuleTaskExecutionContext_32 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["bucklingResultsTrvStiffenersArray"] = bucklingResultsTrvStiffenersArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "bucklingResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_32);
            var dualRuleTaskExecutionContext_33 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["bucklingResultsStiffenerSpansArray"] = bucklingResultsStiffenerSpansArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerSpans", ItemArrayName = "bucklingResultsStiffenerSpansArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_33);
            // The intermediate tables for transverse stiffeners and spans follow the same pattern
            // as the longitudinal intermediate table, with index 1.
            var dualRuleTaskExecutionContext_34 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["bucklingIntermediateResultsTrvStiffenersArray"] = bucklingIntermediateResultsTrvStiffenersArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "TransverseStiffenersIntermediate", ItemArrayName = "bucklingIntermediateResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_34);
            var dualRuleTaskExecutionContext_35 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["bucklingIntermediateResultsStiffenerSpansArray"] = bucklingIntermediateResultsStiffenerSpansArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerSpansIntermediate", ItemArrayName = "bucklingIntermediateResultsStiffenerSpansArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_35);
            // Transverse and span bow-impact lists go into the yielding group next to the
            // longitudinal bow-impact table.
            var dualRuleTaskExecutionContext_36 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["yieldingGroupPath"] = yieldingGroupPath,
              ["bowImpactTrvStiffenerResultsArray"] = bowImpactTrvStiffenerResultsArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "TransverseStiffeners_BowImpact", ItemArrayName = "bowImpactTrvStiffenerResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactStiffener", ReplaceKeyColumnIndex = 9, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_36);
            var dualRuleTaskExecutionContext_37 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["yieldingGroupPath"] = yieldingGroupPath,
              ["bowImpactStiffenerSpanResultsArray"] = bowImpactStiffenerSpanResultsArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpans_BowImpact", ItemArrayName = "bowImpactStiffenerSpanResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.BowImpactStiffener", ReplaceKeyColumnIndex = 9, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_37);
            // MainFrameYieldingResults uses key column index 4 in all four of its tables here,
            // unlike the stiffener yielding type's 5.
            var dualRuleTaskExecutionContext_38 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["yieldingGroupPath"] = yieldingGroupPath,
              ["yieldingResultsMainFramesArray"] = yieldingResultsMainFramesArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "MainFrames", ItemArrayName = "yieldingResultsMainFramesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_38);
            // MainFrameBucklingResults uses index 3 and its intermediate type uses 1; both tables
            // are written only in this extended block.
            var dualRuleTaskExecutionContext_39 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["bucklingResultsMainFrameArray"] = bucklingResultsMainFrameArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "MainFrames", ItemArrayName = "bucklingResultsMainFrameArray", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_39);
            var dualRuleTaskExecutionContext_40 = new DualRuleTaskExecutionContext
            {
              ["HDF5Path"] = HDF5Path,
              ["bucklingGroupPath"] = bucklingGroupPath,
              ["bucklingIntermediateResultsMainFrameArray"] = bucklingIntermediateResultsMainFrameArray,
              ["XPositionInmm"] = XPositionInmm
            };
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "MainFramesIntermediate", ItemArrayName = "bucklingIntermediateResultsMainFrameArray", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameIntermediateBucklingResults", ReplaceKeyColumnIndex = 1, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_40);
          }
          // From here to the end of the panel body, every write runs regardless of ExtendedOutput.
          var dualRuleTaskExecutionContext_41 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["minThicknessGroupPath"] = minThicknessGroupPath,
            ["minThicknessResultsTrvStiffenersArray"] = minThicknessResultsTrvStiffenersArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // The transverse minimum-thickness table is named TransverseStiffeners, plural, while
          // the longitudinal one is named Stiffener.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "minThicknessGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "minThicknessResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_41);
          var dualRuleTaskExecutionContext_42 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["minThicknessGroupPath"] = minThicknessGroupPath,
            ["minThicknessResultsStiffenersSpanArray"] = minThicknessResultsStiffenersSpanArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // The span minimum-thickness list was filled through the span tasks only and is one of
          // the lists passed to Clear_Result_Lists at the end of the pass.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "minThicknessGroupPath", HDF5Table = "StiffenerSpans", ItemArrayName = "minThicknessResultsStiffenersSpanArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_42);
          var dualRuleTaskExecutionContext_43 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["slendernessGroupPath"] = slendernessGroupPath,
            ["slendernessResultsTrvStiffenersArray"] = slendernessResultsTrvStiffenersArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // The transverse and span slenderness lists go to the same group as the longitudinal
          // table.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "slendernessGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "slendernessResultsTrvStiffenersArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_43);
          var dualRuleTaskExecutionContext_44 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["slendernessGroupPath"] = slendernessGroupPath,
            ["slendernessResultsStiffenerSpansArray"] = slendernessResultsStiffenerSpansArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "slendernessGroupPath", HDF5Table = "StiffenerSpans", ItemArrayName = "slendernessResultsStiffenerSpansArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_44);
          // Second write of highestZreqStiffeners for this panel, now holding what the transverse
          // initializer and transverse yielding task left.
          var dualRuleTaskExecutionContext_45 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestZreqStiffeners"] = highestZreqStiffeners,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Z_req_TRVstiffeners", ItemArrayName = "highestZreqStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_45);
          // The span Z list was fed only by the span yielding task. The combined Z and tw lists
          // are passed to tasks but never written in this method.
          var dualRuleTaskExecutionContext_46 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestZreqStiffenerSpans"] = highestZreqStiffenerSpans,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Z_req_StiffenerSpans", ItemArrayName = "highestZreqStiffenerSpans", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_46);
          // Second write of highestTwReqStiffeners, under the TRV table name.
          var dualRuleTaskExecutionContext_47 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestTwReqStiffeners"] = highestTwReqStiffeners,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tw_req_TRVstiffeners", ItemArrayName = "highestTwReqStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_47);
          var dualRuleTaskExecutionContext_48 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestTwReqStiffenerSpans"] = highestTwReqStiffenerSpans,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tw_req_StiffenerSpans", ItemArrayName = "highestTwReqStiffenerSpans", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_48);
          // Second write of weakestBucklingStiffeners for this panel, after the transverse
          // initializer and transverse buckling task have received it.
          var dualRuleTaskExecutionContext_49 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["bucklingGroupPath"] = bucklingGroupPath,
            ["weakestBucklingStiffeners"] = weakestBucklingStiffeners,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "TRVStiffenerBucklingAggregated", ItemArrayName = "weakestBucklingStiffeners", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_49);
          // The span aggregated buckling list was fed only by the span buckling task.
          var dualRuleTaskExecutionContext_50 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["bucklingGroupPath"] = bucklingGroupPath,
            ["weakestBucklingStiffenerSpans"] = weakestBucklingStiffenerSpans,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "StiffenerSpanBucklingAggregated", ItemArrayName = "weakestBucklingStiffenerSpans", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_50);
          // The transverse and span membrane tank lists were declared for this panel and first
          // passed to the transverse initializer, so they hold only this panel's transverse
          // results.
          var dualRuleTaskExecutionContext_51 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["transverseStiffenerSupportingMembraneTankResultArray"] = transverseStiffenerSupportingMembraneTankResultArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "TransverseStiffenerSupportingMembraneTank", ItemArrayName = "transverseStiffenerSupportingMembraneTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_51);
          var dualRuleTaskExecutionContext_52 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["stiffenerSpanSupportingMembraneTankResultArray"] = stiffenerSpanSupportingMembraneTankResultArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpanSupportingMembraneTank", ItemArrayName = "stiffenerSpanSupportingMembraneTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_52);
          // The gas tank lists follow the same pattern, with index 3 like the membrane tanks.
          var dualRuleTaskExecutionContext_53 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["transverseStiffenerOfIndependentGasTankResultArray"] = transverseStiffenerOfIndependentGasTankResultArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "TransverseStiffenerOfIndependentGasTank", ItemArrayName = "transverseStiffenerOfIndependentGasTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_53);
          var dualRuleTaskExecutionContext_54 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["stiffenerSpanOfIndependentGasTankResultArray"] = stiffenerSpanOfIndependentGasTankResultArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpanOfIndependentGasTank", ItemArrayName = "stiffenerSpanOfIndependentGasTankResultArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerOfIndependentGasTankResult", ReplaceKeyColumnIndex = 3, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_54);
          // Second write of iceClassFrameRequirementArray this panel, now as transverse stiffener
          // results.
          var dualRuleTaskExecutionContext_55 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["iceClassFrameRequirementArray"] = iceClassFrameRequirementArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassTransverseStiffenerResults", ItemArrayName = "iceClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_55);
          // The span ice and polar lists were fed only by the span ice task.
          var dualRuleTaskExecutionContext_56 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["iceClassFrameRequirementSpanArray"] = iceClassFrameRequirementSpanArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassStiffenerSpanResults", ItemArrayName = "iceClassFrameRequirementSpanArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_56);
          // Second write of polarClassFrameRequirementArray this panel.
          var dualRuleTaskExecutionContext_57 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["polarClassFrameRequirementArray"] = polarClassFrameRequirementArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassTransverseStiffenerResults", ItemArrayName = "polarClassFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_57);
          var dualRuleTaskExecutionContext_58 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["polarClassFrameRequirementSpanArray"] = polarClassFrameRequirementSpanArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassStiffenerSpanResults", ItemArrayName = "polarClassFrameRequirementSpanArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_58);
          // Transverse welding results have their own item type and key column index 16, and go
          // into the welding group beside the longitudinal tables.
          var dualRuleTaskExecutionContext_59 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["weldingGroupPath"] = weldingGroupPath,
            ["weldingTrvStiffenerResultsArray"] = weldingTrvStiffenerResultsArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "weldingGroupPath", HDF5Table = "TransverseStiffeners", ItemArrayName = "weldingTrvStiffenerResultsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.WeldingTrvStiffenerResults", ReplaceKeyColumnIndex = 16, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_59);
          // Transverse and span sea-impact lists are written into the yielding group with index 6.
          var dualRuleTaskExecutionContext_60 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["trvStiffenerSeaImpactResultList"] = trvStiffenerSeaImpactResultList,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "TrvStiffenersSeaImpact", ItemArrayName = "trvStiffenerSeaImpactResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_60);
          var dualRuleTaskExecutionContext_61 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["stiffenerSpanSeaImpactResultList"] = stiffenerSpanSeaImpactResultList,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "StiffenerSpansSeaImpact", ItemArrayName = "stiffenerSpanSeaImpactResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult", ReplaceKeyColumnIndex = 6, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_61);
          // The main-frame minimum-thickness and slenderness lists reuse the stiffener result
          // types and index 5 but get their own MainFrames tables.
          var dualRuleTaskExecutionContext_62 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["minThicknessGroupPath"] = minThicknessGroupPath,
            ["minThicknessResultsMainFramesArray"] = minThicknessResultsMainFramesArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "minThicknessGroupPath", HDF5Table = "MainFrames", ItemArrayName = "minThicknessResultsMainFramesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_62);
          var dualRuleTaskExecutionContext_63 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["slendernessGroupPath"] = slendernessGroupPath,
            ["slendernessResultsMainFramesArray"] = slendernessResultsMainFramesArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "slendernessGroupPath", HDF5Table = "MainFrames", ItemArrayName = "slendernessResultsMainFramesArray", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_63);
          // Bracket yielding results use index 4 like the main-frame yielding type.
          var dualRuleTaskExecutionContext_64 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["yieldingResultsMainFrameBracketsArray"] = yieldingResultsMainFrameBracketsArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "MainFrameBrackets", ItemArrayName = "yieldingResultsMainFrameBracketsArray", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameBracketYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_64);
          // The three main-frame highest lists were fed only by the main-frame yielding task.
          var dualRuleTaskExecutionContext_65 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestZreqMainFrames"] = highestZreqMainFrames,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Z_req_MainFrames", ItemArrayName = "highestZreqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_65);
          var dualRuleTaskExecutionContext_66 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestTwReqMainFrames"] = highestTwReqMainFrames,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_tw_req_MainFrames", ItemArrayName = "highestTwReqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_66);
          var dualRuleTaskExecutionContext_67 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["yieldingGroupPath"] = yieldingGroupPath,
            ["highestAshReqMainFrames"] = highestAshReqMainFrames,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "yieldingGroupPath", HDF5Table = "Highest_Ash_req_MainFrames", ItemArrayName = "highestAshReqMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.MainFrameYieldingResults", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_67);
          // The aggregated main-frame buckling list uses the summary type and index 5.
          var dualRuleTaskExecutionContext_68 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["bucklingGroupPath"] = bucklingGroupPath,
            ["weakestBucklingMainFrames"] = weakestBucklingMainFrames,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupPath", HDF5Table = "MainFrameBucklingAggregated", ItemArrayName = "weakestBucklingMainFrames", ItemType = "RuleInterfaces.MELVENIX_RV5.StiffenerBucklingSummary", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_68);
          // The ice and polar main-frame lists were fed only by the transverse ice task.
          var dualRuleTaskExecutionContext_69 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["iceClassMainFrameRequirementArray"] = iceClassMainFrameRequirementArray,
            ["XPositionInmm"] = XPositionInmm
          };
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "IceClassMainFrameResults", ItemArrayName = "iceClassMainFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IceClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_69);
          var dualRuleTaskExecutionContext_70 = new DualRuleTaskExecutionContext
          {
            ["HDF5Path"] = HDF5Path,
            ["iceClassBeltGroupPath"] = iceClassBeltGroupPath,
            ["polarClassMainFrameRequirementArray"] = polarClassMainFrameRequirementArray,
            ["XPositionInmm"] = XPositionInmm
          };
          // This is the last write of the panel. Clear_Result_Lists then receives the transverse,
          // span, main-frame, welding, connection and transverse bow-impact lists; the remaining
          // longitudinal lists are handed to the longitudinal initializer at the start of the next
          // panel instead.
          new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "iceClassBeltGroupPath", HDF5Table = "PolarClassMainFrameResults", ItemArrayName = "polarClassMainFrameRequirementArray", ItemType = "RuleInterfaces.MELVENIX_RV5.PolarClassFrameResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_70);
          // DPTASK Clear result lists
          Clear_Result_Lists161b4782_d27e_413d_972c_8cd4d4129be4(ref bucklingResultsTrvStiffenersArray, ref bucklingResultsStiffenerSpansArray, ref bucklingResultsMainFrameArray, ref bucklingIntermediateResultsTrvStiffenersArray, ref bucklingIntermediateResultsStiffenerSpansArray, ref bucklingIntermediateResultsMainFrameArray, ref slendernessResultsStiffenerSpansArray, ref yieldingResultsTrvStiffenersArray, ref yieldingResultsStiffenerSpansArray, ref yieldingResultsMainFramesArray, ref yieldingResultsMainFrameBracketsArray, ref minThicknessResultsTrvStiffenersArray, ref minThicknessResultsStiffenersSpanArray, ref weldingStiffenerResultsArray, ref weldingStiffenerResultsAftArray, ref weldingStiffenerResultsFwdArray, ref connectionStrengthResultsArray, ref connectionStrengthResultsAftArray, ref connectionStrengthResultsFwdArray, ref connectionStrengthImpactResultsArray, ref connectionStrengthImpactResultsAftArray, ref connectionStrengthImpactResultsFwdArray, ref bowImpactTrvStiffenerResultsArray, ref bowImpactStiffenerSpanResultsArray, Service);
          // The index advances only after every task and write for the panel has run, so an
          // exception anywhere in the body stops the loop at the current panel.
          intIndex++;
        }
      }
      // DPTASK CDNV_RV5.Prescriptive.Template.WriteExecutedRules
      Call_CCalneFen_WriteExecutedRules_190001addb2497_284e_47b9_a564_a3f20e6b4fd3(ref HDF5Path, ref XPos, ref theShip, Service);

      // This block runs after the executed-rules task, which is called once for the whole cross
      // section. It writes the plate-buckling intermediate list that the plate writer received for
      // every panel.
      if (ExtendedOutput)
      {
        // buckling_root_path starts empty and is set through Set_buckling_root_path from the cross
        // section.
        var buckling_root_path = string.Empty;
        // DPTASK CDNV_RV5.Prescriptive.Template.Set_buckling_root_path
        Set_buckling_root_pathfde83b8e_68b3_4442_a0c4_adde77e2900f(ref crossSection, ref buckling_root_path, Service);
        // The root path is stored under the key bucklingGroupRootPath. The writer's HDF5Group must
        // name that key, not the local variable name.
        var dualRuleTaskExecutionContext_71 = new DualRuleTaskExecutionContext
        {
          ["HDF5Path"] = HDF5Path,
          ["bucklingGroupRootPath"] = buckling_root_path,
          ["plateBucklingIntermediateResultList"] = plateBucklingIntermediateResultList,
          ["XPositionInmm"] = XPositionInmm
        };
        // PlateBucklingIntermediateResult uses key column index 5, and this table is written once
        // per run rather than once per panel.
        new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "bucklingGroupRootPath", HDF5Table = "PlateBucklingIntermediateResults", ItemArrayName = "plateBucklingIntermediateResultList", ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingIntermediateResult", ReplaceKeyColumnIndex = 5, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplacePath }.Execute(null, dualRuleTaskExecutionContext_71);
      }
      // The non-short-circuit & evaluates both operands, so IsFromNEO is read even when
      // ExtendedOutput is false. The EPP pressure task runs only when both are true, and it must
      // run before Clear_pr_objects because it receives prCrossSection.
      if (crossSection.IsFromNEO & ExtendedOutput)
      {
        // DPTASK Write EPP pressure data
        Write_EPP_pressure_datafe92d7b6_d246_4a58_8790_872dad03b55c(ref crossSection, ref HDF5Path, ref prCrossSection, Service);
      }

      // DPTASK CDNV_RV5.Prescriptive.Template.Clear_pr_objects
      Clear_pr_objectscc7b5d33_d60b_4237_afae_a8d53bca6c45(ref crossSection, ref prCrossSection, Service);
      // The single return statement returns true. The method has no try/catch, so an exception
      // from a task or writer propagates to the caller, and the later writes and Clear_pr_objects
      // do not run.
      return true;
    }
  }
}

#pragma warning disable 1591
#pragma warning restore 1591

using global::System;
using global::System.Collections.Generic;
using global::System.Collections;
using global::System.Linq;
using global::System.Text;
using global::System.Threading.Tasks;
using global::System.Diagnostics;
using global::GALDALOR.ShipRules.Common;
using global::GALDALOR.Nauticus.Hull.CrossSection;
using global::GALDALOR.Common.MessageHandler;
using global::Allegro.Core;
using global::GALDALOR.BRIX.Rules;
using global::GALDALOR.BRIX.Rules.Tasks;
using global::GALDALOR.ShipRules.RuleServiceLibrary;
using global::GALDALOR.Nauticus.Hull.Model;

using global::GALDALOR.BRIX.Rules.Runtime;
using global::Scripting;

namespace Scripting {


#region "Tasks"
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
                 private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
                 static AllRuleBases _instance;

                public AllRuleBases() { }
                /// <summary>
                /// The shared instance is created on first access and reused afterwards.
                /// RuntimeServices stays null until it is set, and the log helpers then skip
                /// logging.
                /// </summary>
                public static AllRuleBases Instance
                {
                      get { if (_instance == null) { _instance = new AllRuleBases(); } return _instance; }

                }
                public GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices RuntimeServices
                {
                    get { return rts; }
                    set { rts = value; }
                }
#endif
        
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
      /// <summary>
      /// Formats the exception message, source and stack trace, and logs them only at Integration
      /// or Verbose service level. The throw runs whether or not logging happened, and even when no
      /// runtime services are set. The original exception is kept as the inner exception.
      /// </summary>
      private void _PreActionExceptionLog(Exception __x)
        {
            string retStr = string.Format(
            "Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}",
            __x.Message,
            __x.Source,
            __x.StackTrace);

        if (rts != null)
            if (rts.ServiceLevel == RuntimeServiceLevel.Integration || rts.ServiceLevel == RuntimeServiceLevel.Verbose)
                rts.Logging.Log(retStr);
            throw new ApplicationException(retStr, __x);
        }

        /// <summary>
        /// Logs the condition outcome only at Verbose level and does nothing when no runtime
        /// services are set.
        /// </summary>
        private void _TrueLog()
        {
            if (rts != null)
                if (rts.ServiceLevel == RuntimeServiceLevel.Verbose)
                    rts.Logging.Log("Condition = true");
        }

        /// <summary>
        /// Same pattern as the pre-action handler. The exception is always rethrown wrapped, so the
        /// caller never continues past a failed true action.
        /// </summary>
        private void _TrueActionExceptionLog(Exception __x)
        {
            string retStr = string.Format(
                "True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}",
                __x.Message,
                __x.Source,
                __x.StackTrace);

            if (rts != null)
                if (rts.ServiceLevel == RuntimeServiceLevel.Integration || rts.ServiceLevel == RuntimeServiceLevel.Verbose)
                    rts.Logging.Log(retStr);
            throw new ApplicationException(retStr, __x);
        }

        private void _FalseLog()
        {

            if (rts != null)
                if (rts.ServiceLevel == RuntimeServiceLevel.Verbose)
                    rts.Logging.Log("Condition = false");
        }

#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.100.cs
        /// <summary>
        /// Same pattern for a failed false action, which is always rethrown wrapped.
        /// </summary>
        private void _FalseActionExceptionLog(Exception __x)
        {
            string retStr = string.Format(
                "False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}",
                __x.Message,
                __x.Source,
                __x.StackTrace);

            if (rts != null)
                if (rts.ServiceLevel == RuntimeServiceLevel.Integration || rts.ServiceLevel == RuntimeServiceLevel.Verbose)
                    rts.Logging.Log(retStr);
            throw new ApplicationException(retStr, __x);
        }

#endif
	}
		
		public class CDNV_RV5_Aggregation_AggreagateScantlingTaskModel: TaskDiagramBase
		{
			/// <summary>
			/// Gives the task model static access to the shared rule base instance.
			/// </summary>
			public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance; } }





		
	    /// <summary>
	    /// Reads the cross-section name, builds the summary group path and fetches the prescriptive
	    /// analysis object. For a cross-section named "CS1" the summary path is "Summary/CS1/",
	    /// with a trailing slash so callers can append table or panel names.
	    /// </summary>
	    public static bool Get_scantling_name_and_summary_path(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref string crossSectionName,ref string scantlingSummaryPath,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
            crossSectionName = crossSection.GetCrossSectionName();
            scantlingSummaryPath = "Summary/" + crossSectionName + "/";
            // The cast throws InvalidCastException if the analysis object returned for this type
            // is not a PrCrossSection. A null result passes through unchanged.
            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PRESCRIPTIVE_SCANTLING_CROSS_SECTION);

            Console.WriteLine("Cross Section: "+crossSection.Name);
            
		    return true;
	    }


	    /// <summary>
	    /// Gives every summary list a fresh, empty instance for this cross-section. The scan steps
	    /// append to these lists across all panels, and the lists are written out once at the end.
	    /// It also builds the hull girder group path, for example "HullGirderStrength/CS1/".
	    /// </summary>
	    public static bool Initialize_scantling_summaries_and_path(ref string crossSectionName,ref RuleInterfaces.MELVENIX_RV5.ListScantlingMainFrameSummary ScantMainFrameSum,ref RuleInterfaces.MELVENIX_RV5.ListScantlingStiffenerSummary ScantStiffenerSum,ref RuleInterfaces.MELVENIX_RV5.ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum,
                                                               ref RuleInterfaces.MELVENIX_RV5.ListScantlingPlateSummary ScantPlatesSum, ref RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary ScantCorrSum, ref RuleInterfaces.MELVENIX_RV5.ListScantlingConnectionStrengthSummary ScantConnectionStrengthSum, ref string HGStrengthPath,GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
            ScantMainFrameSum = new RuleInterfaces.MELVENIX_RV5.ListScantlingMainFrameSummary();
            ScantStiffenerSum = new RuleInterfaces.MELVENIX_RV5.ListScantlingStiffenerSummary();
            ScantTRVStiffenerSum = new RuleInterfaces.MELVENIX_RV5.ListScantlingTrvStiffenerSummary();
            ScantPlatesSum = new RuleInterfaces.MELVENIX_RV5.ListScantlingPlateSummary();
            ScantCorrSum = new RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary();
            ScantConnectionStrengthSum = new RuleInterfaces.MELVENIX_RV5.ListScantlingConnectionStrengthSummary();
            HGStrengthPath = "HullGirderStrength/" + crossSectionName + "/";
		    return true;
	    }

	    /// <summary>
	    /// The flag is copied from IsFromNEO. Later it decides whether connection strength is
	    /// scanned for each panel.
	    /// </summary>
	    public static bool Initialize_isFromV20_flag(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref bool isFromV20,GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
            isFromV20 = crossSection.IsFromNEO;
		    return true;
	    }

	    /// <summary>
	    /// Builds every result group path for one panel from the cross-section name and the panel's
	    /// ScriptId. For "CS1" and ScriptId 7 the yield path is "Yielding/CS1/7/". The hull girder
	    /// path has no panel segment, so every panel gets the same value. The fatigue plate group,
	    /// "FatiguePlate/CS1/7", is the only path without a trailing slash.
	    /// </summary>
	    public static bool Initialise_paths_for_Panel(ref string crossSectionName,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,
                                                      ref string bucklingPath, ref string fatiguePath, ref string corrugatedPath, ref string panelSummaryPath, ref string hullGirderStrengthPath, ref string iceClassBeltGroupPath, ref string weldingStrengthGroupPath, ref string connectionStrengthGroupPath, 
                                                      ref string fatHdf5Group, GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
            System.Console.WriteLine(thePanel.Name);
            yieldPath = "Yielding/" + crossSectionName + "/" + thePanel.ScriptId + "/";
		    minThickPath = "MinThickness/" + crossSectionName + "/" + thePanel.ScriptId + "/";
		    slendReqPath = "SlendernessRequirements/" + crossSectionName + "/" + thePanel.ScriptId + "/";
            bucklingPath = "Buckling/" + crossSectionName + "/" + thePanel.ScriptId + "/";
            fatiguePath = "Fatigue/" + crossSectionName + "/" + thePanel.ScriptId + "/";
            corrugatedPath = "CorrugatedBulkheadYielding/" + crossSectionName + "/" + thePanel.ScriptId + "/";
            panelSummaryPath = "Summary/" + crossSectionName + "/" + thePanel.ScriptId + "/";
            hullGirderStrengthPath = "HullGirderStrength/" + crossSectionName + "/";
            iceClassBeltGroupPath = "IceClassRequirements/" + crossSectionName + "/" + thePanel.ScriptId + "/";
            weldingStrengthGroupPath = "WeldingRequirements/" + crossSectionName + "/" + thePanel.ScriptId + "/";
            connectionStrengthGroupPath = "ConnectionStrengthRequirements/" + crossSectionName + "/" + thePanel.ScriptId + "/";
            fatHdf5Group = "FatiguePlate/" + crossSectionName + "/"+thePanel.ScriptId;
		    return true;
	    }

	    /// <summary>
	    /// The wrappers below only reorder their arguments to fit each scan task's RunLinkCompiled
	    /// signature and always return true. Any failure inside a scan reaches the caller as an
	    /// exception, not as false.
	    /// </summary>
	    public static bool Call_CDNV_RV5_Aggregation_ScanMainFrames(ref string HDF5Path,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.MELVENIX_RV5.ListScantlingMainFrameSummary ScantMainFrameSum,ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,
                                                                ref string bucklingPath, ref string panelSummaryPath, ref string iceClassBeltGroupPath, ref List<double> xPositionsList, GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
		    CDNV_RV5_Aggregation_ScanMainFrames.RunLinkCompiled(ref ScantMainFrameSum,ref thePanel,ref xPositionsList,ref yieldPath,ref minThickPath,ref slendReqPath,ref bucklingPath,ref panelSummaryPath,ref HDF5Path, ref iceClassBeltGroupPath, ref theShip,Service);
		    return true;
	    }

	    public static bool Call_CDNV_RV5_Aggregation_ScanStiffeners(ref string HDF5Path,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.MELVENIX_RV5.ListScantlingStiffenerSummary ScantStiffenerSum,ref bool isFromV20,
                                                                ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,
                                                                ref string bucklingPath, ref string fatiguePath, ref string panelSummaryPath, ref string iceClassBeltGroupPath, ref string weldingStrengthGroupPath, ref List<double> xPositionsList, GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
		    CDNV_RV5_Aggregation_ScanStiffeners.RunLinkCompiled(ref ScantStiffenerSum,ref thePanel,ref yieldPath,ref minThickPath,ref slendReqPath,ref bucklingPath,ref fatiguePath,ref xPositionsList,ref panelSummaryPath,ref HDF5Path, ref iceClassBeltGroupPath, ref isFromV20, ref weldingStrengthGroupPath, ref theShip, Service);
		    return true;
	    }

	    public static bool Call_CDNV_RV5_Aggregation_ScanTRVStiffeners(ref string HDF5Path,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.MELVENIX_RV5.ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum,
                                                                ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,
                                                                ref string bucklingPath, ref string panelSummaryPath, ref string iceClassBeltGroupPath, ref List<double> xPositionsList, GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
            
            CDNV_RV5_Aggregation_ScanTRVStiffeners.RunLinkCompiled(ref ScantTRVStiffenerSum,ref thePanel,ref xPositionsList,ref yieldPath,ref minThickPath,ref slendReqPath,ref bucklingPath,ref panelSummaryPath,ref HDF5Path, ref iceClassBeltGroupPath, ref theShip, Service);
		    return true;
	    }

	    /// <summary>
	    /// Plate scanning is the only panel scan that receives both position lists and the
	    /// aggregateAllRuleChecks flag.
	    /// </summary>
	    public static bool Call_CDNV_RV5_Aggregation_ScanPlates(ref List<double> allPositions,ref string HDF5Path,ref bool aggregateAllRuleChecks,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.MELVENIX_RV5.ListScantlingPlateSummary ScantPlatesSum,
                                                                ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref string yieldPath,ref string minThickPath,ref string slendReqPath,ref string bucklingPath, ref string panelSummaryPath, ref string hullGirderStrengthPath,
                                                                ref string iceClassBeltGroupPath, ref string fatHdf5Group, ref List<double> xPositionsList, GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
		    CDNV_RV5_Aggregation_ScanPlates.RunLinkCompiled(ref ScantPlatesSum,ref thePanel,ref xPositionsList,ref yieldPath,ref minThickPath,ref slendReqPath,ref bucklingPath,ref panelSummaryPath,ref HDF5Path,ref aggregateAllRuleChecks, ref hullGirderStrengthPath, ref iceClassBeltGroupPath, ref theShip, ref fatHdf5Group, ref allPositions, Service);
		    return true;
	    }

	    public static bool Call_CDNV_RV5_Aggregation_ScanCorrugation(ref string HDF5Path,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary ScantCorrSum,
                                                                ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel,ref string corrugatedPath,ref string panelSummaryPath, ref List<double> xPositionsList, GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
		    CDNV_RV5_Aggregation_ScanCorrugation.RunLinkCompiled(ref ScantCorrSum,ref thePanel,ref xPositionsList,ref corrugatedPath,ref panelSummaryPath,ref HDF5Path,ref theShip,Service);
		    return true;
	    }

	    public static bool Call_CDNV_RV5_Aggregation_ScanConnectionStrength(ref string HDF5Path,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref RuleInterfaces.MELVENIX_RV5.ListScantlingConnectionStrengthSummary ScantConnectionStrengthSum,
                                                                ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, ref string panelSummaryPath, ref string connectionStrengthPath, ref List<double> xPositionsList, ref string weldingPath, GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
		    CDNV_RV5_Aggregation_ScanConnectionStrength.RunLinkCompiled(ref thePanel,ref connectionStrengthPath,ref xPositionsList,ref panelSummaryPath,ref HDF5Path,ref weldingPath,ref ScantConnectionStrengthSum, ref theShip, Service);
		    return true;
	    }

	    public static bool Call_CDNV_RV5_Aggregation_ScanHullGirderStrength(ref string HDF5Path,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref string HGStrengthPath,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection,ref List<double> xPositionsList,GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
            CDNV_RV5_Aggregation_ScanHullGirderStrength.RunLinkCompiled(ref theShip,ref theCrossSection,ref xPositionsList,ref HGStrengthPath,ref HDF5Path,Service);
            return true;
        }
        







        public static bool Call_CDNV_RV5_Aggregation_ScanGlobalULS(ref string HDF5Path,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,ref string ULSPath,ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection,ref List<double> xPositionsList,GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
		    CDNV_RV5_Aggregation_ScanGlobalULS.RunLinkCompiled(ref theShip,ref xPositionsList,ref HDF5Path,ref ULSPath,ref theCrossSection,Service);
		    return true;
	    }

	    /// <summary>
	    /// Runs the whole aggregation for one cross-section. First it sets up names and paths. Then
	    /// it scans each panel in the fixed order frames, stiffeners, transverse stiffeners,
	    /// plates, corrugation and, for IsFromNEO sections only, connection strength. After the
	    /// panels it runs the hull girder and global ULS scans, and finally it writes the six
	    /// aggregated summary tables.
	    /// </summary>
	    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,ref List<double> allPositions,ref List<double> prescriptivePositions,ref string HDF5Path,ref bool aggregateAllRuleChecks,ref GALDALOR.Nauticus.Hull.Model.Ship theShip,GALDALOR.ShipRules.Common.IRuleService Service = null
	    )
	    {
		    // An explicit Service argument takes precedence, and GlobalService is used only when
		    // none is passed.
		    Service = Service ?? GlobalService;
        string crossSectionName = "";
        string scantlingSummaryPath = "";
        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null; 
        
        RuleInterfaces.MELVENIX_RV5.ListScantlingMainFrameSummary ScantMainFrameSum = null;
        RuleInterfaces.MELVENIX_RV5.ListScantlingStiffenerSummary ScantStiffenerSum = null;
        RuleInterfaces.MELVENIX_RV5.ListScantlingTrvStiffenerSummary ScantTRVStiffenerSum = null;
        RuleInterfaces.MELVENIX_RV5.ListScantlingPlateSummary ScantPlatesSum = null;
        RuleInterfaces.MELVENIX_RV5.ListPositionCorrugatedSummary ScantCorrSum = null;
        RuleInterfaces.MELVENIX_RV5.ListScantlingConnectionStrengthSummary ScantConnectionStrengthSum = null;

        string HGStrengthPath = "";

        bool isFromV20 = false;
        
        
        // These three setup steps must run before the panel loop, because every scan reads the
        // name, paths, lists and flag they fill in.
        CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Get_scantling_name_and_summary_path(ref crossSection,ref crossSectionName,ref scantlingSummaryPath,ref prCrossSection,Service);
        CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Initialize_scantling_summaries_and_path(ref crossSectionName,ref ScantMainFrameSum,ref ScantStiffenerSum,ref ScantTRVStiffenerSum,ref ScantPlatesSum, ref ScantCorrSum, ref ScantConnectionStrengthSum, ref HGStrengthPath,Service);
        CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Initialize_isFromV20_flag(ref crossSection,ref isFromV20,Service);   
        // The panel count is read once before the loop starts. The cast below throws
        // InvalidCastException unless Panels is actually a List<MPanel>.
        for (int panelID = 0, panelNum = crossSection.Panels.Count; panelID < panelNum; panelID++)
        {
            GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel = null; 
            thePanel = ((List<GALDALOR.Nauticus.Hull.CrossSection.MPanel>)crossSection.Panels)[panelID];            
            string yieldPath = "";
            string minThickPath = "";
            string slendReqPath = "";
            string bucklingPath = "";
            string fatiguePath = "";
            string corrugatedPath ="";
            string panelSummaryPath ="";
            string hullGirderStrengthPath = "";
            string iceClassBeltGroupPath = "";
            string weldingStrengthGroupPath = "";
            string connectionStrengthGroupPath = "";
            string fatHdf5Group = "";

            CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Initialise_paths_for_Panel(ref crossSectionName, ref thePanel, ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref fatiguePath, ref corrugatedPath, ref panelSummaryPath, ref hullGirderStrengthPath, ref iceClassBeltGroupPath, 
                                                                                         ref weldingStrengthGroupPath, ref connectionStrengthGroupPath, ref fatHdf5Group, Service);



            // Each scan takes its position list by ref. Copying it into a local first and back
            // afterwards lets any list a scan assigns carry on to the next step and out to the
            // caller.
            List<double> prescriptivePositions_0_0 = null;
            prescriptivePositions_0_0 = prescriptivePositions;

            CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Call_CDNV_RV5_Aggregation_ScanMainFrames(ref HDF5Path, ref theShip, ref ScantMainFrameSum, ref thePanel, ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref iceClassBeltGroupPath, ref prescriptivePositions_0_0, Service);

            prescriptivePositions = prescriptivePositions_0_0;

            List<double> allPositions_0_1 = null;
            allPositions_0_1 = allPositions;

            // Stiffeners receive allPositions, while frames, transverse stiffeners, corrugation
            // and connection strength receive prescriptivePositions.
            CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Call_CDNV_RV5_Aggregation_ScanStiffeners(ref HDF5Path, ref theShip, ref ScantStiffenerSum, ref isFromV20, ref thePanel, ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref fatiguePath, ref panelSummaryPath, ref iceClassBeltGroupPath, ref weldingStrengthGroupPath, ref allPositions_0_1, Service);

            allPositions = allPositions_0_1;

            List<double> prescriptivePositions_0_2 = null;
            prescriptivePositions_0_2 = prescriptivePositions;

            CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Call_CDNV_RV5_Aggregation_ScanTRVStiffeners(ref HDF5Path, ref theShip, ref ScantTRVStiffenerSum, ref thePanel, ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref iceClassBeltGroupPath, ref prescriptivePositions_0_2, Service);

            prescriptivePositions = prescriptivePositions_0_2;

            List<double> prescriptivePositions_0_3 = null;
            prescriptivePositions_0_3 = prescriptivePositions;

            CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Call_CDNV_RV5_Aggregation_ScanPlates(ref allPositions, ref HDF5Path, ref aggregateAllRuleChecks, ref theShip, ref ScantPlatesSum, ref thePanel, ref yieldPath, ref minThickPath, ref slendReqPath, ref bucklingPath, ref panelSummaryPath, ref hullGirderStrengthPath, ref iceClassBeltGroupPath, ref fatHdf5Group, ref prescriptivePositions_0_3, Service);

            prescriptivePositions = prescriptivePositions_0_3;

            List<double> prescriptivePositions_0_6 = null;
            prescriptivePositions_0_6 = prescriptivePositions;

            CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Call_CDNV_RV5_Aggregation_ScanCorrugation(ref HDF5Path, ref theShip, ref ScantCorrSum, ref thePanel, ref corrugatedPath, ref panelSummaryPath, ref prescriptivePositions_0_6, Service);

            prescriptivePositions = prescriptivePositions_0_6;

            // Connection strength is scanned only for sections whose IsFromNEO flag is set. For
            // other sections the connection strength summary stays empty but is still written at
            // the end.
            if (isFromV20)
            { 
                string connectionStrengthGroupPath_0_7 = "";
                List<double> prescriptivePositions_0_7 = null;
                string weldingStrengthGroupPath_0_7 = "";
                connectionStrengthGroupPath_0_7 = connectionStrengthGroupPath;
                prescriptivePositions_0_7 = prescriptivePositions;
                weldingStrengthGroupPath_0_7 = weldingStrengthGroupPath;

                CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Call_CDNV_RV5_Aggregation_ScanConnectionStrength(ref HDF5Path, ref theShip, ref ScantConnectionStrengthSum, ref thePanel, ref panelSummaryPath, ref connectionStrengthGroupPath_0_7, ref prescriptivePositions_0_7, ref weldingStrengthGroupPath_0_7, Service);

                connectionStrengthGroupPath = connectionStrengthGroupPath_0_7;
                prescriptivePositions = prescriptivePositions_0_7;
                weldingStrengthGroupPath = weldingStrengthGroupPath_0_7;
            }
        }

        // The hull girder scan runs once per cross-section, after all panels, using the
        // cross-section level path from setup rather than any panel path.
        GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection_0_8 = null;
        List<double> prescriptivePositions_0_8 = null;
        theCrossSection_0_8 = crossSection;
        prescriptivePositions_0_8 = prescriptivePositions;

        CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Call_CDNV_RV5_Aggregation_ScanHullGirderStrength(ref HDF5Path, ref theShip, ref HGStrengthPath, ref theCrossSection_0_8, ref prescriptivePositions_0_8, Service);

        crossSection = theCrossSection_0_8;
        prescriptivePositions = prescriptivePositions_0_8;

        // The global ULS results go under the cross-section summary path, so they share a group
        // with the aggregated tables written below.
        List<double> allPositions_0_9 = null;
        string scantlingSummaryPath_0_9 = "";
        GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection_0_9 = null;
        allPositions_0_9 = allPositions;
        scantlingSummaryPath_0_9 = scantlingSummaryPath;
        theCrossSection_0_9 = crossSection;

        CDNV_RV5_Aggregation_AggreagateScantlingTaskModel.Call_CDNV_RV5_Aggregation_ScanGlobalULS(ref HDF5Path, ref theShip, ref scantlingSummaryPath_0_9, ref theCrossSection_0_9, ref allPositions_0_9, Service);



        allPositions = allPositions_0_9;
        scantlingSummaryPath = scantlingSummaryPath_0_9;
        crossSection = theCrossSection_0_9;

        // Each summary table is written only when there is more than one position. With zero or
        // one position nothing is written at all, and a null allPositions throws here.
        if (allPositions.Count>1) 
        {
            // The writer reads its inputs from this context. HDF5Group and ItemArrayName are the
            // names of context entries, not literal paths, so each string must match the key set
            // just above.
            DualRuleTaskExecutionContext ctx_0 = new DualRuleTaskExecutionContext();
            ctx_0["HDF5Path"] = HDF5Path;
            ctx_0["scantlingSummaryPath"] = scantlingSummaryPath;
            ctx_0["ScantMainFrameSum"] = ScantMainFrameSum;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
            {
			// With -1 row settings and no key column, every item in the list is written and no
			// rows are matched or removed.
			HDF5Group = "scantlingSummaryPath", 
			HDF5Table = "AggregatedMainFrameSummary", 
			ItemArrayName = "ScantMainFrameSum", 
			ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingMainFrameSummary", 
			ReplaceKeyColumnIndex =  -1, 
			ReplaceRemoveRows =  false, 
			RowCount =  -1, 
			RowIndexFirst =  -1, 
			Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
            }.Execute( null, ctx_0 );
        }		    
        if (allPositions.Count>1) 
        {
            // Same write as above for the stiffener summary, going to its own table under the same
            // group.
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext ctx = new DualRuleTaskExecutionContext();
            ctx["HDF5Path"] = HDF5Path;
            ctx["scantlingSummaryPath"] = scantlingSummaryPath;
            ctx["ScantStiffenerSum"] = ScantStiffenerSum;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
            {
			HDF5Group = "scantlingSummaryPath", 
			HDF5Table = "AggregatedStiffenerSummary", 
			ItemArrayName = "ScantStiffenerSum", 
			ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingStiffenerSummary", 
			ReplaceKeyColumnIndex =  -1, 
			ReplaceRemoveRows =  false, 
			RowCount =  -1, 
			RowIndexFirst =  -1, 
			Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
            }.Execute( null, ctx );
        }
        if (allPositions.Count>1) 
        {
            // Same write for the transverse stiffener summary. The item type name must match the
            // element type of the list stored in the context.
            DualRuleTaskExecutionContext ctx_1 = new DualRuleTaskExecutionContext();
            ctx_1["HDF5Path"] = HDF5Path;
            ctx_1["scantlingSummaryPath"] = scantlingSummaryPath;
            ctx_1["ScantTRVStiffenerSum"] = ScantTRVStiffenerSum;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
            {
			HDF5Group = "scantlingSummaryPath", 
			HDF5Table = "AggregatedTRVStiffenerSummary", 
			ItemArrayName = "ScantTRVStiffenerSum", 
			ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingTrvStiffenerSummary", 
			ReplaceKeyColumnIndex =  -1, 
			ReplaceRemoveRows =  false, 
			RowCount =  -1, 
			RowIndexFirst =  -1, 
			Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
            }.Execute( null, ctx_1 );
        }
        if (allPositions.Count>1) 
        {
            // Same write for the plate summary, which collects every panel's plate results.
            DualRuleTaskExecutionContext ctx_2 = new DualRuleTaskExecutionContext();
            ctx_2["HDF5Path"] = HDF5Path;
            ctx_2["scantlingSummaryPath"] = scantlingSummaryPath;
            ctx_2["ScantPlatesSum"] = ScantPlatesSum;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
            {
			HDF5Group = "scantlingSummaryPath",
			HDF5Table = "AggregatedPlateSummary",
			ItemArrayName = "ScantPlatesSum",
			ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingPlateSummary",
			ReplaceKeyColumnIndex =  -1,
			ReplaceRemoveRows =  false,
			RowCount =  -1,
			RowIndexFirst =  -1,
			Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
            }.Execute( null, ctx_2);		    
        }

        if (allPositions.Count>1) 
        {
            // Same write for the corrugated summary.
            DualRuleTaskExecutionContext ctx_3 = new DualRuleTaskExecutionContext();
            ctx_3["HDF5Path"] = HDF5Path;
            ctx_3["scantlingSummaryPath"] = scantlingSummaryPath;
            ctx_3["ScantCorrSum"] = ScantCorrSum;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
            {
			HDF5Group = "scantlingSummaryPath", 
			HDF5Table = "AggregatedCorrugatedSummary", 
			ItemArrayName = "ScantCorrSum", 
			ItemType = "RuleInterfaces.MELVENIX_RV5.PositionCorrugatedSummary", 
			ReplaceKeyColumnIndex =  -1, 
			ReplaceRemoveRows =  false, 
			RowCount =  -1, 
			RowIndexFirst =  -1, 
			Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
            }.Execute( null, ctx_3 );		    
        }

        if (allPositions.Count>1) 
        {
            // Same write for the connection strength summary. For sections whose IsFromNEO flag is
            // not set this list is empty, since its scan was skipped.
            DualRuleTaskExecutionContext ctx_4 = new DualRuleTaskExecutionContext();
            ctx_4["HDF5Path"] = HDF5Path;
            ctx_4["scantlingSummaryPath"] = scantlingSummaryPath;
            ctx_4["ScantConnectionStrengthSum"] = ScantConnectionStrengthSum;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5
            {
			HDF5Group = "scantlingSummaryPath", 
			HDF5Table = "AggregatedConnectionStrengthSummary", 
			ItemArrayName = "ScantConnectionStrengthSum", 
			ItemType = "RuleInterfaces.MELVENIX_RV5.ScantlingConnectionStrengthSummary", 
			ReplaceKeyColumnIndex =  -1, 
			ReplaceRemoveRows =  false, 
			RowCount =  -1, 
			RowIndexFirst =  -1, 
			Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite
            }.Execute( null, ctx_4);		    
        }

        // Always returns true. Any failure surfaces as an exception from a scan or a write.
        return true;
	    }
        
    } // CDNV_RV5_Aggregation_AggreagateScantlingTaskModel
#endregion

}

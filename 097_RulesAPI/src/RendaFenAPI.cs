/*
 * Wraps a hull rule-calculation library in static calls. SetUp registers an assembly resolver,
 * checks out a license, stores the rule category and edition, and creates the in-process rule
 * client. ReadWorkspaceData then copies workspace XML files into a temporary vessel folder and
 * loads the ship model from it. Later calls either edit that model (frame table, compartments,
 * loading conditions, main dimensions, section properties, hull girder curves) or run a check:
 * they build a one-row XML request, run it through CalculatePlateAndStiffener or
 * CalculatePressure, and copy the row's results into out parameters. All state sits in static
 * fields shared by every caller, so the order of calls matters.
 */
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.RuleCalculator.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.MELVENIX_RV5;
using GALDALOR.ShipRules.HSR;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using RuleCalculatorModel=GALDALOR.Nauticus.Hull.RuleCalculator.Model;
using NauticusHullModel=GALDALOR.Nauticus.Hull.Model;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using System.Globalization;
using CompAndLoadsDS = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace RulesAPI
{
    public static class RendaFenAPI
	{
        /// <summary>
        /// Installation folder given to SetUp. The assembly resolver probes it and its Rulebase\Bin
        /// subfolder, and it is the domain base directory while the rule client is created.
        /// </summary>
        private static string _NauticusHullInstallationPath;
        private static string _BaseDir;
        /// <summary>
        /// Set by ReadWorkspaceData. CreateFrameTable reuses it as the vessel id of the frame table
        /// it builds.
        /// </summary>
        private static string _WorkspaceName;

        /// <summary>
        /// Template for plate and stiffener calculations.
        /// </summary>

        private const string RCtext01 = "<?xml version=\"1.0\" standalone=\"yes\"?>\r\n<PressCalcDS xmlns=\"http://tempuri.org/PressCalcDS.xsd\">";
        /// <summary>
        /// RCtext01 opens the PressCalcDS root, RCtext02 and RCtext03 wrap the single ReqCalcLSM
        /// row, and RCtext04 and RCtext05 wrap the Misc block. RCtext06 holds fixed grillage,
        /// default profile and display options and also closes the root element. Every request
        /// built from these pieces must therefore end with RCtext06 to be well-formed XML.
        /// </summary>
        private const string RCtext02 = "<ReqCalcLSM>";
        private const string RCtext03 = "</ReqCalcLSM>";
        private const string RCtext04 = "<Misc>";
        private const string RCtext05 = "</Misc>";
        private const string RCtext06 = "<InputXMLGrillagePSM>\r\n    <mUseEvelopeAcc>false</mUseEvelopeAcc>\r\n    <mStiffening>2</mStiffening>\r\n    <mIncludeHullGirderStresses>false</mIncludeHullGirderStresses>\r\n    <mPerformBucklingCheck>false</mPerformBucklingCheck>\r\n  </InputXMLGrillagePSM>\r\n  <InputXMLGrillagePSM>\r\n    <mUseEvelopeAcc>false</mUseEvelopeAcc>\r\n    <mIncludeHullGirderStresses>false</mIncludeHullGirderStresses>\r\n    <mPerformBucklingCheck>false</mPerformBucklingCheck>\r\n  </InputXMLGrillagePSM>\r\n  <ProfileList>\r\n    <ProfileTypeNo>1010</ProfileTypeNo>\r\n    <TableRowId>1</TableRowId>\r\n    <Name>Default profile</Name>\r\n    <Dim>100.0/10.0/</Dim>\r\n    <Parameters>Outer Diameter=100 [mm], Thickness=10 [mm]</Parameters>\r\n    <Description>Circular Tube</Description>\r\n    <Corrosions>0 / 0 / Rule0</Corrosions>\r\n  </ProfileList>\r\n  <Options>\r\n    <mLsmShow_StiffPos>false</mLsmShow_StiffPos>\r\n    <mLsmShow_tc>false</mLsmShow_tc>\r\n    <mLsmShow_fbdg>false</mLsmShow_fbdg>\r\n    <mLsmShow_UDL>false</mLsmShow_UDL>\r\n    <mLsmShow_SpesReq>false</mLsmShow_SpesReq>\r\n    <mPreShow_Sloshing>false</mPreShow_Sloshing>\r\n    <mPreShow_SpesReq>false</mPreShow_SpesReq>\r\n    <mCorShow_tc>false</mCorShow_tc>\r\n    <mCorFloShow_tc>false</mCorFloShow_tc>\r\n  </Options>\r\n</PressCalcDS>";

        #region help methods

        /// <summary>
        /// Event handler for assembly resolving
        /// </summary>        
        private static Assembly MyResolveEventHandler(object sender, ResolveEventArgs args)
        {
            // The runtime calls this when it cannot find an assembly. The display name, such as
            // "Lib.Core, Culture=neutral", is cut at the first comma to "Lib.Core". "Lib.Core.dll"
            // is then looked for directly in the installation folder, and after that in its
            // Rulebase\Bin subfolder. The first file that exists is loaded. When neither exists
            // the handler returns null, so the load fails as it would without the handler.
            string sAssemblyname = args.Name;
            // gDebugLevel starts at -1, so these probe traces stay silent until SetUp stores a
            // level above zero. The "cant find" message below is printed whatever the level.
            if (gDebugLevel > 0)
                System.Console.WriteLine("RulesAPI:Resolving assembly: {0}", sAssemblyname);
            string s = sAssemblyname.Split(',')[0];
            string sf = _NauticusHullInstallationPath + @"\" + s + @".dll";
            if (gDebugLevel > 0)
                System.Console.WriteLine("   Check1: {0}", sf);
            if (File.Exists(sf))
                return Assembly.LoadFrom(sf);
            sf = _NauticusHullInstallationPath + @"\Rulebase\Bin\" + s + @".dll";
            if (gDebugLevel > 0)
                System.Console.WriteLine("   Check2: {0}", sf);
            if (File.Exists(sf))
                return Assembly.LoadFrom(sf);
            System.Console.WriteLine("   cant find assembly {0}!", sAssemblyname);    
            return null;        
        }

        /// <summary>
        /// Help method to set the Nauticus Hull installation folder (may be short or long name here)
        /// as base dir of CurrentDomain.
        /// </summary>
        private static void ChangeAppDomainBaseDirectory(string path)
        {
            // Sets the current AppDomain's ApplicationBase by reflection, through the private
            // _FusionStore field and its ApplicationBase property. Both lookups are null-checked,
            // so on a runtime without that field or property the call quietly does nothing. SetUp
            // uses it to make the installation folder the base directory while the rule client is
            // built.
            var appDomainSetupField = typeof(AppDomain).GetField(
                "_FusionStore",
                BindingFlags.NonPublic | BindingFlags.Instance);

            if (appDomainSetupField != null)
            {
                var appDomainSetupValue = appDomainSetupField.GetValue(AppDomain.CurrentDomain);
                var applicationBaseProperty = appDomainSetupValue.GetType().GetProperty(
                    "ApplicationBase",
                    BindingFlags.Public | BindingFlags.Instance);
                if (applicationBaseProperty != null)
                    applicationBaseProperty.SetValue(appDomainSetupValue, path);
            }
        }

        #endregion

        #region setup
        /// <summary>
        /// Set up things that always needs to be done. 
        /// </summary>
        /// <param name="iDebugLevel">0,1,2 = show nothing, show on console, for debugging (console is suppressed as long NauticusHull uses it)  </param>
        /// <param name="iNauticusHullInstallationPath">NH installation dir, with shortname</param>
        /// <param name="iRuleCategory">"MELVENIX" or "CSR"</param>
        /// <param name="iRuleRevision">rule EDITION (2021) as integer in a yyyy format</param>
        /// <returns></returns>
        public static bool SetUp(int iDebugLevel, string iNauticusHullInstallationPath, string iRuleCategory, int iRuleRevision)
        {
            // Negative levels send Console output to TextWriter.Null for the rest of the process.
            // -1 then continues as level 1 and -2 as level 0, so -1 still takes every debug branch
            // but nothing appears. Any other value is stored as given.
            if (iDebugLevel == -1)
            {
                Console.SetOut(TextWriter.Null);
                iDebugLevel = 1;
            }
            else if (iDebugLevel==-2)
            {
                Console.SetOut(TextWriter.Null);
                iDebugLevel = 0;
            }
            gDebugLevel = iDebugLevel;

            // The handler is subscribed before the license check, so assemblies needed while
            // RuleService runs can already be resolved through it. Each call to SetUp adds one
            // more subscription of the same handler.
            AppDomain.CurrentDomain.AssemblyResolve += MyResolveEventHandler;

            Console.WriteLine("RulesAPI:Checking for valid license");
            try
            {
                // CheckOut reports failure by throwing. Any exception is caught and turned into a
                // false return before the installation path, rule category and rule client are
                // set.
                GALDALOR.ShipRules.Common.RuleService.CheckOut("RuleCheck");
                Console.WriteLine("RulesAPI:Valid license found");
			}
            catch
            {
                Console.WriteLine("RulesAPI:No valid licence was found!");
                return false;
            }
		    _NauticusHullInstallationPath = iNauticusHullInstallationPath;
            RuleCategories ruleCat;
            // The category text must match "MELVENIX" or "CSR" exactly, with no case folding or
            // trimming. "csr" or "CSR " is rejected and SetUp returns false.
            if (iRuleCategory == "MELVENIX")
            {
                ruleCat = RuleCategories.MELVENIX;
            }
            else if (iRuleCategory == "CSR")
            {
                ruleCat = RuleCategories.CSR;
            }
            else
            {
                Console.WriteLine("RulesAPI:unkown rule category -" + iRuleCategory+"-");
                return false;
            }
            // The help object keeps category and edition. The switches in this class read
            // ruleCategory to pick rule-specific commands, and ReadWorkspaceData copies both
            // values onto the loaded ship.
            _helpMethods.SetUp(ruleCat, iRuleRevision);
            // The current base directory is saved, the installation folder becomes the base while
            // MakeRuleClient runs, and the saved folder is restored only when a client was
            // created. The bool result is the only sign of success: the calculation methods check
            // _ruleInprocClient and return false or null while it is null.
            string olddir = AppDomain.CurrentDomain.BaseDirectory;
            ChangeAppDomainBaseDirectory(_NauticusHullInstallationPath);
            Console.WriteLine("RulesAPI: Load rule base!");
            _ruleInprocClient = _helpMethods.MakeRuleClient();
            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("RulesAPI:No rule base loaded!");
            }
            else
                ChangeAppDomainBaseDirectory(olddir);
            return _ruleInprocClient != null;
        }
        #endregion

        #region Load workspace
        /// <summary>
        /// Load workspace data
        /// </summary>
        /// <param name="baseDir">The base project folder</param>
        /// <param name="workspaceName">Workspace folder name (one up from vessel xml files"/param>
        public static bool ReadWorkspaceData(string baseDir, string workspaceName)
        { 
            // Needs a successful SetUp first, because the rule client is checked here before any
            // folder is touched.
            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("RulesAPI:No rule base loaded!");
                return false;
            }
            _BaseDir = baseDir;
            _WorkspaceName = workspaceName;

            // The NHtemp folder under the system temp path is deleted with all its contents on
            // every call, then recreated with CSIS and CrossSections subfolders. Nothing from an
            // earlier workspace survives. The calculation methods later write their .nhrc request
            // files into this same folder, so it must exist before they run.
            string SpecialVesselFolder = Path.GetTempPath() + "NHtemp";
            if (Directory.Exists(SpecialVesselFolder))
            {
                Directory.Delete(SpecialVesselFolder, true);
            }
            
            var workspace = new DirectoryInfo(baseDir + @"\" + workspaceName);
            Directory.CreateDirectory(SpecialVesselFolder);
            string vessel = Path.Combine(SpecialVesselFolder, @"CSIS");
            Directory.CreateDirectory(vessel);
            Directory.CreateDirectory(Path.Combine(SpecialVesselFolder, "CrossSections"));            
            // Files are copied only when the workspace has exactly one top-level ShipData folder
            // and one top-level CompAndLoads folder. An exact-name search at the top level yields
            // 0 or 1 entries. A missing workspace folder makes GetDirectories throw, and a missing
            // one of the four files makes File.Copy throw. No overwrite flag is needed because
            // CSIS was just recreated empty.
            if (workspace.GetDirectories("ShipData", SearchOption.TopDirectoryOnly).Length == 1
                && workspace.GetDirectories("CompAndLoads", SearchOption.TopDirectoryOnly).Length == 1)
            {
                File.Copy(Path.Combine(workspace.FullName, "ShipData", "ShipData.xml"), Path.Combine(vessel, @"ShipData.xml"));
                File.Copy(Path.Combine(workspace.FullName, "ShipData", "FrameTable.xml"), Path.Combine(vessel, @"FrameTable.xml"));
                File.Copy(Path.Combine(workspace.FullName, "CompAndLoads", "CompAndLoads.xml"), Path.Combine(vessel, @"CompAndLoads.xml"));
                File.Copy(Path.Combine(workspace.FullName, "ShipData", "MainStructuralPos.xml"), Path.Combine(vessel, @"MainStructuralPos.xml"));
            }

            // The temp folder is registered under the workspace name, and that same name is what
            // LoadData receives.
            HullPath.SpecialVesselFolder_Add(workspaceName, SpecialVesselFolder);
            _ship = new CsisShip();
            _ship.LoadData(workspaceName);
            // Order: load the CSIS ship, apply the structural-arrangement substitute, wrap it in
            // the model ship, run Init, then stamp the rule edition and category from SetUp. Rule
            // commands created later from either ship object therefore see the selected rules.
            _helpMethods.LoadMainStructuralArrangementSubstitute(_ship);
            _shipHM = new NauticusHullModel.Ship { CsisShip = _ship };
            _shipHM.Init();
            _shipHM.ApplicableRules.RuleEdition = _helpMethods.ruleEdition;
            _shipHM.CsisShip.ShipData.CVesselClassNotationsAttr.mRuleCategory = (int)_helpMethods.ruleCategory;
            // The result is the ship's own flag for data loaded from files, not a check of the
            // copy step above.
            return _ship.IsDataLoadedFromFile;
        }

        /// <summary>
        /// Only works after ReadWorkspaceData. Before that, _ship is null and the call throws a
        /// NullReferenceException.
        /// </summary>
        public static void SaveWorkspaceData()
        {
            _ship.SaveAll(true);
        }

        #endregion

        #region set compartment(s)

        /// <summary>
        /// Maps a compartment name to the C_OID written into request XML. "EXTERNAL" in any letter
        /// case gives an empty string. Otherwise the first row in the whole compartment table,
        /// child compartments included, whose mName matches exactly wins. An unmatched name falls
        /// back to a fixed GUID string, the same one CalculateShellPressure writes directly. A null
        /// name throws at ToUpper.
        /// </summary>
        static private string getCCompartmentGUID(string compName)
        {
            if (compName.ToUpper() == "EXTERNAL")
                return "";
            foreach (CompAndLoadsDS.CCompartment row in _ship.CompAndLoads.DataSet.CCompartmentTable.Rows)
            {
                if (row.mName == compName)
                {
                    return row.C_OID;
                }
            }
            return "B711F553-7183-4CE2-9967-15157876A330";
        }

        public static bool CreateCompartment(string iUniqueName, string iTankType, double iCogX, double iCogY, double iCogZ, double iMinX, double iMaxX, double iMinY, double iMaxY, double iMinZ, double iMaxZ, double iVolume, double iTopOfAirPipe, double iPdrop2)
        {
            // Each call creates a new row with a fresh GUID as C_OID, and mId and mName both take
            // the given name. Calling twice with one name leaves two compartments with that name.
            // getCCompartmentGUID then resolves the name to the first of them.
            CompAndLoadsDS.CCompartment result = CompartmentsDSF.NewCompartment(_ship.CompAndLoads.DataSet, iUniqueName);
            result.mId = iUniqueName;
            result.C_OID = Guid.NewGuid().ToString();
            result.mName = iUniqueName;
            CompAndLoadsDS.CCompGeometryAttr geometryAttr = result.GetCCompGeometryAttr;
            geometryAttr.mCompXcog = iCogX;
            geometryAttr.mCompYcog = iCogY;
            geometryAttr.mCompZcog = iCogZ;
            // Tank types must match exactly, with no case folding. "DRYBULKCARGOHOLD" is accepted
            // with or without a trailing space. An unknown type returns false after the compartment
            // row and its COG are already set.
            if (iTankType == "BALLASTWATERTANK")
            {
                result.GetCCompAttr.mCSRCompartmentType = 1;
            }
            else if (iTankType == "DRYBULKCARGOHOLD" || iTankType == "DRYBULKCARGOHOLD ")
            {
                result.GetCCompAttr.mCSRCompartmentType = 2;
            }
            else if (iTankType == "OILCARGOTANK")
            {
                result.GetCCompAttr.mCSRCompartmentType = 3;
            }
            else if (iTankType == "FUELOILTANK")
            {
                result.GetCCompAttr.mCSRCompartmentType = 4;
            }
            else if (iTankType == "VOIDSPACE")
            {
                result.GetCCompAttr.mCSRCompartmentType = 6;
            }
            else if (iTankType == "PIPETUNNEL")
            {
                result.GetCCompAttr.mCSRCompartmentType = 8;
            }
            else
            {
                return false;
            }
            CompAndLoadsDS.CBoundingBox bounding = CompartmentsDSF.CBoundingBox(result, create: true);
            bounding.mBBoxMinX = iMinX;
            bounding.mBBoxMinY = iMinY;
            bounding.mBBoxMinZ = iMinZ;
            bounding.mBBoxMaxX = iMaxX;
            bounding.mBBoxMaxY = iMaxY;
            bounding.mBBoxMaxZ = iMaxZ;

            //Some viewers require these values. They will not show a tank with topofairpipe or Pdrop2 as zero
            CompartmentsDSF.SetCSISCompartmentTopOfAirPipe(result, (Math.Max(iMaxZ, iTopOfAirPipe) / 1000));
            CompartmentsDSF.SetCSISCompartmentOverpumpingPressure(result, iPdrop2);

            CompartmentsDSF.SetCSISCompartmentVolume(result, iVolume);
            return true;
        }
        public static bool CreateCompartment(string iUniqueName, string iTankType, double iCogX, double iCogY, double iCogZ, string iStartFrameNo, string iEndFrameNo, double iMinY, double iMaxY, double iMinZ, double iMaxZ, double iVolume, double iTopOfAirPipe, double iPdrop2)
        {
            // For the LC TA001 to create the tank cloude clear
            // Need to give tank x position, Just give start and end frame won't work.
            double iMinX = csisFrameTableDSF.GetPosOfFrameNo(_ship.FrameTable.CFrametable, iStartFrameNo);
            double iMaxX = csisFrameTableDSF.GetPosOfFrameNo(_ship.FrameTable.CFrametable, iEndFrameNo);
            return CreateCompartment(iUniqueName, iTankType, iCogX, iCogY, iCogZ, iMinX, iMaxX, iMinY, iMaxY, iMinZ, iMaxZ, iVolume, iTopOfAirPipe, iPdrop2);
        }
        //for compaitable with HullScan which has no specify tank type
        public static bool CreateCompartment(string iUniqueName, int iTankType, double iCogX, double iCogY, double iCogZ, double iMinX, double iMaxX, double iMinY, double iMaxY, double iMinZ, double iMaxZ, double iVolume, double iTopOfAirPipe, double iPdrop2)
        {
            // The integer is stored as mCSRCompartmentType without any check, so every code is
            // accepted and the method always returns true. The string overload only produces 1, 2,
            // 3, 4, 6 or 8 from its fixed names.
            CompAndLoadsDS.CCompartment result = CompartmentsDSF.NewCompartment(_ship.CompAndLoads.DataSet, iUniqueName);
            result.mId = iUniqueName;
            result.C_OID = Guid.NewGuid().ToString();
            result.mName = iUniqueName;
            CompAndLoadsDS.CCompGeometryAttr geometryAttr = result.GetCCompGeometryAttr;
            geometryAttr.mCompXcog = iCogX;
            geometryAttr.mCompYcog = iCogY;
            geometryAttr.mCompZcog = iCogZ;
            result.GetCCompAttr.mCSRCompartmentType = iTankType;
            CompAndLoadsDS.CBoundingBox bounding = CompartmentsDSF.CBoundingBox(result, create: true);
            bounding.mBBoxMinX = iMinX;
            bounding.mBBoxMinY = iMinY;
            bounding.mBBoxMinZ = iMinZ;
            bounding.mBBoxMaxX = iMaxX;
            bounding.mBBoxMaxY = iMaxY;
            bounding.mBBoxMaxZ = iMaxZ;

            //Some viewers require these values. They will not show a tank with topofairpipe or Pdrop2 as zero
            CompartmentsDSF.SetCSISCompartmentTopOfAirPipe(result, (Math.Max(iMaxZ, iTopOfAirPipe) / 1000));
            CompartmentsDSF.SetCSISCompartmentOverpumpingPressure(result, iPdrop2);
            CompartmentsDSF.SetCSISCompartmentVolume(result, iVolume);
            return true;
        }
        public static bool CreateCompartment(string iUniqueName, int iTankType, double iCogX, double iCogY, double iCogZ, string iStartFrameNo, string iEndFrameNo, double iMinY, double iMaxY, double iMinZ, double iMaxZ, double iVolume, double iTopOfAirPipe, double iPdrop2)
        {
            // For the LC TA001 to create the tank cloude clear
            // Need to give tank x position, Just give start and end frame won't work.
            double iMinX = csisFrameTableDSF.GetPosOfFrameNo(_ship.FrameTable.CFrametable, iStartFrameNo);
            double iMaxX = csisFrameTableDSF.GetPosOfFrameNo(_ship.FrameTable.CFrametable, iEndFrameNo);
            // Frame numbers become x positions as in the string-type overload, and the call then
            // goes to the integer-type overload.
            return CreateCompartment(iUniqueName, iTankType, iCogX, iCogY, iCogZ, iMinX, iMaxX, iMinY, iMaxY, iMinZ, iMaxZ, iVolume, iTopOfAirPipe, iPdrop2);
        }

        /// <summary>
        /// Fills the caller's list with top-level compartments only: those whose parent C_OID is
        /// null or empty. A null list or a null dataset leaves the list untouched. Otherwise the
        /// list is cleared first, so entries from an earlier call never remain. Select() returns an
        /// array of the table's rows, which is then walked.
        /// </summary>
        private static void GetCompartmentsAll(List<CompAndLoadsDS.CCompartment> compartments)
        {
            if (compartments == null) { return; }

            var vCompAndLoad = _ship.CompAndLoads.DataSet;
            if (vCompAndLoad == null) { return; }

            compartments.Clear();
            foreach (DataRow row in vCompAndLoad.CCompartmentTable.Select())
            {
                CompAndLoadsDS.CCompartment compartment = (CompAndLoadsDS.CCompartment)row;
                if (compartment.IsmCompParentC_OIDNull() || (compartment.mCompParentC_OID == ""))
                {
                    compartments.Add(compartment);
                }
            }

            return;
        }

        #endregion

        #region set loading conditions

        /// <summary>
        /// Standard conditions are built only when the workspace has none. If any CLoadCondition
        /// row exists, the method returns at once and _loadingConditions keeps its earlier value,
        /// which is null unless a previous call built conditions. Otherwise a new list replaces
        /// _loadingConditions, and the command for the stored rule category fills it from the
        /// top-level compartments as ConditionTypeEnum.Normal conditions.
        /// </summary>
        public static void CreateStandardLoadingConditions()
        {
            List<CompAndLoadsDS.CCompartment> Compartments = new List<CompAndLoadsDS.CCompartment>();
            GetCompartmentsAll(Compartments);
            if (_ship.CompAndLoads.DataSet.CLoadConditionTable.Count > 0)
            {
                if (gDebugLevel>0)
                    Console.WriteLine("Loading conditions exists -> using workspace definition");
                return;
            }
            _loadingConditions = new List<CompAndLoadsDS.CLoadCondition>();
            // SetUp only accepts CSR or MELVENIX, so one branch runs. A category outside these
            // leaves the new list empty.
            switch (_helpMethods.ruleCategory)
            {
                case RuleCategories.CSR:
                    var csrPrescriptiveLoads = new HSRCommand_PrescriptiveLoads(_ship, _ship.CompAndLoads.DataSet, "", 0);
                    csrPrescriptiveLoads.CreateStandardLoadingConditions(ConditionTypeEnum.Normal, Compartments, _loadingConditions);
                    break;
                case RuleCategories.MELVENIX:
                    var melvenixPrescriptiveLoads = new MELVENIX_RV5Command_PrescriptiveLoads(_ship, _ship.CompAndLoads.DataSet, "", 0);
                    melvenixPrescriptiveLoads.CreateStandardLoadingConditions(ConditionTypeEnum.Normal, Compartments, _loadingConditions);
                    break;
            }
        }

        /// <summary>
        /// Only top-level compartments, as gathered by GetCompartmentsAll, are matched by exact
        /// name. A sub-compartment with that name is not found, and nothing changes.
        /// </summary>
        public static bool SetCompartmentDensity(string iUniqueName, double iDensity)
        {
            List<CompAndLoadsDS.CCompartment> Compartments = new List<CompAndLoadsDS.CCompartment>();
            GetCompartmentsAll(Compartments);
            CompAndLoadsDS.CCompartment MyCompartment = null;
            foreach (CompAndLoadsDS.CCompartment item in Compartments)
            {
                if (!item.IsmNameNull() && item.mName == iUniqueName)
                {
                    MyCompartment = item;
                }
            }
            if (MyCompartment != null)
            {
                // _loadingConditions is set only when CreateStandardLoadingConditions built new
                // conditions. Otherwise the workspace conditions are used. When several compartments share a name,
                // the last one wins. The method always returns true, even when nothing matched.
                foreach (CompAndLoadsDS.CLoadCondition lc in _loadingConditions ?? _ship.CompAndLoads.DataSet.CLoadConditionTable.Rows.Cast<CompAndLoadsDS.CLoadCondition>())
                {
                    // In each condition, every CCompLoad row whose rCompartment equals the
                    // compartment's C_OID gets the new density. Null rows and rows without a
                    // compartment reference are skipped. For example, a tank loaded once in each
                    // of three conditions receives three updates.
                    CompAndLoadsDS.CCompLoad[] spaceLoads = lc.GetCCompLoadRows();

                    if (spaceLoads != null && spaceLoads.Length > 0)
                    {                        
                            for (var i = 0; i < spaceLoads.Length; i++)
                            {
                                var compLoad = spaceLoads[i];
                                if ((compLoad != null) && (!compLoad.IsrCompartmentNull()) && (compLoad.rCompartment == MyCompartment.C_OID))
                                {
                                    CompartmentLoadsDSF.CCompLoadAttr(compLoad).mDensityStowageRate = iDensity;
                                }
                            }                       
                    }
                }
            }
            return true;
        }

        #endregion

        #region set cross section properties at given position
        public static void ResetCrossSectionProperties()
        {
            // The point list is static and keeps every point added since the last reset. Call this
            // before adding a new set, or earlier points feed into the next curve build.
            CsPropInfo.Clear();
        }

        public static void AddCrossSecionProperties(double XPos, double zN, double Iy_n50, double Iz_n50, double IBh, double zDeckCorner, double Z_VD, double Bx)
        {
            // Each call adds one point at XPos: XFrom, XTo and XMid all equal XPos. Pos is the
            // frame number at XPos in the current frame table, so the frame table has to be set
            // before points are added. The section values are stored as given.
            RuleCalculatorModel.csTmpPropData tmp = new RuleCalculatorModel.csTmpPropData();
            tmp.XFrom = XPos;
            tmp.XTo = XPos;
            tmp.XMid=XPos;
            tmp.Pos = csisFrameTableDSF.GetFrameNoAtPos(_ship.FrameTable.CFrametable, _ship.FrameTable.CFrametable.GetCFrameSectionRows(), XPos);
            tmp.Zn = zN;
            tmp.Iy = Iy_n50;
            tmp.Iz = Iz_n50;
            tmp.IBh = IBh;
            tmp.Z_DeckCorner = zDeckCorner;
            tmp.Z_VD = Z_VD;
            tmp.Bx = Bx;
            CsPropInfo.Add(tmp);
            return;
        }

        public static bool CreateCrossSectionPropertyCurves()
        {
            try
            {
                // The whole collected list goes to the curve builder together with the loaded
                // ship. Any exception is swallowed and reported only as false. The collected
                // points stay in place, so the build can be retried.
                RuleCalculatorModel.HullGirderProperties.MakeCurvesFromScantlingsReim(CsPropInfo, _ship);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region shell plates "EPP"

        public static bool CalculatePlateAndStiffenerByFile(string dataFile)
        {
            // The dataset from CalculatePlateAndStiffener is dropped. The result is true whenever
            // it is not null, which includes runs where rows failed with oRetCode -3. Mode 0 keeps
            // no extended yielding details.
            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("RulesAPI:No rule base loaded!");
                return false;
            }
            int tmp;
            return CalculatePlateAndStiffener(0, dataFile, true, out tmp) != null;
        }

        /// <summary>
        /// Detailed yielding rows from the last plate and stiffener run. CalculatePlateAndStiffener
        /// resets this to null on each call. It fills it only when mode has both CalculateOne and
        /// PrepareExtendedResult and a row succeeds. After any other run the count is 0 and the
        /// getter returns false.
        /// </summary>
        private static System.Data.DataTable intermediateEPPYieldingResults = null;

        public static int GetNoOfIntermediateEPPYieldingResults()
        {
            // A missing table or row collection counts as no results, so callers can loop from 0
            // to this count without further checks.
            if (intermediateEPPYieldingResults == null)
                return 0;
            if (intermediateEPPYieldingResults.Rows == null)
                return 0;
            return intermediateEPPYieldingResults.Rows.Count;
        }

        public static bool GetIntermediateEPPYieldingResults(
            int rowNo,
            out string loadScenario,
            out string loadCondition,
            out string sagHog,
            out string DLS,
            out string EDW,
            out double tgr,
            out double tnet,
            out double tc,
            out double designP,
            out double designSigma,
            out double Ca,
            out double Ps,
            out double Pd,
            out double Pls,
            out double Pst,
            out double MSW,
            out double MWVlc,
            out double MWHlc)
        {
            // All outputs get defaults first, null strings and 0 numbers, so they are assigned
            // even when false is returned. A rowNo equal to or past the row count returns false.
            loadScenario = null;
            loadCondition = null;
            sagHog = null;
            DLS = null;
            EDW = null;
            tgr = 0; tnet = 0; tc = 0; designP = 0; designSigma = 0; Ca = 0; Ps = 0; Pd = 0; Pls = 0; Pst = 0; MSW = 0; MWVlc = 0; MWHlc = 0;
            // all data should be strp as last optional argument and check Count always before accesing the fields
            if (intermediateEPPYieldingResults == null)
                return false;
            if (intermediateEPPYieldingResults.Rows == null)
                return false;
            if (intermediateEPPYieldingResults.Rows.Count <= rowNo)
                return false;
            // Columns map to outputs as read: designLoadSet to DLS, loadCase to EDW, t_min_gr to
            // tgr, t_min_net to tnet, P to designP, sigma_hg to designSigma, and Msw, Mwv and Mwh
            // to the three moment outputs. Each cell is cast directly to string or double.
            loadScenario = (string)intermediateEPPYieldingResults.Rows[rowNo]["loadScenario"];
            loadCondition = (string)intermediateEPPYieldingResults.Rows[rowNo]["loadCondition"];
            sagHog=(string)intermediateEPPYieldingResults.Rows[rowNo]["sagHog"];
            DLS = (string)intermediateEPPYieldingResults.Rows[rowNo]["designLoadSet"];
            EDW = (string)intermediateEPPYieldingResults.Rows[rowNo]["loadCase"];
            tgr= (double)intermediateEPPYieldingResults.Rows[rowNo]["t_min_gr"];
            tnet = (double)intermediateEPPYieldingResults.Rows[rowNo]["t_min_net"];
            tc = (double)intermediateEPPYieldingResults.Rows[rowNo]["t_c"];
            designP = (double)intermediateEPPYieldingResults.Rows[rowNo]["P"];
            designSigma= (double)intermediateEPPYieldingResults.Rows[rowNo]["sigma_hg"];
            Ca= (double)intermediateEPPYieldingResults.Rows[rowNo]["C_a"];
            Ps= (double)intermediateEPPYieldingResults.Rows[rowNo]["P_s"];
            Pd = (double)intermediateEPPYieldingResults.Rows[rowNo]["P_d"];
            // Under CSR the P_ls and P_ST columns are not read and both stay 0. Any category other
            // than CSR or MELVENIX also leaves them 0.
            switch (_helpMethods.ruleCategory)
            {
                case RuleCategories.CSR:
                    Pls=0;
                    Pst=0;
                    break;
                case RuleCategories.MELVENIX:
                    Pls = (double)intermediateEPPYieldingResults.Rows[rowNo]["P_ls"];
                    Pst = (double)intermediateEPPYieldingResults.Rows[rowNo]["P_ST"];
                    break;
            }
            MSW= (double)intermediateEPPYieldingResults.Rows[rowNo]["Msw"];
            MWVlc= (double)intermediateEPPYieldingResults.Rows[rowNo]["Mwv"];
            MWHlc = (double)intermediateEPPYieldingResults.Rows[rowNo]["Mwh"];
            return true;
        }

        /// <summary>
        /// Bit flags combined with OR into the int mode argument. Yielding details are kept only
        /// when CalculateOne (4) and PrepareExtendedResult (8) are both set, for example mode 12.
        /// XMLAsString (16) makes CalculateEPP and CalculateStiffenerInternal pass the XML text
        /// directly instead of writing a temp file, so mode 28 does both.
        /// </summary>
        public enum calculationModes
        {
            None = 0,
            CalculateOne = 4,
            PrepareExtendedResult = 8,
            XMLAsString=16
        }

        public static GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS CalculatePlateAndStiffener(int mode, string dataFile, bool isExternalFile, out int oRetCode)
        {
            // oRetCode stays -1 when there is no rule base. It becomes -2 for a request without
            // ReqCalcLSM rows. After the loop it is 0 or -3 depending only on the last row,
            // because each row overwrites it: rows failing then succeeding give 0. A null return
            // always comes with -1 or -2.
            oRetCode = -1;
            // Cleared first, so details from an earlier run cannot be read after this one.
            intermediateEPPYieldingResults = null;
            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("No rule base loaded!");
                return null;
            }
            if (gDebugLevel > 0)
                if (isExternalFile)
                    Console.WriteLine("Load baseline: " + dataFile);
                else
                    Console.WriteLine("Load baseline from string: " + dataFile);
            // isExternalFile chooses the source. True treats dataFile as a path; false treats it
            // as the XML text itself, read through a StringReader. Existing ResultsLSM rows from
            // the baseline are cleared before any row runs, so only fresh results come back.
            RuleCalculatorModel.PressCalcDS pressCalc = new GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS();
            if (isExternalFile)
                pressCalc.ReadXml(dataFile);
            else
            {
                using (var sr = new StringReader(dataFile))
                {
                    pressCalc.ReadXml(sr);
                }
            }
            RuleCalculatorModel.LsmReqCalc tf;
            // clear up old results
            pressCalc.ResultsLSM.Clear();
            if (pressCalc.ReqCalcLSM.Count==0)
            {
                System.Console.WriteLine("Plates and stiffeners tab: No calculations in baseline.");
                oRetCode = -2;
                return null;
            }
            if (gDebugLevel > 0)
                System.Console.WriteLine("Start calculate Plate and stiffener tab: " + pressCalc.ReqCalcLSM.Count.ToString() + " rows.");
            RuleCalculatorModel.LsmReqCalc ress;
            // A single LsmReqCalc bound to the rule client and the loaded ship executes every row.
            // tf and ress refer to the same object: one is typed as the base, the other as
            // LsmReqCalc, which is needed for GetDetailPlateYieldingResultsPublic.
            ress = new LsmReqCalc(_ruleInprocClient) { Ship = _ship };
            tf = ress;
            int i = 0;
            foreach (GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS.ReqCalcLSMRow row in pressCalc.ReqCalcLSM.Select())
            {
                // Execute reports success per row. The counter i only advances inside the debug
                // message, so printed row numbers count successful rows only. A failing row prints
                // its mResPltDesMaxP text as the error.
                if (tf.Execute(row))
                {
                    if (gDebugLevel > 0)
                        System.Console.WriteLine(" -- P&S Row " + (++i).ToString() + "(id" + row.ReqCalc_Id.ToString() + ") is calculated. --");
                    oRetCode = 0;
                }
                else
                {
                    System.Console.WriteLine(" ERROR: "+row.mResPltDesMaxP);
                    oRetCode = -3;
                }
                // Details are fetched after each successful row when both flags are set. With
                // several rows, the table from the last successful row is the one kept.
                if (oRetCode == 0 && (mode & (int)calculationModes.PrepareExtendedResult) != 0 && (mode & (int)calculationModes.CalculateOne) != 0)
                {
                    intermediateEPPYieldingResults = ress.GetDetailPlateYieldingResultsPublic(row);
                }
            }
            // AcceptChanges marks all rows unchanged. For file input, the whole dataset with
            // results is written next to the input under dataFile plus "_results.nhrc", so
            // "a.nhrc" yields "a.nhrc_results.nhrc". String input writes no file. The dataset is
            // returned even when rows failed.
            pressCalc.AcceptChanges();
            if (isExternalFile)
                pressCalc.WriteXml(dataFile + "_results.nhrc");
            return pressCalc;
        }

        /// <summary>
        /// Builds a one-row plate request at the given position with fixed material, steel type and
        /// option values. It leaves mComp1OID empty and puts the looked-up compartment into
        /// mComp2OID. All doubles are written with the invariant culture, so the decimal separator
        /// is a dot whatever the current culture is.
        /// </summary>
        private static bool CalculateShellPlate(
            string name,
            string frameNo,
            double xPos, double yPos, double zPos,
            int positionLevel1,
            double slope,
            double spacing,
            double unsupportedLength,
            double tgr,
            string compartmentName,
            out double tgr_yield,
            out double tgr_buckling,
            out double tgr_slenderness,
            out double tgr_min,
            out double tc,
            out double designP,
            out string govCase
            )
        {
            // Defaults make every output defined on each return path: numbers 0 and govCase
            // "unknown".
            tgr_yield = 0;
            tgr_buckling = 0;
            tgr_slenderness = 0;
            tgr_min = 0;
            tc = 0;
            designP = 0;
            govCase="unknown";

            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("No rule base loaded!");
                return false;
            }

            // The request goes to a fixed file in NHtemp that is overwritten on each call, and the
            // run writes the results file next to it. The folder is created by ReadWorkspaceData;
            // without it, the StreamWriter throws DirectoryNotFoundException.
            string filename = System.IO.Path.GetTempPath() + @"NHtemp\test-shell-EPP-01.nhrc";

            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename))
            {

                sw.WriteLine(RCtext01);
                sw.WriteLine(RCtext02);

                sw.WriteLine("<ReqCalc_Id>{0}</ReqCalc_Id>", "0");
                sw.WriteLine("<mXPosMM>{0}</mXPosMM>", xPos.ToString(CultureInfo.InvariantCulture));
                // The frame number is written as given alongside the x position, so both forms
                // reach the rule calculation.
                sw.WriteLine("<mXPos>{0}</mXPos>", frameNo);
                sw.WriteLine("<mY>{0}</mY>", yPos.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mSlope>{0}</mSlope>", slope.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mAngleStiffener>90</mAngleStiffener>");
                sw.WriteLine("<mZ>{0}</mZ>", zPos.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mCanvasTextPlate />");
                sw.WriteLine("<mComp1OID />");
                // Only one compartment is looked up here. "EXTERNAL" gives an empty mComp2OID, and
                // an unknown name gives the fallback GUID.
                sw.WriteLine("<mComp2OID>{0}</mComp2OID>", getCCompartmentGUID(compartmentName));
                sw.WriteLine("<mShowAllComp1>false</mShowAllComp1>");
                sw.WriteLine("<mShowAllComp2>false</mShowAllComp2>");
                sw.WriteLine("<mHullGirderStresses>true</mHullGirderStresses>");
                sw.WriteLine("<mIsCollisionBulkhead>false</mIsCollisionBulkhead>");
                sw.WriteLine("<mIsProtectedFrontBulkhead>false</mIsProtectedFrontBulkhead>");
                sw.WriteLine("<mPositionLev1>{0}</mPositionLev1>", positionLevel1);
                sw.WriteLine("<mGirderLev2>0</mGirderLev2>");
                sw.WriteLine("<mEdge2>0</mEdge2>");
                sw.WriteLine("<mTierNumber>0</mTierNumber>");
                sw.WriteLine("<mEppBreadth>{0}</mEppBreadth>", spacing.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mEppLength>{0}</mEppLength>", unsupportedLength.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mPlateThickness>{0}</mPlateThickness>", tgr.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mYield>235</mYield>");
                sw.WriteLine("<mMaterialId>1</mMaterialId>");
                sw.WriteLine("<mYieldForPlate>235</mYieldForPlate>");
                sw.WriteLine("<mMaterialIdForPlate>1</mMaterialIdForPlate>");
                sw.WriteLine("<mSteelType>STDSTEEL</mSteelType>");
                sw.WriteLine("<mTensileRm>400</mTensileRm>");
                sw.WriteLine("<mLoadCondition>None</mLoadCondition>");
                sw.WriteLine("<mShearForceFactor1>0</mShearForceFactor1>");
                sw.WriteLine("<mShearForceFactor3>0</mShearForceFactor3>");
                sw.WriteLine("<mStiffSpacing>{0}</mStiffSpacing>", spacing.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mSpanBend>{0}</mSpanBend>", unsupportedLength.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mSpanShear>{0}</mSpanShear>", unsupportedLength.ToString(CultureInfo.InvariantCulture));
                sw.WriteLine("<mStiffDef />");
                sw.WriteLine("<mIsVerticalPlate>false</mIsVerticalPlate>");
                sw.WriteLine("<mIsVerticalStiff>false</mIsVerticalStiff>");
                sw.WriteLine("<mStiffenerOrientation>Longitudinal</mStiffenerOrientation>");
                sw.WriteLine("<mIsContinousStiff>true</mIsContinousStiff>");
                sw.WriteLine("<mLoadScenario>0</mLoadScenario>");
                sw.WriteLine("<mCsCentroidY>0</mCsCentroidY>");
                sw.WriteLine("<mCsCentroidZ>0</mCsCentroidZ>");
                sw.WriteLine("<mCsIz>0</mCsIz>");
                sw.WriteLine("<mCsIy>0</mCsIy>");
                sw.WriteLine("<mCsIyz>0</mCsIyz>");
                sw.WriteLine("<mBendingEfficiency>100</mBendingEfficiency>");
                sw.WriteLine("<mZInnerBottom_CL>2400</mZInnerBottom_CL>");
                sw.WriteLine("<mBoundaryEdge1>false</mBoundaryEdge1>");
                sw.WriteLine("<mBoundaryEdge2>false</mBoundaryEdge2>");
                sw.WriteLine("<mIsExposedToMachineryCasing>false</mIsExposedToMachineryCasing>");
                sw.WriteLine("<mIsCutoutWithFreeEdges>false</mIsCutoutWithFreeEdges>");
                // The name is written into mInfo so it stays with the row in the results file.
                sw.WriteLine("<mInfo>{0}</mInfo>", name);
                sw.WriteLine(RCtext03);
                sw.WriteLine(RCtext04);  // start Misc
                sw.WriteLine("<Name>OriginalFileName</Name>");
                // The Misc entry records the request file's own path under the OriginalFileName
                // key.
                sw.WriteLine("<Data>{0}</Data>", filename);
                sw.WriteLine(RCtext05);  // end Misc
                sw.WriteLine(RCtext06);  // signalwords
            }
            int oRetCode;
            // Mode 0: the file just written is run without keeping extended details.
            GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS pressCalc = CalculatePlateAndStiffener(0, filename, true, out oRetCode);
            if (pressCalc != null)
            { 
                // The request holds one row, so the loop copies that row's results. A null field
                // becomes 0, or "unknown" for the governing case. true needs oRetCode 0, meaning
                // the row executed without error.
                foreach (GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS.ReqCalcLSMRow row in pressCalc.ReqCalcLSM.Select())
                {
                    tgr_yield = row.IsmResPltTYieldGrNull() ? 0 : row.mResPltTYieldGr;
                    tgr_buckling = row.IsmResPltTBucklGrNull() ? 0 : row.mResPltTBucklGr;
                    tgr_slenderness = row.IsmResPltTSlendGrNull() ? 0 : row.mResPltTSlendGr;
                    tgr_min = row.IsmResPltTMinGrNull() ? 0 : row.mResPltTMinGr;
                    tc = row.IsmTcPlateUsedNull() ? 0 : row.mTcPlateUsed;
                    designP = row.IsmResPltDesPrNull() ? 0 : row.mResPltDesPr;
                    govCase = row.IsmResPltDesMaxPNull() ? "unknown" : row.mResPltDesMaxP;
                }
                return oRetCode == 0;             
            }
            return false;
        }

        public static bool CalculateShellPlate(
            string name,
            string frameNo,
            double yPos, double zPos,
            int positionLevel1,
            double slope,
            double spacing,
            double unsupportedLength,
            double tgr,
            string compartmentName,
            out double tgr_yield,
            out double tgr_buckling,
            out double tgr_slenderness,
            out double tgr_min,
            out double tc,
            out double designP,
            out string govCase
            )
        {
            // The x position comes from the frame number through the loaded frame table. The frame
            // number itself is also passed on unchanged.
            double xPos = csisFrameTableDSF.GetPosOfFrameNo(_ship.FrameTable.CFrametable, frameNo);
            return CalculateShellPlate(name, frameNo, xPos, yPos, zPos, positionLevel1, slope, spacing, unsupportedLength, tgr, compartmentName, out tgr_yield, out tgr_buckling, out tgr_slenderness, out tgr_min, out tc, out designP, out govCase);
        }

        public static bool CalculateEPP(
            int mode,
            string name,
            string frameNo,
            double xPos, double yPos, double zPos,
            int positionLevel1, int positionLevel2,
            double reH,
            double slope,
            double spacing,
            double unsupportedLength,
            double tgr,
            string compartmentNameLeft, string compartmentNameRight,
            out double tgr_req, out string isOK,
            out double tgr_yield,
            out double tgr_buckling,
            out double tgr_slenderness,
            out double tgr_min,
            out double tc,
            out double designP,
            out string govCase
            )
        {
            tgr_req = 0;
            isOK = "unknown";
            tgr_yield = 0;
            tgr_buckling = 0;
            tgr_slenderness = 0;
            tgr_min = 0;
            tc = 0;
            designP = 0;
            govCase = "unknown";

            double tgr_proj;
            // The material id for reH comes from the model ship's materials, so _shipHM must be
            // loaded even before the rule client check below. The id is written both as
            // mMaterialId and mMaterialIdForPlate, and reH as both yields.
            int material_id=_shipHM.Materials.GetMaterialIdByReH(reH, out tgr_proj);
            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("No rule base loaded!");
                return false;
            }

            // Unlike CalculateShellPlate, the request is built as one string. With XMLAsString it
            // goes straight to CalculatePlateAndStiffener; otherwise it is first saved to this
            // fixed temp file. The left compartment name fills mComp1OID and the right one fills
            // mComp2OID.
            string filename=System.IO.Path.GetTempPath() + @"NHtemp\test-EPP-01.nhrc";
            string strXML = "";
            strXML = RCtext01;
            strXML += "\n" + RCtext02;
            strXML += "\n" + string.Format("<ReqCalc_Id>{0}</ReqCalc_Id>", "0");
            strXML += "\n" + string.Format("<mXPosMM>{0}</mXPosMM>", xPos);
            strXML += "\n" + string.Format("<mXPos>{0}</mXPos>", frameNo);
            strXML += "\n" + string.Format("<mY>{0}</mY>", yPos);
            strXML += "\n" + string.Format("<mSlope>{0}</mSlope>", slope);
            strXML += "\n" + string.Format("<mAngleStiffener>90</mAngleStiffener>");
            strXML += "\n" + string.Format("<mZ>{0}</mZ>", zPos);
            strXML += "\n" + string.Format("<mCanvasTextPlate />");
            strXML += "\n" + string.Format("<mComp1OID>{0}</mComp1OID>>", getCCompartmentGUID(compartmentNameLeft));
            strXML += "\n" + string.Format("<mComp2OID>{0}</mComp2OID>", getCCompartmentGUID(compartmentNameRight));
            strXML += "\n" + string.Format("<mShowAllComp1>false</mShowAllComp1>");
            strXML += "\n" + string.Format("<mShowAllComp2>false</mShowAllComp2>");
            strXML += "\n" + string.Format("<mHullGirderStresses>true</mHullGirderStresses>");
            strXML += "\n" + string.Format("<mIsCollisionBulkhead>false</mIsCollisionBulkhead>");
            strXML += "\n" + string.Format("<mIsProtectedFrontBulkhead>false</mIsProtectedFrontBulkhead>");
            strXML += "\n" + string.Format("<mPositionLev1>{0}</mPositionLev1>", positionLevel1);
            // positionLevel2 fills mGirderLev2 here, where CalculateShellPlate always writes 0.
            strXML += "\n" + string.Format("<mGirderLev2>{0}</mGirderLev2>", positionLevel2);
            strXML += "\n" + string.Format("<mEdge2>0</mEdge2>");
            strXML += "\n" + string.Format("<mTierNumber>0</mTierNumber>");
            strXML += "\n" + string.Format("<mEppBreadth>{0}</mEppBreadth>", spacing);
            strXML += "\n" + string.Format("<mEppLength>{0}</mEppLength>", unsupportedLength);
            strXML += "\n" + string.Format("<mPlateThickness>{0}</mPlateThickness>", tgr);
            strXML += "\n" + string.Format("<mYield>{0}</mYield>", reH);
            strXML += "\n" + string.Format("<mMaterialId>{0}</mMaterialId>", material_id);
            strXML += "\n" + string.Format("<mYieldForPlate>{0}</mYieldForPlate>", reH);
            strXML += "\n" + string.Format("<mMaterialIdForPlate>{0}</mMaterialIdForPlate>", material_id);
            strXML += "\n" + string.Format("<mSteelType>STDSTEEL</mSteelType>");
            strXML += "\n" + string.Format("<mTensileRm>400</mTensileRm>");
            strXML += "\n" + string.Format("<mLoadCondition>None</mLoadCondition>");
            strXML += "\n" + string.Format("<mShearForceFactor1>0</mShearForceFactor1>");
            strXML += "\n" + string.Format("<mShearForceFactor3>0</mShearForceFactor3>");
            strXML += "\n" + string.Format("<mStiffSpacing>{0}</mStiffSpacing>", spacing);
            strXML += "\n" + string.Format("<mSpanBend>{0}</mSpanBend>", unsupportedLength);
            strXML += "\n" + string.Format("<mSpanShear>{0}</mSpanShear>", unsupportedLength);
            strXML += "\n" + string.Format("<mStiffDef />");
            strXML += "\n" + string.Format("<mIsVerticalPlate>false</mIsVerticalPlate>");
            strXML += "\n" + string.Format("<mIsVerticalStiff>false</mIsVerticalStiff>");
            strXML += "\n" + string.Format("<mStiffenerOrientation>Longitudinal</mStiffenerOrientation>");
            strXML += "\n" + string.Format("<mIsContinousStiff>true</mIsContinousStiff>");
            strXML += "\n" + string.Format("<mLoadScenario>0</mLoadScenario>");
            strXML += "\n" + string.Format("<mCsCentroidY>0</mCsCentroidY>");
            strXML += "\n" + string.Format("<mCsCentroidZ>9250</mCsCentroidZ>");
            strXML += "\n" + string.Format("<mCsIz>0</mCsIz>");
            strXML += "\n" + string.Format("<mCsIy>0</mCsIy>");
            strXML += "\n" + string.Format("<mCsIyz>0</mCsIyz>");
            strXML += "\n" + string.Format("<mBendingEfficiency>100</mBendingEfficiency>");
            strXML += "\n" + string.Format("<mZInnerBottom_CL>0</mZInnerBottom_CL>");
            strXML += "\n" + string.Format("<mBoundaryEdge1>false</mBoundaryEdge1>");
            strXML += "\n" + string.Format("<mBoundaryEdge2>false</mBoundaryEdge2>");
            strXML += "\n" + string.Format("<mIsExposedToMachineryCasing>false</mIsExposedToMachineryCasing>");
            strXML += "\n" + string.Format("<mIsCutoutWithFreeEdges>false</mIsCutoutWithFreeEdges>");
            strXML += "\n" + string.Format("<mInfo>{0}</mInfo>", name);
            strXML += "\n" + string.Format(RCtext03);
            strXML += "\n" + string.Format(RCtext04);  // start Misc
            strXML += "\n" + string.Format("<Name>OriginalFileName</Name>");
            strXML += "\n" + string.Format("<Data>{0}</Data>", filename);
            strXML += "\n" + string.Format(RCtext05);  // end Misc
            strXML += "\n" + string.Format(RCtext06);  // signalwords

            int oRetCode;
            GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS pressCalc;
            // With XMLAsString the text is parsed in memory, and neither a request file nor a
            // results file is written. Otherwise both files appear in NHtemp. The caller's mode is
            // passed on, so extended details follow the CalculateOne and PrepareExtendedResult
            // flags.
            if ((mode & (int)calculationModes.XMLAsString) != 0)
                pressCalc = CalculatePlateAndStiffener(mode, strXML, false, out oRetCode);
            else
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename))
                {
                    sw.WriteLine(strXML);
                }
                pressCalc = CalculatePlateAndStiffener(mode, filename, true, out oRetCode);
            }
            if (pressCalc != null)
            {
                foreach (GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS.ReqCalcLSMRow row in pressCalc.ReqCalcLSM.Select())
                {
                    tgr_yield = row.IsmResPltTYieldGrNull() ? 0 : row.mResPltTYieldGr;
                    tgr_buckling = row.IsmResPltTBucklGrNull() ? 0 : row.mResPltTBucklGr;
                    tgr_slenderness = row.IsmResPltTSlendGrNull() ? 0 : row.mResPltTSlendGr;
                    tgr_min = row.IsmResPltTMinGrNull() ? 0 : row.mResPltTMinGr;
                    // tgr_req is the largest of the four required gross thicknesses, and a null
                    // field counts as 0. For example, yield 10.5, buckling 12.0, slenderness 9.0
                    // and minimum 8.5 give 12.0. isOK carries the row's mStatus text, or
                    // "unknown".
                    tgr_req = Math.Max(tgr_yield, tgr_buckling);
                    tgr_req = Math.Max(tgr_req, tgr_slenderness);
                    tgr_req = Math.Max(tgr_req, tgr_min);
                    isOK = row.IsmStatusNull() ? "unknown" : row.mStatus;
                    tc = row.IsmTcPlateUsedNull() ? 0 : row.mTcPlateUsed;
                    designP = row.IsmResPltDesPrNull() ? 0 : row.mResPltDesPr;
                    govCase = row.IsmResPltDesMaxPNull() ? "unknown" : row.mResPltDesMaxP;
                }
                return oRetCode==0;
            }
            return false;
        }

        public static bool CalculateEPP(
            int mode,
            string name,
            string frameNo,
            double yPos, double zPos,
            int positionLevel1, int positionLevel2,
            double reH,
            double slope,
            double spacing,
            double unsupportedLength,
            double tgr,
            string compartmentNameLeft, string compartmentNameRight,
            out double tgr_req, out string isOK,
            out double tgr_yield,
            out double tgr_buckling,
            out double tgr_slenderness,
            out double tgr_min,
            out double tc,
            out double designP,
            out string govCase)
        {
            // The x position is looked up from the frame number, and both are passed to the full
            // overload.
            double xPos = csisFrameTableDSF.GetPosOfFrameNo(_ship.FrameTable.CFrametable, frameNo);
            return CalculateEPP(mode, name, frameNo, xPos, yPos, zPos, positionLevel1, positionLevel2, reH, slope, spacing, unsupportedLength, tgr, compartmentNameLeft, compartmentNameRight, out tgr_req, out isOK, out tgr_yield, out tgr_buckling, out tgr_slenderness, out tgr_min, out tc, out designP, out govCase);
        }

        public static bool CalculateEPP(
            int mode,
            string name,            
            double xPos, double yPos, double zPos,
            int positionLevel1, int positionLevel2,
            double reH,
            double slope,
            double spacing,
            double unsupportedLength,
            double tgr,
            string compartmentNameLeft, string compartmentNameRight,
            out double tgr_req, out string isOK,
            out double tgr_yield,
            out double tgr_buckling,
            out double tgr_slenderness,
            out double tgr_min,
            out double tc,
            out double designP,
            out string govCase)
        {            
            // The frame number is looked up from the x position in the frame sections, and both
            // are passed to the full overload.
            string frameNo = csisFrameTableDSF.GetFrameNoAtPos(_ship.FrameTable.CFrametable, _ship.FrameTable.CFrametable.GetCFrameSectionRows(), xPos);
            return CalculateEPP(mode, name, frameNo, xPos, yPos, zPos, positionLevel1, positionLevel2, reH, slope, spacing, unsupportedLength, tgr, compartmentNameLeft, compartmentNameRight, out tgr_req, out isOK, out tgr_yield, out tgr_buckling, out tgr_slenderness, out tgr_min, out tc, out designP, out govCase);
        }

        #endregion

        #region Set frame table
        /// <summary>
        /// Called first to set up the frame table. 
        /// </summary>
        public static void ResetFrameTable()
        {
            // Only the collected entries and the offset are reset. The ship's frame table is
            // untouched until CreateFrameTable runs.
            frame0Offset = 0;
            tmpFrameTable.Clear();
        }

        public static void SetFrame0Offset(double offset)
        {
            frame0Offset = offset;
        }

        public static void AddFrameTableEntry(string number, double spacing)
        {
            TmpFrameTable e = new TmpFrameTable();
            // The first entry is always named "Stern", whatever number is passed; later entries
            // keep theirs. For example, ("0", 700), ("1", 700), ("2", 750) become Stern/700,
            // 1/700, 2/750.
            if (tmpFrameTable.Count == 0)
            {
                e.mNumber = "Stern";
            }
            else
            {
                e.mNumber = number;
            }
            e.mSpacing = spacing;
            tmpFrameTable.Add(e);
            return;
        }

        public static bool CreateFrameTable()
        {
            try
            {
                // Replaces the ship's frame table with a new one for the workspace name from
                // ReadWorkspaceData, discarding any table loaded from the workspace. One
                // CFrametable row with id 0 carries the offset and mFrame0AP true. Each collected
                // entry becomes a CFrameSection with rule code 0 and its list position as mIndex,
                // linked to that id. The collected list is kept, so a second call builds the same
                // table. Any exception gives false.
                _ship.SetFrameTable(new CsisFrameTable(_WorkspaceName));
                _ship.FrameTable.VesselID = _WorkspaceName;
                _ship.FrameTable.DataSet = new FrameTableDS();
                FrameTableDS.CFrametableDataTable cFrametable = _ship.FrameTable.DataSet.CFrametableTable;
                FrameTableDS.CFrametable _cFrametable = cFrametable.NewCFrametable();
                _cFrametable.mFrame0AP = true;
                _cFrametable.mFrame0Offset = frame0Offset;
                _cFrametable.CFrametable_Id = 0;
                cFrametable.AddCFrametable(_cFrametable);

                FrameTableDS.CFrameSectionDataTable CFrameSectionTable = _ship.FrameTable.DataSet.CFrameSectionTable;
                for (int i = 0; i < tmpFrameTable.Count; i++)
                {
                    FrameTableDS.CFrameSection _CFrameSectionTable = CFrameSectionTable.NewCFrameSection();
                    _CFrameSectionTable.mRuleCode = 0;
                    _CFrameSectionTable.mFrameNo = tmpFrameTable[i].mNumber;
                    _CFrameSectionTable.mFrameSpacing = tmpFrameTable[i].mSpacing;
                    _CFrameSectionTable.mIndex = i;
                    _CFrameSectionTable.CFrametable_Id = _cFrametable.CFrametable_Id;
                    CFrameSectionTable.AddCFrameSection(_CFrameSectionTable);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region hull girder loads and pressures
        /// <summary>
        /// Called to reset all hull girder loads before calculating stuff.
        /// </summary>
        public static void ResetHullGirderLoads()
        {
            CommonCommand_HullGirderLoads points = null;
            // The hull girder load command depends on the stored category. The CSR command
            // receives the CSIS ship; the MELVENIX command receives the model ship.
            switch (_helpMethods.ruleCategory)
            {
                case RuleCategories.CSR:
                    points = new HSRCommands_Ch4_Sc3_HullGirderLoads(_shipHM.CsisShip);
                    break;
                case RuleCategories.MELVENIX:
                    points = new MELVENIX_RV5Commands_HullGirderLoads(_shipHM);
                    break;
            }
            // Reached only when neither category matched. Nothing has been cleared at that point.
            if (points == null)
                throw new Exception("Only MELVENIX and CSR BC&OT rues are implemented");
            

            // The curve tables are cleared inside BeginInit/EndInit so the curves are rebuilt in
            // one batch. Only CSR and MELVENIX are handled. Any other category throws.
            _ship.ShipData.DataSet.BeginInit();
                
            _ship.ShipData.DataSet.CCurveValuesTable.Clear();
            _ship.ShipData.DataSet.CMomentAndShearForceCurvesTable.Clear();
            
            // Runs on the emptied curve tables, inside the same BeginInit/EndInit bracket.
            points.InitializeMomentAndShearForceCurves(true);
           
            _ship.ShipData.DataSet.EndInit();
        }

        public static bool CalculatePressureByFile(string dataFile)
        {
            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("No rule base loaded!");
                return false;
            }
            // True whenever a dataset comes back; the dataset itself is dropped.
            return CalculatePressure(dataFile)!=null;
        }

        public static GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS CalculatePressure(string dataFile)
        {
            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("No rule base loaded!");
                return null;
            }
            if (gDebugLevel > 0)
                Console.WriteLine("Load baseline: " + dataFile);
            RuleCalculatorModel.PressCalcDS pressCalc = new GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS();
            // The request is read from a file path only, with no string variant. No PressCalc rows
            // gives a null return. Every row runs through one RV5PressCalc that has its own
            // LsmReqCalc bound to the rule client and ship, for either rule category.
            pressCalc.ReadXml(dataFile);
            if (pressCalc.PressCalc.Count == 0)
            {
                System.Console.WriteLine("Pressure tab: No calculations in baseline.");
                return null;
            }
            if (gDebugLevel > 0)
                System.Console.WriteLine("Start calculate Pressure tab: " + pressCalc.PressCalc.Count.ToString() + " rows.");
            RuleCalculatorModel.PressCalcBase tmp = null;
            RuleCalculatorModel.RV5PressCalc pressp;
            // Execute's result is not checked per row. A non-null return therefore means the
            // baseline had rows, not that each row succeeded.
            pressp = new RV5PressCalc() { Ship = _ship, LsmReqCalc=new LsmReqCalc(_ruleInprocClient) { Ship = _ship } };            
            tmp = pressp;
            int i = 0;
            foreach (RuleCalculatorModel.PressCalcDS.PressCalcRow row in pressCalc.PressCalc.Select())
            {
                tmp.Execute(row);
                // Each row's trace shows both load references and both pressures, with "DBNull"
                // where a pressure is null.
                if (gDebugLevel > 0)
                    System.Console.WriteLine(" Row " + (++i).ToString() + "(id" + row.PressCalc_Id.ToString() + "): P1 = " + row.mLoadRef1 + "  " + (row.IsmPressure1Null() ? "DBNull" : row.mPressure1.ToString()) + ", P2 = " + row.mLoadRef2 + "  " + (row.IsmPressure2Null() ? "DBNull" : row.mPressure2.ToString()));
            }
            pressCalc.AcceptChanges();
            // Results are written next to the input as dataFile plus "_results.nhrc", after
            // AcceptChanges.
            pressCalc.WriteXml(dataFile + "_results.nhrc");
            return pressCalc;
        }

        private static bool CalculateShellPressure(
            string name,
            string frameNo,
            double xPos, double yPos, double zPos,
            int positionLevel1,
            double slope,
            double yDeckCorner, double zDeckCorner,
            out double statPressure, 
            out double dynPressure,
            out double maxPressure
            )
        {
            // All three outputs start at 0.
            statPressure = 0f;
            dynPressure = 0f;
            maxPressure = 0f;


            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("No rule base loaded!");
                return false;
            }

            // Writes a one-row PressCalc request to a fixed file in NHtemp, overwritten on each
            // call. mComp2OID holds the same fixed GUID that getCCompartmentGUID returns for an
            // unknown name. The request reuses the Misc markers and ends with RCtext06, which
            // closes the root element.
            string filename = System.IO.Path.GetTempPath() + @"NHtemp\test-Shell-P-01.nhrc";

            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename))
            {

                sw.WriteLine("<?xml version=\"1.0\" standalone=\"yes\"?>");
                sw.WriteLine("<PressCalcDS xmlns=\"http://tempuri.org/PressCalcDS.xsd\">");
                sw.WriteLine("<PressCalc>");

                sw.WriteLine("<ReqCalc_Id>{0}</ReqCalc_Id>", "0");
                sw.WriteLine("<mXPosMM>{0}</mXPosMM>", xPos);
                sw.WriteLine("<mXPos>{0}</mXPos>", frameNo);
                sw.WriteLine("<mY>{0}</mY>", yPos);
                sw.WriteLine("<mZ>{0}</mZ>", zPos);
                sw.WriteLine("<mSlope>{0}</mSlope>", slope);
                sw.WriteLine("<mComp1OID />");
                sw.WriteLine("<mComp2OID>B711F553-7183-4CE2-9967-15157876A330</mComp2OID>");
                sw.WriteLine("<mPositionLev1>{0}</mPositionLev1>", positionLevel1);
                sw.WriteLine("<mGirderLev2>0</mGirderLev2>");
                sw.WriteLine("<mIsProtectedFrontBulkhead>false</mIsProtectedFrontBulkhead>");
                sw.WriteLine("<mTierNumber>0</mTierNumber>");
                sw.WriteLine("<mIsWatertight>true</mIsWatertight>");
                sw.WriteLine("<mLoadScenario>0</mLoadScenario>");
                sw.WriteLine("<mZInnerBottom_CL>2400</mZInnerBottom_CL>");
                sw.WriteLine("<mYDeckCorner>{0}</mYDeckCorner>", yDeckCorner);
                sw.WriteLine("<mZDeckCorner>{0}</mZDeckCorner>", zDeckCorner);
                sw.WriteLine("<mDoNotCalcSloshLong>false</mDoNotCalcSloshLong>");
                sw.WriteLine("<mDoNotCalcSloshTrans>false</mDoNotCalcSloshTrans>");
                sw.WriteLine("<mLoadRef1 />");
                sw.WriteLine("<mLoadRef2 />");

                sw.WriteLine("</PressCalc>");

                sw.WriteLine(RCtext04);  // start Misc
                sw.WriteLine("<Name>OriginalFileName</Name>");
                sw.WriteLine("<Data>{0}</Data>", filename);
                sw.WriteLine(RCtext05);  // end Misc
                sw.WriteLine(RCtext06);  // signalwords
            }
            
            GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS pressCalc = CalculatePressure(filename);
            // The single row's maximum static pressure, maximum dynamic pressure and mPressure1
            // are copied out, the last as maxPressure. Null fields become 0.
            foreach (RuleCalculatorModel.PressCalcDS.PressCalcRow row in pressCalc.PressCalc.Select())
            {
                statPressure = row.IsmMaxStaticPNull() ? 0 : row.mMaxStaticP;
                dynPressure = row.IsmMaxDynamicPNull() ? 0 : row.mMaxDynamicP;
                maxPressure = row.IsmPressure1Null() ? 0 : row.mPressure1;
            }
            return pressCalc != null;
        }

        public static bool CalculateShellPressure(
            string name,
            double xPos, double yPos, double zPos,
            int positionLevel1,
            double slope,            
            double yDeckCorner, double zDeckCorner,
            out double statPressure,
            out double dynPressure,
            out double maxPressure
            )
        {
            // The frame number is looked up from the x position, and both go to the private
            // overload.
            string frameNo = csisFrameTableDSF.GetFrameNoAtPos(_ship.FrameTable.CFrametable, _ship.FrameTable.CFrametable.GetCFrameSectionRows(), xPos);
            return CalculateShellPressure(name, frameNo, xPos, yPos, zPos, positionLevel1, slope, yDeckCorner, zDeckCorner, out statPressure, out dynPressure, out maxPressure);
        }

        public static bool CalculateShellPressure(
            string name,
            string frameNo,
            double yPos, double zPos,
            int positionLevel1,
            double slope,
            double yDeckCorner, double zDeckCorner,
            out double statPressure,
            out double dynPressure,
            out double maxPressure
            )
        {
            // The x position is looked up from the frame number, and both go to the private
            // overload.
            double xPos = csisFrameTableDSF.GetPosOfFrameNo(_ship.FrameTable.CFrametable, frameNo);
            return CalculateShellPressure(name, frameNo, xPos, yPos, zPos, positionLevel1, slope, yDeckCorner, zDeckCorner, out statPressure, out dynPressure, out maxPressure);
        }

        #endregion


        #region principal dimensions

        public static bool SetPrincipleDimension(string iProperty, double iValue)
        {
            // Keys are compared after ToUpper, so "lpp" and "Lpp" both set Lbp. L, LPP, LLL, B, D,
            // CB and TSC set the matching main dimension, with TSC going to T. TBAL sets the
            // ballast drafts. Values are stored as given on the model ship, which needs
            // ReadWorkspaceData first.
            if (iProperty.ToUpper() == "L")
            {
                _shipHM.MainDimensions.L = iValue;
            }
            else if (iProperty.ToUpper() == "LPP")
            {
                _shipHM.MainDimensions.Lbp = iValue;
            }
            else if (iProperty.ToUpper() == "LLL")
            {
                _shipHM.MainDimensions.Lll = iValue;
            }
            else if (iProperty.ToUpper() == "B")
            {
                _shipHM.MainDimensions.B = iValue;
            }
            else if (iProperty.ToUpper() == "D")
            {
                _shipHM.MainDimensions.D = iValue;
            }
            else if (iProperty.ToUpper() == "CB")
            {
                _shipHM.MainDimensions.Cb = iValue;
            }
            else if (iProperty.ToUpper() == "TSC")
            {
                _shipHM.MainDimensions.T = iValue;
            }
            else if (iProperty.ToUpper() == "TBAL")
            {
                // TBAL writes one value into all four drafts Tnba, Tnbf, Thba and Thbf.
                _shipHM.GeneralShipData.Tnba = iValue;
                _shipHM.GeneralShipData.Tnbf = iValue;
                _shipHM.GeneralShipData.Thba = iValue;
                _shipHM.GeneralShipData.Thbf = iValue;
            }
            else
            {
                // An unknown key changes nothing and returns false after the message.
                System.Console.WriteLine("Principle dimension property <" + iProperty + "> not found!");
                return false;
            }
            return true;
        }

        #endregion

        #region Longitudinal stiffeners

        public static int GetNoOfIntermediateStiffenerYieldingResults()
        {
            if (intermediateStiffenerYieldingResults == null)
                return 0;
            if (intermediateStiffenerYieldingResults.Rows == null)
                return 0;
            return intermediateStiffenerYieldingResults.Rows.Count;
        }

        public static bool GetIntermediateStiffenerYieldingResults(
            int rowNo,
            out string loadScenario,
            out string loadCondition,
            out string sagHog,
            out string DLS,
            out string EDW,
            out double tgr,
            out double tnet,
            out double tc,
            out double designP,
            out double designSigma,
            out double Ca,
            out double Ps,
            out double Pd,
            out double Pls,
            out double Pst,
            out double MSW,
            out double MWVlc,
            out double MWHlc)
        {
            loadScenario = null;
            loadCondition = null;
            sagHog = null;
            DLS = null;
            EDW = null;
            tgr = 0; tnet = 0; tc = 0; designP = 0; designSigma = 0; Ca = 0; Ps = 0; Pd = 0; Pls = 0; Pst = 0; MSW = 0; MWVlc = 0; MWHlc = 0;
            // all data should be strp as last optional argument and check Count always before accesing the fields
            if (intermediateEPPYieldingResults == null)
                return false;
            if (intermediateEPPYieldingResults.Rows == null)
                return false;
            if (intermediateEPPYieldingResults.Rows.Count <= rowNo)
                return false;
            loadScenario = (string)intermediateEPPYieldingResults.Rows[rowNo]["loadScenario"];
            loadCondition = (string)intermediateEPPYieldingResults.Rows[rowNo]["loadCondition"];
            sagHog = (string)intermediateEPPYieldingResults.Rows[rowNo]["sagHog"];
            DLS = (string)intermediateEPPYieldingResults.Rows[rowNo]["designLoadSet"];
            EDW = (string)intermediateEPPYieldingResults.Rows[rowNo]["loadCase"];
            tgr = (double)intermediateEPPYieldingResults.Rows[rowNo]["t_min_gr"];
            tnet = (double)intermediateEPPYieldingResults.Rows[rowNo]["t_min_net"];
            tc = (double)intermediateEPPYieldingResults.Rows[rowNo]["t_c"];
            designP = (double)intermediateEPPYieldingResults.Rows[rowNo]["P"];
            designSigma = (double)intermediateEPPYieldingResults.Rows[rowNo]["sigma_hg"];
            Ca = (double)intermediateEPPYieldingResults.Rows[rowNo]["C_a"];
            Ps = (double)intermediateEPPYieldingResults.Rows[rowNo]["P_s"];
            Pd = (double)intermediateEPPYieldingResults.Rows[rowNo]["P_d"];
            switch(_helpMethods.ruleCategory)
            {
                case RuleCategories.CSR:
                    Pls = 0;
                    Pst = 0;
                    break;
                case RuleCategories.MELVENIX:
                    Pls = (double)intermediateEPPYieldingResults.Rows[rowNo]["P_ls"];
                    Pst = (double)intermediateEPPYieldingResults.Rows[rowNo]["P_ST"];
                    break;
            }
            MSW = (double)intermediateEPPYieldingResults.Rows[rowNo]["Msw"];
            MWVlc = (double)intermediateEPPYieldingResults.Rows[rowNo]["Mwv"];
            MWHlc = (double)intermediateEPPYieldingResults.Rows[rowNo]["Mwh"];
            return true;
        }

        /// <summary>
        /// Builds and runs a one-row request for a stiffener with its attached plate. Plate and
        /// profile may use different steels: reH gives the plate material id and mYieldForPlate,
        /// while profileReH gives the profile material id and mYield. mEppBreadth and mEppLength
        /// take spacing and unsupportedLength. mStiffSpacing, mSpanBend and mSpanShear take
        /// profileSpacing, lbdg and lshr.
        /// </summary>
        private static bool CalculateStiffenerInternal(
            int mode,
            string name,
            string frameNo,
            double xPos, double yPos, double zPos,
            int positionLevel1, int positionLevel2,
            double reH,
            double slope,
            double spacing,
            double unsupportedLength,
            double tgr,
            string compartmentNameLeft, string compartmentNameRight,
            string profileType,
            string profileDimensions,
            double profileReH,
            double profileY, double profileZ,
            string profileOrientation, // string {Longitudinal or Transverse
            double profileWebAngle,
            double profileSpacing,
            double lbdg, double lshr,
            out double yield_Znet_off,
            out double yield_Znet_req,
            out string yield_Z_GovCase,
            out double yield_twgr_req,
            out string yield_tw_GovCase,
            out double twmingr_req,
            out double tfmingr_req,
            out string isYieldingOK,
            out double twslenderness_gr_req,
            out double tfslenderness_gr_req,
            out double bfbreadth_gr_req,
            out double buckling_capacity, // should simply say knuckegrense
            out string buckling_GovCase,
            out string isBucklingOK,
            out double designP,
            out double tcw,
            out double tcf)
        {

            // Defaults make every output defined on each return path: numbers 0 and text
            // "unknown".
            yield_Znet_off = 0;
            yield_Znet_req = 0;
            yield_Z_GovCase = "unknown";
            yield_twgr_req = 0;
            yield_tw_GovCase = "unknown";
            twmingr_req = 0;
            tfmingr_req = 0;
            isYieldingOK = "unknown";
            twslenderness_gr_req = 0;
            tfslenderness_gr_req = 0;
            bfbreadth_gr_req = 0;
            buckling_capacity = 0;
            buckling_GovCase = "unknown";
            isBucklingOK = "unknown";

            designP = 0;

            tcw = 0;
            tcf = 0;

            double tgr_proj;
            int material_id_plate = _shipHM.Materials.GetMaterialIdByReH(reH, out tgr_proj);
            // tgr_proj is overwritten by the second lookup; only the two material ids go into the
            // request.
            int material_id_profile= _shipHM.Materials.GetMaterialIdByReH(profileReH, out tgr_proj);

            if (_ruleInprocClient == null)
            {
                System.Console.WriteLine("No rule base loaded!");
                return false;
            }

            // A fixed file name in NHtemp is overwritten on each call. It is used only when
            // XMLAsString is not set, as in CalculateEPP.
            string filename = System.IO.Path.GetTempPath() + @"NHtemp\test-Stiff-01.nhrc";
            string strXML = "";
            strXML = RCtext01;
            strXML += "\n" + RCtext02;
            strXML += "\n" + string.Format("<ReqCalc_Id>{0}</ReqCalc_Id>\n", "0");
            strXML += "\n" + string.Format("<mXPosMM>{0}</mXPosMM>", xPos);
            strXML += "\n" + string.Format("<mXPos>{0}</mXPos>", frameNo);
            strXML += "\n" + string.Format("<mY>{0}</mY>", yPos);
            strXML += "\n" + string.Format("<mYs>{0}</mYs>", profileY);
            strXML += "\n" + string.Format("<mSlope>{0}</mSlope>", slope);
            strXML += "\n" + string.Format("<mAngleStiffener>{0}</mAngleStiffener>", profileWebAngle);
            strXML += "\n" + string.Format("<mZ>{0}</mZ>", zPos);
            strXML += "\n" + string.Format("<mZs>{0}</mZs>", profileZ);
            strXML += "\n" + string.Format("<mCanvasTextPlate />");
            // An empty or null compartment name writes an empty element rather than going through
            // getCCompartmentGUID. CalculateEPP passes every name through that lookup.
            if (string.IsNullOrEmpty(compartmentNameLeft))
            {
                strXML += "\n" + string.Format("<mComp1OID />");
            }
            else
            {
                strXML += "\n" + string.Format("<mComp1OID>{0}</mComp1OID>>", getCCompartmentGUID(compartmentNameLeft));
            }
            if (string.IsNullOrEmpty(compartmentNameRight))
            {
                strXML += "\n" + string.Format("<mComp2OID />");
            }
            else
            {
                strXML += "\n" + string.Format("<mComp2OID>{0}</mComp2OID>", getCCompartmentGUID(compartmentNameRight));
            }
            strXML += "\n" + string.Format("<mShowAllComp1>false</mShowAllComp1>");
            strXML += "\n" + string.Format("<mShowAllComp2>false</mShowAllComp2>");
            strXML += "\n" + string.Format("<mHullGirderStresses>true</mHullGirderStresses>");
            strXML += "\n" + string.Format("<mIsCollisionBulkhead>false</mIsCollisionBulkhead>");
            strXML += "\n" + string.Format("<mIsProtectedFrontBulkhead>false</mIsProtectedFrontBulkhead>");
            strXML += "\n" + string.Format("<mPositionLev1>{0}</mPositionLev1>", positionLevel1);
            strXML += "\n" + string.Format("<mGirderLev2>{0}</mGirderLev2>", positionLevel2);
            strXML += "\n" + string.Format("<mEdge2>0</mEdge2>");
            strXML += "\n" + string.Format("<mTierNumber>0</mTierNumber>");
            strXML += "\n" + string.Format("<mEppBreadth>{0}</mEppBreadth>", spacing);
            strXML += "\n" + string.Format("<mEppLength>{0}</mEppLength>", unsupportedLength);
            strXML += "\n" + string.Format("<mPlateThickness>{0}</mPlateThickness>", tgr);
            strXML += "\n" + string.Format("<mYield>{0}</mYield>", profileReH);
            strXML += "\n" + string.Format("<mMaterialId>{0}</mMaterialId>", material_id_profile);
            strXML += "\n" + string.Format("<mYieldForPlate>{0}</mYieldForPlate>", reH);
            strXML += "\n" + string.Format("<mMaterialIdForPlate>{0}</mMaterialIdForPlate>", material_id_plate);
            strXML += "\n" + string.Format("<mSteelType>STDSTEEL</mSteelType>");
            strXML += "\n" + string.Format("<mTensileRm>400</mTensileRm>");
            strXML += "\n" + string.Format("<mLoadCondition>None</mLoadCondition>");
            strXML += "\n" + string.Format("<mShearForceFactor1>0</mShearForceFactor1>");
            strXML += "\n" + string.Format("<mShearForceFactor3>0</mShearForceFactor3>");
            strXML += "\n" + string.Format("<mStiffSpacing>{0}</mStiffSpacing>", profileSpacing);
            strXML += "\n" + string.Format("<mSpanBend>{0}</mSpanBend>", lbdg);
            strXML += "\n" + string.Format("<mSpanShear>{0}</mSpanShear>", lshr);
            // The profile definition is the type and dimensions separated by a space, with a space
            // at each end. For example, "L" and "200x90x10" give " L 200x90x10 ".
            strXML += "\n" + string.Format("<mStiffDef> {0} {1} </mStiffDef>", profileType, profileDimensions);
            strXML += "\n" + string.Format("<mIsVerticalPlate>false</mIsVerticalPlate>");
            strXML += "\n" + string.Format("<mIsVerticalStiff>false</mIsVerticalStiff>");
            // Orientation text is written as given, without checking.
            strXML += "\n" + string.Format("<mStiffenerOrientation>{0}</mStiffenerOrientation>", profileOrientation);
            strXML += "\n" + string.Format("<mIsContinousStiff>true</mIsContinousStiff>");
            strXML += "\n" + string.Format("<mLoadScenario>0</mLoadScenario>");
            strXML += "\n" + string.Format("<mCsCentroidY>0</mCsCentroidY>");
            strXML += "\n" + string.Format("<mCsCentroidZ>9250</mCsCentroidZ>");
            strXML += "\n" + string.Format("<mCsIz>0</mCsIz>");
            strXML += "\n" + string.Format("<mCsIy>0</mCsIy>");
            strXML += "\n" + string.Format("<mCsIyz>0</mCsIyz>");
            strXML += "\n" + string.Format("<mBendingEfficiency>100</mBendingEfficiency>");
            strXML += "\n" + string.Format("<mZInnerBottom_CL>0</mZInnerBottom_CL>");
            strXML += "\n" + string.Format("<mBoundaryEdge1>false</mBoundaryEdge1>");
            strXML += "\n" + string.Format("<mBoundaryEdge2>false</mBoundaryEdge2>");
            strXML += "\n" + string.Format("<mIsExposedToMachineryCasing>false</mIsExposedToMachineryCasing>");
            strXML += "\n" + string.Format("<mIsCutoutWithFreeEdges>false</mIsCutoutWithFreeEdges>");
            strXML += "\n" + string.Format("<mInfo>{0}</mInfo>", name);
            strXML += "\n" + string.Format(RCtext03);
            strXML += "\n" + string.Format(RCtext04);  // start Misc
            strXML += "\n" + string.Format("<Name>OriginalFileName</Name>");
            strXML += "\n" + string.Format("<Data>{0}</Data>", filename);
            strXML += "\n" + string.Format(RCtext05);  // end Misc
            strXML += "\n" + string.Format(RCtext06);  // signalwords

            int oRetCode;
            GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS pressCalc;
            // Same choice as in CalculateEPP. XMLAsString runs the text in memory with no files;
            // otherwise the request is written to the temp file and a results file appears next to
            // it.
            if ((mode & (int)calculationModes.XMLAsString) != 0)
                pressCalc = CalculatePlateAndStiffener(mode, strXML, false, out oRetCode);
            else
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename))
                {
                    sw.WriteLine(strXML);
                }
                pressCalc = CalculatePlateAndStiffener(mode, filename, true, out oRetCode);
            }
            if (pressCalc != null)
            {
                foreach (GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS.ReqCalcLSMRow row in pressCalc.ReqCalcLSM.Select())
                {
                    // The single row's yield, web, flange, slenderness, buckling and corrosion
                    // results are copied out. A null numeric field becomes 0.
                    yield_Znet_req = row.IsmResStfYieldNetNull() ? 0 : row.mResStfYieldNet;
                    yield_Znet_off = row.IsmResStfYieldNetOffNull() ? 0 : row.mResStfYieldNetOff;
                    yield_Z_GovCase = row.IsmGovCaseStiffNull() ? "unknown" : row.mGovCaseStiff;
                    yield_twgr_req = row.IsmResStfWgrNull() ? 0 : row.mResStfWgr;
                    yield_tw_GovCase = row.IsmResStfWdesNull() ? "unkown" : row.mResStfWdes;
                    twmingr_req = row.IsmResStfThkMinGrWebNull() ? 0 : row.mResStfThkMinGrWeb;
                    tfmingr_req = row.IsmResStfThkMinGrNull() ? 0 : row.mResStfThkMinGr;
                    isYieldingOK = row.IsmStatusNull() ? "unknown" : row.mRuleStatusYieldStiffener;
                    twslenderness_gr_req = row.IsmResStfTwSlendGrNull() ? 0 : row.mResStfTwSlendGr;
                    tfslenderness_gr_req = row.IsmResStfTfSlendGrNull() ? 0 : row.mResStfTfSlendGr;
                    bfbreadth_gr_req = row.IsmResStfBfNull() ? 0 : row.mResStfBf;
                    buckling_capacity = row.IsmResStfBucklCapNull() ? 0 : row.mResStfBucklCap;
                    buckling_GovCase = row.IsmStatusNull() ? "unknown" : row.mResStfDesUtlzFac;
                    isBucklingOK = row.IsmStatusNull() ? "unknown" : row.mRuleStatusBucklStiffener;
                    designP = row.IsmResStfDesPNull() ? 0 : row.mResStfDesP;
                    tcw = row.IsmTcWebUsedNull() ? 0 : row.mTcWebUsed;
                    tcf = row.IsmTcFlangeUsedNull() ? 0 : row.mTcFlangeUsed;
                }
                // true only when the row executed without error (oRetCode 0).
                return oRetCode==0;
            }
            return false;
        }

        public static bool CalculateStiffener(
            int mode,
            string name,
            string frameNo,
            double yPos, double zPos,
            int positionLevel1, int positionLevel2,
            double reH,
            double slope,
            double spacing,
            double unsupportedLength,
            double tgr,
            string compartmentNameLeft, string compartmentNameRight,
            string profileType,
            string profileDimensions,
            double profileReH,
            double profileY, double profileZ,
            string profileOrientation, // string {Longitudinal or Transverse
            double profileWebAngle,
            double profileSpacing,
            double lbdg, double lshr,
            out double yield_Znet_off,
            out double yield_Znet_req,
            out string yield_Z_GovCase,
            out double yield_twgr_req,
            out string yield_tw_GovCase,
            out double twmingr_req,
            out double tfmingr_req,
            out string isYieldingOK,
            out double twslenderness_gr_req,
            out double tfslenderness_gr_req,
            out double bfbreadth_gr_req,
            out double buckling_capacity, // should simply say knuckegrense
            out string buckling_GovCase,
            out string isBucklingOK,
            out double designP,
            out double tcw,
            out double tcf)
        {

            // The x position is looked up from the frame number, and both go to
            // CalculateStiffenerInternal.
            double xPos = csisFrameTableDSF.GetPosOfFrameNo(_ship.FrameTable.CFrametable, frameNo);
            return CalculateStiffenerInternal(mode, name, frameNo, xPos, yPos, zPos, positionLevel1, positionLevel2, reH, slope, spacing, unsupportedLength, tgr, compartmentNameLeft, compartmentNameRight, profileType,profileDimensions, profileReH, profileY, profileZ, profileOrientation, profileWebAngle, profileSpacing, lbdg, lshr, out yield_Znet_off, out yield_Znet_req, out yield_Z_GovCase, out yield_twgr_req, out yield_tw_GovCase, out twmingr_req, out tfmingr_req, out isYieldingOK, out twslenderness_gr_req, out tfslenderness_gr_req, out bfbreadth_gr_req, out buckling_capacity, out buckling_GovCase, out isBucklingOK, out designP, out tcw, out tcf);
        }

        public static bool CalculateStiffener(
            int mode,
            string name,
            double xPos, double yPos, double zPos,
            int positionLevel1, int positionLevel2,
            double reH,
            double slope,
            double spacing,
            double unsupportedLength,
            double tgr,
            string compartmentNameLeft, string compartmentNameRight,
            string profileType,
            string profileDimensions,
            double profileReH,
            double profileY, double profileZ,
            string profileOrientation, // string {Longitudinal or Transverse
            double profileWebAngle,
            double profileSpacing,
            double lbdg, double lshr,
            out double yield_Znet_off,
            out double yield_Znet_req,
            out string yield_Z_GovCase,
            out double yield_twgr_req,
            out string yield_tw_GovCase,
            out double twmingr_req,
            out double tfmingr_req,
            out string isYieldingOK,
            out double twslenderness_gr_req,
            out double tfslenderness_gr_req,
            out double bfbreadth_gr_req,
            out double buckling_capacity, // should simply say knuckegrense
            out string buckling_GovCase,
            out string isBucklingOK,
            out double designP,
            out double tcw,
            out double tcf)
        {
            // The frame number is looked up from the x position, and both go to
            // CalculateStiffenerInternal.
            string frameNo = csisFrameTableDSF.GetFrameNoAtPos(_ship.FrameTable.CFrametable, _ship.FrameTable.CFrametable.GetCFrameSectionRows(), xPos);
            return CalculateStiffenerInternal(mode, name, frameNo, xPos, yPos, zPos, positionLevel1, positionLevel2, reH, slope, spacing, unsupportedLength, tgr, compartmentNameLeft, compartmentNameRight, profileType, profileDimensions, profileReH, profileY, profileZ, profileOrientation, profileWebAngle, profileSpacing, lbdg, lshr, out yield_Znet_off, out yield_Znet_req, out yield_Z_GovCase, out yield_twgr_req, out yield_tw_GovCase, out twmingr_req, out tfmingr_req, out isYieldingOK, out twslenderness_gr_req, out tfslenderness_gr_req,out bfbreadth_gr_req, out buckling_capacity, out buckling_GovCase, out isBucklingOK, out designP, out tcw, out tcf);
        }

        #endregion

        #region Instance variables

        /// <summary>
        /// Created with the class and configured by SetUp. Its ruleCategory steers every rule
        /// switch in this class.
        /// </summary>
        private static HelpMethods _helpMethods = new HelpMethods();
        /// <summary>
        /// Null until SetUp creates a client. The calculation entry points test it before doing any
        /// work.
        /// </summary>
        private static RuleInprocClient _ruleInprocClient = null;
        /// <summary>
        /// Loaded by ReadWorkspaceData. Nearly every method dereferences it, so they need that call
        /// first.
        /// </summary>
        private static CsisShip _ship = null;
        /// <summary>
        /// Model wrapper around _ship. Material lookups, main dimensions and the MELVENIX hull
        /// girder command use it.
        /// </summary>
        private static NauticusHullModel.Ship _shipHM = null;
        /// <summary>
        /// Set only when CreateStandardLoadingConditions builds new conditions. While it is null,
        /// SetCompartmentDensity works on the workspace's own conditions.
        /// </summary>
        private static List<CompAndLoadsDS.CLoadCondition> _loadingConditions = null;
        /// <summary>
        /// Stays -1 until SetUp. Only values above 0 switch on the trace output.
        /// </summary>
        private static int gDebugLevel = -1; // 0= minimum output, 1= some output, 2= too much output
        /// <summary>
        /// Keep table with double values (x positions in millimeter or frame numbers, and real numbers (cross section properties).
        /// </summary>
        private static List<RuleCalculatorModel.csTmpPropData> CsPropInfo { get; set; } = new List<RuleCalculatorModel.csTmpPropData>();
        #endregion

        #region local help classes
        /// <summary>
        /// Help class to keep track of entries in frame table.
        /// </summary>
        private class TmpFrameTable
        {
            public double mSpacing { get; set; }
            public string mNumber { get; set; }

        }

        /// <summary>
        /// Keep track of spacing in the frame table information.
        /// </summary>
        private static List<TmpFrameTable> tmpFrameTable { get; set; } = new List<TmpFrameTable>();
        /// <summary>
        /// Offset written into the CFrametable row by CreateFrameTable. SetFrame0Offset changes it
        /// and ResetFrameTable sets it back to 0.
        /// </summary>
        private static double frame0Offset = 0f;
        #endregion

        private static System.Data.DataTable intermediateStiffenerYieldingResults = null;
    }
}

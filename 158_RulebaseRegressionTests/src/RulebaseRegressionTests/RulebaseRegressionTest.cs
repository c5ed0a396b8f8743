/*
 * Runs rule-calculation regression tests for cross-section and transverse-bulkhead parts of a
 * vessel workspace, comparing what the calculations produce with files kept in the workspace's
 * Baselines folder. TestSetup must run before any runner: it locates or stages the test data, sets
 * WorkspaceFullPath and opens the workspace, and every path helper and runner reads those. Each
 * runner looks up a part, replaces its analyses with ones built from the given calculation
 * services, runs them and compares the output. HDF5 and CSV results are compared through
 * RT_Calculations.Common, while capacity models and .cspart files are compared as XML. Actual and
 * baseline file names share one scheme: join the text before the first dot of each calculation's
 * ResultFile. TestFixtureTearDown closes the workspace, stops the geometry services and deletes
 * staged folders unless an environment variable asks to keep them.
 */
#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.Plugin.Storage.Interfaces;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModel.Analyses;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Nauticus.CrossSection.Plugin;
using GALDALOR.Nauticus.CrossSection.Plugin.Model;
using GALDALOR.Nauticus.Hull.Basis.HDF5v18;
using GALDALOR.Nauticus.Hull.Basis.ResultsStorage.Interfaces;
using GALDALOR.Nauticus.Hull.Calculations;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Libraries;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Libraries.Plugin;
using GALDALOR.Nauticus.Libraries.Plugin.Model;
using GALDALOR.Nauticus.ResultsTreeViewPlugin.Commands;
using GALDALOR.Nauticus.RuleInprocService.Commands;
using GALDALOR.Nauticus.RuleInprocService.Model;
using GALDALOR.Nauticus.RuleInprocService.Model.RelativeDisplacements;
using GALDALOR.Nauticus.Scantlings.Plugin.ScantlingsUpdate.Commands;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using GALDALOR.Nauticus.TransverseBulkhead.Plugin.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using GALDALOR.Commons.SurfaceGeometry.Services;
using GALDALOR.Nauticus.GlobalGeometryAndRoomsService;
using NUnit.Framework;
using RT_Calculations;
using TestUtilities;
using OBBEBEX.ShipRules.PanelCalcComponent;

namespace RulebaseRegressionTests
{
    /// <summary>
    /// Abstract fixture. TestSetup reads TestDirectory, VesselId and WorkspaceName, so these must
    /// be set before it is called. Deriving from MarshalByRefObject lets instances be called across
    /// application domain boundaries.
    /// </summary>
    [TestFixture]
    public abstract class RulebaseRegressionTest : MarshalByRefObject
    {
        /// <summary>
        /// Console writer that sends each character or string to TestContext.Progress, which shows
        /// it while the test runs, and to TestContext.Out, which attaches it to the test result.
        /// Overloads that are not overridden fall back to the base TextWriter, which routes them
        /// through Write(char), so they are duplicated as well.
        /// </summary>
        private sealed class TeeTextWriter : TextWriter
        {
            /// <summary>
            /// Reported only as metadata, because the text is passed straight on to the NUnit
            /// writers.
            /// </summary>
            public override Encoding Encoding => Encoding.UTF8;

            public override void Write(char value)
            {
                TestContext.Progress.Write(value);
                TestContext.Out.Write(value);
            }

            public override void Write(string value)
            {
                TestContext.Progress.Write(value);
                TestContext.Out.Write(value);
            }

            public override void WriteLine(string value)
            {
                TestContext.Progress.WriteLine(value);
                TestContext.Out.WriteLine(value);
            }
        }

        /// <summary>
        /// Holds folders staged by TestSetup or used by RunUpdateScantlingsTest.
        /// TestFixtureTearDown deletes them unless KeepRuleRegressionTestsActualFiles keeps them,
        /// and then empties the list in either case.
        /// </summary>
        private readonly List<string> _foldersToDeleteWhenDone = new List<string>();

        public List<string> FoldersToDeleteWhenDone { get { return _foldersToDeleteWhenDone; } }

        //if your calculations result in .cspart files, set this to true to copy them to the actual folder to make regression testing easier in case of failure.
        private bool CspartFilesToBeCopied { get; set; }

        /// <summary>
        /// Either a rooted path to a .zip archive or a folder of test data, or a path relative to
        /// the test assembly folder. TestSetup may rewrite it to remove "TestData\" when it falls
        /// back to another data root.
        /// </summary>
        public string TestDirectory { get; set; }

        public string VesselId { get; set; }

        public string WorkspaceName { get; set; }

        /// <summary>
        /// Root of the test data after any unzip or copy. Only TestSetup sets it.
        /// </summary>
        public string TestDirectoryFullPath { get; private set; }

        /// <summary>
        /// TestDirectoryFullPath\VesselId\WorkspaceName. Its Baselines subfolder holds the expected
        /// results and its Actual subfolder holds the produced results.
        /// </summary>
        public string WorkspaceFullPath { get; private set; }

        /// <summary>
        /// Scratch workspace where RunUpdateScantlingsTest saves the updated workspace. For
        /// example, a WorkspaceFullPath of C:\d\V1\WS gives C:\d\V1\WS\Actual\TempWS.
        /// </summary>
        public string TempWSFullPath { get { return Path.Combine(WorkspaceFullPath, "Actual", "TempWS"); } }

        /// <summary>
        /// Facade over the opened .nhx workspace. A new one is created on each TestSetup.
        /// </summary>
        public WorkspaceTestFacade Workspace { get; private set; }

        /// <summary>
        /// Starts and loads the application components through the facade's static
        /// RunAndLoadComponents. TestSetup needs these before it can open a workspace.
        /// </summary>
        public void TestFixtureSetup()
        {
            WorkspaceTestFacade.RunAndLoadComponents();
        }

        /// <summary>
        /// Resolves the data location in three ways. A rooted zip is extracted under c:\tmptest, a
        /// rooted folder is copied there, and a relative path is combined with the assembly folder.
        /// If the workspace folder is still missing, it tries the TestData environment variable, or
        /// that folder's Hull.TestData.Rules child, and otherwise searches upward for
        /// Hull.TestData.Rules. The test fails if no workspace is found; otherwise the .nhx file is
        /// opened.
        /// </summary>
        public void TestSetup()
        {
            // Replaces Console output for the whole process, so every Console.WriteLine here and
            // in called code reaches NUnit.
            Console.SetOut(new TeeTextWriter());

            // Turns off HDF5's automatic error-stack printing for the default stack by passing no
            // handler, so failing HDF5 calls do not print error stacks to the console.
            HDF5.H5Eset_auto2(0, null, null);

            // Assembly folder. It is the base for a relative TestDirectory and the starting point
            // of the upward search.
            var currentFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            if (Path.IsPathRooted(TestDirectory))
            {
                // The extension is compared case-insensitively, so ".ZIP" also matches. The file
                // must exist as well; if it does not, the folder branch is tried.
                if ((string.Compare(Path.GetExtension(TestDirectory), ".zip", true) == 0) && File.Exists(TestDirectory))
                {
                    var rootFolder = @"c:\tmptest";

                    // The archive is expected to hold a top-level folder named like the zip:
                    // D:\data\Ship1.zip gives c:\tmptest\Ship1. An older extraction is deleted
                    // first, because ExtractToDirectory throws when a file it would write already
                    // exists.
                    TestDirectoryFullPath = Path.Combine(rootFolder, Path.GetFileNameWithoutExtension(TestDirectory));
                    if (Directory.Exists(TestDirectoryFullPath))
                    {
                        Directory.Delete(TestDirectoryFullPath, true);
                    }

                    Console.WriteLine($"Start unzip test data from '{TestDirectory}' to '{rootFolder}'.");
                    System.IO.Compression.ZipFile.ExtractToDirectory(TestDirectory, rootFolder);
                    Console.WriteLine("Unzip done.");

                    // The extracted tree is removed at fixture teardown.
                    FoldersToDeleteWhenDone.Add(TestDirectoryFullPath);
                }
                else if (Directory.Exists(TestDirectory))
                {
                    // The destination keeps only the last folder name, so \\srv\data\Ship1 is
                    // copied to c:\tmptest\Ship1. DirectoryCopy overwrites files, so a leftover
                    // copy from an earlier run is refreshed rather than rejected.
                    string copyToDirectory = Path.Combine(@"c:\tmptest", Path.GetFileName(TestDirectory));
                    Console.WriteLine($"Start copy test data from '{TestDirectory}' to '{copyToDirectory}'.");
                    DirectoryCopy(TestDirectory, copyToDirectory, true);
                    Console.WriteLine($"Copy done.");

                    FoldersToDeleteWhenDone.Add(copyToDirectory);

                    TestDirectoryFullPath = copyToDirectory;
                }
                else
                {
                    // A rooted path that is neither an existing zip file nor an existing folder
                    // fails at once, without trying the fallbacks below.
                    Assert.Fail("Test data not found. '" + TestDirectory + "'");
                }          
            }
            else
            {
                // Calculate the directory based on the offset we know
                TestDirectoryFullPath = Path.Combine(currentFolder, TestDirectory);
            }

            // Workspace folder layout: <data root>\<VesselId>\<WorkspaceName>.
            WorkspaceFullPath = Path.Combine(TestDirectoryFullPath, VesselId, WorkspaceName);

            Console.WriteLine("*********************** New test *****************************");
            Console.WriteLine("*");
            Console.WriteLine("*");
            Console.WriteLine("*         " + VesselId);
            Console.WriteLine("*         " + WorkspaceName);
            Console.WriteLine("*         " + WorkspaceFullPath);
            Console.WriteLine("*");
            Console.WriteLine("*");
            Console.WriteLine("**************************************************************");

            // The fallback is tried only when the first resolution gave no workspace folder. It
            // can apply to a rooted path as well, because an extracted archive may not contain the
            // expected layout.
            if (!Directory.Exists(WorkspaceFullPath))
            {
                // Let test be able to run on other machines. Copy from environment variable might cause longer test execution.
                var testDatafolder = Environment.GetEnvironmentVariable("TestData");
                // With no variable set, the search walks up from the assembly folder. An empty
                // result means no fallback root, and the check below then fails.
                if (string.IsNullOrEmpty(testDatafolder))
                {
                    testDatafolder = TryFindDirectory("Hull.TestData.Rules", currentFolder);
                }
                else
                {
                    Console.WriteLine("Got test data folder from environment variable 'TestData': " + testDatafolder);

                    // The variable may name either the Hull.TestData.Rules folder itself or its
                    // parent folder.
                    var testDataFolder2 = Path.Combine(testDatafolder, "Hull.TestData.Rules");
                    if (Directory.Exists(testDataFolder2))
                    {
                        testDatafolder = testDataFolder2;
                    }
                }

                if (!string.IsNullOrEmpty(testDatafolder))
                {

                    // The fallback root already is the test data folder, so the prefix is removed:
                    // TestData\Rules\X becomes Rules\X. Replace removes every occurrence of the
                    // text, not just the leading one.
                    if (TestDirectory.StartsWith(@"TestData\"))
                    {
                        // Remove extra 'TestData' part from test data path.
                        TestDirectory = TestDirectory.Replace(@"TestData\", "");
                    }

                    // Calculate the directory based on the offset we know
                    TestDirectoryFullPath = Path.Combine(testDatafolder, TestDirectory);
                    WorkspaceFullPath = Path.Combine(TestDirectoryFullPath, VesselId, WorkspaceName);
                }

                // Only the workspace folder is checked here; the .nhx file inside it is not.
                if (!Directory.Exists(WorkspaceFullPath))
                {
                    Assert.Fail("Test data not found. " + WorkspaceFullPath);
                }
            }

            // The workspace file is named after the workspace folder, for example WS\WS.nhx.
            var nhxfileName = Path.Combine(WorkspaceFullPath, WorkspaceName + ".nhx");
            Workspace = new WorkspaceTestFacade(nhxfileName);
            // Blocks until the task models are loaded. RunCalculations and RunCalculationsTBHD
            // later read this task's Result and fail if it is false.
            Workspace.RuleCalculationsInprocService.LoadTaskModelsTask.Wait();
        }

        /// <summary>
        /// Checks for a child folder named dir in the start folder and in each of its parents in
        /// turn, up to the drive root. It returns the first level that has exactly one match, so a
        /// level with zero matches, or with several (possible if dir contains wildcards), is passed
        /// over. It returns an empty string when nothing is found.
        /// </summary>
        private string TryFindDirectory(string dir, string start)
        {
            var parent = new DirectoryInfo(start);

            do
            {
                var dirs = parent.GetDirectories(dir);
                if(dirs.Length == 1)
                {
                    Console.WriteLine("Found test data at: " + dirs[0].FullName);
                    return dirs[0].FullName;      
                }

                parent = parent.Parent;
            } while(parent != null);

            // directory not found
            return string.Empty;
        }

        /// <summary>
        /// Queues the geometry service's check task and waits for it to finish.
        /// GeometryAsyncService.Service must be set when this is called.
        /// </summary>
        public void CheckAcis()
        {
            GeometryAsyncService.Service.AddAndAwaitCheckAcisTask();
        }

        // ReSharper disable once UnusedMember.Global - Used by nunit at test fixture
        [OneTimeTearDown]
        public void TestFixtureTearDown()
        {
            // Closes the workspace before stopping the geometry services. The static Service
            // references are set to null afterwards, so nothing later reaches the terminated
            // instances through them.
            ServiceContainer.Current.Resolve<IWorkspaceService>().Close();
            
            if (GeometryAsyncService.Service != null)
            {
                GeometryAsyncService.Service.Terminate();
                GeometryAsyncService.Service = null;
            }

            // Terminate is called only when the resolved service is the concrete class, but the
            // static reference is cleared in every case.
            if (ServiceContainer.Current.Resolve<IGlobalGeometryAndRoomsService>() is GlobalGeometryAndRoomsService g)
            {
                g.Terminate();
            }
            GlobalGeometryAndRoomsService.Service = null;

            // The flag is still true only when a .cspart comparison in RunUpdateScantlingsTest
            // failed, because it is reset once all comparisons pass. A failed copy is only logged,
            // so the folder cleanup below still runs.
            if (CspartFilesToBeCopied)
            {
                try
                {
                    Console.WriteLine("Copy .cspart files to actual folder.");
                    CopyCspartFiles();
                }
                catch (Exception e)
                {
                    Console.WriteLine("Fail to copy .cspart files to actual folder. " + e.Message);
                }
            }

            // Any value other than blank or "false" (checked case-insensitively) keeps the files.
            // For example, "true" or "1" keeps them.
            var keepFiles = Environment.GetEnvironmentVariable("KeepRuleRegressionTestsActualFiles");
            if (string.IsNullOrWhiteSpace(keepFiles) || keepFiles.ToLower() == "false")
            {
                foreach (var folder in FoldersToDeleteWhenDone)
                {
                    if (Directory.Exists(folder))
                    {
                        Directory.Delete(folder, true);
                    }
                }
            }

            // Emptied even when the folders are kept, so the next fixture starts with a fresh
            // list.
            FoldersToDeleteWhenDone.Clear();
        }

        /// <summary>
        /// The overloads below all forward to the five-argument RunCalculationTest. When not
        /// supplied, the part id equals the part name, compression is on and CSV export is off.
        /// </summary>
        protected void RunCalculationTest(string structuralPartName, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            RunCalculationTest(structuralPartName, structuralPartName, true, false, calculations);
        }

        protected void RunCalculationTest(string structuralPartName, bool testCSVExport = false, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            RunCalculationTest(structuralPartName, structuralPartName, true, testCSVExport, calculations);
        }

        protected void RunCalculationTest(string structuralPartName, bool iCompress, bool testCSVExport = false, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            RunCalculationTest(structuralPartName, structuralPartName, iCompress, testCSVExport, calculations);
        }

        protected void RunCalculationTest(string structuralPartName, string structuralPartId, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            RunCalculationTest(structuralPartName, structuralPartId, true, false, calculations);
        }

        /// <summary>
        /// Compression is chosen by the caller; CSV export is off.
        /// </summary>
        protected void RunCalculationTest(string structuralPartName, string structuralPartId, bool iCompress, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            RunCalculationTest(structuralPartName, structuralPartId, iCompress, false, calculations);
        }
        /// <summary>
        /// Builds only the capacity model for the part and saves it as XML in Actual. It compares
        /// that XML with Baselines\&lt;name&gt;.xml and deletes the actual file after a pass. It
        /// then checks the model's temporary slot and end-connection rows. The ship wrapper is
        /// refreshed from the workspace before the analyses are set, so the model reflects current
        /// workspace data.
        /// </summary>
        protected void RunCapacityModelTests(string structuralPartName, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            var structuralPart = Workspace.GetStructuralPart(structuralPartName, calculations);
            var csPart = structuralPart as CrossSectionPart;
            Assert.IsNotNull(csPart);

            Workspace.TestStructuralPart(structuralPart, VesselId, structuralPartName);
            Workspace.RuleCalculationsInprocService.ShipWrapper.UpdateFromWorkspace();
            SetAnalysesProperties(csPart, calculations);
            var capacityModel = Workspace.RuleCalculationsInprocService.RunCrossSectionAnalysesJob_CapacityModelOnly(csPart);

            string actualresultspath, fileNameWithoutExtension;
            actualresultspath = GetActualCapacityModelPath(calculations, out fileNameWithoutExtension);
            var baselineresultspath = GetBaselineCapacityModelPath(calculations);
            // Handed to XmlTest.AreEqualChildNodes as its set of modified node names.
            var modifiedNodeNames = new HashSet<string> { "VersionInfo" };

            capacityModel.SaveAsPWX(actualresultspath);

            QueuedConsole.WriteLine("Start testing " + actualresultspath);
            var baselineResultXmlDocument = new XmlDocument();
            var result = new XmlDocument();
            baselineResultXmlDocument.Load(baselineresultspath);
            result.Load(actualresultspath);

            bool equal = XmlTest.AreEqualChildNodes(baselineResultXmlDocument, result, baselineresultspath, false, modifiedNodeNames);

            // Queued comparison messages are flushed before the assert, so they are visible even
            // when the assert throws.
            QueuedConsole.WriteAll();

            Assert.AreEqual(true, equal, "Xml files equal");
            QueuedConsole.WriteAll("Finished testing " + actualresultspath);

            // Reached only after a passing compare, so a failing run leaves the actual XML in
            // place for inspection.
            if (File.Exists(actualresultspath))
            {
                File.Delete(actualresultspath);
            }

            // The first analysis object must be a PrCrossSection, or the test fails here.
            PrCrossSection prCrossSection = capacityModel.AnalysisObjects.FirstOrDefault() as PrCrossSection;
            Assert.IsNotNull(prCrossSection, "prCrossSection != null");

            TestConverted3DModelConnections(prCrossSection, WorkspaceFullPath, fileNameWithoutExtension);
        }

        /// <summary>
        /// For every stiffener end connection that references a slot or an end-connection row,
        /// asserts that the row exists in the capacity model's data set but not in the workspace
        /// ship data. Each such row is added as a tab-separated line to a dump. The two checks are
        /// independent, so one connection can add two lines.
        /// </summary>
        private static void TestConverted3DModelConnections(PrCrossSection capacityModel, string path, string fileName)
        {
            var connections = GetConnections(capacityModel.CrossSection);
            var shipData = ShipData.CurrentInstance();
            Assert.IsNotNull(shipData, "shipData != null");

            var workspaceData = shipData.CsisShipData.DataSet;
            var capacityModelData = capacityModel.CSISShip.ShipData.DataSet;

            StringBuilder slotsBuilder = new StringBuilder();
            foreach (var c in connections)
            {
                // Both 0 and -1 are treated as "no slot referenced".
                if (c.RefIdToCSlot != -1 && c.RefIdToCSlot != 0)
                {
                    ShipDataDS.CSlotsRow row = capacityModelData.CSlots.FindBymIdNo(c.RefIdToCSlot);
                    Assert.IsNotNull(row, "Temporary slot: " + c.RefIdToCSlot);
                    Assert.IsNull(workspaceData.CSlots.FindBymIdNo(c.RefIdToCSlot), "Slot data set row in workspace: " + c.RefIdToCSlot);
                    slotsBuilder.AppendLine(row.Stringify('\t'));
                }

                if (c.RefIdToCEndConnections != -1 && c.RefIdToCEndConnections != 0)
                {
                    ShipDataDS.CEndConnectionsRow row = capacityModelData.CEndConnections.FindBymId(c.RefIdToCEndConnections);
                    Assert.IsNotNull(row, "Temporary end connection: " + c.RefIdToCEndConnections);
                    Assert.IsNull(workspaceData.CEndConnections.FindBymId(c.RefIdToCEndConnections), "End connection data row in workspace: " + c.RefIdToCEndConnections);
                    slotsBuilder.AppendLine(row.Stringify('\t'));
                }
            }

            // The dump is named after the result file, for example "HullDeck_Connections", and
            // goes through a TestDumpFileScope.
            using (var modifierDataDumpScope = InitDumpFileScope(path, fileName + "_Connections"))
            {
                modifierDataDumpScope.Dump(slotsBuilder.ToString());
            }
        }

        /// <summary>
        /// Adds two entries per stiffener, aft then forward, in panel and stiffener order.
        /// </summary>
        private static List<MEndConnection> GetConnections(MCrossSection capacityModel)
        {
            var result = new List<MEndConnection>();
            foreach (var mStiffener in capacityModel.Panels.SelectMany(p => p.Stiffeners))
            {
                result.Add(mStiffener.EndConnectionAft);
                result.Add(mStiffener.EndConnectionFwd);
            }

            return result;
        }

        /// <summary>
        /// Path.Combine returns its second argument unchanged when that argument is rooted. Because
        /// WorkspaceFullPath is rooted, the MT_ConceptModels\GlobalModels prefix drops out in that
        /// case.
        /// </summary>
        private static TestDumpFileScope InitDumpFileScope(string testFolderName, string testFileName)
        {
            return new TestDumpFileScope(WorkspaceTestUtilities.TryFindTestDataPath(Path.Combine("MT_ConceptModels\\GlobalModels", testFolderName)), testFileName);
        }

        /// <summary>
        /// Attaches analyses the same way RunCalculations does. The old analyses first have their
        /// job and calculation state cleared, and then the factory-built set replaces them inside
        /// an InitializationScope.
        /// </summary>
        private static void SetAnalysesProperties(CrossSectionPart part, CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            var structuralObject = part.CrossSectionStructuralObject;
            ClearAnalyses(structuralObject);

            var analysesArray = CrossSectionAnalysesFactory.Build(calculations).ToArray();
            using (new InitializationScope())
            {
                structuralObject.Analyses.Clear();
                foreach (var analyse in analysesArray)
                {
                    structuralObject.Analyses.Add(analyse);
                }
            }
        }

        /// <summary>
        /// Flow: measure memory, prepare the actual path (deleting any stale file) and the baseline
        /// path, run the calculations, then compare. With compression on, the run writes
        /// "&lt;actual&gt;.uncompress.h5", which is then compressed into the actual path. With CSV
        /// export on, the run writes a .csv file and the Actual and Baselines folders are compared
        /// as text. An HDF5 mismatch strips the actual file in place with MakeBaselineAt before the
        /// assert fails.
        /// </summary>
        protected void RunCalculationTest(string structuralPartName, string structuralPartId, bool iCompress, bool testCSVExport, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            // GetTotalMemory(true) forces a collection first. Integer division by 1000 twice gives
            // decimal megabytes, so 2,500,000,000 bytes is reported as 2500.
            var initialMemory = GC.GetTotalMemory(true) / 1000 / 1000;
            string actualresultspath;
            string baselinepath;
            string baselineName;

            actualresultspath = GetActualResultsPath(calculations);
            baselinepath = GetBaselinePath(calculations, out baselineName);
            var actualResultPathToBeUsed = actualresultspath;

            // For example, Actual\HullDeck.h5 becomes Actual\HullDeck.h5.uncompress.h5.
            if (iCompress)
            {
                actualResultPathToBeUsed = actualresultspath + ".uncompress.h5";
            }

            CrossSectionPart part = null;
            Console.WriteLine("+------------- Calculation of ----------------");
            Console.WriteLine("|");
            Console.WriteLine("|");
            Console.WriteLine("|         " + structuralPartName);
            Console.WriteLine("|         " + structuralPartId);
            Console.WriteLine("|");
            Console.WriteLine("|");
            Console.WriteLine("+----------------------------------------------");

            // The CSV branch replaces the output path with the .csv path. Otherwise both branches
            // call RunCalculations with the same arguments.
            if (testCSVExport)
            {
                actualResultPathToBeUsed = GetActualCSVResultsPath(calculations);
                RunCalculations(calculations, structuralPartName, actualResultPathToBeUsed, false, testCSVExport, ref part);
            }
            else
            {
                RunCalculations(calculations, structuralPartName, actualResultPathToBeUsed, false, testCSVExport, ref part);
            }

            // Checks that the run created the exact file it was told to write.
            Assert.IsTrue(File.Exists(actualResultPathToBeUsed));

            Console.WriteLine($"Output of comparison with {baselineName}:");

            bool areSame;
            if (testCSVExport)
            {
                // Whole folders, not single files, are passed to the CSV comparison.
                var actualFolder = Path.GetDirectoryName(actualResultPathToBeUsed);
                var baselineFolder = Path.GetDirectoryName(baselinepath);
                areSame = RT_Calculations.Common.CompareCSVasText(actualFolder, baselineFolder);
            }
            else
            {
                if (iCompress)
                {
                    // Produces the file at actualresultspath from the .uncompress.h5 output, and
                    // AreSame reads that file next. Without compression, the run wrote
                    // actualresultspath directly.
                    RT_Calculations.Common.Compress(actualresultspath, actualResultPathToBeUsed);
                }

                // The option string is passed unchanged to the HDF5 comparison.
                areSame = RT_Calculations.Common.AreSame(baselinepath, actualresultspath, "-N -r -c -p 0.00001 -d 0.00001");

                // Runs only on a mismatch. The assert then throws before the deletion below, so
                // the stripped file is kept.
                if (!areSame)
                {
                  MakeBaselineAt(actualresultspath, structuralPartId);
                }
            }            

            Assert.IsTrue(areSame, "Actual and baseline (" + baselineName + ") results are not the same.");

            // After a pass, only the file at actualresultspath is removed here, unless the
            // environment variable keeps it.
            var keepFiles = Environment.GetEnvironmentVariable("KeepRuleRegressionTestsActualFiles");
            if (string.IsNullOrWhiteSpace(keepFiles) || keepFiles.ToLower() == "false")
            {
                if (File.Exists(actualresultspath))
                {
                    File.Delete(actualresultspath);
                }
            }

            // The reported change can be negative when the collection frees more than the run
            // allocated.
            var finalMemory = GC.GetTotalMemory(true) / 1000 / 1000;
            Console.WriteLine("initialMemory: " + initialMemory + "MByte finalMemory: " + finalMemory + "MByte");
            Console.WriteLine("Memory change: " + (finalMemory - initialMemory) + "MByte (" + VesselId + ")");
        }

        /// <summary>
        /// Runs the calculations with no result database storage and returns the part, so a caller
        /// can pass it on, for example to RunUpdateScantlingsTest. Computing the .h5 path still
        /// deletes any stale file there. part starts as null, so the part is always looked up by
        /// name.
        /// </summary>
        protected void RunCalculation(string structuralPartName, string structuralPartId, out CrossSectionPart part, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            var actualresultspath = GetActualResultsPath(calculations);
            part = null;
            RunCalculations(calculations, structuralPartName, actualresultspath, true, false, ref part);
        }

        /// <summary>
        /// Finds the component type named "Libraries" across all plugin categories; Single throws
        /// if there are none or more than one. It initializes the plugin and its session. It then
        /// requires exactly one Libraries child in the plugin workspace holding at least one
        /// profile.
        /// </summary>
        protected void LoadProfileLibrary()
        {
            Console.WriteLine("Start loading profile library");
            var application = ServiceContainer.Current.Resolve<IPluginService>() as PluginService;
            Assert.IsNotNull(application);
            var libraryPlugin =
                application.Categories.SelectMany(c => c.ComponentTypes).Single(c => c.Name == "Libraries").Component;
            libraryPlugin.Initialize(ServiceContainer.Current);
            libraryPlugin.InitializeSession();
            
            var libraryConcept = PluginWorkspace.CurrentInstance().Children.OfType<Libraries>().Single();
            Assert.IsNotNull(libraryConcept, "libraryConcept is null");
            var profiles = libraryConcept.GetAllProfiles();
            Assert.IsNotNull(profiles, "profiles is null");
            Assert.Greater(profiles.Count, 0, "Profile library doesn't contain any profiles");
            Console.WriteLine("Finished loading profile library");
        }

        /// <summary>
        /// Uses the same lookup as LoadProfileLibrary. Clear runs only when the component is a
        /// LibrariesPlugin, while a missing or duplicated "Libraries" entry still throws from
        /// Single.
        /// </summary>
        protected void ClearProfileLibrary()
        {
            var application = ServiceContainer.Current.Resolve<IPluginService>() as PluginService;
            Assert.IsNotNull(application);
            var libraryPlugin =
                application.Categories.SelectMany(c => c.ComponentTypes).Single(c => c.Name == "Libraries")
                    .Component as LibrariesPlugin;
            libraryPlugin?.Clear();
        }

        /// <summary>
        /// Flow: refuse to run if TempWS already exists, delete the .cspart files in Actual, run
        /// the scantlings update and wait for it, then point the storage roots and workspace root
        /// at TempWS and save. The storage roots are restored in finally. Finally, each Baselines
        /// .cspart file is compared with the file of the same name in TempWS\CrossSectionParts.
        /// </summary>
        protected void RunUpdateScantlingsTest(CrossSectionPart part, bool increasePlates, bool decreasePlates, bool increaseStiff, bool decreaseStiff, bool increaseTrvStiff, bool decreaseTrvStiff)
        {
            var storageService = ServiceContainer.Current.Resolve<IPluginStorageService>();
            var pluginWorkspace = PluginWorkspace.CurrentInstance();
            var orginalClientRoot = storageService.ClientRoot;
            var orginalServerRoot = storageService.ServerRoot;
            // Read from WorkspaceRoot before the save below repoints it at TempWS.
            var cspartBaselineFolder = Path.Combine(pluginWorkspace.WorkspaceRoot, "Baselines");
            var cspartTempFolder = Path.Combine(TempWSFullPath, "CrossSectionParts");
            // A non-empty value when finally runs fails the test. On any exception it holds that
            // exception's message.
            string errMsgUpdateScantlings = string.Empty;
            // Registered before the existence check, so a leftover TempWS that stops the test is
            // also deleted at teardown unless files are kept.
            FoldersToDeleteWhenDone.Add(TempWSFullPath);
            try
            {
                if (Directory.Exists(TempWSFullPath))
                {
                    // Assert.Fail throws an exception that the catch below records. finally then
                    // fails the test again with the same message.
                    Assert.Fail("Test canceled, please delete " + TempWSFullPath + " and restart test.");
                }

                // Delete old .cspart files in the Actual folder, since these will be verified.
                var cspartActualFolder = Path.Combine(pluginWorkspace.WorkspaceRoot, "Actual");
                var existingCspartFiles = Directory.GetFiles(cspartActualFolder, "*.cspart");
                foreach (var cspartFile in existingCspartFiles)
                {
                    File.Delete(cspartFile);
                }

                Console.WriteLine("Start updating scantlings");
                // A new CrossSectionCommands instance is set as Current before the update runs.
                CrossSectionCommands.Current = new CrossSectionCommands();
                errMsgUpdateScantlings = "Error updating scantlings";
                var updateScantlingsTask = UpdateScantlingsCommand.UpdateScantlingsAndWait(part, increasePlates, decreasePlates, increaseStiff, decreaseStiff, increaseTrvStiff, decreaseTrvStiff);
                updateScantlingsTask.Wait();
                errMsgUpdateScantlings = string.Empty;
                Console.WriteLine("Finished updating scantlings");
                /*
                 * update scantlings doesnt do a save everytime, therefore the caller has to perform an save after performing all the calculations.
                 * To save the results of the update scantlings,all the cspart files in the TemporaryWorspaceLocation folders will be compared with 
                 * the cspart files in Baselines folder.
                 */
                storageService.ClientRoot = TempWSFullPath;
                storageService.ServerRoot = TempWSFullPath;
                // Only the storage roots are restored later. These three workspace properties keep
                // pointing at TempWS afterwards.
                pluginWorkspace.RelativePath = string.Empty;
                pluginWorkspace.RelativeVesselPath = string.Empty;
                pluginWorkspace.WorkspaceRoot = TempWSFullPath;
                pluginWorkspace.Save(true);
            }
            catch (Exception e)
            {
                errMsgUpdateScantlings = e.Message;
            }
            finally
            {
                // Restored even when the update or the save failed.
                storageService.ClientRoot = orginalClientRoot;
                storageService.ServerRoot = orginalServerRoot;
                if (!string.IsNullOrEmpty(errMsgUpdateScantlings))
                {
                    Assert.Fail(errMsgUpdateScantlings);
                }
            }

            // True while comparing. If any comparison fails, teardown copies the new .cspart files
            // into Actual so they can be inspected.
            CspartFilesToBeCopied = true;

            // An empty Baselines folder fails the test, because nothing would be compared.
            var cspartBaselineFiles = Directory.GetFiles(cspartBaselineFolder, "*.cspart");
            Assert.IsTrue(cspartBaselineFiles != null && cspartBaselineFiles.Length > 0, "Found no baseline file");

            foreach (var baselinefile in cspartBaselineFiles)
            {
                QueuedConsole.WriteLine("Start testing " + baselinefile);
                var baselineResultXmlDocument = new XmlDocument();
                var result = new XmlDocument();

                // Despite its name, this variable holds the baseline file.
                var actualresultsfile = baselinefile;
                // Maps Baselines\A.cspart to Actual\TempWS\CrossSectionParts\A.cspart by string
                // replacement. If that file is missing, Load throws.
                var newresultsfile = baselinefile.Replace(cspartBaselineFolder, cspartTempFolder);
                baselineResultXmlDocument.Load(actualresultsfile);
                result.Load(newresultsfile);

                bool equal = XmlTest.AreEqualChildNodes(baselineResultXmlDocument, result, actualresultsfile);
                QueuedConsole.WriteAll();

                Assert.IsTrue(equal, "Actual and baseline (" + actualresultsfile + ") results are not the same.");
                QueuedConsole.WriteAll("Finished testing " + baselinefile);
            }

            CspartFilesToBeCopied = false;
        }

        /// <summary>
        /// Unlike RunCalculationTest, compression is off by default.
        /// </summary>
        protected void RunCalculationTestTBHD(string structuralPartName, string structuralPartId, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            RunCalculationTestTBHD(structuralPartName, structuralPartId, false, calculations);
        }

        /// <summary>
        /// Same flow as the HDF5 branch of RunCalculationTest, for a transverse bulkhead part and
        /// without CSV export. GetTotalMemory(false) does not force a collection, so both figures
        /// include uncollected memory.
        /// </summary>
        protected void RunCalculationTestTBHD(string structuralPartName, string structuralPartId, bool iCompress, params CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            var initialMemory = GC.GetTotalMemory(false) / 1000 / 1000;
            string actualresultspath;
            string baselinepath;
            string baselineName;

            actualresultspath = GetActualResultsPath(calculations);
            baselinepath = GetBaselinePath(calculations, out baselineName);
            var actualResultPathToBeUsed = actualresultspath;

            if (iCompress)
            {
                actualResultPathToBeUsed = actualresultspath + ".uncompress.h5";
            }

            RunCalculationsTBHD(calculations, structuralPartName, actualResultPathToBeUsed);

            Assert.IsTrue(File.Exists(actualResultPathToBeUsed));

            Console.WriteLine("Output of comparison with " + baselineName + ":");
            if (iCompress)
            {
                RT_Calculations.Common.Compress(actualresultspath, actualResultPathToBeUsed);
            }

            var areSame = RT_Calculations.Common.AreSame(baselinepath, actualresultspath, "-N -r -c -p 0.00001 -d 0.00001");

            if (!areSame)
            {
                MakeBaselineAt(actualresultspath, structuralPartId);
            }

            Assert.IsTrue(areSame, "Actual and baseline (" + baselineName + ") results are not the same.");

            var keepFiles = Environment.GetEnvironmentVariable("KeepRuleRegressionTestsActualFiles");
            if (string.IsNullOrWhiteSpace(keepFiles) || keepFiles.ToLower() == "false")
            {
                if (File.Exists(actualresultspath))
                {
                    File.Delete(actualresultspath);
                }
            }

            var finalMemory = GC.GetTotalMemory(false) / 1000 / 1000;
            Console.WriteLine("initialMemory: " + initialMemory + "MByte finalMemory: " + finalMemory + "MByte");
            Console.WriteLine("Memory change: " + (finalMemory - initialMemory) + "MByte (" + VesselId + ")");
        }

        /// <summary>
        /// Looks up the part only when part is null, then replaces its analyses and runs the jobs.
        /// In memory or CSV mode no storage factory is passed; otherwise results go to a
        /// ResultDBStorage at actualResultsPath. Afterwards it clears each PrCrossSection's results
        /// and asserts that every analysis ended as Normal or Successful.
        /// </summary>
        private void RunCalculations(CalcBaseRuleServiceWithCommonProperties[] calculations, string structuralPartName, string actualResultsPath, bool inMemoryStorage, bool testCSVExport, ref CrossSectionPart part)
        {
            GALDALOR.Commons.StructuralModel.StructuralObject structuralObject;
            GALDALOR.Commons.StructuralModel.Analyses.CrossSectionAnalyses[] analysesArray;
            CsisFileResultsFacade fileResults;

            if (part == null)
            {
                var structuralPart = Workspace.GetStructuralPart(structuralPartName, calculations);
                part = structuralPart as GALDALOR.Nauticus.CrossSection.Plugin.Model.CrossSectionPart;
                Assert.IsNotNull(part);
                Workspace.TestStructuralPart(structuralPart, VesselId, structuralPartName);
            }

            structuralObject = part.CrossSectionStructuralObject;
            Assert.IsNotNull(structuralObject, "StructuralPart " + structuralPartName + " has no StructuralObject.");

            // Existing jobs and calculations are cleared before the analyses collection is
            // rebuilt.
            ClearAnalyses(structuralObject);

            analysesArray = CrossSectionAnalysesFactory.Build(calculations).ToArray();
            using (new InitializationScope())
            {
                structuralObject.Analyses.Clear();
                foreach (var analyse in analysesArray)
                {
                    structuralObject.Analyses.Add(analyse);
                }
            }

            fileResults = CsisFileResultsFacade.GetInstance();
            Workspace.RuleCalculationsInprocService.CheckRuleExecutions = true;
            // Result blocks until the load finishes; TestSetup has already waited for it.
            Assert.IsTrue(Workspace.RuleCalculationsInprocService.LoadTaskModelsTask.Result, "Fail to load task models");
            Assert.IsTrue(new RunAnalysesCommand(Workspace.RuleCalculationsInprocService).CanExecute(part), "Can't execute RunCrossSectionAnalysesCommand");

            if (inMemoryStorage || testCSVExport)
            {
                // Null means no storage factory is given to the job run.
                Workspace.RuleCalculationsInprocService.RunCrossSectionAnalysesJobs(part, null, testCSVExport).Wait();
            }
            else
            {
                // The factory opens a ResultDBStorage on the path that the caller later checks and
                // compares.
                Workspace.RuleCalculationsInprocService.RunCrossSectionAnalysesJobs(part, () => new GALDALOR.Nauticus.Hull.Basis.ResultDBStorage(actualResultsPath), false).Wait();
            }

            foreach (var analyses in analysesArray)
            {
                // A null CapacityModel is skipped. A non-null model of another type throws
                // InvalidCastException.
                var wrapper = (CrossSectionWrapper)analyses.CapacityModel;
                if (wrapper != null)
                {
                    var prParts = wrapper.CrossSection.AnalysisObjects.OfType<PrCrossSection>();
                    if (testCSVExport)
                    {
                        // Called once for each analyses entry that has a wrapper, each time with
                        // the same path and label.
                        SaveCrossSectionResultsCommand.SaveSummaryResultsAsXml(part.CrossSectionStructuralObject, actualResultsPath, "CSV_TEST");
                    }

                    foreach (var pr in prParts)
                    {
                        pr.ClearResults();
                    }
                }
            }

            // An empty analyses array passes this check.
            Assert.IsTrue(analysesArray.All(analyses => analyses.All(analysis => analysis.AnalysisStatus == AnalysisStatusEnum.Normal || analysis.AnalysisStatus == AnalysisStatusEnum.Successful)), "All analyses are successful.");

            fileResults?.Dispose();
        }

        /// <summary>
        /// Always stores results in a ResultDBStorage at actualResultsPath. The part must have
        /// exactly one structural object of type Generic or Frame, or Single throws.
        /// </summary>
        private void RunCalculationsTBHD(CalcBaseRuleServiceWithCommonProperties[] calculations, string structuralPartName, string actualResultsPath)
        {
            var structuralPart = Workspace.GetTrvBhdPart(structuralPartName);
            var part = structuralPart as TransverseBulkheadPart;
            Assert.IsNotNull(part);
            Workspace.TestStructuralPart(structuralPart, VesselId, structuralPartName);

            var structuralObject = part.StructuralObjects.Single(structuralObject1 => structuralObject1.Type == StructuralType.Generic || structuralObject1.Type == StructuralType.Frame);
            Assert.IsNotNull(structuralObject, "StructuralPart " + structuralPartName + " has no StructuralObject.");

            ClearAnalyses(structuralObject);

            var analysesArray = TransverseBulkheadAnalysesFactory.Build(calculations).ToArray();
            using (new InitializationScope())
            {
                structuralObject.Analyses.Clear();
                foreach (var analyse in analysesArray)
                {
                    structuralObject.Analyses.Add(analyse);
                }
            }

            var fileResults = CsisFileResultsFacade.GetInstance();
            Workspace.RuleCalculationsInprocService.CheckRuleExecutions = true;
            Assert.IsTrue(Workspace.RuleCalculationsInprocService.LoadTaskModelsTask.Result, "Fail to load task models");
            Assert.IsTrue(new RunAnalysesCommand(Workspace.RuleCalculationsInprocService).CanExecute(part), "Can't execute RunTransverseBulkheadAnalysesCommand");

            Workspace.RuleCalculationsInprocService.RunTransverseBulkheadAnalysesJobs(part, () => new GALDALOR.Nauticus.Hull.Basis.ResultDBStorage(actualResultsPath), false).Wait();

            Assert.IsTrue(analysesArray.All(analyses => analyses.All(analysis => analysis.AnalysisStatus == AnalysisStatusEnum.Normal || analysis.AnalysisStatus == AnalysisStatusEnum.Successful)), "All analyses are successful.");
            fileResults?.Dispose();
        }

        /// <summary>
        /// Clears the job list and then the calculations of both cross-section and
        /// transverse-bulkhead analyses.
        /// </summary>
        private static void ClearAnalyses(GALDALOR.Commons.StructuralModel.StructuralObject structuralObject)
        {
            structuralObject.AnalysesJob.Clear(true);
            foreach (var csa in structuralObject.Analyses.OfType<CrossSectionAnalyses>())
            {
                csa.ClearCalculation(true);
            }

            foreach (var trvBhd in structuralObject.Analyses.OfType<TransverseBulkheadAnalyses>())
            {
                trvBhd.ClearCalculation(true);
            }
        }

        /// <summary>
        /// ResultFile values "Hull.a.h5" and "Deck.h5" give "Hull" + "Deck" + ".h5" =
        /// "HullDeck.h5", so the order of calculations matters. The baseline file is not checked
        /// for existence here.
        /// </summary>
        private string GetBaselinePath(CalcBaseRuleServiceWithCommonProperties[] calculations, out string baselineName)
        {
            baselineName = string.Concat(calculations.Select(c => c.ResultFile.Split('.').First())) + ".h5";
            var resultfilename = new FileInfo(Path.Combine(WorkspaceFullPath, "Baselines", baselineName));
            return resultfilename.FullName;
        }

        /// <summary>
        /// Creates Actual if needed and deletes any existing file of the same name, so a later
        /// File.Exists check sees only new output.
        /// </summary>
        private string GetActualResultsPath(CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            var resultfilename = string.Concat(calculations.Select(c => c.ResultFile.Split('.').First())) + ".h5";
            var actualName = new FileInfo(Path.Combine(WorkspaceFullPath, "Actual", resultfilename));
            Assert.IsNotNull(actualName.Directory);
            if (!actualName.Directory.Exists)
            {
                actualName.Directory.Create();
            }

            if (actualName.Exists)
            {
                actualName.Delete();
            }

            return actualName.FullName;
        }

        /// <summary>
        /// Same as GetActualResultsPath, with a .csv extension.
        /// </summary>
        private string GetActualCSVResultsPath(CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            var resultfilename = string.Concat(calculations.Select(c => c.ResultFile.Split('.').First())) + ".csv";
            var actualName = new FileInfo(Path.Combine(WorkspaceFullPath, "Actual", resultfilename));
            Assert.IsNotNull(actualName.Directory);
            if (!actualName.Directory.Exists)
            {
                actualName.Directory.Create();
            }

            if (actualName.Exists)
            {
                actualName.Delete();
            }

            return actualName.FullName;
        }

        /// <summary>
        /// The baseline capacity model is &lt;joined names&gt;.xml in Baselines.
        /// </summary>
        private string GetBaselineCapacityModelPath(CalcBaseRuleServiceWithCommonProperties[] calculations)
        {
            var resultFileName = string.Concat(calculations.Select(c => c.ResultFile.Split('.').First())) + ".xml";
            var resultfilename = new FileInfo(Path.Combine(WorkspaceFullPath, "Baselines", resultFileName));
            return resultfilename.FullName;
        }

        /// <summary>
        /// The name without extension is passed out so it can also name the connections dump.
        /// </summary>
        private string GetActualCapacityModelPath(CalcBaseRuleServiceWithCommonProperties[] calculations, out string fileNameWithoutExtension)
        {
            fileNameWithoutExtension = string.Concat(calculations.Select(c => c.ResultFile.Split('.').First()));
            var resultfilename = fileNameWithoutExtension + ".xml";
            var actualName = new FileInfo(Path.Combine(WorkspaceFullPath, "Actual", resultfilename));
            Assert.IsNotNull(actualName.Directory);
            if (!actualName.Directory.Exists)
            {
                actualName.Directory.Create();
            }

            if (actualName.Exists)
            {
                actualName.Delete();
            }

            return actualName.FullName;
        }

        /// <summary>
        /// Strips summary and executed-rule data, messages, metadata, EPP pressure data for the
        /// part, and rule calculation messages from the actual file, in place.
        /// </summary>
        private static void MakeBaselineAt(string actualResultsPath, string structuralPartId)
        {
          RT_Calculations.Common.RemoveSummaryAndExecutedRules(actualResultsPath);
          RT_Calculations.Common.RemoveMessages(actualResultsPath);
          RT_Calculations.Common.RemoveMetadata((actualResultsPath));
          RT_Calculations.Common.RemoveEppPressureData(actualResultsPath, structuralPartId);

          // after this step, all messages generated during rule calculations, will be excluded from further regression testing of airy .h5 file result
          RT_Calculations.Common.RemoveRuleCalculationMessages(actualResultsPath, structuralPartId);
        }

        /// <summary>
        /// Copies files first, then recurses into the subfolders when copySubDirs is set. It
        /// creates the destination when missing and overwrites existing files by default. It throws
        /// DirectoryNotFoundException when the source folder is missing.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs, bool overwrite = true)
        {
            var dir = new DirectoryInfo(sourceDirName);

            // If the source directory does not exist, throw an exception.
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // The subfolder list is read from the source before anything is written.
            var dirs = dir.GetDirectories();
            // If the destination directory does not exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            var files = dir.GetFiles();
            foreach (var file in files)
            {
                var temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, overwrite);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (var subdir in dirs)
                {
                    var temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs, overwrite);
                }
            }
        }

        /// <summary>
        /// For each baseline .cspart file that has a new file in TempWS\CrossSectionParts,
        /// overwrites the file of the same name in Actual. Baseline files with no new counterpart
        /// are skipped. Paths are mapped by replacing the Baselines folder prefix.
        /// </summary>
        private void CopyCspartFiles()
        {
            var cspartBaselineFolder = Path.Combine(WorkspaceFullPath, "Baselines");
            var cspartActualFolder = Path.Combine(WorkspaceFullPath, "Actual");
            var cspartTempFolder = Path.Combine(TempWSFullPath, "CrossSectionParts");

            var cspartBaselineFiles = Directory.GetFiles(cspartBaselineFolder, "*.cspart");
            foreach (var baselinefile in cspartBaselineFiles)
            {
                var actualresultsfile = baselinefile.Replace(cspartBaselineFolder, cspartActualFolder); // cspart files in Actual folder
                var newresultsfile = baselinefile.Replace(cspartBaselineFolder, cspartTempFolder);      // new cspart file records
                if (File.Exists(newresultsfile))
                {
                    File.Copy(newresultsfile, actualresultsfile, true);
                }
            }

            // Reset so the flag does not stay set after the copy.
            CspartFilesToBeCopied = false;
        }
    }
}

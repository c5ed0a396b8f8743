/*
 * Test helper that runs rule-calculator checks for one rule category and edition against a
 * baseline result file. SetUp must be called first. It fixes the thread culture, sets
 * Misc.ProjectRunningType to UnitTest, and stores the category and edition that both
 * MakeRuleClient and the test-folder selection branch on. VerifyPressureCalculatorModel picks a
 * TestData folder for that pair and uses Common to give the vessel a fresh copy under TESTDIR. It
 * reads the baseline .nhrc file into two datasets, loads the ship, runs the CalcAndCheck steps the
 * category allows, and always writes the second dataset to a Results file. PressureErrMessage and
 * PlatStiffErrMessage build mismatch messages from column-name tables.
 */
using System;
using System.IO;
using System.Data;
using System.Globalization;
using System.Threading;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.RuleCalculator.Model;
using GALDALOR.Nauticus.Hull.Model;

namespace RulesAPI
{
    public class HelpMethods
    {
        /// <summary>
        /// Set only by SetUp; decides which rule client is built and which test data folder is
        /// used.
        /// </summary>
        public RuleCategories ruleCategory { get; private set; }

        /// <summary>
        /// Each value the tests use is mapped explicitly in VerifyPressureCalculatorModelInternal;
        /// 0 picks the first folder listed for a category.
        /// </summary>
        public int ruleEdition { get; private set; }

        // Rule Calculator V2.0
        private const string TESTDIR = @"C:\Documents\UnitTests\Vessels";

        private string oldVesselDir;
        private string oldLocalVesselDir;

        /// <summary>
        /// RV5 H and W levels use RV5RuleCalc, CSR_H uses CSRHRuleCalc and HSLC uses HSLCRuleCalc;
        /// any other category falls back to CSRHRuleCalc. The stored edition is passed through
        /// unchanged.
        /// </summary>
        public RuleInprocClient MakeRuleClient()
        {
            RuleInprocClient HullRuleClient;
            if (ruleCategory == RuleCategories.RendaFenRV5_H_LEVEL || ruleCategory == RuleCategories.RendaFenRV5_W_LEVEL)
            {
                HullRuleClient = RV5RuleCalc.MakeRuleClient(ruleEdition);
            }
            else if (ruleCategory == RuleCategories.RendaFenCSR_H)
            {
                HullRuleClient = CSRHRuleCalc.MakeRuleClient(ruleEdition);
            }
            else if (ruleCategory == RuleCategories.RendaFenHSLC)
            {
                HullRuleClient = HSLCRuleCalc.MakeRuleClient(ruleEdition);
            }
            else
            {
                HullRuleClient = CSRHRuleCalc.MakeRuleClient(ruleEdition);
            }

            return HullRuleClient;
        }

        public void SetUp(RuleCategories ruleCategoryP, int ruleEditionP)
        {
            // Invariant culture keeps number formatting and parsing the same on any machine, so
            // values read from and written to the XML files do not depend on locale, for example
            // on a decimal comma.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            oldVesselDir = oldLocalVesselDir = string.Empty;
            // Sets a static value on Misc, so it applies to everything running in the process, not
            // just this instance.
            Misc.ProjectRunningType = EnumMiscProjectRunningType.UnitTest;

            Console.WriteLine("Start: RuleAPI");

            // Until this runs, ruleCategory and ruleEdition keep their default values and all
            // dispatch on them uses those defaults.
            ruleCategory = ruleCategoryP;
            ruleEdition = ruleEditionP;
        }

        public void TearDown()
        {
            Console.WriteLine("Done: RuleAPI");
        }

        /// <summary>
        /// Test the calculation of the MELVENIX_V20 interface up to the result interface
        /// </summary>
        /// <param name="vesselID"></param>
        /// <param name="workspace"></param>
        /// <param name="calcTBHDflooding">
        /// True: Calculate and check the TBHD interfaces
        /// False: Don't caclulate and check the TBHD interfaces
        ///        Use this when tank configuration is set to TankBasic, not DamagedBasic.
        /// </param>
        public void VerifyPressureCalculatorModel(string vesselID, string workspace, bool calcTBHDflooding, string nhrcFile = "PressureCalculations.nhrc")
        {
            // The message is written to the console before `throw;` rethrows the same exception
            // with its stack trace intact.
            try
            {
                VerifyPressureCalculatorModelInternal(vesselID, workspace, calcTBHDflooding, nhrcFile);
            }
            catch (Exception e)
            {
                // Print additional error info into terminal and test result xml
                Console.WriteLine(e.Message);
                throw;
            }
        }

        /// <summary>
        /// Uses the 3D-beam test folder whatever the category and edition; returns the target
        /// folder so the caller can work on the copy.
        /// </summary>
        public string Setup3DBeamModel(string vesselID, string workspace)
        {
            PrepareVesselDir();

            string testFolder = @"MT_V20_PressureCalculator\Vessels_3D-Beam";
            return PrepareTestVessel(vesselID, workspace, testFolder);
        }

        private void PrepareVesselDir()
        {
            DirectoryInfo d = new DirectoryInfo(TESTDIR);
            if (!d.Exists)
            {
                d.Create();
            }
            // Refresh reloads the DirectoryInfo state after Create, so the logged FullName
            // reflects the folder as it now exists.
            d.Refresh();
            Console.WriteLine(@"Test directory: " + d.FullName);
        }

        private string PrepareTestVessel(string vesselID, string workspace, string testFolder)
        {
            // Source is InstallDir\TestData\testFolder\vesselID\workspace and target is
            // TESTDIR\vesselID\workspace; the target is deleted first because the copy never
            // overwrites existing files.
            string srDir = Path.Combine(HullPath.InstallDir(), "TestData", testFolder, vesselID, workspace);
            string targetDir = Path.Combine(TESTDIR, vesselID, workspace);
            Common.DeleteDirectory(targetDir);
            Common.CopyV20TestToTempVessel(vesselID, srDir, targetDir);
            return targetDir;
        }

        private void VerifyPressureCalculatorModelInternal(string vesselID, string workspace, bool calcTBHDflooding, string nhrcFile)
        {
            PrepareVesselDir();

            // Example: CSR_H with edition 202301 selects
            // MT_V20_RuleCalculator_CSRH_Jan2023\Vessels_CSRH. A pair with no branch, such as
            // CSR_H with 202001, leaves testFolder empty, and Path.Combine then skips that
            // segment.
            string testFolder = "";
            if (ruleCategory == RuleCategories.RendaFenCSR_H && ruleEdition == 0)
                testFolder = @"MT_V20_PressureCalculator\Vessels_CSRH";
            else if (ruleCategory == RuleCategories.RendaFenCSR_H && ruleEdition == 202101)
                testFolder = @"MT_V20_RuleCalculator_CSRH_Jan2021\Vessels_CSRH";
            else if (ruleCategory == RuleCategories.RendaFenCSR_H && ruleEdition == 202201)
                testFolder = @"MT_V20_RuleCalculator_CSRH_Jan2022\Vessels_CSRH";
            else if (ruleCategory == RuleCategories.RendaFenCSR_H && ruleEdition == 202301)
                testFolder = @"MT_V20_RuleCalculator_CSRH_Jan2023\Vessels_CSRH";
            else if (ruleCategory == RuleCategories.RendaFenCSR_H && ruleEdition == 202401)
                testFolder = @"MT_V20_RuleCalculator_CSRH_Jan2024\Vessels_CSRH";
            else if (ruleCategory == RuleCategories.RendaFenCSR_H && ruleEdition == 205001)
                testFolder = @"MT_V20_RuleCalculator_CSRH_Jan2026\Vessels_CSRH";
            else if (ruleCategory == RuleCategories.RendaFenRV5_H_LEVEL || ruleCategory == RuleCategories.RendaFenRV5_W_LEVEL)
            {
                // Only editions 0, 1, 3 and the listed six-digit codes are mapped for the RV5
                // levels; any other edition, 2 for instance, leaves testFolder empty.
                if (ruleEdition == 0)
                    testFolder = @"MT_V20_PressureCalculator_MELVENIX_RV5\Vessels_MELVENIX_RV5";
                else if (ruleEdition == 1)
                    testFolder = @"MT_V20_PressureCalculator_MELVENIX_RV5_Jan2017\Vessels_MELVENIX_RV5";
                else if (ruleEdition == 3)
                    testFolder = @"MT_V20_PressureCalculator_MELVENIX_RV5_Jan2018\Vessels_MELVENIX_RV5";
                else if (ruleEdition == 202007)
                    testFolder = @"MT_V20_RuleCalculator_OBBEBEX_July2020\Vessels_MELVENIX_RV5";
                else if (ruleEdition == 202107)
                    testFolder = @"MT_V20_RuleCalculator_MELVENIX_July2021\Vessels_MELVENIX";
                else if (ruleEdition == 202207)
                    testFolder = @"MT_V20_RuleCalculator_MELVENIX_July2022\Vessels_MELVENIX";
                else if (ruleEdition == 202307)
                    testFolder = @"MT_V20_RuleCalculator_MELVENIX_July2023\Vessels_MELVENIX";
                else if (ruleEdition == 202407)
                    testFolder = @"MT_V20_RuleCalculator_MELVENIX_July2024\Vessels_MELVENIX";
                else if (ruleEdition == 205007)
                    testFolder = @"MT_V20_RuleCalculator_MELVENIX_July2026\Vessels_MELVENIX";
            }
            else if (ruleCategory == RuleCategories.RendaFenHSLC)
                testFolder = @"MT_V20_RuleCalculator_HSLC_July2019\Vessels_HSLC";

            string testSourceDir = Path.Combine(HullPath.InstallDir(), "TestData", testFolder, vesselID, workspace);

            string targetDir = Path.Combine(TESTDIR, vesselID, workspace);
            // Clearing the target first is required: CopyV20TestToTempVessel copies without
            // overwriting and would throw on files left from an earlier run.
            Common.DeleteDirectory(targetDir);

            // Logs the source path, but the file read below is the copy under targetDir.
            Console.WriteLine(@"SOURCE FILE: " + Path.Combine(testSourceDir, @"RuleCheckAnalyses\" + nhrcFile));
            Common.CopyV20TestToTempVessel(vesselID, testSourceDir, targetDir);

            string baselineNhrcPath = Path.Combine(targetDir, @"RuleCheckAnalyses", nhrcFile);
            Console.WriteLine(@"Load baseline: " + baselineNhrcPath);
            // The baseline file is read twice: dsBaseline holds the expected values, and ds starts
            // as an identical second copy that is later written out as the Results file.
            var dsBaseline = new PressCalcDS();
            dsBaseline.ReadXml(baselineNhrcPath);
            Console.WriteLine(@"CurrentDirectory: " + System.Environment.CurrentDirectory);

            // Read Ship Database
            CsisShip ship = new CsisShip();
            // Runs after CopyV20TestToTempVessel has passed the TempModel folder for this vessel
            // id to HullPath.
            ship.LoadData(vesselID);
            // Must follow LoadData, because the replacement object is built from ship.VesselID and
            // ship.FrameTable.
            LoadMainStructuralArrangementSubstitute(ship);
            var ds = new PressCalcDS();
            ds.ReadXml(baselineNhrcPath);

            try
            {
                CalcAndCheckPressure(dsBaseline, ship, ds);
                // The PSM check is skipped for the two RV5 levels and for HSLC. The TBHD check
                // runs only when calcTBHDflooding is true, and the flooded transverse corrugated
                // bulkhead check runs only for CSR_H.
                if (ruleCategory != RuleCategories.RendaFenRV5_H_LEVEL
                    && ruleCategory != RuleCategories.RendaFenRV5_W_LEVEL
                    && ruleCategory != RuleCategories.RendaFenHSLC)
                {
                    CalcAndCheckPSM(dsBaseline, ship, ds);
                }
                if (calcTBHDflooding)
                {
                    CalcAndCheckTBHD(dsBaseline, ship, ds);
                }
                CalcAndCheckAccelerations(dsBaseline, ship, ds);
                CalcAndCheckPlateAndStiffener(dsBaseline, ship, ds);
                CalcAndCheckCorrugatedBulkhead(dsBaseline, ship, ds);
                CalcAndCheckEndBrackets(dsBaseline, ship, ds);
                CalcAndCheckTrppingBrackets(dsBaseline, ship, ds);
                if (ruleCategory == RuleCategories.RendaFenCSR_H)
                {
                    CalcAndCheckTrvCorrBhdFlooded(dsBaseline, ship, ds);
                }
            }
            finally
            {
                // Save Results
                ds.WriteXml(Path.Combine(targetDir, @"RuleCheckAnalyses", $@"{Path.GetFileNameWithoutExtension(nhrcFile)}Results.nhrc"));
            }
        }

        public void LoadMainStructuralArrangementSubstitute(CsisShip ship)
        {
            // The path goes one level up from the folder HullPath.CsisDir returns and into
            // ShipData. DeepestEqWLDamageData is then replaced with an object built from that file
            // and the ship's frame table.
            var mainStructFile = Path.Combine(HullPath.CsisDir(ship.VesselID), @"..\ShipData\MainStructuralPos.xml");
            ship.ShipData.DeepestEqWLDamageData = new MainStructuralArrangementSubstitute(mainStructFile, ship.FrameTable);
        }

        private void CalcAndCheckPressure(PressCalcDS dsBaseline, CsisShip ship, PressCalcDS ds)
        {
        }

        public string PressureErrMessage(int icol, PressCalcDS.ResultsRow row)
        {
            // Gives the 1-based position of the parent PressCalc row within its own table,
            // reported as "col" in the message.
            int irow = row.PressCalcRow.Table.Rows.IndexOf(row.PressCalcRow) + 1;
            // icol indexes ColInfoPressResult, which has 27 entries, so it must be 0 to 26;
            // mResType and mLoadScenario are cast to enums so their names print, and a value with
            // no named member prints as a number.
            return "Not equal in Col: " + icol + " Row: " + ((ResultTypes)row.mResType) + " "
                + ((CSRHLoadScenarioEnum)row.mLoadScenario) + "/" + row.mCondition + "/"
                + ColInfoPressResult[icol] + $"(for calc id {row.PressCalc_Id} col {irow}).";
        }

        /// <summary>
        /// Column names in table order, looked up by icol in PressureErrMessage.
        /// </summary>
        private static readonly string[] ColInfoPressResult = new string[] {"PrId", "Condition", "ResType", "Scenario",
                                                            "HSM 1", "HSM 2", "HSA 1", "HSA 2",
                                                            "FSM 1", "FSM 2",
                                                            "BSR 1P", "BSR 2P", "BSR 1S", "BSR 2S", "BSP 1P", "BSP 2P", "BSP 1S", "BSP 2S",
                                                            "OST 1P", "OST 2P", "OST 1S", "OST 2S",
                                                            "OSA 1P", "OSA 2P", "OSA 1S", "OSA 2S", "Static"};

        private void CalcAndCheckPlateAndStiffener(PressCalcDS dsBaseline, CsisShip ship, PressCalcDS ds)
        {
        }

        /// <summary>
        /// Same message layout as PressureErrMessage, but without the parent row position, and with
        /// names taken from ColInfoResultLSM, whose extra SagHog entry after Scenario shifts the
        /// later names by one index.
        /// </summary>
        public string PlatStiffErrMessage(int icol, PressCalcDS.ResultsLSMRow row)
        {
            return "Not equal in Col: " + icol + " Row: " + ((ResultTypes)row.mResType) + " "
                + ((CSRHLoadScenarioEnum)row.mLoadScenario) + "/" + row.mCondition + "/"
                + ColInfoResultLSM[icol] + "(for calc id" + row.ReqCalc_Id + ").";
        }

        /// <summary>
        /// 28 names, so valid icol values for PlatStiffErrMessage are 0 to 27.
        /// </summary>
        private static readonly string[] ColInfoResultLSM = new string[] {"PrId", "Condition", "ResType", "Scenario",
                                                            "SagHog",
                                                            "HSM 1", "HSM 2", "HSA 1", "HSA 2",
                                                            "FSM 1", "FSM 2",
                                                            "BSR 1P", "BSR 2P", "BSR 1S", "BSR 2S", "BSP 1P", "BSP 2P", "BSP 1S", "BSP 2S",
                                                            "OST 1P", "OST 2P", "OST 1S", "OST 2S",
                                                            "OSA 1P", "OSA 2P", "OSA 1S", "OSA 2S", "Static"};

        private void CalcAndCheckPSM(PressCalcDS dsBaseline, CsisShip ship, PressCalcDS ds)
        {
        }


        /// <summary>
        /// Called only when calcTBHDflooding is true.
        /// </summary>
        private static void CalcAndCheckTBHD(PressCalcDS dsBaseline, CsisShip ship, PressCalcDS ds)
        {
        }

        private void CalcAndCheckAccelerations(PressCalcDS dsBaseline, CsisShip ship, PressCalcDS ds)
        {
        }

        private void CalcAndCheckCorrugatedBulkhead(PressCalcDS dsBaseline, CsisShip csisShip, PressCalcDS ds)
        {
        }

        private void CalcAndCheckEndBrackets(PressCalcDS dsBaseline, CsisShip csisShip, PressCalcDS ds)
        {
        }

        private void CalcAndCheckTrppingBrackets(PressCalcDS dsBaseline, CsisShip csisShip, PressCalcDS ds)
        {
        }

        /// <summary>
        /// Called only when the rule category is CSR_H.
        /// </summary>
        private void CalcAndCheckTrvCorrBhdFlooded(PressCalcDS dsBaseline, CsisShip ship, PressCalcDS ds)
        {
        }
    }
}

/*
 * Runs a fixed table of 78 end connection configurations through two fatigue rule projects and
 * compares what the rules return with hard-coded expected values. Each public test builds one rule
 * client for a given edition, either from a precompiled assembly or from the rule project sources,
 * depending on RuleService.IsPrecompileMode. For each index it builds an end with
 * MakeEndConnection, runs the stress concentration factor task and then the end connection QA
 * task, and asks the rules for the connection type number and mirrored flag. All six results go to
 * that rule set's expectation table. ReportErrors turns the first case with a failing check into
 * an NUnit failure, which ends the run. The case index is the only link between MakeEndConnection
 * and the two TestResults methods, so a case added to one must be added to all three under the
 * same number.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Compiler;
using GALDALOR.ShipRules.Common.Clients;
using GALDALOR.Nauticus.Hull.CrossSection;
using NUnit.Framework;

namespace RulebaseRegressionTests
{
    /// <summary>
    /// The class has no fields. Each public test creates its own client, and each case creates its
    /// own end and TestManager, so nothing passes between cases through this class. Only the rule
    /// client is shared, and only by the cases of one test call.
    /// </summary>
    public static class CommonFatigueTests
    {

        /// <summary>
        /// This runs all 78 end connection cases through the MELVENIX_RV5 fatigue rules for one rule
        /// edition. It fails on the first case whose connection type number, mirrored flag or any
        /// of the four factors differs from TestResults_MELVENIX. The edition picks both the precompiled
        /// assembly name and the edition of the rule project.
        /// </summary>
        public static void MELVENIX_RV5_StressConcentrationFactorsTest(int ruleEditionYYYYMM)
        {
            // Declared before the branch so that both ways of building the client end up in one
            // variable. Everything after the if/else uses it in the same way, whichever branch
            // ran.
            RuleInprocClient MELVENIX_FatigueClient;
            // IsPrecompileMode is read once per test call, so all 78 cases of a run use a client
            // built the same way. In precompile mode the rules come from an assembly chosen by
            // project name and edition. Otherwise the client is built from the rule project file
            // and its exported startup and task model scripts.
            if (RuleService.IsPrecompileMode)
            {
                // In this branch the edition is set on the new client through the object
                // initializer. The same ruleEditionYYYYMM value is also passed to
                // GetPrecompiledTasksAssemblyName below, so the client and the chosen assembly
                // carry one edition.
                MELVENIX_FatigueClient = new RuleInprocClient { RuleEdition = ruleEditionYYYYMM };
                // The name given here must refer to the same project as MELVENIX_RV5_Fatigue.ruleproj
                // in the other branch, or the two modes test different rules against the same
                // numbers.
                string assemblyName = RuleServiceCompiler.GetPrecompiledTasksAssemblyName("MELVENIX_RV5_Fatigue", ruleEditionYYYYMM);
                // The name is printed before the load, so the console output shows which edition's
                // assembly was asked for even when LoadPrecompiledProject throws.
                Console.WriteLine("Load precompiled " + assemblyName);
                // LoadPrecompiledProject gets the computed name and the relative folder
                // Rulebase\bin. CSRH_StressConcentrationFactorsTest passes the same folder, so the
                // precompiled assemblies of both rule sets are looked for in one place.
                MELVENIX_FatigueClient.LoadPrecompiledProject(assemblyName, @"Rulebase\bin");
            }
            else
            {
                // Builds the client from rule project sources. The arguments are, in order, the
                // rule folder, the edition, the project file name, and the exported startup and
                // task model scripts. Like the precompiled branch, these paths are relative and
                // written with backslash separators.
                MELVENIX_FatigueClient = RuleCalculationsClientBase.GetRuleInprocClient(@"Rulebase\MELVENIX_RV5", 
                    ruleEditionYYYYMM, "MELVENIX_RV5_Fatigue.ruleproj",
                    @"Exported\CalculateMELVENIX_RV5_Fatigue_Startup.jsx", @"Exported\CalculateMELVENIX_RV5_Fatigue_TaskModel.jsx");
            }

            // Declared outside the loop, but the GetConnTypeNo call overwrites both through its
            // out parameters in every iteration before TestResults_MELVENIX reads them. No value
            // from an earlier case can reach a later check.
            int thisEndIDp;
            bool thisEndIsMirroredp;


            // 0 to 77 inclusive gives the 78 cases announced after the loop. MakeEndConnection and
            // TestResults_MELVENIX each have one branch per index in this range. An index past 77 would
            // build a default end and fall into the forced failing check.
            for (int i = 0; i <= 77; i++)
            {
                // A fresh end is built for each index, so whatever the two rule tasks and the heel
                // type restore do to it stays within this case and cannot shift the next case's
                // input.
                MEndConnection thisEnd = MakeEndConnection(i);
                // The heel type as built is captured before either task runs. This value goes to
                // the QA task in slot 1, may come back changed, and is written onto the end after
                // the type number has been read.
                EHeelType startHeelType = thisEnd.HeelType;

                // Each factor starts at 0. A task that returned without replacing a slot would
                // leave a boxed 0.0, which casts without error, so the check would report 0
                // against the expected value instead of throwing.
                double Ka_Pa = 0;
                double Kb_Pa = 0;
                double Ka_Pb = 0;
                double Kb_Pb = 0;

                // The factors go into the array as boxed copies of the zeroed locals. The rule
                // task can hand results back only by replacing array slots 1 to 4, so Ka_Pa to
                // Kb_Pb stay 0 after the call and must not be read in place of the array. The slot
                // order is Ka_Pa, Kb_Pa, Ka_Pb, Kb_Pb, which is also the parameter order of
                // TestResults_MELVENIX.
                var parameters = new object[] { thisEnd, Ka_Pa, Kb_Pa, Ka_Pb, Kb_Pb };
                // The factor task runs first, on the end exactly as MakeEndConnection built it,
                // before the QA task can swap its ends or change its mirrored property. The four
                // factors therefore describe the end in its built orientation, while the type
                // number read afterwards describes the end as QA left it. Swapping these two calls
                // would change which orientation the factors are computed for.
                MELVENIX_FatigueClient.RunTaskModel("CDNV_RV5_Fatigue_TaskGetStressConcentrationFactors", parameters);

                // This function will swap the ends in the end connection if required, and alter the EndIsMirrored property
                object[] cleanEndParams = new object[] { thisEnd, startHeelType };
                // The QA task gets the same end object and the captured heel type in a two-slot
                // array. Slot 1 holds a boxed copy of startHeelType, so replacing that slot is the
                // only way this call can hand a heel type back to the local.
                MELVENIX_FatigueClient.RunTaskModel("CDNV_RV5_Fatigue_EndConnQA", cleanEndParams);
                // The unboxing cast needs slot 1 to hold an EHeelType after the task; a null there
                // would throw. If the task leaves the slot untouched, startHeelType still holds
                // the heel type the end was built with.
                startHeelType = (EHeelType)cleanEndParams[1];


                // Reads the type number and mirrored flag from the end after the QA task, so any
                // swap QA made shows up here. For mirrored cases the expected number is that of
                // the unmirrored twin with the flag true. For example, case 33 should give 2 and
                // true, and case 2 gives 2 and false.
                MELVENIX_FatigueClient.Rules.GetConnTypeNo(thisEnd, out thisEndIDp, out thisEndIsMirroredp);
                // This assignment comes after GetConnTypeNo, so the type number above was read
                // with whatever heel type the QA task left on the end, not with the value restored
                // here.
                thisEnd.HeelType = startHeelType; //Restore heel type


                // -----------------------------------------------------------------------
                // -- collect results
                TestManager Test = new TestManager();
                // Slots 1 to 4 are passed in the same order as TestResults_MELVENIX declares Ka_Pa,
                // Kb_Pa, Ka_Pb, Kb_Pb. Reordering either side silently pairs expected values with
                // the wrong factors. The (double) casts unbox, so they throw if a task leaves a
                // slot null or puts a boxed value of another type there, such as a float or an
                // int. A new TestManager is made for each case, so a failure listing shows only
                // that case's checks.
                TestResults_MELVENIX(Test, i, thisEndIDp, thisEndIsMirroredp, (double)parameters[1], (double)parameters[2], (double)parameters[3], (double)parameters[4]);

                // ReportErrors calls Assert.Fail when any check of this case failed. That throws
                // out of the loop, so later indices are not run. When every check passed, the loop
                // moves on to the next index.
                ReportErrors(Test, i);
            }

            // Reached only when all 78 cases passed, since any failure has already left the method
            // through Assert.Fail. The count in the text is a fixed string and does not follow the
            // loop bound.
            Console.WriteLine("78 cases OK");
        }

        /// <summary>
        /// This follows the same procedure as MELVENIX_RV5_StressConcentrationFactorsTest against the
        /// CSRHFatigue rule project, checked by TestResults_CSRH. The same rules apply: results are
        /// read from the arrays, the factor task runs before the QA task, and the run stops at the
        /// first failing case.
        /// </summary>
        public static void CSRH_StressConcentrationFactorsTest(int ruleEditionYYYYMM)
        {
            // Prepare rule service
            RuleInprocClient RT;
            // The same mode switch as in the MELVENIX_RV5 test, read once, so every case of this
            // run shares one client built in one way.
            if (RuleService.IsPrecompileMode)
            {
                // As in the MELVENIX_RV5 test, the edition is set on the client here and also
                // passed to the assembly name lookup two lines below, so both use the same value.
                RT = new RuleInprocClient { RuleEdition = ruleEditionYYYYMM };

                // This is the same folder the MELVENIX_RV5 test loads from. Between the two tests,
                // only the project name given to GetPrecompiledTasksAssemblyName differs.
                string projectFolder = @"Rulebase\bin";
                // CSRHFatigue should name the same rule project as CSRHFatigue.ruleproj in the
                // source branch; otherwise the two modes would hold different rules to the same
                // TestResults_CSRH numbers.
                string assemblyName = RuleServiceCompiler.GetPrecompiledTasksAssemblyName("CSRHFatigue", ruleEditionYYYYMM);
                // Printed before the load, so a load failure still leaves the requested assembly
                // name in the console output.
                Console.WriteLine("Load precompiled " + assemblyName);
                // Loads the precompiled CSRH tasks into the client created above. After this call
                // the client is used exactly as in the source branch.
                RT.LoadPrecompiledProject(assemblyName, projectFolder);
            }
            else
            {
                // Builds the client from the CSRH rule folder with the same argument order as the
                // MELVENIX_RV5 test: folder, edition, project file, startup script, task model
                // script. Every string is passed through exactly as written.
                RT = RuleCalculationsClientBase.GetRuleInprocClient(@"Rulebase\CSRH",
                    ruleEditionYYYYMM, @"CSRHFatigue.ruleproj",
                   @"Exported\CalculateCSR-H_Fatigue_Startup.jsx",
                   @"Exported\CalculateCSR-H_Fatigue_TaskModel.jsx");
            }
            
            
            // Filled by GetConnTypeNo's out parameters in each iteration before TestResults_CSRH
            // reads them, so no value from a previous case is ever checked.
            int thisEndIDp;
            bool thisEndIsMirroredp;

            // These are the same 78 indices and the same MakeEndConnection as in the MELVENIX_RV5
            // test. Both rule sets therefore see identical ends, and any difference between their
            // expectation tables comes from the rule projects alone.
            for (int i = 0; i <= 77; i++)
            {
                // A new end for each index. The tasks below may change it, and those changes must
                // not carry into the next case.
                MEndConnection thisEnd = MakeEndConnection(i);
                // Captured before either task runs, so the QA task receives the heel type as built
                // and can return a different one through slot 1.
                EHeelType startHeelType = thisEnd.HeelType;

                // The zeros only seed slots 1 to 4. A slot the task does not replace reaches the
                // check as 0 rather than causing an error.
                double Ka_Pa = 0;
                double Kb_Pa = 0;
                double Ka_Pb = 0;
                double Kb_Pb = 0;

                // The slot order end, Ka_Pa, Kb_Pa, Ka_Pb, Kb_Pb matches the parameter order of
                // TestResults_CSRH. The factors are read from this array after the task, never
                // from the locals above.
                var parameters = new object[] { thisEnd, Ka_Pa, Kb_Pa, Ka_Pb, Kb_Pb };
                // The factor task runs first, on the end as MakeEndConnection built it. As in the
                // MELVENIX_RV5 test, running it after the QA task would compute the factors on an
                // end that QA may already have swapped.
                RT.RunTaskModel("CCSRHFatigue_TaskGetStressConcentrationFactors", parameters);

                // This function will swap the ends in the end connection if required, and alter the EndIsMirrored property
                object[] cleanEndParams = new object[] { thisEnd, startHeelType };
                // The QA task receives the end and the captured heel type, and can pass a heel
                // type back only by replacing slot 1 of this array.
                RT.RunTaskModel("CCSRHFatigue_EndConnQA", cleanEndParams);
                // The unboxing cast needs slot 1 to hold an EHeelType after the task. If the task
                // leaves the slot alone, the heel type as built is kept.
                startHeelType = (EHeelType)cleanEndParams[1];

                // The type number and mirrored flag are read after QA, so they reflect any swap
                // the QA task made. The factors were computed before that swap.
                RT.Rules.GetConnTypeNo(thisEnd, out thisEndIDp, out thisEndIsMirroredp);

                // Written back only after GetConnTypeNo has run, so the type number was read with
                // the heel type QA left on the end.
                thisEnd.HeelType = startHeelType; //Restore heel type

                // -----------------------------------------------------------------------
                // -- collect results

                TestManager Test = new TestManager();
                // The casts unbox slots 1 to 4 and pass them in the order TestResults_CSRH
                // declares its factor parameters. A slot left null by the task throws here instead
                // of producing a failed check. A fresh TestManager per case keeps each failure
                // report to that one case.
                TestResults_CSRH(Test, i, thisEndIDp, thisEndIsMirroredp, (double)parameters[1], (double)parameters[2], (double)parameters[3], (double)parameters[4]);

                // Stops the whole test through Assert.Fail at the first case with any failing
                // check; the remaining indices are not run.
                ReportErrors(Test, i);
            }

            // Printed only when no case failed, because a failure leaves the method through the
            // exception thrown by Assert.Fail. The count is fixed text.
            Console.WriteLine("78 cases OK");
        }

        /// <summary>
        /// Turns the checks recorded for one case into a single NUnit outcome. If any entry in
        /// Test.Results has Result false, it prints the case index and every check with OK or FAIL,
        /// then calls Assert.Fail with the text of the first failing check. That call throws and
        /// ends the calling test. When every check passed, it prints nothing and simply returns.
        /// </summary>
        private static void ReportErrors(TestManager Test, int i)
        {
            // errors is a deferred LINQ query, not a list. Any and First below each run the Where
            // filter over Test.Results again.
            var errors = Test.Results.Where(p => !p.Result);
            if (errors.Any())
            {
                Console.WriteLine($"ERROR in case no. {i}");
                // Lists every check of the case, passing ones included, so the console shows the
                // failing values next to the checks that passed for the same end.
                foreach (var result in Test.Results)
                {
                    // "OK" is padded with three spaces to the same five characters as "FAIL " with
                    // its space, which lines the check texts up in one column of the listing.
                    Console.WriteLine(result.Result ? "OK   " + result.Test : "FAIL " + result.Test);
                }
                // Assert.Fail throws, so nothing after this call runs in the calling loop, for
                // this index or any later one. The message names only the first failing check; the
                // full listing is in the console output printed above.
                Assert.Fail($"Test (i={i}) FAIL: {errors.First().Test}");
            }
        }

        /// <summary>
        /// Maps a case index to a new MEndConnection through a chain of else-if branches. Each
        /// branch sets only the properties it needs, and anything not set keeps the value
        /// MEndConnection's constructor gives it. Index 0 and any index without a branch return
        /// such an untouched end. Indices 32 to 61 follow 1 to 30 in order, with the supporting
        /// stiffener changed to mirrored or YesMirrored and the forward and aft brackets exchanged.
        /// Indices 62 to 77 vary SuppStiffHeight and the heel type of a few earlier cases and add
        /// mirrored partners.
        /// </summary>
        private static MEndConnection MakeEndConnection(int i)
        {
            // Built fresh on every call, so a previous case's changes cannot reach the returned
            // object through this method.
            MEndConnection thisEnd = new MEndConnection();
            // Index 0 sets nothing and so tests the end exactly as the constructor leaves it. Both
            // expectation tables give it type number 32, the only case with that number,
            // unmirrored.
            if (i == 0) // Default end connection
            {
            }
            else if (i == 1) // No soft toe, no supporting stiff, no bracket 
            {
                // Case 1 is the base form: single heel, SuppStiffHeight 300, no bracket at either
                // end, no soft toe and supporting stiffener No. Case 2 changes only the heel type,
                // cases 62 and 63 change only the height, and case 32 is this case with the
                // stiffener set to mirrored.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 2) // No soft toe, supporting stiff, no bracket 
            {
                // Differs from case 1 only in DoubleHeel. The expected Ka_Pb and Kb_Pb drop from
                // case 1's 1.45 and 1.60 to 1.34 and 1.27, while the Pa pair stays at 1.45 and
                // 1.60.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 3)  // Soft toe, supporting stiff, no bracket 
            {
                // Case 3 is case 1 with a soft toe of radius 300 and length 300. The expected
                // Ka_Pa falls from 1.45 to 1.28 and Kb_Pa from 1.60 to 1.34, while Ka_Pb and Kb_Pb
                // become 1.52 and 1.67.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.No;

                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
            }
            else if (i == 4)  // Soft toe, supporting stiff, no bracket 
            {
                // Case 4 begins with the same bracket, stiffener and height settings as case 3.
                // The heel type and soft toe are then assigned twice, as below.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.No;

                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SoftToe = true;
                // This replaces the SingleHeel set two lines up, so case 4 leaves as a double heel
                // with a soft toe of 300. Compared with case 3, the expected Ka_Pb and Kb_Pb
                // change from 1.52 and 1.67 to 1.34 and 1.34.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
            }
            else if (i == 5)
            {
                // Case 5 is case 3 with a tapered forward bracket of length and radius 300. The
                // expected Ka_Pb and Kb_Pb fall from case 3's 1.52 and 1.67 to 1.28 and 1.34,
                // matching the soft toe end.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.No;

                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SoftToe = true;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
                thisEnd.BracketTypeFwd = EBracketType.Tapered;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketRadiusFwd = 300;
            }
            else if (i == 6)
            {
                // Case 6 puts a rectangular aft bracket of length 300 on a double heel, with no
                // soft toe set. No case in this method sets a radius for a rectangular bracket;
                // only tapered brackets get one.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.No;

                thisEnd.HeelType = EHeelType.DoubleHeel;
            }
            else if (i == 7)  
            {
                // Case 7 is case 6 with a single heel. The expected Ka_Pb and Kb_Pb become 1.52
                // and 1.67 instead of case 6's 1.34 and 1.34, while the Pa pair stays at 1.52 and
                // 1.67.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.No;

                thisEnd.HeelType = EHeelType.SingleHeel;
            }
            else if (i == 8)  
            {
                // Case 8 adds a rectangular forward bracket of length 300 to case 7, so both ends
                // carry one. Its expected factors are the same as case 7's: 1.52 for both Ka and
                // 1.67 for both Kb.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.SupportStiffener = ESuppStiffener.No;

                thisEnd.HeelType = EHeelType.SingleHeel;
            }
            else if (i == 9)  
            {
                // Cases 9 to 12 keep the single heel, height 300 and supporting stiffener No, and
                // vary the brackets: 9 has a tapered forward bracket, 10 a rectangular forward
                // one, 11 the rectangular one plus a soft toe, and 12 a rectangular aft bracket
                // with a tapered forward one.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.BracketTypeFwd = EBracketType.Tapered;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketRadiusFwd = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 10)
            {
                // Case 10 is case 9 with the forward bracket rectangular instead of tapered. The
                // expected Ka_Pb and Kb_Pb rise from case 9's 1.28 and 1.34 to 1.52 and 1.67.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 11)
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
                // This replaces the false set three lines up, so case 11 does have a soft toe; it
                // is case 10 plus a soft toe of radius and length 300. The soft toe brings Ka_Pa
                // and Kb_Pa down to 1.28 and 1.34.
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
            }
            else if (i == 12)
            {
                // Case 12 has brackets at both ends, rectangular aft and tapered forward. It
                // expects the same factors as case 9, which has only the tapered forward bracket.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketTypeFwd = EBracketType.Tapered;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketRadiusFwd = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 13)
            {
                // Cases 13 to 24 set the supporting stiffener to Yes and leave SuppStiffHeight as
                // built. Only the heel type, brackets, soft toe and toe scallop vary among them.
                // Case 13 expects 1.52 for both Ka and 1.67 for both Kb.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
            }
            else if (i == 14)
            {
                // Case 13 with a double heel. The expected Ka_Pb and Kb_Pb both drop to 1.34, the
                // same drop that case 6 shows against case 7.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
            }
            else if (i == 15)  
            {
                // Case 13 with a rectangular forward bracket of length 300. The expected factors
                // are unchanged from case 13.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
            }
            else if (i == 16)  
            {
                // Case 13 with a tapered forward bracket. The expected Ka_Pb and Kb_Pb fall to
                // 1.28 and 1.34, as between case 10 and case 9.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.BracketTypeFwd = EBracketType.Tapered;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketRadiusFwd = 300;
            }
            else if (i == 17)  
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                // The soft toe length and radius are 150 here, as in every soft toe case from 17
                // onward except 34 to 36, 42, 68 and 69, which use 300.
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
            }
            else if (i == 18)  
            {
                // Case 17 with a double heel. The expected Ka_Pb and Kb_Pb become 1.34 and 1.34,
                // while the soft toe end stays at 1.28 and 1.34.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
            }
            else if (i == 19)
            {
                // Case 17 with a tapered forward bracket. Both ends are then expected at 1.28 for
                // Ka and 1.34 for Kb.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
                thisEnd.BracketTypeFwd = EBracketType.Tapered;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketRadiusFwd = 300;
            }
            else if (i == 20)  
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
            }
            else if (i == 21)  
            {
                // Case 21 is case 13 plus a toe scallop of radius 100. For MELVENIX_RV5 the
                // expected Ka_Pa and Kb_Pa move from 1.52 and 1.67 to 1.34 and 1.34, and the Pb
                // pair stays at 1.52 and 1.67.
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
            }
            else if (i == 22)  
            {
                // Scallop with a double heel. MELVENIX_RV5 expects 1.34 for all four factors in
                // this case.
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
            }
            else if (i == 23)  
            {
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.BracketTypeFwd = EBracketType.Tapered;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketRadiusFwd = 300;
            }
            else if (i == 24)  
            {
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
            }
            else if (i == 25)  
            {
                // Cases 25 to 31 use UnsymDoubleHeel. Case 25 is the only one of them that sets
                // SuppStiffHeight; its expected Kb_Pb of 1.47 appears in cases 25 to 30 and their
                // mirrors, where it shows on the other end.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 26)  
            {
                // Case 25's heel without the height setting, plus a soft toe of 150. The expected
                // Kb_Pb stays at 1.47 while the soft toe end becomes 1.28 and 1.34.
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.No;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
            }
            else if (i == 27)
            {
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.No;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
            }
            else if (i == 28)
            {
                // Only the forward bracket length is set here, not the bracket type; case 30 does
                // the same, and their mirrors 59 and 61 set only an aft length.
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.BracketLenghtFwd = 300;
            }
            else if (i == 29)
            {
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
            }
            else if (i == 30)
            {
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.BracketLenghtFwd = 300;
            }
            else if (i == 31)
            {
                // Case 31 sets only the heel type, so it is the default end of case 0 with
                // UnsymDoubleHeel. Both Ka stay at 1.13 as in case 0, but both Kb are expected at
                // 1.20 instead of 1.14. The mirrored block 32 to 61 covers only cases 1 to 30, so
                // case 31 has no partner.
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
            }
            else if (i == 32) // No soft toe, no supporting stiff, no bracket 
            {
                // From here to 61, each case k repeats case k - 31 with the stiffener set to
                // mirrored where the base has No, or YesMirrored where it has Yes, and with
                // forward and aft brackets exchanged. Both tables expect type number k - 31 with
                // the mirrored flag true; for example, case 40 expects 9.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 33) // No soft toe, supporting stiff, no bracket 
            {
                // Mirror of case 2. The expected factors are case 2's with Pa and Pb exchanged:
                // Ka_Pa 1.34 and Ka_Pb 1.45 here, against 1.45 and 1.34 in case 2, and likewise
                // for Kb.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 34)  // Soft toe, supporting stiff, no bracket 
            {
                // Mirror of case 3. The soft toe end's 1.28 and 1.34 are expected at Pb, and the
                // 1.52 and 1.67 at Pa.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;

                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
            }
            else if (i == 35)  // Soft toe, supporting stiff, no bracket 
            {
                // Mirror of case 4. Unlike case 4, it sets neither bracket type and so leaves both
                // as built.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;

                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
            }
            else if (i == 36)
            {
                // Mirror of case 5, with the tapered bracket on the aft side; SoftToe is assigned
                // true twice.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;

                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SoftToe = true;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
                thisEnd.BracketTypeAft = EBracketType.Tapered;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketRadiusAft = 300;
            }
            else if (i == 37)  // No soft toe, supporting stiff, bracket at end 
            {
                // Mirror of case 6, with the rectangular bracket moved to the forward side and the
                // double heel kept.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;

                thisEnd.HeelType = EHeelType.DoubleHeel;
            }
            else if (i == 38)
            {
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;

                thisEnd.HeelType = EHeelType.SingleHeel;
            }
            else if (i == 39)
            {
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;

                thisEnd.HeelType = EHeelType.SingleHeel;
            }
            else if (i == 40)
            {
                // Mirror of case 9, with the tapered bracket on the aft side. It expects case 9's
                // factors exchanged: Ka_Pa 1.28 and Ka_Pb 1.52.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.Tapered;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketRadiusAft = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 41)
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 42)
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
            }
            else if (i == 43)
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketTypeAft = EBracketType.Tapered;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketRadiusAft = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 44)
            {
                // Cases 44 to 55 are the YesMirrored twins of cases 13 to 24, with any bracket
                // placed on the aft side instead of forward.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
            }
            else if (i == 45)
            {
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
            }
            else if (i == 46)  
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
            }
            else if (i == 47)  
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.BracketTypeAft = EBracketType.Tapered;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketRadiusAft = 300;
            }
            else if (i == 48)  
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
            }
            else if (i == 49)  
            {
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
            }
            else if (i == 50)
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
                thisEnd.BracketTypeAft = EBracketType.Tapered;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketRadiusAft = 300;
            }
            else if (i == 51)
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
            }
            else if (i == 52)  
            {
                // Mirror of case 21. The scallop's effect on the expected factors appears at Pb
                // here instead of Pa.
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
            }
            else if (i == 53)  
            {
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
            }
            else if (i == 54)
            {
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.BracketTypeAft = EBracketType.Tapered;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketRadiusAft = 300;
            }
            else if (i == 55)
            {
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
            }
            else if (i == 56)
            {
                // Mirror of case 25, but without case 25's SuppStiffHeight of 300. The expected
                // factors are not case 25's exchanged but case 66's: case 66 expects Ka_Pa 1.28,
                // Ka_Pb 1.14, Kb_Pa 1.40 and Kb_Pb 1.25, and case 56 expects the same four with Pa
                // and Pb swapped.
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 57)
            {
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
            }
            else if (i == 58)
            {
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
            }
            else if (i == 59)  
            {
                // Mirror of case 28: only the aft bracket length is set, with no aft bracket type.
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.BracketLenghtAft = 300;
            }
            else if (i == 60)  
            {
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
            }
            else if (i == 61)
            {
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.TriBracketToeScallop = true;
                thisEnd.ScallopRadius = 100;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.BracketLenghtAft = 300;
            }

            else if (i == 62) // No soft toe, supporting stiff, no bracket 
            {
                // Cases 62 to 67 repeat cases 1, 2 and 25 with SuppStiffHeight 140 and then 200
                // instead of 300: 62 and 63 for case 1, 64 and 65 for case 2, 66 and 67 for case
                // 25. The type number stays that of the base case and only the factors move. For
                // case 1 the expected Ka_Pa goes 1.28, 1.36 and 1.45 for heights 140, 200 and 300.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 140;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 63)
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 200;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 64)
            {
                // Case 2 at height 140. Its expected Kb_Pb of 1.27 equals case 2's, while Ka_Pb
                // drops from 1.34 to 1.14.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SuppStiffHeight = 140;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 65)
            {
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SuppStiffHeight = 200;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 66)
            {
                // Case 25 at height 140, with SuppStiffHeight set before the heel type; the order
                // of these assignments does not matter because each sets a different property.
                thisEnd.SuppStiffHeight = 140;
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 67)
            {
                thisEnd.SuppStiffHeight = 200;
                thisEnd.HeelType = EHeelType.UnsymDoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 68)
            {
                // Cases 68 to 75 come in pairs of an unmirrored end and its mirrored partner with
                // the same expected type number: 68 and 69 give 5, 70 and 71 give 10, 72 and 73
                // give 12, and 74 and 75 give 20. Case 68 is case 5 with a double heel, still
                // expected as type 5 with case 5's factors.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SupportStiffener = ESuppStiffener.No;

                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SoftToe = true;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
                thisEnd.BracketTypeFwd = EBracketType.Tapered;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketRadiusFwd = 300;
            }
            else if (i == 69)
            {
                // The mirrored partner of 68, with the tapered bracket aft and the stiffener
                // mirrored. Both cases expect 1.28 for each Ka and 1.34 for each Kb, so exchanging
                // Pa and Pb leaves the checked values unchanged.
                thisEnd.SuppStiffHeight = 300;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;

                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SoftToe = true;
                thisEnd.SoftToe = true;
                thisEnd.SoftToeRadius = 300;
                thisEnd.SoftToelength = 300;
                thisEnd.BracketTypeAft = EBracketType.Tapered;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketRadiusAft = 300;
            }
            else if (i == 70)
            {
                // Case 10 with a double heel. It is still expected to give type 10 with case 10's
                // factors, 1.52 for Ka and 1.67 for Kb at both ends.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 71)
            {
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 72)
            {
                // Case 12 with a double heel, expected as type 12 with case 12's factors. Its
                // partner 73 exchanges the brackets and expects those factors with Pa and Pb
                // swapped.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketTypeFwd = EBracketType.Tapered;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketRadiusFwd = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.No;
            }
            else if (i == 73)
            {
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SuppStiffHeight = 300;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
                thisEnd.BracketTypeAft = EBracketType.Tapered;
                thisEnd.BracketLenghtAft = 300;
                thisEnd.BracketRadiusAft = 300;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 74)
            {
                // Case 20 with a double heel, expected as type 20 with case 20's factors. Partner
                // 75 mirrors it and swaps them.
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.Yes;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
                thisEnd.BracketTypeFwd = EBracketType.Rectangular;
                thisEnd.BracketLenghtFwd = 300;
            }
            else if (i == 75)
            {
                thisEnd.HeelType = EHeelType.DoubleHeel;
                thisEnd.SupportStiffener = ESuppStiffener.YesMirrored;
                thisEnd.SoftToe = true;
                thisEnd.SoftToelength = 150;
                thisEnd.SoftToeRadius = 150;
                thisEnd.BracketTypeAft = EBracketType.Rectangular;
                thisEnd.BracketLenghtAft = 300;
            }
            else if (i == 76) // No soft toe, no supporting stiff, no bracket 
            {
                // Cases 76 and 77 are cases 62 and 63 with the stiffener mirrored. They expect
                // type 1, mirrored, with the Kb pair of 62 and 63 exchanged and Ka unchanged,
                // since Ka is equal at both ends there.
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 140;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }
            else if (i == 77)
            {
                thisEnd.HeelType = EHeelType.SingleHeel;
                thisEnd.SuppStiffHeight = 200;
                thisEnd.BracketTypeFwd = EBracketType.No;
                thisEnd.BracketTypeAft = EBracketType.No;
                thisEnd.SoftToe = false;
                thisEnd.SupportStiffener = ESuppStiffener.mirrored;
            }

            // Any index above 77 or below 0 reaches this line with no property set, so it returns
            // the same end as case 0.
            return thisEnd;
        }

        /// <summary>
        /// One else-if branch per case index. Each branch records one type number check, one
        /// mirrored flag check and four factor checks into Test. The expected type number is 32 for
        /// case 0, i for cases 1 to 31, i - 31 with the flag true for cases 32 to 61, and a reused
        /// lower number for cases 62 to 77. The factor parameters must stay in the order used at
        /// the call site, or expected values get paired with the wrong slots.
        /// </summary>
        private static void TestResults_MELVENIX(TestManager Test, int i, int thisEndIDp, bool thisEndIsMirroredp, double Ka_Pa, double Kb_Pa, double Ka_Pb, double Kb_Pb)
        {
            // The default end is the only case expected to give type 32. Its Ka is 1.13 and its Kb
            // 1.14 at both ends.
            if (i == 0)
            {
                Test.IsEqualInt(32, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.130000, Ka_Pa, 2);
                Test.IsEqualDouble(1.130000, Ka_Pb, 2);
                Test.IsEqualDouble(1.140000, Kb_Pa, 2);
                Test.IsEqualDouble(1.140000, Kb_Pb, 2);
            }
            else if (i == 1)
            {
                // The base case 1 expects equal ends, 1.45 for Ka and 1.60 for Kb. Many later
                // cases read as changes from these four numbers.
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pa, 2);
                Test.IsEqualDouble(1.450000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
            }
            else if (i == 2)
            {
                Test.IsEqualInt(2, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.270000, Kb_Pb, 2);
            }
            else if (i == 3)
            {
                Test.IsEqualInt(3, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 4)
            {
                Test.IsEqualInt(4, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 5)
            {
                Test.IsEqualInt(5, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 6)
            {
                Test.IsEqualInt(6, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 7)
            {
                Test.IsEqualInt(7, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 8)
            {
                Test.IsEqualInt(8, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 9)
            {
                Test.IsEqualInt(9, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 10)
            {
                Test.IsEqualInt(10, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 11)
            {
                Test.IsEqualInt(11, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 12)
            {
                Test.IsEqualInt(12, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 13)
            {
                Test.IsEqualInt(13, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 14)
            {
                Test.IsEqualInt(14, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 15)
            {
                Test.IsEqualInt(15, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 16)
            {
                Test.IsEqualInt(16, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 17)
            {
                Test.IsEqualInt(17, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 18)
            {
                Test.IsEqualInt(18, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 19)
            {
                Test.IsEqualInt(19, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 20)
            {
                Test.IsEqualInt(20, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 21)
            {
                Test.IsEqualInt(21, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                // The toe scallop is the only change from case 13, and it lowers Ka_Pa from 1.52
                // to 1.34; TestResults_CSRH expects 1.28 here instead.
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 22)
            {
                Test.IsEqualInt(22, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 23)
            {
                Test.IsEqualInt(23, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 24)
            {
                Test.IsEqualInt(24, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 25)
            {
                Test.IsEqualInt(25, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 26)
            {
                Test.IsEqualInt(26, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 27)
            {
                Test.IsEqualInt(27, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 28)
            {
                Test.IsEqualInt(28, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 29)
            {
                Test.IsEqualInt(29, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 30)
            {
                Test.IsEqualInt(30, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 31)
            {
                Test.IsEqualInt(31, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                // Like case 0, this expects 1.13 for both Ka, but 1.20 for both Kb instead of case
                // 0's 1.14; the two ends differ only in the heel type.
                Test.IsEqualDouble(1.130000, Ka_Pa, 2);
                Test.IsEqualDouble(1.130000, Ka_Pb, 2);
                Test.IsEqualDouble(1.200000, Kb_Pa, 2);
                Test.IsEqualDouble(1.200000, Kb_Pb, 2);
            }
            else if (i == 32)
            {
                // From here to 61 the mirrored flag is expected true. Where the two ends differ,
                // the expected numbers are those of the unmirrored twin k - 31 moved to the other
                // end. Case 32 has equal ends, so its numbers equal case 1's.
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pa, 2);
                Test.IsEqualDouble(1.450000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
            }
            else if (i == 33)
            {
                Test.IsEqualInt(2, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // Ka_Pb is given case 2's Ka_Pa and Ka_Pa case 2's Ka_Pb, and the same exchange
                // holds for Kb. Most later mirrored branches also check the Pb value first.
                Test.IsEqualDouble(1.450000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
                Test.IsEqualDouble(1.270000, Kb_Pa, 2);
            }
            else if (i == 34)
            {
                Test.IsEqualInt(3, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 35)
            {
                Test.IsEqualInt(4, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 36)
            {
                Test.IsEqualInt(5, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 37)
            {
                Test.IsEqualInt(6, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 38)
            {
                Test.IsEqualInt(7, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 39)
            {
                Test.IsEqualInt(8, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 40)
            {
                Test.IsEqualInt(9, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 41)
            {
                Test.IsEqualInt(10, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // Case 10's factors are equal at both ends, so its mirror expects the same four
                // numbers with no exchange.
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 42)
            {
                Test.IsEqualInt(11, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 43)
            {
                Test.IsEqualInt(12, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 44)
            {
                Test.IsEqualInt(13, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 45)
            {
                Test.IsEqualInt(14, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 46)
            {
                Test.IsEqualInt(15, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // Case 15's ends are equal too, so its mirror expects the same values; here the Kb
                // checks are listed in Pa then Pb order.
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 47)
            {
                Test.IsEqualInt(16, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 48)
            {
                Test.IsEqualInt(17, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 49)
            {
                Test.IsEqualInt(18, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 50)
            {
                Test.IsEqualInt(19, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 51)
            {
                Test.IsEqualInt(20, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 52)
            {
                Test.IsEqualInt(21, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 53)
            {
                Test.IsEqualInt(22, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 54)
            {
                Test.IsEqualInt(23, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 55)
            {
                Test.IsEqualInt(24, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 56)
            {
                Test.IsEqualInt(25, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // These are case 66's numbers with Pa and Pb exchanged, not case 25's, matching
                // the end built for case 56, which has no SuppStiffHeight setting.
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.140000, Ka_Pa, 2);
                Test.IsEqualDouble(1.400000, Kb_Pb, 2);
                Test.IsEqualDouble(1.250000, Kb_Pa, 2);
            }
            else if (i == 57)
            {
                Test.IsEqualInt(26, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);
            }
            else if (i == 58)
            {
                Test.IsEqualInt(27, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);
            }
            else if (i == 59)
            {
                Test.IsEqualInt(28, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);
            }
            else if (i == 60)
            {
                Test.IsEqualInt(29, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);
            }
            else if (i == 61)
            {
                Test.IsEqualInt(30, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);

            }
            else if (i == 62)
            {
                // The type number stays 1 for heights 140 and 200. Only the factors change: Ka_Pa
                // 1.28 here against 1.45 at height 300 in case 1, and Kb_Pa 1.40 against 1.60.
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.400000, Kb_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
            }
            else if (i == 63)
            {
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.360000, Ka_Pa, 2);
                Test.IsEqualDouble(1.360000, Ka_Pb, 2);
                Test.IsEqualDouble(1.500000, Kb_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
            }
            else if (i == 64)
            {
                Test.IsEqualInt(2, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.140000, Ka_Pb, 2);
                Test.IsEqualDouble(1.400000, Kb_Pa, 2);
                Test.IsEqualDouble(1.270000, Kb_Pb, 2);
            }
            else if (i == 65)
            {
                Test.IsEqualInt(2, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.360000, Ka_Pa, 2);
                Test.IsEqualDouble(1.240000, Ka_Pb, 2);
                Test.IsEqualDouble(1.500000, Kb_Pa, 2);
                Test.IsEqualDouble(1.270000, Kb_Pb, 2);
            }
            else if (i == 66)
            {
                Test.IsEqualInt(25, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.140000, Ka_Pb, 2);
                Test.IsEqualDouble(1.400000, Kb_Pa, 2);
                Test.IsEqualDouble(1.250000, Kb_Pb, 2);
            }
            else if (i == 67)
            {
                Test.IsEqualInt(25, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.360000, Ka_Pa, 2);
                Test.IsEqualDouble(1.240000, Ka_Pb, 2);
                Test.IsEqualDouble(1.500000, Kb_Pa, 2);
                Test.IsEqualDouble(1.360000, Kb_Pb, 2);
            }
            else if (i == 68)
            {
                // Case 68 and its mirror 69 expect the same symmetric set, 1.28 for each Ka and
                // 1.34 for each Kb.
                Test.IsEqualInt(5, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 69)
            {
                Test.IsEqualInt(5, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 70)
            {
                Test.IsEqualInt(10, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 71)
            {
                Test.IsEqualInt(10, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 72)
            {
                Test.IsEqualInt(12, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 73)
            {
                Test.IsEqualInt(12, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 74)
            {
                Test.IsEqualInt(20, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 75)
            {
                Test.IsEqualInt(20, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 76)
            {
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.400000, Kb_Pb, 2);
            }
            else if (i == 77)
            {
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.360000, Ka_Pa, 2);
                Test.IsEqualDouble(1.360000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.500000, Kb_Pb, 2);
            }
            else
            {
                // 16 and 0 can never be equal, so an index without a branch records a failing
                // check, and ReportErrors then stops the run with that index in its message.
                Test.IsEqualInt(16, 0);
            }

            // Returns with the chosen branch's checks recorded in Test. Pass or fail is decided
            // afterwards by ReportErrors from what Test holds.
            return;
        }

        /// <summary>
        /// These are the same checks as TestResults_MELVENIX for all 78 cases except those with
        /// TriBracketToeScallop set (21 to 24, 30, 52 to 55 and 61). In those cases one Ka value is
        /// 1.28 here where MELVENIX_RV5 expects 1.34: Ka_Pa in the unmirrored cases and Ka_Pb in their
        /// mirrors. Kb, the type number and the mirrored flag agree between the two rule sets.
        /// </summary>
        private static void TestResults_CSRH(TestManager Test, int i, int thisEndIDp, bool thisEndIsMirroredp, double Ka_Pa, double Kb_Pa, double Ka_Pb, double Kb_Pb)
        {
            // The layout matches TestResults_MELVENIX: index 0 first, then 1 to 31 unmirrored with
            // type number i, then 32 to 61 mirrored with type number i - 31, then 62 to 77 reusing
            // lower numbers. The factor parameters must match the call site's slot order.
            if (i == 0)
            {
                Test.IsEqualInt(32, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.130000, Ka_Pa, 2);
                Test.IsEqualDouble(1.130000, Ka_Pb, 2);
                Test.IsEqualDouble(1.140000, Kb_Pa, 2);
                Test.IsEqualDouble(1.140000, Kb_Pb, 2);
            }
            else if (i == 1)
            {
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pa, 2);
                Test.IsEqualDouble(1.450000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
            }
            else if (i == 2)
            {
                Test.IsEqualInt(2, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.270000, Kb_Pb, 2);
            }
            else if (i == 3)
            {
                Test.IsEqualInt(3, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 4)
            {
                Test.IsEqualInt(4, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 5)
            {
                Test.IsEqualInt(5, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 6)
            {
                Test.IsEqualInt(6, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 7)
            {
                Test.IsEqualInt(7, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 8)
            {
                Test.IsEqualInt(8, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 9)
            {
                Test.IsEqualInt(9, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 10)
            {
                Test.IsEqualInt(10, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 11)
            {
                Test.IsEqualInt(11, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 12)
            {
                Test.IsEqualInt(12, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 13)
            {
                Test.IsEqualInt(13, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 14)
            {
                Test.IsEqualInt(14, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 15)
            {
                Test.IsEqualInt(15, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 16)
            {
                Test.IsEqualInt(16, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 17)
            {
                Test.IsEqualInt(17, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 18)
            {
                Test.IsEqualInt(18, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 19)
            {
                Test.IsEqualInt(19, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 20)
            {
                Test.IsEqualInt(20, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 21)
            {
                Test.IsEqualInt(21, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                // 1.28 here against 1.34 in TestResults_MELVENIX. The other three factors are the same
                // for both rule sets.
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 22)
            {
                Test.IsEqualInt(22, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                // With the scallop on a double heel, MELVENIX_RV5 expects 1.34 for all four
                // factors; here Ka_Pa alone is 1.28.
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 23)
            {
                Test.IsEqualInt(23, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                // With a tapered forward bracket added, both Ka values are 1.28 here, so the two
                // ends agree, whereas MELVENIX_RV5 expects 1.34 at Pa and 1.28 at Pb.
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 24)
            {
                Test.IsEqualInt(24, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                // The rectangular forward bracket leaves the Pb pair at 1.52 and 1.67. As in cases
                // 21 to 23, only Ka_Pa differs from MELVENIX_RV5.
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 25)
            {
                Test.IsEqualInt(25, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 26)
            {
                Test.IsEqualInt(26, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 27)
            {
                Test.IsEqualInt(27, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 28)
            {
                Test.IsEqualInt(28, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 29)
            {
                Test.IsEqualInt(29, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 30)
            {
                Test.IsEqualInt(30, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                // Case 30 differs in the same one factor: Ka_Pa is 1.28 here against 1.34 in
                // MELVENIX_RV5, while Ka_Pb 1.34 and both Kb, including the 1.47, match.
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.470000, Kb_Pb, 2);
            }
            else if (i == 31)
            {
                Test.IsEqualInt(31, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.130000, Ka_Pa, 2);
                Test.IsEqualDouble(1.130000, Ka_Pb, 2);
                Test.IsEqualDouble(1.200000, Kb_Pa, 2);
                Test.IsEqualDouble(1.200000, Kb_Pb, 2);
            }
            else if (i == 32)
            {
                // The mirrored block starts here, with the flag expected true and type number i -
                // 31. Case 32's ends are equal, so its values are case 1's.
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pa, 2);
                Test.IsEqualDouble(1.450000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
            }
            else if (i == 33)
            {
                Test.IsEqualInt(2, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.450000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
                Test.IsEqualDouble(1.270000, Kb_Pa, 2);
            }
            else if (i == 34)
            {
                Test.IsEqualInt(3, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 35)
            {
                Test.IsEqualInt(4, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 36)
            {
                Test.IsEqualInt(5, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 37)
            {
                Test.IsEqualInt(6, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 38)
            {
                Test.IsEqualInt(7, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 39)
            {
                Test.IsEqualInt(8, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 40)
            {
                Test.IsEqualInt(9, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 41)
            {
                Test.IsEqualInt(10, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 42)
            {
                Test.IsEqualInt(11, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 43)
            {
                Test.IsEqualInt(12, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 44)
            {
                Test.IsEqualInt(13, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 45)
            {
                Test.IsEqualInt(14, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 46)
            {
                Test.IsEqualInt(15, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 47)
            {
                Test.IsEqualInt(16, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 48)
            {
                Test.IsEqualInt(17, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 49)
            {
                Test.IsEqualInt(18, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 50)
            {
                Test.IsEqualInt(19, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 51)
            {
                Test.IsEqualInt(20, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 52)
            {
                Test.IsEqualInt(21, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // This is the mirrored form of the difference in case 21: Ka_Pb is 1.28 here
                // against 1.34 in MELVENIX_RV5.
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 53)
            {
                Test.IsEqualInt(22, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // Mirror of case 22: the 1.28 that case 22 expects for Ka_Pa is checked here as
                // Ka_Pb, and the other three remain 1.34.
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 54)
            {
                Test.IsEqualInt(23, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // Mirror of case 23. Both Ka are 1.28, so the exchange does not change the checked
                // values.
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
            }
            else if (i == 55)
            {
                Test.IsEqualInt(24, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // Mirror of case 24, with its 1.28 Ka_Pa moved to Ka_Pb and the 1.52 and 1.67 of
                // its bracket end moved to Pa.
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
            }
            else if (i == 56)
            {
                Test.IsEqualInt(25, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.140000, Ka_Pa, 2);
                Test.IsEqualDouble(1.400000, Kb_Pb, 2);
                Test.IsEqualDouble(1.250000, Kb_Pa, 2);
            }
            else if (i == 57)
            {
                Test.IsEqualInt(26, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);
            }
            else if (i == 58)
            {
                Test.IsEqualInt(27, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);
            }
            else if (i == 59)
            {
                Test.IsEqualInt(28, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);
            }
            else if (i == 60)
            {
                Test.IsEqualInt(29, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);
            }
            else if (i == 61)
            {
                Test.IsEqualInt(30, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                // Mirror of case 30: case 30's Ka_Pa of 1.28 appears here as Ka_Pb, and its Kb_Pb
                // of 1.47 as Kb_Pa.
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Ka_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
                Test.IsEqualDouble(1.470000, Kb_Pa, 2);

            }
            else if (i == 62)
            {
                // Cases 62 to 77 expect the same values in both tables, since none of them sets
                // the toe scallop.
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.400000, Kb_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
            }
            else if (i == 63)
            {
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.360000, Ka_Pa, 2);
                Test.IsEqualDouble(1.360000, Ka_Pb, 2);
                Test.IsEqualDouble(1.500000, Kb_Pa, 2);
                Test.IsEqualDouble(1.600000, Kb_Pb, 2);
            }
            else if (i == 64)
            {
                Test.IsEqualInt(2, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.140000, Ka_Pb, 2);
                Test.IsEqualDouble(1.400000, Kb_Pa, 2);
                Test.IsEqualDouble(1.270000, Kb_Pb, 2);
            }
            else if (i == 65)
            {
                Test.IsEqualInt(2, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.360000, Ka_Pa, 2);
                Test.IsEqualDouble(1.240000, Ka_Pb, 2);
                Test.IsEqualDouble(1.500000, Kb_Pa, 2);
                Test.IsEqualDouble(1.270000, Kb_Pb, 2);
            }
            else if (i == 66)
            {
                Test.IsEqualInt(25, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.140000, Ka_Pb, 2);
                Test.IsEqualDouble(1.400000, Kb_Pa, 2);
                Test.IsEqualDouble(1.250000, Kb_Pb, 2);
            }
            else if (i == 67)
            {
                Test.IsEqualInt(25, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.360000, Ka_Pa, 2);
                Test.IsEqualDouble(1.240000, Ka_Pb, 2);
                Test.IsEqualDouble(1.500000, Kb_Pa, 2);
                Test.IsEqualDouble(1.360000, Kb_Pb, 2);
            }
            else if (i == 68)
            {
                Test.IsEqualInt(5, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 69)
            {
                Test.IsEqualInt(5, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 70)
            {
                Test.IsEqualInt(10, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 71)
            {
                Test.IsEqualInt(10, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 72)
            {
                Test.IsEqualInt(12, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 73)
            {
                Test.IsEqualInt(12, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 74)
            {
                Test.IsEqualInt(20, thisEndIDp);
                Test.IsEqualBool(false, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.520000, Ka_Pb, 2);
                Test.IsEqualDouble(1.340000, Kb_Pa, 2);
                Test.IsEqualDouble(1.670000, Kb_Pb, 2);
            }
            else if (i == 75)
            {
                Test.IsEqualInt(20, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.520000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.670000, Kb_Pa, 2);
                Test.IsEqualDouble(1.340000, Kb_Pb, 2);
            }
            else if (i == 76)
            {
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.280000, Ka_Pa, 2);
                Test.IsEqualDouble(1.280000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.400000, Kb_Pb, 2);
            }
            else if (i == 77)
            {
                Test.IsEqualInt(1, thisEndIDp);
                Test.IsEqualBool(true, thisEndIsMirroredp);

                Test.IsEqualDouble(1.360000, Ka_Pa, 2);
                Test.IsEqualDouble(1.360000, Ka_Pb, 2);
                Test.IsEqualDouble(1.600000, Kb_Pa, 2);
                Test.IsEqualDouble(1.500000, Kb_Pb, 2);
            }
            else
            {
                // This is a forced failing check for an index without a branch, as in
                // TestResults_MELVENIX.
                Test.IsEqualInt(16, 0);
            }

            // Returns with all checks for index i recorded in Test. The caller's ReportErrors
            // decides whether the case passed.
            return;
        }
    }
}

/*
 * Runs the fatigue hot-spot evaluation once per load condition in theLoadConds. RunLinkCompiled
 * first resets the shared outputs: allLoadCases, the four sigma maxima, the condition counter and
 * the warning text. For each condition it then starts a fresh load-case list and fills it through
 * CCSRH_FEMFatigue_CreateLoadCases. It hands that list, the stress list and the hot spot to
 * CCSRH_FEMFatigue_LoopLoadCases, then increments theLCondNo. The sigma maxima, ErrorList and
 * interpolationWarning are passed by ref into every iteration and are not reset between
 * conditions. Only after the loop is one warning added to ErrorList, and only if the warning text
 * is non-empty.
 */
namespace Scripting
{
    #region Using directives


    using GALDALOR.ShipRules;
    using RuleInterfaces.CSRH;
    using Allegro.TaskExecution;

    #endregion

    /// <summary>
    /// Static task diagram whose generated step methods are called in a fixed order by
    /// RunLinkCompiled; every step returns true and RunLinkCompiled ignores those return values.
    /// </summary>
    public class CCSRH_FEMFatigue_LoopLoadConditions: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <returns>AllRuleBases</returns>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

#region Generated Functions

        #region Method: 'Declare globals and Initial_Result_Value' (id:82f6af5_0ace_41ba_a242_27036b21bc44)
        /// <summary>
        /// Outputs: allLoadCases, sigma_max1, sigma_max2, sigma_max1Left, sigma_max2Left, theLCondNo, theLCases, interpolationWarning
        /// </summary>
        public static bool DeclAndInite82f6af5_0ace_41ba_a242_27036b21bc44(ref ListFEMLoadCase allLoadCases, ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left, ref int theLCondNo, ref ListFEMLoadCase theLCases, ref string interpolationWarning //Optional input(s)
                                                                                                                                                                                                                                  , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Declaration
            theLCases = new ListFEMLoadCase();
            // Because allLoadCases is a ref parameter, the caller's variable is pointed at this
            // new empty list; the list the caller passed in is not modified, only replaced.
            allLoadCases = new ListFEMLoadCase();
            // The counter starts at 0 and is incremented after each condition's load-case loop, so
            // LoopLoadCases sees 0 for the first condition, 1 for the second, and so on.
            theLCondNo = 0;
            // An empty string means no warning; the final step compares against "" and turns any
            // non-empty text into exactly one warning.
            interpolationWarning = "";
            // The four maxima are set to -10000.0 once, before the loop, not per condition, so
            // whatever LoopLoadCases leaves in them for one condition is still there when the next
            // condition starts.
            sigma_max1 = -10000.0;
            sigma_max2 = -10000.0;
            sigma_max1Left = -10000.0;
            sigma_max2Left = -10000.0;

            // //--End Declarations
            return true;


        }
        #endregion //End: 'Declare globals and Initial_Result_Value'

        #region Method: 'New LoadCaseList' (id:8ea24197_e8c8_4e03_9470_92b37a570c43)
        /// <summary>
        /// Calling method: New LoadCaseList
        /// Outputs: theLCases, thisCond
        /// </summary>
        public static bool New_LoadCaseList8ea24197_e8c8_4e03_9470_92b37a570c43(ref FEMLoadCondition theLC, ref string thisCond, ref ListFEMLoadCase theLCases //Optional input(s)
                                                                , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Declaration
            theLCases = new ListFEMLoadCase();
            // The condition's LoadCond name becomes thisCond, which RunLinkCompiled then passes as
            // thisLoadCondition to CreateLoadCases.
            thisCond = theLC.LoadCond;


            // //--End Declarations
            return true;


        }
        #endregion //End: 'New LoadCaseList'

        #region Method: 'Call_CCSRH_FEMFatigue_CreateLoadCases_190001' (id:728e17fd_e368_462e_bee7_2bfb4d6d42dc)
        /// <summary>
        /// Calling method: Call_CCSRH_FEMFatigue_CreateLoadCases_190001
        /// Outputs: theLCases, thisLoadCondition
        /// </summary>
        public static bool Call_CCSRH_FEMFatigue_CreateLoadCases_190001728e17fd_e368_462e_bee7_2bfb4d6d42dc(ref ListString loadCaseList, ref ListFEMLoadCase allLoadCases, ref ListFEMLoadCase theLCases, ref string thisLoadCondition //Optional input(s)
                                                                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Link to method
            CCSRH_FEMFatigue_CreateLoadCases.RunLinkCompiled(ref theLCases, ref thisLoadCondition, ref loadCaseList, ref allLoadCases, Service);
            // //--End of link

            return true;

        }
        #endregion //End: 'Call_CCSRH_FEMFatigue_CreateLoadCases_190001'

        #region Method: 'Call_CCSRH_FEMFatigue_LoopLoadCases_190001' (id:77de8e59_f935_4cc3_820e_de5246541ce0)
        /// <summary>
        /// Calling method: Call_CCSRH_FEMFatigue_LoopLoadCases_190001
        /// Outputs: theStLst, ErrorList, theLCases, sigma_max1, sigma_max2, sigma_max1Left, sigma_max2Left, theLCondNo, theLCond, interpolationWarning
        /// </summary>
        public static bool Call_CCSRH_FEMFatigue_LoopLoadCases_190001(ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref double elementWidth, ref RuleErrorList ErrorList, ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left, ref int theLCondNo, ref ListFEMLoadCase theLCases, ref string interpolationWarning, ref ListFileFEMstresses theStLst, ref FEMLoadCondition theLCond //Optional input(s)
                                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Link to method
            CCSRH_FEMFatigue_LoopLoadCases.RunLinkCompiled(ref theHotSpot, ref theElements, ref theStLst, ref theLCases, ref theLCond, ref theLCondNo, ref elementWidth, ref ErrorList, ref interpolationWarning, ref sigma_max1, ref sigma_max2, ref sigma_max1Left, ref sigma_max2Left, Service);
            // //--End of link

            return true;

        }
        #endregion //End: 'Call_CCSRH_FEMFatigue_LoopLoadCases_190001'

        #region Method: '<--- theLCondNo_++' (id:8fd1a62b_6fbc_410d_9635_7fa935f98af4)
        /// <summary>
        /// Calling method: <--- theLCondNo_++
        /// Outputs: theLCondNo
        /// </summary>
        public static bool theLCondNo__(ref int theLCondNo //Optional input(s)
                                                          , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Declaration
            theLCondNo = theLCondNo + 1;


            // //--End Declarations
            return true;


        }
        #endregion //End: '<--- theLCondNo_++'

        #region Method: 'Give warning if point is outside interpolation domain' (id:79664792_1f29_4eec_a291_69658b1c7a33)
        /// <summary>
        /// Calling method: Give warning if point is outside interpolation domain
        /// Outputs: ErrorList
        /// </summary>
        public static bool Give_warning_if_point_is_outside_interpolation_domain(ref RuleErrorList ErrorList, ref string interpolationWarning //Optional input(s)
                                                                                  , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // //--Link if
            if (interpolationWarning != "")
            {
                // //--Link to method
                ErrorList.AddWarning("Warning", interpolationWarning);
                // //--End of link
            }

            // Returns true whether or not a warning was added.
            return true;


        }
        #endregion //End: 'Give warning if point is outside interpolation domain'
#endregion //End: Generated Functions

#region Link Compiled. note: This region can not be edited in the rule editor.
        /// <summary>
        /// Runs a compiled version of the rule
        /// </summary>
        /// <param name="theLoadConds"></param>
        /// <param name="theHotSpot"></param>
        /// <param name="theElements"></param>
        /// <param name="stressList"></param>
        /// <param name="loadCaseList"></param>
        /// <param name="elementWidth"></param>
        /// <param name="ErrorList"></param>
        /// <param name="allLoadCases"></param>
        /// <param name="sigma_max1"></param>
        /// <param name="sigma_max2"></param>
        /// <param name="sigma_max1Left"></param>
        /// <param name="sigma_max2Left"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool RunLinkCompiled(ref ListFEMLoadCondition theLoadConds, ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref ListFileFEMstresses stressList, ref ListString loadCaseList, ref double elementWidth, ref RuleErrorList ErrorList, ref ListFEMLoadCase allLoadCases, ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left
                                           //Optional input(s)
, GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // With no service argument, GlobalService is used, and the same instance is passed on
            // to every step below.
            Service = Service ?? GlobalService;
#region Method body declarations.
            // Per-run working state shared by the steps: the current condition, its name, its
            // running number, its load-case list and the collected interpolation warning text.
            FEMLoadCondition theLC = null;
            string thisCond = "";
            int theLCondNo = 0;
            ListFEMLoadCase theLCases = null;
            string interpolationWarning = "";
#endregion Method body declarations.

                // Must run before the loop, since it both creates the lists the loop writes into
                // and sets the starting values of the ref outputs.
                DeclAndInite82f6af5_0ace_41ba_a242_27036b21bc44(ref allLoadCases,
                                                                ref sigma_max1,
                                                                ref sigma_max2,
                                                                ref sigma_max1Left,
                                                                ref sigma_max2Left,
                                                                ref theLCondNo,
                                                                ref theLCases,
                                                                ref interpolationWarning,
                                                                Service);

                // With an empty theLoadConds the body never runs: the maxima stay at -10000.0,
                // allLoadCases stays empty and the final step adds no warning.
                for(int i_1728e17fd_e368_462e_bee7_2bfb4d6d42dc = 0; i_1728e17fd_e368_462e_bee7_2bfb4d6d42dc < theLoadConds.Count; i_1728e17fd_e368_462e_bee7_2bfb4d6d42dc++)
                {
                    theLC = theLoadConds[i_1728e17fd_e368_462e_bee7_2bfb4d6d42dc];

                    // Replacing theLCases for every condition keeps load cases from the previous
                    // condition from being handed to CreateLoadCases and LoopLoadCases again.
                    New_LoadCaseList8ea24197_e8c8_4e03_9470_92b37a570c43(ref theLC,
                                                                         ref thisCond,
                                                                         ref theLCases,
                                                                         Service);

                // The name goes through a local ref variable and is copied back afterwards, so any
                // change CreateLoadCases makes to the condition name is carried into thisCond.
                var thisLoadCondition_1728e17fd_e368_462e_bee7_2bfb4d6d42dc = thisCond;
                    Call_CCSRH_FEMFatigue_CreateLoadCases_190001728e17fd_e368_462e_bee7_2bfb4d6d42dc(ref loadCaseList,
                                                                                       ref allLoadCases,
                                                                                       ref theLCases,
                                                                                       ref thisLoadCondition_1728e17fd_e368_462e_bee7_2bfb4d6d42dc,
                                                                                       Service);
                thisCond = thisLoadCondition_1728e17fd_e368_462e_bee7_2bfb4d6d42dc;

                    // The stress list and condition are passed via locals so that LoopLoadCases
                    // may replace them; the write-back below makes such a replacement visible to
                    // later conditions and to the caller.
                    var theStLst_77de8e59_f935_4cc3_820e_de5246541ce0 = stressList;
                    var theLCond_77de8e59_f935_4cc3_820e_de5246541ce0 = theLC;
                    Call_CCSRH_FEMFatigue_LoopLoadCases_190001(ref theHotSpot,
                                                               ref theElements,
                                                               ref elementWidth,
                                                               ref ErrorList,
                                                               ref sigma_max1,
                                                               ref sigma_max2,
                                                               ref sigma_max1Left,
                                                               ref sigma_max2Left,
                                                               ref theLCondNo,
                                                               ref theLCases,
                                                               ref interpolationWarning,
                                                               ref theStLst_77de8e59_f935_4cc3_820e_de5246541ce0,
                                                               ref theLCond_77de8e59_f935_4cc3_820e_de5246541ce0,
                                                               Service);
                   // stressList is a ref parameter, so this write-back also reaches the caller of
                   // RunLinkCompiled.
                   stressList = theStLst_77de8e59_f935_4cc3_820e_de5246541ce0;
                   // theLC is reassigned again from theLoadConds at the top of the next iteration,
                   // so this write-back only matters for the rest of the current one.
                   theLC = theLCond_77de8e59_f935_4cc3_820e_de5246541ce0;

                    // Incremented after LoopLoadCases so that each condition is processed with the
                    // number of conditions already handled.
                    theLCondNo__(ref theLCondNo,
                                 Service);
                }

                // Runs once after all conditions, so warning text gathered across several
                // conditions yields a single ErrorList warning.
                Give_warning_if_point_is_outside_interpolation_domain(ref ErrorList,
                                                                      ref interpolationWarning,
                                                                      Service);
            // Always returns true; problems are reported only through ErrorList.
            return true;


        }
#endregion Link Compiled.

    }
}

namespace Scripting
{
    using System; 
    using Allegro.TaskExecution; 
    using GALDALOR.ShipRules.Common; 
    using GALDALOR.Nauticus.Hull.HullModel; 
    using GALDALOR.Nauticus.Hull.FatigueComponent; 
    using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel; 
    using static GALDALOR.ShipRules.Common.DiagramLink; 
	using RuleInterfaces.MELVENIX_RV5;
	
	
    /// <summary>
    /// Task diagram, CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions_LowCycle
    /// </summary>
    public class CDNVGL_FEMFatigue_OBBEBEX_LoopLoadConditions_LowCycle : TaskDiagramBase
    {
        /// <summary>
        /// Used for accessing all rule bases.
        /// </summary>
        /// <remarks>
        /// Calling static rules will impact performance a lot. Use a local Rules object instance for best performance
        /// <code>
        /// LocalRules r = Rules;              // get local copy of rules
        /// r.SomeRule(x);                     // faster
        /// Rules.SomeRule(x);                 // much slower
        /// </code>
        /// </remarks>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

		

        /// <summary>
        /// <para>Declare parameter theLCondNo (0) and initialize interpolationWarning ("").</para>
        /// </summary>
        /// <param name="theLCondNo">Running number of loadCondition</param>
        /// <param name="interpolationWarning">Warning when outside interpolation domain</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool DeclAndInit5c0843be_eb95_4fda_9948_0d0076bd65e2(ref int theLCondNo, ref System.String interpolationWarning, IRuleService Service = null)
        {
			theLCondNo = 0;
			interpolationWarning = "";
            return true;
        }

		
		

        /// <summary>
        /// <para>Declare parameter thisCond (-)</para>
        /// </summary>
        /// <param name="thisCond">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool New_LoadCaseList6ce58845_e86a_461e_94b2_cbd9dd1b529b(ref System.String thisCond, ref FEMLoadCondition theLC, IRuleService Service = null)
        {
			thisCond = theLC.LoadCond;
            return true;
        }

		

		
        /// <summary>
        /// <para>Call task 'CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_LowCycle' between (-190001 ; 190001)</para>
        /// </summary>
        /// <param name="theHotSpot">-</param>
        /// <param name="theElements">-</param>
        /// <param name="elementWidth">-</param>
        /// <param name="ErrorList">-</param>
        /// <param name="allLoadConds_LowCycle">-</param>
        /// <param name="theLCondNo">-</param>
        /// <param name="interpolationWarning">-</param>
        /// <param name="theStLst">-</param>
        /// <param name="theLCond">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_LowCycle_190001(ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref double elementWidth, ref RuleErrorList ErrorList, ref ListFEMLoadCase_LowCycle allLoadConds_LowCycle, ref int theLCondNo, ref System.String interpolationWarning, ref ListFileFEMstresses theStLst, ref FEMLoadCondition theLCond, IRuleService Service = null)
        {
           // The nested task receives its arguments in a different order from this method's
           // parameters. The argument order must match that task's signature, not this one.
           CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_LowCycle.RunLinkCompiled(ref theHotSpot,ref theElements, ref theStLst, ref theLCond, ref theLCondNo, ref elementWidth, ref ErrorList, ref interpolationWarning, ref allLoadConds_LowCycle, Service);
            return true;
        }

		
		

        /// <summary>
        /// <para>Set value of theLCondNo (theLCondNo + 1)</para>
        /// </summary>
        /// <param name="theLCondNo">Running number of loadCondition</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool theLCondNo__9cad694b_7b4a_4b9e_8c87_545836985a66(ref int theLCondNo, IRuleService Service = null)
        {
			theLCondNo = (theLCondNo + 1);
            return true;
        }

		

        /// <summary>
        /// <para>Give warning if point is outside interpolation domain</para>
        /// </summary>
        /// <param name="ErrorList">-</param>
        /// <param name="interpolationWarning">Warning when outside interpolation domain</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Give_warning_if_point_is_outside_interpolation_domain89b200a7_9ab4_4837_ae31_bbd0a3f04772(ref RuleErrorList ErrorList, ref System.String interpolationWarning, IRuleService Service = null)
        {
			// The comparison is against the empty string set at initialisation. Any non-empty
			// text, even whitespace, produces a warning.
			if ((interpolationWarning != ""))
			{
				ErrorList.AddWarning("Warning, low cycle fatigue", ("Low cycle fatigue: " + interpolationWarning));
			}
            return true;
        }

        /// <summary>
        /// <para>Runs the diagram and passes input parameters and output parameters</para>
        /// </summary>
        /// <param name="theLoadCondsLowCycle">-</param>
        /// <param name="theHotSpot">-</param>
        /// <param name="theElements">-</param>
        /// <param name="stressList">-</param>
        /// <param name="elementWidth">-</param>
        /// <param name="ErrorList">-</param>
        /// <param name="allLoadConds_LowCycle">-</param>
		/// <param name="Service">Other available services (default=null)</param>
	   /// <returns>True as long as no fatal error occurs</returns>
        public static bool RunLinkCompiled(ref ListFEMLoadCondition theLoadCondsLowCycle, ref FEMHotSpot theHotSpot, ref ListFEMElementData theElements, ref ListFileFEMstresses stressList, ref double elementWidth, ref RuleErrorList ErrorList, ref ListFEMLoadCase_LowCycle allLoadConds_LowCycle, IRuleService Service = null)
        {
			// A null service falls back to the shared GlobalService, so callers may omit it.
			Service = Service ?? GlobalService;
			System.String thisCond = "";
			int theLCondNo = 0;
			System.String interpolationWarning = "";
			// The counter and the warning text are reset before the loop. The warning text is then
			// shared by every load condition, so a message raised by any of them survives to the
			// single check after the loop.
			DeclAndInit5c0843be_eb95_4fda_9948_0d0076bd65e2(ref theLCondNo,ref interpolationWarning, Service);
			int  LambdaCounteri  = Convert.ToInt32(0);
			// An empty condition list skips the loop entirely. Only the final warning check runs
			// then, and with an empty warning it adds nothing.
			for (;( LambdaCounteri  < theLoadCondsLowCycle.Count); LambdaCounteri++)
			{
				FEMLoadCondition theLC = null;
				theLC = theLoadCondsLowCycle[LambdaCounteri];
				// thisCond is set from the condition's name but is not passed on to the nested
				// task in this method.
				New_LoadCaseList6ce58845_e86a_461e_94b2_cbd9dd1b529b(ref thisCond,ref theLC, Service);
				{
					// The stress list and the condition are passed through locals and written back
					// afterwards. This is so that any reassignment made by the nested task through
					// its ref parameters reaches this method's variables.
					ListFileFEMstresses e222 = null;
					FEMLoadCondition e223 = null;
					e222 = stressList;
					e223 = theLC;
					// theLCondNo still holds the index of the current condition here, because it
					// is incremented only after the call. The nested task therefore sees 0 for the
					// first condition, 1 for the second, and so on.
					Call_CDNVGL_FEMFatigue_OBBEBEX_LoopLoadCases_LowCycle_190001(ref theHotSpot,ref theElements, ref elementWidth, ref ErrorList, ref allLoadConds_LowCycle, ref theLCondNo,ref interpolationWarning, ref e222, ref e223, Service);
					stressList = e222;
					theLC = e223;
				}
				// The increment keeps theLCondNo equal to the loop index on the next pass. Moving
				// it before the call would shift every condition number up by one.
				theLCondNo__9cad694b_7b4a_4b9e_8c87_545836985a66(ref theLCondNo, Service);
			}
			// The warning is checked once after all conditions, so at most one low-cycle warning
			// entry is added, whatever number of conditions fell outside the domain.
			Give_warning_if_point_is_outside_interpolation_domain89b200a7_9ab4_4837_ae31_bbd0a3f04772(ref ErrorList,ref interpolationWarning, Service);
            return true;
        }
    }
}

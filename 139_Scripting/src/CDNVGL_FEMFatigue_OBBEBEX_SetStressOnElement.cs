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
    /// Task diagram, CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement
    /// </summary>
    public class CDNVGL_FEMFatigue_OBBEBEX_SetStressOnElement : TaskDiagramBase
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
        /// <para>Copy stress to element</para>
        /// </summary>
        /// <param name="theStLst">-</param>
        /// <param name="iCase">counter used when running a list</param>
        /// <param name="ErrorList">-</param>
        /// <param name="LoadCondName">-</param>
        /// <param name="LoadCaseName">-</param>
        /// <param name="theEl">The element data object</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Copy_stress_to_element(ref ListFileFEMstresses theStLst, ref int iCase, ref RuleErrorList ErrorList, ref System.String LoadCondName, ref System.String LoadCaseName, ref FEMElementData theEl, IRuleService Service = null)
        {
			// Each element must be matched to the stress record at the same position. Only number,
			// load condition and load case are checked, and a mismatch is reported as a fatal
			// error.
			if ((theEl.ElNo != theStLst[iCase].ElNo))
			{
				// The message names both element numbers so the misaligned record can be found.
				ErrorList.FatalError((((("Element numbers are not matching: Element " + theEl.ElNo.ToString()) + " and ") + theStLst[iCase].ElNo.ToString()) + ""), "");
			}
			if ((LoadCondName != theStLst[iCase].LoadCond))
			{
				ErrorList.FatalError((((("Stress transfer, load conditions are not matching: " + LoadCondName) + " and ") + theStLst[iCase].LoadCond) + ""), "");
			}
			if ((LoadCaseName != theStLst[iCase].LoadCase))
			{
				ErrorList.FatalError((((("Stress transfer, load cases are not matching: " + LoadCaseName) + " and ") + theStLst[iCase].LoadCase) + ""), "");
			}
			// The copy still runs after a mismatch has been reported. Whether execution stops then
			// depends on FatalError.
			theEl.sigX = theStLst[iCase].sigX ;
			theEl.sigY = theStLst[iCase].sigY ;
			theEl.tauXY = theStLst[iCase].tauXY ;
			theEl.tauXZ = theStLst[iCase].tauXZ ;
			theEl.tauYZ = theStLst[iCase].tauYZ ;
			theEl.sigXmemb = theStLst[iCase].sigXmemb ;
			theEl.sigYmemb = theStLst[iCase].sigYmemb ;
			theEl.tauXYmemb = theStLst[iCase].tauXYmemb ;
            return true;
        }

        /// <summary>
        /// <para>Set value of iCase (iCase + 1)</para>
        /// </summary>
        /// <param name="iCase">counter used when running a list</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool iCase__(ref int iCase, IRuleService Service = null)
        {
			iCase = (iCase + 1);
            return true;
        }

        /// <summary>
        /// <para>Runs the diagram and passes input parameters and output parameters</para>
        /// </summary>
        /// <param name="theEls">-</param>
        /// <param name="theStLst">-</param>
        /// <param name="iCase">counter used when running a list</param>
        /// <param name="ErrorList">-</param>
        /// <param name="LoadCondName">-</param>
        /// <param name="LoadCaseName">-</param>
		/// <param name="Service">Other available services (default=null)</param>
	   /// <returns>True as long as no fatal error occurs</returns>
        public static bool RunLinkCompiled(ref ListFEMElementData theEls, ref ListFileFEMstresses theStLst, ref int iCase, ref RuleErrorList ErrorList, ref System.String LoadCondName, ref System.String LoadCaseName, IRuleService Service = null)
        {
			Service = Service ?? GlobalService;
			int  LambdaCounteri  = Convert.ToInt32(0);
			// iCase is a ref parameter and is not reset here. It continues from the caller's
			// value, so stress records are taken in order, starting at the offset the caller
			// provides.
			for (;( LambdaCounteri  < theEls.Count); LambdaCounteri++)
			{
				FEMElementData theElement = null;
				theElement = theEls[LambdaCounteri];
				Copy_stress_to_element(ref theStLst,ref iCase, ref ErrorList,ref LoadCondName,ref LoadCaseName, ref theElement, Service);
				// After the loop, iCase has advanced by the element count. The caller can then
				// hand the next block of records to the next load case.
				iCase__(ref iCase, Service);
			}
            return true;
        }
    }
}

/*
 * Copies stress values from a flat stress list onto the elements of a list, reading stress entries
 * at a running index iCase that is shared with the caller. RunLinkCompiled walks the elements in
 * list order, calling Copy_stress_to_element for each one and then advancing iCase by one. Element
 * k therefore reads entry iCase + k, and iCase comes back advanced by the element count. Before
 * copying, each entry is checked against the element number and the expected load condition and
 * load case names; each mismatch is reported through ErrorList.FatalError.
 */
namespace Scripting
{
    #region Using directives

    using GALDALOR.ShipRules;
    using Allegro.TaskExecution;
    using RuleInterfaces.CSRH;

    #endregion

    public class CCSRH_FEMFatigue_SetStressOnElement: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <returns>AllRuleBases</returns>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

#region Generated Functions

        #region Method: 'Copy stress to element'
        /// <summary>
        /// Calling method: Copy stress to element
        /// Outputs: theEl, ErrorList
        /// </summary>
        public static bool Copy_stress_to_element(ref ListFileFEMstresses theStLst, ref int iCase, ref RuleErrorList ErrorList, ref string LoadCondName, ref string LoadCaseName, ref FEMElementData theEl //Optional input(s)
                                                  , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // The entry is chosen by iCase, not by the element's position, so the caller's
            // starting iCase must point at the entry for this element list's first element and
            // must be within theStLst.
            FileFEMstresses theSt = theStLst[iCase];

            // For example, element 12 paired with a stress entry for element 15 reports "Element
            // numbers are not matching: Element 12 and 15".
            if (theEl.ElNo != theSt.ElNo)
            {
                ErrorList.FatalError("Element numbers are not matching: Element " + theEl.ElNo.ToString() + " and " + theSt.ElNo.ToString(), "");
            }
            // The names are compared with string !=, so they must match exactly, including case.
            if (LoadCondName != theSt.LoadCond)
            {
                ErrorList.FatalError("Stress transfer, load conditions are not matching: " + LoadCondName + " and " + theSt.LoadCond, "");
            }
            if (LoadCaseName != theSt.LoadCase)
            {
                ErrorList.FatalError("Stress transfer, load cases are not matching: " + LoadCaseName + " and " + theSt.LoadCase, "");
            }

            // All eight components are overwritten, both the full values and the memb variants,
            // including the out-of-plane shears tauXZ and tauYZ.
            theEl.sigX = theSt.sigX;
            theEl.sigY = theSt.sigY;
            theEl.tauXY = theSt.tauXY;
            theEl.tauXZ = theSt.tauXZ;
            theEl.tauYZ = theSt.tauYZ;
            theEl.sigXmemb = theSt.sigXmemb;
            theEl.sigYmemb = theSt.sigYmemb;
            theEl.tauXYmemb = theSt.tauXYmemb;

            return true;
        }
        #endregion //End: 'Copy stress to element'

        #region Method: '<--- iCase_++'
        /// <summary>
        /// Calling method: <--- iCase_++
        /// Outputs: iCase
        /// </summary>
        public static bool iCase__(ref int iCase //Optional input(s)
                                   , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // Advanced once per element, so after a call iCase points at the entry after the last
            // one used.
            iCase = iCase + 1;
            return true;
        }
        #endregion //End: '<--- iCase_++'
#endregion //End: Generated Functions

#region Link Compiled. note: This region can not be edited in the rule editor.
        /// <summary>
        /// Runs a compiled version of the rule
        /// </summary>
        /// <param name="theEls"></param>
        /// <param name="theStLst"></param>
        /// <param name="iCase"></param>
        /// <param name="ErrorList"></param>
        /// <param name="LoadCondName"></param>
        /// <param name="LoadCaseName"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool RunLinkCompiled(ref ListFEMElementData theEls, ref ListFileFEMstresses theStLst, ref int iCase, ref RuleErrorList ErrorList, ref string LoadCondName, ref string LoadCaseName
                                           //Optional input(s)
                                           , GALDALOR.ShipRules.Common.IRuleService Service = null)//End optional
        {
            // With no service argument, GlobalService is used.
            Service = Service ?? GlobalService;

            // The element count is read once before the loop; with zero elements nothing is
            // checked and iCase is returned unchanged.
            int elementCount = theEls.Count;
            for (int elementIndex = 0; elementIndex < elementCount; elementIndex++)
            {
                FEMElementData theEl = theEls[elementIndex];

                Copy_stress_to_element(ref theStLst,
                                       ref iCase,
                                       ref ErrorList,
                                       ref LoadCondName,
                                       ref LoadCaseName,
                                       ref theEl,
                                       Service);

                // For example, iCase 8 and four elements use entries 8, 9, 10 and 11, and iCase
                // returns as 12.
                iCase__(ref iCase,
                        Service);
            }
            // Always returns true; mismatches are reported only through ErrorList.
            return true;
        }
#endregion Link Compiled.

    }
}

/*
 * Turns the stiffeners of one panel into a short list of rows and files that list under the
 * panel's name in a group entry. Each row covers a run of consecutive stiffeners that share
 * profile type, dimension and yield text. RunLinkCompiled drives the steps: InitialiseVariables
 * resets the state, then for each stiffener Properties reads its data, MinMaxYield widens the
 * yield range over its spans, and SetYieldString turns that range into the Material text. The
 * other helpers keep prevStiffProp, the open run whose LastIdNumber grows while stiffeners match.
 * That run is appended to stiffenersArray when a differing stiffener or the last one is reached.
 * Every helper returns true and the caller ignores that value.
 */
using OBBEBEX.ShipRules.PanelCalcComponent; //Needed for Nauticus PanelCalcComponent used in code
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using GALDALOR.ShipRules.Common; // Needed for: GroupEntry
using CTasks_MELVENIX_RV5_WordTrvBhdReport.Interfaces; // Needed for handling ListStiffenerData

namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source
{
    public class CDNV_RV5_WordTrvBhdReport_GetStiffenerData : TaskDiagramBase
    {
        /// <summary>
        /// Resets the loop state and reads PcStiffeners.Count once into nStiff, so the loop in
        /// RunLinkCompiled uses the count as it was at this call. Setting prevStiffProp to null
        /// marks that no run is open yet.
        /// </summary>
        public static bool InitialiseVariables(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel PcPanel, ref BriraTor.Interfaces.ListStiffenerData stiffenersArray, ref BriraTor.Interfaces.StiffenerData prevStiffProp, ref int nStiff, ref int iStiff, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            stiffenersArray = new ListStiffenerData();
            nStiff = PcPanel.PcStiffeners.Count;
            iStiff = 0;
            prevStiffProp = null;
            return true;
        }
        /// <summary>
        /// Builds a fresh StiffenerData for the stiffener at index iStiff, with both id fields set
        /// to its IdNo so it can open a run of one. The first span's yield seeds Material, minYield
        /// and maxYield, so each stiffener must have at least one span. The span loop in
        /// RunLinkCompiled then visits span 0 again, which leaves the range unchanged.
        /// </summary>
        public static bool Properties(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel PcPanel, ref BriraTor.Interfaces.StiffenerData stiffProp, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener stiffener, ref double minYield, ref double maxYield, ref int iStiff, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            stiffener = PcPanel.PcStiffeners[iStiff];
            stiffProp = new StiffenerData();
            stiffProp.FirstIdNumber = stiffener.IdNo.ToString();
            stiffProp.LastIdNumber = stiffener.IdNo.ToString();
            stiffProp.Type = stiffener.ProfileTypeName;
            stiffProp.Dimension = stiffener.ProfileDimensionString;
            stiffProp.Material = stiffener.StiffenerSpans[0].Yield.ToString();
            minYield = stiffener.StiffenerSpans[0].Yield;
            maxYield = stiffener.StiffenerSpans[0].Yield;
            return true;
        }
        /// <summary>
        /// Widens the range minYield..maxYield to include this span's yield; an equal value changes
        /// neither bound. Example: a range of 235..235 and a span of 355 give 235..355.
        /// </summary>
        public static bool MinMaxYield(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan span, ref double minYield, ref double maxYield, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if( span.Yield < minYield )
            {
                minYield = span.Yield;
            }
            if( span.Yield > maxYield )
            {
                maxYield = span.Yield;
            }
            return true;
        }
        /// <summary>
        /// Overwrites the Material text seeded by Properties: a single value when all spans agree,
        /// otherwise "min to max", e.g. 235 and 355 give "235 to 355". Runs are compared on this
        /// text, so stiffeners with different yield ranges never share a row.
        /// </summary>
        public static bool SetYieldString(ref BriraTor.Interfaces.StiffenerData stiffProp, ref double minYield, ref double maxYield, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if( minYield == maxYield )
            {
                stiffProp.Material = minYield.ToString();
            }
            else
            {
                stiffProp.Material = minYield.ToString() + " to " + maxYield.ToString();
            }
            return true;
        }
        /// <summary>
        /// Opens the first run as a separate copy of the current stiffener, so later LastIdNumber
        /// updates on prevStiffProp leave stiffProp untouched. Because the copy equals its source,
        /// the first stiffener always counts as the same group.
        /// </summary>
        public static bool InitPrevStiffener(ref BriraTor.Interfaces.StiffenerData stiffProp, ref BriraTor.Interfaces.StiffenerData prevStiffProp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prevStiffProp = new StiffenerData();
            prevStiffProp.FirstIdNumber = stiffProp.FirstIdNumber;
            prevStiffProp.LastIdNumber = stiffProp.LastIdNumber;
            prevStiffProp.Type = stiffProp.Type;
            prevStiffProp.Dimension = stiffProp.Dimension;
            prevStiffProp.Material = stiffProp.Material;
            return true;
        }
        /// <summary>
        /// Makes the open run end at the current stiffener; it is called only for the last
        /// stiffener when that stiffener still matches.
        /// </summary>
        public static bool SetLastId(ref BriraTor.Interfaces.StiffenerData stiffProp, ref BriraTor.Interfaces.StiffenerData prevStiffProp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prevStiffProp.LastIdNumber = stiffProp.LastIdNumber;
            return true;
        }
        /// <summary>
        /// Appends the object held in prevStiffProp. SetPrevStiffener then points prevStiffProp at
        /// a new object, so later LastIdNumber updates do not alter the appended row.
        /// </summary>
        public static bool AddPrevStiffener(ref BriraTor.Interfaces.ListStiffenerData stiffenersArray, ref BriraTor.Interfaces.StiffenerData prevStiffProp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            stiffenersArray.Add(prevStiffProp);
            return true;
        }
        /// <summary>
        /// Starts a new run from the current stiffener right after the previous run was appended.
        /// </summary>
        public static bool SetPrevStiffener(ref BriraTor.Interfaces.StiffenerData stiffProp, ref BriraTor.Interfaces.StiffenerData prevStiffProp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prevStiffProp = new StiffenerData();
            prevStiffProp.FirstIdNumber = stiffProp.FirstIdNumber;
            prevStiffProp.LastIdNumber = stiffProp.LastIdNumber;
            prevStiffProp.Type = stiffProp.Type;
            prevStiffProp.Dimension = stiffProp.Dimension;
            prevStiffProp.Material = stiffProp.Material;
            return true;
        }
        /// <summary>
        /// Extends the open run with the current id when the stiffener matches and is not the last.
        /// For example, with stiffeners 1, 2 and 3 all alike, this leaves a run of 1..2 before the
        /// last stiffener closes it.
        /// </summary>
        public static bool SetLastId14d96807_3eb3_49df_b09f_fb10a9f916c9(ref BriraTor.Interfaces.StiffenerData stiffProp, ref BriraTor.Interfaces.StiffenerData prevStiffProp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prevStiffProp.LastIdNumber = stiffProp.LastIdNumber;
            return true;
        }
        public static bool iStiff__(ref int iStiff, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            iStiff = iStiff + 1;
            return true;
        }
        /// <summary>
        /// Stores the collected rows as an array under the panel name. This is reached only when
        /// the panel has at least one stiffener, so a panel without stiffeners adds no entry.
        /// </summary>
        public static bool AddArrayOfStiffeners(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel PcPanel, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPcPartStiffener, ref BriraTor.Interfaces.ListStiffenerData stiffenersArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            GrTabPcPartStiffener.AddGroupEntry( PcPanel.Name, stiffenersArray.ToArray() );
            return true;
        }
        public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel PcPanel, ref GALDALOR.ShipRules.Common.GroupEntry GrTabPcPartStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Falls back to GlobalService when no Service is passed; the helpers receive it but do
            // not use it.
            if (Service == null) Service = GlobalService;
          BriraTor.Interfaces.ListStiffenerData stiffenersArray = null;
          BriraTor.Interfaces.StiffenerData stiffProp = null;
          BriraTor.Interfaces.StiffenerData prevStiffProp = null;
          OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener stiffener = null;
          OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan span = null;
          double minYield = 0.0;
          double maxYield = 0.0;
          int nStiff = 0;
          int iStiff = 0;
          InitialiseVariables( ref PcPanel, ref stiffenersArray, ref prevStiffProp, ref nStiff, ref iStiff, Service);
          // With no stiffeners, nothing is read or added.
          if (nStiff > 0)
          {
              while (iStiff < nStiff)
              {
                  Properties( ref PcPanel, ref stiffProp, ref stiffener, ref minYield, ref maxYield, ref iStiff, Service);
                  {
                      for (int iSpan = 0; iSpan < stiffener.StiffenerSpans.Count; iSpan++)
                      {
                          span = stiffener.StiffenerSpans[iSpan];
                          MinMaxYield( ref span, ref minYield, ref maxYield, Service);
                      }
                  }
                  SetYieldString( ref stiffProp, ref minYield, ref maxYield, Service);
                  // True only for the first stiffener, because SetPrevStiffener leaves a run open
                  // after every later step.
                  if (prevStiffProp == null)
                  {
                      InitPrevStiffener( ref stiffProp, ref prevStiffProp, Service);
                  }
                  // Compares the current stiffener with the open run on all three texts. Ids are
                  // not compared, so matching stiffeners merge into a run in list order.
                  bool isSameGroup = (prevStiffProp.Type == stiffProp.Type) && (prevStiffProp.Dimension == stiffProp.Dimension) && (prevStiffProp.Material == stiffProp.Material);
                  // Enters when the stiffener differs or is the last one, since the double
                  // negation reads as iStiff == nStiff - 1. Trace with stiffeners 1 and 2 alike
                  // and 3 different: steps 0 and 1 take the else branch and leave run 1..2; step 2
                  // appends 1..2, opens run 3 and, because it is last, appends that too.
                  if (!isSameGroup || (!(iStiff != nStiff - 1)))
                  {
                      // A matching last stiffener joins the open run before the run is appended.
                      if ((iStiff == nStiff - 1) && isSameGroup)
                      {
                          SetLastId( ref stiffProp, ref prevStiffProp, Service);
                      }
                      AddPrevStiffener( ref stiffenersArray, ref prevStiffProp, Service);
                      SetPrevStiffener( ref stiffProp, ref prevStiffProp, Service);
                      // A differing last stiffener sits alone in the new run, which would be lost
                      // without this second append. With a single stiffener the first-run copy
                      // matches, so exactly one row is added.
                      if ((iStiff == nStiff - 1) && !isSameGroup)
                      {
                          AddPrevStiffener( ref stiffenersArray, ref prevStiffProp, Service);
                      }
                  }
                  else
                  {
                      SetLastId14d96807_3eb3_49df_b09f_fb10a9f916c9( ref stiffProp, ref prevStiffProp, Service);
                  }
                  iStiff__( ref iStiff, Service);
              }
              AddArrayOfStiffeners( ref PcPanel, ref GrTabPcPartStiffener, ref stiffenersArray, Service);
          }
      return true;
        }
    }
}

/*
 * Appends a transverse stiffener's minimum-thickness and slenderness result rows to one of two
 * running lists, picked by whether the stiffener is a main frame. Each newly appended row is
 * stamped with the owning panel's script id and name, has its required and gross figures rounded
 * with RoundToHalf, and gets an isOK verdict of "Yes" or "No!". Both methods read the list count
 * before appending and touch only rows from that index up to the new count, so rows added by
 * earlier calls for other stiffeners or panels are left as they were. The ref counters iC and iTem
 * both end at the new list count.
 */
using Tasks = GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;



using System.IO.Compression;
using RuleInterfaces.CSRH;

namespace Scripting
{
    #region CCSRHPrescriptive_WriteResultsToHDF5TaskModel
    public partial class CCSRHPrescriptive_WriteResultsToHDF5TaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Uses the stiffener's MinThicknessResults. Example: the main-frame list holds 3 rows and
        /// the stiffener brings 2, so iC starts at 3, iTem becomes 5, only indices 3 and 4 are
        /// processed, and both counters end at 5.
        /// </summary>
        public static bool Get_Minimum_Thickness_Requirements4467a1ef_c5b3_42c0_a152_94535392ece0(
            ref ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray,
            ref ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray,
            ref int iTem,
            ref int iC,
                            ref MPanel panel,
                         ref PrTransverseStiffener prTrvStiffener,
                IRuleService Service = null)
        {


            #region Get
            // Main frames and other transverse stiffeners go to separate lists, so a stiffener's
            // rows land in exactly one of them.
            if (prTrvStiffener.IsMainFrame)
            {
                // The start index must be read before AddObjectList, otherwise the loop could not
                // tell the new rows from those already in the list.
                iC = minThicknessResultsMainFramesArray.Count;
                minThicknessResultsMainFramesArray.AddObjectList(prTrvStiffener.MinThicknessResults);
                iTem = minThicknessResultsMainFramesArray.Count;
                for (; iC < iTem; iC++)
                {
                    minThicknessResultsMainFramesArray[iC].PanelScriptID = panel.ScriptId;
                    minThicknessResultsMainFramesArray[iC].Panel = panel.Name;
                    // The limits are rounded before the check below, so the verdict compares the
                    // unrounded actual net thicknesses against rounded minima and maxima.
                    minThicknessResultsMainFramesArray[iC].t_min_w_net = minThicknessResultsMainFramesArray[iC].t_min_w_net.RoundToHalf();
                    minThicknessResultsMainFramesArray[iC].t_max_w_net = minThicknessResultsMainFramesArray[iC].t_max_w_net.RoundToHalf();
                    minThicknessResultsMainFramesArray[iC].t_min_f_net = minThicknessResultsMainFramesArray[iC].t_min_f_net.RoundToHalf();
                    minThicknessResultsMainFramesArray[iC].tw_min_gr = minThicknessResultsMainFramesArray[iC].tw_min_gr.RoundToHalf();
                    minThicknessResultsMainFramesArray[iC].tw_max_gr = minThicknessResultsMainFramesArray[iC].tw_max_gr.RoundToHalf();
                    minThicknessResultsMainFramesArray[iC].tf_min_gr = minThicknessResultsMainFramesArray[iC].tf_min_gr.RoundToHalf();
                    // The verdict starts as "Yes" and either failing test below can overwrite it;
                    // nothing sets it back to "Yes".
                    minThicknessResultsMainFramesArray[iC].isOK = "Yes";
                    // The web fails if its actual net thickness falls outside the closed range
                    // from minimum to maximum. For example, with t_act_w_net 9.0, t_min_w_net 9.5
                    // and t_max_w_net 20.0 the row becomes "No!". A value equal to either bound
                    // passes.
                    if (minThicknessResultsMainFramesArray[iC].t_act_w_net < minThicknessResultsMainFramesArray[iC].t_min_w_net
                            || minThicknessResultsMainFramesArray[iC].t_act_w_net > minThicknessResultsMainFramesArray[iC].t_max_w_net)
                    {
                        minThicknessResultsMainFramesArray[iC].isOK = "No!";
                    }
                    // The flange is only checked when its actual net thickness is positive, so a
                    // row with zero or negative t_act_f_net cannot fail on the flange.
                    if (minThicknessResultsMainFramesArray[iC].t_act_f_net > 0 && minThicknessResultsMainFramesArray[iC].t_act_f_net < minThicknessResultsMainFramesArray[iC].t_min_f_net)
                    {
                        minThicknessResultsMainFramesArray[iC].isOK = "No!";
                    }
                }
            }
            else
            {
                // Same steps as the main-frame branch, applied to the list for the other
                // transverse stiffeners.
                iC = minThicknessResultsTrvStiffenersArray.Count;
                minThicknessResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.MinThicknessResults);
                iTem = minThicknessResultsTrvStiffenersArray.Count;
                for (; iC < iTem; iC++)
                {
                    minThicknessResultsTrvStiffenersArray[iC].PanelScriptID = panel.ScriptId;
                    minThicknessResultsTrvStiffenersArray[iC].Panel = panel.Name;
                    minThicknessResultsTrvStiffenersArray[iC].t_min_w_net = minThicknessResultsTrvStiffenersArray[iC].t_min_w_net.RoundToHalf();
                    minThicknessResultsTrvStiffenersArray[iC].t_max_w_net = minThicknessResultsTrvStiffenersArray[iC].t_max_w_net.RoundToHalf();
                    minThicknessResultsTrvStiffenersArray[iC].t_min_f_net = minThicknessResultsTrvStiffenersArray[iC].t_min_f_net.RoundToHalf();
                    minThicknessResultsTrvStiffenersArray[iC].tw_min_gr = minThicknessResultsTrvStiffenersArray[iC].tw_min_gr.RoundToHalf();
                    minThicknessResultsTrvStiffenersArray[iC].tw_max_gr = minThicknessResultsTrvStiffenersArray[iC].tw_max_gr.RoundToHalf();
                    minThicknessResultsTrvStiffenersArray[iC].tf_min_gr = minThicknessResultsTrvStiffenersArray[iC].tf_min_gr.RoundToHalf();
                    minThicknessResultsTrvStiffenersArray[iC].isOK = "Yes";
                    if (minThicknessResultsTrvStiffenersArray[iC].t_act_w_net < minThicknessResultsTrvStiffenersArray[iC].t_min_w_net
                            || minThicknessResultsTrvStiffenersArray[iC].t_act_w_net > minThicknessResultsTrvStiffenersArray[iC].t_max_w_net)
                    {
                        minThicknessResultsTrvStiffenersArray[iC].isOK = "No!";
                    }
                    if (minThicknessResultsTrvStiffenersArray[iC].t_act_f_net > 0 && minThicknessResultsTrvStiffenersArray[iC].t_act_f_net < minThicknessResultsTrvStiffenersArray[iC].t_min_f_net)
                    {
                        minThicknessResultsTrvStiffenersArray[iC].isOK = "No!";
                    }
                }
            }
            #endregion

            // Always returns true, whatever verdicts were written.
            return true;
        }


        /// <summary>
        /// Uses the stiffener's SlendernessResults. It takes the same two-list split and the same
        /// start-index and counter handling as the minimum-thickness method above.
        /// </summary>
        public static bool Get_Slenderness_Results117a8790_7da1_4561_8ab4_deb94f30ccad(
            ref ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray,
            ref ListStiffenerSlendernessResults slendernessResultsMainFramesArray,
            ref int iTem,
            ref int iC,
                            ref MPanel panel,
                         ref PrTransverseStiffener prTrvStiffener,
                IRuleService Service = null)
        {


            #region Get
            if (prTrvStiffener.IsMainFrame)
            {
                iC = slendernessResultsMainFramesArray.Count;
                slendernessResultsMainFramesArray.AddObjectList(prTrvStiffener.SlendernessResults);
                iTem = slendernessResultsMainFramesArray.Count;
                for (; iC < iTem; iC++)
                {
                    slendernessResultsMainFramesArray[iC].PanelScriptID = panel.ScriptId;
                    slendernessResultsMainFramesArray[iC].Panel = panel.Name;
                    // bf_act is an actual value, yet it is rounded here before being compared with
                    // bf_min, which is not rounded. tw_act and tf_act are compared unrounded.
                    slendernessResultsMainFramesArray[iC].tw_min = slendernessResultsMainFramesArray[iC].tw_min.RoundToHalf();
                    slendernessResultsMainFramesArray[iC].tf_min = slendernessResultsMainFramesArray[iC].tf_min.RoundToHalf();
                    slendernessResultsMainFramesArray[iC].bf_act = slendernessResultsMainFramesArray[iC].bf_act.RoundToHalf();
                    slendernessResultsMainFramesArray[iC].tw_min_gr = slendernessResultsMainFramesArray[iC].tw_min_gr.RoundToHalf();
                    slendernessResultsMainFramesArray[iC].tf_min_gr = slendernessResultsMainFramesArray[iC].tf_min_gr.RoundToHalf();
                    slendernessResultsMainFramesArray[iC].bf_act_gr = slendernessResultsMainFramesArray[iC].bf_act_gr.RoundToHalf();
                    // The default "Yes" is replaced only by the combined test below.
                    slendernessResultsMainFramesArray[iC].isOK = "Yes";
                    // Because && binds tighter than ||, this reads as four alternatives: the web
                    // is below minimum, a positive flange thickness is below minimum, a positive
                    // flange breadth is below minimum, or the inertia Ist_act is below Ist_min.
                    // The inertia test applies even when bf_act is zero. For example, tf_act 0
                    // with tf_min 12 passes the flange term, but Ist_act 50 with Ist_min 60 still
                    // gives "No!".
                    if (slendernessResultsMainFramesArray[iC].tw_act < slendernessResultsMainFramesArray[iC].tw_min
                             || (slendernessResultsMainFramesArray[iC].tf_act > 0 && slendernessResultsMainFramesArray[iC].tf_act < slendernessResultsMainFramesArray[iC].tf_min
                                 || (slendernessResultsMainFramesArray[iC].bf_act > 0 && slendernessResultsMainFramesArray[iC].bf_act < slendernessResultsMainFramesArray[iC].bf_min
                                    || slendernessResultsMainFramesArray[iC].Ist_act < slendernessResultsMainFramesArray[iC].Ist_min)))
                    {
                        slendernessResultsMainFramesArray[iC].isOK = "No!";
                    }
                }
            }
            else
            {
                // Other transverse stiffeners take the same steps in their own list, again
                // starting at the count read before appending.
                iC = slendernessResultsTrvStiffenersArray.Count;
                slendernessResultsTrvStiffenersArray.AddObjectList(prTrvStiffener.SlendernessResults);
                iTem = slendernessResultsTrvStiffenersArray.Count;
                for (; iC < iTem; iC++)
                {
                    slendernessResultsTrvStiffenersArray[iC].PanelScriptID = panel.ScriptId;
                    slendernessResultsTrvStiffenersArray[iC].Panel = panel.Name;
                    slendernessResultsTrvStiffenersArray[iC].tw_min = slendernessResultsTrvStiffenersArray[iC].tw_min.RoundToHalf();
                    slendernessResultsTrvStiffenersArray[iC].tf_min = slendernessResultsTrvStiffenersArray[iC].tf_min.RoundToHalf();
                    slendernessResultsTrvStiffenersArray[iC].bf_act = slendernessResultsTrvStiffenersArray[iC].bf_act.RoundToHalf();
                    slendernessResultsTrvStiffenersArray[iC].tw_min_gr = slendernessResultsTrvStiffenersArray[iC].tw_min_gr.RoundToHalf();
                    slendernessResultsTrvStiffenersArray[iC].tf_min_gr = slendernessResultsTrvStiffenersArray[iC].tf_min_gr.RoundToHalf();
                    slendernessResultsTrvStiffenersArray[iC].bf_act_gr = slendernessResultsTrvStiffenersArray[iC].bf_act_gr.RoundToHalf();
                    slendernessResultsTrvStiffenersArray[iC].isOK = "Yes";
                    // Same four-way test as for main frames. The grouping parentheses do not
                    // change the outcome, since && still binds each positive-value guard to its
                    // own comparison.
                    if (slendernessResultsTrvStiffenersArray[iC].tw_act < slendernessResultsTrvStiffenersArray[iC].tw_min
                         || (slendernessResultsTrvStiffenersArray[iC].tf_act > 0 && slendernessResultsTrvStiffenersArray[iC].tf_act < slendernessResultsTrvStiffenersArray[iC].tf_min
                             || (slendernessResultsTrvStiffenersArray[iC].bf_act > 0 && slendernessResultsTrvStiffenersArray[iC].bf_act < slendernessResultsTrvStiffenersArray[iC].bf_min
                                || slendernessResultsTrvStiffenersArray[iC].Ist_act < slendernessResultsTrvStiffenersArray[iC].Ist_min)))
                    {
                        slendernessResultsTrvStiffenersArray[iC].isOK = "No!";
                    }
                }
            }

            #endregion

            // Always returns true, whatever verdicts were written.
            return true;
        }
    }
    #endregion
}

/*
 * Lays out intermediate hot-spot stress ranges and mean stress factors per load condition as table
 * rows, with one pair of columns for each of eight named stress components. Rows follow the
 * model's list of load conditions, not the results that exist, so a condition without results
 * still gives a row of zeros. GetList chooses the row shape from the hot spot type. SetResults
 * fills the rows by matching load case names under that condition.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class IntermediateResultModel
    {
        /// <summary>
        /// Set only on free-edge rows; other rows leave it at 0.
        /// </summary>
        public int ElementNumber { get; set; }
        public string LoadingCondition { get; set; }
        public double HSM_delta { get; set; }
        public double HSM_fmean { get; set; }
        public double FSM_delta { get; set; }
        public double FSM_fmean { get; set; }
        public double BSRP_delta { get; set; }
        public double BSRP_fmean { get; set; }
        public double BSRS_delta { get; set; }
        public double BSRS_fmean { get; set; }
        public double BSPP_delta { get; set; }
        public double BSPP_fmean { get; set; }
        public double BSPS_delta { get; set; }
        public double BSPS_fmean { get; set; }
        public double OSTP_delta { get; set; }
        public double OSTP_fmean { get; set; }
        public double OSTS_delta { get; set; }
        public double OSTS_fmean { get; set; }

        internal static List<IntermediateResultModel> GetList(FEF_Model model, HotSpotBase hs)
        {
            var list = new List<IntermediateResultModel>();

            // Any missing model data or results gives an empty list.
            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null || hs.Results == null)
            {
                return list;
            }

            if (hs.Type == SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.FreeEdge)
            {
                var hsWithLoadcaseDefn = (HotSpotFreeEdge)hs;
                if (hsWithLoadcaseDefn.ElementResults != null)
                {
                    // Free-edge hot spots give one row per element and load condition, ordered by
                    // element. Two elements and three conditions make six rows.
                    foreach (var loadCaseResults in hsWithLoadcaseDefn.ElementResults)
                    {
                        foreach (var loadCond in model.GeneralData.LoadConditions)
                        {
                            var damageCalc = new IntermediateResultModel() { LoadingCondition = loadCond.Name, ElementNumber = loadCaseResults.ElementNumber };
                            IntermediateResultModel holder = new IntermediateResultModel();
                            // Here SetResults reads the element's own result set, and the row
                            // added to the list receives the first-direction values.
                            SetResults(loadCond.Name, loadCaseResults, damageCalc, holder);
                            list.Add(damageCalc);
                        }
                    }
                }
            }
            else
            {
                // Other hot spot types give two rows per load condition, one per direction.
                // Conditions A and B give rows in the order A direction 1, A direction 2, B
                // direction 1, B direction 2.
                foreach (var loadCond in model.GeneralData.LoadConditions)
                {
                    var direction1 = new IntermediateResultModel();
                    var direction2 = new IntermediateResultModel();
                    direction1.LoadingCondition = loadCond.Name + ", direction 1";
                    direction2.LoadingCondition = loadCond.Name + ", direction 2";
                    // Both rows are filled from the same result set: direction1 from the HS1 and
                    // mean1 values, direction2 from the HS2 and mean2 values.
                    SetResults(loadCond.Name, hs.Results, direction1, direction2);
                    list.Add(direction1);
                    list.Add(direction2);
                }
            }

            return list;
        }

        internal static void SetResults(string loadCond, FEMFatigueResults results, IntermediateResultModel direction1, IntermediateResultModel direction2)
        {
            // Only load cases whose LoadCondition equals the name exactly are used. When none
            // match, FindAll returns an empty list and every column stays at 0.
            var loadCaseResult = results.LoadCases.FindAll(l => l.LoadCondition == loadCond);
            foreach (var lcr in loadCaseResult)
            {
                // A load case whose name is none of the eight is skipped. If two load cases share
                // a name under one condition, the later one overwrites the earlier.
                if (lcr.Name == "HSM")
                {
                    direction1.HSM_delta = lcr.delta_sigma_HS1;
                    direction1.HSM_fmean = lcr.f_mean1;
                    direction2.HSM_delta = lcr.delta_sigma_HS2;
                    direction2.HSM_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == "FSM")
                {
                    direction1.FSM_delta = lcr.delta_sigma_HS1;
                    direction1.FSM_fmean = lcr.f_mean1;
                    direction2.FSM_delta = lcr.delta_sigma_HS2;
                    direction2.FSM_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == "BSRP")
                {
                    direction1.BSRP_delta = lcr.delta_sigma_HS1;
                    direction1.BSRP_fmean = lcr.f_mean1;
                    direction2.BSRP_delta = lcr.delta_sigma_HS2;
                    direction2.BSRP_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == "BSRS")
                {
                    direction1.BSRS_delta = lcr.delta_sigma_HS1;
                    direction1.BSRS_fmean = lcr.f_mean1;
                    direction2.BSRS_delta = lcr.delta_sigma_HS2;
                    direction2.BSRS_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == "BSPP")
                {
                    direction1.BSPP_delta = lcr.delta_sigma_HS1;
                    direction1.BSPP_fmean = lcr.f_mean1;
                    direction2.BSPP_delta = lcr.delta_sigma_HS2;
                    direction2.BSPP_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == "BSPS")
                {
                    direction1.BSPS_delta = lcr.delta_sigma_HS1;
                    direction1.BSPS_fmean = lcr.f_mean1;
                    direction2.BSPS_delta = lcr.delta_sigma_HS2;
                    direction2.BSPS_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == "OSTP")
                {
                    direction1.OSTP_delta = lcr.delta_sigma_HS1;
                    direction1.OSTP_fmean = lcr.f_mean1;
                    direction2.OSTP_delta = lcr.delta_sigma_HS2;
                    direction2.OSTP_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == "OSTS")
                {
                    direction1.OSTS_delta = lcr.delta_sigma_HS1;
                    direction1.OSTS_fmean = lcr.f_mean1;
                    direction2.OSTS_delta = lcr.delta_sigma_HS2;
                    direction2.OSTS_fmean = lcr.f_mean2;
                }
            }
        }
    }
}

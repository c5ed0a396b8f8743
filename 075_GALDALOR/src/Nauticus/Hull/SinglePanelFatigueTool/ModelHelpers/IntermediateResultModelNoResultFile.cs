/*
 * Flattens one hot spot's stress results into table rows, two per load condition, one for each
 * direction. GetList walks the model's load conditions in order, creates a labelled direction 1
 * and direction 2 row, and passes both to SetResults. SetResults fills them from the result load
 * cases of that condition, placing each case in one of eight generic slots, LC1 to LC8, through
 * the general data's name lookup. Slots with no matching result keep 0.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// One row holds a loading condition label and, for each of eight slots, the delta_sigma and
    /// f_mean values of a single direction.
    /// </summary>
    public class IntermediateResultModelNoResultFile
    {
        public string LoadingCondition { get; set; }

        public double LC1_delta { get; set; }
        public double LC1_fmean { get; set; }

        public double LC2_delta { get; set; }
        public double LC2_fmean { get; set; }

        public double LC3_delta { get; set; }
        public double LC3_fmean { get; set; }

        public double LC4_delta { get; set; }
        public double LC4_fmean { get; set; }

        public double LC5_delta { get; set; }
        public double LC5_fmean { get; set; }

        public double LC6_delta { get; set; }
        public double LC6_fmean { get; set; }

        public double LC7_delta { get; set; }
        public double LC7_fmean { get; set; }

        public double LC8_delta { get; set; }
        public double LC8_fmean { get; set; }

        /// <summary>
        /// Returns an empty list when the model, its general data, its load conditions or the hot
        /// spot results are missing. For N conditions the list holds 2N rows in condition order,
        /// direction 1 first; e.g. conditions A and B give 'A, direction 1', 'A, direction 2', 'B,
        /// direction 1', 'B, direction 2'.
        /// </summary>
        internal static List<IntermediateResultModelNoResultFile> GetList(FEF_Model model, HotSpotBase hs)
        {
            List<IntermediateResultModelNoResultFile> resultModels = new List<IntermediateResultModelNoResultFile>();

            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null || hs.Results == null)
                return resultModels;

            // The free-edge check runs after the empty-input checks, so a free-edge hot spot
            // without results still returns an empty list instead of throwing.
            if (hs.Type == FEMFatigueHotSpotType.FreeEdge)
                throw new NotImplementedException("Not implemented for Free Edge yet.");

            foreach (var loadCond in model.GeneralData.LoadConditions)
            {
                var direction1 = new IntermediateResultModelNoResultFile();
                var direction2 = new IntermediateResultModelNoResultFile();

                direction1.LoadingCondition = loadCond.Name + ", direction 1";
                direction2.LoadingCondition = loadCond.Name + ", direction 2";

                SetResults(model.GeneralData, loadCond.Name, hs.Results, direction1, direction2);

                resultModels.Add(direction1);
                resultModels.Add(direction2);
            }
            return resultModels;
        }

        /// <summary>
        /// Uses only result load cases whose LoadCondition equals loadCond. HS1 values go to
        /// direction1 and HS2 values to direction2, and a later result mapped to the same slot
        /// overwrites an earlier one.
        /// </summary>
        internal static void SetResults(FEMFatigueGeneralData generalData, string loadCond, FEMFatigueResults results, IntermediateResultModelNoResultFile direction1, IntermediateResultModelNoResultFile direction2)
        {
            foreach (var lcr in results.LoadCases.FindAll(l => l.LoadCondition == loadCond))
            {
                // The slot name is looked up in the general data on every comparison, so matching
                // follows the configured name for LC1, not the literal text. Checks run from LC1
                // to LC8 and the first match wins, so if two slots resolve to the same name, only
                // the lower-numbered slot is filled.
                if (lcr.Name == generalData.GetLoadCaseName("LC1"))
                {
                    direction1.LC1_delta = lcr.delta_sigma_HS1;
                    direction1.LC1_fmean = lcr.f_mean1;
                    direction2.LC1_delta = lcr.delta_sigma_HS2;
                    direction2.LC1_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == generalData.GetLoadCaseName("LC2"))
                {
                    direction1.LC2_delta = lcr.delta_sigma_HS1;
                    direction1.LC2_fmean = lcr.f_mean1;
                    direction2.LC2_delta = lcr.delta_sigma_HS2;
                    direction2.LC2_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == generalData.GetLoadCaseName("LC3"))
                {
                    direction1.LC3_delta = lcr.delta_sigma_HS1;
                    direction1.LC3_fmean = lcr.f_mean1;
                    direction2.LC3_delta = lcr.delta_sigma_HS2;
                    direction2.LC3_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == generalData.GetLoadCaseName("LC4"))
                {
                    direction1.LC4_delta = lcr.delta_sigma_HS1;
                    direction1.LC4_fmean = lcr.f_mean1;
                    direction2.LC4_delta = lcr.delta_sigma_HS2;
                    direction2.LC4_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == generalData.GetLoadCaseName("LC5"))
                {
                    direction1.LC5_delta = lcr.delta_sigma_HS1;
                    direction1.LC5_fmean = lcr.f_mean1;
                    direction2.LC5_delta = lcr.delta_sigma_HS2;
                    direction2.LC5_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == generalData.GetLoadCaseName("LC6"))
                {
                    direction1.LC6_delta = lcr.delta_sigma_HS1;
                    direction1.LC6_fmean = lcr.f_mean1;
                    direction2.LC6_delta = lcr.delta_sigma_HS2;
                    direction2.LC6_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == generalData.GetLoadCaseName("LC7"))
                {
                    direction1.LC7_delta = lcr.delta_sigma_HS1;
                    direction1.LC7_fmean = lcr.f_mean1;
                    direction2.LC7_delta = lcr.delta_sigma_HS2;
                    direction2.LC7_fmean = lcr.f_mean2;
                }
                else if (lcr.Name == generalData.GetLoadCaseName("LC8"))
                {
                    direction1.LC8_delta = lcr.delta_sigma_HS1;
                    direction1.LC8_fmean = lcr.f_mean1;
                    direction2.LC8_delta = lcr.delta_sigma_HS2;
                    direction2.LC8_fmean = lcr.f_mean2;
                }
                else
                {
                    // A result case of this condition that matches none of the eight slots aborts
                    // the whole list with an exception naming that case.
                    throw new Exception("Load case " + lcr.Name + " not recognized.");
                }
            }
        }
    }
}

/*
 * Turns the per-load-condition damage results of one hotspot into flat rows for a damage table.
 * There is one row per load condition, or, for free-edge hotspots, one row per element and load
 * condition. GetList picks the source and the numbering, and SetResults copies the values into
 * each row.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// Small wrapper class to help with the damage calc page
    /// </summary>
    public class DamageCalcModel
    {
        public int ElementNumber { get; set; }
        public int No { get; set; }
        public string LoadingCondition { get; set; }
        public double DeltaSigmaFS { get; set; }
        public double D_E_air { get; set; }
        public double D_E_corr { get; set; }
        public double D { get; set; }

        /// <summary>
        /// Returns an empty list when the model, its general data, its load conditions or the
        /// hotspot's results are missing. The rows themselves come from the results' load
        /// conditions, not from the model's list.
        /// </summary>
        internal static List<DamageCalcModel> GetList(FEF_Model model, HotSpotBase hs)
        {
            List<DamageCalcModel> result = new List<DamageCalcModel>();
            if (model == null || model.GeneralData == null ||
                model.GeneralData.LoadConditions == null || hs.Results == null)
            {
                return result;
            }

            // The running number i is shared across all elements, so two elements with three load
            // conditions each give No values 1 to 6 rather than restarting at 1 for each element.
            int i = 1;
            if (hs.Type == FEMFatigueHotSpotType.FreeEdge)
            {
                // The cast needs any hotspot whose Type is FreeEdge to be a HotSpotFreeEdge
                // instance; otherwise it throws.
                HotSpotFreeEdge freeEdge = (HotSpotFreeEdge)hs;
                if (freeEdge.ElementResults != null)
                {
                    foreach (FEMFatigueResults femResults in freeEdge.ElementResults)
                    {
                        foreach (LoadConditionResults lcr in femResults.LoadConditions)
                        {
                            DamageCalcModel dcm = new DamageCalcModel();
                            dcm.ElementNumber = femResults.ElementNumber;
                            result.Add(dcm);
                            SetResults(i, lcr, dcm);
                            i++;
                        }
                    }
                }
            }
            else
            {
                // Rows built here leave ElementNumber at its default of 0.
                foreach (LoadConditionResults lcr in hs.Results.LoadConditions)
                {
                    DamageCalcModel dcm = new DamageCalcModel();
                    result.Add(dcm);
                    SetResults(i, lcr, dcm);
                    i++;
                }
            }
            return result;
        }

        internal static void SetResults(int i, LoadConditionResults lcr, DamageCalcModel damageCalc)
        {
            damageCalc.No = i;
            damageCalc.LoadingCondition = lcr.Name;
            damageCalc.DeltaSigmaFS = lcr.delta_sigma_FS;
            damageCalc.D_E_air = lcr.D_E_air;
            damageCalc.D_E_corr = lcr.D_E_corr;
            damageCalc.D = lcr.Damage;
        }
    }
}

/*
 * Builds the rows of a fatigue life table for one hotspot. It makes either a single row from the
 * hotspot's overall results or, for a free edge, one row per element result. Each row copies
 * element number, fatigue life, total damage and status through SetResults.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// Small wrapper class to help with the fatigue life page
    /// </summary>
    public class FatigueLifeModel
    {
        public int ElementNumber { get; set; }
        public double FatigueLife { get; set; }
        public double Damage { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Gives an empty list when the model, its general data, its load conditions or the
        /// hotspot's results are null, and also when a free edge has no element results.
        /// </summary>
        internal static List<FatigueLifeModel> GetList(FEF_Model model, HotSpotBase hs)
        {
            List<FatigueLifeModel> result = new List<FatigueLifeModel>();
            if (model == null || model.GeneralData == null ||
                model.GeneralData.LoadConditions == null || hs.Results == null)
            {
                return result;
            }

            if (hs.Type == FEMFatigueHotSpotType.FreeEdge)
            {
                // for the free edges, each element is treated as its own hotspot
                HotSpotFreeEdge freeEdge = (HotSpotFreeEdge)hs;
                if (freeEdge.ElementResults != null)
                {
                    foreach (FEMFatigueResults femResults in freeEdge.ElementResults)
                    {
                        FatigueLifeModel flm = SetResults(femResults);
                        result.Add(flm);
                    }
                }
            }
            else
            {
                // For other hotspot types the element number comes from hs.Results itself.
                FatigueLifeModel flm = SetResults(hs.Results);
                result.Add(flm);
            }
            return result;
        }

        /// <summary>
        /// Copies the four values into a new row, taking Damage from TotalDamage.
        /// </summary>
        internal static FatigueLifeModel SetResults(FEMFatigueResults results)
        {
            FatigueLifeModel flm = new FatigueLifeModel();
            flm.ElementNumber = results.ElementNumber;
            flm.FatigueLife = results.FatigueLife;
            flm.Damage = results.TotalDamage;
            flm.Status = results.Status;
            return flm;
        }
    }
}

/*
 * Builds the fatigue life summary rows for one hot spot. A free-edge hot spot gives one row per
 * element result, and any other type gives a single row from its overall results. SetResults turns
 * each result set into a row and takes the total damage as Damage.
 */
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class FatigueLifeModel
    {
        public int ElementNumber { get; set; }
        public double FatigueLife { get; set; }
        public double Damage { get; set; }
        public string Status { get; set; }

        internal static List<FatigueLifeModel> GetList(FEF_Model model, HotSpotBase hs)
        {
            var list = new List<FatigueLifeModel>();

            // Missing model data or results gives an empty list, so the table shows nothing
            // instead of failing.
            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null || hs.Results == null)
            {
                return list;
            }

            if(hs.Type == SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.FreeEdge) 
            {
                var hsWithLoadcaseDefn = (HotSpotFreeEdge)hs;
                if (hsWithLoadcaseDefn.ElementResults != null)
                {
                    foreach (var result in hsWithLoadcaseDefn.ElementResults)
                    {
                        var fatigueLife = SetResults(result);
                        list.Add(fatigueLife);
                    }
                }
            }
            else
            {
                // A hot spot that is not a free edge always gives exactly one row here.
                var fatigueLife = SetResults(hs.Results);
                list.Add(fatigueLife);
            }
            return list;
        }

        internal static FatigueLifeModel SetResults(FEMFatigueResults results)
        {
            return new FatigueLifeModel() 
            {
                ElementNumber = results.ElementNumber,
                FatigueLife = results.FatigueLife,
                Damage = results.TotalDamage,
                Status = results.Status
            };
        }
    }
}

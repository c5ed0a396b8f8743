/*
 * Flattens the per-load-condition damage results of one hot spot into numbered table rows. GetList
 * picks the source by hot spot type: a free-edge hot spot gives one row per load condition of each
 * element result, and any other type gives one row per load condition of its single result set.
 * SetResults copies the name, stress range and damage figures onto a row that is already in the
 * list.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class DamageCalcModel
    {
        public int ElementNumber { get; set; }
        public int No { get; set; }
        public string LoadingCondition { get; set; }
        public double DeltaSigmaFS { get; set; }
        public double D_E_air { get; set; }
        public double D_E_corr { get; set; }
        public double D { get; set; }

        internal static List<DamageCalcModel> GetList(FEF_Model model, HotSpotBase hs)
        {
            var list = new List<DamageCalcModel>();

            // The model's load condition list is only checked here and never read; the rows come
            // from the hot spot's own results. Any missing piece gives an empty list instead of an
            // exception.
            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null || hs.Results == null)
            {
                return list;
            }

            // The row number keeps counting across elements instead of restarting. Two elements
            // with three conditions each give No 1 to 6.
            var i = 1;
            if(hs.Type == SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.FreeEdge) 
            {
                // Relies on a FreeEdge type meaning the object is a HotSpotFreeEdge; the direct
                // cast throws InvalidCastException otherwise.
                var hsWithLoadcaseDefn = (HotSpotFreeEdge)hs;
                if (hsWithLoadcaseDefn.ElementResults != null)
                {
                    foreach (var loadCaseResults in hsWithLoadcaseDefn.ElementResults)
                    {
                        foreach (var lcr in loadCaseResults.LoadConditions)
                        {
                            var damageCalc = new DamageCalcModel() { ElementNumber = loadCaseResults.ElementNumber };
                            list.Add(damageCalc);
                            SetResults(i, lcr, damageCalc);
                            i++;
                        }
                    }
                }
            }
            else
            {
                foreach (var lcr in hs.Results.LoadConditions)
                {
                    // Rows outside the free-edge branch keep ElementNumber at its default of 0.
                    var damageCalc = new DamageCalcModel();
                    list.Add(damageCalc);
                    SetResults(i, lcr, damageCalc);
                    i++;
                }
            }
            return list;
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

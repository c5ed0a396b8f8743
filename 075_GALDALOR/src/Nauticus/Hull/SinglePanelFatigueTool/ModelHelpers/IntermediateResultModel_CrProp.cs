/*
 * Builds a table of stress ranges for one hot spot, split into membrane and bending parts, with
 * two rows per load condition, one for each direction. GetList produces rows only for hot spots of
 * type WeldedAConnectivity. It returns an empty list for any other type, or when model data or
 * results are missing. For each condition, SetResults walks the hot spot's result load cases of
 * that condition. It reads the total range from the regular results and the membrane and bending
 * ranges from the matching crack propagation entry, then stores them under one of eight fixed load
 * case names. Unlisted names are skipped, and unfilled columns stay 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// One row holds, for each fixed load case name, the total stress range and its membrane and
    /// bending parts for one direction, labelled by LoadingCondition.
    /// </summary>
    public class IntermediateResultModel_CrProp
    {
        public string LoadingCondition { get; set; }

        public double HSM_delta { get; set; }
        public double HSM_delta_bending { get; set; }
        public double HSM_delta_membrane { get; set; }

        public double FSM_delta { get; set; }
        public double FSM_delta_membrane { get; set; }
        public double FSM_delta_bending { get; set; }

        public double BSRP_delta { get; set; }
        public double BSRP_delta_membrane { get; set; }
        public double BSRP_delta_bending { get; set; }

        public double BSRS_delta { get; set; }
        public double BSRS_delta_membrane { get; set; }
        public double BSRS_delta_bending { get; set; }

        public double BSPP_delta { get; set; }
        public double BSPP_delta_membrane { get; set; }
        public double BSPP_delta_bending { get; set; }

        public double BSPS_delta { get; set; }
        public double BSPS_delta_membrane { get; set; }
        public double BSPS_delta_bending { get; set; }

        public double OSTP_delta { get; set; }
        public double OSTP_delta_membrane { get; set; }
        public double OSTP_delta_bending { get; set; }

        public double OSTS_delta { get; set; }
        public double OSTS_delta_membrane { get; set; }
        public double OSTS_delta_bending { get; set; }

        /// <summary>
        /// Rows come out in load condition order, direction 1 then direction 2, so N conditions
        /// give 2N rows; e.g. a condition named Full gives 'Full, direction 1' then 'Full,
        /// direction 2'.
        /// </summary>
        internal static List<IntermediateResultModel_CrProp> GetList(FEF_Model model, HotSpotBase hs)
        {
            List<IntermediateResultModel_CrProp> resultModels = new List<IntermediateResultModel_CrProp>();

            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null || hs.Results == null)
                return resultModels;

            // Only needed for connected joint
            if (hs.Type != FEMFatigueHotSpotType.WeldedAConnectivity)
                return resultModels;

            // Every condition gets its two rows even when none of its results match, leaving all
            // their columns 0.
            foreach (var loadCond in model.GeneralData.LoadConditions)
            {
                var direction1 = new IntermediateResultModel_CrProp();
                var direction2 = new IntermediateResultModel_CrProp();

                direction1.LoadingCondition = loadCond.Name + ", direction 1";
                direction2.LoadingCondition = loadCond.Name + ", direction 2";

                SetResults(loadCond.Name, hs, direction1, direction2);

                resultModels.Add(direction1);
                resultModels.Add(direction2);
            }
            return resultModels;
        }

        /// <summary>
        /// Fills both rows from the hs.Results load cases whose LoadCondition equals loadCond. The
        /// class check on hs here is separate from the Type check in GetList: a hot spot that
        /// passes GetList but is not a HotSpotWeldedTypeaCrProp gets its totals filled and every
        /// membrane and bending column set to 0.
        /// </summary>
        internal static void SetResults(string loadCond, HotSpotBase hs, IntermediateResultModel_CrProp direction1, IntermediateResultModel_CrProp direction2)
        {
            foreach (var lcr in hs.Results.LoadCases.FindAll(l => l.LoadCondition == loadCond))
            {
                // get the corresponding crack propagation results
                var t = hs as HotSpotWeldedTypeaCrProp;
                // The crack propagation entry must match both the name and the load condition of
                // the result, and the first hit is taken; when there is none, crProp is null.
                LoadCaseResultsCrProp crProp = hs is HotSpotWeldedTypeaCrProp ? t.LoadCaseResultsCrProp.FirstOrDefault(p => p.Name == lcr.Name && p.LoadCondition == lcr.LoadCondition) : null;
                
                // A missing crack propagation entry gives 0 for all four split values instead of
                // an exception, so the totals are still filled.
                var sigma_mem1 = crProp == null ? 0d : crProp.delta_sigma_membrane_HS1; 
                var sigma_bend1 = crProp == null ? 0d : crProp.delta_sigma_bending_HS1;
                var sigma_mem2 = crProp == null ? 0d : crProp.delta_sigma_membrane_HS2;
                var sigma_bend2 = crProp == null ? 0d : crProp.delta_sigma_bending_HS2;

                // Names are compared as literal text, not through the general data's load case
                // name lookup. A result whose name is none of the eight is skipped without error,
                // and a repeated name overwrites the earlier values.
                if (lcr.Name == "HSM")
                {
                    direction1.HSM_delta = lcr.delta_sigma_HS1;
                    direction2.HSM_delta = lcr.delta_sigma_HS2;

                    direction1.HSM_delta_membrane = sigma_mem1;
                    direction1.HSM_delta_bending = sigma_bend1;
                    direction2.HSM_delta_membrane = sigma_mem2;
                    direction2.HSM_delta_bending = sigma_bend2;
                }
                else if (lcr.Name == "FSM")
                {
                    direction1.FSM_delta = lcr.delta_sigma_HS1;
                    direction2.FSM_delta = lcr.delta_sigma_HS2;

                    direction1.FSM_delta_membrane = sigma_mem1;
                    direction1.FSM_delta_bending = sigma_bend1;
                    direction2.FSM_delta_membrane = sigma_mem2;
                    direction2.FSM_delta_bending = sigma_bend2;
                }
                else if (lcr.Name == "BSRP")
                {
                    direction1.BSRP_delta = lcr.delta_sigma_HS1;
                    direction2.BSRP_delta = lcr.delta_sigma_HS2;

                    direction1.BSRP_delta_membrane = sigma_mem1;
                    direction1.BSRP_delta_bending = sigma_bend1;
                    direction2.BSRP_delta_membrane = sigma_mem2;
                    direction2.BSRP_delta_bending = sigma_bend2;
                }
                else if (lcr.Name == "BSRS")
                {
                    direction1.BSRS_delta = lcr.delta_sigma_HS1;
                    direction2.BSRS_delta = lcr.delta_sigma_HS2;

                    direction1.BSRS_delta_membrane = sigma_mem1;
                    direction1.BSRS_delta_bending = sigma_bend1;
                    direction2.BSRS_delta_membrane = sigma_mem2;
                    direction2.BSRS_delta_bending = sigma_bend2;
                }
                else if (lcr.Name == "BSPP")
                {
                    direction1.BSPP_delta = lcr.delta_sigma_HS1;
                    direction2.BSPP_delta = lcr.delta_sigma_HS2;

                    direction1.BSPP_delta_membrane = sigma_mem1;
                    direction1.BSPP_delta_bending = sigma_bend1;
                    direction2.BSPP_delta_membrane = sigma_mem2;
                    direction2.BSPP_delta_bending = sigma_bend2;
                }
                else if (lcr.Name == "BSPS")
                {
                    direction1.BSPS_delta = lcr.delta_sigma_HS1;
                    direction2.BSPS_delta = lcr.delta_sigma_HS2;

                    direction1.BSPS_delta_membrane = sigma_mem1;
                    direction1.BSPS_delta_bending = sigma_bend1;
                    direction2.BSPS_delta_membrane = sigma_mem2;
                    direction2.BSPS_delta_bending = sigma_bend2;
                }
                else if (lcr.Name == "OSTP")
                {
                    direction1.OSTP_delta = lcr.delta_sigma_HS1;
                    direction2.OSTP_delta = lcr.delta_sigma_HS2;

                    direction1.OSTP_delta_membrane = sigma_mem1;
                    direction1.OSTP_delta_bending = sigma_bend1;
                    direction2.OSTP_delta_membrane = sigma_mem2;
                    direction2.OSTP_delta_bending = sigma_bend2;
                }
                else if (lcr.Name == "OSTS")
                {
                    direction1.OSTS_delta = lcr.delta_sigma_HS1;
                    direction2.OSTS_delta = lcr.delta_sigma_HS2;
                    
                    direction1.OSTS_delta_membrane = sigma_mem1;
                    direction1.OSTS_delta_bending = sigma_bend1;
                    direction2.OSTS_delta_membrane = sigma_mem2;
                    direction2.OSTS_delta_bending = sigma_bend2;
                }
            }
        }
    }
}

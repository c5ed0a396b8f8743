/*
 * Builds the crack-propagation view of intermediate results: two rows per load condition, one per
 * direction, holding each stress component's range with its membrane and bending parts. Only hot
 * spots of type CR_prop produce rows. The total range comes from the hot spot's ordinary load case
 * results. The membrane and bending parts come from a separate list kept on
 * HotSpotWeldedTypeaCrProp and are matched by load case name and condition. When the hot spot is
 * not of that class, or no match exists, both parts are written as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class IntermediateResultModel_CrProp
    {
        /// <summary>
        /// Holds the condition name with a ", direction 1" or ", direction 2" suffix, so each
        /// condition appears twice.
        /// </summary>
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


        internal static List<IntermediateResultModel_CrProp> GetList(FEF_Model model, HotSpotBase hs)
        {
            var list = new List<IntermediateResultModel_CrProp>();

            // Missing model data or results gives an empty list, and so does any hot spot type
            // other than CR_prop.
            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null || hs.Results == null)
            {
                return list;
            }

            if (hs.Type == SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.CR_prop)
            {
                // Rows follow the model's load condition list, so a condition with no load cases
                // still gives two rows of zeros.
                foreach (var loadCond in model.GeneralData.LoadConditions)
                {
                    var direction1 = new IntermediateResultModel_CrProp();
                    var direction2 = new IntermediateResultModel_CrProp();
                    direction1.LoadingCondition = loadCond.Name + ", direction 1";
                    direction2.LoadingCondition = loadCond.Name + ", direction 2";
                    // The whole hot spot is passed, not just its results, because SetResults needs
                    // the derived type's membrane and bending list.
                    SetResults(loadCond.Name, hs, direction1, direction2);
                    list.Add(direction1);
                    list.Add(direction2);
                }
            }

            return list;
        }

        internal static void SetResults(string loadCond, HotSpotBase hs, IntermediateResultModel_CrProp direction1, IntermediateResultModel_CrProp direction2)
        {
            // Matches the condition name exactly. An empty match leaves both rows at their zero
            // defaults.
            var loadCaseResult = hs.Results.LoadCases.FindAll(l => l.LoadCondition == loadCond);
            foreach (var lcr in loadCaseResult)
            {
                // The as cast gives null for other hot spot classes. The is test on the next line
                // then skips the lookup, so no null is dereferenced there.
                var hsWithLoadConditions = hs as HotSpotWeldedTypeaCrProp;
                // FirstOrDefault takes the first entry with the same name and condition, or null
                // if there is none; later duplicates are ignored.
                var lcWithMembraneBending = hs is HotSpotWeldedTypeaCrProp ? hsWithLoadConditions.LoadCaseResultsCrProp.FirstOrDefault(p => p.Name == lcr.Name && p.LoadCondition == lcr.LoadCondition) : null;

                // These four values are read once per load case and then written into whichever
                // component group the load case name selects, not only HSM. For example, a load
                // case named BSPS with membrane 12 and bending 3 in direction 1 sets
                // BSPS_delta_membrane to 12 and BSPS_delta_bending to 3 on the first row.
                var HSM_delta_membrane1 = lcWithMembraneBending == null ? 0 : lcWithMembraneBending.delta_sigma_membrane_HS1;
                var HSM_delta_bending1 = lcWithMembraneBending == null ? 0 : lcWithMembraneBending.delta_sigma_bending_HS1;
                var HSM_delta_membrane2 = lcWithMembraneBending == null ? 0 : lcWithMembraneBending.delta_sigma_membrane_HS2;
                var HSM_delta_bending2 = lcWithMembraneBending == null ? 0 : lcWithMembraneBending.delta_sigma_bending_HS2;

                // Names outside the eight groups are ignored. A repeated name under one condition
                // overwrites the earlier values.
                if (lcr.Name == "HSM")
                {
                    // The total ranges come from the ordinary load case and not from the membrane
                    // and bending entry, so the three values in one group can come from two
                    // different lists.
                    direction1.HSM_delta = lcr.delta_sigma_HS1;
                    direction2.HSM_delta = lcr.delta_sigma_HS2;
                    direction1.HSM_delta_membrane = HSM_delta_membrane1;
                    direction1.HSM_delta_bending = HSM_delta_bending1;
                    direction2.HSM_delta_membrane = HSM_delta_membrane2;
                    direction2.HSM_delta_bending = HSM_delta_bending2;
                }
                else if (lcr.Name == "FSM")
                {
                    direction1.FSM_delta = lcr.delta_sigma_HS1;
                    direction2.FSM_delta = lcr.delta_sigma_HS2;
                    direction1.FSM_delta_membrane = HSM_delta_membrane1;
                    direction1.FSM_delta_bending = HSM_delta_bending1;
                    direction2.FSM_delta_membrane = HSM_delta_membrane2;
                    direction2.FSM_delta_bending = HSM_delta_bending2;
                }
                else if (lcr.Name == "BSRP")
                {
                    direction1.BSRP_delta = lcr.delta_sigma_HS1;
                    direction2.BSRP_delta = lcr.delta_sigma_HS2;
                    direction1.BSRP_delta_membrane = HSM_delta_membrane1;
                    direction1.BSRP_delta_bending = HSM_delta_bending1;
                    direction2.BSRP_delta_membrane = HSM_delta_membrane2;
                    direction2.BSRP_delta_bending = HSM_delta_bending2;
                }
                else if (lcr.Name == "BSRS")
                {
                    direction1.BSRS_delta = lcr.delta_sigma_HS1;
                    direction2.BSRS_delta = lcr.delta_sigma_HS2;
                    direction1.BSRS_delta_membrane = HSM_delta_membrane1;
                    direction1.BSRS_delta_bending = HSM_delta_bending1;
                    direction2.BSRS_delta_membrane = HSM_delta_membrane2;
                    direction2.BSRS_delta_bending = HSM_delta_bending2;
                }
                else if (lcr.Name == "BSPP")
                {
                    direction1.BSPP_delta = lcr.delta_sigma_HS1;
                    direction2.BSPP_delta = lcr.delta_sigma_HS2;
                    direction1.BSPP_delta_membrane = HSM_delta_membrane1;
                    direction1.BSPP_delta_bending = HSM_delta_bending1;
                    direction2.BSPP_delta_membrane = HSM_delta_membrane2;
                    direction2.BSPP_delta_bending = HSM_delta_bending2;
                }
                else if (lcr.Name == "BSPS")
                {
                    direction1.BSPS_delta = lcr.delta_sigma_HS1;
                    direction2.BSPS_delta = lcr.delta_sigma_HS2;
                    direction1.BSPS_delta_membrane = HSM_delta_membrane1;
                    direction1.BSPS_delta_bending = HSM_delta_bending1;
                    direction2.BSPS_delta_membrane = HSM_delta_membrane2;
                    direction2.BSPS_delta_bending = HSM_delta_bending2;
                }
                else if (lcr.Name == "OSTP")
                {
                    direction1.OSTP_delta = lcr.delta_sigma_HS1;
                    direction2.OSTP_delta = lcr.delta_sigma_HS2;
                    direction1.OSTP_delta_membrane = HSM_delta_membrane1;
                    direction1.OSTP_delta_bending = HSM_delta_bending1;
                    direction2.OSTP_delta_membrane = HSM_delta_membrane2;
                    direction2.OSTP_delta_bending = HSM_delta_bending2;
                }
                else if (lcr.Name == "OSTS")
                {
                    direction1.OSTS_delta = lcr.delta_sigma_HS1;
                    direction2.OSTS_delta = lcr.delta_sigma_HS2;
                    direction1.OSTS_delta_membrane = HSM_delta_membrane1;
                    direction1.OSTS_delta_bending = HSM_delta_bending1;
                    direction2.OSTS_delta_membrane = HSM_delta_membrane2;
                    direction2.OSTS_delta_bending = HSM_delta_bending2;
                }
            }
        }
    }
}

/*
 * Builds a table of membrane and bending stresses from fracture mechanics results for one hot
 * spot, with two rows per load condition, one for each direction. GetList proceeds only for
 * WeldedAFractMech hot spots that carry fracture mechanics results, and returns an empty list
 * otherwise. For each condition, SetResults takes the fracture mechanics load cases of that
 * condition. It copies their HS1 values into the direction 1 row and their HS2 values into the
 * direction 2 row. Each of eight base names comes in a -1 and a -2 variant, giving sixteen names,
 * each with its own membrane and bending columns. Unlisted names are skipped, and unfilled columns
 * stay 0.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// One row holds the membrane and bending stress of one direction for each of sixteen load case
    /// names. The 1 or 2 in a column name such as HSM1 follows the -1 or -2 suffix of the case
    /// name, not the direction; the direction is given by which row holds the value.
    /// </summary>
    public class IntermediateResultModel_FractMech
    {
        public string LoadingCondition { get; set; }

        public double HSM1_membrane { get; set; }
        public double HSM1_bending { get; set; }
        public double HSM2_membrane { get; set; }
        public double HSM2_bending { get; set; }

        public double FSM1_membrane { get; set; }
        public double FSM1_bending { get; set; }
        public double FSM2_membrane { get; set; }
        public double FSM2_bending { get; set; }

        public double BSRP1_membrane { get; set; }
        public double BSRP1_bending { get; set; }
        public double BSRP2_membrane { get; set; }
        public double BSRP2_bending { get; set; }

        public double BSRS1_membrane { get; set; }
        public double BSRS1_bending { get; set; }
        public double BSRS2_membrane { get; set; }
        public double BSRS2_bending { get; set; }

        public double BSPP1_membrane { get; set; }
        public double BSPP1_bending { get; set; }
        public double BSPP2_membrane { get; set; }
        public double BSPP2_bending { get; set; }

        public double BSPS1_membrane { get; set; }
        public double BSPS1_bending { get; set; }
        public double BSPS2_membrane { get; set; }
        public double BSPS2_bending { get; set; }

        public double OSTP1_membrane { get; set; }
        public double OSTP1_bending { get; set; }
        public double OSTP2_membrane { get; set; }
        public double OSTP2_bending { get; set; }

        public double OSTS1_membrane { get; set; }
        public double OSTS1_bending { get; set; }
        public double OSTS2_membrane { get; set; }
        public double OSTS2_bending { get; set; }

        /// <summary>
        /// Checks run in order: missing model data or results, then the hot spot type, then the
        /// fracture mechanics results, and each returns an empty list. N conditions give 2N rows,
        /// direction 1 first.
        /// </summary>
        internal static List<IntermediateResultModel_FractMech> GetList(FEF_Model model, HotSpotBase hs)
        {
            List<IntermediateResultModel_FractMech> resultModels = new List<IntermediateResultModel_FractMech>();

            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null || hs.Results == null)
                return resultModels;

            // Only needed for connected joint
            if (hs.Type != FEMFatigueHotSpotType.WeldedAFractMech)
                return resultModels;

            // The direct cast relies on the Type check above: an object whose Type is
            // WeldedAFractMech but is not a HotSpotWeldedTypeaFractMech would throw
            // InvalidCastException here.
            var weldedA = (HotSpotWeldedTypeaFractMech)hs;
            if (weldedA.Results_FractMech == null)
                return resultModels;

            // Every condition yields its two rows even when no fracture mechanics case belongs to
            // it, leaving all their columns 0.
            foreach (var loadCond in model.GeneralData.LoadConditions)
            {
                var direction1 = new IntermediateResultModel_FractMech();
                var direction2 = new IntermediateResultModel_FractMech();

                direction1.LoadingCondition = loadCond.Name + ", direction 1";
                direction2.LoadingCondition = loadCond.Name + ", direction 2";

                // Values come from Results_FractMech, not from hs.Results; hs.Results only has to
                // be non-null to reach this point.
                SetResults(loadCond.Name, weldedA.Results_FractMech, direction1, direction2);

                resultModels.Add(direction1);
                resultModels.Add(direction2);
            }
            return resultModels;
        }

        /// <summary>
        /// Uses only load cases whose LoadCondition equals loadCond. The same field pair feeds
        /// every column: sigma_membrane_HS1 and sigma_bending_HS1 go into direction1, and their HS2
        /// counterparts go into direction2. For example, a case named BSRP-2 sets
        /// direction1.BSRP2_membrane from sigma_membrane_HS1 and direction2.BSRP2_membrane from
        /// sigma_membrane_HS2.
        /// </summary>
        internal static void SetResults(string loadCond, FEMFatigueResultsFractMech results, IntermediateResultModel_FractMech direction1, IntermediateResultModel_FractMech direction2)
        {
            foreach (var lcr in results.LoadCases.FindAll(l => l.LoadCondition == loadCond))
            {
                // Names must match exactly, suffix included. Any other name is skipped without
                // error, and a repeated name overwrites the earlier values.
                if (lcr.Name == "HSM-1")
                {
                    direction1.HSM1_membrane = lcr.sigma_membrane_HS1;
                    direction1.HSM1_bending = lcr.sigma_bending_HS1;
                    direction2.HSM1_membrane = lcr.sigma_membrane_HS2;
                    direction2.HSM1_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "HSM-2")
                {
                    direction1.HSM2_membrane = lcr.sigma_membrane_HS1;
                    direction1.HSM2_bending = lcr.sigma_bending_HS1;
                    direction2.HSM2_membrane = lcr.sigma_membrane_HS2;
                    direction2.HSM2_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "FSM-1")
                {
                    direction1.FSM1_membrane = lcr.sigma_membrane_HS1;
                    direction1.FSM1_bending = lcr.sigma_bending_HS1;
                    direction2.FSM1_membrane = lcr.sigma_membrane_HS2;
                    direction2.FSM1_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "FSM-2")
                {
                    direction1.FSM2_membrane = lcr.sigma_membrane_HS1;
                    direction1.FSM2_bending = lcr.sigma_bending_HS1;
                    direction2.FSM2_membrane = lcr.sigma_membrane_HS2;
                    direction2.FSM2_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "BSRP-1")
                {
                    direction1.BSRP1_membrane = lcr.sigma_membrane_HS1;
                    direction1.BSRP1_bending = lcr.sigma_bending_HS1;
                    direction2.BSRP1_membrane = lcr.sigma_membrane_HS2;
                    direction2.BSRP1_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "BSRP-2")
                {
                    direction1.BSRP2_membrane = lcr.sigma_membrane_HS1;
                    direction1.BSRP2_bending = lcr.sigma_bending_HS1;
                    direction2.BSRP2_membrane = lcr.sigma_membrane_HS2;
                    direction2.BSRP2_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "BSRS-1")
                {
                    direction1.BSRS1_membrane = lcr.sigma_membrane_HS1;
                    direction1.BSRS1_bending = lcr.sigma_bending_HS1;
                    direction2.BSRS1_membrane = lcr.sigma_membrane_HS2;
                    direction2.BSRS1_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "BSRS-2")
                {
                    direction1.BSRS2_membrane = lcr.sigma_membrane_HS1;
                    direction1.BSRS2_bending = lcr.sigma_bending_HS1;
                    direction2.BSRS2_membrane = lcr.sigma_membrane_HS2;
                    direction2.BSRS2_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "BSPP-1")
                {
                    direction1.BSPP1_membrane = lcr.sigma_membrane_HS1;
                    direction1.BSPP1_bending = lcr.sigma_bending_HS1;
                    direction2.BSPP1_membrane = lcr.sigma_membrane_HS2;
                    direction2.BSPP1_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "BSPP-2")
                {
                    direction1.BSPP2_membrane = lcr.sigma_membrane_HS1;
                    direction1.BSPP2_bending = lcr.sigma_bending_HS1;
                    direction2.BSPP2_membrane = lcr.sigma_membrane_HS2;
                    direction2.BSPP2_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "BSPS-1")
                {
                    direction1.BSPS1_membrane = lcr.sigma_membrane_HS1;
                    direction1.BSPS1_bending = lcr.sigma_bending_HS1;
                    direction2.BSPS1_membrane = lcr.sigma_membrane_HS2;
                    direction2.BSPS1_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "BSPS-2")
                {
                    direction1.BSPS2_membrane = lcr.sigma_membrane_HS1;
                    direction1.BSPS2_bending = lcr.sigma_bending_HS1;
                    direction2.BSPS2_membrane = lcr.sigma_membrane_HS2;
                    direction2.BSPS2_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "OSTP-1")
                {
                    direction1.OSTP1_membrane = lcr.sigma_membrane_HS1;
                    direction1.OSTP1_bending = lcr.sigma_bending_HS1;
                    direction2.OSTP1_membrane = lcr.sigma_membrane_HS2;
                    direction2.OSTP1_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "OSTP-2")
                {
                    direction1.OSTP2_membrane = lcr.sigma_membrane_HS1;
                    direction1.OSTP2_bending = lcr.sigma_bending_HS1;
                    direction2.OSTP2_membrane = lcr.sigma_membrane_HS2;
                    direction2.OSTP2_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "OSTS-1")
                {
                    direction1.OSTS1_membrane = lcr.sigma_membrane_HS1;
                    direction1.OSTS1_bending = lcr.sigma_bending_HS1;
                    direction2.OSTS1_membrane = lcr.sigma_membrane_HS2;
                    direction2.OSTS1_bending = lcr.sigma_bending_HS2;
                }
                else if (lcr.Name == "OSTS-2")
                {
                    direction1.OSTS2_membrane = lcr.sigma_membrane_HS1;
                    direction1.OSTS2_bending = lcr.sigma_bending_HS1;
                    direction2.OSTS2_membrane = lcr.sigma_membrane_HS2;
                    direction2.OSTS2_bending = lcr.sigma_bending_HS2;
                }
            }
        }
    }
}

/*
 * Wraps hotspots and their structural stress results for display. HotSpotModel sits over a live
 * HotSpotBase: its Name and Description setters write straight through to that object and raise
 * change notifications, while Type is read-only text built from the hotspot type.
 * IntermediateResultModel.GetList makes rows per load condition, and per element for free edges.
 * SetResults fills each row's paired delta and f_mean values by matching load case names in the
 * results.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// Small wrapper class to help with the hotspotslist page
    /// </summary>
    public class HotSpotModel : ViewModelBase
    {
        
        /// <summary>
        /// The wrapped hotspot; every property reads and writes this object, so edits made through
        /// this wrapper change the model itself.
        /// </summary>
        HotSpotBase _hs;
        public HotSpotModel(HotSpotBase hs)
        {
            _hs = hs;
        }

        /// <summary>
        /// Hotspot class
        /// </summary>
        public HotSpotBase HotSpot { get { return _hs; } }
        /// <summary>
        /// Name of hotspot
        /// </summary>
        public string Name { 
            get{ return _hs.Name;}
            set
            {
                // Equal values return early, so no change notification is raised when nothing
                // changed.
                if (_hs.Name == value)
                    return;
                _hs.Name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Description of hotspot
        /// </summary>
        public string Description { 
            get{ return _hs.Description;}
            set
            {
                if (_hs.Description == value)
                    return;
                _hs.Description = value;
                OnPropertyChanged("Description");
            }

        }

        /// <summary>
        /// Type of hotspot. Includes the type of welded if relevant
        /// </summary>
        public string Type {
            // Type/weld class
            get
            {
                // For welded type a hotspots the text appends the weld type, giving the enum name
                // followed by " - Type " and the WeldedType name; every other type gives just its
                // enum name.
                if(_hs.Type == FEMFatigueHotSpotType.WeldedTypea)
                {
                    
                    // This branch requires a WeldedTypea hotspot to be a HotSpotWeldedTypea
                    // instance.
                    HotSpotWeldedTypea hsa = _hs as HotSpotWeldedTypea;
                    return FEMFatigueHotSpotType.WeldedTypea.ToString() + " - Type " + hsa.WeldedType.ToString();
                }
                return _hs.Type.ToString();
            }
        }

        
    }

    /// <summary>
    /// Small wrapper class to help with the intermediate results page
    /// </summary>
    public class IntermediateResultModel
    {
        /// <summary>
        /// Stays 0 for rows of non-free-edge hotspots, since only the free-edge branch sets it.
        /// </summary>
        public int ElementNumber { get; set; }
        public string  LoadingCondition {get;set;}
        /// <summary>
        /// Each load case name has a delta and f_mean pair, filled from the first or second
        /// direction depending on which row object receives it.
        /// </summary>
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


        /// <summary>
        /// Returns an empty list when the model, its general data, its load conditions or the
        /// hotspot's results are missing. Rows follow the model's load conditions, so a condition
        /// with no matching load cases still gets a row with all values 0.
        /// </summary>
        internal static List<IntermediateResultModel> GetList(FEF_Model model, HotSpotBase hs)
        {
            List<IntermediateResultModel> result = new List<IntermediateResultModel>();
            if (model == null || model.GeneralData == null ||
                model.GeneralData.LoadConditions == null || hs.Results == null)
            {
                return result;
            }

            if (hs.Type == FEMFatigueHotSpotType.FreeEdge)
            {
                HotSpotFreeEdge freeEdge = (HotSpotFreeEdge)hs;
                // for free edges, treat each element as seperate


                if (freeEdge.ElementResults != null)
                {
                    // Free edges yield one row per element and load condition, so 3 elements and 2
                    // load conditions give 6 rows, each labelled with the plain load condition
                    // name.
                    foreach (FEMFatigueResults femResults in freeEdge.ElementResults)
                    {
                        // only 1 structural stress result for each load condition
                        foreach (FEMFatigueLoadCondition lc in model.GeneralData.LoadConditions)
                        {
                            IntermediateResultModel irm = new IntermediateResultModel();
                            irm.LoadingCondition = lc.Name;
                            irm.ElementNumber = femResults.ElementNumber;

                            // SetResults always fills two rows; for a free edge the direction 2
                            // values go into this throwaway object and only direction 1 is kept.
                            IntermediateResultModel dummy = new IntermediateResultModel();

                            SetResults(lc.Name, femResults, irm, dummy);

                            result.Add(irm);
                        }
                    }
                }
            }
            else
            {
                // Other hotspots yield two rows per load condition, one per direction. Load
                // conditions A and B give "A, direction 1", "A, direction 2", "B, direction 1",
                // "B, direction 2" in that order.
                foreach (FEMFatigueLoadCondition lc in model.GeneralData.LoadConditions)
                {
                    IntermediateResultModel irm = new IntermediateResultModel();
                    IntermediateResultModel irm1 = new IntermediateResultModel();
                    irm.LoadingCondition = lc.Name + ", direction 1";
                    irm1.LoadingCondition = lc.Name + ", direction 2";
                    SetResults(lc.Name, hs.Results, irm, irm1);
                    result.Add(irm);
                    result.Add(irm1);
                }
            }
            return result;
        }

        /// <summary>
        /// Selects the load cases whose LoadCondition equals the given name exactly. It then writes
        /// delta_sigma_HS1 and f_mean1 into the first row and delta_sigma_HS2 and f_mean2 into the
        /// second, under the field pair named after the load case.
        /// </summary>
        internal static void SetResults(string loadCond, FEMFatigueResults results, IntermediateResultModel direction1, IntermediateResultModel direction2)
        {
            foreach(LoadCaseResults lcr in results.LoadCases.FindAll(
                l => l.LoadCondition == loadCond))
            {
                // Names other than the eight listed are ignored; if two load cases share a name,
                // the later one in the list overwrites the earlier values.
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

/*
 * Builds the low-cycle counterpart of the stress table for one hot spot. Rows come from
 * LoadConditionsLowCycle and each element's StressList_Static_lowCycleFat, and each row carries a
 * single Static value instead of a set of load cases. The constructor fills StressModelLowCycle
 * rows linked back to this collection, then clears HasChanges. UpdateFEF later finds the same
 * element and load-condition entries and writes each row's Static value into the component field
 * it stands for when it differs beyond the tolerance.
 */
using System;
using System.Collections.Generic;

using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// Edge-wise hot spots get three membrane rows per element and low-cycle load condition. Every
    /// other type, free edge included, gets three surface and three membrane rows because no
    /// free-edge path exists here.
    /// </summary>
    public class StressCollectionLowCycle : List<StressModelLowCycle>
    {
        private FEF_Model _model;
        private HotSpotBase _hs;

        public StressCollectionLowCycle(FEF_Model model, HotSpotBase hs)
        {
            _model = model;
            _hs = hs;

            // Without low-cycle load conditions the list stays empty; UpdateFEF repeats this check
            // and returns false.
            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditionsLowCycle == null)
                return;

            FillInnStresses(model, hs);
            // This must come after FillInnStresses. A row's HasChanges setter sets this flag to
            // true whenever the row flag actually changes. That happens when Static is assigned
            // and again when the row is reset to false, so without this line the collection would
            // start out marked as changed.
            HasChanges = false;
        }

        #region Initialisation
        /// <summary>
        /// With 2 elements and 2 low-cycle load conditions, this adds 2·2·6 = 24 rows for a
        /// non-edge-wise hot spot and 2·2·3 = 12 for an edge-wise one.
        /// </summary>
        private void FillInnStresses(FEF_Model model, HotSpotBase hs)
        {
            bool externalEdgeWise = false;
            if (hs.Type == FEMFatigueHotSpotType.ExternalEdgeWise || hs.Type == FEMFatigueHotSpotType.InternalEdgeWise)
            {
                externalEdgeWise = true;
            }

            foreach (FEMFatigueElement element in hs.ElementList)
            {
                foreach (FEMFatigueLoadCondition lc in model.GeneralData.LoadConditionsLowCycle)
                {
                    if (externalEdgeWise == false)
                    {
                        StressModelLowCycle stressX = new StressModelLowCycle(this);
                        stressX.ElementNumber = element.elementNumber;
                        stressX.Stress = StressType.Sigma_x_surface;

                        StressModelLowCycle stressY = new StressModelLowCycle(this);
                        stressY.ElementNumber = element.elementNumber;
                        stressY.Stress = StressType.Sigma_y_surface;

                        StressModelLowCycle stressXY = new StressModelLowCycle(this);
                        stressXY.ElementNumber = element.elementNumber;
                        stressXY.Stress = StressType.Tau_xy_surface;

                        stressX.LoadingCondition = lc.Name;
                        stressY.LoadingCondition = lc.Name;
                        stressXY.LoadingCondition = lc.Name;

                        // Only entries whose load case is exactly Static are read, and if several
                        // match, the last one wins. With no match, Static keeps its default of 0.
                        foreach (FEMFatigueStresses fs in element.StressList_Static_lowCycleFat.FindAll(d => d.LoadCondition == lc.Name))
                        {
                            if (fs.LoadCase == "Static")
                            {
                                stressX.Static = fs.sigX;
                                stressY.Static = fs.sigY;
                                stressXY.Static = fs.tauXY;
                            }
                        }

                        // Assigning a non-zero Static above raised each row's flag; resetting it
                        // here makes the rows start unedited.
                        stressX.HasChanges = false;
                        stressY.HasChanges = false;
                        stressXY.HasChanges = false;
                        this.Add(stressX);
                        this.Add(stressY);
                        this.Add(stressXY);
                    }
                    StressModelLowCycle stressXMemb = new StressModelLowCycle(this);
                    stressXMemb.ElementNumber = element.elementNumber;
                    stressXMemb.Stress = StressType.Sigma_x_membrane;

                    StressModelLowCycle stressYMemb = new StressModelLowCycle(this);
                    stressYMemb.ElementNumber = element.elementNumber;
                    stressYMemb.Stress = StressType.Sigma_y_membrane;

                    StressModelLowCycle stressXYMemb = new StressModelLowCycle(this);
                    stressXYMemb.ElementNumber = element.elementNumber;
                    stressXYMemb.Stress = StressType.Tau_xy_membrane;

                    stressXMemb.LoadingCondition = lc.Name;
                    stressYMemb.LoadingCondition = lc.Name;
                    stressXYMemb.LoadingCondition = lc.Name;

                    foreach (FEMFatigueStresses fs in element.StressList_Static_lowCycleFat.FindAll(d => d.LoadCondition == lc.Name))
                    {
                        if (fs.LoadCase == "Static")
                        {
                            stressXMemb.Static = fs.sigXmemb;
                            stressYMemb.Static = fs.sigYmemb;
                            stressXYMemb.Static = fs.tauXYmemb;
                        }
                    }
                    stressXMemb.HasChanges = false;
                    stressYMemb.HasChanges = false;
                    stressXYMemb.HasChanges = false;
                    this.Add(stressXMemb);
                    this.Add(stressYMemb);
                    this.Add(stressXYMemb);
                }
            }
        }

        #endregion

        #region Properties

        public bool HasChanges { get; set; }

        #endregion Properties

        /// <summary>
        /// Returns true when at least one stored field was changed. Rows whose element number is no
        /// longer in the hot spot are skipped.
        /// </summary>
        internal bool UpdateFEF()
        {
            bool hasChanged = false;
            if (_model == null || _model.GeneralData == null || _model.GeneralData.LoadConditionsLowCycle == null)
            {
                return hasChanged;
            }

            foreach (StressModelLowCycle stressModel in this)
            {
                FEMFatigueElement fatigueElement = _hs.ElementList.Find(e => e.elementNumber == stressModel.ElementNumber);
                if (fatigueElement != null)
                {
                    List<FEMFatigueStresses> fatigueStresses = fatigueElement.StressList_Static_lowCycleFat.FindAll(
                        s => s.LoadCondition == stressModel.LoadingCondition);
                    if (fatigueStresses != null)
                    {
                        SetStaticStress(stressModel, fatigueStresses, ref hasChanged);
                    }
                }
            }

            return hasChanged;
        }

        /// <summary>
        /// Skips load conditions that have no low-cycle entries. Otherwise a Static entry must
        /// exist among them, or SetSingleStress throws.
        /// </summary>
        private static void SetStaticStress(StressModelLowCycle stressModel, List<FEMFatigueStresses> fatigueStresses, ref bool hasChanged)
        {
            if (fatigueStresses.Count == 0)
                return;

            SetSingleStress(fatigueStresses, stressModel.Stress, "Static", stressModel.Static, ref hasChanged);
        }

        /// <summary>
        /// Finds the first entry with the given load case among the low-cycle entries and updates
        /// the field selected by the row's StressType, only when IsDiff reports a difference.
        /// </summary>
        private static void SetSingleStress(List<FEMFatigueStresses> fatigueStresses, StressType stressComponent,
                                string loadCase, double stress, ref bool hasChanged)
        {
            FEMFatigueStresses fatigueStress = fatigueStresses.Find(t => t.LoadCase == loadCase);
            if (fatigueStress == null)
                throw new Exception("Stress component was not found: " + loadCase + ", " + stressComponent.ToString());

            switch (stressComponent)
            {
                case StressType.Sigma_x_surface:
                    if (IsDiff(fatigueStress.sigX, stress))
                    {
                        fatigueStress.sigX = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Sigma_y_surface:
                    if (IsDiff(fatigueStress.sigY, stress))
                    {
                        fatigueStress.sigY = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Tau_xy_surface:
                    if (IsDiff(fatigueStress.tauXY, stress))
                    {
                        fatigueStress.tauXY = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Sigma_x_membrane:
                    if (IsDiff(fatigueStress.sigXmemb, stress))
                    {
                        fatigueStress.sigXmemb = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Sigma_y_membrane:
                    if (IsDiff(fatigueStress.sigYmemb, stress))
                    {
                        fatigueStress.sigYmemb = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Tau_xy_membrane:
                    if (IsDiff(fatigueStress.tauXYmemb, stress))
                    {
                        fatigueStress.tauXYmemb = stress;
                        hasChanged = true;
                    }
                    break;
                default:
                    throw new Exception("Unknown stress component: " + stressComponent.ToString());
            }
        }
        /// <summary>
        /// Absolute tolerance of 0.0001, with NaN equal to NaN. For example, 250.0 against
        /// 250.00008 is no change and nothing is written.
        /// </summary>
        private static bool IsDiff(double a, double b)
        {
            if (Double.IsNaN(a))
            {
                if (Double.IsNaN(b)) return false;
                else return true;
            }
            if (Double.IsNaN(b)) return true;

            return Math.Abs(a - b) > 0.0001;
        }
    }
}

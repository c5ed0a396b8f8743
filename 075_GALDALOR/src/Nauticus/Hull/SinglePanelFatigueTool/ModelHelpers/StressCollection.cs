/*
 * Builds an editable table of stress rows for one hot spot from a fatigue model, and later writes
 * edited values back into that model. The constructor walks each element of the hot spot against
 * each load condition. For every stress component it creates one StressModel row that holds the
 * value of each known load case as a separate property. UpdateFEF reverses that path: for each row
 * it finds the element and load-condition entries again and copies each load-case value into the
 * matching component field when it differs by more than a small tolerance. The model and hot spot
 * given to the constructor are kept for UpdateFEF, so both must still describe the same elements
 * when writing back.
 */
using System;
using System.Collections.Generic;

using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// Row layout depends on the hot spot type. Free-edge hot spots get only the sigma x surface
    /// row. Edge-wise ones get only the three membrane rows. Every other type gets three surface
    /// and three membrane rows. All of these are per element and load condition.
    /// </summary>
    public class StressCollection : List<StressModel>
    {
        /// <summary>
        /// Kept so UpdateFEF can repeat the constructor's null checks on GeneralData and its load
        /// conditions before writing anything.
        /// </summary>
        private FEF_Model _model;
        /// <summary>
        /// The hot spot whose ElementList is searched during write-back; rows refer to elements
        /// only by their element number.
        /// </summary>
        private HotSpotBase _hs;

        public StressCollection(FEF_Model model, HotSpotBase hs)
        {
            _model = model;
            _hs = hs;

            // With no model, GeneralData or load conditions, the list stays empty and HasChanges
            // keeps its default false. Both references are still stored, so UpdateFEF makes the
            // same check and returns false. hs is read only after this check, so it must be
            // non-null whenever the model is complete.
            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null)
                return;

            // Free-edge hot spots take a separate path that builds only one sigma x surface row
            // per element and load condition.
            if (hs.Type == FEMFatigueHotSpotType.ExternalFreeEdge)
            {
                FillInnStressesFreeEdge(model, hs);
            }
            else
            {
                FillInnStresses(model, hs);
            }
            // Cleared only after all rows are filled and added, so the collection starts out
            // unchanged whatever the row setup did to this flag.
            HasChanges = false;
        }

        #region Initialisation
        /// <summary>
        /// Row count is elements × load conditions × components. With 2 elements and 3 load
        /// conditions, a non-edge-wise hot spot gets 2·3·6 = 36 rows and an edge-wise one gets
        /// 2·3·3 = 18. Within each element and load condition, the surface group is added before
        /// the membrane group.
        /// </summary>
        private void FillInnStresses(FEF_Model model, HotSpotBase hs)
        {
            bool externalEdgeWise = false;
            // Both the external and the internal edge-wise types set this flag. It suppresses only
            // the surface rows; membrane rows are built for both.
            if (hs.Type == FEMFatigueHotSpotType.ExternalEdgeWise || hs.Type == FEMFatigueHotSpotType.InternalEdgeWise)
            {
                externalEdgeWise = true;
            }

            // Elements form the outer loop and load conditions the inner one, so rows are grouped
            // by element first and by load condition second.
            foreach (FEMFatigueElement element in hs.ElementList)
            {
                foreach (FEMFatigueLoadCondition lc in model.GeneralData.LoadConditions)
                {
                    // Surface rows read sigX, sigY and tauXY from the stress entries.
                    if (externalEdgeWise == false)
                    {
                        StressModel stressX = new StressModel(this);
                        stressX.ElementNumber = element.elementNumber;
                        stressX.Stress = StressType.Sigma_x_surface;

                        StressModel stressY = new StressModel(this);
                        stressY.ElementNumber = element.elementNumber;
                        stressY.Stress = StressType.Sigma_y_surface;

                        StressModel stressXY = new StressModel(this);
                        stressXY.ElementNumber = element.elementNumber;
                        stressXY.Stress = StressType.Tau_xy_surface;

                        stressX.LoadingCondition = lc.Name;
                        stressY.LoadingCondition = lc.Name;
                        stressXY.LoadingCondition = lc.Name;

                        // Only entries of this load condition are read. Each recognised load case
                        // name fills the property of the same name on all three rows. Entries with
                        // any other load case name are ignored, and a load case without an entry
                        // leaves that property untouched. If two entries share a load case, the
                        // later one in StressList wins because its assignment comes last.
                        foreach (FEMFatigueStresses fs in element.StressList.FindAll(d => d.LoadCondition == lc.Name))
                        {
                            if (fs.LoadCase == "HSM-1")
                            {
                                stressX.HSM_1 = fs.sigX;
                                stressY.HSM_1 = fs.sigY;
                                stressXY.HSM_1 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "HSM-2")
                            {
                                stressX.HSM_2 = fs.sigX;
                                stressY.HSM_2 = fs.sigY;
                                stressXY.HSM_2 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "FSM-1")
                            {
                                stressX.FSM_1 = fs.sigX;
                                stressY.FSM_1 = fs.sigY;
                                stressXY.FSM_1 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "FSM-2")
                            {
                                stressX.FSM_2 = fs.sigX;
                                stressY.FSM_2 = fs.sigY;
                                stressXY.FSM_2 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "BSRP-1")
                            {
                                stressX.BSRP_1 = fs.sigX;
                                stressY.BSRP_1 = fs.sigY;
                                stressXY.BSRP_1 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "BSRP-2")
                            {
                                stressX.BSRP_2 = fs.sigX;
                                stressY.BSRP_2 = fs.sigY;
                                stressXY.BSRP_2 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "BSRS-1")
                            {
                                stressX.BSRS_1 = fs.sigX;
                                stressY.BSRS_1 = fs.sigY;
                                stressXY.BSRS_1 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "BSRS-2")
                            {
                                stressX.BSRS_2 = fs.sigX;
                                stressY.BSRS_2 = fs.sigY;
                                stressXY.BSRS_2 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "BSPP-1")
                            {
                                stressX.BSPP_1 = fs.sigX;
                                stressY.BSPP_1 = fs.sigY;
                                stressXY.BSPP_1 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "BSPP-2")
                            {
                                stressX.BSPP_2 = fs.sigX;
                                stressY.BSPP_2 = fs.sigY;
                                stressXY.BSPP_2 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "BSPS-1")
                            {
                                stressX.BSPS_1 = fs.sigX;
                                stressY.BSPS_1 = fs.sigY;
                                stressXY.BSPS_1 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "BSPS-2")
                            {
                                stressX.BSPS_2 = fs.sigX;
                                stressY.BSPS_2 = fs.sigY;
                                stressXY.BSPS_2 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "OSTP-1")
                            {
                                stressX.OSTP_1 = fs.sigX;
                                stressY.OSTP_1 = fs.sigY;
                                stressXY.OSTP_1 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "OSTP-2")
                            {
                                stressX.OSTP_2 = fs.sigX;
                                stressY.OSTP_2 = fs.sigY;
                                stressXY.OSTP_2 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "OSTS-1")
                            {
                                stressX.OSTS_1 = fs.sigX;
                                stressY.OSTS_1 = fs.sigY;
                                stressXY.OSTS_1 = fs.tauXY;
                            }
                            else if (fs.LoadCase == "OSTS-2")
                            {
                                stressX.OSTS_2 = fs.sigX;
                                stressY.OSTS_2 = fs.sigY;
                                stressXY.OSTS_2 = fs.tauXY;
                            }
                        }

                        // Flags are reset after the values are loaded so that freshly built rows
                        // start out unedited.
                        stressX.HasChanges = false;
                        stressY.HasChanges = false;
                        stressXY.HasChanges = false;
                        this.Add(stressX);
                        this.Add(stressY);
                        this.Add(stressXY);
                    }
                    // Membrane rows are built whether or not the surface rows were. They read
                    // sigXmemb, sigYmemb and tauXYmemb with the same load case matching as above.
                    StressModel stressXMemb = new StressModel(this);
                    stressXMemb.ElementNumber = element.elementNumber;
                    stressXMemb.Stress = StressType.Sigma_x_membrane;

                    StressModel stressYMemb = new StressModel(this);
                    stressYMemb.ElementNumber = element.elementNumber;
                    stressYMemb.Stress = StressType.Sigma_y_membrane;

                    StressModel stressXYMemb = new StressModel(this);
                    stressXYMemb.ElementNumber = element.elementNumber;
                    stressXYMemb.Stress = StressType.Tau_xy_membrane;

                    stressXMemb.LoadingCondition = lc.Name;
                    stressYMemb.LoadingCondition = lc.Name;
                    stressXYMemb.LoadingCondition = lc.Name;

                    foreach (FEMFatigueStresses fs in element.StressList.FindAll(d => d.LoadCondition == lc.Name))
                    {
                        if (fs.LoadCase == "HSM-1")
                        {
                            stressXMemb.HSM_1 = fs.sigXmemb;
                            stressYMemb.HSM_1 = fs.sigYmemb;
                            stressXYMemb.HSM_1 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "HSM-2")
                        {
                            stressXMemb.HSM_2 = fs.sigXmemb;
                            stressYMemb.HSM_2 = fs.sigYmemb;
                            stressXYMemb.HSM_2 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "FSM-1")
                        {
                            stressXMemb.FSM_1 = fs.sigXmemb;
                            stressYMemb.FSM_1 = fs.sigYmemb;
                            stressXYMemb.FSM_1 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "FSM-2")
                        {
                            stressXMemb.FSM_2 = fs.sigXmemb;
                            stressYMemb.FSM_2 = fs.sigYmemb;
                            stressXYMemb.FSM_2 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "BSRP-1")
                        {
                            stressXMemb.BSRP_1 = fs.sigXmemb;
                            stressYMemb.BSRP_1 = fs.sigYmemb;
                            stressXYMemb.BSRP_1 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "BSRP-2")
                        {
                            stressXMemb.BSRP_2 = fs.sigXmemb;
                            stressYMemb.BSRP_2 = fs.sigYmemb;
                            stressXYMemb.BSRP_2 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "BSRS-1")
                        {
                            stressXMemb.BSRS_1 = fs.sigXmemb;
                            stressYMemb.BSRS_1 = fs.sigYmemb;
                            stressXYMemb.BSRS_1 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "BSRS-2")
                        {
                            stressXMemb.BSRS_2 = fs.sigXmemb;
                            stressYMemb.BSRS_2 = fs.sigYmemb;
                            stressXYMemb.BSRS_2 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "BSPP-1")
                        {
                            stressXMemb.BSPP_1 = fs.sigXmemb;
                            stressYMemb.BSPP_1 = fs.sigYmemb;
                            stressXYMemb.BSPP_1 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "BSPP-2")
                        {
                            stressXMemb.BSPP_2 = fs.sigXmemb;
                            stressYMemb.BSPP_2 = fs.sigYmemb;
                            stressXYMemb.BSPP_2 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "BSPS-1")
                        {
                            stressXMemb.BSPS_1 = fs.sigXmemb;
                            stressYMemb.BSPS_1 = fs.sigYmemb;
                            stressXYMemb.BSPS_1 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "BSPS-2")
                        {
                            stressXMemb.BSPS_2 = fs.sigXmemb;
                            stressYMemb.BSPS_2 = fs.sigYmemb;
                            stressXYMemb.BSPS_2 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "OSTP-1")
                        {
                            stressXMemb.OSTP_1 = fs.sigXmemb;
                            stressYMemb.OSTP_1 = fs.sigYmemb;
                            stressXYMemb.OSTP_1 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "OSTP-2")
                        {
                            stressXMemb.OSTP_2 = fs.sigXmemb;
                            stressYMemb.OSTP_2 = fs.sigYmemb;
                            stressXYMemb.OSTP_2 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "OSTS-1")
                        {
                            stressXMemb.OSTS_1 = fs.sigXmemb;
                            stressYMemb.OSTS_1 = fs.sigYmemb;
                            stressXYMemb.OSTS_1 = fs.tauXYmemb;
                        }
                        else if (fs.LoadCase == "OSTS-2")
                        {
                            stressXMemb.OSTS_2 = fs.sigXmemb;
                            stressYMemb.OSTS_2 = fs.sigYmemb;
                            stressXYMemb.OSTS_2 = fs.tauXYmemb;
                        }
                    }

                    // Same reset as for the surface rows, done before adding so the rows enter the
                    // list unedited.
                    stressXMemb.HasChanges = false;
                    stressYMemb.HasChanges = false;
                    stressXYMemb.HasChanges = false;
                    this.Add(stressXMemb);
                    this.Add(stressYMemb);
                    this.Add(stressXYMemb);
                }
            }
        }

        /// <summary>
        /// Builds one row per element and load condition that holds only sigX. With 2 elements and
        /// 3 load conditions it adds 6 rows. The row is tagged Sigma_x_surface, so SetSingleStress
        /// writes it back to sigX. Load case matching follows FillInnStresses: unknown names are
        /// ignored and the last duplicate wins.
        /// </summary>
        private void FillInnStressesFreeEdge(FEF_Model model, HotSpotBase hs)
        {
            foreach (FEMFatigueElement element in hs.ElementList)
            {
                foreach (FEMFatigueLoadCondition lc in model.GeneralData.LoadConditions)
                {

                    StressModel stressX = new StressModel(this);
                    stressX.ElementNumber = element.elementNumber;
                    stressX.Stress = StressType.Sigma_x_surface;

                    stressX.LoadingCondition = lc.Name;

                    foreach (FEMFatigueStresses fs in element.StressList.FindAll(d => d.LoadCondition == lc.Name))
                    {
                        if (fs.LoadCase == "HSM-1")
                        {
                            stressX.HSM_1 = fs.sigX;
                        }
                        else if (fs.LoadCase == "HSM-2")
                        {
                            stressX.HSM_2 = fs.sigX;
                        }
                        else if (fs.LoadCase == "FSM-1")
                        {
                            stressX.FSM_1 = fs.sigX;
                        }
                        else if (fs.LoadCase == "FSM-2")
                        {
                            stressX.FSM_2 = fs.sigX;
                        }
                        else if (fs.LoadCase == "BSRP-1")
                        {
                            stressX.BSRP_1 = fs.sigX;
                        }
                        else if (fs.LoadCase == "BSRP-2")
                        {
                            stressX.BSRP_2 = fs.sigX;
                        }
                        else if (fs.LoadCase == "BSRS-1")
                        {
                            stressX.BSRS_1 = fs.sigX;
                        }
                        else if (fs.LoadCase == "BSRS-2")
                        {
                            stressX.BSRS_2 = fs.sigX;
                        }
                        else if (fs.LoadCase == "BSPP-1")
                        {
                            stressX.BSPP_1 = fs.sigX;
                        }
                        else if (fs.LoadCase == "BSPP-2")
                        {
                            stressX.BSPP_2 = fs.sigX;
                        }
                        else if (fs.LoadCase == "BSPS-1")
                        {
                            stressX.BSPS_1 = fs.sigX;
                        }
                        else if (fs.LoadCase == "BSPS-2")
                        {
                            stressX.BSPS_2 = fs.sigX;
                        }
                        else if (fs.LoadCase == "OSTP-1")
                        {
                            stressX.OSTP_1 = fs.sigX;
                        }
                        else if (fs.LoadCase == "OSTP-2")
                        {
                            stressX.OSTP_2 = fs.sigX;
                        }
                        else if (fs.LoadCase == "OSTS-1")
                        {
                            stressX.OSTS_1 = fs.sigX;
                        }
                        else if (fs.LoadCase == "OSTS-2")
                        {
                            stressX.OSTS_2 = fs.sigX;
                        }
                    }
                    stressX.HasChanges = false;
                    this.Add(stressX);
                }
          }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Collection-level dirty flag. It is cleared at the end of construction; nothing in this
        /// class sets it to true, and UpdateFEF neither reads nor resets it.
        /// </summary>
        public bool HasChanges { get; set; }

        #endregion Properties

        /// <summary>
        /// Writes each row's values back into the stress entries of the stored hot spot. It returns
        /// true if at least one field was actually changed. It returns false without touching
        /// anything when the stored model lacks GeneralData or load conditions, which includes a
        /// collection built from such a model.
        /// </summary>
        internal bool UpdateFEF()
        {
            bool hasChanged = false;
            if (_model == null || _model.GeneralData == null || _model.GeneralData.LoadConditions == null)
            {
                return hasChanged;
            }

            //FreeEdge only handles the sigXX
            // No check is done for the correct stress component

            foreach (StressModel stressModel in this)
            {
                // Find returns the first element with this number. A row whose element number is
                // no longer in the hot spot is skipped.
                FEMFatigueElement fatigueElement = _hs.ElementList.Find(e => e.elementNumber == stressModel.ElementNumber);
                if (fatigueElement != null)
                {
                    // Collects all entries of the row's load condition across every load case;
                    // SetSingleStress then picks one entry per load case.
                    List<FEMFatigueStresses> fatigueStresses = fatigueElement.StressList.FindAll(s => s.LoadCondition == stressModel.LoadingCondition);
                    if (fatigueStresses != null)
                    {
                        SetStresses(stressModel, fatigueStresses, ref hasChanged);
                    }
                }
            }

            return hasChanged;
        }

        /// <summary>
        /// Does nothing when the load condition has no entries. Otherwise it pushes all sixteen
        /// load-case properties of the row, and each call requires its load case to exist. An
        /// element that has entries for this load condition but lacks, for example, OSTS-2 makes
        /// UpdateFEF throw, possibly after earlier fields were already written.
        /// </summary>
        private static void SetStresses(StressModel stressModel, List<FEMFatigueStresses> fatigueStresses, ref bool hasChanged)
        {
            if (fatigueStresses.Count == 0)
                return;

            SetSingleStress(fatigueStresses, stressModel.Stress, "HSM-1", stressModel.HSM_1, ref hasChanged);
            SetSingleStress(fatigueStresses, stressModel.Stress, "HSM-2", stressModel.HSM_2, ref hasChanged);

            SetSingleStress(fatigueStresses, stressModel.Stress, "FSM-1", stressModel.FSM_1, ref hasChanged);
            SetSingleStress(fatigueStresses, stressModel.Stress, "FSM-2", stressModel.FSM_2, ref hasChanged);

            SetSingleStress(fatigueStresses, stressModel.Stress, "BSRP-1", stressModel.BSRP_1, ref hasChanged);
            SetSingleStress(fatigueStresses, stressModel.Stress, "BSRP-2", stressModel.BSRP_2, ref hasChanged);

            SetSingleStress(fatigueStresses, stressModel.Stress, "BSRS-1", stressModel.BSRS_1, ref hasChanged);
            SetSingleStress(fatigueStresses, stressModel.Stress, "BSRS-2", stressModel.BSRS_2, ref hasChanged);

            SetSingleStress(fatigueStresses, stressModel.Stress, "BSPP-1", stressModel.BSPP_1, ref hasChanged);
            SetSingleStress(fatigueStresses, stressModel.Stress, "BSPP-2", stressModel.BSPP_2, ref hasChanged);

            SetSingleStress(fatigueStresses, stressModel.Stress, "BSPS-1", stressModel.BSPS_1, ref hasChanged);
            SetSingleStress(fatigueStresses, stressModel.Stress, "BSPS-2", stressModel.BSPS_2, ref hasChanged);

            SetSingleStress(fatigueStresses, stressModel.Stress, "OSTP-1", stressModel.OSTP_1, ref hasChanged);
            SetSingleStress(fatigueStresses, stressModel.Stress, "OSTP-2", stressModel.OSTP_2, ref hasChanged);

            SetSingleStress(fatigueStresses, stressModel.Stress, "OSTS-1", stressModel.OSTS_1, ref hasChanged);
            SetSingleStress(fatigueStresses, stressModel.Stress, "OSTS-2", stressModel.OSTS_2, ref hasChanged);
        }

        /// <summary>
        /// Finds the first entry with the given load case and writes stress into the field chosen
        /// by the row's component. Surface types go to sigX, sigY and tauXY; membrane types go to
        /// sigXmemb, sigYmemb and tauXYmemb. hasChanged is only ever raised, never lowered, so it
        /// accumulates across every call made by one UpdateFEF.
        /// </summary>
        private static void SetSingleStress(List<FEMFatigueStresses> fatigueStresses, StressType stressComponent,
                                string loadCase, double stress, ref bool hasChanged)
        {
            FEMFatigueStresses fatigueStress = fatigueStresses.Find(t => t.LoadCase == loadCase);
            // A missing load case stops the whole write-back with an exception instead of being
            // skipped.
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
                // Any StressType value other than the six components handled above throws.
                default:
                    throw new Exception("Unknown stress component: " + stressComponent.ToString());
            }
        }

        /// <summary>
        /// Uses an absolute tolerance of 0.0001 and treats two NaNs as equal, so a value unset on
        /// both sides causes no write. NaN on just one side always counts as a difference. For
        /// example, a stored 100.0 and a new 100.00005 differ by 0.00005, not more than 0.0001, so
        /// the field is left as is. A new 100.0002 differs by 0.0002 and is written.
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

/*
 * Builds a flat, editable list of stress rows from one hotspot of an FEF model and writes edited
 * rows back into that model. The constructor fills the list once through FillInnStresses. It
 * creates one row per element, load condition and stress component, reads the sixteen LCn_k slots
 * from the element's stress records, then clears HasChanges. Each row keeps a reference to this
 * collection and sets its HasChanges flag when edited. UpdateFEF is the return path. It matches
 * each row back to its element and load-condition records, and SetStresses and SetSingleStress
 * overwrite the matching FEM field only when IsDiff reports a real difference.
 */
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// StressCollection class for handling stresses when no result file is imported or created.
    /// </summary>
    public class StressCollectionNoResultFile : List<StressModelNoResultFile>
    {
        /// <summary>
        /// Kept for UpdateFEF, which reuses the same model and hotspot that the rows were built
        /// from.
        /// </summary>
        private readonly FEF_Model _model;
        private readonly HotSpotBase _hs;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="hs"></param>
        public StressCollectionNoResultFile(FEF_Model model, HotSpotBase hs)
        {
            _model = model;
            _hs = hs;

            // A model without load conditions leaves the list empty and HasChanges false. This
            // check runs before the Free_Edge check, so a null model never reaches that exception.
            if (model == null || model.GeneralData == null || model.GeneralData.LoadConditions == null)
            {
                return;
            }

            // Free_Edge hotspots cannot be represented here; the exception aborts construction.
            if (hs.Type == FEMFatigueHotSpotType.Free_Edge)
            {
                throw new NotImplementedException("Free edge not implemented for no result file option.");
            }

            FillInnStresses(model, hs);
            // Reset is needed because filling the rows sets each row's HasChanges to true and then
            // back to false. Each of those flips sets this flag to true.
            HasChanges = false;
        }

        /// <summary>
        /// Walks elements in ElementList order and load conditions in LoadConditions order. For
        /// each pair it adds three surface rows (unless skipped), then three membrane rows.
        /// Example: 2 elements and 3 load conditions give 2*3*6 = 36 rows, or 18 when surface rows
        /// are skipped.
        /// </summary>
        private void FillInnStresses(FEF_Model model, HotSpotBase hs)
        {
            bool debugDataExtraction = false;
            // Fixed_End and Structure_Boundary hotspots get only membrane rows. Their surface rows
            // are never created, so UpdateFEF never writes their sigX, sigY or tauXY.
            if (hs.Type == FEMFatigueHotSpotType.Fixed_End || hs.Type == FEMFatigueHotSpotType.Structure_Boundary)
            {
                debugDataExtraction = true;
            }

            foreach (FEMFatigueElement el in hs.ElementList)
            {
                foreach (FEMFatigueLoadCondition lc in model.GeneralData.LoadConditions)
                {
                    if (!debugDataExtraction)
                    {
                        // The three surface rows share the element number and load condition, and
                        // differ only in Stress. UpdateFEF later uses Stress to pick which FEM
                        // field to write.
                        StressModelNoResultFile Sxs = new StressModelNoResultFile(this);
                        Sxs.ElementNumber = el.elementNumber;
                        Sxs.Stress = StressType.Sigma_x_surface;

                        StressModelNoResultFile Sys = new StressModelNoResultFile(this);
                        Sys.ElementNumber = el.elementNumber;
                        Sys.Stress = StressType.Sigma_y_surface;

                        StressModelNoResultFile Txys = new StressModelNoResultFile(this);
                        Txys.ElementNumber = el.elementNumber;
                        Txys.Stress = StressType.Tau_xy_surface;

                        Sxs.LoadingCondition = lc.Name;
                        Sys.LoadingCondition = lc.Name;
                        Txys.LoadingCondition = lc.Name;

                        // Only records whose LoadCondition equals this condition's name are read.
                        // Slots with no matching record keep the default 0. If two records map to
                        // the same slot, the later one wins.
                        foreach (FEMFatigueStresses femFatigueStress in el.StressList.FindAll(d => d.LoadCondition == lc.Name))
                        {
                            // Each record's LoadCase is compared against the names
                            // GetLoadCaseNameAndk builds for LC1 through LC8, with k of 1 or 2. Up
                            // to sixteen names are computed per record.
                            if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC1",1))
                            {
                                Sxs.LC1_1 = femFatigueStress.sigX;
                                Sys.LC1_1 = femFatigueStress.sigY;
                                Txys.LC1_1 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC1", 2))
                            {
                                Sxs.LC1_2 = femFatigueStress.sigX;
                                Sys.LC1_2 = femFatigueStress.sigY;
                                Txys.LC1_2 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC2", 1))
                            {
                                Sxs.LC2_1 = femFatigueStress.sigX;
                                Sys.LC2_1 = femFatigueStress.sigY;
                                Txys.LC2_1 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC2", 2))
                            {
                                Sxs.LC2_2 = femFatigueStress.sigX;
                                Sys.LC2_2 = femFatigueStress.sigY;
                                Txys.LC2_2 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC3", 1))
                            {
                                Sxs.LC3_1 = femFatigueStress.sigX;
                                Sys.LC3_1 = femFatigueStress.sigY;
                                Txys.LC3_1 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC3", 2))
                            {
                                Sxs.LC3_2 = femFatigueStress.sigX;
                                Sys.LC3_2 = femFatigueStress.sigY;
                                Txys.LC3_2 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC4", 1))
                            {
                                Sxs.LC4_1 = femFatigueStress.sigX;
                                Sys.LC4_1 = femFatigueStress.sigY;
                                Txys.LC4_1 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC4", 2))
                            {
                                Sxs.LC4_2 = femFatigueStress.sigX;
                                Sys.LC4_2 = femFatigueStress.sigY;
                                Txys.LC4_2 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC5", 1))
                            {
                                Sxs.LC5_1 = femFatigueStress.sigX;
                                Sys.LC5_1 = femFatigueStress.sigY;
                                Txys.LC5_1 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC5", 2))
                            {
                                Sxs.LC5_2 = femFatigueStress.sigX;
                                Sys.LC5_2 = femFatigueStress.sigY;
                                Txys.LC5_2 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC6", 1))
                            {
                                Sxs.LC6_1 = femFatigueStress.sigX;
                                Sys.LC6_1 = femFatigueStress.sigY;
                                Txys.LC6_1 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC6", 2))
                            {
                                Sxs.LC6_2 = femFatigueStress.sigX;
                                Sys.LC6_2 = femFatigueStress.sigY;
                                Txys.LC6_2 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC7", 1))
                            {
                                Sxs.LC7_1 = femFatigueStress.sigX;
                                Sys.LC7_1 = femFatigueStress.sigY;
                                Txys.LC7_1 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC7", 2))
                            {
                                Sxs.LC7_2 = femFatigueStress.sigX;
                                Sys.LC7_2 = femFatigueStress.sigY;
                                Txys.LC7_2 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC8", 1))
                            {
                                Sxs.LC8_1 = femFatigueStress.sigX;
                                Sys.LC8_1 = femFatigueStress.sigY;
                                Txys.LC8_1 = femFatigueStress.tauXY;
                            }
                            else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC8", 2))
                            {
                                Sxs.LC8_2 = femFatigueStress.sigX;
                                Sys.LC8_2 = femFatigueStress.sigY;
                                Txys.LC8_2 = femFatigueStress.tauXY;
                            }
                            else
                            {
                                // A record whose load case matches none of the sixteen names
                                // aborts the whole constructor. Rows added so far stay in the
                                // list.
                                throw new Exception("Unknown load case found when filling in no result file stresses.");
                            }
                        }
                        // The LCn_k setters above flagged the rows as changed. Freshly read values
                        // are not edits, so the flags are cleared before the rows are added.
                        Sxs.HasChanges = false;
                        Sys.HasChanges = false;
                        Txys.HasChanges = false;

                        // The add order is Sigma_x, Sigma_y, Tau_xy, and it fixes the row order
                        // that bound grids show.
                        Add(Sxs);
                        Add(Sys);
                        Add(Txys);
                    }

                    // Membrane rows are built for every hotspot type, with the same mapping as the
                    // surface rows but reading the memb fields.
                    StressModelNoResultFile Sxm = new StressModelNoResultFile(this);
                    Sxm.ElementNumber = el.elementNumber;
                    Sxm.Stress = StressType.Sigma_x_membrane;

                    StressModelNoResultFile Sym = new StressModelNoResultFile(this);
                    Sym.ElementNumber = el.elementNumber;
                    Sym.Stress = StressType.Sigma_y_membrane;

                    StressModelNoResultFile Txym = new StressModelNoResultFile(this);
                    Txym.ElementNumber = el.elementNumber;
                    Txym.Stress = StressType.Tau_xy_membrane;

                    Sxm.LoadingCondition = lc.Name;
                    Sym.LoadingCondition = lc.Name;
                    Txym.LoadingCondition = lc.Name;

                    // Same load-condition filter and slot mapping as the surface block. Only
                    // sigXmemb, sigYmemb and tauXYmemb are read here.
                    foreach (FEMFatigueStresses femFatigueStress in el.StressList.FindAll(d => d.LoadCondition == lc.Name))
                    {
                        if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC1", 1))
                        {
                            Sxm.LC1_1 = femFatigueStress.sigXmemb;
                            Sym.LC1_1 = femFatigueStress.sigYmemb;
                            Txym.LC1_1 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC1", 2))
                        {
                            Sxm.LC1_2 = femFatigueStress.sigXmemb;
                            Sym.LC1_2 = femFatigueStress.sigYmemb;
                            Txym.LC1_2 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC2", 1))
                        {
                            Sxm.LC2_1 = femFatigueStress.sigXmemb;
                            Sym.LC2_1 = femFatigueStress.sigYmemb;
                            Txym.LC2_1 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC2", 2))
                        {
                            Sxm.LC2_2 = femFatigueStress.sigXmemb;
                            Sym.LC2_2 = femFatigueStress.sigYmemb;
                            Txym.LC2_2 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC3", 1))
                        {
                            Sxm.LC3_1 = femFatigueStress.sigXmemb;
                            Sym.LC3_1 = femFatigueStress.sigYmemb;
                            Txym.LC3_1 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC3", 2))
                        {
                            Sxm.LC3_2 = femFatigueStress.sigXmemb;
                            Sym.LC3_2 = femFatigueStress.sigYmemb;
                            Txym.LC3_2 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC4", 1))
                        {
                            Sxm.LC4_1 = femFatigueStress.sigXmemb;
                            Sym.LC4_1 = femFatigueStress.sigYmemb;
                            Txym.LC4_1 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC4", 2))
                        {
                            Sxm.LC4_2 = femFatigueStress.sigXmemb;
                            Sym.LC4_2 = femFatigueStress.sigYmemb;
                            Txym.LC4_2 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC5", 1))
                        {
                            Sxm.LC5_1 = femFatigueStress.sigXmemb;
                            Sym.LC5_1 = femFatigueStress.sigYmemb;
                            Txym.LC5_1 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC5", 2))
                        {
                            Sxm.LC5_2 = femFatigueStress.sigXmemb;
                            Sym.LC5_2 = femFatigueStress.sigYmemb;
                            Txym.LC5_2 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC6", 1))
                        {
                            Sxm.LC6_1 = femFatigueStress.sigXmemb;
                            Sym.LC6_1 = femFatigueStress.sigYmemb;
                            Txym.LC6_1 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC6", 2))
                        {
                            Sxm.LC6_2 = femFatigueStress.sigXmemb;
                            Sym.LC6_2 = femFatigueStress.sigYmemb;
                            Txym.LC6_2 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC7", 1))
                        {
                            Sxm.LC7_1 = femFatigueStress.sigXmemb;
                            Sym.LC7_1 = femFatigueStress.sigYmemb;
                            Txym.LC7_1 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC7", 2))
                        {
                            Sxm.LC7_2 = femFatigueStress.sigXmemb;
                            Sym.LC7_2 = femFatigueStress.sigYmemb;
                            Txym.LC7_2 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC8", 1))
                        {
                            Sxm.LC8_1 = femFatigueStress.sigXmemb;
                            Sym.LC8_1 = femFatigueStress.sigYmemb;
                            Txym.LC8_1 = femFatigueStress.tauXYmemb;
                        }
                        else if (femFatigueStress.LoadCase == model.GeneralData.GetLoadCaseNameAndk("LC8", 2))
                        {
                            Sxm.LC8_2 = femFatigueStress.sigXmemb;
                            Sym.LC8_2 = femFatigueStress.sigYmemb;
                            Txym.LC8_2 = femFatigueStress.tauXYmemb;
                        }
                        else
                        {
                            // As with surface rows, an unknown load case aborts construction.
                            throw new Exception("Unknown load case found when filling in no result file stresses.");
                        }
                    }
                    // Cleared for the same reason as the surface rows: the values come from the
                    // model and are not user edits.
                    Sxm.HasChanges = false;
                    Sym.HasChanges = false;
                    Txym.HasChanges = false;

                    Add(Sxm);
                    Add(Sym);
                    Add(Txym);
                }
            }
        }

        /// <summary>
        /// Set to true whenever any row's own flag flips, in either direction. Only the constructor
        /// clears it; UpdateFEF leaves it as it is.
        /// </summary>
        public bool HasChanges { get; set; }

        /// <summary>
        /// Updates FEF model.
        /// </summary>
        internal bool UpdateFEF()
        {
            // Returns true only if at least one FEM stress value was actually overwritten. Rows
            // that match the model within tolerance leave it false.
            bool hasChanged = false;
            // Same guard as the constructor, so a collection built from an incomplete model never
            // writes anything.
            if (_model == null || _model.GeneralData == null || _model.GeneralData.LoadConditions == null)
            {
                return hasChanged;
            }

            foreach (StressModelNoResultFile stressModel in this)
            {
                // The first element in the hotspot with the row's element number is used. Rows
                // whose element no longer exists are skipped without error.
                FEMFatigueElement femEl = _hs.ElementList.Find(delegate (FEMFatigueElement e) { return e.elementNumber == stressModel.ElementNumber; });
                if (femEl == null)
                {
                    continue;
                }

                // All stress records of the element for the row's load condition. An empty result
                // is handled in SetStresses.
                List<FEMFatigueStresses> fatigueStresses = femEl.StressList.FindAll(delegate (FEMFatigueStresses s) { return s.LoadCondition == stressModel.LoadingCondition; });

                if (fatigueStresses == null)
                {
                    continue;
                }

                // hasChanged is passed by reference so every row adds to one result.
                SetStresses(stressModel, fatigueStresses, ref hasChanged);
            }

            return hasChanged;
        }

        /// <summary>
        /// Writes the row's LCn_k pairs back into the given records, driven by the number of
        /// entries in LoadCaseList rather than by their text. The k-th entry writes LCk_1 and
        /// LCk_2. For example, three entries give six SetSingleStress calls for LC1 through LC3. A
        /// ninth entry throws after the first eight pairs have already been written.
        /// </summary>
        private void SetStresses(StressModelNoResultFile stressModel, List<FEMFatigueStresses> fatigueStresses, ref bool hasChanged)
        {
            // No records for this load condition means there is nothing to write to, so the row is
            // skipped instead of throwing in SetSingleStress.
            if (fatigueStresses.Count == 0)
            {
                // Do not update
                return;
            }

            int k = 0;
            foreach (string loadCase in _model.GeneralData.LoadCaseList)
            {
                // k counts entries from 1; loadCase itself is used only in the exception message.
                k++;
                if (k == 1)
                {
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC1",1), stressModel.LC1_1, ref hasChanged);
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC1", 2), stressModel.LC1_2, ref hasChanged);
                }
                else if (k == 2)
                {
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC2", 1), stressModel.LC2_1, ref hasChanged);
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC2", 2), stressModel.LC2_2, ref hasChanged);
                }
                else if (k == 3)
                {
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC3", 1), stressModel.LC3_1, ref hasChanged);
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC3", 2), stressModel.LC3_2, ref hasChanged);
                }
                else if (k == 4)
                {
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC4", 1), stressModel.LC4_1, ref hasChanged);
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC4", 2), stressModel.LC4_2, ref hasChanged);
                }
                else if (k == 5)
                {
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC5", 1), stressModel.LC5_1, ref hasChanged);
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC5", 2), stressModel.LC5_2, ref hasChanged);
                }
                else if (k == 6)
                {
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC6", 1), stressModel.LC6_1, ref hasChanged);
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC6", 2), stressModel.LC6_2, ref hasChanged);
                }
                else if (k == 7)
                {
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC7", 1), stressModel.LC7_1, ref hasChanged);
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC7", 2), stressModel.LC7_2, ref hasChanged);
                }
                else if (k == 8)
                {
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC8", 1), stressModel.LC8_1, ref hasChanged);
                    SetSingleStress(fatigueStresses, stressModel.Stress, _model.GeneralData.GetLoadCaseNameAndk("LC8", 2), stressModel.LC8_2, ref hasChanged);
                }
                else
                {
                    throw new Exception(loadCase + " is not handled in no result file SetStresses.");
                }
            }
        }

        private static void SetSingleStress(List<FEMFatigueStresses> fatigueStresses, StressType stressComponent, string loadCase, double stress, ref bool hasChanged)
        {
            // The first record whose LoadCase equals the generated name is the one updated.
            var femStress = fatigueStresses.Find(t => t.LoadCase == loadCase);
            if (femStress == null)
            {
                // A load case with no record aborts UpdateFEF midway. Writes already made to
                // earlier records stay in the model.
                throw new Exception("Stress component was not found: " + loadCase + ", " + stressComponent);
            }

            // The row's Stress value picks which of the six FEM fields receives the value. Surface
            // components go to sigX, sigY and tauXY, membrane components to the memb fields.
            switch (stressComponent)
            {
                case StressType.Sigma_x_surface:
                    // Writing only on a real difference keeps hasChanged false when the edited
                    // value rounds to the stored one.
                    if (IsDiff(femStress.sigX, stress))
                    {
                        femStress.sigX = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Sigma_y_surface:
                    if (IsDiff(femStress.sigY, stress))
                    {
                        femStress.sigY = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Tau_xy_surface:
                    if (IsDiff(femStress.tauXY, stress))
                    {
                        femStress.tauXY = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Sigma_x_membrane:
                    if (IsDiff(femStress.sigXmemb, stress))
                    {
                        femStress.sigXmemb = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Sigma_y_membrane:
                    if (IsDiff(femStress.sigYmemb, stress))
                    {
                        femStress.sigYmemb = stress;
                        hasChanged = true;
                    }
                    break;

                case StressType.Tau_xy_membrane:
                    if (IsDiff(femStress.tauXYmemb, stress))
                    {
                        femStress.tauXYmemb = stress;
                        hasChanged = true;
                    }
                    break;

                // Any StressType outside the six handled components stops the update with an
                // exception.
                default:
                    throw new Exception("Unknown stress component: " + stressComponent);
            }
        }

        /// <summary>
        /// Treats two NaNs as equal and a NaN against a number as different. Otherwise the values
        /// differ only when they are more than 0.0001 apart. Example: 100.00005 vs 100 gives
        /// 0.00005, not a difference; 100.0002 vs 100 gives 0.0002, a difference.
        /// </summary>
        private static bool IsDiff(double a, double b)
        {
            if (double.IsNaN(a))
            {
                if (double.IsNaN(b))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (double.IsNaN(b))
                {
                    return true;
                }
            }

            return Math.Abs(a - b) > 0.0001;
        }
    }
}

/*
 * Keeps an observable list of load-case view models, one per load condition of the FEF_Model, and
 * writes their result case numbers back into those load conditions. Reload rebuilds the list from
 * GeneralData.LoadConditions and clears the change flag. UpdateFEF copies each item's sixteen
 * numbers into the matching SINResultCaseNumbers entries by label. The public HasChanges flag is
 * shared state, and every flip of it raises GotFirstChange.
 */
using System;
using System.Collections.ObjectModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class LoadCaseCollection : ObservableCollection<LoadCaseModel>
    {
        FEF_Model _model;
        bool _hasChanges;

        public event EventHandler GotFirstChange;

        public LoadCaseCollection(FEF_Model model)
        {
            _model = model;

            // Only a non-blank SinFile triggers the initial load; otherwise the collection starts
            // empty until Reload is called.
            if (!string.IsNullOrWhiteSpace(model.SinFile))
            {
                Reload();
            }
        }

        public void Reload()
        {
            Clear();

            if (_model == null || _model.GeneralData == null || _model.GeneralData.LoadConditions == null)
                return;

            foreach (var loadCond in _model.GeneralData.LoadConditions)
            {
                Add(new LoadCaseModel(loadCond, this));
            }

            // Runs after the Adds so the freshly built list counts as unchanged; if the flag was
            // true, this also raises GotFirstChange.
            HasChanges = false;
        }

        public void AddLoadCase(FEMFatigueLoadCondition loadCondition)
        {
            Add(new LoadCaseModel(loadCondition, this)); 
        }

        public bool HasChanges
        {
            get => _hasChanges;
            set
            {
                if (_hasChanges == value)
                    return;

                _hasChanges = value;
                // Raised on every change of value in either direction, not only the first;
                // assigning the same value again returns above without raising it.
                GotFirstChange?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void UpdateFEF()
        {
            if (_model == null || _model.GeneralData == null || _model.GeneralData.LoadConditions == null)
                return;

            foreach (var loadCase in this)
                UpdateFEF(loadCase);
        }

        /// <summary>
        /// Writes one label at a time, so a missing label throws part way through: if BSRP-1 is
        /// absent, the four HSM and FSM numbers are already written when the exception leaves.
        /// </summary>
        internal void UpdateFEF(LoadCaseModel loadCaseModel)
        {
            var lc = loadCaseModel.LoadCondition;

            SetResultCaseNumber(lc, "HSM-1", loadCaseModel.HSM_1);
            SetResultCaseNumber(lc, "HSM-2", loadCaseModel.HSM_2);
            SetResultCaseNumber(lc, "FSM-1", loadCaseModel.FSM_1);
            SetResultCaseNumber(lc, "FSM-2", loadCaseModel.FSM_2);
            SetResultCaseNumber(lc, "BSRP-1", loadCaseModel.BSRP_1);
            SetResultCaseNumber(lc, "BSRP-2", loadCaseModel.BSRP_2);
            SetResultCaseNumber(lc, "BSRS-1", loadCaseModel.BSRS_1);
            SetResultCaseNumber(lc, "BSRS-2", loadCaseModel.BSRS_2);
            SetResultCaseNumber(lc, "BSPP-1", loadCaseModel.BSPP_1);
            SetResultCaseNumber(lc, "BSPP-2", loadCaseModel.BSPP_2);
            SetResultCaseNumber(lc, "BSPS-1", loadCaseModel.BSPS_1);
            SetResultCaseNumber(lc, "BSPS-2", loadCaseModel.BSPS_2);
            SetResultCaseNumber(lc, "OSTP-1", loadCaseModel.OSTP_1);
            SetResultCaseNumber(lc, "OSTP-2", loadCaseModel.OSTP_2);
            SetResultCaseNumber(lc, "OSTS-1", loadCaseModel.OSTS_1);
            SetResultCaseNumber(lc, "OSTS-2", loadCaseModel.OSTS_2);
        }

        private void SetResultCaseNumber(FEMFatigueLoadCondition loadCond, string loadCase, int loadCaseNo)
        {
            // List Find returns the first entry whose LoadCase equals the label exactly, so later
            // entries with the same label are left untouched.
            var lc = loadCond.SINResultCaseNumbers.Find(lc => lc.LoadCase == loadCase);

            if (lc != null)
                lc.ResultCaseNumber = loadCaseNo;
            else
                throw new Exception("Did not find: " + loadCond.Name + ", " + loadCase);
        }
    }
}

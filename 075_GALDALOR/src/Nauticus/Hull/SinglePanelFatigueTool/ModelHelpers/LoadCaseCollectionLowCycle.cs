/*
 * Low-cycle counterpart of the load-case list: it holds one LoadCaseModelLowCycle per entry of
 * GeneralData.LoadConditionsLowCycle and writes each item's Static result case number back into
 * that condition's SINResultCaseNumbersLowCycle. Items call UpdateFEF(item) whenever their value
 * changes and set the shared HasChanges flag, which raises GotFirstChange on every flip.
 */
using System;
using System.Collections.ObjectModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class LoadCaseCollectionLowCycle : ObservableCollection<LoadCaseModelLowCycle>
    {
        FEF_Model _model;
        bool _hasChanges;

        internal bool IsLowCycle { get; private set; }

        public event EventHandler GotFirstChange;

        public LoadCaseCollectionLowCycle(FEF_Model model)
        {
            _model = model;

            // The initial load depends on SinFileLowCycle being non-blank; otherwise the list
            // stays empty until Reload.
            if (!string.IsNullOrWhiteSpace(model.SinFileLowCycle))
            {
                Reload();
            }
        }

        public void Reload()
        {
            Clear();

            if (_model == null || _model.GeneralData == null || _model.GeneralData.LoadConditionsLowCycle == null)
                return;

            foreach (var loadCond in _model.GeneralData.LoadConditionsLowCycle)
            {
                Add(new LoadCaseModelLowCycle(loadCond, this));
            }

            // Reset after building because item construction flags nothing, but an earlier edit
            // may have left the flag true.
            HasChanges = false;
        }

        public void AddLoadCase(FEMFatigueLoadCondition loadCondition)
        {
            Add(new LoadCaseModelLowCycle(loadCondition, this));
        }

        public bool HasChanges
        {
            get => _hasChanges;
            set
            {
                if (_hasChanges == value)
                    return;

                _hasChanges = value;

                GotFirstChange?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void UpdateFEF()
        {
            if (_model == null || _model.GeneralData == null || _model.GeneralData.LoadConditionsLowCycle == null)
                return;
            foreach (var loadCase in this)
                UpdateFEF(loadCase);
        }

        internal void UpdateFEF(LoadCaseModelLowCycle loadCaseModel)
        {
            var lc = loadCaseModel.LoadCondition;

            SetResultCaseNumber(lc, "Static", loadCaseModel.Static);
        }

        private void SetResultCaseNumber(FEMFatigueLoadCondition loadCond, string loadCase, int loadCaseNo)
        {
            // Matches the label exactly; when no entry is labelled Static, the write throws
            // instead of adding one.
            var lc = loadCond.SINResultCaseNumbersLowCycle.Find(lc => lc.LoadCase == loadCase);

            if (lc != null)
                lc.ResultCaseNumber = loadCaseNo;
            else
                throw new Exception("Did not find: " + loadCond.Name + ", " + loadCase);
        }
    }
}

/*
 * Wraps one load condition for editing the result case number assigned to each of sixteen load
 * case names. The constructor copies the numbers from the condition's SINResultCaseNumbers into
 * backing fields. Each property setter goes through SetValue, which stores a changed number, calls
 * the owning collection's UpdateFEF with this object, and marks this model and the collection as
 * changed. Name is read through the load condition, and bindings see a new name only when
 * RaiseNameChanged is called.
 */
using System;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class LoadCaseModel : ViewModelBase
    {
        /// <summary>
        /// SetValue and HasChanges both call into this collection, so it has to be set before any
        /// number or the flag changes.
        /// </summary>
        private readonly LoadCaseCollection _collection;
        private bool _hasChanges;

        /// <summary>
        /// Backing fields are set directly, not through the properties, so loading the initial
        /// numbers neither calls UpdateFEF nor sets HasChanges. Names absent from
        /// SINResultCaseNumbers leave their number at 0, and a repeated name keeps the last number.
        /// </summary>
        public LoadCaseModel(FEMFatigueLoadCondition loadCon, LoadCaseCollection collection)
        {
            _collection = collection;
            LoadCondition = loadCon;
            foreach (var load in LoadCondition.SINResultCaseNumbers)
            {
                switch (load.LoadCase)
                {
                    case "HSM-1":
                        _HSM_1 = load.ResultCaseNumber;
                        break;
                    case "HSM-2":
                        _HSM_2 = load.ResultCaseNumber;
                        break;
                    case "FSM-1":
                        _FSM_1 = load.ResultCaseNumber;
                        break;
                    case "FSM-2":
                        _FSM_2 = load.ResultCaseNumber;
                        break;
                    case "BSRP-1":
                        _BSRP_1 = load.ResultCaseNumber;
                        break;
                    case "BSRP-2":
                        _BSRP_2 = load.ResultCaseNumber;
                        break;
                    case "BSRS-1":
                        _BSRS_1 = load.ResultCaseNumber;
                        break;
                    case "BSRS-2":
                        _BSRS_2 = load.ResultCaseNumber;
                        break;
                    case "BSPP-1":
                        _BSPP_1 = load.ResultCaseNumber;
                        break;
                    case "BSPP-2":
                        _BSPP_2 = load.ResultCaseNumber;
                        break;
                    case "BSPS-1":
                        _BSPS_1 = load.ResultCaseNumber;
                        break;
                    case "BSPS-2":
                        _BSPS_2 = load.ResultCaseNumber;
                        break;
                    case "OSTP-1":
                        _OSTP_1 = load.ResultCaseNumber;
                        break;
                    case "OSTP-2":
                        _OSTP_2 = load.ResultCaseNumber;
                        break;
                    case "OSTS-1":
                        _OSTS_1 = load.ResultCaseNumber;
                        break;
                    case "OSTS-2":
                        _OSTS_2 = load.ResultCaseNumber;
                        break;
                    // Any name outside the sixteen listed aborts construction with an exception
                    // naming the unknown load case.
                    default:
                        throw new NotImplementedException("Unknown load case " + load.LoadCase);
                }
            }
        }

        public FEMFatigueLoadCondition LoadCondition { get; set; }

        public string Name
        {
            get
            {
                // Gives an empty string when no load condition is set.
                return LoadCondition == null ? string.Empty : LoadCondition.Name;
            }
        }

        int _HSM_1;
        public int HSM_1
        {
            get { return _HSM_1; }
            set
            {
                SetValue(value, ref _HSM_1);
            }
        }

        int _HSM_2;
        public int HSM_2
        {
            get { return _HSM_2; }
            set
            {
                SetValue(value, ref _HSM_2);
            }
        }

        int _FSM_1;
        public int FSM_1
        {
            get { return _FSM_1; }
            set
            {
                SetValue(value, ref _FSM_1);
            }
        }

        int _FSM_2;
        public int FSM_2
        {
            get { return _FSM_2; }
            set
            {
                SetValue(value, ref _FSM_2);
            }
        }

        int _BSRP_1;
        public int BSRP_1
        {
            get { return _BSRP_1; }
            set
            {
                SetValue(value, ref _BSRP_1);
            }
        }

        int _BSRP_2;
        public int BSRP_2
        {
            get { return _BSRP_2; }
            set
            {
                SetValue(value, ref _BSRP_2);
            }
        }

        int _BSRS_1;
        public int BSRS_1
        {
            get { return _BSRS_1; }
            set
            {
                SetValue(value, ref _BSRS_1);
            }
        }

        int _BSRS_2;
        public int BSRS_2
        {
            get { return _BSRS_2; }
            set
            {
                SetValue(value, ref _BSRS_2);
            }
        }

        int _BSPP_1;
        public int BSPP_1
        {
            get { return _BSPP_1; }
            set
            {
                SetValue(value, ref _BSPP_1);
            }
        }

        int _BSPP_2;
        public int BSPP_2
        {
            get { return _BSPP_2; }
            set
            {
                SetValue(value, ref _BSPP_2);
            }
        }

        int _BSPS_1;
        public int BSPS_1
        {
            get { return _BSPS_1; }
            set
            {
                SetValue(value, ref _BSPS_1);
            }
        }

        int _BSPS_2;
        public int BSPS_2
        {
            get { return _BSPS_2; }
            set
            {
                SetValue(value, ref _BSPS_2);
            }
        }

        int _OSTP_1;
        public int OSTP_1
        {
            get { return _OSTP_1; }
            set
            {
                SetValue(value, ref _OSTP_1);
            }
        }

        int _OSTP_2;
        public int OSTP_2
        {
            get { return _OSTP_2; }
            set
            {
                SetValue(value, ref _OSTP_2);
            }
        }

        int _OSTS_1;
        public int OSTS_1
        {
            get { return _OSTS_1; }
            set
            {
                SetValue(value, ref _OSTS_1);
            }
        }

        int _OSTS_2;
        public int OSTS_2
        {
            get { return _OSTS_2; }
            set
            {
                SetValue(value, ref _OSTS_2);
            }
        }

        /// <summary>
        /// Returns false and does nothing when the number is unchanged, so setting the same value
        /// again triggers no update. Otherwise the field is written before UpdateFEF is called, so
        /// the collection reads the new number from this object. For example, setting HSM_1 from 3
        /// to 5 stores 5, calls UpdateFEF, then sets HasChanges and returns true.
        /// </summary>
        private bool SetValue(int val, ref int variable)
        {
            if (val == variable)
                return false;

            variable = val;
            _collection.UpdateFEF(this);
            HasChanges = true;

            return true;
        }

        /// <summary>
        /// Setting the same value does nothing; any actual change of the flag, to true or to false,
        /// also sets the collection's HasChanges to true.
        /// </summary>
        internal bool HasChanges
        {
            get { return _hasChanges; }
            set
            {
                if (_hasChanges == value)
                    return;

                _hasChanges = value;
                _collection.HasChanges = true;
            }
        }
        /// <summary>
        /// to be able to change names of load cases after these were
        /// initialized.
        /// </summary>
        public void RaiseNameChanged()
        {
            // Name has no setter or backing field, so this call is the only notice bindings get
            // when the condition's name changes.
            OnPropertyChanged("Name");
        }
    }
}

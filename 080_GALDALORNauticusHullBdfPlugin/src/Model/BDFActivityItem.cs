/*
 * Holds one activity step's selection, run status and duration in a bindable form, and raises
 * change notices so a view can follow it. The activity kind, selection flag, status and duration
 * live together in one nested struct, and the public properties read and write its fields. A
 * separate availability flag controls the other values. While it is off, selection is forced to
 * false and any status written becomes NotAvailable. Turning it back on moves NotAvailable back to
 * NotStarted. Reset clears the duration and picks the starting status from that flag.
 */
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using static GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Enums;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Media;
using System.Xml.Serialization;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public class BDFActivityItem : INotifyPropertyChanged
    {
        public struct ActivityStatus
        {
            public ActivityEnum Activity;
            public bool IsSelected;
            public BDFActivityStatus Status;
            public string Duration;

            public ActivityStatus(ActivityEnum activity, bool isSelected, BDFActivityStatus status, string duration)
            {
                Activity = activity;
                IsSelected = isSelected;
                Status = status;
                Duration = duration;
            }
        }

        /// <summary>
        /// A mutable struct kept as a field, so setters can assign its members in place; a property
        /// returning the struct would hand back a copy instead.
        /// </summary>
        ActivityStatus _activityStatus;
        /// <summary>
        /// Starts true, so a new item is selectable and any status written is stored as given.
        /// </summary>
        bool _canSelect = true;

        /// <summary>
        /// Only the activity is set here; the other struct fields keep their default values until a
        /// setter or Reset runs.
        /// </summary>
        public BDFActivityItem(ActivityEnum activity)
        {
            Activity = activity;
        }

        public ActivityEnum Activity
        {
            get
            {
                return _activityStatus.Activity;
            }
            set
            {
                _activityStatus.Activity = value;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _activityStatus.IsSelected;
            }
            set
            {
                // Selection cannot be turned on while the item is unavailable: with _canSelect
                // false, writing true stores false, yet a change notice is still raised.
                _activityStatus.IsSelected = _canSelect && value;
                OnPropertyChanged();
            }
        }
        string _title;

        public string Title
        {
            get { return _title; }
            set { _title = value; OnPropertyChanged(); }
        }

        public void Reset()
        {
            Duration = string.Empty;
            // Leaves IsSelected as it is; only the duration and the status return to their
            // starting values.
            Status = _canSelect ? BDFActivityStatus.NotStarted : BDFActivityStatus.NotAvailable;
        }

        [XmlIgnore]
        public ImageSource ImagePath
        {
            get
            {
                return _imagePath;
            }
            set
            {
                _imagePath = value;
                OnPropertyChanged();
            }
        }
        [XmlIgnore]
        public string Duration
        {
            get
            {
                return _activityStatus.Duration;
            }
            set
            {
                _activityStatus.Duration = value;
                OnPropertyChanged();
            }
        }

        public BDFActivityStatus Status
        {
            get
            {
                return _activityStatus.Status;
            }
            set
            {
                // While unavailable, every write is replaced: setting NotStarted stores
                // NotAvailable.
                _activityStatus.Status = _canSelect ? value : BDFActivityStatus.NotAvailable;
                OnPropertyChanged();
                // Also notifies CanSelect, so bindings on it read the flag again after each status
                // change.
                OnPropertyChanged(nameof(CanSelect));
            }
        }
        public bool CanSelect
        {
            get { return _canSelect; }
            set
            {
                // An unchanged value returns early, which avoids extra notices and leaves the
                // status untouched.
                if (_canSelect == value)
                    return;

                _canSelect = value;

                // _canSelect is assigned above before this block because the IsSelected and Status
                // setters read it; in this order they store false and NotAvailable.
                if (!_canSelect)
                {
                    IsSelected = false;
                    Duration = string.Empty;
                    Status = BDFActivityStatus.NotAvailable;
                }
                else if (Status == BDFActivityStatus.NotAvailable)
                {
                    // Only NotAvailable is moved back to NotStarted; any other status is kept.
                    Status = BDFActivityStatus.NotStarted;
                }

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The redo flag, the callback and the validator are left out of XML. The callback takes a
        /// progress reporter for double values and a cancellation token.
        /// </summary>
        [XmlIgnore]
        public bool RedoRequiresReset { get; set; }
        [XmlIgnore]
        public Action<IProgress<double>, CancellationToken> Callback { get; set; }
        [XmlIgnore]
        public ActivityValidator Validation { get; set; }
        public string ToolTip
        {
            get => _toolTip;
            set { _toolTip = value; OnPropertyChanged(); }
        }
        /// <summary>
        /// Returns whether the activity may run, and gives back a message through errorMsg.
        /// </summary>
        public delegate bool ActivityValidator(out string errorMsg);
        /// <summary>
        /// Numbering starts at 1, so the default value 0 names no member.
        /// </summary>
        public enum ActivityEnum
        {
            ApplyLocalLoads = 1,
            RunSYDEVO = 2,
            WriteBDF = 3,
            RunSestra = 4
        }
        public event PropertyChangedEventHandler PropertyChanged;
        ImageSource _imagePath;
        string _toolTip;

        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so setters can call this
        /// without arguments.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

/*
 * Holds a message log and presents it to the view as a filtered list, per-type counts, presence
 * flags and icon paths. Every derived value is computed from List when read, so the List setter is
 * the one place that refreshes the filtered list and raises notifications for all of them. The
 * three Do flags choose which message types pass the filter and rebuild it when toggled.
 * AddWarnings and Clear edit the log in place and then assign it to itself to trigger that
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Common;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class MessagesViewModel : ViewModelBase
    {
        public bool _doErrors = true;
        public bool _doWarnings = true;
        public bool _doInfo = true;
        MessageLog _list;
        public int _numErrors = 0;
        /// <summary>
        /// Backs NumErrorsX, a count set from outside that is not tied to List or NumErrors.
        /// </summary>
        public int _numErrorsX = 0;

        void UpdateList()
        {
            // A new MessageLog is built on each call instead of editing the old one, so bound
            // views receive a new object when FilteredList is raised.
            FilteredList = new MessageLog();

            if (List != null)
            {
                // Message order from List is kept, and each message is added at most once because
                // its type can match only one branch. A message of any other type is never shown.
                foreach (var m in List)
                {
                    if (m.Type == MessageType.Error && DoErrors)
                    {
                        FilteredList.Add(m);
                    }

                    if (m.Type == MessageType.Warning && DoWarnings)
                    {
                        FilteredList.Add(m);
                    }

                    if (m.Type == MessageType.Information && DoInfo)
                    {
                        FilteredList.Add(m);
                    }
                }
            }

            OnPropertyChanged("FilteredList");
        }

        /// <summary>
        /// Only UpdateList assigns this. It stays null until List or a Do flag is first set.
        /// </summary>
        public MessageLog FilteredList { get; private set; }

        public MessageLog List
        {
            get { return _list; }
            set
            {
                // There is no equality check here, so assigning the same instance again still
                // reruns the filter and re-raises every derived property.
                _list = value;

                UpdateList();

                OnPropertyChanged("List");
                // The counts, flags and icons have no setters of their own, so they are raised
                // here to make bound views read them again.
                OnPropertyChanged("NumErrors");
                OnPropertyChanged("NumWarnings");
                OnPropertyChanged("NumInfo");
                OnPropertyChanged("HasErrors");
                OnPropertyChanged("HasWarnings");
                OnPropertyChanged("HasInfo");
                OnPropertyChanged("ErrorIcon");
                OnPropertyChanged("WarningIcon");
                OnPropertyChanged("InfoIcon");
            }
        }

        public string ErrorIcon
        {
            get
            {
                if (!HasErrors)
                {
                    // These are resource paths into the FEFatigueTool assembly. The gray variant
                    // is used when List has no message of this type, including when List is null.
                    return "/FEFatigueTool;component/Images/png16/GrayError-2.png";
                }

                return "/FEFatigueTool;component/Images/png16/Error-2.png";
            }
        }

        public string WarningIcon
        {
            get
            {
                if (!HasWarnings)
                {
                    return "/FEFatigueTool;component/Images/png16/GrayWarning.png";
                }

                return "/FEFatigueTool;component/Images/png16/Warning.png";
            }
        }

        public string InfoIcon
        {
            get
            {
                if (!HasInfo)
                {
                    return "/FEFatigueTool;component/Images/png16/GrayInformation.png";
                }

                return "/FEFatigueTool;component/Images/png16/Information.png";
            }
        }

        public int NumErrors
        {
            get
            {

                // Counts the full List, not FilteredList, so hiding a type does not change its
                // count. Two errors with DoErrors off still give NumErrors 2.
                if (List != null)
                {
                    return List.Count(p => p.Type == MessageType.Error);
                }

                return 0;
            }
        }

        public int NumWarnings
        {
            get
            {
                if (List != null)
                {
                    return List.Count(p => p.Type == MessageType.Warning);
                }

                return 0;
            }
        }

        public int NumInfo
        {
            get
            {
                if (List != null)
                {
                    return List.Count(p => p.Type == MessageType.Information);
                }

                return 0;
            }
        }

        public bool HasErrors
        {
            get
            {
                if (List != null)
                {
                    // The same test as NumErrors being above 0; a null List gives false.
                    return List.Count(p => p.Type == MessageType.Error) > 0;
                }

                return false;
            }
        }

        public bool HasWarnings
        {
            get
            {
                if (List != null)
                {
                    return List.Count(p => p.Type == MessageType.Warning) > 0;
                }

                return false;
            }
        }

        public bool HasInfo
        {
            get
            {
                if (List != null)
                {
                    return List.Count(p => p.Type == MessageType.Information) > 0;
                }

                return false;
            }
        }

        public int NumErrorsX
        {
            get { return _numErrorsX; }
            set
            {
                // An equal value returns early and raises no notification.
                if (_numErrorsX == value)
                {
                    return;
                }

                _numErrorsX = value;
                OnPropertyChanged("NumErrorsX");
            }
        }

        /// <summary>
        /// Once List exists, it is edited in place and then reassigned to itself, so the counts,
        /// Has flags and icons are re-raised along with FilteredList.
        /// </summary>
        internal void AddWarnings(List<string> warningList)
        {
            if (List == null)
            {
                List = new MessageLog();
            }

            foreach (var s in warningList)
            {
                List.AddWarning(s, "", null);
            }

            List = List;
        }

        internal void Clear()
        {
            // A null List is replaced by a new empty log. Otherwise the existing log is emptied in
            // place and stays the same object.
            if (List == null)
            {
                List = new MessageLog();
            }
            else
            {
                List.Clear();
            }

            List = List;
        }

        public bool DoErrors
        {
            get
            {
                return _doErrors;
            }
            set
            {
                // Toggling a flag rebuilds FilteredList at once; setting the current value does
                // nothing.
                if (_doErrors == value)
                {
                    return;
                }

                _doErrors = value;

                UpdateList();

                OnPropertyChanged("DoErrors");
            }
        }

        public bool DoWarnings
        {
            get
            {
                return _doWarnings;
            }
            set
            {
                if (_doWarnings == value)
                {
                    return;
                }

                _doWarnings = value;

                UpdateList();

                OnPropertyChanged("DoWarnings");
            }
        }

        public bool DoInfo
        {
            get
            {
                return _doInfo;
            }
            set
            {
                if (_doInfo == value)
                {
                    return;
                }

                _doInfo = value;

                UpdateList();

                OnPropertyChanged("DoInfo");
            }
        }
    }
}

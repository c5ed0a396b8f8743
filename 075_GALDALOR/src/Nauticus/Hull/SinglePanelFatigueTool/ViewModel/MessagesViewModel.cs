/*
 * Holds a message log and exposes it to a view in filtered form, with per-type counts, presence
 * flags and icon paths. UpdateList rebuilds FilteredList from List using the three Do flags. Each
 * member here that changes the log or a flag calls it and then raises change notifications for the
 * derived properties, since those are computed on each read and have no setters of their own.
 */
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
public class MessagesViewModel : ViewModelBase
{
    MessageLog _list;

    public int _numErrors;
    public int _numErrorsX;


    /// <summary>
    /// Makes a new MessageLog each time rather than editing the old one, so views bound to
    /// FilteredList receive a new object; with List null the result is empty.
    /// </summary>
    void UpdateList()
    {
        FilteredList = new MessageLog();
        if (List != null)
        {
            foreach (Message m in List)
            {
                // The three checks are independent: a message is added if its type's flag is set
                // and skipped otherwise.
                if (m.Type == MessageType.Error && DoErrors)
                    FilteredList.Add(m);
                if (m.Type == MessageType.Warning && DoWarnings)
                    FilteredList.Add(m);
                if (m.Type == MessageType.Info && DoInfo)
                    FilteredList.Add(m);
            }
        }
        OnPropertyChanged("FilteredList");
    }

    public MessageLog FilteredList { get; private set; }

    public MessageLog List
    {
        get { return _list; }
        set
        {
            // Replacing the log affects every count, flag and icon, so all of them are announced
            // here.
            _list = value;
            UpdateList();
            OnPropertyChanged("List");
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
            // The gray icon is shown when there are no errors, including when List is null.
            if (!HasErrors)
                return "/FEFatigueTool;component/Images/png16/GrayError-2.png";
            return "/FEFatigueTool;component/Images/png16/Error-2.png";
        }
    }

    public string WarningIcon
    {
        get
        {
            if (!HasWarnings)
                return "/FEFatigueTool;component/Images/png16/GrayWarning.png";
            return "/FEFatigueTool;component/Images/png16/Warning.png";
        }
    }
        
    public string InfoIcon
    {
        get
        {
            if (!HasInfo)
                return "/FEFatigueTool;component/Images/png16/GrayInformation.png";
            return "/FEFatigueTool;component/Images/png16/Information.png";
        }
    }

    public int NumErrors
    {
        get
        {
            // Counts are recomputed on every read by scanning the whole log.
            if (List != null)
                return List.Where(p => p.Type == MessageType.Error).Count();
            return 0;
        }
    }
    public int NumWarnings
    {
        get
        {
            if (List != null)
                return List.Where(p => p.Type == MessageType.Warning).Count();
            return 0;
        }
    }
    public int NumInfo
    {
        get
        {
            if (List != null)
                return List.Where(p => p.Type == MessageType.Info).Count();
            return 0;
        }
    }
    public bool HasErrors
    {
        get
        {
            if (List != null)
                return List.Where(p => p.Type == MessageType.Error).Count() > 0;
            return false;
        }
    }
    public bool HasWarnings
    {
        get
        {
            if (List != null)
                return List.Where(p => p.Type == MessageType.Warning).Count() > 0;
            return false;
        }
    }
    public bool HasInfo
    {
        get
        {
            if (List != null)
                return List.Where(p => p.Type == MessageType.Info).Count() > 0;
            return false;
        }
    }
        
    /// <summary>
    /// Kept apart from List: it is only set from outside and does not follow the log's contents.
    /// </summary>
    public int NumErrorsX
    {
        get
        {
            return _numErrorsX;
        }
        set
        {
            if (_numErrorsX == value)
                return;
            _numErrorsX = value;
            OnPropertyChanged("NumErrorsX");
        }
    }

    /// <summary>
    /// Adding to an existing log changes it in place without going through the List setter, so the
    /// filtered list and the warning properties are refreshed by hand. Only the warning properties
    /// are announced because only warnings are added.
    /// </summary>
    internal void AddWarnings(List<string> warningList)
    {
        if (List == null)
            List = new MessageLog();

        foreach (string message in warningList)
        {
            List.AddWarning(message, "", null);
        }
        UpdateList();
        OnPropertyChanged("NumWarnings");
        OnPropertyChanged("HasWarnings");
        OnPropertyChanged("WarningIcon");
    }

    /// <summary>
    /// Clearing an existing log in place bypasses the setter, so the same full set of notifications
    /// is raised here; a null log is instead replaced by a new one through the setter.
    /// </summary>
    internal void Clear()
    {
        if (List == null)
            List = new MessageLog();
        else
            List.Clear();
        UpdateList();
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

    #region MessageFilter
    /// <summary>
    /// All three filters start enabled, so once List is set every message passes the filter.
    /// </summary>
    public bool _doErrors = true;
    public bool _doWarnings = true;
    public bool _doInfo = true;

    public bool DoErrors
    {
        get { return _doErrors; }
        set
        {
            // Setting a flag to its current value does nothing; a real change rebuilds the
            // filtered list before announcing the flag.
            if (_doErrors == value)
                return;
            _doErrors = value;
            UpdateList();
            OnPropertyChanged("DoErrors");
        }
    }
    public bool DoWarnings
    {
        get { return _doWarnings; }
        set
        {
            if (_doWarnings == value)
                return;
            _doWarnings = value;
            UpdateList();
            OnPropertyChanged("DoWarnings");
        }
    }

    public bool DoInfo
    {
        get { return _doInfo; }
        set
        {
            if (_doInfo == value)
                return;
            _doInfo = value;
            UpdateList();
            OnPropertyChanged("DoInfo");
        }
    }
    #endregion
}
}

/*
 * Keeps ReportCSProperties records in a typed list and converts them to and from untyped object
 * collections. FromObjectList and AddObjectList cast each object in, ToObjectArray copies the
 * references out in list order, and AddLocked serializes the adds made through it on one instance.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces;

using System.Collections.Generic;

public class ListReportCSProperties : List<ReportCSProperties>
{
    #region Private Fields

    /// <summary>
    /// Per-instance lock that only AddLocked takes, so Add, AddObjectList or reads on the same list
    /// do not wait for it.
    /// </summary>
    private object _addLock = new object();

    #endregion Private Fields

    #region Public Methods

    public void AddLocked(object objEntry)
    {
        lock (_addLock)
            Add((ReportCSProperties)objEntry);
    }

    public static ListReportCSProperties FromObjectList(List<object> objectList)
    {
        ListReportCSProperties _listReportCSProperties = new ListReportCSProperties();
        foreach (var item in objectList)
            _listReportCSProperties.Add((ReportCSProperties)item);

        return _listReportCSProperties;
    }
    
    /// <summary>
    /// Items are cast and appended in input order, so an item of another type throws partway
    /// through and the items before it stay in the list.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
        foreach (var item in objectList)
            Add((ReportCSProperties)item);
    }
    
    public static object[] ToObjectArray(List<ReportCSProperties> typeList)
    {
        object[] _objectArray = new object[typeList.Count];

        for (int i = 0; i < typeList.Count; i++)
            {
                ReportCSProperties _listType = typeList[i];
                _objectArray[i] = _listType;
            }

        return _objectArray;
    }
    
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }

    #endregion Public Methods
}

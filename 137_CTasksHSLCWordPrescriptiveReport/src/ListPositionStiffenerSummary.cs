/*
 * Holds PositionStiffenerSummary entries and converts them to and from untyped object lists and
 * arrays, with one add method that takes a lock.
 */
using System;
using System.Collections.Generic;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces;

public class ListPositionStiffenerSummary : List<PositionStiffenerSummary>
{
    /// <summary>
    /// Only AddLocked takes this lock; Add and AddObjectList skip it.
    /// </summary>
    private object _addLock = new();

    public void AddLocked(object objEntry)
    {
        lock (_addLock)
        {
            // An entry of another type throws InvalidCastException, while a null entry is added as
            // null.
            this.Add((PositionStiffenerSummary)objEntry);
        }
    }

    public static ListPositionStiffenerSummary FromObjectList(List<object> objectList)
    {
        ListPositionStiffenerSummary tList = new ListPositionStiffenerSummary();
        foreach(var item in objectList)
        {
            tList.Add((PositionStiffenerSummary) item);
        }
        return tList;
    }

    public void AddObjectList(List<Object> objectList)
    {
        foreach( var item in objectList)
        {
            this.Add((PositionStiffenerSummary)item);
        }
    }
    public static Object[] ToObjectArray( List<PositionStiffenerSummary> typeList)
    {
        // Same length as the input, so an empty list gives an empty array.
        Object[] objectList = new Object[typeList.Count];
        for (int i = 0; i < typeList.Count; i++) {
            var item = typeList[i];
            objectList[i] = item;
        }
        return objectList;
    }

    public Object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
}

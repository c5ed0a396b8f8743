using System.Collections.Generic;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces;

/// <summary>
/// Typed list of ScantlingMainFrameSummary rows that can be filled from untyped object lists and
/// turned back into an object array.
/// </summary>
public class ListScantlingMainFrameSummary : List<ScantlingMainFrameSummary>
{
    private object _addLock = new object();

    /// <summary>
    /// Add thread safe by locking.
    /// </summary>
    /// <param name="objEntry"></param>
    public void AddLocked(object objEntry)
    {
        // The lock only serialises callers of AddLocked; plain Add, AddObjectList and reads take
        // no lock, so concurrent writers must all go through this method.
        lock (_addLock)
        {
            // Throws InvalidCastException for any other type; a null entry casts without error and
            // is stored as null.
            this.Add((ScantlingMainFrameSummary)objEntry);
        }
    }

    /// <summary>
    /// Creates a List of this type from an ObjectList
    /// </summary>
    /// <param name="objectList"></param>
    public static ListScantlingMainFrameSummary FromObjectList(List<object> objectList)
    {
        // An empty input gives an empty list; a wrong-typed entry throws partway and the partial
        // list is discarded.
        ListScantlingMainFrameSummary ret = new ListScantlingMainFrameSummary();
        foreach (object oEntry in objectList)
        {
            ret.Add((ScantlingMainFrameSummary)oEntry);
        }
        return ret;
    }

    /// <summary>
    /// Adds all objects in an objectlist to type list
    /// </summary>
    /// <param name="objectList"></param>
    public void AddObjectList(List<object> objectList)
    {
        foreach (object oEntry in objectList)
        {
            // Not locked, and items cast before a bad entry remain added.
            this.Add((ScantlingMainFrameSummary)oEntry);
        }
    }

    public static object[] ToObjectArray(List<ScantlingMainFrameSummary> typeList)
    {
        // Copies references only, so edits to rows show through both the array and the list.
        object[] objArray = new object[typeList.Count];
        for (int i = 0; i < typeList.Count; i++)
        {
            object obj = typeList[i];
            objArray[i] = obj;
        }
        return objArray;
    }

    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
}

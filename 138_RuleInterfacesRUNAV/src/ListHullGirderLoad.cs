namespace RuleInterfaces.RU_NAV;

public class ListHullGirderLoad : System.Collections.Generic.List<HullGirderLoad>
{
    /// <summary>
    /// Per-list lock; two lists never share it.
    /// </summary>
    private object _addLock = new object();

    /// <summary>
    /// Serialises only calls to this method, not Add, AddObjectList or reads made elsewhere. A
    /// non-HullGirderLoad entry throws InvalidCastException.
    /// </summary>
    public void AddLocked(object objEntry)
    {
        lock (this._addLock)
        {
            this.Add((HullGirderLoad)objEntry);
        }
    }

    /// <summary>
    /// Create object list from generic list of objects.
    /// </summary>
    public static ListHullGirderLoad FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListHullGirderLoad result = new ListHullGirderLoad();
        // A null objectList throws; a failing cast aborts and no list is returned.
        foreach (object obj in objectList)
        {
            result.Add((HullGirderLoad)obj);
        }
        return result;
    }

    /// <summary>
    /// Add generic objects entry from object list.
    /// </summary>
    public void AddObjectList(System.Collections.Generic.List<object> objectList)
    {
        // Appends after existing entries; a failed cast leaves the earlier entries in place.
        foreach (object obj in objectList)
        {
            this.Add((HullGirderLoad)obj);
        }
    }

    /// <summary>
    /// Convert typed ObjectList to generic object list.
    /// </summary>
    public static object[] ToObjectArray(System.Collections.Generic.List<HullGirderLoad> typeList)
    {
        // Same length and order as the list, and holds the same references.
        object[] output = new object[typeList.Count];
        for(int idx = 0; idx < typeList.Count; idx++)
        {
            object objEntry = typeList[idx];
            output[idx] = objEntry;
        }
        return output;
    }

    /// <summary>
    /// Convert typed ObjectList to generic object list.
    /// </summary>
    public object[] ToObjectArray()
    {
        return ListHullGirderLoad.ToObjectArray(this);
    }
}

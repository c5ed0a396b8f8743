/*
 * A typed list of TauHgRequirement rows with the same helpers as the ice list: a lock taken only
 * by AddLocked, casts that turn untyped object lists into entries, and a copy to an object array
 * that shares the same row references. Wrong-typed elements throw InvalidCastException, and nulls
 * pass the cast and are stored.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO;

public class ListTauHgRequirement : List<TauHgRequirement>
{
    private object _addLock = new Object();
    public void AddLocked(object objEntry)
    {
        lock (_addLock)
        {
            this.Add((TauHgRequirement)objEntry);
        }
    }
    public static ListTauHgRequirement FromObjectList(List<object> objectList)
    {
        ListTauHgRequirement list = new();
        foreach (object objlistEntry in objectList)
        {
            list.Add((TauHgRequirement)objlistEntry);
        }
        return list;
    }
    public void AddObjectList(List<object> objectList)
    {
        foreach (object objlistEntry in objectList)
        {
            this.Add((TauHgRequirement)objlistEntry);
        }
    }

    public static object[] ToObjectArray(List<TauHgRequirement> typeList)
    {
        object[] objectList = new object[typeList.Count];
        for (int i = 0; i < typeList.Count; i++)
        {
            object type = typeList[i];
            objectList[i] = type;
        }
        return objectList;
    }
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
}

/*
 * Wrappers that turn untyped object lists into typed lists by casting each element in order, and
 * ListBeamCase also turns its entries back into an object array. A cast that does not fit throws,
 * and the new list built so far is dropped. ListBeamCase adds a lock-guarded single add for
 * filling one list from several threads.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH;

public class ListBeamCase : List<BeamCase>
{
    /// <summary>
    /// Each list has its own lock, and only AddLocked takes it, so calls to Add or AddObjectList on
    /// the same list do not wait for it.
    /// </summary>
    private object _addLock = new object();
    /// <summary>
    /// Adds an entry to the list, in a thread-safe manner.
    /// </summary>
    public void AddLocked (Object objEntry)
    {
        lock (_addLock)
        {
            // An entry that is not a BeamCase throws InvalidCastException and leaves the list
            // unchanged.
            base.Add((BeamCase)objEntry);
        }
    }

    public static ListBeamCase FromObjectList (List<Object> objectList)
    {
        ListBeamCase typedList = new ListBeamCase();
        foreach (Object obj in objectList)
            typedList.Add((BeamCase)obj);
        return typedList;
    }
    public void AddObjectList (List<Object> objectList)
    {
        // Appends to the existing entries; if an element throws, the elements before it stay
        // added.
        foreach (Object obj in objectList)
            base.Add((BeamCase)obj);
    }
    public static Object[] ToObjectArray (List<BeamCase> typeList)
    {
        // The array has the same length and order as typeList, so an empty list gives an empty
        // array.
        Object[] arrOut = new Object[typeList.Count];
        for (int i = 0; i < typeList.Count; i++)
        {
            Object toCopy = (Object)typeList[i];
            arrOut[i] = toCopy;
        }
        return arrOut;
    }
    public Object[] ToObjectArray () { return ToObjectArray(this); }
}

public class ListEnumAcceptanceCriteriaSet : List<EnumAcceptanceCriteriaSet>
{
    public static ListEnumAcceptanceCriteriaSet FromObjectList (List<Object> objectList)
    {
        ListEnumAcceptanceCriteriaSet typedList = new ListEnumAcceptanceCriteriaSet();
        // Unboxing to the enum type means a null element throws.
        foreach (Object obj in objectList)
            typedList.Add((EnumAcceptanceCriteriaSet)obj);
        return typedList;
    }
}

public class ListEnumScantlingLocation : List<EnumScantlingLocation>
{
    public static ListEnumScantlingLocation FromObjectList (List<Object> objectList)
    {
        ListEnumScantlingLocation typedList = new ListEnumScantlingLocation();
        foreach (Object obj in objectList)
            typedList.Add((EnumScantlingLocation)obj);
        return typedList;
    }
}
public class ListEnumScantlingArea : List<EnumScantlingArea>
{
    public static ListEnumScantlingArea FromObjectList (List<Object> objectList)
    {
        ListEnumScantlingArea typedList = new ListEnumScantlingArea();
        foreach (Object obj in objectList)
            typedList.Add((EnumScantlingArea)obj);
        return typedList;
    }
}
public class ListEnumPlateLocation : List<EnumPlateLocation>
{
    public static ListEnumPlateLocation FromObjectList (List<Object> objectList)
    {
        ListEnumPlateLocation typedList = new ListEnumPlateLocation();
        foreach (Object obj in objectList)
            typedList.Add((EnumPlateLocation)obj);
        return typedList;
    }
}

public class ListEnumPressureActingOn : List<EnumPressureActingOn>
{
    public static ListEnumPressureActingOn FromObjectList (List<Object> objectList)
    {
        ListEnumPressureActingOn typedList = new ListEnumPressureActingOn();
        // Same conversion as the other enum lists: the order is kept and duplicates stay.
        foreach (Object obj in objectList)
            typedList.Add((EnumPressureActingOn)obj);
        return typedList;
    }
}

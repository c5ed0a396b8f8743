/*
 * Holds BottomSlammingStiffeners entries and converts them to and from plain object lists and
 * arrays, casting each object to the element type. Only AddLocked takes the lock, so the other
 * adds are unguarded.
 */
using System.Collections.Generic;


namespace RuleInterfaces.HSLC;

public class ListBottomSlammingStiffeners : List<BottomSlammingStiffeners>
{
  
	private object _addLock = new ();

	/// <summary>
	/// An entry of the wrong type throws InvalidCastException inside the lock, and nothing is
	/// added.
	/// </summary>
	public void AddLocked(object objEntry)
	{
		lock (_addLock)
		{
			Add((BottomSlammingStiffeners)objEntry);
		}
	}

    public static ListBottomSlammingStiffeners FromObjectList(List<object> objectList)
    {
        ListBottomSlammingStiffeners returnValue = new ();
        foreach (object item in objectList)
        {
        	returnValue.Add((BottomSlammingStiffeners)item);
        }
        return returnValue;
    }

    /// <summary>
    /// An item of the wrong type throws after the earlier items have already been appended.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
        foreach (object item in objectList)
        {
        	Add((BottomSlammingStiffeners)item);
        }
    }

    /// <summary>
    /// The array keeps the list's order, and an empty list gives an empty array.
    /// </summary>
    public static object[] ToObjectArray(List<BottomSlammingStiffeners> typeList)
    {
        object[] returnValue = new object[typeList.Count];
        for (int i = 0; i < typeList.Count; i++)
        {
           BottomSlammingStiffeners item = typeList[i];
           returnValue[i] = item;
        }
        return returnValue;
    }

    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
}

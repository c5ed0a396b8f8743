/*
 * Holds PolarClassPlateResult rows in a typed list and converts them to and from untyped object
 * lists and arrays. Each entry is cast on the way in, so an object of another type throws
 * InvalidCastException, while a null passes through.
 */
using System.Collections.Generic;


namespace RuleInterfaces.CSRH
{
  public class ListPolarClassPlateResult : List<PolarClassPlateResult>
  {
    #region Code handling
    object _addLock = new object();
    /// <summary>
    /// Only this method takes _addLock. Add, AddObjectList and FromObjectList do not, so threads
    /// that add at the same time must all go through AddLocked.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock(_addLock)
        this.Add((PolarClassPlateResult)objEntry);
    }

    public static ListPolarClassPlateResult FromObjectList(List<object> objectList)
    {
      ListPolarClassPlateResult rListPolarClassPlateResult = new ListPolarClassPlateResult();
      foreach(object objEntry in objectList)
        rListPolarClassPlateResult.Add((PolarClassPlateResult)objEntry);
      return rListPolarClassPlateResult;
    }

    public void AddObjectList(List<object> objectList)
    {
      foreach(object objEntry in objectList)
        this.Add((PolarClassPlateResult)objEntry);
    }
    public static object[] ToObjectArray(List<PolarClassPlateResult> typeList)
    {
      object[] objectArray = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object item = typeList[i];
        objectArray[i]= item;
      }
      return objectArray;
    }

    public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
    #endregion
  }
}

/*
 * Stores named intermediate entries, each a Name with delta_sigma_comb and lambda_n, and a list
 * type that gathers them from untyped objects and returns them as object arrays. The list does not
 * check Name for uniqueness, so it can hold two entries with the same Name.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  [Serializable()]
  public class FEMLowCycleIntermediateResults
	{
    /// <summary>
    /// Name is the only identifying member; it can be null and is not validated.
    /// </summary>
    private string _Name;
    private double _delta_sigma_comb;
    private double _lambda_n;

    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }
    public double delta_sigma_comb
    {
      get { return _delta_sigma_comb; }
      set { _delta_sigma_comb = value; }
    }
    public double lambda_n
    {
      get { return _lambda_n; }
      set { _lambda_n = value; }
    }

    private bool _isMetaDataClass = false;
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
    private string _metaDataReference = "";
  }

  public class ListFEMLowCycleIntermediateResults : List<FEMLowCycleIntermediateResults>
  {
    private object _addLock = new object();
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((FEMLowCycleIntermediateResults)objEntry);
      }
    }
    /// <summary>
    /// Returns a fresh list in the input order; an element of another type throws and no list is
    /// returned.
    /// </summary>
    public static ListFEMLowCycleIntermediateResults FromObjectList(List<Object> objectList)
    {
      ListFEMLowCycleIntermediateResults returnList = new ListFEMLowCycleIntermediateResults();

      foreach (Object obj in objectList)
      {
        returnList.Add((FEMLowCycleIntermediateResults)obj);
      }

      return returnList;
    }

    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((FEMLowCycleIntermediateResults)obj);
      }
    }

    /// <summary>
    /// Array length equals Count at the time of the call; later changes to the list do not resize
    /// the array, though the elements stay shared.
    /// </summary>
    public static Object[] ToObjectArray(List<FEMLowCycleIntermediateResults> typeList)
    {
      Object[] returnArray = new Object[typeList.Count];
      for (int iIndex = 0; iIndex < typeList.Count; iIndex++)
      {
        Object tempEntry = typeList[iIndex];
        returnArray[iIndex] = tempEntry;
      }
      return returnArray;
    }

    /// <summary>
    /// Convert typed list to array of objects.
    /// </summary>
    /// <returns>Array of objects.</returns>
    public Object[] ToObjectArray()
    {
      return ListFEMLowCycleIntermediateResults.ToObjectArray(this);
    }
  }
}

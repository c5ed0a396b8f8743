/*
 * Keeps per-load-case values split into right and left sides, identified by LoadCond and LoadCase.
 * Each side holds two sigma values (HS1, HS2) and one teta. A list type moves such records to and
 * from untyped object collections. Nothing here relates the sides or derives teta from the sigmas,
 * and each property stores exactly what is assigned. Entries typed as object are cast to
 * FEMLoadCase_LowCycle when added, and ToObjectArray returns the stored instances, not copies.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  [Serializable()]
  public class FEMLoadCase_LowCycle
	{
    /// <summary>
    /// Unlike the other two FEMLoadCase record types, which also have a combined LoadCondCase
    /// field, this one has only LoadCond and LoadCase.
    /// </summary>
    private string _LoadCond;
    private string _LoadCase;
    private double _sigma_HS1_right;
    private double _sigma_HS2_right;
    private double _sigma_HS1_left;
    private double _sigma_HS2_left;
    private double _teta_right;
    private double _teta_left;

    public string LoadCond
    {
      get { return _LoadCond; }
      set { _LoadCond = value; }
    }
    public string LoadCase
    {
      get { return _LoadCase; }
      set { _LoadCase = value; }
    }
    public double sigma_HS1_right
    {
      get { return _sigma_HS1_right; }
      set { _sigma_HS1_right = value; }
    }
    public double sigma_HS2_right
    {
      get { return _sigma_HS2_right; }
      set { _sigma_HS2_right = value; }
    }

    public double sigma_HS1_left
    {
      get { return _sigma_HS1_left; }
      set { _sigma_HS1_left = value; }
    }
    public double sigma_HS2_left
    {
      get { return _sigma_HS2_left; }
      set { _sigma_HS2_left = value; }
    }
    public double teta_right
    {
      get { return _teta_right; }
      set { _teta_right = value; }
    }
    public double teta_left
    {
      get { return _teta_left; }
      set { _teta_left = value; }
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

  public class ListFEMLoadCase_LowCycle : List<FEMLoadCase_LowCycle>
  {
    private object _addLock = new object();
    /// <summary>
    /// Casting inside the lock means a bad entry throws InvalidCastException and leaves the list as
    /// it was; a null entry is accepted as a null element.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((FEMLoadCase_LowCycle)objEntry);
      }
    }
    public static ListFEMLoadCase_LowCycle FromObjectList(List<Object> objectList)
    {
      ListFEMLoadCase_LowCycle returnList = new ListFEMLoadCase_LowCycle();

      foreach (Object obj in objectList)
      {
        returnList.Add((FEMLoadCase_LowCycle)obj);
      }

      return returnList;
    }

    /// <summary>
    /// Appends with no lock, so concurrent AddLocked callers are not kept out while this loop runs.
    /// </summary>
    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((FEMLoadCase_LowCycle)obj);
      }
    }

    public static Object[] ToObjectArray(List<FEMLoadCase_LowCycle> typeList)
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
      return ListFEMLoadCase_LowCycle.ToObjectArray(this);
    }
  }
}

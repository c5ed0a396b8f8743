/*
 * Carries per-load-case stress values as two parallel sets, one plain and one with the Left
 * suffix, plus a list type that converts such records to and from untyped objects. Each set holds
 * membrane and bending deltas for HS1 and HS2 and two teta values. Three strings identify the
 * case: LoadCondCase, LoadCond and LoadCase. They are set independently, and nothing here builds
 * LoadCondCase from the other two. Records enter the list by casting each object and leave through
 * ToObjectArray as the same references.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  [Serializable()]
  public class FEMLoadCase_CrackProp
	{
    /// <summary>
    /// All three identifiers default to null, so code reading them must cope with records whose
    /// identifiers were never set.
    /// </summary>
    private string _LoadCondCase;
    private string _LoadCond;
    private string _LoadCase;
    private double _delta_sigma_membrane_HS1;
    private double _delta_sigma_bending_HS1;
    private double _delta_sigma_membrane_HS2;
    private double _delta_sigma_bending_HS2;
    private double _teta_membrane;
    private double _teta_bending;
    /// <summary>
    /// The Left group mirrors the six fields above one for one and each is stored separately, so
    /// setting a plain value never changes its Left partner.
    /// </summary>
    private double _delta_sigma_membrane_HS1Left;
    private double _delta_sigma_bending_HS1Left;
    private double _delta_sigma_membrane_HS2Left;
    private double _delta_sigma_bending_HS2Left;
    private double _teta_membraneLeft;
    private double _teta_bendingLeft;
    public string LoadCondCase
    {
      get { return _LoadCondCase; }
      set { _LoadCondCase = value; }
    }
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
    public double delta_sigma_membrane_HS1
    {
      get { return _delta_sigma_membrane_HS1; }
      set { _delta_sigma_membrane_HS1 = value; }
    }
    public double delta_sigma_bending_HS1
    {
      get { return _delta_sigma_bending_HS1; }
      set { _delta_sigma_bending_HS1 = value; }
    }
    public double delta_sigma_membrane_HS2
    {
      get { return _delta_sigma_membrane_HS2; }
      set { _delta_sigma_membrane_HS2 = value; }
    }
    public double delta_sigma_bending_HS2
    {
      get { return _delta_sigma_bending_HS2; }
      set { _delta_sigma_bending_HS2 = value; }
    }
    public double teta_membrane
    {
      get { return _teta_membrane; }
      set { _teta_membrane = value; }
    }
    public double teta_bending
    {
      get { return _teta_bending; }
      set { _teta_bending = value; }
    }
    public double delta_sigma_membrane_HS1Left
    {
      get { return _delta_sigma_membrane_HS1Left; }
      set { _delta_sigma_membrane_HS1Left = value; }
    }
    public double delta_sigma_bending_HS1Left
    {
      get { return _delta_sigma_bending_HS1Left; }
      set { _delta_sigma_bending_HS1Left = value; }
    }
    public double delta_sigma_membrane_HS2Left
    {
      get { return _delta_sigma_membrane_HS2Left; }
      set { _delta_sigma_membrane_HS2Left = value; }
    }
    public double delta_sigma_bending_HS2Left
    {
      get { return _delta_sigma_bending_HS2Left; }
      set { _delta_sigma_bending_HS2Left = value; }
    }
    public double teta_membraneLeft
    {
      get { return _teta_membraneLeft; }
      set { _teta_membraneLeft = value; }
    }
    public double teta_bendingLeft
    {
      get { return _teta_bendingLeft; }
      set { _teta_bendingLeft = value; }
    }

    /// <summary>
    /// Private and only initialized here, so IsMetaDataClass yields false for records created with
    /// new.
    /// </summary>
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

  public class ListFEMLoadCase_CrackProp : List<FEMLoadCase_CrackProp>
  {
    private object _addLock = new object();
    /// <summary>
    /// Casts before adding, inside the lock, so a wrong-typed entry throws without changing the
    /// list; other members do not take this lock.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((FEMLoadCase_CrackProp)objEntry);
      }
    }
    /// <summary>
    /// If any element fails the cast, the exception leaves the method and the partly built list is
    /// discarded.
    /// </summary>
    public static ListFEMLoadCase_CrackProp FromObjectList(List<Object> objectList)
    {
      ListFEMLoadCase_CrackProp returnList = new ListFEMLoadCase_CrackProp();

      foreach (Object obj in objectList)
      {
        returnList.Add((FEMLoadCase_CrackProp)obj);
      }

      return returnList;
    }

    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((FEMLoadCase_CrackProp)obj);
      }
    }

    /// <summary>
    /// Copies references in index order into an array sized from Count; mutating a returned element
    /// mutates the record still held in the list.
    /// </summary>
    public static Object[] ToObjectArray(List<FEMLoadCase_CrackProp> typeList)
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
      return ListFEMLoadCase_CrackProp.ToObjectArray(this);
    }
  }
}

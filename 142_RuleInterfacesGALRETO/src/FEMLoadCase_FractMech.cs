/*
 * Defines a record of stress values per load case, with a plain set and a Left set, together with
 * a list type for untyped transfer. Each set holds membrane and bending sigma for HS1 and HS2 plus
 * two teta values. The fields mirror FEMLoadCase_CrackProp without the delta_ prefix. The two
 * types share no base class or conversion, so moving values between them needs explicit
 * field-by-field assignment. Each property is a plain pass-through with no range checks, so
 * negative or NaN values are stored as given.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  [Serializable()]
  public class FEMLoadCase_FractMech
	{
    private string _LoadCondCase;
    private string _LoadCond;
    private string _LoadCase;
    /// <summary>
    /// Doubles default to 0 when never set, which cannot be told apart from a stored 0.
    /// </summary>
    private double _sigma_membrane_HS1;
    private double _sigma_bending_HS1;
    private double _sigma_membrane_HS2;
    private double _sigma_bending_HS2;
    private double _teta_membrane;
    private double _teta_bending;
    private double _sigma_membrane_HS1Left;
    private double _sigma_bending_HS1Left;
    private double _sigma_membrane_HS2Left;
    private double _sigma_bending_HS2Left;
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
    public double sigma_membrane_HS1
    {
      get { return _sigma_membrane_HS1; }
      set { _sigma_membrane_HS1 = value; }
    }

    public double sigma_bending_HS1
    {
      get { return _sigma_bending_HS1; }
      set { _sigma_bending_HS1 = value; }
    }

    public double sigma_membrane_HS2
    {
      get { return _sigma_membrane_HS2; }
      set { _sigma_membrane_HS2 = value; }
    }

    public double sigma_bending_HS2
    {
      get { return _sigma_bending_HS2; }
      set { _sigma_bending_HS2 = value; }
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

    /// <summary>
    /// The Left members are independent storage: writing sigma_membrane_HS1 leaves
    /// sigma_membrane_HS1Left untouched.
    /// </summary>
    public double sigma_membrane_HS1Left
    {
      get { return _sigma_membrane_HS1Left; }
      set { _sigma_membrane_HS1Left = value; }
    }
    public double sigma_bending_HS1Left
    {
      get { return _sigma_bending_HS1Left; }
      set { _sigma_bending_HS1Left = value; }
    }
    public double sigma_membrane_HS2Left
    {
      get { return _sigma_membrane_HS2Left; }
      set { _sigma_membrane_HS2Left = value; }
    }
    public double sigma_bending_HS2Left
    {
      get { return _sigma_bending_HS2Left; }
      set { _sigma_bending_HS2Left = value; }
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

    private bool _isMetaDataClass = false;
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
    /// <summary>
    /// Initialized before any constructor runs; GetMetaDataReference returns this stored reference
    /// unchanged.
    /// </summary>
    private string _metaDataReference = "";
  }

  public class ListFEMLoadCase_FractMech : List<FEMLoadCase_FractMech>
  {
    private object _addLock = new object();
    /// <summary>
    /// Serializes only concurrent AddLocked calls; the cast happens inside the lock, so an
    /// InvalidCastException releases the lock as it leaves and nothing is added.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((FEMLoadCase_FractMech)objEntry);
      }
    }
    public static ListFEMLoadCase_FractMech FromObjectList(List<Object> objectList)
    {
      ListFEMLoadCase_FractMech returnList = new ListFEMLoadCase_FractMech();

      foreach (Object obj in objectList)
      {
        returnList.Add((FEMLoadCase_FractMech)obj);
      }

      return returnList;
    }

    /// <summary>
    /// Not locked; if an element fails the cast partway through, the elements before it remain in
    /// the list.
    /// </summary>
    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((FEMLoadCase_FractMech)obj);
      }
    }

    /// <summary>
    /// Takes any List&lt;FEMLoadCase_FractMech&gt;, not only this subclass; the instance overload
    /// below passes this.
    /// </summary>
    public static Object[] ToObjectArray(List<FEMLoadCase_FractMech> typeList)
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
      return ListFEMLoadCase_FractMech.ToObjectArray(this);
    }
  }
}

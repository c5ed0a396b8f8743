/*
 * Stores one record per element, keyed by the integer ElNo and holding labels and numbers, plus a
 * list type that moves such records to and from untyped object collections. No property checks or
 * derives anything, so deltaSigBS is not computed from sigBS1 and sigBS2 here. Records enter
 * through FromObjectList, AddObjectList or AddLocked, each of which casts every entry to BeamCase.
 * They leave through ToObjectArray as the same instances, not copies.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  /// <summary>
  /// Field-based formatters write the private fields, so renaming one changes the stored shape.
  /// </summary>
  [Serializable()]
  public class BeamCase
	{
    /// <summary>
    /// Unset fields keep the CLR defaults: 0 for ElNo and the doubles, null for the three strings.
    /// </summary>
    private int _ElNo;
    private string _LoadCondition;
    private string _DominantLoadCase;
    private double _sigBS1;
    private double _sigBS2;
    private double _deltaSigBS;
    private double _sigMean;
    private double _fMean;
    private double _fMaterial;
    private double _fThick;
    private double _delSigFS;
    private string _S_N_Class;
    private double _DE_air;
    private double _DE_comb;
    public int ElNo
    {
      get { return _ElNo; }
      set { _ElNo = value; }
    }
    public string LoadCondition
    {
      get { return _LoadCondition; }
      set { _LoadCondition = value; }
    }
    public string DominantLoadCase
    {
      get { return _DominantLoadCase; }
      set { _DominantLoadCase = value; }
    }
    public double sigBS1
    {
      get { return _sigBS1; }
      set { _sigBS1 = value; }
    }
    public double sigBS2
    {
      get { return _sigBS2; }
      set { _sigBS2 = value; }
    }
    public double deltaSigBS
    {
      get { return _deltaSigBS; }
      set { _deltaSigBS = value; }
    }
    public double sigMean
    {
      get { return _sigMean; }
      set { _sigMean = value; }
    }
    public double fMean
    {
      get { return _fMean; }
      set { _fMean = value; }
    }
    public double fMaterial
    {
      get { return _fMaterial; }
      set { _fMaterial = value; }
    }
    public double fThick
    {
      get { return _fThick; }
      set { _fThick = value; }
    }
    public double delSigFS
    {
      get { return _delSigFS; }
      set { _delSigFS = value; }
    }
    public string S_N_Class
    {
      get { return _S_N_Class; }
      set { _S_N_Class = value; }
    }
    public double DE_air
    {
      get { return _DE_air; }
      set { _DE_air = value; }
    }
    public double DE_comb
    {
      get { return _DE_comb; }
      set { _DE_comb = value; }
    }

    /// <summary>
    /// Starts false and no member of this class changes it; IsMetaDataClass only reports it.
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
    /// <summary>
    /// Field initializers run before any constructor, so declaring this below the method that
    /// returns it makes no difference.
    /// </summary>
    private string _metaDataReference = "";
  }

  public class ListBeamCase : List<BeamCase>
  {
    private object _addLock = new object();
    /// <summary>
    /// The lock only orders AddLocked calls among themselves; Add, AddObjectList and reads of the
    /// list do not take it. An entry that is not a BeamCase throws InvalidCastException, and null
    /// is added as a null element.
    /// </summary>
    public void AddLocked(object objEntry)
    {
      lock (_addLock)
      {
        this.Add((BeamCase)objEntry);
      }
    }
    public static ListBeamCase FromObjectList(List<Object> objectList)
    {
      ListBeamCase returnList = new ListBeamCase();

      foreach (Object obj in objectList)
      {
        returnList.Add((BeamCase)obj);
      }

      return returnList;
    }

    public void AddObjectList(List<Object> objectList)
    {
      foreach (Object obj in objectList)
      {
        this.Add((BeamCase)obj);
      }
    }

    public static Object[] ToObjectArray(List<BeamCase> typeList)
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
      return ListBeamCase.ToObjectArray(this);
    }
  }
}

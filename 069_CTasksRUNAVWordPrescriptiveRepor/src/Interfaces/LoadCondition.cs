using System;
using System.Collections.Generic;
using Allegro.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Core;
using GALDALOR.MessageHandler;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
  /*! \brief  A class to handle LoadCondition
   * * LoadCondition is a record of a loading condition and its name. */
[Serializable]
public class LoadCondition 
{
  private string _CondName;
  public string CondName
  {
    get
    {
      return _CondName;
    }
    set
    {
      _CondName = value;
    }
  }
  /// <summary>
  /// Holds the loading condition itself, next to its display name in CondName. Nothing here ties
  /// the two together.
  /// </summary>
  private GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition _LC;
  public GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition LC
  {
    get
    {
      return _LC;
    }
    set
    {
      _LC = value;
    }
  }

  #region Additional methods and properties
  // this implementation is for the wireformat meta data interface.
  private bool _isMetaDataClass = false;
  /// <summary>
  /// Returns true if the class is a meta data class.
  /// </summary>
  /// <returns>If class is a meta data class.</returns> 
  public bool IsMetaDataClass()  { return _isMetaDataClass; }

  /// <summary>
  /// Always empty here, and nothing in this class assigns it.
  /// </summary>
  private string _metaDataReference = ""; // path to main struct of interface
  /// <summary>
  /// Returns the reference string.
  /// </summary>
  /// <returns>Reference string.</returns> 
  public string GetMetaDataReference()
  {
    return _metaDataReference;
  }
  #endregion
}

/*! \brief  A class to handle lists of LoadCondition
   * */
public class ListLoadCondition : List<LoadCondition> 
{
  /*! Adds the object 'objEntry' to the list in a thread protected manner. 
   * Properties of objEntry must not be modified until the _addLock object is released. 
   * @param objEntry - Object that is added to the list in a thread protected manner 
   * */
  public void AddLocked(object objEntry)
  {
    // The lock only orders calls that go through AddLocked. A plain Add or a read on another
    // thread is not covered by it.
    lock (_addLock)
    {
      // The cast throws InvalidCastException for an object that is not a LoadCondition. A null
      // entry passes the cast and is added.
      this.Add((LoadCondition)objEntry);
    }
  }

  /*! 
   * Returns a new prototype LoadCondition list containing LoadCondition from the list of type Object
   * @param objectList - A list of type Object, having LoadCondition objects of interest
   * */
  public static ListLoadCondition FromObjectList(List<Object> objectList)
  {
    // The entries are the same object references, not copies.
    ListLoadCondition response = new ListLoadCondition();

    foreach (Object obj in objectList)
    {
      response.Add((LoadCondition)obj);
    }

    return response;
  }
  
 /*!
   * \brief
   * Add objects from the object-list to the LoadCondition list
   *
   * \param objectList - A object list that contains object of type LoadCondition
   */
  public void AddObjectList(List<Object> objectList)
  {
    foreach (Object obj in objectList)
    {
      // Items added before a failing cast stay in this list.
      this.Add((LoadCondition)obj);
    }
  }

  /*!
   * Returns a new array (object[]) containing LoadCondition objects from 'typeList'
   * @param typeList - A list that contain objects of type LoadCondition 
   * */
  public static object[] ToObjectArray(List<LoadCondition> typeList)
  {
    // Shallow copy of the references. An empty list gives an empty array.
    Object[] oarr = new Object[typeList.Count];
    for (int i = 0; i < typeList.Count; i++)
    {
      Object ty = typeList[i];
      oarr[i] = ty;
    }
    return oarr;
  }

  /*! Returns a new array (Object[]) containing the objects in this list  
   * */
  public Object[] ToObjectArray()
  { return ToObjectArray(this); }

  /// <summary>
  /// One lock per list instance.
  /// </summary>
  private Object _addLock = new Object();
}

}

using System;
using System.Collections.Generic;
using Allegro.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Core;
using GALDALOR.MessageHandler;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
 /*! \brief  A class to handle CompartmentLoad
   * CompartmentLoad is a record of one compartment load dataset
to store the specified values from chosen load-condition. */
[Serializable]
public class CompartmentLoad 
{
  private string _CompName;
  public string CompName
  {
    get
    {
      return _CompName;
    }
    set
    {
      _CompName = value;
    }
  }
  /// <summary>
  /// The load data is held by reference. CompName and LCName are kept separately and are not
  /// checked against it.
  /// </summary>
  private GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad _Load;
  public GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad Load
  {
    get
    {
      return _Load;
    }
    set
    {
      _Load = value;
    }
  }
  private string _LCName;
  public string LCName
  {
    get
    {
      return _LCName;
    }
    set
    {
      _LCName = value;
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

/*! \brief  A class to handle lists of CompartmentLoad
   * */
public class ListCompartmentLoad : List<CompartmentLoad> 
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
      // The cast throws InvalidCastException for an object that is not a CompartmentLoad. A null
      // entry passes the cast and is added.
      this.Add((CompartmentLoad)objEntry);
    }
  }

  /*! 
   * Returns a new prototype CompartmentLoad list containing CompartmentLoad from the list of type Object
   * @param objectList - A list of type Object, having CompartmentLoad objects of interest
   * */
  public static ListCompartmentLoad FromObjectList(List<Object> objectList)
  {
    // The entries are the same object references, not copies.
    ListCompartmentLoad response = new ListCompartmentLoad();

    foreach (Object obj in objectList)
    {
      // A wrong-typed entry throws partway through, and the partly built list is discarded.
      response.Add((CompartmentLoad)obj);
    }

    return response;
  }
  
 /*!
   * \brief
   * Add objects from the object-list to the CompartmentLoad list
   *
   * \param objectList - A object list that contains object of type CompartmentLoad
   */
  public void AddObjectList(List<Object> objectList)
  {
    foreach (Object obj in objectList)
    {
      // Items added before a failing cast stay in this list.
      this.Add((CompartmentLoad)obj);
    }
  }

  /*!
   * Returns a new array (object[]) containing CompartmentLoad objects from 'typeList'
   * @param typeList - A list that contain objects of type CompartmentLoad 
   * */
  public static object[] ToObjectArray(List<CompartmentLoad> typeList)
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
  /// One lock per list instance, so separate lists do not block each other.
  /// </summary>
  private Object _addLock = new Object();
}


}

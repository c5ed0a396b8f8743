using System;
using System.Collections.Generic;
using Allegro.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Core;
using GALDALOR.MessageHandler;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
  /*! \brief  A class to handle CSAnalyses
   * * CSAnalyses is a record to store the analyses-types included in the CS-report. */
[Serializable]
public class CSAnalyses 
{
  /// <summary>
  /// Backing field. It stays null until it is set.
  /// </summary>
  private string _Position;
  public string Position
  {
    get
    {
      return _Position;
    }
    set
    {
      _Position = value;
    }
  }

  private string _Prescriptive;
  public string Prescriptive
  {
    get
    {
      return _Prescriptive;
    }
    set
    {
      _Prescriptive = value;
    }
  }
  private string _GlobalULS;
  public string GlobalULS
  {
    get
    {
      return _GlobalULS;
    }
    set
    {
      _GlobalULS = value;
    }
  }
  private string _Fatigue;
  public string Fatigue
  {
    get
    {
      return _Fatigue;
    }
    set
    {
      _Fatigue = value;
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

/*! \brief  A class to handle lists of CSAnalyses
   * */
public class ListCSAnalyses : List<CSAnalyses> 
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
      // The cast throws InvalidCastException for an object that is not a CSAnalyses. A null entry
      // passes the cast and is added.
      this.Add((CSAnalyses)objEntry);
    }
  }

  /*! 
   * Returns a new prototype CSAnalyses list containing CSAnalyses from the list of type Object
   * @param objectList - A list of type Object, having CSAnalyses objects of interest
   * */
  public static ListCSAnalyses FromObjectList(List<Object> objectList)
  {
    // Builds a new list. The entries are the same object references, not copies.
    ListCSAnalyses response = new ListCSAnalyses();

    foreach (Object obj in objectList)
    {
      // A single wrong-typed entry throws partway through, and the partly built list is discarded.
      response.Add((CSAnalyses)obj);
    }

    return response;
  }
  
 /*!
   * \brief
   * Add objects from the object-list to the CSAnalyses list
   *
   * \param objectList - A object list that contains object of type CSAnalyses
   */
  public void AddObjectList(List<Object> objectList)
  {
    foreach (Object obj in objectList)
    {
      // Items added before a failing cast stay in this list.
      this.Add((CSAnalyses)obj);
    }
  }

  /*!
   * Returns a new array (object[]) containing CSAnalyses objects from 'typeList'
   * @param typeList - A list that contain objects of type CSAnalyses 
   * */
  public static object[] ToObjectArray(List<CSAnalyses> typeList)
  {
    // Shallow copy: the array holds the same references. An empty list gives an empty array.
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

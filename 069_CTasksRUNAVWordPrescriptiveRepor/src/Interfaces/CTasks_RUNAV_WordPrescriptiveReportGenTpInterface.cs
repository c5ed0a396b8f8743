/*
 * Holds hull girder rule results and report rows as plain data, and wraps typed lists so they can
 * be built from, and turned back into, untyped object collections. HGReq keeps twenty-five
 * requirement objects, and HullGirderLoadRow keeps four text cells; every property only stores or
 * returns its backing field. ListHGReq and ListHullGirderLoadRow cast each incoming object to
 * their element type and upcast elements back to object on the way out. ListEnumSlotType only
 * converts inward. None of the three list types keeps any state beyond the list itself and, for
 * the first two, a lock object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Allegro.Core;
using Allegro.TaskExecution;
using MELVENIX.MessageHandler.Interface;
using MELVENIX.MessageHandler.Class;
using GALDALOR.Nauticus.Hull.CSISModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using GALDALOR.Nauticus.Hull.CsisDataModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using MELVENIX.Hull.Rules.LLCommon;
using GALDALOR.Nauticus.Hull.Basis.Core;
using MELVENIX.ShipRules.RuleServiceLibrary;
using Misc = MELVENIX.ShipRules.RuleServiceLibrary.Misc;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces {
/// <summary>
/// Runtime serialization of HGReq covers every field, so the requirement types held here must
/// themselves be serializable for a formatter-based round trip to succeed.
/// </summary>
[Serializable]
public class HGReq 
{
  #region Fields ---------------------------------------------
  /// <summary>
  /// None of the requirement fields has an initializer, so each stays null until its property
  /// setter runs; report code reading them must allow for null. The eight section modulus fields
  /// pair Bt and Dk with Sag, Hog, Cre and Hol.
  /// </summary>
  private RuleInterfaces.RU_NAV.HGSectModReq _SMBtSag;
  private RuleInterfaces.RU_NAV.HGSectModReq _SMBtHog;
  private RuleInterfaces.RU_NAV.HGSectModReq _SMBtCre;
  private RuleInterfaces.RU_NAV.HGSectModReq _SMBtHol;
  private RuleInterfaces.RU_NAV.HGSectModReq _SMDkSag;
  private RuleInterfaces.RU_NAV.HGSectModReq _SMDkHog;
  private RuleInterfaces.RU_NAV.HGSectModReq _SMDkCre;
  private RuleInterfaces.RU_NAV.HGSectModReq _SMDkHol;
  /// <summary>
  /// Shear fields come in four variants (Sea, Har, Flo, Sur), while the SigmaHg, TauHg and SigmaV
  /// groups below have only Sea, Har and Sur.
  /// </summary>
  private RuleInterfaces.RU_NAV.ShearStressRequirement _QSea;
  private RuleInterfaces.RU_NAV.ShearStressRequirement _QHar;
  private RuleInterfaces.RU_NAV.ShearStressRequirement _QFlo;
  private RuleInterfaces.RU_NAV.ShearStressRequirement _QSur;
  private RuleInterfaces.RU_NAV.SigmaHgRequirement _SigHgSea;
  private RuleInterfaces.RU_NAV.SigmaHgRequirement _SigHgHar;
  private RuleInterfaces.RU_NAV.SigmaHgRequirement _SigHgSur;
  private RuleInterfaces.RU_NAV.TauHgRequirement _TauHgSea;
  private RuleInterfaces.RU_NAV.TauHgRequirement _TauHgHar;
  private RuleInterfaces.RU_NAV.TauHgRequirement _TauHgSur;
  private RuleInterfaces.RU_NAV.SigmaVRequirement _SigVSea;
  private RuleInterfaces.RU_NAV.SigmaVRequirement _SigVHar;
  private RuleInterfaces.RU_NAV.SigmaVRequirement _SigVSur;
  /// <summary>
  /// The SigmaL group pairs Bot and EqDk with Sag and Hog only, giving four fields.
  /// </summary>
  private RuleInterfaces.RU_NAV.SigmaLRequirement _SigLBotSag;
  private RuleInterfaces.RU_NAV.SigmaLRequirement _SigLBotHog;
  private RuleInterfaces.RU_NAV.SigmaLRequirement _SigLEqDkSag;
  private RuleInterfaces.RU_NAV.SigmaLRequirement _SigLEqDkHog;
  #endregion Fields ------------------------------------------

  #region Properties -----------------------------------------
  public RuleInterfaces.RU_NAV.HGSectModReq SMBtSag
  { set
    {
      // Setters store the value as given, with no validation and no null check, and getters return
      // it unchanged; the same holds for every property in this class.
      _SMBtSag = value;
    }
    get
    {
      return _SMBtSag;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.HGSectModReq SMBtHog
  { set
    {
      _SMBtHog = value;
    }
    get
    {
      return _SMBtHog;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.HGSectModReq SMBtCre
  { set
    {
      _SMBtCre = value;
    }
    get
    {
      return _SMBtCre;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.HGSectModReq SMBtHol
  { set
    {
      _SMBtHol = value;
    }
    get
    {
      return _SMBtHol;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.HGSectModReq SMDkSag
  { set
    {
      _SMDkSag = value;
    }
    get
    {
      return _SMDkSag;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.HGSectModReq SMDkHog
  { set
    {
      _SMDkHog = value;
    }
    get
    {
      return _SMDkHog;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.HGSectModReq SMDkCre
  { set
    {
      _SMDkCre = value;
    }
    get
    {
      return _SMDkCre;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.HGSectModReq SMDkHol
  { set
    {
      _SMDkHol = value;
    }
    get
    {
      return _SMDkHol;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.ShearStressRequirement QSea
  { set
    {
      _QSea = value;
    }
    get
    {
      return _QSea;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.ShearStressRequirement QHar
  { set
    {
      _QHar = value;
    }
    get
    {
      return _QHar;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.ShearStressRequirement QFlo
  { set
    {
      _QFlo = value;
    }
    get
    {
      return _QFlo;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.ShearStressRequirement QSur
  { set
    {
      _QSur = value;
    }
    get
    {
      return _QSur;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaHgRequirement SigHgSea
  { set
    {
      _SigHgSea = value;
    }
    get
    {
      return _SigHgSea;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaHgRequirement SigHgHar
  { set
    {
      _SigHgHar = value;
    }
    get
    {
      return _SigHgHar;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaHgRequirement SigHgSur
  { set
    {
      _SigHgSur = value;
    }
    get
    {
      return _SigHgSur;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.TauHgRequirement TauHgSea
  { set
    {
      _TauHgSea = value;
    }
    get
    {
      return _TauHgSea;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.TauHgRequirement TauHgHar
  { set
    {
      _TauHgHar = value;
    }
    get
    {
      return _TauHgHar;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.TauHgRequirement TauHgSur
  { set
    {
      _TauHgSur = value;
    }
    get
    {
      return _TauHgSur;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaVRequirement SigVSea
  { set
    {
      _SigVSea = value;
    }
    get
    {
      return _SigVSea;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaVRequirement SigVHar
  { set
    {
      _SigVHar = value;
    }
    get
    {
      return _SigVHar;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaVRequirement SigVSur
  { set
    {
      _SigVSur = value;
    }
    get
    {
      return _SigVSur;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaLRequirement SigLBotSag
  { set
    {
      _SigLBotSag = value;
    }
    get
    {
      return _SigLBotSag;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaLRequirement SigLBotHog
  { set
    {
      _SigLBotHog = value;
    }
    get
    {
      return _SigLBotHog;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaLRequirement SigLEqDkSag
  { set
    {
      _SigLEqDkSag = value;
    }
    get
    {
      return _SigLEqDkSag;
    }
  }
  //-------------------------------------------------------
  public RuleInterfaces.RU_NAV.SigmaLRequirement SigLEqDkHog
  { set
    {
      _SigLEqDkHog = value;
    }
    get
    {
      return _SigLEqDkHog;
    }
  }
  #endregion Properties --------------------------------------


  #region Meta Data and how to get the referenced meta data of base class and group classes -------------------
  //---------------------------------------------------------------------------- 
    private bool _isMetaDataClass = false;
    //---------------------------------------------------------------------------- 
    public bool IsMetaDataClass()
    {
      // No member of HGReq assigns _isMetaDataClass, so it keeps its initial false for every
      // instance.
      return _isMetaDataClass;
    }
    /// <summary>
    /// Starts as an empty string, and no member of HGReq changes it, so GetMetaDataReference
    /// returns that empty string.
    /// </summary>
    private string _metaDataReference="";
    //---------------------------------------------------------------------------- 
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }
  #endregion

}
//===================================================================================================
public class ListHGReq : System.Collections.Generic.List<HGReq>
{
  /// <summary>
  /// One lock object per list instance; AddLocked is the only member that takes it, so it orders
  /// concurrent AddLocked calls among themselves.
  /// </summary>
  private object _addLock = new object();
  //---------------------------------------------------------------------
  public void AddLocked(object objEntry)
  {
    lock (_addLock)
    {
      // The cast throws InvalidCastException when objEntry is not an HGReq, and the lock is
      // released as the exception leaves the block; a null objEntry passes the cast and is added
      // as a null element.
      Add((HGReq)objEntry);
    }
  }
  //-------------------------------------------------------------------------
  public static ListHGReq FromObjectList(System.Collections.Generic.List<object> objectList)
  {
    // Builds a new list rather than filling an existing one; an empty input gives an empty list,
    // and a null input throws when the foreach starts.
    ListHGReq typeList = new ListHGReq();
    // If any element fails the cast, the exception ends the method and the partly filled list is
    // never returned.
    foreach (object obj in objectList)
      typeList.Add((HGReq)obj);

    return typeList;
  }
  //---------------------------------------------------------------------
  public void AddObjectList(System.Collections.Generic.List<object> objectList)
  {
    // Appends in input order without taking _addLock; if a cast fails partway, the entries before
    // it stay in this list.
    foreach (object obj in objectList)
      Add((HGReq)obj);
  }
  //---------------------------------------------------------------------
  public static object[] ToObjectArray(System.Collections.Generic.List<HGReq> typeList)
  {
    // The array is sized to Count and filled by index, so order is kept, and each slot holds the
    // same element reference; for example, a three-element list yields an object[3] with slots 0
    // to 2 in list order, and an empty list yields an empty array.
    object[] arr = new object[typeList.Count];
    for (int i=0; i<typeList.Count; i++)
    {   
      object v = (object)typeList[i];
      arr[i] = v;
    }
    return arr;
  }
  public object[] ToObjectArray()
  {
    // Passing this works because ListHGReq derives from List<HGReq>, so the static overload does
    // the copying.
    return ToObjectArray(this);
  }
}
//=============================================================================

[Serializable]
public class HullGirderLoadRow 
{
  #region Fields ---------------------------------------------
  /// <summary>
  /// Every cell is held as a string, with no parsing or formatting in this class; like the HGReq
  /// fields, each is null until set.
  /// </summary>
  private string _Condition;
  private string _Description;
  private string _RuleValue;
  private string _UserValue;
  #endregion Fields ------------------------------------------

  #region Properties -----------------------------------------
  public string Condition
  { set
    {
      _Condition = value;
    }
    get
    {
      return _Condition;
    }
  }
  //-------------------------------------------------------
  public string Description
  { set
    {
      _Description = value;
    }
    get
    {
      return _Description;
    }
  }
  //-------------------------------------------------------
  public string RuleValue
  { set
    {
      // RuleValue and UserValue are plain text, so any comparison between them must be done by the
      // caller after its own conversion.
      _RuleValue = value;
    }
    get
    {
      return _RuleValue;
    }
  }
  //-------------------------------------------------------
  public string UserValue
  { set
    {
      _UserValue = value;
    }
    get
    {
      return _UserValue;
    }
  }
  #endregion Properties --------------------------------------


  #region Meta Data and how to get the referenced meta data of base class and group classes -------------------
  //---------------------------------------------------------------------------- 
    private bool _isMetaDataClass = false;
    //---------------------------------------------------------------------------- 
    public bool IsMetaDataClass()
    {
      // No member of HullGirderLoadRow assigns this flag, so it keeps its initial false.
      return _isMetaDataClass;
    }
    private string _metaDataReference="";
    //---------------------------------------------------------------------------- 
    public string GetMetaDataReference()
    {
      // Returns the initial empty string, because nothing in this class assigns
      // _metaDataReference.
      return _metaDataReference;
    }
  #endregion

}
//===================================================================================================
public class ListHullGirderLoadRow : System.Collections.Generic.List<HullGirderLoadRow>
{
  /// <summary>
  /// Same locking rule as ListHGReq: only AddLocked takes this per-instance lock.
  /// </summary>
  private object _addLock = new object();
  //---------------------------------------------------------------------
  public void AddLocked(object objEntry)
  {
    lock (_addLock)
    {
      // A wrong entry type throws InvalidCastException; a null entry is added as a null row.
      Add((HullGirderLoadRow)objEntry);
    }
  }
  //-------------------------------------------------------------------------
  public static ListHullGirderLoadRow FromObjectList(System.Collections.Generic.List<object> objectList)
  {
    // Returns a new list; empty input gives an empty list, and a null input throws at the foreach.
    ListHullGirderLoadRow typeList = new ListHullGirderLoadRow();
    foreach (object obj in objectList)
      typeList.Add((HullGirderLoadRow)obj);

    return typeList;
  }
  //---------------------------------------------------------------------
  public void AddObjectList(System.Collections.Generic.List<object> objectList)
  {
    // Entries are appended in order; a failed cast leaves the rows added before it in place.
    foreach (object obj in objectList)
      Add((HullGirderLoadRow)obj);
  }
  //---------------------------------------------------------------------
  public static object[] ToObjectArray(System.Collections.Generic.List<HullGirderLoadRow> typeList)
  {
    // Copies the row references in list order into a new object array of the same length.
    object[] arr = new object[typeList.Count];
    for (int i=0; i<typeList.Count; i++)
    {   
      object v = (object)typeList[i];
      arr[i] = v;
    }
    return arr;
  }
  public object[] ToObjectArray()
  {
    // Delegates to the static overload with this list, which is valid because
    // ListHullGirderLoadRow derives from List<HullGirderLoadRow>.
    return ToObjectArray(this);
  }
}

    /// <summary>
    /// Unlike the two lists above, this one has no lock, AddLocked, AddObjectList or ToObjectArray;
    /// its only member is FromObjectList.
    /// </summary>
    public class ListEnumSlotType : System.Collections.Generic.List<EnumSlotType>
    {
        /// <summary>
        /// populates the list from a list of objects
        /// </summary>
        /// <param name="objectList"></param>
        /// <returns></returns>
        public static ListEnumSlotType FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            // A new list is created on every call, so the result never shares storage with an
            // earlier call.
            ListEnumSlotType typeList = new ListEnumSlotType();
            // Each element is cast to EnumSlotType in input order; a failed cast ends the method
            // with an exception, and a null objectList throws when the loop starts.
            foreach (object obj in objectList)
                typeList.Add((EnumSlotType)obj);

            return typeList;
        }
    }
}

/*
 * Stores plain data records for hull girder requirements, load rows, cross-section identity and
 * section properties, stiffeners, plates, plot files and weight summaries. Each data class keeps
 * its values in private fields behind get/set properties, with no validation, conversion or
 * derived values. Each record type has a matching List<T> subclass that moves data between the
 * typed list and untyped List<object> or object[] collections by casting element by element, so an
 * element of the wrong type fails with InvalidCastException at the point of conversion. The only
 * state shared across calls is a private per-list lock used by AddLocked. No method here needs to
 * be called in any particular order.
 */
using System;
using System.Collections.Generic;


namespace CTasks_CSRH_WordTrvBhdReport.Interfaces
{
  // -------------------- Class Hopper Girder Requirement -------------------- //
  [Serializable]
  public class HGReq
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private RuleInterfaces.CSRH.HGSectModReq _SMSeaBt;
    //  ((HTSteel_Request_Bott.Value,HTSteel_Request_Bott.CoherentMeasurements.Material), (HGReq_Stress_Sea_Bott.Value,HGReq_Stress_Sea_Bott.CoherentMeasurements.Stress), SM_Sea_Bott.HGReq_Name, SM_Sea_Bott.CompRequirement_Name) // HGSectModReq

    private RuleInterfaces.CSRH.HGSectModReq _SMSeaDk;
    //  ((HTSteel_Request_Deck.Value,HTSteel_Request_Deck.CoherentMeasurements.Material), (HGReq_Stress_Sea_Dk.Value,HGReq_Stress_Sea_Dk.CoherentMeasurements.Stress), SM_Sea_Dk.HGReq_Name, SM_Sea_Dk.CompRequirement_Name) // HGSectModReq

    private RuleInterfaces.CSRH.HGSectModReq _SMHarBt;
    //  ((HTSteel_Request_Bott.Value,HTSteel_Request_Bott.CoherentMeasurements.Material), (HGReq_Stress_Har_Bott.Value,HGReq_Stress_Har_Bott.CoherentMeasurements.Stress), SM_Har_Bott.HGReq_Name, SM_Har_Bott.CompRequirement_Name) // HGSectModReq

    private RuleInterfaces.CSRH.HGSectModReq _SMHarDk;
    //  ((HTSteel_Request_Deck.Value,HTSteel_Request_Deck.CoherentMeasurements.Material), (HGReq_Stress_Har_Dk.Value,HGReq_Stress_Har_Dk.CoherentMeasurements.Stress), SM_Har_Dk.HGReq_Name, SM_Har_Dk.CompRequirement_Name) // HGSectModReq

    private RuleInterfaces.CSRH.HGSectModReq _SMFloBt;
    //  ((HTSteel_Request_Bott.Value,HTSteel_Request_Bott.CoherentMeasurements.Material), (HGReq_Stress_Flo_Bott.Value,HGReq_Stress_Flo_Bott.CoherentMeasurements.Stress), SM_Flo_Bott.HGReq_Name, SM_Flo_Bott.CompRequirement_Name) // HGSectModReq

    private RuleInterfaces.CSRH.HGSectModReq _SMFloDk;
    //  ((HTSteel_Request_Deck.Value,HTSteel_Request_Deck.CoherentMeasurements.Material), (HGReq_Stress_Flo_Dk.Value,HGReq_Stress_Flo_Dk.CoherentMeasurements.Stress), SM_Flo_Dk.HGReq_Name, SM_Flo_Dk.CompRequirement_Name) // HGSectModReq

    private RuleInterfaces.CSRH.ShearStressRequirement _QSea;
    // ((HTSteel_Request_Bott.Value,HTSteel_Request_Bott.CoherentMeasurements.Material), (HGReq_Shear_Sea.Value,HGReq_Shear_Sea.CoherentMeasurements.Stress), QSea.HGReq_Name, QSea.CompRequirement_Name) // ShearStressRequirement

    private RuleInterfaces.CSRH.ShearStressRequirement _QHar;
    //  ((HTSteel_Request_Bott.Value,HTSteel_Request_Bott.CoherentMeasurements.Material), (HGReq_Shear_Har.Value,HGReq_Shear_Har.CoherentMeasurements.Stress), QHar.HGReq_Name, QHar.CompRequirement_Name) // ShearStressRequirement

    private RuleInterfaces.CSRH.ShearStressRequirement _QFlo;
    //  ((HTSteel_Request_Bott.Value,HTSteel_Request_Bott.CoherentMeasurements.Material), (HGReq_Shear_Flo.Value,HGReq_Shear_Flo.CoherentMeasurements.Stress), QFlo.HGReq_Name, QFlo.CompRequirement_Name) // ShearStressRequirement

    private RuleInterfaces.CSRH.MinHullGirderSectionReq _MinHGReq;
    //  ((HTSteel_Request_Bott.Value,HTSteel_Request_Bott.CoherentMeasurements.Material), (HGReq_HGReq.Value,HGReq_HGReq.CoherentMeasurements.Stress), MinHGReq.HGReq_Name, Diff_Stress_CenGirder.Value, TorrsionalStress.Value) // MinHullGirderSectionReq

    private RuleInterfaces.CSRH.HighTensionSteel _HTsteelBott;
    //  ((PostMargin_Bott.Value,PostMargin_Bott.CoherentMeasurements.PostMargin), Diff_Stress_CenGirder_Bott.Value, TorrsionalStress_Bott.Value, Thickness_Bott.Value) // HighTensionSteel

    private RuleInterfaces.CSRH.HighTensionSteel _HTsteelDeck;
    //  ((PostMargin_Deck.Value,PostMargin_Deck.CoherentMeasurements.PostMargin), Diff_Stress_CenGirder_Deck.Value, TorrsionalStress_Deck.Value, Thickness_Deck.Value) // HighTensionSteel

    private string _HTLoadRefBott;
    //  "the net sectional modulus at bottom" // varchar(255)

    private string _HTLoadRefDeck;
    //  "the net sectional modulus at deck" // varchar(255)

    private bool _isAtMidship;
    //  "1 if at or close to amidships; 0 elsewhere" // bit

    public RuleInterfaces.CSRH.HGSectModReq SMSeaBt
    {
      // (SM_Sea_Bt)
      get
      {
        // No constructor sets this field, so a new HGReq returns the field type's default here
        // until a caller assigns a value.
        return _SMSeaBt;
      }

      // The value is stored as given, with no null, range or cross-check against the deck, harbour
      // or other variants, so keeping the six section-modulus entries consistent is up to the
      // caller.
      set
      {
        // A later assignment replaces the earlier one outright; the class keeps no history and
        // raises no change notification.
        _SMSeaBt = value;
      }
    }

    /// <summary>
    /// Same type as SMSeaBt and differs only in its backing field, so assigning a result to the
    /// wrong one of these two compiles and runs but records it under the other location.
    /// </summary>
    public RuleInterfaces.CSRH.HGSectModReq SMSeaDk
    {
      // (SM_Sea_Dk)
      get
      {
        // Returns the stored value unchanged; no fallback to the bottom entry is made when this
        // one was never set.
        return _SMSeaDk;
      }

      set
      {
        _SMSeaDk = value;
      }
    }

    /// <summary>
    /// This starts the second of three property pairs with one bottom entry and one deck entry
    /// each, all of type HGSectModReq; only the backing field tells them apart.
    /// </summary>
    public RuleInterfaces.CSRH.HGSectModReq SMHarBt
    {
      // (SM_Har_Bt)
      get
      {
        return _SMHarBt;
      }

      set
      {
        _SMHarBt = value;
      }
    }

    /// <summary>
    /// Deck counterpart of SMHarBt; reading it before it is assigned yields the field default and
    /// not the bottom value.
    /// </summary>
    public RuleInterfaces.CSRH.HGSectModReq SMHarDk
    {
      // (SM_Har_Dk)
      get
      {
        return _SMHarDk;
      }

      set
      {
        _SMHarDk = value;
      }
    }

    /// <summary>
    /// Third pair, built the same way as the sea and harbour pairs: a plain read and write of its
    /// own field.
    /// </summary>
    public RuleInterfaces.CSRH.HGSectModReq SMFloBt
    {
      // (SM_Flo_Bt)
      get
      {
        return _SMFloBt;
      }

      set
      {
        _SMFloBt = value;
      }
    }

    /// <summary>
    /// The last of the six section-modulus properties; no member reads across them, so the pairs
    /// can be filled in any order.
    /// </summary>
    public RuleInterfaces.CSRH.HGSectModReq SMFloDk
    {
      // (SM_Flo_Dk)
      get
      {
        return _SMFloDk;
      }

      set
      {
        _SMFloDk = value;
      }
    }

    /// <summary>
    /// QSea, QHar and QFlo share the ShearStressRequirement type and differ only in backing field,
    /// following the same pattern as the section-modulus properties but with a single entry per
    /// condition instead of a bottom and deck pair.
    /// </summary>
    public RuleInterfaces.CSRH.ShearStressRequirement QSea                { // (Q_Sea)
                                                                            get
                                                                            {
                                                                              return _QSea;
                                                                            }

                                                                            set
                                                                            {
                                                                              _QSea = value;
                                                                            }
    }

    /// <summary>
    /// Independent of QSea and QFlo; setting one of them leaves the other two untouched.
    /// </summary>
    public RuleInterfaces.CSRH.ShearStressRequirement QHar
    {
      // (Q_Har)
      get
      {
        return _QHar;
      }

      set
      {
        _QHar = value;
      }
    }

    /// <summary>
    /// Like its two siblings, it stores whatever it is given, including the type's default.
    /// </summary>
    public RuleInterfaces.CSRH.ShearStressRequirement QFlo
    {
      // (Q_Flo)
      get
      {
        return _QFlo;
      }

      set
      {
        _QFlo = value;
      }
    }

    /// <summary>
    /// HGReq holds only one MinHullGirderSectionReq, unlike the paired entries above, so there is
    /// no bottom or deck split to keep aligned.
    /// </summary>
    public RuleInterfaces.CSRH.MinHullGirderSectionReq MinHGReq
    {
      // (Min_HG_Req)
      get
      {
        return _MinHGReq;
      }

      set
      {
        _MinHGReq = value;
      }
    }

    /// <summary>
    /// HTsteelBott and HTsteelDeck share the HighTensionSteel type; only the backing field
    /// distinguishes bottom from deck.
    /// </summary>
    public RuleInterfaces.CSRH.HighTensionSteel HTsteelBott
    {
      // (HT_steel_Bott)
      get
      {
        return _HTsteelBott;
      }

      set
      {
        _HTsteelBott = value;
      }
    }

    /// <summary>
    /// Deck counterpart of HTsteelBott; neither property derives its value from the other.
    /// </summary>
    public RuleInterfaces.CSRH.HighTensionSteel HTsteelDeck
    {
      // (HT_steel_Deck)
      get
      {
        return _HTsteelDeck;
      }

      set
      {
        _HTsteelDeck = value;
      }
    }

    /// <summary>
    /// Free text stored as given; because strings default to null, an HGReq whose reference text
    /// was never assigned returns null here, not an empty string.
    /// </summary>
    public string HTLoadRefBott
    {
      // (HT_LoadRef_Bott)
      get
      {
        return _HTLoadRefBott;
      }

      set
      {
        _HTLoadRefBott = value;
      }
    }

    /// <summary>
    /// Deck counterpart of HTLoadRefBott, with the same null-until-assigned behaviour.
    /// </summary>
    public string HTLoadRefDeck
    {
      // (HT_LoadRef_Deck)
      get
      {
        return _HTLoadRefDeck;
      }

      set
      {
        _HTLoadRefDeck = value;
      }
    }

    /// <summary>
    /// A bool cannot be null, so an HGReq that never has this assigned reads false, which looks the
    /// same as an explicit false.
    /// </summary>
    public bool isAtMidship
    {
      // (IsAtMidship)
      get
      {
        return _isAtMidship;
      }

      // The value is stored directly; the class does not compute it from any other property.
      set
      {
        _isAtMidship = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Starts as an empty string, so GetMetaDataReference returns a non-null string; no member of
    /// the class assigns this field afterwards.
    /// </summary>
    private string _metaDataReference = "";


    /// <summary>
    /// _isMetaDataClass is never assigned by any member of this class, so a newly constructed
    /// instance reports false here. Because these two accessors are methods rather than properties,
    /// code that enumerates the class's public properties sees only the data values.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    /// <summary>
    /// Returns the field as stored, which for a new instance is the initial empty string.
    /// </summary>
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// Inherits every List&lt;HGReq&gt; member and adds conversions between untyped collections and
  /// the typed list, plus an Add guarded by a lock.
  /// </summary>
  public class ListHGReq : List<HGReq>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // Locks on this list's private _addLock, so concurrent AddLocked calls on one list run one
      // after another. Add, AddObjectList, other inherited members and enumeration do not take
      // this lock, so they are not coordinated with it.
      lock (_addLock)
      {
        // A non-HGReq argument throws InvalidCastException before anything is added. A null
        // argument passes the cast and is stored as a null element.
        Add((HGReq)objEntry);
      }
    }
    // Static method constructing a ListHGReq object from a List<object> object
    public static ListHGReq FromObjectList(List<object> objectList)
    {
      // Builds a new list and leaves the caller's objectList unmodified.
      ListHGReq listObj = new ListHGReq();
      // A null objectList throws NullReferenceException when foreach starts. If an element fails
      // the cast, the exception propagates and the partly filled list is discarded, so the caller
      // gets no result.
      foreach (object t in objectList)
        listObj.Add((HGReq)t);
      // For an empty objectList this returns an empty ListHGReq, not null.
      return listObj;
    }
    // Add elements from a List<object> object to a ListHGReq object
    public void AddObjectList(List<object> objectList)
    {
      // Appends to this list in source order with no rollback. For [a, b, "x", c], a and b are
      // added, "x" throws, and c is never reached, so the list keeps its two new elements.
      foreach (object t in objectList)
        Add((HGReq)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<HGReq> typeList)
    {
      // The array is sized exactly to Count, so an empty list produces a zero-length array and
      // never null. A null typeList throws NullReferenceException here.
      object[] objArr = new object[typeList.Count];
      // Copies element i to slot i, preserving order. Since HGReq is a class, the array holds the
      // same object references as the list, so changes made through either one are visible through
      // the other.
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      // The array is new, so later Add or Remove calls on the list do not change its length or
      // contents.
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Passing this is valid because ListHGReq is itself a List<HGReq>, so the static overload
      // does all the work.
      return ToObjectArray(this);
    }

    /// <summary>
    /// The field is an instance field, so each list has its own lock and two separate lists never
    /// block each other. Being private, no outside code can lock on it.
    /// </summary>
    private object _addLock = new object();

  }


  // -------------------- Class Hull Girder Load Row -------------------- //
  [Serializable]
  public class HullGirderLoadRow
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private string _Condition;
    // null // varchar(7)

    private string _Description;
    // null // varchar(50)

    private string _RuleValue;
    // Period1.Value // varchar(10)

    private string _UserValue;
    // null // varchar(10)

    public string Condition
    {
      // (Condition)
      get
      {
        // No constructor sets any field, so each string property of a new row returns null until
        // assigned.
        return _Condition;
      }

      set
      {
        _Condition = value;
      }
    }

    /// <summary>
    /// Stored as given; length or content is not checked against the width given in the field
    /// comment.
    /// </summary>
    public string Description
    {
      // (Description)
      get
      {
        return _Description;
      }

      set
      {
        _Description = value;
      }
    }

    /// <summary>
    /// RuleValue and UserValue are independent strings; the class does not parse them as numbers or
    /// compare them, so any numeric interpretation happens in the caller.
    /// </summary>
    public string RuleValue
    {
      // (RuleValue)
      get
      {
        return _RuleValue;
      }

      set
      {
        _RuleValue = value;
      }
    }

    /// <summary>
    /// Assigning UserValue leaves RuleValue unchanged, and the reverse is also true.
    /// </summary>
    public string UserValue
    {
      // (UserValue)
      get
      {
        return _UserValue;
      }

      // A null or empty assignment is accepted like any other value.
      set
      {
        _UserValue = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Initialised to an empty string, so the metadata reference getter returns a non-null value;
    /// nothing in this class reassigns it.
    /// </summary>
    private string _metaDataReference = "";


    /// <summary>
    /// Reads a flag that no member of this class sets, so a new row reports false.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// List of HullGirderLoadRow built the same way as ListHGReq: inherited list behaviour plus
  /// casting conversions and a locked add.
  /// </summary>
  public class ListHullGirderLoadRow : List<HullGirderLoadRow>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // Only calls that go through AddLocked on this same list wait on each other; direct Add
      // calls or enumeration running at the same time do not wait on this lock.
      lock (_addLock)
      {
        // An object of another type throws InvalidCastException and leaves the list unchanged;
        // null is accepted and stored as a null entry.
        Add((HullGirderLoadRow)objEntry);
      }
    }
    // Static method constructing a ListHullGirderLoadRow object from a List<object> object
    public static ListHullGirderLoadRow FromObjectList(List<object> objectList)
    {
      // The result is a new list; the input List<object> is only read.
      ListHullGirderLoadRow listObj = new ListHullGirderLoadRow();
      // The first element that is not a HullGirderLoadRow ends the loop with InvalidCastException,
      // and the new list is lost with it.
      foreach (object t in objectList)
        listObj.Add((HullGirderLoadRow)t);
      return listObj;
    }
    // Add elements from a List<object> object to a ListHullGirderLoadRow object
    public void AddObjectList(List<object> objectList)
    {
      // Elements already appended before a failing cast stay in this list, so a caller that
      // catches the exception may find it partly extended.
      foreach (object t in objectList)
        Add((HullGirderLoadRow)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<HullGirderLoadRow> typeList)
    {
      // The length equals Count at the time of the call; an empty list gives an empty array.
      object[] objArr = new object[typeList.Count];
      // Order is preserved, and each slot references the same row object held in the list.
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Delegates to the static overload with this list as its input.
      return ToObjectArray(this);
    }

    /// <summary>
    /// A separate lock per list instance; it is private, so no outside code can lock on it.
    /// </summary>
    private object _addLock = new object();

  }


  // -------------------- Class Cross-section ID Data -------------------- //
  [Serializable]
  public class CrossSectionIdData
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private string _Frame;
    // csisCrossSection.Frame // varchar(9)

    private double _DistFromAP;
    // null // float

    private string _Date;
    // null // varchar(10)

    private string _Sign;
    // null // varchar(40)

    private string _DrawingNo;
    // null // varchar(30)

    private string _DrawingRevision;
    // null // varchar(5)

    private string _Analysed;
    // null // varchar(40)

    public string Frame
    {
      // (Frame)
      get
      {
        // Returns null until a frame label is assigned, because string fields start as null.
        return _Frame;
      }

      set
      {
        _Frame = value;
      }
    }

    /// <summary>
    /// A double cannot hold null, so a cross-section whose distance was never assigned reads 0.0,
    /// which cannot be told apart from a real distance of zero.
    /// </summary>
    public double DistFromAP
    {
      // (DistFromAP)
      get
      {
        return _DistFromAP;
      }

      set
      {
        _DistFromAP = value;
      }
    }

    /// <summary>
    /// Kept as text; the class does not parse it, check its format or convert it to a DateTime.
    /// </summary>
    public string Date
    {
      // (Date)
      get
      {
        return _Date;
      }

      set
      {
        _Date = value;
      }
    }

    public string Sign
    {
      // (Sign)
      get
      {
        return _Sign;
      }

      set
      {
        _Sign = value;
      }
    }

    /// <summary>
    /// Drawing number and revision are independent strings; no pairing between them is enforced.
    /// </summary>
    public string DrawingNo
    {
      // (DrawingNo)
      get
      {
        return _DrawingNo;
      }

      set
      {
        _DrawingNo = value;
      }
    }

    /// <summary>
    /// Any string is accepted, including one longer than the width given in the field comment.
    /// </summary>
    public string DrawingRevision
    {
      // (DrawingRevision)
      get
      {
        return _DrawingRevision;
      }

      set
      {
        _DrawingRevision = value;
      }
    }

    /// <summary>
    /// Stored and returned as is, null when never assigned.
    /// </summary>
    public string Analysed
    {
      // (Analysed)
      get
      {
        return _Analysed;
      }

      set
      {
        _Analysed = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Starts as an empty string and no member here reassigns it, so the getter returns a non-null
    /// value.
    /// </summary>
    private string _metaDataReference = "";


    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// Typed list for CrossSectionIdData with the same conversion helpers as the other list classes
  /// in this namespace.
  /// </summary>
  public class ListCrossSectionIdData : List<CrossSectionIdData>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // Serialises AddLocked calls on this one list only, using its own private lock.
      lock (_addLock)
      {
        // The cast runs inside the lock, so a failing cast releases the lock as the exception
        // leaves the lock block, with nothing added.
        Add((CrossSectionIdData)objEntry);
      }
    }
    // Static method constructing a ListCrossSectionIdData object from a List<object> object
    public static ListCrossSectionIdData FromObjectList(List<object> objectList)
    {
      // Creates the target list first, so an empty input still yields an empty, non-null list.
      ListCrossSectionIdData listObj = new ListCrossSectionIdData();
      // A null element casts to null and is stored; an element of another type throws
      // InvalidCastException.
      foreach (object t in objectList)
        listObj.Add((CrossSectionIdData)t);
      return listObj;
    }
    // Add elements from a List<object> object to a ListCrossSectionIdData object
    public void AddObjectList(List<object> objectList)
    {
      // Works in place on this list; there is no rollback of elements appended before a failing
      // cast.
      foreach (object t in objectList)
        Add((CrossSectionIdData)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<CrossSectionIdData> typeList)
    {
      // Fixed-size array matched to the current Count; a null list argument throws
      // NullReferenceException on the Count read.
      object[] objArr = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Converts this list by passing it to the static overload, which accepts it because the
      // class derives from List<CrossSectionIdData>.
      return ToObjectArray(this);
    }

    /// <summary>
    /// Created along with each list instance, so locks are never shared between lists.
    /// </summary>
    private object _addLock = new object();

  }


  // -------------------- Class Stiffener Data -------------------- //
  [Serializable]
  public class StiffenerData
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private string _FirstIdNumber;
    // hullRSetStiffenerNumberMappings.MinStiffenerNumber // varchar(max)

    private string _LastIdNumber;
    // hullRSetStiffenerNumberMappings.MaxStiffenerNumber // varchar(max)

    private string _Type;
    // hullRSetStiffenerNumberMappings.StiffenerType // varchar(50)

    private string _Dimension;
    // null // varchar(20)

    private string _Material;
    // null // varchar(20)

    private string _ElementType;
    // null // varchar(50)

    private double _Span;
    // null // float

    private double _Spacing;
    // null // float

    public string FirstIdNumber
    {
      // (FirstIdNumber)
      get
      {
        // First and last identifiers are stored as text; the class does not check that they form
        // an ordered range, and either may be null.
        return _FirstIdNumber;
      }

      set
      {
        _FirstIdNumber = value;
      }
    }

    /// <summary>
    /// Independent of FirstIdNumber; assigning one does not change the other.
    /// </summary>
    public string LastIdNumber
    {
      // (LastIdNumber)
      get
      {
        return _LastIdNumber;
      }

      set
      {
        _LastIdNumber = value;
      }
    }

    /// <summary>
    /// Free text stored as given; no fixed set of type values is enforced here.
    /// </summary>
    public string Type
    {
      // (Type)
      get
      {
        return _Type;
      }

      set
      {
        _Type = value;
      }
    }

    public string Dimension
    {
      // (Dimension)
      get
      {
        return _Dimension;
      }

      set
      {
        _Dimension = value;
      }
    }

    public string Material
    {
      // (Material)
      get
      {
        return _Material;
      }

      set
      {
        _Material = value;
      }
    }

    public string ElementType
    {
      // (ElementType)
      get
      {
        return _ElementType;
      }

      set
      {
        _ElementType = value;
      }
    }

    /// <summary>
    /// Unassigned span and spacing read 0.0, since doubles start at zero; the class accepts
    /// negative values and NaN without complaint.
    /// </summary>
    public double Span
    {
      // (Span)
      get
      {
        return _Span;
      }

      set
      {
        _Span = value;
      }
    }

    /// <summary>
    /// Stored independently of Span; the class computes nothing from the two.
    /// </summary>
    public double Spacing
    {
      // (Spacing)
      get
      {
        return _Spacing;
      }

      set
      {
        _Spacing = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Initialised to an empty string and not reassigned by any member here.
    /// </summary>
    private string _metaDataReference = "";


    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// Typed list of StiffenerData with casting conversions and a locked add.
  /// </summary>
  public class ListStiffenerData : List<StiffenerData>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // The lock is per list and is taken only by AddLocked, so it does not order AddLocked calls
      // against plain Add calls.
      lock (_addLock)
      {
        // InvalidCastException for a non-StiffenerData argument; null is stored as a null entry.
        Add((StiffenerData)objEntry);
      }
    }
    // Static method constructing a ListStiffenerData object from a List<object> object
    public static ListStiffenerData FromObjectList(List<object> objectList)
    {
      // Returns a new list; the source list is not modified.
      ListStiffenerData listObj = new ListStiffenerData();
      foreach (object t in objectList)
        listObj.Add((StiffenerData)t);
      return listObj;
    }
    // Add elements from a List<object> object to a ListStiffenerData object
    public void AddObjectList(List<object> objectList)
    {
      // Partial appends remain if a later element fails its cast.
      foreach (object t in objectList)
        Add((StiffenerData)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<StiffenerData> typeList)
    {
      // The array length equals Count, so an empty list gives a zero-length array.
      object[] objArr = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Thin instance wrapper over the static conversion, with this list as the source.
      return ToObjectArray(this);
    }

    /// <summary>
    /// Each list has its own private lock object, so no other code can acquire it.
    /// </summary>
    private object _addLock = new object();

  }


  // -------------------- Class Report CS Properties -------------------- //
  [Serializable]
  public class ReportCSProperties
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private double _XPosInmm;
    // X // Float

    private double _A_gross;
    // null // Float

    private double _A_gross_lessCutOut;
    // null // Float

    private double _A_net;
    // null // Float

    private double _A_net_lessCutOut;
    // null // Float

    private double _yCG_gross;
    //ybar_CG // Float

    private double _yCG_gross_lessCutOut;
    //null // Float

    private double _yCG_net;
    //null // Float

    private double _yCG_net_lessCutOut;
    //null // Float

    private double _zCG_gross;
    // null // Float

    private double _zCG_gross_lessCutOut;
    // null // Float

    private double _zCG_net;
    // null // Float

    private double _zCG_net_lessCutOut;
    // null // Float

    private double _Ih_gross;
    // IXX // Float

    private double _Ih_gross_lessCutOut;
    // null // Float

    private double _Ih_net;
    // null // Float

    private double _Ih_net_lessCutOut;
    // null // Float

    private double _Iv_gross;
    //IYY // Float

    private double _Iv_gross_lessCutOut;
    // null // Float

    private double _Iv_net;
    // null // Float

    private double _Iv_net_lessCutOut;
    // null // Float

    private double _Ihv_gross;
    // IXY // Float

    private double _Ihv_gross_lessCutOut;
    // null // Float

    private double _Ihv_net;
    // null // Float

    private double _Ihv_net_lessCutOut;
    // null // Float

    private double _Zbot_gross;
    // null // Float

    private double _Zbot_gross_lessCutOut;
    // null // Float

    private double _Zbot_net;
    // null // Float

    private double _Zbot_net_lessCutOut;
    // null // Float

    private double _Zdk_gross;
    // null // Float

    private double _Zdk_gross_lessCutOut;
    // null // Float

    private double _Zdk_net;
    // null // Float

    private double _Zdk_net_lessCutOut;
    // null // Float

    private double _Zside_gross;
    // null // Float

    private double _Zside_gross_lessCutOut;
    // null // Float

    private double _Zside_net;
    // null // Float

    private double _Zside_net_lessCutOut;
    // null // Float

    private double _Smom_gross;
    // null // Float

    private double _Smom_gross_lessCutOut;
    // null // Float

    private double _Smom_net;
    // null // Float

    private double _Smom_net_lessCutOut;
    // null // Float

    private double _IonS_gross;
    //null // Float

    private double _IonS_gross_lessCutOut;
    // Iw // Float

    private double _IonS_net;
    // null // Float

    private double _IonS_net_lessCutOut;
    //null // Float

    private double _ShearCentreY;
    //null // Float

    private double _ShearCentreZ;
    // null // Float

    private double _TorsionI;
    // null // Float

    private double _Iww;
    // null // Float

    private double _AccumulatedFy;
    // null // Float

    private double _AccumulatedFz;
    // null // Float

    private double _AccumulatedMx;
    // null // Float

    public double XPosInmm
    {
      // (XPosInmm)
      get
      {
        // A double that reads 0.0 until assigned; the class does not convert units or check range.
        return _XPosInmm;
      }

      set
      {
        _XPosInmm = value;
      }
    }

    /// <summary>
    /// From here each quantity comes in four variants, gross, gross_lessCutOut, net and
    /// net_lessCutOut, each with its own field. Setting one variant never updates the others, so
    /// the caller must fill all four. Any variant left unassigned reads 0.0.
    /// </summary>
    public double A_gross
    {
      // (A_gross)
      get
      {
        return _A_gross;
      }

      set
      {
        _A_gross = value;
      }
    }

    /// <summary>
    /// Independent of A_gross; the class does not subtract any cut-out area to produce this value.
    /// </summary>
    public double A_gross_lessCutOut
    {
      // (A_gross_lessCutOut)
      get
      {
        return _A_gross_lessCutOut;
      }

      set
      {
        _A_gross_lessCutOut = value;
      }
    }

    /// <summary>
    /// Stored directly and not derived from the gross value.
    /// </summary>
    public double A_net
    {
      // (A_net)
      get
      {
        return _A_net;
      }

      set
      {
        _A_net = value;
      }
    }

    public double A_net_lessCutOut
    {
      // (A_net_lessCutOut)
      get
      {
        return _A_net_lessCutOut;
      }

      set
      {
        _A_net_lessCutOut = value;
      }
    }

    /// <summary>
    /// The yCG group follows the same four-variant pattern as the area group, with one field per
    /// variant.
    /// </summary>
    public double yCG_gross
    {
      // (yCG_gross)
      get
      {
        return _yCG_gross;
      }

      set
      {
        _yCG_gross = value;
      }
    }

    public double yCG_gross_lessCutOut
    {
      // (YCG_gross_lessCutOut)
      get
      {
        return _yCG_gross_lessCutOut;
      }

      set
      {
        _yCG_gross_lessCutOut = value;
      }
    }

    public double yCG_net
    {
      // (yCG_net)
      get
      {
        return _yCG_net;
      }

      set
      {
        _yCG_net = value;
      }
    }

    public double yCG_net_lessCutOut
    {
      // (YCG_net_lessCutOut)
      get
      {
        return _yCG_net_lessCutOut;
      }

      set
      {
        _yCG_net_lessCutOut = value;
      }
    }

    public double zCG_gross
    {
      // (zCG_gross)
      get
      {
        return _zCG_gross;
      }

      set
      {
        _zCG_gross = value;
      }
    }

    public double zCG_gross_lessCutOut
    {
      // (ZCG_gross_lessCutOut)
      get
      {
        return _zCG_gross_lessCutOut;
      }

      set
      {
        _zCG_gross_lessCutOut = value;
      }
    }

    public double zCG_net
    {
      // (zCG_net)
      get
      {
        return _zCG_net;
      }

      set
      {
        _zCG_net = value;
      }
    }

    public double zCG_net_lessCutOut
    {
      // (ZCG_net_lessCutOut)
      get
      {
        return _zCG_net_lessCutOut;
      }

      set
      {
        _zCG_net_lessCutOut = value;
      }
    }

    /// <summary>
    /// The Ih, Iv and Ihv groups each repeat the four-variant layout; nothing ties the variants of
    /// a group together.
    /// </summary>
    public double Ih_gross
    {
      // (Ih_gross)
      get
      {
        return _Ih_gross;
      }

      set
      {
        _Ih_gross = value;
      }
    }

    public double Ih_gross_lessCutOut
    {
      // (IH_gross_lessCutOut)
      get
      {
        return _Ih_gross_lessCutOut;
      }

      set
      {
        _Ih_gross_lessCutOut = value;
      }
    }

    public double Ih_net
    {
      // (Ih_net)
      get
      {
        return _Ih_net;
      }

      set
      {
        _Ih_net = value;
      }
    }

    public double Ih_net_lessCutOut
    {
      // (IH_net_lessCutOut)
      get
      {
        return _Ih_net_lessCutOut;
      }

      set
      {
        _Ih_net_lessCutOut = value;
      }
    }

    public double Iv_gross
    {
      // (Iv_gross)
      get
      {
        return _Iv_gross;
      }

      set
      {
        _Iv_gross = value;
      }
    }

    public double Iv_gross_lessCutOut
    {
      // (IV_gross_lessCutOut)
      get
      {
        return _Iv_gross_lessCutOut;
      }

      set
      {
        _Iv_gross_lessCutOut = value;
      }
    }

    public double Iv_net
    {
      // (Iv_net)
      get
      {
        return _Iv_net;
      }

      set
      {
        _Iv_net = value;
      }
    }

    public double Iv_net_lessCutOut
    {
      // (IV_net_lessCutOut)
      get
      {
        return _Iv_net_lessCutOut;
      }

      set
      {
        _Iv_net_lessCutOut = value;
      }
    }

    public double Ihv_gross
    {
      // (Ihv_gross)
      get
      {
        return _Ihv_gross;
      }

      set
      {
        _Ihv_gross = value;
      }
    }

    public double Ihv_gross_lessCutOut
    {
      // (IHV_gross_lessCutOut)
      get
      {
        return _Ihv_gross_lessCutOut;
      }

      set
      {
        _Ihv_gross_lessCutOut = value;
      }
    }

    public double Ihv_net
    {
      // (Ihv_net)
      get
      {
        return _Ihv_net;
      }

      set
      {
        _Ihv_net = value;
      }
    }

    public double Ihv_net_lessCutOut
    {
      // (IHV_net_lessCutOut)
      get
      {
        return _Ihv_net_lessCutOut;
      }

      set
      {
        _Ihv_net_lessCutOut = value;
      }
    }

    /// <summary>
    /// The Zbot, Zdk and Zside groups repeat the same layout; no value here is computed from
    /// another, so a ratio or difference between them is left to the caller.
    /// </summary>
    public double Zbot_gross
    {
      // (Zbot_gross)
      get
      {
        return _Zbot_gross;
      }

      set
      {
        _Zbot_gross = value;
      }
    }

    public double Zbot_gross_lessCutOut
    {
      // (ZBot_gross_lessCutOut)
      get
      {
        return _Zbot_gross_lessCutOut;
      }

      set
      {
        _Zbot_gross_lessCutOut = value;
      }
    }

    public double Zbot_net
    {
      // (Zbot_net)
      get
      {
        return _Zbot_net;
      }

      set
      {
        _Zbot_net = value;
      }
    }

    public double Zbot_net_lessCutOut
    {
      // (ZBot_net_LessCutOut)
      get
      {
        return _Zbot_net_lessCutOut;
      }

      set
      {
        _Zbot_net_lessCutOut = value;
      }
    }

    public double Zdk_gross
    {
      // (Zdk_gross)
      get
      {
        return _Zdk_gross;
      }

      set
      {
        _Zdk_gross = value;
      }
    }

    public double Zdk_gross_lessCutOut
    {
      // (ZDk_gross_lessCutOut)
      get
      {
        return _Zdk_gross_lessCutOut;
      }

      set
      {
        _Zdk_gross_lessCutOut = value;
      }
    }

    public double Zdk_net
    {
      // (Zdk_net)
      get
      {
        return _Zdk_net;
      }

      set
      {
        _Zdk_net = value;
      }
    }

    public double Zdk_net_lessCutOut
    {
      // (ZDK_net_lessCutOut)
      get
      {
        return _Zdk_net_lessCutOut;
      }

      set
      {
        _Zdk_net_lessCutOut = value;
      }
    }

    public double Zside_gross
    {
      // (Zside_gross)
      get
      {
        return _Zside_gross;
      }

      set
      {
        _Zside_gross = value;
      }
    }

    public double Zside_gross_lessCutOut
    {
      // (ZSide_gross_lessCutOut)
      get
      {
        return _Zside_gross_lessCutOut;
      }

      set
      {
        _Zside_gross_lessCutOut = value;
      }
    }

    public double Zside_net
    {
      // (Zside_net)
      get
      {
        return _Zside_net;
      }

      set
      {
        _Zside_net = value;
      }
    }

    public double Zside_net_lessCutOut
    {
      // (ZSide_net_lessCutOut)
      get
      {
        return _Zside_net_lessCutOut;
      }

      set
      {
        _Zside_net_lessCutOut = value;
      }
    }

    /// <summary>
    /// The Smom group follows the same four-variant pattern and stores each value as given.
    /// </summary>
    public double Smom_gross
    {
      // (Smom_gross)
      get
      {
        return _Smom_gross;
      }

      set
      {
        _Smom_gross = value;
      }
    }

    public double Smom_gross_lessCutOut
    {
      // (SMom_gross_lessCutOut)
      get
      {
        return _Smom_gross_lessCutOut;
      }

      set
      {
        _Smom_gross_lessCutOut = value;
      }
    }

    public double Smom_net
    {
      // (Smom_net)
      get
      {
        return _Smom_net;
      }

      set
      {
        _Smom_net = value;
      }
    }

    public double Smom_net_lessCutOut
    {
      // (SMom_net_lessCutOut)
      get
      {
        return _Smom_net_lessCutOut;
      }

      set
      {
        _Smom_net_lessCutOut = value;
      }
    }

    /// <summary>
    /// The IonS group follows the same four-variant pattern; all four variants start at 0.0.
    /// </summary>
    public double IonS_gross
    {
      // (IonS_gross)
      get
      {
        return _IonS_gross;
      }

      set
      {
        _IonS_gross = value;
      }
    }

    public double IonS_gross_lessCutOut
    {
      // (ION_gross_lessCutOut)
      get
      {
        return _IonS_gross_lessCutOut;
      }

      set
      {
        _IonS_gross_lessCutOut = value;
      }
    }

    public double IonS_net
    {
      // (IonS_net)
      get
      {
        return _IonS_net;
      }

      set
      {
        _IonS_net = value;
      }
    }

    public double IonS_net_lessCutOut
    {
      // (ION_net_lessCutOut)
      get
      {
        return _IonS_net_lessCutOut;
      }

      set
      {
        _IonS_net_lessCutOut = value;
      }
    }

    /// <summary>
    /// ShearCentreY and ShearCentreZ are separate coordinates with no gross/net variants, stored
    /// independently.
    /// </summary>
    public double ShearCentreY
    {
      // (ShearCentreY)
      get
      {
        return _ShearCentreY;
      }

      set
      {
        _ShearCentreY = value;
      }
    }

    public double ShearCentreZ
    {
      // (ShearCentreZ)
      get
      {
        return _ShearCentreZ;
      }

      set
      {
        _ShearCentreZ = value;
      }
    }

    /// <summary>
    /// A single value with no variants, stored as given.
    /// </summary>
    public double TorsionI
    {
      // (TorsionI)
      get
      {
        return _TorsionI;
      }

      set
      {
        _TorsionI = value;
      }
    }

    /// <summary>
    /// Stored directly; 0.0 when never assigned.
    /// </summary>
    public double Iww
    {
      // (Iww)
      get
      {
        return _Iww;
      }

      set
      {
        _Iww = value;
      }
    }

    /// <summary>
    /// Despite the name, the setter replaces the stored value rather than adding to it, so any
    /// accumulation happens in the caller. Assigning 5 and then 3 leaves 3.
    /// </summary>
    public double AccumulatedFy
    {
      // (AccumulatedFy)
      get
      {
        return _AccumulatedFy;
      }

      set
      {
        _AccumulatedFy = value;
      }
    }

    public double AccumulatedFz
    {
      // (AccumulatedFz)
      get
      {
        return _AccumulatedFz;
      }

      set
      {
        _AccumulatedFz = value;
      }
    }

    /// <summary>
    /// Same replace-on-set behaviour as AccumulatedFy and AccumulatedFz.
    /// </summary>
    public double AccumulatedMx
    {
      // (AccumulatedMx)
      get
      {
        return _AccumulatedMx;
      }

      set
      {
        _AccumulatedMx = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Starts as an empty string; no member in this class reassigns it.
    /// </summary>
    private string _metaDataReference = "";


    /// <summary>
    /// Reports a flag that no member of this class assigns, so a new section-properties record
    /// returns false.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// Typed list of ReportCSProperties using the same casting helpers as the other list classes.
  /// </summary>
  public class ListReportCSProperties : List<ReportCSProperties>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // Serialises only AddLocked calls on this list; readers that enumerate the list at the same
      // time are not blocked.
      lock (_addLock)
      {
        // A wrong element type throws InvalidCastException inside the lock, and the lock is
        // released as the exception leaves the block.
        Add((ReportCSProperties)objEntry);
      }
    }
    // Static method constructing a ListReportCSProperties object from a List<object> object
    public static ListReportCSProperties FromObjectList(List<object> objectList)
    {
      // A new list; an empty input gives an empty, non-null result.
      ListReportCSProperties listObj = new ListReportCSProperties();
      foreach (object t in objectList)
        listObj.Add((ReportCSProperties)t);
      return listObj;
    }
    // Add elements from a List<object> object to a ListReportCSProperties object
    public void AddObjectList(List<object> objectList)
    {
      // Appends in order; elements added before a failing cast stay in the list.
      foreach (object t in objectList)
        Add((ReportCSProperties)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<ReportCSProperties> typeList)
    {
      // The array is sized to Count and filled with references to the same ReportCSProperties
      // objects held by the list.
      object[] objArr = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Passes this list to the static overload.
      return ToObjectArray(this);
    }

    /// <summary>
    /// A private lock unique to each list instance.
    /// </summary>
    private object _addLock = new object();

  }


  // -------------------- Class Plate Data -------------------- //
  [Serializable]
  public class PlateData
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private string _PlateId;
    // csisPlate.PlateNumber // varchar(14)

    private double _startY;
    // y1 // float

    private double _startZ;
    // z1 // float

    private double _endY;
    // y2 // float

    private double _endZ;
    // z2 // float

    private double _Breadth;
    // PlateProperties.Breadth // float

    private double _Height;
    // PlateProperties.Height // float

    private double _Thickness;
    // csisPlate.Thickness // float

    private double _GrossArea;
    // null // float

    private double _CutOutArea;
    // null // float

    private string _Yield;
    // null // varchar(5)

    private string _MaterialSide;
    // csisPlate.Material // varchar(5)

    public string PlateId
    {
      // (PlateID)
      get
      {
        // Returns null until an identifier is assigned; no format check is made.
        return _PlateId;
      }

      set
      {
        _PlateId = value;
      }
    }

    /// <summary>
    /// Start and end coordinates are four independent doubles; nothing checks that start and end
    /// differ, and unassigned coordinates read 0.0.
    /// </summary>
    public double startY
    {
      // (Y1)
      get
      {
        return _startY;
      }

      set
      {
        _startY = value;
      }
    }

    public double startZ
    {
      // (Z1)
      get
      {
        return _startZ;
      }

      set
      {
        _startZ = value;
      }
    }

    public double endY
    {
      // (Y2)
      get
      {
        return _endY;
      }

      set
      {
        _endY = value;
      }
    }

    public double endZ
    {
      // (Z2)
      get
      {
        return _endZ;
      }

      set
      {
        _endZ = value;
      }
    }

    /// <summary>
    /// Breadth and Height are stored, not computed from the start and end coordinates, so they can
    /// disagree with them if the caller sets them inconsistently.
    /// </summary>
    public double Breadth
    {
      // (Breadth)
      get
      {
        return _Breadth;
      }

      set
      {
        _Breadth = value;
      }
    }

    public double Height
    {
      // (Height)
      get
      {
        return _Height;
      }

      set
      {
        _Height = value;
      }
    }

    /// <summary>
    /// Stored as given; zero and negative values are accepted.
    /// </summary>
    public double Thickness
    {
      // (Thickness)
      get
      {
        return _Thickness;
      }

      set
      {
        _Thickness = value;
      }
    }

    /// <summary>
    /// GrossArea and CutOutArea are independent; the class computes no net area from them, so a
    /// value that is a difference of the two must be computed by the caller.
    /// </summary>
    public double GrossArea
    {
      // (Gross_Area)
      get
      {
        return _GrossArea;
      }

      set
      {
        _GrossArea = value;
      }
    }

    /// <summary>
    /// Reads 0.0 when never set, which looks the same as a plate with no cut-out.
    /// </summary>
    public double CutOutArea
    {
      // (Cut_Out_Area)
      get
      {
        return _CutOutArea;
      }

      set
      {
        _CutOutArea = value;
      }
    }

    /// <summary>
    /// Kept as a string, not a number; no parsing or comparison is done here.
    /// </summary>
    public string Yield
    {
      // (Yield)
      get
      {
        return _Yield;
      }

      set
      {
        _Yield = value;
      }
    }

    /// <summary>
    /// Free text stored as given, null until assigned.
    /// </summary>
    public string MaterialSide
    {
      // (Material_Side)
      get
      {
        return _MaterialSide;
      }

      set
      {
        _MaterialSide = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Initialised to an empty string and not reassigned by any member of PlateData.
    /// </summary>
    private string _metaDataReference = "";


    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// Typed list of PlateData with the shared conversion helpers.
  /// </summary>
  public class ListPlateData : List<PlateData>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // Locks this list's own private object, so adds through AddLocked on different lists run
      // independently.
      lock (_addLock)
      {
        // A non-PlateData object throws InvalidCastException and adds nothing; null is added as a
        // null element.
        Add((PlateData)objEntry);
      }
    }
    // Static method constructing a ListPlateData object from a List<object> object
    public static ListPlateData FromObjectList(List<object> objectList)
    {
      // Builds and returns a new list without touching the input.
      ListPlateData listObj = new ListPlateData();
      foreach (object t in objectList)
        listObj.Add((PlateData)t);
      return listObj;
    }
    // Add elements from a List<object> object to a ListPlateData object
    public void AddObjectList(List<object> objectList)
    {
      // No rollback: earlier elements remain if a later cast fails.
      foreach (object t in objectList)
        Add((PlateData)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<PlateData> typeList)
    {
      // Exact-length array; zero-length for an empty list.
      object[] objArr = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Uses this list as the source for the static conversion.
      return ToObjectArray(this);
    }

    /// <summary>
    /// One lock object per list instance, private to it.
    /// </summary>
    private object _addLock = new object();

  }


  // -------------------- Class CS4 HULS -------------------- //
  [Serializable]
  public class CS4HULS
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private string _Cond;
    // Condition // Char

    private double _I_H;
    // I_WafY // double

    private double _Z_B;
    // Z_WafZBot // double

    private double _Z_D;
    // Z_WafZDk // double

    private double _z_NA;
    // null // double

    private double _B_Dam;
    // B_DamTrv // double

    private double _H_Dam;
    // H_DamTrv // double

    private double _CS_area;
    // A_WawLowB2H // double

    private double _YZ_limit;
    // YZLimit // double

    public string Cond
    {
      // (Cond)
      get
      {
        // Stored as a string with no check on its length or on which values are allowed.
        return _Cond;
      }

      set
      {
        _Cond = value;
      }
    }

    /// <summary>
    /// The numeric fields of CS4HULS are plain doubles that read 0.0 until assigned; none is
    /// computed from another.
    /// </summary>
    public double I_H
    {
      // (I_H)
      get
      {
        return _I_H;
      }

      set
      {
        _I_H = value;
      }
    }

    public double Z_B
    {
      // (Z_B)
      get
      {
        return _Z_B;
      }

      set
      {
        _Z_B = value;
      }
    }

    public double Z_D
    {
      // (Z_D)
      get
      {
        return _Z_D;
      }

      set
      {
        _Z_D = value;
      }
    }

    /// <summary>
    /// Stored independently of the other numeric fields in this class.
    /// </summary>
    public double z_NA
    {
      // (z_NA)
      get
      {
        return _z_NA;
      }

      set
      {
        _z_NA = value;
      }
    }

    /// <summary>
    /// Independent of H_Dam; setting one does not affect the other.
    /// </summary>
    public double B_Dam
    {
      // (B_Dam)
      get
      {
        return _B_Dam;
      }

      set
      {
        _B_Dam = value;
      }
    }

    public double H_Dam
    {
      // (H_Dam)
      get
      {
        return _H_Dam;
      }

      set
      {
        _H_Dam = value;
      }
    }

    /// <summary>
    /// Stored as given and not derived from any other field.
    /// </summary>
    public double CS_area
    {
      // (CS_area)
      get
      {
        return _CS_area;
      }

      set
      {
        _CS_area = value;
      }
    }

    /// <summary>
    /// Stored as a plain double with no bounds enforced.
    /// </summary>
    public double YZ_limit
    {
      // (YZ_limit)
      get
      {
        return _YZ_limit;
      }

      set
      {
        _YZ_limit = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Starts as an empty string; no member in CS4HULS reassigns it.
    /// </summary>
    private string _metaDataReference = "";


    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// Typed list of CS4HULS with the same conversion helpers.
  /// </summary>
  public class ListCS4HULS : List<CS4HULS>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // Only AddLocked takes this lock, so it does not order AddLocked against plain Add calls on
      // the same list.
      lock (_addLock)
      {
        // A wrong type throws InvalidCastException; null is stored as a null element.
        Add((CS4HULS)objEntry);
      }
    }
    // Static method constructing a ListCS4HULS object from a List<object> object
    public static ListCS4HULS FromObjectList(List<object> objectList)
    {
      // A new list is returned; the input is only read.
      ListCS4HULS listObj = new ListCS4HULS();
      foreach (object t in objectList)
        listObj.Add((CS4HULS)t);
      return listObj;
    }
    // Add elements from a List<object> object to a ListCS4HULS object
    public void AddObjectList(List<object> objectList)
    {
      // Earlier elements stay appended if a later element fails its cast.
      foreach (object t in objectList)
        Add((CS4HULS)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<CS4HULS> typeList)
    {
      // The array length matches Count; the elements are the same object references as in the
      // list.
      object[] objArr = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Delegates to the static overload with this list as its input.
      return ToObjectArray(this);
    }

    /// <summary>
    /// A private lock object that belongs to this list instance only.
    /// </summary>
    private object _addLock = new object();

  }


  // -------------------- Class Plot File -------------------- //
  [Serializable]
  public class PlotFile
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private string _FileName;
    // null // varchar(max)

    private string _Position;
    // null // varchar(30)

    public string FileName
    {
      // (FileName)
      get
      {
        // Stored as given; the class does not check that the name refers to an existing file or is
        // a valid path.
        return _FileName;
      }

      set
      {
        _FileName = value;
      }
    }

    /// <summary>
    /// Free text, independent of FileName, and null until assigned.
    /// </summary>
    public string Position
    {
      // (Position)
      get
      {
        return _Position;
      }

      set
      {
        _Position = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Initialised to an empty string and never reassigned inside PlotFile.
    /// </summary>
    private string _metaDataReference = "";


    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// Typed list of PlotFile with the same casting conversions as the other list classes.
  /// </summary>
  public class ListPlotFile : List<PlotFile>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // Serialises AddLocked calls on this list with its private lock; other list operations do
      // not wait on it.
      lock (_addLock)
      {
        // A non-PlotFile object throws InvalidCastException and nothing is added.
        Add((PlotFile)objEntry);
      }
    }
    // Static method constructing a ListPlotFile object from a List<object> object
    public static ListPlotFile FromObjectList(List<object> objectList)
    {
      // Returns a new list, which is empty when the input is empty.
      ListPlotFile listObj = new ListPlotFile();
      foreach (object t in objectList)
        listObj.Add((PlotFile)t);
      return listObj;
    }
    // Add elements from a List<object> object to a ListPlotFile object
    public void AddObjectList(List<object> objectList)
    {
      // Appends in place without rollback after a failing cast.
      foreach (object t in objectList)
        Add((PlotFile)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<PlotFile> typeList)
    {
      // Sized to the current Count, so it does not track later changes to the list.
      object[] objArr = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Instance shortcut to the static conversion.
      return ToObjectArray(this);
    }

    /// <summary>
    /// A separate private lock for each list instance.
    /// </summary>
    private object _addLock = new object();

  }


  // -------------------- Class Wasted Plating PC Report -------------------- //
  [Serializable]
  public class WsPcReport
  {
    //---------------------------------------------------------------------------
    // Property definitions
    //---------------------------------------------------------------------------

    private string _Name;
    // null // varchar(9)

    private double _PlateWeight;
    // null // float

    private double _StiffenerWeight;
    // null // float

    private double _TotalWeight;
    // null // float

    private double _TotalWeightRel;
    // null // float

    public string Name
    {
      // (Name)
      get
      {
        // Stored as given; null until assigned.
        return _Name;
      }

      set
      {
        _Name = value;
      }
    }

    /// <summary>
    /// PlateWeight and StiffenerWeight are independent doubles that start at 0.0.
    /// </summary>
    public double PlateWeight
    {
      // (PlateWeight)
      get
      {
        return _PlateWeight;
      }

      set
      {
        _PlateWeight = value;
      }
    }

    public double StiffenerWeight
    {
      // (StiffenerWeight)
      get
      {
        return _StiffenerWeight;
      }

      set
      {
        _StiffenerWeight = value;
      }
    }

    /// <summary>
    /// TotalWeight is stored, not summed. With PlateWeight 10 and StiffenerWeight 5 set, this still
    /// reads 0.0 until a caller assigns 15 or any other value.
    /// </summary>
    public double TotalWeight
    {
      // (TotalWeight)
      get
      {
        return _TotalWeight;
      }

      set
      {
        _TotalWeight = value;
      }
    }

    /// <summary>
    /// Also stored directly; the class computes no ratio from TotalWeight or any other field.
    /// </summary>
    public double TotalWeightRel
    {
      // (TotalWeightRel)
      get
      {
        return _TotalWeightRel;
      }

      set
      {
        _TotalWeightRel = value;
      }
    }



    //---------------------------------------------------------------------------
    // Technical metadata property definitions
    //---------------------------------------------------------------------------



    private bool _isMetaDataClass;

    /// <summary>
    /// Starts as an empty string; no member in WsPcReport reassigns it.
    /// </summary>
    private string _metaDataReference = "";


    /// <summary>
    /// Returns a flag that no member here sets, so a new record reports false.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }
    /// <summary>
    /// Returns the metadata reference field, which is the initial empty string for a new instance.
    /// </summary>
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }


  }


  /// <summary>
  /// Typed list of WsPcReport with the shared casting helpers and locked add.
  /// </summary>
  public class ListWsPcReport : List<WsPcReport>
  {
    // Thread-safe Add() method
    public void AddLocked(object objEntry)
    {
      // The lock covers only AddLocked calls on this same list.
      lock (_addLock)
      {
        // A wrong type throws InvalidCastException inside the lock, and nothing is added.
        Add((WsPcReport)objEntry);
      }
    }
    // Static method constructing a ListWsPcReport object from a List<object> object
    public static ListWsPcReport FromObjectList(List<object> objectList)
    {
      // A new list is built; the input list is left unchanged.
      ListWsPcReport listObj = new ListWsPcReport();
      foreach (object t in objectList)
        listObj.Add((WsPcReport)t);
      return listObj;
    }
    // Add elements from a List<object> object to a ListWsPcReport object
    public void AddObjectList(List<object> objectList)
    {
      // No rollback: elements appended before a failing cast remain in this list.
      foreach (object t in objectList)
        Add((WsPcReport)t);
    }
    // Static method constructing an object array from a List<type> object
    public static object[] ToObjectArray(List<WsPcReport> typeList)
    {
      // Exact-size array holding the same WsPcReport references as the list, in the same order.
      object[] objArr = new object[typeList.Count];
      for (int i = 0; i < typeList.Count; i++)
      {
        object obj = typeList[i];
        objArr[i] = obj;
      }
      return objArr;
    }
    // Instance method constructing an object array from a List<type> object
    public object[] ToObjectArray()
    {
      // Passes this list to the static overload for conversion.
      return ToObjectArray(this);
    }

    /// <summary>
    /// Private and created per instance, so no two lists share this lock.
    /// </summary>
    private object _addLock = new object();

  }
}

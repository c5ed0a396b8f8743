/*
 * Holds plain data records for plate and stiffener results: each public property is a direct
 * get/set over a private field, numbers start at 0.0, every string property starts null and the
 * metadata reference starts empty. ReportResultPlate joins one plate's identity with references to
 * its PlateACTual, PlateLOCal and PlateBUCling records. Every record type here except StiffACTual
 * has a matching List subclass that casts untyped objects in and copies references back out to
 * object arrays. None of the records computes or checks anything; callers fill and read the
 * properties.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces;

using System;
using System.Collections.Generic;

#region plateDimensionsPoints class
/// <summary>
/// Plate identity and geometry: start and end points in Y and Z, breadth, thickness, gross and
/// cut-out areas, plus two strings. No member relates these values, so Breadth, GrossArea and
/// CutOutArea are not derived from the coordinates and have to be set consistently by whoever fills
/// the record.
/// </summary>
[Serializable]
public class PlateData
{
    #region Fields

    /// <summary>
    /// Starts null, because no default id is assigned.
    /// </summary>
    private string _PlateId;
    private double _startY = 0.0;
    private double _startZ = 0.0;
    private double _endY = 0.0;
    private double _endZ = 0.0;
    private double _Breadth = 0.0;
    private double _Thickness = 0.0;
    private double _GrossArea = 0.0;
    private double _CutOutArea = 0.0;
    /// <summary>
    /// A string here, while PlateACTual.f1 and StiffACTual.f1 are doubles, so values do not pass
    /// between them without conversion.
    /// </summary>
    private string _f1;
    private string _MaterialSide;
    /// <summary>
    /// Neither metadata field has a property; they are read only through the two methods at the end
    /// of the class, and no member of the class assigns them after initialization.
    /// </summary>
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "";

    #endregion Fields

    #region Properties

    public string PlateId
    {
        get => _PlateId;
        set => _PlateId = value;
    }
    public double startY
    {
        get => _startY;
        set => _startY = value;
    }
    public double startZ
    {
        get => _startZ;
        set => _startZ = value;
    }
    public double endY
    {
        get => _endY;
        set => _endY = value;
    }
    public double endZ
    {
        get => _endZ;
        set => _endZ = value;
    }
    public double Breadth
    {
        get => _Breadth;
        set => _Breadth = value;
    }
    public double Thickness
    {
        get => _Thickness;
        set => _Thickness = value;
    }
    public double GrossArea
    {
        get => _GrossArea;
        set => _GrossArea = value;
    }
    public double CutOutArea
    {
        get => _CutOutArea;
        set => _CutOutArea = value;
    }
    public string f1
    {
        get => _f1;
        set => _f1 = value;
    }
    public string MaterialSide
    {
        get => _MaterialSide;
        set => _MaterialSide = value;
    }

    #endregion Properties

    #region Constructors

    /// <summary>
    /// Leaves every field at its initializer, so a new plate has zero numbers, null strings and an
    /// empty metadata reference.
    /// </summary>
    public PlateData() { }

    #endregion Constructors

    #region Public Methods

    /// <summary>
    /// Exposes the private flag without a setter, so outside code can read it but not change it.
    /// </summary>
    public bool IsMetaDataClass() => _isMetaDataClass;

    public string GetMetaDataReference() => _metaDataReference;

    #endregion Public Methods
}
#endregion plateDimensionsPoints class
#region ListPlateData
/// <summary>
/// Typed PlateData list whose conversion helpers behave like the ones on ListReportCSProperties.
/// </summary>
public class ListPlateData : List<PlateData>
{
    #region Private Fields

    /// <summary>
    /// Each ListPlateData instance has its own lock object, so AddLocked calls on two different
    /// lists never block each other.
    /// </summary>
    private object _addLock = new object();

    #endregion Private Fields

    #region Public Methods

    /// <summary>
    /// An argument of another type throws InvalidCastException before Add runs and leaves the list
    /// unchanged. A null argument passes the cast and is stored as a null entry.
    /// </summary>
    public void AddLocked(object objEntry)
    {
        lock (_addLock)
            Add((PlateData)objEntry);
    }

    /// <summary>
    /// Returns a new list and not the argument. A null objectList throws on the foreach, and an
    /// empty one gives an empty ListPlateData.
    /// </summary>
    public static ListPlateData FromObjectList(List<object> objectList)
    {
        ListPlateData _listPlateData = new ListPlateData();
        foreach (var item in objectList)
            _listPlateData.Add((PlateData)item);

        return _listPlateData;
    }
    
    /// <summary>
    /// Appends after the existing entries in input order and does not take _addLock.
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
        foreach (var item in objectList)
            Add((PlateData)item);
    }
    
    /// <summary>
    /// Copies references, not the PlateData objects, so a change made through an array element
    /// shows in the list. Example: a list of 3 plates gives an object[3] in which index i holds
    /// typeList[i].
    /// </summary>
    public static object[] ToObjectArray(List<PlateData> typeList)
    {
        object[] _objectArray = new object[typeList.Count];

        for (int i = 0; i < typeList.Count; i++)
            {
                PlateData _listType = typeList[i];
                _objectArray[i] = _listType;
            }

        return _objectArray;
    }
    
    /// <summary>
    /// Can pass this because ListPlateData is itself a List&lt;PlateData&gt;.
    /// </summary>
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }

    #endregion Public Methods
}
#endregion ListPlateData
#region CS4Script_HULS class
/// <summary>
/// Section-level record holding a condition string and eight doubles. No member derives one value
/// from another, so CS_area, the Z values and I_H must be set to agree by the caller.
/// </summary>
[Serializable]
public class CS4HULS
{
    #region Fields

    /// <summary>
    /// Starts null like the other string members.
    /// </summary>
    private string _Cond;
    private double _I_H = 0.0;
    private double _Z_B = 0.0;
    private double _Z_D = 0.0;
    private double _z_NA = 0.0;
    private double _B_Dam = 0.0;
    private double _H_Dam = 0.0;
    private double _CS_area = 0.0;
    private double _YZ_limit = 0.0;
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "";

    #endregion Fields

    #region Properties

    public string Cond
    {
        get => _Cond;
        set => _Cond = value;
    }
    public double I_H
    {
        get => _I_H;
        set => _I_H = value;
    }
    public double Z_B
    {
        get => _Z_B;
        set => _Z_B = value;
    }
    public double Z_D
    {
        get => _Z_D;
        set => _Z_D = value;
    }
    public double z_NA
    {
        get => _z_NA;
        set => _z_NA = value;
    }
    public double B_Dam
    {
        get => _B_Dam;
        set => _B_Dam = value;
    }
    public double H_Dam
    {
        get => _H_Dam;
        set => _H_Dam = value;
    }
    public double CS_area
    {
        get => _CS_area;
        set => _CS_area = value;
    }
    public double YZ_limit
    {
        get => _YZ_limit;
        set => _YZ_limit = value;
    }

    #endregion Properties

    #region Constructors

    public CS4HULS() { }

    #endregion Constructors

    #region Public Methods

    public bool IsMetaDataClass() => _isMetaDataClass;

    public string GetMetaDataReference() => _metaDataReference;

    #endregion Public Methods
}
#endregion CS4Script_HULS class
#region ListCS4HULS
/// <summary>
/// Gives CS4HULS records the same conversions as ListPlateData. If the array from ToObjectArray is
/// turned into a List&lt;object&gt; and passed back through FromObjectList, the result is a new
/// list that holds the same instances in the same order.
/// </summary>
public class ListCS4HULS : List<CS4HULS>
{
    #region Private Fields

    private object _addLock = new object();

    #endregion Private Fields

    #region Public Methods

    /// <summary>
    /// The cast happens inside the lock, so a failed cast releases the lock on the exception and
    /// adds nothing.
    /// </summary>
    public void AddLocked(object objEntry)
    {
        lock (_addLock)
            Add((CS4HULS)objEntry);
    }

    public static ListCS4HULS FromObjectList(List<object> objectList)
    {
        ListCS4HULS _listcs4huls = new ListCS4HULS();
        foreach (var item in objectList)
            _listcs4huls.Add((CS4HULS)item);

        return _listcs4huls;
    }
    
    public void AddObjectList(List<object> objectList)
    {
        foreach (var item in objectList)
            Add((CS4HULS)item);
    }
    
    /// <summary>
    /// A count of 0 gives an empty array, because the loop body never runs.
    /// </summary>
    public static object[] ToObjectArray(List<CS4HULS> typeList)
    {
        object[] _objectArray = new object[typeList.Count];

        for (int i = 0; i < typeList.Count; i++)
            {
                CS4HULS _listType = typeList[i];
                _objectArray[i] = _listType;
            }

        return _objectArray;
    }
    
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }

    #endregion Public Methods
}
#endregion ListCS4HULS
#region PlateACTual class
/// <summary>
/// Four doubles for a plate's actual values, with no identity field of its own.
/// ReportResultPlate.ACTual holds one by reference.
/// </summary>
[Serializable]
public class PlateACTual
{
    #region Fields

    private double _t_act = 0.0;
    private double _Eff = 0.0;
    /// <summary>
    /// A double here, unlike the string PlateData.f1.
    /// </summary>
    private double _f1 = 0.0;
    private double _ReH = 0.0;
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "";

    #endregion Fields

    #region Properties

    public double t_act
    {
        get => _t_act;
        set => _t_act = value;
    }
    public double Eff
    {
        get => _Eff;
        set => _Eff = value;
    }
    public double f1
    {
        get => _f1;
        set => _f1 = value;
    }
    public double ReH
    {
        get => _ReH;
        set => _ReH = value;
    }

    #endregion Properties

    #region Constructors

    public PlateACTual() { }

    #endregion Constructors

    #region Public Methods

    public bool IsMetaDataClass() => _isMetaDataClass;

    public string GetMetaDataReference() => _metaDataReference;

    #endregion Public Methods
}
#endregion PlateACTual class
#region ListPlateACTual
/// <summary>
/// Typed PlateACTual list with the same cast-in and copy-out helpers.
/// </summary>
public class ListPlateACTual : List<PlateACTual>
{
    #region Private Fields

    private object _addLock = new object();

    #endregion Private Fields

    #region Public Methods

    public void AddLocked(object objEntry)
    {
        lock (_addLock)
            Add((PlateACTual)objEntry);
    }

    /// <summary>
    /// An element of another type, such as a PlateLOCal, throws InvalidCastException, and the
    /// partly built list is lost because it is returned only at the end.
    /// </summary>
    public static ListPlateACTual FromObjectList(List<object> objectList)
    {
        ListPlateACTual _listPlateACTual = new ListPlateACTual();
        foreach (var item in objectList)
            _listPlateACTual.Add((PlateACTual)item);

        return _listPlateACTual;
    }
    
    public void AddObjectList(List<object> objectList)
    {
        foreach (var item in objectList)
            Add((PlateACTual)item);
    }
    
    public static object[] ToObjectArray(List<PlateACTual> typeList)
    {
        object[] _objectArray = new object[typeList.Count];

        for (int i = 0; i < typeList.Count; i++)
            {
                PlateACTual _listType = typeList[i];
                _objectArray[i] = _listType;
            }

        return _objectArray;
    }
    
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }

    #endregion Public Methods
}
#endregion ListPlateACTual
#region PlateLOCal class
/// <summary>
/// Local requirement record: load reference, thicknesses, span, spacing, pressure, position and
/// draught doubles, and three verdict strings. isOK, t_loc_ok and t_min_ok are strings, not
/// booleans, so they hold whatever text the filler writes, and no member compares t_loc or t_min
/// with anything.
/// </summary>
[Serializable]
public class PlateLOCal
{
    #region Fields

    private string _LoadRef;
    private string _EPP;
    private double _t_loc = 0.0;
    private double _t_min = 0.0;
    private double _Span = 0.0;
    private double _Spac = 0.0;
    private double _p_lat = 0.0;
    private double _Yl = 0.0;
    private double _Zl = 0.0;
    private double _Sig_hg = 0.0;
    private double _Draught = 0.0;
    private string _isOK;
    private string _t_loc_ok;
    private string _t_min_ok;
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "";

    #endregion Fields

    #region Properties

    public string LoadRef
    {
        get => _LoadRef;
        set => _LoadRef = value;
    }
    public string EPP
    {
        get => _EPP;
        set => _EPP = value;
    }
    public double t_loc
    {
        get => _t_loc;
        set => _t_loc = value;
    }
    public double t_min
    {
        get => _t_min;
        set => _t_min = value;
    }
    public double Span
    {
        get => _Span;
        set => _Span = value;
    }
    public double Spac
    {
        get => _Spac;
        set => _Spac = value;
    }
    public double p_lat
    {
        get => _p_lat;
        set => _p_lat = value;
    }

    public double Yl
    {
        get => _Yl;
        set => _Yl = value;
    }

    public double Zl
    {
        get => _Zl;
        set => _Zl = value;
    }
    public double Sig_hg
    {
        get => _Sig_hg;
        set => _Sig_hg = value;
    }
    public double Draught
    {
        get => _Draught;
        set => _Draught = value;
    }
    public string isOK
    {
        get => _isOK;
        set => _isOK = value;
    }
    public string t_loc_ok
    {
        get => _t_loc_ok;
        set => _t_loc_ok = value;
    }
    public string t_min_ok
    {
        get => _t_min_ok;
        set => _t_min_ok = value;
    }

    #endregion Properties

    #region Constructors

    public PlateLOCal() { }

    #endregion Constructors

    #region Public Methods

    public bool IsMetaDataClass() => _isMetaDataClass;

    public string GetMetaDataReference() => _metaDataReference;

    #endregion Public Methods
}
#endregion PlateLOCal class
#region ListPlateLOCal
/// <summary>
/// Typed PlateLOCal list whose members follow the pattern of ListPlateData.
/// </summary>
public class ListPlateLOCal : List<PlateLOCal>
{
    #region Private Fields

    private object _addLock = new object();

    #endregion Private Fields

    #region Public Methods

    public void AddLocked(object objEntry)
    {
        lock (_addLock)
            Add((PlateLOCal)objEntry);
    }

    public static ListPlateLOCal FromObjectList(List<object> objectList)
    {
        ListPlateLOCal _listPlateLOCal = new ListPlateLOCal();
        foreach (var item in objectList)
            _listPlateLOCal.Add((PlateLOCal)item);

        return _listPlateLOCal;
    }
    
    public void AddObjectList(List<object> objectList)
    {
        foreach (var item in objectList)
            Add((PlateLOCal)item);
    }
    
    /// <summary>
    /// Builds the array at the list's current Count, so entries added after the call do not appear
    /// in it.
    /// </summary>
    public static object[] ToObjectArray(List<PlateLOCal> typeList)
    {
        object[] _objectArray = new object[typeList.Count];

        for (int i = 0; i < typeList.Count; i++)
            {
                PlateLOCal _listType = typeList[i];
                _objectArray[i] = _listType;
            }

        return _objectArray;
    }
    
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
    #endregion Public Methods
}
#endregion ListPlateLOCal
#region PlateBUCling class
/// <summary>
/// Buckling result record with twelve doubles and five strings. eta_actual and eta_allow sit side
/// by side but are never compared here, and eta_ok, t_buc_ok and isOK hold whatever text the caller
/// sets.
/// </summary>
[Serializable]
public class PlateBUCling
{
    #region Fields

    private string _LoadRef;
    private string _EPP;
    private double _t_buc = 0.0;
    private double _Span = 0.0;
    private double _Spac = 0.0;
    private double _c = 0.0;
    private double _sig_ep = 0.0;
    private double _tau_ep = 0.0;
    private double _sig_c = 0.0;
    private double _tau_c = 0.0;
    private double _psi = 0.0;
    private double _k = 0.0;
    private double _eta_actual = 0.0;
    private double _eta_allow = 0.0;
    private string _isOK;
    private string _t_buc_ok;
    private string _eta_ok;
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "";

    #endregion Fields

    #region Properties

    public string LoadRef
    {
        get => _LoadRef;
        set => _LoadRef = value;
    }
    public string EPP
    {
        get => _EPP;
        set => _EPP = value;
    }
    public double t_buc
    {
        get => _t_buc;
        set => _t_buc = value;
    }
    public double Span
    {
        get => _Span;
        set => _Span = value;
    }
    public double Spac
    {
        get => _Spac;
        set => _Spac = value;
    }
    public double c
    {
        get => _c;
        set => _c = value;
    }
    public double sig_ep
    {
        get => _sig_ep;
        set => _sig_ep = value;
    }
    public double tau_ep
    {
        get => _tau_ep;
        set => _tau_ep = value;
    }
    public double sig_c
    {
        get => _sig_c;
        set => _sig_c = value;
    }
    public double tau_c
    {
        get => _tau_c;
        set => _tau_c = value;
    }
    public double psi
    {
        get => _psi;
        set => _psi = value;
    }
    public double k
    {
        get => _k;
        set => _k = value;
    }
    public double eta_actual
    {
        get => _eta_actual;
        set => _eta_actual = value;
    }
    public double eta_allow
    {
        get => _eta_allow;
        set => _eta_allow = value;
    }
    public string isOK
    {
        get => _isOK;
        set => _isOK = value;
    }
    public string t_buc_ok
    {
        get => _t_buc_ok;
        set => _t_buc_ok = value;
    }
    public string eta_ok
    {
        get => _eta_ok;
        set => _eta_ok = value;
    }

    #endregion Properties

    public PlateBUCling() { }

    #region Public Methods

    public bool IsMetaDataClass() => _isMetaDataClass;

    public string GetMetaDataReference() => _metaDataReference;

    #endregion Public Methods
}
#endregion PlateBUCling class
#region ListPlateBUCling
/// <summary>
/// Typed PlateBUCling list with the same conversions as the other list classes here.
/// </summary>
public class ListPlateBUCling : List<PlateBUCling>
{
    #region Private Fields

    private object _addLock = new object();

    #endregion Private Fields

    #region Public Methods

    public void AddLocked(object objEntry)
    {
        lock (_addLock)
            Add((PlateBUCling)objEntry);
    }

    public static ListPlateBUCling FromObjectList(List<object> objectList)
    {
        ListPlateBUCling _listPlateBUCling = new ListPlateBUCling();
        foreach (var item in objectList)
            _listPlateBUCling.Add((PlateBUCling)item);

        return _listPlateBUCling;
    }
    
    public void AddObjectList(List<object> objectList)
    {
        foreach (var item in objectList)
            Add((PlateBUCling)item);
    }
    
    /// <summary>
    /// Element order in the array matches the list order, so index i in one maps to index i in the
    /// other.
    /// </summary>
    public static object[] ToObjectArray(List<PlateBUCling> typeList)
    {
        object[] _objectArray = new object[typeList.Count];

        for (int i = 0; i < typeList.Count; i++)
            {
                PlateBUCling _listType = typeList[i];
                _objectArray[i] = _listType;
            }

        return _objectArray;
    }
    
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
    #endregion Public Methods
}
#endregion ListPlateBUCling
#region ReportResultPlate class
/// <summary>
/// Joins one plate's identity (ScriptId, Name, Frame, XPos) with references to its PlateACTual,
/// PlateLOCal and PlateBUCling records. The constructor does not create the three sub-records, so
/// they start null and must be checked before use. If the same sub-record is assigned to two
/// results, they share it, and a change through one shows in both.
/// </summary>
[Serializable]
public class ReportResultPlate
{
    #region Fields

    private string _ScriptId;
    private string _Name;
    private string _Frame;
    private double _XPos = 0.0;
    private PlateACTual _ACTual;
    private PlateLOCal _LOCreq;
    private PlateBUCling _BUCres;
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "";

    #endregion Fields

    #region Properties

    public string ScriptId
    {
        get => _ScriptId;
        set => _ScriptId = value;
    }
    public string Name
    {
        get => _Name;
        set => _Name = value;
    }
    public string Frame
    {
        get => _Frame;
        set => _Frame = value;
    }
    public double XPos
    {
        get => _XPos;
        set => _XPos = value;
    }
    public PlateACTual ACTual
    {
        get => _ACTual;
        set => _ACTual = value;
    }
    public PlateLOCal LOCreq
    {
        get => _LOCreq;
        set => _LOCreq = value;
    }
    public PlateBUCling BUCres
    {
        get => _BUCres;
        set => _BUCres = value;
    }

    #endregion Properties

    #region Constructors

    public ReportResultPlate() { }

    #endregion Constructors

    #region Public Methods

    public bool IsMetaDataClass() => _isMetaDataClass;

    public string GetMetaDataReference() => _metaDataReference;

    #endregion Public Methods
}
#endregion ReportResultPlate class
#region ListReportResultPlate
/// <summary>
/// Casts only the outer ReportResultPlate; its sub-records travel by reference inside the object
/// arrays and are not copied.
/// </summary>
public class ListReportResultPlate : List<ReportResultPlate>
{
    #region Private Fields

    private object _addLock = new object();

    #endregion Private Fields

    #region Public Methods

    public void AddLocked(object objEntry)
    {
        lock (_addLock)
            Add((ReportResultPlate)objEntry);
    }

    public static ListReportResultPlate FromObjectList(List<object> objectList)
    {
        ListReportResultPlate _listReportResultPlate = new ListReportResultPlate();
        foreach (var item in objectList)
            _listReportResultPlate.Add((ReportResultPlate)item);

        return _listReportResultPlate;
    }
    
    public void AddObjectList(List<object> objectList)
    {
        foreach (var item in objectList)
            Add((ReportResultPlate)item);
    }
    
    /// <summary>
    /// A null entry in typeList is copied as null, with no cast or check.
    /// </summary>
    public static object[] ToObjectArray(List<ReportResultPlate> typeList)
    {
        object[] _objectArray = new object[typeList.Count];

        for (int i = 0; i < typeList.Count; i++)
            {
                ReportResultPlate _listType = typeList[i];
                _objectArray[i] = _listType;
            }

        return _objectArray;
    }
    
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
    #endregion Public Methods
}
#endregion ListReportResultPlate
#region StiffACTual class
/// <summary>
/// Stiffener actual values: type and dimension strings, position, spacing, material, load and
/// section doubles. Dimension is stored apart from h_w_act, b_f_act, t_w_act and t_f_act, and no
/// member parses one into the others, so both must be filled to agree.
/// </summary>
[Serializable]
public class StiffACTual
{
    #region Fields

    private string _Type;
    private string _Dimension;
    private double _y = 0.0;
    private double _z = 0.0;
    private double _Spacing = 0.0;
    private double _Z_act = 0.0;
    private double _R_eH = 0.0;
    private double _f1 = 0.0;
    private double _sig_hg = 0.0;
    private double _h_w_act = 0.0;
    private double _b_f_act = 0.0;
    private double _t_w_act = 0.0;
    private double _t_f_act = 0.0;
    private double _A_act = 0.0;
    private double _I_act = 0.0;
    private double _l_bdg = 0.0;
    private double _l_shr = 0.0;
    private double _t_t_act = 0.0;
    private double _t_l_act = 0.0;
    private bool _isMetaDataClass = false;
    private string _metaDataReference = "";

    #endregion Fields

    #region Properties

    public string Type
    {
        get => _Type;
        set => _Type = value;
    }
    public string Dimension
    {
        get => _Dimension;
        set => _Dimension = value;
    }
    public double y
    {
        get => _y;
        set => _y = value;
    }
    public double z
    {
        get => _z;
        set => _z = value;
    }

    public double Spacing
    {
        get => _Spacing;
        set => _Spacing = value;
    }
    public double Z_act
    {
        get => _Z_act;
        set => _Z_act = value;
    }
    public double R_eH
    {
        get => _R_eH;
        set => _R_eH = value;
    }
    public double f1
    {
        get => _f1;
        set => _f1 = value;
    }
    public double sig_hg
    {
        get => _sig_hg;
        set => _sig_hg = value;
    }
    public double h_w_act
    {
        get => _h_w_act;
        set => _h_w_act = value;
    }
    public double b_f_act
    {
        get => _b_f_act;
        set => _b_f_act = value;
    }
    public double t_w_act
    {
        get => _t_w_act;
        set => _t_w_act = value;
    }
    public double t_f_act
    {
        get => _t_f_act;
        set => _t_f_act = value;
    }
    public double A_act
    {
        get => _A_act;
        set => _A_act = value;
    }
    public double I_act
    {
        get => _I_act;
        set => _I_act = value;
    }
    public double l_bdg
    {
        get => _l_bdg;
        set => _l_bdg = value;
    }
    public double l_shr
    {
        get => _l_shr;
        set => _l_shr = value;
    }
    public double t_t_act
    {
        get => _t_t_act;
        set => _t_t_act = value;
    }
    public double t_l_act
    {
        get => _t_l_act;
        set => _t_l_act = value;
    }

    #endregion Properties

    #region Constructors

    public StiffACTual() { }

    #endregion Constructors

    #region Public Methods

    public bool IsMetaDataClass() => _isMetaDataClass;

    /// <summary>
    /// Starts as the empty string, unlike the other string members of StiffACTual, which start
    /// null.
    /// </summary>
    public string GetMetaDataReference() => _metaDataReference;

    #endregion Public Methods
}
#endregion StiffACTual class

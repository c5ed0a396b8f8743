/*
 * Holds load scenario records for a rule interface and gives typed lists that convert to and from
 * plain object lists and arrays. RLOAD_SCENARIO is a serializable record of fields, each exposed
 * through a get/set property that stores and returns the value as given. ListRLOADS and
 * ListRLOAD_SCENARIO have the same shape: a cast-per-item import from List<object>, a lock-guarded
 * single add, and an export to object[] that keeps list order. Data enters through FromObjectList,
 * AddObjectList or AddLocked, and leaves through ToObjectArray.
 */
using System;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Typed List&lt;RLOADS&gt; that adds conversions from untyped object lists and back, so
    /// callers working with object can fill and read it.
    /// </summary>
    public class ListRLOADS : System.Collections.Generic.List<RLOADS> {
        /// <summary>
        /// Each list instance owns its own lock object, so AddLocked calls on two different lists
        /// never block each other.
        /// </summary>
        private object _addLock = new object();
		public void AddLocked(object objEntry)
		{
            // The lock serializes only AddLocked calls on this list; plain Add, AddObjectList and
            // reads do not take it, so concurrent writers must all go through AddLocked. An entry
            // of the wrong type throws InvalidCastException inside the lock, and the lock is still
            // released.
            lock (_addLock)
            {
                this.Add((RLOADS)objEntry);
            }
		}

/// <summary>
/// Builds a new list by casting each element in order. A null objectList throws on enumeration, and
/// one element of another type throws InvalidCastException, which discards the partly built list.
/// </summary>
public static ListRLOADS FromObjectList(System.Collections.Generic.List<System.Object> objectList)
{
	ListRLOADS returnList = new ListRLOADS();
	foreach (System.Object o in objectList)
	{
		returnList.Add((RLOADS)o);
	}
	return returnList;
}

/// <summary>
/// Appends to this list in source order. If a cast fails partway, the elements before the bad one
/// stay added, so a list of three whose second item is the wrong type leaves one new entry here.
/// </summary>
public void AddObjectList(System.Collections.Generic.List<System.Object> objectList)
{
	foreach (System.Object o in objectList)
	{
		this.Add((RLOADS)o);
	}
}

/// <summary>
/// Copies element references into a new array of the same length and order; an empty list gives a
/// zero-length array.
/// </summary>
public static System.Object[] ToObjectArray(System.Collections.Generic.List<RLOADS> typeList)
{
	System.Object[] returnArray = new System.Object[typeList.Count];
	for (int i = 0; i < typeList.Count; i++)
	{
		var obj = typeList[i];
		returnArray[i] = obj;
	}
	return returnArray;
}
/// <summary>
/// Passes this list to the static overload, so the result matches calling ToObjectArray(list)
/// directly.
/// </summary>
public System.Object[] ToObjectArray()
{
	return ToObjectArray(this);
}
}
/// <summary>
/// Marked serializable, so field-based serializers include every private field below, among them
/// the metadata reference and flag.
/// </summary>
[System.Serializable()]
public class RLOAD_SCENARIO
{
/// <summary>
/// This is the only field with an explicit initializer besides the metadata flag. The other string
/// fields start as null, and the numeric ones start at 0.
/// </summary>
private string _metaDataReference = "";
private int _first_item;
private string _loadCaseNo;
/// <summary>
/// The Int16 fields accept only -32768 to 32767, so an int value must be cast explicitly before it
/// is assigned, and that cast truncates out-of-range numbers without any check here.
/// </summary>
private Int16 _probLevel;
private Int16 _structRegion;
private Int16 _ballastCond;
private Int16 _heavyBallastCond;
private Int16 _loadApplication;
private int _first_scenarioItem;
private Int16 _nLoadScenarios;
private Int16 _loadScenario;
private Int16 _nDynLoadCase;
private Int16 _dynLoadCaseNo;
private string _dynLoadCaseID;
private Int16 _posNegCase;
private Int16 _seaState;
private Int16 _swBendingState;
private Int16 _waveBendingState;
private Int16 _dominatingResponse;
private double _Tlc;
private double _TlcMid;
private double _wlBreadth_Tlc;
private double _GM;
private double _r_rollGyr;
private double _Tr;
private double _Tp;
private double _zRoll;
private double _xPitch;
private double _flc_vbm;
private double _flc_vsf;
private double _flc_hbm;
private int _first_JBP_item;
private Int16 _weatherSide;
private double _C_SW;
private double _C_WV;
private double _C_QV;
private double _C_WH;
private double _C_XS;
private double _C_XP;
private double _C_XG;
private double _C_YS;
private double _C_YR;
private double _C_YG;
private double _C_ZH;
private double _C_ZR;
private double _C_ZP;
private int _last_JBP_item;
private int _last_scenarioItem;
private int _last_item;
private double _displacement;
private double _waterPlaneArea;
		/// <summary>
		/// Every property below stores and returns its backing field unchanged, with no range check
		/// or null check, so any limits on these values must be enforced by the callers.
		/// </summary>
		public int first_item
		{
			get
			{
				return _first_item;
			}
			set
			{ 
				_first_item = value;
			}
		}
		public string loadCaseNo
		{
			get
			{
				return _loadCaseNo;
			}
			set
			{ 
				_loadCaseNo = value;
			}
		}
		public System.Int16 probLevel
		{
			get
			{
				return _probLevel;
			}
			set
			{ 
				_probLevel = value;
			}
		}
		public System.Int16 structRegion
		{
			get
			{
				return _structRegion;
			}
			set
			{ 
				_structRegion = value;
			}
		}
		public System.Int16 ballastCond
		{
			get
			{
				return _ballastCond;
			}
			set
			{ 
				_ballastCond = value;
			}
		}
		public System.Int16 heavyBallastCond
		{
			get
			{
				return _heavyBallastCond;
			}
			set
			{ 
				_heavyBallastCond = value;
			}
		}
		public System.Int16 loadApplication
		{
			get
			{
				return _loadApplication;
			}
			set
			{ 
				_loadApplication = value;
			}
		}
		public int first_scenarioItem
		{
			get
			{
				return _first_scenarioItem;
			}
			set
			{ 
				_first_scenarioItem = value;
			}
		}
		public System.Int16 nLoadScenarios
		{
			get
			{
				return _nLoadScenarios;
			}
			set
			{ 
				_nLoadScenarios = value;
			}
		}
		public System.Int16 loadScenario
		{
			get
			{
				return _loadScenario;
			}
			set
			{ 
				_loadScenario = value;
			}
		}
		public System.Int16 nDynLoadCase
		{
			get
			{
				return _nDynLoadCase;
			}
			set
			{ 
				_nDynLoadCase = value;
			}
		}
		public System.Int16 dynLoadCaseNo
		{
			get
			{
				return _dynLoadCaseNo;
			}
			set
			{ 
				_dynLoadCaseNo = value;
			}
		}
		public string dynLoadCaseID
		{
			get
			{
				return _dynLoadCaseID;
			}
			set
			{ 
				_dynLoadCaseID = value;
			}
		}
		public System.Int16 posNegCase
		{
			get
			{
				return _posNegCase;
			}
			set
			{ 
				_posNegCase = value;
			}
		}
		public System.Int16 seaState
		{
			get
			{
				return _seaState;
			}
			set
			{ 
				_seaState = value;
			}
		}
		public System.Int16 swBendingState
		{
			get
			{
				return _swBendingState;
			}
			set
			{ 
				_swBendingState = value;
			}
		}
		public System.Int16 waveBendingState
		{
			get
			{
				return _waveBendingState;
			}
			set
			{ 
				_waveBendingState = value;
			}
		}
		public System.Int16 dominatingResponse
		{
			get
			{
				return _dominatingResponse;
			}
			set
			{ 
				_dominatingResponse = value;
			}
		}
		public double Tlc
		{
			get
			{
				return _Tlc;
			}
			set
			{ 
				_Tlc = value;
			}
		}
		public double TlcMid
		{
			get
			{
				return _TlcMid;
			}
			set
			{ 
				_TlcMid = value;
			}
		}
		public double wlBreadth_Tlc
		{
			get
			{
				return _wlBreadth_Tlc;
			}
			set
			{ 
				_wlBreadth_Tlc = value;
			}
		}
		public double GM
		{
			get
			{
				return _GM;
			}
			set
			{ 
				_GM = value;
			}
		}
		public double r_rollGyr
		{
			get
			{
				return _r_rollGyr;
			}
			set
			{ 
				_r_rollGyr = value;
			}
		}
		public double Tr
		{
			get
			{
				return _Tr;
			}
			set
			{ 
				_Tr = value;
			}
		}
		public double Tp
		{
			get
			{
				return _Tp;
			}
			set
			{ 
				_Tp = value;
			}
		}
		public double zRoll
		{
			get
			{
				return _zRoll;
			}
			set
			{ 
				_zRoll = value;
			}
		}
		public double xPitch
		{
			get
			{
				return _xPitch;
			}
			set
			{ 
				_xPitch = value;
			}
		}
		public double flc_vbm
		{
			get
			{
				return _flc_vbm;
			}
			set
			{ 
				_flc_vbm = value;
			}
		}
		public double flc_vsf
		{
			get
			{
				return _flc_vsf;
			}
			set
			{ 
				_flc_vsf = value;
			}
		}
		public double flc_hbm
		{
			get
			{
				return _flc_hbm;
			}
			set
			{ 
				_flc_hbm = value;
			}
		}
		public int first_JBP_item
		{
			get
			{
				return _first_JBP_item;
			}
			set
			{ 
				_first_JBP_item = value;
			}
		}
		public System.Int16 weatherSide
		{
			get
			{
				return _weatherSide;
			}
			set
			{ 
				_weatherSide = value;
			}
		}
		public double C_SW
		{
			get
			{
				return _C_SW;
			}
			set
			{ 
				_C_SW = value;
			}
		}
		public double C_WV
		{
			get
			{
				return _C_WV;
			}
			set
			{ 
				_C_WV = value;
			}
		}
		public double C_QV
		{
			get
			{
				return _C_QV;
			}
			set
			{ 
				_C_QV = value;
			}
		}
		public double C_WH
		{
			get
			{
				return _C_WH;
			}
			set
			{ 
				_C_WH = value;
			}
		}
		public double C_XS
		{
			get
			{
				return _C_XS;
			}
			set
			{ 
				_C_XS = value;
			}
		}
		public double C_XP
		{
			get
			{
				return _C_XP;
			}
			set
			{ 
				_C_XP = value;
			}
		}
		public double C_XG
		{
			get
			{
				return _C_XG;
			}
			set
			{ 
				_C_XG = value;
			}
		}
		public double C_YS
		{
			get
			{
				return _C_YS;
			}
			set
			{ 
				_C_YS = value;
			}
		}
		public double C_YR
		{
			get
			{
				return _C_YR;
			}
			set
			{ 
				_C_YR = value;
			}
		}
		public double C_YG
		{
			get
			{
				return _C_YG;
			}
			set
			{ 
				_C_YG = value;
			}
		}
		public double C_ZH
		{
			get
			{
				return _C_ZH;
			}
			set
			{ 
				_C_ZH = value;
			}
		}
		public double C_ZR
		{
			get
			{
				return _C_ZR;
			}
			set
			{ 
				_C_ZR = value;
			}
		}
		public double C_ZP
		{
			get
			{
				return _C_ZP;
			}
			set
			{ 
				_C_ZP = value;
			}
		}
		public int last_JBP_item
		{
			get
			{
				return _last_JBP_item;
			}
			set
			{ 
				_last_JBP_item = value;
			}
		}
		public int last_scenarioItem
		{
			get
			{
				return _last_scenarioItem;
			}
			set
			{ 
				_last_scenarioItem = value;
			}
		}
		public int last_item
		{
			get
			{
				return _last_item;
			}
			set
			{ 
				_last_item = value;
			}
		}
		public double displacement
		{
			get
			{
				return _displacement;
			}
			set
			{ 
				_displacement = value;
			}
		}
		public double waterPlaneArea
		{
			get
			{
				return _waterPlaneArea;
			}
			set
			{ 
				_waterPlaneArea = value;
			}
		}
		/// <summary>
		/// No member of this class ever assigns this flag, so IsMetaDataClass returns false for
		/// every instance, including deserialized ones unless the serialized data set the field.
		/// </summary>
		private bool _isMetaDataClass = false;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns the reference field as initialized, since the class exposes no setter for it.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
}
/// <summary>
/// Same wrapper as ListRLOADS but for RLOAD_SCENARIO, with its own separate lock object.
/// </summary>
public class ListRLOAD_SCENARIO : System.Collections.Generic.List<RLOAD_SCENARIO> {
    private object _addLock = new object();
		public void AddLocked(object objEntry)
		{
            // As in ListRLOADS, only other AddLocked calls on this same list wait on this lock.
            lock (_addLock)
            {
                this.Add((RLOAD_SCENARIO)objEntry);
            }
		}

/// <summary>
/// Because RLOAD_SCENARIO is a class, a null element casts without error and is added as a null
/// entry; only non-null elements of another type throw.
/// </summary>
public static ListRLOAD_SCENARIO FromObjectList(System.Collections.Generic.List<System.Object> objectList)
{
	ListRLOAD_SCENARIO returnList = new ListRLOAD_SCENARIO();
	foreach (System.Object o in objectList)
	{
		returnList.Add((RLOAD_SCENARIO)o);
	}
	return returnList;
}

/// <summary>
/// Appends in source order; on a failed cast, the entries added before the failure are kept.
/// </summary>
public void AddObjectList(System.Collections.Generic.List<System.Object> objectList)
{
	foreach (System.Object o in objectList)
	{
		this.Add((RLOAD_SCENARIO)o);
	}
}

/// <summary>
/// Returns a new array holding the same RLOAD_SCENARIO references, not copies, so changes made
/// through the array's elements show in the list.
/// </summary>
public static System.Object[] ToObjectArray(System.Collections.Generic.List<RLOAD_SCENARIO> typeList)
{
	System.Object[] returnArray = new System.Object[typeList.Count];
	for (int i = 0; i < typeList.Count; i++)
	{
		var obj = typeList[i];
		returnArray[i] = obj;
	}
	return returnArray;
}
/// <summary>
/// Delegates to the static overload with this list.
/// </summary>
public System.Object[] ToObjectArray()
{
	return ToObjectArray(this);
}
}}

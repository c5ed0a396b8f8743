/*
 * Defines serializable data holders for ship rule checks, each paired with a List<T> subclass. The
 * holders are a per-stiffener connection strength result row with table metadata, two design load
 * parameter sets of different breadth, and a per-plate hot spot load case row. Every property is a
 * plain get/set over a private backing field with no validation or derived values, so a caller
 * reads back exactly what it stored. The list classes move data between typed lists and untyped
 * List<object> or object[] by casting each element in order. All but the fatigue list also keep a
 * per-instance lock that only AddLocked takes.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// One result row per stiffener connection. The attributes from the MetaData namespace describe
	/// each column, and [Serializable] means the private backing fields are what gets serialized.
	/// Every attribute argument is a string, including numeric-looking ones such as ColumnType,
	/// ColumnVisible and NumberOfDecimals, so they are kept exactly as written.
	/// </summary>
	[Serializable]
	public class PositionTrvBhdConnectionStrengthSummary
	{
		/// <summary>
		/// PanelScriptID and StiffenerScriptID share one ColumnType/ColumnVisible pair, while the
		/// display names Panel and Stiffener share a different pair. Keep each identifier
		/// consistent with its display-name column when filling a row.
		/// </summary>
		[Name("PanelScriptID"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("2"), Description("Panel ID")]
		public string PanelScriptID
		{
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		/// <summary>
		/// String fields stay null until set, so a row that was never filled returns null rather
		/// than an empty string.
		/// </summary>
		private string _PanelScriptID;

		[Name("Panel"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Panel name")]
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}
		private string _Panel;

		[Name("Int. panel"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Intersecting panel")]
		public string IntersectingPanel
		{
			get { return _IntersectingPanel; }
			set { _IntersectingPanel = value; }
		}
		private string _IntersectingPanel;

		[Name("Conn. id"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Connection identification")]
		public string ConnectionId
		{
			get { return _ConnectionId; }
			set { _ConnectionId = value; }
		}
		private string _ConnectionId;

		[Name("StiffenerScriptID"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("2"), Description("Stiffener ID")]
		public string StiffenerScriptID
		{
			get { return _StiffenerScriptID; }
			set { _StiffenerScriptID = value; }
		}
		private string _StiffenerScriptID;

		[Name("Stiffener"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), Description("Stiffener number")]
		public string Stiffener
		{
			get { return _Stiffener; }
			set { _Stiffener = value; }
		}
		private string _Stiffener;

		/// <summary>
		/// Among the three coordinates, only XPos has its own ColumnType and ColumnVisible values;
		/// YPos and ZPos reuse the values of the plain descriptive columns. All three use
		/// NumberOfDecimals("0").
		/// </summary>
		[Name("X Pos"), ParameterType("System.Double"), ColumnType("4"), ColumnVisible("1"), Description("x-position [mm]"), NumberOfDecimals("0")]
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		/// <summary>
		/// A double cannot be null, so an unset position reads as 0.0 and looks the same as a real
		/// zero coordinate.
		/// </summary>
		private double _XPos;

		[Name("Y Pos"), ParameterType("System.Double"), ColumnType("1"), ColumnVisible("0"), Description("Y coordinate [mm]"), NumberOfDecimals("0")]
		public double YPos
		{
			get { return _YPos; }
			set { _YPos = value; }
		}
		private double _YPos;

		[Name("Z Pos"), ParameterType("System.Double"), ColumnType("1"), ColumnVisible("0"), Description("Z coordinate [mm]"), NumberOfDecimals("0")]
		public double ZPos
		{
			get { return _ZPos; }
			set { _ZPos = value; }
		}
		private double _ZPos;

		[Name("Profile type"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("2"), Description("Profile type")]
		public string ProfileType
		{
			get { return _ProfileType; }
			set { _ProfileType = value; }
		}
		private string _ProfileType;

		[Name("Dimension"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("2"), Description("Stiffener dimension")]
		public string Dimension
		{
			get { return _Dimension; }
			set { _Dimension = value; }
		}
		private string _Dimension;

		/// <summary>
		/// GoverningReq is free text; nothing here ties it to which of the OK flags failed.
		/// </summary>
		[Name("Governing Req."), ParameterType("System.String"), ColumnType("1"), ColumnVisible("2"), Description("Governing requirement")]
		public string GoverningReq
		{
			get { return _GoverningReq; }
			set { _GoverningReq = value; }
		}
		private string _GoverningReq;

		/// <summary>
		/// The OK flags are stored as text rather than bool, and all three carry the same
		/// TargetColumn and CustomFormat strings. Write the flag values with the same words and
		/// case used in that format string.
		/// </summary>
		[Name("Conn. OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("3"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red"), Description("Required connection OK")]
		public string ConnOK
		{
			get { return _ConnOK; }
			set { _ConnOK = value; }
		}
		private string _ConnOK;

		/// <summary>
		/// YieldingOK and WeldingOK differ from ConnOK only in ColumnVisible. ConnOK is not
		/// computed from them here, so each flag is set by the caller.
		/// </summary>
		[Name("Yielding OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red"), Description("Required yielding OK")]
		public string YieldingOK
		{
			get { return _YieldingOK; }
			set { _YieldingOK = value; }
		}
		private string _YieldingOK;

		[Name("Welding OK"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), TargetColumn("-1"), CustomFormat("Yes=Green;No!=Red"), Description("Required welding OK")]
		public string WeldingOK
		{
			get { return _WeldingOK; }
			set { _WeldingOK = value; }
		}
		private string _WeldingOK;

		/// <summary>
		/// Both corrosion additions share ColumnType and ColumnVisible with the ScriptID columns
		/// and are the only columns here with NumberOfDecimals("1").
		/// </summary>
		[Name("tc PSM"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("2"), Description("Corrosion addition slot/lug [mm]"), NumberOfDecimals("1")]
		public double tcPSM
		{
			get { return _tcPSM; }
			set { _tcPSM = value; }
		}
		private double _tcPSM;

		[Name("tc web stiff"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("2"), Description("Corrosion addition top stiffener [mm]"), NumberOfDecimals("1")]
		public double tcWebStiff
		{
			get { return _tcWebStiff; }
			set { _tcWebStiff = value; }
		}
		private double _tcWebStiff;

		/// <summary>
		/// This private field is assigned only at its declaration and has no setter, so
		/// IsMetaDataClass returns false for every instance.
		/// </summary>
		private bool _isMetaDataClass = false;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// GetMetaDataReference returns this verbatim literal unchanged. The other holder classes
		/// in this file assign a different literal.
		/// </summary>
		private string _metaDataReference = @"RowMetaData";
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	/// <summary>
	/// List class for 'PositionTrvBhdConnectionStrengthSummary'
	/// </summary>
	public class ListPositionTrvBhdConnectionStrengthSummary : List<PositionTrvBhdConnectionStrengthSummary>
	{
		/// <summary>
		/// Each list instance has its own lock object, so two different lists never block each
		/// other.
		/// </summary>
		private object _addLock = new object();
		/// <summary>
		/// The cast runs inside the lock. A wrong type throws InvalidCastException before Add, and
		/// the lock statement still releases the lock. A null entry casts fine and is stored as
		/// null. Plain Add, AddObjectList, AddRange and all reads take no lock, so they are not
		/// serialized against AddLocked.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock) 
			{
				Add( (PositionTrvBhdConnectionStrengthSummary)objEntry );
			}
		}
		/// <summary>
		/// Builds a new list in the input order, holding the same references. For example, [a, b]
		/// gives Count 2 with a at index 0. An empty input gives an empty list, and a null input
		/// throws when foreach starts. If one element has the wrong type, InvalidCastException is
		/// thrown and no list is returned.
		/// </summary>
		public static ListPositionTrvBhdConnectionStrengthSummary FromObjectList(List<object> objectList)
		{
			ListPositionTrvBhdConnectionStrengthSummary list = new ListPositionTrvBhdConnectionStrengthSummary();
			foreach (object obj in objectList)
			{
				list.Add((PositionTrvBhdConnectionStrengthSummary)obj);
			}
			return list;
		}
		/// <summary>
		/// Appends to the end of this list without the lock. If a cast fails midway, the earlier
		/// elements stay added. For example, Count 3 plus [a, "x"] leaves Count 4 when the
		/// exception is thrown.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				Add((PositionTrvBhdConnectionStrengthSummary)obj);
			}
		}

		/// <summary>
		/// Makes a shallow copy: element i of the array is the same reference as element i of the
		/// list, and the array length equals Count, so an empty list gives a zero-length array.
		/// Because the parameter is List&lt;T&gt;, a plain List of rows is accepted too.
		/// </summary>
		public static object[] ToObjectArray(List<PositionTrvBhdConnectionStrengthSummary> typeList)
		{
			var objectArray = new object[typeList.Count];
			for(int i=0;i<typeList.Count;i++)
			{
				object item = typeList[i];
				objectArray[i] = item;
			}
			return objectArray;
		}
		/// <summary>
		/// The array is a snapshot of references. Adding to the list afterwards does not grow it,
		/// but changing a row's properties is visible through both the list and the array.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
	/// <summary>
	/// Holds the design params from IDesignLoadGenerator::GetDesignLoadEntries 
	/// </summary>
	[Serializable]
	public class DesignLoadSet
	{
		/// <summary>
		/// Each pressure, draught, coordinate and acceleration is a plain double stored exactly as
		/// set, with no unit conversion or range check.
		/// </summary>
		public string Name 
		{ 
			get{ return _Name;}
			set{ _Name = value; }
		}
		/// <summary>
		/// Name stays null until set; there is no uniqueness rule across the sets in a list.
		/// </summary>
		private string _Name;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_s_in 
		{ 
			get{ return _p_s_in;}
			set{ _p_s_in = value; }
		}
		/// <summary>
		/// The _in and _ex pressures are stored separately from p_s and p_d, and no property here
		/// sums or compares them.
		/// </summary>
		private double _p_s_in;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_d_in 
		{ 
			get{ return _p_d_in;}
			set{ _p_d_in = value; }
		}
		private double _p_d_in;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_s_ex 
		{ 
			get{ return _p_s_ex;}
			set{ _p_s_ex = value; }
		}
		private double _p_s_ex;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_d_ex 
		{ 
			get{ return _p_d_ex;}
			set{ _p_d_ex = value; }
		}
		private double _p_d_ex;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_s 
		{ 
			get{ return _p_s;}
			set{ _p_s = value; }
		}
		private double _p_s;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_d 
		{ 
			get{ return _p_d;}
			set{ _p_d = value; }
		}
		private double _p_d;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_tot 
		{ 
			get{ return _p_tot;}
			set{ _p_tot = value; }
		}
		/// <summary>
		/// p_tot is stored, not computed from p_s and p_d, so nothing here keeps it equal to their
		/// sum.
		/// </summary>
		private double _p_tot;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_position 
		{ 
			get{ return _p_position;}
			set{ _p_position = value; }
		}
		private double _p_position;

		/// <summary>
		/// [m] 
		/// </summary>
		public double Draught 
		{ 
			get{ return _Draught;}
			set{ _Draught = value; }
		}
		private double _Draught;

		/// <summary>
		/// Acceptance criteria such as Normal/Permissible/IACS 
		/// </summary>
		public EnumAcceptanceCriteriaSet AC 
		{ 
			get{ return _AC;}
			set{ _AC = value; }
		}
		/// <summary>
		/// An unassigned set keeps the enum's zero value, whatever member that is, because enum
		/// fields default to 0.
		/// </summary>
		private EnumAcceptanceCriteriaSet _AC;

		/// <summary>
		/// [m] Recommended values for melvenix loadset:x_0=x+x_p, a_x = 1.3 *n_x  
		/// </summary>
		public double x_0 
		{ 
			get{ return _x_0;}
			set{ _x_0 = value; }
		}
		/// <summary>
		/// x_0, y_0 and z_0 are stored as given; the formula in the summary above is not applied by
		/// this class.
		/// </summary>
		private double _x_0;

		/// <summary>
		/// [m] Recommended values for melvenix loadset:x_0=x+x_p, a_x = 1.3 *n_x 
		/// </summary>
		public double y_0 
		{ 
			get{ return _y_0;}
			set{ _y_0 = value; }
		}
		private double _y_0;

		/// <summary>
		/// [m] Recommended values for melvenix loadset:x_0=x+x_p, a_x = 1.3 *n_x 
		/// </summary>
		public double z_0 
		{ 
			get{ return _z_0;}
			set{ _z_0 = value; }
		}
		private double _z_0;

		/// <summary>
		/// [m/sec2] 
		/// </summary>
		public double a_x 
		{ 
			get{ return _a_x;}
			set{ _a_x = value; }
		}
		/// <summary>
		/// Accelerations are stored independently of the coordinates; no a_x is derived here.
		/// </summary>
		private double _a_x;

		/// <summary>
		/// [m/sec2] 
		/// </summary>
		public double a_y 
		{ 
			get{ return _a_y;}
			set{ _a_y = value; }
		}
		private double _a_y;

		/// <summary>
		/// [m/sec2] 
		/// </summary>
		public double a_z 
		{ 
			get{ return _a_z;}
			set{ _a_z = value; }
		}
		private double _a_z;

		/// <summary>
		/// Storage condition 
		/// </summary>
		public string LoadType 
		{ 
			get{ return _LoadType;}
			set{ _LoadType = value; }
		}
		private string _LoadType;

		/// <summary>
		/// Select pressure plot side 
		/// </summary>
		public int PressurePlotSide 
		{ 
			get{ return _PressurePlotSide;}
			set{ _PressurePlotSide = value; }
		}
		/// <summary>
		/// The explicit 0 equals the int default. Any int value is stored without a range check.
		/// </summary>
		private int _PressurePlotSide = 0;

		/// <summary>
		/// Private and assigned only here, so IsMetaDataClass always returns false.
		/// </summary>
		private bool _isMetaDataClass = false;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// GetMetaDataReference returns this literal as written.
		/// </summary>
		private string _metaDataReference = @"";
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	/// <summary>
	/// List class for 'DesignLoadSet'
	/// </summary>
	public class ListDesignLoadSet : List<DesignLoadSet>
	{
		/// <summary>
		/// This lock belongs to this list instance only and is independent of the locks in the
		/// other list classes.
		/// </summary>
		private object _addLock = new object();
		/// <summary>
		/// DesignLoadSet and DesignLoadSetSmallInterface are unrelated types, so passing a
		/// small-interface set here throws InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock) 
			{
				Add( (DesignLoadSet)objEntry );
			}
		}
		/// <summary>
		/// Keeps the input order and the same references. A null input throws, and a wrong element
		/// type throws before any list is returned.
		/// </summary>
		public static ListDesignLoadSet FromObjectList(List<object> objectList)
		{
			ListDesignLoadSet list = new ListDesignLoadSet();
			foreach (object obj in objectList)
			{
				list.Add((DesignLoadSet)obj);
			}
			return list;
		}
		/// <summary>
		/// Appends without the lock. Elements before a failing cast remain in the list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				Add((DesignLoadSet)obj);
			}
		}

		/// <summary>
		/// Shallow copy whose length equals Count; the rows themselves are not cloned.
		/// </summary>
		public static object[] ToObjectArray(List<DesignLoadSet> typeList)
		{
			var objectArray = new object[typeList.Count];
			for(int i=0;i<typeList.Count;i++)
			{
				object item = typeList[i];
				objectArray[i] = item;
			}
			return objectArray;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
	/// <summary>
	/// Holds the design params from IDesignLoadGenerator::GetDesignLoadEntries for small interface add on 
	/// </summary>
	[Serializable]
	public class DesignLoadSetSmallInterface
	{
		/// <summary>
		/// Carries only Name, p_s, p_d, p_tot, Draught, AC and LoadType, a subset of DesignLoadSet.
		/// No conversion between the two exists here, so copying means assigning each shared
		/// property by hand.
		/// </summary>
		public string Name 
		{ 
			get{ return _Name;}
			set{ _Name = value; }
		}
		private string _Name;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_s 
		{ 
			get{ return _p_s;}
			set{ _p_s = value; }
		}
		private double _p_s;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_d 
		{ 
			get{ return _p_d;}
			set{ _p_d = value; }
		}
		private double _p_d;

		/// <summary>
		/// [Pa] 
		/// </summary>
		public double p_tot 
		{ 
			get{ return _p_tot;}
			set{ _p_tot = value; }
		}
		/// <summary>
		/// As in DesignLoadSet, p_tot is stored rather than derived from p_s and p_d.
		/// </summary>
		private double _p_tot;

		/// <summary>
		/// [m] 
		/// </summary>
		public double Draught 
		{ 
			get{ return _Draught;}
			set{ _Draught = value; }
		}
		private double _Draught;

		/// <summary>
		/// Acceptance criteria such as Normal/Permissible/IACS 
		/// </summary>
		public EnumAcceptanceCriteriaSet AC 
		{ 
			get{ return _AC;}
			set{ _AC = value; }
		}
		/// <summary>
		/// Defaults to the enum's zero value when never assigned.
		/// </summary>
		private EnumAcceptanceCriteriaSet _AC;

		/// <summary>
		/// Storage condition 
		/// </summary>
		public string LoadType 
		{ 
			get{ return _LoadType;}
			set{ _LoadType = value; }
		}
		private string _LoadType;

		/// <summary>
		/// Never reassigned, so IsMetaDataClass returns false.
		/// </summary>
		private bool _isMetaDataClass = false;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// GetMetaDataReference returns this literal as written.
		/// </summary>
		private string _metaDataReference = @"";
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	/// <summary>
	/// List class for 'DesignLoadSetSmallInterface'
	/// </summary>
	public class ListDesignLoadSetSmallInterface : List<DesignLoadSetSmallInterface>
	{
		/// <summary>
		/// Per-instance lock, taken only by AddLocked below.
		/// </summary>
		private object _addLock = new object();
		/// <summary>
		/// A null entry is stored as null; a DesignLoadSet or any other type throws
		/// InvalidCastException inside the lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock) 
			{
				Add( (DesignLoadSetSmallInterface)objEntry );
			}
		}
		/// <summary>
		/// Same order and references as the input. A null or wrongly typed input throws.
		/// </summary>
		public static ListDesignLoadSetSmallInterface FromObjectList(List<object> objectList)
		{
			ListDesignLoadSetSmallInterface list = new ListDesignLoadSetSmallInterface();
			foreach (object obj in objectList)
			{
				list.Add((DesignLoadSetSmallInterface)obj);
			}
			return list;
		}
		/// <summary>
		/// Appends without locking, and earlier elements stay added if a later cast fails.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				Add((DesignLoadSetSmallInterface)obj);
			}
		}

		/// <summary>
		/// Shallow copy of references, with length equal to Count.
		/// </summary>
		public static object[] ToObjectArray(List<DesignLoadSetSmallInterface> typeList)
		{
			var objectArray = new object[typeList.Count];
			for(int i=0;i<typeList.Count;i++)
			{
				object item = typeList[i];
				objectArray[i] = item;
			}
			return objectArray;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}

	/// <summary>
	/// Offers only FromObjectList, with no lock, AddObjectList or ToObjectArray, so appending or
	/// converting back is done through the List&lt;T&gt; members.
	/// </summary>
	public class ListFatigueWeldedDetailsTable4 : List<FatigueWeldedDetailsTable4>
	{
		/// <summary>
		/// A wrong element type throws InvalidCastException, and the partly built list is
		/// discarded. An empty input gives an empty list.
		/// </summary>
		public static ListFatigueWeldedDetailsTable4 FromObjectList(List<object> objectList)
		{
			ListFatigueWeldedDetailsTable4 list = new ListFatigueWeldedDetailsTable4();
			foreach (object obj in objectList)
			{
				list.Add((FatigueWeldedDetailsTable4)obj);
			}
			return list;
		}
	}

	/// <summary>
	/// One hot spot row per plate and load case. Unlike the summary row it has no metadata
	/// attributes or unit notes, and every numeric value is a double stored exactly as set.
	/// </summary>
	[Serializable]
	public class HotSpotLoadCasePlate
	{
		/// <summary>
		/// RowID is free text; nothing here checks that it is unique within a list.
		/// </summary>
		public string RowID 
		{ 
			get{ return _RowID;}
			set{ _RowID = value; }
		}
		private string _RowID;
		public string PanelScriptID 
		{ 
			get{ return _PanelScriptID;}
			set{ _PanelScriptID = value; }
		}
		private string _PanelScriptID;

		public string PlateScriptID 
		{ 
			get{ return _PlateScriptID;}
			set{ _PlateScriptID = value; }
		}
		private string _PlateScriptID;

		public string Panel 
		{ 
			get{ return _Panel;}
			set{ _Panel = value; }
		}
		private string _Panel;

		public string Plate 
		{ 
			get{ return _Plate;}
			set{ _Plate = value; }
		}
		private string _Plate;

		public string EPPId 
		{ 
			get{ return _EPPId;}
			set{ _EPPId = value; }
		}
		private string _EPPId;

		/// <summary>
		/// The names keep their own case: XPos is capitalised, while y and z are lower case. Use
		/// them exactly when binding by name.
		/// </summary>
		public double XPos 
		{ 
			get{ return _XPos;}
			set{ _XPos = value; }
		}
		private double _XPos;

		public double y 
		{ 
			get{ return _y;}
			set{ _y = value; }
		}
		private double _y;

		public double z 
		{ 
			get{ return _z;}
			set{ _z = value; }
		}
		private double _z;

		public double omega_i_n50 
		{ 
			get{ return _omega_i_n50;}
			set{ _omega_i_n50 = value; }
		}
		private double _omega_i_n50;

		public double PlateThickness 
		{ 
			get{ return _PlateThickness;}
			set{ _PlateThickness = value; }
		}
		private double _PlateThickness;

		public string LoadCond 
		{ 
			get{ return _LoadCond;}
			set{ _LoadCond = value; }
		}
		private string _LoadCond;

		public string LoadCase 
		{ 
			get{ return _LoadCase;}
			set{ _LoadCase = value; }
		}
		private string _LoadCase;

		/// <summary>
		/// delta_sigma_FS_ij, f_mean_ij, f_e, f_thick and delta_sigma_HS_ij are stored
		/// independently, and no formula here combines them. Reading delta_sigma_HS_ij returns
		/// whatever was last assigned.
		/// </summary>
		public double delta_sigma_FS_ij 
		{ 
			get{ return _delta_sigma_FS_ij;}
			set{ _delta_sigma_FS_ij = value; }
		}
		private double _delta_sigma_FS_ij;

		public double f_mean_ij 
		{ 
			get{ return _f_mean_ij;}
			set{ _f_mean_ij = value; }
		}
		private double _f_mean_ij;

		public double f_e 
		{ 
			get{ return _f_e;}
			set{ _f_e = value; }
		}
		private double _f_e;

		public double f_thick 
		{ 
			get{ return _f_thick;}
			set{ _f_thick = value; }
		}
		private double _f_thick;

		public double delta_sigma_HS_ij 
		{ 
			get{ return _delta_sigma_HS_ij;}
			set{ _delta_sigma_HS_ij = value; }
		}
		private double _delta_sigma_HS_ij;

		public double sigma_mean_ij 
		{ 
			get{ return _sigma_mean_ij;}
			set{ _sigma_mean_ij = value; }
		}
		private double _sigma_mean_ij;

		public double sigma_GS_j 
		{ 
			get{ return _sigma_GS_j;}
			set{ _sigma_GS_j = value; }
		}
		private double _sigma_GS_j;

		public double sigma_LS_j 
		{ 
			get{ return _sigma_LS_j;}
			set{ _sigma_LS_j = value; }
		}
		private double _sigma_LS_j;

		public double sigma_dS_j 
		{ 
			get{ return _sigma_dS_j;}
			set{ _sigma_dS_j = value; }
		}
		private double _sigma_dS_j;

		public double sigma_mLD_ij 
		{ 
			get{ return _sigma_mLD_ij;}
			set{ _sigma_mLD_ij = value; }
		}
		private double _sigma_mLD_ij;

		public double sigma_mGD_ij 
		{ 
			get{ return _sigma_mGD_ij;}
			set{ _sigma_mGD_ij = value; }
		}
		private double _sigma_mGD_ij;

		/// <summary>
		/// Stress fields ending in i1j have a matching i2j field of the same type. When adding a
		/// component, add both sides so the two remain parallel.
		/// </summary>
		public double sigma_GD_i1j 
		{ 
			get{ return _sigma_GD_i1j;}
			set{ _sigma_GD_i1j = value; }
		}
		private double _sigma_GD_i1j;

		public double sigma_GD_wv_i1j 
		{ 
			get{ return _sigma_GD_wv_i1j;}
			set{ _sigma_GD_wv_i1j = value; }
		}
		private double _sigma_GD_wv_i1j;

		public double sigma_GD_wh_i1j 
		{ 
			get{ return _sigma_GD_wh_i1j;}
			set{ _sigma_GD_wh_i1j = value; }
		}
		private double _sigma_GD_wh_i1j;

		public double sigma_GD_wt_i1j 
		{ 
			get{ return _sigma_GD_wt_i1j;}
			set{ _sigma_GD_wt_i1j = value; }
		}
		private double _sigma_GD_wt_i1j;

		public double sigma_GD_i2j 
		{ 
			get{ return _sigma_GD_i2j;}
			set{ _sigma_GD_i2j = value; }
		}
		private double _sigma_GD_i2j;

		public double sigma_GD_wv_i2j 
		{ 
			get{ return _sigma_GD_wv_i2j;}
			set{ _sigma_GD_wv_i2j = value; }
		}
		private double _sigma_GD_wv_i2j;

		public double sigma_GD_wh_i2j 
		{ 
			get{ return _sigma_GD_wh_i2j;}
			set{ _sigma_GD_wh_i2j = value; }
		}
		private double _sigma_GD_wh_i2j;

		public double sigma_GD_wt_i2j 
		{ 
			get{ return _sigma_GD_wt_i2j;}
			set{ _sigma_GD_wt_i2j = value; }
		}
		private double _sigma_GD_wt_i2j;

		public double sigma_LD_i1j 
		{ 
			get{ return _sigma_LD_i1j;}
			set{ _sigma_LD_i1j = value; }
		}
		private double _sigma_LD_i1j;

		public double sigma_LD_i2j 
		{ 
			get{ return _sigma_LD_i2j;}
			set{ _sigma_LD_i2j = value; }
		}
		private double _sigma_LD_i2j;

		public double sigma_dD_i1j 
		{ 
			get{ return _sigma_dD_i1j;}
			set{ _sigma_dD_i1j = value; }
		}
		private double _sigma_dD_i1j;

		public double sigma_dD_i2j 
		{ 
			get{ return _sigma_dD_i2j;}
			set{ _sigma_dD_i2j = value; }
		}
		private double _sigma_dD_i2j;

		/// <summary>
		/// The M_ moment values come in i1/i2 pairs like the stresses, and none is derived from
		/// another inside this class.
		/// </summary>
		public double M_wv_LC_i1 
		{ 
			get{ return _M_wv_LC_i1;}
			set{ _M_wv_LC_i1 = value; }
		}
		private double _M_wv_LC_i1;

		public double M_wv_LC_i2 
		{ 
			get{ return _M_wv_LC_i2;}
			set{ _M_wv_LC_i2 = value; }
		}
		private double _M_wv_LC_i2;

		public double M_wh_LC_i1 
		{ 
			get{ return _M_wh_LC_i1;}
			set{ _M_wh_LC_i1 = value; }
		}
		private double _M_wh_LC_i1;

		public double M_wh_LC_i2 
		{ 
			get{ return _M_wh_LC_i2;}
			set{ _M_wh_LC_i2 = value; }
		}
		private double _M_wh_LC_i2;

		public double M_wt_LC_i1_max 
		{ 
			get{ return _M_wt_LC_i1_max;}
			set{ _M_wt_LC_i1_max = value; }
		}
		private double _M_wt_LC_i1_max;

		public double M_wt_LC_i2_max 
		{ 
			get{ return _M_wt_LC_i2_max;}
			set{ _M_wt_LC_i2_max = value; }
		}
		private double _M_wt_LC_i2_max;

		public double M_sig_wt_LC_i1 
		{ 
			get{ return _M_sig_wt_LC_i1;}
			set{ _M_sig_wt_LC_i1 = value; }
		}
		private double _M_sig_wt_LC_i1;

		public double M_sig_wt_LC_i2 
		{ 
			get{ return _M_sig_wt_LC_i2;}
			set{ _M_sig_wt_LC_i2 = value; }
		}
		private double _M_sig_wt_LC_i2;

		public double beta_j 
		{ 
			get{ return _beta_j;}
			set{ _beta_j = value; }
		}
		private double _beta_j;

		/// <summary>
		/// M_SW and M_sw_beta_j are both stored; M_sw_beta_j is not computed from M_SW and beta_j
		/// here.
		/// </summary>
		public double M_SW 
		{ 
			get{ return _M_SW;}
			set{ _M_SW = value; }
		}
		private double _M_SW;

		public double M_sw_beta_j 
		{ 
			get{ return _M_sw_beta_j;}
			set{ _M_sw_beta_j = value; }
		}
		private double _M_sw_beta_j;

		public string LoadCondId 
		{ 
			get{ return _LoadCondId;}
			set{ _LoadCondId = value; }
		}
		private string _LoadCondId;

		public double sigma_mdD_ij 
		{ 
			get{ return _sigma_mdD_ij;}
			set{ _sigma_mdD_ij = value; }
		}
		private double _sigma_mdD_ij;

		public double d 
		{ 
			get{ return _d;}
			set{ _d = value; }
		}
		private double _d;

		public double n 
		{ 
			get{ return _n;}
			set{ _n = value; }
		}
		private double _n;

		public double t_eff 
		{ 
			get{ return _t_eff;}
			set{ _t_eff = value; }
		}
		private double _t_eff;

		/// <summary>
		/// Case and CaseDescription are independent fields, and nothing keeps the text in step with
		/// the number.
		/// </summary>
		public int Case 
		{ 
			get{ return _Case;}
			set{ _Case = value; }
		}
		private int _Case;

		public string CaseDescription 
		{ 
			get{ return _CaseDescription;}
			set{ _CaseDescription = value; }
		}
		private string _CaseDescription;

		public double Ti 
		{ 
			get{ return _Ti;}
			set{ _Ti = value; }
		}
		private double _Ti;

		/// <summary>
		/// Stored rather than computed from Ti, so no division happens here and a Ti of zero raises
		/// nothing.
		/// </summary>
		public double deltaFS3dividedTi 
		{ 
			get{ return _deltaFS3dividedTi;}
			set{ _deltaFS3dividedTi = value; }
		}
		private double _deltaFS3dividedTi;

		/// <summary>
		/// Assigned only at declaration, so IsMetaDataClass returns false for every row.
		/// </summary>
		private bool _isMetaDataClass = false;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// GetMetaDataReference returns this literal unchanged.
		/// </summary>
		private string _metaDataReference = @"";
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	/// <summary>
	/// List class for 'HotSpotLoadCasePlate'
	/// </summary>
	public class ListHotSpotLoadCasePlate : List<HotSpotLoadCasePlate>
	{
		/// <summary>
		/// Each ListHotSpotLoadCasePlate has its own lock, taken only by AddLocked.
		/// </summary>
		private object _addLock = new object();
		/// <summary>
		/// A wrong type throws InvalidCastException inside the lock, and null is stored as a null
		/// row. Other writers and all readers bypass the lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock) 
			{
				Add( (HotSpotLoadCasePlate)objEntry );
			}
		}
		/// <summary>
		/// Preserves order and references. A null input throws, and a wrongly typed element throws
		/// before any list is returned.
		/// </summary>
		public static ListHotSpotLoadCasePlate FromObjectList(List<object> objectList)
		{
			ListHotSpotLoadCasePlate list = new ListHotSpotLoadCasePlate();
			foreach (object obj in objectList)
			{
				list.Add((HotSpotLoadCasePlate)obj);
			}
			return list;
		}
		/// <summary>
		/// Appends without locking. If a later cast fails, the rows added before it stay in the
		/// list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				Add((HotSpotLoadCasePlate)obj);
			}
		}

		/// <summary>
		/// Shallow copy: the array holds the same row references in the same order, with length
		/// equal to Count.
		/// </summary>
		public static object[] ToObjectArray(List<HotSpotLoadCasePlate> typeList)
		{
			var objectArray = new object[typeList.Count];
			for(int i=0;i<typeList.Count;i++)
			{
				object item = typeList[i];
				objectArray[i] = item;
			}
			return objectArray;
		}
		/// <summary>
		/// Returns a snapshot; rows added to the list later do not appear in the array.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}

} // namespace RuleInterfaces.GALRETO

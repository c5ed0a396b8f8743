/*
 * Defines a serializable result row for a plate sea impact check and a typed list that collects
 * such rows. The row class holds no logic: each property wraps a private field and carries
 * string-valued attributes for column name, value type, column type, decimals, target column,
 * visibility, description and custom format. The list adds conversions from and to untyped object
 * collections and an add guarded by a per-list lock, so rows built on several threads can be
 * gathered in one list. Rows enter through AddLocked, AddObjectList or FromObjectList, and
 * ToObjectArray hands them out as an object array in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// All state lives in the private fields below, so they are what field-based serialization
	/// stores for each row.
	/// </summary>
	[Serializable]
	public class PlateSeaImpactResult
	{
		#region fields

		/// <summary>
		/// Backing fields start as null for strings and 0.0 for doubles, so an unset numeric value
		/// reads as zero rather than as missing.
		/// </summary>
		private string _PanelScriptID;
		private string _Panel;
		private string _PlateScriptID;
		private string _Name;
		private string _EPPId;
		private string _GoverningReq;
		private double _XPos;
		private double _StartY;
		private double _StartZ;
		private double _EndY;
		private double _EndZ;
		/// <summary>
		/// Held as text rather than a bool; the isOK property's CustomFormat names the two texts it
		/// is paired with.
		/// </summary>
		private string _isOK;
		private double _t_c;
		private double _t_act_gr;
		private double _t_req_gr;
		private double _b;
		private double _P;
		private double _fwv_uls;
		private double _k_a;
		private double _C_d;
		private double _R_eH;
		private double _C;
		private double _h_0;
		private double _alpha;
		private double _beta;
		private double _c_1;
		private double _c_2;
		private double _B_B;

		#endregion

		#region properties

		/// <summary>
		/// Every attribute value is a string, even numeric ones such as ColumnType,
		/// NumberOfDecimals and TargetColumn, so whatever reads them has to parse the text.
		/// </summary>
		[Name("PanelScriptID")][ParameterType("System.String")][ColumnType("1")][NumberOfDecimals("0")][TargetColumn("-1")][ColumnVisible("2")][Description("Panel ID")][CustomFormat(" ")]
     
		public string PanelScriptID
		{
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}

		[Name("Panel")][ParameterType("System.String")][ColumnType("1")][NumberOfDecimals("0")][TargetColumn("-1")][ColumnVisible("0")][CustomFormat(" ")][Description("Panel name")]
     
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}

		[Name("PlateScriptID")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Plate scriptId")]
    [CustomFormat(" ")]
    
		public string PlateScriptID
		{
			get { return _PlateScriptID; }
			set { _PlateScriptID = value; }
		}

		/// <summary>
		/// The Name attribute here reads "Plate", not the property name, so matching by attribute
		/// text and matching by property name give different keys.
		/// </summary>
		[Name("Plate")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Plate name")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[CustomFormat(" ")]
		[Name("EPP id")]
		[Description("EPP for required thickness")]
		public string EPPId
		{
			get { return _EPPId; }
			set { _EPPId = value; }
		}

		[Name("Governing Req.")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Bow impact / Bottom slamming / Stern slamming")]
		[CustomFormat(" ")]
     
		public string GoverningReq
		{
			get { return _GoverningReq; }
			set { _GoverningReq = value; }
		}

		/// <summary>
		/// XPos is the only property with ColumnType "4"; the other properties use 0, 1 or 3.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("x-position [mm]")]
		[CustomFormat(" ")]
		[Name("X Pos")]
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[CustomFormat(" ")]
		[Name("Start Y")]
		[Description("Start y-coordinate [mm]")]
		public double StartY
		{
			get { return _StartY; }
			set { _StartY = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[CustomFormat(" ")]
		[Name("Start Z")]
		[Description("Start z-coordinate [mm]")]
		public double StartZ
		{
			get { return _StartZ; }
			set { _StartZ = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[CustomFormat(" ")]
		[Name("End Y")]
		[Description("End y-coordinate [mm]")]
		public double EndY
		{
			get { return _EndY; }
			set { _EndY = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[CustomFormat(" ")]
		[Name("End Z")]
		[Description("End z-coordinate [mm]")]
		public double EndZ
		{
			get { return _EndZ; }
			set { _EndZ = value; }
		}

		/// <summary>
		/// The format pairs the text Yes with Green and No! with Red, the same two values named in
		/// the description; the property itself accepts any string.
		/// </summary>
		[ParameterType("System.String")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Yes/No!")]
		[CustomFormat("Yes=Green;No!=Red")]
		[Name("t sea imp OK")]
		public string isOK
		{
			get { return _isOK; }
			set { _isOK = value; }
		}

		[Name("tc")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Corrosion addition plate [mm]")]
		[CustomFormat(" ")]
     
		public double t_c
		{
			get { return _t_c; }
			set { _t_c = value; }
		}

		[Name("t act gr")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Actual gross thickness of plate [mm]")]
		[CustomFormat(" ")]
		public double t_act_gr
		{
			get { return _t_act_gr; }
			set { _t_act_gr = value; }
		}

		/// <summary>
		/// t_req_gr is the only property whose TargetColumn is not "-1"; it sets "13". It shares
		/// ColumnType "3" with isOK.
		/// </summary>
		[Name("t sea imp gr")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[TargetColumn("13")]
		[ColumnVisible("3")]
		[Description("Required gross thickness of outer shell plate, impact pressure [mm]")]
		[CustomFormat(" ")]
		public double t_req_gr
		{
			get { return _t_req_gr; }
			set { _t_req_gr = value; }
		}

		[Name("b")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Short side length of EPP [mm]")]
		[CustomFormat(" ")]
		public double b
		{
			get { return _b; }
			set { _b = value; }
		}

		/// <summary>
		/// CustomFormat here is "ProfilePlot" rather than a blank or a colour map.
		/// </summary>
		[Name("P")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Design impact pressure [kN/m^2]")]
		[CustomFormat("ProfilePlot")]
		public double P
		{
			get { return _P; }
			set { _P = value; }
		}

		/// <summary>
		/// Unlike the other properties, fwv_uls carries no CustomFormat attribute. Attribute order
		/// differs from its neighbours but has no effect on looking attributes up by type.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("fwv_uls")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[ColumnType("0")]
		[Description("Coefficient for strength assessment.")]
		public double fwv_uls
		{
			get { return _fwv_uls; }
			set { _fwv_uls = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Plate geometry coefficient")]
		[CustomFormat(" ")]
		[Name("k a")]
		public double k_a
		{
			get { return _k_a; }
			set { _k_a = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Name("C d")]
		[Description("Plate capacity correction coefficient")]
		public double C_d
		{
			get { return _C_d; }
			set { _C_d = value; }
		}

		[Name("ReH")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Minimum yield stress for plate [N/mm^2]")]
		[CustomFormat(" ")]
		public double R_eH
		{
			get { return _R_eH; }
			set { _R_eH = value; }
		}

		/// <summary>
		/// C, h_0, alpha and beta are described as bow impact or stern slamming inputs, and c_1,
		/// c_2 and B_B as bottom slamming inputs. One row carries all seven, so inputs for a case
		/// other than the one named in GoverningReq stay 0.0 unless the producer sets them.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[CustomFormat(" ")]
		[Name("C")]
		[Description("Bow impact / stern slamming pressure coefficient")]
		public double C
		{
			get { return _C; }
			set { _C = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Vertical distance from water line to point considered, bow impact / stern slamming [m]")]
		[CustomFormat(" ")]
		[Name("h 0")]
		public double h_0
		{
			get { return _h_0; }
			set { _h_0 = value; }
		}

		[Name("alpha")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[Description("Flare angle, bow impact / stern slamming [deg]")]
		[CustomFormat(" ")]
		[ColumnVisible("1")]
		public double alpha
		{
			get { return _alpha; }
			set { _alpha = value; }
		}

		[Name("beta")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[Description("Waterline angle, bow impact [deg]")]
		[CustomFormat(" ")]
		[ColumnVisible("1")]
		public double beta
		{
			get { return _beta; }
			set { _beta = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[CustomFormat(" ")]
		[Name("c 1")]
		[Description("Bottom slamming pressure coefficient")]
		public double c_1
		{
			get { return _c_1; }
			set { _c_1 = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[CustomFormat(" ")]
		[Name("c 2")]
		[Description("Bottom slamming pressure coefficient")]
		public double c_2
		{
			get { return _c_2; }
			set { _c_2 = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[Description("Breadth of flat bottom, bottom slamming [m]")]
		[CustomFormat(" ")]
		[Name("B B")]
		[ColumnVisible("1")]
		public double B_B
		{
			get { return _B_B; }
			set { _B_B = value; }
		}

		#endregion

		#region MetaData

		/// <summary>
		/// Left at its default false; nothing in this class assigns it, so IsMetaDataClass returns
		/// false for every row.
		/// </summary>
		bool _isMetaDataClass;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}


		/// <summary>
		/// Initialised once and never changed here, so GetMetaDataReference returns "RowMetaData"
		/// for every row.
		/// </summary>
		string _metaDataReference = "RowMetaData";
		/// <summary>
		/// Defines which MetaData class holds reference to the actual meta data
		/// </summary>
		/// <returns>Name of class</returns>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		#endregion
	}

	/// <summary>
	/// Inherits all List&lt;T&gt; members, so it can be passed wherever a
	/// List&lt;PlateSeaImpactResult&gt; is expected, including the static ToObjectArray below.
	/// </summary>
	public class ListPlateSeaImpactResult : List<PlateSeaImpactResult>
	{
		/// <summary>
		/// Each list has its own lock, so AddLocked calls on two different lists never block each
		/// other. Only AddLocked takes this lock; Add, AddObjectList and reads run without it.
		/// </summary>
		private object _addLock = new object();


		/// <summary>
		/// Add object to List in a thread-safe way.
		/// </summary>
		/// <param name="objEntry">Object to add</param>
		public void AddLocked(object objEntry)
		{

			lock (_addLock)
			{
				// The cast runs inside the lock: an object of another type throws
				// InvalidCastException, and the lock is released as the exception leaves the
				// block. A null passes the cast and is stored as a null entry.
				Add((PlateSeaImpactResult)objEntry);
			}

		}


		/// <summary>
		/// Converts and populates a typed list with values from an object list
		/// </summary>
		/// <param name="objectList">Object holding the objects to convert</param>
		public static ListPlateSeaImpactResult FromObjectList(List<object> objectList)
		{
			// A new list is built, so the source is left as it is. If any element is not a
			// PlateSeaImpactResult the cast throws and the partly filled list is dropped. A null
			// objectList throws as soon as foreach starts.
			ListPlateSeaImpactResult output = new ListPlateSeaImpactResult();
			foreach (var oObject in objectList)
			{
				output.Add((PlateSeaImpactResult)oObject);
			}
			return output;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (var oObject in objectList)
			{
				// Appends in source order without taking the lock. A bad element stops the loop
				// but keeps earlier ones: for [r1, r2, "x"], r1 and r2 are added and then
				// InvalidCastException is thrown.
				Add((PlateSeaImpactResult)oObject);
			}
		}

		/// <summary>
		/// Converts a list of calculation parameters into an object array.
		/// </summary>
		/// <param name="typeList">List of parameters that are to be converted</param>
		/// <returns>An array containing the calculation parameters from the list</returns>
		public static object[] ToObjectArray(List<PlateSeaImpactResult> typeList)
		{
			// The array is sized to Count up front, so an empty list yields a zero-length array,
			// never null.
			object[] outObjectArray = new object[typeList.Count];
			for (var i = 0; i < typeList.Count; i++)
			{
				// Each slot receives the row reference, not a copy, so changing a row through the
				// array also changes it in the list.
				object oCalculationParameter = typeList[i];
				outObjectArray[i] = oCalculationParameter;
			}
			return outObjectArray;
		}
		public object[] ToObjectArray()
		{
			// Passing this works because the list is a List<PlateSeaImpactResult>, so the call
			// resolves to the static overload.
			return ToObjectArray(this);
		}
	}
}

/*
 * Defines a result row for plate grab thickness checks, and two typed lists that move rows between
 * List<object> or object[] and strongly typed form. One list holds PlateYieldingResults and the
 * other PlateGrabResults. Each row property carries string-valued metadata attributes (name,
 * parameter type, column type, visibility, decimals, format, target column, description) next to a
 * plain backing field. The list helpers cast every incoming object to the element type, so a wrong
 * type throws InvalidCastException. The lock in AddLocked guards only calls made through
 * AddLocked.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Array of PlateYieldingResults
	/// </summary>
	public class ListPlateYieldingResults : List<PlateYieldingResults>
	{
		/// <summary>
		/// Casts objEntry and adds it while holding this list's own lock; a wrong type throws
		/// before Add runs, so nothing is added. Add, AddObjectList and reads do not take this
		/// lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((PlateYieldingResults)objEntry);
			}
		}

		/// <summary>
		/// Each list instance gets its own lock object, so two lists never block each other; the
		/// field initializer creates it before any method can run.
		/// </summary>
		private object _addLock = new object();

		/// <summary>
		/// Builds a new list in the source order; an empty input gives an empty list. If any cast
		/// fails, the exception escapes and the partly filled list is lost.
		/// </summary>
		public static ListPlateYieldingResults FromObjectList(List<object> objectList)
		{
			ListPlateYieldingResults listPlateYieldingResults = new ListPlateYieldingResults();
			foreach( object obj in objectList )
			{
				listPlateYieldingResults.Add((PlateYieldingResults)obj);
			}
			return listPlateYieldingResults;
		}

		/// <summary>
		/// Appends to this list without the lock. A failed cast stops partway: for input [a, b, x]
		/// with x of another type, a and b stay added and then the exception is thrown.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach( object obj in objectList )
			{
				this.Add((PlateYieldingResults)obj);
			}
		}

		/// <summary>
		/// The array length equals typeList.Count and order is kept, so an empty list gives a
		/// zero-length array.
		/// </summary>
		public static object[] ToObjectArray(List<PlateYieldingResults> typeList)
		{
			object[] arrayType = new object[ typeList.Count ];
			for (int i = 0; i < typeList.Count; i++)
			{
				object obj = typeList[i];
				arrayType[i] = obj;
			}
			return arrayType;
		}

		/// <summary>
		/// Passes this to the static overload, which works because this class derives from
		/// List&lt;PlateYieldingResults&gt;.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}

    /// <summary>
    /// CSRH BC-Cargo 2026 - PlateGrabResults
    /// </summary>
    [Serializable]
    public class PlateGrabResults
    {

        private string _PanelScriptID;
        /// <summary>
        /// Metadata values are kept as strings, including the numeric codes in ColumnVisible,
        /// ColumnType, NumberOfDecimals and TargetColumn.
        /// </summary>
        [ColumnVisible("2")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [Name("PanelScriptID")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID=value; }
        }


        private string _Panel;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel=value; }
        }


        private string _PlateScriptID;
        [ParameterType("System.String")]
        [ColumnVisible("2")]
        [Name("PlateScriptID")]
        [ColumnType("0")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID=value; }
        }


        /// <summary>
        /// The property is called Name, but its Name attribute is "Plate", so the metadata label
        /// differs from the member name.
        /// </summary>
        private string _Name;
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Plate name")]
        public string Name
        {
            get { return _Name; }
            set { _Name=value; }
        }


        /// <summary>
        /// EPPId is text, yet it still carries NumberOfDecimals and a blank CustomFormat alongside
        /// its string parameter type.
        /// </summary>
        private string _EPPId;
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("EPP for t min")]
        [Name("EPP id")]
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId=value; }
        }


        /// <summary>
        /// XPos is the only coordinate with ColumnType "4"; the start and end coordinates use "1".
        /// </summary>
        private double _XPos;
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("x-position")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos=value; }
        }


        private double _StartY;
        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("y coordinate start point [mm]")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY=value; }
        }


        private double _StartZ;
        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("z coordinate start point [mm]")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ=value; }
        }


        private double _EndY;
        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("y-coordinate end point")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY=value; }
        }


        private double _EndZ;
        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [ColumnVisible("1")]
        [Description("z coordinate end point")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ=value; }
        }


        /// <summary>
        /// The check outcome is stored as text, not bool; its CustomFormat pairs the values Yes and
        /// No! with colors.
        /// </summary>
        private string _isOK;
        [Name("t grab OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Description("Yes/No!")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK=value; }
        }


        /// <summary>
        /// tc, t_act_net and t_act_gr are set independently, and no member computes one from the
        /// others. Nothing in this class keeps gross thickness equal to net plus corrosion
        /// addition.
        /// </summary>
        private double _tc;
        [NumberOfDecimals("1")]
        [Name("tc")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Corrosion addition [mm]")]
        public double tc
        {
            get { return _tc; }
            set { _tc=value; }
        }


        private double _t_act_net;
        [Name("t act net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("2")]
        [Description("Net actual plate thickness")]
        public double t_act_net
        {
            get { return _t_act_net; }
            set { _t_act_net=value; }
        }


        private double _t_act_gr;
        [Name("t act gr")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Actual gross plate thickness")]
        public double t_act_gr
        {
            get { return _t_act_gr; }
            set { _t_act_gr=value; }
        }


        /// <summary>
        /// The required net and gross thickness are the only properties here with a numeric
        /// TargetColumn ("12" and "13"); the other properties that have TargetColumn use "-1".
        /// </summary>
        private double _t_min_net;
        [Name("t grab net")]
        [Description("Minimum net required thickness [mm]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnType("3")]
        [TargetColumn("12")]
        [ColumnVisible("2")]
        public double t_min_net
        {
            get { return _t_min_net; }
            set { _t_min_net=value; }
        }


        private double _t_min_gr;
        [Name("t grab gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("3")]
        [Description("Required gross thickness of plate (Grab) [mm]")]
        [TargetColumn("13")]
        public double t_min_gr
        {
            get { return _t_min_gr; }
            set { _t_min_gr=value; }
        }


        /// <summary>
        /// The property is s, but it is labelled "b" in metadata and described as the short side
        /// length of the EPP.
        /// </summary>
        private double _s;
        [Name("b")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Short side length of EPP [mm]")]
        public double s
        {
            get { return _s; }
            set { _s=value; }
        }


        private double _k;
        [Name("k")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("0")]
        [Description("Material factor")]
        public double k
        {
            get { return _k; }
            set { _k=value; }
        }


        private double _R_eH;
        [Description("Minimum yield stress for plate [N/mm^2]")]
        [Name("ReH")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        public double R_eH
        {
            get { return _R_eH; }
            set { _R_eH=value; }
        }


        private string _Steel;
        [ColumnVisible("2")]
        [Name("Steel")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        public string Steel
        {
            get { return _Steel; }
            set { _Steel=value; }
        }

        /// <summary>
        /// Nothing in this class assigns _isMetaDataClass, so IsMetaDataClass returns the bool
        /// default, false.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// No member changes this field, so GetMetaDataReference always returns "RowMetaData".
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

	/// <summary>
	/// Array of PlateGrabResults
	/// </summary>
	public class ListPlateGrabResults : List<PlateGrabResults>
    {
        /// <summary>
        /// Same pattern as the yielding list: the cast and Add run inside this instance's lock, and
        /// a non-PlateGrabResults object throws without adding anything.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((PlateGrabResults)objEntry);
            }
        }

        private object _addLock = new object();

        /// <summary>
        /// Creates a fresh list in source order; a failed cast discards everything gathered so far.
        /// </summary>
        public static ListPlateGrabResults FromObjectList(List<object> objectList)
        {
            ListPlateGrabResults listPlateGrabResults = new ListPlateGrabResults();
            foreach( object obj in objectList )
            {
                listPlateGrabResults.Add((PlateGrabResults)obj);
            }
            return listPlateGrabResults;
        }

        /// <summary>
        /// Adds without locking; items cast before a failing element remain in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach( object obj in objectList )
            {
                this.Add((PlateGrabResults)obj);
            }
        }

        /// <summary>
        /// The array holds references to the same PlateGrabResults objects, so a row changed
        /// through the array is changed in the list too.
        /// </summary>
        public static object[] ToObjectArray(List<PlateGrabResults> typeList)
        {
            object[] arrayType = new object[ typeList.Count ];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                arrayType[i] = obj;
            }
            return arrayType;
        }

        /// <summary>
        /// Delegates to the static overload with this list as the source.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}

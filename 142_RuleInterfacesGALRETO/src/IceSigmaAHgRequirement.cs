/*
 * Holds one row of an ice vertical-bending stress check for a plate, with its panel and plate
 * identifiers, start and end coordinates, material strengths, design moment and the resulting
 * stresses, utilization and pass flag. The row class only stores values: every property reads and
 * writes its private field, and nothing here computes or cross-checks one value against another.
 * Each property also carries string-valued metadata attributes such as a display name, column
 * settings and a description, which nothing in this file reads. The list class wraps a generic
 * list of rows and converts between it and untyped object lists or arrays by casting each entry.
 */
using RuleInterfaces.GALRETO;
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Every instance field is a string, double or bool, so the runtime serializer can handle the
    /// whole row.
    /// </summary>
    [Serializable]
    public class IceSigmaAHgRequirement
    {
        /// <summary>
        /// Each property below passes straight through to its backing field with no validation, so
        /// a null string, a negative value or NaN is stored exactly as given.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// The Name attribute sets a display label that can differ from the property name; all
        /// attribute arguments are plain strings, including the numeric-looking ones.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
		public string PanelScriptID
		{
		    get { return _PanelScriptID;}
            set { _PanelScriptID = value;}
		}
        private string _Panel;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel")]
        [CustomFormat(" ")]
		public string Panel
		{
		    get { return _Panel;}
            set { _Panel = value;}
		}
        private string _PlateScriptID;
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
		public string PlateScriptID
		{
		    get { return _PlateScriptID;}
            set { _PlateScriptID = value;}
		}
        private string _Plate;
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate")]
        [CustomFormat(" ")]
		public string Plate
		{
		    get { return _Plate;}
            set { _Plate = value;}
		}
        /// <summary>
        /// Unlike every other property in this class, EPPId has no CustomFormat attribute.
        /// </summary>
        private string _EPPId;
        [Name("EPP id")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("EPP identification")]
		public string EPPId
		{
		    get { return _EPPId;}
            set { _EPPId = value;}
		}
        private double _XPos;
        [Name("X_Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("X Position")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
		public double XPos
		{
		    get { return _XPos;}
            set { _XPos = value;}
		}
        /// <summary>
        /// StartY, StartZ, EndY and EndZ give the two plate end points in millimetres; an unset
        /// double stays at its default of 0, which cannot be told apart from a real zero
        /// coordinate.
        /// </summary>
        private double _StartY;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("Start Y")]
        [ColumnType("1")]
        [Description("Y-position for start point of plate [mm]")]
		public double StartY
		{
		    get { return _StartY;}
            set { _StartY = value;}
		}
        private double _StartZ;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("Start Z")]
        [ColumnType("1")]
        [Description("Z-position for start point of plate [mm]")]
		public double StartZ
		{
		    get { return _StartZ;}
            set { _StartZ = value;}
		}
        private double _EndY;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("End Y")]
        [ColumnType("1")]
        [Description("Y-position for end point of plate [mm]")]
		public double EndY
		{
		    get { return _EndY;}
            set { _EndY = value;}
		}
        private double _EndZ;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("End Z")]
        [ColumnType("1")]
        [Description("Z-position for end point of plate [mm]")]
		public double EndZ
		{
		    get { return _EndZ;}
            set { _EndZ = value;}
		}
        private double _ReH;
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress for plate [N/mm^2]")]
        [CustomFormat(" ")]
        [Name("ReH")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
		public double ReH
		{
		    get { return _ReH;}
            set { _ReH = value;}
		}
        private double _Rm;
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Tensile strength of plate material [N/mm^2]")]
        [CustomFormat(" ")]
        [Name("Rm")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
		public double Rm
		{
		    get { return _Rm;}
            set { _Rm = value;}
		}
        private double _M_I;
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Design vertical ice bending moment [kNm]")]
        [CustomFormat(" ")]
        [Name("M_I")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
		public double M_I
		{
		    get { return _M_I;}
            set { _M_I = value;}
		}
        /// <summary>
        /// The class never derives this flag from the stress values, so it stays null until a
        /// caller sets it. Its CustomFormat is the literal text "Yes=Green;No!=Red".
        /// </summary>
        private string _RequirementOK;
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Description("Ice vertical bending requirement OK [Yes/No]")]
        [Name("sigma hg ice OK")]
		public string RequirementOK
		{
		    get { return _RequirementOK;}
            set { _RequirementOK = value;}
		}
        /// <summary>
        /// Sigma_a_ice, Sigma_perm_tension_ice and Util_tension_ice are independent fields. Setting
        /// one does not update the others, so a caller that changes a stress must also refresh the
        /// utilization and RequirementOK.
        /// </summary>
        private double _Sigma_a_ice;
        [Name("sigma_a")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Applied vertical ice tension stress [N/mm^2]")]
        [CustomFormat(" ")]
		public double Sigma_a_ice
		{
		    get { return _Sigma_a_ice;}
            set { _Sigma_a_ice = value;}
		}
        private double _Sigma_perm_tension_ice;
        [Name("sigma_perm")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Permissible ice tension stress [N/mm^2]")]
        [CustomFormat(" ")]
		public double Sigma_perm_tension_ice
		{
		    get { return _Sigma_perm_tension_ice;}
            set { _Sigma_perm_tension_ice = value;}
		}
        private double _Util_tension_ice;
        [Name("Util tension")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Tension utilization")]
        [CustomFormat(" ")]
		public double Util_tension_ice
		{
		    get { return _Util_tension_ice;}
            set { _Util_tension_ice = value;}
		}
        /// <summary>
        /// The display name "t_i_net" differs from the property name t_i_n50, so looking a column
        /// up by attribute name or by property name needs different keys.
        /// </summary>
        private double _t_i_n50;
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("t_i_net")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Equivalent net thickness of plate [mm]")]
		public double t_i_n50
		{
		    get { return _t_i_n50;}
            set { _t_i_n50 = value;}
		}
		/// <summary>
		/// Both metadata fields are private and never reassigned, so IsMetaDataClass always returns
		/// false and GetMetaDataReference always returns "RowMetaData".
		/// </summary>
		private bool _isMetaDataClass = false;
		public bool IsMetaDataClass(){return _isMetaDataClass;}
        private string _metaDataReference = "RowMetaData";
		public string GetMetaDataReference(){return _metaDataReference;}
    }

    /// <summary>
    /// Because this class derives from the generic list, every List member works on it directly,
    /// including the plain Add, which does not take _addLock.
    /// </summary>
    public class ListIceSigmaAHgRequirement : List<IceSigmaAHgRequirement>
    {
        /// <summary>
        /// The cast throws InvalidCastException for an object of another type, while a null
        /// reference passes the cast and is added as a null entry. The lock serializes only
        /// concurrent AddLocked calls on the same list.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                Add((IceSigmaAHgRequirement)objEntry);
            }
        }

        /// <summary>
        /// A null objectList throws in the foreach. If any entry fails the cast, the exception
        /// propagates and the partly filled list is never returned.
        /// </summary>
        public static ListIceSigmaAHgRequirement FromObjectList(List<object> objectList)
        {
            ListIceSigmaAHgRequirement listVar = new ListIceSigmaAHgRequirement();
            foreach (object objectVar in objectList)
                listVar.Add((IceSigmaAHgRequirement)objectVar);
            return listVar;
        }

        /// <summary>
        /// This method takes no lock. Entries are cast and added in order, so a failed cast partway
        /// through leaves the earlier entries already added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objectVar in objectList)
                Add((IceSigmaAHgRequirement)objectVar);
        }

        /// <summary>
        /// The array has the same length and order as typeList and holds the same row references,
        /// not copies. For example, three rows give an array of length 3 with the first row at
        /// index 0 and a change made through either one shows in both.
        /// </summary>
        public static object[] ToObjectArray(List<IceSigmaAHgRequirement> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; ++i)
            {
                IceSigmaAHgRequirement tempObj = typeList[i];
                objArray[i] = tempObj;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            // Because this list is itself a List of rows, it can be passed directly to the static
            // overload.
            return ToObjectArray(this);
        }
   
        /// <summary>
        /// Each list instance has its own lock object, created before any method can run. Since the
        /// field is private, outside code cannot lock on it.
        /// </summary>
        private object _addLock = new object();
    }

}

/*
 * Holds one row of plate grab check results: panel and plate identifiers, a plate position and
 * start/end coordinates, thicknesses, material values and a text pass flag. Each value is a plain
 * get/set property over a private field, with no validation, no defaults beyond the language's,
 * and no value derived from another. Every property also carries the same eight metadata
 * attributes, whose string arguments give a display name, type, column settings, description and
 * format; nothing in this class reads them. The last two methods return a metadata reference
 * string and a flag that is always false here.
 */
using System;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Runtime serialization copies fields by name, including _metaDataReference and
    /// _isMetaDataClass, so renaming a backing field changes the serialized form.
    /// </summary>
    [Serializable]
    public class PlateGrabResults
    {
		/// <summary>
		/// Protected, so a subclass can point GetMetaDataReference at a different string; this
		/// class never changes it.
		/// </summary>
		protected string _metaDataReference = "RowMetaData";
		
		private string _PanelScriptID;
		/// <summary>
		/// Changing a property's C# name leaves its Name attribute untouched, and ParameterType
		/// names the property's C# type in each case here, so a type change needs both edited.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string PanelScriptID
		{
			get 
			{ 
				// A string field starts as null, so this returns null until a value is set.
				return _PanelScriptID; 
			}

			set 
			{
                // The value is stored as given, null or empty included; no setter in this class
                // validates or trims its input.
                _PanelScriptID = value;
			}
		}

		private string _Panel;
		/// <summary>
		/// Panel and PanelScriptID are separate strings; setting one leaves the other as it was.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
		public string Panel
		{
			get 
			{ 
				return _Panel; 
			}

			set 
			{
                _Panel = value;
			}
		}

		private string _PlateScriptID;
		/// <summary>
		/// Unlike the other string columns, ColumnType here is "0"; this class passes the string
		/// through without parsing it.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate scriptId")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string PlateScriptID
		{
			get 
			{ 
				return _PlateScriptID; 
			}

			set 
			{
                _PlateScriptID = value;
			}
		}

		private string _Name;
		/// <summary>
		/// The property is Name but its Name attribute is "Plate", so lookups by property name and
		/// by display name use different keys.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate name")]
		public string Name
		{
			get 
			{ 
				return _Name; 
			}

			set 
			{
                _Name = value;
			}
		}

		/// <summary>
		/// Double fields start at 0.0, so an unset coordinate reads the same as a real zero
		/// position.
		/// </summary>
		private double _XPos;
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double XPos
		{
			get 
			{ 
				return _XPos; 
			}

			set 
			{
                _XPos = value;
			}
		}

		/// <summary>
		/// StartY and EndY, like StartZ and EndZ, are set independently; nothing requires the start
		/// to be smaller than the end.
		/// </summary>
		private double _StartY;
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate start point [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double StartY
		{
			get 
			{ 
				return _StartY; 
			}

			set 
			{
                _StartY = value;
			}
		}

		private double _StartZ;
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate start point [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double StartZ
		{
			get 
			{ 
				return _StartZ; 
			}

			set 
			{
                _StartZ = value;
			}
		}

		private double _EndY;
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate end point [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double EndY
		{
			get 
			{ 
				return _EndY; 
			}

			set 
			{
                _EndY = value;
			}
		}

		/// <summary>
		/// No member here derives a length or direction from the start and end values; they are
		/// only stored.
		/// </summary>
		private double _EndZ;
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate end point [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double EndZ
		{
			get 
			{ 
				return _EndZ; 
			}

			set 
			{
                _EndZ = value;
			}
		}

		/// <summary>
		/// The grab check result is held as text, not bool: the CustomFormat string names only the
		/// values Yes and No!, yet the setter accepts any string, and the field is null until set.
		/// </summary>
		private string _isOK;
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("t grab OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string isOK
		{
			get 
			{ 
				return _isOK; 
			}

			set 
			{
                _isOK = value;
			}
		}

		/// <summary>
		/// tc is stored on its own; nothing in this class adds it to or subtracts it from t_act or
		/// t_min.
		/// </summary>
		private double _tc;
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tc")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double tc
		{
			get 
			{ 
				return _tc; 
			}

			set 
			{
                _tc = value;
			}
		}

		/// <summary>
		/// Field and property are t_act while the Name attribute is t_act_net; its Description
		/// calls it net thickness, whereas the Description of t_min calls that one gross.
		/// </summary>
		private double _t_act;
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("t_act_net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net thickness of plate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double t_act
		{
			get 
			{ 
				return _t_act; 
			}

			set 
			{
                _t_act = value;
			}
		}

		private double _t_min;
		/// <summary>
		/// This is the only property here whose TargetColumn is not "-1", and its display name
		/// t_grab_gr differs from both the property and the field name.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("t_grab_gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required gross thickness of plate (Grab) [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("12")]
		public double t_min
		{
			get 
			{ 
				return _t_min; 
			}

			set 
			{
                // Storing a t_min larger or smaller than t_act does not set isOK; the flag is
                // assigned separately.
                _t_min = value;
			}
		}

		private double _s;
		/// <summary>
		/// Exposed as s but given the display name "b" by its Name attribute.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("b")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Short side length of EPP [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double s
		{
			get 
			{ 
				return _s; 
			}

			set 
			{
                _s = value;
			}
		}

		private double _k;
		/// <summary>
		/// Its NumberOfDecimals is "2", unlike the other doubles here, which use "0" or "1".
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("k")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double k
		{
			get 
			{ 
				return _k; 
			}

			set 
			{
                _k = value;
			}
		}

		private string _Steel;
		/// <summary>
		/// Steel, f1 and k are separate; setting the grade string does not fill in f1 or k.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Steel")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Grade of material")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Steel
		{
			get 
			{ 
				return _Steel; 
			}

			set 
			{
                _Steel = value;
			}
		}

		private double _f1;
		/// <summary>
		/// The field and property are f1 while the Name attribute is "ReH", so searching by one
		/// name won't find the other.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for plate [N/mm^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double f1
		{
			get 
			{ 
				return _f1; 
			}

			set 
			{
                _f1 = value;
			}
		}

		/// <summary>
		/// Private and never assigned after its initializer, so IsMetaDataClass always returns
		/// false, for subclasses too.
		/// </summary>
		private bool _isMetaDataClass = false;
        public bool  IsMetaDataClass() 
		{ 
			return _isMetaDataClass; 
		}

        /// <summary>
        /// Returns "RowMetaData" unless a subclass has reassigned _metaDataReference.
        /// </summary>
        public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
    }
}

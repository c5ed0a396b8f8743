using GALDALOR.ShipRules.Common.Model.MetaData;
using System;


namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// One row of shear flow results for a single point on a plate; its attributes carry the column
	/// metadata used to lay out result tables.
	/// </summary>
	[Serializable()]
	public class ScantlingShearFlow
	{
		#region Member Data
		private string _PanelScriptID;
		private string _Panel;
		private string _PlateScriptID;
		private string _Plate;
		private double _YPos;
		private double _ZPos;
		private double _EffPlateThick;
		private double _CurveDistance;
		private int _PointNo;
		private double _Slope;
		private double _qFy;
		private double _qFz;
		private double _qMx;
		private double _UnitWarping;
		/// <summary>
		/// Never assigned in this class, so IsMetaDataClass returns false unless something sets the
		/// field from outside.
		/// </summary>
		bool _isMetaDataClass;
		#endregion

		#region Properties

		/// <summary>
		/// Panel identification
		/// </summary>
		[Name("PanelScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Panel identification")]
		[CustomFormat(" ")]
		public string PanelScriptID
		{
			get
			{
				return _PanelScriptID;
			}

			set
			{
				_PanelScriptID = value;
			}
		}

		/// <summary>
		/// Panel name
		/// </summary>
		[Name("Panel")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Panel name")]
		[CustomFormat(" ")]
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

		/// <summary>
		/// Plate identification
		/// </summary>
		[Name("PlateScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Plate identification")]
		[CustomFormat(" ")]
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

		/// <summary>
		/// Plate name
		/// </summary>
		[Name("Plate")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Plate name")]
		[CustomFormat(" ")]
		public string Plate
		{
			get
			{
				return _Plate;
			}

			set
			{
				_Plate = value;
			}
		}

		/// <summary>
		/// Y coordinate [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Y coordinate [mm]")]
		[CustomFormat(" ")]
		[Name("Y Pos")]
		public double YPos
		{
			get
			{
				return _YPos;
			}

			set
			{
				_YPos = value;
			}
		}

		/// <summary>
		/// Z coordinate [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Z coordinate [mm]")]
		[CustomFormat(" ")]
		[Name("Z Pos")]
		public double ZPos
		{
			get
			{
				return _ZPos;
			}

			set
			{
				_ZPos = value;
			}
		}

		/// <summary>
		/// Net effective plate thickness [mm]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Name("t net")]
		[Description("Net effective plate thickness [mm]")]
		public double EffPlateThick
		{
			get
			{
				return _EffPlateThick;
			}

			set
			{
				_EffPlateThick = value;
			}
		}

		/// <summary>
		/// Distance along the segment curve from the segment start to this shearflow point [mm]
		/// </summary>
		[Name("CurveDistance")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Distance along the segment curve from the segment start to this shearflow point [mm]")]
		[CustomFormat(" ")]
		public double CurveDistance
		{
			get
			{
				return _CurveDistance;
			}

			set
			{
				_CurveDistance = value;
			}
		}

		/// <summary>
		/// Shearflow point number
		/// </summary>
		[Name("PointNo")]
		[ParameterType("System.Int32")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Shearflow point number")]
		[CustomFormat(" ")]
		[NumberOfDecimals("0")]
		public int PointNo
		{
			get
			{
				return _PointNo;
			}

			set
			{
				_PointNo = value;
			}
		}

		/// <summary>
		/// Slope angle of the segment [deg]
		/// </summary>
		[Name("Slope")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Slope angle of the segment [deg]")]
		[CustomFormat(" ")]
		public double Slope
		{
			get
			{
				return _Slope;
			}

			set
			{
				_Slope = value;
			}
		}

		/// <summary>
		/// Shearforce per length at this point for a unit load in Y-direction, net scantlings  [N/m]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("2")]
		[NumberOfDecimals("-3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Name("qFy net")]
		[Description("Shearforce per length at this point for a unit load in Y-direction, net scantlings  [N/m]")]
		public double qFy
		{
			get
			{
				return _qFy;
			}

			set
			{
				_qFy = value;
			}
		}

		/// <summary>
		/// Shearforce per length at this point for a unit load in Z-direction, net scantlings  [N/m]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("2")]
		[NumberOfDecimals("-3")]
		[TargetColumn("-1")]
		[ColumnVisible("3")]
		[CustomFormat(" ")]
		[Name("qFz net")]
		[Description("Shearforce per length at this point for a unit load in Z-direction, net scantlings  [N/m]")]
		public double qFz
		{
			get
			{
				return _qFz;
			}

			set
			{
				_qFz = value;
			}
		}

		/// <summary>
		/// Shearforce per length at this point for a unit moment about X-axis, net scantlings  [N/m]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("2")]
		[NumberOfDecimals("-3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Name("qMx net")]
		[Description("Shearforce per length at this point for a unit moment about X-axis, net scantlings  [N/m]")]
		public double qMx
		{
			get
			{
				return _qMx;
			}

			set
			{
				_qMx = value;
			}
		}

		/// <summary>
		/// Unit warping coefficient at this shearflow point, net scantlings [m2]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("2")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Name("Unit Warping net")]
		[Description("Unit warping coefficient at this shearflow point, net scantlings [m2]")]
		public double UnitWarping
		{
			get
			{
				return _UnitWarping;
			}

			set
			{
				_UnitWarping = value;
			}
		}

		/// <summary>
		/// Returns false for every instance built by the default constructor.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}

		/// <summary>
		/// Rows of this type point at "RowMetaData" for their table metadata, unlike RulesExecuted
		/// and CrossSectionDimensions, which return an empty reference.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		#endregion

		/// <summary>
		/// Kept parameterless so serializers and the object-list converters can create empty rows
		/// and fill them through the setters.
		/// </summary>
		public ScantlingShearFlow()
		{
		}


	}
}

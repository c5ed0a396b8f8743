/*
 * Records one shear-flow point on a plate of a panel. It holds panel and plate IDs and names, Y/Z
 * coordinates, distance along the segment curve, a point number, slope, effective thickness, and
 * qFy/qFz, which their descriptions give per unit load in Y and Z. Every property carries the same
 * set of metadata attributes, including a single-space CustomFormat, and all settings are passed
 * as strings. No list class is declared in this file, and nothing here computes a value; the
 * object only stores what it is given.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
	[Serializable]
	public class ScantlingShearFlow
	{
		/// <summary>
		/// Fixed reference. GetMetaDataReference returns it untouched.
		/// </summary>
		private String _metaDataReference="RowMetaData";

		private String _PanelScriptID;
		private String _Panel;
		private String _PlateScriptID;
		private String _Plate;
		private Double _YPos;
		private Double _ZPos;
		private Double _CurveDistance;
		private Int32 _PointNo;
		private Double _Slope;
		private Double _EffPlateThick;
		private Double _qFy;
		private Double _qFz;
		
		/// <summary>
		/// Never assigned after initialization, so IsMetaDataClass returns false.
		/// </summary>
		private bool _isMetaDataClass=false;

		/// <summary>
		/// Each ScriptID is stored independently of its name column. Nothing here checks that an ID
		/// and a name belong to the same panel or plate.
		/// </summary>
		[Name("PanelScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Panel identification")]
		[CustomFormat(" ")]
		public string PanelScriptID { get => _PanelScriptID;
			set { _PanelScriptID = value;} }
		[Name("Panel")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Panel name")]
		[CustomFormat(" ")]
		public string Panel { get => _Panel;
			set { _Panel = value;} }
		[Name("PlateScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Plate identification")]
		[CustomFormat(" ")]
		public string PlateScriptID { get => _PlateScriptID;
			set { _PlateScriptID = value;} }
		[Name("Plate")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Plate name")]
		[CustomFormat(" ")]
		public string Plate { get => _Plate;
			set { _Plate = value;} }
		/// <summary>
		/// YPos, ZPos and CurveDistance are described in mm, while qFy and qFz are described per
		/// metre. Combining them needs a unit conversion.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Y coordinate [mm]")]
		[CustomFormat(" ")]
		[Name("YPos")]
		public Double YPos { get => _YPos;
			set { _YPos = value;} }
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Z coordinate [mm]")]
		[CustomFormat(" ")]
		[Name("ZPos")]
		public Double ZPos { get => _ZPos;
			set { _ZPos = value;} }
		/// <summary>
		/// Per its description, this is measured from the segment start along the curve, not as a
		/// straight line. Together with PointNo, it locates the point on its segment.
		/// </summary>
		[Name("CurveDistance")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Distance along the segment curve from the segment start to this shearflow point [mm]")]
		[CustomFormat(" ")]
		public Double CurveDistance { get => _CurveDistance;
			set { _CurveDistance = value;} }
		[Name("PointNo")]
		[ParameterType("System.Int32")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Shearflow point number")]
		[CustomFormat(" ")]
		public Int32 PointNo { get => _PointNo;
			set { _PointNo = value;} }
		[Name("Slope")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Slope angle of the segment [deg]")]
		[CustomFormat(" ")]
		public Double Slope { get => _Slope;
			set { _Slope = value;} }
		/// <summary>
		/// Shown under the caption t, although the property is named EffPlateThick. Code that reads
		/// captions sees t.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Effective plate thickness [mm]")]
		[Name("t")]
		public Double EffPlateThick { get => _EffPlateThick;
			set { _EffPlateThick = value;} }
		/// <summary>
		/// qFy and qFz use a different ColumnType and NumberOfDecimals from the geometric columns.
		/// Their ColumnVisible values also differ from each other, so the two are not configured
		/// identically.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("2")]
		[NumberOfDecimals("-3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("Shearforce per length at this point for a unit load in Y-direction [N/m]")]
		[Name("qFy")]
		public Double qFy { get => _qFy;
			set { _qFy = value;} }
		[ParameterType("System.Double")]
		[ColumnType("2")]
		[NumberOfDecimals("-3")]
		[TargetColumn("-1")]
		[ColumnVisible("3")]
		[CustomFormat(" ")]
		[Name("qFz")]
		[Description("Shearforce per length at this point for a unit load in Z-direction  [N/m]")]
		public Double qFz { get => _qFz;
			set { _qFz = value;} }
		
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		public String GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}

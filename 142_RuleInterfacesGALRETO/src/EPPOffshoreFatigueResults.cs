/*
 * Serializable row record for one EPP's offshore fatigue results on a plate of a panel:
 * identifiers, an x position, y/z coordinates for four hot spots, a design life, fatigue lives and
 * D/D_air values for each hot spot, and a few plate inputs. Every property only stores and returns
 * its backing field, so nothing here computes, checks or links values; whoever fills the row must
 * keep related columns consistent. The attributes from the MetaData namespace give each column its
 * name, type string, column type code, decimals, target column, visibility code, description and
 * custom format. IsMetaDataClass and GetMetaDataReference return fixed values that no setter
 * changes.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
namespace RuleInterfaces.GALRETO 
{
    [Serializable]
	public class EPPOffshoreFatigueResults
	{
		/// <summary>
		/// The identifier strings come first: RowID, PanelScriptID and PlateScriptID share
		/// ColumnType "0" and ColumnVisible "2", while the readable Panel and Plate names use
		/// ColumnType "1" and ColumnVisible "0". All of them stay null until set.
		/// </summary>
		private string _RowID;

		[Name("RowID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Panel ID")]
		[CustomFormat(" ")]
		public string RowID
		{
			get
			{
				return _RowID;
			}
			set
			{
				_RowID = value;
			}
		}

		private string _PanelScriptID;

		[Name("PanelScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Panel ScriptID")]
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

		private string _Panel;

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

		private string _PlateScriptID;

		[Name("PlateScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Plate ScriptId")]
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

		private string _Plate;

		[Name("Plate")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Plate name")]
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
		/// EPPId carries ColumnVisible "1", a visibility code that differs from the other
		/// identifiers. Its column name "EPP id" contains a space, unlike the property name.
		/// </summary>
		private string _EPPId;

		[Name("EPP id")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("EPP for fatigue")]
		public string EPPId
		{
			get
			{
				return _EPPId;
			}
			set
			{
				_EPPId = value;
			}
		}

		/// <summary>
		/// XPos is a single longitudinal position in millimetres shared by all four hot spots. Only
		/// the y and z coordinates are stored separately for each hot spot.
		/// </summary>
		private double _XPos;

		[Name("XPos")]
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("x-position [mm]")]
		[CustomFormat(" ")]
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
		/// One y/z pair per hot spot, numbered 1 to 4, in millimetres. The column names
		/// ("YPos_HS1", ...) differ from the property names (y_HS1, ...).
		/// </summary>
		private double _y_HS1;

		[Name("YPos_HS1")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Y coordinate [mm]")]
		[CustomFormat(" ")]
		public double y_HS1
		{
			get
			{
				return _y_HS1;
			}
			set
			{
				_y_HS1 = value;
			}
		}

		private double _z_HS1;

		[Name("ZPos_HS1")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Z coordinate [mm]")]
		[CustomFormat(" ")]
		public double z_HS1
		{
			get
			{
				return _z_HS1;
			}
			set
			{
				_z_HS1 = value;
			}
		}

		/// <summary>
		/// The HS2 to HS4 coordinates carry no NumberOfDecimals, TargetColumn or CustomFormat
		/// attribute, so each of these columns gets only the attributes that are present.
		/// </summary>
		private double _y_HS2;

		[Name("YPos_HS2")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[ColumnVisible("0")]
		[Description("Y coordinate [mm]")]
		public double y_HS2
		{
			get
			{
				return _y_HS2;
			}
			set
			{
				_y_HS2 = value;
			}
		}

		private double _z_HS2;

		[Name("ZPos_HS2")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[ColumnVisible("0")]
		[Description("Z coordinate [mm]")]
		public double z_HS2
		{
			get
			{
				return _z_HS2;
			}
			set
			{
				_z_HS2 = value;
			}
		}

		private double _y_HS3;

		[Name("YPos_HS3")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[ColumnVisible("0")]
		[Description("Y coordinate [mm]")]
		public double y_HS3
		{
			get
			{
				return _y_HS3;
			}
			set
			{
				_y_HS3 = value;
			}
		}

		private double _z_HS3;

		[Name("ZPos_HS3")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[ColumnVisible("0")]
		[Description("Z coordinate [mm]")]
		public double z_HS3
		{
			get
			{
				return _z_HS3;
			}
			set
			{
				_z_HS3 = value;
			}
		}

		private double _y_HS4;

		[Name("YPos_HS4")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[ColumnVisible("0")]
		[Description("Y coordinate [mm]")]
		public double y_HS4
		{
			get
			{
				return _y_HS4;
			}
			set
			{
				_y_HS4 = value;
			}
		}

		private double _z_HS4;

		[Name("ZPos_HS4")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[ColumnVisible("0")]
		[Description("Z coordinate [mm]")]
		public double z_HS4
		{
			get
			{
				return _z_HS4;
			}
			set
			{
				_z_HS4 = value;
			}
		}

		/// <summary>
		/// Holds the verdict as text. CustomFormat maps exactly "Yes" to green and "No!" to red, so
		/// any other string, including "No" without the exclamation mark, matches neither entry.
		/// </summary>
		private string _FatigueOK;

		[Name("Fat OK")]
		[ParameterType("System.String")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("3")]
		[Description("Yes/No!")]
		[CustomFormat("Yes=Green;No!=Red")]
		public string FatigueOK
		{
			get
			{
				return _FatigueOK;
			}
			set
			{
				_FatigueOK = value;
			}
		}

		/// <summary>
		/// T_DF is the design life in years and is the denominator of T_F_Min_rel.
		/// </summary>
		private double _T_DF;

		[Name("T_DF")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[ColumnVisible("0")]
		[Description("Design life [years]")]
		[CustomFormat(" ")]
		public double T_DF
		{
			get
			{
				return _T_DF;
			}
			set
			{
				_T_DF = value;
			}
		}

		/// <summary>
		/// T_F_Min shares TargetColumn "16" and CustomFormat "Max" with the four T_F_HS columns and
		/// has no ColumnVisible attribute. The setter accepts any value and does not derive it from
		/// the hot-spot lives.
		/// </summary>
		private double _T_F_Min;

		[Name("T_F_Min")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[TargetColumn("16")]
		[Description("Minimum fatigue life of hot spot 1 and 2 [years]")]
		[CustomFormat("Max")]
		public double T_F_Min
		{
			get
			{
				return _T_F_Min;
			}
			set
			{
				_T_F_Min = value;
			}
		}

		/// <summary>
		/// Stored, not calculated. According to its description it must equal T_F_Min / T_DF * 100,
		/// so for example a T_F_Min of 30 years against a T_DF of 25 years gives 120.
		/// </summary>
		private double _T_F_Min_rel;

		[Name("T_F_Min_rel")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[ColumnVisible("0")]
		[Description("Requirement compliance, T_F_Min/T_DF * 100.0 [%]")]
		public double T_F_Min_rel
		{
			get
			{
				return _T_F_Min_rel;
			}
			set
			{
				_T_F_Min_rel = value;
			}
		}

		/// <summary>
		/// Per the description, zero here is a marker for a hot spot that is not dimensioning, not
		/// a fatigue life of zero years. Because double fields default to 0, a hot spot never
		/// assigned reads the same as a non-dimensioning one.
		/// </summary>
		private double _T_F_HS1;

		[Name("T F HS1")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("16")]
		[ColumnVisible("0")]
		[Description("Fatigue life, hot spot 1 [years] (Zero indicates not dimensioning hot spot)")]
		[CustomFormat("Max")]
		public double T_F_HS1
		{
			get
			{
				return _T_F_HS1;
			}
			set
			{
				_T_F_HS1 = value;
			}
		}

		private double _T_F_HS2;

		[Name("T F HS2")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("16")]
		[ColumnVisible("0")]
		[Description("Fatigue life, hot spot 2 [years] (Zero indicates not dimensioning hot spot)")]
		[CustomFormat("Max")]
		public double T_F_HS2
		{
			get
			{
				return _T_F_HS2;
			}
			set
			{
				_T_F_HS2 = value;
			}
		}

		/// <summary>
		/// D and D_air values are stored as a pair per hot spot, shown with five decimals and
		/// carrying no Description attribute.
		/// </summary>
		private double _D_HS1;

		[Name("D_HS1")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("5")]
		[ColumnVisible("1")]
		public double D_HS1
		{
			get
			{
				return _D_HS1;
			}
			set
			{
				_D_HS1 = value;
			}
		}

		private double _D_air_HS1;

		[Name("D_air_HS1")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("5")]
		[ColumnVisible("1")]
		public double D_air_HS1
		{
			get
			{
				return _D_air_HS1;
			}
			set
			{
				_D_air_HS1 = value;
			}
		}

		private double _D_HS2;

		[Name("D_HS2")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("5")]
		[ColumnVisible("1")]
		public double D_HS2
		{
			get
			{
				return _D_HS2;
			}
			set
			{
				_D_HS2 = value;
			}
		}

		private double _D_air_HS2;

		[Name("D_air_HS2")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("5")]
		[ColumnVisible("1")]
		public double D_air_HS2
		{
			get
			{
				return _D_air_HS2;
			}
			set
			{
				_D_air_HS2 = value;
			}
		}

		/// <summary>
		/// Hot spots 3 and 4 follow the same scheme as 1 and 2: a fatigue life in years with the
		/// zero marker, then a D/D_air pair.
		/// </summary>
		private double _T_F_HS3;

		[Name("T F HS3")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("16")]
		[ColumnVisible("0")]
		[Description("Fatigue life, hot spot 3 [years] (Zero indicates not dimensioning hot spot)")]
		[CustomFormat("Max")]
		public double T_F_HS3
		{
			get
			{
				return _T_F_HS3;
			}
			set
			{
				_T_F_HS3 = value;
			}
		}

		private double _T_F_HS4;

		[Name("T F HS4")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("16")]
		[ColumnVisible("0")]
		[Description("Fatigue life, hot spot 4 [years] (Zero indicates not dimensioning hot spot)")]
		[CustomFormat("Max")]
		public double T_F_HS4
		{
			get
			{
				return _T_F_HS4;
			}
			set
			{
				_T_F_HS4 = value;
			}
		}

		private double _D_HS3;

		[Name("D_HS3")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("5")]
		[ColumnVisible("1")]
		public double D_HS3
		{
			get
			{
				return _D_HS3;
			}
			set
			{
				_D_HS3 = value;
			}
		}

		private double _D_air_HS3;

		[Name("D_air_HS3")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("5")]
		[ColumnVisible("1")]
		public double D_air_HS3
		{
			get
			{
				return _D_air_HS3;
			}
			set
			{
				_D_air_HS3 = value;
			}
		}

		private double _D_HS4;

		[Name("D_HS4")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("5")]
		[ColumnVisible("1")]
		public double D_HS4
		{
			get
			{
				return _D_HS4;
			}
			set
			{
				_D_HS4 = value;
			}
		}

		private double _D_air_HS4;

		[Name("D_air_HS4")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("5")]
		[ColumnVisible("1")]
		public double D_air_HS4
		{
			get
			{
				return _D_air_HS4;
			}
			set
			{
				_D_air_HS4 = value;
			}
		}

		/// <summary>
		/// Years spent in a corrosive environment during the design life, as given by the
		/// description.
		/// </summary>
		private double _T_C_25;

		[Name("T_C_25")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Time in corrosive environment during the design life [years]")]
		[CustomFormat(" ")]
		public double T_C_25
		{
			get
			{
				return _T_C_25;
			}
			set
			{
				_T_C_25 = value;
			}
		}

		/// <summary>
		/// Spacing, PlateThickness_n50 and SCF_K are inputs echoed into the row. Each is shown with
		/// one or two decimals and ColumnVisible "1".
		/// </summary>
		private double _Spacing;

		[Name("Spacing")]
		[ParameterType("System.double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[ColumnVisible("1")]
		[Description("Spacing [mm]")]
		public double Spacing
		{
			get
			{
				return _Spacing;
			}
			set
			{
				_Spacing = value;
			}
		}

		private double _PlateThickness_n50;

		[Name("Plate thickness n50")]
		[ParameterType("System.double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[ColumnVisible("1")]
		[Description("Plate thickness n50 [mm]")]
		public double PlateThickness_n50
		{
			get
			{
				return _PlateThickness_n50;
			}
			set
			{
				_PlateThickness_n50 = value;
			}
		}

		private double _SCF_K;

		[Name("SCF K")]
		[ParameterType("System.double")]
		[ColumnType("1")]
		[NumberOfDecimals("2")]
		[ColumnVisible("1")]
		public double SCF_K
		{
			get
			{
				return _SCF_K;
			}
			set
			{
				_SCF_K = value;
			}
		}

		/// <summary>
		/// Never assigned in this class, so it keeps the bool default and IsMetaDataClass always
		/// returns false.
		/// </summary>
		private bool _isMetaDataClass;

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// Set only by this initializer, so GetMetaDataReference always returns "RowMetaData".
		/// </summary>
		private string _metaDataReference = "RowMetaData";

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}

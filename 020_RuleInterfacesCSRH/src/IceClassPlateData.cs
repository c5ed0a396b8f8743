/*
 * Holds one plate's inputs and results for an ice-class plate thickness check as a serializable
 * row of plain get/set properties. Each property carries attributes from
 * GALDALOR.ShipRules.Common.Model.MetaData that give its display name, a description with its
 * unit, the value type, the decimal count and column settings, all as strings. The class reads
 * none of these attributes itself. No setter validates or derives anything, so t_req, isOK,
 * Pressure and the factors hold whatever the caller computed and stored. IsMetaDataClass and
 * GetMetaDataReference return two private values that nothing in the class changes.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	///  Ice class plate data
	/// </summary>

	[Serializable]
	public class IceClassPlateData
	{
		/// <summary>
		/// Private field names are part of the state captured by [Serializable] serialization, so
		/// renaming one can stop previously serialized rows from loading.
		/// </summary>
		private string _PanelScriptID;
		/// <summary>
		/// Every attribute argument is a string, including the numeric codes and the type name in
		/// ParameterType, so the compiler checks none of them.
		/// </summary>
		[Name("PanelScriptID")]
		[ColumnType("0")]
		[ColumnVisible("2")]
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Description("Panel script Id")]
        public string PanelScriptID
		{
			// Getters and setters pass values straight through, so null strings and negative or
			// NaN doubles are stored as given.
			get
			{
				return this._PanelScriptID;
			}
			set
			{
				this._PanelScriptID = value;
			}
		}

		private string _Panel;
		[ParameterType("System.String")]
		[Description("Panel name")]
		[Name("Panel")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
        public string Panel
		{
			get
			{
				return this._Panel;
			}
			set
			{
				this._Panel = value;
			}
		}

		private string _PlateScriptID;
		[ParameterType("System.String")]
		[Name("PlateScriptID")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Description("Plate script Id")]
		[ColumnVisible("2")]
        public string PlateScriptID
		{
			get
			{
				return this._PlateScriptID;
			}
			set
			{
				this._PlateScriptID = value;
			}
		}

		/// <summary>
		/// The property is called Name, but its Name attribute says Plate, so the shown label and
		/// the code identifier differ; per its description it holds the plate notation or number.
		/// </summary>
		private string _Name;
		[ParameterType("System.String")]
		[Name("Plate")]
		[ColumnType("1")]
		[Description("Plate notation/number")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
        public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name = value;
			}
		}

		private string _EPPid;
		[ParameterType("System.String")]
		[Name("EPP id")]
		[ColumnType("1")]
		[Description("EPP id")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
        public string EPPid
		{
			get
			{
				return this._EPPid;
			}
			set
			{
				this._EPPid = value;
			}
		}

		/// <summary>
		/// Per their descriptions, XPos, YPos and ZPos are in millimetres, while s1 and h below are
		/// in metres. A formula mixing them needs a factor of 1000: for example, s1 = 0.8 m matches
		/// 800 mm.
		/// </summary>
		private double _XPos;
		/// <summary>
		/// XPos uses ColumnType 4, whereas YPos, ZPos and the other numeric columns use 1.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("X Pos")]
		[Description("x position for design ice pressure [mm]")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
        [ColumnType("4")]
        public double XPos
		{
			get
			{
				return this._XPos;
			}
			set
			{
				this._XPos = value;
			}
		}

		private double _YPos;
		[ParameterType("System.Double")]
		[Name("Y Pos")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("y position for design ice pressure [mm]")]
        public double YPos
		{
			get
			{
				return this._YPos;
			}
			set
			{
				this._YPos = value;
			}
		}

		private double _ZPos;
		[ParameterType("System.Double")]
		[Name("Z Pos")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("z position for design ice pressure [mm]")]
        public double ZPos
		{
			get
			{
				return this._ZPos;
			}
			set
			{
				this._ZPos = value;
			}
		}

		/// <summary>
		/// StartY, StartZ, EndY and EndZ are the only double properties that carry a CustomFormat,
		/// and in each case it is a single space.
		/// </summary>
		private double _StartY;
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("y co-ordinate start point [mm]")]
		[CustomFormat(" ")]
		[Name("Start Y")]
        public double StartY
		{
			get
			{
				return this._StartY;
			}
			set
			{
				this._StartY = value;
			}
		}

		private double _StartZ;
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("z co-ordinate start point [mm]")]
		[CustomFormat(" ")]
		[Name("Start Z")]
        public double StartZ
		{
			get
			{
				return this._StartZ;
			}
			set
			{
				this._StartZ = value;
			}
		}

		private double _EndY;
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("y co-ordinate end point [mm]")]
		[CustomFormat(" ")]
		[Name("End Y")]
        public double EndY
		{
			get
			{
				return this._EndY;
			}
			set
			{
				this._EndY = value;
			}
		}

		private double _EndZ;
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("z co-ordinate end point [mm]")]
		[CustomFormat(" ")]
		[Name("End Z")]
        public double EndZ
		{
			get
			{
				return this._EndZ;
			}
			set
			{
				this._EndZ = value;
			}
		}

		/// <summary>
		/// isOK is a string, not a bool. Its CustomFormat pairs the exact texts Yes and No! with
		/// colour names, so any other spelling, such as No without the exclamation mark, matches
		/// neither pair.
		/// </summary>
		private string _isOK;
		[ParameterType("System.String")]
		[Name("t ice OK")]
		[CustomFormat("Yes=Green;No!=Red")]
		[Description("Yes/No!")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[ColumnType("3")]
        public string isOK
		{
			get
			{
				return this._isOK;
			}
			set
			{
				this._isOK = value;
			}
		}

		/// <summary>
		/// t_c, t_act and t_req are thicknesses in mm with one declared decimal. Nothing here links
		/// them, so whatever comparison sets isOK takes place outside this class.
		/// </summary>
		private double _t_c;
		[ParameterType("System.Double")]
		[Name("t c")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Increment for abrasion and corrosion for plate [mm]")]
        public double t_c
		{
			get
			{
				return this._t_c;
			}
			set
			{
				this._t_c = value;
			}
		}

		private double _t_act;
		[ParameterType("System.Double")]
		[Name("t act gr")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Actual gross thickness of plate [mm]")]
        public double t_act
		{
			get
			{
				return this._t_act;
			}
			set
			{
				this._t_act = value;
			}
		}

		/// <summary>
		/// t_req differs from every other property: its ColumnType and ColumnVisible are 3, and its
		/// TargetColumn is 14 where all the rest use -1.
		/// </summary>
		private double _t_req;
		[ParameterType("System.Double")]
		[Name("t ice gr")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[ColumnVisible("3")]
		[Description("Required gross thickness of plate [mm]")]
		[TargetColumn("14")]
        public double t_req
		{
			get
			{
				return this._t_req;
			}
			set
			{
				this._t_req = value;
			}
		}

		private string _Framing;
		[ParameterType("System.String")]
		[Name("Framing")]
		[ColumnType("1")]
		[Description("Plate framing")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
        public string Framing
		{
			get
			{
				return this._Framing;
			}
			set
			{
				this._Framing = value;
			}
		}

		private double _s1;
		[ParameterType("System.Double")]
		[Name("s1")]
		[ColumnType("1")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Stiffener spacing [m]")]
        public double s1
		{
			get
			{
				return this._s1;
			}
			set
			{
				this._s1 = value;
			}
		}

		private double _Pressure;
		[ParameterType("System.Double")]
		[Name("P")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Design ice pressure [kN/m^2]")]
        public double Pressure
		{
			get
			{
				return this._Pressure;
			}
			set
			{
				this._Pressure = value;
			}
		}

		/// <summary>
		/// Pressure and PlatePressure are separately stored values in kN/m^2, and neither is
		/// computed from the other here.
		/// </summary>
		private double _PlatePressure;
		[ParameterType("System.Double")]
		[Name("P_PL")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Design ice plate pressure, P_PL [kN/m^2]")]
        public double PlatePressure
		{
			get
			{
				return this._PlatePressure;
			}
			set
			{
				this._PlatePressure = value;
			}
		}

		private double _ReH;
		[ParameterType("System.Double")]
		[Name("ReH")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Minimum yield strength for plate [N/mm^2]")]
        public double ReH
		{
			get
			{
				return this._ReH;
			}
			set
			{
				this._ReH = value;
			}
		}

		/// <summary>
		/// f1 and f2 are the load factors for transverse and longitudinal framing. The class stores
		/// both and does not choose between them based on the Framing string.
		/// </summary>
		private double _f1;
		[ParameterType("System.Double")]
		[Name("f1")]
		[ColumnType("1")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Load factor for transverse framing")]
        public double f1
		{
			get
			{
				return this._f1;
			}
			set
			{
				this._f1 = value;
			}
		}

		private double _f2;
		[ParameterType("System.Double")]
		[Name("f2")]
		[ColumnType("1")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Load factor for longitudinal framing")]
        public double f2
		{
			get
			{
				return this._f2;
			}
			set
			{
				this._f2 = value;
			}
		}

		private string _Region;
		[ParameterType("System.String")]
		[Name("Region")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Ice class region")]
        public string Region
		{
			get
			{
				return this._Region;
			}
			set
			{
				this._Region = value;
			}
		}

		/// <summary>
		/// h is in metres, like s1, which is why both declare three decimals, unlike the millimetre
		/// coordinates.
		/// </summary>
		private double _h;
		[ParameterType("System.Double")]
		[Name("h")]
		[ColumnType("1")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Design ice height [m]")]
        public double h
		{
			get
			{
				return this._h;
			}
			set
			{
				this._h = value;
			}
		}

		/// <summary>
		/// From PS onward, the properties use ColumnVisible 1, as the ids and coordinates do, while
		/// the thickness, pressure and framing fields above use 0.
		/// </summary>
		private double _PS;
		[ParameterType("System.Double")]
		[Name("P_S")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Machinery output [kW]")]
		[NumberOfDecimals("1")]
        public double PS
		{
			get
			{
				return this._PS;
			}
			set
			{
				this._PS = value;
			}
		}

		/// <summary>
		/// The display name is the Greek Δf, so the source file must stay in an encoding that keeps
		/// that character intact.
		/// </summary>
		private double _delta_f;
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[Description("Displacement [ton]")]
		[ColumnVisible("1")]
		[Name("Δf")]
        public double delta_f
		{
			get
			{
				return this._delta_f;
			}
			set
			{
				this._delta_f = value;
			}
		}

		private double _cd;
		[ParameterType("System.Double")]
		[Name("cd")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Factor which takes account of the influence of the size and engine output of the ship.")]
		[NumberOfDecimals("2")]
        public double cd
		{
			get
			{
				return this._cd;
			}
			set
			{
				this._cd = value;
			}
		}

		private double _c1;
		[ParameterType("System.Double")]
		[Name("c1")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Factor that reflects the magnitude of the load expected in the hull area in question relative to the bow area.")]
		[NumberOfDecimals("2")]
        public double c1
		{
			get
			{
				return this._c1;
			}
			set
			{
				this._c1 = value;
			}
		}

		private double _ca;
		[ParameterType("System.Double")]
		[Name("ca")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Factor which takes account of the probability that the full length of the area under consideration will be under pressure at the same time.")]
		[NumberOfDecimals("2")]
        public double ca
		{
			get
			{
				return this._ca;
			}
			set
			{
				this._ca = value;
			}
		}

		private double _k1;
		[ParameterType("System.Double")]
		[Name("k1")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Factor")]
		[NumberOfDecimals("2")]
        public double k1
		{
			get
			{
				return this._k1;
			}
			set
			{
				this._k1 = value;
			}
		}

		private double _a1;
		[ParameterType("System.Double")]
		[Name("a1")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[Description("Factor")]
		[ColumnVisible("1")]
        public double a1
		{
			get
			{
				return this._a1;
			}
			set
			{
				this._a1 = value;
			}
		}

		private double _b1;
		[ParameterType("System.Double")]
		[Name("b1")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Factor")]
        public double b1
		{
			get
			{
				return this._b1;
			}
			set
			{
				this._b1 = value;
			}
		}

		/// <summary>
		/// la declares three decimals but carries no Description attribute, so its unit is not
		/// stated in this class.
		/// </summary>
		private double _la;
		[ParameterType("System.Double")]
		[Name("la")]
		[ColumnType("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[NumberOfDecimals("3")]
        public double la
		{
			get
			{
				return this._la;
			}
			set
			{
				this._la = value;
			}
		}


		/// <summary>
		/// No member here sets this flag, so every instance reports the default false.
		/// </summary>
		private bool _isMetaDataClass;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// GetMetaDataReference returns this initializer value, since nothing reassigns the field.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}

/*
 * Holds one row of a strength summary at a given x-position: actual against required or minimum
 * values for high tensile steel extent, moment of inertia, section modulus and still water shear
 * force, each group with a Yes/No status string. Each property is a plain get/set over its backing
 * field, with no validation, conversion or cross-checking. Attributes on each property give its
 * display name, description, parameter type, column type, visibility, decimals and format. The
 * class is Serializable, and its two helper methods report a fixed metadata flag and a fixed
 * metadata reference.
 */
namespace RuleInterfaces.CSRH
{
	using GALDALOR.ShipRules.Common.Model.MetaData;
	using System;
	
	
	#region Class PositionHGStrengthSummary
	/// <summary>
	/// With Item Table this is a row in table having the columns: XPos,Frame,...
	/// </summary>
	[Serializable()]
	public class PositionHGStrengthSummary
	{
		
		#region PositionHGStrengthSummary Attributes

		/// <summary>
		/// The backing fields change only through the matching properties below. Numeric fields
		/// start at 0 and string fields at null until set.
		/// </summary>
		private double _XPos;
	
		private string _Frame;
	
		/// <summary>
		/// Nothing in this class derives the overall status from the separate checks below; it
		/// holds whatever the caller assigns.
		/// </summary>
		private string _isOK;
	
		private string _ZhtsOK;
	
		private double _ZhtsDk;
	
		private double _ZhtsReqDk;
	
		private double _ZhtsBtm;
	
		private double _ZhtsReqBtm;
	
		private string _MinMomOfInertiaOK;
	
		/// <summary>
		/// Moment of inertia values are strings, unlike the section modulus and shear values, so a
		/// caller doing arithmetic on them must parse them first.
		/// </summary>
		private string _MomOfInertiaDk;
	
		private string _MomOfInertiaBtm;
	
		private string _MomOfInertiaReq;
	
		private string _SectModMinOK;
	
		private string _SectModReqOK;
	
		private double _SectModDk;
	
		/// <summary>
		/// The minimum section modulus fields are strings, while the required section modulus
		/// fields next to them are doubles.
		/// </summary>
		private string _MinSectModReqDk;
	
		private double _SectModReqDk;
	
		private double _SectModBtm;
	
		private string _MinSectModReqBtm;
	
		private double _SectModReqBtm;
	
		private string _QswOK;
	
		private double _Qsw;
	
		private double _QswReq;
	
		/// <summary>
		/// No code assigns this after its initializer, so IsMetaDataClass returns false for every
		/// instance.
		/// </summary>
		private bool _isMetaDataClass = false;

		#endregion

		#region Class Helper-methods
		public bool IsMetaDataClass ()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns _metaDataReference, which is set by its initializer near the end of the class
		/// and changed by no member.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		#endregion

		#region Meta Data


			/// <summary>
			/// The attribute asks for 0 decimals, but the setter stores the double unrounded, so
			/// any rounding happens wherever the attributes are read.
			/// </summary>
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[Name("XPos")]
			[ParameterType("System.Double")]
			[ColumnType("4")]
			[Description("x-position [mm]")]
			[ColumnVisible("2")]
			public double XPos
			{
				get
				{
					return _XPos;
				}
				set
				{
					this._XPos = value;
				}
			}


			/// <summary>
			/// Frame is a string, so frame labels are kept exactly as given and are not parsed as
			/// numbers.
			/// </summary>
			[CustomFormat("")]
			[TargetColumn("-1")]
			[NumberOfDecimals("0")]
			[ColumnType("0")]
			[ParameterType("System.String")]
			[Name("Frame")]
			[ColumnVisible("2")]
			[Description("Frame [#]")]
			public string Frame
			{
				get
				{
					return _Frame;
				}
				set
				{
					this._Frame = value;
				}
			}


			/// <summary>
			/// Unlike most properties this one has no TargetColumn attribute. Its CustomFormat
			/// names exactly the strings "Yes" and "No!", the same spellings as its Description.
			/// </summary>
			[Description("Yes/No!")]
			[CustomFormat("Yes=Green;No!=Red")]
			[ColumnVisible("0")]
			[NumberOfDecimals("0")]
			[ParameterType("System.String")]
			[Name("Is OK")]
			[ColumnType("3")]
			public string isOK
			{
				get
				{
					return _isOK;
				}
				set
				{
					this._isOK = value;
				}
			}


			/// <summary>
			/// Status columns use CustomFormat "Status" and ColumnVisible 0, while value columns
			/// use " " and 1. No status string is checked against its value pair here.
			/// </summary>
			[ParameterType("System.String")]
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[ColumnVisible("0")]
			[CustomFormat("Status")]
			[ColumnType("0")]
			[Name("Z hts OK")]
			[Description("High tensile steel OK [Yes/No]")]
			public string ZhtsOK
			{
				get
				{
					return _ZhtsOK;
				}
				set
				{
					this._ZhtsOK = value;
				}
			}


			/// <summary>
			/// Actual and required pairs such as ZhtsDk and ZhtsReqDk are set independently, and
			/// comparing them to fill ZhtsOK is left to the caller.
			/// </summary>
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[Description("Vertical extent of high tensile steel, equivalent deck line [mm]")]
			[ColumnVisible("1")]
			[ColumnType("0")]
			[ParameterType("System.Double")]
			[Name("Z hts act, dk")]
			public double ZhtsDk
			{
				get
				{
					return _ZhtsDk;
				}
				set
				{
					this._ZhtsDk = value;
				}
			}


			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ParameterType("System.Double")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Vertical extent of high tensile steel requirement, equivalent deck line [mm]")]
			[Name("Z hts req, dk")]
			public double ZhtsReqDk
			{
				get
				{
					return _ZhtsReqDk;
				}
				set
				{
					this._ZhtsReqDk = value;
				}
			}


			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[Description("Vertical extent of high tensile steel, bottom [mm]")]
			[ColumnVisible("1")]
			[ColumnType("0")]
			[ParameterType("System.Double")]
			[Name("Z hts act, btm")]
			public double ZhtsBtm
			{
				get
				{
					return _ZhtsBtm;
				}
				set
				{
					this._ZhtsBtm = value;
				}
			}


			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[Description("Vertical extent of high tensile steel requirement, bottom [mm]")]
			[ColumnVisible("1")]
			[ColumnType("0")]
			[ParameterType("System.Double")]
			[Name("Z hts req, btm")]
			public double ZhtsReqBtm
			{
				get
				{
					return _ZhtsReqBtm;
				}
				set
				{
					this._ZhtsReqBtm = value;
				}
			}


			[ParameterType("System.String")]
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat("Status")]
			[ColumnType("0")]
			[ColumnVisible("0")]
			[Description("Minimum moment of inertia OK [Yes/No]")]
			[Name("Iy min OK")]
			public string MinMomOfInertiaOK
			{
				get
				{
					return _MinMomOfInertiaOK;
				}
				set
				{
					this._MinMomOfInertiaOK = value;
				}
			}


			/// <summary>
			/// ParameterType is System.String to match the string property, so a numeric result
			/// must be formatted before it is assigned.
			/// </summary>
			[ColumnType("0")]
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ColumnVisible("1")]
			[Description("Moment of inertia, equivalent deck line [m4]")]
			[ParameterType("System.String")]
			[Name("Iy act net, dk")]
			public string MomOfInertiaDk
			{
				get
				{
					return _MomOfInertiaDk;
				}
				set
				{
					this._MomOfInertiaDk = value;
				}
			}


			[ColumnType("0")]
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ColumnVisible("1")]
			[Description("Moment of inertia, bottom [m4]")]
			[ParameterType("System.String")]
			[Name("Iy act net, btm")]
			public string MomOfInertiaBtm
			{
				get
				{
					return _MomOfInertiaBtm;
				}
				set
				{
					this._MomOfInertiaBtm = value;
				}
			}


			/// <summary>
			/// One value serves as the minimum for both MomOfInertiaDk and MomOfInertiaBtm, since
			/// there is no separate deck or bottom minimum field.
			/// </summary>
			[ColumnType("0")]
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ColumnVisible("1")]
			[ParameterType("System.String")]
			[Description("Minimum moment of inertia [m4]")]
			[Name("Iy min net")]
			public string MomOfInertiaReq
			{
				get
				{
					return _MomOfInertiaReq;
				}
				set
				{
					this._MomOfInertiaReq = value;
				}
			}


			[ParameterType("System.String")]
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[ColumnVisible("0")]
			[CustomFormat("Status")]
			[ColumnType("0")]
			[Name("Z min OK")]
			[Description("Minimum section modulus OK [Yes/No]")]
			public string SectModMinOK
			{
				get
				{
					return _SectModMinOK;
				}
				set
				{
					this._SectModMinOK = value;
				}
			}


			[ParameterType("System.String")]
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[ColumnVisible("0")]
			[CustomFormat("Status")]
			[ColumnType("0")]
			[Name("Z req OK")]
			[Description("Required section modulus OK [Yes/No]")]
			public string SectModReqOK
			{
				get
				{
					return _SectModReqOK;
				}
				set
				{
					this._SectModReqOK = value;
				}
			}


			/// <summary>
			/// Section modulus columns ask for 2 decimals, while positions, extents and shear
			/// forces ask for 0.
			/// </summary>
			[NumberOfDecimals("2")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ParameterType("System.Double")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Section modulus, equivalent deck line [m3]")]
			[Name("Z act net, dk")]
			public double SectModDk
			{
				get
				{
					return _SectModDk;
				}
				set
				{
					this._SectModDk = value;
				}
			}


			/// <summary>
			/// Both ParameterType and the property type are String here, even though
			/// NumberOfDecimals is 2 as on the double columns.
			/// </summary>
			[NumberOfDecimals("2")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Minimum section modulus, equivalent deck line [m3]")]
			[ParameterType("System.String")]
			[Name("Z min net, dk")]
			public string MinSectModReqDk
			{
				get
				{
					return _MinSectModReqDk;
				}
				set
				{
					this._MinSectModReqDk = value;
				}
			}


			[NumberOfDecimals("2")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ParameterType("System.Double")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Required section modulus, equivalent deck line [m3]")]
			[Name("Z req net, dk")]
			public double SectModReqDk
			{
				get
				{
					return _SectModReqDk;
				}
				set
				{
					this._SectModReqDk = value;
				}
			}


			[NumberOfDecimals("2")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ParameterType("System.Double")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Section modulus, bottom [m3]")]
			[Name("Z act net, btm")]
			public double SectModBtm
			{
				get
				{
					return _SectModBtm;
				}
				set
				{
					this._SectModBtm = value;
				}
			}


			[NumberOfDecimals("2")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Minimum section modulus, bottom [m3]")]
			[ParameterType("System.String")]
			[Name("Z min net, btm")]
			public string MinSectModReqBtm
			{
				get
				{
					return _MinSectModReqBtm;
				}
				set
				{
					this._MinSectModReqBtm = value;
				}
			}


			[NumberOfDecimals("2")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ParameterType("System.Double")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Required section modulus, btm [m3]")]
			[Name("Z req net, btm")]
			public double SectModReqBtm
			{
				get
				{
					return _SectModReqBtm;
				}
				set
				{
					this._SectModReqBtm = value;
				}
			}


			/// <summary>
			/// Shear has a single status string, with no deck and bottom split like the section
			/// modulus has.
			/// </summary>
			[ParameterType("System.String")]
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[ColumnVisible("0")]
			[CustomFormat("Status")]
			[Description("Permissable vertical shear force OK [Yes/No]")]
			[ColumnType("0")]
			[Name("Q sw OK")]
			public string QswOK
			{
				get
				{
					return _QswOK;
				}
				set
				{
					this._QswOK = value;
				}
			}


			/// <summary>
			/// The setter applies no sign convention and takes no absolute value, so the sign given
			/// by the caller is kept.
			/// </summary>
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ParameterType("System.Double")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Stillwater shear force [kN]")]
			[Name("Q sw")]
			public double Qsw
			{
				get
				{
					return _Qsw;
				}
				set
				{
					this._Qsw = value;
				}
			}


			/// <summary>
			/// The display name is a difference, but the class stores the value as given and does
			/// no subtraction itself.
			/// </summary>
			[NumberOfDecimals("0")]
			[TargetColumn("-1")]
			[CustomFormat(" ")]
			[ParameterType("System.Double")]
			[ColumnType("0")]
			[ColumnVisible("1")]
			[Description("Permissible vertical still water shear force [kN]")]
			[Name("Q R - Q vw")]
			public double QswReq
			{
				get
				{
					return _QswReq;
				}
				set
				{
					this._QswReq = value;
				}
			}

		/// <summary>
		/// Fixed at "RowMetaData"; GetMetaDataReference returns this value.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		#endregion
		/// <summary>
		/// Leaves every field at its default, so a new row has 0 numbers and null strings until its
		/// properties are set.
		/// </summary>
		public PositionHGStrengthSummary() // constructor
		{
		}
	}
	#endregion
}

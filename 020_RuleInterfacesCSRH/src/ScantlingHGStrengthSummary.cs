/*
 * A summary row for one x-position, holding the position and four pass/fail texts. Metadata
 * attributes give each property a display name, a description, a parameter type and column
 * settings. The values are stored unchanged and never derived here; the attributes only annotate
 * the properties for code that reads them.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	[Serializable]
	public class ScantlingHGStrengthSummary
	{
		private double _XPos;
		private string _ZhtsOK;
		private string _MinMomOfInertiaOK;
		private string _SectModOK;
		private string _QswOK;
		private bool _isMetaDataClass;

		/// <summary>
		/// The attribute arguments are stored as strings. Their order on a property carries no
		/// meaning, since attributes are looked up by type. According to its Description, XPos is
		/// in millimetres.
		/// </summary>
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[CustomFormat(" ")]
		[Name("XPos")]
		[ColumnType("4")]
		[ParameterType("System.Double")]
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
				_XPos = value;
			}
		}

		/// <summary>
		/// Each OK property is free text. Its Description calls it Yes/No, but nothing checks the
		/// value, so any other string is stored as is.
		/// </summary>
		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[ColumnType("0")]
		[Description("High tensile steel OK [Yes/No]")]
		[Name("Z hts OK")]
		public string ZhtsOK
		{
			get
			{
				return _ZhtsOK;
			}
			set
			{
				_ZhtsOK = value;
			}
		}

		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[CustomFormat(" ")]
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
				_MinMomOfInertiaOK = value;
			}
		}

		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[ColumnType("0")]
		[Description("Section modulus OK [Yes/No]")]
		[Name("Z OK")]
		public string SectModOK
		{
			get
			{
				return _SectModOK;
			}
			set
			{
				_SectModOK = value;
			}
		}

		[ParameterType("System.String")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[ColumnType("0")]
		[Description("Permissable vertical shear force OK [Yes/No]")]
		[Name("Q sw OK")]
		public string QswOK
		{
			get
			{
				return _QswOK;
			}
			set
			{
				_QswOK = value;
			}
		}

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}

		/// <summary>
		/// GetMetaDataReference returns this fixed name, and no member of the class reassigns it.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
	}
}

/*
 * Holds one row of a transverse weight summary: position, material ID and name, and one weight.
 * Each value is stored as set, with display attributes and "RowMetaData" as its metadata
 * reference. Unlike WeightSummaryLong, it keeps one total weight rather than plate and stiffener
 * weights per metre.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;


namespace RuleInterfaces.CSRH
{
	[Serializable()]
	public class WeightSummaryTrv
	{
		#region Member Data
		/// <summary>
		/// Numeric fields start at 0 and MaterialName at null, since the constructor is empty.
		/// </summary>
		private double _XPos;
		private int _MaterialId;
		private string _MaterialName;
		private double _Weight;
		bool _isMetaDataClass;
		#endregion

		#region Properties

		/// <summary>
		/// X Position
		/// </summary>
		[Name("X Pos")]
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("X Position")]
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
		/// Material ID
		/// </summary>
		[Name("Material ID")]
		[ParameterType("System.Int32")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Material ID")]
		public int MaterialId
		{
			// Headings here are single-line, for example "Material ID", where WeightSummaryLong
			// puts a \n break in the same heading.
			get
			{
				return _MaterialId;
			}

			set
			{
				_MaterialId = value;
			}
		}

		/// <summary>
		/// Material name
		/// </summary>
		[Name("Material name")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Material name")]
		public string MaterialName
		{
			get
			{
				return _MaterialName;
			}

			set
			{
				_MaterialName = value;
			}
		}

		/// <summary>
		/// Weight [t]
		/// </summary>
		[Name("Weight")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Weight [t]")]
		public double Weight
		{
			// Weight is a total in t, not per metre as in WeightSummaryLong, so values from the
			// two row types are not in the same unit.
			get
			{
				return _Weight;
			}

			set
			{
				_Weight = value;
			}
		}

		/// <summary>
		/// Returns _isMetaDataClass, which no member here assigns, so a new instance reports false.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}

		private string _metaDataReference = "RowMetaData";
		#endregion

		public WeightSummaryTrv()
		{
		}


	}
}

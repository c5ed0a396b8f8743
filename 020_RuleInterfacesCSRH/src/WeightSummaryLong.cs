/*
 * Holds one row of a longitudinal weight summary: a position, a material, plate and stiffener
 * areas, and weights per metre, each stored as set with no checks and no arithmetic between them.
 * The attributes on each property supply its heading, type, decimals and visibility as strings for
 * the metadata classes. GetMetaDataReference names "RowMetaData" as the metadata source. Several
 * headings contain \n line breaks, unlike the single-line headings in WeightSummaryTrv.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;


namespace RuleInterfaces.CSRH
{
	[Serializable()]
	public class WeightSummaryLong
	{
		#region Member Data
		/// <summary>
		/// Numbers start at 0 and MaterialName at null, because the constructor assigns nothing.
		/// </summary>
		private double _XPos;
		private int _MaterialId;
		private string _MaterialName;
		private double _PlateAreaOpIgnored;
		private double _PlateAreaOpDeducted;
		private double _StiffArea;
		private double _PlateWeightPerM;
		private double _StiffWeightPerM;
		/// <summary>
		/// No member assigns this flag, so IsMetaDataClass returns false for a new instance.
		/// </summary>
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
			// XPos is the only property here with column type "4"; the getter and setter pass the
			// value straight through.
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
		[ParameterType("System.Int32")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Material ID")]
		[Name("Material\nID")]
		public int MaterialId
		{
			// The ID and the name are stored separately and nothing keeps them consistent, so an
			// ID of 3 can sit beside any name.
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
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Material name")]
		[Name("Material\nname")]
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
		/// Plate cross-section area as modelled, openings ignored [cm²]
		/// </summary>
		[ParameterType("System.double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Plate cross-section area as modelled, openings ignored [cm²]")]
		[Name("Plate area,\nopenings ignored")]
		public double PlateAreaOpIgnored
		{
			// The openings-ignored and openings-deducted areas are independent fields; setting one
			// does not update the other.
			get
			{
				return _PlateAreaOpIgnored;
			}

			set
			{
				_PlateAreaOpIgnored = value;
			}
		}

		/// <summary>
		/// Plate cross-section area as modelled, openings deducted [cm²]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Plate cross-section area as modelled, openings deducted [cm²]")]
		[Name("Plate area,\nopenings deducted")]
		public double PlateAreaOpDeducted
		{
			get
			{
				return _PlateAreaOpDeducted;
			}

			set
			{
				_PlateAreaOpDeducted = value;
			}
		}

		/// <summary>
		/// Cross-section area of longitudinal stiffeners, as modelled [cm²]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Name("Area of\nlongitudinals")]
		[Description("Cross-section area of longitudinal stiffeners, as modelled [cm²]")]
		public double StiffArea
		{
			get
			{
				return _StiffArea;
			}

			set
			{
				_StiffArea = value;
			}
		}

		/// <summary>
		/// Plate weight, openings disregarded [t/m]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Name("Weight\nplates")]
		[Description("Plate weight, openings disregarded [t/m]")]
		public double PlateWeightPerM
		{
			// Weights are in tonnes per metre while the areas above are in cm², and no member
			// converts between them.
			get
			{
				return _PlateWeightPerM;
			}

			set
			{
				_PlateWeightPerM = value;
			}
		}

		/// <summary>
		/// Weight of longitudinals [t/m]
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Name("Weight,\nlongitudinals")]
		[Description("Weight of longitudinals [t/m]")]
		public double StiffWeightPerM
		{
			get
			{
				return _StiffWeightPerM;
			}

			set
			{
				_StiffWeightPerM = value;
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
		/// "RowMetaData" is fixed at construction and has no setter.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		#endregion

		public WeightSummaryLong()
		{
		}


	}
}

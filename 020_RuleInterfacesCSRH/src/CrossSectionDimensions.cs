/*
 * Holds one set of cross-section measurements as plain doubles, read and written through
 * properties with no checks, conversions or links between the values. A new instance has every
 * value at 0. Its metadata methods report a false flag and an empty reference, unlike the row
 * classes in this namespace, which return "RowMetaData".
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;


namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Serializable lets every private field, the metadata flag and reference included, travel with
	/// a serialized instance.
	/// </summary>
	[Serializable()]
	public class CrossSectionDimensions
	{
		#region Member Data
		/// <summary>
		/// Each field starts at 0, and nothing here ties the Y and Z values together, so a top
		/// value set below its bottom value is stored as given.
		/// </summary>
		private double _ZBotHopper;
		private double _ZTopHopper;
		private double _YTopsideTop;
		private double _ZTopsideTop;
		private double _YTopsideBottom;
		private double _ZTopsideBottom;
		private double _InnerBottomHeightCL;
		private double _DeckHeightCL;
		private double _InnerBottomBreadth;
		private double _hDamage;
		private double _bHoldMean;
		private double _zDeckHatch;
		private double _YAtSideShellAtLCPZ;
		bool _isMetaDataClass;
		#endregion

		#region Properties
		public double ZBotHopper
		{
			get
			{
				return _ZBotHopper;
			}

			set
			{
				_ZBotHopper = value;
			}
		}

		public double ZTopHopper
		{
			get
			{
				return _ZTopHopper;
			}

			set
			{
				_ZTopHopper = value;
			}
		}

		public double YTopsideTop
		{
			get
			{
				return _YTopsideTop;
			}

			set
			{
				_YTopsideTop = value;
			}
		}

		public double ZTopsideTop
		{
			get
			{
				return _ZTopsideTop;
			}

			set
			{
				_ZTopsideTop = value;
			}
		}

		public double YTopsideBottom
		{
			get
			{
				return _YTopsideBottom;
			}

			set
			{
				_YTopsideBottom = value;
			}
		}

		public double ZTopsideBottom
		{
			get
			{
				return _ZTopsideBottom;
			}

			set
			{
				_ZTopsideBottom = value;
			}
		}

		public double InnerBottomHeightCL
		{
			get
			{
				return _InnerBottomHeightCL;
			}

			set
			{
				_InnerBottomHeightCL = value;
			}
		}

		public double DeckHeightCL
		{
			get
			{
				return _DeckHeightCL;
			}

			set
			{
				_DeckHeightCL = value;
			}
		}

		public double InnerBottomBreadth
		{
			get
			{
				return _InnerBottomBreadth;
			}

			set
			{
				_InnerBottomBreadth = value;
			}
		}

		public double hDamage
		{
			get
			{
				return _hDamage;
			}

			set
			{
				_hDamage = value;
			}
		}

		public double bHoldMean
		{
			get
			{
				return _bHoldMean;
			}

			set
			{
				_bHoldMean = value;
			}
		}

		public double zDeckHatch
		{
			get
			{
				return _zDeckHatch;
			}

			set
			{
				_zDeckHatch = value;
			}
		}

		public double YAtSideShellAtLCPZ
		{
			get
			{
				return _YAtSideShellAtLCPZ;
			}

			set
			{
				_YAtSideShellAtLCPZ = value;
			}
		}

		/// <summary>
		/// No member of this class assigns _isMetaDataClass, so a newly built instance returns
		/// false.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}

		private string _metaDataReference = "";
		#endregion

		/// <summary>
		/// Assigns nothing, so the field defaults above stand.
		/// </summary>
		public CrossSectionDimensions()
		{
		}


	}
}

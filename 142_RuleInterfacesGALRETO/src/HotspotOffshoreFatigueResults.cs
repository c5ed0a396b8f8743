/*
 * Serializable record holding one hot spot's offshore fatigue result, with a single y/z position,
 * fatigue life, D and D_air values and an integer HotSpot number, unlike the EPP row that holds
 * four hot spots side by side. Every property is a plain field wrapper. Only y, z and T_C_25 carry
 * metadata attributes; the rest have none. IsMetaDataClass and GetMetaDataReference work as in the
 * EPP row.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
namespace RuleInterfaces.GALRETO 
{
    [Serializable]
	public class HotspotOffshoreFatigueResults
	{
		private string _RowID;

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

		private string _EPPId;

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

		private double _XPos;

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
		/// The coordinates are shown with one decimal, whereas the EPP row's HS1 coordinates
		/// declare zero decimals.
		/// </summary>
		private double _y;

		[Name("YPos")]
		[ColumnType("1")]
		[ColumnVisible("0")]
		[NumberOfDecimals("1")]
		public double y
		{
			get
			{
				return _y;
			}
			set
			{
				_y = value;
			}
		}

		private double _z;

		[Name("ZPos")]
		[NumberOfDecimals("1")]
		[ColumnType("1")]
		[ColumnVisible("0")]
		public double z
		{
			get
			{
				return _z;
			}
			set
			{
				_z = value;
			}
		}

		private string _FatigueOK;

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

		private double _T_DF;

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

		private double _T_C_25;

		[Name("T C 25")]
		[ColumnType("1")]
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

		private double _T_F;

		public double T_F
		{
			get
			{
				return _T_F;
			}
			set
			{
				_T_F = value;
			}
		}

		/// <summary>
		/// No range check is made, so any int is accepted. An unset record reports hot spot 0.
		/// </summary>
		private int _HotSpot;

		public int HotSpot
		{
			get
			{
				return _HotSpot;
			}
			set
			{
				_HotSpot = value;
			}
		}

		private double _f_thick;

		public double f_thick
		{
			get
			{
				return _f_thick;
			}
			set
			{
				_f_thick = value;
			}
		}

		private double _D_air;

		public double D_air
		{
			get
			{
				return _D_air;
			}
			set
			{
				_D_air = value;
			}
		}

		private double _D;

		public double D
		{
			get
			{
				return _D;
			}
			set
			{
				_D = value;
			}
		}

		/// <summary>
		/// Stored as given; no code here derives it from T_F and T_DF.
		/// </summary>
		private double _Rel_T_F;

		public double Rel_T_F
		{
			get
			{
				return _Rel_T_F;
			}
			set
			{
				_Rel_T_F = value;
			}
		}

		/// <summary>
		/// Never assigned, so IsMetaDataClass always returns false.
		/// </summary>
		private bool _isMetaDataClass;

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		private string _metaDataReference = "RowMetaData";

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}

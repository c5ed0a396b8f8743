/*
 * Holds one row of hot-spot load-condition data as plain settable values: string identifiers and
 * names, a position, a hot-spot number and a set of numeric results. No property computes,
 * validates or converts anything, so each getter returns exactly what its setter last stored.
 * Fields left unset keep the CLR defaults of null, 0 and 0.0. The class is marked Serializable,
 * and every value sits behind a public get/set pair alongside a parameterless constructor, so
 * field-based and property-based serializers can both round-trip it. Instances are collected in
 * ListHotSpotLoadCondition.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable CA1724
#pragma warning disable CA1822

namespace RuleInterfaces.CSRH
{
	[Serializable]
	public class HotSpotLoadCondition 
	{
		#region fields

		/// <summary>
		/// String keys and names are stored as given; nothing here checks them for null, emptiness
		/// or uniqueness across rows.
		/// </summary>
		private string _RowID;

		private string _PanelScriptID;

		private string _StiffenerScriptID;

		private string _Panel;

		private string _Stiffener;

		/// <summary>
		/// _XPos, _y and _z are independent doubles with no unit or range enforced, so any value,
		/// including NaN or infinity, passes straight through.
		/// </summary>
		private double _XPos;

		private double _y;

		private double _z;

		/// <summary>
		/// No range check is made, and a new instance reports 0 until a caller sets it.
		/// </summary>
		private int _HotSpot;

		private string _LoadCond;

		private double _alpha_j;

		/// <summary>
		/// The current and adjacent values come in matching pairs: compartment name, filling height
		/// and Cg x/y/z. The class does not link them, so a caller that replaces one side must
		/// update every field of that side itself.
		/// </summary>
		private string _CurrentCompartmentName;

		private string _AdjacentCompartmentName;

		private double _FillingHeightCurrent;

		private double _FillingHeightAdjacent;

		private double _xCgCurrent;

		private double _yCgCurrent;

		private double _zCgCurrent;

		private double _xCgAdjacent;

		private double _yCgAdjacent;

		private double _zCgAdjacent;

		private string _PredomLoadCase;

		private double _delta_sigma_FS_j;

		private double _T_C;

		private double _mu_corrosive_j;

		private double _D_E_corrosive_j;

		private double _v_j_air;

		private double _mu_air_j;

		private double _D_E_air_j;

		private double _D_j;

		private double _Ti;

		/// <summary>
		/// This value is stored as given. No setter recalculates it from any other field, so
		/// changing _Ti or _delta_sigma_FS_j leaves it as it was until the caller assigns it again.
		/// </summary>
		private double _deltaFS3dividedTi;

		private double _N_D;


		#endregion 

		#region properties
				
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
				
		public string StiffenerScriptID
		{
			get
			{
				return _StiffenerScriptID;
			}
			set
			{
				_StiffenerScriptID = value; 

			}
		}
				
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
				
		public string Stiffener
		{
			get
			{
				return _Stiffener;
			}
			set
			{
				_Stiffener = value; 

			}
		}
				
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
		/// The lower-case names y and z stay as they are; XmlSerializer uses property names as
		/// element names, so renaming them changes the serialized form.
		/// </summary>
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
				
		public string LoadCond
		{
			get
			{
				return _LoadCond;
			}
			set
			{
				_LoadCond = value; 

			}
		}
				
		public double alpha_j
		{
			get
			{
				return _alpha_j;
			}
			set
			{
				_alpha_j = value; 

			}
		}
				
		public string CurrentCompartmentName
		{
			get
			{
				return _CurrentCompartmentName;
			}
			set
			{
				_CurrentCompartmentName = value; 

			}
		}
				
		public string AdjacentCompartmentName
		{
			get
			{
				return _AdjacentCompartmentName;
			}
			set
			{
				_AdjacentCompartmentName = value; 

			}
		}
				
		public double FillingHeightCurrent
		{
			get
			{
				return _FillingHeightCurrent;
			}
			set
			{
				_FillingHeightCurrent = value; 

			}
		}
				
		public double FillingHeightAdjacent
		{
			get
			{
				return _FillingHeightAdjacent;
			}
			set
			{
				_FillingHeightAdjacent = value; 

			}
		}
				
		public double xCgCurrent
		{
			get
			{
				return _xCgCurrent;
			}
			set
			{
				_xCgCurrent = value; 

			}
		}
				
		public double yCgCurrent
		{
			get
			{
				return _yCgCurrent;
			}
			set
			{
				_yCgCurrent = value; 

			}
		}
				
		public double zCgCurrent
		{
			get
			{
				return _zCgCurrent;
			}
			set
			{
				_zCgCurrent = value; 

			}
		}
				
		public double xCgAdjacent
		{
			get
			{
				return _xCgAdjacent;
			}
			set
			{
				_xCgAdjacent = value; 

			}
		}
				
		public double yCgAdjacent
		{
			get
			{
				return _yCgAdjacent;
			}
			set
			{
				_yCgAdjacent = value; 

			}
		}
				
		public double zCgAdjacent
		{
			get
			{
				return _zCgAdjacent;
			}
			set
			{
				_zCgAdjacent = value; 

			}
		}
				
		public string PredomLoadCase
		{
			get
			{
				return _PredomLoadCase;
			}
			set
			{
				_PredomLoadCase = value; 

			}
		}
				
		public double delta_sigma_FS_j
		{
			get
			{
				return _delta_sigma_FS_j;
			}
			set
			{
				_delta_sigma_FS_j = value; 

			}
		}
				
		public double T_C
		{
			get
			{
				return _T_C;
			}
			set
			{
				_T_C = value; 

			}
		}
				
		public double mu_corrosive_j
		{
			get
			{
				return _mu_corrosive_j;
			}
			set
			{
				_mu_corrosive_j = value; 

			}
		}
				
		public double D_E_corrosive_j
		{
			get
			{
				return _D_E_corrosive_j;
			}
			set
			{
				_D_E_corrosive_j = value; 

			}
		}
				
		public double v_j_air
		{
			get
			{
				return _v_j_air;
			}
			set
			{
				_v_j_air = value; 

			}
		}
				
		public double mu_air_j
		{
			get
			{
				return _mu_air_j;
			}
			set
			{
				_mu_air_j = value; 

			}
		}
				
		public double D_E_air_j
		{
			get
			{
				return _D_E_air_j;
			}
			set
			{
				_D_E_air_j = value; 

			}
		}
				
		public double D_j
		{
			get
			{
				return _D_j;
			}
			set
			{
				_D_j = value; 

			}
		}
				
		public double Ti
		{
			get
			{
				return _Ti;
			}
			set
			{
				_Ti = value; 

			}
		}
				
		public double deltaFS3dividedTi
		{
			get
			{
				return _deltaFS3dividedTi;
			}
			set
			{
				_deltaFS3dividedTi = value; 

			}
		}
				
		public double N_D
		{
			get
			{
				return _N_D;
			}
			set
			{
				_N_D = value; 

			}
		}
		#endregion 

		#region metadata methods
		/// <summary>
		/// Reports the private flag declared below. The constructor overwrites the initializer's
		/// true with false, so every instance built through that constructor returns false.
		/// </summary>
		public Boolean IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns the string set by the field initializer; no member of this class assigns it
		/// afterwards.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		#endregion 

		private bool _isMetaDataClass = true;
		private string _metaDataReference = "";
		/// <summary>
		/// Field initializers run before the constructor body, so _isMetaDataClass holds true only
		/// during construction and ends as false.
		/// </summary>
		public HotSpotLoadCondition()
		{			
			_isMetaDataClass = false;
		}
	} // end class
} // end namespace
#pragma warning restore CA1822
#pragma warning restore CA1724

/*
 * Holds one serializable record of load-condition values: two strings, one int and eight doubles,
 * each behind a plain get/set property with no validation or derived values, plus metadata members
 * that start false and empty.
 */
using System;
using RuleInterfaces;

namespace RuleInterfaces.CSRH
{
	[Serializable]
	public class FEMLoadCondition
	{
		/// <summary>
		/// LoadCond and PredomLoadCase start as null, unlike _metaDataReference, which starts
		/// empty.
		/// </summary>
		private string _LoadCond;

		private double _alpha_j;

		/// <summary>
		/// PredomLoadCaseNo and PredomLoadCase are stored independently; setting the number does
		/// not look up or change the name.
		/// </summary>
		private int _PredomLoadCaseNo;

		private string _PredomLoadCase;

		private double _delta_sigma_FS_j;

		private double _mu_corrosive_j;

		private double _D_E_corrosive_j;

		private double _v_j_air;

		private double _mu_air_j;

		private double _D_E_air_j;

		/// <summary>
		/// D_j is not computed from D_E_corrosive_j or D_E_air_j here; it holds only what a caller
		/// assigns.
		/// </summary>
		private double _D_j;

		private bool _isMetaDataClass = false;

		private string _metaDataReference = "";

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

		public int PredomLoadCaseNo
		{
			get
			{
				return _PredomLoadCaseNo;
			}
			set
			{
				_PredomLoadCaseNo = value;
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

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}

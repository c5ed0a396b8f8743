/*
 * Holds one result row of a check on how far high tensile steel must extend vertically in the hull
 * girder, for a given position along the ship, sagging/hogging case, position and load scenario.
 * It stores the actual and required extent with a Yes/No flag. Beside them sit the minimum yield
 * stresses for bottom, side, strength deck and above deck, the permissible and actual bending
 * stress, the distance to the neutral axis, the stillwater and wave bending moments and the net
 * moment of inertia. Every property is a plain get/set over its own field: nothing is validated or
 * computed, so the caller must keep these related values consistent. The attributes attach
 * descriptive strings that the class itself never reads.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Required minimum vertical extent of hull girder in way of midship area. 
	/// 1.5.1.4
	/// </summary>
	[Serializable()]
	public class HighTensionSteel
	{
		#region Public Properties

		/// <summary>
		/// Units follow the description strings and mix metres and millimetres. XPos and DistToNA
		/// are in m while Zhts and ZhtsReq are in mm, so a 1.2 m extent is stored as 1200 in Zhts.
		/// </summary>
		[Name("X_Pos")]
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[CustomFormat(" ")]
		[Description("X Position [m]")]
		public double XPos
		{
			get { return this._XPos; }
			set { this._XPos = value; }
		}

		[Name("Sag_Hog")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Sagging/Hogging")]
		[CustomFormat(" ")]
		public string SagHog
		{
			get { return this._SagHog; }
			set { this._SagHog = value; }
		}

		[Name("Position")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Position")]
		[CustomFormat(" ")]
		public string Position
		{
			get { return this._Position; }
			set { this._Position = value; }
		}

		[Name("Load_scenario")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Description("Load scenario")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		public string LoadScenario
		{
			get { return this._LoadScenario; }
			set { this._LoadScenario = value; }
		}

		/// <summary>
		/// The flag is a string that nothing here derives from Zhts and ZhtsReq. Changing either
		/// extent leaves it as it was, and on a new row it is null.
		/// </summary>
		[Name("Z_hts_OK")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Vertical extent of high tensile steel OK [Yes/No]")]
		[CustomFormat("Status;StatusGroupedBy(Position)")]
		public string ZhtsOK
		{
			get { return this._ZhtsOK; }
			set { this._ZhtsOK = value; }
		}

		[Name("Z_hts act")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Vertical extent of high tensile steel [mm]")]
		[CustomFormat(" ")]
		public double Zhts
		{
			get { return this._Zhts; }
			set { this._Zhts = value; }
		}

		/// <summary>
		/// A new row reads 0.0 here and in Zhts until set, so an unset requirement looks like a
		/// zero requirement.
		/// </summary>
		[Name("Z_hts_req")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Vertical extent of high tensile steel requirement [mm]")]
		[CustomFormat(" ")]
		public double ZhtsReq
		{
			get { return this._ZhtsReq; }
			set { this._ZhtsReq = value; }
		}

		/// <summary>
		/// The four yield stresses are stored separately per zone. The class neither picks one of
		/// them nor compares them with SigmaPerm or SigmaL.
		/// </summary>
		[Name("ReH_bott")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Minimum yield stress, bottom [N/mm2]")]
		[CustomFormat(" ")]
		public double ReHBott
		{
			get { return this._ReHBott; }
			set { this._ReHBott = value; }
		}

		[Name("ReH_side")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Minimum yield stress, between bottom and deck [N/mm2]")]
		[CustomFormat(" ")]
		public double ReHSide
		{
			get { return this._ReHSide; }
			set { this._ReHSide = value; }
		}

		[Name("ReH_deck")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Minimum yield stress, strength deck [N/mm2]")]
		[CustomFormat(" ")]
		public double ReHDeck
		{
			get { return this._ReHDeck; }
			set { this._ReHDeck = value; }
		}

		[Name("ReH_AbDk")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Minimum yield stress, above strength deck [N/mm2]")]
		[CustomFormat(" ")]
		public double ReHAbDk
		{
			get { return this._ReHAbDk; }
			set { this._ReHAbDk = value; }
		}

		[Name("Sigma_perm")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Permissible hull girder bending stress [N/mm2]")]
		[CustomFormat(" ")]
		public double SigmaPerm
		{
			get { return this._SigmaPerm; }
			set { this._SigmaPerm = value; }
		}

		/// <summary>
		/// SigmaL is stored next to the moments, Iy and DistToNA, but no property computes it from
		/// them. Updating M_sw or Iy leaves SigmaL unchanged.
		/// </summary>
		[Name("Sigma_L")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Hull girder bending stress [N/mm2]")]
		[CustomFormat(" ")]
		public double SigmaL
		{
			get { return this._SigmaL; }
			set { this._SigmaL = value; }
		}

		/// <summary>
		/// DistToNA is in metres and three decimals are requested, so 0.0125 m corresponds to 12.5
		/// mm in the millimetre properties.
		/// </summary>
		[Name("z1")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Distance to neutral axis [m]")]
		[CustomFormat(" ")]
		public double DistToNA
		{
			get { return this._DistToNA; }
			set { this._DistToNA = value; }
		}

		[Name("M_sw")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Permissible vertical stillwater bending moment [kNm]")]
		[CustomFormat(" ")]
		public double M_sw
		{
			get { return this._M_sw; }
			set { this._M_sw = value; }
		}

		[Name("M_wv")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Vertical wave bending moment [kNm]")]
		[CustomFormat(" ")]
		public double M_wv
		{
			get { return this._M_wv; }
			set { this._M_wv = value; }
		}

		/// <summary>
		/// Iy is a net value in m4 per its description; the class applies no gross-to-net
		/// conversion.
		/// </summary>
		[Name("Iy net")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Net moment of inertia [m4]")]
		[CustomFormat(" ")]
		public double Iy
		{
			get { return this._Iy; }
			set { this._Iy = value; }
		}
		#endregion 

		#region Private Attributes

		/// <summary>
		/// The doubles default to 0.0 and the strings to null. Because the class is [Serializable],
		/// all of these fields, including the two metadata fields, are part of the serialized
		/// state.
		/// </summary>
		private double _XPos;
		private string _SagHog;
		private string _Position;
		private string _LoadScenario;
		private string _ZhtsOK;
		private double _Zhts;
		private double _ZhtsReq;
		private double _ReHBott;
		private double _ReHSide;
		private double _ReHDeck;
		private double _ReHAbDk;
		private double _SigmaPerm;
		private double _SigmaL;
		private double _DistToNA;
		private double _M_sw;
		private double _M_wv;
		private double _Iy;
		#endregion

	#region MetaDataClass interface implementation
		/// <summary>
		/// Nothing in the class reassigns these fields. IsMetaDataClass yields false and
		/// GetMetaDataReference yields "RowMetaData" on any constructed instance.
		/// </summary>
		private bool _isMetaDataClass = false;
		private string _metaDataReference = "RowMetaData";

		public bool IsMetaDataClass()
		{
			return this._isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return this._metaDataReference;
		}
		#endregion
	} // End of class
} // End of namespace

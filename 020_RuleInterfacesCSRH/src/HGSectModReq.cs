/*
 * Holds one result row of a hull girder section modulus check: where along the ship it was taken,
 * and for which sagging/hogging case, position and load scenario. It also holds the actual net
 * section modulus against its required value with a Yes/No flag, plus the permissible stress,
 * material factor and bending moments beside them. Each public property reads and writes only its
 * own private backing field, with no checks, conversion or computed values, so the row holds
 * exactly what a caller sets. The attributes on each property attach strings such as a column
 * name, parameter type, decimal count and description, which nothing in this class reads. The two
 * metadata methods return fields that nothing in the class reassigns.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// High strength hull girder section modulus as required by 1.5.1.3 
	/// </summary>
	[Serializable()]
	public class HGSectModReq
	{
		#region Public Properties

		/// <summary>
		/// XPos is in metres per its description, while Zpos below is in millimetres, so a point
		/// 1.5 m along the ship is stored as 1.5 here. Its ColumnType string is "4", where the
		/// other properties use "0" or "1".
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
		/// The flag is a free string, not a bool, and nothing in the class compares SectMod with
		/// SectModReq. Setting either value therefore leaves this flag unchanged, and a fresh row
		/// holds null here and 0.0 in both moduli.
		/// </summary>
		[Name("Z req OK")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Section modulus requirement OK [Yes/No]")]
		[CustomFormat("Status;StatusGroupedBy(Position)")]
		public string SectModOK
		{
			get { return this._SectModOK; }
			set { this._SectModOK = value; }
		}

		[Name("Z act net")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Net section modulus [m3]")]
		[CustomFormat(" ")]
		public double SectMod
		{
			get { return this._SectMod; }
			set { this._SectMod = value; }
		}

		/// <summary>
		/// This is the only property in the class whose TargetColumn string is not "-1".
		/// </summary>
		[Name("Z req net")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("4")]
		[ColumnVisible("0")]
		[Description("Net section modulus requirement [m3]")]
		[CustomFormat(" ")]
		public double SectModReq
		{
			get { return this._SectModReq; }
			set { this._SectModReq = value; }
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

		[Name("k")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Material factor, k")]
		[CustomFormat(" ")]
		public double KMat
		{
			get { return this._KMat; }
			set { this._KMat = value; }
		}

		/// <summary>
		/// The stored doubles keep full precision; the NumberOfDecimals strings do not round
		/// anything inside this class.
		/// </summary>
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

		[Name("M_vw")]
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
		/// Zpos has no TargetColumn or CustomFormat attribute, unlike every other property here.
		/// </summary>
		[Name("Z pos")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[ColumnVisible("0")]
		[Description("Z position of calculation [mm]")]
		public double Zpos
		{
			get { return this._Zpos; }
			set { this._Zpos = value; }
		}
		#endregion 

		#region Private Attributes

		/// <summary>
		/// The fields start at their defaults, so doubles read 0.0 and strings read null until a
		/// setter runs. With [Serializable], all of them, including the metadata fields, are part
		/// of the serialized state.
		/// </summary>
		private double _XPos;
		private string _SagHog;
		private string _Position;
		private string _LoadScenario;
		private string _SectModOK;
		private double _SectMod;
		private double _SectModReq;
		private double _SigmaPerm;
		private double _KMat;
		private double _M_sw;
		private double _M_wv;
		private double _Zpos;
		#endregion

	#region MetaDataClass interface implementation
		/// <summary>
		/// No member of the class assigns these two fields. IsMetaDataClass therefore returns false
		/// and GetMetaDataReference returns "RowMetaData" for any instance built by the
		/// constructor.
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

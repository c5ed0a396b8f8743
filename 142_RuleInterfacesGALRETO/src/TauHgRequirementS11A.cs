/*
 * Holds one result row of a shear stress check on a plate: panel, plate and EPP identifiers, point
 * positions, load case data, material values, component stresses, forces and moments, section
 * properties, and the Yes/No verdict with the computed and permissible stress. Every property is a
 * plain get/set over a private field, with no checks and no derived values. Code that fills a row
 * must therefore set every value itself, and code that reads a row gets null strings and zero
 * doubles for anything never set. Each property also carries attributes from the imported MetaData
 * namespace that give it a name, type text, decimals, visibility, description and format. The two
 * methods at the end return a flag and the reference text "RowMetaData".
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Marked serializable, so formatters that depend on this attribute write the private backing
	/// fields by their names. Renaming a field such as _Tau_hg changes the stored shape, and older
	/// serialized rows will no longer map onto it cleanly.
	/// </summary>
	[Serializable]
	public class TauHgRequirementS11A
	{
		/// <summary>
		/// Panel and Plate each come as a pair: a script ID and a plain value. The attributes of
		/// each pair match except ColumnVisible, which is "2" for the ID and "0" for the plain
		/// value. The Name text drops the underscore, so a search by column name and a search by
		/// property name need different strings.
		/// </summary>
		private string _Panel_ScriptID;
		[Name("PanelScriptID"), 
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("2"),
		Description("Panel ID"),
		CustomFormat(" ")]
		public string Panel_ScriptID
		{
			get{ return _Panel_ScriptID;}
			set{ _Panel_ScriptID = value;}
		}
		private string _Panel;
		[Name("Panel"), 
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		Description("Panel"),
		CustomFormat(" ")]
		public string Panel
		{
			get{ return _Panel;}
			set{ _Panel = value;}
		}

		private string _Plate_ScriptID;
		[Name("PlateScriptID"), 
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("2"),
		Description("Plate ID"),
		CustomFormat(" ")]
		public string Plate_ScriptID
		{
			get{ return _Plate_ScriptID;}
			set{ _Plate_ScriptID = value;}
		}
		private string _Plate;
		[Name("Plate"), 
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		Description("Plate"),
		CustomFormat(" ")]
		public string Plate
		{
			get{ return _Plate;}
			set{ _Plate = value;}
		}

		/// <summary>
		/// Unlike its neighbours it has no CustomFormat attribute and uses ColumnType "0" although
		/// it holds a string. Only ParameterType states the CLR type.
		/// </summary>
		private string _EPPId;
		[Name("EPP id"), 
		ParameterType("System.String"),
		ColumnType("0"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("1"),
		Description("EPP identification") ]
		public string EPPId
		{
			get{ return _EPPId;}
			set{ _EPPId = value;}
		}

		/// <summary>
		/// ColumnVisible sits in its own attribute list here. C# merges all attribute lists on a
		/// member, so this is the same as putting it in the first list.
		/// </summary>
		private double _XPos;
		[Name("X_Pos"), 
		ParameterType("System.Double"),
		ColumnType("4"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		Description("X Position"),
		CustomFormat(" ")]
		[ColumnVisible("1")]
		public double XPos
		{
			get{ return _XPos;}
			set{ _XPos = value;}
		}

		/// <summary>
		/// StartY and StartZ appear under the names "LCP Y" and "LCP Z" and hold the load
		/// calculation point. EndY and EndZ hold the plate end point. Both pairs are in mm, while
		/// Draught is in metres, so a draught of 12.5 m compares with positions as 12500 mm.
		/// </summary>
		private double _StartY;
		[ParameterType("System.Double"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		Description("load calculation point Y [mm]"),
		CustomFormat(" "),
		Name("LCP Y"), 
		ColumnType("1"),
		ColumnVisible("0")]
		public double StartY
		{
			get{ return _StartY;}
			set{ _StartY = value;}
		}

		private double _StartZ;
		[ParameterType("System.Double"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		Description("load calculation point Z [mm]"),
		CustomFormat(" "),
		Name("LCP Z"), 
		ColumnType("1"),
		ColumnVisible("0")]
		public double StartZ
		{
			get{ return _StartZ;}
			set{ _StartZ = value;}
		}
		
		private double _EndY;
		[ParameterType("System.Double"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		CustomFormat(" "), 
		Name("End Y"), 
		ColumnType("1"), 
		Description("Y-position for end point of plate [mm]"), 
		ColumnVisible("2")]
		public double EndY
		{
			get{ return _EndY;}
			set{ _EndY = value;}
		}

		private double _EndZ;
		[ParameterType("System.Double"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		CustomFormat(" "), 
		Name("End Z"), 
		ColumnType("1"), 
		Description("Z-position for end point of plate [mm]"), 
		ColumnVisible("2")]
		public double EndZ
		{
			get{ return _EndZ;}
			set{ _EndZ = value;}
		}

		/// <summary>
		/// The verdict is stored as Yes/No text rather than a bool. Nothing here ties it to Tau_hg
		/// and Tau_hg_perm, so whoever fills the row must set it to agree with those two values.
		/// </summary>
		private string _RequirementOK;
		[Name("tau hg OK"),
		 ParameterType("System.String"),
		 ColumnType("3"),
		 NumberOfDecimals("0"),
		 TargetColumn("-1"),
		 ColumnVisible("3"),
		 CustomFormat("Yes=Green;No!=Red"), 
		 Description("Shear stress requirement OK [Yes/No]") ]
		public string RequirementOK
		{
			get{ return _RequirementOK;}
			set{ _RequirementOK = value;}
		}
		/// <summary>
		/// Appears under the name "Tau_eq" and is the only property whose CustomFormat is
		/// "ProfilePlot". NumberOfDecimals is only attribute text, and the setter stores the full
		/// double: 87.46 stays 87.46 here even though one decimal would show 87.5.
		/// </summary>
		private double _Tau_hg;
		[Name("Tau_eq"), 
		ParameterType("System.Double"),
		ColumnType("0"),
		NumberOfDecimals("1"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		CustomFormat("ProfilePlot"),
		Description("S11A shear equivalent stress [N/mm^2]")]
		public double Tau_hg
		{
			get{ return _Tau_hg;}
			set{ _Tau_hg = value;}
		}
		/// <summary>
		/// The only property with a TargetColumn other than "-1" (here "10"). Its CustomFormat is
		/// also empty, not the single space used elsewhere.
		/// </summary>
		private double _Tau_hg_perm;
		[Name("Tau_perm"), 
		ParameterType("System.Double"),
		ColumnType("0"),
		NumberOfDecimals("1"),
		TargetColumn("10"),
		ColumnVisible("0"),
		CustomFormat(""),
		Description("Permissible shear stress [N/mm^2]")]
		public double Tau_hg_perm
		{
			get{ return _Tau_hg_perm;}
			set{ _Tau_hg_perm = value;}
		}

		/// <summary>
		/// LoadScenario, LoadingCondition, LoadCase, SagHog and PosNeg identify the load case
		/// behind the row. All are free text, so any comparison on them depends on the exact
		/// strings written in.
		/// </summary>
		private string _LoadScenario;
		[Name("Load scenario"),
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		Description("Load scenario"),
		CustomFormat(" "),
		ColumnVisible("1")]
		public string LoadScenario
		{
			get{ return _LoadScenario;}
			set{ _LoadScenario = value;}
		}

		private string _LoadingCondition;
		[ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		CustomFormat(" "), 
		Description("Load condition"),
		Name("Load condition"),
		ColumnVisible("1")]
		public string LoadingCondition
		{
			get{ return _LoadingCondition;}
			set{ _LoadingCondition = value;}
		}

		private string _LoadCase;
		[Name("Load case"),
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		CustomFormat(" "),
		Description("S11A Load case")]
		public string LoadCase
		{
			get{ return _LoadCase;}
			set{ _LoadCase = value;}
		}

		private string _SagHog;
		[Name("Sag_Hog"), 
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		Description("Sagging/Hogging"),
		CustomFormat(" "),
		ColumnVisible("2")]
		public string SagHog
		{
			get{ return _SagHog;}
			set{ _SagHog = value;}
		}

		private string _PosNeg;
		[Name("Pos_Neg"), 
		ParameterType("System.String"),
		ColumnType("1"),
		NumberOfDecimals("0"),
		TargetColumn("-1"),
		Description("Pos/Neg"),
		CustomFormat(" "),
		ColumnVisible("2")]
		public string PosNeg
		{
			get{ return _PosNeg;}
			set{ _PosNeg = value;}
		}

		/// <summary>
		/// The only value given in metres, and it is shown with three decimals.
		/// </summary>
		private double _Draught;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		Description("Draught for loading condition [m]"),
		CustomFormat(" "), 
		Name("Draught"), 
		ColumnType("0"),
		ColumnVisible("1"),
		NumberOfDecimals("3")]
		public double Draught
		{
			get{ return _Draught;}
			set{ _Draught = value;}
		}

		private double _ReH;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		Description("Minimum yield stress for plate [N/mm^2]"),
		CustomFormat(" "), 
		Name("ReH"), 
		ColumnType("0"),
		NumberOfDecimals("0")]
		public double ReH
		{
			get{ return _ReH;}
			set{ _ReH = value;}
		}

		/// <summary>
		/// Appears under the one-letter name "k". It is stored as given and is not derived from ReH
		/// in this class.
		/// </summary>
		private double _MaterialFactor;
		[Name("k"), 
		ParameterType("System.Double"),
		ColumnType("0"),
		NumberOfDecimals("2"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		CustomFormat(" "),
		Description("Material factor")]
		public double MaterialFactor
		{
			get{ return _MaterialFactor;}
			set{ _MaterialFactor = value;}
		}

		/// <summary>
		/// Appears as "tau hg" although the property name ends in "_sw". tau_sw and tau_st below
		/// are the still-water vertical shear and torsion parts, and tau_hg_dyn, tau_wv_LC and
		/// tau_wt_LC are the dynamic ones. All are in N/mm^2, and none is combined with another
		/// here.
		/// </summary>
		private double _tau_hg_sw;
		[Name("tau hg"), 
		ParameterType("System.Double"),
		ColumnType("0"),
		NumberOfDecimals("1"),
		TargetColumn("-1"),
		ColumnVisible("0"),
		CustomFormat(" "),
		Description("S11A hull girder stress [N/mm^2]")]
		public double tau_hg_sw
		{
			get{ return _tau_hg_sw;}
			set{ _tau_hg_sw = value;}
		}


		private double _tau_sw;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		Name("tau sw"),
		ColumnType("0"),
		Description("Stillwater hull girder shear stress, vertical shear [N/mm^2]"),
		ColumnVisible("2"),
		NumberOfDecimals("1")]
		public double tau_sw
		{
			get{ return _tau_sw;}
			set{ _tau_sw = value;}
		}

		private double _tau_st;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		Name("tau st"),
		ColumnType("0"),
		Description("Stillwater hull girder shear stress, torsion [N/mm^2]"),
		ColumnVisible("2"),
		NumberOfDecimals("1")]
		public double tau_st
		{
			get{ return _tau_st;}
			set{ _tau_st = value;}
		}

		private double _tau_hg_dyn;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		Name("tau hg dyn"),
		ColumnType("0"),
		Description("Dynamic hull girder shear stress [N/mm^2]"),
		ColumnVisible("2"),
		NumberOfDecimals("1")]
		public double tau_hg_dyn
		{
			get{ return _tau_hg_dyn;}
			set{ _tau_hg_dyn = value;}
		}

		private double _tau_wv_LC;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		Name("tau wv LC"),
		ColumnType("0"),
		Description("Dynamic hull girder shear stress, vertical shear [N/mm^2]"),
		ColumnVisible("2"),
		NumberOfDecimals("1")]
		public double tau_wv_LC
		{
			get{ return _tau_wv_LC;}
			set{ _tau_wv_LC = value;}
		}

		private double _tau_wt_LC;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		Name("tau wt LC"),
		ColumnType("0"),
		Description("Dynamic hull girder shear stress, torsion [N/mm^2]"),
		ColumnVisible("2"),
		NumberOfDecimals("1")]
		public double tau_wt_LC
		{
			get{ return _tau_wt_LC;}
			set{ _tau_wt_LC = value;}
		}

		/// <summary>
		/// The forces here are in kN and the moments below in kNm, unlike the stresses in N/mm^2,
		/// so mixing them needs unit conversion.
		/// </summary>
		private double _Qsw;
		[Name("Q_sw"), 
		ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		ColumnType("0"),
		Description("Permissible vertical stillwater shear force [kN]"),
		NumberOfDecimals("0"),
		ColumnVisible("1")]
		public double Qsw
		{
			get{ return _Qsw;}
			set{ _Qsw = value;}
		}

		/// <summary>
		/// The Name text "Q vw LC" swaps the letters of the property name Qwv_LC.
		/// </summary>
		private double _Qwv_LC;
		[Name("Q vw LC"), 
		ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		ColumnType("0"),
		Description("Vertical wave shear force [kN]"),
		NumberOfDecimals("0"),
		ColumnVisible("1")]
		public double Qwv_LC
		{
			get{ return _Qwv_LC;}
			set{ _Qwv_LC = value;}
		}

		/// <summary>
		/// Mtau_st and Mtau_wt_LC keep the still-water and wave warping moments apart. Their
		/// ColumnVisible is "2", unlike the "1" on the two forces above.
		/// </summary>
		private double _Mtau_st;
		[Name("M tau_st"), 
		ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		ColumnType("0"),
		Description("Warping component of still water torsional moment [kNm]"),
		ColumnVisible("2"),
		NumberOfDecimals("0")]
		public double Mtau_st
		{
			get{ return _Mtau_st;}
			set{ _Mtau_st = value;}
		}

		private double _Mtau_wt_LC;
		[Name("M tau_wt_LC"), 
		ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		ColumnType("0"),
		Description("Warping component of wave induced torsional moment [kNm]"),
		ColumnVisible("2"),
		NumberOfDecimals("0")]
		public double Mtau_wt_LC
		{
			get{ return _Mtau_wt_LC;}
			set{ _Mtau_wt_LC = value;}
		}

		/// <summary>
		/// Gross, net and equivalent net thickness are three separate stored values in mm. None of
		/// them is computed from another in this class.
		/// </summary>
		private double _t_gr;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		Description("Gross thickness of plate [mm]"),
		CustomFormat(" "), 
		Name("t gr"), 
		ColumnType("0"),
		ColumnVisible("1"),
		NumberOfDecimals("1")]
		public double t_gr
		{
			get{ return _t_gr;}
			set{ _t_gr = value;}
		}

		private double _t_net;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		Description("Net thickness of plate [mm]"),
		CustomFormat(" "), 
		Name("t_net"),
		ColumnType("0"),
		ColumnVisible("2"),
		NumberOfDecimals("1")]
		public double t_net
		{
			get{ return _t_net;}
			set{ _t_net = value;}
		}

		/// <summary>
		/// Appears as "t_i_net" with two decimals. The backing name carries "n50" where the
		/// displayed name says "net".
		/// </summary>
		private double _t_i_n50;
		[Description("Equivalent net thickness of plate, considering delta Q [mm]"),
		 ParameterType("System.Double"),
		 TargetColumn("-1"),
		 CustomFormat(" "), 
		 Name("t_i_net"), 
		 ColumnType("0"),
		 ColumnVisible("1"),
		 NumberOfDecimals("2")]
		public double t_i_n50
		{
			get{ return _t_i_n50;}
			set{ _t_i_n50 = value;}
		}

		/// <summary>
		/// Shown with eight decimals because a unit shear flow in mm^-1 is small. At one decimal, a
		/// value like 0.00000312 would show as 0.0.
		/// </summary>
		private double _q_vi_n50;
		[Name("q_vi_net"), 
		ParameterType("System.Double"),
		TargetColumn("-1"),
		CustomFormat(" "),
		ColumnType("0"),
		Description("Unit shear flow for hull girder vertical shear force based on net thickness [mm^-1]"),
		NumberOfDecimals("8"),
		ColumnVisible("1")]
		public double q_vi_n50
		{
			get{ return _q_vi_n50;}
			set{ _q_vi_n50 = value;}
		}

		/// <summary>
		/// Has no CustomFormat attribute. Its unit is m^3, while I_omega_net is in m^6; both use
		/// metres, unlike the mm thicknesses.
		/// </summary>
		private double _S_omegai;
		[Name("S_omega_i_net"), 
		ParameterType("System.Double"),
		TargetColumn("-1"),
		ColumnType("0"),
		Description("Net sectorial moment of inertia of the hull transverse section [m^3]"),
		NumberOfDecimals("2"),
		ColumnVisible("2")]
		public double S_omegai
		{
			get{ return _S_omegai;}
			set{ _S_omegai = value;}
		}

		private double _I_omega_net;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		Description("Net sectional moment of inertia [m^6]"),
		CustomFormat(" "), 
		Name("I omega net"), 
		ColumnType("0"),
		ColumnVisible("2"),
		NumberOfDecimals("0")]
		public double I_omega_net
		{
			get{ return _I_omega_net;}
			set{ _I_omega_net = value;}
		}
		
		/// <summary>
		/// Appears as "Delta Q" with zero decimals and no stated unit. t_i_n50 is described as
		/// taking it into account, but this class makes no such link.
		/// </summary>
		private double _DeltaQ;
		[ParameterType("System.Double"),
		TargetColumn("-1"),
		Description(""),
		CustomFormat(" "), 
		Name("Delta Q"), 
		ColumnType("0"),
		ColumnVisible("1"),
		NumberOfDecimals("0")]
		public double DeltaQ
		{
			get{ return _DeltaQ;}
			set{ _DeltaQ = value;}
		}
		
		/// <summary>
		/// Nothing in the class assigns this flag, so it reads false unless deserialization
		/// restores a stored value.
		/// </summary>
		private bool _isMetaDataClass;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// Set by a field initializer. Binary deserialization runs no initializers, so after it the
		/// value comes from the serialized data.
		/// </summary>
		private string _metaDataReference = "RowMetaData";
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}

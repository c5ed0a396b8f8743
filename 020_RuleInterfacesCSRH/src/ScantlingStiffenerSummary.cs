/*
 * Holds one row of stiffener scantling check results: the panel and stiffener IDs and names, the
 * stiffener's position and profile, and for each checked quantity an actual value, a required
 * value, a relative compliance figure and the frame where that requirement governs. Each value
 * sits in a private field behind a plain get/set property with no validation or calculation. The
 * relative figures and the Yes/No! result are therefore only as consistent as the code that fills
 * them in. Every property carries attributes for display name, type name, column type, decimals,
 * target column, visibility, description and format string, and this class never reads any of
 * them. Two methods return a fixed metadata reference name and a flag.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Because the class is marked serializable, formatter-based serialization stores the private
	/// backing fields by name, so renaming any underscore field changes the serialized form even if
	/// the public property keeps its name.
	/// </summary>
	[Serializable]
	public class ScantlingStiffenerSummary
	{
		/// <summary>
		/// Both script ID properties use ColumnType 0 and ColumnVisible 2, while the readable Panel
		/// and Stiffener names that follow each use 1 and 0.
		/// </summary>
		private string _PanelScriptID;
		[Name("PanelScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Panel ID")]
		[CustomFormat(" ")]
		public string PanelScriptID{get{return _PanelScriptID;}set{_PanelScriptID=value;}}
		private string _Panel;
		[Name("Panel")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Panel Name")]
		[CustomFormat(" ")]
		public string Panel{get{return _Panel;}set{_Panel=value;}}
		private string _StiffenerScriptID;
		[Name("StiffenerScriptID")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("Stiffener ID")]
		[CustomFormat(" ")]
		public string StiffenerScriptID{get{return _StiffenerScriptID;}set{_StiffenerScriptID=value;}}
		/// <summary>
		/// Stiffener is a string even though its description calls it a number, so comparing values
		/// is textual and "10" orders before "9".
		/// </summary>
		private string _Stiffener;
		[Name("Stiffener")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Stiffener number")]
		[CustomFormat(" ")]
		public string Stiffener{get{return _Stiffener;}set{_Stiffener=value;}}
		/// <summary>
		/// The coordinates are doubles shown with zero decimals, and an unset one reads as 0, which
		/// cannot be told apart from a stiffener that really lies at 0 mm.
		/// </summary>
		private double _YPos;
		[Name("Y Pos")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Y coorinate [mm]")]
		[CustomFormat(" ")]
		public double YPos{get{return _YPos;}set{_YPos=value;}}
		private double _ZPos;
		[Name("Z Pos")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Z coordinate [mm]")]
		[CustomFormat(" ")]
		public double ZPos{get{return _ZPos;}set{_ZPos=value;}}
		private string _Type;
		/// <summary>
		/// The Name attribute labels this property "Profile Type", so the display label and the
		/// property name differ; tw_gr, tf_gr, bf_gr, tw_req, tf_req and bf_req also carry labels
		/// that differ from their property names, and each must be edited separately.
		/// </summary>
		[Name("Profile Type")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Profile type")]
		[CustomFormat(" ")]
		public string Type{get{return _Type;}set{_Type=value;}}
		private string _Dimension;
		[Name("Dimension")]
		[ParameterType("System.String")]
		[ColumnType("1")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Profile dimension")]
		[CustomFormat(" ")]
		public string Dimension{get{return _Dimension;}set{_Dimension=value;}}
		private string _isOK;
		/// <summary>
		/// The format string keys are the exact strings "Yes" and "No!", matching the description,
		/// so any other spelling, case or missing exclamation mark matches neither colour entry.
		/// </summary>
		[Name("Stiffener OK")]
		[ParameterType("System.String")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("3")]
		[Description("Yes/No!")]
		[CustomFormat("Yes=Green;No!=Red")]
		public string isOK{get{return _isOK;}set{_isOK=value;}}
		private double _Z_net;
		[Name("Z_net")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Net section modulus [cm3]")]
		[CustomFormat(" ")]
		public double Z_net{get{return _Z_net;}set{_Z_net=value;}}
		/// <summary>
		/// TargetColumn 9 is the zero-based position of Z_net among this class's properties in
		/// declaration order; likewise 13, 17, 21, 25 and 29 on the other required values point to
		/// I_act_slend, I_act_buc, tw_gr, tf_gr and bf_gr, while every other property has -1, so
		/// inserting or moving a property above these shifts the positions without changing the
		/// numbers.
		/// </summary>
		private double _Z_req;
		[Name("Z_req")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("2")]
		[Description("Max of all required net section modulus [cm3]")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		[TargetColumn("9")]
		public double Z_req{get{return _Z_req;}set{_Z_req=value;}}
		/// <summary>
		/// This percentage is only stored here and is not derived from Z_net and Z_req by the
		/// class; for example, a net modulus of 450 cm3 against a requirement of 500 cm3 gives 90,
		/// which falls inside the Min=80;Max=120 band of its format string.
		/// </summary>
		private double _Rel_Z_req;
		[Name("Rel_Z_req")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("2")]
		[Description("% compliance: Z_net/Z_loc_req * 100")]
		[CustomFormat("Min=80;Max=120")]
		public double Rel_Z_req{get{return _Rel_Z_req;}set{_Rel_Z_req=value;}}
		/// <summary>
		/// All Frame_ properties are strings, so a governing frame is held as text and stays null
		/// until a caller sets it.
		/// </summary>
		private string _Frame_Z_req;
		[Name("Frame_Z_req")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Frame for governing Z_req [#]")]
		[CustomFormat(" ")]
		public string Frame_Z_req{get{return _Frame_Z_req;}set{_Frame_Z_req=value;}}
		private double _I_act_slend;
		[Name("I_act_slend")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Net moment of inertia including plate flange with effective width = 0.8*s [cm4]")]
		[CustomFormat(" ")]
		public double I_act_slend{get{return _I_act_slend;}set{_I_act_slend=value;}}
		private double _I_slend_req;
		[Name("I_slend_req")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("2")]
		[Description("Min. req. net mom of inertia including plate flange with effective width = 0.8*s [cm4]")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		[TargetColumn("13")]
		public double I_slend_req{get{return _I_slend_req;}set{_I_slend_req=value;}}
		private double _Rel_I_slend_req;
		[Name("Rel_I_slend_req")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("% compliance: I_act_slend/I_slend_req * 100")]
		[CustomFormat("Min=80;Max=120")]
		public double Rel_I_slend_req{get{return _Rel_I_slend_req;}set{_Rel_I_slend_req=value;}}
		private string _Frame_I_slend;
		[Name("Frame_I_slend")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Frame for governing I_slend_req [#]")]
		[CustomFormat(" ")]
		public string Frame_I_slend{get{return _Frame_I_slend;}set{_Frame_I_slend=value;}}
		/// <summary>
		/// I_act_buc and I_act_slend share units and decimals and differ only in the effective
		/// flange width named in their descriptions, so the slend and buc pairs must not be swapped
		/// when filling them.
		/// </summary>
		private double _I_act_buc;
		[Name("I_act_buc")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Net moment of inertia including plate flange with effective width according to Ch8, Sec5, 2.3.5. [cm4]")]
		[CustomFormat(" ")]
		public double I_act_buc{get{return _I_act_buc;}set{_I_act_buc=value;}}
		private double _I_buc_req;
		[Name("I_buc_req")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("2")]
		[Description("Min. req. net mom of inertia incl. plate flange with effective width according to Ch8, Sec5, 2.3.5. [cm4]")]
		[CustomFormat(" ")]
		[ColumnVisible("0")]
		[TargetColumn("17")]
		public double I_buc_req{get{return _I_buc_req;}set{_I_buc_req=value;}}
		private double _Rel_I_buc_req;
		[Name("Rel_I_buc_req")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("% compliance: I_act_buc/I_buc_req * 100")]
		[CustomFormat("Min=80;Max=120")]
		public double Rel_I_buc_req{get{return _Rel_I_buc_req;}set{_Rel_I_buc_req=value;}}
		private string _Frame_I_buc;
		[Name("Frame_I_buc")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Frame for governing I_buc_req [#]")]
		[CustomFormat(" ")]
		public string Frame_I_buc{get{return _Frame_I_buc;}set{_Frame_I_buc=value;}}
		private double _tw_gr;
		[Name("tw act gr")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Gross web thickness [mm]")]
		[CustomFormat(" ")]
		public double tw_gr{get{return _tw_gr;}set{_tw_gr=value;}}
		private double _tw_req;
		[Name("tw_req_gr")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[TargetColumn("21")]
		[ColumnVisible("0")]
		[Description("Max of all tw_req  [mm]")]
		[CustomFormat(" ")]
		public double tw_req{get{return _tw_req;}set{_tw_req=value;}}
		private double _Rel_tw_req;
		/// <summary>
		/// Unlike the percentage columns, this figure is a difference in millimetres with one
		/// decimal: tw_req 11.5 and tw_gr 10.0 give 1.5, so a positive value means the requirement
		/// exceeds the actual thickness. Rel_tf_req and Rel_bf_req share the same -2 to 2.1 band
		/// and Inv flag.
		/// </summary>
		[Name("Rel_tw_req")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("tw req - tw [mm]")]
		[CustomFormat("Min=-2;Max=2.1;Inv")]
		public double Rel_tw_req{get{return _Rel_tw_req;}set{_Rel_tw_req=value;}}
		private string _Frame_tw_req;
		[Name("Frame_tw_req")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Frame for governing tw_req [#]")]
		[CustomFormat(" ")]
		public string Frame_tw_req{get{return _Frame_tw_req;}set{_Frame_tw_req=value;}}
		private double _tf_gr;
		[Name("tf act gr")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Gross flange thickness [mm]")]
		[CustomFormat(" ")]
		public double tf_gr{get{return _tf_gr;}set{_tf_gr=value;}}
		private double _tf_req;
		[Name("tf_req_gr")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[TargetColumn("25")]
		[ColumnVisible("0")]
		[Description("Max of all tf_req  [mm]")]
		[CustomFormat(" ")]
		public double tf_req{get{return _tf_req;}set{_tf_req=value;}}
		private double _Rel_tf_req;
		[Name("Rel_tf_req")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("tf_req - tf [mm]")]
		[CustomFormat("Min=-2;Max=2.1;Inv")]
		public double Rel_tf_req{get{return _Rel_tf_req;}set{_Rel_tf_req=value;}}
		private string _Frame_tf_req;
		[Name("Frame_tf_req")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Frame for governing tf_req [#]")]
		[CustomFormat(" ")]
		public string Frame_tf_req{get{return _Frame_tf_req;}set{_Frame_tf_req=value;}}
		private double _bf_gr;
		[Name("bf act gr")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Gross flange breadth [mm]")]
		[CustomFormat(" ")]
		public double bf_gr{get{return _bf_gr;}set{_bf_gr=value;}}
		private double _bf_req;
		[Name("bf_req_gr")]
		[ParameterType("System.Double")]
		[ColumnType("3")]
		[NumberOfDecimals("1")]
		[TargetColumn("29")]
		[ColumnVisible("0")]
		[Description("Max of all bf_req  [mm]")]
		[CustomFormat(" ")]
		public double bf_req{get{return _bf_req;}set{_bf_req=value;}}
		private double _Rel_bf_req;
		[Name("Rel_bf_req")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("bf_req - bf [mm]")]
		[CustomFormat("Min=-2;Max=2.1;Inv")]
		public double Rel_bf_req{get{return _Rel_bf_req;}set{_Rel_bf_req=value;}}
		private string _Frame_bf_req;
		[Name("Frame_bf_req")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Frame for bf_req [#]")]
		[CustomFormat(" ")]
		public string Frame_bf_req{get{return _Frame_bf_req;}set{_Frame_bf_req=value;}}
		private double _Eta_act;
		/// <summary>
		/// Eta_act's format string holds only "Inv" with no Min or Max band, and it uses ColumnType
		/// 0 while Eta_all uses 1.
		/// </summary>
		[Name("Eta_act")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Eta actual")]
		[CustomFormat("Inv")]
		public double Eta_act{get{return _Eta_act;}set{_Eta_act=value;}}
		private double _Eta_all;
		[Name("Eta_all")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("2")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Eta allowed")]
		[CustomFormat(" ")]
		public double Eta_all{get{return _Eta_all;}set{_Eta_all=value;}}
		private double _Rel_Eta;
		/// <summary>
		/// The description puts the ratio the other way round from the scantling checks, allowed
		/// over actual, so a lower utilisation scores higher: Eta_all 1.0 and Eta_act 0.8 give 125.
		/// </summary>
		[Name("Rel_Eta")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("% compliance: Eta_all/Eta_act * 100")]
		[CustomFormat("Min=80;Max=120")]
		public double Rel_Eta{get{return _Rel_Eta;}set{_Rel_Eta=value;}}
		private string _Frame_Eta;
		[Name("Frame_Eta")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Frame for governing Rel_Eta [#]")]
		[CustomFormat(" ")]
		public string Frame_Eta{get{return _Frame_Eta;}set{_Frame_Eta=value;}}
		private double _Tlife;
		/// <summary>
		/// The band here is in years, Min=20;Max=50, rather than the 80 to 120 percent band used by
		/// the Rel_ columns.
		/// </summary>
		[Name("Tlife")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Fatigue life [years]")]
		[CustomFormat("Min=20;Max=50")]
		public double Tlife{get{return _Tlife;}set{_Tlife=value;}}
		private double _TdesLife;
		[Name("TdesLife")]
		[ParameterType("System.Double")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Design fatigue life [years]")]
		[CustomFormat(" ")]
		public double TdesLife{get{return _TdesLife;}set{_TdesLife=value;}}
		private int _HotSpot;
		/// <summary>
		/// HotSpot is the only Int32 property and defaults to 0 when never set.
		/// </summary>
		[Name("HotSpot")]
		[ParameterType("System.Int32")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
		[Description("Critical hotspot")]
		[CustomFormat(" ")]
		public int HotSpot{get{return _HotSpot;}set{_HotSpot=value;}}
		private double _Rel_Tlife;
		/// <summary>
		/// Following the description, a fatigue life of 30 years against a design life of 25 years
		/// gives 120, the top of the format band.
		/// </summary>
		[Name("Rel_Tlife")]
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("% compliance: Tlife/TdesLife * 100")]
		[CustomFormat("Min=80;Max=120")]
		public double Rel_Tlife{get{return _Rel_Tlife;}set{_Rel_Tlife=value;}}
		private string _Frame_Tlife;
		[Name("Frame_Tlife")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Frame for governing Rel_Tlife [#]")]
		[CustomFormat(" ")]
		public string Frame_Tlife{get{return _Frame_Tlife;}set{_Frame_Tlife=value;}}
		
		/// <summary>
		/// The reference name is set by the field initializer and has no setter, so every instance
		/// returns the same "RowMetaData" string.
		/// </summary>
		private string _metaDataReference="RowMetaData";
		/// <summary>
		/// Nothing in this class assigns this field, so it keeps the bool default of false.
		/// </summary>
		private bool _isMetaDataClass;      
		/// <summary>
		/// Returns the flag above, which is false on every instance because nothing in the class
		/// assigns it.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns the fixed reference name, and no call or property change alters it.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}

/*
 * Holds one row of a main-frame scantling summary: a panel and stiffener identity, its Y/Z
 * position and profile, an overall pass flag, and seven checks. Each check pairs an actual value
 * with a required or allowed one, a percentage compliance and the frame that governs the
 * requirement. Every property is a plain get/set over a private field, so nothing here computes or
 * validates values; callers fill them all in. Metadata attributes on each property carry the
 * column name, type, decimals, visibility, target column and display format used to render the row
 * as a table. The constructor sets the metadata reference name.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
	/// <summary>
	/// [Serializable] makes the private backing fields, not the properties, the state that runtime
	/// serialization stores, so renaming a field changes the serialized shape.
	/// </summary>
	[Serializable]
	public class ScantlingMainFrameSummary
	{
		/// <summary>
		/// PanelScriptID and StiffenerScriptID carry only Name and ColumnVisible, without the type,
		/// decimals or description that the named columns after them declare.
		/// </summary>
		private string _PanelScriptID;
		[Name("PanelScriptID"), ColumnVisible("2")]
		public string PanelScriptID
		{
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}
		private string _Panel;
		[Name("Panel"), ColumnType("1"), ColumnVisible("0"), Description("Panel name")]
		public string Panel
		{
			get { return _Panel; }
			set { _Panel = value; }
		}
		private string _StiffenerScriptID;
		[Name("StiffenerScriptID"), ColumnVisible("2")]
		public string StiffenerScriptID
		{
			get { return _StiffenerScriptID; }
			set { _StiffenerScriptID = value; }
		}
		private string _Stiffener;
		[Name("Stiffener"), ColumnType("1"), ColumnVisible("0"), Description("Stiffener name")]
		public string Stiffener
		{
			get { return _Stiffener; }
			set { _Stiffener = value; }
		}
		/// <summary>
		/// NumberOfDecimals is 0 for both coordinates, while the stored doubles keep any fraction.
		/// </summary>
		private double _YPos;
		[Name("Y Pos"), ParameterType("System.Double"), ColumnType("1"),
NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"),
Description("Y coorinate [mm]"), CustomFormat(" ")]
		public double YPos
		{
			get { return _YPos; }
			set { _YPos = value; }
		}
		private double _ZPos;
		[Name("Z Pos"), ParameterType("System.Double"), ColumnType("1"),
NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"),
Description("Z coordinate [mm]"), CustomFormat(" ")]
		public double ZPos
		{
			get { return _ZPos; }
			set { _ZPos = value; }
		}
		private string _Type;
		[Name("Profile Type"), ParameterType("System.String"),
ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"),
ColumnVisible("0"), Description("Profile type"), CustomFormat(" ")]
		public string Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private string _Dimension;
		[Name("Dimension"), ParameterType("System.String"), ColumnType("1"),
NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"),
Description("Profile dimension"), CustomFormat(" ")]
		public string Dimension
		{
			get { return _Dimension; }
			set { _Dimension = value; }
		}
		/// <summary>
		/// isOK is a string, not a bool: its CustomFormat maps the exact texts Yes and No! to green
		/// and red, so a value such as No without the exclamation mark matches neither entry. No
		/// code here derives it from the checks below.
		/// </summary>
		private string _isOK;
		[Name("Main Frame OK"), ParameterType("System.String"),
ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("3"),
Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red")]
		public string isOK
		{
			get { return _isOK; }
			set { _isOK = value; }
		}
		/// <summary>
		/// Z_net starts the first of seven check groups, each declared in the same order: actual
		/// value, required value, relative compliance, governing frame. Z_loc_req has TargetColumn
		/// 9, which is the zero-based declaration index of Z_net, since nine properties precede it.
		/// The later targets 13, 17, 21, 25, 29 and 33 step by four, one per group, and each
		/// matches its own actual value. Inserting or reordering properties shifts these indices
		/// away from the actual values they now match.
		/// </summary>
		private double _Z_net;
		[Name("Z act net"), ParameterType("System.Double"), ColumnType("1"),
NumberOfDecimals("2"), TargetColumn("-1"), ColumnVisible("0"),
Description("Actual net section modulus [cm3]"), CustomFormat(" ")]
		public double Z_net
		{
			get { return _Z_net; }
			set { _Z_net = value; }
		}
		private double _Z_loc_req;
		[Name("Z loc net"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("2"), TargetColumn("9"), ColumnVisible("0"),
Description("Required net section modulus (local) [cm3]"), CustomFormat(" ")]
		public double Z_loc_req
		{
			get { return _Z_loc_req; }
			set { _Z_loc_req = value; }
		}
		/// <summary>
		/// Stored, not computed: the caller must set it from the ratio in the description. For
		/// Z_net 400 cm3 and Z_loc_req 500 cm3 it is 400/500*100 = 80, exactly the Min of its
		/// CustomFormat; 600 against 500 gives 120, the Max.
		/// </summary>
		private double _Rel_Z_loc_req;
		[Name("Rel Z loc req"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"),
Description("% compliance: Z act net/Z loc net * 100"), CustomFormat("Min=80;Max=120")]
		public double Rel_Z_loc_req
		{
			get { return _Rel_Z_loc_req; }
			set { _Rel_Z_loc_req = value; }
		}
		/// <summary>
		/// Frame_Z_req is a string with no TargetColumn or CustomFormat, like the other Frame_
		/// properties that close each group.
		/// </summary>
		private string _Frame_Z_req;
		[Name("Frame Z req"), ParameterType("System.String"), ColumnType("0"),
NumberOfDecimals("0"), ColumnVisible("0"), Description("Frame for governing Z requirement [#]")]
		public string Frame_Z_req
		{
			get { return _Frame_Z_req; }
			set { _Frame_Z_req = value; }
		}
		private double _Ash_net;
		[Name("Ash act net"), ParameterType("System.Double"), ColumnType("1"),
NumberOfDecimals("2"), TargetColumn("-1"), ColumnVisible("0"),
Description("Actual net shear area shear [cm2]"), CustomFormat(" ")]
		public double Ash_net
		{
			get { return _Ash_net; }
			set { _Ash_net = value; }
		}

		/// <summary>
		/// Ash_loc_req has TargetColumn 13, the zero-based position of Ash_net, following the
		/// four-step pattern.
		/// </summary>
		private double _Ash_loc_req;
		[Name("Ash loc net"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("2"), TargetColumn("13"), ColumnVisible("0"),
Description("Required net shear area [cm2]"), CustomFormat(" ")]
		public double Ash_loc_req
		{
			get { return _Ash_loc_req; }
			set { _Ash_loc_req = value; }
		}
		/// <summary>
		/// Same ratio rule as Rel_Z_loc_req: Ash_net 12 cm2 over Ash_loc_req 15 cm2 gives 80.
		/// </summary>
		private double _Rel_Ash_req;
		[Name("Rel Ash req"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"),
Description("% compliance: Ash act net/Ash loc net * 100"), CustomFormat("Min=80;Max=120")]
		public double Rel_Ash_req
		{
			get { return _Rel_Ash_req; }
			set { _Rel_Ash_req = value; }
		}
		private string _Frame_Ash_req;
		[Name("Frame Ash req"), ParameterType("System.String"), ColumnType("0"),
NumberOfDecimals("0"), ColumnVisible("0"), Description("Frame for governing Ash requirement [#]")]
		public string Frame_Ash_req
		{
			get { return _Frame_Ash_req; }
			set { _Frame_Ash_req = value; }
		}

		/// <summary>
		/// Per its Description, I_act_buc includes the plating, and the requirement it is compared
		/// with is also net with plating, so both sides of Rel_I_buc_req are the same kind of
		/// value.
		/// </summary>
		private double _I_act_buc;
		[Name("I act buc net"), ParameterType("System.Double"), ColumnType("1"),
NumberOfDecimals("2"), TargetColumn("-1"), ColumnVisible("0"),
Description("Actual net moment of inertia with plating [cm4]"), CustomFormat(" ")]
		public double I_act_buc
		{
			get { return _I_act_buc; }
			set { _I_act_buc = value; }
		}
		private double _I_buc_req;
		[Name("I buc req net"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("2"), TargetColumn("17"), ColumnVisible("0"),
Description("Requirede net moment of inertia with plating [cm4]"),
CustomFormat(" ")]
		public double I_buc_req
		{
			get { return _I_buc_req; }
			set { _I_buc_req = value; }
		}
		private double _Rel_I_buc_req;
		[Name("Rel_I_buc_req"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"),
Description("% compliance: I act buc net/I buc req net * 100"),
CustomFormat("Min=80;Max=120")]
		public double Rel_I_buc_req
		{
			get { return _Rel_I_buc_req; }
			set { _Rel_I_buc_req = value; }
		}
		private string _Frame_I_buc;
		[Name("Frame I buc req net"), ParameterType("System.String"), ColumnType("0"),
NumberOfDecimals("0"), ColumnVisible("0"), Description("Frame for governing net moment of inertia with plating requirement [#]")]
		public string Frame_I_buc
		{
			get { return _Frame_I_buc; }
			set { _Frame_I_buc = value; }
		}
		private double _tw_act_gr;
		[Name("tw act gr"), ParameterType("System.Double"),
ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"),
Description("Actual gross web thickness [mm]"), CustomFormat(" ")]
		public double tw_act_gr
		{
			get { return _tw_act_gr; }
			set { _tw_act_gr = value; }
		}
		private double _tw_min_gr;
		[Name("tw min gr"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("1"), TargetColumn("21"), ColumnVisible("0"),
Description("Minimum gross flange thickness [mm]"), CustomFormat(" ")]
		public double tw_min_gr
		{
			get { return _tw_min_gr; }
			set { _tw_min_gr = value; }
		}
		/// <summary>
		/// Rel_tw_min_req and Rel_tf_req declare one decimal while the other relative fields
		/// declare none; for tw_act_gr 9.5 and tw_min_gr 10.0 the ratio is 95.0.
		/// </summary>
		private double _Rel_tw_min_req;
		[Name("Rel tw min req"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"),
Description("% compliance: tw act gr/tw min gr * 100"), CustomFormat("Min=80;Max=120")]
		public double Rel_tw_min_req
		{
			get { return _Rel_tw_min_req; }
			set { _Rel_tw_min_req = value; }
		}
		private string _Frame_tw_min_req;
		[Name("Frame tw min req"), ParameterType("System.String"), ColumnType("0"),
		NumberOfDecimals("0"), ColumnVisible("0"), Description("Frame for governing minimum gross flange thickness [#]")]
		public string Frame_tw_min_req
		{
			get { return _Frame_tw_min_req; }
			set { _Frame_tw_min_req = value; }
		}

		private double _tf_act_gr;
		[Name("tf act gr"), ParameterType("System.Double"),
ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"),
Description("Actual gross flange thickness [mm]"), CustomFormat(" ")]
		public double tf_act_gr
		{
			get { return _tf_act_gr; }
			set { _tf_act_gr = value; }
		}
		private double _tf_req_gr;
		[Name("tf req gr"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("1"), TargetColumn("25"), ColumnVisible("0"),
Description("Required gross flange thickness [mm]"), CustomFormat(" ")]
		public double tf_req_gr
		{
			get { return _tf_req_gr; }
			set { _tf_req_gr = value; }
		}
		private double _Rel_tf_req;
		[Name("Rel tf req"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"),
Description("% compliance: tf act gr/tf req gr * 100"), CustomFormat("Min=80;Max=120")]
		public double Rel_tf_req
		{
			get { return _Rel_tf_req; }
			set { _Rel_tf_req = value; }
		}
		private string _Frame_tf_req;
		[Name("Frame tf req"), ParameterType("System.String"), ColumnType("0"),
NumberOfDecimals("0"), ColumnVisible("0"), Description("Frame for governing flange thickness requirement [#]")]
		public string Frame_tf_req
		{
			get { return _Frame_tf_req; }
			set { _Frame_tf_req = value; }
		}

		/// <summary>
		/// bf_req_gr has TargetColumn 29, pointing at the position of bf_act_gr; for Rel_bf_req,
		/// 180 mm over 200 mm gives 90.
		/// </summary>
		private double _bf_act_gr;
		[Name("bf act gr"), ParameterType("System.Double"), ColumnType("1"),
NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"),
Description("Actual gross flange breadth [mm]"), CustomFormat(" ")]
		public double bf_act_gr
		{
			get { return _bf_act_gr; }
			set { _bf_act_gr = value; }
		}
		private double _bf_req_gr;
		[Name("bf req gr"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("1"), TargetColumn("29"), ColumnVisible("0"),
Description("Required gross flange breadth [mm]"), CustomFormat(" ")]
		public double bf_req_gr
		{
			get { return _bf_req_gr; }
			set { _bf_req_gr = value; }
		}
		private double _Rel_bf_req;
		[Name("Rel bf req"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"),
Description("% compliance: bf act gr/bf req gr * 100"), CustomFormat("Min=80;Max=120")]
		public double Rel_bf_req
		{
			get { return _Rel_bf_req; }
			set { _Rel_bf_req = value; }
		}
		private string _Frame_bf_req;
		[Name("Frame bf req"), ParameterType("System.String"), ColumnType("0"),
NumberOfDecimals("0"), ColumnVisible("0"), Description("Frame for governing flange breadth requirement [#]")]
		public string Frame_bf_req
		{
			get { return _Frame_bf_req; }
			set { _Frame_bf_req = value; }
		}
		/// <summary>
		/// Eta_act declares no TargetColumn, unlike the other actual values, which declare -1.
		/// </summary>
		private double _Eta_act;
		[Name("Eta act"), ParameterType("System.Double"), ColumnType("1"),
NumberOfDecimals("2"), ColumnVisible("0"),
Description("Eta actual"), CustomFormat(" ")]
		public double Eta_act
		{
			get { return _Eta_act; }
			set { _Eta_act = value; }
		}
		private double _Eta_all;
		[Name("Eta all"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("2"), TargetColumn("33"), ColumnVisible("0"),
Description("Eta allowed"), CustomFormat(" ")]
		public double Eta_all
		{
			get { return _Eta_all; }
			set { _Eta_all = value; }
		}
		/// <summary>
		/// The ratio is inverted relative to the other checks, allowed over actual, so a lower
		/// Eta_act scores higher. Eta_act 0.8 with Eta_all 1.0 gives 1.0/0.8*100 = 125, above the
		/// Max of 120; Eta_act 1.25 gives 80, the Min.
		/// </summary>
		private double _Rel_Eta;
		[Name("Eta rel"), ParameterType("System.Double"), ColumnType("3"),
NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"),
Description("% compliance: eta all / eta act * 100"), CustomFormat("Min=80;Max=120")]
		public double Rel_Eta
		{
			get { return _Rel_Eta; }
			set { _Rel_Eta = value; }
		}
		private string _Frame_Eta;
		[Name("Frame eta req"), ParameterType("System.String"), ColumnType("0"),
NumberOfDecimals("0"), ColumnVisible("0"), Description("Frame for governing buckling utilization factor requirement [#]")]
		public string Frame_Eta
		{
			get { return _Frame_Eta; }
			set { _Frame_Eta = value; }
		}
		private bool _isMetaDataClass;
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// _metaDataReference is assigned only in the constructor and has no setter, so
		/// GetMetaDataReference reports the name set there.
		/// </summary>
		private string _metaDataReference;
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}

		public ScantlingMainFrameSummary()
		{
			this._metaDataReference = "RowMetaData";
		}
	}
}

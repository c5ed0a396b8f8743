/*
 * Holds one summary row for a stiffener check. Each row records the panel and stiffener identity,
 * the position, the profile and the corrosion additions. For each criterion (section modulus,
 * buckling inertia, web and flange thickness, flange breadth and eta) it keeps the actual value,
 * the required value, a relative figure and the frame where that requirement governs. Every
 * property is a plain get/set over a private field, so the class computes nothing and the caller
 * must fill the relative and governing fields consistently with the actual and required values.
 * Metadata attributes on each property carry name, type, decimals, visibility code, description
 * and custom format for code that reads them by reflection.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
  /// <summary>
  /// The [Serializable] attribute lets runtime serializers that honour it write out every field,
  /// private ones included, so renaming or retyping a field changes the serialized shape.
  /// </summary>
  [Serializable]
public class ScantlingTrvStiffenerSummary
{
    /// <summary>
    /// Backing fields for the properties below; none is validated or given an initial value, so
    /// strings start null and doubles start at 0 until a caller sets them.
    /// </summary>
    private string _PanelScriptID;
    private string _Panel;
    private string _StiffenerScriptID;
    private string _Stiffener;
    private double _XPos;
    private double _YPos;
    private double _ZPos;
    private string _Type;
    private string _Dimension;
    private string _Governing_case;
    private string _isOK;
    private double _tc_w;
    private double _tc_f;
    private double _Z_act_gr;
    private double _Z_net;
    private double _Z_req;
    private double _Rel_Z_req;
    private string _Frame_Z_req;
    private double _I_act_buc;
    private double _I_buc_req;
    private double _Rel_I_buc_req;
    private string _Frame_I_buc;
    private double _tw;
    private double _tw_req;
    private double _Rel_tw_req;
    private string _Frame_tw_req;
    private double _tf;
    private double _tf_req;
    private double _Rel_tf_req;
    private string _Frame_tf_req;
    private double _bf;
    private double _bf_req;
    private double _Rel_bf_req;
    private string _Frame_bf_req;
    private double _Eta_act;
    private double _Eta_all;
    private double _Rel_Eta;
    private string _Frame_Eta;
    /// <summary>
    /// Read only through IsMetaDataClass; nothing in this class writes it.
    /// </summary>
    private bool _isMetaDataClass;

    /// <summary>
    /// Each property carries the same eight metadata attributes, all given as strings, even numeric
    /// ones such as ColumnType and NumberOfDecimals. The Name value can differ from the property
    /// name, as Type is named "Profile type". An unfilled CustomFormat is a single space rather
    /// than an empty string.
    /// </summary>
    [Name("PanelScriptID")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Panel ID")]
    [CustomFormat(" ")]
    public string PanelScriptID
    {
      get => _PanelScriptID;
      set => _PanelScriptID = value;
    }

    [Name("Panel")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Description("Panel name")]
    public string Panel
    {
      get => _Panel;
      set => _Panel = value;
    }

    [Name("StiffenerScriptID")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Stiffener ID")]
    [CustomFormat(" ")]
    public string StiffenerScriptID
    {
      get => _StiffenerScriptID;
      set => _StiffenerScriptID = value;
    }

    [Name("Stiffener")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Stiffener number")]
    [CustomFormat(" ")]
    public string Stiffener
    {
      get => _Stiffener;
      set => _Stiffener = value;
    }

    /// <summary>
    /// XPos, YPos and ZPos are in millimetres per their Description and declare zero decimals, so a
    /// value such as 1234.6 is stored with its fraction but flagged for whole-number output.
    /// </summary>
    [Name("X Pos")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("X coorinate [mm]")]
    [CustomFormat(" ")]
    public double XPos
    {
      get => _XPos;
      set => _XPos = value;
    }

    [Name("Y Pos")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Y coorinate [mm]")]
    [CustomFormat(" ")]
    public double YPos
    {
      get => _YPos;
      set => _YPos = value;
    }

    [Name("Z Pos")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Z coordinate [mm]")]
    [CustomFormat(" ")]
    public double ZPos
    {
      get => _ZPos;
      set => _ZPos = value;
    }

    [Name("Profile type")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Profile type")]
    [CustomFormat(" ")]
    public string Type
    {
      get => _Type;
      set => _Type = value;
    }

    [Name("Dimension")]
    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Profile dimension")]
    [CustomFormat(" ")]
    public string Dimension
    {
      get => _Dimension;
      set => _Dimension = value;
    }

    /// <summary>
    /// Governing_case and the Frame_* strings are free text; nothing here checks that they match
    /// the requirement that actually governs.
    /// </summary>
    [Name("Governing Req.")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Governing requirement")]
    [CustomFormat(" ")]
    public string Governing_case
    {
      get => _Governing_case;
      set => _Governing_case = value;
    }

    /// <summary>
    /// The CustomFormat pairs the exact strings "Yes" and "No!" with Green and Red, and the
    /// Description repeats "Yes/No!", so a caller writing another spelling, such as "No", has no
    /// matching entry.
    /// </summary>
    [Name("Stiffener OK")]
    [ParameterType("System.String")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("3")]
    [Description("Yes/No!")]
    [CustomFormat("Yes=Green;No!=Red")]
    public string isOK
    {
      get => _isOK;
      set => _isOK = value;
    }

    /// <summary>
    /// Corrosion additions for web and flange, in millimetres with one decimal. The gross values
    /// (Z_act_gr, tw, bf) and the net values (Z_net, I_act_buc) are set separately, so keeping them
    /// consistent with these additions is up to the caller.
    /// </summary>
    [Name("tc w")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Corrosion addition web [mm]")]
    [CustomFormat(" ")]
    public double tc_w
    {
      get => _tc_w;
      set => _tc_w = value;
    }

    [Name("tc f")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Corrosion addition flange [mm]")]
    [CustomFormat(" ")]
    public double tc_f
    {
      get => _tc_f;
      set => _tc_f = value;
    }

    /// <summary>
    /// Gross and net moduli are both stored, but the compliance figure Rel_Z_req is defined against
    /// the net value, not this gross one.
    /// </summary>
    [Name("Z_act_gr")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("2")]
    [Description("Gross section modulus [cm3]")]
    [CustomFormat(" ")]
    public double Z_act_gr
    {
      get => _Z_act_gr;
      set => _Z_act_gr = value;
    }

    [Name("Z_act_net")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Net section modulus [cm3]")]
    [CustomFormat(" ")]
    public double Z_net
    {
      get => _Z_net;
      set => _Z_net = value;
    }

    /// <summary>
    /// The five required-value properties (Z_req, I_buc_req, tw_req, tf_req, bf_req) share
    /// ColumnType "3" and each names a TargetColumn other than -1, while every other property
    /// carries -1 apart from Eta_act. Z_req's Description makes it the maximum over all required
    /// net moduli, so the caller reduces per-frame results before assigning it.
    /// </summary>
    [Name("Z_req net")]
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("2")]
    [TargetColumn("14")]
    [ColumnVisible("0")]
    [Description("Max of all required net section modulus [cm3]")]
    [CustomFormat(" ")]
    public double Z_req
    {
      get => _Z_req;
      set => _Z_req = value;
    }

    /// <summary>
    /// Per its Description, Rel_Z_req is Z_act_net / Z_req * 100, computed by the caller. For
    /// example, Z_net 90 cm3 against Z_req 100 cm3 gives 90, which lies inside the Min=80;Max=120
    /// bounds of its CustomFormat, while 75 would fall below them.
    /// </summary>
    [Name("Rel_Z_req")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("% compliance: Z_act_net/Z_req * 100")]
    [CustomFormat("Min=80;Max=120")]
    public double Rel_Z_req
    {
      get => _Rel_Z_req;
      set => _Rel_Z_req = value;
    }

    /// <summary>
    /// Frame for the requirement that produced Z_req, kept as a string, so it may hold non-numeric
    /// labels.
    /// </summary>
    [Name("Frame_Z_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing Z_req [#]")]
    [CustomFormat(" ")]
    public string Frame_Z_req
    {
      get => _Frame_Z_req;
      set => _Frame_Z_req = value;
    }

    /// <summary>
    /// Net inertia including attached plate, in cm4. Rel_I_buc_req compares it with I_buc_req the
    /// same way as the modulus ratio, so 450 cm4 against 500 cm4 gives 90.
    /// </summary>
    [Name("I_act_buc net")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Net moment of inertia including plate [cm4]")]
    [CustomFormat(" ")]
    public double I_act_buc
    {
      get => _I_act_buc;
      set => _I_act_buc = value;
    }

    [Name("I_buc_req net")]
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("2")]
    [TargetColumn("18")]
    [ColumnVisible("0")]
    [Description("Min. req. net mom of inertia including plate [cm4]")]
    [CustomFormat(" ")]
    public double I_buc_req
    {
      get => _I_buc_req;
      set => _I_buc_req = value;
    }

    [Name("Rel_I_buc_req")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("% compliance: I_act_buc/I_buc_req * 100")]
    [CustomFormat("Min=80;Max=120")]
    public double Rel_I_buc_req
    {
      get => _Rel_I_buc_req;
      set => _Rel_I_buc_req = value;
    }

    [Name("Frame_I_buc")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing I_buc_req [#]")]
    [CustomFormat(" ")]
    public string Frame_I_buc
    {
      get => _Frame_I_buc;
      set => _Frame_I_buc = value;
    }

    /// <summary>
    /// Actual web thickness, named as gross by "tw act gr", and the value Rel_tw_req subtracts from
    /// tw_req.
    /// </summary>
    [Name("tw act gr")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Gross web thickness [mm]")]
    [CustomFormat(" ")]
    public double tw
    {
      get => _tw;
      set => _tw = value;
    }

    [Name("tw_req gr")]
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("22")]
    [ColumnVisible("0")]
    [Description("Max of all tw_req  [mm]")]
    [CustomFormat(" ")]
    public double tw_req
    {
      get => _tw_req;
      set => _tw_req = value;
    }

    /// <summary>
    /// Unlike the percentage ratios, Rel_tw_req is a difference in millimetres, tw_req minus
    /// tw_act. With tw_req 10.0 and tw 9.0 it is 1.0, and with tw 11.0 it is -1.0, so a positive
    /// value means the actual web is thinner than required. Its CustomFormat bounds are -2 and 2.1
    /// with the Inv flag, and it keeps one decimal.
    /// </summary>
    [Name("Rel_tw_req")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("tw_req - tw_act [mm]")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    public double Rel_tw_req
    {
      get => _Rel_tw_req;
      set => _Rel_tw_req = value;
    }

    [Name("Frame_tw_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing tw_req [#]")]
    [CustomFormat(" ")]
    public string Frame_tw_req
    {
      get => _Frame_tw_req;
      set => _Frame_tw_req = value;
    }

    /// <summary>
    /// Actual flange thickness with one decimal; Rel_tf_req subtracts it from tf_req.
    /// </summary>
    [Name("tf act gr")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Net flange thickness [mm]")]
    [CustomFormat(" ")]
    public double tf
    {
      get => _tf;
      set => _tf = value;
    }

    [Name("tf_req gr")]
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("26")]
    [ColumnVisible("0")]
    [Description("Max of all tf_req  [mm]")]
    [CustomFormat(" ")]
    public double tf_req
    {
      get => _tf_req;
      set => _tf_req = value;
    }

    /// <summary>
    /// Same millimetre difference as Rel_tw_req: tf_req 12.0 and tf 12.5 give -0.5, inside the -2
    /// to 2.1 bounds.
    /// </summary>
    [Name("Rel_tf_req")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("tf_req - tf_act [mm]")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    public double Rel_tf_req
    {
      get => _Rel_tf_req;
      set => _Rel_tf_req = value;
    }

    [Name("Frame_tf_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing tf_req [#]")]
    [CustomFormat(" ")]
    public string Frame_tf_req
    {
      get => _Frame_tf_req;
      set => _Frame_tf_req = value;
    }

    [Name("bf act gr")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Flange breadth [mm]")]
    [CustomFormat(" ")]
    public double bf
    {
      get => _bf;
      set => _bf = value;
    }

    /// <summary>
    /// Per its Description, bf_req is the maximum over all breadth requirements, and Frame_bf_req
    /// names the frame where it governs.
    /// </summary>
    [Name("bf_req gr")]
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("30")]
    [ColumnVisible("0")]
    [Description("Max of all bf_req  [mm]")]
    [CustomFormat(" ")]
    public double bf_req
    {
      get => _bf_req;
      set => _bf_req = value;
    }

    /// <summary>
    /// Returns to a percentage, bf / bf_req * 100, so a 100 mm flange against 125 mm required gives
    /// 80, exactly at the Min bound.
    /// </summary>
    [Name("Rel_bf_req")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("% compliance: bf/bf_req * 100")]
    [CustomFormat("Min=80;Max=120")]
    public double Rel_bf_req
    {
      get => _Rel_bf_req;
      set => _Rel_bf_req = value;
    }

    [Name("Frame_bf_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing bf_req [#]")]
    [CustomFormat(" ")]
    public string Frame_bf_req
    {
      get => _Frame_bf_req;
      set => _Frame_bf_req = value;
    }

    /// <summary>
    /// Eta_act is the only property outside the five required values whose TargetColumn is not -1.
    /// Its CustomFormat is "Inv" alone, with no bounds.
    /// </summary>
    [Name("Eta_act")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("2")]
    [TargetColumn("35")]
    [ColumnVisible("0")]
    [Description("Eta actual")]
    [CustomFormat("Inv")]
    public double Eta_act
    {
      get => _Eta_act;
      set => _Eta_act = value;
    }

    [Name("Eta_all")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Eta allowed")]
    [CustomFormat(" ")]
    public double Eta_all
    {
      get => _Eta_all;
      set => _Eta_all = value;
    }

    /// <summary>
    /// Rel_Eta reverses the order of the other ratios, Eta_all / Eta_act * 100, so a smaller actual
    /// eta raises it. Eta_all 0.9 with Eta_act 0.75 gives 120, and Eta_act 0.9 gives 100, within
    /// the same Min=80;Max=120 bounds.
    /// </summary>
    [Name("Eta rel")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("% compliance: eta all / eta act * 100")]
    [CustomFormat("Min=80;Max=120")]
    public double Rel_Eta
    {
      get => _Rel_Eta;
      set => _Rel_Eta = value;
    }

    [Name("Frame_Eta")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing Rel_Eta [#]")]
    [CustomFormat(" ")]
    public string Frame_Eta
    {
      get => _Frame_Eta;
      set => _Frame_Eta = value;
    }

    /// <summary>
    /// Returns the private flag; no member of this class assigns it, so every instance answers
    /// false.
    /// </summary>
    public bool IsMetaDataClass()
    {
      return _isMetaDataClass;
    }

    /// <summary>
    /// Returns the fixed name "RowMetaData". The field initializer runs before any constructor
    /// body, so the value is available as soon as an instance exists.
    /// </summary>
    public string GetMetaDataReference()
    {
      return _metaDataReference;
    }

    private string _metaDataReference = "RowMetaData";
}
}

/*
 * Holds one row of stiffener buckling results for one panel stiffener under one load case. The row
 * combines identity, position and scantlings with critical stresses, utilisation factors and
 * moment-of-inertia checks. It computes nothing: every public property is a plain get/set over its
 * own backing field, and the caller fills and reads them in any order. Each property carries
 * attributes from the metadata namespace that give a display name, parameter type, decimals,
 * column type, visibility, target column, format and description. The two methods at the end
 * return a flag and a fixed reference string that sit alongside that per-property metadata.
 */
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
using System.Runtime.CompilerServices;

namespace RuleInterfaces.HSLC;


#nullable disable
/// <summary>
/// Marked Serializable, so formatter-based serialization stores the private fields by name;
/// renaming or removing a backing field changes the serialized shape even when the public property
/// stays the same.
/// </summary>
[Serializable]
public class StiffenerBucklingResults
{
  /// <summary>
  /// Both script IDs start as explicit nulls, and the other string fields are also null until set,
  /// because nullable checks are disabled for the file and nothing here substitutes an empty
  /// string.
  /// </summary>
  private string _PanelScriptID = (string) null;
  private string _StiffenerScriptID = (string) null;
  private string _Panel;
  private string _Stiffener;
  private double _XPos;
  private double _YPos;
  private double _ZPos;
  private string _profileType;
  private string _Dimension;
  /// <summary>
  /// Kept as text rather than a bool; the attributes on its property list the accepted texts.
  /// </summary>
  private string _isOK;
  private string _stiffCategory;
  private double _span;
  private double _spacing;
  private double _webThickness;
  private double _webHeight;
  private double _flangeThickness;
  private double _flangeBreadth;
  private double _f1;
  private double _plateThickness;
  private double _sigma_L;
  private double _sigma_lateral;
  private double _Rel_lateral_req;
  private double _eta_lateral_act;
  private double _eta_lateral_all;
  private double _eta_lateral_rel;
  private double _sigma_torsional;
  private double _Rel_torsional_req;
  private double _eta_torsional_act;
  private double _eta_torsional_all;
  private double _eta_torsional_rel;
  private double _sigma_web;
  private double _Rel_web_req;
  private double _eta_web_all;
  private double _eta_web_act;
  private double _eta_web_rel;
  private double _sigma_flange;
  private double _Rel_flange_req;
  private double _eta_flange_act;
  private double _eta_flange_all;
  private double _eta_flange_rel;
  private string _loadScenario;
  private string _loadingCondition;
  private string _loadCase;
  private string _SagHogCreHol;
  private double _Msw;
  private double _Mw;
  private double _I_act;
  private double _I_req;
  private double _Rel_I_req;
  private double _sigma_max;
  /// <summary>
  /// No member of this class assigns this flag, so it keeps the default false from construction.
  /// </summary>
  private bool _isMetaDataClass;
  /// <summary>
  /// No setter exists for this reference, so every instance keeps this string from construction.
  /// </summary>
  private string _metaDataReference = "RowMetaData";

  /// <summary>
  /// The attribute arguments are all strings, including numeric ones such as NumberOfDecimals("0")
  /// and TargetColumn("-1"), so the metadata is written as text and not as typed values.
  /// </summary>
  [Name("PanelScriptID")]
  [ParameterType("System.String")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("2")]
  [Description("Plate script identification")]
  [CustomFormat(" ")]
  [ColumnType("1")]
  public string PanelScriptID
  {
    get => this._PanelScriptID;
    set => this._PanelScriptID = value;
  }

  [Name("StiffenerScriptID")]
  [ParameterType("System.String")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("2")]
  [Description("Stiffener script identification")]
  [CustomFormat(" ")]
  [ColumnType("1")]
  public string StiffenerScriptID
  {
    get => this._StiffenerScriptID;
    set => this._StiffenerScriptID = value;
  }

  /// <summary>
  /// Panel and Stiffener hold names, separate from the two script IDs above, and carry a different
  /// ColumnVisible value from them, so the two pairs are not interchangeable when columns are
  /// chosen.
  /// </summary>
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
    get => this._Panel;
    set => this._Panel = value;
  }

  [Name("Stiffener")]
  [ParameterType("System.String")]
  [ColumnType("1")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("0")]
  [CustomFormat(" ")]
  [Description("Stiffener name")]
  public string Stiffener
  {
    get => this._Stiffener;
    set => this._Stiffener = value;
  }

  /// <summary>
  /// The three coordinates are raw millimetre values with zero decimals in their metadata; a
  /// position of 12345.6 is stored exactly and only rounded wherever the metadata is applied.
  /// </summary>
  [ParameterType("System.Double")]
  [ColumnType("4")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [Description("x-position [mm]")]
  [CustomFormat(" ")]
  [Name("XPos")]
  public double XPos
  {
    get => this._XPos;
    set => this._XPos = value;
  }

  [ParameterType("System.Double")]
  [ColumnType("4")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [Description("y-position [mm]")]
  [CustomFormat(" ")]
  [Name("YPos")]
  public double YPos
  {
    get => this._YPos;
    set => this._YPos = value;
  }

  [ParameterType("System.Double")]
  [ColumnType("4")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [Description("z-position [mm]")]
  [CustomFormat(" ")]
  [Name("ZPos")]
  public double ZPos
  {
    get => this._ZPos;
    set => this._ZPos = value;
  }

  /// <summary>
  /// The Name attribute here is "Stiffener type" while the property is profileType, so a lookup by
  /// attribute name and a lookup by property name find different strings for the same value.
  /// </summary>
  [ParameterType("System.String")]
  [ColumnType("0")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [Description("Stiffener type")]
  [CustomFormat(" ")]
  [Name("Stiffener type")]
  public string profileType
  {
    get => this._profileType;
    set => this._profileType = value;
  }

  [Name("Dimension")]
  [ParameterType("System.String")]
  [ColumnType("1")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("0")]
  [Description("Stiffener dimension")]
  [CustomFormat(" ")]
  public string Dimension
  {
    get => this._Dimension;
    set => this._Dimension = value;
  }

  /// <summary>
  /// The custom format pairs only the exact texts Yes and No! with colours, so the stored text must
  /// use those spellings, including the exclamation mark, to match an entry.
  /// </summary>
  [ParameterType("System.String")]
  [ColumnType("3")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [Description("Yes/No!")]
  [CustomFormat("Yes=Green;No!=Red")]
  [Name("Stiff buc OK")]
  [ColumnVisible("0")]
  public string isOK
  {
    get => this._isOK;
    set => this._isOK = value;
  }

  /// <summary>
  /// Stored as free text; the description suggests Long or Trans, but the setter accepts any
  /// string, including null.
  /// </summary>
  [Name("stiffCategory")]
  [ParameterType("System.String")]
  [ColumnType("1")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [Description("Long or Trans")]
  [CustomFormat(" ")]
  [ColumnVisible("2")]
  public string stiffCategory
  {
    get => this._stiffCategory;
    set => this._stiffCategory = value;
  }

  /// <summary>
  /// The attribute name is the single letter l, not span, and the value is in millimetres like
  /// spacing below; nothing checks that span is positive or larger than spacing.
  /// </summary>
  [ParameterType("System.Double")]
  [ColumnType("1")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("2")]
  [Description("Stiffener span [mm]")]
  [CustomFormat(" ")]
  [Name("l")]
  public double span
  {
    get => this._span;
    set => this._span = value;
  }

  [Name("s")]
  [ParameterType("System.Double")]
  [ColumnType("1")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("2")]
  [Description("Spacing between stiffeners [mm]")]
  [CustomFormat(" ")]
  public double spacing
  {
    get => this._spacing;
    set => this._spacing = value;
  }

  [ParameterType("System.Double")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [CustomFormat(" ")]
  [ColumnType("0")]
  [ColumnVisible("1")]
  [Description("Actual web thickness [mm]")]
  [Name("tw_act")]
  public double webThickness
  {
    get => this._webThickness;
    set => this._webThickness = value;
  }

  [ParameterType("System.Double")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [CustomFormat(" ")]
  [ColumnType("0")]
  [ColumnVisible("1")]
  [Description("Actual web height [mm]")]
  [Name("hw_act")]
  public double webHeight
  {
    get => this._webHeight;
    set => this._webHeight = value;
  }

  [ParameterType("System.Double")]
  [TargetColumn("-1")]
  [CustomFormat(" ")]
  [ColumnVisible("1")]
  [ColumnType("0")]
  [Description("Actual flange thickness [mm]")]
  [Name("tf_act")]
  [NumberOfDecimals("0")]
  public double flangeThickness
  {
    get => this._flangeThickness;
    set => this._flangeThickness = value;
  }

  [ParameterType("System.Double")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [CustomFormat(" ")]
  [ColumnType("0")]
  [ColumnVisible("1")]
  [Description("Actual flange breadth [mm]")]
  [Name("bf_act")]
  public double flangeBreadth
  {
    get => this._flangeBreadth;
    set => this._flangeBreadth = value;
  }

  /// <summary>
  /// This is one of the few double properties set to two decimals; most of the geometry and stress
  /// columns use zero or one.
  /// </summary>
  [ParameterType("System.Double")]
  [ColumnType("1")]
  [TargetColumn("-1")]
  [CustomFormat(" ")]
  [ColumnVisible("0")]
  [NumberOfDecimals("2")]
  [Name("f1")]
  [Description("Material factor")]
  public double f1
  {
    get => this._f1;
    set => this._f1 = value;
  }

  [ParameterType("System.Double")]
  [ColumnType("1")]
  [TargetColumn("-1")]
  [CustomFormat(" ")]
  [ColumnVisible("0")]
  [Description("Actual plate thickness [mm]")]
  [Name("t_p_act")]
  [NumberOfDecimals("1")]
  public double plateThickness
  {
    get => this._plateThickness;
    set => this._plateThickness = value;
  }

  /// <summary>
  /// Applied stress against which the critical stresses below are compared; the Rel_ columns are
  /// described as a critical sigma minus this value, so it must be set in the same N/mm^2 unit.
  /// </summary>
  [Name("sigma_L")]
  [ParameterType("System.Double")]
  [NumberOfDecimals("1")]
  [TargetColumn("-1")]
  [ColumnVisible("0")]
  [CustomFormat(" ")]
  [ColumnType("0")]
  [Description("Applied sigma hg [N/mm^2]")]
  public double sigma_L
  {
    get => this._sigma_L;
    set => this._sigma_L = value;
  }

  [Name("sigma_lateral")]
  [ParameterType("System.Double")]
  [NumberOfDecimals("1")]
  [ColumnVisible("0")]
  [Description("Critical sigma lateral [N/mm^2]")]
  [CustomFormat(" ")]
  [TargetColumn("-1")]
  [ColumnType("0")]
  public double sigma_lateral
  {
    get => this._sigma_lateral;
    set => this._sigma_lateral = value;
  }

  /// <summary>
  /// Not derived here: the caller must store the difference itself. For example, with sigma_lateral
  /// 250 and sigma_L 180, the description gives 250 - 180 = 70 N/mm^2, and a negative value means
  /// the applied stress exceeds the critical one.
  /// </summary>
  [ParameterType("System.Double")]
  [NumberOfDecimals("1")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [CustomFormat("Min=-2;Max=2.1;Inv")]
  [ColumnType("3")]
  [Description("sigma_lat - sigmaL [N/mm^2]")]
  [Name("Rel_sigma_lateral")]
  public double Rel_lateral_req
  {
    get => this._Rel_lateral_req;
    set => this._Rel_lateral_req = value;
  }

  /// <summary>
  /// Unlike most properties, this one carries a TargetColumn other than -1 and no CustomFormat
  /// attribute; the same holds for the torsional, web and flange act factors and for I_req.
  /// </summary>
  [ParameterType("System.Double")]
  [Name("eta_lateral_act")]
  [NumberOfDecimals("2")]
  [ColumnVisible("1")]
  [Description("Actual utilisation factor")]
  [ColumnType("0")]
  [TargetColumn("23")]
  public double eta_lateral_act
  {
    get => this._eta_lateral_act;
    set => this._eta_lateral_act = value;
  }

  [ParameterType("System.Double")]
  [Name("eta_lateral_all")]
  [NumberOfDecimals("2")]
  [Description("Allowable utilisation factor")]
  [TargetColumn("-1")]
  [ColumnType("1")]
  [ColumnVisible("0")]
  public double eta_lateral_all
  {
    get => this._eta_lateral_all;
    set => this._eta_lateral_all = value;
  }

  /// <summary>
  /// The description defines this as act divided by allowable times 100, but the class never
  /// computes it, so it goes stale if either factor changes after it is set; for example, 0.9 and
  /// 1.0 give 90, inside the Min=80;Max=120 range in its format.
  /// </summary>
  [Name("eta_lateral_rel")]
  [ParameterType("System.Double")]
  [ColumnType("3")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [Description("% compliance: eta_lateral_act/eta_lateral_all * 100")]
  [CustomFormat("Min=80;Max=120")]
  [ColumnVisible("0")]
  public double eta_lateral_rel
  {
    get => this._eta_lateral_rel;
    set => this._eta_lateral_rel = value;
  }

  /// <summary>
  /// The torsional, web and flange critical stresses use ColumnType "3", while sigma_lateral uses
  /// "0", even though all four hold the same kind of N/mm^2 value.
  /// </summary>
  [Name("sigma_torsional")]
  [ParameterType("System.Double")]
  [NumberOfDecimals("1")]
  [ColumnVisible("0")]
  [Description("Critical sigma torsional [N/mm^2]")]
  [CustomFormat(" ")]
  [ColumnType("3")]
  [TargetColumn("-1")]
  public double sigma_torsional
  {
    get => this._sigma_torsional;
    set => this._sigma_torsional = value;
  }

  /// <summary>
  /// Same pattern as the lateral difference: sigma_torsional minus sigma_L, stored by the caller;
  /// for example, 210 - 180 = 30 N/mm^2.
  /// </summary>
  [ParameterType("System.Double")]
  [ColumnType("3")]
  [NumberOfDecimals("1")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [Description("sigma_torsional - sigmaL [N/mm^2]")]
  [CustomFormat("Min=-2;Max=2.1;Inv")]
  [Name("Rel_sigma_torsional")]
  public double Rel_torsional_req
  {
    get => this._Rel_torsional_req;
    set => this._Rel_torsional_req = value;
  }

  [ParameterType("System.Double")]
  [CustomFormat(" ")]
  [ColumnVisible("0")]
  [Description("Actual utilisation factor")]
  [NumberOfDecimals("2")]
  [Name("eta_torsional_act")]
  [ColumnType("0")]
  [TargetColumn("28")]
  public double eta_torsional_act
  {
    get => this._eta_torsional_act;
    set => this._eta_torsional_act = value;
  }

  [ParameterType("System.Double")]
  [Name("eta_torsional_all")]
  [NumberOfDecimals("2")]
  [ColumnVisible("1")]
  [Description("Allowable utilisation factor")]
  [TargetColumn("-1")]
  [ColumnType("1")]
  public double eta_torsional_all
  {
    get => this._eta_torsional_all;
    set => this._eta_torsional_all = value;
  }

  [Name("eta_torsional_rel")]
  [ParameterType("System.Double")]
  [ColumnType("3")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [Description("% compliance: eta_torsional_act/eta_torsional_all * 100")]
  [CustomFormat("Min=80;Max=120")]
  [ColumnVisible("0")]
  public double eta_torsional_rel
  {
    get => this._eta_torsional_rel;
    set => this._eta_torsional_rel = value;
  }

  [Name("sigma_web")]
  [ParameterType("System.Double")]
  [NumberOfDecimals("1")]
  [ColumnVisible("0")]
  [Description("Critical sigma web [N/mm^2]")]
  [CustomFormat(" ")]
  [ColumnType("3")]
  [TargetColumn("-1")]
  public double sigma_web
  {
    get => this._sigma_web;
    set => this._sigma_web = value;
  }

  /// <summary>
  /// The Name attribute "Rel_sigma_web" differs from the property name Rel_web_req, and the
  /// description text is the same as that of the lateral difference.
  /// </summary>
  [ParameterType("System.Double")]
  [NumberOfDecimals("1")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [CustomFormat("Min=-2;Max=2.1;Inv")]
  [ColumnType("3")]
  [Description("sigma_lat - sigmaL [N/mm^2]")]
  [Name("Rel_sigma_web")]
  public double Rel_web_req
  {
    get => this._Rel_web_req;
    set => this._Rel_web_req = value;
  }

  [Name("eta_web_all")]
  [ParameterType("System.Double")]
  [Description("Allowable utilisation factor")]
  [CustomFormat(" ")]
  [ColumnVisible("0")]
  [TargetColumn("-1")]
  [NumberOfDecimals("2")]
  [ColumnType("1")]
  public double eta_web_all
  {
    get => this._eta_web_all;
    set => this._eta_web_all = value;
  }

  [Name("eta_web_act")]
  [ParameterType("System.Double")]
  [Description("Actual utilisation factor")]
  [CustomFormat(" ")]
  [ColumnVisible("0")]
  [NumberOfDecimals("2")]
  [TargetColumn("32")]
  [ColumnType("0")]
  public double eta_web_act
  {
    get => this._eta_web_act;
    set => this._eta_web_act = value;
  }

  [Name("eta_web_rel")]
  [ParameterType("System.Double")]
  [ColumnType("3")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [Description("% compliance: eta_web_act/eta_web_all * 100")]
  [CustomFormat("Min=80;Max=120")]
  [ColumnVisible("0")]
  public double eta_web_rel
  {
    get => this._eta_web_rel;
    set => this._eta_web_rel = value;
  }

  [Name("sigma_flange")]
  [ParameterType("System.Double")]
  [NumberOfDecimals("1")]
  [ColumnVisible("0")]
  [Description("Critical sigma flange [N/mm^2]")]
  [CustomFormat(" ")]
  [ColumnType("3")]
  [TargetColumn("-1")]
  public double sigma_flange
  {
    get => this._sigma_flange;
    set => this._sigma_flange = value;
  }

  /// <summary>
  /// Flange difference follows the same rule: for example, sigma_flange 160 with sigma_L 180 gives
  /// -20 N/mm^2, which is below zero.
  /// </summary>
  [ParameterType("System.Double")]
  [NumberOfDecimals("1")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [CustomFormat("Min=-2;Max=2.1;Inv")]
  [ColumnType("3")]
  [Description("sigma_flange - sigmaL [N/mm^2]")]
  [Name("Rel_sigma_flange")]
  public double Rel_flange_req
  {
    get => this._Rel_flange_req;
    set => this._Rel_flange_req = value;
  }

  [Name("eta_flange_act")]
  [ParameterType("System.Double")]
  [Description("Actual utilisation factor")]
  [CustomFormat(" ")]
  [ColumnVisible("0")]
  [NumberOfDecimals("2")]
  [ColumnType("0")]
  [TargetColumn("38")]
  public double eta_flange_act
  {
    get => this._eta_flange_act;
    set => this._eta_flange_act = value;
  }

  [Name("eta_flange_all")]
  [ParameterType("System.Double")]
  [Description("Allowable utilisation factor")]
  [CustomFormat(" ")]
  [ColumnVisible("0")]
  [NumberOfDecimals("2")]
  [TargetColumn("-1")]
  [ColumnType("1")]
  public double eta_flange_all
  {
    get => this._eta_flange_all;
    set => this._eta_flange_all = value;
  }

  [Name("eta_flange_rel")]
  [ParameterType("System.Double")]
  [ColumnType("3")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [Description("% compliance: eta_flange_act/eta_flange_all * 100")]
  [CustomFormat("Min=80;Max=120")]
  [ColumnVisible("0")]
  public double eta_flange_rel
  {
    get => this._eta_flange_rel;
    set => this._eta_flange_rel = value;
  }

  /// <summary>
  /// The scenario, condition, case and SagHogCreHol strings together identify which load the
  /// stresses in this row belong to; nothing links them to each other or checks their values.
  /// </summary>
  [ParameterType("System.String")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [CustomFormat(" ")]
  [Description("Load scenario")]
  [Name("Load scenario")]
  [ColumnType("0")]
  public string loadScenario
  {
    get => this._loadScenario;
    set => this._loadScenario = value;
  }

  [ParameterType("System.String")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("1")]
  [CustomFormat(" ")]
  [Description("Load condition")]
  [ColumnType("0")]
  [Name("Loading condition")]
  public string loadingCondition
  {
    get => this._loadingCondition;
    set => this._loadingCondition = value;
  }

  [ParameterType("System.String")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [CustomFormat(" ")]
  [Name("Load case")]
  [Description("Load case")]
  [ColumnVisible("0")]
  [ColumnType("0")]
  public string loadCase
  {
    get => this._loadCase;
    set => this._loadCase = value;
  }

  /// <summary>
  /// Holds one text label, described as sagging, hogging, crest or hollow, with no check on which
  /// label is stored.
  /// </summary>
  [ParameterType("System.String")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [Description("Sagging hogging crest or hollow")]
  [CustomFormat(" ")]
  [ColumnVisible("1")]
  [Name("Sag Hog Cre Hol")]
  [ColumnType("0")]
  public string SagHogCreHol
  {
    get => this._SagHogCreHol;
    set => this._SagHogCreHol = value;
  }

  /// <summary>
  /// The moments are in kNm while positions and dimensions are in mm, so any formula mixing them
  /// needs a unit conversion; 1 kNm is 1,000,000 Nmm.
  /// </summary>
  [Name("Msw")]
  [ParameterType("System.Double")]
  [ColumnType("0")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("2")]
  [Description("Still water bending moment [kNm]")]
  [CustomFormat(" ")]
  public double Msw
  {
    get => this._Msw;
    set => this._Msw = value;
  }

  [ParameterType("System.Double")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("2")]
  [Description("Vertical wave bending moment [kNm]")]
  [CustomFormat(" ")]
  [Name("Mw LC")]
  [ColumnType("1")]
  public double Mw
  {
    get => this._Mw;
    set => this._Mw = value;
  }

  /// <summary>
  /// Inertia is in cm4 while the scantlings are in mm; converting from mm-based sections divides by
  /// 10,000, so 2,500,000 mm4 becomes 250 cm4.
  /// </summary>
  [Name("I_act buc")]
  [ParameterType("System.Double")]
  [ColumnType("1")]
  [TargetColumn("-1")]
  [Description("Actual moment of inertia including effective width of attached plating (buckling) [cm4]")]
  [ColumnVisible("2")]
  [NumberOfDecimals("0")]
  public double I_act
  {
    get => this._I_act;
    set => this._I_act = value;
  }

  /// <summary>
  /// The required inertia must use the same cm4 unit as I_act, or the compliance ratio below is off
  /// by a factor of 10,000.
  /// </summary>
  [Description("Required moment of inertia including effective width of attached plating (buckling) [cm4]")]
  [Name("I_req buc")]
  [ParameterType("System.Double")]
  [TargetColumn("46")]
  [ColumnType("3")]
  [ColumnVisible("2")]
  [NumberOfDecimals("0")]
  public double I_req
  {
    get => this._I_req;
    set => this._I_req = value;
  }

  /// <summary>
  /// Not computed here; by its description I_act 1200 and I_req 1000 give 120, and a value below
  /// 100 means the actual inertia falls short of the required one.
  /// </summary>
  [Name("Rel_I_req")]
  [ParameterType("System.Double")]
  [ColumnType("0")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("0")]
  [Description("% compliance: I act / I req * 100")]
  public double Rel_I_req
  {
    get => this._Rel_I_req;
    set => this._Rel_I_req = value;
  }

  /// <summary>
  /// This is the only property without a Description or CustomFormat attribute, so code that reads
  /// those attributes finds neither here.
  /// </summary>
  [Name("sigma_max")]
  [ParameterType("System.Double")]
  [ColumnType("0")]
  [NumberOfDecimals("0")]
  [TargetColumn("-1")]
  [ColumnVisible("2")]
  public double sigma_max
  {
    get => this._sigma_max;
    set => this._sigma_max = value;
  }

  /// <summary>
  /// Returns the flag set at construction; because nothing in this class changes it, the result is
  /// false for any instance built through the constructor.
  /// </summary>
  public bool IsMetaDataClass() => this._isMetaDataClass;

  /// <summary>
  /// Returns the fixed string assigned at construction, the same for every instance of this class.
  /// </summary>
  public string GetMetaDataReference() => this._metaDataReference;
}

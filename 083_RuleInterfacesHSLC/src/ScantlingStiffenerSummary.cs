/*
 * Holds one result row for a single stiffener's scantling check. Each row carries the stiffener's
 * identity, position and profile, then actual, required and relative values for section modulus,
 * web and flange thickness, flange breadth, buckling stresses, utilisation factors, moment of
 * inertia and shear area, each with the frame of its governing requirement. The class computes and
 * validates nothing, and every setter stores its value as given. Each public property carries
 * string-valued attributes from the metadata namespace for its column name, type, decimals, format
 * and a target column index. Two methods at the end expose a flag and a fixed reference text.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC;

/// <summary>
/// Serializable puts every instance field into the runtime-serialized state, including the private
/// backing fields, _isMetaDataClass and _metaDataReference, so renaming or retyping any field
/// changes what is written and read back.
/// </summary>
[Serializable]
public class ScantlingStiffenerSummary
{
    /// <summary>
    /// Each backing field is written here only through its property setter, with no check or
    /// conversion, so an unset row reports null for strings and 0.0 for doubles.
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

    /// <summary>
    /// _isOK is text rather than a bool because its column format matches the literal values "Yes"
    /// and "No!".
    /// </summary>
    private string _isOK;

    private double _Z_act;

    private double _Z_req;

    private double _Rel_Z_req;

    private double _tw_act;

    private double _tw_req;

    private double _Rel_tw_req;

    private double _tf_act;

    private double _tf_req;

    private double _Rel_tf_req;

    private double _bf_act;

    private double _bf_req;

    private double _Rel_bf_req;

    /// <summary>
    /// The Frame_* fields are plain strings, so frame identifiers are stored exactly as supplied
    /// and are never parsed or compared in this class.
    /// </summary>
    private string _Frame_bf_req;

    private string _Frame_tw_req;

    private string _Frame_tf_req;

    private double _hw_act;

    private string _Frame_Z_req;

    private double _sigmaL;

    private double _sigma_web;

    private double _Rel_web_req;

    private double _eta_web_all;

    private double _eta_web_act;

    private double _eta_web_rel;

    private string _Frame_web_req;

    private double _sigma_flange;

    private double _Rel_flange_req;

    private double _eta_flange_act;

    private double _eta_flange_all;

    private double _eta_flange_rel;

    private string _Frame_flange_req;

    private double _sigma_lat;

    private double _Rel_lateral_req;

    private double _eta_lateral_act;

    private double _eta_lateral_all;

    private double _eta_lateral_rel;

    private string _Frame_lateral_req;

    private double _sigma_torsional;

    private double _Rel_torsional_req;

    private double _eta_torsional_act;

    private double _eta_torsional_all;

    private double _eta_torsional_rel;

    private string _Frame_torsional_req;

    private double _I_act;

    private double _I_req;

    private double _Rel_I_req;

    private string _Frame_I_req;

    private double _A_act;

    private double _A_req;

    private double _Rel_A_req;

    private string _Frame_A_req;

    /// <summary>
    /// _isMetaDataClass has no initializer and nothing here assigns it, so a newly constructed
    /// instance reports false from IsMetaDataClass.
    /// </summary>
    private bool _isMetaDataClass;

    /// <summary>
    /// All attribute arguments are strings, even numeric ones such as NumberOfDecimals("0") and
    /// TargetColumn("-1"). Every property keeps its ParameterType equal to its declared CLR type,
    /// System.String here, so changing a property's type means changing that string as well.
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
        get
        {
            return _PanelScriptID;
        }
        set
        {
            _PanelScriptID = value;
        }
    }

    /// <summary>
    /// Panel and PanelScriptID are independent free strings, and nothing in this class ties one to
    /// the other or checks that both are set.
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
        get
        {
            return _Panel;
        }
        set
        {
            _Panel = value;
        }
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
        get
        {
            return _StiffenerScriptID;
        }
        set
        {
            _StiffenerScriptID = value;
        }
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
        get
        {
            return _Stiffener;
        }
        set
        {
            _Stiffener = value;
        }
    }

    /// <summary>
    /// The X, Y and Z positions are described in millimetres with zero decimals, but the double
    /// keeps full precision, so 1234.6 is stored as 1234.6 and any rounding happens only where
    /// NumberOfDecimals is applied.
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
        get
        {
            return _XPos;
        }
        set
        {
            _XPos = value;
        }
    }

    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Y coorinate [mm]")]
    [CustomFormat(" ")]
    [Name("Y Pos")]
    public double YPos
    {
        get
        {
            return _YPos;
        }
        set
        {
            _YPos = value;
        }
    }

    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Z coordinate [mm]")]
    [CustomFormat(" ")]
    [Name("Z Pos")]
    public double ZPos
    {
        get
        {
            return _ZPos;
        }
        set
        {
            _ZPos = value;
        }
    }

    [ParameterType("System.String")]
    [ColumnType("1")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Profile type")]
    [CustomFormat(" ")]
    [Name("Profile type")]
    public string Type
    {
        get
        {
            return _Type;
        }
        set
        {
            _Type = value;
        }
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
        get
        {
            return _Dimension;
        }
        set
        {
            _Dimension = value;
        }
    }

    /// <summary>
    /// Governing_case holds the governing requirement as free text, and nothing here checks it
    /// against the Frame_* values or the Rel_* results.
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
        get
        {
            return _Governing_case;
        }
        set
        {
            _Governing_case = value;
        }
    }

    /// <summary>
    /// CustomFormat pairs the exact texts "Yes" and "No!" with colours, so a value must be spelled
    /// exactly like that, including the exclamation mark and capitalisation, to match an entry. Any
    /// other text, or null, matches neither entry.
    /// </summary>
    [ParameterType("System.String")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("3")]
    [Description("Yes/No!")]
    [CustomFormat("Yes=Green;No!=Red")]
    [Name("Stiffener OK")]
    public string isOK
    {
        get
        {
            return _isOK;
        }
        set
        {
            _isOK = value;
        }
    }

    /// <summary>
    /// Actual section modulus in cm3, shown with one decimal. Z_req points back to this property
    /// through its target column index.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [TargetColumn("-1")]
    [CustomFormat(" ")]
    [ColumnVisible("2")]
    [Description("Actual section modulus [cm3]")]
    [Name("Z_act")]
    [NumberOfDecimals("1")]
    public double Z_act
    {
        get
        {
            return _Z_act;
        }
        set
        {
            _Z_act = value;
        }
    }

    /// <summary>
    /// Counting this class's public properties from zero in declaration order, TargetColumn 11 is
    /// Z_act, so each required value points at its actual counterpart. The same rule holds for
    /// tw_req to 14, tf_req to 17, bf_req to 20, I_req to 53 and A_req to 57. Inserting, removing
    /// or moving a property above any of these shifts the count and breaks every such link. The
    /// description says maximum, but the class takes no maximum, so the caller must store the
    /// largest requirement.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [ColumnVisible("0")]
    [CustomFormat(" ")]
    [Name("Z_req")]
    [Description("Max of all required section modulus [cm3]")]
    [TargetColumn("11")]
    [NumberOfDecimals("1")]
    public double Z_req
    {
        get
        {
            return _Z_req;
        }
        set
        {
            _Z_req = value;
        }
    }

    /// <summary>
    /// Stored, not derived: if Z_act or Z_req is changed later, this value does not follow. Per its
    /// description, a net modulus of 450 cm3 against Z_req 500 cm3 gives 450 / 500 * 100 = 90.
    /// Percentage columns like this one use "Min=80;Max=120" and have no Inv flag.
    /// </summary>
    [Name("Rel_Z_req")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [Description("% compliance: Z_act_net/Z_req * 100")]
    [CustomFormat("Min=80;Max=120")]
    [ColumnVisible("1")]
    [ColumnType("0")]
    public double Rel_Z_req
    {
        get
        {
            return _Rel_Z_req;
        }
        set
        {
            _Rel_Z_req = value;
        }
    }

    /// <summary>
    /// Actual web thickness in millimetres, shown with one decimal. Its zero-based position, 14, is
    /// the index tw_req targets.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [Description("Actual web thickness [mm]")]
    [Name("tw act")]
    public double tw_act
    {
        get
        {
            return _tw_act;
        }
        set
        {
            _tw_act = value;
        }
    }

    /// <summary>
    /// TargetColumn 14 resolves to tw_act by the declaration-order count, pairing the two thickness
    /// values.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [Description("Max of all tw_req  [mm]")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [Name("tw_req")]
    [TargetColumn("14")]
    public double tw_req
    {
        get
        {
            return _tw_req;
        }
        set
        {
            _tw_req = value;
        }
    }

    /// <summary>
    /// A difference, not a ratio: tw_req 9.0 mm with tw_act 10.0 mm gives 9.0 - 10.0 = -1.0, so a
    /// negative result means the actual web is thicker than required. Every difference-type Rel
    /// column (tw, tf, flange, lateral, torsional, I, A) shares "Min=-2;Max=2.1;Inv", unlike the
    /// percentage columns.
    /// </summary>
    [Name("Rel_tw_req")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [Description("tw_req - tw_act [mm]")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    [ColumnVisible("1")]
    [ColumnType("0")]
    public double Rel_tw_req
    {
        get
        {
            return _Rel_tw_req;
        }
        set
        {
            _Rel_tw_req = value;
        }
    }

    /// <summary>
    /// Actual flange thickness at zero-based position 17, which is the index tf_req targets.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [Name("tf act")]
    [Description("Actual flange thickness [mm]")]
    public double tf_act
    {
        get
        {
            return _tf_act;
        }
        set
        {
            _tf_act = value;
        }
    }

    /// <summary>
    /// TargetColumn 17 resolves to tf_act, following the same declaration-order rule as the other
    /// required values.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [Description("Max of all tf_req  [mm]")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [Name("tf_req")]
    [TargetColumn("17")]
    public double tf_req
    {
        get
        {
            return _tf_req;
        }
        set
        {
            _tf_req = value;
        }
    }

    /// <summary>
    /// Example: tf_req 12.0 mm and tf_act 11.5 mm give 12.0 - 11.5 = 0.5, a positive value showing
    /// the flange is thinner than required.
    /// </summary>
    [Name("Rel_tf_req")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [Description("tf_req - tf_act [mm]")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    [ColumnVisible("1")]
    [ColumnType("0")]
    public double Rel_tf_req
    {
        get
        {
            return _Rel_tf_req;
        }
        set
        {
            _Rel_tf_req = value;
        }
    }

    /// <summary>
    /// Actual flange breadth at zero-based position 20, the index bf_req targets.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [Description("Flange breadth [mm]")]
    [Name("bf act")]
    public double bf_act
    {
        get
        {
            return _bf_act;
        }
        set
        {
            _bf_act = value;
        }
    }

    /// <summary>
    /// TargetColumn 20 resolves to bf_act by declaration order.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [Description("Max of all bf_req  [mm]")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [Name("bf_req")]
    [TargetColumn("20")]
    public double bf_req
    {
        get
        {
            return _bf_req;
        }
        set
        {
            _bf_req = value;
        }
    }

    /// <summary>
    /// A percentage, so it runs the opposite way to the thickness differences: bf 150 mm against
    /// bf_req 120 mm gives 150 / 120 * 100 = 125, above requirement. With zero decimals it is shown
    /// as a whole number.
    /// </summary>
    [Name("Rel_bf_req")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [Description("% compliance: bf/bf_req * 100")]
    [CustomFormat("Min=80;Max=120")]
    [ColumnVisible("1")]
    [ColumnType("0")]
    public double Rel_bf_req
    {
        get
        {
            return _Rel_bf_req;
        }
        set
        {
            _Rel_bf_req = value;
        }
    }

    /// <summary>
    /// Frame_bf_req, Frame_tw_req and Frame_tf_req sit together after the breadth group rather than
    /// beside their own measures. At positions 23 to 25 they still count toward the target column
    /// indices of every later property.
    /// </summary>
    [Name("Frame_bf_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing bf_req [#]")]
    public string Frame_bf_req
    {
        get
        {
            return _Frame_bf_req;
        }
        set
        {
            _Frame_bf_req = value;
        }
    }

    [Name("Frame_tw_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing tw_req [#]")]
    public string Frame_tw_req
    {
        get
        {
            return _Frame_tw_req;
        }
        set
        {
            _Frame_tw_req = value;
        }
    }

    [Name("Frame_tf_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing tf_req [#]")]
    public string Frame_tf_req
    {
        get
        {
            return _Frame_tf_req;
        }
        set
        {
            _Frame_tf_req = value;
        }
    }

    /// <summary>
    /// The Name attribute reads "hw" rather than the member name, so anything keyed by Name sees
    /// "hw". The same split appears for sigmaL ("sigma_hg") and the buckling stresses
    /// ("..._req_buc").
    /// </summary>
    [Name("hw")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("web height")]
    public double hw_act
    {
        get
        {
            return _hw_act;
        }
        set
        {
            _hw_act = value;
        }
    }

    /// <summary>
    /// Frame_Z_req sits at position 27, apart from the Z group at 11 to 13, so moving it next to
    /// that group would renumber the properties between them.
    /// </summary>
    [Name("Frame_Z_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for governing Z_req [#]")]
    public string Frame_Z_req
    {
        get
        {
            return _Frame_Z_req;
        }
        set
        {
            _Frame_Z_req = value;
        }
    }

    /// <summary>
    /// sigmaL is the reference stress for the buckling comparisons. Rel_web_req divides it by
    /// sigma_web, while Rel_flange_req, Rel_lateral_req and Rel_torsional_req subtract it from
    /// their critical stress, so updating it without refilling those four leaves them stale.
    /// </summary>
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [ColumnType("1")]
    [Name("sigma_hg")]
    [Description("Sigma hg [N/mm^2]")]
    public double sigmaL
    {
        get
        {
            return _sigmaL;
        }
        set
        {
            _sigmaL = value;
        }
    }

    /// <summary>
    /// Critical web buckling stress in N/mm^2. It is the divisor in Rel_web_req's described ratio.
    /// </summary>
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [ColumnVisible("1")]
    [Description("Critical sigma web buckling [N/mm^2]")]
    [ColumnType("3")]
    [Name("sigma_web_req_buc")]
    [TargetColumn("-1")]
    public double sigma_web
    {
        get
        {
            return _sigma_web;
        }
        set
        {
            _sigma_web = value;
        }
    }

    /// <summary>
    /// Example: sigmaL 120 N/mm^2 over sigma_web 200 N/mm^2 gives 120 / 200 * 100 = 60. A double
    /// also holds Infinity or NaN, so a quotient from a zero sigma_web is stored unchanged. Unlike
    /// the other percentage columns, this one has no CustomFormat attribute.
    /// </summary>
    [Name("Rel_web_req")]
    [ParameterType("System.Double")]
    [ColumnType("2")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("% compliance: SigmaL/sigma_web * 100")]
    public double Rel_web_req
    {
        get
        {
            return _Rel_web_req;
        }
        set
        {
            _Rel_web_req = value;
        }
    }

    /// <summary>
    /// Allowable web utilisation factor, shown with two decimals. At position 31 it is the index
    /// eta_web_act targets.
    /// </summary>
    [Name("eta_web_all")]
    [ParameterType("System.Double")]
    [Description("Allowable utilisation factor")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnType("1")]
    public double eta_web_all
    {
        get
        {
            return _eta_web_all;
        }
        set
        {
            _eta_web_all = value;
        }
    }

    /// <summary>
    /// TargetColumn 31 resolves to eta_web_all, so here the actual factor points at its allowable.
    /// The flange, lateral and torsional groups repeat this with 38, 44 and 50.
    /// </summary>
    [Name("eta_web_act")]
    [ParameterType("System.Double")]
    [Description("Actual utilisation factor")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [NumberOfDecimals("2")]
    [ColumnType("1")]
    [TargetColumn("31")]
    public double eta_web_act
    {
        get
        {
            return _eta_web_act;
        }
        set
        {
            _eta_web_act = value;
        }
    }

    /// <summary>
    /// Example: eta_web_act 0.85 against eta_web_all 1.00 gives 0.85 / 1.00 * 100 = 85, stored as
    /// the caller computed it.
    /// </summary>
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
        get
        {
            return _eta_web_rel;
        }
        set
        {
            _eta_web_rel = value;
        }
    }

    /// <summary>
    /// The Name attribute is "Frame_Rel_web", not the member name Frame_web_req, so the two
    /// identifiers must not be assumed interchangeable.
    /// </summary>
    [Name("Frame_Rel_web")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for web_req [#]")]
    public string Frame_web_req
    {
        get
        {
            return _Frame_web_req;
        }
        set
        {
            _Frame_web_req = value;
        }
    }

    /// <summary>
    /// Critical flange buckling stress in N/mm^2. It is the minuend in Rel_flange_req.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnVisible("1")]
    [NumberOfDecimals("1")]
    [Description("Sigma flange buckling [N/mm^2]")]
    [ColumnType("3")]
    [Name("sigma_flange_req_buc")]
    [TargetColumn("-1")]
    public double sigma_flange
    {
        get
        {
            return _sigma_flange;
        }
        set
        {
            _sigma_flange = value;
        }
    }

    /// <summary>
    /// Example: sigma_flange 230 N/mm^2 minus sigmaL 200 N/mm^2 gives 30, so a positive value means
    /// the critical stress is above the applied one. That is the reverse sign sense of the
    /// req-minus-act thickness columns, despite the same format string.
    /// </summary>
    [Name("Rel_flange_req")]
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    [ColumnType("3")]
    [Description("sigma_flange - sigmaL [N/mm^2]")]
    public double Rel_flange_req
    {
        get
        {
            return _Rel_flange_req;
        }
        set
        {
            _Rel_flange_req = value;
        }
    }

    /// <summary>
    /// TargetColumn 38 resolves to eta_flange_all, declared right after this property.
    /// </summary>
    [ParameterType("System.Double")]
    [Description("Actual utilisation factor")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [NumberOfDecimals("2")]
    [TargetColumn("38")]
    [ColumnType("0")]
    [Name("eta_flange_act")]
    public double eta_flange_act
    {
        get
        {
            return _eta_flange_act;
        }
        set
        {
            _eta_flange_act = value;
        }
    }

    /// <summary>
    /// Allowable flange utilisation factor at position 38, the divisor for eta_flange_rel.
    /// </summary>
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
        get
        {
            return _eta_flange_all;
        }
        set
        {
            _eta_flange_all = value;
        }
    }

    /// <summary>
    /// Example: eta_flange_act 0.92 against eta_flange_all 1.00 gives 92.
    /// </summary>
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
        get
        {
            return _eta_flange_rel;
        }
        set
        {
            _eta_flange_rel = value;
        }
    }

    /// <summary>
    /// Frame for the flange requirement, Name "Frame_Rel_flange". It is one of the few frame
    /// columns whose visibility value is "1" rather than "0".
    /// </summary>
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [Description("Frame for flange req [#]")]
    [Name("Frame_Rel_flange")]
    [ColumnVisible("1")]
    public string Frame_flange_req
    {
        get
        {
            return _Frame_flange_req;
        }
        set
        {
            _Frame_flange_req = value;
        }
    }

    /// <summary>
    /// Critical lateral buckling stress in N/mm^2, used as the minuend in Rel_lateral_req.
    /// </summary>
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [ColumnVisible("0")]
    [Description("Critical sigma lateral buckling stress [N/mm^2]")]
    [Name("sigma_lateral_req_buc")]
    [TargetColumn("-1")]
    [ColumnType("0")]
    public double sigma_lat
    {
        get
        {
            return _sigma_lat;
        }
        set
        {
            _sigma_lat = value;
        }
    }

    /// <summary>
    /// Example: sigma_lat 210 N/mm^2 minus sigmaL 200 N/mm^2 gives 10.
    /// </summary>
    [Name("Rel_lateral_req")]
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("sigma_lat - sigmaL [N/mm^2]")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    public double Rel_lateral_req
    {
        get
        {
            return _Rel_lateral_req;
        }
        set
        {
            _Rel_lateral_req = value;
        }
    }

    /// <summary>
    /// TargetColumn 44 resolves to eta_lateral_all, the next property in declaration order.
    /// </summary>
    [ParameterType("System.Double")]
    [NumberOfDecimals("2")]
    [ColumnVisible("1")]
    [Description("Actual utilisation factor")]
    [ColumnType("0")]
    [TargetColumn("44")]
    [Name("eta_lateral_act")]
    public double eta_lateral_act
    {
        get
        {
            return _eta_lateral_act;
        }
        set
        {
            _eta_lateral_act = value;
        }
    }

    /// <summary>
    /// Allowable lateral utilisation factor at position 44.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("eta_lateral_all")]
    [NumberOfDecimals("2")]
    [ColumnVisible("1")]
    [Description("Allowable utilisation factor")]
    [TargetColumn("-1")]
    [ColumnType("1")]
    public double eta_lateral_all
    {
        get
        {
            return _eta_lateral_all;
        }
        set
        {
            _eta_lateral_all = value;
        }
    }

    /// <summary>
    /// Example: eta_lateral_act 1.10 against eta_lateral_all 1.00 gives 110.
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
        get
        {
            return _eta_lateral_rel;
        }
        set
        {
            _eta_lateral_rel = value;
        }
    }

    [Name("Frame_lateral_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for lateral_req [#]")]
    public string Frame_lateral_req
    {
        get
        {
            return _Frame_lateral_req;
        }
        set
        {
            _Frame_lateral_req = value;
        }
    }

    /// <summary>
    /// Critical torsional buckling stress in N/mm^2, used as the minuend in Rel_torsional_req.
    /// </summary>
    [ParameterType("System.Double")]
    [NumberOfDecimals("1")]
    [ColumnVisible("0")]
    [Description("Critical sigma torsional buckling stress [N/mm^2]")]
    [ColumnType("3")]
    [Name("sigma_torsional_req_buc")]
    [TargetColumn("-1")]
    public double sigma_torsional
    {
        get
        {
            return _sigma_torsional;
        }
        set
        {
            _sigma_torsional = value;
        }
    }

    /// <summary>
    /// Example: sigma_torsional 195 N/mm^2 minus sigmaL 200 N/mm^2 gives -5, so the critical stress
    /// is below the applied one.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("1")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("sigma_torsional - sigmaL [N/mm^2]")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    [Name("Rel_torsional_req")]
    public double Rel_torsional_req
    {
        get
        {
            return _Rel_torsional_req;
        }
        set
        {
            _Rel_torsional_req = value;
        }
    }

    /// <summary>
    /// TargetColumn 50 resolves to eta_torsional_all by declaration order.
    /// </summary>
    [ParameterType("System.Double")]
    [CustomFormat(" ")]
    [ColumnVisible("0")]
    [Description("Actual utilisation factor")]
    [NumberOfDecimals("2")]
    [Name("eta_torsional_act")]
    [TargetColumn("50")]
    [ColumnType("0")]
    public double eta_torsional_act
    {
        get
        {
            return _eta_torsional_act;
        }
        set
        {
            _eta_torsional_act = value;
        }
    }

    /// <summary>
    /// Allowable torsional utilisation factor at position 50.
    /// </summary>
    [ParameterType("System.Double")]
    [Name("eta_torsional_all")]
    [NumberOfDecimals("2")]
    [Description("Allowable utilisation factor")]
    [ColumnVisible("0")]
    [TargetColumn("-1")]
    [ColumnType("1")]
    public double eta_torsional_all
    {
        get
        {
            return _eta_torsional_all;
        }
        set
        {
            _eta_torsional_all = value;
        }
    }

    /// <summary>
    /// Example: eta_torsional_act 0.70 against eta_torsional_all 1.00 gives 70.
    /// </summary>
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
        get
        {
            return _eta_torsional_rel;
        }
        set
        {
            _eta_torsional_rel = value;
        }
    }

    [Name("Frame_torsional_req")]
    [ParameterType("System.String")]
    [ColumnType("0")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Frame for torsional_req [#]")]
    public string Frame_torsional_req
    {
        get
        {
            return _Frame_torsional_req;
        }
        set
        {
            _Frame_torsional_req = value;
        }
    }

    /// <summary>
    /// Actual moment of inertia in cm4, including the effective width of attached plating. It sits
    /// at zero-based position 53.
    /// </summary>
    [Name("I_act buc")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [Description("Actual moment of inertia including effective width of attached plating (buckling) [cm4]")]
    public double I_act
    {
        get
        {
            return _I_act;
        }
        set
        {
            _I_act = value;
        }
    }

    /// <summary>
    /// TargetColumn "53" links this value to the 'I_act buc' column by position.
    /// </summary>
    [Name("I_req buc")]
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("2")]
    [TargetColumn("53")]
    [ColumnVisible("0")]
    [Description("Required moment of inertia including effective width of attached plating (buckling) [cm4]")]
    public double I_req
    {
        get
        {
            return _I_req;
        }
        set
        {
            _I_req = value;
        }
    }

    /// <summary>
    /// Example: I_req 820 cm4 minus I_act 900 cm4 gives -80.00 at two decimals, so the actual
    /// inertia exceeds the requirement.
    /// </summary>
    [Name("Rel_I_req")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("0")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    [Description("I req - I act [cm4]")]
    public double Rel_I_req
    {
        get
        {
            return _Rel_I_req;
        }
        set
        {
            _Rel_I_req = value;
        }
    }

    [Name("Frame_I_req")]
    [ParameterType("System.String")]
    [ColumnType("3")]
    [NumberOfDecimals("2")]
    [Description("Frame for governing I_req [#]")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    public string Frame_I_req
    {
        get
        {
            return _Frame_I_req;
        }
        set
        {
            _Frame_I_req = value;
        }
    }

    /// <summary>
    /// Actual shear area in cm2 at zero-based position 57, the index A_req targets.
    /// </summary>
    [Name("A_act")]
    [ParameterType("System.Double")]
    [ColumnType("1")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [Description("Actual stiffener shear area [cm2]")]
    [ColumnVisible("0")]
    public double A_act
    {
        get
        {
            return _A_act;
        }
        set
        {
            _A_act = value;
        }
    }

    /// <summary>
    /// TargetColumn 57 resolves to A_act by the same declaration-order count used for the other
    /// required values.
    /// </summary>
    [ParameterType("System.Double")]
    [ColumnType("3")]
    [NumberOfDecimals("2")]
    [TargetColumn("57")]
    [Description("Required stiffener shear area [cm2]")]
    [Name("A_req")]
    [ColumnVisible("0")]
    public double A_req
    {
        get
        {
            return _A_req;
        }
        set
        {
            _A_req = value;
        }
    }

    /// <summary>
    /// Example: A_req 12.50 cm2 minus A_act 14.00 cm2 gives -1.50.
    /// </summary>
    [Name("Rel_A_req")]
    [ParameterType("System.Double")]
    [ColumnType("0")]
    [NumberOfDecimals("2")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [CustomFormat("Min=-2;Max=2.1;Inv")]
    [Description("A req - A act [cm2]")]
    public double Rel_A_req
    {
        get
        {
            return _Rel_A_req;
        }
        set
        {
            _Rel_A_req = value;
        }
    }

    /// <summary>
    /// Last property, at position 60. A property appended after it leaves every existing target
    /// column index intact, while one inserted earlier shifts them.
    /// </summary>
    [Name("Frame_A_req")]
    [ParameterType("System.String")]
    [ColumnType("3")]
    [NumberOfDecimals("0")]
    [TargetColumn("-1")]
    [ColumnVisible("1")]
    [Description("Frame for governing A_req [#]")]
    public string Frame_A_req
    {
        get
        {
            return _Frame_A_req;
        }
        set
        {
            _Frame_A_req = value;
        }
    }

    /// <summary>
    /// Set once by its initializer and never reassigned here, so every instance returns the same
    /// text from GetMetaDataReference. Being a field and not a property, it does not affect the
    /// property count behind the target columns.
    /// </summary>
    private string _metaDataReference = "RowMetaData";

    /// <summary>
    /// Returns the stored flag as is. As a method, it carries none of the column attributes and
    /// sits outside the property list.
    /// </summary>
    public bool IsMetaDataClass()
    {
        return _isMetaDataClass;
    }

    /// <summary>
    /// Returns the fixed reference text from _metaDataReference with no lookup or copy.
    /// </summary>
    public string GetMetaDataReference()
    {
        return _metaDataReference;
    }
}

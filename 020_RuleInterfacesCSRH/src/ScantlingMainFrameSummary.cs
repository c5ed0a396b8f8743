/*
 * Holds one row of a main frame scantling summary: the panel and stiffener it belongs to, their
 * position, the profile, an overall pass flag, and for each check an actual value, a required
 * value, a relative compliance figure and the frame that governs the requirement. The class
 * computes nothing. Each property is a plain get/set over a private field, so callers must fill
 * every value, including the relative figures. The GALDALOR metadata attributes on each property
 * carry its column name, type, decimals, visibility, format and target column. Most checks use
 * four properties in order (actual, required, relative, frame), and each required property's
 * TargetColumn equals the zero-based declaration position of its actual property.
 */
namespace RuleInterfaces.CSRH;

using System;

/// <summary>
/// [Serializable] runtime serialization writes instance fields, not properties. The private backing
/// fields, _metaDataReference and _isMetaDataClass included, are therefore the serialized state,
/// and renaming any of them changes that form. No constructor is declared, so a new row starts with
/// null strings and 0.0 doubles until a caller sets them.
/// </summary>
[System.SerializableAttribute()]
public class ScantlingMainFrameSummary {
    /// <summary>
    /// Backing fields, one per public property and in the same order. No setter checks its value,
    /// so zero, negative, NaN or infinite doubles and null or empty strings are stored exactly as
    /// given.
    /// </summary>
    private string _PanelScriptID;
    
    private string _Panel;
    
    private string _StiffenerScriptID;
    
    private string _Stiffener;
    
    private double _YPos;
    
    private double _ZPos;
    
    private string _Type;
    
    private string _Dimension;
    
    private string _isOK;
    
    private double _Z_net;
    
    private double _Z_loc_req;
    
    private double _Rel_Z_loc_req;
    
    private string _Frame_Z_req;
    
    private double _Ash_net;
    
    private double _Ash_loc_req;
    
    private double _Rel_Ash_req;
    
    private string _Frame_Ash_req;
    
    private double _I_act_buc;
    
    private double _I_buc_req;
    
    private double _Rel_I_buc_req;
    
    private string _Frame_I_buc;
    
    private double _I_act_slend;
    
    private double _I_slend_req;
    
    private double _Rel_I_slend_req;
    
    private string _Frame_I_slend;
    
    private double _tw_act_gr;
    
    private double _tw_min_gr;
    
    private double _Rel_tw_min_req;
    
    private string _Frame_tw_min_req;
    
    private double _tw_max_gr;
    
    private double _Rel_tw_max_req;
    
    private string _Frame_tw_max_req;
    
    private double _tf_act_gr;
    
    private double _tf_req_gr;
    
    private double _Rel_tf_req;
    
    private string _Frame_tf_req;
    
    private double _bf_act_gr;
    
    private double _bf_req_gr;
    
    private double _Rel_bf_req;
    
    private string _Frame_bf_req;
    
    private double _Eta_act;
    
    private double _Eta_all;
    
    private double _Rel_Eta;
    
    private string _Frame_Eta;
        
    /// <summary>
    /// No property reaches this flag and nothing in the class assigns it, so it keeps the bool
    /// default false; only IsMetaDataClass reads it.
    /// </summary>
    private bool _isMetaDataClass;
    
    /// <summary>
    /// Each element is carried twice with different metadata. PanelScriptID and StiffenerScriptID
    /// set only Name and ColumnVisible "2". The readable Panel and Stiffener names add ColumnType
    /// "1", ColumnVisible "0" and a Description.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    public string PanelScriptID {
        get {
            return this._PanelScriptID;
        }
        set {
            this._PanelScriptID = value;
        }
    }
    
    /// <summary>
    /// Panel and Stiffener are the only identity strings that carry a ColumnType. None of the four
    /// identity strings needs a value, since nothing here rejects null.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
    public string Panel {
        get {
            return this._Panel;
        }
        set {
            this._Panel = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    public string StiffenerScriptID {
        get {
            return this._StiffenerScriptID;
        }
        set {
            this._StiffenerScriptID = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener name")]
    public string Stiffener {
        get {
            return this._Stiffener;
        }
        set {
            this._Stiffener = value;
        }
    }
    
    /// <summary>
    /// The coordinates are millimetre values marked NumberOfDecimals "0", like the percentage
    /// columns. They set ColumnVisible "1", the value every relative column also uses. Their
    /// TargetColumn "-1" matches all other actual and descriptive columns; positive target numbers
    /// appear only on required columns.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y coorinate [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double YPos {
        get {
            return this._YPos;
        }
        set {
            this._YPos = value;
        }
    }
    
    /// <summary>
    /// Same attribute set as YPos, differing only in Name and Description.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z coordinate [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double ZPos {
        get {
            return this._ZPos;
        }
        set {
            this._ZPos = value;
        }
    }
    
    /// <summary>
    /// Type and Dimension are free text with ParameterType System.String. They still carry
    /// NumberOfDecimals "0" and TargetColumn "-1" like the numeric columns, so every descriptive
    /// column has the same set of attributes.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile Type")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string Type {
        get {
            return this._Type;
        }
        set {
            this._Type = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile dimension")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string Dimension {
        get {
            return this._Dimension;
        }
        set {
            this._Dimension = value;
        }
    }
    
    /// <summary>
    /// The overall verdict is a string, not a bool. Its CustomFormat pairs exactly the texts Yes
    /// and No!, exclamation mark included, with Green and Red, so another spelling such as No or
    /// True matches neither entry. It shares ColumnType "3" with the required-value columns and is
    /// the only property with ColumnVisible "3".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Main Frame OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    public string isOK {
        get {
            return this._isOK;
        }
        set {
            this._isOK = value;
        }
    }
    
    /// <summary>
    /// Z_net is at zero-based position 9 among the properties (PanelScriptID is 0), the number
    /// Z_loc_req names as TargetColumn. The same pairing repeats for 13, 17, 21, 25, 32, 36 and 40.
    /// Inserting, removing or moving any property above a block shifts these positions and leaves
    /// the numbers pointing at other properties.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z act net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net section modulus [cm3]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double Z_net {
        get {
            return this._Z_net;
        }
        set {
            this._Z_net = value;
        }
    }
    
    /// <summary>
    /// Required local section modulus in cm3, compared against Z_net. It is the first property with
    /// a TargetColumn other than "-1". Like every required column, it sets ColumnType "3".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z loc net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net section modulus (local) [cm3]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("9")]
    public double Z_loc_req {
        get {
            return this._Z_loc_req;
        }
        set {
            this._Z_loc_req = value;
        }
    }
    
    /// <summary>
    /// Nothing here derives this figure; a caller stores the ratio the description gives. Example:
    /// Z_net 450 and Z_loc_req 500 give 450/500*100 = 90, between the Min=80 and Max=120 numbers in
    /// its format. With Z_loc_req left at 0, double arithmetic gives infinity (or NaN if both are
    /// 0) rather than throwing. Larger means more margin.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel Z loc req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: Z act net/Z loc net * 100")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double Rel_Z_loc_req {
        get {
            return this._Rel_Z_loc_req;
        }
        set {
            this._Rel_Z_loc_req = value;
        }
    }
    
    /// <summary>
    /// The governing frame is a string with unit [#], so any label, not just a number, is kept as
    /// given. Every Frame_ property sets NumberOfDecimals, ColumnType and ColumnVisible to "0" and
    /// has no TargetColumn or CustomFormat.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame Z req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for governing Z requirement [#]")]
    public string Frame_Z_req {
        get {
            return this._Frame_Z_req;
        }
        set {
            this._Frame_Z_req = value;
        }
    }
    
    /// <summary>
    /// Shear area block, laid out like the section modulus block. Ash_net at position 13 is what
    /// Ash_loc_req's TargetColumn "13" names, and both hold cm2 values with two decimals.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ash act net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net shear area shear [cm2]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double Ash_net {
        get {
            return this._Ash_net;
        }
        set {
            this._Ash_net = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ash loc net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net shear area [cm2]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("13")]
    public double Ash_loc_req {
        get {
            return this._Ash_loc_req;
        }
        set {
            this._Ash_loc_req = value;
        }
    }
    
    /// <summary>
    /// Same percentage rule as Rel_Z_loc_req, also stored by the caller. Example: Ash_net 30 and
    /// Ash_loc_req 25 give 30/25*100 = 120, equal to the Max=120 number in the format string.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel Ash req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: Ash act net/Ash loc net * 100")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double Rel_Ash_req {
        get {
            return this._Rel_Ash_req;
        }
        set {
            this._Rel_Ash_req = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame Ash req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for governing Ash requirement [#]")]
    public string Frame_Ash_req {
        get {
            return this._Frame_Ash_req;
        }
        set {
            this._Frame_Ash_req = value;
        }
    }
    
    /// <summary>
    /// Inertia with attached plating, in cm4. I_act_buc sits at position 17, which I_buc_req's
    /// TargetColumn "17" names.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("I act buc net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net moment of inertia with plating [cm4]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double I_act_buc {
        get {
            return this._I_act_buc;
        }
        set {
            this._I_act_buc = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("I buc req net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Requirede net moment of inertia with plating [cm4]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("17")]
    public double I_buc_req {
        get {
            return this._I_buc_req;
        }
        set {
            this._I_buc_req = value;
        }
    }
    
    /// <summary>
    /// Percentage of actual over required inertia with plating. Example: I_act_buc 8000 and
    /// I_buc_req 10000 give 8000/10000*100 = 80, the Min number of its format.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel_I_buc_req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: I act buc net/I buc req net * 100")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double Rel_I_buc_req {
        get {
            return this._Rel_I_buc_req;
        }
        set {
            this._Rel_I_buc_req = value;
        }
    }
    
    /// <summary>
    /// Frame_I_buc and Frame_I_slend drop the _req suffix that Frame_Z_req and Frame_Ash_req carry,
    /// so the frame property names follow no single pattern.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame I buc req net")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for governing net moment of inertia with plating requirement [#]")]
    public string Frame_I_buc {
        get {
            return this._Frame_I_buc;
        }
        set {
            this._Frame_I_buc = value;
        }
    }
    
    /// <summary>
    /// Inertia without plating, in cm4. I_act_slend sits at position 21, named by I_slend_req's
    /// TargetColumn "21".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("I act slend")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net moment of inertia without plating [cm4]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double I_act_slend {
        get {
            return this._I_act_slend;
        }
        set {
            this._I_act_slend = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("I slend req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("21")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net moment of inertia without plating [cm4]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double I_slend_req {
        get {
            return this._I_slend_req;
        }
        set {
            this._I_slend_req = value;
        }
    }
    
    /// <summary>
    /// Example: I_act_slend 600 and I_slend_req 500 give 600/500*100 = 120; a value below 100 means
    /// the actual inertia falls short of the requirement.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel I slend req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: I act slend/I slend req * 100")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double Rel_I_slend_req {
        get {
            return this._Rel_I_slend_req;
        }
        set {
            this._Rel_I_slend_req = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame I slend req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for net moment of inertia without plating requirement [#]")]
    public string Frame_I_slend {
        get {
            return this._Frame_I_slend;
        }
        set {
            this._Frame_I_slend = value;
        }
    }
    
    /// <summary>
    /// Unlike the other blocks, the web thickness block feeds one actual value at position 25 into
    /// two requirements, tw_min_gr and tw_max_gr, and both name TargetColumn "25". The values are
    /// gross thicknesses in mm with one decimal, and the relative columns hold differences in mm,
    /// not percentages.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw act gr")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross web thickness [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double tw_act_gr {
        get {
            return this._tw_act_gr;
        }
        set {
            this._tw_act_gr = value;
        }
    }
    
    /// <summary>
    /// Lower limit for the web thickness. Its CustomFormat is blank, while tw_max_gr's is "Inv".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw min gr")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum gross flange thickness [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("25")]
    public double tw_min_gr {
        get {
            return this._tw_min_gr;
        }
        set {
            this._tw_min_gr = value;
        }
    }
    
    /// <summary>
    /// A difference, not a ratio: per the description, tw_min_gr minus tw_act_gr, so a positive
    /// value means the web is thinner than the minimum. Example: minimum 12.0 and actual 11.0 give
    /// +1.0; actual 13.5 gives -1.5. The format carries Min=-2, Max=2.1 and Inv instead of the
    /// 80/120 of the percentage columns.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tw min req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("tw min gr - tw act gr [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double Rel_tw_min_req {
        get {
            return this._Rel_tw_min_req;
        }
        set {
            this._Rel_tw_min_req = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame tw min req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for minimum gross flange thickness [#]")]
    public string Frame_tw_min_req {
        get {
            return this._Frame_tw_min_req;
        }
        set {
            this._Frame_tw_min_req = value;
        }
    }
    
    /// <summary>
    /// Upper limit for the same web thickness, and the second required column that names
    /// TargetColumn "25".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw max gr")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Maximum gross flange thickness [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Inv")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("25")]
    public double tw_max_gr {
        get {
            return this._tw_max_gr;
        }
        set {
            this._tw_max_gr = value;
        }
    }
    
    /// <summary>
    /// The operands are reversed from the minimum check: tw_act_gr minus tw_max_gr. A positive
    /// value therefore again means the limit is breached. Example: maximum 20.0 and actual 22.0
    /// give +2.0; actual 18.5 gives -1.5.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tw max req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("tw act gr - tw max gr [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double Rel_tw_max_req {
        get {
            return this._Rel_tw_max_req;
        }
        set {
            this._Rel_tw_max_req = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame tw max req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for minimum gross flange thickness [#]")]
    public string Frame_tw_max_req {
        get {
            return this._Frame_tw_max_req;
        }
        set {
            this._Frame_tw_max_req = value;
        }
    }
    
    /// <summary>
    /// Flange thickness block. tf_act_gr sits at position 32, matched by tf_req_gr's TargetColumn
    /// "32". Like the web block, it reports a difference in mm.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tf act gr")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross flange thickness [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double tf_act_gr {
        get {
            return this._tf_act_gr;
        }
        set {
            this._tf_act_gr = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tf req gr")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required gross flange thickness [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("32")]
    public double tf_req_gr {
        get {
            return this._tf_req_gr;
        }
        set {
            this._tf_req_gr = value;
        }
    }
    
    /// <summary>
    /// Required minus actual, so a flange thinner than required gives a positive number. Example:
    /// tf_req_gr 15.0 and tf_act_gr 14.0 give +1.0, while an actual 16.5 gives -1.5.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tf req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("tf req gr - tf act gr [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double Rel_tf_req {
        get {
            return this._Rel_tf_req;
        }
        set {
            this._Rel_tf_req = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame tf req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for gross flange thickness requirement [#]")]
    public string Frame_tf_req {
        get {
            return this._Frame_tf_req;
        }
        set {
            this._Frame_tf_req = value;
        }
    }
    
    /// <summary>
    /// Flange breadth block. bf_act_gr sits at position 36, the number bf_req_gr's TargetColumn
    /// names; values are gross breadths in mm with one decimal.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("bf act gr")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross flange breadth [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double bf_act_gr {
        get {
            return this._bf_act_gr;
        }
        set {
            this._bf_act_gr = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("bf req gr")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required gross flange breadth [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("36")]
    public double bf_req_gr {
        get {
            return this._bf_req_gr;
        }
        set {
            this._bf_req_gr = value;
        }
    }
    
    /// <summary>
    /// Required minus actual, like Rel_tf_req. Breadths are larger numbers than thicknesses, so
    /// differences easily leave the -2 to 2.1 band of the format. Example: bf_req_gr 150.0 and
    /// bf_act_gr 140.0 give +10.0.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel bf req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("bf req gr - bf act gr [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double Rel_bf_req {
        get {
            return this._Rel_bf_req;
        }
        set {
            this._Rel_bf_req = value;
        }
    }
    
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame bf req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for gross flange breadth requirement [#]")]
    public string Frame_bf_req {
        get {
            return this._Frame_bf_req;
        }
        set {
            this._Frame_bf_req = value;
        }
    }
    
    /// <summary>
    /// Buckling utilization block. Eta_act sits at position 40, matched by Eta_all's TargetColumn
    /// "40". Eta_act is the only actual-value property without a TargetColumn attribute; the others
    /// set "-1".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Eta act")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Eta actual")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double Eta_act {
        get {
            return this._Eta_act;
        }
        set {
            this._Eta_act = value;
        }
    }
    
    /// <summary>
    /// Allowed utilization with two decimals. Its CustomFormat holds Inv, like tw_max_gr, since for
    /// this quantity the allowed value is an upper bound.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Eta all")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Eta allowed")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("40")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Inv;")]
    public double Eta_all {
        get {
            return this._Eta_all;
        }
        set {
            this._Eta_all = value;
        }
    }
    
    /// <summary>
    /// The ratio runs the other way from the section checks (allowed over actual), so a lower
    /// utilization scores higher. Example: Eta_all 1.00 and Eta_act 0.80 give 1.00/0.80*100 = 125,
    /// while Eta_act 1.25 gives 80. It is the only relative column with ColumnType "2"; the others
    /// use "0".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Eta rel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: eta all/eta act * 100")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
    public double Rel_Eta {
        get {
            return this._Rel_Eta;
        }
        set {
            this._Rel_Eta = value;
        }
    }
    
    /// <summary>
    /// Last column property, at position 43. Appending a new block after it keeps every existing
    /// TargetColumn number valid; inserting one earlier does not.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Frame eta req")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Frame for buckling utilization factor requirement [#]")]
    public string Frame_Eta {
        get {
            return this._Frame_Eta;
        }
        set {
            this._Frame_Eta = value;
        }
    }
    
    /// <summary>
    /// Set per instance to the fixed text RowMetaData and never reassigned in this class, so every
    /// row returns the same text. As a field of a [Serializable] type, it is also written with each
    /// serialized row.
    /// </summary>
    private string _metaDataReference = "RowMetaData";

    /// <summary>
    /// Returns _isMetaDataClass as stored; nothing here sets it, so a row of this class reports
    /// false.
    /// </summary>
    public bool IsMetaDataClass() {
        return this._isMetaDataClass;
    }
    
    /// <summary>
    /// A method, not a property, so it carries none of the GALDALOR attributes the column
    /// properties use, and it always yields the text held in _metaDataReference.
    /// </summary>
    public string GetMetaDataReference() {
        return this._metaDataReference;
    }
}

/*
 * Holds one result row for a stiffener on a panel: identifiers, a position, profile data, seven
 * text checks for aft and fwd frames, and four corrosion additions. Every property is a plain
 * get/set over a private backing field with no validation or derivation, so the caller supplies
 * each value, and related values are never kept in step automatically. The imported metadata
 * attributes give each property a display name, a declared type, column settings, decimals and a
 * description; attributes only take effect when other code reads them through reflection. Two
 * methods return class-level values held in private fields.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces;

/// <summary>
/// Summary of required connection and connection strength for position based scantling modules.
/// </summary>

[global::System.Serializable]
public class PositionConnectionStrengthSummary
{

    /// <summary>
    /// Backing fields keep values exactly as set. String fields start as null and double fields as
    /// 0 until a caller assigns them.
    /// </summary>
    private string _PanelScriptID;

    private string _Panel;

    private string _StiffenerScriptID;

    private string _Stiffener;

    /// <summary>
    /// Coordinates are stored with full precision whatever decimals the metadata declares; 12345.6
    /// set here is read back as 12345.6.
    /// </summary>
    private double _XPos;

    private double _YPos;

    private double _ZPos;

    private string _ProfileType;

    private string _Dimension;

    private string _GoverningReq;

    /// <summary>
    /// The seven check fields are strings, not booleans, so any text can be stored. Nothing here
    /// restricts them to the values named in their CustomFormat attributes.
    /// </summary>
    private string _ConnOK;

    private string _AftFrameOK;

    private string _FwdFrameOK;

    private string _SeaImpactAftFrameOK;

    private string _SeaImpactFwdFrameOK;

    private string _WeldingAftFrameOK;

    private string _WeldingFwdFrameOK;

    /// <summary>
    /// Corrosion additions in millimetres, per the descriptions, kept separately for aft and fwd. A
    /// value of 0 can mean either unset or a real zero, and the class can't tell these apart.
    /// </summary>
    private double _tcPSMaft;

    private double _tcPSMfwd;

    private double _tcWebStiffAft;

    private double _tcWebStiffFwd;

    private bool _isMetaDataClass;

    /// <summary>
    /// Set once in the initializer and never reassigned by any member of this class, so
    /// GetMetaDataReference returns "RowMetaData" for every instance.
    /// </summary>
    private string _metaDataReference = "RowMetaData";

    /// <summary>
    /// Each property carries the same kind of attribute set. Name gives a display label,
    /// ParameterType names the CLR type as a string, and Description holds text with units. The
    /// compiler does not check ParameterType against the real property type, so changing a
    /// property's type means editing this string too.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
    public string PanelScriptID
    {
        get
        {
            return this._PanelScriptID;
        }
        set
        {
            this._PanelScriptID = value;
        }
    }

    /// <summary>
    /// Panel is the name counterpart of PanelScriptID. It declares ColumnType "1" and ColumnVisible
    /// "0" where the ID declares "0" and "2", so the two carry separate column settings although
    /// both describe the same panel.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
    public string Panel
    {
        get
        {
            return this._Panel;
        }
        set
        {
            this._Panel = value;
        }
    }

    /// <summary>
    /// StiffenerScriptID repeats the PanelScriptID attribute values, and Stiffener repeats those of
    /// Panel, so the ID and name settings are set up alike for both panels and stiffeners.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener ID")]
    public string StiffenerScriptID
    {
        get
        {
            return this._StiffenerScriptID;
        }
        set
        {
            this._StiffenerScriptID = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
    public string Stiffener
    {
        get
        {
            return this._Stiffener;
        }
        set
        {
            this._Stiffener = value;
        }
    }

    /// <summary>
    /// Unlike YPos and ZPos, XPos declares ColumnType "4" rather than "1". All three share
    /// ColumnVisible "1" and zero decimals.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
    public double XPos
    {
        get
        {
            return this._XPos;
        }
        set
        {
            this._XPos = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y coordinate [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    public double YPos
    {
        get
        {
            return this._YPos;
        }
        set
        {
            this._YPos = value;
        }
    }

    /// <summary>
    /// Setting one coordinate leaves the others alone, so a row with only ZPos assigned still
    /// reports X and Y as 0.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z coordinate [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    public double ZPos
    {
        get
        {
            return this._ZPos;
        }
        set
        {
            this._ZPos = value;
        }
    }

    /// <summary>
    /// ProfileType and Dimension are free text. Nothing here parses or checks the dimension string,
    /// so any format the caller passes is kept as is.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
    public string ProfileType
    {
        get
        {
            return this._ProfileType;
        }
        set
        {
            this._ProfileType = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
    public string Dimension
    {
        get
        {
            return this._Dimension;
        }
        set
        {
            this._Dimension = value;
        }
    }

    /// <summary>
    /// GoverningReq stores the requirement text as given. It is not worked out from the check
    /// columns below, so the caller must keep it consistent with them.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Governing Req.")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Governing requirement")]
    public string GoverningReq
    {
        get
        {
            return this._GoverningReq;
        }
        set
        {
            this._GoverningReq = value;
        }
    }

    /// <summary>
    /// ConnOK is described as covering both fwd and aft frames, yet its setter reads neither
    /// AftFrameOK nor FwdFrameOK. Whoever fills the row must set it to agree with them. It is the
    /// only check whose ColumnVisible is not "0".
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Conn OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required connection fwd frame and aft frame OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    public string ConnOK
    {
        get
        {
            return this._ConnOK;
        }
        set
        {
            this._ConnOK = value;
        }
    }

    /// <summary>
    /// The remaining six checks split into aft and fwd for yielding, sea impact and welding. Each
    /// declares ColumnType "3", TargetColumn "-1", ColumnVisible "0" and the same CustomFormat
    /// string.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Yielding aft OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required connection aft frame OK, yielding")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    public string AftFrameOK
    {
        get
        {
            return this._AftFrameOK;
        }
        set
        {
            this._AftFrameOK = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Yielding fwd OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required connection fwd frame OK, yielding")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    public string FwdFrameOK
    {
        get
        {
            return this._FwdFrameOK;
        }
        set
        {
            this._FwdFrameOK = value;
        }
    }

    /// <summary>
    /// The sea impact checks are stored apart from the yielding checks. One frame can pass yielding
    /// and fail sea impact, and the row keeps both results.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sea imp aft OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required connection aft frame OK, sea impact")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    public string SeaImpactAftFrameOK
    {
        get
        {
            return this._SeaImpactAftFrameOK;
        }
        set
        {
            this._SeaImpactAftFrameOK = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sea imp fwd OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required connection fwd frame OK, sea impact")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    public string SeaImpactFwdFrameOK
    {
        get
        {
            return this._SeaImpactFwdFrameOK;
        }
        set
        {
            this._SeaImpactFwdFrameOK = value;
        }
    }

    /// <summary>
    /// Welding results follow the same aft/fwd split. A null passed to the setter is kept as null,
    /// because the setter stores whatever it receives.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Welding aft OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required welding aft frame OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    public string WeldingAftFrameOK
    {
        get
        {
            return this._WeldingAftFrameOK;
        }
        set
        {
            this._WeldingAftFrameOK = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Welding fwd OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required welding fwd frame OK")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
    public string WeldingFwdFrameOK
    {
        get
        {
            return this._WeldingFwdFrameOK;
        }
        set
        {
            this._WeldingFwdFrameOK = value;
        }
    }

    /// <summary>
    /// The tc values declare one decimal where the coordinates declare zero. They declare
    /// ColumnType "0", like the script ID properties.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc PSM aft")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition slot/lug, aft frame [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double tcPSMaft
    {
        get
        {
            return this._tcPSMaft;
        }
        set
        {
            this._tcPSMaft = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc PSM fwd")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition slot/lug, fwd frame [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double tcPSMfwd
    {
        get
        {
            return this._tcPSMfwd;
        }
        set
        {
            this._tcPSMfwd = value;
        }
    }

    /// <summary>
    /// The web stiffener additions are independent of the PSM ones. A caller needing the larger of
    /// aft and fwd must compare them itself; for example, 2.0 aft and 2.5 fwd give 2.5.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc web stiff aft")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition top stiffener, aft frame [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double tcWebStiffAft
    {
        get
        {
            return this._tcWebStiffAft;
        }
        set
        {
            this._tcWebStiffAft = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc web stiff fwd")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition top stiffener, fwd frame [mm]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    public double tcWebStiffFwd
    {
        get
        {
            return this._tcWebStiffFwd;
        }
        set
        {
            this._tcWebStiffFwd = value;
        }
    }

    /// <summary>
    /// These two are methods rather than properties, so they carry no metadata attributes and don't
    /// appear among the properties that Type.GetProperties returns for this class.
    /// </summary>
    public bool IsMetaDataClass()
    {
        return this._isMetaDataClass;
    }

    public string GetMetaDataReference()
    {
        return this._metaDataReference;
    }
}

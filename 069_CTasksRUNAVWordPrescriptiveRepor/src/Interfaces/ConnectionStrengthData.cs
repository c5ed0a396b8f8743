/*
 * Holds one result row of a connection strength check for a stiffener joining a PSM web. The row
 * carries identifiers, position, profile data, loads, areas, stresses, their permissible limits
 * and three Yes/No-style results. Every value sits in a private field behind a plain get/set
 * property with no checks or computation, so the code that fills a row is responsible for keeping
 * it consistent. Attributes on each property carry display metadata: column name, alignment,
 * decimal places, visibility state, description and, for some, a target column. The two methods at
 * the end return constant values, false and the text RowMetaData.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.Nauticus.Hull.Basis.BRepMath;
using System.Linq;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// Auto generated code for C# class 'ConnectionStrengthData'
    /// </summary>
    [Serializable()]
    public class ConnectionStrengthData
    {
        //Strings
        private String _PanelScriptID;

        /// <summary>
        /// Script IDs are stored exactly as given, null included. The visibility value
        /// False_because_notDefined marks this and the other bookkeeping properties apart from the
        /// report values hidden with False_because_notSpecifiedByTag.
        /// </summary>
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType(_ColumnType.Left)] 
        public String PanelScriptID { get => _PanelScriptID; set => _PanelScriptID = value; }

        /// <summary>
        /// Because the class is marked [Serializable], the runtime serialization formatters record
        /// private fields such as this one, not the properties. Renaming or retyping a backing
        /// field therefore changes the stored form even when the property stays the same.
        /// </summary>
        private String _Panel;

        /// <summary>
        /// The header text comes from the Name attribute, not from the property identifier.
        /// Renaming the property leaves the column label unchanged, and changing the label needs no
        /// code change.
        /// </summary>
        [Name("Panel")]
        [ColumnType(_ColumnType.Right)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Panel name")]
        [ParameterType("System.String")]
        public String Panel { get => _Panel;
            set => _Panel = value; }

        private String _StiffenerScriptID;

        [Name("StiffenerScriptID")]
        [ColumnType(_ColumnType.Left)] 
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        [ParameterType("System.String")]
        public String StiffenerScriptID { get => _StiffenerScriptID; set => _StiffenerScriptID = value; }

        private String _Name;

        /// <summary>
        /// The label here is Stiffener while the member is called Name. A search for one string
        /// will not find the other, so keep both in mind when tracing this column.
        /// </summary>
        [Name("Stiffener")]
        [ColumnType(_ColumnType.Right)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [ParameterType("System.String")]
        [Description("Stiffener number")]
        public String Name { get => _Name; set => _Name = value; }

        //Doubles
        private Double _XPos;

        /// <summary>
        /// Positions are in millimetres and shown with no decimals, unlike S1, S2 and Draught,
        /// which are in metres. No conversion happens in this class, so whatever fills the row must
        /// supply millimetres here.
        /// </summary>
        [Name("X Pos")]
        [ColumnType(_ColumnType.Right)]
        [NumberOfDecimals(0)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Description("x-position [mm]")]
        [ParameterType("System.Double")]
        public Double XPos { get => _XPos; set => _XPos = value; }

        private Double _YPos;

        [Name("Y Pos")]
        [ColumnType(_ColumnType.Right)]
        [NumberOfDecimals(0)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [ParameterType("System.Double")]
        [Description("Y coordinate [mm]")]
        public Double YPos { get => _YPos; set => _YPos = value; }

        /// <summary>
        /// An unset Double reads 0 and an unset String reads null. A row cannot tell a coordinate
        /// that was never filled from one that really is zero.
        /// </summary>
        private Double _ZPos;

        /// <summary>
        /// ParameterType is written first here, unlike XPos and YPos. The language attaches the
        /// same set of attributes whichever order they are written in.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("Z Pos")]
        [ColumnType(_ColumnType.Right)]
        [NumberOfDecimals(0)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Description("Z coordinate [mm]")]
        public Double ZPos { get => _ZPos; set => _ZPos = value; }

        /// <summary>
        /// The ParameterType text repeats the property's own CLR type name. If a property's type is
        /// changed, this string has to be changed with it, since nothing links the two.
        /// </summary>
        private String _ProfileType;

        [ParameterType("System.String")]
        [Name("Profile type")]
        [ColumnType(_ColumnType.Right)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Profile type")]
        public String ProfileType { get => _ProfileType; set => _ProfileType = value; }

        private String _Dimension;

        [ParameterType("System.String")]
        [Name("Dimension")]
        [ColumnType(_ColumnType.Right)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Stiffener dimension")]
        public String Dimension { get => _Dimension; set => _Dimension = value; }

        /// <summary>
        /// The three check results are strings, not bools, and all three carry the same
        /// CustomFormat text and TargetColumn(-1). Any formatting rule therefore sees exactly the
        /// text that was stored, including its case and spacing.
        /// </summary>
        private String _isOK;

        /// <summary>
        /// isOK is the only property marked True_because_SpecifiedByTag. Its label is Tot conn OK,
        /// and its description places it over both the web stiffener and the shear connection
        /// checks.
        /// </summary>
        [ParameterType("System.String")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("Tot conn OK")]
        [ColumnType(_ColumnType.Center)]
        [NumberOfDecimals(0)]
        [TargetColumn(-1)]
        [ColumnVisible(_ColumnVisible.True_because_SpecifiedByTag)]
        [Description("Required total PSM (web stiff and shear) connection OK")]
        public String isOK { get => _isOK; set => _isOK = value; }
        
        /// <summary>
        /// WebStiffConnOK is hidden by default while isOK is shown. This class does not derive isOK
        /// from it or from ShearConnOK, so all three must be set by the caller.
        /// </summary>
        private String _WebStiffConnOK;

        [ParameterType("System.String")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("Web stiff conn OK")]
        [ColumnType(_ColumnType.Center)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [TargetColumn(-1)]
        [NumberOfDecimals(0)]
        [Description("Required PSM web stiffener connection OK")]
        public String WebStiffConnOK { get => _WebStiffConnOK; set => _WebStiffConnOK = value; }

        private String _ShearConnOK;

        [ParameterType("System.String")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("Shear conn OK")]
        [ColumnType(_ColumnType.Center)]
        [NumberOfDecimals(0)]
        [TargetColumn(-1)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Required shear connection to PSM web OK")]
        public String ShearConnOK { get => _ShearConnOK; set => _ShearConnOK = value; }

        /// <summary>
        /// Corrosion additions are stored in millimetres with one decimal. They sit beside the
        /// stresses but are never applied to any area inside this class.
        /// </summary>
        private Double _tcPSM;

        [ParameterType("System.Double")]
        [Name("tc PSM")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Corrosion addition slot/lug [mm]")]
        [NumberOfDecimals(1)]
        public Double tcPSM
        {
            get => _tcPSM;
            set => _tcPSM = value;
        }

        private Double _tcWebStiff;

        [ParameterType("System.Double")]
        [Name("tc web stiff")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Corrosion addition top stiffener [mm]")]
        [NumberOfDecimals(1)]
        public Double tcWebStiff { get => _tcWebStiff; set => _tcWebStiff = value; }

        /// <summary>
        /// The stress and limit properties carry neighbouring TargetColumn numbers. SigmaW has 14
        /// and SigmaWPerm 15, SigmaWC 17 and SigmaWCPerm 18, TauW 20 and TauPerm 21. Keep these
        /// numbers in step if columns are added or moved.
        /// </summary>
        private Double _SigmaWPerm;

        [ParameterType("System.Double")]
        [Name("sigma w perm")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [TargetColumn(15)]
        [Description("Permissable direct stress PSM web stiffener away from weld connection [N/mm^2]")]
        [NumberOfDecimals(1)]
        public Double SigmaWPerm
        {
            get => _SigmaWPerm;
            set => _SigmaWPerm = value;
        }

        /// <summary>
        /// SigmaW is the value away from the weld; SigmaWC further down is the value in way of the
        /// weld. Each has its own limit property, so the two checks stay separate rows of data, not
        /// one.
        /// </summary>
        private Double _SigmaW;
        
        [ParameterType("System.Double")]
        [Name("sigma w")]
        [ColumnType(_ColumnType.Center)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [TargetColumn(14)]
        [Description("Direct stress PSM web stiffener away from weld connection [N/mm^2]")]
        [NumberOfDecimals(1)]
        public Double SigmaW { get => _SigmaW; set => _SigmaW = value; }

        /// <summary>
        /// Has only a type attribute and the not-defined visibility, with no label, unit or
        /// decimals. Nothing here derives it from SigmaW or SigmaWPerm, so the filler must set it
        /// on its own.
        /// </summary>
        private Double _UsSigmaW;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double UsSigmaW { get => _UsSigmaW; set => _UsSigmaW = value; }

        private Double _SigmaWCPerm;

        [ParameterType("System.Double")]
        [Name("sigma wc perm")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [TargetColumn(18)]
        [Description("Permissable direct stress PSM web stiffener iwo weld connection [N/mm^2]")]
        [NumberOfDecimals(1)]
        public Double SigmaWCPerm
        {
            get => _SigmaWCPerm;
            set => _SigmaWCPerm = value;
        }

        private Double _SigmaWC;

        [ParameterType("System.Double")]
        [Name("sigma wc")]
        [ColumnType(_ColumnType.Center)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [TargetColumn(17)]
        [Description("Direct stress PSM web stiffener iwo weld connection [N/mm^2]")]
        [NumberOfDecimals(1)]
        public Double SigmaWC { get => _SigmaWC; set => _SigmaWC = value; }

        /// <summary>
        /// Like UsSigmaW, it carries no label or description and is stored independently of SigmaWC
        /// and SigmaWCPerm.
        /// </summary>
        private Double _UsSigmaWC;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double UsSigmaWC { get => _UsSigmaWC; set => _UsSigmaWC = value; }

        /// <summary>
        /// TauPerm has one permissible value per row. Its partner TauW is labelled as the shear
        /// stress in the shear connection to the PSM.
        /// </summary>
        private Double _TauPerm;

        [ParameterType("System.Double")]
        [Name("tau perm")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Permissable shear stress [N/mm^2]")]
        [TargetColumn(21)]
        [NumberOfDecimals(1)]
        public Double TauPerm { get => _TauPerm; set => _TauPerm = value; }

        private Double _TauW;
        
        [ParameterType("System.Double")]
        [Name("tau w")]
        [ColumnType(_ColumnType.Center)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Shear stress shear connection to PSM [N/mm^2]")]
        [TargetColumn(20)]
        [NumberOfDecimals(1)]
        public Double TauW { get => _TauW; set => _TauW = value; }

        /// <summary>
        /// Stored without metadata beyond its type. The class does not compute it from TauW and
        /// TauPerm.
        /// </summary>
        private Double _UsTauW;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double UsTauW { get => _UsTauW; set => _UsTauW = value; }

        /// <summary>
        /// The load identification strings are free text with no enum or validation. Equal-looking
        /// values that differ in case or spacing are different values to anything that compares
        /// them.
        /// </summary>
        private String _LoadScenario;

        [ParameterType("System.String")]
        [Name("Load scenario")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Description("Load scenario")]
        public String LoadScenario { get => _LoadScenario; set => _LoadScenario = value; }

        private String _LoadingCondition;

        [ParameterType("System.String")]
        [Name("Load condition")]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [ColumnType(_ColumnType.Left)]
        [Description("Load condition")]
        public String LoadingCondition { get => _LoadingCondition; set => _LoadingCondition = value; }

        /// <summary>
        /// LoadCase and DesignLoadSet are hidden by default, while LoadScenario, LoadingCondition,
        /// SagHog and Loadtype are shown.
        /// </summary>
        private String _LoadCase;

        [ParameterType("System.String")]
        [Name("Load case")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Load case")]
        public String LoadCase { get => _LoadCase; set => _LoadCase = value; }

        private String _SagHog;

        [ParameterType("System.String")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Name("Sag Hog")]
        [Description("Sagging or hogging SWBM")]
        public String SagHog { get => _SagHog; set => _SagHog = value; }

        private String _DesignLoadSet;

        [ParameterType("System.String")]
        [Name("Design load set")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Design load set")]
        public String DesignLoadSet { get => _DesignLoadSet; set => _DesignLoadSet = value; }

        private String _Loadtype;

        [ParameterType("System.String")]
        [Name("Load type")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Description("Load type")]
        public String Loadtype { get => _Loadtype; set => _Loadtype = value; }

        /// <summary>
        /// Draught is in metres with three decimals, so a value such as 12.5 is held as 12.5, not
        /// as millimetres.
        /// </summary>
        private Double _Draught;

        [ParameterType("System.Double")]
        [Name("Draught")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Description("Draught [m]")]
        [NumberOfDecimals(3)]
        public Double Draught { get => _Draught; set => _Draught = value; }

        /// <summary>
        /// Yield stresses are held separately for the PSM and the web stiffener, in N/mm^2 with no
        /// decimals, because the two parts can be of different material.
        /// </summary>
        private Double _ReH_PSM;

        [ParameterType("System.Double")]
        [Name("ReH PSM")]
        [ColumnType(_ColumnType.Left)]
        [NumberOfDecimals(0)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Minimum yield stress PSM [N/mm^2]")]
        public Double ReH_PSM { get => _ReH_PSM; set => _ReH_PSM = value; }

        private Double _ReH_WebStiff;

        [ParameterType("System.Double")]
        [Name("ReH web stiff")]
        [ColumnType(_ColumnType.Left)]
        [NumberOfDecimals(0)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Minimum yield stress web stiffener [N/mm^2]")]
        public Double ReH_WebStiff { get => _ReH_WebStiff; set => _ReH_WebStiff = value; }

        /// <summary>
        /// Spacings are in metres with three decimals, while positions above are in millimetres.
        /// Mixing the two units into one formula needs a factor of 1000.
        /// </summary>
        private Double _S1;

        [ParameterType("System.Double")]
        [Name("S1")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Spacing S1 [m]")]
        [NumberOfDecimals(3)]
        public Double S1 { get => _S1; set => _S1 = value; }

        private Double _S2;
        
        [ParameterType("System.Double")]
        [Name("S2")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Spacing S2 [m]")]
        [NumberOfDecimals(3)]
        public Double S2 { get => _S2; set => _S2 = value; }

        /// <summary>
        /// No relation between W, W1 and W2 is enforced here. Whatever fills the row must keep the
        /// total and its two parts consistent.
        /// </summary>
        private Double _W;
        
        [ParameterType("System.Double")]
        [Name("W")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Total load transmitted through stiffener connection to PSM [kN]")]
        [NumberOfDecimals(1)]
        public Double W { get => _W; set => _W = value; }

        private Double _W1;
        
        [ParameterType("System.Double")]
        [Name("W 1")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Load transmitted through shear connection to PSM [kN]")]
        [NumberOfDecimals(1)]
        public Double W1 { get => _W1; set => _W1 = value; }

        private Double _W2;
        
        [ParameterType("System.Double")]
        [Name("W 2")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Load transmitted through web stiffener connection to PSM [kN]")]
        [NumberOfDecimals(1)]
        public Double W2 { get => _W2; set => _W2 = value; }

        /// <summary>
        /// Areas are in cm^2 and loads in kN while stresses are in N/mm^2. One cm^2 is 100 mm^2 and
        /// one kN is 1000 N, so 100 kN over 10 cm^2 is 100000 N over 1000 mm^2, or 100 N/mm^2. The
        /// class stores results only, so such conversions live where rows are filled.
        /// </summary>
        private Double _Aw;
        
        [ParameterType("System.Double")]
        [Name("A w")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Effective net cross sectional area of PSM web stiffener away from weld connection [cm^2]")]
        [NumberOfDecimals(1)]
        public Double Aw { get => _Aw; set => _Aw = value; }

        private Double _Awc;
        
        [ParameterType("System.Double")]
        [Name("A wc")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Effective net area of PSM web stiffener iwo weld connection [cm^2]")]
        [NumberOfDecimals(1)]
        public Double Awc { get => _Awc; set => _Awc = value; }

        /// <summary>
        /// A1 is the total effective net shear area. This class does not tie it to A1d and A1c
        /// below; they are separate stored values.
        /// </summary>
        private Double _A1;
        
        [ParameterType("System.Double")]
        [Name("A 1")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Effective net shear area [cm^2]")]
        [NumberOfDecimals(1)]
        public Double A1 { get => _A1; set => _A1 = value; }

        /// <summary>
        /// alpha_a and f_c are dimensionless and shown with three decimals. They are stored, not
        /// derived from S1, S2 or any other field here.
        /// </summary>
        private Double _alpha_a;
        
        [ParameterType("System.Double")]
        [Name("alpha a")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Panel aspect ratio")]
        [NumberOfDecimals(3)]
        public Double alpha_a { get => _alpha_a; set => _alpha_a = value; }

        private Double _f_c;
        
        [ParameterType("System.Double")]
        [Name("f c")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Collar load factor")]
        [NumberOfDecimals(3)]
        public Double f_c { get => _f_c; set => _f_c = value; }

        /// <summary>
        /// P1 belongs to the aft side of the connection and P2 to the forward side, both in kN/m^2.
        /// Swapping them changes which side each value is reported for.
        /// </summary>
        private Double _P1;
        
        [ParameterType("System.Double")]
        [Name("P 1")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Stiffener design pressure aft side of connection [kN/m^2]")]
        [NumberOfDecimals(1)]
        public Double P1 { get => _P1; set => _P1 = value; }

        private Double _P2;
        
        [ParameterType("System.Double")]
        [Name("P 2")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.False_because_notSpecifiedByTag)]
        [Description("Stiffener design pressure fwd side of connection [kN/m^2]")]
        [NumberOfDecimals(1)]
        public Double P2 { get => _P2; set => _P2 = value; }

        /// <summary>
        /// f1 is one of the few calculation inputs marked as visible, along with A1d and A1c. It is
        /// shown with two decimals.
        /// </summary>
        private Double _f1;
        
        [ParameterType("System.Double")]
        [Name("f 1")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Description("Shear stiffness coefficient")]
        [NumberOfDecimals(2)]
        public Double f1 { get => _f1; set => _f1 = value; }

        /// <summary>
        /// A1d excludes the lug or collar plate and A1c covers only that plate, both in cm^2. Both
        /// are visible by default.
        /// </summary>
        private Double _A1d;
        
        [ParameterType("System.Double")]
        [Name("A 1d")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Description("Net shear connection area excluding lug or collar plate [cm^2]")]
        [NumberOfDecimals(1)]
        public Double A1d { get => _A1d; set => _A1d = value; }

        private Double _A1c;
        
        [ParameterType("System.Double")]
        [Name("A 1c")]
        [ColumnType(_ColumnType.Left)]
        [ColumnVisible(_ColumnVisible.True_because_notSpecifiedByTag)]
        [Description("Net shear connection area of lug or collar plate [cm^2]")]
        [NumberOfDecimals(1)]
        public Double A1c { get => _A1c; set => _A1c = value; }

        /// <summary>
        /// These four thickness-style values, like dw1, dw2, dwc1 and dwc2, carry only a type
        /// attribute and the not-defined visibility. They have no label, unit or description to say
        /// how they are displayed.
        /// </summary>
        private Double _tleg_s;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double tleg_s { get => _tleg_s; set => _tleg_s = value; }

        private Double _tleg_w;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double tleg_w { get => _tleg_w; set => _tleg_w = value; }

        private Double _tleg;

        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double tleg { get => _tleg; set => _tleg = value; }

        private Double _tleg_min;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double tleg_min { get => _tleg_min; set => _tleg_min = value; }

        /// <summary>
        /// AftFwd is the only int and the only property without a ParameterType attribute. Any code
        /// that reads ParameterType from every property will find none on it.
        /// </summary>
        private int _AftFwd;
        
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public int AftFwd { get => _AftFwd; set => _AftFwd = value; }

        private Double _dw1;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double dw1 { get => _dw1; set => _dw1 = value; }

        private Double _dw2;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double dw2 { get => _dw2; set => _dw2 = value; }

        private Double _dwc1;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double dwc1 { get => _dwc1; set => _dwc1 = value; }

        private Double _dwc2;
        
        [ParameterType("System.Double")]
        [ColumnVisible(_ColumnVisible.False_because_notDefined)]
        public Double dwc2 { get => _dwc2; set => _dwc2 = value; }

        /// <summary>
        /// The flag starts as false and is never written anywhere in this class, so IsMetaDataClass
        /// returns false for every instance.
        /// </summary>
        bool _isMetaDataClass = false;

        /// <summary>
        /// Being a method rather than a property, it stays out of any list of the class's
        /// properties, so it never appears as a column.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// The reference text is fixed at RowMetaData and no member changes it.
        /// GetMetaDataReference therefore returns that same string for every row.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Like IsMetaDataClass, this is a method and not a property, so enumerating the properties
        /// for columns does not pick it up.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
}

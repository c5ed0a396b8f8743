/*
 * Holds one result row of a bracket yielding check, identified by panel and stiffener, as a
 * serializable record. It stores the x/y/z position, the gross flange and web dimensions and
 * corrosion additions of a lower and an upper bracket, the actual and required minimum net section
 * moduli for each bracket, a yield stress and a pass flag. Every property is a plain get/set over
 * a private field with no validation or computation, so the values are filled in and read
 * elsewhere. Each property also carries attributes from the imported metadata namespace: a display
 * name, a type string, a decimal count, a visibility value, a description with units and a custom
 * format.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;


    /// <summary>
    /// Standard .NET serialization copies the object by its fields, so the private
    /// _metaDataReference and _isMetaDataClass are serialized along with the property values.
    /// </summary>
    [Serializable]
    public class MainFrameBracketYieldingResults
    {
        /// <summary>
        /// Set to the fixed tag RowMetaData and never reassigned in this class, so
        /// GetMetaDataReference returns the same string for every instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Panel identification
        /// </summary>
        private string _PanelScriptID = null;
        /// <summary>
        /// Attribute arguments are strings even when they hold numbers, as in
        /// NumberOfDecimals("0"). The two script ID properties use ColumnVisible("2"), while Panel
        /// and Name use "0", so IDs and names carry different visibility values.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        
        /// <summary>
        /// Panel identification
        /// </summary>
        private string _Panel = null;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel Name")]
        [CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        
        /// <summary>
        /// Stiffener identification
        /// </summary>
        private string _StiffenerScriptID = null;
        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener identification")]
        [CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }
        /// <summary>
        /// Stiffener number
        /// </summary>
        private string _Name = null;
        /// <summary>
        /// The stiffener number is kept as a string, not a numeric type, so the text is stored
        /// exactly as given. It defaults to null.
        /// </summary>
        [Name("Name")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        [CustomFormat(" ")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        
        /// <summary>
        /// X Position
        /// </summary>
        private double _XPos;
        /// <summary>
        /// XPos uses ColumnType("4") and zero decimals, while YPos and ZPos use ColumnType("1")
        /// with one decimal. All three are in mm according to their descriptions and default to 0.0
        /// when unset.
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        
        /// <summary>
        /// Y Position
        /// </summary>
        private double _YPos;
        [Name("Y Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("y coordinate [mm]")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }
        
        /// <summary>
        /// Z Position
        /// </summary>
        private double _ZPos;
        [Name("Z Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("z coordinate [mm]")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }
        
        /// <summary>
        /// Lower Bracket t_f
        /// </summary>
        private double _t_f_LB;
        /// <summary>
        /// The lower bracket group (t_f_LB, b_f_LB, t_LB, h_LB) mirrors the upper group (t_f_UB,
        /// b_f_UB, t_UB, h_UB). Keep both groups parallel when changing units or attributes, so the
        /// two brackets are described alike.
        /// </summary>
        [Name("tf LB")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross flange thickness lower bracket [mm]")]
        [CustomFormat(" ")]
        public double t_f_LB
        {
            get { return _t_f_LB; }
            set { _t_f_LB = value; }
        }
        
        /// <summary>
        /// Lower Bracket b_f
        /// </summary>
        private double _b_f_LB;
        [Name("bf LB")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross flange breadth lower bracket [mm]")]
        [CustomFormat(" ")]
        public double b_f_LB
        {
            get { return _b_f_LB; }
            set { _b_f_LB = value; }
        }
        
        /// <summary>
        /// Some properties carry no ColumnType attribute: t_LB, t_f_UB, b_f_UB, h_UB, both
        /// corrosion additions and R_eH. h_LB has no ColumnVisible attribute. How these are handled
        /// depends on whatever code reads the attributes.
        /// </summary>
        private double _t_LB;
        [Name("t LB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross web thickness lower bracket [mm]")]
        [CustomFormat(" ")]
        public double t_LB
        {
            get { return _t_LB; }
            set { _t_LB = value; }
        }
        
        /// <summary>
        /// Lower Bracket h_w
        /// </summary>
        private double _h_LB;
        [Name("h LB")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Web depth of lower bracket [mm]")]
        [CustomFormat(" ")]
        public double h_LB
        {
            get { return _h_LB; }
            set { _h_LB = value; }
        }
        
        /// <summary>
        /// Upper Bracket t_f
        /// </summary>
        private double _t_f_UB;
        [Name("tf UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross flange thickness upper bracket [mm]")]
        [CustomFormat(" ")]
        public double t_f_UB
        {
            get { return _t_f_UB; }
            set { _t_f_UB = value; }
        }
        
        /// <summary>
        /// Upper Bracket b_f
        /// </summary>
        private double _b_f_UB;
        [Name("bf UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross flange breadth upper bracket [mm]")]
        [CustomFormat(" ")]
        public double b_f_UB
        {
            get { return _b_f_UB; }
            set { _b_f_UB = value; }
        }
        
        private double _t_UB;
        [Name("t UB")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross web thickness upper bracket [mm]")]
        [CustomFormat(" ")]
        public double t_UB
        {
            get { return _t_UB; }
            set { _t_UB = value; }
        }
        
        /// <summary>
        /// Upper Bracket h_w
        /// </summary>
        private double _h_UB;
        [Name("h UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Web depth of upper bracket [mm]")]
        [CustomFormat(" ")]
        public double h_UB
        {
            get { return _h_UB; }
            set { _h_UB = value; }
        }
        
        /// <summary>
        /// Corrosion Addition LB
        /// </summary>
        private double _t_c_LB;
        /// <summary>
        /// The corrosion additions for each bracket are stored in mm beside the gross dimensions.
        /// Nothing in this class combines them with the thicknesses.
        /// </summary>
        [Name("tc LB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition lower bracket [mm]")]
        [CustomFormat(" ")]
        public double t_c_LB
        {
            get { return _t_c_LB; }
            set { _t_c_LB = value; }
        }
        
        /// <summary>
        /// Corrosion Addition UB
        /// </summary>
        private double _t_c_UB;
        [Name("tc UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition upper bracket [mm]")]
        [CustomFormat(" ")]
        public double t_c_UB
        {
            get { return _t_c_UB; }
            set { _t_c_UB = value; }
        }

        /// <summary>
        /// Passes
        /// </summary>
        private string _isOK = null;
        /// <summary>
        /// isOK is a string rather than a bool, and it defaults to null. The CustomFormat text
        /// lists only the keys Yes and No!, the latter including its exclamation mark, so a value
        /// matches a colour entry only if it reads exactly one of those.
        /// </summary>
        [Name("Bracket OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }
        
        /// <summary>
        /// Actual net section modulus lower bracket
        /// </summary>
        private double _Z_LB_act_net;
        /// <summary>
        /// Net section moduli are in cm^3 and shown with zero decimals. The class never compares
        /// actual against required values, so isOK is set independently by whatever fills the row.
        /// </summary>
        [Name("Z LB act net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net section modulus lower bracket [cm^3]")]
        [CustomFormat(" ")]
        public double Z_LB_act_net
        {
            get { return _Z_LB_act_net; }
            set { _Z_LB_act_net = value; }
        }
        
        /// <summary>
        /// Required minimum net section modulus lower bracket
        /// </summary>
        private double _Z_LB_min_net;
        /// <summary>
        /// Z_LB_min_net and Z_UB_min_net are the only properties whose TargetColumn is not -1 (18
        /// and 20). Like isOK, both use ColumnType("3"), while the actual moduli use
        /// ColumnType("0").
        /// </summary>
        [Name("Z LB min net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("18")]
        [ColumnVisible("0")]
        [Description("Required minimum net section modulus lower bracket [cm^3]")]
        [CustomFormat(" ")]
        public double Z_LB_min_net
        {
            get { return _Z_LB_min_net; }
            set { _Z_LB_min_net = value; }
        }
        
        /// <summary>
        /// Actual net section modulus upper bracket
        /// </summary>
        private double _Z_UB_act_net;
        /// <summary>
        /// The Name attributes of the upper bracket moduli use underscores, whereas the lower
        /// bracket pair uses spaces ("Z LB act net"). Any lookup by display name must match the
        /// exact text.
        /// </summary>
        [Name("Z_UB_act_net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net section modulus upper bracket [cm^3]")]
        [CustomFormat(" ")]
        public double Z_UB_act_net
        {
            get { return _Z_UB_act_net; }
            set { _Z_UB_act_net = value; }
        }
        
        /// <summary>
        /// Required minimum net section modulus upper bracket
        /// </summary>
        private double _Z_UB_min_net;
        [Name("Z_UB_min_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("20")]
        [ColumnVisible("0")]
        [Description("Required minimum net section modulus upper bracket [cm^3]")]
        [CustomFormat(" ")]
        public double Z_UB_min_net
        {
            get { return _Z_UB_min_net; }
            set { _Z_UB_min_net = value; }
        }
        
        /// <summary>
        /// Yield stress
        /// </summary>
        private double _R_eH;
        /// <summary>
        /// R_eH in N/mm^2 is a single value for the whole row, not split into lower and upper
        /// bracket like the dimensions.
        /// </summary>
        [Name("R eH")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Minimum yield stress for main frame [N/mm^2]")]
        [CustomFormat(" ")]
        public double R_eH
        {
            get { return _R_eH; }
            set { _R_eH = value; }
        }
        /// <summary>
        /// Initialized to false and never assigned by any member of the class, so IsMetaDataClass
        /// returns false for every instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        /// <summary>
        /// This is a method rather than a property and has no metadata attributes, so it stands
        /// apart from the attributed column properties above.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns reference to MetaDataTag for this class
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}

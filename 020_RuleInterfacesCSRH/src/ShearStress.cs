/*
 * Represents one row of plate shear-check data: panel and plate identifiers, the plate's X
 * position and start and end Y/Z coordinates, the load scenario and condition, and thickness,
 * capacity, stress, shear flow, material factor and shear force values. Every property is a plain
 * get/set over its own private backing field, with no validation or derivation. Each property also
 * carries the same set of metadata attributes (name, parameter type, column type, decimals, target
 * column, visibility, description, format) that code reading them through reflection can use.
 * IsMetaDataClass and GetMetaDataReference return a flag and a reference string alongside those
 * attributes.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Being serializable means runtime formatters persist the private fields by name, so renaming
    /// or retyping a backing field stops earlier serialized data from reading back into it.
    /// </summary>
    [System.Serializable]
    public class ShearStress
    {
        #region Private attributes

        /// <summary>
        /// After construction the strings are null and the doubles 0.0 until a caller sets them;
        /// nothing here fills in defaults or checks that identifiers are present.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Plate;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _LoadScenario;
        private string _LoadCondition;
        private double _Q_R_plate;
        private double _tau_i_perm;
        private double _t_gr;
        private double _t_net;
        private double _t_i_net;
        private double _q_vi_net;
        private double _MaterialFactor;
        private double _deltaQ;
        private double _Qst;
        private bool _isMetaDataClass;
        #endregion
        
        #region Public properties

        /// <summary>
        /// Every attribute argument is a string, including the numeric-looking column type, decimal
        /// count, target column and visibility, and CustomFormat is a single space; every property
        /// in this class carries all eight of these attributes.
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
            // Plain assignment with no trimming or null check, so whatever identifier is set is
            // returned unchanged.
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel")]
        [CustomFormat(" ")]
        
        public string Panel

        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
        
        public string PlateScriptID

        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate")]
        [CustomFormat(" ")]
        
        public string Plate

        {
            get { return _Plate; }
            set { _Plate = value; }
        }
        /// <summary>
        /// The Name value is "X Pos" with a space, unlike the property name, so a display name and
        /// its member name cannot be treated as interchangeable when matching columns.
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("X Position")]
        [CustomFormat(" ")]
        
        public double XPos

        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        /// <summary>
        /// Start and end Y/Z are independent doubles; nothing orders them, so an end coordinate may
        /// lie below its start, and no length or orientation is computed here.
        /// </summary>
        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Y-position for start point of plate [mm]")]
        [CustomFormat(" ")]
        
        public double StartY

        {
            get { return _StartY; }
            set { _StartY = value; }
        }
        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Z-position for start point of plate [mm]")]
        [CustomFormat(" ")]
        
        public double StartZ

        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }
        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Y-position for end point of plate [mm]")]
        [CustomFormat(" ")]
        
        public double EndY

        {
            get { return _EndY; }
            set { _EndY = value; }
        }
        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Z-position for end point of plate [mm]")]
        [CustomFormat(" ")]
        
        public double EndZ

        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }
        [Name("Load scenario")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Load scenario")]
        [CustomFormat(" ")]
        
        public string LoadScenario

        {
            get { return _LoadScenario; }
            set { _LoadScenario = value; }
        }
        [Name("Load condition")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Load condition")]
        [CustomFormat(" ")]
        
        public string LoadCondition

        {
            get { return _LoadCondition; }
            set { _LoadCondition = value; }
        }
        /// <summary>
        /// Per the descriptions, capacity and shear forces are in kN while stresses are in N/mm^2
        /// and thicknesses in mm, so any combination of these fields needs a unit conversion that
        /// this class does not do.
        /// </summary>
        [Name("Q R plate")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Vertical hull girder shear capacity for plate [kN]")]
        [CustomFormat(" ")]
        
        public double Q_R_plate

        {
            get { return _Q_R_plate; }
            set { _Q_R_plate = value; }
        }
        [Name("tau i perm")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Permissible shear stress [N/mm^2]")]
        [CustomFormat(" ")]
        
        public double tau_i_perm

        {
            get { return _tau_i_perm; }
            set { _tau_i_perm = value; }
        }
        /// <summary>
        /// Gross, net and equivalent net thickness are stored separately; setting t_gr does not
        /// update t_net or t_i_net, so callers keep the three consistent.
        /// </summary>
        [Name("t gr")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross thickness for plate [mm]")]
        [CustomFormat(" ")]
        
        public double t_gr

        {
            get { return _t_gr; }
            set { _t_gr = value; }
        }
        [Name("t net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Net thickness for plate [mm]")]
        [CustomFormat(" ")]
        
        public double t_net

        {
            get { return _t_net; }
            set { _t_net = value; }
        }
        /// <summary>
        /// Its description ties this value to deltaQ and Qst, yet those setters leave it untouched;
        /// it holds whatever was last assigned, even after deltaQ or Qst change.
        /// </summary>
        [Name("t i net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Equivalent net thickness for plate, considering delta Q and Qst [mm]")]
        [CustomFormat(" ")]
        
        public double t_i_net

        {
            get { return _t_i_net; }
            set { _t_i_net = value; }
        }
        /// <summary>
        /// Eight decimals are requested for display; the stored double keeps full precision
        /// regardless.
        /// </summary>
        [Name("q vi net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("8")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Unit shear flow for hull girder vertical shear force based on net thickness [mm^-1]")]
        [CustomFormat(" ")]
        
        public double q_vi_net

        {
            get { return _q_vi_net; }
            set { _q_vi_net = value; }
        }
        /// <summary>
        /// Displayed under the name k while the property is MaterialFactor; a zero value is stored
        /// without complaint.
        /// </summary>
        [Name("k")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Material factor")]
        [CustomFormat(" ")]
        
        public double MaterialFactor

        {
            get { return _MaterialFactor; }
            set { _MaterialFactor = value; }
        }
        [Name("Delta Q")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Shear force correction [kN]")]
        [CustomFormat(" ")]
        
        public double deltaQ

        {
            // Any sign or magnitude is accepted, including zero or negative corrections.
            get { return _deltaQ; }
            set { _deltaQ = value; }
        }
        [Name("Qst")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Shear force on longitudinal bulkhead from stringer [kN]")]
        [CustomFormat(" ")]
        
        public double Qst

        {
            get { return _Qst; }
            set { _Qst = value; }
        }
        #endregion
        
        #region reflection properties

        /// <summary>
        /// No member of the class assigns _isMetaDataClass, so a newly constructed row reports
        /// false; only a deserialized instance could carry another value.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Initialised to RowMetaData and exposed without a setter, so every constructed instance
        /// returns that same string; the field is also persisted by serialization.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public  string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        #endregion // reflection
    }
}

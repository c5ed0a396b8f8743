//
// ******************************************************************
// CLASS NAME: PlateBucklingSummary.cs
// DESC : Serializable class that contains single panel buckling summary details


using System;
using Model = GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Holds the inputs, intermediate factors and verdict of one plate panel buckling check as a
    /// flat record of strings, doubles and one int. Each value sits behind a get/set property that
    /// stores and returns its backing field unchanged. Nothing is computed, validated or
    /// cross-checked here, so whatever fills the object must keep related values consistent, such
    /// as the thicknesses or the three utilisation factors. Every public property carries a family
    /// of MetaData attributes whose string arguments give a column name, type, decimals, visibility
    /// and formatting. Because the class is marked Serializable, its runtime serialization covers
    /// every field, including the two private metadata fields at the end.
    /// </summary>
    [Serializable]
    public class PlateBucklingSummary
    {
        /// <summary>
        /// Backing fields, one per public property. Until something assigns them, strings stay
        /// null, doubles 0.0 and the int 0, so a reader cannot tell a genuine zero from a value
        /// that was never set.
        /// </summary>
        private string _PanelScriptID;
        private string _PlateScriptID;
        /// <summary>
        /// Panel and Plate hold display names, while the two script IDs above hold separate
        /// identifiers. None of the four is required to be non-null or unique.
        /// </summary>
        private string _Panel;
        private string _Plate;
        /// <summary>
        /// Backing field for EPPId, a free-form string with no format enforced by this class.
        /// </summary>
        private string _EPPId;
        /// <summary>
        /// Position of the panel as one x value plus start and end points in the y-z plane. These
        /// are five independent numbers: nothing checks that start and end differ or that the x
        /// value lies between any bounds.
        /// </summary>
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        /// <summary>
        /// The verdict is kept as a string rather than a bool, so the possible values are whatever
        /// texts the producer writes.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// Actual, allowable and relative utilisation are stored side by side. The relation between
        /// them that the eta_rel description gives is only documented and is never enforced here.
        /// </summary>
        private double _eta_act;
        private double _eta_all;
        private double _eta_rel;
        /// <summary>
        /// Thickness values in millimetres. They cover the corrosion addition, net thicknesses, the
        /// actual gross thickness and the estimated required net and gross thicknesses; each is set
        /// independently.
        /// </summary>
        private double _t_c;
        private double _t_p;
        private double _t_i_n50;
        private double _t_act_gr;
        private double _t_buc;
        private double _t_buc_gr;
        /// <summary>
        /// Panel geometry: side lengths, aspect ratio and stiffener spacing. The aspect ratio is
        /// stored, not derived, so changing a or b leaves alpha as it was.
        /// </summary>
        private double _b;
        private double _a;
        private double _alpha;
        private double _s;
        /// <summary>
        /// Yield stress and the applied normal and shear stresses in N/mm^2. Signs are stored
        /// exactly as supplied, with no normalisation.
        /// </summary>
        private double _R_eH_P;
        private double _sigma_x;
        private double _sigma_y;
        private double _tau;
        /// <summary>
        /// The partial safety factor. The capital _S and the lowercase _s two fields above are
        /// distinct identifiers, because C# is case-sensitive.
        /// </summary>
        private double _S;
        /// <summary>
        /// Load identification strings: scenario, condition, case and the sagging/hogging marker.
        /// All are plain text with no enumeration behind them.
        /// </summary>
        private string _loadScenario;
        private string _loadCondition;
        private string _loadCase;
        private string _SagHog;
        /// <summary>
        /// The description of stressComb allows only 1 or 2, but this field defaults to 0 and its
        /// setter accepts any int. A 0 therefore usually means the value was never assigned.
        /// </summary>
        private int _stressComb;
        /// <summary>
        /// Reference stress and correction factor, stored as produced elsewhere.
        /// </summary>
        private double _Sig_E;
        private double _F_long;
        /// <summary>
        /// The chosen case identifiers are strings, not numbers or enums, so no range check
        /// applies.
        /// </summary>
        private string _caseSig;
        private string _caseTau;
        /// <summary>
        /// Buckling factors (K) and reduction factors (C) for the x, y and shear directions,
        /// followed by the stress multiplier at failure.
        /// </summary>
        private double _K_x;
        private double _K_y;
        private double _K_tau;
        private double _C_x;
        private double _C_y;
        private double _C_tau;
        private double _gammaC;
        /// <summary>
        /// Panel radius in millimetres. It stays 0.0 unless a caller sets it.
        /// </summary>
        private double _radius;
        /// <summary>
        /// Shear force correction, followed by the two psi values, which are the only properties
        /// whose attributes carry neither a Description nor a CustomFormat.
        /// </summary>
        private double _deltaQ_mdf;
        private double _psi_x;
        private double _psi_y;

        #region MetaData

        /// <summary>
        /// Every MetaData attribute here takes a string argument, even for numeric-looking settings
        /// such as ColumnType, NumberOfDecimals, TargetColumn and ColumnVisible. A value like "0"
        /// or "-1" is therefore text, not an int, at the attribute level.
        /// </summary>
        [Model.MetaData.Name("PanelScriptID")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("2")]
        [Model.MetaData.Description("Plate script identification")]
        [Model.MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            // Like every accessor in this class, this getter and setter touch only the backing
            // field. There is no null check, trimming, validation or change notification.
            get { return this._PanelScriptID; }
            set { this._PanelScriptID = value; }
        }
        /// <summary>
        /// The Description text here is word for word the same as on PanelScriptID, so the Name
        /// attribute and the property name are what tell the two columns apart.
        /// </summary>
        [Model.MetaData.Name("PlateScriptID")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("2")]
        [Model.MetaData.Description("Plate script identification")]
        [Model.MetaData.CustomFormat(" ")]
        public string PlateScriptID
        {
            get { return this._PlateScriptID; }
            set { this._PlateScriptID = value; }
        }
        /// <summary>
        /// Panel and Plate use ColumnType "1" and ColumnVisible "0", while the two script IDs use
        /// ColumnType "0" and ColumnVisible "2". The attribute values are the only difference in
        /// how these identifier columns are described.
        /// </summary>
        [Model.MetaData.Name("Panel")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.CustomFormat(" ")]
        [Model.MetaData.Description("Panel name")]
        public string Panel
        {
            get { return this._Panel; }
            set { this._Panel = value; }
        }
        /// <summary>
        /// A plate name string. It is set independently of PlateScriptID, and neither value is
        /// derived from the other.
        /// </summary>
        [Model.MetaData.Name("Plate")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.CustomFormat(" ")]
        [Model.MetaData.Description("Plate name")]
        public string Plate
        {
            get { return this._Plate; }
            set { this._Plate = value; }
        }
        /// <summary>
        /// The Name attribute text ("EPP id") need not match the property identifier. The same
        /// holds for X Pos, t buc OK, S_ and R further down.
        /// </summary>
        [Model.MetaData.Name("EPP id")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("EPP for t_p_req")]
        [Model.MetaData.CustomFormat(" ")]
        public string EPPId
        {
            get { return this._EPPId; }
            set { this._EPPId = value; }
        }
        /// <summary>
        /// XPos is the only property with ColumnType "4". Its value is stored in millimetres as
        /// given, with NumberOfDecimals "0" declared for it.
        /// </summary>
        [Model.MetaData.Name("X Pos")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("4")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("x-position [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double XPos
        {
            get { return this._XPos; }
            set { this._XPos = value; }
        }
        /// <summary>
        /// The four endpoint coordinates share identical attribute values apart from Name and
        /// Description. A change to one column's settings would have to be repeated on the other
        /// three to keep them alike.
        /// </summary>
        [Model.MetaData.Name("Start Y")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Start y-coordinate [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double StartY
        {
            get { return this._StartY; }
            set { this._StartY = value; }
        }
        [Model.MetaData.Name("Start Z")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Start z-coordinate [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double StartZ
        {
            get { return this._StartZ; }
            set { this._StartZ = value; }
        }
        [Model.MetaData.Name("End Y")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("End y-coordinate [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double EndY
        {
            get { return this._EndY; }
            set { this._EndY = value; }
        }
        [Model.MetaData.Name("End Z")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("End z-coordinate [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double EndZ
        {
            get { return this._EndZ; }
            set { this._EndZ = value; }
        }
        /// <summary>
        /// isOK holds the verdict text, and its CustomFormat string pairs the texts Yes and No!
        /// with colours. Any other string stored here falls outside that listed pairing, because
        /// the setter does not restrict the value.
        /// </summary>
        [Model.MetaData.Name("t buc OK")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.ColumnType("3")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Ok or not Ok")]
        [Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return this._isOK; }
            set { this._isOK = value; }
        }
        /// <summary>
        /// eta_act is one of only two properties with a TargetColumn other than "-1"; the other is
        /// t_buc_gr with "17". Several properties, such as t_act_gr and the load strings, carry no
        /// TargetColumn attribute at all.
        /// </summary>
        [Model.MetaData.Name("eta act")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("12")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Actual utilisation factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double eta_act
        {
            get { return this._eta_act; }
            set { this._eta_act = value; }
        }
        /// <summary>
        /// The allowable utilisation is declared with two decimals, while eta_act is declared with
        /// three. The stored double keeps full precision either way.
        /// </summary>
        [Model.MetaData.Name("eta all")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("2")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Allowable utilisation factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double eta_all
        {
            get { return this._eta_all; }
            set { this._eta_all = value; }
        }
        /// <summary>
        /// eta_rel is never computed here. Following its description, eta_all 1.0 with eta_act 0.8
        /// gives 125, which is above the Max=120 in its CustomFormat, and eta_act 1.25 gives 80,
        /// the listed Min. If eta_act is 0, that formula would divide by zero, and with doubles the
        /// stored result would be infinity.
        /// </summary>
        [Model.MetaData.Name("eta rel")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("3")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("% compliance: eta all / eta act * 100")]
        [Model.MetaData.CustomFormat("Min=80;Max=120")]
        public double eta_rel
        {
            get { return this._eta_rel; }
            set { this._eta_rel = value; }
        }
        /// <summary>
        /// Corrosion addition in millimetres. The t_i_n50 description deducts half of it, so t_c
        /// 3.0 means a 1.5 mm deduction for that column; the class itself performs no such
        /// subtraction.
        /// </summary>
        [Model.MetaData.Name("tc")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Corrosion addition [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double t_c
        {
            get { return this._t_c; }
            set { this._t_c = value; }
        }
        /// <summary>
        /// Net plate thickness, declared with one decimal and ColumnVisible "2". It is set
        /// independently of t_act_gr and t_c.
        /// </summary>
        [Model.MetaData.Name("t_p")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("2")]
        [Model.MetaData.Description("Net thickness of plate panel [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double t_p
        {
            get { return this._t_p; }
            set { this._t_p = value; }
        }
        /// <summary>
        /// A net thickness with the 0.5 t_c deduction already applied by whoever sets it. Changing
        /// t_c afterwards does not update this value.
        /// </summary>
        [Model.MetaData.Name("t_i_n50")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("2")]
        [Model.MetaData.Description("Net thickness of plate panel with deduction of 0.5tc [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double t_i_n50
        {
            get { return this._t_i_n50; }
            set { this._t_i_n50 = value; }
        }
        /// <summary>
        /// t_act_gr carries no ColumnType or TargetColumn attribute, unlike most properties above
        /// it. Only Name, type, decimals, visibility, description and format are given.
        /// </summary>
        [Model.MetaData.Name("t act gr")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Actual gross thickness of plate [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double t_act_gr
        {
            get { return this._t_act_gr; }
            set { this._t_act_gr = value; }
        }
        /// <summary>
        /// The Name "t buc net" differs from the property name t_buc. The estimate is stored as
        /// supplied, so it may disagree with t_buc_gr if only one of the two is updated.
        /// </summary>
        [Model.MetaData.Name("t buc net")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.ColumnVisible("2")]
        [Model.MetaData.Description("Estimated minimum net plate thickness to get eta_act=eta_all [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double t_buc
        {
            get { return this._t_buc; }
            set { this._t_buc = value; }
        }
        /// <summary>
        /// t_buc_gr is the only property with ColumnVisible "3", and it carries TargetColumn "17".
        /// Like every other value here it is a plain stored double.
        /// </summary>
        [Model.MetaData.Name("t buc gr")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.ColumnType("3")]
        [Model.MetaData.ColumnVisible("3")]
        [Model.MetaData.TargetColumn("17")]
        [Model.MetaData.Description("Estimated required gross thickness of plate to get eta act = eta all [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double t_buc_gr
        {
            get { return this._t_buc_gr; }
            set { this._t_buc_gr = value; }
        }
        /// <summary>
        /// b is described as the short side and a as the long side, but nothing stops a caller from
        /// storing a value in b that is larger than a.
        /// </summary>
        [Model.MetaData.Name("b")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Short side length of panel [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double b
        {
            get { return this._b; }
            set { this._b = value; }
        }
        /// <summary>
        /// The long side length, in millimetres. Assigning it does not recompute alpha.
        /// </summary>
        [Model.MetaData.Name("a")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Long side length of panel [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double a
        {
            get { return this._a; }
            set { this._a = value; }
        }
        /// <summary>
        /// The aspect ratio is declared with three decimals. It stays whatever was last assigned,
        /// even if a or b change later.
        /// </summary>
        [Model.MetaData.Name("alpha")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Aspect ratio")]
        [Model.MetaData.CustomFormat(" ")]
        public double alpha
        {
            get { return this._alpha; }
            set { this._alpha = value; }
        }
        /// <summary>
        /// Stiffener spacing, declared with no decimals and ColumnVisible "2". It is independent of
        /// a and b.
        /// </summary>
        [Model.MetaData.Name("s")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("2")]
        [Model.MetaData.Description("Spacing between stiffeners [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double s
        {
            get { return this._s; }
            set { this._s = value; }
        }
        /// <summary>
        /// Minimum yield stress of the plate in N/mm^2. It defaults to 0.0 if never set.
        /// </summary>
        [Model.MetaData.Name("ReH P")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Minimum yield stress for plate [N/mm^2]")]
        [Model.MetaData.CustomFormat(" ")]
        public double R_eH_P
        {
            get { return this._R_eH_P; }
            set { this._R_eH_P = value; }
        }
        /// <summary>
        /// The applied stresses sigma_x, sigma_y and tau share identical attributes apart from Name
        /// and Description, each declared with one decimal.
        /// </summary>
        [Model.MetaData.Name("sigma x")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Applied sigma x [N/mm^2]")]
        [Model.MetaData.CustomFormat(" ")]
        public double sigma_x
        {
            get { return this._sigma_x; }
            set { this._sigma_x = value; }
        }
        /// <summary>
        /// Applied sigma y, stored with whatever sign the caller passes.
        /// </summary>
        [Model.MetaData.Name("sigma y")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Applied sigma y [N/mm^2]")]
        [Model.MetaData.CustomFormat(" ")]
        public double sigma_y
        {
            get { return this._sigma_y; }
            set { this._sigma_y = value; }
        }
        /// <summary>
        /// Applied shear stress. There is no check against the yield stress or any other bound.
        /// </summary>
        [Model.MetaData.Name("tau")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Applied shear stress [N/mm^2]")]
        [Model.MetaData.CustomFormat(" ")]
        public double tau
        {
            get { return this._tau; }
            set { this._tau = value; }
        }
        /// <summary>
        /// The Name attribute is "S_", while the property is S. Partial safety factor values are
        /// shown with two decimals.
        /// </summary>
        [Model.MetaData.Name("S_")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("2")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Partial safety factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double S
        {
            get { return this._S; }
            set { this._S = value; }
        }

        /// <summary>
        /// The four load identification properties carry no ColumnType attribute. loadCase is the
        /// only one of them with ColumnVisible "0" instead of "1".
        /// </summary>
        [Model.MetaData.Name("Load scenario")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Load scenario")]
        [Model.MetaData.CustomFormat(" ")]
        public string loadScenario
        {
            get { return this._loadScenario; }
            set { this._loadScenario = value; }
        }
        [Model.MetaData.Name("Load condition")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Load condition")]
        [Model.MetaData.CustomFormat(" ")]
        public string loadCondition
        {
            get { return this._loadCondition; }
            set { this._loadCondition = value; }
        }
        /// <summary>
        /// The load case is a free-text string. It is not tied to loadScenario or loadCondition by
        /// any check.
        /// </summary>
        [Model.MetaData.Name("Load case")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Load case")]
        [Model.MetaData.CustomFormat(" ")]
        public string loadCase
        {
            get { return this._loadCase; }
            set { this._loadCase = value; }
        }
        /// <summary>
        /// The sagging/hogging marker is kept as a string. Any text, or null, is accepted.
        /// </summary>
        [Model.MetaData.Name("Sag Hog")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Sagging or hogging SWBM")]
        [Model.MetaData.CustomFormat(" ")]
        public string SagHog
        {
            get { return this._SagHog; }
            set { this._SagHog = value; }
        }
        /// <summary>
        /// stressComb is the only Int32 property. Its setter accepts values outside the 1 or 2
        /// named in its description.
        /// </summary>
        [Model.MetaData.Name("Stress comb")]
        [Model.MetaData.ParameterType("System.Int32")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("0")]
        [Model.MetaData.Description("Stress combination: 1 or 2")]
        [Model.MetaData.CustomFormat(" ")]
        public int stressComb
        {
            get { return this._stressComb; }
            set { this._stressComb = value; }
        }
        /// <summary>
        /// Reference stress in N/mm^2, declared with one decimal.
        /// </summary>
        [Model.MetaData.Name("Sigma E")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("1")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Reference stress [N/mm^2]")]
        [Model.MetaData.CustomFormat(" ")]
        public double Sig_E
        {
            get { return this._Sig_E; }
            set { this._Sig_E = value; }
        }
        /// <summary>
        /// A correction factor declared with three decimals, stored as supplied.
        /// </summary>
        [Model.MetaData.Name("F long")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Correction factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double F_long
        {
            get { return this._F_long; }
            set { this._F_long = value; }
        }
        /// <summary>
        /// caseSig and caseTau share the same Description. They are strings, so values are compared
        /// and stored as text.
        /// </summary>
        [Model.MetaData.Name("case sigma")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Relevant case in Table 1 or 2")]
        [Model.MetaData.CustomFormat(" ")]
        public string caseSig
        {
            get { return this._caseSig; }
            set { this._caseSig = value; }
        }
        [Model.MetaData.Name("case Tau")]
        [Model.MetaData.ParameterType("System.String")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Relevant case in Table 1 or 2")]
        [Model.MetaData.CustomFormat(" ")]
        public string caseTau
        {
            get { return this._caseTau; }
            set { this._caseTau = value; }
        }
        /// <summary>
        /// The three buckling factors K_x, K_y and K_tau share identical attributes apart from
        /// Name, each with three decimals.
        /// </summary>
        [Model.MetaData.Name("K x")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Buckling factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double K_x
        {
            get { return this._K_x; }
            set { this._K_x = value; }
        }
        [Model.MetaData.Name("K y")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Buckling factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double K_y
        {
            get { return this._K_y; }
            set { this._K_y = value; }
        }
        [Model.MetaData.Name("K tau")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Buckling factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double K_tau
        {
            get { return this._K_tau; }
            set { this._K_tau = value; }
        }
        /// <summary>
        /// The three reduction factors C_x, C_y and C_tau are likewise uniform, with three decimals
        /// and ColumnVisible "1".
        /// </summary>
        [Model.MetaData.Name("C x")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Reduction factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double C_x
        {
            get { return this._C_x; }
            set { this._C_x = value; }
        }
        [Model.MetaData.Name("C y")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Reduction factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double C_y
        {
            get { return this._C_y; }
            set { this._C_y = value; }
        }
        [Model.MetaData.Name("C tau")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Reduction factor")]
        [Model.MetaData.CustomFormat(" ")]
        public double C_tau
        {
            get { return this._C_tau; }
            set { this._C_tau = value; }
        }
        /// <summary>
        /// The stress multiplier at failure, stored as given. No relation to the C or K factors is
        /// enforced here.
        /// </summary>
        [Model.MetaData.Name("gamma C")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Stress multiplayer factor at failure")]
        [Model.MetaData.CustomFormat(" ")]
        public double gammaC
        {
            get { return this._gammaC; }
            set { this._gammaC = value; }
        }
        /// <summary>
        /// The Name attribute is "R" while the property is radius. The value is declared with no
        /// decimals.
        /// </summary>
        [Model.MetaData.Name("R")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("1")]
        [Model.MetaData.NumberOfDecimals("0")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        [Model.MetaData.Description("Radius of panel [mm]")]
        [Model.MetaData.CustomFormat(" ")]
        public double radius
        {
            get { return this._radius; }
            set { this._radius = value; }
        }
        /// <summary>
        /// The shear force correction is declared with three decimals and ColumnVisible "2".
        /// </summary>
        [Model.MetaData.Name("deltaQ_mdf")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("3")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("2")]
        [Model.MetaData.Description("Shear force correction")]
        [Model.MetaData.CustomFormat(" ")]
        public double deltaQ_mdf
        {
            get { return this._deltaQ_mdf; }
            set { this._deltaQ_mdf = value; }
        }
        /// <summary>
        /// psi_x and psi_y declare four decimals, more than any other property here. They have no
        /// Description or CustomFormat attribute.
        /// </summary>
        [Model.MetaData.Name("psi_x")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("4")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        public double psi_x
        {
            get { return this._psi_x; }
            set { this._psi_x = value; }
        }
        [Model.MetaData.Name("psi_y")]
        [Model.MetaData.ParameterType("System.Double")]
        [Model.MetaData.ColumnType("0")]
        [Model.MetaData.NumberOfDecimals("4")]
        [Model.MetaData.TargetColumn("-1")]
        [Model.MetaData.ColumnVisible("1")]
        public double psi_y
        {
            get { return this._psi_y; }
            set { this._psi_y = value; }
        }
        /// <summary>
        /// Always returns false, because _isMetaDataClass is assigned only by its initializer and
        /// nothing in the class changes it.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the fixed reference string held in _metaDataReference. No setter exists, so
        /// within this class the value never changes.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        /// <summary>
        /// These fields are declared after the methods that read them, which C# allows. Their
        /// initializers run as part of construction, before any method can be called on a new
        /// instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        private bool _isMetaDataClass = false;

        #endregion MetaData
    }
}

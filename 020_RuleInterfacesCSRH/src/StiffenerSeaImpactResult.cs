/*
 * Holds one row of results from a stiffener sea-impact check: identifiers and position of a
 * stiffener span, its profile and corrosion additions, Yes/No! verdicts, actual and required net
 * section modulus and gross web thickness, and the inputs of the bow-impact and bottom-slamming
 * paths. Each value sits in a private backing field behind a plain get/set property with no checks
 * or derived values, so whatever fills the object must compute everything, including the ratio and
 * the verdicts. Each property carries metadata attributes for its display label, type name,
 * decimals, visibility and format. The two methods at the end report which metadata lookup applies
 * to the class.
 */
using System;

using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Field-based serializers write and read the private backing fields, so renaming, removing or
    /// retyping a field changes the serialized form even when the public property stays the same.
    /// </summary>
    [Serializable()]
    public class StiffenerSeaImpactResult
    {
        private string _PanelScriptID;
        /// <summary>
        /// The Name attribute gives the label, which can differ from the property name: the Name
        /// property is labelled Stiffener, and Z_req_net is labelled Z sea imp net. Search for both
        /// when tracing a column back to its property.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Panel ID"), CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        private string _Panel;
        /// <summary>
        /// Panel holds the readable panel name, and PanelScriptID holds the panel's identifier.
        /// They sit next to each other so a row can be found by either one.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Panel name"), CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        private string _StiffenerScriptID;
        /// <summary>
        /// The stiffener is given by identifier here and by number in Name below. The span inside
        /// that stiffener is given separately by SpanId, so one stiffener can yield several rows.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Stiffener identification"), CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }
        private string _Name;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Stiffener number"), CustomFormat(" ")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _SpanId;
        /// <summary>
        /// These attributes come in a different order, and Name is not namespace-qualified. In C#
        /// the order of attributes has no effect, and the using directive above resolves the short
        /// name.
        /// </summary>
        [ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("Stiffener span ScriptID"), CustomFormat(" "), Name("Span id"), ColumnVisible("2")]
        public string SpanId
        {
            get { return _SpanId; }
            set { _SpanId = value; }
        }
        private string _GoverningReq;
        /// <summary>
        /// The description names the two requirements, bow impact and bottom slamming. The
        /// bow-impact inputs are f_FB, h_0, h_fb, alpha_wl and gamma_wl. The slamming inputs are
        /// Case, f_SL, C_SLet, C_SLft and C_1. Fields of the requirement that is not used are left
        /// at their defaults unless the code that fills the row sets them.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Governing Req."), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Bow impact / Bottom slamming"), CustomFormat(" ")]
        public string GoverningReq
        {
            get { return _GoverningReq; }
            set { _GoverningReq = value; }
        }
        private double _XPos;
        /// <summary>
        /// All positions and span end coordinates are in millimetres. The span ends are given only
        /// in y and z; x appears only as the single XPos.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos"), ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("x-position [mm]"), CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        private double _YPos;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("y co-ordinate [mm]"), CustomFormat(" ")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }
        private double _ZPos;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("z co-ordinate [mm]"), CustomFormat(" ")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }
        private double _StartY;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Start y-coordinate [mm]"), CustomFormat(" ")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }
        private double _StartZ;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Start z-coordinate [mm]"), CustomFormat(" ")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }
        private double _EndY;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("End y-coordinate [mm]"), CustomFormat(" ")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }
        private double _EndZ;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("End z-coordinate [mm]"), CustomFormat(" ")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }
        private string _ProfileType;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Profile type"), CustomFormat(" ")]
        public string ProfileType
        {
            get { return _ProfileType; }
            set { _ProfileType = value; }
        }
        private string _Dimension;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Stiffener dimension"), CustomFormat(" ")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }
        private double _tc_w;
        /// <summary>
        /// Corrosion additions for web and flange are in millimetres, shown with one decimal. The
        /// thickness values below are gross, while the section moduli are net, so keep that
        /// distinction when comparing or changing any of them.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc w"), ParameterType("System.Double"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Corrosion addition web [mm]"), CustomFormat(" ")]
        public double tc_w
        {
            get { return _tc_w; }
            set { _tc_w = value; }
        }
        private double _tc_f;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc f"), ParameterType("System.Double"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Corrosion addition flange [mm]"), CustomFormat(" ")]
        public double tc_f
        {
            get { return _tc_f; }
            set { _tc_f = value; }
        }
        private string _IsOK;
        /// <summary>
        /// The CustomFormat keys are the literal strings Yes and No!. Values set here should use
        /// exactly those spellings, with the exclamation mark, for the colour mapping to match.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sea imp OK"), ParameterType("System.String"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("3"), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red")]
        public string IsOK
        {
            get { return _IsOK; }
            set { _IsOK = value; }
        }
        private string _Z_isOK;
        /// <summary>
        /// By its label this verdict pairs with the section modulus values, Z_act_net against
        /// Z_req_net, while tw_isOK pairs with the web thickness values. IsOK is stored separately,
        /// and nothing in this class links the three.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z sea imp OK"), ParameterType("System.String"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red")]
        public string Z_isOK
        {
            get { return _Z_isOK; }
            set { _Z_isOK = value; }
        }
        private string _tw_isOK;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw sea imp OK"), ParameterType("System.String"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red")]
        public string tw_isOK
        {
            get { return _tw_isOK; }
            set { _tw_isOK = value; }
        }
        private double _RelZ;
        /// <summary>
        /// The class stores this percentage and does not compute it. For example, Z_act_net 450 and
        /// Z_req_net 500 give 450/500*100 = 90, which falls inside the Min=80;Max=120 range of the
        /// format. If Z_req_net is 0, the code that fills the row must handle the division itself.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel Z"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("% compliance: Z act net/Z sea imp net * 100"), CustomFormat("Min=80;Max=120")]
        public double RelZ
        {
            get { return _RelZ; }
            set { _RelZ = value; }
        }
        private double _Z_act_net;
        /// <summary>
        /// This property, along with tc_w, tc_f, s and R_eH, has no ColumnType attribute. When
        /// adding a property, copy the attribute set of a comparable neighbour rather than assuming
        /// that every property carries every attribute.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z_act_net"), ParameterType("System.Double"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual net section modulus [cm3]"), CustomFormat(" ")]
        public double Z_act_net
        {
            get { return _Z_act_net; }
            set { _Z_act_net = value; }
        }
        private double _Z_req_net;
        /// <summary>
        /// Z_req_net and tw_req_gr are the only properties whose TargetColumn is not -1; their
        /// values are 21 and 23. Check these values whenever the properties or columns are
        /// reordered.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z sea imp net"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("21"), ColumnVisible("0"), Description("Required net section modulus [cm3]"), CustomFormat(" ")]
        public double Z_req_net
        {
            get { return _Z_req_net; }
            set { _Z_req_net = value; }
        }
        private double _tw_act_gr;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw act gr"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual gross web thickness [mm]"), CustomFormat(" ")]
        public double tw_act_gr
        {
            get { return _tw_act_gr; }
            set { _tw_act_gr = value; }
        }
        private double _tw_req_gr;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw sea imp gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("23"), ColumnVisible("0"), Description("Required gross web thickness [mm]"), CustomFormat(" ")]
        public double tw_req_gr
        {
            get { return _tw_req_gr; }
            set { _tw_req_gr = value; }
        }
        private double _P;
        /// <summary>
        /// Units vary between inputs: pressure is in kN/m^2, spacing s in mm, spans in m, section
        /// modulus in cm3 and yield stress in N/mm^2. Any formula combining these stored values has
        /// to convert them.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("P"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Design impact pressure [kN/m^2]"), CustomFormat(" ")]
        public double P
        {
            get { return _P; }
            set { _P = value; }
        }
        private double _s;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("s"), ParameterType("System.Double"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Stiffener spacing [mm]"), CustomFormat(" ")]
        public double s
        {
            get { return _s; }
            set { _s = value; }
        }
        private double _R_eH;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH"), ParameterType("System.Double"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Minimum yield stress for stiffener [N/mm^2]"), CustomFormat(" ")]
        public double R_eH
        {
            get { return _R_eH; }
            set { _R_eH = value; }
        }
        private double _l_shr;
        /// <summary>
        /// The shear span and the bending span are stored separately because they feed the shear
        /// check and the bending check respectively. Both are in metres with three decimals.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("l_shr"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Description("Effective shear span [m]"), CustomFormat(" ")]
        public double l_shr
        {
            get { return _l_shr; }
            set { _l_shr = value; }
        }
        private double _l_bdg;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("l_bdg"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Description("Effective bending span [m]"), CustomFormat(" ")]
        public double l_bdg
        {
            get { return _l_bdg; }
            set { _l_bdg = value; }
        }
        private double _C_t;
        /// <summary>
        /// C_t is the permissible shear stress coefficient and C_s the permissible bending stress
        /// coefficient. Each scales R_eH for its own check, and both are stored to three decimals.
        /// </summary>
        [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Description("Permissible shear stress coefficient"), CustomFormat(" "), Name("C t")]
        public double C_t
        {
            get { return _C_t; }
            set { _C_t = value; }
        }
        private double _C_s;
        [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Description("Permissible bending sress coefficient"), CustomFormat(" "), Name("C s")]
        public double C_s
        {
            get { return _C_s; }
            set { _C_s = value; }
        }
        private double _d_shr;
        /// <summary>
        /// The effective shear depth is in millimetres, unlike the spans, which are in metres.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("d_shr"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Effective shear depth [mm]"), CustomFormat(" ")]
        public double d_shr
        {
            get { return _d_shr; }
            set { _d_shr = value; }
        }
        private double _f_bdg;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("f bdg"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Bending moment factor"), CustomFormat(" ")]
        public double f_bdg
        {
            get { return _f_bdg; }
            set { _f_bdg = value; }
        }
        private double _f_FB;
        /// <summary>
        /// This is the first of the bow-impact inputs, which are all marked with
        /// ColumnVisible("1"), like the slamming inputs further down.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("f FB"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("1"), Description("Longitudinal bow flare impact pressure distribution factor"), CustomFormat(" ")]
        public double f_FB
        {
            get { return _f_FB; }
            set { _f_FB = value; }
        }
        private double _h_0;
        /// <summary>
        /// h_0 and h_fb are both vertical distances from the waterline in metres: h_0 to the point
        /// considered and h_fb to the highest deck at side.
        /// </summary>
        [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("1"), Description("Vertical distance from water line to point considered, bow impact [m]"), CustomFormat(" "), Name("h 0")]
        public double h_0
        {
            get { return _h_0; }
            set { _h_0 = value; }
        }
        private double _h_fb;
        [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("1"), Description("Vertical distance from water line to highest deck at side, bow impact [m]"), CustomFormat(" "), Name("h fb")]
        public double h_fb
        {
            get { return _h_fb; }
            set { _h_fb = value; }
        }
        private double _alpha_wl;
        /// <summary>
        /// Both angles are in degrees, not radians, so convert them before passing them to
        /// System.Math trigonometric functions.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("alpha wl"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("Waterline angle, bow impact [deg]"), CustomFormat(" ")]
        public double alpha_wl
        {
            get { return _alpha_wl; }
            set { _alpha_wl = value; }
        }
        private double _gamma_wl;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("gamma wl"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("Flare angle, bow impact [deg]"), CustomFormat(" ")]
        public double gamma_wl
        {
            get { return _gamma_wl; }
            set { _gamma_wl = value; }
        }
        private string _Case;
        /// <summary>
        /// Case is free text with no NumberOfDecimals attribute. According to its description, Case
        /// 1 goes with C_SLet (empty ballast tank or void) and Case 2 with C_SLft (full ballast
        /// tank), but the class does not enforce either value.
        /// </summary>
        [ParameterType("System.String"), ColumnType("0"), TargetColumn("-1"), ColumnVisible("1"), Description("Bottom slamming: Case 1 (empty ballast tank or void) / Case 2 (full ballast tank)"), CustomFormat(" "), Name("Case")]
        public string Case
        {
            get { return _Case; }
            set { _Case = value; }
        }
        private double _f_SL;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("f SL"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("Longitudinal slamming distribution factor"), CustomFormat(" ")]
        public double f_SL
        {
            get { return _f_SL; }
            set { _f_SL = value; }
        }
        private double _C_SLet;
        /// <summary>
        /// Both slamming coefficients are stored even though a row names only one Case, so a reader
        /// can compare the two.
        /// </summary>
        [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("1"), Description("Slamming coefficient for Case 1 (empty ballast tank or void)"), CustomFormat(" "), Name("C SL-et")]
        public double C_SLet
        {
            get { return _C_SLet; }
            set { _C_SLet = value; }
        }
        private double _C_SLft;
        [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("1"), Description("Slamming coefficient for Case 2 (full ballast tank)"), CustomFormat(" "), Name("C SL-ft")]
        public double C_SLft
        {
            get { return _C_SLft; }
            set { _C_SLft = value; }
        }
        private double _C_1;
        /// <summary>
        /// C_1 depends on ship length according to its description. The length itself is not held
        /// in this row.
        /// </summary>
        [ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("1"), Description("Slamming pressure coefficient depending on ship’s length"), CustomFormat(" "), Name("C 1")]
        public double C_1
        {
            get { return _C_1; }
            set { _C_1 = value; }
        }
        #region"Metadata defintions"
        /// <summary>
        /// No member of this class assigns the flag, so IsMetaDataClass returns the bool default,
        /// false.
        /// </summary>
        private bool _isMetaDataClass; //this variable indicates the the class is metadata class
        /// <summary>
        /// The class holds the string "RowMetaData" as its reference and returns it unchanged from
        /// GetMetaDataReference.
        /// </summary>
        private String _metaDataReference = "RowMetaData"; // this variable indicates which method to be use for metadata lookup 
        /// <summary>
        /// Exposed as a method rather than a property, so it does not show up as one more
        /// attributed row property.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the stored reference string; nothing in the class can change it after
        /// construction.
        /// </summary>
        public String GetMetaDataReference()
        {
            return _metaDataReference;
        }
        #endregion
    }
}

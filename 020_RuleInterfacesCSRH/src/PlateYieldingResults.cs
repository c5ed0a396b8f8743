/*
 * Stores one result row as a serializable set of plain values: text identifiers, positions,
 * thicknesses, pressures, load-case labels, material data, accelerations and hull girder moments,
 * plus one integer. Each public property is a bare get/set over its own private field, with no
 * checks, conversions or derived values, so whatever a caller writes is read back unchanged. The
 * MetaData attributes on the properties attach a label, the CLR type name, format codes and a
 * description, and the class itself never reads them. IsMetaDataClass and GetMetaDataReference
 * return two further fields that no property touches.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// For serializers that honour this attribute, the object's state is its private fields,
    /// including _isMetaDataClass and _metaDataReference, so renaming a field or changing its type
    /// changes what previously stored data those serializers can read back.
    /// </summary>
    [Serializable]
    public class PlateYieldingResults
    {
        /// <summary>
        /// Backing fields, one per public property and declared in the same order as the
        /// properties. Until a setter runs they hold the defaults, null for strings and 0 for
        /// numbers, so a property that was never set reads back as null or 0, and that 0 looks the
        /// same as a computed zero.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Name;
        private string _EPPId;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _isOK;
        private double _t_c;
        private double _t_act_net;
        private double _t_act_gr;
        private double _t_min_net;
        private double _t_min_gr_exact;
        private double _t_min_gr;
        private double _alpha_p;
        private double _s;
        private double _P;
        private double _chi;
        private double _C_a;
        private double _R_eH;
        /// <summary>
        /// The six load-identification fields from here to _LoadType are free text; nothing here
        /// restricts them to a fixed set of values.
        /// </summary>
        private string _loadScenario;
        private string _loadCondition;
        private string _loadCase;
        private string _SagHog;
        private string _DesignLoadSet;
        private string _LoadType;
        private double _Draught;
        private double _y_l;
        private double _z_l;
        private double _l_epp;
        private double _P_s;
        private double _P_d;
        private double _P_s_in;
        private double _P_d_in;
        private double _P_s_ex;
        private double _P_d_ex;
        private double _Eff;
        private double _ShearEff;
        private double _alpha;
        private double _beta;
        private double _sigma_hg;
        private double _C_a_max;
        private double _R;
        private double _s_b;
        /// <summary>
        /// Grade of material as free text, kept apart from the numeric _R_eH yield stress; nothing
        /// here keeps the two consistent, so a caller that changes one has to update the other.
        /// </summary>
        private string _Steel;
        private double _a_x;
        private double _a_y;
        private double _a_z;
        private double _x_0;
        private double _y_0;
        private double _z_0;
        private double _Msw;
        private double _Mwv;
        private double _Mwh;
        /// <summary>
        /// The only integer field; its property is also the only one declared without a
        /// CustomFormat attribute.
        /// </summary>
        private int _PressurePlotSide;
        /// <summary>
        /// Read only through IsMetaDataClass. No member of this class assigns it, so a newly
        /// constructed instance reports false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Set by the field initializer when an instance is constructed and not changed anywhere in
        /// this class; GetMetaDataReference returns it.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// The properties follow one pattern: a MetaData.Name label that can differ from the
        /// property name, a ParameterType string naming the property's CLR type, numeric format
        /// codes written as strings, a Description and, for all but PressurePlotSide, a
        /// CustomFormat. When adding a property, keep ParameterType equal to the declared type, as
        /// every existing property does: "System.String" here, "System.Double" for doubles and
        /// "System.Int32" for the int.
        /// </summary>
        [MetaData.Name("PanelScriptID"), MetaData.ParameterType("System.String"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.Description("Panel ID"), MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            get => _PanelScriptID;
            set => _PanelScriptID = value;
        }

        /// <summary>
        /// Labelled "Panel" and described as the panel name, as distinct from PanelScriptID above;
        /// the two are stored independently and nothing links them.
        /// </summary>
        [MetaData.Name("Panel"), MetaData.ParameterType("System.String"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Panel name")]
        public string Panel
        {
            get => _Panel;
            set => _Panel = value;
        }

        /// <summary>
        /// Plate identifier, paired with the Name property below in the same way that PanelScriptID
        /// pairs with Panel.
        /// </summary>
        [MetaData.Name("PlateScriptID"), MetaData.ParameterType("System.String"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.Description("Plate scriptId"), MetaData.CustomFormat(" ")]
        public string PlateScriptID
        {
            get => _PlateScriptID;
            set => _PlateScriptID = value;
        }

        /// <summary>
        /// The property is called Name but its MetaData.Name label is "Plate". Code that looks up
        /// this column by label and code that uses the property name therefore see different
        /// strings.
        /// </summary>
        [MetaData.Name("Plate"), MetaData.ParameterType("System.String"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Plate name")]
        public string Name
        {
            get => _Name;
            set => _Name = value;
        }

        /// <summary>
        /// Described as the EPP used for the minimum thickness. It is a separate string from the
        /// plate identifiers and is not checked against them.
        /// </summary>
        [MetaData.Name("EPP id"), MetaData.ParameterType("System.String"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("EPP for t min")]
        public string EPPId
        {
            get => _EPPId;
            set => _EPPId = value;
        }

        /// <summary>
        /// Positions and coordinates here are in millimetres, according to their descriptions.
        /// Draught, l_epp and the reference point x_0, y_0, z_0 are in metres, so a value of 12500
        /// here corresponds to 12.5 in those fields.
        /// </summary>
        [MetaData.Name("X Pos"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("4"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.Description("x-position [mm]"), MetaData.CustomFormat(" ")]
        public double XPos
        {
            get => _XPos;
            set => _XPos = value;
        }

        /// <summary>
        /// Start and end coordinates of the plate in the y-z plane. The four values are stored
        /// independently, so nothing guarantees that start and end differ or follow any order.
        /// </summary>
        [MetaData.Name("Start Y"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("y co-ordinate start point [mm]")]
        public double StartY
        {
            get => _StartY;
            set => _StartY = value;
        }

        [MetaData.Name("Start Z"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("z co-ordinate start point [mm]")]
        public double StartZ
        {
            get => _StartZ;
            set => _StartZ = value;
        }

        [MetaData.Name("End Y"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("y co-ordinate end point [mm]")]
        public double EndY
        {
            get => _EndY;
            set => _EndY = value;
        }

        [MetaData.Name("End Z"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("z co-ordinate end point [mm]")]
        public double EndZ
        {
            get => _EndZ;
            set => _EndZ = value;
        }

        /// <summary>
        /// Stored as text rather than as a bool. The Description lists "Yes" and "No!" and the
        /// CustomFormat pairs those same texts with Green and Red, so a value written here should
        /// use exactly these spellings, exclamation mark included, to match the format entries. The
        /// class does not derive this value from the thickness properties; whoever fills the row
        /// sets it.
        /// </summary>
        [MetaData.Name("t loc OK"), MetaData.ParameterType("System.String"), MetaData.ColumnType("3"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.Description("Yes/No!"), MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get => _isOK;
            set => _isOK = value;
        }

        /// <summary>
        /// Corrosion addition in millimetres. It is stored as given, together with the net and
        /// gross thickness properties below, and no relation between them is enforced.
        /// </summary>
        [MetaData.Name("tc"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Corrosion addition plate [mm]")]
        public double t_c
        {
            get => _t_c;
            set => _t_c = value;
        }

        /// <summary>
        /// The property name and the label are both "t_act_net". In contrast, the required net
        /// thickness below carries the label "t_loc_net" while its property is t_min_net.
        /// </summary>
        [MetaData.Name("t_act_net"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.CustomFormat(" "), MetaData.Description("Actual net thickness of plate [mm]")]
        public double t_act_net
        {
            get => _t_act_net;
            set => _t_act_net = value;
        }

        [MetaData.Name("t act gr"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Actual gross thickness of plate [mm]")]
        public double t_act_gr
        {
            get => _t_act_gr;
            set => _t_act_gr = value;
        }

        /// <summary>
        /// The label "t_loc_net" differs from the property name t_min_net. The same min/loc
        /// difference applies to t_min_gr_exact, labelled "t loc gr before rounding", and to
        /// t_min_gr, labelled "t loc gr".
        /// </summary>
        [MetaData.Name("t_loc_net"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.CustomFormat(" "), MetaData.Description("Required net thickness of plate [mm]")]
        public double t_min_net
        {
            get => _t_min_net;
            set => _t_min_net = value;
        }

        /// <summary>
        /// Unrounded required gross thickness, carried with two decimals, where the rounded
        /// t_min_gr below carries one. For example, 11.37 would be stored here while t_min_gr holds
        /// whatever value the rounding produced from it. These two are the only properties whose
        /// TargetColumn is "13" instead of "-1".
        /// </summary>
        [MetaData.Name("t loc gr before rounding"), MetaData.ParameterType("System.Double"),
         MetaData.ColumnType("0"), MetaData.NumberOfDecimals("2"), MetaData.TargetColumn("13"),
         MetaData.ColumnVisible("1"), MetaData.CustomFormat(" "),
         MetaData.Description("Required gross plate thickness (yielding), before rounding according rules [mm]")]
        public double t_min_gr_exact
        {
            get => _t_min_gr_exact;
            set => _t_min_gr_exact = value;
        }

        /// <summary>
        /// Rounded counterpart of t_min_gr_exact. It is not computed from that value here, so both
        /// setters must be called whenever the requirement changes.
        /// </summary>
        [MetaData.Name("t loc gr"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("3"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("13"), MetaData.ColumnVisible("3"),
         MetaData.CustomFormat(" "), MetaData.Description("Required gross thickness of plate (yielding) [mm]")]
        public double t_min_gr
        {
            get => _t_min_gr;
            set => _t_min_gr = value;
        }

        /// <summary>
        /// Dimensionless factor given with three decimals, like chi, C_a, alpha, beta and C_a_max.
        /// </summary>
        [MetaData.Name("alpha p"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Correction factor for panel aspect ratio")]
        public double alpha_p
        {
            get => _alpha_p;
            set => _alpha_p = value;
        }

        /// <summary>
        /// The property s is labelled "b" and described as the short side of the EPP in
        /// millimetres, whereas l_epp is labelled "a" and given in metres. Comparing them therefore
        /// needs a factor of 1000: with s = 800 and l_epp = 2.4, the ratio is 2400 / 800 = 3.
        /// </summary>
        [MetaData.Name("b"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Short side length of EPP [mm]")]
        public double s
        {
            get => _s;
            set => _s = value;
        }

        /// <summary>
        /// Design pressure in kN/m^2. The static, dynamic, internal and external pressure
        /// properties further down are separate values, and this class does not sum P from them.
        /// </summary>
        [MetaData.Name("P"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Design pressure [kN/m^2]")]
        public double P
        {
            get => _P;
            set => _P = value;
        }

        /// <summary>
        /// Generic coefficient with the same Description, "Coefficient", as alpha and beta, so the
        /// label is the only thing that tells the three apart.
        /// </summary>
        [MetaData.Name("chi"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Coefficient")]
        public double chi
        {
            get => _chi;
            set => _chi = value;
        }

        /// <summary>
        /// C_a and C_a_max are stored side by side, but no check keeps C_a at or below C_a_max.
        /// </summary>
        [MetaData.Name("Ca"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Permissible bending stress coefficient")]
        public double C_a
        {
            get => _C_a;
            set => _C_a = value;
        }

        /// <summary>
        /// Yield stress in N/mm^2, the same unit as sigma_hg. The pressures above are in kN/m^2,
        /// which is 1000 times smaller, so 200 kN/m^2 equals 0.2 N/mm^2.
        /// </summary>
        [MetaData.Name("ReH"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Minimum yield stress for plate [N/mm^2]")]
        public double R_eH
        {
            get => _R_eH;
            set => _R_eH = value;
        }


        /// <summary>
        /// These labels identify the load under which the stored values were obtained, and each one
        /// is independent text.
        /// </summary>
        [MetaData.Name("Load scenario"), MetaData.ParameterType("System.String"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Load scenario")]
        public string loadScenario
        {
            get => _loadScenario;
            set => _loadScenario = value;
        }


        [MetaData.Name("Load condition"), MetaData.ParameterType("System.String"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Load condition")]
        public string loadCondition
        {
            get => _loadCondition;
            set => _loadCondition = value;
        }


        [MetaData.Name("Load case"), MetaData.ParameterType("System.String"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Load case")]
        public string loadCase
        {
            get => _loadCase;
            set => _loadCase = value;
        }


        /// <summary>
        /// Text label for sagging or hogging. The signed still water moment is stored separately in
        /// Msw, and nothing here ties the text to the sign of that value.
        /// </summary>
        [MetaData.Name("Sag Hog"), MetaData.ParameterType("System.String"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Sagging or hogging SWBM")]
        public string SagHog
        {
            get => _SagHog;
            set => _SagHog = value;
        }


        [MetaData.Name("Design load set"), MetaData.ParameterType("System.String"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Design load set")]
        public string DesignLoadSet
        {
            get => _DesignLoadSet;
            set => _DesignLoadSet = value;
        }


        [MetaData.Name("Load type"), MetaData.ParameterType("System.String"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Load type")]
        public string LoadType
        {
            get => _LoadType;
            set => _LoadType = value;
        }


        /// <summary>
        /// Draught in metres, with three decimals, unlike the millimetre coordinates of the plate.
        /// </summary>
        [MetaData.Name("Draught"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Draught [m]")]
        public double Draught
        {
            get => _Draught;
            set => _Draught = value;
        }

        /// <summary>
        /// Coordinates of the LCP in millimetres. They are separate from the plate's start and end
        /// points and are not derived from them.
        /// </summary>
        [MetaData.Name("y l"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("y co-ordinate of LCP [mm]")]
        public double y_l
        {
            get => _y_l;
            set => _y_l = value;
        }

        [MetaData.Name("z l"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("z co-ordinate of LCP [mm]")]
        public double z_l
        {
            get => _z_l;
            set => _z_l = value;
        }

        /// <summary>
        /// Long side of the EPP in metres, labelled "a"; see s for the unit difference from the
        /// short side.
        /// </summary>
        [MetaData.Name("a"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Long side length of EPP [m]")]
        public double l_epp
        {
            get => _l_epp;
            set => _l_epp = value;
        }

        /// <summary>
        /// Static and dynamic design pressures. The internal and external pairs below are four
        /// further separate values, so one row can carry pressures for both sides at once.
        /// </summary>
        [MetaData.Name("P s"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Static design pressure [kN/m^2]")]
        public double P_s
        {
            get => _P_s;
            set => _P_s = value;
        }

        [MetaData.Name("P d"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Dynamic design pressure [kN/m^2]")]
        public double P_d
        {
            get => _P_d;
            set => _P_d = value;
        }

        [MetaData.Name("P s int"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.CustomFormat(" "), MetaData.Description("Static internal design pressure [kN/m^2]")]
        public double P_s_in
        {
            get => _P_s_in;
            set => _P_s_in = value;
        }

        [MetaData.Name("P d int"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.CustomFormat(" "), MetaData.Description("Dynamic internal design pressure [kN/m^2]")]
        public double P_d_in
        {
            get => _P_d_in;
            set => _P_d_in = value;
        }

        [MetaData.Name("P s ext"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.CustomFormat(" "), MetaData.Description("Static external design pressure [kN/m^2]")]
        public double P_s_ex
        {
            get => _P_s_ex;
            set => _P_s_ex = value;
        }

        [MetaData.Name("P d ext"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.CustomFormat(" "), MetaData.Description("Dynamic external design pressure [kN/m^2]")]
        public double P_d_ex
        {
            get => _P_d_ex;
            set => _P_d_ex = value;
        }

        /// <summary>
        /// Bending and shear effectiveness are stored as percentages, so 85 percent is stored as
        /// 85, not 0.85, and is given with no decimals.
        /// </summary>
        [MetaData.Name("B. eff."), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Bending effectiveness [%]")]
        public double Eff
        {
            get => _Eff;
            set => _Eff = value;
        }

        [MetaData.Name("S. eff."), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Shear effectiveness [%]")]
        public double ShearEff
        {
            get => _ShearEff;
            set => _ShearEff = value;
        }

        /// <summary>
        /// alpha and beta share the Description "Coefficient" and three decimals, and no relation
        /// between them is kept here.
        /// </summary>
        [MetaData.Name("alpha"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Coefficient")]
        public double alpha
        {
            get => _alpha;
            set => _alpha = value;
        }

        [MetaData.Name("beta"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Coefficient")]
        public double beta
        {
            get => _beta;
            set => _beta = value;
        }

        /// <summary>
        /// Hull girder stress in N/mm^2, the same unit as R_eH, so the two can be compared directly
        /// without conversion.
        /// </summary>
        [MetaData.Name("sigma hg"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("1"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Hull girder stress [N/mm^2]")]
        public double sigma_hg
        {
            get => _sigma_hg;
            set => _sigma_hg = value;
        }

        [MetaData.Name("C a max"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("0"),
         MetaData.CustomFormat(" "), MetaData.Description("Maximum permissible bending stress coefficient")]
        public double C_a_max
        {
            get => _C_a_max;
            set => _C_a_max = value;
        }

        /// <summary>
        /// R and s_b are lengths in millimetres, given with no decimals, and are stored
        /// independently of the EPP side lengths above.
        /// </summary>
        [MetaData.Name("R"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Effective bilge radius [mm]")]
        public double R
        {
            get => _R;
            set => _R = value;
        }

        [MetaData.Name("s b"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Distance between transverse stiffeners, webs or bilge brackets [mm]")]
        public double s_b
        {
            get => _s_b;
            set => _s_b = value;
        }


        /// <summary>
        /// Material grade as text; the numeric yield stress is kept separately in R_eH.
        /// </summary>
        [MetaData.Name("Steel"), MetaData.ParameterType("System.String"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.CustomFormat(" "), MetaData.Description("Grade of material")]
        public string Steel
        {
            get => _Steel;
            set => _Steel = value;
        }

        /// <summary>
        /// Accelerations in m/s^2 with three decimals; the three components are stored separately
        /// and no resultant is formed here.
        /// </summary>
        [MetaData.Name("a x"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Longitudinal acceleration [m/s^2]")]
        public double a_x
        {
            get => _a_x;
            set => _a_x = value;
        }

        [MetaData.Name("a y"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Transverse acceleration [m/s^2]")]
        public double a_y
        {
            get => _a_y;
            set => _a_y = value;
        }

        [MetaData.Name("a z"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Vertical acceleration [m/s^2]")]
        public double a_z
        {
            get => _a_z;
            set => _a_z = value;
        }

        /// <summary>
        /// Reference point coordinates in metres, unlike the millimetre coordinates of the plate
        /// and the LCP, so 2.5 here matches 2500 in those fields.
        /// </summary>
        [MetaData.Name("x 0"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("x co-ordinate of reference point [m]")]
        public double x_0
        {
            get => _x_0;
            set => _x_0 = value;
        }

        [MetaData.Name("y 0"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("y co-ordinate of reference point [m]")]
        public double y_0
        {
            get => _y_0;
            set => _y_0 = value;
        }

        [MetaData.Name("z 0"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("3"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("z co-ordinate of reference point [m]")]
        public double z_0
        {
            get => _z_0;
            set => _z_0 = value;
        }

        /// <summary>
        /// Hull girder bending moments in kNm with no decimals. Mwv and Mwh carry "LC" in their
        /// labels, while Msw does not.
        /// </summary>
        [MetaData.Name("M sw"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Still water bending moment [kNm]")]
        public double Msw
        {
            get => _Msw;
            set => _Msw = value;
        }

        [MetaData.Name("M wv LC"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Vertical wave bending moment [kNm]")]
        public double Mwv
        {
            get => _Mwv;
            set => _Mwv = value;
        }

        [MetaData.Name("M wh LC"), MetaData.ParameterType("System.Double"), MetaData.ColumnType("0"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("1"),
         MetaData.CustomFormat(" "), MetaData.Description("Horizontal wave bending moment [kNm]")]
        public double Mwh
        {
            get => _Mwh;
            set => _Mwh = value;
        }

        /// <summary>
        /// The only int property and the only one without a CustomFormat attribute; its Description
        /// repeats its label.
        /// </summary>
        [MetaData.Name("Pressure plot side"), MetaData.ParameterType("System.Int32"), MetaData.ColumnType("1"),
         MetaData.NumberOfDecimals("0"), MetaData.TargetColumn("-1"), MetaData.ColumnVisible("2"),
         MetaData.Description("Pressure plot side")]
        public int PressurePlotSide
        {
            get => _PressurePlotSide;
            set => _PressurePlotSide = value;
        }

        /// <summary>
        /// Returns _isMetaDataClass unchanged. Because it is a method rather than a property, it is
        /// not among the members that carry MetaData attributes.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the reference text set at construction, "RowMetaData"; nothing in this class
        /// changes it afterwards.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}

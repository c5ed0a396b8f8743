/*
 * Holds one result row of a plate yielding check: panel, plate and EPP identifiers, position,
 * actual and required thickness with a Yes/No! flag, and the load, geometry and material values
 * reported alongside them. Each public property is a bare get/set over its own private field, so
 * the class computes and validates nothing. Whatever a producer assigns is exactly what a reader
 * gets, and unset values stay null for strings and 0 for doubles. Every property carries metadata
 * attributes whose arguments are all strings, giving a label, the CLR type name and display
 * settings, while two methods expose a fixed reference string and a false flag.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Runtime serialization of a Serializable class works on its private fields, not its
    /// properties. Renaming a backing field therefore changes the serialized shape, while renaming
    /// only a property does not. The two metadata fields, _metaDataReference and _isMetaDataClass,
    /// are serialized along with the data.
    /// </summary>
    [Serializable]
    public class PlateYieldingResults
    {
        /// <summary>
        /// Every attribute argument in this class is a string, even numeric ones such as "2" or
        /// "-1", so the compiler catches no typo in them. ParameterType on each property matches
        /// its declared type, System.String on strings and System.Double on doubles, and it has to
        /// be changed together with the property type to stay consistent.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID { get => _PanelScriptID; set => _PanelScriptID = value; }

        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Panel name")]
        public string Panel { get => _Panel; set => _Panel = value; }

        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate scriptId")]
        [CustomFormat(" ")]
        public string PlateScriptID { get => _PlateScriptID; set => _PlateScriptID = value; }

        /// <summary>
        /// The Name attribute is a label that need not match the property. This property is Name
        /// but labelled "Plate", just as t_min is labelled "t_loc", l_epp "l", x_Beta "beta_x", Eff
        /// "B. eff." and Mw "Mw LC". Renaming a property leaves its label unchanged, and editing a
        /// label leaves the property name unchanged.
        /// </summary>
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Plate name")]
        public string Name { get => _Name; set => _Name = value; }

        /// <summary>
        /// EPPId is the only identifier string with ColumnType "0" and ColumnVisible "1", whereas
        /// the panel and plate identifiers above use "1" and "0" or "2". Its Description links it
        /// to t_min.
        /// </summary>
        [Name("EPP id")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("EPP for t_min")]
        public string EPPId { get => _EPPId; set => _EPPId = value; }

        /// <summary>
        /// XPos is the only property with ColumnType "4". It is in millimetres like the start and
        /// end coordinates, whereas x_0, y_0 and z_0 further down are in metres, so 12.5 m in x_0
        /// corresponds to 12500 here.
        /// </summary>
        [Name("XPos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("x-position [mm]")]
        public double XPos { get => _XPos; set => _XPos = value; }

        /// <summary>
        /// StartY, StartZ, EndY and EndZ hold the start and end points in the y-z plane in
        /// millimetres. They are stored exactly as set with no ordering enforced, so a start value
        /// may be larger or smaller than its end value.
        /// </summary>
        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("y coordinate start point [mm]")]
        public double StartY { get => _StartY; set => _StartY = value; }

        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("z coordinate start point [mm]")]
        public double StartZ { get => _StartZ; set => _StartZ = value; }

        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("y coordinate end point [mm]")]
        public double EndY { get => _EndY; set => _EndY = value; }

        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("z coordinate end point [mm]")]
        public double EndZ { get => _EndZ; set => _EndZ = value; }

        /// <summary>
        /// isOK is text, not a bool. The CustomFormat pairs the exact texts "Yes" and "No!" with
        /// colours, the same two texts the Description lists, so a value written as "No" or "yes"
        /// matches neither key as spelled. Its ColumnType "3" is shared only with t_min.
        /// </summary>
        [Name("t loc OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Description("Yes/No!")]
        public string isOK { get => _isOK; set => _isOK = value; }

        /// <summary>
        /// t_act uses the same NumberOfDecimals, "1", as t_min, so actual and required thickness
        /// carry equal precision in their metadata.
        /// </summary>
        [Name("t_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Actual thickness of plate [mm]")]
        public double t_act { get => _t_act; set => _t_act = value; }

        /// <summary>
        /// t_min_exact and t_min are the only properties whose TargetColumn is "11" instead of
        /// "-1". t_min_exact holds the requirement before rounding with two decimals, and t_min
        /// holds it with one. Neither is derived from the other here, so the producer has to set
        /// each of them.
        /// </summary>
        [Name("t loc exact before rounding")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("11")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Required thickness of plate (yielding), before rounding according rules [mm]")]
        public double t_min_exact { get => _t_min_exact; set => _t_min_exact = value; }

        /// <summary>
        /// t_min is the only property with ColumnVisible "3". Its label "t_loc" matches the wording
        /// of the isOK label "t loc OK" rather than the property name.
        /// </summary>
        [Name("t_loc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("11")]
        [ColumnVisible("3")]
        [CustomFormat(" ")]
        [Description("Required thickness of plate (yielding) [mm]")]
        public double t_min { get => _t_min; set => _t_min = value; }

        /// <summary>
        /// f1 has no unit in its Description, while s and l_epp are EPP side lengths in
        /// millimetres. All three are plain doubles, and nothing here checks that s is no larger
        /// than l_epp.
        /// </summary>
        [Name("f1")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Material factor")]
        public double f1 { get => _f1; set => _f1 = value; }

        [Name("s")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Short side length of EPP [mm]")]
        public double s { get => _s; set => _s = value; }

        [Name("l")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Long side length of EPP [mm]")]
        public double l_epp { get => _l_epp; set => _l_epp = value; }

        /// <summary>
        /// P and sigma_hg are the two properties with CustomFormat "ProfilePlot". P is in kN/m^2,
        /// so a pressure of 50 kN/m^2 equals 0.05 N/mm^2 when set against the stresses below.
        /// </summary>
        [Name("P")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("ProfilePlot")]
        [Description("Design pressure [kN/m^2]")]
        public double P { get => _P; set => _P = value; }

        /// <summary>
        /// The load description is split across six strings: condition, case, scenario,
        /// sagging/hogging/crest/hollow, design load set and load type. None of them is an enum, so
        /// any text, including null, is accepted. Of the six, only loadingCondition carries a
        /// CustomFormat attribute.
        /// </summary>
        [Name("Load condition")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Load condition")]
        public string loadingCondition { get => _loadingCondition; set => _loadingCondition = value; }

        [Name("Load case")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Load case")]
        public string loadCase { get => _loadCase; set => _loadCase = value; }

        [Name("Load scenario")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Load scenario")]
        public string loadScenario { get => _loadScenario; set => _loadScenario = value; }

        [Name("Sag Hog Cre Hol")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Sagging, hogging, crest or hollow BM")]
        public string SagHogCreHol { get => _SagHogCreHol; set => _SagHogCreHol = value; }

        [Name("Design load set")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Design load set")]
        public string DesignLoadSet { get => _DesignLoadSet; set => _DesignLoadSet = value; }

        [Name("Load type")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Load type")]
        public string LoadType { get => _LoadType; set => _LoadType = value; }

        /// <summary>
        /// Draught is in metres with two decimals, unlike the millimetre coordinates above it.
        /// </summary>
        [Name("Draught")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Draught [m]")]
        public double Draught { get => _Draught; set => _Draught = value; }

        /// <summary>
        /// y_l and z_l locate the LCP in millimetres. They are kept separately from the plate start
        /// and end points and are not computed from them.
        /// </summary>
        [Name("y_l")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("y coordinate of LCP [mm]")]
        public double y_l { get => _y_l; set => _y_l = value; }

        [Name("z_l")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("z coordinate of LCP [mm]")]
        public double z_l { get => _z_l; set => _z_l = value; }

        /// <summary>
        /// Eff and ShearEff are percentages, so full effectiveness is stored as 100, not 1.0.
        /// </summary>
        [Name("B. eff.")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Bending effectiveness [%]")]
        public double Eff { get => _Eff; set => _Eff = value; }

        [Name("S. eff.")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Shear effectiveness [%]")]
        public double ShearEff { get => _ShearEff; set => _ShearEff = value; }

        /// <summary>
        /// The Description of x_Beta gives no unit for the angle.
        /// </summary>
        [Name("beta_x")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Deadrise angle at x")]
        public double x_Beta { get => _x_Beta; set => _x_Beta = value; }

        /// <summary>
        /// sigma_all and sigma_hg share a unit despite different wording, since 1 N/mm^2 equals 1
        /// MPa, so 235 in either means the same stress. sigma_all has no CustomFormat attribute,
        /// while sigma_hg has "ProfilePlot".
        /// </summary>
        [Name("sigma_all")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Allowable stress [N/mm^2]")]
        public double sigma_all { get => _sigma_all; set => _sigma_all = value; }

        [Name("sigma_hg")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [CustomFormat("ProfilePlot")]
        [Description("Applied sigma hg [MPa]")]
        public double sigma_hg { get => _sigma_hg; set => _sigma_hg = value; }

        /// <summary>
        /// s_b is in millimetres, the same unit as s and l_epp.
        /// </summary>
        [Name("s_b")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Distance between transverse stiffeners, webs or bilge brackets [mm]")]
        public double s_b { get => _s_b; set => _s_b = value; }

        /// <summary>
        /// a_x, a_y and a_z are accelerations in m/s^2 with NumberOfDecimals "3".
        /// </summary>
        [Name("a_x")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Longitudinal acceleration [m/s^2]")]
        public double a_x { get => _a_x; set => _a_x = value; }

        [Name("a_y")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Transverse acceleration [m/s^2]")]
        public double a_y { get => _a_y; set => _a_y = value; }

        [Name("a_z")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Vertical acceleration [m/s^2]")]
        public double a_z { get => _a_z; set => _a_z = value; }

        /// <summary>
        /// x_0, y_0 and z_0 are in metres with three decimals, so the finest step that
        /// NumberOfDecimals allows is 0.001 m, which is 1 mm. z_0 has no CustomFormat attribute,
        /// unlike x_0 and y_0.
        /// </summary>
        [Name("x_0")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("x co-ordinate of reference point [m]")]
        public double x_0 { get => _x_0; set => _x_0 = value; }

        [Name("y_0")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("y co-ordinate of reference point [m]")]
        public double y_0 { get => _y_0; set => _y_0 = value; }

        [Name("z_0")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Height from baseline [m] to top of tunnel")]
        public double z_0 { get => _z_0; set => _z_0 = value; }

        /// <summary>
        /// k_a and k_r carry identical Descriptions, so only their property names and labels tell
        /// them apart.
        /// </summary>
        [Name("k_a")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Correction factor for curved plates")]
        public double k_a { get => _k_a; set => _k_a = value; }

        [Name("k_r")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Correction factor for curved plates")]
        public double k_r { get => _k_r; set => _k_r = value; }

        /// <summary>
        /// Msw and Mw are bending moments in kNm. Both use ColumnVisible "2", but Msw has
        /// ColumnType "0" and Mw has "1".
        /// </summary>
        [Name("Msw")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [Description("Still water bending moment [kNm]")]
        public double Msw { get => _Msw; set => _Msw = value; }

        [Name("Mw LC")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [Description("Vertical wave bending moment [kNm]")]
        public double Mw { get => _Mw; set => _Mw = value; }

        /// <summary>
        /// These two fields are set only by their initializers and are never reassigned in this
        /// class. As a result, GetMetaDataReference always returns "RowMetaData" and
        /// IsMetaDataClass always returns false.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        private bool _isMetaDataClass = false;

        /// <summary>
        /// Each backing field below serves exactly one property above, which reads and writes it
        /// with no other logic.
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
        private double _t_act;
        private double _t_min_exact;
        private double _t_min;
        private double _f1;
        private double _s;
        private double _l_epp;
        private double _P;
        private string _loadingCondition;
        private string _loadCase;
        private string _loadScenario;
        private string _SagHogCreHol;
        private string _DesignLoadSet;
        private string _LoadType;
        private double _Draught;
        private double _y_l;
        private double _z_l;
        private double _Eff;
        private double _ShearEff;
        private double _x_Beta;
        private double _sigma_all;
        private double _sigma_hg;
        private double _s_b;
        private double _a_x;
        private double _a_y;
        private double _a_z;
        private double _x_0;
        private double _y_0;
        private double _z_0;
        private double _k_a;
        private double _k_r;
        private double _Msw;
        private double _Mw;

        /// <summary>
        /// Because these two are methods rather than properties, they carry no attributes and stay
        /// out of any enumeration of the class's properties, unlike the attributed data values
        /// above.
        /// </summary>
        public bool IsMetaDataClass() => _isMetaDataClass;
        public string GetMetaDataReference() => _metaDataReference;
    }
}

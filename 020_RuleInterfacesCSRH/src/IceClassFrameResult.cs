/*
 * Holds one result row of an ice-class frame check for a stiffener span: identifiers, geometry,
 * profile data, actual and required section values, pass flags and the load factors behind them.
 * Every value sits in a private field behind a plain get/set property with no checks, so callers
 * can fill the row in any order and any value, including null strings or NaN, is stored as given.
 * Each property carries string-valued attributes that give a label, type name, decimal count,
 * column type, visibility code, target column and description for code outside this class to read.
 * Two methods expose a fixed metadata reference string and a private flag.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Marked for runtime serialization, so every instance field is part of the serialized state,
    /// including the two private fields that back the metadata methods.
    /// </summary>
    [Serializable]
    public class IceClassFrameResult
    {
        /// <summary>
        /// With no access modifier this field is private. Nothing in the class reassigns it, so
        /// every instance reports "RowMetaData" through GetMetaDataReference.
        /// </summary>
        string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Every attribute argument on the properties is a string, including the numeric ones such
        /// as "0" or "-1". A typo there is not caught when the class is compiled.
        /// </summary>
        private string _PanelScriptID;
        [ParameterType("System.String")]
        [Name("PanelScriptID")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel script Id")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        private string _Panel;
        [ParameterType("System.String")]
        [Name("Panel")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        private string _StiffenerScriptID;
        [ParameterType("System.String")]
        [Name("StiffenerScriptID")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener Id")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// The Name attribute here says "Stiffener", not "Name", so the label attached to this
        /// property differs from its C# identifier. A property is identified by its label in one
        /// place and by its identifier in another.
        /// </summary>
        private string _Name;
        [Name("Stiffener")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// SpanId, like the two script IDs above, uses visibility code "2", not the "0" used by
        /// Panel, Name and the profile columns.
        /// </summary>
        private string _SpanId;
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Stiffener span ScriptID")]
        [CustomFormat(" ")]
        [Name("Span id")]
        [ColumnVisible("2")]
        public string SpanId
        {
            get { return _SpanId; }
            set { _SpanId = value; }
        }

        /// <summary>
        /// XPos is the only coordinate with column type "4". YPos and ZPos use "1", so the three
        /// positions are not tagged alike.
        /// </summary>
        private double _XPos;
        [ParameterType("System.Double")]
        [Name("X Pos")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x position [mm]")]
        [ColumnType("4")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        private double _YPos;
        [Name("Y Pos")]
        [ParameterType("System.Double")]
        [Description("y position [mm]")]
        [ColumnVisible("1")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [ColumnType("1")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        private double _ZPos;
        [Name("Z Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [Description("z position [mm]")]
        [ColumnVisible("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        /// <summary>
        /// The start and end coordinates are in millimetres, like the positions. The span l further
        /// down is in metres, so mixing the two needs a factor of 1000.
        /// </summary>
        private double _StartY;
        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [Description("Start y-coordinate [mm]")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }


        private double _StartZ;
        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [Description("Start z-coordinate [mm]")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        private double _EndY;
        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [Description("End y-coordinate [mm]")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        private double _EndZ;
        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [Description("End z-coordinate [mm]")]
        [ColumnVisible("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }

        /// <summary>
        /// ProfileType and Dimension are free text. Nothing here checks that they match the Z_act,
        /// A_act or tw_act values stored in the same row.
        /// </summary>
        private string _ProfileType;
        [Name("Profile type")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(" ")]
        public string ProfileType
        {
            get { return _ProfileType; }
            set { _ProfileType = value; }
        }

        private string _Dimension;
        [Name("Dimension")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener dimension")]
        [CustomFormat(" ")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// Its format string pairs the text "Yes" with Green and "No!" with Red. A value must be
        /// spelled exactly like one of those entries, exclamation mark included, to match a colour.
        /// It is stored apart from the three part flags below, and no code here derives it from
        /// them.
        /// </summary>
        private string _isOK;
        [Name("Ice OK")]
        [ParameterType("System.String")]
        [Description("Yes/No!")]
        [ColumnVisible("3")]
        [ColumnType("3")]
        [CustomFormat("Yes=Green;No!=Red")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// Z_isOK, A_isOK and tw_isOK each use the same "Yes"/"No!" colour format as isOK. Each is
        /// a separate string that the caller must set.
        /// </summary>
        private string _Z_isOK;
        [Name("Z ice OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Required section modulus OK")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string Z_isOK
        {
            get { return _Z_isOK; }
            set { _Z_isOK = value; }
        }

        private string _A_isOK;
        [Name("A ice OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Required shear area OK")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string A_isOK
        {
            get { return _A_isOK; }
            set { _A_isOK = value; }
        }

        private string _tw_isOK;
        [Name("tw ice OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Required web thickness OK")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string tw_isOK
        {
            get { return _tw_isOK; }
            set { _tw_isOK = value; }
        }

        /// <summary>
        /// The description gives RelZ = Z_act / Z_req * 100 as a percentage, shown with one
        /// decimal. For example, Z_act 450 and Z_req 500 give 90.0. The class does not compute it,
        /// so a caller must update RelZ whenever either input changes. The "Min=80;Max=120" text is
        /// passed on as is in its CustomFormat attribute.
        /// </summary>
        private double _RelZ;
        [Name("Rel Z")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Min=80;Max=120")]
        [Description("% compliance: Z act gr / Z ice gr * 100")]
        public double RelZ
        {
            get { return _RelZ; }
            set { _RelZ = value; }
        }

        /// <summary>
        /// Section modulus values are in cm^3, while web thickness is in mm and shear area is in
        /// cm^2. Convert each one separately when filling the row.
        /// </summary>
        private double _Z_act;
        [ParameterType("System.Double")]
        [Name("Z act gr")]
        [Description("Actual gross section modulus [cm^3]")]
        [NumberOfDecimals("0")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double Z_act
        {
            get { return _Z_act; }
            set { _Z_act = value; }
        }
        
        /// <summary>
        /// Only the three required values Z_req, A_req and tw_req have a TargetColumn other than
        /// "-1". Their numbers 19, 22 and 24 equal the zero-based declaration positions of Z_act,
        /// A_act and tw_act. Inserting or moving a property above those members changes that
        /// correspondence.
        /// </summary>
        private double _Z_req;
        [ParameterType("System.Double")]
        [Name("Z ice gr")]
        [Description("Required gross section modulus [cm^3]")]
        [NumberOfDecimals("0")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [TargetColumn("19")]
        public double Z_req
        {
            get { return _Z_req; }
            set { _Z_req = value; }
        }

        /// <summary>
        /// RelA follows the same pattern as RelZ with shear areas. For example, A_act 12.0 and
        /// A_req 10.0 give 120.0. RelA is not computed here either.
        /// </summary>
        private double _RelA;
        [Name("Rel A")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Min=80;Max=120")]
        [Description("% compliance: A act gr / A ice gr * 100")]
        public double RelA
        {
            get { return _RelA; }
            set { _RelA = value; }
        }

        private double _A_act;
        [ParameterType("System.Double")]
        [Name("A act gr")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross shear area [cm^2]")]
        [NumberOfDecimals("1")]
        public double A_act
        {
            get { return _A_act; }
            set { _A_act = value; }
        }
        
        /// <summary>
        /// Its target column "22" lines up with A_act's position, just as Z_req's "19" lines up
        /// with Z_act's.
        /// </summary>
        private double _A_req;
        [ParameterType("System.Double")]
        [Name("A ice gr")]
        [Description("Required gross shear area [cm^2]")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("22")]
        public double A_req
        {
            get { return _A_req; }
            set { _A_req = value; }
        }

        private double _tw_act;
        [ParameterType("System.Double")]
        [Name("tw act gr")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual web thickness [mm]")]
        public double tw_act
        {
            get { return _tw_act; }
            set { _tw_act = value; }
        }
        
        /// <summary>
        /// The "24" target lines up with tw_act's position. Unlike Z and A, no relative-percentage
        /// property exists for web thickness.
        /// </summary>
        private double _tw_req;
        [ParameterType("System.Double")]
        [Name("tw ice gr")]
        [Description("Required gross web thickness, as required by Pt.6 Ch.6 Sec.2 [9.4.2] 3) [mm]")]
        [NumberOfDecimals("1")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [TargetColumn("24")]
        public double tw_req
        {
            get { return _tw_req; }
            set { _tw_req = value; }
        }

        /// <summary>
        /// The design ice pressure is in kN/m^2. The spacing, height and span that follow are in
        /// metres, not the millimetres used for coordinates.
        /// </summary>
        private double _Pressure;
        [ParameterType("System.Double")]
        [Name("P")]
        [Description("Design ice pressure [kN/m^2]")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double Pressure
        {
            get { return _Pressure; }
            set { _Pressure = value; }
        }

        /// <summary>
        /// s1, h and l are shown with three decimals, so a value in metres shows to the nearest
        /// millimetre: 0.35 appears as 0.350.
        /// </summary>
        private double _s1;
        [ParameterType("System.Double")]
        [Name("s1")]
        [Description("Stiffener spacing [m]")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double s1
        {
            get { return _s1; }
            set { _s1 = value; }
        }

        private double _h;
        [ParameterType("System.Double")]
        [Name("h")]
        [Description("Design ice height [m]")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double h
        {
            get { return _h; }
            set { _h = value; }
        }

        private double _l;
        [ParameterType("System.Double")]
        [Name("l")]
        [Description("Stiffener span [m]")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double l
        {
            get { return _l; }
            set { _l = value; }
        }

        /// <summary>
        /// ReH is in N/mm^2 and shown with no decimals.
        /// </summary>
        private double _ReH;
        [ParameterType("System.Double")]
        [Name("ReH")]
        [Description("Minimum yield strength [N/mm^2]")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double ReH
        {
            get { return _ReH; }
            set { _ReH = value; }
        }

        /// <summary>
        /// The label "mt/m1" names two factors in one column. This property holds a single value,
        /// so the caller decides which factor it carries.
        /// </summary>
        private double _BendingMomentFactor;
        [ParameterType("System.Double")]
        [Name("mt/m1")]
        [Description("Bending moment factor")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double BendingMomentFactor
        {
            get { return _BendingMomentFactor; }
            set { _BendingMomentFactor = value; }
        }

        /// <summary>
        /// m0 and f4 use visibility code "2", unlike the neighbouring factor columns that use "0".
        /// </summary>
        private double _m0;
        [ParameterType("System.Double")]
        [Name("m0")]
        [Description("Bending boundary condition factor")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        public double m0
        {
            get { return _m0; }
            set { _m0 = value; }
        }

        private double _f4;
        [ParameterType("System.Double")]
        [Name("f4")]
        [Description("Load distribution factor to adjacent frames")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        public double f4
        {
            get { return _f4; }
            set { _f4 = value; }
        }

        /// <summary>
        /// As with mt/m1, the label "f3/f5" covers two factors, but only one double is stored.
        /// </summary>
        private double _ShearForceFactor;
        [ParameterType("System.Double")]
        [Name("f3/f5")]
        [Description("Shear force factor")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double ShearForceFactor
        {
            get { return _ShearForceFactor; }
            set { _ShearForceFactor = value; }
        }

        /// <summary>
        /// Region is free text. Nothing here limits which region names are stored.
        /// </summary>
        private string _Region;
        [ParameterType("System.String")]
        [Name("Region")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Ice class region")]
        public string Region
        {
            get { return _Region; }
            set { _Region = value; }
        }

        /// <summary>
        /// Phi_w and the ship-level inputs after it (PS, delta_f, cd, c1, ca, k1, a1, b1, la, b2)
        /// all use visibility code "1".
        /// </summary>
        private double _Phi_w;
        [ParameterType("System.Double")]
        [Name("Φw")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Smallest angle between plate and stiffener web [deg]")]
        public double Phi_w
        {
            get { return _Phi_w; }
            set { _Phi_w = value; }
        }

        private double _PS;
        [ParameterType("System.Double")]
        [Name("P_S")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Machinery output [kW]")]
        public double PS
        {
            get { return _PS; }
            set { _PS = value; }
        }

        /// <summary>
        /// The description gives displacement in tons, while PS is machinery output in kW.
        /// </summary>
        private double _delta_f;
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Displacement [ton]")]
        [ColumnVisible("1")]
        [Name("Δf")]
        public double delta_f
        {
            get { return _delta_f; }
            set { _delta_f = value; }
        }

        /// <summary>
        /// cd, c1, ca and k1 are shown with two decimals, while a1 and b1 use one.
        /// </summary>
        private double _cd;
        [ParameterType("System.Double")]
        [Name("cd")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Factor which takes account of the influence of the size and engine output of the ship.")]
        [NumberOfDecimals("2")]
        public double cd
        {
            get { return _cd; }
            set { _cd = value; }
        }

        private double _c1;
        [ParameterType("System.Double")]
        [Name("c1")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Factor that reflects the magnitude of the load expected in the hull area in question relative to the bow area.")]
        [NumberOfDecimals("2")]
        public double c1
        {
            get { return _c1; }
            set { _c1 = value; }
        }

        private double _ca;
        [ParameterType("System.Double")]
        [Name("ca")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Factor which takes account of the probability that the full length of the area under consideration will be under pressure at the same time.")]
        [NumberOfDecimals("2")]
        public double ca
        {
            get { return _ca; }
            set { _ca = value; }
        }

        private double _k1;
        [ParameterType("System.Double")]
        [Name("k1")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Factor")]
        [NumberOfDecimals("2")]
        public double k1
        {
            get { return _k1; }
            set { _k1 = value; }
        }

        private double _a1;
        [ParameterType("System.Double")]
        [Name("a1")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Factor")]
        [NumberOfDecimals("1")]
        public double a1
        {
            get { return _a1; }
            set { _a1 = value; }
        }

        private double _b1;
        [ParameterType("System.Double")]
        [Name("b1")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Factor")]
        [NumberOfDecimals("1")]
        public double b1
        {
            get { return _b1; }
            set { _b1 = value; }
        }

        /// <summary>
        /// la is the only property in the class without a Description attribute.
        /// </summary>
        private double _la;
        [ParameterType("System.Double")]
        [Name("la")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [NumberOfDecimals("3")]
        public double la
        {
            get { return _la; }
            set { _la = value; }
        }

        /// <summary>
        /// b2 is in metres with three decimals and is the last data property. It uses visibility
        /// code "2", unlike the "1" of the factors before it.
        /// </summary>
        private double _b2;
        [ParameterType("System.Double")]
        [Name("b2")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [Description("Distance between upper or lower boundary of the ice belt and the nearest deck or stringer within the ice belt. [m]")]
        [ColumnVisible("2")]
        [NumberOfDecimals("3")]
        public double b2
        {
            get { return _b2; }
            set { _b2 = value; }
        }

        /// <summary>
        /// The flag has no initializer and no code in the class writes to it, so IsMetaDataClass
        /// returns the field's current value, false unless set by other means such as
        /// deserialization.
        /// </summary>
        bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the private reference string. It is the same for every instance unless a
        /// deserialized object carries a different stored value.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}

/*
 * Holds one row of stiffener yielding and shear check results, with member identity, position,
 * profile, loads, intermediate factors and verdicts. Every value is stored in a private field
 * behind a plain get/set property, and no setter validates, converts or derives anything. Each
 * property carries attributes from the imported MetaData namespace that give a display name, type
 * name, column type, decimals, target column, visibility, description and custom format. Whatever
 * fills a row must also keep its dependent values consistent, such as the ratio and the Yes/No!
 * verdicts. The two interface methods report whether the row is a metadata class and which
 * reference it points to.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// [Serializable] makes the runtime's serializers write every instance field, the private
    /// underscore fields included. Renaming, removing or retyping a field can therefore stop stored
    /// data from loading.
    /// </summary>
    [Serializable]
    public class StiffenerYieldingResults
    {
        /// <summary>
        /// These fields start at their defaults: null for strings and 0.0 for doubles. A row that
        /// was never filled reads as blanks and zeros rather than failing.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Name;
        /// <summary>
        /// Positions are in millimetres, while Draught and the reference point x_0..z_0 are in
        /// metres. A value of 12000 here corresponds to 12 in those fields, so convert when
        /// comparing them.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private string _profileType;
        private string _Dimension;
        private double _k_sp;
        /// <summary>
        /// Stored as text rather than bool. The format on Z_isOK only gives colours for the exact
        /// strings "Yes" and "No!", including the exclamation mark.
        /// </summary>
        private string _Z_isOK;
        /// <summary>
        /// Holds the ratio as given by the caller. Nothing here recomputes it when _Z_act or _Z_min
        /// changes.
        /// </summary>
        private double _RelZ;
        private double _Z_act;
        private double _Z_min;
        private double _P;
        private double _f1;
        private double _s;
        private double _l;
        private double _l_bdg;
        private double _l_shr;
        private double _d_shr;
        private double _m;
        private string _loadScenario;
        private string _loadingCondition;
        private string _loadCase;
        private string _SagHogCreHol;
        private string _DesignLoadSet;
        private string _LoadType;
        /// <summary>
        /// Metres, unlike the millimetre positions above.
        /// </summary>
        private double _Draught;
        private double _x_Beta;
        private double _sigma_all;
        private double _M;
        private double _F;
        private double _sigma_hg;
        private double _fL;
        private double _a_x;
        private double _a_y;
        private double _a_z;
        /// <summary>
        /// Reference point coordinates in metres, kept apart from the XPos/YPos/ZPos position in
        /// millimetres.
        /// </summary>
        private double _x_0;
        private double _y_0;
        private double _z_0;
        private double _Msw;
        private double _Mw;
        private double _ZAct_midship;
        private double _ZReq_midship;
        private string _stiffCategory;
        private double _A_act;
        private double _A_req;
        private string _A_isOK;

        /// <summary>
        /// Nothing in this class assigns this field, so it keeps its default of false unless
        /// serialization restores another value.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// This is the only field given an initial value, so every new instance reports
        /// "RowMetaData" from GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        #region PROPERTIES

        #region PANEL IDENTIFICATION

        /// <summary>
        /// All attribute arguments are strings, numbers included, so a typo such as "O" for "0"
        /// still compiles. ColumnVisible takes the values "0", "1" and "2" across this class, and
        /// the header text comes from the Name attribute rather than the C# property name.
        /// </summary>
        [Name("PanelScriptID"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"),
         TargetColumn("-1"), ColumnVisible("2"), Description("Panel ID"), CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        [Name("Panel"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("0"), Description("Panel Name"), CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        #endregion

        [Name("StiffenerScriptID"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"),
         TargetColumn("-1"), ColumnVisible("2"), Description("Stiffener identification"), CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// The C# property is Name, but its Name attribute is "Stiffener". Renaming the property
        /// leaves the displayed header unchanged, and changing the attribute does not rename the
        /// property.
        /// </summary>
        [Name("Stiffener"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("0"), Description("Stiffener number"), CustomFormat(" ")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// This is the only property with ColumnType("4"). YPos and ZPos, its neighbours, use "1".
        /// </summary>
        [Name("XPos"), ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("1"), Description("x-position [mm]"), CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [Name("YPos"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("1"), Description("y co-ordinate [mm]"), CustomFormat(" ")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        [Name("ZPos"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("1"), Description("z co-ordinate [mm]"), CustomFormat(" ")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        [Name("Profile type"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("0"), Description("Profile type"), CustomFormat(" ")]
        public string profileType
        {
            get { return _profileType; }
            set { _profileType = value; }
        }

        [Name("Dimension"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("0"), Description("Stiffener dimension"), CustomFormat(" ")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        [Name("ksp"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("2"), TargetColumn("-1"),
         ColumnVisible("1"), Description("ksp"), CustomFormat(" ")]
        public double k_sp
        {
            get { return _k_sp; }
            set { _k_sp = value; }
        }

        /// <summary>
        /// CustomFormat pairs a value with a colour, as value=colour entries separated by
        /// semicolons. The setter accepts any string, including null, so only values that exactly
        /// match "Yes" or "No!" appear in that map.
        /// </summary>
        [Name("Z loc OK"), ParameterType("System.String"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red")]
        public string Z_isOK
        {
            get { return _Z_isOK; }
            set { _Z_isOK = value; }
        }

        /// <summary>
        /// RelZ is meant to follow Z_act / Z_min * 100, but the caller supplies it. For Z_act = 240
        /// cm3 and Z_min = 200 cm3 the ratio is 240 / 200 * 100 = 120, which is exactly the Max=120
        /// bound in CustomFormat. Z_act = 160 with the same Z_min gives 80, the Min bound.
        /// </summary>
        [Name("Rel Z"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("% compliance: Z act/Z loc * 100"), CustomFormat("Min=80;Max=120")]
        public double RelZ
        {
            get { return _RelZ; }
            set { _RelZ = value; }
        }

        [Name("Z_act"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Actual section modulus [cm3]"), CustomFormat(" ")]
        public double Z_act
        {
            get { return _Z_act; }
            set { _Z_act = value; }
        }

        /// <summary>
        /// If properties are counted from zero in declaration order, PanelScriptID is 0 and
        /// TargetColumn("12") lands on Z_act, the actual modulus this required value is compared
        /// with. Z_min itself is index 13, so inserting a property before Z_act shifts the count.
        /// Z_min shares ColumnType("3") with the two verdict columns and A_req.
        /// </summary>
        [Name("Z loc"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("12"),
         ColumnVisible("2"), Description("Required section modulus (yielding) [cm3]"), CustomFormat(" ")]
        public double Z_min
        {
            get { return _Z_min; }
            set { _Z_min = value; }
        }

        /// <summary>
        /// The header shows "gamma*P", so the stored value is the pressure as the caller supplies
        /// it, in kPa. No factor is applied here.
        /// </summary>
        [Name("gamma*P"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("0"), Description("Design pressure [kPa]"), CustomFormat(" ")]
        public double P
        {
            get { return _P; }
            set { _P = value; }
        }

        /// <summary>
        /// The header reads "fm" although the property is f1.
        /// </summary>
        [Name("fm"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("2"), TargetColumn("-1"),
         ColumnVisible("0"), Description("Material factor"), CustomFormat(" ")]
        public double f1
        {
            get { return _f1; }
            set { _f1 = value; }
        }

        /// <summary>
        /// Unlike most neighbours, this property carries no ColumnType attribute, so its metadata
        /// reports no column type.
        /// </summary>
        [Name("s"), ParameterType("System.Double"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("0"), Description("Stiffener spacing [mm]"), CustomFormat(" ")]
        public double s
        {
            get { return _s; }
            set { _s = value; }
        }

        [Name("l"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("0"), Description("stiffener length [mm]"), CustomFormat(" ")]
        public double l
        {
            get { return _l; }
            set { _l = value; }
        }

        /// <summary>
        /// The bending span l_bdg and the shear span l_shr below are stored separately from the
        /// stiffener length l, all in millimetres.
        /// </summary>
        [Name("l_bdg"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("0"), Description("Effective bending span [mm]"), CustomFormat(" ")]
        public double l_bdg
        {
            get { return _l_bdg; }
            set { _l_bdg = value; }
        }

        [Name("l_shr"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Effective shear span [mm]"), CustomFormat(" ")]
        public double l_shr
        {
            get { return _l_shr; }
            set { _l_shr = value; }
        }

        [Name("d_shr"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Effective shear depth [mm]"), CustomFormat(" ")]
        public double d_shr
        {
            get { return _d_shr; }
            set { _d_shr = value; }
        }

        /// <summary>
        /// Shown with zero decimals, so a fractional moment factor appears rounded in the column
        /// even though the full double is stored.
        /// </summary>
        [Name("m"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Bending moment factor"), CustomFormat(" ")]
        public double m
        {
            get { return _m; }
            set { _m = value; }
        }

        /// <summary>
        /// Like s, this property has no ColumnType attribute, while the other load descriptors that
        /// follow use "0".
        /// </summary>
        [Name("Load Scenario"), ParameterType("System.String"), NumberOfDecimals("0"),
         TargetColumn("-1"), ColumnVisible("1"), Description("Load scenario"), CustomFormat(" ")]
        public string loadScenario
        {
            get { return _loadScenario; }
            set { _loadScenario = value; }
        }

        [Name("Load Condition"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"),
         TargetColumn("-1"), ColumnVisible("1"), Description("Load condition"), CustomFormat(" ")]
        public string loadingCondition
        {
            get { return _loadingCondition; }
            set { _loadingCondition = value; }
        }

        [Name("Load Case"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Load case"), CustomFormat(" ")]
        public string loadCase
        {
            get { return _loadCase; }
            set { _loadCase = value; }
        }

        /// <summary>
        /// The property name mentions more states than the "Sagging, hogging" description, and the
        /// property has no CustomFormat. The string is stored exactly as supplied.
        /// </summary>
        [Name("Sag Hog"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("1"), Description("Sagging, hogging")]
        public string SagHogCreHol
        {
            get { return _SagHogCreHol; }
            set { _SagHogCreHol = value; }
        }

        [Name("Design Load Set"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"),
         TargetColumn("-1"), ColumnVisible("0"), Description("Design load set"), CustomFormat(" ")]
        public string DesignLoadSet
        {
            get { return _DesignLoadSet; }
            set { _DesignLoadSet = value; }
        }

        [Name("Load Type"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("1"), Description("Load type"), CustomFormat(" ")]
        public string LoadType
        {
            get { return _LoadType; }
            set { _LoadType = value; }
        }

        [Name("Draught"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("2"), TargetColumn("-1"),
         ColumnVisible("1"), Description("Draught [m]"), CustomFormat(" ")]
        public double Draught
        {
            get { return _Draught; }
            set { _Draught = value; }
        }

        /// <summary>
        /// The header shows "beta", while the property and field use the x_ prefix.
        /// </summary>
        [Name("beta"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Beta factor")]
        public double x_Beta
        {
            get { return _x_Beta; }
            set { _x_Beta = value; }
        }

        /// <summary>
        /// The header is "sigma_lim" and there is no Description attribute, so this column has no
        /// description text.
        /// </summary>
        [Name("sigma_lim"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("1"), CustomFormat(" ")]
        public double sigma_all
        {
            get { return _sigma_all; }
            set { _sigma_all = value; }
        }

        [Name("M"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("1"), Description("Nominal elastic beam loads [kNm]"), CustomFormat(" ")]
        public double M
        {
            get { return _M; }
            set { _M = value; }
        }

        [Name("F"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("1"), Description("Nominal elastic beam loads [kN]"), CustomFormat(" ")]
        public double F
        {
            get { return _F; }
            set { _F = value; }
        }

        /// <summary>
        /// The header reads "sigma_L", while the property is sigma_hg. This is the only property
        /// whose CustomFormat is "ProfilePlot" rather than a blank or a colour or range map.
        /// </summary>
        [Name("sigma_L"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("0"), CustomFormat("ProfilePlot"), Description("Applied sigma L [MPa]")]
        public double sigma_hg
        {
            get { return _sigma_hg; }
            set { _sigma_hg = value; }
        }

        [Name("fL"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"),
         ColumnVisible("1"), Description("fL factor"), CustomFormat(" ")]
        public double fL
        {
            get { return _fL; }
            set { _fL = value; }
        }

        /// <summary>
        /// The three accelerations share three decimals and m/s^2 units and are visible at level
        /// "1".
        /// </summary>
        [Name("a_x"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"),
         ColumnVisible("1"), Description("Longitudinal acceleration [m/s^2]"), CustomFormat(" ")]
        public double a_x
        {
            get { return _a_x; }
            set { _a_x = value; }
        }

        [Name("a_y"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"),
         ColumnVisible("1"), Description("Transverse acceleration [m/s^2]"), CustomFormat(" ")]
        public double a_y
        {
            get { return _a_y; }
            set { _a_y = value; }
        }

        [Name("a_z"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"),
         ColumnVisible("1"), Description("Vertical acceleration [m/s^2]"), CustomFormat(" ")]
        public double a_z
        {
            get { return _a_z; }
            set { _a_z = value; }
        }

        /// <summary>
        /// Part of a reference point in metres. It is shown with three decimals, unlike the
        /// whole-millimetre XPos/YPos/ZPos.
        /// </summary>
        [Name("x_0"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"),
         ColumnVisible("2"), Description("x coordinate of reference point [m]"), CustomFormat(" ")]
        public double x_0
        {
            get { return _x_0; }
            set { _x_0 = value; }
        }

        [Name("y_0"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"),
         ColumnVisible("2"), Description("y coordinate of reference point [m]"), CustomFormat(" ")]
        public double y_0
        {
            get { return _y_0; }
            set { _y_0 = value; }
        }

        [Name("z_0"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("-1"),
         ColumnVisible("2"), Description("z coordinate of reference point [m]"), CustomFormat(" ")]
        public double z_0
        {
            get { return _z_0; }
            set { _z_0 = value; }
        }

        /// <summary>
        /// Both Msw and Mw are in kNm with zero decimals. Mw has ColumnType("1") while Msw has "0".
        /// </summary>
        [Name("Msw"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Still water bending moment [kNm]"), CustomFormat(" ")]
        public double Msw
        {
            get { return _Msw; }
            set { _Msw = value; }
        }

        [Name("Mw LC"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Vertical wave bending + horizontal moment [kNm]"), CustomFormat(" ")]
        public double Mw
        {
            get { return _Mw; }
            set { _Mw = value; }
        }

        /// <summary>
        /// The description text reads "not used", but the value is still stored and serialized like
        /// any other field.
        /// </summary>
        [Name("ZA midship"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("2"), Description("not used")]
        public double ZAct_midship
        {
            get { return _ZAct_midship; }
            set { _ZAct_midship = value; }
        }

        [Name("ZR midship"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"),
         ColumnVisible("2"), Description("not used Required section modulus midship (cm^3)")]
        public double ZReq_midship
        {
            get { return _ZReq_midship; }
            set { _ZReq_midship = value; }
        }

        /// <summary>
        /// The description lists "Long or Trans", but any string is accepted and stored unchanged.
        /// </summary>
        [Name("stiffCategory"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"),
         TargetColumn("-1"), ColumnVisible("2"), Description("Long or Trans")]
        public string stiffCategory
        {
            get { return _stiffCategory; }
            set { _stiffCategory = value; }
        }

        /// <summary>
        /// If properties are counted from zero in declaration order, this is index 46, the column
        /// that A_req's TargetColumn("46") names. It plays the same role for the shear check that
        /// Z_act does for the modulus check.
        /// </summary>
        [Name("A_act"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("2"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Actual shear area (cm^2)")]
        public double A_act
        {
            get { return _A_act; }
            set { _A_act = value; }
        }

        /// <summary>
        /// TargetColumn("46") is a fixed index like the one on Z_min. Adding, removing or moving
        /// any property declared before it can change which column it refers to, so recheck it
        /// after such edits.
        /// </summary>
        [Name("A_shear_req"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("2"),
         TargetColumn("46"), ColumnVisible("2"), Description("Required shear area (cm^2)")]
        public double A_req
        {
            // Counting PanelScriptID as 0, A_act is 46 and A_req is 47. The required value again
            // points one column back to its actual counterpart, as Z_min (13) does with Z_act
            // (12).
            get { return _A_req; }
            set { _A_req = value; }
        }

        /// <summary>
        /// Uses the same Yes/No! convention and colour map as Z_isOK. A_act versus A_req and this
        /// flag are set independently, so the caller must keep them in agreement.
        /// </summary>
        [Name("A shear OK"), ParameterType("System.String"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"),
         ColumnVisible("2"), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red")]
        public string A_isOK
        {
            get { return _A_isOK; }
            set { _A_isOK = value; }
        }

        #endregion

        #region INTERFACE

        /// <summary>
        /// Returns the stored flag without computing anything. With no assignment in this class, a
        /// newly constructed row returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the name fixed at construction ("RowMetaData"). There is no setter, so only
        /// serialization can leave a different value in the field.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        #endregion

    }
}

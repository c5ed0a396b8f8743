/*
 * Holds one row of stiffener fatigue results: the identifiers and position of a stiffener on a
 * panel, its profile, the design fatigue inputs, and, for each of two hot spots, the damage
 * figures, fatigue life and Ka/Kb values with their permissible counterparts. The Name attributes
 * call hot spot HS1 aft and HS2 fwd. Every public property is a plain get/set pair over its own
 * private field, with no checks and no derived values, so a caller fills the object field by field
 * and reads back exactly what it stored. Attributes from the imported MetaData namespace attach a
 * name, declared type, decimal count, column settings, description and format string to each
 * property as text, for outside code to read. Two methods expose class-level metadata: a flag and
 * the name of a metadata reference.
 */
namespace RuleInterfaces.GALRETO
{
    using System;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    /// <summary>
    /// Serialization includes the private fields, so _isMetaDataClass and _metaDataReference travel
    /// with each instance along with the result values.
    /// </summary>
    [Serializable]
    public class ConversionStiffenerResults
    {
        /// <summary>
        /// The two ScriptID strings carry ColumnVisible 2, while the Panel and Stiffener name
        /// columns that follow carry 0. Like every string property here, the value is null on a new
        /// instance until a caller assigns one.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [Description("Panel ScriptID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get => _PanelScriptID;
            set => _PanelScriptID = value;
        }
        private string _PanelScriptID;

        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [Description("Stiffener ScriptID")]
        [CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get => _StiffenerScriptID;
            set => _StiffenerScriptID = value;
        }
        private string _StiffenerScriptID;

        /// <summary>
        /// Panel and Stiffener hold the readable name and number. Both are stored as strings, so a
        /// caller passes the stiffener number as text, for example "12".
        /// </summary>
        [Name("Panel")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        [CustomFormat(" ")]
        public string Panel
        {
            get => _Panel;
            set => _Panel = value;
        }
        private string _Panel;

        [Name("Stiffener")]
        [ParameterType("System.Int32")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        [CustomFormat(" ")]
        public string Stiffener
        {
            get => _Stiffener;
            set => _Stiffener = value;
        }
        private string _Stiffener;

        /// <summary>
        /// No unit conversion happens here. The descriptions give millimetres, so a point 12.5 m
        /// along x is stored as 12500.0.
        /// </summary>
        [Name("XPos")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("4")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        public double XPos
        {
            get => _XPos;
            set => _XPos = value;
        }
        private double _XPos;

        /// <summary>
        /// The member is named y while its Name attribute is YPos. Code that finds it by member
        /// name sees y, and code that reads the attribute sees YPos.
        /// </summary>
        [Name("YPos")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        [Description("Y coorinate [mm]")]
        [CustomFormat(" ")]
        public double y
        {
            get => _y;
            set => _y = value;
        }
        private double _y;

        /// <summary>
        /// As with y, the member name z differs from its Name attribute ZPos.
        /// </summary>
        [Name("ZPos")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        [CustomFormat(" ")]
        public double z
        {
            get => _z;
            set => _z = value;
        }
        private double _z;

        /// <summary>
        /// The member is Type, but its Name attribute is the two-word text Profile type.
        /// </summary>
        [Name("Profile type")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(" ")]
        public string Type
        {
            get => _Type;
            set => _Type = value;
        }
        private string _Type;

        [Name("Dimension")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Stiffener dimension")]
        [CustomFormat(" ")]
        public string Dimension
        {
            get => _Dimension;
            set => _Dimension = value;
        }
        private string _Dimension;

        /// <summary>
        /// The text is stored as given. The CustomFormat pairs exactly the strings Yes and No! with
        /// colours, matching the description Yes/No!.
        /// </summary>
        [Name("Fatigue OK")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("3")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string FatigueOK
        {
            get => _FatigueOK;
            set => _FatigueOK = value;
        }
        private string _FatigueOK;

        /// <summary>
        /// Held as an int, so the factor is a whole number. It is 0 on a new instance until set.
        /// </summary>
        [Name("DFF")]
        [ParameterType("System.Int")]
        [ColumnType("0")]
        [Description("Design fatigue factor, DFF")]
        [ColumnVisible("0")]
        public int DesignFatigueFactor
        {
            get => _DesignFatigueFactor;
            set => _DesignFatigueFactor = value;
        }
        private int _DesignFatigueFactor;

        /// <summary>
        /// Per their Name attributes, ConnectionType1 belongs to the aft hot spot and
        /// ConnectionType2 to the fwd one. This follows the HS1 = aft, HS2 = fwd pairing used by
        /// the damage properties below.
        /// </summary>
        [Name("Conn type aft HS")]
        [ParameterType("System.Int32")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Connection type number")]
        [CustomFormat(" ")]
        public int ConnectionType1
        {
            get => _ConnectionType1;
            set => _ConnectionType1 = value;
        }
        private int _ConnectionType1;

        [Name("Conn type fwd HS")]
        [ParameterType("System.Int32")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Connection type number")]
        public int ConnectionType2
        {
            get => _ConnectionType2;
            set => _ConnectionType2 = value;
        }
        private int _ConnectionType2;

        /// <summary>
        /// T_DF and T_C_25 are durations in years per their descriptions, both with
        /// NumberOfDecimals 1. The class stores them independently and does not relate one to the
        /// other.
        /// </summary>
        [Name("T_DF")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Design life [years]")]
        [CustomFormat(" ")]
        public double T_DF
        {
            get => _T_DF;
            set => _T_DF = value;
        }
        private double _T_DF;

        [Name("T_C_25")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Time in corrosive environment during the design life [years]")]
        [CustomFormat(" ")]
        public double T_C_25
        {
            get => _T_C_25;
            set => _T_C_25 = value;
        }
        private double _T_C_25;

        /// <summary>
        /// The aft hot spot group runs from here to Rel_T_F_HS1 and is mirrored property by
        /// property for HS2 further down. D_air_HS1 has ColumnVisible 0, while its yearly parts
        /// D_1_air_HS1 and D_2_air_HS1 have 1.
        /// </summary>
        [Name("D air HS1")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Damage in air environment, aft hot spot")]
        public double D_air_HS1
        {
            get => _D_air_HS1;
            set => _D_air_HS1 = value;
        }
        private double _D_air_HS1;

        /// <summary>
        /// This pair splits yearly damage in air into past tanker trading (a) and future operation
        /// (b). Each value is stored on its own; the class neither scales them by years nor sums
        /// them into D_air_HS1.
        /// </summary>
        [Name("D a HS1")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Yearly damage in air, past tanker trading, aft hot spot")]
        public double D_1_air_HS1
        {
            get => _D_1_air_HS1;
            set => _D_1_air_HS1 = value;
        }
        private double _D_1_air_HS1;

        [Name("D b HS1")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Yearly damage in air, future operation, aft hot spot")]
        public double D_2_air_HS1
        {
            get => _D_2_air_HS1;
            set => _D_2_air_HS1 = value;
        }
        private double _D_2_air_HS1;

        /// <summary>
        /// The total aft damage is stored as given. D_1_HS1 and D_2_HS1 below hold the past and
        /// future parts, and nothing here keeps the total equal to their sum.
        /// </summary>
        [Name("D aft HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Total damage, aft hot spot")]
        [CustomFormat(" ")]
        public double D_HS1
        {
            get => _D_HS1;
            set => _D_HS1 = value;
        }
        private double _D_HS1;

        [Name("D1 aft HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Damage for past tanker trading, aft hot spot")]
        public double D_1_HS1
        {
            get => _D_1_HS1;
            set => _D_1_HS1 = value;
        }
        private double _D_1_HS1;

        [Name("D2 aft HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Damage for future operation, aft hot spot")]
        public double D_2_HS1
        {
            get => _D_2_HS1;
            set => _D_2_HS1 = value;
        }
        private double _D_2_HS1;

        /// <summary>
        /// This is the corrosive-environment counterpart of the yearly air pair above: a for past
        /// tanker trading, b for future operation. It too is shown with three decimals.
        /// </summary>
        [Name("Da corrosive HS1")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Yearly damage in corrosive environment, past tanker trading, aft hot spot")]
        public double D_a_HS1
        {
            get => _D_a_HS1;
            set => _D_a_HS1 = value;
        }
        private double _D_a_HS1;

        [Name("Db corrosive HS1")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Yearly damage in corrosive environment, future operation, aft hot spot")]
        public double D_b_HS1
        {
            get => _D_b_HS1;
            set => _D_b_HS1 = value;
        }
        private double _D_b_HS1;

        /// <summary>
        /// T_F_HS1 and T_F_HS2 are the only properties whose TargetColumn is 13 rather than -1 or
        /// absent. They are also the only ones with CustomFormat Max, and both use ColumnType 3.
        /// </summary>
        [Name("T F aft HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [Description("Fatigue life, aft hot spot [years]")]
        [CustomFormat("Max")]
        public double T_F_HS1
        {
            get => _T_F_HS1;
            set => _T_F_HS1 = value;
        }
        private double _T_F_HS1;

        /// <summary>
        /// Per its description this is T_F_HS1 / T_DF * 100, but the setter accepts any number, so
        /// the value only matches once a caller sets it from the two inputs. For example, T_F_HS1 =
        /// 30 and T_DF = 25 give 30 / 25 * 100 = 120, and NumberOfDecimals 0 shows it without a
        /// fraction.
        /// </summary>
        [Name("Rel T life aft HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("T F aft HS / T DF * 100 [%]")]
        [CustomFormat("")]
        public double Rel_T_F_HS1
        {
            get => _Rel_T_F_HS1;
            set => _Rel_T_F_HS1 = value;
        }
        private double _Rel_T_F_HS1;

        /// <summary>
        /// The fwd hot spot group has the same layout and meanings as the aft group, with HS2 in
        /// place of HS1 in each member name.
        /// </summary>
        [Name("D air HS2")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Damage in air environment, fwd hot spot")]
        public double D_air_HS2
        {
            get => _D_air_HS2;
            set => _D_air_HS2 = value;
        }
        private double _D_air_HS2;

        [Name("D a HS2")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Yearly damage in air, past tanker trading, fwd hot spot")]
        public double D_1_air_HS2
        {
            get => _D_1_air_HS2;
            set => _D_1_air_HS2 = value;
        }
        private double _D_1_air_HS2;

        [Name("D b HS2")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        [Description("Yearly damage in air, future operation, fwd hot spot")]
        public double D_2_air_HS2
        {
            get => _D_2_air_HS2;
            set => _D_2_air_HS2 = value;
        }
        private double _D_2_air_HS2;

        /// <summary>
        /// This is the fwd total damage. It is not kept equal to D_1_HS2 plus D_2_HS2; each of the
        /// three is set separately.
        /// </summary>
        [Name("D fwd HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Total damage, fwd hot spot")]
        [CustomFormat(" ")]
        public double D_HS2
        {
            get => _D_HS2;
            set => _D_HS2 = value;
        }
        private double _D_HS2;

        [Name("D1 fwd HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Damage for past tanker trading, fwd hot spot")]
        public double D_1_HS2
        {
            get => _D_1_HS2;
            set => _D_1_HS2 = value;
        }
        private double _D_1_HS2;

        [Name("D2 fwd HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Damage for future operation, fwd hot spot")]
        public double D_2_HS2
        {
            get => _D_2_HS2;
            set => _D_2_HS2 = value;
        }
        private double _D_2_HS2;

        /// <summary>
        /// This is the fwd counterpart of D_a_HS1 and D_b_HS1: yearly damage in a corrosive
        /// environment, split into past trading and future operation.
        /// </summary>
        [Name("Da corrosive HS2")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Yearly damage in corrosive environment, past tanker trading, fwd hot spot")]
        public double D_a_HS2
        {
            get => _D_a_HS2;
            set => _D_a_HS2 = value;
        }
        private double _D_a_HS2;

        [Name("Db corrosive HS2")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Yearly damage in corrosive environment, future operation, fwd hot spot")]
        public double D_b_HS2
        {
            get => _D_b_HS2;
            set => _D_b_HS2 = value;
        }
        private double _D_b_HS2;

        /// <summary>
        /// Like T_F_HS1, this has TargetColumn 13 and CustomFormat Max. It holds the fwd hot spot
        /// fatigue life in years.
        /// </summary>
        [Name("T F fwd HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [Description("Fatigue life, fwd hot spot [years]")]
        [CustomFormat("Max")]
        public double T_F_HS2
        {
            get => _T_F_HS2;
            set => _T_F_HS2 = value;
        }
        private double _T_F_HS2;

        /// <summary>
        /// The ratio uses T_F_HS2 over the shared T_DF, so both relative lives are scaled by the
        /// same design life. With T_F_HS2 = 20 and T_DF = 25 it would be 80.
        /// </summary>
        [Name("Rel T life fwd HS")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("T F fwd HS / T DF * 100 [%]")]
        [CustomFormat("")]
        public double Rel_T_F_HS2
        {
            get => _Rel_T_F_HS2;
            set => _Rel_T_F_HS2 = value;
        }
        private double _Rel_T_F_HS2;

        /// <summary>
        /// The description gives the web distance in millimetres, and it is shown with no decimals.
        /// </summary>
        [Name("WebDist")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Web distance [mm]")]
        [CustomFormat(" ")]
        public double WebDist
        {
            get => _WebDist;
            set => _WebDist = value;
        }
        private double _WebDist;

        /// <summary>
        /// Stored as a string rather than a bool. The description expects Yes for double skin, but
        /// any text, or null, is accepted. The second flag differs by having ColumnVisible 2
        /// instead of 1.
        /// </summary>
        [Name("Is double skin")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Yes if double skin")]
        [CustomFormat(" ")]
        public string isDoubleSkin1
        {
            get => _isDoubleSkin1;
            set => _isDoubleSkin1 = value;
        }
        private string _isDoubleSkin1;

        [Name("Is double skin 2")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [Description("Yes if double skin")]
        public string isDoubleSkin2
        {
            get => _isDoubleSkin2;
            set => _isDoubleSkin2 = value;
        }
        private string _isDoubleSkin2;

        /// <summary>
        /// The Ka and Kb values have neither a ParameterType nor a Description, so their Name text
        /// is their only label. All eight use NumberOfDecimals 2, and only Ka_1 and Kb_1 also set
        /// ColumnType 1.
        /// </summary>
        [Name("Ka, HS1")]
        [NumberOfDecimals("2")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        public double Ka_1
        {
            get => _Ka_1;
            set => _Ka_1 = value;
        }
        private double _Ka_1;

        [Name("Kb, HS1")]
        [NumberOfDecimals("2")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        public double Kb_1
        {
            get => _Kb_1;
            set => _Kb_1 = value;
        }
        private double _Kb_1;

        /// <summary>
        /// The permissible values sit beside the actual ones as separate numbers. The class never
        /// compares Ka_1 with Ka_permissible_1 or Kb_1 with Kb_permissible_1.
        /// </summary>
        [Name("Ka, permissible, HS1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double Ka_permissible_1
        {
            get => _Ka_permissible_1;
            set => _Ka_permissible_1 = value;
        }
        private double _Ka_permissible_1;

        [Name("Kb, permissible, HS1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double Kb_permissible_1
        {
            get => _Kb_permissible_1;
            set => _Kb_permissible_1 = value;
        }
        private double _Kb_permissible_1;

        /// <summary>
        /// These are the HS2 values, laid out like the HS1 set above, with an actual and a
        /// permissible value for each of Ka and Kb.
        /// </summary>
        [Name("Ka, HS2")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double Ka_2
        {
            get => _Ka_2;
            set => _Ka_2 = value;
        }
        private double _Ka_2;

        [Name("Kb, HS2")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double Kb_2
        {
            get => _Kb_2;
            set => _Kb_2 = value;
        }
        private double _Kb_2;

        [Name("Ka, permissible, HS2")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double Ka_permissible_2
        {
            get => _Ka_permissible_2;
            set => _Ka_permissible_2 = value;
        }
        private double _Ka_permissible_2;

        [Name("Kb, permissible, HS2")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double Kb_permissible_2
        {
            get => _Kb_permissible_2;
            set => _Kb_permissible_2 = value;
        }
        private double _Kb_permissible_2;

        /// <summary>
        /// The field has no initializer and nothing in the class assigns it, so it stays at the
        /// bool default of false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Returns the private flag directly. It is a method rather than a property, so it carries
        /// no metadata attributes of its own.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Starts as "RowMetaData", and nothing in the class reassigns it.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Returns the stored reference name. Being a method, it is not one of the attributed
        /// result properties.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}

/*
 * Holds one row of stiffener fatigue results, plus a list type that collects such rows. Each row
 * is a plain set of properties, one per private backing field, with no checks or calculations, so
 * damage, fatigue life and relative-life values are stored exactly as a caller sets them. Every
 * property carries GALDALOR MetaData attributes giving at least a name, declared parameter type,
 * column type, visibility value and description for that result column. The list class adds a
 * lock-guarded add, bulk filling from untyped object lists, and conversion back to an object
 * array, casting one element at a time in each case.
 */
using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.GALRETO
{   
    /// <summary>
    /// Because the class is marked Serializable, runtime serializers that work field by field
    /// persist the private backing fields below, including the two metadata fields at the end of
    /// the class, not the public properties.
    /// </summary>
    [System.Serializable]
    public class StiffenerFinalResults
    {
        #region data members
                                /// <summary>
                                /// Backing fields, one per public property. A fresh instance starts
                                /// with every string null and every number 0, because the
                                /// constructor assigns nothing.
                                /// </summary>
                                private string _RowID;
                                private string _PanelScriptID;
                                private string _StiffenerScriptID;
                                private string _Panel;
                                private string _Stiffener;
                                private double _XPos;
                                private double _y;
                                private double _z;
                                private string _Type;
                                private string _Dimension;
                                private string _FatigueOK;
                                private int _DFF;
                                /// <summary>
                                /// Suffix 1 and suffix 2 on these and the following fields pair
                                /// with the aft and forward hot spot, going by the metadata names
                                /// on the matching properties, for example "Conn type aft HS" and
                                /// "Conn type fwd HS".
                                /// </summary>
                                private int _ConnectionType1;
                                private int _ConnectionType2;
                                private double _T_DF;
                                private double _T_C_25;
                                private double _D_air_HS1;
                                private double _D_HS1;
                                private double _T_F_HS1;
                                private double _Rel_T_F_HS1;
                                private double _D_air_HS2;
                                private double _D_HS2;
                                private double _T_F_HS2;
                                private double _Rel_T_F_HS2;
                                private double _WebDist;
                                /// <summary>
                                /// The double-skin flags are strings, not bools, so the value is
                                /// whatever text a caller stores; the property descriptions expect
                                /// "Yes" for a double skin.
                                /// </summary>
                                private string _isDoubleSkin1;
                                private string _isDoubleSkin2;
                                private double _Ka_1;
                                private double _Kb_1;
                                private double _Ka_permissible_1;
                                private double _Kb_permissible_1;
                                private double _Ka_2;
                                private double _Kb_2;
                                private double _Ka_permissible_2;
                                private double _Kb_permissible_2;
        #endregion        
        #region constructor
        /// <summary>
        /// Parameterless and empty, so callers must fill every value through setters or an object
        /// initializer. Reading a property before it is set gives null or 0, not an exception.
        /// </summary>
        public StiffenerFinalResults ()
        {
            
        }
        #endregion constructor

        #region single fields
                /// <summary>
                /// Row identifier stored as given. Nothing here enforces uniqueness, so several
                /// rows with the same RowID can sit in one ListStiffenerFinalResults.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("RowID")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public string RowID { 
                    get 
                    {
                        return _RowID;
                    } 
                    set 
                    {
                        _RowID = value;
                    } 
                }
                /// <summary>
                /// Both script identifiers use the same attribute values as RowID (column type 0,
                /// visibility 2). By those values they differ from the Panel and Stiffener name
                /// columns, which use column type 1 and visibility 0.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ScriptID")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public string PanelScriptID { 
                    get 
                    {
                        return _PanelScriptID;
                    } 
                    set 
                    {
                        _PanelScriptID = value;
                    } 
                }
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener ScriptID")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public string StiffenerScriptID { 
                    get 
                    {
                        return _StiffenerScriptID;
                    } 
                    set 
                    {
                        _StiffenerScriptID = value;
                    } 
                }
                /// <summary>
                /// Panel name as plain text, with no link to PanelScriptID enforced here; the two
                /// can disagree if set separately.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public string Panel { 
                    get 
                    {
                        return _Panel;
                    } 
                    set 
                    {
                        _Panel = value;
                    } 
                }
                /// <summary>
                /// The stiffener number is kept as a string, so ordinal string ordering puts "10"
                /// before "9". Code that sorts or compares numerically has to parse the text first.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public string Stiffener { 
                    get 
                    {
                        return _Stiffener;
                    } 
                    set 
                    {
                        _Stiffener = value;
                    } 
                }
                /// <summary>
                /// Longitudinal position in millimetres, shown with zero decimals. Its column type
                /// is 4, while the y and z coordinates use column type 1.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("XPos")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public double XPos { 
                    get 
                    {
                        return _XPos;
                    } 
                    set 
                    {
                        _XPos = value;
                    } 
                }
                /// <summary>
                /// The metadata name is "YPos", but the C# member is y. Renaming either one leaves
                /// the other unchanged, so anything that looks the column up by the attribute name
                /// still sees "YPos".
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("YPos")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y coordinate [mm]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                public double y { 
                    get 
                    {
                        return _y;
                    } 
                    set 
                    {
                        _y = value;
                    } 
                }
                /// <summary>
                /// Same pattern as y: the C# member is z, and the attribute name is "ZPos". Both
                /// are millimetre values shown with zero decimals.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("ZPos")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z coordinate [mm]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                public double z { 
                    get 
                    {
                        return _z;
                    } 
                    set 
                    {
                        _z = value;
                    } 
                }
                /// <summary>
                /// Inside this class the simple name Type resolves to this property, not to
                /// System.Type. Any code added here that needs the reflection type must write
                /// System.Type in full.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public string Type { 
                    get 
                    {
                        return _Type;
                    } 
                    set 
                    {
                        _Type = value;
                    } 
                }
                /// <summary>
                /// Stiffener dimension as free text; no format is parsed or checked when it is set.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public string Dimension { 
                    get 
                    {
                        return _Dimension;
                    } 
                    set 
                    {
                        _Dimension = value;
                    } 
                }
                /// <summary>
                /// Verdict text, not a bool. The CustomFormat entry names only "Yes" and "No!",
                /// with the exclamation mark, so any other spelling, an empty string or null
                /// matches neither entry.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Fatigue OK")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
                public string FatigueOK { 
                    get 
                    {
                        return _FatigueOK;
                    } 
                    set 
                    {
                        _FatigueOK = value;
                    } 
                }
                /// <summary>
                /// Stored as an int, so only whole-number design factors fit. This attribute set
                /// has no TargetColumn or CustomFormat entry, unlike most of the properties above.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("DFF")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design factor fatigue, DFF")]
                public int DFF { 
                    get 
                    {
                        return _DFF;
                    } 
                    set 
                    {
                        _DFF = value;
                    } 
                }
                /// <summary>
                /// Connection type number at the aft hot spot, an int stored as given with no range
                /// check.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Conn type aft HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Connection type number")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public int ConnectionType1 { 
                    get 
                    {
                        return _ConnectionType1;
                    } 
                    set 
                    {
                        _ConnectionType1 = value;
                    } 
                }
                /// <summary>
                /// Forward counterpart of ConnectionType1. Its attribute set lacks
                /// NumberOfDecimals, TargetColumn and CustomFormat, which the aft property has.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Conn type fwd HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Connection type number")]
                public int ConnectionType2 { 
                    get 
                    {
                        return _ConnectionType2;
                    } 
                    set 
                    {
                        _ConnectionType2 = value;
                    } 
                }
                /// <summary>
                /// Design life in years, shown with one decimal. By their descriptions, both
                /// Rel_T_F values use it as the denominator, yet changing it here recomputes
                /// nothing.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("T_DF")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design life [years]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public double T_DF { 
                    get 
                    {
                        return _T_DF;
                    } 
                    set 
                    {
                        _T_DF = value;
                    } 
                }
                /// <summary>
                /// Years in a corrosive environment, stored separately from T_DF. No check here
                /// keeps it at or below the design life.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("T_C_25")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Time in corrosive environment during the design life [years]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public double T_C_25 { 
                    get 
                    {
                        return _T_C_25;
                    } 
                    set 
                    {
                        _T_C_25 = value;
                    } 
                }
                /// <summary>
                /// Air-environment damage for the aft hot spot, shown with three decimals. It and
                /// the total damage D_HS1 are independent fields, so neither is derived from the
                /// other and both must be set.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("D air aft HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Damage in air environment, aft hot spot")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public double D_air_HS1 { 
                    get 
                    {
                        return _D_air_HS1;
                    } 
                    set 
                    {
                        _D_air_HS1 = value;
                    } 
                }
                /// <summary>
                /// Total damage for the aft hot spot. Like the air value, its column type is 0, but
                /// its visibility value is 0 where the air value's is 1.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("D aft HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Total damage, aft hot spot")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public double D_HS1 { 
                    get 
                    {
                        return _D_HS1;
                    } 
                    set 
                    {
                        _D_HS1 = value;
                    } 
                }
                /// <summary>
                /// Aft fatigue life in years. Only this property and T_F_HS2 use TargetColumn 14
                /// and CustomFormat "Max"; its column type 3 is otherwise shared only with
                /// FatigueOK.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("T F aft HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("14")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Fatigue life, aft hot spot [years]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Max")]
                public double T_F_HS1 { 
                    get 
                    {
                        return _T_F_HS1;
                    } 
                    set 
                    {
                        _T_F_HS1 = value;
                    } 
                }
                /// <summary>
                /// The description gives the formula T_F_HS1 / T_DF * 100. For example, a fatigue
                /// life of 30 years against a 25-year design life gives 120, shown with zero
                /// decimals. The setter only stores the number, so changing T_F_HS1 or T_DF later
                /// leaves this value stale until it is set again.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel T life aft HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("T F aft HS / T DF * 100 [%]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("")]
                public double Rel_T_F_HS1 { 
                    get 
                    {
                        return _Rel_T_F_HS1;
                    } 
                    set 
                    {
                        _Rel_T_F_HS1 = value;
                    } 
                }
                /// <summary>
                /// Forward-hot-spot counterpart of D_air_HS1, with the same three decimals and
                /// visibility value 1.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("D air fwd HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Damage in air environment, fwd hot spot")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public double D_air_HS2 { 
                    get 
                    {
                        return _D_air_HS2;
                    } 
                    set 
                    {
                        _D_air_HS2 = value;
                    } 
                }
                /// <summary>
                /// Total damage for the forward hot spot, independent of D_air_HS2 in the same way
                /// as the aft pair.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("D fwd HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Total damage, fwd hot spot")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public double D_HS2 { 
                    get 
                    {
                        return _D_HS2;
                    } 
                    set 
                    {
                        _D_HS2 = value;
                    } 
                }
                /// <summary>
                /// Forward fatigue life in years, with the same TargetColumn 14 and "Max" format as
                /// the aft value, so the two fatigue-life columns carry matching metadata.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("T F fwd HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("14")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Fatigue life, fwd hot spot [years]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Max")]
                public double T_F_HS2 { 
                    get 
                    {
                        return _T_F_HS2;
                    } 
                    set 
                    {
                        _T_F_HS2 = value;
                    } 
                }
                /// <summary>
                /// Same formula as the aft value, T_F_HS2 / T_DF * 100. For instance, 20 years over
                /// 25 gives 80. It is stored, not computed, so it must be reset whenever either
                /// input changes.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel T life fwd HS")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("T F fwd HS / T DF * 100 [%]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("")]
                public double Rel_T_F_HS2 { 
                    get 
                    {
                        return _Rel_T_F_HS2;
                    } 
                    set 
                    {
                        _Rel_T_F_HS2 = value;
                    } 
                }
                /// <summary>
                /// Web distance in millimetres, shown with zero decimals and stored without
                /// validation.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("WebDist")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Web distance [mm]")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public double WebDist { 
                    get 
                    {
                        return _WebDist;
                    } 
                    set 
                    {
                        _WebDist = value;
                    } 
                }
                /// <summary>
                /// Aft double-skin flag as text. Its metadata name "Is double skin" has no aft or
                /// forward marker, unlike the forward flag's name "id Double Skin, Fwd", which is
                /// kept as written.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Is double skin")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes if double skin")]
                [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
                public string isDoubleSkin1 { 
                    get 
                    {
                        return _isDoubleSkin1;
                    } 
                    set 
                    {
                        _isDoubleSkin1 = value;
                    } 
                }
                /// <summary>
                /// Forward double-skin flag. This attribute set lacks NumberOfDecimals,
                /// TargetColumn and CustomFormat, so its metadata is shorter than the aft flag's.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("id Double Skin, Fwd")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes if double Skin")]
                public string isDoubleSkin2 { 
                    get 
                    {
                        return _isDoubleSkin2;
                    } 
                    set 
                    {
                        _isDoubleSkin2 = value;
                    } 
                }
                /// <summary>
                /// The next eight properties hold actual and permissible Ka and Kb factors for hot
                /// spots 1 and 2, each shown with two decimals. No property compares an actual
                /// value with its permissible one; the class only keeps them side by side.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ka, HS1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Ka, HS1")]
                public double Ka_1 { 
                    get 
                    {
                        return _Ka_1;
                    } 
                    set 
                    {
                        _Ka_1 = value;
                    } 
                }
                /// <summary>
                /// The metadata name is written "Kb, HS 1", with a space, while the description
                /// reads "Kb, HS1". Anything matching on the name must use the spelling with the
                /// space.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Kb, HS 1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Kb, HS1")]
                public double Kb_1 { 
                    get 
                    {
                        return _Kb_1;
                    } 
                    set 
                    {
                        _Kb_1 = value;
                    } 
                }
                /// <summary>
                /// Permissible Ka for hot spot 1, stored as given; nothing checks it against Ka_1.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ka, perm., HS1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Ka, permissible, HS1")]
                public double Ka_permissible_1 { 
                    get 
                    {
                        return _Ka_permissible_1;
                    } 
                    set 
                    {
                        _Ka_permissible_1 = value;
                    } 
                }
                /// <summary>
                /// Permissible Kb for hot spot 1, the limit matching Kb_1, again with no check
                /// here.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Kb, perm., HS1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Kb, permissible, HS1")]
                public double Kb_permissible_1 { 
                    get 
                    {
                        return _Kb_permissible_1;
                    } 
                    set 
                    {
                        _Kb_permissible_1 = value;
                    } 
                }
                /// <summary>
                /// Actual Ka for hot spot 2, the forward counterpart of Ka_1.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ka, HS2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Ka, HS2")]
                public double Ka_2 { 
                    get 
                    {
                        return _Ka_2;
                    } 
                    set 
                    {
                        _Ka_2 = value;
                    } 
                }
                /// <summary>
                /// Actual Kb for hot spot 2, the forward counterpart of Kb_1.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Kb, HS2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Kb, HS2")]
                public double Kb_2 { 
                    get 
                    {
                        return _Kb_2;
                    } 
                    set 
                    {
                        _Kb_2 = value;
                    } 
                }
                /// <summary>
                /// Permissible Ka for hot spot 2, stored without comparison to Ka_2.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Ka, perm., HS2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Ka, permissible, HS2")]
                public double Ka_permissible_2 { 
                    get 
                    {
                        return _Ka_permissible_2;
                    } 
                    set 
                    {
                        _Ka_permissible_2 = value;
                    } 
                }
                /// <summary>
                /// Permissible Kb for hot spot 2, stored without comparison to Kb_2.
                /// </summary>
                [GALDALOR.ShipRules.Common.Model.MetaData.Name("Kb, perm., HS2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
                [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
                [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
                [GALDALOR.ShipRules.Common.Model.MetaData.Description("Kb, permissible, HS2")]
                public double Kb_permissible_2 { 
                    get 
                    {
                        return _Kb_permissible_2;
                    } 
                    set 
                    {
                        _Kb_permissible_2 = value;
                    } 
                }
        #endregion 
    /// <summary>
    /// Returns _isMetaDataClass. No code in this class assigns it, so a constructed instance
    /// reports false, the bool default.
    /// </summary>
    public bool IsMetaDataClass() {
        return _isMetaDataClass;
    }
    /// <summary>
    /// Returns the reference string fixed by the field initializer, so every constructed instance
    /// gives "RowMetaData".
    /// </summary>
    public string GetMetaDataReference() {
        return _metaDataReference;
    }
    /// <summary>
    /// Field initializers run before the empty constructor body, so this value is already in place
    /// on every instance created with new.
    /// </summary>
    private string _metaDataReference = "RowMetaData";
    /// <summary>
    /// Left at its default of false, since neither the constructor nor any setter writes it.
    /// </summary>
    private bool _isMetaDataClass;
    }

    /// <summary>
    /// Because it derives from List&lt;StiffenerFinalResults&gt;, every List member such as Add,
    /// Remove and the indexer is available. None of those inherited members take _addLock.
    /// </summary>
    public class ListStiffenerFinalResults : List<StiffenerFinalResults>
    {
        /// <summary>
        /// Each list instance has its own private lock object, so outside code cannot lock on it,
        /// and two different lists never block each other.
        /// </summary>
        private Object _addLock = new Object();
        /// <summary>
        /// Casts the entry and appends it while holding _addLock. A wrong type throws
        /// InvalidCastException inside the lock, and the lock statement still releases it; a null
        /// entry casts without error and is added as a null element. Only other AddLocked calls on
        /// the same list are serialized this way. Plain Add, AddObjectList, or reads running at the
        /// same time are not covered, and List is not safe for those to overlap.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                this.Add((StiffenerFinalResults)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in the same order as objectList, keeping null entries as null
        /// elements. A null objectList makes the foreach throw NullReferenceException. If any
        /// element has the wrong type, the InvalidCastException escapes and the partly filled list
        /// is discarded with it.
        /// </summary>
        public static ListStiffenerFinalResults FromObjectList(List< Object> objectList)
        {
            ListStiffenerFinalResults typeList = new ListStiffenerFinalResults();
            foreach (Object var in objectList)
            {
                typeList.Add((StiffenerFinalResults)var);
            }
            return typeList;
        }

        /// <summary>
        /// Appends to this list without taking _addLock. If an element fails the cast, the ones
        /// before it stay added. For example, with three entries where the second is a string, the
        /// first is added, the cast throws, and the list has grown by one.
        /// </summary>
        public void AddObjectList(List< Object> objectList)
        {
            foreach (Object var in objectList)
            {
                this.Add((StiffenerFinalResults)var);
            }
        }

        /// <summary>
        /// Copies each element reference into a new array of the same length, in list order. An
        /// empty list gives a zero-length array, and a null typeList throws on Count. The array
        /// holds the same row objects, so changing a row through the array changes it in the list
        /// too.
        /// </summary>
        public static Object[] ToObjectArray(List< StiffenerFinalResults> typeList)
        {
            Object[] objList = new Object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                // Every class reference converts to Object, so this as-cast never turns a non-null
                // row into null; a null element simply stays null.
                var iObj = typeList[i] as Object;
                objList[i] = iObj;
            }
            return objList;
        }

        /// <summary>
        /// Passes this list to the static overload, which accepts it because this class is itself a
        /// List&lt;StiffenerFinalResults&gt;.
        /// </summary>
        public Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }


    }
}

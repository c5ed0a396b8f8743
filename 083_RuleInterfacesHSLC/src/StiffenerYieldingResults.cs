/*
 * Holds one row of stiffener yielding check results for a panel. The row covers the stiffener's
 * identity and position, its profile, and its actual and required section modulus and shear area
 * with Yes/No! flags. It also carries span, spacing and load inputs, and load context such as
 * draught, accelerations and bending moments. Every public value is a plain property over a
 * private backing field, with no validation or computation, so related columns agree only if the
 * code that fills the row sets them together. Each property carries MetaData attributes, given as
 * strings, for its label, type, decimals, visibility and format. The two methods at the end return
 * fixed row-level metadata.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using GALDALOR.ShipRules.Common.Model;
    /// <summary>
    /// Marked [Serializable], so formatters that honour the attribute store every instance field,
    /// private ones included, under the field's name. A new instance starts with all doubles at 0
    /// and all strings null, except _metaDataReference.
    /// </summary>
    [Serializable]
    public class StiffenerYieldingResults
    {
        /// <summary>
        /// Nothing in the class assigns this field, so it keeps the default false for instances
        /// built by this code; IsMetaDataClass is its only reader.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Identifier of the panel the stiffener belongs to, kept as a string with no format check,
        /// so null, empty and duplicate values are all accepted. Its ColumnVisible value matches
        /// StiffenerScriptID, while the readable Panel and Stiffener name columns share a different
        /// one.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            // Like every getter in the class, this returns the backing field directly, so a row
            // that was never filled in reads back null for strings and 0 for doubles.
            get
            {
                return this._PanelScriptID;
            }
            // Every setter stores the value as given, with no range, null or NaN check and no
            // change notification, so validation has to happen before assignment.
            set
            {
                this._PanelScriptID = value;
            }
        }
        /// <summary>
        /// Each backing field is its property's name with a leading underscore. Under
        /// [Serializable] these field names, not the property names, are what formatters record, so
        /// renaming one changes which stored data can be read back.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// Readable panel name kept beside PanelScriptID; the two are independent fields, so
        /// nothing keeps them consistent if only one is reassigned.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel Name")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Panel
        {
            get
            {
                return this._Panel;
            }
            set
            {
                this._Panel = value;
            }
        }
        private string _Panel;
        /// <summary>
        /// Identifier of the stiffener itself; together with PanelScriptID it places the row,
        /// though nothing here checks that the pair is unique across rows.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener identification")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get
            {
                return this._StiffenerScriptID;
            }
            set
            {
                this._StiffenerScriptID = value;
            }
        }
        private string _StiffenerScriptID;
        /// <summary>
        /// The member is called Name, but its metadata Name attribute is Stiffener and its
        /// description is Stiffener number. A lookup by attribute label therefore finds this column
        /// as Stiffener, not Name. The value is still text, so a number such as 12 is held as the
        /// string 12.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }
        private string _Name;
        /// <summary>
        /// Longitudinal position in millimetres per its description, while x_0 and Draught further
        /// down are in metres; a stiffener at XPos 12500 corresponds to 12.5 in the metre-based
        /// columns. It is the only property with ColumnType 4.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("XPos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double XPos
        {
            get
            {
                return this._XPos;
            }
            set
            {
                this._XPos = value;
            }
        }
        private double _XPos;
        /// <summary>
        /// Transverse co-ordinate in millimetres. It is stored unrounded even though its metadata
        /// asks for zero decimals, so 1234.6 stays 1234.6 in the object.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("YPos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double YPos
        {
            get
            {
                return this._YPos;
            }
            set
            {
                this._YPos = value;
            }
        }
        private double _YPos;
        /// <summary>
        /// Vertical co-ordinate in millimetres, the same unit as XPos and YPos. Comparing it with
        /// the metre-based z_0 or Draught means dividing by 1000, so 2400 becomes 2.4.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ZPos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double ZPos
        {
            get
            {
                return this._ZPos;
            }
            set
            {
                this._ZPos = value;
            }
        }
        private double _ZPos;
        /// <summary>
        /// Profile type as free text. The member name starts in lower case while the metadata Name
        /// is Profile type with a space, so a lookup by label has to use the spaced form.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string profileType
        {
            get
            {
                return this._profileType;
            }
            set
            {
                this._profileType = value;
            }
        }
        private string _profileType;
        /// <summary>
        /// Stiffener dimension as one string. The class does not parse it into numbers, so section
        /// values such as Z_act and A_act are supplied separately rather than derived from this
        /// text.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Dimension
        {
            get
            {
                return this._Dimension;
            }
            set
            {
                this._Dimension = value;
            }
        }
        private string _Dimension;
        /// <summary>
        /// Pass flag for the section modulus check, held as text rather than bool. Its description
        /// and CustomFormat both use the exact spellings Yes and No!, with the format pairing them
        /// to Green and Red. No code here compares Z_act with Z_min, so the flag agrees with those
        /// numbers only if the filling code sets all three together.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z loc OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string Z_isOK
        {
            get
            {
                return this._Z_isOK;
            }
            set
            {
                this._Z_isOK = value;
            }
        }
        private string _Z_isOK;
        /// <summary>
        /// Percentage that its description gives as Z act / Z loc * 100; for example, Z_act 150 and
        /// Z_min 125 give 120. The setter does not compute it, so with Z_min 0 such a division
        /// yields infinity, or NaN when Z_act is also 0, and that is stored unchanged. Its
        /// CustomFormat names Min=80 and Max=120, a band around the 100 at which Z_act equals
        /// Z_min.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: Z act/Z loc * 100")]
        public double RelZ
        {
            get
            {
                return this._RelZ;
            }
            set
            {
                this._RelZ = value;
            }
        }
        private double _RelZ;
        /// <summary>
        /// Actual section modulus in cm3, the numerator of RelZ. The metadata asks for one decimal,
        /// but the double keeps full precision, so any comparison made on the object sees the
        /// unrounded value.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual section modulus [cm3]")]
        public double Z_act
        {
            get
            {
                return this._Z_act;
            }
            set
            {
                this._Z_act = value;
            }
        }
        private double _Z_act;
        /// <summary>
        /// Named Z_min in code but labelled Z loc in its metadata, the label the RelZ description
        /// uses. Its TargetColumn is 11, whereas every other property has -1 except A_req, which
        /// has 41.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z loc")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("11")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required section modulus (yielding) [cm3]")]
        public double Z_min
        {
            get
            {
                return this._Z_min;
            }
            set
            {
                this._Z_min = value;
            }
        }
        private double _Z_min;
        /// <summary>
        /// Design pressure in kN/m^2. With spacing and spans in millimetres and Z in cm3, any
        /// formula combining these columns needs unit factors, and the class applies none.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("P")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design pressure [kN/m^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double P
        {
            get
            {
                return this._P;
            }
            set
            {
                this._P = value;
            }
        }
        private double _P;
        /// <summary>
        /// Material factor as a plain double with two decimals requested. The setter accepts 0 or
        /// negative values, so a divisor built from it is not protected here.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("f1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]
        public double f1
        {
            get
            {
                return this._f1;
            }
            set
            {
                this._f1 = value;
            }
        }
        private double _f1;
        /// <summary>
        /// Stiffener spacing in millimetres. Unlike most properties this block has no ColumnType
        /// attribute, so a reflection lookup of that attribute finds none for this column.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("s")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener spacing [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double s
        {
            get
            {
                return this._s;
            }
            set
            {
                this._s = value;
            }
        }
        private double _s;
        /// <summary>
        /// Effective bending span in millimetres. It is a separate field from l_shr, so setting one
        /// does not update the other.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("l_bdg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective bending span [mm]")]
        public double l_bdg
        {
            get
            {
                return this._l_bdg;
            }
            set
            {
                this._l_bdg = value;
            }
        }
        private double _l_bdg;
        /// <summary>
        /// Effective shear span in millimetres. Together with d_shr it sits on the shear side of
        /// the row next to A_act and A_req, but A_req is not computed from it here.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("l_shr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective shear span [mm]")]
        public double l_shr
        {
            get
            {
                return this._l_shr;
            }
            set
            {
                this._l_shr = value;
            }
        }
        private double _l_shr;
        /// <summary>
        /// Effective shear depth in millimetres, stored as given. A 0 here cannot be told apart
        /// from a value never set, because a fresh instance also holds 0.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("d_shr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective shear depth [mm]")]
        public double d_shr
        {
            get
            {
                return this._d_shr;
            }
            set
            {
                this._d_shr = value;
            }
        }
        private double _d_shr;
        /// <summary>
        /// Bending moment factor as a plain double; its metadata Name is also m, so label and
        /// member name agree, and like the spans it accepts any value without a check.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("m")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending moment factor")]
        public double m
        {
            get
            {
                return this._m;
            }
            set
            {
                this._m = value;
            }
        }
        private double _m;
        /// <summary>
        /// Load scenario text. Like s, this block has no ColumnType attribute, so a lookup of that
        /// attribute finds none here.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
        public string loadScenario
        {
            get
            {
                return this._loadScenario;
            }
            set
            {
                this._loadScenario = value;
            }
        }
        private string _loadScenario;
        /// <summary>
        /// The member is loadingCondition, the label is Load Condition and the description is Load
        /// condition. These three spellings differ, so searching by member name, label or
        /// description needs the matching form.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load condition")]
        public string loadingCondition
        {
            get
            {
                return this._loadingCondition;
            }
            set
            {
                this._loadingCondition = value;
            }
        }
        private string _loadingCondition;
        /// <summary>
        /// Load case as text. Together with loadScenario, loadingCondition, DesignLoadSet and
        /// LoadType it gives the row's load context, and none of these is checked against the
        /// others.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load case")]
        public string loadCase
        {
            get
            {
                return this._loadCase;
            }
            set
            {
                this._loadCase = value;
            }
        }
        private string _loadCase;
        /// <summary>
        /// Text that its description says is one of sagging, hogging, crest or hollow BM, but the
        /// setter does not restrict it to those four. This block has no CustomFormat attribute, so
        /// a lookup of that attribute finds none here.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog Cre Hol")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging, hogging, crest or hollow BM")]
        public string SagHogCreHol
        {
            get
            {
                return this._SagHogCreHol;
            }
            set
            {
                this._SagHogCreHol = value;
            }
        }
        private string _SagHogCreHol;
        /// <summary>
        /// Design load set name as a free string; it reads null until assigned.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Design Load Set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design load set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string DesignLoadSet
        {
            get
            {
                return this._DesignLoadSet;
            }
            set
            {
                this._DesignLoadSet = value;
            }
        }
        private string _DesignLoadSet;
        /// <summary>
        /// Load type as free text, accepted without check; a fresh row reads null here.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load type")]
        public string LoadType
        {
            get
            {
                return this._LoadType;
            }
            set
            {
                this._LoadType = value;
            }
        }
        private string _LoadType;
        /// <summary>
        /// Draught in metres with two decimals requested, while the stiffener positions are in
        /// millimetres, so a draught of 5.25 lines up with a ZPos of 5250.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Draught")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Draught [m]")]
        public double Draught
        {
            get
            {
                return this._Draught;
            }
            set
            {
                this._Draught = value;
            }
        }
        private double _Draught;
        /// <summary>
        /// The member is x_Beta but the metadata Name is beta_x, with the parts reversed. The
        /// description gives an angle without a unit, so the class does not fix whether degrees or
        /// radians are held. This block also has no CustomFormat attribute.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("beta_x")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Deadrise angle at x")]
        public double x_Beta
        {
            get
            {
                return this._x_Beta;
            }
            set
            {
                this._x_Beta = value;
            }
        }
        private double _x_Beta;
        /// <summary>
        /// Allowable stress in N/mm^2. sigma_hg is described in MPa, the same unit, so the two
        /// compare directly: an applied 150 against an allowable 200 leaves a margin of 50.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_all")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable stress [N/mm^2]")]
        public double sigma_all
        {
            get
            {
                return this._sigma_all;
            }
            set
            {
                this._sigma_all = value;
            }
        }
        private double _sigma_all;
        /// <summary>
        /// Applied stress, described as sigma hg, in MPa. It is the only property whose
        /// CustomFormat is ProfilePlot; the others use a blank, a colour pairing or a Min/Max band.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_hg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Applied sigma hg [MPa]")]
        public double sigma_hg
        {
            get
            {
                return this._sigma_hg;
            }
            set
            {
                this._sigma_hg = value;
            }
        }
        private double _sigma_hg;
        /// <summary>
        /// Longitudinal acceleration in m/s^2, with three decimals requested, as for a_y, a_z and
        /// the reference point co-ordinates.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("a_x")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Longitudinal acceleration [m/s^2]")]
        public double a_x
        {
            get
            {
                return this._a_x;
            }
            set
            {
                this._a_x = value;
            }
        }
        private double _a_x;
        /// <summary>
        /// Transverse acceleration in m/s^2. Negative values are stored as given, since the setter
        /// applies no sign rule.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("a_y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Transverse acceleration [m/s^2]")]
        public double a_y
        {
            get
            {
                return this._a_y;
            }
            set
            {
                this._a_y = value;
            }
        }
        private double _a_y;
        /// <summary>
        /// Vertical acceleration in m/s^2. A row with no acceleration data reads 0 here, the same
        /// as a real zero.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("a_z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical acceleration [m/s^2]")]
        public double a_z
        {
            get
            {
                return this._a_z;
            }
            set
            {
                this._a_z = value;
            }
        }
        private double _a_z;
        /// <summary>
        /// x co-ordinate of the reference point in metres, unlike XPos in millimetres, so x_0 10.0
        /// and XPos 10000 describe the same x.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("x_0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x coordinate of reference point [m]")]
        public double x_0
        {
            get
            {
                return this._x_0;
            }
            set
            {
                this._x_0 = value;
            }
        }
        private double _x_0;
        /// <summary>
        /// y co-ordinate of the reference point in metres. Nothing here relates it to YPos, which
        /// is in millimetres.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("y_0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y coordinate of reference point [m]")]
        public double y_0
        {
            get
            {
                return this._y_0;
            }
            set
            {
                this._y_0 = value;
            }
        }
        private double _y_0;
        /// <summary>
        /// z co-ordinate of the reference point in metres. A vertical distance to the stiffener
        /// needs ZPos divided by 1000 first: ZPos 3000 and z_0 1.0 give 2.0.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("z_0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z coordinate of reference point [m]")]
        public double z_0
        {
            get
            {
                return this._z_0;
            }
            set
            {
                this._z_0 = value;
            }
        }
        private double _z_0;
        /// <summary>
        /// Still water bending moment in kNm with no decimals requested. SagHogCreHol is a separate
        /// string and is not derived from the sign of this value.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Msw")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Still water bending moment [kNm]")]
        public double Msw
        {
            get
            {
                return this._Msw;
            }
            set
            {
                this._Msw = value;
            }
        }
        private double _Msw;
        /// <summary>
        /// Vertical wave bending moment in kNm, labelled Mw LC in its metadata. Msw and Mw are
        /// stored separately, and no combined moment is held in the row.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Mw LC")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment [kNm]")]
        public double Mw
        {
            get
            {
                return this._Mw;
            }
            set
            {
                this._Mw = value;
            }
        }
        private double _Mw;
        /// <summary>
        /// Actual section modulus at midship in cm^3, a separate value from the stiffener's own
        /// Z_act. This block has no CustomFormat attribute.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ZA midship")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual section modulus midship (cm^3)")]
        public double ZAct_midship
        {
            get
            {
                return this._ZAct_midship;
            }
            set
            {
                this._ZAct_midship = value;
            }
        }
        private double _ZAct_midship;
        /// <summary>
        /// Required midship section modulus in cm^3, labelled ZR midship. Nothing here compares it
        /// with ZAct_midship or keeps a flag for the pair, unlike the stiffener checks, which have
        /// Z_isOK and A_isOK.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ZR midship")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required section modulus midship (cm^3)")]
        public double ZReq_midship
        {
            get
            {
                return this._ZReq_midship;
            }
            set
            {
                this._ZReq_midship = value;
            }
        }
        private double _ZReq_midship;
        /// <summary>
        /// Direction category as text, described as Long or Trans. The setter accepts any other
        /// string or null, so an unexpected value reaches readers unchanged.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("stiffCategory")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Long or Trans")]
        public string stiffCategory
        {
            get
            {
                return this._stiffCategory;
            }
            set
            {
                this._stiffCategory = value;
            }
        }
        private string _stiffCategory;
        /// <summary>
        /// Actual shear area in cm^2 with two decimals requested. It forms the shear counterpart of
        /// Z_act, alongside A_req and A_isOK.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("A_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual shear area (cm^2)")]
        public double A_act
        {
            get
            {
                return this._A_act;
            }
            set
            {
                this._A_act = value;
            }
        }
        private double _A_act;
        /// <summary>
        /// Named A_req in code but labelled A_shear_req. Its TargetColumn is 41, and it shares
        /// ColumnType 3 with Z_min, Z_isOK and A_isOK; no other property has that value.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("A_shear_req")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("41")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required shear area (cm^2)")]
        public double A_req
        {
            get
            {
                return this._A_req;
            }
            set
            {
                this._A_req = value;
            }
        }
        private double _A_req;
        /// <summary>
        /// Pass flag for the shear area check, held as text, with the same Yes and No! spellings
        /// and colour format as Z_isOK. It is not computed from A_act and A_req here, so a row with
        /// A_act 10.5 and A_req 8.0 shows whatever the filling code stored.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("A shear OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string A_isOK
        {
            get
            {
                return this._A_isOK;
            }
            set
            {
                this._A_isOK = value;
            }
        }
        private string _A_isOK;
        /// <summary>
        /// Returns _isMetaDataClass, which no code in the class sets, so the result is false for
        /// instances created here. As a method it carries no MetaData attributes and is not one of
        /// the column properties.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        /// <summary>
        /// Set to RowMetaData for every instance and never reassigned within the class. As an
        /// instance field it is also written out on serialization and restored with the object.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Returns the reference text, which is RowMetaData unless the field was given another
        /// value from outside the class's own code, such as by deserializing data that held one.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
}

/*
 * Holds one row of results for a main-frame check at a single position along the hull: identifiers
 * of the panel and stiffener, the location, the profile data, and, for each criterion, an actual
 * value, a required value and a relative figure. Every property is a plain get/set pair over its
 * own private field, and nothing here computes, validates or links one value to another. The code
 * that fills a row must therefore derive the relative figures and the Yes/No verdicts itself and
 * keep them in step with the values they come from. Each property carries a MetaData attribute
 * giving its display name, value type, column role, decimal places, target column, visibility and
 * format string. The two methods at the end return fixed metadata details about the class.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Marks the type for runtime serialization, which captures the private fields rather than the
    /// properties, so renaming or retyping a backing field changes the serialized shape of the
    /// class.
    /// </summary>
    [Serializable]
    public class PositionMainFrameSummary
    {
    /// <summary>
    /// Backing field for the panel identifier; it starts as null until a caller assigns it, and no
    /// setter here rejects null or empty text.
    /// </summary>
    private string _PanelScriptID;
        /// <summary>
        /// Hidden output column: the identifier is kept in the row but marked mc_Hidden, while the
        /// readable panel name below is marked as an additional column.
        /// </summary>
        [MetaData(Name = "PanelScriptID", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_Output,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_Hidden,
            Description = "Panel ID", CustomFormat = " ")]
        public string PanelScriptID
        {
            set { this._PanelScriptID = value; }
            get { return this._PanelScriptID; }
        }

        /// <summary>
        /// Readable panel name kept next to the hidden PanelScriptID; the two are set separately,
        /// so the caller keeps them referring to the same panel.
        /// </summary>
        private string _Panel;
        /// <summary>
        /// Uses ColumnType mc_Ouput2d exactly as the enum spells it, so a search for this column
        /// type has to use the same spelling.
        /// </summary>
        [MetaData(Name = "Panel", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Panel Name", CustomFormat = " ")]
        public string Panel
        {
            set { this._Panel = value; }
            get { return this._Panel; }
        }

        /// <summary>
        /// Stiffener identifier, paired with the visible Stiffener number below in the same way
        /// PanelScriptID is paired with Panel.
        /// </summary>
        private string _StiffenerScriptID;
        [MetaData(Name = "StiffenerScriptID", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_Output,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_Hidden,
            Description = "Stiffener ID", CustomFormat = " ")]
        public string StiffenerScriptID
        {
            set { this._StiffenerScriptID = value; }
            get { return this._StiffenerScriptID; }
        }

        /// <summary>
        /// Held as a string rather than a number, so any ordering or comparison of stiffeners by
        /// this value works on text, not on numeric value.
        /// </summary>
        private string _Stiffener;
        [MetaData(Name = "Stiffener", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Stiffener number", CustomFormat = " ")]
        public string Stiffener
        {
            set { this._Stiffener = value; }
            get { return this._Stiffener; }
        }

        // position along main frame (Corzero coord[mm])
        private double _XPos;
        /// <summary>
        /// XPos is the only property in the class whose column type is mc_InputSelect; all the
        /// others are declared as output or info-only columns.
        /// </summary>
        [MetaData(Name = "X Pos", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_InputSelect,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "x-position [mm]", CustomFormat = " ")]
        public double XPos
        {
            set { this._XPos = value; }
            get { return this._XPos; }
        }

        /// <summary>
        /// Y and Z coordinates are stored in millimetres like XPos, and nothing here checks that
        /// the three describe one consistent point.
        /// </summary>
        private double _YPos;
        [MetaData(Name = "Y Pos", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "Y coorinate [mm]", CustomFormat = " ")]
        public double YPos
        {
            set { this._YPos = value; }
            get { return this._YPos; }
        }

        private double _ZPos;
        /// <summary>
        /// Together with XPos and YPos, this is one of the few values given mc_main visibility
        /// outside the relative compliance figures.
        /// </summary>
        [MetaData(Name = "Z Pos", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "Z coordinate [mm]", CustomFormat = " ")]
        public double ZPos
        {
            set { this._ZPos = value; }
            get { return this._ZPos; }
        }

        // Main frame type [HP/T/L]   ******************
        private string _Type;
        /// <summary>
        /// The display name reads "Profile type" while the property is called Type; both names
        /// describe the same stored string.
        /// </summary>
        [MetaData(Name = "Profile type", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Profile type", CustomFormat = " ")]
        public string Type
        {
            set { this._Type = value; }
            get { return this._Type; }
        }

        // dimension string            ******************
        private string _Dimension;
        /// <summary>
        /// Free-text dimension description of the profile; it is not parsed here, so the numeric
        /// web and flange values below are set separately and may be compared against it only by
        /// the caller.
        /// </summary>
        [MetaData(Name = "Dimension", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Main frame dimension", CustomFormat = " ")]
        public string Dimension
        {
            set { this._Dimension = value; }
            get { return this._Dimension; }
        }

        // Governing Requirement       ******************
        private string _Governing_Req;
        /// <summary>
        /// Holds the name of the rule requirement that governs the result, as text supplied by the
        /// caller; nothing here ties it to whichever relative figure is worst.
        /// </summary>
        [MetaData(Name = "Governing Req.", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_Output,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Governing rule requirement", CustomFormat = " ")]
        public string Governing_Req
        {
            set { this._Governing_Req = value; }
            get { return this._Governing_Req; }
        }

        // Check if main frame is OK   ******************
        private string _isOK;
        /// <summary>
        /// The format string pairs the text values "Yes" and "No!" with colours, so the caller
        /// should store exactly one of those spellings, including the exclamation mark, for a value
        /// to match an entry.
        /// </summary>
        [MetaData(Name = "Main Frame OK", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_infoonly,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_Always,
            Description = "Yes/No!", CustomFormat = "Yes=Green;No!=Red")]
        public string isOK
        {
            // Plain assignment: the verdict is not recomputed from the relative figures when they
            // change, so a caller that edits those must set this again.
            set { this._isOK = value; }
            get { return this._isOK; }
        }

        // Check if bracket is OK       ******************
        private string _BracketsAreOK;
        /// <summary>
        /// Bracket verdict uses the same Yes/No! convention as isOK but is shown only as an
        /// additional column, whereas isOK is marked mc_Always.
        /// </summary>
        [MetaData(Name = "Bracket OK", ParameterType = TMetaDataType.stString, ColumnType = TMetaDataColumnType.mc_infoonly,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Yes/No!", CustomFormat = "Yes=Green;No!=Red")]
        public string BracketsAreOK
        {
            set { this._BracketsAreOK = value; }
            get { return this._BracketsAreOK; }
        }

        // Corrosion addition web  ******************
        private double _tc_w;
        /// <summary>
        /// Web corrosion addition in millimetres, shown with one decimal; it is the amount that
        /// separates the gross thickness values below from net values.
        /// </summary>
        [MetaData(Name = "tc w", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Output,
            NumberOfDecimals = 1, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Corrosion addition web [mm]", CustomFormat = " ")]
        public double tc_w
        {
            set { this._tc_w = value; }
            get { return this._tc_w; }
        }

        // Corrosion addition flange
        private double _tc_f;
        /// <summary>
        /// Flange counterpart of tc_w; the two are stored separately, so a profile with different
        /// web and flange additions keeps both.
        /// </summary>
        [MetaData(Name = "tc f", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Output,
            NumberOfDecimals = 1, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Corrosion addition flange [mm]", CustomFormat = " ")]
        public double tc_f
        {
            set { this._tc_f = value; }
            get { return this._tc_f; }
        }

        // Z net act                   ******************
        private double _Z_net;
        /// <summary>
        /// Actual net section modulus in cm3, the numerator of Rel_Z_loc_req.
        /// </summary>
        [MetaData(Name = "Z act net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Actual net section modulus [cm3]", CustomFormat = " ")]
        public double Z_net
        {
            set { this._Z_net = value; }
            get { return this._Z_net; }
        }

        /// <summary>
        /// Required net section modulus for yielding in cm3, the denominator of Rel_Z_loc_req; it
        /// is the first property here to name a specific TargetColumn rather than mc_none.
        /// </summary>
        private double _Z_loc_req;
        [MetaData(Name = "Z loc net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_Z_loc_req, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required net section modulus (yielding) [cm3]", CustomFormat = " ")]
        public double Z_loc_req
        {
            set { this._Z_loc_req = value; }
            get { return this._Z_loc_req; }
        }

        // Rel Z loc                   ******************
        private double _Rel_Z_loc_req;
        /// <summary>
        /// Per the Description this is Z_net / Z_loc_req * 100, computed by the caller; for example
        /// Z_net 450 and Z_loc_req 500 give 90. A zero Z_loc_req would make that division infinite
        /// or NaN, which the setter would store unchanged. Named arguments may appear in any order
        /// in C#, so ColumnType being last changes nothing.
        /// </summary>
        [MetaData(Name = "Rel Z loc req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "% compliance: Z act net/Z loc net * 100", CustomFormat = "Min=80;Max=120", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_Z_loc_req
        {
            set { this._Rel_Z_loc_req = value; }
            get { return this._Rel_Z_loc_req; }
        }

        // Ash net act                 ******************
        private double _Ash_net;
        /// <summary>
        /// Actual net shear area in cm2, the numerator of Rel_Ash_req.
        /// </summary>
        [MetaData(Name = "Ash act net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Actual net shear area shear [cm2]", CustomFormat = " ")]
        public double Ash_net
        {
            set { this._Ash_net = value; }
            get { return this._Ash_net; }
        }

        /// <summary>
        /// Required net shear area in cm2, the denominator of Rel_Ash_req, mapped to its own target
        /// column mc_Ash_loc_req.
        /// </summary>
        private double _Ash_loc_req;
        [MetaData(Name = "Ash loc net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_Ash_loc_req, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required net shear area [cm2]", CustomFormat = " ")]
        public double Ash_loc_req
        {
            set { this._Ash_loc_req = value; }
            get { return this._Ash_loc_req; }
        }

        // Rel Ash req                 ******************
        private double _Rel_Ash_req;
        /// <summary>
        /// Per the Description, Ash_net / Ash_loc_req * 100; for example 38 cm2 actual against 40
        /// cm2 required gives 95. Values above 100 mean more area than required.
        /// </summary>
        [MetaData(Name = "Rel Ash req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "% compliance: Ash act net/Ash loc net * 100", CustomFormat = "Min=80;Max=120", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_Ash_req
        {
            set { this._Rel_Ash_req = value; }
            get { return this._Rel_Ash_req; }
        }

        // I buc act net               ******************
        private double _I_act_buc;
        /// <summary>
        /// Actual net moment of inertia for buckling in cm4, including the effective width of
        /// attached plating; it is stored apart from I_act_slend because the two criteria use
        /// different figures.
        /// </summary>
        [MetaData(Name = "I buc act net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Actual net moment of inertia including effective width of attached plating (buckling) [cm4]", CustomFormat = " ")]
        public double I_act_buc
        {
            set { this._I_act_buc = value; }
            get { return this._I_act_buc; }
        }

        /// <summary>
        /// Required buckling inertia maps to target column mc_I_req, not to a name ending in buc,
        /// so a search by the property name will not find its column.
        /// </summary>
        private double _I_buc_req;
        [MetaData(Name = "I buc req net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_I_req, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required net moment of inertia including effective width of attached plating (buckling) [cm4]", CustomFormat = " ")]
        public double I_buc_req
        {
            set { this._I_buc_req = value; }
            get { return this._I_buc_req; }
        }

        // Rel I buc req               ******************
        private double _Rel_I_buc_req;
        /// <summary>
        /// Per the Description, I_act_buc / I_buc_req * 100; for example 12000 actual against 10000
        /// required gives 120, the top of the Min=80;Max=120 range given in the format string.
        /// </summary>
        [MetaData(Name = "Rel_I_buc_req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "% compliance: I act buc net/I buc req net * 100", CustomFormat = "Min=80;Max=120", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_I_buc_req
        {
            set { this._Rel_I_buc_req = value; }
            get { return this._Rel_I_buc_req; }
        }

        // I slend act net             ******************
        private double _I_act_slend;
        /// <summary>
        /// Actual net inertia for the slenderness check in cm4, the numerator of Rel_I_slend_req.
        /// </summary>
        [MetaData(Name = "I slend act net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 0, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Actual net moment of inertia including effective width of attached plating (slenderness) [cm4]", CustomFormat = " ")]
        public double I_act_slend
        {
            set { this._I_act_slend = value; }
            get { return this._I_act_slend; }
        }

        /// <summary>
        /// Required inertia for slenderness in cm4, mapped to target column mc_I_slend_req.
        /// </summary>
        private double _I_slend_req;
        [MetaData(Name = "I slend req net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_I_slend_req, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required net moment of inertia including effective width of attached plating (slenderness) [cm4]", CustomFormat = " ")]
        public double I_slend_req
        {
            set { this._I_slend_req = value; }
            get { return this._I_slend_req; }
        }

        // Rel I slend req             ******************
        private double _Rel_I_slend_req;
        /// <summary>
        /// Per the Description, I_act_slend / I_slend_req * 100; a result of 80 means the actual
        /// value is four fifths of the requirement.
        /// </summary>
        [MetaData(Name = "Rel I slend req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "% compliance: I act slend/I slend req * 100", CustomFormat = "Min=80;Max=120", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_I_slend_req
        {
            set { this._Rel_I_slend_req = value; }
            get { return this._Rel_I_slend_req; }
        }

        // tw act gr                   ******************
        private double _tw_act_gr;
        /// <summary>
        /// Actual gross web thickness in mm; it is the common reference for all four web-thickness
        /// differences that follow, so changing it means recomputing all of them.
        /// </summary>
        [MetaData(Name = "tw act gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 1, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Actual gross web thickness [mm]", CustomFormat = " ")]
        public double tw_act_gr
        {
            set { this._tw_act_gr = value; }
            get { return this._tw_act_gr; }
        }

        // tw loc gr                   ******************
        private double _tw_loc_gr;
        /// <summary>
        /// Required gross web thickness for yielding; its Description limits it to ballast holds,
        /// and it takes part only through Rel_tw_loc_req.
        /// </summary>
        [MetaData(Name = "tw loc gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_tw_loc_gr, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required gross web thickness (yielding) iwo ballast holds [mm]", CustomFormat = " ")]
        public double tw_loc_gr
        {
            set { this._tw_loc_gr = value; }
            get { return this._tw_loc_gr; }
        }

        // Rel tw loc req             ******************
        private double _Rel_tw_loc_req;
        /// <summary>
        /// Unlike the percentage figures this is a difference in mm, required minus actual; for
        /// example tw_loc_gr 12.5 and tw_act_gr 13.0 give -0.5, so negative values mean the web is
        /// thicker than required. The format string adds an Inv flag beside its limits, matching
        /// this reversed sense.
        /// </summary>
        [MetaData(Name = "Rel tw loc req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "tw loc gr - tw act gr [mm]", CustomFormat = "Min=-2;Max=2.1;Inv", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_tw_loc_req
        {
            set { this._Rel_tw_loc_req = value; }
            get { return this._Rel_tw_loc_req; }
        }

        // tw min gr                   ******************
        private double _tw_min_gr;
        /// <summary>
        /// Minimum gross web thickness; it shares target column mc_tw_loc_gr with tw_loc_gr,
        /// tw_max_gr and tw_slend_gr, so changing that target moves all four.
        /// </summary>
        [MetaData(Name = "tw min gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_tw_loc_gr, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required minimum gross web thickness [mm]", CustomFormat = " ")]
        public double tw_min_gr
        {
            set { this._tw_min_gr = value; }
            get { return this._tw_min_gr; }
        }

        // Rel tw min req             ******************
        private double _Rel_tw_min_req;
        /// <summary>
        /// Required minus actual, as for Rel_tw_loc_req: tw_min_gr 10.0 with tw_act_gr 11.5 gives
        /// -1.5.
        /// </summary>
        [MetaData(Name = "Rel tw min req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "tw min gr - tw act gr [mm]", CustomFormat = "Min=-2;Max=2.1;Inv", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_tw_min_req
        {
            set { this._Rel_tw_min_req = value; }
            get { return this._Rel_tw_min_req; }
        }

        // tw max gr                   ******************
        private double _tw_max_gr;
        /// <summary>
        /// Upper bound on web thickness, the only requirement here that caps the actual value
        /// rather than setting a floor; its format string is "Max" instead of a blank.
        /// </summary>
        [MetaData(Name = "tw max gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_tw_loc_gr, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Maximum allowable gross web thickness [mm]", CustomFormat = "Max")]
        public double tw_max_gr
        {
            set { this._tw_max_gr = value; }
            get { return this._tw_max_gr; }
        }

        // Rel tw max req             ******************
        private double _Rel_tw_max_req;
        /// <summary>
        /// The subtraction is reversed here, actual minus maximum, so the sign convention still
        /// holds: tw_act_gr 20.0 against tw_max_gr 22.0 gives -2.0, and negative again means
        /// compliant.
        /// </summary>
        [MetaData(Name = "Rel tw max req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "tw act gr - tw max gr [mm]", CustomFormat = "Min=-2;Max=2.1;Inv", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_tw_max_req
        {
            set { this._Rel_tw_max_req = value; }
            get { return this._Rel_tw_max_req; }
        }

        // tw slend gr                 ******************
        private double _tw_slend_gr;
        /// <summary>
        /// Required gross web thickness for slenderness in mm; like tw_min_gr it feeds a difference
        /// against tw_act_gr rather than a percentage.
        /// </summary>
        [MetaData(Name = "tw slend gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_tw_loc_gr, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required gross web thickness (slenderness) [mm]", CustomFormat = " ")]
        public double tw_slend_gr
        {
            set { this._tw_slend_gr = value; }
            get { return this._tw_slend_gr; }
        }

        // Rel tw slend req             ******************
        private double _Rel_tw_slend_req;
        /// <summary>
        /// Required minus actual: tw_slend_gr 9.0 with tw_act_gr 11.0 gives -2.0.
        /// </summary>
        [MetaData(Name = "Rel tw slend req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "tw slend gr - tw act gr [mm]", CustomFormat = "Min=-2;Max=2.1;Inv", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_tw_slend_req
        {
            set { this._Rel_tw_slend_req = value; }
            get { return this._Rel_tw_slend_req; }
        }

        // tf act gr                   ******************
        private double _tf_act_gr;
        /// <summary>
        /// Actual gross flange thickness in mm, the reference value for both flange-thickness
        /// differences below.
        /// </summary>
        [MetaData(Name = "tf act gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 1, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Actual gross flange thickness [mm]", CustomFormat = " ")]
        public double tf_act_gr
        {
            set { this._tf_act_gr = value; }
            get { return this._tf_act_gr; }
        }

        // tf min gr                   ******************
        private double _tf_min_gr;
        /// <summary>
        /// Minimum gross flange thickness in mm; it has its own target column, mc_tf_min_gr, which
        /// tf_slend_gr reuses.
        /// </summary>
        [MetaData(Name = "tf min gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_tf_min_gr, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required minimum gross flange thickness [mm]", CustomFormat = " ")]
        public double tf_min_gr
        {
            set { this._tf_min_gr = value; }
            get { return this._tf_min_gr; }
        }

        // Rel tf min req             ******************
        private double _Rel_tf_min_req;
        /// <summary>
        /// Required minus actual: tf_min_gr 12.0 with tf_act_gr 15.0 gives -3.0. A profile without
        /// a flange would need the caller to decide what to store, since nothing here marks the
        /// check as not applicable.
        /// </summary>
        [MetaData(Name = "Rel tf min req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "tf min gr - tf act gr [mm]", CustomFormat = "Min=-2;Max=2.1;Inv", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_tf_min_req
        {
            set { this._Rel_tf_min_req = value; }
            get { return this._Rel_tf_min_req; }
        }

        // tf slend gr                 ******************
        private double _tf_slend_gr;
        /// <summary>
        /// Required flange thickness for slenderness; it shares target column mc_tf_min_gr with
        /// tf_min_gr rather than having one of its own.
        /// </summary>
        [MetaData(Name = "tf slend gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_tf_min_gr, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required gross flange thickness (slenderness) [mm]", CustomFormat = " ")]
        public double tf_slend_gr
        {
            set { this._tf_slend_gr = value; }
            get { return this._tf_slend_gr; }
        }

        // Rel tf slend req             ******************
        private double _Rel_tf_slend_req;
        /// <summary>
        /// Required minus actual: tf_slend_gr 14.0 with tf_act_gr 13.0 gives 1.0, a positive value
        /// meaning the flange is thinner than required.
        /// </summary>
        [MetaData(Name = "Rel tf slend req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "tf slend gr - tf act gr [mm]", CustomFormat = "Min=-2;Max=2.1;Inv", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_tf_slend_req
        {
            set { this._Rel_tf_slend_req = value; }
            get { return this._Rel_tf_slend_req; }
        }

        // bf act gr                   ******************
        private double _bf_act_gr;
        /// <summary>
        /// Actual gross flange breadth in mm, compared only against bf_slend_gr.
        /// </summary>
        [MetaData(Name = "bf act gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d,
            NumberOfDecimals = 1, TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Actual gross flange breadth [mm]", CustomFormat = " ")]
        public double bf_act_gr
        {
            set { this._bf_act_gr = value; }
            get { return this._bf_act_gr; }
        }

        // bf slend gr                 ******************
        private double _bf_slend_gr;
        /// <summary>
        /// Required minimum flange breadth for slenderness, mapped to target column mc_bf_slend_gr.
        /// </summary>
        [MetaData(Name = "bf slend gr", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_bf_slend_gr, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Required minimum gross flange breadth (slenderness) [mm]", CustomFormat = " ")]
        public double bf_slend_gr
        {
            set { this._bf_slend_gr = value; }
            get { return this._bf_slend_gr; }
        }

        // Rel bf slend req             ******************
        private double _Rel_bf_slend_req;
        /// <summary>
        /// Breadth difference in mm, required minus actual, with the same Min=-2;Max=2.1;Inv format
        /// as the thickness differences: bf_slend_gr 100 with bf_act_gr 120 gives -20.
        /// </summary>
        [MetaData(Name = "Rel bf slend req", ParameterType = TMetaDataType.stDouble, NumberOfDecimals = 1,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_main,
            Description = "bf slend gr - bf act gr [mm]", CustomFormat = "Min=-2;Max=2.1;Inv", ColumnType = TMetaDataColumnType.mc_Output)]
        public double Rel_bf_slend_req
        {
            set { this._Rel_bf_slend_req = value; }
            get { return this._Rel_bf_slend_req; }
        }

        // Eta act
        private double _Eta_act;
        /// <summary>
        /// Actual eta shown with three decimals, one more than Eta_all, so the two appear at
        /// different precision. Unlike most properties here, its attribute does not set
        /// TargetColumn.
        /// </summary>
        [MetaData(Name = "eta act", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d, NumberOfDecimals = 3,
            ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Eta actual", CustomFormat = " ")]
        public double Eta_act
        {
            set { this._Eta_act = value; }
            get { return this._Eta_act; }
        }

        /// <summary>
        /// Allowed eta, the numerator of Rel_Eta.
        /// </summary>
        private double _Eta_all;
        [MetaData(Name = "eta all", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Ouput2d, NumberOfDecimals = 2,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Eta allowed", CustomFormat = " ")]
        public double Eta_all
        {
            set { this._Eta_all = value; }
            get { return this._Eta_all; }
        }

        // Rel Eta                     ******************
        private double _Rel_Eta;
        /// <summary>
        /// The ratio is inverted compared with the other percentages, allowed over actual, so
        /// larger still means more margin: Eta_all 0.95 over Eta_act 0.80 gives 118.75, and the
        /// attribute asks for no decimals. A zero Eta_act would make the caller's division
        /// infinite. Its column type is info-only, whereas the other relative figures are output
        /// columns.
        /// </summary>
        [MetaData(Name = "eta rel", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "% compliance: eta all / eta act * 100", CustomFormat = "Min=80;Max=120")]
        public double Rel_Eta
        {
            set { this._Rel_Eta = value; }
            get { return this._Rel_Eta; }
        }

        // I act 'global'              ******************
        private double _I_act_loc;
        /// <summary>
        /// Actual net moment of inertia in cm4 without the attached-plating qualifier used by the
        /// buckling and slenderness inertias; no relative figure in this class is built from it.
        /// </summary>
        [MetaData(Name = "I loc act net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_Output, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_none, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Actual net moment of inertia [cm4]")]
        public double I_act_loc
        {
            set { this._I_act_loc = value; }
            get { return this._I_act_loc; }
        }

        // I req 'global'              ******************
        private double _I_loc_req;
        /// <summary>
        /// The Description restricts this requirement to frames just aft of the collision bulkhead,
        /// so for other positions the caller chooses what to store; an unset value reads as 0.
        /// </summary>
        [MetaData(Name = "I loc req net", ParameterType = TMetaDataType.stDouble, ColumnType = TMetaDataColumnType.mc_infoonly, NumberOfDecimals = 0,
            TargetColumn = (int)TMetaDataTargetColumn.mc_I_loc_req, ColumnVisible = (int)TMetaDataColumnVisible.mc_additional,
            Description = "Minimum net moment of inertia applicable for frames located immediately abaft the collision bulkhead. [cm4]")]
        public double I_loc_req
        {
            set { this._I_loc_req = value; }
            get { return this._I_loc_req; }
        }

        /// <summary>
        /// Read only by IsMetaDataClass; nothing in this class assigns it, so it keeps the bool
        /// default of false unless set through serialization.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Fixed name returned by GetMetaDataReference; because the class is serializable this
        /// field is stored with each instance, not only the string literal.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Reports the value of _isMetaDataClass, which distinguishes this object from a metadata
        /// description of the row.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the fixed reference name "RowMetaData" held in _metaDataReference; no setter
        /// exists, so only deserialized data could carry a different value.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
}

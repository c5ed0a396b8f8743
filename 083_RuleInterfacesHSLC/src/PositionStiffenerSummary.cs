/*
 * Holds one result row of a stiffener check: panel and stiffener identifiers, position, profile
 * data, and paired actual and required values for section modulus, web and flange thickness,
 * flange breadth, buckling stresses, utilisation factors, moment of inertia and shear area. Each
 * member is a plain field behind a get/set property. The class performs no calculation, so each
 * comparison value (the Rel_ and eta_*_rel members) holds whatever a caller assigns, and the
 * caller must set it after the actual and required values it summarises. Every property carries
 * string-valued attributes giving a display name, declared type, column settings and a
 * description. Two methods at the end report a fixed metadata flag and reference name.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// [Serializable] makes formatter-based serialization store every private field by name,
    /// including the two metadata fields at the end. Renaming or retyping a backing field therefore
    /// changes the stored form and can stop previously serialized rows from reading back.
    /// </summary>
    [Serializable]
    public class PositionStiffenerSummary
    {
        /// <summary>
        /// Left null until assigned, since the constructor sets nothing.
        /// </summary>
        private String _PanelScriptID;
        /// <summary>
        /// The Name attribute text need not match the property name. It matches here, but tw_req is
        /// named "tw_min" and hw_act is named "hw". Code that looks members up by display name has
        /// to use the attribute string, not the C# identifier.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return this._PanelScriptID; }
            set { this._PanelScriptID = value; }
        }

        /// <summary>
        /// Panel and PanelScriptID are independent strings and nothing here keeps the name in step
        /// with the ID, so both have to be set when the row is built.
        /// </summary>
        private String _Panel;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Panel name")]
        public string Panel
        {
            get { return this._Panel; }
            set { this._Panel = value; }
        }

        /// <summary>
        /// StiffenerScriptID and Stiffener are likewise unrelated fields, and either can be null
        /// while the other is set.
        /// </summary>
        private String _StiffenerScriptID;
        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener ID")]
        [CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return this._StiffenerScriptID; }
            set { this._StiffenerScriptID = value; }
        }

        /// <summary>
        /// Stiffener is held as a string even though its description calls it a number, so ordering
        /// rows by it sorts as text: "10" comes before "9".
        /// </summary>
        private String _Stiffener;
        [Name("Stiffener")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        [CustomFormat(" ")]
        public string Stiffener
        {
            get { return this._Stiffener; }
            set { this._Stiffener = value; }
        }

        /// <summary>
        /// XPos, YPos and ZPos are doubles defaulting to 0.0, so a row whose position was never
        /// assigned reads as the origin rather than as missing.
        /// </summary>
        private double _XPos;
        /// <summary>
        /// This member's ColumnType string differs from those of YPos and ZPos. The attributes are
        /// set per property, so changing a column setting for the three coordinates means editing
        /// each one separately.
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        public double XPos
        {
            get { return this._XPos; }
            set { this._XPos = value; }
        }

        private double _YPos;
        [Name("Y Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Y coorinate [mm]")]
        [CustomFormat(" ")]
        public double YPos
        {
            get { return this._YPos; }
            set { this._YPos = value; }
        }

        /// <summary>
        /// ZPos carries the same attribute values as YPos, so the two columns are configured
        /// identically.
        /// </summary>
        private double _ZPos;
        [Name("Z Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        [CustomFormat(" ")]
        public double ZPos
        {
            get { return this._ZPos; }
            set { this._ZPos = value; }
        }

        /// <summary>
        /// Type is free text, and no profile type format is checked when it is assigned.
        /// </summary>
        private String _Type;
        [Name("Profile type")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(" ")]
        public string Type
        {
            get { return this._Type; }
            set { this._Type = value; }
        }

        /// <summary>
        /// Dimension is also free text. Nothing parses it into the thickness or breadth values
        /// below, so those are set on their own and can disagree with this string.
        /// </summary>
        private String _Dimension;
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
            get { return this._Dimension; }
            set { this._Dimension = value; }
        }

        /// <summary>
        /// Governing_Req is not derived from the requirement values below, so it has to be set
        /// consistently with them by whoever fills the row.
        /// </summary>
        private String _Governing_Req;
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Governing rule requirement")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public string Governing_Req
        {
            get { return this._Governing_Req; }
            set { this._Governing_Req = value; }
        }

        /// <summary>
        /// isOK is a string rather than a bool. Its CustomFormat lists exactly "Yes" and "No!"
        /// (with the exclamation mark) as keys, so a value such as "No" or "yes" matches neither
        /// listed key.
        /// </summary>
        private String _isOK;
        [Name("Stiffener OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return this._isOK; }
            set { this._isOK = value; }
        }

        /// <summary>
        /// SeaImpactIsOK is a string property using the same "Yes"/"No!" key pairs as isOK. Unlike
        /// most members it has no NumberOfDecimals attribute.
        /// </summary>
        private String _SeaImpactIsOK;
        [Name("Sea imp OK")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Sea impact requiremet OK")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string SeaImpactIsOK
        {
            get { return this._SeaImpactIsOK; }
            set { this._SeaImpactIsOK = value; }
        }

        /// <summary>
        /// f1 is stored as given. None of the required values in this class is adjusted by it here.
        /// </summary>
        private double _f1;
        [Name("f1")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Material factor")]
        [CustomFormat(" ")]
        public double f1
        {
            get { return this._f1; }
            set { this._f1 = value; }
        }

        /// <summary>
        /// Z_act and Z_req are described in cm3, while the thicknesses and breadths further down
        /// are in mm. Comparing across those groups needs a unit conversion, since 1 cm3 equals
        /// 1000 mm3.
        /// </summary>
        private double _Z_act;
        [Name("Z_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual section modulus [cm3]")]
        [CustomFormat(" ")]
        public double Z_act
        {
            get { return this._Z_act; }
            set { this._Z_act = value; }
        }

        /// <summary>
        /// Z_req and Z_loc_req share the TargetColumn string "13", just as the two web-thickness
        /// requirements share "17". That pairing exists only in these attribute strings, so editing
        /// one member's value without the other's separates them.
        /// </summary>
        private double _Z_req;
        [Name("Z_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("2")]
        [Description("Required section modulus [cm3]")]
        [CustomFormat(" ")]
        public double Z_req
        {
            get { return this._Z_req; }
            set { this._Z_req = value; }
        }

        /// <summary>
        /// Z_loc_req is independent of Z_req. A row can hold different values in the two, and
        /// Rel_Z_loc_req refers only to this one.
        /// </summary>
        private double _Z_loc_req;
        [Name("Z_loc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [Description("Required section modulus (yielding) [cm3]")]
        [CustomFormat(" ")]
        public double Z_loc_req
        {
            get { return this._Z_loc_req; }
            set { this._Z_loc_req = value; }
        }
        /// <summary>
        /// Rel_Z_loc_req is stored, not computed from Z_act and Z_loc_req. Its Description defines
        /// it as Z_act / Z_loc_req * 100, so 90 cm3 over 100 cm3 gives 90. With Z_loc_req at zero
        /// that double division would give infinity, or NaN when Z_act is also zero, so whoever
        /// sets it must handle that case.
        /// </summary>
        private double _Rel_Z_loc_req;
        [Name("Rel_Z_loc_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("% compliance: Z act net/Z loc net * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double Rel_Z_loc_req
        {
            get { return this._Rel_Z_loc_req; }
            set { this._Rel_Z_loc_req = value; }
        }

        /// <summary>
        /// tw_act is compared against both tw_loc_req and tw_req, and each difference is kept in
        /// its own member: Rel_tw_loc_req and Rel_tw_req.
        /// </summary>
        private Double _tw_act;
        [Name("tw_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual web thickness [mm]")]
        public Double tw_act
        {
            get { return _tw_act; }
            set { _tw_act = value; }
        }


        /// <summary>
        /// tw_loc_req and tw_req are separate requirements. Neither is the larger of the two by
        /// construction, so each has its own difference member.
        /// </summary>
        private Double _tw_loc_req;
        [Name("tw_loc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("17")]
        [ColumnVisible("0")]
        [Description("Required web thickness (yielding) [mm]")]
        [CustomFormat(" ")]
        public Double tw_loc_req
        {
            get { return _tw_loc_req; }
            set { _tw_loc_req = value; }
        }
        /// <summary>
        /// Per its Description this is tw_loc_req minus tw_act, so a positive value means the
        /// requirement exceeds the actual thickness. For example, tw_loc_req 8.5 and tw_act 8.0
        /// give 0.5 mm. The outcome is read from the sign, not from a distance to 100 as with the
        /// percentage members.
        /// </summary>
        private double _Rel_tw_loc_req;
        [Name("Rel_tw_loc_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw loc - tw act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tw_loc_req
        {
            get { return this._Rel_tw_loc_req; }
            set { this._Rel_tw_loc_req = value; }
        }

        /// <summary>
        /// tw_req gets its Name attribute "tw_min" from the description rather than from the
        /// property name.
        /// </summary>
        private Double _tw_req;
        [Name("tw_min")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("17")]
        [ColumnVisible("0")]
        [Description("Required minimum web thickness [mm]")]
        [CustomFormat(" ")]
        public Double tw_req
        {
            get { return _tw_req; }
            set { _tw_req = value; }
        }
        /// <summary>
        /// Same sign convention as Rel_tw_loc_req, but measured against tw_req. One difference can
        /// be positive while the other is negative, so both must be set for the row to be complete.
        /// </summary>
        private double _Rel_tw_req;
        [Name("Rel_tw_min_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw min - tw act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tw_req
        {
            get { return this._Rel_tw_req; }
            set { this._Rel_tw_req = value; }
        }

        /// <summary>
        /// tf_act pairs with tf_req, and Rel_tf_req holds tf_req minus tf_act per its Description.
        /// For tf_req 10 and tf_act 12 that gives -2 mm, with the actual flange thicker than
        /// required.
        /// </summary>
        private Double _tf_act;
        [Name("tf_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual flange thickness [mm]")]
        [CustomFormat(" ")]
        public Double tf_act
        {
            get { return _tf_act; }
            set { _tf_act = value; }
        }

        /// <summary>
        /// tf_req has no local-requirement counterpart like tw_loc_req, so the flange thickness has
        /// one comparison only.
        /// </summary>
        private Double _tf_req;
        [Name("tf_min")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("22")]
        [ColumnVisible("0")]
        [Description("Required minimum flange thickness [mm]")]
        [CustomFormat(" ")]
        public Double tf_req
        {
            get { return _tf_req; }
            set { _tf_req = value; }
        }

        private double _Rel_tf_req;
        [Name("Rel_tf_eq")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tf req - tf act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tf_req
        {
            get { return this._Rel_tf_req; }
            set { this._Rel_tf_req = value; }
        }

        /// <summary>
        /// bf_act, bf_req and Rel_bf_req follow the same actual, required and difference pattern.
        /// bf_req 100 and bf_act 90 give a Rel_bf_req of 10 mm.
        /// </summary>
        private Double _bf_act;
        [Name("bf_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual flange breadth [mm]")]
        [CustomFormat(" ")]
        public Double bf_act
        {
            get { return _bf_act; }
            set { _bf_act = value; }
        }

        private Double _bf_req;
        [Name("bf_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("25")]
        [ColumnVisible("0")]
        [Description("Required minimum flange breadth [mm]")]
        public Double bf_req
        {
            get { return _bf_req; }
            set { _bf_req = value; }
        }

        /// <summary>
        /// The NumberOfDecimals string here is "0", while bf_req's is "2". The two attributes are
        /// set independently for the difference and the requirement.
        /// </summary>
        private double _Rel_bf_req;
        [Name("Rel_bf_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("bf req - bf act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_bf_req
        {
            get { return this._Rel_bf_req; }
            set { this._Rel_bf_req = value; }
        }

        /// <summary>
        /// hw_act has no required counterpart or difference member in this class.
        /// </summary>
        private double _hw_act;
        [Name("hw")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("web height")]
        public double hw_act
        {
            get { return this._hw_act; }
            set { this._hw_act = value; }
        }

        /// <summary>
        /// sigmaL is the applied stress that the Descriptions of Rel_lateral_req, Rel_flange_req
        /// and Rel_torsional_req subtract from their critical stresses. Changing it does not update
        /// those stored differences.
        /// </summary>
        private Double _sigmaL;
        [Name("sigma_hg")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Applied sigma hg [N/mm^2]")]
        public Double sigmaL
        {
            get { return _sigmaL; }
            set { _sigmaL = value; }
        }

        /// <summary>
        /// Together with sigmaL this gives Rel_lateral_req. A sigma_lat of 200 and a sigmaL of 150
        /// yield 50 N/mm^2, and a negative result means the applied stress is above the critical
        /// one.
        /// </summary>
        private double _sigma_lat;
        [Name("sigma_lateral_crit_buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("29")]
        [ColumnVisible("0")]
        [Description("Critical lateral buckling stress [N/mm^2]")]
        public double sigma_lat
        {
            get { return this._sigma_lat; }
            set { this._sigma_lat = value; }
        }
        private double _Rel_lateral_req;
        [Name("Rel_lateral_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("sigma_lat - sigmaL [N/mm^2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_lateral_req
        {
            get { return this._Rel_lateral_req; }
            set { this._Rel_lateral_req = value; }
        }

        /// <summary>
        /// The lateral act/all/rel triple follows the percentage pattern. An eta_lateral_act of
        /// 0.85 over an eta_lateral_all of 1.0 gives an eta_lateral_rel of 85 per its Description.
        /// Nothing here guards eta_lateral_all against zero, because nothing here computes the
        /// ratio.
        /// </summary>
        private double _eta_lateral_act;
        [Name("eta_lateral_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("33")]
        [ColumnVisible("1")]
        [Description("Actual utilisation factor")]
        public double eta_lateral_act
        {
            get { return this._eta_lateral_act; }
            set { this._eta_lateral_act = value; }
        }

        private double _eta_lateral_all;
        [Name("eta_lateral_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Allowable utilisation factor")]
        public double eta_lateral_all
        {
            get { return this._eta_lateral_all; }
            set { this._eta_lateral_all = value; }
        }

        /// <summary>
        /// eta_lateral_rel is not recalculated when eta_lateral_act or eta_lateral_all changes.
        /// Updating either means setting this member again.
        /// </summary>
        private double _eta_lateral_rel;
        [Name("eta_lateral_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta_lateral_act/eta_lateral_all * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double eta_lateral_rel
        {
            get { return this._eta_lateral_rel; }
            set { this._eta_lateral_rel = value; }
        }

        /// <summary>
        /// The web buckling group has the same shape as the lateral group: a critical stress, a
        /// stored difference and an act/all/rel triple, each kept independently.
        /// </summary>
        private double _sigma_web;
        [Name("sigma_web_crit_buc")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Critical web buckling stress [N/mm^2]")]
        public double sigma_web
        {
            get { return this._sigma_web; }
            set { this._sigma_web = value; }
        }
        private double _Rel_web_req;
        [Name("Rel_web_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("sigma_lat - sigmaL [N/mm^2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_web_req
        {
            get { return this._Rel_web_req; }
            set { this._Rel_web_req = value; }
        }

        /// <summary>
        /// An eta_web_act of 0.6 with an eta_web_all of 0.8 would give an eta_web_rel of 75 by the
        /// formula in that member's Description, but the value has to be assigned explicitly.
        /// </summary>
        private double _eta_web_act;
        [Name("eta_web_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("38")]
        [ColumnVisible("0")]
        [Description("Actual utilisation factor")]
        [CustomFormat(" ")]
        public double eta_web_act
        {
            get { return this._eta_web_act; }
            set { this._eta_web_act = value; }
        }

        /// <summary>
        /// eta_web_all is a separate field from eta_lateral_all, so each buckling mode can carry
        /// its own allowable factor.
        /// </summary>
        private double _eta_web_all;
        [Name("eta_web_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Allowable utilisation factor")]
        [CustomFormat(" ")]
        public double eta_web_all
        {
            get { return this._eta_web_all; }
            set { this._eta_web_all = value; }
        }

        private double _eta_web_rel;
        [Name("eta_web_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta_web_act/eta_web_all * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double eta_web_rel
        {
            get { return this._eta_web_rel; }
            set { this._eta_web_rel = value; }
        }

        /// <summary>
        /// Per Rel_flange_req's Description, the difference is sigma_flange minus sigmaL. A
        /// sigma_flange of 180 with a sigmaL of 150 gives 30 N/mm^2.
        /// </summary>
        private double _sigma_flange;
        [Name("sigma_flange_crit_buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Critical flange buckling stress [N/mm^2]")]
        public double sigma_flange
        {
            get { return this._sigma_flange; }
            set { this._sigma_flange = value; }
        }
        private double _Rel_flange_req;
        [Name("Rel_flange_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("sigma_flange - sigmaL [N/mm^2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_flange_req
        {
            get { return this._Rel_flange_req; }
            set { this._Rel_flange_req = value; }
        }

        /// <summary>
        /// eta_flange_act, eta_flange_all and eta_flange_rel repeat the percentage pattern. For
        /// example, 0.9 over 0.9 gives 100.
        /// </summary>
        private double _eta_flange_act;
        [Name("eta_flange_act")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("43")]
        [ColumnVisible("0")]
        [Description("Actual utilisation factor")]
        [CustomFormat(" ")]
        public double eta_flange_act
        {
            get { return this._eta_flange_act; }
            set { this._eta_flange_act = value; }
        }

        private double _eta_flange_all;
        [Name("eta_flange_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Allowable utilisation factor")]
        [CustomFormat(" ")]
        public double eta_flange_all
        {
            get { return this._eta_flange_all; }
            set { this._eta_flange_all = value; }
        }

        private double _eta_flange_rel;
        [Name("eta_flange_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta_flange_act/eta_flange_all * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double eta_flange_rel
        {
            get { return this._eta_flange_rel; }
            set { this._eta_flange_rel = value; }
        }

        /// <summary>
        /// The torsional group repeats the same layout. A sigma_torsional of 160 against a sigmaL
        /// of 170 gives a Rel_torsional_req of -10 N/mm^2, a negative difference.
        /// </summary>
        private double _sigma_torsional;
        [Name("sigma_torsional_crit_buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Critical torsional buckling stress [N/mm^2]")]
        public double sigma_torsional
        {
            get { return this._sigma_torsional; }
            set { this._sigma_torsional = value; }
        }
        private double _Rel_torsional_req;
        [Name("Rel_torsional_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("sigma_torsional - sigmaL [N/mm^2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_torsional_req
        {
            get { return this._Rel_torsional_req; }
            set { this._Rel_torsional_req = value; }
        }

        private double _eta_torsional_act;
        [Name("eta_torsional_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("48")]
        [ColumnVisible("0")]
        [Description("Actual utilisation factor")]
        [CustomFormat(" ")]
        public double eta_torsional_act
        {
            get { return this._eta_torsional_act; }
            set { this._eta_torsional_act = value; }
        }

        private double _eta_torsional_all;
        [Name("eta_torsional_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Allowable utilisation factor")]
        [CustomFormat(" ")]
        public double eta_torsional_all
        {
            get { return this._eta_torsional_all; }
            set { this._eta_torsional_all = value; }
        }
        /// <summary>
        /// eta_torsional_rel is stored like the other rel members. Its Description gives act / all
        /// * 100, so 1.1 over 1.0 gives 110.
        /// </summary>
        private double _eta_torsional_rel;
        [Name("eta_torsional_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta_torsional_act/eta_torsional_all * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double eta_torsional_rel
        {
            get { return this._eta_torsional_rel; }
            set { this._eta_torsional_rel = value; }
        }

        /// <summary>
        /// Per their Descriptions, I_act and I_req in cm4 both include the effective width of
        /// attached plating, so they are on the same basis. Rel_I_req stores I_req minus I_act, so
        /// 500 and 450 give 50.
        /// </summary>
        private double _I_act;
        [Name("I_act buc")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_act
        {
            get { return this._I_act; }
            set { this._I_act = value; }
        }

        /// <summary>
        /// I_req is independent of the buckling stresses above. Changing one does not change the
        /// others.
        /// </summary>
        private double _I_req;
        [Name("I_loc_req buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("30")]
        [ColumnVisible("0")]
        [Description("Required moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_req
        {
            get { return this._I_req; }
            set { this._I_req = value; }
        }
        private double _Rel_I_req;
        [Name("Rel_I_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("I req - I act [cm4]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_I_req
        {
            get { return this._Rel_I_req; }
            set { this._Rel_I_req = value; }
        }

        /// <summary>
        /// A_act and A_req are shear areas in cm2. Rel_A_req holds A_req minus A_act, so 12.5 and
        /// 14.0 give -1.5, meaning the actual area exceeds the requirement.
        /// </summary>
        private double _A_act;
        [Name("A_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual stiffener shear area [cm2]")]
        public double A_act
        {
            get { return this._A_act; }
            set { this._A_act = value; }
        }

        /// <summary>
        /// A_req follows the same required/difference pairing as the other checks, with the
        /// difference kept in Rel_A_req and set separately.
        /// </summary>
        private double _A_req;
        [Name("A_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("53")]
        [ColumnVisible("0")]
        [Description("Required stiffener shear area [cm2]")]
        public double A_req
        {
            get { return this._A_req; }
            set { this._A_req = value; }
        }
        private double _Rel_A_req;
        [Name("Rel_A_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("A req - A act [cm2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_A_req
        {
            get { return this._Rel_A_req; }
            set { this._Rel_A_req = value; }
        }

        #region MetaData ServiceLibraryProxy
        /// <summary>
        /// Returns the private flag, which this class initialises to false and never assigns again,
        /// so every instance reports false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the name "RowMetaData" held in _metaDataReference. No member here assigns it a
        /// different value.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// Both metadata fields are private instance fields of a [Serializable] class, so formatter
        /// serialization writes them along with the data fields.
        /// </summary>
        bool _isMetaDataClass = false;

        string _metaDataReference = "RowMetaData";
        #endregion
        /// <summary>
        /// The constructor does nothing, so every string property starts null and every double
        /// starts 0.0. Its public parameterless form lets a caller create an empty row and fill it
        /// through the setters.
        /// </summary>
        public PositionStiffenerSummary()
        {
        }
    }
}

/*
 * Describes one row of a strength summary at a longitudinal position, as plain property pairs that
 * each read and write their own private field, with no logic or validation between them. Every
 * property carries string-valued attributes: a display name, a description with its unit, a
 * decimal count, a parameter type, a column type, a visibility and a custom format. These give
 * per-column metadata to any code that reflects over the type. Measured values are doubles, while
 * pass/fail flags and several inertia and minimum-modulus values are strings. Two helper methods
 * expose a meta-data flag and the fixed reference name RowMetaData.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    using System;

    /// <summary>
    /// Runtime serialization works on the private fields below, so renaming or retyping a field
    /// changes the serialized form even when the property names stay the same.
    /// </summary>
    [Serializable]
    public class PositionHGStrengthSummary
    {
        /// <summary>
        /// One backing field per property. Doubles default to 0 and strings to null, so a row that
        /// was never filled reads 0 for each measure and null for each flag and each string value.
        /// </summary>
        private double _XPos;
        private string _Frame;
        private string _isOK;
        private string _ZhtsOK;
        private double _ZhtsDk;
        private double _ZhtsReqDk;
        private double _ZhtsBtm;
        private double _ZhtsReqBtm;
        private string _MinMomOfInertiaOK;
        private string _MomOfInertiaDk;
        private string _MomOfInertiaBtm;
        private string _MomOfInertiaReq;
        private string _SectModMinOK;
        private string _SectModReqOK;
        private double _SectModDk;
        private string _MinSectModReqDk;
        private double _SectModReqDk;
        private double _SectModBtm;
        private string _MinSectModReqBtm;
        private double _SectModReqBtm;
        private string _QswOK;
        private double _Qsw;
        private double _QswReq;
        private string _sigma_hgOK;
        private double _sigma_hg;
        private double _sigma_hgPerm;
        private string _tau_hgOK;
        private double _tau_hg;
        private double _tau_hgPerm;
        private string _sigma_vOK;
        private double _sigma_v;
        private double _sigma_vPerm;
        /// <summary>
        /// No member of this class assigns this flag, so it keeps the default false unless
        /// deserialization restores another value.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Set only by this initializer and returned unchanged by GetMetaDataReference; no member
        /// writes it afterwards.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        #region Properties

        /// <summary>
        /// Attribute values are all strings even where they hold numbers, such as the decimal count
        /// 0 and column type 4. This is the only property with column type 4, and it shares
        /// visibility 2 with Frame and the three equivalent-stress properties.
        /// </summary>
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("XPos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [Description("x-position [mm]")]
        [ColumnVisible("2")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        /// <summary>
        /// The frame is held as text, not as a number, so it keeps whatever label the producer
        /// supplies. Its ParameterType names System.String to match the property type.
        /// </summary>
        [CustomFormat("")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        [Name("Frame")]
        [ColumnVisible("2")]
        [Description("Frame [#]")]
        public string Frame
        {
            get { return _Frame; }
            set { _Frame = value; }
        }

        /// <summary>
        /// The overall verdict column. Its CustomFormat pairs the strings Yes and No! with Green
        /// and Red, and its Description names the same two strings, so values should use exactly
        /// these spellings. It is the only property with column type 3 and the only one without a
        /// TargetColumn attribute.
        /// </summary>
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [ParameterType("System.String")]
        [Name("Is OK")]
        [ColumnType("3")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// Each check group opens with a string flag whose CustomFormat is Status and whose
        /// visibility is 0, followed by its values at visibility 1. Nothing in this class derives
        /// the flag from those values, so whoever fills the row has to keep the flag and the
        /// numbers consistent.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Status")]
        [ColumnType("0")]
        [Name("Z hts OK")]
        [Description("High tensile steel OK [Yes/No]")]
        public string ZhtsOK
        {
            get { return _ZhtsOK; }
            set { _ZhtsOK = value; }
        }

        /// <summary>
        /// Deck and bottom extents pair with the requirement properties that follow, all in
        /// millimetres at zero decimals. The four values are stored independently here and are
        /// never compared.
        /// </summary>
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Vertical extent of high tensile steel, equivalent deck line [mm]")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Name("Z hts act, dk")]
        public double ZhtsDk
        {
            get { return _ZhtsDk; }
            set { _ZhtsDk = value; }
        }

        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Vertical extent of high tensile steel requirement, equivalent deck line [mm]")]
        [Name("Z hts req, dk")]
        public double ZhtsReqDk
        {
            get { return _ZhtsReqDk; }
            set { _ZhtsReqDk = value; }
        }

        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Vertical extent of high tensile steel, bottom [mm]")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Name("Z hts act, btm")]
        public double ZhtsBtm
        {
            get { return _ZhtsBtm; }
            set { _ZhtsBtm = value; }
        }

        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Vertical extent of high tensile steel requirement, bottom [mm]")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Name("Z hts req, btm")]
        public double ZhtsReqBtm
        {
            get { return _ZhtsReqBtm; }
            set { _ZhtsReqBtm = value; }
        }

        /// <summary>
        /// Flag for the moment-of-inertia group that follows; like the other flags, it is free text
        /// and is not checked against the values.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Status")]
        [Description("Minimum moment of inertia OK [Yes/No]")]
        [ColumnVisible("0")]
        [Name("Iy min OK")]
        public string MinMomOfInertiaOK
        {
            get { return _MinMomOfInertiaOK; }
            set { _MinMomOfInertiaOK = value; }
        }

        /// <summary>
        /// Unlike the actual section-modulus values, the moment-of-inertia values are strings even
        /// though NumberOfDecimals is 2. This class neither parses nor rounds them, so the stored
        /// text may be anything, including text that is not a number.
        /// </summary>
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Description("Moment of inertia, equivalent deck line [m4]")]
        [ParameterType("System.String")]
        [Name("Iy act gr, dk")]
        public string MomOfInertiaDk
        {
            get { return _MomOfInertiaDk; }
            set { _MomOfInertiaDk = value; }
        }

        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Description("Moment of inertia, bottom [m4]")]
        [ParameterType("System.String")]
        [Name("Iy act gr, btm")]
        public string MomOfInertiaBtm
        {
            get { return _MomOfInertiaBtm; }
            set { _MomOfInertiaBtm = value; }
        }

        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [ParameterType("System.String")]
        [Name("Iy min gr")]
        [Description("Minimum moment of inertia [m4]")]
        public string MomOfInertiaReq
        {
            get { return _MomOfInertiaReq; }
            set { _MomOfInertiaReq = value; }
        }

        /// <summary>
        /// Two flags split the section-modulus check into a minimum part and a required part. The
        /// values below run actual (double), minimum (string) and required (double) for the deck,
        /// then the same three for the bottom.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Status")]
        [ColumnType("0")]
        [Name("Z min OK")]
        [Description("Minimum section modulus OK [Yes/No]")]
        public string SectModMinOK
        {
            get { return _SectModMinOK; }
            set { _SectModMinOK = value; }
        }

        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Status")]
        [ColumnType("0")]
        [Name("Z req OK")]
        [Description("Required section modulus OK [Yes/No]")]
        public string SectModReqOK
        {
            get { return _SectModReqOK; }
            set { _SectModReqOK = value; }
        }

        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Section modulus, equivalent deck line [m3]")]
        [Name("Z act gr, dk")]
        public double SectModDk
        {
            get { return _SectModDk; }
            set { _SectModDk = value; }
        }

        /// <summary>
        /// The minimum modulus is a string, while the actual and required moduli beside it are
        /// doubles, so comparing it with them numerically needs parsing first.
        /// </summary>
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Minimum section modulus, equivalent deck line [m3]")]
        [ParameterType("System.String")]
        [Name("Z min gr, dk")]
        public string MinSectModReqDk
        {
            get { return _MinSectModReqDk; }
            set { _MinSectModReqDk = value; }
        }

        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Name("Z req gr, dk")]
        [Description("Required section modulus, equivalent deck line [m3]")]
        public double SectModReqDk
        {
            get { return _SectModReqDk; }
            set { _SectModReqDk = value; }
        }

        /// <summary>
        /// Bottom counterpart of SectModDk, with the same two decimals and the same m3 unit, so
        /// deck and bottom columns line up in format.
        /// </summary>
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Section modulus, bottom [m3]")]
        [Name("Z act gr, btm")]
        public double SectModBtm
        {
            get { return _SectModBtm; }
            set { _SectModBtm = value; }
        }

        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [ParameterType("System.String")]
        [Name("Z min gr, btm")]
        [Description("Minimum section modulus, bottom [m3]")]
        public string MinSectModReqBtm
        {
            get { return _MinSectModReqBtm; }
            set { _MinSectModReqBtm = value; }
        }

        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Name("Z req gr, btm")]
        [Description("Required section modulus, btm [m3]")]
        public double SectModReqBtm
        {
            get { return _SectModReqBtm; }
            set { _SectModReqBtm = value; }
        }

        /// <summary>
        /// The shear-force group follows the same pattern, a Status flag and then two values in kN
        /// shown at zero decimals.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Status")]
        [Description("Permissable vertical shear force OK [Yes/No]")]
        [ColumnType("0")]
        [Name("Q sw OK")]
        public string QswOK
        {
            get { return _QswOK; }
            set { _QswOK = value; }
        }

        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Stillwater shear force [kN]")]
        [Name("Q sw")]
        public double Qsw
        {
            get { return _Qsw; }
            set { _Qsw = value; }
        }

        /// <summary>
        /// The display name labels the permissible still-water value as Q R minus Q vw, but the
        /// property stores one double; no subtraction happens in this class.
        /// </summary>
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Permissible vertical still water shear force [kN]")]
        [Name("Q R - Q vw")]
        public double QswReq
        {
            get { return _QswReq; }
            set { _QswReq = value; }
        }

        /// <summary>
        /// The three stress groups (normal, shear and equivalent) each hold a flag, the actual
        /// stress and its permissible limit, with the values in N/mm2 at one decimal.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Status")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Longitudinal normal stress OK [Yes/No]")]
        [Name("sigma hg OK")]
        public string sigma_hgOK
        {
            get { return _sigma_hgOK; }
            set { _sigma_hgOK = value; }
        }

        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [Description("Longitudinal normal stress [N/mm^2]")]
        [Name("sigma hg")]
        public double sigma_hg
        {
            get { return _sigma_hg; }
            set { _sigma_hg = value; }
        }

        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [Description("Permissible longitudinal normal stress [N/mm^2]")]
        [Name("sigma hg perm")]
        public double sigma_hgPerm
        {
            get { return _sigma_hgPerm; }
            set { _sigma_hgPerm = value; }
        }

        /// <summary>
        /// The shear-stress group mirrors the normal-stress group in every attribute except its
        /// name and description.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Status")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Shear stress OK [Yes/No]")]
        [Name("tau hg OK")]
        public string tau_hgOK
        {
            get { return _tau_hgOK; }
            set { _tau_hgOK = value; }
        }

        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [Description("Shear stress [N/mm^2]")]
        [Name("tau hg")]
        public double tau_hg
        {
            get { return _tau_hg; }
            set { _tau_hg = value; }
        }

        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [Description("Permissible shear stress [N/mm^2]")]
        [Name("tau hg perm")]
        public double tau_hgPerm
        {
            get { return _tau_hgPerm; }
            set { _tau_hgPerm = value; }
        }

        /// <summary>
        /// The equivalent-stress group uses visibility 2 for its flag and both values, where the
        /// normal and shear stress groups use 0 for flags and 1 for values; in this it matches XPos
        /// and Frame.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Status")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [Description("Equivalent stress OK [Yes/No]")]
        [Name("sigma v OK")]
        public string sigma_vOK
        {
            get { return _sigma_vOK; }
            set { _sigma_vOK = value; }
        }

        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [Description("Equivalent stress [N/mm2]")]
        [Name("sigma v")]
        public double sigma_v
        {
            get { return _sigma_v; }
            set { _sigma_v = value; }
        }

        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [Description("Permissible equivalent stress [N/mm2]")]
        [Name("sigma v perm")]
        public double sigma_vPerm
        {
            get { return _sigma_vPerm; }
            set { _sigma_vPerm = value; }
        }

        #endregion

        #region helper fields
        
        /// <summary>
        /// Returns the private flag. Since no member sets it, a row built in code answers false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the name set by the field initializer, so every instance created through the
        /// constructor gives RowMetaData.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        #endregion
    }
}

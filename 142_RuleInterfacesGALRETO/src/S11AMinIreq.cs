/*
 * One result row per X position, load condition and sag/hog case, holding an n50 moment of
 * inertia, its required value, and the stillwater and wave bending moments. Like
 * MinHullGirderSectionReq, it is plain get/set state with display attributes. MomOfInertiaOK is
 * stored, not computed from the two moment-of-inertia values.
 */
using System;
using System.Xml.Serialization;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Rows with hull girder results
    /// </summary>
    [Serializable]
    public class S11AMinIreq
    {
        private double _XPos;
        [Name("X Pos"), CustomFormat(" "), ColumnType("4"), Description("X Position"), NumberOfDecimals("0"), ColumnVisible("0"), ParameterType("System.Double"), TargetColumn("-1")]
        public double XPos
        {
            get { return this._XPos; }
            set { this._XPos = value; }
        }
        /// <summary>
        /// LoadCondition and SagHog are the only columns besides XPos with a non-zero ColumnType,
        /// and they share "1".
        /// </summary>
        private string _LoadCondition;
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("Load condition")]
        [Description("Load condition")]
        public string LoadCondition
        {
            get { return this._LoadCondition; }
            set { this._LoadCondition = value; }
        }
        /// <summary>
        /// SagHog is free text; the class does not restrict it to particular values.
        /// </summary>
        private string _SagHog;
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("Sag Hog")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Sagging/Hogging")]
        public string SagHog
        {
            get { return this._SagHog; }
            set { this._SagHog = value; }
        }
        private string _MomOfInertiaOK;
        /// <summary>
        /// The format names LoadCondition and SagHog in ShowWith, so renaming either property
        /// requires changing this string. Unlike the OK columns in MinHullGirderSectionReq, this
        /// format defines no value-to-colour map.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum moment of inertia OK (Yes/No!)")]
        [Name("Iy R n50 OK")]
        [CustomFormat("Status;ShowWith(LoadCondition,SagHog)")]
        public string MomOfInertiaOK
        {
            get { return this._MomOfInertiaOK; }
            set { this._MomOfInertiaOK = value; }
        }
        private double _MomOfInertia;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("IyR n50 off")]
        [Description("n50 moment of inertia [m^4]")]
        public double MomOfInertia
        {
            get { return this._MomOfInertia; }
            set { this._MomOfInertia = value; }
        }
        /// <summary>
        /// The Descriptions give this and MomOfInertia in the same m^4 unit, so the two can be
        /// compared without conversion.
        /// </summary>
        private double _MinMomOfInertia;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("IyR n50 req")]
        [Description("req. n50 minimum moment of inertia [m^4]")]
        public double MinMomOfInertia
        {
            get { return this._MinMomOfInertia; }
            set { this._MinMomOfInertia = value; }
        }
        /// <summary>
        /// M_sw is the only property in this class without a CustomFormat attribute. It shows no
        /// decimals, while M_wv shows two.
        /// </summary>
        private double _M_sw;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Name("M sw")]
        [Description("Stillwater bending moment [kNm]")]
        public double M_sw
        {
            get { return this._M_sw; }
            set { this._M_sw = value; }
        }
        /// <summary>
        /// The Descriptions give both moments in kNm, and the class holds them separately with no
        /// summed total.
        /// </summary>
        private double _M_wv;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Vertical wave bending moment [kNm]")]
        [Name("M wv")]
        public double M_wv
        {
            get { return this._M_wv; }
            set { this._M_wv = value; }
        }
        /// <summary>
        /// Never reassigned, so every row returns "RowMetaData" from GetMetaDataReference and false
        /// from IsMetaDataClass.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        private bool _isMetaDataClass = false;

        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
}

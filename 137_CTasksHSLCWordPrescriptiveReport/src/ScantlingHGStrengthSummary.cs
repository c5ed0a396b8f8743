/*
 * Holds one summary row of strength check results at a single x-position: a coordinate plus six
 * pass or fail results kept as strings. Each property reads or writes its own backing field with
 * no conversion, so a result is whatever text the caller stores, not a boolean. The attributes on
 * every property give its caption, column type, visibility and format as strings, readable through
 * reflection. The two metadata methods return private fields that no other member changes.
 */
using System;
using CTasks_HSLC_WordPrescriptiveReport.Interfaces;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    [Serializable]
    public class ScantlingHGStrengthSummary
    {
        /// <summary>
        /// Set inline to "RowMetaData" and afterwards only read, by GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        private double _XPos;
        /// <summary>
        /// The result fields accept any text, including null; the Descriptions expect Yes or No,
        /// but nothing here enforces that.
        /// </summary>
        private string _ZhtsOK;
        private string _MinMomOfInertiaOK;
        private string _SectModOK;
        private string _QswOK;
        private string _sigma_hgOK;
        private string _tau_hgOK;
        /// <summary>
        /// No member assigns it, so a new instance reports false from IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// XPos is the only property with ColumnType("4") and ColumnVisible("2"); every result
        /// property uses "0" for both. All seven properties share TargetColumn("-1") and a
        /// single-space CustomFormat.
        /// </summary>
        [Name("XPos")]
        [NumberOfDecimals("0")]
        [ColumnType("4")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        [TargetColumn("-1")]
        [Description("x-position [mm]")]
        [ParameterType("System.Double")]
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

        /// <summary>
        /// Caption and property name differ in spacing, for example property ZhtsOK has the caption
        /// "Zhts OK". Lookups by caption and lookups by property name therefore need different
        /// keys.
        /// </summary>
        [ColumnType("0")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [Name("Zhts OK")]
        [CustomFormat(" ")]
        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [Description("High tensile steel OK [Yes/No]")]
        public string ZhtsOK
        {
          get
          {
            return this._ZhtsOK;
          }
          set
          {
            this._ZhtsOK = value;
          }
        }

        [ColumnType("0")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("Min mom of inertia OK")]
        [Description("Minimum moment of inertia OK [Yes/No]")]
        public string MinMomOfInertiaOK
        {
          get
          {
            return this._MinMomOfInertiaOK;
          }
          set
          {
            this._MinMomOfInertiaOK = value;
          }
        }

        [ColumnType("0")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [Name("Sect mod OK")]
        [CustomFormat(" ")]
        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [Description("Section modulus OK [Yes/No]")]
        public string SectModOK
        {
          get
          {
            return this._SectModOK;
          }
          set
          {
            this._SectModOK = value;
          }
        }

        /// <summary>
        /// Stored independently of the other results; no member combines the six values into an
        /// overall verdict.
        /// </summary>
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [Name("Qsw OK")]
        [CustomFormat(" ")]
        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [Description("Permissable vertical shear force OK [Yes/No]")]
        [ColumnType("0")]
        public string QswOK
        {
          get
          {
            return this._QswOK;
          }
          set
          {
            this._QswOK = value;
          }
        }

        [Name("sigma_hg OK")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [ColumnType("0")]
        [CustomFormat(" ")]
        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [Description("Longitudinal normal stress OK [Yes/No]")]
        public string sigma_hgOK
        {
          get
          {
            return this._sigma_hgOK;
          }
          set
          {
            this._sigma_hgOK = value;
          }
        }

        [ColumnVisible("0")]
        [Name("tau_hg OK")]
        [CustomFormat(" ")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        [Description("Shear stress OK [Yes/No]")]
        [NumberOfDecimals("0")]
        public string tau_hgOK
        {
          get
          {
            return this._tau_hgOK;
          }
          set
          {
            this._tau_hgOK = value;
          }
        }

        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Returns the same fixed string for every instance unless the field was changed outside
        /// this class's members.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
}

/*
 * Stores one result row of a plate minimum-thickness check. The row holds panel and plate
 * identifiers and names, the plate's x-position and the Y/Z coordinates of its two ends, and a
 * requirement label. It also holds a Yes/No! status, the actual and minimum thicknesses, and the
 * values f1, s, sr, t0 and k. All eighteen properties pass straight through to private fields with
 * no validation, and each carries GALDALOR metadata attributes for name, type, column settings
 * and, mostly, format. Nothing in the class computes t_min or sets isOK, so whatever fills a row
 * must write the inputs, result and status consistently.
 */
using RuleInterfaces.HSLC;
namespace RuleInterfaces.HSLC
{
    using System;
    using GALDALOR.ShipRules.Common.Model;
    using GALDALOR.ShipRules.Common.Model.MetaData;


    /// <summary>
    /// [Serializable] includes every private field, the metadata ones too. Formatter-based
    /// serialization records fields by name, so renaming a field changes the serialized form.
    /// </summary>
    [System.Serializable]
    public class PlateMinThicknessResults
    {
        
        /// <summary>
        /// This private field is assigned only here, so every instance returns "RowMetaData" from
        /// GetMetaDataReference.
        /// </summary>
        private  string _metaDataReference = "RowMetaData";

        /// <summary>
        /// The string fields start as null and the double fields as 0 until set. An empty row
        /// therefore shows null identifiers and zero thicknesses.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Name;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _Requirement;
        private string _isOK;
        private double _t_act;
        private double _t_min;
        private double _f1;
        private double _s;
        private double _sr;
        private double _t0;
        private double _k;
        /// <summary>
        /// Nothing in the class assigns this field, so it stays false unless restored by
        /// deserialization.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Panel ID
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            // PanelScriptID and PlateScriptID both use ColumnVisible "2", while the readable Panel
            // and Plate names use ColumnVisible "0". The IDs and names are stored independently,
            // and neither is derived from the other.
            get
            {
                return this._PanelScriptID;
            }
            set
            {
                this._PanelScriptID = value;
            }
        }

        /// <summary>
        /// Panel Name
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
            // Holds the panel's readable name, separate from PanelScriptID. Updating one never
            // changes the other.
            get
            {
                return this._Panel;
            }
            set
            {
                this._Panel = value;
            }
        }

        /// <summary>
        /// Plate ScriptID
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate ScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PlateScriptID
        {
            // Pairs with Name in the same way PanelScriptID pairs with Panel, and has the same
            // column settings as PanelScriptID.
            get
            {
                return this._PlateScriptID;
            }
            set
            {
                this._PlateScriptID = value;
            }
        }

        /// <summary>
        /// Plate name
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate name")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Name
        {
            // The property is called Name, but its Name attribute titles the column Plate, so the
            // property name and the column title differ.
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        /// <summary>
        /// x-position [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double XPos
        {
            // Shares the title "X Pos" and ColumnType "4" with MinHullGirderSectionReq.XPos, but
            // here ColumnVisible is "1", matching the four end coordinates.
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
        /// Start Y coordinate [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Start Y coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double StartY
        {
            // No ordering is enforced on the four coordinates. StartY may exceed EndY, and a plate
            // whose start equals its end is stored without complaint.
            get
            {
                return this._StartY;
            }
            set
            {
                this._StartY = value;
            }
        }

        /// <summary>
        /// Start Z coordinate [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Start Z coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double StartZ
        {
            // Set independently of StartY, so a caller that moves a plate must update each
            // coordinate it changes.
            get
            {
                return this._StartZ;
            }
            set
            {
                this._StartZ = value;
            }
        }

        /// <summary>
        /// End Y coordinate [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("End Y coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double EndY
        {
            // No relation to StartY is checked. The plate's extent in Y is simply EndY minus
            // StartY, for example 2400 - 1800 = 600, and it may come out negative.
            get
            {
                return this._EndY;
            }
            set
            {
                this._EndY = value;
            }
        }

        /// <summary>
        /// End Z coordinate [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("End Z coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double EndZ
        {
            // As with EndY, only the stored value is kept, so EndZ equal to StartZ gives zero
            // extent in Z.
            get
            {
                return this._EndZ;
            }
            set
            {
                this._EndZ = value;
            }
        }

        /// <summary>
        /// Requirement type
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Requirement")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Requirement type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Requirement
        {
            // Free text with no set of allowed values in this class. Rows from different
            // requirements are told apart only by what the caller writes here.
            get
            {
                return this._Requirement;
            }
            set
            {
                this._Requirement = value;
            }
        }

        /// <summary>
        /// Yes/No!
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t min OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            // The CustomFormat pairs Yes and No! with colours, with no NA entry and no
            // StatusGroupedBy, unlike the OK columns in MinHullGirderSectionReq. The status is not
            // derived: with t_act 9.5 and t_min 10.0 stored, isOK still returns whatever was last
            // set, so a caller must write No! itself to match those numbers.
            get
            {
                return this._isOK;
            }
            set
            {
                this._isOK = value;
            }
        }

        /// <summary>
        /// Actual thickness of plate [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual thickness of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_act
        {
            // Stored at full precision while one decimal is requested, so 9.46 would be asked to
            // show as 9.5 but stays 9.46 in the field.
            get
            {
                return this._t_act;
            }
            set
            {
                this._t_act = value;
            }
        }

        /// <summary>
        /// Minimum required thickness of plate [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_min")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("11")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum required thickness of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_min
        {
            // The only property whose TargetColumn is not "-1", and it shares ColumnType "3" with
            // isOK. The class never compares this value with t_act.
            get
            {
                return this._t_min;
            }
            set
            {
                this._t_min = value;
            }
        }

        /// <summary>
        /// Material factor
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("f1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System:Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]
        public double f1
        {
            // Stored as a double with no range check. Nothing in this class combines it with k,
            // t0, s or sr.
            get
            {
                return this._f1;
            }
            set
            {
                this._f1 = value;
            }
        }

        /// <summary>
        /// Stiffener spacing [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("s")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener spacing [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double s
        {
            // s and sr are separate fields, so setting one never changes the other. A value of 0
            // cannot be told apart from an unset one.
            get
            {
                return this._s;
            }
            set
            {
                this._s = value;
            }
        }

        /// <summary>
        /// Basic stiffener spacing [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Basic stiffener spacing [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sr
        {
            // Held as given, with 0 decimals requested like s.
            get
            {
                return this._sr;
            }
            set
            {
                this._sr = value;
            }
        }

        /// <summary>
        /// Factor, t0
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Factor, t0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t0
        {
            // Kept as a double, with one decimal requested; no value here depends on it.
            get
            {
                return this._t0;
            }
            set
            {
                this._t0 = value;
            }
        }

        /// <summary>
        /// Factor, k
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("k")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Factor, k")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double k
        {
            // Requests three decimals, the most of any double column in this row, so small values
            // keep visible digits in the metadata's display settings.
            get
            {
                return this._k;
            }
            set
            {
                this._k = value;
            }
        }






        /// <summary>
        /// Returns true if this type represents a meta data object.
        /// </summary>
        public bool IsMetaDataClass()
        {
            // Reads a field that no member sets, so a row built with new returns false.
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Returns the name of the reference for this meta data object.
        /// </summary>
        public string GetMetaDataReference()
        {
            // Returns the fixed reference string, which is the same for every instance.
            return _metaDataReference;
        }
    }
}

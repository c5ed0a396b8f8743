/*
 * Holds one row of hull girder load data: an x position, four text labels and a numeric load
 * value, each a plain get/set property over a private field with no checks. Attributes on every
 * property describe its name, value type and column layout for code that reads them by reflection.
 * Two methods hand out a fixed metadata reference string and a metadata-class flag.
 */
namespace RuleInterfaces.RU_NAV;

using System;

[Serializable()]
public class HullGirderLoad {
    /// <summary>
    /// Set only by this initializer, so every instance built by the constructor reports
    /// "RowMetaData" through GetMetaDataReference.
    /// </summary>
    private string _metaDataReference = "RowMetaData";
    /// <summary>
    /// Starts at 0.0, so a row whose position was never set reads as x = 0 rather than as missing.
    /// </summary>
    private double _XPos = 0.0;
    /// <summary>
    /// The four label fields start as null, not as empty strings, until their setters run.
    /// </summary>
    private string _LoadScenario;
    private string _LoadCondition;
    private string _LoadCase;
    private string _LoadName;
    /// <summary>
    /// Like _XPos this is 0.0 until set, so an unset load cannot be told apart from a real zero
    /// load.
    /// </summary>
    private double _LoadValue = 0.0;
    /// <summary>
    /// No member of this class writes this flag, so it keeps the value it was created with (false)
    /// or the one restored when the [Serializable] object is deserialized.
    /// </summary>
    private bool _isMetaDataClass;

    /// <summary>
    /// These attributes change nothing at run time in this class; only code that reflects over the
    /// property sees them, so editing them affects that code alone.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("X Position")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double XPos {
        get {
            return this._XPos;
        }
        set {
            // Stored as given, with no range or NaN check.
            this._XPos = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load_scenario")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    public string LoadScenario {
        get {
            return this._LoadScenario;
        }
        set {
            // Null and empty strings are accepted and stored unchanged; the same holds for the
            // other three label setters.
            this._LoadScenario = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load condition")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Loading condition")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string LoadCondition {
        get {
            return this._LoadCondition;
        }
        set {
            this._LoadCondition = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load case")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load case")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string LoadCase {
        get {
            return this._LoadCase;
        }
        set {
            this._LoadCase = value;
        }
    }

    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load name")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load name")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public string LoadName {
        get {
            return this._LoadName;
        }
        set {
            this._LoadName = value;
        }
    }

    /// <summary>
    /// The description covers both a moment [kNm] and a force [kN], but the property keeps one
    /// unitless double, so callers must tell the two apart by other means.
    /// </summary>
    [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load value")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
    [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
    [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment or shear force [kNm or kN]")]
    [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
    public double LoadValue {
        get {
            return this._LoadValue;
        }
        set {
            this._LoadValue = value;
        }
    }

    /// <summary>
    /// Test method to validate the class is a meta data class.
    /// </summary>
    public bool IsMetaDataClass() {
        // Returns the stored flag unchanged; see _isMetaDataClass for where its value comes from.
        return this._isMetaDataClass;
    }

    /// <summary>
    /// Get the meta data reference of this class.
    /// </summary>
    public string GetMetaDataReference() {
        // Returns the same string reference on every call, since nothing in this class reassigns
        // the field.
        return this._metaDataReference;
    }
}

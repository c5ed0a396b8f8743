/*
 * Describes one plate's welding result as a serializable record of text identifiers, a position
 * along x, the y and z coordinates of a start and an end point, and two leg requirements. Every
 * public property carries string-valued metadata attributes giving its name, .NET type, column
 * type, decimal count, visibility and description. Other code can read these attributes by
 * reflection to lay out or label the values. The class also reports a metadata flag and a metadata
 * reference string, both fixed by their initializers.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Binary serialization covers every field, including the private metadata flag and reference
    /// string, so they travel with each record.
    /// </summary>
    [Serializable()]
    public class PlateWeldingResult
    {
        #region Property Declarations

        private string _PanelScriptID;

        private string _Panel;

        private string _PlateScriptID;

        private string _Name;

        /// <summary>
        /// Position and coordinate values are in millimetres, going by their Description
        /// attributes; the properties store them as given, with no range check or conversion.
        /// </summary>
        private double _XPos;

        private double _StartY;

        private double _StartZ;

        private double _EndY;

        private double _EndZ;

        private double _t_leg_ends;

        private double _t_leg_70percent;

        #endregion Property Declarations

        #region MetaData Properties

        /// <summary>
        /// Nothing in the class assigns this field after initialization, so IsMetaDataClass returns
        /// false for every instance.
        /// </summary>
        bool _isMetaDataClass = false;

        #endregion MetaData Properties

        #region Public Properties
        /// <summary>
        /// PanelScriptID and PlateScriptID are both marked with ColumnVisible "2", but their
        /// ColumnType values differ ("1" and "0").
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel Name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }

        [Name("Name")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// XPos is declared with zero decimals while the four y and z coordinates below declare
        /// two, so any layout that reads NumberOfDecimals shows them with different precision.
        /// </summary>
        [Name("XPos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x position [mm]")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [Name("StartY")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Start y-coordinate [mm]")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }

        [Name("StartZ")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Start z-coordinate [mm]")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        [Name("EndY")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("End y-coordinate [mm]")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        [Name("EndZ")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("End z-coordinate [mm]")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }

        /// <summary>
        /// Unlike every property above, this one and t_leg_70percent carry no TargetColumn
        /// attribute, and both use ColumnType "3".
        /// </summary>
        [Name("t_leg_ends")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [ColumnVisible("0")]
        [Description("t leg requirement at th ends")]
        public double t_leg_ends
        {
            get { return _t_leg_ends; }
            set { _t_leg_ends = value; }
        }

        /// <summary>
        /// The leg requirement here is for the point at 70 percent of the span, paired with
        /// t_leg_ends for the ends.
        /// </summary>
        [Name("t_leg_70percent")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [ColumnVisible("0")]
        [Description("t leg requirement at 70 percent of span")]
        public double t_leg_70percent
        {
            get { return _t_leg_70percent; }
            set { _t_leg_70percent = value; }
        }

        #endregion Public Properties

        #region MetaData Methods

        public bool IsMetaDataClass() { return _isMetaDataClass; }

        /// <summary>
        /// This text is set only by its initializer and returned unchanged by GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = @"RowMetaData";

        public string GetMetaDataReference() { return _metaDataReference; }

        #endregion MetaData Methods
    }
}

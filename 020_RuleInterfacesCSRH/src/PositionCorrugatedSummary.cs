/*
 * Holds one result row for a corrugated plate check: panel and plate identity strings, an
 * x-position, start and end y/z coordinates in mm, the governing requirement, a Yes/No! pass flag
 * and the frame of the governing result. Each property is a plain get/set over a private field,
 * with MetaData attributes supplying column strings. Nothing is computed or validated.
 * IsMetaDataClass and GetMetaDataReference work as in the connection strength row.
 */
using System;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class PositionCorrugatedSummary
    {

        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Unlike every other property in this class, this one has no Description attribute. Its
        /// ColumnType is 1, while the same property in the connection strength row uses 0, so
        /// copying attributes between row types changes columns.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// Panel ID
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("PanelScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("2")]
        public string PanelScriptID
        {
            get
            {
                return _PanelScriptID;
            }
            set
            {
                _PanelScriptID = value;
            }
        }


        private string _Panel;
        /// <summary>
        /// Panel name
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Panel")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Panel name")]
        public string Panel
        {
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
        /// This is a plate ID and name pair like the panel pair above. The ID declares
        /// ColumnVisible 2 and the name declares 0, and both strings are stored independently.
        /// </summary>
        private string _PlateScriptID;
        /// <summary>
        /// Plate id
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("PlateScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Plate id")]
        public string PlateScriptID
        {
            get
            {
                return _PlateScriptID;
            }
            set
            {
                _PlateScriptID = value;
            }
        }


        private string _Plate;
        /// <summary>
        /// Plate name
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Plate")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Plate name")]
        public string Plate
        {
            get 
            {
                return _Plate;
            }
            set 
            {
                _Plate = value;
            }
        }


        /// <summary>
        /// This has ColumnType 4 like the connection row's XPos, but ColumnVisible 2 instead of 1.
        /// Its description gives no unit.
        /// </summary>
        private double _XPos = 0.0;
        /// <summary>
        /// x-position
        /// </summary>
        [MetaData.ColumnType("4")]
        [MetaData.Name("XPos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("2")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.Description("x-position")]
        public double XPos
        {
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
        /// Start and end are two independent y/z pairs, each defaulting to 0.0. Nothing requires
        /// them to differ or to follow any order, so an unset row describes the single point (0,
        /// 0).
        /// </summary>
        private double _y_start = 0.0;
        /// <summary>
        /// Start y-coordinate [mm]
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Start Y")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.Description("Start y-coordinate [mm]")]
        public double y_start
        {
            get
            {
                return _y_start;
            }
            set
            {
                _y_start = value;
            }
        }


        private double _z_start = 0.0;
        /// <summary>
        /// Start z-coordinate [mm]
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Start Z")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.Description("Start z-coordinate [mm]")]
        public double z_start
        {
            get
            {
                return _z_start;
            }
            set
            {
                _z_start = value;
            }
        }


        private double _y_end = 0.0;
        /// <summary>
        /// End y-coordinate [mm]
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("End Y")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.Description("End y-coordinate [mm]")]
        public double y_end
        {
            get
            {
                return _y_end;
            }
            set
            {
                _y_end = value;
            }
        }


        private double _z_end = 0.0;
        /// <summary>
        /// End z-coordinate [mm]
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("End Z")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.Description("End z-coordinate [mm]")]
        public double z_end
        {
            get
            {
                return _z_end;
            }
            set
            {
                _z_end = value;
            }
        }


        /// <summary>
        /// ColumnType here is 0, while the connection strength row declares its GoverningReq with
        /// 1.
        /// </summary>
        private string _GoverningReq;
        /// <summary>
        /// Governing requirement
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("Governing Req.")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Governing requirement")]
        public string GoverningReq
        {
            get
            {
                return _GoverningReq;
            }
            set
            {
                _GoverningReq = value;
            }
        }


        /// <summary>
        /// Only Yes and No! appear in the CustomFormat string, and the description lists the same
        /// two texts. A value such as "No" matches neither entry.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// Is requirement ok [Yes/No!]
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Plate OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Is requirement ok [Yes/No!]")]
        public string isOK
        {
            get
            {
                return _isOK;
            }
            set
            {
                _isOK = value;
            }
        }


        /// <summary>
        /// The frame is stored as text, so a caller converts a frame number such as 57 to "57".
        /// Nothing links it to XPos.
        /// </summary>
        private string _Frame;
        /// <summary>
        /// Frame for governing result [#]
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("Frame")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Frame for governing result [#]")]
        public string Frame
        {
            get
            {
                return _Frame;
            }
            set
            {
                _Frame = value;
            }
        }

        /// <summary>
        /// This bool is never assigned in this class, so IsMetaDataClass returns false unless a
        /// deserialized row carried another value.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
}

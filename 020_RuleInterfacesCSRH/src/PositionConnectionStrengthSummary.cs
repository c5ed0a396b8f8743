/*
 * Holds one result row of a connection strength check for a single stiffener: panel and stiffener
 * identity strings, x/y/z coordinates in mm, profile data, the governing requirement, pass flags
 * per frame side and load case, and corrosion additions for the fore and aft frames. The class has
 * no logic of its own. Each property is a plain get/set over a private field. The MetaData
 * attributes attach column type, label, parameter type, visibility, decimals and format strings as
 * text, for any code that reads them by reflection. No value is derived or validated here, so
 * whoever fills a row sets every field, including the combined ConnOK flag, on their own.
 */
using System;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Runtime serialization copies every instance field, private ones such as _metaDataReference
    /// and _isMetaDataClass included. Renaming a field changes the serialized form, and adding a
    /// field of a non-serializable type makes serializing a row throw.
    /// </summary>
    [Serializable]
    public class PositionConnectionStrengthSummary
    {

        /// <summary>
        /// GetMetaDataReference returns this unchanged. No member assigns it after construction, so
        /// every row reports the same text.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Panel and stiffener each appear twice, as a ScriptID column and as a readable name
        /// column. The ID columns declare ColumnType 0 and ColumnVisible 2, and the name columns
        /// declare 1 and 0, so the two kinds differ only in these attribute strings.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// Panel ID
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("PanelScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Panel ID")]
        public string PanelScriptID
        {
            get
            {
                return _PanelScriptID;
            }
            set
            {
                // The value is stored as given. Null and empty strings are accepted, and setting
                // the ID never updates Panel.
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


        private string _StiffenerScriptID;
        /// <summary>
        /// Stiffener ID
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("StiffenerScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Stiffener ID")]
        public string StiffenerScriptID
        {
            get
            {
                return _StiffenerScriptID;
            }
            set
            {
                _StiffenerScriptID = value;
            }
        }


        /// <summary>
        /// This is held as text even though its description calls it a number, so any ordering by
        /// this value as a string puts "10" before "9".
        /// </summary>
        private string _Stiffener;
        /// <summary>
        /// Stiffener number
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Stiffener")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Stiffener number")]
        public string Stiffener
        {
            get
            {
                return _Stiffener;
            }
            set
            {
                _Stiffener = value;
            }
        }


        /// <summary>
        /// The 0.0 initializer equals the double default, so an unset coordinate reads as 0 and
        /// cannot be told apart from a real position at 0. XPos is the only column here with
        /// ColumnType 4; YPos and ZPos use 1.
        /// </summary>
        private double _XPos = 0.0;
        /// <summary>
        /// x-position [mm]
        /// </summary>
        [MetaData.ColumnType("4")]
        [MetaData.Name("X Pos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.Description("x-position [mm]")]
        public double XPos
        {
            // All three coordinates declare zero decimals in their metadata. The stored double
            // keeps its fraction, so 1234.6 stays 1234.6 in the field.
            get
            {
                return _XPos;
            }
            set 
            {
                _XPos = value;
            }
        }

        private double _YPos = 0.0;
        /// <summary>
        /// Y coordinate [mm]
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Y Pos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.Description("Y coordinate [mm]")]
        public double YPos
        {
            get
            {
                return _YPos;
            }
            set
            {
                _YPos = value;
            }
        }


        private double _ZPos = 0.0;
        /// <summary>
        /// Z coordinate [mm]
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Z Pos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.Description("Z coordinate [mm]")]
        public double ZPos
        {
            get 
            {
                return _ZPos;
            }
            set 
            {
                _ZPos = value;
            }
        }


        /// <summary>
        /// Profile type and dimension are free text; nothing parses them or checks units.
        /// </summary>
        private string _ProfileType;
        /// <summary>
        /// Profile type
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Profile type")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Profile type")]
        public string ProfileType
        {
            get 
            {
                return _ProfileType;
            }
            set 
            {
                _ProfileType = value;
            }
        }


        private string _Dimension;
        /// <summary>
        /// Stiffener dimension
        /// </summary>
        [MetaData.ColumnType("1")]
        [MetaData.Name("Dimension")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Stiffener dimension")]
        public string Dimension
        {
            get 
            {
                return _Dimension;
            }
            set 
            {
                _Dimension = value;
            }
        }


        /// <summary>
        /// The requirement is free text. Nothing here checks it against the flags below.
        /// </summary>
        private string _GoverningReq;
        /// <summary>
        /// Governing requirement
        /// </summary>
        [MetaData.ColumnType("1")]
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
        /// ConnOK is the only flag column declared with ColumnVisible 3; the six per-frame flags
        /// use 0. All seven flags share ColumnType 3, TargetColumn -1 and one CustomFormat string,
        /// which lists the texts Yes and No! with its exclamation mark. Values should use exactly
        /// those spellings to match an entry. Nothing in this class computes ConnOK from the aft
        /// and fwd flags.
        /// </summary>
        private string _ConnOK;
        /// <summary>
        /// Required connection fwd frame and aft frame OK
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Conn OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Required connection fwd frame and aft frame OK")]
        public string ConnOK
        {
            get 
            {
                return _ConnOK;
            }
            set 
            {
                _ConnOK = value;
            }
        }


        /// <summary>
        /// The aft and fwd yielding flags form a pair, as do the sea impact and welding flags. Each
        /// member of a pair is set separately, and one never changes the other.
        /// </summary>
        private string _AftFrameOK;
        /// <summary>
        /// Required connection aft frame OK, yielding
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Yielding aft OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Required connection aft frame OK, yielding")]
        public string AftFrameOK
        {
            get 
            {
                return _AftFrameOK;
            }
            set 
            {
                _AftFrameOK = value;
            }
        }


        private string _FwdFrameOK;
        /// <summary>
        /// Required connection fwd frame OK, yielding
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Yielding fwd OK ")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Required connection fwd frame OK, yielding")]
        public string FwdFrameOK
        {
            get 
            {
                return _FwdFrameOK;
            }
            set 
            {
                _FwdFrameOK = value;
            }
        }


        /// <summary>
        /// The sea impact pair carries the same attribute set as the yielding pair; only the Name
        /// and Description texts differ.
        /// </summary>
        private string _SeaImpactAftFrameOK;
        /// <summary>
        /// Required connection aft frame OK, sea impact
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Sea imp aft OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Required connection aft frame OK, sea impact")]
        public string SeaImpactAftFrameOK
        {
            get
            {
                return _SeaImpactAftFrameOK;
            }
            set
            {
                _SeaImpactAftFrameOK = value;
            }
        }


        private string _SeaImpactFwdFrameOK;
        /// <summary>
        /// Required connection fwd frame OK, sea impact
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Sea imp fwd OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Required connection fwd frame OK, sea impact")]
        public string SeaImpactFwdFrameOK
        {
            get
            {
                return _SeaImpactFwdFrameOK;
            }
            set
            {
                _SeaImpactFwdFrameOK = value;
            }
        }


        /// <summary>
        /// The welding pair follows the same pattern, so the six per-frame flags can be filled by
        /// one loop over matching names if kept in step.
        /// </summary>
        private string _WeldingAftFrameOK;
        /// <summary>
        /// Required welding aft frame OK
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Welding aft OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Required welding aft frame OK")]
        public string WeldingAftFrameOK
        {
            get 
            {
                return _WeldingAftFrameOK;
            }
            set 
            {
                _WeldingAftFrameOK = value;
            }
        }


        private string _WeldingFwdFrameOK;
        /// <summary>
        /// Required welding fwd frame OK
        /// </summary>
        [MetaData.ColumnType("3")]
        [MetaData.Name("Welding fwd OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Required welding fwd frame OK")]
        public string WeldingFwdFrameOK
        {
            get 
            {
                return _WeldingFwdFrameOK;
            }
            set 
            {
                _WeldingFwdFrameOK = value;
            }
        }


        /// <summary>
        /// There are four corrosion additions in mm: one per frame side for the slot/lug and one
        /// per frame side for the top stiffener. All four declare one decimal and ColumnVisible 0.
        /// Starting at 0.0, an unfilled row reads as zero addition rather than as missing.
        /// </summary>
        private double _tcPSMaft = 0.0;
        /// <summary>
        /// Corrosion addition slot/lug, aft frame [mm]
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("tc PSM aft")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("0")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.Description("Corrosion addition slot/lug, aft frame [mm]")]
        public double tcPSMaft
        {
            get 
            {
                return _tcPSMaft;
            }
            set 
            {
                _tcPSMaft = value;
            }
        }


        private double _tcPSMfwd = 0.0;
        /// <summary>
        /// Corrosion addition slot/lug, fwd frame [mm]
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("tc PSM fwd")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("0")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.Description("Corrosion addition slot/lug, fwd frame [mm]")]
        public double tcPSMfwd
        {
            get 
            {
                return _tcPSMfwd;
            }
            set 
            {
                _tcPSMfwd = value;
            }
        }


        private double _tcWebStiffAft = 0.0;
        /// <summary>
        /// Corrosion addition top stiffener, aft frame [mm]
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("tc web stiff aft")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("0")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.Description("Corrosion addition top stiffener, aft frame [mm]")]
        public double tcWebStiffAft
        {
            get 
            {
                return _tcWebStiffAft;
            }
            set 
            {
                _tcWebStiffAft = value;
            }
        }


        /// <summary>
        /// This mirrors tcWebStiffAft. Aft and fwd values are independent; setting one leaves the
        /// other at its last value.
        /// </summary>
        private double _tcWebStiffFwd = 0.0;
        /// <summary>
        /// Corrosion addition top stiffener, fwd frame [mm]
        /// </summary>
        [MetaData.ColumnType("0")]
        [MetaData.Name("tc web stiff fwd")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("0")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.Description("Corrosion addition top stiffener, fwd frame [mm]")]
        public double tcWebStiffFwd
        {
            get
            {
                return _tcWebStiffFwd;
            }
            set 
            {
                _tcWebStiffFwd = value;
            }
        }

        /// <summary>
        /// No member of this class assigns this bool, so it stays false for a newly created row.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// IsMetaDataClass and GetMetaDataReference are methods, not properties, so reflection over
        /// properties (GetProperties) lists only the attributed columns above and not these two.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// This returns "RowMetaData" for every instance, since _metaDataReference is only set by
        /// its initializer.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
}

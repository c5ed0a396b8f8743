/*
 * Holds one row of a plate summary for one panel and plate: identifiers and names, start and end
 * coordinates, actual thickness, several required thicknesses each paired with a difference field,
 * buckling eta values and a pass flag string. Each public property is a plain get and set over a
 * private field, tagged with metadata attributes that give a display name, a type name, column
 * settings, a number of decimals and a description. No property computes, validates or links one
 * value to another, so the Rel_ differences, Rel_Eta, EPP_t_req and isOK agree with the
 * thicknesses only when callers set them together. Two methods at the end report the class's
 * metadata flag and reference name. ListPositionPlateSummary gathers instances by casting plain
 * objects to this type.
 */
using System;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System.Data;

/// <summary>
/// PositionPlateSummary
/// </summary>
namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Marks the type for runtime serialization; no field carries NonSerialized, so the private
    /// metadata fields travel with the row along with every property value.
    /// </summary>
    [Serializable]
    public class PositionPlateSummary
    {
        /// <summary>
        /// Sets nothing itself, so a new row has null strings, 0.0 in every double, false in the
        /// metadata flag and "RowMetaData" as the reference from its field initializer.
        /// </summary>
        public PositionPlateSummary()
        {
        }

        /// <summary>
        /// ID of the panel
        /// </summary>
        private string _PanelScriptID;

        /// <summary>
        /// ID of the panel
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
            get
            {
                // Returns null until a caller assigns an ID, since the constructor leaves every
                // string field at its default.
                return this._PanelScriptID;
            }
            set
            {
                // Accepts any string, null and empty included, with no check of format or of
                // uniqueness against other rows.
                this._PanelScriptID = value;
            }
        }

        /// <summary>
        /// Name of the panel
        /// </summary>
        private string _Panel;

        /// <summary>
        /// Name of the panel
        /// </summary>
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
            get
            {
                // Nothing here ties the name to PanelScriptID, so the two can be changed
                // independently and may disagree.
                return this._Panel;
            }
            set
            {
                this._Panel = value;
            }
        }

        /// <summary>
        /// ID of the plate
        /// </summary>
        private string _PlateScriptID;

        /// <summary>
        /// ID of the plate
        /// </summary>
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
        public string PlateScriptID
        {
            get
            {
                return this._PlateScriptID;
            }
            set
            {
                // Stores the ID as given; as with the panel, the plate name is held separately and
                // is not updated by this setter.
                this._PlateScriptID = value;
            }
        }

        /// <summary>
        /// Name of plate
        /// </summary>
        private string _Plate;

        /// <summary>
        /// Name of plate
        /// </summary>
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Plate name")]
        public string Plate
        {
            get
            {
                return this._Plate;
            }
            set
            {
                // Accepts any string, including null.
                this._Plate = value;
            }
        }

        /// <summary>
        /// x-Position
        /// </summary>
        private double _XPos;

        /// <summary>
        /// x-Position
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("x-position [mm]")]
        public double XPos
        {
            get
            {
                // The description gives millimetres, but the value is stored as given with no unit
                // conversion or range check, so negative coordinates pass through unchanged.
                return this._XPos;
            }
            set
            {
                this._XPos = value;
            }
        }

        /// <summary>
        /// Start y-Position
        /// </summary>
        private double _y_start;

        /// <summary>
        /// Start y-Position
        /// </summary>
        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Start y-coordinate [mm]")]
        public double y_start
        {
            get
            {
                return this._y_start;
            }
            set
            {
                // Stored independently of y_end; nothing requires the start to lie below the end.
                this._y_start = value;
            }
        }

        /// <summary>
        /// Start z-Position
        /// </summary>
        private double _z_start;

        /// <summary>
        /// Start z-Position
        /// </summary>
        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Start z-coordinate [mm]")]
        public double z_start
        {
            get
            {
                return this._z_start;
            }
            set
            {
                // Like y_start, this is a bare store with no check against z_end.
                this._z_start = value;
            }
        }

        /// <summary>
        /// End y-Position
        /// </summary>
        private double _y_end;

        /// <summary>
        /// End y-Position
        /// </summary>
        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("End y-coordinate [mm]")]
        public double y_end
        {
            get
            {
                // No check orders start and end: y_end may be less than y_start, and equal values
                // describe a zero-length span in y.
                return this._y_end;
            }
            set
            {
                this._y_end = value;
            }
        }

        /// <summary>
        /// End z-Position
        /// </summary>
        private double _z_end;

        /// <summary>
        /// End z-Position
        /// </summary>
        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("End z-coordinate [mm]")]
        public double z_end
        {
            get
            {
                return this._z_end;
            }
            set
            {
                // Stored as given; a row whose start and end both stay at the 0.0 default is
                // indistinguishable from one set to zero.
                this._z_end = value;
            }
        }

        /// <summary>
        /// Governing Rule Requirement
        /// </summary>
        private string _Governing_Req;

        /// <summary>
        /// Governing Rule Requirement
        /// </summary>
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Governing Rule Requirement")]
        public string Governing_Req
        {
            get
            {
                // Returns whatever text the caller stored; the class does not work out which
                // requirement governs.
                return this._Governing_Req;
            }
            set
            {
                this._Governing_Req = value;
            }
        }

        /// <summary>
        /// Yes/No!
        /// </summary>
        private string _isOK;

        /// <summary>
        /// Yes/No!
        /// </summary>
        [Name("Plate OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Description("Yes/No!")]
        public string isOK
        {
            get
            {
                // Returns the text as stored; this class never derives it from t_act and the
                // required thicknesses.
                return this._isOK;
            }
            set
            {
                // Any string is accepted, while the CustomFormat attribute names only "Yes" and
                // "No!", so another spelling such as "yes" differs from both strings as written.
                this._isOK = value;
            }
        }

        /// <summary>
        /// Material factor
        /// </summary>
        private double _f1;

        /// <summary>
        /// Material factor
        /// </summary>
        [Name("f1")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Material factor")]
        [NumberOfDecimals("2")]
        public double f1
        {
            get
            {
                // Declared with two decimals and without a CustomFormat attribute, unlike most
                // other properties; an unset factor reads as 0.0.
                return this._f1;
            }
            set
            {
                this._f1 = value;
            }
        }

        /// <summary>
        /// Actual thickness
        /// </summary>
        private double _t_act;

        /// <summary>
        /// Actual thickness
        /// </summary>
        [Name("t_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Actual thickness [mm]")]
        [ColumnVisible("0")]
        public double t_act
        {
            get
            {
                return this._t_act;
            }
            set
            {
                // Every Rel_ field is described as a difference from this value, yet changing it
                // here updates none of them; they keep their old values until set again.
                this._t_act = value;
            }
        }

        /// <summary>
        /// Required thickness
        /// </summary>
        private double _t_req;

        /// <summary>
        /// Required thickness
        /// </summary>
        [Name("t_req")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [CustomFormat(" ")]
        [Description("Required thickness of plate (worst of all req.) [mm]")]
        [ColumnVisible("0")]
        public double t_req
        {
            get
            {
                // Although the description calls this the worst of all requirements, the class
                // does not derive it from t_min, t_loc, t_buc or t_sea_imp; the caller's value is
                // returned.
                return this._t_req;
            }
            set
            {
                this._t_req = value;
            }
        }

        /// <summary>
        /// t_req-t_act
        /// </summary>
        private double _Rel_t_req;

        /// <summary>
        /// t_req-t_act
        /// </summary>
        [Name("Rel_t_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_req - t_act [mm]")]
        public double Rel_t_req
        {
            get
            {
                return this._Rel_t_req;
            }
            set
            {
                // Nothing computes the difference here: with t_req 12.0 and t_act 10.5 the
                // described value is 1.5, but the field stays 0.0 until a caller stores it.
                this._Rel_t_req = value;
            }
        }

        /// <summary>
        /// EPP info for t_req
        /// </summary>
        private string _EPP_t_req;

        /// <summary>
        /// EPP info for t_req
        /// </summary>
        [Name("EPP_t_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("EPP for Required t if = t_loc, otherwise N/A")]
        public string EPP_t_req
        {
            get
            {
                return this._EPP_t_req;
            }
            set
            {
                // The class does not compare t_req with t_loc; the caller supplies the text,
                // whether EPP information or N/A as the description puts it.
                this._EPP_t_req = value;
            }
        }

        /// <summary>
        /// Minimum required thickness
        /// </summary>
        private double _t_min;

        /// <summary>
        /// Minimum required thickness
        /// </summary>
        [Name("t_min")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [CustomFormat(" ")]
        [Description("Minimum required thickness of plate [mm]")]
        [ColumnVisible("0")]
        public double t_min
        {
            get
            {
                return this._t_min;
            }
            set
            {
                // Stored independently of t_req, so t_min may exceed t_req if callers set it so.
                this._t_min = value;
            }
        }

        /// <summary>
        /// t_min-t_act
        /// </summary>
        private double _Rel_t_min;

        /// <summary>
        /// t_min-t_act
        /// </summary>
        [Name("Rel_t_min")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_min - t_act [mm]")]
        public double Rel_t_min
        {
            get
            {
                return this._Rel_t_min;
            }
            set
            {
                // Worked example of the described difference: t_min 8.0 and t_act 10.0 give -2.0,
                // a negative result meaning the actual plate is thicker than this minimum.
                this._Rel_t_min = value;
            }
        }

        /// <summary>
        /// Required thickness due to yielding
        /// </summary>
        private double _t_loc;

        /// <summary>
        /// Required thickness due to yielding
        /// </summary>
        [Name("t_loc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [CustomFormat(" ")]
        [Description("Required thickness of plate (yielding) [mm]")]
        [ColumnVisible("2")]
        public double t_loc
        {
            get
            {
                return this._t_loc;
            }
            set
            {
                // Required thickness from yielding, stored as given; the only link to EPP_t_req
                // stated in the code is in that property's description text.
                this._t_loc = value;
            }
        }

        /// <summary>
        /// t_loc-t_act
        /// </summary>
        private double _Rel_t_loc;

        /// <summary>
        /// t_loc-t_act
        /// </summary>
        [Name("Rel_t_loc")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_loc - t_act [mm]")]
        public double Rel_t_loc
        {
            get
            {
                return this._Rel_t_loc;
            }
            set
            {
                // For t_loc 11.2 and t_act 11.0 the described difference is 0.2, but a caller has
                // to store it; setting t_loc alone leaves this field unchanged.
                this._Rel_t_loc = value;
            }
        }

        /// <summary>
        /// Estimated minimum plate thickness to get eta_act=eta_all
        /// </summary>
        private double _t_buc;

        /// <summary>
        /// Estimated minimum plate thickness to get eta_act=eta_all
        /// </summary>
        [Name("t_buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [CustomFormat(" ")]
        [Description("Estimated minimum plate thickness to get eta_act=eta_all")]
        [ColumnVisible("0")]
        public double t_buc
        {
            get
            {
                return this._t_buc;
            }
            set
            {
                // An estimate as described; a value of 0.0 may mean either "not set" or a computed
                // zero, since the class keeps no flag to tell them apart.
                this._t_buc = value;
            }
        }

        /// <summary>
        /// t_buc-t_act
        /// </summary>
        private double _Rel_t_buc;

        /// <summary>
        /// t_buc-t_act
        /// </summary>
        [Name("Rel_t_buc")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_buc - t_act [mm]")]
        public double Rel_t_buc
        {
            get
            {
                return this._Rel_t_buc;
            }
            set
            {
                // The same unsynchronised pattern as the other Rel_ fields: t_buc 9.0 and t_act
                // 10.0 give the described -1.0 only when the caller sets it.
                this._Rel_t_buc = value;
            }
        }

        /// <summary>
        /// Required plate thickness to resist sea load at slamming impact area
        /// </summary>
        private double _t_sea_imp;

        /// <summary>
        /// Required plate thickness to resist sea load at slamming impact area
        /// </summary>
        [Name("t sea imp")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [Description("Required thickness of outer shell plate, impact pressure [mm]")]
        [ColumnVisible("0")]
        public double t_sea_imp
        {
            get
            {
                return this._t_sea_imp;
            }
            set
            {
                // Declared without a CustomFormat attribute, unlike the other required
                // thicknesses, and stored as given.
                this._t_sea_imp = value;
            }
        }

        /// <summary>
        /// t sea imp-t act
        /// </summary>
        private double _Rel_t_sea_imp;

        /// <summary>
        /// t sea imp-t act
        /// </summary>
        [Name("Rel t sea imp")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t sea imp - t act [mm]")]
        public double Rel_t_sea_imp
        {
            get
            {
                return this._Rel_t_sea_imp;
            }
            set
            {
                // Holds t_sea_imp minus t_act as described, e.g. 10.8 minus 10.0 gives 0.8,
                // computed by the caller rather than here.
                this._Rel_t_sea_imp = value;
            }
        }

        /// <summary>
        /// Eta actual
        /// </summary>
        private double _Eta_act;

        /// <summary>
        /// Eta actual
        /// </summary>
        [Name("Eta_act")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("25")]
        [CustomFormat(" ")]
        [Description("Eta actual")]
        [ColumnVisible("0")]
        public double Eta_act
        {
            get
            {
                return this._Eta_act;
            }
            set
            {
                // Stored as given; the class does not compare it with Eta_all.
                this._Eta_act = value;
            }
        }

        /// <summary>
        /// eta_allowed
        /// </summary>
        private double _Eta_all;

        /// <summary>
        /// eta_allowed
        /// </summary>
        [Name("Eta_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Eta allowed")]
        public double Eta_all
        {
            get
            {
                return this._Eta_all;
            }
            set
            {
                // Paired with Eta_act only through the Rel_Eta description; setting it updates
                // nothing else.
                this._Eta_all = value;
            }
        }

        /// <summary>
        /// Rel_Eta
        /// </summary>
        private double _Rel_Eta;

        /// <summary>
        /// Rel_Eta
        /// </summary>
        [Name("eta_rel")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Min=80;Max=120")]
        [Description("% compliance: eta all / eta act * 100")]
        public double Rel_Eta
        {
            get
            {
                return this._Rel_Eta;
            }
            set
            {
                // Described as Eta_all divided by Eta_act times 100, e.g. 0.9 and 1.2 give 75; a
                // caller computing it with Eta_act at 0.0 and a positive Eta_all gets positive
                // infinity in double arithmetic.
                this._Rel_Eta = value;
            }
        }

        /// <summary>
        /// MetaData stuff
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Returns whether it is a MetaData class.
        /// </summary>
        public bool IsMetaDataClass()
        {
            // Nothing in this class assigns the flag, so every instance returns false.
            return this._isMetaDataClass;
        }

        /// <summary>
        /// MetaData stuff
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// The Reference name to the MetaData.
        /// </summary>
        public string GetMetaDataReference()
        {
            // The field is set only by its initializer and never reassigned here, so every
            // instance returns "RowMetaData".
            return this._metaDataReference;
        }
    }
}

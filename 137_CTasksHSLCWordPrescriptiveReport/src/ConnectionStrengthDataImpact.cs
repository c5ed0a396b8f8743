/*
 * Holds one result row for a stiffener connection check under impact loading, as a serializable
 * record of strings and doubles with no logic of its own. Every public property reads or writes
 * its own backing field directly, without validation, so nulls, NaN or negative numbers are stored
 * exactly as given. The attributes on each property give its caption, column type, visibility,
 * decimals and description as strings; they are metadata and can only be read through reflection.
 * IsMetaDataClass and GetMetaDataReference just return two private fields that no other member of
 * the class reads or changes.
 */
using System;
using CTasks_HSLC_WordPrescriptiveReport.Interfaces;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    [Serializable]
    public class ConnectionStrengthDataImpact
    {
        /// <summary>
        /// Initialised inline and only read afterwards, by GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Name;
        private string _GoverningReq;
        /// <summary>
        /// Coordinates keep any fraction they are given; the zero-decimal attribute on their
        /// properties does not round the stored value.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private string _ProfileType;
        private string _Dimension;
        /// <summary>
        /// Held as a string rather than a bool, so the stored text is exactly what the caller wrote
        /// and is never normalised here.
        /// </summary>
        private string _isOK;
        private double _tcPSM;
        private double _tcWebStiff;
        private double _W_act;
        private double _W_cap;
        private double _Aw;
        private double _A1;
        private double _ReH_PSM;
        private double _ReH_WebStiff;
        private double _P1;
        private double _P2;
        private double _A1d;
        private double _A1c;
        /// <summary>
        /// Plain integer with no range check; its property carries only a ColumnVisible attribute,
        /// unlike every other column in the class.
        /// </summary>
        private int _AftFwd;
        /// <summary>
        /// No member of this class assigns it, so a newly built instance keeps the default false.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Both script identifiers use ColumnVisible("2") and ColumnType("0"), while the readable
        /// Panel and Stiffener columns use ColumnVisible("0") and ColumnType("1"). Only these
        /// attribute values, not the property names, distinguish an identifier column from its
        /// display column.
        /// </summary>
        [ColumnVisible("2")]
        [Name("PanelScriptID")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        public string PanelScriptID
        {
          get
          {
            return this._PanelScriptID;
          }
          set
          {
            this._PanelScriptID = value;
          }
        }

        [Name("Panel")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        [ParameterType("System.String")]
        public string Panel
        {
          get
          {
            return this._Panel;
          }
          set
          {
            this._Panel = value;
          }
        }

        [ColumnVisible("2")]
        [Name("StiffenerScriptID")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        public string StiffenerScriptID
        {
          get
          {
            return this._StiffenerScriptID;
          }
          set
          {
            this._StiffenerScriptID = value;
          }
        }

        /// <summary>
        /// The property is called Name, but its Name attribute gives the caption "Stiffener". Code
        /// that reads captions sees "Stiffener", while code that binds by property name needs
        /// "Name".
        /// </summary>
        [ColumnType("1")]
        [Name("Stiffener")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        [Description("Stiffener number")]
        public string Name
        {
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
        /// Free text chosen by the caller; nothing here restricts it to the three cases listed in
        /// the Description.
        /// </summary>
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Name("Governing Req.")]
        [Description("Bow impact / Bottom slamming /Stern slamming")]
        [ParameterType("System.String")]
        public string GoverningReq
        {
          get
          {
            return this._GoverningReq;
          }
          set
          {
            this._GoverningReq = value;
          }
        }

        /// <summary>
        /// The three coordinate properties carry identical attribute values apart from Name and
        /// Description.
        /// </summary>
        [ColumnType("1")]
        [Name("X Pos")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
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

        [Name("Y Pos")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        [Description("Y coordinate [mm]")]
        public double YPos
        {
          get
          {
            return this._YPos;
          }
          set
          {
            this._YPos = value;
          }
        }

        [ParameterType("System.Double")]
        [ColumnType("1")]
        [Name("Z Pos")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        public double ZPos
        {
          get
          {
            return this._ZPos;
          }
          set
          {
            this._ZPos = value;
          }
        }

        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [Name("Profile type")]
        [ColumnType("1")]
        public string ProfileType
        {
          get
          {
            return this._ProfileType;
          }
          set
          {
            this._ProfileType = value;
          }
        }

        [ParameterType("System.String")]
        [Description("Stiffener dimension")]
        [Name("Dimension")]
        [ColumnVisible("0")]
        [ColumnType("1")]
        public string Dimension
        {
          get
          {
            return this._Dimension;
          }
          set
          {
            this._Dimension = value;
          }
        }

        /// <summary>
        /// Only this property and W_act use ColumnType("3") and a TargetColumn: "-1" here and "14"
        /// on W_act. This is also the only property in the class with a CustomFormat.
        /// </summary>
        [ColumnType("3")]
        [Name("Tot conn OK")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Required total PSM (web stiff and shear) connection OK")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        public string isOK
        {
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
        /// The two corrosion additions are separate values for the slot or lug and for the
        /// stiffener top, each shown with one decimal; nothing here links them to each other or to
        /// the areas.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("tc PSM")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Corrosion addition slot/lug [mm]")]
        [NumberOfDecimals("1")]
        public double tcPSM
        {
          get
          {
            return this._tcPSM;
          }
          set
          {
            this._tcPSM = value;
          }
        }

        [Name("tc web stiff")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [ColumnVisible("0")]
        [Description("Corrosion addition top stiffener [mm]")]
        [NumberOfDecimals("1")]
        public double tcWebStiff
        {
          get
          {
            return this._tcWebStiff;
          }
          set
          {
            this._tcWebStiff = value;
          }
        }

        /// <summary>
        /// Stored as given. No member of the class reads another property, so comparing W_act with
        /// W_cap or deriving isOK from them has to happen in the caller.
        /// </summary>
        [ColumnVisible("0")]
        [Name("W act")]
        [TargetColumn("14")]
        [ColumnType("3")]
        [ParameterType("System.Double")]
        [Description("Total load transmitted through stiffener connection to PSM [kN]")]
        [NumberOfDecimals("1")]
        public double W_act
        {
          get
          {
            return this._W_act;
          }
          set
          {
            this._W_act = value;
          }
        }

        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [Name("W cap")]
        [ParameterType("System.Double")]
        [ColumnVisible("0")]
        [Description("Maximum load capacity based on modeled geometry [kN]")]
        public double W_cap
        {
          get
          {
            return this._W_cap;
          }
          set
          {
            this._W_cap = value;
          }
        }

        /// <summary>
        /// Areas are in cm^2 while the coordinates are in mm, per the Description attributes, so
        /// arithmetic that mixes them needs a conversion, for example 1 cm^2 = 100 mm^2.
        /// </summary>
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Effective net cross sectional area of PSM web stiffener away from weld connection [cm^2]")]
        [ParameterType("System.Double")]
        [Name("A w")]
        [ColumnType("0")]
        public double Aw
        {
          get
          {
            return this._Aw;
          }
          set
          {
            this._Aw = value;
          }
        }

        [ColumnVisible("0")]
        [ColumnType("0")]
        [Description("Effective net shear area [cm^2]")]
        [NumberOfDecimals("1")]
        [Name("A 1")]
        [ParameterType("System.Double")]
        public double A1
        {
          get
          {
            return this._A1;
          }
          set
          {
            this._A1 = value;
          }
        }

        /// <summary>
        /// A stress in N/mm^2 times an area in cm^2 gives units of 100 N. For example, 235 N/mm^2 ×
        /// 10 cm^2 = 235 × 1000 mm^2 = 235000 N = 235 kN, the unit used by W_act and W_cap.
        /// </summary>
        [ColumnType("0")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        [Description("Minimum yield stress PSM [N/mm^2]")]
        [Name("ReH PSM")]
        [ParameterType("System.Double")]
        public double ReH_PSM
        {
          get
          {
            return this._ReH_PSM;
          }
          set
          {
            this._ReH_PSM = value;
          }
        }

        [Name("ReH web stiff")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress web stiffener [N/mm^2]")]
        [ParameterType("System.Double")]
        public double ReH_WebStiff
        {
          get
          {
            return this._ReH_WebStiff;
          }
          set
          {
            this._ReH_WebStiff = value;
          }
        }

        /// <summary>
        /// Pressures are in kN/m^2, so 1 kN/m^2 = 0.001 N/mm^2. P1 and P2 are stored independently,
        /// and neither is read by any other member.
        /// </summary>
        [Name("P 1")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Stiffener design pressure aft side of connection [kN/m^2]")]
        [ParameterType("System.Double")]
        public double P1
        {
          get
          {
            return this._P1;
          }
          set
          {
            this._P1 = value;
          }
        }

        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Stiffener design pressure fwd side of connection [kN/m^2]")]
        [Name("P 2")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        public double P2
        {
          get
          {
            return this._P2;
          }
          set
          {
            this._P2 = value;
          }
        }

        /// <summary>
        /// A1d and A1c share ColumnVisible("1") with the coordinates, whereas Aw and A1 use "0". A1
        /// is stored on its own and is not summed from these two here.
        /// </summary>
        [ColumnType("0")]
        [ColumnVisible("1")]
        [NumberOfDecimals("1")]
        [Description("Net shear connection area excluding lug or collar plate [cm^2]")]
        [Name("A 1d")]
        [ParameterType("System.Double")]
        public double A1d
        {
          get
          {
            return this._A1d;
          }
          set
          {
            this._A1d = value;
          }
        }

        [Name("A 1c")]
        [NumberOfDecimals("1")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Description("Net shear connection area of lug or collar plate [cm^2]")]
        public double A1c
        {
          get
          {
            return this._A1c;
          }
          set
          {
            this._A1c = value;
          }
        }

        /// <summary>
        /// Has no Name, ColumnType or ParameterType attribute, only ColumnVisible("2") as on the
        /// script ids; any integer, including negatives, is accepted.
        /// </summary>
        [ColumnVisible("2")]
        public int AftFwd
        {
          get
          {
            return this._AftFwd;
          }
          set
          {
            this._AftFwd = value;
          }
        }

        /// <summary>
        /// Returns the private flag unchanged, so the result is false unless the field was set by
        /// means outside this class's members.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Every instance returns the same "RowMetaData" string unless the field was set by means
        /// outside this class's members.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
}

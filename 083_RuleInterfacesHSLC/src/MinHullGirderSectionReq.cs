/*
 * Stores one result row of a hull girder section check: the position, the steel grade, and the
 * gross moment of inertia and section modulus beside their required minimums. The row also holds
 * two status strings, a yield stress and a material factor. Every property passes straight through
 * to a private field, and each carries GALDALOR metadata attributes that attach a display name,
 * description, type name, column settings and format. The class compares nothing itself: the OK
 * strings are stored as set, independent of the numbers beside them. GetMetaDataReference ties
 * every row to the metadata named RowMetaData.
 */
using RuleInterfaces.HSLC;
namespace RuleInterfaces.HSLC
{
    using System;
    using GALDALOR.ShipRules.Common.Model;
    using GALDALOR.ShipRules.Common.Model.MetaData;


    /// <summary>
    /// [Serializable] covers every private field, the metadata ones included. Formatter-based
    /// serialization records fields by name, so renaming a field changes the serialized form.
    /// </summary>
    [System.Serializable]
    public class MinHullGirderSectionReq
    {

        /// <summary>
        /// This private field is assigned only here, so every instance returns "RowMetaData" from
        /// GetMetaDataReference.
        /// </summary>
        private  string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Until their setters run, string fields start as null and double fields as 0. A freshly
        /// created row therefore reads null for Position, SteelGrade and both OK strings.
        /// </summary>
        private double _XPos;
        private string _Position;
        private string _SteelGrade;
        private string _MomOfInertiaOK;
        private double _MomOfInertia;
        private double _MinMomOfInertia;
        private string _SectModOK;
        private double _SectMod;
        private double _MinSectMod;
        private double _MinYield;
        private double _MaterialFactor;
        /// <summary>
        /// Nothing in the class sets this field, so it stays false unless restored by
        /// deserialization.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// X Position
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("X Position")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double XPos
        {
            // XPos is the only property here with ColumnType "4". It asks for 0 decimals, so a
            // fractional position is stored in full while the metadata requests a whole number.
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
        /// Position
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Position")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Position")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Position
        {
            // The CustomFormat strings of MomOfInertiaOK and SectModOK name this column by the
            // text Position in StatusGroupedBy(Position). A rename of this property or of its Name
            // attribute should be carried into those format strings.
            get
            {
                return this._Position;
            }
            set
            {
                this._Position = value;
            }
        }

        /// <summary>
        /// Steel grade
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Steel grade")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Steel grade")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string SteelGrade
        {
            // Stored as free text. The class does not link the grade to MinYield or
            // MaterialFactor, so changing the grade leaves those values as they were.
            get
            {
                return this._SteelGrade;
            }
            set
            {
                this._SteelGrade = value;
            }
        }

        /// <summary>
        /// Minimum moment of inertia OK (Yes/No!)
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Iy R OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum moment of inertia OK (Yes/No!)")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red;NA=Gray;Status;StatusGroupedBy(Position)")]
        public string MomOfInertiaOK
        {
            // The CustomFormat pairs the literals Yes, No! and NA with colours, so the text
            // written here is meant to be one of those exact spellings, including the exclamation
            // mark in No!. Nothing here derives it from MomOfInertia and MinMomOfInertia: with
            // 1.20 and 1.35 stored, the row still returns whatever status was last set.
            get
            {
                return this._MomOfInertiaOK;
            }
            set
            {
                this._MomOfInertiaOK = value;
            }
        }

        /// <summary>
        /// Gross moment of inertia [m^4]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Iy off gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Gross moment of inertia [m^4]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double MomOfInertia
        {
            // Kept at full double precision, since NumberOfDecimals("2") only travels as metadata.
            // A value of 1.2345 stays 1.2345 even though two decimals are requested.
            get
            {
                return this._MomOfInertia;
            }
            set
            {
                this._MomOfInertia = value;
            }
        }

        /// <summary>
        /// Gross minimum moment of inertia [m^4]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Iy R gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Gross minimum moment of inertia [m^4]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double MinMomOfInertia
        {
            // MomOfInertia, this value and MomOfInertiaOK are three independent fields. A caller
            // that updates one must update the others to keep the row consistent.
            get
            {
                return this._MinMomOfInertia;
            }
            set
            {
                this._MinMomOfInertia = value;
            }
        }

        /// <summary>
        /// Minimum section modulus OK (Yes/No!)
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z R OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum section modulus OK (Yes/No!)")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red;Status;StatusGroupedBy(Position)")]
        public string SectModOK
        {
            // Uses the same literal scheme as MomOfInertiaOK, except that its CustomFormat pairs
            // only Yes and No! with colours and has no NA entry.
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
        /// Gross section modulus [m^3]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z off gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Gross section modulus [m^3]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double SectMod
        {
            // A SectMod of 0 may be an unset field or a real zero; this class cannot tell the two
            // apart.
            get
            {
                return this._SectMod;
            }
            set
            {
                this._SectMod = value;
            }
        }

        /// <summary>
        /// Gross minimum section modulus [m^3]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z R gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Gross minimum section modulus [m^3]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double MinSectMod
        {
            // Held as given and never compared with SectMod here. SectModOK has to be written
            // separately to reflect the comparison.
            get
            {
                return this._MinSectMod;
            }
            set
            {
                this._MinSectMod = value;
            }
        }

        /// <summary>
        /// Minimum yield stress [N/mm^2]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double MinYield
        {
            // NumberOfDecimals("0") requests a whole number, so a stored 355.4 would be asked to
            // show as 355 while the double keeps its fraction.
            get
            {
                return this._MinYield;
            }
            set
            {
                this._MinYield = value;
            }
        }

        /// <summary>
        /// Material factor
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("k")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double MaterialFactor
        {
            // No formula in this class ties the material factor to MinYield or SteelGrade, so each
            // must be set explicitly.
            get
            {
                return this._MaterialFactor;
            }
            set
            {
                this._MaterialFactor = value;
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

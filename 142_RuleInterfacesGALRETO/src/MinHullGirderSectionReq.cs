/*
 * One result row per X position, storing section properties and material values as plain get/set
 * properties with no computation. The metadata attributes on each property carry, as string
 * arguments, its display name, type name, column codes, decimals, visibility and format. The OK
 * status strings are stored independently of the numbers they judge. Nothing here derives
 * MomOfInertiaOK from MomOfInertia and MinMomOfInertia, or SectModOK from SectMod and MinSectMod,
 * so the caller must keep them consistent.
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
    public class MinHullGirderSectionReq
    {
        private double _XPos;
        /// <summary>
        /// XPos is the only property with ColumnType "4", and Position is the only one with "1";
        /// the attribute values are strings even where they hold numbers.
        /// </summary>
        [Name("X Pos"), CustomFormat(" "), ColumnType("4"), Description("X Position"), NumberOfDecimals("0"), ColumnVisible("0"), ParameterType("System.Double"), TargetColumn("-1")]
        public double XPos
        {
            get { return this._XPos; }
            set { this._XPos = value; }
        }
        private string _Position;
        /// <summary>
        /// The StatusGroupedBy(Position) formats below refer to Position by name, so renaming this
        /// property requires changing those strings too.
        /// </summary>
        [Name("Position")]
        
            [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Position")]
        
            [CustomFormat(" ")]
        public string Position
        {
            get { return this._Position; }
            set { this._Position = value; }
        }
        private string _SteelGrade;
        /// <summary>
        /// SteelGrade is the only property here with ColumnVisible "2"; all the others use "0".
        /// </summary>
        [Name("Steel grade"), ColumnType("0"), Description("Steel grade"), CustomFormat(" "), NumberOfDecimals("0"), ParameterType("System.String"), TargetColumn("-1"), ColumnVisible("2")]
        public string SteelGrade
        {
            get { return this._SteelGrade; }
            set { this._SteelGrade = value; }
        }
        /// <summary>
        /// The format pairs the literal values Yes, No! and NA with a colour each, so a stored
        /// value with other spelling or case has no matching entry.
        /// </summary>
        private string _MomOfInertiaOK;
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum moment of inertia OK (Yes/No!)")]
        [Name("Iy R OK")]
        [CustomFormat("Yes=Green;No!=Red;NA=Gray;Status;StatusGroupedBy(Position)")]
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
        [Description("Gross moment of inertia [m^4]")]
        [Name("Iy off gr")]
        public double MomOfInertia
        {
            get { return this._MomOfInertia; }
            set { this._MomOfInertia = value; }
        }
        /// <summary>
        /// Required counterpart of MomOfInertia. The Descriptions give both in m^4, so the two can
        /// be compared directly.
        /// </summary>
        private double _MinMomOfInertia;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Gross minimum moment of inertia [m^4]")]
        [Name("Iy R gr")]
        public double MinMomOfInertia
        {
            get { return this._MinMomOfInertia; }
            set { this._MinMomOfInertia = value; }
        }
        /// <summary>
        /// Follows the same pattern as MomOfInertiaOK, but its format lists only Yes and No!, with
        /// no NA entry.
        /// </summary>
        private string _SectModOK;
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum section modulus OK (Yes/No!)")]
        [Name("Z R OK")]
        [CustomFormat("Yes=Green;No!=Red;Status;StatusGroupedBy(Position)")]
        public string SectModOK
        {
            get { return this._SectModOK; }
            set { this._SectModOK = value; }
        }
        private double _SectMod;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross section modulus [m^3]")]
        [Name("Z off gr")]
        
            [CustomFormat(" ")]
        public double SectMod
        {
            get { return this._SectMod; }
            set { this._SectMod = value; }
        }
        private double _MinSectMod;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Gross minimum section modulus [m^3]")]
        [Name("Z R gr")]
        public double MinSectMod
        {
            get { return this._MinSectMod; }
            set { this._MinSectMod = value; }
        }
        /// <summary>
        /// Shown with no decimals, while MaterialFactor shows two; the class does not derive either
        /// value from the other.
        /// </summary>
        private double _MinYield;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("ReH")]
        [Description("Minimum yield stress [N/mm^2]")]
        public double MinYield
        {
            get { return this._MinYield; }
            set { this._MinYield = value; }
        }
        private double _MaterialFactor;
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("k")]
        [Description("Material factor")]
        public double MaterialFactor
        {
            get { return this._MaterialFactor; }
            set { this._MaterialFactor = value; }
        }
        /// <summary>
        /// No member reassigns these fields, so GetMetaDataReference always returns "RowMetaData"
        /// and IsMetaDataClass always returns false.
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

/*
 * Holds one row of a minimum hull-girder section check at a longitudinal position. For the moment
 * of inertia and for the section modulus, it stores the actual net value, the minimum net value
 * and a status string. It also stores the steel grade, yield stress and material factor. Nothing
 * here compares the values or fills in the status strings: every property is a plain getter and
 * setter, so whoever fills the row must keep the OK strings consistent with the numbers. The
 * metadata attributes carry column settings as strings.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.CSRH {
    /// <summary>
    /// Serializable, so all private fields, including the flag and the reference string, are part
    /// of the stored row.
    /// </summary>
    [Serializable]
    public class MinHullGirderSectionReq {
        /// <summary>
        /// The X position here is in metres per its description, while the stiffener rows give
        /// their X position in millimetres.
        /// </summary>
        private double _XPos;
        private string _Position;
        /// <summary>
        /// Stored as text rather than as a bool. The description and the CustomFormat keys both use
        /// the spellings "Yes" and "No!", but the setter accepts any string.
        /// </summary>
        private string _MinMomOfInertiaOK;
        /// <summary>
        /// Net values in m^4, shown with two decimals. For example, an actual value of 12.34 below
        /// a minimum of 15.00 should pair with "No!" in MinMomOfInertiaOK, but nothing here
        /// enforces that.
        /// </summary>
        private double _MomOfInertia;
        private double _MinMomOfInertia;
        /// <summary>
        /// Its CustomFormat adds StatusGroupedBy(Position) on top of the keys used for the inertia
        /// status, so it is tied to the Position property by name.
        /// </summary>
        private string _MinSectModOK;
        /// <summary>
        /// The net section modulus and its minimum are in m^3, two decimals, and are set
        /// independently of each other.
        /// </summary>
        private double _SectMod;
        private double _MinSectMod;
        /// <summary>
        /// Unlike its neighbours, SteelGrade has no Description, NumberOfDecimals or TargetColumn
        /// attribute.
        /// </summary>
        private string _SteelGrade;
        /// <summary>
        /// Yield stress in N/mm^2. MatFactor is stored separately, and this class does not compute
        /// it from the yield or the grade.
        /// </summary>
        private double _Yield;
        private double _MatFactor;
        /// <summary>
        /// Never assigned in this class, so it stays false for rows built in code.
        /// </summary>
        private bool _isMetaDataClass;
        private string _metaDataReference = "RowMetaData";

        [Name("X_Pos")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("X Position [m]")]
        [ParameterType("System.Double")]
        public double XPos {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [Name("Position")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Position")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        public string Position {
            get { return _Position; }
            set { _Position = value; }
        }

        [Name("Iy min OK")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum net moment of inertia OK (Yes/No!)")]
        [NumberOfDecimals("0")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        [CustomFormat("Yes=Green;No!=Red;Status")]
        public string MinMomOfInertiaOK {
            get { return _MinMomOfInertiaOK; }
            set { _MinMomOfInertiaOK = value; }
        }

        [Name("Iy act net")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Net moment of inertia [m^4]")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        public double MomOfInertia {
            get { return _MomOfInertia; }
            set { _MomOfInertia = value; }
        }

        [Name("Iy min net")]
        [ColumnType("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum net moment of inertia [m^4]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        public double MinMomOfInertia {
            get { return _MinMomOfInertia; }
            set { _MinMomOfInertia = value; }
        }

        [Name("Z min OK")]
        [ColumnType("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum net section modulus OK (Yes/No!)")]
        [NumberOfDecimals("0")]
        [CustomFormat("Yes=Green;No!=Red;Status;StatusGroupedBy(Position)")]
        [ParameterType("System.String")]
        public string MinSectModOK {
            get { return _MinSectModOK; }
            set { _MinSectModOK = value; }
        }

        [Name("Z act net")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Net section modulus [m^3]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        public double SectMod {
            get { return _SectMod; }
            set { _SectMod = value; }
        }

        [Name("Z min net")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum net section modulus [m^3]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        public double MinSectMod {
            get { return _MinSectMod; }
            set { _MinSectMod = value; }
        }

        [ColumnType("1")]
        [Name("Steel grade at bottom")]
        [ColumnVisible("2")]
        [ParameterType("System.String")]
        public string SteelGrade {
            get { return _SteelGrade; }
            set { _SteelGrade = value; }
        }

        [Name("ReH")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress [N/mm^2]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        public double Yield {
            get { return _Yield; }
            set { _Yield = value; }
        }

        [Name("k")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("0")]
        [Description("Material factor")]
        [ParameterType("System.Double")]
        public double MatFactor {
            get { return _MatFactor; }
            set { _MatFactor = value; }
        }

        /// <summary>
        /// Returns the unassigned flag, which is false unless deserialization restored another
        /// value.
        /// </summary>
        public bool IsMetaDataClass() {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the initializer value "RowMetaData", which no member of this class changes.
        /// </summary>
        public string GetMetaDataReference() {
            return _metaDataReference;
        }
    }
}

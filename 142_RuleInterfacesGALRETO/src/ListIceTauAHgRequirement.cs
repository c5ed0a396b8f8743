/*
 * Holds one row of an ice shear check on a plate: panel and plate IDs, an EPP id, the plate's
 * start and end coordinates, material strengths, the design ice shear force, and the resulting
 * stresses, utilisation, net thickness and Yes/No verdict. Each property wraps a private field
 * with no logic. Each property also carries metadata attributes whose string values give a name,
 * type name, column type, decimals, visibility, description and format. The class does no
 * calculation, so values arrive only through the setters. ListIceTauAHgRequirement collects these
 * rows and converts them to and from untyped object lists and arrays.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Because of this attribute, every instance field, including _isMetaDataClass and
    /// _metaDataReference, is included when a formatter that honours it serializes the row.
    /// </summary>
    [Serializable]
    public class IceTauAHgRequirement
    {
        // Panel data
        private string _PanelScriptID;
        private string _Panel; //Not visible
        private string _PlateScriptID;
        private string _Plate; //Not visible
        /// <summary>
        /// Free-text id; unlike the other string columns, its property carries no CustomFormat
        /// attribute.
        /// </summary>
        private string _EPPId;
        /// <summary>
        /// X position is the only column with ColumnType "4", and its description gives no unit.
        /// </summary>
        private double _XPos;
        /// <summary>
        /// Start and end Y/Z are the plate's two end points in mm; nothing here checks that they
        /// differ or are ordered.
        /// </summary>
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        /// <summary>
        /// ReH and Rm are strengths in N/mm^2; ReH's metadata has ColumnVisible "0", the same value
        /// as the hidden Panel and Plate ids, while Rm's has "1".
        /// </summary>
        private double _ReH;
        private double _Rm;
        /// <summary>
        /// Force is in kN, but the stress fields below are in N/mm^2, so any code that relates them
        /// must convert units.
        /// </summary>
        private double _F_I;
        /// <summary>
        /// The verdict is kept as text, not a bool; its description reads Yes/No and its
        /// CustomFormat names the literal strings "Yes" and "No".
        /// </summary>
        private string _RequirementOK; 
        /// <summary>
        /// The applied and permissible stresses are shown to one decimal and the utilisation to
        /// two, per their NumberOfDecimals metadata.
        /// </summary>
        private double _Tau_a_ice;
        private double _Tau_perm_shear_ice;
        private double _Util_shear_ice;
        /// <summary>
        /// Equivalent net thickness in mm.
        /// </summary>
        private double _t_i_n50; 
        /// <summary>
        /// Read by IsMetaDataClass; no member of this class assigns it, so a new instance holds the
        /// bool default false.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Panel identification
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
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

        /// <summary>
        /// Panel identification
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")] //Not visible
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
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
        /// identification
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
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

        /// <summary>
        /// identification
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")] //Not visible
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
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
        /// EPP identification
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("EPP id")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("EPP identification")]
        public string EPPId
        {
            get
            {
                return _EPPId;
            }
            set
            {
                _EPPId = value;
            }
        }
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X_Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("X Position")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double XPos
        {
            get
            {
                return _XPos;
            }
            set
            {
                _XPos= value;
            }
        }

        /// <summary>
        /// Each coordinate is displayed with NumberOfDecimals "0", so any fractional millimetres
        /// are not shown in that column.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y-position for start point of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double StartY
        {
            get
            {
                return _StartY;
            }
            set
            {
                _StartY = value;
            }
        }
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z-position for start point of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double StartZ
        {
            get
            {
                return _StartZ;
            }
            set
            {
                _StartZ = value;
            }
        }
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y-position for end point of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double EndY
        {
            get
            {
                return _EndY;
            }
            set
            {
                _EndY = value;
            }
        }
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z-position for end point of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double EndZ
        {
            get
            {
                return _EndZ;
            }
            set
            {
                _EndZ = value;
            }
        }
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for plate [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public double ReH
        {
            get
            {
                return _ReH;
            }
            set
            {
                _ReH = value;
            }
        }
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rm")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Tensile strength of plate material [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double Rm
        {
            get
            {
                return _Rm;
            }
            set
            {
                _Rm = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("F_I")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design vertical shear force (ice) [kN]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double F_I
        {
            get
            {
                return _F_I;
            }
            set
            {
                _F_I = value;
            }
        }
        /// <summary>
        /// The verdict, stresses and utilisation are stored independently; nothing here keeps
        /// RequirementOK or Util_shear_ice consistent with Tau_a_ice and Tau_perm_shear_ice, so
        /// whoever changes one must update the others.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau hg ice OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Ice shear requirement OK [Yes/No]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        public string RequirementOK
        {
            get
            {
                return _RequirementOK;
            }
            set
            {
                _RequirementOK= value;
            }
        }

        /// <summary>
        /// ColumnVisible "3" is shared with the verdict and the permissible stress, while the
        /// utilisation and thickness columns use "1".
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau_a")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Applied vertical ice shear stress [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        public double Tau_a_ice
        {
            get
            {
                return _Tau_a_ice;
            }
            set
            {
                _Tau_a_ice = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau_perm")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible ice shear stress [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        public double Tau_perm_shear_ice
        {
            get
            {
                return _Tau_perm_shear_ice;
            }
            set
            {
                _Tau_perm_shear_ice = value;
            }
        }

        /// <summary>
        /// Set by callers like every other value, not computed here from the two stresses.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Util shear")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Shear utilization")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double Util_shear_ice
        {
            get
            {
                return _Util_shear_ice;
            }
            set
            {
                _Util_shear_ice = value;
            }
        }

        /// <summary>
        /// The metadata Name "t_i_net" is not the same as the property name t_i_n50, so searching
        /// by one will not find the other.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_i_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Equivalent net thickness of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double t_i_n50
        {
            get
            {
                return _t_i_n50;
            }
            set
            {
                _t_i_n50 = value;
            }
        }


        /// <summary>
        /// Returns the flag as stored; nothing in this class changes it after construction.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Fixed to "RowMetaData" with no setter, so every instance reports the same reference
        /// string.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// metaDataReference
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    };

    /// <summary>
    /// This is a typed list of rows with helpers for moving them to and from untyped object
    /// collections. It inherits all List&lt;T&gt; members, so plain Add, Remove and the indexer
    /// remain available alongside these helpers.
    /// </summary>
    public class ListIceTauAHgRequirement : List<IceTauAHgRequirement>
    {
        /// <summary>
        /// Each list has its own lock object, and only AddLocked takes it. Concurrent writers are
        /// serialized only when all of them go through AddLocked; plain Add, AddObjectList and
        /// reads made at the same time are not covered.
        /// </summary>
        private object _addLock = new Object();
        /// <summary>
        /// Casts before adding: an object of another type throws InvalidCastException and adds
        /// nothing, while null passes the cast and is stored as a null entry.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // The lock statement releases the lock even when the cast throws, so a bad entry does
            // not block later callers.
            lock (_addLock)
            {
                this.Add((IceTauAHgRequirement)objEntry);
            }
        }
        /// <summary>
        /// Builds a new list in input order. An empty input gives an empty list and a null input
        /// throws when enumerated. A wrong-typed element throws InvalidCastException, and the
        /// partly filled list is never returned.
        /// </summary>
        public static ListIceTauAHgRequirement FromObjectList(List<object> objectList)
        {
            ListIceTauAHgRequirement list = new();
            foreach (object objlistEntry in objectList)
            {
                list.Add((IceTauAHgRequirement)objlistEntry);
            }
            return list;
        }
        /// <summary>
        /// Appends in input order without taking the lock; if an element fails the cast, the
        /// elements before it stay in the list and those after it are not added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objlistEntry in objectList)
            {
                this.Add((IceTauAHgRequirement)objlistEntry);
            }
        }

        /// <summary>
        /// Copies each element reference into a new array of the same length and order. The rows
        /// themselves are shared, not cloned, so a change to a row made through the array is also
        /// seen through the list. An empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<IceTauAHgRequirement> typeList)
        {
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object type = typeList[i];
                objectList[i] = type;
            }
            return objectList;
        }
        /// <summary>
        /// Passes this list to the static overload, which accepts it because this type derives from
        /// List&lt;IceTauAHgRequirement&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    };

}

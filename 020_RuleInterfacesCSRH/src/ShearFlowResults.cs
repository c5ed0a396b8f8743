/*
 * Holds shear-flow results for one X position: shear centre coordinates, torsional and sectorial
 * inertia, and three accumulated force and moment checks, each a property over a private field
 * with string-valued metadata attributes for label, description, type, column type, decimals,
 * visibility and target column. The companion list type adds a locked append and casts to and from
 * untyped object lists and arrays.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Runtime serialization carries the private fields, so both metadata fields travel with each
    /// row too.
    /// </summary>
    [System.Serializable]
    public class ShearFlowResults
    {
        /// <summary>
        /// X Position
        /// </summary>
        private double _XPos;
        /// <summary>
        /// Shear centre distance from C.L. [mm]
        /// </summary>
        private double _ShearCentreY;
        /// <summary>
        /// Shear centre distance from B.L. [mm]
        /// </summary>
        private double _ShearCentreZ;
        /// <summary>
        /// Net torsional moment of inertia of the hull transverse section [m4]
        /// </summary>
        private double _TorsionI;
        /// <summary>
        /// Net sectorial moment of inertia of the hull transverse section [m6]
        /// </summary>
        private double _Iww;
        /// <summary>
        /// Accumulated horizontal force [N] - to be 1.000 for a correct shear flow distribution
        /// </summary>
        private double _AccumulatedFy;
        /// <summary>
        /// Accumulated vertical force [N] - to be 1.000 for a correct shear flow distribution
        /// </summary>
        private double _AccumulatedFz;
        /// <summary>
        /// Accumulated torsional moment [Nm] - to be 1.000 for a correct shear flow distribution
        /// </summary>
        private double _AccumulatedMx;
        /// <summary>
        /// Never reassigned in this class, so IsMetaDataClass always returns false.
        /// </summary>
        private bool _isMetaDataClass = false;

        /// <summary>
        /// XPos alone uses column type "4"; every other property here uses "0".
        /// </summary>
        [Name("X Pos")]
        [Description("X Position")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double XPos
        {
            set { _XPos = value; }
            get { return _XPos; }
        }
        
        /// <summary>
        /// Shear centre coordinates are in millimetres while the inertias use metre powers, so
        /// relating them needs a factor of 1000, e.g. 2500 mm is 2.5 m; both coordinates ask for
        /// zero decimals.
        /// </summary>
        [Name("ShearCenterY")]
        [Description("Shear centre distance from C.L. [mm]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double ShearCentreY
        {
            set { _ShearCentreY = value; }
            get { return _ShearCentreY; }
        }
        
        [Name("ShearCenter Z")]
        [Description("Shear centre distance from B.L. [mm]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double ShearCentreZ
        {
            set { _ShearCentreZ = value; }
            get { return _ShearCentreZ; }
        }
        
        [Name("Torsion I")]
        [Description("Net torsional moment of inertia of the hull transverse section [m4]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double TorsionI
        {
            set { _TorsionI = value; }
            get { return _TorsionI; }
        }
        
        /// <summary>
        /// Iww is in m6 and its metadata asks for zero decimals, while TorsionI asks for three; the
        /// setter stores whatever value is given.
        /// </summary>
        [Name("Iww")]
        [Description("Net sectorial moment of inertia of the hull transverse section [m6]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double Iww
        {
            set { _Iww = value; }
            get { return _Iww; }
        }
        
        /// <summary>
        /// The three accumulated values are kept only as stored numbers; nothing in this class
        /// compares them with the 1.000 target, so any such check, like testing how far
        /// AccumulatedFy lies from 1.0, happens in the caller.
        /// </summary>
        [Name("Accumulated Fy")]
        [Description("Accumulated horizontal force [N], to be 1.000 for a correct shear flow distribution")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double AccumulatedFy
        {
            set { _AccumulatedFy = value; }
            get { return _AccumulatedFy; }
        }
        
        [Name("Accumulated Fz")]
        [Description("Accumulated vertical force [N], to be 1.000 for a correct shear flow distribution")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double AccumulatedFz
        {
            set { _AccumulatedFz = value; }
            get { return _AccumulatedFz; }
        }
        
        [Name("Accumulated Mx")]
        [Description("Accumulated torsional moment [Nm], to be 1.000 for a correct shear flow distribution")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        public double AccumulatedMx
        {
            set { _AccumulatedMx = value; }
            get { return _AccumulatedMx; }
        }
        /// <summary>
        /// Only set here, so GetMetaDataReference returns "RowMetaData" for every instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
    /// <summary>
    /// Ordinary List&lt;ShearFlowResults&gt; members stay available next to the object-based
    /// helpers below.
    /// </summary>
    public class ListShearFlowResults : List<ShearFlowResults>
    {
        /// <summary>
        /// The per-list lock serializes only AddLocked calls; a wrong type throws
        /// InvalidCastException and null is stored as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock) {
                Add((ShearFlowResults)objEntry);
            }
        }

        /// <summary>
        /// Created by the field initializer before any constructor body runs, so it exists for the
        /// first AddLocked call.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Builds a fresh list in input order; a bad element throws and the partial list is
        /// dropped.
        /// </summary>
        public static ListShearFlowResults FromObjectList(List<object> objectList)
        {
            var ret = new ListShearFlowResults();
            foreach (object o in objectList)
            {
                ret.Add((ShearFlowResults)o);
            }
            return ret;
        }

        /// <summary>
        /// Appends without the lock; after a failed cast, earlier elements stay appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                Add((ShearFlowResults)o);
            }
        }

        /// <summary>
        /// Copies references into an object array of the same length and order; an empty list gives
        /// an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<ShearFlowResults> typeList)
        {
            var ret = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ret[i] = (object)typeList[i];
            }
            return ret;
        }

        /// <summary>
        /// Forwards this list to the static overload.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

}

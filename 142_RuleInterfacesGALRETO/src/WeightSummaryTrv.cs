/*
 * Stores one row of a per-material weight summary at an X position, with a single weight in tonnes
 * per material. Its properties carry the same metadata attributes as the other summaries. The
 * companion list casts objects into rows, can add under a lock, and exports rows as an object
 * array in list order.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Marked [Serializable]; its fields are a double, an int, strings and a bool.
    /// </summary>
    [Serializable()]
    public class WeightSummaryTrv
    {
        private double _XPos;
        /// <summary>
        /// Set apart from the material columns by ColumnType "4" and ColumnVisible "1", where the
        /// others use "0".
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("X Position")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        private int _MaterialId;
        [Name("Material ID")]
        [ParameterType("System.Int32")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Material ID")]
        [ColumnVisible("0")]
        public int MaterialId
        {
            get { return _MaterialId; }
            set { _MaterialId = value; }
        }

        private string _MaterialName;
        [Name("Material name")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Material name")]
        public string MaterialName
        {
            get { return _MaterialName; }
            set { _MaterialName = value; }
        }

        /// <summary>
        /// One Weight per material replaces the separate plate and stiffener weights of
        /// WeightSummaryPc; it is stored as set, without a check.
        /// </summary>
        private double _Weight;
        [Name("Weight")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Weight [t]")]
        public double Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        /// <summary>
        /// Never reassigned, so IsMetaDataClass is false for each row.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        { return _isMetaDataClass; }

        /// <summary>
        /// Returned as "RowMetaData" by GetMetaDataReference for every row.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        { return _metaDataReference; }
    }

    /// <summary>
    /// Casts in every helper, so a non-WeightSummaryTrv entry throws InvalidCastException.
    /// </summary>
    public class ListWeightSummaryTrv : List<WeightSummaryTrv>
    {
        /// <summary>
        /// Held only by AddLocked; plain Add and AddObjectList run without it.
        /// </summary>
        object _addLock = new object();
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A null objEntry is added as null, while a wrong type throws before any change.
                this.Add((WeightSummaryTrv)objEntry);
            }
        }

        /// <summary>
        /// Returns a new list in input order, or throws on the first entry that fails the cast.
        /// </summary>
        public static ListWeightSummaryTrv FromObjectList(List<object> objectList)
        {
            ListWeightSummaryTrv li = new ListWeightSummaryTrv();
            foreach (var item in objectList)
                li.Add((WeightSummaryTrv)item);
            return li;
        }

        /// <summary>
        /// A failed cast leaves the entries before it added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
                Add((WeightSummaryTrv)item);
        }

        /// <summary>
        /// An empty list gives a zero-length array; otherwise slots follow the list order.
        /// </summary>
        public static object[] ToObjectArray(List<WeightSummaryTrv> typeList)
        {
            object[] arr = new object[typeList.Count];
            int i = 0;
            foreach (var item in typeList)
            {
                object obj = item;
                arr[i++] = obj;
            }
            return arr;
        }

        /// <summary>
        /// The static overload copies references, so the array and the list share the same rows.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }

}

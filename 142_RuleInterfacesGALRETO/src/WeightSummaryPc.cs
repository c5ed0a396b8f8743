/*
 * Stores one row of a per-material weight summary at an X position. Plate weight and stiffener
 * weight are held as totals in tonnes, not per metre, and carry the same kind of metadata
 * attributes as the other summaries. The companion list moves rows between typed and object
 * collections by casting, and adds under a lock through AddLocked.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    [Serializable()]
    public class WeightSummaryPc
    {
        private double _XPos;
        /// <summary>
        /// The only property here with ColumnType "4" and ColumnVisible "1"; every other column
        /// uses "0".
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("X Position")]
        [ColumnVisible("1")]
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
        [ColumnVisible("0")]
        [Description("Material ID")]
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
        [Description("Material name")]
        [ColumnVisible("0")]
        public string MaterialName
        {
            get { return _MaterialName; }
            set { _MaterialName = value; }
        }

        /// <summary>
        /// Held in tonnes, unlike the per-metre weights of WeightSummaryLong; nothing in the class
        /// sums plate and stiffener weight into a total.
        /// </summary>
        private double _PlateWeight;
        [Name("Plate weight")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate weight [t]")]
        public double PlateWeight
        {
            get { return _PlateWeight; }
            set { _PlateWeight = value; }
        }

        private double _StiffenerWeight;
        [Name("Stiffener weight")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener weight [t]")]
        public double StiffenerWeight
        {
            get { return _StiffenerWeight; }
            set { _StiffenerWeight = value; }
        }

        /// <summary>
        /// Stays false, since the class never assigns it.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        { return _isMetaDataClass; }

        /// <summary>
        /// GetMetaDataReference returns "RowMetaData" unchanged for every row.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        { return _metaDataReference; }

    }

    /// <summary>
    /// Each helper casts, so an entry that is not a WeightSummaryPc throws InvalidCastException.
    /// </summary>
    public class ListWeightSummaryPc : List<WeightSummaryPc>
    {
        /// <summary>
        /// Only AddLocked takes this per-instance lock, so only AddLocked calls are serialized with
        /// each other.
        /// </summary>
        object _addLock = new object();
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // Null passes the cast and is added as a null entry.
                this.Add((WeightSummaryPc)objEntry);
            }
        }

        /// <summary>
        /// A failed cast ends the call with the exception, so no partly filled list is returned.
        /// </summary>
        public static ListWeightSummaryPc FromObjectList(List<object> objectList)
        {
            ListWeightSummaryPc li = new ListWeightSummaryPc();
            foreach (var item in objectList)
                li.Add((WeightSummaryPc)item);
            return li;
        }

        /// <summary>
        /// Entries before a failed cast remain in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
                Add((WeightSummaryPc)item);
        }

        /// <summary>
        /// Array order follows list order; the list is enumerated, so adding to it during the copy
        /// can throw InvalidOperationException.
        /// </summary>
        public static object[] ToObjectArray(List<WeightSummaryPc> typeList)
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

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }

}

/*
 * Stores one row of a per-material weight summary at an X position. Each row holds plate areas
 * with openings ignored and deducted, the longitudinal stiffener area, and plate and stiffener
 * weight per metre. Each property carries string-valued attributes from the ShipRules metadata
 * namespace, and the class itself only stores the values. The companion list casts objects into
 * rows, adds them with or without a lock, and exports them back to an object array in list order.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Marked [Serializable]; every field is a double, int, string or bool, so instances serialize
    /// without further work.
    /// </summary>
    [Serializable()]
    public class WeightSummaryLong
    {        
        private double _XPos;
        /// <summary>
        /// XPos is the only property in this class with ColumnType "4" and ColumnVisible "1"; every
        /// other property uses "0" for both.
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
        /// <summary>
        /// This Name holds a "\n" between its words, as do the other Name values in this class,
        /// while WeightSummaryPc and WeightSummaryTrv use single-line names.
        /// </summary>
        [Name("Material\nID")]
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
        [Name("Material\nname")]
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
        /// Both plate areas are stored as given; the class neither computes them nor checks that
        /// the area with openings deducted is no larger than the one with openings ignored.
        /// </summary>
        private double _PlateAreaOpIgnored;
        [Name("Plate area,\nopenings ignored")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate cross-section area as modelled, openings ignored [cm²]")]
        public double PlateAreaOpIgnored
        {
            get { return _PlateAreaOpIgnored; }
            set { _PlateAreaOpIgnored = value; }
        }

        private double _PlateAreaOpDeducted;
        [Name("Plate area,\nopenings deducted")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate cross-section area as modelled, openings deducted [cm²]")]
        public double PlateAreaOpDeducted
        {
            get { return _PlateAreaOpDeducted; }
            set { _PlateAreaOpDeducted = value; }
        }

        private double _StiffArea;
        [Name("Area of\nlongitudinals")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Cross-section area of longitudinal stiffeners, as modelled [cm²]")]
        public double StiffArea
        {
            get { return _StiffArea; }
            set { _StiffArea = value; }
        }

        /// <summary>
        /// The weights are per metre with NumberOfDecimals "3", where the areas above use "1"; the
        /// class does not derive the weights from the areas.
        /// </summary>
        private double _PlateWeightPerM;
        [Name("Weight,\nplates")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate weight, openings disregarded [t/m]")]
        public double PlateWeightPerM
        {
            get { return _PlateWeightPerM; }
            set { _PlateWeightPerM = value; }
        }

        private double _StiffWeightPerM;
        [Name("Weight,\nlongitudinals")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Weight of longitudinals [t/m]")]
        public double StiffWeightPerM
        {
            get { return _StiffWeightPerM; }
            set { _StiffWeightPerM = value; }
        }
        
        /// <summary>
        /// Never reassigned, so IsMetaDataClass returns false for each row.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        { return _isMetaDataClass; }

        /// <summary>
        /// Set to "RowMetaData" here, where WaveBendingShearBuckling starts with a different value;
        /// GetMetaDataReference returns it unchanged.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        { return _metaDataReference; }
	    
	}

    /// <summary>
    /// Bridges typed rows and object collections; every helper casts, so an entry that is not a
    /// WeightSummaryLong throws InvalidCastException.
    /// </summary>
    public class ListWeightSummaryLong : List<WeightSummaryLong>
    {
        /// <summary>
        /// One lock per list instance, held only by AddLocked; Add and AddObjectList do not take
        /// it.
        /// </summary>
        object _addLock = new object();
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A null objEntry passes the cast and is stored as a null entry; an object of
                // another type throws before the list changes.
                this.Add((WeightSummaryLong)objEntry);
            }
        }

        /// <summary>
        /// Returns a new list in input order; any failed cast ends the call with the exception and
        /// no list.
        /// </summary>
        public static ListWeightSummaryLong FromObjectList(List<object> objectList)
        {
            ListWeightSummaryLong li = new ListWeightSummaryLong();
            foreach (var item in objectList)
                li.Add((WeightSummaryLong)item);
            return li;
        }

        /// <summary>
        /// A failed cast stops the loop, leaving the entries before it added, e.g. two of three if
        /// the third is of another type.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
                Add((WeightSummaryLong)item);
        }

        /// <summary>
        /// Fills the array by enumeration, so its order matches the list and an empty list yields
        /// an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<WeightSummaryLong> typeList)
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
        /// The array shares the row objects with this list; changing a row through either one is
        /// seen through the other.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }

}

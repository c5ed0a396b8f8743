/*
 * Defines serializable row classes and one typed List subclass for each, plus list classes for
 * several enum types used by the HSLC rule interfaces. Values arrive as untyped List<Object>.
 * FromObjectList builds a new typed list from them and AddObjectList appends them to an existing
 * one, casting each entry to the element type. ToObjectArray turns a typed list back into an
 * Object[]. The row classes carry column metadata attributes, and each exposes IsMetaDataClass and
 * GetMetaDataReference so callers can read a flag and a reference string without knowing the
 * concrete type.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model;
using System;
using System.Collections.Generic;
using ListEnumPSMLocation = RuleInterfaces.HSLC.ListEnumPSMLocation;
using ListEnumScantlingArea = RuleInterfaces.HSLC.ListEnumScantlingArea;
using ListEnumPlateLocation = RuleInterfaces.HSLC.ListEnumPlateLocation;
using ListEnumStiffenerLocation = RuleInterfaces.HSLC.ListEnumStiffenerLocation;
using ListEnumPlateTypeSlenderness = RuleInterfaces.HSLC.ListEnumPlateTypeSlenderness;
using ListEnumPressureActingOn = RuleInterfaces.HSLC.ListEnumPressureActingOn;
using ListEnumStiffenerEndSupport = RuleInterfaces.HSLC.ListEnumStiffenerEndSupport;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Typed list of ScantlingShearFlow entries. It adds conversion helpers so the list can be
    /// filled from, and handed back as, untyped object collections.
    /// </summary>
    public class ListScantlingShearFlow : System.Collections.Generic.List<RuleInterfaces.HSLC.ScantlingShearFlow>
    {
        /// <summary>
        /// Each list instance has its own lock object, and only AddLocked takes it. Callers that
        /// add to the same instance through AddLocked are serialized with each other; Add,
        /// AddObjectList and reads do not take this lock.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Casts the untyped entry and appends it while holding _addLock. An entry of another type
        /// makes the cast throw InvalidCastException before anything is added, and the lock is
        /// released as the exception leaves the lock block.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((RuleInterfaces.HSLC.ScantlingShearFlow)objEntry);
            }
        }
        
        /// <summary>
        /// Builds a new list in the same order as objectList. For example, three entries give a
        /// three-element list with index 0 first. An empty input gives an empty list, and a null
        /// objectList makes the foreach throw NullReferenceException. If a cast fails partway, the
        /// exception propagates and the partly filled list is never returned.
        /// </summary>
        public static ListScantlingShearFlow FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListScantlingShearFlow();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.ScantlingShearFlow)entry);
            }
            return typedList;
        }

        /// <summary>
        /// Appends to this instance rather than creating a new list, so existing elements stay in
        /// front. If the third entry fails its cast, the first two entries remain added when the
        /// exception propagates, because nothing is rolled back.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<Object> objectList)
        {
            foreach (Object entry in objectList)
            {
                this.Add((RuleInterfaces.HSLC.ScantlingShearFlow)entry);
            }
        }
        
        /// <summary>
        /// Static, so it accepts any List&lt;ScantlingShearFlow&gt;, not only this subclass. It
        /// allocates an array of exactly Count slots and fills it index by index. A list of 3 gives
        /// Object[3] in the same order, and an empty list gives a zero-length array. The array is a
        /// new object, so replacing its slots later does not change the list.
        /// </summary>
        public static Object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.ScantlingShearFlow> typeList)
        {
            var objectArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object tmpObject = typeList[i];
                objectArray[i] = tmpObject;
            }
            return objectArray;
        }
        
        /// <summary>
        /// Instance form that passes this list to the static overload, so both forms produce the
        /// same array.
        /// </summary>
        public Object[] ToObjectArray()
        {
            return ListScantlingShearFlow.ToObjectArray(this);
        }
    }

    /// <summary>
    /// A serializable holder for the name of a rule. It has no column metadata attributes, unlike
    /// the result row classes further down.
    /// </summary>
    [Serializable]
    public class RulesExecuted
    {
        private string _Rule;
        /// <summary>
        /// No member of this class assigns this field, so IsMetaDataClass reads the default false.
        /// </summary>
        private bool _isMetaDataClass;

        public string Rule
        {
            get { return _Rule; }
            set { _Rule = value; }
        }

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        string _metaDataReference = "";
        /// <summary>
        /// Returns the reference string fixed at construction. This class has no setter for it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list of RulesExecuted built on the same pattern as ListScantlingShearFlow. Its
    /// conversions cast each object entry, so a wrong type throws InvalidCastException.
    /// </summary>
    public class ListRulesExecuted : System.Collections.Generic.List<RuleInterfaces.HSLC.RulesExecuted>
    {
        /// <summary>
        /// This lock is per instance and guards only AddLocked.
        /// </summary>
        private object _addLock = new object();
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((RuleInterfaces.HSLC.RulesExecuted)objEntry);
            }
        }
        
        /// <summary>
        /// Preserves input order. A null input throws from the foreach, and a failed cast discards
        /// the new list.
        /// </summary>
        public static ListRulesExecuted FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListRulesExecuted();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.RulesExecuted)entry);
            }
            return typedList;
        }

        /// <summary>
        /// Appends in place. Entries cast before a failing one stay in the list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<Object> objectList)
        {
            foreach (Object entry in objectList)
            {
                this.Add((RuleInterfaces.HSLC.RulesExecuted)entry);
            }
        }
        
        /// <summary>
        /// Returns a new array sized to Count, with elements in list order.
        /// </summary>
        public static Object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.RulesExecuted> typeList)
        {
            var objectArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object tmpObject = typeList[i];
                objectArray[i] = tmpObject;
            }
            return objectArray;
        }
        
        /// <summary>
        /// Delegates to the static overload with this list.
        /// </summary>
        public Object[] ToObjectArray()
        {
            return ListRulesExecuted.ToObjectArray(this);
        }
    }

    /// <summary>
    /// One result row holding shear centre coordinates and accumulated forces at an X position. The
    /// Name attributes give the units as mm and N. Every attribute value is a string, for example
    /// NumberOfDecimals "0".
    /// </summary>
    [Serializable]
    public class ShearFlowResultsView
    {
        private double _XPos;
        private double _ShearCenterY;
        private double _ShearCenterZ;
        private double _AccumulatedFy;
        private double _AccumulatedFz;
        private bool _isMetaDataClass;

        /// <summary>
        /// XPos is the only property in this class with ColumnType "4"; the others use "0". It is
        /// also the only one with a Description. ColumnVisible is "0" for every property here,
        /// whereas the XPos columns in the weight summaries use "1".
        /// </summary>
        [Name("X Pos [mm]")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("X Position")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        /// <summary>
        /// Coordinates of the shear centre in mm. The rule code that fills this row is outside this
        /// class.
        /// </summary>
        [Name("Shear center Y [mm]")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double ShearCenterY
        {
            get { return _ShearCenterY; }
            set { _ShearCenterY = value; }
        }

        [Name("Shear center Z [mm]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double ShearCenterZ
        {
            get { return _ShearCenterZ; }
            set { _ShearCenterZ = value; }
        }

        /// <summary>
        /// The attributes here are listed in a different order than on the other properties.
        /// Attribute order has no effect on how reflection finds them by type.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Name("Accumulated Fy [N]")]
        public double AccumulatedFy
        {
            get { return _AccumulatedFy; }
            set { _AccumulatedFy = value; }
        }

        /// <summary>
        /// Both force properties carry no Description and round to 0 decimals.
        /// </summary>
        [Name("Accumulated Fz [N]")]
        [ParameterType("System.double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public double AccumulatedFz
        {
            get { return _AccumulatedFz; }
            set { _AccumulatedFz = value; }
        }

        /// <summary>
        /// Returns the flag. No member of this class assigns it, so it reads false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// The row classes that carry column attributes (this one and both weight summaries) use
        /// "RowMetaData" here. CrossSectionDimensions and RulesExecuted use an empty string.
        /// </summary>
        string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list of ShearFlowResultsView rows using the same conversion pattern.
    /// </summary>
    public class ListShearFlowResultsView : System.Collections.Generic.List<RuleInterfaces.HSLC.ShearFlowResultsView>
    {
        private object _addLock = new object();
        /// <summary>
        /// Serializes additions made through this method only, using the instance lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((RuleInterfaces.HSLC.ShearFlowResultsView)objEntry);
            }
        }
        
        /// <summary>
        /// Builds a new list in input order. Any non-matching entry throws InvalidCastException.
        /// </summary>
        public static ListShearFlowResultsView FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListShearFlowResultsView();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.ShearFlowResultsView)entry);
            }
            return typedList;
        }

        /// <summary>
        /// Appends in place, with no rollback if a cast fails midway.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<Object> objectList)
        {
            foreach (Object entry in objectList)
            {
                this.Add((RuleInterfaces.HSLC.ShearFlowResultsView)entry);
            }
        }
        
        /// <summary>
        /// Produces a new Object[] of length Count, in list order.
        /// </summary>
        public static Object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.ShearFlowResultsView> typeList)
        {
            var objectArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object tmpObject = typeList[i];
                objectArray[i] = tmpObject;
            }
            return objectArray;
        }
        
        /// <summary>
        /// Instance overload delegating to the static one.
        /// </summary>
        public Object[] ToObjectArray()
        {
            return ListShearFlowResultsView.ToObjectArray(this);
        }
    }

    /// <summary>
    /// Plain container for eight cross-section dimension values. Unlike the row classes, it has no
    /// column attributes and no units in its names, so the unit convention is set by whatever code
    /// fills it.
    /// </summary>
    [Serializable]
    public class CrossSectionDimensions
    {
        /// <summary>
        /// Paired Y and Z values describe the top and bottom points of the topside.
        /// </summary>
        private double _YTopsideTop;
        private double _ZTopsideTop;
        private double _YTopsideBottom;
        private double _ZTopsideBottom;
        /// <summary>
        /// Values named with CL belong to the centreline. The remaining fields give the inner
        /// bottom breadth and a Y value at the side shell.
        /// </summary>
        private double _InnerBottomHeightCL;
        private double _DeckHeightCL;
        private double _InnerBottomBreadth;
        private double _YAtSideShellAtLCPZ;
        private bool _isMetaDataClass;

        public double YTopsideTop
        {
            get { return _YTopsideTop; }
            set { _YTopsideTop = value; }
        }

        public double ZTopsideTop
        {
            get { return _ZTopsideTop; }
            set { _ZTopsideTop = value; }
        }

        public double YTopsideBottom
        {
            get { return _YTopsideBottom; }
            set { _YTopsideBottom = value; }
        }

        public double ZTopsideBottom
        {
            get { return _ZTopsideBottom; }
            set { _ZTopsideBottom = value; }
        }

        public double InnerBottomHeightCL
        {
            get { return _InnerBottomHeightCL; }
            set { _InnerBottomHeightCL = value; }
        }

        public double DeckHeightCL
        {
            get { return _DeckHeightCL; }
            set { _DeckHeightCL = value; }
        }

        public double InnerBottomBreadth
        {
            get { return _InnerBottomBreadth; }
            set { _InnerBottomBreadth = value; }
        }

        public double YAtSideShellAtLCPZ
        {
            get { return _YAtSideShellAtLCPZ; }
            set { _YAtSideShellAtLCPZ = value; }
        }

        /// <summary>
        /// Returns the unassigned flag, so it reads false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Empty reference string, the same as RulesExecuted.
        /// </summary>
        string _metaDataReference = "";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list of CrossSectionDimensions with the shared conversion helpers.
    /// </summary>
    public class ListCrossSectionDimensions : System.Collections.Generic.List<RuleInterfaces.HSLC.CrossSectionDimensions>
    {
        private object _addLock = new object();
        /// <summary>
        /// Adds under the per-instance lock. A wrong entry type throws before the add.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((RuleInterfaces.HSLC.CrossSectionDimensions)objEntry);
            }
        }
        
        /// <summary>
        /// Builds a new list in input order. A null input throws NullReferenceException.
        /// </summary>
        public static ListCrossSectionDimensions FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListCrossSectionDimensions();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.CrossSectionDimensions)entry);
            }
            return typedList;
        }

        /// <summary>
        /// Appends in place. Entries added before a failing cast remain.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<Object> objectList)
        {
            foreach (Object entry in objectList)
            {
                this.Add((RuleInterfaces.HSLC.CrossSectionDimensions)entry);
            }
        }
        
        /// <summary>
        /// Returns a fresh array of Count slots in list order. An empty list gives a zero-length
        /// array.
        /// </summary>
        public static Object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.CrossSectionDimensions> typeList)
        {
            var objectArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object tmpObject = typeList[i];
                objectArray[i] = tmpObject;
            }
            return objectArray;
        }
        
        /// <summary>
        /// Delegates to the static ToObjectArray.
        /// </summary>
        public Object[] ToObjectArray()
        {
            return ListCrossSectionDimensions.ToObjectArray(this);
        }
    }

    /// <summary>
    /// One row of a weight summary at an X position, split by material. The Weight Description
    /// gives tonnes, and Weight is the only property here shown with 3 decimals.
    /// </summary>
    [Serializable]
    public class WeightSummaryTrv
    {
        private double _XPos;
        private int _MaterialId;
        private string _MaterialName;
        private double _Weight;
        private bool _isMetaDataClass;

        /// <summary>
        /// XPos has ColumnType "4" and ColumnVisible "1". Every other property in this class uses
        /// "0" for both.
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

        /// <summary>
        /// MaterialId and MaterialName are both stored per row, so one X position can appear once
        /// for each material.
        /// </summary>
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

        /// <summary>
        /// Its ParameterType is System.String. This is the only non-numeric column in the weight
        /// summaries.
        /// </summary>
        [Name("Material name")]
        [Description("Material name")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        public string MaterialName
        {
            get { return _MaterialName; }
            set { _MaterialName = value; }
        }

        /// <summary>
        /// Weight is stored as a plain double. No rounding happens in this class; NumberOfDecimals
        /// "3" is only an attribute value.
        /// </summary>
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
        /// Returns the flag, which no member here assigns, so it reads false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Uses the same "RowMetaData" reference as the other attributed row classes.
        /// </summary>
        string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list of WeightSummaryTrv rows.
    /// </summary>
    public class ListWeightSummaryTrv : System.Collections.Generic.List<RuleInterfaces.HSLC.WeightSummaryTrv>
    {
        private object _addLock = new object();
        /// <summary>
        /// Serializes concurrent AddLocked calls on one instance.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((RuleInterfaces.HSLC.WeightSummaryTrv)objEntry);
            }
        }
        
        /// <summary>
        /// New list in input order. Casts fail with InvalidCastException on wrong types.
        /// </summary>
        public static ListWeightSummaryTrv FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListWeightSummaryTrv();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.WeightSummaryTrv)entry);
            }
            return typedList;
        }

        /// <summary>
        /// Appends in place with no rollback if a cast fails.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<Object> objectList)
        {
            foreach (Object entry in objectList)
            {
                this.Add((RuleInterfaces.HSLC.WeightSummaryTrv)entry);
            }
        }
        
        /// <summary>
        /// Returns a new array of length Count.
        /// </summary>
        public static Object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.WeightSummaryTrv> typeList)
        {
            var objectArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object tmpObject = typeList[i];
                objectArray[i] = tmpObject;
            }
            return objectArray;
        }
        
        /// <summary>
        /// Instance overload over the static conversion.
        /// </summary>
        public Object[] ToObjectArray()
        {
            return ListWeightSummaryTrv.ToObjectArray(this);
        }
    }

    /// <summary>
    /// Longitudinal weight summary row per X position and material. Areas are given in cm² and
    /// weights in t/m according to the Description attributes. The Name strings contain \n, which
    /// puts a line break inside each column name.
    /// </summary>
    [Serializable]
    public class WeightSummaryLong
    {
        private double _XPos;
        private int _MaterialId;
        private string _MaterialName;
        /// <summary>
        /// Two plate areas are kept side by side, one ignoring openings and one deducting them. For
        /// the same plates, the deducted value is expected to be at most the ignored one, but this
        /// class does not enforce that.
        /// </summary>
        private double _PlateAreaOpIgnored;
        private double _PlateAreaOpDeducted;
        /// <summary>
        /// StiffArea and StiffWeightPerM cover the longitudinal stiffeners. PlateWeightPerM covers
        /// the plates, with openings disregarded per its Description.
        /// </summary>
        private double _StiffArea;
        private double _PlateWeightPerM;
        private double _StiffWeightPerM;
        private bool _isMetaDataClass;

        /// <summary>
        /// As in the transverse summary, XPos alone has ColumnType "4" and ColumnVisible "1".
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

        [Description("Material ID")]
        [ParameterType("System.Int32")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Name("Material\nID")]
        public int MaterialId
        {
            get { return _MaterialId; }
            set { _MaterialId = value; }
        }

        [Description("Material name")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Name("Material\nname")]
        public string MaterialName
        {
            get { return _MaterialName; }
            set { _MaterialName = value; }
        }

        /// <summary>
        /// Areas use 1 decimal and weights use 3, as set in NumberOfDecimals.
        /// </summary>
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

        [Name("Weight\nplates")]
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
        /// Returns the unassigned flag, which reads false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// "RowMetaData", matching the other attributed rows.
        /// </summary>
        string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list of WeightSummaryLong rows.
    /// </summary>
    public class ListWeightSummaryLong : System.Collections.Generic.List<RuleInterfaces.HSLC.WeightSummaryLong>
    {
        private object _addLock = new object();
        /// <summary>
        /// Adds under the per-instance lock only.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((RuleInterfaces.HSLC.WeightSummaryLong)objEntry);
            }
        }
        
        /// <summary>
        /// Builds a new list in input order, or throws on the first entry that fails its cast.
        /// </summary>
        public static ListWeightSummaryLong FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListWeightSummaryLong();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.WeightSummaryLong)entry);
            }
            return typedList;
        }

        /// <summary>
        /// Appends in place, keeping entries added before a failing cast.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<Object> objectList)
        {
            foreach (Object entry in objectList)
            {
                this.Add((RuleInterfaces.HSLC.WeightSummaryLong)entry);
            }
        }
        
        /// <summary>
        /// New Object[] of Count slots in list order.
        /// </summary>
        public static Object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.HSLC.WeightSummaryLong> typeList)
        {
            var objectArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object tmpObject = typeList[i];
                objectArray[i] = tmpObject;
            }
            return objectArray;
        }
        
        /// <summary>
        /// Delegates to the static overload.
        /// </summary>
        public Object[] ToObjectArray()
        {
            return ListWeightSummaryLong.ToObjectArray(this);
        }
    }

    /// <summary>
    /// The enum list classes have only FromObjectList. There is no AddLocked, AddObjectList or
    /// ToObjectArray, so these lists are only built from object lists here, never converted back.
    /// </summary>
    public class ListEnumPSMLocation : System.Collections.Generic.List<RuleInterfaces.HSLC.EnumPSMLocation>
    {
        /// <summary>
        /// Each entry is cast to EnumPSMLocation in input order. An entry that does not convert
        /// throws, and the partial list is discarded.
        /// </summary>
        public static ListEnumPSMLocation FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListEnumPSMLocation();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.EnumPSMLocation)entry);
            }
            return typedList;
        }
    }

    /// <summary>
    /// Same construction for EnumScantlingArea values.
    /// </summary>
    public class ListEnumScantlingArea : System.Collections.Generic.List<RuleInterfaces.HSLC.EnumScantlingArea>
    {
        public static ListEnumScantlingArea FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListEnumScantlingArea();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.EnumScantlingArea)entry);
            }
            return typedList;
        }
    }

    /// <summary>
    /// Same construction for EnumPlateLocation values.
    /// </summary>
    public class ListEnumPlateLocation : System.Collections.Generic.List<RuleInterfaces.HSLC.EnumPlateLocation>
    {
        public static ListEnumPlateLocation FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListEnumPlateLocation();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.EnumPlateLocation)entry);
            }
            return typedList;
        }
    }

    /// <summary>
    /// Same construction for EnumStiffenerLocation values.
    /// </summary>
    public class ListEnumStiffenerLocation : System.Collections.Generic.List<RuleInterfaces.HSLC.EnumStiffenerLocation>
    {
        public static ListEnumStiffenerLocation FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListEnumStiffenerLocation();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.EnumStiffenerLocation)entry);
            }
            return typedList;
        }
    }

    /// <summary>
    /// Same construction for EnumPlateTypeSlenderness values.
    /// </summary>
    public class ListEnumPlateTypeSlenderness : System.Collections.Generic.List<RuleInterfaces.HSLC.EnumPlateTypeSlenderness>
    {
        public static ListEnumPlateTypeSlenderness FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListEnumPlateTypeSlenderness();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.EnumPlateTypeSlenderness)entry);
            }
            return typedList;
        }
    }

    /// <summary>
    /// Same construction for EnumPressureActingOn values.
    /// </summary>
    public class ListEnumPressureActingOn : System.Collections.Generic.List<RuleInterfaces.HSLC.EnumPressureActingOn>
    {
        public static ListEnumPressureActingOn FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListEnumPressureActingOn();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.EnumPressureActingOn)entry);
            }
            return typedList;
        }
    }

    /// <summary>
    /// Same construction for EnumStiffenerEndSupport values. As with the others, an empty input
    /// yields an empty list and a null input throws from the foreach.
    /// </summary>
    public class ListEnumStiffenerEndSupport : System.Collections.Generic.List<RuleInterfaces.HSLC.EnumStiffenerEndSupport>
    {
        public static ListEnumStiffenerEndSupport FromObjectList(System.Collections.Generic.List<Object> objectList)
        {
            var typedList = new ListEnumStiffenerEndSupport();
            foreach (Object entry in objectList)
            {
                typedList.Add((RuleInterfaces.HSLC.EnumStiffenerEndSupport)entry);
            }
            return typedList;
        }
    }


}

/*
 * Holds fatigue result rows and typed list wrappers, so code that passes rows as plain objects can
 * turn them back into typed collections and back again. AllPositionsAggregated is one result row
 * per position, and each of its properties carries attributes: a column name, a declared type, a
 * column type, decimals, visibility, a description and a custom format. Code that builds tables
 * from metadata can read these attributes. HotSpotLoadCondition holds intermediate values per hot
 * spot and load condition, with no such attributes. Each list class converts a List<object> to its
 * typed list by casting each element in order, and the two row lists can also be turned into
 * object arrays. AddLocked is the only member that takes a lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.Common.Model;
using System.Xml.Serialization;
using RuleInterfaces;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;

namespace RuleInterfaces.GALRETO
{
    #region AllPositionsAggregated

    /// <summary>
    /// One result row per panel and stiffener position. Every property is a private field behind a
    /// plain get/set with no validation, so null strings, NaN or negative numbers are stored
    /// exactly as given. The attribute values are all strings, numeric ones included, so a reader
    /// has to parse them.
    /// </summary>
    [Serializable]
    public class AllPositionsAggregated
    {
        #region Class properties

        private string _RowID;
        /// <summary>
        /// Every property in this class carries the same eight attributes in the same order. Name
        /// is the label a metadata reader sees, and it can differ from the C# property name, as it
        /// does for RemainingLife.
        /// </summary>
        [Name("RowID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string RowID
        {
            get { return _RowID; }
            set
            {
                _RowID = value;
            }
        }

        /// <summary>
        /// The script ID and the Panel name below are separate strings. Setting one never updates
        /// the other, so whoever fills the row must keep the pair consistent.
        /// </summary>
        private string _PanelScriptID;
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set
            {
                _PanelScriptID = value;
            }
        }

        private string _Panel;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Panel Name")]
        [CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set
            {
                _Panel = value;
            }
        }

        /// <summary>
        /// Pairs with the Stiffener property in the same way PanelScriptID pairs with Panel, and
        /// each is set independently.
        /// </summary>
        private string _StiffenerScriptID;
        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener ID")]
        [CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set
            {
                _StiffenerScriptID = value;
            }
        }

        private string _Stiffener;
        [Name("Stiffener")]
        [ParameterType("System.Int32")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        [CustomFormat(" ")]
        public string Stiffener
        {
            get { return _Stiffener; }
            set
            {
                _Stiffener = value;
            }
        }

        /// <summary>
        /// The value is stored as given, with no unit conversion. The Description attribute labels
        /// it in millimetres, and NumberOfDecimals asks for zero decimals.
        /// </summary>
        private double _XPos;
        [Name("XPos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set
            {
                _XPos = value;
            }
        }

        private double _YPos;
        [Name("YPos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Y coorinate [mm]")]
        [CustomFormat(" ")]
        public double YPos
        {
            get { return _YPos; }
            set
            {
                _YPos = value;
            }
        }

        private double _ZPos;
        [Name("ZPos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Z coordinate [mm]")]
        [CustomFormat(" ")]
        public double ZPos
        {
            get { return _ZPos; }
            set
            {
                _ZPos = value;
            }
        }

        private string _Type;
        [Name("Type")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(" ")]
        public string Type
        {
            get { return _Type; }
            set
            {
                _Type = value;
            }
        }

        private string _Dimension;
        [Name("Dimension")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile dimension")]
        [CustomFormat(" ")]
        public string Dimension
        {
            get { return _Dimension; }
            set
            {
                _Dimension = value;
            }
        }

        /// <summary>
        /// Held as a plain int with no range check, so any integer, including zero or a negative
        /// number, is accepted.
        /// </summary>
        private int _ConnectionType;
        [Name("ConnectionType")]
        [ParameterType("System.Int32")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Connection type number")]
        [CustomFormat(" ")]
        public int ConnectionType
        {
            get { return _ConnectionType; }
            set
            {
                _ConnectionType = value;
            }
        }

        /// <summary>
        /// The only input-like value in the row that requests one decimal. Damage asks for four and
        /// RemainingLife for one.
        /// </summary>
        private double _DesignLife;
        [Name("DesignLife")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Design life [years]")]
        [CustomFormat(" ")]
        public double DesignLife
        {
            get { return _DesignLife; }
            set
            {
                _DesignLife = value;
            }
        }


        /// <summary>
        /// Damage requests four decimals, the most of any property here. Small values that would
        /// look the same at one or two decimals can still be told apart in the output.
        /// </summary>
        private double _Damage;
        [Name("Damage")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("4")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Damage")]
        [CustomFormat(" ")]
        public double Damage
        {
            get { return _Damage; }
            set
            {
                _Damage = value;
            }
        }

        /// <summary>
        /// This field is exposed under the metadata name FatigueLife, not RemainingLife. A consumer
        /// that looks up columns by the Name attribute must use FatigueLife.
        /// </summary>
        private double _RemainingLife;
        /// <summary>
        /// CustomFormat holds two key=value pairs separated by a semicolon, Min=20 and Max=50. How
        /// they are interpreted is left to whatever reads the attribute.
        /// </summary>
        [Name("FatigueLife")]
        [ParameterType("System.Double")]
        [ColumnType("2")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Fatigue Life [years]")]
        [CustomFormat("Min=20;Max=50")]
        public double RemainingLife
        {
            get { return _RemainingLife; }
            set
            {
                _RemainingLife = value;
            }
        }

        /// <summary>
        /// An int and not a string, unlike Panel and Stiffener. Zero is a valid stored value,
        /// because nothing distinguishes an unset hot spot from hot spot 0.
        /// </summary>
        private int _HotSpot;
        [Name("HotSpot")]
        [ParameterType("System.Int32")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Critical HotSpot")]
        [CustomFormat(" ")]
        public int HotSpot
        {
            get { return _HotSpot; }
            set
            {
                _HotSpot = value;
            }
        }

        /// <summary>
        /// Stored as text, not as a bool. The CustomFormat keys are "Yes" and "No!", so a value
        /// like "No" without the exclamation mark, or a different letter case, will not match
        /// either key.
        /// </summary>
        private string _isOK;
        [Name("isOK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return _isOK; }
            set
            {
                _isOK = value;
            }
        }


        #endregion Class properties

        #region Unformatted Properties

        /// <summary>
        /// A fixed reference string with no setter. It is returned unchanged by
        /// GetMetaDataReference for every instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Never reassigned anywhere in the class, so IsMetaDataClass returns false for every
        /// AllPositionsAggregated. These two values are methods, not properties, so they stay
        /// outside the attributed property set.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        #endregion

    }

    /// <summary>
    /// A typed list of result rows. It adds conversions to and from untyped object collections and
    /// a locked add for callers that fill it from several threads.
    /// </summary>
    public class ListAllPositionsAggregated : List<AllPositionsAggregated>
    {
        /// <summary>
        /// One lock object per list instance, so two different lists never block each other.
        /// </summary>
        object _addLock = new object();
        // Method to add one item to collection in a thread safe manner
        public void AddLocked(object objEntry)
        {
            // Only calls through AddLocked are serialized against each other. Add, AddObjectList
            // and enumeration take no lock, so mixing them with concurrent AddLocked calls is not
            // covered by this lock.
            lock (_addLock)
            {
                // The cast throws InvalidCastException for an object of another type. A null entry
                // passes the cast and is added as a null element.
                Add((AllPositionsAggregated)objEntry);
            }
        }

        // Method to convert from List with object elements to typed collection
        public static ListAllPositionsAggregated FromObjectList(List<object> objectList)
        {
            // Always builds a new list, so the input list is left untouched. Element order is
            // kept: objects {a, b} become a typed list with a at index 0 and b at index 1. A null
            // objectList throws when the foreach starts.
            ListAllPositionsAggregated newList = new ListAllPositionsAggregated();
            foreach (object row in objectList)
            {
                newList.Add((AllPositionsAggregated)row);
            }
            return newList;
        }

        // Method to convert from List with object elements to typed collection
        public void AddObjectList(List<object> objectList)
        {
            // Appends to the existing contents and clears nothing. If a cast fails partway
            // through, the rows before the failing element stay added.
            foreach (object row in objectList)
            {
                Add((AllPositionsAggregated)row);
            }
        }

        // Method to convert from List to objectarray for use in IEnumerator interface
        public static object[] ToObjectArray(List<AllPositionsAggregated> typeList)
        {
            // The array has exactly typeList.Count slots, so an empty list gives a zero-length
            // array. Each slot holds the same row instance as the list, because the rows are
            // reference types.
            object[] dataList = new object[typeList.Count];

            for (int counter = 0; counter < typeList.Count; counter++)
            {
                object row = typeList[counter];
                dataList[counter] = row;
            }

            return dataList;
        }

        // Method to convert from List to objectarray for use in IEnumerator interface
        public object[] ToObjectArray()
        {
            // Passes this list to the static overload, so both overloads behave the same.
            return ListAllPositionsAggregated.ToObjectArray(this);
        }
    }
    #endregion AllPositionsAggregated

    #region EnumCSRHFatLoadCases
    /// <summary>
    /// Converts an untyped object list into a typed list of EnumCSRHFatLoadCases, keeping element
    /// order. This class has no locked add and no array conversion.
    /// </summary>
    public class ListEnumCSRHFatLoadCases : List<EnumCSRHFatLoadCases>
    {

        // Method to convert from List with object elements to typed collection
        public static ListEnumCSRHFatLoadCases FromObjectList(List<object> objectList)
        {
            ListEnumCSRHFatLoadCases newList = new ListEnumCSRHFatLoadCases();
            foreach (object row in objectList)
            {
                // Each element must already be an EnumCSRHFatLoadCases. Any other element type
                // makes the cast throw, and the partly filled newList is discarded.
                newList.Add((EnumCSRHFatLoadCases)row);
            }
            return newList;
        }
    }

    #endregion EnumCSRHFatLoadCases

    #region EnumCSRHFatLoadCases2
    /// <summary>
    /// Same conversion as ListEnumCSRHFatLoadCases, for the EnumCSRHFatLoadCases2 element type.
    /// </summary>
    public class ListEnumCSRHFatLoadCases2 : List<EnumCSRHFatLoadCases2>
    {

        // Method to convert from List with object elements to typed collection
        public static ListEnumCSRHFatLoadCases2 FromObjectList(List<object> objectList)
        {
            ListEnumCSRHFatLoadCases2 newList = new ListEnumCSRHFatLoadCases2();
            foreach (object row in objectList)
            {
                // A cast failure here also discards the whole new list, so the caller gets either
                // a complete list or an exception.
                newList.Add((EnumCSRHFatLoadCases2)row);
            }
            return newList;
        }
    }

    #endregion EnumCSRHFatLoadCases2

    #region HotSpotLoadCondition

    /// <summary>
    /// Per-hot-spot, per-load-condition values. It shares its identifying properties (RowID, the
    /// two script IDs, Panel, Stiffener, XPos, HotSpot) with AllPositionsAggregated. None of its
    /// properties has attributes, and none computes anything, so every value is exactly what the
    /// filling code set.
    /// </summary>
    [Serializable]
    public class HotSpotLoadCondition
    {
        #region Class properties

        private string _RowID;
        public string RowID
        {
            get { return _RowID; }
            set
            {
                _RowID = value;
            }
        }

        private string _PanelScriptID;
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set
            {
                _PanelScriptID = value;
            }
        }

        private string _StiffenerScriptID;
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set
            {
                _StiffenerScriptID = value;
            }
        }

        private string _Panel;
        public string Panel
        {
            get { return _Panel; }
            set
            {
                _Panel = value;
            }
        }

        private string _Stiffener;
        public string Stiffener
        {
            get { return _Stiffener; }
            set
            {
                _Stiffener = value;
            }
        }

        private double _XPos;
        public double XPos
        {
            get { return _XPos; }
            set
            {
                _XPos = value;
            }
        }

        /// <summary>
        /// Lowercase y and z here play the role that YPos and ZPos play in AllPositionsAggregated.
        /// Code that copies between the two classes has to map these names by hand.
        /// </summary>
        private double _y;
        public double y
        {
            get { return _y; }
            set
            {
                _y = value;
            }
        }

        private double _z;
        public double z
        {
            get { return _z; }
            set
            {
                _z = value;
            }
        }

        private int _HotSpot;
        public int HotSpot
        {
            get { return _HotSpot; }
            set
            {
                _HotSpot = value;
            }
        }

        /// <summary>
        /// A free text string with no check against any list of load cases.
        /// </summary>
        private string _LoadCond;
        public string LoadCond
        {
            get { return _LoadCond; }
            set
            {
                _LoadCond = value;
            }
        }

        private double _alpha_j;
        public double alpha_j
        {
            get { return _alpha_j; }
            set
            {
                _alpha_j = value;
            }
        }

        /// <summary>
        /// Current and adjacent values come in matching pairs: compartment name, filling height and
        /// the three cg coordinates. Each member of a pair is set separately.
        /// </summary>
        private string _CurrentCompartmentName;
        public string CurrentCompartmentName
        {
            get { return _CurrentCompartmentName; }
            set
            {
                _CurrentCompartmentName = value;
            }
        }

        private string _AdjacentCompartmentName;
        public string AdjacentCompartmentName
        {
            get { return _AdjacentCompartmentName; }
            set
            {
                _AdjacentCompartmentName = value;
            }
        }

        private double _FillingHeightCurrent;
        public double FillingHeightCurrent
        {
            get { return _FillingHeightCurrent; }
            set
            {
                _FillingHeightCurrent = value;
            }
        }

        private double _FillingHeightAdjacent;
        public double FillingHeightAdjacent
        {
            get { return _FillingHeightAdjacent; }
            set
            {
                _FillingHeightAdjacent = value;
            }
        }

        /// <summary>
        /// Six independent doubles with no grouping type, so code that moves a cg point must copy
        /// all three coordinates for each compartment.
        /// </summary>
        private double _xCgCurrent;
        public double xCgCurrent
        {
            get { return _xCgCurrent; }
            set
            {
                _xCgCurrent = value;
            }
        }

        private double _yCgCurrent;
        public double yCgCurrent
        {
            get { return _yCgCurrent; }
            set
            {
                _yCgCurrent = value;
            }
        }

        private double _zCgCurrent;
        public double zCgCurrent
        {
            get { return _zCgCurrent; }
            set
            {
                _zCgCurrent = value;
            }
        }

        private double _xCgAdjacent;
        public double xCgAdjacent
        {
            get { return _xCgAdjacent; }
            set
            {
                _xCgAdjacent = value;
            }
        }

        private double _yCgAdjacent;
        public double yCgAdjacent
        {
            get { return _yCgAdjacent; }
            set
            {
                _yCgAdjacent = value;
            }
        }

        private double _zCgAdjacent;
        public double zCgAdjacent
        {
            get { return _zCgAdjacent; }
            set
            {
                _zCgAdjacent = value;
            }
        }

        /// <summary>
        /// Stored as text, like LoadCond, and not tied to LoadCond by any code in this class.
        /// </summary>
        private string _PredomLoadCase;
        public string PredomLoadCase
        {
            get { return _PredomLoadCase; }
            set
            {
                _PredomLoadCase = value;
            }
        }

        private double _delta_sigma_FS_j;
        public double delta_sigma_FS_j
        {
            get { return _delta_sigma_FS_j; }
            set
            {
                _delta_sigma_FS_j = value;
            }
        }

        private double _T_C_25;
        public double T_C_25
        {
            get { return _T_C_25; }
            set
            {
                _T_C_25 = value;
            }
        }

        private double _v_j;
        public double v_j
        {
            get { return _v_j; }
            set
            {
                _v_j = value;
            }
        }

        private double _mu_j;
        public double mu_j
        {
            get { return _mu_j; }
            set
            {
                _mu_j = value;
            }
        }

        private double _D_E_j;
        public double D_E_j
        {
            get { return _D_E_j; }
            set
            {
                _D_E_j = value;
            }
        }

        private double _D_j;
        public double D_j
        {
            get { return _D_j; }
            set
            {
                _D_j = value;
            }
        }

        private double _Contrib_D_E;
        public double Contrib_D_E
        {
            get { return _Contrib_D_E; }
            set
            {
                _Contrib_D_E = value;
            }
        }

        private double _Contrib_D;
        public double Contrib_D
        {
            get { return _Contrib_D; }
            set
            {
                _Contrib_D = value;
            }
        }

        /// <summary>
        /// Stored independently of delta_sigma_FS_j and deltaFS3dividedTi. Changing Ti leaves the
        /// quotient-named property unchanged, so the filling code must keep them consistent.
        /// </summary>
        private double _Ti;
        public double Ti
        {
            get { return _Ti; }
            set
            {
                _Ti = value;
            }
        }
        /// <summary>
        /// A plain stored double. Its name describes a quotient, but the class never divides
        /// anything, so the value is only as current as the last assignment.
        /// </summary>
        private double _deltaFS3dividedTi;
        public double deltaFS3dividedTi
        {
            get { return _deltaFS3dividedTi; }
            set
            {
                _deltaFS3dividedTi = value;
            }
        }

        private double _N_D;
        public double N_D
        {
            get { return _N_D; }
            set
            {
                _N_D = value;
            }
        }

        #endregion Class properties

        #region Unformatted Properties

        /// <summary>
        /// A fixed reference string, different from the one in AllPositionsAggregated and never
        /// reassigned.
        /// </summary>
        private string _metaDataReference = "";

        /// <summary>
        /// Never set to true, so IsMetaDataClass returns false for every HotSpotLoadCondition as
        /// well.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        #endregion

    }

    /// <summary>
    /// Same set of conversions and locked add as ListAllPositionsAggregated, typed for
    /// HotSpotLoadCondition rows.
    /// </summary>
    public class ListHotSpotLoadCondition : List<HotSpotLoadCondition>
    {
        /// <summary>
        /// This lock belongs to the list instance and is separate from the lock in
        /// ListAllPositionsAggregated.
        /// </summary>
        object _addLock = new object();
        // Method to add one item to collection in a thread safe manner
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A null objEntry is added as a null element. An object of any other type throws
                // InvalidCastException inside the lock, and the lock is released when the
                // exception leaves the block.
                Add((HotSpotLoadCondition)objEntry);
            }
        }

        // Method to convert from List with object elements to typed collection
        public static ListHotSpotLoadCondition FromObjectList(List<object> objectList)
        {
            ListHotSpotLoadCondition newList = new ListHotSpotLoadCondition();
            foreach (object row in objectList)
            {
                newList.Add((HotSpotLoadCondition)row);
            }
            return newList;
        }

        // Method to convert from List with object elements to typed collection
        public void AddObjectList(List<object> objectList)
        {
            // Rows are appended after any existing ones. This method takes no lock, so it must not
            // run alongside AddLocked on the same list.
            foreach (object row in objectList)
            {
                Add((HotSpotLoadCondition)row);
            }
        }

        // Method to convert from List to objectarray for use in IEnumerator interface
        public static object[] ToObjectArray(List<HotSpotLoadCondition> typeList)
        {
            // The array has the same length and order as the list, and it holds references to the
            // same row objects. Changing a row through the array changes it in the list too.
            object[] dataList = new object[typeList.Count];

            for (int counter = 0; counter < typeList.Count; counter++)
            {
                object row = typeList[counter];
                dataList[counter] = row;
            }

            return dataList;
        }

        // Method to convert from List to objectarray for use in IEnumerator interface
        public object[] ToObjectArray()
        {
            return ListHotSpotLoadCondition.ToObjectArray(this);
        }
    }
    #endregion HotSpotLoadCondition

}

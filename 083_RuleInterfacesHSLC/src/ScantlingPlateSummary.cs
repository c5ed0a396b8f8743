using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Each instance holds one plate's check result as a flat row: identifiers, start and end
    /// coordinates, thickness and eta results, and their governing locations. The attributes on
    /// each property describe how that property is shown as a column, and the class itself reports
    /// its metadata reference through GetMetaDataReference.
    /// </summary>
    [Serializable]
    public class ScantlingPlateSummary
    {
        #region Private variables
        /// <summary>
        /// The backing fields hold whatever the setters receive; nothing here computes, validates
        /// or defaults them. Unset strings stay null and unset doubles stay 0.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Plate;
        private double _y_start;
        private double _z_start;
        private double _y_end;
        private double _z_end;
        private string _isOK;
        private double _t_act;
        private double _t_req;
        private double _Rel_t_req;
        private string _EPP_t_req;
        private double _Eta_act;
        private double _Eta_all;
        private double _Rel_Eta;
        private double _Frame_Eta;
        private string _EPP_Eta;
        private string _Frame_t_req;
        private string _Governing_Req;
        #endregion

        #region Public properties
        /// <summary>
        /// Script IDs and display names come in pairs: the ID columns use ColumnVisible 2 and the
        /// name columns use ColumnVisible 0.
        /// </summary>
        [MetaData.Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } }
        [MetaData.Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Panel name")]
        public string Panel { get { return _Panel; } set { _Panel = value; } }
        [MetaData.Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
        public string PlateScriptID { get { return _PlateScriptID; } set { _PlateScriptID = value; } }
        [MetaData.Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Plate name")]
        public string Plate { get { return _Plate; } set { _Plate = value; } }
        /// <summary>
        /// Coordinates are in millimetres according to the descriptions and are shown with no
        /// decimals, so 1234.6 is displayed as a whole number.
        /// </summary>
        [MetaData.Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start y-coordinate [mm]")]
        [CustomFormat(" ")]
        public double y_start { get { return _y_start; } set { _y_start = value; } }
        [MetaData.Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start z-coordinate [mm]")]
        [CustomFormat(" ")]
        public double z_start { get { return _z_start; } set { _z_start = value; } }
        [MetaData.Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End y-coordinate [mm]")]
        [CustomFormat(" ")]
        public double y_end { get { return _y_end; } set { _y_end = value; } }
        [MetaData.Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End z-coordinate [mm]")]
        [CustomFormat(" ")]
        public double z_end { get { return _z_end; } set { _z_end = value; } }
        /// <summary>
        /// The colour format keys on the exact texts Yes and No!, so values set here need that
        /// spelling, including the exclamation mark.
        /// </summary>
        [MetaData.Name("Plate OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK { get { return _isOK; } set { _isOK = value; } }
        [MetaData.Name("t_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Actual thickness [mm]")]
        public double t_act { get { return _t_act; } set { _t_act = value; } }
        /// <summary>
        /// t_req and Eta_all are the only properties with a TargetColumn other than -1, and both
        /// also use ColumnType 3.
        /// </summary>
        [MetaData.Name("t_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("9")] // Resulting in formula '[t_req] - [t_act]'
        [ColumnVisible("2")]
        [CustomFormat(" ")]
        [Description("Required t (max of t_min, t_loc, t_buc)  [mm]")]
        public double t_req { get { return _t_req; } set { _t_req = value; } }
        /// <summary>
        /// The relative value is stored as given, not derived from t_req and t_act here. By its
        /// description, t_req 8.5 and t_act 10.0 give -1.5, and a negative value means the plate
        /// exceeds its requirement.
        /// </summary>
        [ColumnType("0")]
        [MetaData.Name("Rel_t_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_req - t_act [mm]")]
        public double Rel_t_req { get { return _Rel_t_req; } set { _Rel_t_req = value; } }
        [MetaData.Name("EPP_t_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("EPP for Required t if = t_loc, otherwise N/A")]
        public string EPP_t_req { get { return _EPP_t_req; } set { _EPP_t_req = value; } }
        [MetaData.Name("Eta_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Eta actual")]
        public double Eta_act { get { return _Eta_act; } set { _Eta_act = value; } }
        /// <summary>
        /// Rel_Eta is not recomputed when this setter runs, so callers must keep the two values
        /// consistent themselves.
        /// </summary>
        [MetaData.Name("Eta_all")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("13")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Eta allowed")]
        public double Eta_all { get { return _Eta_all; } set { _Eta_all = value; } }
        /// <summary>
        /// By the description, eta all 0.9 over eta act 1.0 gives 90. With zero decimals, that
        /// appears as 90.
        /// </summary>
        [MetaData.Name("Eta rel")]
        [ParameterType("System.Double")]
        [ColumnType("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat("Min=80;Max=120")]
        [Description("% compliance: eta all / eta act * 100")]
        public double Rel_Eta { get { return _Rel_Eta; } set { _Rel_Eta = value; } }
        /// <summary>
        /// The setter takes a double, so the frame is held as a number even though ParameterType
        /// declares it as a string.
        /// </summary>
        [MetaData.Name("Frame_Eta")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Frame for governing Eta [#]")]
        public double Frame_Eta { get { return _Frame_Eta; } set { _Frame_Eta = value; } }
        [MetaData.Name("EPP_Eta")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("EPP for eta_act")]
        public string EPP_Eta { get { return _EPP_Eta; } set { _EPP_Eta = value; } }
        [MetaData.Name("Frame_t_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Frame for governing t_req [#]")]
        public string Frame_t_req { get { return _Frame_t_req; } set { _Frame_t_req = value; } }
        [MetaData.Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Governing Rule Requirement")]
        public string Governing_Req { get { return _Governing_Req; } set { _Governing_Req = value; } }
        #endregion

        #region Methods
        /// <summary>
        /// Returns false for every instance, because _isMetaDataClass is set only by its
        /// initializer.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        /// <summary>
        /// Returns the name of the metadata row, "RowMetaData", fixed by its initializer.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
        #endregion

        #region Private fields
        /// <summary>
        /// These private fields are serialized along with the row data, because the class is marked
        /// Serializable.
        /// </summary>
        private bool _isMetaDataClass = false;
        private string _metaDataReference = "RowMetaData";
        #endregion
    }

    /// <summary>
    /// A typed list of summary rows with helpers that convert to and from untyped object lists and
    /// arrays.
    /// </summary>
    public class ListScantlingPlateSummary : List<ScantlingPlateSummary>
    {
        /// <summary>
        /// This lock object belongs to the list instance, so two separate lists never block each
        /// other.
        /// </summary>
        private Object _addLock = new Object();
        /// <summary>
        /// Only calls that go through AddLocked exclude each other. Plain Add, AddObjectList and
        /// the other inherited List members do not take this lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A null entry passes the cast and is added as null, while an object of any other
                // type throws InvalidCastException before the list changes.
                Add((ScantlingPlateSummary)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in the same order as the input. A null objectList throws when the
        /// foreach starts, and a wrong-typed element throws before the list is returned, so the
        /// caller gets no partial list.
        /// </summary>
        public static ListScantlingPlateSummary FromObjectList(List<object> objectList)
        {
            ListScantlingPlateSummary outList = new ListScantlingPlateSummary();
            foreach (object o in objectList)
            {
                // An element of another type throws InvalidCastException here, and the partly
                // filled list is dropped.
                outList.Add((ScantlingPlateSummary)o);
            }
            return outList;
        }

        /// <summary>
        /// Appends to the existing contents rather than replacing them. If an element fails its
        /// cast, the elements before it remain added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                // The elements are added one at a time, so a failure partway through leaves a
                // prefix of the input in this list.
                Add((ScantlingPlateSummary)o);
            }
        }

        /// <summary>
        /// Copies the row references into a new array of the same length and in the same order. An
        /// empty list gives a zero-length array, and a null list throws when Count is read.
        /// </summary>
        public static object[] ToObjectArray(List<ScantlingPlateSummary> typeList)
        {
            object[] res = new object[typeList.Count];
            // The index loop keeps res[i] aligned with typeList[i], so positions match between the
            // list and the array.
            for (int i=0;i<typeList.Count;i++)
            {
                object o = typeList[i];
                res[i] = o;
            }
            return res;
        }

        /// <summary>
        /// Passes this list to the static overload, which accepts it because this class derives
        /// from List of ScantlingPlateSummary.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}

/*
 * Holds one row of slenderness-check results for a single stiffener, together with a list type
 * that moves such rows to and from untyped object collections. Each row carries panel and
 * stiffener identification, its position, type and dimension, the parameters f1, s and l, and
 * actual-versus-required web thickness, flange thickness and flange breadth. It also carries a
 * Yes/No! verdict string. The properties are plain get/set pairs with no validation or derivation,
 * so whatever a caller stores is returned unchanged. Their attributes only attach column metadata
 * strings for other code to read.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// The Serializable attribute covers every private field below, including the two metadata
    /// fields near the end of the class.
    /// </summary>
    [Serializable()]
    public class StiffenerSlendernessResults
    {
        /// <summary>
        /// The attribute Name strings do not always match the property identifiers: Name is tagged
        /// "Stiffener" and tw_req "tw_slend_req". Anything keyed on the attribute therefore sees
        /// those strings rather than the C# names.
        /// </summary>
        [ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Panel ID"), Name("PanelScriptID")]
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

        [Name("Panel"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Panel name")]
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

        [Name("StiffenerScriptID"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Stiffener identification")]
        public string StiffenerScriptID
        {
            get
            {
                return _StiffenerScriptID;
            }
            set
            {
                _StiffenerScriptID = value;
            }
        }

        /// <summary>
        /// The property called Name holds the stiffener number as text, as its Description says,
        /// not a descriptive name.
        /// </summary>
        [Name("Stiffener"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Stiffener number")]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// Coordinates are stored in millimetres per the descriptions. A double left unset reads as
        /// 0, which cannot be told apart from a real zero position.
        /// </summary>
        [ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"), Description("x-position [mm]"), ColumnVisible("1"), Name("X Pos")]
        public double XPos
        {
            get
            {
                return _XPos;
            }
            set
            {
                _XPos = value;
            }
        }

        [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("Y coordinate [mm]"), Name("Y Pos")]
        public double YPos
        {
            get
            {
                return _YPos;
            }
            set
            {
                _YPos = value;
            }
        }

        [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("Z coordinate [mm]"), Name("Z Pos")]
        public double ZPos
        {
            get
            {
                return _ZPos;
            }
            set
            {
                _ZPos = value;
            }
        }

        [ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Name("Stiffener type"), Description("Stiffener type")]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        [Name("Dimension"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Stiffener dimension")]
        public string Dimension
        {
            get
            {
                return _Dimension;
            }
            set
            {
                _Dimension = value;
            }
        }

        /// <summary>
        /// The verdict is free text, not a bool. The CustomFormat string pairs exactly "Yes" with
        /// Green and "No!" with Red, so other spellings such as "No" match neither entry. Nothing
        /// in this class compares the actual and required values to set it.
        /// </summary>
        [ParameterType("System.String"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("3"), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red"), Name("t slend OK")]
        public string isOK
        {
            get
            {
                return _isOK;
            }
            set
            {
                _isOK = value;
            }
        }

        /// <summary>
        /// The material factor is the only input parameter tagged with two decimals. The spacing s
        /// and span l are whole millimetres.
        /// </summary>
        [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("2"), TargetColumn("-1"), ColumnVisible("2"), Description("Material factor"), Name("f1")]
        public double f1
        {
            get
            {
                return _f1;
            }
            set
            {
                _f1 = value;
            }
        }

        [Name("s"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Spacing between stiffeners [mm]")]
        public double s
        {
            get
            {
                return _s;
            }
            set
            {
                _s = value;
            }
        }

        [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Stiffener span [mm]"), Name("l")]
        public double l
        {
            get
            {
                return _l;
            }
            set
            {
                _l = value;
            }
        }

        /// <summary>
        /// Each actual value (tw, tf, bf) is stored separately from its required counterpart.
        /// Keeping the pairs consistent, and keeping isOK in line with them, is up to the code that
        /// fills the row.
        /// </summary>
        [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual thickness web [mm]"), Name("tw_act")]
        public double tw_act
        {
            get
            {
                return _tw_act;
            }
            set
            {
                _tw_act = value;
            }
        }

        /// <summary>
        /// Only the three required-value properties carry a TargetColumn other than -1 (13, 15 and
        /// 17 respectively). These also share ColumnType 3 with isOK.
        /// </summary>
        [ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("0"), Description("Required web thickness (slenderness) [mm]"), Name("tw_slend_req")]
        public double tw_req
        {
            get
            {
                return _tw_req;
            }
            set
            {
                _tw_req = value;
            }
        }

        [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual flange thickness [mm]"), Name("tf_act")]
        public double tf_act
        {
            get
            {
                return _tf_act;
            }
            set
            {
                _tf_act = value;
            }
        }

        [ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("15"), ColumnVisible("0"), Description("Required flange thickness (slenderness) [mm]"), Name("tf_slend_req")]
        public double tf_req
        {
            get
            {
                return _tf_req;
            }
            set
            {
                _tf_req = value;
            }
        }

        [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual flange breadth [mm]"), Name("bf_act")]
        public double bf_act
        {
            get
            {
                return _bf_act;
            }
            set
            {
                _bf_act = value;
            }
        }

        [ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("17"), ColumnVisible("0"), Description("Required flange breadth (slenderness) [mm]"), Name("bf_slend_req")]
        public double bf_req
        {
            get
            {
                return _bf_req;
            }
            set
            {
                _bf_req = value;
            }
        }

        [ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Depth of stiffener web [mm]"), Name("hw_act")]
        public double hw_act
        {
            get
            {
                return _hw_act;
            }
            set
            {
                _hw_act = value;
            }
        }

        /// <summary>
        /// The flange outstand is stored as given and is not derived here from bf_act or tw_act.
        /// </summary>
        [Name("bf_out"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Flange outstand [mm]")]
        public double bf_out
        {
            get
            {
                return _bf_out;
            }
            set
            {
                _bf_out = value;
            }
        }
        /// <summary>
        /// The string fields start as null and the double fields as 0.0 until their setters run.
        /// </summary>
        private string _PanelScriptID;


        private string _Panel;


        private string _StiffenerScriptID;


        private string _Name;


        private double _XPos;


        private double _YPos;


        private double _ZPos;


        private string _Type;


        private string _Dimension;


        private string _isOK;


        private double _f1;


        private double _s;


        private double _l;


        private double _tw_act;


        private double _tw_req;


        private double _tf_act;


        private double _tf_req;


        private double _bf_act;


        private double _bf_req;


        private double _hw_act;


        private double _bf_out;

        /// <summary>
        /// This field is private and never reassigned in this class, so IsMetaDataClass always
        /// returns false.
        /// </summary>
        private bool _isMetaDataClass = false;
        /// <summary>
        /// GetMetaDataReference always returns this fixed text, "RowMetaData".
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        #region MetaData
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        #endregion

        /// <summary>
        /// The parameterless constructor does nothing, so a new row has every field at its default
        /// until the setters fill it.
        /// </summary>
        public StiffenerSlendernessResults()
        {
        }
    }

    /// <summary>
    /// This is an ordinary List of result rows with helpers for callers that only handle object,
    /// such as object arrays and List&lt;object&gt;.
    /// </summary>
    public class ListStiffenerSlendernessResults : List<StiffenerSlendernessResults>
    {
        /// <summary>
        /// The lock object belongs to each list instance, so locking one list never blocks adds to
        /// another.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Only calls that go through AddLocked are serialized against each other. Plain Add,
        /// AddObjectList and readers do not take this lock. A non-null object of another type
        /// throws InvalidCastException, while null passes the cast and is added as a null entry.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((StiffenerSlendernessResults)objEntry);
            }
        }

        /// <summary>
        /// Builds a fresh list from the untyped entries in their original order. One wrong-typed
        /// entry throws, and no list is returned. A null objectList fails at the foreach.
        /// </summary>
        public static ListStiffenerSlendernessResults FromObjectList(List<object> objectList)
        {
            ListStiffenerSlendernessResults ret = new ListStiffenerSlendernessResults();
            foreach (object obj in objectList)
            {
                ret.Add((StiffenerSlendernessResults)obj);
            }
            return ret;
        }

        /// <summary>
        /// Appends to this list without locking. If an entry fails the cast, the entries before it
        /// stay added and the rest are skipped, so the list can be left partly extended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((StiffenerSlendernessResults)obj);
            }
        }

        /// <summary>
        /// Copies references, not rows, into an array of exactly typeList.Count slots in the same
        /// order. An empty list gives a zero-length array, and changes made through either side
        /// affect the same row objects.
        /// </summary>
        public static object[] ToObjectArray(List<StiffenerSlendernessResults> typeList)
        {
            object[] ret = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                StiffenerSlendernessResults o = typeList[i];
                ret[i] = o;
            }
            return ret;
        }

        /// <summary>
        /// Passes this list to the static overload, so the result is this list's rows in their
        /// current order.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}

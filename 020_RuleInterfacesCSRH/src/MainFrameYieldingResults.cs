/*
 * Holds per-stiffener result rows for a main frame bracket yielding check, plus two typed list
 * containers that move those rows between untyped List<object> or object[] form and typed form.
 * MainFrameBracketYieldingResults is a serializable set of get/set properties. Each property
 * carries metadata attributes giving a display name, type string, column type, decimal count,
 * target column, visibility, description and custom format for a result table. Both list classes
 * follow one pattern: FromObjectList and AddObjectList cast each incoming object to the element
 * type, AddLocked does the same cast for one entry under a private lock, and ToObjectArray copies
 * the elements back out in list order.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Class containing container with <code>MainFrameYieldingResults</code> classes.
    /// </summary>
    public class ListMainFrameYieldingResults : List<MainFrameYieldingResults>
    {
        /// <summary>
        /// Creates an empty list; entries arrive later through Add, AddLocked, AddObjectList or
        /// FromObjectList.
        /// </summary>
        public ListMainFrameYieldingResults()
        {
        }

        /// <summary>
        /// This lock object belongs to each list instance, so two different lists never block each
        /// other; only AddLocked takes it.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Adds one untyped entry, for callers that hand results over as object. An object of
        /// another type makes the cast throw InvalidCastException and nothing is added; a null
        /// reference passes the cast and is stored as a null entry.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // List<T>.Add is not thread-safe, so concurrent writers must all go through this
            // method for the lock to serialize them; plain Add, AddObjectList and reads do not
            // take the lock.
            lock (_addLock)
            {
                this.Add((MainFrameYieldingResults)objEntry);
            }

        }

        /// <summary>
        /// Converts the list to this specific type.
        /// </summary>
        /// <param name="objectList">List with objects</param>
        /// <returns>ListMainFrameYieldingResults typed List class</returns>
        public static ListMainFrameYieldingResults FromObjectList(List<object> objectList)
        {
            // Builds a fresh list, so the input List<object> itself is left unchanged. An empty
            // input gives an empty list, and a null input throws when the foreach starts.
            ListMainFrameYieldingResults targetList = new ListMainFrameYieldingResults();
            // Elements are cast in order; if the third of five elements has another type, the cast
            // throws there and the partly filled list is never returned.
            foreach (object obj in objectList)
                targetList.Add((MainFrameYieldingResults)obj);
            return targetList;
        }


        /// <summary>
        /// Add a bunch of objects to the list
        /// </summary>
        /// <param name="objectList">List with objects</param>
        public void AddObjectList(List<object> objectList)
        {
            // Appends to the existing contents without clearing them. A failing cast part way
            // through leaves the earlier elements added: with three inputs whose third has the
            // wrong type, the list grows by two before the exception.
            foreach (object obj in objectList)
                Add((MainFrameYieldingResults)obj);
        }

        /// <summary>
        /// Converts the list to an array.
        /// </summary>
        /// <param name="typeList">List with this specific type of data.</param>
        /// <returns>Array with converted objects to this specific type</returns>
        public static object[] ToObjectArray(List<MainFrameYieldingResults> typeList)
        {
            // The array is sized from Count before copying, so a list of 4 results gives an
            // object[4] filled at indexes 0 to 3; an empty list gives a zero-length array, and a
            // null argument throws here.
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                objectArray[i] = obj;
            }
            return objectArray;
        }

        /// <summary>
        /// Instance form of the conversion; this list is accepted by the static overload because
        /// the class derives from List&lt;MainFrameYieldingResults&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// This class contains the main frame bracket yielding check results
    /// </summary>
    [Serializable]
    public class MainFrameBracketYieldingResults
    {

        /// <summary>
        /// Every property below wraps a private backing field with a plain getter and setter and no
        /// checks, so any value, including null strings or negative or NaN doubles, is stored as
        /// given; the attributes only describe the value's table column.
        /// </summary>
        private string _PanelScriptID;

        /// <summary>
        /// Panel script ID
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// Panel name, paired with PanelScriptID for the same panel; the two carry different
        /// ColumnVisible values, "0" here and "2" there.
        /// </summary>
        private string _Panel;

        /// <summary>
        /// Panel script name
        /// </summary>
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel Name")]
        [CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        /// <summary>
        /// Together with PanelScriptID and Panel, StiffenerScriptID and Name identify which
        /// stiffener a row belongs to; Name's Description calls it the stiffener number, yet it is
        /// held as a string.
        /// </summary>
        private string _StiffenerScriptID;

        /// <summary>
        /// Stiffener script ID
        /// </summary>
        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener identification")]
        [CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        private string _Name;

        /// <summary>
        /// Stiffener name
        /// </summary>
        [Name("Name")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        [CustomFormat(" ")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }


        /// <summary>
        /// XPos is the only coordinate with ColumnType "4" and 0 decimals, while YPos and ZPos use
        /// ColumnType "1" and 1 decimal, all in millimetres.
        /// </summary>
        private double _XPos;

        /// <summary>
        /// x-position [mm]
        /// </summary>
        [Name("X Pos")]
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
            set { _XPos = value; }
        }

        private double _YPos;

        /// <summary>
        /// y-position [mm]
        /// </summary>
        [Name("Y Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("y co-ordinate [mm]")]
        [CustomFormat(" ")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        private double _ZPos;

        /// <summary>
        /// z-position [mm]
        /// </summary>
        [Name("Z Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("z co-ordinate [mm]")]
        [CustomFormat(" ")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        /// <summary>
        /// The six bracket dimensions that follow are gross flange thickness, gross flange breadth
        /// and web depth, first for the lower bracket and then for the upper, each in millimetres
        /// with 1 decimal.
        /// </summary>
        private double _t_f_LB;

        /// <summary>
        /// t_f_LB lower bracket [mm]
        /// </summary>
        [Name("tf LB")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross flange thickness lower bracket [mm]")]
        [CustomFormat(" ")]
        public double t_f_LB
        {
            get { return _t_f_LB; }
            set { _t_f_LB = value; }
        }


        private double _b_f_LB;

        /// <summary>
        /// _b_f_LB lower bracket [mm]
        /// </summary>
        [Name("bf LB")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross flange breadth lower bracket [mm]")]
        [CustomFormat(" ")]
        public double b_f_LB
        {
            get { return _b_f_LB; }
            set { _b_f_LB = value; }
        }

        private double _h_LB;

        /// <summary>
        /// h_LB lower bracket [mm]
        /// </summary>
        [Name("h LB")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Web depth of lower bracket [mm]")]
        [CustomFormat(" ")]
        public double h_LB
        {
            get { return _h_LB; }
            set { _h_LB = value; }
        }

        /// <summary>
        /// The upper bracket values mirror the lower bracket set above, with the UB suffix in both
        /// the property name and the displayed Name.
        /// </summary>
        private double _t_f_UB;

        /// <summary>
        /// t_f_UB upper bracket [mm]
        /// </summary>
        [Name("tf UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross flange thickness upper bracket [mm]")]
        [CustomFormat(" ")]
        public double t_f_UB
        {
            get { return _t_f_UB; }
            set { _t_f_UB = value; }
        }


        private double _b_f_UB;

        /// <summary>
        /// b_f_UB upper bracket [mm]
        /// </summary>
        [Name("bf UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Gross flange breadth upper bracket [mm]")]
        [CustomFormat(" ")]
        public double b_f_UB
        {
            get { return _b_f_UB; }
            set { _b_f_UB = value; }
        }

        private double _h_UB;

        /// <summary>
        /// h_UB upper bracket [mm]
        /// </summary>
        [Name("h UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Web depth of upper bracket [mm]")]
        [CustomFormat(" ")]
        public double h_UB
        {
            get { return _h_UB; }
            set { _h_UB = value; }
        }


        /// <summary>
        /// Corrosion additions are held separately for each bracket in millimetres, next to the
        /// bracket dimensions.
        /// </summary>
        private double _t_c_LB;

        /// <summary>
        /// tc lower bracket [mm]
        /// </summary>
        [Name("tc LB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition lower bracket [mm]")]
        [CustomFormat(" ")]
        public double t_c_LB
        {
            get { return _t_c_LB; }
            set { _t_c_LB = value; }
        }


        private double _t_c_UB;

        /// <summary>
        /// tc upper bracket [mm]
        /// </summary>
        [Name("tc UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition upper bracket [mm]")]
        [CustomFormat(" ")]
        public double t_c_UB
        {
            get { return _t_c_UB; }
            set { _t_c_UB = value; }
        }

        /// <summary>
        /// The verdict is held as text, not as a bool. The CustomFormat string lists the exact
        /// values "Yes" with Green and "No!" with Red, so code setting this property should use one
        /// of those two spellings.
        /// </summary>
        private string _isOK;

        /// <summary>
        /// Bracket OK!
        /// </summary>
        [Name("Bracket OK")]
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
            set { _isOK = value; }
        }

        /// <summary>
        /// Each bracket has actual and required pairs for gross thickness, net thickness and net
        /// section modulus. The required member of each pair has ColumnType "3" and a numbered
        /// TargetColumn in place of "-1".
        /// </summary>
        private double _t_LB_act_gr;

        /// <summary>
        /// Actual gross thickness for lower bracket [mm]
        /// </summary>
        [Name("t LB act gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross thickness lower bracket [mm]")]
        [CustomFormat(" ")]
        public double t_LB_act_gr
        {
            get { return _t_LB_act_gr; }
            set { _t_LB_act_gr = value; }
        }

        /// <summary>
        /// TargetColumn "16" here; the later required values go up by two in declaration order: 18,
        /// 20, 22, 24 and 26.
        /// </summary>
        private double _t_LB_min_gr;

        /// <summary>
        /// Gross thickness required for lower bracket [mm]
        /// </summary>
        [Name("t LB min gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required gross thickness lower bracket [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("16")]
        public double t_LB_min_gr
        {
            get { return _t_LB_min_gr; }
            set { _t_LB_min_gr = value; }
        }

        private double _t_LB_act_net;

        /// <summary>
        /// Actual net thickness for lower bracket [mm]
        /// </summary>
        [Name("t_LB_act_net")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual net thickness lower bracket [mm]")]
        [CustomFormat(" ")]
        public double t_LB_act_net
        {
            get { return _t_LB_act_net; }
            set { _t_LB_act_net = value; }
        }

        private double _t_LB_min_net;

        /// <summary>
        /// Net thickness required for lower bracket [mm]
        /// </summary>
        [Name("t_LB_min_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("2")]
        [Description("Required net thickness lower bracket [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("18")]
        public double t_LB_min_net
        {
            get { return _t_LB_min_net; }
            set { _t_LB_min_net = value; }
        }

        /// <summary>
        /// Section moduli are given in cubic centimetres with 0 decimals, while the thicknesses
        /// around them are in millimetres with 1 decimal.
        /// </summary>
        private double _Z_LB_act_net;

        /// <summary>
        /// Actual net section modulus for lower bracket [cm3]
        /// </summary>
        [Name("Z LB act net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net section modulus lower bracket [cm^3]")]
        [CustomFormat(" ")]
        public double Z_LB_act_net
        {
            get { return _Z_LB_act_net; }
            set { _Z_LB_act_net = value; }
        }

        private double _Z_LB_min_net;

        /// <summary>
        /// Net section modulus required for lower bracket [cm3]
        /// </summary>
        [Name("Z LB min net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Minimum net section modulus lower bracket [cm^3]")]
        [CustomFormat(" ")]
        [TargetColumn("20")]
        public double Z_LB_min_net
        {
            get { return _Z_LB_min_net; }
            set { _Z_LB_min_net = value; }
        }

        /// <summary>
        /// Upper bracket block in the same order as the lower one: gross thickness pair, net
        /// thickness pair, then net section modulus pair.
        /// </summary>
        private double _t_UB_act_gr;

        /// <summary>
        /// Actual gross thickness for upper bracket [mm]
        /// </summary>
        [Name("t UB act gr")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross thickness upper bracket [mm]")]
        [CustomFormat(" ")]
        public double t_UB_act_gr
        {
            get { return _t_UB_act_gr; }
            set { _t_UB_act_gr = value; }
        }

        private double _t_UB_min_gr;

        /// <summary>
        /// Gross thickness required for upper bracket [mm]
        /// </summary>
        [Name("t UB min gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required gross thickness upper bracket [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("22")]
        public double t_UB_min_gr
        {
            get { return _t_UB_min_gr; }
            set { _t_UB_min_gr = value; }
        }

        private double _t_UB_act_net;

        /// <summary>
        /// t_UB_act_net [mm]
        /// </summary>
        [Name("t_UB_act_net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual net thickness upper bracket [mm]")]
        [CustomFormat(" ")]
        public double t_UB_act_net
        {
            get { return _t_UB_act_net; }
            set { _t_UB_act_net = value; }
        }

        private double _t_UB_min_net;

        /// <summary>
        /// t_UB_min_net [mm]
        /// </summary>
        [Name("t_UB_min_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("2")]
        [Description("Required net thickness upper bracket [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("24")]
        public double t_UB_min_net
        {
            get { return _t_UB_min_net; }
            set { _t_UB_min_net = value; }
        }

        private double _Z_UB_act_net;

        /// <summary>
        /// Z_UB_act_net [cm3]
        /// </summary>
        [Name("Z_UB_act_net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net section modulus upper bracket [cm^3]")]
        [CustomFormat(" ")]
        public double Z_UB_act_net
        {
            get { return _Z_UB_act_net; }
            set { _Z_UB_act_net = value; }
        }

        /// <summary>
        /// Last required value of the set, with TargetColumn "26".
        /// </summary>
        private double _Z_UB_min_net;

        /// <summary>
        /// Z_UB_min_net [cm3]
        /// </summary>
        [Name("Z_UB_min_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Minimum net section modulus upper bracket [cm^3]")]
        [CustomFormat(" ")]
        [TargetColumn("26")]
        public double Z_UB_min_net
        {
            get { return _Z_UB_min_net; }
            set { _Z_UB_min_net = value; }
        }

        /// <summary>
        /// Material factors are kept per bracket and shown with 2 decimals, the most of any column
        /// in this class.
        /// </summary>
        private double _k_LB;

        /// <summary>
        /// k_LB
        /// </summary>
        [Name("k LB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Material factor lower bracket")]
        [CustomFormat(" ")]
        public double k_LB
        {
            get { return _k_LB; }
            set { _k_LB = value; }
        }

        private double _k_UB;

        /// <summary>
        /// k_UB
        /// </summary>
        [Name("k UB")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Material factor upper bracket")]
        [CustomFormat(" ")]
        public double k_UB
        {
            get { return _k_UB; }
            set { _k_UB = value; }
        }

        /// <summary>
        /// R_eH is a single minimum yield stress for the main frame in N/mm^2, not split by bracket
        /// like the k factors.
        /// </summary>
        private double _R_eH;

        /// <summary>
        /// R_eH
        /// </summary>
        [Name("R eH")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Minimum yield stress for main frame [N/mm^2]")]
        [CustomFormat(" ")]
        public double R_eH
        {
            get { return _R_eH; }
            set { _R_eH = value; }
        }


        /// <summary>
        /// Starts as false, the default for bool, and is exposed only through IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Fixed reference string returned by GetMetaDataReference; no member of this class changes
        /// it.
        /// </summary>
        string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Unlike every value above, these two are declared as methods rather than properties and
        /// carry no column attributes.
        /// </summary>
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
    /// Class containing container with <code>MainFrameBracketYieldingResults</code> classes.
    /// </summary>
    public class ListMainFrameBracketYieldingResults : List<MainFrameBracketYieldingResults>
    {
        /// <summary>
        /// Same shape as ListMainFrameYieldingResults, with MainFrameBracketYieldingResults as the
        /// element type and its own separate lock.
        /// </summary>
        public ListMainFrameBracketYieldingResults()
        {
        }

        private object _addLock = new object();

        /// <summary>
        /// The cast runs inside the lock, so an InvalidCastException leaves the list untouched, and
        /// the lock is released as the lock statement exits.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((MainFrameBracketYieldingResults)objEntry);
            }

        }

        /// <summary>
        /// Converts the list to this specific type.
        /// </summary>
        /// <param name="objectList">List with objects</param>
        /// <returns>ListMainFrameBracketYieldingResults typed List class</returns>
        public static ListMainFrameBracketYieldingResults FromObjectList(List<object> objectList)
        {
            // The new list shares the row objects with the input because
            // MainFrameBracketYieldingResults is a class: editing a row through either list
            // changes the same object.
            ListMainFrameBracketYieldingResults targetList = new ListMainFrameBracketYieldingResults();
            foreach (object obj in objectList)
                targetList.Add((MainFrameBracketYieldingResults)obj);
            return targetList;
        }


        /// <summary>
        /// Add a bunch of objects to the list
        /// </summary>
        /// <param name="objectList">List with objects</param>
        public void AddObjectList(List<object> objectList)
        {
            // Appends without clearing and without the lock; elements cast before a failure stay
            // in the list.
            foreach (object obj in objectList)
                Add((MainFrameBracketYieldingResults)obj);
        }

        /// <summary>
        /// Converts the list to an array.
        /// </summary>
        /// <param name="typeList">List with this specific type of data.</param>
        /// <returns>Array with converted objects to this specific type</returns>
        public static object[] ToObjectArray(List<MainFrameBracketYieldingResults> typeList)
        {
            // The object array has the same length as the list and is filled in list order; an
            // empty list gives a zero-length array.
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                // Stores the reference itself, so the array and the list point at the same row
                // objects.
                objectArray[i] = obj;
            }
            return objectArray;
        }

        /// <summary>
        /// Delegates to the static overload, passing this list.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

}

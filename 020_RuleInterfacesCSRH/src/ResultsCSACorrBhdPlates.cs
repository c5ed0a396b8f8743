/*
 * Holds one result row per bulkhead plate as a serializable class, together with a list type that
 * converts these rows to and from plain object lists and arrays. Each property carries
 * string-valued attributes: a heading, a parameter type, a column type, a number of decimals, a
 * target column, visibility, a description and a custom format. A producer fills a
 * ResultsCSACorrBhdPlates through its setters and adds it to a ListResultsCSACorrBhdPlates, using
 * AddLocked when several threads add to one list. Consumers read the list back typed or as
 * Object[]. No property validates or derives anything; each one stores exactly what its setter
 * receives.
 */
using System;
using System.Collections.Generic;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;
using ItemData = GALDALOR.ShipRules.RuleServiceLibrary.ItemData<GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData>;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// The Results interface file defines a datatype that is used by both UI and RuleService. The UI receives a list of these result structures and need to know nothing about the
    /// lower workings of the design rule or indeed even which design rule is being used.
    /// </summary>
    [Serializable()]
    public class ResultsCSACorrBhdPlates
    {
        /// <summary>
        /// Every property in this class follows the same pattern: a private backing field read and
        /// written without checks. A string property therefore stays null until it is set, and a
        /// double reads 0 until it is set.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// Every attribute argument is given as a string literal, including numeric-looking ones
        /// such as ColumnType("0") and TargetColumn("-1"), so whatever reads them gets text, not
        /// numbers.
        /// </summary>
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
            set { _PanelScriptID = value; }
        }
        /// <summary>
        /// Panel and PanelScriptID are set separately, and nothing here keeps the name consistent
        /// with the ID.
        /// </summary>
        private string _Panel;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        [CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        private string _PlateScriptID;
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }
        /// <summary>
        /// The member is called Name, but its Name attribute gives the heading "Plate". Code refers
        /// to the property as Name, while the attribute carries "Plate".
        /// </summary>
        private string _Name;
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate name")]
        [CustomFormat(" ")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _EPPId;
        [Name("EPP Id")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("EPP identification")]
        [CustomFormat(" ")]
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId = value; }
        }
        private double _XPos;
        [Name("XPos")]
        [ParameterType("System.String")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x position")]
        [CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        /// <summary>
        /// StartY, StartZ, EndY and EndZ are stored independently in mm. Nothing requires the start
        /// to lie before the end on either axis.
        /// </summary>
        private double _StartY;
        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("y co-ordinate start point [mm]")]
        [CustomFormat(" ")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }
        private double _StartZ;
        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("z co-ordinate start point [mm]")]
        [CustomFormat(" ")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }
        private double _EndY;
        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("y co-ordinate end point [mm]")]
        [CustomFormat(" ")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }
        private double _EndZ;
        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("z co-ordinate end point [mm]")]
        [CustomFormat(" ")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }
        /// <summary>
        /// This is stored as text rather than bool. The description names the two expected values,
        /// Yes and No!, and CustomFormat pairs exactly those two strings with Green and Red.
        /// Another spelling such as "No" or "no!" matches neither entry.
        /// </summary>
        private string _isOK;
        [Name("isOK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Is requirement ok [Yes/No!]")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }
        /// <summary>
        /// The actual gross thicknesses here and the yield requirements below are kept side by
        /// side. The class does not compare them; the result of that comparison is whatever was
        /// written into isOK.
        /// </summary>
        private double _t_f_act_gr;
        [Name("t_f act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross flange thickness [mm]")]
        [CustomFormat(" ")]
        public double t_f_act_gr
        {
            get { return _t_f_act_gr; }
            set { _t_f_act_gr = value; }
        }
        private double _t_w_act_gr;
        [Name("t_w act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross web thickness [mm]")]
        [CustomFormat(" ")]
        public double t_w_act_gr
        {
            get { return _t_w_act_gr; }
            set { _t_w_act_gr = value; }
        }
        private double _t_f_yield_gr;
        [Name("t_f yield")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Yield requirement gross flange thickness [mm]")]
        [CustomFormat(" ")]
        public double t_f_yield_gr
        {
            get { return _t_f_yield_gr; }
            set { _t_f_yield_gr = value; }
        }
        private double _t_w_yield_gr;
        [Name("t_w yield")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Yield requirement gross web thickness [mm]")]
        [CustomFormat(" ")]
        public double t_w_yield_gr
        {
            get { return _t_w_yield_gr; }
            set { _t_w_yield_gr = value; }
        }
        /// <summary>
        /// The descriptions call t_1_gr the thicker plate and t_2_gr the thinner one, but nothing
        /// enforces t_1_gr &gt;= t_2_gr. The ordering depends on the caller.
        /// </summary>
        private double _t_1_gr;
        [Name("t 1")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Yield gross thickness of thicker plate [mm]")]
        [CustomFormat(" ")]
        public double t_1_gr
        {
            get { return _t_1_gr; }
            set { _t_1_gr = value; }
        }
        private double _t_2_gr;
        [Name("t 2")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Yield gross thickness of thinner plate [mm]")]
        [CustomFormat(" ")]
        public double t_2_gr
        {
            get { return _t_2_gr; }
            set { _t_2_gr = value; }
        }
        private double _t_c;
        [Name("t c")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition plate [mm]")]
        [CustomFormat(" ")]
        public double t_c
        {
            get { return _t_c; }
            set { _t_c = value; }
        }
        /// <summary>
        /// Pressure is kept in N/mm^2 and shown with two decimals. For example, a value of 0.25
        /// N/mm^2 equals 250 kN/m^2, because 1 N/mm^2 is 1000 kN/m^2.
        /// </summary>
        private double _P;
        [Name("P")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Pressure [N/mm^2]")]
        [CustomFormat(" ")]
        public double P
        {
            get { return _P; }
            set { _P = value; }
        }
        private double _b_p_flange;
        [Name("b p flange")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Breadth for flange plating, b f-cg [mm]")]
        public double b_p_flange
        {
            get { return _b_p_flange; }
            set { _b_p_flange = value; }
        }
        private double _b_p_web;
        [Name("b p web")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat(" ")]
        [Description("Breadth for web plating, b w-cg [mm]")]
        public double b_p_web
        {
            get { return _b_p_web; }
            set { _b_p_web = value; }
        }
        /// <summary>
        /// C_CB, beta_CB and alpha_CB are three separately stored coefficients. None is computed
        /// from another in this class.
        /// </summary>
        private double _C_CB;
        [Name("C CB")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Permissible bending stress coeff")]
        [CustomFormat(" ")]
        public double C_CB
        {
            get { return _C_CB; }
            set { _C_CB = value; }
        }
        private double _beta_CB;
        [Name("beta CB")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("beta CB coeff")]
        [CustomFormat(" ")]
        public double beta_CB
        {
            get { return _beta_CB; }
            set { _beta_CB = value; }
        }
        private double _alpha_CB;
        [Name("alpha CB")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("alpha CB coeff")]
        [CustomFormat(" ")]
        public double alpha_CB
        {
            get { return _alpha_CB; }
            set { _alpha_CB = value; }
        }
        private double _sigma_hg;
        [Name("sigma hg")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Hull girder bending stress [N/mm^2]")]
        [CustomFormat(" ")]
        public double sigma_hg
        {
            get { return _sigma_hg; }
            set { _sigma_hg = value; }
        }
        /// <summary>
        /// Like sigma_hg, R_eH is in N/mm^2, but its NumberOfDecimals is "0", whereas sigma_hg asks
        /// for two decimals.
        /// </summary>
        private double _R_eH;
        [Name("R eH")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress for plate [N/mm^2]")]
        [CustomFormat(" ")]
        public double R_eH
        {
            get { return _R_eH; }
            set { _R_eH = value; }
        }
        /// <summary>
        /// The grade is free text with no check against any list of grades.
        /// </summary>
        private string _Steel;
        [Name("Steel")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Grade of material")]
        [CustomFormat(" ")]
        public string Steel
        {
            get { return _Steel; }
            set { _Steel = value; }
        }

        /// <summary>
        /// IsMetaDataClass is used for C++/CLI wrapping.
        /// </summary>
        /// <returns>True, if the class contains meta data attributes</returns>
        public Boolean IsMetaDataClass()
        {
            // No member of this class assigns _isMetaDataClass, so a newly constructed instance
            // reports false here.
            return _isMetaDataClass;
        }
        /// <summary>
        /// GetMetaDataReference is used for C++/CLI wrapping.
        /// </summary>
        /// <returns>C++/CLI wrapper type full name</returns>
        public String GetMetaDataReference()
        {
            // This returns the fixed text "RowMetaData". That matches the name of the RowMetaData
            // type used in the ItemData alias at the top of the file.
            return _metaDataReference;
        }

        bool _isMetaDataClass;
        /// <summary>
        /// The value is set by the field initializer, and nothing in the class changes it
        /// afterwards.
        /// </summary>
        String _metaDataReference = "RowMetaData";
    }

    /// <summary>
    /// This is a typed list of result rows that inherits List&lt;T&gt;, so all List methods stay
    /// available. Only AddLocked takes _addLock; Add, AddObjectList and enumeration do not.
    /// Concurrent writers are covered only if every writer goes through AddLocked, and no reader
    /// runs while they add.
    /// </summary>
    public class ListResultsCSACorrBhdPlates : List<ResultsCSACorrBhdPlates>
    {



        public void AddLocked(Object objEntry)
        {
            // The lock is per instance, so two different lists never block each other. Two threads
            // adding to the same list are serialized here.
            lock (_addLock)
            {
                // The explicit cast throws InvalidCastException for an object of another type, and
                // nothing is added in that case. A null argument passes the cast and is stored as
                // a null entry.
                Add((ResultsCSACorrBhdPlates)objEntry);
            }
        }

        /// <summary>
        /// This builds a fresh list from untyped objects, in source order. A null objectList makes
        /// the foreach throw. If any element fails the cast, the exception leaves the method and
        /// the partly filled list is never returned.
        /// </summary>
        public static ListResultsCSACorrBhdPlates FromObjectList(List<Object> objectList)
        {
            ListResultsCSACorrBhdPlates typeList = new ListResultsCSACorrBhdPlates();
            foreach (Object obj in objectList)
            {
                // Each element is cast and added in turn. An empty source yields an empty list.
                typeList.Add((ResultsCSACorrBhdPlates)obj);
            }
            return typeList;
        }

        /// <summary>
        /// This appends to the existing list without locking and without clearing it first. If an
        /// element fails the cast, the elements before it stay added, so the list is left partly
        /// extended.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach (Object obj in objectList)
            {
                this.Add((ResultsCSACorrBhdPlates)obj);
            }
        }



        /// <summary>
        /// This copies element references, in order, into an Object[] sized to the list's Count.
        /// The result contains the same instances, not copies. For example, a list of 3 rows gives
        /// a 3-element array whose index 0 is typeList[0], and an empty list gives a zero-length
        /// array.
        /// </summary>
        public static Object[] ToObjectArray(List<ResultsCSACorrBhdPlates> typeList)
        {
            Object[] objectArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                // The explicit upcast to Object always succeeds. Null entries are copied as null.
                Object item = (Object)typeList[i];
                objectArray[i] = item;
            }
            return objectArray;
        }

        /// <summary>
        /// Returns an array of the objects stored in the list
        /// </summary>
        /// <returns>Object[] of all items in the list</returns>
        public Object[] ToObjectArray()
        {
            // The instance form hands the list itself to the static overload. That works because
            // ListResultsCSACorrBhdPlates is a List<ResultsCSACorrBhdPlates>.
            return ToObjectArray(this);
        }

        /// <summary>
        /// This lock object is created with each list instance and used only by AddLocked. It is
        /// private, so outside code cannot take the same lock.
        /// </summary>
        private Object _addLock = new object();

    }
}

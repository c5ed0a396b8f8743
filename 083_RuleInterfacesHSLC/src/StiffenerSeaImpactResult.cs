using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Object class for stiffener sea impact result
    /// </summary>
    [Serializable]
    public class StiffenerSeaImpactResult
    {
        /// <summary>
        /// Member is part of parameter data
        /// <para>The panel scriptID if it exists</para>
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// Member is part of parameter data
        /// <para>Panel name</para>
        /// </summary>
        private string _Panel;
        /// <summary>
        /// Member is part of parameter data
        /// <para>Name of stiffener scriptID</para>
        /// </summary>
        private string _StiffenerScriptID;
        /// <summary>
        /// Member is part of parameter data
        /// <para>Name of stiffener</para>
        /// </summary>
        private string _Name;
        /// <summary>
        /// Member is part of parameter data
        /// <para>Governing REQ</para>
        /// </summary>
        private string _GoverningReq;
        /// <summary>
        /// Member is part of parameter data
        /// <para>X coordinate [mm]</para>
        /// </summary>
        private double _XPos;
        /// <summary>
        /// Member is part of parameter data
        /// <para>Y coordinate [mm]</para>
        /// </summary>
        private double _YPos;
        /// <summary>
        /// Member is part of parameter data
        /// <para>Z coordinate [mm]</para>
        /// </summary>
        private double _ZPos;
        /// <summary>
        /// Member is part of parameter data
        /// <para>Profile Type</para>
        /// </summary>
        private string _ProfileType;
        /// <summary>
        /// Member is part of parameter data
        /// <para>Stiffener Dimension</para>
        /// </summary>
        private string _Dimension;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private string _IsOK;
        /// <summary>
        /// Member is part of model.
        /// <para>OK if required section modulus (with buckling check if applicable) is complied.</para>
        /// </summary>
        private string _Z_isOK;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _RelZ;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _Z_act;
        /// <summary>
        /// Member is part of model.
        /// <para>Required section modulus [cm3].</para>
        /// </summary>
        private double _Z_req;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _P;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _f1;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _s;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _l_bdg;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _l_shr;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _h_0;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _alpha;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _beta;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _x_Beta;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _sigma_all;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _A_act;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private double _A_req;
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private string _A_isOK;
        /// <summary>
        /// Model is the metadata class.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Member is part of parameter data
        /// <para>The panel scriptID if it exists.</para>
        /// </summary>
        [Name("PanelScriptID"), Description("Panel ID"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("2"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string PanelScriptID
        {
            // ColumnVisible is "2" here, while the name columns use "0". The identifier columns
            // share this visibility level.
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// Member is part of parameter data
        /// <para>Defines name of entry.</para>
        /// </summary>
        [Name("Panel"), Description("Panel name"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), CustomFormat(" "), 
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        /// <summary>
        /// Member is part of parameter data
        /// <para>Defines scriptID of entry.</para>
        /// </summary>
        [Name("StiffenerScriptID"), Description("Stiffener identification"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("2"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// Member is part of parameter data
        /// <para>Stiffener name.</para>
        /// </summary>
        [Name("Stiffener"), Description("Stiffener number"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), CustomFormat(" "), 
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Member is part of parameter data
        /// <para>Governing requirement.</para>
        /// </summary>
        [Name("Governing Req."), Description("Bow impact / Bottom slamming / Stern slamming"), ParameterType("System.String"), ColumnType("0"), ColumnVisible("0"), CustomFormat(" "), 
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string GoverningReq
        {
            get { return _GoverningReq; }
            set { _GoverningReq = value; }
        }

        /// <summary>
        /// Member is part of parameter data
        /// <para>x-position.</para>
        /// </summary>
        [Name("X Pos"), Description("x-position [mm]"), ParameterType("System.Double"), ColumnType("4"), ColumnVisible("1"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public double XPos
        {
            // XPos is the only column with ColumnType "4". The table treats it differently from
            // the other numeric columns, which use "1" or "0".
            get { return _XPos; }
            set { _XPos = value; }
        }
        /// <summary>
        /// Member is part of parameter data
        /// <para>y-position.</para>
        /// </summary>
        [Name("Y Pos"), Description("y co-ordinate [mm]"), ParameterType("System.Double"), ColumnType("1"), ColumnVisible("1"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }
        /// <summary>
        /// Member is part of parameter data
        /// <para>z-position.</para>
        /// </summary>
        [Name("Z Pos"), Description("z co-ordinate [mm]"), ParameterType("System.Double"), ColumnType("1"), ColumnVisible("1"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }
        /// <summary>
        /// Member is part of parameter data
        /// <para>Profile type.</para>
        /// </summary>
        [Name("Profile type"), Description("Profile type"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), CustomFormat(" "), 
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string ProfileType
        {
            get { return _ProfileType; }
            set { _ProfileType = value; }
        }


        /// <summary>
        /// Member is part of parameter data
        /// <para>Stiffener Dimension</para>
        /// </summary>
        [Name("Dimension"), Description("Stiffener dimension"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("0"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("Sea imp OK"), Description("Yes/No!"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("3"), CustomFormat("Yes=Green;No!=Red"),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string IsOK
        {
            // CustomFormat colours cells by exact text match, so the stored values must be exactly
            // "Yes" or "No!". Any other spelling gets no colour.
            get { return _IsOK; }
            set { _IsOK = value; }
        }

        /// <summary>
        /// Member is part of model.
        /// <para>OK if required section modulus (with buckling check if applicable) is complied.</para>
        /// </summary>
        [Name("Z sea imp OK"), Description("Yes/No!"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), CustomFormat("Yes=Green;No!=Red"),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string Z_isOK
        {
            // This uses the same "Yes" / "No!" text convention as IsOK, so the colour mapping
            // applies.
            get { return _Z_isOK; }
            set { _Z_isOK = value; }
        }

        /// <summary>
        /// Member is part of model
        /// <para>Relative section modulus compliance.</para>
        /// </summary>
        [Name("Rel Z"), Description("% compliance: Z act net/Z sea imp net * 100"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), CustomFormat("Min=80;Max=120"),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public double RelZ
        {
            // The percentage is stored here and not computed from Z_act and Z_req. For example,
            // Z_act 90 cm3 against Z_req 100 cm3 should be stored as 90. The Min=80;Max=120 format
            // bounds the display band around full compliance.
            get { return _RelZ; }
            set { _RelZ = value; }
        }


        /// <summary>
        /// Member is part of model.
        /// </summary>
        [Name("Z act"), Description("Actual section modulus [cm3]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), CustomFormat(" "),
         NumberOfDecimals("1"), TargetColumn("-1")]
        public double Z_act
        {
            get { return _Z_act; }
            set { _Z_act = value; }
        }

        /// <summary>
        /// Member is part of model. 
        /// <para>Required section modulus [cm3].</para>
        /// </summary>
        [Name("Z sea imp"), Description("Required section modulus [cm3]"), ParameterType("System.Double"), ColumnType("3"), ColumnVisible("3"), CustomFormat(" "),
         NumberOfDecimals("1"), TargetColumn("13")]
        public double Z_req
        {
            // TargetColumn "13" links this column to another column by index, unlike the "-1" used
            // by columns without a link. Reordering the properties can break that link.
            get { return _Z_req; }
            set { _Z_req = value; }
        }
 
        /// <summary>
        /// Member is part of model.
        /// </summary>
        [Name("P"), Description("Design impact pressure [kN/m^2]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), CustomFormat(" "),
         NumberOfDecimals("1"), TargetColumn("-1")]
        public double P
        {
            // This is stored as given in kN/m^2. Nothing here checks its sign or range.
            get { return _P; }
            set { _P = value; }
        }


        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("f1"), Description("Material factor"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), CustomFormat(" "),
         NumberOfDecimals("2"), TargetColumn("-1")]
        public double f1
        {
            get { return _f1; }
            set { _f1 = value; }
        }
        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("s"), Description("Stiffener spacing [mm]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public double s
        {
            get { return _s; }
            set { _s = value; }
        }
        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("l_bdg"), Description("Effective bending span [mm]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public double l_bdg
        {
            get { return _l_bdg; }
            set { _l_bdg = value; }
        }
        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("l_shr"), Description("Effective shear span [mm]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("0"), CustomFormat(" "),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public double l_shr
        {
            get { return _l_shr; }
            set { _l_shr = value; }
        }

        /// <summary>
        /// Member is part of model.
        /// </summary>
        [Name("h 0"), Description("Vertical distance from water line to point considered, bow impact / stern slamming [m]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("1"), CustomFormat(" "),
         NumberOfDecimals("2"), TargetColumn("-1")]
        public double h_0
        {
            // The unit here is metres, while XPos, YPos, ZPos, s and the spans are in millimetres,
            // so convert before mixing them.
            get { return _h_0; }
            set { _h_0 = value; }
        }
        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("alpha"), Description("Flare angle, bow impact [deg]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("1"), CustomFormat(" "),
         NumberOfDecimals("1"), TargetColumn("-1")]
        public double alpha
        {
            get { return _alpha; }
            set { _alpha = value; }
        }
        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("beta"), Description("Waterline angle, bow impact [deg]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("1"), CustomFormat(" "),
         NumberOfDecimals("1"), TargetColumn("-1")]
        public double beta
        {
            get { return _beta; }
            set { _beta = value; }
        }
        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("x_Beta"), Description("Deadrise angle at XPos [deg]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("1"),
         NumberOfDecimals("1"), TargetColumn("-1")]
        public double x_Beta
        {
            // Unlike most columns, this one has no CustomFormat attribute. Display code must cope
            // with that attribute being absent.
            get { return _x_Beta; }
            set { _x_Beta = value; }
        }
        /// <summary>
        /// Member is part of model
        /// </summary>
        [Name("sigma_all"), Description("Allowable stress [N/mm^2]"), ParameterType("System.Double"), ColumnType("0"), ColumnVisible("1"),
         NumberOfDecimals("1"), TargetColumn("-1")]
        public double sigma_all
        {
            // Unlike most columns, this one has no CustomFormat attribute. Display code must cope
            // with that attribute being absent.
            get { return _sigma_all; }
            set { _sigma_all = value; }
        }
        /// <summary>
        /// Member is part of model.
        /// </summary>
        [Name("A_shear_act"), Description("Actual shear area [cm^2]"), ParameterType("System.Double"), ColumnType("1"), ColumnVisible("0"),
         NumberOfDecimals("2"), TargetColumn("-1")]
        public double A_act
        {
            get { return _A_act; }
            set { _A_act = value; }
        }
        /// <summary>
        /// Member is part of model
        /// <para>Required shear area [cm^2].</para>
        /// </summary>
        [Name("A_shear_req"), Description("Required shear area [cm^2]"), ParameterType("System.Double"), ColumnType("3"), ColumnVisible("0"),
         NumberOfDecimals("2"), TargetColumn("25")] 
        public double A_req
        {
            // TargetColumn "25" is an index into the column set, like Z_req's "13". Adding or
            // removing a property before it can shift what it points to.
            get { return _A_req; }
            set { _A_req = value; }
        }
        /// <summary>
        /// Member is part of model
        /// <para>Shear area OK if complied</para>
        /// </summary>
        [Name("A sea imp OK"), Description("Yes/No!"), ParameterType("System.String"), ColumnType("3"), ColumnVisible("0"), CustomFormat("Yes=Green;No!=Red"),
         NumberOfDecimals("0"), TargetColumn("-1")]
        public string A_isOK
        {
            // This uses the same "Yes" / "No!" text convention as IsOK, so the colour mapping
            // applies.
            get { return _A_isOK; }
            set { _A_isOK = value; }
        }

        /// <summary>
        /// Returns property with delegate name (used for data reference).
        /// </summary>
        /// <returns>String.</returns>
        public string GetMetaDataReference()
        {
            // The value is fixed at "RowMetaData" and no member of this class changes it. Table
            // code can use it to find the row metadata by name.
            return _metaDataReference;
        }
        /// <summary>
        /// Member is part of model.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Returns boolean true if class is an metadata class - means that this is base class for metadata.
        /// </summary>
        /// <returns>Boolean.</returns>
        public bool IsMetaDataClass()
        {
            // No member of this class assigns this field, so it reads false unless something
            // outside the class sets it, such as deserialisation.
            return _isMetaDataClass;
        }
    }


    /// <summary>
    /// LIST class for StiffenerSeaImpactResult
    /// </summary>
    public class ListStiffenerSeaImpactResult : List<StiffenerSeaImpactResult>
    {
        /// <summary>
        /// Add member to list.
        /// </summary>
        /// <param name="objEntry">StiffenerSeaImpactResult member.</param>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The lock is per list instance and only serialises calls to AddLocked on that
                // list. Plain Add, AddObjectList, enumeration and ToObjectArray do not take it, so
                // they must not run at the same time as AddLocked.
                Add((StiffenerSeaImpactResult)objEntry);
            }
        }

        /// <summary>
        /// The lock object is created per instance and never exposed, so locking on it cannot
        /// contend with outside code locking on the list itself.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Creates a List&lt;StiffenerSeaImpactResult&gt;
        /// </summary>
        /// <param name="objectList">List&lt;object&gt;</param>
        /// <returns>List&lt;StiffenerSeaImpactResult&gt;</returns>
        public static ListStiffenerSeaImpactResult FromObjectList(List<object> objectList)
        {
            // Returns a new list, even when objectList is empty. A null objectList throws at the
            // foreach before anything is built.
            ListStiffenerSeaImpactResult tempList = new ListStiffenerSeaImpactResult();
            foreach (object obj in objectList)
            {
                // The first element that is not a StiffenerSeaImpactResult throws
                // InvalidCastException, and the partly filled list is discarded. Null elements are
                // kept as nulls.
                tempList.Add((StiffenerSeaImpactResult)obj);
            }
            return tempList;
        }

        /// <summary>
        /// Adds a List&lt;object&gt; to a list of type StiffenerSeaImpactResult.
        /// </summary>
        /// <param name="objectList">List&lt;object&gt;</param>
        public void AddObjectList(List<object> objectList)
        {
            // This method does not take _addLock. It must not overlap with AddLocked or other
            // writers on the same list.
            foreach (object obj in objectList)
            {
                // Elements are appended one by one, so a failing cast midway leaves the earlier
                // elements already added to this list.
                Add((StiffenerSeaImpactResult)obj);
            }
        }

        /// <summary>
        /// Creates an object[] from a List&lt;StiffenerSeaImpactResult&gt;
        /// </summary>
        /// <param name="typeList">List&lt;StiffenerSeaImpactResult&gt;</param>
        /// <returns>object[]</returns>
        public static object[] ToObjectArray(List<StiffenerSeaImpactResult> typeList)
        {
            // The array length is fixed from the count at entry. An empty list gives an empty
            // array, and a null list throws here.
            object[] tempList = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                object tempObject = typeList[i];
                // Only references are copied. The array and the list share the same result
                // objects, so edits made through either are seen by both.
                tempList[i] = tempObject;
            }
            return tempList;
        }

        /// <summary>
        /// Creates an object[] from this list.
        /// </summary>
        /// <returns>object[]</returns>
        public object[] ToObjectArray()
        {
            // The list passes itself, so the static overload's snapshot and sharing rules apply
            // unchanged.
            return ToObjectArray(this);
        }
    }
}

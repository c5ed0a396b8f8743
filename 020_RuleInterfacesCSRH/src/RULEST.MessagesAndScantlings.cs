/*
 * Defines record classes that each carry one row of values (Message, RuleSectionScantlings,
 * PlateSeaImpactResult), plus typed list classes that move entries between untyped object
 * collections and typed lists. Each list class casts incoming objects to its element type, so a
 * wrong type raises InvalidCastException. Its ToObjectArray copies element references back out, in
 * the same order. Only AddLocked takes a per-list lock; the other list methods do not. Every
 * record class has the same pair of methods: IsMetaDataClass, which returns false in all three,
 * and GetMetaDataReference, which returns a fixed string set at field initialisation.
 */
namespace RuleInterfaces.CSRH
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using GALDALOR.ShipRules.Common.Model;
    using GALDALOR.ShipRules.Common.Model.MetaData;
    using  RuleInterfaces;

    /// <summary>
    /// Typed list of RULEST entries, with cast-based conversion to and from object collections and
    /// a lock used only by AddLocked.
    /// </summary>
    public class ListRULEST : List<RULEST>
    {
        /// <summary>
        /// Casts inside the lock, so a non-RULEST argument throws InvalidCastException before Add
        /// runs; the lock statement still releases the lock and the list is unchanged. Only callers
        /// that also go through AddLocked are serialized against this call, because Add,
        /// AddObjectList and readers never take _addLock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(this._addLock)
            {
                this.Add((RULEST)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in input order; an empty objectList gives an empty list, and a null
        /// objectList throws when the foreach starts. If a cast fails partway, the exception
        /// propagates and the partly filled list is never returned.
        /// </summary>
        public static ListRULEST FromObjectList(List<object> objectList)
        {
            var listRULEST = new ListRULEST();
            foreach (var item in objectList) listRULEST.Add((RULEST)item);
            return listRULEST;
        }

        /// <summary>
        /// Appends in input order without taking _addLock. A cast failure stops the loop, and any
        /// items before the bad one stay appended, so the list can be left partly extended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList) this.Add((RULEST)item);
        }

        /// <summary>
        /// Allocates an array of exactly typeList.Count slots and copies references index by index.
        /// For example, a list [a, b, c] gives an object[3] holding a, b, c at indices 0, 1, 2. An
        /// empty list gives a zero-length array, and the elements themselves are shared, not
        /// cloned.
        /// </summary>
        public static System.Object[] ToObjectArray(List<RULEST> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var item = typeList[i];
                returnArray[i] = item;
            }
            return returnArray;
        }
        /// <summary>
        /// Passes this list to the static overload, so the result is a snapshot of the current
        /// count and order.
        /// </summary>
        public System.Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        /// <summary>
        /// One lock object per list instance, created with the list, so AddLocked on two different
        /// lists never blocks each other. Being private, it cannot be locked by outside code.
        /// </summary>
        private System.Object _addLock = new System.Object();
    }

    /// <summary>
    /// Message
    /// </summary>
    [Serializable]
    public class Message
    {
        /// <summary>
        /// Plain backing fields; no setter validates or transforms a value, so each property
        /// returns exactly what was last assigned, or the type default if nothing was assigned.
        /// </summary>
        private double _XPos;
        private string _CalculationModuleName;
        private string _Type;
        private string _Text;
        private string _Description;
        /// <summary>
        /// Both meta-data fields have no setter and are never reassigned in this class, so every
        /// Message reports false and the reference RowMetaData.
        /// </summary>
        private bool _isMetaDataClass = false;
        private string _metaDataReference = @"RowMetaData";
        /// <summary>
        /// XPos
        /// </summary>

        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        /// <summary>
        /// CalculationModuleName
        /// </summary>

        public string CalculationModuleName
        {
            get { return _CalculationModuleName; }
            set { _CalculationModuleName = value; }
        }
        /// <summary>
        /// Type
        /// </summary>

        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// Text
        /// </summary>
        [NumberCharactersInHDF5(200)]
        [UseUTF8EncodingInHDF5(true)]
        public string Text
        {
            // The string is stored as given. No length check is applied here, so the 200 in the
            // attribute above is left to whatever code reads that attribute.
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// Description
        /// </summary>
        [NumberCharactersInHDF5(200)]
        [UseUTF8EncodingInHDF5(true)]
        public string Description
        {
            // Same as Text: stored unchanged, with no length or encoding handling in the accessor
            // itself.
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Returns the field initialised to false, which this class never changes.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the fixed reference RowMetaData, the same value that PlateSeaImpactResult uses.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }

    /// <summary>
    /// Typed list of Message entries, built the same way as ListRULEST. Because Message is a class,
    /// a null entry casts without error and is added as a null element.
    /// </summary>
    public class ListMessage : List<Message>
    {
        /// <summary>
        /// Only the cast and Add run under the lock. A wrong type throws InvalidCastException and
        /// leaves the list unchanged.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(this._addLock)
            {
                this.Add((Message)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list; a failed cast discards it, and a null objectList throws at the
        /// foreach.
        /// </summary>
        public static ListMessage FromObjectList(List<object> objectList)
        {
            var listMessage = new ListMessage();
            foreach (var item in objectList) listMessage.Add((Message)item);
            return listMessage;
        }

        /// <summary>
        /// Not locked, and not atomic: entries before a failing cast remain in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList) this.Add((Message)item);
        }

        /// <summary>
        /// Copies references into a new array of the same length and order; an empty list gives an
        /// empty array.
        /// </summary>
        public static System.Object[] ToObjectArray(List<Message> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var item = typeList[i];
                returnArray[i] = item;
            }
            return returnArray;
        }
        public System.Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        /// <summary>
        /// Per-instance lock used by AddLocked alone.
        /// </summary>
        private System.Object _addLock = new System.Object();
    }


    /// <summary>
    /// RuleSectionScantlings
    /// </summary>
    [Serializable]
    public class RuleSectionScantlings
        {
        /// <summary>
        /// The only data value of this record; its accessors store and return it unchanged, and it
        /// defaults to 0.
        /// </summary>
        private int _dummy;
        private bool _isMetaDataClass = false;
        /// <summary>
        /// Unlike Message and PlateSeaImpactResult, this class returns an empty string from
        /// GetMetaDataReference.
        /// </summary>
        private string _metaDataReference = @"";
        /// <summary>
        /// dummy
        /// </summary>
    
        public int dummy
        {
            get { return _dummy; }
            set { _dummy = value; }
        }

        public bool IsMetaDataClass()
        {
            // Always false for this class, because the field is never reassigned.
            return _isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            // Returns the empty reference set in the field initialiser above.
            return _metaDataReference;
        }
    }

    /// <summary>
    /// Typed list of RuleSectionScantlings, following the same cast, lock and copy rules as the
    /// other list classes here.
    /// </summary>
    public class ListRuleSectionScantlings : List<RuleSectionScantlings>
    {
        /// <summary>
        /// The lock covers only this call's cast and Add; a wrong type throws InvalidCastException
        /// and leaves the list unchanged.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(this._addLock)
            {
                this.Add((RuleSectionScantlings)objEntry);
            }
        }

        /// <summary>
        /// A failed cast propagates and the partial new list is dropped; a null objectList throws
        /// at the foreach.
        /// </summary>
        public static ListRuleSectionScantlings FromObjectList(List<object> objectList)
        {
            var listRuleSectionScantlings = new ListRuleSectionScantlings();
            foreach (var item in objectList) listRuleSectionScantlings.Add((RuleSectionScantlings)item);
            return listRuleSectionScantlings;
        }

        /// <summary>
        /// Not locked; a failing cast leaves the earlier entries appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList) this.Add((RuleSectionScantlings)item);
        }

        /// <summary>
        /// Produces an array of the same length and order holding the same references, not copies
        /// of the records.
        /// </summary>
        public static System.Object[] ToObjectArray(List<RuleSectionScantlings> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var item = typeList[i];
                returnArray[i] = item;
            }
            return returnArray;
        }
        public System.Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        /// <summary>
        /// Private per-list lock object used only by AddLocked.
        /// </summary>
        private System.Object _addLock = new System.Object();
    }

    /// <summary>
    /// PlateSeaImpactResult
    /// </summary>
    [Serializable]
    public class PlateSeaImpactResult
    {
        /// <summary>
        /// Backing fields for one result row. Every property below is a direct get and set, so this
        /// class computes none of these values; callers must fill them consistently, and unset
        /// doubles read as 0 while unset strings read as null.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Name;
        private string _EPPId;
        private string _GoverningReq;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        /// <summary>
        /// The OK flag is kept as text, not as a bool. The CustomFormat on its property pairs the
        /// strings Yes and No! with colours, but the setter accepts any string.
        /// </summary>
        private string _isOK;
        private double _t_c;
        private double _t_act_gr;
        private double _t_req_gr;
        private double _b;
        private double _P;
        private double _alpha_p;
        private double _C_a;
        private double _C_d;
        private double _R_eH;
        private double _f_FB;
        private double _h_0;
        private double _h_fb;
        private double _alpha_wl;
        private double _gamma_wl;
        /// <summary>
        /// Per the Description attributes, Case chooses between empty-tank and full-tank slamming,
        /// and C_SLet and C_SLft hold the coefficient for each case; nothing here links Case to
        /// either coefficient.
        /// </summary>
        private string _Case;
        private double _f_SL;
        private double _C_SLet;
        private double _C_SLft;
        private double _C_1;
        private bool _isMetaDataClass = false;
        private string _metaDataReference = @"RowMetaData";
        /// <summary>
        /// PanelScriptID
        /// </summary>
        [Name(@"PanelScriptID")]
        [ParameterType(@"System.String")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"2")]
        [Description(@"Panel ID")]
        [CustomFormat(@" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        /// <summary>
        /// Panel
        /// </summary>
        [Name(@"Panel")]
        [ParameterType(@"System.String")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [CustomFormat(@" ")]
        [Description(@"Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        /// <summary>
        /// PlateScriptID
        /// </summary>
        [Name(@"PlateScriptID")]
        [ParameterType(@"System.String")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"2")]
        [Description(@"Plate scriptId")]
        [CustomFormat(@" ")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }
        /// <summary>
        /// Name
        /// </summary>
        [Name(@"Plate")]
        [ParameterType(@"System.String")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [CustomFormat(@" ")]
        [Description(@"Plate name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// EPP Id
        /// </summary>
        [ParameterType(@"System.String")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [CustomFormat(@" ")]
        [Name(@"EPP id")]
        [Description(@"EPP for t_min")]
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId = value; }
        }
        /// <summary>
        /// GoverningReq
        /// </summary>
        [Name(@"Governing Req.")]
        [ParameterType(@"System.String")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [Description(@"Bow impact / Bottom slamming")]
        [CustomFormat(@" ")]
        public string GoverningReq
        {
            get { return _GoverningReq; }
            set { _GoverningReq = value; }
        }
        /// <summary>
        /// XPos
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"4")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"x-position [mm]")]
        [CustomFormat(@" ")]
        [Name("X Pos")]
        public double XPos
        {
            // Per the Description attributes, positions and thicknesses are in mm while h_0 and
            // h_fb are in m, and P is in kN/m^2. A value copied between these fields needs unit
            // conversion, because no accessor converts anything.
            get { return _XPos; }
            set { _XPos = value; }
        }
        /// <summary>
        /// StartY
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"y co-ordinate start point [mm]")]
        [CustomFormat(@" ")]
        [Name(@"Start Y")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }
        /// <summary>
        /// StartZ
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"z co-ordinate start point [mm]")]
        [CustomFormat(@" ")]
        [Name(@"Start Z")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }
        /// <summary>
        /// EndY
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"y co-ordinate end point [mm]")]
        [CustomFormat(@" ")]
        [Name(@"End Y")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }
        /// <summary>
        /// EndZ
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"z co-ordinate end point [mm]")]
        [CustomFormat(@" ")]
        [Name(@"End Z")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }
        /// <summary>
        /// isOK
        /// </summary>
        [ParameterType(@"System.String")]
        [ColumnType(@"3")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [Description(@"Yes/No!")]
        [CustomFormat(@"Yes=Green;No!=Red")]
        [Name(@"t sea imp OK")]
        public string isOK
        {
            // Returns the stored text as is; a value spelled differently from Yes or No! is still
            // kept.
            get { return _isOK; }
            set { _isOK = value; }
        }
        /// <summary>
        /// t_c
        /// </summary>
        [Name(@"tc")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [Description(@"Corrosion addition plate [mm]")]
        [CustomFormat(@" ")]
        public double t_c
        {
            get { return _t_c; }
            set { _t_c = value; }
        }
        /// <summary>
        /// t_act_gr
        /// </summary>
        [Name(@"t act gr")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [Description(@"Actual gross thickness of plate [mm]")]
        [CustomFormat(@" ")]
        public double t_act_gr
        {
            get { return _t_act_gr; }
            set { _t_act_gr = value; }
        }
        /// <summary>
        /// t_req_gr
        /// </summary>
        [Name(@"t sea imp gr")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"3")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"13")]
        [ColumnVisible(@"3")]
        [Description(@"Required gross thickness of outer shell plate, impact pressure [mm]")]
        [CustomFormat(@" ")]
        public double t_req_gr
        {
            // This is the only property in the class whose TargetColumn is not -1, and it alone
            // pairs ColumnType 3 with ColumnVisible 3. Altering those attributes changes how this
            // column stands apart from the rest.
            get { return _t_req_gr; }
            set { _t_req_gr = value; }
        }
        /// <summary>
        /// b
        /// </summary>
        [Name(@"b")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [Description(@"Short side length of EPP [mm]")]
        [CustomFormat(@" ")]
        public double b
        {
            get { return _b; }
            set { _b = value; }
        }
        /// <summary>
        /// P
        /// </summary>
        [Name(@"P")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [Description(@"Design impact pressure [kN/m^2]")]
        [CustomFormat(@"ProfilePlot")]
        public double P
        {
            // This is the only property whose CustomFormat is ProfilePlot rather than a blank or a
            // colour map.
            get { return _P; }
            set { _P = value; }
        }
        /// <summary>
        /// alpha_p
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"2")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [Description(@"Correction factor for panel aspect ratio")]
        [CustomFormat(@" ")]
        [Name("alpha p")]
        public double alpha_p
        {
            get { return _alpha_p; }
            set { _alpha_p = value; }
        }
        /// <summary>
        /// C_a
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [CustomFormat(@" ")]
        [Description(@"Permissible bending stress coefficient")]
        [Name("C a")]
        public double C_a
        {
            get { return _C_a; }
            set { _C_a = value; }
        }
        /// <summary>
        /// C_d
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [CustomFormat(@" ")]
        [Description(@"Plate capacity correction coefficient")]
        [Name("C d")]
        public double C_d
        {
            get { return _C_d; }
            set { _C_d = value; }
        }
        /// <summary>
        /// R_eH
        /// </summary>
        [Name(@"ReH")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"1")]
        [NumberOfDecimals(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"0")]
        [Description(@"Minimum yield stress for plate [N/mm^2]")]
        [CustomFormat(@" ")]
        public double R_eH
        {
            get { return _R_eH; }
            set { _R_eH = value; }
        }
        /// <summary>
        /// f_FB
        /// </summary>
        [Name(@"f FB")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Shear force distribution factor")]
        [CustomFormat(@" ")]
        public double f_FB
        {
            get { return _f_FB; }
            set { _f_FB = value; }
        }
        /// <summary>
        /// h_0
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"3")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Vertical distance from water line to point considered, bow impact [m]")]
        [CustomFormat(@" ")]
        [Name("h 0")]
        public double h_0
        {
            get { return _h_0; }
            set { _h_0 = value; }
        }
        /// <summary>
        /// h_fb
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"3")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Vertical distance from water line to highest deck at side, bow impact [m]")]
        [CustomFormat(@" ")]
        [Name("h fb")]
        public double h_fb
        {
            get { return _h_fb; }
            set { _h_fb = value; }
        }
        /// <summary>
        /// alpha_wl
        /// </summary>
        [Name(@"alpha wl")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [Description(@"Waterline angle, bow impact [deg]")]
        [CustomFormat(@" ")]
        [ColumnVisible(@"1")]
        public double alpha_wl
        {
            get { return _alpha_wl; }
            set { _alpha_wl = value; }
        }
        /// <summary>
        /// gamma_wl
        /// </summary>
        [Name(@"gamma wl")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [Description(@"Flare angle, bow impact [deg]")]
        [CustomFormat(@" ")]
        [ColumnVisible(@"1")]
        public double gamma_wl
        {
            get { return _gamma_wl; }
            set { _gamma_wl = value; }
        }
        /// <summary>
        /// Case
        /// </summary>
        [ParameterType(@"System.String")]
        [ColumnType(@"0")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Bottom slamming: Case 1 (empty ballast tank or void) / Case 2 (full ballast tank)")]
        [CustomFormat(@" ")]
        [Name(@"Case")]
        public string Case
        {
            // Case is the only property in this class with no NumberOfDecimals attribute, and its
            // text is stored unchecked.
            get { return _Case; }
            set { _Case = value; }
        }
        /// <summary>
        /// f_SL
        /// </summary>
        [Name(@"f SL")]
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"1")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Longitudinal slamming distribution factor")]
        [CustomFormat(@" ")]
        public double f_SL
        {
            get { return _f_SL; }
            set { _f_SL = value; }
        }
        /// <summary>
        /// C_SLet
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"3")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Slamming coefficient for Case 1 (empty ballast tank or void)")]
        [CustomFormat(@" ")]
        [Name("C SL-et")]
        public double C_SLet
        {
            // Described as the Case 1 coefficient; it is stored independently of Case and of
            // C_SLft, so both can be set at once.
            get { return _C_SLet; }
            set { _C_SLet = value; }
        }
        /// <summary>
        /// C_SLft
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"3")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Slamming coefficient for Case 2 (full ballast tank)")]
        [CustomFormat(@" ")]
        [Name("C SL-ft")]
        public double C_SLft
        {
            get { return _C_SLft; }
            set { _C_SLft = value; }
        }
        /// <summary>
        /// C_1
        /// </summary>
        [ParameterType(@"System.Double")]
        [ColumnType(@"0")]
        [NumberOfDecimals(@"3")]
        [TargetColumn(@"-1")]
        [ColumnVisible(@"1")]
        [Description(@"Slamming pressure coefficient depending on ship’s length")]
        [CustomFormat(@" ")]
        [Name("C 1")]
        public double C_1
        {
            get { return _C_1; }
            set { _C_1 = value; }
        }

        /// <summary>
        /// Always false, because _isMetaDataClass is initialised to false and never assigned again.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns RowMetaData, the same fixed reference that Message returns.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}

/*
 * Defines a serializable record of plate identifiers, three position doubles, an integer case with
 * description and a set of result fields, mostly doubles, with FatigueOK and SNclass held as text.
 * Each value is a bare get/set property over a private field, with no attributes and no checks.
 * ListPlateFinalResultsFreeEdge collects these records, converting from List<object> by casting
 * and out to object[] by copying references.
 */
namespace RuleInterfaces.GALRETO {
    using System;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using System.Collections.Generic;
    using System.Linq;
    [System.Serializable()]
    public class PlateFinalResultsFreeEdge {
        /// <summary>
        /// Strings such as RowID start null, doubles start at 0.0 and Case starts at 0. A record
        /// built but never filled therefore reports zeros rather than missing values for every
        /// number.
        /// </summary>
        private string _RowID;

        private string _PanelScriptID;

        private string _Panel;

        /// <summary>
        /// This type carries both PanelScriptID and PlateScriptID, matching the ID spelling of
        /// HotSpotLoadCondPlate rather than the Id spelling of FatiguePlateIntermediateResult.
        /// </summary>
        private string _PlateScriptID;

        private string _Plate;

        private string _EPPId;

        private double _XPos;

        private double _y;

        private double _z;

        private int _Case;

        private string _CaseDescription;

        /// <summary>
        /// f_material and f_thick are stored as given; nothing in the class combines them into any
        /// other field.
        /// </summary>
        private double _f_material;

        private double _f_thick;

        /// <summary>
        /// FatigueOK is text, not bool, so the class accepts any string, including null; nothing
        /// limits it to two values.
        /// </summary>
        private string _FatigueOK;

        /// <summary>
        /// T_F_Min, T_F and Rel_T_F are independent fields. Setting T_F does not refresh Rel_T_F,
        /// so callers that need both consistent must assign both.
        /// </summary>
        private double _T_F_Min;

        private double _Req_FatClass;

        private double _Permissible_K;

        private double _T_DF;

        private double _T_C_25;

        private double _D_air;

        private double _D;

        private double _T_F;

        private double _Rel_T_F;

        /// <summary>
        /// SNclass is a free string, independent of the numeric Req_FatClass field.
        /// </summary>
        private string _SNclass;

        private bool _isMetaDataClass;

        private string _metaDataReference = "";

        /// <summary>
        /// Like every property in the class, this is a straight field read and write with no
        /// validation.
        /// </summary>
        public string RowID {
            get {
                return this._RowID;
            }
            set {
                this._RowID = value;
            }
        }

        public string PanelScriptID {
            get {
                return this._PanelScriptID;
            }
            set {
                this._PanelScriptID = value;
            }
        }

        public string Panel {
            get {
                return this._Panel;
            }
            set {
                this._Panel = value;
            }
        }

        public string PlateScriptID {
            get {
                return this._PlateScriptID;
            }
            set {
                this._PlateScriptID = value;
            }
        }

        public string Plate {
            get {
                return this._Plate;
            }
            set {
                this._Plate = value;
            }
        }

        public string EPPId {
            get {
                return this._EPPId;
            }
            set {
                this._EPPId = value;
            }
        }

        public double XPos {
            get {
                return this._XPos;
            }
            set {
                this._XPos = value;
            }
        }

        public double y {
            get {
                return this._y;
            }
            set {
                this._y = value;
            }
        }

        public double z {
            get {
                return this._z;
            }
            set {
                this._z = value;
            }
        }

        public int Case {
            get {
                return this._Case;
            }
            set {
                this._Case = value;
            }
        }

        public string CaseDescription {
            get {
                return this._CaseDescription;
            }
            set {
                this._CaseDescription = value;
            }
        }

        public double f_material {
            get {
                return this._f_material;
            }
            set {
                this._f_material = value;
            }
        }

        public double f_thick {
            get {
                return this._f_thick;
            }
            set {
                this._f_thick = value;
            }
        }

        public string FatigueOK {
            get {
                return this._FatigueOK;
            }
            set {
                this._FatigueOK = value;
            }
        }

        public double T_F_Min {
            get {
                return this._T_F_Min;
            }
            set {
                this._T_F_Min = value;
            }
        }

        public double Req_FatClass {
            get {
                return this._Req_FatClass;
            }
            set {
                this._Req_FatClass = value;
            }
        }

        public double Permissible_K {
            get {
                return this._Permissible_K;
            }
            set {
                this._Permissible_K = value;
            }
        }

        public double T_DF {
            get {
                return this._T_DF;
            }
            set {
                this._T_DF = value;
            }
        }

        public double T_C_25 {
            get {
                return this._T_C_25;
            }
            set {
                this._T_C_25 = value;
            }
        }

        public double D_air {
            get {
                return this._D_air;
            }
            set {
                this._D_air = value;
            }
        }

        public double D {
            get {
                return this._D;
            }
            set {
                this._D = value;
            }
        }

        public double T_F {
            get {
                return this._T_F;
            }
            set {
                this._T_F = value;
            }
        }

        public double Rel_T_F {
            get {
                return this._Rel_T_F;
            }
            set {
                this._Rel_T_F = value;
            }
        }

        public string SNclass {
            get {
                return this._SNclass;
            }
            set {
                this._SNclass = value;
            }
        }

        /// <summary>
        /// Returns a flag that no member of this class sets, so the result is the bool default
        /// false.
        /// </summary>
        public bool IsMetaDataClass() {
            return this._isMetaDataClass;
        }

        public string GetMetaDataReference() {
            return this._metaDataReference;
        }
    }
    /// <summary>
    /// A List&lt;T&gt; subclass whose extra members cast entries to PlateFinalResultsFreeEdge or
    /// back to object.
    /// </summary>
    public class ListPlateFinalResultsFreeEdge : System.Collections.Generic.List<PlateFinalResultsFreeEdge> {
        /// <summary>
        /// Each list instance has its own lock, held only by AddLocked. Two AddLocked calls on one
        /// list add one at a time, but a concurrent plain Add is not excluded.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// The cast throws InvalidCastException for any other type and leaves the list unchanged;
        /// null is added as a null element.
        /// </summary>
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                this.Add(((PlateFinalResultsFreeEdge)(objEntry)));
            }
        }
        /// <summary>
        /// A List&lt;object&gt; of two records gives a new list holding those same two objects in
        /// order; a null argument throws at the loop.
        /// </summary>
        public static ListPlateFinalResultsFreeEdge FromObjectList(System.Collections.Generic.List<object> objectList) {
            ListPlateFinalResultsFreeEdge typeList = new ListPlateFinalResultsFreeEdge();
            foreach (object objEntry in objectList) {
                typeList.Add(((PlateFinalResultsFreeEdge)(objEntry)));
            }
            return typeList;
        }
        /// <summary>
        /// Casts and adds one entry at a time without locking, so a failure after k entries leaves
        /// those k appended.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList) {
            foreach (object objEntry in objectList) {
                this.Add(((PlateFinalResultsFreeEdge)(objEntry)));
            }
        }
        /// <summary>
        /// Fills a new object[Count] slot by slot with references to the existing records; nothing
        /// is cloned.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<PlateFinalResultsFreeEdge> typeList) {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; (i < typeList.Count); i = (i + 1)) {
                object obj = typeList[i];
                objectArray[i] = obj;
            }
            return objectArray;
        }
        public object[] ToObjectArray() {
            return ToObjectArray(this);
        }
    }
}

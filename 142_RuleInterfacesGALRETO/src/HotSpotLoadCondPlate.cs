/*
 * Defines a serializable record of string identifiers, three position doubles, load-condition,
 * compartment and load-case text, a set of double results and an integer case with description.
 * Each value is a bare get/set property over a private field with no metadata attributes.
 * ListHotSpotLoadCondPlate gathers these records, casting entries in from List<object> singly or
 * in bulk and handing them out as object[]. No setter recomputes another field, so every stored
 * value is exactly what the caller last assigned.
 */
namespace RuleInterfaces.GALRETO {
    using System;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using System.Collections.Generic;
    using System.Linq;
    [System.Serializable()]
    public class HotSpotLoadCondPlate {
        /// <summary>
        /// RowID is an ordinary string starting null. Nothing here generates it or checks it
        /// against other rows, so uniqueness depends on whoever fills the list.
        /// </summary>
        private string _RowID;

        /// <summary>
        /// Spelled PanelScriptID here, while FatiguePlateIntermediateResult spells it
        /// PanelScriptId. C# names are case-sensitive, so anything matching properties by name
        /// across the two types sees two different members.
        /// </summary>
        private string _PanelScriptID;

        private string _Panel;

        private string _Plate;

        private string _EPPId;

        private double _XPos;

        /// <summary>
        /// y and z, like XPos, are doubles starting at 0.0, so an unset value reads the same as an
        /// explicit zero.
        /// </summary>
        private double _y;

        private double _z;

        private string _LoadCond;

        private double _alpha_j;

        /// <summary>
        /// The two compartment names are separate strings; the class neither requires them to
        /// differ nor to be set together.
        /// </summary>
        private string _CurrentCompartmentName;

        private string _AdjacentCompartmentName;

        private string _PredomLoadCase;

        private double _delta_sigma_FS_j;

        /// <summary>
        /// T_C_25, T_C_25_current and T_C_25_adjacent are three independent fields; setting one
        /// leaves the other two unchanged.
        /// </summary>
        private double _T_C_25;

        private double _v_j;

        private double _mu_j;

        private double _D_E_j;

        private double _D_j;

        private double _T_C_25_current;

        private double _T_C_25_adjacent;

        private int _Case;

        private string _CaseDescription;

        /// <summary>
        /// Ti and deltaFS3dividedTi are stored separately, so assigning Ti does not touch
        /// deltaFS3dividedTi and a caller relying on both must set both.
        /// </summary>
        private double _Ti;

        private double _deltaFS3dividedTi;

        private double _N_D;

        private bool _isMetaDataClass;

        /// <summary>
        /// Set only here and reassigned by no member, so GetMetaDataReference returns this
        /// initializer for every instance.
        /// </summary>
        private string _metaDataReference = "";

        /// <summary>
        /// Every property in this class follows this shape: the getter returns the field and the
        /// setter stores the value without checks.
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

        public string LoadCond {
            get {
                return this._LoadCond;
            }
            set {
                this._LoadCond = value;
            }
        }

        public double alpha_j {
            get {
                return this._alpha_j;
            }
            set {
                this._alpha_j = value;
            }
        }

        public string CurrentCompartmentName {
            get {
                return this._CurrentCompartmentName;
            }
            set {
                this._CurrentCompartmentName = value;
            }
        }

        public string AdjacentCompartmentName {
            get {
                return this._AdjacentCompartmentName;
            }
            set {
                this._AdjacentCompartmentName = value;
            }
        }

        public string PredomLoadCase {
            get {
                return this._PredomLoadCase;
            }
            set {
                this._PredomLoadCase = value;
            }
        }

        public double delta_sigma_FS_j {
            get {
                return this._delta_sigma_FS_j;
            }
            set {
                this._delta_sigma_FS_j = value;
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

        public double v_j {
            get {
                return this._v_j;
            }
            set {
                this._v_j = value;
            }
        }

        public double mu_j {
            get {
                return this._mu_j;
            }
            set {
                this._mu_j = value;
            }
        }

        public double D_E_j {
            get {
                return this._D_E_j;
            }
            set {
                this._D_E_j = value;
            }
        }

        public double D_j {
            get {
                return this._D_j;
            }
            set {
                this._D_j = value;
            }
        }

        public double T_C_25_current {
            get {
                return this._T_C_25_current;
            }
            set {
                this._T_C_25_current = value;
            }
        }

        public double T_C_25_adjacent {
            get {
                return this._T_C_25_adjacent;
            }
            set {
                this._T_C_25_adjacent = value;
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

        public double Ti {
            get {
                return this._Ti;
            }
            set {
                this._Ti = value;
            }
        }

        public double deltaFS3dividedTi {
            get {
                return this._deltaFS3dividedTi;
            }
            set {
                this._deltaFS3dividedTi = value;
            }
        }

        public double N_D {
            get {
                return this._N_D;
            }
            set {
                this._N_D = value;
            }
        }

        /// <summary>
        /// No member of this class assigns _isMetaDataClass, so this returns the bool default
        /// false.
        /// </summary>
        public bool IsMetaDataClass() {
            return this._isMetaDataClass;
        }

        public string GetMetaDataReference() {
            return this._metaDataReference;
        }
    }
    public class ListHotSpotLoadCondPlate : System.Collections.Generic.List<HotSpotLoadCondPlate> {
        /// <summary>
        /// A private lock for each instance. Inherited List&lt;T&gt; members never take it, so it
        /// orders AddLocked calls only among themselves.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// A non-HotSpotLoadCondPlate entry throws InvalidCastException inside the lock and leaves
        /// the list unchanged; the lock is released as the exception leaves.
        /// </summary>
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                this.Add(((HotSpotLoadCondPlate)(objEntry)));
            }
        }
        /// <summary>
        /// Returns a new list in source order: [a, b] gives a list with a at 0 and b at 1. A
        /// failing cast throws before anything is returned.
        /// </summary>
        public static ListHotSpotLoadCondPlate FromObjectList(System.Collections.Generic.List<object> objectList) {
            ListHotSpotLoadCondPlate typeList = new ListHotSpotLoadCondPlate();
            foreach (object objEntry in objectList) {
                typeList.Add(((HotSpotLoadCondPlate)(objEntry)));
            }
            return typeList;
        }
        /// <summary>
        /// No lock is taken here, and a cast failure part way leaves the entries before it
        /// appended.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList) {
            foreach (object objEntry in objectList) {
                this.Add(((HotSpotLoadCondPlate)(objEntry)));
            }
        }
        /// <summary>
        /// The array length equals typeList.Count, and element i refers to the same object as
        /// typeList[i]. An empty list gives a zero-length array, and a null list throws on the
        /// Count read.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<HotSpotLoadCondPlate> typeList) {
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

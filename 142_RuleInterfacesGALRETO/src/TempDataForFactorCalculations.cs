/*
 * Defines a serializable record holding two integer indexes, several doubles and two bool flags,
 * each behind a plain get/set property. ListTempDataForFactorCalculations collects such records
 * with the same cast-in and copy-out helpers as the other list types. Values are stored exactly as
 * assigned, and no property derives one from another.
 */
namespace RuleInterfaces.GALRETO {
    using System;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using System.Collections.Generic;
    using System.Linq;
    [System.Serializable()]
    public class TempDataForFactorCalculations {
        /// <summary>
        /// iCase and iLoadCond are plain ints starting at 0, with no range check, so a negative or
        /// out-of-range index is stored as given.
        /// </summary>
        private int _iCase;

        private int _iLoadCond;

        private double _delta_sigma_FS_j;

        private double _alpha_j;

        /// <summary>
        /// isMaxLoadCond and isMinLoadCond are separate bools, both false by default; nothing stops
        /// both being true or both false on one record.
        /// </summary>
        private bool _isMaxLoadCond;

        private bool _isMinLoadCond;

        /// <summary>
        /// delta_sigma_HS and delta_sigma_FS_j are separate fields; setting one does not change the
        /// other.
        /// </summary>
        private double _delta_sigma_HS;

        private double _f_mean;

        private double _Ti;

        private double _N_D;

        private bool _isMetaDataClass;

        /// <summary>
        /// Fixed at this initializer and reassigned by no member.
        /// </summary>
        private string _metaDataReference = "";

        public int iCase {
            get {
                return this._iCase;
            }
            set {
                this._iCase = value;
            }
        }

        public int iLoadCond {
            get {
                return this._iLoadCond;
            }
            set {
                this._iLoadCond = value;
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

        public double alpha_j {
            get {
                return this._alpha_j;
            }
            set {
                this._alpha_j = value;
            }
        }

        public bool isMaxLoadCond {
            get {
                return this._isMaxLoadCond;
            }
            set {
                this._isMaxLoadCond = value;
            }
        }

        public bool isMinLoadCond {
            get {
                return this._isMinLoadCond;
            }
            set {
                this._isMinLoadCond = value;
            }
        }

        public double delta_sigma_HS {
            get {
                return this._delta_sigma_HS;
            }
            set {
                this._delta_sigma_HS = value;
            }
        }

        public double f_mean {
            get {
                return this._f_mean;
            }
            set {
                this._f_mean = value;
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

        public double N_D {
            get {
                return this._N_D;
            }
            set {
                this._N_D = value;
            }
        }

        /// <summary>
        /// No member here sets _isMetaDataClass, so this returns false.
        /// </summary>
        public bool IsMetaDataClass() {
            return this._isMetaDataClass;
        }

        public string GetMetaDataReference() {
            return this._metaDataReference;
        }
    }
    public class ListTempDataForFactorCalculations : System.Collections.Generic.List<TempDataForFactorCalculations> {
        /// <summary>
        /// Held only inside AddLocked; other members of the list run without it.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Wrong-typed entries throw InvalidCastException under the lock and add nothing.
        /// </summary>
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                this.Add(((TempDataForFactorCalculations)(objEntry)));
            }
        }
        public static ListTempDataForFactorCalculations FromObjectList(System.Collections.Generic.List<object> objectList) {
            ListTempDataForFactorCalculations typeList = new ListTempDataForFactorCalculations();
            foreach (object objEntry in objectList) {
                typeList.Add(((TempDataForFactorCalculations)(objEntry)));
            }
            return typeList;
        }
        /// <summary>
        /// Not locked, so a cast failure leaves the earlier entries added.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList) {
            foreach (object objEntry in objectList) {
                this.Add(((TempDataForFactorCalculations)(objEntry)));
            }
        }
        /// <summary>
        /// Returns a new object[] the size of Count holding the same references in order; an empty
        /// list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<TempDataForFactorCalculations> typeList) {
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

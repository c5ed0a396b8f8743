/*
 * Defines a serializable record of four doubles, named as max and min pairs, each behind a plain
 * get/set property. ListTempFatiguePlateContainer collects such records using the same casting and
 * array-copy helpers as the other list types.
 */
namespace RuleInterfaces.GALRETO {
    using System;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using System.Collections.Generic;
    using System.Linq;
    [System.Serializable()]
    public class TempFatiguePlateContainer {
        /// <summary>
        /// All four doubles start at 0.0. No check ties D_min_hog to D_max_hog or D_air_min_hog to
        /// D_air_max_hog, so a min above its max is stored unchanged.
        /// </summary>
        private double _D_max_hog;

        private double _D_air_max_hog;

        private double _D_min_hog;

        private double _D_air_min_hog;

        private bool _isMetaDataClass;

        private string _metaDataReference = "";

        public double D_max_hog {
            get {
                return this._D_max_hog;
            }
            set {
                this._D_max_hog = value;
            }
        }

        public double D_air_max_hog {
            get {
                return this._D_air_max_hog;
            }
            set {
                this._D_air_max_hog = value;
            }
        }

        public double D_min_hog {
            get {
                return this._D_min_hog;
            }
            set {
                this._D_min_hog = value;
            }
        }

        public double D_air_min_hog {
            get {
                return this._D_air_min_hog;
            }
            set {
                this._D_air_min_hog = value;
            }
        }

        /// <summary>
        /// _isMetaDataClass is never assigned in this class, so the result is false.
        /// </summary>
        public bool IsMetaDataClass() {
            return this._isMetaDataClass;
        }

        public string GetMetaDataReference() {
            return this._metaDataReference;
        }
    }
    public class ListTempFatiguePlateContainer : System.Collections.Generic.List<TempFatiguePlateContainer> {
        /// <summary>
        /// A lock for each list, taken only by AddLocked.
        /// </summary>
        private object _addLock = new object();
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                this.Add(((TempFatiguePlateContainer)(objEntry)));
            }
        }
        /// <summary>
        /// A null entry passes the cast and is kept as null.
        /// </summary>
        public static ListTempFatiguePlateContainer FromObjectList(System.Collections.Generic.List<object> objectList) {
            ListTempFatiguePlateContainer typeList = new ListTempFatiguePlateContainer();
            foreach (object objEntry in objectList) {
                typeList.Add(((TempFatiguePlateContainer)(objEntry)));
            }
            return typeList;
        }
        /// <summary>
        /// Not locked, and entries before a failing cast remain added.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList) {
            foreach (object objEntry in objectList) {
                this.Add(((TempFatiguePlateContainer)(objEntry)));
            }
        }
        /// <summary>
        /// A two-record list becomes object[2] with the same references in the same order.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<TempFatiguePlateContainer> typeList) {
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

/*
 * Defines a serializable record of plate and panel identifiers, a position, load-condition and
 * load-case text, an integer case with its description and one double result. Each value sits
 * behind a get/set property over a private field and carries metadata attributes. Callers fill a
 * record through its setters and collect records in ListFatiguePlateIntermediateResult, adding
 * them singly with Add or AddLocked or casting a whole List<object> in. ToObjectArray hands the
 * entries back out as object[]. No setter validates, so any string, including null, or any double
 * is stored as given.
 */
namespace RuleInterfaces.GALRETO {
    using System;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using System.Collections.Generic;
    using System.Linq;
    [System.Serializable()]
    public class FatiguePlateIntermediateResult {
        private string _PanelScriptId;

        private string _Panel;

        private string _PlateScriptId;

        private string _Plate;

        private string _EPPId;

        private double _XPos;

        private string _LoadCondition;

        private string _LoadCase;

        private int _Case;

        private string _CaseDescription;

        private double _sigma_HS;

        private bool _isMetaDataClass;

        /// <summary>
        /// Set only by this initializer and reassigned by no member, so GetMetaDataReference
        /// returns "RowMetaData" for every instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// The metadata attributes take their arguments as strings. This property and PlateScriptId
        /// carry the same ColumnType, ColumnVisible and Name trio, while six other properties carry
        /// Name alone. The accessors store and return the field unchanged, so an unset identifier
        /// reads null.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel Script Id")]
        public string PanelScriptId {
            get {
                return this._PanelScriptId;
            }
            set {
                this._PanelScriptId = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        public string Panel {
            get {
                return this._Panel;
            }
            set {
                this._Panel = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate script Id")]
        public string PlateScriptId {
            get {
                return this._PlateScriptId;
            }
            set {
                this._PlateScriptId = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
        public string Plate {
            get {
                return this._Plate;
            }
            set {
                this._Plate = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("EPP Id")]
        public string EPPId {
            get {
                return this._EPPId;
            }
            set {
                this._EPPId = value;
            }
        }

        /// <summary>
        /// The double field starts at 0.0, so a record whose position was never set reads the same
        /// as one set to 0.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X-position")]
        public double XPos {
            get {
                return this._XPos;
            }
            set {
                this._XPos = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load condition")]
        public string LoadCondition {
            get {
                return this._LoadCondition;
            }
            set {
                this._LoadCondition = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load case")]
        public string LoadCase {
            get {
                return this._LoadCase;
            }
            set {
                this._LoadCase = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        public int Case {
            get {
                return this._Case;
            }
            set {
                this._Case = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Case Description")]
        public string CaseDescription {
            get {
                return this._CaseDescription;
            }
            set {
                this._CaseDescription = value;
            }
        }

        /// <summary>
        /// This is the only property with NumberOfDecimals; the setter does not round, so the full
        /// double is stored and returned.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_HS")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public double sigma_HS {
            get {
                return this._sigma_HS;
            }
            set {
                this._sigma_HS = value;
            }
        }

        /// <summary>
        /// Returns _isMetaDataClass, which no member of this class assigns, so it stays at the bool
        /// default false.
        /// </summary>
        public bool IsMetaDataClass() {
            return this._isMetaDataClass;
        }

        public string GetMetaDataReference() {
            return this._metaDataReference;
        }
    }
    public class ListFatiguePlateIntermediateResult : System.Collections.Generic.List<FatiguePlateIntermediateResult> {
        /// <summary>
        /// One lock object per list instance. Only AddLocked takes it, so plain Add, AddObjectList,
        /// reads and enumeration run without it.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// The cast runs inside the lock. An entry of another type throws InvalidCastException and
        /// nothing is added, while a null entry passes the cast and is stored as null.
        /// </summary>
        public void AddLocked(object objEntry) {
            lock (_addLock) {
                this.Add(((FatiguePlateIntermediateResult)(objEntry)));
            }
        }
        /// <summary>
        /// Builds a fresh list in source order. One wrong-typed entry throws and no list is
        /// returned, and a null objectList throws when the loop starts.
        /// </summary>
        public static ListFatiguePlateIntermediateResult FromObjectList(System.Collections.Generic.List<object> objectList) {
            ListFatiguePlateIntermediateResult typeList = new ListFatiguePlateIntermediateResult();
            foreach (object objEntry in objectList) {
                typeList.Add(((FatiguePlateIntermediateResult)(objEntry)));
            }
            return typeList;
        }
        /// <summary>
        /// Appends without the lock. If the third of five entries fails its cast, the first two
        /// remain in the list and the exception propagates.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList) {
            foreach (object objEntry in objectList) {
                this.Add(((FatiguePlateIntermediateResult)(objEntry)));
            }
        }
        /// <summary>
        /// Copies references index for index into an array sized to Count. For example, three
        /// records yield object[3] whose [1] is the same object as typeList[1], and an empty list
        /// yields an empty array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<FatiguePlateIntermediateResult> typeList) {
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

/*
 * Holds report values as serializable classes of plain get/set properties, each paired with a List
 * subclass that moves entries between untyped object collections and the typed list. Data enters a
 * typed list from a List<object> through FromObjectList or AddObjectList, or one entry at a time
 * through AddLocked, and leaves as an object[] through ToObjectArray. Every conversion casts each
 * entry to the list's element type, so an entry of another type stops the conversion with an
 * InvalidCastException. Each list instance has its own private lock object, and only AddLocked
 * takes it.
 */
using System;
using System.Collections.Generic;
using RU_NAV = RuleInterfaces.RU_NAV;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{

    /// <summary>
    /// Typed list of HullGirderLoadsBuckling entries that adds conversions to and from untyped
    /// collections. It is still a List&lt;T&gt;, so plain Add, indexing and enumeration stay
    /// available and take no lock.
    /// </summary>
    public class ListHullGirderLoadsBuckling: List<HullGirderLoadsBuckling>
    {
        /// <summary>
        /// Per-instance lock target. It is private, so outside code cannot lock on it, and two list
        /// instances never block each other.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Appends one untyped entry while holding _addLock, so several threads calling AddLocked
        /// on the same list cannot corrupt the list's internal array. The lock only guards against
        /// other AddLocked calls: plain Add, AddObjectList or reading the list from another thread
        /// at the same time is not synchronized by it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                // The cast runs inside the lock; a null entry passes the cast and is added as
                // null, and an entry of another type throws InvalidCastException, which releases
                // the lock and adds nothing.
                this.Add((HullGirderLoadsBuckling)objEntry);
            }
        }
        /// <summary>
        /// Builds a new list and copies the entries of objectList into it in their original order.
        /// A null objectList throws when the foreach starts. If any entry has another type, the
        /// exception leaves the method and the half-filled list is discarded, so the caller gets
        /// either the full result or nothing.
        /// </summary>
        public static ListHullGirderLoadsBuckling FromObjectList(List<Object> objectList)
        {
            ListHullGirderLoadsBuckling returnList = new ListHullGirderLoadsBuckling();
            foreach(var ob in objectList)
            {
                // Null entries survive the cast and appear as null elements, so a source of 3
                // entries with one null gives a list of Count 3.
                returnList.Add((HullGirderLoadsBuckling)ob);
            }
            return returnList;
        }
        /// <summary>
        /// Appends the entries of objectList to this existing list in order, without the lock. It
        /// is not all-or-nothing: if the third of five entries has the wrong type, the first two
        /// stay appended and the rest are skipped when the exception is thrown.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach(var ob in objectList)
            {
                this.Add((HullGirderLoadsBuckling)ob);
            }
        }
        /// <summary>
        /// Copies the list into a new object array of the same length and order, for callers that
        /// need untyped arrays. A null typeList throws on the Count read, and an empty list yields
        /// a zero-length array. The array holds the same element values as the list, so for a list
        /// of 3 entries the result has length 3 and result[0] is typeList[0].
        /// </summary>
        public static object[] ToObjectArray(List<HullGirderLoadsBuckling> typeList)
        {
            // Sized once from Count. The list must not grow or shrink during the loop, since the
            // array is not resized.
            object[] returnArray = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                // Storing through an object variable is only an upcast, so no conversion can fail
                // in this loop.
                object o = typeList[i];
                returnArray[i] = o;
            }
            return returnArray;
        }
        /// <summary>
        /// Convenience overload that passes this list to the static version.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }



    /// <summary>
    /// Serializable record of string values with paired property names, one ending in Rul and one
    /// ending in Usr for each case. Values are stored as text exactly as set; nothing here parses,
    /// validates or formats them, and every property starts as null until assigned.
    /// </summary>
    [Serializable]
    public class StillMoments
    {
        /// <summary>
        /// Backing fields are all strings; each maps one-to-one to the property of the same name
        /// without the underscore.
        /// </summary>
        private string _SeaSagRul;
        private string _SeaHogRul;
        private string _SeaSagUsr;
        private string _SeaHogUsr;
        private string _FloodSeaSagUsr;
        private string _FloodSeaHogUsr;
        private string _HarbSagRul;
        private string _HarbHogRul;
        private string _HarbSagUsr;
        private string _HarbHogUsr;
        private string _FatHomUsr;
        private string _FatAltUsr;
        private string _FatHeavyUsr;
        private string _FatBalUsr;
        private string _SeaTorRul;
        private string _SeaTorUsr;
        private string _HarbTorRul;
        private string _HarbTorUsr;
        private string _FatSagRul;
        private string _FatHogRul;
        private string _FatSagUsr;
        private string _FatHogUsr;
        private string _TransSagRul;
        private string _TransHogRul;
        private string _TransTorRul;
        private string _TransSagUsr;
        private string _TransHogUsr;
        private string _TransTorUsr;

        /// <summary>
        /// Every property below is a direct pass-through to its field, with no checks, so null,
        /// empty or non-numeric text is accepted and returned unchanged.
        /// </summary>
        public String SeaSagRul
        {
            get => _SeaSagRul;
            set => _SeaSagRul = value;
        }
        public String SeaHogRul
        {
            get => _SeaHogRul;
            set => _SeaHogRul = value;
        }
        public String SeaSagUsr
        {
            get => _SeaSagUsr;
            set => _SeaSagUsr = value;
        }
        public String SeaHogUsr
        {
            get => _SeaHogUsr;
            set => _SeaHogUsr = value;
        }
        public String FloodSeaSagUsr
        {
            get => _FloodSeaSagUsr;
            set => _FloodSeaSagUsr = value;
        }
        public String FloodSeaHogUsr
        {
            get => _FloodSeaHogUsr;
            set => _FloodSeaHogUsr = value;
        }
        public String HarbSagRul
        {
            get => _HarbSagRul;
            set => _HarbSagRul = value;
        }
        public String HarbHogRul
        {
            get => _HarbHogRul;
            set => _HarbHogRul = value;
        }
        public String HarbSagUsr
        {
            get => _HarbSagUsr;
            set => _HarbSagUsr = value;
        }
        public String HarbHogUsr
        {
            get => _HarbHogUsr;
            set => _HarbHogUsr = value;
        }
        public String FatHomUsr
        {
            get => _FatHomUsr;
            set => _FatHomUsr = value;
        }
        public String FatAltUsr
        {
            get => _FatAltUsr;
            set => _FatAltUsr = value;
        }
        public String FatHeavyUsr
        {
            get => _FatHeavyUsr;
            set => _FatHeavyUsr = value;
        }
        public String FatBalUsr
        {
            get => _FatBalUsr;
            set => _FatBalUsr = value;
        }
        public String SeaTorRul
        {
            get => _SeaTorRul;
            set => _SeaTorRul = value;
        }
        public String SeaTorUsr
        {
            get => _SeaTorUsr;
            set => _SeaTorUsr = value;
        }
        public String HarbTorRul
        {
            get => _HarbTorRul;
            set => _HarbTorRul = value;
        }
        public String HarbTorUsr
        {
            get => _HarbTorUsr;
            set => _HarbTorUsr = value;
        }
        public String FatSagRul
        {
            get => _FatSagRul;
            set => _FatSagRul = value;
        }
        public String FatHogRul
        {
            get => _FatHogRul;
            set => _FatHogRul = value;
        }
        public String FatSagUsr
        {
            get => _FatSagUsr;
            set => _FatSagUsr = value;
        }
        public String FatHogUsr
        {
            get => _FatHogUsr;
            set => _FatHogUsr = value;
        }
        public String TransSagRul
        {
            get => _TransSagRul;
            set => _TransSagRul = value;
        }
        public String TransHogRul
        {
            get => _TransHogRul;
            set => _TransHogRul = value;
        }
        public String TransTorRul
        {
            get => _TransTorRul;
            set => _TransTorRul = value;
        }
        public String TransSagUsr
        {
            get => _TransSagUsr;
            set => _TransSagUsr = value;
        }
        public String TransHogUsr
        {
            get => _TransHogUsr;
            set => _TransHogUsr = value;
        }
        public String TransTorUsr
        {
            get => _TransTorUsr;
            set => _TransTorUsr = value;
        }
        /// <summary>
        /// Starts false, and no member of this class assigns it, so instances built with the
        /// constructor and setters report false.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass(){ return _isMetaDataClass; }
        /// <summary>
        /// Starts as an empty string rather than null, so GetMetaDataReference returns a non-null
        /// string for instances built with the constructor and setters.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference(){ return _metaDataReference; }
    }

    /// <summary>
    /// Typed list of StillMoments with the same conversions as the other list classes here: casts
    /// on the way in, upcasts on the way out.
    /// </summary>
    public class ListStillMoments: List<StillMoments>
    {
        /// <summary>
        /// Private per-instance lock target used only by AddLocked.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Serializes concurrent AddLocked calls on this instance only; a wrong-typed entry throws
        /// inside the lock and nothing is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((StillMoments)objEntry);
            }
        }
        /// <summary>
        /// Returns a new list in source order, or throws on a null source or a wrong-typed entry,
        /// in which case no list is returned.
        /// </summary>
        public static ListStillMoments FromObjectList(List<Object> objectList)
        {
            ListStillMoments returnList = new ListStillMoments();
            foreach(var ob in objectList)
            {
                returnList.Add((StillMoments)ob);
            }
            return returnList;
        }
        /// <summary>
        /// Appends in order without locking; on a cast failure the entries before the bad one
        /// remain in the list.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach(var ob in objectList)
            {
                this.Add((StillMoments)ob);
            }
        }
        /// <summary>
        /// Copies the entries into an object array of equal length and order; an empty list gives
        /// an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<StillMoments> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                object o = typeList[i];
                returnArray[i] = o;
            }
            return returnArray;
        }
        /// <summary>
        /// Instance overload that passes this list to the static copy.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }



    /// <summary>
    /// Serializable record of four string values, two with names ending Buck and two ending Buckfm.
    /// They are stored as given, with no validation, and start as null.
    /// </summary>
    [Serializable]
    public class WaveMomentsBuckling
    {
        private string _SeaSagRulBuck;
        private string _SeaHogRulBuck;
        private string _SeaSagRulBuckfm;
        private string _SeaHogRulBuckfm;

        public String SeaSagRulBuck
        {
            get => _SeaSagRulBuck;
            set => _SeaSagRulBuck = value;
        }
        public String SeaHogRulBuck
        {
            get => _SeaHogRulBuck;
            set => _SeaHogRulBuck = value;
        }
        public String SeaSagRulBuckfm
        {
            get => _SeaSagRulBuckfm;
            set => _SeaSagRulBuckfm = value;
        }
        public String SeaHogRulBuckfm
        {
            get => _SeaHogRulBuckfm;
            set => _SeaHogRulBuckfm = value;
        }
        /// <summary>
        /// Defaults to false; nothing in this class changes it.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass(){ return _isMetaDataClass; }
        /// <summary>
        /// Empty-string default keeps GetMetaDataReference non-null for instances built in code.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference(){ return _metaDataReference; }
    }

    /// <summary>
    /// Typed list of WaveMomentsBuckling with the shared conversion pattern. Only AddLocked uses
    /// the lock.
    /// </summary>
    public class ListWaveMomentsBuckling: List<WaveMomentsBuckling>
    {
        private object _addLock = new object();
        /// <summary>
        /// Concurrent AddLocked calls on one instance run one at a time; other members do not wait
        /// for them.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((WaveMomentsBuckling)objEntry);
            }
        }
        /// <summary>
        /// All-or-nothing build: a null source or a wrong-typed entry throws before any list is
        /// returned.
        /// </summary>
        public static ListWaveMomentsBuckling FromObjectList(List<Object> objectList)
        {
            ListWaveMomentsBuckling returnList = new ListWaveMomentsBuckling();
            foreach(var ob in objectList)
            {
                returnList.Add((WaveMomentsBuckling)ob);
            }
            return returnList;
        }
        /// <summary>
        /// Appends in order without locking; a failing cast leaves the earlier entries in place.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach(var ob in objectList)
            {
                this.Add((WaveMomentsBuckling)ob);
            }
        }
        /// <summary>
        /// Order-preserving copy into an object array sized from Count, for example 4 entries give
        /// an array of length 4.
        /// </summary>
        public static object[] ToObjectArray(List<WaveMomentsBuckling> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                object o = typeList[i];
                returnArray[i] = o;
            }
            return returnArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }



    /// <summary>
    /// Serializable record of string values in paired Usr and Rul properties. The Usr fields come
    /// first in the field order and the Rul fields after, but the order has no effect on behaviour.
    /// All values start as null and are stored as given.
    /// </summary>
    [Serializable]
    public class StillShear
    {
        private string _SeaPosUsr;
        private string _SeaNegUsr;
        private string _FloodSeaPosUsr;
        private string _FloodSeaNegUsr;
        private string _HarbPosUsr;
        private string _HarbNegUsr;
        private string _FatHomUsr;
        private string _FatAltUsr;
        private string _FatHeavyUsr;
        private string _FatBalUsr;
        private string _SeaPosRul;
        private string _SeaNegRul;
        private string _FloodSeaPosRul;
        private string _FloodSeaNegRul;
        private string _HarbPosRul;
        private string _HarbNegRul;
        private string _FatHomRul;
        private string _FatAltRul;
        private string _FatHeavyRul;
        private string _FatBalRul;
        private string _TransPosRul;
        private string _TransNegRul;
        private string _TransPosUsr;
        private string _TransNegUsr;

        /// <summary>
        /// All properties below simply read and write their backing field, with no trimming or
        /// checks.
        /// </summary>
        public String SeaPosUsr
        {
            get => _SeaPosUsr;
            set => _SeaPosUsr = value;
        }
        public String SeaNegUsr
        {
            get => _SeaNegUsr;
            set => _SeaNegUsr = value;
        }
        public String FloodSeaPosUsr
        {
            get => _FloodSeaPosUsr;
            set => _FloodSeaPosUsr = value;
        }
        public String FloodSeaNegUsr
        {
            get => _FloodSeaNegUsr;
            set => _FloodSeaNegUsr = value;
        }
        public String HarbPosUsr
        {
            get => _HarbPosUsr;
            set => _HarbPosUsr = value;
        }
        public String HarbNegUsr
        {
            get => _HarbNegUsr;
            set => _HarbNegUsr = value;
        }
        public String FatHomUsr
        {
            get => _FatHomUsr;
            set => _FatHomUsr = value;
        }
        public String FatAltUsr
        {
            get => _FatAltUsr;
            set => _FatAltUsr = value;
        }
        public String FatHeavyUsr
        {
            get => _FatHeavyUsr;
            set => _FatHeavyUsr = value;
        }
        public String FatBalUsr
        {
            get => _FatBalUsr;
            set => _FatBalUsr = value;
        }
        public String SeaPosRul
        {
            get => _SeaPosRul;
            set => _SeaPosRul = value;
        }
        public String SeaNegRul
        {
            get => _SeaNegRul;
            set => _SeaNegRul = value;
        }
        public String FloodSeaPosRul
        {
            get => _FloodSeaPosRul;
            set => _FloodSeaPosRul = value;
        }
        public String FloodSeaNegRul
        {
            get => _FloodSeaNegRul;
            set => _FloodSeaNegRul = value;
        }
        public String HarbPosRul
        {
            get => _HarbPosRul;
            set => _HarbPosRul = value;
        }
        public String HarbNegRul
        {
            get => _HarbNegRul;
            set => _HarbNegRul = value;
        }
        public String FatHomRul
        {
            get => _FatHomRul;
            set => _FatHomRul = value;
        }
        public String FatAltRul
        {
            get => _FatAltRul;
            set => _FatAltRul = value;
        }
        public String FatHeavyRul
        {
            get => _FatHeavyRul;
            set => _FatHeavyRul = value;
        }
        public String FatBalRul
        {
            get => _FatBalRul;
            set => _FatBalRul = value;
        }
        public String TransPosRul
        {
            get => _TransPosRul;
            set => _TransPosRul = value;
        }
        public String TransNegRul
        {
            get => _TransNegRul;
            set => _TransNegRul = value;
        }
        public String TransPosUsr
        {
            get => _TransPosUsr;
            set => _TransPosUsr = value;
        }
        public String TransNegUsr
        {
            get => _TransNegUsr;
            set => _TransNegUsr = value;
        }
        /// <summary>
        /// Defaults to false; no member of this class assigns it.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass(){ return _isMetaDataClass; }
        /// <summary>
        /// Initialized to an empty string so GetMetaDataReference does not return null for
        /// instances built in code.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference(){ return _metaDataReference; }
    }

    /// <summary>
    /// Typed list of StillShear using the same cast-in, upcast-out conversions as the other lists
    /// here.
    /// </summary>
    public class ListStillShear: List<StillShear>
    {
        private object _addLock = new object();
        /// <summary>
        /// Locks only against other AddLocked calls on this same instance.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((StillShear)objEntry);
            }
        }
        /// <summary>
        /// Returns a fresh list in source order; any wrong-typed entry throws and the partial list
        /// is discarded.
        /// </summary>
        public static ListStillShear FromObjectList(List<Object> objectList)
        {
            ListStillShear returnList = new ListStillShear();
            foreach(var ob in objectList)
            {
                returnList.Add((StillShear)ob);
            }
            return returnList;
        }
        /// <summary>
        /// Appends without locking; if an entry fails its cast, the entries already added are not
        /// removed.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach(var ob in objectList)
            {
                this.Add((StillShear)ob);
            }
        }
        /// <summary>
        /// Copies to an object array of equal length; a null argument throws on the Count read.
        /// </summary>
        public static object[] ToObjectArray(List<StillShear> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                object o = typeList[i];
                returnArray[i] = o;
            }
            return returnArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }



    /// <summary>
    /// Serializable record of eight string values covering sag and hog, each with Pos and Neg
    /// variants, in Buck and Buckfq forms. Values are stored as given and start as null.
    /// </summary>
    [Serializable]
    public class WaveShearBuckling
    {
        private string _SeaSagShearPosBuck;
        private string _SeaHogShearPosBuck;
        private string _SeaSagShearPosBuckfq;
        private string _SeaHogShearPosBuckfq;
        private string _SeaSagShearNegBuck;
        private string _SeaHogShearNegBuck;
        private string _SeaSagShearNegBuckfq;
        private string _SeaHogShearNegBuckfq;

        public String SeaSagShearPosBuck
        {
            get => _SeaSagShearPosBuck;
            set => _SeaSagShearPosBuck = value;
        }
        public String SeaHogShearPosBuck
        {
            get => _SeaHogShearPosBuck;
            set => _SeaHogShearPosBuck = value;
        }
        public String SeaSagShearPosBuckfq
        {
            get => _SeaSagShearPosBuckfq;
            set => _SeaSagShearPosBuckfq = value;
        }
        public String SeaHogShearPosBuckfq
        {
            get => _SeaHogShearPosBuckfq;
            set => _SeaHogShearPosBuckfq = value;
        }
        public String SeaSagShearNegBuck
        {
            get => _SeaSagShearNegBuck;
            set => _SeaSagShearNegBuck = value;
        }
        public String SeaHogShearNegBuck
        {
            get => _SeaHogShearNegBuck;
            set => _SeaHogShearNegBuck = value;
        }
        public String SeaSagShearNegBuckfq
        {
            get => _SeaSagShearNegBuckfq;
            set => _SeaSagShearNegBuckfq = value;
        }
        public String SeaHogShearNegBuckfq
        {
            get => _SeaHogShearNegBuckfq;
            set => _SeaHogShearNegBuckfq = value;
        }
        /// <summary>
        /// Starts false, and this class never changes it.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass(){ return _isMetaDataClass; }
        /// <summary>
        /// Empty default keeps GetMetaDataReference non-null for instances built in code.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference(){ return _metaDataReference; }
    }

    /// <summary>
    /// Typed list of WaveShearBuckling with the shared conversion helpers.
    /// </summary>
    public class ListWaveShearBuckling: List<WaveShearBuckling>
    {
        private object _addLock = new object();
        /// <summary>
        /// One AddLocked at a time per instance; plain Add bypasses this lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((WaveShearBuckling)objEntry);
            }
        }
        /// <summary>
        /// All-or-nothing: an exception from a bad entry means no list is returned.
        /// </summary>
        public static ListWaveShearBuckling FromObjectList(List<Object> objectList)
        {
            ListWaveShearBuckling returnList = new ListWaveShearBuckling();
            foreach(var ob in objectList)
            {
                returnList.Add((WaveShearBuckling)ob);
            }
            return returnList;
        }
        /// <summary>
        /// Not all-or-nothing: entries before a failing cast stay appended.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach(var ob in objectList)
            {
                this.Add((WaveShearBuckling)ob);
            }
        }
        /// <summary>
        /// Same-order copy into an object array whose length equals Count.
        /// </summary>
        public static object[] ToObjectArray(List<WaveShearBuckling> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                object o = typeList[i];
                returnArray[i] = o;
            }
            return returnArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }



    /// <summary>
    /// Serializable holder of six RU_NAV.HGSectModReq values, one for each pairing of the Sea, Har
    /// and Flo prefixes with the Bt and Dk suffixes. The properties store and return whatever value
    /// is assigned, with no checks.
    /// </summary>
    [Serializable]
    public class HGMaxSectMod
    {
        private RU_NAV.HGSectModReq _SeaBt;
        private RU_NAV.HGSectModReq _SeaDk;
        private RU_NAV.HGSectModReq _HarBt;
        private RU_NAV.HGSectModReq _HarDk;
        private RU_NAV.HGSectModReq _FloBt;
        private RU_NAV.HGSectModReq _FloDk;

        /// <summary>
        /// Each property below is a direct get/set over its field; no value is computed here.
        /// </summary>
        public RU_NAV.HGSectModReq SeaBt
        {
            get => _SeaBt;
            set => _SeaBt = value;
        }
        public RU_NAV.HGSectModReq SeaDk
        {
            get => _SeaDk;
            set => _SeaDk = value;
        }
        public RU_NAV.HGSectModReq HarBt
        {
            get => _HarBt;
            set => _HarBt = value;
        }
        public RU_NAV.HGSectModReq HarDk
        {
            get => _HarDk;
            set => _HarDk = value;
        }
        public RU_NAV.HGSectModReq FloBt
        {
            get => _FloBt;
            set => _FloBt = value;
        }
        public RU_NAV.HGSectModReq FloDk
        {
            get => _FloDk;
            set => _FloDk = value;
        }
        /// <summary>
        /// Defaults to false; no member here sets it.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass(){ return _isMetaDataClass; }
        /// <summary>
        /// Empty default so GetMetaDataReference does not return null for instances built in code.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference(){ return _metaDataReference; }
    }

    /// <summary>
    /// Typed list of HGMaxSectMod with the shared cast-based conversions.
    /// </summary>
    public class ListHGMaxSectMod: List<HGMaxSectMod>
    {
        private object _addLock = new object();
        /// <summary>
        /// Serializes AddLocked calls on this instance only.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((HGMaxSectMod)objEntry);
            }
        }
        /// <summary>
        /// Throws on a null source or a wrong-typed entry, and in that case returns nothing.
        /// </summary>
        public static ListHGMaxSectMod FromObjectList(List<Object> objectList)
        {
            ListHGMaxSectMod returnList = new ListHGMaxSectMod();
            foreach(var ob in objectList)
            {
                returnList.Add((HGMaxSectMod)ob);
            }
            return returnList;
        }
        /// <summary>
        /// Appends without locking; a failing cast keeps the earlier entries.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach(var ob in objectList)
            {
                this.Add((HGMaxSectMod)ob);
            }
        }
        /// <summary>
        /// Copies to an object array of matching length and order.
        /// </summary>
        public static object[] ToObjectArray(List<HGMaxSectMod> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                object o = typeList[i];
                returnArray[i] = o;
            }
            return returnArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }



    /// <summary>
    /// Has the same six RU_NAV.HGSectModReq properties as HGMaxSectMod, but it is a separate type.
    /// Neither class can be cast to the other, so the list conversions for one reject instances of
    /// the other.
    /// </summary>
    [Serializable]
    public class HGMaxSM
    {
        private RU_NAV.HGSectModReq _SeaBt;
        private RU_NAV.HGSectModReq _SeaDk;
        private RU_NAV.HGSectModReq _HarBt;
        private RU_NAV.HGSectModReq _HarDk;
        private RU_NAV.HGSectModReq _FloBt;
        private RU_NAV.HGSectModReq _FloDk;

        /// <summary>
        /// Plain get/set properties; no value is computed or checked.
        /// </summary>
        public RU_NAV.HGSectModReq SeaBt
        {
            get => _SeaBt;
            set => _SeaBt = value;
        }
        public RU_NAV.HGSectModReq SeaDk
        {
            get => _SeaDk;
            set => _SeaDk = value;
        }
        public RU_NAV.HGSectModReq HarBt
        {
            get => _HarBt;
            set => _HarBt = value;
        }
        public RU_NAV.HGSectModReq HarDk
        {
            get => _HarDk;
            set => _HarDk = value;
        }
        public RU_NAV.HGSectModReq FloBt
        {
            get => _FloBt;
            set => _FloBt = value;
        }
        public RU_NAV.HGSectModReq FloDk
        {
            get => _FloDk;
            set => _FloDk = value;
        }
        /// <summary>
        /// Defaults to false; no member here sets it.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass(){ return _isMetaDataClass; }
        /// <summary>
        /// Empty default so GetMetaDataReference does not return null for instances built in code.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference(){ return _metaDataReference; }
    }

    /// <summary>
    /// Typed list of HGMaxSM. Passing it HGMaxSectMod objects throws InvalidCastException despite
    /// their identical members.
    /// </summary>
    public class ListHGMaxSM: List<HGMaxSM>
    {
        private object _addLock = new object();
        /// <summary>
        /// Locks only against concurrent AddLocked calls on this instance.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((HGMaxSM)objEntry);
            }
        }
        /// <summary>
        /// All-or-nothing build from an untyped list in source order.
        /// </summary>
        public static ListHGMaxSM FromObjectList(List<Object> objectList)
        {
            ListHGMaxSM returnList = new ListHGMaxSM();
            foreach(var ob in objectList)
            {
                returnList.Add((HGMaxSM)ob);
            }
            return returnList;
        }
        /// <summary>
        /// Appends in order without locking; entries before a bad cast remain.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach(var ob in objectList)
            {
                this.Add((HGMaxSM)ob);
            }
        }
        /// <summary>
        /// Order-preserving copy into an object array sized from Count.
        /// </summary>
        public static object[] ToObjectArray(List<HGMaxSM> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                object o = typeList[i];
                returnArray[i] = o;
            }
            return returnArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

    /// <summary>
    /// Serializable holder of three RU_NAV.ShearStressRequirement values, one for each of Sea, Har
    /// and Flo, stored exactly as assigned.
    /// </summary>
    [Serializable]
    public class ShearMaxReq
    {
        private RU_NAV.ShearStressRequirement _Sea;
        private RU_NAV.ShearStressRequirement _Har;
        private RU_NAV.ShearStressRequirement _Flo;
        public RU_NAV.ShearStressRequirement Sea
        {
            get => _Sea;
            set => _Sea = value;
        }
        public RU_NAV.ShearStressRequirement Har
        {
            get => _Har;
            set => _Har = value;
        }
        public RU_NAV.ShearStressRequirement Flo
        {
            get => _Flo;
            set => _Flo = value;
        }
        /// <summary>
        /// Defaults to false; this class never changes it.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass(){ return _isMetaDataClass; }
        /// <summary>
        /// Empty default so GetMetaDataReference does not return null for instances built in code.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference(){ return _metaDataReference; }
    }

    /// <summary>
    /// Typed list of ShearMaxReq with the same conversion helpers and per-instance lock as the
    /// other lists.
    /// </summary>
    public class ListShearMaxReq: List<ShearMaxReq>
    {
        private object _addLock = new object();
        /// <summary>
        /// Concurrent AddLocked calls on one instance run one at a time; a wrong-typed entry throws
        /// and is not added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((ShearMaxReq)objEntry);
            }
        }
        /// <summary>
        /// Returns a new list, or throws and returns nothing if any entry fails its cast.
        /// </summary>
        public static ListShearMaxReq FromObjectList(List<Object> objectList)
        {
            ListShearMaxReq returnList = new ListShearMaxReq();
            foreach(var ob in objectList)
            {
                returnList.Add((ShearMaxReq)ob);
            }
            return returnList;
        }
        /// <summary>
        /// Appends without locking; earlier entries stay if a later cast fails.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach(var ob in objectList)
            {
                this.Add((ShearMaxReq)ob);
            }
        }
        /// <summary>
        /// Copies to an object array; an empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<ShearMaxReq> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                object o = typeList[i];
                returnArray[i] = o;
            }
            return returnArray;
        }
        /// <summary>
        /// Instance overload that passes this list to the static copy.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

}

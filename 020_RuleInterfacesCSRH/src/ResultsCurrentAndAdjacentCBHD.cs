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
    public class ResultsCurrentAndAdjacentCBHD
    {
        /// <summary>
        /// Current and Adjacent are independent references. Either may be null if the engine fills
        /// only one assumption.
        /// </summary>
        ResultsPerDesignCaseCBHD _Current;
        /// <summary>
        /// Results per design case - Current assumption
        /// </summary>
        public ResultsPerDesignCaseCBHD Current
        {
            get { return _Current; }
            set { _Current = value; }
        }

        ResultsPerDesignCaseCBHD _Adjacent;
        /// <summary>
        /// Results per design case - Adjacent assumption
        /// </summary>
        public ResultsPerDesignCaseCBHD Adjacent
        {
            get { return _Adjacent; }
            set { _Adjacent = value; }
        }
        double _sigma_hg;
        /// <summary>
        /// Sigma total for hull girder bending
        /// </summary>
        public double sigma_hg
        {
            get { return _sigma_hg; }
            set { _sigma_hg = value; }
        }
        /// <summary>
        /// IsMetaDataClass is used for C++/CLI wrapping.
        /// </summary>
        /// <returns>True, if the class contains meta data attributes</returns>
        public Boolean IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// GetMetaDataReference is used for C++/CLI wrapping.
        /// </summary>
        /// <returns>C++/CLI wrapper type full name</returns>
        public String GetMetaDataReference()
        {
            return _metaDataReference;
        }

        bool _isMetaDataClass;
        /// <summary>
        /// Empty reference: this class carries no display metadata attributes.
        /// </summary>
        string _metaDataReference = "";
    }

    /// <summary>
    /// Same typed list pattern as the other result lists. Only AddLocked is synchronised; all other
    /// members need outside locking when the list is shared.
    /// </summary>
    public class ListResultsCurrentAndAdjacentCBHD : List<ResultsCurrentAndAdjacentCBHD>
    {



        /// <summary>
        /// Serialises concurrent adds from rule workers. The cast rejects other types and lets null
        /// through.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                Add((ResultsCurrentAndAdjacentCBHD)objEntry);
            }
        }

        /// <summary>
        /// Returns a new list in input order. The first element of the wrong type throws, and the
        /// partly filled list is discarded.
        /// </summary>
        public static ListResultsCurrentAndAdjacentCBHD FromObjectList(List<Object> objectList)
        {
            ListResultsCurrentAndAdjacentCBHD typeList = new ListResultsCurrentAndAdjacentCBHD();
            foreach (Object obj in objectList)
            {
                typeList.Add((ResultsCurrentAndAdjacentCBHD)obj);
            }
            return typeList;
        }

        /// <summary>
        /// Has no lock, so do not call it while AddLocked may run. A bad element throws after the
        /// earlier elements have been added.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach (Object obj in objectList)
            {
                this.Add((ResultsCurrentAndAdjacentCBHD)obj);
            }
        }



        /// <summary>
        /// Shallow copy: the array holds the same result objects, in the same order.
        /// </summary>
        public static Object[] ToObjectArray(List<ResultsCurrentAndAdjacentCBHD> typeList)
        {
            Object[] objectArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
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
            return ToObjectArray(this);
        }

        private Object _addLock = new object();

    }
}

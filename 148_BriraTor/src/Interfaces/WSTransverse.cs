/*
 * Holds one named transverse row, an Id, a Name, a Weight and a WeightRel, as a serializable
 * record. ListWSTransverse wraps a typed list of these rows and converts to and from object lists
 * and arrays by casting each entry. Nothing here calculates values.
 */
using System;
using System.Collections.Generic;

namespace BriraTor.Interfaces
{
    //--------------------------------------------
    //              WSTransverse
    // --------------------------------------------

    [Serializable]
    public class WSTransverse
    {
        /// <summary>
        /// Ids are stored as given; nothing checks that they are unique or positive.
        /// </summary>
        private int _Id;
        public int Id { get => _Id; set => _Id = value; }

        private string _Name;
        public string Name { get => _Name; set => _Name = value; }

        private double _Weight;
        public double Weight { get => _Weight; set => _Weight = value; }

        /// <summary>
        /// WeightRel is stored independently of Weight. A row with Weight 0 keeps whatever
        /// WeightRel a caller assigns.
        /// </summary>
        private double _WeightRel;
        public double WeightRel { get => _WeightRel; set => _WeightRel = value; }

        /// <summary>
        /// No setter here, so a new instance reports false.
        /// </summary>
        private bool _isMetaDataClass;

        public Boolean IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        private string _metaDataReference = "";

    }
    public class ListWSTransverse : List<WSTransverse>
    {
        /// <summary>
        /// Used only by AddLocked; other members run without it.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Null passes the cast and is added; a mistyped entry throws InvalidCastException.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((WSTransverse)objEntry);
            }
        }

        /// <summary>
        /// A failed cast or null input throws, and no partial list is returned.
        /// </summary>
        public static ListWSTransverse FromObjectList(List<object> objectList)
        {
            ListWSTransverse typeList = new ListWSTransverse();
            foreach (object objEntry in objectList)
            {
                typeList.Add((WSTransverse)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Appends without locking; items added before an exception remain.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((WSTransverse)objEntry);
            }
        }

        /// <summary>
        /// Builds an array of equal length and order, sharing the row objects.
        /// </summary>
        public static object[] ToObjectArray(List<WSTransverse> typeList)
        {
            object[] objectList = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = (object)typeList[i];
                objectList[i] = objEntry;
            }
            return objectList;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}

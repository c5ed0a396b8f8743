/*
 * Holds one named row of plate, stiffener and total areas and weights as a serializable record.
 * ListWSLongitudinal wraps a typed list of these rows and converts it to and from untyped object
 * collections by casting each entry. No value is calculated here.
 */
using System;
using System.Collections.Generic;

namespace BriraTor.Interfaces
{
    //--------------------------------------------
    //              WSLongitudinal
    // --------------------------------------------

    [Serializable]
    public class WSLongitudinal
    {
        /// <summary>
        /// Id and Name are plain stored values; no uniqueness is enforced, and a list may hold rows
        /// with the same Id.
        /// </summary>
        private int _Id;
        public int Id { get => _Id; set => _Id = value; }

        private string _Name;
        public string Name { get => _Name; set => _Name = value; }

        /// <summary>
        /// Plate, stiffener and total values are set separately. For example, plate weight 2.0 and
        /// stiffener weight 1.5 leave TotalWeight at 0 unless a caller stores 3.5.
        /// </summary>
        private double _PlateAreaOD;
        public double PlateAreaOD { get => _PlateAreaOD; set => _PlateAreaOD = value; }

        private double _PlateAreaOI;
        public double PlateAreaOI { get => _PlateAreaOI; set => _PlateAreaOI = value; }

        private double _PlateWeight;
        public double PlateWeight { get => _PlateWeight; set => _PlateWeight = value; }

        private double _StiffAreaOD;
        public double StiffAreaOD { get => _StiffAreaOD; set => _StiffAreaOD = value; }

        private double _StiffAreaOI;
        public double StiffAreaOI { get => _StiffAreaOI; set => _StiffAreaOI = value; }

        private double _StiffWeight;
        public double StiffWeight { get => _StiffWeight; set => _StiffWeight = value; }

        private double _TotalAreaOD;
        public double TotalAreaOD { get => _TotalAreaOD; set => _TotalAreaOD = value; }

        private double _TotalAreaOI;
        public double TotalAreaOI { get => _TotalAreaOI; set => _TotalAreaOI = value; }

        private double _TotalWeight;
        public double TotalWeight { get => _TotalWeight; set => _TotalWeight = value; }

        /// <summary>
        /// The Rel values are also stored, not derived from the totals, so their consistency rests
        /// with the code that fills the row.
        /// </summary>
        private double _RelAreaOD;
        public double RelAreaOD { get => _RelAreaOD; set => _RelAreaOD = value; }

        private double _RelAreaOI;
        public double RelAreaOI { get => _RelAreaOI; set => _RelAreaOI = value; }

        private double _RelWeight;
        public double RelWeight { get => _RelWeight; set => _RelWeight = value; }

        /// <summary>
        /// Never assigned here, so it reads false on a new instance.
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
    public class ListWSLongitudinal : List<WSLongitudinal>
    {
        /// <summary>
        /// Guards only AddLocked calls against each other.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// A null entry is added as null; a mistyped one throws InvalidCastException.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((WSLongitudinal)objEntry);
            }
        }

        /// <summary>
        /// A bad entry or a null list throws, and the partial list is not returned.
        /// </summary>
        public static ListWSLongitudinal FromObjectList(List<object> objectList)
        {
            ListWSLongitudinal typeList = new ListWSLongitudinal();
            foreach (object objEntry in objectList)
            {
                typeList.Add((WSLongitudinal)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Unlocked append. Items before a failed cast remain in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((WSLongitudinal)objEntry);
            }
        }

        /// <summary>
        /// Returns the same row objects in an array of equal length and order.
        /// </summary>
        public static object[] ToObjectArray(List<WSLongitudinal> typeList)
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

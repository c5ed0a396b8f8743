/*
 * Keeps plot file entries, each pairing a file name with a position string, in a typed list that
 * converts to and from untyped object lists and arrays. Entries come in as objects and are cast to
 * PlotFile, so a non-PlotFile element throws InvalidCastException, while null elements pass the
 * cast and are stored.
 */
using System;

namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Interfaces
{
    [Serializable]
    public class PlotFile
    {
        private string _FileName;

        private string _Position;

        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }

        public string Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                this._Position = value;
            }
        }

        /// <summary>
        /// No member assigns this flag, so IsMetaDataClass returns false for every instance.
        /// </summary>
        bool _isMetaDataClass = false;

        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Also never reassigned, so GetMetaDataReference always returns this initial value.
        /// </summary>
        string _metaDataReference = "";

        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }

    public class ListPlotFile : System.Collections.Generic.List<PlotFile>
    {
        /// <summary>
        /// Per-instance lock taken only by AddLocked, so it orders AddLocked calls against each
        /// other but not against Add or AddObjectList.
        /// </summary>
        object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                this.Add((PlotFile)objEntry);
            }
        }

        public static ListPlotFile FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListPlotFile tList = new ListPlotFile();
            foreach (object obj in objectList)
            {
                tList.Add((PlotFile)obj);
            }
            return tList;
        }

        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((PlotFile)obj);
            }
        }

        /// <summary>
        /// Copies the element references in list order into a new array of the same length; an
        /// empty list yields an empty array.
        /// </summary>
        static public object[] ToObjectArray(System.Collections.Generic.List<PlotFile> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                PlotFile obj = (PlotFile)typeList[i];
                objectArray[i] = obj;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ListPlotFile.ToObjectArray(this);
        }
    }
}

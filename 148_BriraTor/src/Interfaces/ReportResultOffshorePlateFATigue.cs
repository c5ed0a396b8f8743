/*
 * Holds one offshore plate fatigue result as a serializable record: identification, position, an
 * EPPOffshoreFatigueResults object and five status strings. ListReportResultOffshorePlateFATigue
 * wraps a typed list of these records. It casts entries when adding from object and copies them
 * out to object arrays in order. No value is computed here.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;

namespace BriraTor.Interfaces
{
    //--------------------------------------------
    //              ReportResultOffshorePlateFATigue
    // --------------------------------------------

    [Serializable]
    public class ReportResultOffshorePlateFATigue
    {
        /// <summary>
        /// All properties store exactly what is assigned. Unset strings are null and XPos is 0
        /// until set.
        /// </summary>
        private string _ScriptId;
        public string ScriptId { get => _ScriptId; set => _ScriptId = value; }

        private string _Name;
        public string Name { get => _Name; set => _Name = value; }

        private string _Frame;
        public string Frame { get => _Frame; set => _Frame = value; }

        private double _XPos;
        public double XPos { get => _XPos; set => _XPos = value; }

        private EPPOffshoreFatigueResults _FAT_Data;
        public EPPOffshoreFatigueResults FAT_Data { get => _FAT_Data; set => _FAT_Data = value; }

        /// <summary>
        /// The overall isOK string is not linked to the four numbered status strings below it. Each
        /// of the five is set on its own.
        /// </summary>
        private string _isOK;
        public string isOK { get => _isOK; set => _isOK = value; }

        private string _T_F_HS1_ok;
        public string T_F_HS1_ok { get => _T_F_HS1_ok; set => _T_F_HS1_ok = value; }

        private string _T_F_HS2_ok;
        public string T_F_HS2_ok { get => _T_F_HS2_ok; set => _T_F_HS2_ok = value; }

        private string _T_F_HS3_ok;
        public string T_F_HS3_ok { get => _T_F_HS3_ok; set => _T_F_HS3_ok = value; }

        private string _T_F_HS4_ok;
        public string T_F_HS4_ok { get => _T_F_HS4_ok; set => _T_F_HS4_ok = value; }

        /// <summary>
        /// Stays false on a new instance because this class never assigns it.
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
    public class ListReportResultOffshorePlateFATigue : List<ReportResultOffshorePlateFATigue>
    {
        /// <summary>
        /// Serializes AddLocked calls with one another, not with direct Add calls or readers.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// The cast fails with InvalidCastException on a foreign type; a null entry is accepted.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ReportResultOffshorePlateFATigue)objEntry);
            }
        }

        /// <summary>
        /// Copies and casts entries into a fresh list in order. A bad entry aborts the call, and
        /// the caller gets no list.
        /// </summary>
        public static ListReportResultOffshorePlateFATigue FromObjectList(List<object> objectList)
        {
            ListReportResultOffshorePlateFATigue typeList = new ListReportResultOffshorePlateFATigue();
            foreach (object objEntry in objectList)
            {
                typeList.Add((ReportResultOffshorePlateFATigue)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Adds entries one by one with no lock. Entries added before an exception stay.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ReportResultOffshorePlateFATigue)objEntry);
            }
        }

        /// <summary>
        /// The resulting array has the list's length and order, and it holds the same objects.
        /// </summary>
        public static object[] ToObjectArray(List<ReportResultOffshorePlateFATigue> typeList)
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

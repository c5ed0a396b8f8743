/*
 * Holds one plate fatigue result as a serializable record: identification, position, a
 * PlateFinalFatigueOverview, a PlateFatigueFreeEdgeOverview and twelve status strings. The status
 * strings form six numbered isOK and T_F_Min pairs. ListReportResultPlateFATigue wraps a typed
 * list of these records. It converts entries from object lists by casting and back to object
 * arrays in order. Nothing here evaluates fatigue or ties a status to the overview objects.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;

namespace BriraTor.Interfaces
{
    //--------------------------------------------
    //              ReportResultPlateFATigue
    // --------------------------------------------

    [Serializable]
    public class ReportResultPlateFATigue
    {
        /// <summary>
        /// Every property is an unchecked pass-through. Unset strings read as null and XPos as 0.
        /// </summary>
        private string _ScriptId;
        public string ScriptId { get => _ScriptId; set => _ScriptId = value; }

        private string _Name;
        public string Name { get => _Name; set => _Name = value; }

        private string _Frame;
        public string Frame { get => _Frame; set => _Frame = value; }

        private double _XPos;
        public double XPos { get => _XPos; set => _XPos = value; }

        /// <summary>
        /// The two overview objects are stored independently; setting one leaves the other unset.
        /// </summary>
        private PlateFinalFatigueOverview _FAT_Data;
        public PlateFinalFatigueOverview FAT_Data { get => _FAT_Data; set => _FAT_Data = value; }

        private PlateFatigueFreeEdgeOverview _FAT_Data_Free_Edge;
        public PlateFatigueFreeEdgeOverview FAT_Data_Free_Edge { get => _FAT_Data_Free_Edge; set => _FAT_Data_Free_Edge = value; }

        /// <summary>
        /// The six pairs run from unnumbered through 5 as separate properties rather than a
        /// collection. A seventh pair would need its own field and property, and no index-based
        /// access exists.
        /// </summary>
        private string _isOK;
        public string isOK { get => _isOK; set => _isOK = value; }

        private string _T_F_Min_ok;
        public string T_F_Min_ok { get => _T_F_Min_ok; set => _T_F_Min_ok = value; }

        private string _isOK1;
        public string isOK1 { get => _isOK1; set => _isOK1 = value; }

        private string _T_F_Min1_ok;
        public string T_F_Min1_ok { get => _T_F_Min1_ok; set => _T_F_Min1_ok = value; }

        private string _isOK2;
        public string isOK2 { get => _isOK2; set => _isOK2 = value; }

        private string _T_F_Min2_ok;
        public string T_F_Min2_ok { get => _T_F_Min2_ok; set => _T_F_Min2_ok = value; }

        private string _isOK3;
        public string isOK3 { get => _isOK3; set => _isOK3 = value; }

        private string _T_F_Min3_ok;
        public string T_F_Min3_ok { get => _T_F_Min3_ok; set => _T_F_Min3_ok = value; }

        private string _isOK4;
        public string isOK4 { get => _isOK4; set => _isOK4 = value; }

        private string _T_F_Min4_ok;
        public string T_F_Min4_ok { get => _T_F_Min4_ok; set => _T_F_Min4_ok = value; }

        private string _isOK5;
        public string isOK5 { get => _isOK5; set => _isOK5 = value; }

        private string _T_F_Min5_ok;
        public string T_F_Min5_ok { get => _T_F_Min5_ok; set => _T_F_Min5_ok = value; }

        /// <summary>
        /// No member of this class sets the flag, so a new instance reports false.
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
        /// <summary>
        /// An empty string rather than null is returned until the field is changed.
        /// </summary>
        private string _metaDataReference = "";

    }
    public class ListReportResultPlateFATigue : List<ReportResultPlateFATigue>
    {
        /// <summary>
        /// Only AddLocked takes this lock; Add and AddObjectList bypass it.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// A mistyped entry throws InvalidCastException and is not added; null is stored as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ReportResultPlateFATigue)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in input order. A null list or a failed cast throws, and the partial
        /// result is lost.
        /// </summary>
        public static ListReportResultPlateFATigue FromObjectList(List<object> objectList)
        {
            ListReportResultPlateFATigue typeList = new ListReportResultPlateFATigue();
            foreach (object objEntry in objectList)
            {
                typeList.Add((ReportResultPlateFATigue)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Appends without locking. With four inputs where the second is mistyped, only the first
        /// is added before the throw.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ReportResultPlateFATigue)objEntry);
            }
        }

        /// <summary>
        /// Creates an object array of the list's count and copies references in order. An empty
        /// list yields an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<ReportResultPlateFATigue> typeList)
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

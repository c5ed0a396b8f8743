/*
 * Stores one hull girder stress result for a panel plate as a serializable record, and converts
 * lists of these records to and from untyped object collections. Identifiers, start coordinates
 * and material values come first. Then come two mirrored blocks, one for Sagg and one for Hogg.
 * Each block holds a SigmaHgRequirement, a TauHgRequirement and four status strings.
 * ListReportResultHullGirderS11A adds a locked append and cast-based conversions on top of
 * List<ReportResultHullGirderS11A>. Nothing here calculates or compares stresses; callers set
 * every value.
 */
using System;
using System.Collections.Generic;
using RuleInterfaces.MELVENIX_RV5;

namespace BriraTor.Interfaces
{
    //--------------------------------------------
    //              ReportResultHullGirderS11A
    // --------------------------------------------

    [Serializable]
    public class ReportResultHullGirderS11A
    {
        /// <summary>
        /// Properties are unchecked pass-throughs. Unset strings read as null and unset doubles as
        /// 0.
        /// </summary>
        private string _ScriptId;
        public string ScriptId { get => _ScriptId; set => _ScriptId = value; }

        private string _Panel;
        public string Panel { get => _Panel; set => _Panel = value; }

        private string _Plate;
        public string Plate { get => _Plate; set => _Plate = value; }

        private string _EPPId;
        public string EPPId { get => _EPPId; set => _EPPId = value; }

        private double _StartY;
        public double StartY { get => _StartY; set => _StartY = value; }

        private double _StartZ;
        public double StartZ { get => _StartZ; set => _StartZ = value; }

        private double _ReH;
        public double ReH { get => _ReH; set => _ReH = value; }

        private double _MaterialFactor;
        public double MaterialFactor { get => _MaterialFactor; set => _MaterialFactor = value; }

        /// <summary>
        /// The six Sagg members mirror the six Hogg members one for one. Adding a member to one
        /// block does not add it to the other.
        /// </summary>
        private SigmaHgRequirement _HGLongStressSagg;
        public SigmaHgRequirement HGLongStressSagg { get => _HGLongStressSagg; set => _HGLongStressSagg = value; }

        private TauHgRequirement _HGShearStressSagg;
        public TauHgRequirement HGShearStressSagg { get => _HGShearStressSagg; set => _HGShearStressSagg = value; }

        /// <summary>
        /// The four status strings are independent of the requirement objects and of each other;
        /// nothing here derives one from another.
        /// </summary>
        private string _HGLongStressSaggIsOk;
        public string HGLongStressSaggIsOk { get => _HGLongStressSaggIsOk; set => _HGLongStressSaggIsOk = value; }

        private string _HGShearStressSaggIsOk;
        public string HGShearStressSaggIsOk { get => _HGShearStressSaggIsOk; set => _HGShearStressSaggIsOk = value; }

        private string _Sigma_hg_Sagg_Ok;
        public string Sigma_hg_Sagg_Ok { get => _Sigma_hg_Sagg_Ok; set => _Sigma_hg_Sagg_Ok = value; }

        private string _Tau_hg_Sagg_Ok;
        public string Tau_hg_Sagg_Ok { get => _Tau_hg_Sagg_Ok; set => _Tau_hg_Sagg_Ok = value; }

        private SigmaHgRequirement _HGLongStressHogg;
        public SigmaHgRequirement HGLongStressHogg { get => _HGLongStressHogg; set => _HGLongStressHogg = value; }

        private TauHgRequirement _HGShearStressHogg;
        public TauHgRequirement HGShearStressHogg { get => _HGShearStressHogg; set => _HGShearStressHogg = value; }

        private string _HGLongStressHoggIsOk;
        public string HGLongStressHoggIsOk { get => _HGLongStressHoggIsOk; set => _HGLongStressHoggIsOk = value; }

        private string _HGShearStressHoggIsOk;
        public string HGShearStressHoggIsOk { get => _HGShearStressHoggIsOk; set => _HGShearStressHoggIsOk = value; }

        private string _Sigma_hg_Hogg_Ok;
        public string Sigma_hg_Hogg_Ok { get => _Sigma_hg_Hogg_Ok; set => _Sigma_hg_Hogg_Ok = value; }

        private string _Tau_hg_Hogg_Ok;
        public string Tau_hg_Hogg_Ok { get => _Tau_hg_Hogg_Ok; set => _Tau_hg_Hogg_Ok = value; }

        /// <summary>
        /// Has no setter here, so it stays false unless deserialization restores a different
        /// private value.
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
        /// The empty-string start keeps GetMetaDataReference from returning null on a new instance.
        /// </summary>
        private string _metaDataReference = "";

    }
    public class ListReportResultHullGirderS11A : List<ReportResultHullGirderS11A>
    {
        /// <summary>
        /// Guards AddLocked only; other members of this list take no lock.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// A wrong entry type throws InvalidCastException before Add runs; a null entry is added as
        /// null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ReportResultHullGirderS11A)objEntry);
            }
        }

        /// <summary>
        /// Returns a new list in input order. A null argument or a failed cast throws, and the
        /// partial list is discarded.
        /// </summary>
        public static ListReportResultHullGirderS11A FromObjectList(List<object> objectList)
        {
            ListReportResultHullGirderS11A typeList = new ListReportResultHullGirderS11A();
            foreach (object objEntry in objectList)
            {
                typeList.Add((ReportResultHullGirderS11A)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Appends to this list without locking. Entries added before a failed cast remain in the
        /// list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ReportResultHullGirderS11A)objEntry);
            }
        }

        /// <summary>
        /// Fills a same-sized object array index by index, sharing the element references.
        /// </summary>
        public static object[] ToObjectArray(List<ReportResultHullGirderS11A> typeList)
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

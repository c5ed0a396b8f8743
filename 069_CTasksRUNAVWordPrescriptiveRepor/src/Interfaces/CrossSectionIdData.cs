/*
 * Carries identifying details for one cross-section and its drawing as plain properties over
 * private fields. It has no metadata attributes, validation or logic, and [Serializable] makes
 * every field travel with the object.
 */
using System;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    [Serializable]
    public class CrossSectionIdData
    {
        private string _metaDataReference = "";

        private string _Frame;
        public string Frame { get { return _Frame; } set { _Frame = value; } }
        /// <summary>
        /// DistFromAP is the only number and reads 0 when unset; Date and the rest are text, so no
        /// date parsing or format check happens here.
        /// </summary>
        private double _DistFromAP;
        public double DistFromAP { get { return _DistFromAP; } set { _DistFromAP = value; } }
        private string _Date;
        public string Date { get { return _Date; } set { _Date = value; } }
        private string _Sign;
        public string Sign { get { return _Sign; } set { _Sign = value; } }
        private string _DrawingNo;
        public string DrawingNo { get { return _DrawingNo; } set { _DrawingNo = value; } }
        private string _DrawingRevision;
        public string DrawingRevision { get { return _DrawingRevision; } set { _DrawingRevision = value; } }
        private string _Analysed;
        public string Analysed { get { return _Analysed; } set { _Analysed = value; } }

        private bool _isMetaDataClass;

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}

/*
 * Holds twelve text results for wave bending and shear buckling as plain serializable properties
 * with no attributes or logic. Sagging and hogging each get two bending entries and four shear
 * entries.
 */
using System;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    [Serializable]
    public class WaveBendingShearBuckling
    {
        private string _metaDataReference = "";

        /// <summary>
        /// Every result is a string, so values are stored as text, read null until set, and need
        /// parsing before any numeric comparison.
        /// </summary>
        private string _SeaSagBuck;
        public string SeaSagBuck { get { return _SeaSagBuck; } set { _SeaSagBuck = value; } }
        private string _SeaHogBuck;
        public string SeaHogBuck { get { return _SeaHogBuck; } set { _SeaHogBuck = value; } }
        private string _SeaSagBuckfm;
        public string SeaSagBuckfm { get { return _SeaSagBuckfm; } set { _SeaSagBuckfm = value; } }
        private string _SeaHogBuckfm;
        public string SeaHogBuckfm { get { return _SeaHogBuckfm; } set { _SeaHogBuckfm = value; } }
        /// <summary>
        /// Each shear group splits into positive and negative entries, each with a plain and an fq
        /// variant, in the same way the bending pair above has a plain and an fm variant. Hogging
        /// repeats the pattern from SeaHogShearPosBuck.
        /// </summary>
        private string _SeaSagShearPosBuck;
        public string SeaSagShearPosBuck { get { return _SeaSagShearPosBuck; } set { _SeaSagShearPosBuck = value; } }
        private string _SeaSagShearNegBuck;
        public string SeaSagShearNegBuck { get { return _SeaSagShearNegBuck; } set { _SeaSagShearNegBuck = value; } }
        private string _SeaSagShearPosBuckfq;
        public string SeaSagShearPosBuckfq { get { return _SeaSagShearPosBuckfq; } set { _SeaSagShearPosBuckfq = value; } }
        private string _SeaSagShearNegBuckfq;
        public string SeaSagShearNegBuckfq { get { return _SeaSagShearNegBuckfq; } set { _SeaSagShearNegBuckfq = value; } }
        private string _SeaHogShearPosBuck;
        public string SeaHogShearPosBuck { get { return _SeaHogShearPosBuck; } set { _SeaHogShearPosBuck = value; } }
        private string _SeaHogShearNegBuck;
        public string SeaHogShearNegBuck { get { return _SeaHogShearNegBuck; } set { _SeaHogShearNegBuck = value; } }
        private string _SeaHogShearPosBuckfq;
        public string SeaHogShearPosBuckfq { get { return _SeaHogShearPosBuckfq; } set { _SeaHogShearPosBuckfq = value; } }
        private string _SeaHogShearNegBuckfq;
        public string SeaHogShearNegBuckfq { get { return _SeaHogShearNegBuckfq; } set { _SeaHogShearNegBuckfq = value; } }

        /// <summary>
        /// Never assigned in this class, so IsMetaDataClass returns false for instances built in
        /// code.
        /// </summary>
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

/*
 * Holds a version number and a calculation type code as plain int properties, plus the same two
 * metadata accessors the other records have.
 */
using System;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class DkHouseInfo
    {
        #region fields
        private int _Version;
        public int Version 
        { 
            get { return _Version; } 
            set { _Version = value; } 
        }


        /// <summary>
        /// The setter stores any int without checking it against the 0 or 1 noted below, and an
        /// unset value reads 0.
        /// </summary>
        private int _calcType;
        /// <summary>
        /// 0 or 1    1 for General Cargo and Bulk Carrier
        /// </summary>
        public int calcType 
        { 
            get { return _calcType; } 
            set { _calcType = value; } 
        }

        #endregion

        #region MetaData

        private bool _isMetaDataClass = false;

        public bool IsMetaDataClass() 
        {
            return _isMetaDataClass; 
        } 

        private string _metaDataReference = "";

        public string GetMetaDataReference() 
        {
            return _metaDataReference; 
        }

        #endregion
    }
}

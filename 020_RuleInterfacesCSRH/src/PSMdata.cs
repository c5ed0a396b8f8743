/*
 * A serializable record that ties a Member string to a PSMtype value and an integer TypeNo. The
 * setters store what they receive, so nothing here keeps TypeNo and MemberType consistent with
 * each other. Two metadata accessors read private fields.
 */
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    //
    // PSMdata Class
    //

    [System.Serializable()]
    public class PSMdata
    {
        //
        // Member Definitions
        //
        private string _metaDataReference = "";
        private string _Member;
        private PSMtype _MemberType;
        private int _TypeNo;
        /// <summary>
        /// No member of this class writes this flag. IsMetaDataClass only reads it, so within this
        /// class's code it stays at the bool default of false.
        /// </summary>
        private bool _isMetaDataClass;
        //
        // Property Methods
        //
        ///<summary>
        ///metadata reference 'PSMdata'.
        ///</summary>
        public string Member
        {
            get { return _Member; }
            set { _Member = value; }
        }
        ///<summary>
        ///metadata reference 'PSMdata'.
        ///</summary>
        public PSMtype MemberType
        {
            get { return _MemberType; }
            set { _MemberType = value; }
        }
        ///<summary>
        ///metadata reference 'PSMdata'.
        ///</summary>
        public int TypeNo
        {
            get { return _TypeNo; }
            set { _TypeNo = value; }
        }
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

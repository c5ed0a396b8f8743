/*
 * A serializable record that holds three double coordinates, Xp, Yp and Zp. Each is a plain
 * get/set over its own field with no range check. Two metadata accessors read private fields.
 */
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    //
    // PSMLoadPoint Class
    //

    [System.Serializable()]
    public class PSMLoadPoint
    {
        //
        // Member Definitions
        //
        private string _metaDataReference = "";
        private double _Xp;
        private double _Yp;
        private double _Zp;
        /// <summary>
        /// No member of this class assigns this flag. Within this class's code it keeps the bool
        /// default of false, which is what IsMetaDataClass returns.
        /// </summary>
        private bool _isMetaDataClass;
        //
        // Property Methods
        //
        ///<summary>
        ///metadata reference 'PSMLoadPoint'.
        ///</summary>
        public double Xp
        {
            get { return _Xp; }
            set { _Xp = value; }
        }
        ///<summary>
        ///metadata reference 'PSMLoadPoint'.
        ///</summary>
        public double Yp
        {
            get { return _Yp; }
            set { _Yp = value; }
        }
        ///<summary>
        ///metadata reference 'PSMLoadPoint'.
        ///</summary>
        public double Zp
        {
            get { return _Zp; }
            set { _Zp = value; }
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

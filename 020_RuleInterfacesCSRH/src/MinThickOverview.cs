using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    //
    // MinThickOverview Class
    //

    [System.Serializable()]
    public class MinThickOverview
    {
        //
        // Member Definitions
        //
        private string _metaDataReference = "";
        /// <summary>
        /// The property names keep their mixed case, for example s and t_net_min, and renaming them
        /// changes the public members.
        /// </summary>
        private string _ShipId;
        private double _L;
        private double _s;
        private double _L2;
        /// <summary>
        /// The three flags are independent booleans. Nothing here stops more than one, or none,
        /// being true.
        /// </summary>
        private bool _isPlate;
        private bool _isStiffener;
        private bool _isPSM;
        private double _t_net_min;
        /// <summary>
        /// Never set in this class, so IsMetaDataClass returns false unless set by other means.
        /// </summary>
        private bool _isMetaDataClass;
        //
        // Property Methods
        //
        ///<summary>
        ///metadata reference 'MinThickOverview'.
        ///</summary>
        public string ShipId
        {
            get { return _ShipId; }
            set { _ShipId = value; }
        }
        ///<summary>
        ///metadata reference 'MinThickOverview'.
        ///</summary>
        public double L
        {
            get { return _L; }
            set { _L = value; }
        }
        ///<summary>
        ///metadata reference 'MinThickOverview'.
        ///</summary>
        public double s
        {
            get { return _s; }
            set { _s = value; }
        }
        ///<summary>
        ///metadata reference 'MinThickOverview'.
        ///</summary>
        public double L2
        {
            get { return _L2; }
            set { _L2 = value; }
        }
        ///<summary>
        ///metadata reference 'MinThickOverview'.
        ///</summary>
        public bool isPlate
        {
            get { return _isPlate; }
            set { _isPlate = value; }
        }
        ///<summary>
        ///metadata reference 'MinThickOverview'.
        ///</summary>
        public bool isStiffener
        {
            get { return _isStiffener; }
            set { _isStiffener = value; }
        }
        ///<summary>
        ///metadata reference 'MinThickOverview'.
        ///</summary>
        public bool isPSM
        {
            get { return _isPSM; }
            set { _isPSM = value; }
        }
        ///<summary>
        ///metadata reference 'MinThickOverview'.
        ///</summary>
        public double t_net_min
        {
            get { return _t_net_min; }
            set { _t_net_min = value; }
        }
        /// <summary>
        /// Returns false unless set by other means.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns "" unless set by other means.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}

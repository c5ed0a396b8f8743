using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    //
    // Pressures Class
    //

    [System.Serializable()]
    public class Pressures
    {
        //
        // Member Definitions
        //
        private string _metaDataReference = "";
        private string _LoadSet;
        private string _Id;
        /// <summary>
        /// deltaP is stored independently, not computed from Pex and Pin, so a caller may set
        /// values that do not agree with each other.
        /// </summary>
        private double _Pex;
        private double _Pin;
        private double _deltaP;
        /// <summary>
        /// Dynamic and External are free flags with no checks between them or against the pressure
        /// values.
        /// </summary>
        private bool _Dynamic;
        private bool _External;
        private double _Draught;
        private double _GM;
        private double _kr;
        private double _X;
        private double _Y;
        private double _Z;
        /// <summary>
        /// Never set in this class, so it stays false unless set by other means.
        /// </summary>
        private bool _isMetaDataClass;
        //
        // Property Methods
        //
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public string LoadSet
        {
            get { return _LoadSet; }
            set { _LoadSet = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double Pex
        {
            get { return _Pex; }
            set { _Pex = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double Pin
        {
            get { return _Pin; }
            set { _Pin = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double deltaP
        {
            get { return _deltaP; }
            set { _deltaP = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public bool Dynamic
        {
            get { return _Dynamic; }
            set { _Dynamic = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public bool External
        {
            get { return _External; }
            set { _External = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double Draught
        {
            get { return _Draught; }
            set { _Draught = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double GM
        {
            get { return _GM; }
            set { _GM = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double kr
        {
            get { return _kr; }
            set { _kr = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double X
        {
            get { return _X; }
            set { _X = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double Y
        {
            get { return _Y; }
            set { _Y = value; }
        }
        ///<summary>
        ///metadata reference 'Pressures'.
        ///</summary>
        public double Z
        {
            get { return _Z; }
            set { _Z = value; }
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
